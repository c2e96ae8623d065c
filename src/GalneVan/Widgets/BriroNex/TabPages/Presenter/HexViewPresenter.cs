/*
 * Hands the hex view its data as text: InitViewDetails converts whatever object it is given to a
 * string and returns it.
 */
using System;

namespace GalneVan.Widgets.BriroNex.TabPages.Presenter
{
    class HexViewPresenter : ViewPresenter
    {

        #region Data Members

        private string CLASS_NAME = "HexViewPresenter";

        #endregion Data Members

        #region Consructors/Destructor

        /// <summary>
        /// Constructor
        /// </summary>
        public HexViewPresenter()
        {
            try
            {
                // Takes the runtime type name so log entries name a derived presenter.
                CLASS_NAME = Convert.ToString(this.GetType().Name);
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "" + "Constructor", ex);
            }
        }

        #endregion Consructors/Destructor

        #region Public Methods

        /// <summary>
        /// Returns the object to view converted to a string
        /// </summary>
        /// <returns></returns>
        internal override object InitViewDetails(object p_objectToView)
        {

            // Empty by default, so a caller gets an empty string rather than null if the
            // conversion throws.
            string retData = string.Empty;

            try
            {

                // Convert.ToString gives an empty string for null and otherwise the object's own
                // ToString text.
                retData = Convert.ToString(p_objectToView);
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "" + "InitViewDetails", ex);
            }
            finally
            {

                p_objectToView = null;

            }
            return retData;
        }

        #endregion Public Methods
    }
}

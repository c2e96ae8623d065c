/*
 * Turns a mail item into an EML file and hands the file's path to the hex view. InitViewDetails
 * gives the mail a default file name when it has none, writes the file through
 * ConvertEmailItemToEml and returns the path, or null on null input or any logged error.
 */
using System;
using TORTEZA.SysMessagingItems;

namespace GalneVan.Widgets.BriroNex.TabPages.Presenter
{
    /// <summary>
    /// Presenter will be responsible for reading logic
    /// and content and to have a notion about who the view is.
    /// And to Provide proper data for the to be rendered View.
    /// </summary>
    class MailHexViewPresenter : MailViewPresenter
    {
        #region Data Members

        private string CLASS_NAME = "MailHexViewPresenter";

        #endregion Data Members

        #region Consructors/Destructor

        /// <summary>
        /// Constructor
        /// </summary>
        public MailHexViewPresenter()
        {
            try
            {
                // Replaced by the runtime type name, so log entries name a derived presenter.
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
        /// Converts the mail item into an EML file and returns the path of that file.
        /// </summary>
        internal override object InitViewDetails(object p_objectToView)
        {

            string retData = null;

            Mail objMail = null;

            try
            {

                // A direct cast: null passes through and gives a null result, while a non-Mail
                // object throws, is logged and also gives null.
                objMail = (Mail)p_objectToView;

                if (null != objMail)
                {
                    if (string.IsNullOrEmpty(objMail.m_strEMLFilePath))
                    {
                        // The default name is relative and is stored on the mail itself, so later
                        // calls reuse it: a mail ID of "A1" gives "A1.eml".
                        objMail.m_strEMLFilePath = objMail.m_objMail_ID.m_strMailID + ".eml";
                    }

                    //convert the data into file 
                    ConvertEmailItemToEml(objMail);

                    // The path is read only after the conversion, so a failed conversion skips
                    // this line and null is returned.
                    retData = objMail.m_strEMLFilePath;
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(this.CLASS_NAME, "" + "InitViewDetails", ex);
            }
            finally
            {
                p_objectToView = null;

                objMail = null;
            }
            return retData;
        }

        #endregion Public Methods
    }
}

/*
 * Presenters that turn an object into the data their tab views show. RTFViewPresenter takes a Mail
 * and returns its RTFBody text, or an empty string when there is nothing usable.
 * PropertiesViewPresenter follows the same constructor pattern on the ViewPresenter base. Errors
 * are logged through MainUserControl.LogError and are not rethrown.
 */
using System;
using System.Windows.Forms;
using GalneVan.Widgets.BriroNex.TabPages.Presenter;
using TORTEZA.SysMessagingItems;
namespace GalneVan.Widgets.BriroNex.TabPages.Presenter
{
    /// <summary>
    /// This class is responsible for validations and preparing the data to be displayed and setting it to the view
    /// </summary>
    internal class RTFViewPresenter : MailViewPresenter
    {
        /// <summary>
        /// The literal name is used only if reading the runtime type name fails; otherwise a
        /// subclass logs under its own type name.
        /// </summary>
        private string CLASS_NAME = "RTFViewPresenter";
        /// <summary>
        /// Default constructor
        /// </summary>
        public RTFViewPresenter()
        {
            try
            {
                CLASS_NAME = Convert.ToString(this.GetType().Name);
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "Constructor", ex);
            }
        }

        /// <summary>
        /// This function is responsible for doing the processing for RTFView and returns the container of processed Data.
        /// </summary>
        /// <param name="p_objectToView"></param>
        /// <returns></returns>
        internal override object InitViewDetails(object p_objectToView)
        {
            string strMessageRTFBody = string.Empty;
            Mail objMail = null;
            try
            {
                // A null input casts to null and gives an empty string. An object that is not a
                // Mail throws InvalidCastException, which is logged, and an empty string is
                // returned.
                objMail = (Mail)p_objectToView;      

                if (objMail != null && null != objMail.RTFBody)
                    strMessageRTFBody = objMail.RTFBody;
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "InitViewDetails", ex);
            }
            finally
            {
                // Clearing the parameter and the local only affects this method's copies; the
                // caller's object is unchanged.
                p_objectToView = null;
                objMail = null;
            }
            // An empty string comes back for null input, a non-Mail object or a missing body, and
            // RTFView then keeps its text box hidden.
            return strMessageRTFBody;
        }
    }
    internal class PropertiesViewPresenter : ViewPresenter
    {
        private string CLASS_NAME = "PropertiesViewPresenter";
        public PropertiesViewPresenter()
        {
            try
            {
                CLASS_NAME = Convert.ToString(this.GetType().Name);
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "Constructor", ex);
            }
        }

        internal override object InitViewDetails(object p_objectToView)
        {
            ViewDetails objViewDetails = null;
            try
            {
                
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "InitViewDetails", ex);
            }
            finally
            {
                p_objectToView = null;
            }
            return objViewDetails;
        }
    }
}

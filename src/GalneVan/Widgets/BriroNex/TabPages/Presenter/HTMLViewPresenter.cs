/*
 * Presenter of the HTML source tab: gives the view the mail's HTML body as text, decoded from its
 * byte array (GetHtmlBodyFromByteArr) when the reader kept the body as bytes, else the HTMLBody
 * string; a mail without an HTML body gives an empty string.
 */
using System;
using TORTEZA.SysMessagingItems;

namespace GalneVan.Widgets.BriroNex.TabPages.Presenter
{
    internal class HTMLViewPresenter : MailViewPresenter
    {
        private string CLASS_NAME = "HTMLViewPresenter";

        public HTMLViewPresenter()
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
            string strHtmlBody = string.Empty;
            Mail objMail = null;
            try
            {
                objMail = (Mail)p_objectToView;
                if (null != objMail)
                {
                    strHtmlBody = GetHtmlBodyFromByteArr(objMail);
                    if (string.IsNullOrEmpty(strHtmlBody))
                        strHtmlBody = objMail.HTMLBody ?? string.Empty;
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "InitViewDetails", ex);
            }
            finally
            {
                p_objectToView = null;
                objMail = null;
            }
            return strHtmlBody;
        }
    }
}

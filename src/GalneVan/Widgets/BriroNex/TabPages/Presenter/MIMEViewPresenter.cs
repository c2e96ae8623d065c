/*
 * Presenter of the MIME tab: gives the view the mail's whole MIME text, as
 * MessageHeaderViewPresenter.GetMimeContentByProperty reads it (the mail's EML file, written first
 * when the mail has none yet).
 */
using System;
using TORTEZA.SysMessagingItems;

namespace GalneVan.Widgets.BriroNex.TabPages.Presenter
{
    internal class MIMEViewPresenter : MailViewPresenter
    {
        private string CLASS_NAME = "MIMEViewPresenter";

        public MIMEViewPresenter()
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
            string strMimeContent = null;
            try
            {
                if (null != p_objectToView)
                    strMimeContent = new MessageHeaderViewPresenter().GetMimeContentByProperty((Mail)p_objectToView);
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "InitViewDetails", ex);
            }
            finally
            {
                p_objectToView = null;
            }
            return strMimeContent;
        }
    }
}

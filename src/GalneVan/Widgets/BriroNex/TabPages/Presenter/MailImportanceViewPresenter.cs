/*
 * Presenter of the mail importance tab: it hands the view the id of the mail shown, by which the
 * view asks the host for the mail's importance votes.
 */
using System;
using TORTEZA.SysMessagingItems;

namespace GalneVan.Widgets.BriroNex.TabPages.Presenter
{
    internal class MailImportanceViewPresenter : ViewPresenter
    {
        private string CLASS_NAME = "MailImportanceViewPresenter";

        public MailImportanceViewPresenter()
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
        /// Returns the mail's id, or null for anything that is not a mail.
        /// </summary>
        internal override object InitViewDetails(object p_objectToView)
        {
            try
            {
                Mail objMail = p_objectToView as Mail;
                if (null != objMail)
                    return objMail.m_objMail_ID;
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "InitViewDetails", ex);
            }
            return null;
        }
    }
}

/*
 * The mail list of the main window. A mail list works as the contact list does (a section header
 * over a virtual-mode grid of the table the view manager fills, a right click raising
 * evt_RightClick, a header check box that ticks or clears every row), so it is that control under
 * its own name, methods and event: a click on a row raises eGetMailObject with the row's Tag (the
 * MailID).
 */
using System;
using System.Data;

namespace GalneVan.Widgets.BriroNex
{
    public class MailsViewUserControl : ContactsViewUserControl
    {
        #region Class Constants
        private const string CLASS_NAME = "MailsViewUserControl";
        #endregion

        #region Public Events
        public delegate void GetMailObject(object p_MailObj);
        public event GetMailObject eGetMailObject = null;
        #endregion

        #region Constructor
        public MailsViewUserControl(DataTable p_ColsDataTable)
            : base(p_ColsDataTable)
        {
            this.Name = CLASS_NAME;
            UpdateCurrentFolderName("Mails");
            eGetContactObject += new GetContactObject(RaiseGetMailObject);
        }
        #endregion

        #region Public Methods
        public void ClearMailsViewUserCtrl()
        {
            ClearContactsViewUserCtrl();
        }

        public void UpdateMailsViewUserCtrl()
        {
            UpdateContactsViewUserCtrl();
        }
        #endregion

        #region Private Methods
        private void RaiseGetMailObject(object p_MailObj)
        {
            try
            {
                if (null != eGetMailObject)
                    eGetMailObject(p_MailObj);
            }
            catch (Exception Exp)
            {
                MainUserControl.LogError(CLASS_NAME, "RaiseGetMailObject", Exp);
            }
        }
        #endregion
    }
}

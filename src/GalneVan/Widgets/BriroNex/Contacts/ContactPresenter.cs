/*
 * Presenter between the contact screens (list and business-card views) and the contact items:
 * keeps the table of all contacts (columns as DataStore.GetEmptyContactsFieldsDT lays them out)
 * and fills one row of it from a ContactItem.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TORTEZA.SysMessagingItems;

namespace GalneVan.Widgets.BriroNex.Contacts
{
    /// <summary>
    /// Holds one DataTable across calls: each AddContact appends to it rather than building a new
    /// table.
    /// </summary>
    class ContactPresenter
    {
        #region DECLARATIONS

        private const string CLASS_NAME = "ContactPresenter";

        /// <summary>
        /// Table of all contacts added so far
        /// </summary>
        internal DataTable ContactDT = null;

        #endregion

        #region Constructor

        public ContactPresenter()
        {
            ContactDT = DataStore.GetEmptyContactsFieldsDT();
        }

        #endregion

        #region METHODS

        /// <summary>
        /// Adds a row for the contact to ContactDT and returns the table.
        /// </summary>
        internal DataTable AddContact(ContactItem p_objContact, out DataRow p_objContactRow, ImageList p_objImageList)
        {
            string strFunctionName = "AddContact";
            p_objContactRow = null;
            try
            {
                // If the table has been set to null, it is rebuilt with the empty layout.
                if (ContactDT == null)
                    ContactDT = DataStore.GetEmptyContactsFieldsDT();

                // NewRow gives a row with the table's columns that is not yet in the table. It is
                // filled first and added afterwards, and the caller gets the same row through the
                // out parameter.
                p_objContactRow = ContactDT.NewRow();
                GetContactRow(p_objContact, ref p_objContactRow, p_objImageList);
                // GetContactRow logs its own exceptions, so a row that failed partway is still
                // added with the columns filled before the failure; with a null contact, only
                // CheckBox is set.
                ContactDT.Rows.Add(p_objContactRow);
            }
            catch (Exception Ex)
            {
                MainUserControl.LogError(CLASS_NAME, strFunctionName, Ex);
            }
            return ContactDT;
        }

        /// <summary>
        /// Fills the contact row from the contact item.
        /// </summary>
        public void GetContactRow(ContactItem p_objContact, ref DataRow p_ContactRow, ImageList p_objImageList)
        {
            string strFunctionName = "GetContactRow";
            try
            {
                // Each new row starts with its check box cleared.
                p_ContactRow["CheckBox"] = false;

                if (p_objContact.Attachments != null && p_objContact.Attachments.Count > 0)
                {
                    // The image column shows the list's "Attachment" image, or "Empty" when there
                    // are no attachments, while HasAttachment keeps the same fact as a boolean.
                    p_ContactRow["IsAttachment"] = p_objImageList.Images["Attachment"];
                    p_ContactRow["HasAttachment"] = true;
                }
                else
                {
                    p_ContactRow["IsAttachment"] = p_objImageList.Images["Empty"];
                    p_ContactRow["HasAttachment"] = false;
                }

                p_ContactRow["FullName"] = p_objContact.FullName;
                p_ContactRow["Company"] = p_objContact.CompanyName;
                p_ContactRow["Designation"] = p_objContact.JobTitle;
                p_ContactRow["EmailAddress1"] = p_objContact.Email1Address;
                p_ContactRow["EmailAddress2"] = p_objContact.Email2Address;
                p_ContactRow["EmailAddress3"] = p_objContact.Email3Address;
                p_ContactRow["BusinessPhone1"] = p_objContact.BusinessTelephoneNumber;
                p_ContactRow["HomePhone1"] = p_objContact.HomeTelephoneNumber;
                p_ContactRow["MobilePhone1"] = p_objContact.MobileTelephoneNumber;
                // Without a Contact_ID, the three ID columns keep their default values.
                if (p_objContact.Contact_ID != null)
                {
                    p_ContactRow["FolderIDString"] = p_objContact.Contact_ID.m_objFolderID.GetUniqueFolderID();
                    p_ContactRow["UniqueContactID"] = p_objContact.Contact_ID.GetUniqueID();
                    p_ContactRow["ContactID"] = p_objContact.Contact_ID;
                }
            }
            catch (Exception Ex)
            {
                MainUserControl.LogError(CLASS_NAME, strFunctionName, Ex);
            }
            finally
            {
                // Only the local parameter is cleared; the caller's contact is not affected.
                p_objContact = null;
            }
        }

        #endregion
    }
}

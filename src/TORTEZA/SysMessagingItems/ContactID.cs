/*
 * Identifies a contact by pairing a FolderID with the contact's own ID, and converts it to and
 * from one underscore-joined text key. GetUniqueID appends "_" and the contact ID to the folder's
 * unique key, and GetContactIDObject reverses this by splitting that key at its last underscore.
 * The constructors and the parser always give m_strGenericID and strContactID the same value.
 */
using System;

namespace TORTEZA.SysMessagingItems
{
    // Summary:
    //     Represents the ContactID for the SysMesssaging Object.
    [Serializable]
    public class ContactID : GenericItemID
    {
        // Summary:
        //     Holds the mandatory ContactID for the Contact object
        public string strContactID;

        // Summary:
        //     Default constructor; leaves the folder and ContactID values unassigned
        public ContactID()
        {
        }
        //
        // Summary:
        //     Clone Constructor that defines the ContainerID "Folder" type.
        //
        // Parameters:
        //   p_objContactID:
        //     The ContactID to be cloned
        public ContactID(ContactID p_objContactID)
        {
            this.m_objFolderID = new FolderID(p_objContactID.m_objFolderID);
            // The copy's folder type is always set to 7, whatever type the source folder had.
            this.m_objFolderID.m_FolderType = 7;
            this.m_strGenericID = this.strContactID = p_objContactID.strContactID;
        }
        //
        // Summary:
        //     Constructor that overwrites the base class's constructor, define the folder
        //     type, and assign specific ID values
        //
        // Parameters:
        //   p_strReaderID:
        //     The ID of the Reader object
        //
        //   p_strMailboxID:
        //     The ID of the Mailbox container
        //
        //   p_strFolderID:
        //     The ID of the Folder container
        //
        //   p_strContactID:
        //     The ID of the Contact object
        public ContactID(string p_strReaderID, string p_strMailboxID, string p_strFolderID, string p_strContactID)
        {
            this.m_objFolderID = new FolderID(p_strReaderID, p_strMailboxID, p_strFolderID);
            this.m_objFolderID.m_FolderType = 7;
            this.m_strGenericID = this.strContactID = p_strContactID;
        }

        public string GetUniqueID()
        {
            string lsRetVal=string.Empty;
            // m_objFolderID must be set first, and an object made by the default constructor has
            // none. For example, folder key A_B_C_D with contact ID X gives A_B_C_D_X.
            lsRetVal = this.m_objFolderID.GetUniqueFolderID() + "_" + this.strContactID;
            return lsRetVal;
        }

        public static ContactID GetContactIDObject(string p_strUniqueID)
        {
            ContactID loContactID = null;
            char lCh='_';
            string lsFolderUnique = string.Empty;
            // A null key throws here, and a key with no underscore returns null.
            if (p_strUniqueID.Contains(lCh.ToString()))
            {
                string[] lsArr = p_strUniqueID.Split(lCh);
                // Only keys with exactly five parts are parsed; any other count returns null.
                if (lsArr.Length == 5)
                {
                    loContactID = new ContactID();
                    // Everything before the last underscore is the folder key: A_B_C_D_X yields
                    // A_B_C_D, and X becomes the contact ID.
                    lsFolderUnique = p_strUniqueID.Substring(0, p_strUniqueID.LastIndexOf(lCh));
                    loContactID.m_objFolderID = FolderID.GetFolderObject(lsFolderUnique);
                    loContactID.m_strGenericID = loContactID.strContactID = lsArr[lsArr.Length - 1];
                }
            }
            return loContactID;
        }
    }
}

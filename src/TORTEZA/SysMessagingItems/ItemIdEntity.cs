using System;

namespace TORTEZA.SysMessagingItems
{
    /// <summary>
    /// This class encapsulates the properties associated with ContactID.
    /// </summary>
    [Serializable()]
    public class ContactID : GenericItemID
    {
        public string strContactID;

        /// <summary>
        /// Parameterless constructor. This is the default constructor.
        /// </summary>
        public ContactID()
        {
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="p_objContactID">The ContactID to copy</param>
        public ContactID(ContactID p_objContactID)
        {
            // The folder type is forced to contacts whatever the source folder carried.
            m_objFolderID = new FolderID(p_objContactID.m_objFolderID);
            m_objFolderID.m_FolderType = FolderType.CONTACT_FOLDER;

            // The generic id always mirrors the contact id, so code working through the base type
            // sees the same value.
            m_strGenericID = strContactID = p_objContactID.strContactID;
        }

        /// <summary>
        /// This constructor instantiates a ContactID instance from uniqueReaderId, mailboxId, folderId and ContactID.
        /// </summary>
        /// <param name="p_strReaderID">uniqueReaderId of the ContactID being instantiated</param>
        /// <param name="p_strMailboxID">mailboxId of the ContactID being instantiated</param>
        /// <param name="p_strFolderID">folderId of the ContactID being instantiated</param>
        /// <param name="p_strContactID">ContactID of the ContactID being instantiated</param>
        public ContactID(string p_strReaderID,
                        string p_strMailboxID,
                        string p_strFolderID,
			            string p_strContactID)
        {
            // The folder is built from the reader, mailbox and folder ids, then marked as a
            // contacts folder.
            m_objFolderID = new FolderID(p_strReaderID, p_strMailboxID, p_strFolderID);
            m_objFolderID.m_FolderType = FolderType.CONTACT_FOLDER;

            m_strGenericID = strContactID = p_strContactID;
        }

        /// <summary>
        /// Gets the unique contactID [1:2:3:4:5]
        /// </summary>
        /// <returns>The unique ContactID in the format [1:2:3:4:5]</returns>
        public string GetUniqueID()
        {
            string l_strUniqueContactID = string.Empty;

            //Format [1:2:3:4:5]
            l_strUniqueContactID = m_objFolderID.GetUniqueFolderID() +
                                    "_" +
                                    strContactID;

            return l_strUniqueContactID;
        }

        /// <summary>
        /// Gets the contactID object from the p_strUniqueID.
        /// </summary>
        /// <param name="p_strUniqueID">uniqueContactID in [1:2:3:4:5] format</param>
        /// <returns>The contactID object</returns>
        public static ContactID GetContactIDObject(string p_strUniqueID)
        {
            ContactID l_objContactID = null;
            string l_strFolderID = string.Empty;
            string[] l_strArray = null;

            char[] ch = { '_' };

            // Only keys containing an underscore are parsed. A null key throws here, and any other
            // shape returns null rather than throwing.
            if (p_strUniqueID.Contains(ch[0].ToString()))
            {
                l_strArray = p_strUniqueID.Split(ch);
                // The key must split into exactly five underscore-separated parts. The first four
                // form the folder key and the last is the contact id. An underscore inside any
                // part changes the count, and the key is then rejected with a null result.
                if (l_strArray.Length == 5)
                {
                    l_objContactID = new ContactID();

                    // The folder key is everything before the last underscore. For "a_b_c_d_e"
                    // that is "a_b_c_d", and "e" becomes the contact id.
                    l_strFolderID = p_strUniqueID.Substring(0,
                                p_strUniqueID.LastIndexOf(ch[0]));

                    l_objContactID.m_objFolderID = FolderID.GetFolderObject(l_strFolderID);

                    // The generic id and the contact id are kept equal, as in every constructor.
                    l_objContactID.m_strGenericID = l_objContactID.strContactID = l_strArray[l_strArray.Length - 1];
                }
            }
            // Null when the key had no underscore or did not split into five parts.
            return l_objContactID;
        }
    }


    /// <summary>
    /// This class encapsulates the properties associated with MailID.
    /// </summary>
    [Serializable()]
    public class MailID : GenericItemID
    {
        public string m_strMailID;

        /// <summary>
        /// Parameterless constructor. This is the default constructor.
        /// </summary>
        public MailID()
        {
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="p_objMailID">The MailID to copy</param>
        public MailID(MailID p_objMailID)
        {
            m_objFolderID = new FolderID(p_objMailID.m_objFolderID.m_objMailboxId.m_strReaderID,
                p_objMailID.m_strMailID, p_objMailID.m_objFolderID.m_strFolderID);

            // The copy shares the source's mailbox id object rather than building a new one.
            m_objFolderID.m_objMailboxId = p_objMailID.m_objFolderID.m_objMailboxId;

            m_objFolderID.m_strFolderID = p_objMailID.m_objFolderID.m_strFolderID;

            // The folder type is forced to mail whatever the source folder carried.
            m_objFolderID.m_FolderType = FolderType.EMAIL_FOLDER;

            // The generic id always mirrors the mail id.
            m_strGenericID = m_strMailID = p_objMailID.m_strMailID;
        }

        /// <summary>
        /// This constructor instantiates a MailID instance from uniqueReaderId, mailboxId, folderId and MailID.
        /// </summary>
        /// <param name="p_strReaderID">uniqueReaderId of the MailID being instantiated</param>
        /// <param name="p_strMailboxID">mailboxId of the MailID being instantiated</param>
        /// <param name="p_strFolderID">folderId of the MailID being instantiated</param>
        /// <param name="p_strMailID">MailID of the MailID being instantiated</param>
        public MailID(string p_strReaderID,
                        string p_strMailboxID,
                        string p_strFolderID,
			            string p_strMailID)
        {
            m_objFolderID = new FolderID(p_strReaderID, p_strMailboxID, p_strFolderID);
            // The folder is built from the reader, mailbox and folder ids, then marked as a mail
            // folder.
            m_objFolderID.m_FolderType = FolderType.EMAIL_FOLDER;

            m_strGenericID = m_strMailID = p_strMailID;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj">The object to compare with</param>
        /// <returns>True if both refer to the same mail in the same folder</returns>
        public override bool Equals(object obj)
        {
            // Only an exact MailID matches. A subclass instance, or any other type, compares
            // unequal.
            if (obj == null || obj.GetType() != typeof (MailID))
            {
                return false;
            }

            MailID l_objMailID = (MailID)
                                 obj;

            // Two mail ids are equal when their folders are equal and the mail id strings match
            // exactly, case included. A null mail id on the other object throws here.
            if (m_objFolderID.Equals(l_objMailID.m_objFolderID) &&
                l_objMailID.m_strMailID.Equals(m_strMailID))
            {
                return true;
            }

            return false;

        }

        /// <summary>
        /// GetHashCode: hash of the folder and the mail id, consistent with Equals
        /// </summary>
        public override int GetHashCode()
        {
            int h = m_objFolderID == null ? 0 : m_objFolderID.GetHashCode();
            return unchecked(h * 31 + (m_strMailID == null ? 0 : m_strMailID.GetHashCode()));
        }

        /// <summary>
        /// Gets the mail's unique ID.
        /// </summary>
        /// <returns>The unique ID of the mail in the format [1:2:3:4:5]</returns>
        public string GetUniqueID()
        {
            string l_strUniqueMailID = string.Empty;

            //Format [1:2:3:4:5]
            l_strUniqueMailID = m_objFolderID.GetUniqueFolderID() +
                                "_" +
                                m_strMailID;

            return l_strUniqueMailID;
        }

        /// <summary>
        /// Gets the mailID object from the p_strUniqueID.
        /// </summary>
        /// <param name="p_strUniqueID">uniqueMailID in [1:2:3:4:5] format</param>
        /// <returns>The mailID object</returns>
        public static MailID GetMailIDObject(string p_strUniqueID)
        {
            MailID l_objMailID = null;
            string l_strFolderID = string.Empty;
            string[] l_strArray = null;

            char[] ch = { '_' };

            // A null key throws here. A key without any underscore returns null.
            if (p_strUniqueID.Contains(ch[0].ToString()))
            {
                l_strArray = p_strUniqueID.Split(ch);
                // Anything other than five parts yields null instead of an exception.
                if (l_strArray.Length == 5)
                {
                    l_objMailID = new MailID();
                    // The folder key is the text before the last underscore. For "a_b_c_d_e" that
                    // is "a_b_c_d", and the mail id is "e".
                    l_strFolderID = p_strUniqueID.Substring(0,
                                p_strUniqueID.LastIndexOf(ch[0]));

                    l_objMailID.m_objFolderID = FolderID.GetFolderObject(l_strFolderID);
                    // The generic id and the mail id are set to the same last part, matching the
                    // constructors.
                    l_objMailID.m_strGenericID = l_strArray[l_strArray.Length - 1];
                    l_objMailID.m_strMailID = l_strArray[l_strArray.Length - 1];
                }
            }
            return l_objMailID;
        }
    }
}

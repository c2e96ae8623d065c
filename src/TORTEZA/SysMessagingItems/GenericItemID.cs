/*
 * Identifiers shared by all items. FolderID names a folder by reader, mailbox and folder id plus
 * its kind, and turns that into one underscore-joined key, Reader_Mailbox_Folder_Type, which
 * GetFolderObject reads back. GenericItemID is the base of every item id: a FolderID and the
 * item's own id; each item id appends "_" and its own id to the folder key.
 */
using System;

namespace TORTEZA.SysMessagingItems
{
    [Serializable]
    public class FolderID
    {
        #region Public Members

        public MailboxID m_objMailboxId;
        public string m_strFolderID;
        public FolderType m_FolderType;

        #endregion

        #region Constructor

        public FolderID()
        {
            m_objMailboxId = new MailboxID();
        }

        public FolderID(FolderID p_objFolderID)
        {
            m_objMailboxId = new MailboxID(p_objFolderID.m_objMailboxId);
            m_strFolderID = p_objFolderID.m_strFolderID;
            m_FolderType = p_objFolderID.m_FolderType;
        }

        public FolderID(string p_strReaderID, string p_strMailboxID, string p_strFolderID)
        {
            m_objMailboxId = new MailboxID(p_strReaderID, p_strMailboxID);
            m_strFolderID = p_strFolderID;
        }

        public FolderID(string p_strReaderID, string p_strMailboxID, string p_strFolderID, FolderType p_FolderType)
            : this(p_strReaderID, p_strMailboxID, p_strFolderID)
        {
            m_FolderType = p_FolderType;
        }

        #endregion

        #region Util methods

        /// <summary>
        /// Gets the folder key in the format Reader_Mailbox_Folder_Type.
        /// </summary>
        public string GetUniqueFolderID()
        {
            return m_objMailboxId.GetUniqueID() + "_" + m_strFolderID + "_" + (int)m_FolderType;
        }

        /// <summary>
        /// Gets the FolderID from a key made by GetUniqueFolderID; null for any other shape.
        /// </summary>
        public static FolderID GetFolderObject(string p_strUniqueFolderID)
        {
            FolderID objFolderID = null;
            string[] strParts = p_strUniqueFolderID.Split('_');
            int iType;
            if (strParts.Length == 4 && int.TryParse(strParts[3], out iType))
            {
                objFolderID = new FolderID(strParts[0], strParts[1], strParts[2], (FolderType)iType);
            }
            return objFolderID;
        }

        public override bool Equals(object obj)
        {
            FolderID objOther = obj as FolderID;
            if (objOther == null)
                return false;
            return string.Equals(m_strFolderID, objOther.m_strFolderID) && Equals(m_objMailboxId, objOther.m_objMailboxId);
        }

        public override int GetHashCode()
        {
            return (m_strFolderID ?? string.Empty).GetHashCode();
        }

        #endregion
    }

    [Serializable]
    public class GenericItemID
    {
        public FolderID m_objFolderID;
        public string m_strGenericID;
    }
}

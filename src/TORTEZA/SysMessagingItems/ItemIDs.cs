/*
 * Ids of appointments, tasks, notes and distribution lists, written on the JournalID pattern: a
 * FolderID of the matching kind and the item's own id; an appointment's GetUniqueID appends it to
 * the folder key.
 * AttachmentID names one attachment of an item: the item's id and kind and the attachment's own id.
 */
using System;

namespace TORTEZA.SysMessagingItems
{
    /// <summary>
    /// Identifies an appointment by its folder and its own id.
    /// </summary>
    [Serializable]
    public class AppointmentID : GenericItemID
    {
        public string strCalendarID;

        public AppointmentID() : base() { }

        public AppointmentID(string p_strReaderID, string p_strMailboxID, string p_strFolderID, string p_strCalendarID)
        {
            m_objFolderID = new FolderID(p_strReaderID, p_strMailboxID, p_strFolderID, FolderType.APPOINTMENT_FOLDER);
            m_strGenericID = strCalendarID = p_strCalendarID;
        }

        /// <summary>
        /// Gets the folder key with "_" and this item's id appended.
        /// </summary>
        public string GetUniqueID()
        {
            return m_objFolderID.GetUniqueFolderID() + "_" + strCalendarID;
        }
    }

    /// <summary>
    /// Identifies a task by its folder and its own id.
    /// </summary>
    [Serializable]
    public class TaskID : GenericItemID
    {
        public TaskID() : base() { }

        public TaskID(string p_strReaderID, string p_strMailboxID, string p_strFolderID, string p_strTaskID)
        {
            m_objFolderID = new FolderID(p_strReaderID, p_strMailboxID, p_strFolderID, FolderType.TASK_FOLDER);
            m_strGenericID = p_strTaskID;
        }
    }

    /// <summary>
    /// Identifies a note by its folder and its own id.
    /// </summary>
    [Serializable]
    public class NoteID : GenericItemID
    {
        public NoteID() : base() { }

        public NoteID(string p_strReaderID, string p_strMailboxID, string p_strFolderID, string p_strNoteID)
        {
            m_objFolderID = new FolderID(p_strReaderID, p_strMailboxID, p_strFolderID, FolderType.NOTES_FOLDER);
            m_strGenericID = p_strNoteID;
        }
    }

    /// <summary>
    /// Identifies a distribution list by its folder and its own id.
    /// </summary>
    [Serializable]
    public class DistributionListID : GenericItemID
    {
        public DistributionListID() : base() { }

        public DistributionListID(string p_strReaderID, string p_strMailboxID, string p_strFolderID, string p_strDistributionListID)
        {
            m_objFolderID = new FolderID(p_strReaderID, p_strMailboxID, p_strFolderID, FolderType.CONTACT_FOLDER);
            m_strGenericID = p_strDistributionListID;
        }
    }

    /// <summary>
    /// Identifies an attachment by the id of the item holding it and the attachment's own id.
    /// </summary>
    [Serializable]
    public class AttachmentID
    {
        public GenericItemID m_objItemID;
        public IPMClassType m_objItemType;
        public string m_strAttachmentID;

        public AttachmentID() { }

        public AttachmentID(string p_strReaderID, string p_strMailboxID, string p_strFolderID, string p_strItemID, string p_strAttachmentID)
        {
            m_objItemID = new GenericItemID();
            m_objItemID.m_objFolderID = new FolderID(p_strReaderID, p_strMailboxID, p_strFolderID);
            m_objItemID.m_strGenericID = p_strItemID;
            m_strAttachmentID = p_strAttachmentID;
        }

        /// <summary>
        /// Gets the item's key with "_" and the attachment id appended.
        /// </summary>
        public string GetUniqueID()
        {
            return m_objItemID.m_objFolderID.GetUniqueFolderID() + "_" + m_objItemID.m_strGenericID + "_" + m_strAttachmentID;
        }
    }
}

/*
 * The contract between the program and a mailbox reader plug-in: the reader scans its source file,
 * reports each mailbox, folder and mail through events as it finds them, reports its progress and
 * each folder's item count, stops on request and gives an attachment's content by its id.
 */
using System;
using TORTEZA.SysMessagingItems;

namespace TORTEZA.Reader
{
    public delegate void MailboxFound(object p_objMailbox);
    public delegate void FolderFound(object p_objFolder);
    public delegate void MailFound(object p_objMail);
    public delegate void UpdatePercentage(int p_iPercentage);
    public delegate void FolderItemsCompletion(ClsFolderCompletion p_objFolderCompletion);

    /// <summary>
    /// A folder whose items have all been reported, and how many there were.
    /// </summary>
    public class ClsFolderCompletion
    {
        public FolderID m_objFolderID;
        public uint m_uiFolderItemsCnt;
    }

    /// <summary>
    /// Marks a class that creates readers.
    /// </summary>
    public interface IReaderFactory
    {
    }

    public interface IReader
    {
        Guid m_ReaderGuid { get; }
        string m_strSrcFilePath { get; }

        event MailboxFound eGetMailbox;
        event FolderFound eGetFolder;
        event MailFound eGetMail;
        event UpdatePercentage eGetPercentage;
        event FolderItemsCompletion eFolderItemsCompletion;

        void Scan(TORTEZA.MailExaminerCommon.ScanParams p_objScanParams);
        void StopProcess();
        Attachment GetAttachment(AttachmentID p_objAttachmentID);
    }
}

/*
 * The reader of Outlook PST and OST files, through libpff (LibPff.cs). Scan reports the mailbox,
 * then every folder below libpff's root folder (its id, kind from its container class, name,
 * path and parent), then, for a full scan, each item of each folder through the event of its
 * kind with each folder's item count and the progress; a folder-by-folder scan reports the
 * folders with their counts only, and GetFolderItems reports one folder's items when it is
 * opened. The Get methods give one whole item by its id, GetAttachment an attachment with its
 * bytes.
 * Ids: the reader id is this reader's m_ReaderGuid, the mailbox id MAILBOX_ID, a folder id or an
 * item id libpff's identifier of the folder or message, an attachment id the attachment's index
 * in its item.
 * Scan runs on a worker thread of the program while the UI thread asks for items: every libpff
 * call is made under m_objLock, one item at a time, and the events are raised outside it.
 */
using System;
using System.Collections.Generic;
using System.IO;

using TORTEZA.MailExaminerCommon;
using TORTEZA.Reader.Reader2;
using TORTEZA.SysMessagingItems;

namespace TORTEZA.Reader.PffReader
{
    public class PffReader : IReader2
    {
        #region Private Members

        private const string CLASS_NAME = "PffReader";
        private static Logger.ExceptionLogger m_objLogFile = new Logger.ExceptionLogger(CLASS_NAME);
        private const string MAILBOX_ID = "0";
        private const char PATH_SEPARATOR = '\\';

        /// <summary>
        /// A folder as it is reported, with its libpff identifier and number of items.
        /// </summary>
        private class FolderEntry
        {
            public Folder FolderObject;
            public uint Identifier;
            public int ItemCount;
        }

        private readonly Guid m_guidReader = Guid.NewGuid();
        private readonly string m_strSourcePath;
        private readonly object m_objLock = new object();
        private PffFile m_objFile;
        private string m_strMailboxName;
        private List<FolderEntry> m_lstFolders;
        private Dictionary<string, FolderEntry> m_dictFolders;
        private volatile bool m_bStopScan;
        private int m_iLastPercentage;

        #endregion

        #region Events

        public event MailboxFound eGetMailbox;
        public event FolderFound eGetFolder;
        public event MailFound eGetMail;
        public event UpdatePercentage eGetPercentage;
        public event FolderItemsCompletion eFolderItemsCompletion;
        public event CalendarFound eventCalendarFound;
        public event ContactFound eventContactFound;
        public event TaskFound eventTaskFound;
        public event NoteFound eventNoteFound;
        public event JournalFound eventJournalFound;
        public event DistributionListFound eventDistListFound;

        #endregion

        #region Constructor

        public PffReader(string p_strSourcePath)
        {
            m_strSourcePath = p_strSourcePath;
        }

        #endregion

        #region Properties

        public Guid m_ReaderGuid
        {
            get { return m_guidReader; }
        }

        public string m_strSrcFilePath
        {
            get { return m_strSourcePath; }
        }

        #endregion

        #region Scan

        /// <summary>
        /// Reports the mailbox and every folder; for ScanType.Full then every item of each folder,
        /// each folder's count (eFolderItemsCompletion) and the progress 0..100 (eGetPercentage);
        /// for ONLY_FOLDER_BY_FOLDER each folder's count with the folders. Returns when done or
        /// when StopProcess was called (between two items). Attachment bytes are read when the
        /// parameters ask for them (Mode.ALL, or an attachment filter that does not exclude all).
        /// </summary>
        public void Scan(ScanParams p_objScanParams)
        {
            try
            {
                m_bStopScan = false;
                m_iLastPercentage = -1;
                List<FolderEntry> lstFolders = LoadFolders();
                if (lstFolders == null)
                {
                    return;
                }
                bool bFolderByFolder = p_objScanParams != null && p_objScanParams.m_ScanType == ScanType.ONLY_FOLDER_BY_FOLDER;
                Mailbox objMailbox = new Mailbox(new MailboxID(m_guidReader.ToString(), MAILBOX_ID), m_strMailboxName);
                if (eGetMailbox != null)
                {
                    eGetMailbox(objMailbox);
                }
                int iTotalItems = 0;
                for (int iIndex = 0; iIndex < lstFolders.Count && !m_bStopScan; iIndex++)
                {
                    FolderEntry objEntry = lstFolders[iIndex];
                    iTotalItems += objEntry.ItemCount;
                    if (eGetFolder != null)
                    {
                        eGetFolder(objEntry.FolderObject);
                    }
                    if (bFolderByFolder)
                    {
                        RaiseFolderCompletion(objEntry, (uint)objEntry.ItemCount);
                        RaisePercentage((iIndex + 1) * 100 / lstFolders.Count);
                    }
                }
                if (!bFolderByFolder)
                {
                    bool bWithData = IsAttachmentDataWanted(p_objScanParams == null ? Mode.CONTENT_ONLY : p_objScanParams.m_EnumMode,
                        p_objScanParams == null ? null : p_objScanParams.m_objAttachFilter);
                    int iDone = 0;
                    foreach (FolderEntry objEntry in lstFolders)
                    {
                        if (m_bStopScan)
                        {
                            break;
                        }
                        uint uiCount = RaiseFolderItems(objEntry, bWithData, true, ref iDone, iTotalItems);
                        RaiseFolderCompletion(objEntry, uiCount);
                    }
                }
                if (!m_bStopScan)
                {
                    RaisePercentage(100);
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(CLASS_NAME, "Scan", ex);
            }
        }

        /// <summary>
        /// Ends a running Scan before its next item.
        /// </summary>
        public void StopProcess()
        {
            m_bStopScan = true;
        }

        /// <summary>
        /// Reports the items of one folder through their events; returns how many were reported.
        /// </summary>
        public uint GetFolderItems(GetParams p_objGetParams, FolderID p_objFolderIds)
        {
            try
            {
                FolderEntry objEntry = FindFolder(p_objFolderIds);
                if (objEntry == null)
                {
                    m_objLogFile.LogError(CLASS_NAME, "GetFolderItems", "No folder " + (p_objFolderIds == null ? "(null)" : p_objFolderIds.m_strFolderID));
                    return 0;
                }
                int iDone = 0;
                return RaiseFolderItems(objEntry, IsAttachmentDataWanted(p_objGetParams), false, ref iDone, 0);
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(CLASS_NAME, "GetFolderItems", ex);
            }
            return 0;
        }

        #endregion

        #region Items by id

        public Mail GetMail(GetParams p_objGetParams, MailID p_objMailId)
        {
            return GetItem(p_objMailId, "GetMail", (ptrMessage, objFolder, strID) =>
                PffItemBuilder.BuildMail(ptrMessage, objFolder, strID, IsAttachmentDataWanted(p_objGetParams)));
        }

        public AppointmentItem GetCalendar(GetParams p_objGetParams, AppointmentID p_objCalendarID)
        {
            return GetItem(p_objCalendarID, "GetCalendar", (ptrMessage, objFolder, strID) =>
                PffItemBuilder.BuildAppointment(ptrMessage, objFolder, strID, IsAttachmentDataWanted(p_objGetParams)));
        }

        public ContactItem GetContact(GetParams p_objGetParams, ContactID p_objContactID)
        {
            return GetItem(p_objContactID, "GetContact", (ptrMessage, objFolder, strID) =>
                PffItemBuilder.BuildContact(ptrMessage, objFolder, strID, IsAttachmentDataWanted(p_objGetParams)));
        }

        public TaskItem GetTask(GetParams p_objGetParams, TaskID p_objTaskID)
        {
            return GetItem(p_objTaskID, "GetTask", (ptrMessage, objFolder, strID) =>
                PffItemBuilder.BuildTask(ptrMessage, objFolder, strID, IsAttachmentDataWanted(p_objGetParams)));
        }

        public NoteItem GetNote(GetParams p_objGetParams, NoteID p_objNoteID)
        {
            return GetItem(p_objNoteID, "GetNote", (ptrMessage, objFolder, strID) =>
                PffItemBuilder.BuildNote(ptrMessage, objFolder, strID, IsAttachmentDataWanted(p_objGetParams)));
        }

        public JournalItem GetJournal(GetParams p_objGetParams, JournalID p_objJournalID)
        {
            return GetItem(p_objJournalID, "GetJournal", (ptrMessage, objFolder, strID) =>
                PffItemBuilder.BuildJournal(ptrMessage, objFolder, strID, IsAttachmentDataWanted(p_objGetParams)));
        }

        public DistListItem GetDistributionList(GetParams p_objGetParams, DistributionListID p_objDistributionListID)
        {
            return GetItem(p_objDistributionListID, "GetDistributionList", (ptrMessage, objFolder, strID) =>
                PffItemBuilder.BuildDistList(ptrMessage, objFolder, strID, IsAttachmentDataWanted(p_objGetParams)));
        }

        /// <summary>
        /// The attachment with its bytes; null when its item or the attachment is not there.
        /// </summary>
        public Attachment GetAttachment(AttachmentID p_objAttachmentID)
        {
            try
            {
                int iIndex = int.Parse(p_objAttachmentID.m_strAttachmentID);
                return GetItem(p_objAttachmentID.m_objItemID, "GetAttachment", (ptrMessage, objFolder, strID) =>
                    PffItemBuilder.BuildAttachment(ptrMessage, iIndex, objFolder, p_objAttachmentID.m_objItemID, p_objAttachmentID.m_objItemType, true));
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(CLASS_NAME, "GetAttachment", ex);
            }
            return null;
        }

        #endregion

        #region Item lists

        // Each raises the listed items that are found through the event of their kind and returns
        // how many it raised.

        public uint GetMailList(GetParams p_objGetParams, MailID[] p_objMailId)
        {
            return RaiseList(p_objMailId, objID => GetMail(p_objGetParams, objID));
        }

        public uint GetCalendarList(GetParams p_objGetParams, AppointmentID[] p_objCalendarIDs)
        {
            return RaiseList(p_objCalendarIDs, objID => GetCalendar(p_objGetParams, objID));
        }

        public uint GetContactList(GetParams p_objGetParams, ContactID[] p_objContactIDs)
        {
            return RaiseList(p_objContactIDs, objID => GetContact(p_objGetParams, objID));
        }

        public uint GetTaskList(GetParams p_objGetParams, TaskID[] p_objTaskIDs)
        {
            return RaiseList(p_objTaskIDs, objID => GetTask(p_objGetParams, objID));
        }

        public uint GetNoteList(GetParams p_objGetParams, NoteID[] p_objNotesIDs)
        {
            return RaiseList(p_objNotesIDs, objID => GetNote(p_objGetParams, objID));
        }

        public uint GetJournalList(GetParams p_objGetParams, JournalID[] p_objJournalIDs)
        {
            return RaiseList(p_objJournalIDs, objID => GetJournal(p_objGetParams, objID));
        }

        public uint GetDistributionItemsList(GetParams p_objGetParams, DistributionListID[] p_objMailId)
        {
            return RaiseList(p_objMailId, objID => GetDistributionList(p_objGetParams, objID));
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Opens the file and reads its folder tree once: every folder below libpff's root, parents
        /// before their sub folders. Null when the file cannot be read.
        /// </summary>
        private List<FolderEntry> LoadFolders()
        {
            lock (m_objLock)
            {
                if (m_lstFolders != null)
                {
                    return m_lstFolders;
                }
                try
                {
                    PffFile objFile = new PffFile();
                    try
                    {
                        objFile.Open(m_strSourcePath);
                    }
                    catch (Exception)
                    {
                        objFile.Dispose();
                        throw;
                    }
                    m_objFile = objFile;
                    IntPtr ptrStore = m_objFile.GetMessageStore();
                    try
                    {
                        m_strMailboxName = PffItem.GetString(ptrStore, MapiTags.PR_DISPLAY_NAME);
                    }
                    finally
                    {
                        PffItem.Free(ref ptrStore);
                    }
                    if (string.IsNullOrEmpty(m_strMailboxName))
                    {
                        m_strMailboxName = Path.GetFileNameWithoutExtension(m_strSourcePath.Replace(PATH_SEPARATOR, Path.DirectorySeparatorChar));
                    }
                    List<FolderEntry> lstFolders = new List<FolderEntry>();
                    AddSubFolders(m_objFile.RootFolder, string.Empty, string.Empty, lstFolders);
                    m_dictFolders = new Dictionary<string, FolderEntry>();
                    foreach (FolderEntry objEntry in lstFolders)
                    {
                        m_dictFolders[objEntry.FolderObject.m_objFolderID.m_strFolderID] = objEntry;
                    }
                    m_lstFolders = lstFolders;
                }
                catch (Exception ex)
                {
                    m_objLogFile.LogError(CLASS_NAME, "LoadFolders", m_strSourcePath, ex);
                }
                return m_lstFolders;
            }
        }

        private void AddSubFolders(IntPtr p_ptrFolder, string p_strParentID, string p_strParentPath, List<FolderEntry> p_lstFolders)
        {
            foreach (IntPtr ptrSubFolder in PffItem.EnumerateSubFolders(p_ptrFolder))
            {
                FolderEntry objEntry = new FolderEntry();
                objEntry.Identifier = PffItem.GetIdentifier(ptrSubFolder);
                objEntry.ItemCount = PffItem.GetMessageCount(ptrSubFolder);
                FolderType enumType = GetFolderType(PffItem.GetString(ptrSubFolder, MapiTags.PR_CONTAINER_CLASS));
                Folder objFolder = new Folder();
                objFolder.m_objFolderID = new FolderID(m_guidReader.ToString(), MAILBOX_ID, Convert.ToString(objEntry.Identifier), enumType);
                objFolder.m_FolderType = enumType;
                objFolder.m_strFolderName = PffItem.GetFolderName(ptrSubFolder) ?? string.Empty;
                objFolder.m_folderPath = p_strParentPath + PATH_SEPARATOR + objFolder.m_strFolderName;
                objFolder.m_parentFolderID = p_strParentID;
                objFolder.m_strMailboxName = m_strMailboxName;
                objEntry.FolderObject = objFolder;
                p_lstFolders.Add(objEntry);
                AddSubFolders(ptrSubFolder, objFolder.m_objFolderID.m_strFolderID, objFolder.m_folderPath, p_lstFolders);
            }
        }

        /// <summary>
        /// The kind of a folder from its container class (IPF.Note, IPF.Appointment ... or one of
        /// their sub classes such as IPF.Contact.Company); OTHER_FOLDER for any other.
        /// </summary>
        private static FolderType GetFolderType(string p_strContainerClass)
        {
            if (IsClass(p_strContainerClass, "IPF.Note"))
                return FolderType.EMAIL_FOLDER;
            if (IsClass(p_strContainerClass, "IPF.Appointment"))
                return FolderType.APPOINTMENT_FOLDER;
            if (IsClass(p_strContainerClass, "IPF.Contact"))
                return FolderType.CONTACT_FOLDER;
            if (IsClass(p_strContainerClass, "IPF.Task"))
                return FolderType.TASK_FOLDER;
            if (IsClass(p_strContainerClass, "IPF.Journal"))
                return FolderType.JOURNAL_FOLDER;
            if (IsClass(p_strContainerClass, "IPF.StickyNote"))
                return FolderType.NOTES_FOLDER;
            return FolderType.OTHER_FOLDER;
        }

        private static bool IsClass(string p_strClass, string p_strBaseClass)
        {
            return p_strClass != null && (string.Equals(p_strClass, p_strBaseClass, StringComparison.OrdinalIgnoreCase)
                || p_strClass.StartsWith(p_strBaseClass + ".", StringComparison.OrdinalIgnoreCase));
        }

        private FolderEntry FindFolder(FolderID p_objFolderID)
        {
            if (p_objFolderID == null || LoadFolders() == null)
            {
                return null;
            }
            FolderEntry objEntry;
            return m_dictFolders.TryGetValue(p_objFolderID.m_strFolderID ?? string.Empty, out objEntry) ? objEntry : null;
        }

        /// <summary>
        /// Reads the folder's items one by one (each under the lock) and raises each through the
        /// event of its kind; with p_bStoppable a StopProcess call ends it before the next item.
        /// p_iDone counts the items read for the percentage of p_iTotal (none when 0). Returns the
        /// number raised.
        /// </summary>
        private uint RaiseFolderItems(FolderEntry p_objEntry, bool p_bWithAttachmentData, bool p_bStoppable, ref int p_iDone, int p_iTotal)
        {
            uint uiRaised = 0;
            IntPtr ptrFolder;
            lock (m_objLock)
            {
                ptrFolder = m_objFile.GetItemByIdentifier(p_objEntry.Identifier);
            }
            if (ptrFolder == IntPtr.Zero)
            {
                return 0;
            }
            try
            {
                for (int iIndex = 0; iIndex < p_objEntry.ItemCount; iIndex++)
                {
                    if (p_bStoppable && m_bStopScan)
                    {
                        break;
                    }
                    GenericMessageItem objItem = null;
                    lock (m_objLock)
                    {
                        IntPtr ptrMessage = PffItem.GetMessage(ptrFolder, iIndex);
                        try
                        {
                            if (ptrMessage != IntPtr.Zero)
                            {
                                objItem = PffItemBuilder.BuildItem(ptrMessage, p_objEntry.FolderObject, p_bWithAttachmentData);
                            }
                        }
                        finally
                        {
                            PffItem.Free(ref ptrMessage);
                        }
                    }
                    if (objItem != null && RaiseItem(objItem))
                    {
                        uiRaised++;
                    }
                    p_iDone++;
                    if (p_iTotal > 0)
                    {
                        RaisePercentage(p_iDone * 100 / p_iTotal);
                    }
                }
            }
            finally
            {
                lock (m_objLock)
                {
                    PffItem.Free(ref ptrFolder);
                }
            }
            return uiRaised;
        }

        /// <summary>
        /// Raises the item through the event of its kind; false when nobody listens to it.
        /// </summary>
        private bool RaiseItem(GenericMessageItem p_objItem)
        {
            if (p_objItem is Mail)
            {
                if (eGetMail == null) return false;
                eGetMail(p_objItem);
            }
            else if (p_objItem is AppointmentItem)
            {
                if (eventCalendarFound == null) return false;
                eventCalendarFound((AppointmentItem)p_objItem);
            }
            else if (p_objItem is ContactItem)
            {
                if (eventContactFound == null) return false;
                eventContactFound((ContactItem)p_objItem);
            }
            else if (p_objItem is TaskItem)
            {
                if (eventTaskFound == null) return false;
                eventTaskFound((TaskItem)p_objItem);
            }
            else if (p_objItem is NoteItem)
            {
                if (eventNoteFound == null) return false;
                eventNoteFound((NoteItem)p_objItem);
            }
            else if (p_objItem is JournalItem)
            {
                if (eventJournalFound == null) return false;
                eventJournalFound((JournalItem)p_objItem);
            }
            else if (p_objItem is DistListItem)
            {
                if (eventDistListFound == null) return false;
                eventDistListFound((DistListItem)p_objItem);
            }
            return true;
        }

        private void RaiseFolderCompletion(FolderEntry p_objEntry, uint p_uiCount)
        {
            if (eFolderItemsCompletion != null)
            {
                ClsFolderCompletion objCompletion = new ClsFolderCompletion();
                objCompletion.m_objFolderID = p_objEntry.FolderObject.m_objFolderID;
                objCompletion.m_uiFolderItemsCnt = p_uiCount;
                eFolderItemsCompletion(objCompletion);
            }
        }

        /// <summary>
        /// Raises the scan's progress when it has changed since the last report.
        /// </summary>
        private void RaisePercentage(int p_iPercentage)
        {
            if (eGetPercentage != null && p_iPercentage != m_iLastPercentage)
            {
                m_iLastPercentage = p_iPercentage;
                eGetPercentage(p_iPercentage);
            }
        }

        /// <summary>
        /// Reads the message p_objItemID names under the lock and builds from it; null when the id
        /// or the message is not there.
        /// </summary>
        private T GetItem<T>(GenericItemID p_objItemID, string p_strMethod, Func<IntPtr, Folder, string, T> p_delBuild) where T : class
        {
            try
            {
                uint uiIdentifier = uint.Parse(p_objItemID.m_strGenericID);
                if (LoadFolders() == null)
                {
                    return null;
                }
                FolderEntry objEntry = FindFolder(p_objItemID.m_objFolderID);
                Folder objFolder = objEntry != null ? objEntry.FolderObject : new Folder(p_objItemID.m_objFolderID, m_strMailboxName, string.Empty, string.Empty);
                lock (m_objLock)
                {
                    IntPtr ptrMessage = m_objFile.GetItemByIdentifier(uiIdentifier);
                    if (ptrMessage == IntPtr.Zero)
                    {
                        return null;
                    }
                    try
                    {
                        return p_delBuild(ptrMessage, objFolder, p_objItemID.m_strGenericID);
                    }
                    finally
                    {
                        PffItem.Free(ref ptrMessage);
                    }
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(CLASS_NAME, p_strMethod, ex);
            }
            return null;
        }

        private uint RaiseList<TID, TItem>(TID[] p_arrIDs, Func<TID, TItem> p_delGet) where TItem : GenericMessageItem
        {
            uint uiRaised = 0;
            if (p_arrIDs == null)
            {
                return 0;
            }
            foreach (TID objID in p_arrIDs)
            {
                TItem objItem = p_delGet(objID);
                if (objItem != null && RaiseItem(objItem))
                {
                    uiRaised++;
                }
            }
            return uiRaised;
        }

        /// <summary>
        /// Attachment bytes are read for Mode.ALL or when an attachment filter does not exclude
        /// all attachments.
        /// </summary>
        private static bool IsAttachmentDataWanted(Mode p_enumMode, AttachFilterOptions p_objAttachFilter)
        {
            return p_enumMode == Mode.ALL || (p_objAttachFilter != null && !p_objAttachFilter.ExcludeAll);
        }

        private static bool IsAttachmentDataWanted(GetParams p_objGetParams)
        {
            return p_objGetParams != null && IsAttachmentDataWanted(p_objGetParams.EnumMode, p_objGetParams.AttachFilter);
        }

        #endregion
    }
}

/*
 * Connects the mail-store readers, the item lists and detail views, and an export writer, all
 * through one static class with shared maps keyed by reader GUID. Scan loads a reader named in a
 * protected XML list, records it, hooks its events and starts it. The reader's mailbox, folder,
 * progress and item events then add tree nodes and fill one DataTable per folder, and
 * GetFolderItems later shows a cached table or asks the reader for a folder again. Selecting a row
 * makes a view raise an event; its handler reloads the item from the reader named in the item id
 * and fills the matching detail view. Export creates a writer and runs a single-item, ticked-rows
 * or ticked-folders export, and while ExportFlag is set the same item handlers send items to the
 * writer instead of the tables. StoreOutlookStyleUiObj and DisplayView must run before Scan,
 * because the handlers use the UI object and the cached views with no null checks.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml;

using TORTEZA.MailExaminerCommon;
using TORTEZA.SysMessagingItems;
using TORTEZA.Reader;
using TORTEZA.Reader.Reader2;
using TORTEZA.MessagingHelper;
using TORTEZA.ReaderManager;
using TORTEZA.Writer;
using TORTEZA.WriterManager;
using TORTEZA.Writer.SysWriterCommon;

using GalneVan.Tools.SysMVPCommon;
using GalneVan.Widgets.BriroNex;
using GalneVan.Widgets.BriroNex.TabControls;
using GalneVan.Widgets.BriroNex.ViewUserControls;

using Mode = TORTEZA.MailExaminerCommon.Mode;
using CreateParams = TORTEZA.Writer.SysWriterCommon.CreateParams;

namespace RalneLio.Tools.OutlookComponent
{
    /// <summary>
    /// Static hub between the readers, the list and preview views and the export writer. Every
    /// per-file map is keyed by the reader GUID string, except m_FilePath_ReaderObj, which is keyed
    /// by source path.
    /// </summary>
    static class ViewManager
    {
        #region class variable declaration
        /// <summary>
        /// Label passed to the logger's constructor and as the first argument of every LogError
        /// call here, so all entries from this class carry the same tag.
        /// </summary>
        private const string CLASS_NAME = "NavigationManager";
        #endregion
        #region variable declaration
        /// <summary>
        /// Shared logger for every catch block in the class. Nearly every method catches, logs and
        /// carries on instead of rethrowing, so a failure shows up only here while the caller sees
        /// no effect, an empty value or a null result.
        /// </summary>
        private static Logger.ExceptionLogger LogObj;
        /// <summary>
        /// Main window object, stored by StoreOutlookStyleUiObj. Handlers test its InvokeRequired
        /// to decide between calling it directly and marshalling to its thread, and they call it
        /// with no null check, so it must be stored before any view, scan or export starts.
        /// </summary>
        private static OutlookStyleUIView OutlookStyleUIObj;
        /// <summary>
        /// Supplies DisplayView with the attributes for each view name; those attributes decide
        /// whether a view is created at all and which parent and container it gets.
        /// </summary>
        private static AttributeManager AttrManagerObj;
        #endregion
        #region properties
        #endregion
        #region Private data Members
        /// <summary>
        /// Path given to the latest Scan call. Mailbox and folder nodes take whatever value this
        /// holds when their event arrives, which is why Scan sets it before the reader is created
        /// and started.
        /// </summary>
        private static string m_SelectedFilePath;
        /// <summary>
        /// Writer created by the latest Export call and used by every AddFolder and AddItem of that
        /// export. It stays set after the export ends and is replaced by the next Export; when it
        /// is null the export loops create the destination folders on disk themselves.
        /// </summary>
        private static IWriter m_IWriterObj;
        /// <summary>
        /// File name without extension that every item receives in a PST export, where all items
        /// are written into one destination file.
        /// </summary>
        private static string m_DestFileName;
        /// <summary>
        /// Root destination folder of the export. The per-folder path kept in m_ExpInfoObj is
        /// rebuilt from this root for each folder, so each tree path is joined to the root alone
        /// and not to the previous folder's path.
        /// </summary>
        private static string m_DestFolderPath;
        /// <summary>
        /// Chosen output kind. PST makes every item share m_DestFileName and trims folder paths
        /// through getValidFolderPath; EML lets ExportMail copy the prepared EML file directly
        /// without going through the writer.
        /// </summary>
        private static Common.ExportAs m_ExportType;
        /// <summary>
        /// Convention used by GetFileNameFromNamingConvention to name mail files in every export
        /// except PST, both for the direct EML copy and for the writer.
        /// </summary>
        private static Common.NamingConvention m_NamingConv;
        /// <summary>
        /// The very object Export received. The export loops overwrite its DestFolderPath for each
        /// folder, and the item handlers in export mode pass it on to the per-kind export methods,
        /// so items arriving from the reader land in whichever folder path was set last.
        /// </summary>
        private static Common.ExportInfo m_ExpInfoObj; //to call item wise export
        /// <summary>
        /// Number of items exported so far in the current export, reset by Export and raised after
        /// each AddItem or EML copy that returns without throwing; a failed item is logged and not
        /// counted. The UI shows it as text.
        /// </summary>
        private static int ExpItmCnt;
        //the currently viewed reader id
        private static string m_CurrentlyViewedReadrId;
        #endregion
        #region Dictionary declarations
        /// <summary>
        /// View name to view object, filled by DisplayView and not emptied anywhere here. Handlers
        /// fetch their views by fixed names and cast them, so a name DisplayView has not created
        /// makes the lookup throw and the event is only logged.
        /// </summary>
        private static Dictionary<string, IView> ViewDict;
        /// <summary>
        /// Reader GUID string to reader. Preview, attachment and export code finds the owning
        /// reader through the reader id stored inside each item id, so once a file is removed its
        /// items can no longer be loaded or exported.
        /// </summary>
        private static Dictionary<string, IReader2> m_ReaderId_ReaderObj;
        /// <summary>
        /// Reader GUID string to the scanned file's path, used so that item counts and tree lookups
        /// find the folder node under the right file node.
        /// </summary>
        private static Dictionary<string, string> m_ReaderId_FilePath;
        /// <summary>
        /// Source path to reader. StopScan and RemoveFileInfoFrmDtStruct start from this map
        /// because their callers know a path, not a reader id.
        /// </summary>
        private static Dictionary<string, IReader2> m_FilePath_ReaderObj;
        /// <summary>
        /// Scan type recorded per reader in Scan before the reader starts. Every item handler reads
        /// it by indexer to decide whether to drive the list view live, so an item from a reader
        /// missing here throws and is logged.
        /// </summary>
        private static Dictionary<string, ScanType> m_Readerid_ScanType;
        /// <summary>
        /// Holds the folder-to-table map created when the first item of the most recently started
        /// reader arrived. A new map replaces it each time a new reader's first item comes in, so
        /// it covers only that reader.
        /// </summary>
        private static Dictionary<string, DataTable> m_FoldId_Dt_Dict;
        /// <summary>
        /// Reader id maps to (unique folder id, see GetUniqueFolderID, maps to the list table). The
        /// tables are filled by the item-found handlers and reused by GetFolderItems, so a folder
        /// that has already been scanned is not read again.
        /// </summary>
        private static Dictionary<string, Dictionary<string, DataTable>> m_ReaderId_Dict;
        /// <summary>
        /// Reader id maps to the FolderIDs ticked in the tree. A reader's entry is removed once its
        /// list becomes empty.
        /// </summary>
        internal static Dictionary<string, ArrayList> m_SelectedMailFolders;
        /// <summary>
        /// Comments saved in the mail preview, keyed by the mail's unique id, which begins with
        /// its reader id; a file's comments are dropped when the file is removed.
        /// </summary>
        private static Dictionary<string, string> m_ItemId_Comment;
        /// <summary>
        /// Unique id of the mail shown in the preview, whose comment the Comments tab shows.
        /// </summary>
        private static string m_PreviewedItemId;
        /// <summary>
        /// The calendar item shown in the detail view, whose recurrence pattern the view asks for.
        /// </summary>
        private static AppointmentItem m_PreviewedAppointment;
        #endregion
        #region collection declaration
        #endregion
        #region Fields
        /// <summary>
        /// Switches every item-found handler from filling view tables to writing items to
        /// m_IWriterObj.
        /// </summary>
        internal static bool ExportFlag;
        /// <summary>
        /// Checked by the handlers and export loops before each item, so a cancel takes effect
        /// between items, not during one.
        /// </summary>
        internal static bool m_ExpStopFlag;
        internal static bool m_MailFolderSelected;

        #endregion
        #region delegate declaration
        /// <summary>
        /// Delegate types used to marshal UI calls from reader events through Invoke or
        /// BeginInvoke. Each must match the UI method it wraps for the delegate to be created, and
        /// the arguments given to Invoke must match it at run time.
        /// </summary>
        private delegate void SetFolderItemCount(FolderID f_FoldID, string p_filePath, uint f_ItemCnt);
        private delegate void SetStatus(string p_Status);
        private delegate void m_AddNodeDel(Common.NodeInfo p_NodeInfoObj);
        private delegate void m_RefreshUsrCtrl();
        private delegate void m_SetProgressDel(int p_Percent);
        private delegate object m_GetFolderFromTreeView(FolderID p_FolderIDObj, string p_FilePath);
        #endregion
        #region Constructor
        #endregion
        #region Static Constructor
        /// <summary>
        /// Runs once before first use. LogObj is created before Init so that Init's catch block can
        /// log.
        /// </summary>
        static ViewManager() //static constructor
        {
            ExpItmCnt = 0;
            m_MailFolderSelected = false;
            LogObj = new Logger.ExceptionLogger(CLASS_NAME);
            // Init catches its own failures, so if creating one map throws, the maps after it in
            // Init stay null and every later use of them throws and is logged.
            Init();
        }
        #endregion
        #region Private methods
        /// <summary>
        /// Creates the attribute manager and all maps empty. m_FoldId_Dt_Dict is not created here
        /// and stays null until the first item of some reader arrives in view mode, which is why
        /// ExportFolders checks it for null.
        /// </summary>
        private static void Init()
        {
            try
            {
                AttrManagerObj = new AttributeManager();
                ViewDict = new Dictionary<string, IView>();
                m_ReaderId_ReaderObj = new Dictionary<string, IReader2>();
                m_ReaderId_FilePath = new Dictionary<string, string>();
                m_FilePath_ReaderObj = new Dictionary<string, IReader2>();
                m_Readerid_ScanType = new Dictionary<string, ScanType>();
                m_ReaderId_Dict = new Dictionary<string, Dictionary<string, DataTable>>();
                m_SelectedMailFolders = new Dictionary<string, ArrayList>();// Dictionary will contain the readerID and the arraylist of folders selected by the user for export
                // Comments live only in this map, in memory, so they last until the file's reader
                // is removed or the process ends.
                m_ItemId_Comment = new Dictionary<string, string>();
            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "Init", ExceptionObj);
            }
        }
        /// <summary>
        /// Builds a view for a known view name and hooks its events. It returns null for any other
        /// name or on failure.
        /// </summary>
        private static IView GetViewObject(string ViewName)
        {
            try
            {
                // Names are matched exactly and case-sensitively, and the same names serve as the
                // ViewDict keys the handlers later use, so a name must be spelled the same in both
                // places.
                switch (ViewName)
                {
                    case "MailsViewUserControl":
                        // Each list starts on an empty table built from UserInput's definition for
                        // its name. The item handlers build their per-folder tables from the same
                        // definition and fill them with DataRowCollection.Add, which places values
                        // by column position, so their value order must follow these column
                        // definitions.
                        DataTable mailsDataTable = UserInput.GetDataTable("MailsViewUserControl");
                        MailsViewUserControl MailsViewObj = new MailsViewUserControl(mailsDataTable);
                        // Selecting a row raises this event with the row's item id, which the
                        // handler casts to MailID and uses to load the mail into the preview tab
                        // control.
                        MailsViewObj.eGetMailObject += new MailsViewUserControl.GetMailObject(MailsViewObj_eGetMailObject);
                        // A right-click passes the clicked row's item id up so the main window can
                        // show the context menu for that item.
                        MailsViewObj.evt_RightClick += new MailsViewUserControl.del_RightClick(MailsViewObj_evt_RightClick);
                        // Ticking the list's header box is forwarded to the main window as a tick
                        // of the selected node in the mail tree.
                        MailsViewObj.evt_TopCkBoxChecked += new MailsViewUserControl.del_TopCkBoxChecked(MailsViewObj_evt_TopCkBoxChecked);
                        return MailsViewObj;
                    case "MailViewUserControl":
                        // The preview tab control asks this class for attachments and for stored
                        // comments, because only here are the readers and the comment map
                        // reachable.
                        SysMailPreviewTabControl MailViewObj = new SysMailPreviewTabControl();
                        // These static settings are shared by every preview tab control.
                        SysPreviewTabControl.Image_HomePageFilePath = UserInput.HomeImage;
                        SysPreviewTabControl.IsFirstImage = true;
                        MailViewObj.OnRequestItem+= new SysPreviewTabControl.RequestItem(MailViewObj_OnRequestItem);
                        MailViewObj.OnSubmitComments += new SysPreviewTabControl.SubmitComments(MailViewObj_OnSubmitComments);
                        MailViewObj.OnGetComments += new SysPreviewTabControl.GetComments(MailViewObj_OnGetComments);
                        // The shared folder paths are set each time a preview control is built,
                        // just before it is returned and cached in ViewDict.
                        SetMailPreviewTabCtrlProperties(MailViewObj);
                        return MailViewObj;
                    case "CalendarsViewUserControl":
                        DataTable calendarDataTable = UserInput.GetDataTable("CalendarsViewUserControl");
                        CalendarsViewUserControl CalendarsViewObj = new CalendarsViewUserControl(calendarDataTable);
                        CalendarsViewObj.eGetCalendarObject += new CalendarsViewUserControl.GetCalendarObject(CalendarsViewObj_eGetCalendarObject);
                        CalendarsViewObj.evt_RightClick += new CalendarsViewUserControl.del_RightClick(CalendarsViewObj_evt_RightClick);
                        CalendarsViewObj.evt_TopCkBoxChecked += new CalendarsViewUserControl.del_TopCkBoxChecked(CalendarsViewObj_evt_TopCkBoxChecked);
                        return CalendarsViewObj;
                    case "CalendarViewUserControl":
                        // The calendar detail view asks for attachment bytes and for the
                        // recurrence pattern; the pattern comes from m_PreviewedAppointment, which
                        // the calendar list's selection handler sets.
                        SysPreviewControls.UserControls.Task.DetailCalendarView CalendarViewObj = new SysPreviewControls.UserControls.Task.DetailCalendarView();
                        CalendarViewObj.EventGetSelectedAttachmentData += new SysPreviewControls.UserControls.Task.DetailCalendarView.GetSelectedAttachmentData(CalendarViewObj_EventGetSelectedAttachmentData);
                        CalendarViewObj.EventGetRecurrenceData += new SysPreviewControls.UserControls.Task.DetailCalendarView.GetRecurrence(CalendarViewObj_EventGetRecurrenceData);
                        return CalendarViewObj;
                    case "ContactsViewUserControl":
                        DataTable contactsDataTable = UserInput.GetDataTable("ContactsViewUserControl");
                        ContactsViewUserControl ContactsViewObj = new ContactsViewUserControl(contactsDataTable);
                        ContactsViewObj.eGetContactObject += new ContactsViewUserControl.GetContactObject(ContactsViewObj_eGetContactObject);
                        ContactsViewObj.evt_RightClick += new ContactsViewUserControl.del_RightClick(ContactsViewObj_evt_RightClick);
                        ContactsViewObj.evt_TopCkBoxChecked += new ContactsViewUserControl.del_TopCkBoxChecked(ContactsViewObj_evt_TopCkBoxChecked);
                        return ContactsViewObj;
                    case "ContactViewUserControl":
                        // The contact detail view hooks no events; it shows only what the contacts
                        // list handler passes to AssignValues, for contacts and distribution lists
                        // alike.
                        SysPreviewControls.UserControls.Contacts.DetailContactView ContactViewObj = new SysPreviewControls.UserControls.Contacts.DetailContactView();
                        return ContactViewObj;
                    case "TasksViewUserControl":
                        DataTable tasksDataTable = UserInput.GetDataTable("TasksViewUserControl");
                        TasksViewUserControl TasksViewObj = new TasksViewUserControl(tasksDataTable);
                        TasksViewObj.eGetTaskObject += new TasksViewUserControl.GetTaskObject(TasksViewObj_eGetTaskObject);
                        TasksViewObj.evt_RightClick += new TasksViewUserControl.del_RightClick(TasksViewObj_evt_RightClick);
                        TasksViewObj.evt_TopCkBoxChecked += new TasksViewUserControl.del_TopCkBoxChecked(TasksViewObj_evt_TopCkBoxChecked);
                        return TasksViewObj;
                    case "TaskViewUserControl":
                        // The task detail view asks only for attachment bytes, answered through
                        // the item's reader.
                        SysPreviewControls.UserControls.Task.DetailTaskView TaskViewObj = new SysPreviewControls.UserControls.Task.DetailTaskView();
                        TaskViewObj.EventGetSelectedAttachmentData += new SysPreviewControls.UserControls.Task.DetailTaskView.GetSelectedAttachmentData(TaskViewObj_EventGetSelectedAttachmentData);
                        return TaskViewObj;
                    case "NotesViewUserControl":
                        DataTable notesDataTable = UserInput.GetDataTable("NotesViewUserControl");
                        NotesViewUserControl NotesViewObj = new NotesViewUserControl(notesDataTable);
                        NotesViewObj.eGetNoteObject += new NotesViewUserControl.GetNoteObject(NotesViewObj_eGetNoteObject);
                        NotesViewObj.evt_RightClick += new NotesViewUserControl.del_RightClick(NotesViewObj_evt_RightClick);
                        NotesViewObj.evt_TopCkBoxChecked += new NotesViewUserControl.del_TopCkBoxChecked(NotesViewObj_evt_TopCkBoxChecked);
                        return NotesViewObj;
                    case "NoteViewUserControl":
                        // The note detail view is built with no events and is filled only by the
                        // notes list handler.
                        SysPreviewControls.UserControls.DetailNoteView NoteViewObj = new SysPreviewControls.UserControls.DetailNoteView();
                        return NoteViewObj;
                    case "JournalsViewUserControl":
                        DataTable journalsDatatable = UserInput.GetDataTable("JournalsViewUserControl");
                        JournalsViewUserControl JournalsViewObj = new GalneVan.Widgets.BriroNex.ViewUserControls.JournalsViewUserControl(journalsDatatable);
                        JournalsViewObj.eGetJournalObject += new GalneVan.Widgets.BriroNex.ViewUserControls.JournalsViewUserControl.GetJournalObject(JournalsViewObj_eGetJournalObject);
                        JournalsViewObj.evt_RightClick += new GalneVan.Widgets.BriroNex.ViewUserControls.JournalsViewUserControl.del_RightClick(JournalsViewObj_evt_RightClick);
                        JournalsViewObj.evt_TopCkBoxChecked += new GalneVan.Widgets.BriroNex.ViewUserControls.JournalsViewUserControl.del_TopCkBoxChecked(JournalsViewObj_evt_TopCkBoxChecked);
                        return JournalsViewObj;
                    case "JournalViewUserControl":
                        SysPreviewControls.UserControls.Journal.DetailJournalView JournalViewObj = new SysPreviewControls.UserControls.Journal.DetailJournalView();
                        JournalViewObj.EventGetSelectedAttachmentData += new SysPreviewControls.UserControls.Journal.DetailJournalView.GetAttachmentData(JournalViewObj_EventGetSelectedAttachmentData);
                        return JournalViewObj;
                }
            }
            catch (Exception ex)
            {
                LogObj.LogError(CLASS_NAME, "GetViewObject", ex);
            }
            // Reached for an unknown name or after a failure. DisplayView still stores this null
            // under the name, so the key exists in ViewDict but holds no view; ClearUserControls
            // tests for that before using a view.
            return null;
        }

        private static void JournalsViewObj_evt_RightClick(object p_JournalId, Int32 RowIndex, Int32 ColumnIndex)
        {
            try
            {
                // Shows the context menu for the item id that the list passed up; the row and
                // column are not used.
                OutlookStyleUIObj.ShowContextMenu(p_JournalId);

            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "MailsViewObj_evt_RightClick", ExceptionObj);
            }

        }

        /// <summary>
        /// The notes, tasks, contacts, calendars and mails lists follow the journal handler's
        /// pattern, each passing its clicked item id through as an object.
        /// </summary>
        private static void NotesViewObj_evt_RightClick(object p_NoteId, Int32 RowIndex, Int32 ColumnIndex)
        {
            try
            {
                OutlookStyleUIObj.ShowContextMenu(p_NoteId);

            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "MailsViewObj_evt_RightClick", ExceptionObj);
            }
        }

        private static void TasksViewObj_evt_RightClick(object p_TaskId, Int32 RowIndex, Int32 ColumnIndex)
        {
            try
            {
                OutlookStyleUIObj.ShowContextMenu(p_TaskId);

            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "MailsViewObj_evt_RightClick", ExceptionObj);
            }

        }

        private static void ContactsViewObj_evt_RightClick(object p_ContactId, Int32 RowIndex, Int32 ColumnIndex)
        {
            try
            {
                OutlookStyleUIObj.ShowContextMenu(p_ContactId);

            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "MailsViewObj_evt_RightClick", ExceptionObj);
            }

        }

        private static void CalendarsViewObj_evt_RightClick(object p_CalendarId, Int32 RowIndex, Int32 ColumnIndex)
        {
            try
            {
                OutlookStyleUIObj.ShowContextMenu(p_CalendarId);

            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "MailsViewObj_evt_RightClick", ExceptionObj);
            }
        }

        private static void MailsViewObj_evt_RightClick(Object p_MailId, Int32 RowIndex, Int32 ColumnIndex)
        {
            try
            {
                OutlookStyleUIObj.ShowContextMenu(p_MailId);
                
            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "MailsViewObj_evt_RightClick", ExceptionObj);
            }
        }

        /// <summary>
        /// Header-box ticks from each list are forwarded to the tree of the same item kind; each of
        /// these handlers names its own tree.
        /// </summary>
        private static void JournalsViewObj_evt_TopCkBoxChecked(bool p_Checked)
        {
            try
            {
                OutlookStyleUIObj.CheckSelectedTreeViewNode(Common.TreeName.sysTreeView_Journal, p_Checked);
            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "JournalsViewObj_evt_TopCkBoxChecked", ExceptionObj);
            }
        }

        private static void NotesViewObj_evt_TopCkBoxChecked(bool p_Checked)
        {
            try
            {
                OutlookStyleUIObj.CheckSelectedTreeViewNode(Common.TreeName.sysTreeView_Notes, p_Checked);
            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "NotesViewObj_evt_TopCkBoxChecked", ExceptionObj);
            }
        }

        private static void TasksViewObj_evt_TopCkBoxChecked(bool p_Checked)
        {
            try
            {
                OutlookStyleUIObj.CheckSelectedTreeViewNode(Common.TreeName.sysTreeView_Tasks, p_Checked);
            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "TasksViewObj_evt_TopCkBoxChecked", ExceptionObj);
            }

        }

        private static void ContactsViewObj_evt_TopCkBoxChecked(bool p_Checked)
        {
            try
            {
                OutlookStyleUIObj.CheckSelectedTreeViewNode(Common.TreeName.sysTreeView_Contacts, p_Checked);
            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "ContactsViewObj_evt_TopCkBoxChecked", ExceptionObj);
            }
        }

        private static void CalendarsViewObj_evt_TopCkBoxChecked(bool p_Checked)
        {
            try
            {
                OutlookStyleUIObj.CheckSelectedTreeViewNode(Common.TreeName.sysTreeView_Calendar, p_Checked);
            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "CalendarsViewObj_evt_TopCkBoxChecked", ExceptionObj);
            }

        }

        private static void MailsViewObj_evt_TopCkBoxChecked(bool p_Checked)
        {
            try
            {
                OutlookStyleUIObj.CheckSelectedTreeViewNode(Common.TreeName.sysTreeView_Mails, p_Checked);
            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "MailsViewObj_evt_TopCkBoxChecked", ExceptionObj);
            }
            
        }


        /// <summary>
        /// converts the streamable byteArray to byte array
        /// </summary>
        /// <param name="SelectedAttachmentID">id of the selected attachment</param>
        /// <returns>returns byte array type attachment</returns>
        private static byte[] TaskViewObj_EventGetSelectedAttachmentData(Object SelectedAttachmentID)
        {
            try
            {
                // A value of any other type makes this cast throw; the catch logs it and the
                // detail view receives null instead of bytes.
                AttachmentID fAttachmentID = ((AttachmentID)SelectedAttachmentID);

                // The owning reader is found through the id chain attachment, item, folder,
                // mailbox, reader GUID. A reader that has been removed makes the lookup throw, and
                // the handler then returns null.
                IReader2 ReaderObj = m_ReaderId_ReaderObj[fAttachmentID.m_objItemID.m_objFolderID.m_objMailboxId.m_strReaderID];
                Attachment AttachmentObj = ReaderObj.GetAttachment(fAttachmentID);
                return AttachmentObj.AsArray; //attachment streamable array

            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "TaskViewObj_EventGetSelectedAttachmentData", ExceptionObj);
            }
            return null;
        }

        /// <summary>
        /// Same reader lookup and attachment read as the task handler, for attachments opened in
        /// the journal detail view.
        /// </summary>
        private static byte[] JournalViewObj_EventGetSelectedAttachmentData(Object SelectedAttachmentID)
        {
            try
            {
                AttachmentID fAttachmentID = ((AttachmentID)SelectedAttachmentID);

                IReader2 ReaderObj = m_ReaderId_ReaderObj[fAttachmentID.m_objItemID.m_objFolderID.m_objMailboxId.m_strReaderID];
                Attachment AttachmentObj = ReaderObj.GetAttachment(fAttachmentID);
                return AttachmentObj.AsArray; //attachment streamable array
            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "JournalViewObj_EventGetSelectedAttachmentData", ExceptionObj);
            }
            return null;
        }

        /// <summary>
        /// Same lookup as the task handler, for attachments opened in the calendar detail view.
        /// </summary>
        private static byte[] CalendarViewObj_EventGetSelectedAttachmentData(Object SelectedAttachmentID)
        {
            try
            {
                AttachmentID fAttachmentID = ((AttachmentID)SelectedAttachmentID);

                IReader2 ReaderObj = m_ReaderId_ReaderObj[fAttachmentID.m_objItemID.m_objFolderID.m_objMailboxId.m_strReaderID];
                Attachment AttachmentObj = ReaderObj.GetAttachment(fAttachmentID);
                return AttachmentObj.AsArray; //attachment streamable array
                

            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "CalendarViewObj_EventGetSelectedAttachmentData", ExceptionObj);
            }
            return null;
        }
        /// <summary>
        /// Gives the calendar detail view the recurrence pattern of the item it shows.
        /// </summary>
        private static string CalendarViewObj_EventGetRecurrenceData()
        {
            try
            {
                // Null until a calendar item has been previewed, in which case the view gets null.
                // Clearing the views does not reset this field, so the answer is the pattern of
                // the last calendar item loaded.
                if (m_PreviewedAppointment != null)
                    return m_PreviewedAppointment.RecurrenceString;
            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "CalendarViewObj_EventGetRecurrenceData", ExceptionObj);
            }
            return null;
        }

        /// <summary>
        /// assigns the folder paths required by the preview tab control
        /// </summary>
        /// <param name="MailViewObj"></param>
        private static void SetMailPreviewTabCtrlProperties(SysMailPreviewTabControl MailViewObj)
        {
            try
            {
                // The AppDirPath given here is the same folder that ClearTempFiles empties before
                // each mail preview and that Scan hands to readers as their destination path.
                SysPreviewTabControl.AppDestinationPath = Common.Strings.AppDirPath;
                SysPreviewTabControl.PreviewFolderPath = UserInput.TempFolderPath;
                SysPreviewTabControl.Image_NoPreviewAvailableFilePath = UserInput.NoPreviewAvailableFilePath;
                SysPreviewTabControl.DSOFramerDllPath = UserInput.DSOFramerDllPath;
                SysMailPreviewTabControl.AttachmentIconPathXML = UserInput.AttachmentIconXMLFIlePath;
            }
            catch (Exception excep)
            {
                LogObj.LogError(CLASS_NAME, "MailViewObj_OnRequestItem", excep);

            }
        }
        /// <summary>
        /// returns the attachment byte array once the user clicks on it
        /// </summary>
        /// <param name="p_itemID"></param>
        /// <returns></returns>
        private static object MailViewObj_OnRequestItem(object p_itemID)
        {
            try
            {
                // Same id chain as the detail views' attachment handlers; a wrong id type or a
                // removed reader ends in the catch and a null result for the control.
                AttachmentID fAttachmentID = ((AttachmentID)p_itemID);

                // Returns the whole Attachment object, not just its bytes, because the mail
                // preview control wants the object.
                IReader2 ObjReader = m_ReaderId_ReaderObj[fAttachmentID.m_objItemID.m_objFolderID.m_objMailboxId.m_strReaderID];
                Attachment AttachmentObj = ObjReader.GetAttachment(fAttachmentID);
                return AttachmentObj;

            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "MailViewObj_OnRequestItem", ExceptionObj);
            }
            return null;
        }

        /// <summary>
        /// Keeps the comment saved in the Comments tab under the previewed mail's unique id.
        /// </summary>
        private static void MailViewObj_OnSubmitComments(string p_strComment)
        {
            try
            {
                // Before any mail has been previewed there is no id, so the comment is dropped.
                // Saving again for the same mail replaces the text: saving "a" and then "b" leaves
                // only "b".
                if (m_PreviewedItemId != null)
                    m_ItemId_Comment[m_PreviewedItemId] = p_strComment;
            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "MailViewObj_OnSubmitComments", ExceptionObj);
            }
        }

        /// <summary>
        /// Gives the Comments tab the comment kept for the previewed mail, or an empty text.
        /// </summary>
        private static string MailViewObj_OnGetComments()
        {
            string strComment = null;
            try
            {
                // TryGetValue leaves strComment null when the mail has no saved comment, and the
                // return then turns that null into an empty text.
                if (m_PreviewedItemId != null)
                    m_ItemId_Comment.TryGetValue(m_PreviewedItemId, out strComment);
            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "MailViewObj_OnGetComments", ExceptionObj);
            }
            return strComment ?? string.Empty;
        }

        /// <summary>
        /// Loads the selected journal entry from its owning reader and shows it in the journal
        /// detail view; on any failure the detail view keeps what it showed before.
        /// </summary>
        private static void JournalsViewObj_eGetJournalObject(object p_JournalObj)
        {
            try
            {
                // Null occurs when no row is selected. Nothing is previewed in that case.
                if (null == p_JournalObj)
                {
                    LogObj.LogError(CLASS_NAME, "JournalsViewObj_eGetJournalObject", "Note object is null");
                    return;
                }
                JournalID fJournalID = (JournalID)p_JournalObj;
                // The owning reader comes from the reader id inside the entry's folder id; for a
                // removed file this indexer throws, and the catch only logs it.
                IReader2 ReaderObj = m_ReaderId_ReaderObj[((GenericItemID)fJournalID).m_objFolderID.m_objMailboxId.m_strReaderID];
                GetParams ParamObj = new GetParams();
                // CONTENT_ONLY is enough for the preview. Only mails are fetched with Mode.ALL.
                ParamObj.EnumMode = Mode.CONTENT_ONLY;
                JournalItem JournalObj = ReaderObj.GetJournal(ParamObj, fJournalID);
                // The detail view is taken from ViewDict by its name, so DisplayView must already
                // have created it.
                SysPreviewControls.UserControls.Journal.DetailJournalView DetailJournalViewObj = (SysPreviewControls.UserControls.Journal.DetailJournalView)ViewDict["JournalViewUserControl"];
                DetailJournalViewObj.AssignValues(JournalObj);
            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "JournalsViewObj_eGetJournalObject", ExceptionObj);
            }
        }

        /// <summary>
        /// Same flow as the journal handler, for notes: null is logged and ignored, otherwise the
        /// note is read with CONTENT_ONLY and shown in the note detail view.
        /// </summary>
        private static void NotesViewObj_eGetNoteObject(object p_NoteObj)
        {
            try
            {
                if (null == p_NoteObj)
                {
                    LogObj.LogError(CLASS_NAME, "NotesViewObj_eGetNoteObject", "Note object is null");
                    return;
                }
                NoteID NoteIDObj = (NoteID)p_NoteObj;
                IReader2 ReaderObj = m_ReaderId_ReaderObj[((GenericItemID)NoteIDObj).m_objFolderID.m_objMailboxId.m_strReaderID];
                GetParams ParamObj = new GetParams();
                ParamObj.EnumMode = Mode.CONTENT_ONLY;
                NoteItem NoteObj = ReaderObj.GetNote(ParamObj, NoteIDObj);
                SysPreviewControls.UserControls.DetailNoteView DetailNoteViewObj = (SysPreviewControls.UserControls.DetailNoteView)ViewDict["NoteViewUserControl"];
                DetailNoteViewObj.AssignValues(NoteObj);
            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "NotesViewObj_eGetNoteObject", ExceptionObj);
            }
        }

        /// <summary>
        /// Loads the selected calendar item for the calendar detail view and keeps it as the item
        /// whose recurrence pattern the view may ask for later.
        /// </summary>
        private static void CalendarsViewObj_eGetCalendarObject(object p_CalendarObj)
        {
            IReader2 ReaderObj;
            try
            {
                // Unlike the journal and note handlers, a null selection returns here without a
                // log entry.
                if (null == p_CalendarObj)
                {
                    return;
                }
                AppointmentID AppointIDObj = (AppointmentID)p_CalendarObj;
                ReaderObj = m_ReaderId_ReaderObj[((GenericItemID)AppointIDObj).m_objFolderID.m_objMailboxId.m_strReaderID];
                GetParams ParamObj = new GetParams();
                ParamObj.EnumMode = Mode.CONTENT_ONLY;
                AppointmentItem AppointObj = ReaderObj.GetCalendar(ParamObj, AppointIDObj);
                // Stored before the view is filled, so any recurrence request the view makes is
                // answered for this item and not the one shown before.
                m_PreviewedAppointment = AppointObj;
                SysPreviewControls.UserControls.Task.DetailCalendarView DetailCalendarViewObj = (SysPreviewControls.UserControls.Task.DetailCalendarView)ViewDict["CalendarViewUserControl"];
                DetailCalendarViewObj.AssignValues(AppointObj);

            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "CalendarsViewObj_eGetCalendarObject", ExceptionObj);
            }
        }

        /// <summary>
        /// Loads the selected task with CONTENT_ONLY from its reader and shows it in the task
        /// detail view; a null selection returns without a log entry.
        /// </summary>
        private static void TasksViewObj_eGetTaskObject(object p_TaskIdObj)
        {
            IReader2 ReaderObj;
            try
            {
                if (null == p_TaskIdObj)
                {
                    return;
                }
                TaskID TaskIDObj = (TaskID)p_TaskIdObj;
                ReaderObj = m_ReaderId_ReaderObj[((GenericItemID)TaskIDObj).m_objFolderID.m_objMailboxId.m_strReaderID];
                GetParams ParamObj = new GetParams();
                ParamObj.EnumMode = Mode.CONTENT_ONLY;
                TaskItem TaskObj = ReaderObj.GetTask(ParamObj, TaskIDObj);
                SysPreviewControls.UserControls.Task.DetailTaskView TaskViewObj = (SysPreviewControls.UserControls.Task.DetailTaskView)ViewDict["TaskViewUserControl"];
                TaskViewObj.AssignValues(TaskObj);
            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "TasksViewObj_eGetTaskObject", ExceptionObj);
            }
        }

        private static void ContactsViewObj_eGetContactObject(object p_ContactIdObj)
        {
            // Any id of another type, null included, matches neither test below, so nothing is
            // shown and nothing is logged.
            IReader2 ReaderObj;
            try
            {
                // Contacts and distribution lists share one list and one detail view, so the id
                // type decides which reader call is made.
                if (p_ContactIdObj is ContactID)
                {
                    ContactID objContactId = (ContactID)p_ContactIdObj;
                    ReaderObj = m_ReaderId_ReaderObj[((GenericItemID)objContactId).m_objFolderID.m_objMailboxId.m_strReaderID];
                    GetParams ParamObj = new GetParams();
                    ParamObj.EnumMode = Mode.CONTENT_ONLY;
                    ContactItem ContactObj = ReaderObj.GetContact(ParamObj, objContactId);
                    SysPreviewControls.UserControls.Contacts.DetailContactView ContactsViewObj = (SysPreviewControls.UserControls.Contacts.DetailContactView)ViewDict["ContactViewUserControl"];
                    ContactsViewObj.AssignValues(ContactObj, null);
                }
                else if (p_ContactIdObj is DistributionListID)
                {
                    DistributionListID objDlId = (DistributionListID)p_ContactIdObj;
                    ReaderObj = m_ReaderId_ReaderObj[((GenericItemID)objDlId).m_objFolderID.m_objMailboxId.m_strReaderID];
                    GetParams ParamObj = new GetParams();
                    ParamObj.EnumMode = Mode.CONTENT_ONLY;
                    DistListItem DlObj = ReaderObj.GetDistributionList(ParamObj, objDlId);
                    SysPreviewControls.UserControls.Contacts.DetailContactView DLViewObj = (SysPreviewControls.UserControls.Contacts.DetailContactView)ViewDict["ContactViewUserControl"];
                    DLViewObj.AssignValues(DlObj, null);
                }
            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "ContactsViewObj_eGetContactObject", ExceptionObj);
            }
        }

        /// <summary>
        /// Loads the selected mail and records its unique id for the Comments tab. There is no null
        /// test here: a null selection fails at the reader lookup and is only logged.
        /// </summary>
        private static void MailsViewObj_eGetMailObject(Object p_MailIdObj)
        {
            IReader2 ReaderObj;

            try
            {
                MailID fMailID = (MailID)p_MailIdObj;
                ReaderObj = m_ReaderId_ReaderObj[((GenericItemID)fMailID).m_objFolderID.m_objMailboxId.m_strReaderID];
                GetParams gpObj = new GetParams();
                gpObj.EnumMode = TORTEZA.MailExaminerCommon.Mode.ALL;
                //clear the temp files on all requests by user, there is no way to know whether the user has finished 
                //viewing or preparing the attachment for the mail passed 18/01/2013
                ClearTempFiles();
                // Set before the mail is read, so from now on the Comments tab reads and saves its
                // text under this mail's id.
                m_PreviewedItemId = fMailID.GetUniqueID();
                Mail MailObj = ReaderObj.GetMail(gpObj, fMailID);
                SysMailPreviewTabControl MailViewObj = (SysMailPreviewTabControl)ViewDict["MailViewUserControl"];
                MailViewObj.SetObjectToView(MailObj);
            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "MailsViewObj_eGetMailObject", ExceptionObj);
            }
        }

        /// <summary>
        /// Deletes the files in the temp folder and in the app directory. Failures on single files,
        /// for example a file still open in a preview, are ignored so that the rest are still
        /// removed.
        /// </summary>
        private static void ClearTempFiles()
        {
            try
            {
                // Only files directly inside each folder are deleted; Directory.GetFiles is not
                // recursive here, so subfolders and their contents stay.
                if (Directory.Exists(UserInput.TempFolderPath))
                {
                    string[] filePaths = Directory.GetFiles(UserInput.TempFolderPath);
                    foreach (string FilePath in filePaths)
                    {
                        try
                        {
                            File.Delete(FilePath);
                        }
                        catch (Exception)
                        {

                        }
                    }
                }
                // AppDirPath is also the destination folder Scan gives each reader, so files a
                // reader places directly in that folder are deleted here too.
                if (Directory.Exists(Common.Strings.AppDirPath))
                {
                    string[] filePaths = Directory.GetFiles(Common.Strings.AppDirPath);
                    foreach (string FilePath in filePaths)
                    {
                        try
                        {
                            File.Delete(FilePath);
                        }
                        catch (Exception)
                        {

                        }
                    }
                }
            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "ClearTempFiles", ExceptionObj);
            }
        }

        /// <summary>
        /// Copies parent and container from the attributes onto the view. The attribute subtype
        /// must match the view kind, otherwise the cast throws and is logged.
        /// </summary>
        private static void AssignAttributesToView(IView MVPViewObj, ViewAttributes ViewAttrObj)
        {
            try
            {
                // A view of neither kind, including the null that GetViewObject returns on
                // failure, is left untouched.
                if (MVPViewObj is MVPWinFormView)
                {
                    ((MVPWinFormView)MVPViewObj).ViewParent = ((FormViewAttributes)ViewAttrObj).ViewParent;
                    ((MVPWinFormView)MVPViewObj).DisplayType = ((FormViewAttributes)ViewAttrObj).ViewDisplatype;
                }
                else if (MVPViewObj is MVPUserControlView)
                {
                    ((MVPUserControlView)MVPViewObj).ViewParent = ((UserControlViewAttributes)ViewAttrObj).ViewParent;
                    ((MVPUserControlView)MVPViewObj).ViewContainer = ((UserControlViewAttributes)ViewAttrObj).ViewContainer;
                }
            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "AssignAttributesToView", ExceptionObj);
            }
        }

        /// <summary>
        /// Finds the first reader entry in the protected XML whose extension list contains
        /// ScanFileExt, compared case-insensitively, and records its name in
        /// Common.Strings.ReaderName.
        /// </summary>
        private static void GetClassNameFromReaderXMLFile(out string p_FactoryClassName, out string p_DllName)
        {
            #region variable declaration
            string FactoryClassName = string.Empty;
            string DllName = string.Empty;
            #endregion
            try
            {
                {
                    // A missing file skips the search, so both outputs stay empty and
                    // Common.Strings.ReaderName keeps whatever value it had before.
                    if (File.Exists(UserInput.ReaderXmlFilePath))
                    {
                        #region check for file extn of each of the reader in the xml file 
                        FileProtection FileProtectionObj = new FileProtection();
                        // FileProtection turns the stored file into XML text; an empty result is
                        // treated like a missing file.
                        string XMlFileData = FileProtectionObj.DecryptXMLFile(UserInput.ReaderXmlFilePath);
                        if (!string.IsNullOrEmpty(XMlFileData))
                        {
                            XmlDocument XmlDoc = new XmlDocument();
                            // With no resolver, LoadXml does not fetch external DTDs or entities.
                            XmlDoc.XmlResolver = null;
                            XmlDoc.LoadXml(XMlFileData);
                            // GetElementsByTagName returns matching elements at any depth in
                            // document order, so the first matching entry in the file wins.
                            XmlNodeList XmlNodeListObj = XmlDoc.GetElementsByTagName(UserInput.ReaderXMLTagName);
                            if (XmlNodeListObj != null && XmlNodeListObj.Count > 0)
                            {
                                foreach (XmlNode nodeObj in XmlNodeListObj)
                                {
                                    // The Extensions attribute is read without a null check. An
                                    // entry lacking it throws, which ends the search and leaves
                                    // both outputs empty.
                                    if (nodeObj != null && nodeObj.Name.ToLower() == UserInput.ReaderXMLTagName.ToLower() && nodeObj.Attributes[UserInput.RdrWriXMlAttributes.Name] != null && nodeObj.Attributes[UserInput.RdrWriXMlAttributes.ClassName] != null && nodeObj.Attributes[UserInput.RdrWriXMlAttributes.Dll] != null && nodeObj.Attributes[UserInput.RdrWriXMlAttributes.Extensions].Value.ToLower().Contains(Common.Strings.ScanFileExt.ToLower()))
                                    {
                                        // Reached for the first entry whose Extensions text
                                        // contains ScanFileExt anywhere, both lowered, so
                                        // containment rather than equality decides the match.
                                        FactoryClassName = nodeObj.Attributes[UserInput.RdrWriXMlAttributes.ClassName].Value;
                                        DllName = nodeObj.Attributes[UserInput.RdrWriXMlAttributes.Dll].Value;
                                        // ReaderName is a shared static, written only when an
                                        // entry matches; a failed search leaves the earlier
                                        // reader's name in place.
                                        Common.Strings.ReaderName = nodeObj.Attributes[UserInput.RdrWriXMlAttributes.Name].Value;
                                        break;
                                    }
                                }

                            }
                        }
                        #endregion
                    }
                }
            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "GetClassNameFromReaderXMLFile", ExceptionObj);
            }
            // The out values are assigned after the try block, so on a missing file or any failure
            // they stay empty strings and the caller builds a path that ends in the folder
            // separator.
            p_FactoryClassName = FactoryClassName;
            p_DllName = DllName;
        }

        /// <summary>
        /// Like the reader lookup, but it matches the writer by its Name attribute,
        /// case-insensitively, and takes the first hit.
        /// </summary>
        private static void GetClassNameFromWriterXMLFile(string p_WriterName, out string p_FactoryClassName, out string p_DllName)
        {
            #region variable declaration
            string FactoryClassName = string.Empty;
            string DllName = string.Empty;
            #endregion
            try
            {
                // As with the reader lookup, a missing file or an empty result of the decryption
                // leaves both outputs empty.
                if (File.Exists(UserInput.WriterXmlFilePath))
                {
                    FileProtection FileProtectionObj = new FileProtection();
                    string XMlFileData = FileProtectionObj.DecryptXMLFile(UserInput.WriterXmlFilePath);
                    if (!string.IsNullOrEmpty(XMlFileData))
                    {
                        XmlDocument XmlDoc = new XmlDocument();
                        XmlDoc.XmlResolver = null;
                        XmlDoc.LoadXml(XMlFileData);
                        // The node list is not tested for null or count here; an empty list just
                        // runs the loop zero times and the outputs stay empty.
                        XmlNodeList XmlNodeListObj = XmlDoc.GetElementsByTagName(UserInput.WriterXMLTagName);
                        foreach (XmlNode nodeObj in XmlNodeListObj)
                        {
                            // For example, a requested name "Abc" matches an entry named "ABC". A
                            // null p_WriterName throws at ToLower on the first entry that has all
                            // three attributes, and the catch leaves both outputs empty.
                            if (nodeObj != null && nodeObj.Name.ToLower() == UserInput.WriterXMLTagName.ToLower() && nodeObj.Attributes[UserInput.RdrWriXMlAttributes.Name] != null && nodeObj.Attributes[UserInput.RdrWriXMlAttributes.Dll] != null && nodeObj.Attributes[UserInput.RdrWriXMlAttributes.ClassName] != null && nodeObj.Attributes[UserInput.RdrWriXMlAttributes.Name].Value.ToLower() == p_WriterName.ToLower())
                            {
                                FactoryClassName = nodeObj.Attributes[UserInput.RdrWriXMlAttributes.ClassName].Value;
                                DllName = nodeObj.Attributes[UserInput.RdrWriXMlAttributes.Dll].Value;
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "GetClassNameFromWriterXMLFile", ExceptionObj);
            }
            p_FactoryClassName = FactoryClassName;
            p_DllName = DllName;
        }

        /// <summary>
        /// Must run before IReader2.Scan so that no folder or item event is missed.
        /// </summary>
        private static void RegisterReaderEvents(IReader2 p_IReaderObj)
        {
            try
            {
                // The handlers are static and shared by every reader; each one works out its
                // reader from the ids inside the item it receives, not from the sender of the
                // event.
                p_IReaderObj.eFolderItemsCompletion += new FolderItemsCompletion(p_IReaderObj_eFolderItemsCompletion);
                p_IReaderObj.eGetMailbox += new MailboxFound(p_IReaderObj_eGetMailbox);
                p_IReaderObj.eGetFolder += new FolderFound(p_IReaderObj_eGetFolder);
                p_IReaderObj.eGetPercentage += new UpdatePercentage(p_IReaderObj_eGetPercentage);
                p_IReaderObj.eGetMail += new MailFound(p_IReaderObj_eGetMail);
                p_IReaderObj.eventCalendarFound += new TORTEZA.Reader.Reader2.CalendarFound(p_IReaderObj_eventCalendarFound);
                p_IReaderObj.eventContactFound += new TORTEZA.Reader.Reader2.ContactFound(p_IReaderObj_eventContactFound);
                p_IReaderObj.eventTaskFound += new TORTEZA.Reader.Reader2.TaskFound(p_IReaderObj_eventTaskFound);
                p_IReaderObj.eventNoteFound += new TORTEZA.Reader.Reader2.NoteFound(p_IReaderObj_eventNoteFound);
                p_IReaderObj.eventJournalFound += new TORTEZA.Reader.Reader2.JournalFound(p_IReaderObj_eventJournalFound);
                p_IReaderObj.eventDistListFound += new TORTEZA.Reader.Reader2.DistributionListFound(p_IReaderObj_eventDistListFound);
            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "RegisterReaderEvents", ExceptionObj);
            }
        }

        /// <summary>
        /// Handles items for both viewing and export. In view mode it adds a row to the table of
        /// the item's folder. In export mode it hands the item straight to the writer.
        /// </summary>
        private static void p_IReaderObj_eventDistListFound(DistListItem p_objDistList)
        {
            Folder FolderObj;
            CreateParams CrParamsObj;
            try
            {
                // Every map lookup below uses this reader id, read from the list's id through its
                // folder and mailbox ids.
                String ReaderId = ((GenericItemID)p_objDistList.DistList_ID).m_objFolderID.m_objMailboxId.m_strReaderID;
                if (!ExportFlag)  // dont create dictionary structure if export
                {
                    String tmpEntryID = GetUniqueFolderID(((GenericItemID)p_objDistList.DistList_ID).m_objFolderID); //GetuniqueFolderId appends the folders's entry id with the Reader GUID, so as to show unique folders for each reader & each folder ID as SP-1513
                    DataTable DtObj = null;
                    // First item from this reader: create its folder map and publish it as
                    // m_FoldId_Dt_Dict.
                    if (!m_ReaderId_Dict.ContainsKey(ReaderId))
                    {
                        // Contacts and distribution lists share the contacts table layout, so both
                        // kinds can sit in one folder table; the four blank values fill the
                        // phone-number columns that contact rows use.
                        DtObj = UserInput.GetDataTable("ContactsViewUserControl");
                        if (p_objDistList.Attachments != null && p_objDistList.Attachments.Count > 0) //to display attachment icon if there are any DL attachments
                        {
                            // Row layout: tick value false first, then the attachment icon or
                            // null, name, company, FileAs, four blanks, journal, categories and,
                            // last, the item id that the Tag column keeps for export.
                            DtObj.Rows.Add(false, RalneLio.Tools.OutlookComponent.Properties.Resources.Attachment, p_objDistList.DLName, p_objDistList.Company, p_objDistList.FileAs, "", "", "", "", p_objDistList.Journal, p_objDistList.Categories, p_objDistList.DistList_ID);
                        }
                        else
                        {
                            DtObj.Rows.Add(false, null, p_objDistList.DLName, p_objDistList.Company, p_objDistList.FileAs, "", "", "", "", p_objDistList.Journal, p_objDistList.Categories, p_objDistList.DistList_ID);
                        }
                        // The same map object goes into m_ReaderId_Dict below, so folder tables
                        // added for this reader later also appear through m_FoldId_Dt_Dict until
                        // another reader's first item replaces the field.
                        m_FoldId_Dt_Dict = new Dictionary<string, DataTable>();
                        m_FoldId_Dt_Dict.Add(tmpEntryID, DtObj);// add the folder entryId-key and mail data table
                        m_ReaderId_Dict.Add(ReaderId, m_FoldId_Dt_Dict);// add the readerGUID-key and folder entryId-key with TORTEZA data table
                        // Only the folder-by-folder scan shows items live. Other scan types only
                        // fill tables, which GetFolderItems shows later.
                        if (m_Readerid_ScanType[ReaderId] == ScanType.ONLY_FOLDER_BY_FOLDER)
                        {
                            // The new table becomes the list's source at once and is refreshed
                            // once, so the very first item shows without waiting for the 20-row
                            // refresh.
                            ContactsViewUserControl ContactsViewObj = (ContactsViewUserControl)ViewDict["ContactsViewUserControl"];
                            ContactsViewObj.ClearContactsViewUserCtrl();
                            ContactsViewObj.AssignDataTable(DtObj);
                            ContactsViewObj.UpdateContactsViewUserCtrl();
                        }
                    }
                    else
                    {
                        // The view is fetched for every item, but it is used only during a
                        // folder-by-folder scan.
                        ContactsViewUserControl ContactsViewObj = (ContactsViewUserControl)ViewDict["ContactsViewUserControl"];

                        // A folder not seen before for this reader gets its own table. During a
                        // folder-by-folder scan the list switches to it, so the previous folder's
                        // rows leave the display but stay in their own table.
                        if (!m_ReaderId_Dict[ReaderId].ContainsKey(tmpEntryID))
                        {
                            DtObj = UserInput.GetDataTable("ContactsViewUserControl");
                            m_ReaderId_Dict[ReaderId].Add(tmpEntryID, DtObj);// add the folder entryId-key and mail data table
                            if (m_Readerid_ScanType[ReaderId] == ScanType.ONLY_FOLDER_BY_FOLDER)
                            {
                                ContactsViewObj.ClearContactsViewUserCtrl();// clears the contacts display when folders have changed
                                ContactsViewObj.AssignDataTable(DtObj); //assigns the empty data table and the first record additions will be loaded into display
                            }
                        }
                        if (p_objDistList.Attachments != null && p_objDistList.Attachments.Count > 0) //to display attachment icon if there are any attachments
                        {
                            // The row goes into the folder's table whether or not the list shows
                            // that table, which is what lets GetFolderItems show the folder later
                            // without asking the reader.
                            m_ReaderId_Dict[ReaderId][tmpEntryID].Rows.Add(false, RalneLio.Tools.OutlookComponent.Properties.Resources.Attachment, p_objDistList.DLName, p_objDistList.Company, p_objDistList.FileAs, "", "", "", "",p_objDistList.Journal, p_objDistList.Categories, p_objDistList.DistList_ID);
                        }
                        else
                        {
                            m_ReaderId_Dict[ReaderId][tmpEntryID].Rows.Add(false, null, p_objDistList.DLName, p_objDistList.Company, p_objDistList.FileAs, "", "", "", "", p_objDistList.Journal,p_objDistList.Categories, p_objDistList.DistList_ID);
                        }

                        if (m_Readerid_ScanType[ReaderId] == ScanType.ONLY_FOLDER_BY_FOLDER)
                        {
                            // Refreshes the grid only every 20 rows to keep redraws down. For
                            // example, rows 20, 40 and 60 trigger an update, and rows 1 to 19 of a
                            // new folder stay hidden until the 20th arrives.
                            if (m_ReaderId_Dict[ReaderId][tmpEntryID].Rows.Count % 20 == 0)
                            {
                                ContactsViewObj.UpdateContactsViewUserCtrl();
                            }
                        }
                    }
                }
                else
                {
                    // Once a cancel is set, every later list that arrives is dropped without being
                    // written or counted.
                    if (m_ExpStopFlag)
                    {
                        return;
                    }
                    // Stays null unless the tree lookup below runs off the UI thread, in which
                    // case AddItem receives null as the folder.
                    FolderObj = null;
                    CrParamsObj = new CreateParams();
                    CrParamsObj.objGenericMsgItem = p_objDistList;
                    CrParamsObj.TempStorageFolderPath = UserInput.TempFolderPath;
                    if (m_ExportType == Common.ExportAs.PST)
                    {
                        // A PST export writes every item into the one destination file, so the
                        // file name is the shared one and not the item's subject.
                        CrParamsObj.DestinationFileNameWithoutExtension = m_DestFileName;
                    }
                    else if (string.IsNullOrEmpty(p_objDistList.Subject))
                    {
                        // Outside PST an empty or null subject gets a fixed name, so the writer is
                        // not handed an empty file name.
                        CrParamsObj.DestinationFileNameWithoutExtension = "no_Subject_DistributionList";
                    }
                    else
                    {
                        CrParamsObj.DestinationFileNameWithoutExtension = p_objDistList.Subject;
                    }
                    // This path uses the root destination in m_DestFolderPath, not the per-folder
                    // path the export loops keep in m_ExpInfoObj, and it sets no short folder
                    // path.
                    CrParamsObj.DestinationFolderPath = m_DestFolderPath;
                    IReader2 ObjReader = m_ReaderId_ReaderObj[ReaderId];
                    // The tree lookup needs the file path to find the folder node under the right
                    // file; a removed reader makes this indexer throw, and the list is logged and
                    // skipped.
                    string strPath = m_ReaderId_FilePath[ReaderId];
                    // Invoke is synchronous, so FolderObj is set before AddItem. When called on
                    // the UI thread, FolderObj stays null.
                    if (OutlookStyleUIObj.InvokeRequired)
                    {
                        FolderObj = (Folder)OutlookStyleUIObj.Invoke(new m_GetFolderFromTreeView(OutlookStyleUIObj.GetFolderFromTreeView), ((GenericItemID)p_objDistList.DistList_ID).m_objFolderID, strPath);
                    }
                    m_IWriterObj.AddItem(FolderObj, CrParamsObj);
                    // Counted only after AddItem returns; a list whose AddItem throws is logged by
                    // the catch and not counted.
                    ExpItmCnt++;
                    OutlookStyleUIObj.UpdateItmCntInExpPrg(Convert.ToString(ExpItmCnt));
                }
            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "p_IReaderObj_eventDistListFound", ExceptionObj);

            }
        }
      
        /// <summary>
        /// Handles each journal entry from a reader. In view mode it adds a row to the table of the
        /// entry's folder, creating the reader's folder map or the folder's table on first use; in
        /// export mode it finds the entry's folder in the tree and exports the entry.
        /// </summary>
        private static void p_IReaderObj_eventJournalFound(JournalItem p_objJournal)
        {
            try
            {
                String ReaderId = ((GenericItemID)p_objJournal.Journal_ID).m_objFolderID.m_objMailboxId.m_strReaderID;
                if (!ExportFlag)  // dont create dictionary structure if export
                {
                    String tmpEntryID = GetUniqueFolderID(((GenericItemID)p_objJournal.Journal_ID).m_objFolderID); //GetuniqueFolderId appends the folders's entry id with the Reader GUID, so as to show unique folders for each reader & each folder ID as SP-1513
                    DataTable DtObj = null;
                    if (!m_ReaderId_Dict.ContainsKey(ReaderId))
                    {
                        // Journal rows: tick false, icon or null, a blank, subject, start,
                        // duration, a blank, categories and, last, the item id for the Tag column.
                        DtObj = UserInput.GetDataTable("JournalsViewUserControl");
                        if (p_objJournal.Attachments != null && p_objJournal.Attachments.Count > 0) //to display attachment icon if there are any attachments
                        {
                            DtObj.Rows.Add(false, RalneLio.Tools.OutlookComponent.Properties.Resources.Attachment, "", p_objJournal.Subject, Convert.ToString(p_objJournal.Start), Convert.ToString(p_objJournal.Duration), "", p_objJournal.Categories, p_objJournal.Journal_ID);
                        }
                        else
                        {
                            DtObj.Rows.Add(false, null, "", p_objJournal.Subject, Convert.ToString(p_objJournal.Start), Convert.ToString(p_objJournal.Duration), "", p_objJournal.Categories, p_objJournal.Journal_ID);
                        }
                        // As in the other handlers, this one map becomes both the reader's entry
                        // in m_ReaderId_Dict and the published m_FoldId_Dt_Dict.
                        m_FoldId_Dt_Dict = new Dictionary<string, DataTable>();
                        m_FoldId_Dt_Dict.Add(tmpEntryID, DtObj);// add the folder entryId-key and mail data table
                        m_ReaderId_Dict.Add(ReaderId, m_FoldId_Dt_Dict);// add the readerGUID-key and folder entryId-key with TORTEZA data table

                        if (m_Readerid_ScanType[ReaderId] == ScanType.ONLY_FOLDER_BY_FOLDER)
                        {
                            JournalsViewUserControl JournalsViewObj = (JournalsViewUserControl)ViewDict["JournalsViewUserControl"];
                            JournalsViewObj.ClearJournalsViewUserCtrl();
                            JournalsViewObj.AssignDataTable(DtObj);
                            JournalsViewObj.UpdateJournalsViewUserCtrl();
                        }
                    }
                    else
                    {
                        JournalsViewUserControl JournalsViewObj = (JournalsViewUserControl)ViewDict["JournalsViewUserControl"];

                        if (!m_ReaderId_Dict[ReaderId].ContainsKey(tmpEntryID))
                        {
                            DtObj = UserInput.GetDataTable("JournalsViewUserControl");
                            m_ReaderId_Dict[ReaderId].Add(tmpEntryID, DtObj);// add the folder entryId-key and mail data table
                            if (m_Readerid_ScanType[ReaderId] == ScanType.ONLY_FOLDER_BY_FOLDER)
                            {
                                JournalsViewObj.ClearJournalsViewUserCtrl();// clears the journals display when folders have changed
                                JournalsViewObj.AssignDataTable(DtObj); //assigns the empty data table and the first record additions will be loaded into display
                            }
                        }
                        if (p_objJournal.Attachments != null && p_objJournal.Attachments.Count > 0) //to display attachment icon if there are any attachments
                        {
                            m_ReaderId_Dict[ReaderId][tmpEntryID].Rows.Add(false, RalneLio.Tools.OutlookComponent.Properties.Resources.Attachment, "", p_objJournal.Subject, Convert.ToString(p_objJournal.Start), Convert.ToString(p_objJournal.Duration), "", p_objJournal.Categories,p_objJournal.Journal_ID);
                        }
                        else
                        {
                            m_ReaderId_Dict[ReaderId][tmpEntryID].Rows.Add(false, null, "", p_objJournal.Subject, Convert.ToString(p_objJournal.Start), Convert.ToString(p_objJournal.Duration), "", p_objJournal.Categories,p_objJournal.Journal_ID);
                        }

                        if (m_Readerid_ScanType[ReaderId] == ScanType.ONLY_FOLDER_BY_FOLDER)
                        {
                            // Same 20-row refresh rule as for the other item kinds: with 7 rows
                            // nothing is redrawn, the 20th row triggers a refresh.
                            if (m_ReaderId_Dict[ReaderId][tmpEntryID].Rows.Count % 20 == 0)
                            {
                                JournalsViewObj.UpdateJournalsViewUserCtrl();
                            }
                        }
                    }
                }
                else
                {
                    if (m_ExpStopFlag)
                    {
                        return;
                    }
                    // The text after the last underscore is dropped before the tree lookup. An id
                    // without an underscore makes Remove throw, and the item is logged and
                    // skipped.
                    string strFolderID = ((GenericItemID)p_objJournal.Journal_ID).m_objFolderID.GetUniqueFolderID();
                    strFolderID = strFolderID.Remove(strFolderID.LastIndexOf('_'));
                    string strFolderPath = string.Empty;
                    // A removed reader throws here, and the entry is logged and not exported.
                    IReader2 ObjReader = m_ReaderId_ReaderObj[((GenericItemID)p_objJournal.Journal_ID).m_objFolderID.m_objMailboxId.m_strReaderID];

                    string strFilePath = string.Empty;
                    // The tree is searched by the trimmed folder id within the reader's own source
                    // file, so the folder node is taken from that file's branch.
                    Folder FolderObj = (Folder)OutlookStyleUIObj.GetFolderFromFolderListTreeView(strFolderID, ObjReader.m_strSrcFilePath, out strFilePath);
                    // ExportJournal reads the entry again from the reader by id, with attachments
                    // allowed, instead of using the object this event delivered.
                    ExportJournal(p_objJournal.Journal_ID, FolderObj, m_ExpInfoObj);
                }
            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "p_IReaderObj_eventJournalFound", ExceptionObj);
            }
        }

        /// <summary>
        /// Same flow as the journal handler. Notes have no attachment column, so a row holds only
        /// tick false, subject, creation time, categories and the item id.
        /// </summary>
        private static void p_IReaderObj_eventNoteFound(NoteItem p_objNote)
        {
            try
            {
                String ReaderId = ((GenericItemID)p_objNote.Note_ID).m_objFolderID.m_objMailboxId.m_strReaderID;
                if (!ExportFlag)  // dont create dictionary structure if export
                {
                    String tmpEntryID = GetUniqueFolderID(((GenericItemID)p_objNote.Note_ID).m_objFolderID); //GetuniqueFolderId appends the folders's entry id with the Reader GUID, so as to show unique folders for each reader & each folder ID as SP-1513
                    DataTable DtObj = null;
                    if (!m_ReaderId_Dict.ContainsKey(ReaderId))
                    {
                        DtObj = UserInput.GetDataTable("NotesViewUserControl");
                        DtObj.Rows.Add(false, p_objNote.Subject, Convert.ToString(p_objNote.CreationTime), p_objNote.Categories, p_objNote.Note_ID);
                        m_FoldId_Dt_Dict = new Dictionary<string, DataTable>();
                        m_FoldId_Dt_Dict.Add(tmpEntryID, DtObj);// add the folder entryId-key and mail data table
                        m_ReaderId_Dict.Add(ReaderId, m_FoldId_Dt_Dict);// add the readerGUID-key and folder entryId-key with TORTEZA data table

                        if (m_Readerid_ScanType[ReaderId] == ScanType.ONLY_FOLDER_BY_FOLDER)
                        {
                            NotesViewUserControl NotesViewObj = (NotesViewUserControl)ViewDict["NotesViewUserControl"];
                            NotesViewObj.ClearNotesViewUserCtrl();
                            NotesViewObj.AssignDataTable(DtObj);
                            NotesViewObj.UpdateNotesViewUserCtrl();
                        }
                    }
                    else
                    {
                        NotesViewUserControl NotesViewObj = (NotesViewUserControl)ViewDict["NotesViewUserControl"];

                        if (!m_ReaderId_Dict[ReaderId].ContainsKey(tmpEntryID))
                        {
                            DtObj = UserInput.GetDataTable("NotesViewUserControl");
                            m_ReaderId_Dict[ReaderId].Add(tmpEntryID, DtObj);// add the folder entryId-key and mail data table
                            if (m_Readerid_ScanType[ReaderId] == ScanType.ONLY_FOLDER_BY_FOLDER)
                            {
                                NotesViewObj.ClearNotesViewUserCtrl();// clears the Notes display when folders have changed
                                NotesViewObj.AssignDataTable(DtObj); //assigns the empty data table and the first record additions will be loaded into display
                            }
                        }
                        m_ReaderId_Dict[ReaderId][tmpEntryID].Rows.Add(false, p_objNote.Subject, Convert.ToString(p_objNote.CreationTime), p_objNote.Categories, p_objNote.Note_ID);
                        if (m_Readerid_ScanType[ReaderId] == ScanType.ONLY_FOLDER_BY_FOLDER)
                        {
                            if (m_ReaderId_Dict[ReaderId][tmpEntryID].Rows.Count % 20 == 0)
                            {
                                NotesViewObj.UpdateNotesViewUserCtrl();
                            }
                        }
                    }
                }
                else
                {
                    if (m_ExpStopFlag)
                    {
                        return;
                    }
                    string strFolderID = ((GenericItemID)p_objNote.Note_ID).m_objFolderID.GetUniqueFolderID();
                    strFolderID = strFolderID.Remove(strFolderID.LastIndexOf('_'));
                    string strFolderPath = string.Empty;
                    IReader2 ObjReader = m_ReaderId_ReaderObj[((GenericItemID)p_objNote.Note_ID).m_objFolderID.m_objMailboxId.m_strReaderID];

                    string strFilePath = string.Empty;
                    Folder FolderObj = (Folder)OutlookStyleUIObj.GetFolderFromFolderListTreeView(strFolderID, ObjReader.m_strSrcFilePath, out strFilePath);
                    // ExportNote reads the note again by id and writes it to the folder path
                    // m_ExpInfoObj holds at that moment.
                    ExportNote(p_objNote.Note_ID, FolderObj, m_ExpInfoObj);
                }
            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "p_IReaderObj_eventNoteFound", ExceptionObj);
            }
        }

        /// <summary>
        /// Same flow as the journal handler for tasks. Rows hold tick false, icon or null, subject,
        /// status, due date, a blank, categories, a blank and the item id.
        /// </summary>
        private static void p_IReaderObj_eventTaskFound(TaskItem p_objTask)
        {
            try
            {
                String ReaderId = ((GenericItemID)p_objTask.Task_ID).m_objFolderID.m_objMailboxId.m_strReaderID;
                if (!ExportFlag)  // dont create dictionary structure if export
                {
                    String tmpEntryID = GetUniqueFolderID(((GenericItemID)p_objTask.Task_ID).m_objFolderID); //GetuniqueFolderId appends the folders's entry id with the Reader GUID, so as to show unique folders for each reader & each folder ID as SP-1513
                    DataTable DtObj = null;
                    if (!m_ReaderId_Dict.ContainsKey(ReaderId))
                    {
                        DtObj = UserInput.GetDataTable("TasksViewUserControl");
                        if (p_objTask.Attachments != null && p_objTask.Attachments.Count > 0) //to display attachment icon if there are any attachments
                        {
                            DtObj.Rows.Add(false, RalneLio.Tools.OutlookComponent.Properties.Resources.Attachment, p_objTask.Subject,p_objTask.Status, Convert.ToString(p_objTask.DueDate),"",p_objTask.Categories,"", p_objTask.Task_ID);
                        }
                        else
                        {
                            DtObj.Rows.Add(false, null, p_objTask.Subject, p_objTask.Status, Convert.ToString(p_objTask.DueDate), "", p_objTask.Categories, "",p_objTask.Task_ID);
                        }
                        m_FoldId_Dt_Dict = new Dictionary<string, DataTable>();
                        m_FoldId_Dt_Dict.Add(tmpEntryID, DtObj);// add the folder entryId-key and mail data table
                        m_ReaderId_Dict.Add(ReaderId, m_FoldId_Dt_Dict);// add the readerGUID-key and folder entryId-key with TORTEZA data table

                        if (m_Readerid_ScanType[ReaderId] == ScanType.ONLY_FOLDER_BY_FOLDER)
                        {
                            TasksViewUserControl TasksViewObj = (TasksViewUserControl)ViewDict["TasksViewUserControl"];
                            TasksViewObj.ClearTasksViewUserCtrl();
                            TasksViewObj.AssignDataTable(DtObj);
                            TasksViewObj.UpdateTasksViewUserCtrl();
                        }
                    }
                    else
                    {
                        TasksViewUserControl TasksViewObj = (TasksViewUserControl)ViewDict["TasksViewUserControl"];

                        if (!m_ReaderId_Dict[ReaderId].ContainsKey(tmpEntryID))
                        {
                            DtObj = UserInput.GetDataTable("TasksViewUserControl");
                            m_ReaderId_Dict[ReaderId].Add(tmpEntryID, DtObj);// add the folder entryId-key and mail data table
                            if (m_Readerid_ScanType[ReaderId] == ScanType.ONLY_FOLDER_BY_FOLDER)
                            {
                                TasksViewObj.ClearTasksViewUserCtrl();// clears the Tasks display when folders have changed
                                TasksViewObj.AssignDataTable(DtObj); //assigns the empty data table and the first record additions will be loaded into display
                            }
                        }
                        if (p_objTask.Attachments != null && p_objTask.Attachments.Count > 0) //to display attachment icon if there are any attachments
                        {
                            m_ReaderId_Dict[ReaderId][tmpEntryID].Rows.Add(false, RalneLio.Tools.OutlookComponent.Properties.Resources.Attachment, p_objTask.Subject, p_objTask.Status, Convert.ToString(p_objTask.DueDate),"", p_objTask.Categories,"", p_objTask.Task_ID);
                        }
                        else
                        {
                            m_ReaderId_Dict[ReaderId][tmpEntryID].Rows.Add(false, null, p_objTask.Subject, p_objTask.Status, Convert.ToString(p_objTask.DueDate),"", p_objTask.Categories,"", p_objTask.Task_ID);
                        }

                        if (m_Readerid_ScanType[ReaderId] == ScanType.ONLY_FOLDER_BY_FOLDER)
                        {
                            if (m_ReaderId_Dict[ReaderId][tmpEntryID].Rows.Count % 20 == 0)
                            {
                                TasksViewObj.UpdateTasksViewUserCtrl();
                            }
                        }
                    }
                }
                else
                {
                    if (m_ExpStopFlag)
                    {
                        return;
                    }
                    string strFolderID = ((GenericItemID)p_objTask.Task_ID).m_objFolderID.GetUniqueFolderID();
                    strFolderID = strFolderID.Remove(strFolderID.LastIndexOf('_'));
                    string strFolderPath = string.Empty;
                    IReader2 ObjReader = m_ReaderId_ReaderObj[((GenericItemID)p_objTask.Task_ID).m_objFolderID.m_objMailboxId.m_strReaderID];

                    string strFilePath = string.Empty;
                    Folder FolderObj = (Folder)OutlookStyleUIObj.GetFolderFromFolderListTreeView(strFolderID, ObjReader.m_strSrcFilePath, out strFilePath);
                    ExportTask(p_objTask.Task_ID, FolderObj, m_ExpInfoObj);
                }
            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "p_IReaderObj_eventTaskFound", ExceptionObj);
            }
        }

        /// <summary>
        /// Same flow as the journal handler for contacts. Rows hold tick false, icon or null, full
        /// name, company, FileAs, business phone, business fax, home phone, mobile, journal,
        /// categories and the item id; distribution-list rows follow this layout.
        /// </summary>
        private static void p_IReaderObj_eventContactFound(ContactItem p_objContact)
        {
            try
            {
                String ReaderId = ((GenericItemID)p_objContact.Contact_ID).m_objFolderID.m_objMailboxId.m_strReaderID;
                if (!ExportFlag)  // dont create dictionary structure if export
                {
                    String tmpEntryID = GetUniqueFolderID(((GenericItemID)p_objContact.Contact_ID).m_objFolderID); //GetuniqueFolderId appends the folders's entry id with the Reader GUID, so as to show unique folders for each reader & each folder ID as SP-1513
                    DataTable DtObj = null;
                    if (!m_ReaderId_Dict.ContainsKey(ReaderId))
                    {
                        DtObj = UserInput.GetDataTable("ContactsViewUserControl");
                        if (p_objContact.Attachments != null && p_objContact.Attachments.Count > 0) //to display attachment icon if there are any attachments
                        {
                            DtObj.Rows.Add(false, RalneLio.Tools.OutlookComponent.Properties.Resources.Attachment, p_objContact.FullName, p_objContact.CompanyName, p_objContact.FileAs, p_objContact.BusinessTelephoneNumber, p_objContact.BusinessFaxNumber, p_objContact.HomeTelephoneNumber, p_objContact.MobileTelephoneNumber,p_objContact.Journal, p_objContact.Categories, p_objContact.Contact_ID);
                        }
                        else
                        {
                            DtObj.Rows.Add(false, null, p_objContact.FullName, p_objContact.CompanyName, p_objContact.FileAs, p_objContact.BusinessTelephoneNumber, p_objContact.BusinessFaxNumber, p_objContact.HomeTelephoneNumber, p_objContact.MobileTelephoneNumber,p_objContact.Journal, p_objContact.Categories, p_objContact.Contact_ID);
                        }
                        m_FoldId_Dt_Dict = new Dictionary<string, DataTable>();
                        m_FoldId_Dt_Dict.Add(tmpEntryID, DtObj);// add the folder entryId-key and mail data table
                        m_ReaderId_Dict.Add(ReaderId, m_FoldId_Dt_Dict);// add the readerGUID-key and folder entryId-key with TORTEZA data table

                        if (m_Readerid_ScanType[ReaderId] == ScanType.ONLY_FOLDER_BY_FOLDER)
                        {
                            ContactsViewUserControl ContactsViewObj = (ContactsViewUserControl)ViewDict["ContactsViewUserControl"];
                            ContactsViewObj.ClearContactsViewUserCtrl();
                            ContactsViewObj.AssignDataTable(DtObj);
                            ContactsViewObj.UpdateContactsViewUserCtrl();
                        }
                    }
                    else
                    {
                        ContactsViewUserControl ContactsViewObj = (ContactsViewUserControl)ViewDict["ContactsViewUserControl"];

                        if (!m_ReaderId_Dict[ReaderId].ContainsKey(tmpEntryID))
                        {
                            DtObj = UserInput.GetDataTable("ContactsViewUserControl");
                            m_ReaderId_Dict[ReaderId].Add(tmpEntryID, DtObj);// add the folder entryId-key and mail data table
                            if (m_Readerid_ScanType[ReaderId] == ScanType.ONLY_FOLDER_BY_FOLDER)
                            {
                                ContactsViewObj.ClearContactsViewUserCtrl();// clears the contacts display when folders have changed
                                ContactsViewObj.AssignDataTable(DtObj); //assigns the empty data table and the first record additions will be loaded into display
                            }
                        }
                        if (p_objContact.Attachments != null && p_objContact.Attachments.Count > 0) //to display attachment icon if there are any attachments
                        {
                            m_ReaderId_Dict[ReaderId][tmpEntryID].Rows.Add(false, RalneLio.Tools.OutlookComponent.Properties.Resources.Attachment,p_objContact.FullName, p_objContact.CompanyName, p_objContact.FileAs, p_objContact.BusinessTelephoneNumber, p_objContact.BusinessFaxNumber, p_objContact.HomeTelephoneNumber, p_objContact.MobileTelephoneNumber,p_objContact.Journal, p_objContact.Categories,p_objContact.Contact_ID);
                        }
                        else
                        {
                            m_ReaderId_Dict[ReaderId][tmpEntryID].Rows.Add(false, null, p_objContact.FullName, p_objContact.CompanyName, p_objContact.FileAs, p_objContact.BusinessTelephoneNumber, p_objContact.BusinessFaxNumber, p_objContact.HomeTelephoneNumber, p_objContact.MobileTelephoneNumber, p_objContact.Journal, p_objContact.Categories,p_objContact.Contact_ID);
                        }

                        if (m_Readerid_ScanType[ReaderId] == ScanType.ONLY_FOLDER_BY_FOLDER)
                        {
                            if (m_ReaderId_Dict[ReaderId][tmpEntryID].Rows.Count % 20 == 0)
                            {
                                ContactsViewObj.UpdateContactsViewUserCtrl();
                            }
                        }
                    }
                }
                else
                {
                    if (m_ExpStopFlag)
                    {
                        return;
                    }
                    string strFolderID = ((GenericItemID)p_objContact.Contact_ID).m_objFolderID.GetUniqueFolderID();
                    strFolderID = strFolderID.Remove(strFolderID.LastIndexOf('_'));
                    string strFolderPath = string.Empty;
                    IReader2 ObjReader = m_ReaderId_ReaderObj[((GenericItemID)p_objContact.Contact_ID).m_objFolderID.m_objMailboxId.m_strReaderID];

                    string strFilePath = string.Empty;
                    Folder FolderObj = (Folder)OutlookStyleUIObj.GetFolderFromFolderListTreeView(strFolderID, ObjReader.m_strSrcFilePath, out strFilePath);
                    // Only contacts go through ExportContact; distribution lists found while
                    // exporting are written by their own handler.
                    ExportContact(p_objContact.Contact_ID, FolderObj, m_ExpInfoObj);
                }
            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "p_IReaderObj_eventContactFound", ExceptionObj);
            }
        }

        /// <summary>
        /// Same flow as the journal handler for calendar items. Rows hold tick false, icon or null,
        /// subject, location, start, end, a blank, categories and the item id.
        /// </summary>
        private static void p_IReaderObj_eventCalendarFound(AppointmentItem p_objAppointment)
        {
            try
            {
                String ReaderId = ((GenericItemID)p_objAppointment.Appointment_ID).m_objFolderID.m_objMailboxId.m_strReaderID;
                if (!ExportFlag)  // dont create dictionary structure if export
                {
                    String tmpEntryID = GetUniqueFolderID(((GenericItemID)p_objAppointment.Appointment_ID).m_objFolderID); //GetuniqueFolderId appends the folders's entry id with the Reader GUID, so as to show unique folders for each reader & each folder ID as SP-1513
                    DataTable DtObag = null;
                    if (!m_ReaderId_Dict.ContainsKey(ReaderId))
                    {
                        DtObag = UserInput.GetDataTable("CalendarsViewUserControl");
                        if (p_objAppointment.Attachments != null && p_objAppointment.Attachments.Count > 0) //to display attachment icon if there are any attachments
                        {
                            DtObag.Rows.Add(false, RalneLio.Tools.OutlookComponent.Properties.Resources.Attachment, p_objAppointment.Subject, p_objAppointment.Location, Convert.ToString(p_objAppointment.Start), Convert.ToString(p_objAppointment.End),"",p_objAppointment.Categories, p_objAppointment.Appointment_ID);
                        }
                        else
                        {
                            DtObag.Rows.Add(false, null, p_objAppointment.Subject, p_objAppointment.Location, Convert.ToString(p_objAppointment.Start), Convert.ToString(p_objAppointment.End),"",p_objAppointment.Categories, p_objAppointment.Appointment_ID);
                        }
                        m_FoldId_Dt_Dict = new Dictionary<string, DataTable>();
                        m_FoldId_Dt_Dict.Add(tmpEntryID, DtObag);// add the folder entryId-key and mail data table
                        m_ReaderId_Dict.Add(ReaderId, m_FoldId_Dt_Dict);// add the readerGUID-key and folder entryId-key with TORTEZA data table

                        if (m_Readerid_ScanType[ReaderId] == ScanType.ONLY_FOLDER_BY_FOLDER)
                        {
                            CalendarsViewUserControl CalendarsViewObj = (CalendarsViewUserControl)ViewDict["CalendarsViewUserControl"];
                            CalendarsViewObj.ClearCalendarViewUserCtrl();
                            CalendarsViewObj.AssignDataTable(DtObag);
                            CalendarsViewObj.UpdateCalendarsViewUserCtrl();
                        }
                    }
                    else
                    {
                        CalendarsViewUserControl CalendarsViewObj = (CalendarsViewUserControl)ViewDict["CalendarsViewUserControl"];

                        if (!m_ReaderId_Dict[ReaderId].ContainsKey(tmpEntryID))
                        {
                            DtObag = UserInput.GetDataTable("CalendarsViewUserControl");
                            m_ReaderId_Dict[ReaderId].Add(tmpEntryID, DtObag);// add the folder entryId-key and mail data table
                            if (m_Readerid_ScanType[ReaderId] == ScanType.ONLY_FOLDER_BY_FOLDER)
                            {
                                CalendarsViewObj.ClearCalendarViewUserCtrl();// clears the calendars display when folders have changed
                                CalendarsViewObj.AssignDataTable(DtObag); //assigns the empty data table and the first record additions will be loaded into display
                            }
                        }
                        if (p_objAppointment.Attachments != null && p_objAppointment.Attachments.Count > 0) //to display attachment icon if there are any attachments
                        {
                            m_ReaderId_Dict[ReaderId][tmpEntryID].Rows.Add(false, RalneLio.Tools.OutlookComponent.Properties.Resources.Attachment, p_objAppointment.Subject, p_objAppointment.Location, Convert.ToString(p_objAppointment.Start), Convert.ToString(p_objAppointment.End),"",p_objAppointment.Categories, p_objAppointment.Appointment_ID);
                        }
                        else
                        {
                            m_ReaderId_Dict[ReaderId][tmpEntryID].Rows.Add(false, null, p_objAppointment.Subject, p_objAppointment.Location, Convert.ToString(p_objAppointment.Start), Convert.ToString(p_objAppointment.End), "", p_objAppointment.Categories,p_objAppointment.Appointment_ID);
                        }

                        if (m_Readerid_ScanType[ReaderId] == ScanType.ONLY_FOLDER_BY_FOLDER)
                        {
                            if (m_ReaderId_Dict[ReaderId][tmpEntryID].Rows.Count % 20 == 0)
                            {
                                CalendarsViewObj.UpdateCalendarsViewUserCtrl();
                            }
                        }
                    }
                }
                else
                {
                    if (m_ExpStopFlag)
                    {
                        return;
                    }
                    string strFolderID = ((GenericItemID)p_objAppointment.Appointment_ID).m_objFolderID.GetUniqueFolderID();
                    strFolderID = strFolderID.Remove(strFolderID.LastIndexOf('_'));
                    string strFolderPath = string.Empty;
                    IReader2 ObjReader = m_ReaderId_ReaderObj[((GenericItemID)p_objAppointment.Appointment_ID).m_objFolderID.m_objMailboxId.m_strReaderID];

                    string strFilePath = string.Empty;
                    Folder FolderObj = (Folder)OutlookStyleUIObj.GetFolderFromFolderListTreeView(strFolderID, ObjReader.m_strSrcFilePath, out strFilePath);
                    ExportCalender(p_objAppointment.Appointment_ID, FolderObj, m_ExpInfoObj);
                }
            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "p_IReaderObj_eventCalendarFound", ExceptionObj);
            }
            
        }

        /// <summary>
        /// the event handler for the mailfound event passed to csdb reader - sp-2111
        /// </summary>
        /// <param name="p_obj"></param>
        private static void p_IReaderObj_eGetMail(object p_obj)
        {
            String ReaderId;
            try
            {
                // The mail arrives as object; a value of another type throws here, and the event
                // is only logged.
                Mail MailObj = (Mail)p_obj;

                //the file has to be saved when the mail is received from the reader if it is not found in the specified path
                if (!File.Exists(MailObj.m_strEMLFilePath))
                {
                    MailManipulator MailManipulatorObj = new MailManipulator();
                    // MailObj is passed by ref, so the converter may hand back a different object;
                    // every later read in this handler uses whatever it leaves in MailObj.
                    MailManipulatorObj.convertEmailItemToEml(ref MailObj, MailObj.m_strEMLFilePath, UserInput.TempFolderPath);
                }

                ReaderId = ((GenericItemID)MailObj.m_objMailID).m_objFolderID.m_objMailboxId.m_strReaderID;
                if (!ExportFlag)  // dont create dictionary structure if export
                {
                    String tmpEntryID = GetUniqueFolderID(((GenericItemID)MailObj.m_objMailID).m_objFolderID); //GetuniqueFolderId appends the folders's entry id with the Reader GUID, so as to show unique folders for each reader & each folder ID as SP-1513
                    DataTable DataTableObj = null;
                    if (!m_ReaderId_Dict.ContainsKey(ReaderId))
                    {
                        // Mail rows: tick false, icon or null, sender, subject, the To text, sent
                        // time, received time, size and, last, the item id for the Tag column.
                        DataTableObj = UserInput.GetDataTable("MailsViewUserControl");
                        if (MailObj.Attachments != null && MailObj.Attachments.Count > 0) //to display attachment icon if there are any attachments
                        {
                            DataTableObj.Rows.Add(false, RalneLio.Tools.OutlookComponent.Properties.Resources.Attachment, MailObj.SenderEmailAddress, MailObj.Subject, MailObj.To, Convert.ToString(MailObj.SentOn), Convert.ToString(MailObj.ReceivedDateTime), Convert.ToString(MailObj.Size), MailObj.m_objMail_ID);
                        }
                        else
                        {
                            DataTableObj.Rows.Add(false, null, MailObj.SenderEmailAddress, MailObj.Subject, MailObj.To, Convert.ToString(MailObj.SentOn), Convert.ToString(MailObj.ReceivedDateTime), Convert.ToString(MailObj.Size), MailObj.m_objMail_ID);
                        }
                        m_FoldId_Dt_Dict = new Dictionary<string, DataTable>();
                        m_FoldId_Dt_Dict.Add(tmpEntryID, DataTableObj);// add the folder entryId-key and mail data table
                        m_ReaderId_Dict.Add(ReaderId, m_FoldId_Dt_Dict);// add the readerGUID-key and folder entryId-key with TORTEZA data table

                        if (m_Readerid_ScanType[ReaderId] == ScanType.ONLY_FOLDER_BY_FOLDER)
                        {
                            MailsViewUserControl MailsViewObj = (MailsViewUserControl)ViewDict["MailsViewUserControl"];
                            MailsViewObj.ClearMailsViewUserCtrl();
                            MailsViewObj.AssignDataTable(DataTableObj);
                            MailsViewObj.UpdateMailsViewUserCtrl();
                        }
                    }
                    else
                    {
                        MailsViewUserControl MailsViewObj = (MailsViewUserControl)ViewDict["MailsViewUserControl"];
                        //TO CHeck if folder entry id hash table has current folder's key, if not add a new Datatable entry and do clearmail, assign data table, 
                        //update the view

                        if (!m_ReaderId_Dict[ReaderId].ContainsKey(tmpEntryID))
                        {
                            DataTableObj = UserInput.GetDataTable("MailsViewUserControl");
                            m_ReaderId_Dict[ReaderId].Add(tmpEntryID, DataTableObj);// add the folder entryId-key and mail data table
                            if (m_Readerid_ScanType[ReaderId] == ScanType.ONLY_FOLDER_BY_FOLDER)
                            {
                                MailsViewObj.ClearMailsViewUserCtrl();// clears the mail enties when folders have changed
                                MailsViewObj.AssignDataTable(DataTableObj); //assigns the empty data table and the first record additions will be loaded into display
                            }
                        }
                        if (MailObj.Attachments != null && MailObj.Attachments.Count > 0) //to display attachment icon if there are any attachments
                        {
                            m_ReaderId_Dict[ReaderId][tmpEntryID].Rows.Add(false, RalneLio.Tools.OutlookComponent.Properties.Resources.Attachment, MailObj.SenderEmailAddress, MailObj.Subject, MailObj.To, Convert.ToString(MailObj.SentOn), Convert.ToString(MailObj.ReceivedDateTime), Convert.ToString(MailObj.Size), MailObj.m_objMail_ID);
                        }
                        else
                        {
                            m_ReaderId_Dict[ReaderId][tmpEntryID].Rows.Add(false, null, MailObj.SenderEmailAddress, MailObj.Subject, MailObj.To, Convert.ToString(MailObj.SentOn), Convert.ToString(MailObj.ReceivedDateTime), Convert.ToString(MailObj.Size), MailObj.m_objMail_ID);
                        }

                        if (m_Readerid_ScanType[ReaderId] == ScanType.ONLY_FOLDER_BY_FOLDER)
                        {
                            if (m_ReaderId_Dict[ReaderId][tmpEntryID].Rows.Count % 20 == 0)
                            {
                                MailsViewObj.UpdateMailsViewUserCtrl();
                            }
                        }
                    }
                }
                else
                {
                    if (m_ExpStopFlag)
                    {
                        return;
                    }
                    string strFolderID = ((GenericItemID)MailObj.m_objMail_ID).m_objFolderID.GetUniqueFolderID();
                    strFolderID = strFolderID.Remove(strFolderID.LastIndexOf('_'));
                    string strFolderPath = string.Empty;
                    IReader2 ObjReader = m_ReaderId_ReaderObj[((GenericItemID)MailObj.m_objMail_ID).m_objFolderID.m_objMailboxId.m_strReaderID];

                    string strFilePath = string.Empty;
                    Folder FolderObj = (Folder)OutlookStyleUIObj.GetFolderFromFolderListTreeView(strFolderID, ObjReader.m_strSrcFilePath, out strFilePath);
                    // ExportMail reads the mail again by id, so the copy or writer call works on a
                    // freshly loaded mail rather than on this event's object.
                    ExportMail(MailObj.m_objMailID, FolderObj, m_ExpInfoObj);
                }
            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "p_IReaderObj_eGetMail", ExceptionObj);
            }
        }

        /// <summary>
        /// Replaces every character that is invalid in a file name with '_' and cuts the result to
        /// 250 characters. For example, "Re: a/b" becomes "Re_ a_b".
        /// </summary>
        private static string RemoveInvalidCharsFromFileName(string filename)
        {
            // The callers shown pass names that are not null: GetFileNameFromNamingConvention
            // returns at least an empty string, and the contact export tests FileAs first.
            var tempName = filename;
            // removes the invalid characters
            foreach (char c in System.IO.Path.GetInvalidFileNameChars())
            {
                // Each invalid character is replaced in turn over the whole name, so a name made
                // only of invalid characters becomes a run of underscores of the same length.
                tempName = tempName.Replace(c, '_');
            }

            // cap it off to the maximum length
            if (tempName.Length > 250)
            {
                // The limit counts the name alone, after replacement; a 300-character name keeps
                // its first 250 characters. ExportMail checks the length of the full path
                // separately.
                tempName = tempName.Substring(0, 250);
            }
            return tempName;
        }

        private static void p_IReaderObj_eGetPercentage(int p_iPercentatge)
        {
            try
            {
                // Readers may report more than 100. The value is capped so the progress bar stays
                // in range.
                if (p_iPercentatge > 100)
                {
                    // A report of 130 is shown as 100; values below zero are not changed here.
                    p_iPercentatge = 100;
                }
                if (OutlookStyleUIObj.InvokeRequired)
                {
                    // BeginInvoke does not wait, so the reader thread keeps scanning while the bar
                    // updates.
                    OutlookStyleUIObj.BeginInvoke(new m_SetProgressDel(OutlookStyleUIObj.SetScanProgress), p_iPercentatge); //invoke the delegate on main thread
                }
                else
                {
                    OutlookStyleUIObj.SetScanProgress(p_iPercentatge); //else directly call the function
                }
            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "p_IReaderObj_eGetPercentage", ExceptionObj);

            }
        }

        /// <summary>
        /// Writes the image in its own raw format. An image in any other format yields an empty
        /// array, and null input yields null.
        /// </summary>
        private static byte[] imageToByteArray(System.Drawing.Image imageIn)
        {
            try
            {
                if (imageIn != null)
                {
                    // The stream lives only for this call; ToArray copies out whatever the
                    // matching Save wrote into it.
                    MemoryStream ms = new MemoryStream();
                    if (imageIn.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.Png))
                    {
                        imageIn.Save(ms, imageIn.RawFormat);
                    }
                    if (imageIn.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.Bmp))
                    {
                        imageIn.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
                    }
                    else if (imageIn.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.Emf))
                    {
                        imageIn.Save(ms, System.Drawing.Imaging.ImageFormat.Emf);
                    }
                    else if (imageIn.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.Exif))
                    {
                        imageIn.Save(ms, System.Drawing.Imaging.ImageFormat.Exif);
                    }
                    else if (imageIn.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.Gif))
                    {
                        imageIn.Save(ms, System.Drawing.Imaging.ImageFormat.Gif);
                    }
                    else if (imageIn.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.Icon))
                    {
                        imageIn.Save(ms, System.Drawing.Imaging.ImageFormat.Icon);
                    }
                    else if (imageIn.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.Jpeg))
                    {
                        imageIn.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                    }
                    else if (imageIn.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.Png))
                    {
                        imageIn.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                    }
                    else if (imageIn.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.Tiff))
                    {
                        imageIn.Save(ms, System.Drawing.Imaging.ImageFormat.Tiff);
                    }

                    return ms.ToArray();
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                LogObj.LogError(CLASS_NAME, "imageToByteArray", ex);
            }
            return null;
        }


        /// <summary>
        /// Turns a mailbox found by the reader into a mailbox node under the file named by
        /// m_SelectedFilePath.
        /// </summary>
        private static void p_IReaderObj_eGetMailbox(object p_obj)
        {
            try
            {
                Mailbox MailboxObj = (Mailbox)p_obj;
                Common.NodeInfo NodeInfoObj = new Common.NodeInfo();
                NodeInfoObj.FilePath = m_SelectedFilePath;
                NodeInfoObj.Nodetype = Common.NodeType.Mailbox;
                NodeInfoObj.FolderObject = MailboxObj;
                if (OutlookStyleUIObj.InvokeRequired)
                {
                    // The mailbox node is added synchronously so that it exists before its folders
                    // are queued. When called on the UI thread, no node is added.
                    OutlookStyleUIObj.Invoke(new m_AddNodeDel(OutlookStyleUIObj.AddFolderToTreeView), NodeInfoObj);
                }
                NodeInfoObj = null;
            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "p_IReaderObj_eGetMailbox", ExceptionObj);

            }
        }

        /// <summary>
        /// Turns each folder found by the reader into a folder node under the file in
        /// m_SelectedFilePath; as with mailboxes, a call on the UI thread adds nothing.
        /// </summary>
        private static void p_IReaderObj_eGetFolder(object p_obj)
        {
            try
            {
                Folder FolderObj = (Folder)p_obj;
                Common.NodeInfo NodeInfoObj = new Common.NodeInfo();
                NodeInfoObj.FolderObject = FolderObj;
                NodeInfoObj.Nodetype = Common.NodeType.Folder;
                NodeInfoObj.FilePath = m_SelectedFilePath;
                if (OutlookStyleUIObj.InvokeRequired)
                {
                    // Folder nodes are queued with BeginInvoke in arrival order on the UI thread.
                    OutlookStyleUIObj.BeginInvoke(new m_AddNodeDel(OutlookStyleUIObj.AddFolderToTreeView), NodeInfoObj);
                }
                NodeInfoObj = null;
            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "p_IReaderObj_eGetFolder", ExceptionObj);

            }
        }

        private static void p_IReaderObj_eFolderItemsCompletion(ClsFolderCompletion p_ClsFolderCompletion)  
        {//needed to show the count icon on the file
            //used by winforms to identify how many items in the childnode
            try
            {
                // The completion carries the folder id and its item count; the count is sent with
                // the folder's file path so the UI finds the node under the right file.
                FolderID FolderIDObj = (FolderID)p_ClsFolderCompletion.m_objFolderID;
                // Counts are shown only while viewing, not during an export.
                if (!ExportFlag)
                {
                    if (OutlookStyleUIObj.InvokeRequired)
                    {
                        // BeginInvoke lets the reader carry on, and counts reach the tree in the
                        // order their calls were queued. An unknown reader id makes the path
                        // lookup throw, and that count is dropped.
                        OutlookStyleUIObj.BeginInvoke(new SetFolderItemCount(OutlookStyleUIObj.SetFolderItemCount), FolderIDObj, m_ReaderId_FilePath[FolderIDObj.m_objMailboxId.m_strReaderID], p_ClsFolderCompletion.m_uiFolderItemsCnt);
                    }
                    else
                    {
                        OutlookStyleUIObj.SetFolderItemCount(FolderIDObj, m_ReaderId_FilePath[FolderIDObj.m_objMailboxId.m_strReaderID], p_ClsFolderCompletion.m_uiFolderItemsCnt);
                    }
                }
            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "p_IReaderObj_eFolderItemsCompletion", ExceptionObj);
            }
        }


        /// <summary>
        /// /method gets the SaveAsFileName string based on the naming convention selected from the convince buttons
        /// the SaveAsFileNaming Convention buttons are:
        /// Subject | Subject_Date_DD_MM_YYYY | From_Subject_Date_YYYY_MM_DD | Date_DD_MM_YYYY_From_Subject | Date_MM_DD_YYYY_Subject_From |
        /// Date_YYYY_MM_DD_From_Subject | Date_YYYY_MM_DD_Subject. If Subject is empty then the text no_subject is substituted.
        /// </summary>
        /// <param name="p_NamConv"></param>
        /// <returns></returns>
        private static string GetFileNameFromNamingConvention(Common.NamingConvention p_NamConv, Mail p_objMail)
        {
            string SaveAsFileName = string.Empty;
            string strDateToAppend = string.Empty;
            try
            {
                switch (p_NamConv)
                {
                    case Common.NamingConvention.Subject: //Subject
                        if (!string.IsNullOrEmpty(p_objMail.Subject))
                        {
                            SaveAsFileName = p_objMail.Subject;
                        }
                        else
                        {
                            SaveAsFileName = "no subject";
                        }
                        break;
                    case Common.NamingConvention.Subject_Date_DD_MM_YYYY: //Subject_Date_DD_MM_YYYY
                        if (!string.IsNullOrEmpty(p_objMail.Subject))
                        {
                            SaveAsFileName = p_objMail.Subject;
                        }
                        else
                        {
                            SaveAsFileName = "no subject";
                        }
                        DateTime DtToAppend = p_objMail.SentOn;
                        // Date parts are ints joined with no padding: subject "Hi" sent on day 5
                        // of month 3 gives "Hi_5_3_" followed by the year.
                        SaveAsFileName = SaveAsFileName + "_" + p_objMail.SentOn.Day + "_" + p_objMail.SentOn.Month + "_" + p_objMail.SentOn.Year;
                        break;
                    case Common.NamingConvention.From_Subject_Date_YYYY_MM_DD: //From_Subject_Date_YYYY_MM_DD
                        // The sender text is used as the reader gives it; the callers replace
                        // characters not allowed in file names afterwards.
                        if (!string.IsNullOrEmpty(p_objMail.SenderEmailAddress))
                        {
                            SaveAsFileName = p_objMail.SenderEmailAddress;
                        }
                        if (!string.IsNullOrEmpty(p_objMail.Subject))
                        {
                            // SaveAsFileName starts as string.Empty and never null, so a missing
                            // sender leaves a leading "_", which the final Trim removes.
                            SaveAsFileName = (SaveAsFileName == null ? "" : SaveAsFileName + "_") + p_objMail.Subject;
                        }
                        else
                        {
                            SaveAsFileName = (SaveAsFileName == null ? "" : SaveAsFileName + "_") + "no subject";
                        }
                        DtToAppend = p_objMail.SentOn;
                        // Year, month and day come last here: sender S, subject "Hi", day 5 of
                        // month 3 gives "S_Hi_", the year, then "_3_5".
                        SaveAsFileName = SaveAsFileName + "_" + p_objMail.SentOn.Year + "_" + p_objMail.SentOn.Month + "_" + p_objMail.SentOn.Day;
                        break;
                    case Common.NamingConvention.Date_DD_MM_YYYY_From_Subject://Date_DD_MM_YYYY_From_Subject
                        DtToAppend = p_objMail.SentOn;
                        // The date comes first: day 5 of month 3 with sender S and subject "Hi"
                        // gives "5_3_", the year, then "_S_Hi"; a missing sender simply drops its
                        // part.
                        SaveAsFileName = p_objMail.SentOn.Day + "_" + p_objMail.SentOn.Month + "_" + p_objMail.SentOn.Year;
                        if (!string.IsNullOrEmpty(p_objMail.SenderEmailAddress))
                        {
                            SaveAsFileName = SaveAsFileName + "_" + p_objMail.SenderEmailAddress;
                        }
                        if (!string.IsNullOrEmpty(p_objMail.Subject))
                        {
                            SaveAsFileName = SaveAsFileName + "_" + p_objMail.Subject;
                        }
                        else
                        {
                            // SaveAsFileName already holds the date here, so this just appends
                            // "_no subject".
                            SaveAsFileName = (SaveAsFileName == null ? "" : SaveAsFileName + "_") + "no subject";
                        }
                        break;

                    case Common.NamingConvention.Date_MM_DD_YYYY_Subject_From: //Date_MM_DD_YYYY_Subject_From
                        DtToAppend = p_objMail.SentOn;
                        // Month before day: day 5 of month 3 starts the name with "3_5_", then the
                        // year, the subject and last the sender.
                        SaveAsFileName = p_objMail.SentOn.Month + "_" + p_objMail.SentOn.Day + "_" + p_objMail.SentOn.Year;
                        if (!string.IsNullOrEmpty(p_objMail.Subject))
                        {
                            SaveAsFileName = SaveAsFileName + "_" + p_objMail.Subject;
                        }
                        else
                        {
                            SaveAsFileName = (SaveAsFileName == null ? "" : SaveAsFileName + "_") + "no subject";
                        }
                        if (!string.IsNullOrEmpty(p_objMail.SenderEmailAddress))
                        {
                            SaveAsFileName = SaveAsFileName + "_" + p_objMail.SenderEmailAddress;
                        }
                        break;

                    case Common.NamingConvention.Date_YYYY_MM_DD_From_Subject://Date_YYYY_MM_DD_From_Subject
                        DtToAppend = p_objMail.SentOn;
                        // Year first, then month and day, then sender and subject: day 5 of month
                        // 3, sender S, subject "Hi" gives the year, then "_3_5_S_Hi".
                        SaveAsFileName = p_objMail.SentOn.Year + "_" + p_objMail.SentOn.Month + "_" + p_objMail.SentOn.Day;
                        if (!string.IsNullOrEmpty(p_objMail.SenderEmailAddress))
                        {
                            SaveAsFileName = SaveAsFileName + "_" + p_objMail.SenderEmailAddress;
                        }
                        if (!string.IsNullOrEmpty(p_objMail.Subject))
                        {
                            SaveAsFileName = SaveAsFileName + "_" + p_objMail.Subject;
                        }
                        else
                        {
                            SaveAsFileName = (SaveAsFileName == null ? "" : SaveAsFileName + "_") + "no subject";
                        }
                        break;

                    case Common.NamingConvention.Date_YYYY_MM_DD_Subject://Date_YYYY_MM_DD_Subject
                        DtToAppend = p_objMail.SentOn;
                        SaveAsFileName = p_objMail.SentOn.Year + "_" + p_objMail.SentOn.Month + "_" + p_objMail.SentOn.Day;
                        if (!string.IsNullOrEmpty(p_objMail.Subject))
                        {
                            SaveAsFileName = SaveAsFileName + "_" + p_objMail.Subject;
                        }
                        else
                        {
                            SaveAsFileName = (SaveAsFileName == null ? "" : SaveAsFileName + "_") + "no subject";
                        }
                        break;
                }
                p_objMail = null;
            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "GetFileNameFromNamingConvention", ExceptionObj);
            }
            // Trim('_') strips leading and trailing underscores from whichever pattern was built.
            // An unknown convention or a failure returns an empty string.
            return SaveAsFileName.Trim('_');
        }

        /// <summary>
        /// returns the Unique Folder ID to be used to store Datatables based on ReaderID and EntryID - SP-1513
        /// The FolderView of PSTReader returns only Entry Ids which are not unique
        /// but the group of reader id and entry id should work as a unique id since every ost will have unique id.
        /// </summary>
        /// <param name="p_objFolderID"></param>
        /// <returns></returns>
        internal static string GetUniqueFolderID(FolderID p_objFolderID)
        {
            string strUniqueFolderIDWithReaderID = null;
            try
            {
                // Reader R, mailbox M and folder F give "R_M_F". A null folder or mailbox id
                // throws, is logged and null is returned, and any later dictionary call with that
                // null key throws in turn.
                strUniqueFolderIDWithReaderID = p_objFolderID.m_objMailboxId.m_strReaderID + "_" +
                     p_objFolderID.m_objMailboxId.m_strMailboxID + "_" + p_objFolderID.m_strFolderID;
            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "GetUniqueFolderID", ExceptionObj);
            }
            return strUniqueFolderIDWithReaderID;
        }


        /// <summary>
        /// used to clear the item lists and detail views of all item types
        /// </summary>
        private static void ClearUserControls()
        {
            try
            {
                // Each view is looked up with ContainsKey and then tested for null, because
                // DisplayView may not have created it or may have stored null under its name.
                if (ViewDict != null)
                {
                    //clear mailsview & messageview
                    if (ViewDict.ContainsKey("MailsViewUserControl"))
                    {
                        MailsViewUserControl MailViewObj = (MailsViewUserControl)ViewDict["MailsViewUserControl"];
                        if (MailViewObj != null)
                        {
                            MailViewObj.ClearMailsViewUserCtrl();
                        }
                    }

                    if (ViewDict.ContainsKey("MailViewUserControl"))
                    {
                        SysMailPreviewTabControl MailObj = (SysMailPreviewTabControl)ViewDict["MailViewUserControl"];
                        if (MailObj != null)
                        {
                            // Passing null empties the mail preview.
                            MailObj.SetObjectToView(null);
                        }
                    }

                    //clear calendarsview and detailview
                    if (ViewDict.ContainsKey("CalendarsViewUserControl"))
                    {
                        CalendarsViewUserControl CalendarViewObj = (CalendarsViewUserControl)ViewDict["CalendarsViewUserControl"];
                        if (CalendarViewObj != null)
                        {
                            CalendarViewObj.ClearCalendarViewUserCtrl();
                        }
                    }
                    if (ViewDict.ContainsKey("CalendarViewUserControl"))
                    {
                        SysPreviewControls.UserControls.Task.DetailCalendarView DtCalendarViewCtrlObj = (SysPreviewControls.UserControls.Task.DetailCalendarView)ViewDict["CalendarViewUserControl"];
                        if (DtCalendarViewCtrlObj != null)
                        {
                            DtCalendarViewCtrlObj.ClearValues();
                        }
                    }

                    //clear contactsview and detailview
                    if (ViewDict.ContainsKey("ContactsViewUserControl"))
                    {
                        ContactsViewUserControl ContactsViewObj = (ContactsViewUserControl)ViewDict["ContactsViewUserControl"];
                        if (ContactsViewObj != null)
                        {
                            ContactsViewObj.ClearContactsViewUserCtrl();
                        }
                    }
                    if (ViewDict.ContainsKey("ContactViewUserControl"))
                    {
                        SysPreviewControls.UserControls.Contacts.DetailContactView DtContactsViewObj = (SysPreviewControls.UserControls.Contacts.DetailContactView)ViewDict["ContactViewUserControl"];
                        if (DtContactsViewObj != null)
                        {
                            DtContactsViewObj.ClearValues();
                        }
                    }

                    // clear TasksView and Detail view
                    if (ViewDict.ContainsKey("TasksViewUserControl"))
                    {
                        TasksViewUserControl TasksViewObj = (TasksViewUserControl)ViewDict["TasksViewUserControl"];
                        if (TasksViewObj != null)
                        {
                            TasksViewObj.ClearTasksViewUserCtrl();
                        }
                    }
                    if (ViewDict.ContainsKey("TaskViewUserControl"))
                    {
                        SysPreviewControls.UserControls.Task.DetailTaskView DtTasksViewObj = (SysPreviewControls.UserControls.Task.DetailTaskView)ViewDict["TaskViewUserControl"];
                        if (DtTasksViewObj != null)
                        {
                            DtTasksViewObj.ClearValues();
                        }
                    }

                    // clear notesView and detailview
                    if (ViewDict.ContainsKey("NotesViewUserControl"))
                    {
                        NotesViewUserControl NotesViewObj = (NotesViewUserControl)ViewDict["NotesViewUserControl"];
                        if (NotesViewObj != null)
                        {
                            NotesViewObj.ClearNotesViewUserCtrl();
                        }
                    }
                    if (ViewDict.ContainsKey("NoteViewUserControl"))
                    {
                        SysPreviewControls.UserControls.DetailNoteView DtNotesViewObj = (SysPreviewControls.UserControls.DetailNoteView)ViewDict["NoteViewUserControl"];
                        if (DtNotesViewObj != null)
                        {
                            DtNotesViewObj.ClearValues();
                        }
                    }

                    // clear JournalsView and detail view
                    if (ViewDict.ContainsKey("JournalsViewUserControl"))
                    {
                        JournalsViewUserControl JournalViewObj = (JournalsViewUserControl)ViewDict["JournalsViewUserControl"];
                        if (JournalViewObj != null)
                        {
                            JournalViewObj.ClearJournalsViewUserCtrl();
                        }
                    }
                    if (ViewDict.ContainsKey("JournalViewUserControl"))
                    {
                        SysPreviewControls.UserControls.Journal.DetailJournalView DtJournalsViewObj = (SysPreviewControls.UserControls.Journal.DetailJournalView)ViewDict["JournalViewUserControl"];
                        if (DtJournalsViewObj != null)
                        {
                            DtJournalsViewObj.ClearValues();
                        }

                    }
                }
            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "ClearUserControl", ExceptionObj);
            }
        }

        /// <summary>
        /// app has to call either clearUserControls
        /// or this function with fold object. If fold is passed same is cleared.
        /// CDTv3.9- mails, calendars, contacts and tasks plugin 
        /// </summary>
        /// <param name="p_FolderObj"></param>
        private static void ClearUserControl(Folder p_FolderObj)
        {
            // A null folder throws at m_FolderType and is logged, so no view is cleared; a folder
            // type the switch does not list leaves every view as it was.
            try
            {
                // The list lets go of the table of the folder listed before, so that a tick of
                // its header box (or of the folder's node) reaches no rows of that folder.
                switch (p_FolderObj.m_FolderType)
                {
                    // Mail and other folders are both shown in the mails list and the mail
                    // preview, here and in GetFolderItems.
                    case FolderType.EMAIL_FOLDER:
                    case FolderType.OTHER_FOLDER:
                        GalneVan.Widgets.BriroNex.MailsViewUserControl MailViewObj = (GalneVan.Widgets.BriroNex.MailsViewUserControl)ViewDict["MailsViewUserControl"];
                        MailViewObj.ClearMailsViewUserCtrl();
                        MailViewObj.AssignDataTable(null);
                        SysMailPreviewTabControl DtMailViewObj = (SysMailPreviewTabControl)ViewDict["MailViewUserControl"];
                        DtMailViewObj.SetObjectToView(null);
                        break;
                    case FolderType.APPOINTMENT_FOLDER:
                        CalendarsViewUserControl CalendarViewObj = (CalendarsViewUserControl)ViewDict["CalendarsViewUserControl"];
                        CalendarViewObj.ClearCalendarViewUserCtrl();
                        CalendarViewObj.AssignDataTable(null);
                        SysPreviewControls.UserControls.Task.DetailCalendarView DtCalendarViewObj = (SysPreviewControls.UserControls.Task.DetailCalendarView)ViewDict["CalendarViewUserControl"];
                        DtCalendarViewObj.ClearValues();
                        break;
                    case FolderType.CONTACT_FOLDER:
                        ContactsViewUserControl ContactsViewObj = (ContactsViewUserControl)ViewDict["ContactsViewUserControl"];
                        ContactsViewObj.ClearContactsViewUserCtrl();
                        ContactsViewObj.AssignDataTable(null);
                        SysPreviewControls.UserControls.Contacts.DetailContactView DtContactsViewObj = (SysPreviewControls.UserControls.Contacts.DetailContactView)ViewDict["ContactViewUserControl"];
                        DtContactsViewObj.ClearValues();
                        break;
                    case FolderType.TASK_FOLDER:
                        TasksViewUserControl TasksViewObj = (TasksViewUserControl)ViewDict["TasksViewUserControl"];
                        TasksViewObj.ClearTasksViewUserCtrl();
                        TasksViewObj.AssignDataTable(null);
                        SysPreviewControls.UserControls.Task.DetailTaskView DtTasksViewObj = (SysPreviewControls.UserControls.Task.DetailTaskView)ViewDict["TaskViewUserControl"];
                        DtTasksViewObj.ClearValues();
                        break;
                    case FolderType.JOURNAL_FOLDER:
                        JournalsViewUserControl JournalViewObj = (JournalsViewUserControl)ViewDict["JournalsViewUserControl"];
                        JournalViewObj.ClearJournalsViewUserCtrl();
                        JournalViewObj.AssignDataTable(null);
                        SysPreviewControls.UserControls.Journal.DetailJournalView DtJournalsViewObj = (SysPreviewControls.UserControls.Journal.DetailJournalView)ViewDict["JournalViewUserControl"];
                        DtJournalsViewObj.ClearValues();
                        break;
                    case FolderType.NOTES_FOLDER:
                        NotesViewUserControl NotesViewObj = (NotesViewUserControl)ViewDict["NotesViewUserControl"];
                        NotesViewObj.ClearNotesViewUserCtrl();
                        NotesViewObj.AssignDataTable(null);
                        SysPreviewControls.UserControls.DetailNoteView DtNotesViewObj = (SysPreviewControls.UserControls.DetailNoteView)ViewDict["NoteViewUserControl"];
                        DtNotesViewObj.ClearValues();
                        break;
                }
            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "ClearUserControl", ExceptionObj);
            }
        }
        #endregion

        #region Internal & External methods
        /// <summary>
        /// Must be called before DisplayView, Scan or any export, because they and all the reader
        /// handlers use this object with no null check.
        /// </summary>
        internal static void StoreOutlookStyleUiObj(OutlookStyleUIView p_OutlookStyleUIObj)
        {
            OutlookStyleUIObj = p_OutlookStyleUIObj;
        }

        /// <summary>
        /// Views are created once, cached in ViewDict and reused. p_DisplayView only decides
        /// whether the view is also loaded into the UI.
        /// </summary>
        internal static void DisplayView(String[] ViewNames, bool p_DisplayView)
        {
            try
            {
                ViewAttributes ViewAttrObj;
                IView ViewObj;

                foreach (String sViewName in ViewNames)
                {
                    // Attributes are fetched on every call, for cached views too, because LoadView
                    // needs them each time a view is loaded.
                    ViewAttrObj = AttrManagerObj.GetViewAttributes(sViewName);
                    if (ViewDict.ContainsKey(sViewName))
                    {
                        if (p_DisplayView) //if the display view flag is true
                        {
                            OutlookStyleUIObj.LoadView(ViewAttrObj, ViewDict[sViewName]);
                        }
                    }
                    else
                    {
                        ViewObj = null;
                        // Attributes of any other kind create and load nothing for this name.
                        if (ViewAttrObj is UserControlViewAttributes)
                        {
                            UserControlViewAttributes UserCtrlViewAttrObj = (UserControlViewAttributes)ViewAttrObj;
                            // Only views whose parent is "OutlookStyleUI" are created. For any
                            // other parent, LoadView receives null.
                            switch (UserCtrlViewAttrObj.ViewParent)
                            {
                                case "OutlookStyleUI":
                                    ViewObj = GetViewObject(sViewName);
                                    // Parent and container are copied from the attributes before
                                    // the view is cached, so the cached view keeps them for every
                                    // later LoadView.
                                    AssignAttributesToView(ViewObj, ViewAttrObj);
                                    // Added even when GetViewObject returned null; a later call
                                    // then finds the name and loads the stored null.
                                    ViewDict.Add(sViewName, ViewObj);
                                    break;
                            }
                            if (p_DisplayView) //if the display view flag is true
                            {
                                OutlookStyleUIObj.LoadView(ViewAttrObj, ViewObj);
                            }
                        }
                    }
                }
            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "DisplayView", ExceptionObj);
            }
        }

        /// <summary>
        /// Method to Scan the selected FIle
        /// </summary>
        /// <param name="FilePath">Path of the file which is selected for scanning</param>
        internal static void Scan(String FilePath)
        {
            try
            {
                string p_FactoryClassName = string.Empty;
                string p_DllName = string.Empty;
                // Set first, so the mailbox and folder events this scan raises carry this path on
                // their nodes.
                m_SelectedFilePath = FilePath;
                TORTEZA.ReaderManager.ReaderManager p_ReaderManager = new TORTEZA.ReaderManager.ReaderManager();
                // The reader is picked by Common.Strings.ScanFileExt, not by FilePath, so the
                // caller must set that extension to match the file before calling Scan.
                GetClassNameFromReaderXMLFile(out p_FactoryClassName, out p_DllName);
                // An empty DLL name from a failed lookup leaves only the folder path, and
                // GetReader then fails.
                string p_Path = UserInput.DynamicDllPath +@"\"+p_DllName;

                CreateParam ParamObj = new CreateParam();
                ParamObj.m_strSourcePath = FilePath;
                // The reader gets AppDirPath as its destination, the same folder ClearTempFiles
                // empties before each mail preview; the fixed string after ParamObj is passed as
                // it stands.
                ParamObj.m_strDestinationPath = Common.Strings.AppDirPath;
                object[] CreateObjParam = new object[] { ParamObj, "{01B5D572-D8B6-4ae0-95A2-01AA812F54B4}" };

                CheckItemType CheckItemTypeObj = new CheckItemType();
                CheckItemTypeObj.bChkAll = true;

                // If GetReader throws or its result is not an IReader2, the catch logs it; nothing
                // has been recorded in the maps yet at this point.
                IReader2 IReaderObj = (IReader2)p_ReaderManager.GetReader(p_Path, p_FactoryClassName, CreateObjParam);
                
                
                // Dictionary.Add throws when the same file is scanned twice. The error is logged
                // and no second scan starts.
                m_FilePath_ReaderObj.Add(m_SelectedFilePath, IReaderObj);
                // All GUID-keyed entries use the GUID's default string form, the same form
                // Convert.ToString gives for the file node below, so lookups from tree nodes and
                // item ids agree.
                m_ReaderId_ReaderObj.Add(IReaderObj.m_ReaderGuid.ToString(), IReaderObj);
                m_ReaderId_FilePath.Add(IReaderObj.m_ReaderGuid.ToString(), FilePath);
                // Must be recorded before Scan, because every item handler reads
                // m_Readerid_ScanType for this reader.
                m_Readerid_ScanType.Add(IReaderObj.m_ReaderGuid.ToString(), Common.Scantype);
                
               

                // Hooked after the maps are filled, so the first event already finds its reader,
                // path and scan type.
                RegisterReaderEvents(IReaderObj);
                Common.NodeInfo NodeIoObj = new Common.NodeInfo();
                NodeIoObj.FilePath = m_SelectedFilePath;
                NodeIoObj.Nodetype = Common.NodeType.FileNode;
                Folder FolderObj = new Folder();
                FolderObj.m_objFolderID = new FolderID();
                FolderObj.m_objFolderID.m_objMailboxId = new MailboxID();
                // The file node carries only the reader GUID so that tree actions can map back to
                // this reader.
                FolderObj.m_objFolderID.m_objMailboxId.m_strReaderID = Convert.ToString(IReaderObj.m_ReaderGuid);
                NodeIoObj.FolderObject = FolderObj;
                // When Scan itself runs on the UI thread no file node is added, as with mailbox
                // nodes.
                if (OutlookStyleUIObj.InvokeRequired)
                {
                    OutlookStyleUIObj.Invoke(new m_AddNodeDel(OutlookStyleUIObj.AddFolderToTreeView), NodeIoObj);
                }
                NodeIoObj = null;

                // The scan type is the same Common.Scantype recorded for this reader, so the
                // handlers' live-display test matches the way the reader scans.
                ScanParams objPARAM = new ScanParams(Common.Scantype, 1, Mode.CONTENT_ONLY, CheckItemTypeObj, null);
                // Runs last, after the maps, events and file node are in place, because the reader
                // begins raising events from here.
                IReaderObj.Scan(objPARAM);
            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "Scan", ExceptionObj);
            }
        }

        /// <summary>
        /// Shows the items of the selected folder, either from the data tables already filled by the reader
        /// or by asking the reader for the items of the folder
        /// </summary>
        /// <param name="p_Folder">folder info of the folder whose to get the items</param>
        internal static void GetFolderItems(Folder p_Folder)
        {
            try
            {
                // Set when a cached table has been shown, which skips asking the reader for the
                // folder.
                bool flagitemsinRAM = false;
                // Clears the list first, so an empty folder or a failure leaves a blank list
                // instead of the previous folder.
                ClearUserControl(p_Folder);
                // Remembered so that RemoveFileInfoFrmDtStruct clears the views only when the
                // removed file is the one being viewed.
                m_CurrentlyViewedReadrId = p_Folder.m_objFolderID.m_objMailboxId.m_strReaderID;
                if (m_ReaderId_Dict.ContainsKey(p_Folder.m_objFolderID.m_objMailboxId.m_strReaderID))
                {//i.e, Reader did scan for the selected file. So there is Reader Key in Dictionary
                    Dictionary<string, DataTable> FolderEntryIDDatatableDict = m_ReaderId_Dict[p_Folder.m_objFolderID.m_objMailboxId.m_strReaderID];
                    // Built in the same form the item handlers used when they filed the rows, so
                    // the cached table is found by the same key.
                    string tmpEntryID = GetUniqueFolderID(p_Folder.m_objFolderID);

                    if (FolderEntryIDDatatableDict.ContainsKey(tmpEntryID))
                    {//i.e, Reader contains data table (For this foler) in dictionary      
                        DataTable dt = FolderEntryIDDatatableDict[tmpEntryID];
                        if (dt != null)
                        {
                            switch (p_Folder.m_FolderType)
                            {
                                case FolderType.EMAIL_FOLDER:
                                case FolderType.OTHER_FOLDER:
                                    MailsViewUserControl MailsViewObj = (MailsViewUserControl)ViewDict["MailsViewUserControl"];
                                    // The list now shows the very table the handlers fill, so rows
                                    // that a running scan adds later land in it too.
                                    MailsViewObj.AssignDataTable(dt);
                                    MailsViewObj.UpdateMailsViewUserCtrl();
                                    break;
                                case FolderType.APPOINTMENT_FOLDER:
                                    CalendarsViewUserControl CalendarsViewObj = (CalendarsViewUserControl)ViewDict["CalendarsViewUserControl"];
                                    CalendarsViewObj.AssignDataTable(dt);
                                    CalendarsViewObj.UpdateCalendarsViewUserCtrl();
                                    break;
                                case FolderType.CONTACT_FOLDER:
                                    ContactsViewUserControl ContactsViewObj = (ContactsViewUserControl)ViewDict["ContactsViewUserControl"];
                                    ContactsViewObj.AssignDataTable(dt);
                                    ContactsViewObj.UpdateContactsViewUserCtrl();
                                    break;
                                case FolderType.NOTES_FOLDER:
                                    NotesViewUserControl NotesViewObj = (NotesViewUserControl)ViewDict["NotesViewUserControl"];
                                    NotesViewObj.AssignDataTable(dt);
                                    NotesViewObj.UpdateNotesViewUserCtrl();
                                    break;
                                case FolderType.TASK_FOLDER:
                                    TasksViewUserControl TasksViewObj = (TasksViewUserControl)ViewDict["TasksViewUserControl"];
                                    TasksViewObj.AssignDataTable(dt);
                                    TasksViewObj.UpdateTasksViewUserCtrl();
                                    break;
                                case FolderType.JOURNAL_FOLDER:
                                    JournalsViewUserControl JournalsViewObj = (JournalsViewUserControl)ViewDict["JournalsViewUserControl"];
                                    JournalsViewObj.AssignDataTable(dt);
                                    JournalsViewObj.UpdateJournalsViewUserCtrl();
                                    break;
                            }
                            flagitemsinRAM = true;
                            if (OutlookStyleUIObj.InvokeRequired)
                            {
                                // The count comes from the cached table: a table of 45 rows sets
                                // the folder's count to 45, replacing any count shown before.
                                OutlookStyleUIObj.BeginInvoke(new SetFolderItemCount(OutlookStyleUIObj.SetFolderItemCount), p_Folder.m_objFolderID, m_ReaderId_FilePath[p_Folder.m_objFolderID.m_objMailboxId.m_strReaderID],Convert.ToUInt32(dt.Rows.Count));
                            }
                            else
                            {
                                OutlookStyleUIObj.SetFolderItemCount(p_Folder.m_objFolderID, m_ReaderId_FilePath[p_Folder.m_objFolderID.m_objMailboxId.m_strReaderID], Convert.ToUInt32(dt.Rows.Count));
                            }
                           
                        }  
                    }                    
                }

                if (flagitemsinRAM == false) 
                {
                    // A reader removed since the folder was listed makes this indexer throw; the
                    // list then stays cleared.
                    IReader2 CurrentIReader = m_ReaderId_ReaderObj[p_Folder.m_objFolderID.m_objMailboxId.m_strReaderID];
                    GetParams ParamObj = new GetParams();
                    ParamObj.EnumMode = Mode.CONTENT_ONLY;
                    // Temp files are deleted before the reader is asked to produce the folder's
                    // items again.
                    ClearTempFiles();
                    // The items arrive through the found-event handlers, which fill the tables.
                    // The view is refreshed here only when the count is above zero.
                    if (CurrentIReader.GetFolderItems(ParamObj, p_Folder.m_objFolderID) > 0) //to pour data in scanned folder
                    {
                        switch (p_Folder.m_FolderType) // refresh the view based on the selected folder type
                        {
                            case FolderType.EMAIL_FOLDER:
                            case FolderType.OTHER_FOLDER:
                                MailsViewUserControl MailsViewObj = (MailsViewUserControl)ViewDict["MailsViewUserControl"];
                                MailsViewObj.UpdateMailsViewUserCtrl();
                                break;
                            case FolderType.APPOINTMENT_FOLDER:
                                CalendarsViewUserControl CalendarsViewObj = (CalendarsViewUserControl)ViewDict["CalendarsViewUserControl"];
                                CalendarsViewObj.UpdateCalendarsViewUserCtrl();
                                break;
                            case FolderType.CONTACT_FOLDER:
                                ContactsViewUserControl ContactsViewObj = (ContactsViewUserControl)ViewDict["ContactsViewUserControl"];
                                ContactsViewObj.UpdateContactsViewUserCtrl();
                                break;
                            case FolderType.NOTES_FOLDER:
                                NotesViewUserControl NotesViewObj = (NotesViewUserControl)ViewDict["NotesViewUserControl"];
                                NotesViewObj.UpdateNotesViewUserCtrl();
                                break;
                            case FolderType.TASK_FOLDER:
                                TasksViewUserControl TasksViewObj = (TasksViewUserControl)ViewDict["TasksViewUserControl"];
                                TasksViewObj.UpdateTasksViewUserCtrl();
                                break;
                            case FolderType.JOURNAL_FOLDER:
                                JournalsViewUserControl JournalsViewObj = (JournalsViewUserControl)ViewDict["JournalsViewUserControl"];
                                JournalsViewObj.UpdateJournalsViewUserCtrl();
                                break;
                        }
                    }
                }
            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "GetFolderItems", ExceptionObj);
            }
        }

        /// <summary>
        /// Stops the scanning process of reader instance 
        /// </summary>
        /// <param name="p_FilePath">Source file path of the Scan which is going on to be stoped</param>
        internal static void StopScan(String p_FilePath)
        {
            try
            {
                // An unknown path throws here and is logged; stopping does not touch the maps,
                // which keep the reader until RemoveFileInfoFrmDtStruct runs.
                IReader2 ObjReader = m_FilePath_ReaderObj[p_FilePath];
                ObjReader.StopProcess();
            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "StopScan", ExceptionObj);
            }
        }

        /// <summary>
        /// For the PST writer type it drops leading path segments: four for an ost source, three
        /// for pst or edb. All other cases return the path unchanged.
        /// </summary>
        private static string getValidFolderPath(string FolderPath, string SourceExtension, Type DestType)
        {
            // Starts as the input, so any case not matched below returns the path unchanged.
            string FolderPathToReturn = FolderPath;
            try
            {//ost, pst, edb
                if ((!string.IsNullOrEmpty(FolderPath)) && (DestType != null))
                {
                    // Contains is case-sensitive: ".ost" matches, ".OST" does not, and such a
                    // source keeps its full path.
                    if (SourceExtension.Contains("ost"))
                    {
                        // DestType.ToString() is the writer's full type name, compared
                        // case-insensitively with the fixed name; other writers keep the full
                        // path. With four segments dropped, "\a\b\c\d\e" becomes "e".
                        if (DestType.ToString().ToLower() == ("PSTWriter.RedemptionWriter".ToLower()))
                        {
                            FolderPathToReturn = getSubstring(FolderPath, '\\', 4);
                        }
                    }
                    else if (SourceExtension.Contains("pst"))
                    {
                        if (DestType.ToString().ToLower() == ("PSTWriter.RedemptionWriter".ToLower()))
                        {
                            // Three segments are dropped here: "\a\b\c\d\e" becomes "d\e".
                            FolderPathToReturn = getSubstring(FolderPath, '\\', 3);
                        }
                    }
                    else if (SourceExtension.Contains("edb"))
                    {
                        if (DestType.ToString().ToLower() == ("PSTWriter.RedemptionWriter".ToLower()))
                        {
                            FolderPathToReturn = getSubstring(FolderPath, '\\', 3);
                        }
                    }
                }
            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "GetValidFolderPath", ExceptionObj);
            }
            finally
            {
                FolderPath = null;
                DestType = null;
                SourceExtension = null;
            }
            return FolderPathToReturn;
        }

        /// <summary>
        /// Skips n separator-led segments. For example, (@"\a\b\c\d", '\\', 2) gives "c\d". If
        /// nothing is left, it returns two backslashes, and on failure it returns the input.
        /// </summary>
        private static string getSubstring(string SourceStr, char CharToConsiderForSubstr, int numOfOccOfCharToConsiderForSubstr)
        {
            string strToReturn = null;
            try
            {
                // Leading separators are removed first, so a path starting with one or several
                // separators is treated alike.
                strToReturn = SourceStr.TrimStart(CharToConsiderForSubstr);
                for (int i = 0; i < numOfOccOfCharToConsiderForSubstr; i++)
                {
                    // Fewer segments than asked for keeps the last one: ("\a\b", '\\', 5) gives
                    // "b", since the loop stops when no separator is left.
                    if (!strToReturn.Contains(CharToConsiderForSubstr.ToString()))
                    {
                        break;
                    }
                    // Each pass cuts up to the next separator and strips it: "a\b\c" becomes "b\c"
                    // after one pass.
                    strToReturn = strToReturn.Substring(strToReturn.IndexOf(CharToConsiderForSubstr));
                    strToReturn = strToReturn.TrimStart(CharToConsiderForSubstr);
                }
                // The trailing trim uses a backslash whatever separator was given.
                strToReturn = strToReturn.TrimEnd('\\');
                if (strToReturn == string.Empty) strToReturn = @"\\";

            }
            catch (Exception ExceptionObj)
            {
                strToReturn = SourceStr;
                LogObj.LogError(CLASS_NAME, "GetSubstring", ExceptionObj);
            }
            finally
            {
                SourceStr = null;
            }
            return strToReturn;
        }

        /// <summary>
        /// Stores the export settings in static fields that the item handlers read, creates the
        /// writer and runs the chosen export kind. Call it only while no other export is running.
        /// </summary>
        internal static void Export(Common.ExportInfo p_ExpInfoObj)
        {
            try
            {
                // Reset so the progress text counts only this export's items.
                ExpItmCnt = 0;
                m_ExportType = p_ExpInfoObj.ExpAs;
                m_DestFileName = p_ExpInfoObj.DestFileNameWithOutExt;
                m_DestFolderPath = p_ExpInfoObj.DestFolderPath;
                m_NamingConv = p_ExpInfoObj.NameConv;
                // Kept by reference: the export loops change this object's DestFolderPath per
                // folder, and handlers reading m_ExpInfoObj see that same current path.
                m_ExpInfoObj = p_ExpInfoObj;

                string p_FactoryClassName;
                string p_DllName;
                // The writer is picked by the name in the export settings; a failed lookup gives
                // empty names and a path that ends in the folder separator.
                GetClassNameFromWriterXMLFile(p_ExpInfoObj.WriterName, out p_FactoryClassName, out p_DllName);
                string p_Path = UserInput.DynamicDllPath + @"\" + p_DllName;

                CreateWriterParams CrWriterParamsObj = new CreateWriterParams();
                // REW_APPEND lets repeated AddItem calls add to the same destination.
                CrWriterParamsObj.objMode = TORTEZA.Writer.SysWriterCommon.Mode.REW_APPEND;
                if (m_ExportType == Common.ExportAs.PST)
                {
                    // PST targets one file, so the writer gets a file path. Every other type
                    // targets a folder.
                    CrWriterParamsObj.p_strPath = p_ExpInfoObj.DestFilePath;
                }
                else //folders have to export - make sure you check valid file passed as arg
                {
                    CrWriterParamsObj.p_strPath = p_ExpInfoObj.DestFolderPath;
                }
                CrWriterParamsObj.SizeLimit = 19;
                object[] CreateObjParam = new object[] { CrWriterParamsObj };
                WriterManager WriterManagerObj = new WriterManager();
                // If GetWriter returns null, the loops create destination folders on disk instead
                // of calling AddFolder, and items sent to the writer fail one by one and are
                // logged; mails in an EML export are copied without it.
                m_IWriterObj = (IWriter)WriterManagerObj.GetWriter(p_Path, p_FactoryClassName, CreateObjParam);

                // Any other export type leaves the writer created and exports nothing.
                if (p_ExpInfoObj.ExportType == Common.ExportType.ExpCurrentItem)
                {
                    ExportSingleItem(p_ExpInfoObj);
                }
                else if (p_ExpInfoObj.ExportType == Common.ExportType.ExpAllSelectedItems)
                {
                    ExportAllSelectedItems(p_ExpInfoObj);
                }
                else if (p_ExpInfoObj.ExportType == Common.ExportType.ExpFolders)
                {
                    ExportFolders(p_ExpInfoObj);
                }
                if (m_ExpStopFlag) //export stopped flag- in case user cancels it
                {
                    return;
                }
            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "Export", ExceptionObj);
            }
        }

        /// <summary>
        /// Exports one mail: reads it again with attachments allowed, makes sure its EML file
        /// exists, then either copies that file (EML) or hands the mail to the writer under a name
        /// from the naming convention, or under the shared name for PST.
        /// </summary>
        private static void ExportMail(MailID p_MailIDObj, Folder p_FoldObj, Common.ExportInfo p_ExpInfo)
        {
            GenericMessageItem GenMsgObj = null;
            CreateParams CrParamsObj = new CreateParams();
            try
            {
                GetParams ParamObj = new GetParams();
                ParamObj.EnumMode = Mode.CONTENT_ONLY;
                ParamObj.AttachFilter = new AttachFilterOptions();
                ParamObj.AttachFilter.ExcludeAll = false;

                // A removed reader throws at this lookup, and the mail is skipped with only a log
                // entry.
                string ReaderGUID = ((GenericItemID)p_MailIDObj).m_objFolderID.m_objMailboxId.m_strReaderID;
                IReader2 ObjReader = m_ReaderId_ReaderObj[ReaderGUID];
                TORTEZA.SysMessagingItems.Mail MailObj = (TORTEZA.SysMessagingItems.Mail)ObjReader.GetMail(ParamObj, p_MailIDObj);

                if (MailObj == null)
                {
                    // A null mail is logged and not counted.
                    LogObj.LogError(CLASS_NAME, "ExportMail", "f_MailObj is null");
                    return;
                }
                // The direct copy below needs the EML file, so it is written here when nothing is
                // at the mail's path.
                if (!File.Exists(MailObj.m_strEMLFilePath))
                {
                    MailManipulator MailManipulatorObj = new MailManipulator();

                    MailManipulatorObj.convertEmailItemToEml(ref MailObj, MailObj.m_strEMLFilePath, UserInput.TempFolderPath);
                }


                if (m_ExportType == Common.ExportAs.EML)
                {
                    try
                    {
                        // The EML export copies the prepared EML file directly and returns without
                        // using the writer. If the copy fails, it falls through to the writer path
                        // below.
                        string FileName = GetFileNameFromNamingConvention(m_NamingConv, MailObj);
                        // Invalid characters are replaced before the name is joined to the folder
                        // path.
                        FileName = RemoveInvalidCharsFromFileName(FileName);
                        string TrimmedFullPathWithOutExt;
                        string TrimmedFullPath;
                        // Any trailing backslash on the destination is dropped so the join has
                        // exactly one separator: folder "D\" and name "Hi" give "D\Hi".
                        TrimmedFullPathWithOutExt = p_ExpInfo.DestFolderPath.TrimEnd('\\') + @"\" + FileName;
                        TrimmedFullPath = TrimmedFullPathWithOutExt + ".eml";
                        // Above 250 characters the short folder path is used instead.
                        if (TrimmedFullPath.Length > 250)
                        {
                            TrimmedFullPath = p_ExpInfo.ShortFolderPath.TrimEnd('\\') + @"\" + FileName + ".eml";
                        }
                        int i = 1;
                        // Adds (1), (2) and so on until the name is free. For example, "Hi.eml" is
                        // taken, so the next is "Hi(1).eml".
                        while (File.Exists(TrimmedFullPath)) //for naming conflicts
                        {
                            TrimmedFullPath = TrimmedFullPathWithOutExt + "(" + Convert.ToString(i++) + ")" + ".eml";
                        }
                        // Copy does not overwrite by default, and the loop above has already
                        // picked a name that is free.
                        File.Copy(MailObj.m_strEMLFilePath, TrimmedFullPath);
                        //update item count
                        ExpItmCnt++;
                        OutlookStyleUIObj.UpdateItmCntInExpPrg(Convert.ToString(ExpItmCnt));
                        return;
                    }
                    catch (Exception ExceptionObj)
                    {
                        LogObj.LogError(CLASS_NAME, "ExportMail", ExceptionObj);
                    }
                }

                if (m_ExportType == Common.ExportAs.PST)
                {
                    // In a PST export every mail shares the export's single file name.
                    CrParamsObj.DestinationFileNameWithoutExtension = m_DestFileName;
                }
                else
                {
                    // Other writers get the naming-convention name with invalid characters
                    // replaced, the same name the EML copy builds.
                    CrParamsObj.DestinationFileNameWithoutExtension = RemoveInvalidCharsFromFileName(GetFileNameFromNamingConvention(m_NamingConv, MailObj));
                }
                GenMsgObj = MailObj;
                CrParamsObj.objGenericMsgItem = GenMsgObj;
                // The per-folder path set by the loop that called this; ShortFolderPath is passed
                // alongside it for the writer.
                CrParamsObj.DestinationFolderPath = p_ExpInfo.DestFolderPath;
                CrParamsObj.ShortFolderPath = p_ExpInfo.ShortFolderPath;
                CrParamsObj.TempStorageFolderPath = UserInput.TempFolderPath;

                m_IWriterObj.AddItem(p_FoldObj, CrParamsObj);

                //update item count
                ExpItmCnt++;
                OutlookStyleUIObj.UpdateItmCntInExpPrg(Convert.ToString(ExpItmCnt));
            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "ExportMail", ExceptionObj);
            }
        }

        /// <summary>
        /// Exports one calendar item: reads it again by id with attachments allowed and hands it to
        /// the writer, named by the shared PST name, its subject, or a fixed name when the subject
        /// is empty.
        /// </summary>
        private static void ExportCalender(AppointmentID p_AppointmentID, Folder p_FoldObj, Common.ExportInfo p_ExpInfo)
        {
            AppointmentItem AppointmentObj = null;
            try
            {
                CreateParams p_TortezaWriterObj = new CreateParams();
                string ReaderGUID = ((GenericItemID)p_AppointmentID).m_objFolderID.m_objMailboxId.m_strReaderID;
                IReader2 ObjReader = m_ReaderId_ReaderObj[ReaderGUID];
                GetParams ParamObj = new GetParams();
                ParamObj.EnumMode = Mode.CONTENT_ONLY;
                ParamObj.AttachFilter = new AttachFilterOptions();
                ParamObj.AttachFilter.ExcludeAll = false;

                if (p_AppointmentID != null)
                {
                    AppointmentObj = ObjReader.GetCalendar(ParamObj, p_AppointmentID);
                    if (AppointmentObj != null)
                    {
                        if (m_ExportType == Common.ExportAs.PST)
                        {
                            p_TortezaWriterObj.DestinationFileNameWithoutExtension = m_DestFileName;
                        }
                        else
                        {
                            // An empty or null subject gets a fixed name; a subject that is
                            // present is used as it stands.
                            if (string.IsNullOrEmpty(AppointmentObj.Subject))
                            {
                                p_TortezaWriterObj.DestinationFileNameWithoutExtension = "no_Subject_Calendar";
                            }
                            else
                            {
                                p_TortezaWriterObj.DestinationFileNameWithoutExtension = AppointmentObj.Subject;
                            }
                        }
                    }
                }
                p_TortezaWriterObj.objGenericMsgItem = AppointmentObj;
                p_TortezaWriterObj.DestinationFolderPath = p_ExpInfo.DestFolderPath;
                p_TortezaWriterObj.ShortFolderPath = p_ExpInfo.ShortFolderPath;
                p_TortezaWriterObj.TempStorageFolderPath = UserInput.TempFolderPath;
                m_IWriterObj.AddItem(p_FoldObj, p_TortezaWriterObj);
                //update item count
                ExpItmCnt++;
                OutlookStyleUIObj.UpdateItmCntInExpPrg(Convert.ToString(ExpItmCnt));
            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "ExportCalender", ExceptionObj);
            }
        }

        /// <summary>
        /// Same as the calendar export, but outside PST the file name comes from FileAs with
        /// invalid characters replaced, or a fixed name when FileAs is empty.
        /// </summary>
        private static void ExportContact(ContactID p_ContactID, Folder p_FoldObj, Common.ExportInfo p_ExpInfo)
        {
            ContactItem ContactObj = null;
            try
            {
                CreateParams p_TortezaWriterObj = new CreateParams();
                string ReaderGUID = ((GenericItemID)p_ContactID).m_objFolderID.m_objMailboxId.m_strReaderID;
                IReader2 ObjReader = m_ReaderId_ReaderObj[ReaderGUID];
                GetParams ParamObj = new GetParams();
                ParamObj.EnumMode = Mode.CONTENT_ONLY;
                ParamObj.AttachFilter = new AttachFilterOptions();
                ParamObj.AttachFilter.ExcludeAll = false;

                if (p_ContactID != null)
                {
                    ContactObj = ObjReader.GetContact(ParamObj, p_ContactID); //to return contact item
                    if (ContactObj != null)
                    {
                        if (m_ExportType == Common.ExportAs.PST)
                        {
                            p_TortezaWriterObj.DestinationFileNameWithoutExtension = m_DestFileName;
                        }
                        else
                        {
                            if (string.IsNullOrEmpty(ContactObj.FileAs))
                            {
                                p_TortezaWriterObj.DestinationFileNameWithoutExtension = "no_FileAS_Contact";
                            }
                            else
                            {
                                p_TortezaWriterObj.DestinationFileNameWithoutExtension = RemoveInvalidCharsFromFileName(ContactObj.FileAs);
                            }
                        }
                    }
                }

                p_TortezaWriterObj.objGenericMsgItem = ContactObj;
                p_TortezaWriterObj.DestinationFolderPath = p_ExpInfo.DestFolderPath;
                p_TortezaWriterObj.ShortFolderPath = p_ExpInfo.ShortFolderPath;
                p_TortezaWriterObj.TempStorageFolderPath = UserInput.TempFolderPath;
                m_IWriterObj.AddItem(p_FoldObj, p_TortezaWriterObj);
                //update item count
                ExpItmCnt++;
                OutlookStyleUIObj.UpdateItmCntInExpPrg(Convert.ToString(ExpItmCnt));
            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "ExportContact", ExceptionObj);
            }
        }

        /// <summary>
        /// Same as the calendar export for notes; outside PST the subject, or a fixed name when it
        /// is empty, names the file.
        /// </summary>
        private static void ExportNote(NoteID p_NoteID, Folder p_FoldObj, Common.ExportInfo p_ExpInfo)
        {
            NoteItem NoteObj = null;

            try
            {
                CreateParams p_TortezaWriterObj = new CreateParams();
                string ReaderGUID = ((GenericItemID)p_NoteID).m_objFolderID.m_objMailboxId.m_strReaderID;
                IReader2 ObjReader = m_ReaderId_ReaderObj[ReaderGUID];
                GetParams ParamObj = new GetParams();
                ParamObj.EnumMode = Mode.CONTENT_ONLY;
                ParamObj.AttachFilter = new AttachFilterOptions();
                ParamObj.AttachFilter.ExcludeAll = false;
                if (p_NoteID != null)
                {
                    NoteObj = ObjReader.GetNote(ParamObj, p_NoteID);
                    if (NoteObj != null)
                    {
                        if (m_ExportType == Common.ExportAs.PST)
                        {
                            p_TortezaWriterObj.DestinationFileNameWithoutExtension = m_DestFileName;

                        }
                        else if (string.IsNullOrEmpty(NoteObj.Subject))
                        {
                            p_TortezaWriterObj.DestinationFileNameWithoutExtension = "no_Subject_Note";
                        }
                        else
                        {
                            p_TortezaWriterObj.DestinationFileNameWithoutExtension = NoteObj.Subject;
                        }
                    }
                }

                p_TortezaWriterObj.objGenericMsgItem = NoteObj;
                p_TortezaWriterObj.DestinationFolderPath = p_ExpInfo.DestFolderPath;
                p_TortezaWriterObj.ShortFolderPath = p_ExpInfo.ShortFolderPath;
                p_TortezaWriterObj.TempStorageFolderPath = UserInput.TempFolderPath;
                m_IWriterObj.AddItem(p_FoldObj, p_TortezaWriterObj);
                //update item count
                ExpItmCnt++;
                OutlookStyleUIObj.UpdateItmCntInExpPrg(Convert.ToString(ExpItmCnt));
            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "ExportNote", ExceptionObj);
            }
        }

        /// <summary>
        /// Same as the calendar export for tasks; outside PST the subject, or a fixed name when it
        /// is empty, names the file.
        /// </summary>
        private static void ExportTask(TaskID p_TaskID, Folder p_FoldObj, Common.ExportInfo p_ExpInfo)
        {
            TaskItem TaskObj = null;

            try
            {
                CreateParams p_TortezaWriterObj = new CreateParams();
                string ReaderGUID = ((GenericItemID)p_TaskID).m_objFolderID.m_objMailboxId.m_strReaderID;
                IReader2 ObjReader = m_ReaderId_ReaderObj[ReaderGUID];
                GetParams ParamObj = new GetParams();
                ParamObj.EnumMode = Mode.CONTENT_ONLY;
                ParamObj.AttachFilter = new AttachFilterOptions();
                ParamObj.AttachFilter.ExcludeAll = false;
                if (p_TaskID != null)
                {
                    TaskObj = ObjReader.GetTask(ParamObj, p_TaskID);
                    if (TaskObj != null)
                    {
                        if (m_ExportType == Common.ExportAs.PST)
                        {
                            p_TortezaWriterObj.DestinationFileNameWithoutExtension = m_DestFileName;

                        }
                        else if (string.IsNullOrEmpty(TaskObj.Subject))
                        {
                            p_TortezaWriterObj.DestinationFileNameWithoutExtension = "no_Subject_Task";
                        }
                        else
                        {
                            p_TortezaWriterObj.DestinationFileNameWithoutExtension = TaskObj.Subject;
                        }
                    }
                }

                p_TortezaWriterObj.objGenericMsgItem = TaskObj;
                p_TortezaWriterObj.DestinationFolderPath = p_ExpInfo.DestFolderPath;
                p_TortezaWriterObj.ShortFolderPath = p_ExpInfo.ShortFolderPath;
                p_TortezaWriterObj.TempStorageFolderPath = UserInput.TempFolderPath;
                m_IWriterObj.AddItem(p_FoldObj, p_TortezaWriterObj);
                //update item count
                ExpItmCnt++;
                OutlookStyleUIObj.UpdateItmCntInExpPrg(Convert.ToString(ExpItmCnt));
            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "ExportNote", ExceptionObj);
            }
        }

        /// <summary>
        /// Same as the calendar export for journal entries; outside PST the subject, or a fixed
        /// name when it is empty, names the file.
        /// </summary>
        private static void ExportJournal(JournalID p_JournalID, Folder p_FoldObj, Common.ExportInfo p_ExpInfo)
        {
            JournalItem JournalObj = null;

            try
            {
                CreateParams p_TortezaWriterObj = new CreateParams();
                string ReaderGUID = ((GenericItemID)p_JournalID).m_objFolderID.m_objMailboxId.m_strReaderID;
                IReader2 ObjReader = m_ReaderId_ReaderObj[ReaderGUID];
                GetParams ParamObj = new GetParams();
                ParamObj.EnumMode = Mode.CONTENT_ONLY;
                ParamObj.AttachFilter = new AttachFilterOptions();
                ParamObj.AttachFilter.ExcludeAll = false;
                if (p_JournalID != null)
                {
                    JournalObj = ObjReader.GetJournal(ParamObj, p_JournalID);
                    if (JournalObj != null)
                    {
                        if (m_ExportType == Common.ExportAs.PST)
                        {
                            p_TortezaWriterObj.DestinationFileNameWithoutExtension = m_DestFileName;
                        }
                        else if (string.IsNullOrEmpty(JournalObj.Subject))
                        {
                            p_TortezaWriterObj.DestinationFileNameWithoutExtension = "no_Subject_Journal";
                        }
                        else
                        {
                            p_TortezaWriterObj.DestinationFileNameWithoutExtension = JournalObj.Subject;
                        }
                    }

                }
                p_TortezaWriterObj.objGenericMsgItem = JournalObj;
                p_TortezaWriterObj.DestinationFolderPath = p_ExpInfo.DestFolderPath;
                p_TortezaWriterObj.ShortFolderPath = p_ExpInfo.ShortFolderPath;
                p_TortezaWriterObj.TempStorageFolderPath = UserInput.TempFolderPath;
                m_IWriterObj.AddItem(p_FoldObj, p_TortezaWriterObj);
                //update item count
                ExpItmCnt++;
                OutlookStyleUIObj.UpdateItmCntInExpPrg(Convert.ToString(ExpItmCnt));
            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "ExportNote", ExceptionObj);
            }
        }

        /// <summary>
        /// Exports the one item in p_ExpInfoObj.ExportItem: finds its folder node in the tree,
        /// registers the folder with the writer or creates it on disk, points DestFolderPath at
        /// that folder, and runs the export for the folder's item kind.
        /// </summary>
        private static void ExportSingleItem(Common.ExportInfo p_ExpInfoObj)
        {
            try
            {
                string strFolderID = string.Empty;
                
                Folder FolderObj = null;
                string strFilePath = string.Empty;
                IReader2 ObjReader =null;
                // The item id must derive from GenericItemID; any other value throws and nothing
                // is exported.
                GenericItemID objGenerItemID = (GenericItemID)p_ExpInfoObj.ExportItem;
                // The item's folder id, with its last segment removed, is used to find the folder
                // node in the tree.
                strFolderID = objGenerItemID.m_objFolderID.GetUniqueFolderID();
                strFolderID = strFolderID.Remove(strFolderID.LastIndexOf('_'));
                // strFilePath first holds the reader id, used only for the reader lookup on the
                // next line.
                strFilePath = objGenerItemID.m_objFolderID.m_objMailboxId.m_strReaderID;
                ObjReader = m_ReaderId_ReaderObj[strFilePath];
                                // Reused as the out target, which receives the folder's path in
                                // the tree.
                                strFilePath = string.Empty;
                // If the tree lookup gives null, the path assignment below throws and the export
                // ends with only a log entry.
                FolderObj = (Folder)OutlookStyleUIObj.GetFolderFromFolderListTreeView(strFolderID, ObjReader.m_strSrcFilePath, out strFilePath);

                if (m_ExportType == Common.ExportAs.PST)
                {
                    // In a PST export getValidFolderPath drops the leading segments of the tree
                    // path; when no writer was created the type passed is null and the path is
                    // kept whole.
                    FolderObj.m_folderPath = getValidFolderPath(strFilePath, Path.GetExtension(ObjReader.m_strSrcFilePath), m_IWriterObj?.GetType());
                }
                else
                {
                    FolderObj.m_folderPath = strFilePath;
                }

                if (m_IWriterObj != null)
                {
                    m_IWriterObj.AddFolder(FolderObj);
                }
                else
                {
                   
                    CreateDestinationFolders(p_ExpInfoObj.DestFolderPath, strFilePath); // tp create folder in the path provided by the User
                }
                // Rebuilt from m_DestFolderPath for each folder so that paths do not nest on top
                // of earlier folders.
                p_ExpInfoObj.DestFolderPath = m_DestFolderPath.TrimEnd('\\') + @"\" + strFilePath.TrimStart('\\');
                // The folder kind decides which id type the item is cast to; an id of another kind
                // throws and is logged.
                switch (FolderObj.m_FolderType)
                {
                    case FolderType.EMAIL_FOLDER:
                    case FolderType.OTHER_FOLDER:
                        MailID objMailID = (MailID)objGenerItemID;
                        ExportMail(objMailID, FolderObj, p_ExpInfoObj);
                        break;
                    case FolderType.APPOINTMENT_FOLDER:
                        AppointmentID objAppointID = (AppointmentID)objGenerItemID;
                        ExportCalender(objAppointID, FolderObj, p_ExpInfoObj);
                        break;
                    case FolderType.CONTACT_FOLDER:
                        // A distribution list goes to the writer through its found-handler.
                        if (objGenerItemID is DistributionListID)
                        {
                            // This writes only while ExportFlag is set; with it unset, the handler
                            // files the list as a new row in its folder table instead.
                            p_IReaderObj_eventDistListFound(ObjReader.GetDistributionList(new GetParams { EnumMode = Mode.ALL }, (DistributionListID)objGenerItemID));
                            break;
                        }
                        ContactID objContactID = (ContactID)objGenerItemID;
                        ExportContact(objContactID, FolderObj, p_ExpInfoObj);
                        break;
                    case FolderType.NOTES_FOLDER:
                        NoteID objNoteID = (NoteID)objGenerItemID;
                        ExportNote(objNoteID, FolderObj, p_ExpInfoObj);
                        break;
                    case FolderType.TASK_FOLDER:
                        TaskID objTaskID = (TaskID)objGenerItemID;
                        ExportTask(objTaskID, FolderObj, p_ExpInfoObj);
                        break;
                    case FolderType.JOURNAL_FOLDER:
                        JournalID objJournalID = (JournalID)objGenerItemID;
                        ExportJournal(objJournalID, FolderObj, p_ExpInfoObj);
                        break;
                }
            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "ExportSingleItem", ExceptionObj);
            }
        }

        /// <summary>
        /// When outlook style UI is used to export we have to create folders on the path provided by the user 
        /// if the destinatiuon is PST, it will be created by DLLs so we need to skip it
        /// if destination is folder, we have to manually create it. 
        /// </summary>
        /// <param name="p_strRootPath"></param>
        /// <param name="p_FolderPath"></param>
        private static void CreateDestinationFolders(string p_strRootPath, string p_FolderPath)
        {
            try
            {
                p_strRootPath = p_strRootPath.TrimEnd('\\'); //trim at start and at the end, else new string may come '\\' at begining
                p_FolderPath = p_FolderPath.Trim('\\');
                // Each segment is appended and created in turn: root R with path "\A\B" creates
                // R\A, then R\A\B. CreateDirectory also makes missing parents, so the Exists test
                // only saves calls.
                foreach (string sFolderName in p_FolderPath.Split('\\'))
                {
                    p_strRootPath = p_strRootPath + @"\" + sFolderName;
                    if (!Directory.Exists(p_strRootPath))
                    {
                        Directory.CreateDirectory(p_strRootPath);
                    }
                }
            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "CreateDestinationFolders", ExceptionObj);
            }
        }

        /// <summary>
        /// Exports every ticked row in every cached folder table of every open file. For each
        /// folder with ticked rows it finds the node by the table's key, registers or creates the
        /// folder, points DestFolderPath at it, then exports the ticked rows one by one through the
        /// per-kind methods.
        /// </summary>
        private static void ExportAllSelectedItems(Common.ExportInfo p_ExpInfoObj)
        {
            try
            {
                string ReaderId = string.Empty;
                IReader2 ObjReader = null;
                string strEntryId = string.Empty;
                DataTable FoldIDDT = null;
                DataRow[] SlctedItemsInFoldID = null;
                MailID objMail;
                Folder FoldObj = null;
                GetParams ParamObj = null;
                foreach (KeyValuePair<String, Dictionary<String, DataTable>> ReaderItem in m_ReaderId_Dict)  //code to find  latest readerID & EntryID
                {
                    ReaderId = ReaderItem.Key; // Reader Id
                    ObjReader = m_ReaderId_ReaderObj[ReaderId];
                    Dictionary<String, DataTable> FolderEntryIDwithDatatable = ReaderItem.Value; //FoldEntryID and TORTEZADatatable

                    foreach (KeyValuePair<String, DataTable> DatatableItem in FolderEntryIDwithDatatable)
                    {
                        strEntryId = DatatableItem.Key; //Folder entry ID
                        FoldIDDT = DatatableItem.Value; //Datatable corresponding to the EntryID
                        // "Select All" is the checkbox column of each list table. Only ticked rows
                        // are exported.
                        SlctedItemsInFoldID = FoldIDDT.Select("[Select All] = true");
                        if (SlctedItemsInFoldID.Length != 0)
                        {
                            string strFilePath = string.Empty;
                            // The table's key, as built by GetUniqueFolderID, is what the tree
                            // lookup receives here.
                            FoldObj = (Folder)OutlookStyleUIObj.GetFolderFromFolderListTreeView(strEntryId, ObjReader.m_strSrcFilePath, out strFilePath);

                            if (m_ExportType == Common.ExportAs.PST)
                            {
                                FoldObj.m_folderPath = getValidFolderPath(strFilePath, Path.GetExtension(ObjReader.m_strSrcFilePath), m_IWriterObj?.GetType());
                            }
                            else
                            {
                                FoldObj.m_folderPath = strFilePath;
                            }
                            if (m_IWriterObj != null)
                            {
                                m_IWriterObj.AddFolder(FoldObj);
                            }
                            else
                            {
                                CreateDestinationFolders(p_ExpInfoObj.DestFolderPath, strFilePath); // tp create folder in the path provided by the User
                            }
                            // Set before any row is exported, so every item of this folder goes
                            // under the same path.
                            p_ExpInfoObj.DestFolderPath = m_DestFolderPath.TrimEnd('\\') + @"\" + strFilePath.TrimStart('\\');
                            // Shows the name of the folder being exported in the progress display.
                            OutlookStyleUIObj.UpdateFolderNmInExpPrg(FoldObj.m_strFolderName);
                            foreach (DataRow dr in SlctedItemsInFoldID)
                            {
                                // Checked before each item, so a cancel stops the export at the
                                // next item.
                                if (m_ExpStopFlag)
                                {
                                    return;
                                }

                                // A new GetParams for each row, used only when a distribution list
                                // has to be read.
                                ParamObj = new GetParams();
                                ParamObj.EnumMode = Mode.CONTENT_ONLY;
                                ParamObj.AttachFilter = new AttachFilterOptions();
                                ParamObj.AttachFilter.ExcludeAll = false;

                                switch (FoldObj.m_FolderType)
                                {
                                    case FolderType.EMAIL_FOLDER:
                                    case FolderType.OTHER_FOLDER:
                                        objMail = null;
                                        // The "Tag" column holds the item id that the
                                        // found-handlers store as the last value of each row.
                                        objMail = (MailID)dr["Tag"];
                                        if (objMail == null)
                                        {
                                            LogObj.LogError(CLASS_NAME, "ExportAllSelectedItems", "f_MailIdObj is null");
                                            // A missing mail id ends the whole selection export,
                                            // whereas the other types skip just that row.
                                            return;
                                        }
                                        ExportMail(objMail, FoldObj, p_ExpInfoObj); //to export
                                        break;
                                    case FolderType.CONTACT_FOLDER:
                                        // Distribution lists in a contacts folder are read with
                                        // the params above and written by their found-handler,
                                        // which writes only while ExportFlag is set.
                                        if (dr["Tag"] is DistributionListID)
                                        {
                                            p_IReaderObj_eventDistListFound(ObjReader.GetDistributionList(ParamObj, (DistributionListID)dr["Tag"]));
                                            break;
                                        }
                                        ContactID objContactID = null;
                                        objContactID = (ContactID)dr["Tag"];
                                        // continue moves on to the next ticked row of the same
                                        // folder.
                                        if (objContactID == null) continue;
                                        ExportContact(objContactID, FoldObj, p_ExpInfoObj);
                                        break;
                                    case FolderType.APPOINTMENT_FOLDER:
                                        AppointmentID objAppointID = null;
                                        objAppointID = (AppointmentID)dr["Tag"];
                                        if (objAppointID == null) continue;
                                        ExportCalender(objAppointID, FoldObj, p_ExpInfoObj);
                                        break;
                                    case FolderType.NOTES_FOLDER:
                                        NoteID objNoteID = null;
                                        objNoteID = (NoteID)dr["Tag"];
                                        if (objNoteID == null) continue;
                                        ExportNote(objNoteID, FoldObj, p_ExpInfoObj);
                                        break;
                                    case FolderType.TASK_FOLDER:
                                        TaskID objTaskID = null;
                                        objTaskID = (TaskID)dr["Tag"];
                                        ExportTask(objTaskID, FoldObj, p_ExpInfoObj);
                                        break;
                                    case FolderType.JOURNAL_FOLDER:
                                        JournalID objJournalID = null;
                                        objJournalID = (JournalID)dr["Tag"];
                                        if (objJournalID == null) continue;
                                        ExportJournal(objJournalID, FoldObj, p_ExpInfoObj);
                                        break;
                                }
                            }
                            SlctedItemsInFoldID = null;
                            FoldIDDT = null;
                            FoldObj = null;
                        }
                    }
                }
            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "ExportAllSelectedItems", ExceptionObj);
            }
        }

        /// <summary>
        /// Exports whole folders ticked in the tree, reader by reader. For each folder it registers
        /// or creates the destination, then either exports every row of a cached table, ticked or
        /// not, or asks the reader to deliver the folder's items again so the found-handlers export
        /// them while ExportFlag is set.
        /// </summary>
        private static void ExportFolders(Common.ExportInfo p_ExpInfoObj)
        {
            try
            {
                string ReaderId = string.Empty;
                IReader2 ObjReader = null;
                ArrayList StrArrLstFoldObj = null;
                Folder FoldObj = null;
                String tmpFolderID = string.Empty;
                string strFilePath = string.Empty;
                DataTable FoldIDDT = null;
                GetParams ParamObj = null;
                foreach (KeyValuePair<String, ArrayList> ReaderItem in m_SelectedMailFolders)  //code to find  latest readerID & EntryID
                {
                    ReaderId = ReaderItem.Key; // Reader Id
                    // The folders visited are the ones AddFolderIdToSelectedList recorded for this
                    // reader.
                    ObjReader = m_ReaderId_ReaderObj[ReaderId];
                    StrArrLstFoldObj = ReaderItem.Value; //selected folder IDs of the reader

                    foreach (FolderID objFolderId in StrArrLstFoldObj)
                    {
                        tmpFolderID = objFolderId.GetUniqueFolderID();
                        // The FolderID's own unique id with its last segment removed is used both
                        // to find the tree node and as the cache key below.
                        tmpFolderID = tmpFolderID.Remove(tmpFolderID.LastIndexOf('_'));
                        FoldObj = (Folder)OutlookStyleUIObj.GetFolderFromFolderListTreeView(tmpFolderID, ObjReader.m_strSrcFilePath, out strFilePath);

                        if (m_ExportType == Common.ExportAs.PST)
                        {
                            FoldObj.m_folderPath = getValidFolderPath(strFilePath, Path.GetExtension(ObjReader.m_strSrcFilePath), m_IWriterObj?.GetType());
                        }
                        else
                        {
                            FoldObj.m_folderPath = strFilePath;
                        }
                        if (m_IWriterObj != null)
                        {
                            m_IWriterObj.AddFolder(FoldObj);
                        }
                        else
                        {
                            CreateDestinationFolders(p_ExpInfoObj.DestFolderPath, strFilePath); // tp create folder in the path provided by the User
                        }
                        p_ExpInfoObj.DestFolderPath = m_DestFolderPath.TrimEnd('\\') + @"\" + strFilePath.TrimStart('\\');
                        OutlookStyleUIObj.UpdateFolderNmInExpPrg(FoldObj.m_strFolderName);
                        // A cached table is exported row by row. Only m_FoldId_Dt_Dict is
                        // searched, using the trimmed folder id.
                        if (m_FoldId_Dt_Dict != null && m_FoldId_Dt_Dict.ContainsKey(tmpFolderID) && m_FoldId_Dt_Dict[tmpFolderID] != null)
                        {
                            FoldIDDT = m_FoldId_Dt_Dict[tmpFolderID];

                            // Every row is exported; the tick column plays no part in a folder
                            // export.
                            for (int itk = 0; itk < FoldIDDT.Rows.Count; itk++)
                            {
                                // Checked before each item, as in ExportAllSelectedItems.
                                if (m_ExpStopFlag)
                                {
                                    return;
                                }
                                switch (FoldObj.m_FolderType)
                                {
                                    case FolderType.EMAIL_FOLDER:
                                    case FolderType.OTHER_FOLDER:
                                        // The Tag value must have the id type the folder kind
                                        // expects; otherwise the cast throws here, outside the
                                        // per-item catch, and the whole export ends in the outer
                                        // catch.
                                        ExportMail((MailID)FoldIDDT.Rows[itk]["Tag"], FoldObj, p_ExpInfoObj);
                                        break;
                                    case FolderType.APPOINTMENT_FOLDER:
                                        ExportCalender((AppointmentID)FoldIDDT.Rows[itk]["Tag"], FoldObj, p_ExpInfoObj);
                                        break;
                                    case FolderType.CONTACT_FOLDER:
                                        if (FoldIDDT.Rows[itk]["Tag"] is DistributionListID)
                                        {
                                            p_IReaderObj_eventDistListFound(ObjReader.GetDistributionList(new GetParams { EnumMode = Mode.ALL }, (DistributionListID)FoldIDDT.Rows[itk]["Tag"]));
                                            break;
                                        }
                                        ExportContact((ContactID)FoldIDDT.Rows[itk]["Tag"], FoldObj, p_ExpInfoObj);
                                        break;
                                    case FolderType.NOTES_FOLDER:
                                        ExportNote((NoteID)FoldIDDT.Rows[itk]["Tag"], FoldObj, p_ExpInfoObj);
                                        break;
                                    case FolderType.TASK_FOLDER:
                                        ExportTask((TaskID)FoldIDDT.Rows[itk]["Tag"], FoldObj, p_ExpInfoObj);
                                        break;
                                    case FolderType.JOURNAL_FOLDER:
                                        ExportJournal((JournalID)FoldIDDT.Rows[itk]["Tag"], FoldObj, p_ExpInfoObj);
                                        break;
                                }
                            }
                        }
                        else
                        {
                            ParamObj = new GetParams();
                            // Mode.ALL is asked for here, while the per-item exports read with
                            // CONTENT_ONLY.
                            ParamObj.EnumMode = Mode.ALL;
                            ClearTempFiles();
                            // Without a cached table the reader is asked for the folder's items.
                            // They arrive through the found-handlers, which export each item when
                            // ExportFlag is set.
                            ObjReader.GetFolderItems(ParamObj, FoldObj.m_objFolderID); // item-to-item - this step writes to datatable
                        }
                    }
                }
            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "ExportFolders", ExceptionObj);
            }
        }

        /// <summary>
        /// Adds or removes one folder id in the per-reader list of folders ticked in the tree, the
        /// list ExportFolders walks.
        /// </summary>
        internal static void AddFolderIdToSelectedList(FolderID p_FolderIDObj, bool p_SelectValue)
        {
            //update the hashtable value
            try
            {
                string ReaderId = p_FolderIDObj.m_objMailboxId.m_strReaderID;
                if (p_SelectValue)
                {
                    // It may have been set to null elsewhere, so it is recreated on demand.
                    if (m_SelectedMailFolders == null)
                    {
                        m_SelectedMailFolders = new Dictionary<string, ArrayList>();
                    }
                    if (m_SelectedMailFolders.ContainsKey(ReaderId) == false)
                    {
                        ArrayList FoldIDListObj = new ArrayList();
                        FoldIDListObj.Add(p_FolderIDObj);
                        m_SelectedMailFolders.Add(ReaderId, FoldIDListObj);
                    }
                    else if(m_SelectedMailFolders[ReaderId].Contains(p_FolderIDObj) == false)
                    {
                        // ArrayList.Contains and Remove use FolderID's Equals, so whether a second
                        // id object for the same folder counts as a duplicate depends on that
                        // type; a repeated tick of the same object is ignored.
                        m_SelectedMailFolders[ReaderId].Add(p_FolderIDObj);
                    }
                }
                else // remove the folder id if it is contained
                {
                    if (m_SelectedMailFolders != null && m_SelectedMailFolders.ContainsKey(ReaderId) == true)
                    {
                        if (m_SelectedMailFolders[ReaderId].Contains(p_FolderIDObj) == true)
                        {
                            m_SelectedMailFolders[ReaderId].Remove(p_FolderIDObj);
                        }
                        // Removing the empty list keeps ExportFolders from visiting readers that
                        // have nothing selected.
                        if (m_SelectedMailFolders[ReaderId].Count == 0) // all folder ids of reader id are gone, so remove reader id from dict
                        {
                            m_SelectedMailFolders.Remove(ReaderId);
                        }
                    }
                }
            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "AddFilePresenterFolderIdToSelectedList", ExceptionObj);
            }
        }

        /// <summary>
        /// Forgets a file: removes its reader from every map, drops its cached tables, ticked
        /// folders and saved comments, and clears the views if they were showing its data.
        /// </summary>
        internal static void RemoveFileInfoFrmDtStruct(string p_FilePath)
        {
            try
            {
                // The GUID has to be read before the path entry is removed, because all the other
                // maps are keyed by it.
                string strReaderID = ((IReader)m_FilePath_ReaderObj[p_FilePath]).m_ReaderGuid.ToString();// to remove reader id
                // An unknown path has already thrown at the lookup above, so in that case nothing
                // is removed.
                m_FilePath_ReaderObj.Remove(p_FilePath);

                if (m_ReaderId_ReaderObj != null)
                {
                    if (m_ReaderId_ReaderObj.ContainsKey(strReaderID)) m_ReaderId_ReaderObj.Remove(strReaderID);
                }
                if (m_ReaderId_FilePath != null)
                {
                    if (m_ReaderId_FilePath.ContainsKey(strReaderID)) m_ReaderId_FilePath.Remove(strReaderID);
                }
                if (m_Readerid_ScanType != null)
                {
                    if (m_Readerid_ScanType.ContainsKey(strReaderID)) m_Readerid_ScanType.Remove(strReaderID);
                }
                if (m_ReaderId_Dict != null)
                {
                    if (m_ReaderId_Dict.ContainsKey(strReaderID))
                    {
                        // The inner map may be the very object held in m_FoldId_Dt_Dict, so
                        // clearing it also empties that field's map when this reader created it.
                        if (m_ReaderId_Dict[strReaderID] != null) m_ReaderId_Dict[strReaderID].Clear();
                        m_ReaderId_Dict.Remove(strReaderID);
                    }
                }
                if (m_SelectedMailFolders != null)
                {
                    if (m_SelectedMailFolders.ContainsKey(strReaderID)) m_SelectedMailFolders.Remove(strReaderID);
                }
                // The keys are copied first because removing from a Dictionary while enumerating
                // its Keys throws. The appended underscore keeps reader "R1" from removing the
                // comments of reader "R10".
                foreach (string strItemId in new List<string>(m_ItemId_Comment.Keys))
                {
                    if (strItemId.StartsWith(strReaderID + "_")) m_ItemId_Comment.Remove(strItemId);
                }
            
                // The views are cleared only when they show data from the removed reader.
                if(string.IsNullOrEmpty(m_CurrentlyViewedReadrId)==false && m_CurrentlyViewedReadrId== strReaderID) //if current instance in memory is removed clear the user control
                {
                    ClearUserControls();
                }
            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "RemoveFileInfoFrmDtStruct", ExceptionObj);
            }
        }

        /// <summary>
        /// method used to store the checkboxvalues without notifying Usercontrol
        /// </summary>
        /// <param name="p_strView"></param>
        /// <param name="p_checked"></param>
        internal static void StoreCkBoxValue(string p_strView, bool p_checked)
        {
            try
            {
                // Names not listed do nothing; a listed name whose view is missing from ViewDict
                // throws and is logged.
                switch (p_strView)
                {
                    case "MailsViewUserControl":
                        MailsViewUserControl UserCntrlObj = (MailsViewUserControl)ViewDict[p_strView];
                        UserCntrlObj.StoreCkBoxValue(p_checked);
                        break;
                    case "CalendarsViewUserControl":
                        CalendarsViewUserControl CalendarUserCntrlObj = (CalendarsViewUserControl)ViewDict[p_strView];
                        CalendarUserCntrlObj.StoreCkBoxValue(p_checked);
                        break;
                    case "ContactsViewUserControl":
                        ContactsViewUserControl ContactUserCntrlObj = (ContactsViewUserControl)ViewDict[p_strView];
                        ContactUserCntrlObj.StoreCkBoxValue(p_checked);
                        break;
                    case "TasksViewUserControl":
                        TasksViewUserControl TaskUserCntrlObj = (TasksViewUserControl)ViewDict[p_strView];
                        TaskUserCntrlObj.StoreCkBoxValue(p_checked);
                        break;
                    case "NotesViewUserControl":
                        NotesViewUserControl NotesUserCntrlObj = (NotesViewUserControl)ViewDict[p_strView];
                        NotesUserCntrlObj.StoreCkBoxValue(p_checked);
                        break;
                    case "JournalsViewUserControl":
                        JournalsViewUserControl JournalUserCntrlObj = (JournalsViewUserControl)ViewDict[p_strView];
                        JournalUserCntrlObj.StoreCkBoxValue(p_checked);
                        break;
                }
            }
            catch (Exception ex)
            {
                LogObj.LogError(CLASS_NAME, "CheckCKBox", ex);
            }

        }

        /// <summary>
        /// method used to notify the UI to check the usercontrols
        /// </summary>
        /// <param name="p_strView"></param>
        /// <param name="p_checked"></param>
        internal static void CheckCKBox(string p_strView, bool p_checked)
        {
            try
            {
                // Same names and lookup as StoreCkBoxValue, but here each list is told through
                // CheckCkBox to tick or untick.
                switch (p_strView)
                {
                    case "MailsViewUserControl":
                        MailsViewUserControl UserCntrlObj = (MailsViewUserControl)ViewDict[p_strView];
                        UserCntrlObj.CheckCkBox(p_checked);
                        break;
                    case "CalendarsViewUserControl":
                        CalendarsViewUserControl CalendarUserCntrlObj = (CalendarsViewUserControl)ViewDict[p_strView];
                        CalendarUserCntrlObj.CheckCkBox(p_checked);
                        break;
                    case "ContactsViewUserControl":
                        ContactsViewUserControl ContactUserCntrlObj = (ContactsViewUserControl)ViewDict[p_strView];
                        ContactUserCntrlObj.CheckCkBox(p_checked);
                        break;
                    case "TasksViewUserControl":
                        TasksViewUserControl TaskUserCntrlObj = (TasksViewUserControl)ViewDict[p_strView];
                        TaskUserCntrlObj.CheckCkBox(p_checked);
                        break;
                    case "NotesViewUserControl":
                        NotesViewUserControl NotesUserCntrlObj = (NotesViewUserControl)ViewDict[p_strView];
                        NotesUserCntrlObj.CheckCkBox(p_checked);
                        break;
                    case "JournalsViewUserControl":
                        JournalsViewUserControl JournalUserCntrlObj = (JournalsViewUserControl)ViewDict[p_strView];
                        JournalUserCntrlObj.CheckCkBox(p_checked);
                        break;
                }
            }
            catch (Exception ex)
            {
                LogObj.LogError(CLASS_NAME, "CheckCKBox", ex);
            }
        }

        /// <summary>
        /// Looks at the tables of every open file, as ExportAllSelectedItems walks them, and
        /// returns true at the first ticked row. On no tables or a failure it returns false.
        /// </summary>
        internal static bool IsItemsSelected()
        {
            bool flag = false;
            try
            {
                // Walks the same nested maps as ExportAllSelectedItems, so a tick counts only in
                // tables that export would visit.
                foreach (Dictionary<string, DataTable> FoldIdDtDict in m_ReaderId_Dict.Values)
                {
                    foreach (KeyValuePair<string, DataTable> HashObj in FoldIdDtDict)
                    {
                        // The brackets are needed in the Select expression because the column name
                        // contains a space.
                        if (HashObj.Value.Select("[Select All] = true").Length > 0)
                        {
                            flag = true;
                            break;
                        }
                    }
                    if (flag) break;
                }
            }
            catch (Exception ExceptionObj)
            {
                LogObj.LogError(CLASS_NAME, "IsItemsSelected", ExceptionObj);
            }
            return flag;
        } 
        #endregion
    }
     
}

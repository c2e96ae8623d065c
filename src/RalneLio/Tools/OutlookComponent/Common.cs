/*
 * Holds process-wide static state and shared definitions for an Outlook-style mail viewer and
 * exporter. It includes flags, fixed string keys for icons, navigation panels, views, containers
 * and writers, and enums for trees, export formats, export scopes, file naming and node kinds. It
 * also defines plain data holders for tree nodes and export jobs. Message properties look up
 * localized text on each read through ClassObjects.ResourceStrManager, using Strings.AppLanguage
 * as the culture. That manager is a static field left null here, so it must be assigned before any
 * Message property is read, or the read throws a NullReferenceException.
 */
using System;
using System.Text;
using System.Windows.Forms;
using TORTEZA.MailExaminerCommon;

namespace RalneLio.Tools.OutlookComponent
{
    /// <summary>
    /// Serves only as a container for static members and nested types, which are reached as
    /// Common.Nested.Member.
    /// </summary>
    class Common
    {
        /// <summary>
        /// Starts false; IsReleaseBuild has no initializer and so also starts false until something
        /// assigns it.
        /// </summary>
        internal static bool IsDemoVersion = false;
        internal static bool IsReleaseBuild;
        /// <summary>
        /// Starts at the zero value of ScanType until assigned.
        /// </summary>
        internal static ScanType Scantype;
        
        #region Classes
        internal class ClassObjects
        {
            /// <summary>
            /// Null until assigned elsewhere; every Message getter calls GetString on it, so it
            /// must be set before the first message is read.
            /// </summary>
            internal static SYSLocalLibrary.ClassResourceManager ResourceStrManager;
        }


        internal class Strings
        {
            /// <summary>
            /// Passed as the culture to every Message lookup, and the getters read it on each
            /// access, so changing it changes the language of all later reads.
            /// </summary>
            internal static string AppLanguage = "en-US";
            /// <summary>
            /// These fields start empty and are plain mutable statics; they hold nothing until some
            /// caller fills them.
            /// </summary>
            internal static string Company = "";
            internal static string Product = "";		    
            internal static string Version = "";
            internal static string ProductWebsite = "";
            internal static string ReleaseBuild = "";
            internal static string AppDirPath = "";
            internal static string ScanFileExt = "";
            internal static string ReaderName = "";

            /// <summary>
            /// Each key's value equals its field name, except RssFeeds, whose value is RssFeed
            /// without the final s; lookups by value must use that exact text.
            /// </summary>
            internal class IconKeys
            {
                internal static string FileIcon_24 = "FileIcon_24";
                internal static string FileIcon_16 = "FileIcon_16";
                internal static string FolderIcon = "FolderIcon";
                internal static string Inbox = "Inbox";
                internal static string Outbox = "Outbox";
                internal static string SentItems = "SentItems";
                internal static string Drafts = "Drafts";
                internal static string JunkEmail = "JunkEmail";
                internal static string DeletedItems = "DeletedItems";
                internal static string Contacts = "Contacts";
                internal static string Journal = "Journal";
                internal static string Notes = "Notes";
                internal static string Tasks = "Tasks";
                internal static string Calendar = "Calendar";
                internal static string SearchRoot = "SearchRoot";
                internal static string RssFeeds = "RssFeed";
            }

            /// <summary>
            /// Each constant shares its name and position with a member of the NamingConvention
            /// enum, so the two lists must change together to stay in step.
            /// </summary>
            internal struct NamingConventions
            {
                internal  const string Subject = "Subject";
                /// <summary>
                /// The value lists the parts in order, with the date pattern in brackets; this one
                /// is the subject followed by a day-month-year date.
                /// </summary>
                internal  const string Subject_Date_DD_MM_YYYY = "Subject+Date(DD-MM-YYYY)";
                internal  const string From_Subject_Date_YYYY_MM_DD = "From+Subject+Date(YYYY-MM-DD)";
                internal const string Date_DD_MM_YYYY_From_Subject = "Date(DD-MM-YYYY)+From+Subject";
                internal  const string Date_YYYY_MM_DD_From_Subject = "Date(YYYY-MM-DD)+From+Subject";
                internal  const string Date_MM_DD_YYYY_Subject_From = "Date(MM-DD-YYYY)+Subject+From";
                internal const string Date_YYYY_MM_DD_Subject = "Date(YYYY-MM-DD)+Subject";
            }   
        }

        /// <summary>
        /// Every value is the panel's control name, prefixed exNavigationPanel_, and the panels
        /// appear in the same order as the TreeName members.
        /// </summary>
        internal class NavigationBarPanels
        {
            internal const string Mails = "exNavigationPanel_Mail";
            internal const string Calendar = "exNavigationPanel_Calendar";
            internal const string Contacts = "exNavigationPanel_Contacts";
            internal const string Tasks = "exNavigationPanel_Tasks";
            internal const string Notes = "exNavigationPanel_Notes";
            internal const string Journal = "exNavigationPanel_Journal";
            internal const string FolderList = "exNavigationPanel_FolderList";
        }

        /// <summary>
        /// Each value equals its constant's name, so the string can be compared with a view's name
        /// directly.
        /// </summary>
        internal class ViewsList
        {
            internal  const string OutlookStyleUI = "OutlookStyleUI";
            internal  const string MailsViewUserControl = "MailsViewUserControl";
            internal  const string MailViewUserControl = "MailViewUserControl";
            internal  const string CalendarsViewUserControl = "CalendarsViewUserControl";
            internal  const string ContactsViewUserControl = "ContactsViewUserControl";
            internal  const string TasksViewUserControl = "TasksViewUserControl";
            internal  const string NotesViewUserControl = "NotesViewUserControl";
            internal  const string CalendarViewUserControl = "CalendarViewUserControl";
            internal  const string ContactViewUserControl = "ContactViewUserControl";
            internal  const string TaskViewUserControl = "TaskViewUserControl";
            internal  const string NoteViewUserControl = "NoteViewUserControl";
            internal  const string JournalsViewUserControl = "JournalsViewUserControl";
            internal  const string JournalViewUserControl = "JournalViewUserControl";
            internal  const string ConversationViewUserControl = "ConversationViewUserControl";
        }

        /// <summary>
        /// Values use the dotted container.Panel form, naming the first and second panels of the
        /// same split container.
        /// </summary>
        internal class ContainerList
        {
            internal const string NonFlickerSplitContainerPanel1 = "nonFlickerSplitContainer.Panel1";
            internal const string NonFlickerSplitContainerPanel2 = "nonFlickerSplitContainer.Panel2";
        }   
        #endregion
        
        #region Messages
        /// <summary>
        /// Each property fetches its text anew on every read, with no caching. The key passed to
        /// GetString is the string literal, not the property name. Renaming a property is therefore
        /// harmless, but editing a literal changes which resource entry is read.
        /// </summary>
        internal class Message
        {
            internal static string FILE_ALREADY_ADDED
            {
                // For example, reading FILE_ALREADY_ADDED with AppLanguage at en-US calls
                // GetString with the key FILE_ALREADY_ADDED and the culture en-US.
                get { return ClassObjects.ResourceStrManager.GetString("FILE_ALREADY_ADDED", Strings.AppLanguage); }
            }
            internal static string SCAN_COMPLETE
            {
                get { return ClassObjects.ResourceStrManager.GetString("SCAN_COMPLETE", Strings.AppLanguage); }
            }
            internal static string EXPORT_COMPLETE
            {
                get { return ClassObjects.ResourceStrManager.GetString("EXPORT_COMPLETE", Strings.AppLanguage); }
            }
            internal static string SELECT_FILEPATH_EMPTY
            {
                get { return ClassObjects.ResourceStrManager.GetString("SELECT_FILEPATH_EMPTY", Strings.AppLanguage); }
            }
            internal static string SELECT_FOLDERS_TO_EXPORT
            {
                get { return ClassObjects.ResourceStrManager.GetString("SELECT_FOLDERS_TO_EXPORT", Strings.AppLanguage); }
            }
            internal static string ASK_SCAN_STOP
            {
                get { return ClassObjects.ResourceStrManager.GetString("ASK_SCAN_STOP", Strings.AppLanguage); }
            }

            internal static string ASK_EXPORT_STOP
            {
                get { return ClassObjects.ResourceStrManager.GetString("ASK_EXPORT_STOP", Strings.AppLanguage); }
            }

            internal static string UTIL_MSG_LICENSE_REGISTERED_SUCCESSFULLY
            {
                get { return ClassObjects.ResourceStrManager.GetString("UTIL_MSG_LICENSE_REGISTERED_SUCCESSFULLY", Strings.AppLanguage); }
            }
            internal static string UTIL_MSG_SELECT_LICENSE_FILE
            {
                get { return ClassObjects.ResourceStrManager.GetString("UTIL_MSG_SELECT_LICENSE_FILE", Strings.AppLanguage); }
            }

            internal static string UTIL_MSG_WILL_GET_LICENSE_AFTER_VERIFICATION
            {
                get
                {
                    return ClassObjects.ResourceStrManager.GetString("UTIL_MSG_WILL_GET_LICENSE_AFTER_VERIFICATION", Strings.AppLanguage);
                }
            }

            internal static string UTIL_MSG_UNABLE_TO_SEND_DEMO_LICENSE_FILE
            {
                get
                {
                    return ClassObjects.ResourceStrManager.GetString("UTIL_MSG_UNABLE_TO_SEND_DEMO_LICENSE_FILE", Strings.AppLanguage);
                }
            }

            internal static string UTIL_MSG_ENTER_ALL_DETAILS
            {
                get
                {
                    return ClassObjects.ResourceStrManager.GetString("UTIL_MSG_ENTER_ALL_DETAILS", Strings.AppLanguage);
                }
            }

            internal static string UTIL_MSG_CANCEL_CURRENT_ACTIVITY
            {
                get
                {
                    return ClassObjects.ResourceStrManager.GetString("UTIL_MSG_CANCEL_CURRENT_ACTIVITY", Strings.AppLanguage);
                }
            }
            internal static string ASK_EXIT
            {
                get
                {
                    return ClassObjects.ResourceStrManager.GetString("ASK_EXIT", Strings.AppLanguage);
                }
            }
            
            internal static string SELECT_DESTINATION_EXPORT
            {
                get
                {
                    return ClassObjects.ResourceStrManager.GetString("SELECT_DESTINATION_EXPORT", Strings.AppLanguage);
                }
            }

            internal static string MAIL_FOLDER_NOT_SELECTED_EXPORT
            {
                get
                {
                    return ClassObjects.ResourceStrManager.GetString("MAIL_FOLDER_NOT_SELECTED_EXPORT", Strings.AppLanguage);
                }
            }

            internal static string SELECT_NAME_CONV_EXPORT
            {
                get
                {
                    return ClassObjects.ResourceStrManager.GetString("SELECT_NAME_CONV_EXPORT", Strings.AppLanguage);
                }
            }
            internal static string DEMO_VERSION
            {
                get
                {
                    return ClassObjects.ResourceStrManager.GetString("DEMO_VERSION", Strings.AppLanguage);
                }
            }
            internal static string ITEMS_NOT_SELECTED
            {
                get
                {
                    return ClassObjects.ResourceStrManager.GetString("ITEMS_NOT_SELECTED", Strings.AppLanguage);
                }
            }
            internal static string PROVIDE_PROPER_DEST_PST_FILE
            {
                get
                {
                    return ClassObjects.ResourceStrManager.GetString("PROVIDE_PROPER_DEST_PST_FILE", Strings.AppLanguage);
                }
            }
            /// <summary>
            /// The key literal is spelled EXITS, matching the property name; the resource entry
            /// must use this exact spelling.
            /// </summary>
            internal static string DEST_DIR_DOES_NOT_EXITS
            {
                get
                {
                    return ClassObjects.ResourceStrManager.GetString("DEST_DIR_DOES_NOT_EXITS", Strings.AppLanguage);
                }
            }
            internal static string SELECT_PROPER_FILE_SCAN
            {
                get
                {
                    return ClassObjects.ResourceStrManager.GetString("SELECT_PROPER_FILE_SCAN", Strings.AppLanguage);
                }
            }

        }
        #endregion
        #region Enums

        /// <summary>
        /// Members count up from sysTreeView_Mails at 0, so sysTreeView_FolderList is 6. The order
        /// matches the NavigationBarPanels constants from Mails to FolderList.
        /// </summary>
        internal enum TreeName
        {
            sysTreeView_Mails = 0,
            sysTreeView_Calendar,
            sysTreeView_Contacts,
            sysTreeView_Tasks,
            sysTreeView_Notes,
            sysTreeView_Journal,
            sysTreeView_FolderList
        }

        #endregion
        #region Classes

        /// <summary>
        /// Holds per-node data for the folder tree. FolderObject is typed as object, so readers
        /// must cast it to the type that was stored. A new instance has both bool flags false,
        /// Nodetype at FileNode and the references null.
        /// </summary>
        internal class NodeInfo
        {
            internal object FolderObject;            
            internal NodeType Nodetype;
            internal string FilePath;
            internal bool IsCntUpdated;
            internal string NodeText;
            internal bool Processed;
            internal string FolderPath;
        }

        /// <summary>
        /// A lighter node payload holding only an arbitrary Tag, a file path and a node kind;
        /// NodeType defaults to FileNode.
        /// </summary>
        internal class NodeTag
        {
            internal object Tag;
            internal string FilePath;            
            internal NodeType NodeType;
        }

        /// <summary>
        /// Each value is the same text as an ExportAs member name, from PST to PDF.
        /// </summary>
        internal class WriterNames
        {
            internal const string PSTWriter = "PST";
            internal const string MSGWriter = "MSG";
            internal const string EMLWriter = "EML";
            internal const string PDFWriter = "PDF";
        }

        /// <summary>
        /// PST is 0, MSG 1, EML 2 and PDF 3; a new ExportInfo gets PST unless ExpAs is set.
        /// </summary>
        internal enum ExportAs
        {
            PST = 0,
            MSG,
            EML,
            PDF
        }

        /// <summary>
        /// ExpAllSelectedItems is 0 and is therefore the scope of any ExportInfo whose ExportType
        /// is never set.
        /// </summary>
        internal enum ExportType
        {
            ExpAllSelectedItems = 0,
            ExpFolders,
            ExpCurrentItem
        }



        /// <summary>
        /// Members mirror the NamingConventions strings in order, from Subject at 0 to
        /// Date_YYYY_MM_DD_Subject at 6.
        /// </summary>
        internal enum NamingConvention
        {
            Subject = 0,
            Subject_Date_DD_MM_YYYY,
            From_Subject_Date_YYYY_MM_DD,
            Date_DD_MM_YYYY_From_Subject,
            Date_YYYY_MM_DD_From_Subject,
            Date_MM_DD_YYYY_Subject_From,
            Date_YYYY_MM_DD_Subject
        }

        /// <summary>
        /// Describes one export job. The string fields start null. ExpAs, ExportType and NameConv
        /// start at PST, ExpAllSelectedItems and Subject. WriterName and ExpAs are separate fields,
        /// and nothing here keeps them consistent, so callers that set one should set the matching
        /// other.
        /// </summary>
        internal class ExportInfo
        {
            internal string DestFilePath;
            internal string DestFileNameWithOutExt;
            internal string DestFolderPath;
            internal string ShortFolderPath;
            internal string WriterName;
            internal ExportAs ExpAs;
            internal ExportType ExportType;
            internal NamingConvention NameConv;
            internal Object ExportItem;
        }

        /// <summary>
        /// FileNode is 0 and so is the default kind for NodeInfo and NodeTag; Mailbox is 1 and
        /// Folder is 2.
        /// </summary>
        internal enum NodeType
        {
            FileNode=0,
            Mailbox,
            Folder
        }
        #endregion
        
        

    }
}

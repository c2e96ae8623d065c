/*
 * Holds shared static settings for the preview widgets: string keys used as XML tag and column
 * names, attachment category and task labels, file paths built from the folder of the running
 * assembly, and mutable UI state such as preview images and flags. Each path field is computed
 * once, when the type is first initialized, from Assembly.GetExecutingAssembly().Location.
 * AddSupportedExtension fills the shared preview-extension table and must run before that table is
 * read. The preview presenter's constructor calls it, so each new presenter rebuilds the table.
 * Office and PDF extensions are added only when is64BitBuild reports a 32-bit process.
 */
#region Namespaces

using System;
using System.Reflection;
using System.Drawing;
using System.Collections.Specialized;
using System.IO;

using log4net;

using TORTEZA.SysMessagingItems;
using System.Windows.Forms;

using GalneVan.Widgets.BriroNex.TabControls;

#endregion Namespace

namespace GalneVan.Widgets.BriroNex
{
    /// <summary>
    /// Every member is static or a nested type, so callers reach everything by type name, for
    /// example MessageClass.PageSize, without creating an instance.
    /// </summary>
    class MessageClass
    {	
        #region Class Member Methods
        private const string CLASS_NAME = "MessageClass"; // Class name to Log in LogFile

        #region MAP calss
        /// <summary>
        /// Key names used when reading the map-details XML, plus the names of the map's node
        /// images.
        /// </summary>
        internal class MAP
        {
            #region Class members /Member mehods
            internal static string TAG_NAME = "MAPDetails";
            internal static string Property = "MAP_Property";

            internal static string key = "key";
            internal static string value = "value";
            internal static string Name = "Name";
            /// <summary>
            /// Plain backslash concatenation onto the assembly folder: an assembly in C:\App\bin
            /// gives C:\App\bin\CommonFiles\MAP\MAPDetails.xml.
            /// </summary>
            internal static string XML_MAP_File_PATH = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\CommonFiles\MAP\MAPDetails.xml";
            /// <summary>
            /// Ends with a backslash so an image file name can be appended directly.
            /// </summary>
            internal static string ICON_PATH = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\Images\";
            public const string Image_Anonymous_Proxy = "Image_Anonymous_Proxy";
            /// <summary>
            /// Unlike the other image keys, this value contains a space, so lookups must use the
            /// constant rather than retyping an underscored form.
            /// </summary>
            public const string Image_Hop_Server = "Image_Hop Server";
            public const string Image_Source_IP = "Image_Source_IP";
            public const string Image_Destination_IP = "Image_Destination_IP";
            #endregion Class members /Member mehods
        }
        #endregion MAP calss

        #region Attachments
        /// <summary>
        /// Element and attribute names read from the attachment-category XML, plus the category
        /// labels it holds.
        /// </summary>
        internal class Attachment
        {
            #region Class members /Member mehods
            internal static string TAG_NAME = "Category";
            internal static string Extension = "Extension";
            internal static string DISPLAY_NAME = "DisplayName";
            internal static string ICON = "Icon";
            internal static string Category = "Category";
            internal static string Sub_Category = "SubCategory";
            internal static string XML_File_NAME = "Category.xml";
           
            /// <summary>
            /// Static field initializers run in textual order, so XML_File_NAME must stay declared
            /// above this line; if it were moved below, it would still be null here and the path
            /// would end at the XML folder.
            /// </summary>
            internal static string XML_File_PATH = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\XML\" + XML_File_NAME;

            internal static string CATEGORY_WORD = "Word";
            internal static string CATEGORY_EXCEL = "Excel";
            internal static string CATEGORY_POWERPOINT = "PowerPoint";
            internal static string CATEGORY_ACCESS = "Access";
            internal static string CATEGORY_IMAGES = "Images";
            internal static string CATEGORY_COMPRESSED = "Compressed";
            internal static string CATEGORY_PDF = "PDF";            
            internal static string CATEGORY_XML = "XML";
            internal static string CATEGORY_TEXT_DOCUMENT = "Text Document";
            internal static string CATEGORY_EMAILS = "Emails";
            internal static string CATEGORY_EXECUTABLE = "Executable";
            #endregion Class members /Member mehods
        }

        /// <summary>
        /// Same file name and folder as Attachment.XML_File_PATH, so both fields resolve to the
        /// same category file.
        /// </summary>
        internal static string ICON_XML_File_NAME = "Category.xml";
        /// <summary>
        /// Relies on ICON_XML_File_NAME being initialized first, for the same textual-order reason
        /// as Attachment.XML_File_PATH.
        /// </summary>
        internal static string m_AttachIconPathXML = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\XML\" + ICON_XML_File_NAME;
        #endregion Attachments

        #region Constants Calss
        internal class constants
        {
            #region Class Members/Member Methods
            /// <summary>
            /// Column names for the attachments data table; DATE_TIME is "Sent Time", with a space,
            /// and ATTACHMENT_NAME is just "Name".
            /// </summary>
            internal class AttachmentsDTCols
            {
                internal static string SOURCE_FILE_NAME = "SourceFileName";
                internal static string SELECT_ALL = "SelectAll";
                internal static string SELECT = "Select";
                internal static string ATTACHMENT_NAME = "Name";
                internal static string FOLDER_PATH = "FolderPath";
                internal static string DATE_TIME = "Sent Time";
                internal static string ATTACHMENT_ID_CLASS_OBJECT = "AttachmentIDClassObject";
                internal static string EXTENSION = "Extension";
                internal static string MAIL_SUBJECT = "AttachSubject";
                internal static string COMPLETE_MAIl_ID = "AttachCompleteMailID";
                internal static string ATTACHMENT_ICON = "AttachmentIcon";
                internal static string Mail_ID_CLASS_OBJECT = "MailIDClassObject";
                internal static string REVIEW_STATUS = "AttachReviewStatus";
                internal static string COMMENTS = "AttachComments";
                internal static string IMPORTANCE = "AttachIsImportant";
                internal static string ATTACHMENT_SIZE = "Size";
                internal static string EMBEDED_ATTACHMENT = "EmbededAttachment";
                
                /// <summary>
                /// Explicit values, so casting to int gives 0 for TextBox, 1 for Checkbox and 2 for
                /// Image.
                /// </summary>
                internal enum ColumnType : int
                {
                    TextBox  = 0,
                    Checkbox = 1,
                    Image    = 2,
                }

            }

            /// <summary>
            /// Column names for the table that pairs each attachment category with its icon path
            /// and image-list index.
            /// </summary>
            internal static class AttachmentCategoriesAndIconDTCols
            {
                internal const string CATEGORY = "Category";
                internal const string ICON_PATH = "IconPath";
                internal const string IMAGE_INDEX = "ImageIndex";
            }

            /// <summary>
            /// Keys under which a document's hash values are stored.
            /// </summary>
            internal static class DocumentProperties
            {
                internal const string MD5 = "MD5";
                internal const string SHA1 = "SHA1";
            }
            #endregion Class Members/Member Methods
        }
        #endregion Constants Calss

        #region Task
        /// <summary>
        /// Display labels for task status and priority.
        /// </summary>
        internal class Task
        {
            internal static string TASK_STATUS_NOT_STARTED = "Not Started";
            internal static string TASK_STATUS_IN_PROGRESS = "In Progress";
            internal static string TASK_STATUS_COMPLETED = "Completed";
            internal static string TASK_STATUS_WAITING = "Waiting for someone else";
            internal static string TASK_STATUS_DEFERRED = "Deferred";

            internal static string TASK_PRIORITY_HIGH = "High";
            internal static string TASK_PRIORITY_NORMAL = "Normal";
            internal static string TASK_PRIORITY_LOW = "Low";

        }
        /// <summary>
        /// Full type name as a string, usable for comparing against a type's name without
        /// referencing the type.
        /// </summary>
        internal static string TaskItemNameSpace = "TORTEZA.SysMessagingItems.TaskItem"; 
        #endregion

        #endregion Class Member Methods

        #region Class Member Variable
        /// <summary>
        /// log4net returns the same logger for the same name, so every user of this field writes to
        /// the one "FollowMe" logger.
        /// </summary>
        public static log4net.ILog m_objLogFile = LogManager.GetLogger("FollowMe");

        /// <summary>
        /// These path fields start as empty strings rather than null, so string operations on them
        /// do not throw before they are assigned.
        /// </summary>
        public static string str_AppFilePreviewPath = string.Empty;
        public static string str_AppDestinationPath = string.Empty;
        public static string str_DSOFramerDllPath = string.Empty;
        public static string str_Image_NoPreviewAvailableFilePath = string.Empty;
        public static string str_Image_HomePageFilePath = string.Empty;
        public static Bitmap bit_Image_HomePage = null;
        /// <summary>
        /// Stays null until AddSupportedExtension runs. Keys are upper-case with a leading dot, and
        /// ListDictionary's default comparison is case-sensitive, so a lookup for ".pdf" must be
        /// upper-cased to ".PDF" to match.
        /// </summary>
        public static ListDictionary m_objSupportedPrevieFileExtention = null;
       

        /// <summary>
        /// Light blue, with RGB components 190, 218 and 255.
        /// </summary>
        public static Color m_tabPageBackColor = Color.FromArgb(190, 218, 255);
        #endregion Class Member Variable

        #region Class Static Variable
        public static string CompanyName = "PrinoVex";
        public static string ProductName = "PrinoVex MailXaminer";
        public static string ProductVersion = "v1.0";
        
        public static int DefaultContactCount = 40;
        public static int PageSize = 10;

        public static bool IsSatrtImage = false;
        public static bool ShowTagListInContrl = false;
        public static bool ShowMAPContrl = false;
        internal static Image PreviewImage = null;
        internal static Image StartImage = null;

        #endregion Class Static Variable

        #region Object Reference

        /// <summary>
        /// Null until assigned, so readers must check it before use.
        /// </summary>
        internal static SysPreviewTabControl.TabsVisibilityDetails TabsVisibility = null;
        #endregion Object Reference

        #region Class Static Methods
        /// <summary>
        /// A new ListDictionary replaces any previous one on each call, so repeated calls reset the
        /// table instead of adding duplicates. A duplicate key would make Add throw; the empty
        /// catch swallows that and keeps only the entries added before the throw.
        /// </summary>
        internal static void AddSupportedExtension()
        {
            m_objSupportedPrevieFileExtention = new ListDictionary();
            try
            {
                m_objSupportedPrevieFileExtention.Add(".TXT", ".TXT");
                m_objSupportedPrevieFileExtention.Add(".TIF", ".TIF");
                m_objSupportedPrevieFileExtention.Add(".INI", ".INI");
                m_objSupportedPrevieFileExtention.Add(".XML", ".XML");
                m_objSupportedPrevieFileExtention.Add(".CONFIG", ".CONFIG");               
                m_objSupportedPrevieFileExtention.Add(".LOG", ".LOG");
                m_objSupportedPrevieFileExtention.Add(".RTF", ".RTF");
                m_objSupportedPrevieFileExtention.Add(".H", ".H");
                m_objSupportedPrevieFileExtention.Add(".C", ".C");
                m_objSupportedPrevieFileExtention.Add(".PHP", ".PHP");
                m_objSupportedPrevieFileExtention.Add(".CPP", ".CPP");
                m_objSupportedPrevieFileExtention.Add(".JSP", ".JSP");
                m_objSupportedPrevieFileExtention.Add(".ASPX", ".ASPX");
                m_objSupportedPrevieFileExtention.Add(".ASP", ".ASP");
                m_objSupportedPrevieFileExtention.Add(".CS", ".CS");
                m_objSupportedPrevieFileExtention.Add(".VB", ".VB");
                m_objSupportedPrevieFileExtention.Add(".IDL", ".IDL");
                m_objSupportedPrevieFileExtention.Add(".JAVA", ".JAVA");
                m_objSupportedPrevieFileExtention.Add(".CSS", ".CSS");
                m_objSupportedPrevieFileExtention.Add(".HTML", ".HTML");
                m_objSupportedPrevieFileExtention.Add(".HTM", ".HTM");
                m_objSupportedPrevieFileExtention.Add(".HTA", ".HTA");
                m_objSupportedPrevieFileExtention.Add(".JS", ".JS");
                m_objSupportedPrevieFileExtention.Add(".PNG", ".PNG");
                m_objSupportedPrevieFileExtention.Add(".ICO", ".ICO");
                m_objSupportedPrevieFileExtention.Add(".INF", ".INF");
                m_objSupportedPrevieFileExtention.Add(".GIF", ".GIF");
                m_objSupportedPrevieFileExtention.Add(".JPG", ".JPG");
                m_objSupportedPrevieFileExtention.Add(".BMP", ".BMP");
                m_objSupportedPrevieFileExtention.Add(".JPEG", ".JPEG");
                m_objSupportedPrevieFileExtention.Add(".EML", ".EML");

                
                // A 64-bit process gets the 31 entries above, and a 32-bit process gets those plus
                // these 8, for 39.
                if (!is64BitBuild())
                {
                    m_objSupportedPrevieFileExtention.Add(".PDF", ".PDF");
                    m_objSupportedPrevieFileExtention.Add(".PPT", ".PPT");
                    m_objSupportedPrevieFileExtention.Add(".PPTX", ".PPTX");
                    m_objSupportedPrevieFileExtention.Add(".DOCX", ".DOCX");
                    m_objSupportedPrevieFileExtention.Add(".DOC", ".DOC");
                    m_objSupportedPrevieFileExtention.Add(".XLSX", ".XLSX");
                    m_objSupportedPrevieFileExtention.Add(".CSV", ".CSV");
                    m_objSupportedPrevieFileExtention.Add(".XLS", ".XLS");
                }                
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// IntPtr.Size is 4 in a 32-bit process and 8 in a 64-bit one. The result therefore
        /// reflects the bitness of the running process, not of the OS: a 32-bit process on a 64-bit
        /// Windows returns false.
        /// </summary>
        internal static bool is64BitBuild()
        {
            bool bResult = false;
            try
            {
                // Any pointer size other than 4 is treated as 64-bit.
                if (IntPtr.Size == 4)
                    bResult = false;
                else 
                    bResult = true;
            }
            catch(Exception)
            {
            } 

            return bResult;
        }
        #endregion Class Static Methods
    }
}

/*
 * Holds process-wide static settings for the preview controls: grid column keys, contact field
 * names, attachment category labels, task status and priority labels, the highlight colour, item
 * limits and two XML file paths resolved next to the running assembly. Most values are static
 * fields rather than constants, so any caller can reassign them for the whole process.
 * ExtensionMap stays null until RegisterExportExtensions has run, so that call must come before
 * any extension lookup.
 */
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.IO;
using System.Reflection;

namespace Logging
{
    internal class AppSettings
    {
        #region Class specific Constants
            private const string MessageClass = "MessageClass";
        #endregion

        #region Logger Constants
            /// <summary>
            /// Built once, with an empty string argument, when the class is first touched, and
            /// shared by every caller.
            /// </summary>
            internal static Logger.ExceptionLogger ExceptionLogger = new Logger.ExceptionLogger("");
        #endregion

        #region Pending Item Values
            /// <summary>
            /// These four start empty and nothing in this class assigns them, so any value comes
            /// from other code and is seen process-wide.
            /// </summary>
            public static string PendingStatus = string.Empty;

            public static string PendingDetail = string.Empty;

            public static string PendingSource = string.Empty;

            public static string PendingTarget = string.Empty;
        #endregion

        #region File extension Constants
            /// <summary>
            /// Each key is stored as its own value, so the map works as a set of upper-case
            /// extensions with the leading dot. String keys compare case-sensitively, so a caller
            /// must turn "report.pdf" into ".PDF" before checking. Touching this map before
            /// RegisterExportExtensions throws NullReferenceException.
            /// </summary>
            public static ListDictionary ExtensionMap = null;
        #endregion

        #region Preview Constants
            /// <summary>
            /// The three-argument FromArgb sets alpha to 255, giving an opaque light blue of R 190,
            /// G 218, B 255.
            /// </summary>
            public static Color HighlightColor = Color.FromArgb(190, 218, 255);
        #endregion

        #region Some Constant values
            internal static string IconMappingFileName = "AttachmentCategoryIconMapping.xml";

            /// <summary>
            /// Static initialisers run in textual order, so IconMappingFileName is already set
            /// here. The path is built once, so reassigning IconMappingFileName later leaves it
            /// unchanged. If the assembly sits in folder D, the result is
            /// D\XML\AttachmentCategoryIconMapping.xml.
            /// </summary>
            internal static string IconMappingFilePath = Path.GetDirectoryName(
                                            Assembly.GetExecutingAssembly().Location)
                                            + @"\XML\" + IconMappingFileName;

            public static string ProductName = "PrinoVex";

            public static string ApplicationName = "PrinoVex MailXaminer";

            public static string ProductVersion = "v1.0";

            public static int ItemLimit = 40;

            public static int ItemBatchSize = 10;

            internal static string TaskItemClassName = "TORTEZA.SysMessagingItems.TaskItem";

            internal static string AppointmentItemClassName = "TORTEZA.SysMessagingItems.AppointmentItem";

            internal static string NoteItemClassName = "TORTEZA.SysMessagingItems.NoteItem";
        #endregion

        /// <summary>
        /// Each call replaces the map with a new one, so calling it twice starts over and adds no
        /// duplicates.
        /// </summary>
        internal static void RegisterExportExtensions()
        {
            ExtensionMap = new ListDictionary();
            string[] extensions =
            {
                ".TXT", ".INI", ".XML", ".CONFIG", ".LOG", ".RTF", ".H", ".C",
                ".PHP", ".CPP", ".JSP", ".ASPX", ".ASP", ".CS", ".VB", ".IDL",
                ".JAVA", ".PDF", ".CSS", ".HTML", ".HTM", ".HTA", ".JS", ".PNG",
                ".ICO", ".INF", ".GIF", ".JPG", ".BMP", ".JPEG", ".EML", ".PPT",
                ".PPTX", ".DOCX", ".DOC", ".XLSX", ".CSV", ".XLS"
            };
            try
            {
                // ListDictionary.Add throws ArgumentException on a repeated key. The empty catch
                // would end the loop there and keep only the entries added before it. The list has
                // no repeats, so all 38 extensions load.
                foreach (string extension in extensions)
                {
                    ExtensionMap.Add(extension, extension);
                }
            }
            catch (Exception)
            {
            }
        }

        internal class FieldNames
        {
            internal class ColumnNames
            {
                internal static string SourceFileName = "SourceFileName";

                internal static string SelectAllName = "SelectAll";

                internal static string SelectName = "Select";

                internal static string NameColumn = "Name";

                internal static string FolderPath = "FolderPath";

                /// <summary>
                /// Unlike the other keys, this one contains a space, so it must be matched exactly
                /// as written.
                /// </summary>
                internal static string SentTime = "Sent Time";

                internal static string AttachmentIdClassObject = "AttachmentIDClassObject";

                internal static string Extension = "Extension";

                internal static string AttachSubject = "AttachSubject";

                internal static string AttachCompleteMailId = "AttachCompleteMailID";

                internal static string AttachmentIcon = "AttachmentIcon";

                internal static string MailIdClassObject = "MailIDClassObject";

                internal static string AttachReviewStatus = "AttachReviewStatus";

                internal static string AttachComments = "AttachComments";

                internal static string AttachIsImportant = "AttachIsImportant";

                internal static string Size = "Size";

                internal static string EmbeddedAttachment = "EmbededAttachment";
            }

            /// <summary>
            /// These are const, unlike ColumnNames, so their values are copied into calling code at
            /// build time. Changing one means rebuilding every caller, while ColumnNames values can
            /// be reassigned at run time.
            /// </summary>
            internal static class ContactFieldNames
            {
                internal const string Anniversary = "Anniversary";

                internal const string Birthday = "Birthday";

                internal const string FullName = "FullName";

                internal const string BusinessTelephoneNumber = "BusinessTelephoneNumber";

                internal const string HomeTelephoneNumber = "HomeTelephoneNumber";

                internal const string MobileTelephoneNumber = "MobileTelephoneNumber";

                internal const string PrimaryTelephoneNumber = "PrimaryTelephoneNumber";

                internal const string PagerNumber = "PagerNumber";

                internal const string NickName = "NickName";

                internal const string Body = "Body";

                internal const string Spouse = "Spouse";

                internal const string HomeAddress = "HomeAddress";

                internal const string BusinessAddress = "BusinessAddress";

                internal const string Email1Address = "Email1Address";

                internal const string Email2Address = "Email2Address";

                internal const string Email3Address = "Email3Address";

                internal const string EmailAddress = "EmailAddress";

                internal const string MailingAddress = "MailingAddress";
            }

            internal static class IconMappingFields
            {
                internal const string Category = "Category";

                internal const string IconPath = "IconPath";

                internal const string ImageIndex = "ImageIndex";
            }
        }

        internal class AttachmentCategories
        {
            internal static string Attachment = "Attachment";

            internal static string Extension = "Extension";

            internal static string Category = "Category";

            internal static string FileName = "Attachment.xml";

            /// <summary>
            /// As with IconMappingFilePath, FileName is initialised first in textual order, and the
            /// path is fixed once the type is initialised. For folder D this gives
            /// D\XML\Attachment.xml.
            /// </summary>
            internal static string FilePath = Path.GetDirectoryName(
                                            Assembly.GetExecutingAssembly().Location)
                                            + @"\XML\" + FileName;

            internal static string Word = "Word";

            internal static string Excel = "Excel";

            internal static string PowerPoint = "PowerPoint";

            internal static string Access = "Access";

            internal static string Images = "Images";

            internal static string Compressed = "Compressed";

            internal static string Pdf = "PDF";

            internal static string Xml = "XML";

            internal static string TextDocument = "Text Document";

            internal static string Emails = "Emails";

            internal static string Executable = "Executable";
        }

        /// <summary>
        /// Besides the status labels, this class also holds the priority labels High, Normal and
        /// Low, so both sets of task labels come from here.
        /// </summary>
        internal class TaskStatusLabels
        {
            internal static string NotStarted = "Not Started";

            internal static string InProgress = "In Progress";

            internal static string Completed = "Completed";

            internal static string WaitingForSomeoneElse = "Waiting for someone else";

            internal static string Deferred = "Deferred";

            internal static string High = "High";

            internal static string Normal = "Normal";

            internal static string Low = "Low";
        }
    }
}

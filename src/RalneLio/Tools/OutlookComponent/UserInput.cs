/*
 * The program's fixed inputs: the folders it works in (its data folder under the user's
 * application data, the temp folder there, the program's own folder where the readers and
 * writers live), the data files shipped beside it (in Data\: reader and writer lists, naming
 * conventions; in XML\: the attachment categories; in Images\: the pictures of the preview pane
 * and of the attachment categories), the
 * element and attribute names of the reader and writer lists, and the empty tables that the list
 * views show: one column layout for each list view, in the order ViewManager's item handlers fill
 * a row.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;

namespace RalneLio.Tools.OutlookComponent
{
    internal static class UserInput
    {
        #region Variables

        private const string CLASS_NAME = "UserInput";
        private static Logger.ExceptionLogger m_objLogFile = new Logger.ExceptionLogger(CLASS_NAME);

        /// <summary>
        /// Name of the column that holds the item id of a row; the list views hide it.
        /// </summary>
        private const string TAG_COLUMN = "Tag";
        /// <summary>
        /// Name of the check box column; ViewManager selects the ticked rows by it.
        /// </summary>
        private const string SELECT_ALL_COLUMN = "Select All";
        private const string ATTACHMENT_COLUMN = "Attachment";
        /// <summary>
        /// Columns that hold dates and the size column, typed so that the lists sort them as
        /// dates and numbers; the other columns hold text.
        /// </summary>
        private static readonly string[] DATE_COLUMNS = { "Sent", "Received", "Start", "End", "Due Date", "Created" };
        private const string SIZE_COLUMN = "Size";

        #endregion

        #region Folders and files

        /// <summary>
        /// Name of the program's folder under the user's application data.
        /// </summary>
        internal static string AppDirname
        {
            get { return "OutlookComponent"; }
        }

        /// <summary>
        /// Folder for the files made while previewing and exporting; it lies in the program's
        /// folder under the user's application data.
        /// </summary>
        internal static string TempFolderPath
        {
            get { return Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), AppDirname), "Temp"); }
        }

        /// <summary>
        /// Folder of the assemblies named in the reader and writer lists: the program's own.
        /// </summary>
        internal static string DynamicDllPath
        {
            get { return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location); }
        }

        internal static string ReaderXmlFilePath
        {
            get { return GetDataFilePath("ReaderList.xml"); }
        }

        internal static string WriterXmlFilePath
        {
            get { return GetDataFilePath("WriterList.xml"); }
        }

        internal static string NamingConvXMLFilePath
        {
            get { return GetDataFilePath("NamingConventions.xml"); }
        }

        /// <summary>
        /// The attachment categories and their icons, read by the mail preview: the file in the
        /// program's XML folder, where the preview also reads the categories' extensions.
        /// </summary>
        internal static string AttachmentIconXMLFIlePath
        {
            get { return Path.Combine(Path.Combine(DynamicDllPath, "XML"), "Category.xml"); }
        }

        /// <summary>
        /// Picture the preview pane shows before an item is chosen.
        /// </summary>
        internal static string HomeImage
        {
            get { return Path.Combine(Path.Combine(DynamicDllPath, "Images"), "Home.png"); }
        }

        /// <summary>
        /// Picture the preview pane shows for an item it cannot preview.
        /// </summary>
        internal static string NoPreviewAvailableFilePath
        {
            get { return Path.Combine(Path.Combine(DynamicDllPath, "Images"), "NoPreview.png"); }
        }

        /// <summary>
        /// The Office document framer is a stand-in here (stubs/DSOFramer) that needs no
        /// registration, so no ActiveX file is named.
        /// </summary>
        internal static string DSOFramerDllPath
        {
            get { return string.Empty; }
        }

        #endregion

        #region Reader and writer lists

        internal static string ReaderXMLTagName
        {
            get { return "Reader"; }
        }

        internal static string WriterXMLTagName
        {
            get { return "Writer"; }
        }

        /// <summary>
        /// Attribute names of a Reader or Writer element.
        /// </summary>
        internal static class RdrWriXMlAttributes
        {
            internal const string Name = "Name";
            internal const string ClassName = "ClassName";
            internal const string Dll = "Dll";
            internal const string Extensions = "Extensions";
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Gives an empty table for the list view named, with the columns in the order that
        /// ViewManager's item handlers add the values of a row: the check box column
        /// "Select All" first, the attachment icon (a Bitmap column whose header shows the
        /// attachment picture) where the handler gives one, the texts, dates and size, and the item
        /// id in "Tag" last, marked hidden. An unknown name gives null.
        /// </summary>
        internal static DataTable GetDataTable(string p_strViewName)
        {
            DataTable objTable = null;
            try
            {
                switch (p_strViewName)
                {
                    case Common.ViewsList.MailsViewUserControl:
                        objTable = CreateTable(p_strViewName, true, "From", "Subject", "To", "Sent", "Received", "Size");
                        break;
                    case Common.ViewsList.CalendarsViewUserControl:
                        objTable = CreateTable(p_strViewName, true, "Subject", "Location", "Start", "End", "Recurrence Pattern", "Categories");
                        break;
                    case Common.ViewsList.ContactsViewUserControl:
                        objTable = CreateTable(p_strViewName, true, "Full Name", "Company", "File As", "Business Phone", "Business Fax", "Home Phone", "Mobile Phone", "Journal", "Categories");
                        break;
                    case Common.ViewsList.TasksViewUserControl:
                        objTable = CreateTable(p_strViewName, true, "Subject", "Status", "Due Date", "% Complete", "Categories", "Owner");
                        break;
                    case Common.ViewsList.NotesViewUserControl:
                        objTable = CreateTable(p_strViewName, false, "Subject", "Created", "Categories");
                        break;
                    case Common.ViewsList.JournalsViewUserControl:
                        objTable = CreateTable(p_strViewName, true, "Entry Type", "Subject", "Start", "Duration", "Contact", "Categories");
                        break;
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(CLASS_NAME, "GetDataTable", p_strViewName, ex);
            }
            return objTable;
        }

        #endregion

        #region Private Methods

        private static string GetDataFilePath(string p_strName)
        {
            return Path.Combine(Path.Combine(DynamicDllPath, "Data"), p_strName);
        }

        private static DataTable CreateTable(string p_strViewName, bool p_blnWithAttachmentIcon, params string[] p_arrTextColumns)
        {
            DataTable objTable = new DataTable(p_strViewName);
            objTable.Columns.Add(SELECT_ALL_COLUMN, typeof(bool));
            if (p_blnWithAttachmentIcon)
            {
                DataColumn objIconColumn = objTable.Columns.Add(ATTACHMENT_COLUMN, typeof(Bitmap));
                objIconColumn.ExtendedProperties["Image"] = Properties.Resources.Attachment;
            }
            foreach (string strColumn in p_arrTextColumns)
            {
                objTable.Columns.Add(strColumn, Array.IndexOf(DATE_COLUMNS, strColumn) >= 0 ? typeof(DateTime) : strColumn == SIZE_COLUMN ? typeof(int) : typeof(string));
            }
            DataColumn objTagColumn = objTable.Columns.Add(TAG_COLUMN, typeof(object));
            objTagColumn.ExtendedProperties["Hidden"] = true;
            return objTable;
        }

        #endregion
    }
}

/*
 * Holds default settings for an attachment data table: checkbox off, no icon, and the header texts
 * for the subject, file name and file size columns.
 */
namespace GalneVan.Widgets.BriroNex
{
    public class ExtraFieldsForDataTable
    {
        public bool CheckBox = false;
        public string Icon = "";
        public string Subject = "Subject";
        public string FileName = "File Name";
        public string FileSize = "File Size";

    }
}

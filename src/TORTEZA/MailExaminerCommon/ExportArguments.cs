/*
 * Carries the settings for one export as public fields that a caller sets before passing the
 * object on.
 */
namespace TORTEZA.MailExaminerCommon
{
    public class ExportArguments
    {
        /// <summary>
        /// Until they are assigned, string fields are null and bool fields are false, because that
        /// is the language default.
        /// </summary>
        public string ExportType;
        public string ExportOption;
        public string Destination;
        public string Extension;
        public string ExportItem;
        public string NamingConvention;
        public string Subject;
        public string ReaderID;
        public string SourceFileName;
        public bool IsDemoVersion;
        public bool MergeExportedFiles;
        public bool CreatePrinoVexFolder;
        public bool MaintainFolderHierarchy;
        public exportType exportItemType;
        public string TempStoragePath;        
    }
}

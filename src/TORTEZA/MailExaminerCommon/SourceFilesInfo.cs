/*
 * Names the source-files table and its columns, and builds an empty DataTable for the files added
 * to a case. It also defines the set of scan states a file can be in. A row carries the case it
 * belongs to, its file and reader names, an in-use marker, the scan type, the scan status and the
 * progress.
 */
using System.Data;
using System.ComponentModel;

namespace TORTEZA.MailExaminerCommon
{
    public class SourceFilesInfo
    {
        public const string TableName = "SourceFiles";
        public const string CaseID = "CaseID";   //ForeignKey to CaseTable
        public const string SrcFileID = "SrcFileID";
        public const string SrcFileName = "SrcFileName";
        public const string ReaderName = "ReaderName";
        public const string SrcFileInUse = "SrcIsInUse";
        public const string ScanType = "ScanType";
        public const string ScanStatus = "ScanStatus";
        public const string PercentCompleted = "PercentCompleted";

        public static DataTable getTableWithSourceFilesCols()
        {
            // The table is given the name SourceFiles, taken from TableName, unlike the unnamed
            // tables most other builders here return.
            DataTable objSourceFilesTable = new DataTable(SourceFilesInfo.TableName);
            try
            {
                objSourceFilesTable.Columns.Add(SourceFilesInfo.CaseID);
                objSourceFilesTable.Columns.Add(SourceFilesInfo.SrcFileID);
                objSourceFilesTable.Columns.Add(SourceFilesInfo.SrcFileName);
                objSourceFilesTable.Columns.Add(SourceFilesInfo.ReaderName);
                objSourceFilesTable.Columns.Add(SourceFilesInfo.SrcFileInUse);
                objSourceFilesTable.Columns.Add(SourceFilesInfo.ScanType);
                objSourceFilesTable.Columns.Add(SourceFilesInfo.ScanStatus);
                // PercentCompleted is a string column like the others, so a value such as 75 is
                // stored as the text "75".
                objSourceFilesTable.Columns.Add(SourceFilesInfo.PercentCompleted);
            }
            catch
            { }
            return objSourceFilesTable;
        }

        /// <summary>
        /// Only Completed is set explicitly, to 0, so the rest count on from it: Scanning 1,
        /// Pending 2, Deleted 3, Failed 4. Casting the integer 3 back to this type gives Deleted.
        /// </summary>
        public enum FileScanStatus
        {
            /// <summary>
            /// The display text is held in DescriptionAttribute and can only be read through
            /// reflection; here it matches each member's name.
            /// </summary>
            [Description("Completed")]
            Completed = 0,
            [Description("Scanning")]
            Scanning,
            [Description("Pending")]
            Pending,
            [Description("Deleted")]
            Deleted,
            [Description("Failed")]
            Failed
        }
    }
}

/*
 * Names the reader-archive table, which links a reader entry to a source file and holds an XML
 * string and an archive file path. It builds an empty DataTable with those columns for callers to
 * fill.
 */
using System.Data;

namespace TORTEZA.MailExaminerCommon
{
    public class ReaderArchiveInfo
    {
        public const string TableName = "ReaderArchive";
        public const string ReaderID = "ReaderID";
        public const string SrcFileID = "SrcFileID";   //ForeignKey to SourceFiles Table
        public const string XmlString = "XmlString";
        public const string ReaderArchiveFile = "ReaderArchiveFile";
        public const string ReaderArchiveFileDeleted = "ReaderArchiveFileDeleted";


        /// <summary>
        /// Builds five string columns in this order: ReaderID 0, SrcFileID 1, XmlString 2,
        /// ReaderArchiveFile 3, ReaderArchiveFileDeleted 4. The table is unnamed and new on each
        /// call.
        /// </summary>
        public static DataTable getTableWithReaderArchiveCols()
        {
            DataTable objReaderArchiveTable = new DataTable();
            try
            {
                objReaderArchiveTable.Columns.Add(ReaderArchiveInfo.ReaderID);
                objReaderArchiveTable.Columns.Add(ReaderArchiveInfo.SrcFileID);
                objReaderArchiveTable.Columns.Add(ReaderArchiveInfo.XmlString);
                objReaderArchiveTable.Columns.Add(ReaderArchiveInfo.ReaderArchiveFile);
                // The deleted marker is a string column like the rest, so callers compare its text
                // rather than a bool.
                objReaderArchiveTable.Columns.Add(ReaderArchiveInfo.ReaderArchiveFileDeleted);
            }
            catch
            { }
            return objReaderArchiveTable;
        }
    }
}

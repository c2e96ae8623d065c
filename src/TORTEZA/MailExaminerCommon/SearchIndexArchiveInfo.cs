/*
 * Names the search-index archive table and its columns, and builds an empty DataTable that
 * records, per case, each index file's ID, path and deleted marker.
 */
using System.Data;

namespace TORTEZA.MailExaminerCommon
{
    public class SearchIndexArchiveInfo
    {
        public const string TableName = "SearchIndexArchive";
        public const string CaseID = "CaseID";
        public const string SearchIndexFileID = "SearchIndexFileID";
        public const string SearchIndexFilePath = "SearchIndexFilePath";
        public const string SearchIndexFileDeleted = "SearchIndexFileDeleted";


        /// <summary>
        /// Returns a new unnamed table with four string columns in this order: CaseID,
        /// SearchIndexFileID, SearchIndexFilePath, SearchIndexFileDeleted. Any exception while
        /// adding them is swallowed.
        /// </summary>
        public static DataTable getTableWithSearchIndexArchiveCols()
        {
            DataTable objSearchIndexArchiveTable = new DataTable();
            try
            {
                objSearchIndexArchiveTable.Columns.Add(SearchIndexArchiveInfo.CaseID);
                objSearchIndexArchiveTable.Columns.Add(SearchIndexArchiveInfo.SearchIndexFileID);
                objSearchIndexArchiveTable.Columns.Add(SearchIndexArchiveInfo.SearchIndexFilePath);
                objSearchIndexArchiveTable.Columns.Add(SearchIndexArchiveInfo.SearchIndexFileDeleted);
            }
            catch
            { }
            return objSearchIndexArchiveTable;
        }
    }
}

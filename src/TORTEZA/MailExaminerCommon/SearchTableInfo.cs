/*
 * Names the search-results table and its columns, and builds an empty DataTable that records, per
 * case, each results file's ID, path and deleted marker.
 */
using System.Data;

namespace TORTEZA.MailExaminerCommon
{
    public class SearchTableInfo
    {
        public const string TableName = "SearchTable";
        public const string CaseID = "CaseID";   //ForeignKey to CaseTable
        public const string SearchResultsFileID = "SearchResultsFileID";
        public const string SearchResultsFilePath = "SearchResultsFilePath";
        public const string SearchResultsFileDeleted = "SearchResultsFileDeleted";

        /// <summary>
        /// Adds four string columns: CaseID 0, SearchResultsFileID 1, SearchResultsFilePath 2,
        /// SearchResultsFileDeleted 3. Each call returns a separate, unnamed table.
        /// </summary>
        public static DataTable getTableWithSearchTableCols()
        {
            DataTable objSearchResultsTable = new DataTable();
            try
            {
                objSearchResultsTable.Columns.Add(SearchTableInfo.CaseID);
                objSearchResultsTable.Columns.Add(SearchTableInfo.SearchResultsFileID);
                objSearchResultsTable.Columns.Add(SearchTableInfo.SearchResultsFilePath);
                objSearchResultsTable.Columns.Add(SearchTableInfo.SearchResultsFileDeleted);
            }
            catch
            { }
            return objSearchResultsTable;
        }
    }
}

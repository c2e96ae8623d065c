/*
 * Names the search-filter table and its columns, and builds an empty DataTable that holds saved
 * filters by ID, source file and name, with a deleted marker.
 */
using System.Data;

namespace TORTEZA.MailExaminerCommon
{
    public class SearchFiltersInfo
    {
        public const string TableName = "SearchFilters";
        public const string CaseID = "CaseID";
        public const string FilterID = "FilterID";
        public const string SrcFileID = "SrcFileID"; //Foreign key to SourceFiles Table
        public const string FilterName = "FilterName";
        public const string Filter = "Filter";
        public const string FilterDeleted = "FilterDeleted";

        /// <summary>
        /// Adds five string columns: FilterID 0, SrcFileID 1, FilterName 2, Filter 3, FilterDeleted
        /// 4. Callers that read by index depend on this order.
        /// </summary>
        public static DataTable getTableWithSearchFiltersCols()
        {
            DataTable objSearchFiltersTable = new DataTable();
            try
            {
                objSearchFiltersTable.Columns.Add(SearchFiltersInfo.FilterID);
                objSearchFiltersTable.Columns.Add(SearchFiltersInfo.SrcFileID);
                objSearchFiltersTable.Columns.Add(SearchFiltersInfo.FilterName);
                objSearchFiltersTable.Columns.Add(SearchFiltersInfo.Filter);
                // Because the column is string-typed, the deleted marker is stored as text.
                objSearchFiltersTable.Columns.Add(SearchFiltersInfo.FilterDeleted);
            }
            catch
            { }
            return objSearchFiltersTable;
        }
    }
}

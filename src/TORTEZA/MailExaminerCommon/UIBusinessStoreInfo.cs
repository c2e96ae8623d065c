/*
 * Names the UI business-store table and its columns, and builds an empty DataTable that records,
 * per case, each store archive's ID, path and deleted marker.
 */
using System;
using System.Data;

namespace TORTEZA.MailExaminerCommon
{
    public class UIBusinessStoreInfo
    {
        public const string TableName = "UIBusinessStore";
        public const string CaseID = "CaseID";
        public const string UIBusinessStoreID = "UIBusinessStoreID";
        public const string UIBusinessStoreArchivePath = "UIBusinessStoreArchivePath";
        public const string UIBusinessStoreArchiveDeleted = "UIBusinessStoreArchiveDeleted";


        /// <summary>
        /// Builds four string columns in this order: CaseID, UIBusinessStoreID,
        /// UIBusinessStoreArchivePath, UIBusinessStoreArchiveDeleted. An exception while adding
        /// them is caught and ignored, so the table may come back with fewer columns.
        /// </summary>
        public static DataTable getTableWithUIBusinessStoreCols()
        {
            DataTable objUIBusinessStoreTable = new DataTable();
            try
            {
                objUIBusinessStoreTable.Columns.Add(UIBusinessStoreInfo.CaseID);
                objUIBusinessStoreTable.Columns.Add(UIBusinessStoreInfo.UIBusinessStoreID);
                objUIBusinessStoreTable.Columns.Add(UIBusinessStoreInfo.UIBusinessStoreArchivePath);
                objUIBusinessStoreTable.Columns.Add(UIBusinessStoreInfo.UIBusinessStoreArchiveDeleted);
            }
            catch (Exception) { }
            return objUIBusinessStoreTable;
        }
    }
}

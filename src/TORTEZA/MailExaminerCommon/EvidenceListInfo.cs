/*
 * Holds the evidence-list table name and its column names as constants, and builds an empty
 * DataTable with those columns so evidence rows can be filled and read by name.
 */
using System.Data;

namespace TORTEZA.MailExaminerCommon
{
    public class EvidenceListInfo
    {
        public const string TableName = "EvidenceList";
        public const string CaseID = "CaseID";
        public const string EvidenceID = "EvidenceID";
        public const string EvidenceArchivePath = "EvidenceArchivePath";
        public const string EvidenceListDeleted = "EvidenceListDeleted";


        /// <summary>
        /// Creates a new, unnamed table each call with four string columns: CaseID at index 0,
        /// EvidenceID 1, EvidenceArchivePath 2 and EvidenceListDeleted 3. Because the columns are
        /// text, the deleted flag is stored as text too.
        /// </summary>
        public static DataTable getTableWithEvidenceListCols()
        {
            DataTable objEvidenceListTable = new DataTable();
            try
            {
                objEvidenceListTable.Columns.Add(EvidenceListInfo.CaseID);
                objEvidenceListTable.Columns.Add(EvidenceListInfo.EvidenceID);
                objEvidenceListTable.Columns.Add(EvidenceListInfo.EvidenceArchivePath);
                objEvidenceListTable.Columns.Add(EvidenceListInfo.EvidenceListDeleted);
            }
            catch
            { }
            return objEvidenceListTable;
        }
    }
}

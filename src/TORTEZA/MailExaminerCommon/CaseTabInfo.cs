/*
 * Defines the case table's name and column names as string constants, and builds an empty
 * DataTable with those columns. Callers can then fill case rows by column name, using the same
 * text as the "CaseTab" store, instead of retyping literals. The builder is static and keeps no
 * state, so each call returns a new, independent table.
 */
using System.Data;

namespace TORTEZA.MailExaminerCommon
{
	public class CaseTabInfo
	{
		public const string DB_PASSWORD = "<DB_PASSWORD>";
		public const string TableName = "CaseTab";

        public const string CaseID = "CaseID";
        public const string CaseName = "CaseName";
        public const string Investigator = "CaseInvestigator"; //column
        public const string Agency = "Agency";
        public const string Phone = "Phone";
        public const string Fax = "Fax";
        public const string Email = "Email";
        public const string CreationDate = "CaseCreationDate";
        public const string ModifiedDate = "LastModifiedDate";
        public const string Description = "CaseDescription";
        public const string CaseStatus = "CaseStatus";
        public const string CaseDbPath = "CaseDatabasePath";

        
        /// <summary>
        /// Adds twelve columns in a fixed order, and that order sets their indexes. CaseID is 0,
        /// CaseName 1, CaseDescription 2 and CaseInvestigator 3, so code that reads by index must
        /// follow this order, not the order the constants are declared in.
        /// </summary>
        public static DataTable getTableWithCaseCols()
        {
            DataTable objCaseTable = new DataTable();
            try
            {
                // Columns.Add with only a name creates a string-typed column, so dates, status and
                // the database path are all held as text in this table.
                objCaseTable.Columns.Add(CaseTabInfo.CaseID);
                objCaseTable.Columns.Add(CaseTabInfo.CaseName);
                objCaseTable.Columns.Add(CaseTabInfo.Description);
                objCaseTable.Columns.Add(CaseTabInfo.Investigator);
                objCaseTable.Columns.Add(CaseTabInfo.Agency);
                objCaseTable.Columns.Add(CaseTabInfo.Phone);
                objCaseTable.Columns.Add(CaseTabInfo.Fax);
                objCaseTable.Columns.Add(CaseTabInfo.Email);
                objCaseTable.Columns.Add(CaseTabInfo.CreationDate);
                objCaseTable.Columns.Add(CaseTabInfo.ModifiedDate);
                objCaseTable.Columns.Add(CaseTabInfo.CaseStatus);
                objCaseTable.Columns.Add(CaseTabInfo.CaseDbPath);
            }
            catch
            { }
            // Any exception while columns are being added is swallowed, so the caller gets back
            // whatever columns were added before the failure.
            return objCaseTable;
        }
	}
}

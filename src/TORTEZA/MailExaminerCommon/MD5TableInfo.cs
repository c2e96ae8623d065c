/*
 * Names the table that holds an MD5 value for each mail, with a duplicate flag, and builds an
 * empty DataTable with those columns.
 */
using System.Data;

namespace TORTEZA.MailExaminerCommon
{
    public class MD5TableInfo
    {
        public const string TableName = "MD5";
        public const string MD5ID = "MD5ID";
        public const string MailID = "MailID";
        public const string MD5Value = "MD5";
        public const string IsDup = "IsDuplicate";
        public const string CaseID = "CaseID";

        /// <summary>
        /// Returns a new table with five string columns: MD5ID, MailID, MD5, IsDuplicate and
        /// CaseID, in that order.
        /// </summary>
        public static DataTable getTableWithSourceFilesCols()
        {
            // Unlike most builders here, this table is created with a name, MD5, which is the same
            // text as TableName.
            DataTable objMD5Table = new DataTable("MD5");
            try
            {
                objMD5Table.Columns.Add(MD5ID);
                objMD5Table.Columns.Add(MailID);
                objMD5Table.Columns.Add("MD5");
                objMD5Table.Columns.Add(IsDup);
                objMD5Table.Columns.Add(CaseID);
            }
            catch
            { }
            return objMD5Table;
        }
    }
}

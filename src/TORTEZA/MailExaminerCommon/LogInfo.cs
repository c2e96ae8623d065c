/*
 * Names the log table and its columns, and builds an empty DataTable for log entries with their
 * case, description and timing.
 */
using System.Data;

namespace TORTEZA.MailExaminerCommon
{
    public class LogInfo
    {
        public const string TableName = "LogTab";

        public const string CaseID = "CaseID";
        public const string LogID = "LogID";
        public const string Description = "LogDescription";
        public const string StartTime = "StartTime";
        public const string CompleteDate = "CompleteDate";


        /// <summary>
        /// Columns are added in this order, which sets their indexes: CaseID 0, LogID 1,
        /// LogDescription 2, StartTime 3, CompleteDate 4. All five are string columns, so times are
        /// kept as text.
        /// </summary>
        public static DataTable getTableWithLogCols()
        {
            DataTable objLogTable = new DataTable();
            try
            {
                objLogTable.Columns.Add(LogInfo.CaseID);
                objLogTable.Columns.Add(LogInfo.LogID);
                objLogTable.Columns.Add(LogInfo.Description);
                objLogTable.Columns.Add(LogInfo.StartTime);
                objLogTable.Columns.Add(LogInfo.CompleteDate);
            }
            catch
            { }
            return objLogTable;
        }
    }
}

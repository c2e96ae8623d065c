/*
 * Names the keyword table and its columns, and builds an empty DataTable for keyword rows and
 * their hit counts.
 */
using System;
using System.Data;


namespace TORTEZA.MailExaminerCommon
{
    public class KeywordTableInfo
    {
        public const string TableName = "Keyword";
        public const string CaseID = "CaseID";
        public const string keywordId = "KeywordId";
        public const string keyword = "Keyword";
        public const string serializePath = "SerializePath";
        public const string HitCount = "HitCount";

        /// <summary>
        /// Builds four string columns in this order: KeywordId, Keyword, SerializePath, HitCount.
        /// HitCount is therefore stored as text, not as a number.
        /// </summary>
        public static DataTable getTableWithKeywordCols()
        {
            DataTable objKeywordTable = new DataTable();
            try
            {
                objKeywordTable.Columns.Add(keywordId);
                // This literal is the same text as the keyword constant, so the column is named
                // Keyword either way.
                objKeywordTable.Columns.Add("Keyword");
                objKeywordTable.Columns.Add(serializePath);
                objKeywordTable.Columns.Add(HitCount);
            }
            catch (Exception) { }
            return objKeywordTable;
        }
    }
}

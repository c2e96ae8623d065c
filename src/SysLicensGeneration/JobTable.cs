/*
 * Saves a job-export DataTable as an XML DiffGram plus a separate schema file under
 * Jobs\TORTEZA_Table in the BRASATRO application-data folder, and loads it back. GetJobDetail
 * needs both files and otherwise returns the empty four-column table from GetEmptyJobSummaryDT, so
 * it never returns null.
 */
using System;
using System.Data;
using System.IO;

namespace SysLicensGeneration
{
    public class JobTable
    {
        string BRASATROLocalApplocationdataPath;

        public const string ID = "Id";
        public const string START_DATE = "StartDate";
        public const string END_DATE = "EndDate";
        public const string CURRENT_DATE = "Current_Date";
       
        public JobTable()
        {
            // Every path below is built under the roaming application-data folder, in a BRASATRO
            // subfolder.
            BRASATROLocalApplocationdataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "BRASATRO");
        }


        #region Save&Load JobExport info to local file
        public void SaveJobDetail(DataTable p_DT)
        {
            // A null table writes nothing.
            if (null != p_DT)
            {
                string sStartUpPath = BRASATROLocalApplocationdataPath + "\\Jobs\\TORTEZA_Table\\JobExportDetail.xml";
                string sSchemaPath = BRASATROLocalApplocationdataPath + "\\Jobs\\TORTEZA_Table\\JobExportDetailSchema.xml";
                if (!Directory.Exists(Path.GetDirectoryName(sStartUpPath)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(sStartUpPath));
                }
                // The name is stored in both files, so the data elements match the table defined
                // by the schema that GetJobDetail reads first.
                p_DT.TableName = "JobDetail";
                // Marks every row unchanged, so the DiffGram holds only current values, with no
                // before-images or deleted rows.
                p_DT.AcceptChanges();
                p_DT.WriteXmlSchema(sSchemaPath);
                p_DT.WriteXml(sStartUpPath, XmlWriteMode.DiffGram);
            }
        }
        public DataTable GetJobDetail()
        {
            DataTable tblData = null;
            string sStartUpPath = BRASATROLocalApplocationdataPath + "\\Jobs\\TORTEZA_Table\\JobExportDetail.xml";
            string sSchemaPath = BRASATROLocalApplocationdataPath + "\\Jobs\\TORTEZA_Table\\JobExportDetailSchema.xml";
            // If only one of the two files exists, the saved data is ignored.
            if (File.Exists(sStartUpPath) && File.Exists(sSchemaPath))
            {
                tblData = new DataTable();
                tblData.ReadXmlSchema(sSchemaPath);
                tblData.ReadXml(sStartUpPath);
            }
            else
                tblData = GetEmptyJobSummaryDT();

            return tblData;
        }

        /// <summary>
        /// Columns added by name alone are string-typed; the table has no name and no rows.
        /// </summary>
        public DataTable GetEmptyJobSummaryDT()
        {
            DataTable dtEmpty = new DataTable();
            dtEmpty.Columns.Add(JobTable.ID);
            dtEmpty.Columns.Add(JobTable.START_DATE);
            dtEmpty.Columns.Add(JobTable.END_DATE);
            dtEmpty.Columns.Add(JobTable.CURRENT_DATE);

            return dtEmpty;
        }
        #endregion
    }
}

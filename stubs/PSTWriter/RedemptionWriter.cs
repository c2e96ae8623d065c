/*
 * Stand-in for the PST export writer plug-in PSTWriter.RedemptionWriter, which writes the
 * exported folders and items into a new Outlook .pst file through a PST engine that cannot be had
 * or rebuilt here. This stand-in writes to the chosen .pst path a plain text listing instead: a
 * line for each folder it is given (its path) and for each item (kind, subject or name, sender,
 * date). The file is created when missing and appended to (Mode.REW_APPEND). The class keeps its
 * name: the export compares the writer's type name with "PSTWriter.RedemptionWriter".
 */
using System;
using System.IO;
using System.Text;
using TORTEZA.SysMessagingItems;
using TORTEZA.Writer;
using TORTEZA.Writer.SysWriterCommon;

namespace PSTWriter
{
    /// <summary>
    /// Creates the PST writer for a destination .pst file (WriterList.xml names it).
    /// </summary>
    public class RedemptionWriterFactory
    {
        public IWriter CreateInstance(CreateWriterParams p_objParams)
        {
            return new RedemptionWriter(p_objParams);
        }
    }

    public class RedemptionWriter : IWriter
    {
        #region Private Members

        private const string CLASS_NAME = "RedemptionWriter";
        private static Logger.ExceptionLogger m_objLogFile = new Logger.ExceptionLogger(CLASS_NAME);
        private readonly string m_strPath;

        #endregion

        #region Constructor

        public RedemptionWriter(CreateWriterParams p_objParams)
        {
            try
            {
                m_strPath = p_objParams.p_strPath.Replace('\\', Path.DirectorySeparatorChar);
                string strFolder = Path.GetDirectoryName(m_strPath);
                if (!string.IsNullOrEmpty(strFolder))
                {
                    Directory.CreateDirectory(strFolder);
                }
                File.AppendAllText(m_strPath, string.Empty);
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(CLASS_NAME, "RedemptionWriter", ex);
            }
        }

        #endregion

        #region IWriter

        public void AddFolder(Folder p_objFolder)
        {
            if (p_objFolder != null)
            {
                Append("Folder\t" + (string.IsNullOrEmpty(p_objFolder.m_folderPath) ? p_objFolder.m_strFolderName : p_objFolder.m_folderPath));
            }
        }

        public void AddItem(Folder p_objFolder, CreateParams p_objCreateParams)
        {
            GenericMessageItem objItem = p_objCreateParams == null ? null : p_objCreateParams.objGenericMsgItem;
            if (objItem == null)
            {
                m_objLogFile.LogError(CLASS_NAME, "AddItem", "the item is null");
                return;
            }
            Append("\t" + ItemFieldText.GetKind(objItem) + "\t" + ItemFieldText.GetTitle(objItem) + "\t" + ItemFieldText.GetSender(objItem) + "\t" + ItemFieldText.FormatDate(ItemFieldText.GetDate(objItem)));
        }

        #endregion

        #region Private Methods

        private void Append(string p_strLine)
        {
            try
            {
                File.AppendAllText(m_strPath, p_strLine.Replace("\r", " ").Replace("\n", " ") + Environment.NewLine, Encoding.UTF8);
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(CLASS_NAME, "Append", ex);
            }
        }

        #endregion
    }
}

/*
 * Common part of the writers that write one file per item (MSG, PDF, EML): the destination
 * folder given at creation, the folder tree of the folders they are given, and the free file
 * path of each item under its folder, named as the export chose.
 */
using System;
using System.IO;
using System.Text;
using TORTEZA.SysMessagingItems;
using TORTEZA.Writer.SysWriterCommon;

namespace TORTEZA.Writer
{
    public abstract class FileWriterBase : IWriter
    {
        #region Private Members

        private const string CLASS_NAME = "FileWriterBase";
        private const int MAX_PATH_LENGTH = 250;
        private const int MAX_NAME_LENGTH = 200;
        private const string NO_NAME = "no subject";
        protected Logger.ExceptionLogger m_objLogFile;
        protected string m_strRootPath;

        #endregion

        #region Constructor

        /// <summary>
        /// The writer writes under p_objParams.p_strPath, which is created when missing.
        /// </summary>
        protected FileWriterBase(CreateWriterParams p_objParams, string p_strClassName)
        {
            m_objLogFile = new Logger.ExceptionLogger(p_strClassName);
            m_strRootPath = p_objParams == null ? null : p_objParams.p_strPath;
            try
            {
                if (!string.IsNullOrEmpty(m_strRootPath))
                {
                    Directory.CreateDirectory(ToLocalPath(m_strRootPath));
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(CLASS_NAME, "FileWriterBase", ex);
            }
        }

        #endregion

        #region IWriter

        /// <summary>
        /// Creates the folder's path (Folder.m_folderPath) under the destination folder.
        /// </summary>
        public virtual void AddFolder(Folder p_objFolder)
        {
            try
            {
                if (p_objFolder != null && !string.IsNullOrEmpty(m_strRootPath) && !string.IsNullOrEmpty(TrimSeparators(p_objFolder.m_folderPath)))
                {
                    Directory.CreateDirectory(ToLocalPath(m_strRootPath.TrimEnd('\\') + @"\" + TrimSeparators(p_objFolder.m_folderPath)));
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(CLASS_NAME, "AddFolder", ex);
            }
        }

        /// <summary>
        /// Writes the item of p_objCreateParams as one file; a missing item is logged and skipped.
        /// </summary>
        public void AddItem(Folder p_objFolder, CreateParams p_objCreateParams)
        {
            try
            {
                if (p_objCreateParams == null || p_objCreateParams.objGenericMsgItem == null)
                {
                    m_objLogFile.LogError(CLASS_NAME, "AddItem", "the item is null");
                    return;
                }
                WriteItem(p_objCreateParams.objGenericMsgItem, p_objFolder, p_objCreateParams);
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(CLASS_NAME, "AddItem", ex);
            }
        }

        #endregion

        #region Protected Methods

        protected abstract void WriteItem(GenericMessageItem p_objItem, Folder p_objFolder, CreateParams p_objCreateParams);

        /// <summary>
        /// The free path of the item's file: DestinationFolderPath (the folder's path is added
        /// when the export has not put it there, e.g. for distribution lists), then the name
        /// without the characters a file name cannot hold and p_strExtension; the short folder
        /// path above 250 characters; "(1)", "(2)" and so on when the name is taken. The folder
        /// is created.
        /// </summary>
        protected string GetFreeFilePath(Folder p_objFolder, CreateParams p_objCreateParams, string p_strExtension)
        {
            string strFolderPath = string.IsNullOrEmpty(p_objCreateParams.DestinationFolderPath) ? m_strRootPath : p_objCreateParams.DestinationFolderPath;
            string strSubFolder = p_objFolder == null ? string.Empty : TrimSeparators(p_objFolder.m_folderPath);
            if (strSubFolder.Length > 0)
            {
                string strFolderEnd = @"\" + TrimSeparators(strFolderPath);
                if (!strFolderEnd.EndsWith(@"\" + strSubFolder, StringComparison.OrdinalIgnoreCase))
                {
                    strFolderPath = strFolderPath.TrimEnd('\\') + @"\" + strSubFolder;
                }
            }
            string strName = ToFileName(p_objCreateParams.DestinationFileNameWithoutExtension);
            string strPathWithoutExt = strFolderPath.TrimEnd('\\') + @"\" + strName;
            if ((strPathWithoutExt + p_strExtension).Length > MAX_PATH_LENGTH && !string.IsNullOrEmpty(p_objCreateParams.ShortFolderPath))
            {
                strFolderPath = p_objCreateParams.ShortFolderPath;
                strPathWithoutExt = strFolderPath.TrimEnd('\\') + @"\" + strName;
            }
            Directory.CreateDirectory(ToLocalPath(strFolderPath));
            string strPath = ToLocalPath(strPathWithoutExt + p_strExtension);
            int i = 1;
            while (File.Exists(strPath))
            {
                strPath = ToLocalPath(strPathWithoutExt + "(" + Convert.ToString(i++) + ")" + p_strExtension);
            }
            return strPath;
        }

        /// <summary>
        /// The path with the program's backslashes as this system's separator.
        /// </summary>
        protected static string ToLocalPath(string p_strPath)
        {
            return p_strPath.Replace('\\', Path.DirectorySeparatorChar);
        }

        #endregion

        #region Private Methods

        private static string TrimSeparators(string p_strPath)
        {
            return string.IsNullOrEmpty(p_strPath) ? string.Empty : p_strPath.Replace('/', '\\').Trim('\\');
        }

        /// <summary>
        /// Replaces each character a Windows or Unix file name cannot hold with '_'; for example
        /// "Re: a/b" gives "Re_ a_b". An empty name gives "no subject".
        /// </summary>
        private static string ToFileName(string p_strName)
        {
            if (string.IsNullOrEmpty(p_strName) || p_strName.Trim().Length == 0)
            {
                return NO_NAME;
            }
            StringBuilder objName = new StringBuilder(p_strName.Trim());
            foreach (char chInvalid in @"\/:*?""<>|")
            {
                objName.Replace(chInvalid, '_');
            }
            foreach (char chInvalid in Path.GetInvalidFileNameChars())
            {
                objName.Replace(chInvalid, '_');
            }
            string strName = objName.ToString();
            return strName.Length > MAX_NAME_LENGTH ? strName.Substring(0, MAX_NAME_LENGTH) : strName;
        }

        #endregion
    }
}

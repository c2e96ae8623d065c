/*
 * Prepares the licence and parameter files for reading and writing. The files it guards are the
 * program's own plain XML, so its encrypt and decrypt steps pass the text through unchanged, as
 * TORTEZA.MailExaminerCommon.FileProtection does: a "decrypted" copy is placed in the temp folder
 * the readers look in, and each step answers with the path of the file to use.
 */
using System;
using System.IO;
using System.Reflection;
using LicenseLogging;

namespace SysLicensGeneration
{
    public class SecurityManager
    {
        #region Private Members

        private const string CLASS_NAME = "SecurityManager";

        #endregion

        #region Public Methods

        /// <summary>
        /// Copies the licence file into DecryptTemp beside the program and gives the copy's path.
        /// </summary>
        public string DecryptLicensFile(string p_strLicenseFilePath)
        {
            return CopyToTemp(p_strLicenseFilePath, "DecryptTemp", "DecryptLicensFile");
        }

        /// <summary>
        /// Copies the parameter file into DecryptTempParam beside the program and gives the copy's path.
        /// </summary>
        public string DecryptParameterFile(string p_strParameterFilePath)
        {
            return CopyToTemp(p_strParameterFilePath, "DecryptTempParam", "DecryptParameterFile");
        }

        public string DecryptXMLFile(string p_strXmlFilePath)
        {
            return File.Exists(p_strXmlFilePath) ? p_strXmlFilePath : null;
        }

        public string DecryptParamXMLFile(string p_strXmlFilePath)
        {
            return DecryptXMLFile(p_strXmlFilePath);
        }

        public bool EncryptXMLFile(string p_strXmlFilePath)
        {
            return File.Exists(p_strXmlFilePath);
        }

        public string EncryptLicensFile(string p_strLicenseFilePath)
        {
            return File.Exists(p_strLicenseFilePath) ? p_strLicenseFilePath : null;
        }

        #endregion

        #region Private Methods

        private string CopyToTemp(string p_strSourcePath, string p_strTempFolder, string p_strMethod)
        {
            string strDestPath = null;
            try
            {
                string strTempDir = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), p_strTempFolder);
                if (!Directory.Exists(strTempDir))
                    Directory.CreateDirectory(strTempDir);
                strDestPath = Path.Combine(strTempDir, Path.GetFileName(p_strSourcePath));
                File.Copy(p_strSourcePath, strDestPath, true);
            }
            catch (Exception ex)
            {
                LicenseLogger.LogError(CLASS_NAME, p_strMethod, ex);
                strDestPath = null;
            }
            return strDestPath;
        }

        #endregion
    }
}

/*
 * Reads the program's own XML data files (reader and writer lists, naming conventions, category
 * and map settings). They ship as plain text, so the text is given back as it is stored.
 */
using System;
using System.IO;

namespace TORTEZA.MailExaminerCommon
{
    public class FileProtection
    {
        private const string CLASS_NAME = "FileProtection";
        private static Logger.ExceptionLogger m_objLogFile = new Logger.ExceptionLogger(CLASS_NAME);

        /// <summary>
        /// Gives the text of the XML file, or an empty string when it cannot be read.
        /// </summary>
        public string DecryptXMLFile(string p_strFilePath)
        {
            try
            {
                return File.ReadAllText(p_strFilePath);
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(CLASS_NAME, "DecryptXMLFile", ex);
            }
            return string.Empty;
        }
    }
}

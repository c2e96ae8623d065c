/*
 * Stores key/value settings in an encrypted, machine-bound .prop file beside the executing
 * assembly. SetValue either creates a fresh appSettings document or unpacks the single existing
 * .prop file, adds or updates the key, then re-encrypts the result through SecurityManager and
 * repacks it with Parameter.GenerateParameterFile. GetValue unpacks every .prop file and returns
 * the key's value only when the stored M_ID entry equals hdd.getSerialNumber(). Both rely on
 * GetXmlData to pull the payload out of the decrypted container in the DecryptTempParam folder,
 * and both delete their temporary folders in finally blocks.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using LicenseLogging;
using System.Reflection;
 
 
namespace SysLicensGeneration
{
    public class CustomAttributes
    {
        string m_CLASSNAME;
        string m_strDirectoryPath;
        /// <summary>
        /// Created per instance; SetValue writes its serial number as M_ID, and GetValue compares
        /// against it.
        /// </summary>
        HDDSerialNumber hdd = new HDDSerialNumber();

        public CustomAttributes()
        {
            m_CLASSNAME = "CustomAttributes";
            m_strDirectoryPath = null;
        }

        #region Property

        /// <summary>
        /// Get and set the property values
        /// </summary>
        private string zipPath
        {
            set
            {
                m_strDirectoryPath = value;
            }
            get
            {
                return m_strDirectoryPath;
            }
        }
        
        #endregion

        #region SET/GET Method

        /// <summary>
        /// Set the parameter file
        /// </summary>
        /// <param name="p_key"></param>
        /// <param name="p_value"></param>
        /// <returns></returns>
        public Boolean SetValue(string p_key, string p_value)
        {
            Boolean l_isSetValues = false;
            string[] l_strFiles = null;
            SecurityManager l_objSeurMG = null;
            string l_strXmlPath = null;
            string l_strDestNewFile = null;
            try
            {
                string l_strCodeBasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                l_strFiles = Directory.GetFiles(l_strCodeBasePath, "*.prop", SearchOption.TopDirectoryOnly);

                // With two or more .prop files, nothing is changed and false is returned; the
                // finally block then has no path to clean up.
                if (l_strFiles.Length > 1)
                {
                    return l_isSetValues;
                }
                // No .prop file exists yet, so a new document holds the caller's pair plus M_ID,
                // binding the file to this machine from its first write.
                if (l_strFiles.Length == 0)
                {
                    zipPath = l_strCodeBasePath;
                    l_objSeurMG = new SecurityManager();
                    XmlDocument l_xmlAppSettings = new XmlDocument();
                    XmlNode l_xmlRoot = l_xmlAppSettings.CreateElement("appSettings");
                    l_xmlAppSettings.AppendChild(l_xmlRoot);
                    if (!(null == l_xmlRoot))
                    {
                        XmlElement l_xmlParameter = l_xmlAppSettings.CreateElement("add");
                        l_xmlParameter.SetAttribute("key", p_key);

                        l_xmlParameter.SetAttribute("value", p_value);
                        l_xmlRoot.AppendChild(l_xmlParameter);
                    }
                    //Add MachineID 
                    if (!(null == l_xmlRoot))
                    {
                        string l_MachineKey = "M_ID";
                        string l_serialNo = hdd.getSerialNumber();
                        XmlElement l_xmlParameter = l_xmlAppSettings.CreateElement("add");
                        l_xmlParameter.SetAttribute("key", l_MachineKey);
                        l_xmlParameter.SetAttribute("value", l_serialNo);
                        l_xmlRoot.AppendChild(l_xmlParameter);
                    }
                    // Any leftover Test folder is removed first, then parameter.xml is saved
                    // inside a fresh one; the finally block deletes this folder again once the
                    // file has been repacked.
                    zipPath = l_strCodeBasePath + "\\Test";
                    DeleteDecrptFile(zipPath);
                    if (!(Directory.Exists(zipPath)))
                        Directory.CreateDirectory(zipPath);
                    zipPath = Path.Combine(zipPath, "parameter.xml");
                    l_strXmlPath = zipPath;
                    l_xmlAppSettings.Save(l_strXmlPath);
                }
                else
                {
                    l_strDestNewFile = l_strFiles[0].ToString();
                    l_objSeurMG = new SecurityManager();
                    string l_strProp = l_objSeurMG.DecryptParameterFile(l_strDestNewFile); // parameter file after decrypt

                    // GetXmlData returns the decrypted XML path, or null when unpacking fails, in
                    // which case nothing is loaded or saved here.
                    l_strXmlPath = GetXmlData();

                    if (!string.IsNullOrEmpty(l_strXmlPath))
                    {
                        XmlDocument l_xmlAppSettings = new XmlDocument();
                        l_xmlAppSettings.Load(l_strXmlPath);
                        XmlNode l_xmlRoot = l_xmlAppSettings.SelectSingleNode("appSettings");
                        if (!(null == l_xmlRoot))
                        {
                            // ToXPathLiteral quotes the key, so quotes inside it cannot break the
                            // expression. If no entry matches, one is appended; if several share
                            // the key, only the first gets the new value.
                            XmlNodeList l_xmlParameter = l_xmlAppSettings.SelectNodes("/appSettings/add[@key=" + ToXPathLiteral(p_key) + "]");

                            if (l_xmlParameter.Count == 0)
                            {
                                XmlElement l_xmlData = l_xmlAppSettings.CreateElement("add");
                                l_xmlData.SetAttribute("key", p_key);
                                l_xmlData.SetAttribute("value", p_value);
                                l_xmlRoot.AppendChild(l_xmlData);
                            }
                            else
                            {
                                ((XmlElement)l_xmlParameter[0]).SetAttribute("value", p_value);
                            }
                        }
                        l_xmlAppSettings.Save(l_strXmlPath);
                    }
                }
                
                // Encrypts the XML in place. Parameter.GenerateParameterFile then wraps it as
                // <entry assembly name>.prop in the entry assembly's folder, replacing any file of
                // that name, and the result is encrypted once more. True is returned once
                // EncryptXMLFile succeeds and a .prop path comes back.
                Boolean l_blnDecryptXMl = l_objSeurMG.EncryptXMLFile(l_strXmlPath);
                if (l_blnDecryptXMl)
                {
                    //Create the parameter 
                    Parameter l_objParam = new Parameter();
                    string l_stempFile = l_objParam.GenerateParameterFile(l_strXmlPath);
                    if (!string.IsNullOrEmpty(l_stempFile))
                    {
                        //Encrypt the new parameter file
                        l_strDestNewFile = l_objSeurMG.EncryptLicensFile(l_stempFile);
                        l_isSetValues = true;
                    }
                }
            }
            catch (Exception e)
            {
                l_isSetValues = false;
                LicenseLogger.LogError(m_CLASSNAME, "SetValues", e);
            }
            finally
            {
                // Deletes the folder that held the plain XML, which is the Test folder on the
                // creation path. When l_strXmlPath is null, GetDirectoryName gives null and
                // Directory.Exists is false, so nothing is deleted.
                if (Directory.Exists(Path.GetDirectoryName(l_strXmlPath)))
                    DeleteDecrptFile(Path.GetDirectoryName(l_strXmlPath));
            }
            return l_isSetValues;
        }

        /// <summary>
        /// Get the value
        /// </summary>
        /// <param name="p_key"></param>
        /// <returns></returns>
        public string GetValue(string p_key)
        {
            string l_strCodeBasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            string m_strValue = null;
            try
            {
                // Each .prop file is read in turn; a later file that holds the key overwrites the
                // value found in an earlier one, and no files means null.
                string[] l_strFiles = Directory.GetFiles(l_strCodeBasePath, "*.prop", SearchOption.TopDirectoryOnly);
                for (int l_int = 0; l_int < l_strFiles.Length; l_int++)
                {
                    string l_strDestNewFile = l_strFiles[l_int].ToString();
                    SecurityManager l_objSeurMG = new SecurityManager();
                    string l_strProp = l_objSeurMG.DecryptParameterFile(l_strDestNewFile);
                    string l_strXmlPath = GetXmlData();

                    XmlDocument l_xmlDoc = new XmlDocument();
                    // A null path from GetXmlData throws here, and the method returns whatever
                    // value it already has.
                    l_xmlDoc.Load(l_strXmlPath.ToString());
                    //Get machine Key
                    XmlNode l_xmlMachineNode = l_xmlDoc.SelectSingleNode("appSettings/add[@key='M_ID']");
                    if (!(null == l_xmlMachineNode))
                    {
                        string l_strMachine = null; ;
                        if (l_xmlMachineNode.Attributes["value"] != null)
                            l_strMachine = l_xmlMachineNode.Attributes["value"].Value;
                        if (!(null == (Object)l_strMachine))
                        {
                            if (l_strMachine == hdd.getSerialNumber())
                            {
                                XmlNode l_xmlRoot = l_xmlDoc.SelectSingleNode("appSettings/add[@key=" + ToXPathLiteral(p_key) + "]");
                                if (!(null == l_xmlRoot))
                                {
                                    if (l_xmlRoot.Attributes["value"] != null)
                                        m_strValue = l_xmlRoot.Attributes["value"].Value;
                                }
                            }
                            else
                            {
                                // A machine mismatch stops the scan; the exception is logged, and
                                // the value collected so far, usually null, is returned.
                                throw new Exception("Invalid Property File");
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LicenseLogger.LogError(m_CLASSNAME, "GetValues", e);
            }
            finally
            {
                // Removes the temporary folder even when reading failed.
                DeleteDecrptFile(Path.Combine(l_strCodeBasePath, "DecryptTempParam"));
            }
            return m_strValue;
        }

        #endregion

        #region Private

        /// <summary>
        /// To delete the Decrpted Parameter directory
        /// </summary>
        /// <param name="p_strDirectory"></param>
        private static void DeleteDecrptFile(string p_strDirectory)
        {
            try
            {
                if (Directory.Exists(p_strDirectory))
                {
                    // Only top-level files are removed and Directory.Delete is not recursive, so a
                    // folder that still has subfolders or undeletable files throws, and that is
                    // logged.
                    string[] arrFiles = Directory.GetFiles(p_strDirectory);
                    for (int i = 0; i < arrFiles.Length; i++)
                    {
                        try
                        {
                            File.Delete(arrFiles[i]);
                        }
                        catch (Exception e)
                        {
                            LicenseLogger.LogError("LicenseDetails", "DeleteFile", e); ;
                        }
                    }
                    Directory.Delete(p_strDirectory);
                }
            }
            catch (Exception e123)
            {
                LicenseLogger.LogError("LicenseDetails", "DeleteDecrptFolder", e123); ;
            }
        }

        /// <summary>
        /// Build an XPath string literal for the given value
        /// </summary>
        /// <param name="p_value"></param>
        /// <returns></returns>
        private static string ToXPathLiteral(string p_value)
        {
            // Builds an XPath literal for any text. Examples: abc gives 'abc'; O'Brien gives
            // "O'Brien"; a'b"c, with both quote kinds, gives concat('a', "'", 'b"c'). Null becomes
            // the empty literal ''.
            if (p_value == null)
                return "''";
            if (!p_value.Contains("'"))
                return "'" + p_value + "'";
            if (!p_value.Contains("\""))
                return "\"" + p_value + "\"";
            return "concat('" + p_value.Replace("'", "', \"'\", '") + "')";
        }

        /// <summary>
        /// Get the xml data from .prop file
        /// </summary>
        /// <returns></returns>
        private string GetXmlData()
        {
            // Size of the Int32 payload length field.
            const int Length = 4;
            int l_intValue = 0;
            string l_strpath = null;
            string l_strDecrptXml = null;
            string l_strXmlPath = null;
            string l_strAppPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            try
            {
                l_intValue = 0;
                byte[] l_byteArr = null;
                string l_strDecrptTemp = l_strAppPath + @"\DecryptTempParam";
                // AllDirectories searches subfolders too; if several .prop files are found, the
                // loop keeps the last one. A missing DecryptTempParam folder throws here, and null
                // is returned.
                string[] l_strPropFile = Directory.GetFiles(l_strDecrptTemp, "*.prop", SearchOption.AllDirectories);
                if (l_strPropFile.Length > 0)
                {
                    for (int j = 0; j < l_strPropFile.Length; j++)
                    {
                        l_strpath = l_strPropFile[j];
                    }
                }
                if (File.Exists(l_strpath))
                {
                    byte[] srcdata = File.ReadAllBytes(l_strpath);
                    byte[] length = new byte[Length];
                    if (!(null == srcdata))
                    {
                        // Reverses the layout written by Parameter.GenerateParameterFile. Example:
                        // byte 0 = 0x23 gives offset 3; byte 3 = 40 is the payload start; byte 4
                        // must be 0; bytes 5-8 = 2C 01 00 00 give length 300; byte 9 = 0; the
                        // payload is bytes 40 to 339.
                        int l_intOffsetPostion = srcdata[0] % 16;

                        int l_intRandomNumPosition = srcdata[l_intOffsetPostion];
                        //get the XML Data Length
                        int lenbyte = srcdata[(l_intOffsetPostion) + 1];
                        // A non-zero reserved byte leaves l_byteArr null, so WriteAllBytes throws
                        // and the method returns null.
                        if (lenbyte == 0)
                        {
                            int pos = l_intOffsetPostion + 2;
                            for (int i = 0; i < length.Length; i++)
                            {
                                length[i] = srcdata[pos++];
                            }
                            // At position 4th position we get the 0.
                            if (srcdata[pos] == 0)
                            {
                                l_intValue = BitConverter.ToInt32(length, 0);
                            }
                            // Intialize the actual total bytes of encrypted license Data  
                            l_byteArr = new byte[l_intValue];
                            int k = l_intRandomNumPosition;
                            // Payload bytes beyond the end of the file are logged one by one and
                            // left as 0 in the copy.
                            for (int n = 0; k < l_intRandomNumPosition + l_intValue; n++)
                            {
                                try
                                {
                                    l_byteArr[n] = srcdata[k];
                                }
                                catch (Exception e234)
                                {
                                    LicenseLogger.LogError(m_CLASSNAME, "GetXmlData", e234);
                                }
                                k++;
                            }
                        }
                        // The extracted payload goes into the same temporary folder, which
                        // GetValue deletes in its finally block; DecryptParamXMLFile returns the
                        // path of the plain XML that the callers load.
                        l_strDecrptXml = l_strAppPath + @"\DecryptTempParam\Parameter.xml";
                        File.WriteAllBytes(l_strDecrptXml, l_byteArr);
                        SecurityManager l_objSeurMG = new SecurityManager();
                        l_strXmlPath = l_objSeurMG.DecryptParamXMLFile(l_strDecrptXml);
                    }
                }
            }
            catch (Exception e23)
            {
                LicenseLogger.LogError(m_CLASSNAME, "GetXmlData", e23);
            }
            return l_strXmlPath;
        }

        #endregion
    }
}

/*
 * Refreshes a single license file and works out a license status from it. UpdateLicensFile finds
 * the one .Lic file under the assembly folder and decrypts it through SecurityManager. It loads
 * the XML that XMLDetails points to, stamps first-run dates, remaining days and the machine ID,
 * then saves, encrypts and regenerates the license through CreateXML. It fills the shared
 * objLicenseInfo field, which ValidateLicenseFile, CheckHDNumber and the getters read later, so
 * IsFullVersion runs UpdateLicensFile before the others. CreateFullVersion is the issuing side: it
 * rewrites a decrypted XML into a fresh DEMO or FULL license with a new GUID.
 */
using System;
using System.Data;
using System.Linq;
using System.Xml;
using System.IO;
using System.Reflection;
using LicenseLogging;


namespace SysLicensGeneration
{
    /// <summary>
    /// Holds the state of one license between calls, so a caller must use the same instance for the
    /// update or issue step and for the getters that read its results.
    /// </summary>
    public class LicenseDetails
    {
        #region Variables
        /// <summary>
        /// Log category passed to LicenseLogger by most of the catch blocks in this class.
        /// </summary>
        string m_strLogPath = "ValidateLicens";
        /// <summary>
        /// Created only in GetXMLDetails, while CreateFullVersion calls EncryptXMLFile on it
        /// without creating one, so GetXMLDetails must have run on this instance first. Otherwise
        /// the call throws, the error is logged and CreateFullVersion returns false.
        /// </summary>
        SecurityManager objSecurityManager;
        XMLDetails objXMLDetails;
        /// <summary>
        /// Replaced by UpdateLicensFile, GetXMLDetails and CreateFullVersion. It stays null until
        /// one of them runs, and the getters then throw inside their try blocks and return their
        /// defaults.
        /// </summary>
        LicenseInfo objLicenseInfo;
        #endregion
        /// <summary>
        /// This method writes the Validation XML(Active,Expired,Invalid) accoring to the Selaction
        /// </summary>
        /// <returns></returns>

        public Boolean UpdateLicensFile(out string p_strMessage)
        {
            string strLicensData = null;
            string XMLFilePath = null;
            string strEndocData = null;
            string machinID = null;
            string productName = null;
            SecurityManager objSecurity = null;
            XMLDetails objXml = null;
            p_strMessage = null;
            int licensPeriod;
            int RemainDays = 0;
            Boolean blnResult = false;
            // The folder of the executing assembly serves both as the root of the .Lic search and
            // as the place where the license is regenerated.
            String strLogFileFolder = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            // Scratch folder for the decrypted and updated XML. It is cleared before the work
            // starts and again in the finally block.
            String strTempDecryptPath = strLogFileFolder + "\\DecryptTemp";
            try
            {
                //DeletDecrptFolder
                DeleteFile(strTempDecryptPath);

                string AppPath = strLogFileFolder;
                //Get a license file path from the Application folder
                string[] xmlFile = Directory.GetFiles(AppPath, "*.Lic", SearchOption.AllDirectories);

                // Work goes on only when the recursive search finds exactly one .Lic file. With
                // zero or several, blnResult stays false, and IsFullVersion reports
                // UnableToUpdateLicensFile.
                if (xmlFile.Length.Equals(1))
                {
                    objLicenseInfo = new LicenseInfo();
                    objSecurity = new SecurityManager();
                    //get the  license date  
                    for (int i = 0; i < xmlFile.Length; i++)
                    {
                        //Decrypt the license file .. Creates a decrypted file.
                        strLicensData = objSecurity.DecryptLicensFile(xmlFile[i].ToString());
                        // An empty result from decryption skips the file, which leaves the result
                        // false.
                        if (string.IsNullOrEmpty(strLicensData))
                            continue;

                        objXml = new XMLDetails();
                        // ReadXMLData returns the location of the decrypted XML, which is then
                        // loaded into objDoc.
                        XMLFilePath = objXml.ReadXMLData();
                        if (!string.IsNullOrEmpty(XMLFilePath))
                        {
                            XmlDocument objDoc = new XmlDocument();
                            try
                            {
                                //Load the Xml file
                                objDoc.Load(XMLFilePath);
                            }
                            catch (Exception ex)
                            {
                                // A load failure is only logged. Processing continues on an empty
                                // document, so the later InnerText reads on missing nodes throw
                                // into the outer catch and the method returns false.
                                LicenseLogger.LogError("ValidateLicen", "UpdateLicenFile", ex);
                            }

                            XmlNode xNodeGUID = objDoc.SelectSingleNode("DATA/GUID");
                            if (null != xNodeGUID)
                            {
                                //Get the GUID value from the license file...
                                objLicenseInfo.LicenseGuid = xNodeGUID.InnerText.ToString();
                            }
                            XmlNode XNodeProductName = objDoc.SelectSingleNode("DATA/PRODUCTNAME");
                            if (null != XNodeProductName)
                            {
                                //get the Product name..
                                objLicenseInfo.productName = XNodeProductName.InnerText;
                                // The trimmed product name is passed to GenerateLicense when the
                                // license file is rebuilt.
                                productName = XNodeProductName.InnerText.Trim();
                            }

                            XmlNode XNodDemoPeriod = objDoc.SelectSingleNode("DATA/DEMOPERIOD");
                            if (null != XNodDemoPeriod)
                            {
                                //Get the license period ..
                                objLicenseInfo.DemoPeriod = XNodDemoPeriod.InnerText;
                            }
                            XmlNode XmlNodeVersion = objDoc.SelectSingleNode("DATA/VERSION");

                            XmlNode XNodeHDNumber = objDoc.SelectSingleNode("DATA/MACHINEID");
                            XmlNode XdeStartDate = objDoc.SelectSingleNode("DATA/STARTDATE");
                            XmlNode XNodeCheckDate = objDoc.SelectSingleNode("DATA/CHECKDATE");
                            XmlNode XNodeBusinessLicense = objDoc.SelectSingleNode("DATA/BUSINESSLICENSE");
                            // LicenseType is set only when BUSINESSLICENSE has text. CheckHDNumber
                            // treats the value "YES" as a reason to skip the disk-serial
                            // comparison.
                            if (XNodeBusinessLicense != null && !string.IsNullOrEmpty(XNodeBusinessLicense.InnerText))
                                objLicenseInfo.LicenseType = XNodeBusinessLicense.InnerText.ToString();

                            //Is there any fradulent - Installed date validation
                            if (!string.IsNullOrEmpty(XNodeCheckDate.InnerText))
                            {
                                // CHECKDATE holds the time of the previous run. If it is now or
                                // later, the clock has moved back since then. For example, a
                                // stored time one hour ahead of now sets p_strMessage, and
                                // IsFullVersion turns that message into InvalidLicense.
                                DateTime checkTime = Convert.ToDateTime(XNodeCheckDate.InnerText);
                                if (checkTime >= System.DateTime.Now)
                                {
                                    //Hack the time manipulation
                                    objLicenseInfo.Version = XmlNodeVersion.InnerText;

                                    p_strMessage = "Trying to change installed date";
                                    // CHECKDATE is moved to the current time on every path, so the
                                    // next run compares against this one.
                                    XNodeCheckDate.InnerText = System.DateTime.Now.ToString();
                                }//End of If   
                                else
                                {
                                    XNodeCheckDate.InnerText = System.DateTime.Now.ToString();
                                }
                            }
                            else
                            {
                                XNodeCheckDate.InnerText = System.DateTime.Now.ToString();
                            }
                            
                            // A non-empty STARTDATE means the first run has already happened, so
                            // the stored dates and day count are reused.
                            if (!string.IsNullOrEmpty(XdeStartDate.InnerText))
                            {
                                //Get the installed date.
                                objLicenseInfo.InstalledDate = Convert.ToDateTime(XdeStartDate.InnerText);
                                //get the product Remaining Days..
                                XmlNode XndePending = objDoc.SelectSingleNode("DATA/PAINDINGDAY");
                                if (!string.IsNullOrEmpty(XndePending.InnerText))
                                {
                                    //convert the remain days to int
                                    int intPendayFromXML = Convert.ToInt32(XndePending.InnerText);

                                    // Get the Date total date diffrence and substract it from the Demo period (30)
                                    int diffrenceInDays = Convert.ToInt32((System.DateTime.Now - objLicenseInfo.InstalledDate).TotalDays);
                                    // Example: DEMOPERIOD 30 and a start 11.6 days ago gives a
                                    // difference that Convert.ToInt32 rounds to 12, so RemainDays
                                    // is 18.
                                    RemainDays = Convert.ToInt32(objLicenseInfo.DemoPeriod) - diffrenceInDays;
                                    // The stored count only goes down. A computed 18 against a
                                    // stored 20 writes 18. If the computed value is larger than
                                    // the stored one, for instance after the clock has been turned
                                    // back, the stored value is kept.
                                    if (RemainDays <= intPendayFromXML)
                                    {
                                        //write the remain days to XML
                                        XndePending.InnerText = RemainDays.ToString();
                                        objLicenseInfo.RemainingDays = RemainDays;
                                    }
                                    else
                                    {
                                        objLicenseInfo.RemainingDays = intPendayFromXML;
                                    }
                                }
                            }
                            else
                            {
                                //Set the Installed date
                                objLicenseInfo.InstalledDate = System.DateTime.Now;

                                //write the Installed date to the XML
                                XdeStartDate.InnerText = System.DateTime.Now.ToString();

                                // First-run branch: the start date has just been set to now, so
                                // the difference is about 0.
                                XmlNode XndePending = objDoc.SelectSingleNode("DATA/PAINDINGDAY");
                                if (string.IsNullOrEmpty(XndePending.InnerText))
                                {
                                    // Get the Date total date diffrence and substract it from the Demo period (30)
                                    int diffrenceInDays = Convert.ToInt32((System.DateTime.Now - objLicenseInfo.InstalledDate).TotalDays);
                                    // On a first run this equals the demo period, for example 30.
                                    // It is written only when PAINDINGDAY is empty, and
                                    // CreateFullVersion normally fills that node, so the else
                                    // branch usually applies.
                                    RemainDays = Convert.ToInt32(objLicenseInfo.DemoPeriod) - diffrenceInDays;
                                    //write the remain days to XML
                                    XndePending.InnerText = RemainDays.ToString();
                                    objLicenseInfo.RemainingDays = RemainDays;
                                }
                                else
                                {
                                    objLicenseInfo.RemainingDays = Convert.ToInt32(XndePending.InnerText);
                                }
                            }

                            //Expires on....
                            XmlNode XNodeEndDate = objDoc.SelectSingleNode("DATA/ENDDATE");
                            // An existing ENDDATE is kept. An empty one, as CreateFullVersion
                            // leaves it, is set once to now plus the demo period and written back.
                            if (!string.IsNullOrEmpty(XNodeEndDate.InnerText))
                            {
                                objLicenseInfo.ExpiryDate = Convert.ToDateTime(XNodeEndDate.InnerText);
                            }
                            else
                            {
                                // Convert.ToInt16 limits the demo period to 32767 days. A larger
                                // or non-numeric value throws into the outer catch.
                                TimeSpan objspan = new TimeSpan(Convert.ToInt16(objLicenseInfo.DemoPeriod), 0, 0, 0);
                                objLicenseInfo.ExpiryDate = System.DateTime.Now.Add(objspan);
                                XNodeEndDate.InnerText = objLicenseInfo.ExpiryDate.ToString();
                            }

                            // A MACHINEID that is already stored is never replaced. An empty one
                            // binds the license to this machine's disk serial, and if no serial
                            // can be read it stays empty and is tried again on the next run.
                            if (!string.IsNullOrEmpty(XNodeHDNumber.InnerText))
                            {
                                //Check the HDD Number from the machine is same as the master.
                                objLicenseInfo.machineID = XNodeHDNumber.InnerText;
                            }
                            else
                            {
                                //Get the harddisk Unique ID
                                machinID = HDDNumber();
                                if (!string.IsNullOrEmpty(machinID))
                                {
                                    //store the HD.no in the XML
                                    objLicenseInfo.machineID = machinID.Trim();
                                    XNodeHDNumber.InnerText = objLicenseInfo.machineID;
                                }
                            }
                            // VERSION is read after the CHECKDATE test, so the value in
                            // objLicenseInfo is the one from the file in either case.
                            if (!string.IsNullOrEmpty(XmlNodeVersion.InnerText))
                            {
                                //Get the Full or Demo version
                                objLicenseInfo.Version = XmlNodeVersion.InnerText;
                            }
                            // Save throws if DecryptTemp does not exist, which ends in the outer
                            // catch with a false result.
                            strEndocData = Path.Combine(strTempDecryptPath, "Updated.xml");
                            objDoc.Save(strEndocData);
                        }//End of if xmlt File path    

                        //Encrypt the XML..
                        Boolean blnCreateEncryption = objSecurity.EncryptXMLFile(strEndocData);

                        if (blnCreateEncryption)
                        {
                            //cretae the License file

                            CreateXML objXmlToLicence = new CreateXML();
                            string strSourcesXMLFile = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                            // The license is rebuilt from the updated XML in the assembly folder.
                            // GenerateLicense returns the path of the file that is then encrypted.
                            string desFilepath = objXmlToLicence.GenerateLicense(strEndocData, strSourcesXMLFile,productName);

                            //Encrypt the license file
                            strLicensData = objSecurity.EncryptLicensFile(desFilepath);
                            // Success needs every step: decrypt, XML encryption, generation and a
                            // non-empty result from the final encryption.
                            if (!string.IsNullOrEmpty(strLicensData))
                            {
                                blnResult = true;
                            }

                        }//End of If
                    }//End Of for
                }

            }
            catch (Exception ex)
            {
                // Any exception in the steps above is logged and leaves the result false.
                LicenseLogger.LogError(m_strLogPath, "UpdateLicensFile",ex);
            }
            finally
            {
                //DeletDecrptFolder
                DeleteFile(strTempDecryptPath);
            }
            return blnResult;
        }

        /// <summary>
        /// Deletes the top-level files in the folder and then the folder itself. A file that cannot
        /// be deleted is logged and the loop goes on, and Directory.Delete then fails on a folder
        /// that is not empty; that failure is logged too, so this method never throws.
        /// </summary>
        private static void DeleteFile(string folderPath)
        {
            try
            {
                if (Directory.Exists(folderPath))
                {
                    string[] lstfileNames = Directory.GetFiles(folderPath);
                    for (int i = 0; i < lstfileNames.Length; i++)
                    {
                        try
                        {
                            // Each failure is caught on its own, so one locked file does not stop
                            // the other deletions.
                            System.IO.File.Delete(lstfileNames[i]);
                        }
                        catch (Exception ex)
                        {
                            LicenseLogger.LogError("LicenseDetails", "DeleteFile", ex);
                        }
                    }
                    // Directory.Delete without the recursive flag fails if subfolders or undeleted
                    // files remain. That failure goes to the outer catch.
                    Directory.Delete(folderPath);
                }
            }
            catch (Exception ex)
            {
                LicenseLogger.LogError("LicenseDetails", "DeleteDecrptFolder", ex);

            }
        }
        /// <summary>
        /// Decrypt the license file and it gets license Details Xml data from the license file.
        /// </summary>
        /// <param name="p_strSourcesLicenseFilePath"></param>
        /// <returns></returns>
        public string GetXMLDetails(string p_strSourcesLicenseFilePath)
        {
            // Returns null when decryption yields nothing or any step throws.
            string strXMLDetails = null;
            string strLicensData = null;
            // The scratch folder sits beside the given license file rather than beside the
            // assembly.
            string strLogFileFolder = Path.GetDirectoryName(p_strSourcesLicenseFilePath);
            String strTempDecryptPath = strLogFileFolder + "\\DecryptTemp";
            
            try
            {
                DeleteFile(strTempDecryptPath);
                // Resets the license info and creates the SecurityManager that CreateFullVersion
                // later reuses.
                objLicenseInfo = new LicenseInfo();
                objSecurityManager = new SecurityManager();
                //Decrypt the license file .. 
                strLicensData = objSecurityManager.DecryptLicensFile(p_strSourcesLicenseFilePath);
                if (!string.IsNullOrEmpty(strLicensData))
                {
                    objXMLDetails = new XMLDetails();
                    strXMLDetails = objXMLDetails.ReadXMLData();
                }
            }
            catch (Exception ex)
            {
                LicenseLogger.LogError(m_strLogPath, "GetXMLDetails", ex);
            }
            return strXMLDetails;
        }
        /// <summary>
        /// This Method create the decrypted XML File
        /// </summary>
        /// <param name="f_blnExtendedDemo">for Extending the demo period</param>
        /// <param name="f_blnUnLimitedPeriodFullVer">for setting the unlimited period for full version</param>
        /// <param name="f_blnBusinessLicense">for enabling the business license</param>
        /// <param name="p_strDcrptedLicensXMlFilePath">a path for decrypted file</param>
        /// <param name="p_intLicenPeriod">Period which needs to set in License file</param>
        /// <param name="p_strDestPath">Destination path</param>
        /// <returns></returns>
        public Boolean CreateFullVersion(Boolean f_blnExtendedDemo, Boolean f_blnUnLimitedPeriodFullVer, Boolean f_blnBusinessLicense, string p_strDcrptedLicensXMlFilePath, int p_intLicenPeriod, string p_strDestPath,out string p_ProductName)
        {
            // Scratch folder is the directory of the decrypted XML. The finally block deletes this
            // whole directory, so the path should point into a folder that holds only temporary
            // files.
            string strLogFileFolder = Path.GetDirectoryName(p_strDcrptedLicensXMlFilePath);
            string strWriteFilePath = null;
            string strLicensData = null;
            Boolean blnRetVal = false;
            string productName=null;
            p_ProductName = null;
            try
            {
                // Starts a fresh license info for the license being issued.
                objLicenseInfo = new LicenseInfo();

                //When the we recieve the xml file..
                if (!string.IsNullOrEmpty(p_strDcrptedLicensXMlFilePath))
                {
                    //load the XML file ..
                    XmlDocument objDoc = new XmlDocument();
                    try
                    {
                        //Load the Xml file
                        objDoc.Load(p_strDcrptedLicensXMlFilePath);
                    }
                    catch (Exception ex)
                    {
                        // A load failure is logged and the method goes on, and each node below is
                        // checked for null before it is changed.
                        LicenseLogger.LogError("Licensedetails", "CreateFullVersion", ex);
                    }
                    //Update a new GUID
                    XmlNode XnodeGUID = objDoc.SelectSingleNode("DATA/GUID");
                    if (null != XnodeGUID)
                    {
                        // A new GUID makes the issued license unknown to the JobTable, so the
                        // first ValidateLicenseFile call on the client inserts a new row with
                        // fresh dates.
                        Guid newid = Guid.NewGuid();
                        XnodeGUID.InnerText = newid.ToString();
                    }

                    XmlNode XNodeProductName = objDoc.SelectSingleNode("DATA/PRODUCTNAME");
                    if (XNodeProductName != null && !string.IsNullOrEmpty(XNodeProductName.InnerText))
                    {
                        objLicenseInfo.productName = XNodeProductName.InnerText;
                        productName = XNodeProductName.InnerText.Trim();
                        p_ProductName = productName;
                    }
                    XmlNode XNodDemoPeriod = objDoc.SelectSingleNode("DATA/DEMOPERIOD");
                    if (null != XNodDemoPeriod)
                    {
                        //Set the Demo period 
                        objLicenseInfo.DemoPeriod = p_intLicenPeriod.ToString();
                        // DEMOPERIOD is set for FULL licenses as well. On the client it drives
                        // both the remaining days and the ENDDATE written on first run.
                        XNodDemoPeriod.InnerText = p_intLicenPeriod.ToString();
                    }
                    XmlNode XdeStartDate = objDoc.SelectSingleNode("DATA/STARTDATE");
                    if (null != XdeStartDate)
                    {
                        //clear the Start date
                        XdeStartDate.InnerText = string.Empty;
                    }
                    XmlNode XndePending = objDoc.SelectSingleNode("DATA/PAINDINGDAY");
                    if (null != XndePending)
                    {
                        //Set the pending days 
                        XndePending.InnerText = p_intLicenPeriod.ToString();
                    }
                    XmlNode XNodeEndDate = objDoc.SelectSingleNode("DATA/ENDDATE");
                    if (null != XNodeEndDate)
                    {
                        //clear the end date 
                        XNodeEndDate.InnerText = string.Empty;
                    }
                    XmlNode XmlNodeVersion = objDoc.SelectSingleNode("DATA/VERSION");
                    if (null != XmlNodeVersion)
                    {
                        //Based on the extend version it need to set the Version as DEMO
                        if (f_blnExtendedDemo)
                        {
                            objLicenseInfo.Version = "DEMO";
                            XmlNodeVersion.InnerText = "DEMO";

                        }
                        else
                        {
                            //for full version...
                            objLicenseInfo.Version = "FULL";
                            XmlNodeVersion.InnerText = "FULL";
                        }
                    }

                    //enabele the UnLimited license 
                    if (f_blnUnLimitedPeriodFullVer)
                    {
                        XmlNode xnodeUnlimitedPeriod = objDoc.SelectSingleNode("DATA/UNLIMITEDPERIOD");
                        if (null != xnodeUnlimitedPeriod)
                        {
                            // UNLIMITEDPERIOD is written only when the flag is set and the node
                            // exists.
                            xnodeUnlimitedPeriod.InnerText = "YES";
                        }
                    }
                    //enabele the business licence . by default and no hard disk dependent
                    if (f_blnBusinessLicense)
                    {
                        // With BUSINESSLICENSE set to "YES", CheckHDNumber accepts any machine.
                        XmlNode xnodeBusinessLicence = objDoc.SelectSingleNode("DATA/BUSINESSLICENSE");
                        if (null != xnodeBusinessLicence)
                            xnodeBusinessLicence.InnerText = "YES";
                    }

                    XmlNode XNodeCheckDate = objDoc.SelectSingleNode("DATA/CHECKDATE");
                    if (null != XNodeCheckDate)
                    {
                        XNodeCheckDate.InnerText = string.Empty;
                    }
                  
                    //Save the XML file at the temp location

                    strWriteFilePath = Path.Combine(strLogFileFolder, "Updated.xml");
                    // The folder is created in case the directory is missing.
                    if(!Directory.Exists(strLogFileFolder))
                        Directory.CreateDirectory(strLogFileFolder);
                    objDoc.Save(strWriteFilePath);

                    //Encrypt the XML File 
                    Boolean blnCreateEncryption = objSecurityManager.EncryptXMLFile(strWriteFilePath);
                    if (blnCreateEncryption)
                    {
                        CreateXML objXmlToLicence = new CreateXML();
                        // The license is generated in the destination path given by the caller,
                        // named with the product name read above; that name may be null if
                        // PRODUCTNAME was empty.
                        string desFilepath = objXmlToLicence.GenerateLicense(strWriteFilePath, p_strDestPath, productName);
                        //Encrypt the license file
                        strLicensData = objSecurityManager.EncryptLicensFile(desFilepath);
                        // True only when the last encryption step returns non-empty data.
                        if (!string.IsNullOrEmpty(strLicensData))
                        {
                            blnRetVal = true;
                        }
                    }//End Of If
                }//End Of if
            }
            catch (Exception ex)
            {
                LicenseLogger.LogError(m_strLogPath, "UpdateLicensFile", ex);
            }
            finally
            {
                // Removes the decrypted source XML and Updated.xml from the scratch folder
                // whatever the outcome.
                DeleteFile(strLogFileFolder);
            }
            return blnRetVal;
        }
        /// <summary>
        /// Get the Harddisk Number
        /// </summary>
        /// <returns></returns>
        public string HDDNumber()
        {
            // Returns null when reading the serial throws, and callers treat a null or empty value
            // as having no machine ID.
            string strmachineID = null;

            try
            {
                //Get the Hard Disk  Number
                HDDSerialNumber objMachineInformation = new HDDSerialNumber();
                strmachineID = objMachineInformation.getSerialNumber();
            }
            catch (Exception ex)
            {
                LicenseLogger.LogError("ValidateLicens", "HDDNumber", ex);
            }
            return strmachineID;
        }
        /// <summary>
        /// Get the remaining days for expiation
        /// </summary>
        /// <returns></returns>
        public int GetRemainingDayForExpiration()
        {
            int iRemainingDay = 0;
            string strError = null;
            try
            {
                // A negative remaining count is reported as 0, for example -3 becomes 0. If no
                // license info has been loaded, the exception is logged and 0 is returned.
                if (null != objLicenseInfo.InstalledDate)
                {
                    if (objLicenseInfo.RemainingDays >= 0)
                    {
                        iRemainingDay = objLicenseInfo.RemainingDays;
                    }


                }
            }
            catch (Exception ex)
            {
                LicenseLogger.LogError("LicenseDetails", "RemainingDayForExpiration", ex);
            }
            return iRemainingDay;
        }
        /// <summary>
        /// Get the Activation time
        /// </summary>
        /// <returns></returns>
        public DateTime GetProductInstalledDate()
        {
            // The current time is the fallback when the license info is missing and the read
            // throws.
            DateTime insatlledDate = DateTime.Now;
            string strError = null;
            try
            {
                if (null != objLicenseInfo.InstalledDate)
                {
                    insatlledDate = objLicenseInfo.InstalledDate;
                }
            }
            catch (Exception ex)
            {
                LicenseLogger.LogError("LicenseDetails", "RemainingDayForExpiration", ex);
            }
            return insatlledDate;
        }

        /// <summary>
        /// Get the LicenseStatus a whether the license is valid or not
        /// </summary>
        /// <returns></returns>
        public LicenseStatus IsFullVersion()
        {
            string error = null;
            // The update runs first because it fills objLicenseInfo, which ValidateLicenseFile and
            // the checks below read.
            Boolean result = UpdateLicensFile(out error);
            LicenseStatus returnValue = ValidateLicenseFile();

            try
            {
                // Any message from the update, which is set only for a CHECKDATE that is now or in
                // the future, makes the license invalid ahead of every other test.
                if (!string.IsNullOrEmpty(error))
                {
                    returnValue = LicenseStatus.InvalidLicense;
                }
                else if (result == false && string.IsNullOrEmpty(error))
                {
                    // A failed update without a message covers cases such as no license file,
                    // several license files, or a failed decryption or encryption.
                    returnValue = LicenseStatus.UnableToUpdateLicensFile;
                }
                else if (LicenseStatus.ValidLicense == returnValue && objLicenseInfo.Version.ToUpper() == "DEMO")
                {
                    // A valid DEMO license is accepted without any machine check.
                    returnValue = LicenseStatus.DemoVersion;
                }
                else if (LicenseStatus.ValidLicense == returnValue && objLicenseInfo.Version.ToUpper() == "FULL")
                {
                    // A valid FULL license must also pass the disk-serial or business-license
                    // check.
                    if (!CheckHDNumber())
                    {
                        returnValue = LicenseStatus.InvalidLicense;
                    }
                    else
                    {
                        returnValue = LicenseStatus.FullVersion;
                    }
                }
                else if (LicenseStatus.LicenseExpired == returnValue && objLicenseInfo.Version.ToUpper() == "DEMO")
                {
                    returnValue = LicenseStatus.DemoVersionExpired;
                }
                else if (LicenseStatus.LicenseExpired == returnValue && objLicenseInfo.Version.ToUpper() == "FULL")
                {
                    returnValue = LicenseStatus.FullVersionExpired;
                }
                else
                {
                    // Any other pair, such as InvalidLicense or an unknown version, keeps its
                    // status unless the machine check fails. A null Version throws here, and the
                    // status already assigned is returned.
                    if (!CheckHDNumber())
                    {
                        returnValue = LicenseStatus.InvalidLicense;
                    }
                }
            }
            catch (Exception ex)
            {
                LicenseLogger.LogError("LicenseDetails", "IsFullVersion", ex);
            }
            return returnValue;
        }
        /// <summary>
        /// Return the license Status
        /// </summary>
        /// <returns></returns>
        private LicenseStatus ValidateLicenseFile()
        {
            // ValidLicense is the default, so a license seen for the first time, or a failure
            // while reading the table, returns ValidLicense.
            LicenseStatus retVal = LicenseStatus.ValidLicense;
            string licGuid = null;
            DateTime strartDate = System.DateTime.Now;
            DateTime endDate = System.DateTime.Now;
            JobTable objJobTable = new JobTable();
            DataTable objDataTable = null;
            DateTime firstDate = System.DateTime.Now;
            DateTime secondDate = System.DateTime.Now;
            try
            {
                //Check the GuId is valid or not
                if (null != objLicenseInfo.LicenseGuid && null != objLicenseInfo.InstalledDate
                    && null != objLicenseInfo.ExpiryDate)
                {
                    //Get the license number
                    licGuid = objLicenseInfo.LicenseGuid;
                    strartDate = objLicenseInfo.InstalledDate;
                    endDate = objLicenseInfo.ExpiryDate;

                    //Get the License details from the JobTable
                    objDataTable = objJobTable.GetJobDetail();
                    //Check for duplication
                    DataRow[] jobRow = objDataTable.Select("Id='" + licGuid.Replace("'", "''") + "'");

                    if (jobRow.Length > 0)
                    {
                        foreach (DataRow dr1 in jobRow)
                        {
                            object[] rowItems1 = dr1.ItemArray;
                            // Columns 1 and 2 of the stored row are read as start and end dates.
                            // Because these dates were saved when the GUID was first seen, later
                            // edits to the dates in the XML do not change this result.
                            firstDate = Convert.ToDateTime(rowItems1[1]);
                            secondDate = Convert.ToDateTime(rowItems1[2]);
                            // If several rows match, the last one decides the status.
                            retVal = CompareDate(firstDate, secondDate, DateTime.Now);
                        }
                    }
                    else
                    {
                        //very first time - save the license Info
                        DataRow drRow = objDataTable.NewRow();
                        // The first sighting stores the GUID with the installed and expiry dates
                        // from the current license info.
                        drRow["Id"] = licGuid;
                        drRow["StartDate"] = strartDate;
                        drRow["EndDate"] = endDate;
                        objDataTable.Rows.Add(drRow);
                        objJobTable.SaveJobDetail(objDataTable);
                    }//End Of If
                }
            }
            catch (Exception ex)
            {
                LicenseLogger.LogError(m_strLogPath, "ValidateLicenseFile", ex);
            }
            return retVal;
        }
        /// <summary>
        /// Compare the start and endDate
        /// </summary>
        /// <param name="p_firstDate">Start Date</param>
        /// <param name="p_Second">End Date</param>
        /// <param name="p_Current">Current Date</param>
        /// <returns></returns>
        private LicenseStatus CompareDate(DateTime p_firstDate, DateTime p_Second, DateTime p_Current)
        {
            try
            {
                // Example: a start 10 days ago and an end 20 days ahead give resultStart > 0 and
                // resultEnd < 0, so the license is valid. Past both dates means expired, and
                // before both dates means the start lies in the future, which is reported as
                // invalid.
                int resultStart = DateTime.Compare(p_Current, p_firstDate);
                int resultEnd = DateTime.Compare(p_Current, p_Second);
                if (resultStart > 0 && resultEnd < 0)
                {
                    CalCulateRemainingDays(p_firstDate);
                    return LicenseStatus.ValidLicense;
                }
                if (resultStart == 0 && resultEnd == 0)
                {
                    CalCulateRemainingDays(p_firstDate);
                    return LicenseStatus.ValidLicense;
                }
                if (resultStart > 0 && resultEnd > 0)
                {
                    CalCulateRemainingDays(p_firstDate);
                    return LicenseStatus.LicenseExpired;
                }
                if (resultStart < 0 && resultEnd < 0)
                {
                    CalCulateRemainingDays(p_firstDate);
                    return LicenseStatus.InvalidLicense;
                }
            }
            catch (Exception ex)
            {
                LicenseLogger.LogError(m_strLogPath, "ComapreDate", ex);
            }
            // Cases that match no test above, such as now equal to the start but before the end,
            // or a start after the end, also count as valid.
            return LicenseStatus.ValidLicense;
        }
        /// <summary>
        /// Calculate the remaining days
        /// </summary>
        /// <param name="p_installedDate"></param>
        private void CalCulateRemainingDays(DateTime p_installedDate)
        {
            try
            {
                // Get the Date total date diffrence and substract it from the Demo period (30)
                int diffrenceInDays = Convert.ToInt32((System.DateTime.Now - p_installedDate).TotalDays);
                int RemainingDays = Convert.ToInt32(objLicenseInfo.DemoPeriod) - diffrenceInDays;
                // The test uses the count already held in objLicenseInfo, not the new value. A
                // held count above 0 is replaced by the new figure, which can be negative.
                // Example: period 30 and a start 31 days ago give -1. A held count of 0 or less is
                // set to 0.
                if (objLicenseInfo.RemainingDays > 0)
                {
                    objLicenseInfo.RemainingDays = RemainingDays;
                }
                else
                {
                    objLicenseInfo.RemainingDays = 0;
                }
            }
            catch (Exception ex)
            {
                LicenseLogger.LogError(m_strLogPath, "CalCulateRemainingDays", ex);
            }
        }
        /// <summary>
        /// Check the HD number with the hard disk number if available
        /// </summary>
        /// <returns></returns>
        public Boolean CheckHDNumber()
        {
            Boolean isVersion = false;
            string strMachinId = null;
            try
            {
                // A business license skips the disk comparison and passes on any machine.
                if (objLicenseInfo.LicenseType == "YES")
                {
                    isVersion = true;
                    return isVersion;
                }

                strMachinId = HDDNumber();
                // If no serial can be read, the result stays false.
                if (!string.IsNullOrEmpty(strMachinId))
                {
                    //Check If HD NUmber are same
                    if (objLicenseInfo.machineID == strMachinId.Trim())
                        isVersion = true;
                }
            }
            catch (Exception ex)
            {
                LicenseLogger.LogError("LicenseDetails", "CheckHDNumber", ex);
            }
            return isVersion;
        }
    }
     
}

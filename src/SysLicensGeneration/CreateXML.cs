/*
 * Builds a demo license in two steps. GenerateXMlData writes the plain license record as
 * <product>.xml, and GenerateLicense wraps an already encrypted file into a <product>.Lic
 * container. The container is a header of random length that holds the payload start and length at
 * a position derived from its first byte, then the encrypted bytes, then random filler, so the
 * file is 256 bytes longer than the payload. GenrateRandom supplies the 256 random bytes,
 * SelectRangeRandomNum supplies the header length, and Combine joins the three parts. Errors are
 * logged, and the methods return null or a partial path instead of throwing.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using LicenseLogging;
using System.Security.Cryptography;
 
 
namespace SysLicensGeneration
{
    /// <summary>
    /// Create the xml data
    /// and license file at the destination path
    /// </summary>
    public class CreateXML
    {
        public string m_strMachineID;
        public string m_strProdctName;
        public string m_strDestPath;
        public DateTime m_strInstalledDate;
        public DateTime m_strExpiredDate;
        public int m_intDemoLimit;
        public int m_intRemaningExpiryday;
        /// <summary>
        /// Static, so shared by all instances; it holds the offset and header length of the most
        /// recent GenerateLicense call, and both are 0 until the first call.
        /// </summary>
        public static int f_intPayLoadOffset = 0;
        public static byte f_intRandNum;

        /// <summary>
        /// To generate the xml data file
        /// </summary>
        /// <param name="p_strProductName"></param>
        /// <param name="p_DemoLimit"></param>
        /// <param name="p_strProductVer"></param>
        /// <param name="p_strDestinationPath"></param>
        public string GenerateXMlData(string p_strProductName, string p_DemoLimit,string p_strProductVer, string p_strDestinationPath)
        {
            string xmlpath=null;
            string exptData = null;
            try
            {
                Guid gid = Guid.NewGuid();

                string l_strLicVersion = p_strProductVer;
                string l_Version = "DEMO";

                // The dates are kept only on this object, through StartDate and ExpiryDate; the
                // STARTDATE and ENDDATE elements below are written empty. Example: p_DemoLimit
                // "30" sets ExpiryDate exactly 30 days after now. A non-numeric or out-of-range
                // Int16 value throws here, and the method returns null.
                StartDate = DateTime.Now;
                TimeSpan l_timeSpan = new TimeSpan(Convert.ToInt16(p_DemoLimit), 0, 0, 0);
                ExpiryDate = StartDate.Add(l_timeSpan);
                // DEMO version, NO business license and NO unlimited period are fixed; MACHINEID,
                // PAINDINGDAY and CHECKDATE are left empty.
                String dataStr = "<DATA><RESULT>SUCESS</RESULT><GUID>" + gid.ToString() + "</GUID><PRODUCTNAME>" + p_strProductName +
                    "</PRODUCTNAME><PRODUCTVERSION>" + l_strLicVersion + "</PRODUCTVERSION><STARTDATE></STARTDATE><ENDDATE></ENDDATE><MACHINEID></MACHINEID><DEMOPERIOD>" + p_DemoLimit +
                    "</DEMOPERIOD><VERSION>" + l_Version + "</VERSION><BUSINESSLICENSE>NO</BUSINESSLICENSE><UNLIMITEDPERIOD>NO</UNLIMITEDPERIOD><PAINDINGDAY></PAINDINGDAY><CHECKDATE></CHECKDATE></DATA>";
                exptData = dataStr;
                xmlpath = p_strDestinationPath;

                //Write Data to xmlFile
                if (!(Directory.Exists(xmlpath)))
                    Directory.CreateDirectory(xmlpath);
                 // If creating the directory fails, the bare destination directory is returned,
                 // since xmlpath already holds it; later failures return the full .xml path.
                 xmlpath = Path.Combine(xmlpath, p_strProductName + ".xml");
         
                StreamWriter l_objSwFile = new StreamWriter(xmlpath, false);
                l_objSwFile.WriteLine(exptData);
                l_objSwFile.Close();
            }
            catch (Exception e)
            {
                LicenseLogger.LogError("CreateXMl", "GenerateXMlData", e);
 
 
            }
            return xmlpath;
        }
        
        /// <summary>
        /// To generate the license file from the header,
        /// the encrypted data file and the remaining random data
        /// </summary>
        /// <param name="p_EncreptedFilePath"></param>
        /// <param name="p_strDestLicPath"></param>
        /// <param name="p_ProductName"></param>
        public string GenerateLicense(string p_EncreptedFilePath, string p_strDestLicPath, string p_ProductName)
        {
            string destFileName =null;
            // GenrateRandom catches its own errors; on success, its first byte modulo 16 is
            // between 1 and 15.
            byte[] securityData = GenrateRandom();
            byte[] destData =null;
            byte[] srcdata =null;
            try
            {
                if (!(null == securityData))
                {
                    // The first random byte stays at position 0 of the header, so a reader
                    // recomputes the offset as byte[0] % 16 without it being stored separately.
                    // Example: byte 0x23 (35) gives offset 3.
                    f_intPayLoadOffset = securityData[0] % 16;
                    LicenseLogger.LogInformation("PayLoad offset::" + f_intPayLoadOffset);
                    // Header length and start of the payload, from 20 to 255.
                    f_intRandNum = SelectRangeRandomNum();
                    destData = new byte[f_intRandNum];

                    int l_intPostion = 0;
                    for (int i = 0; i < f_intPayLoadOffset; i++,l_intPostion++)
                    {
                        destData[l_intPostion] = securityData[i];
                    }
                    //Set the RandomPosition 
                    destData[l_intPostion++] = f_intRandNum;
                    //Reserved 
                    destData[l_intPostion++] = 0x00;

                    byte[] payLoadlength = new byte[4];
                    int payLoadTotalBytes =0;
                    if (File.Exists(p_EncreptedFilePath))
                    {
                        srcdata = File.ReadAllBytes(p_EncreptedFilePath);
                        payLoadTotalBytes = srcdata.Length;
                        //Set the paylaod Length 
                        payLoadlength = BitConverter.GetBytes(payLoadTotalBytes);
                    }
                    if (payLoadlength != null)
                    {
                        for (int i = 0; i < payLoadlength.Length; i++)
                        {
                            destData[l_intPostion++] = payLoadlength[i];
                        }
                        //Set the rervednumber 
                        destData[l_intPostion++] = 0x00;

                        //continue add random number

                        for (int i = l_intPostion; i < f_intRandNum; i++)
                        {
                            destData[l_intPostion++] = securityData[i];
                        }
                    }
                    //Add Encrpted Lic file and futher remaning data.
                    byte[] remData = new byte[256 - f_intRandNum];
                    int j = f_intRandNum;
                    for (int k = 0; j < 256; k++)
                    {
                        try
                        {
                            remData[k] = securityData[j];
                        }
                        catch (Exception e1)
                        {
                            LicenseLogger.LogError("CreateXML", "GenerateLicenFile", e1);
                        }
                        j++;
                    }

                    // If the encrypted file did not exist, srcdata is still null and Combine
                    // throws, so no .Lic file is written and null is returned.
                    byte[] LicenFile = Combine(destData, srcdata, remData);
                    destFileName = Path.Combine(p_strDestLicPath,p_ProductName+ ".Lic").Trim();
                    // File.Delete does nothing for a missing file, so this only clears an earlier
                    // license before the new bytes are written.
                    File.Delete(destFileName);
                    File.WriteAllBytes(destFileName,LicenFile );
                }
            }
            catch (Exception e)
            {
                LicenseLogger.LogError("CreateXML", "CreateDemoLicens", e);
            }
            return destFileName;
        }


       /// <summary>
        /// To select the random Number
       /// </summary>
       /// <param name="p_byteArray"></param>
       /// <param name="p_intPost"></param>
       /// <returns></returns>
        public byte SelectRandomNum(byte[] p_byteArray, int p_intPost)
        {
            byte result = 0;
            try
            {
                // An out-of-range index or a null array is logged, and 0 is returned.
                result = p_byteArray[p_intPost];
            }
            catch (Exception e)
            {
                LicenseLogger.LogError("CreateXML", "SelectRandomNum", e);
            }
            return result;
        }


        /// <summary>
        /// Select the Random Number
        /// </summary>
        /// <returns></returns>
        public byte SelectRangeRandomNum()
        {
            int RanNum;
            byte selectRan=0;
            try
            {
                Random rd = new Random();
                // Next's upper bound is exclusive, so the value is 20 to 255 and Convert.ToByte
                // cannot overflow.
                RanNum = rd.Next(20, 256);
                if (!(null == rd))
                    selectRan = Convert.ToByte(RanNum);
            }
            catch (Exception e)
            {
                LicenseLogger.LogError("CreateXML", "SelectRangeRandomNum", e);
            }
            return selectRan;
        }

        /// <summary>
        ///  Combine the multiple byte[]
        /// </summary>
        /// <param name="arrays"></param>
        /// <returns></returns>
        private byte[] Combine(byte[] arrays, byte[] arr, byte[] res)
        {
            // The lengths are read outside the try, so a null part throws NullReferenceException
            // straight to the caller; the catch only rethrows.
            byte[] rv = new byte[arrays.Length + arr.Length +res.Length];
            try
            {
                System.Array.Copy(arrays, 0, rv, 0, arrays.Length);
                System.Array.Copy(arr, 0, rv, arrays.Length, arr.Length);
                System.Array.Copy(res, 0, rv, arrays.Length + arr.Length, res.Length);
            }
            catch (Exception)
            {
                throw;
            }
            return rv;
        }

        /// <summary>
        /// Generate the Random Number
        /// </summary>
        /// <returns></returns>
        private byte[] GenrateRandom()
        {
            byte[] l_bArr = new byte[256];
            try
            {
                using (RNGCryptoServiceProvider rm = new RNGCryptoServiceProvider())
                {
                    rm.GetBytes(l_bArr);
                }
                // Rerolls the whole buffer when byte[0] % 16 is 0, so the payload offset is 1 to
                // 15; each attempt has a 1 in 16 chance of recursing again.
                if (l_bArr[0] % 16 == 0)
                {
                    return GenrateRandom();
                }
            }
            catch (Exception e)
            {
                LicenseLogger.LogError("CreateXML", "GenrateRandom", e);
            }
            return l_bArr;
        }

        #region Property
        /// <summary>
        /// Strat date property
        /// </summary>
        public DateTime StartDate
        {
            set
            {
                m_strInstalledDate = value;
            }
            get
            {
                return m_strInstalledDate;
            }
        }
        /// <summary>
        /// Expiry Date
        /// </summary>
        public DateTime ExpiryDate
        {
            set
            {
                m_strExpiredDate = value;
            }
            get
            {
                return m_strExpiredDate;
            }
        }
        /// <summary>
        /// Remaining expiry day
        /// </summary>
        public int RemainingExpiryday
        {
            set
            {
                m_intRemaningExpiryday = value;
            }
            get
            {
                return m_intRemaningExpiryday;
            }
        }
        #endregion

    }
}

/*
 * Packs an encrypted parameter file into the .prop container that CustomAttributes.GetXmlData
 * unpacks. GenerateParameterFile draws 256 random bytes from GenrateRandom and a header length
 * from SelectRangeRandomNum. It writes the payload start and length into the header at an offset
 * taken from the first random byte, appends the encrypted bytes and a random trailer, and saves
 * the result as <entry assembly name>.prop in the entry assembly's folder. The layout is byte for
 * byte the one CreateXML.GenerateLicense writes for .Lic files.
 */
using System;
using System.Text;
using System.IO;
using LicenseLogging;
using System.Reflection;
using System.Security.Cryptography;
 
 
namespace SysLicensGeneration
{
    /// <summary>
    /// To generate the parameter files.
    /// </summary>
    public class Parameter
    {
        /// <summary>
        /// Static and shared by every instance; they hold the offset and header length of the most
        /// recent call and are kept apart from CreateXML's fields of the same names.
        /// </summary>
        public static int f_intPayLoadOffset = 0;
        public static byte f_intRandNum;

        /// <summary>
        /// Generate the parameter (.prop) file
        /// </summary>
        /// <param name="p_EncreptedFilePath"></param>
        public string GenerateParameterFile( string p_EncreptedFilePath)
        {
            string destFileName = null;
            byte[] destData = null;
            byte[] srcdata = null;
            byte[] securityData = GenrateRandom();
            // These lines run before the try, so an exception from them, such as one caused by a
            // null entry assembly, reaches the caller instead of being logged.
            string l_directoryPath = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);

            // CodeBase is a file URI, but GetFileNameWithoutExtension still returns only its last
            // segment without the extension.
            string l_productName = Path.GetFileNameWithoutExtension(Assembly.GetEntryAssembly().CodeBase);

            try
            {
                if (!(null == securityData))
                {
                    // Offset 1 to 15, taken from the first random byte, which stays at position 0
                    // so the reader can recompute it.
                    f_intPayLoadOffset = securityData[0] % 16;
                    LicenseLogger.LogInformation("PayLoad offset::" + f_intPayLoadOffset);
                    f_intRandNum = SelectRangeRandomNum();
                    destData = new byte[f_intRandNum];

                    int l_intPostion = 0;
                    for (int i = 0; i < f_intPayLoadOffset; i++, l_intPostion++)
                    {
                        destData[l_intPostion] = securityData[i];
                    }
                    //Set the RandomPosition 
                    destData[l_intPostion++] = f_intRandNum;
                    //Reserved 
                    destData[l_intPostion++] = 0x00;

                    byte[] payLoadlength = new byte[4];
                    int payLoadTotalBytes = 0;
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
                            LicenseLogger.LogError("Parameter", "GenerateLicenFile", e1);
                        }
                        j++;
                    }

                    byte[] LicenFile = Combine(destData, srcdata, remData);
                    destFileName = Path.Combine(l_directoryPath, l_productName + ".prop").Trim();
                    // Any previous .prop of this name is replaced.
                    File.Delete(destFileName);
                    File.WriteAllBytes(destFileName, LicenFile);
                }
            }
            catch (Exception e)
            {
                LicenseLogger.LogError("Parameter", "CreateDemoLicens", e);
            }
            return destFileName;
        }

        /// <summary>
        ///  To select the random Number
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
                LicenseLogger.LogError("Parameter", "SelectRandomNum", e);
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
            byte selectRan = 0;
            try
            {
                Random rd = new Random();
                // The upper bound is exclusive, so the value is 20 to 255, always a valid byte.
                RanNum = rd.Next(20, 256);
                if (!(null == rd))
                    selectRan = Convert.ToByte(RanNum);
            }
            catch (Exception e)
            {
                LicenseLogger.LogError("Parameter", "SelectRangeRandomNum", e);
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
            // The lengths are taken outside the try, so a null part throws to the caller; the
            // catch just rethrows.
            byte[] rv = new byte[arrays.Length + arr.Length + res.Length];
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
                // Rerolls until byte[0] % 16 is non-zero, so the offset is never 0. If the
                // generator throws, the error is logged and the buffer is returned as it stands.
                if (l_bArr[0] % 16 == 0)
                {
                    return GenrateRandom();
                }
            }
            catch (Exception e)
            {
                LicenseLogger.LogError("Parameter", "GenrateRandom", e);
            }
            return l_bArr;
        }
    }
}

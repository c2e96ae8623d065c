/*
 * Finds a .Lic file under the DecryptTemp folder beside the running assembly and pulls a
 * length-prefixed payload out of it. It writes that payload to Demo.xml in the same folder and
 * returns what SecurityManager.DecryptXMLFile gives for that path. Any exception, including a
 * missing DecryptTemp folder or an index past the end of the file, is logged, and the method then
 * returns null.
 */
using System;
using System.IO;
using System.Reflection;

using LicenseLogging;

namespace SysLicensGeneration
{
    public  class XMLDetails
    {
        public string ReadXMLData()
        {
            string oFileName = null;
            string _DecryptxmlFile = null;
            string _xmlFile = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            int Count;
            try
            {
                int Length = 0;
                byte[] Content = null;

                string SearchDir = _xmlFile + "\\" + "DecryptTemp";
                // When several files match, the loop leaves the last one in enumeration order;
                // with none, oFileName stays null and File.Exists returns false.
                string[] filenames = Directory.GetFiles(SearchDir, "*.Lic", SearchOption.AllDirectories);
                if (filenames.Length > 0)
                    for (int i = 0; i < filenames.Length; i++)
                        oFileName = filenames[i];


                if (File.Exists(oFileName))
                {
                    byte[] licenseData = File.ReadAllBytes(oFileName);
                    byte[] byteLength = new byte[4];
                    if (null != licenseData)
                    {
                        int iCount = licenseData[0] % 16;// value at 0th location (mod 16) gives the location of the count
                        //Which is the starting location to read valid datas
                        Count = licenseData[iCount];
                        // got the info about count, now copy only valid datas

                        int iStart = licenseData[iCount];
                        // After position iCount, byte iCount holds the payload start and byte
                        // iCount+1 must be 0. Bytes iCount+2 to iCount+5 hold the length in the
                        // machine's byte order, and byte iCount+6 must be 0. Example: a first byte
                        // of 35 gives iCount 3, so the start is byte 3, the length bytes are 5 to
                        // 8 and byte 9 is checked.
                        int iS1 = licenseData[iCount + 1];
                        if (iS1 == 0)
                        {
                            int Loc = iCount + 2;
                            for (int Temp = 0; Temp < byteLength.Length; Temp++)
                            {
                                byteLength[Temp] = licenseData[Loc++];
                            }
                            // If this byte is nonzero, Length stays 0 and an empty payload is
                            // copied.
                            if (licenseData[Loc] == 0)
                            {
                                Length = BitConverter.ToInt32(byteLength, 0);
                            }
                            // Rejects a start or length that would read past the end of the file;
                            // for example, a 200-byte file with Count 20 allows Length up to 180.
                            if (Length < 0 || Count > licenseData.Length || Length > licenseData.Length - Count)
                            {
                                throw new InvalidDataException("License data length is out of range.");
                            }
                            Content = new byte[Length];
                            int temp, iCountTemp;
                            // Copies bytes Count through Count+Length-1 into Content from index 0;
                            // with Count 20 and Length 100 that is bytes 20 to 119.
                            for (temp = Count, iCountTemp = 0; temp < Count + Length; temp++)
                            {
                                try
                                {
                                    Content[iCountTemp] = (byte)licenseData[temp];
                                }
                                catch (Exception ex)
                                {
                                    LicenseLogger.LogError("ReadData", "ExtractValue", ex);
                                }
                                iCountTemp++;
                            }
                        }

                        // Overwrites any earlier Demo.xml at this fixed path before it is passed
                        // for decryption.
                        string _sampleFile = _xmlFile + "\\DecryptTemp\\Demo.xml";
                        File.WriteAllBytes(_sampleFile, Content);
                        SecurityManager objSec = new SecurityManager();
                        _DecryptxmlFile = objSec.DecryptXMLFile(_sampleFile);
                        
                    }
                }

            }
            catch (Exception ex)
            {
                LicenseLogger.LogError("ReadData::", "ExtractValue", ex);

            }
            return _DecryptxmlFile;

        }

    }
}

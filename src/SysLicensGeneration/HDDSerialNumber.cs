/*
 * Gives this machine's id, which a licence is tied to: the system's machine-id (read from
 * /etc/machine-id, else /var/lib/dbus/machine-id), or the machine name where neither exists.
 */
using System;
using System.IO;
using LicenseLogging;

namespace SysLicensGeneration
{
    public class HDDSerialNumber
    {
        private const string CLASS_NAME = "HDDSerialNumber";
        private static readonly string[] m_arrIdFiles = { "/etc/machine-id", "/var/lib/dbus/machine-id" };

        public string getSerialNumber()
        {
            try
            {
                foreach (string strIdFile in m_arrIdFiles)
                {
                    if (File.Exists(strIdFile))
                    {
                        string strId = File.ReadAllText(strIdFile).Trim();
                        if (strId.Length > 0)
                            return strId;
                    }
                }
            }
            catch (Exception ex)
            {
                LicenseLogger.LogError(CLASS_NAME, "getSerialNumber", ex);
            }
            return Environment.MachineName;
        }
    }
}

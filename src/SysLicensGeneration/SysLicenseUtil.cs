/*
 * Static front end over one shared LicenseDetails instance. GetLicenseStatus fills the license
 * info that GetActivationDate and GetRemainingDays then read, so it should be called first.
 */
using System;


namespace SysLicensGeneration
{
    public static class SysLicenseUtil
    {
        private static LicenseDetails m_objLicenseDetails = new LicenseDetails();
        public static LicenseStatus GetLicenseStatus()
        {
          return  m_objLicenseDetails.IsFullVersion();
        }
        public static DateTime GetActivationDate()
        {
            return m_objLicenseDetails.GetProductInstalledDate();
        }
        public static Int32 GetRemainingDays()
        {
            return m_objLicenseDetails.GetRemainingDayForExpiration();
        }

    }
}

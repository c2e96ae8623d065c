/*
 * Value type holding one license's descriptive fields: product, machine, versions, dates, demo
 * period, type, GUID and remaining days. They sit behind plain get/set properties with no
 * validation or computed values.
 */
using System;
using System.Security.Cryptography;

namespace SysLicensGeneration
{
    /// <summary>
    /// Being a struct, a LicenseInfo is copied on assignment and when passed by value, so setting a
    /// property on a copy leaves the original unchanged.
    /// </summary>
    public struct LicenseInfo
    {
            
        private string _productName;
        private string _machineID;
        private string _version;
        /// <summary>
        /// Stays DateTime.MinValue until set, like _ExpiryDate; the string fields default to null.
        /// </summary>
        private DateTime _InstalledDate;
        private DateTime _ExpiryDate;
        private string _DemoPeriod;
        /// <summary>
        /// Backs ProductVersion and is kept apart from _version; setting one does not change the
        /// other.
        /// </summary>
        private string _productVersion;
        private string _LicenseGuid;
        private string _LicenseType;
        /// <summary>
        /// Stored as given; it is not derived from InstalledDate or ExpiryDate.
        /// </summary>
        int _RemainingDays;

        public string LicenseType
        {
            get { return _LicenseType; }
            set { _LicenseType = value; }
        }

        public string ProductVersion
        {
            get { return _productVersion; }
            set { _productVersion = value; }
        }
        public string Version
        {
            get { return _version; }
            set { _version = value; }
        }
        public string DemoPeriod
        {
            get { return _DemoPeriod; }
            set { _DemoPeriod = value; }
        }
        public DateTime InstalledDate
        {
            get { return this._InstalledDate; }
            set { this._InstalledDate = value; }
        }
        public DateTime ExpiryDate
        {
            get { return this._ExpiryDate; }
            set { this._ExpiryDate = value; }
        }
        public int RemainingDays
        {
            get { return _RemainingDays; }
            set { _RemainingDays = value; }
        }
        public string machineID
        {
            get { return _machineID; }
            set { _machineID = value; }


        }
        public string productName
        {
            get { return _productName; }
            set { _productName = value; }

        }
        public string LicenseGuid
        {
            get { return _LicenseGuid; }
            set { _LicenseGuid = value; }

        }
    }
}

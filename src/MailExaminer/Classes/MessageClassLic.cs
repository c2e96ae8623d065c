/*
 * Settings of the licence request that the activation window mails: the company and product
 * names, the sender, the receivers (testing and release copies), the subject and text of the
 * mail, and the SMTP host and password it is sent through. They are read from the program's
 * app.config (OutlookComponent.exe.config beside the program), so the SMTP host is whatever the
 * settings name (this machine as shipped). ActivalteLic tells that a licence was registered
 * in this run.
 */
using System;
using System.Configuration;
using System.Reflection;

namespace MailExaminer.Classes
{
    internal static class MessageClassLic
    {
        #region Variables

        private const string CLASS_NAME = "MessageClassLic";
        private static Logger.ExceptionLogger m_objLogFile = new Logger.ExceptionLogger(CLASS_NAME);
        private static KeyValueConfigurationCollection m_objSettings;

        /// <summary>
        /// Set by the activation window once a licence file has been registered.
        /// </summary>
        internal static bool ActivalteLic = false;

        #endregion

        #region Properties

        internal static string CompanyName
        {
            get { return GetSetting("Company"); }
        }

        internal static string ProductName
        {
            get { return GetSetting("Product"); }
        }

        internal static string FromAddress
        {
            get { return GetSetting("LicenseFromAddress"); }
        }

        internal static string ToAddress_Testing
        {
            get { return GetSetting("LicenseToAddress"); }
        }

        internal static string CCAddress_Testing
        {
            get { return GetSetting("LicenseCCAddressTesting"); }
        }

        internal static string CCAddress_Release
        {
            get { return GetSetting("LicenseCCAddressRelease"); }
        }

        internal static string Subject
        {
            get { return GetSetting("LicenseMailSubject"); }
        }

        internal static string BodyMessage
        {
            get { return GetSetting("LicenseMailBody"); }
        }

        internal static string SmtpHostName
        {
            get { return GetSetting("SmtpHost"); }
        }

        internal static string Password
        {
            get { return GetSetting("SmtpPassword"); }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// The settings are those of the program's own configuration file, opened once; a key
        /// that is missing gives an empty string.
        /// </summary>
        private static string GetSetting(string p_strKey)
        {
            try
            {
                if (m_objSettings == null)
                {
                    m_objSettings = ConfigurationManager.OpenExeConfiguration(Assembly.GetExecutingAssembly().Location).AppSettings.Settings;
                }
                KeyValueConfigurationElement objElement = m_objSettings[p_strKey];
                if (objElement != null && objElement.Value != null)
                {
                    return objElement.Value;
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(CLASS_NAME, "GetSetting", p_strKey, ex);
            }
            return string.Empty;
        }

        #endregion
    }
}

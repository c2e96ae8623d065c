/*
 * Writes the program's errors and information messages to the log through log4net, in the form
 * LicenseLogging.LicenseLogger uses. Each instance keeps the name of the class that made it.
 */
using System;
using log4net;

namespace Logger
{
    public class ExceptionLogger
    {
        #region Private Variables

        private const string CLASS_NAME = "ExceptionLogger";
        private static readonly ILog m_objLog = LogManager.GetLogger("FollowMe");
        private string m_strOwner;

        #endregion

        #region Constructor

        public ExceptionLogger(string p_strOwner)
        {
            m_strOwner = p_strOwner;
        }

        #endregion

        #region Public Methods

        public void LogError(string p_strClass, string p_strMethod, Exception p_objException)
        {
            LogError(p_strClass, p_strMethod, string.Empty, p_objException);
        }

        public void LogError(string p_strClass, string p_strMethod, string p_strMessage)
        {
            LogError(p_strClass, p_strMethod, p_strMessage, null);
        }

        public void LogError(string p_strClass, string p_strMethod, string p_strMessage, Exception p_objException)
        {
            // A failing logger never throws into the caller's catch block.
            try
            {
                m_objLog.Error("");
                m_objLog.Error(p_strClass + " -> " + p_strMethod + "() : " + p_strMessage + (p_objException == null ? "" : " " + p_objException.Message));
                if (p_objException != null)
                {
                    m_objLog.Error("Stack Trace :: " + p_objException.StackTrace);
                }
            }
            catch (Exception)
            {
            }
        }

        public void LogInformation(string p_strInformation)
        {
            try
            {
                m_objLog.Info(m_strOwner + " :: " + p_strInformation);
            }
            catch (Exception ex)
            {
                LogError(CLASS_NAME, "LogInformation", ex);
            }
        }

        #endregion
    }
}

/*
 * Static log4net wrapper shared by the licensing classes. The static constructor binds a single
 * logger named "FollowMe", ConfigureLogFile loads log4net settings from the application's XML
 * configuration, and the Log methods write prefixed entries through that logger. Until
 * ConfigureLogFile has run, log4net has no appenders configured, so earlier entries go nowhere.
 * Every Log method catches its own exceptions, so logging never throws into the caller.
 */
using System;
using System.Collections.Generic;
using log4net;
 
 
namespace LicenseLogging
{
    class LicenseLogger
    {
        private static log4net.ILog log;
        /// <summary>
        /// Configure log file
        /// </summary>
        public static void ConfigureLogFile()
        {
            try
            {
                log4net.Config.XmlConfigurator.Configure();
            }
            catch (Exception e)
            {
                LogError("ExceptionLogger", "ConfigureLogFile", e);
            }
        }

        /// <summary>
        /// Logging the exeption using log4net.log
        /// </summary>
        /// <param name="callingClass"></param>
        /// <param name="callingMethod"></param>
        /// <param name="exp"></param>
        public static void LogError(string callingClass, string callingMethod, Exception exp)
        {
            try
            {
                // Each error becomes three entries: a blank separator, then "class -> method() :
                // message", then the stack trace. Any failure while writing is swallowed, so the
                // catch blocks of the other Log methods never receive a second exception.
                LicenseLogger.log.Error("");
                LicenseLogger.log.Error((callingClass + " -> " + callingMethod + "() : " + exp.Message));
                LicenseLogger.log.Error("Stack Strace :: " + exp.StackTrace);                
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Logging the debug information using log4net.log
        /// </summary>
        /// <param name="p_strDebugMessage"></param>
        public static void LogDebug(string p_strDebugMessage)
        {
            try
            {
                // Written at Error level like LogError, so only the "Debug -> " prefix sets it
                // apart in the log.
                LicenseLogger.log.Error("Debug -> " + p_strDebugMessage);
            }
            catch (Exception e)
            {
                LogError("ExceptionLogger", "LogDebug", e);                
            }
        }

        /// <summary>
        /// Logging the Information using log4net.log
        /// </summary>
        /// <param name="p_strInformation"></param>
        public static void LogInformation(string p_strInformation)
        {
            try
            {
                LicenseLogger.log.Error("Information  :: " + p_strInformation);
            }
            catch (Exception e)
            {
                LogError("ExceptionLogger", "LogInformation", e);
            }
        }

        static LicenseLogger()
        {
            LicenseLogger.log = LogManager.GetLogger("FollowMe");
        }
    }
}

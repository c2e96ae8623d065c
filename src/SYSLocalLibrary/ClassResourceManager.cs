/*
 * Looks up the program's localized strings in an embedded string table (a .resources file whose
 * base name is given) for a culture name such as "en-US"; a culture without a table of its own
 * is served by the neutral table. It never throws: a key that the table lacks, or a failed
 * lookup, gives the key back.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Resources;

namespace SYSLocalLibrary
{
    public class ClassResourceManager
    {
        #region Variables

        private const string CLASS_NAME = "ClassResourceManager";
        private static Logger.ExceptionLogger m_objLogFile = new Logger.ExceptionLogger(CLASS_NAME);
        private ResourceManager m_objResourceManager;

        #endregion

        #region Constructor

        public ClassResourceManager(string p_strBaseName, Assembly p_objAssembly)
        {
            try
            {
                m_objResourceManager = new ResourceManager(p_strBaseName, p_objAssembly);
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(CLASS_NAME, "ClassResourceManager", ex);
            }
        }

        #endregion

        #region Public Methods

        public string GetString(string p_strKey, string p_strCulture)
        {
            string strValue = null;
            try
            {
                if (!string.IsNullOrEmpty(p_strKey) && m_objResourceManager != null)
                {
                    strValue = m_objResourceManager.GetString(p_strKey, GetCulture(p_strCulture));
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(CLASS_NAME, "GetString", p_strKey, ex);
            }
            return strValue ?? p_strKey;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// An empty or unknown culture name is served by the neutral table.
        /// </summary>
        private static CultureInfo GetCulture(string p_strCulture)
        {
            try
            {
                if (!string.IsNullOrEmpty(p_strCulture))
                {
                    return CultureInfo.GetCultureInfo(p_strCulture);
                }
            }
            catch (CultureNotFoundException ex)
            {
                m_objLogFile.LogError(CLASS_NAME, "GetCulture", p_strCulture, ex);
            }
            return CultureInfo.InvariantCulture;
        }

        #endregion
    }
}

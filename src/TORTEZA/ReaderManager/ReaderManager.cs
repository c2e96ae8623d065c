/*
 * Loads a mailbox reader plug-in named in the reader list: the assembly at the given path (the
 * program's own assembly when the path names the program's file), the factory class by its full
 * name, and the reader the factory's public CreateInstance method gives for the arguments. The
 * writer manager loads writer plug-ins the same way, through CreateFromFactory.
 */
using System;
using System.IO;
using System.Reflection;

namespace TORTEZA.ReaderManager
{
    public class ReaderManager
    {
        #region Private Members

        private const string CLASS_NAME = "ReaderManager";
        private const string CREATE_METHOD_NAME = "CreateInstance";
        private static Logger.ExceptionLogger m_objLogFile = new Logger.ExceptionLogger(CLASS_NAME);

        #endregion

        #region Public Methods

        /// <summary>
        /// Gives the reader (an IReader2) that the factory p_strFactoryClassName of the assembly at
        /// p_strDllPath creates from p_arrParams (a CreateParam and a key string), or null when it
        /// cannot be loaded or created.
        /// </summary>
        public object GetReader(string p_strDllPath, string p_strFactoryClassName, object[] p_arrParams)
        {
            return CreateFromFactory(p_strDllPath, p_strFactoryClassName, p_arrParams);
        }

        /// <summary>
        /// Gives what the public CreateInstance method of the factory p_strFactoryClassName of the
        /// assembly at p_strDllPath gives for p_arrParams, or null when it cannot be loaded or
        /// created.
        /// </summary>
        internal static object CreateFromFactory(string p_strDllPath, string p_strFactoryClassName, object[] p_arrParams)
        {
            try
            {
                Assembly objAssembly = LoadAssembly(p_strDllPath);
                Type objFactoryType = objAssembly.GetType(p_strFactoryClassName, true);
                object objFactory = Activator.CreateInstance(objFactoryType);
                MethodInfo objCreateMethod = objFactoryType.GetMethod(CREATE_METHOD_NAME, BindingFlags.Public | BindingFlags.Instance);
                if (objCreateMethod == null)
                {
                    m_objLogFile.LogError(CLASS_NAME, "CreateFromFactory", p_strFactoryClassName + " has no public " + CREATE_METHOD_NAME);
                    return null;
                }
                return objCreateMethod.Invoke(objFactory, p_arrParams);
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(CLASS_NAME, "CreateFromFactory", p_strDllPath + " " + p_strFactoryClassName, ex);
            }
            return null;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// The program's own assembly when the file is the program's (its name, whatever its
        /// folder or extension), so that its plug-in types are the ones the program knows;
        /// otherwise the assembly loaded from the file.
        /// </summary>
        private static Assembly LoadAssembly(string p_strDllPath)
        {
            Assembly objOwnAssembly = typeof(ReaderManager).Assembly;
            string strPath = p_strDllPath.Replace('\\', Path.DirectorySeparatorChar);
            if (string.Equals(Path.GetFileNameWithoutExtension(strPath), objOwnAssembly.GetName().Name, StringComparison.OrdinalIgnoreCase))
            {
                return objOwnAssembly;
            }
            return Assembly.LoadFrom(strPath);
        }

        #endregion
    }
}

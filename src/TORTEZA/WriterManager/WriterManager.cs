/*
 * Loads an export writer plug-in named in the writer list, as the reader manager loads readers:
 * the assembly at the given path (the program's own assembly when the path names the program's
 * file), the factory class by its full name, and the writer the factory's public CreateInstance
 * method gives for the arguments.
 */
namespace TORTEZA.WriterManager
{
    public class WriterManager
    {
        #region Public Methods

        /// <summary>
        /// Gives the writer (an IWriter) that the factory p_strFactoryClassName of the assembly at
        /// p_strDllPath creates from p_arrParams (a CreateWriterParams), or null when it cannot
        /// be loaded or created.
        /// </summary>
        public object GetWriter(string p_strDllPath, string p_strFactoryClassName, object[] p_arrParams)
        {
            return TORTEZA.ReaderManager.ReaderManager.CreateFromFactory(p_strDllPath, p_strFactoryClassName, p_arrParams);
        }

        #endregion
    }
}

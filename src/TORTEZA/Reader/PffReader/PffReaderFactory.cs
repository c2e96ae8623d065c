/*
 * The factory the reader list names for PST and OST files: it gives a new PffReader (libpff) for
 * the source file of the create parameters. A PST or OST file needs no session.
 */
using System;

using TORTEZA.MailExaminerCommon;
using TORTEZA.Reader.Reader2;

namespace TORTEZA.Reader.PffReader
{
    public class PffReaderFactory : IReaderFactory2
    {
        #region Private Members

        private const string CLASS_NAME = "PffReaderFactory";
        private static Logger.ExceptionLogger m_objLogFile = new Logger.ExceptionLogger(CLASS_NAME);

        #endregion

        #region Public Methods

        /// <summary>
        /// A new reader of p_objCreateInstanceParams.m_strSourcePath (the file is opened when it is
        /// first scanned or read); the key is not needed by this reader.
        /// </summary>
        public override IReader2 CreateInstance(CreateParam p_objCreateInstanceParams, string p_strkey)
        {
            try
            {
                return new PffReader(p_objCreateInstanceParams.m_strSourcePath);
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(CLASS_NAME, "CreateInstance", ex);
            }
            return null;
        }

        /// <summary>
        /// Reading a PST or OST file through libpff needs no session: null.
        /// </summary>
        public override object InitialiseSession()
        {
            return null;
        }

        #endregion
    }
}

/*
 * Base form of the program's dialogs (scan progress, export options, add file). It holds the
 * logger that the dialogs share: a dialog may replace it with one of its own name.
 */
using System.Windows.Forms;

namespace GalneVan.Tools.SysForm
{
    public class SysForm : Form
    {
        #region Variables

        private const string CLASS_NAME = "SysForm";
        public static Logger.ExceptionLogger m_objLogFile = new Logger.ExceptionLogger(CLASS_NAME);

        #endregion
    }
}

/*
 * Empty subclass of the WinForms GroupBox with the default constructor.
 */
using System.Windows.Forms;

namespace GalneVan.Tools.SysButton
{
    public class SysGroupBox : System.Windows.Forms.GroupBox
    {
        public SysGroupBox()
            : base()
        {
        }
    }
}

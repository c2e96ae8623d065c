/*
 * Declares a ToolStrip subclass whose only member is a parameterless constructor that calls the
 * base constructor.
 */
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel.Design;
using System.Drawing.Design;

namespace GalneVan.Tools.FendeVoStrip
{
    public class FendeVoStrip : ToolStrip
    {
        public FendeVoStrip()
            : base()
        {
        }
    }

}

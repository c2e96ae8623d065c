/*
 * Declares a RichTextBox subclass that adds no members and keeps all inherited behavior.
 */
#region ENVIRONMENT NAMESPACES

using System.Windows.Forms;

#endregion

namespace GalneVan.Tools.SysRichTextBox
{
    public class SysRichTextBox : RichTextBox
    {
        #region CONSTRUCTORS/DESTRUCTORS

        public SysRichTextBox ()
        {
        }

        #endregion
    }
}

/*
 * Renders tool strips in the normal system style, leaving out only the border.
 */
using System.Windows.Forms;

namespace SelriVel.UI.MailPreview
{
    public class NoBorderToolStripRenderer : ToolStripSystemRenderer
    {
        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {

        }
    }
}

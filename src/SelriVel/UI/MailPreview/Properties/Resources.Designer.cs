/*
 * The picture of the mail preview: the "no preview available" placeholder, read from the embedded
 * table SelriVel.UI.MailPreview.Properties.Resources (NoPreviewImage keeps its bytes once read).
 */
using System.Drawing;
using System.Resources;

namespace SelriVel.UI.MailPreview.Properties
{
    internal class Resources
    {
        internal static Bitmap no_preview_available
        {
            get
            {
                ResourceManager manager = new ResourceManager("SelriVel.UI.MailPreview.Properties.Resources", typeof(Resources).Assembly);
                return (Bitmap)manager.GetObject("no_preview_available");
            }
        }
    }
}

namespace GalneVan.Tools.SysRichTextBox
{
    public class SysRichTextBox : System.Windows.Forms.RichTextBox
    {
        public SysRichTextBox()
            : base()
        {
        }
    }
}

namespace GalneVan.Tools.SysPictureBox
{
    public class SysPictureBox : System.Windows.Forms.PictureBox
    {
        public SysPictureBox()
            : base()
        {
        }
    }
}

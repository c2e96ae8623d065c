namespace GalneVan.Tools.SysTableLayout
{
    public class SysTextBox : System.Windows.Forms.TextBox
    {
        public SysTextBox()
            : base()
        {
        }
    }
}

/*
 * Stand-in for DevComponents.DotNetBar.Controls.DataGridViewX (DotNetBar, a commercial control
 * suite that can't be had here). It is the plain Windows Forms DataGridView with the one extra
 * property the program sets: HighlightSelectedColumnHeaders, kept as a plain flag.
 */
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class DataGridViewX : DataGridView
    {
        public bool HighlightSelectedColumnHeaders { get; set; }
    }
}

/*
 * The TableLayoutPanel the program's dialogs place; it behaves as the inherited
 * TableLayoutPanel.
 */
using System.Windows.Forms;

namespace GalneVan.Tools.SysTableLayout
{
    public class SysTableLayoutPanel : TableLayoutPanel
    {
    }
}

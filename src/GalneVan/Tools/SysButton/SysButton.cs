/*
 * The Button the program's dialogs place; it behaves as the inherited Button.
 */
using System.Windows.Forms;

namespace GalneVan.Tools.SysButton
{
    public class SysButton : Button
    {
    }
}

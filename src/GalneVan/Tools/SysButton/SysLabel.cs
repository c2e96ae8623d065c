/*
 * The Label the program's dialogs place; it behaves as the inherited Label.
 */
using System.Windows.Forms;

namespace GalneVan.Tools.SysButton
{
    public class SysLabel : Label
    {
    }
}

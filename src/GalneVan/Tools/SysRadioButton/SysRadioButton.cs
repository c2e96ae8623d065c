/*
 * A Windows Forms radio button subclass that adds no members of its own.
 */
using System.Windows.Forms;

namespace GalneVan.Tools.SysRadioButton
{
    public class SysRadioButton : RadioButton
    {
    }
}

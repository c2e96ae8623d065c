using System;
using GalneVan.Widgets.BriroNex.TabPages;
using System.Windows.Forms;
using Logger;

namespace GalneVan.Widgets.BriroNex.TabControls
{
    /// <summary>
    /// User Defined Control Type
    /// </summary>
    public enum TabPageStyle
    {
        Flat,
        Default
    }
}

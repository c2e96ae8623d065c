/*
 * Two values that say which contact view is current: Business or List.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using TORTEZA.SysMessagingItems;
using System.Windows.Forms.VisualStyles;
using Logger;

namespace GalneVan.Widgets.BriroNex.Contacts
{
    public enum CurrentContactControl
    {
        Business,
        List
    }

}

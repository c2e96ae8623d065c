using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using TORTEZA.SysMessagingItems;
using TORTEZA.SysMVPCommon.SysWinPanel;
using DevComponents.Editors;
using MessagingHelper;
using SysPreviewControls.Mail;
using TORTEZA.SysMVPCommon;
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

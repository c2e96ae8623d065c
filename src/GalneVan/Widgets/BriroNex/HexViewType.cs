using System;
using System.Windows.Forms;
using AxDSOFramer;
using Logger;


namespace GalneVan.Widgets.BriroNex
{
    /// <summary>
    /// Enum to capture if the hex view is for mail item or its attachment
    /// </summary>
    internal enum HexViewType
    {
        Mail,
        Attachment
    }
}

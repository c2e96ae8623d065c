/*
 * Holds a column name and a visibility flag, visible by default, for one attachment column.
 */
using System;

using SelriVel.UI.MailPreview;
using TORTEZA.SysMessagingItems;

namespace GalneVan.Widgets.BriroNex
{
    internal class AttachmentDictProp
    {
        internal String ColumnName  = String.Empty;
        internal bool Visibility    = true;
    }
}

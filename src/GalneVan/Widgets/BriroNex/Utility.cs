/*
 * Collects shared definitions for the BriroNex widgets. It has three static classes of string
 * constants that name calendar, contact and journal item fields. It also has a ColumnType enum
 * with text box, check box and image kinds, and SHGFI, the flag values for the Windows shell call
 * SHGetFileInfo. The constants are plain literals, so any code that matches fields by these names
 * must use the exact strings, because nothing here maps one class's keys to another's.
 */
using System;
using Microsoft.Win32.SafeHandles;
using System.Windows.Forms;
using Logger;

namespace GalneVan.Widgets.BriroNex
{
    #region General Properties

    /// <summary>
    /// The HASATTACHMENT string here differs from ContactProperties.HASATTACHMENT in both spacing
    /// and spelling, so the two keys cannot stand in for each other.
    /// </summary>
    internal static class CalendarProperties
    {
        internal const string CHECKITEM = "CheckItem";
        internal const string ISATTACHMENT = "IsAttachment";
        internal const string HASATTACHMENT = "Has Attachmnet";
        internal const string SUBJECT = "Subject";
        internal const string LOCATION = "Location";
        internal const string START = "StartDate";
        internal const string END = "End";
        internal const string RECPATTERN = "RecPattern";
        internal const string CATEGORY = "Category";
        internal const string ISRECURRENCE = "IsRecurrence";
        internal const string CALENDARID = "CalendarID";
        /// <summary>
        /// Although it is public, it sits in an internal class and is reachable only inside this
        /// assembly. Its value matches ContactProperties.FOLDERID.
        /// </summary>
        public const string FOLDERID = "FolderIDString";
    }

    public static class ContactProperties
    {
        public const string CHECKBOX = "CheckBox";
        public const string ISATTACHMENT = "IsAttachment";
        public const string HASATTACHMENT = "HasAttachment";
        public const string FULLNAME = "FullName";
        public const string COMPANY = "Company";
        public const string DESIGNATION = "Designation";
        public const string EMAILADDRESS1 = "EmailAddress1";
        public const string EMAILADDRESS2 = "EmailAddress2";
        public const string EMAILADDRESS3 = "EmailAddress3";
        public const string HOMEPHONE1 = "HomePhone1";
        public const string BUSINESSPHONE1 = "BusinessPhone1";
        public const string MOBILEPHONE1 = "MobilePhone1";
        public const string FOLDERID = "FolderIDString";
        public const string UNIQCONTACTID = "UniqueContactID";
        public const string CONTACTID = "ContactID";
        
        /// <summary>
        /// Internal, unlike the public field keys above, so only this assembly sees it.
        /// </summary>
        internal const string ContactTableName = "ContactsFields";
    }

    internal static class JournalProperties
    {
        /// <summary>
        /// The value is upper case, unlike CalendarProperties.CHECKITEM ("CheckItem"), so the two
        /// are different strings.
        /// </summary>
        internal const string CHECKITEM = "CHECKITEM";
        internal const string ISATTACHMENT = "IsAttachment";
        internal const string ENTRYTYPE = "EntryType";
        internal const string SUBJECT = "Subject";
        internal const string START = "StartDate";
        internal const string DURATION = "Duration";
        internal const string CONTACTNAME = "Contact";
        internal const string CATEGORY = "Category";
        internal const string COMPANY = "Company";
        internal const string ISPRIVATE = "IsPrivate";
        internal const string JOURNALID = "JournalID";
    }

    #endregion

    #region Enums

    public enum ColumnType
    {
        TextBox, Checkbox, Image
    }

    #endregion

    /// <summary>
    /// The values are combined with |; for example, Icon | SmallIcon is 0x100 | 0x1 = 0x101.
    /// LargeIcon is 0, so it is selected by leaving SmallIcon unset, and HasFlag(LargeIcon) is true
    /// for any value.
    /// </summary>
    [Flags]
    public enum SHGFI
    {
        Icon              = 0x000000100,     // get icon
        DisplayName       = 0x000000200,     // get display name
        TypeName          = 0x000000400,     // get type name
        Attributes        = 0x000000800,     // get attributes
        IconLocation      = 0x000001000,     // get icon location
        ExeType           = 0x000002000,     // return exe type
        SysIconIndex      = 0x000004000,     // get system icon index
        LinkOverlay       = 0x000008000,     // put a link overlay on icon
        Selected          = 0x000010000,     // show icon in selected state
        Attr_Specified    = 0x000020000,     // get only specified attributes
        LargeIcon         = 0x000000000,     // get large icon
        SmallIcon         = 0x000000001,     // get small icon
        OpenIcon          = 0x000000002,     // get open icon
        ShellIconSize     = 0x000000004,     // get shell size icon
        PIDL              = 0x000000008,     // pszPath is a pidl
        UseFileAttributes = 0x000000010,     // use passed dwFileAttribute
        AddOverlays       = 0x000000020,     // apply the appropriate overlays
        OverlayIndex      = 0x000000040,     // Get the index of the overlay
    }

}

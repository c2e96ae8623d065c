/*
 * Holds shared string constants for the messaging widgets: two item-type labels, a folder suffix,
 * and MAPI property-tag schema URIs, each marked obsolete. Its one method, ContainsAttribute,
 * tells whether a given tag string is one of a fixed subset of those URIs, so callers can decide
 * per tag without keeping their own list.
 */
namespace GalneVan.Widgets.BriroNex
{
    using System;
    using System.IO;

    using log4net;

    using Microsoft.Win32;



    using GalneVan.Tools;
    using GalneVan.Tools.SysMVPCommon;
    /// <summary>
    /// Everything here is const or static, so nothing needs an instance; with no constructor
    /// declared, the compiler still supplies a public default one.
    /// </summary>
    public sealed class MessagingHelper
    {
        #region private variables
        private const string CLASS_NAME = "MessagingHelper";
        #endregion
        #region public variables

        #region Const  variables


        #region RDO constants

        /// <summary>
        /// Mail Attribute item.
        /// </summary>
        public const string MailAttributeItem = "Mail Attribute Item";

        /// <summary>
        /// MailMessage Item.
        /// </summary>
        public const string MailMessageItem = "Mail Message Item";
        
        /// <summary>
        /// PR_TITLE constant.
        /// </summary>
        [Obsolete]
        public const string PR_TITLE = "http://schemas.microsoft.com/mapi/proptag/0x001F0000";
        
        /// <summary>
        /// PR_BODY constant.
        /// </summary>
        [Obsolete]
        public const string PR_BODY = "http://schemas.microsoft.com/mapi/proptag/0x1000001F";

        /// <summary>
        /// PR_FROM_NAME constant.
        /// </summary>
        [Obsolete]
        public const string PR_FROM_NAME = "http://schemas.microsoft.com/mapi/proptag/0x0C1A001F";

        /// <summary>
        /// PR_FROM_EMAIL constant.
        /// </summary>
        [Obsolete]
        public const string PR_FROM_EMAIL = "http://schemas.microsoft.com/mapi/proptag/0x0C1F001F";

        /// <summary>
        /// PR_RECEIVED constant.
        /// </summary>
        [Obsolete]
        public const string PR_RECEIVED = "http://schemas.microsoft.com/mapi/proptag/0x000E0040";

        /// <summary>
        /// PR_SENT constant.
        /// </summary>
        [Obsolete]
        public const string PR_SENT = "http://schemas.microsoft.com/mapi/proptag/0x00390040";

        /// <summary>
        /// PR_SUBMIT constant.
        /// </summary>
        [Obsolete]
        public const string PR_SUBMIT = "http://schemas.microsoft.com/mapi/proptag/0x00390040";

        /// <summary>
        /// PR_DISPLAY_TO constant.
        /// </summary>
        [Obsolete]
        public const string PR_DISPLAY_TO = "http://schemas.microsoft.com/mapi/proptag/0x0E04001F";

        /// <summary>
        /// PR_DISPLAY_CC constant.
        /// </summary>
        [Obsolete]
        public const string PR_DISPLAY_CC = "http://schemas.microsoft.com/mapi/proptag/0x0E03001F";

        /// <summary>
        /// PR_DISPLAY_BCC constant.
        /// </summary>
        [Obsolete]
        public const string PR_DISPLAY_BCC = "http://schemas.microsoft.com/mapi/proptag/0x0E02001F";


        /// <summary>
        /// PR_MESSAGE_DELIVERY_TIME constant.
        /// </summary>
        [Obsolete]
        public const string PR_MESSAGE_DELIVERY_TIME = "http://schemas.microsoft.com/mapi/proptag/0x0E060040";


        /// <summary>
        /// PR_ATTACH_NUM
        /// </summary>
        [Obsolete]
        public const string PR_ATTACH_NUM = "http://schemas.microsoft.com/mapi/proptag/0x0E210003";

        /// <summary>
        /// PR_IMPORTANCE
        /// </summary>
        [Obsolete]
        public const string PR_IMPORTANCE = "http://schemas.microsoft.com/mapi/proptag/0x00170003";

        /// <summary>
        /// PR_INTERNET_MESSAGE_ID
        /// </summary>
        [Obsolete]
        public const string PR_INTERNET_MESSAGE_ID = "http://schemas.microsoft.com/mapi/proptag/0x1035001F";


        /// <summary>
        /// PR_MESSAGE_CLASS
        /// </summary>
        [Obsolete]
        public const string PR_MESSAGE_CLASS = "http://schemas.microsoft.com/mapi/proptag/0x001A001F";


        /// <summary>
        /// PR_MESSAGE_SIZE
        /// </summary>
        [Obsolete]
        public const string PR_MESSAGE_SIZE = "http://schemas.microsoft.com/mapi/proptag/0x0E080003";

        /// <summary>
        /// PR_ENTRYID
        /// </summary>
        [Obsolete]
        public const string PR_ENTRYID = "http://schemas.microsoft.com/mapi/proptag/0x0FFF0102";

        /// <summary>
        /// PR_CONVERSATION_ID
        /// </summary>
        [Obsolete]
        public const string PR_CONVERSATION_ID = "http://schemas.microsoft.com/mapi/proptag/0x00300102";
        #endregion

        #region Folder Path

        /// <summary>
        /// Moved Path
        /// </summary>
        public const string MovedMailPath = @"Moved\";

        #endregion

        #endregion

        #endregion
        #region private methods
        #endregion

        #region public methods

        #region ContainsAttribute 

        /// <summary>
        /// checks if proptag contains attribute.
        /// </summary>
        public static bool ContainsAttribute( string Attribute )
        {
            // Matching is an exact, case-sensitive ordinal string comparison against the constant
            // URIs. A tag that differs only in letter case or has extra whitespace returns false,
            // and a null argument falls through to default and also returns false.
            switch ( Attribute )
            {
                // Seven constants answer true, PR_RECEIVED through PR_MESSAGE_SIZE below.
                // PR_TITLE, PR_BODY, PR_FROM_NAME, PR_FROM_EMAIL, PR_SENT, PR_SUBMIT, the three
                // PR_DISPLAY_ tags, PR_ENTRYID and PR_CONVERSATION_ID are not listed and return
                // false. Each case returns directly, so the order of the cases does not change the
                // result.
                case PR_RECEIVED:
                    return true;
                // For example, passing the PR_ATTACH_NUM string returns true here, while passing
                // PR_SENT skips every case and reaches default.
                case PR_ATTACH_NUM:
                    return true;
                case PR_IMPORTANCE:
                    return true;
                case PR_INTERNET_MESSAGE_ID:
                    return true;
                case PR_MESSAGE_CLASS:
                    return true;
                // PR_MESSAGE_DELIVERY_TIME is a different URI from PR_RECEIVED, so each has to be
                // listed for its own string to match.
                case PR_MESSAGE_DELIVERY_TIME:
                    return true;
                case PR_MESSAGE_SIZE:
                    return true;
                // Any string not equal to one of the seven listed URIs ends here, including URIs
                // built from the same schema prefix with other tags.
                default:
                    return false;
            }
        }
        #endregion
        #endregion
    }
}

/*
 * Gives the mail importance grid its two localized headers, reviewer name and votes, through
 * ResourceFetcher.GetString on each read. The class sits at namespace level rather than inside
 * ResourceFetcher.
 */
using SYSLocalLibrary;

namespace GalneVan.Widgets.BriroNex
{
    internal class MailImportanceGridColDispNames
    {
        #region MAIL IMPORTANCE - Grid Column Display Names

        internal static string REVIEWER_NAME { get { return ResourceFetcher.GetString("USERCONTROL_MAILIMPORTANCE_GRIDCOLDISPNAME_REVIEWER_NAME"); } }

        internal static string VOTES { get { return ResourceFetcher.GetString("USERCONTROL_MAILIMPORTANCE_GRIDCOLDISPNAME_VOTES"); } }

        #endregion MAIL IMPORTANCE - Grid Column Display Names
    }
}

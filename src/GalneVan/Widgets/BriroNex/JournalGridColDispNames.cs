/*
 * Supplies localized column headers for the journal grid. Each property reads its text through
 * ResourceFetcher.GetString using a JOURNAL_DGV_ key and repeats that lookup on every access.
 */
using SYSLocalLibrary;

namespace GalneVan.Widgets.BriroNex
{
    partial class ResourceFetcher
    {
    /// <summary>
    /// Code outside ResourceFetcher names it ResourceFetcher.JournalGridColDispNames, since it is
    /// nested in that partial class.
    /// </summary>
    internal class JournalGridColDispNames
    {
        #region JOURNAL - Grid Column Display Names

        internal static string ENTRYTYPE { get { return ResourceFetcher.GetString("JOURNAL_DGV_ENTRYTYPE"); } }

        internal static string COMPANY { get { return ResourceFetcher.GetString("JOURNAL_DGV_COMPANY"); } }

        internal static string JOURNALID { get { return ResourceFetcher.GetString("JOURNAL_DGV_JOURNALID"); } }

        internal static string DURATION { get { return ResourceFetcher.GetString("JOURNAL_DGV_DURATION"); } }

        internal static string START { get { return ResourceFetcher.GetString("JOURNAL_DGV_START"); } }

        internal static string CATEGORY { get { return ResourceFetcher.GetString("JOURNAL_DGV_CATEGORY"); } }

        internal static string SUBJECT { get { return ResourceFetcher.GetString("JOURNAL_DGV_SUBJECT"); } }

        /// <summary>
        /// The key is the plural JOURNAL_DGV_CONTACTNAMES while the property is singular, so
        /// searching by property name alone will not find the resource entry.
        /// </summary>
        internal static string CONTACTNAME { get { return ResourceFetcher.GetString("JOURNAL_DGV_CONTACTNAMES"); } }

        internal static string CHECKITEM { get { return ResourceFetcher.GetString("JOURNAL_DGV_CHECKITEM"); } }

        internal static string ISATTACH { get { return ResourceFetcher.GetString("JOURNAL_DGV_ISATTACH"); } }

        #endregion JOURNAL - Grid Column Display Names
    }
    }
}

/*
 * Gathers localized texts for the journal view outside the grid: its label plus header captions
 * for subject, category, entry, start, contact, attachment, company and duration. Each property
 * calls ResourceFetcher.GetString on every read with a key string equal to its own name.
 */
using SYSLocalLibrary;

namespace GalneVan.Widgets.BriroNex
{
    partial class ResourceFetcher
    {
    internal class JournalOtherProperty
    {
        #region JOURNAL
        internal static string JOURNAL_LABEL { get { return ResourceFetcher.GetString("JOURNAL_LABEL"); } }

        /// <summary>
        /// These JOURNAL_HEADER_ keys are separate from the JOURNAL_DGV_ keys in
        /// JournalGridColDispNames, so a header caption and the matching grid column text can be
        /// translated independently.
        /// </summary>
        internal static string JOURNAL_HEADER_SUBJECT { get { return ResourceFetcher.GetString("JOURNAL_HEADER_SUBJECT"); } }

        internal static string JOURNAL_HEADER_CATEGORY { get { return ResourceFetcher.GetString("JOURNAL_HEADER_CATEGORY"); } }

        internal static string JOURNAL_HEADER_ENTRY { get { return ResourceFetcher.GetString("JOURNAL_HEADER_ENTRY"); } }

        internal static string JOURNAL_HEADER_START { get { return ResourceFetcher.GetString("JOURNAL_HEADER_START"); } }

        internal static string JOURNAL_HEADER_CONTACT { get { return ResourceFetcher.GetString("JOURNAL_HEADER_CONTACT"); } }

        internal static string JOURNAL_HEADER_ATTACH { get { return ResourceFetcher.GetString("JOURNAL_HEADER_ATTACH"); } }

        internal static string JOURNAL_HEADER_COMPANY { get { return ResourceFetcher.GetString("JOURNAL_HEADER_COMPANY"); } }

        internal static string JOURNAL_HEADER_DURATION { get { return ResourceFetcher.GetString("JOURNAL_HEADER_DURATION"); } }
        #endregion JOURNAL
    }
    }
}

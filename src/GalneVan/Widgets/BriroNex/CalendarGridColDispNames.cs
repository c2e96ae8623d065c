/*
 * Gives the calendar grid its localized column header texts. Each property looks up its fixed
 * CALENDAR_DGV_ key through ResourceFetcher.GetString on every read instead of keeping the result.
 */
using SYSLocalLibrary;

namespace GalneVan.Widgets.BriroNex
{
    partial class ResourceFetcher
    {
    /// <summary>
    /// Code outside ResourceFetcher names it ResourceFetcher.CalendarGridColDispNames, since it is
    /// nested in that partial class.
    /// </summary>
    internal class CalendarGridColDispNames
    {
        #region CALENDAR - Grid Column Display Names

        internal static string SUBJECT { get { return ResourceFetcher.GetString("CALENDAR_DGV_SUBJECT"); } }

        internal static string LOCATION { get { return ResourceFetcher.GetString("CALENDAR_DGV_LOCATION"); } }

        internal static string START { get { return ResourceFetcher.GetString("CALENDAR_DGV_START"); } }

        internal static string END { get { return ResourceFetcher.GetString("CALENDAR_DGV_END"); } }

        internal static string RECPATTERN { get { return ResourceFetcher.GetString("CALENDAR_DGV_RECPATTERN"); } }

        internal static string CATEGORY { get { return ResourceFetcher.GetString("CALENDAR_DGV_CATEGORY"); } }

        #endregion CALENDAR - Grid Column Display Names
    }
    }
}

/*
 * Names the columns of the e-mail hop grid in localized text. Each property forwards a fixed key
 * to ResourceFetcher.GetString on every read.
 */
using SYSLocalLibrary;

namespace GalneVan.Widgets.BriroNex
{
    partial class ResourceFetcher
    {
    /// <summary>
    /// Nested in ResourceFetcher, so outside code names it
    /// ResourceFetcher.EmailHopGridColDispNames. The key of each property is its own name appended
    /// to the shared prefix USERCONTROL_EMAILHOP_GRIDCOLDISPNAME_, for example TO giving
    /// USERCONTROL_EMAILHOP_GRIDCOLDISPNAME_TO.
    /// </summary>
    internal class EmailHopGridColDispNames
    {
        #region EMAIL HOP - Grid Column Display Names

        internal static string FROM { get { return ResourceFetcher.GetString("USERCONTROL_EMAILHOP_GRIDCOLDISPNAME_FROM"); } }

        internal static string HOPIMAGE { get { return ResourceFetcher.GetString("USERCONTROL_EMAILHOP_GRIDCOLDISPNAME_HOPIMAGE"); } }

        internal static string IMAGEARROW { get { return ResourceFetcher.GetString("USERCONTROL_EMAILHOP_GRIDCOLDISPNAME_IMAGEARROW"); } }

        internal static string SERVER2 { get { return ResourceFetcher.GetString("USERCONTROL_EMAILHOP_GRIDCOLDISPNAME_SERVER2"); } }

        internal static string TIME { get { return ResourceFetcher.GetString("USERCONTROL_EMAILHOP_GRIDCOLDISPNAME_TIME"); } }

        internal static string TO { get { return ResourceFetcher.GetString("USERCONTROL_EMAILHOP_GRIDCOLDISPNAME_TO"); } }

        #endregion EMAIL HOP - Grid Column Display Names
    }
    }
}

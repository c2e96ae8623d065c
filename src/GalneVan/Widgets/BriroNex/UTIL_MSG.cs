/*
 * Exposes one localized utility message, fetched through ResourceFetcher.GetString with a key
 * matching its name whenever it is read.
 */
using SYSLocalLibrary;

namespace GalneVan.Widgets.BriroNex
{
    partial class ResourceFetcher
    {
    internal class UTIL_MSG
    {
        #region UTIL_MSG

        internal static string UTIL_MSG_PLEASE_ADD_COMMENTS { get { return ResourceFetcher.GetString("UTIL_MSG_PLEASE_ADD_COMMENTS"); } }

        #endregion UTIL_MSG
    }
    }
}

/*
 * Provides localized header texts for the contact grid's columns, from full name and company
 * through three e-mail addresses and three phone numbers. Each property calls
 * ResourceFetcher.GetString with a fixed key on every read, so nothing is cached in this class.
 */
using SYSLocalLibrary;

namespace GalneVan.Widgets.BriroNex
{
    partial class ResourceFetcher
    {
    /// <summary>
    /// Nested in the partial ResourceFetcher, so outside code refers to it as
    /// ResourceFetcher.ContactGridColDispNames.
    /// </summary>
    internal class ContactGridColDispNames
    {
        #region CONTACT - Grid Column Display Names

        /// <summary>
        /// Keys here use the mixed-case prefix CS_ContactGridColDispNames_, unlike the upper-case
        /// prefixes of the sibling classes, so new keys cannot simply copy another class's pattern.
        /// </summary>
        internal static string FULLNAME { get { return ResourceFetcher.GetString("CS_ContactGridColDispNames_FULLNAME"); } }

        internal static string COMPANY { get { return ResourceFetcher.GetString("CS_ContactGridColDispNames_COMPANY"); } }

        internal static string CONTACTID { get { return ResourceFetcher.GetString("CS_ContactGridColDispNames_CONTACTID"); } }

        internal static string DESIGNATION { get { return ResourceFetcher.GetString("CS_ContactGridColDispNames_DESIGNATION"); } }

        internal static string EMAILADDRESS1 { get { return ResourceFetcher.GetString("CS_ContactGridColDispNames_EMAILADDRESS1"); } }

        internal static string EMAILADDRESS2 { get { return ResourceFetcher.GetString("CS_ContactGridColDispNames_EMAILADDRESS2"); } }

        internal static string EMAILADDRESS3 { get { return ResourceFetcher.GetString("CS_ContactGridColDispNames_EMAILADDRESS3"); } }

        internal static string HOMEPHONE1 { get { return ResourceFetcher.GetString("CS_ContactGridColDispNames_HOMEPHONE1"); } }

        internal static string BUSINESSPHONE1 { get { return ResourceFetcher.GetString("CS_ContactGridColDispNames_BUSINESSPHONE1"); } }

        internal static string MOBILEPHONE1 { get { return ResourceFetcher.GetString("CS_ContactGridColDispNames_MOBILEPHONE1"); } }

        #endregion CONTACT - Grid Column Display Names
    }
    }
}

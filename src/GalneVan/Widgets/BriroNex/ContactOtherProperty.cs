/*
 * Holds localized texts for the contacts view outside the grid: its header label, the
 * switch-button tooltip and the view names. Each text is fetched by key through
 * ResourceFetcher.GetString when read.
 */
using SYSLocalLibrary;

namespace GalneVan.Widgets.BriroNex
{
    partial class ResourceFetcher
    {
    internal class ContactOtherProperty
    {
        #region CONTACTS

        /// <summary>
        /// The key adds HEADER_LABEL_ and a plural CONTACTS, so unlike the other four it does not
        /// match its property name.
        /// </summary>
        internal static string CONTACT_LABEL { get { return ResourceFetcher.GetString("CONTACT_HEADER_LABEL_CONTACTS"); } }

        internal static string CONTACT_SWITCHBTN_TOOLTIP { get { return ResourceFetcher.GetString("CONTACT_SWITCHBTN_TOOLTIP"); } }

        internal static string CONTACT_VIEWS { get { return ResourceFetcher.GetString("CONTACT_VIEWS"); } }

        internal static string CONTACT_BUSINESS_VIEW { get { return ResourceFetcher.GetString("CONTACT_BUSINESS_VIEW"); } }

        internal static string CONTACT_LIST_VIEW { get { return ResourceFetcher.GetString("CONTACT_LIST_VIEW"); } }

        #endregion CONTACTS
    }
    }
}

/*
 * Supplies localized display text for the attachment grid's column headers. Each static property
 * passes a fixed resource key to ResourceFetcher.GetString on every read and returns the result,
 * with nothing stored here.
 */
using SYSLocalLibrary;

namespace GalneVan.Widgets.BriroNex
{
    partial class ResourceFetcher
    {
    /// <summary>
    /// Nested in the partial ResourceFetcher, so code outside that class names it
    /// ResourceFetcher.AttachmentsGridColDispNames.
    /// </summary>
    internal class AttachmentsGridColDispNames
    {
        #region ATTACHMENT - Grid Column Display Names

        /// <summary>
        /// The key shortens ATTACHMENT to ATTACH, here and in ATTACHMENT_SIZE, so keys cannot be
        /// built from property names; a rename on either side must keep the pair matched.
        /// </summary>
        internal static string ATTACHMENT_NAME { get { return ResourceFetcher.GetString("CS_ATTACHMENTGRIDCOLDISPNAME_ATTACH_NAME"); } }

        internal static string FOLDER_PATH { get { return ResourceFetcher.GetString("CS_ATTACHMENTGRIDCOLDISPNAME_FOLDER_PATH"); } }

        internal static string MAIL_SUBJECT { get { return ResourceFetcher.GetString("CS_ATTACHMENTGRIDCOLDISPNAME_MAIL_SUBJECT"); } }

        internal static string SOURCE_FILE_NAME { get { return ResourceFetcher.GetString("CS_ATTACHMENTGRIDCOLDISPNAME_SOURCE_FILE_NAME"); } }

        internal static string ATTACHMENT_SIZE { get { return ResourceFetcher.GetString("CS_ATTACHMENTGRIDCOLDISPNAME_ATTACH_SIZE"); } }

        internal static string DATE_TIME { get { return ResourceFetcher.GetString("CS_ATTACHMENTGRIDCOLDISPNAME_DATE_TIME"); } }

        internal static string REVIEW_STATUS { get { return ResourceFetcher.GetString("CS_ATTACHMENTGRIDCOLDISPNAME_REVIEW_STATUS"); } }

        internal static string COMMENTS { get { return ResourceFetcher.GetString("CS_ATTACHMENTGRIDCOLDISPNAME_COMMENTS"); } }

        internal static string IMPORTANCE { get { return ResourceFetcher.GetString("CS_ATTACHMENTGRIDCOLDISPNAME_IMPORTANCE"); } }

        #endregion ATTACHMENT - Grid Column Display Names
    }
    }
}

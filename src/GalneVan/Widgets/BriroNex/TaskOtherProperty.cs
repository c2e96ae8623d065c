/*
 * Supplies localized header captions for the task view: subject, start and due dates, status,
 * priority, percent complete, reminder, owner, recurrence and attachments. Each property calls
 * ResourceFetcher.GetString on every read with a key identical to its name.
 */
using SYSLocalLibrary;

namespace GalneVan.Widgets.BriroNex
{
    /// <summary>
    /// Declared at namespace level rather than nested in ResourceFetcher, so callers name it
    /// directly as TaskOtherProperty.
    /// </summary>
    internal class TaskOtherProperty
    {
        #region TASK

        internal static string TASK_HEADER_SUBJECT { get { return ResourceFetcher.GetString("TASK_HEADER_SUBJECT"); } }

        /// <summary>
        /// The start-date and due-date captions use separate keys, TASK_HEADER_START_DATE and
        /// TASK_HEADER_DUE_DATE, so each can be translated on its own.
        /// </summary>
        internal static string TASK_HEADER_START_DATE { get { return ResourceFetcher.GetString("TASK_HEADER_START_DATE"); } }

        internal static string TASK_HEADER_STATUS { get { return ResourceFetcher.GetString("TASK_HEADER_STATUS"); } }

        internal static string TASK_HEADER_DUE_DATE { get { return ResourceFetcher.GetString("TASK_HEADER_DUE_DATE"); } }

        internal static string TASK_HEADER_PRIORITY { get { return ResourceFetcher.GetString("TASK_HEADER_PRIORITY"); } }

        internal static string TASK_HEADER_PERCENT_COMPLETE { get { return ResourceFetcher.GetString("TASK_HEADER_PERCENT_COMPLETE"); } }

        internal static string TASK_HEADER_REMINDER { get { return ResourceFetcher.GetString("TASK_HEADER_REMINDER"); } }

        internal static string TASK_HEADER_OWNER { get { return ResourceFetcher.GetString("TASK_HEADER_OWNER"); } }

        internal static string TASK_HEADER_RECURRENCE { get { return ResourceFetcher.GetString("TASK_HEADER_RECURRENCE"); } }

        internal static string TASK_HEADER_ATTACHMENTS { get { return ResourceFetcher.GetString("TASK_HEADER_ATTACHMENTS"); } }

        #endregion TASK
    }
}

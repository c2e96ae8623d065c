/*
 * Holds the string keys for localized labels of contacts, journal items, tasks and calendar items,
 * plus one process-wide culture name used for every lookup. ResourceFetcher passes the constants'
 * values to its resource manager, and also finds them by field name through reflection, so
 * renaming a field changes which names GetStringValue accepts. The culture starts as en-US and is
 * read afresh on each lookup, so SetCulture changes all later lookups.
 */
namespace ResourceLookup
{
    /// <summary>
    /// Not static, because tryGetFieldValue creates an instance before reading fields by
    /// reflection; the constants themselves need no instance.
    /// </summary>
    internal class ResourceKeys
    {
        #region "Contacts"

        /// <summary>
        /// Each constant's value, not its field name, is the key passed to the resource manager, so
        /// the text must match an entry in the resources exactly; callers of GetStringValue pass
        /// the field name instead.
        /// </summary>
        internal const string ContactName =                 "CONTACT_NAME";

        internal const string ContactNickname =             "CONTACT_NICKNAME";

        internal const string ContactBirth =                "CONTACT_BIRTH";

        internal const string ContactSpouse =               "CONTACT_SPOUSE";

        internal const string ContactAnniversary =          "CONTACT_ANNIVERSARY";

        internal const string ContactPrimaryPhone =         "CONTACT_PRIMARY_PHONE";

        internal const string ContactCellPhone =            "CONTACT_CELL_PHONE";

        internal const string ContactPagerPhone =           "CONTACT_PAGER_PHONE";

        internal const string ContactHomePhone =            "CONTACT_HOME_PHONE";

        internal const string ContactBusinessPhone =        "CONTACT_BUSINESSS_PHONE";

        internal const string ContactHomeAddress =          "CONTACT_HOME_ADDR";

        internal const string ContactBusinessAddress =      "CONTACT_BUSINESS_ADDR";

        internal const string ContactNoteLabel =            "CONTACT_NOTE_LABLE";

        internal const string ContactAddressLabel =         "CONTACT_ADDRESS_LABLE";

        internal const string ContactEmailsLabel =          "CONTACT_EMAILS_LABLE";

        internal const string ContactPersonalLabel =        "CONTACT_PERSONAL_LABLE";

        internal const string ContactContactLabel =         "CONTACT_CONTACT_LABLE";

        #endregion

        #region "Journal Items"

        internal const string JournalHeaderSubject =        "JOURNAL_HEADER_SUBJECT";

        internal const string JournalHeaderCategory =       "JOURNAL_HEADER_CATEGORY";

        internal const string JournalHeaderEntry =          "JOURNAL_HEADER_ENTRY";

        internal const string JournalHeaderStart =          "JOURNAL_HEADER_START";

        internal const string JournalHeaderContact =        "JOURNAL_HEADER_CONTACT";

        internal const string JournalHeaderAttach =         "JOURNAL_HEADER_ATTACH";

        internal const string JournalHeaderCompany =        "JOURNAL_HEADER_COMPANY";

        internal const string JournalHeaderDuration =       "JOURNAL_HEADER_DURATION";

        /// <summary>
        /// Grouped with the journal headers and read the same way, through
        /// JournalHeaderKeys.JOURNAL_LABEL.
        /// </summary>
        internal const string JournalLabel =                "JOURNAL_LABEL";

        #endregion

        #region "Task Items"

        internal const string TaskHeaderSubject =           "TASK_HEADER_SUBJECT";

        internal const string TaskHeaderStartDate =         "TASK_HEADER_START_DATE";

        internal const string TaskHeaderStatus =            "TASK_HEADER_STATUS";

        internal const string TaskHeaderDueDate =           "TASK_HEADER_DUE_DATE";

        internal const string TaskHeaderPriority =          "TASK_HEADER_PRIORITY";

        internal const string TaskHeaderPercentComplete =   "TASK_HEADER_PERCENT_COMPLETE";

        internal const string TaskHeaderReminder =          "TASK_HEADER_REMINDER";

        internal const string TaskHeaderOwner =             "TASK_HEADER_OWNER";

        internal const string TaskHeaderRecurrence =        "TASK_HEADER_RECURRENCE";

        internal const string TaskHeaderAttachments =       "TASK_HEADER_ATTACHMENTS";

        #endregion

        #region "Calendar Items"

        internal const string CalendarHeaderSubject =       "CALENDAR_HEADER_SUBJECT";

        internal const string CalendarHeaderLocation =      "CALENDAR_HEADER_LOCATION";

        internal const string CalendarHeaderStartTime =     "CALENDAR_HEADER_START_TIME";

        internal const string CalendarHeaderEndTime =       "CALENDAR_HEADER_END_TIME";

        internal const string CalendarHeaderRecurrence =    "CALENDAR_HEADER_RECURRENCE";

        internal const string CalendarHeaderAttachment =    "CALENDAR_HEADER_ATTACHMENT";

        internal const string CalendarHeaderAllDayEvent =   "CALENDAR_HEADER_ALLDAYEVENT";

        #endregion

        #region Culture

        /// <summary>
        /// Shared by all callers in the process with no locking; every lookup in ResourceFetcher
        /// reads it, and it starts as en-US.
        /// </summary>
        private static string s_culture = "en-US";

        public static string GetCulture()
        {
            return s_culture;
        }

        /// <summary>
        /// Stores the given name as is, with no check, so null or an unknown culture name reaches
        /// the resource manager on the next lookup.
        /// </summary>
        public static void SetCulture(string p_culture)
        {
            s_culture = p_culture;
        }

        #endregion
    }
}

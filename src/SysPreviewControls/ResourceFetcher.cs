/*
 * Turns the keys defined in ResourceKeys into localized text through one shared
 * ClassResourceManager built once from this assembly. GetString takes a key value as given, while
 * GetStringValue takes the name of a ResourceKeys field, maps it to that field's value by
 * reflection in tryGetFieldValue, and falls back to the name it was given when the lookup comes
 * back null or empty. Both read the culture from ResourceKeys at call time, so SetCulture affects
 * every later call. The nested key classes wrap GetString with one member per key, grouped by item
 * kind, and fetch afresh on every access.
 */
using SYSLocalLibrary;

using System;
using System.Reflection;
using System.Text;

using ResourceLookup;

namespace SysPreviewControls
{
    /// <summary>
    /// Members other than CLASS_NAME are static, so callers use the class without creating an
    /// instance.
    /// </summary>
    public class ResourceFetcher
    {
        #region Variables

        private string CLASS_NAME = "ResourceFetcher";

        #endregion

        #region Variables

        /// <summary>
        /// Public and writable, so any caller may replace the manager; every lookup here reads this
        /// field at call time.
        /// </summary>
        public static ClassResourceManager LocalManager;

        #endregion

        #region Static Constructors

        /// <summary>
        /// Runs once, before the first access to any static member, so LocalManager is ready when
        /// GetString first runs; if it throws, the type stays unusable for the rest of the process.
        /// </summary>
        static ResourceFetcher()
        {
            // The base name repeats the namespace, giving SysPreviewControls.SysPreviewControls,
            // and resources are searched in the assembly that holds this class.
            LocalManager = new ClassResourceManager
                (typeof(ResourceFetcher).Namespace + "." +
                typeof(ResourceFetcher).Namespace, typeof(ResourceFetcher).Assembly);
        }

        #endregion

        #region Public Functions

        /// <summary>
        /// Passes the key straight through with the current culture and returns the result
        /// unchanged, with no fallback; all the nested key classes come through here.
        /// </summary>
        public static string GetString(string p_name)
        {
            string sReturnValue = LocalManager.GetString(p_name, ResourceKeys.GetCulture());
            return sReturnValue;
        }

        /// <summary>
        /// Expects a ResourceKeys field name rather than a key value: for "ContactName" the
        /// reflection step yields "CONTACT_NAME", which is then looked up in the current culture.
        /// </summary>
        public static string GetStringValue(string p_name)
        {
            // Any matching field is accepted, including the private s_culture, so
            // GetStringValue("s_culture") looks up the culture name as a key.
            string sReturnValue = LocalManager.GetString(tryGetFieldValue(p_name), ResourceKeys.GetCulture());
            // Null or empty text means the lookup found nothing usable, and the caller gets back
            // the field name it passed, so a missing entry shows its field name instead of
            // nothing.
            if (string.IsNullOrEmpty(sReturnValue))
                return p_name;
            else
                return sReturnValue;
        }

        #endregion

        #region Try GET  FIELDs Value

        /// <summary>
        /// Returns the string value of a public or internal field on ResourceKeys with the given name, or an
        /// empty string when there is no such field or anything throws.
        /// </summary>
        protected static string tryGetFieldValue(string p_fieldName)
        {
            ResourceKeys clsResourceConstants = null;
            string sReturnValue = string.Empty;

            // A null p_fieldName makes GetField throw ArgumentNullException, which the catch below
            // swallows, so null also yields an empty string.
            try
            {
                // GetField searches public and non-public fields, so the internal
                // const keys are returned here.
                clsResourceConstants = new ResourceKeys();

                //Get The Field
                FieldInfo fieldInfo = clsResourceConstants.GetType().GetField(p_fieldName,
                    BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance);
                //Continue if we have got Column Details
                if (fieldInfo != null && string.Equals(p_fieldName, fieldInfo.Name, StringComparison.OrdinalIgnoreCase))
                {
                    //Get Value
                    sReturnValue = Convert.ToString(fieldInfo.GetValue(clsResourceConstants));
                }
            }
            catch (Exception) { }
            finally
            {
                clsResourceConstants = null;
            }
            // Convert.ToString turns a null field value into an empty string, so a field holding
            // null cannot be told apart from a missing one.
            return sReturnValue;
        }
        #endregion

        #region Resource Field Constant Classes

        /// <summary>
        /// Each member reads the resource again on every access, so a culture change shows on the
        /// next read without rebuilding anything.
        /// </summary>
        internal class CalendarHeaderKeys
        {
            /// <summary>
            /// Unlike its sibling properties this is a method and reads the task subject key, so it
            /// returns the same text as TaskHeaderKeys.TASK_HEADER_SUBJECT.
            /// </summary>
            internal static string TaskHeaderSubject()
            {
                return ResourceFetcher.GetString(ResourceKeys.TaskHeaderSubject);
            }

            internal static string CALENDAR_HEADER_LOCATION
            {
                get { return ResourceFetcher.GetString(ResourceKeys.CalendarHeaderLocation); }
            }

            internal static string CALENDAR_HEADER_START_TIME
            {
                get { return ResourceFetcher.GetString(ResourceKeys.CalendarHeaderStartTime); }
            }

            internal static string CALENDAR_HEADER_END_TIME
            {
                get { return ResourceFetcher.GetString(ResourceKeys.CalendarHeaderEndTime); }
            }

            internal static string CALENDAR_HEADER_RECURRENCE
            {
                get { return ResourceFetcher.GetString(ResourceKeys.CalendarHeaderRecurrence); }
            }

            internal static string CALENDAR_HEADER_ATTACHMENT
            {
                get { return ResourceFetcher.GetString(ResourceKeys.CalendarHeaderAttachment); }
            }

            internal static string CALENDAR_HEADER_ALLDAYEVENT
            {
                get { return ResourceFetcher.GetString(ResourceKeys.CalendarHeaderAllDayEvent); }
            }
        }

        /// <summary>
        /// Member names match the key strings rather than the ResourceKeys field names, for example
        /// JOURNAL_LABEL wraps ResourceKeys.JournalLabel.
        /// </summary>
        internal class JournalHeaderKeys
        {
            internal static string JOURNAL_LABEL
            {
                get { return ResourceFetcher.GetString(ResourceKeys.JournalLabel); }
            }

            internal static string JOURNAL_HEADER_SUBJECT
            {
                get { return ResourceFetcher.GetString(ResourceKeys.JournalHeaderSubject); }
            }

            internal static string JOURNAL_HEADER_CATEGORY
            {
                get { return ResourceFetcher.GetString(ResourceKeys.JournalHeaderCategory); }
            }

            internal static string JOURNAL_HEADER_ENTRY
            {
                get { return ResourceFetcher.GetString(ResourceKeys.JournalHeaderEntry); }
            }

            internal static string JOURNAL_HEADER_START
            {
                get { return ResourceFetcher.GetString(ResourceKeys.JournalHeaderStart); }
            }

            internal static string JOURNAL_HEADER_CONTACT
            {
                get { return ResourceFetcher.GetString(ResourceKeys.JournalHeaderContact); }
            }

            internal static string JOURNAL_HEADER_ATTACH
            {
                get { return ResourceFetcher.GetString(ResourceKeys.JournalHeaderAttach); }
            }

            internal static string JOURNAL_HEADER_COMPANY
            {
                get { return ResourceFetcher.GetString(ResourceKeys.JournalHeaderCompany); }
            }

            internal static string JOURNAL_HEADER_DURATION
            {
                get { return ResourceFetcher.GetString(ResourceKeys.JournalHeaderDuration); }
            }
        }

        /// <summary>
        /// Same per-access pattern as the journal keys; each property wraps the ResourceKeys field
        /// of matching meaning.
        /// </summary>
        internal class TaskHeaderKeys
        {
            internal static string TASK_HEADER_SUBJECT
            {
                get { return ResourceFetcher.GetString(ResourceKeys.TaskHeaderSubject); }
            }

            internal static string TASK_HEADER_START_DATE
            {
                get { return ResourceFetcher.GetString(ResourceKeys.TaskHeaderStartDate); }
            }

            internal static string TASK_HEADER_STATUS
            {
                get { return ResourceFetcher.GetString(ResourceKeys.TaskHeaderStatus); }
            }

            internal static string TASK_HEADER_DUE_DATE
            {
                get { return ResourceFetcher.GetString(ResourceKeys.TaskHeaderDueDate); }
            }

            internal static string TASK_HEADER_PRIORITY
            {
                get { return ResourceFetcher.GetString(ResourceKeys.TaskHeaderPriority); }
            }

            internal static string TASK_HEADER_PERCENT_COMPLETE
            {
                get { return ResourceFetcher.GetString(ResourceKeys.TaskHeaderPercentComplete); }
            }

            internal static string TASK_HEADER_REMINDER
            {
                get { return ResourceFetcher.GetString(ResourceKeys.TaskHeaderReminder); }
            }

            internal static string TASK_HEADER_OWNER
            {
                get { return ResourceFetcher.GetString(ResourceKeys.TaskHeaderOwner); }
            }

            internal static string TASK_HEADER_RECURRENCE
            {
                get { return ResourceFetcher.GetString(ResourceKeys.TaskHeaderRecurrence); }
            }

            internal static string TASK_HEADER_ATTACHMENTS
            {
                get { return ResourceFetcher.GetString(ResourceKeys.TaskHeaderAttachments); }
            }
        }

        /// <summary>
        /// These names are key values, not field names, so passing one to GetStringValue finds no
        /// field: GetStringValue("CONTACT_NAME") does not look up CONTACT_NAME, while GetString
        /// does.
        /// </summary>
        internal class ContactKeys
        {
            internal static string CONTACT_NAME
            {
                get { return ResourceFetcher.GetString(ResourceKeys.ContactName); }
            }

            internal static string CONTACT_NICKNAME
            {
                get { return ResourceFetcher.GetString(ResourceKeys.ContactNickname); }
            }

            internal static string CONTACT_BIRTH
            {
                get { return ResourceFetcher.GetString(ResourceKeys.ContactBirth); }
            }

            internal static string CONTACT_SPOUSE
            {
                get { return ResourceFetcher.GetString(ResourceKeys.ContactSpouse); }
            }

            internal static string CONTACT_ANNIVERSARY
            {
                get { return ResourceFetcher.GetString(ResourceKeys.ContactAnniversary); }
            }

            internal static string CONTACT_PRIMARY_PHONE
            {
                get { return ResourceFetcher.GetString(ResourceKeys.ContactPrimaryPhone); }
            }

            internal static string CONTACT_CELL_PHONE
            {
                get { return ResourceFetcher.GetString(ResourceKeys.ContactCellPhone); }
            }

            internal static string CONTACT_PAGER_PHONE
            {
                get { return ResourceFetcher.GetString(ResourceKeys.ContactPagerPhone); }
            }

            internal static string CONTACT_HOME_PHONE
            {
                get { return ResourceFetcher.GetString(ResourceKeys.ContactHomePhone); }
            }

            internal static string CONTACT_BUSINESSS_PHONE
            {
                get { return ResourceFetcher.GetString(ResourceKeys.ContactBusinessPhone); }
            }

            internal static string CONTACT_HOME_ADDR
            {
                get { return ResourceFetcher.GetString(ResourceKeys.ContactHomeAddress); }
            }

            internal static string CONTACT_BUSINESS_ADDR
            {
                get { return ResourceFetcher.GetString(ResourceKeys.ContactBusinessAddress); }
            }

            internal static string CONTACT_NOTE_LABLE
            {
                get { return ResourceFetcher.GetString(ResourceKeys.ContactNoteLabel); }
            }

            internal static string CONTACT_ADDRESS_LABLE
            {
                get { return ResourceFetcher.GetString(ResourceKeys.ContactAddressLabel); }
            }

            internal static string CONTACT_EMAILS_LABLE
            {
                get { return ResourceFetcher.GetString(ResourceKeys.ContactEmailsLabel); }
            }

            internal static string CONTACT_PERSONAL_LABLE
            {
                get { return ResourceFetcher.GetString(ResourceKeys.ContactPersonalLabel); }
            }

            /// <summary>
            /// Getters have no fallback, so a key absent from the resources gives whatever
            /// ClassResourceManager returns for it, not the key text.
            /// </summary>
            internal static string CONTACT_CONTACT_LABLE
            {
                get { return ResourceFetcher.GetString(ResourceKeys.ContactContactLabel); }
            }
        }
        #endregion
    }
}

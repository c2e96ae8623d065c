/*
 * The fields of a messaging item as a user sees them (label and text: subject, from, to, sent,
 * or the contact, task, appointment, note, journal or list fields), its body as plain text and
 * its kind, title, sender and date, for the writers that write items as text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using TORTEZA.SysMessagingItems;

namespace TORTEZA.Writer
{
    /// <summary>
    /// Turns a messaging item into the text a user would read: its kind, title, sender, sort date,
    /// labelled fields and plain-text body. Each method tries the item against the known item kinds
    /// with casts in a fixed order and reads the matching properties. An item of none of those
    /// kinds falls through to a default: kind "Mail", an empty title and sender, DateTime.MinValue,
    /// and only an attachments field. GetFieldsAndBodyText joins GetFields and GetBodyText.
    /// GetFields depends on the Add overloads dropping blank values and on FormatDate turning
    /// DateTime.MinValue into empty text, so unknown values never become lines. The class is static
    /// and holds no state.
    /// </summary>
    internal static class ItemFieldText
    {
        #region Private Members

        /// <summary>
        /// Used with the invariant culture, so day and month names are English on any machine; "h"
        /// is the 12-hour clock without a leading zero and "tt" gives AM or PM.
        /// </summary>
        private const string DATE_FORMAT = "dddd, MMMM d, yyyy h:mm tt";

        #endregion

        #region Public Methods

        /// <summary>
        /// The kind of the item as a user names it: Mail, Appointment, Contact, Task, Note,
        /// Journal or Distribution List.
        /// </summary>
        internal static string GetKind(GenericMessageItem p_objItem)
        {
            // Any item that is not one of the six kinds tested below gets "Mail", whether or not
            // it is a Mail.
            if (p_objItem is AppointmentItem) return "Appointment";
            if (p_objItem is ContactItem) return "Contact";
            if (p_objItem is TaskItem) return "Task";
            if (p_objItem is NoteItem) return "Note";
            if (p_objItem is JournalItem) return "Journal";
            if (p_objItem is DistListItem) return "Distribution List";
            return "Mail";
        }

        /// <summary>
        /// The subject, or the name of a contact or a distribution list.
        /// </summary>
        internal static string GetTitle(GenericMessageItem p_objItem)
        {
            Mail objMail = p_objItem as Mail;
            if (objMail != null) return objMail.Subject;
            AppointmentItem objAppointment = p_objItem as AppointmentItem;
            if (objAppointment != null) return objAppointment.Subject;
            ContactItem objContact = p_objItem as ContactItem;
            // FirstOf skips blank candidates, so a FullName of "  " with a FileAs of "Doe, Jane"
            // gives "Doe, Jane"; if all three are blank the result is an empty string, never null.
            if (objContact != null) return FirstOf(objContact.FullName, objContact.FileAs, objContact.Subject);
            TaskItem objTask = p_objItem as TaskItem;
            if (objTask != null) return objTask.Subject;
            NoteItem objNote = p_objItem as NoteItem;
            if (objNote != null) return objNote.Subject;
            JournalItem objJournal = p_objItem as JournalItem;
            if (objJournal != null) return objJournal.Subject;
            DistListItem objDistList = p_objItem as DistListItem;
            if (objDistList != null) return FirstOf(objDistList.DLName, objDistList.FileAs, objDistList.Subject);
            // An unknown kind gets an empty title rather than null.
            return string.Empty;
        }

        /// <summary>
        /// The sender's name and address ("Ann &lt;ann@example.com&gt;"), or the organizer of an
        /// appointment or the owner of a task when no sender is known.
        /// </summary>
        internal static string GetSender(GenericMessageItem p_objItem)
        {
            string strName = null;
            string strAddress = null;
            string strOther = null;
            Mail objMail = p_objItem as Mail;
            AppointmentItem objAppointment = p_objItem as AppointmentItem;
            ContactItem objContact = p_objItem as ContactItem;
            TaskItem objTask = p_objItem as TaskItem;
            NoteItem objNote = p_objItem as NoteItem;
            JournalItem objJournal = p_objItem as JournalItem;
            DistListItem objDistList = p_objItem as DistListItem;
            // Only the first matching branch fills the values. strOther is set only for
            // appointments (Organizer) and tasks (Owner), so only those two kinds have a fallback.
            if (objMail != null) { strName = objMail.SenderName; strAddress = objMail.SenderEmailAddress; }
            else if (objAppointment != null) { strName = objAppointment.SenderName; strAddress = objAppointment.SenderEmailAddress; strOther = objAppointment.Organizer; }
            else if (objContact != null) { strName = objContact.SenderName; strAddress = objContact.SenderEmailAddress; }
            else if (objTask != null) { strName = objTask.SenderName; strAddress = objTask.SenderEmailAddress; strOther = objTask.Owner; }
            else if (objNote != null) { strName = objNote.SenderName; strAddress = objNote.SenderEmailAddress; }
            else if (objJournal != null) { strName = objJournal.SenderName; strAddress = objJournal.SenderEmailAddress; }
            else if (objDistList != null) { strName = objDistList.SenderName; strAddress = objDistList.SenderEmailAddress; }
            string strSender = NameAndAddress(strName, strAddress);
            return strSender.Length > 0 ? strSender : (strOther ?? string.Empty);
        }

        /// <summary>
        /// The date a user sorts the item by: sent (or received) for mails, the start of
        /// appointments and journal entries, the due (or start) date of tasks, else the creation
        /// time. DateTime.MinValue when unknown.
        /// </summary>
        internal static DateTime GetDate(GenericMessageItem p_objItem)
        {
            Mail objMail = p_objItem as Mail;
            // A mail uses SentOn unless it is DateTime.MinValue, then ReceivedDateTime, which may
            // itself be MinValue.
            if (objMail != null) return objMail.SentOn != DateTime.MinValue ? objMail.SentOn : objMail.ReceivedDateTime;
            AppointmentItem objAppointment = p_objItem as AppointmentItem;
            if (objAppointment != null) return objAppointment.Start;
            TaskItem objTask = p_objItem as TaskItem;
            // A task with no due date uses its start date instead.
            if (objTask != null) return objTask.DueDate != DateTime.MinValue ? objTask.DueDate : objTask.StartDate;
            JournalItem objJournal = p_objItem as JournalItem;
            if (objJournal != null) return objJournal.Start;
            ContactItem objContact = p_objItem as ContactItem;
            if (objContact != null) return objContact.CreationTime;
            NoteItem objNote = p_objItem as NoteItem;
            if (objNote != null) return objNote.CreationTime;
            DistListItem objDistList = p_objItem as DistListItem;
            if (objDistList != null) return objDistList.CreationTime;
            // DateTime.MinValue marks "no date"; FormatDate and the EML writer's Date check both
            // test for it.
            return DateTime.MinValue;
        }

        /// <summary>
        /// The item's fields that hold a value, in the order a user reads them, each as (label,
        /// text). The body is not among them (see GetBodyText).
        /// </summary>
        internal static List<KeyValuePair<string, string>> GetFields(GenericMessageItem p_objItem)
        {
            // Fields are appended in reading order. Because Add drops blank values, the list can
            // be empty, or hold only the attachments entry.
            List<KeyValuePair<string, string>> lstFields = new List<KeyValuePair<string, string>>();
            Mail objMail = p_objItem as Mail;
            AppointmentItem objAppointment = p_objItem as AppointmentItem;
            ContactItem objContact = p_objItem as ContactItem;
            TaskItem objTask = p_objItem as TaskItem;
            NoteItem objNote = p_objItem as NoteItem;
            JournalItem objJournal = p_objItem as JournalItem;
            DistListItem objDistList = p_objItem as DistListItem;
            if (objMail != null)
            {
                Add(lstFields, "Subject", objMail.Subject);
                // For a mail GetSender has no fallback, so From is only the name and address.
                Add(lstFields, "From", GetSender(objMail));
                Add(lstFields, "To", objMail.To);
                Add(lstFields, "Cc", objMail.CC);
                Add(lstFields, "Bcc", objMail.BCC);
                Add(lstFields, "Sent", objMail.SentOn);
                Add(lstFields, "Received", objMail.ReceivedDateTime);
                Add(lstFields, "Categories", objMail.Categories);
            }
            else if (objAppointment != null)
            {
                Add(lstFields, "Subject", objAppointment.Subject);
                // The Organizer field takes the Organizer property, else the sender text.
                Add(lstFields, "Organizer", FirstOf(objAppointment.Organizer, GetSender(objAppointment)));
                Add(lstFields, "Location", objAppointment.Location);
                Add(lstFields, "Start", objAppointment.Start);
                Add(lstFields, "End", objAppointment.End);
                // A false AllDayEvent passes null, which Add drops, so this line only ever reads
                // "Yes".
                Add(lstFields, "All day event", objAppointment.AllDayEvent ? "Yes" : null);
                Add(lstFields, "Required attendees", FirstOf(objAppointment.RequiredAttendees, objAppointment.To));
                Add(lstFields, "Optional attendees", objAppointment.OptionalAttendees);
                Add(lstFields, "Recurrence", objAppointment.RecurrenceString);
                Add(lstFields, "Categories", objAppointment.Categories);
            }
            else if (objContact != null)
            {
                Add(lstFields, "Full name", objContact.FullName);
                Add(lstFields, "File as", objContact.FileAs);
                Add(lstFields, "Company", objContact.CompanyName);
                Add(lstFields, "Job title", objContact.JobTitle);
                Add(lstFields, "Department", objContact.Department);
                Add(lstFields, "E-mail", NameAndAddress(objContact.Email1DisplayName, objContact.Email1Address));
                Add(lstFields, "E-mail 2", NameAndAddress(objContact.Email2DisplayName, objContact.Email2Address));
                Add(lstFields, "E-mail 3", NameAndAddress(objContact.Email3DisplayName, objContact.Email3Address));
                Add(lstFields, "Business phone", objContact.BusinessTelephoneNumber);
                Add(lstFields, "Home phone", objContact.HomeTelephoneNumber);
                Add(lstFields, "Mobile phone", objContact.MobileTelephoneNumber);
                Add(lstFields, "Business fax", objContact.BusinessFaxNumber);
                Add(lstFields, "Business address", objContact.BusinessAddress);
                Add(lstFields, "Home address", objContact.HomeAddress);
                Add(lstFields, "Web page", FirstOf(objContact.WebPage, objContact.BusinessHomePage));
                Add(lstFields, "IM address", objContact.IMAddress);
                Add(lstFields, "Birthday", objContact.Birthday);
                Add(lstFields, "Anniversary", objContact.Anniversary);
                Add(lstFields, "Categories", objContact.Categories);
            }
            else if (objTask != null)
            {
                Add(lstFields, "Subject", objTask.Subject);
                Add(lstFields, "Owner", objTask.Owner);
                Add(lstFields, "Start date", objTask.StartDate);
                Add(lstFields, "Due date", objTask.DueDate);
                Add(lstFields, "Status", objTask.Status.ToString());
                // This field is never blank, so a task always lists it; for example, a
                // PercentComplete of 0 gives "0%".
                Add(lstFields, "% Complete", Convert.ToString(objTask.PercentComplete) + "%");
                Add(lstFields, "Date completed", objTask.DateCompleted);
                Add(lstFields, "Categories", objTask.Categories);
            }
            else if (objNote != null)
            {
                Add(lstFields, "Subject", objNote.Subject);
                Add(lstFields, "Created", objNote.CreationTime);
                Add(lstFields, "Modified", objNote.LastModificationTime);
                Add(lstFields, "Categories", objNote.Categories);
            }
            else if (objJournal != null)
            {
                Add(lstFields, "Subject", objJournal.Subject);
                Add(lstFields, "Entry type", FirstOf(objJournal.Type, objJournal.TypeDescription));
                Add(lstFields, "Start", objJournal.Start);
                Add(lstFields, "End", objJournal.End);
                // Only a positive duration is shown; 90 gives "90 minutes", while 0 or less passes
                // null and is dropped.
                Add(lstFields, "Duration", objJournal.Duration > 0 ? Convert.ToString(objJournal.Duration) + " minutes" : null);
                Add(lstFields, "Contacts", FirstOf(objJournal.ContactNames, objJournal.Contacts));
                Add(lstFields, "Company", objJournal.Companies);
                Add(lstFields, "Categories", objJournal.Categories);
            }
            else if (objDistList != null)
            {
                // The name follows GetTitle's order: DLName, FileAs, then Subject.
                Add(lstFields, "Name", GetTitle(objDistList));
                Add(lstFields, "Members", JoinEntries(objDistList.Members));
                Add(lstFields, "Other members", JoinEntries(objDistList.OneOffMembers));
                Add(lstFields, "Categories", objDistList.Categories);
            }
            // Added for every kind, unknown ones included; with no attachments the joined text is
            // empty and Add drops it.
            Add(lstFields, "Attachments", string.Join("; ", GetAttachmentNames(p_objItem).ToArray()));
            return lstFields;
        }

        /// <summary>
        /// The plain-text body, or the HTML body without its tags when there is no plain text.
        /// </summary>
        internal static string GetBodyText(GenericMessageItem p_objItem)
        {
            string strBody = null;
            string strHtml = null;
            Mail objMail = p_objItem as Mail;
            AppointmentItem objAppointment = p_objItem as AppointmentItem;
            ContactItem objContact = p_objItem as ContactItem;
            TaskItem objTask = p_objItem as TaskItem;
            NoteItem objNote = p_objItem as NoteItem;
            JournalItem objJournal = p_objItem as JournalItem;
            DistListItem objDistList = p_objItem as DistListItem;
            if (objMail != null) { strBody = objMail.Body; strHtml = objMail.HTMLBody; }
            else if (objAppointment != null) { strBody = objAppointment.Body; strHtml = objAppointment.HTMLBody; }
            else if (objContact != null) { strBody = objContact.Body; strHtml = objContact.HTMLBody; }
            else if (objTask != null) { strBody = objTask.Body; strHtml = objTask.HTMLBody; }
            else if (objNote != null) { strBody = objNote.Body; strHtml = objNote.HTMLBody; }
            else if (objJournal != null) { strBody = objJournal.Body; strHtml = objJournal.HTMLBody; }
            else if (objDistList != null) { strBody = objDistList.Body; strHtml = objDistList.HTMLBody; }
            // The plain body wins whenever it is non-empty. HTML is used only when the plain body
            // is empty and the HTML is not. If both are empty the result is an empty string, not
            // null.
            if (!string.IsNullOrEmpty(strBody) || string.IsNullOrEmpty(strHtml))
            {
                return strBody ?? string.Empty;
            }
            // Script and style blocks are removed together with their content before tags are
            // stripped, so their code does not survive as text. Singleline lets .*? span lines,
            // the lazy match stops at the first closing tag, and \1 requires the same tag name.
            string strText = Regex.Replace(strHtml, @"<(script|style)[^>]*>.*?</\1>", string.Empty, RegexOptions.IgnoreCase | RegexOptions.Singleline);
            // Line-ending tags become "\n" before stripping so that blocks do not run together.
            // For example, "<p>a</p><p>b</p>" becomes "<p>a\n<p>b\n" here, "a\nb\n" after the next
            // step, and "a\nb" after the trim.
            strText = Regex.Replace(strText, @"<br\s*/?>|</p>|</div>|</tr>|</h\d>", "\n", RegexOptions.IgnoreCase);
            // All remaining tags are removed. Entities are decoded only afterwards, so "&lt;b&gt;"
            // ends up as the literal text "<b>" instead of being stripped as a tag.
            strText = Regex.Replace(strText, "<[^>]*>", string.Empty);
            return WebUtility.HtmlDecode(strText).Trim();
        }

        /// <summary>
        /// The item's fields as "Label: text" lines, an empty line, then its body.
        /// </summary>
        internal static string GetFieldsAndBodyText(GenericMessageItem p_objItem)
        {
            StringBuilder objText = new StringBuilder();
            foreach (KeyValuePair<string, string> objField in GetFields(p_objItem))
            {
                // Each line ends with CRLF; the values were already trimmed by Add.
                objText.Append(objField.Key).Append(": ").Append(objField.Value).Append("\r\n");
            }
            // The blank line is written even when the body is empty; with no fields, the text
            // starts with that blank line.
            return objText.Append("\r\n").Append(GetBodyText(p_objItem)).ToString();
        }

        /// <summary>
        /// The file names of the item's attachments.
        /// </summary>
        internal static List<string> GetAttachmentNames(GenericMessageItem p_objItem)
        {
            List<string> lstNames = new List<string>();
            if (p_objItem.Attachments != null)
            {
                foreach (object objAttachment in p_objItem.Attachments)
                {
                    // Entries of any other type are skipped without notice.
                    Attachment objFile = objAttachment as Attachment;
                    if (objFile != null)
                    {
                        // The name falls back from FileName to DisplayName, then to "attachment";
                        // FirstOf skips blank and whitespace-only names, not only null ones.
                        lstNames.Add(FirstOf(objFile.FileName, objFile.DisplayName, "attachment"));
                    }
                }
            }
            return lstNames;
        }

        /// <summary>
        /// The date as a user reads it, e.g. "Monday, May 4, 2020 3:02 AM".
        /// </summary>
        internal static string FormatDate(DateTime p_dtDate)
        {
            // DateTime.MinValue becomes an empty string, so the date overload of Add drops the
            // field.
            return p_dtDate == DateTime.MinValue ? string.Empty : p_dtDate.ToString(DATE_FORMAT, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// "Name &lt;address&gt;", or whichever of the two is known.
        /// </summary>
        internal static string NameAndAddress(string p_strName, string p_strAddress)
        {
            // A name counts only when it is non-empty and differs from the address. ("ann@x",
            // "ann@x") therefore gives "ann@x" and not "ann@x <ann@x>".
            bool bName = !string.IsNullOrEmpty(p_strName) && p_strName != p_strAddress;
            bool bAddress = !string.IsNullOrEmpty(p_strAddress);
            if (bName && bAddress) return p_strName + " <" + p_strAddress + ">";
            // An address alone is returned bare, a name alone likewise, and when neither is known
            // the result is an empty string.
            if (bAddress) return p_strAddress;
            return bName ? p_strName : string.Empty;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Null, empty and whitespace-only values are not added; a value that is added is stored
        /// trimmed.
        /// </summary>
        private static void Add(List<KeyValuePair<string, string>> p_lstFields, string p_strLabel, string p_strValue)
        {
            if (!string.IsNullOrEmpty(p_strValue) && p_strValue.Trim().Length > 0)
            {
                p_lstFields.Add(new KeyValuePair<string, string>(p_strLabel, p_strValue.Trim()));
            }
        }

        /// <summary>
        /// This overload relies on FormatDate returning an empty string for DateTime.MinValue, so
        /// unknown dates are skipped.
        /// </summary>
        private static void Add(List<KeyValuePair<string, string>> p_lstFields, string p_strLabel, DateTime p_dtValue)
        {
            Add(p_lstFields, p_strLabel, FormatDate(p_dtValue));
        }

        /// <summary>
        /// Returns the first value that is not blank, untrimmed. It returns an empty string, never
        /// null, when every candidate is blank or there are none.
        /// </summary>
        private static string FirstOf(params string[] p_arrValues)
        {
            foreach (string strValue in p_arrValues)
            {
                if (!string.IsNullOrEmpty(strValue) && strValue.Trim().Length > 0)
                {
                    return strValue;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// The members of a list ("Name &lt;address&gt;" for a DistListEntry) joined by "; ".
        /// </summary>
        private static string JoinEntries(ArrayList p_arrEntries)
        {
            // A null list gives an empty string, which Add then drops.
            if (p_arrEntries == null) return string.Empty;
            List<string> lstEntries = new List<string>();
            foreach (object objEntry in p_arrEntries)
            {
                DistListEntry objMember = objEntry as DistListEntry;
                // Entries that are not DistListEntry objects are turned into text with
                // Convert.ToString. A null entry, or a member with neither a name nor an address,
                // gives an empty string and is skipped on the next line.
                string strEntry = objMember != null ? NameAndAddress(objMember.Name, objMember.EmailID) : Convert.ToString(objEntry);
                if (!string.IsNullOrEmpty(strEntry)) lstEntries.Add(strEntry);
            }
            // With no usable entries this joins to an empty string.
            return string.Join("; ", lstEntries.ToArray());
        }

        #endregion
    }
}

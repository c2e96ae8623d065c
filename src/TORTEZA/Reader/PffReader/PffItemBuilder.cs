/*
 * Turns one libpff message into the program's item of its kind (Mail, AppointmentItem,
 * ContactItem, TaskItem, NoteItem, JournalItem, DistListItem): its id in the folder it is read
 * from, the fields the lists, the previews and the exports read, and its attachment entries
 * (with their bytes when asked); and one attachment of a message into an Attachment. libpff
 * gives times in UTC: the items carry local time. A sender or recipient address is the SMTP one
 * where the message has it (an Exchange sender has an X500 address besides).
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

using TORTEZA.MessagingHelper;
using TORTEZA.SysMessagingItems;

namespace TORTEZA.Reader.PffReader
{
    /// <summary>
    /// A stateless set of static builders. Each Build method reads the shared fields once through
    /// ReadFields and copies them onto a new item. It then adds the properties of its own kind and
    /// finishes with SetAttachments. Any exception inside a Build method is logged and turned into
    /// a null result, so callers must expect null. The message pointer p_ptrMessage is never freed
    /// here and stays owned by the caller. Only the attachment and embedded-message pointers that
    /// BuildAttachment opens itself are released.
    /// </summary>
    internal static class PffItemBuilder
    {
        #region Private Members

        /// <summary>
        /// Used twice: to create the shared logger and as the source name in every LogError call.
        /// </summary>
        private const string CLASS_NAME = "PffItemBuilder";
        /// <summary>
        /// One logger shared by every call. Each catch block passes the name of the method in which
        /// the exception was caught.
        /// </summary>
        private static Logger.ExceptionLogger m_objLogFile = new Logger.ExceptionLogger(CLASS_NAME);
        /// <summary>
        /// Compared case-insensitively with the sender's address type in ReadSender. It is also
        /// written as the address type whenever an SMTP address was found.
        /// </summary>
        private const string ADDRESS_TYPE_SMTP = "SMTP";
        /// <summary>
        /// Bit tested in PR_MESSAGE_FLAGS, where set means read. For example, flags 0x09 give a
        /// read item and 0x08 an unread one. A message with no flags counts as 0, so it is unread.
        /// </summary>
        private const int MESSAGE_FLAG_READ = 0x01;
        /// <summary>
        /// Only the low bit of the appointment state flags decides Meeting versus Appointment. For
        /// example, 0x03 gives Meeting and 0x00 gives Appointment.
        /// </summary>
        private const int APPOINTMENT_STATE_MEETING = 0x01;
        // Outlook's body formats: 1 plain text, 2 HTML, 3 RTF.
        private const int BODY_FORMAT_TEXT = 1;
        private const int BODY_FORMAT_HTML = 2;
        /// <summary>
        /// Chosen in ReadFields only when there is neither an HTML body nor a plain-text body but
        /// an RTF body exists.
        /// </summary>
        private const int BODY_FORMAT_RTF = 3;

        /// <summary>
        /// The fields every kind of item shares, read once from the message.
        /// </summary>
        private class MessageFields
        {
            public string MessageClass;
            public string Subject;
            public string SenderName;
            public string SenderAddress;
            /// <summary>
            /// "SMTP" whenever ReadSender found an SMTP address; otherwise the raw
            /// PR_SENDER_ADDRTYPE value, which may be null.
            /// </summary>
            public string SenderAddressType;
            public string To;
            public string CC;
            public string BCC;
            public string Body;
            public string HtmlBody;
            /// <summary>
            /// The raw HTML bytes. They are kept only when they decode to a non-empty string, so
            /// they are null exactly when HtmlBody is null. Only BuildMail copies them onto its
            /// item.
            /// </summary>
            public byte[] HtmlBytes;
            public string RtfBody;
            /// <summary>
            /// One of BODY_FORMAT_TEXT, BODY_FORMAT_HTML or BODY_FORMAT_RTF, never any other value.
            /// </summary>
            public int BodyFormat;
            public int InternetCodepage;
            /// <summary>
            /// 1 when the message has no importance value. BuildTask turns it into a priority.
            /// </summary>
            public int Importance;
            public int Sensitivity;
            public int Size;
            /// <summary>
            /// True unless the read bit is set. Every builder that has a Read property sets it to
            /// the opposite of this.
            /// </summary>
            public bool UnRead;
            /// <summary>
            /// This and the three times below are local times, or DateTime.MinValue when the
            /// message has no value, through ToLocal.
            /// </summary>
            public DateTime SentOn;
            public DateTime ReceivedTime;
            public DateTime CreationTime;
            public DateTime LastModificationTime;
        }

        #endregion

        #region Item kinds

        /// <summary>
        /// The message as the item of its libpff type, or null when it cannot be read:
        /// appointments, contacts, tasks, sticky notes, journal entries (activities) and
        /// distribution lists as themselves, every other message (mail, meeting request or
        /// response, post, report ...) as a mail.
        /// </summary>
        internal static GenericMessageItem BuildItem(IntPtr p_ptrMessage, Folder p_objFolder, bool p_bWithAttachmentData)
        {
            // The id is worked out once before the switch, so every kind receives the same string
            // form of the libpff identifier. These two calls sit outside any try block, so an
            // exception from them reaches the caller instead of becoming null.
            string strItemID = Convert.ToString(PffItem.GetIdentifier(p_ptrMessage));
            // Only the six kinds listed get their own builder. Every other PffItemType value
            // reaches the default branch.
            switch (PffItem.GetItemType(p_ptrMessage))
            {
                case PffItemType.Appointment:
                    return BuildAppointment(p_ptrMessage, p_objFolder, strItemID, p_bWithAttachmentData);
                case PffItemType.Contact:
                    return BuildContact(p_ptrMessage, p_objFolder, strItemID, p_bWithAttachmentData);
                case PffItemType.Task:
                    return BuildTask(p_ptrMessage, p_objFolder, strItemID, p_bWithAttachmentData);
                case PffItemType.Note:
                    return BuildNote(p_ptrMessage, p_objFolder, strItemID, p_bWithAttachmentData);
                case PffItemType.Activity:
                    return BuildJournal(p_ptrMessage, p_objFolder, strItemID, p_bWithAttachmentData);
                case PffItemType.DistributionList:
                    return BuildDistList(p_ptrMessage, p_objFolder, strItemID, p_bWithAttachmentData);
                default:
                    // Unlike the other kinds, the mail builder also computes the MD5 and SHA1
                    // values.
                    return BuildMail(p_ptrMessage, p_objFolder, strItemID, p_bWithAttachmentData);
            }
        }

        #endregion

        #region Items

        /// <summary>
        /// The message as a Mail with the id p_strItemID in p_objFolder (no id when p_strItemID
        /// is null, as for an embedded message), its MD5 and SHA1 keys; or null.
        /// </summary>
        internal static Mail BuildMail(IntPtr p_ptrMessage, Folder p_objFolder, string p_strItemID, bool p_bWithAttachmentData)
        {
            // Everything from reading the fields to hashing runs inside this try. One unreadable
            // property makes the whole mail null rather than a partly filled one.
            try
            {
                MessageFields objFields = ReadFields(p_ptrMessage);
                Mail objMail = new Mail();
                // p_objFolder and its folder and mailbox ids must be non-null. Otherwise the
                // exception lands in the catch below and the result is null.
                FolderID objFolderID = p_objFolder.m_objFolderID;
                // When the id is null, for an embedded message, m_objMailID keeps whatever new
                // Mail() gave it. That same value is then passed as the owning item id to
                // SetAttachments.
                if (p_strItemID != null)
                {
                    objMail.m_objMailID = new MailID(objFolderID.m_objMailboxId.m_strReaderID, objFolderID.m_objMailboxId.m_strMailboxID, objFolderID.m_strFolderID, p_strItemID);
                }
                // Every message routed here is typed IPM_MAIL, whatever its class. The real class
                // string is kept in MessageClass.
                objMail.m_objIPMClassType = IPMClassType.IPM_MAIL;
                objMail.MessageClass = objFields.MessageClass;
                objMail.Subject = objFields.Subject;
                objMail.SenderName = objFields.SenderName;
                objMail.SenderEmailAddress = objFields.SenderAddress;
                objMail.SenderEmailType = objFields.SenderAddressType;
                // Unlike Organizer in BuildAppointment, there is no fallback to the sender name
                // here. A message without this property gets null.
                objMail.SentOnBehalfOfName = NonEmpty(PffItem.GetMessageString(p_ptrMessage, MapiTags.PR_SENT_REPRESENTING_NAME));
                objMail.To = objFields.To;
                objMail.CC = objFields.CC;
                objMail.BCC = objFields.BCC;
                objMail.Body = objFields.Body;
                objMail.HTMLBody = objFields.HtmlBody;
                // Of all the item kinds, only Mail receives the raw HTML bytes as well as the
                // decoded HTML.
                objMail.ByteArrHtmlBody = objFields.HtmlBytes;
                objMail.RTFBody = objFields.RtfBody;
                objMail.BodyFormat = objFields.BodyFormat;
                objMail.InternetCodepage = objFields.InternetCodepage;
                objMail.Importance = objFields.Importance;
                objMail.Sensitivity = objFields.Sensitivity;
                objMail.Size = objFields.Size;
                objMail.UnRead = objFields.UnRead;
                // Read and UnRead are always set as opposites from the same flag bit.
                objMail.Read = !objFields.UnRead;
                objMail.SentOn = objFields.SentOn;
                objMail.ReceivedDateTime = objFields.ReceivedTime;
                objMail.CreationTime = objFields.CreationTime;
                objMail.LastModificationTime = objFields.LastModificationTime;
                // This and the next two header strings are stored as null when they are empty.
                objMail.ConversationTopic = NonEmpty(PffItem.GetMessageString(p_ptrMessage, MapiTags.PR_CONVERSATION_TOPIC));
                objMail.TransportMessageHeader = NonEmpty(PffItem.GetMessageString(p_ptrMessage, MapiTags.PR_TRANSPORT_MESSAGE_HEADERS));
                objMail.InternetMessageID = NonEmpty(PffItem.GetMessageString(p_ptrMessage, MapiTags.PR_INTERNET_MESSAGE_ID));
                objMail.FolderPath = p_objFolder.m_folderPath;
                // Attachments are attached before the hash calls below, so both hash helpers
                // receive the mail with its attachment list already in place.
                SetAttachments(objMail, p_ptrMessage, p_objFolder, objMail.m_objMailID, IPMClassType.IPM_MAIL, p_bWithAttachmentData);
                // A new helper instance is created for each mail. Both hashes are computed after
                // every other property has been set, so any later change to the mail would not be
                // reflected in them.
                objMail.MD5 = new MailManipulator().GetMD5Value(objMail);
                objMail.SHA1 = new HashCodeCalculator().getMailSHA1HashCode(objMail);
                return objMail;
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(CLASS_NAME, "BuildMail", ex);
            }
            return null;
        }

        internal static AppointmentItem BuildAppointment(IntPtr p_ptrMessage, Folder p_objFolder, string p_strItemID, bool p_bWithAttachmentData)
        {
            // Same pattern as BuildMail: any exception gives a logged null result.
            try
            {
                MessageFields objFields = ReadFields(p_ptrMessage);
                AppointmentItem objAppointment = new AppointmentItem();
                FolderID objFolderID = p_objFolder.m_objFolderID;
                // Unlike BuildMail, the id is always built, even when p_strItemID is null.
                objAppointment.Appointment_ID = new AppointmentID(objFolderID.m_objMailboxId.m_strReaderID, objFolderID.m_objMailboxId.m_strMailboxID, objFolderID.m_strFolderID, p_strItemID);
                objAppointment.m_objIPMClassType = IPMClassType.IPM_APPOINTMENT;
                objAppointment.MessageClass = objFields.MessageClass;
                objAppointment.Subject = objFields.Subject;
                objAppointment.SenderName = objFields.SenderName;
                objAppointment.SenderEmailAddress = objFields.SenderAddress;
                objAppointment.SenderEmailType = objFields.SenderAddressType;
                // The sent-representing name is used first, then the sender name. For example,
                // with no representing name and a sender name of "Desk A", the organizer is "Desk
                // A".
                objAppointment.Organizer = NonEmpty(PffItem.GetMessageString(p_ptrMessage, MapiTags.PR_SENT_REPRESENTING_NAME)) ?? objFields.SenderName;
                objAppointment.To = objFields.To;
                objAppointment.CC = objFields.CC;
                objAppointment.BCC = objFields.BCC;
                // The attendee strings from the named properties win. Without them, the To and CC
                // lists built by ReadRecipients stand in for the required and optional attendees.
                objAppointment.RequiredAttendees = NonEmpty(PffItem.GetString(p_ptrMessage, MapiTags.PidLidToAttendeesString)) ?? objFields.To;
                objAppointment.OptionalAttendees = NonEmpty(PffItem.GetString(p_ptrMessage, MapiTags.PidLidCcAttendeesString)) ?? objFields.CC;
                objAppointment.Body = objFields.Body;
                objAppointment.HTMLBody = objFields.HtmlBody;
                objAppointment.RTFBody = objFields.RtfBody;
                objAppointment.BodyFormat = objFields.BodyFormat;
                objAppointment.InternetCodepage = objFields.InternetCodepage;
                objAppointment.Importance = objFields.Importance;
                objAppointment.Sensitivity = objFields.Sensitivity;
                objAppointment.Size = objFields.Size;
                objAppointment.UnRead = objFields.UnRead;
                objAppointment.Read = !objFields.UnRead;
                objAppointment.SentOn = objFields.SentOn;
                objAppointment.ReceivedTime = objFields.ReceivedTime;
                objAppointment.CreationTime = objFields.CreationTime;
                objAppointment.LastModificationTime = objFields.LastModificationTime;
                objAppointment.FolderPath = p_objFolder.m_folderPath;
                objAppointment.Location = NonEmpty(PffItem.GetString(p_ptrMessage, MapiTags.PidLidLocation));
                // The start comes from the whole start time, else from the common start; the end
                // is resolved the same way on the next line. Both stay in UTC here so that they
                // can be stored twice below.
                DateTime? dtStart = PffItem.GetDateTime(p_ptrMessage, MapiTags.PidLidAppointmentStartWhole) ?? PffItem.GetDateTime(p_ptrMessage, MapiTags.PidLidCommonStart);
                DateTime? dtEnd = PffItem.GetDateTime(p_ptrMessage, MapiTags.PidLidAppointmentEndWhole) ?? PffItem.GetDateTime(p_ptrMessage, MapiTags.PidLidCommonEnd);
                // Local copies go through ToLocal, so a missing time gives DateTime.MinValue.
                objAppointment.Start = ToLocal(dtStart);
                objAppointment.End = ToLocal(dtEnd);
                // The UTC fields keep the raw value. With no start at all, both Start and StartUTC
                // end up as DateTime.MinValue.
                objAppointment.StartUTC = dtStart ?? DateTime.MinValue;
                objAppointment.EndUTC = dtEnd ?? DateTime.MinValue;
                // Duration is taken as stored, with 0 when absent. It is not recomputed from Start
                // and End, so it can disagree with them.
                objAppointment.Duration = PffItem.GetInt32(p_ptrMessage, MapiTags.PidLidAppointmentDuration) ?? 0;
                // The sub-type is read as a boolean and used directly as the all-day flag.
                objAppointment.AllDayEvent = PffItem.GetBool(p_ptrMessage, MapiTags.PidLidAppointmentSubType) ?? false;
                objAppointment.IsRecurring = PffItem.GetBool(p_ptrMessage, MapiTags.PidLidRecurring) ?? false;
                objAppointment.RecurrenceString = NonEmpty(PffItem.GetString(p_ptrMessage, MapiTags.PidLidRecurrencePattern));
                objAppointment.RecurrenceType = PffItem.GetInt32(p_ptrMessage, MapiTags.PidLidRecurrenceType) ?? 0;
                objAppointment.TimeZone = NonEmpty(PffItem.GetString(p_ptrMessage, MapiTags.PidLidTimeZoneDescription));
                objAppointment.BusyStatus = PffItem.GetInt32(p_ptrMessage, MapiTags.PidLidBusyStatus) ?? 0;
                objAppointment.ResponseStatus = PffItem.GetInt32(p_ptrMessage, MapiTags.PidLidResponseStatus) ?? 0;
                // MeetingStatus keeps the whole flags value. Only its low bit decides
                // AppoinmentType.
                int iStateFlags = PffItem.GetInt32(p_ptrMessage, MapiTags.PidLidAppointmentStateFlags) ?? 0;
                objAppointment.MeetingStatus = iStateFlags;
                objAppointment.AppoinmentType = (iStateFlags & APPOINTMENT_STATE_MEETING) != 0 ? AppoinmentType.Meeting : AppoinmentType.Appointment;
                objAppointment.ReminderSet = PffItem.GetBool(p_ptrMessage, MapiTags.PidLidReminderSet) ?? false;
                // 0 when the appointment has no reminder delta, whether or not ReminderSet is
                // true.
                objAppointment.ReminderMinutesBeforeStart = PffItem.GetInt32(p_ptrMessage, MapiTags.PidLidReminderDelta) ?? 0;
                objAppointment.ReminderTime = ToLocal(PffItem.GetDateTime(p_ptrMessage, MapiTags.PidLidReminderTime));
                objAppointment.IsPrivate = PffItem.GetBool(p_ptrMessage, MapiTags.PidLidPrivate) ?? false;
                // The attachment ids point back to this appointment's id, with the item kind
                // IPM_APPOINTMENT.
                SetAttachments(objAppointment, p_ptrMessage, p_objFolder, objAppointment.Appointment_ID, IPMClassType.IPM_APPOINTMENT, p_bWithAttachmentData);
                return objAppointment;
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(CLASS_NAME, "BuildAppointment", ex);
            }
            return null;
        }

        internal static ContactItem BuildContact(IntPtr p_ptrMessage, Folder p_objFolder, string p_strItemID, bool p_bWithAttachmentData)
        {
            // Same catch-and-return-null pattern as the other builders.
            try
            {
                MessageFields objFields = ReadFields(p_ptrMessage);
                ContactItem objContact = new ContactItem();
                FolderID objFolderID = p_objFolder.m_objFolderID;
                objContact.Contact_ID = new ContactID(objFolderID.m_objMailboxId.m_strReaderID, objFolderID.m_objMailboxId.m_strMailboxID, objFolderID.m_strFolderID, p_strItemID);
                objContact.m_objIPMClassType = IPMClassType.IPM_CONTACT;
                objContact.MessageClass = objFields.MessageClass;
                objContact.Subject = objFields.Subject;
                // Contacts take only some of the shared fields: no address type, no recipient
                // lists, no sent or received times and no read state.
                objContact.SenderName = objFields.SenderName;
                objContact.SenderEmailAddress = objFields.SenderAddress;
                objContact.Body = objFields.Body;
                objContact.HTMLBody = objFields.HtmlBody;
                objContact.RTFBody = objFields.RtfBody;
                objContact.BodyFormat = objFields.BodyFormat;
                objContact.Importance = objFields.Importance;
                objContact.Sensitivity = objFields.Sensitivity;
                objContact.Size = objFields.Size;
                objContact.CreationTime = objFields.CreationTime;
                objContact.LastModificationTime = objFields.LastModificationTime;
                objContact.FoldePath = p_objFolder.m_folderPath;
                // Every contact string goes through ContactString, so an empty property becomes
                // null rather than "".
                objContact.FullName = ContactString(p_ptrMessage, MapiTags.PR_DISPLAY_NAME);
                objContact.FirstName = ContactString(p_ptrMessage, MapiTags.PR_GIVEN_NAME);
                objContact.MiddleName = ContactString(p_ptrMessage, MapiTags.PR_MIDDLE_NAME);
                objContact.LastName = ContactString(p_ptrMessage, MapiTags.PR_SURNAME);
                objContact.Title = ContactString(p_ptrMessage, MapiTags.PR_DISPLAY_NAME_PREFIX);
                objContact.Suffix = ContactString(p_ptrMessage, MapiTags.PR_GENERATION);
                objContact.Initials = ContactString(p_ptrMessage, MapiTags.PR_INITIALS);
                objContact.NickName = ContactString(p_ptrMessage, MapiTags.PR_NICKNAME);
                // FileAs falls back to FullName, which can itself be null when the display name is
                // empty.
                objContact.FileAs = ContactString(p_ptrMessage, MapiTags.PidLidFileUnder) ?? objContact.FullName;
                objContact.CompanyName = ContactString(p_ptrMessage, MapiTags.PR_COMPANY_NAME);
                objContact.JobTitle = ContactString(p_ptrMessage, MapiTags.PR_TITLE);
                objContact.Department = ContactString(p_ptrMessage, MapiTags.PR_DEPARTMENT_NAME);
                objContact.OfficeLocation = ContactString(p_ptrMessage, MapiTags.PR_OFFICE_LOCATION);
                objContact.Profession = ContactString(p_ptrMessage, MapiTags.PR_PROFESSION);
                objContact.ManagerName = ContactString(p_ptrMessage, MapiTags.PR_MANAGER_NAME);
                objContact.AssistantName = ContactString(p_ptrMessage, MapiTags.PR_ASSISTANT);
                objContact.Spouse = ContactString(p_ptrMessage, MapiTags.PR_SPOUSE_NAME);
                // Birthday and anniversary are converted to local time like every other time here.
                // With no value they become DateTime.MinValue.
                objContact.Birthday = ToLocal(PffItem.GetDateTime(p_ptrMessage, MapiTags.PR_BIRTHDAY));
                objContact.Anniversary = ToLocal(PffItem.GetDateTime(p_ptrMessage, MapiTags.PR_WEDDING_ANNIVERSARY));
                // The three e-mail slots are read independently. Only the first slot also gets its
                // address type.
                objContact.Email1Address = ContactString(p_ptrMessage, MapiTags.PidLidEmail1EmailAddress);
                objContact.Email1AddressType = ContactString(p_ptrMessage, MapiTags.PidLidEmail1AddressType);
                objContact.Email1DisplayName = ContactString(p_ptrMessage, MapiTags.PidLidEmail1DisplayName);
                objContact.Email2Address = ContactString(p_ptrMessage, MapiTags.PidLidEmail2EmailAddress);
                objContact.Email2DisplayName = ContactString(p_ptrMessage, MapiTags.PidLidEmail2DisplayName);
                objContact.Email3Address = ContactString(p_ptrMessage, MapiTags.PidLidEmail3EmailAddress);
                objContact.Email3DisplayName = ContactString(p_ptrMessage, MapiTags.PidLidEmail3DisplayName);
                objContact.IMAddress = ContactString(p_ptrMessage, MapiTags.PidLidInstantMessagingAddress);
                objContact.WebPage = ContactString(p_ptrMessage, MapiTags.PidLidHtml);
                objContact.PersonalHomePage = ContactString(p_ptrMessage, MapiTags.PR_PERSONAL_HOME_PAGE);
                objContact.BusinessHomePage = ContactString(p_ptrMessage, MapiTags.PR_BUSINESS_HOME_PAGE);
                objContact.BusinessTelephoneNumber = ContactString(p_ptrMessage, MapiTags.PR_BUSINESS_TELEPHONE_NUMBER);
                objContact.Business2TelephoneNumber = ContactString(p_ptrMessage, MapiTags.PR_BUSINESS2_TELEPHONE_NUMBER);
                objContact.HomeTelephoneNumber = ContactString(p_ptrMessage, MapiTags.PR_HOME_TELEPHONE_NUMBER);
                objContact.Home2TelephoneNumber = ContactString(p_ptrMessage, MapiTags.PR_HOME2_TELEPHONE_NUMBER);
                objContact.MobileTelephoneNumber = ContactString(p_ptrMessage, MapiTags.PR_MOBILE_TELEPHONE_NUMBER);
                objContact.PrimaryTelephoneNumber = ContactString(p_ptrMessage, MapiTags.PR_PRIMARY_TELEPHONE_NUMBER);
                objContact.CompanyMainTelephoneNumber = ContactString(p_ptrMessage, MapiTags.PR_COMPANY_MAIN_PHONE_NUMBER);
                objContact.AssistantTelephoneNumber = ContactString(p_ptrMessage, MapiTags.PR_ASSISTANT_TELEPHONE_NUMBER);
                objContact.CallbackTelephoneNumber = ContactString(p_ptrMessage, MapiTags.PR_CALLBACK_TELEPHONE_NUMBER);
                objContact.CarTelephoneNumber = ContactString(p_ptrMessage, MapiTags.PR_CAR_TELEPHONE_NUMBER);
                objContact.OtherTelephoneNumber = ContactString(p_ptrMessage, MapiTags.PR_OTHER_TELEPHONE_NUMBER);
                objContact.PagerNumber = ContactString(p_ptrMessage, MapiTags.PR_PAGER_TELEPHONE_NUMBER);
                objContact.RadioTelephoneNumber = ContactString(p_ptrMessage, MapiTags.PR_RADIO_TELEPHONE_NUMBER);
                objContact.TelexNumber = ContactString(p_ptrMessage, MapiTags.PR_TELEX_NUMBER);
                objContact.ISDNNumber = ContactString(p_ptrMessage, MapiTags.PR_ISDN_NUMBER);
                objContact.TTYTDDTelephoneNumber = ContactString(p_ptrMessage, MapiTags.PR_TTYTDD_PHONE_NUMBER);
                objContact.BusinessFaxNumber = ContactString(p_ptrMessage, MapiTags.PR_BUSINESS_FAX_NUMBER);
                objContact.HomeFaxNumber = ContactString(p_ptrMessage, MapiTags.PR_HOME_FAX_NUMBER);
                objContact.OtherFaxNumber = ContactString(p_ptrMessage, MapiTags.PR_PRIMARY_FAX_NUMBER);
                objContact.BusinessAddress = ContactString(p_ptrMessage, MapiTags.PidLidWorkAddress);
                // Each business address part prefers the named work-address property and falls
                // back to the matching plain address property. Home and other address parts below
                // have only one source each.
                objContact.BusinessAddressStreet = ContactString(p_ptrMessage, MapiTags.PidLidWorkAddressStreet) ?? ContactString(p_ptrMessage, MapiTags.PR_STREET_ADDRESS);
                objContact.BusinessAddressCity = ContactString(p_ptrMessage, MapiTags.PidLidWorkAddressCity) ?? ContactString(p_ptrMessage, MapiTags.PR_LOCALITY);
                objContact.BusinessAddressState = ContactString(p_ptrMessage, MapiTags.PidLidWorkAddressState) ?? ContactString(p_ptrMessage, MapiTags.PR_STATE_OR_PROVINCE);
                objContact.BusinessAddressPostalCode = ContactString(p_ptrMessage, MapiTags.PidLidWorkAddressPostalCode) ?? ContactString(p_ptrMessage, MapiTags.PR_POSTAL_CODE);
                objContact.BusinessAddressCountry = ContactString(p_ptrMessage, MapiTags.PidLidWorkAddressCountry) ?? ContactString(p_ptrMessage, MapiTags.PR_COUNTRY);
                objContact.BusinessAddressPostOfficeBox = ContactString(p_ptrMessage, MapiTags.PidLidWorkAddressPostOfficeBox) ?? ContactString(p_ptrMessage, MapiTags.PR_POST_OFFICE_BOX);
                // The composed home address and the separate home parts are read separately, so
                // they can disagree.
                objContact.HomeAddress = ContactString(p_ptrMessage, MapiTags.PidLidHomeAddress);
                objContact.HomeAddressStreet = ContactString(p_ptrMessage, MapiTags.PR_HOME_ADDRESS_STREET);
                objContact.HomeAddressCity = ContactString(p_ptrMessage, MapiTags.PR_HOME_ADDRESS_CITY);
                objContact.HomeAddressState = ContactString(p_ptrMessage, MapiTags.PR_HOME_ADDRESS_STATE_OR_PROVINCE);
                objContact.HomeAddressPostalCode = ContactString(p_ptrMessage, MapiTags.PR_HOME_ADDRESS_POSTAL_CODE);
                objContact.HomeAddressCountry = ContactString(p_ptrMessage, MapiTags.PR_HOME_ADDRESS_COUNTRY);
                objContact.HomeAddressPostOfficeBox = ContactString(p_ptrMessage, MapiTags.PR_HOME_ADDRESS_POST_OFFICE_BOX);
                objContact.OtherAddress = ContactString(p_ptrMessage, MapiTags.PidLidOtherAddress);
                objContact.OtherAddressStreet = ContactString(p_ptrMessage, MapiTags.PR_OTHER_ADDRESS_STREET);
                objContact.OtherAddressCity = ContactString(p_ptrMessage, MapiTags.PR_OTHER_ADDRESS_CITY);
                objContact.OtherAddressState = ContactString(p_ptrMessage, MapiTags.PR_OTHER_ADDRESS_STATE_OR_PROVINCE);
                objContact.OtherAddressPostalCode = ContactString(p_ptrMessage, MapiTags.PR_OTHER_ADDRESS_POSTAL_CODE);
                objContact.OtherAddressCountry = ContactString(p_ptrMessage, MapiTags.PR_OTHER_ADDRESS_COUNTRY);
                objContact.MailingAddress = ContactString(p_ptrMessage, MapiTags.PR_POSTAL_ADDRESS);
                // The attachment ids point back to Contact_ID with the item kind IPM_CONTACT.
                SetAttachments(objContact, p_ptrMessage, p_objFolder, objContact.Contact_ID, IPMClassType.IPM_CONTACT, p_bWithAttachmentData);
                return objContact;
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(CLASS_NAME, "BuildContact", ex);
            }
            return null;
        }

        internal static TaskItem BuildTask(IntPtr p_ptrMessage, Folder p_objFolder, string p_strItemID, bool p_bWithAttachmentData)
        {
            // Same catch-and-return-null pattern as the other builders.
            try
            {
                MessageFields objFields = ReadFields(p_ptrMessage);
                TaskItem objTask = new TaskItem();
                FolderID objFolderID = p_objFolder.m_objFolderID;
                objTask.Task_ID = new TaskID(objFolderID.m_objMailboxId.m_strReaderID, objFolderID.m_objMailboxId.m_strMailboxID, objFolderID.m_strFolderID, p_strItemID);
                objTask.m_objIPMClassType = IPMClassType.IPM_TASK;
                objTask.MessageClass = objFields.MessageClass;
                objTask.Subject = objFields.Subject;
                objTask.SenderName = objFields.SenderName;
                objTask.SenderEmailAddress = objFields.SenderAddress;
                objTask.To = objFields.To;
                objTask.CC = objFields.CC;
                objTask.BCC = objFields.BCC;
                objTask.Body = objFields.Body;
                objTask.HTMLBody = objFields.HtmlBody;
                objTask.RTFBody = objFields.RtfBody;
                objTask.BodyFormat = objFields.BodyFormat;
                // Importance is 1 when the message has none, which gives Priority 2 below. An
                // out-of-range importance such as 5 would give the priority -2, since nothing
                // clamps it.
                objTask.Importance = objFields.Importance;
                // The task view's priorities are 1 high, 2 normal, 3 low; importance is 2 high,
                // 1 normal, 0 low.
                objTask.Priority = 3 - objFields.Importance;
                objTask.Sensitivity = objFields.Sensitivity;
                objTask.Size = objFields.Size;
                objTask.CreationTime = objFields.CreationTime;
                objTask.LastModificationTime = objFields.LastModificationTime;
                objTask.FolderPath = p_objFolder.m_folderPath;
                int iStatus = PffItem.GetInt32(p_ptrMessage, MapiTags.PidLidTaskStatus) ?? 0;
                // A stored status with no matching Status member falls back to NotStarted, as does
                // a task with no status, which reads as 0 and is then checked the same way.
                objTask.Status = Enum.IsDefined(typeof(Status), iStatus) ? (Status)iStatus : Status.NotStarted;
                // The stored fraction is scaled to a percentage. For example, 0.5 gives 50 and
                // 0.333 gives 33. With no value, the result is 0.
                objTask.PercentComplete = (int)Math.Round((PffItem.GetDouble(p_ptrMessage, MapiTags.PidLidPercentComplete) ?? 0) * 100);
                objTask.StartDate = ToLocal(PffItem.GetDateTime(p_ptrMessage, MapiTags.PidLidTaskStartDate));
                objTask.DueDate = ToLocal(PffItem.GetDateTime(p_ptrMessage, MapiTags.PidLidTaskDueDate));
                objTask.DateCompleted = ToLocal(PffItem.GetDateTime(p_ptrMessage, MapiTags.PidLidTaskDateCompleted));
                objTask.Complete = PffItem.GetBool(p_ptrMessage, MapiTags.PidLidTaskComplete) ?? false;
                objTask.Owner = NonEmpty(PffItem.GetString(p_ptrMessage, MapiTags.PidLidTaskOwner));
                objTask.Delegator = NonEmpty(PffItem.GetString(p_ptrMessage, MapiTags.PidLidTaskAssigner));
                // Ownership and the two effort values are stored as read, with 0 when absent.
                objTask.Ownership = PffItem.GetInt32(p_ptrMessage, MapiTags.PidLidTaskOwnership) ?? 0;
                objTask.ActualWork = PffItem.GetInt32(p_ptrMessage, MapiTags.PidLidTaskActualEffort) ?? 0;
                objTask.TotalWork = PffItem.GetInt32(p_ptrMessage, MapiTags.PidLidTaskEstimatedEffort) ?? 0;
                // The recurrence flag comes from the task-specific property, not from the one
                // BuildAppointment uses.
                objTask.IsRecurring = PffItem.GetBool(p_ptrMessage, MapiTags.PidLidTaskFRecurring) ?? false;
                objTask.ReminderSet = PffItem.GetBool(p_ptrMessage, MapiTags.PidLidReminderSet) ?? false;
                objTask.ReminderTime = ToLocal(PffItem.GetDateTime(p_ptrMessage, MapiTags.PidLidReminderTime));
                objTask.Private = PffItem.GetBool(p_ptrMessage, MapiTags.PidLidPrivate) ?? false;
                // The attachment ids point back to Task_ID with the item kind IPM_TASK.
                SetAttachments(objTask, p_ptrMessage, p_objFolder, objTask.Task_ID, IPMClassType.IPM_TASK, p_bWithAttachmentData);
                return objTask;
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(CLASS_NAME, "BuildTask", ex);
            }
            return null;
        }

        internal static NoteItem BuildNote(IntPtr p_ptrMessage, Folder p_objFolder, string p_strItemID, bool p_bWithAttachmentData)
        {
            // Same catch-and-return-null pattern as the other builders.
            try
            {
                MessageFields objFields = ReadFields(p_ptrMessage);
                NoteItem objNote = new NoteItem();
                FolderID objFolderID = p_objFolder.m_objFolderID;
                objNote.Note_ID = new NoteID(objFolderID.m_objMailboxId.m_strReaderID, objFolderID.m_objMailboxId.m_strMailboxID, objFolderID.m_strFolderID, p_strItemID);
                objNote.m_objIPMClassType = IPMClassType.IPM_NOTE;
                objNote.MessageClass = objFields.MessageClass;
                objNote.Subject = objFields.Subject;
                objNote.SenderName = objFields.SenderName;
                objNote.SenderEmailAddress = objFields.SenderAddress;
                // Notes take only To from the recipient lists; CC and BCC are not copied.
                objNote.To = objFields.To;
                objNote.Body = objFields.Body;
                objNote.HTMLBody = objFields.HtmlBody;
                objNote.RTFBody = objFields.RtfBody;
                objNote.BodyFormat = objFields.BodyFormat;
                objNote.Importance = objFields.Importance;
                objNote.Sensitivity = objFields.Sensitivity;
                objNote.Size = objFields.Size;
                objNote.CreationTime = objFields.CreationTime;
                objNote.LastModificationTime = objFields.LastModificationTime;
                objNote.FolderPath = p_objFolder.m_folderPath;
                // Colour, size and position of the note are copied as read, with 0 for each value
                // the message lacks.
                objNote.Color = PffItem.GetInt32(p_ptrMessage, MapiTags.PidLidNoteColor) ?? 0;
                objNote.Width = PffItem.GetInt32(p_ptrMessage, MapiTags.PidLidNoteWidth) ?? 0;
                objNote.Height = PffItem.GetInt32(p_ptrMessage, MapiTags.PidLidNoteHeight) ?? 0;
                objNote.Left = PffItem.GetInt32(p_ptrMessage, MapiTags.PidLidNoteX) ?? 0;
                objNote.Top = PffItem.GetInt32(p_ptrMessage, MapiTags.PidLidNoteY) ?? 0;
                SetAttachments(objNote, p_ptrMessage, p_objFolder, objNote.Note_ID, IPMClassType.IPM_NOTE, p_bWithAttachmentData);
                // Must follow SetAttachments, because it reads the count that call sets. Only
                // attachments that built successfully are counted, so an unreadable one does not
                // make HasAttachment true.
                objNote.HasAttachment = objNote.AttachmentCount > 0;
                return objNote;
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(CLASS_NAME, "BuildNote", ex);
            }
            return null;
        }

        internal static JournalItem BuildJournal(IntPtr p_ptrMessage, Folder p_objFolder, string p_strItemID, bool p_bWithAttachmentData)
        {
            // Same catch-and-return-null pattern as the other builders.
            try
            {
                MessageFields objFields = ReadFields(p_ptrMessage);
                JournalItem objJournal = new JournalItem();
                FolderID objFolderID = p_objFolder.m_objFolderID;
                objJournal.Journal_ID = new JournalID(objFolderID.m_objMailboxId.m_strReaderID, objFolderID.m_objMailboxId.m_strMailboxID, objFolderID.m_strFolderID, p_strItemID);
                objJournal.m_objIPMClassType = IPMClassType.IPM_JOURNAL;
                objJournal.MessageClass = objFields.MessageClass;
                objJournal.Subject = objFields.Subject;
                objJournal.SenderName = objFields.SenderName;
                objJournal.SenderEmailAddress = objFields.SenderAddress;
                objJournal.To = objFields.To;
                objJournal.CC = objFields.CC;
                objJournal.BCC = objFields.BCC;
                objJournal.Body = objFields.Body;
                objJournal.HTMLBody = objFields.HtmlBody;
                objJournal.RTFBody = objFields.RtfBody;
                objJournal.BodyFormat = objFields.BodyFormat;
                objJournal.Importance = objFields.Importance;
                objJournal.Sensitivity = objFields.Sensitivity;
                objJournal.Size = objFields.Size;
                objJournal.SentOn = objFields.SentOn;
                objJournal.ReceivedTime = objFields.ReceivedTime;
                objJournal.CreationTime = objFields.CreationTime;
                objJournal.LastModificationTime = objFields.LastModificationTime;
                objJournal.FolderPath = p_objFolder.m_folderPath;
                // The entry type and its description are separate strings and are both stored as
                // null when empty.
                objJournal.Type = NonEmpty(PffItem.GetString(p_ptrMessage, MapiTags.PidLidLogType));
                objJournal.TypeDescription = NonEmpty(PffItem.GetString(p_ptrMessage, MapiTags.PidLidLogTypeDesc));
                // Start and End become local times through ToLocal. Duration below is read
                // separately and is not derived from them.
                objJournal.Start = ToLocal(PffItem.GetDateTime(p_ptrMessage, MapiTags.PidLidLogStart));
                objJournal.End = ToLocal(PffItem.GetDateTime(p_ptrMessage, MapiTags.PidLidLogEnd));
                objJournal.Duration = PffItem.GetInt32(p_ptrMessage, MapiTags.PidLidLogDuration) ?? 0;
                objJournal.LogFlags = PffItem.GetInt32(p_ptrMessage, MapiTags.PidLidLogFlags) ?? 0;
                objJournal.Private = PffItem.GetBool(p_ptrMessage, MapiTags.PidLidPrivate) ?? false;
                // The attachment ids point back to Journal_ID with the item kind IPM_JOURNAL.
                SetAttachments(objJournal, p_ptrMessage, p_objFolder, objJournal.Journal_ID, IPMClassType.IPM_JOURNAL, p_bWithAttachmentData);
                return objJournal;
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(CLASS_NAME, "BuildJournal", ex);
            }
            return null;
        }

        /// <summary>
        /// The message as a DistListItem; its members are those of its one-off member list
        /// (each one's name and address).
        /// </summary>
        internal static DistListItem BuildDistList(IntPtr p_ptrMessage, Folder p_objFolder, string p_strItemID, bool p_bWithAttachmentData)
        {
            // Same catch-and-return-null pattern as the other builders.
            try
            {
                MessageFields objFields = ReadFields(p_ptrMessage);
                DistListItem objDistList = new DistListItem();
                FolderID objFolderID = p_objFolder.m_objFolderID;
                objDistList.DistList_ID = new DistributionListID(objFolderID.m_objMailboxId.m_strReaderID, objFolderID.m_objMailboxId.m_strMailboxID, objFolderID.m_strFolderID, p_strItemID);
                objDistList.m_objIPMClassType = IPMClassType.IPM_DISTLIST;
                objDistList.MessageClass = objFields.MessageClass;
                objDistList.Subject = objFields.Subject;
                objDistList.SenderName = objFields.SenderName;
                objDistList.SenderEmailAddress = objFields.SenderAddress;
                objDistList.Body = objFields.Body;
                objDistList.HTMLBody = objFields.HtmlBody;
                objDistList.RTFBody = objFields.RtfBody;
                objDistList.BodyFormat = objFields.BodyFormat;
                objDistList.Importance = objFields.Importance;
                objDistList.Sensitivity = objFields.Sensitivity;
                objDistList.Size = objFields.Size;
                objDistList.CreationTime = objFields.CreationTime;
                objDistList.LastModificationTime = objFields.LastModificationTime;
                objDistList.FolderPath = p_objFolder.m_folderPath;
                // The name is the list-name property, else the display name, else the subject. For
                // example, with the first two empty and a subject of "Team", DLName is "Team".
                objDistList.DLName = NonEmpty(PffItem.GetString(p_ptrMessage, MapiTags.PidLidDistributionListName))
                    ?? NonEmpty(PffItem.GetMessageString(p_ptrMessage, MapiTags.PR_DISPLAY_NAME)) ?? objFields.Subject;
                // FileAs falls back to the resolved DLName, so it is null only when all three name
                // sources were empty.
                objDistList.FileAs = NonEmpty(PffItem.GetString(p_ptrMessage, MapiTags.PidLidFileUnder)) ?? objDistList.DLName;
                objDistList.Company = NonEmpty(PffItem.GetMessageString(p_ptrMessage, MapiTags.PR_COMPANY_NAME));
                ArrayList arrMembers = new ArrayList();
                // The result may be null, meaning no one-off members. The list then stays empty
                // and MemberCount is 0.
                List<byte[]> lstOneOffs = PffItem.GetBinaryValues(p_ptrMessage, MapiTags.PidLidDistributionListOneOffMembers);
                if (lstOneOffs != null)
                {
                    foreach (byte[] arrEntry in lstOneOffs)
                    {
                        // An entry that cannot be parsed gives null and is skipped. MemberCount
                        // therefore counts only the members that parsed.
                        DistListEntry objMember = ParseOneOffEntry(arrEntry);
                        if (objMember != null)
                        {
                            arrMembers.Add(objMember);
                        }
                    }
                }
                objDistList.Members = arrMembers;
                objDistList.MemberCount = arrMembers.Count;
                // The attachment ids point back to DistList_ID with the item kind IPM_DISTLIST.
                SetAttachments(objDistList, p_ptrMessage, p_objFolder, objDistList.DistList_ID, IPMClassType.IPM_DISTLIST, p_bWithAttachmentData);
                return objDistList;
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(CLASS_NAME, "BuildDistList", ex);
            }
            return null;
        }

        #endregion

        #region Attachments

        /// <summary>
        /// The attachment at p_iIndex of the message as an Attachment whose id leads back to the
        /// item p_objItemID (of kind p_enumItemType); with its bytes (and, for an embedded
        /// message, that message as a Mail) when p_bWithData. Null when it cannot be read.
        /// </summary>
        internal static Attachment BuildAttachment(IntPtr p_ptrMessage, int p_iIndex, Folder p_objFolder, GenericItemID p_objItemID, IPMClassType p_enumItemType, bool p_bWithData)
        {
            // The handle is taken before the try. A zero handle returns null without logging. Any
            // non-zero handle is released in the finally below on every path, including a normal
            // return.
            IntPtr ptrAttachment = PffItem.GetAttachment(p_ptrMessage, p_iIndex);
            if (ptrAttachment == IntPtr.Zero)
            {
                return null;
            }
            try
            {
                Attachment objAttachment = new Attachment();
                AttachmentID objAttachmentID = new AttachmentID();
                objAttachmentID.m_objItemID = p_objItemID;
                objAttachmentID.m_objItemType = p_enumItemType;
                // The attachment id is the index as a string, for example "0" for the first. It
                // identifies the attachment only by its position in the message.
                objAttachmentID.m_strAttachmentID = Convert.ToString(p_iIndex);
                objAttachment.Attachment_ID = objAttachmentID;
                // AttachmentNo keeps the original index even when earlier attachments failed to
                // build, so the numbers can have gaps.
                objAttachment.AttachmentNo = p_iIndex;
                string strLongName = NonEmpty(PffItem.GetString(ptrAttachment, MapiTags.PR_ATTACH_LONG_FILENAME));
                string strDisplayName = PffItem.GetString(ptrAttachment, MapiTags.PR_DISPLAY_NAME);
                // PR_ATTACH_LONG_FILENAME, else PR_ATTACH_FILENAME, else PR_DISPLAY_NAME (an
                // embedded message has only the last).
                objAttachment.FileName = strLongName ?? NonEmpty(PffItem.GetString(ptrAttachment, MapiTags.PR_ATTACH_FILENAME)) ?? strDisplayName;
                objAttachment.FileNameLong = strLongName;
                // DisplayName falls back to the resolved FileName when the display name is empty.
                objAttachment.DisplayName = NonEmpty(strDisplayName) ?? objAttachment.FileName;
                objAttachment.Extension = NonEmpty(PffItem.GetString(ptrAttachment, MapiTags.PR_ATTACH_EXTENSION));
                objAttachment.ContentID = NonEmpty(PffItem.GetString(ptrAttachment, MapiTags.PR_ATTACH_CONTENT_ID));
                // The raw attach-method value, with 0 when absent.
                objAttachment.Type = PffItem.GetInt32(ptrAttachment, MapiTags.PR_ATTACH_METHOD) ?? 0;
                // -1 stands for no rendering position, so that it differs from a real position of
                // 0.
                objAttachment.Position = PffItem.GetInt32(ptrAttachment, MapiTags.PR_RENDERING_POSITION) ?? -1;
                objAttachment.Hidden = PffItem.GetBool(ptrAttachment, MapiTags.PR_ATTACHMENT_HIDDEN) ?? false;
                objAttachment.AttachmentContactPhoto = PffItem.GetBool(ptrAttachment, MapiTags.PR_ATTACHMENT_CONTACTPHOTO) ?? false;
                objAttachment.CreationTime = ToLocal(PffItem.GetDateTime(ptrAttachment, MapiTags.PR_CREATION_TIME));
                objAttachment.LastModificationTime = ToLocal(PffItem.GetDateTime(ptrAttachment, MapiTags.PR_LAST_MODIFICATION_TIME));
                // Only an attachment of the libpff item type counts as an embedded message. Every
                // other type is treated as file data.
                objAttachment.IsEmbeded = PffItem.GetAttachmentType(ptrAttachment) == PffAttachmentType.Item;
                if (objAttachment.IsEmbeded)
                {
                    // Without p_bWithData, an embedded message is neither opened nor built, and
                    // its FileSize stays at its default.
                    if (p_bWithData)
                    {
                        // The embedded pointer is freed in the finally whether or not building
                        // succeeds, and Free is called even when the pointer is zero.
                        IntPtr ptrEmbedded = PffItem.GetAttachedItem(ptrAttachment);
                        try
                        {
                            if (ptrEmbedded != IntPtr.Zero)
                            {
                                // A recursive call with no item id and data always on. Messages
                                // embedded inside this one are built all the way down, each with
                                // its attachment bytes.
                                objAttachment.EmbeddedMessage = BuildMail(ptrEmbedded, p_objFolder, null, true);
                            }
                        }
                        finally
                        {
                            PffItem.Free(ref ptrEmbedded);
                        }
                    }
                }
                else
                {
                    // The data size decides FileSize. A size of 0 or below, such as -1, becomes 0.
                    long lSize = PffItem.GetAttachmentDataSize(ptrAttachment);
                    objAttachment.FileSize = lSize > 0 ? (int)lSize : 0;
                    if (p_bWithData)
                    {
                        // The bytes are read only when asked for. Otherwise AsArray stays unset
                        // and only the size is known.
                        objAttachment.AsArray = PffItem.ReadAttachmentData(ptrAttachment);
                    }
                }
                return objAttachment;
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(CLASS_NAME, "BuildAttachment", ex);
            }
            finally
            {
                // This runs after the return value has been formed, so the returned Attachment
                // must not depend on the libpff handle. Nothing shown stores the handle on it.
                PffItem.Free(ref ptrAttachment);
            }
            return null;
        }

        /// <summary>
        /// Sets the item's attachment entries and their count.
        /// </summary>
        private static void SetAttachments(GenericMessageItem p_objItem, IntPtr p_ptrMessage, Folder p_objFolder, GenericItemID p_objItemID, IPMClassType p_enumItemType, bool p_bWithData)
        {
            // A fresh list each call, so a second call replaces rather than extends the item's
            // attachments.
            ArrayList arrAttachments = new ArrayList();
            // Attachments are fetched by index from 0 up to this count.
            int iCount = PffItem.GetAttachmentCount(p_ptrMessage);
            for (int iIndex = 0; iIndex < iCount; iIndex++)
            {
                // A failed attachment gives null and is skipped. For example, with 3 attachments
                // where index 1 fails, the list holds AttachmentNo 0 and 2 and AttachmentCount is
                // 2.
                Attachment objAttachment = BuildAttachment(p_ptrMessage, iIndex, p_objFolder, p_objItemID, p_enumItemType, p_bWithData);
                if (objAttachment != null)
                {
                    arrAttachments.Add(objAttachment);
                }
            }
            // Both the list and its count are set together, so AttachmentCount always equals the
            // number of entries stored.
            p_objItem.Attachments = arrAttachments;
            p_objItem.AttachmentCount = arrAttachments.Count;
        }

        /// <summary>
        /// A member of a distribution list from its one-off entry id: 4 flag bytes, the 16-byte
        /// one-off provider uid, 2 version bytes, 2 flag bytes (0x8000: Unicode strings), then the
        /// display name, the address type and the address, each ending in a 0 character.
        /// </summary>
        private static DistListEntry ParseOneOffEntry(byte[] p_arrEntry)
        {
            // Fewer than 24 bytes cannot hold the fixed header, and a null entry has nothing to
            // parse; both give null.
            if (p_arrEntry == null || p_arrEntry.Length < 24)
            {
                return null;
            }
            // Bytes 22 and 23 (after 4 + 16 + 2) are read as a UInt16 in the machine's byte order.
            // For example, the bytes 00 80 give 0x8000 on a little-endian machine, which means
            // Unicode.
            bool bUnicode = (BitConverter.ToUInt16(p_arrEntry, 22) & 0x8000) != 0;
            // The strings start right after the 24-byte header.
            int iPosition = 24;
            string[] arrParts = new string[3];
            // Reading stops after three strings or when the bytes run out. Strings never reached
            // stay null; for example, an entry that ends after the name leaves EmailID null.
            for (int iPart = 0; iPart < arrParts.Length && iPosition < p_arrEntry.Length; iPart++)
            {
                int iEnd = iPosition;
                if (bUnicode)
                {
                    // The scan moves two bytes at a time from the string's start, looking for an
                    // aligned 00 00 pair. Without one, it stops at the last complete pair.
                    while (iEnd + 1 < p_arrEntry.Length && (p_arrEntry[iEnd] != 0 || p_arrEntry[iEnd + 1] != 0))
                    {
                        iEnd += 2;
                    }
                    // The length passed is the number of bytes before the terminator, always even,
                    // so each character decodes whole.
                    arrParts[iPart] = Encoding.Unicode.GetString(p_arrEntry, iPosition, iEnd - iPosition);
                    // Skips the two-byte terminator to reach the next string. Past the end, the
                    // loop condition ends the reading.
                    iPosition = iEnd + 2;
                }
                else
                {
                    // ANSI strings end at a single 0 byte, or at the end of the entry when there
                    // is none.
                    while (iEnd < p_arrEntry.Length && p_arrEntry[iEnd] != 0)
                    {
                        iEnd++;
                    }
                    // ANSI strings are decoded with code page 1252, one byte per character.
                    arrParts[iPart] = Encoding.GetEncoding(1252).GetString(p_arrEntry, iPosition, iEnd - iPosition);
                    // Skips the single 0 byte to reach the next string.
                    iPosition = iEnd + 1;
                }
            }
            DistListEntry objEntry = new DistListEntry();
            // The second string, the address type, is read but not stored. A member keeps only the
            // name and the address.
            objEntry.Name = arrParts[0];
            objEntry.EmailID = arrParts[2];
            return objEntry;
        }

        #endregion

        #region Shared fields

        private static MessageFields ReadFields(IntPtr p_ptrMessage)
        {
            // The order matters: the code page must be read before the HTML decode that uses it,
            // and the bodies must be read before BodyFormat is chosen.
            MessageFields objFields = new MessageFields();
            objFields.MessageClass = NonEmpty(PffItem.GetMessageString(p_ptrMessage, MapiTags.PR_MESSAGE_CLASS));
            // The subject comes from its own libpff call rather than through NonEmpty, so an empty
            // subject is not turned into null here.
            objFields.Subject = PffItem.GetSubject(p_ptrMessage);
            ReadSender(p_ptrMessage, objFields);
            ReadRecipients(p_ptrMessage, objFields);
            objFields.InternetCodepage = PffItem.GetInt32(p_ptrMessage, MapiTags.PR_INTERNET_CPID) ?? 0;
            objFields.Body = NonEmpty(PffItem.GetPlainTextBody(p_ptrMessage));
            // The bytes are decoded with the message's internet code page, which is 0 when absent.
            objFields.HtmlBytes = PffItem.GetHtmlBodyBytes(p_ptrMessage);
            objFields.HtmlBody = NonEmpty(PffItem.DecodeHtmlBody(objFields.HtmlBytes, objFields.InternetCodepage));
            // Dropping the bytes when the decoded HTML is empty keeps HtmlBytes and HtmlBody
            // either both set or both null.
            if (objFields.HtmlBody == null)
            {
                objFields.HtmlBytes = null;
            }
            objFields.RtfBody = NonEmpty(PffItem.GetRtfBody(p_ptrMessage));
            // HTML wins; otherwise text is chosen unless the message has only RTF. For example,
            // HTML and RTF present give 2; text only gives 1; RTF only gives 3; no body at all
            // gives 1.
            objFields.BodyFormat = objFields.HtmlBody != null ? BODY_FORMAT_HTML
                : objFields.Body != null || objFields.RtfBody == null ? BODY_FORMAT_TEXT : BODY_FORMAT_RTF;
            // 1 when the message has no importance value.
            objFields.Importance = PffItem.GetInt32(p_ptrMessage, MapiTags.PR_IMPORTANCE) ?? 1;
            objFields.Sensitivity = PffItem.GetInt32(p_ptrMessage, MapiTags.PR_SENSITIVITY) ?? 0;
            // The stored message size, with 0 when absent.
            objFields.Size = PffItem.GetInt32(p_ptrMessage, MapiTags.PR_MESSAGE_SIZE) ?? 0;
            // Unread means the read bit is clear. For example, flags 0x01 give false and no flags
            // at all give true.
            objFields.UnRead = ((PffItem.GetInt32(p_ptrMessage, MapiTags.PR_MESSAGE_FLAGS) ?? 0) & MESSAGE_FLAG_READ) == 0;
            // Each time is converted by ToLocal, so any absent time becomes DateTime.MinValue.
            objFields.SentOn = ToLocal(PffItem.GetDateTime(p_ptrMessage, MapiTags.PR_CLIENT_SUBMIT_TIME));
            objFields.ReceivedTime = ToLocal(PffItem.GetDateTime(p_ptrMessage, MapiTags.PR_MESSAGE_DELIVERY_TIME));
            objFields.CreationTime = ToLocal(PffItem.GetDateTime(p_ptrMessage, MapiTags.PR_CREATION_TIME));
            objFields.LastModificationTime = ToLocal(PffItem.GetDateTime(p_ptrMessage, MapiTags.PR_LAST_MODIFICATION_TIME));
            return objFields;
        }

        /// <summary>
        /// The sender's name and address: its SMTP address, else its address when that is an SMTP
        /// one, else the SMTP address of the one it was sent for, else whatever address it has
        /// (an X500 one for an Exchange sender).
        /// </summary>
        private static void ReadSender(IntPtr p_ptrMessage, MessageFields p_objFields)
        {
            // The sender's name, else the name of the one it was sent for. Null when both are
            // empty.
            p_objFields.SenderName = NonEmpty(PffItem.GetMessageString(p_ptrMessage, MapiTags.PR_SENDER_NAME))
                ?? NonEmpty(PffItem.GetMessageString(p_ptrMessage, MapiTags.PR_SENT_REPRESENTING_NAME));
            string strAddressType = NonEmpty(PffItem.GetMessageString(p_ptrMessage, MapiTags.PR_SENDER_ADDRTYPE));
            string strAddress = NonEmpty(PffItem.GetMessageString(p_ptrMessage, MapiTags.PR_SENDER_EMAIL_ADDRESS));
            string strSmtpAddress = NonEmpty(PffItem.GetMessageString(p_ptrMessage, MapiTags.PR_SENDER_SMTP_ADDRESS));
            // The plain address counts as SMTP only when its type is "SMTP" in any letter case.
            if (strSmtpAddress == null && string.Equals(strAddressType, ADDRESS_TYPE_SMTP, StringComparison.OrdinalIgnoreCase))
            {
                strSmtpAddress = strAddress;
            }
            if (strSmtpAddress == null)
            {
                // Only after both sender sources fail is the representing SMTP address tried.
                strSmtpAddress = NonEmpty(PffItem.GetMessageString(p_ptrMessage, MapiTags.PR_SENT_REPRESENTING_SMTP_ADDRESS));
            }
            // The address is the first non-null of: the resolved SMTP address, the raw sender
            // address, the representing address.
            p_objFields.SenderAddress = strSmtpAddress ?? strAddress
                ?? NonEmpty(PffItem.GetMessageString(p_ptrMessage, MapiTags.PR_SENT_REPRESENTING_EMAIL_ADDRESS));
            // The type is "SMTP" whenever an SMTP address was found. Otherwise it is the sender's
            // own type, even when the address came from the representing property, and can be
            // null.
            p_objFields.SenderAddressType = strSmtpAddress != null ? ADDRESS_TYPE_SMTP : strAddressType;
        }

        /// <summary>
        /// To, CC and BCC as "Name &lt;address&gt;; ..." from the recipient table (an entry
        /// without a name or whose name is its address is the address alone); the message's
        /// display lists where it has no recipient table.
        /// </summary>
        private static void ReadRecipients(IntPtr p_ptrMessage, MessageFields p_objFields)
        {
            // The list's Count is read directly, so GetRecipients must return a list. A null would
            // throw here and make the calling Build method return null.
            List<PffRecipient> lstRecipients = PffItem.GetRecipients(p_ptrMessage);
            if (lstRecipients.Count == 0)
            {
                p_objFields.To = NonEmpty(PffItem.GetMessageString(p_ptrMessage, MapiTags.PR_DISPLAY_TO));
                p_objFields.CC = NonEmpty(PffItem.GetMessageString(p_ptrMessage, MapiTags.PR_DISPLAY_CC));
                p_objFields.BCC = NonEmpty(PffItem.GetMessageString(p_ptrMessage, MapiTags.PR_DISPLAY_BCC));
                return;
            }
            // Index 0 collects To, 1 CC and 2 BCC.
            List<string>[] arrLists = { new List<string>(), new List<string>(), new List<string>() };
            foreach (PffRecipient objRecipient in lstRecipients)
            {
                string strName = NonEmpty(objRecipient.DisplayName);
                // The SMTP address is preferred over the stored address, as in ReadSender.
                string strAddress = NonEmpty(objRecipient.SmtpAddress) ?? NonEmpty(objRecipient.EmailAddress);
                // For example, the name "Ann" with an address gives "Ann <address>". A name equal
                // to its address, ignoring case, gives the address alone. Only a name gives the
                // name, and neither gives null.
                string strEntry = strName == null || strAddress == null || string.Equals(strName, strAddress, StringComparison.OrdinalIgnoreCase)
                    ? (strAddress ?? strName) : strName + " <" + strAddress + ">";
                // MAPI recipient types: 1 To, 2 CC, 3 BCC; an entry of another type counts as To.
                int iList = objRecipient.RecipientType == 2 || objRecipient.RecipientType == 3 ? objRecipient.RecipientType - 1 : 0;
                // A recipient with neither a name nor an address adds nothing to any list.
                if (strEntry != null)
                {
                    arrLists[iList].Add(strEntry);
                }
            }
            // The entries are joined with "; ". An empty list gives null rather than "", matching
            // NonEmpty elsewhere.
            p_objFields.To = arrLists[0].Count > 0 ? string.Join("; ", arrLists[0]) : null;
            p_objFields.CC = arrLists[1].Count > 0 ? string.Join("; ", arrLists[1]) : null;
            p_objFields.BCC = arrLists[2].Count > 0 ? string.Join("; ", arrLists[2]) : null;
        }

        /// <summary>
        /// Shorthand for reading a string property with empty mapped to null. p_uiEntryType is the
        /// property tag.
        /// </summary>
        private static string ContactString(IntPtr p_ptrMessage, uint p_uiEntryType)
        {
            return NonEmpty(PffItem.GetString(p_ptrMessage, p_uiEntryType));
        }

        /// <summary>
        /// The value, or null for an empty one.
        /// </summary>
        private static string NonEmpty(string p_strValue)
        {
            // A value of only spaces is not empty and is kept as it is.
            return string.IsNullOrEmpty(p_strValue) ? null : p_strValue;
        }

        /// <summary>
        /// A UTC time of libpff as local time; DateTime.MinValue (the items' "no date") for none.
        /// </summary>
        private static DateTime ToLocal(DateTime? p_dtUtc)
        {
            // ToLocalTime uses the machine's current time-zone rules. A value whose Kind is
            // already Local comes back unchanged.
            return p_dtUtc.HasValue ? p_dtUtc.Value.ToLocalTime() : DateTime.MinValue;
        }

        #endregion
    }
}

/*
 * The MSG export writer: each item it is given becomes one Outlook .msg file (through MsgKit)
 * under its folder: mails as e-mails with sender, recipients, bodies and attachments,
 * appointments, contacts and tasks as their MsgKit kinds, notes, journal entries and
 * distribution lists as plain messages that carry the item's fields as text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using MimeKit;
using MsgKit;
using MsgKit.Enums;
using MessageImportance = MsgKit.Enums.MessageImportance;
using TORTEZA.SysMessagingItems;
using TORTEZA.Writer.SysWriterCommon;
using MsgAttachment = TORTEZA.SysMessagingItems.Attachment;

namespace TORTEZA.Writer.MsgWriter
{
    /// <summary>
    /// Creates the MSG writer for a destination folder (WriterList.xml names it).
    /// </summary>
    public class MsgWriterFactory
    {
        /// <summary>
        /// Each call builds a new MsgItemWriter from the given parameters, and the factory keeps no
        /// state between calls.
        /// </summary>
        public IWriter CreateInstance(CreateWriterParams p_objParams)
        {
            return new MsgItemWriter(p_objParams);
        }
    }

    /// <summary>
    /// WriteItem turns one item into one .msg file. CreateMessage picks the MsgKit kind from the
    /// item's runtime type, AddAttachments adds the item's files, and the kind-specific Save writes
    /// the file at a path from the base class. No field holds per-item state, so each call stands
    /// alone.
    /// </summary>
    public class MsgItemWriter : FileWriterBase
    {
        #region Private Members

        /// <summary>
        /// Handed to the base constructor as this writer's class name.
        /// </summary>
        private const string CLASS_NAME = "MsgItemWriter";
        /// <summary>
        /// Passed to GetFreeFilePath so each file gets the .msg extension.
        /// </summary>
        private const string EXTENSION = ".msg";

        #endregion

        #region Constructor

        public MsgItemWriter(CreateWriterParams p_objParams)
            : base(p_objParams, CLASS_NAME)
        {
        }

        #endregion

        #region Protected Methods

        protected override void WriteItem(GenericMessageItem p_objItem, Folder p_objFolder, CreateParams p_objCreateParams)
        {
            string strPath = GetFreeFilePath(p_objFolder, p_objCreateParams, EXTENSION);
            // The using block disposes the message after saving, and also when adding attachments
            // or saving throws.
            using (Email objMessage = CreateMessage(p_objItem))
            {
                // Attachments are added here rather than in CreateMessage, so every kind,
                // including the plain-text fallback, gets them before it is saved.
                AddAttachments(objMessage, p_objItem);
                // MsgKit's kinds hide Email.Save with their own (no override): each is called
                // on its own type so that the kind's message class and fields are written.
                if (objMessage is Appointment) ((Appointment)objMessage).Save(strPath);
                else if (objMessage is Contact) ((Contact)objMessage).Save(strPath);
                else if (objMessage is Task) ((Task)objMessage).Save(strPath);
                else objMessage.Save(strPath);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// The MsgKit message of the item's kind, with its sender, recipients, subject, body and
        /// the fields of that kind.
        /// </summary>
        private Email CreateMessage(GenericMessageItem p_objItem)
        {
            // The item's runtime type picks the branch, tested in the order mail, appointment,
            // contact, task. An item of none of these types falls through to the plain message at
            // the end.
            Mail objMail = p_objItem as Mail;
            AppointmentItem objAppointment = p_objItem as AppointmentItem;
            ContactItem objContact = p_objItem as ContactItem;
            TaskItem objTask = p_objItem as TaskItem;
            // A null title becomes an empty subject, so every kind is built with a non-null
            // subject.
            string strSubject = ItemFieldText.GetTitle(p_objItem) ?? string.Empty;
            Email objMessage;
            if (objMail != null)
            {
                objMessage = new Email(GetSender(objMail.SenderName, objMail.SenderEmailAddress), strSubject, false, false, false);
                // To, CC and BCC are each optional. AddRecipients returns at once for a null or
                // empty list.
                AddRecipients(objMessage, objMail.To, objMail.CC, objMail.BCC);
                objMessage.BodyText = objMail.Body;
                objMessage.BodyHtml = objMail.HTMLBody;
                objMessage.Importance = ToImportance(objMail.Importance);
                // DateTime.MinValue marks a date the item does not have, so it is left unset.
                // ToUniversalTime treats a value of unspecified kind as local time and shifts it
                // by the machine's offset.
                if (objMail.SentOn != DateTime.MinValue) objMessage.SentOn = objMail.SentOn.ToUniversalTime();
                if (objMail.ReceivedDateTime != DateTime.MinValue) objMessage.ReceivedOn = objMail.ReceivedDateTime.ToUniversalTime();
                // An empty message ID is left unset rather than written as an empty string.
                if (!string.IsNullOrEmpty(objMail.InternetMessageID)) objMessage.InternetMessageId = objMail.InternetMessageID;
                return objMessage;
            }
            if (objAppointment != null)
            {
                Appointment objMeeting = new Appointment(GetSender(objAppointment.SenderName, objAppointment.SenderEmailAddress), strSubject, false);
                // Required attendees become To recipients and optional attendees become Cc. The
                // null Bcc list adds nobody.
                AddRecipients(objMeeting, objAppointment.RequiredAttendees, objAppointment.OptionalAttendees, null);
                objMeeting.Location = objAppointment.Location;
                // MsgKit stores the meeting times as given: they are handed over in UTC.
                objMeeting.MeetingStart = objAppointment.Start.ToUniversalTime();
                objMeeting.MeetingEnd = objAppointment.End.ToUniversalTime();
                // The all-day flag is copied as is. The start and end above are converted to UTC
                // even when all-day is set.
                objMeeting.AllDay = objAppointment.AllDayEvent;
                objMeeting.BodyText = objAppointment.Body;
                objMeeting.BodyHtml = objAppointment.HTMLBody;
                objMeeting.Importance = ToImportance(objAppointment.Importance);
                return objMeeting;
            }
            if (objContact != null)
            {
                return CreateContact(objContact, strSubject);
            }
            if (objTask != null)
            {
                // Tasks keep the sender and the To, CC and BCC recipients like a mail.
                Task objToDo = new Task(GetSender(objTask.SenderName, objTask.SenderEmailAddress), strSubject, false);
                AddRecipients(objToDo, objTask.To, objTask.CC, objTask.BCC);
                if (objTask.StartDate != DateTime.MinValue) objToDo.StartDate = objTask.StartDate.ToUniversalTime();
                if (objTask.DueDate != DateTime.MinValue) objToDo.DueDate = objTask.DueDate.ToUniversalTime();
                // The status is carried over by number: the double cast gives the MsgKit
                // TaskStatus with the same underlying value as the item's Status.
                objToDo.Status = (MsgKit.Enums.TaskStatus)(uint)objTask.Status;
                // MsgKit takes a fraction, so 75 percent becomes 0.75 and 100 becomes 1.0.
                objToDo.PercentageComplete = objTask.PercentComplete / 100.0;
                // The task counts as complete if either its flag is set or its status is
                // Completed. A task with status Completed but no flag is still marked complete.
                objToDo.Complete = objTask.Complete || objTask.Status == Status.Completed;
                objToDo.Owner = objTask.Owner;
                objToDo.BodyText = objTask.Body;
                objToDo.BodyHtml = objTask.HTMLBody;
                objToDo.Importance = ToImportance(objTask.Importance);
                return objToDo;
            }
            // Notes, journal entries and distribution lists have no MsgKit kind: a plain message
            // carries their fields as text above their body.
            objMessage = new Email(GetSender(null, null), strSubject, false, false, false);
            // Only a text body is set here: the fields and body come as one string, and no HTML
            // body is written for these kinds.
            objMessage.BodyText = ItemFieldText.GetFieldsAndBodyText(p_objItem);
            return objMessage;
        }

        /// <summary>
        /// Copies the contact's name, job, phone, address and date fields onto a MsgKit Contact.
        /// Strings are assigned as they are, nulls included, and objects and dates are set only
        /// when the item has a value.
        /// </summary>
        private static Contact CreateContact(ContactItem p_objContact, string p_strSubject)
        {
            Contact objCard = new Contact(GetSender(p_objContact.SenderName, p_objContact.SenderEmailAddress), p_strSubject, false, false);
            objCard.GivenName = p_objContact.FirstName;
            objCard.MiddleName = p_objContact.MiddleName;
            objCard.SurName = p_objContact.LastName;
            objCard.Initials = p_objContact.Initials;
            objCard.NickName = p_objContact.NickName;
            objCard.Generation = p_objContact.Suffix;
            objCard.FileUnder = p_objContact.FileAs;
            objCard.Title = p_objContact.JobTitle;
            objCard.DepartmentName = p_objContact.Department;
            objCard.OfficeLocation = p_objContact.OfficeLocation;
            objCard.Profession = p_objContact.Profession;
            objCard.ManagerName = p_objContact.ManagerName;
            objCard.SpouseName = p_objContact.Spouse;
            objCard.Language = p_objContact.Language;
            objCard.PersonalHomePage = p_objContact.PersonalHomePage;
            objCard.InstantMessagingAddress = p_objContact.IMAddress;
            objCard.MobileTelephoneNumber = p_objContact.MobileTelephoneNumber;
            objCard.PrimaryTelephoneNumber = p_objContact.PrimaryTelephoneNumber;
            objCard.OfficeTelephoneNumber = p_objContact.BusinessTelephoneNumber;
            objCard.PagerTelephoneNumber = p_objContact.PagerNumber;
            objCard.CarTelePhoneNumber = p_objContact.CarTelephoneNumber;
            objCard.PostalAddress = p_objContact.MailingAddress;
            // The company object is created only for a non-empty company name.
            if (!string.IsNullOrEmpty(p_objContact.CompanyName)) objCard.CompanyMain = new ContactCompanyMain { Name = p_objContact.CompanyName };
            // Only the first e-mail address falls back to the contact's full name for its display
            // name. The second and third fall back straight to an empty string. An empty address
            // skips the entry entirely.
            if (!string.IsNullOrEmpty(p_objContact.Email1Address)) objCard.Email1 = new Address(p_objContact.Email1Address, p_objContact.Email1DisplayName ?? p_objContact.FullName ?? string.Empty, AddressType.Smtp);
            if (!string.IsNullOrEmpty(p_objContact.Email2Address)) objCard.Email2 = new Address(p_objContact.Email2Address, p_objContact.Email2DisplayName ?? string.Empty, AddressType.Smtp);
            if (!string.IsNullOrEmpty(p_objContact.Email3Address)) objCard.Email3 = new Address(p_objContact.Email3Address, p_objContact.Email3DisplayName ?? string.Empty, AddressType.Smtp);
            // Business and home parts are always set, even when every field in them is null.
            objCard.Business = new ContactBusiness
            {
                Street = p_objContact.BusinessAddressStreet,
                City = p_objContact.BusinessAddressCity,
                State = p_objContact.BusinessAddressState,
                PostalCode = p_objContact.BusinessAddressPostalCode,
                Country = p_objContact.BusinessAddressCountry,
                TelephoneNumber = p_objContact.BusinessTelephoneNumber,
                FaxNumber = p_objContact.BusinessFaxNumber,
                HomePage = p_objContact.BusinessHomePage
            };
            objCard.Home = new ContactHome
            {
                Street = p_objContact.HomeAddressStreet,
                City = p_objContact.HomeAddressCity,
                State = p_objContact.HomeAddressState,
                PostalCode = p_objContact.HomeAddressPostalCode,
                Country = p_objContact.HomeAddressCountry,
                TelephoneNumber = p_objContact.HomeTelephoneNumber,
                TelephoneNumber2 = p_objContact.Home2TelephoneNumber,
                FaxNumber = p_objContact.HomeFaxNumber
            };
            // Birthday and anniversary are skipped when they hold DateTime.MinValue. Unlike the
            // mail and task dates, they are passed without conversion to UTC.
            if (p_objContact.Birthday != DateTime.MinValue) objCard.BirthDay = p_objContact.Birthday;
            if (p_objContact.Anniversary != DateTime.MinValue) objCard.WeddingAnniversary = p_objContact.Anniversary;
            objCard.BodyText = p_objContact.Body;
            objCard.BodyHtml = p_objContact.HTMLBody;
            return objCard;
        }

        /// <summary>
        /// Null name or address becomes an empty string, so an item without a sender still gets a
        /// Sender with an SMTP address type.
        /// </summary>
        private static Sender GetSender(string p_strName, string p_strAddress)
        {
            return new Sender(p_strAddress ?? string.Empty, p_strName ?? string.Empty, AddressType.Smtp, MessageFormat.TextAndHtml, false, false);
        }

        /// <summary>
        /// Adds the "name &lt;address&gt;; ..." lists as To, Cc and Bcc recipients; a part that
        /// is no address is kept as a name.
        /// </summary>
        private static void AddRecipients(Email p_objMessage, string p_strTo, string p_strCc, string p_strBcc)
        {
            AddRecipients(p_objMessage, p_strTo, RecipientType.To);
            AddRecipients(p_objMessage, p_strCc, RecipientType.Cc);
            AddRecipients(p_objMessage, p_strBcc, RecipientType.Bcc);
        }

        /// <summary>
        /// First tries MimeKit's parser on the whole list. If that fails, each ';'-separated part
        /// is parsed on its own, so one unreadable part does not drop the rest.
        /// </summary>
        private static void AddRecipients(Email p_objMessage, string p_strAddresses, RecipientType p_enumType)
        {
            if (string.IsNullOrEmpty(p_strAddresses))
            {
                return;
            }
            InternetAddressList objList;
            if (!InternetAddressList.TryParse(p_strAddresses, out objList))
            {
                objList = new InternetAddressList();
                foreach (string strPart in p_strAddresses.Split(';'))
                {
                    InternetAddress objAddress;
                    // Blank parts, such as the one after a trailing ';', are skipped.
                    if (strPart.Trim().Length == 0) continue;
                    // A part that fails to parse on its own is kept as a mailbox whose name is the
                    // trimmed part and whose address is empty.
                    objList.Add(InternetAddress.TryParse(strPart.Trim(), out objAddress) ? objAddress : new MailboxAddress(strPart.Trim(), string.Empty));
                }
            }
            foreach (MailboxAddress objMailbox in objList.Mailboxes)
            {
                p_objMessage.Recipients.AddRecipient(objMailbox.Address ?? string.Empty, objMailbox.Name ?? objMailbox.Address ?? string.Empty, AddressType.Smtp, p_enumType, MapiObjectType.MAPI_MAILUSER, RecipientRowDisplayType.MessagingUser);
            }
        }

        /// <summary>
        /// Adds each attachment's content under its file name; a name already used gets "(1)",
        /// "(2)" and so on before its extension.
        /// </summary>
        private static void AddAttachments(Email p_objMessage, GenericMessageItem p_objItem)
        {
            // An item with no attachment collection gets none, and the message is still saved.
            if (p_objItem.Attachments == null)
            {
                return;
            }
            HashSet<string> setNames = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (object objEntry in p_objItem.Attachments)
            {
                // Entries that are not attachments of this library's type are skipped.
                MsgAttachment objAttachment = objEntry as MsgAttachment;
                if (objAttachment == null)
                {
                    continue;
                }
                // Backslashes become '/' so GetFileName strips any folder part on every platform.
                // For example, "C:\tmp\a.txt" becomes "a.txt". An empty file name does not fall
                // back to the display name, because ?? only replaces null.
                string strName = Path.GetFileName((objAttachment.FileName ?? objAttachment.DisplayName ?? "attachment").Replace('\\', '/'));
                // An empty name, for example from an empty FileName or one ending in a separator,
                // becomes "attachment".
                if (strName.Length == 0) strName = "attachment";
                string strFreeName = strName;
                // The set ignores case, and the counter restarts at 1 for each attachment. A third
                // "Report.pdf" tries "Report.pdf", then "Report(1).pdf", then takes
                // "Report(2).pdf". A later "report.PDF" also counts as taken.
                for (int i = 1; !setNames.Add(strFreeName); i++)
                {
                    strFreeName = Path.GetFileNameWithoutExtension(strName) + "(" + i + ")" + Path.GetExtension(strName);
                }
                // Missing content becomes an empty byte array, so the attachment is still added
                // with a zero-length body.
                p_objMessage.Attachments.Add(new MemoryStream(objAttachment.AsArray ?? new byte[0]), strFreeName, -1, false, string.Empty);
            }
        }

        /// <summary>
        /// High for Outlook's 2; else normal, since an item read without the property holds 0.
        /// </summary>
        private static MessageImportance ToImportance(int p_iImportance)
        {
            // Any value above 2 also gives high. Both 0 and 1 give normal, so a low importance is
            // written as normal.
            return p_iImportance >= 2 ? MessageImportance.IMPORTANCE_HIGH : MessageImportance.IMPORTANCE_NORMAL;
        }

        #endregion
    }
}

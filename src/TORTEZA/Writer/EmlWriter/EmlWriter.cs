/*
 * The EML export writer. The export copies each mail's EML file itself; this writer gets what
 * the export still hands on: a mail whose copy failed (its EML file is copied here, or the mail
 * is converted through MailManipulator) and the other item kinds (appointments, contacts, tasks,
 * notes, journal entries, distribution lists), written through MimeKit as a message carrying the
 * item's fields as text above its body, with its attachments.
 */
using System;
using System.IO;
using MimeKit;
using TORTEZA.MessagingHelper;
using TORTEZA.SysMessagingItems;
using TORTEZA.Writer.SysWriterCommon;
using MailAttachment = TORTEZA.SysMessagingItems.Attachment;

namespace TORTEZA.Writer.EmlWriter
{
    /// <summary>
    /// Creates the EML writer for a destination folder (WriterList.xml names it).
    /// </summary>
    public class EmlWriterFactory
    {
        public IWriter CreateInstance(CreateWriterParams p_objParams)
        {
            return new EmlItemWriter(p_objParams);
        }
    }

    public class EmlItemWriter : FileWriterBase
    {
        #region Private Members

        private const string CLASS_NAME = "EmlItemWriter";
        private const string EXTENSION = ".eml";

        #endregion

        #region Constructor

        public EmlItemWriter(CreateWriterParams p_objParams)
            : base(p_objParams, CLASS_NAME)
        {
        }

        #endregion

        #region Protected Methods

        protected override void WriteItem(GenericMessageItem p_objItem, Folder p_objFolder, CreateParams p_objCreateParams)
        {
            string strPath = GetFreeFilePath(p_objFolder, p_objCreateParams, EXTENSION);
            Mail objMail = p_objItem as Mail;
            if (objMail != null)
            {
                if (!string.IsNullOrEmpty(objMail.m_strEMLFilePath) && File.Exists(objMail.m_strEMLFilePath))
                {
                    File.Copy(objMail.m_strEMLFilePath, strPath);
                }
                else if (!new MailManipulator().convertEmailItemToEml(ref objMail, strPath, p_objCreateParams.TempStorageFolderPath))
                {
                    m_objLogFile.LogError(CLASS_NAME, "WriteItem", "the mail could not be converted: " + strPath);
                }
                return;
            }
            CreateMessage(p_objItem).WriteTo(strPath);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// A message from the item's sender to its recipients, with its subject (or name), its
        /// date, the item's fields as "Label: text" lines above its body, and its attachments.
        /// </summary>
        private static MimeMessage CreateMessage(GenericMessageItem p_objItem)
        {
            MimeMessage objMessage = new MimeMessage();
            string strSender = ItemFieldText.GetSender(p_objItem);
            InternetAddress objSender;
            if (strSender.Length > 0)
            {
                objMessage.From.Add(InternetAddress.TryParse(strSender, out objSender) ? objSender : new MailboxAddress(strSender, string.Empty));
            }
            string strTo = GetTo(p_objItem);
            InternetAddressList objTo;
            if (!string.IsNullOrEmpty(strTo) && InternetAddressList.TryParse(strTo, out objTo))
            {
                objMessage.To.AddRange(objTo);
            }
            objMessage.Subject = ItemFieldText.GetTitle(p_objItem) ?? string.Empty;
            DateTime dtDate = ItemFieldText.GetDate(p_objItem);
            if (dtDate != DateTime.MinValue)
            {
                objMessage.Date = dtDate;
            }

            BodyBuilder objBody = new BodyBuilder();
            objBody.TextBody = ItemFieldText.GetFieldsAndBodyText(p_objItem);
            if (p_objItem.Attachments != null)
            {
                foreach (object objEntry in p_objItem.Attachments)
                {
                    MailAttachment objAttachment = objEntry as MailAttachment;
                    if (objAttachment != null)
                    {
                        objBody.Attachments.Add(objAttachment.FileName ?? objAttachment.DisplayName ?? "attachment", objAttachment.AsArray ?? new byte[0]);
                    }
                }
            }
            objMessage.Body = objBody.ToMessageBody();
            return objMessage;
        }

        /// <summary>
        /// The item's recipients: the attendees of an appointment, else its To list.
        /// </summary>
        private static string GetTo(GenericMessageItem p_objItem)
        {
            AppointmentItem objAppointment = p_objItem as AppointmentItem;
            if (objAppointment != null) return string.IsNullOrEmpty(objAppointment.RequiredAttendees) ? objAppointment.To : objAppointment.RequiredAttendees;
            TaskItem objTask = p_objItem as TaskItem;
            if (objTask != null) return objTask.To;
            JournalItem objJournal = p_objItem as JournalItem;
            if (objJournal != null) return objJournal.To;
            NoteItem objNote = p_objItem as NoteItem;
            if (objNote != null) return objNote.To;
            return null;
        }

        #endregion
    }
}

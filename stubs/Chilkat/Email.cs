/*
 * Stand-in for Chilkat.Email, the e-mail object of the commercial Chilkat library, which cannot be
 * had here. It hands on to MimeKit (a served package): LoadEml parses a file, Header gives the raw
 * header block, GetMime the whole MIME text, and the setters (addresses, subject, dates, text and
 * HTML bodies, file attachments) build a message whose MIME GetMime then writes. Only the members
 * the program calls are here.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MimeKit;

namespace Chilkat
{
    public class Email
    {
        #region Variables

        private MimeMessage m_objMessage = new MimeMessage();
        private BodyBuilder m_objBodyBuilder = new BodyBuilder();
        private string m_strFromName = string.Empty;
        private string m_strFromAddress = string.Empty;

        #endregion

        #region Loading and writing

        /// <summary>
        /// Parses an .eml file; its headers, bodies and attachments replace what this object held.
        /// </summary>
        public bool LoadEml(string p_strPath)
        {
            m_objMessage = MimeMessage.Load(p_strPath);
            m_objBodyBuilder = new BodyBuilder();
            return true;
        }

        /// <summary>
        /// The header block as it stands in the message (the MIME text up to its first blank
        /// line), one header a line, folded lines kept.
        /// </summary>
        public string Header
        {
            get
            {
                using (MemoryStream stream = new MemoryStream())
                {
                    m_objMessage.WriteTo(FormatOptions.Default, stream, true);
                    string strHeader = ToText(stream);
                    // The headers are written with the blank line that ends them; it is dropped.
                    if (strHeader.EndsWith("\r\n\r\n", StringComparison.Ordinal))
                        return strHeader.Substring(0, strHeader.Length - 2);
                    return strHeader.EndsWith("\n\n", StringComparison.Ordinal) ? strHeader.Substring(0, strHeader.Length - 1) : strHeader;
                }
            }
        }

        /// <summary>
        /// The whole message as MIME text.
        /// </summary>
        public string GetMime()
        {
            using (MemoryStream stream = new MemoryStream())
            {
                m_objMessage.WriteTo(FormatOptions.Default, stream);
                return ToText(stream);
            }
        }

        #endregion

        #region Header fields

        public string Subject
        {
            get { return m_objMessage.Subject; }
            set { m_objMessage.Subject = value; }
        }

        /// <summary>
        /// The Date header; an unset date (DateTime.MinValue) leaves it as it is.
        /// </summary>
        public DateTime EmailDate
        {
            get { return m_objMessage.Date.LocalDateTime; }
            set { SetDate(value); }
        }

        public DateTime LocalDate
        {
            set { SetDate(value); }
        }

        /// <summary>
        /// The From address as text; setting it replaces the sender.
        /// </summary>
        public string From
        {
            set
            {
                InternetAddressList list;
                if (!string.IsNullOrEmpty(value) && InternetAddressList.TryParse(value, out list))
                {
                    m_objMessage.From.Clear();
                    m_objMessage.From.AddRange(list);
                }
            }
        }

        public string FromName
        {
            set { m_strFromName = value ?? string.Empty; SetSender(); }
        }

        public string FromAddress
        {
            set { m_strFromAddress = value ?? string.Empty; SetSender(); }
        }

        public bool AddMultipleTo(string p_strAddresses)
        {
            return AddAddresses(m_objMessage.To, p_strAddresses);
        }

        public bool AddMultipleCC(string p_strAddresses)
        {
            return AddAddresses(m_objMessage.Cc, p_strAddresses);
        }

        public bool AddMultipleBcc(string p_strAddresses)
        {
            return AddAddresses(m_objMessage.Bcc, p_strAddresses);
        }

        #endregion

        #region Bodies and attachments

        /// <summary>
        /// The plain text body; setting it rebuilds the message body.
        /// </summary>
        public string Body
        {
            get { return m_objMessage.TextBody ?? m_objMessage.HtmlBody; }
            set { m_objBodyBuilder.TextBody = value; m_objMessage.Body = m_objBodyBuilder.ToMessageBody(); }
        }

        public bool AddHtmlAlternativeBody(string p_strHtml)
        {
            m_objBodyBuilder.HtmlBody = p_strHtml;
            m_objMessage.Body = m_objBodyBuilder.ToMessageBody();
            return true;
        }

        /// <summary>
        /// Attaches the file at the path (which must exist) and returns its content type.
        /// </summary>
        public string AddFileAttachment(string p_strPath)
        {
            MimeEntity attachment = m_objBodyBuilder.Attachments.Add(p_strPath);
            m_objMessage.Body = m_objBodyBuilder.ToMessageBody();
            return attachment.ContentType.MimeType;
        }

        public int NumAttachments
        {
            get { return Attachments().Count; }
        }

        public string GetAttachmentFilename(int p_index)
        {
            MimeEntity attachment = Attachments()[p_index];
            if (attachment is MessagePart)
                return attachment.ContentDisposition?.FileName ?? ((MessagePart)attachment).Message.Subject + ".eml";
            return ((MimePart)attachment).FileName;
        }

        /// <summary>
        /// The decoded bytes of an attachment; an attached message gives its MIME text.
        /// </summary>
        public byte[] GetAttachmentData(int p_index)
        {
            MimeEntity attachment = Attachments()[p_index];
            using (MemoryStream stream = new MemoryStream())
            {
                if (attachment is MessagePart)
                    ((MessagePart)attachment).Message.WriteTo(stream);
                else
                    ((MimePart)attachment).Content.DecodeTo(stream);
                return stream.ToArray();
            }
        }

        public int GetAttachmentSize(int p_index)
        {
            return GetAttachmentData(p_index).Length;
        }

        #endregion

        #region Helpers

        private List<MimeEntity> Attachments()
        {
            return m_objMessage.Attachments.ToList();
        }

        private void SetDate(DateTime p_date)
        {
            if (p_date > DateTime.MinValue.AddDays(1))
                m_objMessage.Date = new DateTimeOffset(p_date);
        }

        /// <summary>
        /// Sets From; an address that is no address (a mailbox store's own form) is kept as the
        /// name.
        /// </summary>
        private void SetSender()
        {
            m_objMessage.From.Clear();
            try
            {
                m_objMessage.From.Add(new MailboxAddress(m_strFromName, m_strFromAddress));
            }
            catch (ParseException)
            {
                m_objMessage.From.Add(new MailboxAddress(string.IsNullOrEmpty(m_strFromName) ? m_strFromAddress : m_strFromName, string.Empty));
            }
        }

        /// <summary>
        /// Adds each address of a list separated by commas or semicolons (as Outlook writes it);
        /// an entry that is no address is left out.
        /// </summary>
        private static bool AddAddresses(InternetAddressList p_objList, string p_strAddresses)
        {
            bool blnAdded = false;
            if (string.IsNullOrEmpty(p_strAddresses))
                return blnAdded;
            foreach (string strEntry in p_strAddresses.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                InternetAddressList parsed;
                if (InternetAddressList.TryParse(strEntry.Trim(), out parsed))
                {
                    p_objList.AddRange(parsed);
                    blnAdded = true;
                }
            }
            return blnAdded;
        }

        private static string ToText(MemoryStream p_stream)
        {
            return System.Text.Encoding.UTF8.GetString(p_stream.ToArray());
        }

        #endregion
    }
}

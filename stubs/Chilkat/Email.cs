/*
 * Stand-in for Chilkat.Email, the e-mail object of the commercial Chilkat library, which cannot be
 * had here. It hands on to MimeKit (a served package): LoadEml parses a file, Header gives the raw
 * header block, GetMime the whole MIME text, and the getters its fields, bodies and attachments.
 * Only the members the program calls are here.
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

        #endregion

        #region Loading and writing

        /// <summary>
        /// Parses an .eml file; its headers, bodies and attachments replace what this object held.
        /// </summary>
        public bool LoadEml(string p_strPath)
        {
            m_objMessage = MimeMessage.Load(p_strPath);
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
        }

        /// <summary>
        /// The Date header.
        /// </summary>
        public DateTime EmailDate
        {
            get { return m_objMessage.Date.LocalDateTime; }
        }

        #endregion

        #region Bodies and attachments

        /// <summary>
        /// The plain text body, else the HTML body.
        /// </summary>
        public string Body
        {
            get { return m_objMessage.TextBody ?? m_objMessage.HtmlBody; }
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

        private static string ToText(MemoryStream p_stream)
        {
            return System.Text.Encoding.UTF8.GetString(p_stream.ToArray());
        }

        #endregion
    }
}

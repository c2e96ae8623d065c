/*
 * Operations on mail items for the rest of the program: the duplicate-detection key of a mail
 * (through HashCodeCalculator) and the conversion of a mail item into an EML file (through
 * MimeKit), which the previews, the header and hop views and the EML export read.
 */
using System;
using System.IO;
using Logger;
using MimeKit;
using TORTEZA.SysMessagingItems;

namespace TORTEZA.MessagingHelper
{
    public class MailManipulator
    {
        #region Private Members

        private const string CLASS_NAME = "MailManipulator";
        private static ExceptionLogger m_objLogFile = new ExceptionLogger(CLASS_NAME);

        #endregion

        #region Public Methods

        /// <summary>
        /// Gets the MD5 duplicate key of the mail.
        /// </summary>
        public string GetMD5Value(Mail p_objMail)
        {
            return new HashCodeCalculator().getMailHashCode(p_objMail);
        }

        public bool convertEmailItemToEml(ref Mail p_objMail, string p_strEmlPath, string p_strTempDir)
        {
            return convertEmailItemToEml(ref p_objMail, p_strEmlPath, p_strTempDir, true);
        }

        /// <summary>
        /// Writes the mail as an EML file at p_strEmlPath (a new file in p_strTempDir when no path
        /// is given) and records the path in the mail. Attachments are left out when
        /// p_bWithAttachments is false.
        /// </summary>
        public bool convertEmailItemToEml(ref Mail p_objMail, string p_strEmlPath, string p_strTempDir, bool p_bWithAttachments)
        {
            try
            {
                if (string.IsNullOrEmpty(p_strEmlPath))
                {
                    p_strEmlPath = Path.Combine(p_strTempDir, Guid.NewGuid().ToString() + ".eml");
                }
                string strDir = Path.GetDirectoryName(p_strEmlPath);
                if (!string.IsNullOrEmpty(strDir) && !Directory.Exists(strDir))
                    Directory.CreateDirectory(strDir);

                MimeMessage objMessage = new MimeMessage();
                objMessage.From.Add(ToMailbox(p_objMail.SenderName, p_objMail.SenderEmailAddress));
                AddAddresses(objMessage.To, p_objMail.To);
                AddAddresses(objMessage.Cc, p_objMail.CC);
                AddAddresses(objMessage.Bcc, p_objMail.BCC);
                objMessage.Subject = p_objMail.Subject ?? string.Empty;
                objMessage.Date = p_objMail.SentOn != DateTime.MinValue ? p_objMail.SentOn : p_objMail.ReceivedDateTime;
                if (!string.IsNullOrEmpty(p_objMail.InternetMessageID))
                    objMessage.MessageId = p_objMail.InternetMessageID.Trim('<', '>', ' ');

                BodyBuilder objBody = new BodyBuilder();
                objBody.TextBody = p_objMail.Body;
                objBody.HtmlBody = p_objMail.HTMLBody;
                if (p_bWithAttachments && p_objMail.Attachments != null)
                {
                    foreach (Attachment objAttachment in p_objMail.Attachments)
                    {
                        objBody.Attachments.Add(objAttachment.FileName ?? "attachment", objAttachment.AsArray ?? new byte[0]);
                    }
                }
                objMessage.Body = objBody.ToMessageBody();
                objMessage.WriteTo(p_strEmlPath);
                p_objMail.m_strEMLFilePath = p_strEmlPath;
                return true;
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(CLASS_NAME, "convertEmailItemToEml", ex);
            }
            return false;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// The sender as a mailbox; an address that is no address (a mailbox store's own form) is
        /// kept as the name.
        /// </summary>
        private static MailboxAddress ToMailbox(string p_strName, string p_strAddress)
        {
            try
            {
                return new MailboxAddress(p_strName ?? string.Empty, p_strAddress ?? string.Empty);
            }
            catch (ParseException)
            {
                return new MailboxAddress(string.IsNullOrEmpty(p_strName) ? p_strAddress : p_strName, string.Empty);
            }
        }

        /// <summary>
        /// Adds the addresses of a "name &lt;address&gt;; ..." list; a part that is no address is
        /// kept as a name.
        /// </summary>
        private static void AddAddresses(InternetAddressList p_objList, string p_strAddresses)
        {
            if (string.IsNullOrEmpty(p_strAddresses))
                return;
            InternetAddressList objParsed;
            if (InternetAddressList.TryParse(p_strAddresses, out objParsed))
            {
                p_objList.AddRange(objParsed);
                return;
            }
            foreach (string strPart in p_strAddresses.Split(';'))
            {
                string strAddress = strPart.Trim();
                if (strAddress.Length == 0)
                    continue;
                InternetAddress objAddress;
                if (InternetAddress.TryParse(strAddress, out objAddress))
                    p_objList.Add(objAddress);
                else
                    p_objList.Add(new MailboxAddress(strAddress, string.Empty));
            }
        }

        #endregion
    }
}

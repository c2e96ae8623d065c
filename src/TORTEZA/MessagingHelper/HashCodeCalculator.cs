/*
 * Builds duplicate-detection keys for mail items, appointments, documents, contacts, journal
 * entries, tasks and notes. Mail, appointment and document keys come from one of two routes. One
 * route joins the values of caller-named properties, with three names handled specially and the
 * rest read by reflection. The other joins a fixed set of fields with commas, which the date
 * helpers format. Both routes finish in createMD5Hash or CreateSHA1Hash, which return uppercase
 * hex. The other item kinds return the joined text unhashed. Every method catches and logs its own
 * exceptions through the one static logger and returns what it holds, so no call order matters.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Security.Cryptography;
using Logger;
using TORTEZA.SysMessagingItems;
using System.Reflection;
 
namespace TORTEZA.MessagingHelper
{
    /// <summary>
    /// Has no instance fields, so one instance can serve every call. The methods are internal or
    /// private instance methods, so callers outside need an instance, yet all logging goes through
    /// the static field below.
    /// </summary>
    class HashCodeCalculator
    {
        /// <summary>
        /// Static, so every instance and every method writes to the same logger. Each catch in this
        /// class passes the class name, a method label and the exception or message text.
        /// </summary>
        public static ExceptionLogger m_objLogFile = new ExceptionLogger("");

        /// <summary>
        /// Get a the MD5 hash for the message from a value of predefined All unique Properties for Mail Class.
        /// </summary>
        /// <param name="p_objMail">Mail Object</param>
        /// <param name="MD5PropertyList">Names of the properties included in the hash</param>
        /// <returns>Primary key code as string</returns>
        internal string getMailHashCode(Mail p_objMail, List<string> MD5PropertyList)
        {
            // Starts as null rather than empty. C# string += treats null as empty, so the first
            // value appended simply becomes the text. If nothing is appended it reaches
            // createMD5Hash still null; that method catches the failure and returns an empty
            // string, not the digest of empty text.
            string strHashMail = null;
            string strFromEmail = string.Empty;
            string strMailSubject = string.Empty;
            // Gathers the file names for one "attachmentsfilename" entry before they are added to
            // strHashMail.
            string strMailAttachmentsName = string.Empty;
            string strLogText = string.Empty;
            try
            {
                // A null list is only logged here. The foreach below then throws, the outer catch
                // logs again, and the method returns null because the hashing step is never
                // reached.
                if (MD5PropertyList == null)
                    m_objLogFile.LogError("HashCodeCalculator", "getMailHashCode: MD5PropertyList is null", "");
                // The list order is the concatenation order, and no separator is placed between
                // values. With ["Subject","SenderName"] holding "Hi" and "Ann" the hashed text is
                // "HiAnn", while the reversed list gives "AnnHi" and a different digest. A name
                // listed twice adds its value twice.
                foreach (string strpropertyName in MD5PropertyList)
                {
                    // Per-entry try, so one bad entry is logged and the loop moves to the next
                    // one. A null name, for example, makes ToLower throw here.
                    try
                    {
                        // Lower-casing makes the three special names match in any case, such as
                        // "Body" or "BODY". The default branch still passes the original
                        // strpropertyName to reflection, so that lookup keeps its exact case.
                        switch (strpropertyName.ToLower())
                        {
                            // Appends every attachment file name back to back with no separator. A
                            // null collection, no attachments or only empty names add nothing.
                            case "attachmentsfilename":
                                if (p_objMail.Attachments != null)
                                {
                                    for (int iCount = 0; iCount < p_objMail.Attachments.Count; iCount++)
                                    {
                                        // A null FileName concatenates as empty, so it is skipped
                                        // without error.
                                        strMailAttachmentsName += ((Attachment)p_objMail.Attachments[iCount]).FileName;
                                    }
                                }
                                if (!string.IsNullOrEmpty(strMailAttachmentsName))
                                {
                                    strHashMail += strMailAttachmentsName;
                                }
                                // Clearing the accumulator means a second "attachmentsfilename"
                                // entry rebuilds the names from scratch instead of also carrying
                                // the first run's text. Null works as the start value because +=
                                // treats it as empty.
                                strMailAttachmentsName = null;//Bug 02491
                                break;

                            // Uses the collection's Count, not the AttachmentCount property, and
                            // appends it as decimal digits only when it is above zero. A null
                            // collection and zero attachments both add nothing; three attachments
                            // add "3".
                            case "attachmentcount":
                                if (p_objMail.Attachments != null && p_objMail.Attachments.Count > 0)
                                {
                                    strHashMail = strHashMail + p_objMail.Attachments.Count;
                                }
                                break;
                            // Only the first body form that has text is added, in this order:
                            // HTMLBody, the ByteArrHtmlBody bytes, RTFBody, Body, then BodyPrefix.
                            // If all of them are empty the entry adds nothing.
                            case "body":
                                if (String.IsNullOrEmpty(p_objMail.HTMLBody))
                                {
                                    if (p_objMail.ByteArrHtmlBody != null && p_objMail.ByteArrHtmlBody.Length > 0)
                                    {
                                        // Encoding.ASCII decodes each byte above 127 as '?', so
                                        // only the ASCII reading of these bytes reaches the hash.
                                        strHashMail = strHashMail + Encoding.ASCII.GetString(p_objMail.ByteArrHtmlBody);
                                    }
                                    else if (!String.IsNullOrEmpty(p_objMail.RTFBody))
                                    {
                                        strHashMail += p_objMail.RTFBody;
                                    }
                                    else if (!string.IsNullOrEmpty(p_objMail.Body))
                                    {
                                        strHashMail += p_objMail.Body;
                                    }
                                    else if (!string.IsNullOrEmpty(p_objMail.BodyPrefix))
                                    {
                                        strHashMail += p_objMail.BodyPrefix;
                                    }
                                }
                                else
                                {
                                    strHashMail += p_objMail.HTMLBody;
                                }
                                break;
                            // Any other name is looked up as a property on the mail object's
                            // runtime type, so properties of a derived type can be named too.
                            default:
                                try
                                {

                                    Type t = p_objMail.GetType();

                                    // GetProperty with only a name matches public properties by
                                    // exact case. A name that matches nothing is skipped without
                                    // any log entry. A name that matches more than one property
                                    // throws, and the catch below reports it.
                                    if (t.GetProperty(strpropertyName) != null)
                                    {
                                        // Convert.ToString turns a null value into an empty
                                        // string, which the next check skips. Dates and numbers
                                        // are formatted with the current culture, so the same item
                                        // can give a different key on machines with different
                                        // regional settings.
                                        String sMessagePropertyValue = Convert.ToString(t.GetProperty(strpropertyName).GetValue(p_objMail, null));
                                        if (!String.IsNullOrEmpty(sMessagePropertyValue))
                                            strHashMail += sMessagePropertyValue;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // Reflection wraps a getter's exception in
                                    // TargetInvocationException. It is logged together with the
                                    // property name, and the loop goes on to the next entry.
                                    m_objLogFile.LogError("HashCodeCalculator", "getMailHashCode: While reading property in default case : property is :" + strpropertyName, ex);
                                }
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        // The continue is the last statement of the body, so the loop carries on
                        // whether or not it is there.
                        m_objLogFile.LogError("HashCodeCalculator", "getMailHashCode in For each ", ex);
                        continue;
                    }

                }
                // MD5 of the joined text: 16 bytes written as 32 uppercase hex characters.
                strHashMail = createMD5Hash(strHashMail);
            }
            catch (Exception ex)
            {
                // Reached for a null list or a null item type lookup outside the per-entry
                // handlers. strHashMail keeps whatever it held at that point and is returned
                // unhashed, which is null in the null-list case.
                m_objLogFile.LogError("HashCodeCalculator", "getMailHashCode in main", ex);
            }
            finally
            {
                strFromEmail = null;
                strMailSubject = null;
                strMailAttachmentsName = null;
                strLogText = null;
            }
            return strHashMail;
        }

        /// <summary>
        /// Get a the MD5 hash for the message from a value of predefined All unique Properties for Appointment Class.
        /// </summary>
        /// <param name="p_objAppointmentItem">AppointmentItem Object</param>
        /// <param name="MD5PropertyList">Names of the properties included in the hash</param>
        /// <returns>Primary key code as string</returns>
        internal string GetCalendarHashCode(AppointmentItem p_objAppointmentItem, List<string> MD5PropertyList)
        {
            // Same property-list route as the mail version, applied to an AppointmentItem and
            // finished with MD5. Only the body fallback chain differs, since an appointment here
            // has no byte-array HTML or BodyPrefix step.
            string strHashMail = null;
            string strFromEmail = string.Empty;
            string strMailSubject = string.Empty;
            string strMailAttachmentsName = string.Empty;
            string strLogText = string.Empty;
            try
            {
                // As in the mail version, a null list is logged and then makes the loop throw, so
                // the method returns null.
                if (MD5PropertyList == null)
                    m_objLogFile.LogError("HashCodeCalculator", "GetCalendarHashCode: MD5PropertyList is null", "");
                // The values of the listed properties are concatenated in list order with no
                // separator between them.
                foreach (string strpropertyName in MD5PropertyList)
                {
                    try
                    {
                        switch (strpropertyName.ToLower())
                        {
                            // Attachment names are joined without a separator and reset
                            // afterwards, so a repeated entry does not carry the earlier names
                            // forward.
                            case "attachmentsfilename":
                                if (p_objAppointmentItem.Attachments != null)
                                {
                                    for (int iCount = 0; iCount < p_objAppointmentItem.Attachments.Count; iCount++)
                                    {
                                        strMailAttachmentsName += ((Attachment)p_objAppointmentItem.Attachments[iCount]).FileName;
                                    }
                                }
                                if (!string.IsNullOrEmpty(strMailAttachmentsName))
                                {
                                    strHashMail += strMailAttachmentsName;
                                }
                                strMailAttachmentsName = null;//Bug 02491
                                break;

                            // Adds nothing for a null collection or zero attachments, otherwise
                            // the Count digits.
                            case "attachmentcount":
                                if (p_objAppointmentItem.Attachments != null && p_objAppointmentItem.Attachments.Count > 0)
                                {
                                    strHashMail = strHashMail + p_objAppointmentItem.Attachments.Count;
                                }
                                break;
                            // Body priority here is HTMLBody, then RTFBody, then Body, and only
                            // the first non-empty one is added.
                            case "body":
                                if (String.IsNullOrEmpty(p_objAppointmentItem.HTMLBody))
                                {
                                    if (!String.IsNullOrEmpty(p_objAppointmentItem.RTFBody))
                                    {
                                        strHashMail += p_objAppointmentItem.RTFBody;
                                    }
                                    else if (!string.IsNullOrEmpty(p_objAppointmentItem.Body))
                                    {
                                        strHashMail += p_objAppointmentItem.Body;
                                    }
                                }
                                else
                                {
                                    strHashMail += p_objAppointmentItem.HTMLBody;
                                }
                                break;
                            default:
                                try
                                {

                                    // The lookup uses the appointment's runtime type, with the
                                    // name in its original case, so the match is case-sensitive.
                                    Type t = p_objAppointmentItem.GetType();

                                    if (t.GetProperty(strpropertyName) != null)
                                    {
                                        // A null property value becomes an empty string and adds
                                        // nothing; other values use current-culture formatting.
                                        String sMessagePropertyValue = Convert.ToString(t.GetProperty(strpropertyName).GetValue(p_objAppointmentItem, null));
                                        if (!String.IsNullOrEmpty(sMessagePropertyValue))
                                            strHashMail += sMessagePropertyValue;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    m_objLogFile.LogError("HashCodeCalculator", "getCalendarHashCode: While reading property in default case : property is :" + strpropertyName, ex);
                                }
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        m_objLogFile.LogError("HashCodeCalculator", "getCalendarHashCode in For each ", ex);
                        continue;
                    }

                }
                // Produces a 32-character uppercase hex MD5 digest of the joined text, or an empty
                // string if nothing was joined.
                strHashMail = createMD5Hash(strHashMail);
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError("HashCodeCalculator", "getCalendarHashCode in main", ex);
            }
            finally
            {
                strFromEmail = null;
                strMailSubject = null;
                strMailAttachmentsName = null;
                strLogText = null;
            }
            return strHashMail;
        }
        /// <summary>
        /// Get a the SHA1 hash for the message from a value of predefined All unique Properties for Appointment Class.
        /// </summary>
        /// <param name="p_objAppointmentItem">AppointmentItem Object</param>
        /// <param name="MD5PropertyList">Names of the properties included in the hash</param>
        /// <returns>Primary key code as string</returns>
        internal string GetCalendarSHA1HashCode(AppointmentItem p_objAppointmentItem, List<string> MD5PropertyList)
        {
            // Builds the joined text exactly as GetCalendarHashCode does, so the same list gives
            // the same text. Only the final hash is SHA1, giving a 40-character digest. Its log
            // labels use the GetCalendarHashCode text, so entries from the two methods read alike.
            string strHashMail = null;
            string strFromEmail = string.Empty;
            string strMailSubject = string.Empty;
            string strMailAttachmentsName = string.Empty;
            string strLogText = string.Empty;
            try
            {
                // A null list is logged, the loop then throws, and null is returned.
                if (MD5PropertyList == null)
                    m_objLogFile.LogError("HashCodeCalculator", "GetCalendarHashCode: MD5PropertyList is null", "");
                foreach (string strpropertyName in MD5PropertyList)
                {
                    try
                    {
                        // Special names match in any case, while other names go to reflection in
                        // their original case.
                        switch (strpropertyName.ToLower())
                        {
                            case "attachmentsfilename":
                                if (p_objAppointmentItem.Attachments != null)
                                {
                                    for (int iCount = 0; iCount < p_objAppointmentItem.Attachments.Count; iCount++)
                                    {
                                        strMailAttachmentsName += ((Attachment)p_objAppointmentItem.Attachments[iCount]).FileName;
                                    }
                                }
                                if (!string.IsNullOrEmpty(strMailAttachmentsName))
                                {
                                    strHashMail += strMailAttachmentsName;
                                }
                                strMailAttachmentsName = null;//Bug 02491
                                break;

                            case "attachmentcount":
                                if (p_objAppointmentItem.Attachments != null && p_objAppointmentItem.Attachments.Count > 0)
                                {
                                    strHashMail = strHashMail + p_objAppointmentItem.Attachments.Count;
                                }
                                break;
                            // Takes the first non-empty body in the order HTMLBody, RTFBody, Body.
                            case "body":
                                if (String.IsNullOrEmpty(p_objAppointmentItem.HTMLBody))
                                {
                                    if (!String.IsNullOrEmpty(p_objAppointmentItem.RTFBody))
                                    {
                                        strHashMail += p_objAppointmentItem.RTFBody;
                                    }
                                    else if (!string.IsNullOrEmpty(p_objAppointmentItem.Body))
                                    {
                                        strHashMail += p_objAppointmentItem.Body;
                                    }
                                }
                                else
                                {
                                    strHashMail += p_objAppointmentItem.HTMLBody;
                                }
                                break;
                            default:
                                try
                                {

                                    // Reads any other listed property from the appointment by
                                    // reflection; unknown names add nothing.
                                    Type t = p_objAppointmentItem.GetType();

                                    if (t.GetProperty(strpropertyName) != null)
                                    {
                                        String sMessagePropertyValue = Convert.ToString(t.GetProperty(strpropertyName).GetValue(p_objAppointmentItem, null));
                                        if (!String.IsNullOrEmpty(sMessagePropertyValue))
                                            strHashMail += sMessagePropertyValue;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    m_objLogFile.LogError("HashCodeCalculator", "getCalendarHashCode: While reading property in default case : property is :" + strpropertyName, ex);
                                }
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        m_objLogFile.LogError("HashCodeCalculator", "getCalendarHashCode in For each ", ex);
                        continue;
                    }

                }
                // SHA1 gives 20 bytes, written as 40 uppercase hex characters.
                strHashMail = CreateSHA1Hash(strHashMail);
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError("HashCodeCalculator", "getCalendarHashCode in main", ex);
            }
            finally
            {
                strFromEmail = null;
                strMailSubject = null;
                strMailAttachmentsName = null;
                strLogText = null;
            }
            return strHashMail;
        }
        /// <summary>
        ///  Get a the MD5 hash for the message from a value of predefined All unique Properties for MetaDataProperties Class (Document).
        /// </summary>
        /// <param name="p_objMetaDataProperties">MetaDataProperties Object</param>
        /// <param name="MD5PropertyList">Names of the properties included in the hash</param>
        /// <returns>Primary key code as string</returns>
        internal string GetDocumentHashCode(MetaDataProperties p_objMetaDataProperties, List<string> MD5PropertyList)
        {
            // Unlike the mail and appointment versions, there are no special names here. Every
            // entry is read by reflection from the document's runtime type, and the values are
            // concatenated in list order without separators.
            string strHashMail = null;
            try
            {
                // Only logged; the foreach then throws, the outer catch logs it, and the method
                // returns null.
                if (MD5PropertyList == null)
                    m_objLogFile.LogError("HashCodeCalculator", "getDocumentHashCode: MD5PropertyList is null", "");
                foreach (string strpropertyName in MD5PropertyList)
                {
                    try
                    {
                        // Holds the real handler for one entry. A null name makes GetProperty
                        // throw ArgumentNullException, and it is caught here so the loop
                        // continues.
                        try
                        {
                            Type t = p_objMetaDataProperties.GetType();
                            if (t.GetProperty(strpropertyName) != null)
                            {
                                // Sizes and dates are turned to text with current-culture
                                // formatting; a null value adds nothing.
                                String sMessagePropertyValue = Convert.ToString(t.GetProperty(strpropertyName).GetValue(p_objMetaDataProperties, null));
                                if (!String.IsNullOrEmpty(sMessagePropertyValue))
                                    strHashMail += sMessagePropertyValue;
                            }
                        }
                        catch (Exception ex)
                        {
                            m_objLogFile.LogError("HashCodeCalculator", "getDocumentHashCode : While reading property in default case : property is :" + strpropertyName, ex);
                        }
                    }
                    catch (Exception ex)
                    {
                        m_objLogFile.LogError("HashCodeCalculator", "getDocumentHashCode  in For each ", ex);
                        continue;
                    }

                }
                // Returns the MD5 digest as 32 hex characters, or an empty string when no property
                // added any text.
                strHashMail = createMD5Hash(strHashMail);
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError("HashCodeCalculator", "getDocumentHashCode in main", ex);
            }

            return strHashMail;
        }
        /// <summary>
        /// Get a the MD5 hash for the message from a value of predefined unique fields for Mail Class.
        /// </summary>
        /// <param name="p_objMail">Mail Object</param>
        /// <returns>Primary key code as string</returns>
        internal string getMailHashCode(Mail p_objMail)
        {
            // Fixed-field route for mail, needing no property list. It joins sender, subject,
            // received time, attachment count and attachment names with commas. Then it appends a
            // digest of the chosen body and hashes the whole line with MD5.
            string strSubject = string.Empty;
            string strFromEmail = string.Empty;
            string strMailDate = null;
            string strMailAttachmentsName = string.Empty;
            string strMessageBody = string.Empty;
            string strMailData = string.Empty;
            try
            {
                //data definition for uniqueness of Mail messages

                //Bug 05796 - Null Argument exception when procesing certain email messages.
                if (string.IsNullOrEmpty(p_objMail.Subject))
                {
                    // A missing or empty subject becomes an empty field rather than being left
                    // out, so the comma positions stay fixed.
                    strSubject = "";
                }
                else
                {
                    strSubject = p_objMail.Subject;
                    strSubject = strSubject.Trim();
                    // Quote doubling is part of the hashed text, so "It's" is hashed as "It''s".
                    // Changing this step changes the key of every item whose subject has an
                    // apostrophe.
                    strSubject = strSubject.Replace("'", "''");
                }

                if (string.IsNullOrEmpty(p_objMail.SenderEmailAddress))
                {
                    strFromEmail = "";
                }
                else
                {
                    strFromEmail = p_objMail.SenderEmailAddress;
                    // The sender is not trimmed here but is trimmed when the fields are joined
                    // below; its quotes are doubled the same way as the subject's.
                    strFromEmail = strFromEmail.Replace("'", "''");
                }

                // The arguments follow createDateTime's own order: day, month, second, minute,
                // hour, year.
                strMailDate = createDateTime(p_objMail.ReceivedDateTime.Day, p_objMail.ReceivedDateTime.Month, p_objMail.ReceivedDateTime.Second, p_objMail.ReceivedDateTime.Minute, p_objMail.ReceivedDateTime.Hour, p_objMail.ReceivedDateTime.Year);

                //compute variable length columln name
                if (p_objMail.Attachments != null)
                {
                    for (int iCount = 0; iCount < p_objMail.Attachments.Count; iCount++)
                    {
                        // Each name is followed by '-'. For "a.pdf" and "b.doc" this gives
                        // "a.pdf-b.doc-" before the trim.
                        strMailAttachmentsName = strMailAttachmentsName + ((Attachment)p_objMail.Attachments[iCount]).FileName + "-";
                    }
                }
                // TrimEnd removes every trailing dash, including dashes that belong to the last
                // file name. Names "a" and "b-" give "a-b--", which trims to "a-b".
                strMailAttachmentsName = strMailAttachmentsName.TrimEnd('-');
                // Layout: sender,subject,date,AttachmentCount,names. The count comes from the
                // AttachmentCount property, not from counting the collection. Commas inside values
                // are not escaped.
                strMailData = strFromEmail.Trim()
                                    + ","
                                    + strSubject.Trim()
                                    + ","
                                    + strMailDate.Trim()
                                    + ","
                                    + p_objMail.AttachmentCount
                                    + ","
                                    + strMailAttachmentsName.Trim();

                // The chain tests for null, not empty, so an empty HTMLBody still wins and
                // contributes the digest of empty text. The order is HTML, Body, RTF, BodyPrefix,
                // which differs from the property-list route where RTF comes before Body. The
                // 32-character body digest is appended straight after the names with no comma. If
                // all four are null, nothing is appended.
                if (p_objMail.HTMLBody != null)
                {
                    strMessageBody = p_objMail.HTMLBody.Trim();
                    strMailData = strMailData + createMD5Hash(strMessageBody);
                    strMessageBody = null;
                }
                else if (p_objMail.Body != null)
                {
                    strMessageBody = p_objMail.Body.Trim();
                    strMailData = strMailData + createMD5Hash(strMessageBody);
                    strMessageBody = null;
                }
                else if (p_objMail.RTFBody != null)
                {
                    strMessageBody = p_objMail.RTFBody.Trim();
                    strMailData = strMailData + createMD5Hash(strMessageBody);
                    strMessageBody = null;
                }
                else if (p_objMail.BodyPrefix != null)
                {
                    strMessageBody = p_objMail.BodyPrefix.Trim();
                    strMailData = strMailData + createMD5Hash(strMessageBody);
                    strMessageBody = null;
                }

                // Hashes the whole line again, so the key is always 32 hex characters, however
                // long the body is.
                strMailData = createMD5Hash(strMailData);

            }
            catch (Exception ex)
            {
                // A null mail or a throwing getter before the join leaves strMailData as
                // string.Empty, and that empty string is returned unhashed.
                m_objLogFile.LogError("HashCodeCalculator", "getMailHashCode", ex);
            }
            finally
            {
                strSubject = null;
                strFromEmail = null;
                strMailDate = null;
                strMailAttachmentsName = null;
                strMessageBody = null;
            }
            return strMailData;
        }
        /// <summary>
        ///  Get a the MD5 hash for the message from a value of predefined unique fields for AppointmentItem Class.
        /// </summary>
        /// <param name="p_objAppintmentItem">AppointmentItem Object</param>
        /// <returns>Primary key code as string</returns>
        internal string GetAppointmentHashCode(AppointmentItem p_objAppintmentItem)
        {
            // Fixed-field route for appointments: subject, location, start and end times,
            // attachment count and names, plus a body digest. The whole line is hashed with MD5.
            string strSubject = string.Empty;
            string strFromEmail = string.Empty;
            string strSenderEmail = string.Empty;
            string strMailAttachmentsName = string.Empty;
            string strMessageBody = string.Empty;
            string strMailData = string.Empty;
            string strMessageStartTime = null;
            string strMessageEndTime = null;
            try
            {
                //data definition for uniqueness of Appointment


                //Bug 05796 - Null Argument exception when procesing certain email messages.
                if (string.IsNullOrEmpty(p_objAppintmentItem.Subject))
                {
                    // An empty subject still takes a field slot, so later fields keep their
                    // positions.
                    strSubject = "";
                }
                else
                {
                    strSubject = p_objAppintmentItem.Subject;
                    strSubject = strSubject.Trim();
                    strSubject = strSubject.Replace("'", "''");
                }
                // The location is trimmed, has its quotes doubled and is kept in strFromEmail,
                // which fills the third field of the joined text.
                if (string.IsNullOrEmpty(p_objAppintmentItem.Location))
                {
                    strFromEmail = "";
                }
                else
                {
                    strFromEmail = p_objAppintmentItem.Location;
                    strFromEmail = strFromEmail.Trim();
                    strFromEmail = strFromEmail.Replace("'", "''");
                }

                // Start and end are both formatted through createDateTime, using its day, month,
                // second, minute, hour, year argument order.
                strMessageStartTime = createDateTime(p_objAppintmentItem.Start.Day, p_objAppintmentItem.Start.Month, p_objAppintmentItem.Start.Second, p_objAppintmentItem.Start.Minute, p_objAppintmentItem.Start.Hour, p_objAppintmentItem.Start.Year);
                strMessageEndTime = createDateTime(p_objAppintmentItem.End.Day, p_objAppintmentItem.End.Month, p_objAppintmentItem.End.Second, p_objAppintmentItem.End.Minute, p_objAppintmentItem.End.Hour, p_objAppintmentItem.End.Year);

                //compute variable length columln name
                if (p_objAppintmentItem.Attachments != null)
                {
                    for (int iCount = 0; iCount < p_objAppintmentItem.Attachments.Count; iCount++)
                    {
                        // The names are joined with '-', and the trailing dashes are removed right
                        // after the loop.
                        strMailAttachmentsName = strMailAttachmentsName + ((Attachment)p_objAppintmentItem.Attachments[iCount]).FileName + "-";
                    }
                }
                strMailAttachmentsName = strMailAttachmentsName.TrimEnd('-');
                // Field order: strSenderEmail, subject, strFromEmail (the location), start, end,
                // AttachmentCount, names. The fields are comma-separated, and the body digest
                // follows with no comma.
                strMailData = strSenderEmail.Trim()
                                    + ","
                                    + strSubject.Trim()
                                    + ","
                                    + strFromEmail.Trim()
                                    + ","
                                    + strMessageStartTime.Trim()
                                    + ","
                                    + strMessageEndTime.Trim()
                                    + ","
                                    + p_objAppintmentItem.AttachmentCount
                                    + ","
                                    + strMailAttachmentsName.Trim();

                // Null checks rather than empty checks decide the body, in the order HTML, Body,
                // RTF; there is no BodyPrefix step for appointments.
                if (p_objAppintmentItem.HTMLBody != null)
                {
                    strMessageBody = p_objAppintmentItem.HTMLBody.Trim();
                    strMailData = strMailData + createMD5Hash(strMessageBody);
                    strMessageBody = null;
                }
                else if (p_objAppintmentItem.Body != null)
                {
                    strMessageBody = p_objAppintmentItem.Body.Trim();
                    strMailData = strMailData + createMD5Hash(strMessageBody);
                    strMessageBody = null;
                }
                else if (p_objAppintmentItem.RTFBody != null)
                {
                    strMessageBody = p_objAppintmentItem.RTFBody.Trim();
                    strMailData = strMailData + createMD5Hash(strMessageBody);
                    strMessageBody = null;
                }

                // The outer MD5 over the line plus the body digest is the returned key.
                strMailData = createMD5Hash(strMailData);

            }
            catch (Exception ex)
            {
                // Errors before the join leave string.Empty, which is returned without hashing.
                m_objLogFile.LogError("HashCodeCalculator", "GetAppointmentHashCode", ex);
            }
            return strMailData;
        }


        /// <summary>
        /// Get a the MD5 hash for the message from a value of predefined unique fields for MetaDataProperties Class (Document).
        /// </summary>
        /// <param name="p_objMetaDataProperties">MetaDataProperties Object</param>
        /// <returns>Primary key code as string</returns>
        internal string GetDocumentHashCode(MetaDataProperties p_objMetaDataProperties)
        {
            // Fixed-field route for documents: GetBasicProperty supplies the comma-joined metadata
            // and this method hashes it with MD5.
            string strDocumentData = string.Empty;
            try
            {
                // GetBasicProperty catches its own errors and then returns an empty string. The
                // next step hashes that empty text anyway, so every document whose metadata fails
                // to read gets the same digest.
                strDocumentData = GetBasicProperty(p_objMetaDataProperties);
                strDocumentData = createMD5Hash(strDocumentData);
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError("HashCodeCalculator", "GetDocumentHashCode", ex);
            }
            return strDocumentData;
        }

        /// <summary>
        /// Get a the basic propert.
        /// </summary>
        /// <param name="p_objMetaDataProperties">MetaDataProperties Object</param>
        /// <returns>Concatenated document data as string</returns>
        private string GetBasicProperty(MetaDataProperties p_objMetaDataProperties)
        {
            // Joins file name, size and three timestamps into one comma-separated line for the
            // document hash methods to digest. It does no hashing itself.
            string strDocFileName = string.Empty;
            string strDocFileSize = string.Empty;
            string strDocumentAccessDate = null;
            string strDocumentModifyDate = null;
            string strDocumentCreateDate = null;
            string strConcatedDocumentData = "";
            try
            {
                //Bug 05796 - Null Argument exception when procesing certain email messages.
                if (string.IsNullOrEmpty(p_objMetaDataProperties.FileName))
                {
                    strDocFileName = "";
                }
                else
                {
                    // The file name is trimmed and has its single quotes doubled, so "o'k.txt" is
                    // hashed as "o''k.txt".
                    strDocFileName = p_objMetaDataProperties.FileName;
                    strDocFileName = strDocFileName.Trim();
                    strDocFileName = strDocFileName.Replace("'", "''");
                }

                // Appending "" turns Size into text. The result is empty only when Size is null;
                // any other value gives its ToString text, such as "2048".
                if (string.IsNullOrEmpty(p_objMetaDataProperties.Size + ""))
                {
                    strDocFileSize = "";
                }
                else
                {
                    strDocFileSize = p_objMetaDataProperties.Size + "";
                    strDocFileSize = strDocFileSize.Trim();
                    strDocFileSize = strDocFileSize.Replace("'", "''");
                }

                // Creation, last-modified and last-access times are each formatted by
                // createDateTime in its own argument order.
                strDocumentCreateDate = createDateTime(p_objMetaDataProperties.CreationDate.Day, p_objMetaDataProperties.CreationDate.Month, p_objMetaDataProperties.CreationDate.Second, p_objMetaDataProperties.CreationDate.Minute, p_objMetaDataProperties.CreationDate.Hour, p_objMetaDataProperties.CreationDate.Year);

                strDocumentModifyDate = createDateTime(p_objMetaDataProperties.LastModifiedDate.Day, p_objMetaDataProperties.LastModifiedDate.Month, p_objMetaDataProperties.LastModifiedDate.Second, p_objMetaDataProperties.LastModifiedDate.Minute, p_objMetaDataProperties.LastModifiedDate.Hour, p_objMetaDataProperties.LastModifiedDate.Year);

                strDocumentAccessDate = createDateTime(p_objMetaDataProperties.LastAccessTimeDate.Day, p_objMetaDataProperties.LastAccessTimeDate.Month, p_objMetaDataProperties.LastAccessTimeDate.Second, p_objMetaDataProperties.LastAccessTimeDate.Minute, p_objMetaDataProperties.LastAccessTimeDate.Hour, p_objMetaDataProperties.LastAccessTimeDate.Year);

                // Layout: name,size,created,modified,accessed. This string is only assigned at the
                // end, so any earlier exception leaves it empty.
                strConcatedDocumentData = strDocFileName.Trim()
                                    + ","
                                    + strDocFileSize.Trim()
                                    + ","
                                    + strDocumentCreateDate.Trim()
                                    + ","
                                    + strDocumentModifyDate.Trim()
                                    + ","
                                    + strDocumentAccessDate;
            }
            catch (Exception ex)
            {
                // After logging, the method returns the empty initial value, never a partial line.
                m_objLogFile.LogError("HashCodeCalculator", "GetBasicProperty", ex);
            }


            return strConcatedDocumentData;
        }

        /// <summary>
        /// Get a the SHA1 hash for the message from a value of predefined unique fields for AppointmentItem Class.
        /// </summary>
        /// <param name="p_objAppintmentItem">AppointmentItem Object</param>
        /// <returns>Primary key code as string</returns>
        internal string GetAppointmentSHA1HashCode(AppointmentItem p_objAppintmentItem)
        {
            // Same fields and layout as GetAppointmentHashCode, but both the body digest and the
            // outer digest use SHA1. Because of that, the two methods never produce matching keys.
            string strSubject = string.Empty;
            string strFromEmail = string.Empty;
            string strSenderEmail = string.Empty;
            string strMailAttachmentsName = string.Empty;
            string strMessageBody = string.Empty;
            string strMailData = string.Empty;
            string strMessageStartTime = null;
            string strMessageEndTime = null;
            try
            {
                //data definition for uniqueness of Appointment


                //Bug 05796 - Null Argument exception when procesing certain email messages.
                if (string.IsNullOrEmpty(p_objAppintmentItem.Subject))
                {
                    // An empty subject still fills its slot, keeping the later fields in place.
                    strSubject = "";
                }
                else
                {
                    strSubject = p_objAppintmentItem.Subject;
                    strSubject = strSubject.Trim();
                    strSubject = strSubject.Replace("'", "''");
                }
                if (string.IsNullOrEmpty(p_objAppintmentItem.Location))
                {
                    strFromEmail = "";
                }
                else
                {
                    // The location goes through the same trim and quote doubling as in the MD5
                    // version and is stored in strFromEmail.
                    strFromEmail = p_objAppintmentItem.Location;
                    strFromEmail = strFromEmail.Trim();
                    strFromEmail = strFromEmail.Replace("'", "''");
                }

                // The start and end times use createDateTime, so their text matches the MD5
                // appointment version exactly.
                strMessageStartTime = createDateTime(p_objAppintmentItem.Start.Day, p_objAppintmentItem.Start.Month, p_objAppintmentItem.Start.Second, p_objAppintmentItem.Start.Minute, p_objAppintmentItem.Start.Hour, p_objAppintmentItem.Start.Year);
                strMessageEndTime = createDateTime(p_objAppintmentItem.End.Day, p_objAppintmentItem.End.Month, p_objAppintmentItem.End.Second, p_objAppintmentItem.End.Minute, p_objAppintmentItem.End.Hour, p_objAppintmentItem.End.Year);

                //compute variable length columln name
                if (p_objAppintmentItem.Attachments != null)
                {
                    for (int iCount = 0; iCount < p_objAppintmentItem.Attachments.Count; iCount++)
                    {
                        strMailAttachmentsName = strMailAttachmentsName + ((Attachment)p_objAppintmentItem.Attachments[iCount]).FileName + "-";
                    }
                }
                strMailAttachmentsName = strMailAttachmentsName.TrimEnd('-');
                // The joined text is identical to the one GetAppointmentHashCode builds for the
                // same item.
                strMailData = strSenderEmail.Trim()
                                    + ","
                                    + strSubject.Trim()
                                    + ","
                                    + strFromEmail.Trim()
                                    + ","
                                    + strMessageStartTime.Trim()
                                    + ","
                                    + strMessageEndTime.Trim()
                                    + ","
                                    + p_objAppintmentItem.AttachmentCount
                                    + ","
                                    + strMailAttachmentsName.Trim();

                // Here the body digest is SHA1, 40 characters, which differs from
                // getMailSHA1HashCode, where the body digest stays MD5. The order of tried bodies
                // is HTML, Body, RTF, each tested for null.
                if (p_objAppintmentItem.HTMLBody != null)
                {
                    strMessageBody = p_objAppintmentItem.HTMLBody.Trim();
                    strMailData = strMailData + CreateSHA1Hash(strMessageBody);
                    strMessageBody = null;
                }
                else if (p_objAppintmentItem.Body != null)
                {
                    strMessageBody = p_objAppintmentItem.Body.Trim();
                    strMailData = strMailData + CreateSHA1Hash(strMessageBody);
                    strMessageBody = null;
                }
                else if (p_objAppintmentItem.RTFBody != null)
                {
                    strMessageBody = p_objAppintmentItem.RTFBody.Trim();
                    strMailData = strMailData + CreateSHA1Hash(strMessageBody);
                    strMessageBody = null;
                }

                // The outer SHA1 produces the 40-character key.
                strMailData = CreateSHA1Hash(strMailData);

            }
            catch (Exception ex)
            {
                // On error the method returns string.Empty unhashed, as the MD5 version does.
                m_objLogFile.LogError("HashCodeCalculator", "GetAppointmentSHA1HashCode", ex);
            }
            return strMailData;
        }
        /// <summary>
        /// Get a the SHA1 hash for the message from a value of predefined All unique Properties for Mail Class.
        /// </summary>
        /// <param name="p_objMail">Mail Object</param>
        /// <param name="MD5PropertyList">Names of the properties included in the hash</param>
        /// <returns>Primary key code as string</returns>
        internal string getMailSHA1HashCode(Mail p_objMail, List<string> MD5PropertyList)
        {
            // Same property-list route as the first getMailHashCode, including the byte-array and
            // BodyPrefix body fallbacks, but finished with SHA1 into 40 hex characters. Its log
            // labels reuse the getMailHashCode text.
            string strHashMail = null;
            string strFromEmail = string.Empty;
            string strMailSubject = string.Empty;
            string strMailAttachmentsName = string.Empty;
            string strLogText = string.Empty;
            try
            {
                // A null list is logged here, and the loop then throws; the result is null.
                if (MD5PropertyList == null)
                    m_objLogFile.LogError("HashCodeCalculator", "getMailHashCode: MD5PropertyList is null", "");
                foreach (string strpropertyName in MD5PropertyList)
                {
                    try
                    {
                        // The three special names are compared after lower-casing; every other
                        // name keeps its case for reflection.
                        switch (strpropertyName.ToLower())
                        {
                            case "attachmentsfilename":
                                if (p_objMail.Attachments != null)
                                {
                                    for (int iCount = 0; iCount < p_objMail.Attachments.Count; iCount++)
                                    {
                                        strMailAttachmentsName += ((Attachment)p_objMail.Attachments[iCount]).FileName;
                                    }
                                }
                                if (!string.IsNullOrEmpty(strMailAttachmentsName))
                                {
                                    strHashMail += strMailAttachmentsName;
                                }
                                strMailAttachmentsName = null;//Bug 02491
                                break;

                            case "attachmentcount":
                                // Only a non-empty attachment collection adds its count digits.
                                if (p_objMail.Attachments != null && p_objMail.Attachments.Count > 0)
                                {
                                    strHashMail = strHashMail + p_objMail.Attachments.Count;
                                }
                                break;
                            case "body":
                                // Same body priority as the MD5 mail version: HTML, then
                                // byte-array HTML, RTF, Body, BodyPrefix.
                                if (String.IsNullOrEmpty(p_objMail.HTMLBody))
                                {
                                    if (p_objMail.ByteArrHtmlBody != null && p_objMail.ByteArrHtmlBody.Length > 0)
                                    {
                                        // Bytes above 127 decode to '?' under Encoding.ASCII
                                        // before they join the hashed text.
                                        strHashMail = strHashMail + Encoding.ASCII.GetString(p_objMail.ByteArrHtmlBody);
                                    }
                                    else if (!String.IsNullOrEmpty(p_objMail.RTFBody))
                                    {
                                        strHashMail += p_objMail.RTFBody;
                                    }
                                    else if (!string.IsNullOrEmpty(p_objMail.Body))
                                    {
                                        strHashMail += p_objMail.Body;
                                    }
                                    else if (!string.IsNullOrEmpty(p_objMail.BodyPrefix))
                                    {
                                        strHashMail += p_objMail.BodyPrefix;
                                    }
                                }
                                else
                                {
                                    strHashMail += p_objMail.HTMLBody;
                                }
                                break;
                            default:
                                try
                                {

                                    Type t = p_objMail.GetType();

                                    if (t.GetProperty(strpropertyName) != null)
                                    {
                                        // A null value adds nothing; dates and numbers use the
                                        // current culture's format.
                                        String sMessagePropertyValue = Convert.ToString(t.GetProperty(strpropertyName).GetValue(p_objMail, null));
                                        if (!String.IsNullOrEmpty(sMessagePropertyValue))
                                            strHashMail += sMessagePropertyValue;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    m_objLogFile.LogError("HashCodeCalculator", "getMailHashCode: While reading property in default case : property is :" + strpropertyName, ex);
                                }
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        m_objLogFile.LogError("HashCodeCalculator", "getMailHashCode in For each ", ex);
                        continue;
                    }

                }
                // SHA1 of the joined text. If no value was added, the null input fails inside
                // CreateSHA1Hash and an empty string is returned.
                strHashMail = CreateSHA1Hash(strHashMail);
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError("HashCodeCalculator", "getMailHashCode in main", ex);
            }
            finally
            {
                strFromEmail = null;
                strMailSubject = null;
                strMailAttachmentsName = null;
                strLogText = null;
            }
            return strHashMail;
        }
        /// <summary>
        ///  Get a the SHA1 hash for the message from a value of predefined All unique Properties for MetaDataProperties Class (Document).
        /// </summary>
        /// <param name="p_objMetaDataProperties">MetaDataProperties Object</param>
        /// <param name="MD5PropertyList">Names of the properties included in the hash</param>
        /// <returns>Primary key code as string</returns>
        internal string GetDocumentSHA1HashCode(MetaDataProperties p_objMetaDataProperties, List<string> MD5PropertyList)
        {
            // Reflection-only property route for documents, like the list-based
            // GetDocumentHashCode, finished with SHA1.
            string strHashMail = null;
            try
            {
                // The null list is logged, then the loop throws, the outer catch logs it, and null
                // comes back.
                if (MD5PropertyList == null)
                    m_objLogFile.LogError("HashCodeCalculator", "GetDocumentSHA1HashCode  : MD5PropertyList is null", "");
                foreach (string strpropertyName in MD5PropertyList)
                {
                    try
                    {
                        // A bad or null property name is caught here, so the remaining names are
                        // still read.
                        try
                        {
                            Type t = p_objMetaDataProperties.GetType();
                            if (t.GetProperty(strpropertyName) != null)
                            {
                                // The value text depends on the current culture for dates and
                                // numbers.
                                String sMessagePropertyValue = Convert.ToString(t.GetProperty(strpropertyName).GetValue(p_objMetaDataProperties, null));
                                if (!String.IsNullOrEmpty(sMessagePropertyValue))
                                    strHashMail += sMessagePropertyValue;
                            }
                        }
                        catch (Exception ex)
                        {
                            m_objLogFile.LogError("HashCodeCalculator", "GetDocumentSHA1HashCode : While reading property in default case : property is :" + strpropertyName, ex);
                        }
                    }
                    catch (Exception ex)
                    {
                        m_objLogFile.LogError("HashCodeCalculator", "GetDocumentSHA1HashCode in For each ", ex);
                        continue;
                    }

                }
                // Produces a 40-character uppercase hex SHA1 digest of the concatenated values.
                strHashMail = CreateSHA1Hash(strHashMail);
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError("HashCodeCalculator", "GetDocumentSHA1HashCode in main", ex);
            }
            return strHashMail;
        }

        /// <summary>
        /// Get a the SHA1 hash for the message from a value of predefined unique fields for Mail Class.
        /// </summary>
        /// <param name="p_objMail">Mail Object</param>
        /// <returns>Primary key code as string</returns>
        internal string getMailSHA1HashCode(Mail p_objMail)
        {
            // Builds the same comma-joined line as the fixed-field getMailHashCode. The body
            // digest inside it is still MD5 (32 characters); only the outer hash is SHA1. Keys
            // from this method therefore differ from an all-SHA1 scheme, and stored keys depend on
            // this mix.
            string strSubject = string.Empty;
            string strFromEmail = string.Empty;
            string strMailDate = null;
            string strMailAttachmentsName = string.Empty;
            string strMessageBody = string.Empty;
            string strMailData = string.Empty;
            try
            {
                //data definition for uniqueness of Mail messages

                //Bug 05796 - Null Argument exception when procesing certain email messages.
                if (string.IsNullOrEmpty(p_objMail.Subject))
                {
                    // An empty subject keeps its field slot as an empty string.
                    strSubject = "";
                }
                else
                {
                    strSubject = p_objMail.Subject;
                    strSubject = strSubject.Trim();
                    strSubject = strSubject.Replace("'", "''");
                }

                if (string.IsNullOrEmpty(p_objMail.SenderEmailAddress))
                {
                    strFromEmail = "";
                }
                else
                {
                    // The sender's quotes are doubled here, and it is trimmed at the join.
                    strFromEmail = p_objMail.SenderEmailAddress;
                    strFromEmail = strFromEmail.Replace("'", "''");
                }

                // The received time is passed in createDateTime's day, month, second, minute,
                // hour, year order.
                strMailDate = createDateTime(p_objMail.ReceivedDateTime.Day, p_objMail.ReceivedDateTime.Month, p_objMail.ReceivedDateTime.Second, p_objMail.ReceivedDateTime.Minute, p_objMail.ReceivedDateTime.Hour, p_objMail.ReceivedDateTime.Year);

                //compute variable length columln name
                if (p_objMail.Attachments != null)
                {
                    for (int iCount = 0; iCount < p_objMail.Attachments.Count; iCount++)
                    {
                        // The names are joined with '-', and all trailing dashes are trimmed next.
                        strMailAttachmentsName = strMailAttachmentsName + ((Attachment)p_objMail.Attachments[iCount]).FileName + "-";
                    }
                }
                strMailAttachmentsName = strMailAttachmentsName.TrimEnd('-');
                // Layout: sender,subject,date,AttachmentCount,names, with the body digest appended
                // right after the names.
                strMailData = strFromEmail.Trim()
                                    + ","
                                    + strSubject.Trim()
                                    + ","
                                    + strMailDate.Trim()
                                    + ","
                                    + p_objMail.AttachmentCount
                                    + ","
                                    + strMailAttachmentsName.Trim();

                // The body is chosen by null checks in the order HTML, Body, RTF, BodyPrefix, and
                // its MD5 digest is appended.
                if (p_objMail.HTMLBody != null)
                {
                    strMessageBody = p_objMail.HTMLBody.Trim();
                    strMailData = strMailData + createMD5Hash(strMessageBody);
                    strMessageBody = null;
                }
                else if (p_objMail.Body != null)
                {
                    strMessageBody = p_objMail.Body.Trim();
                    strMailData = strMailData + createMD5Hash(strMessageBody);
                    strMessageBody = null;
                }
                else if (p_objMail.RTFBody != null)
                {
                    strMessageBody = p_objMail.RTFBody.Trim();
                    strMailData = strMailData + createMD5Hash(strMessageBody);
                    strMessageBody = null;
                }
                else if (p_objMail.BodyPrefix != null)
                {
                    strMessageBody = p_objMail.BodyPrefix.Trim();
                    strMailData = strMailData + createMD5Hash(strMessageBody);
                    strMessageBody = null;
                }

                // Only this final step uses SHA1, over text that already contains a 32-character
                // MD5 body digest.
                strMailData = CreateSHA1Hash(strMailData);
            }
            catch (Exception ex)
            {
                // The log label reads getMailHashCode. On error the empty initial value is
                // returned unhashed.
                m_objLogFile.LogError("HashCodeCalculator", "getMailHashCode", ex);
            }
            finally
            {
                strSubject = null;
                strFromEmail = null;
                strMailDate = null;
                strMailAttachmentsName = null;
                strMessageBody = null;
            }
            return strMailData;
        }
        /// <summary>
        ///  Get a the SHA1 hash for the message from a value of predefined unique fields for MetaDataProperties Class (Document).
        /// </summary>
        /// <param name="p_objMetaDataProperties">MetaDataProperties Object</param>
        /// <returns>Primary key code as string</returns>
        internal string GetDocumentSHA1HashCode(MetaDataProperties p_objMetaDataProperties)
        {
            // Hashes GetBasicProperty's comma-joined metadata with SHA1. If that method failed,
            // the SHA1 of empty text is returned, the same for every such document.
            string strDocumentData = string.Empty;
            try
            {

                strDocumentData = GetBasicProperty(p_objMetaDataProperties);
                // Yields 40 uppercase hex characters.
                strDocumentData = CreateSHA1Hash(strDocumentData);
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError("HashCodeCalculator", "GetDocumentSHA1HashCode", ex);
            }
            finally
            {
            }
            return strDocumentData;
        }
        /// <summary>
        ///  Get the unique key data from predefined unique fields for ContactItem Class.
        /// </summary>
        /// <param name="p_objContact">ContactItem Object</param>
        /// <returns>Concatenated key data as string</returns>
        internal string getContactHashCode(ContactItem p_objContact)
        {
            // Returns a plain comparison key for a contact, not a digest, so its length grows with
            // the field values.
            string strContactFullName = "";
            string strContactEmail = "";
            string strContactFile_As = "";
            string strContactData = "";
            try
            {

                //Bug 05796 - Null Argument exception when procesing certain email messages.
                if (string.IsNullOrEmpty(p_objContact.FullName))
                {
                    strContactFullName = "";
                }
                else
                {
                    // The full name has its single quotes doubled; trimming happens only at the
                    // join.
                    strContactFullName = p_objContact.FullName;
                    strContactFullName = strContactFullName.Replace("'", "''");
                }

                if (string.IsNullOrEmpty(p_objContact.Email1Address))
                {
                    strContactEmail = "";
                }
                else
                {
                    // Only Email1Address takes part, so contacts that differ only in other email
                    // fields get the same key.
                    strContactEmail = p_objContact.Email1Address;
                    strContactEmail = strContactEmail.Replace("'", "''");
                }
                if (string.IsNullOrEmpty(p_objContact.FileAs))
                {
                    strContactFile_As = "";
                }
                else
                {
                    // FileAs gets the same quote doubling and is trimmed at the join.
                    strContactFile_As = p_objContact.FileAs;
                    strContactFile_As = strContactFile_As.Replace("'", "''");
                }
                // Layout: fullname,email,fileas. A FileAs such as "Lee, Ann" keeps its own comma,
                // so the key "Ann Lee,,Lee, Ann" cannot be split back into fields by commas.
                strContactData = strContactFullName.Trim()
                                    + ","
                                    + strContactEmail.Trim()
                                    + ","
                                    + strContactFile_As.Trim();
            }
            catch (Exception ex)
            {
                // The key is assigned last, so any error returns an empty string.
                m_objLogFile.LogError("HashCodeCalculator", "getContactHashCode", ex);
            }
            return strContactData;
        }

        /// <summary>
        ///  Get the unique key data from predefined unique fields for AppointmentItem Class.
        /// </summary>
        /// <param name="p_objCalender">AppointmentItem Object</param>
        /// <returns>Concatenated key data as string</returns>
        internal string getCalenderHashCode(AppointmentItem p_objCalender)
        {
            // Plain key for an appointment: location, start time to the second, and subject. It is
            // unrelated to the hashed appointment keys above.
            string strCalenderSubject = null;
            string strCalenderLocation = null;
            string strAnsiStartDate = "";
            string strCalenderData = "";
            try
            {

                //Bug 05796 - Null Argument exception when procesing certain email messages.
                if (string.IsNullOrEmpty(p_objCalender.Subject))
                {
                    strCalenderSubject = "";
                }
                else
                {
                    strCalenderSubject = p_objCalender.Subject;
                    strCalenderSubject = strCalenderSubject.Trim();
                    // The subject is trimmed and has its quotes doubled.
                    strCalenderSubject = strCalenderSubject.Replace("'", "''");
                }

                if (string.IsNullOrEmpty(p_objCalender.Location))
                {
                    strCalenderLocation = "";
                }
                else
                {
                    strCalenderLocation = p_objCalender.Location;
                    // The location is not trimmed, here or at the join, so leading or trailing
                    // spaces stay part of the key.
                    strCalenderLocation = strCalenderLocation.Replace("'", "''");
                }
                DateTime date = p_objCalender.Start;
                // ANSIDateFormat takes year, month, day, hour, minute, second in that order and
                // writes the seconds as given, with no adjustment. Passing false keeps the time
                // part.
                strAnsiStartDate = ANSIDateFormat(date.Year, date.Month, date.Day, date.Hour, date.Minute, date.Second, false);

                // Layout: location,start,subject.
                strCalenderData = strCalenderLocation + "," + strAnsiStartDate + "," + strCalenderSubject.Trim();
            }
            catch (Exception ex)
            {
                // On error the method returns the empty initial key.
                m_objLogFile.LogError("HashCodeCalculator", "getCalenderHashCode", ex);
            }
            return strCalenderData;
        }
        /// <summary>
        ///  Get the unique key data from predefined unique fields for JournalItem Class.
        /// </summary>
        /// <param name="p_objJournal">JournalItem Object</param>
        /// <returns>Concatenated key data as string</returns>
        internal string getJournalHashCode(JournalItem p_objJournal)
        {
            // Plain key for a journal entry: subject, type and start time.
            string strJournalSubject = "";
            string strJournalType = "";
            string strAnsiStartDate = "";
            string strJournalData = "";
            try
            {
                //Bug 05796 - Null Argument exception when procesing certain email messages.
                if (string.IsNullOrEmpty(p_objJournal.Subject))
                {
                    strJournalSubject = "";
                }
                else
                {
                    strJournalSubject = p_objJournal.Subject;
                    // Only the subject has its quotes doubled; the type is used as it is apart
                    // from trimming at the join.
                    strJournalSubject = strJournalSubject.Replace("'", "''");
                }

                if (string.IsNullOrEmpty(p_objJournal.Type))
                {
                    strJournalType = "";
                }
                else
                {
                    strJournalType = p_objJournal.Type;
                }

                DateTime date1 = p_objJournal.Start.AddSeconds(0);

                // The start time is formatted with the time included, seconds padded to two
                // digits.
                strAnsiStartDate = ANSIDateFormat(date1.Year, date1.Month, date1.Day, date1.Hour, date1.Minute, date1.Second, false);
                // Layout: subject,type,start, with the subject and type trimmed. For example
                // "Call,Phone call,<start>".
                strJournalData = strJournalSubject.Trim()
                                    + ","
                                    + strJournalType.Trim()
                                    + ","
                                    + strAnsiStartDate;
            }
            catch (Exception ex)
            {
                // On error the empty initial key is returned.
                m_objLogFile.LogError("HashCodeCalculator", "getJournalHashCode", ex);
            }
            return strJournalData;
        }

        /// <summary>
        ///  Get the unique key data from predefined unique fields for TaskItem Class.
        /// </summary>
        /// <param name="p_objTask">TaskItem Object</param>
        /// <returns>Concatenated key data as string</returns>
        internal string getTaskHashCode(TaskItem p_objTask)
        {
            // Plain key for a task: subject, categories, owner and start date with time.
            string strTaskSubject = "";
            string strTaskCatagories = "";
            string strTaskOwner = "";
            string strAnsiStartDate = "";
            string strTaskData = "";
            try
            {
                //Bug 05796 - Null Argument exception when procesing certain email messages.
                if (string.IsNullOrEmpty(p_objTask.Subject))
                {
                    strTaskSubject = "";
                }
                else
                {
                    strTaskSubject = p_objTask.Subject;
                    // Single quotes are doubled in the subject only.
                    strTaskSubject = strTaskSubject.Replace("'", "''");
                }

                if (string.IsNullOrEmpty(p_objTask.Categories))
                {
                    strTaskCatagories = "";
                }
                else
                {
                    // Categories and owner are used as read, and trimmed only when joined.
                    strTaskCatagories = p_objTask.Categories;
                }
                if (string.IsNullOrEmpty(p_objTask.Owner))
                {
                    strTaskOwner = "";
                }
                else
                {
                    strTaskOwner = p_objTask.Owner;
                }

                DateTime date1 = p_objTask.StartDate.AddSeconds(0);


                // StartDate is formatted with hour, minute and second, each padded to two digits.
                strAnsiStartDate = ANSIDateFormat(date1.Year, date1.Month, date1.Day, date1.Hour, date1.Minute, date1.Second, false);

                // Layout: subject,categories,owner,start. A Categories value that contains commas
                // adds extra comma-separated parts to the key.
                strTaskData = strTaskSubject.Trim()
                                    + ","
                                    + strTaskCatagories.Trim()
                                    + ","
                                    + strTaskOwner.Trim()
                                    + ","
                                    + strAnsiStartDate;
            }
            catch (Exception ex)
            {
                // Any error returns the empty initial key.
                m_objLogFile.LogError("HashCodeCalculator", "getTaskHashCode", ex);
            }
            return strTaskData;
        }

        /// <summary>
        ///  Get the unique key data from predefined unique fields for NoteItem Class.
        /// </summary>
        /// <param name="p_objNote">NoteItem Object</param>
        /// <returns>Concatenated key data as string</returns>
        internal string getNoteHashCode(NoteItem p_objNote)
        {
            // Plain key for a note: a timestamp built from ReceivedTime with the seconds raised by
            // one, then a comma and the subject.
            int iDay = 0;
            int iMonth = 0;
            int iMin = 0;
            int iSec = 0;
            int iMinus = 0;
            int iPlus = 0;
            int iHr = 0;

            string strMin = "";
            string strMin2 = "";
            string strMin3 = "";
            string strMin4 = "";
            string strMin5 = "";
            string strMin5a = "";
            string strDateStart = "";
            string strDateEnd = "";
            string strNoteSubject = "";
            string strNoteData = "";

            StringBuilder output = new StringBuilder(100);
            StringBuilder output2 = new StringBuilder(100);
            try
            {
                //Bug 05796 - Null Argument exception when procesing certain email messages.
                if (string.IsNullOrEmpty(p_objNote.Subject))
                {
                    strNoteSubject = "";
                }
                else
                {
                    strNoteSubject = p_objNote.Subject;
                    // The subject has its quotes doubled and is trimmed at the join.
                    strNoteSubject = strNoteSubject.Replace("'", "''");
                }

                // The time components are read once, and each is padded to two digits below.
                iDay = p_objNote.ReceivedTime.Day;
                iMonth = p_objNote.ReceivedTime.Month;
                iMin = p_objNote.ReceivedTime.Minute;
                iSec = p_objNote.ReceivedTime.Second;

                iHr = p_objNote.ReceivedTime.Hour;
                // A value under 10 gets a leading zero, so hour 7 becomes "07"; the minute and
                // other fields follow the same rule.
                if (iHr < 10)
                {

                    strMin3 = "0" + iHr.ToString();

                }
                else
                {
                    strMin3 = "" + iHr.ToString();
                }
                if (iMin < 10)
                {

                    strMin4 = "0" + iMin.ToString();

                }
                else
                {
                    strMin4 = "" + iMin.ToString();
                }
                if (iSec > 0)
                {
                    iMinus = iSec - 1;
                    if (iMinus < 10)
                    {

                        strMin = "0" + iMinus.ToString();

                    }
                    else
                    {
                        strMin = "" + iMinus.ToString();
                    }
                }
                else
                {
                    iMinus = iSec;
                    strMin = "0" + iMinus.ToString();

                }
                // For seconds below 59, the value one higher is padded into strMin2. Seconds 8
                // become "09", and seconds 9 become "10".
                if (iSec < 59)
                {
                    iPlus = iSec + 1;
                    if (iPlus < 10)
                    {

                        strMin2 = "0" + iPlus.ToString();

                    }
                    else
                    {
                        strMin2 = "" + iPlus.ToString();
                    }
                }
                else
                {
                    iMinus = iSec;
                    strMin2 = "0" + iPlus.ToString();
                }

                // Day and month are padded the same way, so month 4 becomes "04".
                if (iDay < 10)
                {
                    strMin5 = "0" + iDay.ToString();
                }
                else
                {
                    strMin5 = "" + iDay.ToString();
                }
                if (iMonth < 10)
                {
                    strMin5a = "0" + iMonth.ToString();
                }
                else
                {
                    strMin5a = "" + iMonth.ToString();
                }

                output.AppendFormat("{0}-{1}-{2} {3}:{4}:{5}", p_objNote.ReceivedTime.Year, strMin5a, strMin5, strMin3, strMin4, strMin);

                // This builder uses strMin2, the raised seconds, and it is the only stamp that
                // reaches the returned key. The year is written unpadded.
                output2.AppendFormat("{0}-{1}-{2} {3}:{4}:{5}", p_objNote.ReceivedTime.Year, strMin5a, strMin5, strMin3, strMin4, strMin2);

                strDateStart = output.ToString();
                strDateEnd = output2.ToString();

                // Concatenating the StringBuilder calls its ToString. For hour 7, minute 5, second
                // 30 and subject "Memo", the key ends in "07:05:31,Memo".
                strNoteData = output2 + "," + strNoteSubject.Trim();
            }
            catch (Exception ex)
            {
                // After logging, the method returns the empty initial key.
                m_objLogFile.LogError("HashCodeCalculator", "getNoteHashCode", ex);
            }
            return strNoteData;
        }
        /// <summary>
        /// Create a dateTime in a string.
        /// </summary>
        /// <param name="p_iDay">Day</param>
        /// <param name="p_iMonth">Month</param>
        /// <param name="p_iSec">Seconds</param>
        /// <param name="p_iMin">Minutes</param>
        /// <param name="p_iHr">Hours</param>
        /// <param name="p_iYear">Year</param>
        /// <returns>string of date time or empty string on error</returns>
        private string createDateTime(int p_iDay, int p_iMonth, int p_iSec, int p_iMin, int p_iHr, int p_iYear)
        {
            // Formats a timestamp as year-MM-dd HH:mm:ss. Callers must pass day, month, second,
            // minute, hour, year in exactly this order, since swapping two ints still compiles but
            // changes every key built from it.
            int iDay = 0;
            int iMonth = 0;
            int iMin = 0;
            int iSec = 0;
            int iMinus = 0;
            int iHr = 0;
            string strMin = "";
            string strMin2 = "";
            string strMin3 = "";
            string strDay = "";
            string strMonth = "";
            string strYear;
            string strResult3 = "";

            try
            {
                iDay = p_iDay;
                iMonth = p_iMonth;

                iSec = p_iSec;
                iMin = p_iMin;
                iHr = p_iHr;
                // The year is written as given, without padding, so a year below 1000 gives fewer
                // than four digits.
                strYear = p_iYear.ToString();

                // Positive seconds are padded to two digits: 7 becomes "07" and 42 stays "42".
                if (iSec > 0)
                {
                    iMinus = iSec;
                    if (iMinus < 10)
                    {

                        strMin = "0" + iMinus.ToString();

                    }
                    else
                    {
                        strMin = "" + iMinus.ToString();
                    }
                }
                else
                {
                    iMinus = iSec;
                    if (iMin > 0)
                    {
                        iMin = iMin - 1;
                    }
                    strMin = "0" + iMinus.ToString();

                }
                // The minute, after the step above, is padded to two digits: 5 becomes "05".
                if (iMin < 10)
                {

                    strMin2 = "0" + iMin.ToString();

                }
                else
                {
                    strMin2 = "" + iMin.ToString();
                }
                // The hour is padded the same way, so midnight is "00".
                if (iHr < 10)
                {

                    strMin3 = "0" + iHr.ToString();

                }
                else
                {
                    strMin3 = "" + iHr.ToString();
                }
                // The day and the month below are padded to two digits, so day 3 and month 4 give
                // "-04-03".
                if (iDay < 10)
                {
                    strDay = "0" + iDay.ToString();
                }
                else
                {
                    strDay = "" + iDay.ToString();
                }
                if (iMonth < 10)
                {
                    strMonth = "0" + iMonth.ToString();
                }
                else
                {
                    strMonth = "" + iMonth.ToString();
                }
                StringBuilder output = new StringBuilder(100);
                // Assembles the parts. Hour 9, minute 5 and second 7 give the time part
                // "09:05:07".
                output.AppendFormat("{0}-{1}-{2} {3}:{4}:{5}", strYear, strMonth, strDay, strMin3, strMin2, strMin);
                strResult3 = output.ToString();

            }
            catch (Exception ex)
            {
                // On error the empty initial value is returned, and the callers' Trim calls still
                // succeed on it.
                m_objLogFile.LogError("HashCodeCalculator", "createDateTime", ex);
            }
            return strResult3;
        }

        /// <summary>
        /// Create a MD5 hash in a string.
        /// </summary>
        /// <param name="input">String on which you want to apply MD5 hash.</param>
        /// <returns>string of applying MD5 hash or empty string on error</returns>
        private string createMD5Hash(string input)
        {
            // Turns text into an uppercase hex MD5 digest. All digest paths in this class end here
            // or in CreateSHA1Hash.
            StringBuilder sb = new StringBuilder();
            try
            {
                MD5 md5Hash = MD5.Create();
                // Encoding.ASCII turns every non-ASCII character into '?', so only the ASCII form
                // of the text reaches the hash. A null input throws ArgumentNullException, which
                // the catch below turns into an empty return.
                byte[] data = Encoding.ASCII.GetBytes(input);
                byte[] hashBytes = md5Hash.ComputeHash(data);

                // Each byte becomes two uppercase hex digits, for example 10 as "0A" and 255 as
                // "FF". MD5's 16 bytes therefore give 32 characters.
                for (int i = 0; i < hashBytes.Length; i++)
                {
                    sb.Append(hashBytes[i].ToString("X2"));
                }
            }
            catch (Exception ex)
            {
                // The builder is still empty if hashing failed, so the caller receives an empty
                // string.
                m_objLogFile.LogError("HashCodeCalculator", "createMD5Hash", ex);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Create a SHA1 hash in a string.
        /// </summary>
        /// <param name="input">String on which you want to apply SHA1 hash.</param>
        /// <returns>string of applying SHA1 hash or empty string on error</returns>
        private string CreateSHA1Hash(string input)
        {
            // Same scheme as createMD5Hash, but with SHA1, whose 20 bytes give 40 hex characters.
            StringBuilder sb = null;
            SHA1 sha1Hash = null;
            byte[] data = null;
            byte[] hashBytes = null;

            try
            {
                // The builder is created first inside the try, so it already exists when a later
                // step fails and the return below still has an object to read.
                sb = new StringBuilder();
                sha1Hash = SHA1.Create();
                // Non-ASCII characters become '?' before hashing, and a null input throws; the
                // exception is caught below.
                data = Encoding.ASCII.GetBytes(input);
                hashBytes = sha1Hash.ComputeHash(data);

                // Each of the 20 bytes is written as two uppercase hex digits.
                for (int i = 0; i < hashBytes.Length; i++)
                {
                    sb.Append(hashBytes[i].ToString("X2"));
                }
            }
            catch (Exception ex)
            {
                // The digest is logged as failed, and whatever the builder holds, normally
                // nothing, is returned.
                m_objLogFile.LogError("HashCodeCalculator", "CreateSHA1Hash", ex);
            }
            return sb.ToString();
        }
        /// <summary>
        /// Return ANSI Date
        /// </summary>
        /// <param name="p_iYear">Year</param>
        /// <param name="p_iMonth">Month</param>
        /// <param name="p_iDay">Day</param>
        /// <param name="p_iHr">Hr</param>
        /// <param name="p_iMin">Min</param>
        /// <param name="p_iSec">Sec</param>
        /// <param name="OnlyDate">OnlyDate</param>
        /// <returns>ANSI Date </returns>
        private string ANSIDateFormat(int p_iYear, int p_iMonth, int p_iDay, int p_iHr, int p_iMin, int p_iSec, bool OnlyDate)
        {
            // Formats a timestamp from year, month, day, hour, minute, second, an argument order
            // that differs from createDateTime. Unlike createDateTime, it writes every part
            // exactly as given, with no adjustment.
            int iDay = 0;
            int iMonth = 0;
            int iMin = 0;
            int iSec = 0;
            int iHr = 0;
            string strMin = "";
            string strMin2 = "";
            string strMin3 = "";
            string strDay = "";
            string strMonth = "";
            string strYear;
            string strResult3 = "";

            try
            {
                iMonth = p_iMonth;
                iDay = p_iDay;
                iHr = p_iHr;
                iMin = p_iMin;
                iSec = p_iSec;
                // The year is written as given and not padded.
                strYear = p_iYear.ToString();

                // Month, day, hour, minute and second are each padded to two digits when below 10,
                // so 4 becomes "04".
                if (iMonth < 10)
                {
                    strMonth = "0" + iMonth.ToString();
                }
                else
                {
                    strMonth = "" + iMonth.ToString();
                }

                if (iDay < 10)
                {
                    strDay = "0" + iDay.ToString();
                }
                else
                {
                    strDay = "" + iDay.ToString();
                }
                if (iHr < 10)
                {

                    strMin3 = "0" + iHr.ToString();

                }
                else
                {
                    strMin3 = "" + iHr.ToString();
                }

                if (iMin < 10)
                {

                    strMin2 = "0" + iMin.ToString();

                }
                else
                {
                    strMin2 = "" + iMin.ToString();
                }
                // The seconds are padded as they are; 0 becomes "00".
                if (iSec < 10)
                {
                    strMin = "0" + iSec.ToString();

                }
                else
                {
                    strMin = "" + iSec.ToString();
                }
                StringBuilder output = new StringBuilder(100);
                // OnlyDate drops the time part and leaves year-MM-dd. Every caller in this class
                // passes false and so receives the full year-MM-dd HH:mm:ss form.
                if (OnlyDate)
                {
                    output.AppendFormat("{0}-{1}-{2}", strYear, strMonth, strDay);
                }
                else
                {
                    // With hour 14, minute 3 and second 9, the time part reads "14:03:09".
                    output.AppendFormat("{0}-{1}-{2} {3}:{4}:{5}", strYear, strMonth, strDay, strMin3, strMin2, strMin);
                }
                strResult3 = output.ToString();

            }
            catch (Exception ex)
            {
                // On error the empty initial result is returned, and the plain-key callers join it
                // as an empty field.
                m_objLogFile.LogError("HashCodeCalculator", "ANSIDateFormat", ex);
            }
            return strResult3;
        }
    }
}

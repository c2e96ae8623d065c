/*
 * Turns a mail item into the NormalMailViewDetails that the preview pane renders, and answers the
 * pane's later requests. InitViewDetails picks one body in the order HTML, RTF, plain body, then
 * body prefix. It adds the sender, recipients, subject, folder and date headers, each with its own
 * highlight tokens, then the attachment names and, when enabled, the tag list. GetToken and
 * CheckIfTokenAlreadyExists merge the body highlight tokens without duplicates. The two
 * MailControl_Event methods later fetch an attachment's bytes or a tag's description through the
 * m_OnRequestItem and m_OnRequestTagDescription callbacks, and errors are logged rather than
 * thrown.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using TORTEZA.SysMessagingItems;
using SelriVel.UI.MailPreview;
using System.Windows.Forms;

namespace GalneVan.Widgets.BriroNex.TabPages.Presenter
{
    class NormalMailViewPresenter : MailViewPresenter
    {
         /// <summary>
         /// Replaced in the constructor by the runtime type name, so a subclass logs under its own
         /// name; the literal is used only if that assignment fails.
         /// </summary>
         private string CLASS_NAME = "NormalMailViewPresenter";
        /// <summary>
        /// Name given to an attachment that has neither a FileName nor a DisplayName;
        /// AddAttachments writes it back onto the attachment itself.
        /// </summary>
        private string m_defaultFileName = "Untitled";
        public NormalMailViewPresenter()
        {
            try
            {
                this.CLASS_NAME = Convert.ToString(this.GetType().Name);
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "Constructor", ex);
            }
        }

        /// <summary>
        /// Returns null when the argument is not a Mail. Once the details object exists, an
        /// exception in a later step is logged and the partly filled details are still returned, so
        /// callers may get details without some headers or attachments.
        /// </summary>
        internal override object InitViewDetails(object p_objectToView)
        {
            NormalMailViewDetails viewDetails = null;
            ArrayList attachmentList = null;
            string strBody = null;
            Mail mailItem = null;
            Dictionary<string, HighlightTokens[]> highlightTokens = null;

            try
            {


                if (false == (p_objectToView is Mail))
                {
                    return viewDetails;
                }

                mailItem = (Mail)p_objectToView;
                if (null == (object)mailItem)
                {
                    return viewDetails;
                }

                viewDetails = new NormalMailViewDetails();
                strBody = string.Empty;


                // Each later body source runs only while strBody is still empty, so at most one
                // body is added. The HTML body is added with no highlight tokens, unlike the RTF
                // and text bodies.
                strBody = ProcessHTMLBody(mailItem);

                // Fetched once and reused by every body branch; GetToken accepts a null result and
                // then returns an empty array.
                highlightTokens = m_OnGetHighlightTokens();
                if (false == string.IsNullOrEmpty(strBody))
                {
                    viewDetails.AddBodyDetails(strBody, MailControl.BodyType.HTML, null);

                }

                if ((false == string.IsNullOrEmpty(mailItem.RTFBody)) && (true == string.IsNullOrEmpty(strBody)))
                {
                    // The RTF is loaded into a throwaway RichTextBox only to test whether it
                    // renders any visible text; RTF markup that shows no text is skipped so the
                    // plain body can be used instead.
                    using (RichTextBox richTextBox = new RichTextBox())
                    {
                        richTextBox.Rtf = mailItem.RTFBody;
                        if (false == string.IsNullOrEmpty(richTextBox.Text))
                        {
                            strBody = mailItem.RTFBody;
                            viewDetails.AddBodyDetails(strBody, MailControl.BodyType.RTF, GetToken(highlightTokens, "Body"));
                        }
                    }
                }

                if ((false == string.IsNullOrEmpty(mailItem.Body)) && (true == string.IsNullOrEmpty(strBody)))
                {
                    strBody = mailItem.Body;
                    viewDetails.AddBodyDetails(strBody, MailControl.BodyType.NORMAL, GetToken(highlightTokens, "Body"));
                }
                if ((false == string.IsNullOrEmpty(mailItem.BodyPrefix)) && (true == string.IsNullOrEmpty(strBody)))
                {
                    strBody = mailItem.BodyPrefix;
                    viewDetails.AddBodyDetails(strBody, MailControl.BodyType.NORMAL, GetToken(highlightTokens, "Body"));
                }
                // When there is no address the sender name is shown, but tokens are still
                // requested for the SenderEmailAddress field.
                string from = mailItem.SenderEmailAddress;
                if (true == string.IsNullOrEmpty(from))
                {
                    from = mailItem.SenderName;
                }
                
                // From here on strBody holds the current header value, not the body.
                strBody = from;

                viewDetails.AddHeaderDetails(MailControl.AttributeName.FROM, strBody, m_onGetHighlightingTokesForField("SenderEmailAddress", strBody));

                strBody = mailItem.To;
                viewDetails.AddHeaderDetails(MailControl.AttributeName.TO, strBody, m_onGetHighlightingTokesForField("To", strBody));

                strBody = mailItem.CC;
                viewDetails.AddHeaderDetails(MailControl.AttributeName.CC, strBody, m_onGetHighlightingTokesForField("CC", strBody));

                strBody = mailItem.BCC;
                viewDetails.AddHeaderDetails(MailControl.AttributeName.BCC, strBody, m_onGetHighlightingTokesForField("BCC", strBody));

                strBody = mailItem.Subject;
                viewDetails.AddHeaderDetails(MailControl.AttributeName.SUBJECT, strBody, m_onGetHighlightingTokesForField("Subject", strBody));

                strBody = mailItem.FolderPath;

                viewDetails.AddHeaderDetails(MailControl.AttributeName.FOLDERPATH, strBody, m_onGetHighlightingTokesForField("FolderPath", strBody));

                // DateTime.MinValue marks an unset sent time; the received time is then shown
                // under the same SENTON header and highlighted as SentOn, formatted with the
                // default ToString.
                if (mailItem.SentOn != DateTime.MinValue)
                {
                    strBody = mailItem.SentOn.ToString();
                }
                else
                {
                    strBody = mailItem.ReceivedDateTime.ToString();
                }
                viewDetails.AddHeaderDetails(MailControl.AttributeName.SENT_DATE, strBody, m_onGetHighlightingTokesForField("SentOn", strBody));
                attachmentList = ((GenericMessageItem)mailItem).Attachments;

                // The attachment step has its own try block, so a failure there is logged without
                // losing the headers already added.
                try
                {
                    AddAttachments(attachmentList, ref viewDetails);

                }
                catch (Exception ex)
                {
                    MainUserControl.LogError(CLASS_NAME, "InitViewDetails error while copying attachments list.", ex);
                }
                finally
                {
                    attachmentList = null;
                }

                // The tag list and the mail ID are copied only when the switch is on and the mail
                // has a tag list; otherwise both stay unset.
                if (MessageClass.ShowTagListInContrl)
                {
                    if (mailItem.m_TagList != null)
                    {
                        viewDetails.m_List = mailItem.m_TagList;
                        viewDetails.m_objMailID = mailItem.m_objMailID;
                    }
                }
                return viewDetails;
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "InitViewDetails", ex);
            }
            finally
            {
                p_objectToView = null;
                mailItem = null;
                attachmentList = null;
            }
            return viewDetails;
        }

        /// <summary>
        /// Builds the token list for one field. Every token stored under the empty key is copied
        /// first as is, then each token under p_tokenName is added unless CheckIfTokenAlreadyExists
        /// finds an equivalent one. Example with equal colour and search mode: the empty key holds
        /// ("invoice", WholeWordOnly), and Body holds ("invoice", StartOfAWord) and ("total",
        /// WholeWordOnly); the result has two tokens. Never returns null.
        /// </summary>
        private HighlightTokens[] GetToken(Dictionary<string, HighlightTokens[]> p_highlightTokens, string p_tokenName)
        {
            List<HighlightTokens> Tokens = new List<HighlightTokens>();
            try
            {
                if (null != p_highlightTokens)
                {
                    // Tokens under the empty key are not compared with each other, so duplicates
                    // among them are kept.
                    if (p_highlightTokens.ContainsKey(""))
                        Tokens.AddRange(p_highlightTokens[""]);
                    if (p_highlightTokens.ContainsKey(p_tokenName))
                    {
                        HighlightTokens[] tokens = p_highlightTokens[p_tokenName];
                        if (null != tokens && tokens.Length > 0)
                        {
                            foreach (HighlightTokens token in tokens)
                            {
                                if (!CheckIfTokenAlreadyExists(Tokens, token))
                                {
                                    Tokens.Add(token);
                                }
                            }
                        }
                    }
                    
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "GetToken", ex);
            }
            finally
            {
                p_highlightTokens = null;
                p_tokenName = null;
            }
            return Tokens.ToArray();
        }

        /// <summary>
        /// Two tokens count as the same when colour, search mode and value match, and their
        /// templates are either equal or the pair StartOfAWord and WholeWordOnly in either order;
        /// any other template pair keeps both. Returns false for a null or empty list or a null
        /// token.
        /// </summary>
        private bool CheckIfTokenAlreadyExists(List<HighlightTokens> Tokens, HighlightTokens token)
        {
            bool tokenExists = false;
            try
            {
                if (null != Tokens && Tokens.Count > 0 && null != token)
                {
                    foreach (HighlightTokens tok in Tokens)
                    {
                        if ((tok.objColor == token.objColor && tok.objSearchMode == token.objSearchMode) && (tok.value == token.value))
                        {
                            if (tok.objRegexTemplate == token.objRegexTemplate)
                            {
                                tokenExists = true;
                                break;
                            }
                            else if ((tok.objRegexTemplate == RegularExpressionTemplate.StartOfAWord && token.objRegexTemplate == RegularExpressionTemplate.WholeWordOnly) || (tok.objRegexTemplate == RegularExpressionTemplate.WholeWordOnly && token.objRegexTemplate == RegularExpressionTemplate.StartOfAWord))
                            {
                                tokenExists = true;
                                break;
                            }

                        }
                    }
                }

            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "CheckIfTokenAlreadyExists", ex);
            }
            return tokenExists;
        }
        /// <summary>
        /// Resolves the selected tag to an Attachment through m_OnRequestItem and returns its
        /// AsArray bytes. An embedded attachment, an unresolved tag, or a result that is not an
        /// Attachment (the cast throws and is logged) all give null.
        /// </summary>
        internal byte[] MailControl_EventGetSelectedAttachmentData(object p_selectedAttachmentTag)
        {
            Attachment objAttachment = null;
            byte[] arrBuffer = null;
            try
            {
                objAttachment = (Attachment)m_OnRequestItem(p_selectedAttachmentTag);
                if (null != objAttachment)
                {
                    if (false == objAttachment.IsEmbeded)
                    {
                        arrBuffer = objAttachment.AsArray;
                    }
                    else
                    {
                        arrBuffer = null;
                    }
                }

            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "MailControl_EventGetSelectedAttachmentData", ex);
            }
            finally
            {
                p_selectedAttachmentTag = null;
                objAttachment = null;
            }
            return arrBuffer;
        }
        /// <summary>
        /// Passes the request straight on; any exception is logged and reported as null, the same
        /// as having no description.
        /// </summary>
        internal Dictionary<String, String> MailControl_EventGetTagDescription(String TagName, Object MailID)
        {
            Dictionary<String, String> result = null;
            try
            {
                result = m_OnRequestTagDescription(TagName, MailID);
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "MailControl_EventGetTagDescription", ex);
                result = null;
            }
            return result;
        }

        /// <summary>
        /// Lists one display name per non-null entry. Each entry has its own try block, so an entry
        /// that is not an Attachment or fails in another way is logged and skipped while the rest
        /// are still listed. The name fallback and the NUL trimming change the Attachment object
        /// itself.
        /// </summary>
        private void AddAttachments(ArrayList p_attachmentsArrayList, ref NormalMailViewDetails p_viewDetails)
        {
            Attachment objAttachment = null;
            try
            {
                if ((null != p_attachmentsArrayList) && (p_attachmentsArrayList.Count > 0))
                {
                    for (int cnt = 0; cnt < p_attachmentsArrayList.Count; cnt++)
                    {
                        try
                        {
                            if (null != p_attachmentsArrayList[cnt])
                            {
                                string fileName = null;

                                objAttachment = (Attachment)p_attachmentsArrayList[cnt];
                                if (true == string.IsNullOrEmpty(objAttachment.FileName))
                                {
                                    if (true == string.IsNullOrEmpty(objAttachment.DisplayName))
                                        objAttachment.FileName = m_defaultFileName;
                                    else
                                        objAttachment.FileName = objAttachment.DisplayName;
                                }
                                // Trailing NUL characters are cut so they do not appear in the
                                // shown name.
                                objAttachment.FileName = objAttachment.FileName.TrimEnd(new char[] { '\0' });

                                // An embedded item is named from its cleaned FileName. Without an
                                // Extension it gains ".eml"; otherwise the Extension is appended
                                // unless the name already ends with it.
                                if (true == objAttachment.IsEmbeded)
                                {
                                    string FileNameWOExt = objAttachment.FileName;

                                    FileNameWOExt = RemoveInvalidCharsFromFileName(FileNameWOExt);
                                    FileNameWOExt = objAttachment.FileName;

                                    FileNameWOExt = RemoveInvalidCharsFromFileName(FileNameWOExt);
                                    if (true == string.IsNullOrEmpty(objAttachment.Extension))
                                    {
                                        fileName = FileNameWOExt + ".eml";
                                    }
                                    else
                                    {
                                        if (true == FileNameWOExt.EndsWith(objAttachment.Extension))
                                        {
                                            fileName = FileNameWOExt;
                                        }
                                        else
                                        {
                                            fileName = FileNameWOExt + objAttachment.Extension;
                                        }
                                    }
                                }
                                else
                                {
                                    // An ordinary file appends its Extension only when FileName
                                    // does not already end with it, and the name is cleaned
                                    // afterwards, so the appended part is cleaned too. Example:
                                    // "report" with ".pdf" gives "report.pdf", and "report.pdf"
                                    // stays as is. EndsWith is case-sensitive here, so
                                    // "REPORT.PDF" with ".pdf" becomes "REPORT.PDF.pdf".
                                    fileName = objAttachment.FileName;
                                    if (false == string.IsNullOrEmpty(objAttachment.Extension))
                                    {
                                        if (false == objAttachment.FileName.EndsWith(objAttachment.Extension))
                                        {
                                            fileName = objAttachment.FileName + objAttachment.Extension;
                                        }
                                    }

                                    fileName = RemoveInvalidCharsFromFileName(fileName);
                                }
                                // Every attachment is listed with the same false flag and an empty
                                // Color, so none is set apart from the others.
                                p_viewDetails.AddAttachmentDetails(fileName, objAttachment.Attachment_ID, false,new System.Drawing.Color());

                                objAttachment = null;
                            }
                        }
                        catch (Exception ex)
                        {
                            MainUserControl.LogError(CLASS_NAME, "AddAttachments, While adding attahments-for", ex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "AddAttachments", ex);
            }
            finally
            {
                p_attachmentsArrayList = null;
            }

        }
    }


}

/*
 * Base presenter for mail views that turns a mail item into files on disk. It decodes a stored
 * HTML byte body with a charset taken from the item's code page or the HTML's meta tag, and picks
 * the best available body: HTML, then RTF reduced to plain text, then plain text. It writes an
 * HTML-only copy of the mail as an EML file, then copies that file into the preview folder with an
 * .mht extension. ConvertEmailItemToEml stores the new EML path on the mail, and SaveHtmlBodyAsMht
 * reads it, so conversion must come first. Failures are logged and show up as null, empty or false
 * results.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.IO;
using TORTEZA.MessagingHelper;
using System.Text;


namespace GalneVan.Widgets.BriroNex.TabPages.Presenter
{
    abstract class MailViewPresenter : ViewPresenter
    {
        /// <summary>
        /// Private, so entries logged by this class's methods carry this name even when called
        /// through a subclass, which keeps its own CLASS_NAME.
        /// </summary>
        private string CLASS_NAME = "MailViewPresenter";

        /// <summary>
        /// Returns the HTML body decoded from ByteArrHtmlBody, or null when the mail is null, has
        /// no bytes or decoding fails. The bytes are first read as UTF-8 only so the meta charset
        /// can be found. They are then decoded again with the encoding getEncodingFromHtmlStr
        /// picks, so a code page of 1252 makes the text read as Windows-1252.
        /// </summary>
        protected string GetHtmlBodyFromByteArr(TORTEZA.SysMessagingItems.Mail objMail)
        {
            string str_HTMLBody = null;
            Encoding objEncoding = null;
            try
            {
                if (objMail != null)
                {
                    if (objMail.ByteArrHtmlBody != null && objMail.ByteArrHtmlBody.Length > 0)
                    {
                        string str = (new UTF8Encoding()).GetString(objMail.ByteArrHtmlBody);

                        objEncoding = getEncodingFromHtmlStr(objMail, str);

                        if (null != objEncoding)
                            str_HTMLBody = objEncoding.GetString(objMail.ByteArrHtmlBody);
                        str = null;
                    }
                }
            }
            catch (Exception objException)
            {
                MainUserControl.LogError(CLASS_NAME, "GetHtmlBody", objException);
            }
            finally
            {
                objMail = null;
                objEncoding = null;
            }

            return str_HTMLBody;
        }

        /// <summary>
        /// A mail code page from 1 to 65535 wins outright. Otherwise the charset from getCharSet is
        /// used, with UTF-8 when it is blank, contains "unicode" or names no known encoding. For
        /// example, code page 0 with "iso-8859-1" gives Latin-1, while "x-bogus" makes GetEncoding
        /// throw ArgumentException and falls back to UTF-8.
        /// </summary>
        private Encoding getEncodingFromHtmlStr(TORTEZA.SysMessagingItems.Mail objMail, string str)
        {
            Encoding objEncoding = null;

            string MetaTagCharSet = getCharSet(str);

            if (objMail.InternetCodepage > 0 && objMail.InternetCodepage <= 65535)
                objEncoding = System.Text.Encoding.GetEncoding(objMail.InternetCodepage);
            else
            {
                if (MetaTagCharSet.Contains("unicode") || MetaTagCharSet.Trim() == "")
                    objEncoding = System.Text.Encoding.GetEncoding("utf-8");
                else
                {
                    try
                    {
                        objEncoding = System.Text.Encoding.GetEncoding(MetaTagCharSet.Trim());
                    }
                    catch (ArgumentException)
                    {
                        objEncoding = System.Text.Encoding.GetEncoding("utf-8");
                    }
                }


            }
            return objEncoding;
        }

        /// <summary>
        /// Replaces each character the platform forbids in file names with an underscore and keeps
        /// the first 250 characters, so "a:b?.txt" becomes "a_b_.txt". A very long name can lose
        /// its extension.
        /// </summary>
        public string RemoveInvalidCharsFromFileName(string filename)
        {
            string newName = filename;
            foreach (char c in System.IO.Path.GetInvalidFileNameChars())
            {
                newName = newName.Replace(c, '_');
            }

            if (newName.Length > 250)
            {
                newName = newName.Substring(0, 250);
            }

            return newName;
        }

        /// <summary>
        /// Builds a preview file for the mail and returns its .mht path, or an empty string when
        /// EML conversion reports failure or an exception is logged.
        /// </summary>
        protected string ProcessHTMLBody(TORTEZA.SysMessagingItems.Mail p_objMail)
        {
            string pStrNewHTMLFilePath = string.Empty;
            string str_HtmlBody = string.Empty;
            TORTEZA.SysMessagingItems.Mail objMail = null;
            try
            {
                // Refreshes HTMLBody from the raw bytes so GetHtmlBody sees decoded text. If
                // decoding fails, HTMLBody becomes null and the RTF or plain body is used instead.
                if (p_objMail.ByteArrHtmlBody != null && p_objMail.ByteArrHtmlBody.Length > 0)
                {
                    p_objMail.HTMLBody = GetHtmlBodyFromByteArr(p_objMail);
                }

                bool HtmlBodyType;
                string BodyMsg = GetHtmlBody(p_objMail, out HtmlBodyType);

                // use highlighting code here
                str_HtmlBody = m_GetHighlightedHtmlBody(BodyMsg);

                // A null result from the highlighter falls back to the unhighlighted body.
                if (str_HtmlBody == null)
                    str_HtmlBody = BodyMsg;

                // Text that came from RTF or the plain body is wrapped in pre tags so its line
                // breaks and spacing survive HTML rendering.
                if (!HtmlBodyType)
                    str_HtmlBody = "<pre>" + str_HtmlBody + "</pre>";

                Encoding objEncoding = getEncodingFromHtmlStr(p_objMail, str_HtmlBody);

                // A separate Mail is filled from the caller's through Clone. Its EML path is
                // cleared so ConvertEmailItemToEml names the output after a new GUID rather than
                // an existing file.
                objMail = new TORTEZA.SysMessagingItems.Mail();
                objMail.Clone(p_objMail);
                objMail.m_strEMLFilePath = null;

                // Only the HTML body is kept, so the generated EML carries the processed HTML and
                // no RTF, plain or raw byte body alongside it.
                if (!string.IsNullOrEmpty(str_HtmlBody))
                {
                    try
                    {
                        objMail.HTMLBody = str_HtmlBody;
                        objMail.RTFBody = null;
                        objMail.Body = null;
                        objMail.BodyPrefix = null;
                        objMail.ByteArrHtmlBody = null;
                    }
                    catch (Exception objException)
                    {
                        MainUserControl.LogError(CLASS_NAME, "ProcessHTMLBody, exception while deleting eml file. EMLFilePath = " + p_objMail.m_strEMLFilePath, objException);
                    }
                }

                // ConvertEmailItemToEml sets objMail's EML path, which SaveHtmlBodyAsMht then
                // reads. The copy is skipped when conversion returns false.
                if (ConvertEmailItemToEml(objMail))
                {
                    pStrNewHTMLFilePath = SaveHtmlBodyAsMht(objMail);
                }
            }
            catch (Exception objException)
            {
                MainUserControl.LogError(CLASS_NAME, "ProcessHTMLBody", objException);
            }
            finally
            {
                objMail = null;
                p_objMail = null;
                str_HtmlBody = null;
            }
            return pStrNewHTMLFilePath;
        }

        /// <summary>
        /// Converts RTF to plain text by loading it into a rich text box and reading its Text. Null
        /// or empty input, or RTF that fails to load, gives null.
        /// </summary>
        internal string GetPlainTextFromRtfScript(string RtfScript)
        {
            string str_PlainText = null;
            try
            {
                if (!string.IsNullOrEmpty(RtfScript))
                {
                    using (Tarro.Windows.Forms.RichTextBox rtb = new Tarro.Windows.Forms.RichTextBox())
                    {
                        rtb.Rtf = RtfScript;
                        str_PlainText = rtb.Text;
                    }
                }
            }
            catch (Exception e)
            {
                MainUserControl.LogError(CLASS_NAME, "GetPlainTextFromRtfScript", e);
            }
            finally
            {
                RtfScript = null;
            }

            return str_PlainText;
        }

        /// <summary>
        /// Picks the body in order of preference: HTMLBody, then RTFBody reduced to plain text,
        /// then Body, moving on whenever the previous choice is null or empty. HtmlBodyType is true
        /// only when HTMLBody was used. For example, an empty HTMLBody with RTF reading "Hello"
        /// returns "Hello" with HtmlBodyType false. A null mail yields null.
        /// </summary>
        private string GetHtmlBody(TORTEZA.SysMessagingItems.Mail p_Mail, out bool HtmlBodyType)
        {
            HtmlBodyType = false;
            string str_Body = null;
            string htmlFile = null;
            try
            {
                if (p_Mail != null)
                {
                    str_Body = null;

                    if (string.IsNullOrEmpty(str_Body))
                    {
                        str_Body = p_Mail.HTMLBody;
                        if (!string.IsNullOrEmpty(p_Mail.HTMLBody))
                        {
                            HtmlBodyType = true;
                        }
                    }
                    if (string.IsNullOrEmpty(str_Body))
                    {
                        str_Body = GetPlainTextFromRtfScript(p_Mail.RTFBody);
                    }
                    if (string.IsNullOrEmpty(str_Body))
                    {
                        str_Body = p_Mail.Body;
                    }
                }
            }
            catch (Exception e)
            {
                MainUserControl.LogError(CLASS_NAME, "GetHtmlBody", e);
            }

            return str_Body;
        }

        /// <summary>
        /// Wraps a non-empty body in html and body tags.
        /// </summary>
        /// <param name="Body">string containing the body of the message</param>
        /// <returns>the body wrapped in html tags, or null for an empty body</returns>
        private string AddHtmlTags(string Body)
        {
            string mifStr = null;

            try
            {
                if (!string.IsNullOrEmpty(Body))
                {
                    mifStr = "<Html><Body>" + Body + "</Body></Html>";
                }
            }
            catch (Exception e)
            {
                MainUserControl.LogError(CLASS_NAME, "AddHtmlTags", e);
            }
            return mifStr;
        }

        /// <summary>
        /// Copies the EML file byte for byte into the preview folder under the same base name with
        /// an .mht extension, so abc.eml becomes abc.mht. If reading or writing fails, File.Copy is
        /// tried instead, and only when that also fails is the first error logged. Body.mht remains
        /// the name only if building the real name throws, and the computed path is returned in
        /// every case.
        /// </summary>
        private string SaveHtmlBodyAsMht(TORTEZA.SysMessagingItems.Mail p_objMail)
        {
            string mhtfile = MessageClass.str_AppFilePreviewPath.TrimEnd('\\') + "\\Body.mht";
            byte[] arrBytes = null;
            try
            {
                mhtfile = Path.Combine(MessageClass.str_AppFilePreviewPath.TrimEnd('\\'), Path.GetFileNameWithoutExtension(p_objMail.m_strEMLFilePath)) + ".mht";
                arrBytes = File.ReadAllBytes(p_objMail.m_strEMLFilePath);
                File.WriteAllBytes(mhtfile, arrBytes);
            }
            catch (Exception e)
            {
                try
                {
                    File.Copy(p_objMail.m_strEMLFilePath, mhtfile);
                }
                catch (Exception)
                {
                    MainUserControl.LogError(CLASS_NAME, "SaveHtmlBodyAsMht[Copy File] ::", e);
                }

            }
            finally
            {
                p_objMail = null;
                arrBytes = null;
            }
            return mhtfile;
        }

        /// <summary>
        /// Writes the mail as an EML file in the destination folder and returns the converter's
        /// flag, or false for a null mail or a logged exception. The file is named after the mail's
        /// existing EML path when there is one, so reconverting replaces that file; otherwise it
        /// gets a new GUID.
        /// </summary>
        protected bool ConvertEmailItemToEml(TORTEZA.SysMessagingItems.Mail p_objMail)
        {
            MailManipulator objMailManipulator = null;
            string OutFileName = string.Empty;
            bool bRetVal = false;
            try
            {
                if (null != p_objMail)
                {
                    string guid = null;
                    if (!String.IsNullOrEmpty(p_objMail.m_strEMLFilePath))
                        guid = Path.GetFileNameWithoutExtension(p_objMail.m_strEMLFilePath);
                    else
                        guid = Guid.NewGuid().ToString();

                    objMailManipulator = new MailManipulator();
                    OutFileName = Path.Combine(MessageClass.str_AppDestinationPath, guid + ".eml");
                    // If the first conversion call throws, it is retried once with an extra false
                    // argument. An exception from the retry goes to the outer handler, and the
                    // path below is then not set.
                    try
                    {
                        bRetVal = objMailManipulator.convertEmailItemToEml(ref p_objMail, OutFileName, MessageClass.str_AppDestinationPath);
                    }
                    catch
                    {
                        bRetVal = objMailManipulator.convertEmailItemToEml(ref p_objMail, OutFileName, MessageClass.str_AppDestinationPath, false);
                    }
                    // The output path is reported and stored on the mail, even when the converter
                    // returned false. The caller sees the new path because it holds the same
                    // object.
                    m_FileCreated(OutFileName);
                    p_objMail.m_strEMLFilePath = OutFileName;
                }
            }
            catch (Exception objException)
            {
                MainUserControl.LogError(CLASS_NAME, "ConvertEmailItemToEml", objException);
            }
            finally
            {
                p_objMail = null;
                objMailManipulator = null;
                OutFileName = null;
            }
            return bRetVal;
        }

    }//eof class
}//eof namespace

/*
 * Supplies a mail item's transport header text and its full MIME text. Both are read from an EML
 * file through Chilkat's Email class, and the inherited ConvertEmailItemToEml creates that file
 * when none exists.
 */
using System;
using Chilkat;
using TORTEZA.SysMessagingItems;
using System.Collections;
using System.IO;
using System.Security.Cryptography;

namespace GalneVan.Widgets.BriroNex.TabPages.Presenter
{
    class MessageHeaderViewPresenter : MailViewPresenter
    {
        /// <summary>
        /// Replaced in the constructor by the runtime type name, which is used for log entries.
        /// </summary>
        private string CLASS_NAME = "MessageHeaderViewPresenter";

        public MessageHeaderViewPresenter()
        {
            try
            {
                CLASS_NAME = Convert.ToString(this.GetType().Name);
            }
            catch (Exception e)
            {
                MainUserControl.LogError(CLASS_NAME, "Constructor", e);
            }
        }

        /// <summary>
        /// Returns the stored TransportMessageHeader when present, else the header of the existing
        /// EML file, else the header of an EML created now. A null argument returns an empty
        /// string. A non-Mail argument makes the cast throw, which is logged and also returns an
        /// empty string.
        /// </summary>
        internal override object InitViewDetails(object p_objectToView)
        {
            string strMessageHeader = string.Empty;
            Email objEmail = null;
            Mail objMail = null;
            try
            {
                objMail = (Mail)p_objectToView;
                if (null != objMail)
                {
                    if (!string.IsNullOrEmpty(objMail.TransportMessageHeader))
                    {
                        strMessageHeader = objMail.TransportMessageHeader;
                    }
                    else if (!string.IsNullOrEmpty(objMail.m_strEMLFilePath) && File.Exists(objMail.m_strEMLFilePath))
                    {
                        objEmail = new Email();
                        objEmail.LoadEml(objMail.m_strEMLFilePath);

                        strMessageHeader = objEmail.Header;
                    }
                    else
                    {

                        // Conversion stores the new file path on objMail, so the load below reads
                        // the file just written.
                        ConvertEmailItemToEml(objMail);
                        objEmail = new Email();
                        objEmail.LoadEml(objMail.m_strEMLFilePath);

                        strMessageHeader = objEmail.Header;
                    }
                }
            }
            catch (Exception objException)
            {
                MainUserControl.LogError(CLASS_NAME, "InitViewDetails", objException);
            }
            finally
            {
                p_objectToView = null;
                objMail = null;
                objEmail = null;
            }
            return strMessageHeader;
        }

        /// <summary>
        /// Returns the complete MIME text, first converting the mail to an EML when its path is
        /// empty or the file is missing. A null mail, or any failure, is logged and yields null.
        /// </summary>
        internal string GetMimeContentByProperty(TORTEZA.SysMessagingItems.Mail p_objMail)
        {
            string strMimeContent = null;
            Chilkat.Email objEmail = null;

            try
            {
                if (p_objMail == null)
                {
                    throw (new Exception("Mail object is null."));
                }

                if (string.IsNullOrEmpty(p_objMail.m_strEMLFilePath) || !File.Exists(p_objMail.m_strEMLFilePath))
                {
                    ConvertEmailItemToEml(p_objMail);
                }
                objEmail = new Chilkat.Email();
                objEmail.LoadEml(p_objMail.m_strEMLFilePath);

                strMimeContent = objEmail.GetMime();
            }
            catch (Exception e)
            {
                MainUserControl.LogError(CLASS_NAME, "GetMimeContentByProperty", e);
            }
            objEmail = null;

            return strMimeContent;
        }
    }//eof class
}//eof namespace

/*
 * Turns a Mail into a property-grid source. InitViewDetails builds a CustomPropertyGridClass with
 * one CustomProperty per mail field, each named, grouped and described by resource strings from
 * ResourceFetcher, and then adds entries for internet header values. Flags are shown as Yes/No
 * text from IsMailDeleted, HasAttachments and IsMailRead, and importance as Low/Normal/High from
 * GetImportanceString. An empty HTMLBody is replaced by decoding ByteArrHtmlBody with an encoding
 * chosen by getEncodingFromHtmlStr. Exceptions are logged, not thrown.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using GalneVan.Tools.SysDataGridView;
using TORTEZA.MailExaminerCommon;
using TORTEZA.SysMessagingItems;

namespace GalneVan.Widgets.BriroNex.TabPages.Presenter
{
    class MailPropertyViewPresenter : ViewPresenter
    {
        /// <summary>
        /// Instance log source name. The constructor sets it to the runtime type name, so a derived
        /// class logs under its own name.
        /// </summary>
        private string CLASS_NAME = "MailPropertyViewPresenter";

        public MailPropertyViewPresenter()
        {
            try
            {
                CLASS_NAME = Convert.ToString(GetType().Name);
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME,"Constructor", ex);
            }
        }

        /// <summary>
        /// Expects a Mail. A null argument returns null; any other type fails the cast, is logged,
        /// and also returns null because the grid has not been created yet.
        /// </summary>
        internal override object InitViewDetails(object p_objectToView)
        {
            Mail objMail =null;
            string Property =""; 
            string Category="";
            string Description="";
            CustomProperty objProperty =null;
            CustomPropertyGridClass objPropertyGridClass =null;
            try
            {
                objMail = (Mail)p_objectToView;
                if (objMail != null)
                {
                       
                    // Created before any field is read, so an exception later on still returns the
                    // entries added up to that point.
                    objPropertyGridClass = new CustomPropertyGridClass();
                    // Each entry takes its display name, category heading and description from
                    // resource keys; only the value comes from the mail.
                    Property = ResourceFetcher.GetString("MAILLIST_PROPERTY_MSGHEADERID");
                    Category =ResourceFetcher.GetString("MAILLIST_PROPERTYCATEGORY_ADDITIONAL_INFO");
                    Description=ResourceFetcher.GetString("MAILLIST_PROPERTYDESCRIPTION_MSGHEADERID");
                    objProperty = new CustomProperty(Property, objMail.InternetMessageID, true, true, Category, Description);
                    objPropertyGridClass.Add(objProperty);

                    Property = ResourceFetcher.GetString("MAILLIST_PROPERTY_MSGCLASS");
                    Category =ResourceFetcher.GetString("MAILLIST_PROPERTYCATEGORY_ADDITIONAL_INFO");
                    Description=ResourceFetcher.GetString("MAILLIST_PROPERTYDESCRIPTION_MSGCLASS");
                    objProperty = new CustomProperty(Property, objMail.MessageClass, true, true, Category, Description);
                    objPropertyGridClass.Add(objProperty);

                    Property = ResourceFetcher.GetString("MAILLIST_PROPERTY_MSGSIZE");
                    Category =ResourceFetcher.GetString("MAILLIST_PROPERTYCATEGORY_ADDITIONAL_INFO");
                    Description=ResourceFetcher.GetString("MAILLIST_PROPERTYDESCRIPTION_MSGSIZE");
                    // Convert.ToString turns the size and, below, the dates into text; date text
                    // follows the current culture.
                    objProperty = new CustomProperty(Property, Convert.ToString(objMail.Size), true, true, Category, Description);
                    objPropertyGridClass.Add(objProperty);

                    Property =ResourceFetcher.GetString("MAILLIST_PROPERTY_MD5");
                    Category =ResourceFetcher.GetString("MAILLIST_PROPERTYCATEGORY_ADDITIONAL_INFO");
                    Description=ResourceFetcher.GetString("MAILLIST_PROPERTYDESCRIPTION_MD5");
                    objProperty = new CustomProperty(Property, objMail.MD5, true, true, Category, Description);
                    objPropertyGridClass.Add(objProperty);

                    // SHA1 is listed only when it is non-empty, while MD5 above is listed even
                    // when empty.
                    if (!string.IsNullOrEmpty(objMail.SHA1))
                    {
                        Property =ResourceFetcher.GetString("MAILLIST_PROPERTY_SHA1");
                        Category =ResourceFetcher.GetString("MAILLIST_PROPERTYCATEGORY_ADDITIONAL_INFO");
                        Description=ResourceFetcher.GetString("MAILLIST_PROPERTYDESCRIPTION_SHA1");
                        objProperty = new CustomProperty(Property, objMail.SHA1, true, true, Category, Description);
                        objPropertyGridClass.Add(objProperty);
                    }

                    Property = ResourceFetcher.GetString("MAILLIST_PROPERTY_RECEIVED");
                    Category =ResourceFetcher.GetString("MAILLIST_PROPERTYCATEGORY_DATES");
                    Description = ResourceFetcher.GetString("MAILLIST_PROPERTYDESCRIPTION_RECEIVED");
                    objProperty = new CustomProperty(Property, Convert.ToString(objMail.ReceivedDateTime), true, true, Category, Description);
                    objPropertyGridClass.Add(objProperty);

                    Property = ResourceFetcher.GetString("MAILLIST_PROPERTY_SENT");
                    Category = ResourceFetcher.GetString("MAILLIST_PROPERTYCATEGORY_DATES");
                    Description = ResourceFetcher.GetString("MAILLIST_PROPERTYDESCRIPTION_SENT");
                    objProperty = new CustomProperty(Property, Convert.ToString(objMail.SentOn), true, true, Category, Description);
                    objPropertyGridClass.Add(objProperty);

                    Property = ResourceFetcher.GetString("MAILLIST_PROPERTY_DELETED");
                    Category =ResourceFetcher.GetString("MAILLIST_PROPERTYCATEGORY_MSGFLAG");
                    Description=ResourceFetcher.GetString("MAILLIST_PROPERTYDESCRIPTION_DELETED");
                    // Each flag entry shows text from a helper: "Yes" or "No", or an empty string
                    // if that helper hit an exception.
                    objProperty = new CustomProperty(Property, IsMailDeleted(objMail), true, true, Category, Description);
                    objPropertyGridClass.Add(objProperty);

                    Property = ResourceFetcher.GetString("MAILLIST_PROPERTY_ENCRYPTED");
                    Category =ResourceFetcher.GetString("MAILLIST_PROPERTYCATEGORY_MSGFLAG");
                    Description=ResourceFetcher.GetString("MAILLIST_PROPERTYDESCRIPTION_ENCRYPTED");
                    // The encrypted flag is always listed with an empty value.
                    objProperty = new CustomProperty(Property, "", true, true, Category, Description);
                    objPropertyGridClass.Add(objProperty);

                    Property =ResourceFetcher.GetString("MAILLIST_PROPERTY_HASATTACHMENT");
                    Category =ResourceFetcher.GetString("MAILLIST_PROPERTYCATEGORY_MSGFLAG");
                    Description=ResourceFetcher.GetString("MAILLIST_PROPERTYDESCRIPTION_HASATTACHMENT");
                    objProperty = new CustomProperty(Property, HasAttachments(objMail), true, true, Category, Description);
                    objPropertyGridClass.Add(objProperty);

                    Property =ResourceFetcher.GetString("MAILLIST_PROPERTY_IMPOERTANCE");
                    Category =ResourceFetcher.GetString("MAILLIST_PROPERTYCATEGORY_MSGFLAG");
                    Description=ResourceFetcher.GetString("MAILLIST_PROPERTYDESCRIPTION_IMPORTANCE");
                    // Values other than 0, 1 and 2 show as an empty string.
                    objProperty = new CustomProperty(Property, GetImportanceString(objMail.Importance), true, true, Category, Description);
                    objPropertyGridClass.Add(objProperty);

                    Property = ResourceFetcher.GetString("MAILLIST_PROPERTY_READ");
                    Category =ResourceFetcher.GetString("MAILLIST_PROPERTYCATEGORY_MSGFLAG");
                    Description=ResourceFetcher.GetString("MAILLIST_PROPERTYDESCRIPTION_READ");
                    // Shown as read when UnRead is not true; see IsMailRead.
                    objProperty = new CustomProperty(Property, IsMailRead(objMail), true, true, Category, Description);
                    objPropertyGridClass.Add(objProperty);

                    Property = ResourceFetcher.GetString("MAILLIST_PROPERTY_TO");
                    Category =ResourceFetcher.GetString("MAILLIST_PROPERTYCATEGORY_RECEPIENTS");
                    Description = ResourceFetcher.GetString("MAILLIST_PROPERTYDESCRIPTION_TO");
                    objProperty = new CustomProperty(Property, objMail.To,  true, true, Category, Description);
                    objPropertyGridClass.Add(objProperty);

                    // The sender address and name appear under both the representing-sender and
                    // sender-detail categories with the same values. In the sender-detail group,
                    // the address is listed under both the From and Email labels.
                    Property = ResourceFetcher.GetString("MAILLIST_PROPERTY_EMAIL");
                    Category =ResourceFetcher.GetString("MAILLIST_PROPERTYCATEGORY_REPRESENTSENDER");
                    Description=ResourceFetcher.GetString("MAILLIST_PROPERTYDESCRIPTION_EMAIL");
                    objProperty = new CustomProperty(Property, objMail.SenderEmailAddress, true, true, Category, Description);
                    objPropertyGridClass.Add(objProperty);

                    Property = ResourceFetcher.GetString("MAILLIST_PROPERTY_NAME");
                    Category =ResourceFetcher.GetString("MAILLIST_PROPERTYCATEGORY_REPRESENTSENDER");
                    Description=ResourceFetcher.GetString("MAILLIST_PROPERTYDESCRIPTION_NAME");
                    objProperty = new CustomProperty(Property, objMail.SenderName, true, true, Category, Description);
                    objPropertyGridClass.Add(objProperty);

                    Property =ResourceFetcher.GetString("MAILLIST_PROPERTY_FROM");
                    Category =ResourceFetcher.GetString("MAILLIST_PROPERTYCATEGORY_SENDERDETAIL");
                    Description=ResourceFetcher.GetString("MAILLIST_PROPERTYDESCRIPTION_FROM");
                    objProperty = new CustomProperty(Property, objMail.SenderEmailAddress, true, true, Category, Description);
                    objPropertyGridClass.Add(objProperty);

                    Property =ResourceFetcher.GetString("MAILLIST_PROPERTY_NAME");
                    Category =ResourceFetcher.GetString("MAILLIST_PROPERTYCATEGORY_SENDERDETAIL");
                    Description=ResourceFetcher.GetString("MAILLIST_PROPERTYDESCRIPTION_NAME");
                    objProperty = new CustomProperty(Property, objMail.SenderName, true, true, Category, Description);
                    objPropertyGridClass.Add(objProperty);

                    Property =ResourceFetcher.GetString("MAILLIST_PROPERTY_ADDRESSTYPE");
                    Category =ResourceFetcher.GetString("MAILLIST_PROPERTYCATEGORY_SENDERDETAIL");
                    Description=ResourceFetcher.GetString("MAILLIST_PROPERTYDESCRIPTION_ADDRESSTYPE");
                    objProperty = new CustomProperty(Property, objMail.SenderEmailType, true, true, Category, Description);
                    objPropertyGridClass.Add(objProperty);

                    Property = ResourceFetcher.GetString("MAILLIST_PROPERTY_EMAIL");
                    Category =ResourceFetcher.GetString("MAILLIST_PROPERTYCATEGORY_SENDERDETAIL");
                    Description=ResourceFetcher.GetString("MAILLIST_PROPERTYDESCRIPTION_EMAIL");
                    objProperty = new CustomProperty(Property, objMail.SenderEmailAddress, true, true, Category, Description);
                    objPropertyGridClass.Add(objProperty);

                    Property = ResourceFetcher.GetString("MAILLIST_PROPERTY_SUBJECT");
                    Category = ResourceFetcher.GetString("MAILLIST_PROPERTYCATEGORY_SUBJECT");
                    Description = ResourceFetcher.GetString("MAILLIST_PROPERTYDESCRIPTION_SUBJECT");
                    objProperty = new CustomProperty(Property, objMail.Subject, true, true, Category, Description);
                    objPropertyGridClass.Add(objProperty);
                   
                    Property = ResourceFetcher.GetString("MAILLIST_PROPERTY_BODY");
                    Category = ResourceFetcher.GetString("MAILLIST_PROPERTYCATEGORY_BODYDETAIL");
                    Description = ResourceFetcher.GetString("MAILLIST_PROPERTYDESCRIPTION_BODY");
                    objProperty = new CustomProperty(Property, objMail.Body, true, true, Category, Description);
                    objPropertyGridClass.Add(objProperty);

                    Property = ResourceFetcher.GetString("MAILLIST_PROPERTY_RTF");
                    Category = ResourceFetcher.GetString("MAILLIST_PROPERTYCATEGORY_BODYDETAIL");
                    Description = ResourceFetcher.GetString("MAILLIST_PROPERTYDESCRIPTION_RTF");
                    objProperty = new CustomProperty(Property, objMail.RTFBody, true, true, Category, Description);
                    objPropertyGridClass.Add(objProperty);

                    Property = ResourceFetcher.GetString("MAILLIST_PROPERTYDESCRIPTION_HTML");
                    Category = ResourceFetcher.GetString("MAILLIST_PROPERTYCATEGORY_BODYDETAIL");
                    Description = ResourceFetcher.GetString("MAILLIST_PROPERTYDESCRIPTION_HTML");
                    string bodyStr = objMail.HTMLBody;
                    // Falls back to decoding the raw HTML bytes when HTMLBody is null or empty;
                    // the result is still null if there are no bytes or decoding fails.
                    if(string.IsNullOrEmpty(bodyStr)) 
                        bodyStr = GetHtmlBodyFromByteArr((Mail)p_objectToView);

                    objProperty = new CustomProperty(Property, bodyStr, true, true, Category, Description);
                    objPropertyGridClass.Add(objProperty);

                    // Each header key maps to a list of values. A key with several values becomes
                    // numbered entries, and a key with one value becomes a single entry named
                    // after the key. All go under the fixed "Internet Header Details" category,
                    // which does not come from resources.
                    Dictionary<string, ArrayList> internetHeaders = objMail.m_dictInternetHeaderProps;
                    if (internetHeaders != null && internetHeaders.Count > 0)
                    {
                        foreach (KeyValuePair<string,ArrayList> item in internetHeaders)
                        {
                            ArrayList listCurrentKeyValues = item.Value;
                            // Keys whose list is null or empty add nothing.
                            if (listCurrentKeyValues != null && listCurrentKeyValues.Count > 0)
                            {
                                if (listCurrentKeyValues.Count > 1)
                                {
                                    // The counter advances only for non-null values, so numbering
                                    // has no gaps. For example, values [a, null, b] under Received
                                    // give Received_1 = a and Received_2 = b.
                                    int headerCounter = 0;
                                    for (int i = 0; i < listCurrentKeyValues.Count; i++)
                                    {
                                        if (listCurrentKeyValues[i] != null)
                                        {
                                            headerCounter++;
                                            objProperty = new CustomProperty(item.Key + "_" + headerCounter, listCurrentKeyValues[i], true, true, "Internet Header Details", item.Key + "_" + headerCounter);
                                            objPropertyGridClass.Add(objProperty);
                                        }
                                    }
                                }
                                else
                                {
                                    // For a single value, the key itself serves as both the name
                                    // and the description.
                                    objProperty = new CustomProperty(item.Key, item.Value[0], true, true, "Internet Header Details", item.Key);
                                    if (!objPropertyGridClass.Contains(objProperty)) //to make sure that the same property as above is not added, if present in internet headers
                                        objPropertyGridClass.Add(objProperty);
                                }
                            }
                        }
                    }//Internet Headers
              
                }//Mail != null
            }//try block entry
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "InitViewDetails", ex);
            }
            finally
            {
                p_objectToView = null;
                objMail = null;
                Property = null;
                Category = null;
                Description = null;
                objProperty = null;
            }
            return objPropertyGridClass;
        }

        

        /// <summary>
        /// Decodes ByteArrHtmlBody in two passes. The first, with UTF-8, only feeds getCharSet, and
        /// the second uses the encoding picked by getEncodingFromHtmlStr. Returns null when the
        /// mail or byte array is missing or empty, or when any step throws.
        /// </summary>
        private string GetHtmlBodyFromByteArr(Mail objMail)
        {
            string strHtmlBody = null;
            System.Text.Encoding encodingObj = null;

            try
            {
                
                if (objMail != null)
                {
                    if (objMail.ByteArrHtmlBody != null && objMail.ByteArrHtmlBody.Length > 0)
                    {
                        // This UTF-8 text is used only to find a charset; it is discarded
                        // afterwards.
                        string str = new System.Text.UTF8Encoding().GetString(objMail.ByteArrHtmlBody);
                        encodingObj = getEncodingFromHtmlStr(objMail, str);
                        if (null != encodingObj)
                            strHtmlBody = encodingObj.GetString(objMail.ByteArrHtmlBody);
                        str = null;
                    }
                }                
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "GetHtmlBody", ex);
            }
            finally
            {
                objMail = null;
                encodingObj = null;
            }
            return strHtmlBody;
        }

        /// <summary>
        /// Picks the decoder. A mail code page other than -1 or 0 is used ahead of the HTML
        /// charset, although getCharSet still runs first. Otherwise the charset text decides: utf-8
        /// when it is blank, contains "unicode", or is a name GetEncoding rejects with
        /// ArgumentException. Example: code page 1252 gives Windows-1252; code page 0 with charset
        /// "iso-8859-1" gives that encoding; an unknown name such as "x-foo" gives utf-8.
        /// </summary>
        private System.Text.Encoding getEncodingFromHtmlStr(Mail objMail, string str)
        {
            System.Text.Encoding encodingObj = null;
            string charset = getCharSet(str);
            if (objMail.InternetCodepage != -1 && objMail.InternetCodepage != 0)
                encodingObj = System.Text.Encoding.GetEncoding(objMail.InternetCodepage);
            else
            {
                if (charset.Contains("unicode") || charset.Trim() == "")
                    encodingObj = System.Text.Encoding.GetEncoding("utf-8");
                else
                {
                    try
                    {
                        encodingObj = System.Text.Encoding.GetEncoding(charset.Trim());
                    }
                    catch (ArgumentException)
                    {
                        // Only ArgumentException is caught, which GetEncoding throws for an
                        // unknown encoding name.
                        encodingObj = System.Text.Encoding.GetEncoding("utf-8");
                    }
                }
            }
            return encodingObj;
        }

        /// <summary>
        /// Returns "Yes" only when IsDeleted converts to the text "true" in any case; false, null
        /// or other text give "No". A null mail throws on the property read, is logged, and gives
        /// the empty string.
        /// </summary>
        private string IsMailDeleted(Mail p_objMail)
        {
            string Result = string.Empty;

            try
            {
                // Convert.ToString turns a null IsDeleted into an empty string, which leads to
                // "No" below.
                string IsDeleted = Convert.ToString(((GenericMessageItem)p_objMail).IsDeleted);

                if (!string.IsNullOrEmpty(IsDeleted))
                {
                    if (IsDeleted.ToLower() == "true")
                    {
                        Result = "Yes";
                    }
                    else
                    {
                        Result = "No";
                    }
                }
                else
                {
                    Result = "No";
                }
             
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "IsMailDeleted", ex);
            }

            return Result;
        }

        /// <summary>
        /// Returns "Yes" for a non-empty Attachments list and "No" for a null or empty one. A null
        /// mail gives the empty string.
        /// </summary>
        private string HasAttachments(Mail p_objMail)
        {
            string Result = string.Empty;

            try
            {
                if (p_objMail != null)
                {
                    ArrayList attachmentList = ((GenericMessageItem)p_objMail).Attachments;

                    if (attachmentList != null && attachmentList.Count > 0)
                    {
                        Result = "Yes";
                    }
                    else
                    {
                        Result = "No";
                    }
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "HasAttachments", ex);
            }

            return Result;
        }

        /// <summary>
        /// Reports the opposite of UnRead: UnRead text "true" in any case gives "No", and anything
        /// else gives "Yes". A null mail gives the empty string.
        /// </summary>
        private string IsMailRead(Mail p_objMail)
        {
            string Result = string.Empty;

            try
            {
                if (p_objMail != null)
                {
                    string IsRead = p_objMail.UnRead.ToString();

                    if (!string.IsNullOrEmpty(IsRead))
                    {
                        if (IsRead.ToLower() == "true")
                        {
                            Result = "No";
                        }
                        else
                        {
                            Result = "Yes";
                        }
                    }
                    else
                    {
                        Result = "Yes";
                    }
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "IsMailRead", ex);
            }

            return Result;
        }

        /// <summary>
        /// Maps 0, 1 and 2 to Low, Normal and High by matching the number's string form. Any other
        /// value, negative or larger, returns the empty string.
        /// </summary>
        internal string GetImportanceString(int p_Importance)
        {
            string Result = string.Empty;

            try
            {
                switch (p_Importance.ToString())
                {
                    case "0":
                        Result = "Low";
                        break;
                    case "1":
                        Result = "Normal";
                        break;
                    case "2":
                        Result = "High";
                        break;
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "GetImportanceString", ex);
            }

            return Result;
        }
    }
}

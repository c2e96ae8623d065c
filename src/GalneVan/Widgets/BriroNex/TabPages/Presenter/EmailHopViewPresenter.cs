/*
 * Extracts relay hops from a raw mail header in two passes. GetIP unfolds continuation lines and
 * scans each line for received-by and received-from markers. For each match it takes the first
 * dotted IPv4 address on the line, or the name before 'with' when there is none, then reads
 * forward until it finds a date. Each hop is stored as an 'address__time' string in header order,
 * exact duplicates are skipped, and the first 'by' domain on a received-from line is reported.
 * GetData takes that list and domain and pairs neighbouring entries into EmailHopDetails records.
 * Each method logs its exceptions through MainUserControl.LogError and returns what it has built
 * so far.
 */
using System;
using System.Collections;
using System.Text.RegularExpressions;

namespace GalneVan.Widgets.BriroNex.TabPages.Presenter
{
    /// <summary>
    /// The only instance state is the EmailTags table, and results travel through return values and
    /// out parameters, so one instance can parse several headers in turn.
    /// </summary>
    class EmailHopViewPresenter : ViewPresenter    
    {
        #region "Variable Declaration"
        /// <summary>
        /// Passed as the class label in every LogError call below.
        /// </summary>
        private const string CLASS_NAME = "EmailHopViewPresenter";

        /// <summary>
        /// Header markers, compared against lower-cased lines; the '=' forms match headers written
        /// with an equals sign in place of colon and space. Each 'x-received' form contains its
        /// plain form, so a test that must tell them apart has to check both.
        /// </summary>
        internal const string RECIVED_BY    = "received: by";
        internal const string RECIVED_BY2   = "received=by";
        internal const string X_RECIVED_BY  = "x-received: by";
        internal const string X_RECIVED_BY2 = "x-received=by";
        
        /// <summary>
        /// Every received-from marker contains either 'received: from' or 'received=from'.
        /// </summary>
        internal const string RECIVED_FROM  = "received: from";
        internal const string RECIVED_FROM2 = "received=from";
        internal const string X_RECIVED_FROM2 = "x-received=from";
        internal const string X_RECIVED_FROM = "x-received: from";

        internal const string X_ORIGINATING_IP = "X-Originating-IP:";
        /// <summary>
        /// GetIpAlternateName cuts the line at this word when the line has no IPv4 address.
        /// </summary>
        internal const string WITH_TAG = "with";
        #endregion
        #region Class
        /// <summary>
        /// One displayed hop; a field stays null when its parsed part is empty, and GetData
        /// upper-cases every value it sets.
        /// </summary>
        internal class EmailHopDetails
        {
            internal string SourceIP = null;
            internal string DestinationIP = null;
            internal string Time = null;
        }
        #endregion
        #region "Method"
        
        /// <summary>
        /// Converts GetIP's 'address__time' strings into EmailHopDetails. An empty list gives an
        /// empty result. A null p_IPList throws on Count; that is logged and leaves the out list
        /// null.
        /// </summary>
        internal void GetData(ArrayList p_IPList, string DestinationDomainName, out ArrayList emailHopDetails)
        {
            int TotalHops           = 0;
            string domain           = string.Empty;
            string aliasName        = string.Empty;
            string destinationIP    = string.Empty;
            string sourceIP         = string.Empty;
            string destIP           = string.Empty;
            string time             = string.Empty;
            string IpTime           = string.Empty;
            DateTime dtSourceIP     = DateTime.MinValue;
            DateTime dtDestinationIP= DateTime.MinValue;
            string[] strTime        = null;
            EmailHopDetails oEmailHopDetails = null;
            emailHopDetails         = null;
            try
            {
                TotalHops               = p_IPList.Count;
                emailHopDetails         = new ArrayList();

                if (TotalHops != 0)
                {
                    //for a single hop both source and destination are same.
                    if (TotalHops == 1)
                    {
                        IpTime = p_IPList[0].ToString();
                        // Splitting on '__' with empty entries removed turns 'host__time' into the
                        // address and, when present, the time; a bare address yields a single
                        // part.
                        strTime = IpTime.Split(new string[] { "__" }, StringSplitOptions.RemoveEmptyEntries);
                        sourceIP = strTime[0];
                        if (strTime.Length > 1)
                        {
                            time = strTime[1];
                        }

                        // destinationIP is still empty at this point, so a single hop always takes
                        // DestinationDomainName as its destination.
                        if (string.IsNullOrEmpty(destinationIP))
                        {
                            destinationIP = DestinationDomainName;
                        }

                        oEmailHopDetails = new EmailHopDetails();
                        if (!string.IsNullOrEmpty(sourceIP)) oEmailHopDetails.SourceIP = sourceIP.ToUpper();
                        if (!string.IsNullOrEmpty(destinationIP)) oEmailHopDetails.DestinationIP = destinationIP.ToUpper();
                        if (!string.IsNullOrEmpty(time)) oEmailHopDetails.Time = time.ToUpper();

                        emailHopDetails.Add(oEmailHopDetails);
                    }
                    else
                    {

                        emailHopDetails = new ArrayList();
                        //Here eventhough destinationIP variable contains source ip of the
                        //destination posting entity, we are considering it as destination ip
                        //since it is the destination
                        for (int hopIndex = TotalHops - 1; hopIndex > 0; hopIndex--)
                        {
                            // A malformed entry is logged and skipped, and the remaining hops are
                            // still built.
                            try
                            {
                                IpTime = p_IPList[hopIndex].ToString();
                                strTime = IpTime.Split(new string[] { "__" }, StringSplitOptions.RemoveEmptyEntries);
                                sourceIP = strTime[0];
                                time = string.Empty;
                                strTime = null;
                                aliasName = string.Empty;
                                // The hop time comes from the destination entry and is kept in
                                // aliasName.
                                IpTime = p_IPList[hopIndex - 1].ToString();
                                strTime = IpTime.Split(new string[] { "__" }, StringSplitOptions.RemoveEmptyEntries);
                                destinationIP = strTime[0];
                                if (strTime.Length > 1)
                                {
                                    aliasName = strTime[1];
                                }

                                if (string.IsNullOrEmpty(destinationIP))
                                {
                                    destinationIP = DestinationDomainName;
                                }

                                oEmailHopDetails = new EmailHopDetails();
                                if (!string.IsNullOrEmpty(sourceIP)) oEmailHopDetails.SourceIP = sourceIP.ToUpper();
                                if (!string.IsNullOrEmpty(destinationIP)) oEmailHopDetails.DestinationIP = destinationIP.ToUpper();
                                if (!string.IsNullOrEmpty(aliasName)) oEmailHopDetails.Time = aliasName.ToUpper();
                                emailHopDetails.Add(oEmailHopDetails);
                            }
                            catch (Exception ex)
                            {
                                MainUserControl.LogError(CLASS_NAME, "GetData", ex);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "GetData", ex);
            }
            p_IPList                = null;  DestinationDomainName = null;  domain       = null;
            destinationIP           = null;  sourceIP              = null;  destIP       = null;
            time                    = null;  IpTime                = null;  strTime      = null;
            aliasName               = null;
        }
        #region Match

        /// <summary>
        /// Returns every dotted quad of one to three digits per part; the pattern does not limit
        /// parts to 255, and callers use only the first match. Returns null if matching throws.
        /// </summary>
        private MatchCollection GetIPAddress(string p_EmailHeader)
        {
            MatchCollection oMatchIp=null;
            try
            {
                Regex rxpIPID = new Regex(@"\b\d{1,3}\.\d{1,3}\.\d{1,3}\.\d{1,3}\b");
                oMatchIp = rxpIPID.Matches(p_EmailHeader);
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "GetIPAddress", ex);
            }
            return oMatchIp;
        }


        /// <summary>
        /// Builds the ordered, duplicate-free list that GetData consumes. It sets
        /// DestinationDomainName from the first received-from line carrying a 'by name.tld' token,
        /// and leaves it null when no line does. Each line runs in its own try block, so a failing
        /// line is logged and the scan goes on.
        /// </summary>
        internal ArrayList GetIP(string p_EMLHeader ,out string DestinationDomainName)
        {
            ArrayList arrIps=new ArrayList();
            DestinationDomainName = null;
            string sourceIp = null;
            string destinationIp= null;
            try
            {
                // Trimming first means the text never ends with a newline, which getLines relies
                // on when it looks one character ahead.
                string[] lines = getLines(p_EMLHeader.Trim());

                MatchCollection result;
                string value;
                string time = string.Empty;
                for (int i = 0; i < lines.Length; i++)
                {
                    try
                    {
                        // Lower-casing lets the lower-case markers match any capitalisation used
                        // in the header.
                        value = lines[i].ToLower().Trim();
                        if (value.Contains(RECIVED_BY.ToLower()) || value.Contains(X_RECIVED_BY.ToLower()) || value.Contains(X_RECIVED_BY2.ToLower()) || value.Contains(RECIVED_BY2.ToLower()))
                        {
                            result = GetIPAddress(value);
                            time = string.Empty;
                            destinationIp = string.Empty;
                            if (result.Count > 0)
                            {
                                destinationIp = result[0].Value.ToString();
                                // 'x-received: by' contains 'received: by', so each plain marker
                                // is paired with a test that excludes its x- form.
                                if( (value.Contains (RECIVED_BY.ToLower()) && !value.Contains(X_RECIVED_BY.ToLower()))||
                                    (value.Contains (RECIVED_BY2.ToLower()) && !value.Contains(X_RECIVED_BY2.ToLower())))
                                {
                                    sourceIp= destinationIp;
                                }
                            }
                            // With no IPv4 address, the host name before 'with' is used instead.
                            // If that is also empty, continue skips the rest of this line,
                            // including the received-from test.
                            if (string.IsNullOrEmpty(destinationIp))
                            {
                                destinationIp = GetIpAlternateName(value);
                                if (string.IsNullOrEmpty(destinationIp))
                                    continue;
                            }



                            // Pass 0 tests the marker line itself, and each later pass appends the
                            // next line until a line containing a known header tag is reached. A
                            // full date match ends the search. Otherwise time holds the text after
                            // the first semicolon of everything gathered so far, or null if there
                            // is none.
                            for (int previousIndex = 0; previousIndex < lines.Length; previousIndex++)
                            {
                                if (previousIndex > 0)
                                {
                                    if (ContainsEmailTag(lines[i + previousIndex].ToLower().Trim()))
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        value = value + " " + lines[i + previousIndex].ToLower().Trim();
                                    }
                                }
                                result = GetTime(value);
                                if (result.Count > 0)
                                {
                                    time = result[0].Value;
                                    break;
                                }
                                else
                                {
                                    time = GetTheDateTime(value);
                                }
                            }
                            // An identical 'address__time' string is not added again, so a
                            // repeated hop with the same time collapses into one entry.
                            destinationIp = destinationIp + "__" + time;
                            if (!arrIps.Contains(destinationIp))
                                arrIps.Add(destinationIp);
                        }

                        // value may already include lines appended by the received-by block above,
                        // so this test runs on the accumulated text.
                        if (value.Contains(RECIVED_FROM.ToLower()) || value.Contains(X_RECIVED_FROM.ToLower()) || value.Contains(X_RECIVED_FROM2.ToLower()) || value.Contains(RECIVED_FROM2.ToLower()))
                        {
                            result = GetIPAddress(value);
                            sourceIp = string.Empty;
                            destinationIp = string.Empty;
                            if (result.Count > 0)
                            {
                                destinationIp = result[0].Value.ToString();
                            }
                            if (string.IsNullOrEmpty(destinationIp))
                            {
                                destinationIp = GetIpAlternateName(value);
                                if (string.IsNullOrEmpty(destinationIp))
                                    continue;
                            }

                            for (int previousIndex = 0; previousIndex < lines.Length; previousIndex++)
                            {
                                if (previousIndex > 0)
                                {
                                    if (ContainsEmailTag(lines[i + previousIndex].ToLower().Trim()))
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        value = value + " " + lines[i + previousIndex].ToLower().Trim();
                                    }
                                }
                                // Every marker that admits this block contains 'received: from' or
                                // 'received=from', and value only grows, so this branch runs on
                                // every pass.
                                if (value.Contains(RECIVED_FROM.ToLower()) || value.Contains(RECIVED_FROM2.ToLower()))
                                {
                                    sourceIp = destinationIp;
                                    result = GetDestinaionDomain(value);
                                    if (result.Count > 0)
                                    {
                                        // Only the first match in the whole header is kept.
                                        // Replace removes every 'by' in it and keeps the following
                                        // space, so 'by example.com' becomes ' example.com'.
                                        if (string.IsNullOrEmpty(DestinationDomainName))
                                            DestinationDomainName = result[0].Value.Replace("by", "");
                                    }
                                }
                                result = GetTime(value);
                                if (result.Count > 0)
                                {
                                    time = result[0].Value;
                                    break;
                                }
                                else
                                {
                                    time = GetTheDateTime(value);
                                }
                            }
                            // The entry is built into sourceIp here, but it has the same
                            // 'address__time' form as the received-by entries.
                            sourceIp = destinationIp + "__" + time;
                            if (!arrIps.Contains(sourceIp))
                                arrIps.Add(sourceIp);
                        }
                    }
                    catch (Exception ex)
                    {
                        MainUserControl.LogError(CLASS_NAME, "GetIP", ex);
                    }
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "GetIP", ex);
            }
            finally
            {
                sourceIp        = null;
                destinationIp   = null;
                p_EMLHeader = null;
            }
            return arrIps;
        }
        

        /// <summary>
        /// Returns the trimmed text after the first semicolon, where received lines carry their
        /// date. Returns null when there is no semicolon or the input is null.
        /// </summary>
        private string GetTheDateTime(string f_Line)
        {
            string theDateTime      = null;
            int iLastSemiColon      = -1;
            try
            {
                if (f_Line == null) return null;
                if (f_Line.Contains(";"))
                {
                    iLastSemiColon  = f_Line.IndexOf(";");
                    theDateTime     = f_Line.Substring(iLastSemiColon + 1);
                    theDateTime     = theDateTime.Trim();
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "GetTheDateTime", ex);
            }
            return theDateTime;
        }



        /// <summary>
        /// Fallback name for a line with no IPv4 address. It takes the text before the first
        /// 'with', minus the character just before it, removes the first matching marker (an x-
        /// form before the plain form it contains) and trims.
        /// For 'received: by mail.host with smtp' the result is 'mail.host'. Returns null for null
        /// or empty input.
        /// </summary>
        private string GetIpAlternateName(string f_Line)
        {
            int iWith              = -1;
            string domainName       = null;
            try
            {
                if (!string.IsNullOrEmpty (f_Line))
                {
                    iWith               = f_Line.IndexOf(WITH_TAG);
                    domainName          = f_Line.Substring(0, iWith - 1);
                    if (domainName.ToLower().Contains(X_RECIVED_BY.ToLower()))
                        domainName      = domainName.ToLower().Replace(X_RECIVED_BY.ToLower(), "");
                    else if (domainName.ToLower().Contains(X_RECIVED_FROM.ToLower()))
                        domainName      = domainName.ToLower().Replace(X_RECIVED_FROM.ToLower(), "");
                    else if (domainName.ToLower().Contains(RECIVED_BY.ToLower()))
                        domainName      = domainName.ToLower().Replace(RECIVED_BY.ToLower(), "");
                    else if (domainName.ToLower().Contains(RECIVED_FROM.ToLower()))
                        domainName      = domainName.ToLower().Replace(RECIVED_FROM.ToLower(), "");
                    else if (domainName.ToLower().Contains(X_RECIVED_FROM2.ToLower()))
                        domainName      = domainName.ToLower().Replace(X_RECIVED_FROM2.ToLower(), "");
                    else if (domainName.ToLower().Contains(RECIVED_FROM2.ToLower()))
                        domainName      = domainName.ToLower().Replace(RECIVED_FROM2.ToLower(), "");
                    else if (domainName.ToLower().Contains(X_RECIVED_BY2.ToLower()))
                        domainName      = domainName.ToLower().Replace(X_RECIVED_BY2.ToLower(), "");
                    else if (domainName.ToLower().Contains(RECIVED_BY2.ToLower()))
                        domainName      = domainName.ToLower().Replace(RECIVED_BY2.ToLower(), "");

                    domainName              = domainName.Trim();
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "GetIpAlternateName", ex);
            }
            return domainName;
        }

        /// <summary>
        /// Matches three letters, a comma, a two-digit day, a three-letter month, a four-digit
        /// year, hh:mm:ss, then a sign and a four-digit offset. A single-digit day does not match,
        /// so such lines fall back to GetTheDateTime.
        /// </summary>
        private MatchCollection GetTime(string data)
        {
            MatchCollection oMatchTime=null ;
            try
            {
                Regex rxpTime = new Regex(@"\b[A-Za-z]{3}\,\s\d{2}\s[a-z,A-Z]{3}\s\d{4}\s\d{2}\:\d{2}\:\d{2}\b [\-\+]{1}\d{4}\b");
                oMatchTime = rxpTime.Matches(data);
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "GetTime", ex);
            }
            return oMatchTime;
        }

        /// <summary>
        /// Matches 'by', one run of letters, a dot and two to six letters followed by a word
        /// boundary; in 'by mx.host.com' the match is 'by mx.host'.
        /// </summary>
        private MatchCollection GetDestinaionDomain(string data)
        {
            MatchCollection oMatchTime = null;
            try
            {
                Regex rxpTime = new Regex(@"\b[bB]{1}[yY]{1}\s[A-Za-z]+\.[A-Za-z]{2,6}\b");
                oMatchTime = rxpTime.Matches(data);
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "GetDestinaionDomain", ex);
            }
            return oMatchTime;
        }
        #endregion

        /// <summary>
        /// Splits the header into logical lines: a newline followed by a tab or a space is replaced
        /// by a tab, so a folded header stays on one line. The text is then split on newlines with
        /// empty lines dropped. Carriage returns remain in the text.
        /// </summary>
        private string[] getLines(string data)
        {
            ArrayList string_array      = new ArrayList();
            string[] string_array2      = null;
            try
            {
                string[] separator      = { "\n" };

                string temp_str = "";
                for (int temp = 0; temp < data.Length; temp++)
                {
                    char temp_char = data[temp];
                    if (temp_char == '\n')
                    {
                        // The look-ahead stays in range because GetIP passes trimmed text, whose
                        // last character is never a newline.
                        if (data[temp + 1] == '\t' || data[temp + 1] == ' ')
                        {
                            temp_char = '\t';
                        }
                    }
                    temp_str += temp_char;
                }
                 string_array2 = temp_str.Split(separator ,StringSplitOptions.RemoveEmptyEntries);
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "getLines", ex);
            }
            return string_array2;
        }

        /// <summary>
        /// Exact comparison against EmailTags, ignoring case and surrounding whitespace; returns
        /// false for null or empty input.
        /// </summary>
        private bool IsMailTag(string word)
        {
            bool bIsMailTag = false;
            try
            {
                if (string.IsNullOrEmpty(word))
                {
                    return false;
                }
                string mailtagCompare = word.ToLower().Trim();
                for (int i = 0; i < EmailTags.Length; i++)
                {
                    if (mailtagCompare == EmailTags[i].ToLower().Trim())
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "IsMailTag", ex);
            }
            return bIsMailTag;
        }

        /// <summary>
        /// Substring form of IsMailTag, used by GetIP to stop gathering continuation lines. Short
        /// tags such as 'to:' match inside any line that contains them and end the gathering there.
        /// </summary>
        private bool ContainsEmailTag(string word)
        {
            bool bIsMailTag = false;
            try
            {
                if (string.IsNullOrEmpty(word))
                {
                    return false;
                }
                string mailtagCompare = word.ToLower().Trim();
                for (int i = 0; i < EmailTags.Length; i++)
                {
                    if (mailtagCompare.Contains(EmailTags[i].ToLower().Trim()))
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "ContainsEmailTag", ex);
            }
            return bIsMailTag;
        }

        /// <summary>
        /// Mixed case in this table has no effect because both sides are lower-cased before
        /// comparison.
        /// </summary>
        private string[] EmailTags = { "received: by","x-received: by","received: from"
                                ,"Received-SPF:","Authentication-Results:","delivered-to:","return-path:",
		                        "from:","to:","Subject:","date:","cc:","bcc:","message-id:", "MIME-Version:",
		                        "Content-Type:","Content-Length:","X-Mailer:","Thread-Index:","Content-Language:",
		                        "Content-Transfer-Encoding:","Delivered-To:","Sent:","Posted By:",
		                        "X-Apparently-To:","X-YMailISG:","X-Originating-IP:",
		                        "Content-Transfer-Encoding:","DKIM-Signature:"
		                    };
        #endregion

        #region ViewPresenter Members

        /// <summary>
        /// Returns the object unchanged; all parsing is done by GetIP and GetData.
        /// </summary>
        internal override object InitViewDetails(object p_objectToView)
        {
            return p_objectToView;
        }

        #endregion
    }
}

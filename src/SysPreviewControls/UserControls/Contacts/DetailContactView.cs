/*
 * Shows one contact, or a distribution list, in a read-only preview: personal details, one phone
 * number and one address picked through two drop-down lists, e-mail addresses, a note body and a
 * photo. AssignValues is the entry point. Without search tokens it hands off to assignValues,
 * which writes plain text; with tokens it keeps them in m_dictHighlightTokens and draws each field
 * through HighLightRichTextBox. All phone numbers and both addresses are loaded into two
 * hashtables keyed by the same strings the combo boxes list, so a new selection only needs a
 * lookup and a redraw of one box. ClearValues resets text, tables and tokens before each fill.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Logging;
using GalneVan.Tools.SysMVPCommon;
using SysPreviewControls.UserControls.Contacts;
using SelriVel.UI.MailPreview;
using TORTEZA.SysMessagingItems;
using System.Collections.Generic;
using System.IO;
using QAd4NvAmdjoXvn5EJm;

namespace SysPreviewControls.UserControls.Contacts
{
    public partial class DetailContactView : MVPUserControlView
    {
        /// <summary>
        /// Passed as the class part of every LogError call, so each logged error names this view
        /// plus the method held in the local strModule or literal.
        /// </summary>
        string strClassName;

        /// <summary>
        /// Both tables map a ContactKeys string (the same object the combo box lists as an item) to
        /// that contact's value, so a lookup by SelectedItem matches by string equality; a missing
        /// key gives null, which Convert.ToString turns into an empty string.
        /// </summary>
        Hashtable htAddress;
        Hashtable htPhNos;

        /// <summary>
        /// Created once in InitializeControl and reused for every field; the Set methods check it
        /// for null before drawing.
        /// </summary>
        HighlightTokens objHighLightTokens;
        HighlightRules objGetHighlightTokens;

        /// <summary>
        /// Kept after AssignValues so the combo selection handlers can redraw a number or address
        /// with the same tokens later; ClearValues sets it back to null.
        /// </summary>
        Dictionary<string, HighlightTokens[]> m_dictHighlightTokens;

        /// <summary>
        /// Lets ClearValues pass itself to Control.Invoke when called from a thread other than the
        /// one that owns the control.
        /// </summary>
        internal delegate void ClearValuesHandler();

        #region Constructors

        public DetailContactView()
        {
            // Must run first: InitializeControl fills and selects items in the combo boxes that
            // InitializeComponent creates.
            InitializeComponent();

            strClassName = "DetailContactView";

            htAddress = null;
            htPhNos = null;

            objHighLightTokens = null;
            objGetHighlightTokens = null;

            m_dictHighlightTokens = null;

            // Replaces the nulls set just above with real objects and fills both combo lists;
            // setting their SelectedIndex there already fires the selection handlers against
            // still-empty tables.
            InitializeControl();
        }

        #endregion Constructors

        #region Private methods

        /// <summary>
        /// Wired to the control's Load event; the header rules are aligned once label sizes are
        /// known, and again on each resize of tblMain.
        /// </summary>
        private void ContactDetailView_Load(object sender, EventArgs e)
        {
            string strModule = "DetailContactView_Load";

            try
            {
                ResizeHeaderLine();
            }
            catch (Exception err)
            {
                AppSettings.ExceptionLogger.LogError(strClassName, strModule, err);
            }
        }

        private void CmBoxAddress_SelectedValueChanged(object sender, EventArgs e)
        {
            string strModule = "CmBoxAddress_SelectedValueChanged";

            try
            {
                // Writes the plain value for the chosen address type; the hashtable indexer throws
                // on a null SelectedItem, which the catch logs.
                TbxAddress.Text = Convert.ToString(htAddress[CmBoxAddress.SelectedItem]);
            }
            catch (Exception err)
            {
                AppSettings.ExceptionLogger.LogError(strClassName, strModule, err);
            }
        }

        private void CmBoxNumbers_SelectedValueChanged(object sender, EventArgs e)
        {
            string strModule = "CmBoxNumbers_SelectedValueChanged";

            try
            {
                // Same lookup for the phone box; a key not yet in htPhNos, as during construction,
                // yields an empty string rather than an error.
                TBNumbers.Text = Convert.ToString(htPhNos[CmBoxNumbers.SelectedItem]);
            }
            catch (Exception err)
            {
                AppSettings.ExceptionLogger.LogError(strClassName, strModule, err);
            }
        }

        private void ContactDetailView_Resize(object sender, EventArgs e)
        {
            // Hooked to tblMain.Resize in the designer, so the rules follow the table's width as
            // the control is resized.
            this.ResizeHeaderLine();
        }

        /// <summary>
        /// Also called directly by AssignValues after htAddress is filled. Both this handler and
        /// the value-changed handler respond to a user selection and write TbxAddress.
        /// </summary>
        private void CmBoxAddress_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Comparison is case-insensitive via ToLower on both sides; a null SelectedItem
                // makes ToString throw and the error is only logged. A selection matching neither
                // key leaves the box unchanged.
                if (CmBoxAddress.SelectedItem.ToString().ToLower() == ResourceFetcher.ContactKeys.CONTACT_BUSINESS_ADDR.ToLower())
                {
                    SetBusinessAddress(m_dictHighlightTokens);
                }
                else if (CmBoxAddress.SelectedItem.ToString().ToLower() == ResourceFetcher.ContactKeys.CONTACT_HOME_ADDR.ToLower())
                {
                    SetHomeAddress(m_dictHighlightTokens);
                }
            }
            catch (Exception err)
            {
                AppSettings.ExceptionLogger.LogError(strClassName, "CmBoxAddress_SelectedIndexChanged", err);
            }
        }

        /// <summary>
        /// Routes the chosen phone type to its Set method, each of which looks up a different token
        /// field name but writes the same TBNumbers box. AssignValues calls this directly once
        /// htPhNos holds all five numbers.
        /// </summary>
        private void CmBoxNumbers_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (CmBoxNumbers.SelectedItem.ToString().ToLower() == ResourceFetcher.ContactKeys.CONTACT_BUSINESSS_PHONE.ToLower())
                {
                    SetBusinessTelephoneNumber(m_dictHighlightTokens);
                }
                else if (CmBoxNumbers.SelectedItem.ToString().ToLower() == ResourceFetcher.ContactKeys.CONTACT_HOME_PHONE.ToLower())
                {
                    SetHomeTelephoneNumber(m_dictHighlightTokens);
                }
                else if (CmBoxNumbers.SelectedItem.ToString().ToLower() == ResourceFetcher.ContactKeys.CONTACT_CELL_PHONE.ToLower())
                {
                    SetMobileTelephoneNumber(m_dictHighlightTokens);
                }
                else if (CmBoxNumbers.SelectedItem.ToString().ToLower() == ResourceFetcher.ContactKeys.CONTACT_PRIMARY_PHONE.ToLower())
                {
                    SetPrimaryTelephoneNumber(m_dictHighlightTokens);
                }
                else if (CmBoxNumbers.SelectedItem.ToString().ToLower() == ResourceFetcher.ContactKeys.CONTACT_PAGER_PHONE.ToLower())
                {
                    SetPagerNumber(m_dictHighlightTokens);
                }
            }
            catch (Exception err)
            {
                AppSettings.ExceptionLogger.LogError(strClassName, "CmBoxNumbers_SelectedIndexChanged", err);
            }
        }

        /// <summary>
        /// The single-line boxes are 305 pixels wide with no scroll bars, so the tooltip shows the
        /// full text read at the moment the mouse enters.
        /// </summary>
        private void TbxName_MouseEnter(object sender, EventArgs e)
        {
            tooltip.SetToolTip(TbxName, TbxName.Text);
        }

        private void TbxNickName_MouseEnter(object sender, EventArgs e)
        {
            tooltip.SetToolTip(TbxNickName, TbxNickName.Text);
        }

        private void TbxSpouse_MouseEnter(object sender, EventArgs e)
        {
            tooltip.SetToolTip(TbxSpouse, TbxSpouse.Text);
        }

        private void TbxBirthDate_MouseEnter(object sender, EventArgs e)
        {
            tooltip.SetToolTip(TbxBirthDate, TbxBirthDate.Text);
        }

        private void TbxAnni_MouseEnter(object sender, EventArgs e)
        {
            tooltip.SetToolTip(TbxAnni, TbxAnni.Text);
        }

        private void TbxNumbers_MouseEnter(object sender, EventArgs e)
        {
            tooltip.SetToolTip(TBNumbers, TBNumbers.Text);
        }
        #endregion Private methods

        #region private methods

        /// <summary>
        /// This method is used to resize all header label lines 
        /// according to the container and container content.
        /// </summary>
        private void ResizeHeaderLine()
        {
            string strModule = "ResizeHeaderLine";

            try
            {
                // Each rule starts 2 pixels right of its label and is as wide as the panel minus
                // the label. Example: pnlPersonal at 441 and lblPersonalDetails at 87 give x = 89
                // and width 354, ending 2 pixels past the panel edge, where the panel clips it.
                this.pnlPersonalLine.Location = new Point(lblPersonalDetails.Width + 2, pnlPersonalLine.Location.Y);
                this.pnlPersonalLine.Width = pnlPersonal.Width - lblPersonalDetails.Width;

                this.pnlContactLine.Location = new Point(lblContactDetails.Width + 2, pnlContactLine.Location.Y);
                this.pnlContactLine.Width = pnlContactHead.Width - lblContactDetails.Width;

                this.PnlAddressLine.Location = new Point(lblAddress.Width + 2, PnlAddressLine.Location.Y);
                this.PnlAddressLine.Width = pnlAddrTitle.Width - lblAddress.Width;

                this.pnlEmailLine.Location = new Point(lblEmail.Width + 2, pnlEmailLine.Location.Y);
                this.pnlEmailLine.Width = pnlEmail.Width - lblEmail.Width;

                // The note rule sits in pnlNoteHead in the right-hand column, so it tracks that
                // column's width rather than the details table's.
                this.pnlNoteLine.Location = new Point(lblNote.Width + 2, pnlNoteLine.Location.Y);
                this.pnlNoteLine.Width = pnlNoteHead.Width - lblNote.Width;
            }
            catch (Exception ex)
            {
                AppSettings.ExceptionLogger.LogError(strClassName, strModule, ex);
            }
        }

        private void InitializeControl()
        {
            // Builds the helpers and tables the fill and Set methods dereference; without this
            // every later call would fail on null and only be logged.
            objGetHighlightTokens = new HighlightRules();
            objHighLightTokens = new HighlightTokens();

            htAddress = new Hashtable();
            htPhNos = new Hashtable();

            // Runs during construction, before any contact is assigned, so the combo boxes always
            // have entries and a first selection.
            FillComboBoxList();
        }

        private void FillComboBoxList()
        {
            string strModule = "FillComboBoxList";

            try
            {
                // DataSource is cleared first because Items cannot be changed while a data source
                // is bound.
                CmBoxAddress.DataSource = null;
                CmBoxAddress.Items.Clear();
                // The item strings added here are the same keys used when filling htAddress and
                // htPhNos; lookups work only while both sides use identical strings.
                CmBoxAddress.Items.Add(ResourceFetcher.ContactKeys.CONTACT_HOME_ADDR);
                CmBoxAddress.Items.Add(ResourceFetcher.ContactKeys.CONTACT_BUSINESS_ADDR);
                CmBoxAddress.Refresh();

                CmBoxNumbers.DataSource = null;
                CmBoxNumbers.Items.Clear();
                CmBoxNumbers.Items.Add(ResourceFetcher.ContactKeys.CONTACT_PRIMARY_PHONE);
                CmBoxNumbers.Items.Add(ResourceFetcher.ContactKeys.CONTACT_CELL_PHONE);
                CmBoxNumbers.Items.Add(ResourceFetcher.ContactKeys.CONTACT_PAGER_PHONE);
                CmBoxNumbers.Items.Add(ResourceFetcher.ContactKeys.CONTACT_HOME_PHONE);
                CmBoxNumbers.Items.Add(ResourceFetcher.ContactKeys.CONTACT_BUSINESSS_PHONE);
                CmBoxNumbers.Refresh();

                // Selecting index 0 in each list fires their selection handlers, so home address
                // and primary phone are the defaults shown for every new contact until the user
                // changes them.
                CmBoxAddress.SelectedIndex = 0;
                CmBoxNumbers.SelectedIndex = 0;
            }
            catch (Exception err)
            {
                AppSettings.ExceptionLogger.LogError(strClassName, strModule, err);
            }
        }

        /// <summary>
        /// Plain fill without highlighting. Starts with ClearValues, so a null contact or a failed
        /// cast leaves the view empty rather than showing the previous item. Callers receive false
        /// on every path.
        /// </summary>
        private bool assignValues(object p_objContact)
        {
            string strModule = "assignValues";
            bool blnRetval;
            byte[] barrContactAttachment = null;

            blnRetval = false;
            try
            {
                // ClearValues also sets m_dictHighlightTokens to null, so after this plain fill
                // the combo handlers redraw with no tokens.
                ClearValues();

                if (null == p_objContact)
                {
                    return blnRetval;
                }

                // A distribution list shares this view; it fills the name and note boxes.
                DistListItem objDistList = p_objContact as DistListItem;
                if (null != objDistList)
                {
                    // Only the name and note are written for a distribution list; the other boxes
                    // stay empty and the photo is left as it was.
                    TbxName.Text = objDistList.DLName;
                    // Body takes precedence; RTFBody is loaded through Rtf only when Body is null,
                    // so an empty but non-null Body wins.
                    if (null != objDistList.Body)
                        PBMailDetails.Text = objDistList.Body;
                    else if (null != objDistList.RTFBody)
                        PBMailDetails.Rtf = objDistList.RTFBody;
                    return blnRetval;
                }

                // Any object that is neither DistListItem nor ContactItem makes this cast throw
                // InvalidCastException, which the outer catch logs.
                ContactItem objContact = (ContactItem)p_objContact;

                // Hashtable.Add throws on a key already present, so both tables must be empty
                // before the five numbers and two addresses are added.
                htPhNos.Clear();
                htAddress.Clear();

                // DateTime.MinValue marks an unset date; ToShortDateString formats with the
                // current culture.
                if (objContact.Anniversary != DateTime.MinValue)
                {
                    TbxAnni.Text = objContact.Anniversary.ToShortDateString();
                }

                if (objContact.Birthday != DateTime.MinValue)
                {
                    TbxBirthDate.Text = objContact.Birthday.ToShortDateString();
                }

                // When FullName is empty the name is assembled from its parts. Only Title is added
                // without a leading space, so First "X" and Last "Y" with no Title give " X Y",
                // with a leading space.
                if (string.IsNullOrEmpty(objContact.FullName))
                {
                    string strFullName = "";
                    if (!string.IsNullOrEmpty(objContact.Title))
                        strFullName += objContact.Title;
                    if (!string.IsNullOrEmpty(objContact.FirstName))
                        strFullName += " " + objContact.FirstName;
                    if (!string.IsNullOrEmpty(objContact.MiddleName))
                        strFullName += " " + objContact.MiddleName;
                    if (!string.IsNullOrEmpty(objContact.LastName))
                        strFullName += " " + objContact.LastName;
                    if (!string.IsNullOrEmpty(objContact.Suffix))
                        strFullName += " " + objContact.Suffix;

                    TbxName.Text = strFullName;
                }
                else
                {
                    TbxName.Text = objContact.FullName;
                }

                htPhNos.Add(ResourceFetcher.ContactKeys.CONTACT_BUSINESSS_PHONE, objContact.BusinessTelephoneNumber);

                htPhNos.Add(ResourceFetcher.ContactKeys.CONTACT_HOME_PHONE, objContact.HomeTelephoneNumber);

                htPhNos.Add(ResourceFetcher.ContactKeys.CONTACT_CELL_PHONE, objContact.MobileTelephoneNumber);

                htPhNos.Add(ResourceFetcher.ContactKeys.CONTACT_PRIMARY_PHONE, objContact.PrimaryTelephoneNumber);

                htPhNos.Add(ResourceFetcher.ContactKeys.CONTACT_PAGER_PHONE, objContact.PagerNumber);

                // Shows the number for whatever type the combo box currently has selected, without
                // waiting for a selection change.
                TBNumbers.Text = Convert.ToString(htPhNos[this.CmBoxNumbers.SelectedItem]);

                TbxNickName.Text = objContact.NickName;

                if (null != objContact.Body)
                    PBMailDetails.Text = objContact.Body;
                else if (null != objContact.RTFBody)
                    PBMailDetails.Rtf = objContact.RTFBody;

                TbxSpouse.Text = objContact.Spouse;

                htAddress.Add(ResourceFetcher.ContactKeys.CONTACT_HOME_ADDR, objContact.HomeAddress);

                htAddress.Add(ResourceFetcher.ContactKeys.CONTACT_BUSINESS_ADDR, objContact.BusinessAddress);

                // Same as the phone box: the address shown follows the current selection in
                // CmBoxAddress.
                TbxAddress.Text = Convert.ToString(htAddress[this.CmBoxAddress.SelectedItem]);

                string strEmails;
                strEmails = "";
                // Each non-empty address is followed by Environment.NewLine, so two addresses
                // yield two lines plus a trailing line break; empty slots are skipped, not left as
                // blank lines.
                if (!string.IsNullOrEmpty(objContact.Email1Address))
                    strEmails = strEmails + objContact.Email1Address + Environment.NewLine;
                if (!string.IsNullOrEmpty(objContact.Email2Address))
                    strEmails = strEmails + objContact.Email2Address + Environment.NewLine;
                if (!string.IsNullOrEmpty(objContact.Email3Address))
                    strEmails = strEmails + objContact.Email3Address + Environment.NewLine;
                TBMailSummary.Text = strEmails;

                // Uses the first attachment flagged as a contact photo. An exception while reading
                // one attachment is logged and the loop moves on to the next.
                if (null != objContact.Attachments && objContact.Attachments.Count > 0)
                {
                    foreach (Attachment objAttachment in objContact.Attachments)
                    {
                        try
                        {
                            if (objAttachment.AttachmentContactPhoto)
                            {
                                barrContactAttachment = objAttachment.AsArray;
                                break;
                            }
                        }
                        catch (Exception ex)
                        {
                            AppSettings.ExceptionLogger.LogError(strClassName, strModule + "[For Loop]", ex);
                        }
                    }

                    // The MemoryStream is left open; a GDI+ image built by Image.FromStream needs
                    // its stream for as long as the image is used. With no photo found, the first
                    // image of ContactImages is shown.
                    if (null != barrContactAttachment)
                        PBContactImage.BackgroundImage = global::System.Drawing.Image.FromStream(new MemoryStream(barrContactAttachment));
                    else
                        PBContactImage.BackgroundImage = this.ContactImages.Images[0];
                }
                else
                {
                    PBContactImage.BackgroundImage = this.ContactImages.Images[0];
                }
            }
            catch (Exception err)
            {
                AppSettings.ExceptionLogger.LogError(strClassName, strModule, err);
            }
            finally
            {
                // Clears only this method's copy of the reference; the caller's object is
                // untouched.
                p_objContact = null;
            }

            return blnRetval;
        }

        /// <summary>
        /// Entry point for a contact with search tokens. A null or empty token dictionary falls
        /// back to the plain fill. Both paths start from ClearValues.
        /// </summary>
        public bool AssignValues(object p_objContact, Dictionary<string, HighlightTokens[]> p_HighlightTokens)
        {
            // Logs under the same module name as the plain fill, so log entries from the two paths
            // share that label.
            string strModule = "assignValues";
            bool blnRetval;
            byte[] barrContactAttachment = null;

            blnRetval = false;
            try
            {
                // The null check comes before ClearValues here, so a null contact leaves the
                // previous contact on screen and returns false.
                if (null == p_objContact)
                {
                    return blnRetval;
                }

                ClearValues();
                // Must follow ClearValues, which resets this field to null; the combo handlers
                // called below read it.
                this.m_dictHighlightTokens = p_HighlightTokens;

                if (p_HighlightTokens == null || p_HighlightTokens.Count == 0)
                {
                    // The plain fill calls ClearValues again, which drops the token dictionary
                    // just stored, so no highlighting survives on this path.
                    return this.assignValues(p_objContact);
                }
                else
                {
                    // Only ContactItem is handled in this branch; any other type makes the cast
                    // throw and the outer catch logs it.
                    ContactItem objContact = (ContactItem)p_objContact;

                    htPhNos.Clear();
                    htAddress.Clear();

                    SetAnniversary(p_HighlightTokens, objContact.Anniversary);

                    SetBirthday(p_HighlightTokens, objContact.Birthday);

                    // Builds the name with the same rules as the plain fill, including the leading
                    // space when Title is empty, but passes it to SetFullName instead of writing
                    // TbxName directly.
                    string strFullName = "";
                    if (string.IsNullOrEmpty(objContact.FullName))
                    {
                        if (!string.IsNullOrEmpty(objContact.Title))
                            strFullName += objContact.Title;
                        if (!string.IsNullOrEmpty(objContact.FirstName))
                            strFullName += " " + objContact.FirstName;
                        if (!string.IsNullOrEmpty(objContact.MiddleName))
                            strFullName += " " + objContact.MiddleName;
                        if (!string.IsNullOrEmpty(objContact.LastName))
                            strFullName += " " + objContact.LastName;
                        if (!string.IsNullOrEmpty(objContact.Suffix))
                            strFullName += " " + objContact.Suffix;
                    }
                    else
                    {
                        strFullName = objContact.FullName;
                    }

                    this.SetFullName(p_HighlightTokens, strFullName);

                    htPhNos.Add(ResourceFetcher.ContactKeys.CONTACT_BUSINESSS_PHONE, objContact.BusinessTelephoneNumber);

                    htPhNos.Add(ResourceFetcher.ContactKeys.CONTACT_HOME_PHONE, objContact.HomeTelephoneNumber);

                    htPhNos.Add(ResourceFetcher.ContactKeys.CONTACT_CELL_PHONE, objContact.MobileTelephoneNumber);

                    htPhNos.Add(ResourceFetcher.ContactKeys.CONTACT_PRIMARY_PHONE, objContact.PrimaryTelephoneNumber);

                    htPhNos.Add(ResourceFetcher.ContactKeys.CONTACT_PAGER_PHONE, objContact.PagerNumber);

                    // Called directly with a null EventArgs to draw the selected number with
                    // highlighting; it must come after all five Add calls or the lookup finds
                    // nothing.
                    CmBoxNumbers_SelectedIndexChanged(this.CmBoxNumbers, null);

                    this.SetNickName(p_HighlightTokens, objContact.NickName);

                    // Only Body is passed; RTFBody is not consulted on this path.
                    this.SetBody(p_HighlightTokens, objContact.Body);

                    this.SetSpouse(p_HighlightTokens, objContact.Spouse);

                    htAddress.Add(ResourceFetcher.ContactKeys.CONTACT_HOME_ADDR, objContact.HomeAddress);

                    htAddress.Add(ResourceFetcher.ContactKeys.CONTACT_BUSINESS_ADDR, objContact.BusinessAddress);

                    // Same pattern for the address: the tables are filled first, then the handler
                    // draws the currently selected entry.
                    this.CmBoxAddress_SelectedIndexChanged(this.CmBoxAddress, null);

                    string strEmails;
                    strEmails = "";
                    if (!string.IsNullOrEmpty(objContact.Email1Address))
                        strEmails = strEmails + objContact.Email1Address + Environment.NewLine;
                    if (!string.IsNullOrEmpty(objContact.Email2Address))
                        strEmails = strEmails + objContact.Email2Address + Environment.NewLine;
                    if (!string.IsNullOrEmpty(objContact.Email3Address))
                        strEmails = strEmails + objContact.Email3Address + Environment.NewLine;
                    // The plain text is written first, then SetEmailAddress redraws the same box
                    // with the same string and its tokens.
                    TBMailSummary.Text = strEmails;

                    SetEmailAddress(p_HighlightTokens, strEmails);

                    if (null != objContact.Attachments && objContact.Attachments.Count > 0)
                    {
                        foreach (Attachment objAttachment in objContact.Attachments)
                        {
                            try
                            {
                                if (objAttachment.AttachmentContactPhoto)
                                {
                                    barrContactAttachment = objAttachment.AsArray;
                                    break;
                                }
                            }
                            catch (Exception ex)
                            {
                                AppSettings.ExceptionLogger.LogError(strClassName, strModule + "[For Loop]", ex);
                            }
                        }

                        if (null != barrContactAttachment)
                            PBContactImage.BackgroundImage = global::System.Drawing.Image.FromStream(new MemoryStream(barrContactAttachment));
                        else
                            PBContactImage.BackgroundImage = this.ContactImages.Images[0];
                    }
                    else
                    {
                        PBContactImage.BackgroundImage = this.ContactImages.Images[0];
                    }
                }
            }
            catch (Exception err)
            {
                AppSettings.ExceptionLogger.LogError(strClassName, strModule, err);
            }
            finally
            {
                // Nulling parameters here affects only local copies; the dictionary stored in
                // m_dictHighlightTokens stays referenced.
                p_HighlightTokens = null;
                p_objContact = null;
            }

            return blnRetval;
        }

        /// <summary>
        /// Each Set method fetches the tokens for one field name and redraws that box through
        /// HighLightRichTextBox. The field name strings are the lookup keys passed to
        /// HighlightRules.GetHighlightTokens.
        /// </summary>
        private void SetEmailAddress(Dictionary<string, HighlightTokens[]> p_HighlightTokens, string p_strEmails)
        {
            HighlightTokens[] objToken = null;
            try
            {
                objToken = this.objGetHighlightTokens.GetHighlightTokens(p_HighlightTokens, "EmailAddress");

                // Passed by ref; the box is redrawn in place, and if the helper is null the box
                // keeps whatever text it had.
                if (null != this.objHighLightTokens)
                    this.objHighLightTokens.HighLightRichTextBox(ref TBMailSummary, p_strEmails, objToken, false);
            }
            catch (Exception ex)
            {
                AppSettings.ExceptionLogger.LogError(strClassName, "SetEmailAddress", ex);
            }
            finally
            {
                p_HighlightTokens = null;
                objToken = null;
                p_strEmails = null;
            }
        }

        private void SetBusinessAddress(Dictionary<string, HighlightTokens[]> p_HighlightTokens)
        {
            HighlightTokens[] objToken = null;
            try
            {
                objToken = this.objGetHighlightTokens.GetHighlightTokens(p_HighlightTokens, "BusinessAddress");

                if (null != this.objHighLightTokens)
                    this.objHighLightTokens.HighLightRichTextBox(ref TbxAddress, Convert.ToString(htAddress[this.CmBoxAddress.SelectedItem]), objToken, false);
            }
            catch (Exception ex)
            {
                AppSettings.ExceptionLogger.LogError(strClassName, "SetBusinessAddress", ex);
            }
            finally
            {
                p_HighlightTokens = null;
                objToken = null;
            }
        }

        private void SetHomeAddress(Dictionary<string, HighlightTokens[]> p_HighlightTokens)
        {
            HighlightTokens[] objToken = null;
            try
            {
                objToken = this.objGetHighlightTokens.GetHighlightTokens(p_HighlightTokens, "HomeAddress");

                if (null != this.objHighLightTokens)
                    this.objHighLightTokens.HighLightRichTextBox(ref TbxAddress, Convert.ToString(htAddress[this.CmBoxAddress.SelectedItem]), objToken, false);
            }
            catch (Exception ex)
            {
                AppSettings.ExceptionLogger.LogError(strClassName, "SetHomeAddress", ex);
            }
            finally
            {
                p_HighlightTokens = null;
                objToken = null;
            }
        }

        private void SetSpouse(Dictionary<string, HighlightTokens[]> p_HighlightTokens, string p_strSpouse)
        {
            HighlightTokens[] objToken = null;
            try
            {
                objToken = this.objGetHighlightTokens.GetHighlightTokens(p_HighlightTokens, "Spouse");

                if (null != this.objHighLightTokens)
                    this.objHighLightTokens.HighLightRichTextBox(ref TbxSpouse, p_strSpouse, objToken, false);
            }
            catch (Exception ex)
            {
                AppSettings.ExceptionLogger.LogError(strClassName, "SetSpouse", ex);
            }
            finally
            {
                p_HighlightTokens = null;
                p_strSpouse = null;
                objToken = null;
            }
        }

        private void SetBody(Dictionary<string, HighlightTokens[]> p_HighlightTokens, string p_strBody)
        {
            HighlightTokens[] objToken = null;
            try
            {
                objToken = this.objGetHighlightTokens.GetHighlightTokens(p_HighlightTokens, "Body");

                if (null != this.objHighLightTokens)
                    this.objHighLightTokens.HighLightRichTextBox(ref PBMailDetails, p_strBody, objToken, false);
            }
            catch (Exception ex)
            {
                AppSettings.ExceptionLogger.LogError(strClassName, "SetBody", ex);
            }
            finally
            {
                p_HighlightTokens = null;
                p_strBody = null;
                objToken = null;
            }
        }

        private void SetNickName(Dictionary<string, HighlightTokens[]> p_HighlightTokens, string p_strNickName)
        {
            HighlightTokens[] objToken = null;
            try
            {
                objToken = this.objGetHighlightTokens.GetHighlightTokens(p_HighlightTokens, "NickName");

                if (null != this.objHighLightTokens)
                    this.objHighLightTokens.HighLightRichTextBox(ref TbxNickName, p_strNickName, objToken, false);
            }
            catch (Exception ex)
            {
                AppSettings.ExceptionLogger.LogError(strClassName, "SetNickName", ex);
            }
            finally
            {
                p_HighlightTokens = null;
                objToken = null;
                p_strNickName = null;
            }
        }

        private void SetPagerNumber(Dictionary<string, HighlightTokens[]> p_HighlightTokens)
        {
            HighlightTokens[] objToken = null;
            try
            {
                objToken = this.objGetHighlightTokens.GetHighlightTokens(p_HighlightTokens, "PagerNumber");

                // Like every number setter, reads htPhNos by the current CmBoxNumbers selection;
                // the field name only decides which tokens are fetched.
                if (null != this.objHighLightTokens)
                    this.objHighLightTokens.HighLightRichTextBox(ref TBNumbers, Convert.ToString(htPhNos[this.CmBoxNumbers.SelectedItem]), objToken, false);
            }
            catch (Exception ex)
            {
                AppSettings.ExceptionLogger.LogError(strClassName, "SetPagerNumber", ex);
            }
            finally
            {
                p_HighlightTokens = null;
                objToken = null;
            }
        }

        private void SetMobileTelephoneNumber(Dictionary<string, HighlightTokens[]> p_HighlightTokens)
        {
            HighlightTokens[] objToken = null;
            try
            {
                objToken = this.objGetHighlightTokens.GetHighlightTokens(p_HighlightTokens, "MobileTelephoneNumber");

                // Unlike the other setters, this call has no null check on objHighLightTokens, so
                // a null helper shows up as a logged NullReferenceException.
                this.objHighLightTokens.HighLightRichTextBox(ref TBNumbers, Convert.ToString(htPhNos[this.CmBoxNumbers.SelectedItem]), objToken, false);
            }
            catch (Exception ex)
            {
                AppSettings.ExceptionLogger.LogError(strClassName, "SetMobileTelephoneNumber", ex);
            }
            finally
            {
                p_HighlightTokens = null;
                objToken = null;
            }
        }


        private void SetPrimaryTelephoneNumber(Dictionary<string, HighlightTokens[]> p_HighlightTokens)
        {
            HighlightTokens[] objToken = null;
            try
            {
                objToken = this.objGetHighlightTokens.GetHighlightTokens(p_HighlightTokens, "PrimaryTelephoneNumber");

                if (null != this.objHighLightTokens)
                    this.objHighLightTokens.HighLightRichTextBox(ref TBNumbers, Convert.ToString(htPhNos[this.CmBoxNumbers.SelectedItem]), objToken, false);
            }
            catch (Exception ex)
            {
                AppSettings.ExceptionLogger.LogError(strClassName, "SetPrimaryTelephoneNumber", ex);
            }
            finally
            {
                p_HighlightTokens = null;
                objToken = null;
            }
        }

        private void SetFullName(Dictionary<string, HighlightTokens[]> p_HighlightTokens, string p_strName)
        {
            HighlightTokens[] objToken = null;
            try
            {
                objToken = this.objGetHighlightTokens.GetHighlightTokens(p_HighlightTokens, "FullName");

                if (null != this.objHighLightTokens)
                    this.objHighLightTokens.HighLightRichTextBox(ref TbxName, p_strName, objToken, false);
            }
            catch (Exception ex)
            {
                AppSettings.ExceptionLogger.LogError(strClassName, "SetFullName", ex);
            }
            finally
            {
                p_HighlightTokens = null;
                objToken = null;
            }
        }

        private void SetHomeTelephoneNumber(Dictionary<string, HighlightTokens[]> p_HighlightTokens)
        {
            HighlightTokens[] objToken = null;
            try
            {
                objToken = this.objGetHighlightTokens.GetHighlightTokens(p_HighlightTokens, "HomeTelephoneNumber");

                if (null != this.objHighLightTokens)
                    this.objHighLightTokens.HighLightRichTextBox(ref TBNumbers, Convert.ToString(htPhNos[this.CmBoxNumbers.SelectedItem]), objToken, false);
            }
            catch (Exception ex)
            {
                AppSettings.ExceptionLogger.LogError(strClassName, "SetHomeTelephoneNumber", ex);
            }
            finally
            {
                p_HighlightTokens = null;
                objToken = null;
            }
        }

        private void SetBusinessTelephoneNumber(Dictionary<string, HighlightTokens[]> p_HighlightTokens)
        {
            HighlightTokens[] objToken = null;
            try
            {
                objToken = this.objGetHighlightTokens.GetHighlightTokens(p_HighlightTokens, "BusinessTelephoneNumber");

                if (null != this.objHighLightTokens)
                    this.objHighLightTokens.HighLightRichTextBox(ref TBNumbers, Convert.ToString(htPhNos[this.CmBoxNumbers.SelectedItem]), objToken, false);
            }
            catch (Exception ex)
            {
                AppSettings.ExceptionLogger.LogError(strClassName, "SetBusinessTelephoneNumber", ex);
            }
            finally
            {
                p_HighlightTokens = null;
                objToken = null;
            }
        }

        /// <summary>
        /// An unset date (DateTime.MinValue) is not written, so the box stays as ClearValues left it.
        /// </summary>
        private void SetBirthday(Dictionary<string, HighlightTokens[]> p_HighlightTokens, DateTime dtBirthday)
        {
            HighlightTokens[] objToken = null;
            try
            {
                objToken = this.objGetHighlightTokens.GetHighlightTokens(p_HighlightTokens, "Birthday");

                if (null != this.objHighLightTokens)
                {
                    // Checked after the helper test: with an unset date nothing is drawn and no
                    // tokens are applied.
                    if (dtBirthday != DateTime.MinValue)
                    {
                        this.objHighLightTokens.HighLightRichTextBox(ref TbxBirthDate, dtBirthday.ToShortDateString(), objToken, false);
                    }
                }
            }
            catch (Exception ex)
            {
                AppSettings.ExceptionLogger.LogError(strClassName, "SetBirthday", ex);
            }
            finally
            {
                objToken = null;
                p_HighlightTokens = null;
            }
        }

        private void SetAnniversary(Dictionary<string, HighlightTokens[]> p_HighlightTokens, DateTime dtAnniversary)
        {
            HighlightTokens[] objToken = null;
            try
            {
                objToken = this.objGetHighlightTokens.GetHighlightTokens(p_HighlightTokens, "Anniversary");

                if (null != this.objHighLightTokens)
                {
                    if (dtAnniversary != DateTime.MinValue)
                    {
                        this.objHighLightTokens.HighLightRichTextBox(ref TbxAnni, dtAnniversary.ToShortDateString(), objToken, false);
                    }
                }
            }
            catch (Exception ex)
            {
                AppSettings.ExceptionLogger.LogError(strClassName, "SetAnniversary", ex);
            }
            finally
            {
                p_HighlightTokens = null;
                objToken = null;
            }
        }

        /// <summary>
        /// Public and thread-aware. It resets the text boxes, both tables and the stored tokens,
        /// but leaves the photo, the combo selections and the labels as they are.
        /// </summary>
        public void ClearValues()
        {
            string strModule = "ClearValues";
            try
            {
                if (this.InvokeRequired)
                {
                    // Invoke is synchronous, so when this returns on the calling thread the
                    // clearing has finished on the control's thread.
                    this.Invoke(new ClearValuesHandler(ClearValues));
                }
                else
                {
                    // Guards the window during construction before InitializeControl creates the
                    // tables; both must exist for either to be cleared.
                    if (htAddress != null && htPhNos != null)
                    {
                        htAddress.Clear();
                        htPhNos.Clear();
                    }

                    TbxAnni.Text = "";
                    TbxAddress.Text = "";
                    TBNumbers.Text = "";
                    TbxBirthDate.Text = "";
                    TBMailSummary.Text = "";
                    TbxName.Text = "";
                    TbxNickName.Text = "";
                    PBMailDetails.Text = "";
                    TbxSpouse.Text = "";

                    m_dictHighlightTokens = null;
                }
            }
            catch (Exception err)
            {
                AppSettings.ExceptionLogger.LogError(strClassName, strModule, err);
            }
        }

        public void ChangeLanguage(string p_strLanguage)
        {
            string strModule = "ChangeLanguage";
            try
            {
                // The culture is set before the labels are read, so every ContactKeys string below
                // is fetched after the change.
                ResourceLookup.ResourceKeys.SetCulture(p_strLanguage);

                lblPersonalDetails.Text = ResourceFetcher.ContactKeys.CONTACT_PERSONAL_LABLE;
                lblContactDetails.Text = ResourceFetcher.ContactKeys.CONTACT_CONTACT_LABLE;
                lblAddress.Text = ResourceFetcher.ContactKeys.CONTACT_ADDRESS_LABLE;
                lblEmail.Text = ResourceFetcher.ContactKeys.CONTACT_EMAILS_LABLE;
                lblNote.Text = ResourceFetcher.ContactKeys.CONTACT_NOTE_LABLE;
                this.lblName.Text = ResourceFetcher.ContactKeys.CONTACT_NAME;
                this.lblNickName.Text = ResourceFetcher.ContactKeys.CONTACT_NICKNAME;
                this.lblBirthDate.Text = ResourceFetcher.ContactKeys.CONTACT_BIRTH;
                this.lblSpouse.Text = ResourceFetcher.ContactKeys.CONTACT_SPOUSE;
                this.lblAnniversary.Text = ResourceFetcher.ContactKeys.CONTACT_ANNIVERSARY;

                // The combo items are rebuilt from ContactKeys and reset to index 0, which fires
                // the selection handlers. The tables keep the key strings from the last fill until
                // the next AssignValues refills them.
                FillComboBoxList();
                // The AutoSize labels take new widths with the new text, so the rules are
                // realigned after the labels change.
                ResizeHeaderLine();
            }
            catch (Exception err)
            {
                AppSettings.ExceptionLogger.LogError(strClassName, strModule, err);
            }
        }

        #endregion private methods
    }
}

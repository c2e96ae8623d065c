/*
 * Shows one journal item read-only. AssignValues clears every field, casts its argument to
 * JournalItem and fills the header boxes, including a formatted duration. It then hands the body
 * to SetBody and passes any attachments to an AttachmentPresenter, which builds items on
 * toolStrip1. When the presenter needs an attachment's bytes, the request goes out through
 * EventGetSelectedAttachmentData to the host, so the view itself holds no attachment data.
 * ClearValues, AssignValues, SetBody and ChangeLanguage log exceptions under m_strModuleName
 * instead of rethrowing them.
 */
using GalneVan.Tools.SysMVPCommon;
using System;
using System.Collections;
using System.Windows.Forms;
using TORTEZA.SysMessagingItems;
using AttachmentPresentation;
using Logging;

namespace SysPreviewControls.UserControls.Journal
{
    /// <summary>
    /// detailJournalView
    /// </summary>
    public partial class DetailJournalView : MVPUserControlView
    {
        #region Variables
        /// <summary>
        /// Passed to the logger together with each method's name, so log entries point back to this
        /// view.
        /// </summary>
        private string m_strModuleName = "DetailJournalView";
        /// <summary>
        /// Created once in the constructor and reused for every journal item shown in this view.
        /// </summary>
        private AttachmentPresenter m_objAttachPresenter = null;
        #endregion
        #region Events
        /// <summary>
        /// The host returns the raw bytes for the attachment whose ID the presenter supplies.
        /// </summary>
        public delegate Byte[] GetAttachmentData(Object SelectedAttachmentID);
        public event GetAttachmentData EventGetSelectedAttachmentData;
        #endregion

        public DetailJournalView()
        {
            InitializeComponent();
            // Set after InitializeComponent, which builds the strip with the default renderer.
            toolStrip1.Renderer = new SelriVel.UI.MailPreview.NoBorderToolStripRenderer();

            m_objAttachPresenter = new AttachmentPresenter();
            // Wired before any AssignValues call, so every attachment item the presenter adds
            // later can reach the forwarding handler.
            m_objAttachPresenter.AttachmentDataRequested += m_objAttachPresenter_EventGetSelectedAttachmentData;
        }

        private void DetailJournalView_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Links the presenter to the host. With no subscriber, or when the subscriber throws (the
        /// error is logged), the presenter gets null instead of an exception.
        /// </summary>
        byte[] m_objAttachPresenter_EventGetSelectedAttachmentData(object SelectedAttachmentID)
        {
            string strMethodName = "m_objAttachPresenter_EventGetSelectedAttachmentData";
            byte[] result = null;
            try
            {
                if (EventGetSelectedAttachmentData != null)
                    result = EventGetSelectedAttachmentData(SelectedAttachmentID);
            }
            catch (Exception ex)
            {
                AppSettings.ExceptionLogger.LogError(m_strModuleName, strMethodName, ex);
            }
            return result;
        }

        #region Functions
        /// <summary>
        /// ClearValues
        /// </summary>
        public void ClearValues()
        {
            const string strMethodName = "ClearValues";
            try
            {
                rchTxt_Type.Text = "";
                rchTxt_Subject.Text = "";
                rchTxt_Start.Text = "";
                rchTxt_Duration.Text = "";
                rchTxt_Company.Text = "";
                rchTxt_Category.Text = "";
                // Both body controls are cleared because the last body format decides which of
                // them was visible.
                webBrowser_Body.DocumentText = "";
                richTextBoxBody.Text = "";
                // Removes the previous item's attachment entries so they don't pile up across
                // AssignValues calls.
                toolStrip1.Items.Clear();
            }
            catch (Exception ex)
            {
                AppSettings.ExceptionLogger.LogError(m_strModuleName, strMethodName, ex);
            }
        }
        /// <summary>
        /// this function fills the view with the values of a journal item
        /// </summary>
        /// <param name="p_ObjJournal"> journal items</param>
        public void AssignValues(Object p_ObjJournal)
        {
            const string strMethodname = "AssignValues";
            JournalItem objJournal = null;
            ArrayList arlAttachs = null;
            String strDuration = "";
            try
            {
                // Clearing first means fields that the new item leaves empty show blank instead of
                // the previous item's values.
                ClearValues();
                // An argument that is not a JournalItem throws here, and a null one throws on the
                // next line. Both are logged and leave the view cleared.
                objJournal = (JournalItem)p_ObjJournal;
                arlAttachs = objJournal.Attachments;
                // Type takes precedence over TypeDescription. If both are empty, the box stays
                // blank.
                if (!String.IsNullOrEmpty(objJournal.Type))
                    rchTxt_Type.Text = objJournal.Type;
                else if (!String.IsNullOrEmpty(objJournal.TypeDescription))
                    rchTxt_Type.Text = objJournal.TypeDescription;
                if (!String.IsNullOrEmpty(objJournal.Subject))
                    rchTxt_Subject.Text = objJournal.Subject.Trim();
                // DateTime.MinValue is treated as "no start", so the box stays empty.
                if (objJournal.Start != DateTime.MinValue)
                    rchTxt_Start.Text = objJournal.Start.ToString();//make sure that it won't load inappropriate date time                
                // 59 is the boundary: 59 gives "59 minutes" and 60 gives "1 hours". A zero or
                // negative duration also takes the minutes branch.
                if (objJournal.Duration > 59)
                {
                    strDuration = (objJournal.Duration / 60) + " hours";
                    // The remainder is only appended when it is non-zero, so exact multiples of 60
                    // show hours alone.
                    if (objJournal.Duration % 60 != 0)
                        strDuration += " " + (objJournal.Duration % 60) + " minutes";
                }
                else
                {
                    strDuration = objJournal.Duration + " minutes";
                }
                rchTxt_Duration.Text = strDuration;
                if (!String.IsNullOrEmpty(objJournal.Companies))
                    rchTxt_Company.Text = objJournal.Companies.Trim();
                if (!String.IsNullOrEmpty(objJournal.Categories))
                    rchTxt_Category.Text = objJournal.Categories.Trim();
                SetBody(objJournal.Body, objJournal.HTMLBody, objJournal.BodyFormat);
                // A null or empty attachment list hides the strip rather than leaving an empty
                // row.
                if (arlAttachs != null && arlAttachs.Count > 0)
                {
                    toolStrip1.Visible = true;
                    // Passed by ref, so the presenter can fill or replace the strip that
                    // toolStrip1 refers to.
                    m_objAttachPresenter.AddAttachments(arlAttachs, ref toolStrip1);
                }
                else
                {
                    toolStrip1.Visible = false;
                }
            }
            catch (Exception ex)
            {
                AppSettings.ExceptionLogger.LogError(m_strModuleName, strMethodname, ex);
            }
            finally
            {
                // These assignments affect only local variables; the caller's reference is
                // unchanged.
                p_ObjJournal = null;
                objJournal = null;
                arlAttachs = null;
            }
        }
        /// <summary>
        /// Sets the body of Journal items
        /// </summary>
        /// <param name="strTextBody">text</param>
        /// <param name="strHTMLBody">Html</param>
        /// <param name="intBodyFormat">format Id</param>
        internal void SetBody(String strTextBody, String strHTMLBody, Int32 intBodyFormat)
        {
            const string strMethodName = "AddBody";
            try
            {
                // Only format 2 switches to the browser and uses the HTML body. Formats 1 and 3
                // and any other value show strTextBody through the Text property. For example,
                // format 3 displays strTextBody as plain text rather than parsing it as RTF.
                switch (intBodyFormat)
                {
                    case 1: //TEXT
                        richTextBoxBody.Visible = true;
                        webBrowser_Body.Visible = false;
                        richTextBoxBody.Text = strTextBody;
                        break;
                    case 2: //HTML
                        richTextBoxBody.Visible = false;
                        webBrowser_Body.Visible = true;
                        webBrowser_Body.DocumentText = strHTMLBody;
                        break;
                    case 3: // RTF
                        richTextBoxBody.Visible = true;
                        webBrowser_Body.Visible = false;
                        richTextBoxBody.Text = strTextBody;
                        break;
                    default:
                        richTextBoxBody.Visible = true;
                        webBrowser_Body.Visible = false;
                        richTextBoxBody.Text = strTextBody;
                        break;
                }
            }
            catch (Exception ex)
            {
                AppSettings.ExceptionLogger.LogError(m_strModuleName, strMethodName, ex);
            }
        }
        /// <summary>
        /// ChangeLanguage of DetailJournalView
        /// </summary>
        public void ChangeLanguage()
        {
            const string strMethodName = "ChangeLanguage";
            try
            {
                // Overwrites the labels set in the designer with strings from ResourceFetcher.
                // Call it again whenever the language changes, because nothing else refreshes
                // them.
                lblHeader_Subject.Text = ResourceFetcher.JournalHeaderKeys.JOURNAL_HEADER_SUBJECT;
                lblHeader_Attach.Text = ResourceFetcher.JournalHeaderKeys.JOURNAL_HEADER_ATTACH;
                lblHeader_Category.Text = ResourceFetcher.JournalHeaderKeys.JOURNAL_HEADER_CATEGORY;
                lblHeader_Company.Text = ResourceFetcher.JournalHeaderKeys.JOURNAL_HEADER_COMPANY;
                lblHeader_Duration.Text = ResourceFetcher.JournalHeaderKeys.JOURNAL_HEADER_DURATION;
                lblHeader_Entry.Text = ResourceFetcher.JournalHeaderKeys.JOURNAL_HEADER_ENTRY;
                lblHeader_Start.Text = ResourceFetcher.JournalHeaderKeys.JOURNAL_HEADER_START;
            }
            catch (Exception ex)
            {
                AppSettings.ExceptionLogger.LogError(m_strModuleName, strMethodName, ex);
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Dispose also disposes the child controls added through Controls.
            base.Dispose(disposing);
        }
    }
}

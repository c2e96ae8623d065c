/*
 * A Windows Forms view that hosts one mail-preview control filling its area and fills it from a
 * mail detail object passed to LoadViewDetails. The constructor builds the child control, adjusts
 * its preview options and wires its attachment-data and tag-description requests to handlers that
 * forward them to the presenter made in createPresenter, cast to NormalMailViewPresenter. Loading
 * resets the child, fills in shared static preview settings the first time they are empty, then
 * adds headers, body, attachments and tags. ResetControl hides and resets the child, and Dispose
 * releases it with the designer container. Exceptions are logged through MainUserControl.LogError
 * rather than rethrown.
 */
namespace GalneVan.Widgets.BriroNex.TabPages.View
{
    #region using directives

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using SelriVel.UI.MailPreview;
    using log4net;
    using GalneVan.Widgets.BriroNex.TabPages.Presenter;
    using GalneVan.Widgets.BriroNex.TabControls;

    #endregion

    /// <summary>
    /// this view class for normal mail view .
    /// </summary>
    internal class NormalMailView : ViewUserControl
    {
        #region Data Members
        /// <summary>
        ///  create instance of mail control.
        /// </summary>
        private MailControl m_mailControl;

        /// <summary>
        /// class name of present class.
        /// </summary>
        private string CLASS_NAME = "NormalMailView";

        /// <summary>
        /// Visibility of BCC Field.
        /// </summary>
        private bool m_visiblityOfBCC = true;
        
        /// <summary>
        /// Declare object of class component.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region constructor
        /// <summary>
        /// Initializes a new instance of the NormalMailView class.
        /// </summary>
        public NormalMailView()
        {
            // The settings below run after InitializeComponent and replace some of its values. If
            // any step throws, the remaining steps are skipped and only a log entry remains, so
            // the event handlers may be left unwired.
            try
            {
                this.InitializeComponent();

                // Replaces the designer's false tag-list setting with
                // SysPreviewTabControl.ShowTagList as it stands at construction. LoadViewDetails
                // later overwrites it again from MessageClass.ShowTagListInContrl.
                m_mailControl.ShowTagListInControl = BriroNex.TabControls.SysPreviewTabControl.ShowTagList;
                m_mailControl.AttachmentTheme = MailControl.AttachmentUITheme.ListView;
                // Switches in-control previews from the designer's WebBrowser option to the
                // ActiveX option. ShowAttachmentPreview stays at no, as the designer set it.
                m_mailControl.ShowAttachmentPreviewInControl = MailControl.PreviewAttachmentInControl.ActivexControl;
                m_mailControl.ShowAttachmentPreview = MailControl.PreviewAttachment.no;                                
                // The mail control calls these handlers back to pull attachment bytes and tag
                // descriptions when it needs them.
                m_mailControl.EventGetSelectedAttachmentData += new MailControl.GetAttachmentData(this.MailControl_EventGetSelectedAttachmentData);
                m_mailControl.EventGetTagDescription += new MailControl.GetTagDescription(this.MailControl_EventGetTagDescription);
                m_mailControl.Dock = DockStyle.Fill;
            }
            catch (System.Exception ex)
            {
                MainUserControl.LogError(this.CLASS_NAME, "Constructor", ex);
            }
        }
        #endregion

        #region Public Event Members
        /// <summary>
        /// Sets visibility of BCC field.
        /// </summary>
        public bool Visiblity_MailHeaderBCC
        {
            // Setter only, with nothing to read back; it is ignored when the mail control was
            // never created.
            set
            {
                if (null != this.m_mailControl)
                    this.m_mailControl.Visiblity_MailHeaderBCC = value;
            }
        }
        #endregion

        #region Private event Members
        /// <summary>
        /// This meth will provide data of selected attachment.
        /// </summary>
        /// <param name="p_selectedAttachmentTag">tag oh attachment. </param>
        /// <returns> Byte array data of attachment. </returns>
        private byte[] MailControl_EventGetSelectedAttachmentData(object p_selectedAttachmentTag)
        {
            try
            {
                // Returns null when no presenter exists. If the presenter is of another type, the
                // as-cast yields null, the call throws, and the exception is logged, so null is
                // returned then too.
                if (null != this.ObjViewPresenter)
                {
                    return (this.ObjViewPresenter as NormalMailViewPresenter).MailControl_EventGetSelectedAttachmentData(p_selectedAttachmentTag);
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(this.CLASS_NAME, "Constructor", ex);
            }
            finally
            {
                p_selectedAttachmentTag = null;
            }

            return null;
        }

        /// <summary>
        /// Forwards a tag name and mail id to the presenter and returns its dictionary. It returns
        /// null when there is no presenter or the call throws, and the exception is logged.
        /// </summary>
        private Dictionary<string, string> MailControl_EventGetTagDescription(string TagName, object MailID)
        {
            {
                try
                {
                    if (null != this.ObjViewPresenter)
                    {
                        return (this.ObjViewPresenter as NormalMailViewPresenter).MailControl_EventGetTagDescription(TagName, MailID);
                    }
                }
                catch (Exception ex)
                {
                    MainUserControl.LogError(this.CLASS_NAME, "Constructor", ex);
                }

                return null;
            }
        }
        #endregion

        #region Protected Helper Members
        /// <summary>
        /// Used to create Presenter for the View
        /// </summary>
        protected override void createPresenter()
        {
            this.ObjViewPresenter = new NormalMailViewPresenter();
        }
        #endregion

        #region Internal Event Memmbers
        /// <summary>
        /// Matches SetVisibility's signature so the method can pass itself to Invoke.
        /// </summary>
        internal delegate void delegate_Visibility(bool obj);
        /// <summary>
        /// Safe to call from any thread. Off the UI thread it re-invokes itself through Invoke,
        /// which blocks until the UI thread has set the mail control's visibility.
        /// </summary>
        private void SetVisibility(bool pstatus)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    delegate_Visibility del_visibility = new delegate_Visibility(SetVisibility);
                    this.Invoke(del_visibility, pstatus);
                }
                else
                {
                    this.m_mailControl.Visible = pstatus;
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(this.CLASS_NAME, "SetVisibility", ex);
            }
        }
        /// <summary>
        /// This method will load all the data in MailControl.
        /// </summary>
        /// <param name="p_viewDetails">Details of all the mail .</param>
        /// <returns>in case or success return true else false</returns>
        internal override bool LoadViewDetails(object p_viewDetails)
        {
            // Returns true only when every step through the tag list finishes. A failing header,
            // body or attachment is caught locally and does not change the result.
            bool result = false;
            NormalMailViewDetails NMVD = null;
            try
            {
                // Runs first on every call, including the null case below.
                this.SetNoPreviewImage();

                // Null details hide the control and return false without resetting what it last
                // held.
                if (null == p_viewDetails)
                {
                    this.SetVisibility(false);
                    return result;
                }
                // Resets the control before any value is added, then applies MessageClass's
                // tag-list flag and shows it.
                this.m_mailControl.ResetMailControl();
                this.m_mailControl.ShowTagListInControl = MessageClass.ShowTagListInContrl;
                this.SetVisibility(true);
                // These are static fields shared by every MailControl instance. They are filled
                // only while empty or null, so later changes to the MessageClass values are not
                // picked up once set.
                if (string.IsNullOrEmpty(MailControl.m_strPreViewFolderPath))
                {
                    MailControl.m_strPreViewFolderPath = MessageClass.str_AppFilePreviewPath;
                }
                if (null == MailControl.m_objSupportedExtention)
                {
                    MailControl.m_objSupportedExtention = MessageClass.m_objSupportedPrevieFileExtention;
                }
                // A detail object of another type throws here. The outer catch logs it and false
                // is returned, while the control stays visible with its reset content.
                NMVD = (NormalMailViewDetails)p_viewDetails;
                
                if (null != NMVD.HeaderDetailsList)
                {
                    foreach (NormalMailViewDetails.MailHeaderDetails mhd in NMVD.HeaderDetailsList)
                    {
                        //Header Values are taken in try catch for Every value seperately, so if any of the header value is coming
                        //as "IS Null Than remaining Header will Appear as usual
                        try
                        {
                            m_mailControl.AddValue(mhd.Attribute, mhd.Value, mhd.HighlightTokensArray);
                        }
                        catch (Exception ex_mhl)
                        {
                            MainUserControl.LogError(this.CLASS_NAME, "LoadViewDetails,Foreach lop: HeaderDetailsList", ex_mhl);
                        }
                    }
                }
                try
                {
                    if (null != NMVD.Body)
                    {
                        // HTML bodies pass only the text, and their highlight tokens are not used.
                        // Every other body type passes its type and highlight tokens as well, for
                        // example a plain-text body with search hits.
                        switch (NMVD.Body.BodyType)
                        {
                            case MailControl.BodyType.HTML:
                                {
                                    m_mailControl.AddBody(NMVD.Body.Value);
                                }
                                break;
                            default:
                                {
                                    this.m_mailControl.AddBody(NMVD.Body.Value, NMVD.Body.BodyType, NMVD.Body.HighlightTokensArray);
                                }
                                break;
                        }
                    } 
                }
                catch (Exception ex_bdy)
                {
                    // A body failure is logged and loading goes on to attachments and tags.
                    MainUserControl.LogError(this.CLASS_NAME, "LoadViewDetails, Adding Body", ex_bdy);        
                }
                
                //The Try catch is given separately for attachment section, so any error occurs during creating attachment Mail will Display Normally.   
                if (null != NMVD.AttachmentDetailsList)
                {
                    foreach (NormalMailViewDetails.AttachmentDetails ad in NMVD.AttachmentDetailsList)
                    {
                        try
                        {
                            // Each attachment carries its Tag, which the control later hands back
                            // to MailControl_EventGetSelectedAttachmentData to fetch the bytes.
                            m_mailControl.AddAttachment(ad.AttachmentName, ad.Tag, ad.IsHighlighted, ad.HighlightColor);
                        }
                        catch (Exception ex_ad)
                        {
                            MainUserControl.LogError(this.CLASS_NAME, "LoadViewDetails,Foreach lop: AttachmentDetailsList", ex_ad);
                        }
                    }
                }

                // Tags are added only when the global MessageClass flag is on and the detail's
                // list is not null. The mail id goes with them.
                if (MessageClass.ShowTagListInContrl)
                {
                    if (NMVD.m_List != null)
                        this.m_mailControl.AddTags(NMVD.m_List, NMVD.m_objMailID);
                }
                // Reached only if no exception escaped to the outer catch.
                result = true;
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(this.CLASS_NAME, "LoadViewDetails", ex);
            }
            finally
            {
                p_viewDetails = null;
                NMVD = null;
            }
            return result;
        }

        /// <summary>
        /// This method will used When Language Changed.
        /// </summary>
        internal override void OnLanguageChanged()
        {
            string ResourceKey = string.Empty;
            try
            {
                // Passes the application's currently selected language to the mail control.
                this.m_mailControl.OnLanguageChanged(ResourceMapper.SelectedLanguage);
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(this.CLASS_NAME, "OnLanguageChanged", ex);
            }
            finally
            {
                ResourceKey = null;
            }
        }

        /// <summary>
        /// This method resets the data available in the Normal Mail View
        /// </summary>
        internal override void ResetControl()
        {
            try
            {
                // Unlike a null load, this also resets the mail control's content before the base
                // class resets its own state.
                this.m_mailControl.Visible = false;
                this.m_mailControl.ResetMailControl();
                base.ResetControl();
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(this.CLASS_NAME, "ResetControl", ex);
            }
        }
        #endregion

        #region Dispose Method
        /// <summary>
        /// This method will dispose all  the members.
        /// </summary>
        protected void DisposeMembers()
        {
            try
            {
                // The mail control was added to Controls, so base.Dispose also walks it as a
                // child. This call releases it first.
                if (this.m_mailControl != null)
                    this.m_mailControl.Dispose();
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(this.CLASS_NAME, "  DisposeMembers", ex);
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">Dispose Command.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released first, then the mail control, then the base. Only
            // an explicit Dispose, with disposing true, releases managed members.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            try
            {                
                if (disposing)
                    this.DisposeMembers();
            }
            catch (Exception ex)
            {
                // A failure while releasing the mail control is logged, so base.Dispose still
                // runs.
                MainUserControl.LogError(this.CLASS_NAME, "  Dispose", ex);
            }

            base.Dispose(disposing);
        }
        #endregion
        #region Initialise/Controls creation and its inizilaisation
        /// <summary>
        /// Creates the mail control docked to fill a 1590 by 733 area, with a blue background
        /// inside a lighter blue view. Several preview settings here are replaced by the
        /// constructor right afterwards.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_mailControl = new MailControl();
            this.SuspendLayout();
            //
            // NormalMailView
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.m_mailControl.AttachmentTheme = MailControl.AttachmentUITheme.ListView;
            this.m_mailControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.m_mailControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_mailControl.Location = new System.Drawing.Point(0, 0);
            this.m_mailControl.Margin = new Padding(0);
            this.m_mailControl.Name = "m_mailControl";
            this.m_mailControl.ShowAttachmentPreview = MailControl.PreviewAttachment.no;
            this.m_mailControl.ShowAttachmentPreviewInControl = MailControl.PreviewAttachmentInControl.WebBrowser;
            this.m_mailControl.Size = new System.Drawing.Size(1590, 733);
            this.m_mailControl.TabIndex = 0;
            this.m_mailControl.Visiblity_MailHeaderBCC = true;
            this.m_mailControl.ShowTagListInControl = false;
            this.BackColor = System.Drawing.Color.FromArgb(190, 218, 255);
            this.Controls.Add(this.m_mailControl);
            this.Name = "NormalMailView";
            this.Size = new System.Drawing.Size(1590, 733);
            this.ResumeLayout(false);
        }
        #endregion
    }
}

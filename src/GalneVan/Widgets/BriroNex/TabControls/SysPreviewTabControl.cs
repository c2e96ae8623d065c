/*
 * Hosts a flat tab control whose pages each hold a ViewUserControl, keeps per-page information in
 * a dictionary keyed by each view's Name, and relays every request those views raise to handlers
 * the hosting application attaches. Those requests cover items, highlighting, comments, IP
 * details, importance tables, file creation and busy state. Setup runs once in init: the designer
 * builds four pages, initTabPages registers them and wires each view's events, and ResetTabPages
 * empties them. SetObjectToView hands a new item to the presenter and reloads only the current
 * tab. Other tabs load lazily on selection through OnTabChanged, guarded by each view's
 * IsViewAlreadyLoaded flag. Methods that change the UI re-invoke themselves on the control's
 * thread, and most settings live in static MessageClass members shared by every instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalneVan.Tools.SysMVPCommon;
using GalneVan.Widgets.BriroNex.TabPages.View;
using GalneVan.Widgets.BriroNex.TabPages.Presenter;
using GalneVan.Widgets.BriroNex.TabControls.Presenter;
using TORTEZA.SysMessagingItems;
using Chilkat;
using System.IO;
using SelriVel.UI.MailPreview;
using static GalneVan.Widgets.BriroNex.MainUserControl;

namespace GalneVan.Widgets.BriroNex.TabControls
{
    /// <summary>
    /// Derives from MVPUserControlView; the presenter decides what each tab shows, while this view
    /// owns the tab pages and turns view events into host events.
    /// </summary>
    public class SysPreviewTabControl : MVPUserControlView
    {
        #region Constants
        #endregion

        private System.ComponentModel.IContainer components = null;

        #region Controls
        private System.Windows.Forms.TabPage tabPageNormalMailView;
        private System.Windows.Forms.TabPage tabPageMailPropertiesView;
        private System.Windows.Forms.TabPage tabPageHexView;
        internal NormalMailView m_normalMailView;
        internal HexView m_hexView;
        /// <summary>
        /// Protected internal so derived controls can reach the pages. initTabPages, tab changes
        /// and language changes all expect the first child of every page to be a ViewUserControl.
        /// </summary>
        protected internal FlatTabControl m_tabControl;
        private System.Windows.Forms.TabPage tabPageCommentsView;
        internal CommentsView m_commentsView;
        internal PropertiesView m_mailPropertiesView;
        #endregion //Controls

        #region Variables
        /// <summary>
        /// Overwritten in init with the runtime type name, so log entries from derived controls
        /// carry the derived class name.
        /// </summary>
        private string CLASS_NAME = "SysPreviewTabControl";
        /// <summary>
        /// Last view passed to OnTabChanged. SetObjectToView reloads this tab when a new item
        /// arrives, and falls back to the first page while it is still null.
        /// </summary>
        internal ViewUserControl m_previouslySelectedTab = null;
        /// <summary>
        /// Exposed through ObjTabControlPresenter; init assigns this field directly rather than
        /// through that property.
        /// </summary>
        private SysPreviewTabControlPresenter m_objTabControlPresenter;
        /// <summary>
        /// Per-page information keyed by view Name, built in initTabPages and cleared in
        /// DisposeTabs. After that, methods that read it either check for null or log the failure
        /// and skip their work.
        /// </summary>
        private TabPagesInformation m_objTabPagesInfo;
        
        /// <summary>
        /// Set true by View_OnShowProcessing and false by View_OnHideProcessing, and read back
        /// through IsBusy.
        /// </summary>
        private bool isBusy = false;
        private bool m_visiblityOfBCC = true;
        #endregion //Variables
        #region Constructore & Destructor
        /// <summary>
        /// Errors during setup are logged rather than thrown, so the control is still constructed
        /// when init partly fails.
        /// </summary>
        public SysPreviewTabControl()
        {
            try
            {
                init();
            }
            catch (System.Exception err)
            { 
                LogError(CLASS_NAME, "Constructor", err);
            }
        }
        /// <summary>
        /// Runs init first and then stores both paths in static MessageClass members, so the values
        /// apply to every instance of the control, not just this one.
        /// </summary>
        public SysPreviewTabControl(string p_AppDestinationPath,string p_PreviewFolderPath)
        {
            try
            {
                init();
                AppDestinationPath = p_AppDestinationPath;
                PreviewFolderPath = p_PreviewFolderPath;   
            }
            catch (System.Exception err)
            { 
                LogError(CLASS_NAME, "Constructor", err);
            }
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            try
            {
                // DisposeTabs runs only when disposing explicitly, and its errors are logged so
                // base.Dispose still runs.
                if (disposing)
                    DisposeTabs();
            }
            catch (System.Exception err)
            {
                LogError(CLASS_NAME, " Dispose", err);
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Tears down in a fixed order: unhook and dispose each registered view, clear the page
        /// collection, detach the presenter, then drop the shared home image and the info
        /// dictionary.
        /// </summary>
        protected void DisposeTabs()
        {
            try
            {
                // Tab pages and their views must be changed on the thread that created them, so a
                // call from another thread re-runs this method there and returns.
                if (InvokeRequired)
                {
                    Invoke(new delegate_UIChanges(this.DisposeTabs));
                    return;
                }
                if (null == m_tabControl.TabPages)
                    return;
                foreach (TabPage tp in m_tabControl.TabPages)
                {
                    TabPageInfo TPInfo = null;
                    try
                    {
                        // Pages are looked up by Name, which initTabPages set to the view's Name;
                        // a page without an info entry is only removed by the Clear below.
                        TPInfo = m_objTabPagesInfo.GetInfo(tp.Name);
                        if (null != TPInfo)
                        {
                            // Events are unhooked before disposal so the disposed view no longer
                            // calls back into this control.
                            this.UnregisterEvents_ViewUserControl(TPInfo.m_tabPageContents);
                            TPInfo.DisposeContents();
                        }
                    }
                    catch (Exception ex)
                    {
                        LogInfo(CLASS_NAME, "DisposeTabs", ex.Message);
                    }
                    finally
                    {
                        TPInfo = null;
                    }
                }
                if (!m_tabControl.IsDisposed)
                {
                    m_tabControl.TabPages.Clear();
                }
                if (null != m_objTabControlPresenter)
                {
                    // Clears the presenter's item before dropping the reference, so the presenter
                    // no longer holds the last viewed object.
                    m_objTabControlPresenter.ObjectToView = null;
                    m_objTabControlPresenter = null;
                }
                if (null != m_previouslySelectedTab)
                {
                    m_previouslySelectedTab.Dispose();                    
                }
                // Image_HomePage is static and backed by MessageClass, so setting it to null here
                // clears it for every instance.
                if (null != Image_HomePage)
                {
                    Image_HomePage = null;
                }
                if (null != m_objTabPagesInfo)
                {
                    m_objTabPagesInfo.Dispose();
                    m_objTabPagesInfo = null;
                }
            }
            catch (System.Exception err)
            {
                LogError(CLASS_NAME, "DisposeTabs", err);
            }
        }

        /// <summary>
        /// Walks the control tree depth first. A control with children is recursed into but not
        /// disposed itself; only leaf controls are disposed, and any exception ends the walk
        /// without logging.
        /// </summary>
        protected void DisposeAll(Control.ControlCollection ctrls)
        {
            try
            {                
                if (null != ctrls)
                {
                    foreach (Control c in ctrls)
                    {
                        if (null != c.Controls && c.Controls.Count > 0)
                        {
                            DisposeAll(c.Controls);
                        }
                        else
                            c.Dispose();
                    }
                }
            }
            catch (Exception) { }
        }
        #endregion //Constructore & Destructor

        #region Component Designer generated code
        /// <summary>
        /// Designer layout: creates four pages in the order normal mail, hex, properties, comments,
        /// each holding one docked view. initTabPages later replaces the Name and Text set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_tabControl = new FlatTabControl();
            this.tabPageNormalMailView = new System.Windows.Forms.TabPage();
            this.m_normalMailView = new NormalMailView();
            this.tabPageHexView = new System.Windows.Forms.TabPage();
            this.m_hexView = new HexView();
            this.tabPageMailPropertiesView = new System.Windows.Forms.TabPage();
            this.m_mailPropertiesView = new PropertiesView();
            this.tabPageCommentsView = new System.Windows.Forms.TabPage();
            this.m_commentsView = new CommentsView();
            this.m_tabControl.SuspendLayout();
            this.tabPageNormalMailView.SuspendLayout();
            this.tabPageHexView.SuspendLayout();
            this.tabPageMailPropertiesView.SuspendLayout();
            this.tabPageCommentsView.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_tabControl
            // 
            this.m_tabControl.Controls.Add(this.tabPageNormalMailView);
            this.m_tabControl.Controls.Add(this.tabPageHexView);
            this.m_tabControl.Controls.Add(this.tabPageMailPropertiesView);
            this.m_tabControl.Controls.Add(this.tabPageCommentsView);
            this.m_tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_tabControl.ItemSize = new System.Drawing.Size(70, 30);
            this.m_tabControl.Location = new System.Drawing.Point(0, 0);
            this.m_tabControl.Margin = new System.Windows.Forms.Padding(0);
            this.m_tabControl.Name = "m_tabControl";
            this.m_tabControl.Padding = new System.Drawing.Point(0, 0);
            this.m_tabControl.SelectedIndex = 0;
            this.m_tabControl.Size = new System.Drawing.Size(532, 328);
            this.m_tabControl.TabIndex = 0;
            this.m_tabControl.TabPagesStyle = TabPageStyle.Flat;
            this.m_tabControl.SelectedIndexChanged += new System.EventHandler(this.m_tabControl_SelectedIndexChanged);
            // 
            // tabPageNormalMailView
            // 
            this.tabPageNormalMailView.BackColor = System.Drawing.Color.Transparent;
            this.tabPageNormalMailView.Controls.Add(this.m_normalMailView);
            this.tabPageNormalMailView.Location = new System.Drawing.Point(4, 34);
            this.tabPageNormalMailView.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageNormalMailView.Name = "tabPageNormalMailView";
            this.tabPageNormalMailView.Size = new System.Drawing.Size(524, 290);
            this.tabPageNormalMailView.TabIndex = 0;
            this.tabPageNormalMailView.Text = "NormalMailView";
            this.tabPageNormalMailView.UseVisualStyleBackColor = true;
            // 
            // m_normalMailView
            // 
            this.m_normalMailView.BackColor = System.Drawing.Color.FromArgb(190, 218, 255);
            this.m_normalMailView.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m_normalMailView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_normalMailView.IsViewAlreadyLoaded = false;
            this.m_normalMailView.Location = new System.Drawing.Point(0, 0);
            this.m_normalMailView.Margin = new System.Windows.Forms.Padding(0);
            this.m_normalMailView.Name = "m_normalMailView";
            this.m_normalMailView.Size = new System.Drawing.Size(524, 290);
            this.m_normalMailView.TabIndex = 0;
            this.m_normalMailView.ViewContainer = null;
            this.m_normalMailView.ViewParent = null;
            // 
            // tabPageHexView
            // 
            this.tabPageHexView.BackColor = System.Drawing.Color.Transparent;
            this.tabPageHexView.Controls.Add(this.m_hexView);
            this.tabPageHexView.Location = new System.Drawing.Point(4, 34);
            this.tabPageHexView.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageHexView.Name = "tabPageHexView";
            this.tabPageHexView.Size = new System.Drawing.Size(524, 290);
            this.tabPageHexView.TabIndex = 2;
            this.tabPageHexView.Text = "HexView";
            this.tabPageHexView.UseVisualStyleBackColor = true;
            // 
            // m_hexView
            // 
            this.m_hexView.BackColor = System.Drawing.Color.FromArgb(190, 218, 255);
            this.m_hexView.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m_hexView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_hexView.IsViewAlreadyLoaded = false;
            this.m_hexView.Location = new System.Drawing.Point(0, 0);
            this.m_hexView.Margin = new System.Windows.Forms.Padding(0);
            this.m_hexView.Name = "m_hexView";
            this.m_hexView.Size = new System.Drawing.Size(524, 290);
            this.m_hexView.TabIndex = 0;
            this.m_hexView.ViewContainer = null;
            this.m_hexView.ViewParent = null;
            // 
            // tabPageMailPropertiesView
            // 
            this.tabPageMailPropertiesView.BackColor = System.Drawing.Color.Transparent;
            this.tabPageMailPropertiesView.Controls.Add(this.m_mailPropertiesView);
            this.tabPageMailPropertiesView.Location = new System.Drawing.Point(4, 34);
            this.tabPageMailPropertiesView.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageMailPropertiesView.Name = "tabPageMailPropertiesView";
            this.tabPageMailPropertiesView.Size = new System.Drawing.Size(524, 290);
            this.tabPageMailPropertiesView.TabIndex = 1;
            this.tabPageMailPropertiesView.Text = "MailPropertiesView";
            this.tabPageMailPropertiesView.UseVisualStyleBackColor = true;
            // 
            // m_mailPropertiesView
            // 
            this.m_mailPropertiesView.BackColor = System.Drawing.Color.FromArgb(190, 218, 255);
            this.m_mailPropertiesView.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m_mailPropertiesView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_mailPropertiesView.IsViewAlreadyLoaded = false;
            this.m_mailPropertiesView.Location = new System.Drawing.Point(0, 0);
            this.m_mailPropertiesView.Margin = new System.Windows.Forms.Padding(0);
            this.m_mailPropertiesView.Name = "m_mailPropertiesView";
            this.m_mailPropertiesView.Size = new System.Drawing.Size(524, 290);
            this.m_mailPropertiesView.TabIndex = 0;
            this.m_mailPropertiesView.ViewContainer = null;
            this.m_mailPropertiesView.ViewParent = null;
            // 
            // tabPageCommentsView
            // 
            this.tabPageCommentsView.BackColor = System.Drawing.Color.Transparent;
            this.tabPageCommentsView.Controls.Add(this.m_commentsView);
            this.tabPageCommentsView.Location = new System.Drawing.Point(4, 34);
            this.tabPageCommentsView.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageCommentsView.Name = "tabPageCommentsView";
            this.tabPageCommentsView.Size = new System.Drawing.Size(524, 290);
            this.tabPageCommentsView.TabIndex = 3;
            this.tabPageCommentsView.Text = "tabPageCommentsView";
            this.tabPageCommentsView.UseVisualStyleBackColor = true;
            // 
            // m_commentsView
            // 
            this.m_commentsView.BackColor = System.Drawing.Color.FromArgb(190, 218, 255);
            this.m_commentsView.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m_commentsView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_commentsView.IsViewAlreadyLoaded = false;
            this.m_commentsView.Location = new System.Drawing.Point(0, 0);
            this.m_commentsView.Margin = new System.Windows.Forms.Padding(0);
            this.m_commentsView.Name = "m_commentsView";
            this.m_commentsView.Size = new System.Drawing.Size(524, 290);
            this.m_commentsView.TabIndex = 0;
            this.m_commentsView.ViewContainer = null;
            this.m_commentsView.ViewParent = null;
            // 
            // SysPreviewTabControl
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.m_tabControl);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "SysPreviewTabControl";
            this.Size = new System.Drawing.Size(532, 328);
            this.Load += new System.EventHandler(this.SysPreviewTabControl_Load);
            this.m_tabControl.ResumeLayout(false);
            this.tabPageNormalMailView.ResumeLayout(false);
            this.tabPageHexView.ResumeLayout(false);
            this.tabPageMailPropertiesView.ResumeLayout(false);
            this.tabPageCommentsView.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion //Component Designer generated code

        #region Methods
        /// <summary>
        /// Order matters: InitializeComponent must build the pages before initTabPages registers
        /// them, and initTabPages must create m_objTabPagesInfo before ResetTabPages walks it.
        /// </summary>
        private void init()
        {
            try
            {
                CLASS_NAME = Convert.ToString(GetType().Name);
                // Loads log4net settings from the application configuration file each time a
                // control is created.
                log4net.Config.XmlConfigurator.Configure();
                InitializeComponent();
                this.Dock = DockStyle.Fill;
                // Assigned through the ObjTabControlPresenter setter, so its
                // RegisterEvents_Presenter call runs here.
                ObjTabControlPresenter = new SysPreviewTabControlPresenter();
                // The properties view gets its own presenter, separate from the tab control
                // presenter.
                m_mailPropertiesView.ObjViewPresenter = new MailPropertyViewPresenter();
                initTabPages();
                ResetTabPages();
            }
            catch (System.Exception err)
            {
                LogError(CLASS_NAME, "init", err);
            }
        }
        private void SysPreviewTabControl_Load(object sender, EventArgs e)
        {
            try
            {
            }
            catch (System.Exception err)
            {
                LogError(CLASS_NAME, "Constructor", err);
            }
        }        
        #region "Event Methods"
        /// <summary>
        /// Hooks or unhooks the presenter's OnRequestItem to SysPreviewTabControl_OnRequestItem so
        /// the presenter's item requests reach the host. The ObjTabControlPresenter setter calls
        /// this with false for the old presenter and true for the new one.
        /// </summary>
        protected virtual void RegisterEvents_Presenter(bool p_register)
        {
            try
            {
                if (null != ObjTabControlPresenter)
                {
                    if (p_register)
                    {
                        ObjTabControlPresenter.OnRequestItem += new SysPreviewTabControlPresenter.RequestItem(SysPreviewTabControl_OnRequestItem);
                    }
                    else
                    {
                        ObjTabControlPresenter.OnRequestItem -= new SysPreviewTabControlPresenter.RequestItem(SysPreviewTabControl_OnRequestItem);
                    }
                }
            }
            catch (System.Exception err)
            {
                LogError(CLASS_NAME, "RegisterEvents_Presenter", err);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Exact inverse of the subscriptions made in RegisterEvents_ViewUserControl. There is no
        /// try block, so a null p_control throws to the caller; in DisposeTabs that is logged per
        /// page.
        /// </summary>
        protected void UnregisterEvents_ViewUserControl(ViewUserControl p_control)
        {
            p_control.OnGetHighlightedHtmlBody -= new ViewUserControl.GetHighlightedHtmlBody(View_OnGetHighlightedHtmlBody);
            p_control.OnGetHighlightTokens -= new ViewUserControl.delegate_OnGetHighlightTokens(View_OnGetHighlightTokens);
            p_control.OnFileCreated -= new ViewUserControl.FileCreated(ObjTabControlPresenter_OnFileCreated);
            p_control.OnShowProcessing -= new ViewUserControl.ShowProcessing(View_OnShowProcessing);
            p_control.OnHideProcessing -= new ViewUserControl.HideProcessing(View_OnHideProcessing);
            p_control.OnRequestItem -= new ViewUserControl.RequestItem(SysPreviewTabControl_OnRequestItem);
            p_control.onNonHtmlBodyFound -= new ViewUserControl.NonHtmlBodyFound(p_control_NonHtmlBodyFound);

            p_control.onGetHighlightingTokesForField -=
                       new ViewUserControl.GetHighlightingTokesForField(p_control_onGetHighlightingTokesForField);
        }
        /// <summary>
        /// Each handler is removed before it is added. Removing a delegate that is not attached
        /// does nothing, so calling this twice on one view still leaves exactly one subscription
        /// per event.
        /// </summary>
        protected virtual void RegisterEvents_ViewUserControl(ViewUserControl p_control)
        {
            try
            {
                p_control.OnGetHighlightedHtmlBody -= new ViewUserControl.GetHighlightedHtmlBody(View_OnGetHighlightedHtmlBody);
                p_control.OnGetHighlightTokens -= new ViewUserControl.delegate_OnGetHighlightTokens(View_OnGetHighlightTokens);
                p_control.OnFileCreated -= new ViewUserControl.FileCreated(ObjTabControlPresenter_OnFileCreated);
                p_control.OnShowProcessing -= new ViewUserControl.ShowProcessing(View_OnShowProcessing);
                p_control.OnHideProcessing -= new ViewUserControl.HideProcessing(View_OnHideProcessing);
                p_control.OnRequestItem -= new ViewUserControl.RequestItem(SysPreviewTabControl_OnRequestItem);
                p_control.onNonHtmlBodyFound -= new ViewUserControl.NonHtmlBodyFound(p_control_NonHtmlBodyFound);
                p_control.onGetHighlightingTokesForField -=
                        new ViewUserControl.GetHighlightingTokesForField(p_control_onGetHighlightingTokesForField);

                p_control.OnGetHighlightedHtmlBody+=new ViewUserControl.GetHighlightedHtmlBody(View_OnGetHighlightedHtmlBody);
                p_control.OnGetHighlightTokens += new ViewUserControl.delegate_OnGetHighlightTokens(View_OnGetHighlightTokens);
                p_control.OnFileCreated += new ViewUserControl.FileCreated(ObjTabControlPresenter_OnFileCreated);
                p_control.OnShowProcessing += new ViewUserControl.ShowProcessing(View_OnShowProcessing);
                p_control.OnHideProcessing += new ViewUserControl.HideProcessing(View_OnHideProcessing);
                p_control.OnRequestItem += new ViewUserControl.RequestItem(SysPreviewTabControl_OnRequestItem);
                p_control.onNonHtmlBodyFound += new ViewUserControl.NonHtmlBodyFound(p_control_NonHtmlBodyFound);
                p_control.onGetHighlightingTokesForField +=
                       new ViewUserControl.GetHighlightingTokesForField(p_control_onGetHighlightingTokesForField);
            }
            catch (System.Exception err)
            {
                LogError(CLASS_NAME, "RegisterEvents_ViewUserControl", err);
            }
            finally
            {
                // Clearing the parameter only affects this method's copy; the caller's reference
                // and the subscriptions just made are unchanged.
                p_control = null;
            }
        }

        /// <summary>
        /// Forwards a field name and value to the onGetHighlightingTokesForField handler and
        /// returns its tokens. It returns null when no handler is attached, so views must accept a
        /// null array.
        /// </summary>
        private HighlightTokens[] p_control_onGetHighlightingTokesForField(string FieldName, string FieldValue)
        {
            if (null != onGetHighlightingTokesForField)
            {
                return onGetHighlightingTokesForField(FieldName,FieldValue);
            }
            else
                return null;
        }

        /// <summary>
        /// Relays a view's non-HTML body to onNonHtmlBodyFound; with no handler attached the body
        /// is dropped.
        /// </summary>
        void p_control_NonHtmlBodyFound(string Body)
        {
            if(null != onNonHtmlBodyFound)
            {
                onNonHtmlBodyFound(Body);
            }
        }

        /// <summary>
        /// Same remove-then-add pattern as RegisterEvents_ViewUserControl, applied to the comment
        /// load and submit events that only CommentsView raises.
        /// </summary>
        protected virtual void RegisterEvents_CommentsView(CommentsView p_control)
        {
            try
            {
                p_control.OnGetComments -= new CommentsView.GetComments(CommentsView_OnGetComments);
                p_control.OnSubmitComments -= new CommentsView.SubmitComments(CommentsView_OnSubmitComments);

                p_control.OnGetComments += new CommentsView.GetComments(CommentsView_OnGetComments);
                p_control.OnSubmitComments += new CommentsView.SubmitComments(CommentsView_OnSubmitComments);
            }
            catch (System.Exception err)
            {
                LogError(CLASS_NAME, "RegisterEvents_CommentsView", err);
            }
            finally
            {
                p_control = null;
            }
        }
        /// <summary>
        /// Connects a hop view's IP lookups to EmailHopView_OnGetIPDetails, again removing first so
        /// repeat calls never double the subscription.
        /// </summary>
        protected virtual void RegisterEvents_HopView(EmailHopView p_control)
        {
            try
            {
                p_control.OnGetIPDetails -= new EmailHopView.GetIPDetails(EmailHopView_OnGetIPDetails);
                p_control.OnGetIPDetails += new EmailHopView.GetIPDetails(EmailHopView_OnGetIPDetails);
            }
            catch (System.Exception err)
            {
                LogError(CLASS_NAME, "RegisterEvents_CommentsView", err);
            }
            finally
            {
                p_control = null;
            }
        }
        /// <summary>
        /// Connects a MailImportanceView's table requests to p_control_GetMailImportanceDTEvent,
        /// removing first so repeat calls never double the subscription.
        /// </summary>
        protected virtual void RegisterEvents_MailImportanceView(MailImportanceView p_control)
        {
            try
            {
                p_control.GetMailImportanceDTEvent -= new MailImportanceView.GetMailImportanceDTDelegate(p_control_GetMailImportanceDTEvent);
                p_control.GetMailImportanceDTEvent += new MailImportanceView.GetMailImportanceDTDelegate(p_control_GetMailImportanceDTEvent);
            }
            catch (System.Exception err)
            {
                LogError(CLASS_NAME, "RegisterEvents_MailImportanceView", err);
            }
            finally
            {
                p_control = null;
            }
        }

        /// <summary>
        /// Asks the host for the importance table of p_MailID; a missing handler and a thrown
        /// exception both yield null.
        /// </summary>
        private DataTable p_control_GetMailImportanceDTEvent(object p_MailID)
        {
            try
            {
                if (null != onGetMailImportanceDT)
                    return onGetMailImportanceDT(p_MailID);
            }
            catch (Exception err)
            {
                LogError(CLASS_NAME, "p_control_GetMailImportanceDTEvent", err);
            }
            return null;
        }
        /// <summary>
        /// Builds a Mail from a fixed EML file with Chilkat. Subject, body and date are copied, the
        /// EML path is set to a fixed relative name, and at most the first attachment is copied
        /// with its name, bytes, size and extension.
        /// </summary>
        protected Mail testingMethod_createMailObject()
        {
            Mail obj = new Mail();           
            Chilkat.Email email = null;
            
            email = new Chilkat.Email();
            email.LoadEml("C:\\Temp\\09810a2b-f95d-425e-a362-4764d075b680_2685.eml");

            obj.Subject = email.Subject;
            obj.Body = email.Body;
            obj.ReceivedDateTime = email.EmailDate;
            obj.m_strEMLFilePath = "tempFile.eml";

            Attachment objAttachment = new Attachment();
            // With no attachments, obj.Attachments keeps whatever value Mail gives it by default.
            if (email.NumAttachments > 0)
            {
                obj.Attachments = new ArrayList();
                objAttachment.FileName = email.GetAttachmentFilename(0);
                objAttachment.DisplayName = email.GetAttachmentFilename(0);
                
                objAttachment.AsArray = email.GetAttachmentData(0);
                objAttachment.FileSize = email.GetAttachmentSize(0);
                objAttachment.Extension = Path.GetExtension(email.GetAttachmentFilename(0));
                obj.Attachments.Add(objAttachment);
            }
            
            return obj;
        }
        /// <summary>
        /// Reads a fixed PDF from disk into an Attachment marked as not embedded, with its full
        /// path as FileName and the extension taken from FileInfo.
        /// </summary>
        protected object testingMethod_createAttachmentObject()
        {
            FileInfo objInfo = new FileInfo("C:\\Users\\previewuser\\Desktop\\1 - Copy (2).pdf");
            byte[] bytes = File.ReadAllBytes("C:\\Users\\previewuser\\Desktop\\1 - Copy (2).pdf");
            Attachment objAttachment = new Attachment();
            objAttachment.AsArray = bytes;
            objAttachment.FileName = objInfo.FullName;
            objAttachment.Extension = objInfo.Extension;
            objAttachment.IsEmbeded = false;
            objAttachment.Attachment_ID = new AttachmentID("", "", "", "", "");
            return objAttachment;
        }
        /// <summary>
        /// Bridges a view's OnFileCreated event to the presenter so the presenter learns of each
        /// file path a view writes; with no presenter the path is ignored.
        /// </summary>
        protected void ObjTabControlPresenter_OnFileCreated(string p_filePath)
        {
            try
            {
                if (ObjTabControlPresenter != null)
                {
                    ObjTabControlPresenter.OnFileCreated(p_filePath);
                }
            }
            catch (System.Exception err)
            {
                LogError(CLASS_NAME, "ObjTabControlPresenter_OnFileCreated", err);
            }
            finally
            {
                p_filePath = null;
            }
        }
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }
        #endregion

        #region "UI Control Events"
        /// <summary>
        /// Takes the first child of the newly selected page as its view. A page whose first child
        /// is not a ViewUserControl yields null here, and the resulting error is logged by
        /// OnTabChanged.
        /// </summary>
        protected void m_tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            string strMethodName = "m_tabControl_SelectedIndexChanged";
            ViewUserControl objTabContent = null;
            try
            {
                if(null != m_tabControl.SelectedTab && m_tabControl.SelectedTab.Controls.Count > 0)
                {
                    objTabContent = m_tabControl.SelectedTab.Controls[0] as ViewUserControl;
                    OnTabChanged(objTabContent);
                }
            }
            catch (System.Exception err)
            {
                LogError(CLASS_NAME, strMethodName, err);
            }
            finally
            {
                objTabContent = null;
            }
        }
        /// <summary>
        /// Loads a tab at most once per item: the presenter fills the view only while
        /// IsViewAlreadyLoaded is false, and SetObjectToView clears that flag on every view when a
        /// new item arrives.
        /// </summary>
        private void OnTabChanged(ViewUserControl p_ViewUserControl)
        {
            string strMethodName = "OnTabChanged";
            try
            {
                if (!p_ViewUserControl.IsViewAlreadyLoaded)
                {
                    ObjTabControlPresenter.OnTabSelected(p_ViewUserControl);
                    p_ViewUserControl.SetNoPreviewImage();
                    // The flag is set only when the presenter holds an item type. With no item
                    // loaded, the tab stays unloaded and is tried again the next time it is
                    // selected.
                    if (null != ObjTabControlPresenter.m_objectToViewType)
                        p_ViewUserControl.IsViewAlreadyLoaded = true;
                }
                // Recorded even when the view was already loaded, so the next SetObjectToView
                // reloads whichever tab the user is looking at.
                m_previouslySelectedTab = p_ViewUserControl;
            }
            catch (System.Exception err)
            {
                LogError(CLASS_NAME, strMethodName, err);
            }
            finally
            {
                p_ViewUserControl = null;
            }
        }
        #endregion
        /// <summary>
        /// Entry point for showing a new item: the presenter reports whether the item differs from
        /// the current one, and only a changed item touches the views.
        /// </summary>
        public void SetObjectToView(object p_objObjectToView)
        {
            string strMethodName = "SetObjectToView";
            try
            {
                if (null != ObjTabControlPresenter)
                { 
                    bool isObjectChanged=false;
                    isObjectChanged= ObjTabControlPresenter.SetObjectToView(p_objObjectToView);
                    // For an unchanged item nothing reloads; only the processing state is ended so
                    // the host's busy indicator stops.
                    if (!isObjectChanged)
                    {
                        View_OnHideProcessing();
                        return;
                    }
                    // A null item accepted by the presenter resets every view to its empty state
                    // instead of loading one.
                    if (null == p_objObjectToView)
                    {
                        ResetTabPages();
                        View_OnHideProcessing();
                        return;
                    }
                    // First item since creation: no tab has been selected yet, so the first page's
                    // view becomes the current tab. With the four designer pages present, that is
                    // the normal mail view.
                    if (null == m_previouslySelectedTab)
                    {
                        ViewUserControl p_ViewUserControl = null;
                        try
                        {
                            p_ViewUserControl = m_tabControl.TabPages[0].Controls[0] as ViewUserControl;
                            m_previouslySelectedTab = p_ViewUserControl;
                            // Must come before OnTabChanged, or the view would still carry the
                            // flag from the previous item and skip loading the new one. Clearing
                            // every view also makes the other tabs reload when next selected.
                            ResetAlreadyLoadedProperties(); 
                            OnTabChanged(p_ViewUserControl);
                        }
                        catch (System.Exception err)
                        {
                            LogError(CLASS_NAME, strMethodName, err);
                        }
                        finally
                        {
                        }
                    }
                    else
                    {
                            // Reloads the tab the user last had open, after the same flag reset.
                            ResetAlreadyLoadedProperties();                            
                            OnTabChanged(m_previouslySelectedTab);
                    }
                }
            }
            catch (System.Exception err)
            {
                LogError(CLASS_NAME, strMethodName, err);
            }
            finally
            {
                p_objObjectToView = null;
            }
        }

        /// <summary>
        /// Removes every page from the tab control and marks each registered page hidden. The views
        /// stay in the info dictionary, so SetTabVisiblity can add them back later.
        /// </summary>
        protected void ClearAllTabs()
        {
            try
            {
                if (InvokeRequired)
                {
                    Invoke(new delegate_UIChanges(this.ClearAllTabs));
                    return;
                }
                // Detached during the clear so that removing pages, which changes the selection,
                // does not run OnTabChanged and load a view that is being removed.
                m_tabControl.SelectedIndexChanged -= new EventHandler(m_tabControl_SelectedIndexChanged);
                if (null == m_tabControl.TabPages)
                    return;
                foreach (TabPage tp in m_tabControl.TabPages)
                {
                    TabPageInfo TPInfo = null;
                    try
                    {
                        TPInfo = m_objTabPagesInfo.GetInfo(tp.Name);
                        if (null != TPInfo)
                            TPInfo.IsVisible = false;
                    }
                    catch (Exception ex)
                    {
                        LogInfo(CLASS_NAME, "ClearAllTabs", ex.Message);
                    }
                    finally
                    {
                        TPInfo = null;
                    }
                }
                // Second thread check, on the tab control itself. When no marshaling is needed,
                // the pages are cleared and the selection handler is attached again.
                if (m_tabControl.InvokeRequired)
                {
                    m_tabControl.Invoke(new delegate_UIChanges(this.ClearAllTabs));
                }
                else
                {
                    m_tabControl.TabPages.Clear();
                    m_tabControl.SelectedIndexChanged += new EventHandler(m_tabControl_SelectedIndexChanged);
                }
            }
            catch (System.Exception err)
            {
                LogError(CLASS_NAME, "ClearAllTabs", err);
            }
        }
        /// <summary>
        /// Showing a tab adds a new page keyed by the view's Name, titles it with the resource
        /// display name and moves the view into it; a page already present is not added twice.
        /// Hiding clears the stored IsVisible flag, which GetTabVisiblity reports, and removes the
        /// page from the control.
        /// </summary>
        protected void SetTabVisiblity(string p_tabName, bool p_visible)
        {
            string strMethodName = "SetTabVisiblity";
            TabPageInfo objTabInfo = null;
            try
            {
                if (InvokeRequired)
                {
                    // Invoke takes the arguments as an object array in the delegate's parameter
                    // order.
                    object[] argList = new object[2];
                    argList[0] = p_tabName;
                    argList[1] = p_visible;
                    Invoke(new delegate_SetTabVisiblity(this.SetTabVisiblity), argList);
                    return;
                }
                if (null == m_objTabPagesInfo)
                    return;
                objTabInfo = m_objTabPagesInfo.GetInfo(p_tabName);
                if (null != objTabInfo)
                {
                    if (p_visible)
                    {
                        objTabInfo.IsVisible = true;
                        if (!m_tabControl.TabPages.ContainsKey(objTabInfo.TabPageKey))
                        {
                            // TabPages.Add(key, text) creates the page with that Name, so the
                            // indexer on the next line finds it by the same key.
                            m_tabControl.TabPages.Add(objTabInfo.TabPageKey, objTabInfo.DisplayName);
                            m_tabControl.TabPages[objTabInfo.TabPageKey].Controls.Add(objTabInfo.TabPageContents);
                            // The first page added to an empty control shows the no-preview image
                            // at once.
                            if (m_tabControl.TabPages.Count == 1)
                            {
                                objTabInfo.TabPageContents.SetNoPreviewImage();
                            }
                        }
                    }
                    else
                    {
                        if (objTabInfo.IsVisible)
                        {
                            objTabInfo.IsVisible = false;
                        }
                        m_tabControl.TabPages.RemoveByKey(objTabInfo.TabPageKey);
                    }
                }
            }
            catch (System.Exception err)
            {
                LogError(CLASS_NAME, strMethodName, err);
            }
            finally
            {
                objTabInfo = null;
                strMethodName = null;
            }
        }

        /// <summary>
        /// Returns true while the info collection has not been built, and false for a key that is
        /// not registered.
        /// </summary>
        protected bool GetTabVisiblity(string p_tabName)
        {
            if (null != m_objTabPagesInfo)
                return m_objTabPagesInfo.VisibleState(p_tabName);
            return true;
        }

        private void ChangeTabIndex(string p_tabName, int p_index)
        {
            string strMethodName = "ChangeTabIndex";
            TabPageInfo objTabInfo = null;
            try
            {
            }
            catch (System.Exception err)
            {
                LogError(CLASS_NAME, strMethodName, err);
            }
            finally
            {
                objTabInfo = null;
                strMethodName = null;
            }
        }
        /// <summary>
        /// Returns the index assigned in initTabPages, or -1 for an unknown key or a missing info
        /// collection. There is no catch block, so any exception reaches the caller.
        /// </summary>
        private int GetTabIndex(string p_tabName)
        {
            TabPageInfo tabPageInfo = null;
            try
            {
                if (null != m_objTabPagesInfo)
                {
                    tabPageInfo = m_objTabPagesInfo.GetInfo(p_tabName);
                    if (null != tabPageInfo)
                        return tabPageInfo.TabIndex;
                }
            }
            finally
            {
                tabPageInfo = null;
            }
            return -1;
        }
        /// <summary>
        /// Returns the display name in the current language, or string.Empty when the key or the
        /// info collection is missing.
        /// </summary>
        protected string GetTabDisplayName(string p_tabName)
        {
            TabPageInfo tabPageInfo = null;
            try
            {
                if (null != m_objTabPagesInfo)
                {
                    tabPageInfo = m_objTabPagesInfo.GetInfo(p_tabName);
                    if (null != tabPageInfo)
                        return tabPageInfo.DisplayName;
                }
            }
            finally
            {
                tabPageInfo = null;
            }
            return string.Empty;
        }
        /// <summary>
        /// Works because initTabPages renamed each page to its view's Name, so the comments page is
        /// found under m_commentsView.Name; any failure is logged.
        /// </summary>
        public void SelectCommentsView()
        {
            try
            {
                m_tabControl.SelectedTab = m_tabControl.TabPages[m_commentsView.Name];
            }
            catch (System.Exception err)
            {
                LogError(CLASS_NAME, "SelectCommentsView", err);
            }
        }
        #region TabPageInfo class
        /// <summary>
        /// Holds one page's view, key, visibility flag and position. The key is the view's Name,
        /// and it also serves as the tab page Name and the dictionary key.
        /// </summary>
        private class TabPageInfo
        {
            private string CLASS_NAME = "TabPageInfo";
            private bool m_isVisible = true;
            private int m_tabIndex = 0;
            private string m_tabPageKey = string.Empty;
            private string m_displayName = string.Empty;
            internal ViewUserControl m_tabPageContents = null;

            public int TabIndex
            {
                get { return m_tabIndex; }
                set { m_tabIndex = value; }
            }

            /// <summary>
            /// Read from resources on every access, so after ResourceMapper.SelectedLanguage
            /// changes, the next read returns the new language. For example, key m_hexView looks up
            /// TABPAGE_M_HEXVIEW.
            /// </summary>
            public string DisplayName
            {
                get
                {
                    return ResourceFetcher.GetStringValue("TABPAGE_" + this.TabPageKey.ToUpper());
                }
            }
            public ViewUserControl TabPageContents
            {
                get { return m_tabPageContents; }
                set { m_tabPageContents = value; }
            }
            internal bool IsVisible
            {
                get { return m_isVisible; }
                set { m_isVisible = value; }
            }
            internal string TabPageKey
            {
                get { return m_tabPageKey; }
                set 
                { 
                    m_tabPageKey = value; 
                    m_displayName = ResourceFetcher.GetStringValue("TABPAGE_" + this.m_tabPageKey.ToUpper()); 
                }
            }
            /// <summary>
            /// A null view leaves the key, contents and visibility at their defaults, and
            /// AddTabPageInfo still stores the resulting object.
            /// </summary>
            public TabPageInfo(ViewUserControl p_viewUserControl, bool p_isVisible)
            {
                try
                {
                    if (null != p_viewUserControl)
                    {
                        TabPageContents = p_viewUserControl;
                        this.TabPageKey = p_viewUserControl.Name;
                        this.IsVisible = p_isVisible;
                    }
                }
                catch (System.Exception err)
                {
                    LogError(CLASS_NAME, "Constructor", err);
                }
                finally
                {
                    p_viewUserControl = null;
                }
            }
            /// <summary>
            /// Disposes the view and always drops the reference, even when Dispose throws.
            /// </summary>
            public void DisposeContents()
            {
                try
                {
                    if (m_tabPageContents != null)
                    {
                        m_tabPageContents.Dispose();
                    }
                }
                catch (System.Exception err)
                {
                    LogError(CLASS_NAME, "Constructor", err);
                }
                finally
                {
                    m_tabPageContents = null;
                }
            }
        }
        #endregion //TabPageInfo class

        #region TabPagesInformation class

        /// <summary>
        /// Dictionary of TabPageInfo by key, created lazily on the first add.
        /// </summary>
        private class TabPagesInformation : IDisposable
        {
            private string CLASS_NAME = "TabPagesInformation";
            private Dictionary<string, TabPageInfo> m_tabPageInformationDictionary;
            public Dictionary<string, TabPageInfo> TabPageInformationDictionary
            {
                get { return m_tabPageInformationDictionary; }
            }
            /// <summary>
            /// Overload that registers the view as visible.
            /// </summary>
            internal TabPageInfo AddTabPageInfo(ViewUserControl p_viewUserControl)
            {
                return this.AddTabPageInfo(p_viewUserControl, true);
            }
            internal TabPageInfo AddTabPageInfo(ViewUserControl p_viewUserControl, bool p_isVisible)
            {
                TabPageInfo tabPageInfo = null;
                try
                {
                    tabPageInfo = new TabPageInfo(p_viewUserControl, p_isVisible);
                    this.AddTabPageInfo(tabPageInfo);
                }
                catch (System.Exception err)
                {
                    LogError(CLASS_NAME, "AddTabPageInfo", err);
                }
                finally
                { 
                }
                return tabPageInfo;
            }
            internal void AddTabPageInfo(TabPageInfo p_tabPageInfo)
            {
                try
                {
                    if (null == m_tabPageInformationDictionary)
                        m_tabPageInformationDictionary = new Dictionary<string, TabPageInfo>();
                    // A second view with the same key replaces the first instead of making Add
                    // throw.
                    if (m_tabPageInformationDictionary.ContainsKey(p_tabPageInfo.TabPageKey))
                        m_tabPageInformationDictionary.Remove(p_tabPageInfo.TabPageKey);
                    m_tabPageInformationDictionary.Add(p_tabPageInfo.TabPageKey, p_tabPageInfo);
                }
                catch (System.Exception err)
                {
                    LogError(CLASS_NAME, "AddTabPageInfo", err);
                }
                finally
                {
                    p_tabPageInfo = null;
                }
            }

            /// <summary>
            /// Returns null for an unknown key. Before the first add the dictionary is null, so the
            /// lookup throws, the error is logged, and null is returned.
            /// </summary>
            internal TabPageInfo GetInfo(string p_tabPageKey)
            {
                try
                {
                    if (m_tabPageInformationDictionary.ContainsKey(p_tabPageKey))
                        return m_tabPageInformationDictionary[p_tabPageKey];
                }
                catch (System.Exception err)
                {
                    LogError(CLASS_NAME, "GetInfo", err);
                }
                return null;
            }
            /// <summary>
            /// Unknown keys and an unbuilt dictionary both report the tab as hidden.
            /// </summary>
            internal bool VisibleState(string p_tabPageKey)
            {
                try
                {
                    if (m_tabPageInformationDictionary.ContainsKey(p_tabPageKey))
                        return m_tabPageInformationDictionary[p_tabPageKey].IsVisible;
                }
                catch (System.Exception err)
                {
                    LogError(CLASS_NAME, "VisibleState", err);
                }
                return false;
            }
            public void Dispose()
            {
                if (null != m_tabPageInformationDictionary)
                    m_tabPageInformationDictionary.Clear();
                if (null != this.TabPageInformationDictionary)
                    this.TabPageInformationDictionary.Clear();
            }
        }
        #endregion //TabPagesInformation class
        /// <summary>
        /// Registers every designer page whose first child is a ViewUserControl. The page takes the
        /// shared back color, the view's Name, its resource title and the next TabIndex; then the
        /// type-specific and common view events are wired and the view is reset. The four designer
        /// pages get indexes 0 to 3 in collection order, and a page without a view is skipped
        /// without using an index.
        /// </summary>
        protected void initTabPages()
        {
            TabControl.TabPageCollection mainTabPages = null;
            try
            {
                if (null == m_tabControl.TabPages)
                    return;
                mainTabPages = m_tabControl.TabPages;
                // Replaces any earlier info collection, so calling this again rebuilds the
                // registry from the pages present now.
                m_objTabPagesInfo = new TabPagesInformation();
                int index = 0;
                foreach (TabPage tp in mainTabPages)
                {
                    ViewUserControl vuc = null;
                    TabPageInfo TPInfo = null;
                    try
                    {
                        if (0 < tp.Controls.Count && tp.Controls[0] is ViewUserControl)
                        {
                            vuc = tp.Controls[0] as ViewUserControl;
                            TPInfo = m_objTabPagesInfo.AddTabPageInfo(vuc);
                            tp.BackColor = MessageClass.m_tabPageBackColor;
                            tp.Name = TPInfo.TabPageKey;
                            tp.Text = TPInfo.DisplayName;
                            TPInfo.TabIndex = index++;
                            // The type checks are exclusive, so at most one extra registration
                            // applies per view; every view then gets the common events below.
                            if (TPInfo.TabPageContents is CommentsView)
                            {
                                RegisterEvents_CommentsView(TPInfo.TabPageContents as CommentsView);
                            }
                            else if (TPInfo.TabPageContents is MailImportanceView)
                            {
                                RegisterEvents_MailImportanceView(TPInfo.TabPageContents as MailImportanceView);
                            }
                            else if (TPInfo.TabPageContents is EmailHopView)
                            {
                                RegisterEvents_HopView(TPInfo.TabPageContents as EmailHopView);
                            }
                            RegisterEvents_ViewUserControl(TPInfo.TabPageContents);
                            TPInfo.TabPageContents.ResetControl();
                        }
                    }
                    catch (System.Exception err)
                    {
                        LogError(CLASS_NAME, "initTabPages, foreach loop: m_tabControl.TabPages", err);
                    }
                    finally
                    {
                        vuc = null;
                        TPInfo = null;
                    }
                }
            }
            catch (System.Exception err)
            {
                LogError(CLASS_NAME, "initTabPages", err);
            }
            finally
            {
                mainTabPages = null;
            }
        }

        /// <summary>
        /// Returns each registered view to its empty state; a view that fails is logged and the
        /// rest are still reset. If the info collection is gone, the whole call is logged and
        /// skipped.
        /// </summary>
        private void ResetTabPages()
        {
            string strMethodName = "ResetTabPages";
            try
            {
                if (InvokeRequired)
                {
                    Invoke(new delegate_UIChanges(this.ResetTabPages));
                    return;
                }
                foreach (TabPageInfo tabPageInfo in this.m_objTabPagesInfo.TabPageInformationDictionary.Values)
                {
                    try
                    {
                        tabPageInfo.TabPageContents.ResetControl();
                    }
                    catch (System.Exception err)
                    {
                        LogError(CLASS_NAME, strMethodName, err);
                    }
                }
            }
            catch (System.Exception err)
            {
                LogError(CLASS_NAME, strMethodName, err);
            }
        }

        /// <summary>
        /// Marks every registered view, visible or not, as needing a reload for the next item; each
        /// failure is logged and the loop continues.
        /// </summary>
        private void ResetAlreadyLoadedProperties()
        {
            string strMethodName = "ResetAlreadyLoadedProperties";
            try
            {
                foreach (TabPageInfo tabPageInfo in this.m_objTabPagesInfo.TabPageInformationDictionary.Values)
                {
                    try
                    {
                        tabPageInfo.TabPageContents.IsViewAlreadyLoaded = false;
                    }
                    catch (System.Exception err)
                    {
                        LogError(CLASS_NAME, strMethodName, err);
                    }
                }
            }
            catch (System.Exception err)
            {
                LogError(CLASS_NAME, strMethodName, err);
            }
        }
        /// <summary>
        /// Disabling blocks tab switching while a view loads. From another thread, the call is
        /// re-invoked on the UI thread with the flag as its single argument.
        /// </summary>
        protected virtual void EnableTabControl(bool p_enable)
        {
            try
            {
                if (InvokeRequired)
                {
                    Invoke(new delegate_EnableTabControl(this.EnableTabControl), p_enable);
                    return;
                }
                m_tabControl.Enabled = p_enable;
            }
            catch (System.Exception err)
            {
                LogError(CLASS_NAME, "EnableTabControl", err);
            }
            finally
            {
            }
        }
        #region "GetHighlightingTokens"
        /// <summary>
        /// Returns the host's highlighted version of the HTML body, or the body unchanged when no
        /// handler is attached. If the handler throws, the result is an empty string, because
        /// htmlBody has not yet been assigned.
        /// </summary>
        protected string View_OnGetHighlightedHtmlBody(string p_HtmlBody)
        {
            string htmlBody = "";
            try
            {
                if (null != OnGetHighlightedHtmlBody)
                {
                    return OnGetHighlightedHtmlBody(p_HtmlBody);
                }
                htmlBody=p_HtmlBody;
            }
            catch (System.Exception err)
            {
                LogError(CLASS_NAME, "View_OnGetHighlightedHtmlBody", err);
            }
            finally
            {
                p_HtmlBody = null;
            }
            return htmlBody;
        }
        /// <summary>
        /// Same relay as p_control_NonHtmlBodyFound.
        /// </summary>
        protected void View_NonHtmlBodyFound(string Body)
        {
            if (null != onNonHtmlBodyFound)
            {
                onNonHtmlBodyFound(Body);
            }
        }
        /// <summary>
        /// Returns the host's token map keyed by string, or null when no handler is attached or the
        /// handler throws.
        /// </summary>
        protected Dictionary<string,HighlightTokens[]> View_OnGetHighlightTokens()
        {
            try
            {
                if (null != OnGetHighlightTokens)
                {
                    return OnGetHighlightTokens();
                }
            }
            catch (System.Exception err)
            {
                LogError(CLASS_NAME, "OnGetHighlightTokens", err);
            }
            return null;
        }
        #endregion //"GetHighlightingTokens"
        #region "ShowProcessing"
        /// <summary>
        /// Acts only when a host handler is attached. It clears the busy flag, tells the host which
        /// item type finished (only when the presenter knows one) and enables the tabs again.
        /// Without a handler none of this happens, including re-enabling the tabs.
        /// </summary>
        protected void View_OnHideProcessing()
        {
            try
            {
                if (null != OnHideProcessing)
                {
                    IsBusy = false;
                    if (null != ObjTabControlPresenter
                                && null != ObjTabControlPresenter.m_objectToViewType)
                        OnHideProcessing(ObjTabControlPresenter.m_objectToViewType.Name);
                    EnableTabControl(true);
                }
            }
            catch (System.Exception err)
            {
                LogError(CLASS_NAME, "View_OnHideProcessing", err);
            }
        }
        /// <summary>
        /// Mirror of View_OnHideProcessing: it marks the control busy, reports the item type name
        /// and disables the tabs so the user cannot switch tabs mid-load, again only when a handler
        /// is attached.
        /// </summary>
        protected void View_OnShowProcessing()
        {
            try
            {
                if (null != OnShowProcessing)
                {
                    IsBusy = true;
                    if (null != ObjTabControlPresenter
                        && null != ObjTabControlPresenter.m_objectToViewType)
                        OnShowProcessing(ObjTabControlPresenter.m_objectToViewType.Name);
                    EnableTabControl(false);
                }
            }
            catch (System.Exception err)
            {
                LogError(CLASS_NAME, "View_OnShowProcessing", err);
            }
        }
        #endregion //"ShowProcessing"
        #region "CommentsView events"
        /// <summary>
        /// Returns the host's comment text, or null when there is no handler or the handler throws.
        /// </summary>
        protected virtual string CommentsView_OnGetComments()
        {
            try
            {
                if (null != OnGetComments)
                {
                    return OnGetComments();
                }
            }
            catch (System.Exception err)
            {
                LogError(CLASS_NAME, "CommentsView_OnGetComments", err);
            }
            return null;
        }
        /// <summary>
        /// Passes the user's comment text to the host; without a handler the text is discarded.
        /// </summary>
        protected virtual void CommentsView_OnSubmitComments(string p_commentText)
        {
            try
            {
                if (null != OnSubmitComments)
                    OnSubmitComments(p_commentText);
            }
            catch (System.Exception err)
            {
                LogError(CLASS_NAME, "CommentsView_OnSubmitComments", err);
            }
            finally
            {
                p_commentText = null;
            }
        }
        #endregion //"CommentsView events"
        #region "EmailHopView events"
        /// <summary>
        /// Returns the host's details for p_IP, or null when there is no handler or the handler
        /// throws.
        /// </summary>
        protected virtual IPDetails EmailHopView_OnGetIPDetails(string p_IP)
        {
            IPDetails ipDetails = null;
            try
            {
                if(null != OnGetIPDetails)
                ipDetails=OnGetIPDetails(p_IP);
            }
            catch (System.Exception err)
            {
                LogError(CLASS_NAME, " EmailHopView_OnGetIPDetails ", err);
            }
            return ipDetails;
        }
        #endregion //EmailHopView events
        #region "Framework events"

        /// <summary>
        /// Shared by the presenter and every view to ask the host for an item by id; returns null
        /// when no handler is attached or the handler throws.
        /// </summary>
        protected object SysPreviewTabControl_OnRequestItem(object p_ItemId)
        {
            try
            {
                if (null != OnRequestItem)
                {
                    return OnRequestItem(p_ItemId);
                }
            }
            catch (System.Exception err)
            {
                LogError(CLASS_NAME, "SysPreviewTabControl_OnRequestItem", err);
            }
            finally
            {
                p_ItemId = null;
            }
            return null;
        }
        /// <summary>
        /// Passes a tag name and item id to the host and returns its dictionary, or null when there
        /// is no handler or the handler throws.
        /// </summary>
        protected Dictionary<string, string> SysPreviewTabControl_OnRequestTagDescription(string TagName, object p_ItemId)
        {
            try
            {
                if (null != OnRequestTagDescription)
                {
                    return OnRequestTagDescription(TagName, p_ItemId);
                }
            }
            catch (System.Exception err)
            {
                LogError(CLASS_NAME, "SysPreviewTabControl_OnRequestTagDescription", err);
            }
            finally
            {
                p_ItemId = null;
            }
            return null;
        }

        /// <summary>
        /// Switches the resource language and then updates each page. A loaded properties view is
        /// marked unloaded and reloaded through OnTabChanged, other views refresh themselves, and
        /// every page is retitled from resources; the tabs stay disabled throughout.
        /// </summary>
        public void OnLanguageChanged(string p_language)
        {
            try
            {
                if(InvokeRequired)
                {
                    Invoke(new delegate_LanguageChanged(this.OnLanguageChanged),new object[]{p_language});
                    return;
                }
                TabControl.TabPageCollection mainTabPages = null;
                try
                {
                    View_OnShowProcessing();
                    ResourceMapper.SelectedLanguage = p_language;
                    // Returning here still runs the finally below, so the processing state is
                    // always ended.
                    if (null == m_tabControl.TabPages)
                        return;
                    mainTabPages = m_tabControl.TabPages;
                    foreach (TabPage tp in mainTabPages)
                    {
                        ViewUserControl vuc = null;
                        TabPageInfo TPInfo = null;
                        try
                        {
                            if (0 < tp.Controls.Count && tp.Controls[0] is ViewUserControl)
                            {
                                vuc = tp.Controls[0] as ViewUserControl;
                                TPInfo = m_objTabPagesInfo.GetInfo(vuc.Name);
                                if (null != TPInfo)
                                {
                                    // The properties view is rebuilt from the item rather than
                                    // relabelled; one that is not loaded yet picks up the new
                                    // language when it is first selected.
                                    if (vuc is PropertiesView)
                                    {
                                        if (vuc.IsViewAlreadyLoaded)
                                        {
                                            vuc.IsViewAlreadyLoaded = false;
                                            this.OnTabChanged(vuc);
                                        }
                                    }
                                    else
                                        TPInfo.TabPageContents.OnLanguageChanged();

                                    tp.Text = TPInfo.DisplayName;
                                }
                            }
                        }
                        catch (System.Exception err)
                        {
                            LogError(CLASS_NAME, "OnLanguageChanged, foreach loop: m_tabControl.TabPages", err);
                        }
                        finally
                        {
                            vuc = null;
                            TPInfo = null;
                        }
                    }
                }
                catch (System.Exception err)
                {
                    LogError(CLASS_NAME, "OnLanguageChanged", err);
                }
                finally
                {
                    mainTabPages = null;
                    View_OnHideProcessing();
                }
            }
            catch (System.Exception err)
            {
                LogError(CLASS_NAME, "OnLanguageChanged", err);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Repaints every page and then the tab control, on the UI thread.
        /// </summary>
        public void RefreshControl()
        {
            if (InvokeRequired)
            {
                Invoke(new delegate_UIChanges(this.RefreshControl));
                return;
            }
            if (null != m_tabControl.TabPages)
            {
                foreach (TabPage tp in m_tabControl.TabPages)
                {
                    tp.Refresh();
                }
                m_tabControl.Refresh();
            }
        }
        #endregion //"Framework events"
        #endregion //Methods

        #region Properties
        
        #region "Control Properties"
        /// <summary>
        /// Name of the Company
        /// </summary>
        public string CompanyName
        {
            // Stored in a static MessageClass member, so all instances of this control share one
            // value; the same holds for every property in this region.
            set { MessageClass.CompanyName = value; }
            get { return MessageClass.CompanyName; }
        }
        /// <summary>
        /// Name of the Product
        /// </summary>
        public string ProductName
        {
            set { MessageClass.ProductName = value; }
            get { return MessageClass.ProductName; }
        }
        /// <summary>
        /// Version of the Product
        /// </summary>
        public string ProductVersion
        {
            set { MessageClass.ProductVersion = value; }
            get { return MessageClass.ProductVersion; }
        }
        /// <summary>
        /// Image path of 'No Preview Available' OR 'Select Item' Image.
        /// </summary>
        public static string Image_NoPreviewAvailableFilePath
        {
            // Static, so it can be set before any control exists.
            set { MessageClass.str_Image_NoPreviewAvailableFilePath = value; }
            get
            {
                return MessageClass.str_Image_NoPreviewAvailableFilePath;
            }
        }
        /// <summary>
        /// Home page Image path of the Control (This will be shown when we first time launch the control)
        /// </summary>
        public static string Image_HomePageFilePath
        {
            set { MessageClass.str_Image_HomePageFilePath = value; }
            get { return MessageClass.str_Image_HomePageFilePath; }
        }
        /// <summary>
        /// Home page Image of the Control (This will be shown when we first time launch the control)
        /// </summary>
        public static Bitmap Image_HomePage
        {
            set { MessageClass.bit_Image_HomePage = value; }
            get { return MessageClass.bit_Image_HomePage; }
        }

        /// <summary>
        /// Set it to TRUE if you want to disaplly Home page on the screen when user first time launch the control.
        /// </summary>
        public static bool IsFirstImage
        {
            set { MessageClass.IsSatrtImage = value; }
            get { return MessageClass.IsSatrtImage; }
        }
        public static bool ShowTagList
        {
            set { MessageClass.ShowTagListInContrl = value; }
            get { return MessageClass.ShowTagListInContrl; }
        }
        public static bool ShowMAPControl
        {
            set { MessageClass.ShowMAPContrl = value; }
            get { return MessageClass.ShowMAPContrl; }
        }
        public static String DSOFramerDllPath
        {
            set { MessageClass.str_DSOFramerDllPath = value; }
            get { return MessageClass.str_DSOFramerDllPath; }
        }
        /// <summary>
        /// Path of the folder where all the temp files will be saved after the process. The folder name should end with backslash character.
        /// </summary>
        public static string PreviewFolderPath
        {
            set { MessageClass.str_AppFilePreviewPath = value; }
            get { return MessageClass.str_AppFilePreviewPath; }
        }
        /// <summary>
        /// Path of the folder where all the attachment / body files will be saved during the process if user save that file. The folder name should end with backslash character.
        /// </summary>
        public static string AppDestinationPath
        {
            set { MessageClass.str_AppDestinationPath = value; }
            get { return MessageClass.str_AppDestinationPath; }
        }
        #endregion "Control Properties"

        #region "View Specific Properties"
        /// <summary>
        /// Setting a presenter unhooks OnRequestItem from the old one before hooking the new one,
        /// so item requests never arrive twice. Setting null is allowed; RegisterEvents_Presenter
        /// then does nothing.
        /// </summary>
        internal SysPreviewTabControlPresenter ObjTabControlPresenter
        {
            get { return m_objTabControlPresenter; }
            set
            {
                if (null != m_objTabControlPresenter)
                {
                    this.RegisterEvents_Presenter(false);
                    m_objTabControlPresenter = null;
                }
                m_objTabControlPresenter = value;
                this.RegisterEvents_Presenter(true);
            }
        }
       
        /// <summary>
        /// Reflects processing state only; setting it does not enable or disable the tabs.
        /// </summary>
        public bool IsBusy
        {
            get { return this.isBusy; }
            set { this.isBusy = value; }
        }

        /// <summary>
        /// Write-only; the value is passed straight to the normal mail view.
        /// </summary>
        public bool Visiblity_MailHeaderBCC
        {
            set{
                if (null != m_normalMailView)
                {
                    m_normalMailView.Visiblity_MailHeaderBCC = value;
                }
            }
        }
        #endregion "View Specific Properties"

        #region TabPages properties

        #region Normal Mail View
        /// <summary>
        /// The getter and setter both key on the view's Name, the same key initTabPages registered;
        /// the other tab properties below follow the same pattern.
        /// </summary>
        [Description("Select true if you want to show the Normal Mail View")]
        [Category("NormalMailView")]
        public bool ShowNormalMailView
        {
            get
            {
                string strTabKey = Convert.ToString(m_normalMailView.Name);
                return GetTabVisiblity(strTabKey);
            }
            set
            {
                string strTabKey = Convert.ToString(m_normalMailView.Name);
                this.SetTabVisiblity(strTabKey, value);
            }
        }

        /// <summary>
        /// Read-only; the text is fetched from resources on each read, so it follows the current
        /// language.
        /// </summary>
        [PropertyTab("TabPagesInfo")]
        [Description("Display can be changed from resource file")]
        [Category("NormalMailView")]
        public string NormalMailView_DisplayName
        {
            get
            {
                string strTabKey = Convert.ToString(m_normalMailView.Name);
                return GetTabDisplayName(strTabKey);
            }
        }
        #endregion
        #region HexView
        [Description("Select true if you want to show the Hex Mail View")]
        [PropertyTab("TabPagesInfo")]
        [Category("HexView")]
        public bool ShowHexView
        {
            get
            {
                string strTabKey = Convert.ToString(m_hexView.Name);
                return GetTabVisiblity(strTabKey);
            }
            set
            {
                string strTabKey = Convert.ToString(m_hexView.Name);
                this.SetTabVisiblity(strTabKey, value);
            }
        }

        [PropertyTab("TabPagesInfo")]
        [Description("Display can be changed from resource file")]
        [Category("HexView")]
        public string HexView_DisplayName
        {
            get
            {
                string strTabKey = Convert.ToString(m_hexView.Name);
                return GetTabDisplayName(strTabKey);
            }
        }
        #endregion
        #region MailPropertiesView
        [Description("Select true if you want to show the Properties View")]
        [Category("MailPropertiesView")]
        public bool ShowMailPropertiesView
        {
            get
            {
                string strTabKey = Convert.ToString(m_mailPropertiesView.Name);
                return GetTabVisiblity(strTabKey);
            }
            set
            {
                string strTabKey = Convert.ToString(m_mailPropertiesView.Name);
                this.SetTabVisiblity(strTabKey, value);
            }
        }
        [Description("Display can be changed from resource file")]
        [Category("MailPropertiesView")]
        public string MailPropertiesView_DisplayName
        {
            get
            {
                string strTabKey = Convert.ToString(m_mailPropertiesView.Name);
                return GetTabDisplayName(strTabKey);
            }
        }
        #endregion
        #region CommentsView
        [Category("CommentsView")]
        [Description("Select true if you want to show the Properties View")]
        public bool ShowCommentsView
        {
            get
            {
                string strTabKey = Convert.ToString(m_commentsView.Name);
                return GetTabVisiblity(strTabKey);
            }
            set
            {
                string strTabKey = Convert.ToString(m_commentsView.Name);
                this.SetTabVisiblity(strTabKey, value);
            }
        }
        [Category("CommentsView")]
        [Description("Display can be changed from resource file")]
        public string CommentsView_DisplayName
        {
            get
            {
                string strTabKey = Convert.ToString(m_commentsView.Name);
                return GetTabDisplayName(strTabKey);
            }
        }
        #endregion 
        #endregion TabPages properties

        #endregion
        #region Class : TabsVisibilityDetails
        /// <summary>
        /// Visibility flags for many view kinds, all shown by default except ImportanceView and
        /// GPSLocationView.
        /// </summary>
        public class TabsVisibilityDetails
        {
            public bool NormalMailView = true;
            public bool HexView = true;
            public bool MailPropertiesView = true;            
            public bool CommentsView = true;
            public bool ContactView = true;
            public bool AttachmentPropertiesView = true;
            public bool MIMEView = true;
            public bool HTMLView = true;
            public bool RTFView = true;
            public bool EmailHopView = true;
            public bool AttachmentView = true;
            public bool MessageHeaderView = true;
            public bool ContactPropertyView = true;
            public bool HierarchicalView = true;
            public bool ImportanceView = false;
            public bool CalendarView = true;
            public bool CalendarPropertiesView = true;
            public bool GPSLocationView = false;
        }
        #endregion //Class : TabsVisibilityDetails

        #region Delegates
        #region "Event Delegates"

        /// <summary>
        /// Signatures the host implements for the public events below; the ones that return values
        /// let the host answer a view synchronously.
        /// </summary>
        public delegate void ShowProcessing(string p_itemType);
        public delegate void HideProcessing(string p_itemType);
        public delegate void SubmitComments(string p_strComment);
        public delegate string GetComments();
        public delegate object RequestItem(object p_itemID);
        public delegate Dictionary<string, string> RequestTagDescription(string TagName, object p_itemID);
        public delegate IPDetails GetIPDetails(string p_IP);
        public delegate string GetHighlightedHtmlBody(string p_HtmlBody);
        public delegate Dictionary<string, HighlightTokens[]> delegate_OnGetHighlightTokens();
        public delegate void NonHtmlBodyFound(string p_body);
        public delegate HighlightTokens[] GetTokenArray(string p_tokenName);
        public delegate DataTable GetMailImportanceDT(object p_MailID);
        public delegate HighlightTokens[] GetHighlightingTokesForField(string FieldName,string FieldValue);
        #endregion //"Event Delegates"
        #region "Internal Delegates"
        /// <summary>
        /// Used with Control.Invoke to run a method again on the UI thread with the same arguments.
        /// </summary>
        internal delegate bool delegate_LoadView(object p_viewDetails);
        internal delegate void delegate_SetTabVisiblity(string p_tabName, bool p_visible);
        internal delegate void delegate_EnableTabControl(bool p_enable);
        internal delegate void delegate_UIChanges();
        internal delegate void delegate_LanguageChanged(string p_language);
        #endregion //"Internal Delegates"
        #endregion //Delegates

        #region "Events"
        /// <summary>
        /// Fire when this event when you need to get highlighted Hml Body
        /// </summary>
        public event GetHighlightedHtmlBody OnGetHighlightedHtmlBody;
        /// <summary>
        /// Fire when this event when you need to pass all the tokens which will be highlighted on the screen
        /// </summary>
        public event delegate_OnGetHighlightTokens OnGetHighlightTokens;
        /// <summary>
        /// Fire when this event when control show some process on the control(Like 'Reading Attachment', 'Reading Files', 'Loading message' ALL these message will be shown during the whole process of rendering messages by the sack of this action.)
        /// </summary>
        public event ShowProcessing OnShowProcessing;
        /// <summary>
        /// Fire when this event when starts showing the actual message after the processing.
        /// </summary>
        public event HideProcessing OnHideProcessing;
        /// <summary>
        /// Fire when this event when you need to get definite object from the Library assembly by sending the message ID.
        /// </summary>
        public event RequestItem OnRequestItem;
        /// <summary>
        /// Host handler for tag descriptions: it receives a tag name and item id and returns a
        /// string-to-string dictionary.
        /// </summary>
        public event RequestTagDescription OnRequestTagDescription;
        /// <summary>
        /// Fire when this event when control save the comment entered by user.
        /// </summary>
        public event SubmitComments OnSubmitComments;
        /// <summary>
        /// Fire when this event when control need to load comments of the message which is loaded at that time.
        /// </summary>
        public event GetComments OnGetComments;
        /// <summary>
        /// Fire when this event when control need to load details of the IP
        /// </summary>
        public event GetIPDetails OnGetIPDetails;
        /// <summary>
        /// Fire when this event when you need to pass all the tokens which will be highlighted on the screen
        /// </summary>
        public event GetTokenArray OnGetTokenArray;

        /// <summary>
        /// Fire when this event when a non-html Body is found
        /// </summary>
        public event NonHtmlBodyFound onNonHtmlBodyFound;
        /// <summary>
        /// Answered by the host when a MailImportanceView asks for the importance table of a mail
        /// id; p_control_GetMailImportanceDTEvent returns null when no handler is attached.
        /// </summary>
        public event GetMailImportanceDT onGetMailImportanceDT;
        /// <summary>
        /// Fire when this event when an Token Object is needed for a particular field in CG.
        /// </summary>
        public event GetHighlightingTokesForField onGetHighlightingTokesForField;
        #endregion //"Events"
    }
}

/*
 * Builds a mail preview tab control on top of a base preview tab control by adding eight tab
 * pages, each holding one view: message header, MIME, email hop, HTML, RTF, attachment,
 * hierarchical and importance. Both constructors run init, which builds the pages, installs
 * mail-specific presenters on the control and on the inherited hex view, then calls initTabPages.
 * Each public property turns a view's control Name into a key for the base helpers
 * GetTabVisiblity, SetTabVisiblity or GetTabDisplayName, so a tab is found by the name of the view
 * inside it. On Load the stored TabsVisibilityDetails is applied through ShowTabs while the tab
 * strip is hidden.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using GalneVan.Widgets.BriroNex.TabPages.View;
using GalneVan.Widgets.BriroNex.TabControls.Presenter;
using GalneVan.Widgets.BriroNex.TabPages.Presenter;
namespace GalneVan.Widgets.BriroNex.TabControls
{
	/// <summary>
	/// Summary description for SysMailPreviewTabControl.
	/// </summary>
	public class SysMailPreviewTabControl : SysPreviewTabControl
    {

        #region Declaration
        /// <summary>
        /// Starts as a literal but init overwrites it with the runtime type name before anything
        /// else, so log entries from a derived class carry that class's name.
        /// </summary>
        private string CLASS_NAME = "SysMailPreviewTabControl";
        
        /// <summary>
        /// Applied only in the Load handler, so a value given to TabsVisibility must be set before
        /// the control loads; assigning it later stores it without changing the visible tabs.
        /// </summary>
        SysPreviewTabControl.TabsVisibilityDetails m_TabsVisibility = new SysPreviewTabControl.TabsVisibilityDetails();


        private System.Windows.Forms.TabPage tabPageMessageHeaderView;
        private BriroNex.TabPages.View.MessageHeaderView m_messageHeaderView;
        private System.Windows.Forms.TabPage tabPageMIMEView;
        private System.Windows.Forms.TabPage tabPageHTMLView;
        private System.Windows.Forms.TabPage tabPageRTFView;
        private BriroNex.TabPages.View.MIMEView m_mimeView;
        private BriroNex.TabPages.View.HTMLView m_htmlView;
        private BriroNex.TabPages.View.RTFView m_rtfView;
        private System.Windows.Forms.TabPage tabPageAttachmentView;
        private GalneVan.Widgets.BriroNex.TabPages.View.AttachmentView m_attachmentView;
        private System.Windows.Forms.TabPage tabPageEmailHopView;
        private GalneVan.Widgets.BriroNex.TabPages.View.EmailHopView m_emailHopView;
        private System.Windows.Forms.TabPage tabPageHierarchicalView;
        private GalneVan.Widgets.BriroNex.TabPages.View.HierarchicalView m_hierarchicalView;

        private System.Windows.Forms.TabPage tabPageMailImportanceView;
        private GalneVan.Widgets.BriroNex.TabPages.View.MailImportanceView m_mailImportanceView;


        // <summary>
        // Visibility of the tabs that are shown when the control loads
        // </summary>
        public SysPreviewTabControl.TabsVisibilityDetails TabsVisibility
        {
            // Returns the same instance the Load handler applies, so changing its members before
            // Load has the same effect as replacing it.
            get { return m_TabsVisibility; }
            set { m_TabsVisibility = value; }
        }
        public static string AttachmentIconPathXML
        {
            // Backed by a static member of MessageClass, so setting it on one control changes the
            // path for every instance and every other user of MessageClass.
            get { return MessageClass.m_AttachIconPathXML; }         
            set { MessageClass.m_AttachIconPathXML = value; }
        }

        // <summary>
        // This property sets the visibility of the tab
        // </summary>
        [Category("MessageHeaderView")]
        [Description("Select true if you want to show the Message Header View")]
        public bool ShowMessageHeaderView
        {
            get
            {
                // The key is the Name of the view control ("m_messageHeaderView"), not the Name of
                // the TabPage that hosts it; renaming the view in the designer changes the key the
                // base class looks up.
                String tabpageName = Convert.ToString(this.m_messageHeaderView.Name);
                return GetTabVisiblity(tabpageName);
            }
            set
            {
                String tabpageName = Convert.ToString(this.m_messageHeaderView.Name);
                SetTabVisiblity(tabpageName, value);
            }
        }



        /// <summary>
        /// Read-only: the text comes from the base class keyed by the view's Name, and there is no
        /// setter to override it from the property grid.
        /// </summary>
        [Description("Display can be changed from resource file")]
        [Category("EmailHopView")]
        [PropertyTab("TabPagesInfo")]
        public string EmailHopView_DisplayName
        {
            get
            {
                String tabpageName = Convert.ToString(this.m_emailHopView.Name);
                return GetTabDisplayName(tabpageName);
            }
        }
        [Category("MessageHeaderView")]
        [Description("Display can be changed from resource file")]
        public string MessageHeaderView_DisplayName
        {
            get
            {
                String tabpageName = Convert.ToString(this.m_messageHeaderView.Name);
                return GetTabDisplayName(tabpageName);
            }
        }

        // <summary>
        // This property sets the visibility of the tab
        // </summary>
        [Category("MIMEView")]
        [Description("Select true if you want to show the MIME View")]
        public bool ShowMIMEView
        {
            // Same pattern as ShowMessageHeaderView: the getter and setter use the MIME view's
            // Name as the key.
            get
            {
                String tabpageName = Convert.ToString(this.m_mimeView.Name);
                return GetTabVisiblity(tabpageName);
            }
            set
            {
                String tabpageName = Convert.ToString(this.m_mimeView.Name);
                SetTabVisiblity(tabpageName, value);
            }
        }
        [Description("Display can be changed from resource file")]
        [Category("MIMEView")]
        public string MIMEView_DisplayName
        {
            get
            {
                String tabpageName = Convert.ToString(this.m_mimeView.Name);
                return GetTabDisplayName(tabpageName);
            }
        }

        // <summary>
        // This property sets the visibility of the tab
        // </summary>
        [Category("HTMLView")]
        [Description("Select true if you want to show the HTML View")]
        public bool ShowHTMLView
        {
            // Setting this at design time changes what the base class reports before Load; at
            // Load, ShowTabs then overwrites it from m_TabsVisibility.
            get
            {
                String tabpageName = Convert.ToString(this.m_htmlView.Name);
                return GetTabVisiblity(tabpageName);
            }
            set
            {
                String tabpageName = Convert.ToString(this.m_htmlView.Name);
                SetTabVisiblity(tabpageName, value);
            }
        }
        [Description("Display can be changed from resource file")]
        [Category("HTMLView")]
        public string HTMLView_DisplayName
        {
            get
            {
                String tabpageName = Convert.ToString(this.m_htmlView.Name);
                return GetTabDisplayName(tabpageName);
            }
        }
        // <summary>
        // This property sets the visibility of the tab
        // </summary>
        [Category("RTFView")]
        [Description("Select true if you want to show the RTF View")]
        public bool ShowRTFView
        {
            // Same name-keyed pattern as the other Show properties, here for the RTF view.
            get
            {
                String tabpageName = Convert.ToString(this.m_rtfView.Name);
                return GetTabVisiblity(tabpageName);
            }
            set
            {
                String tabpageName = Convert.ToString(this.m_rtfView.Name);
                SetTabVisiblity(tabpageName, value);
            }
        }
        [Category("RTFView")]
        [Description("Display can be changed from resource file")]
        public string RTFView_DisplayName
        {
            get
            {
                String tabpageName = Convert.ToString(this.m_rtfView.Name);
                return GetTabDisplayName(tabpageName);
            }
        }

        // <summary>
        // This property sets the visibility of the tab
        // </summary>
        [Category("AttachmentView")]
        [Description("Select true if you want to show the Attachment View")]
        public bool ShowAttachmentView
        {
            // Same name-keyed pattern; the attachment view is also shown by all three fixed
            // ShowAll/ShowNormal helpers.
            get
            {
                String tabpageName = Convert.ToString(this.m_attachmentView.Name);
                return GetTabVisiblity(tabpageName);
            }
            set
            {
                String tabpageName = Convert.ToString(this.m_attachmentView.Name);
                SetTabVisiblity(tabpageName, value);
            }
        }
        [Description("Display can be changed from resource file")]
        [Category("AttachmentView")]
        public string AttachmentView_DisplayName
        {
            get
            {
                String tabpageName = Convert.ToString(this.m_attachmentView.Name);
                return GetTabDisplayName(tabpageName);
            }
        }

        // <summary>
        // This property sets the splitter orientation of the attachment view
        // </summary>
        [Description("Determines if splitter is vertical or horizontal.")]
        [Category("AttachmentView")]
        public System.Windows.Forms.Orientation SplitterOrientation
        {
            get
            {
                // Forwards straight to the attachment view's split container, so it needs
                // InitializeComponent to have created m_attachmentView; no value is cached here.
                return this.m_attachmentView.m_nonFlickerSplitContainer.Orientation;
            }
            set
            {
                this.m_attachmentView.m_nonFlickerSplitContainer.Orientation = value;
            }
        }


        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructor
		/// <summary>
		/// Any exception from init is logged and swallowed, so construction completes even if the
		/// pages or presenters were only partly set up.
		/// </summary>
		public SysMailPreviewTabControl()
		{
            try
            {
                init();
            }
            catch (Exception exp)
            {
                MainUserControl.LogError(CLASS_NAME, "Constructor", exp);
            }
		}
        /// <summary>
        /// The base constructor receives the two paths before init runs, so the base state is
        /// already set when the presenters and tab pages are built.
        /// </summary>
        public SysMailPreviewTabControl(string p_AppDestinationPath, string p_PreviewFolderPath)
            :base(p_AppDestinationPath, p_PreviewFolderPath)
        {
            try
            {
                
                init();
            }
            catch (Exception exp)
            {
                MainUserControl.LogError(CLASS_NAME, "Constructor", exp);
            }
        }
        /// <summary>
        /// Order matters: CLASS_NAME is set first so later log calls name the right class, and
        /// InitializeComponent must run before the presenter and initTabPages steps that work with
        /// the created tab pages and views.
        /// </summary>
        private void init()
        {
            try
            {
                CLASS_NAME = Convert.ToString(this.GetType().Name);
                InitializeComponent();

                // Replaces whatever tab presenter the base class holds with the mail-specific one.
                this.ObjTabControlPresenter = new SysMailPreviewTabControlPresenter();


                // m_hexView belongs to the base class; only its presenter is swapped here, so mail
                // content goes through MailHexViewPresenter.
                this.m_hexView.ObjViewPresenter = new MailHexViewPresenter();
                initTabPages();
            }
            catch (Exception exp)
            {
                MainUserControl.LogError(CLASS_NAME, "init", exp);
            }
        }

        /// <summary>
        /// Clears every tab, then turns on a fixed set of eight: normal, hex, properties, header,
        /// MIME, HTML, RTF and attachment; email hop, hierarchical, importance and comments stay
        /// hidden.
        /// </summary>
        private void ShowAllMailTabsWithoutComment()
        {
            this.ClearAllTabs();
            this.SetTabVisiblity(this.m_normalMailView.Name, true);
            this.SetTabVisiblity(this.m_hexView.Name, true);
            this.SetTabVisiblity(this.m_mailPropertiesView.Name, true);
            this.SetTabVisiblity(this.m_messageHeaderView.Name, true);
            this.SetTabVisiblity(this.m_mimeView.Name, true);
            this.SetTabVisiblity(this.m_htmlView.Name, true);
            this.SetTabVisiblity(this.m_rtfView.Name, true);
            this.SetTabVisiblity(this.m_attachmentView.Name, true);
        }

        /// <summary>
        /// Same eight tabs as ShowAllMailTabsWithoutComment plus the comments view, nine in all.
        /// </summary>
        private void ShowAllMailTabsWithComments()
        {
            this.ClearAllTabs();
            this.SetTabVisiblity(this.m_normalMailView.Name, true);
            this.SetTabVisiblity(this.m_hexView.Name, true);
            this.SetTabVisiblity(this.m_mailPropertiesView.Name, true);
            this.SetTabVisiblity(this.m_messageHeaderView.Name, true);
            this.SetTabVisiblity(this.m_mimeView.Name, true);
            this.SetTabVisiblity(this.m_htmlView.Name, true);
            this.SetTabVisiblity(this.m_rtfView.Name, true);
            this.SetTabVisiblity(this.m_attachmentView.Name, true);
            this.SetTabVisiblity(this.m_commentsView.Name, true);
        }
        /// <summary>
        /// Leaves only two tabs, the normal mail view and the attachment view, after clearing the
        /// rest.
        /// </summary>
        private void ShowNormalMailandAttachTabsWithoutComments()
        {
            this.ClearAllTabs();
            this.SetTabVisiblity(this.m_normalMailView.Name, true);
            this.SetTabVisiblity(this.m_attachmentView.Name, true);
        }
        /// <summary>
        /// Clears first so that any tab whose flag is false stays hidden instead of keeping an
        /// earlier state; then each of the twelve flags is mapped to its view's Name, for example
        /// ImportanceView to m_mailImportanceView.
        /// </summary>
        private void ShowTabs(TabsVisibilityDetails p_TabsVisibility)
        {
            try
            {
                this.ClearAllTabs();
                
                this.SetTabVisiblity(this.m_normalMailView.Name, p_TabsVisibility.NormalMailView);
                this.SetTabVisiblity(this.m_hexView.Name, p_TabsVisibility.HexView);
                this.SetTabVisiblity(this.m_mailPropertiesView.Name, p_TabsVisibility.MailPropertiesView);
                this.SetTabVisiblity(this.m_messageHeaderView.Name, p_TabsVisibility.MessageHeaderView);
                this.SetTabVisiblity(this.m_mimeView.Name, p_TabsVisibility.MIMEView);
                this.SetTabVisiblity(this.m_emailHopView.Name, p_TabsVisibility.EmailHopView);
                this.SetTabVisiblity(this.m_htmlView.Name, p_TabsVisibility.HTMLView);
                this.SetTabVisiblity(this.m_rtfView.Name, p_TabsVisibility.RTFView);
                this.SetTabVisiblity(this.m_attachmentView.Name, p_TabsVisibility.AttachmentView);
                this.SetTabVisiblity(this.m_commentsView.Name, p_TabsVisibility.CommentsView);
                this.SetTabVisiblity(this.m_hierarchicalView.Name, p_TabsVisibility.HierarchicalView);

                this.SetTabVisiblity(this.m_mailImportanceView.Name, p_TabsVisibility.ImportanceView);
            }
            catch (Exception exp)
            {
                // An exception partway through is logged, and the tabs handled before it keep
                // their new visibility while the later ones stay cleared.
                MainUserControl.LogError(CLASS_NAME, "ShowTabs", exp);
            }
        }

        #endregion
        #region "Methods"  
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }
        /// <summary>
        /// Load handler wired in InitializeComponent; it is the only place in this class that
        /// applies m_TabsVisibility.
        /// </summary>
        private void SysMailPreviewTabControl_Load(object sender, System.EventArgs e)
        {
            string strMethodName = "SysMailPreviewTabControl_Load";
            try
            {
                // Hides the tab strip while ShowTabs clears and re-adds pages, so the pages are
                // not redrawn one change at a time.
                this.m_tabControl.Visible = false;
                ShowTabs(m_TabsVisibility);
                    // ShowTabs catches its own exceptions, so this line is reached and the strip
                    // becomes visible again even when applying the flags fails.
                    this.m_tabControl.Visible = true;
                
            }
            catch (Exception exp)
            {
                MainUserControl.LogError(CLASS_NAME, strMethodName, exp);
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released first; the tab views are disposed next, and
            // base.Dispose runs last, after the controls it owns are gone.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // DisposeTabs and DisposeAll run only on an explicit Dispose, not from a finalizer
            // (disposing false), when only base.Dispose is called.
            if (disposing)
            {
                DisposeTabs();
                DisposeAll(this.Controls);
            }
            
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabPageMessageHeaderView = new System.Windows.Forms.TabPage();
            this.m_messageHeaderView = new BriroNex.TabPages.View.MessageHeaderView();
            this.tabPageMIMEView = new System.Windows.Forms.TabPage();
            this.m_mimeView = new BriroNex.TabPages.View.MIMEView();
            this.tabPageHTMLView = new System.Windows.Forms.TabPage();
            this.m_htmlView = new BriroNex.TabPages.View.HTMLView();
            this.tabPageRTFView = new System.Windows.Forms.TabPage();
            this.m_rtfView = new BriroNex.TabPages.View.RTFView();
            this.tabPageAttachmentView = new System.Windows.Forms.TabPage();
            this.m_attachmentView = new GalneVan.Widgets.BriroNex.TabPages.View.AttachmentView();
            this.tabPageEmailHopView = new System.Windows.Forms.TabPage();
            this.m_emailHopView = new GalneVan.Widgets.BriroNex.TabPages.View.EmailHopView();
            this.tabPageHierarchicalView = new System.Windows.Forms.TabPage();
            this.m_hierarchicalView = new GalneVan.Widgets.BriroNex.TabPages.View.HierarchicalView();
            this.tabPageMailImportanceView = new System.Windows.Forms.TabPage();
            this.m_mailImportanceView = new GalneVan.Widgets.BriroNex.TabPages.View.MailImportanceView();
            this.m_tabControl.SuspendLayout();
            this.tabPageMessageHeaderView.SuspendLayout();
            this.tabPageMIMEView.SuspendLayout();
            this.tabPageHTMLView.SuspendLayout();
            this.tabPageRTFView.SuspendLayout();
            this.tabPageAttachmentView.SuspendLayout();
            this.tabPageEmailHopView.SuspendLayout();
            this.tabPageHierarchicalView.SuspendLayout();
            this.tabPageMailImportanceView.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_tabControl
            // 
            this.m_tabControl.Controls.Add(this.tabPageMessageHeaderView);
            this.m_tabControl.Controls.Add(this.tabPageMIMEView);
            this.m_tabControl.Controls.Add(this.tabPageEmailHopView);
            this.m_tabControl.Controls.Add(this.tabPageHTMLView);
            this.m_tabControl.Controls.Add(this.tabPageRTFView);
            this.m_tabControl.Controls.Add(this.tabPageAttachmentView);
            this.m_tabControl.Controls.Add(this.tabPageHierarchicalView);
            this.m_tabControl.Controls.Add(this.tabPageMailImportanceView);
            this.m_tabControl.Size = new System.Drawing.Size(1454, 669);
            this.m_tabControl.Controls.SetChildIndex(this.tabPageMailImportanceView, 0);
            this.m_tabControl.Controls.SetChildIndex(this.tabPageHierarchicalView, 0);
            this.m_tabControl.Controls.SetChildIndex(this.tabPageAttachmentView, 0);
            this.m_tabControl.Controls.SetChildIndex(this.tabPageRTFView, 0);
            this.m_tabControl.Controls.SetChildIndex(this.tabPageHTMLView, 0);
            this.m_tabControl.Controls.SetChildIndex(this.tabPageEmailHopView, 0);
            this.m_tabControl.Controls.SetChildIndex(this.tabPageMIMEView, 0);
            this.m_tabControl.Controls.SetChildIndex(this.tabPageMessageHeaderView, 0);
            // 
            // tabPageMessageHeaderView
            // 
            this.tabPageMessageHeaderView.Controls.Add(this.m_messageHeaderView);
            this.tabPageMessageHeaderView.Location = new System.Drawing.Point(4, 34);
            this.tabPageMessageHeaderView.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageMessageHeaderView.Name = "tabPageMessageHeaderView";
            this.tabPageMessageHeaderView.Size = new System.Drawing.Size(0, 0);
            this.tabPageMessageHeaderView.TabIndex = 3;
            this.tabPageMessageHeaderView.Text = "tabPageMessageHeaderView";
            this.tabPageMessageHeaderView.UseVisualStyleBackColor = true;
            // 
            // m_messageHeaderView
            // 
            this.m_messageHeaderView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(218)))), ((int)(((byte)(255)))));
            this.m_messageHeaderView.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m_messageHeaderView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_messageHeaderView.IsDisplayed = false;
            this.m_messageHeaderView.IsViewAlreadyLoaded = true;
            this.m_messageHeaderView.Location = new System.Drawing.Point(0, 0);
            this.m_messageHeaderView.Margin = new System.Windows.Forms.Padding(0);
            this.m_messageHeaderView.Name = "m_messageHeaderView";
            this.m_messageHeaderView.Size = new System.Drawing.Size(0, 0);
            this.m_messageHeaderView.TabIndex = 0;
            this.m_messageHeaderView.ViewContainer = null;
            this.m_messageHeaderView.ViewParent = null;
            // 
            // tabPageMIMEView
            // 
            this.tabPageMIMEView.Controls.Add(this.m_mimeView);
            this.tabPageMIMEView.Location = new System.Drawing.Point(4, 34);
            this.tabPageMIMEView.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageMIMEView.Name = "tabPageMIMEView";
            this.tabPageMIMEView.Size = new System.Drawing.Size(0, 0);
            this.tabPageMIMEView.TabIndex = 4;
            this.tabPageMIMEView.Text = "tabPageMIMEView";
            this.tabPageMIMEView.UseVisualStyleBackColor = true;
            // 
            // m_mimeView
            // 
            this.m_mimeView.AutoScroll = true;
            this.m_mimeView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(218)))), ((int)(((byte)(255)))));
            this.m_mimeView.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m_mimeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_mimeView.IsDisplayed = false;
            this.m_mimeView.IsViewAlreadyLoaded = false;
            this.m_mimeView.Location = new System.Drawing.Point(0, 0);
            this.m_mimeView.Margin = new System.Windows.Forms.Padding(0);
            this.m_mimeView.Name = "m_mimeView";
            this.m_mimeView.Size = new System.Drawing.Size(0, 0);
            this.m_mimeView.TabIndex = 0;
            this.m_mimeView.ViewContainer = null;
            this.m_mimeView.ViewParent = null;
            // 
            // tabPageHTMLView
            // 
            this.tabPageHTMLView.Controls.Add(this.m_htmlView);
            this.tabPageHTMLView.Location = new System.Drawing.Point(4, 34);
            this.tabPageHTMLView.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageHTMLView.Name = "tabPageHTMLView";
            this.tabPageHTMLView.Size = new System.Drawing.Size(0, 0);
            this.tabPageHTMLView.TabIndex = 5;
            this.tabPageHTMLView.Text = "tabPageHTMLView";
            this.tabPageHTMLView.UseVisualStyleBackColor = true;
            // 
            // m_htmlView
            // 
            this.m_htmlView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(218)))), ((int)(((byte)(255)))));
            this.m_htmlView.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m_htmlView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_htmlView.IsDisplayed = false;
            this.m_htmlView.IsViewAlreadyLoaded = false;
            this.m_htmlView.Location = new System.Drawing.Point(0, 0);
            this.m_htmlView.Margin = new System.Windows.Forms.Padding(0);
            this.m_htmlView.Name = "m_htmlView";
            this.m_htmlView.Size = new System.Drawing.Size(0, 0);
            this.m_htmlView.TabIndex = 0;
            this.m_htmlView.ViewContainer = null;
            this.m_htmlView.ViewParent = null;
            // 
            // tabPageRTFView
            // 
            this.tabPageRTFView.Controls.Add(this.m_rtfView);
            this.tabPageRTFView.Location = new System.Drawing.Point(4, 34);
            this.tabPageRTFView.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageRTFView.Name = "tabPageRTFView";
            this.tabPageRTFView.Size = new System.Drawing.Size(0, 0);
            this.tabPageRTFView.TabIndex = 6;
            this.tabPageRTFView.Text = "tabPageRTFView";
            this.tabPageRTFView.UseVisualStyleBackColor = true;
            // 
            // m_rtfView
            // 
            this.m_rtfView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(218)))), ((int)(((byte)(255)))));
            this.m_rtfView.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m_rtfView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_rtfView.IsDisplayed = false;
            this.m_rtfView.IsViewAlreadyLoaded = false;
            this.m_rtfView.Location = new System.Drawing.Point(0, 0);
            this.m_rtfView.Margin = new System.Windows.Forms.Padding(0);
            this.m_rtfView.Name = "m_rtfView";
            this.m_rtfView.Size = new System.Drawing.Size(0, 0);
            this.m_rtfView.TabIndex = 0;
            this.m_rtfView.ViewContainer = null;
            this.m_rtfView.ViewParent = null;
            // 
            // tabPageAttachmentView
            // 
            this.tabPageAttachmentView.Controls.Add(this.m_attachmentView);
            this.tabPageAttachmentView.Location = new System.Drawing.Point(4, 34);
            this.tabPageAttachmentView.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageAttachmentView.Name = "tabPageAttachmentView";
            this.tabPageAttachmentView.Size = new System.Drawing.Size(0, 0);
            this.tabPageAttachmentView.TabIndex = 7;
            this.tabPageAttachmentView.Text = "tabPageAttachmentView";
            this.tabPageAttachmentView.UseVisualStyleBackColor = true;
            // 
            // m_attachmentView
            // 
            this.m_attachmentView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(218)))), ((int)(((byte)(255)))));
            this.m_attachmentView.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m_attachmentView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_attachmentView.IsDisplayed = false;
            this.m_attachmentView.IsViewAlreadyLoaded = true;
            this.m_attachmentView.Location = new System.Drawing.Point(0, 0);
            this.m_attachmentView.Margin = new System.Windows.Forms.Padding(0);
            this.m_attachmentView.Name = "m_attachmentView";
            this.m_attachmentView.Size = new System.Drawing.Size(0, 0);
            this.m_attachmentView.TabIndex = 0;
            this.m_attachmentView.ViewContainer = null;
            this.m_attachmentView.ViewParent = null;
            // 
            // tabPageEmailHopView
            // 
            this.tabPageEmailHopView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(218)))), ((int)(((byte)(255)))));
            this.tabPageEmailHopView.Controls.Add(this.m_emailHopView);
            this.tabPageEmailHopView.Location = new System.Drawing.Point(4, 34);
            this.tabPageEmailHopView.Name = "tabPageEmailHopView";
            this.tabPageEmailHopView.Size = new System.Drawing.Size(0, 0);
            this.tabPageEmailHopView.TabIndex = 8;
            this.tabPageEmailHopView.Text = "Email Hop View";
            this.tabPageEmailHopView.UseVisualStyleBackColor = true;
            // 
            // m_emailHopView
            // 
            this.m_emailHopView.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m_emailHopView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_emailHopView.IsDisplayed = false;
            this.m_emailHopView.IsViewAlreadyLoaded = false;
            this.m_emailHopView.Location = new System.Drawing.Point(0, 0);
            this.m_emailHopView.Margin = new System.Windows.Forms.Padding(0);
            this.m_emailHopView.Name = "m_emailHopView";
            this.m_emailHopView.Size = new System.Drawing.Size(0, 0);
            this.m_emailHopView.TabIndex = 0;
            this.m_emailHopView.ViewContainer = null;
            this.m_emailHopView.ViewParent = null;
            // 
            // tabPageHierarchicalView
            // 
            this.tabPageHierarchicalView.Controls.Add(this.m_hierarchicalView);
            this.tabPageHierarchicalView.Location = new System.Drawing.Point(4, 34);
            this.tabPageHierarchicalView.Name = "tabPageHierarchicalView";
            this.tabPageHierarchicalView.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageHierarchicalView.Size = new System.Drawing.Size(0, 0);
            this.tabPageHierarchicalView.TabIndex = 9;
            this.tabPageHierarchicalView.Text = "tabPageHierarchicalView";
            this.tabPageHierarchicalView.UseVisualStyleBackColor = true;
            // 
            // m_hierarchicalView
            // 
            this.m_hierarchicalView.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m_hierarchicalView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_hierarchicalView.IsDisplayed = false;
            this.m_hierarchicalView.IsViewAlreadyLoaded = false;
            this.m_hierarchicalView.Location = new System.Drawing.Point(3, 3);
            this.m_hierarchicalView.Margin = new System.Windows.Forms.Padding(0);
            this.m_hierarchicalView.Name = "m_hierarchicalView";
            this.m_hierarchicalView.Size = new System.Drawing.Size(0, 0);
            this.m_hierarchicalView.TabIndex = 0;
            this.m_hierarchicalView.ViewContainer = null;
            this.m_hierarchicalView.ViewParent = null;
            // 
            // tabPageMailImportanceView
            // 
            this.tabPageMailImportanceView.Controls.Add(this.m_mailImportanceView);
            this.tabPageMailImportanceView.Location = new System.Drawing.Point(4, 34);
            this.tabPageMailImportanceView.Name = "tabPageMailImportanceView";
            this.tabPageMailImportanceView.Size = new System.Drawing.Size(0, 0);
            this.tabPageMailImportanceView.TabIndex = 10;
            this.tabPageMailImportanceView.Text = "Mail Importance View";
            this.tabPageMailImportanceView.UseVisualStyleBackColor = true;
            // 
            // m_mailImportanceView
            // 
            this.m_mailImportanceView.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m_mailImportanceView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_mailImportanceView.IsDisplayed = false;
            this.m_mailImportanceView.IsViewAlreadyLoaded = false;
            this.m_mailImportanceView.Location = new System.Drawing.Point(0, 0);
            this.m_mailImportanceView.Margin = new System.Windows.Forms.Padding(0);
            this.m_mailImportanceView.Name = "m_mailImportanceView";
            this.m_mailImportanceView.Size = new System.Drawing.Size(0, 0);
            this.m_mailImportanceView.TabIndex = 0;
            this.m_mailImportanceView.ViewContainer = null;
            this.m_mailImportanceView.ViewParent = null;
            // 
            // SysMailPreviewTabControl
            // 
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Name = "SysMailPreviewTabControl";
            this.Size = new System.Drawing.Size(1454, 669);
            this.Load += new System.EventHandler(this.SysMailPreviewTabControl_Load);
            this.m_tabControl.ResumeLayout(false);
            this.tabPageMessageHeaderView.ResumeLayout(false);
            this.tabPageMIMEView.ResumeLayout(false);
            this.tabPageHTMLView.ResumeLayout(false);
            this.tabPageRTFView.ResumeLayout(false);
            this.tabPageAttachmentView.ResumeLayout(false);
            this.tabPageEmailHopView.ResumeLayout(false);
            this.tabPageHierarchicalView.ResumeLayout(false);
            this.tabPageMailImportanceView.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion


       
    }
}

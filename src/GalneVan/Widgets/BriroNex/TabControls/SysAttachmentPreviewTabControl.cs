/*
 * Hosts a Windows Forms preview control, built on SysPreviewTabControl, whose tab pages each wrap
 * one preview view for attachments, contacts, calendar items, hierarchies or GPS locations. Both
 * constructors run init, which builds the child views, attaches presenters to four of them and
 * then sets up the tab pages. Every Show method and Show property turns a tab on or off by passing
 * a view's Name to the base class's SetTabVisiblity or GetTabVisiblity. On Load, the stored
 * TabsVisibility settings are applied through ShowTabs while the inner tab control is hidden.
 * Disposing tears down the tabs and child views before the base class is disposed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using GalneVan.Widgets.BriroNex.TabControls.Presenter;
using System.Drawing.Design;
using GalneVan.Widgets.BriroNex.TabControls;
using GalneVan.Widgets.BriroNex.TabPages.View;
using GalneVan.Widgets.BriroNex.TabPages.Presenter;
namespace GalneVan.Widgets.BriroNex.TabControls
{
    /// <summary>
    /// Attachment Control
    /// to show All Preview of Attachment is control
    /// </summary>
    public class SysAttachmentPreviewTabControl : SysPreviewTabControl
    {
        #region Constant Declarations
        /// <summary>
        /// Used as the class tag in every LogError call; init overwrites it with the runtime type
        /// name, so a derived control logs under its own name.
        /// </summary>
        string CLASS_NAME = ("SysAttachmentPreviewTabControl");
        /// <summary>
        /// Holds the visibility flags that the Load handler passes to ShowTabs; it starts as a
        /// fresh default instance and can be replaced through TabsVisibility.
        /// </summary>
        SysPreviewTabControl.TabsVisibilityDetails m_TabsVisibility = new SysPreviewTabControl.TabsVisibilityDetails();
        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public SysAttachmentPreviewTabControl()
        {
            // Any exception that escapes init is logged, not thrown, so the control is still
            // constructed even if its children were only partly set up.
            try
            {
                init();
            }
            catch (Exception e)
            {
                MainUserControl.LogError(CLASS_NAME, "Constructor", e);
            }
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="p_AppDestinationPath"></param>
        /// <param name="p_PreviewFolderPath"></param>
        public SysAttachmentPreviewTabControl(string p_AppDestinationPath, string p_PreviewFolderPath)
            : base(p_AppDestinationPath, p_PreviewFolderPath)
        {
            try
            {
                // Runs the same setup as the parameterless constructor, after the base class has
                // received the two folder paths.
                init();
            }
            catch (Exception e)
            {
                MainUserControl.LogError(CLASS_NAME, "Constructor", e);
            }
        }
        /// <summary>
        /// InitializeComponent has to run first, because the presenter assignments below read child
        /// view fields that only it creates; initTabPages runs last, after the presenters are in
        /// place. A failure at any step skips the remaining steps and is logged.
        /// </summary>
        private void init()
        {
            try
            {
                // GetType returns the most derived type, so the log tag matches the actual class
                // of this instance.
                CLASS_NAME = Convert.ToString(this.GetType().Name);
                InitializeComponent();

                // Only four views get a presenter here; the attachment, hierarchical, calendar and
                // GPS views get none in this class.
                ObjTabControlPresenter = new SysAttachmentPreviewTabControlPresenter();
                m_attachmentPropertiesView.ObjViewPresenter = new AttachmentPropertyViewPresenter();
                m_hexView.ObjViewPresenter = new AttachmentHexViewPresenter();
                m_NormalContactView.ObjViewPresenter = new NormalContactViewPresenter();
                m_ObjContactPropertyView.ObjViewPresenter = new ContactPropertyViewPresenter();
                // Called after the presenters are assigned, so the tab pages are set up against
                // views that already have their presenters.
                initTabPages();
            }
            catch (Exception e)
            {
                MainUserControl.LogError(CLASS_NAME, "init", e);
            }
        }
        #endregion
        #region Public Methods

        /// <summary>
        /// Clear All Preview Tabs
        /// </summary>
        public void ClearAllPreviewTabs()
        {
            // Hands off directly to the base ClearAllTabs; the Show methods below call it before
            // enabling their own set of tabs.
            ClearAllTabs();
        }

        /// <summary>
        /// show all Contact tab and comments
        /// </summary>
        public void ShowAllContactTabsWithComments()
        {
            // Clears first and then enables six tabs by view name. The contact variants differ
            // from the mail variants only in using the contact and contact-property views in place
            // of the mail and mail-properties views.
            ClearAllPreviewTabs();
            this.SetTabVisiblity(m_normalAttachmentView.Name, true);
            this.SetTabVisiblity(m_attachmentPropertiesView.Name, true);
            this.SetTabVisiblity(m_hexView.Name, true);
            this.SetTabVisiblity(m_NormalContactView.Name, true);
            this.SetTabVisiblity(m_ObjContactPropertyView.Name, true);
            this.SetTabVisiblity(m_commentsView.Name, true);
        }
        /// <summary>
        /// show all Contact tab and not comments
        /// </summary>
        public void ShowAllContactTabsWithoutComments()
        {
            // Same sequence as ShowAllContactTabsWithComments, but without enabling the comments
            // tab.
            ClearAllPreviewTabs();
            this.SetTabVisiblity(m_normalAttachmentView.Name, true);
            this.SetTabVisiblity(m_attachmentPropertiesView.Name, true);
            this.SetTabVisiblity(m_hexView.Name, true);
            this.SetTabVisiblity(m_NormalContactView.Name, true);
            this.SetTabVisiblity(m_ObjContactPropertyView.Name, true);
        }

        #region "Show User defined Tabs"
        /// <summary>
        /// show all mail tab and comments
        /// </summary>
        void ShowAllMailTabsWithComments()
        {
            // Clears, then enables the three attachment tabs, the two mail tabs and the comments
            // tab.
            ClearAllPreviewTabs();

            this.SetTabVisiblity(m_normalAttachmentView.Name, true);
            this.SetTabVisiblity(m_attachmentPropertiesView.Name, true);
            this.SetTabVisiblity(m_hexView.Name, true);
            this.SetTabVisiblity(m_normalMailView.Name, true);
            this.SetTabVisiblity(m_mailPropertiesView.Name, true);
            this.SetTabVisiblity(m_commentsView.Name, true);
        }
        /// <summary>
        /// show all mail tab and not comments
        /// </summary>
        void ShowAllMailTabsWithoutComments()
        {
            // Same as ShowAllMailTabsWithComments minus the comments tab.
            ClearAllPreviewTabs();

            this.SetTabVisiblity(m_normalAttachmentView.Name, true);
            this.SetTabVisiblity(m_attachmentPropertiesView.Name, true);
            this.SetTabVisiblity(m_hexView.Name, true);
            this.SetTabVisiblity(m_normalMailView.Name, true);
            this.SetTabVisiblity(m_mailPropertiesView.Name, true);
        }
        public void ShowTabs(SysPreviewTabControl.TabsVisibilityDetails p_TabsVisibility)
        {
            try
            {
                // Forgets the previously selected tab before the clear, so nothing selected
                // earlier is carried into the new set of tabs.
                m_previouslySelectedTab = null;
                this.ClearAllTabs();
                // Each of the eleven calls maps one flag to one view's tab. For example, if only
                // AttachmentView and HexView are true, those two calls pass true and the other
                // nine pass false. A null p_TabsVisibility throws here, after ClearAllTabs has
                // already run, and the exception is logged by the catch below.
                SetTabVisiblity(m_attachmentPropertiesView.Name, p_TabsVisibility.AttachmentPropertiesView);
                SetTabVisiblity(m_normalAttachmentView.Name, p_TabsVisibility.AttachmentView);
                SetTabVisiblity(m_normalCalendarView.Name, p_TabsVisibility.CalendarView);
                SetTabVisiblity(m_hexView.Name, p_TabsVisibility.HexView);
                SetTabVisiblity(m_normalMailView.Name, p_TabsVisibility.NormalMailView);
                SetTabVisiblity(m_mailPropertiesView.Name, p_TabsVisibility.MailPropertiesView);
                SetTabVisiblity(m_commentsView.Name, p_TabsVisibility.CommentsView);
                SetTabVisiblity(m_NormalContactView.Name, p_TabsVisibility.ContactView);
                SetTabVisiblity(m_ObjContactPropertyView.Name, p_TabsVisibility.ContactPropertyView);
                SetTabVisiblity(m_hierarchicalView.Name, p_TabsVisibility.HierarchicalView);
                SetTabVisiblity(m_GpsLocation.Name, p_TabsVisibility.GPSLocationView);
            }
            catch (Exception e)
            {
                MainUserControl.LogError(CLASS_NAME, "ShowTabs", e);
            }
        }
        #endregion
        #endregion

        #region Event Handlers
        /// <summary>
        /// Only forwards to the base OnPaint; it adds no drawing of its own.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }
        private void SysAttachmentPreviewTabControl_Load(object sender, EventArgs e)
        {
            try
            {
                // Hides the inner tab control while ShowTabs switches tabs, then shows it again.
                // If an exception escapes before the final line, the tab control stays hidden.
                m_tabControl.Visible = false;
                this.m_tabControl.Refresh();
                // Applies whatever TabsVisibility holds at load time, so tab states set earlier
                // through the Show properties are overwritten by these flags.
                this.ShowTabs(m_TabsVisibility);
                m_tabControl.Visible = true;
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "SysAttachmentPreviewTabControl_Load", ex);
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Tabs Visibility
        /// </summary>
        public SysPreviewTabControl.TabsVisibilityDetails TabsVisibility
        {
            // Returns the stored instance itself, not a copy.
            get
            {
                return m_TabsVisibility;
            }
            set
            {
                // Only stores the value; it takes effect at the next Load or at an explicit
                // ShowTabs call, and a null value makes that ShowTabs call log an exception.
                m_TabsVisibility = value;
            }
        }

        #region Attachment Properties View
        /// <summary>
        /// Show Attachment Properties View
        /// </summary>
        [Category("AttachmentPropertiesView")]
        [Description("Select true if you want to show the Properties View")]
        public bool ShowAttachmentPropertiesView
        {
            // Reads and writes the live tab state through the base class, keyed by the view's
            // Name, not m_TabsVisibility; the Load handler can therefore override a value set
            // here.
            get
            {
                string m_propertiesViewTabName = Convert.ToString(m_attachmentPropertiesView.Name);
                return this.GetTabVisiblity(m_propertiesViewTabName);
            }
            set
            {
                // The tab is identified by the view's Name string, so renaming the view changes
                // which tab this property controls.
                string m_propertiesViewTabName = Convert.ToString(m_attachmentPropertiesView.Name);
                this.SetTabVisiblity(m_propertiesViewTabName, value);
            }
        }
        /// <summary>
        /// Properties View Display Name
        /// </summary>
        [Category("AttachmentPropertiesView")]
        [Description("Display can be changed from resource file")]
        public string AttachmentPropertiesView_DisplayName
        {
            get
            {
                string m_propertiesViewTabName = Convert.ToString(m_attachmentPropertiesView.Name);
                // Read-only; the label comes from the base GetTabDisplayName lookup for this
                // view's Name.
                return this.GetTabDisplayName(m_propertiesViewTabName);
            }

        }
        #endregion

        #region NormalAttachmentView
        /// <summary>
        /// Show Attachment View
        /// </summary>
        [Category("NormalAttachmentView")]
        [Description("Select true if you want to show the Properties View")]
        public bool ShowNormalAttachmentView
        {
            get
            {
                string m_attachmentViewTabName = Convert.ToString(m_normalAttachmentView.Name);
                // Same name-keyed lookup as ShowAttachmentPropertiesView, but for the attachment
                // view tab.
                return this.GetTabVisiblity(m_attachmentViewTabName);
            }
            set
            {
                string m_attachmentViewTabName = Convert.ToString(m_normalAttachmentView.Name);
                this.SetTabVisiblity(m_attachmentViewTabName, value);
            }
        }
        /// <summary>
        /// Attachment View Display Name
        /// </summary>
        [Category("NormalAttachmentView")]
        [Description("Display can be changed from resource file")]
        public string NormalAttachmentView_DisplayName
        {
            get
            {
                string m_attachmentViewTabName = Convert.ToString(m_normalAttachmentView.Name);
                // Display name lookup keyed by the attachment view's Name.
                return this.GetTabDisplayName(m_attachmentViewTabName);
            }
        }
        #endregion

        #region NormalContactView
        /// <summary>
        /// Show Contact View
        /// </summary>
        [Category("NormalContactView")]
        [Description("Select true if you want to show the Contact View")]
        public bool ShowNormalContactView
        {
            get
            {
                string m_ContactViewTabName = Convert.ToString(m_NormalContactView.Name);
                // Reads whether the contact view tab is visible, keyed by its view Name.
                return this.GetTabVisiblity(m_ContactViewTabName);
            }
            set
            {
                string m_ContactViewTabName = Convert.ToString(m_NormalContactView.Name);
                this.SetTabVisiblity(m_ContactViewTabName, value);
            }
        }

        #endregion
        #region Contact Property View
        /// <summary>
        /// Show Contact Property View
        /// </summary>
        [Category("ShowContactPropertyView")]
        [Description("Select true if you want to show the Contact Property View")]
        public bool ShowContactPropertyView
        {
            get
            {
                string m_propertiesViewTabName = Convert.ToString(m_ObjContactPropertyView.Name);
                // Keyed by the contact property view's Name; this tab is hosted on tabPage1.
                return this.GetTabVisiblity(m_propertiesViewTabName);
            }
            set
            {
                string m_propertiesViewTabName = Convert.ToString(m_ObjContactPropertyView.Name);
                this.SetTabVisiblity(m_propertiesViewTabName, value);
            }
        }
        #endregion

        #region Calendar NormalView
        /// <summary>
        /// Show Calendar View
        /// </summary>
        [Category("ShowNormalCalendarView")]
        [Description("Select true if you want to show the Calendar View")]
        public bool ShowNormalCalendarView
        {
            get
            {
                string m_NormalCalendarViewTabName = Convert.ToString(m_normalCalendarView.Name);
                // Keyed by m_normalCalendarView's Name.
                return this.GetTabVisiblity(m_NormalCalendarViewTabName);
            }
            set
            {
                string m_NormalCalendarViewTabName = Convert.ToString(m_normalCalendarView.Name);
                this.SetTabVisiblity(m_NormalCalendarViewTabName, value);
            }
        }
        #endregion
        #region Calendar Property View
        /// <summary>
        /// Show Calendar Property View
        /// </summary>
        [Category("ShowCalendarPropertyView")]
        [Description("Select true if you want to show the Calendar Property View")]
        public bool ShowCalendarPropertyView
        {
            get
            {
                string m_propertiesViewTabName = Convert.ToString(m_normalCalendarView.Name);
                // Reads the tab keyed by m_normalCalendarView's Name.
                return this.GetTabVisiblity(m_propertiesViewTabName);
            }
            set
            {
                string m_propertiesViewTabName = Convert.ToString(m_normalCalendarView.Name);
                this.SetTabVisiblity(m_propertiesViewTabName, value);
            }
        }
        #endregion

        #endregion
        /// <summary>
        /// First calls the base DisposeTabs and DisposeAll over this control's children, then
        /// disposes the child views one by one. Everything runs in a single try block, so the first
        /// exception skips all remaining disposals and is logged.
        /// </summary>
        protected void DisposeMembers()
        {
            try
            {

                this.DisposeTabs();
                this.DisposeAll(this.Controls);
                m_GpsLocation.Dispose();
                // After this, the TabsVisibility getter returns null.
                if (m_TabsVisibility != null)
                    m_TabsVisibility = null;
                if (m_NormalContactView != null)
                {
                  
                    m_NormalContactView.Dispose();
                    // The field is set to null after disposal, so later null checks in this method
                    // skip it.
                    m_NormalContactView = null;
                }
                if (m_attachmentPropertiesView != null)
                {
                    m_attachmentPropertiesView.Dispose();
                    m_attachmentPropertiesView = null;
                } 
                if (m_hexView != null)
                   m_hexView.Dispose();
                // Only the reference is dropped; the presenter itself is not disposed here.
                if (ObjTabControlPresenter != null)
                    ObjTabControlPresenter = null;
               
                if (m_ObjContactPropertyView != null)
                    m_ObjContactPropertyView.Dispose();
                if (m_normalAttachmentView!= null)
                 m_normalAttachmentView.Dispose();
                if (m_hierarchicalView != null)
                  m_hierarchicalView.Dispose();
                if (m_GpsLocation != null)
                  m_GpsLocation.Dispose();
                if (m_normalCalendarView != null)
                  m_normalCalendarView.Dispose();
                

            }
            catch (Exception e)
            {
                MainUserControl.LogError(CLASS_NAME, "  DisposeMembers", e);
            }

        }
        #region Dispose

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Child views are released only on explicit disposal, not when the finalizer runs, as
            // the standard Dispose(bool) pattern requires.
            if (disposing)
                DisposeMembers();

            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // The base class is disposed last, after this class's child views have been released.
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        #region variable Declaration
        /// <summary>
        /// Each TabPage hosts one docked view, and tab visibility is keyed by that view's Name, not
        /// by the page's.
        /// </summary>
        private TabPage tabPageAttachmentPropertiesView;
        private PropertiesView m_attachmentPropertiesView;
        private TabPage tabPageNormalAttachmentView;
        private NormalAttachmentView m_normalAttachmentView;

        private TabPage tabNormalContactView;
        private NormalContactView m_NormalContactView;
        /// <summary>
        /// Hosts the contact property view, which uses the same PropertiesView type as the
        /// attachment properties tab.
        /// </summary>
        private TabPage tabPage1;
        private PropertiesView m_ObjContactPropertyView;
        private TabPage tabPageHierarchicalView;
        private HierarchicalView m_hierarchicalView;
        private TabPage tabPageCalendarView;
        private NormalCalendarView m_normalCalendarView;
        /// <summary>
        /// Hosts the GPS location view, whose visibility is driven by the GPSLocationView flag in
        /// ShowTabs.
        /// </summary>
        private TabPage tabPageGpsLocation;
        private GPSLocation m_GpsLocation;
        #endregion

        /// <summary>
        /// Initialize Component
        /// </summary>
        private void InitializeComponent()
        {
            this.tabPageAttachmentPropertiesView = new System.Windows.Forms.TabPage();
            this.m_attachmentPropertiesView = new GalneVan.Widgets.BriroNex.TabPages.View.PropertiesView();
            this.tabPageNormalAttachmentView = new System.Windows.Forms.TabPage();
            this.m_normalAttachmentView = new GalneVan.Widgets.BriroNex.TabPages.View.NormalAttachmentView();
            this.tabNormalContactView = new System.Windows.Forms.TabPage();
            this.m_NormalContactView = new GalneVan.Widgets.BriroNex.TabPages.View.NormalContactView();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.m_ObjContactPropertyView = new GalneVan.Widgets.BriroNex.TabPages.View.PropertiesView();
            this.tabPageHierarchicalView = new System.Windows.Forms.TabPage();
            this.m_hierarchicalView = new GalneVan.Widgets.BriroNex.TabPages.View.HierarchicalView();
            this.tabPageCalendarView = new System.Windows.Forms.TabPage();
            this.m_normalCalendarView = new GalneVan.Widgets.BriroNex.TabPages.View.NormalCalendarView();
            this.tabPageGpsLocation = new System.Windows.Forms.TabPage();
            this.m_GpsLocation = new GalneVan.Widgets.BriroNex.TabPages.View.GPSLocation();
            this.m_tabControl.SuspendLayout();
            this.tabPageAttachmentPropertiesView.SuspendLayout();
            this.tabPageNormalAttachmentView.SuspendLayout();
            this.tabNormalContactView.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPageHierarchicalView.SuspendLayout();
            this.tabPageCalendarView.SuspendLayout();
            this.tabPageGpsLocation.SuspendLayout();
            this.SuspendLayout();
            //
            // m_tabControl
            //
            this.m_tabControl.Controls.Add(this.tabNormalContactView);
            this.m_tabControl.Controls.Add(this.tabPageNormalAttachmentView);
            this.m_tabControl.Controls.Add(this.tabPageAttachmentPropertiesView);
            this.m_tabControl.Controls.Add(this.tabPage1);
            this.m_tabControl.Controls.Add(this.tabPageHierarchicalView);
            this.m_tabControl.Controls.Add(this.tabPageCalendarView);
            this.m_tabControl.Controls.Add(this.tabPageGpsLocation);
            this.m_tabControl.Size = new System.Drawing.Size(1046, 555);
            this.m_tabControl.Controls.SetChildIndex(this.tabPageGpsLocation, 0);
            this.m_tabControl.Controls.SetChildIndex(this.tabPageCalendarView, 0);
            this.m_tabControl.Controls.SetChildIndex(this.tabPageHierarchicalView, 0);
            this.m_tabControl.Controls.SetChildIndex(this.tabPage1, 0);
            this.m_tabControl.Controls.SetChildIndex(this.tabPageAttachmentPropertiesView, 0);
            this.m_tabControl.Controls.SetChildIndex(this.tabPageNormalAttachmentView, 0);
            this.m_tabControl.Controls.SetChildIndex(this.tabNormalContactView, 0);
            //
            // tabPageAttachmentPropertiesView
            //
            this.tabPageAttachmentPropertiesView.Controls.Add(this.m_attachmentPropertiesView);
            this.tabPageAttachmentPropertiesView.Location = new System.Drawing.Point(4, 34);
            this.tabPageAttachmentPropertiesView.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageAttachmentPropertiesView.Name = "tabPageAttachmentPropertiesView";
            this.tabPageAttachmentPropertiesView.Size = new System.Drawing.Size(0, 0);
            this.tabPageAttachmentPropertiesView.TabIndex = 3;
            this.tabPageAttachmentPropertiesView.Text = "tabPageAttachmentPropertiesView";
            this.tabPageAttachmentPropertiesView.UseVisualStyleBackColor = true;
            //
            // m_attachmentPropertiesView
            //
            this.m_attachmentPropertiesView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(218)))), ((int)(((byte)(255)))));
            this.m_attachmentPropertiesView.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m_attachmentPropertiesView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_attachmentPropertiesView.IsDisplayed = false;
            this.m_attachmentPropertiesView.IsViewAlreadyLoaded = true;
            this.m_attachmentPropertiesView.Location = new System.Drawing.Point(0, 0);
            this.m_attachmentPropertiesView.Margin = new System.Windows.Forms.Padding(0);
            this.m_attachmentPropertiesView.Name = "m_attachmentPropertiesView";
            this.m_attachmentPropertiesView.Size = new System.Drawing.Size(0, 0);
            this.m_attachmentPropertiesView.TabIndex = 0;
            this.m_attachmentPropertiesView.ViewContainer = null;
            this.m_attachmentPropertiesView.ViewParent = null;
            //
            // tabPageNormalAttachmentView
            //
            this.tabPageNormalAttachmentView.Controls.Add(this.m_normalAttachmentView);
            this.tabPageNormalAttachmentView.Location = new System.Drawing.Point(4, 34);
            this.tabPageNormalAttachmentView.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageNormalAttachmentView.Name = "tabPageNormalAttachmentView";
            this.tabPageNormalAttachmentView.Size = new System.Drawing.Size(0, 0);
            this.tabPageNormalAttachmentView.TabIndex = 4;
            this.tabPageNormalAttachmentView.Text = "tabPageNormalAttachmentView";
            this.tabPageNormalAttachmentView.UseVisualStyleBackColor = true;
            //
            // m_normalAttachmentView
            //
            this.m_normalAttachmentView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(218)))), ((int)(((byte)(255)))));
            this.m_normalAttachmentView.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m_normalAttachmentView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_normalAttachmentView.IsDisplayed = false;
            this.m_normalAttachmentView.IsViewAlreadyLoaded = true;
            this.m_normalAttachmentView.Location = new System.Drawing.Point(0, 0);
            this.m_normalAttachmentView.Margin = new System.Windows.Forms.Padding(0);
            this.m_normalAttachmentView.Name = "m_normalAttachmentView";
            this.m_normalAttachmentView.Size = new System.Drawing.Size(0, 0);
            this.m_normalAttachmentView.TabIndex = 0;
            this.m_normalAttachmentView.ViewContainer = null;
            this.m_normalAttachmentView.ViewParent = null;
            //
            // tabNormalContactView
            //
            this.tabNormalContactView.Controls.Add(this.m_NormalContactView);
            this.tabNormalContactView.Location = new System.Drawing.Point(4, 34);
            this.tabNormalContactView.Name = "tabNormalContactView";
            this.tabNormalContactView.Padding = new System.Windows.Forms.Padding(3);
            this.tabNormalContactView.Size = new System.Drawing.Size(0, 0);
            this.tabNormalContactView.TabIndex = 5;
            this.tabNormalContactView.Text = "TabPage Contact";
            this.tabNormalContactView.UseVisualStyleBackColor = true;
            //
            // m_NormalContactView
            //
            this.m_NormalContactView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.m_NormalContactView.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m_NormalContactView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_NormalContactView.IsDisplayed = false;
            this.m_NormalContactView.IsViewAlreadyLoaded = true;
            this.m_NormalContactView.Location = new System.Drawing.Point(3, 3);
            this.m_NormalContactView.Margin = new System.Windows.Forms.Padding(0);
            this.m_NormalContactView.Name = "m_NormalContactView";
            this.m_NormalContactView.Size = new System.Drawing.Size(0, 0);
            this.m_NormalContactView.TabIndex = 0;
            this.m_NormalContactView.ViewContainer = null;
            this.m_NormalContactView.ViewParent = null;
            //
            // tabPage1
            //
            this.tabPage1.Controls.Add(this.m_ObjContactPropertyView);
            this.tabPage1.Location = new System.Drawing.Point(4, 34);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(0, 0);
            this.tabPage1.TabIndex = 6;
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            //
            // m_ObjContactPropertyView
            //
            this.m_ObjContactPropertyView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(218)))), ((int)(((byte)(255)))));
            this.m_ObjContactPropertyView.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m_ObjContactPropertyView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_ObjContactPropertyView.IsDisplayed = false;
            this.m_ObjContactPropertyView.IsViewAlreadyLoaded = true;
            this.m_ObjContactPropertyView.Location = new System.Drawing.Point(3, 3);
            this.m_ObjContactPropertyView.Margin = new System.Windows.Forms.Padding(0);
            this.m_ObjContactPropertyView.Name = "m_ObjContactPropertyView";
            this.m_ObjContactPropertyView.Size = new System.Drawing.Size(0, 0);
            this.m_ObjContactPropertyView.TabIndex = 0;
            this.m_ObjContactPropertyView.ViewContainer = null;
            this.m_ObjContactPropertyView.ViewParent = null;
            //
            // tabPageHierarchicalView
            //
            this.tabPageHierarchicalView.Controls.Add(this.m_hierarchicalView);
            this.tabPageHierarchicalView.Location = new System.Drawing.Point(4, 34);
            this.tabPageHierarchicalView.Name = "tabPageHierarchicalView";
            this.tabPageHierarchicalView.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageHierarchicalView.Size = new System.Drawing.Size(0, 0);
            this.tabPageHierarchicalView.TabIndex = 7;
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
            // tabPageCalendarView
            //
            this.tabPageCalendarView.Controls.Add(this.m_normalCalendarView);
            this.tabPageCalendarView.Location = new System.Drawing.Point(4, 34);
            this.tabPageCalendarView.Name = "tabPageCalendarView";
            this.tabPageCalendarView.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCalendarView.Size = new System.Drawing.Size(1038, 517);
            this.tabPageCalendarView.TabIndex = 8;
            this.tabPageCalendarView.Text = "tabPage2";
            this.tabPageCalendarView.UseVisualStyleBackColor = true;
            //
            // m_normalCalendarView
            //
            this.m_normalCalendarView.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m_normalCalendarView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_normalCalendarView.IsDisplayed = false;
            this.m_normalCalendarView.IsViewAlreadyLoaded = false;
            this.m_normalCalendarView.Location = new System.Drawing.Point(3, 3);
            this.m_normalCalendarView.Margin = new System.Windows.Forms.Padding(0);
            this.m_normalCalendarView.Name = "m_normalCalendarView";
            this.m_normalCalendarView.Size = new System.Drawing.Size(1032, 511);
            this.m_normalCalendarView.TabIndex = 0;
            this.m_normalCalendarView.ViewContainer = null;
            this.m_normalCalendarView.ViewParent = null;
            //
            // tabPageGpsLocation
            //
            this.tabPageGpsLocation.Controls.Add(this.m_GpsLocation);
            this.tabPageGpsLocation.Location = new System.Drawing.Point(4, 34);
            this.tabPageGpsLocation.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageGpsLocation.Name = "tabPageGpsLocation";
            this.tabPageGpsLocation.Size = new System.Drawing.Size(1038, 517);
            this.tabPageGpsLocation.TabIndex = 9;
            this.tabPageGpsLocation.Text = "GPSLocation";
            this.tabPageGpsLocation.UseVisualStyleBackColor = true;
            //
            // m_GpsLocation
            //
            this.m_GpsLocation.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m_GpsLocation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_GpsLocation.IsDisplayed = false;
            this.m_GpsLocation.IsViewAlreadyLoaded = false;
            this.m_GpsLocation.Location = new System.Drawing.Point(0, 0);
            this.m_GpsLocation.Margin = new System.Windows.Forms.Padding(0);
            this.m_GpsLocation.Name = "m_GpsLocation";
            this.m_GpsLocation.Size = new System.Drawing.Size(1038, 517);
            this.m_GpsLocation.TabIndex = 0;
            this.m_GpsLocation.ViewContainer = null;
            this.m_GpsLocation.ViewParent = null;
            //
            // SysAttachmentPreviewTabControl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "SysAttachmentPreviewTabControl";
            this.Size = new System.Drawing.Size(1046, 555);
            this.Load += new System.EventHandler(this.SysAttachmentPreviewTabControl_Load);
            this.m_tabControl.ResumeLayout(false);
            this.tabPageAttachmentPropertiesView.ResumeLayout(false);
            this.tabPageNormalAttachmentView.ResumeLayout(false);
            this.tabNormalContactView.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPageHierarchicalView.ResumeLayout(false);
            this.tabPageCalendarView.ResumeLayout(false);
            this.tabPageGpsLocation.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}

/*
 * Adds calendar, properties, attachments and hierarchical tabs to the tab control of its base
 * class, next to the hex and comments views that are inherited rather than declared here. Both
 * constructors run init, which builds the layout, attaches presenters and then calls initTabPages;
 * exceptions are logged, not thrown, so a failed construction leaves a partly built control. On
 * Load the stored TabsVisibility is applied through ShowTabs while the tab control is hidden. Each
 * tab is shown or hidden by the Name of its view, through the base's GetTabVisiblity and
 * SetTabVisiblity.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GalneVan.Tools;

using GalneVan.Widgets.BriroNex.TabControls.Presenter;
using GalneVan.Widgets.BriroNex.TabPages.Presenter;
using GalneVan.Widgets.BriroNex.TabPages.View;

namespace GalneVan.Widgets.BriroNex.TabControls
{
    public class SysCalendarPreviewTabControl : SysPreviewTabControl
    {
        /// <summary>
        /// class attributes
        /// </summary>
        #region class Attributes

        private TabPage m_normalCalendarView;
        private NormalCalendarView normalCalendarView1;
        private TabPage tabPageProperties;
        private PropertiesView m_CalendarPropertiesView;
        private TabPage tabPageAttachment;
        private AttachmentView m_CalendarAttachmentView;
        private TabPage tpHierarchicalView;
        private GalneVan.Widgets.BriroNex.TabPages.View.HierarchicalView m_hierarchicalView;
        /// <summary>
        /// init overwrites this with the runtime type name, so a subclass logs under its own name;
        /// this starting value only labels errors logged before that.
        /// </summary>
        string CLASS_NAME = "SysCalendarPreviewTabControl";
        /// <summary>
        /// Null until a caller sets TabsVisibility, in which case ShowTabs falls back to its fixed
        /// default layout.
        /// </summary>
        private TabsVisibilityDetails m_TabsVisibility = null;
        #endregion

        #region Constructor
        public SysCalendarPreviewTabControl()
        {
            try
            {
                init();
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "Constructor", ex);
            }
        }

        /// <summary>
        /// The paths go to the base constructor before init runs, so the base is set up before the
        /// tabs are built.
        /// </summary>
        public SysCalendarPreviewTabControl(string p_AppDestinationPath, string p_PreviewFolderPath)
            : base(p_AppDestinationPath, p_PreviewFolderPath)
        {
            try
            {
                init();
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "Constructor", ex);
            }
        }

        #endregion

        /// <summary>
        /// class properties
        /// </summary>
        /// <returns></returns>
        #region class Properties

        public TabsVisibilityDetails TabsVisibility
        {
            get { return m_TabsVisibility; }
            set { m_TabsVisibility = value; }
        }

        #region ShowAttachmentView
        [Category("ShowAttachmentView"), Description("Select true if you want to show the ShowAttachmentView View")]
        public bool ShowAttachmentView
        {
            /// <summary>
            /// Gets TabVisibility
            /// </summary>
            /// <returns></returns>
            get
            {
                // The key is the view's Name, "m_CalendarAttachmentView", not the tab page's name;
                // ShowTabs uses the same key, so both stay in step.
                string key = Convert.ToString(m_CalendarAttachmentView.Name);
                return this.GetTabVisiblity(key);
            }
            /// <summary>
            /// Tab Visibility
            /// </summary>
            /// <returns></returns>
            set
            {
                string key = Convert.ToString(m_CalendarAttachmentView.Name);
                this.SetTabVisiblity(key, value);
            }
        }
        #endregion

        #region SplitterOrientation
        /// <summary>
        /// Gets / Sets Splitter Orientation
        /// </summary>
        /// <returns></returns>
        [Category("AttachmentView"), Description("Determines if splitter is vertical or horizontal.")]
        public Orientation SplitterOrientation
        {
            // This reaches into the attachment view, so it only works once init has created that
            // view.
            get { return m_CalendarAttachmentView.m_nonFlickerSplitContainer.Orientation; }
            set { m_CalendarAttachmentView.m_nonFlickerSplitContainer.Orientation = value; }
        }
        #endregion

        #endregion

        /// <summary>
        /// class methods
        /// </summary>
        /// <returns></returns>
        #region public
        /// <summary>
        /// Show tabs according to TabsVisibilityDetails
        /// </summary>
        /// <param name="p_TabsVisibility"></param>
        public void ShowTabs(TabsVisibilityDetails p_TabsVisibility)
        {
            try
            {
                // All tabs are cleared first, then each tab is set again from the chosen
                // visibility.
                this.ClearAllTabs();
                // A null argument falls back to the stored TabsVisibility; if that is also null,
                // the else branch applies the defaults.
                if (p_TabsVisibility == null)
                    p_TabsVisibility = TabsVisibility;
                if (p_TabsVisibility != null)
                {
                    SetTabVisiblity(m_normalCalendarView.Name, p_TabsVisibility.CalendarView);
                    SetTabVisiblity(m_CalendarPropertiesView.Name, p_TabsVisibility.CalendarPropertiesView);
                    SetTabVisiblity(m_CalendarAttachmentView.Name, p_TabsVisibility.AttachmentView);
                    SetTabVisiblity(m_hexView.Name, p_TabsVisibility.HexView);
                    SetTabVisiblity(m_commentsView.Name, p_TabsVisibility.CommentsView);
                    SetTabVisiblity(m_hierarchicalView.Name, p_TabsVisibility.HierarchicalView);

                }
                else
                {
                    // Default layout: calendar, properties, attachments and hierarchical tabs are
                    // shown; hex and comments are hidden.
                    SetTabVisiblity(m_normalCalendarView.Name, true);
                    SetTabVisiblity(m_CalendarPropertiesView.Name, true);
                    SetTabVisiblity(m_CalendarAttachmentView.Name, true);
                    SetTabVisiblity(m_hexView.Name, false);
                    SetTabVisiblity(m_commentsView.Name, false);
                    SetTabVisiblity(m_hierarchicalView.Name, true);
                }
                // The selection handler is called directly with null sender and args, so the tab
                // selected after the rebuild is handled without a user click; the handler must
                // accept nulls.
                m_tabControl_SelectedIndexChanged(null, null);
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "ShowTabs", ex);
            }
        }
        #endregion

        #region protected
        protected override void Dispose(bool disposing)
        {
            // These run only when disposing explicitly: the tabs first, then the child controls,
            // then the base.
            if (disposing)
            {
                DisposeTabs();
                DisposeAll(this.Controls);
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every step is null-checked; the visibility details and presenter are only dropped, while
        /// the hex, hierarchical and calendar views are disposed.
        /// </summary>
        protected void DisposeMembers()
        {
            try
            {
                if (m_TabsVisibility != null) m_TabsVisibility = null;
                if (m_hexView != null) m_hexView.Dispose();
                if (ObjTabControlPresenter != null) ObjTabControlPresenter = null;
                if (m_hierarchicalView != null) m_hierarchicalView.Dispose();
                if (m_normalCalendarView != null) m_normalCalendarView.Dispose();
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "  DisposeMembers", ex);
            }
        }

        #endregion

        /// <summary>
        /// class private members
        /// </summary>
        /// <returns></returns>
        #region private

        void init()
        {
            // Order matters: InitializeComponent must create m_CalendarPropertiesView before its
            // presenter is set, and initTabPages runs last, on the finished views and presenter.
            try
            {
                CLASS_NAME = Convert.ToString(this.GetType().Name);
                /* INITIALIZE COMPNENT */
                InitializeComponent();

                /* INIT PRESENTER */
                ObjTabControlPresenter = new SysCalendarPreviewTabControlPresenter();

                /* INIT DERIVED VIWES */
                m_CalendarPropertiesView.ObjViewPresenter = new CalendarPropertiesPresenter();

                /* INIT TABS */
                initTabPages();

            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "init", ex);

            }
        }
        #endregion


        #region Component Designer generated code
        /// <summary>
        /// Each SetChildIndex(…, 0) moves a page to the front, so the four calls end with calendar
        /// at index 0, then properties, attachments and hierarchical, ahead of the base's pages.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_normalCalendarView = new System.Windows.Forms.TabPage();
            this.normalCalendarView1 = new GalneVan.Widgets.BriroNex.TabPages.View.NormalCalendarView();
            this.tabPageProperties = new System.Windows.Forms.TabPage();
            this.m_CalendarPropertiesView = new GalneVan.Widgets.BriroNex.TabPages.View.PropertiesView();
            this.tabPageAttachment = new System.Windows.Forms.TabPage();
            this.m_CalendarAttachmentView = new GalneVan.Widgets.BriroNex.TabPages.View.AttachmentView();
            this.tpHierarchicalView = new System.Windows.Forms.TabPage();
            this.m_hierarchicalView = new GalneVan.Widgets.BriroNex.TabPages.View.HierarchicalView();
            this.m_tabControl.SuspendLayout();
            this.m_normalCalendarView.SuspendLayout();
            this.tabPageProperties.SuspendLayout();
            this.tabPageAttachment.SuspendLayout();
            this.tpHierarchicalView.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_tabControl
            // 
            this.m_tabControl.Controls.Add(this.m_normalCalendarView);
            this.m_tabControl.Controls.Add(this.tabPageProperties);
            this.m_tabControl.Controls.Add(this.tabPageAttachment);
            this.m_tabControl.Controls.Add(this.tpHierarchicalView);
            this.m_tabControl.Size = new System.Drawing.Size(1454, 669);
            this.m_tabControl.Controls.SetChildIndex(this.tpHierarchicalView, 0);
            this.m_tabControl.Controls.SetChildIndex(this.tabPageAttachment, 0);
            this.m_tabControl.Controls.SetChildIndex(this.tabPageProperties, 0);
            this.m_tabControl.Controls.SetChildIndex(this.m_normalCalendarView, 0);
            //
            //m_normalCalendarView
            //
            this.m_normalCalendarView.Controls.Add(this.normalCalendarView1);
            this.m_normalCalendarView.Location = new System.Drawing.Point(4, 34);
            this.m_normalCalendarView.Name = "m_normalCalendarView";
            this.m_normalCalendarView.Padding = new System.Windows.Forms.Padding(3);
            this.m_normalCalendarView.Size = new System.Drawing.Size(0, 0);
            this.m_normalCalendarView.TabIndex = 4;
            this.m_normalCalendarView.Text = "Calendar Preview";
            this.m_normalCalendarView.UseVisualStyleBackColor = true;
            // 
            // normalCalendarView1
            // 
            this.normalCalendarView1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.normalCalendarView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.normalCalendarView1.IsDisplayed = false;
            this.normalCalendarView1.IsViewAlreadyLoaded = false;
            this.normalCalendarView1.Location = new System.Drawing.Point(3, 3);
            this.normalCalendarView1.Margin = new System.Windows.Forms.Padding(0);
            this.normalCalendarView1.Name = "normalCalendarView1";
            this.normalCalendarView1.Size = new System.Drawing.Size(0, 0);
            this.normalCalendarView1.TabIndex = 0;
            this.normalCalendarView1.ViewContainer = null;
            this.normalCalendarView1.ViewParent = null;
            //
            //tabPageProperties
            //
            this.tabPageProperties.Controls.Add(this.m_CalendarPropertiesView);
            this.tabPageProperties.Location = new System.Drawing.Point(4, 34);
            this.tabPageProperties.Name = "tabPageProperties";
            this.tabPageProperties.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageProperties.Size = new System.Drawing.Size(0, 0);
            this.tabPageProperties.TabIndex = 5;
            this.tabPageProperties.Text = "Calendar Properties";
            this.tabPageProperties.UseVisualStyleBackColor = true;
            // 
            // m_CalendarPropertiesView
            // 
            this.m_CalendarPropertiesView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(218)))), ((int)(((byte)(255)))));
            this.m_CalendarPropertiesView.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m_CalendarPropertiesView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_CalendarPropertiesView.IsDisplayed = false;
            this.m_CalendarPropertiesView.IsViewAlreadyLoaded = false;
            this.m_CalendarPropertiesView.Location = new System.Drawing.Point(3, 3);
            this.m_CalendarPropertiesView.Margin = new System.Windows.Forms.Padding(0);
            this.m_CalendarPropertiesView.Name = "m_CalendarPropertiesView";
            this.m_CalendarPropertiesView.Size = new System.Drawing.Size(0, 0);
            this.m_CalendarPropertiesView.TabIndex = 0;
            this.m_CalendarPropertiesView.ViewContainer = null;
            this.m_CalendarPropertiesView.ViewParent = null;
            //
            //tabPageAttachment
            //
            this.tabPageAttachment.Controls.Add(this.m_CalendarAttachmentView);
            this.tabPageAttachment.Location = new System.Drawing.Point(4, 34);
            this.tabPageAttachment.Name = "tabPageAttachment";
            this.tabPageAttachment.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAttachment.Size = new System.Drawing.Size(0, 0);
            this.tabPageAttachment.TabIndex = 6;
            this.tabPageAttachment.Text = "Attachments";
            this.tabPageAttachment.UseVisualStyleBackColor = true;
            // 
            // m_CalendarAttachmentView
            // 
            this.m_CalendarAttachmentView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(218)))), ((int)(((byte)(255)))));
            this.m_CalendarAttachmentView.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m_CalendarAttachmentView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_CalendarAttachmentView.IsDisplayed = false;
            this.m_CalendarAttachmentView.IsViewAlreadyLoaded = false;
            this.m_CalendarAttachmentView.Location = new System.Drawing.Point(3, 3);
            this.m_CalendarAttachmentView.Margin = new System.Windows.Forms.Padding(0);
            this.m_CalendarAttachmentView.Name = "m_CalendarAttachmentView";
            this.m_CalendarAttachmentView.Size = new System.Drawing.Size(0, 0);
            this.m_CalendarAttachmentView.TabIndex = 0;
            this.m_CalendarAttachmentView.ViewContainer = null;
            this.m_CalendarAttachmentView.ViewParent = null;
            //
            //tpHierarchicalView
            //
            this.tpHierarchicalView.Controls.Add(this.m_hierarchicalView);
            this.tpHierarchicalView.Location = new System.Drawing.Point(4, 34);
            this.tpHierarchicalView.Name = "tpHierarchicalView";
            this.tpHierarchicalView.Padding = new System.Windows.Forms.Padding(3);
            this.tpHierarchicalView.Size = new System.Drawing.Size(0, 0);
            this.tpHierarchicalView.TabIndex = 7;
            this.tpHierarchicalView.Text = "Hierachical View";
            this.tpHierarchicalView.UseVisualStyleBackColor = true;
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
            this.m_hierarchicalView.TabIndex = 1;
            this.m_hierarchicalView.ViewContainer = null;
            this.m_hierarchicalView.ViewParent = null;
            // 
            // SysCalendarPreviewTabControl
            // 
            this.Name = "SysCalendarPreviewTabControl";
            this.Size = new System.Drawing.Size(1454, 669);
            this.Load += new System.EventHandler(this.SysCalendarPreviewTabControl_Load);
            this.m_tabControl.ResumeLayout(false);
            this.m_normalCalendarView.ResumeLayout(false);
            this.tabPageProperties.ResumeLayout(false);
            this.tabPageAttachment.ResumeLayout(false);
            this.tpHierarchicalView.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region Events
        /// <summary>
        /// The tab control is hidden while tabs are set one by one, then shown once; ShowTabs
        /// catches its own errors, so Visible is set back to true.
        /// </summary>
        private void SysCalendarPreviewTabControl_Load(object sender, EventArgs e)
        {
            string funcName = "SysCalendarPreviewTabControl_Load";
            try
            {
                m_tabControl.Visible = false;
                this.ShowTabs(m_TabsVisibility);
                m_tabControl.Visible = true;
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, funcName, ex);

            }
        }
        #endregion


    }
}

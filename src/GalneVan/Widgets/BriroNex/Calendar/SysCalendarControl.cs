/*
 * Shows a calendar entry list under a 32-pixel header bar that holds a calendar icon and the
 * caption "Calendar". The constructor builds the layout, then creates a CalendarPresenter and a
 * CalendarListView built on the presenter's DTCalendar, and adds the list to the table. Public
 * events let a parent supply list data and highlight tokens and react to right clicks. Errors
 * during construction are logged and swallowed, so a failure leaves a control without its list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SelriVel.UI.MailPreview;
using GalneVan.Tools.SysMVPCommon;


namespace GalneVan.Widgets.BriroNex.Calendar
{
    public class SysCalendarControl : MVPUserControlView
    {

        #region Private Member

        private const string CLASS_NAME = "SysCalendarControl";
        private int CalendarCountToUpdate = 0;
        private int CurrentFolderCount = 0;

        /// <summary>
        /// Owns the image list made in InitializeComponent, so disposing it frees the image list
        /// too.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tblCalendarView;
        private System.Windows.Forms.ImageList AttachmentImageList;
        private System.Windows.Forms.Panel pblSwitchBtn;
        private System.Windows.Forms.Label lblContactName;
        private System.Windows.Forms.PictureBox pbxContact;



        private CalendarPresenter m_CalendarPresenterObj = null;
        private ContextMenuStrip m_objStrip = null;
        private CalendarListView m_objListView = null;

        #endregion


        protected override void Dispose(bool disposing)
        {
            // The container is only disposed on the disposing path, when managed objects are still
            // safe to touch.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region InitializeComponent
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SysCalendarControl));
            this.tblCalendarView = new System.Windows.Forms.TableLayoutPanel();
            this.AttachmentImageList = new System.Windows.Forms.ImageList(this.components);
            this.pblSwitchBtn = new System.Windows.Forms.Panel();
            this.lblContactName = new System.Windows.Forms.Label();
            this.pbxContact = new System.Windows.Forms.PictureBox();
            this.tblCalendarView.SuspendLayout();
            this.pblSwitchBtn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxContact)).BeginInit();
            this.SuspendLayout();
            // 
            // tblCalendarView
            // 
            this.tblCalendarView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.tblCalendarView.ColumnCount = 1;
            this.tblCalendarView.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblCalendarView.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblCalendarView.Controls.Add(this.pblSwitchBtn, 0, 0);
            this.tblCalendarView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblCalendarView.Location = new System.Drawing.Point(0, 0);
            this.tblCalendarView.Name = "tblCalendarView";
            this.tblCalendarView.RowCount = 2;
            this.tblCalendarView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblCalendarView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblCalendarView.Size = new System.Drawing.Size(756, 492);
            this.tblCalendarView.TabIndex = 0;
            // 
            // AttachmentImageList
            // 
            this.AttachmentImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.AttachmentImageList.ImageSize = new System.Drawing.Size(16, 16);
            this.AttachmentImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pblSwitchBtn
            // 
            this.pblSwitchBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pblSwitchBtn.BackgroundImage")));
            this.pblSwitchBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pblSwitchBtn.Controls.Add(this.lblContactName);
            this.pblSwitchBtn.Controls.Add(this.pbxContact);
            this.pblSwitchBtn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pblSwitchBtn.Location = new System.Drawing.Point(0, 0);
            this.pblSwitchBtn.Margin = new System.Windows.Forms.Padding(0);
            this.pblSwitchBtn.Name = "pblSwitchBtn";
            this.pblSwitchBtn.Size = new System.Drawing.Size(756, 32);
            this.pblSwitchBtn.TabIndex = 1;
            // 
            // lblContactName
            // 
            this.lblContactName.AutoSize = true;
            this.lblContactName.BackColor = System.Drawing.Color.Transparent;
            this.lblContactName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContactName.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblContactName.Location = new System.Drawing.Point(32, 10);
            this.lblContactName.Name = "lblContactName";
            this.lblContactName.Size = new System.Drawing.Size(57, 13);
            this.lblContactName.TabIndex = 15;
            this.lblContactName.Text = "Calendar";
            // 
            // pbxContact
            // 
            this.pbxContact.BackColor = System.Drawing.Color.Transparent;
            this.pbxContact.BackgroundImage = global::GalneVan.Widgets.BriroNex.Properties.Resources.calendar;
            this.pbxContact.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbxContact.ErrorImage = null;
            this.pbxContact.Location = new System.Drawing.Point(5, 5);
            this.pbxContact.Margin = new System.Windows.Forms.Padding(0);
            this.pbxContact.Name = "pbxContact";
            this.pbxContact.Size = new System.Drawing.Size(22, 22);
            this.pbxContact.TabIndex = 14;
            this.pbxContact.TabStop = false;
            // 
            // SysCalendarControl
            // 
            this.Controls.Add(this.tblCalendarView);
            this.Name = CLASS_NAME;
            this.Size = new System.Drawing.Size(756, 492);
            this.tblCalendarView.ResumeLayout(false);
            this.pblSwitchBtn.ResumeLayout(false);
            this.pblSwitchBtn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxContact)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Gets/Sets the ContextOption
        /// </summary>
        public ContextMenuStrip ContextOption
        {
            get
            {
                return m_objStrip;
            }
            set
            {
                m_objStrip = value;
            }
        }

        #region Constructor

        public SysCalendarControl()
        {
            string funcname = "SysCalendarControl[CTOR] ";
            try
            {
                InitializeComponent();
                m_CalendarPresenterObj = new CalendarPresenter();
                // The presenter must be created first, because the list view takes its DTCalendar
                // at construction.
                m_objListView = new CalendarListView(m_CalendarPresenterObj.DTCalendar);
                m_objListView.Dock = DockStyle.Fill;
                // No cell is given, so the list takes the next free cell of the one-column table:
                // the second row, which fills the space below the header.
                tblCalendarView.Controls.Add(m_objListView);
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, funcname, ex);
            }
        }

        #endregion

        /// <summary>
        /// Delegate for Fetching The List From Parent
        /// </summary>
        /// <param name="p_obj"></param>
        /// <returns>object</returns>
        public delegate object FetchCalendarListObject(object p_obj);

        /// <summary>
        /// OnFetchList Event.
        /// </summary>
        public event FetchCalendarListObject OnFetchingListCalendar;

        /// <summary>
        /// Returns a dictionary from string keys to arrays of HighlightTokens.
        /// </summary>
        public delegate Dictionary<String, HighlightTokens[]> OnGetHighlightTokensDelegate();
        public event OnGetHighlightTokensDelegate OnGetHighlightTokens;


        /// <summary>
        /// Delegate for Mouse RIght Click Change
        /// </summary>
        public delegate void OnMouseRightCLick();

        /// <summary>
        /// event when mouse right Click occuring
        /// </summary>
        public event OnMouseRightCLick e_OnMouseRightCLick;


        /// <summary>
        /// Paint the Content
        /// </summary>
        /// <param name="pe"></param>
        protected override void OnPaint(PaintEventArgs pe)
        {
            // Only the base painting runs; no custom drawing is added.
            base.OnPaint(pe);

        }



    }




}

/*
 * Shows the relay hops of one mail item in a grid and, when MessageClass.ShowMAPContrl is set, as
 * a route of circle markers on a map control in the upper split panel. LoadViewDetails drives the
 * whole flow: it settles the map pane, loads marker settings once, clears the grid and map, takes
 * the transport header from the Mail item or from its EML file, and hands it to
 * EmailHopViewPresenter, whose sorted hop list fills the grid. GenerateMap then asks subscribers
 * of OnGetIPDetails for each address's coordinates and chains the located addresses through the
 * HopDetailsQ field into source-to-destination entries. It then builds a fresh GMapControl from
 * those entries. Grid updates are marshalled to the UI thread through Invoke.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Chilkat;
using TORTEZA.MailExaminerCommon;
using TORTEZA.SysMessagingItems;
using DevComponents.DotNetBar.Controls;
using log4net;
using MapControl;
using MapControl.Classes;
using GalneVan.Widgets.BriroNex.Properties;
using GalneVan.Widgets.BriroNex.TabPages.Presenter;
using System.IO;
using System.Xml;

namespace GalneVan.Widgets.BriroNex.TabPages.View
{
    /// <summary>
    /// Class to display Email Hop Details
    /// </summary>
    public class EmailHopView : ViewUserControl
    {
        #region Private Variables

        /// <summary>
        /// Passed as the class name in every log call made by this control.
        /// </summary>
        private const string CLASS_NAME = "EmailHopView";
        private IContainer components = null;

        private string m_SourceIP = string.Empty;
        private string m_DestinationIP = string.Empty;
        private string m_DestinationDomainName = string.Empty;
        private string m_SourceDomain = string.Empty;

        private Color m_HeaderColor = new Color();
        /// <summary>
        /// Parses headers and sorts hops for LoadViewDetails; it is created in the constructor and
        /// is a separate instance from the ObjViewPresenter made by createPresenter.
        /// </summary>
        private EmailHopViewPresenter m_EmailHopPresenter = null;
        /// <summary>
        /// Parameters of the most recently built map; every GenerateMap run replaces it through the
        /// out parameter of setMapSettings.
        /// </summary>
        private GMapParams map_Params = null;
        /// <summary>
        /// Holds only the latest map control; ClearMap removes earlier ones from panel_MAP, and
        /// DisposeMembers disposes this one.
        /// </summary>
        private GMapControl mapControl = null;
        /// <summary>
        /// Marker settings keyed by node kind; null means not yet read, and ReadMAPSettings fills
        /// it once, until DisposeMembers sets it back to null.
        /// </summary>
        private Dictionary<Node, MAPSettings> map_Settings = null;

        /// <summary>
        /// Work queue of located addresses, filled and then drained in order within one GenerateMap
        /// call.
        /// </summary>
        private Queue<Details> HopDetailsQ = new Queue<Details>();
        /// <summary>
        /// One located address; its coordinates stay 0 until a lookup succeeds, and a 0 in either
        /// coordinate is treated as no location throughout.
        /// </summary>
        private class Details
        {
            public string IPAddress;
            public double Latitude = 0;
            public double Longitude = 0;
        }

        /// <summary>
        /// AddRow and OnLanguageChanged use these to look up cells and headers by name; they hide
        /// same-named base members with new, and each must equal the Name given to its column in
        /// InitializeComponent or those lookups fail.
        /// </summary>
        private new const string Column_HopImage = "ColHopImage";
        private new const string Column_From = "colFrom";
        private new const string Column_ImageArrow = "colImageArrow";
        private new const string Column_Server2 = "colServer2";
        private new const string Column_To = "colTo";
        private new const string Column_Time = "colTime";

        #endregion Private Variables

        #region Controls

        private TableLayoutPanel tableLayout_Main;
        private DataGridViewX dgv_HopsControl;
        private Panel pnlHeader;
        private DataGridViewImageColumn ColHopImage;
        private DataGridViewTextBoxColumn colFrom;
        private DataGridViewImageColumn colImageArrow;
        private DataGridViewImageColumn colServer2;
        private DataGridViewTextBoxColumn colTo;
        private DataGridViewTextBoxColumn colTime;
        private SplitContainer splitContainer_MAP_HOP_View;
        private Panel panel_MAP;

        #endregion Controls

        #region Public Delegates

        /// <summary>
        /// This Delegate will be used to add a row to the list view
        /// </summary>
        private delegate bool AddRowDelegate(
            EmailHopViewPresenter.EmailHopDetails p_EmailHopDetails);

        /// <summary>
        /// parameterised function 
        /// </summary>
        public delegate IPDetails GetIPDetails(string IP);

        /// <summary>
        /// This Delegate can be used to clear rows or change language.
        /// </summary>
        private delegate void NoParamDelegate();

        #endregion Public Delegates

        #region Public Event

        /// <summary>
        /// On Get IP Details
        /// </summary>
        public event GetIPDetails OnGetIPDetails;

        #endregion Public Event

        #region Public Properties

        /// <summary>
        /// Sets the back colour of the header panel
        /// </summary>
        public Color HeaderColor
        {
            set
            {
                m_HeaderColor = value;
                // The colour applies at once, but HideMAP overwrites pnlHeader.BackColor whenever
                // the map is turned off.
                pnlHeader.BackColor = m_HeaderColor;
            }
        }

        #endregion Public Properties

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public EmailHopView()
        {
            try
            {
                // InitializeComponent must run first so that every control field exists before any
                // other member touches it.
                this.InitializeComponent();
                m_EmailHopPresenter = new EmailHopViewPresenter();
            }
            catch (Exception ex)
            {
                // Errors are logged instead of thrown, so a failed construction still yields a
                // control, possibly without its presenter.
                MainUserControl.LogError(CLASS_NAME, CLASS_NAME, ex);
            }//end try - catch
        }//end Constructor

        #endregion Constructor

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on the managed path, while DisposeMembers runs on both
            // paths before the base class tears down the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            try
            {
                // Wrapped so that a failure in DisposeMembers is logged and base.Dispose still
                // runs.
                if (disposing)
                    DisposeMembers();
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "  Dispose", ex);
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            this.tableLayout_Main = new TableLayoutPanel();
            this.dgv_HopsControl = new DataGridViewX();
            this.ColHopImage = new DataGridViewImageColumn();
            this.colFrom = new DataGridViewTextBoxColumn();
            this.colImageArrow = new DataGridViewImageColumn();
            this.colServer2 = new DataGridViewImageColumn();
            this.colTo = new DataGridViewTextBoxColumn();
            this.colTime = new DataGridViewTextBoxColumn();
            this.pnlHeader = new Panel();
            this.splitContainer_MAP_HOP_View = new SplitContainer();
            this.panel_MAP = new Panel();
            this.tableLayout_Main.SuspendLayout();
            ((ISupportInitialize)(this.dgv_HopsControl)).BeginInit();
            ((ISupportInitialize)(this.splitContainer_MAP_HOP_View)).BeginInit();
            this.splitContainer_MAP_HOP_View.Panel1.SuspendLayout();
            this.splitContainer_MAP_HOP_View.Panel2.SuspendLayout();
            this.splitContainer_MAP_HOP_View.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayout_Main
            // 
            this.tableLayout_Main.BackColor = Color.LightGray;
            this.tableLayout_Main.ColumnCount = 1;
            this.tableLayout_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayout_Main.Controls.Add(this.dgv_HopsControl, 0, 1);
            this.tableLayout_Main.Controls.Add(this.pnlHeader, 0, 0);
            this.tableLayout_Main.Dock = DockStyle.Fill;
            this.tableLayout_Main.Location = new Point(0, 0);
            this.tableLayout_Main.Margin = new Padding(0);
            this.tableLayout_Main.Name = "tableLayout_Main";
            this.tableLayout_Main.RowCount = 2;
            this.tableLayout_Main.RowStyles.Add(new RowStyle(SizeType.Absolute, 8F));
            this.tableLayout_Main.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayout_Main.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayout_Main.Size = new Size(636, 121);
            this.tableLayout_Main.TabIndex = 0;
            // 
            // dgv_HopsControl
            // 
            this.dgv_HopsControl.AllowUserToAddRows = false;
            this.dgv_HopsControl.AllowUserToDeleteRows = false;
            this.dgv_HopsControl.AllowUserToResizeColumns = false;
            this.dgv_HopsControl.AllowUserToResizeRows = false;
            this.dgv_HopsControl.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_HopsControl.BackgroundColor = Color.White;
            this.dgv_HopsControl.BorderStyle = BorderStyle.None;
            this.dgv_HopsControl.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            this.dgv_HopsControl.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = Color.Transparent;
            dataGridViewCellStyle1.SelectionForeColor = Color.Transparent;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgv_HopsControl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_HopsControl.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_HopsControl.Columns.AddRange(new DataGridViewColumn[] {
            this.ColHopImage,
            this.colFrom,
            this.colImageArrow,
            this.colServer2,
            this.colTo,
            this.colTime});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgv_HopsControl.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_HopsControl.Dock = DockStyle.Fill;
            this.dgv_HopsControl.GridColor = Color.FromArgb(208, 215, 229);
            this.dgv_HopsControl.HighlightSelectedColumnHeaders = false;
            this.dgv_HopsControl.Location = new Point(0, 8);
            this.dgv_HopsControl.Margin = new Padding(0);
            this.dgv_HopsControl.MultiSelect = false;
            this.dgv_HopsControl.Name = "dgv_HopsControl";
            this.dgv_HopsControl.ReadOnly = true;
            this.dgv_HopsControl.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dgv_HopsControl.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_HopsControl.RowHeadersVisible = false;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgv_HopsControl.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_HopsControl.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_HopsControl.Size = new Size(636, 113);
            this.dgv_HopsControl.TabIndex = 4;
            // 
            // ColHopImage
            // 
            this.ColHopImage.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.ColHopImage.HeaderText = "";
            this.ColHopImage.Image = Resources.server3;
            this.ColHopImage.Name = "ColHopImage";
            this.ColHopImage.ReadOnly = true;
            this.ColHopImage.Width = 5;
            // 
            // colFrom
            // 
            this.colFrom.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.TopLeft;
            this.colFrom.DefaultCellStyle = dataGridViewCellStyle5;
            this.colFrom.HeaderText = "From";
            this.colFrom.MinimumWidth = 120;
            this.colFrom.Name = "colFrom";
            this.colFrom.ReadOnly = true;
            this.colFrom.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colFrom.Width = 120;
            // 
            // colImageArrow
            // 
            this.colImageArrow.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.colImageArrow.HeaderText = "";
            this.colImageArrow.Image = Resources.arrowEmailTracer;
            this.colImageArrow.MinimumWidth = 75;
            this.colImageArrow.Name = "colImageArrow";
            this.colImageArrow.ReadOnly = true;
            this.colImageArrow.Resizable = DataGridViewTriState.True;
            this.colImageArrow.Width = 75;
            // 
            // colServer2
            // 
            this.colServer2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.colServer2.HeaderText = "";
            this.colServer2.Image = Resources.server1;
            this.colServer2.Name = "colServer2";
            this.colServer2.ReadOnly = true;
            this.colServer2.Width = 5;
            // 
            // colTo
            // 
            this.colTo.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.TopLeft;
            this.colTo.DefaultCellStyle = dataGridViewCellStyle6;
            this.colTo.HeaderText = "To";
            this.colTo.MinimumWidth = 120;
            this.colTo.Name = "colTo";
            this.colTo.ReadOnly = true;
            this.colTo.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colTo.Width = 120;
            // 
            // colTime
            // 
            this.colTime.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.TopLeft;
            this.colTime.DefaultCellStyle = dataGridViewCellStyle7;
            this.colTime.HeaderText = "Time ";
            this.colTime.MinimumWidth = 250;
            this.colTime.Name = "colTime";
            this.colTime.ReadOnly = true;
            this.colTime.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackColor = Color.Silver;
            this.pnlHeader.BackgroundImageLayout = ImageLayout.None;
            this.pnlHeader.Dock = DockStyle.Fill;
            this.pnlHeader.Location = new Point(0, 0);
            this.pnlHeader.Margin = new Padding(0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Padding = new Padding(0, 1, 0, 0);
            this.pnlHeader.Size = new Size(636, 8);
            this.pnlHeader.TabIndex = 3;
            // 
            // splitContainer_MAP_HOP_View
            // 
            this.splitContainer_MAP_HOP_View.BackColor = Color.FromArgb(224, 224, 224);
            this.splitContainer_MAP_HOP_View.Dock = DockStyle.Fill;
            this.splitContainer_MAP_HOP_View.Location = new Point(0, 0);
            this.splitContainer_MAP_HOP_View.Margin = new Padding(0);
            this.splitContainer_MAP_HOP_View.Name = "splitContainer_MAP_HOP_View";
            this.splitContainer_MAP_HOP_View.Orientation = Orientation.Horizontal;
            // 
            // splitContainer_MAP_HOP_View.Panel1
            // 
            this.splitContainer_MAP_HOP_View.Panel1.BackColor = Color.DarkGray;
            this.splitContainer_MAP_HOP_View.Panel1.Controls.Add(this.panel_MAP);
            this.splitContainer_MAP_HOP_View.Panel1.Padding = new Padding(2);
            // 
            // splitContainer_MAP_HOP_View.Panel2
            // 
            this.splitContainer_MAP_HOP_View.Panel2.Controls.Add(this.tableLayout_Main);
            this.splitContainer_MAP_HOP_View.Size = new Size(636, 355);
            this.splitContainer_MAP_HOP_View.SplitterDistance = 230;
            this.splitContainer_MAP_HOP_View.TabIndex = 1;
            // 
            // panel_MAP
            // 
            this.panel_MAP.BackColor = Color.White;
            this.panel_MAP.Dock = DockStyle.Fill;
            this.panel_MAP.Location = new Point(2, 2);
            this.panel_MAP.Margin = new Padding(0);
            this.panel_MAP.Name = "panel_MAP";
            this.panel_MAP.Padding = new Padding(1);
            this.panel_MAP.Size = new Size(632, 226);
            this.panel_MAP.TabIndex = 0;
            // 
            // EmailHopView
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer_MAP_HOP_View);
            this.Name = "EmailHopView";
            this.Size = new Size(636, 355);
            this.tableLayout_Main.ResumeLayout(false);
            ((ISupportInitialize)(this.dgv_HopsControl)).EndInit();
            this.splitContainer_MAP_HOP_View.Panel1.ResumeLayout(false);
            this.splitContainer_MAP_HOP_View.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.splitContainer_MAP_HOP_View)).EndInit();
            this.splitContainer_MAP_HOP_View.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Component Designer generated code

        #region Private Methods

        /// <summary>
        /// Control Invisible 
        /// </summary>
        private void HideMAP()
        {
            try
            {
                // With the map off, collapsing Panel1 gives the whole control to the grid pane,
                // and the header and grid border are restyled for that layout; nothing here
                // expands the panel again when the flag is true.
                if (MessageClass.ShowMAPContrl == false)
                {
                    this.splitContainer_MAP_HOP_View.Panel1Collapsed = true;
                    this.splitContainer_MAP_HOP_View.Panel1.Hide();
                    this.pnlHeader.BackColor = Color.FromArgb(190, 218, 255);
                    this.dgv_HopsControl.BorderStyle = BorderStyle.FixedSingle;
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, " HideMAP ", ex);
            }
        }//end HideMAP

        protected override void createPresenter()
        {
            // Fills the base class's ObjViewPresenter; LoadViewDetails works through
            // m_EmailHopPresenter instead.
            ObjViewPresenter = new EmailHopViewPresenter();
        }

        /// <summary>
        /// Load all Email Hop Details in gridmessage data
        /// </summary>
        /// <param name="p_viewDetails"></param>
        /// <returns></returns>
        internal override bool LoadViewDetails(object p_viewDetails)
        {
            bool bReturn = false;
            string header = null;
            string sDestDomainName = null;
            ArrayList objEmailHopDetails = null;
            ArrayList objSortedList = null;
            Email email = null;
            try
            {
                // Order matters: map visibility and marker settings are settled first, and the
                // previous message's rows and map are cleared before anything new is added, so a
                // failure further down leaves an empty view rather than stale hops.
                HideMAP();
                ReadMAPSettings();
                ClearRows();
                ClearMap();
                if (p_viewDetails != null)
                {
                    base.Visible = true;
                    // This is an exact type comparison, so an object of a type derived from Mail,
                    // or of any other type, leaves header null and ends in the 'MessageHeader is
                    // null.' exception below.
                    if (p_viewDetails.GetType() == typeof(Mail))
                    {
                        // The stored transport header takes priority; the EML file is parsed only
                        // when that header is null or empty and the path names an existing file.
                        if (!String.IsNullOrEmpty(((Mail)p_viewDetails).
                            TransportMessageHeader))
                        {
                            header = ((Mail)p_viewDetails).TransportMessageHeader;
                        }//end if
                        else if (!String.IsNullOrEmpty(((Mail)p_viewDetails).
                            m_strEMLFilePath) && File.Exists(((Mail)p_viewDetails).m_strEMLFilePath))
                        {
                            // A load failure is logged here; header stays null, and the
                            // empty-header branch below reports the failure.
                            try
                            {
                                email = new Email();
                                // Chilkat's Email parses the EML file, and its Header property
                                // supplies the raw header text in place of the stored one.
                                email.LoadEml(((Mail)p_viewDetails).m_strEMLFilePath);
                                header = email.Header;
                            }
                            catch (Exception ex)
                            {
                                MainUserControl.LogError(CLASS_NAME, "LoadViewDetails", ex);
                            }

                        }
                    }//end if

                    if (!String.IsNullOrEmpty(header))
                    {
                        //Call Method to get IP Details
                        objEmailHopDetails = m_EmailHopPresenter.GetIP(header, out sDestDomainName);
                        // GetIP returns the destination domain through its out parameter; that
                        // value is kept in the field and also passed to GetData, which produces
                        // the ordered list used for both the grid and the map.
                        m_DestinationDomainName = sDestDomainName;
                        m_EmailHopPresenter.GetData(
                           objEmailHopDetails, sDestDomainName, out objSortedList);
                        if (objSortedList != null)
                        {
                            // bReturn holds only the last AddRow result, so the method returns
                            // true when the final row was added and false when the sorted list is
                            // empty.
                            foreach (EmailHopViewPresenter.EmailHopDetails EmailHopDetails in objSortedList)
                            {
                                //Add Data to EmailHop Grid
                                bReturn = AddRow(EmailHopDetails);
                            }//end foreach

                            //SHOW map
                            if (MessageClass.ShowMAPContrl)
                            {
                                // The map is built from the same sorted list as the grid, so the
                                // route order follows the row order.
                                GenerateMap(objSortedList);
                            }
                        }//end if
                    }//end if
                    else
                    {
                        throw new Exception("MessageHeader is null.");
                    }
                }//end if
                else
                {
                    throw new Exception("ViewDetails object is null.");
                }
            }//end try
            catch (Exception ex)
            {
                // Every failure ends here, including the two exceptions thrown above; it is logged
                // and reported as false and never rethrown to the caller.
                bReturn = false;
                MainUserControl.LogError(CLASS_NAME, "LoadViewDetails", ex);
            }//end try - catch
            finally
            {
                p_viewDetails = null;
                header = null;
                sDestDomainName = null;
                objEmailHopDetails = null;
                objSortedList = null;
            }
            return bReturn;
        }//end LoadViewDetails

        /// <summary>
        /// Read MAP.Settings.xml file in Dictonary
        /// </summary>
        private void ReadMAPSettings()
        {
            MainUserControl.LogInfo(CLASS_NAME, " ReadMAPSettings ", "---IN ReadMAPSettings");

            try
            {
                // With the map disabled, nothing is read and map_Settings stays null.
                if (!(MessageClass.ShowMAPContrl)) return;

                // Settings are read once: any non-null dictionary, even an empty one, skips the
                // read. The dictionary is created before the file is opened, so a missing or
                // unreadable file leaves it empty for the control's lifetime, and setMapKeys later
                // finds no hop-server entry.
                if (map_Settings != null) return;
                map_Settings = new Dictionary<Node, MAPSettings>();

                if (!File.Exists(MessageClass.MAP.XML_MAP_File_PATH))
                {
                    throw new Exception
                        ("Unable to find MAP Setting xml file at location:'" + MessageClass.MAP.XML_MAP_File_PATH + "'");
                }

                FileProtection fp = new FileProtection();
                // Content is whatever FileProtection returns for the path; an empty result leaves
                // the dictionary empty without raising an error.
                string Content = fp.DecryptXMLFile(MessageClass.MAP.XML_MAP_File_PATH);

                if (!String.IsNullOrEmpty(Content))
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    // With no resolver set, XmlDocument does not fetch external DTDs or entities
                    // that the settings text refers to.
                    xmlDoc.XmlResolver = null;
                    xmlDoc.LoadXml(Content);

                    // The root-tag lookup only gates parsing; property elements are then collected
                    // from the whole document, not just from under that tag.
                    XmlNodeList MapForm = xmlDoc.GetElementsByTagName(MessageClass.MAP.TAG_NAME);

                    if (MapForm != null && MapForm.Count > 0)
                    {
                        XmlNodeList MapProperty = xmlDoc.GetElementsByTagName(MessageClass.MAP.Property);

                        if (MapProperty != null && MapProperty.Count > 0)
                        {
                            foreach (XmlNode node in MapProperty)
                            {
                                MAPSettings map_set = new MAPSettings();
                                string key = null, value = null, name = null;
                                // A missing attribute leaves its variable null: a null value
                                // becomes a null image name, and a null key matches no case in the
                                // switch below.
                                if (node.Attributes[MessageClass.MAP.key] != null)
                                    key = node.Attributes[MessageClass.MAP.key].Value;

                                if (node.Attributes[MessageClass.MAP.value] != null)
                                    value = node.Attributes[MessageClass.MAP.value].Value;

                                if (node.Attributes[MessageClass.MAP.Name] != null)
                                    name = node.Attributes[MessageClass.MAP.Name].Value;

                                MAPNode MN = new MAPNode();
                                MN.Image_Name = value;
                                MN.Name = name;
                                map_set.node = MN;

                                // The key strings must match the file exactly, including the space
                                // in 'Image_Hop Server'; a key outside these four leaves
                                // map_set.Key at whatever MAPSettings sets by default.
                                switch (key)
                                {
                                    case "Image_Anonymous_Proxy":

                                        map_set.Key = Node.AnonymousProxy;

                                        break;

                                    case "Image_Hop Server":

                                        map_set.Key = Node.HopServer;

                                        break;

                                    case "Image_Source_IP":

                                        map_set.Key = Node.Source;

                                        break;

                                    case "Image_Destination_IP":

                                        map_set.Key = Node.Destination;

                                        break;
                                }
                                // Dictionary.Add throws on a repeated node kind, for example two
                                // Image_Source_IP entries or two unrecognised keys; the exception
                                // ends the loop, is logged below, and the entries added so far are
                                // kept.
                                map_Settings.Add(map_set.Key, map_set);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, " ReadMAPSettings ", ex);
            }
            MainUserControl.LogInfo(CLASS_NAME, " ReadMAPSettings ", "---OUT ReadMAPSettings");
        }

        /// <summary>
        /// Clearning Map Control
        /// </summary>
        private void ClearMap()
        {
            try
            {
                if (MessageClass.ShowMAPContrl)
                {
                    // Removes the previous map control from the panel so that each load shows only
                    // the newest map; with the map off, the panel is never touched.
                    if (this.panel_MAP.Controls.Count > 0) this.panel_MAP.Controls.Clear();
                    if (mapControl != null) { mapControl.Dispose(); mapControl = null; }
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, " ClearMap ", ex);
            }
        }

        /// <summary>
        /// This function will clear rows from grid
        /// </summary>
        private void ClearRows()
        {
            try
            {
                if (base.InvokeRequired == true)
                {
                    // A call from a worker thread re-enters this method on the UI thread through
                    // Invoke, which blocks until the rows are cleared.
                    Invoke(new NoParamDelegate(this.ClearRows));
                }
                else
                {
                    if (this.dgv_HopsControl.Rows.Count > 0)
                    {
                        this.dgv_HopsControl.Rows.Clear();
                    }
                }
            }
            catch (Exception Ex)
            {
                MainUserControl.LogError(CLASS_NAME, "ClearRows", Ex);
            }
        }//end ClearRows

        /// <summary>
        /// This function will call on language changed from main Base class
        /// </summary>
        internal override void OnLanguageChanged()
        {
            try
            {
                if (base.InvokeRequired == true)
                {
                    // Re-runs itself on the UI thread; the headers are then looked up through the
                    // column-name constants, so each constant must match a column Name.
                    this.Invoke(new NoParamDelegate(this.OnLanguageChanged));
                }
                else
                {
                    this.dgv_HopsControl.Columns[Column_From].HeaderText =
                       ResourceFetcher.EmailHopGridColDispNames.FROM;
                    this.dgv_HopsControl.Columns[Column_HopImage].HeaderText =
                       ResourceFetcher.EmailHopGridColDispNames.HOPIMAGE;
                    this.dgv_HopsControl.Columns[Column_ImageArrow].HeaderText =
                        ResourceFetcher.EmailHopGridColDispNames.IMAGEARROW;
                    this.dgv_HopsControl.Columns[Column_Server2].HeaderText =
                        ResourceFetcher.EmailHopGridColDispNames.SERVER2;
                    this.dgv_HopsControl.Columns[Column_Time].HeaderText =
                        ResourceFetcher.EmailHopGridColDispNames.TIME;
                    this.dgv_HopsControl.Columns[Column_To].HeaderText =
                        ResourceFetcher.EmailHopGridColDispNames.TO;
                }//end else
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "OnLanguageChanged", ex);
            }//end try - catch
        }//end OnLanguageChanged

        /// <summary>
        /// Resets the Control during when the node nodelabel changes.
        /// </summary>
        internal override void ResetControl()
        {
            try
            {
                // Unlike ClearRows, this reaches the grid without marshalling, so it expects to
                // run on the UI thread; base.ResetControl runs only after the local grid and map
                // are cleared.
                if (this.dgv_HopsControl.Rows.Count > 0)
                {
                    this.dgv_HopsControl.Rows.Clear();
                }

                ClearMap();
                base.ResetControl();
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "ResetControl", ex);
            }
        }//end ResetControl

        /// <summary>
        /// This method will be used to add a row to the list view.
        /// </summary>
        /// <param name="p_pageDetail"></param>
        /// <returns></returns>
        private bool AddRow(EmailHopViewPresenter.EmailHopDetails p_EmailHopDetails)
        {
            bool bReturn = false;
            try
            {
                if (base.InvokeRequired == true)
                {
                    // From another thread, the call is routed through Invoke and its boxed bool
                    // result is unboxed; Invoke waits, so rows are added in list order.
                    AddRowDelegate InsertRows = new AddRowDelegate(AddRow);
                    bReturn = (bool)Invoke(InsertRows, p_EmailHopDetails);
                }//end if
                else
                {
                    // Values map by position to the six columns in the order AddRange set in
                    // InitializeComponent. A null in the three image columns makes each cell show
                    // its column's Image, so every row gets the same icons and only SourceIP,
                    // DestinationIP and Time vary.
                    int nrowIndex = this.dgv_HopsControl.Rows.Add(

                                    null,                           //Hop Image
                                    p_EmailHopDetails.SourceIP,     //Source IP
                                    null,                           //Image as arrow
                                    null,                           //HopSErver Image
                                    p_EmailHopDetails.DestinationIP,//Destination IP
                                    p_EmailHopDetails.Time          //Time
                                  );

                    // Only the arrow cell is centred; the text cells keep the top-left alignment
                    // from their column styles.
                    this.dgv_HopsControl.Rows[nrowIndex].
                        Cells[Column_ImageArrow].Style.Alignment =
                        DataGridViewContentAlignment.MiddleCenter;
                    bReturn = true;
                }//end else
            }//end try
            catch (Exception ex)
            {
                bReturn = false;
                MainUserControl.LogError(CLASS_NAME, "AddRow", ex);
            }//end try - catch
            finally
            {
                p_EmailHopDetails = null;
            }
            return bReturn;
        }//end AddRow

        /// <summary>
        ///  Generate Map Entries
        /// </summary>
        /// <param name="objEmailHopDetails"></param>
        private void GenerateMap(ArrayList objEmailHopDetails)
        {
            MainUserControl.LogInfo(CLASS_NAME, " GenerateMap ", "---IN GenerateMap");

            List<MapEntry> mapEntries = null;
            try
            {
                mapEntries = new List<MapEntry>();

                // SourceIP remembers the previous hop's destination, so a hop whose source repeats
                // it is neither looked up nor queued twice, and consecutive hops join into one
                // chain.
                string SourceIP = null;

                foreach (EmailHopViewPresenter.EmailHopDetails EmailHopDetail in objEmailHopDetails)
                {
                    //change source = destination
                    double lat = 0, lon = 0;
                    // Example: hops A->B then B->C queue A, B, C; hops A->B then D->C queue A, B,
                    // D, C, which later also links B to D.
                    if (SourceIP == null || SourceIP != EmailHopDetail.SourceIP)
                    {
                        GetIPLAt_Long(EmailHopDetail.SourceIP, out lat, out lon);
                        // A zero in either coordinate counts as unknown, so an address with no
                        // lookup result, or one lying exactly on the equator or prime meridian, is
                        // left off the map, and the chain joins its neighbours directly.
                        if (lat != 0 && lon != 0)
                        {
                            Details hopDetails = new Details();
                            hopDetails.IPAddress = EmailHopDetail.SourceIP;
                            hopDetails.Latitude = lat; hopDetails.Longitude = lon;
                            HopDetailsQ.Enqueue(hopDetails);
                        }
                    }

                    GetIPLAt_Long(EmailHopDetail.DestinationIP, out lat, out lon);
                    if (lat != 0 && lon != 0)
                    {
                        Details hopDetails = new Details();
                        hopDetails.IPAddress = EmailHopDetail.DestinationIP;
                        hopDetails.Latitude = lat; hopDetails.Longitude = lon;
                        HopDetailsQ.Enqueue(hopDetails);
                    }

                    // Set even when the destination had no location, so the next hop's source is
                    // still compared against it.
                    SourceIP = EmailHopDetail.DestinationIP;
                }

                Details Source = null; Details Destination = null;
                // Pairs consecutive queue items: A, B, C gives entries A->B and B->C; a single
                // item A gives one entry with no destination; an empty queue gives no entries.
                // Each pass after the first reuses the last destination as the new source.
                while (HopDetailsQ.Count > 0)
                {
                    if (Source == null)
                        Source = HopDetailsQ.Dequeue();
                    else
                        Source = Destination;

                    if (HopDetailsQ.Count > 0)
                        Destination = HopDetailsQ.Dequeue();

                    MapEntry map = GernerateMarkers(Source, Destination);
                    // GernerateMarkers returns null only when creating the entry itself fails;
                    // such pairs are dropped.
                    if (map != null) mapEntries.Add(map);
                }

                // These steps must run in this order: setMapSettings creates the parameters,
                // setMapKeys adds the legend key to them, and MapGneration builds the control from
                // the finished parameters.
                setMapSettings(mapEntries, out map_Params);
                setMapKeys(ref map_Params);
                MapGneration(map_Params);
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, " GenerateMap ", ex);
            }

            MainUserControl.LogInfo(CLASS_NAME, " GenerateMap ", "---OUT GenerateMap");
        }

        private MapEntry GernerateMarkers_(string psource, string pDestination)
        {
            MainUserControl.LogInfo(CLASS_NAME, " GernerateMarkers ", "---IN GernerateMarkers");

            MapEntry map = null;
            double dSAltitude = 0, dSLongitude = 0, dDAltitude = 0, dDLongitude = 0;
            try
            {
                GetIPLAt_Long(psource, out dSAltitude, out dSLongitude);

                if (dSAltitude != 0 && dSLongitude != 0)
                {
                    map = new MapEntry();

                    map.SourceNode.MarkerPoint = new Points(dSAltitude, dSLongitude);
                    map.SourceNode.Tag = psource;
                    map.SourceNode.bUseBitMap = true;

                    Marker destination = new Marker();

                    GetIPLAt_Long(pDestination, out dDAltitude, out dDLongitude);

                    if (dDAltitude != 0 && dDLongitude != 0)
                    {
                        destination.MarkerPoint = new Points(dDAltitude, dDLongitude);
                        destination.bUseBitMap = true;
                        Route route = new Route();

                        route.RouteColor = Color.DarkOrange;
                        route.RouteWidth = 2f;
                        GMapRouteTag tag = new GMapRouteTag();

                        map.DestinationNodes.Add(destination, route);
                    }
                }

            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, " GernerateMarkers ", ex);
            }
            MainUserControl.LogInfo(CLASS_NAME, " GernerateMarkers ", "---OUT GernerateMarkers");

            return map;
        }
        /// <summary>
        /// Builds one map entry: a circle marker at the source and, when a located destination is
        /// given, a circle marker joined to it by a dark orange route of width 2. GenerateMap never
        /// passes a null source.
        /// </summary>
        private MapEntry GernerateMarkers(Details psource, Details pDestination)
        {
            MainUserControl.LogInfo(CLASS_NAME, " GernerateMarkers ", "---IN GernerateMarkers");

            MapEntry map = null;
            try
            {
                map = new MapEntry();

                map.SourceNode.MarkerPoint = new Points(psource.Latitude, psource.Longitude);
                map.SourceNode.Tag = psource.IPAddress;
                // The source and destination markers are configured alike: markerType Circle with
                // bUseBitMap false.
                map.SourceNode.bUseBitMap = false;

                map.SourceNode.markerType = SysMarkerType.blue_dot;

                Marker destination = new Marker();

                // A null destination, or one with a zero coordinate, yields a source-only entry; a
                // one-item queue produces the null case.
                if (pDestination != null && pDestination.Latitude != 0 && pDestination.Longitude != 0)
                {
                    destination.MarkerPoint = new Points(pDestination.Latitude, pDestination.Longitude);
                    destination.bUseBitMap = false;
                    destination.markerType = SysMarkerType.blue_dot;

                    Route route = new Route();

                    route.RouteColor = Color.DarkOrange;
                    route.RouteWidth = 2f;
                    GMapRouteTag tag = new GMapRouteTag();

                    // The route is stored in DestinationNodes as the value for its destination
                    // marker.
                    map.DestinationNodes.Add(destination, route);
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, " GernerateMarkers ", ex);
            }
            MainUserControl.LogInfo(CLASS_NAME, " GernerateMarkers ", "---OUT GernerateMarkers");

            return map;
        }
        /// <summary>
        ///  Fetch Latitude and Longitude values for respective IP address
        /// </summary>
        /// <param name="pIP"></param>
        /// <param name="pLatitude"></param>
        /// <param name="pLongitude"></param>
        private void GetIPLAt_Long(string pIP, out double pLatitude, out double pLongitude)
        {
            MainUserControl.LogInfo(CLASS_NAME, " GetIPLAt_Long ", "---IN GetIPLAt_Long");

            // Both outputs start at 0, so every exit path reports no location to the callers' zero
            // checks: no subscriber, a null result or a failed conversion.
            pLongitude = pLatitude = 0;
            IPDetails ipDetails = null;
            try
            {
                // The event is invoked directly; with several subscribers only the last one's
                // return value is used, and with none nothing is looked up.
                if (OnGetIPDetails != null)
                    ipDetails = OnGetIPDetails(pIP);

                if (ipDetails != null)
                {
                    // Longitude is converted before latitude, so if the latitude conversion fails,
                    // longitude stays set while latitude stays 0; callers still drop the address
                    // because they require both values to be non-zero.
                    pLongitude = Convert.ToDouble(ipDetails.Longitude);
                    pLatitude = Convert.ToDouble(ipDetails.Latitude);
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, " GetIPLAt_Long ", ex);
            }

            MainUserControl.LogInfo(CLASS_NAME, " GetIPLAt_Long ", "---OUT GetIPLAt_Long");
        }

        /// <summary>
        ///  Generation Map
        /// </summary>
        /// <param name="map_Params"></param>
        private void MapGneration(GMapParams map_Params)
        {
            MainUserControl.LogInfo(CLASS_NAME, " MapGneration ", "---IN MapGneration");

            try
            {
                // A new control is built on every load from the finished parameters; ClearMap has
                // already removed the previous one.
                mapControl = new GMapControl(map_Params);
                this.mapControl.Dock = DockStyle.Fill;
                // DoubleBuffered is a protected Control property, so it is set through reflection
                // with NonPublic binding to make the map paint off-screen and reduce flicker.
                typeof(GMapControl).InvokeMember("DoubleBuffered", BindingFlags.SetProperty | BindingFlags.NonPublic | BindingFlags.Instance, null, mapControl, new object[] { true });
                this.panel_MAP.Controls.Add(mapControl);
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, " MapGneration ", ex);
            }

            MainUserControl.LogInfo(CLASS_NAME, " MapGneration ", "---OUT MapGneration");
        }

        /// <summary>
        /// Setting map keys (Marker images)
        /// </summary>
        /// <param name="map_Params"></param>
        private void setMapKeys(ref GMapParams map_Params)
        {
            MainUserControl.LogInfo(CLASS_NAME, " setMapKeys ", "---IN setMapKeys");

            MapKey Key = null;
            try
            {
                Key = new MapKey();
                // Throws when map_Settings is null or lacks a HopServer entry, for instance after
                // a failed settings read; the catch logs it and the map is built with no key. The
                // key's label is the Name attribute of the 'Image_Hop Server' property.
                Key.KeyName = map_Settings[Node.HopServer].node.Name;
                Key.keyType = KeyType.FillColor;
                Key.KeyColor = Color.MidnightBlue;
                map_Params.map_KeyList.Add(Key);
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, " setMapKeys ", ex);
            }

            MainUserControl.LogInfo(CLASS_NAME, " setMapKeys ", "---OUT setMapKeys");
        }

        /// <summary>
        /// Setting up statestics like count of source -> destination mails
        /// </summary>
        /// <param name="map_Params"></param>
        private void statesticSetting(ref GMapParams map_Params)
        {
            MainUserControl.LogInfo(CLASS_NAME, " statesticSetting ", "---IN statesticSetting");

            Statestics stat = null;
            try
            {
                stat = new Statestics();
                stat.PropertyName = "Mails";

                map_Params.StatesticsList.Add(stat);
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, " statesticSetting ", ex);
            }

            MainUserControl.LogInfo(CLASS_NAME, " statesticSetting ", "---OUT statesticSetting");
        }

        /// <summary>
        /// Setting map settings
        /// </summary>
        /// <param name="listEntries"></param>
        /// <param name="map_Params"></param>
        private void setMapSettings(List<MapEntry> listEntries, out GMapParams map_Params)
        {
            MainUserControl.LogInfo(CLASS_NAME, " setMapSettings ", "---IN setMapSettings");

            // Created before the try so the out parameter is assigned on every path; a failure in
            // the assignments below still returns the new object.
            map_Params = new GMapParams();
            try
            {
                map_Params.mapProvider = SysMapProvider.GoogleMap;

                map_Params.accessMode = SysAccessMode.ServerAndCache;

                map_Params.MapEntries = listEntries;
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, " setMapSettings ", ex);
            }
            MainUserControl.LogInfo(CLASS_NAME, " setMapSettings ", "---OUT setMapSettings");
        }

        /// <summary>
        /// Control Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EmailHopView_Load(object sender, EventArgs e)
        {
            // Applies the same map-off layout that LoadViewDetails applies at the start of each
            // load.
            HideMAP();
        }//end EmailHopView_Load

        /// <summary>
        /// Dispose of Members
        /// </summary>
        protected void DisposeMembers()
        {
            try
            {
                // Only the latest map control is held, so it is the one disposed here; clearing
                // map_Settings means a later ReadMAPSettings would read the file again.
                if (mapControl != null) mapControl.Dispose();
                if (dgv_HopsControl != null) dgv_HopsControl.Dispose();
                map_Params = null;
                map_Settings = null;
                m_EmailHopPresenter = null;
            }//end try
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "  DisposeMembers", ex);
            }//end try - catch
        }//end DisposeMembers
        #endregion Private Methods
    }//end class
}//end namespace

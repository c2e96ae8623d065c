/*
 * Shows the contacts of one folder in a virtual-mode grid, with a check box per row and a check
 * box in the header that checks or unchecks them all. Two tables are kept: one holding contacts of
 * every folder, and a copy filtered to the current folder that the grid is bound to. Check states
 * live in the "CheckBox" column and are copied between the two tables by matching UniqueContactID.
 * The host fills the all-folders table, calls SetContactOfSelectedFolder to build and bind the
 * folder copy, and answers OnFetchingContact with a contact object for a given ContactID. The
 * checked rows can be read back as tables or ID lists, and the current table can be written to or
 * read from a BinaryFormatter stream.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Windows.Forms;
using TORTEZA.SysMessagingItems;

using GalneVan.Tools.SysDataGridView;

using SelriVel.UI.MailPreview;

namespace GalneVan.Widgets.BriroNex.Contacts
{
    /// <summary>
    /// This will show the list of all contacts present in selected folder
    /// </summary>
    public class ContactListView : UserControl
    {
        #region Fine class-specific Variables
        /// <summary>
        /// Prefix passed to MainUserControl.LogError so each logged exception names this class
        /// along with the method it came from.
        /// </summary>
        private const string CLASS_NAME = "ContactListView";
        #endregion

        #region Properties and Variables
        /// <summary>
        /// Owns the components created with this container in InitializeComponent, including
        /// AttachmentImageList, so Dispose releases them together.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Set just before code changes m_chkBox.Checked itself, so m_chkBox_CheckedChanged treats
        /// that change as a sync and not as a user request to check every row. The handler clears
        /// it again.
        /// </summary>
        private bool m_bCheckTopCkBoxIndirectly = false;

        /// <summary>
        /// Menu shown at the cursor when a row is right-clicked. When it is null, a right-click
        /// only selects the row and raises e_OnMouseRightCLick.
        /// </summary>
        public ContextMenuStrip Context_RightClick_Menu
        {
            get
            {
                return ObjContextMenu;
            }
            set
            {
                ObjContextMenu = value;
            }
        }

        /// <summary>
        /// Turns the value of a row's "ContactID" cell into a contact object. It is also called
        /// with null when the folder has no rows.
        /// </summary>
        public delegate object FetchContactObject(object p_obj);
        public delegate void OnMouseRightCLick();
        /// <summary>
        /// Supplies highlight tokens per key for the detail dialog opened on double-click.
        /// </summary>
        public delegate Dictionary<string, HighlightTokens[]> OnGetHightlightTokenDelegate();
        /// <summary>
        /// Takes a bool so EnableOrDisableGrid can pass itself to Invoke with its argument.
        /// </summary>
        public delegate void EnableOrDisableGridDelegate(bool Enable);
        /// <summary>
        /// Parameterless callback used to send UI work back to the thread that owns the control.
        /// </summary>
        internal delegate void UpdateUI();
        /// <summary>
        /// Takes its argument as object so methods with one value, such as EnableDisableTopCKBox
        /// and ChangeLanguage, can be sent through Invoke.
        /// </summary>
        internal delegate void UpdateUIWithParam(object p_obj);

        /// <summary>
        /// Raised on a data-cell click, on double-click, after a folder change and from
        /// RaiseSelectedContact. A double-click opens a dialog only when the handler returns
        /// non-null.
        /// </summary>
        public event FetchContactObject OnFetchingContact;
        public event OnGetHightlightTokenDelegate OnGetHightlightToken;
        /// <summary>
        /// Raised on a right-click after the row under the cursor is selected and before the
        /// context menu opens.
        /// </summary>
        public event OnMouseRightCLick e_OnMouseRightCLick;

        /// <summary>
        /// Fixed pixel widths for the check box and attachment image columns. ResizeGridColumn
        /// applies them again after each resize and refresh, because the grid's Fill mode would
        /// otherwise recompute them.
        /// </summary>
        int CheckBoxColumnWidth = 25;
        int AttachImgColumnWidth = 19;

        /// <summary>
        /// Table bound to the grid for the current folder. Assigning null stores an empty table
        /// with the contact schema instead, so readers never get null back from this setter.
        /// </summary>
        public DataTable ContactDataTable
        {
            get
            {
                return m_SelectedContactDT;
            }
            set
            {
                if (value != null)
                    m_SelectedContactDT = value;
                else
                    m_SelectedContactDT = DataStore.GetEmptyContactsFieldsDT();
            }
        }

        /// <summary>
        /// Contacts of every folder. The per-folder table is built from it, and check states are
        /// written back into it. A null assignment is replaced by an empty table with the contact
        /// schema.
        /// </summary>
        internal DataTable AllContactDataTable
        {
            get
            {
                return m_objAllContactDT;
            }
            set
            {
                if (value != null)
                    m_objAllContactDT = value;
                else
                    m_objAllContactDT = DataStore.GetEmptyContactsFieldsDT();
            }
        }

        /// <summary>
        /// Source of every folder view. Rows are matched by UniqueContactID when check states or
        /// deletions are mirrored.
        /// </summary>
        DataTable m_objAllContactDT = null;
        /// <summary>
        /// Folder copy made by DataView.ToTable, so its rows are separate objects from those in
        /// m_objAllContactDT, and changes must be copied across by ID.
        /// </summary>
        DataTable m_SelectedContactDT = null;

        /// <summary>
        /// Header check box placed over column 0 by AddCheckBox. It is enabled only while the grid
        /// has rows.
        /// </summary>
        CheckBox m_chkBox = null;

        ContextMenuStrip ObjContextMenu = null;

        /// <summary>
        /// Fills new rows from ContactItem objects for AddContact. It is created at the end of
        /// Init, so AddContact depends on Init having completed.
        /// </summary>
        private ContactPresenter m_objPresent = null;

        #endregion

        #region Component Designer generated code

        private TableLayoutPanel tblListBase;
        /// <summary>
        /// Custom grid run in virtual mode; data is supplied through SetVirtualDataSource and not
        /// through DataSource.
        /// </summary>
        private GalneVan.Tools.SysDataGridView.SysDataGridView sysDataGridContactView;
        /// <summary>
        /// Holds the "Attachment" and "Empty" images placed in the IsAttachment column and in its
        /// header.
        /// </summary>
        private ImageList AttachmentImageList;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released, and only on an explicit Dispose. The base
            // class then disposes the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContactListView));
            this.tblListBase = new System.Windows.Forms.TableLayoutPanel();
            this.sysDataGridContactView = new GalneVan.Tools.SysDataGridView.SysDataGridView();
            this.AttachmentImageList = new System.Windows.Forms.ImageList(this.components);
            this.tblListBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sysDataGridContactView)).BeginInit();
            this.SuspendLayout();
            // 
            // tblListBase
            // 
            this.tblListBase.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.tblListBase.ColumnCount = 1;
            this.tblListBase.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblListBase.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblListBase.Controls.Add(this.sysDataGridContactView, 0, 0);
            this.tblListBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblListBase.Location = new System.Drawing.Point(0, 0);
            this.tblListBase.Margin = new System.Windows.Forms.Padding(0);
            this.tblListBase.Name = "tblListBase";
            this.tblListBase.RowCount = 1;
            this.tblListBase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblListBase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 616F));
            this.tblListBase.Size = new System.Drawing.Size(764, 616);
            this.tblListBase.TabIndex = 0;
            // 
            // sysDataGridContactView
            // 
            this.sysDataGridContactView.AllowUserToAddRows = false;
            this.sysDataGridContactView.AllowUserToDeleteRows = false;
            this.sysDataGridContactView.AllowUserToResizeColumns = false;
            this.sysDataGridContactView.AllowUserToResizeRows = false;
            this.sysDataGridContactView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.sysDataGridContactView.BackgroundColor = System.Drawing.Color.White;
            this.sysDataGridContactView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.sysDataGridContactView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.sysDataGridContactView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.sysDataGridContactView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.sysDataGridContactView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysDataGridContactView.EnableHeadersVisualStyles = false;
            this.sysDataGridContactView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(218)))), ((int)(((byte)(255)))));
            this.sysDataGridContactView.Location = new System.Drawing.Point(0, 0);
            this.sysDataGridContactView.Margin = new System.Windows.Forms.Padding(0);
            this.sysDataGridContactView.MultiSelect = false;
            this.sysDataGridContactView.Name = "sysDataGridContactView";
            this.sysDataGridContactView.PagingSize = 0;
            this.sysDataGridContactView.ReadOnly = true;
            this.sysDataGridContactView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.sysDataGridContactView.RowHeadersVisible = false;
            this.sysDataGridContactView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.sysDataGridContactView.Size = new System.Drawing.Size(764, 616);
            this.sysDataGridContactView.TabIndex = 0;
            this.sysDataGridContactView.VirtualMode = true;
            this.sysDataGridContactView.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.sysDataGridContactView_CellMouseClick);
            this.sysDataGridContactView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.sysDataGridContactView_CellClick);
            this.sysDataGridContactView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.sysDataGridContactView_CellDoubleClick);
            this.sysDataGridContactView.Resize += new System.EventHandler(this.sysDataGridContactView_Resize);
            this.sysDataGridContactView.MouseEnter += new System.EventHandler(this.sysDataGridContactView_MouseEnter);
            // 
            // AttachmentImageList
            // 
            this.AttachmentImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("AttachmentImageList.ImageStream")));
            this.AttachmentImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.AttachmentImageList.Images.SetKeyName(0, "Attachment");
            this.AttachmentImageList.Images.SetKeyName(1, "Empty");
            // 
            // ContactListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tblListBase);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ContactListView";
            this.Size = new System.Drawing.Size(764, 616);
            this.tblListBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sysDataGridContactView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Constructor and Destructor
        /// <summary>
        /// Constructor
        /// </summary>
        public ContactListView()
        {
            // Label used in the log entry so failures in this constructor can be told apart from
            // the one taking a table.
            string METHOD_NAME = CLASS_NAME + "[default]";
            try
            {
                // Designer setup must run first, because Init adds columns and the header check
                // box to the grid it creates.
                InitializeComponent();
                // Starts with an empty table that has the contact schema, so the filtering in
                // Init's SetContactOfSelectedFolder call has columns to work with.
                m_objAllContactDT = DataStore.GetEmptyContactsFieldsDT();
                Init();
            }
            catch (Exception ex)
            {
                // Exceptions are logged and not rethrown, so a failed construction still returns a
                // control that may be only partly set up.
                MainUserControl.LogError(CLASS_NAME, METHOD_NAME, ex);
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="p_objContactDT">DataTable to init</param>
        public ContactListView(DataTable p_objContactDT)
        {
            string METHOD_NAME = CLASS_NAME + "[Datatable]";
            try
            {
                InitializeComponent();
                // The caller's table is stored as is, without the empty-table substitution that
                // the AllContactDataTable setter performs.
                m_objAllContactDT = p_objContactDT;
                Init();
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, METHOD_NAME, ex);
            }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Show the details of the double clicked contact in a dialog
        /// </summary>
        private void sysDataGridContactView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            string METHOD_NAME = "sysDataGridContactView_CellDoubleClick";
            object objContact = null;
            DetailContactControl objDetailContact = null;
            Dictionary<string, HighlightTokens[]> objHighlightTokens = null;
            try
            {
                // Column 0 is the check box column and row -1 is the header, so double-clicks
                // there open no dialog.
                if (e.ColumnIndex == 0 || e.RowIndex < 0)
                    return;
                if (OnFetchingContact != null)
                    objContact = OnFetchingContact(sysDataGridContactView.Rows[e.RowIndex].Cells["ContactID"].Value);
                if (objContact != null)
                {
                    objDetailContact = new DetailContactControl();
                    if (OnGetHightlightToken != null)
                    {
                        // Tokens are optional; without a subscriber, null is passed on to
                        // AssignValues.
                        objHighlightTokens = OnGetHightlightToken();
                    }
                    objDetailContact.AssignValues(objContact, objHighlightTokens);
                    // ShowDialog blocks until the user closes the dialog, and the dialog is
                    // disposed right after. An exception before this point skips the Dispose and
                    // is only logged.
                    objDetailContact.ShowDialog();
                    objDetailContact.Dispose();
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, METHOD_NAME, ex);
            }
            finally
            {
                objHighlightTokens = null;
            }
        }

        /// <summary>
        /// Give focus to the grid when the mouse enters it
        /// </summary>
        private void sysDataGridContactView_MouseEnter(object sender, EventArgs e)
        {
            string METHOD_NAME = "sysDataGridContactView_MouseEnter";
            try
            {
                // Moves keyboard focus to the grid as soon as the pointer enters it.
                sysDataGridContactView.Focus();
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, METHOD_NAME, ex);
            }
        }

        /// <summary>
        /// Check or uncheck all contacts when the Top CheckBox is changed by the user
        /// </summary>
        private void m_chkBox_CheckedChanged(object sender, EventArgs e)
        {
            string METHOD_NAME = "m_chkBox_CheckedChanged";
            try
            {
                Thread objCheckThread;
                // Runs only for changes made by the user. A change made by
                // CheckUncheckOnlyTopCkBox arrives with the flag set, and the else branch just
                // clears it.
                if (!m_bCheckTopCkBoxIndirectly)
                {
                    // The header box stays disabled while rows are updated, so a second click
                    // cannot start another pass. CheckAllCheckBox enables it again when it
                    // finishes.
                    EnableDisableTopCKBox(false);
                    if (m_SelectedContactDT != null && m_SelectedContactDT.Rows.Count > 0)
                    {
                        // The worker thread's first action is to Invoke CheckAllCheckBox back onto
                        // the UI thread, so the row loop itself runs on the UI thread.
                        objCheckThread = new Thread(new ThreadStart(CheckAllCheckBox));
                        objCheckThread.Start();
                    }
                }
                else
                {
                    m_bCheckTopCkBoxIndirectly = false;
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, METHOD_NAME, ex);
            }
        }

        /// <summary>
        /// Update the check state of the clicked contact or fetch the clicked contact
        /// </summary>
        private void sysDataGridContactView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            string METHOD_NAME = "sysDataGridContactView_CellClick";
            string strUniqueContactID = string.Empty;
            object objContact = null;
            DataRow[] objRows = null;
            try
            {
                if (e.RowIndex < 0)
                    return;
                // The grid is disabled while the click is handled, and the finally block enables
                // it again even when an exception is logged.
                EnableOrDisableGrid(false);
                if (e.ColumnIndex == 0)
                {
                    // Column 0 holds the row check box. Its new value is read from the grid cell
                    // and written into the all-folders row with the same UniqueContactID.
                    strUniqueContactID = Convert.ToString(sysDataGridContactView["UniqueContactID", e.RowIndex].Value);
                    // The ID is escaped so that a quote inside it cannot end the string literal in
                    // the filter expression.
                    objRows = m_objAllContactDT.Select("UniqueContactID= '" + EscapeFilterValue(strUniqueContactID) + "'");
                    // The folder copy is not updated here; only the matching row in the
                    // all-folders table is.
                    if (objRows.Length > 0)
                        objRows[0]["CheckBox"] = (bool)sysDataGridContactView["CheckBox", e.RowIndex].Value;
                    // Recomputes the header check box from the folder table. For example, clicking
                    // the last unchecked one of 5 rows checks the header without checking rows
                    // again.
                    CheckUncheckOnlyTopCkBox();
                }
                else
                {
                    if (OnFetchingContact != null)
                        objContact = OnFetchingContact(sysDataGridContactView.Rows[e.RowIndex].Cells["ContactID"].Value);
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, METHOD_NAME, ex);
            }
            finally
            {
                objContact = null;
                EnableOrDisableGrid(true);
            }
        }

        /// <summary>
        /// Select the row and show the context menu on right click
        /// </summary>
        private void sysDataGridContactView_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            string METHOD_NAME = "sysDataGridContactView_CellMouseClick";
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    // Right-clicking does not select a row by itself in a DataGridView, so the row
                    // under the cursor is selected first. Handlers and the menu then act on that
                    // row.
                    sysDataGridContactView.Rows[e.RowIndex].Selected = true;
                    if (e_OnMouseRightCLick != null)
                        e_OnMouseRightCLick();
                    if (Context_RightClick_Menu != null)
                    {
                        // Control.MousePosition is in screen coordinates, which is what
                        // ContextMenuStrip.Show(int, int) expects.
                        Context_RightClick_Menu.Show(Control.MousePosition.X, Control.MousePosition.Y);
                        Context_RightClick_Menu.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, METHOD_NAME, ex);
            }
        }

        private void sysDataGridContactView_Resize(object sender, EventArgs e)
        {
            // Grid resizing reapplies the fixed widths of the first two columns.
            ResizeGridColumn();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Create the grid columns, the Top CheckBox and the presenter
        /// </summary>
        private void Init()
        {
            string METHOD_NAME = "Init";
            try
            {
                // Columns must exist before AddCheckBox, which reads the header rectangle of
                // column 0 to place the header box.
                CreateColumnforGridView();
                m_chkBox = new CheckBox();
                // The handler is attached before the box is added to the grid. Every later Checked
                // change, by the user or by code, goes through m_chkBox_CheckedChanged.
                m_chkBox.CheckedChanged += new EventHandler(m_chkBox_CheckedChanged);
                AddCheckBox();
                // An empty string selects the string overload with no folder: it creates or clears
                // the folder table, binds it, and raises OnFetchingContact with null.
                SetContactOfSelectedFolder("");
                m_objPresent = new ContactPresenter();
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, METHOD_NAME, ex);
            }
        }

        /// <summary>
        /// Set the check state of all contacts of the selected folder to the Top CheckBox state
        /// </summary>
        [STAThread]
        private void CheckAllCheckBox()
        {
            // The worker thread starts this method, and it immediately calls itself again through
            // Invoke, so all table and grid work happens on the UI thread.
            string METHOD_NAME = "CheckAllCheckBox";
            string strUniqueContactID = string.Empty;
            DataRow[] objRows = null;
            int iRefreshCount = 0;
            try
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new UpdateUI(CheckAllCheckBox));
                    return;
                }
                // Writes the header box state into every row of the folder copy, then copies it to
                // the row with the same UniqueContactID in the all-folders table.
                for (int iLoop = 0; iLoop < m_SelectedContactDT.Rows.Count; iLoop++)
                {
                    m_SelectedContactDT.Rows[iLoop]["CheckBox"] = m_chkBox.Checked;
                    strUniqueContactID = Convert.ToString(m_SelectedContactDT.Rows[iLoop]["UniqueContactID"]);
                    objRows = m_objAllContactDT.Select("UniqueContactID= '" + EscapeFilterValue(strUniqueContactID) + "'");
                    if (objRows.Length > 0)
                        objRows[0]["CheckBox"] = (bool)m_SelectedContactDT.Rows[0]["CheckBox"];
                    // Refreshes the grid every 200 rows so a long list updates as it goes. For
                    // example, 450 rows give refreshes after rows 200 and 400, and the final
                    // refresh after the loop covers the rest.
                    iRefreshCount++;
                    if (iRefreshCount == 200)
                    {
                        RefreshDataGridView();
                        iRefreshCount = 0;
                    }
                }
                // Re-enables the header box that m_chkBox_CheckedChanged disabled before starting
                // this pass.
                EnableDisableTopCKBox(true);
                RefreshDataGridView();
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, METHOD_NAME, ex);
            }
            finally
            {
                // Cleared in every case, so a pass that fails does not leave the next user click
                // treated as a sync change.
                m_bCheckTopCkBoxIndirectly = false;
            }
        }

        /// <summary>
        /// Enable or disable the Top CheckBox
        /// </summary>
        /// <param name="p_bVal">boolean value to set</param>
        private void EnableDisableTopCKBox(object p_bVal)
        {
            string METHOD_NAME = "EnableDisableTopCKBox";
            bool bEnable = false;
            try
            {
                if (this.InvokeRequired)
                {
                    // Invoke waits until the UI thread has run the call, so the box state is
                    // already set when this returns.
                    this.Invoke(new UpdateUIWithParam(EnableDisableTopCKBox), p_bVal);
                }
                else
                {
                    bEnable = (bool)p_bVal;
                    m_chkBox.Enabled = bEnable;
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, METHOD_NAME, ex);
            }
        }

        /// <summary>
        /// Add the columns to the DataGridView
        /// </summary>
        [STAThread]
        private void CreateColumnforGridView()
        {
            // The log label is "AddColumnToGridView", which differs from the method name.
            string METHOD_NAME = "AddColumnToGridView";
            try
            {
                // Column order matters: CheckBox must be column 0 and IsAttachment column 1.
                // Handlers test ColumnIndex == 0, AddCheckBox uses column 0, and DeSerializeDT
                // puts IsAttachment back at ordinal 1.
                DataStore.AddColumnsToDataGridView("CheckBox", "", true, ColumnType.Checkbox, ref sysDataGridContactView);
                DataStore.AddColumnsToDataGridView("IsAttachment", "", true, ColumnType.Image, ref sysDataGridContactView);
                // HasAttachment, the three email addresses, FolderIDString, UniqueContactID and
                // ContactID are added hidden. Handlers read them by name and filters match on
                // them.
                DataStore.AddColumnsToDataGridView("HasAttachment", "", false, ColumnType.TextBox, ref sysDataGridContactView);
                DataStore.AddColumnsToDataGridView("FullName", ResourceFetcher.ContactGridColDispNames.FULLNAME, true, ColumnType.TextBox, ref sysDataGridContactView);
                DataStore.AddColumnsToDataGridView("Company", ResourceFetcher.ContactGridColDispNames.COMPANY, true, ColumnType.TextBox, ref sysDataGridContactView);
                DataStore.AddColumnsToDataGridView("Designation", "", false, ColumnType.TextBox, ref sysDataGridContactView);
                DataStore.AddColumnsToDataGridView("EmailAddress1", "", false, ColumnType.TextBox, ref sysDataGridContactView);
                DataStore.AddColumnsToDataGridView("EmailAddress2", "", false, ColumnType.TextBox, ref sysDataGridContactView);
                DataStore.AddColumnsToDataGridView("EmailAddress3", "", false, ColumnType.TextBox, ref sysDataGridContactView);
                DataStore.AddColumnsToDataGridView("BusinessPhone1", ResourceFetcher.ContactGridColDispNames.BUSINESSPHONE1, true, ColumnType.TextBox, ref sysDataGridContactView);
                DataStore.AddColumnsToDataGridView("HomePhone1", ResourceFetcher.ContactGridColDispNames.HOMEPHONE1, true, ColumnType.TextBox, ref sysDataGridContactView);
                DataStore.AddColumnsToDataGridView("MobilePhone1", ResourceFetcher.ContactGridColDispNames.MOBILEPHONE1, true, ColumnType.TextBox, ref sysDataGridContactView);
                DataStore.AddColumnsToDataGridView("FolderIDString", "", false, ColumnType.TextBox, ref sysDataGridContactView);
                DataStore.AddColumnsToDataGridView("UniqueContactID", "", false, ColumnType.TextBox, ref sysDataGridContactView);
                DataStore.AddColumnsToDataGridView("ContactID", "", false, ColumnType.TextBox, ref sysDataGridContactView);
                ResizeGridColumn();
                // Header index 1 is the IsAttachment column, which gets the attachment image
                // instead of text.
                DataStore.AddImageToDataGridViewColumnHeader(1, AttachmentImageList.Images["Attachment"], ref sysDataGridContactView);
                // Header text is kept on one line, replacing the wrap setting from the designer.
                sysDataGridContactView.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, METHOD_NAME, ex);
            }
        }

        /// <summary>
        /// Place the Top CheckBox into the header of the CheckBox column
        /// </summary>
        private void AddCheckBox()
        {
            try
            {
                // Row index -1 gives the header cell of column 0. The box is placed 5 px right of
                // and 2 px below its top-left corner.
                Rectangle objHeaderRect = sysDataGridContactView.GetCellDisplayRectangle(0, -1, true);
                m_chkBox.Size = new Size(18, 18);
                m_chkBox.BackColor = Color.Transparent;
                // Starts disabled; UpdateGrid enables it once the bound folder has at least one
                // row.
                m_chkBox.Enabled = false;
                m_chkBox.Location = new Point(objHeaderRect.Location.X + 5, objHeaderRect.Location.Y + 2);
                // Added to the grid's own controls so its position is relative to the grid and it
                // sits over the header.
                sysDataGridContactView.Controls.Add(m_chkBox);
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "addCheckBox", ex);
            }
        }

        /// <summary>
        /// Set the fixed widths of the CheckBox and attachment columns
        /// </summary>
        private void ResizeGridColumn()
        {
            string METHOD_NAME = "ResizeGridColumn";
            try
            {
                // A missing column makes the indexer return null and throw. The exception is
                // logged, and the remaining width settings are skipped.
                sysDataGridContactView.Columns["CheckBox"].Width = CheckBoxColumnWidth;
                sysDataGridContactView.Columns["IsAttachment"].Width = AttachImgColumnWidth;
                sysDataGridContactView.Columns["CheckBox"].Resizable = DataGridViewTriState.False;
                sysDataGridContactView.Columns["IsAttachment"].Resizable = DataGridViewTriState.False;
                // Header borders are turned off here on every call, replacing the Single style set
                // in the designer.
                sysDataGridContactView.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, METHOD_NAME, ex);
            }
        }

        /// <summary>
        /// Escape a value for use inside a quoted DataTable filter expression
        /// </summary>
        private static string EscapeFilterValue(string p_strValue)
        {
            // Doubles each single quote so the value can sit inside a quoted DataTable filter. For
            // example, O'Neil becomes O''Neil, and null becomes an empty string.
            return p_strValue == null ? string.Empty : p_strValue.Replace("'", "''");
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Add a contact row to the contact DataTable
        /// </summary>
        /// <param name="p_objContact">Contact to add</param>
        /// <returns>the added row</returns>
        public DataRow AddContact(ContactItem p_objContact)
        {
            string METHOD_NAME = "AddContact";
            DataRow objRow = null;
            try
            {
                // New rows go into the current folder table bound to the grid, not into the
                // all-folders table.
                objRow = ContactDataTable.NewRow();
                // The presenter fills the row's fields from the contact and uses the image list
                // for the attachment column.
                m_objPresent.GetContactRow(p_objContact, ref objRow, AttachmentImageList);
                ContactDataTable.Rows.Add(objRow);
                // Image cells with no value are drawn empty.
                SetDefaultCellStyle();
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, METHOD_NAME, ex);
            }
            // Returns null if NewRow failed. If a later step failed, it returns the row even when
            // it was not added.
            return objRow;
        }

        /// <summary>
        /// Get the ImageList holding the attachment images
        /// </summary>
        public ImageList GetAttachImageList()
        {
            string METHOD_NAME = "GetAttachImageList";
            ImageList objImageList = null;
            try
            {
                // Returns the control's own image list, not a copy; changes made by a caller
                // affect this grid.
                objImageList = AttachmentImageList;
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, METHOD_NAME, ex);
            }
            return objImageList;
        }

        /// <summary>
        /// Insert a contact row into the contact DataTable at the given position
        /// </summary>
        /// <param name="p_objContact">Contact to add</param>
        /// <param name="RowPosition">position of the new row</param>
        /// <returns>the added row</returns>
        public DataRow AddContact(ContactItem p_objContact, int RowPosition)
        {
            string METHOD_NAME = "AddContact";
            DataRow objRow = null;
            try
            {
                objRow = ContactDataTable.NewRow();
                m_objPresent.GetContactRow(p_objContact, ref objRow, AttachmentImageList);
                // InsertAt places the row at RowPosition. A position past the current count
                // appends the row at the end.
                ContactDataTable.Rows.InsertAt(objRow, RowPosition);
                SetDefaultCellStyle();
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, METHOD_NAME, ex);
            }
            return objRow;
        }

        /// <summary>
        /// Add a column to the grid if it is not present yet
        /// </summary>
        public void AddExtraColumn(string Name, string Text, bool Visibility, ColumnType Column_Type)
        {
            string METHOD_NAME = "AddExtraColumn";
            try
            {
                // The name is checked first, so calling this again with the same name changes
                // nothing.
                if (sysDataGridContactView != null && !sysDataGridContactView.Columns.Contains(Name))
                {
                    DataStore.AddColumnsToDataGridView(Name, Text, Visibility, Column_Type, ref sysDataGridContactView);
                    // Binds the folder table again so the virtual grid picks up the new column.
                    sysDataGridContactView.SetVirtualDataSource(m_SelectedContactDT);
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, METHOD_NAME, ex);
            }
        }

        /// <summary>
        /// Get the selected contact's DT for selected folder
        /// </summary>
        /// <param name="p_IsCurrentFolder">flag ifr true for selected folder </param>
        /// <returns>DataTable of Selected Contacts</returns>
        [STAThread]
        public DataTable GetSelectedContactDT(bool p_IsCurrentFolder)
        {
            string METHOD_NAME = "GetSelectedContactList";
            DataTable p_objRetDT = null;
            DataView p_objView = null;
            try
            {
                // True reads the current folder table; false reads the all-folders table.
                if (p_IsCurrentFolder)
                {
                    p_objView = m_SelectedContactDT.DefaultView;
                }
                else
                {
                    p_objView = m_objAllContactDT.DefaultView;
                }
                // The filter is set on the table's shared DefaultView and remains there after this
                // call. SetContactOfSelectedFolder sets its own filter each time.
                p_objView.RowFilter = "CheckBox= true";
                // ToTable returns a new table with only the checked rows. Edits to it do not reach
                // either source table.
                p_objRetDT = p_objView.ToTable();

            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, METHOD_NAME, ex);
            }
            // Null is returned only when an exception was logged.
            return p_objRetDT;
        }

        /// <summary>
        /// Get Selected contactArrayList all folders
        /// </summary>
        /// <param name="p_IsCurrentFolder">flag if selected acress all folders</param>
        /// <returns>selected ContactList (All Folders)</returns>
        [STAThread]
        public ArrayList GetSelectedContactArrayList(bool p_IsCurrentFolder)
        {
            string METHOD_NAME = "GetSelectedContactList";
            ArrayList p_objRetCts = null;
            DataRow[] p_objRows = null;
            try
            {
                // Same choice of table as GetSelectedContactDT, but it returns the ContactID
                // objects instead of rows.
                if (p_IsCurrentFolder)
                {
                    p_objRows = m_SelectedContactDT.Select("CheckBox= true");
                }
                else
                {
                    p_objRows = m_objAllContactDT.Select("CheckBox= true");
                }

                // When no row is checked the result is null, not an empty list.
                if (p_objRows.Length > 0)
                {
                    p_objRetCts = new ArrayList();
                    foreach (DataRow draAddCts in p_objRows)
                    {
                        try
                        {
                            // A ContactID cell that fails the cast is logged and skipped, and the
                            // loop continues with the next row.
                            p_objRetCts.Add((ContactID)draAddCts["ContactID"]);
                        }
                        catch (Exception ex)
                        {
                            MainUserControl.LogError(CLASS_NAME, METHOD_NAME + "[For Loop]", ex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, METHOD_NAME, ex);
            }
            finally
            {
                p_objRows = null;
            }
            return p_objRetCts;
        }

        /// <summary>
        /// Get Selected contactArrayList seleted folderwise
        /// </summary>
        /// <returns>selected ContactList (Seleted Folders)</returns>
        [STAThread]
        public ArrayList GetSelectedContactsFolderWise()
        {
            string METHOD_NAME = "GetSelectedContactsFolderWise";
            ArrayList p_objRetCts = null;
            DataRow[] p_objRows = null;
            try
            {
                // Always reads the current folder table; this is GetSelectedContactArrayList with
                // true.
                p_objRows = m_SelectedContactDT.Select("CheckBox= true");

                // Null when nothing in the folder is checked.
                if (p_objRows.Length > 0)
                {
                    p_objRetCts = new ArrayList();
                    foreach (DataRow draAddCts in p_objRows)
                    {
                        try
                        {
                            p_objRetCts.Add((ContactID)draAddCts["ContactID"]);
                        }
                        catch (Exception ex)
                        {
                            MainUserControl.LogError(CLASS_NAME, METHOD_NAME + "[For Loop]", ex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, METHOD_NAME, ex);
            }
            finally
            {
                p_objRows = null;
            }
            return p_objRetCts;
        }


        /// <summary>
        /// Serialize the DataTable and get the DataTable as a form of Stream By FileStream
        /// </summary>
        /// <param name="p_objFileStrm">FileStream of Reference</param>
        /// <param name="p_objBinFormatter">BinaryFormatter as a Reference</param>
        public void SerializeDT(ref FileStream p_objFileStrm, ref BinaryFormatter p_objBinFormatter)
        {
            string METHOD_NAME = "SerializeDT";
            DataTable Serialize_DT = null;
            try
            {
                // With a null formatter nothing is written.
                if (p_objBinFormatter != null)
                {
                    // The copy is trimmed so the bound table keeps its image column.
                    Serialize_DT = ContactDataTable.Copy();
                    // The stream carries HasAttachment but no images. DeSerializeDT rebuilds
                    // IsAttachment from that flag.
                    Serialize_DT.Columns.Remove("IsAttachment");
                    p_objBinFormatter.Serialize(p_objFileStrm, Serialize_DT);
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, METHOD_NAME, ex);
            }
        }

        /// <summary>
        /// Deserialize the DataTable stream and get the DataTable By FileStream
        /// </summary>
        /// <param name="p_objFileStrm">FileStream of Reference</param>
        /// <param name="p_objBinFormatter">BinaryFormatter as a Reference</param>
        public void DeSerializeDT(ref FileStream p_objFileStrm, ref BinaryFormatter p_objBinFormatter)
        {
            string METHOD_NAME = "DeSerializeDT";
            DataTable De_DT = null;
            try
            {
                // With a null formatter the stream is not read and the table is left unchanged.
                if (p_objBinFormatter != null)
                {
                    De_DT = (DataTable)p_objBinFormatter.Deserialize(p_objFileStrm);
                    if (De_DT != null)
                    {
                        // The image column is added back at ordinal 1, where the grid expects
                        // IsAttachment, directly after CheckBox.
                        De_DT.Columns.Add("IsAttachment", typeof(Image)).SetOrdinal(1);
                        for (int iLoop = 0; iLoop < De_DT.Rows.Count; iLoop++)
                        {
                            // A true HasAttachment gets the "Attachment" image; anything else gets
                            // "Empty". A null cell here makes Convert throw, and the error is
                            // logged with the table left as it was.
                            if (Convert.ToBoolean(De_DT.Rows[iLoop]["HasAttachment"]))
                                De_DT.Rows[iLoop]["IsAttachment"] = AttachmentImageList.Images["Attachment"];
                            else
                                De_DT.Rows[iLoop]["IsAttachment"] = AttachmentImageList.Images["Empty"];
                        }
                        //Assign DeSerialized DataTable to the original DataTable
                        ContactDataTable = De_DT.Copy();
                    }
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, METHOD_NAME, ex);
            }
            finally
            {
                De_DT = null;
            }
        }

        /// <summary>
        /// Update virtual DataGrid wiht any changes made
        /// </summary>
        public void UpdateGrid()
        {
            string METHOD_NAME = "UpdateGrid";
            try
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new UpdateUI(UpdateGrid));
                }
                else
                {
                    // The grid reloads from its virtual source before its row count is read for
                    // the header box.
                    sysDataGridContactView.UpdateSysGridView();
                    // The header box can be used only when the grid has at least one row.
                    if (sysDataGridContactView.RowCount > 0)
                        m_chkBox.Enabled = true;
                    else
                        m_chkBox.Enabled = false;
                }

            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, METHOD_NAME, ex);
            }
        }

        /// <summary>
        /// Refresh the virtual DataGridView
        /// </summary>
        [STAThread]
        public void RefreshDataGridView()
        {
            string METHOD_NAME = "RefreshDataGridView";
            try
            {
                if (this.InvokeRequired)
                {
                    // Invoke is synchronous, so a worker thread calling this waits until the grid
                    // has repainted.
                    this.Invoke(new UpdateUI(RefreshDataGridView));
                }
                else
                {
                    sysDataGridContactView.Refresh();
                    // A refresh can let the Fill mode resize columns, so the fixed widths are
                    // applied again.
                    ResizeGridColumn();
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, METHOD_NAME, ex);
            }
        }

        /// <summary>
        /// Change the language of Text of Header of the datagridview column
        /// </summary>
        /// <param name="p_strLanguage"></param>
        public void ChangeLanguage(object p_strLanguage)
        {
            string METHOD_NAME = "ChangeLanguage";
            try
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new UpdateUIWithParam(ChangeLanguage), p_strLanguage);
                }
                else
                {
                    //Set Language Type as a Static member for all the instances into ResourceMapper Class
                    ResourceMapper.SelectedLanguage = Convert.ToString(p_strLanguage);

                    // Headers are read again from ResourceFetcher after the language change. The
                    // check box and attachment columns have no text and are not touched.
                    sysDataGridContactView.Columns["FullName"].HeaderText = ResourceFetcher.ContactGridColDispNames.FULLNAME;
                    sysDataGridContactView.Columns["Designation"].HeaderText = ResourceFetcher.ContactGridColDispNames.DESIGNATION;
                    sysDataGridContactView.Columns["EmailAddress1"].HeaderText = ResourceFetcher.ContactGridColDispNames.EMAILADDRESS1;
                    sysDataGridContactView.Columns["EmailAddress2"].HeaderText = ResourceFetcher.ContactGridColDispNames.EMAILADDRESS2;
                    sysDataGridContactView.Columns["EmailAddress3"].HeaderText = ResourceFetcher.ContactGridColDispNames.EMAILADDRESS3;
                    sysDataGridContactView.Columns["HomePhone1"].HeaderText = ResourceFetcher.ContactGridColDispNames.HOMEPHONE1;
                    sysDataGridContactView.Columns["MobilePhone1"].HeaderText = ResourceFetcher.ContactGridColDispNames.MOBILEPHONE1;
                    sysDataGridContactView.Columns["BusinessPhone1"].HeaderText = ResourceFetcher.ContactGridColDispNames.BUSINESSPHONE1;
                    sysDataGridContactView.Columns["Company"].HeaderText = ResourceFetcher.ContactGridColDispNames.COMPANY;
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, METHOD_NAME, ex);
            }
        }

        /// <summary>
        /// Set the Contact list for the selected folder and by default open first Contact both in the List and the Details form
        /// </summary>
        /// <param name="p_objFolderID">Selected Folder ID</param>
        /// <returns>selected contactList count</returns>
        public int SetContactOfSelectedFolder(FolderID p_objFolderID)
        {
            string METHOD_NAME = "SetContactOfSelectedFolder";
            string strUniqueFolderID = string.Empty;
            int iRecCount = 0;
            try
            {
                // A null folder does nothing and returns 0, unlike the string overload, which
                // clears the list for an empty ID.
                if (p_objFolderID != null)
                {
                    // The folder's unique ID string is compared with each row's FolderIDString in
                    // the string overload.
                    strUniqueFolderID = p_objFolderID.GetUniqueFolderID();
                    iRecCount = SetContactOfSelectedFolder(strUniqueFolderID);
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, METHOD_NAME, ex);
            }
            return iRecCount;
        }

        /// <summary>
        /// Set the List of Contact based on the Folder Selection
        /// </summary>
        /// <param name="p_StrUniqFolderID">Folder ID</param>
        /// <returns>number of Contact for the folder</returns>
        public int SetContactOfSelectedFolder(string p_StrUniqFolderID)
        {
            string METHOD_NAME = "SetContactOfSelectedFolder";
            string strUniqueFolderID = string.Empty;
            DataView SelectedContactDV = null;

            try
            {
                if (!string.IsNullOrEmpty(p_StrUniqFolderID))
                {
                    // The filter goes on the all-folders table's DefaultView, replacing any filter
                    // left there by GetSelectedContactDT.
                    SelectedContactDV = m_objAllContactDT.DefaultView;
                    SelectedContactDV.RowFilter = "FolderIDString= '" + EscapeFilterValue(p_StrUniqFolderID) + "'";
                    // ToTable copies the rows and their CheckBox values, so check marks from
                    // earlier visits to this folder carry over.
                    m_SelectedContactDT = SelectedContactDV.ToTable();
                }
                else
                {
                    // With no folder ID, the existing folder table is emptied in place so the grid
                    // stays bound to the same table; it is created only the first time.
                    if (m_SelectedContactDT != null)
                    {
                        m_SelectedContactDT.Rows.Clear();
                    }
                    else
                    {
                        m_SelectedContactDT = DataStore.GetEmptyContactsFieldsDT();
                    }
                }
                // Binding comes first. The steps that follow read the new table or the grid's row
                // count.
                sysDataGridContactView.SetVirtualDataSource(m_SelectedContactDT);
                // Enables or disables the header box for the new row count.
                UpdateGrid();
                //Check or Uncheck Top CheckBox
                CheckUncheckOnlyTopCkBox();
                //Refresh DataGridView
                RefreshDataGridView();
                // to make the selected gridview row persistent after changing the contactlist
                if (sysDataGridContactView.RowCount > 0)
                {
                    // The first row is selected and passed to the host, so a detail view follows
                    // the folder change.
                    sysDataGridContactView.Rows[0].Selected = true;
                    if (OnFetchingContact != null)
                        OnFetchingContact(sysDataGridContactView.SelectedRows[0].Cells["ContactID"].Value);
                }
                else
                {
                    // if the grid view row count is 0 then an empty object would be passed through the delegate
                    if (OnFetchingContact != null)
                        OnFetchingContact(null);
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, METHOD_NAME, ex);
            }
            // Returns the row count of the folder table, which is 0 after an empty-ID call.
            return m_SelectedContactDT.Rows.Count;
        }

        /// <summary>
        /// Get the DataRow of the currently selected contact
        /// </summary>
        /// <returns>selected DataRow or null</returns>
        public DataRow Get_Current_Selected_Row()
        {
            string METHOD_NAME = "Get_Current_Selected_Row";
            DataRow objSelectedRow = null;
            try
            {
                // Reads the first selected grid row. When nothing is selected the indexer throws,
                // the error is logged, and null is returned.
                DataGridViewCellCollection objCells = sysDataGridContactView.SelectedRows[0].Cells;
                string strUniqueContactID = (string)objCells["UniqueContactID"].Value;
                // The row comes from the grid's cache source and not from m_SelectedContactDT, so
                // it is whatever row the grid holds for that ID.
                DataRow[] objRows = sysDataGridContactView.m_dtCacheSource.Select("UniqueContactID= '" + EscapeFilterValue(strUniqueContactID) + "'");
                if (objRows.Length > 0)
                    objSelectedRow = objRows[0];
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, METHOD_NAME, ex);
            }
            return objSelectedRow;
        }

        /// <summary>
        /// Delete the rows of the given contacts from the contact DataTable
        /// </summary>
        /// <param name="p_objIDs">IDs of the contacts to remove</param>
        /// <returns>rows found for the last contact</returns>
        [STAThread]
        public DataRow[] Remove_Selected_Rows_FromDT(ContactID[] p_objIDs)
        {
            string METHOD_NAME = "Remove_Selected_Rows_FromDT";
            string strUniqueID = string.Empty;
            DataRow[] objRows = null;
            try
            {
                // For each ID, the all-folders row is marked deleted and every matching folder row
                // is removed outright.
                foreach (ContactID objID in p_objIDs)
                {
                    strUniqueID = objID.GetUniqueID();
                    objRows = m_objAllContactDT.Select("UniqueContactID = '" + EscapeFilterValue(strUniqueID) + "'");
                    if (objRows.Length > 0)
                        objRows[0].Delete();
                    foreach (DataRow objSelRow in m_SelectedContactDT.Select("UniqueContactID = '" + EscapeFilterValue(strUniqueID) + "'"))
                        m_SelectedContactDT.Rows.Remove(objSelRow);
                }
                // The grid reloads once after all IDs are handled, not once per ID.
                UpdateGrid();
                RefreshDataGridView();
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, METHOD_NAME, ex);
            }
            // Returns the all-folders lookup for the last ID processed, which may be an empty
            // array. Null is returned when no ID was processed.
            return objRows;
        }

        /// <summary>
        /// Remove all rows from the contact DataTable
        /// </summary>
        [STAThread]
        public void Remove_All_Rows_FromDT()
        {
            string METHOD_NAME = "Remove_All_Rows_FromDT";
            try
            {
                // Only the all-folders table is emptied. The folder table bound to the grid is a
                // separate copy and keeps its rows until SetContactOfSelectedFolder runs again.
                m_objAllContactDT.Rows.Clear();
                UpdateGrid();
                RefreshDataGridView();
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, METHOD_NAME, ex);
            }
        }

        /// <summary>
        /// Check Uncheck the Top CheckBox acccording to Selection
        /// </summary>
        public void CheckUncheckOnlyTopCkBox()
        {
            string METHOD_NAME = "CheckUncheckOnlyTopCkBox";
            try
            {
                //Check if All Checkbox are Selected
                //Part - I
                if (m_SelectedContactDT.Rows.Count > 0 && (m_SelectedContactDT.Select("CheckBox= true").Length == m_SelectedContactDT.Rows.Count))
                {
                    //If Top CheckBox is already Selected 
                    //then no need to check again
                    if (m_chkBox.Checked)
                        return;
                    // The flag is set only when Checked will actually change. Setting Checked to
                    // the value it already has raises no CheckedChanged, so the flag would
                    // otherwise stay set and swallow the user's next click.
                    m_bCheckTopCkBoxIndirectly = true;
                    m_chkBox.Checked = true;
                }
                else
                {

                    //Not all Checkbox are Selected
                    //Part - II
                    if (!(m_chkBox.Checked))
                        return;
                    m_bCheckTopCkBoxIndirectly = true;
                    m_chkBox.Checked = false;
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, METHOD_NAME, ex);
            }
        }

        /// <summary>
        /// Raise the fetching event for the currently selected contact
        /// </summary>
        public void RaiseSelectedContact()
        {
            string METHOD_NAME = "RaiseSelectedContact";
            try
            {
                // Same notification as the end of SetContactOfSelectedFolder, but without changing
                // the selection.
                if (sysDataGridContactView.RowCount > 0)
                {
                    if (OnFetchingContact != null)
                        OnFetchingContact(sysDataGridContactView.SelectedRows[0].Cells["ContactID"].Value);
                }
                else
                {
                    // if the grid view row count is 0 then an empty object would be passed through the delegate
                    if (OnFetchingContact != null)
                        OnFetchingContact(null);
                }

            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, METHOD_NAME, ex);
            }
        }

        /// <summary>
        /// To Enabled or Disable the Grid
        /// </summary>
        /// <param name="Enable">boolean as a Enabled Instance Variable</param>
        private void EnableOrDisableGrid(bool Enable)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    // Sent through Invoke so callers on any thread can toggle the grid.
                    this.Invoke(new EnableOrDisableGridDelegate(EnableOrDisableGrid), Enable);
                }
                else
                {
                    sysDataGridContactView.Enabled = Enable;
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "EnableOrDisableGrid", ex);
            }
        }

        #region Set Cell Style Method

        /// <summary>
        /// SetDefaultCellStyle resets the null value of the attachment image column's cell style
        /// </summary>
        private void SetDefaultCellStyle()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    // Sent through Invoke, because AddContact can run off the UI thread.
                    this.Invoke(new SetCellStyle(SetDefaultCellStyle));
                }
                else
                {
                    // A null NullValue makes image cells without a value draw nothing, where
                    // DataGridViewImageColumn otherwise shows its default placeholder image.
                    if ((DataGridViewImageColumn)sysDataGridContactView.Columns["IsAttachment"] != null)
                        ((DataGridViewImageColumn)sysDataGridContactView.Columns["IsAttachment"]).DefaultCellStyle.NullValue = null;
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "SetDefaultCellStyle", ex);
            }
        }
        /// <summary>
        /// Delegate matching SetDefaultCellStyle, used only for its Invoke call.
        /// </summary>
        delegate void SetCellStyle();
        #endregion

        #endregion
    }
}

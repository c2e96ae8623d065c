/*
 * Shows a list of contacts in a virtual-mode SysDataGridView whose columns are built from a
 * DataTable schema, under a title panel, with an optional tri-state header check box for the
 * 'Select All' column. Callers on any thread push data through AssignDataTable,
 * UpdateContactsViewUserCtrl and the clear methods, which re-invoke themselves on the grid's UI
 * thread. The header box and each row's 'Select All' value in the grid's m_dtCacheSource are kept
 * in step: changing the header writes every row, while row clicks and row adds recompute the
 * header as Checked, Unchecked or Indeterminate. The one-shot flag ProcessChkedChange lets code
 * change the header state without triggering that bulk write.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GalneVan.Tools.SysMVPCommon;
using GalneVan.Tools.SysDataGridView;


namespace GalneVan.Widgets.BriroNex
{
    /// <summary>
    /// The header check box m_CkBox exists only after Load, and only when the 'Select All' column
    /// is visible, so every use of it sits inside a try block that logs or swallows the failure.
    /// </summary>
    public class ContactsViewUserControl : MVPUserControlView
    {
        #region Class Constants
        /// <summary>
        /// Used as the class name in every error log entry and as the control's Name.
        /// </summary>
        private const string CLASS_NAME = "ContactsViewUserControl";
        #endregion

        #region Public Events
        /// <summary>
        /// Raised with a row's 'Tag' cell value when a row is clicked, when row 0 is added, or when
        /// a column header is clicked.
        /// </summary>
        public delegate void GetContactObject(object p_ContactObj);
        public event GetContactObject eGetContactObject = null;

        /// <summary>
        /// Raised with the new header state when the user clicks the box or when a row click moves
        /// the header between states.
        /// </summary>
        public delegate void del_TopCkBoxChecked(bool p_Checked);
        public event del_TopCkBoxChecked evt_TopCkBoxChecked = null;

        #endregion

        #region Class Data Members

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Select-all value kept for rows added later: a single added row takes it into its 'Select
        /// All' value, and a batch add uses it to choose the header state.
        /// </summary>
        private bool CKBoxValue = false;

        /// <summary>
        /// One-shot suppression flag: when false, the next CheckStateChanged only resets it to true
        /// and skips writing every row's 'Select All' value.
        /// </summary>
        private bool ProcessChkedChange = true;

        /// <summary>
        /// Schema table from the column-building constructor; grid column indexes match its column
        /// indexes, which CellPainting relies on. It is disposed with this control.
        /// </summary>
        private DataTable m_DataTable = null;
        #endregion

        #region Class Data Structures
        /// <summary>
        /// Delegates used to re-invoke the public methods on the grid's UI thread.
        /// </summary>
        private delegate void m_AssignDataTable(DataTable p_Dt);
        private delegate void m_Refresh();
        private delegate void m_Clear();
        #endregion

        #region Constructor
        /// <summary>
        /// Builds only the designer layout with no columns, and m_DataTable stays null.
        /// </summary>
        public ContactsViewUserControl()
        {
            InitializeComponent();
        }
        #endregion Constructor

        #region Public Methods
        /// <summary>
        /// Creates one grid column per DataTable column, in the same order, so grid and table
        /// column indexes agree.
        /// </summary>
        public ContactsViewUserControl(DataTable p_ColsDataTable)
        {
            InitializeComponent();
            m_DataTable = p_ColsDataTable;

            DataGridViewColumn dColumn = null;

            foreach (DataColumn dc in p_ColsDataTable.Columns)
            {
                // The column kind follows the data type: bool gives a check box column, Image or
                // Bitmap an image column, and anything else a text box column.
                if (dc.DataType == typeof(bool))
                    dColumn = new DataGridViewCheckBoxColumn();
                else
                    if (dc.DataType == typeof(Image) || dc.DataType == typeof(Bitmap))
                    {
                        dColumn = new DataGridViewImageColumn();
                        // A null NullValue makes an empty image cell show nothing instead of the
                        // image column's default placeholder.
                        dColumn.DefaultCellStyle.NullValue = null;
                    }
                    else
                        dColumn = new DataGridViewTextBoxColumn();

                // The 'Select All' column and Bitmap columns become fixed, non-resizable, centred
                // 20-pixel columns with blank header text. A Bitmap column's header picture is
                // drawn in CellPainting, while Image-typed columns that are not Bitmap keep the
                // normal layout.
                if (dc.ColumnName == "Select All" || dc.DataType == typeof(Bitmap))
                {
                    dColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    dColumn.Name = dc.ColumnName;
                    dColumn.HeaderText = "";
                    dColumn.Width = 20;
                    dColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dColumn.Resizable = DataGridViewTriState.False;
                }
                else
                    dColumn.Name = dc.ColumnName;

                // Convert.ToBoolean returns false for a missing property, so a column is hidden
                // only when its 'Hidden' extended property converts to true.
                if (Convert.ToBoolean(dc.ExtendedProperties["Hidden"]))
                {
                    dColumn.Visible = false;
                }

                sysDataGridViewContacts.Columns.Add(dColumn);
            }



        }

        public void AssignDataTable(DataTable p_DataTable)
        {
            try
            {
                // Invoke blocks until the UI-thread call finishes, and the return keeps this call
                // from touching the grid off its thread.
                if (sysDataGridViewContacts.InvokeRequired)
                {
                    sysDataGridViewContacts.Invoke(new m_AssignDataTable(AssignDataTable), p_DataTable);
                    return;
                }

                sysDataGridViewContacts.SetVirtualDataSource(p_DataTable);
                // The box is enabled only for a non-null table and only if Load created it;
                // otherwise it stays disabled as set by Load or the clear methods.
                if(p_DataTable!=null && m_CkBox!=null)
                    m_CkBox.Enabled = true;
            }
            catch (Exception Exp)
            {
                MainUserControl.LogError(CLASS_NAME, "AssignDataTable", Exp);
            }
        }

        /// <summary>
        /// Redraws the grid from its current source on the UI thread; its errors are logged under
        /// the name 'Refresh'.
        /// </summary>
        public void UpdateContactsViewUserCtrl()
        {
            try
            {
                if (sysDataGridViewContacts.InvokeRequired)
                {
                    sysDataGridViewContacts.Invoke(new m_Refresh(UpdateContactsViewUserCtrl));
                    return;
                }


                sysDataGridViewContacts.UpdateSysGridView();
            }
            catch (Exception Exp)
            {
                MainUserControl.LogError(CLASS_NAME, "Refresh", Exp);
            }
        }

        /// <summary>
        /// Stores the value and sets the header box. If the state actually changes and
        /// ProcessChkedChange is true, the resulting CheckStateChanged writes the value into every
        /// cached row.
        /// </summary>
        public void CheckCkBox(bool p_Check)
        {
            try
            {
                CKBoxValue = p_Check;
                m_CkBox.CheckState = p_Check ? CheckState.Checked : CheckState.Unchecked;

            }
            catch (Exception Exp)
            {
                MainUserControl.LogError(CLASS_NAME, "CheckCkBox", Exp);
            }
        }

        /// <summary>
        /// UseMnemonic is off on the label, so an ampersand in the name is shown as typed.
        /// </summary>
        public void UpdateCurrentFolderName(string p_folderName)
        {
            try
            {
                label_SectionName.Text = p_folderName;
            }
            catch (Exception Exp)
            {
                MainUserControl.LogError(CLASS_NAME, "UpdateCurrentFolderName", Exp);
            }
        }

        /// <summary>
        /// Removes the grid rows, also clears the grid's cache through ClearSysGridView, and then
        /// disables the header box. Its errors are logged under the name ClearContactsViewUserCtrl.
        /// </summary>
        public void ClearCatchedGridValue()
        {
            try
            {
                if (sysDataGridViewContacts.InvokeRequired)
                {
                    sysDataGridViewContacts.Invoke(new m_Clear(ClearCatchedGridValue));
                    return;
                }

                sysDataGridViewContacts.Rows.Clear();
                sysDataGridViewContacts.ClearSysGridView();
                if (m_CkBox != null)
                    m_CkBox.Enabled = false;
            }
            catch (Exception Exp)
            {
                MainUserControl.LogError(CLASS_NAME, "ClearContactsViewUserCtrl", Exp);
            }

        }

        /// <summary>
        /// Same as ClearCatchedGridValue but without ClearSysGridView, so the grid's cache is left
        /// in place.
        /// </summary>
        public void ClearContactsViewUserCtrl()
        {
            try
            {
                if (sysDataGridViewContacts.InvokeRequired)
                {
                    sysDataGridViewContacts.Invoke(new m_Clear(ClearContactsViewUserCtrl));
                    return;
                }

                sysDataGridViewContacts.Rows.Clear();
                
                if (m_CkBox != null)
                    m_CkBox.Enabled = false;
            }
            catch (Exception Exp)
            {
                MainUserControl.LogError(CLASS_NAME, "ClearContactsViewUserCtrl", Exp);
            }

        }

        /// <summary>
        /// Stores the value without touching the header box, so no rows are rewritten now; the
        /// value takes effect when rows are next added.
        /// </summary>
        public void StoreCkBoxValue(bool p_Check)
        {
            try
            {
                CKBoxValue = p_Check;
            }
            catch (Exception Exp)
            {
                MainUserControl.LogError(CLASS_NAME, "CheckCkBox", Exp);
            }
        }

        #endregion

        #region Private  Methods 
        private void sysDataGridViewContacts_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            try
            {
                // Header clicks arrive with RowIndex -1 and are ignored. Any other cell reports
                // its row's 'Tag' value, whichever column was clicked.
                if (e.RowIndex == -1)
                    return;

                object Cidx = sysDataGridViewContacts.Rows[e.RowIndex].Cells["Tag"].Value;
                //// Invoke the delegate
                eGetContactObject(Cidx);
            }
            catch (Exception Exp)
            {
                MainUserControl.LogError(CLASS_NAME, "sysDataGridViewContacts_CellClick", Exp);
            }
        }

        private void ContactsViewUserControl_Load(object sender, EventArgs e)
        {
            try
            {
                // Without a visible 'Select All' column no header box is made, and m_CkBox stays
                // null.
                if (!sysDataGridViewContacts.Columns["Select All"].Visible)
                    return;

                m_CkBox = new CheckBox();
                // This is the header cell of column 0, so the box lines up with 'Select All' only
                // when that is the first column.
                Rectangle r = sysDataGridViewContacts.GetCellDisplayRectangle(0, -1, true);
                m_CkBox.Size = new Size(16, 16);

                // Centres the 16-pixel box in that cell, shifted one pixel right: for a 20-wide,
                // 18-high header, x = 10 - 8 + 1 = 3 and y = 9 - 8 = 1.
                System.Drawing.Point p = new Point(r.Width / 2 - m_CkBox.Width / 2 + 1, r.Height / 2 - m_CkBox.Height / 2);
                m_CkBox.Location = p;
                m_CkBox.BackColor = Color.Transparent;
                m_CkBox.CheckStateChanged += new EventHandler(m_CkBox_CheckedChanged);
                m_CkBox.MouseClick += new MouseEventHandler(m_CkBox_MouseClick);
                // The box is added to the grid's own controls, so its location is relative to the
                // grid.
                sysDataGridViewContacts.Controls.Add(m_CkBox);
                m_CkBox.Enabled = false;
            }
            catch (Exception Exp)
            {
                MainUserControl.LogError(CLASS_NAME, "ContactsViewUserControl_Load", Exp);
            }
        }

        /// <summary>
        /// User click on the header box: an Indeterminate state is forced to Unchecked, and then
        /// the box's Checked value is reported if a handler is attached.
        /// </summary>
        void m_CkBox_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (m_CkBox.CheckState == CheckState.Indeterminate)
                    m_CkBox.CheckState = CheckState.Unchecked;

                if (null != evt_TopCkBoxChecked)
                    evt_TopCkBoxChecked(m_CkBox.Checked);
            }
            catch (Exception Exp)
            {
                MainUserControl.LogError(CLASS_NAME, "m_CkBox_MouseClick", Exp);
            }
        }

        /// <summary>
        /// Handles every CheckStateChanged of the header box, whether it comes from the user or
        /// from code. Checked writes true into every cached row; Unchecked or Indeterminate writes
        /// false. The grid is then redrawn.
        /// </summary>
        void m_CkBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!ProcessChkedChange)
                {
                    // Consumes the suppression by setting the flag back to true, so only this one
                    // change is skipped.
                    ProcessChkedChange = true;
                    return;
                }

                if (m_CkBox.CheckState == CheckState.Checked)
                {
                    if (null != sysDataGridViewContacts.m_dtCacheSource)
                        for (int i = 0; i < sysDataGridViewContacts.m_dtCacheSource.Rows.Count; i++)
                        {
                            sysDataGridViewContacts.m_dtCacheSource.Rows[i]["Select All"] = true;
                        }
                }
                else
                {
                    if (null != sysDataGridViewContacts.m_dtCacheSource)
                        for (int i = 0; i < sysDataGridViewContacts.m_dtCacheSource.Rows.Count; i++)
                        {
                            sysDataGridViewContacts.m_dtCacheSource.Rows[i]["Select All"] = false;
                        }
                }

                // Redraws so the virtual-mode grid reads the updated cache values.
                sysDataGridViewContacts.Refresh();
            }
            catch (Exception Exp)
            {
                MainUserControl.LogError(CLASS_NAME, "m_CkBox_CheckedChanged", Exp);
            }
        }


        private void sysDataGridViewContacts_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
        }


        private void sysDataGridViewContacts_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            try
            {
                // A batch add of more than one row recomputes the header from the stored value and
                // the cache. A single added row instead receives the stored value.
                if (e.RowCount > 1)
                {
                    try
                    {
                        if (CKBoxValue)
                        {
                            // Compares the grid's row count with the cached rows marked true. With
                            // 5 rows and 5 marked, the header becomes Checked; with 3 marked, it
                            // becomes Indeterminate.
                            if (sysDataGridViewContacts.RowCount == sysDataGridViewContacts.m_dtCacheSource.Select("[Select All] = true").Length)
                            {
                                m_CkBox.CheckState = CheckState.Checked;
                                m_CkBox_CheckedChanged(sender, e);
                            }
                            else
                            {
                                // Setting Indeterminate on a box that is already Indeterminate
                                // raises no event, so the flag stays true. Otherwise the flag is
                                // set false, the change that follows is swallowed, and rows keep
                                // their own values.
                                ProcessChkedChange = m_CkBox.CheckState == CheckState.Indeterminate;
                                m_CkBox.CheckState = CheckState.Indeterminate;
                            }
                        }
                        else
                        {
                            // The header goes Unchecked, which clears every row through
                            // CheckedChanged if the state changed. When all rows are already
                            // false, the handler is also called directly.
                            m_CkBox.CheckState = CheckState.Unchecked;
                            if (sysDataGridViewContacts.RowCount == sysDataGridViewContacts.m_dtCacheSource.Select("[Select All] = false").Length)
                                m_CkBox_CheckedChanged(sender, e);
                        }
                    }
                    catch
                    { }

                }
                else
                {
                    try
                    {
                        // The header and the new row's cache entry follow the stored value. This
                        // relies on the grid row index matching the row's position in
                        // m_dtCacheSource, and any failure here is swallowed without logging.
                        m_CkBox.Checked = CKBoxValue;
                        if (CKBoxValue)
                            m_CkBox.CheckState = CheckState.Checked;
                        else
                            m_CkBox.CheckState = CheckState.Unchecked;

                        sysDataGridViewContacts.m_dtCacheSource.Rows[e.RowIndex]["Select All"] = CKBoxValue;
                    }
                    catch { }
                }

                // When row 0 arrives, a synthetic click on that row reports its contact, so the
                // first contact is announced without user input.
                if (e.RowIndex == 0)
                {
                    DataGridViewCellEventArgs de = new DataGridViewCellEventArgs(1, e.RowIndex);
                    sysDataGridViewContacts_CellClick(sender, de);
                }

            }
            catch (Exception Exp)
            {
                MainUserControl.LogError(CLASS_NAME, "sysDataGridViewContacts_RowsAdded", Exp);
            }
        }

        private void sysDataGridViewContacts_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {

            try
            {
                if (null != sysDataGridViewContacts)
                {
                    // For header cells of Bitmap columns, stretches the picture from the column's
                    // 'Image' extended property over the cell and sets Handled to skip default
                    // painting. The column lookup needs m_DataTable from the column-building
                    // constructor.
                    if (e.RowIndex == -1)
                    {
                        if (m_DataTable.Columns[e.ColumnIndex].DataType == typeof(Bitmap))
                        {
                            e.Graphics.DrawImage((Image)m_DataTable.Columns[e.ColumnIndex].ExtendedProperties["Image"], e.CellBounds);
                            e.Handled = true;
                        }
                    }
                }
            }
            catch (Exception Exp)
            {
                MainUserControl.LogError(CLASS_NAME, "sysDataGridViewContacts_CellPainting", Exp);
            }
        }


        private void sysDataGridViewContacts_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // HitTest gives -1 for the header and for empty space below the rows, so only
                // clicks on a row go further.
                int iRowIndex = sysDataGridViewContacts.HitTest(e.X, e.Y).RowIndex;

                if (iRowIndex < 0) //No row selected, so exit
                    return;

                int iColIndex = sysDataGridViewContacts.HitTest(e.X, e.Y).ColumnIndex;

                if (e.Button == MouseButtons.Right)
                {
                    // Deselects the first selected row, then selects the clicked row before
                    // reporting its 'Tag' value with its row and column index.
                    if (sysDataGridViewContacts.SelectedRows.Count > 0)
                        sysDataGridViewContacts.SelectedRows[0].Selected = false;
                    sysDataGridViewContacts.Rows[iRowIndex].Selected = true;

                    if (null != evt_RightClick)
                    {
                        //// Invoke the delegate
                        evt_RightClick(sysDataGridViewContacts["Tag", iRowIndex].Value, iRowIndex, iColIndex);
                    }

                }
                else if (e.Button == MouseButtons.Left)
                {
                    // A left click in the 'Select All' column recomputes the header from that
                    // cell's value and the cache counts. Each header change is preceded by
                    // ProcessChkedChange = false, so the bulk write in CheckedChanged is skipped.
                    if (iColIndex == sysDataGridViewContacts.Columns["Select All"].Index)
                    {
                        if (Convert.ToBoolean(sysDataGridViewContacts[iColIndex, iRowIndex].Value))
                        {
                            // Every row is now true, for example 4 of 4, so the header turns
                            // Checked and true is reported.
                            if (sysDataGridViewContacts.RowCount == sysDataGridViewContacts.m_dtCacheSource.Select("[Select All] = true").Length)
                            {
                                if (m_CkBox.CheckState == CheckState.Unchecked ||
                                        m_CkBox.CheckState == CheckState.Indeterminate)
                                {
                                    ProcessChkedChange = false;
                                    m_CkBox.CheckState = CheckState.Checked;
                                    evt_TopCkBoxChecked(true);
                                }
                            }
                            else
                            {
                                // Some but not all rows are true, so the header turns
                                // Indeterminate. A move from Unchecked also reports true, because
                                // at least one row is now selected.
                                if (m_CkBox.CheckState == CheckState.Checked ||
                                    m_CkBox.CheckState == CheckState.Unchecked)
                                {
                                    if (m_CkBox.CheckState == CheckState.Unchecked)
                                        evt_TopCkBoxChecked(true);
                                    ProcessChkedChange = false;
                                    m_CkBox.CheckState = CheckState.Indeterminate;
                                }
                            }
                        }
                        else
                        {
                            if (Convert.ToBoolean(sysDataGridViewContacts[iColIndex, iRowIndex].Value) == false)
                            {
                                // Every row is now false, so the header turns Unchecked and false
                                // is reported. If some rows are still true, the header turns
                                // Indeterminate without raising the event.
                                if (sysDataGridViewContacts.RowCount == sysDataGridViewContacts.m_dtCacheSource.Select("[Select All] = false").Length)
                                {
                                    if (m_CkBox.CheckState == CheckState.Checked ||
                                        m_CkBox.CheckState == CheckState.Indeterminate)
                                    {
                                        ProcessChkedChange = false;
                                        m_CkBox.CheckState = CheckState.Unchecked;
                                        evt_TopCkBoxChecked(false);
                                    }
                                }
                                else
                                {
                                    if (m_CkBox.CheckState == CheckState.Checked ||
                                        m_CkBox.CheckState == CheckState.Unchecked)
                                    {
                                        ProcessChkedChange = false;
                                        m_CkBox.CheckState = CheckState.Indeterminate;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception Exp)
            {
                MainUserControl.LogError(CLASS_NAME, "sysDataGridViewContacts_MouseClick", Exp);
            }
        }


        private void sysDataGridViewContacts_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Any header click reports the contact in the top row, but only when its Tag is
                // non-null and a handler is attached.
                if (sysDataGridViewContacts.Rows.Count == 0)
                    return;
                object Cidx = sysDataGridViewContacts.Rows[0].Cells["Tag"].Value;
                if (Cidx != null && null != eGetContactObject)
                    eGetContactObject(Cidx);
            }
            catch (Exception Exp)
            {
                MainUserControl.LogError(CLASS_NAME, "sysDataGridViewContacts_ColumnHeaderMouseClick", Exp);
            }
        }
        #endregion Private  Methods


        #region Protected Methods

        /// <summary>
        /// Override the Dispose Overload Method...
        /// <remarks> This Dispose method can be called by the developer through user code.
        /// Call Dispose Method for Releasing the Managed and Unmanaged Memory...</remarks>
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released first, then the schema table and the grid, and
            // base.Dispose always runs last. Failures in DisposeMembers are logged rather than
            // thrown.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            try
            {
                if (disposing)
                    DisposeMembers();
            }
            catch (Exception Exp)
            {
                MainUserControl.LogError(CLASS_NAME, "  Dispose", Exp);
            }

            base.Dispose(disposing);
        }



        /// <summary>
        /// Dispose Members...
        /// </summary>
        protected void DisposeMembers()
        {
            try
            {
                // Disposes the schema table passed to the constructor, so callers should not keep
                // using that table after this control is disposed.
                if (m_DataTable != null)
                    m_DataTable.Dispose();

                if (sysDataGridViewContacts != null)
                    sysDataGridViewContacts.Dispose();
            }
            catch (Exception Exp)
            {
                MainUserControl.LogError(CLASS_NAME, "  DisposeMembers", Exp);
            }
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContactsViewUserControl));
            this.tableLayoutPanel_Main = new System.Windows.Forms.TableLayoutPanel();
            this.sysDataGridViewContacts = new GalneVan.Tools.SysDataGridView.SysDataGridView();
            this.panel_Section = new System.Windows.Forms.Panel();
            this.label_SectionName = new System.Windows.Forms.Label();
            this.pictureBox_SectionIcon = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sysDataGridViewContacts)).BeginInit();
            this.panel_Section.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_SectionIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_Main
            // 
            this.tableLayoutPanel_Main.ColumnCount = 1;
            this.tableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Main.Controls.Add(this.sysDataGridViewContacts, 0, 1);
            this.tableLayoutPanel_Main.Controls.Add(this.panel_Section, 0, 0);
            this.tableLayoutPanel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Main.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_Main.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_Main.Name = "tableLayoutPanel_Main";
            this.tableLayoutPanel_Main.RowCount = 2;
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Main.Size = new System.Drawing.Size(448, 377);
            this.tableLayoutPanel_Main.TabIndex = 0;
            // 
            // sysDataGridViewContacts
            // 
            this.sysDataGridViewContacts.AllowUserToAddRows = false;
            this.sysDataGridViewContacts.AllowUserToDeleteRows = false;
            this.sysDataGridViewContacts.AllowUserToResizeRows = false;
            this.sysDataGridViewContacts.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.sysDataGridViewContacts.BackgroundColor = System.Drawing.Color.White;
            this.sysDataGridViewContacts.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sysDataGridViewContacts.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(234)))), ((int)(((byte)(253)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.sysDataGridViewContacts.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.sysDataGridViewContacts.ColumnHeadersHeight = 18;
            this.sysDataGridViewContacts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.sysDataGridViewContacts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysDataGridViewContacts.EnableHeadersVisualStyles = false;
            this.sysDataGridViewContacts.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(218)))), ((int)(((byte)(255)))));
            this.sysDataGridViewContacts.Location = new System.Drawing.Point(0, 26);
            this.sysDataGridViewContacts.Margin = new System.Windows.Forms.Padding(0);
            this.sysDataGridViewContacts.Name = "sysDataGridViewContacts";
            this.sysDataGridViewContacts.PagingSize = 0;
            this.sysDataGridViewContacts.ReadOnly = true;
            this.sysDataGridViewContacts.RowHeadersVisible = false;
            this.sysDataGridViewContacts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.sysDataGridViewContacts.Size = new System.Drawing.Size(448, 351);
            this.sysDataGridViewContacts.TabIndex = 2;
            this.sysDataGridViewContacts.VirtualMode = true;
            this.sysDataGridViewContacts.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.sysDataGridViewContacts_RowEnter);
            this.sysDataGridViewContacts.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.sysDataGridViewContacts_ColumnHeaderMouseClick);
            this.sysDataGridViewContacts.MouseClick += new System.Windows.Forms.MouseEventHandler(this.sysDataGridViewContacts_MouseClick);
            this.sysDataGridViewContacts.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.sysDataGridViewContacts_RowsAdded);
            this.sysDataGridViewContacts.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.sysDataGridViewContacts_CellPainting);
            this.sysDataGridViewContacts.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.sysDataGridViewContacts_CellClick);
            // 
            // panel_Section
            // 
            this.panel_Section.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(234)))), ((int)(((byte)(253)))));
            this.panel_Section.Controls.Add(this.label_SectionName);
            this.panel_Section.Controls.Add(this.pictureBox_SectionIcon);
            this.panel_Section.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Section.Location = new System.Drawing.Point(0, 0);
            this.panel_Section.Margin = new System.Windows.Forms.Padding(0);
            this.panel_Section.Name = "panel_Section";
            this.panel_Section.Size = new System.Drawing.Size(448, 26);
            this.panel_Section.TabIndex = 0;
            // 
            // label_SectionName
            // 
            this.label_SectionName.AutoSize = true;
            this.label_SectionName.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_SectionName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(80)))), ((int)(((byte)(138)))));
            this.label_SectionName.Location = new System.Drawing.Point(29, 2);
            this.label_SectionName.Margin = new System.Windows.Forms.Padding(0);
            this.label_SectionName.Name = "label_SectionName";
            this.label_SectionName.Size = new System.Drawing.Size(76, 21);
            this.label_SectionName.TabIndex = 2;
            this.label_SectionName.Text = "Contacts";
            this.label_SectionName.UseMnemonic = false;
            // 
            // pictureBox_SectionIcon
            // 
            this.pictureBox_SectionIcon.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_SectionIcon.Image")));
            this.pictureBox_SectionIcon.Location = new System.Drawing.Point(6, 1);
            this.pictureBox_SectionIcon.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox_SectionIcon.Name = "pictureBox_SectionIcon";
            this.pictureBox_SectionIcon.Size = new System.Drawing.Size(24, 22);
            this.pictureBox_SectionIcon.TabIndex = 1;
            this.pictureBox_SectionIcon.TabStop = false;
            // 
            // ContactsViewUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel_Main);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = CLASS_NAME;
            this.Size = new System.Drawing.Size(448, 377);
            this.Load += new System.EventHandler(this.ContactsViewUserControl_Load);
            this.tableLayoutPanel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sysDataGridViewContacts)).EndInit();
            this.panel_Section.ResumeLayout(false);
            this.panel_Section.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_SectionIcon)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Main;
        private System.Windows.Forms.Panel panel_Section;
        private System.Windows.Forms.PictureBox pictureBox_SectionIcon;
        private System.Windows.Forms.Label label_SectionName;
        private GalneVan.Tools.SysDataGridView.SysDataGridView sysDataGridViewContacts;
        /// <summary>
        /// The header 'Select All' box, created in Load; it stays null when that column is hidden.
        /// </summary>
        private CheckBox m_CkBox;
        /// <summary>
        /// Signature of evt_RightClick: the clicked row's 'Tag' value plus its row and column
        /// indexes.
        /// </summary>
        public delegate void del_RightClick(object p_MailId, int RowIndex, int ColumnIndex);
        public event del_RightClick evt_RightClick = null;

    }
}

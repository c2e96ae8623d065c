/*
 * Shows a tasks list as a grid under a header bar with an icon and a title, and reports clicks on
 * its rows to listeners. The constructor builds the grid's columns from a schema table. Load
 * overlays a select-all checkbox on the "Select All" column header. AssignDataTable then supplies
 * the rows through the grid's virtual data source. The header checkbox and each row's "Select All"
 * value in the grid's cache table are kept in step by the checkbox handlers, RowsAdded and
 * MouseClick, which share the CKBoxValue and ProcessChkedChange fields. The public methods
 * re-invoke themselves on the grid's UI thread when called from another thread.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using GalneVan.Tools.SysMVPCommon;
using GalneVan.Widgets.BriroNex.Properties;

namespace GalneVan.Widgets.BriroNex
{
    public class TasksViewUserControl : MVPUserControlView
    {

        #region Variable/Properties Decelerations

        /// <summary>
        /// Passed as the first argument to every LogError call in this class.
        /// </summary>
        private const string CLASS_NAME = "TasksViewUserControl";

        #endregion

        #region Events, Delegate Decelerations

        // Events & Delegates
        public delegate void GetTaskObject(Object p_TaskObj);
        /// <summary>
        /// Raised with the "Tag" cell value of a clicked row, of row 0 on a header click, or of row
        /// 0 when it is first added. It is not raised when that value is null.
        /// </summary>
        public event GetTaskObject eGetTaskObject = null;

        public delegate void del_TopCkBoxChecked(bool p_Checked);
        /// <summary>
        /// Raised with the header checkbox's state when the user clicks the checkbox. It is also
        /// raised when a row click leaves the rows all selected or all cleared.
        /// </summary>
        public event del_TopCkBoxChecked evt_TopCkBoxChecked = null;

        public delegate void del_RightClick(Object p_MailId, int RowIndex, int ColumnIndex);
        /// <summary>
        /// Raised on a right-click over a row, with that row's "Tag" value and the row and column
        /// indexes under the pointer.
        /// </summary>
        public event del_RightClick evt_RightClick = null;

        /// <summary>
        /// These delegates let the public methods call themselves again through Control.Invoke on
        /// the grid's thread.
        /// </summary>
        private delegate void m_AssignDataTable(DataTable p_Dt);
        private delegate void m_Refresh();
        private delegate void m_Clear();
        #endregion

        #region Variable Declarations

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Created in Load only when the "Select All" column is visible, so it stays null
        /// otherwise. AssignDataTable and the clear methods check it for null before using it.
        /// </summary>
        CheckBox m_CkBox = null;
        /// <summary>
        /// The select-all value last stored by CheckCkBox or StoreCkBoxValue. RowsAdded applies it
        /// to newly added rows and to the header checkbox.
        /// </summary>
        bool CKBoxValue = false;
        /// <summary>
        /// When false, the next CheckStateChanged run only resets this to true and returns. A
        /// header state change made in code then leaves every row's "Select All" value as it is.
        /// </summary>
        bool ProcessChkedChange = true;

        // Decelerations
        DataTable m_DataTable = null;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Main;
        private System.Windows.Forms.Panel panel_Section;
        private System.Windows.Forms.Label label_SectionName;
        private System.Windows.Forms.PictureBox pictureBox_SectionIcon;
        private GalneVan.Tools.SysDataGridView.SysDataGridView sysDataGridViewTasks;

        #endregion

        #region Constructor/Destructor

        // Constructor(s)
        public TasksViewUserControl()
        {
            // Builds only the layout; this grid has no columns.
            InitializeComponent();
        }

        /// <summary>
        /// Adds one grid column per schema column, in order: a checkbox column for bool, an image
        /// column for Image or Bitmap, and a text column for anything else.
        /// </summary>
        public TasksViewUserControl(DataTable p_ColsDataTable)
        {
            try
            {
                InitializeComponent();

                m_DataTable = p_ColsDataTable;

                DataGridViewColumn col = null;

                foreach (DataColumn column in p_ColsDataTable.Columns)
                {
                    if (column.DataType == typeof(bool))
                        col = new DataGridViewCheckBoxColumn();
                    else
                        if (column.DataType == typeof(System.Drawing.Image) || column.DataType == typeof(System.Drawing.Bitmap))
                        {
                            col = new DataGridViewImageColumn();
                            // A null NullValue makes an image cell with no value draw nothing
                            // instead of the grid's default placeholder image.
                            col.DefaultCellStyle.NullValue = null;
                        }
                        else
                            col = new DataGridViewTextBoxColumn();

                    // Columns named "Select All" and Bitmap columns get a fixed, non-resizable 20
                    // px width with a blank header. That header space holds the overlaid checkbox
                    // or the image drawn in CellPainting.
                    if (column.ColumnName == "Select All" || column.DataType == typeof(System.Drawing.Bitmap))
                    {
                        col.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                        col.Name = column.ColumnName;
                        col.HeaderText = "";
                        col.Width = 20;
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        col.Resizable = DataGridViewTriState.False;
                    }
                    else
                        col.Name = column.ColumnName;

                    // Convert.ToBoolean(null) returns false, so a column with no "Hidden" extended
                    // property stays visible.
                    if (Convert.ToBoolean(column.ExtendedProperties["Hidden"]))
                        col.Visible = false;

                    sysDataGridViewTasks.Columns.Add(col);
                }

                // Fill mode spreads the remaining width over the other columns. The 20 px columns
                // keep their width because their AutoSizeMode is None.
                sysDataGridViewTasks.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// DisposeMembers runs only when disposing. Its exceptions are logged so that base.Dispose
        /// still runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            try
            {
                if (disposing)
                    DisposeMembers();
            }
            catch (Exception Ex)
            {
                MainUserControl.LogError(CLASS_NAME, "  Dispose", Ex);
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Lays out a two-row table: a 26 px header panel, with the grid filling the rest. The grid
        /// is read-only, single-select, full-row and in virtual mode, and its handlers are wired
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableLayoutPanel_Main = new System.Windows.Forms.TableLayoutPanel();
            this.panel_Section = new System.Windows.Forms.Panel();
            this.label_SectionName = new System.Windows.Forms.Label();
            this.pictureBox_SectionIcon = new System.Windows.Forms.PictureBox();
            this.sysDataGridViewTasks = new GalneVan.Tools.SysDataGridView.SysDataGridView();
            this.tableLayoutPanel_Main.SuspendLayout();
            this.panel_Section.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_SectionIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sysDataGridViewTasks)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_Main
            // 
            this.tableLayoutPanel_Main.ColumnCount = 1;
            this.tableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Main.Controls.Add(this.panel_Section, 0, 0);
            this.tableLayoutPanel_Main.Controls.Add(this.sysDataGridViewTasks, 0, 1);
            this.tableLayoutPanel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Main.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_Main.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_Main.Name = "tableLayoutPanel_Main";
            this.tableLayoutPanel_Main.RowCount = 2;
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Main.Size = new System.Drawing.Size(448, 377);
            this.tableLayoutPanel_Main.TabIndex = 1;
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
            this.label_SectionName.Location = new System.Drawing.Point(29, 1);
            this.label_SectionName.Name = "label_SectionName";
            this.label_SectionName.Size = new System.Drawing.Size(51, 21);
            this.label_SectionName.TabIndex = 1;
            this.label_SectionName.Text = "Tasks";
            this.label_SectionName.UseMnemonic = false;
            // 
            // pictureBox_SectionIcon
            // 
            this.pictureBox_SectionIcon.Image = global::GalneVan.Widgets.BriroNex.Properties.Resources.tasks;
            this.pictureBox_SectionIcon.Location = new System.Drawing.Point(3, 1);
            this.pictureBox_SectionIcon.Name = "pictureBox_SectionIcon";
            this.pictureBox_SectionIcon.Size = new System.Drawing.Size(24, 22);
            this.pictureBox_SectionIcon.TabIndex = 0;
            this.pictureBox_SectionIcon.TabStop = false;
            // 
            // sysDataGridViewTasks
            // 
            this.sysDataGridViewTasks.AllowUserToAddRows = false;
            this.sysDataGridViewTasks.AllowUserToDeleteRows = false;
            this.sysDataGridViewTasks.AllowUserToResizeRows = false;
            this.sysDataGridViewTasks.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.sysDataGridViewTasks.BackgroundColor = System.Drawing.Color.White;
            this.sysDataGridViewTasks.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sysDataGridViewTasks.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(234)))), ((int)(((byte)(253)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.sysDataGridViewTasks.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.sysDataGridViewTasks.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.sysDataGridViewTasks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysDataGridViewTasks.EnableHeadersVisualStyles = false;
            this.sysDataGridViewTasks.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(218)))), ((int)(((byte)(255)))));
            this.sysDataGridViewTasks.Location = new System.Drawing.Point(0, 26);
            this.sysDataGridViewTasks.Margin = new System.Windows.Forms.Padding(0);
            this.sysDataGridViewTasks.MultiSelect = false;
            this.sysDataGridViewTasks.Name = "sysDataGridViewTasks";
            this.sysDataGridViewTasks.PagingSize = 0;
            this.sysDataGridViewTasks.ReadOnly = true;
            this.sysDataGridViewTasks.RowHeadersVisible = false;
            this.sysDataGridViewTasks.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.sysDataGridViewTasks.Size = new System.Drawing.Size(448, 351);
            this.sysDataGridViewTasks.TabIndex = 1;
            this.sysDataGridViewTasks.VirtualMode = true;
            this.sysDataGridViewTasks.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.sysDataGridViewTasks_RowEnter);
            this.sysDataGridViewTasks.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.sysDataGridViewTasks_ColumnHeaderMouseClick);
            this.sysDataGridViewTasks.MouseClick += new System.Windows.Forms.MouseEventHandler(this.sysDataGridViewTasks_MouseClick);
            this.sysDataGridViewTasks.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.sysDataGridViewTasks_RowsAdded);
            this.sysDataGridViewTasks.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.sysDataGridViewTasks_CellPainting);
            this.sysDataGridViewTasks.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.sysDataGridViewTasks_CellClick);
            // 
            // TasksViewUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel_Main);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "TasksViewUserControl";
            this.Size = new System.Drawing.Size(448, 377);
            this.Load += new System.EventHandler(this.TasksViewUserControl_Load);
            this.tableLayoutPanel_Main.ResumeLayout(false);
            this.panel_Section.ResumeLayout(false);
            this.panel_Section.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_SectionIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sysDataGridViewTasks)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Private Methods

        // Method(s)

        /// <summary>
        /// Gets triggered when an entry is clicked - responds by passing the
        /// clicked entry's task object to an event handler.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sysDataGridViewTasks_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Row index -1 is the column header, which has no task object.
                if (e.RowIndex == -1)
                    return;

                Object m_TaskObj = sysDataGridViewTasks.Rows[e.RowIndex].Cells["Tag"].Value;

                if (m_TaskObj != null && eGetTaskObject != null)
                {
                    eGetTaskObject.Invoke(m_TaskObj);
                }
            }
            catch (Exception Ex)
            {
                MainUserControl.LogError(CLASS_NAME, "sysDataGridViewTasks_CellClick", Ex);
            }
        }

        private void TasksViewUserControl_Load(object sender, EventArgs e)
        {
            try
            {
                // Without a visible "Select All" column, no header checkbox is created.
                if (sysDataGridViewTasks.Columns["Select All"].Visible == false) return;

                m_CkBox = new CheckBox();
                // This takes the header cell of column 0, so the checkbox is centred there. For a
                // 20×24 header the location is (10-8+1, 12-8) = (3, 4).
                Rectangle rect = sysDataGridViewTasks.GetCellDisplayRectangle(0, -1, true);
                m_CkBox.Size = new Size(16, 16);
                m_CkBox.BackColor = Color.Transparent;
                Point p = new Point(rect.Width / 2 - m_CkBox.Width / 2 + 1, rect.Height / 2 - m_CkBox.Height / 2);
                m_CkBox.Location = p;
                m_CkBox.CheckStateChanged += new EventHandler(m_CkBox_CheckedChanged);
                m_CkBox.MouseClick += new MouseEventHandler(m_CkBox_MouseClick);
                // As a child of the grid, the checkbox's location is measured in grid coordinates.
                sysDataGridViewTasks.Controls.Add(m_CkBox);
                // Stays disabled until AssignDataTable supplies a non-null table.
                m_CkBox.Enabled = false;
            }
            catch (Exception Ex)
            {
                MainUserControl.LogError(CLASS_NAME, "TasksViewUserControl_Load", Ex);
            }
        }

        /// <summary>
        /// To check or uncheck All Message
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void m_CkBox_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // An Indeterminate state is first set to Unchecked, which runs the
                // CheckStateChanged handler to clear every row. Listeners then receive false.
                if (m_CkBox.CheckState == CheckState.Indeterminate)
                    m_CkBox.CheckState = CheckState.Unchecked;

                if (null != evt_TopCkBoxChecked)
                    evt_TopCkBoxChecked.Invoke(m_CkBox.Checked);
            }
            catch (Exception Ex)
            {
                MainUserControl.LogError(CLASS_NAME, "m_CkBox_MouseClick", Ex);
            }
        }

        /// <summary>
        /// Refresh DataGrid on Select all chechbox changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void m_CkBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Consumes one suppression request from a code-driven state change.
                if (!ProcessChkedChange)
                {
                    ProcessChkedChange = true;
                    return;
                }

                // Only Checked sets every cached row to true. Both Unchecked and Indeterminate set
                // every row to false, which is why callers suppress the handler before moving to
                // Indeterminate.
                if (m_CkBox.CheckState == CheckState.Checked)
                {
                    if (sysDataGridViewTasks.m_dtCacheSource != null)
                        for (int i = 0; i < sysDataGridViewTasks.m_dtCacheSource.Rows.Count; i++)
                            sysDataGridViewTasks.m_dtCacheSource.Rows[i]["Select All"] = true;
                }
                else
                {
                    if (sysDataGridViewTasks.m_dtCacheSource != null)
                        for (int i = 0; i < sysDataGridViewTasks.m_dtCacheSource.Rows.Count; i++)
                            sysDataGridViewTasks.m_dtCacheSource.Rows[i]["Select All"] = false;
                }

                // Repaints so that the virtual cells show the rewritten cache values.
                sysDataGridViewTasks.Refresh();
            }
            catch (Exception Ex)
            {
                MainUserControl.LogError(CLASS_NAME, "m_CkBox_CheckedChanged", Ex);
            }
        }

        private void sysDataGridViewTasks_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                if (null != sysDataGridViewTasks)
                {
                    // Header cells of Bitmap columns are drawn from the schema column's "Image"
                    // extended property, stretched to the cell bounds. Handled stops the default
                    // header painting.
                    if (e.RowIndex == -1 && m_DataTable.Columns[e.ColumnIndex].DataType == typeof(System.Drawing.Bitmap))
                    {
                        e.Graphics.DrawImage((Image)m_DataTable.Columns[e.ColumnIndex].ExtendedProperties["Image"], e.CellBounds);
                        e.Handled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "sysDataGridViewTasks_CellPainting", ex);
            }
        }

        private void sysDataGridViewTasks_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Brings the header checkbox and the new rows into line with the stored CKBoxValue.
        /// </summary>
        private void sysDataGridViewTasks_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            try
            {
                // In a batch with CKBoxValue true: if every row is already true, the header
                // becomes Checked and the handler is run directly to reapply. Otherwise the header
                // goes to Indeterminate. The flag is cleared only when that state actually
                // changes, since an unchanged state fires no handler that would clear it.
                if (e.RowCount > 1)
                {
                    try
                    {
                        if (CKBoxValue)
                        {
                            if (sysDataGridViewTasks.RowCount == sysDataGridViewTasks.m_dtCacheSource.Select("[Select All] = true").Length)
                            {
                                m_CkBox.CheckState = CheckState.Checked;
                                m_CkBox_CheckedChanged(sender, e);
                            }
                            else
                            {
                                ProcessChkedChange = m_CkBox.CheckState == CheckState.Indeterminate;
                                m_CkBox.CheckState = CheckState.Indeterminate;
                            }
                        }
                        else
                        {
                            // A change to Unchecked runs the handler, which clears every row. If
                            // every row is already false, the handler is also called directly to
                            // repaint.
                            m_CkBox.CheckState = CheckState.Unchecked;
                            if (sysDataGridViewTasks.RowCount == sysDataGridViewTasks.m_dtCacheSource.Select("[Select All] = false").Length)
                                m_CkBox_CheckedChanged(sender, e);
                        }
                    }
                    catch { }
                }
                else
                {
                    try
                    {
                        // For a single added row, the header is set to CKBoxValue (which may
                        // rewrite all rows through the handler), and then the row's cache entry is
                        // set to it.
                        m_CkBox.Checked = CKBoxValue;

                        if (CKBoxValue)
                            m_CkBox.CheckState = CheckState.Checked;
                        else
                            m_CkBox.CheckState = CheckState.Unchecked;

                        sysDataGridViewTasks.m_dtCacheSource.Rows[e.RowIndex]["Select All"] = CKBoxValue;
                    }
                    catch { }
                }

                // When row 0 is added, a click on its column 1 is simulated so that listeners get
                // the first task object.
                if (e.RowIndex == 0)
                {
                    DataGridViewCellEventArgs eArgs = new DataGridViewCellEventArgs(1, e.RowIndex);
                    sysDataGridViewTasks_CellClick(sender, eArgs);
                }
            }
            catch (Exception Ex)
            {
                MainUserControl.LogError(CLASS_NAME, "sysDataGridViewTasks_RowsAdded", Ex);
            }
        }

        private void sysDataGridViewTasks_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // A negative row index means the header or empty grid space, which is ignored.
                int rIndex = sysDataGridViewTasks.HitTest(e.X, e.Y).RowIndex;

                if (rIndex < 0)
                    return;

                int cIndex = sysDataGridViewTasks.HitTest(e.X, e.Y).ColumnIndex;

                // On a right-click, the row under the pointer becomes the only selected row before
                // listeners are told.
                if (e.Button == MouseButtons.Right)
                {
                    if (sysDataGridViewTasks.SelectedRows.Count > 0)
                        sysDataGridViewTasks.SelectedRows[0].Selected = false;
                    sysDataGridViewTasks.Rows[rIndex].Selected = true;

                    if (null != evt_RightClick)
                        evt_RightClick.Invoke(sysDataGridViewTasks["Tag", rIndex].Value, rIndex, cIndex);
                }
                else
                    if (e.Button == MouseButtons.Left)
                    {
                        // On a left-click in the "Select All" column, the row's current value is
                        // read and the header is reconciled with the cache counts. Each header
                        // change is preceded by ProcessChkedChange = false, so the rows are not
                        // rewritten. For example, with 5 rows of which 3 are true and the header
                        // Unchecked, listeners get true and the header becomes Indeterminate.
                        if (cIndex == sysDataGridViewTasks.Columns["Select All"].Index)
                        {
                            if (Convert.ToBoolean(sysDataGridViewTasks[cIndex, rIndex].Value))
                            {
                                if (sysDataGridViewTasks.RowCount == sysDataGridViewTasks.m_dtCacheSource.Select("[Select All] = true").Length)
                                {
                                    if (m_CkBox.CheckState == CheckState.Unchecked || m_CkBox.CheckState == CheckState.Indeterminate)
                                    {
                                        ProcessChkedChange = false;
                                        m_CkBox.CheckState = CheckState.Checked;
                                        evt_TopCkBoxChecked.Invoke(true);
                                    }
                                }
                                else
                                {
                                    if (m_CkBox.CheckState == CheckState.Checked || m_CkBox.CheckState == CheckState.Unchecked)
                                    {
                                        if (m_CkBox.CheckState == CheckState.Unchecked)
                                            evt_TopCkBoxChecked.Invoke(true);

                                        ProcessChkedChange = false;
                                        m_CkBox.CheckState = CheckState.Indeterminate;
                                    }
                                }
                            }
                            else
                            {
                                if (!Convert.ToBoolean(sysDataGridViewTasks[cIndex, rIndex].Value))
                                {
                                    // Once every row is false, the header becomes Unchecked and
                                    // listeners get false.
                                    if (sysDataGridViewTasks.RowCount == sysDataGridViewTasks.m_dtCacheSource.Select("[Select All] = false").Length)
                                    {
                                        if (m_CkBox.CheckState == CheckState.Checked || m_CkBox.CheckState == CheckState.Indeterminate)
                                        {
                                            ProcessChkedChange = false;
                                            m_CkBox.CheckState = CheckState.Unchecked;
                                            evt_TopCkBoxChecked.Invoke(false);
                                        }
                                    }
                                    else
                                    {
                                        if (m_CkBox.CheckState == CheckState.Checked || m_CkBox.CheckState == CheckState.Unchecked)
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
            catch (Exception Ex)
            {
                MainUserControl.LogError(CLASS_NAME, "sysDataGridViewTasks_MouseClick", Ex);
            }
        }

        private void sysDataGridViewTasks_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Row 0's "Tag" value is reported for whatever row is at index 0 now; an empty
                // grid is skipped.
                if (sysDataGridViewTasks.Rows.Count == 0)
                    return;
                Object m_TaskObj = sysDataGridViewTasks.Rows[0].Cells["Tag"].Value;

                if (m_TaskObj != null && eGetTaskObject != null)
                {
                    eGetTaskObject.Invoke(m_TaskObj);
                }
            }
            catch (Exception Ex)
            {
                MainUserControl.LogError(CLASS_NAME, "sysDataGridViewTasks_ColumnHeaderMouseClick", Ex);
            }
        }

        /// <summary>
        /// Deletes all the windows form member variable and the items held in 
        /// variable.
        /// </summary>
        protected void DisposeMembers()
        {
            // Disposes the schema table and the grid.
            try
            {
                if (m_DataTable != null)
                    m_DataTable.Dispose();

                if (sysDataGridViewTasks != null)
                    sysDataGridViewTasks.Dispose();
            }
            catch (Exception Ex)
            {
                MainUserControl.LogError(CLASS_NAME, "  DisposeMembers", Ex);
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// API For Assign a DataTable
        /// </summary>
        /// <param name="p_DataTable"></param>
        public void AssignDataTable(DataTable p_DataTable)
        {
            try
            {
                // Off the UI thread, the method calls itself through Invoke with the same table.
                if (sysDataGridViewTasks.InvokeRequired)
                    sysDataGridViewTasks.Invoke(new m_AssignDataTable(AssignDataTable), p_DataTable);
                else
                {
                    // The header checkbox becomes usable only once a non-null table is assigned.
                    sysDataGridViewTasks.SetVirtualDataSource(p_DataTable);
                    if (p_DataTable != null && m_CkBox != null)
                        m_CkBox.Enabled = true;
                }
            }
            catch (Exception Ex)
            {
                MainUserControl.LogError(CLASS_NAME, "AssignDataTable", Ex);
            }
        }

        /// <summary>
        /// API for Updating the selected Check box value
        /// </summary>
        /// <param name="p_Check"></param>
        public void CheckCkBox(bool p_Check)
        {
            try
            {
                CKBoxValue = p_Check;
                // Stores the value and sets the header state. A state change runs the handler,
                // which rewrites every cached row unless a suppression is pending. This throws and
                // logs when no checkbox was created.
                m_CkBox.CheckState = p_Check ? CheckState.Checked : CheckState.Unchecked;
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "CheckCkBox", ex);
            }
        }

        /// <summary>
        /// API For Updating the current Folder Name
        /// </summary>
        /// <param name="p_folderName"></param>
        public void UpdateCurrentFolderName(string p_folderName)
        {
            try
            {
                label_SectionName.Text = p_folderName;
            }
            catch (Exception Ex)
            {
                MainUserControl.LogError(CLASS_NAME, "UpdateCurrentFolderName", Ex);
            }
        }

        /// <summary>
        /// Updates the grid of the Tasks View User Control.
        /// </summary>
        public void UpdateTasksViewUserCtrl()
        {
            try
            {
                if (sysDataGridViewTasks.InvokeRequired)
                {
                    sysDataGridViewTasks.Invoke(new m_Refresh(UpdateTasksViewUserCtrl));
                }
                else
                    sysDataGridViewTasks.UpdateSysGridView();
            }
            catch (Exception Ex)
            {
                MainUserControl.LogError(CLASS_NAME, "Refresh", Ex);
            }
        }

        public void ClearCatchedGridValue()
        {
            try
            {
                if (sysDataGridViewTasks.InvokeRequired)
                {
                    sysDataGridViewTasks.Invoke(new m_Clear(ClearCatchedGridValue));
                }
                else
                {
                    // This clears both the rows and the grid's cache through ClearSysGridView.
                    // ClearTasksViewUserCtrl clears only the rows. Both disable the header
                    // checkbox until the next AssignDataTable.
                    sysDataGridViewTasks.Rows.Clear();
                    sysDataGridViewTasks.ClearSysGridView();

                    if (m_CkBox != null)
                        m_CkBox.Enabled = false;
                }
            }
            catch (Exception Ex)
            {
                MainUserControl.LogError(CLASS_NAME, "ClearTasksViewUserCtrl", Ex);
            }
        }

        /// <summary>
        /// Clears the current items in the Tasks View User Control.
        /// </summary>
        public void ClearTasksViewUserCtrl()
        {
            try
            {
                if (sysDataGridViewTasks.InvokeRequired)
                {
                    sysDataGridViewTasks.Invoke(new m_Clear(ClearTasksViewUserCtrl));
                }
                else
                {
                    // Only the rows are cleared; the grid's cache is left in place.
                    sysDataGridViewTasks.Rows.Clear();

                    if (m_CkBox != null)
                        m_CkBox.Enabled = false;
                }
            }
            catch (Exception Ex)
            {
                MainUserControl.LogError(CLASS_NAME, "ClearTasksViewUserCtrl", Ex);
            }
        }

        /// <summary>
        /// API for Updating the selected Check box value
        /// </summary>
        /// <param name="p_Check"></param>
        public void StoreCkBoxValue(bool p_Check)
        {
            try
            {
                // Only stores the value. The header checkbox changes when rows are next added.
                CKBoxValue = p_Check;
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "CheckCkBox", ex);
            }
        }

        #endregion
    }
}

/*
 * Lists calendar items in a SysDataGridView. It keeps one table with every calendar row and a
 * second table holding only the rows of the selected folder, and that second table is bound to the
 * grid as its virtual data source. SetCalendarOfSelectedFolder rebuilds the folder table,
 * refreshes the grid, brings the header checkbox in line with the rows and raises
 * OnFetchingCalendar with the first row's CalendarID, or with null when the list is empty. A
 * checkbox laid over the first column header checks or unchecks every row, and a flag separates
 * changes made by code from user clicks. Methods that touch the grid switch to the UI thread with
 * Invoke when called from another thread.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using log4net;
using System.Data.SqlClient;
using System.Data;
using TORTEZA.SysMessagingItems;
using System.Drawing;
using System.Threading;
using SelriVel.UI.MailPreview;

namespace GalneVan.Widgets.BriroNex.Calendar
{
    /// <summary>
    /// This is the CalendarListView Class whcich inherits the Parent class.This class will be resposible to List the  Calendar
    /// in the SysCalendarPreview pain and to populate that list in the connection with the datagrid view.
    /// </summary>
    public class CalendarListView : UserControl
    {
        private const string CLASS_NAME = "CalendarListView";

        #region Private Variables.

        /// <summary>
        /// Fills new rows in AddCalendar. It is created as the last step of Init, so it stays null
        /// until construction finishes.
        /// </summary>
        private CalendarPresenter m_objPresent = null;
        
        /// <summary>
        /// Every calendar row across folders; SetCalendarOfSelectedFolder filters it by
        /// FolderIDString. The DataTable constructor assigns this field directly, so the property's
        /// replacement of null does not apply there.
        /// </summary>
        private System.Data.DataTable m_objAllCalendarDT = null;
        /// <summary>
        /// Rows shown in the grid. An empty folder id clears this same instance, while a non-empty
        /// id replaces it with a new table and rebinds the grid.
        /// </summary>
        private System.Data.DataTable m_SelectedCalendarDT = null;

        /// <summary>
        /// Set just before code changes m_chkBox.Checked, so that m_chkBox_CheckedChanged skips the
        /// check-all pass and clears the flag again.
        /// </summary>
        private bool m_bCheckTopCkBoxIndirectly = false;
        /// <summary>
        /// Fixed pixel widths that ResizeGridColumn applies to the CheckItem and IsAttachment
        /// columns.
        /// </summary>
        private int CheckBoxColumnWidth = 25;
        private int AttachImgColumnWidth = 19;

        /// <summary>
        /// Header checkbox placed over column 0 of the grid; it starts disabled and is enabled by
        /// UpdateGrid only when there are rows.
        /// </summary>
        private CheckBox m_chkBox = null;
        private ContextMenuStrip ObjContextMenu = null;

        #endregion Private Variables.

        #region Public Delegates.

        #region Event Handler Types

        /// <summary>
        /// Handlers receive the CalendarID cell value of the selected first row, or null when the
        /// folder has no rows.
        /// </summary>
        public delegate object FetchCalendarObject(object p_obj);
        public delegate Dictionary<string, HighlightTokens[]> OnGetHightlightTokenDelegate();

        #endregion Event Handler Types

        #region Utility Delegate

        delegate void SetCellStyle();
        internal delegate void UpdateUI();
        internal delegate void UpdateUIWithParam(object p_obj);
        public delegate void EnableOrDisableGridDelegate(bool Enable);
        public delegate void OnMouseRightCLick();
        #endregion Utility Delegate

        #endregion Delegates.

        #region Public Events.

        public event FetchCalendarObject OnFetchingCalendar;
        public event OnGetHightlightTokenDelegate OnGetHightlightToken;
        public event OnMouseRightCLick e_OnMouseRightCLick;

        #endregion Events.

        #region Public Properties

        /// <summary>
        /// It stores the Selected CalendarDt values.
        /// </summary>
        public System.Data.DataTable CalendarDataTable
        {
            get
            {
                return m_SelectedCalendarDT;
            }
            set
            {
                // A null value is replaced with an empty table that has the calendar fields.
                // Setting this property does not rebind the grid; SetCalendarOfSelectedFolder does
                // that.
                if (value != null)
                    m_SelectedCalendarDT = value;
                else
                    m_SelectedCalendarDT = DataStore.GetEmptyCalendarFieldsDT();
            }
        }

        /// <summary>
        /// This will have the AllCalendarDataTable. If the assigned value is null then assigning eemptyCalendarFieldsDT.
        /// </summary>
        internal System.Data.DataTable AllCalendarDataTable
        {
            get
            {
                return m_objAllCalendarDT;
            }

            set
            {
                // Same null replacement as CalendarDataTable. This is the table
                // SetCalendarOfSelectedFolder filters.
                if (value != null)
                    m_objAllCalendarDT = value;
                else
                    m_objAllCalendarDT = DataStore.GetEmptyCalendarFieldsDT();
            }
        }

        /// <summary>
        /// this contains the object of the rightcLick context menustrip
        /// </summary>
        public ContextMenuStrip Context_RightClick_Menu
        {
            set
            {
                ObjContextMenu = value;
            }
            get
            {
                return ObjContextMenu;
            }

        }
        #endregion

        #region Constructor

        /// <summary>
        /// This is an Empty Constructor which simply calls the InitializeComponent and sets the isEmptyCalendarTask to true.
        /// </summary>
        public CalendarListView()
        {
            string strMethodName = "CalendarListView[default]";
            try
            {
                // InitializeComponent must run first because Init uses the grid and
                // AttachmentImageList. Exceptions are logged and not rethrown, so the control can
                // exist with later steps skipped.
                InitializeComponent();
                m_objAllCalendarDT = DataStore.GetEmptyCalendarFieldsDT();
                Init();
            }
            catch (Exception objException)
            {
                MainUserControl.LogError(CLASS_NAME, strMethodName, objException);
            }
        }

        /// <summary>
        /// This will create the copy of incoming CalendarDataTable.
        /// </summary>
        /// <param name="p_objCalendarDT"></param>
        public CalendarListView(System.Data.DataTable p_objCalendarDT)
        {
            string strMethodName = "CalendarListView[Datatable]";
            try
            {
                InitializeComponent();
                // Stored as given, so a null table stays null here.
                m_objAllCalendarDT = p_objCalendarDT;
                Init();
            }
            catch (Exception objException)
            {
                MainUserControl.LogError(CLASS_NAME, strMethodName, objException);
            }
        }

       
        private void Init()
        {
            string strMethodName = "Init";
            try
            {
                // The columns must exist before AddCheckBox reads the header rectangle of column
                // 0.
                CreateColumnforGridView();

                m_chkBox = new CheckBox();
                m_chkBox.CheckedChanged += new EventHandler(m_chkBox_CheckedChanged);
                AddCheckBox(); //Initializing the Checkbox for the first cell in the first row
                // An empty folder id creates or clears the selected table and binds it. No handler
                // can be attached during construction yet, so OnFetchingCalendar is not raised
                // here.
                SetCalendarOfSelectedFolder("");
                // Created last; AddCalendar depends on it.
                m_objPresent = new CalendarPresenter();
            }
            catch (Exception objException)
            {
                MainUserControl.LogError(CLASS_NAME, strMethodName, objException);
            }
        }

        #endregion End of Constructor Region

        #region Public Methods

        /// <summary>
        /// This function will populate the dataTable with a new row each time and will return it to the controller.
        /// </summary>
        /// <returns></returns>
        public DataRow AddCalendar(AppointmentItem p_objCalendar)
        {
            string strMethodName = "AddCalendar";
            DataRow objCalendarRow = null;
            try
            {
                // NewRow comes from the selected table so the row has its schema. The row is added
                // only to that table, not to the all-calendars table.
                objCalendarRow = CalendarDataTable.NewRow();
                // The presenter may set the row to null through ref; in that case nothing is added
                // and null is returned.
                m_objPresent.GetCalendarRow(p_objCalendar, ref objCalendarRow, AttachmentImageList);
                if (objCalendarRow != null)
                    CalendarDataTable.Rows.Add(objCalendarRow);
                // Runs after every added row, so empty attachment cells keep showing no image.
                SetDefaultCellStyle();
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, strMethodName, ex);
            }
            finally
            {

            }
            return objCalendarRow;
        }

        private void SetDefaultCellStyle()
        {
            try
            {
                // Invoke blocks until the UI thread has run this method again, after which the
                // worker returns without touching the grid itself.
                if (this.InvokeRequired)
                {
                    this.Invoke(new SetCellStyle(SetDefaultCellStyle));
                    return;
                }
                //Fix for the attachment column not to have image as default
                if (sysDataGridCalendarView.Columns["IsAttachment"] != null)
                    ((DataGridViewImageColumn)sysDataGridCalendarView.Columns["IsAttachment"]).DefaultCellStyle.NullValue = null;

            }
            catch (Exception ex)
            {

                MainUserControl.LogError(CLASS_NAME, "SetDefaultCellStyle", ex);
            }

        }

        /// <summary>
        /// This function will Set the CalendarDatatable according to the FolderId value.
        /// </summary>
        /// <param name="p_StrUniqFolderID">It takes the FolderId as the parameter and set the CalendarDatatable</param>
        public Int32 SetCalendarOfSelectedFolder(string p_StrUniqFolderID)
        {
            string strMethodName = "SetCalendarOfSelectedFolder";
            string strCalendarID = string.Empty;
            System.Data.DataView objDataView = null;
            try
            {
                if (!string.IsNullOrEmpty(p_StrUniqFolderID))
                {
                    // Setting RowFilter on DefaultView leaves the filter in place on the
                    // all-calendars table's default view.
                    objDataView = m_objAllCalendarDT.DefaultView;
                    // Single quotes are doubled to escape them in the filter expression; for
                    // example, a'b becomes FolderIDString= 'a''b'.
                    objDataView.RowFilter = "FolderIDString= '" + p_StrUniqFolderID.Replace("'", "''") + "'";
                    // ToTable copies the matching rows into a new table, so editing them does not
                    // change the all-calendars table. That is why CheckAllCheckBox writes
                    // CheckItem to both tables.
                    m_SelectedCalendarDT = objDataView.ToTable();
                }
                else
                {
                    // An empty id keeps the existing instance and only clears its rows, or creates
                    // the table the first time.
                    if (m_SelectedCalendarDT != null)
                    {
                        //If the SelectedcalendarDT is not null then simply clear
                        m_SelectedCalendarDT.Rows.Clear();
                    }
                    else
                    {
                        //If the SelectedCalendarDT is null then simply make a new Empty DT
                        //m_SelectedCalendarDT is created only once because we are adding rows to the same m_SelectedCalendarDT
                        m_SelectedCalendarDT = DataStore.GetEmptyCalendarFieldsDT();
                    }
                }
                // Order matters here: bind the table, resize the grid to it, sync the header
                // checkbox, then repaint and reapply the column widths.
                sysDataGridCalendarView.SetVirtualDataSource(m_SelectedCalendarDT);
                UpdateGrid();
                CheckUncheckOnlyTopCkBox();
                RefreshDataGridView();
                if (sysDataGridCalendarView.RowCount > 0)
                {
                    // Selecting the first row also sets which row's CalendarID is reported to
                    // OnFetchingCalendar.
                    sysDataGridCalendarView.Rows[0].Selected = true;
                    if (OnFetchingCalendar != null)
                        OnFetchingCalendar(sysDataGridCalendarView.SelectedRows[0].Cells["CalendarID"].Value);
                }
                else
                {
                    // Null tells listeners there is no calendar to show.
                    if (OnFetchingCalendar != null)
                        OnFetchingCalendar(null);
                }
            }
            catch (Exception ex)
            {

                MainUserControl.LogError(CLASS_NAME, strMethodName, ex);
            }
            // Returns the grid's row count, which is also reached after an exception has been
            // logged.
            return sysDataGridCalendarView.Rows.Count;
        }


        /// <summary>
        /// This function will take the CheckBox of the first cell and will check/uncheck according to TaskItem's 
        /// checkbox either checked or unchecked respectively.
        /// </summary>
        public void CheckUncheckOnlyTopCkBox()
        {
            string strMethodName = "CheckUncheckOnlyTopCkBox";
            try
            {
                // The header is checked only when there is at least one row and every row has
                // CheckItem true. For example, 3 of 3 checked gives checked, 2 of 3 gives
                // unchecked, and an empty table gives unchecked.
                if (m_SelectedCalendarDT.Rows.Count > 0 && m_SelectedCalendarDT.Select("CheckItem= true").Length == m_SelectedCalendarDT.Rows.Count)
                {
                    // The early return matters because setting Checked to its current value raises
                    // no CheckedChanged. The flag would then stay set and swallow the next user
                    // click.
                    if (m_chkBox.Checked)
                        return;

                    // Flag first, so the handler treats this change as made by code and does not
                    // check all rows.
                    m_bCheckTopCkBoxIndirectly = true;
                    m_chkBox.Checked = true;
                }
                else
                {
                    if (!m_chkBox.Checked)
                        return;

                    m_bCheckTopCkBoxIndirectly = true;
                    m_chkBox.Checked = false;
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, strMethodName, ex);
            }
        }

        #endregion CalendarListView Public Methods

        #region Private Methods

        /// <summary>
        /// This function will update the UI grid view set that m_SelectedTaskDT size will matach with the
        /// SysDataGrid.
        /// </summary>
        public void UpdateGrid()
        {
            string strMethodName = "UpdateGrid";
            try
            {
                // When called off the UI thread, the same method is rerun there through Invoke and
                // this call returns.
                if (this.InvokeRequired)
                {
                    this.Invoke(new UpdateUI(UpdateGrid));
                    return;
                }

                sysDataGridCalendarView.UpdateSysGridView();

                // The header checkbox is usable only when the grid has rows.
                if (sysDataGridCalendarView.RowCount > 0)
                    m_chkBox.Enabled = true;
                else
                    m_chkBox.Enabled = false;

            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, strMethodName, ex);
            }
        }

        private void AddCheckBox()
        {
            try
            {
                // Row index -1 gives the header cell, so this is the rectangle of column 0's
                // header.
                Rectangle objCellPosition = sysDataGridCalendarView.GetCellDisplayRectangle(0, -1, true);

                m_chkBox.Size = new Size(18, 18);
                m_chkBox.BackColor = Color.Transparent;
                m_chkBox.Enabled = false;
                m_chkBox.Location = objCellPosition.Location;
                // The final location is the header cell's origin moved 5 px right and 2 px down,
                // in grid coordinates, because the checkbox is a child of the grid.
                m_chkBox.Location = new Point(objCellPosition.Location.X + 5, objCellPosition.Location.Y + 2);
                sysDataGridCalendarView.Controls.Add(m_chkBox);

            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "addCheckBox", ex);
            }
        }

        /// <summary>
        /// This function will be called when the user will check the checkbox of the first row.All checkboxes will be 
        /// check/unchck according to the parent checkbox.To know the current value of checkbox m_chkbox object will be used.
        /// </summary>
        /// <param Name="sender"></param>
        /// <param Name="e"></param>
        private void m_chkBox_CheckedChanged(object sender, EventArgs e)
        {
            string strMethodName = "m_chkBox_CheckedChanged";
            try
            {
                // A user click disables the header and queues CheckAllCheckBox with BeginInvoke,
                // so it runs after the current event finishes. With an empty table the header
                // stays disabled until UpdateGrid enables it.
                if (!m_bCheckTopCkBoxIndirectly)
                {
                    EnableDisableTopCKBox(false);
                    if (m_SelectedCalendarDT != null && m_SelectedCalendarDT.Rows.Count > 0)
                    {
                        this.BeginInvoke(new UpdateUI(CheckAllCheckBox));
                    }
                }
                else
                {
                    // A change made by code only consumes the flag.
                    m_bCheckTopCkBoxIndirectly = false;
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, strMethodName, ex);
            }
        }

        /// <summary>
        /// This function will check all the checkbox items
        /// </summary>
        [STAThread]
        private void CheckAllCheckBox()
        {
            string strMethodName = "CheckAllCheckBox";
            string strCalendarID = string.Empty;
            DataRow[] ObjData = null;
            int iCount = 0;

            try
            {
                // Copies the header state to every row of the selected table and to the row with
                // the same CalendarID in the all-calendars table. Row 0 of the selected table
                // already holds that state from the first pass.
                for (int i = 0; i < m_SelectedCalendarDT.Rows.Count; i++)
                {
                    m_SelectedCalendarDT.Rows[i]["CheckItem"] = m_chkBox.Checked;
                    strCalendarID = Convert.ToString(m_SelectedCalendarDT.Rows[i]["CalendarID"]);

                    ObjData = m_objAllCalendarDT.Select("CalendarID= '" + strCalendarID.Replace("'", "''") + "'");
                    if (ObjData.Length > 0)
                        ObjData[0]["CheckItem"] = (bool)m_SelectedCalendarDT.Rows[0]["CheckItem"];

                    iCount++;
                    // Repaints every 200 rows during long runs. For example, 450 rows repaint
                    // after rows 200 and 400, and once more at the end.
                    if (iCount == 200)
                    {
                        RefreshDataGridView();
                        iCount = 0;
                    }
                }
                // The header is enabled again only after the whole pass; a failure leaves it
                // disabled.
                EnableDisableTopCKBox(true);
                RefreshDataGridView();
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, strMethodName, ex);
            }
            finally
            {
                // The flag is cleared even on error, so later user clicks are not ignored.
                m_bCheckTopCkBoxIndirectly = false;
            }
        }
        
        /// <summary>
        /// This function refreshes the DataGrid View and resizes its columns.
        /// </summary>
        [STAThread]
        public void RefreshDataGridView()
        {
            string strMethodName = "RefreshDataGridView";
            try
            {
                // When called off the UI thread, the same method is rerun there through Invoke and
                // this call returns.
                if (this.InvokeRequired)
                {
                    this.Invoke(new UpdateUI(RefreshDataGridView));
                    return;
                }
                
                sysDataGridCalendarView.Refresh();
                // The fixed widths are reapplied after every refresh.
                ResizeGridColumn();
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, strMethodName, ex);
            }
        }

        private void ResizeGridColumn()
        {
            string strMethodName = "ResizeGridColumn";
            try
            {
                // The checkbox and attachment columns get fixed widths and cannot be resized by
                // the user. A missing column throws here, and the error is logged.
                sysDataGridCalendarView.Columns["CheckItem"].Width = CheckBoxColumnWidth;
                sysDataGridCalendarView.Columns["IsAttachment"].Width = AttachImgColumnWidth;
                sysDataGridCalendarView.Columns["CheckItem"].Resizable = DataGridViewTriState.False;
                sysDataGridCalendarView.Columns["IsAttachment"].Resizable = DataGridViewTriState.False;

                sysDataGridCalendarView.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
                
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, strMethodName, ex);
            }
        }

        /// <summary>
        /// This function will create the Columns for the calendar GridView.
        /// </summary>
        [STAThread]
        private void CreateColumnforGridView()
        {
            string strMethodName = "CreateColumnforGridView";
            try
            {
                //add Check box Column
                DataStore.AddColumnsToDataGridView("CheckItem", "", true, ColumnType.Checkbox, ref sysDataGridCalendarView);
                // Column order matters: AddCheckBox places the header checkbox over index 0, and
                // the attachment header image is added at index 1, so CheckItem and IsAttachment
                // must stay first and second.
                DataStore.AddColumnsToDataGridView("IsAttachment", "", true, ColumnType.Image, ref sysDataGridCalendarView);
                DataStore.AddColumnsToDataGridView("Has Attachmnet", "", false, ColumnType.TextBox, ref sysDataGridCalendarView);
                DataStore.AddColumnsToDataGridView("Subject", ResourceFetcher.CalendarGridColDispNames.SUBJECT, true, ColumnType.TextBox, ref sysDataGridCalendarView);
                DataStore.AddColumnsToDataGridView("Location", string.Empty, true, ColumnType.TextBox, ref sysDataGridCalendarView);
                DataStore.AddColumnsToDataGridView("StartDate", string.Empty, false, ColumnType.TextBox, ref sysDataGridCalendarView);
                DataStore.AddColumnsToDataGridView("End", string.Empty, false, ColumnType.TextBox, ref sysDataGridCalendarView);
                DataStore.AddColumnsToDataGridView("CalendarID", string.Empty, false, ColumnType.TextBox, ref sysDataGridCalendarView);
                //Set the width of all columns
                ResizeGridColumn();
                //Add image to the Attachment Column Header
                DataStore.AddImageToDataGridViewColumnHeader(1, AttachmentImageList.Images["Attachment"], ref sysDataGridCalendarView);

                // Overrides the designer's WrapMode True, so header text stays on one line.
                sysDataGridCalendarView.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, strMethodName, ex);
            }
        }

        /// <summary>
        /// Takes object so it matches UpdateUIWithParam for Invoke. A value that is not a bool
        /// throws at the cast, and the error is logged.
        /// </summary>
        private void EnableDisableTopCKBox(object p_bVal)
        {
            string strMethodName = "EnableDisableTopCKBox";
            bool bVal = false;
            try
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new UpdateUIWithParam(EnableDisableTopCKBox), new object[] { p_bVal });
                    return;
                }

                bVal = (bool)p_bVal;

                m_chkBox.Enabled = bVal;
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, strMethodName, ex);
            }
        }

        #endregion Private Methods

        #region Overridden Methods

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        protected override void Dispose(bool disposing)
        {
            // components holds AttachmentImageList, which was created with that container, so
            // disposing it also disposes the image list.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #endregion Overridden Methods

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        private GalneVan.Tools.SysDataGridView.SysDataGridView sysDataGridCalendarView;
        private System.Windows.Forms.TableLayoutPanel tblCalendarList;
        /// <summary>
        /// Supplies the Attachment header image and is passed to the presenter when a row is
        /// filled.
        /// </summary>
        private System.Windows.Forms.ImageList AttachmentImageList;

        /// <summary>
        /// Builds a single-cell table layout that fills the control and holds the read-only,
        /// full-row-select grid without row headers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tblCalendarList = new System.Windows.Forms.TableLayoutPanel();
            this.sysDataGridCalendarView = new GalneVan.Tools.SysDataGridView.SysDataGridView();
            this.AttachmentImageList = new System.Windows.Forms.ImageList(this.components);
            this.tblCalendarList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sysDataGridCalendarView)).BeginInit();
            this.SuspendLayout();
            // 
            // tblCalendarList
            // 
            this.tblCalendarList.ColumnCount = 1;
            this.tblCalendarList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblCalendarList.Controls.Add(this.sysDataGridCalendarView, 0, 0);
            this.tblCalendarList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblCalendarList.Location = new System.Drawing.Point(0, 0);
            this.tblCalendarList.Name = "tblCalendarList";
            this.tblCalendarList.RowCount = 1;
            this.tblCalendarList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblCalendarList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblCalendarList.Size = new System.Drawing.Size(812, 525);
            this.tblCalendarList.TabIndex = 0;
            // 
            // sysDataGridCalendarView
            // 
            this.sysDataGridCalendarView.AllowUserToAddRows = false;
            this.sysDataGridCalendarView.AllowUserToDeleteRows = false;
            this.sysDataGridCalendarView.AllowUserToResizeRows = false;
            this.sysDataGridCalendarView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.sysDataGridCalendarView.BackgroundColor = System.Drawing.Color.White;
            this.sysDataGridCalendarView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.sysDataGridCalendarView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.sysDataGridCalendarView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.sysDataGridCalendarView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysDataGridCalendarView.EnableHeadersVisualStyles = false;
            this.sysDataGridCalendarView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(218)))), ((int)(((byte)(255)))));
            this.sysDataGridCalendarView.Location = new System.Drawing.Point(3, 3);
            this.sysDataGridCalendarView.Name = "sysDataGridCalendarView";
            this.sysDataGridCalendarView.PagingSize = 0;
            this.sysDataGridCalendarView.ReadOnly = true;
            this.sysDataGridCalendarView.RowHeadersVisible = false;
            this.sysDataGridCalendarView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.sysDataGridCalendarView.Size = new System.Drawing.Size(806, 519);
            this.sysDataGridCalendarView.TabIndex = 0;
            // 
            // AttachmentImageList
            // 
            this.AttachmentImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.AttachmentImageList.ImageSize = new System.Drawing.Size(16, 16);
            this.AttachmentImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // CalendarListView
            // 
            this.Controls.Add(this.tblCalendarList);
            this.Name = CLASS_NAME;
            this.Size = new System.Drawing.Size(812, 525);
            this.tblCalendarList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sysDataGridCalendarView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

/*
 * Shows a read-only list of notes in a virtual-mode grid whose columns are built from a schema
 * DataTable given to the constructor. Data is assigned, refreshed and cleared through public
 * methods that marshal onto the grid's UI thread with Invoke before touching it. A tri-state
 * "select all" checkbox is overlaid on the first column header and kept in step with the per-row
 * "Select All" flags in the grid's m_dtCacheSource table, with CKBoxValue and ProcessChkedChange
 * shared between the handlers. Clicks and row additions raise eGetNoteObject, evt_RightClick and
 * evt_TopCkBoxChecked with the row's "Tag" value or the header state, and every failure is logged
 * rather than thrown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GalneVan.Tools.SysMVPCommon;
using System.Drawing;
using GalneVan.Tools.SysDataGridView;

namespace GalneVan.Widgets.BriroNex
{
    /// <summary>
    /// Notes View User Control.
    /// </summary>
    public partial class NotesViewUserControl : MVPUserControlView
    {
        /// <summary>
        /// Used as the class name in every LogError call and as the control's Name.
        /// </summary>
        private const string CLASS_NAME = "NotesViewUserControl";

        /// <summary>
        /// GetNoteObject - Delegate to pass Notes object to the calling function.
        /// </summary>
        /// <param name="p_NotesObj"></param>
        public delegate void GetNoteObject(Object p_NotesObj);
        /// <summary>
        /// Raised with a row's "Tag" cell value when a note is clicked, when the first row is
        /// added, or when a column header is clicked.
        /// </summary>
        public event GetNoteObject eGetNoteObject;

        /// <summary>
        /// Remembered header checkbox state; sysDataGridViewNotes_RowsAdded applies it to rows that
        /// arrive later.
        /// </summary>
        bool CKBoxValue = false;

        /// <summary>
        /// Lets AssignDataTable re-invoke itself on the grid's thread.
        /// </summary>
        private delegate void m_AssignDataTable(System.Data.DataTable p_Dt);
        public delegate void del_TopCkBoxChecked(bool p_Checked);

        public event del_TopCkBoxChecked evt_TopCkBoxChecked;

        /// <summary>
        /// When false, the next m_CkBox_CheckedChanged run only sets it back to true and returns,
        /// so a header state change does not rewrite every row's flag.
        /// </summary>
        bool ProcessChkedChange = true;

        public event del_RightClick evt_RightClick;
        public delegate void del_RightClick(object p_MailId, int RowIndex, int ColumnIndex);

        private delegate void m_Clear();
        private delegate void m_Refresh();

        /// <summary>
        /// Schema table from the constructor; sysDataGridViewNotes_CellPainting reads column types
        /// and header images from it by column index.
        /// </summary>
        DataTable m_DataTable = null;
        
        /// <summary>
        /// Notes View User Control default constructer.
        /// </summary>
        public NotesViewUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Notes View User Control constructer.
        /// </summary>
        /// <param name="p_ColsDataTable"></param>
        public NotesViewUserControl(DataTable p_ColsDataTable)
        {
            // Grid columns are added in the same order as the DataTable columns, so grid column
            // indexes match m_DataTable column indexes.
            InitializeComponent();
           
            m_DataTable = p_ColsDataTable;
            DataGridViewColumn l_Column = null;

            //Create the columns for datagrid depending on the dataTable received
            foreach (DataColumn l_dc in p_ColsDataTable.Columns)
            {
               // Column kind follows the data type: bool gives a checkbox column, Image or Bitmap
               // an image column, anything else a text column.
               if(l_dc.DataType == typeof(bool))
                   l_Column = new DataGridViewCheckBoxColumn();
               else if (l_dc.DataType == typeof(Image) || l_dc.DataType == typeof(Bitmap))
               {
                   l_Column = new DataGridViewImageColumn();
                   // A null NullValue makes empty image cells draw nothing instead of the image
                   // column's default placeholder.
                   l_Column.DefaultCellStyle.NullValue = null;
               }
               else
                   l_Column = new DataGridViewTextBoxColumn();

                // The "Select All" column and Bitmap columns become fixed 20-pixel, centred,
                // unresizable columns with empty header text; Bitmap headers get their picture
                // from sysDataGridViewNotes_CellPainting.
                if (l_dc.ColumnName == "Select All" || l_dc.DataType == typeof(Bitmap))
                {
                    l_Column.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    l_Column.Name = l_dc.ColumnName;
                    l_Column.HeaderText = "";
                    l_Column.Width = 20;
                    l_Column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    l_Column.Resizable = DataGridViewTriState.False;
                }
                else
                    l_Column.Name = l_dc.ColumnName;

                // A missing "Hidden" property converts to false, so such columns stay visible.
                if (System.Convert.ToBoolean(l_dc.ExtendedProperties["Hidden"]))
                    l_Column.Visible = false;

                sysDataGridViewNotes.Columns.Add(l_Column);
            }

        }

        public void AssignDataTable(System.Data.DataTable p_DataTable)
        {
            try
            {
                // Called off the UI thread, the call is re-posted through Invoke and the current
                // call returns without doing the work.
                if (sysDataGridViewNotes.InvokeRequired)
                {
                    sysDataGridViewNotes.Invoke(new m_AssignDataTable(AssignDataTable), p_DataTable);
                    return;
                }

                sysDataGridViewNotes.SetVirtualDataSource(p_DataTable);
                // The header checkbox exists only when the "Select All" column is visible, so it
                // is enabled only when both it and data are present.
                if (p_DataTable != null && m_CkBox != null)
                    m_CkBox.Enabled = true;
            }
            catch (Exception e)
            {
                MainUserControl.LogError(CLASS_NAME, "AssignDataTable", e);
            }
        }

        public void UpdateNotesViewUserCtrl()
        {
            try
            {
                // Same thread marshalling as AssignDataTable, using the parameterless m_Refresh
                // delegate.
                if (sysDataGridViewNotes.InvokeRequired)
                {
                    sysDataGridViewNotes.Invoke(new m_Refresh(UpdateNotesViewUserCtrl));
                    return;
                }

                sysDataGridViewNotes.UpdateSysGridView();
            }
            catch (Exception e)
            {
                MainUserControl.LogError(CLASS_NAME, "Refresh", e);
            }
        }

        public void CheckCkBox(bool p_Check)
        {
            try
            {
                // Setting CheckState raises CheckStateChanged, so unless ProcessChkedChange is
                // false every cached row's "Select All" flag is rewritten to match.
                CKBoxValue = p_Check;
                m_CkBox.CheckState = p_Check ? CheckState.Checked : CheckState.Unchecked;
            }
            catch (Exception e)
            {
                MainUserControl.LogError(CLASS_NAME, "CheckCkBox", e);
            }
        }

        public void UpdateCurrentFolderName(String p_folderName)
        {
            try
            {
                // The header label shows the folder name; UseMnemonic is off, so an ampersand in
                // the name is shown as written.
                label_SectionName.Text = p_folderName;
            }
            catch (Exception e)
            {
                MainUserControl.LogError(CLASS_NAME, "UpdateCurrentFolderName", e);
            }
        }

        public void ClearCatchedGridValue()
        {
            try
            {
                if (sysDataGridViewNotes.InvokeRequired)
                {
                    sysDataGridViewNotes.Invoke(new m_Clear(ClearCatchedGridValue));
                    return;
                }

                // Differs from ClearNotesViewUserCtrl by also calling ClearSysGridView on the grid
                // after removing its rows; both disable the header checkbox.
                sysDataGridViewNotes.Rows.Clear();
                sysDataGridViewNotes.ClearSysGridView();
                if (m_CkBox != null)
                    m_CkBox.Enabled = false;
            }
            catch (Exception e)
            {
                MainUserControl.LogError(CLASS_NAME, "ClearNotesViewUserCtrl", e);
            }
        }

        public void ClearNotesViewUserCtrl()
        {
            try
            {
                if (sysDataGridViewNotes.InvokeRequired)
                {
                    sysDataGridViewNotes.Invoke(new m_Clear(ClearNotesViewUserCtrl));
                    return;
                }

                sysDataGridViewNotes.Rows.Clear();

                if (m_CkBox != null)
                    m_CkBox.Enabled = false;
            }
            catch (Exception e)
            {
                MainUserControl.LogError(CLASS_NAME, "ClearNotesViewUserCtrl", e);
            }
        }

        public void StoreCkBoxValue(bool p_Check)
        {
            try
            {
                // Only records the value; the header and rows pick it up when rows are added next.
                CKBoxValue = p_Check;
            }
            catch (Exception e)
            {
                MainUserControl.LogError(CLASS_NAME, "CheckCkBox", e);
            }
        }


        private void sysDataGridViewNotes_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Row index -1 is the column header row, which holds no note.
                if (e.RowIndex == -1) return;

                // The note object is carried in the "Tag" column; a null value or no subscriber
                // means nothing is raised.
                Object l_NotesObj = sysDataGridViewNotes.Rows[e.RowIndex].Cells["Tag"].Value;
                if (l_NotesObj != null && null != eGetNoteObject)
                    eGetNoteObject(l_NotesObj);              
            }
            catch (Exception ecx)
            {
                MainUserControl.LogError(CLASS_NAME, "sysDataGridViewNotes_CellClick", ecx);
            }
        }

        private void NotesViewUserControl_Load(object sender, EventArgs e)
        {
            try
            {
                // With the "Select All" column hidden no header checkbox is created and m_CkBox
                // stays null, which the null checks in the assign and clear methods allow for.
                if (sysDataGridViewNotes.Columns["Select All"].Visible == false)
                    return;

                m_CkBox = new System.Windows.Forms.CheckBox();

                //Find the Coordinates for the Header cell
                Rectangle headerCellLocation = sysDataGridViewNotes.GetCellDisplayRectangle(0, -1, true);

                // Place the Header CheckBox in the Location of the Header Cell.
                m_CkBox.Size = new Size(16, 16);
                m_CkBox.BackColor = Color.Transparent;
                // Only the header cell's width and height are used, so the box is centred relative
                // to the grid's top-left corner; for a 20 by 22 header cell and a 16 by 16 box
                // this gives (20/2 - 8 + 1, 22/2 - 8) = (3, 3).
                Point checkBoxLocation = new Point(headerCellLocation.Width / 2 - m_CkBox.Width / 2 + 1, headerCellLocation.Height / 2 - m_CkBox.Height / 2);
                m_CkBox.Location = checkBoxLocation;

                m_CkBox.CheckStateChanged += new EventHandler(m_CkBox_CheckedChanged);
                m_CkBox.MouseClick += new MouseEventHandler(m_CkBox_MouseClick);

                // Add the CheckBox into the DataGridView.
                sysDataGridViewNotes.Controls.Add(m_CkBox);

                // Starts disabled; AssignDataTable enables it once data is present.
                m_CkBox.Enabled = false;
            }
            catch (Exception ecx)
            {
                MainUserControl.LogError(CLASS_NAME, "JournalsViewUserControl_Load", ecx);
            }
        }



        private void m_CkBox_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // A box left Indeterminate is forced to Unchecked, so subscribers always get a
                // plain checked or unchecked value.
                if (m_CkBox.CheckState == CheckState.Indeterminate)
                    m_CkBox.CheckState = CheckState.Unchecked;
                if (null != evt_TopCkBoxChecked)
                    evt_TopCkBoxChecked(m_CkBox.Checked);
            }
            catch (Exception ecx)
            {
                MainUserControl.LogError(CLASS_NAME, "m_CkBox_MouseClick", ecx);
            }
        }

        private void m_CkBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Consumes one suppressed run: the flag is set back to true so later changes are
                // handled normally.
                if (!ProcessChkedChange)
                {
                    ProcessChkedChange = true;
                    return;
                }

                // Indeterminate falls into the else branch and clears every flag; each path that
                // sets Indeterminate first sets ProcessChkedChange to false when the state will
                // actually change, so that clearing is skipped.
                if (m_CkBox.CheckState == CheckState.Checked)
                {
                    if (null != sysDataGridViewNotes.m_dtCacheSource)
                        for (int i = 0; i < sysDataGridViewNotes.m_dtCacheSource.Rows.Count; i++)
                            sysDataGridViewNotes.m_dtCacheSource.Rows[i]["Select All"] = true;
                }
                else
                {
                    if (null != sysDataGridViewNotes.m_dtCacheSource)
                        for (int i = 0; i < sysDataGridViewNotes.m_dtCacheSource.Rows.Count; i++)
                            sysDataGridViewNotes.m_dtCacheSource.Rows[i]["Select All"] = false;
                }
                // The grid is virtual, so a Refresh repaints the cells from the updated cache
                // table.
                sysDataGridViewNotes.Refresh();
            }
            catch (Exception ecx)
            {
                MainUserControl.LogError(CLASS_NAME, "m_CkBox_CheckedChanged", ecx);
            }
        }

        private void sysDataGridViewNotes_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Multi-row adds sync the header with the whole cache; a single added row takes CKBoxValue
        /// for its own flag.
        /// </summary>
        private void sysDataGridViewNotes_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            try
            {
                if (e.RowCount > 1)
                {
                    try
                    {
                        if (CKBoxValue) //Checked
                        {
                            // Example: with 10 grid rows and 10 cached rows flagged true the
                            // header becomes Checked; the handler is also called directly because
                            // setting a state the box already has raises no CheckStateChanged.
                            if (sysDataGridViewNotes.RowCount == sysDataGridViewNotes.m_dtCacheSource.Select("[Select All] = true").Length)
                            {
                                m_CkBox.CheckState = CheckState.Checked;
                                m_CkBox_CheckedChanged(sender, e);
                            }
                            else
                            {
                                // If the box is already Indeterminate no event fires, so the flag
                                // stays true; otherwise it is set false so the event's handler
                                // skips clearing every row.
                                ProcessChkedChange = m_CkBox.CheckState == CheckState.Indeterminate;
                                m_CkBox.CheckState = CheckState.Indeterminate;
                            }
                        }
                        else
                        {
                            // Moving to Unchecked raises the handler and clears all flags; when
                            // all rows are already false the direct call below still runs.
                            m_CkBox.CheckState = CheckState.Unchecked;
                            if (sysDataGridViewNotes.RowCount == sysDataGridViewNotes.m_dtCacheSource.Select("[Select All] = false").Length)
                                m_CkBox_CheckedChanged(sender, e);
                        }
                    }
                    catch
                    {
                    }
                }
                else
                {
                    try
                    {
                        // Changing the box here raises CheckStateChanged, which can rewrite every
                        // cached row before this row's own flag is set below.
                        m_CkBox.Checked = CKBoxValue;
                        
                        if (CKBoxValue)
                                m_CkBox.CheckState = CheckState.Checked;
                            else
                                m_CkBox.CheckState = CheckState.Unchecked;

                        sysDataGridViewNotes.m_dtCacheSource.Rows[e.RowIndex]["Select All"] = CKBoxValue;
                    }
                    catch
                    {
                    }
                }

                // When row 0 is added the first note is reported as if clicked;
                // sysDataGridViewNotes_CellClick reads only the row index, so column 1 does not
                // affect the result.
                if (e.RowIndex == 0)
                {
                    DataGridViewCellEventArgs l_dgvCea = new DataGridViewCellEventArgs(1, e.RowIndex);
                    sysDataGridViewNotes_CellClick(sender, l_dgvCea);
                }
            }
            catch (Exception ecx)
            {
                MainUserControl.LogError(CLASS_NAME, "sysDataGridViewNotes_RowsAdded", ecx);
            }
        }

        private void sysDataGridViewNotes_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // HitTest gives -1 for the header or empty space, which is ignored.
                int l_RowIndex = sysDataGridViewNotes.HitTest(e.X, e.Y).RowIndex;
                if (l_RowIndex < 0) return;
                int l_ColumnIndex = sysDataGridViewNotes.HitTest(e.X, e.Y).ColumnIndex;

                if (e.Button == MouseButtons.Right)
                {
                    // Right click moves the selection to the clicked row before evt_RightClick
                    // reports its "Tag" value and position.
                    if (sysDataGridViewNotes.SelectedRows.Count > 0)
                        sysDataGridViewNotes.SelectedRows[0].Selected = false;
                    sysDataGridViewNotes.Rows[l_RowIndex].Selected = true;
                    if (null != evt_RightClick)
                        evt_RightClick(sysDataGridViewNotes["Tag", l_RowIndex].Value, l_RowIndex, l_ColumnIndex);
                }
                else if (e.Button == MouseButtons.Left)
                {
                    // Left clicks outside the "Select All" column change nothing here.
                    if (l_ColumnIndex == sysDataGridViewNotes.Columns["Select All"].Index)
                    {
                        if (System.Convert.ToBoolean(sysDataGridViewNotes[l_ColumnIndex, l_RowIndex].Value))
                        {
                            // Compares the grid row count with the number of cached rows flagged
                            // true: 5 of 5 makes the header Checked and raises
                            // evt_TopCkBoxChecked(true); 3 of 5 makes it Indeterminate.
                            if (sysDataGridViewNotes.RowCount == sysDataGridViewNotes.m_dtCacheSource.Select("[Select All] = true").Length)
                            {
                                if ((m_CkBox.CheckState == CheckState.Unchecked) || (m_CkBox.CheckState == CheckState.Indeterminate))
                                {
                                    // Each state guard ensures the CheckState really changes, so
                                    // the suppressed CheckStateChanged fires and sets
                                    // ProcessChkedChange back to true.
                                    ProcessChkedChange = false;
                                    m_CkBox.CheckState = CheckState.Checked;
                                    evt_TopCkBoxChecked(true);
                                }
                            }
                            else
                            {
                                if ((m_CkBox.CheckState == CheckState.Checked) || (m_CkBox.CheckState == CheckState.Unchecked))
                                {
                                    // Leaving Unchecked for Indeterminate is also reported as
                                    // true, since at least one row is now selected.
                                    if (m_CkBox.CheckState == CheckState.Unchecked)
                                        evt_TopCkBoxChecked(true);
                                    ProcessChkedChange = false;
                                    m_CkBox.CheckState = CheckState.Indeterminate;
                                }
                            }
                        }
                        else
                        {
                            if (!System.Convert.ToBoolean(sysDataGridViewNotes[l_ColumnIndex, l_RowIndex].Value))
                            {
                                // When no cached row is flagged, the header drops to Unchecked and
                                // evt_TopCkBoxChecked(false) is raised; otherwise it shows
                                // Indeterminate.
                                if (sysDataGridViewNotes.RowCount == sysDataGridViewNotes.m_dtCacheSource.Select("[Select All] = false").Length)
                                {
                                    if ((m_CkBox.CheckState == CheckState.Checked) || (m_CkBox.CheckState == CheckState.Indeterminate))
                                    {
                                        ProcessChkedChange = false;
                                        m_CkBox.CheckState = CheckState.Unchecked;
                                        evt_TopCkBoxChecked(false);
                                    }
                                }
                                else
                                {
                                    if ((m_CkBox.CheckState == CheckState.Checked) || (m_CkBox.CheckState == CheckState.Unchecked))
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
            catch (Exception ecx)
            {
                MainUserControl.LogError(CLASS_NAME, "sysDataGridViewNotes_MouseClick", ecx);
            }
        }

        private void sysDataGridViewNotes_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            //Draw The Image
            try
            {
                if (null != sysDataGridViewNotes)
                {
                    // Only header cells of Bitmap columns are custom drawn, using the Image stored
                    // in that data column's ExtendedProperties, stretched to the cell bounds.
                    if (e.RowIndex == -1 && m_DataTable.Columns[e.ColumnIndex].DataType == typeof(Bitmap))
                    {                      
                        e.Graphics.DrawImage((Image)m_DataTable.Columns[e.ColumnIndex].ExtendedProperties["Image"], e.CellBounds);                       
                        // Handled stops the grid painting its own header over the image.
                        e.Handled = true;
                    }
                }
             }
                catch (Exception ecx)
                {
                    MainUserControl.LogError(CLASS_NAME, "sysDataGridViewContacts_CellPainting", ecx);
                }
        }

        private void sysDataGridViewNotes_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // With no rows there is no note to report.
                if (sysDataGridViewNotes.Rows.Count == 0)
                    return;
                // Any header click reports the first row's note through eGetNoteObject.
                Object l_contactObj =  sysDataGridViewNotes.Rows[0].Cells["Tag"].Value;
                if (l_contactObj != null && null != eGetNoteObject)
                    eGetNoteObject(l_contactObj);
            }
            catch (Exception ecx)
            {
                MainUserControl.LogError(CLASS_NAME, "sysDataGridViewNotes_ColumnHeaderMouseClick", ecx);
            }
        }

        /// <summary>
        /// Called from Dispose only when disposing is true; disposes the schema table and the grid,
        /// logging any failure.
        /// </summary>
        protected void DisposeMembers()
        {
            try
            {
                if (m_DataTable != null)
                    m_DataTable.Dispose();
                if (sysDataGridViewNotes != null)
                    sysDataGridViewNotes.Dispose();
            }

            catch (Exception xcp)
            {
                MainUserControl.LogError(CLASS_NAME, "  DisposeMembers", xcp);
            }
        }
    }
}

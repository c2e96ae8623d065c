/*
 * Shows the DataTable held in m_dtCacheSource in a read-only, full-row-select grid that keeps no
 * rows of its own: UpdateSysGridView sets RowCount to the table's row count, and the
 * CellValueNeeded handler reads each cell from the table by row and column position. Because grid
 * rows map to table rows by position, sorting rewrites the cached table in the new order instead
 * of sorting a view. Clicks on checkbox columns flip the value in the table itself, and header
 * cells get a gradient. Most methods and handlers catch and drop their exceptions, so a failure
 * leaves the grid as it was.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using log4net;
using System.Drawing;
using System.Data;


/***********************************************************************************
 ********        Class extends from DataGridView for Messaging  List         ********
           
 
 ***********************************************************************************/
namespace GalneVan.Tools.SysDataGridView
{
    public class SysDataGridView : DataGridView
    {
        /// <summary>
        /// Paging counters read only by the wheel and scroll handlers; m_TotalPage is the row count
        /// divided by m_PagingSize, rounded up.
        /// </summary>
        private int m_TotalPage = 0;
        private int m_CurrentPage = 0;
        private int m_RecordCount = 0;
        /// <summary>
        /// Both start empty, so the first header click on any column falls into the new-column
        /// branch and sorts ascending.
        /// </summary>
        private string m_prevColName = "";
        private string m_prevDirection = "";
        System.Data.DataTable m_PageTable = null;
        /// <summary>
        /// Holds the caller's table by reference, so sorting and checkbox toggles change that same
        /// table.
        /// </summary>
        public System.Data.DataTable m_dtCacheSource = null;
        /// <summary>
        /// Defaults to 0, and the page arithmetic divides by it.
        /// </summary>
        private int m_PagingSize = 0;
        public int PagingSize
        {
            get
            {
                return m_PagingSize;
            }
            set
            {
                m_PagingSize = value;
            }
        }
        public SysDataGridView()
        {
            SetGridProperties();
        }

        /// <summary>
        /// Used to clear the grid view
        /// </summary>
        public void ClearSysGridView()
        {
            try
            {
                // With no table set, this throws and the catch leaves RowCount unchanged.
                m_dtCacheSource.Rows.Clear();
                UpdateSysGridView();
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// To set the DataTable to Grid View
        /// </summary>
        /// <param name="p_objDataTable"></param>
        public void SetVirtualDataSource(System.Data.DataTable p_objDataTable)
        {
            try
            {
                m_dtCacheSource = p_objDataTable;
                UpdateSysGridView();
            }
            catch
            {
            }
        }
     
        /// <summary>
        /// To update the DataGrid View for the Number of Rows Available
        /// </summary>
        public void UpdateSysGridView()
        {
            try
            {
                // RowCount is the grid's only tie to the table; it sets how many rows the grid
                // asks values for.
                if (m_dtCacheSource != null && m_dtCacheSource.Rows != null)
                    RowCount = m_dtCacheSource.Rows.Count;
                else
                    RowCount = 0;
            }
            catch (Exception ex)
            {
                RowCount = 0;
            }
        }
        public void SetPageControlData(ref System.Data.DataTable p_objRecordTable, int p_intPagingSize, string p_strFolderName)
        {
            try
            {
                initGrid();
                // The page resets to the first only when more than one page was counted.
                if (m_TotalPage > 1)
                {
                    m_CurrentPage = 0;
                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// To Set the Grid Properties
        /// </summary>
        private void SetGridProperties()
        {
            try
            { 
                // Same light blue as the lower end of the header gradient, so borders and headers
                // match.
                GridColor = Color.FromArgb(190, 218, 255);//for the grid borders & rows
                CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
                // Cells are not edited in place; checkbox values change through the CellClick
                // handler, which writes to the table.
                ReadOnly = true;
                RowHeadersVisible = false;
                Dock = DockStyle.Fill;//to make datagridview docked within the tab page
                BackgroundColor = Color.White;
                // Without this, the header BackColor set below would be replaced by the system
                // visual style.
                EnableHeadersVisualStyles = false;
                AllowUserToResizeRows = false;
                AllowUserToAddRows = false;
                AllowUserToDeleteRows = false;
                RowHeadersVisible = false;
                SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                ColumnHeadersDefaultCellStyle.BackColor = Color.AliceBlue;           
                
                // The constructor runs this once, so each handler is attached a single time.
                CellPainting += new DataGridViewCellPaintingEventHandler(SysDataGridView_CellPainting);
                CellClick += new DataGridViewCellEventHandler(SysDataGridView_CellClick);
                ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(SysDataGridView_ColumnHeaderMouseClick);
                CellValueNeeded += new DataGridViewCellValueEventHandler(SysDataGridView_CellValueNeeded);               
            }
            catch (Exception ex)
            {
            }
        }

        private void SysDataGridView_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // The sort string uses the grid column's Name, so it must match a DataTable column
                // name.
                string strColumnName = Columns[e.ColumnIndex].Name;
                sortGridViewTable(strColumnName);
                ClearSelection();
                // On an empty grid this throws, and the catch ignores it after the sort has
                // already run.
                Rows[0].Selected = true;
            }
            catch
            {
            }
        }

        private void SysDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // An exact type match, so classes derived from the checkbox column are not
                // toggled.
                if (Columns[e.ColumnIndex].GetType() == typeof(DataGridViewCheckBoxColumn))
                {
                    // Row and column indexes address the table directly, so grid column order must
                    // follow table column order; a DBNull value fails to convert and the click is
                    // ignored.
                    bool val = Convert.ToBoolean(m_dtCacheSource.Rows[e.RowIndex][e.ColumnIndex]);
                    m_dtCacheSource.Rows[e.RowIndex][e.ColumnIndex] = !val;
                    // Repaints so the grid reads the flipped value back from the table.
                    Refresh();
                }
            }
            catch
            {
            }
        }

        public void SysDataGridView_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            int i = 0;
            try
            {
                // Cell (row r, column c) of the grid is always cell (r, c) of the cached table.
                var objCol = m_dtCacheSource.Rows[e.RowIndex][e.ColumnIndex];
                if (objCol.GetType() == typeof(Image) || objCol.GetType() == typeof(Bitmap))
                {
                    e.Value = (Bitmap)objCol;
                }
                else if (objCol.GetType() == typeof(DateTime))
                {
                    // Dates are shown through ToString, so the format follows the current culture.
                    e.Value = objCol.ToString();
                }
                else
                {
                    e.Value = objCol == DBNull.Value ? null : objCol; // an empty cell (no attachment icon) shows nothing
                }
            }
            catch (Exception ex)
            {
            }
            return;
        }

        private void SysDataGridView_MouseWheel(object sender, MouseEventArgs e)
        {
            try
            {
                int len = e.Delta;
                if (DataSource != null)
                {
                    System.Data.DataTable table = (System.Data.DataTable)DataSource;
                    if (len < 0)
                    {
                        //to check whether we need to roll over 
                        m_RecordCount = table.Rows.Count;
                        // Rounds up: 25 rows with a paging size of 10 leave 25 % 10 = 5, so 25 /
                        // 10 + 1 = 3 pages; 20 rows give exactly 2.
                        if (m_RecordCount % m_PagingSize == 0)
                            m_TotalPage = table.Rows.Count / m_PagingSize;
                        else
                            m_TotalPage = table.Rows.Count / m_PagingSize + 1;
                        // The page grows on every downward wheel turn, even past m_TotalPage; the
                        // check only skips the reload.
                        m_CurrentPage++;
                        if (m_CurrentPage <= m_TotalPage)
                        {
                            initGrid();
                        }
                    }
                }
            }
            catch
            {
            }
        }
        private void SysDataGridView_Scroll(object sender, ScrollEventArgs e)
        {
            try
            {
                // Only a one-line scroll downward counts as moving to the next page.
                if ((e.Type == ScrollEventType.SmallIncrement) && (DataSource != null))//this type is used to check the scroll direction,scroll by a Single Line
                {
                    //to check whether we need to roll over                
                    System.Data.DataTable table = (System.Data.DataTable)DataSource;
                    m_CurrentPage++;
                    m_RecordCount = table.Rows.Count;
                    if (m_RecordCount % m_PagingSize == 0)
                        m_TotalPage = table.Rows.Count / m_PagingSize;
                    else
                        m_TotalPage = table.Rows.Count / m_PagingSize + 1;
                    // Same rounded-up page count as the wheel handler; initGrid runs only while
                    // the page is within range.
                    if (m_CurrentPage <= m_TotalPage)
                    {
                        initGrid();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        ///  To Initialize the GridView
        /// </summary>
        public void initGrid()
        {

        }
        private void SysDataGridView_CellPainting(object sender, System.Windows.Forms.DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                // RowIndex is -1 for the column header row, so only headers get custom painting.
                if (e.RowIndex < 0)
                {
                    Brush gridBrush = new System.Drawing.Drawing2D.LinearGradientBrush(e.CellBounds, Color.White, Color.FromArgb(190, 218, 255), System.Drawing.Drawing2D.LinearGradientMode.Vertical);
                    e.Graphics.FillRectangle(gridBrush, e.CellBounds);
                    // The brush is created per header cell, so it is disposed at once.
                    gridBrush.Dispose();
                    // Border and header text are drawn over the gradient, and Handled stops the
                    // default painting from covering it.
                    e.Paint(e.CellBounds, DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentForeground);
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
            }

        }

        public void sortGridViewTable(string p_strColName)
        {
            string direction = null;
            string sortColNameAndDir = null;
            try
            {
                // Clicking the same column again flips the order: "ASC" becomes "DESC" and back.
                if (m_prevColName.Equals(p_strColName))
                {
                    if (m_prevDirection.Equals("ASC"))
                    {
                        direction = "DESC";
                        m_prevDirection = direction;
                    }
                    else if (m_prevDirection.Equals("DESC"))
                    {
                        direction = "ASC";
                        m_prevDirection = direction;
                    }

                }
                else
                {
                    m_prevColName = p_strColName;
                    direction = "ASC";
                    m_prevDirection = direction;

                }
                // For example, "Subject" clicked twice gives "Subject DESC", the DataView sort
                // syntax.
                sortColNameAndDir = p_strColName + " " + direction;
                ResortTable(sortColNameAndDir);
            }
            catch
            {
            }
        }

        /// <summary>
        /// To sort the contents of the grid view based on the selected column
        /// </summary>
        /// <param name="sortColNameAndDir"></param>
        private void ResortTable(string sortColNameAndDir)
        {
            try
            {
                // The DataView sort alone does not reorder Rows, and the grid reads Rows by index.
                m_dtCacheSource.DefaultView.Sort = sortColNameAndDir;
                // ToTable copies the rows in the view's sorted order.
                var sortedTable = m_dtCacheSource.DefaultView.ToTable();
                m_dtCacheSource.Clear();
                // With the table cleared first, Merge adds the copied rows in sorted order, so the
                // row indexes follow the new sort.
                m_dtCacheSource.Merge(sortedTable);
                Refresh();
            }
            catch
            {
            }

        }
    }
}

/*
 * Shows journal rows in a read-only, virtual-mode grid under a section header and reports user
 * actions to listeners through three events. The DataTable constructor builds one grid column per
 * table column. AssignDataTable then hands rows to the grid, UpdateJournalsViewUserCtrl refreshes
 * it, and the two Clear methods empty it; these four methods re-run themselves on the grid's UI
 * thread when needed. A header check box over the "Select All" column, together with the
 * CKBoxValue and ProcessChkedChange fields, keeps the header state, each row's "Select All" cell
 * in the grid's cache table, and the listeners in step as rows are added, cells clicked or the
 * header box toggled. Row objects come from a "Tag" column and are passed out on cell clicks,
 * header clicks and right-clicks.
 */
namespace GalneVan.Widgets.BriroNex.ViewUserControls
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;


    using GalneVan.Tools;
    using GalneVan.Widgets.BriroNex;
    using GalneVan.Tools.SysMVPCommon;

    public partial class JournalsViewUserControl : MVPUserControlView
    {
        #region Structures and Delegates


        /// <summary>
        /// Signature for eGetJournalObject; it receives the value of a row's "Tag" cell.
        /// </summary>
        public delegate void GetJournalObject( object p_JournalObj );

        /// <summary>
        /// Signature for evt_RightClick: the clicked row's "Tag" value plus its row and column
        /// index.
        /// </summary>
        public delegate void del_RightClick( object p_MailId, int RowIndex, int ColumnIndex );

        /// <summary>
        /// Signature for evt_TopCkBoxChecked; it carries the selection state the header box now
        /// stands for.
        /// </summary>
        public delegate void del_TopCkBoxChecked( bool p_Checked );


        #endregion

        #region private variables

        #region Const variables

        private const string CLASS_NAME = "JournalsViewUserControl";

        #endregion
        #region Other variables

        /// <summary>
        /// The table given to the DataTable constructor. CellPainting reads column types and header
        /// images from it by grid column index, and DisposeMembers disposes it. It stays null when
        /// the parameterless constructor is used.
        /// </summary>
        private DataTable m_DataTable = null;
        /// <summary>
        /// The header check box, created in the Load handler only when the "Select All" column is
        /// visible; otherwise it stays null.
        /// </summary>
        private CheckBox m_CkBox;
        private GetJournalObject get_JournalObject;
        private del_TopCkBoxChecked del_TCkBoxChecked;
        private del_RightClick del_R_Click;
        /// <summary>
        /// The selection value remembered for rows that arrive later; RowsAdded applies it to new
        /// rows and to the header box.
        /// </summary>
        private bool CKBoxValue = false;
        /// <summary>
        /// One-shot switch: when false, the next CheckStateChanged only resets it to true and skips
        /// the bulk rewrite of every cached row. This lets code change how the header looks without
        /// touching row selections.
        /// </summary>
        private bool ProcessChkedChange = true;
        #endregion
        #endregion

        #region private MVP Delegates


        /// <summary>
        /// Used with Invoke so the public methods can re-enter themselves on the grid's UI thread.
        /// </summary>
        private delegate void m_AssignDataTable( DataTable p_Dt );

        private delegate void m_Clear();

        private delegate void m_Refresh();

        #endregion

        #region ctor
        public JournalsViewUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Columns are added in the same order as in p_DataTable, so grid column i describes table
        /// column i, which CellPainting relies on. After this, the table belongs to the control and
        /// is disposed with it.
        /// </summary>
        public JournalsViewUserControl( DataTable p_DataTable )
        {
            InitializeComponent();
            m_DataTable = p_DataTable;
            DataGridViewColumn col = null;

            foreach ( DataColumn column in p_DataTable.Columns )
            {
                // The column kind follows the type: bool gives a check-box column, Image or Bitmap
                // gives an image column, and anything else gives a text column.
                if ( column.DataType == typeof( bool ) )
                {
                    col = new DataGridViewCheckBoxColumn();
                }
                else
                {
                    if ( column.DataType == typeof( Image ) || column.DataType == typeof( Bitmap ) )
                    {
                        col = new DataGridViewImageColumn();
                        // A null NullValue makes empty image cells draw nothing instead of the
                        // image column's default placeholder image.
                        col.DefaultCellStyle.NullValue = null;
                    }
                    else
                    {
                        col = new DataGridViewTextBoxColumn();
                    }
                }
                // The selection column and Bitmap columns become fixed 20-pixel, blank-header,
                // centred, non-resizable columns; a column typed Image but not Bitmap keeps the
                // grid's fill sizing.
                if ( column.ColumnName == "Select All" || column.DataType == typeof( Bitmap ) )
                {
                    col.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    col.Name = column.ColumnName;
                    col.HeaderText = "";
                    col.Width = 20;
                    col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    col.Resizable = DataGridViewTriState.False;
                }
                else
                {
                    col.Name = column.ColumnName;
                }

                // A missing "Hidden" entry yields null, which Convert.ToBoolean turns into false,
                // so columns are visible unless the table marks them hidden.
                if ( Convert.ToBoolean( column.ExtendedProperties[ "Hidden" ] ) )
                {
                    col.Visible = false;
                }

                sysDataGridViewJournals.Columns.Add( col );

            }
        }

        #endregion

        #region Public Methods


        public void AssignDataTable( DataTable p_DataTable )
        {
            try
            {
                // Called off the UI thread, the method re-invokes itself through Invoke, which
                // blocks until the UI thread has run it. It then returns so the body does not run
                // twice.
                if ( sysDataGridViewJournals.InvokeRequired )
                {
                    sysDataGridViewJournals.Invoke( new m_AssignDataTable( AssignDataTable ), p_DataTable );
                    return;
                }
                sysDataGridViewJournals.SetVirtualDataSource( p_DataTable );

                // The header box is enabled only once real data arrives. The Clear methods disable
                // it again, and it stays null when the selection column is hidden.
                if ( p_DataTable != null && m_CkBox != null )
                    this.m_CkBox.Enabled = true;
            }
            catch ( Exception ex )
            {
                MainUserControl.LogError( CLASS_NAME, "AssignDataTable", ex );
            }
        }

        public void UpdateJournalsViewUserCtrl()
        {
            try
            {
                if ( sysDataGridViewJournals.InvokeRequired )
                {
                    sysDataGridViewJournals.Invoke( new m_Refresh( UpdateJournalsViewUserCtrl ) );
                    return;
                }
                sysDataGridViewJournals.UpdateSysGridView();
            }
            catch ( Exception ex )
            {
                MainUserControl.LogError( CLASS_NAME, "Refresh", ex );
            }
        }

        public void CheckCkBox( bool p_Check )
        {
            try
            {
                this.CKBoxValue = p_Check;
                // Changing CheckState here fires CheckStateChanged, which (with ProcessChkedChange
                // true) rewrites every cached row's "Select All" value. Unlike the grid methods,
                // this does not marshal to the UI thread, and a null header box throws and is only
                // logged.
                this.m_CkBox.CheckState = p_Check ? CheckState.Checked : CheckState.Unchecked;
            }
            catch ( Exception ex )
            {
                MainUserControl.LogError( CLASS_NAME, "CheckCkBox", ex );
            }
        }

        public void UpdateCurrentFolderName( string p_folderName )
        {
            try
            {
                // The label text is replaced as given, on the calling thread.
                this.label_SectionName.Text = p_folderName;
            }
            catch ( Exception ex )
            {
                MainUserControl.LogError( CLASS_NAME, "UpdateCurrentFolderName", ex );
            }
        }

        public void ClearCatchedGridValue()
        {
            try
            {
                if ( sysDataGridViewJournals.InvokeRequired )
                {
                    sysDataGridViewJournals.Invoke( new m_Clear( ClearCatchedGridValue ) );
                    return;
                }
                // Besides dropping the grid rows, this variant also clears the grid's own cached
                // data through ClearSysGridView, which ClearJournalsViewUserCtrl does not.
                sysDataGridViewJournals.Rows.Clear();
                sysDataGridViewJournals.ClearSysGridView();

                if(m_CkBox != null)
                    this.m_CkBox.Enabled = false;
            }
            catch ( Exception ex )
            {
                MainUserControl.LogError( CLASS_NAME, "ClearJournalsViewUserCtrl", ex );
            }
        }

        public void ClearJournalsViewUserCtrl()
        {
            try
            {
                if ( sysDataGridViewJournals.InvokeRequired )
                {
                    sysDataGridViewJournals.Invoke( new m_Clear( ClearJournalsViewUserCtrl ) );
                    return;
                }
                sysDataGridViewJournals.Rows.Clear();

                if ( m_CkBox != null )
                    this.m_CkBox.Enabled = false;
            }
            catch ( Exception ex )
            {
                MainUserControl.LogError( CLASS_NAME, "ClearJournalsViewUserCtrl", ex );
            }
        }
        public void StoreCkBoxValue( bool p_Check )
        {
            try
            {
                // Only remembers the value for rows added later; unlike CheckCkBox, it leaves the
                // header box and existing rows as they are.
                this.CKBoxValue = p_Check;
            }
            catch ( Exception ex )
            {
                MainUserControl.LogError( CLASS_NAME, "CheckCkBox", ex );
            }
        }


        #endregion



        #region Events
        private void sysDataGridViewJournals_CellClick( object sender, DataGridViewCellEventArgs e )
        {
            try
            {
                // Row index -1 is the column header row, which has no "Tag" cell value.
                if ( e.RowIndex == -1 )
                    return;

                // Each row is expected to have a "Tag" column. Its value is what listeners
                // receive, and a null value raises nothing.
                object obj = sysDataGridViewJournals.Rows[ e.RowIndex ].Cells[ "Tag" ].Value;

                if ( obj != null )
                {
                    if ( this.get_JournalObject != null )
                        this.get_JournalObject( obj );
                }
            }
            catch ( Exception ex )
            {
                MainUserControl.LogError( CLASS_NAME, "sysDataGridViewJournals_CellClick", ex );
            }
        }

        private void JournalsViewUserControl_Load( object sender, EventArgs e )
        {
            try
            {
                // A missing "Select All" column makes this lookup fail; the error is logged and no
                // header box is made.
                if ( ! sysDataGridViewJournals.Columns[ "Select All" ].Visible )
                    return;

                m_CkBox = new CheckBox();
                // This is the header cell of column 0, so the box is centred over the first
                // column. For example, a 20 by 24 header cell gives x = 10 - 8 + 1 = 3 and y = 12
                // - 8 = 4.
                Rectangle rect = sysDataGridViewJournals.GetCellDisplayRectangle( 0, -1, true );
                m_CkBox.Size = new Size( 16, 16 );
                m_CkBox.BackColor = Color.Transparent;
                Point p = new Point( rect.Width / 2 - m_CkBox.Width / 2 + 1, rect.Height / 2 - m_CkBox.Height / 2 );
                m_CkBox.Location = p;
                m_CkBox.CheckStateChanged += new EventHandler( m_CkBox_CheckedChanged );
                m_CkBox.MouseClick += new MouseEventHandler( m_CkBox_MouseClick );
                // Added to the grid's own controls so it sits on top of the header cell.
                sysDataGridViewJournals.Controls.Add( m_CkBox );
                // Disabled until AssignDataTable receives a non-null table.
                m_CkBox.Enabled = false;
            }
            catch ( Exception ex )
            {
                MainUserControl.LogError( CLASS_NAME, "JournalsViewUserControl_Load", ex );
            }
        }

        private void m_CkBox_MouseClick( object sender, MouseEventArgs e )
        {
            try
            {
                // If the box is still Indeterminate when the click is handled, it is forced to
                // Unchecked. That fires CheckStateChanged, which clears every cached row unless
                // suppression is pending; listeners then get the resulting Checked value.
                if ( m_CkBox.CheckState == CheckState.Indeterminate )
                    m_CkBox.CheckState = CheckState.Unchecked;

                if ( null != del_TCkBoxChecked )
                    this.del_TCkBoxChecked( this.m_CkBox.Checked );
            }
            catch ( Exception ex )
            {
                MainUserControl.LogError( CLASS_NAME, "m_CkBox_MouseClick", ex );
            }
        }

        private void m_CkBox_CheckedChanged( object sender, EventArgs e )
        {
            try
            {
                // Consumes the suppression flag set by MouseClick or RowsAdded, so only this one
                // state change skips the bulk rewrite.
                if ( ! ProcessChkedChange )
                {
                    this.ProcessChkedChange = true;
                    return;
                }

                // Checked sets every cached row's "Select All" to true; Unchecked, and also
                // Indeterminate, set them all to false.
                if ( m_CkBox.CheckState == CheckState.Checked )
                {
                    if ( null != sysDataGridViewJournals.m_dtCacheSource )
                    {
                        for ( int i = 0; i < sysDataGridViewJournals.m_dtCacheSource.Rows.Count; i++ )
                            sysDataGridViewJournals.m_dtCacheSource.Rows[ i ][ "Select All" ] = true;
                    }
                }
                else
                {
                    if ( null != sysDataGridViewJournals.m_dtCacheSource )
                    {
                        for ( int i = 0; i < sysDataGridViewJournals.m_dtCacheSource.Rows.Count; i++ )
                            sysDataGridViewJournals.m_dtCacheSource.Rows[ i ][ "Select All" ] = false;
                    }
                }

                // Repaints so the rewritten cache values show in the check-box cells.
                sysDataGridViewJournals.Refresh();
            }
            catch ( Exception ex )
            {
                MainUserControl.LogError( CLASS_NAME, "m_CkBox_CheckedChanged", ex );
            }
        }

        private void sysDataGridViewJournals_CellPainting( object sender, DataGridViewCellPaintingEventArgs e )
        {
            try
            {
                if ( null != sysDataGridViewJournals )
                {
                    // Only header cells of Bitmap-typed columns are drawn here. The image stored
                    // in the column's "Image" extended property is stretched over the cell bounds,
                    // and Handled stops the default header painting.
                    if ( e.RowIndex == -1 && m_DataTable.Columns[ e.ColumnIndex ].DataType == typeof( Bitmap ) )
                    {
                        e.Graphics.DrawImage( ( Image )m_DataTable.Columns[ e.ColumnIndex ].ExtendedProperties[ "Image" ],
                            e.CellBounds );
                        e.Handled = true;
                    }
                }
            }
            catch ( Exception ex )
            {
                MainUserControl.LogError( CLASS_NAME, "sysDataGridViewJournals_CellPainting", ex );
            }
        }

        private void sysDataGridViewJournals_RowEnter( object sender, DataGridViewCellEventArgs e )
        {
            // Wired in InitializeComponent but does nothing.
            return;
        }

        private void sysDataGridViewJournals_RowsAdded( object sender, DataGridViewRowsAddedEventArgs e )
        {
            try
            {
                // A batch of several rows brings the header box in line with the cache; a single
                // row instead takes the remembered CKBoxValue.
                if ( e.RowCount > 1 )
                {
                    // Failures here, such as a null header box when the selection column is
                    // hidden, are swallowed without logging.
                    try
                    {
                        if ( CKBoxValue )
                        {
                            // Example: with 10 grid rows and 10 cached rows set true, the box
                            // becomes Checked and the handler is also called directly. That way
                            // the rows are rewritten and the grid refreshed even if the box was
                            // already Checked and no event fired.
                            if ( sysDataGridViewJournals.RowCount == sysDataGridViewJournals.m_dtCacheSource.Select( "[Select All] = true" ).Length )
                            {
                                m_CkBox.CheckState = CheckState.Checked;
                                m_CkBox_CheckedChanged( sender, e );
                            }
                            else
                            {
                                // If the box is already Indeterminate, assigning Indeterminate
                                // fires no event, so the flag stays true. Otherwise the flag is
                                // set false, so the event this assignment raises skips the bulk
                                // rewrite that would clear every row.
                                this.ProcessChkedChange = m_CkBox.CheckState == CheckState.Indeterminate;
                                m_CkBox.CheckState = CheckState.Indeterminate;
                            }
                        }
                        else
                        {
                            // With CKBoxValue false the box is unchecked, and when every cached
                            // row is false the handler is called directly to rewrite the rows and
                            // refresh the grid.
                            m_CkBox.CheckState = CheckState.Unchecked;

                            if ( sysDataGridViewJournals.RowCount == sysDataGridViewJournals.m_dtCacheSource.Select( "[Select All] = false" ).Length )
                                m_CkBox_CheckedChanged( sender, e );
                        }
                    }
                    catch { }
                }
                else
                {
                    try
                    {
                        // Each assignment fires CheckStateChanged when it changes the state, which
                        // rewrites all cached rows to CKBoxValue before the new row's own cell is
                        // set.
                        m_CkBox.Checked = CKBoxValue;
                        if ( CKBoxValue )
                            m_CkBox.CheckState = CheckState.Checked;
                        else
                            m_CkBox.CheckState = CheckState.Unchecked;

                        // The grid row index is used directly as the cache row index.
                        sysDataGridViewJournals.m_dtCacheSource.Rows[ e.RowIndex ][ "Select All" ] = CKBoxValue;
                    }
                    catch { }
                }

                // When the first row appears, a click on row 0 is simulated so listeners receive
                // the first journal's object without user action. CellClick reads only the row
                // index, so the column 1 passed here plays no part.
                if ( e.RowIndex == 0 )
                {
                    DataGridViewCellEventArgs arg = new DataGridViewCellEventArgs( 1, e.RowIndex );
                    sysDataGridViewJournals_CellClick( sender, arg );
                }
            }
            catch ( Exception ex )
            {
                MainUserControl.LogError( CLASS_NAME, "sysDataGridViewJournals_RowsAdded", ex );
            }
        }

        private void sysDataGridViewJournals_MouseClick( object sender, MouseEventArgs e )
        {
            try
            {
                // HitTest returns -1 for the header or for empty space below the rows, and those
                // clicks are ignored.
                int RowIndex = sysDataGridViewJournals.HitTest( e.X, e.Y ).RowIndex;
                if ( RowIndex < 0 )
                    return;

                int ColumnIndex = sysDataGridViewJournals.HitTest( e.X, e.Y ).ColumnIndex;

                if ( e.Button == MouseButtons.Right )
                {
                    // With full-row selection, the first selected row is cleared so the
                    // right-clicked row becomes the selected one before listeners are told.
                    if ( sysDataGridViewJournals.SelectedRows.Count > 0 )
                        sysDataGridViewJournals.SelectedRows[0].Selected = false;
                    this.sysDataGridViewJournals.Rows[ RowIndex ].Selected = true;
                    if ( null != del_R_Click )
                        this.del_R_Click( this.sysDataGridViewJournals[ "Tag", RowIndex ].Value, RowIndex, ColumnIndex );
                }
                else if( e.Button == MouseButtons.Left )
                {
                    // Left clicks matter only on the selection column; the header box is then
                    // brought in line with how many cached rows are selected.
                    if ( ColumnIndex == sysDataGridViewJournals.
                        Columns[ "Select All" ].Index )
                    {
                        if ( Convert.ToBoolean( sysDataGridViewJournals[ ColumnIndex, RowIndex ].Value ) == true )
                        {
                            // Example with 5 grid rows: if all 5 cached rows are true, the box
                            // turns Checked and listeners get true; with 3 of 5 it turns
                            // Indeterminate. Each change first sets ProcessChkedChange false, so
                            // the header update does not rewrite the rows.
                            if ( sysDataGridViewJournals.RowCount == sysDataGridViewJournals.m_dtCacheSource.
                                 Select( "[Select All] = true" ).Length )
                            {
                                if ( m_CkBox.CheckState == CheckState.Unchecked ||
                                     m_CkBox.CheckState == CheckState.Indeterminate )
                                {
                                    this.ProcessChkedChange = false;
                                    m_CkBox.CheckState = CheckState.Checked;
                                    this.del_TCkBoxChecked( true );
                                }
                            }
                            else
                            {
                                if ( m_CkBox.CheckState == CheckState.Checked || m_CkBox.CheckState == CheckState.Unchecked )
                                {
                                    // Moving from Unchecked to a partial selection tells listeners
                                    // true before the box turns Indeterminate.
                                    if(m_CkBox.CheckState == CheckState.Unchecked)
                                        this.del_TCkBoxChecked( true );

                                    this.ProcessChkedChange = false;
                                    m_CkBox.CheckState = CheckState.Indeterminate;
                                }

                            }
                        }
                        else
                        {
                            if ( Convert.ToBoolean( sysDataGridViewJournals[ ColumnIndex, RowIndex ].Value ) == false )
                            {
                                // This mirrors the true branch: when every row is false, the box
                                // turns Unchecked and false is reported; otherwise it turns
                                // Indeterminate without a report.
                                if ( sysDataGridViewJournals.RowCount == sysDataGridViewJournals.m_dtCacheSource.
                                     Select( "[Select All] = false" ).Length )
                                {
                                    if ( m_CkBox.CheckState == CheckState.Checked ||
                                         m_CkBox.CheckState == CheckState.Indeterminate )
                                    {
                                        this.ProcessChkedChange = false;
                                        m_CkBox.CheckState = CheckState.Unchecked;
                                        this.del_TCkBoxChecked( false );
                                    }
                                }
                                else
                                {
                                    if ( m_CkBox.CheckState == CheckState.Checked ||
                                            m_CkBox.CheckState == CheckState.Unchecked )
                                    {
                                        this.ProcessChkedChange = false;
                                        m_CkBox.CheckState = CheckState.Indeterminate;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch ( Exception exc )
            {
                MainUserControl.LogError( CLASS_NAME, "sysDataGridViewJournals_MouseClick", exc );
            }
        }

        private void sysDataGridViewJournals_ColumnHeaderMouseClick( object sender, DataGridViewCellMouseEventArgs e )
        {
            try
            {
                if ( sysDataGridViewJournals.Rows.Count == 0 )
                    return;

                // After a header click, the object in the top row is sent to listeners.
                object obj = sysDataGridViewJournals.Rows[0].Cells[ "Tag" ].Value;
                if ( obj != null && this.get_JournalObject != null )
                {
                    this.get_JournalObject( obj );
                }
            }
            catch ( Exception ex )
            {
                MainUserControl.LogError( CLASS_NAME, "sysDataGridViewJournals_ColumnHeaderMouseClick", ex );
            }

        }

        #endregion


        /// <summary>
        /// Custom accessors store handlers in get_JournalObject, which the handlers above invoke
        /// directly.
        /// </summary>
        public event GetJournalObject eGetJournalObject
        {
            add
            {
                this.get_JournalObject += value;
            }
            remove
            {
                this.get_JournalObject -= value;
            }
        }

        /// <summary>
        /// Raised when the header box is clicked, or when a row click changes the overall
        /// selection.
        /// </summary>
        public event del_TopCkBoxChecked evt_TopCkBoxChecked
        {
            add
            {
                this.del_TCkBoxChecked += value;
            }
            remove
            {
                this.del_TCkBoxChecked -= value;
            }
        }

        public event del_RightClick evt_RightClick
        {
            add
            {
                this.del_R_Click += value;
            }
            remove
            {
                this.del_R_Click -= value;
            }
        }

        /// <summary>
        /// Called from Dispose(true). It disposes the table passed to the constructor and the grid,
        /// so that table is not usable by its caller afterwards.
        /// </summary>
        protected void DisposeMembers()
        {
            try
            {
                if (m_DataTable != null)
                    m_DataTable.Dispose();

                if (sysDataGridViewJournals != null)
                    sysDataGridViewJournals.Dispose();
            }
            catch ( Exception ex )
            {
                MainUserControl.LogError( CLASS_NAME, "  DisposeMembers", ex );
            }
        }
    }
}

using System;
using System.Drawing;
using System.Windows.Forms;
using GalneVan.Tools.SysDataGridView;
namespace GalneVan.Widgets.BriroNex
{
	public class CalendarsViewUserControl : GalneVan.Tools.SysMVPCommon.MVPUserControlView
	{
	
	/// <summary>
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.IContainer components = null;

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
			catch (Exception ex)
			{
				MainUserControl.LogError(CLASS_NAME, "  Dispose", ex);
			}
	base.Dispose(disposing);
	}

	#region Component Designer generated code

	/// <summary> 
	/// Required method for Designer support - do not modify 
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.tableLayoutPanel_Main = new System.Windows.Forms.TableLayoutPanel();
			this.panel_Section = new System.Windows.Forms.Panel();
			this.label_SectionName = new System.Windows.Forms.Label();
			this.pictureBox_SectionIcon = new System.Windows.Forms.PictureBox();
			this.sysDataGridViewCalendar = new GalneVan.Tools.SysDataGridView.SysDataGridView();
			this.tableLayoutPanel_Main.SuspendLayout();
			this.panel_Section.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_SectionIcon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sysDataGridViewCalendar)).BeginInit();
			this.SuspendLayout();
			// 
			// tableLayoutPanel_Main
			// 
			this.tableLayoutPanel_Main.ColumnCount = 1;
			this.tableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel_Main.Controls.Add(this.panel_Section, 0, 0);
			this.tableLayoutPanel_Main.Controls.Add(this.sysDataGridViewCalendar, 0, 1);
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
			this.label_SectionName.Size = new System.Drawing.Size(78, 21);
			this.label_SectionName.TabIndex = 1;
			this.label_SectionName.Text = "Calendar";
			this.label_SectionName.UseMnemonic = false;
			// 
			// pictureBox_SectionIcon
			// 
			this.pictureBox_SectionIcon.Image = global::GalneVan.Widgets.BriroNex.Properties.Resources.calendar;
			this.pictureBox_SectionIcon.Location = new System.Drawing.Point(3, 1);
			this.pictureBox_SectionIcon.Name = "pictureBox_SectionIcon";
			this.pictureBox_SectionIcon.Size = new System.Drawing.Size(24, 22);
			this.pictureBox_SectionIcon.TabIndex = 0;
			this.pictureBox_SectionIcon.TabStop = false;
			// 
			// sysDataGridViewCalendar
			// 
			this.sysDataGridViewCalendar.AllowUserToAddRows = false;
			this.sysDataGridViewCalendar.AllowUserToDeleteRows = false;
			this.sysDataGridViewCalendar.AllowUserToResizeRows = false;
			this.sysDataGridViewCalendar.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.sysDataGridViewCalendar.BackgroundColor = System.Drawing.Color.White;
			this.sysDataGridViewCalendar.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.sysDataGridViewCalendar.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(234)))), ((int)(((byte)(253)))));
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.sysDataGridViewCalendar.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.sysDataGridViewCalendar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.sysDataGridViewCalendar.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sysDataGridViewCalendar.EnableHeadersVisualStyles = false;
			this.sysDataGridViewCalendar.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(218)))), ((int)(((byte)(255)))));
			this.sysDataGridViewCalendar.Location = new System.Drawing.Point(0, 26);
			this.sysDataGridViewCalendar.Margin = new System.Windows.Forms.Padding(0);
			this.sysDataGridViewCalendar.Name = "sysDataGridViewCalendar";
			this.sysDataGridViewCalendar.PagingSize = 0;
			this.sysDataGridViewCalendar.ReadOnly = true;
			this.sysDataGridViewCalendar.RowHeadersVisible = false;
			this.sysDataGridViewCalendar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.sysDataGridViewCalendar.Size = new System.Drawing.Size(448, 351);
			this.sysDataGridViewCalendar.TabIndex = 1;
			this.sysDataGridViewCalendar.VirtualMode = true;
			this.sysDataGridViewCalendar.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.sysDataGridViewCalendar_RowEnter);
			this.sysDataGridViewCalendar.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.sysDataGridViewCalendar_ColumnHeaderMouseClick);
			this.sysDataGridViewCalendar.MouseClick += new System.Windows.Forms.MouseEventHandler(this.sysDataGridViewCalendar_MouseClick);
			this.sysDataGridViewCalendar.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.sysDataGridViewCalendar_RowsAdded);
			this.sysDataGridViewCalendar.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.sysDataGridViewCalendar_CellPainting);
			this.sysDataGridViewCalendar.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.sysDataGridViewCalendar_CellClick);
			// 
			// CalendarsViewUserControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tableLayoutPanel_Main);
			this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = CLASS_NAME;
			this.Size = new System.Drawing.Size(448, 377);
			this.Load += new System.EventHandler(this.CalendarsViewUserControl_Load);
			this.tableLayoutPanel_Main.ResumeLayout(false);
			this.panel_Section.ResumeLayout(false);
			this.panel_Section.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_SectionIcon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sysDataGridViewCalendar)).EndInit();
			this.ResumeLayout(false);
	}
	#endregion

			#region Variable Declarations
			
			public event GetCalendarObject eGetCalendarObject;
			public event del_TopCkBoxChecked evt_TopCkBoxChecked;
			public event del_RightClick evt_RightClick;
			public delegate void GetCalendarObject(object p_CalendarObj);
			public delegate void del_TopCkBoxChecked(bool p_Checked);
			public delegate void del_RightClick(object p_MailId, int RowIndex, int ColumnIndex);
			private delegate void m_AssignDataTable(System.Data.DataTable p_Dt);
			private delegate void m_Refresh();
			private delegate void m_Clear();

			/// <summary>
			/// private constant for class name. 
			/// </summary>
			private const string CLASS_NAME = "CalendarsViewUserControl";
			CheckBox m_CkBox = null;
			bool CKBoxValue = false;
			bool ProcessChkedChange = true;
			System.Data.DataTable m_DataTable = null;
			#endregion

			#region Constructor
			public CalendarsViewUserControl()
			{
				InitializeComponent();
			}

			public CalendarsViewUserControl(System.Data.DataTable p_ColsDataTable)
			{
				
				InitializeComponent();
				m_DataTable = p_ColsDataTable;
				System.Data.DataColumn objDataCol;
				System.Windows.Forms.DataGridViewColumn col = null;
			
				foreach (System.Data.DataColumn objDataCol_loopVariable in p_ColsDataTable.Columns)
				{
					objDataCol = objDataCol_loopVariable;
					if (objDataCol.DataType == typeof(bool))
					{
						col = new System.Windows.Forms.DataGridViewCheckBoxColumn();
					}
					else if ((objDataCol.DataType == typeof(System.Drawing.Image)) || (objDataCol.DataType == typeof(System.Drawing.Bitmap)))
					{
						col = new System.Windows.Forms.DataGridViewImageColumn();
						col.DefaultCellStyle.NullValue = null;
					}
					else
					{
						col = new System.Windows.Forms.DataGridViewTextBoxColumn();
					}
					if ((objDataCol.ColumnName == "Select All") || (objDataCol.DataType == typeof(System.Drawing.Bitmap)))
					{
						col.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
						col.Name = objDataCol.ColumnName;
						col.HeaderText = "";
						col.Width = 20;
						col.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
						col.Resizable = System.Windows.Forms.DataGridViewTriState.False;
					}
					else
					{
						col.Name = objDataCol.ColumnName;
					}
					
					col.ValueType = objDataCol.DataType;
					if (System.Convert.ToBoolean(objDataCol.ExtendedProperties["Hidden"]))
					{
						
						col.Visible = false;
					}
					sysDataGridViewCalendar.Columns.Add(col);
				}
			}

			#endregion
			#region Public Methods

			/// <summary>
			/// assigns the data table to the grid view control by checking 
			/// the control is executing in the same thread or another.
			/// if new thread is created then it calls a delegate and assigns it.
			/// </summary>
			/// <param name="p_DataTable">p_DataTable is instance of DataTable</param>
			public void AssignDataTable(System.Data.DataTable p_DataTable)
			{
				try
				{
				if (sysDataGridViewCalendar.InvokeRequired)
				{
				sysDataGridViewCalendar.Invoke(new m_AssignDataTable(AssignDataTable), p_DataTable);
				return;
				}
				
				sysDataGridViewCalendar.SetVirtualDataSource(p_DataTable);
					if ((p_DataTable != null) && (m_CkBox != null))
					{
						m_CkBox.Enabled = true;
					}
				}
				catch (Exception ex)
				{
					MainUserControl.LogError(CLASS_NAME, "AssignDataTable", ex);
				}
			}

			public void CheckCkBox(bool p_Check)
			{
			try
			{
			CKBoxValue = p_Check;
			m_CkBox.CheckState = p_Check ? CheckState.Checked : CheckState.Unchecked;
			}
				catch (Exception ex)
				{
					MainUserControl.LogError(CLASS_NAME, "CheckCkBox", ex);
				}
			}
			/// <summary>
			/// update the current folder name shown in the section header.
			/// </summary>
			/// <param name="p_folderName">p_folderName is new folder name</param>
			public void UpdateCurrentFolderName(string p_folderName)
			{
				try
				{
					label_SectionName.Text =(p_folderName);
				}
				catch (Exception ex)
				{
					MainUserControl.LogError(CLASS_NAME, "UpdateCurrentFolderName", ex);
				}
			}
			/// <summary>
			/// Refresh the grid view based on the changes in the data source.
			/// </summary>
			public void UpdateCalendarsViewUserCtrl()
			{
				try
				{
				if (this.sysDataGridViewCalendar.InvokeRequired)
				{
				this.sysDataGridViewCalendar.Invoke(new m_Refresh(UpdateCalendarsViewUserCtrl));
				return;
				}
				
				sysDataGridViewCalendar.UpdateSysGridView();
				}
				catch (Exception ex)
				{
					MainUserControl.LogError(CLASS_NAME, "Refresh", ex);
				}
			}
			
			
			/// <summary>
			/// Clears the grid rows and its cached values.
			/// </summary>
			public void ClearCatchedGridValue()
			{
				try
				{
				if (this.sysDataGridViewCalendar.InvokeRequired)
				{
					sysDataGridViewCalendar.Invoke(new m_Clear(ClearCatchedGridValue));
					return;
				}
				this.sysDataGridViewCalendar.Rows.Clear();
				this.sysDataGridViewCalendar.ClearSysGridView();
				if (m_CkBox != null)
				{
					m_CkBox.Enabled = false;
				}
				}
				catch (Exception ex)
				{
					MainUserControl.LogError(CLASS_NAME, "ClearCalendarViewUserCtrl", ex);
				}
			}
			public void ClearCalendarViewUserCtrl()
			{
				try
				{
				if (this.sysDataGridViewCalendar.InvokeRequired)
				{
					sysDataGridViewCalendar.Invoke(new m_Clear(ClearCalendarViewUserCtrl));
					return;
				}
				this.sysDataGridViewCalendar.Rows.Clear();
				if (m_CkBox != null)
				{
					m_CkBox.Enabled = false;
				}
				}
				catch (Exception ex)
				{
					MainUserControl.LogError(CLASS_NAME, "ClearCalendarViewUserCtrl", ex);
				}
			}
			
			public void StoreCkBoxValue(bool p_Check)
			{
			try
			{
			CKBoxValue = p_Check;
			}
				catch (Exception ex)
				{
					MainUserControl.LogError(CLASS_NAME, "CheckCkBox", ex);
				}
			}
			#endregion
			#region private methods
			
		private void sysDataGridViewCalendar_CellClick(object sender, DataGridViewCellEventArgs e)
		{
		try
		{
		if (e.RowIndex == -1)
		{
			return;
		}
		object obj = this.sysDataGridViewCalendar.Rows[e.RowIndex].Cells["Tag"].Value;
		if ((obj != null) && this.eGetCalendarObject != null)
		{
			eGetCalendarObject(obj);
		}
		}
				catch (Exception ex)
				{
					MainUserControl.LogError(CLASS_NAME, "sysDataGridViewCalendar_CellClick", ex);
				}
		
		}
			
		private void CalendarsViewUserControl_Load(object sender, EventArgs e)
		{
			try
			{
				if (!(sysDataGridViewCalendar.Columns["Select All"].Visible))
				{
					return;
				}
				m_CkBox = new CheckBox();
				Rectangle ck_Box_bounds = sysDataGridViewCalendar.GetCellDisplayRectangle(0, -1, true);
				m_CkBox.Size = new Size(16,16);
				m_CkBox.BackColor = Color.Transparent;
				Point point = new Point(ck_Box_bounds.Width / 2 - m_CkBox.Width / 2 + 1, ck_Box_bounds.Height / 2 - m_CkBox.Height / 2);
				m_CkBox.Location = point;
				m_CkBox.CheckStateChanged +=new System.EventHandler(m_CkBox_CheckedChanged);
				m_CkBox.MouseClick +=new System.Windows.Forms.MouseEventHandler(m_CkBox_MouseClick);
				sysDataGridViewCalendar.Controls.Add(m_CkBox);
				m_CkBox.Enabled = false;
			}
			catch (Exception ex)
			{
				MainUserControl.LogError(CLASS_NAME, "CalendarsViewUserControl_Load", ex);
			}
		}
		
		private void m_CkBox_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		try
		{
		if (m_CkBox.CheckState == CheckState.Indeterminate)
		{
		m_CkBox.CheckState = CheckState.Unchecked;
		}
		if (evt_TopCkBoxChecked != null)
		{
			evt_TopCkBoxChecked(m_CkBox.Checked);
		}
		}
		catch (Exception ex)
		{
			MainUserControl.LogError(CLASS_NAME, "m_CkBox_MouseClick", ex);
				}
		}
		
		private void m_CkBox_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (!(ProcessChkedChange))
				{
					ProcessChkedChange = true;
					return;
				}
				if (m_CkBox.CheckState == CheckState.Checked)
				{
				if (null != sysDataGridViewCalendar.m_dtCacheSource)
				{
					for (int row_Index = 0; row_Index < sysDataGridViewCalendar.m_dtCacheSource.Rows.Count; row_Index++)
					{
						sysDataGridViewCalendar.m_dtCacheSource.Rows[row_Index]["Select All"] = true;	
					}
				}
				}
				else
				{
				if (null != sysDataGridViewCalendar.m_dtCacheSource)
				{
					for (int row_Index = 0; row_Index < sysDataGridViewCalendar.m_dtCacheSource.Rows.Count; row_Index++)
					{
						sysDataGridViewCalendar.m_dtCacheSource.Rows[row_Index]["Select All"] = false;	
					}
				}
				}
			sysDataGridViewCalendar.Refresh();
			}
				catch (Exception ex)
				{
					MainUserControl.LogError(CLASS_NAME, "m_CkBox_CheckedChanged", ex);
				}
		}
		
		private void sysDataGridViewCalendar_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
		try
		{
		if (null != this.sysDataGridViewCalendar)
		{
		    if ((e.RowIndex == -1) && (m_DataTable.Columns[e.ColumnIndex].DataType == typeof(System.Drawing.Bitmap)))
			{
			e.Graphics.DrawImage((System.Drawing.Image)m_DataTable.Columns[e.ColumnIndex].ExtendedProperties["Image"],e.CellBounds);
			e.Handled = true;
			}
		}
		}
				catch (Exception ex)
				{
					MainUserControl.LogError(CLASS_NAME, "sysDataGridViewCalendar_CellPainting", ex);
				}
		
		}
		
		private void sysDataGridViewCalendar_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
			
		}
		
		private void sysDataGridViewCalendar_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
		{
		try
		{
		if (e.RowCount > 1)
		{
		try
		{
		if (CKBoxValue)
		{
			if (sysDataGridViewCalendar.RowCount == sysDataGridViewCalendar.m_dtCacheSource.Select("[Select All] = true").Length)
			{
			m_CkBox.CheckState = CheckState.Checked;
			m_CkBox_CheckedChanged(sender,e);
			}
			else
			{
				ProcessChkedChange = m_CkBox.CheckState == CheckState.Indeterminate;
				m_CkBox.CheckState = CheckState.Indeterminate;
			}
		}
		else
		{
		m_CkBox.CheckState = CheckState.Unchecked;
		if (sysDataGridViewCalendar.RowCount == sysDataGridViewCalendar.m_dtCacheSource.Select("[Select All] = false").Length)
		{
			m_CkBox_CheckedChanged(sender,e);
		}
		}
		}
		catch{}
		}
		else
		{
		try
		{
		m_CkBox.Checked = CKBoxValue;
		if (CKBoxValue)
		{
		m_CkBox.CheckState = CheckState.Checked;
		}
		else
		{
		m_CkBox.CheckState = CheckState.Unchecked;
		}
		sysDataGridViewCalendar.m_dtCacheSource.Rows[e.RowIndex]["Select All"] = CKBoxValue;
		}
		catch{}
		}
		if (e.RowIndex == 0)
		{
		DataGridViewCellEventArgs ex = new DataGridViewCellEventArgs(1, e.RowIndex);
		this.sysDataGridViewCalendar_CellClick(sender, ex);
		}
		
		}
				catch (Exception ex)
				{
					MainUserControl.LogError(CLASS_NAME, "sysDataGridViewCalendar_RowsAdded", ex);
				}

		}
			
		private void sysDataGridViewCalendar_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		try
		{
		int rowIndex = this.sysDataGridViewCalendar.HitTest(e.X, e.Y).RowIndex;
		if (rowIndex < 0)
		{
			return;
		}
		int colIndex = this.sysDataGridViewCalendar.HitTest(e.X, e.Y).ColumnIndex;
		if (e.Button == System.Windows.Forms.MouseButtons.Right)
		{
		if (this.sysDataGridViewCalendar.SelectedRows.Count > 0)
			this.sysDataGridViewCalendar.SelectedRows[0].Selected = false;
		this.sysDataGridViewCalendar.Rows[rowIndex].Selected = true;
		if (null != evt_RightClick)
		{
		evt_RightClick(this.sysDataGridViewCalendar["Tag",rowIndex].Value,rowIndex,colIndex);
		}
		}
		else if (e.Button == System.Windows.Forms.MouseButtons.Left)
		{
			if (colIndex == this.sysDataGridViewCalendar.Columns["Select All"].Index)
			{
			if (System.Convert.ToBoolean(sysDataGridViewCalendar[colIndex,rowIndex].Value))
			{
			if (sysDataGridViewCalendar.RowCount == sysDataGridViewCalendar.m_dtCacheSource.Select("[Select All] = true").Length)
			{
			if ((m_CkBox.CheckState == CheckState.Unchecked) || (m_CkBox.CheckState == CheckState.Indeterminate))
			{
			ProcessChkedChange = false;
			m_CkBox.CheckState = CheckState.Checked;
			evt_TopCkBoxChecked(true);
			}
			}
			else
			{
			if ((m_CkBox.CheckState == CheckState.Checked) || (m_CkBox.CheckState == CheckState.Unchecked))
			{
			if (m_CkBox.CheckState == CheckState.Unchecked)
			{
			evt_TopCkBoxChecked(true);
			}
			ProcessChkedChange = false;
			m_CkBox.CheckState = CheckState.Indeterminate;
			}
			}
			}
			else
			{
			if (!(System.Convert.ToBoolean(sysDataGridViewCalendar[colIndex,rowIndex].Value)))
			{
			if (sysDataGridViewCalendar.RowCount == sysDataGridViewCalendar.m_dtCacheSource.Select("[Select All] = false").Length)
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
				catch (Exception ex)
				{
					MainUserControl.LogError(CLASS_NAME, "sysDataGridViewCalendar_MouseClick", ex);
				}
		}
		
		private void sysDataGridViewCalendar_ColumnHeaderMouseClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
		{
			try
			{
				if (this.sysDataGridViewCalendar.Rows.Count == 0)
					return;
				object obj = this.sysDataGridViewCalendar.Rows[0].Cells["Tag"].Value;
				if ((obj != null) && this.eGetCalendarObject != null)
				{
					eGetCalendarObject(obj);
				}
			}
				catch (Exception ex)
				{
					MainUserControl.LogError(CLASS_NAME, "sysDataGridViewCalendar_ColumnHeaderMouseClick", ex);
				}
		}

		#endregion
			protected void DisposeMembers()
			{
				try
				{
					if (m_DataTable != null)
						m_DataTable.Dispose();
					if (sysDataGridViewCalendar != null)
						sysDataGridViewCalendar.Dispose();
				}
				catch (Exception ex)
				{
					MainUserControl.LogError(CLASS_NAME, "  DisposeMembers", ex);
				}
			}

		#region Control Variables declarations
	private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Main;
	private System.Windows.Forms.Panel panel_Section;
	private System.Windows.Forms.Label label_SectionName;
	private System.Windows.Forms.PictureBox pictureBox_SectionIcon;
	private GalneVan.Tools.SysDataGridView.SysDataGridView sysDataGridViewCalendar;
	#endregion
	}
}

/*
 * Builds empty DataTable schemas for contacts, journal entries and calendar entries, and adds
 * typed columns and header icons to a SysDataGridView. The contact table is the one the
 * business-card view filters by its FolderIDString column, and it is also the fallback when no
 * table is given. PreviewAttachmentsDetails is a plain holder for one attachment's file details,
 * text bodies and bytes, and it is reset to empty values on construction.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SelriVel.UI.MailPreview;
using GalneVan.Tools;

namespace GalneVan.Widgets.BriroNex
{
	#region CLASS : DataStore

	internal static class DataStore
	{
		#region "Member Variables"

		private static string CLASS_NAME = "DataStore";

		#endregion "Member Variables"


		#region "User Define methods"

		#region "GetEmptyContactsFieldsDT()"

		/// <summary>
		/// Defines all Cols. in DataTable.
		/// </summary>
		/// <returns></returns>
		internal static DataTable GetEmptyContactsFieldsDT()
		{
			// Columns added by name alone are string columns; only the check, attachment icon,
			// attachment flag and ContactID columns get other types.
			DataTable objTable = new DataTable("ContactsFields");

			#region ADDED CHECKBOX,ATTACHMENT COLS. FOR CONTACTS

			objTable.Columns.Add(new DataColumn("CheckBox", typeof(bool)));
			objTable.Columns.Add(new DataColumn("IsAttachment", typeof(Image)));

			objTable.Columns.Add("HasAttachment", typeof(bool));

			#endregion

			objTable.Columns.Add("FullName");
			objTable.Columns.Add("Company");
			objTable.Columns.Add("Designation");
			objTable.Columns.Add("EmailAddress1");
			objTable.Columns.Add("EmailAddress2");
			objTable.Columns.Add("EmailAddress3");

			objTable.Columns.Add("BusinessPhone1");
			objTable.Columns.Add("HomePhone1");
			objTable.Columns.Add("MobilePhone1");
			// Holds the folder key that the contact view's RowFilter matches, so its name must
			// stay in step with that filter.
			objTable.Columns.Add("FolderIDString");
			objTable.Columns.Add("UniqueContactID");
			// Typed as ContactID, so the cell holds that object rather than a string.
			objTable.Columns.Add("ContactID", typeof(TORTEZA.SysMessagingItems.ContactID));

			return objTable;
		}
		#endregion "GetEmptyContactsFieldsDT()"


		#region "GetEmptyJournalsFieldsDT()"

		/// <summary>
		/// Defines all Journals Columns.
		/// </summary>
		/// <returns></returns>
		internal static DataTable GetEmptyJournalsFieldsDT()
		{

			DataTable objTable = new DataTable("JournalFields");
			#region ADDED CHECKBOX,ATTACHMENT COLS. FOR Journal

			// The journal check column is named CHECKITEM, unlike CheckBox in the contact table.
			objTable.Columns.Add(new DataColumn("CHECKITEM", typeof(bool)));
			objTable.Columns.Add(new DataColumn("IsAttachment", typeof(Image)));
			#endregion
			objTable.Columns.Add("EntryType");
			objTable.Columns.Add("Subject");
			objTable.Columns.Add("StartDate");
			objTable.Columns.Add("Duration");
			objTable.Columns.Add("Company");
			objTable.Columns.Add("Contact");
			objTable.Columns.Add("Category");
			// JournalID and CalendarID are typed object, so any identifier value can be stored
			// without conversion.
			objTable.Columns.Add("JournalID", typeof(object));

			return objTable;
		}
		#endregion "GetEmptyJournalsFieldsDT()"


		#region "GetEmptyCalendarFieldsDT()"
		/// <summary>
		/// Defines all calendar columns.
		/// </summary>
		/// <returns></returns>
		internal static DataTable GetEmptyCalendarFieldsDT()
		{
			DataTable objTable = new DataTable("CalendarFields");

			#region ADDED CHECKBOX,ATTACHMENT COLS. FOR Calendar
			objTable.Columns.Add(new DataColumn("CheckItem", typeof(bool)));
			objTable.Columns.Add(new DataColumn("IsAttachment", typeof(Image)));
			// This column name contains a space, so a RowFilter or Select expression must enclose
			// it in brackets.
			objTable.Columns.Add("Has Attachmnet", typeof(bool));
			#endregion

			objTable.Columns.Add("Subject");		
			objTable.Columns.Add("Location");
			objTable.Columns.Add("StartDate");
			objTable.Columns.Add("End");
			objTable.Columns.Add("RecPattern");
			objTable.Columns.Add("Category");
			objTable.Columns.Add("IsRecurrence", typeof(bool));
			objTable.Columns.Add("CalendarID", typeof(object));

			return objTable;
		}
		#endregion "GetEmptyCalendarFieldsDT()"

		#region "\"AddColumnsToDataGridView()\""

		/// <summary>
		/// Adds a column of the given type to the grid.
		/// </summary>
		/// <param name="ColumnName"></param>
		/// <param name="HeaderText"></param>
		internal static void AddColumnsToDataGridView(string ColumnName, string HeaderText, bool Visible, ColumnType colType, ref GalneVan.Tools.SysDataGridView.SysDataGridView p_dataGridView)
		{
			try
			{
				DataGridViewColumn objColumn;
				// Only the three handled column types add a column; any other ColumnType value
				// leaves the grid unchanged.
				if (colType == ColumnType.TextBox)
				{
					objColumn = new DataGridViewTextBoxColumn();
					objColumn.Name = ColumnName;
					objColumn.HeaderText = HeaderText;
					objColumn.Visible = Visible;

					p_dataGridView.Columns.Add(objColumn);
					// Update repaints the grid's invalidated area at once, so the new column shows
					// before the method returns.
					p_dataGridView.Update();
				}
				else if (colType == ColumnType.Checkbox)
				{
					DataGridViewCheckBoxColumn objColumnCheckBox = new DataGridViewCheckBoxColumn();
					objColumnCheckBox.Name = ColumnName;
					objColumnCheckBox.HeaderText = HeaderText;
					objColumnCheckBox.Visible = Visible;
					// Checkbox and image columns are fixed at 17 pixels wide, while text columns
					// keep the default width.
					objColumnCheckBox.Width = 17;

					p_dataGridView.Columns.Add(objColumnCheckBox);
					p_dataGridView.Update();
				}
				else if (colType == ColumnType.Image)
				{
					DataGridViewImageColumn objColumnImage = new DataGridViewImageColumn();
					objColumnImage.Name = ColumnName;
					objColumnImage.HeaderText = HeaderText;
					objColumnImage.Visible = Visible;
					objColumnImage.Width = 17;

					p_dataGridView.Columns.Add(objColumnImage);
					p_dataGridView.Update();
				}
			}
			catch (Exception ex)
			{
				MainUserControl.LogError(CLASS_NAME, "AddColumnsToDataGridView", ex);
			}

		}
		#endregion "AddColumnsToDataGridView()"

		#region "AddImageToDataGridViewColumnHeader()"
		/// <summary>
		/// This is to add image on column header of DataGridView.
		/// </summary>
		/// <param name="ColumnIndex">Position of column on grid.</param>		
		/// <param name="objImage">Image that is to be put on header.</param>
		/// <remarks>
		/// objImage's size should be smaller than column header size.
		/// Otherwise, image will appear outside column.
		/// </remarks>
		internal static void AddImageToDataGridViewColumnHeader(int ColumnIndex, Image objImage, ref GalneVan.Tools.SysDataGridView.SysDataGridView p_objGridView)
		{
			try
			{
				// A row index of -1 asks for the header cell, and true clips the rectangle to its
				// visible part; a column that is not displayed gives an empty rectangle, which
				// places the icon at 2,2.
				Rectangle objHeaderLocation = p_objGridView.GetCellDisplayRectangle(ColumnIndex, -1, true);
				PictureBox objPcBox = new PictureBox();
				objPcBox.Width = 16;
				objPcBox.Height = 16;
				objPcBox.Image = objImage;
				objPcBox.BorderStyle = BorderStyle.None;
				objPcBox.BackColor = System.Drawing.Color.Transparent;
				// The icon is offset 2 pixels into the header, and its position is taken only
				// once, so it stays where the header was when this ran.
				objPcBox.Location = new Point(objHeaderLocation.Location.X + 2, objHeaderLocation.Location.Y + 2);
				// The picture box becomes a child of the grid and is never removed here, so each
				// call adds another box.
				p_objGridView.Controls.Add(objPcBox);
			}
			catch (Exception ex)
			{
				MainUserControl.LogError(CLASS_NAME, "AddImageToDataGridViewColumnHeader", ex);
			}
		}
		#endregion "AddImageToDataGridViewColumnHeader()"

		#endregion "User Define methods"

	}
	#endregion CLASS : DataStore


	#region CLASS : PreviewAttachmentsDetails

	internal class PreviewAttachmentsDetails
	{
		#region "Member Variables"

		private string m_fileExtension;
		private string m_filePath;
		private bool m_isOfficeFile = false;
		private bool m_isPDFFile = false;

		/// <summary>
		/// Body, RtfBody and HtmlBody start empty rather than null.
		/// </summary>
		internal string Body = string.Empty;
		internal string RtfBody = string.Empty;
		internal string HtmlBody = string.Empty;
		internal byte[] AttachmentFileByteArray = null;

		#endregion "Member Variables"


		#region "Properties"

		public bool IsOfficeFile
		{
			get { return m_isOfficeFile; }
			set { m_isOfficeFile = value; }
		}

		public bool IsPDFFile
		{
			get { return m_isPDFFile; }
			set { m_isPDFFile = value; }
		}

		public string FileExtension
		{
			get { return m_fileExtension; }
			set { m_fileExtension = value; }
		}

		public string FilePath
		{
			get { return m_filePath; }
			set { m_filePath = value; }
		}

		#endregion "Properties"


		#region "Constructor"

		/// <summary>
		/// Resets every property and the byte array, which gives the same empty state as the field
		/// initialisers.
		/// </summary>
		public PreviewAttachmentsDetails()
		{
			IsOfficeFile = false;
			IsPDFFile = false;
			FileExtension = string.Empty;
			FilePath = string.Empty;
			AttachmentFileByteArray = null;
		}

		#endregion "Constructor"
	}
	#endregion CLASS : PreviewAttachmentsDetails
}

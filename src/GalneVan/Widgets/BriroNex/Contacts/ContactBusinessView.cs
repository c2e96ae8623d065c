/*
 * Shows the contacts of one folder as business cards in a scrolling flow panel, drawing only a
 * window of rows at a time. SetContactOfSelectedFolder filters the full contact table down to the
 * selected rows and draws the first window. Wheel and scroll-bar events then move the window by
 * the page size through ScrollDown and ScrollUP, and AddORInitControls reuses, adds or removes
 * cards to match it. StartPoint, EndPoint and IsCntrlCountIncrease are shared by these methods, so
 * paging only has an effect after a folder has been selected.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using GalneVan.Tools;
using System.Data;
using DevComponents.DotNetBar;
using System.ComponentModel;
using SelriVel.UI.MailPreview;

namespace GalneVan.Widgets.BriroNex.Contacts
{
	internal class ContactBusinessView : UserControl
	{
		#region "Delegates"

		internal delegate object FetchContactObject(object p_obj);
		/// <summary>
		/// Raised on behalf of any card that asks for its contact; the value the handler returns
		/// goes back to that card.
		/// </summary>
		internal event FetchContactObject OnFetchingContact;

		internal delegate void UpdateUI(object p_obj);


		internal delegate void UpdateContactUI(object p_obj, Dictionary<string, HighlightTokens[]> HighLightTokens);

		#endregion "Delegates"


		#region Private_Fields

		private const string CLASS_NAME = "ContactBusinessView";

		private DataTable AllContactDT = null;
		private DataTable SelectedContactDT = null;
		/// <summary>
		/// Set false once a window runs past the last row, which stops ScrollDown from advancing
		/// further; ScrollUP and a new folder selection set it true again.
		/// </summary>
		private bool IsCntrlCountIncrease = true;

		/// <summary>
		/// True while AddORInitControls is filling the cards, so scrolling waits for the pass to end.
		/// </summary>
		private bool IsAddingCards = false;

		/// <summary>
		/// Inclusive row range currently drawn; it starts at 0 through DefaultContactCount - 1 and
		/// keeps that width as it moves.
		/// </summary>
		private int StartPoint = 0;
		private int EndPoint = MessageClass.DefaultContactCount - 1;

		private TableLayoutPanel tblContactBase;
		private FlowLayoutPanel flowLayoutContactBase;
		private IContainer components = null;

		#endregion Private_Fields


		#region Internal Properties

		internal DataTable ContactDataTable
		{
			get { return AllContactDT; }
			// A null table is replaced by an empty contacts table, so a value set through this
			// property is never null.
			set
			{
				if (value != null)
					AllContactDT = value;
				else
					AllContactDT = DataStore.GetEmptyContactsFieldsDT();
			}
		}

		#endregion Internal Properties

		public ContactBusinessView(DataTable p_objContactDT)
		{
			InitializeComponent();

			AllContactDT = p_objContactDT;
			flowLayoutContactBase.MouseWheel += new MouseEventHandler(flowLayoutContactBase_MouseWheel);
		}

		private void flowLayoutContactBase_MouseWheel(object sender, MouseEventArgs e)
		{
			string strFuncName = "flowLayoutContactBase_MouseWheel";

			try
			{
				if (e.Delta < 0)
				{
					ScrollDown();
				}
				else
				{
					ScrollUP();
				}
			}
			catch (Exception exp)
			{
				MainUserControl.LogError(CLASS_NAME, strFuncName, exp);
			}
		}

		#region Private Methods

		private void flowLayoutContactBase_Scroll(object sender, ScrollEventArgs e)
		{
			string strFuncName = "flowLayoutContactBase_Scroll";

			try
			{
				if (e.ScrollOrientation == ScrollOrientation.VerticalScroll)
				{
					if (e.Type == ScrollEventType.SmallIncrement)
					{
						ScrollDown();
					}
					else if (e.Type == ScrollEventType.SmallDecrement)
					{
						ScrollUP();
					}
				}
			}
			catch (Exception exp)
			{
				MainUserControl.LogError(CLASS_NAME, strFuncName, exp);
			}
		}

		private void flowLayoutContactBase_MouseEnter(object sender, EventArgs e)
		{
			string strFuncName = "flowLayoutContactBase_MouseEnter";

			try
			{
				// Wheel messages go to the focused control, so focusing the panel on entry lets
				// the wheel handler fire without a click first.
				flowLayoutContactBase.Focus();
			}
			catch (Exception exp)
			{
				MainUserControl.LogError(CLASS_NAME, strFuncName, exp);
			}
		}

		private object f_objEmptyContact_OnFetchingContact(object p_obj)
		{
			string strFuncName = "f_objEmptyContact_OnFetchingContact";
			object recordID = null;
			try
			{
				// Returns null when nobody is subscribed or when the handler throws.
				if (OnFetchingContact != null)
					recordID = OnFetchingContact(p_obj);
			}
			catch (Exception exp)
			{
				MainUserControl.LogError(CLASS_NAME, strFuncName, exp);
			}
			return recordID;
		}

		internal void ShowContactDetail(object p_objContact, Dictionary<string, HighlightTokens[]> HighLightTokens)
		{
			string strFuncName = "ShowContactDetail";

			DetailContactControl frmContact = null;
			try
			{
				// When called from another thread, the call is sent back to the UI thread through
				// Invoke with the same arguments.
				if (this.InvokeRequired)
				{
					UpdateContactUI objUpdate = ShowContactDetail;
					Invoke(objUpdate, new object[] { p_objContact, HighLightTokens });
				}
				else
				{
					frmContact = new DetailContactControl();
					frmContact.AssignValues(p_objContact, HighLightTokens);
					frmContact.ChangeLanguage(ResourceMapper.SelectedLanguage);
					frmContact.ShowDialog();
					frmContact.Dispose();
				}
			}
			catch (Exception exp)
			{
				MainUserControl.LogError(CLASS_NAME, strFuncName, exp);
			}
		}


		internal void ScrollDown()
		{
			string strFuncName = "ScrollDown";
			try
			{
				if (SelectedContactDT == null || IsAddingCards)
					return;

				if (IsCntrlCountIncrease)
				{
					// For example, if PageSize were 10 and DefaultContactCount 30, the window
					// 0..29 would move to 10..39.
					StartPoint = StartPoint + MessageClass.PageSize;
					EndPoint = EndPoint + MessageClass.PageSize;

					AddORInitControls(SelectedContactDT);
				}
			}
			catch (Exception exp)
			{
				MainUserControl.LogError(CLASS_NAME, strFuncName, exp);
			}
		}

		internal void ScrollUP()
		{
			string strFuncName = "ScrollUP";

			try
			{
				if (SelectedContactDT == null || IsAddingCards)
					return;

				StartPoint = StartPoint - MessageClass.PageSize;
				EndPoint = EndPoint - MessageClass.PageSize;

				// Moving above the first row resets the window to its starting range and returns
				// without redrawing, so the cards stay as they are.
				if (StartPoint < 0)
				{
					StartPoint = 0;
					EndPoint = MessageClass.DefaultContactCount - 1;
					return;
				}
				else
					IsCntrlCountIncrease = true;

				AddORInitControls(SelectedContactDT);
			}
			catch (Exception exp)
			{
				MainUserControl.LogError(CLASS_NAME, strFuncName, exp);
			}
		}

		private void AddORInitControls(DataTable p_objCurrentDT)
		{
			string strFuncName = "AddORInitControls";
			int localCount = 0;
			ContactBusinessCard crdContact = null;

			try
			{
				IsAddingCards = true;
				if (p_objCurrentDT != null)
				{
					// localCount indexes the cards separately from i, which indexes the rows, so
					// card 0 always shows row StartPoint.
					for (int i = StartPoint; i <= EndPoint; i++)
					{
						try
						{
							// Running out of rows ends the pass and marks the list as exhausted
							// for ScrollDown.
							if (p_objCurrentDT.Rows.Count <= i)
							{
								IsCntrlCountIncrease = false;
								break;
							}

							// Existing cards are refilled in place; a new card is created only
							// when the window has more rows than the panel has cards.
							if (localCount < flowLayoutContactBase.Controls.Count)
							{

								crdContact = null;

								crdContact = (ContactBusinessCard)flowLayoutContactBase.Controls[localCount];

								crdContact.InitValues(p_objCurrentDT.Rows[i]);

							}
							else
							{
								AddBusinessCardCntrl(p_objCurrentDT.Rows[i]);
							}

							localCount++;
						}
						catch (Exception exp)
						{
							// A failing row is logged and skipped without advancing localCount, so
							// the next row takes over its card.
							MainUserControl.LogError(CLASS_NAME, strFuncName + "[For Loop]", exp);
						}
					}

					if (localCount != MessageClass.DefaultContactCount)
					{
						// Leftover cards are removed from the highest index down, so each RemoveAt
						// leaves the lower indices unchanged; if DefaultContactCount were 30 and
						// only 12 rows remained, cards 29 down to 12 would go.
						for (int i = MessageClass.DefaultContactCount - 1; i >= localCount; i--)
						{
							if (i < flowLayoutContactBase.Controls.Count)
							{
								Control ctlCard = flowLayoutContactBase.Controls[i];
								flowLayoutContactBase.Controls.RemoveAt(i);
								ctlCard.Dispose();
							}
						}
					}
				}
				else
				{
					if (!(p_objCurrentDT == null || p_objCurrentDT.Rows.Count > MessageClass.DefaultContactCount))
					{
						StartPoint = 0;
						EndPoint = MessageClass.DefaultContactCount - 1;
						return;
					}
				}
			}
			catch (Exception exp)
			{
				MainUserControl.LogError(CLASS_NAME, strFuncName, exp);
			}
			finally
			{
				IsAddingCards = false;
			}
		}

		#endregion Private Methods


		#region Internal Methods

		internal int SetContactOfSelectedFolder(string p_StrUniqFolderID)
		{
			string strFuncName = "SetContactOfSelectedFolder";

			string strFilterStatement = string.Empty;
			DataView objDV = null;

			try
			{
				IsCntrlCountIncrease = true;

				if (!string.IsNullOrEmpty(p_StrUniqFolderID))
				{
					objDV = AllContactDT.DefaultView;
					// Single quotes are doubled so that a folder ID containing one stays a valid
					// RowFilter literal. The filter stays set on the full table's default view,
					// and ToTable copies the matching rows into a separate table.
					objDV.RowFilter = "FolderIDString= '" + p_StrUniqFolderID.Replace("'", "''") + "'";
					SelectedContactDT = objDV.ToTable();
				}
				else
				{
					// An empty folder ID selects an empty table, so the pass that follows removes
					// the drawn cards.
					SelectedContactDT = DataStore.GetEmptyContactsFieldsDT();
				}
				StartPoint = 0;
				EndPoint = MessageClass.DefaultContactCount - 1;
				AddORInitControls(SelectedContactDT);
			}
			catch (Exception exp)
			{
				MainUserControl.LogError(CLASS_NAME, strFuncName, exp);
			}

			// Returns the number of contacts in the selected folder, not the number of cards
			// drawn.
			return SelectedContactDT.Rows.Count;
		}

		internal void AddBusinessCardCntrl(object p_objDataRow)
		{
			string strFuncName = "AddBusinessCardCntrl";

			ContactBusinessCard objContact = null;
			try
			{
				if (this.InvokeRequired)
				{
					UpdateUI objUpdate = AddBusinessCardCntrl;
					Invoke(objUpdate, new object[] { p_objDataRow });
				}
				else
				{
					objContact = new ContactBusinessCard();
					objContact.InitValues(p_objDataRow);
					// Each card's fetch requests are routed through this view, so a single
					// OnFetchingContact subscription serves all cards.
					objContact.OnFetchingContact += new ContactBusinessCard.FetchContactObject(f_objEmptyContact_OnFetchingContact);
					flowLayoutContactBase.Controls.Add(objContact);
					// Lets the UI process pending messages after each card, so cards appear while
					// the window is still being filled.
					Application.DoEvents();
				}
			}
			catch (Exception exp)
			{
				MainUserControl.LogError(CLASS_NAME, strFuncName, exp);
			}
		}

		internal void ChangeLanguage()
		{
			string strFuncName = "ChangeLanguage";

			try
			{
			}
			catch (Exception exp)
			{
				MainUserControl.LogError(CLASS_NAME, strFuncName, exp);
			}
		}
		#endregion Internal Methods


		#region Dispose

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion Dispose


		#region Windows Form Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.tblContactBase = new System.Windows.Forms.TableLayoutPanel();
			this.flowLayoutContactBase = new System.Windows.Forms.FlowLayoutPanel();
			this.tblContactBase.SuspendLayout();
			this.SuspendLayout();
			// 
			// tblContactBase
			// 
			this.tblContactBase.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
			this.tblContactBase.ColumnCount = 1;
			this.tblContactBase.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tblContactBase.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblContactBase.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblContactBase.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblContactBase.Controls.Add(this.flowLayoutContactBase, 0, 0);
			this.tblContactBase.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tblContactBase.Location = new System.Drawing.Point(0, 0);
			this.tblContactBase.Margin = new System.Windows.Forms.Padding(0);
			this.tblContactBase.Name = "tblContactBase";
			this.tblContactBase.RowCount = 1;
			this.tblContactBase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tblContactBase.Size = new System.Drawing.Size(869, 637);
			this.tblContactBase.TabIndex = 0;
			this.tblContactBase.Scroll += new System.Windows.Forms.ScrollEventHandler(this.flowLayoutContactBase_Scroll);
			// 
			// flowLayoutContactBase
			// 
			this.flowLayoutContactBase.AutoScroll = true;
			this.flowLayoutContactBase.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutContactBase.Location = new System.Drawing.Point(0, 0);
			this.flowLayoutContactBase.Margin = new System.Windows.Forms.Padding(0);
			this.flowLayoutContactBase.Name = "flowLayoutContactBase";
			this.flowLayoutContactBase.Size = new System.Drawing.Size(869, 637);
			this.flowLayoutContactBase.TabIndex = 0;
			this.flowLayoutContactBase.Scroll += new System.Windows.Forms.ScrollEventHandler(this.flowLayoutContactBase_Scroll);
			this.flowLayoutContactBase.MouseEnter += new System.EventHandler(this.flowLayoutContactBase_MouseEnter);
			// 
			// ContactBusinessView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tblContactBase);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = CLASS_NAME;
			this.Size = new System.Drawing.Size(869, 637);
			this.tblContactBase.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion
	}
}

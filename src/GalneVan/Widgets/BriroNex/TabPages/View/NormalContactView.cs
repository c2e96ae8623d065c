/*
 * Shows one contact's details in a docked DetailContactView, inside a view that uses the
 * NormalContactViewPresenter. LoadViewDetails clears the detail control and fills it with the
 * given contact and the highlight tokens from the base view. ResetControl empties the detail
 * control and detaches it. The same detail control is kept and added back on the next load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TORTEZA.SysMessagingItems;


using SelriVel.UI.MailPreview;
using SysPreviewControls.UserControls.Contacts;

namespace GalneVan.Widgets.BriroNex.TabPages.View
{
	/// <summary>
	/// This is to show the DetailContactView for normal contact
	/// 
	/// </summary>
	public class NormalContactView : ViewUserControl
	{
		#region "Delegate"
		
		internal delegate void UpdateUI();
		
		#endregion "Delegate"
		

		#region "Member Variable"

		private SysPreviewControls.UserControls.Contacts.DetailContactView ObjDetailContactView;	

		private System.ComponentModel.IContainer components = null;

		String CLASS_NAME = "NormalContactView";

		#endregion "Member Variable"


		#region "Constructor / Destructor"

		public NormalContactView()
		{
			try
			{
				// A failure while building the controls is swallowed, which leaves the view with
				// whatever was created.
				InitializeComponent();				
			}
			catch (Exception)
			{				
			}
		}


		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			try
			{
				// Disposed explicitly because ResetControl may have removed it from Controls,
				// where base disposal would no longer reach it.
				if (ObjDetailContactView != null)
				{
					ObjDetailContactView.Dispose();
				}
			}
			catch (Exception )
			{
			}
			finally
			{
				ObjDetailContactView = null;
			}

			base.Dispose(disposing);
		}
		
		#endregion "Constructor / Destructor"


		#region "InitializeComponent"
		private void InitializeComponent()
		{
			this.ObjDetailContactView = new SysPreviewControls.UserControls.Contacts.DetailContactView();
			this.SuspendLayout();
			// 
			// ObjDetailContactView
			// 
			this.ObjDetailContactView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ObjDetailContactView.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ObjDetailContactView.Location = new System.Drawing.Point(0, 0);
			this.ObjDetailContactView.Margin = new System.Windows.Forms.Padding(2);
			this.ObjDetailContactView.Name = "ObjDetailContactView";
			this.ObjDetailContactView.Size = new System.Drawing.Size(776, 473);
			this.ObjDetailContactView.TabIndex = 0;
			this.ObjDetailContactView.ViewContainer = null;
			this.ObjDetailContactView.ViewParent = null;
			// 
			// NormalContactView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(218)))), ((int)(((byte)(255)))));
			this.Controls.Add(this.ObjDetailContactView);
			this.Name = "NormalContactView";
			this.Size = new System.Drawing.Size(776, 473);
			this.ResumeLayout(false);

		}
		#endregion "InitializeComponent"

		
		#region "Overriden Methods"

		protected override void createPresenter()
		{
			string strFuncName = "createPresenter";

			try
			{
				ObjViewPresenter = new Presenter.NormalContactViewPresenter();
			}
			catch (Exception exp)
			{
				MainUserControl.LogError(CLASS_NAME, strFuncName, exp);
			}
		}


		internal override bool LoadViewDetails(object p_viewDetails)
		{
			string strFuncName = "LoadViewDetails";
			bool isSet = false;
			Dictionary<string, HighlightTokens[]> h_objDictIndexers = null;

			try
			{
				SetNoPreviewImage();

				//changes for contact preview
				if (!Controls.Contains(ObjDetailContactView))
				{
					// Adds the detail control back after ResetControl has cleared the control
					// collection.
					Controls.Add(ObjDetailContactView);
				}
				// Old values are cleared first so that fields the new contact lacks do not keep
				// the previous contact's data.
				ObjDetailContactView.ClearValues();

				h_objDictIndexers = GetHighlightToken();
				isSet = ObjDetailContactView.AssignValues(p_viewDetails, h_objDictIndexers);
			}
			catch (Exception exp)
			{
				MainUserControl.LogError(CLASS_NAME, strFuncName, exp);
			}
			finally
			{
				p_viewDetails = null;
				h_objDictIndexers = null;
			}
			// False when any step above throws, since isSet starts false.
			return isSet;
		}

		internal override void OnLanguageChanged()
		{
			base.OnLanguageChanged();
			ObjDetailContactView.ChangeLanguage(ResourceMapper.SelectedLanguage);
		}

		/// <summary>
		/// Rsetting the controls on view.
		/// </summary>
		internal override void ResetControl()
		{
				if (this.InvokeRequired)
				{
					UpdateUI objUpdate = ResetControl;
					// Calls from another thread are replayed on the UI thread with no arguments.
					Invoke(objUpdate, new object[] { });
				}
				else
				{
					base.ResetControl();
				
					if (Controls.Contains(ObjDetailContactView))
					{
					  // Clears every child of the view, not only the detail control, which stays
					  // alive for LoadViewDetails to add back.
					  Controls.Clear();
					}
					ObjDetailContactView.ClearValues();
				}
		}
		#endregion "Overriden Methods"

	}
}

/*
 * Hosts a single horizontal split container that fills the control, and provides the static error
 * and info logging used across the preview classes. Both logging methods write through the shared
 * log object exposed by AppLogObject, and they do nothing while it is null, so a host must assign
 * the logger before any messages are recorded. The constructor stores the runtime type name in the
 * static CLASS_NAME, and every later log header uses it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using GalneVan.Tools;
using GalneVan.Tools.SysMVPCommon;
using SelriVel.UI.MailPreview;
using TORTEZA.SysMessagingItems;


namespace GalneVan.Widgets.BriroNex
{
	#region MainUserControl

	public class MainUserControl : UserControl
	{
		#region Member Variables

		private static string CLASS_NAME = "MainUserControl";

		#endregion


		#region Public_Fields

		#region LogObject

		/// <summary>
		/// Reads and writes the shared static logger, so setting it on one instance changes logging
		/// from every class that calls LogError or LogInfo.
		/// </summary>
		public log4net.ILog AppLogObject
		{
			get { return MessageClass.m_objLogFile; }
			set { MessageClass.m_objLogFile = value; }
		}

		#endregion LogObject

		#endregion


		#region Constructor

		public MainUserControl()
		{
			try
			{
				// CLASS_NAME is static, so a derived type built here replaces the header name for
				// all later log entries.
				CLASS_NAME = Convert.ToString(this.GetType().Name);

				InitializeComponent();
			}
			catch (Exception exp)
			{
				LogError(CLASS_NAME, "Constructor", exp);
			}
		}

		#endregion Constructor


		#region Vairables

		private System.ComponentModel.IContainer components = null;
		private NonFlickerSplitContainer splitContainerPreview;


		#endregion Vairables


		#region Error And Info Handler

		//Log Exception
		public static void LogError(string className, string functionName, Exception ex)
		{
			if (MessageClass.m_objLogFile != null)
			{
				// The banner line uses the static CLASS_NAME, while the Function line uses the
				// className passed by the caller.
				MessageClass.m_objLogFile.Error("---------- " + CLASS_NAME + " ------------" + Environment.NewLine);
				MessageClass.m_objLogFile.Error("Function:: " + className + " -> " + functionName + "()");
				MessageClass.m_objLogFile.Error("Message: " + ex.Message);
				MessageClass.m_objLogFile.Error("StackTrace : " + Environment.NewLine + ex.StackTrace);
				MessageClass.m_objLogFile.Error("-------------------------------" + Environment.NewLine);
			}
		}

		//Log Information
		public static void LogInfo(string className, string functionName, string msg)
		{
			if (MessageClass.m_objLogFile != null)
			{
				MessageClass.m_objLogFile.Info(CLASS_NAME + "  --------Info---------" + Environment.NewLine);
				MessageClass.m_objLogFile.Info(className + "->" + functionName + "()");
				MessageClass.m_objLogFile.Info(msg + Environment.NewLine);
			}
		}

		#endregion Error And Info Handler


		#region Dispose

		protected void DisposeMembers()
		{
			try
			{
				if (splitContainerPreview != null)
					splitContainerPreview.Dispose();
			}
			catch (Exception exp)
			{ LogError(CLASS_NAME, "  DisposeMembers", exp); }
		}

		/// <summary>
		/// Container components are disposed first, then the split container through
		/// DisposeMembers, and only then the base class; any disposal exception is logged rather
		/// than thrown.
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
			catch (Exception exp)
			{ LogError(CLASS_NAME, "  Dispose", exp); }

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
			this.splitContainerPreview = new GalneVan.Tools.NonFlickerSplitContainer();
			this.splitContainerPreview.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainerPreview
			// 
			this.splitContainerPreview.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerPreview.Location = new System.Drawing.Point(0, 0);
			this.splitContainerPreview.Margin = new System.Windows.Forms.Padding(0);
			this.splitContainerPreview.Name = "splitContainerPreview";
			this.splitContainerPreview.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.splitContainerPreview.Size = new System.Drawing.Size(689, 562);
			this.splitContainerPreview.SplitterDistance = 228;
			this.splitContainerPreview.TabIndex = 0;
			// 
			// MainUserControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.splitContainerPreview);
			this.Name = "MainUserControl";
			this.Size = new System.Drawing.Size(689, 562);
			this.splitContainerPreview.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}

	#endregion MainUserControl
}

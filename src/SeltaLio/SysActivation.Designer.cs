using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Reflection;
using System.Runtime.CompilerServices;
using MailExaminer.Classes;
using static RalneLio.Tools.OutlookComponent.Common;
using PrinoVex.Gadgets;
using Message = RalneLio.Tools.OutlookComponent.Common.Message;
namespace SeltaLio
{
	public class SysActivation : Form
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			bool flag = disposing && this.components != null;
			if (flag)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(SysActivation));
			this.tableLayOutMain = new System.Windows.Forms.TableLayoutPanel();
			this.PanelTop = new System.Windows.Forms.Panel();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.BtnBrowse = new System.Windows.Forms.Button();
			this.txtBxFullLicensePath = new System.Windows.Forms.TextBox();
			this.txtBoxPurchaseOrderID = new System.Windows.Forms.TextBox();
			this.TxtBoxPurchaseEmailID = new System.Windows.Forms.TextBox();
			this.lbleFullVerLicenPath = new System.Windows.Forms.Label();
			this.lbleOrderID = new System.Windows.Forms.Label();
			this.rdBtnRegisterLic = new System.Windows.Forms.RadioButton();
			this.lblPurchaseEmailID = new System.Windows.Forms.Label();
			this.rbtGetLicensFile = new System.Windows.Forms.RadioButton();
			this.txtBoxDemoLicenseFilePath = new System.Windows.Forms.TextBox();
			this.LbleDemoLicensPath = new System.Windows.Forms.Label();
			this.PanelMiddle = new System.Windows.Forms.Panel();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnActivate = new System.Windows.Forms.Button();
			this.tableLayOutMain.SuspendLayout();
			this.PanelTop.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.PanelMiddle.SuspendLayout();
			base.SuspendLayout();
			this.tableLayOutMain.BackColor = Color.Transparent;
			this.tableLayOutMain.BackgroundImage = global::RalneLio.Tools.OutlookComponent.Properties.Resources.back3;
			this.tableLayOutMain.BackgroundImageLayout = ImageLayout.Stretch;
			this.tableLayOutMain.ColumnCount = 1;
			this.tableLayOutMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			this.tableLayOutMain.Controls.Add(this.PanelTop, 0, 0);
			this.tableLayOutMain.Controls.Add(this.PanelMiddle, 0, 1);
			this.tableLayOutMain.Dock = DockStyle.Fill;
			this.tableLayOutMain.Location = new Point(0, 0);
			this.tableLayOutMain.Name = "tableLayOutMain";
			this.tableLayOutMain.RowCount = 2;
			this.tableLayOutMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
			this.tableLayOutMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 40f));
			this.tableLayOutMain.Size = new Size(658, 316);
			this.tableLayOutMain.TabIndex = 0;
			this.PanelTop.Controls.Add(this.LbleDemoLicensPath);
			this.PanelTop.Controls.Add(this.lbleFullVerLicenPath);
			this.PanelTop.Controls.Add(this.txtBoxDemoLicenseFilePath);
			this.PanelTop.Controls.Add(this.txtBxFullLicensePath);
			this.PanelTop.Controls.Add(this.lbleOrderID);
			this.PanelTop.Controls.Add(this.txtBoxPurchaseOrderID);
			this.PanelTop.Controls.Add(this.rdBtnRegisterLic);
			this.PanelTop.Controls.Add(this.lblPurchaseEmailID);
			this.PanelTop.Controls.Add(this.TxtBoxPurchaseEmailID);
			this.PanelTop.Controls.Add(this.rbtGetLicensFile);
			this.PanelTop.Controls.Add(this.groupBox1);
			this.PanelTop.Location = new Point(0, 0);
			this.PanelTop.Margin = new Padding(0);
			this.PanelTop.Name = "PanelTop";
			this.PanelTop.Size = new Size(654, 276);
			this.PanelTop.TabIndex = 0;
			this.groupBox1.Controls.Add(this.BtnBrowse);
			this.groupBox1.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.groupBox1.ForeColor = Color.MediumBlue;
			this.groupBox1.Location = new Point(4, 0);
			this.groupBox1.Margin = new Padding(0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(650, 273);
			this.groupBox1.TabIndex = 12;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Selection Option";
			this.BtnBrowse.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.BtnBrowse.ForeColor = SystemColors.ControlText;
			this.BtnBrowse.Location = new Point(561, 70);
			this.BtnBrowse.Name = "BtnBrowse";
			this.BtnBrowse.Size = new Size(75, 23);
			this.BtnBrowse.TabIndex = 1;
			this.BtnBrowse.Text = "Browse";
			this.BtnBrowse.UseVisualStyleBackColor = true;
			this.BtnBrowse.Click += new EventHandler(this.BtnBrowse_Click);
			this.txtBxFullLicensePath.BackColor = Color.White;
			this.txtBxFullLicensePath.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtBxFullLicensePath.Location = new Point(55, 71);
			this.txtBxFullLicensePath.Name = "txtBxFullLicensePath";
			this.txtBxFullLicensePath.ReadOnly = true;
			this.txtBxFullLicensePath.Size = new Size(495, 22);
			this.txtBxFullLicensePath.TabIndex = 2;
			this.txtBoxPurchaseOrderID.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtBoxPurchaseOrderID.Location = new Point(223, 187);
			this.txtBoxPurchaseOrderID.Name = "txtBoxPurchaseOrderID";
			this.txtBoxPurchaseOrderID.Size = new Size(373, 22);
			this.txtBoxPurchaseOrderID.TabIndex = 8;
			this.TxtBoxPurchaseEmailID.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.TxtBoxPurchaseEmailID.Location = new Point(222, 146);
			this.TxtBoxPurchaseEmailID.Name = "TxtBoxPurchaseEmailID";
			this.TxtBoxPurchaseEmailID.Size = new Size(373, 22);
			this.TxtBoxPurchaseEmailID.TabIndex = 6;
			this.lbleFullVerLicenPath.AutoSize = true;
			this.lbleFullVerLicenPath.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lbleFullVerLicenPath.Location = new Point(33, 44);
			this.lbleFullVerLicenPath.Name = "lbleFullVerLicenPath";
			this.lbleFullVerLicenPath.Size = new Size(179, 14);
			this.lbleFullVerLicenPath.TabIndex = 3;
			this.lbleFullVerLicenPath.Text = "Select the Full version License :";
			this.lbleOrderID.AutoSize = true;
			this.lbleOrderID.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lbleOrderID.Location = new Point(42, 191);
			this.lbleOrderID.Name = "lbleOrderID";
			this.lbleOrderID.Size = new Size(171, 14);
			this.lbleOrderID.TabIndex = 9;
			this.lbleOrderID.Text = "Enter The Purchase Order ID:";
			this.rdBtnRegisterLic.AutoSize = true;
			this.rdBtnRegisterLic.Checked = true;
			this.rdBtnRegisterLic.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.rdBtnRegisterLic.Location = new Point(12, 21);
			this.rdBtnRegisterLic.Name = "rdBtnRegisterLic";
			this.rdBtnRegisterLic.Size = new Size(124, 18);
			this.rdBtnRegisterLic.TabIndex = 0;
			this.rdBtnRegisterLic.TabStop = true;
			this.rdBtnRegisterLic.Text = "Register License";
			this.rdBtnRegisterLic.UseVisualStyleBackColor = true;
			this.rdBtnRegisterLic.CheckedChanged += new EventHandler(this.rdBtnRegisterLic_CheckedChanged);
			this.lblPurchaseEmailID.AutoSize = true;
			this.lblPurchaseEmailID.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblPurchaseEmailID.Location = new Point(14, 150);
			this.lblPurchaseEmailID.Name = "lblPurchaseEmailID";
			this.lblPurchaseEmailID.Size = new Size(198, 14);
			this.lblPurchaseEmailID.TabIndex = 7;
			this.lblPurchaseEmailID.Text = "Enter The Purchase Email Address:";
			this.rbtGetLicensFile.AutoSize = true;
			this.rbtGetLicensFile.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.rbtGetLicensFile.Location = new Point(16, 113);
			this.rbtGetLicensFile.Name = "rbtGetLicensFile";
			this.rbtGetLicensFile.Size = new Size(117, 18);
			this.rbtGetLicensFile.TabIndex = 4;
			this.rbtGetLicensFile.TabStop = true;
			this.rbtGetLicensFile.Text = "Get License File";
			this.rbtGetLicensFile.UseVisualStyleBackColor = true;
			this.rbtGetLicensFile.CheckedChanged += new EventHandler(this.rbtGetLicensFile_CheckedChanged);
			this.txtBoxDemoLicenseFilePath.BackColor = Color.White;
			this.txtBoxDemoLicenseFilePath.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtBoxDemoLicenseFilePath.Location = new Point(222, 227);
			this.txtBoxDemoLicenseFilePath.Name = "txtBoxDemoLicenseFilePath";
			this.txtBoxDemoLicenseFilePath.ReadOnly = true;
			this.txtBoxDemoLicenseFilePath.Size = new Size(373, 22);
			this.txtBoxDemoLicenseFilePath.TabIndex = 10;
			this.LbleDemoLicensPath.AutoSize = true;
			this.LbleDemoLicensPath.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.LbleDemoLicensPath.Location = new Point(75, 231);
			this.LbleDemoLicensPath.Name = "LbleDemoLicensPath";
			this.LbleDemoLicensPath.Size = new Size(137, 14);
			this.LbleDemoLicensPath.TabIndex = 11;
			this.LbleDemoLicensPath.Text = "Demo License File Path:";
			this.PanelMiddle.BackgroundImage = global::RalneLio.Tools.OutlookComponent.Properties.Resources.back3;
			this.PanelMiddle.Controls.Add(this.btnCancel);
			this.PanelMiddle.Controls.Add(this.btnActivate);
			this.PanelMiddle.Dock = DockStyle.Fill;
			this.PanelMiddle.Location = new Point(0, 276);
			this.PanelMiddle.Margin = new Padding(0);
			this.PanelMiddle.Name = "PanelMiddle";
			this.PanelMiddle.Size = new Size(658, 40);
			this.PanelMiddle.TabIndex = 1;
			this.btnCancel.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnCancel.Location = new Point(323, 8);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(75, 27);
			this.btnCancel.TabIndex = 12;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			this.btnActivate.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnActivate.Location = new Point(232, 8);
			this.btnActivate.Name = "btnActivate";
			this.btnActivate.Size = new Size(75, 27);
			this.btnActivate.TabIndex = 11;
			this.btnActivate.Text = "Activate";
			this.btnActivate.UseVisualStyleBackColor = true;
			this.btnActivate.Click += new EventHandler(this.btnActivate_Click);
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackgroundImage = global::RalneLio.Tools.OutlookComponent.Properties.Resources.back3;
			this.BackgroundImageLayout = ImageLayout.Stretch;
			base.ClientSize = new Size(658, 316);
			base.Controls.Add(this.tableLayOutMain);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.Name = "SysActivation";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "License Activation";
			base.Load += new EventHandler(this.SysActivation_Load);
			this.tableLayOutMain.ResumeLayout(false);
			this.PanelTop.ResumeLayout(false);
			this.PanelTop.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.PanelMiddle.ResumeLayout(false);
			base.ResumeLayout(false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SysActivation(SYSLocalLibrary.ClassResourceManager p_objLocalManager, bool p_QABuild)
		{
			this.m_strClassName = "SysActivation";
			this.m_ExeApplictionPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
			this.m_TestBuild = true;
			this.m_objLocalManager = p_objLocalManager;
			this.InitializeComponent();
			this.initLocalizationStrings();
			this.m_TestBuild = p_QABuild;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void initLocalizationStrings()
		{
			this.Text = this.m_objLocalManager.GetString("LICENSEACTIVATIONFORM_CAPTION_HEADER", Strings.AppLanguage);
			this.groupBox1.Text = this.m_objLocalManager.GetString("LICENSEACTIVATIONFORM_GROUPBOX_SELECTIONOPTION", Strings.AppLanguage);
			this.rdBtnRegisterLic.Text = this.m_objLocalManager.GetString("LICENSEACTIVATIONFORM_RADIOBUTTON_REGISTERLICENSE", Strings.AppLanguage);
			this.rbtGetLicensFile.Text = this.m_objLocalManager.GetString("LICENSEACTIVATIONFORM_RADIOBUTTON_GETLICENSEFILE", Strings.AppLanguage);
			this.BtnBrowse.Text = this.m_objLocalManager.GetString("COMMON_ACTION_BROWSE", Strings.AppLanguage);
			this.btnActivate.Text = this.m_objLocalManager.GetString("COMMON_ACTION_ACTIVATE", Strings.AppLanguage);
			this.btnCancel.Text = this.m_objLocalManager.GetString("COMMON_ACTION_CANCEL", Strings.AppLanguage);
			this.lbleFullVerLicenPath.Text = this.m_objLocalManager.GetString("LICENSEACTIVATIONFORM_LABEL_FULLVERSIONLISCENSE", Strings.AppLanguage);
			this.lblPurchaseEmailID.Text = this.m_objLocalManager.GetString("LICENSEACTIVATIONFORM_LABEL_PURCHASEEMAILADDRESS", Strings.AppLanguage);
			this.lbleOrderID.Text = this.m_objLocalManager.GetString("LICENSEACTIVATIONFORM_LABEL_PURCHASEORDERID", Strings.AppLanguage);
			this.LbleDemoLicensPath.Text = this.m_objLocalManager.GetString("LICENSEACTIVATIONFORM_LABEL_DEMOLICENSEFILEPATH", Strings.AppLanguage);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void BtnBrowse_Click(object sender, EventArgs e)
		{
			try
			{
				OpenFileDialog openFileDialog = new OpenFileDialog();
				openFileDialog.Filter = "Licences File(*.Lic)|*.lic";
				DialogResult dialogResult = openFileDialog.ShowDialog();
				bool flag = dialogResult == DialogResult.OK;
				if (flag)
				{
					this.txtBxFullLicensePath.Text = openFileDialog.FileName.ToString();
					this.m_strSrcFilePath = openFileDialog.FileName.ToString();
				}
			}
			catch (Exception ex)
			{
				m_objLogFile.LogError(this.m_strClassName, "BtnBrowse_Click", ex);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnActivate_Click(object sender, EventArgs e)
		{
			string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(this.m_strSrcFilePath);
			string text = Path.Combine(this.m_ExeApplictionPath, fileNameWithoutExtension + ".Lic");
			try
			{
				bool @checked = this.rdBtnRegisterLic.Checked;
				if (@checked)
				{
					bool flag = !string.IsNullOrEmpty(this.m_strSrcFilePath);
					if (flag)
					{
						this.FindAndDeleteLicense();
						File.Copy(this.m_strSrcFilePath, text, true);
						MessageClassLic.ActivalteLic = true;
						Util.ShowAlert(Strings.Company, Strings.Product, Message.UTIL_MSG_LICENSE_REGISTERED_SUCCESSFULLY, Choice.OK, IconType.Information);
						base.Close();
					}
					else
					{
						Util.ShowAlert(Strings.Company, Strings.Product, Message.UTIL_MSG_SELECT_LICENSE_FILE, Choice.OK, IconType.Error);
					}
				}
				else
				{
					bool checked2 = this.rbtGetLicensFile.Checked;
					if (checked2)
					{
						string text2 = null;
						string text3 = null;
						this.m_strPurcaseOrderID = this.txtBoxPurchaseOrderID.Text;
						this.m_strPurchaseEmailIId = this.TxtBoxPurchaseEmailID.Text;
						bool flag2 = !string.IsNullOrEmpty(this.m_strSrcFilePath) && !string.IsNullOrEmpty(this.m_strPurcaseOrderID) && !string.IsNullOrEmpty(this.m_strPurchaseEmailIId);
						if (flag2)
						{
							MailMessage mailMessage = new MailMessage();
							SmtpClient smtpClient = new SmtpClient();
							try
							{
								mailMessage.From = new MailAddress(MessageClassLic.FromAddress, "License Info");
								bool testBuild = this.m_TestBuild;
								if (testBuild)
								{
									text2 = MessageClassLic.ToAddress_Testing;
								}
								else
								{
									text2 = MessageClassLic.ToAddress_Testing;
								}
								char[] separator = new char[]
								{
									','
								};
								string[] array = text2.Split(separator);
								for (int i = 0; i < array.Length; i++)
								{
									try
									{
										mailMessage.To.Add(new MailAddress(array[i]));
									}
									catch (Exception ex)
									{
										m_objLogFile.LogError(this.m_strClassName, "btnActivate_Click", ex);
									}
								}
								bool testBuild2 = this.m_TestBuild;
								if (testBuild2)
								{
									text3 = MessageClassLic.CCAddress_Testing;
								}
								else
								{
									text3 = MessageClassLic.CCAddress_Release;
								}
								string[] array2 = text3.Split(separator);
								for (int j = 0; j < array2.Length; j++)
								{
									try
									{
										mailMessage.CC.Add(new MailAddress(array2[j]));
									}
									catch (Exception ex2)
									{
										m_objLogFile.LogError(this.m_strClassName, "btnActivate_Click", ex2);
									}
								}
								mailMessage.Subject = MessageClassLic.Subject;
								mailMessage.IsBodyHtml = false;
								mailMessage.Body = string.Concat(new string[]
								{
									MessageClassLic.BodyMessage,
									"Email ID :",
									this.m_strPurchaseEmailIId,
									"\nOrder ID : ",
									this.m_strPurcaseOrderID
								});
								FileStream fileStream = new FileStream(this.m_strSrcFilePath, FileMode.Open, FileAccess.Read);
								Attachment item = new Attachment(fileStream, fileNameWithoutExtension + ".Lic", "application/octet-stream");
								mailMessage.Attachments.Add(item);
								smtpClient.Host = MessageClassLic.SmtpHostName;
								smtpClient.Port = 25;
								smtpClient.Credentials = new NetworkCredential(MessageClassLic.FromAddress, MessageClassLic.Password);
								smtpClient.EnableSsl = false;
								smtpClient.Send(mailMessage);
								Util.ShowAlert(Strings.Company, Strings.Product, Message.UTIL_MSG_WILL_GET_LICENSE_AFTER_VERIFICATION, Choice.OK, IconType.Information);
							}
							catch (Exception ex3)
							{
								m_objLogFile.LogError(this.m_strClassName, "btnActivate_Click", ex3);
								Util.ShowAlert(Strings.Company, Strings.Product, Message.UTIL_MSG_UNABLE_TO_SEND_DEMO_LICENSE_FILE, Choice.OK, IconType.Error);
							}
						}
						else
						{
							Util.ShowAlert(Strings.Company, Strings.Product, Message.UTIL_MSG_ENTER_ALL_DETAILS, Choice.OK, IconType.Warning);
						}
					}
				}
			}
			catch (Exception ex4)
			{
				m_objLogFile.LogError(this.m_strClassName, "btnActivate_Click", ex4);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FindAndDeleteLicense()
		{
			try
			{
				string[] files = Directory.GetFiles(this.m_ExeApplictionPath, "*.Lic", SearchOption.TopDirectoryOnly);
				for (int i = 0; i < files.Length; i++)
				{
					File.Delete(files[i]);
				}
			}
			catch (Exception ex)
			{
				m_objLogFile.LogError(this.m_strClassName, "FindAndDeleteLicense", ex);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string GetLicenseFile()
		{
			string result = null;
			try
			{
				string directoryName = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
				string[] files = Directory.GetFiles(directoryName, "*.Lic", SearchOption.TopDirectoryOnly);
				bool flag = files != null;
				if (flag)
				{
					for (int i = 0; i < files.Length; i++)
					{
						result = files[i].ToString();
					}
				}
			}
			catch (Exception ex)
			{
				m_objLogFile.LogError(this.m_strClassName, "GetLicenseFile", ex);
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnCancel_Click(object sender, EventArgs e)
		{
			try
			{
				DialogResult dialogResult = Util.ShowAlert(Strings.Company, Strings.Product, Message.UTIL_MSG_CANCEL_CURRENT_ACTIVITY, Choice.YesNo, IconType.Error);
				bool flag = dialogResult != DialogResult.Yes;
				if (!flag)
				{
					base.Close();
				}
			}
			catch (Exception ex)
			{
				m_objLogFile.LogError(this.m_strClassName, "btnCancel_Click", ex);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void rbtGetLicensFile_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				this.txtBxFullLicensePath.Enabled = false;
				this.BtnBrowse.Enabled = false;
				this.TxtBoxPurchaseEmailID.Enabled = true;
				this.txtBoxPurchaseOrderID.Enabled = true;
				this.m_strSrcFilePath = this.GetLicenseFile();
				bool flag = !string.IsNullOrEmpty(this.m_strSrcFilePath);
				if (flag)
				{
					this.txtBoxDemoLicenseFilePath.Text = this.m_strSrcFilePath;
				}
				else
				{
					this.txtBoxDemoLicenseFilePath.Text = "Unable to find license file.";
				}
			}
			catch (Exception ex)
			{
				m_objLogFile.LogError(this.m_strClassName, "rbtGetLicensFile_CheckedChanged", ex);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void rdBtnRegisterLic_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				this.txtBxFullLicensePath.Enabled = true;
				this.BtnBrowse.Enabled = true;
				this.TxtBoxPurchaseEmailID.Enabled = false;
				this.txtBoxPurchaseOrderID.Enabled = false;
				this.txtBoxDemoLicenseFilePath.Text = null;
			}
			catch (Exception ex)
			{
				m_objLogFile.LogError(this.m_strClassName, "rbtGetLicensFile_CheckedChanged", ex);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SysActivation_Load(object sender, EventArgs e)
		{
			try
			{
				bool @checked = this.rdBtnRegisterLic.Checked;
				if (@checked)
				{
					this.txtBxFullLicensePath.Enabled = true;
					this.BtnBrowse.Enabled = true;
					this.TxtBoxPurchaseEmailID.Enabled = false;
					this.txtBoxPurchaseOrderID.Enabled = false;
					this.txtBoxDemoLicenseFilePath.Text = null;
				}
			}
			catch (Exception ex)
			{
				m_objLogFile.LogError(this.m_strClassName, "SysActivation_Load", ex);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static SysActivation()
		{
			SysActivation.m_objLogFile = new Logger.ExceptionLogger("");
		}

		private IContainer components;

		private TableLayoutPanel tableLayOutMain;

		private Panel PanelTop;

		private Panel PanelMiddle;

		private Button BtnBrowse;

		private RadioButton rdBtnRegisterLic;

		private Label lbleFullVerLicenPath;

		private TextBox txtBxFullLicensePath;

		private Label lbleOrderID;

		private TextBox txtBoxPurchaseOrderID;

		private Label lblPurchaseEmailID;

		private TextBox TxtBoxPurchaseEmailID;

		private RadioButton rbtGetLicensFile;

		private System.Windows.Forms.Button btnCancel;

		private System.Windows.Forms.Button btnActivate;

		private Label LbleDemoLicensPath;

		private TextBox txtBoxDemoLicenseFilePath;

		private GroupBox groupBox1;

		private string m_strClassName;

		private string m_strSrcFilePath;

		private string m_strPurchaseEmailIId;

		private string m_strPurcaseOrderID;

		public SYSLocalLibrary.ClassResourceManager m_objLocalManager;

		public static Logger.ExceptionLogger m_objLogFile;

		private string m_ExeApplictionPath;

		private bool m_TestBuild;
	}
}

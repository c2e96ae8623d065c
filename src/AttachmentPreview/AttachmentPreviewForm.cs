/*
 * Shows one attachment in a fixed dialog by choosing among three viewers that all sit in the same
 * filling panel: a web browser, an embedded DSOFramer document host and a PDF preview control. The
 * constructor only stores the display name, the path of the prepared preview file, the preferred
 * viewer and the raw bytes. The Load handler then does all the work. Missing bytes or a
 * display-name extension outside the supported list end in a stretched placeholder image.
 * Otherwise the chosen viewer mode and the preview file's extension pick the viewer, and the
 * helper methods read the installed Office version from the registry to decide whether the
 * document host can open the file.
 */
using System;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using SelriVel.UI.MailPreview;
using Logger;

using MailExaminer.UserControls;
using Microsoft.Win32;

namespace AttachmentPreview
{
	/// <summary>
	/// Exposes FormName as the logger source name and as the form's Name, plus the helpers below
	/// and the nested Office enums and types.
	/// </summary>
	internal class AttachmentPreviewForm : Form
	{
		#region Variables
		public const string FormName = "AttachmentPreview";
		private IContainer components = null;
		public WebBrowser PreviewBrowser;
		private Panel pnlBack;
		private AxDSOFramer.AxFramerControl axFramerControl;
		/// <summary>
		/// Static, so it is shared by all instances, and it is rebuilt from the registry every time
		/// an Office file is loaded in document-host mode.
		/// </summary>
		internal static OfficeComponentStates officeComponentStates = null;
		/// <summary>
		/// Path of the file that is actually previewed. Navigation, the document host and both
		/// Office extension checks use this path, not fileName.
		/// </summary>
		private string previewFilePath = null;
		/// <summary>
		/// Display name of the attachment. It goes into the title as given, is sanitized in Load,
		/// and its extension is the one checked against the supported list.
		/// </summary>
		private string fileName = null;
		/// <summary>
		/// Defaults to the browser, but the constructor always overwrites it with the caller's
		/// choice.
		/// </summary>
		private MailControl.PreviewAttachmentInControl previewControl = MailControl.PreviewAttachmentInControl.WebBrowser;
		public static ListDictionary SharedData = null;
		public SysPDFPreview pdfPreview = null;
		/// <summary>
		/// Raw attachment bytes; null makes Load show the placeholder at once, and the PDF branch
		/// hands them to the PDF preview control.
		/// </summary>
		public byte[] fileContent = null;
		#endregion
		
		/// <summary>
		/// Disposes the designer container, the panel's background image and both viewers on
		/// explicit disposal only, then lets Form dispose its remaining child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			if (disposing)
			{
				if (this.pnlBack != null && this.pnlBack.BackgroundImage != null)
				{
					Image _backImage = this.pnlBack.BackgroundImage;
					this.pnlBack.BackgroundImage = null;
					_backImage.Dispose();
				}
				if (this.PreviewBrowser != null)
				{
					this.PreviewBrowser.Dispose();
				}
				if (this.axFramerControl != null)
				{
					this.axFramerControl.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Designer Code

		/// <summary>
		/// Places the browser and the framer control in pnlBack, both docked to fill, so visibility
		/// and panel membership decide which one the user sees. The framer's OcxState is read from
		/// the form's resources under the key "axFramerControl1.OcxState", so that resource key has
		/// to match. The Load handler that picks the viewer is attached here.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AttachmentPreviewForm));
			this.PreviewBrowser = new System.Windows.Forms.WebBrowser();
			this.pnlBack = new System.Windows.Forms.Panel();
			this.axFramerControl = new AxDSOFramer.AxFramerControl();
			this.pnlBack.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.axFramerControl)).BeginInit();
			this.SuspendLayout();
			// 
			// webBrowser_AttachmentPreview
			// 
			this.PreviewBrowser.AllowWebBrowserDrop = false;
			this.PreviewBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PreviewBrowser.IsWebBrowserContextMenuEnabled = false;
			this.PreviewBrowser.Location = new System.Drawing.Point(0, 0);
			this.PreviewBrowser.Margin = new System.Windows.Forms.Padding(0);
			this.PreviewBrowser.MinimumSize = new System.Drawing.Size(20, 20);
			this.PreviewBrowser.Name = "webBrowser_AttachmentPreview";
			this.PreviewBrowser.Size = new System.Drawing.Size(794, 572);
			this.PreviewBrowser.TabIndex = 0;
			this.PreviewBrowser.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.PreviewBrowser_Navigating);
            
			// 
			// pnlBack
			// 
			this.pnlBack.Controls.Add(this.PreviewBrowser);
			this.pnlBack.Controls.Add(this.axFramerControl);
			this.pnlBack.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlBack.Location = new System.Drawing.Point(0, 0);
			this.pnlBack.Margin = new System.Windows.Forms.Padding(0);
			this.pnlBack.Name = "pnlBack";			
			this.pnlBack.Size = new System.Drawing.Size(794, 572);
			this.pnlBack.TabIndex = 1;			
			// 
			// axFramerControl1
			// 
			this.axFramerControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.axFramerControl.Enabled = true;
			this.axFramerControl.Location = new System.Drawing.Point(0, 0);
			this.axFramerControl.Name = "axFramerControl1";
			this.axFramerControl.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axFramerControl1.OcxState")));
			this.axFramerControl.Size = new System.Drawing.Size(794, 572);
			this.axFramerControl.TabIndex = 1;
			// 
			// AttachmentPreview
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(794, 572);
			this.Controls.Add(this.pnlBack);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = AttachmentPreviewForm.FormName;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Attachment Preview";
			this.Load += new System.EventHandler(this.AttachmentPreviewForm_Load);
			this.pnlBack.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.axFramerControl)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Stores the inputs and appends the display name in brackets to the title, so "a.pdf"
		/// gives "Attachment Preview(a.pdf)". Nothing is opened until Load runs. A failure during
		/// InitializeComponent is logged, and the form is still constructed.
		/// </summary>
		public AttachmentPreviewForm(string sFileName, string sPreviewHtmFile, MailControl.PreviewAttachmentInControl eMailPreview, byte[] fileByteArray)
		{
			try
			{
				this.InitializeComponent();
				this.Text += "(" + sFileName + ")";
				this.previewControl = eMailPreview;
				this.previewFilePath = sPreviewHtmFile;
				this.fileName = sFileName;
                this.fileContent = fileByteArray;
			}
			catch (Exception ex)
			{
				PreviewSupport.NoPreviewImage.Logger.LogError(FormName, FormName, ex);
			}
			finally
			{
				fileByteArray = null;
			}
		}

        /// <summary>
        /// Replaces every character that Path.GetInvalidFileNameChars reports with '_' and then
        /// cuts the result to its first 250 characters. For example, "a:b?.docx" becomes
        /// "a_b_.docx". Any exception is swallowed, and the value reached so far is returned; a
        /// null input comes back as null.
        /// </summary>
        public string SanitizeFileName(string file)
        {
            string sFileName = file;
            try
            {
                char[] _dic = Path.GetInvalidFileNameChars();

                foreach (var _cahr in _dic)
                    sFileName = sFileName.Replace(_cahr, '_');

                if (sFileName.Length > 250)
                    sFileName = sFileName.Substring(0, 250);
            }
            catch (Exception)
            {
            }

            return sFileName;
        }

		/// <summary>
		/// Runs "regsvr32.exe /s" on the given DLL path in quotes, with no window and no shell. It
		/// blocks until the process exits. The exit code is not read, and any failure to start is
		/// swallowed.
		/// </summary>
		internal void RegisterActiveXControl(string sDLLFilePath)
		{
			try
			{
				string sArgumentString = "/s \"" + sDLLFilePath + "\"";

				Process processDLLRegisterSilentRegister = new Process();
				processDLLRegisterSilentRegister.StartInfo.FileName = "regsvr32.exe";
				processDLLRegisterSilentRegister.StartInfo.Arguments = sArgumentString;
				processDLLRegisterSilentRegister.StartInfo.UseShellExecute = false;
				processDLLRegisterSilentRegister.StartInfo.CreateNoWindow = true;
				processDLLRegisterSilentRegister.StartInfo.RedirectStandardOutput = true;

				processDLLRegisterSilentRegister.Start();
				processDLLRegisterSilentRegister.WaitForExit();
				processDLLRegisterSilentRegister.Close();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Chooses and fills the viewer in a fixed order: placeholder checks first, then the mode
		/// set in the constructor, then the file kind. The finally block sets IsEnabled to true on
		/// every exit path, including the early returns. HideProcessIndicator is the method that
		/// sets it to false.
		/// </summary>
		private void AttachmentPreviewForm_Load(object sender, EventArgs e)
		{
			string _strExtension = null;

			try
			{
				try
				{
                    // Runs before every check, so the step that writes the placeholder file
                    // happens even when a real preview follows.
                    this.CreateNoPreviewImage();

                    // No bytes means nothing to show. The panel loses both viewers and shows the
                    // image from NoPreviewImagePath stretched on white.
                    if (this.fileContent == null)
                    {
                        this.pnlBack.Controls.Clear();
                        this.pnlBack.BackgroundImage = Image.FromFile(PreviewSupport.NoPreviewImage.NoPreviewImagePath);
                        this.pnlBack.BackColor = Color.White;
                        this.pnlBack.BackgroundImageLayout = ImageLayout.Stretch;
                        this.pnlBack.Visible = true;
                        return;
                    }

                    this.fileName = this.SanitizeFileName(this.fileName);

                    // Takes the text from the last dot onward, so "report.v2.PDF" gives ".PDF". A
                    // name without a dot is used whole, so "README" is looked up as "README".
                    string _strFileExtn = this.fileName;
                    if (_strFileExtn.Contains("."))
                        _strFileExtn = _strFileExtn.Substring(_strFileExtn.LastIndexOf('.'));
                    else
                        _strFileExtn = this.fileName;

                    _strExtension = _strFileExtn;

                    // The lookup uses the upper-case form, so only an entry such as ".PDF" can
                    // match. Anything else gets the same placeholder treatment as missing bytes.
                    if (!MailControl.m_objSupportedExtention.Contains(_strExtension.ToUpper()))
                    {
                        this.pnlBack.Controls.Clear();
                        this.pnlBack.BackgroundImage = Image.FromFile(PreviewSupport.NoPreviewImage.NoPreviewImagePath);
                        this.pnlBack.BackColor = Color.White;
                        this.pnlBack.BackgroundImageLayout = ImageLayout.Stretch;
                        this.pnlBack.Visible = true;
                        return;
                    }
				}
				catch (Exception ex)
				{
					PreviewSupport.NoPreviewImage.Logger.LogError(FormName, "AttachmentPreview_Load", ex);
				}
				// Browser mode navigates straight to the preview file. No other viewer is hidden
				// or removed in this branch.
				if (this.previewControl == MailControl.PreviewAttachmentInControl.WebBrowser)
				{
					PreviewBrowser.Navigate(previewFilePath);
				}
				else if (this.previewControl == MailControl.PreviewAttachmentInControl.ActivexControl)
				{
					PreviewBrowser.Visible = false;

					// Turns off the host's menu bar, menu shortcuts and title bar, and leaves its
					// toolbars on.
					axFramerControl.Menubar = false;
					axFramerControl.MenuAccelerators = false;
					axFramerControl.Toolbars = true;
					axFramerControl.Titlebar = false;

					// Tests the extension of previewFilePath, not of fileName. Its list matches
					// the keys of isMSOfficeFileOfVersion2007, so a true result here comes with a
					// non-null file type only while the two lists stay the same.
					bool _bConversionFormatMatched = IsFileOfTypeMSOffice(previewFilePath);

					if (_bConversionFormatMatched)
					{
						bool _bWordOpenXmlInstalled = false;
						bool _bExcelOpenXmlInstalled = false;
						bool _bPowerPointOpenXmlInstalled = false;
						// Reads the installed Word, Excel and PowerPoint state from the registry
						// again for every Office file loaded in this mode.
						officeComponentStates = new OfficeComponentStates(GetOfficeComponentPath(OfficeViewState.WordLegacy), GetOfficeComponentPath(OfficeViewState.ExcelLegacy), GetOfficeComponentPath(OfficeViewState.PowerPointLegacy));


						OfficeFileType _ConversionFormat = isMSOfficeFileOfVersion2007(previewFilePath);
						if (_ConversionFormat != null)
						{
						    try
						    {
						        // Keeps the host's UI active when the application loses focus. A
						        // host that rejects this setting is left as it is.
						        axFramerControl.ActivationPolicy = DSOFramer.dsoActivationPolicy.dsoKeepUIActiveOnAppDeactive;
						    }
						    catch (Exception)
						    {
						    }

						    // The Excel and PowerPoint branches below repeat this logic. An Open
						    // XML file opens in the host only when the installed application is
						    // version 12 or later; otherwise the browser shows the placeholder. A
						    // legacy file opens in the host for any installed version. When the
						    // application is not found, the browser navigates to the file itself.
						    if (_ConversionFormat.appKind == OfficeAppKind.Word)
						    {
						        if (officeComponentStates.wordState != OfficeViewState.NotInstalled)
						        {
						            OfficeViewState _componentInstalledVersions = officeComponentStates.wordState;
						            switch (_componentInstalledVersions)
						            {
						                case OfficeViewState.WordOpenXml:
						                    _bWordOpenXmlInstalled = true;
						                    break;
						            }

						            if (_ConversionFormat.viewState == OfficeViewState.WordOpenXml)
						            {
						                if (_bWordOpenXmlInstalled)
						                {
						                    this.axFramerControl.Open(previewFilePath);
						                    // Disabling the panel after Open also disables the
						                    // host inside it, so the opened document cannot take
						                    // user input.
						                    pnlBack.Enabled = false;
						                }
						                else
						                {
						                    this.axFramerControl.Visible = false;
						                    PreviewBrowser.Visible = true;
						                    PreviewBrowser.Navigate(PreviewSupport.NoPreviewImage.NoPreviewImagePath);
						                }
						            }
						            else if (_ConversionFormat.viewState == OfficeViewState.WordLegacy)
						            {
						                if (_bWordOpenXmlInstalled)
						                {
						                    this.axFramerControl.Open(previewFilePath);
						                    pnlBack.Enabled = false;
						                }
						                else
						                {
						                    this.axFramerControl.Open(previewFilePath);
						                    pnlBack.Enabled = false;
						                }
						            }
						        }
						        else
						        {
						            this.axFramerControl.Visible = false;
						            PreviewBrowser.Visible = true;
						            PreviewBrowser.Navigate(previewFilePath);
						        }
						    }
                            else if (_ConversionFormat.appKind == OfficeAppKind.Excel)
                            {
                                if (officeComponentStates.excelState != OfficeViewState.NotInstalled)
                                {
                                    OfficeViewState _componentInstalledVersions = officeComponentStates.excelState;
                                    switch (_componentInstalledVersions)
                                    {
                                        case OfficeViewState.ExcelOpenXml:
                                            _bExcelOpenXmlInstalled = true;
                                            break;
                                    }

                                    if (_ConversionFormat.viewState == OfficeViewState.ExcelOpenXml)
                                    {
                                        if (_bExcelOpenXmlInstalled)
                                        {
                                            this.axFramerControl.Open(previewFilePath);
                                            pnlBack.Enabled = false;
                                        }
                                        else
                                        {
                                            this.axFramerControl.Visible = false;
                                            PreviewBrowser.Visible = true;
                                            PreviewBrowser.Navigate(PreviewSupport.NoPreviewImage.NoPreviewImagePath);
                                        }
                                    }
                                    else if (_ConversionFormat.viewState == OfficeViewState.ExcelLegacy)
                                    {
                                        if (_bExcelOpenXmlInstalled)
                                        {
                                            this.axFramerControl.Open(previewFilePath);
                                            pnlBack.Enabled = false;
                                        }
                                        else
                                        {
                                            this.axFramerControl.Open(previewFilePath);
                                            pnlBack.Enabled = false;
                                        }
                                    }
                                }
                                else
                                {
                                    this.axFramerControl.Visible = false;
                                    PreviewBrowser.Visible = true;
                                    PreviewBrowser.Navigate(previewFilePath);
                                }
                            }
                            else if (_ConversionFormat.appKind == OfficeAppKind.PowerPoint)
                            {
                                if (officeComponentStates.powerPointState != OfficeViewState.NotInstalled)
                                {
                                    OfficeViewState _componentInstalledVersions = officeComponentStates.powerPointState;
                                    switch (_componentInstalledVersions)
                                    {
                                        case OfficeViewState.PowerPointOpenXml:
                                            _bPowerPointOpenXmlInstalled = true;
                                            break;
                                    }

                                    if (_ConversionFormat.viewState == OfficeViewState.PowerPointOpenXml)
                                    {
                                        if (_bPowerPointOpenXmlInstalled)
                                        {
                                            this.axFramerControl.Open(previewFilePath);
                                            pnlBack.Enabled = false;
                                        }
                                        else
                                        {
                                            this.axFramerControl.Visible = false;
                                            PreviewBrowser.Visible = true;
                                            PreviewBrowser.Navigate(PreviewSupport.NoPreviewImage.NoPreviewImagePath);
                                        }
                                    }
                                    else if (_ConversionFormat.viewState == OfficeViewState.PowerPointLegacy)
                                    {
                                        if (_bPowerPointOpenXmlInstalled)
                                        {
                                            this.axFramerControl.Open(previewFilePath);
                                            pnlBack.Enabled = false;
                                        }
                                        else
                                        {
                                            this.axFramerControl.Open(previewFilePath);
                                            pnlBack.Enabled = false;
                                        }
                                    }
                                }
                                else
                                {
                                    this.axFramerControl.Visible = false;
                                    PreviewBrowser.Visible = true;
                                    PreviewBrowser.Navigate(previewFilePath);
                                }
                            }
						}
						else
						{
							// Reached when the extension passed the first Office check but has no
							// entry in the format table.
							this.axFramerControl.Visible = false;
							PreviewBrowser.Visible = true;
							PreviewBrowser.Navigate(previewFilePath);
						}
					}
					else
					{
                        // The comparison is case-insensitive, so ".PDF" and ".pdf" both take this
                        // branch.
                        if (_strExtension.ToLower().Equals(".pdf"))
                        {
                            // Clearing the panel takes the browser and the host out of it, so only
                            // the PDF control stays visible.
                            this.pnlBack.Controls.Clear();
                            // The PDF control is created at most once per form and reused if this
                            // branch runs again.
                            if (pdfPreview == null)
                            {
                                this.pdfPreview = new SysPDFPreview();
                                this.pnlBack.Controls.Add(this.pdfPreview);
                                this.PreviewBrowser.Visible = false;
                                this.axFramerControl.Visible = false;
                                this.pdfPreview.Visible = true;
                            }

                            if (this.PreviewBrowser != null)
                            {
                                this.PreviewBrowser.Visible = false;
                            }

                            if (this.axFramerControl != null)
                            {
                                this.axFramerControl.Visible = false;
                            }

                            this.pdfPreview.Visible = true;
                            this.pnlBack.Dock = DockStyle.Fill;
                            this.pdfPreview.Dock = DockStyle.Fill;
                            // Passes the preview path, the shared preview folder and the raw bytes
                            // to the PDF control; it receives nothing else from this form.
                            this.pdfPreview.FullPath = this.previewFilePath;
                            this.pdfPreview.PreviewFolderPath = MailControl.m_strPreViewFolderPath;
                            this.pdfPreview.FileByteArray = this.fileContent;
                        }
                        else
                        {
                            if (this.pdfPreview != null)
                            {
                                this.pdfPreview.Visible = false;
                            }

                            if (this.axFramerControl != null)
                            {
                                // The document host is taken out of the panel so it cannot cover
                                // the browser, which fills the panel by itself.
                                this.pnlBack.Controls.Remove(this.axFramerControl);
                                this.axFramerControl.Visible = false;
                            }

                            PreviewBrowser.Visible = true;
                            PreviewBrowser.Dock = DockStyle.Fill;
                            PreviewBrowser.ScriptErrorsSuppressed = true;
                            // Subscribes for one navigation only; the handler removes itself after
                            // it first runs.
                            this.PreviewBrowser.Navigated += new WebBrowserNavigatedEventHandler(this.PreviewBrowser_Navigated);
                            PreviewBrowser.Navigate(previewFilePath);
                        }
					}
				}
			}
			catch (Exception ex)
			{
				PreviewSupport.NoPreviewImage.Logger.LogError(FormName, "AttachmentPreview_Load", ex);
			}
			finally
			{
				PreviewSupport.NoPreviewImage.IsEnabled = true;
			}
		}

		/// <summary>
		/// Refreshes the browser once the first navigation completes and then unsubscribes.
		/// Removing a new delegate instance works because delegate equality compares the target and
		/// the method.
		/// </summary>
		private void PreviewBrowser_Navigated(object sender, WebBrowserNavigatedEventArgs e)
		{
			PreviewBrowser.Refresh();
			this.PreviewBrowser.Navigated -= new WebBrowserNavigatedEventHandler(this.PreviewBrowser_Navigated);
		}

		/// <summary>
		/// Gets the placeholder bytes and writes them to NoPreviewAvailable.gif in the folder of
		/// the executing assembly, but only when that file is missing. An existing file is never
		/// rewritten. A write failure, such as a folder the process cannot write to, is only
		/// logged.
		/// </summary>
		public void CreateNoPreviewImage()
		{
			byte[] NoPreviewAvailable = null;			
			try
			{
                NoPreviewAvailable = PreviewSupport.NoPreviewImage.GetNoPreviewBytes();
				if (!File.Exists(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\NoPreviewAvailable.gif"))
				{
					FileStream fsNoPreviewAvailable = new FileStream(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\NoPreviewAvailable.gif", FileMode.Create);
					fsNoPreviewAvailable.Write(NoPreviewAvailable, 0, NoPreviewAvailable.Length);
					fsNoPreviewAvailable.Close();
				}
			}
			catch (Exception ex)
			{
				PreviewSupport.NoPreviewImage.Logger.LogError(AttachmentPreviewForm.FormName, "CreateNOpreviewAvailable", ex);
			}
			finally
			{
				NoPreviewAvailable = null;				
			}
		}

		#region Methods
		/// <summary>
		/// Sets the same flag to false that the Load handler's finally block sets back to true.
		/// </summary>
		internal void HideProcessIndicator()
		{
			try
			{
				PreviewSupport.NoPreviewImage.IsEnabled = false;
			}
			catch (Exception ex)
			{
				PreviewSupport.NoPreviewImage.Logger.LogError(AttachmentPreviewForm.FormName, "showProcess", ex);
			}
		}

		/// <summary>
		/// Maps a file's extension to its Office application and format, using the lower-cased
		/// extension without the dot as the key. For example, "C:\\tmp\\Budget.XLSX" gives ".XLSX",
		/// then "XLSX", then "xlsx", which maps to Excel with ExcelOpenXml. The table is rebuilt on
		/// every call. A null path or a path without an extension is logged and returns null, as
		/// does any unknown extension.
		/// </summary>
		private OfficeFileType isMSOfficeFileOfVersion2007(string pstrInputFileFullPath)
		{
			Dictionary<string, OfficeFileType> _potentialMatchedFormats = new Dictionary<string, OfficeFileType>();

			OfficeFileType _conversionFormat = null;
			try
			{
				_potentialMatchedFormats.Add("docx", new OfficeFileType("docx", OfficeAppKind.Word, OfficeViewState.WordOpenXml));
				_potentialMatchedFormats.Add("docm", new OfficeFileType("docm", OfficeAppKind.Word, OfficeViewState.WordOpenXml));
				_potentialMatchedFormats.Add("dotx", new OfficeFileType("dotx", OfficeAppKind.Word, OfficeViewState.WordOpenXml));
				_potentialMatchedFormats.Add("dotm", new OfficeFileType("dotm", OfficeAppKind.Word, OfficeViewState.WordOpenXml));

				_potentialMatchedFormats.Add("xlsx", new OfficeFileType("xlsx", OfficeAppKind.Excel, OfficeViewState.ExcelOpenXml));
				_potentialMatchedFormats.Add("xlsm", new OfficeFileType("xlsm", OfficeAppKind.Excel, OfficeViewState.ExcelOpenXml));
				_potentialMatchedFormats.Add("xltx", new OfficeFileType("xltx", OfficeAppKind.Excel, OfficeViewState.ExcelOpenXml));
				_potentialMatchedFormats.Add("xltm", new OfficeFileType("xltm", OfficeAppKind.Excel, OfficeViewState.ExcelOpenXml));
				_potentialMatchedFormats.Add("xlsb", new OfficeFileType("xlsb", OfficeAppKind.Excel, OfficeViewState.ExcelOpenXml));
				_potentialMatchedFormats.Add("xlam", new OfficeFileType("xlam", OfficeAppKind.Excel, OfficeViewState.ExcelOpenXml));
				_potentialMatchedFormats.Add("xll", new OfficeFileType("xll", OfficeAppKind.Excel, OfficeViewState.ExcelOpenXml));

				_potentialMatchedFormats.Add("pptx", new OfficeFileType("pptx", OfficeAppKind.PowerPoint, OfficeViewState.PowerPointOpenXml));
				_potentialMatchedFormats.Add("pptm", new OfficeFileType("pptm", OfficeAppKind.PowerPoint, OfficeViewState.PowerPointOpenXml));
				_potentialMatchedFormats.Add("potx", new OfficeFileType("potx", OfficeAppKind.PowerPoint, OfficeViewState.PowerPointOpenXml));
				_potentialMatchedFormats.Add("potm", new OfficeFileType("potm", OfficeAppKind.PowerPoint, OfficeViewState.PowerPointOpenXml));
				_potentialMatchedFormats.Add("ppam", new OfficeFileType("ppam", OfficeAppKind.PowerPoint, OfficeViewState.PowerPointOpenXml));
				_potentialMatchedFormats.Add("ppsx", new OfficeFileType("ppsx", OfficeAppKind.PowerPoint, OfficeViewState.PowerPointOpenXml));
				_potentialMatchedFormats.Add("ppsm", new OfficeFileType("ppsm", OfficeAppKind.PowerPoint, OfficeViewState.PowerPointOpenXml));

				_potentialMatchedFormats.Add("doc", new OfficeFileType("doc", OfficeAppKind.Word, OfficeViewState.WordLegacy));
				_potentialMatchedFormats.Add("ppt", new OfficeFileType("ppt", OfficeAppKind.PowerPoint, OfficeViewState.PowerPointLegacy));
				// csv is listed as a legacy Excel format, so it opens in the host with any
				// installed Excel version.
				_potentialMatchedFormats.Add("csv", new OfficeFileType("csv", OfficeAppKind.Excel, OfficeViewState.ExcelLegacy));
				_potentialMatchedFormats.Add("xls", new OfficeFileType("xls", OfficeAppKind.Excel, OfficeViewState.ExcelLegacy));
			}
			catch (Exception ex)
			{
				PreviewSupport.NoPreviewImage.Logger.LogError(AttachmentPreviewForm.FormName, "isMSOfficeFileOfVersion2007", ex);
			}

			try
			{
				if (string.IsNullOrEmpty(pstrInputFileFullPath))
					throw new Exception("File Path is null.");

				string _strConversionFormat = Path.GetExtension(pstrInputFileFullPath);

				if (string.IsNullOrEmpty(_strConversionFormat))
					throw new Exception("Invalid File. File does not have any extension");

				_strConversionFormat = _strConversionFormat.TrimStart(new char[1] { '.' });

				if (_potentialMatchedFormats.ContainsKey(_strConversionFormat.ToLower()))
				{
					_conversionFormat = _potentialMatchedFormats[_strConversionFormat.ToLower()];
				}
			}
			catch (Exception ex)
			{
				PreviewSupport.NoPreviewImage.Logger.LogError(AttachmentPreviewForm.FormName, "isMSOfficeFileOfVersion2007", ex);
			}
			return _conversionFormat;
		}

		/// <summary>
		/// Does a case-insensitive linear scan of the same extension list used by the format table.
		/// It returns false for a null path, a path without an extension or an unknown extension.
		/// The first two cases are also logged.
		/// </summary>
		private bool IsFileOfTypeMSOffice(string pstrInputFileFullPath)
		{
			bool _bMSOfficeFormat = false;
			string[] _strCompatibleFormats = new string[] { "docx", "docm", "dotx", "dotm", 
			                                                "xlsx", "xlsm", "xltx", "xltm", "xlsb", "xlam", "xll",
			                                                "pptx", "pptm", "potx", "potm", "ppam", "ppsx", "ppsm",
				                                            "doc", "ppt", "csv","xls"
			                                               };

			try
			{
				if (string.IsNullOrEmpty(pstrInputFileFullPath))
					throw new Exception("File Path is null.");

				string _strConversionFormat = Path.GetExtension(pstrInputFileFullPath);

				if (string.IsNullOrEmpty(_strConversionFormat))
					throw new Exception("Invalid File. File does not have any extension");

				_strConversionFormat = _strConversionFormat.TrimStart(new char[1] { '.' });

				for (int i = 0; i < _strCompatibleFormats.Length; i++)
				{
					try
					{
						// Empty entries are skipped, so an empty extension can never count as a
						// match.
						if (_strCompatibleFormats[i] != "")
						{
							if (_strCompatibleFormats[i].ToLower() == _strConversionFormat.ToLower())
							{
								_bMSOfficeFormat = true;
								break;
							}
						}
					}
					catch (Exception ex)
					{
						PreviewSupport.NoPreviewImage.Logger.LogError(FormName, "IsFileOfTypeMSOffice", ex);
					}
				}
			}
			catch (Exception ex)
			{
				PreviewSupport.NoPreviewImage.Logger.LogError(FormName, "IsFileOfTypeMSOffice", ex);
			}

			return _bMSOfficeFormat;
		}

		/// <summary>
		/// Takes one of the three legacy states as a selector for which executable to look up. It
		/// reads the "Path" value of that executable's App Paths key, first under the current user
		/// and then under the local machine if nothing was found there. If the key has no Path
		/// value, the null ToString call throws; that error is logged, and the next hive is tried.
		/// The folder name found there is turned into an installed state, as traced below.
		/// </summary>
		private OfficeViewState GetOfficeComponentPath(OfficeViewState pComponentPathType)
		{
			string _strComponentPathX86 = string.Empty;
			string _officeComponentName = string.Empty;
			RegistryKey RK = null;
			try
			{
				switch (pComponentPathType)
				{
					case OfficeViewState.WordLegacy:
						_officeComponentName = "winword.exe";
						break;

					case OfficeViewState.ExcelLegacy:
						_officeComponentName = "excel.exe";
						break;

					case OfficeViewState.PowerPointLegacy:
						_officeComponentName = "powerpnt.exe";
						break;
				}

				RK = Registry.CurrentUser;
				try
				{
					RK = RK.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\App Paths\\" + _officeComponentName, false);
					if (RK != null)
					{
						_strComponentPathX86 = RK.GetValue("Path").ToString();
					}
				}
				catch (Exception ex)
				{
					PreviewSupport.NoPreviewImage.Logger.LogError(FormName, "GetOfficeComponentPath", ex);
				}

				if (RK != null && RK != Registry.CurrentUser) RK.Close();

				RK = Registry.LocalMachine;

				if (string.IsNullOrEmpty(_strComponentPathX86))
				{
					try
					{
						RK = RK.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\App Paths\\" + _officeComponentName, false);
						if (RK != null)
						{
							_strComponentPathX86 = RK.GetValue("Path").ToString();
						}
					}
					catch (Exception ex)
					{
						PreviewSupport.NoPreviewImage.Logger.LogError(FormName, "GetOfficeComponentPath", ex);
					}
				}

				if (RK != null) RK.Close();
			}
			catch (Exception ex)
			{
				PreviewSupport.NoPreviewImage.Logger.LogError(FormName, "GetOfficeComponentPath", ex);
				// Only an error outside both inner lookups ends the method here.
				return OfficeViewState.NotInstalled;
			}

			if (!string.IsNullOrEmpty(_strComponentPathX86))
			{
				string _officeVersions = string.Empty;
				int _iVersionPath = 0;

				// Example: "C:\\Program Files\\Microsoft Office\\Office14\\" loses its trailing
				// backslash, which leaves "Office14" as the last folder name.
				_strComponentPathX86 = _strComponentPathX86.TrimEnd(new char[1] { '\\' });
				if (_strComponentPathX86.LastIndexOf('\\') != -1)
				{
					_officeVersions = _strComponentPathX86.Substring(_strComponentPathX86.LastIndexOf('\\'));
					_officeVersions = _officeVersions.Trim(new char[1] { '\\' });

					// A last folder named just "Office", in any case, is read as version 11 and so
					// as a legacy install.
					if (_officeVersions.ToUpper() == "OFFICE") _officeVersions = "11";

					try
					{
						// Only the last two characters are parsed, so "Office14" gives 14. A name
						// shorter than two characters leaves the version at 0. Non-digit endings
						// make Convert throw, which is logged, and the version also stays 0.
						if (_officeVersions.Length >= 2)
						{
							_officeVersions = _officeVersions.Substring(_officeVersions.Length - 2);
							_iVersionPath = Convert.ToInt32(_officeVersions);
						}
					}
					catch (Exception ex)
					{
						PreviewSupport.NoPreviewImage.Logger.LogError(AttachmentPreviewForm.FormName, "GetOfficeComponentPath", ex);
					}


					// Version 12 or higher means the installed application can open Open XML
					// files; any lower or unreadable version counts as legacy. A path without any
					// backslash skips this switch and returns NotInstalled.
					switch (pComponentPathType)
					{
						case OfficeViewState.WordLegacy:
							if (_iVersionPath >= 12)
								return OfficeViewState.WordOpenXml;
							else
								return OfficeViewState.WordLegacy;

						case OfficeViewState.ExcelLegacy:
							if (_iVersionPath >= 12)
								return OfficeViewState.ExcelOpenXml;
							else
								return OfficeViewState.ExcelLegacy;

						case OfficeViewState.PowerPointLegacy:
							if (_iVersionPath >= 12)
								return OfficeViewState.PowerPointOpenXml;
							else
								return OfficeViewState.PowerPointLegacy;
					}
				}
			}
			return OfficeViewState.NotInstalled;
		}
		#endregion

		private void PreviewBrowser_Navigating(object sender, WebBrowserNavigatingEventArgs e)
		{
			try
			{
				string strUrl = e.Url.ToString();
				if (strUrl.StartsWith("res://ieframe.dll/navcancl.htm") || strUrl.StartsWith("res://ieframe.dll/dnserror"))
				{
					e.Cancel = true;
					PreviewBrowser.Navigate(PreviewSupport.NoPreviewImage.NoPreviewImagePath);
				}
			}
			catch (Exception ex)
			{
				PreviewSupport.NoPreviewImage.Logger.LogError(FormName, "webBrowser_AttachmentPreview_Navigating", ex);
			}
		}

		#region Enums

        /// <summary>
        /// Names the Office application that a file format belongs to; the Load handler branches on
        /// it.
        /// </summary>
        internal enum OfficeAppKind
        {
            Word,
            PowerPoint,
            Excel
        }

        /// <summary>
        /// Has two roles. For an installed application it says whether the application is missing,
        /// legacy only or Open XML capable. For a file it says which format family the file uses.
        /// </summary>
        internal enum OfficeViewState
		{
			NotInstalled, //Wrongly installed or not installed
			WordLegacy,
			WordOpenXml,
			ExcelLegacy,
			ExcelOpenXml,
			PowerPointLegacy,
			PowerPointOpenXml
        }

        /// <summary>
        /// Holds the installed state of each of the three applications, as returned by
        /// GetOfficeComponentPath for its legacy selector.
        /// </summary>
        internal class OfficeComponentStates
        {
            internal OfficeViewState wordState;
            internal OfficeViewState excelState;
            internal OfficeViewState powerPointState;

            internal OfficeComponentStates(OfficeViewState pWordState,
                                               OfficeViewState pExcelState,
                                               OfficeViewState pPowerPointState)
            {
                this.wordState = pWordState;
                this.excelState = pExcelState;
                this.powerPointState = pPowerPointState;
            }
        }
        /// <summary>
        /// One row of the format table: the extension without its dot, the owning application and
        /// the format family. The field initializers are always replaced by the constructor.
        /// </summary>
        internal class OfficeFileType
        {
            internal string extension = string.Empty;
            internal OfficeAppKind appKind = OfficeAppKind.Word;
            internal OfficeViewState viewState = OfficeViewState.ExcelOpenXml;

            internal OfficeFileType(string pFormatName, OfficeAppKind pAppKind, OfficeViewState pViewState)
            {
                this.extension = pFormatName;
                this.appKind = pAppKind;
                this.viewState = pViewState;
            }
        }
		#endregion
	}
}

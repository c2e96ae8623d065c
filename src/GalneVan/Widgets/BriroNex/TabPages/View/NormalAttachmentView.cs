/*
 * Shows one attachment at a time in one of three docked children: a DSOFramer office viewer
 * rebuilt for each office file, a PDF viewer built once in InitializeComponent and reused, or a
 * web browser rebuilt for every other file. LoadViewDetails picks the child from the
 * PreviewAttachmentsDetails flags and hides or removes the other two. Before an office file opens,
 * workbooks that a running Excel holds from the preview folder are closed, with a process-level
 * fallback when that COM work throws. The constructor registers the DSOFramer library before any
 * framer exists, and ResetControl and Dispose take the children down again.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MailExaminer.UserControls;
using Microsoft.Office.Interop.Excel;
using GalneVan.Widgets.BriroNex.TabPages.Presenter;
#endregion

namespace GalneVan.Widgets.BriroNex.TabPages.View
{
    /// <summary>
    /// Overrides createPresenter, LoadViewDetails and ResetControl from ViewUserControl;
    /// ResetControl also runs the base reset after hiding its own viewers.
    /// </summary>
    public class NormalAttachmentView : ViewUserControl
    {
        #region Fields

        NormalAttachmentViewPresenter m_objPresenter;

        /// <summary>
        /// Replaced by the runtime type name in the constructor, so a derived view logs under its
        /// own name; this literal is only the value seen before that assignment.
        /// </summary>
        private string CLASS_NAME = "NormalAttachmentView";

        /// <summary>
        /// Null whenever no office file is shown; LoadViewDetails creates a new instance for every
        /// office file, and Remove_axFramerOfficePreview detaches it and clears this field.
        /// </summary>
        private AxDSOFramer.AxFramerControl m_axFramerOfficePreview = null;

        /// <summary>
        /// Created by InitializeComponent, then disposed and replaced with a fresh browser each
        /// time a file that is neither office nor PDF is shown; null after DisposeMembers.
        /// </summary>
        System.Windows.Forms.WebBrowser m_webBrowserControl;
        /// <summary>
        /// Created once by InitializeComponent and reused for every PDF by resetting its path,
        /// folder and byte properties.
        /// </summary>
        private SysPDFPreview m_sysPDFPreview;

        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructor

        /// <summary>
        /// Initialisation of the control
        /// 
        /// </summary>
        public NormalAttachmentView()
        {
            try
            {
                // Assigned first so that the catch below logs under the right name if registration
                // or InitializeComponent throws.
                CLASS_NAME = Convert.ToString(GetType().Name);
                // Registration runs before InitializeComponent and before LoadViewDetails can
                // create a framer, and Registar_Dll waits for regsvr32 to exit, so the COM class
                // is registered when the wrapper is instantiated. An empty path skips registration
                // entirely.
                if (!string.IsNullOrEmpty(MessageClass.str_DSOFramerDllPath))
                    Registar_Dll(MessageClass.str_DSOFramerDllPath);
                InitializeComponent();
                Dock = DockStyle.Fill;
            }
            catch (System.Exception ex)
            {                
                MainUserControl.LogError(CLASS_NAME, "Constructor", ex);
            }
        }

        #endregion

        #region Private Member Methods

        /// <summary>
        /// create view presenter
        /// </summary>
        protected override void createPresenter()
        {
            try
            {
                // create object of view presenter
                ObjViewPresenter = new NormalAttachmentViewPresenter();
            }
            catch (System.Exception ex)
            {                
                MainUserControl.LogError(CLASS_NAME, "createPresenter", ex);
            }
        }
        #endregion

        #region Internal Member Methods

        /// <summary>
        /// Set the preview details
        /// </summary>
        /// <param name="p_viewDetails">object of details</param>
        /// <returns>true/false</returns>
        internal override bool LoadViewDetails(object p_viewDetails)
        {
            bool result = false;
            PreviewAttachmentsDetails objFileLibraryDetails = null;
            try
            {
                // Called before the cast, so it runs on every call, including calls whose details
                // are null or of the wrong type.
                SetNoPreviewImage();
                // A direct cast: null passes through to the final else branch, while an object of
                // another type throws InvalidCastException, which the catch below logs.
                objFileLibraryDetails = (PreviewAttachmentsDetails)p_viewDetails;

                if (null != objFileLibraryDetails)
                {
                    // An empty FilePath leaves nothing to open, so all three viewers are hidden
                    // and the framer is detached.
                    if (string.IsNullOrEmpty(objFileLibraryDetails.FilePath))
                    {
                        Remove_axFramerOfficePreview();
                        m_sysPDFPreview.Visible = false;
                        if (null != m_webBrowserControl)
                            m_webBrowserControl.Visible = false;
                    }
                    else if (objFileLibraryDetails.IsOfficeFile)
                    {
                        // A new framer is built for every office file instead of reusing the
                        // previous one. It is added to Controls before any property is set or Open
                        // is called, because AxHost property setters throw
                        // InvalidActiveXStateException until the ActiveX object exists.
                        Remove_axFramerOfficePreview();
                        m_axFramerOfficePreview = new AxDSOFramer.AxFramerControl();
                        Controls.Add(m_axFramerOfficePreview);
                        this.m_axFramerOfficePreview.Dock = System.Windows.Forms.DockStyle.Fill;
                        // Closes workbooks that an already running Excel has open from the preview
                        // folder before the framer opens the new file.
                        KillExcelOpenedWorkBook();

                        // Path.GetExtension keeps the leading dot and ToLower makes the test
                        // case-insensitive, so "Deck.PPTX" gives ".pptx" and takes this branch.
                        // PowerPoint files keep the toolbars, while Word and Excel files get none.
                        // An office file with any other extension skips both blocks and opens with
                        // the framer's default settings.
                        if (Path.GetExtension(objFileLibraryDetails.FilePath).ToLower().Equals(".ppt") || Path.GetExtension(objFileLibraryDetails.FilePath).ToLower().Equals(".pptx"))
                        {
                            // The setters run in order; the first one that throws skips the rest,
                            // and the file is still opened below.
                            try
                            {
                                m_axFramerOfficePreview.Menubar = false;
                                m_axFramerOfficePreview.MenuAccelerators = false;
                                m_axFramerOfficePreview.Toolbars = true;
                                m_axFramerOfficePreview.Titlebar = false;
                                m_axFramerOfficePreview.ActivationPolicy = DSOFramer.dsoActivationPolicy.dsoKeepUIActiveOnAppDeactive;
                            }
                            catch (System.Exception ex)
                            {
                            }
                        }
                        else if (Path.GetExtension(objFileLibraryDetails.FilePath).ToLower().Equals(".doc") || Path.GetExtension(objFileLibraryDetails.FilePath).ToLower().Equals(".docx") || Path.GetExtension(objFileLibraryDetails.FilePath).ToLower().Equals(".xls") || Path.GetExtension(objFileLibraryDetails.FilePath).ToLower().Equals(".xlsx"))
                        {
                            try
                            {
                                m_axFramerOfficePreview.Menubar = false;
                                m_axFramerOfficePreview.MenuAccelerators = false;
                                m_axFramerOfficePreview.Toolbars = false;
                                m_axFramerOfficePreview.Titlebar = false;
                                m_axFramerOfficePreview.ActivationPolicy = DSOFramer.dsoActivationPolicy.dsoKeepUIActiveOnAppDeactive;
                            }
                            catch (System.Exception ex)
                            {
                            }

                        }
                        // The other viewers are hidden before Open, so the framer is the only
                        // visible docked child when the document appears.
                        m_sysPDFPreview.Visible = false;
                        if (null != m_webBrowserControl)
                            m_webBrowserControl.Visible = false;
                        this.m_axFramerOfficePreview.Refresh();
                        this.m_axFramerOfficePreview.Visible = true;
                        this.m_axFramerOfficePreview.Dock = System.Windows.Forms.DockStyle.Fill;

                        // If Open throws, for example on a missing or unreadable file, the
                        // exception reaches the outer catch and is logged, with the framer still
                        // added and visible.
                        m_axFramerOfficePreview.Open(objFileLibraryDetails.FilePath);


                    }
                    else if (objFileLibraryDetails.IsPDFFile)
                    {
                        // Any framer is detached first; the PDF viewer itself is never recreated,
                        // only given the new path, the preview folder and the attachment bytes.
                        Remove_axFramerOfficePreview();

                        m_sysPDFPreview.FullPath = objFileLibraryDetails.FilePath;
                        m_sysPDFPreview.PreviewFolderPath = MessageClass.str_AppFilePreviewPath;
                        m_sysPDFPreview.FileByteArray = objFileLibraryDetails.AttachmentFileByteArray;
                        m_sysPDFPreview.Visible = true;
                        if (null != m_webBrowserControl)
                            m_webBrowserControl.Visible = false;
                    }
                    else
                    {
                        // The previous browser is removed and disposed and a new one built for
                        // every file, so the Navigated hook below is registered exactly once per
                        // browser.
                        Remove_axFramerOfficePreview();
                        m_sysPDFPreview.Visible = false;
                        if (null != m_webBrowserControl)
                        {
                            if (Controls.Contains(m_webBrowserControl))
                                Controls.Remove(m_webBrowserControl);
                            m_webBrowserControl.Dispose();
                            m_webBrowserControl = null;
                        }
                        m_webBrowserControl = new WebBrowser();
                        m_webBrowserControl.Dock = DockStyle.Fill;
                        // webBrowser_Navigated unhooks itself after its first run, so only the
                        // first navigation of this browser triggers the extra Refresh.
                        m_webBrowserControl.Navigated += new WebBrowserNavigatedEventHandler(webBrowser_Navigated);
                        m_webBrowserControl.ScriptErrorsSuppressed = true;
                        m_webBrowserControl.Visible = true;
                        Controls.Add(m_webBrowserControl);

                        // FilePath goes straight to Navigate, so how the file is shown depends on
                        // how the browser handles that file type.
                        m_webBrowserControl.Navigate(objFileLibraryDetails.FilePath);

                    }
                }
                else
                {
                    // Null details only hide the viewers; unlike the empty-path branch, the framer
                    // stays attached and its field keeps its value.
                    if (null != m_axFramerOfficePreview)
                        m_axFramerOfficePreview.Visible = false;
                    m_sysPDFPreview.Visible = false;
                    if (null != m_webBrowserControl)
                    {
                        m_webBrowserControl.Visible = false;
                        m_webBrowserControl.ScriptErrorsSuppressed = true;
                    }
                }
                result = true;
            }

            catch (System.Exception ex)
            {                
                MainUserControl.LogError(CLASS_NAME, "LoadViewDetails", ex);
            }
            finally
            {
                objFileLibraryDetails = null;
            }
            return result;
        }

        private void m_webBrowserControl_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            this.Enabled = true;
        }

        /// <summary>
        /// webBrowser_Body_Navigated: hook the default event to avoid the browser complaints (although we suppress the errors)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void webBrowser_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            string strMethodName = "webBrowser_Body_Navigated";
            try
            {               

                // Refresh runs once, after the first navigation. Removing a newly created delegate
                // works because delegate equality compares target and method, so it matches the
                // one added in LoadViewDetails.
                m_webBrowserControl.Refresh();
                m_webBrowserControl.Navigated -= new WebBrowserNavigatedEventHandler(webBrowser_Navigated);
            }
            catch (Exception ex)
            {                
                MainUserControl.LogError(CLASS_NAME, strMethodName, ex);
            }
        }

        /// <summary>
        /// This method removes m_axFramerOfficePreview control from the view.
        /// </summary>
        private void Remove_axFramerOfficePreview()
        {
            try
            {
                if (null != m_axFramerOfficePreview)
                {
                    if (Controls.Contains(m_axFramerOfficePreview))
                        Controls.Remove(m_axFramerOfficePreview);

                    // Clearing the field is what the null checks in LoadViewDetails and
                    // ResetControl rely on to treat the framer as gone.
                    AxDSOFramer.AxFramerControl framer = m_axFramerOfficePreview;
                    m_axFramerOfficePreview = null;
                    framer.Dispose();


                }
            }
            catch (System.Runtime.InteropServices.COMException ex)
            {
                // Only COMException is caught here; any other exception goes to the caller's own
                // handler.
                MainUserControl.LogError(CLASS_NAME, "Remove_axFramerOfficePreview", ex);
            }
        }
        /// <summary>
        /// This method returns  existing Excel Aplication
        /// </summary>
        /// <returns></returns>
        public Microsoft.Office.Interop.Excel.Application TryGetExistingExcelApplication()
        {
            try
            {
                // GetActiveObject looks Excel up in the running object table and throws
                // COMException when no instance is registered, which becomes null below; this call
                // never starts Excel.
                object excelAppObj = System.Runtime.InteropServices.Marshal.GetActiveObject("Excel.Application");
                return (Microsoft.Office.Interop.Excel.Application)excelAppObj;
            }
            catch (System.Runtime.InteropServices.COMException)
            {
                return null;
            }
        }
        /// <summary>
        /// KillExcelOpenedWorkBook
        /// </summary>
        public void KillExcelOpenedWorkBook()
        {
            try
            {
                // Does nothing when no Excel instance is running.
                Microsoft.Office.Interop.Excel.Application excelapp = TryGetExistingExcelApplication();
                if (excelapp != null)
                {
                    object oMissing = System.Reflection.Missing.Value;
                    Workbooks workbooks = excelapp.Workbooks;                   
                    GC.Collect();
                    foreach (Workbook workbook in workbooks)
                    {
                        string x = workbook.FullName;
                        // Keeps everything before the last backslash, so "D:\prev\a.xls" yields
                        // "D:\prev", and a name without a backslash yields an empty string. The
                        // comparison is ordinal and case-sensitive, so the configured preview path
                        // must match in case and have no trailing separator.
                        int lastSeparatorIndex = x.LastIndexOf("\\");
                        string y = lastSeparatorIndex >= 0 ? x.Substring(0, lastSeparatorIndex) : string.Empty;
                        if (y.Equals(MessageClass.str_AppFilePreviewPath))
                        {
                            // The first argument saves changes before closing; workbooks from any
                            // other folder stay open.
                            workbook.Close(true, oMissing, oMissing);
                        }
                    }                   
                }
            }
            catch (System.Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "KillExcelOpenedWorkBook", ex);
                // Reached only when the workbook walk above throws; the fallback then works on
                // whole processes rather than single workbooks.
                KillExcelInstanceIfWorkBookZFailure();
            }

        }

        /// <summary>
        /// Matches processes whose name is exactly "EXCEL", case-sensitively, and ends each one; an
        /// exception on any process stops the loop and is logged.
        /// </summary>
        public void KillExcelInstanceIfWorkBookZFailure()
        {
            try
            {

                System.Diagnostics.Process[] procs = System.Diagnostics.Process.GetProcesses();
                foreach (System.Diagnostics.Process proc in procs)
                {

                    if (proc.ProcessName.ToString().Equals("EXCEL"))
                    {
                        proc.Kill();
                    }
                }

            }
            catch (System.Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "ShowAttachmentPreview", ex);
            }

        }

        /// <summary>
        /// Reset the control
        /// </summary>
        internal override void ResetControl()
        {
            try
            {
                // Unlike the other two viewers, the framer is also detached, so the next office
                // file always gets a fresh instance.
                if (null != m_axFramerOfficePreview)
                {
                    m_axFramerOfficePreview.Visible = false;
                    Remove_axFramerOfficePreview();
                }
                if (null != m_sysPDFPreview)
                    m_sysPDFPreview.Visible = false;
                if (null != m_webBrowserControl)
                    m_webBrowserControl.Visible = false;
                // The base reset runs last, after all three viewers are hidden.
                base.ResetControl();
            }
            catch (System.Exception ex)
            {                
                MainUserControl.LogError(CLASS_NAME, "ResetControl", ex);
            }
        }

        internal void Registar_Dll(string filePath)
        {
            try
            {
                // /s runs regsvr32 without dialogs; the path is quoted so that a folder containing
                // spaces stays one argument.
                string commandLineArgs = "/s \"" + filePath + "\"";

                System.Diagnostics.Process AttachmentPlacementProcess = new System.Diagnostics.Process();
                AttachmentPlacementProcess.StartInfo.FileName = "regsvr32.exe";
                AttachmentPlacementProcess.StartInfo.Arguments = commandLineArgs;
                AttachmentPlacementProcess.StartInfo.UseShellExecute = false;
                AttachmentPlacementProcess.StartInfo.CreateNoWindow = true;
                AttachmentPlacementProcess.StartInfo.RedirectStandardOutput = true;
                AttachmentPlacementProcess.Start();
                // Waiting for exit means registration has finished before the constructor moves on
                // to InitializeComponent.
                AttachmentPlacementProcess.WaitForExit();
                if (AttachmentPlacementProcess.ExitCode != 0)
                    MainUserControl.LogError(CLASS_NAME, "Registar_Dll", new Exception("regsvr32 exited with " + AttachmentPlacementProcess.ExitCode));
                AttachmentPlacementProcess.Close();
            }
            catch (System.Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "Registar_Dll", ex);
            }
        }

        private void m_webBrowserControl_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            // Hooked by InitializeComponent for the designer-created browser; like
            // webBrowser_Navigated, it refreshes once and then unhooks itself.
            m_webBrowserControl.Refresh();
            m_webBrowserControl.ScriptErrorsSuppressed = true;
            m_webBrowserControl.Navigated -= new WebBrowserNavigatedEventHandler(m_webBrowserControl_Navigated);

        }

        #endregion

        #region IDisposable Members

        protected void DisposeMembers()
        {
            try
            {
                // Only the PDF viewer and the browser are disposed here; both fields are then
                // cleared, so later null checks skip them.
                if (null != m_sysPDFPreview)
                    m_sysPDFPreview.Dispose();
                if (null != m_webBrowserControl)
                    m_webBrowserControl.Dispose();

                m_sysPDFPreview = null;
                m_webBrowserControl = null;


            }
            catch (System.Exception ex)
            {                
                MainUserControl.LogError(CLASS_NAME, "  DisposeMembers", ex);
            }

        }

        /// <summary>
        /// Releases the unmanaged resources used by the System.Windows.Forms.UserControl
        /// and its child controls and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed first, then the child viewers, and base.Dispose
            // runs last even if DisposeMembers throws.
            if (disposing && (components != null))
            {
                components.Dispose();

            }
            try
            {
                if (disposing)
                    DisposeMembers();
            }
            catch (System.Exception ex)
            {                
                MainUserControl.LogError(CLASS_NAME, "  Dispose", ex);
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NormalAttachmentView));
            this.m_sysPDFPreview = new MailExaminer.UserControls.SysPDFPreview();
            this.m_webBrowserControl = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // sysPDFPreview1
            // 
            try
            {
                this.m_sysPDFPreview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(218)))), ((int)(((byte)(255)))));
                this.m_sysPDFPreview.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_sysPDFPreview.BackgroundImage")));
                this.m_sysPDFPreview.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                this.m_sysPDFPreview.CurrentViewedPage = 1;
                this.m_sysPDFPreview.Dock = System.Windows.Forms.DockStyle.Fill;
                this.m_sysPDFPreview.FileByteArray = null;
                this.m_sysPDFPreview.FullPath = "";
                this.m_sysPDFPreview.Location = new System.Drawing.Point(0, 0);
                this.m_sysPDFPreview.Margin = new System.Windows.Forms.Padding(0);
                this.m_sysPDFPreview.Name = "m_sysPDFPreview";
                this.m_sysPDFPreview.NumberOfPages = 0;
                this.m_sysPDFPreview.PreviewFilePath = "";
                this.m_sysPDFPreview.PreviewFolderPath = null;
                this.m_sysPDFPreview.Size = new System.Drawing.Size(674, 480);
                this.m_sysPDFPreview.TabIndex = 3;
                this.m_sysPDFPreview.Visible = false;
            }
            catch (System.Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "NormalAttachmentView -> InitializeComponent", ex);
            }
            // 
            // webBrowserControl
            // 
            this.m_webBrowserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_webBrowserControl.Location = new System.Drawing.Point(0, 0);
            this.m_webBrowserControl.Margin = new System.Windows.Forms.Padding(0);
            this.m_webBrowserControl.MinimumSize = new System.Drawing.Size(20, 20);
            this.m_webBrowserControl.Name = "m_webBrowserControl";
            this.m_webBrowserControl.ScriptErrorsSuppressed = true;
            this.m_webBrowserControl.Size = new System.Drawing.Size(674, 480);
            this.m_webBrowserControl.TabIndex = 2;
            this.m_webBrowserControl.Visible = false;
            this.m_webBrowserControl.Navigated += new System.Windows.Forms.WebBrowserNavigatedEventHandler(this.m_webBrowserControl_Navigated);
            // 
            // NormalAttachmentView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(218)))), ((int)(((byte)(255)))));
            this.Controls.Add(this.m_webBrowserControl);
            this.Controls.Add(this.m_sysPDFPreview);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "NormalAttachmentView";
            this.Size = new System.Drawing.Size(674, 480);
            this.ResumeLayout(false);

        }

        #endregion
    }
}

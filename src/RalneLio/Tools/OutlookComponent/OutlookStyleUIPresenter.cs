/*
 * Drives the Outlook-style main window and passes its requests on to the static ViewManager, which
 * does the scanning, folder loading and exporting. Adding a file records its path, opens a modal
 * scan progress dialog and runs the scan on a reused BackgroundWorker; the scan code reports
 * percentages back through SetScanProgress, and the completion handler closes the dialog and
 * enables export. Export follows the same pattern: an options dialog fills an ExportInfo, a modal
 * progress dialog starts a second worker, and a Stop click only sets a flag on ViewManager. Label
 * updates from the export thread are marshalled to the dialog's thread with Invoke. The class also
 * loads control captions from resources, reads app settings and creates the application
 * directories.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Xml;
using System.Windows.Forms;
using Logger;
using SYSLocalLibrary;
using TORTEZA.SysMessagingItems;
using TORTEZA.MailExaminerCommon;

namespace RalneLio.Tools.OutlookComponent
{
    /// <summary>
    /// Holds the view, the list of added file paths and the two workers with their progress
    /// dialogs. The view is also registered with ViewManager, so both sides share it.
    /// </summary>
    class OutlookStyleUIPresenter
    {
        #region Private Members
        /// <summary>
        /// Passed to the logger and repeated as the first argument of every LogError call.
        /// </summary>
        private const string CLASS_NAME = "OutlookStyleUIPresenter";
        private OutlookStyleUIView OutlookStyleUIObj;
        /// <summary>
        /// Static, so every presenter instance shares one logger, and each constructor replaces it.
        /// </summary>
        private static Logger.ExceptionLogger LogObj;
        /// <summary>
        /// Static count of added files that DoWork uses to find the newest path. It is reset by
        /// each Init and changed by the add and remove methods.
        /// </summary>
        private static Int32 AddedFileCnt;
        /// <summary>
        /// Added paths in the order they were added. The scan worker reads the last one, so order
        /// matters.
        /// </summary>
        private List<string> m_FilePaths;
        /// <summary>
        /// Created on the first add and reused for later scans. Its handlers are attached only when
        /// it is created, so they are never attached twice.
        /// </summary>
        private BackgroundWorker ScanBakGrndWorkr;
        /// <summary>
        /// Set while a scan dialog is open. The completion handler nulls it once the scan ends.
        /// </summary>
        private ScanProgressView m_ScanProgressObj;
        /// <summary>
        /// Set while an export dialog is open. The update methods check it for null before using
        /// it.
        /// </summary>
        private ExportProgressView m_ExpProgressObj;
        private BackgroundWorker ExportBakGrndWorkr;
        #endregion

        #region Constructor
        public OutlookStyleUIPresenter(OutlookStyleUIView p_OutlookStyleUIObj)
        {
            // The logger is created first so that Init's catch block has something to log with.
            LogObj = new Logger.ExceptionLogger(CLASS_NAME);
            OutlookStyleUIObj = p_OutlookStyleUIObj;
            // Registers the view with ViewManager before anything else runs, so ViewManager can
            // call back into the same window.
            ViewManager.StoreOutlookStyleUiObj(OutlookStyleUIObj);

            // Resets the shared file counter and starts an empty path list for this presenter.
            Init();
        }
        #endregion

        #region Private Methods
        private void Init()
        {
            try
            {
                AddedFileCnt = 0;
                m_FilePaths = new List<string>();
            }
            catch (Exception e)
            {
                LogObj.LogError(CLASS_NAME, "Init", e);
            }
        }

        /// <summary>
        /// Runs on a worker thread. AddedFileCnt is raised right after the path is appended, so
        /// AddedFileCnt - 1 picks the file just added. For example, after a second file the count
        /// is 2 and index 1 is scanned. Exceptions are logged here, so the completion handler
        /// always runs with no error set.
        /// </summary>
        private void ScanBakGrndWorkr_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                ViewManager.Scan(m_FilePaths[AddedFileCnt - 1]);
            }
            catch (Exception ex)
            {
                LogObj.LogError(CLASS_NAME, "ScanBakGrndWorkr_DoWork", ex);
            }
        }

        /// <summary>
        /// ViewManager's percentages arrive here through ReportProgress. Because the worker is
        /// started from the dialog's Shown handler, this runs on the UI thread and can set the
        /// label directly. For example, 40 is shown as "40%".
        /// </summary>
        private void ScanBakGrndWorkr_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                m_ScanProgressObj.LabelProgressPercent = Convert.ToString(e.ProgressPercentage) + "%";
            }
            catch (Exception ex)
            {
                LogObj.LogError(CLASS_NAME, "ScanBakGrndWorkr_ProgressChanged", ex);
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork returns.
        /// </summary>
        private void ScanBakGrndWorkr_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // The stop state is read before the dialog is closed and the field is cleared.
                bool m_ScanStopped = m_ScanProgressObj.ScanStopped;
                // Closing ends the dialog's ShowDialog, after which the caller disposes it;
                // disposing it here, inside its own modal loop, would leave that loop running
                // under Mono.
                m_ScanProgressObj.Close();
                m_ScanProgressObj = null;

                // The completion message is shown only when the user did not press Stop.
                if (!m_ScanStopped)
                {
                    this.OutlookStyleUIObj.ShowMessage(Common.Message.SCAN_COMPLETE, PrinoVex.Gadgets.Choice.OK, PrinoVex.Gadgets.IconType.Information);
                }

                // Export and tree expansion are enabled even when the scan was stopped, so
                // whatever was scanned so far can be exported.
                OutlookStyleUIObj.EnableMenuExport = true;
                OutlookStyleUIObj.EnableToolStripExport = true;
                OutlookStyleUIObj.ExpandAllTrees();
            }
            catch (Exception ex)
            {
                LogObj.LogError(CLASS_NAME, "ScanBakGrndWorkr_RunWorkerCompleted", ex);
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread queued by GetFolderItems. A tag that is not a Folder throws
        /// InvalidCastException, which is logged.
        /// </summary>
        private void GetFldrItems(object p_Nodetag)
        {
            try
            {
                Folder NodeTag = (Folder)p_Nodetag;
                ViewManager.GetFolderItems(NodeTag);
            }
            catch (Exception e)
            {
                LogObj.LogError(CLASS_NAME, "GetFldrItems", e);
            }
        }

        /// <summary>
        /// Returns an empty list when the file is missing. If decryption or parsing fails, the
        /// error is logged and any names gathered so far are returned.
        /// </summary>
        private List<string> GetNamingConvFrmXML()
        {
            List<string> oConvList = null;
            try
            {
                oConvList = new List<string>();
                if (File.Exists(UserInput.NamingConvXMLFilePath))
                {
                    FileProtection oFP = new FileProtection();
                    // The file on disk is encrypted, so it is decrypted into a string and parsed
                    // from memory.
                    string strDecryptedXml = oFP.DecryptXMLFile(UserInput.NamingConvXMLFilePath);
                    XmlDocument oDoc = new XmlDocument();
                    // With no resolver set, external entities and DTD references in the decrypted
                    // text are not fetched.
                    oDoc.XmlResolver = null;
                    oDoc.LoadXml(strDecryptedXml);

                    // Only elements named Convention that carry a Name attribute are used. For
                    // example, <Convention Name="A"/> adds "A".
                    XmlNodeList oConvsNodeLst = oDoc.GetElementsByTagName("Convention");
                    foreach (XmlNode oNode in oConvsNodeLst)
                    {
                        if ((oNode != null) && oNode.Attributes["Name"] != null)
                        {
                            oConvList.Add(Convert.ToString(oNode.Attributes["Name"].Value));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogObj.LogError(CLASS_NAME, "GetNamingConvFrmXML", ex);
            }
            return oConvList;
        }

        #endregion

        #region Public / Internal Methods


        /// <summary>
        /// The ShowEx flags on the view decide which navigation panels get captions. Panels that
        /// are hidden keep their current text.
        /// </summary>
        internal void InitializeControlLabelsFromResourceFile()
        {
            try
            {
                // The resource base name is built from this class's namespace, which gives
                // "RalneLio.Tools.OutlookComponent.OutlookComponent". It is looked up in the
                // view's assembly and stored in a shared place for other classes to use.
                Common.ClassObjects.ResourceStrManager = new ClassResourceManager(this.GetType().Namespace + ".OutlookComponent", typeof(OutlookStyleUIView).Assembly);

                if (OutlookStyleUIObj.ShowExNavigationMailPanel)
                {
                    OutlookStyleUIObj.NavigationMailPanelText = Common.ClassObjects.ResourceStrManager.GetString("OUTLOOKSTYLEUIFORM_NAVIGATION_MAIL", Common.Strings.AppLanguage);
                }
                if (OutlookStyleUIObj.ShowExNavigationCalendarPanel)
                {
                    OutlookStyleUIObj.NavigationCalendarPanelText = Common.ClassObjects.ResourceStrManager.GetString("OUTLOOKSTYLEUIFORM_NAVIGATION_CALENDAR", Common.Strings.AppLanguage);
                }
                if (OutlookStyleUIObj.ShowExNavigationContactsPanel)
                {
                    OutlookStyleUIObj.NavigationContactsPanelText = Common.ClassObjects.ResourceStrManager.GetString("OUTLOOKSTYLEUIFORM_NAVIGATION_CONTACTS", Common.Strings.AppLanguage);
                }
                if (OutlookStyleUIObj.ShowExNavigationTasksPanel)
                {
                    OutlookStyleUIObj.NavigationTasksPanelText = Common.ClassObjects.ResourceStrManager.GetString("OUTLOOKSTYLEUIFORM_NAVIGATION_TASKS", Common.Strings.AppLanguage);
                }
                if (OutlookStyleUIObj.ShowExNavigationNotesPanel)
                {
                    OutlookStyleUIObj.NavigationNotesPanelText = Common.ClassObjects.ResourceStrManager.GetString("OUTLOOKSTYLEUIFORM_NAVIGATION_NOTES", Common.Strings.AppLanguage);
                }
                if (OutlookStyleUIObj.ShowExNavigationJournalPanel)
                {
                    OutlookStyleUIObj.NavigationJournalPanelText = Common.ClassObjects.ResourceStrManager.GetString("OUTLOOKSTYLEUIFORM_NAVIGATION_JOURNAL", Common.Strings.AppLanguage);
                }
                if (OutlookStyleUIObj.ShowExNavigationFolderListPanel)
                {
                    OutlookStyleUIObj.NavigationFolderListPanelText = Common.ClassObjects.ResourceStrManager.GetString("OUTLOOKSTYLEUIFORM_NAVIGATION_FOLDERLIST", Common.Strings.AppLanguage);
                }

                // From here on, captions are set whatever panels are shown. Some keys such as
                // ADD_FILE, EXPORT, CLOSE, EXIT and ACTIVATE are used by both a menu item and a
                // toolbar button, so the two always match.
                this.OutlookStyleUIObj.FileToolStripMenuItemText = Common.ClassObjects.ResourceStrManager.GetString("OUTLOOKSTYLEUIFORM_FileToolStripMenuItemText", Common.Strings.AppLanguage);
                this.OutlookStyleUIObj.HelpToolStripMenuItemText = Common.ClassObjects.ResourceStrManager.GetString("OUTLOOKSTYLEUIFORM_HelpToolStripMenuItemText", Common.Strings.AppLanguage);

                this.OutlookStyleUIObj.AddFileToolStripMenuItemText = Common.ClassObjects.ResourceStrManager.GetString("OUTLOOKSTYLEUIFORM_ADD_FILE", Common.Strings.AppLanguage);
                this.OutlookStyleUIObj.ExportToolStripMenuItemText = Common.ClassObjects.ResourceStrManager.GetString("OUTLOOKSTYLEUIFORM_EXPORT", Common.Strings.AppLanguage);
                this.OutlookStyleUIObj.AboutUsToolStripMenuItemText = Common.ClassObjects.ResourceStrManager.GetString("OUTLOOKSTYLEUIFORM_ABOUT_US", Common.Strings.AppLanguage);
                this.OutlookStyleUIObj.HelpContentsToolStripMenuItem = Common.ClassObjects.ResourceStrManager.GetString("OUTLOOKSTYLEUIFORM_HELP", Common.Strings.AppLanguage);
                this.OutlookStyleUIObj.exitToolStripMenuItemText = Common.ClassObjects.ResourceStrManager.GetString("OUTLOOKSTYLEUIFORM_EXIT", Common.Strings.AppLanguage);

                this.OutlookStyleUIObj.activateToolStripMenuItemText = Common.ClassObjects.ResourceStrManager.GetString("COMMON_ACTION_ACTIVATE", Common.Strings.AppLanguage);

                this.OutlookStyleUIObj.toolStripBtn_AddFileText = Common.ClassObjects.ResourceStrManager.GetString("OUTLOOKSTYLEUIFORM_ADD_FILE", Common.Strings.AppLanguage);
                this.OutlookStyleUIObj.toolStripBtn_ExportText = Common.ClassObjects.ResourceStrManager.GetString("OUTLOOKSTYLEUIFORM_EXPORT", Common.Strings.AppLanguage);
                this.OutlookStyleUIObj.toolStripBtn_ActivateText = Common.ClassObjects.ResourceStrManager.GetString("COMMON_ACTION_ACTIVATE", Common.Strings.AppLanguage);
                this.OutlookStyleUIObj.toolStrpBtn_CloseText = Common.ClassObjects.ResourceStrManager.GetString("OUTLOOKSTYLEUIFORM_CLOSE", Common.Strings.AppLanguage);
                this.OutlookStyleUIObj.toolStripBtn_ExitText = Common.ClassObjects.ResourceStrManager.GetString("OUTLOOKSTYLEUIFORM_EXIT", Common.Strings.AppLanguage);
                this.OutlookStyleUIObj.toolStrpMnuItem_CloseText = Common.ClassObjects.ResourceStrManager.GetString("OUTLOOKSTYLEUIFORM_CLOSE", Common.Strings.AppLanguage);

                this.OutlookStyleUIObj.toolStripDropDownButtonText = Common.ClassObjects.ResourceStrManager.GetString("OUTLOOKSTYLEUIFORM_SWITCH_VIEW", Common.Strings.AppLanguage);
                //Horizont toolstrip upmenu
                this.OutlookStyleUIObj.horizontalToolStripMenuItemText = Common.ClassObjects.ResourceStrManager.GetString("OUTLOOKSTYLEUIFORM_SWITCH_VIEW_HORIZONTAL", Common.Strings.AppLanguage);
                this.OutlookStyleUIObj.verticalToolStripMenuItemText = Common.ClassObjects.ResourceStrManager.GetString("OUTLOOKSTYLEUIFORM_SWITCH_VIEW_VERTICAL", Common.Strings.AppLanguage);


            }
            catch (Exception ex)
            {
                LogObj.LogError(CLASS_NAME, "InitializeControlLabelsFromResourceFile", ex);
            }
        }

        /// <summary>
        /// Called by the view when Add File is chosen. The whole flow blocks on two modal dialogs,
        /// first the file picker and then the scan progress.
        /// </summary>
        internal void addFileToolStripMenuItem_Click()
        {
            try
            {
                AddFileView Objfile = new AddFileView();
                Objfile.ShowDialog();
                if (!Objfile.AddFileCanceled)
                {
                    // Duplicates are found by exact, case-sensitive string comparison. A repeated
                    // path is rejected before the counter or the scan type changes.
                    if (m_FilePaths.Contains(Objfile.SelectedFilePath))
                    {
                        this.OutlookStyleUIObj.ShowMessage(Common.Message.FILE_ALREADY_ADDED, PrinoVex.Gadgets.Choice.OK, PrinoVex.Gadgets.IconType.Information);
                        return;
                    }

                    m_FilePaths.Add(Objfile.SelectedFilePath);
                    // The chosen scan mode is stored globally, where the scan code and the check
                    // below can read it.
                    Common.Scantype = Objfile.SelectedScanMode;

                    AddedFileCnt++;
                    // A full scan resets every view before the new file is scanned.
                    if (Common.Scantype == ScanType.Full)
                    {
                        OutlookStyleUIObj.InitializeAllViews();
                    }
                    System.IO.FileInfo fi = new System.IO.FileInfo(Objfile.SelectedFilePath);
                    string strFileCreatd = Convert.ToString(fi.CreationTime);
                    // Integer division gives whole kilobytes, rounded down. For example, 5000
                    // bytes shows as 4.
                    string strFileSize = Convert.ToString(fi.Length/1024);

                    // The dialog is normally null here because the completion handler clears it,
                    // so a new dialog is made for each scan.
                    if (m_ScanProgressObj == null)
                    {
                        m_ScanProgressObj = new ScanProgressView(Objfile.SelectedFilePath);
                    }
                    // The Stop button sends the file path to ViewManager.StopScan through the
                    // handler below.
                    m_ScanProgressObj.eStopScanBtnClicked += new ScanProgressView.StopScanBtnClicked(m_ScanProgressObj_eStopScanBtnClicked);
                    m_ScanProgressObj.LabelFileCreated = strFileCreatd;
                    m_ScanProgressObj.LabelSize = strFileSize;

                    if (ScanBakGrndWorkr == null)
                    {
                        ScanBakGrndWorkr = new BackgroundWorker();
                        // Must be true, or the ReportProgress call in SetScanProgress throws
                        // InvalidOperationException.
                        ScanBakGrndWorkr.WorkerReportsProgress = true;
                        ScanBakGrndWorkr.DoWork += new DoWorkEventHandler(ScanBakGrndWorkr_DoWork);
                        ScanBakGrndWorkr.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ScanBakGrndWorkr_RunWorkerCompleted);
                        ScanBakGrndWorkr.ProgressChanged += new ProgressChangedEventHandler(ScanBakGrndWorkr_ProgressChanged);
                    }
                    // The worker starts once the modal dialog is shown, so that the completion
                    // handler always finds the dialog open to close. ShowDialog then blocks
                    // until the completion handler closes the dialog, and this stops a second add
                    // from starting the busy worker again.
                    ScanProgressView objScanProgress = m_ScanProgressObj;
                    m_ScanProgressObj.Shown += delegate { ScanBakGrndWorkr.RunWorkerAsync(); };
                    m_ScanProgressObj.ShowDialog();
                    // The field is already null by the time ShowDialog returns, so the local copy
                    // taken before showing the dialog is the one disposed.
                    objScanProgress.Dispose();
                }                
            }
            catch (Exception ex)
            {
                LogObj.LogError(CLASS_NAME, "addFileToolStripMenuItem_Click", ex);
            }
        }

        /// <summary>
        /// Only asks ViewManager to stop the scan of that file. The dialog is closed later by the
        /// worker's completion handler.
        /// </summary>
        void m_ScanProgressObj_eStopScanBtnClicked(string p_FilePath)
        {
            try
            {
                ViewManager.StopScan(p_FilePath);
            }
            catch (Exception ex)
            {
                LogObj.LogError(CLASS_NAME, "m_ScanProgressObj_eStopScanBtnClicked", ex);
            }
        }
        /// <summary>
        /// Reads Product details such as Company, Product Name, Version, Website, ReleaseBuild and Scan File Extension and maintains them in a structure.
        /// </summary>
        internal void ReadAppSettings()
        {
            try
            {
                System.Configuration.Configuration configuration;
                // A key missing from appSettings gives a null entry, and reading .Value then
                // throws. The catch logs it, so the fields set before that key keep their values
                // and the later ones are not set.
                configuration = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);
                Common.Strings.Company = configuration.AppSettings.Settings["Company"].Value;
                Common.Strings.Product = configuration.AppSettings.Settings["Product"].Value;
                Common.Strings.Version = configuration.AppSettings.Settings["Version"].Value;
                Common.Strings.ProductWebsite = configuration.AppSettings.Settings["ProductWebsite"].Value;
                Common.Strings.ReleaseBuild = configuration.AppSettings.Settings["ReleaseBuild"].Value;
                Common.Strings.ScanFileExt = configuration.AppSettings.Settings["ScanFileExt"].Value;

            }
            catch (Exception ex)
            {
                LogObj.LogError(CLASS_NAME, "ReadAppSettings", ex);
            }
        }
        /// <summary>
        /// Creates Application Temp and data Directory
        /// </summary>
        internal bool CreateAppDir()
        {
            bool bRetVal = false;
            try
            {
                // The application directory sits under the user's roaming application data folder.
                string strAppDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), UserInput.AppDirname);

                if (!Directory.Exists(strAppDir))
                {
                    try
                    {
                        Directory.CreateDirectory(strAppDir);
                        // The temp folder is created together with a new application directory.
                        // The check below also creates it when the application directory already
                        // existed.
                        Directory.CreateDirectory(UserInput.TempFolderPath);
                    }
                    catch (Exception e)
                    {
                        LogObj.LogError(CLASS_NAME, "ReadAppSettings", e);
                    }
                }

                // The path is recorded even if the directory could not be created. Callers should
                // check the return value.
                Common.Strings.AppDirPath = strAppDir;

                if (!Directory.Exists(UserInput.TempFolderPath))
                {
                    try
                    {
                        Directory.CreateDirectory(UserInput.TempFolderPath);
                    }
                    catch (Exception e)
                    {
                        LogObj.LogError(CLASS_NAME, "ReadAppSettings", e);
                    }
                }

                bRetVal = Directory.Exists(strAppDir) && Directory.Exists(UserInput.TempFolderPath);
            }
            catch (Exception e)
            {
                LogObj.LogError(CLASS_NAME, "ReadAppSettings", e);
            }
            return bRetVal;
        }

        /// <summary>
        /// Called by the scan code on its own thread. ReportProgress passes the value to
        /// ScanBakGrndWorkr_ProgressChanged on the UI thread. Before the first scan the worker is
        /// null and the call does nothing.
        /// </summary>
        internal void SetScanProgress(int p_Percent)
        {
            try
            {
                if (ScanBakGrndWorkr != null)
                {
                    ScanBakGrndWorkr.ReportProgress(p_Percent);
                }
            }
            catch (Exception ex)
            {
                LogObj.LogError(CLASS_NAME, "SetScanProgress", ex);
            }
        }

        /// <summary>
        /// Returns at once. The folder is loaded on a thread-pool thread, and the results go to
        /// ViewManager rather than back to the caller.
        /// </summary>
        internal void GetFolderItems(Object p_FolderObj)
        {
            try
            {
                ThreadPool.QueueUserWorkItem(GetFldrItems, p_FolderObj);
            }
            catch (Exception ex)
            {
                LogObj.LogError(CLASS_NAME, "GetFolderItems", ex);
            }
        }

        /// <summary>
        /// A null node is logged and ignored. Otherwise the node's FolderObject must be a Folder,
        /// and its ID is added to or removed from ViewManager's selection according to
        /// p_SelectValue.
        /// </summary>
        internal void SelectMailFolder(Common.NodeInfo p_NdInfoObj, bool p_SelectValue)
        {
            try
            {
                if (p_NdInfoObj == null)
                {
                    LogObj.LogError(CLASS_NAME, "SelectFolder", "NodeTag is null");
                    return;
                }

                ViewManager.AddFolderIdToSelectedList(((Folder)p_NdInfoObj.FolderObject).m_objFolderID, p_SelectValue);
            }
            catch (Exception ex)
            {
                LogObj.LogError(CLASS_NAME, "SelectFolder", ex);
            }
        }
        /// <summary>
        /// Called by the view when Export is chosen. p_Item, when not null, is stored in
        /// ExportInfo.ExportItem.
        /// </summary>
        internal void exportToolStripMenuItem_Click(Common.ExportType p_ExpType, object p_Item)
        {
            try
            {
                // The demo notice does not end the method. The options dialog is still shown
                // afterwards.
                if (Common.IsDemoVersion)
                {
                    this.OutlookStyleUIObj.ShowMessage(Common.Message.DEMO_VERSION, PrinoVex.Gadgets.Choice.OK, PrinoVex.Gadgets.IconType.Information);
                }


                List<string> m_ConvList = GetNamingConvFrmXML();
                ExportOptionView ExpOptView = new ExportOptionView();
                // Checking a node in the options tree is handed to the main view's
                // ProcessAfterCheck.
                ExpOptView.evt_TreeViewAfterChk += new ExportOptionView.TreeViewAfterChk(f_ExpOptView_evt_TreeViewAfterChk);
                // A folder export first clears the earlier folder selection. The options dialog
                // then shows the main mail tree's nodes with the folder-list images.
                if (p_ExpType == Common.ExportType.ExpFolders)
                {
                    if (ViewManager.m_SelectedMailFolders != null)
                    {
                        ViewManager.m_SelectedMailFolders.Clear();
                    }
                    ExpOptView.ShowFolderSelTreeView(OutlookStyleUIObj.sysTreeView_Mails.Nodes, OutlookStyleUIObj.sysTreeView_FolderList.ImageList);
                }
                ExpOptView.AddNamingConvToComboBox(m_ConvList);
                ExpOptView.ShowDialog();
                // A cancelled dialog is disposed here, and the method returns before any
                // ExportInfo or worker is made.
                if (ExpOptView.ExportCanceled)
                {
                    ExpOptView.Dispose();
                    ExpOptView = null;
                    return;
                }

                Common.ExportInfo p_ExpInfo = new Common.ExportInfo();
                p_ExpInfo.ExportType = p_ExpType;

                // The chosen format decides the writer and the meaning of DestPath. For PST it is
                // a file: "C:\out\box.pst" gives the name "box" and the folder "C:\out".
                if (ExpOptView.ExpType == Common.ExportAs.PST)
                {
                    p_ExpInfo.WriterName = "PST";
                    p_ExpInfo.ExpAs = Common.ExportAs.PST;
                    p_ExpInfo.DestFilePath = ExpOptView.DestPath;
                    p_ExpInfo.DestFileNameWithOutExt = Path.GetFileNameWithoutExtension(ExpOptView.DestPath);
                    p_ExpInfo.DestFolderPath = Path.GetDirectoryName(ExpOptView.DestPath);
                    p_ExpInfo.ShortFolderPath = p_ExpInfo.DestFolderPath;
                }
                else if (ExpOptView.ExpType == Common.ExportAs.MSG)
                {
                    p_ExpInfo.WriterName = "MSG";
                    p_ExpInfo.ExpAs = Common.ExportAs.MSG;
                    p_ExpInfo.DestFilePath = "";
                    p_ExpInfo.DestFileNameWithOutExt = "";
                    p_ExpInfo.DestFolderPath = ExpOptView.DestPath;
                    p_ExpInfo.ShortFolderPath = p_ExpInfo.DestFolderPath;
                    p_ExpInfo.NameConv = ExpOptView.NameConv;
                }
                else if (ExpOptView.ExpType == Common.ExportAs.EML)
                {
                    p_ExpInfo.WriterName = "EML";
                    p_ExpInfo.ExpAs = Common.ExportAs.EML;
                    p_ExpInfo.DestFilePath = "";
                    p_ExpInfo.DestFileNameWithOutExt = "";
                    p_ExpInfo.DestFolderPath = ExpOptView.DestPath;
                    p_ExpInfo.ShortFolderPath = p_ExpInfo.DestFolderPath;
                    p_ExpInfo.NameConv = ExpOptView.NameConv;
                }
                else if (ExpOptView.ExpType == Common.ExportAs.PDF)
                {
                    p_ExpInfo.WriterName = "PDF";
                    p_ExpInfo.ExpAs = Common.ExportAs.PDF;
                    p_ExpInfo.DestFilePath = "";
                    p_ExpInfo.DestFileNameWithOutExt = "";
                    p_ExpInfo.DestFolderPath = ExpOptView.DestPath;
                    p_ExpInfo.ShortFolderPath = p_ExpInfo.DestFolderPath;
                    p_ExpInfo.NameConv = ExpOptView.NameConv;
                }

                ExpOptView.Dispose();
                ExpOptView = null;

                if (p_Item != null)
                {
                    p_ExpInfo.ExportItem = p_Item;
                }

                // A new progress view is made for each export. It is disposed once its ShowDialog
                // returns. A Stop answered after the last export ended does not reach this one.
                ViewManager.m_ExpStopFlag = false;
                // Each export gets its own dialog. Its Stop button only sets
                // ViewManager.m_ExpStopFlag.
                m_ExpProgressObj = new ExportProgressView();
                m_ExpProgressObj.eExportStopBtnClicked += new ExportProgressView.ExportStopBtnClicked(m_ExpProgressObj_eExportStopBtnClicked);

                if (ExportBakGrndWorkr == null)
                {
                    // Created once and reused. It has no progress reporting, so labels are updated
                    // through the Invoke-based methods below.
                    ExportBakGrndWorkr = new BackgroundWorker();
                    ExportBakGrndWorkr.DoWork += new DoWorkEventHandler(ExportBakGrndWorkr_DoWork);
                    ExportBakGrndWorkr.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ExportBakGrndWorkr_RunWorkerCompleted);
                }
                // ExportInfo is passed as the worker argument, so DoWork does not read UI state
                // from the worker thread. The worker starts once the dialog is shown, so that the
                // completion handler always finds the dialog open to close.
                m_ExpProgressObj.Shown += delegate { ExportBakGrndWorkr.RunWorkerAsync(p_ExpInfo); };
                ExportProgressView objExpProgress = m_ExpProgressObj;
                m_ExpProgressObj.ShowDialog();
                // The completion handler has already set the field to null, so the local reference
                // is the one disposed.
                objExpProgress.Dispose();
            }
            catch (Exception ex)
            {
                LogObj.LogError(CLASS_NAME, "exportToolStripMenuItem_Click", ex);
            }
        }

        /// <summary>
        /// Reports whether any node is checked in the main window's folder-list tree. It returns
        /// false if that check throws.
        /// </summary>
        private bool f_ExpOptView_evt_IsFoldSelectedForExp()
        {
            try
            {
                return OutlookStyleUIObj.IsAnyNodeChked(Common.TreeName.sysTreeView_FolderList);
            }
            catch (Exception ex)
            {
                LogObj.LogError(CLASS_NAME, "f_ExpOptView_evt_IsFoldSelectedForExp", ex);
            }
            return false;
        }

        /// <summary>
        /// Passes the changed node from the options dialog's tree to the main view.
        /// </summary>
        void f_ExpOptView_evt_TreeViewAfterChk(object sender, TreeViewEventArgs e)
        {
            try
            {
                OutlookStyleUIObj.ProcessAfterCheck(e.Node);
            }
            catch (Exception ex)
            {
                LogObj.LogError(CLASS_NAME, "f_ExpOptView_evt_TreeViewAfterChk", ex);
            }
        }

        /// <summary>
        /// Returns the flag that ViewManager keeps for whether a mail folder is selected.
        /// </summary>
        private bool f_ExpOptView_m_evtChkIfMailSelExp()
        {
            return ViewManager.m_MailFolderSelected;
        }

        /// <summary>
        /// Matches the signature of both label-update methods, so each can re-invoke itself on the
        /// dialog's thread.
        /// </summary>
        private delegate void UpdateExpPrg(string p_Value);
        /// <summary>
        /// Called from the export thread. Invoke runs this method again on the dialog's thread and
        /// waits for it to finish. That second call sees InvokeRequired as false and sets the
        /// label. When no export dialog is open, the call does nothing.
        /// </summary>
        internal void UpdateFolderNmInExpPrg(string p_StrFolderNm)
        {
            try
            {
                if (m_ExpProgressObj != null)
                {
                    if (m_ExpProgressObj.InvokeRequired)
                    {
                        m_ExpProgressObj.Invoke(new UpdateExpPrg(UpdateFolderNmInExpPrg), new object[] { p_StrFolderNm });
                        return;
                    }
                    m_ExpProgressObj.sysLabel_FolderNameText = p_StrFolderNm;
                }
            }
            catch (Exception ex)
            {
                LogObj.LogError(CLASS_NAME, "UpdateFolderNmInExpPrg", ex);
            }
        }

        /// <summary>
        /// Uses the same pattern as UpdateFolderNmInExpPrg: it marshals itself to the dialog's
        /// thread through Invoke, then sets the item count label.
        /// </summary>
        internal void UpdateItemCntInExpPrg(string p_ItemCnt)
        {
            try
            {
                if (m_ExpProgressObj.InvokeRequired)
                {
                    m_ExpProgressObj.Invoke(new UpdateExpPrg(UpdateItemCntInExpPrg), new object[] { p_ItemCnt });
                    return;
                }
                m_ExpProgressObj.sysLabel_ItemCountText = p_ItemCnt;
            }
            catch (Exception ex)
            {
                LogObj.LogError(CLASS_NAME, "UpdateItemCntInExpPrg", ex);
            }
        }

        /// <summary>
        /// Only raises a shared flag, and the export code is expected to poll it. The flag is
        /// cleared again when the worker completes and when the next export begins.
        /// </summary>
        void m_ExpProgressObj_eExportStopBtnClicked()
        {
            try
            {
                ViewManager.m_ExpStopFlag = true;
            }
            catch (Exception ex)
            {
                LogObj.LogError(CLASS_NAME, "m_ExpProgressObj_eExportStopBtnClicked", ex);
            }
        }

        /// <summary>
        /// Runs on the UI thread once the export ends, whether it finished or was stopped.
        /// </summary>
        void ExportBakGrndWorkr_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Read before Close so that the stop state is known after the field is cleared.
                // Both ViewManager flags are reset, so the next export starts clear.
                bool Stopped = m_ExpProgressObj.m_ExportStopped;
                ViewManager.ExportFlag = false;
                ViewManager.m_ExpStopFlag = false;
                m_ExpProgressObj.Close();
                m_ExpProgressObj = null;

                // The completion message is shown only when the user did not press Stop.
                if (!Stopped)
                {
                    this.OutlookStyleUIObj.ShowMessage(Common.Message.EXPORT_COMPLETE, PrinoVex.Gadgets.Choice.OK, PrinoVex.Gadgets.IconType.Information);
                }
            }
            catch (Exception ex)
            {
                LogObj.LogError(CLASS_NAME, "ExportBakGrndWorkr_RunWorkerCompleted", ex);
            }
        }

        /// <summary>
        /// Reads only the ExportInfo passed as its argument. It sets ExportFlag before the export
        /// so ViewManager can tell that an export is running. Exceptions are logged here, so the
        /// completion handler still closes the dialog.
        /// </summary>
        private void ExportBakGrndWorkr_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Common.ExportInfo info = (Common.ExportInfo)e.Argument;
                ViewManager.ExportFlag = true;
                ViewManager.Export(info);
            }
            catch (Exception ex)
            {
                LogObj.LogError(CLASS_NAME, "ExportBakGrndWorkr_DoWork", ex);
            }
        }

        /// <summary>
        /// Returns ViewManager's answer, or false if the call throws.
        /// </summary>
        internal bool IsItemsSelected()
        {
            bool bRetVal = false;
            try
            {
                bRetVal = ViewManager.IsItemsSelected();
            }
            catch (Exception ex)
            {
                LogObj.LogError(CLASS_NAME, "IsItemsSelected", ex);
            }
            return bRetVal;
        }
        /// <summary>
        /// Removes the first matching path, lowers the shared count by one and lets ViewManager
        /// drop its data for that file.
        /// </summary>
        internal void RemoveFileInfoFrmDtStruct(string p_FilePath)
        {
            try
            {
                if (m_FilePaths != null && m_FilePaths.Contains(p_FilePath))
                {
                    m_FilePaths.Remove(p_FilePath);                    
                }
                AddedFileCnt--;
                ViewManager.RemoveFileInfoFrmDtStruct(p_FilePath);
            }
            catch (Exception ex)
            {
                LogObj.LogError(CLASS_NAME, "RemoveFileInfoFrmDtStruct", ex);
            }
        }

        /// <summary>
        /// Passes the view name and checked state straight to ViewManager.CheckCKBox.
        /// </summary>
        internal void CheckCkBox(string p_strView, bool p_checked)
        {
            try
            {
                ViewManager.CheckCKBox(p_strView, p_checked);
            }
            catch (Exception ex)
            {
                LogObj.LogError(CLASS_NAME, "CheckCkBox", ex);
            }
        }

        /// <summary>
        /// Passes the view name and checked state to ViewManager, which stores them.
        /// </summary>
        internal void StoreCkBoxValue(string p_strView, bool p_Checked)
        {
            try
            {
                ViewManager.StoreCkBoxValue(p_strView, p_Checked);
            }
            catch (Exception ex)
            {
                LogObj.LogError(CLASS_NAME, "CheckCkBoxAfterAssignDT", ex);
            }
        }
        #endregion
    }
}

/*
 * The program's main window, laid out like Outlook: the File and Help menus and a tool strip
 * (Add File, Export, Close, Activate, Exit, and the switch between a horizontal and a vertical
 * reading pane); on the left a navigation pane with one folder tree each for Mail, Calendar,
 * Contacts, Tasks, Notes, Journal and the Folder List, chosen by the buttons below it; on the
 * right a split container whose first panel shows the list of the chosen folder and whose second
 * panel shows the preview of the chosen item. The window hands every command to its presenter
 * (OutlookStyleUIPresenter) and shows the views that ViewManager gives it. The reader and export
 * threads look folders up through GetFolderFromFolderListTreeView, which switches to the window's
 * thread itself; the other calls of ViewManager's threads come through Invoke/BeginInvoke.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using GalneVan.Tools.SysMVPCommon;
using MailExaminer.Classes;
using PrinoVex.Gadgets;
using SysLicensGeneration;
using TORTEZA.SysMessagingItems;

namespace RalneLio.Tools.OutlookComponent
{
    public partial class OutlookStyleUIView : Form
    {
        #region Variables

        private const string CLASS_NAME = "OutlookStyleUIView";
        /// <summary>
        /// Every LogError call in this class passes this name as its first argument, next to the
        /// name of the method that failed.
        /// </summary>
        private static Logger.ExceptionLogger m_objLogFile = new Logger.ExceptionLogger(CLASS_NAME);
        /// <summary>
        /// Created in OutlookStyleUIView_Load, not in the constructor, so it is null until Load has
        /// run. ShowFolder and sysTreeView_AfterCheck test for that. The other callers assume Load
        /// has run, and an exception they raise is caught and logged.
        /// </summary>
        private OutlookStyleUIPresenter m_objPresenter;
        /// <summary>
        /// The tree of each navigation pane, and the button that shows it.
        /// </summary>
        private Dictionary<Common.TreeName, TreeView> m_dictTrees;
        /// <summary>
        /// Keyed by the same names as m_dictTrees. button_Navigation_Click uses it to find the pane
        /// of a clicked button. SetPaneText writes the button texts, and ShowPane copies a button's
        /// text into the navigation header.
        /// </summary>
        private Dictionary<Common.TreeName, Button> m_dictPaneButtons;
        /// <summary>
        /// Starts at Mails, the pane that Load brings to the front. SetPaneText, InitializeAllViews
        /// and GetSelectedFilePath read it, so ShowPane updates it before anything else.
        /// </summary>
        private Common.TreeName m_enmCurrentPane = Common.TreeName.sysTreeView_Mails;
        /// <summary>
        /// Item id of the list row whose context menu is open.
        /// </summary>
        private object m_objContextItemId;
        /// <summary>
        /// Set while ProcessAfterCheck ticks the children of a node itself, so that the check
        /// events those ticks raise are not processed a second time.
        /// </summary>
        private bool m_blnProcessingCheck;

        #endregion

        #region Constructor

        /// <summary>
        /// Fills the two lookup tables and draws the tree images. Dictionary.Add throws on a
        /// repeated key, so each tree name can appear only once in each table. The presenter is not
        /// made here; Load makes it.
        /// </summary>
        public OutlookStyleUIView()
        {
            // The designer creates the trees, buttons and image list here. Until this call
            // returns, the fields read below are still null.
            InitializeComponent();
            // Maps each of the seven tree names to its TreeView. AddFolderToTreeView,
            // SetFolderItemCount, toolStrpMnuItem_Close_Click and ExpandAllTrees loop over these
            // values.
            m_dictTrees = new Dictionary<Common.TreeName, TreeView>();
            m_dictTrees.Add(Common.TreeName.sysTreeView_Mails, sysTreeView_Mails);
            m_dictTrees.Add(Common.TreeName.sysTreeView_Calendar, sysTreeView_Calendar);
            m_dictTrees.Add(Common.TreeName.sysTreeView_Contacts, sysTreeView_Contacts);
            m_dictTrees.Add(Common.TreeName.sysTreeView_Tasks, sysTreeView_Tasks);
            m_dictTrees.Add(Common.TreeName.sysTreeView_Notes, sysTreeView_Notes);
            m_dictTrees.Add(Common.TreeName.sysTreeView_Journal, sysTreeView_Journal);
            m_dictTrees.Add(Common.TreeName.sysTreeView_FolderList, sysTreeView_FolderList);
            m_dictPaneButtons = new Dictionary<Common.TreeName, Button>();
            m_dictPaneButtons.Add(Common.TreeName.sysTreeView_Mails, button_NavigationMail);
            m_dictPaneButtons.Add(Common.TreeName.sysTreeView_Calendar, button_NavigationCalendar);
            m_dictPaneButtons.Add(Common.TreeName.sysTreeView_Contacts, button_NavigationContacts);
            m_dictPaneButtons.Add(Common.TreeName.sysTreeView_Tasks, button_NavigationTasks);
            m_dictPaneButtons.Add(Common.TreeName.sysTreeView_Notes, button_NavigationNotes);
            m_dictPaneButtons.Add(Common.TreeName.sysTreeView_Journal, button_NavigationJournal);
            m_dictPaneButtons.Add(Common.TreeName.sysTreeView_FolderList, button_NavigationFolderList);
            // The image list must hold the keys before AddNode and the navigation buttons refer to
            // them.
            BuildTreeImages();
        }

        #endregion

        #region Properties: texts set by the presenter

        /// <summary>
        /// Each pane-text setter goes through SetPaneText, which changes the button and also the
        /// header label when that pane is the one in front.
        /// </summary>
        internal string NavigationMailPanelText
        {
            set { SetPaneText(Common.TreeName.sysTreeView_Mails, value); }
        }

        internal string NavigationCalendarPanelText
        {
            set { SetPaneText(Common.TreeName.sysTreeView_Calendar, value); }
        }

        internal string NavigationContactsPanelText
        {
            set { SetPaneText(Common.TreeName.sysTreeView_Contacts, value); }
        }

        internal string NavigationTasksPanelText
        {
            set { SetPaneText(Common.TreeName.sysTreeView_Tasks, value); }
        }

        internal string NavigationNotesPanelText
        {
            set { SetPaneText(Common.TreeName.sysTreeView_Notes, value); }
        }

        internal string NavigationJournalPanelText
        {
            set { SetPaneText(Common.TreeName.sysTreeView_Journal, value); }
        }

        internal string NavigationFolderListPanelText
        {
            set { SetPaneText(Common.TreeName.sysTreeView_FolderList, value); }
        }

        internal string FileToolStripMenuItemText
        {
            set { fileToolStripMenuItem.Text = value; }
        }

        internal string HelpToolStripMenuItemText
        {
            set { helpToolStripMenuItem.Text = value; }
        }

        internal string AddFileToolStripMenuItemText
        {
            set { addFileToolStripMenuItem.Text = value; }
        }

        /// <summary>
        /// The Export command of the File menu and of the item's context menu.
        /// </summary>
        internal string ExportToolStripMenuItemText
        {
            // One value is written to both items, so the File menu and the item context menu
            // always show the same word.
            set
            {
                exportToolStripMenuItem.Text = value;
                exportItemToolStripMenuItem.Text = value;
            }
        }

        internal string AboutUsToolStripMenuItemText
        {
            set { aboutUsToolStripMenuItem.Text = value; }
        }

        internal string HelpContentsToolStripMenuItem
        {
            set { helpContentsToolStripMenuItem.Text = value; }
        }

        internal string exitToolStripMenuItemText
        {
            set { exitToolStripMenuItem.Text = value; }
        }

        internal string activateToolStripMenuItemText
        {
            set { activateToolStripMenuItem.Text = value; }
        }

        internal string toolStripBtn_AddFileText
        {
            set { toolStripBtn_AddFile.Text = value; }
        }

        internal string toolStripBtn_ExportText
        {
            set { toolStripBtn_Export.Text = value; }
        }

        internal string toolStripBtn_ActivateText
        {
            set { toolStripBtn_Activate.Text = value; }
        }

        internal string toolStrpBtn_CloseText
        {
            set { toolStrpBtn_Close.Text = value; }
        }

        internal string toolStripBtn_ExitText
        {
            set { toolStripBtn_Exit.Text = value; }
        }

        internal string toolStrpMnuItem_CloseText
        {
            set { toolStrpMnuItem_Close.Text = value; }
        }

        internal string toolStripDropDownButtonText
        {
            set { toolStripDropDownButton.Text = value; }
        }

        internal string horizontalToolStripMenuItemText
        {
            set { horizontalToolStripMenuItem.Text = value; }
        }

        internal string verticalToolStripMenuItemText
        {
            set { verticalToolStripMenuItem.Text = value; }
        }

        #endregion

        #region Properties: navigation panes and commands

        internal bool ShowExNavigationMailPanel
        {
            // These getters report whether the pane's button is currently a child of
            // panel_NavigationButtons. They do not report whether the pane's tree is visible.
            get { return IsPaneOnNavigationBar(Common.TreeName.sysTreeView_Mails); }
        }

        internal bool ShowExNavigationCalendarPanel
        {
            get { return IsPaneOnNavigationBar(Common.TreeName.sysTreeView_Calendar); }
        }

        internal bool ShowExNavigationContactsPanel
        {
            get { return IsPaneOnNavigationBar(Common.TreeName.sysTreeView_Contacts); }
        }

        internal bool ShowExNavigationTasksPanel
        {
            get { return IsPaneOnNavigationBar(Common.TreeName.sysTreeView_Tasks); }
        }

        internal bool ShowExNavigationNotesPanel
        {
            get { return IsPaneOnNavigationBar(Common.TreeName.sysTreeView_Notes); }
        }

        internal bool ShowExNavigationJournalPanel
        {
            get { return IsPaneOnNavigationBar(Common.TreeName.sysTreeView_Journal); }
        }

        internal bool ShowExNavigationFolderListPanel
        {
            get { return IsPaneOnNavigationBar(Common.TreeName.sysTreeView_FolderList); }
        }

        internal bool EnableMenuExport
        {
            // This changes only the File menu's Export entry. The Export entry of the item context
            // menu and the tool strip button are left as they are.
            set { exportToolStripMenuItem.Enabled = value; }
        }

        internal bool EnableToolStripExport
        {
            set { toolStripBtn_Export.Enabled = value; }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Makes the presenter, reads the settings, makes the program's folders, labels the window
        /// from the string table, reads the licence status and shows the mail list and preview.
        /// </summary>
        private void OutlookStyleUIView_Load(object sender, EventArgs e)
        {
            try
            {
                // The presenter is made first because each later step in Load goes through it.
                m_objPresenter = new OutlookStyleUIPresenter(this);
                // The settings are read before the Common.Strings values below are used.
                m_objPresenter.ReadAppSettings();
                m_objPresenter.CreateAppDir();
                m_objPresenter.InitializeControlLabelsFromResourceFile();
                // The comparison ignores case, so "True" and "TRUE" also count as a release build.
                // Any other value, including a null one, means not a release build.
                // activateToolStripMenuItem_Click passes the opposite of this flag to the
                // activation window.
                Common.IsReleaseBuild = string.Equals(Common.Strings.ReleaseBuild, "true", StringComparison.OrdinalIgnoreCase);
                if (!string.IsNullOrEmpty(Common.Strings.Product))
                {
                    // Trim drops the space left when Version is empty or null. For example,
                    // Product "X" with no Version gives the title "X", not "X ".
                    this.Text = (Common.Strings.Product + " " + Common.Strings.Version).Trim();
                }
                // The licence status is set before the first pane is shown.
                ReadLicenseStatus();
                // Brings the Mails tree to the front and displays its list and preview views. A
                // folder is listed only if one is already selected in that tree.
                ShowPane(Common.TreeName.sysTreeView_Mails);
            }
            catch (Exception ex)
            {
                // A failure at any step is logged and the window still opens. If the presenter was
                // not made, the checks for null elsewhere turn the tree events into no-ops.
                m_objLogFile.LogError(CLASS_NAME, "OutlookStyleUIView_Load", ex);
            }
        }

        private void addFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                m_objPresenter.addFileToolStripMenuItem_Click();
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(CLASS_NAME, "addFileToolStripMenuItem_Click", ex);
            }
        }

        /// <summary>
        /// Exports the items ticked in the lists; when none is ticked, the folders chosen in the
        /// export window.
        /// </summary>
        private void exportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Ticked list items take priority over folder export. The item id is null because
                // this export covers many items, not a single one.
                Common.ExportType enmExportType = m_objPresenter.IsItemsSelected() ? Common.ExportType.ExpAllSelectedItems : Common.ExportType.ExpFolders;
                m_objPresenter.exportToolStripMenuItem_Click(enmExportType, null);
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(CLASS_NAME, "exportToolStripMenuItem_Click", ex);
            }
        }

        /// <summary>
        /// Exports the item whose context menu was opened.
        /// </summary>
        private void exportItemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // ShowContextMenu stores null when it has no item. In that case the context menu's
                // Export does nothing.
                if (m_objContextItemId != null)
                {
                    m_objPresenter.exportToolStripMenuItem_Click(Common.ExportType.ExpCurrentItem, m_objContextItemId);
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(CLASS_NAME, "exportItemToolStripMenuItem_Click", ex);
            }
        }

        /// <summary>
        /// Closes the file of the chosen tree node (or the only file open): the presenter forgets
        /// it and its nodes leave every tree.
        /// </summary>
        private void toolStrpMnuItem_Close_Click(object sender, EventArgs e)
        {
            try
            {
                string strFilePath = GetSelectedFilePath();
                if (string.IsNullOrEmpty(strFilePath))
                {
                    // Nothing is closed when no tagged node is chosen in the pane in front and the
                    // number of open files is not exactly one.
                    return;
                }
                // The presenter drops the file's data before its nodes leave the trees.
                m_objPresenter.RemoveFileInfoFrmDtStruct(strFilePath);
                // Each tree holds the file as a top-level node whose Name is the full path.
                // Removing that node also removes its mailboxes and folders from that tree.
                foreach (TreeView objTree in m_dictTrees.Values)
                {
                    TreeNode objFileNode = FindFileNode(objTree, strFilePath);
                    if (objFileNode != null)
                    {
                        objTree.Nodes.Remove(objFileNode);
                    }
                }
                // The Folder List holds one top-level node per open file, so a count of zero means
                // no file is left. Only the File menu entry and the tool strip button are disabled
                // here.
                if (sysTreeView_FolderList.Nodes.Count == 0)
                {
                    EnableMenuExport = false;
                    EnableToolStripExport = false;
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(CLASS_NAME, "toolStrpMnuItem_Close_Click", ex);
            }
        }

        /// <summary>
        /// Opens the licence activation window; once a licence has been registered there, the
        /// licence status is read again.
        /// </summary>
        private void activateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The activation window gets the resource string manager and the opposite of the
                // release flag. The using block disposes it once ShowDialog returns.
                using (SeltaLio.SysActivation objActivation = new SeltaLio.SysActivation(Common.ClassObjects.ResourceStrManager, !Common.IsReleaseBuild))
                {
                    objActivation.ShowDialog(this);
                }
                // The flag is read after the dialog closes. If it is not set, the demo status read
                // earlier stays as it was.
                if (MessageClassLic.ActivalteLic)
                {
                    ReadLicenseStatus();
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(CLASS_NAME, "activateToolStripMenuItem_Click", ex);
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The window closes only on Yes. No, and the DialogResult.None that ShowMessage
                // returns after a failure, both leave it open.
                if (ShowMessage(Common.Message.ASK_EXIT, Choice.YesNo, IconType.Question) == DialogResult.Yes)
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(CLASS_NAME, "exitToolStripMenuItem_Click", ex);
            }
        }

        /// <summary>
        /// The help of the product is its website, named in the settings.
        /// </summary>
        private void helpContentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // With no website setting, the command does nothing. Otherwise the setting's value
                // is handed to Process.Start as it is.
                if (!string.IsNullOrEmpty(Common.Strings.ProductWebsite))
                {
                    Process.Start(Common.Strings.ProductWebsite);
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(CLASS_NAME, "helpContentsToolStripMenuItem_Click", ex);
            }
        }

        private void aboutUsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The message has three lines: the title built as in Load, the company, and the
                // website. A missing value leaves its line empty.
                string strAbout = (Common.Strings.Product + " " + Common.Strings.Version).Trim() + Environment.NewLine
                    + Common.Strings.Company + Environment.NewLine + Common.Strings.ProductWebsite;
                ShowMessage(strAbout, Choice.OK, IconType.Information);
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(CLASS_NAME, "aboutUsToolStripMenuItem_Click", ex);
            }
        }

        /// <summary>
        /// Horizontal: the list above the preview.
        /// </summary>
        private void horizontalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // No try block is needed here, because SetReadingPane catches and logs its own
            // exceptions.
            SetReadingPane(Orientation.Horizontal);
        }

        /// <summary>
        /// Vertical: the list beside the preview.
        /// </summary>
        private void verticalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetReadingPane(Orientation.Vertical);
        }

        private void button_Navigation_Click(object sender, EventArgs e)
        {
            try
            {
                // The clicked button is found by comparing references across the seven buttons. A
                // sender that is not one of them changes nothing.
                foreach (KeyValuePair<Common.TreeName, Button> objPane in m_dictPaneButtons)
                {
                    if (objPane.Value == sender)
                    {
                        ShowPane(objPane.Key);
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(CLASS_NAME, "button_Navigation_Click", ex);
            }
        }

        /// <summary>
        /// A chosen folder shows the list and preview of its kind and has its items listed.
        /// </summary>
        private void sysTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                // ShowFolder ignores file and mailbox nodes, so choosing them leaves the current
                // list as it is.
                ShowFolder(e.Node);
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(CLASS_NAME, "sysTreeView_AfterSelect", ex);
            }
        }

        /// <summary>
        /// A folder's node ticked or cleared by the user ticks or clears every row of the folder's
        /// list. A folder that is not the one listed is listed first, on this thread (a choice
        /// lists on a worker, after this) and with the tick it had, so that the rows that follow
        /// are its own; choosing it then lists it again. A tick set by code (the list's header
        /// box) leaves the rows as they are.
        /// </summary>
        private void sysTreeView_AfterCheck(object sender, TreeViewEventArgs e)
        {
            try
            {
                Common.NodeInfo objNodeInfo = e.Node.Tag as Common.NodeInfo;
                // Action is Unknown when Checked was set from code, for example by
                // CheckSelectedTreeViewNode or CheckNodeAndChildren. Those ticks stop here, as do
                // file and mailbox nodes and any tick before the presenter exists.
                if (e.Action == TreeViewAction.Unknown || objNodeInfo == null || objNodeInfo.Nodetype != Common.NodeType.Folder || m_objPresenter == null)
                {
                    return;
                }
                Folder objFolder = (Folder)objNodeInfo.FolderObject;
                // GetViewsOfFolder returns the pair as list view first and preview view second, so
                // index 0 names the list whose rows are ticked.
                string strListView = GetViewsOfFolder(objFolder.m_FolderType)[0];
                if (e.Node.TreeView.SelectedNode != e.Node)
                {
                    // In AfterCheck, Checked already holds the new value, so its negation is the
                    // tick the node had before the click.
                    m_objPresenter.StoreCkBoxValue(strListView, !e.Node.Checked);
                    ViewManager.GetFolderItems(objFolder);
                    // Setting SelectedNode raises AfterSelect. ShowFolder then stores the node's
                    // new tick and asks the presenter to list the folder again.
                    e.Node.TreeView.SelectedNode = e.Node;
                }
                // Applies the node's new tick to every row of the folder's list view.
                m_objPresenter.CheckCkBox(strListView, e.Node.Checked);
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(CLASS_NAME, "sysTreeView_AfterCheck", ex);
            }
        }

        #endregion

        #region Internal Methods

        internal DialogResult ShowMessage(string p_strMessage, Choice p_enmChoice, IconType p_enmIconType)
        {
            try
            {
                // The company and product names are passed to the alert along with the message,
                // the buttons and the icon.
                return Util.ShowAlert(Common.Strings.Company, Common.Strings.Product, p_strMessage, p_enmChoice, p_enmIconType);
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(CLASS_NAME, "ShowMessage", ex);
            }
            // Reached only when the alert throws. Callers that compare the result with Yes treat
            // this value as a refusal.
            return DialogResult.None;
        }

        internal void ExpandAllTrees()
        {
            try
            {
                // Expands every node of all seven trees, hidden trees included.
                foreach (TreeView objTree in m_dictTrees.Values)
                {
                    objTree.ExpandAll();
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(CLASS_NAME, "ExpandAllTrees", ex);
            }
        }

        /// <summary>
        /// Makes every list and preview view, so that a full scan finds the view of each kind of
        /// item it reports, and shows again those of the pane in front.
        /// </summary>
        internal void InitializeAllViews()
        {
            try
            {
                // The full set of six list-and-preview pairs is created with the second argument
                // false. The pane in front is then displayed with true, the same value ShowPane
                // uses.
                ViewManager.DisplayView(new string[] {
                    Common.ViewsList.MailsViewUserControl, Common.ViewsList.MailViewUserControl,
                    Common.ViewsList.CalendarsViewUserControl, Common.ViewsList.CalendarViewUserControl,
                    Common.ViewsList.ContactsViewUserControl, Common.ViewsList.ContactViewUserControl,
                    Common.ViewsList.TasksViewUserControl, Common.ViewsList.TaskViewUserControl,
                    Common.ViewsList.NotesViewUserControl, Common.ViewsList.NoteViewUserControl,
                    Common.ViewsList.JournalsViewUserControl, Common.ViewsList.JournalViewUserControl }, false);
                // The Folder List pane has no views of its own. In that case the null result
                // leaves in place whatever views were last displayed.
                string[] arrViews = GetViewsOfPane(m_enmCurrentPane);
                if (arrViews != null)
                {
                    ViewManager.DisplayView(arrViews, true);
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(CLASS_NAME, "InitializeAllViews", ex);
            }
        }

        internal bool IsAnyNodeChked(Common.TreeName p_enmTreeName)
        {
            try
            {
                // An unknown tree name makes the indexer throw KeyNotFoundException. That
                // exception is logged and the method returns false.
                return IsAnyNodeChecked(m_dictTrees[p_enmTreeName].Nodes);
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(CLASS_NAME, "IsAnyNodeChked", ex);
            }
            return false;
        }

        /// <summary>
        /// Gives the children of a ticked (or unticked) node the same tick, and adds each folder
        /// of them to the folders chosen for export (or takes it out).
        /// </summary>
        internal void ProcessAfterCheck(TreeNode p_objNode)
        {
            // The flag is already set while CheckNodeAndChildren is setting ticks, so a nested
            // call returns here. A null node is also ignored.
            if (m_blnProcessingCheck || p_objNode == null)
            {
                return;
            }
            try
            {
                m_blnProcessingCheck = true;
                // Uses the node's own current tick as the value for its whole subtree.
                CheckNodeAndChildren(p_objNode, p_objNode.Checked);
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(CLASS_NAME, "ProcessAfterCheck", ex);
            }
            finally
            {
                // Cleared in finally, so an exception during the cascade does not block later
                // ticks.
                m_blnProcessingCheck = false;
            }
        }

        internal void CheckSelectedTreeViewNode(Common.TreeName p_enmTreeName, bool p_blnChecked)
        {
            try
            {
                TreeView objTree = m_dictTrees[p_enmTreeName];
                // Trees without check boxes, and trees with no selected node, are left as they
                // are. The tick set here raises AfterCheck with Action Unknown, so the rows of the
                // list are not changed again.
                if (objTree.CheckBoxes && objTree.SelectedNode != null)
                {
                    objTree.SelectedNode.Checked = p_blnChecked;
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(CLASS_NAME, "CheckSelectedTreeViewNode", ex);
            }
        }

        /// <summary>
        /// Opens the item's context menu at the mouse; its Export exports that item.
        /// </summary>
        internal void ShowContextMenu(object itemId)
        {
            try
            {
                // Stored even when null, so a previous item's id does not linger after a call that
                // has no item.
                m_objContextItemId = itemId;
                if (itemId != null)
                {
                    // Cursor.Position is in screen coordinates, which is what this
                    // ContextMenuStrip.Show overload expects.
                    contextMenuStrip_Item.Show(Cursor.Position);
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(CLASS_NAME, "ShowContextMenu", ex);
            }
        }

        /// <summary>
        /// Puts a view into the panel its attributes name (the list panel or the preview panel of
        /// the split container) in place of the view shown there.
        /// </summary>
        internal void LoadView(ViewAttributes p_ViewAttrObj, IView p_ViewObj)
        {
            try
            {
                UserControlViewAttributes objAttributes = p_ViewAttrObj as UserControlViewAttributes;
                Control objView = p_ViewObj as Control;
                // An argument of another type is ignored, and the panels stay as they are.
                if (objAttributes == null || objView == null)
                {
                    return;
                }
                Control objContainer = null;
                // Only these two container values name a panel. Any other value leaves
                // objContainer null, and the method returns below.
                if (objAttributes.ViewContainer == Common.ContainerList.NonFlickerSplitContainerPanel1)
                {
                    objContainer = nonFlickerSplitContainer.Panel1;
                }
                else if (objAttributes.ViewContainer == Common.ContainerList.NonFlickerSplitContainerPanel2)
                {
                    objContainer = nonFlickerSplitContainer.Panel2;
                }
                // A view that is already shown in its panel is not cleared and added again.
                if (objContainer == null || objContainer.Controls.Contains(objView))
                {
                    return;
                }
                // Views about to leave the panel are flagged as no longer displayed.
                foreach (Control objShown in objContainer.Controls)
                {
                    if (objShown is MVPUserControlView)
                    {
                        ((MVPUserControlView)objShown).IsDisplayed = false;
                    }
                }
                // Controls.Clear removes the old views from the panel but does not dispose them.
                objContainer.Controls.Clear();
                // Docked to fill, so the view resizes with the splitter and with the window.
                objView.Dock = DockStyle.Fill;
                objContainer.Controls.Add(objView);
                if (objView is MVPUserControlView)
                {
                    ((MVPUserControlView)objView).IsDisplayed = true;
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(CLASS_NAME, "LoadView", ex);
            }
        }

        /// <summary>
        /// Adds a node for a scanned file (to every tree), for a mailbox of it (under the file in
        /// every tree) or for a folder (to the Folder List and to the tree of the folder's kind,
        /// under its parent folder, else under its mailbox, else under its file).
        /// </summary>
        internal void AddFolderToTreeView(Common.NodeInfo p_NodeInfoObj)
        {
            try
            {
                // Every node is located through its file's top-level node, found by path. Without
                // a path, the node has nowhere to go.
                if (p_NodeInfoObj == null || string.IsNullOrEmpty(p_NodeInfoObj.FilePath))
                {
                    return;
                }
                switch (p_NodeInfoObj.Nodetype)
                {
                    case Common.NodeType.FileNode:
                        // The node shows only the file name, while its key is the full path. So
                        // two files named mail.pst in different folders get two nodes with the
                        // same text.
                        p_NodeInfoObj.NodeText = Path.GetFileName(p_NodeInfoObj.FilePath);
                        foreach (TreeView objTree in m_dictTrees.Values)
                        {
                            // A file already present in a tree is not added to it again.
                            if (FindFileNode(objTree, p_NodeInfoObj.FilePath) == null)
                            {
                                // The same NodeInfo object becomes the Tag of the file's node in
                                // all seven trees.
                                AddNode(objTree.Nodes, p_NodeInfoObj.FilePath, p_NodeInfoObj, Common.Strings.IconKeys.FileIcon_16);
                            }
                        }
                        break;
                    case Common.NodeType.Mailbox:
                        Mailbox objMailbox = (Mailbox)p_NodeInfoObj.FolderObject;
                        // Nodes.Find with true searches the whole subtree of the file, so a
                        // mailbox reported twice is added only once per tree.
                        string strMailboxKey = objMailbox.m_objMailboxID.GetUniqueID();
                        p_NodeInfoObj.NodeText = objMailbox.m_strMailboxName;
                        foreach (TreeView objTree in m_dictTrees.Values)
                        {
                            TreeNode objFileNode = FindFileNode(objTree, p_NodeInfoObj.FilePath);
                            // In a tree that does not yet hold the file, the mailbox is not added.
                            if (objFileNode != null && objFileNode.Nodes.Find(strMailboxKey, true).Length == 0)
                            {
                                AddNode(objFileNode.Nodes, strMailboxKey, p_NodeInfoObj, Common.Strings.IconKeys.FileIcon_16);
                            }
                        }
                        break;
                    case Common.NodeType.Folder:
                        Folder objFolder = (Folder)p_NodeInfoObj.FolderObject;
                        // ViewManager.GetUniqueFolderID also builds the keys that
                        // SetFolderItemCount and GetFolderFromTreeView look up, so the three stay
                        // in step.
                        string strFolderKey = ViewManager.GetUniqueFolderID(objFolder.m_objFolderID);
                        p_NodeInfoObj.NodeText = objFolder.m_strFolderName;
                        // A folder goes into two trees: the Folder List and the tree of its kind.
                        // A mail folder, or any type GetTreeOfFolder does not list, goes to Mails.
                        foreach (TreeView objTree in new TreeView[] { sysTreeView_FolderList, m_dictTrees[GetTreeOfFolder(objFolder.m_FolderType)] })
                        {
                            TreeNode objFileNode = FindFileNode(objTree, p_NodeInfoObj.FilePath);
                            if (objFileNode != null && objFileNode.Nodes.Find(strFolderKey, true).Length == 0)
                            {
                                // The parent folder must already be in that tree to be used;
                                // otherwise the folder hangs under its mailbox, or under the file.
                                // The icon is chosen by the folder's name first, then by its kind.
                                AddNode(FindParentNode(objFileNode, objFolder).Nodes, strFolderKey, p_NodeInfoObj, GetIconKey(objFolder));
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(CLASS_NAME, "AddFolderToTreeView", ex);
            }
        }

        /// <summary>
        /// Shows the number of items of a folder after its name, in every tree that holds it.
        /// </summary>
        internal void SetFolderItemCount(FolderID p_FolderIDObj, string p_strFilePath, uint p_uiItemCnt)
        {
            try
            {
                // The key is built exactly as in AddFolderToTreeView, so the lookup finds the
                // nodes that method made.
                string strFolderKey = ViewManager.GetUniqueFolderID(p_FolderIDObj);
                foreach (TreeView objTree in m_dictTrees.Values)
                {
                    TreeNode objFileNode = FindFileNode(objTree, p_strFilePath);
                    if (objFileNode == null)
                    {
                        continue;
                    }
                    // Finds the folder at any depth under the file node, in each tree that holds
                    // it (at most the Folder List and its kind's tree).
                    foreach (TreeNode objNode in objFileNode.Nodes.Find(strFolderKey, true))
                    {
                        Common.NodeInfo objNodeInfo = objNode.Tag as Common.NodeInfo;
                        // The base name comes from NodeInfo.NodeText, not from the current Text,
                        // so counts do not pile up. For example, "Inbox (12)" updated to 15
                        // becomes "Inbox (15)", and updated to 0 becomes "Inbox".
                        string strName = (objNodeInfo != null) ? objNodeInfo.NodeText : objNode.Text;
                        objNode.Text = (p_uiItemCnt > 0) ? strName + " (" + p_uiItemCnt + ")" : strName;
                    }
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(CLASS_NAME, "SetFolderItemCount", ex);
            }
        }

        internal void SetScanProgress(int p_iPercent)
        {
            try
            {
                m_objPresenter.SetScanProgress(p_iPercent);
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(CLASS_NAME, "SetScanProgress", ex);
            }
        }

        /// <summary>
        /// Gives the Folder of a folder id of the file named, from the Folder List.
        /// </summary>
        internal object GetFolderFromTreeView(FolderID p_FolderIDObj, string p_strFilePath)
        {
            string strFolderPath;
            // Callers of this overload need only the folder, so the path is discarded.
            return GetFolderFromFolderListTreeView(ViewManager.GetUniqueFolderID(p_FolderIDObj), p_strFilePath, out strFolderPath);
        }

        /// <summary>
        /// Gives the Folder whose key (reader_mailbox_folder) is given, in the file named, from the
        /// Folder List, and its path in the tree: the names from the file down to the folder, each
        /// after a backslash. Null and an empty path when there is no such folder.
        /// </summary>
        internal object GetFolderFromFolderListTreeView(string p_strFolderKey, string p_strFilePath, out string p_strFolderPath)
        {
            // Set first, so the path is empty whenever the method returns null.
            p_strFolderPath = string.Empty;
            try
            {
                // On another thread, Invoke runs the same lookup on the window's thread and blocks
                // until it returns. An out parameter cannot be used inside the lambda, so a local
                // receives the path and is copied out afterwards.
                if (this.InvokeRequired)
                {
                    string strFolderPath = string.Empty;
                    object objResult = this.Invoke(new Func<object>(() => GetFolderFromFolderListTreeView(p_strFolderKey, p_strFilePath, out strFolderPath)));
                    p_strFolderPath = strFolderPath;
                    return objResult;
                }
                TreeNode objFileNode = FindFileNode(sysTreeView_FolderList, p_strFilePath);
                if (objFileNode != null)
                {
                    // Searches the whole subtree of the file and uses the first match.
                    TreeNode[] arrNodes = objFileNode.Nodes.Find(p_strFolderKey, true);
                    if (arrNodes.Length > 0)
                    {
                        p_strFolderPath = GetNodePath(arrNodes[0]);
                        return ((Common.NodeInfo)arrNodes[0].Tag).FolderObject;
                    }
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(CLASS_NAME, "GetFolderFromFolderListTreeView", ex);
            }
            return null;
        }

        internal void UpdateItmCntInExpPrg(string p_strItemCnt)
        {
            try
            {
                m_objPresenter.UpdateItemCntInExpPrg(p_strItemCnt);
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(CLASS_NAME, "UpdateItmCntInExpPrg", ex);
            }
        }

        internal void UpdateFolderNmInExpPrg(string p_strFolderName)
        {
            try
            {
                m_objPresenter.UpdateFolderNmInExpPrg(p_strFolderName);
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(CLASS_NAME, "UpdateFolderNmInExpPrg", ex);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Without a full licence the program runs as the demo version.
        /// </summary>
        private void ReadLicenseStatus()
        {
            try
            {
                // Any status other than FullVersion, such as trial or expired, sets the demo flag.
                Common.IsDemoVersion = SysLicenseUtil.GetLicenseStatus() != LicenseStatus.FullVersion;
            }
            catch (Exception ex)
            {
                // When the status cannot be read, the program falls back to the demo version.
                Common.IsDemoVersion = true;
                m_objLogFile.LogError(CLASS_NAME, "ReadLicenseStatus", ex);
            }
        }

        private void SetPaneText(Common.TreeName p_enmPane, string p_strText)
        {
            // The button always gets the text, and the header label gets it only for the pane in
            // front. Callers pass fixed names that are in the table.
            m_dictPaneButtons[p_enmPane].Text = p_strText;
            if (p_enmPane == m_enmCurrentPane)
            {
                label_NavigationHeader.Text = p_strText;
            }
        }

        private bool IsPaneOnNavigationBar(Common.TreeName p_enmPane)
        {
            // Contains checks only the direct children of the panel.
            return panel_NavigationButtons.Controls.Contains(m_dictPaneButtons[p_enmPane]);
        }

        /// <summary>
        /// Brings a pane's tree to the front, shows the list and preview of its kind and lists the
        /// folder chosen in it.
        /// </summary>
        private void ShowPane(Common.TreeName p_enmPane)
        {
            // Updated first, because SetPaneText, InitializeAllViews and GetSelectedFilePath read
            // it afterwards.
            m_enmCurrentPane = p_enmPane;
            foreach (KeyValuePair<Common.TreeName, TreeView> objPane in m_dictTrees)
            {
                // Exactly one tree is visible after this loop: the tree of the chosen pane.
                objPane.Value.Visible = (objPane.Key == p_enmPane);
                // The button of the chosen pane is highlighted, and the others get the default
                // control colour.
                m_dictPaneButtons[objPane.Key].BackColor = (objPane.Key == p_enmPane) ? Color.FromArgb(255, 226, 150) : SystemColors.Control;
            }
            // The header repeats the button's text, so a label already set by the presenter
            // carries over.
            label_NavigationHeader.Text = m_dictPaneButtons[p_enmPane].Text;
            string[] arrViews = GetViewsOfPane(p_enmPane);
            // The Folder List pane returns null here, which keeps the views already shown.
            if (arrViews != null)
            {
                ViewManager.DisplayView(arrViews, true);
            }
            // Relists the folder that is selected in the newly shown tree. With nothing selected,
            // ShowFolder does nothing.
            ShowFolder(m_dictTrees[p_enmPane].SelectedNode);
        }

        private void ShowFolder(TreeNode p_objNode)
        {
            Common.NodeInfo objNodeInfo = (p_objNode != null) ? p_objNode.Tag as Common.NodeInfo : null;
            // Files, mailboxes, untagged nodes and any call before the presenter exists are
            // ignored.
            if (objNodeInfo == null || objNodeInfo.Nodetype != Common.NodeType.Folder || m_objPresenter == null)
            {
                return;
            }
            Folder objFolder = (Folder)objNodeInfo.FolderObject;
            string[] arrViews = GetViewsOfFolder(objFolder.m_FolderType);
            // The views follow the folder's kind, so a contacts folder chosen in the Folder List
            // still shows the contact list and preview.
            ViewManager.DisplayView(arrViews, true);
            // The node's tick is stored for the list view before the items are requested, so the
            // rows it receives start with that tick.
            m_objPresenter.StoreCkBoxValue(arrViews[0], p_objNode.Checked);
            m_objPresenter.GetFolderItems(objFolder);
        }

        private void SetReadingPane(Orientation p_enmOrientation)
        {
            try
            {
                // The orientation is set first, because SplitterDistance is measured along the
                // axis the orientation picks.
                nonFlickerSplitContainer.Orientation = p_enmOrientation;
                // The list gets two fifths of the height (horizontal) or of the width (vertical).
                // Multiplying before dividing keeps more precision in integers: a height of 499
                // gives 998 / 5 = 199, whereas 499 / 5 * 2 would give 198.
                nonFlickerSplitContainer.SplitterDistance = (p_enmOrientation == Orientation.Horizontal ? nonFlickerSplitContainer.Height : nonFlickerSplitContainer.Width) * 2 / 5;
                // The two menu ticks mirror each other, so exactly one reading-pane choice is
                // checked.
                horizontalToolStripMenuItem.Checked = (p_enmOrientation == Orientation.Horizontal);
                verticalToolStripMenuItem.Checked = (p_enmOrientation == Orientation.Vertical);
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(CLASS_NAME, "SetReadingPane", ex);
            }
        }

        /// <summary>
        /// The list and preview views of a pane; the Folder List has none of its own.
        /// </summary>
        private static string[] GetViewsOfPane(Common.TreeName p_enmPane)
        {
            // The Folder List has no case here, so it falls through to null. GetViewsOfPane's
            // callers skip DisplayView on null.
            switch (p_enmPane)
            {
                case Common.TreeName.sysTreeView_Mails:
                    return GetViewsOfFolder(FolderType.EMAIL_FOLDER);
                case Common.TreeName.sysTreeView_Calendar:
                    return GetViewsOfFolder(FolderType.APPOINTMENT_FOLDER);
                case Common.TreeName.sysTreeView_Contacts:
                    return GetViewsOfFolder(FolderType.CONTACT_FOLDER);
                case Common.TreeName.sysTreeView_Tasks:
                    return GetViewsOfFolder(FolderType.TASK_FOLDER);
                case Common.TreeName.sysTreeView_Notes:
                    return GetViewsOfFolder(FolderType.NOTES_FOLDER);
                case Common.TreeName.sysTreeView_Journal:
                    return GetViewsOfFolder(FolderType.JOURNAL_FOLDER);
            }
            return null;
        }

        private static string[] GetViewsOfFolder(FolderType p_enmFolderType)
        {
            switch (p_enmFolderType)
            {
                case FolderType.APPOINTMENT_FOLDER:
                    return new string[] { Common.ViewsList.CalendarsViewUserControl, Common.ViewsList.CalendarViewUserControl };
                case FolderType.CONTACT_FOLDER:
                    return new string[] { Common.ViewsList.ContactsViewUserControl, Common.ViewsList.ContactViewUserControl };
                case FolderType.TASK_FOLDER:
                    return new string[] { Common.ViewsList.TasksViewUserControl, Common.ViewsList.TaskViewUserControl };
                case FolderType.NOTES_FOLDER:
                    return new string[] { Common.ViewsList.NotesViewUserControl, Common.ViewsList.NoteViewUserControl };
                case FolderType.JOURNAL_FOLDER:
                    return new string[] { Common.ViewsList.JournalsViewUserControl, Common.ViewsList.JournalViewUserControl };
                default:
                    // EMAIL_FOLDER and any type not listed above get the mail list and mail
                    // preview.
                    return new string[] { Common.ViewsList.MailsViewUserControl, Common.ViewsList.MailViewUserControl };
            }
        }

        private static Common.TreeName GetTreeOfFolder(FolderType p_enmFolderType)
        {
            // The same mapping as GetViewsOfFolder, giving the tree of each folder kind. Unlisted
            // types go to Mails.
            switch (p_enmFolderType)
            {
                case FolderType.APPOINTMENT_FOLDER:
                    return Common.TreeName.sysTreeView_Calendar;
                case FolderType.CONTACT_FOLDER:
                    return Common.TreeName.sysTreeView_Contacts;
                case FolderType.TASK_FOLDER:
                    return Common.TreeName.sysTreeView_Tasks;
                case FolderType.NOTES_FOLDER:
                    return Common.TreeName.sysTreeView_Notes;
                case FolderType.JOURNAL_FOLDER:
                    return Common.TreeName.sysTreeView_Journal;
                default:
                    return Common.TreeName.sysTreeView_Mails;
            }
        }

        /// <summary>
        /// The icon of the well-known mail folders by their name, else that of the folder's kind.
        /// </summary>
        private static string GetIconKey(Folder p_objFolder)
        {
            // The name is lower-cased with the invariant culture and compared whole, so "Inbox"
            // and "INBOX" match but "Inbox 2" does not.
            switch (Convert.ToString(p_objFolder.m_strFolderName).ToLowerInvariant())
            {
                case "inbox":
                    return Common.Strings.IconKeys.Inbox;
                case "outbox":
                    return Common.Strings.IconKeys.Outbox;
                case "sent items":
                    return Common.Strings.IconKeys.SentItems;
                case "drafts":
                    return Common.Strings.IconKeys.Drafts;
                case "junk e-mail":
                case "junk email":
                    return Common.Strings.IconKeys.JunkEmail;
                case "deleted items":
                    return Common.Strings.IconKeys.DeletedItems;
                case "search root":
                    return Common.Strings.IconKeys.SearchRoot;
                case "rss feeds":
                    return Common.Strings.IconKeys.RssFeeds;
            }
            // Reached when no well-known name matched. The icon then follows the folder's kind.
            switch (p_objFolder.m_FolderType)
            {
                case FolderType.APPOINTMENT_FOLDER:
                    return Common.Strings.IconKeys.Calendar;
                case FolderType.CONTACT_FOLDER:
                    return Common.Strings.IconKeys.Contacts;
                case FolderType.TASK_FOLDER:
                    return Common.Strings.IconKeys.Tasks;
                case FolderType.NOTES_FOLDER:
                    return Common.Strings.IconKeys.Notes;
                case FolderType.JOURNAL_FOLDER:
                    return Common.Strings.IconKeys.Journal;
            }
            // Mail folders with other names, and any kind not listed, get the plain folder icon.
            return Common.Strings.IconKeys.FolderIcon;
        }

        private static TreeNode AddNode(TreeNodeCollection p_objNodes, string p_strKey, Common.NodeInfo p_NodeInfoObj, string p_strIconKey)
        {
            // The key becomes the node's Name, which FindFileNode and Nodes.Find match. The same
            // icon is used for the selected and unselected states.
            TreeNode objNode = p_objNodes.Add(p_strKey, Convert.ToString(p_NodeInfoObj.NodeText), p_strIconKey, p_strIconKey);
            objNode.Tag = p_NodeInfoObj;
            return objNode;
        }

        private static TreeNode FindFileNode(TreeView p_objTree, string p_strFilePath)
        {
            // A null or empty path matches no node.
            if (string.IsNullOrEmpty(p_strFilePath))
            {
                return null;
            }
            // Only the top level is scanned, since file nodes are always roots. The == comparison
            // is ordinal and case-sensitive, so paths that differ only in case count as different
            // files.
            foreach (TreeNode objNode in p_objTree.Nodes)
            {
                if (objNode.Name == p_strFilePath)
                {
                    return objNode;
                }
            }
            return null;
        }

        /// <summary>
        /// The node of the folder's parent (its key made like the folder's own, or the parent id
        /// as it is), else the node of the folder's mailbox, else the file node.
        /// </summary>
        private static TreeNode FindParentNode(TreeNode p_objFileNode, Folder p_objFolder)
        {
            // Built the same way as the mailbox key in AddFolderToTreeView, so the mailbox node
            // can be found as the fallback.
            string strMailboxKey = p_objFolder.m_objFolderID.m_objMailboxId.GetUniqueID();
            if (!string.IsNullOrEmpty(p_objFolder.m_parentFolderID))
            {
                // Two keys are tried in order. With mailbox key M and parent id P, "M_P" is
                // searched first, then "P".
                foreach (string strParentKey in new string[] { strMailboxKey + "_" + p_objFolder.m_parentFolderID, p_objFolder.m_parentFolderID })
                {
                    // Searches the whole subtree of the file and takes the first node found.
                    TreeNode[] arrParents = p_objFileNode.Nodes.Find(strParentKey, true);
                    if (arrParents.Length > 0)
                    {
                        return arrParents[0];
                    }
                }
            }
            TreeNode[] arrMailboxes = p_objFileNode.Nodes.Find(strMailboxKey, true);
            // With no parent node and no mailbox node, the folder goes directly under the file.
            return (arrMailboxes.Length > 0) ? arrMailboxes[0] : p_objFileNode;
        }

        /// <summary>
        /// The names of the node and of the nodes above it up to the file, without the item
        /// counts, e.g. \mail.pst\Personal Folders\Top of Personal Folders\Inbox.
        /// </summary>
        private static string GetNodePath(TreeNode p_objNode)
        {
            string strPath = string.Empty;
            // Walks up from the node to the file node, which has no parent, prepending each name
            // so that the file comes first.
            for (TreeNode objNode = p_objNode; objNode != null; objNode = objNode.Parent)
            {
                Common.NodeInfo objNodeInfo = objNode.Tag as Common.NodeInfo;
                strPath = @"\" + ((objNodeInfo != null) ? objNodeInfo.NodeText : objNode.Text) + strPath;
            }
            return strPath;
        }

        /// <summary>
        /// The file of the node chosen in the pane in front; with nothing chosen, the only file
        /// open, if there is one.
        /// </summary>
        private string GetSelectedFilePath()
        {
            // Only the tree of the pane in front is consulted.
            TreeNode objNode = m_dictTrees[m_enmCurrentPane].SelectedNode;
            Common.NodeInfo objNodeInfo = (objNode != null) ? objNode.Tag as Common.NodeInfo : null;
            if (objNodeInfo != null)
            {
                // Any tagged node gives its file: the file itself, a mailbox or a folder.
                return objNodeInfo.FilePath;
            }
            // Only an exact count of one picks a file when nothing is chosen. With two or more
            // files open, the result is null.
            if (sysTreeView_FolderList.Nodes.Count == 1)
            {
                // The root node's Name is the full path, as set by AddNode in AddFolderToTreeView.
                return sysTreeView_FolderList.Nodes[0].Name;
            }
            return null;
        }

        private static bool IsAnyNodeChecked(TreeNodeCollection p_objNodes)
        {
            foreach (TreeNode objNode in p_objNodes)
            {
                // Depth-first search that returns at the first ticked node, at any level.
                if (objNode.Checked || IsAnyNodeChecked(objNode.Nodes))
                {
                    return true;
                }
            }
            return false;
        }

        private void CheckNodeAndChildren(TreeNode p_objNode, bool p_blnChecked)
        {
            // The tick is set only when it differs, so nodes that already match raise no
            // AfterCheck event.
            if (p_objNode.Checked != p_blnChecked)
            {
                // A tick set from code arrives in sysTreeView_AfterCheck with Action Unknown, so
                // it does not tick list rows again.
                p_objNode.Checked = p_blnChecked;
            }
            Common.NodeInfo objNodeInfo = p_objNode.Tag as Common.NodeInfo;
            if (objNodeInfo != null && objNodeInfo.Nodetype == Common.NodeType.Folder)
            {
                // The presenter is told about every folder in the subtree, including those whose
                // tick did not change. File and mailbox nodes are not reported.
                m_objPresenter.SelectMailFolder(objNodeInfo, p_blnChecked);
            }
            // Recursion goes as deep as the tree, one call per node.
            foreach (TreeNode objChild in p_objNode.Nodes)
            {
                CheckNodeAndChildren(objChild, p_blnChecked);
            }
        }

        /// <summary>
        /// Draws the small pictures of the trees, one for each key of Common.Strings.IconKeys: a
        /// page for a file and a folder in the colour of its kind for the others.
        /// </summary>
        private void BuildTreeImages()
        {
            try
            {
                // Both file keys get the same 16 by 16 page drawing.
                imageList_Tree.Images.Add(Common.Strings.IconKeys.FileIcon_24, DrawPage());
                imageList_Tree.Images.Add(Common.Strings.IconKeys.FileIcon_16, DrawPage());
                // Each DrawFolder call draws a new bitmap; only the colour differs between keys.
                imageList_Tree.Images.Add(Common.Strings.IconKeys.FolderIcon, DrawFolder(Color.FromArgb(240, 200, 80)));
                imageList_Tree.Images.Add(Common.Strings.IconKeys.Inbox, DrawFolder(Color.FromArgb(70, 130, 210)));
                imageList_Tree.Images.Add(Common.Strings.IconKeys.Outbox, DrawFolder(Color.FromArgb(60, 170, 170)));
                imageList_Tree.Images.Add(Common.Strings.IconKeys.SentItems, DrawFolder(Color.FromArgb(90, 170, 80)));
                imageList_Tree.Images.Add(Common.Strings.IconKeys.Drafts, DrawFolder(Color.FromArgb(150, 150, 150)));
                imageList_Tree.Images.Add(Common.Strings.IconKeys.JunkEmail, DrawFolder(Color.FromArgb(230, 140, 40)));
                imageList_Tree.Images.Add(Common.Strings.IconKeys.DeletedItems, DrawFolder(Color.FromArgb(200, 70, 60)));
                imageList_Tree.Images.Add(Common.Strings.IconKeys.Contacts, DrawFolder(Color.FromArgb(140, 90, 180)));
                imageList_Tree.Images.Add(Common.Strings.IconKeys.Journal, DrawFolder(Color.FromArgb(150, 100, 60)));
                imageList_Tree.Images.Add(Common.Strings.IconKeys.Notes, DrawFolder(Color.FromArgb(250, 230, 120)));
                imageList_Tree.Images.Add(Common.Strings.IconKeys.Tasks, DrawFolder(Color.FromArgb(60, 150, 90)));
                imageList_Tree.Images.Add(Common.Strings.IconKeys.Calendar, DrawFolder(Color.FromArgb(50, 100, 180)));
                imageList_Tree.Images.Add(Common.Strings.IconKeys.SearchRoot, DrawFolder(Color.FromArgb(120, 120, 160)));
                imageList_Tree.Images.Add(Common.Strings.IconKeys.RssFeeds, DrawFolder(Color.FromArgb(240, 120, 30)));
                // The navigation buttons reuse keys of the same image list, one per pane. The
                // Folder List button uses the plain folder key.
                button_NavigationMail.ImageKey = Common.Strings.IconKeys.Inbox;
                button_NavigationCalendar.ImageKey = Common.Strings.IconKeys.Calendar;
                button_NavigationContacts.ImageKey = Common.Strings.IconKeys.Contacts;
                button_NavigationTasks.ImageKey = Common.Strings.IconKeys.Tasks;
                button_NavigationNotes.ImageKey = Common.Strings.IconKeys.Notes;
                button_NavigationJournal.ImageKey = Common.Strings.IconKeys.Journal;
                button_NavigationFolderList.ImageKey = Common.Strings.IconKeys.FolderIcon;
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(CLASS_NAME, "BuildTreeImages", ex);
            }
        }

        private static Bitmap DrawFolder(Color p_objColor)
        {
            // A new Bitmap has an alpha channel and starts fully transparent, so only the drawn
            // shapes show.
            Bitmap objBitmap = new Bitmap(16, 16);
            using (Graphics objGraphics = Graphics.FromImage(objBitmap))
            using (SolidBrush objBrush = new SolidBrush(p_objColor))
            using (Pen objPen = new Pen(ControlPaint.Dark(p_objColor)))
            {
                objGraphics.SmoothingMode = SmoothingMode.AntiAlias;
                // A small rectangle is filled above and a larger one below; the two overlap by one
                // row.
                objGraphics.FillRectangle(objBrush, 1, 3, 6, 3);
                objGraphics.FillRectangle(objBrush, 1, 5, 14, 9);
                objGraphics.DrawRectangle(objPen, 1, 5, 13, 8);
            }
            return objBitmap;
        }

        private static Bitmap DrawPage()
        {
            Bitmap objBitmap = new Bitmap(16, 16);
            using (Graphics objGraphics = Graphics.FromImage(objBitmap))
            {
                // The five points cut off the top-right corner diagonally, from (10, 1) to (13,
                // 4).
                Point[] arrPage = new Point[] { new Point(3, 1), new Point(10, 1), new Point(13, 4), new Point(13, 14), new Point(3, 14) };
                objGraphics.FillPolygon(Brushes.White, arrPage);
                objGraphics.DrawPolygon(Pens.SteelBlue, arrPage);
                // Two horizontal lines are drawn across the page.
                objGraphics.DrawLine(Pens.SteelBlue, 5, 7, 11, 7);
                objGraphics.DrawLine(Pens.SteelBlue, 5, 10, 11, 10);
            }
            return objBitmap;
        }

        #endregion
    }
}

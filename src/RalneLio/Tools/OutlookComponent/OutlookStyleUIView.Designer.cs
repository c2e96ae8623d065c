namespace RalneLio.Tools.OutlookComponent
{
    partial class OutlookStyleUIView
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
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutlookStyleUIView));
            this.menuStrip_Main = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrpMnuItem_Close = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator_File = new System.Windows.Forms.ToolStripSeparator();
            this.activateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator_Exit = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpContentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutUsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip_Main = new System.Windows.Forms.ToolStrip();
            this.toolStripBtn_AddFile = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtn_Export = new System.Windows.Forms.ToolStripButton();
            this.toolStrpBtn_Close = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator_Tools = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripBtn_Activate = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtn_Exit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator_View = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.horizontalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.verticalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer_Main = new System.Windows.Forms.SplitContainer();
            this.panel_NavigationTrees = new System.Windows.Forms.Panel();
            this.sysTreeView_Mails = new System.Windows.Forms.TreeView();
            this.sysTreeView_Calendar = new System.Windows.Forms.TreeView();
            this.sysTreeView_Contacts = new System.Windows.Forms.TreeView();
            this.sysTreeView_Tasks = new System.Windows.Forms.TreeView();
            this.sysTreeView_Notes = new System.Windows.Forms.TreeView();
            this.sysTreeView_Journal = new System.Windows.Forms.TreeView();
            this.sysTreeView_FolderList = new System.Windows.Forms.TreeView();
            this.panel_NavigationButtons = new System.Windows.Forms.Panel();
            this.button_NavigationMail = new System.Windows.Forms.Button();
            this.button_NavigationCalendar = new System.Windows.Forms.Button();
            this.button_NavigationContacts = new System.Windows.Forms.Button();
            this.button_NavigationTasks = new System.Windows.Forms.Button();
            this.button_NavigationNotes = new System.Windows.Forms.Button();
            this.button_NavigationJournal = new System.Windows.Forms.Button();
            this.button_NavigationFolderList = new System.Windows.Forms.Button();
            this.label_NavigationHeader = new System.Windows.Forms.Label();
            this.nonFlickerSplitContainer = new GalneVan.Tools.NonFlickerSplitContainer();
            this.imageList_Tree = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuStrip_Item = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.exportItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip_Main.SuspendLayout();
            this.toolStrip_Main.SuspendLayout();
            this.splitContainer_Main.Panel1.SuspendLayout();
            this.splitContainer_Main.Panel2.SuspendLayout();
            this.splitContainer_Main.SuspendLayout();
            this.panel_NavigationTrees.SuspendLayout();
            this.panel_NavigationButtons.SuspendLayout();
            this.nonFlickerSplitContainer.SuspendLayout();
            this.contextMenuStrip_Item.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip_Main
            // 
            this.menuStrip_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip_Main.Location = new System.Drawing.Point(0, 0);
            this.menuStrip_Main.Name = "menuStrip_Main";
            this.menuStrip_Main.Size = new System.Drawing.Size(1000, 24);
            this.menuStrip_Main.TabIndex = 0;
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addFileToolStripMenuItem,
            this.exportToolStripMenuItem,
            this.toolStrpMnuItem_Close,
            this.toolStripSeparator_File,
            this.activateToolStripMenuItem,
            this.toolStripSeparator_Exit,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "";
            // 
            // addFileToolStripMenuItem
            // 
            this.addFileToolStripMenuItem.Name = "addFileToolStripMenuItem";
            this.addFileToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.addFileToolStripMenuItem.Text = "";
            this.addFileToolStripMenuItem.Click += new System.EventHandler(this.addFileToolStripMenuItem_Click);
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.Enabled = false;
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.exportToolStripMenuItem.Text = "";
            this.exportToolStripMenuItem.Click += new System.EventHandler(this.exportToolStripMenuItem_Click);
            // 
            // toolStrpMnuItem_Close
            // 
            this.toolStrpMnuItem_Close.Name = "toolStrpMnuItem_Close";
            this.toolStrpMnuItem_Close.Size = new System.Drawing.Size(160, 22);
            this.toolStrpMnuItem_Close.Text = "";
            this.toolStrpMnuItem_Close.Click += new System.EventHandler(this.toolStrpMnuItem_Close_Click);
            // 
            // toolStripSeparator_File
            // 
            this.toolStripSeparator_File.Name = "toolStripSeparator_File";
            this.toolStripSeparator_File.Size = new System.Drawing.Size(157, 6);
            // 
            // activateToolStripMenuItem
            // 
            this.activateToolStripMenuItem.Name = "activateToolStripMenuItem";
            this.activateToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.activateToolStripMenuItem.Text = "";
            this.activateToolStripMenuItem.Click += new System.EventHandler(this.activateToolStripMenuItem_Click);
            // 
            // toolStripSeparator_Exit
            // 
            this.toolStripSeparator_Exit.Name = "toolStripSeparator_Exit";
            this.toolStripSeparator_Exit.Size = new System.Drawing.Size(157, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.exitToolStripMenuItem.Text = "";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpContentsToolStripMenuItem,
            this.aboutUsToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "";
            // 
            // helpContentsToolStripMenuItem
            // 
            this.helpContentsToolStripMenuItem.Name = "helpContentsToolStripMenuItem";
            this.helpContentsToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.helpContentsToolStripMenuItem.Text = "";
            this.helpContentsToolStripMenuItem.Click += new System.EventHandler(this.helpContentsToolStripMenuItem_Click);
            // 
            // aboutUsToolStripMenuItem
            // 
            this.aboutUsToolStripMenuItem.Name = "aboutUsToolStripMenuItem";
            this.aboutUsToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.aboutUsToolStripMenuItem.Text = "";
            this.aboutUsToolStripMenuItem.Click += new System.EventHandler(this.aboutUsToolStripMenuItem_Click);
            // 
            // toolStrip_Main
            // 
            this.toolStrip_Main.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripBtn_AddFile,
            this.toolStripBtn_Export,
            this.toolStrpBtn_Close,
            this.toolStripSeparator_Tools,
            this.toolStripBtn_Activate,
            this.toolStripBtn_Exit,
            this.toolStripSeparator_View,
            this.toolStripDropDownButton});
            this.toolStrip_Main.Location = new System.Drawing.Point(0, 24);
            this.toolStrip_Main.Name = "toolStrip_Main";
            this.toolStrip_Main.Size = new System.Drawing.Size(1000, 25);
            this.toolStrip_Main.TabIndex = 1;
            // 
            // toolStripBtn_AddFile
            // 
            this.toolStripBtn_AddFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripBtn_AddFile.Name = "toolStripBtn_AddFile";
            this.toolStripBtn_AddFile.Size = new System.Drawing.Size(60, 22);
            this.toolStripBtn_AddFile.Text = "";
            this.toolStripBtn_AddFile.Click += new System.EventHandler(this.addFileToolStripMenuItem_Click);
            // 
            // toolStripBtn_Export
            // 
            this.toolStripBtn_Export.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripBtn_Export.Enabled = false;
            this.toolStripBtn_Export.Name = "toolStripBtn_Export";
            this.toolStripBtn_Export.Size = new System.Drawing.Size(60, 22);
            this.toolStripBtn_Export.Text = "";
            this.toolStripBtn_Export.Click += new System.EventHandler(this.exportToolStripMenuItem_Click);
            // 
            // toolStrpBtn_Close
            // 
            this.toolStrpBtn_Close.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStrpBtn_Close.Name = "toolStrpBtn_Close";
            this.toolStrpBtn_Close.Size = new System.Drawing.Size(60, 22);
            this.toolStrpBtn_Close.Text = "";
            this.toolStrpBtn_Close.Click += new System.EventHandler(this.toolStrpMnuItem_Close_Click);
            // 
            // toolStripSeparator_Tools
            // 
            this.toolStripSeparator_Tools.Name = "toolStripSeparator_Tools";
            this.toolStripSeparator_Tools.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripBtn_Activate
            // 
            this.toolStripBtn_Activate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripBtn_Activate.Name = "toolStripBtn_Activate";
            this.toolStripBtn_Activate.Size = new System.Drawing.Size(60, 22);
            this.toolStripBtn_Activate.Text = "";
            this.toolStripBtn_Activate.Click += new System.EventHandler(this.activateToolStripMenuItem_Click);
            // 
            // toolStripBtn_Exit
            // 
            this.toolStripBtn_Exit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripBtn_Exit.Name = "toolStripBtn_Exit";
            this.toolStripBtn_Exit.Size = new System.Drawing.Size(60, 22);
            this.toolStripBtn_Exit.Text = "";
            this.toolStripBtn_Exit.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // toolStripSeparator_View
            // 
            this.toolStripSeparator_View.Name = "toolStripSeparator_View";
            this.toolStripSeparator_View.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripDropDownButton
            // 
            this.toolStripDropDownButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.horizontalToolStripMenuItem,
            this.verticalToolStripMenuItem});
            this.toolStripDropDownButton.Name = "toolStripDropDownButton";
            this.toolStripDropDownButton.Size = new System.Drawing.Size(85, 22);
            this.toolStripDropDownButton.Text = "";
            // 
            // horizontalToolStripMenuItem
            // 
            this.horizontalToolStripMenuItem.Checked = true;
            this.horizontalToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.horizontalToolStripMenuItem.Name = "horizontalToolStripMenuItem";
            this.horizontalToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.horizontalToolStripMenuItem.Text = "";
            this.horizontalToolStripMenuItem.Click += new System.EventHandler(this.horizontalToolStripMenuItem_Click);
            // 
            // verticalToolStripMenuItem
            // 
            this.verticalToolStripMenuItem.Name = "verticalToolStripMenuItem";
            this.verticalToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.verticalToolStripMenuItem.Text = "";
            this.verticalToolStripMenuItem.Click += new System.EventHandler(this.verticalToolStripMenuItem_Click);
            // 
            // splitContainer_Main
            // 
            this.splitContainer_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_Main.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer_Main.Location = new System.Drawing.Point(0, 49);
            this.splitContainer_Main.Name = "splitContainer_Main";
            // 
            // splitContainer_Main.Panel1
            // 
            this.splitContainer_Main.Panel1.Controls.Add(this.panel_NavigationTrees);
            this.splitContainer_Main.Panel1.Controls.Add(this.panel_NavigationButtons);
            this.splitContainer_Main.Panel1.Controls.Add(this.label_NavigationHeader);
            // 
            // splitContainer_Main.Panel2
            // 
            this.splitContainer_Main.Panel2.Controls.Add(this.nonFlickerSplitContainer);
            this.splitContainer_Main.Size = new System.Drawing.Size(1000, 631);
            this.splitContainer_Main.SplitterDistance = 230;
            this.splitContainer_Main.TabIndex = 2;
            // 
            // panel_NavigationTrees
            // 
            this.panel_NavigationTrees.Controls.Add(this.sysTreeView_Mails);
            this.panel_NavigationTrees.Controls.Add(this.sysTreeView_Calendar);
            this.panel_NavigationTrees.Controls.Add(this.sysTreeView_Contacts);
            this.panel_NavigationTrees.Controls.Add(this.sysTreeView_Tasks);
            this.panel_NavigationTrees.Controls.Add(this.sysTreeView_Notes);
            this.panel_NavigationTrees.Controls.Add(this.sysTreeView_Journal);
            this.panel_NavigationTrees.Controls.Add(this.sysTreeView_FolderList);
            this.panel_NavigationTrees.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_NavigationTrees.Location = new System.Drawing.Point(0, 24);
            this.panel_NavigationTrees.Name = "panel_NavigationTrees";
            this.panel_NavigationTrees.Size = new System.Drawing.Size(230, 411);
            this.panel_NavigationTrees.TabIndex = 1;
            // 
            // sysTreeView_Mails
            // 
            this.sysTreeView_Mails.CheckBoxes = true;
            this.sysTreeView_Mails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysTreeView_Mails.HideSelection = false;
            this.sysTreeView_Mails.ImageList = this.imageList_Tree;
            this.sysTreeView_Mails.Location = new System.Drawing.Point(0, 0);
            this.sysTreeView_Mails.Name = "sysTreeView_Mails";
            this.sysTreeView_Mails.Size = new System.Drawing.Size(230, 411);
            this.sysTreeView_Mails.TabIndex = 0;
            this.sysTreeView_Mails.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.sysTreeView_AfterSelect);
            this.sysTreeView_Mails.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.sysTreeView_AfterCheck);
            // 
            // sysTreeView_Calendar
            // 
            this.sysTreeView_Calendar.CheckBoxes = true;
            this.sysTreeView_Calendar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysTreeView_Calendar.HideSelection = false;
            this.sysTreeView_Calendar.ImageList = this.imageList_Tree;
            this.sysTreeView_Calendar.Location = new System.Drawing.Point(0, 0);
            this.sysTreeView_Calendar.Name = "sysTreeView_Calendar";
            this.sysTreeView_Calendar.Size = new System.Drawing.Size(230, 411);
            this.sysTreeView_Calendar.TabIndex = 1;
            this.sysTreeView_Calendar.Visible = false;
            this.sysTreeView_Calendar.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.sysTreeView_AfterSelect);
            this.sysTreeView_Calendar.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.sysTreeView_AfterCheck);
            // 
            // sysTreeView_Contacts
            // 
            this.sysTreeView_Contacts.CheckBoxes = true;
            this.sysTreeView_Contacts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysTreeView_Contacts.HideSelection = false;
            this.sysTreeView_Contacts.ImageList = this.imageList_Tree;
            this.sysTreeView_Contacts.Location = new System.Drawing.Point(0, 0);
            this.sysTreeView_Contacts.Name = "sysTreeView_Contacts";
            this.sysTreeView_Contacts.Size = new System.Drawing.Size(230, 411);
            this.sysTreeView_Contacts.TabIndex = 2;
            this.sysTreeView_Contacts.Visible = false;
            this.sysTreeView_Contacts.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.sysTreeView_AfterSelect);
            this.sysTreeView_Contacts.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.sysTreeView_AfterCheck);
            // 
            // sysTreeView_Tasks
            // 
            this.sysTreeView_Tasks.CheckBoxes = true;
            this.sysTreeView_Tasks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysTreeView_Tasks.HideSelection = false;
            this.sysTreeView_Tasks.ImageList = this.imageList_Tree;
            this.sysTreeView_Tasks.Location = new System.Drawing.Point(0, 0);
            this.sysTreeView_Tasks.Name = "sysTreeView_Tasks";
            this.sysTreeView_Tasks.Size = new System.Drawing.Size(230, 411);
            this.sysTreeView_Tasks.TabIndex = 3;
            this.sysTreeView_Tasks.Visible = false;
            this.sysTreeView_Tasks.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.sysTreeView_AfterSelect);
            this.sysTreeView_Tasks.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.sysTreeView_AfterCheck);
            // 
            // sysTreeView_Notes
            // 
            this.sysTreeView_Notes.CheckBoxes = true;
            this.sysTreeView_Notes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysTreeView_Notes.HideSelection = false;
            this.sysTreeView_Notes.ImageList = this.imageList_Tree;
            this.sysTreeView_Notes.Location = new System.Drawing.Point(0, 0);
            this.sysTreeView_Notes.Name = "sysTreeView_Notes";
            this.sysTreeView_Notes.Size = new System.Drawing.Size(230, 411);
            this.sysTreeView_Notes.TabIndex = 4;
            this.sysTreeView_Notes.Visible = false;
            this.sysTreeView_Notes.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.sysTreeView_AfterSelect);
            this.sysTreeView_Notes.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.sysTreeView_AfterCheck);
            // 
            // sysTreeView_Journal
            // 
            this.sysTreeView_Journal.CheckBoxes = true;
            this.sysTreeView_Journal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysTreeView_Journal.HideSelection = false;
            this.sysTreeView_Journal.ImageList = this.imageList_Tree;
            this.sysTreeView_Journal.Location = new System.Drawing.Point(0, 0);
            this.sysTreeView_Journal.Name = "sysTreeView_Journal";
            this.sysTreeView_Journal.Size = new System.Drawing.Size(230, 411);
            this.sysTreeView_Journal.TabIndex = 5;
            this.sysTreeView_Journal.Visible = false;
            this.sysTreeView_Journal.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.sysTreeView_AfterSelect);
            this.sysTreeView_Journal.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.sysTreeView_AfterCheck);
            // 
            // sysTreeView_FolderList
            // 
            this.sysTreeView_FolderList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysTreeView_FolderList.HideSelection = false;
            this.sysTreeView_FolderList.ImageList = this.imageList_Tree;
            this.sysTreeView_FolderList.Location = new System.Drawing.Point(0, 0);
            this.sysTreeView_FolderList.Name = "sysTreeView_FolderList";
            this.sysTreeView_FolderList.Size = new System.Drawing.Size(230, 411);
            this.sysTreeView_FolderList.TabIndex = 6;
            this.sysTreeView_FolderList.Visible = false;
            this.sysTreeView_FolderList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.sysTreeView_AfterSelect);
            // 
            // panel_NavigationButtons
            // 
            this.panel_NavigationButtons.Controls.Add(this.button_NavigationFolderList);
            this.panel_NavigationButtons.Controls.Add(this.button_NavigationJournal);
            this.panel_NavigationButtons.Controls.Add(this.button_NavigationNotes);
            this.panel_NavigationButtons.Controls.Add(this.button_NavigationTasks);
            this.panel_NavigationButtons.Controls.Add(this.button_NavigationContacts);
            this.panel_NavigationButtons.Controls.Add(this.button_NavigationCalendar);
            this.panel_NavigationButtons.Controls.Add(this.button_NavigationMail);
            this.panel_NavigationButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_NavigationButtons.Location = new System.Drawing.Point(0, 435);
            this.panel_NavigationButtons.Name = "panel_NavigationButtons";
            this.panel_NavigationButtons.Size = new System.Drawing.Size(230, 196);
            this.panel_NavigationButtons.TabIndex = 2;
            // 
            // button_NavigationMail
            // 
            this.button_NavigationMail.Dock = System.Windows.Forms.DockStyle.Top;
            this.button_NavigationMail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_NavigationMail.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_NavigationMail.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_NavigationMail.ImageList = this.imageList_Tree;
            this.button_NavigationMail.Location = new System.Drawing.Point(0, 0);
            this.button_NavigationMail.Name = "button_NavigationMail";
            this.button_NavigationMail.Size = new System.Drawing.Size(230, 28);
            this.button_NavigationMail.TabIndex = 0;
            this.button_NavigationMail.Text = "";
            this.button_NavigationMail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_NavigationMail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_NavigationMail.UseVisualStyleBackColor = true;
            this.button_NavigationMail.Click += new System.EventHandler(this.button_Navigation_Click);
            // 
            // button_NavigationCalendar
            // 
            this.button_NavigationCalendar.Dock = System.Windows.Forms.DockStyle.Top;
            this.button_NavigationCalendar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_NavigationCalendar.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_NavigationCalendar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_NavigationCalendar.ImageList = this.imageList_Tree;
            this.button_NavigationCalendar.Location = new System.Drawing.Point(0, 28);
            this.button_NavigationCalendar.Name = "button_NavigationCalendar";
            this.button_NavigationCalendar.Size = new System.Drawing.Size(230, 28);
            this.button_NavigationCalendar.TabIndex = 1;
            this.button_NavigationCalendar.Text = "";
            this.button_NavigationCalendar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_NavigationCalendar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_NavigationCalendar.UseVisualStyleBackColor = true;
            this.button_NavigationCalendar.Click += new System.EventHandler(this.button_Navigation_Click);
            // 
            // button_NavigationContacts
            // 
            this.button_NavigationContacts.Dock = System.Windows.Forms.DockStyle.Top;
            this.button_NavigationContacts.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_NavigationContacts.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_NavigationContacts.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_NavigationContacts.ImageList = this.imageList_Tree;
            this.button_NavigationContacts.Location = new System.Drawing.Point(0, 56);
            this.button_NavigationContacts.Name = "button_NavigationContacts";
            this.button_NavigationContacts.Size = new System.Drawing.Size(230, 28);
            this.button_NavigationContacts.TabIndex = 2;
            this.button_NavigationContacts.Text = "";
            this.button_NavigationContacts.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_NavigationContacts.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_NavigationContacts.UseVisualStyleBackColor = true;
            this.button_NavigationContacts.Click += new System.EventHandler(this.button_Navigation_Click);
            // 
            // button_NavigationTasks
            // 
            this.button_NavigationTasks.Dock = System.Windows.Forms.DockStyle.Top;
            this.button_NavigationTasks.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_NavigationTasks.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_NavigationTasks.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_NavigationTasks.ImageList = this.imageList_Tree;
            this.button_NavigationTasks.Location = new System.Drawing.Point(0, 84);
            this.button_NavigationTasks.Name = "button_NavigationTasks";
            this.button_NavigationTasks.Size = new System.Drawing.Size(230, 28);
            this.button_NavigationTasks.TabIndex = 3;
            this.button_NavigationTasks.Text = "";
            this.button_NavigationTasks.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_NavigationTasks.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_NavigationTasks.UseVisualStyleBackColor = true;
            this.button_NavigationTasks.Click += new System.EventHandler(this.button_Navigation_Click);
            // 
            // button_NavigationNotes
            // 
            this.button_NavigationNotes.Dock = System.Windows.Forms.DockStyle.Top;
            this.button_NavigationNotes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_NavigationNotes.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_NavigationNotes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_NavigationNotes.ImageList = this.imageList_Tree;
            this.button_NavigationNotes.Location = new System.Drawing.Point(0, 112);
            this.button_NavigationNotes.Name = "button_NavigationNotes";
            this.button_NavigationNotes.Size = new System.Drawing.Size(230, 28);
            this.button_NavigationNotes.TabIndex = 4;
            this.button_NavigationNotes.Text = "";
            this.button_NavigationNotes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_NavigationNotes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_NavigationNotes.UseVisualStyleBackColor = true;
            this.button_NavigationNotes.Click += new System.EventHandler(this.button_Navigation_Click);
            // 
            // button_NavigationJournal
            // 
            this.button_NavigationJournal.Dock = System.Windows.Forms.DockStyle.Top;
            this.button_NavigationJournal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_NavigationJournal.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_NavigationJournal.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_NavigationJournal.ImageList = this.imageList_Tree;
            this.button_NavigationJournal.Location = new System.Drawing.Point(0, 140);
            this.button_NavigationJournal.Name = "button_NavigationJournal";
            this.button_NavigationJournal.Size = new System.Drawing.Size(230, 28);
            this.button_NavigationJournal.TabIndex = 5;
            this.button_NavigationJournal.Text = "";
            this.button_NavigationJournal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_NavigationJournal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_NavigationJournal.UseVisualStyleBackColor = true;
            this.button_NavigationJournal.Click += new System.EventHandler(this.button_Navigation_Click);
            // 
            // button_NavigationFolderList
            // 
            this.button_NavigationFolderList.Dock = System.Windows.Forms.DockStyle.Top;
            this.button_NavigationFolderList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_NavigationFolderList.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_NavigationFolderList.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_NavigationFolderList.ImageList = this.imageList_Tree;
            this.button_NavigationFolderList.Location = new System.Drawing.Point(0, 168);
            this.button_NavigationFolderList.Name = "button_NavigationFolderList";
            this.button_NavigationFolderList.Size = new System.Drawing.Size(230, 28);
            this.button_NavigationFolderList.TabIndex = 6;
            this.button_NavigationFolderList.Text = "";
            this.button_NavigationFolderList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_NavigationFolderList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_NavigationFolderList.UseVisualStyleBackColor = true;
            this.button_NavigationFolderList.Click += new System.EventHandler(this.button_Navigation_Click);
            // 
            // label_NavigationHeader
            // 
            this.label_NavigationHeader.BackgroundImage = global::RalneLio.Tools.OutlookComponent.Properties.Resources.TitleBack;
            this.label_NavigationHeader.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.label_NavigationHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_NavigationHeader.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_NavigationHeader.ForeColor = System.Drawing.Color.White;
            this.label_NavigationHeader.Location = new System.Drawing.Point(0, 0);
            this.label_NavigationHeader.Name = "label_NavigationHeader";
            this.label_NavigationHeader.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.label_NavigationHeader.Size = new System.Drawing.Size(230, 24);
            this.label_NavigationHeader.TabIndex = 0;
            this.label_NavigationHeader.Text = "";
            this.label_NavigationHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nonFlickerSplitContainer
            // 
            this.nonFlickerSplitContainer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nonFlickerSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nonFlickerSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.nonFlickerSplitContainer.Name = "nonFlickerSplitContainer";
            this.nonFlickerSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.nonFlickerSplitContainer.Size = new System.Drawing.Size(766, 631);
            this.nonFlickerSplitContainer.SplitterDistance = 260;
            this.nonFlickerSplitContainer.TabIndex = 0;
            // 
            // imageList_Tree
            // 
            this.imageList_Tree.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList_Tree.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList_Tree.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // contextMenuStrip_Item
            // 
            this.contextMenuStrip_Item.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportItemToolStripMenuItem});
            this.contextMenuStrip_Item.Name = "contextMenuStrip_Item";
            this.contextMenuStrip_Item.Size = new System.Drawing.Size(120, 26);
            // 
            // exportItemToolStripMenuItem
            // 
            this.exportItemToolStripMenuItem.Name = "exportItemToolStripMenuItem";
            this.exportItemToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
            this.exportItemToolStripMenuItem.Text = "";
            this.exportItemToolStripMenuItem.Click += new System.EventHandler(this.exportItemToolStripMenuItem_Click);
            // 
            // OutlookStyleUIView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 680);
            this.Controls.Add(this.splitContainer_Main);
            this.Controls.Add(this.toolStrip_Main);
            this.Controls.Add(this.menuStrip_Main);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip_Main;
            this.Name = "OutlookStyleUIView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Outlook Component";
            this.Load += new System.EventHandler(this.OutlookStyleUIView_Load);
            this.menuStrip_Main.ResumeLayout(false);
            this.menuStrip_Main.PerformLayout();
            this.toolStrip_Main.ResumeLayout(false);
            this.toolStrip_Main.PerformLayout();
            this.splitContainer_Main.Panel1.ResumeLayout(false);
            this.splitContainer_Main.Panel2.ResumeLayout(false);
            this.splitContainer_Main.ResumeLayout(false);
            this.panel_NavigationTrees.ResumeLayout(false);
            this.panel_NavigationButtons.ResumeLayout(false);
            this.nonFlickerSplitContainer.ResumeLayout(false);
            this.contextMenuStrip_Item.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip_Main;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStrpMnuItem_Close;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator_File;
        private System.Windows.Forms.ToolStripMenuItem activateToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator_Exit;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpContentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutUsToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip_Main;
        private System.Windows.Forms.ToolStripButton toolStripBtn_AddFile;
        private System.Windows.Forms.ToolStripButton toolStripBtn_Export;
        private System.Windows.Forms.ToolStripButton toolStrpBtn_Close;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator_Tools;
        private System.Windows.Forms.ToolStripButton toolStripBtn_Activate;
        private System.Windows.Forms.ToolStripButton toolStripBtn_Exit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator_View;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton;
        private System.Windows.Forms.ToolStripMenuItem horizontalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem verticalToolStripMenuItem;
        private System.Windows.Forms.SplitContainer splitContainer_Main;
        private System.Windows.Forms.Label label_NavigationHeader;
        private System.Windows.Forms.Panel panel_NavigationTrees;
        private System.Windows.Forms.Panel panel_NavigationButtons;
        internal System.Windows.Forms.TreeView sysTreeView_Mails;
        internal System.Windows.Forms.TreeView sysTreeView_Calendar;
        internal System.Windows.Forms.TreeView sysTreeView_Contacts;
        internal System.Windows.Forms.TreeView sysTreeView_Tasks;
        internal System.Windows.Forms.TreeView sysTreeView_Notes;
        internal System.Windows.Forms.TreeView sysTreeView_Journal;
        internal System.Windows.Forms.TreeView sysTreeView_FolderList;
        private System.Windows.Forms.Button button_NavigationMail;
        private System.Windows.Forms.Button button_NavigationCalendar;
        private System.Windows.Forms.Button button_NavigationContacts;
        private System.Windows.Forms.Button button_NavigationTasks;
        private System.Windows.Forms.Button button_NavigationNotes;
        private System.Windows.Forms.Button button_NavigationJournal;
        private System.Windows.Forms.Button button_NavigationFolderList;
        private GalneVan.Tools.NonFlickerSplitContainer nonFlickerSplitContainer;
        private System.Windows.Forms.ImageList imageList_Tree;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_Item;
        private System.Windows.Forms.ToolStripMenuItem exportItemToolStripMenuItem;
    }
}

namespace RalneLio.Tools.OutlookComponent
{
    partial class ExportOptionView
     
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportOptionView));
            this.sysTableLayoutPanel_Main = new GalneVan.Tools.SysTableLayout.SysTableLayoutPanel();
            this.sysPanel_Title = new GalneVan.Tools.SysPanel.SysPanel();
            this.sysLabel_Title = new GalneVan.Tools.SysButton.SysLabel();
            this.sysPanel_Bottom = new GalneVan.Tools.SysPanel.SysPanel();
            this.sysButton_Cancel = new GalneVan.Tools.SysButton.SysButton();
            this.sysButton_Export = new GalneVan.Tools.SysButton.SysButton();
            this.sysPnlMainBody = new GalneVan.Tools.SysPanel.SysPanel();
            this.sysPnl_FolderTree = new GalneVan.Tools.SysPanel.SysPanel();
            this.sysGrpBox_FolderTree = new GalneVan.Tools.SysButton.SysGroupBox();
            this.sysTreeView_FolderList = new GalneVan.Tools.SysTreeView.SysTreeView();
            this.sysPanel_Body = new GalneVan.Tools.SysPanel.SysPanel();
            this.sysTblLayOutPnl_ExpOptions = new GalneVan.Tools.SysTableLayout.SysTableLayoutPanel();
            this.sysPnl_ExpAs = new GalneVan.Tools.SysPanel.SysPanel();
            this.sysgroupBox_ExportAs = new GalneVan.Tools.SysButton.SysGroupBox();
            this.sysRadioBtnPDF = new GalneVan.Tools.SysRadioButton.SysRadioButton();
            this.sysLabelPDFDecpn = new GalneVan.Tools.SysButton.SysLabel();
            this.sysRadioBtn_EML = new GalneVan.Tools.SysRadioButton.SysRadioButton();
            this.sysLabelEMLDescpn = new GalneVan.Tools.SysButton.SysLabel();
            this.sysRadioBtn_MSG = new GalneVan.Tools.SysRadioButton.SysRadioButton();
            this.sysLabel_MSGDescpn = new GalneVan.Tools.SysButton.SysLabel();
            this.sysRadioBtn_PST = new GalneVan.Tools.SysRadioButton.SysRadioButton();
            this.sysLabel_PSTDescpn = new GalneVan.Tools.SysButton.SysLabel();
            this.sysPnl_NamingConv = new GalneVan.Tools.SysPanel.SysPanel();
            this.sysGrpBox_NamConv = new GalneVan.Tools.SysButton.SysGroupBox();
            this.comboBox_NamConv = new System.Windows.Forms.ComboBox();
            this.sysPnl_Dest = new GalneVan.Tools.SysPanel.SysPanel();
            this.sysGroupBox_Dest = new GalneVan.Tools.SysButton.SysGroupBox();
            this.sysTblLayOutDest = new GalneVan.Tools.SysTableLayout.SysTableLayoutPanel();
            this.sysPnlDest = new GalneVan.Tools.SysPanel.SysPanel();
            this.sysTextBox_DestPath = new GalneVan.Tools.SysTableLayout.SysTextBox();
            this.sysPnl_Browse = new GalneVan.Tools.SysPanel.SysPanel();
            this.sysButton_Browse = new GalneVan.Tools.SysButton.SysButton();
            this.sysTableLayoutPanel_Main.SuspendLayout();
            this.sysPanel_Title.SuspendLayout();
            this.sysPanel_Bottom.SuspendLayout();
            this.sysPnlMainBody.SuspendLayout();
            this.sysPnl_FolderTree.SuspendLayout();
            this.sysGrpBox_FolderTree.SuspendLayout();
            this.sysPanel_Body.SuspendLayout();
            this.sysTblLayOutPnl_ExpOptions.SuspendLayout();
            this.sysPnl_ExpAs.SuspendLayout();
            this.sysgroupBox_ExportAs.SuspendLayout();
            this.sysPnl_NamingConv.SuspendLayout();
            this.sysGrpBox_NamConv.SuspendLayout();
            this.sysPnl_Dest.SuspendLayout();
            this.sysGroupBox_Dest.SuspendLayout();
            this.sysTblLayOutDest.SuspendLayout();
            this.sysPnlDest.SuspendLayout();
            this.sysPnl_Browse.SuspendLayout();
            this.SuspendLayout();
            // 
            // sysTableLayoutPanel_Main
            // 
            this.sysTableLayoutPanel_Main.ColumnCount = 1;
            this.sysTableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.sysTableLayoutPanel_Main.Controls.Add(this.sysPanel_Title, 0, 0);
            this.sysTableLayoutPanel_Main.Controls.Add(this.sysPanel_Bottom, 0, 2);
            this.sysTableLayoutPanel_Main.Controls.Add(this.sysPnlMainBody, 0, 1);
            this.sysTableLayoutPanel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysTableLayoutPanel_Main.Location = new System.Drawing.Point(0, 0);
            this.sysTableLayoutPanel_Main.Margin = new System.Windows.Forms.Padding(0);
            this.sysTableLayoutPanel_Main.Name = "sysTableLayoutPanel_Main";
            this.sysTableLayoutPanel_Main.RowCount = 3;
            this.sysTableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.sysTableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.sysTableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.sysTableLayoutPanel_Main.Size = new System.Drawing.Size(675, 363);
            this.sysTableLayoutPanel_Main.TabIndex = 0;
            // 
            // sysPanel_Title
            // 
            this.sysPanel_Title.BackgroundImage = global::RalneLio.Tools.OutlookComponent.Properties.Resources.TitleBack;
            this.sysPanel_Title.Controls.Add(this.sysLabel_Title);
            this.sysPanel_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPanel_Title.DoubleBuffer = false;
            this.sysPanel_Title.IsCurledEdge = false;
            this.sysPanel_Title.Location = new System.Drawing.Point(0, 0);
            this.sysPanel_Title.Margin = new System.Windows.Forms.Padding(0);
            this.sysPanel_Title.Name = "sysPanel_Title";
            this.sysPanel_Title.PanelBorderColor = GalneVan.Tools.SysPanel.SysPanel.MyEnum.Default;
            this.sysPanel_Title.Size = new System.Drawing.Size(675, 25);
            this.sysPanel_Title.TabIndex = 0;
            // 
            // sysLabel_Title
            // 
            this.sysLabel_Title.AutoSize = true;
            this.sysLabel_Title.BackColor = System.Drawing.Color.Transparent;
            this.sysLabel_Title.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysLabel_Title.ForeColor = System.Drawing.Color.White;
            this.sysLabel_Title.Location = new System.Drawing.Point(4, 5);
            this.sysLabel_Title.Name = "sysLabel_Title";
            this.sysLabel_Title.Size = new System.Drawing.Size(90, 15);
            this.sysLabel_Title.TabIndex = 0;
            this.sysLabel_Title.Text = "Export Options";
            // 
            // sysPanel_Bottom
            // 
            this.sysPanel_Bottom.BackgroundImage = global::RalneLio.Tools.OutlookComponent.Properties.Resources.back3;
            this.sysPanel_Bottom.Controls.Add(this.sysButton_Cancel);
            this.sysPanel_Bottom.Controls.Add(this.sysButton_Export);
            this.sysPanel_Bottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPanel_Bottom.DoubleBuffer = false;
            this.sysPanel_Bottom.IsCurledEdge = false;
            this.sysPanel_Bottom.Location = new System.Drawing.Point(0, 331);
            this.sysPanel_Bottom.Margin = new System.Windows.Forms.Padding(0);
            this.sysPanel_Bottom.Name = "sysPanel_Bottom";
            this.sysPanel_Bottom.PanelBorderColor = GalneVan.Tools.SysPanel.SysPanel.MyEnum.Default;
            this.sysPanel_Bottom.Size = new System.Drawing.Size(675, 32);
            this.sysPanel_Bottom.TabIndex = 1;
            // 
            // sysButton_Cancel
            // 
            this.sysButton_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sysButton_Cancel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysButton_Cancel.ForeColor = System.Drawing.Color.MidnightBlue;
            this.sysButton_Cancel.Location = new System.Drawing.Point(287, 3);
            this.sysButton_Cancel.Name = "sysButton_Cancel";
            this.sysButton_Cancel.Size = new System.Drawing.Size(75, 23);
            this.sysButton_Cancel.TabIndex = 1;
            this.sysButton_Cancel.Text = "Cancel";
            this.sysButton_Cancel.UseVisualStyleBackColor = true;
            this.sysButton_Cancel.Click += new System.EventHandler(this.sysButton_Cancel_Click);
            // 
            // sysButton_Export
            // 
            this.sysButton_Export.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sysButton_Export.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysButton_Export.ForeColor = System.Drawing.Color.MidnightBlue;
            this.sysButton_Export.Location = new System.Drawing.Point(209, 3);
            this.sysButton_Export.Name = "sysButton_Export";
            this.sysButton_Export.Size = new System.Drawing.Size(75, 23);
            this.sysButton_Export.TabIndex = 0;
            this.sysButton_Export.Text = "Export";
            this.sysButton_Export.UseVisualStyleBackColor = true;
            this.sysButton_Export.Click += new System.EventHandler(this.sysButton_Export_Click);
            // 
            // sysPnlMainBody
            // 
            this.sysPnlMainBody.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.sysPnlMainBody.Controls.Add(this.sysPnl_FolderTree);
            this.sysPnlMainBody.Controls.Add(this.sysPanel_Body);
            this.sysPnlMainBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPnlMainBody.DoubleBuffer = false;
            this.sysPnlMainBody.IsCurledEdge = false;
            this.sysPnlMainBody.Location = new System.Drawing.Point(0, 25);
            this.sysPnlMainBody.Margin = new System.Windows.Forms.Padding(0);
            this.sysPnlMainBody.Name = "sysPnlMainBody";
            this.sysPnlMainBody.PanelBorderColor = GalneVan.Tools.SysPanel.SysPanel.MyEnum.Default;
            this.sysPnlMainBody.Size = new System.Drawing.Size(675, 306);
            this.sysPnlMainBody.TabIndex = 2;
            // 
            // sysPnl_FolderTree
            // 
            this.sysPnl_FolderTree.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.sysPnl_FolderTree.Controls.Add(this.sysGrpBox_FolderTree);
            this.sysPnl_FolderTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPnl_FolderTree.DoubleBuffer = false;
            this.sysPnl_FolderTree.IsCurledEdge = false;
            this.sysPnl_FolderTree.Location = new System.Drawing.Point(368, 0);
            this.sysPnl_FolderTree.Name = "sysPnl_FolderTree";
            this.sysPnl_FolderTree.PanelBorderColor = GalneVan.Tools.SysPanel.SysPanel.MyEnum.Default;
            this.sysPnl_FolderTree.Size = new System.Drawing.Size(307, 306);
            this.sysPnl_FolderTree.TabIndex = 3;
            this.sysPnl_FolderTree.Visible = false;
            // 
            // sysGrpBox_FolderTree
            // 
            this.sysGrpBox_FolderTree.Controls.Add(this.sysTreeView_FolderList);
            this.sysGrpBox_FolderTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysGrpBox_FolderTree.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysGrpBox_FolderTree.ForeColor = System.Drawing.Color.MidnightBlue;
            this.sysGrpBox_FolderTree.Location = new System.Drawing.Point(0, 0);
            this.sysGrpBox_FolderTree.Margin = new System.Windows.Forms.Padding(0);
            this.sysGrpBox_FolderTree.Name = "sysGrpBox_FolderTree";
            this.sysGrpBox_FolderTree.Size = new System.Drawing.Size(307, 306);
            this.sysGrpBox_FolderTree.TabIndex = 0;
            this.sysGrpBox_FolderTree.TabStop = false;
            this.sysGrpBox_FolderTree.Text = "Select folder to export from";
            // 
            // sysTreeView_FolderList
            // 
            this.sysTreeView_FolderList.CheckBoxes = true;
            this.sysTreeView_FolderList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysTreeView_FolderList.Location = new System.Drawing.Point(3, 18);
            this.sysTreeView_FolderList.Margin = new System.Windows.Forms.Padding(0);
            this.sysTreeView_FolderList.Name = "sysTreeView_FolderList";
            this.sysTreeView_FolderList.Size = new System.Drawing.Size(301, 285);
            this.sysTreeView_FolderList.TabIndex = 0;
            this.sysTreeView_FolderList.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.sysTreeView_FolderList_AfterCheck);
            // 
            // sysPanel_Body
            // 
            this.sysPanel_Body.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.sysPanel_Body.Controls.Add(this.sysTblLayOutPnl_ExpOptions);
            this.sysPanel_Body.Dock = System.Windows.Forms.DockStyle.Left;
            this.sysPanel_Body.DoubleBuffer = false;
            this.sysPanel_Body.IsCurledEdge = false;
            this.sysPanel_Body.Location = new System.Drawing.Point(0, 0);
            this.sysPanel_Body.Margin = new System.Windows.Forms.Padding(0);
            this.sysPanel_Body.Name = "sysPanel_Body";
            this.sysPanel_Body.PanelBorderColor = GalneVan.Tools.SysPanel.SysPanel.MyEnum.Default;
            this.sysPanel_Body.Size = new System.Drawing.Size(368, 306);
            this.sysPanel_Body.TabIndex = 2;
            // 
            // sysTblLayOutPnl_ExpOptions
            // 
            this.sysTblLayOutPnl_ExpOptions.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.sysTblLayOutPnl_ExpOptions.ColumnCount = 1;
            this.sysTblLayOutPnl_ExpOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.sysTblLayOutPnl_ExpOptions.Controls.Add(this.sysPnl_ExpAs, 0, 0);
            this.sysTblLayOutPnl_ExpOptions.Controls.Add(this.sysPnl_NamingConv, 0, 1);
            this.sysTblLayOutPnl_ExpOptions.Controls.Add(this.sysPnl_Dest, 0, 2);
            this.sysTblLayOutPnl_ExpOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysTblLayOutPnl_ExpOptions.Location = new System.Drawing.Point(0, 0);
            this.sysTblLayOutPnl_ExpOptions.Name = "sysTblLayOutPnl_ExpOptions";
            this.sysTblLayOutPnl_ExpOptions.RowCount = 3;
            this.sysTblLayOutPnl_ExpOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60.83086F));
            this.sysTblLayOutPnl_ExpOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20.47478F));
            this.sysTblLayOutPnl_ExpOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18.9911F));
            this.sysTblLayOutPnl_ExpOptions.Size = new System.Drawing.Size(368, 306);
            this.sysTblLayOutPnl_ExpOptions.TabIndex = 5;
            // 
            // sysPnl_ExpAs
            // 
            this.sysPnl_ExpAs.Controls.Add(this.sysgroupBox_ExportAs);
            this.sysPnl_ExpAs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPnl_ExpAs.DoubleBuffer = false;
            this.sysPnl_ExpAs.IsCurledEdge = false;
            this.sysPnl_ExpAs.Location = new System.Drawing.Point(1, 1);
            this.sysPnl_ExpAs.Margin = new System.Windows.Forms.Padding(0);
            this.sysPnl_ExpAs.Name = "sysPnl_ExpAs";
            this.sysPnl_ExpAs.PanelBorderColor = GalneVan.Tools.SysPanel.SysPanel.MyEnum.Default;
            this.sysPnl_ExpAs.Size = new System.Drawing.Size(366, 183);
            this.sysPnl_ExpAs.TabIndex = 0;
            // 
            // sysgroupBox_ExportAs
            // 
            this.sysgroupBox_ExportAs.Controls.Add(this.sysRadioBtnPDF);
            this.sysgroupBox_ExportAs.Controls.Add(this.sysLabelPDFDecpn);
            this.sysgroupBox_ExportAs.Controls.Add(this.sysRadioBtn_EML);
            this.sysgroupBox_ExportAs.Controls.Add(this.sysLabelEMLDescpn);
            this.sysgroupBox_ExportAs.Controls.Add(this.sysRadioBtn_MSG);
            this.sysgroupBox_ExportAs.Controls.Add(this.sysLabel_MSGDescpn);
            this.sysgroupBox_ExportAs.Controls.Add(this.sysRadioBtn_PST);
            this.sysgroupBox_ExportAs.Controls.Add(this.sysLabel_PSTDescpn);
            this.sysgroupBox_ExportAs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysgroupBox_ExportAs.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysgroupBox_ExportAs.ForeColor = System.Drawing.Color.MidnightBlue;
            this.sysgroupBox_ExportAs.Location = new System.Drawing.Point(0, 0);
            this.sysgroupBox_ExportAs.Margin = new System.Windows.Forms.Padding(10);
            this.sysgroupBox_ExportAs.Name = "sysgroupBox_ExportAs";
            this.sysgroupBox_ExportAs.Size = new System.Drawing.Size(366, 183);
            this.sysgroupBox_ExportAs.TabIndex = 0;
            this.sysgroupBox_ExportAs.TabStop = false;
            this.sysgroupBox_ExportAs.Text = "Export As";
            // 
            // sysRadioBtnPDF
            // 
            this.sysRadioBtnPDF.AutoSize = true;
            this.sysRadioBtnPDF.Location = new System.Drawing.Point(3, 147);
            this.sysRadioBtnPDF.Name = "sysRadioBtnPDF";
            this.sysRadioBtnPDF.Size = new System.Drawing.Size(46, 17);
            this.sysRadioBtnPDF.TabIndex = 6;
            this.sysRadioBtnPDF.TabStop = true;
            this.sysRadioBtnPDF.Text = "PDF";
            this.sysRadioBtnPDF.UseVisualStyleBackColor = true;
            this.sysRadioBtnPDF.CheckedChanged += new System.EventHandler(this.sysRadioBtnPDF_CheckedChanged);
            // 
            // sysLabelPDFDecpn
            // 
            this.sysLabelPDFDecpn.AutoSize = true;
            this.sysLabelPDFDecpn.Font = new System.Drawing.Font("Segoe UI Light", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysLabelPDFDecpn.ForeColor = System.Drawing.Color.Blue;
            this.sysLabelPDFDecpn.Location = new System.Drawing.Point(46, 149);
            this.sysLabelPDFDecpn.Name = "sysLabelPDFDecpn";
            this.sysLabelPDFDecpn.Size = new System.Drawing.Size(107, 13);
            this.sysLabelPDFDecpn.TabIndex = 7;
            this.sysLabelPDFDecpn.Text = "(exports as (.pdf) files.)";
            // 
            // sysRadioBtn_EML
            // 
            this.sysRadioBtn_EML.AutoSize = true;
            this.sysRadioBtn_EML.Location = new System.Drawing.Point(3, 108);
            this.sysRadioBtn_EML.Name = "sysRadioBtn_EML";
            this.sysRadioBtn_EML.Size = new System.Drawing.Size(48, 17);
            this.sysRadioBtn_EML.TabIndex = 2;
            this.sysRadioBtn_EML.TabStop = true;
            this.sysRadioBtn_EML.Text = "EML";
            this.sysRadioBtn_EML.UseVisualStyleBackColor = true;
            this.sysRadioBtn_EML.CheckedChanged += new System.EventHandler(this.sysRadioBtn_EML_CheckedChanged);
            // 
            // sysLabelEMLDescpn
            // 
            this.sysLabelEMLDescpn.AutoSize = true;
            this.sysLabelEMLDescpn.Font = new System.Drawing.Font("Segoe UI Light", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysLabelEMLDescpn.ForeColor = System.Drawing.Color.Blue;
            this.sysLabelEMLDescpn.Location = new System.Drawing.Point(47, 110);
            this.sysLabelEMLDescpn.Name = "sysLabelEMLDescpn";
            this.sysLabelEMLDescpn.Size = new System.Drawing.Size(222, 13);
            this.sysLabelEMLDescpn.TabIndex = 5;
            this.sysLabelEMLDescpn.Text = "(exports as (.eml) files. Applicable only for mails)";
            // 
            // sysRadioBtn_MSG
            // 
            this.sysRadioBtn_MSG.AutoSize = true;
            this.sysRadioBtn_MSG.Location = new System.Drawing.Point(3, 68);
            this.sysRadioBtn_MSG.Name = "sysRadioBtn_MSG";
            this.sysRadioBtn_MSG.Size = new System.Drawing.Size(50, 17);
            this.sysRadioBtn_MSG.TabIndex = 1;
            this.sysRadioBtn_MSG.TabStop = true;
            this.sysRadioBtn_MSG.Text = "MSG";
            this.sysRadioBtn_MSG.UseVisualStyleBackColor = true;
            this.sysRadioBtn_MSG.CheckedChanged += new System.EventHandler(this.sysRadioBtn_MSG_CheckedChanged);
            // 
            // sysLabel_MSGDescpn
            // 
            this.sysLabel_MSGDescpn.AutoSize = true;
            this.sysLabel_MSGDescpn.Font = new System.Drawing.Font("Segoe UI Light", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysLabel_MSGDescpn.ForeColor = System.Drawing.Color.Blue;
            this.sysLabel_MSGDescpn.Location = new System.Drawing.Point(49, 70);
            this.sysLabel_MSGDescpn.Name = "sysLabel_MSGDescpn";
            this.sysLabel_MSGDescpn.Size = new System.Drawing.Size(175, 13);
            this.sysLabel_MSGDescpn.TabIndex = 4;
            this.sysLabel_MSGDescpn.Text = "(exports as Mail message (.msg) files.)";
            // 
            // sysRadioBtn_PST
            // 
            this.sysRadioBtn_PST.AutoSize = true;
            this.sysRadioBtn_PST.Checked = true;
            this.sysRadioBtn_PST.Location = new System.Drawing.Point(3, 31);
            this.sysRadioBtn_PST.Name = "sysRadioBtn_PST";
            this.sysRadioBtn_PST.Size = new System.Drawing.Size(44, 17);
            this.sysRadioBtn_PST.TabIndex = 0;
            this.sysRadioBtn_PST.TabStop = true;
            this.sysRadioBtn_PST.Text = "PST";
            this.sysRadioBtn_PST.UseVisualStyleBackColor = true;
            this.sysRadioBtn_PST.CheckedChanged += new System.EventHandler(this.sysRadioBtn_PST_CheckedChanged);
            // 
            // sysLabel_PSTDescpn
            // 
            this.sysLabel_PSTDescpn.AutoSize = true;
            this.sysLabel_PSTDescpn.Font = new System.Drawing.Font("Segoe UI Light", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysLabel_PSTDescpn.ForeColor = System.Drawing.Color.Blue;
            this.sysLabel_PSTDescpn.Location = new System.Drawing.Point(43, 33);
            this.sysLabel_PSTDescpn.Name = "sysLabel_PSTDescpn";
            this.sysLabel_PSTDescpn.Size = new System.Drawing.Size(191, 13);
            this.sysLabel_PSTDescpn.TabIndex = 3;
            this.sysLabel_PSTDescpn.Text = "(exports as Microsoft Outllook (.pst) files.)";
            // 
            // sysPnl_NamingConv
            // 
            this.sysPnl_NamingConv.Controls.Add(this.sysGrpBox_NamConv);
            this.sysPnl_NamingConv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPnl_NamingConv.DoubleBuffer = false;
            this.sysPnl_NamingConv.IsCurledEdge = false;
            this.sysPnl_NamingConv.Location = new System.Drawing.Point(1, 185);
            this.sysPnl_NamingConv.Margin = new System.Windows.Forms.Padding(0);
            this.sysPnl_NamingConv.Name = "sysPnl_NamingConv";
            this.sysPnl_NamingConv.PanelBorderColor = GalneVan.Tools.SysPanel.SysPanel.MyEnum.Default;
            this.sysPnl_NamingConv.Size = new System.Drawing.Size(366, 61);
            this.sysPnl_NamingConv.TabIndex = 1;
            // 
            // sysGrpBox_NamConv
            // 
            this.sysGrpBox_NamConv.Controls.Add(this.comboBox_NamConv);
            this.sysGrpBox_NamConv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysGrpBox_NamConv.Enabled = false;
            this.sysGrpBox_NamConv.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysGrpBox_NamConv.ForeColor = System.Drawing.Color.MidnightBlue;
            this.sysGrpBox_NamConv.Location = new System.Drawing.Point(0, 0);
            this.sysGrpBox_NamConv.Name = "sysGrpBox_NamConv";
            this.sysGrpBox_NamConv.Size = new System.Drawing.Size(366, 61);
            this.sysGrpBox_NamConv.TabIndex = 3;
            this.sysGrpBox_NamConv.TabStop = false;
            this.sysGrpBox_NamConv.Text = "Naming Convention(applicable only for mails)";
            // 
            // comboBox_NamConv
            // 
            this.comboBox_NamConv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBox_NamConv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_NamConv.Enabled = false;
            this.comboBox_NamConv.FormattingEnabled = true;
            this.comboBox_NamConv.Location = new System.Drawing.Point(3, 18);
            this.comboBox_NamConv.Name = "comboBox_NamConv";
            this.comboBox_NamConv.Size = new System.Drawing.Size(360, 21);
            this.comboBox_NamConv.TabIndex = 0;
            this.comboBox_NamConv.SelectedIndexChanged += new System.EventHandler(this.comboBox_NamConv_SelectedIndexChanged);
            // 
            // sysPnl_Dest
            // 
            this.sysPnl_Dest.Controls.Add(this.sysGroupBox_Dest);
            this.sysPnl_Dest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPnl_Dest.DoubleBuffer = false;
            this.sysPnl_Dest.IsCurledEdge = false;
            this.sysPnl_Dest.Location = new System.Drawing.Point(1, 247);
            this.sysPnl_Dest.Margin = new System.Windows.Forms.Padding(0);
            this.sysPnl_Dest.Name = "sysPnl_Dest";
            this.sysPnl_Dest.PanelBorderColor = GalneVan.Tools.SysPanel.SysPanel.MyEnum.Default;
            this.sysPnl_Dest.Size = new System.Drawing.Size(366, 58);
            this.sysPnl_Dest.TabIndex = 2;
            // 
            // sysGroupBox_Dest
            // 
            this.sysGroupBox_Dest.Controls.Add(this.sysTblLayOutDest);
            this.sysGroupBox_Dest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysGroupBox_Dest.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysGroupBox_Dest.ForeColor = System.Drawing.Color.MidnightBlue;
            this.sysGroupBox_Dest.Location = new System.Drawing.Point(0, 0);
            this.sysGroupBox_Dest.Name = "sysGroupBox_Dest";
            this.sysGroupBox_Dest.Size = new System.Drawing.Size(366, 58);
            this.sysGroupBox_Dest.TabIndex = 4;
            this.sysGroupBox_Dest.TabStop = false;
            this.sysGroupBox_Dest.Text = "Destination";
            // 
            // sysTblLayOutDest
            // 
            this.sysTblLayOutDest.ColumnCount = 2;
            this.sysTblLayOutDest.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.sysTblLayOutDest.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.sysTblLayOutDest.Controls.Add(this.sysPnlDest, 0, 0);
            this.sysTblLayOutDest.Controls.Add(this.sysPnl_Browse, 1, 0);
            this.sysTblLayOutDest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysTblLayOutDest.Location = new System.Drawing.Point(3, 18);
            this.sysTblLayOutDest.Margin = new System.Windows.Forms.Padding(0);
            this.sysTblLayOutDest.Name = "sysTblLayOutDest";
            this.sysTblLayOutDest.RowCount = 1;
            this.sysTblLayOutDest.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.sysTblLayOutDest.Size = new System.Drawing.Size(360, 37);
            this.sysTblLayOutDest.TabIndex = 3;
            // 
            // sysPnlDest
            // 
            this.sysPnlDest.Controls.Add(this.sysTextBox_DestPath);
            this.sysPnlDest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPnlDest.DoubleBuffer = false;
            this.sysPnlDest.IsCurledEdge = false;
            this.sysPnlDest.Location = new System.Drawing.Point(0, 0);
            this.sysPnlDest.Margin = new System.Windows.Forms.Padding(0);
            this.sysPnlDest.Name = "sysPnlDest";
            this.sysPnlDest.PanelBorderColor = GalneVan.Tools.SysPanel.SysPanel.MyEnum.Default;
            this.sysPnlDest.Size = new System.Drawing.Size(280, 37);
            this.sysPnlDest.TabIndex = 0;
            // 
            // sysTextBox_DestPath
            // 
            this.sysTextBox_DestPath.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysTextBox_DestPath.Location = new System.Drawing.Point(0, 0);
            this.sysTextBox_DestPath.Name = "sysTextBox_DestPath";
            this.sysTextBox_DestPath.Size = new System.Drawing.Size(280, 22);
            this.sysTextBox_DestPath.TabIndex = 1;
            // 
            // sysPnl_Browse
            // 
            this.sysPnl_Browse.Controls.Add(this.sysButton_Browse);
            this.sysPnl_Browse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPnl_Browse.DoubleBuffer = false;
            this.sysPnl_Browse.IsCurledEdge = false;
            this.sysPnl_Browse.Location = new System.Drawing.Point(280, 0);
            this.sysPnl_Browse.Margin = new System.Windows.Forms.Padding(0);
            this.sysPnl_Browse.Name = "sysPnl_Browse";
            this.sysPnl_Browse.PanelBorderColor = GalneVan.Tools.SysPanel.SysPanel.MyEnum.Default;
            this.sysPnl_Browse.Size = new System.Drawing.Size(80, 37);
            this.sysPnl_Browse.TabIndex = 1;
            // 
            // sysButton_Browse
            // 
            this.sysButton_Browse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sysButton_Browse.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysButton_Browse.Location = new System.Drawing.Point(3, 0);
            this.sysButton_Browse.Name = "sysButton_Browse";
            this.sysButton_Browse.Size = new System.Drawing.Size(75, 23);
            this.sysButton_Browse.TabIndex = 2;
            this.sysButton_Browse.Text = "Browse";
            this.sysButton_Browse.UseVisualStyleBackColor = true;
            this.sysButton_Browse.Click += new System.EventHandler(this.sysButton_Browse_Click);
            // 
            // ExportOptionView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(675, 363);
            this.ControlBox = false;
            this.Controls.Add(this.sysTableLayoutPanel_Main);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ExportOptionView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.sysTableLayoutPanel_Main.ResumeLayout(false);
            this.sysPanel_Title.ResumeLayout(false);
            this.sysPanel_Title.PerformLayout();
            this.sysPanel_Bottom.ResumeLayout(false);
            this.sysPnlMainBody.ResumeLayout(false);
            this.sysPnl_FolderTree.ResumeLayout(false);
            this.sysGrpBox_FolderTree.ResumeLayout(false);
            this.sysPanel_Body.ResumeLayout(false);
            this.sysTblLayOutPnl_ExpOptions.ResumeLayout(false);
            this.sysPnl_ExpAs.ResumeLayout(false);
            this.sysgroupBox_ExportAs.ResumeLayout(false);
            this.sysgroupBox_ExportAs.PerformLayout();
            this.sysPnl_NamingConv.ResumeLayout(false);
            this.sysGrpBox_NamConv.ResumeLayout(false);
            this.sysPnl_Dest.ResumeLayout(false);
            this.sysGroupBox_Dest.ResumeLayout(false);
            this.sysTblLayOutDest.ResumeLayout(false);
            this.sysPnlDest.ResumeLayout(false);
            this.sysPnlDest.PerformLayout();
            this.sysPnl_Browse.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private GalneVan.Tools.SysTableLayout.SysTableLayoutPanel sysTableLayoutPanel_Main;
        private GalneVan.Tools.SysPanel.SysPanel sysPanel_Title;
        private GalneVan.Tools.SysButton.SysLabel sysLabel_Title;
        private GalneVan.Tools.SysPanel.SysPanel sysPanel_Bottom;
        private GalneVan.Tools.SysButton.SysButton sysButton_Cancel;
        private GalneVan.Tools.SysButton.SysButton sysButton_Export;
        private GalneVan.Tools.SysPanel.SysPanel sysPanel_Body;
        private GalneVan.Tools.SysButton.SysGroupBox sysgroupBox_ExportAs;
        private GalneVan.Tools.SysButton.SysButton sysButton_Browse;
        private GalneVan.Tools.SysTableLayout.SysTextBox sysTextBox_DestPath;
        private GalneVan.Tools.SysRadioButton.SysRadioButton sysRadioBtn_EML;
        private GalneVan.Tools.SysRadioButton.SysRadioButton sysRadioBtn_MSG;
        private GalneVan.Tools.SysRadioButton.SysRadioButton sysRadioBtn_PST;
        private GalneVan.Tools.SysButton.SysLabel sysLabel_PSTDescpn;
        private GalneVan.Tools.SysButton.SysLabel sysLabel_MSGDescpn;
        private GalneVan.Tools.SysButton.SysLabel sysLabelEMLDescpn;
        private GalneVan.Tools.SysButton.SysGroupBox sysGrpBox_NamConv;
        private System.Windows.Forms.ComboBox comboBox_NamConv;
        private GalneVan.Tools.SysButton.SysGroupBox sysGroupBox_Dest;
        private GalneVan.Tools.SysButton.SysLabel sysLabelPDFDecpn;
        private GalneVan.Tools.SysRadioButton.SysRadioButton sysRadioBtnPDF;
        private GalneVan.Tools.SysPanel.SysPanel sysPnlMainBody;
        private GalneVan.Tools.SysPanel.SysPanel sysPnl_FolderTree;
        private GalneVan.Tools.SysButton.SysGroupBox sysGrpBox_FolderTree;
        private GalneVan.Tools.SysTreeView.SysTreeView sysTreeView_FolderList;
        private GalneVan.Tools.SysTableLayout.SysTableLayoutPanel sysTblLayOutPnl_ExpOptions;
        private GalneVan.Tools.SysPanel.SysPanel sysPnl_ExpAs;
        private GalneVan.Tools.SysPanel.SysPanel sysPnl_NamingConv;
        private GalneVan.Tools.SysPanel.SysPanel sysPnl_Dest;
        private GalneVan.Tools.SysTableLayout.SysTableLayoutPanel sysTblLayOutDest;
        private GalneVan.Tools.SysPanel.SysPanel sysPnlDest;
        private GalneVan.Tools.SysPanel.SysPanel sysPnl_Browse;
    }
}

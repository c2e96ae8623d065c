using GalneVan.Tools.SysPanel;

namespace RalneLio.Tools.OutlookComponent
{
    partial class ScanProgressView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScanProgressView));
            this.sysTableLayoutPanel_Main = new GalneVan.Tools.SysTableLayout.SysTableLayoutPanel();
            this.sysPanel_Title = new GalneVan.Tools.SysPanel.SysPanel();
            this.sysLabel_Header = new GalneVan.Tools.SysButton.SysLabel();
            this.sysPanel_Body = new GalneVan.Tools.SysPanel.SysPanel();
            this.sysTableLayoutPanel_Body = new GalneVan.Tools.SysTableLayout.SysTableLayoutPanel();
            this.sysPanel_ImageContainer = new GalneVan.Tools.SysPanel.SysPanel();
            this.sysLabel_Percent = new GalneVan.Tools.SysButton.SysLabel();
            this.sysPictureBox = new GalneVan.Tools.SysPictureBox.SysPictureBox();
            this.sysTableLayoutPanel_FileInfo = new GalneVan.Tools.SysTableLayout.SysTableLayoutPanel();
            this.sysPanel_FileLabelContainer = new GalneVan.Tools.SysPanel.SysPanel();
            this.sysLabel_ProgressFile = new GalneVan.Tools.SysButton.SysLabel();
            this.sysPanel_FileSizeLabelContainer = new GalneVan.Tools.SysPanel.SysPanel();
            this.sysLabel_FileSize = new GalneVan.Tools.SysButton.SysLabel();
            this.sysPanel_CreatedOnPanelContainer = new GalneVan.Tools.SysPanel.SysPanel();
            this.sysLabel_CreatedOn = new GalneVan.Tools.SysButton.SysLabel();
            this.sysPanel_FileName = new GalneVan.Tools.SysPanel.SysPanel();
            this.sysLabel_File = new GalneVan.Tools.SysButton.SysLabel();
            this.sysPanel_Size = new GalneVan.Tools.SysPanel.SysPanel();
            this.sysLabel_Size = new GalneVan.Tools.SysButton.SysLabel();
            this.sysPanel_Created = new GalneVan.Tools.SysPanel.SysPanel();
            this.sysLabel_Created = new GalneVan.Tools.SysButton.SysLabel();
            this.sysPanel_Bottom = new GalneVan.Tools.SysPanel.SysPanel();
            this.sysButton_Stop = new GalneVan.Tools.SysButton.SysButton();
            this.sysTableLayoutPanel_Main.SuspendLayout();
            this.sysPanel_Title.SuspendLayout();
            this.sysPanel_Body.SuspendLayout();
            this.sysTableLayoutPanel_Body.SuspendLayout();
            this.sysPanel_ImageContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sysPictureBox)).BeginInit();
            this.sysTableLayoutPanel_FileInfo.SuspendLayout();
            this.sysPanel_FileLabelContainer.SuspendLayout();
            this.sysPanel_FileSizeLabelContainer.SuspendLayout();
            this.sysPanel_CreatedOnPanelContainer.SuspendLayout();
            this.sysPanel_FileName.SuspendLayout();
            this.sysPanel_Size.SuspendLayout();
            this.sysPanel_Created.SuspendLayout();
            this.sysPanel_Bottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // sysTableLayoutPanel_Main
            // 
            this.sysTableLayoutPanel_Main.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.sysTableLayoutPanel_Main.ColumnCount = 1;
            this.sysTableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.sysTableLayoutPanel_Main.Controls.Add(this.sysPanel_Title, 0, 0);
            this.sysTableLayoutPanel_Main.Controls.Add(this.sysPanel_Body, 0, 1);
            this.sysTableLayoutPanel_Main.Controls.Add(this.sysPanel_Bottom, 0, 2);
            this.sysTableLayoutPanel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysTableLayoutPanel_Main.Location = new System.Drawing.Point(0, 0);
            this.sysTableLayoutPanel_Main.Margin = new System.Windows.Forms.Padding(0);
            this.sysTableLayoutPanel_Main.Name = "sysTableLayoutPanel_Main";
            this.sysTableLayoutPanel_Main.RowCount = 3;
            this.sysTableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.sysTableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.sysTableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.sysTableLayoutPanel_Main.Size = new System.Drawing.Size(500, 189);
            this.sysTableLayoutPanel_Main.TabIndex = 0;
            // 
            // sysPanel_Title
            // 
            this.sysPanel_Title.BackgroundImage = global::RalneLio.Tools.OutlookComponent.Properties.Resources.TitleBack;
            this.sysPanel_Title.Controls.Add(this.sysLabel_Header);
            this.sysPanel_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPanel_Title.DoubleBuffer = false;
            this.sysPanel_Title.IsCurledEdge = false;
            this.sysPanel_Title.Location = new System.Drawing.Point(1, 1);
            this.sysPanel_Title.Margin = new System.Windows.Forms.Padding(0);
            this.sysPanel_Title.Name = "sysPanel_Title";
            this.sysPanel_Title.PanelBorderColor = SysPanel.MyEnum.Default;
            this.sysPanel_Title.Size = new System.Drawing.Size(498, 21);
            this.sysPanel_Title.TabIndex = 0;
            // 
            // sysLabel_Header
            // 
            this.sysLabel_Header.AutoSize = true;
            this.sysLabel_Header.BackColor = System.Drawing.Color.Transparent;
            this.sysLabel_Header.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysLabel_Header.ForeColor = System.Drawing.Color.White;
            this.sysLabel_Header.Location = new System.Drawing.Point(3, 3);
            this.sysLabel_Header.Name = "sysLabel_Header";
            this.sysLabel_Header.Size = new System.Drawing.Size(57, 15);
            this.sysLabel_Header.TabIndex = 0;
            this.sysLabel_Header.Text = "Scanning";
            // 
            // sysPanel_Body
            // 
            this.sysPanel_Body.Controls.Add(this.sysTableLayoutPanel_Body);
            this.sysPanel_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPanel_Body.DoubleBuffer = false;
            this.sysPanel_Body.IsCurledEdge = false;
            this.sysPanel_Body.Location = new System.Drawing.Point(1, 23);
            this.sysPanel_Body.Margin = new System.Windows.Forms.Padding(0);
            this.sysPanel_Body.Name = "sysPanel_Body";
            this.sysPanel_Body.PanelBorderColor = SysPanel.MyEnum.Default;
            this.sysPanel_Body.Size = new System.Drawing.Size(498, 131);
            this.sysPanel_Body.TabIndex = 1;
            // 
            // sysTableLayoutPanel_Body
            // 
            this.sysTableLayoutPanel_Body.ColumnCount = 2;
            this.sysTableLayoutPanel_Body.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.27617F));
            this.sysTableLayoutPanel_Body.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75.72383F));
            this.sysTableLayoutPanel_Body.Controls.Add(this.sysPanel_ImageContainer, 0, 0);
            this.sysTableLayoutPanel_Body.Controls.Add(this.sysTableLayoutPanel_FileInfo, 1, 0);
            this.sysTableLayoutPanel_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysTableLayoutPanel_Body.Location = new System.Drawing.Point(0, 0);
            this.sysTableLayoutPanel_Body.Margin = new System.Windows.Forms.Padding(0);
            this.sysTableLayoutPanel_Body.Name = "sysTableLayoutPanel_Body";
            this.sysTableLayoutPanel_Body.RowCount = 1;
            this.sysTableLayoutPanel_Body.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sysTableLayoutPanel_Body.Size = new System.Drawing.Size(498, 131);
            this.sysTableLayoutPanel_Body.TabIndex = 2;
            // 
            // sysPanel_ImageContainer
            // 
            this.sysPanel_ImageContainer.Controls.Add(this.sysLabel_Percent);
            this.sysPanel_ImageContainer.Controls.Add(this.sysPictureBox);
            this.sysPanel_ImageContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPanel_ImageContainer.DoubleBuffer = false;
            this.sysPanel_ImageContainer.IsCurledEdge = false;
            this.sysPanel_ImageContainer.Location = new System.Drawing.Point(0, 0);
            this.sysPanel_ImageContainer.Margin = new System.Windows.Forms.Padding(0);
            this.sysPanel_ImageContainer.Name = "sysPanel_ImageContainer";
            this.sysPanel_ImageContainer.PanelBorderColor = SysPanel.MyEnum.Default;
            this.sysPanel_ImageContainer.Size = new System.Drawing.Size(120, 131);
            this.sysPanel_ImageContainer.TabIndex = 0;
            // 
            // sysLabel_Percent
            // 
            this.sysLabel_Percent.AutoSize = true;
            this.sysLabel_Percent.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysLabel_Percent.Location = new System.Drawing.Point(47, 58);
            this.sysLabel_Percent.Name = "sysLabel_Percent";
            this.sysLabel_Percent.Size = new System.Drawing.Size(26, 17);
            this.sysLabel_Percent.TabIndex = 1;
            this.sysLabel_Percent.Text = "0%";
            // 
            // sysPictureBox
            // 
            this.sysPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.sysPictureBox.Image = global::RalneLio.Tools.OutlookComponent.Properties.Resources._350__1_;
            this.sysPictureBox.Location = new System.Drawing.Point(6, 14);
            this.sysPictureBox.Margin = new System.Windows.Forms.Padding(0);
            this.sysPictureBox.Name = "sysPictureBox";
            this.sysPictureBox.Size = new System.Drawing.Size(102, 102);
            this.sysPictureBox.TabIndex = 0;
            this.sysPictureBox.TabStop = false;
            // 
            // sysTableLayoutPanel_FileInfo
            // 
            this.sysTableLayoutPanel_FileInfo.ColumnCount = 2;
            this.sysTableLayoutPanel_FileInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.21994F));
            this.sysTableLayoutPanel_FileInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 74.78006F));
            this.sysTableLayoutPanel_FileInfo.Controls.Add(this.sysPanel_FileLabelContainer, 0, 0);
            this.sysTableLayoutPanel_FileInfo.Controls.Add(this.sysPanel_FileSizeLabelContainer, 0, 1);
            this.sysTableLayoutPanel_FileInfo.Controls.Add(this.sysPanel_CreatedOnPanelContainer, 0, 2);
            this.sysTableLayoutPanel_FileInfo.Controls.Add(this.sysPanel_FileName, 1, 0);
            this.sysTableLayoutPanel_FileInfo.Controls.Add(this.sysPanel_Size, 1, 1);
            this.sysTableLayoutPanel_FileInfo.Controls.Add(this.sysPanel_Created, 1, 2);
            this.sysTableLayoutPanel_FileInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysTableLayoutPanel_FileInfo.Location = new System.Drawing.Point(120, 0);
            this.sysTableLayoutPanel_FileInfo.Margin = new System.Windows.Forms.Padding(0);
            this.sysTableLayoutPanel_FileInfo.Name = "sysTableLayoutPanel_FileInfo";
            this.sysTableLayoutPanel_FileInfo.RowCount = 3;
            this.sysTableLayoutPanel_FileInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sysTableLayoutPanel_FileInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sysTableLayoutPanel_FileInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.sysTableLayoutPanel_FileInfo.Size = new System.Drawing.Size(378, 131);
            this.sysTableLayoutPanel_FileInfo.TabIndex = 1;
            // 
            // sysPanel_FileLabelContainer
            // 
            this.sysPanel_FileLabelContainer.Controls.Add(this.sysLabel_ProgressFile);
            this.sysPanel_FileLabelContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPanel_FileLabelContainer.DoubleBuffer = false;
            this.sysPanel_FileLabelContainer.IsCurledEdge = false;
            this.sysPanel_FileLabelContainer.Location = new System.Drawing.Point(0, 0);
            this.sysPanel_FileLabelContainer.Margin = new System.Windows.Forms.Padding(0);
            this.sysPanel_FileLabelContainer.Name = "sysPanel_FileLabelContainer";
            this.sysPanel_FileLabelContainer.PanelBorderColor = SysPanel.MyEnum.Default;
            this.sysPanel_FileLabelContainer.Size = new System.Drawing.Size(95, 45);
            this.sysPanel_FileLabelContainer.TabIndex = 0;
            // 
            // sysLabel_ProgressFile
            // 
            this.sysLabel_ProgressFile.AutoSize = true;
            this.sysLabel_ProgressFile.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysLabel_ProgressFile.Location = new System.Drawing.Point(12, 14);
            this.sysLabel_ProgressFile.Name = "sysLabel_ProgressFile";
            this.sysLabel_ProgressFile.Size = new System.Drawing.Size(34, 13);
            this.sysLabel_ProgressFile.TabIndex = 2;
            this.sysLabel_ProgressFile.Text = "File : ";
            // 
            // sysPanel_FileSizeLabelContainer
            // 
            this.sysPanel_FileSizeLabelContainer.Controls.Add(this.sysLabel_FileSize);
            this.sysPanel_FileSizeLabelContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPanel_FileSizeLabelContainer.DoubleBuffer = false;
            this.sysPanel_FileSizeLabelContainer.IsCurledEdge = false;
            this.sysPanel_FileSizeLabelContainer.Location = new System.Drawing.Point(0, 45);
            this.sysPanel_FileSizeLabelContainer.Margin = new System.Windows.Forms.Padding(0);
            this.sysPanel_FileSizeLabelContainer.Name = "sysPanel_FileSizeLabelContainer";
            this.sysPanel_FileSizeLabelContainer.PanelBorderColor = SysPanel.MyEnum.Default;
            this.sysPanel_FileSizeLabelContainer.Size = new System.Drawing.Size(95, 45);
            this.sysPanel_FileSizeLabelContainer.TabIndex = 1;
            // 
            // sysLabel_FileSize
            // 
            this.sysLabel_FileSize.AutoSize = true;
            this.sysLabel_FileSize.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysLabel_FileSize.Location = new System.Drawing.Point(12, 13);
            this.sysLabel_FileSize.Name = "sysLabel_FileSize";
            this.sysLabel_FileSize.Size = new System.Drawing.Size(36, 13);
            this.sysLabel_FileSize.TabIndex = 3;
            this.sysLabel_FileSize.Text = "Size : ";
            // 
            // sysPanel_CreatedOnPanelContainer
            // 
            this.sysPanel_CreatedOnPanelContainer.Controls.Add(this.sysLabel_CreatedOn);
            this.sysPanel_CreatedOnPanelContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPanel_CreatedOnPanelContainer.DoubleBuffer = false;
            this.sysPanel_CreatedOnPanelContainer.IsCurledEdge = false;
            this.sysPanel_CreatedOnPanelContainer.Location = new System.Drawing.Point(0, 90);
            this.sysPanel_CreatedOnPanelContainer.Margin = new System.Windows.Forms.Padding(0);
            this.sysPanel_CreatedOnPanelContainer.Name = "sysPanel_CreatedOnPanelContainer";
            this.sysPanel_CreatedOnPanelContainer.PanelBorderColor = SysPanel.MyEnum.Default;
            this.sysPanel_CreatedOnPanelContainer.Size = new System.Drawing.Size(95, 41);
            this.sysPanel_CreatedOnPanelContainer.TabIndex = 2;
            // 
            // sysLabel_CreatedOn
            // 
            this.sysLabel_CreatedOn.AutoSize = true;
            this.sysLabel_CreatedOn.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysLabel_CreatedOn.Location = new System.Drawing.Point(12, 15);
            this.sysLabel_CreatedOn.Name = "sysLabel_CreatedOn";
            this.sysLabel_CreatedOn.Size = new System.Drawing.Size(74, 13);
            this.sysLabel_CreatedOn.TabIndex = 4;
            this.sysLabel_CreatedOn.Text = "Created On : ";
            // 
            // sysPanel_FileName
            // 
            this.sysPanel_FileName.Controls.Add(this.sysLabel_File);
            this.sysPanel_FileName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPanel_FileName.DoubleBuffer = false;
            this.sysPanel_FileName.IsCurledEdge = false;
            this.sysPanel_FileName.Location = new System.Drawing.Point(95, 0);
            this.sysPanel_FileName.Margin = new System.Windows.Forms.Padding(0);
            this.sysPanel_FileName.Name = "sysPanel_FileName";
            this.sysPanel_FileName.PanelBorderColor = SysPanel.MyEnum.Default;
            this.sysPanel_FileName.Size = new System.Drawing.Size(283, 45);
            this.sysPanel_FileName.TabIndex = 3;
            // 
            // sysLabel_File
            // 
            this.sysLabel_File.AutoSize = true;
            this.sysLabel_File.Location = new System.Drawing.Point(3, 14);
            this.sysLabel_File.Name = "sysLabel_File";
            this.sysLabel_File.Size = new System.Drawing.Size(0, 13);
            this.sysLabel_File.TabIndex = 0;
            // 
            // sysPanel_Size
            // 
            this.sysPanel_Size.Controls.Add(this.sysLabel_Size);
            this.sysPanel_Size.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPanel_Size.DoubleBuffer = false;
            this.sysPanel_Size.IsCurledEdge = false;
            this.sysPanel_Size.Location = new System.Drawing.Point(95, 45);
            this.sysPanel_Size.Margin = new System.Windows.Forms.Padding(0);
            this.sysPanel_Size.Name = "sysPanel_Size";
            this.sysPanel_Size.PanelBorderColor = SysPanel.MyEnum.Default;
            this.sysPanel_Size.Size = new System.Drawing.Size(283, 45);
            this.sysPanel_Size.TabIndex = 4;
            // 
            // sysLabel_Size
            // 
            this.sysLabel_Size.AutoSize = true;
            this.sysLabel_Size.Location = new System.Drawing.Point(3, 13);
            this.sysLabel_Size.Name = "sysLabel_Size";
            this.sysLabel_Size.Size = new System.Drawing.Size(0, 13);
            this.sysLabel_Size.TabIndex = 0;
            // 
            // sysPanel_Created
            // 
            this.sysPanel_Created.Controls.Add(this.sysLabel_Created);
            this.sysPanel_Created.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPanel_Created.DoubleBuffer = false;
            this.sysPanel_Created.IsCurledEdge = false;
            this.sysPanel_Created.Location = new System.Drawing.Point(95, 90);
            this.sysPanel_Created.Margin = new System.Windows.Forms.Padding(0);
            this.sysPanel_Created.Name = "sysPanel_Created";
            this.sysPanel_Created.PanelBorderColor = SysPanel.MyEnum.Default;
            this.sysPanel_Created.Size = new System.Drawing.Size(283, 41);
            this.sysPanel_Created.TabIndex = 5;
            // 
            // sysLabel_Created
            // 
            this.sysLabel_Created.AutoSize = true;
            this.sysLabel_Created.Location = new System.Drawing.Point(3, 15);
            this.sysLabel_Created.Name = "sysLabel_Created";
            this.sysLabel_Created.Size = new System.Drawing.Size(0, 13);
            this.sysLabel_Created.TabIndex = 0;
            // 
            // sysPanel_Bottom
            // 
            this.sysPanel_Bottom.BackgroundImage = global::RalneLio.Tools.OutlookComponent.Properties.Resources.back3;
            this.sysPanel_Bottom.Controls.Add(this.sysButton_Stop);
            this.sysPanel_Bottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPanel_Bottom.DoubleBuffer = false;
            this.sysPanel_Bottom.IsCurledEdge = false;
            this.sysPanel_Bottom.Location = new System.Drawing.Point(1, 155);
            this.sysPanel_Bottom.Margin = new System.Windows.Forms.Padding(0);
            this.sysPanel_Bottom.Name = "sysPanel_Bottom";
            this.sysPanel_Bottom.PanelBorderColor = SysPanel.MyEnum.Default;
            this.sysPanel_Bottom.Size = new System.Drawing.Size(498, 33);
            this.sysPanel_Bottom.TabIndex = 2;
            // 
            // sysButton_Stop
            // 
            this.sysButton_Stop.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.sysButton_Stop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sysButton_Stop.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysButton_Stop.ForeColor = System.Drawing.Color.MidnightBlue;
            this.sysButton_Stop.Location = new System.Drawing.Point(415, 4);
            this.sysButton_Stop.Name = "sysButton_Stop";
            this.sysButton_Stop.Size = new System.Drawing.Size(75, 23);
            this.sysButton_Stop.TabIndex = 0;
            this.sysButton_Stop.Text = "Stop";
            this.sysButton_Stop.UseVisualStyleBackColor = true;
            this.sysButton_Stop.Click += new System.EventHandler(this.sysButton_Stop_Click);
            // 
            // ScanProgressView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 189);
            this.ControlBox = false;
            this.Controls.Add(this.sysTableLayoutPanel_Main);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ScanProgressView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Scanning";
            this.sysTableLayoutPanel_Main.ResumeLayout(false);
            this.sysPanel_Title.ResumeLayout(false);
            this.sysPanel_Title.PerformLayout();
            this.sysPanel_Body.ResumeLayout(false);
            this.sysTableLayoutPanel_Body.ResumeLayout(false);
            this.sysPanel_ImageContainer.ResumeLayout(false);
            this.sysPanel_ImageContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sysPictureBox)).EndInit();
            this.sysTableLayoutPanel_FileInfo.ResumeLayout(false);
            this.sysPanel_FileLabelContainer.ResumeLayout(false);
            this.sysPanel_FileLabelContainer.PerformLayout();
            this.sysPanel_FileSizeLabelContainer.ResumeLayout(false);
            this.sysPanel_FileSizeLabelContainer.PerformLayout();
            this.sysPanel_CreatedOnPanelContainer.ResumeLayout(false);
            this.sysPanel_CreatedOnPanelContainer.PerformLayout();
            this.sysPanel_FileName.ResumeLayout(false);
            this.sysPanel_FileName.PerformLayout();
            this.sysPanel_Size.ResumeLayout(false);
            this.sysPanel_Size.PerformLayout();
            this.sysPanel_Created.ResumeLayout(false);
            this.sysPanel_Created.PerformLayout();
            this.sysPanel_Bottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private GalneVan.Tools.SysTableLayout.SysTableLayoutPanel sysTableLayoutPanel_Main;
        private GalneVan.Tools.SysPanel.SysPanel sysPanel_Title;
        private GalneVan.Tools.SysButton.SysLabel sysLabel_Header;
        private GalneVan.Tools.SysPanel.SysPanel sysPanel_Body;
        private GalneVan.Tools.SysButton.SysLabel sysLabel_ProgressFile;
        private GalneVan.Tools.SysPictureBox.SysPictureBox sysPictureBox;
        private GalneVan.Tools.SysPanel.SysPanel sysPanel_Bottom;
        private GalneVan.Tools.SysButton.SysButton sysButton_Stop;
        private GalneVan.Tools.SysButton.SysLabel sysLabel_CreatedOn;
        private GalneVan.Tools.SysButton.SysLabel sysLabel_FileSize;
        private GalneVan.Tools.SysButton.SysLabel sysLabel_Percent;
        private GalneVan.Tools.SysTableLayout.SysTableLayoutPanel sysTableLayoutPanel_Body;
        private GalneVan.Tools.SysPanel.SysPanel sysPanel_ImageContainer;
        private GalneVan.Tools.SysTableLayout.SysTableLayoutPanel sysTableLayoutPanel_FileInfo;
        private GalneVan.Tools.SysPanel.SysPanel sysPanel_FileLabelContainer;
        private GalneVan.Tools.SysPanel.SysPanel sysPanel_FileSizeLabelContainer;
        private GalneVan.Tools.SysPanel.SysPanel sysPanel_CreatedOnPanelContainer;
        private GalneVan.Tools.SysPanel.SysPanel sysPanel_FileName;
        private GalneVan.Tools.SysPanel.SysPanel sysPanel_Size;
        private GalneVan.Tools.SysPanel.SysPanel sysPanel_Created;
        private GalneVan.Tools.SysButton.SysLabel sysLabel_File;
        private GalneVan.Tools.SysButton.SysLabel sysLabel_Size;
        private GalneVan.Tools.SysButton.SysLabel sysLabel_Created;

    }
}

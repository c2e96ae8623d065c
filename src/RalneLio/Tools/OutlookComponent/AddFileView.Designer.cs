namespace RalneLio.Tools.OutlookComponent
{
    partial class AddFileView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddFileView));
            this.sysPanel_Title = new GalneVan.Tools.SysPanel.SysPanel();
            this.sysLabel_Header = new GalneVan.Tools.SysButton.SysLabel();
            this.sysPanel_Body = new GalneVan.Tools.SysPanel.SysPanel();
            this.sysGroupBox_ScanMode = new GalneVan.Tools.SysButton.SysGroupBox();
            this.sysRadioButton_Advance = new GalneVan.Tools.SysRadioButton.SysRadioButton();
            this.sysRadioButton_Quick = new GalneVan.Tools.SysRadioButton.SysRadioButton();
            this.sysButton_Browse = new GalneVan.Tools.SysButton.SysButton();
            this.sysTextBox_FilePath = new GalneVan.Tools.SysTableLayout.SysTextBox();
            this.sysLabel_SelectFile = new GalneVan.Tools.SysButton.SysLabel();
            this.sysPanel_Bottom = new GalneVan.Tools.SysPanel.SysPanel();
            this.sysButton_Cancel = new GalneVan.Tools.SysButton.SysButton();
            this.sysButton_AddFile = new GalneVan.Tools.SysButton.SysButton();
            this.sysPanel_Title.SuspendLayout();
            this.sysPanel_Body.SuspendLayout();
            this.sysGroupBox_ScanMode.SuspendLayout();
            this.sysPanel_Bottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // sysPanel_Title
            // 
            this.sysPanel_Title.BackgroundImage = global::RalneLio.Tools.OutlookComponent.Properties.Resources.TitleBack;
            this.sysPanel_Title.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.sysPanel_Title.Controls.Add(this.sysLabel_Header);
            this.sysPanel_Title.Dock = System.Windows.Forms.DockStyle.Top;
            this.sysPanel_Title.Location = new System.Drawing.Point(0, 0);
            this.sysPanel_Title.Margin = new System.Windows.Forms.Padding(0);
            this.sysPanel_Title.Name = "sysPanel_Title";
            this.sysPanel_Title.Size = new System.Drawing.Size(460, 25);
            this.sysPanel_Title.TabIndex = 0;
            // 
            // sysLabel_Header
            // 
            this.sysLabel_Header.AutoSize = true;
            this.sysLabel_Header.BackColor = System.Drawing.Color.Transparent;
            this.sysLabel_Header.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysLabel_Header.ForeColor = System.Drawing.Color.White;
            this.sysLabel_Header.Location = new System.Drawing.Point(4, 5);
            this.sysLabel_Header.Name = "sysLabel_Header";
            this.sysLabel_Header.Size = new System.Drawing.Size(55, 15);
            this.sysLabel_Header.TabIndex = 0;
            this.sysLabel_Header.Text = "Add File";
            // 
            // sysPanel_Body
            // 
            this.sysPanel_Body.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.sysPanel_Body.Controls.Add(this.sysGroupBox_ScanMode);
            this.sysPanel_Body.Controls.Add(this.sysButton_Browse);
            this.sysPanel_Body.Controls.Add(this.sysTextBox_FilePath);
            this.sysPanel_Body.Controls.Add(this.sysLabel_SelectFile);
            this.sysPanel_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPanel_Body.Location = new System.Drawing.Point(0, 25);
            this.sysPanel_Body.Margin = new System.Windows.Forms.Padding(0);
            this.sysPanel_Body.Name = "sysPanel_Body";
            this.sysPanel_Body.Size = new System.Drawing.Size(460, 155);
            this.sysPanel_Body.TabIndex = 1;
            // 
            // sysGroupBox_ScanMode
            // 
            this.sysGroupBox_ScanMode.Controls.Add(this.sysRadioButton_Advance);
            this.sysGroupBox_ScanMode.Controls.Add(this.sysRadioButton_Quick);
            this.sysGroupBox_ScanMode.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysGroupBox_ScanMode.ForeColor = System.Drawing.Color.MidnightBlue;
            this.sysGroupBox_ScanMode.Location = new System.Drawing.Point(12, 72);
            this.sysGroupBox_ScanMode.Name = "sysGroupBox_ScanMode";
            this.sysGroupBox_ScanMode.Size = new System.Drawing.Size(436, 56);
            this.sysGroupBox_ScanMode.TabIndex = 3;
            this.sysGroupBox_ScanMode.TabStop = false;
            this.sysGroupBox_ScanMode.Text = "Scan Mode";
            // 
            // sysRadioButton_Advance
            // 
            this.sysRadioButton_Advance.AutoSize = true;
            this.sysRadioButton_Advance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysRadioButton_Advance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.sysRadioButton_Advance.Location = new System.Drawing.Point(160, 24);
            this.sysRadioButton_Advance.Name = "sysRadioButton_Advance";
            this.sysRadioButton_Advance.Size = new System.Drawing.Size(73, 17);
            this.sysRadioButton_Advance.TabIndex = 1;
            this.sysRadioButton_Advance.Text = "Advanced";
            this.sysRadioButton_Advance.UseVisualStyleBackColor = true;
            // 
            // sysRadioButton_Quick
            // 
            this.sysRadioButton_Quick.AutoSize = true;
            this.sysRadioButton_Quick.Checked = true;
            this.sysRadioButton_Quick.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysRadioButton_Quick.ForeColor = System.Drawing.SystemColors.ControlText;
            this.sysRadioButton_Quick.Location = new System.Drawing.Point(16, 24);
            this.sysRadioButton_Quick.Name = "sysRadioButton_Quick";
            this.sysRadioButton_Quick.Size = new System.Drawing.Size(54, 17);
            this.sysRadioButton_Quick.TabIndex = 0;
            this.sysRadioButton_Quick.TabStop = true;
            this.sysRadioButton_Quick.Text = "Quick";
            this.sysRadioButton_Quick.UseVisualStyleBackColor = true;
            // 
            // sysButton_Browse
            // 
            this.sysButton_Browse.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysButton_Browse.ForeColor = System.Drawing.Color.MidnightBlue;
            this.sysButton_Browse.Location = new System.Drawing.Point(373, 35);
            this.sysButton_Browse.Name = "sysButton_Browse";
            this.sysButton_Browse.Size = new System.Drawing.Size(75, 23);
            this.sysButton_Browse.TabIndex = 2;
            this.sysButton_Browse.Text = "Browse";
            this.sysButton_Browse.UseVisualStyleBackColor = true;
            this.sysButton_Browse.Click += new System.EventHandler(this.sysButton_Browse_Click);
            // 
            // sysTextBox_FilePath
            // 
            this.sysTextBox_FilePath.BackColor = System.Drawing.Color.White;
            this.sysTextBox_FilePath.Location = new System.Drawing.Point(12, 36);
            this.sysTextBox_FilePath.Name = "sysTextBox_FilePath";
            this.sysTextBox_FilePath.ReadOnly = true;
            this.sysTextBox_FilePath.Size = new System.Drawing.Size(355, 22);
            this.sysTextBox_FilePath.TabIndex = 1;
            // 
            // sysLabel_SelectFile
            // 
            this.sysLabel_SelectFile.AutoSize = true;
            this.sysLabel_SelectFile.Location = new System.Drawing.Point(10, 14);
            this.sysLabel_SelectFile.Name = "sysLabel_SelectFile";
            this.sysLabel_SelectFile.Size = new System.Drawing.Size(140, 13);
            this.sysLabel_SelectFile.TabIndex = 0;
            this.sysLabel_SelectFile.Text = "Select a PST or OST file:";
            // 
            // sysPanel_Bottom
            // 
            this.sysPanel_Bottom.BackgroundImage = global::RalneLio.Tools.OutlookComponent.Properties.Resources.back3;
            this.sysPanel_Bottom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.sysPanel_Bottom.Controls.Add(this.sysButton_Cancel);
            this.sysPanel_Bottom.Controls.Add(this.sysButton_AddFile);
            this.sysPanel_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.sysPanel_Bottom.Location = new System.Drawing.Point(0, 180);
            this.sysPanel_Bottom.Margin = new System.Windows.Forms.Padding(0);
            this.sysPanel_Bottom.Name = "sysPanel_Bottom";
            this.sysPanel_Bottom.Size = new System.Drawing.Size(460, 32);
            this.sysPanel_Bottom.TabIndex = 2;
            // 
            // sysButton_Cancel
            // 
            this.sysButton_Cancel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysButton_Cancel.ForeColor = System.Drawing.Color.MidnightBlue;
            this.sysButton_Cancel.Location = new System.Drawing.Point(233, 4);
            this.sysButton_Cancel.Name = "sysButton_Cancel";
            this.sysButton_Cancel.Size = new System.Drawing.Size(75, 23);
            this.sysButton_Cancel.TabIndex = 1;
            this.sysButton_Cancel.Text = "Cancel";
            this.sysButton_Cancel.UseVisualStyleBackColor = true;
            this.sysButton_Cancel.Click += new System.EventHandler(this.sysButton_Cancel_Click);
            // 
            // sysButton_AddFile
            // 
            this.sysButton_AddFile.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysButton_AddFile.ForeColor = System.Drawing.Color.MidnightBlue;
            this.sysButton_AddFile.Location = new System.Drawing.Point(152, 4);
            this.sysButton_AddFile.Name = "sysButton_AddFile";
            this.sysButton_AddFile.Size = new System.Drawing.Size(75, 23);
            this.sysButton_AddFile.TabIndex = 0;
            this.sysButton_AddFile.Text = "Add";
            this.sysButton_AddFile.UseVisualStyleBackColor = true;
            this.sysButton_AddFile.Click += new System.EventHandler(this.sysButton_AddFile_Click);
            // 
            // AddFileView
            // 
            this.AcceptButton = this.sysButton_AddFile;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.sysButton_Cancel;
            this.ClientSize = new System.Drawing.Size(460, 212);
            this.ControlBox = false;
            this.Controls.Add(this.sysPanel_Body);
            this.Controls.Add(this.sysPanel_Bottom);
            this.Controls.Add(this.sysPanel_Title);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AddFileView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add File";
            this.sysPanel_Title.ResumeLayout(false);
            this.sysPanel_Title.PerformLayout();
            this.sysPanel_Body.ResumeLayout(false);
            this.sysPanel_Body.PerformLayout();
            this.sysGroupBox_ScanMode.ResumeLayout(false);
            this.sysGroupBox_ScanMode.PerformLayout();
            this.sysPanel_Bottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private GalneVan.Tools.SysPanel.SysPanel sysPanel_Title;
        private GalneVan.Tools.SysButton.SysLabel sysLabel_Header;
        private GalneVan.Tools.SysPanel.SysPanel sysPanel_Body;
        private GalneVan.Tools.SysButton.SysLabel sysLabel_SelectFile;
        private GalneVan.Tools.SysTableLayout.SysTextBox sysTextBox_FilePath;
        private GalneVan.Tools.SysButton.SysButton sysButton_Browse;
        private GalneVan.Tools.SysButton.SysGroupBox sysGroupBox_ScanMode;
        private GalneVan.Tools.SysRadioButton.SysRadioButton sysRadioButton_Quick;
        private GalneVan.Tools.SysRadioButton.SysRadioButton sysRadioButton_Advance;
        private GalneVan.Tools.SysPanel.SysPanel sysPanel_Bottom;
        private GalneVan.Tools.SysButton.SysButton sysButton_AddFile;
        private GalneVan.Tools.SysButton.SysButton sysButton_Cancel;
    }
}

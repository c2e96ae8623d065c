namespace GalneVan.Widgets.BriroNex.Journals
{
    partial class SysJournalControl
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SysJournalControl));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pblSwitchBtn = new System.Windows.Forms.Panel();
            this.lblJournalName = new System.Windows.Forms.Label();
            this.pbxContact = new System.Windows.Forms.PictureBox();
            this.tblMain = new System.Windows.Forms.TableLayoutPanel();
            this.pnlLoadView = new System.Windows.Forms.Panel();
            this.journalImageList = new System.Windows.Forms.ImageList(this.components);
            this.splitContainer2 = new GalneVan.Tools.NonFlickerSplitContainer();
            this.dataGridView_MailItems = new GalneVan.Tools.SysDataGridView.SysDataGridView();
            this.pblSwitchBtn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxContact)).BeginInit();
            this.tblMain.SuspendLayout();
            this.pnlLoadView.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_MailItems)).BeginInit();
            this.SuspendLayout();
            // 
            // pblSwitchBtn
            // 
            this.pblSwitchBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pblSwitchBtn.BackgroundImage")));
            this.pblSwitchBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pblSwitchBtn.Controls.Add(this.lblJournalName);
            this.pblSwitchBtn.Controls.Add(this.pbxContact);
            this.pblSwitchBtn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pblSwitchBtn.Location = new System.Drawing.Point(0, 0);
            this.pblSwitchBtn.Margin = new System.Windows.Forms.Padding(0);
            this.pblSwitchBtn.Name = "pblSwitchBtn";
            this.pblSwitchBtn.Size = new System.Drawing.Size(803, 30);
            this.pblSwitchBtn.TabIndex = 0;
            // 
            // lblJournalName
            // 
            this.lblJournalName.AutoSize = true;
            this.lblJournalName.BackColor = System.Drawing.Color.Transparent;
            this.lblJournalName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblJournalName.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblJournalName.Location = new System.Drawing.Point(33, 8);
            this.lblJournalName.Name = "lblJournalName";
            this.lblJournalName.Size = new System.Drawing.Size(52, 14);
            this.lblJournalName.TabIndex = 15;
            this.lblJournalName.Text = "Journal";
            // 
            // pbxContact
            // 
            this.pbxContact.BackColor = System.Drawing.Color.Transparent;
            this.pbxContact.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbxContact.BackgroundImage")));
            this.pbxContact.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbxContact.ErrorImage = null;
            this.pbxContact.Location = new System.Drawing.Point(9, 6);
            this.pbxContact.Name = "pbxContact";
            this.pbxContact.Size = new System.Drawing.Size(18, 18);
            this.pbxContact.TabIndex = 14;
            this.pbxContact.TabStop = false;
            // 
            // tblMain
            // 
            this.tblMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.tblMain.ColumnCount = 1;
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.Controls.Add(this.pblSwitchBtn, 0, 0);
            this.tblMain.Controls.Add(this.pnlLoadView, 0, 1);
            this.tblMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblMain.Location = new System.Drawing.Point(0, 0);
            this.tblMain.Margin = new System.Windows.Forms.Padding(0);
            this.tblMain.Name = "tblMain";
            this.tblMain.RowCount = 2;
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.Size = new System.Drawing.Size(803, 547);
            this.tblMain.TabIndex = 1;
            // 
            // pnlLoadView
            // 
            this.pnlLoadView.Controls.Add(this.splitContainer2);
            this.pnlLoadView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLoadView.Location = new System.Drawing.Point(0, 30);
            this.pnlLoadView.Margin = new System.Windows.Forms.Padding(0);
            this.pnlLoadView.Name = "pnlLoadView";
            this.pnlLoadView.Size = new System.Drawing.Size(803, 517);
            this.pnlLoadView.TabIndex = 1;
            // 
            // journalImageList
            // 
            this.journalImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("journalImageList.ImageStream")));
            this.journalImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.journalImageList.Images.SetKeyName(0, "Attachment");
            this.journalImageList.Images.SetKeyName(1, "Empty");
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.splitContainer2.Panel1.Controls.Add(this.dataGridView_MailItems);
            this.splitContainer2.Panel1.Padding = new System.Windows.Forms.Padding(1, 0, 1, 1);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("splitContainer2.Panel2.BackgroundImage")));
            this.splitContainer2.Panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.splitContainer2.Size = new System.Drawing.Size(803, 517);
            this.splitContainer2.SplitterDistance = 202;
            this.splitContainer2.SplitterWidth = 1;
            this.splitContainer2.TabIndex = 1;
            // 
            // dataGridView_MailItems
            // 
            this.dataGridView_MailItems.AllowUserToAddRows = false;
            this.dataGridView_MailItems.AllowUserToDeleteRows = false;
            this.dataGridView_MailItems.AllowUserToResizeColumns = false;
            this.dataGridView_MailItems.AllowUserToResizeRows = false;
            this.dataGridView_MailItems.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_MailItems.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_MailItems.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView_MailItems.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dataGridView_MailItems.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_MailItems.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_MailItems.ColumnHeadersHeight = 20;
            this.dataGridView_MailItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView_MailItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_MailItems.EnableHeadersVisualStyles = false;
            this.dataGridView_MailItems.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(218)))), ((int)(((byte)(255)))));
            this.dataGridView_MailItems.Location = new System.Drawing.Point(1, 0);
            this.dataGridView_MailItems.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridView_MailItems.Name = "dataGridView_MailItems";
            this.dataGridView_MailItems.PagingSize = 0;
            this.dataGridView_MailItems.ReadOnly = true;
            this.dataGridView_MailItems.RowHeadersVisible = false;
            this.dataGridView_MailItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_MailItems.Size = new System.Drawing.Size(801, 201);
            this.dataGridView_MailItems.TabIndex = 1;
            this.dataGridView_MailItems.VirtualMode = true;
            this.dataGridView_MailItems.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_MailItems_CellClick);
            // 
            // SysJournalControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tblMain);
            this.Name = "SysJournalControl";
            this.Size = new System.Drawing.Size(803, 547);
            this.pblSwitchBtn.ResumeLayout(false);
            this.pblSwitchBtn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxContact)).EndInit();
            this.tblMain.ResumeLayout(false);
            this.pnlLoadView.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_MailItems)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pblSwitchBtn;
        private System.Windows.Forms.Label lblJournalName;
        private System.Windows.Forms.PictureBox pbxContact;
        private System.Windows.Forms.TableLayoutPanel tblMain;
        private System.Windows.Forms.Panel pnlLoadView;
        private GalneVan.Tools.SysDataGridView.SysDataGridView dataGridView_MailItems;
        private GalneVan.Tools.NonFlickerSplitContainer splitContainer2;
        private System.Windows.Forms.ImageList journalImageList;
    }
}

namespace SysPreviewControls.UserControls.Journal
{
    partial class DetailJournalView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Tlb_panel_Main = new System.Windows.Forms.TableLayoutPanel();
            this.TLB_Panel_Header = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayout_AttachmentsList = new System.Windows.Forms.FlowLayoutPanel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.lblHeader_Attach = new System.Windows.Forms.Label();
            this.lblHeader_Subject = new System.Windows.Forms.Label();
            this.lblHeader_Category = new System.Windows.Forms.Label();
            this.lblHeader_Entry = new System.Windows.Forms.Label();
            this.lblHeader_Company = new System.Windows.Forms.Label();
            this.lblHeader_Start = new System.Windows.Forms.Label();
            this.lblHeader_Duration = new System.Windows.Forms.Label();
            this.rchTxt_Start = new Tarro.Windows.Forms.RichTextBox();
            this.rchTxt_Type = new Tarro.Windows.Forms.RichTextBox();
            this.rchTxt_Duration = new Tarro.Windows.Forms.RichTextBox();
            this.rchTxt_Company = new Tarro.Windows.Forms.RichTextBox();
            this.rchTxt_Category = new Tarro.Windows.Forms.RichTextBox();
            this.rchTxt_Subject = new Tarro.Windows.Forms.RichTextBox();
            this.bodyPnl = new System.Windows.Forms.Panel();
            this.richTextBoxBody = new Tarro.Windows.Forms.RichTextBox();
            this.webBrowser_Body = new System.Windows.Forms.WebBrowser();
            this.Tlb_panel_Main.SuspendLayout();
            this.TLB_Panel_Header.SuspendLayout();
            this.flowLayout_AttachmentsList.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.bodyPnl.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tlb_panel_Main
            // 
            this.Tlb_panel_Main.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(218)))), ((int)(((byte)(255)))));
            this.Tlb_panel_Main.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.Tlb_panel_Main.ColumnCount = 1;
            this.Tlb_panel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Tlb_panel_Main.Controls.Add(this.TLB_Panel_Header, 0, 0);
            this.Tlb_panel_Main.Controls.Add(this.bodyPnl, 0, 1);
            this.Tlb_panel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tlb_panel_Main.Location = new System.Drawing.Point(0, 0);
            this.Tlb_panel_Main.Margin = new System.Windows.Forms.Padding(0);
            this.Tlb_panel_Main.Name = "Tlb_panel_Main";
            this.Tlb_panel_Main.RowCount = 2;
            this.Tlb_panel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 137F));
            this.Tlb_panel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Tlb_panel_Main.Size = new System.Drawing.Size(760, 300);
            this.Tlb_panel_Main.TabIndex = 0;
            // 
            // TLB_Panel_Header
            // 
            this.TLB_Panel_Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(218)))), ((int)(((byte)(255)))));
            this.TLB_Panel_Header.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.TLB_Panel_Header.ColumnCount = 4;
            this.TLB_Panel_Header.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.TLB_Panel_Header.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.TLB_Panel_Header.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.TLB_Panel_Header.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.TLB_Panel_Header.Controls.Add(this.flowLayout_AttachmentsList, 1, 4);
            this.TLB_Panel_Header.Controls.Add(this.lblHeader_Attach, 0, 4);
            this.TLB_Panel_Header.Controls.Add(this.lblHeader_Subject, 0, 0);
            this.TLB_Panel_Header.Controls.Add(this.lblHeader_Category, 0, 1);
            this.TLB_Panel_Header.Controls.Add(this.lblHeader_Entry, 0, 2);
            this.TLB_Panel_Header.Controls.Add(this.lblHeader_Company, 2, 2);
            this.TLB_Panel_Header.Controls.Add(this.lblHeader_Start, 0, 3);
            this.TLB_Panel_Header.Controls.Add(this.lblHeader_Duration, 2, 3);
            this.TLB_Panel_Header.Controls.Add(this.rchTxt_Start, 1, 3);
            this.TLB_Panel_Header.Controls.Add(this.rchTxt_Type, 1, 2);
            this.TLB_Panel_Header.Controls.Add(this.rchTxt_Duration, 3, 3);
            this.TLB_Panel_Header.Controls.Add(this.rchTxt_Company, 3, 2);
            this.TLB_Panel_Header.Controls.Add(this.rchTxt_Category, 1, 1);
            this.TLB_Panel_Header.Controls.Add(this.rchTxt_Subject, 1, 0);
            this.TLB_Panel_Header.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLB_Panel_Header.Location = new System.Drawing.Point(1, 1);
            this.TLB_Panel_Header.Margin = new System.Windows.Forms.Padding(0);
            this.TLB_Panel_Header.Name = "TLB_Panel_Header";
            this.TLB_Panel_Header.RowCount = 5;
            this.TLB_Panel_Header.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLB_Panel_Header.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.TLB_Panel_Header.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.TLB_Panel_Header.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.TLB_Panel_Header.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.TLB_Panel_Header.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TLB_Panel_Header.Size = new System.Drawing.Size(758, 137);
            this.TLB_Panel_Header.TabIndex = 10;
            // 
            // flowLayout_AttachmentsList
            // 
            this.flowLayout_AttachmentsList.AutoScroll = true;
            this.flowLayout_AttachmentsList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(218)))), ((int)(((byte)(255)))));
            this.TLB_Panel_Header.SetColumnSpan(this.flowLayout_AttachmentsList, 3);
            this.flowLayout_AttachmentsList.Controls.Add(this.toolStrip1);
            this.flowLayout_AttachmentsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayout_AttachmentsList.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayout_AttachmentsList.Location = new System.Drawing.Point(85, 102);
            this.flowLayout_AttachmentsList.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayout_AttachmentsList.Name = "flowLayout_AttachmentsList";
            this.flowLayout_AttachmentsList.Size = new System.Drawing.Size(673, 50);
            this.flowLayout_AttachmentsList.TabIndex = 11;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.GripMargin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "attachToolStrip";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0);
            this.toolStrip1.Size = new System.Drawing.Size(0, 3);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(0, 0);
            // 
            // lblHeader_Attach
            // 
            this.lblHeader_Attach.AutoSize = true;
            this.lblHeader_Attach.BackColor = System.Drawing.Color.Transparent;
            this.lblHeader_Attach.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeader_Attach.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader_Attach.Location = new System.Drawing.Point(0, 102);
            this.lblHeader_Attach.Margin = new System.Windows.Forms.Padding(0);
            this.lblHeader_Attach.Name = "lblHeader_Attach";
            this.lblHeader_Attach.Size = new System.Drawing.Size(85, 50);
            this.lblHeader_Attach.TabIndex = 21;
            this.lblHeader_Attach.Text = "Attachments:";
            // 
            // lblHeader_Subject
            // 
            this.lblHeader_Subject.AutoSize = true;
            this.lblHeader_Subject.BackColor = System.Drawing.Color.Transparent;
            this.lblHeader_Subject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeader_Subject.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader_Subject.Location = new System.Drawing.Point(0, 0);
            this.lblHeader_Subject.Margin = new System.Windows.Forms.Padding(0);
            this.lblHeader_Subject.Name = "lblHeader_Subject";
            this.lblHeader_Subject.Size = new System.Drawing.Size(85, 30);
            this.lblHeader_Subject.TabIndex = 12;
            this.lblHeader_Subject.Text = "Subject:";
            // 
            // lblHeader_Category
            // 
            this.lblHeader_Category.AutoSize = true;
            this.lblHeader_Category.BackColor = System.Drawing.Color.Transparent;
            this.lblHeader_Category.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeader_Category.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader_Category.Location = new System.Drawing.Point(0, 30);
            this.lblHeader_Category.Margin = new System.Windows.Forms.Padding(0);
            this.lblHeader_Category.Name = "lblHeader_Category";
            this.lblHeader_Category.Size = new System.Drawing.Size(85, 25);
            this.lblHeader_Category.TabIndex = 14;
            this.lblHeader_Category.Text = "Category:";
            // 
            // lblHeader_Entry
            // 
            this.lblHeader_Entry.AutoSize = true;
            this.lblHeader_Entry.BackColor = System.Drawing.Color.Transparent;
            this.lblHeader_Entry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeader_Entry.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader_Entry.Location = new System.Drawing.Point(0, 55);
            this.lblHeader_Entry.Margin = new System.Windows.Forms.Padding(0);
            this.lblHeader_Entry.Name = "lblHeader_Entry";
            this.lblHeader_Entry.Size = new System.Drawing.Size(85, 25);
            this.lblHeader_Entry.TabIndex = 15;
            this.lblHeader_Entry.Text = "Entry Type:";
            // 
            // lblHeader_Company
            // 
            this.lblHeader_Company.AutoSize = true;
            this.lblHeader_Company.BackColor = System.Drawing.Color.Transparent;
            this.lblHeader_Company.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeader_Company.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader_Company.Location = new System.Drawing.Point(440, 55);
            this.lblHeader_Company.Margin = new System.Windows.Forms.Padding(0);
            this.lblHeader_Company.Name = "lblHeader_Company";
            this.lblHeader_Company.Size = new System.Drawing.Size(80, 25);
            this.lblHeader_Company.TabIndex = 16;
            this.lblHeader_Company.Text = "Company:";
            // 
            // lblHeader_Start
            // 
            this.lblHeader_Start.AutoSize = true;
            this.lblHeader_Start.BackColor = System.Drawing.Color.Transparent;
            this.lblHeader_Start.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeader_Start.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader_Start.Location = new System.Drawing.Point(0, 80);
            this.lblHeader_Start.Margin = new System.Windows.Forms.Padding(0);
            this.lblHeader_Start.Name = "lblHeader_Start";
            this.lblHeader_Start.Size = new System.Drawing.Size(85, 22);
            this.lblHeader_Start.TabIndex = 17;
            this.lblHeader_Start.Text = "Start:";
            // 
            // lblHeader_Duration
            // 
            this.lblHeader_Duration.AutoSize = true;
            this.lblHeader_Duration.BackColor = System.Drawing.Color.Transparent;
            this.lblHeader_Duration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeader_Duration.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader_Duration.Location = new System.Drawing.Point(440, 80);
            this.lblHeader_Duration.Margin = new System.Windows.Forms.Padding(0);
            this.lblHeader_Duration.Name = "lblHeader_Duration";
            this.lblHeader_Duration.Size = new System.Drawing.Size(80, 22);
            this.lblHeader_Duration.TabIndex = 18;
            this.lblHeader_Duration.Text = "Duration:";
            // 
            // rchTxt_Start
            // 
            this.rchTxt_Start.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(218)))), ((int)(((byte)(255)))));
            this.rchTxt_Start.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rchTxt_Start.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rchTxt_Start.Location = new System.Drawing.Point(85, 80);
            this.rchTxt_Start.Margin = new System.Windows.Forms.Padding(0);
            this.rchTxt_Start.Name = "tbxStart";
            this.rchTxt_Start.ReadOnly = true;
            this.rchTxt_Start.Size = new System.Drawing.Size(355, 22);
            this.rchTxt_Start.TabIndex = 45;
            this.rchTxt_Start.Text = "";
            // 
            // rchTxt_Type
            // 
            this.rchTxt_Type.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(218)))), ((int)(((byte)(255)))));
            this.rchTxt_Type.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rchTxt_Type.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rchTxt_Type.Location = new System.Drawing.Point(85, 55);
            this.rchTxt_Type.Margin = new System.Windows.Forms.Padding(0);
            this.rchTxt_Type.Name = "tbxEntryType";
            this.rchTxt_Type.ReadOnly = true;
            this.rchTxt_Type.Size = new System.Drawing.Size(355, 25);
            this.rchTxt_Type.TabIndex = 46;
            this.rchTxt_Type.Text = "";
            // 
            // rchTxt_Duration
            // 
            this.rchTxt_Duration.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(218)))), ((int)(((byte)(255)))));
            this.rchTxt_Duration.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rchTxt_Duration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rchTxt_Duration.Location = new System.Drawing.Point(520, 80);
            this.rchTxt_Duration.Margin = new System.Windows.Forms.Padding(0);
            this.rchTxt_Duration.Name = "tbxDuration";
            this.rchTxt_Duration.ReadOnly = true;
            this.rchTxt_Duration.Size = new System.Drawing.Size(238, 22);
            this.rchTxt_Duration.TabIndex = 47;
            this.rchTxt_Duration.Text = "";
            // 
            // rchTxt_Company
            // 
            this.rchTxt_Company.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(218)))), ((int)(((byte)(255)))));
            this.rchTxt_Company.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rchTxt_Company.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rchTxt_Company.Location = new System.Drawing.Point(520, 55);
            this.rchTxt_Company.Margin = new System.Windows.Forms.Padding(0);
            this.rchTxt_Company.Name = "tbxCompany";
            this.rchTxt_Company.ReadOnly = true;
            this.rchTxt_Company.Size = new System.Drawing.Size(238, 25);
            this.rchTxt_Company.TabIndex = 48;
            this.rchTxt_Company.Text = "";
            // 
            // rchTxt_Category
            // 
            this.rchTxt_Category.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(218)))), ((int)(((byte)(255)))));
            this.rchTxt_Category.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TLB_Panel_Header.SetColumnSpan(this.rchTxt_Category, 3);
            this.rchTxt_Category.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rchTxt_Category.Location = new System.Drawing.Point(85, 30);
            this.rchTxt_Category.Margin = new System.Windows.Forms.Padding(0);
            this.rchTxt_Category.Name = "tbxCategory";
            this.rchTxt_Category.ReadOnly = true;
            this.rchTxt_Category.Size = new System.Drawing.Size(673, 25);
            this.rchTxt_Category.TabIndex = 49;
            this.rchTxt_Category.Text = "";
            // 
            // rchTxt_Subject
            // 
            this.rchTxt_Subject.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(218)))), ((int)(((byte)(255)))));
            this.rchTxt_Subject.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TLB_Panel_Header.SetColumnSpan(this.rchTxt_Subject, 3);
            this.rchTxt_Subject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rchTxt_Subject.Location = new System.Drawing.Point(85, 0);
            this.rchTxt_Subject.Margin = new System.Windows.Forms.Padding(0);
            this.rchTxt_Subject.Name = "tbxSubject";
            this.rchTxt_Subject.ReadOnly = true;
            this.rchTxt_Subject.Size = new System.Drawing.Size(673, 30);
            this.rchTxt_Subject.TabIndex = 50;
            this.rchTxt_Subject.Text = "";
            // 
            // bodyPnl
            // 
            this.bodyPnl.Controls.Add(this.richTextBoxBody);
            this.bodyPnl.Controls.Add(this.webBrowser_Body);
            this.bodyPnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bodyPnl.Location = new System.Drawing.Point(1, 139);
            this.bodyPnl.Margin = new System.Windows.Forms.Padding(0);
            this.bodyPnl.Name = "bodyPnl";
            this.bodyPnl.Size = new System.Drawing.Size(758, 160);
            this.bodyPnl.TabIndex = 11;
            // 
            // richTextBoxBody
            // 
            this.richTextBoxBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxBody.Location = new System.Drawing.Point(0, 0);
            this.richTextBoxBody.Margin = new System.Windows.Forms.Padding(0);
            this.richTextBoxBody.Name = "richTextBoxBody";
            this.richTextBoxBody.Size = new System.Drawing.Size(758, 160);
            this.richTextBoxBody.TabIndex = 0;
            this.richTextBoxBody.Text = "";
            // 
            // webBrowser_Body
            // 
            this.webBrowser_Body.CausesValidation = false;
            this.webBrowser_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser_Body.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser_Body.Location = new System.Drawing.Point(0, 0);
            this.webBrowser_Body.Margin = new System.Windows.Forms.Padding(0);
            this.webBrowser_Body.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser_Body.Name = "webBrowser_Body";
            this.webBrowser_Body.ScriptErrorsSuppressed = true;
            this.webBrowser_Body.Size = new System.Drawing.Size(758, 160);
            this.webBrowser_Body.TabIndex = 9;
            this.webBrowser_Body.WebBrowserShortcutsEnabled = false;
            // 
            // DetailJournalView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(218)))), ((int)(((byte)(255)))));
            this.Controls.Add(this.Tlb_panel_Main);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "DetailJournalView";
            this.Size = new System.Drawing.Size(760, 300);
            this.Load += new System.EventHandler(this.DetailJournalView_Load);
            this.Tlb_panel_Main.ResumeLayout(false);
            this.TLB_Panel_Header.ResumeLayout(false);
            this.TLB_Panel_Header.PerformLayout();
            this.flowLayout_AttachmentsList.ResumeLayout(false);
            this.flowLayout_AttachmentsList.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.bodyPnl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel Tlb_panel_Main;
        public System.Windows.Forms.WebBrowser webBrowser_Body;
        private System.Windows.Forms.TableLayoutPanel TLB_Panel_Header;
        private System.Windows.Forms.Label lblHeader_Subject;
        private System.Windows.Forms.Label lblHeader_Attach;
        private System.Windows.Forms.Label lblHeader_Category;
        private System.Windows.Forms.Label lblHeader_Entry;
        private System.Windows.Forms.Label lblHeader_Company;
        private System.Windows.Forms.Label lblHeader_Start;
        private System.Windows.Forms.Label lblHeader_Duration;
        private System.Windows.Forms.FlowLayoutPanel flowLayout_AttachmentsList;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private Tarro.Windows.Forms.RichTextBox rchTxt_Start;
        private Tarro.Windows.Forms.RichTextBox rchTxt_Type;
        private Tarro.Windows.Forms.RichTextBox rchTxt_Duration;
        private Tarro.Windows.Forms.RichTextBox rchTxt_Company;
        private Tarro.Windows.Forms.RichTextBox rchTxt_Category;
        private Tarro.Windows.Forms.RichTextBox rchTxt_Subject;
        private System.Windows.Forms.Panel bodyPnl;
        private Tarro.Windows.Forms.RichTextBox richTextBoxBody;

    }
}

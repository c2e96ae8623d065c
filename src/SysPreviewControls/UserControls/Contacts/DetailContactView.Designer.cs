namespace SysPreviewControls.UserControls.Contacts
{
    partial class DetailContactView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailContactView));
            this.tblMain = new System.Windows.Forms.TableLayoutPanel();
            this.pnlPictureBox = new System.Windows.Forms.Panel();
            this.tblImageNote = new System.Windows.Forms.TableLayoutPanel();
            this.PBContactImage = new System.Windows.Forms.PictureBox();
            this.pnlBusinessAddr = new System.Windows.Forms.Panel();
            this.PBMailDetails = new Tarro.Windows.Forms.RichTextBox();
            this.pnlNoteHead = new System.Windows.Forms.Panel();
            this.pnlNoteLine = new System.Windows.Forms.Panel();
            this.lblNote = new System.Windows.Forms.Label();
            this.tblcontactDetails = new System.Windows.Forms.TableLayoutPanel();
            this.TBNumbers = new Tarro.Windows.Forms.RichTextBox();
            this.TbxAnni = new Tarro.Windows.Forms.RichTextBox();
            this.TbxSpouse = new Tarro.Windows.Forms.RichTextBox();
            this.TbxBirthDate = new Tarro.Windows.Forms.RichTextBox();
            this.TbxNickName = new Tarro.Windows.Forms.RichTextBox();
            this.CmBoxAddress = new System.Windows.Forms.ComboBox();
            this.pnlAddrTitle = new System.Windows.Forms.Panel();
            this.PnlAddressLine = new System.Windows.Forms.Panel();
            this.lblAddress = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.lblNickName = new System.Windows.Forms.Label();
            this.lblBirthDate = new System.Windows.Forms.Label();
            this.lblSpouse = new System.Windows.Forms.Label();
            this.lblAnniversary = new System.Windows.Forms.Label();
            this.pnlPersonal = new System.Windows.Forms.Panel();
            this.pnlPersonalLine = new System.Windows.Forms.Panel();
            this.lblPersonalDetails = new System.Windows.Forms.Label();
            this.pnlContactHead = new System.Windows.Forms.Panel();
            this.pnlContactLine = new System.Windows.Forms.Panel();
            this.lblContactDetails = new System.Windows.Forms.Label();
            this.CmBoxNumbers = new System.Windows.Forms.ComboBox();
            this.pnlEmail = new System.Windows.Forms.Panel();
            this.pnlEmailLine = new System.Windows.Forms.Panel();
            this.lblEmail = new System.Windows.Forms.Label();
            this.TbxName = new Tarro.Windows.Forms.RichTextBox();
            this.TbxAddress = new Tarro.Windows.Forms.RichTextBox();
            this.TBMailSummary = new Tarro.Windows.Forms.RichTextBox();
            this.ContactImages = new System.Windows.Forms.ImageList(this.components);
            this.tooltip = new System.Windows.Forms.ToolTip(this.components);
            this.tblMain.SuspendLayout();
            this.pnlPictureBox.SuspendLayout();
            this.tblImageNote.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PBContactImage)).BeginInit();
            this.pnlBusinessAddr.SuspendLayout();
            this.pnlNoteHead.SuspendLayout();
            this.tblcontactDetails.SuspendLayout();
            this.pnlAddrTitle.SuspendLayout();
            this.pnlPersonal.SuspendLayout();
            this.pnlContactHead.SuspendLayout();
            this.pnlEmail.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblMain
            // 
            this.tblMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.tblMain.ColumnCount = 2;
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblMain.Controls.Add(this.pnlPictureBox, 1, 0);
            this.tblMain.Controls.Add(this.tblcontactDetails, 0, 0);
            this.tblMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblMain.Location = new System.Drawing.Point(0, 0);
            this.tblMain.Margin = new System.Windows.Forms.Padding(0);
            this.tblMain.Name = "tblMain";
            this.tblMain.RowCount = 1;
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 426F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 426F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 426F));
            this.tblMain.Size = new System.Drawing.Size(883, 426);
            this.tblMain.TabIndex = 0;
            this.tblMain.Resize += new System.EventHandler(this.ContactDetailView_Resize);
            // 
            // pnlPictureBox
            // 
            this.pnlPictureBox.AutoSize = true;
            this.pnlPictureBox.Controls.Add(this.tblImageNote);
            this.pnlPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPictureBox.Location = new System.Drawing.Point(441, 0);
            this.pnlPictureBox.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPictureBox.Name = "pnlPictureBox";
            this.pnlPictureBox.Size = new System.Drawing.Size(442, 426);
            this.pnlPictureBox.TabIndex = 37;
            // 
            // tblImageNote
            // 
            this.tblImageNote.ColumnCount = 1;
            this.tblImageNote.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblImageNote.Controls.Add(this.PBContactImage, 0, 0);
            this.tblImageNote.Controls.Add(this.pnlBusinessAddr, 0, 2);
            this.tblImageNote.Controls.Add(this.pnlNoteHead, 0, 1);
            this.tblImageNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblImageNote.Location = new System.Drawing.Point(0, 0);
            this.tblImageNote.Margin = new System.Windows.Forms.Padding(0);
            this.tblImageNote.Name = "tblImageNote";
            this.tblImageNote.RowCount = 3;
            this.tblImageNote.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tblImageNote.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblImageNote.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblImageNote.Size = new System.Drawing.Size(442, 426);
            this.tblImageNote.TabIndex = 0;
            // 
            // PBContactImage
            // 
            this.PBContactImage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PBContactImage.BackgroundImage")));
            this.PBContactImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PBContactImage.Location = new System.Drawing.Point(3, 3);
            this.PBContactImage.Name = "PBContactImage";
            this.PBContactImage.Size = new System.Drawing.Size(110, 124);
            this.PBContactImage.TabIndex = 37;
            this.PBContactImage.TabStop = false;
            // 
            // pnlBusinessAddr
            // 
            this.pnlBusinessAddr.Controls.Add(this.PBMailDetails);
            this.pnlBusinessAddr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBusinessAddr.Location = new System.Drawing.Point(0, 150);
            this.pnlBusinessAddr.Margin = new System.Windows.Forms.Padding(0);
            this.pnlBusinessAddr.Name = "pnlBusinessAddr";
            this.pnlBusinessAddr.Size = new System.Drawing.Size(442, 276);
            this.pnlBusinessAddr.TabIndex = 6;
            // 
            // PBMailDetails
            // 
            this.PBMailDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PBMailDetails.BackColor = System.Drawing.Color.White;
            this.PBMailDetails.Location = new System.Drawing.Point(3, 5);
            this.PBMailDetails.Margin = new System.Windows.Forms.Padding(2);
            this.PBMailDetails.Name = "tbxNote";
            this.PBMailDetails.ReadOnly = true;
            this.PBMailDetails.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.PBMailDetails.Size = new System.Drawing.Size(437, 269);
            this.PBMailDetails.TabIndex = 66;
            this.PBMailDetails.Text = "";
            // 
            // pnlNoteHead
            // 
            this.pnlNoteHead.Controls.Add(this.pnlNoteLine);
            this.pnlNoteHead.Controls.Add(this.lblNote);
            this.pnlNoteHead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNoteHead.Location = new System.Drawing.Point(0, 130);
            this.pnlNoteHead.Margin = new System.Windows.Forms.Padding(0);
            this.pnlNoteHead.Name = "pnlNoteHead";
            this.pnlNoteHead.Size = new System.Drawing.Size(442, 20);
            this.pnlNoteHead.TabIndex = 35;
            // 
            // pnlNoteLine
            // 
            this.pnlNoteLine.BackColor = System.Drawing.Color.SteelBlue;
            this.pnlNoteLine.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlNoteLine.Location = new System.Drawing.Point(36, 10);
            this.pnlNoteLine.Name = "pnlNoteLine";
            this.pnlNoteLine.Size = new System.Drawing.Size(320, 1);
            this.pnlNoteLine.TabIndex = 39;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNote.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblNote.Location = new System.Drawing.Point(0, 3);
            this.lblNote.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(34, 13);
            this.lblNote.TabIndex = 38;
            this.lblNote.Text = "Note:";
            // 
            // tblcontactDetails
            // 
            this.tblcontactDetails.ColumnCount = 2;
            this.tblcontactDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tblcontactDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tblcontactDetails.Controls.Add(this.TBNumbers, 1, 7);
            this.tblcontactDetails.Controls.Add(this.TbxAnni, 1, 5);
            this.tblcontactDetails.Controls.Add(this.TbxSpouse, 1, 4);
            this.tblcontactDetails.Controls.Add(this.TbxBirthDate, 1, 3);
            this.tblcontactDetails.Controls.Add(this.TbxNickName, 1, 2);
            this.tblcontactDetails.Controls.Add(this.CmBoxAddress, 0, 9);
            this.tblcontactDetails.Controls.Add(this.pnlAddrTitle, 0, 8);
            this.tblcontactDetails.Controls.Add(this.lblName, 0, 1);
            this.tblcontactDetails.Controls.Add(this.lblNickName, 0, 2);
            this.tblcontactDetails.Controls.Add(this.lblBirthDate, 0, 3);
            this.tblcontactDetails.Controls.Add(this.lblSpouse, 0, 4);
            this.tblcontactDetails.Controls.Add(this.lblAnniversary, 0, 5);
            this.tblcontactDetails.Controls.Add(this.pnlPersonal, 0, 0);
            this.tblcontactDetails.Controls.Add(this.pnlContactHead, 0, 6);
            this.tblcontactDetails.Controls.Add(this.CmBoxNumbers, 0, 7);
            this.tblcontactDetails.Controls.Add(this.pnlEmail, 0, 10);
            this.tblcontactDetails.Controls.Add(this.TbxName, 1, 1);
            this.tblcontactDetails.Controls.Add(this.TbxAddress, 1, 9);
            this.tblcontactDetails.Controls.Add(this.TBMailSummary, 1, 11);
            this.tblcontactDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblcontactDetails.Location = new System.Drawing.Point(0, 0);
            this.tblcontactDetails.Margin = new System.Windows.Forms.Padding(0);
            this.tblcontactDetails.Name = "tblcontactDetails";
            this.tblcontactDetails.RowCount = 12;
            this.tblcontactDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tblcontactDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tblcontactDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tblcontactDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tblcontactDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tblcontactDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tblcontactDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tblcontactDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tblcontactDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tblcontactDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblcontactDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tblcontactDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblcontactDetails.Size = new System.Drawing.Size(441, 426);
            this.tblcontactDetails.TabIndex = 1;
            // 
            // TBNumbers
            // 
            this.TBNumbers.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TBNumbers.BackColor = System.Drawing.Color.White;
            this.TBNumbers.Location = new System.Drawing.Point(134, 147);
            this.TBNumbers.Margin = new System.Windows.Forms.Padding(2);
            this.TBNumbers.Multiline = false;
            this.TBNumbers.Name = "tbxNumbers";
            this.TBNumbers.ReadOnly = true;
            this.TBNumbers.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.TBNumbers.Size = new System.Drawing.Size(305, 21);
            this.TBNumbers.TabIndex = 63;
            this.TBNumbers.Text = "";
            this.TBNumbers.MouseEnter += new System.EventHandler(this.TbxNumbers_MouseEnter);
            // 
            // TbxAnni
            // 
            this.TbxAnni.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TbxAnni.BackColor = System.Drawing.Color.White;
            this.TbxAnni.Location = new System.Drawing.Point(134, 109);
            this.TbxAnni.Margin = new System.Windows.Forms.Padding(2);
            this.TbxAnni.Multiline = false;
            this.TbxAnni.Name = "tbxAnni";
            this.TbxAnni.ReadOnly = true;
            this.TbxAnni.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.TbxAnni.Size = new System.Drawing.Size(305, 19);
            this.TbxAnni.TabIndex = 62;
            this.TbxAnni.Text = "";
            this.TbxAnni.MouseEnter += new System.EventHandler(this.TbxAnni_MouseEnter);
            // 
            // TbxSpouse
            // 
            this.TbxSpouse.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TbxSpouse.BackColor = System.Drawing.Color.White;
            this.TbxSpouse.Location = new System.Drawing.Point(134, 86);
            this.TbxSpouse.Margin = new System.Windows.Forms.Padding(2);
            this.TbxSpouse.Multiline = false;
            this.TbxSpouse.Name = "tbxSpouse";
            this.TbxSpouse.ReadOnly = true;
            this.TbxSpouse.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.TbxSpouse.Size = new System.Drawing.Size(305, 19);
            this.TbxSpouse.TabIndex = 61;
            this.TbxSpouse.Text = "";
            this.TbxSpouse.MouseEnter += new System.EventHandler(this.TbxSpouse_MouseEnter);
            // 
            // TbxBirthDate
            // 
            this.TbxBirthDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TbxBirthDate.BackColor = System.Drawing.Color.White;
            this.TbxBirthDate.Location = new System.Drawing.Point(134, 63);
            this.TbxBirthDate.Margin = new System.Windows.Forms.Padding(2);
            this.TbxBirthDate.Multiline = false;
            this.TbxBirthDate.Name = "tbxBirthDate";
            this.TbxBirthDate.ReadOnly = true;
            this.TbxBirthDate.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.TbxBirthDate.Size = new System.Drawing.Size(305, 19);
            this.TbxBirthDate.TabIndex = 60;
            this.TbxBirthDate.Text = "";
            this.TbxBirthDate.MouseEnter += new System.EventHandler(this.TbxBirthDate_MouseEnter);
            // 
            // TbxNickName
            // 
            this.TbxNickName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TbxNickName.BackColor = System.Drawing.Color.White;
            this.TbxNickName.Location = new System.Drawing.Point(134, 40);
            this.TbxNickName.Margin = new System.Windows.Forms.Padding(2);
            this.TbxNickName.Multiline = false;
            this.TbxNickName.Name = "tbxNickName";
            this.TbxNickName.ReadOnly = true;
            this.TbxNickName.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.TbxNickName.Size = new System.Drawing.Size(305, 19);
            this.TbxNickName.TabIndex = 59;
            this.TbxNickName.Text = "";
            this.TbxNickName.MouseEnter += new System.EventHandler(this.TbxNickName_MouseEnter);
            // 
            // CmBoxAddress
            // 
            this.CmBoxAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CmBoxAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmBoxAddress.FormattingEnabled = true;
            this.CmBoxAddress.Location = new System.Drawing.Point(3, 188);
            this.CmBoxAddress.Name = "CmBoxAddress";
            this.CmBoxAddress.Size = new System.Drawing.Size(126, 21);
            this.CmBoxAddress.TabIndex = 1;
            this.CmBoxAddress.SelectedIndexChanged += new System.EventHandler(this.CmBoxAddress_SelectedIndexChanged);
            this.CmBoxAddress.SelectedValueChanged += new System.EventHandler(this.CmBoxAddress_SelectedValueChanged);
            // 
            // pnlAddrTitle
            // 
            this.tblcontactDetails.SetColumnSpan(this.pnlAddrTitle, 2);
            this.pnlAddrTitle.Controls.Add(this.PnlAddressLine);
            this.pnlAddrTitle.Controls.Add(this.lblAddress);
            this.pnlAddrTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAddrTitle.Location = new System.Drawing.Point(0, 170);
            this.pnlAddrTitle.Margin = new System.Windows.Forms.Padding(0);
            this.pnlAddrTitle.Name = "pnlAddrTitle";
            this.pnlAddrTitle.Size = new System.Drawing.Size(441, 15);
            this.pnlAddrTitle.TabIndex = 7;
            // 
            // PnlAddressLine
            // 
            this.PnlAddressLine.BackColor = System.Drawing.Color.SteelBlue;
            this.PnlAddressLine.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PnlAddressLine.Location = new System.Drawing.Point(53, 9);
            this.PnlAddressLine.Name = "PnlAddressLine";
            this.PnlAddressLine.Size = new System.Drawing.Size(370, 1);
            this.PnlAddressLine.TabIndex = 35;
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddress.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblAddress.Location = new System.Drawing.Point(2, 2);
            this.lblAddress.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(50, 13);
            this.lblAddress.TabIndex = 1;
            this.lblAddress.Text = "Address:";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Location = new System.Drawing.Point(2, 15);
            this.lblName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(38, 23);
            this.lblName.TabIndex = 48;
            this.lblName.Text = "Name:";
            // 
            // lblNickName
            // 
            this.lblNickName.AutoSize = true;
            this.lblNickName.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblNickName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNickName.Location = new System.Drawing.Point(2, 38);
            this.lblNickName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblNickName.Name = "lblNickName";
            this.lblNickName.Size = new System.Drawing.Size(60, 23);
            this.lblNickName.TabIndex = 47;
            this.lblNickName.Text = "Nick Name:";
            // 
            // lblBirthDate
            // 
            this.lblBirthDate.AutoSize = true;
            this.lblBirthDate.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblBirthDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBirthDate.Location = new System.Drawing.Point(2, 61);
            this.lblBirthDate.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblBirthDate.Name = "lblBirthDate";
            this.lblBirthDate.Size = new System.Drawing.Size(59, 23);
            this.lblBirthDate.TabIndex = 46;
            this.lblBirthDate.Text = "Birth Date:";
            // 
            // lblSpouse
            // 
            this.lblSpouse.AutoSize = true;
            this.lblSpouse.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblSpouse.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpouse.Location = new System.Drawing.Point(2, 84);
            this.lblSpouse.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSpouse.Name = "lblSpouse";
            this.lblSpouse.Size = new System.Drawing.Size(46, 23);
            this.lblSpouse.TabIndex = 45;
            this.lblSpouse.Text = "Spouse:";
            // 
            // lblAnniversary
            // 
            this.lblAnniversary.AutoSize = true;
            this.lblAnniversary.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblAnniversary.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnniversary.Location = new System.Drawing.Point(2, 107);
            this.lblAnniversary.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAnniversary.Name = "lblAnniversary";
            this.lblAnniversary.Size = new System.Drawing.Size(69, 23);
            this.lblAnniversary.TabIndex = 44;
            this.lblAnniversary.Text = "Anniversary:";
            // 
            // pnlPersonal
            // 
            this.tblcontactDetails.SetColumnSpan(this.pnlPersonal, 2);
            this.pnlPersonal.Controls.Add(this.pnlPersonalLine);
            this.pnlPersonal.Controls.Add(this.lblPersonalDetails);
            this.pnlPersonal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPersonal.Location = new System.Drawing.Point(0, 0);
            this.pnlPersonal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPersonal.Name = "pnlPersonal";
            this.pnlPersonal.Size = new System.Drawing.Size(441, 15);
            this.pnlPersonal.TabIndex = 0;
            // 
            // pnlPersonalLine
            // 
            this.pnlPersonalLine.AllowDrop = true;
            this.pnlPersonalLine.BackColor = System.Drawing.Color.SteelBlue;
            this.pnlPersonalLine.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlPersonalLine.Location = new System.Drawing.Point(90, 10);
            this.pnlPersonalLine.Name = "pnlPersonalLine";
            this.pnlPersonalLine.Size = new System.Drawing.Size(270, 1);
            this.pnlPersonalLine.TabIndex = 36;
            // 
            // lblPersonalDetails
            // 
            this.lblPersonalDetails.AutoSize = true;
            this.lblPersonalDetails.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonalDetails.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblPersonalDetails.Location = new System.Drawing.Point(2, 3);
            this.lblPersonalDetails.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblPersonalDetails.Name = "lblPersonalDetails";
            this.lblPersonalDetails.Size = new System.Drawing.Size(87, 13);
            this.lblPersonalDetails.TabIndex = 13;
            this.lblPersonalDetails.Text = "Personal Details:";
            // 
            // pnlContactHead
            // 
            this.tblcontactDetails.SetColumnSpan(this.pnlContactHead, 2);
            this.pnlContactHead.Controls.Add(this.pnlContactLine);
            this.pnlContactHead.Controls.Add(this.lblContactDetails);
            this.pnlContactHead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContactHead.Location = new System.Drawing.Point(0, 130);
            this.pnlContactHead.Margin = new System.Windows.Forms.Padding(0);
            this.pnlContactHead.Name = "pnlContactHead";
            this.pnlContactHead.Size = new System.Drawing.Size(441, 15);
            this.pnlContactHead.TabIndex = 1;
            // 
            // pnlContactLine
            // 
            this.pnlContactLine.BackColor = System.Drawing.Color.SteelBlue;
            this.pnlContactLine.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlContactLine.Location = new System.Drawing.Point(87, 9);
            this.pnlContactLine.Name = "pnlContactLine";
            this.pnlContactLine.Size = new System.Drawing.Size(275, 1);
            this.pnlContactLine.TabIndex = 37;
            // 
            // lblContactDetails
            // 
            this.lblContactDetails.AutoSize = true;
            this.lblContactDetails.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContactDetails.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblContactDetails.Location = new System.Drawing.Point(2, 2);
            this.lblContactDetails.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblContactDetails.Name = "lblContactDetails";
            this.lblContactDetails.Size = new System.Drawing.Size(87, 13);
            this.lblContactDetails.TabIndex = 15;
            this.lblContactDetails.Text = "Contact Details: ";
            // 
            // CmBoxNumbers
            // 
            this.CmBoxNumbers.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CmBoxNumbers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmBoxNumbers.FormattingEnabled = true;
            this.CmBoxNumbers.Location = new System.Drawing.Point(3, 148);
            this.CmBoxNumbers.Name = "CmBoxNumbers";
            this.CmBoxNumbers.Size = new System.Drawing.Size(126, 21);
            this.CmBoxNumbers.TabIndex = 55;
            this.CmBoxNumbers.SelectedIndexChanged += new System.EventHandler(this.CmBoxNumbers_SelectedIndexChanged);
            this.CmBoxNumbers.SelectedValueChanged += new System.EventHandler(this.CmBoxNumbers_SelectedValueChanged);
            // 
            // pnlEmail
            // 
            this.tblcontactDetails.SetColumnSpan(this.pnlEmail, 2);
            this.pnlEmail.Controls.Add(this.pnlEmailLine);
            this.pnlEmail.Controls.Add(this.lblEmail);
            this.pnlEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEmail.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlEmail.Location = new System.Drawing.Point(0, 298);
            this.pnlEmail.Margin = new System.Windows.Forms.Padding(0);
            this.pnlEmail.Name = "pnlEmail";
            this.pnlEmail.Size = new System.Drawing.Size(441, 15);
            this.pnlEmail.TabIndex = 4;
            // 
            // pnlEmailLine
            // 
            this.pnlEmailLine.BackColor = System.Drawing.Color.SteelBlue;
            this.pnlEmailLine.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlEmailLine.Location = new System.Drawing.Point(43, 9);
            this.pnlEmailLine.Name = "pnlEmailLine";
            this.pnlEmailLine.Size = new System.Drawing.Size(315, 1);
            this.pnlEmailLine.TabIndex = 37;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmail.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblEmail.Location = new System.Drawing.Point(2, 2);
            this.lblEmail.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(40, 13);
            this.lblEmail.TabIndex = 2;
            this.lblEmail.Text = "Emails:";
            // 
            // TbxName
            // 
            this.TbxName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TbxName.BackColor = System.Drawing.Color.White;
            this.TbxName.Location = new System.Drawing.Point(134, 17);
            this.TbxName.Margin = new System.Windows.Forms.Padding(2);
            this.TbxName.Multiline = false;
            this.TbxName.Name = "tbxName";
            this.TbxName.ReadOnly = true;
            this.TbxName.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.TbxName.Size = new System.Drawing.Size(305, 19);
            this.TbxName.TabIndex = 58;
            this.TbxName.Text = "";
            this.TbxName.MouseEnter += new System.EventHandler(this.TbxName_MouseEnter);
            // 
            // TbxAddress
            // 
            this.TbxAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TbxAddress.BackColor = System.Drawing.Color.White;
            this.TbxAddress.Location = new System.Drawing.Point(134, 187);
            this.TbxAddress.Margin = new System.Windows.Forms.Padding(2);
            this.TbxAddress.Name = "tbxAddress";
            this.TbxAddress.ReadOnly = true;
            this.TbxAddress.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.TbxAddress.Size = new System.Drawing.Size(305, 109);
            this.TbxAddress.TabIndex = 64;
            this.TbxAddress.Text = "";
            // 
            // TBMailSummary
            // 
            this.TBMailSummary.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TBMailSummary.BackColor = System.Drawing.Color.White;
            this.TBMailSummary.Location = new System.Drawing.Point(134, 315);
            this.TBMailSummary.Margin = new System.Windows.Forms.Padding(2);
            this.TBMailSummary.Name = "tbxEmails";
            this.TBMailSummary.ReadOnly = true;
            this.TBMailSummary.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.TBMailSummary.Size = new System.Drawing.Size(305, 109);
            this.TBMailSummary.TabIndex = 65;
            this.TBMailSummary.Text = "";
            // 
            // ContactImages
            // 
            this.ContactImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ContactImages.ImageStream")));
            this.ContactImages.TransparentColor = System.Drawing.Color.Transparent;
            this.ContactImages.Images.SetKeyName(0, "Contact_Image.png");
            // 
            // DetailContactView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tblMain);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "DetailContactView";
            this.Size = new System.Drawing.Size(883, 426);
            this.Load += new System.EventHandler(this.ContactDetailView_Load);
            this.tblMain.ResumeLayout(false);
            this.tblMain.PerformLayout();
            this.pnlPictureBox.ResumeLayout(false);
            this.tblImageNote.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PBContactImage)).EndInit();
            this.pnlBusinessAddr.ResumeLayout(false);
            this.pnlNoteHead.ResumeLayout(false);
            this.pnlNoteHead.PerformLayout();
            this.tblcontactDetails.ResumeLayout(false);
            this.tblcontactDetails.PerformLayout();
            this.pnlAddrTitle.ResumeLayout(false);
            this.pnlAddrTitle.PerformLayout();
            this.pnlPersonal.ResumeLayout(false);
            this.pnlPersonal.PerformLayout();
            this.pnlContactHead.ResumeLayout(false);
            this.pnlContactHead.PerformLayout();
            this.pnlEmail.ResumeLayout(false);
            this.pnlEmail.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tblMain;
        private System.Windows.Forms.TableLayoutPanel tblcontactDetails;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblNickName;
        private System.Windows.Forms.Label lblBirthDate;
        private System.Windows.Forms.Label lblSpouse;
        private System.Windows.Forms.Label lblAnniversary;
        private System.Windows.Forms.Panel pnlPersonal;
        private System.Windows.Forms.Panel pnlPersonalLine;
        private System.Windows.Forms.Label lblPersonalDetails;
        private System.Windows.Forms.Panel pnlContactHead;
        private System.Windows.Forms.Panel pnlContactLine;
        private System.Windows.Forms.Label lblContactDetails;
        private System.Windows.Forms.ComboBox CmBoxNumbers;
        private System.Windows.Forms.Panel pnlNoteHead;
        private System.Windows.Forms.Panel pnlNoteLine;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.Panel pnlPictureBox;
        private System.Windows.Forms.PictureBox PBContactImage;
        private System.Windows.Forms.Panel pnlBusinessAddr;
        private System.Windows.Forms.ComboBox CmBoxAddress;
        private System.Windows.Forms.Panel pnlEmail;
        private System.Windows.Forms.Panel pnlEmailLine;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.Panel pnlAddrTitle;
        private System.Windows.Forms.Panel PnlAddressLine;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.TableLayoutPanel tblImageNote;
        private System.Windows.Forms.ImageList ContactImages;
        private Tarro.Windows.Forms.RichTextBox TbxName;
        private Tarro.Windows.Forms.RichTextBox TbxSpouse;
        private Tarro.Windows.Forms.RichTextBox TbxBirthDate;
        private Tarro.Windows.Forms.RichTextBox TbxNickName;
        private Tarro.Windows.Forms.RichTextBox TbxAnni;
        private Tarro.Windows.Forms.RichTextBox TBNumbers;
        private Tarro.Windows.Forms.RichTextBox TbxAddress;
        private Tarro.Windows.Forms.RichTextBox TBMailSummary;
        private Tarro.Windows.Forms.RichTextBox PBMailDetails;
        private System.Windows.Forms.ToolTip tooltip;
    }
}

/*
 * Shows one mail in a WinForms user control: a header grid with From, To, Cc, Bcc, subject, sent
 * date and attachments, and a body area that switches between a read-only rich text box and an
 * embedded WebBrowser. A host fills it with AssignValues, or field by field with AddValue,
 * AddBody, AddAttachment and AddTags, and blanks it with ResetMailControl. Opening an attachment
 * asks the host for its bytes through EventGetSelectedAttachmentData, writes them to a file in the
 * preview folder and shows AttachmentPreviewForm modally. After the dialog closes, Excel workbooks
 * opened from that folder are closed and the file is deleted. The attachment theme, the preview
 * switch, the preview target and the preview folder are static fields, so every instance in the
 * process shares them.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Diagnostics;
using System.Text;
using System.Reflection;
using System.Data;
using System.ComponentModel;
using System.Runtime.InteropServices;
using AttachmentPreview;
using SHGFI = GalneVan.Widgets.BriroNex.SHGFI;
using PreviewSupport;
using PrinoVex.Gadgets;
using System.Configuration;

namespace SelriVel.UI.MailPreview
{    
    /// <summary>
    /// It is a comtainer user control which is used to display Mails (text format /plain text). 
    /// One can see AttachFile,Bcc,Cc,Subject,Attachments,Sent-On,From,To on a control.
    /// </summary>
    public class MailControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Used as the control's Name in InitializeComponent and as the class argument of every log
        /// call in this class.
        /// </summary>
        public const string CLASS_NAME = "MailControl";

        #region Enumeration
        /// <summary>
        /// Enum values for Type Of Attribute.
        /// </summary>
        public enum AttributeName
        {
            /// <summary>
            /// Selects which header field AddValue writes. FOLDERPATH has no case in AddValue, so
            /// passing it changes nothing.
            /// </summary>
            TO,
            FROM,
            CC,
            BCC,
            SUBJECT,
            SENT_DATE,
            FOLDERPATH
        }
        /// <summary>
        /// Enum to differentiate the body type
        /// </summary>
        public enum BodyType
        {
            /// <summary>
            /// NORMAL and RTF send the body to richTextBoxBody, as plain text or as RTF. HTML sends
            /// it to webBrowser_Body through DocumentText.
            /// </summary>
            NORMAL,
            HTML,
            RTF
        }
        public enum AttachmentUITheme
        {
            /// <summary>
            /// MailControl_Load and AddAttachment test only for this member. Any other value makes
            /// Load show the combo-box panel instead of the label strip.
            /// </summary>
            ListView
        }
        public enum PreviewAttachment
        {
            /// <summary>
            /// With yes, attachment labels get a double-click handler that opens a preview, and the
            /// combo-box Open button is shown. With no, the labels only display.
            /// </summary>
            yes,
            no
        }
        public enum PreviewAttachmentInControl
        {
            /// <summary>
            /// Passed unchanged to AttachmentPreviewForm, which picks how it renders the file.
            /// </summary>
            WebBrowser,
            ActivexControl
        }        
        #endregion
        #region Declaration


        #region Private_Variable
        /// <summary>
        /// Owns the tooltip component, so Dispose can release it together with the control.
        /// </summary>
        private System.ComponentModel.IContainer components;
        
        #endregion

        #region Public_Variable
        /// <summary>
        /// Set only by the two-argument constructor. Because it is static, the last control built
        /// that way sets it for all instances.
        /// </summary>
        public static ListDictionary m_objSupportedExtention = null;
        /// <summary>
        /// Folder where opened attachments are written before preview. KillExcelWorkBookInstances
        /// compares workbook folders against it. It is static, so one constructor call changes it
        /// for every instance.
        /// </summary>
        public static string m_strPreViewFolderPath = null;
        /// <summary>
        /// Holds the bytes of the last attachment opened through PreviewSelectedAttachment.
        /// PreviewAttachmentFile hands it to the preview form, so the Open-button path passes
        /// whatever an earlier label preview left here, or null.
        /// </summary>
        public byte[] m_Attachmentbyte = null;
        /// <summary>
        /// The host returns the raw bytes for an attachment. The argument is the label's Tag, or
        /// the combo-box item text for the Open button. Returning null means no data is available.
        /// </summary>
        public delegate byte[] GetAttachmentData(object SelectedAttachmentTag);
        /// <summary>
        /// If no handler is attached, both preview paths return without writing a file.
        /// </summary>
        public event GetAttachmentData EventGetSelectedAttachmentData;             
        /// <summary>
        /// Used by OnLanguageChanged to call itself again on the UI thread.
        /// </summary>
        internal delegate void LanguageChangedHandler(string p_language);
        #endregion

        /// <summary>
        /// Four colours, in the order Yellow, LightGreen, Orange, LightCyan.
        /// </summary>
        public Color[] colorHighlightSequence = new Color[4] { Color.Yellow, Color.LightGreen, Color.Orange,Color.LightCyan };
        #endregion

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the components container, which owns the tooltip, before the base class
            // disposes the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component_Designer_Generated_code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayout_Header = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelDateTime = new System.Windows.Forms.TableLayoutPanel();
            this.lblHeader_DateTime = new System.Windows.Forms.Label();
            this.lblDateTimeColon = new System.Windows.Forms.Label();
            this.SentOnLabel = new System.Windows.Forms.Label();
            this.richTextBoxFrom = new Tarro.Windows.Forms.RichTextBox();
            this.ToTextBox = new Tarro.Windows.Forms.RichTextBox();
            this.CcTextBox = new Tarro.Windows.Forms.RichTextBox();
            this.BccTextBox = new Tarro.Windows.Forms.RichTextBox();
            this.lblHeader_Attachment = new System.Windows.Forms.Label();
            this.lblHeader_Subject = new System.Windows.Forms.Label();
            this.lblHeader_bcc = new System.Windows.Forms.Label();
            this.lblHeader_CC = new System.Windows.Forms.Label();
            this.lblHeader_To = new System.Windows.Forms.Label();
            this.lblHeader_From = new System.Windows.Forms.Label();
            this.lblSubjectColon = new System.Windows.Forms.Label();
            this.lblBccColon = new System.Windows.Forms.Label();
            this.lblCcColon = new System.Windows.Forms.Label();
            this.lblToColon = new System.Windows.Forms.Label();
            this.lblFromColon = new System.Windows.Forms.Label();
            this.lblAttachmentColon = new System.Windows.Forms.Label();
            this.flowLayout_AttachmentsList = new System.Windows.Forms.FlowLayoutPanel();
            this.toolStripAttachmentsList = new System.Windows.Forms.ToolStrip();
            this.txtSubj = new Tarro.Windows.Forms.RichTextBox();
            this.pnlComboBoxAttachmentsList = new System.Windows.Forms.Panel();
            this.btnOpen = new System.Windows.Forms.Button();
            this.comboBox_Attachments = new System.Windows.Forms.ComboBox();
            this.richTextBoxBody = new Tarro.Windows.Forms.RichTextBox();
            this.webBrowser_Body = new System.Windows.Forms.WebBrowser();
            this.tblMain = new System.Windows.Forms.TableLayoutPanel();
            this.pnlBodyContents = new System.Windows.Forms.Panel();
            this.tableLayout_Header.SuspendLayout();
            this.tableLayoutPanelDateTime.SuspendLayout();
            this.flowLayout_AttachmentsList.SuspendLayout();
            this.pnlComboBoxAttachmentsList.SuspendLayout();
            this.tblMain.SuspendLayout();
            this.pnlBodyContents.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayout_Header
            // 
            this.tableLayout_Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(218)))), ((int)(((byte)(255)))));
            this.tableLayout_Header.ColumnCount = 4;
            this.tableLayout_Header.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.tableLayout_Header.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayout_Header.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayout_Header.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayout_Header.Controls.Add(this.tableLayoutPanelDateTime, 3, 0);
            this.tableLayout_Header.Controls.Add(this.richTextBoxFrom, 2, 0);
            this.tableLayout_Header.Controls.Add(this.ToTextBox, 2, 1);
            this.tableLayout_Header.Controls.Add(this.CcTextBox, 2, 2);
            this.tableLayout_Header.Controls.Add(this.BccTextBox, 2, 3);
            this.tableLayout_Header.Controls.Add(this.lblHeader_Attachment, 0, 5);
            this.tableLayout_Header.Controls.Add(this.lblHeader_Subject, 0, 4);
            this.tableLayout_Header.Controls.Add(this.lblHeader_bcc, 0, 3);
            this.tableLayout_Header.Controls.Add(this.lblHeader_CC, 0, 2);
            this.tableLayout_Header.Controls.Add(this.lblHeader_To, 0, 1);
            this.tableLayout_Header.Controls.Add(this.lblHeader_From, 0, 0);
            this.tableLayout_Header.Controls.Add(this.lblSubjectColon, 1, 4);
            this.tableLayout_Header.Controls.Add(this.lblBccColon, 1, 3);
            this.tableLayout_Header.Controls.Add(this.lblCcColon, 1, 2);
            this.tableLayout_Header.Controls.Add(this.lblToColon, 1, 1);
            this.tableLayout_Header.Controls.Add(this.lblFromColon, 1, 0);
            this.tableLayout_Header.Controls.Add(this.lblAttachmentColon, 1, 5);
            this.tableLayout_Header.Controls.Add(this.flowLayout_AttachmentsList, 2, 5);
            this.tableLayout_Header.Controls.Add(this.txtSubj, 2, 4);
            this.tableLayout_Header.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayout_Header.Location = new System.Drawing.Point(1, 1);
            this.tableLayout_Header.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.tableLayout_Header.Name = "tableLayout_Header";
            this.tableLayout_Header.RowCount = 6;
            this.tableLayout_Header.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayout_Header.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayout_Header.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayout_Header.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayout_Header.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayout_Header.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayout_Header.Size = new System.Drawing.Size(702, 139);
            this.tableLayout_Header.TabIndex = 1;
            // 
            // tableLayoutPanelDateTime
            // 
            this.tableLayoutPanelDateTime.ColumnCount = 3;
            this.tableLayoutPanelDateTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanelDateTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelDateTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelDateTime.Controls.Add(this.lblHeader_DateTime, 0, 0);
            this.tableLayoutPanelDateTime.Controls.Add(this.lblDateTimeColon, 1, 0);
            this.tableLayoutPanelDateTime.Controls.Add(this.SentOnLabel, 2, 0);
            this.tableLayoutPanelDateTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelDateTime.Location = new System.Drawing.Point(398, 0);
            this.tableLayoutPanelDateTime.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelDateTime.Name = "tableLayoutPanelDateTime";
            this.tableLayoutPanelDateTime.RowCount = 1;
            this.tableLayoutPanelDateTime.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelDateTime.Size = new System.Drawing.Size(304, 22);
            this.tableLayoutPanelDateTime.TabIndex = 9;
            // 
            // lblHeader_DateTime
            // 
            this.lblHeader_DateTime.AutoSize = true;
            this.lblHeader_DateTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeader_DateTime.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader_DateTime.Location = new System.Drawing.Point(0, 0);
            this.lblHeader_DateTime.Margin = new System.Windows.Forms.Padding(0);
            this.lblHeader_DateTime.Name = "lblHeader_DateTime";
            this.lblHeader_DateTime.Size = new System.Drawing.Size(70, 22);
            this.lblHeader_DateTime.TabIndex = 1;
            this.lblHeader_DateTime.Text = "Date Time";
            // 
            // lblDateTimeColon
            // 
            this.lblDateTimeColon.AutoSize = true;
            this.lblDateTimeColon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDateTimeColon.Location = new System.Drawing.Point(70, 0);
            this.lblDateTimeColon.Margin = new System.Windows.Forms.Padding(0);
            this.lblDateTimeColon.Name = "lblDateTimeColon";
            this.lblDateTimeColon.Size = new System.Drawing.Size(10, 22);
            this.lblDateTimeColon.TabIndex = 2;
            this.lblDateTimeColon.Text = ":";
            // 
            // lblSentOn
            // 
            this.SentOnLabel.AutoSize = true;
            this.SentOnLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SentOnLabel.Location = new System.Drawing.Point(80, 0);
            this.SentOnLabel.Margin = new System.Windows.Forms.Padding(0);
            this.SentOnLabel.Name = "lblSentOn";
            this.SentOnLabel.Size = new System.Drawing.Size(224, 22);
            this.SentOnLabel.TabIndex = 2;
            this.SentOnLabel.Text = "Sent on";
            // 
            // richTextBoxFrom
            // 
            this.richTextBoxFrom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(218)))), ((int)(((byte)(255)))));
            this.richTextBoxFrom.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxFrom.Location = new System.Drawing.Point(95, 0);
            this.richTextBoxFrom.Margin = new System.Windows.Forms.Padding(0);
            this.richTextBoxFrom.Name = "richTextBoxFrom";
            this.richTextBoxFrom.ReadOnly = true;
            this.richTextBoxFrom.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.richTextBoxFrom.Size = new System.Drawing.Size(303, 22);
            this.richTextBoxFrom.TabIndex = 9;
            this.richTextBoxFrom.Text = "";
            this.richTextBoxFrom.WordWrap = false;
            // 
            // txtTo
            // 
            this.ToTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(218)))), ((int)(((byte)(255)))));
            this.ToTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tableLayout_Header.SetColumnSpan(this.ToTextBox, 2);
            this.ToTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ToTextBox.Location = new System.Drawing.Point(95, 22);
            this.ToTextBox.Margin = new System.Windows.Forms.Padding(0);
            this.ToTextBox.Name = "txtTo";
            this.ToTextBox.ReadOnly = true;
            this.ToTextBox.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.ToTextBox.Size = new System.Drawing.Size(607, 22);
            this.ToTextBox.TabIndex = 14;
            this.ToTextBox.Text = "";
            this.ToTextBox.WordWrap = false;
            // 
            // txtCC
            // 
            this.CcTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(218)))), ((int)(((byte)(255)))));
            this.CcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tableLayout_Header.SetColumnSpan(this.CcTextBox, 2);
            this.CcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CcTextBox.Location = new System.Drawing.Point(95, 44);
            this.CcTextBox.Margin = new System.Windows.Forms.Padding(0);
            this.CcTextBox.Name = "txtCC";
            this.CcTextBox.ReadOnly = true;
            this.CcTextBox.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.CcTextBox.Size = new System.Drawing.Size(607, 22);
            this.CcTextBox.TabIndex = 15;
            this.CcTextBox.Text = "";
            this.CcTextBox.WordWrap = false;
            // 
            // richTextBoxBCC
            // 
            this.BccTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(218)))), ((int)(((byte)(255)))));
            this.BccTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tableLayout_Header.SetColumnSpan(this.BccTextBox, 2);
            this.BccTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BccTextBox.Location = new System.Drawing.Point(95, 66);
            this.BccTextBox.Margin = new System.Windows.Forms.Padding(0);
            this.BccTextBox.Name = "richTextBoxBCC";
            this.BccTextBox.ReadOnly = true;
            this.BccTextBox.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.BccTextBox.Size = new System.Drawing.Size(607, 22);
            this.BccTextBox.TabIndex = 15;
            this.BccTextBox.Text = "";
            this.BccTextBox.WordWrap = false;
            // 
            // lblHeader_Attachment
            // 
            this.lblHeader_Attachment.AutoSize = true;
            this.lblHeader_Attachment.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader_Attachment.Location = new System.Drawing.Point(0, 110);
            this.lblHeader_Attachment.Margin = new System.Windows.Forms.Padding(0);
            this.lblHeader_Attachment.Name = "lblHeader_Attachment";
            this.lblHeader_Attachment.Size = new System.Drawing.Size(81, 13);
            this.lblHeader_Attachment.TabIndex = 0;
            this.lblHeader_Attachment.Text = "Attachments";
            // 
            // lblHeader_Subject
            // 
            this.lblHeader_Subject.AutoSize = true;
            this.lblHeader_Subject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeader_Subject.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader_Subject.Location = new System.Drawing.Point(0, 88);
            this.lblHeader_Subject.Margin = new System.Windows.Forms.Padding(0);
            this.lblHeader_Subject.Name = "lblHeader_Subject";
            this.lblHeader_Subject.Size = new System.Drawing.Size(85, 22);
            this.lblHeader_Subject.TabIndex = 4;
            this.lblHeader_Subject.Text = "Subject";
            // 
            // lblHeader_bcc
            // 
            this.lblHeader_bcc.AutoSize = true;
            this.lblHeader_bcc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeader_bcc.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader_bcc.Location = new System.Drawing.Point(0, 66);
            this.lblHeader_bcc.Margin = new System.Windows.Forms.Padding(0);
            this.lblHeader_bcc.Name = "lblHeader_bcc";
            this.lblHeader_bcc.Size = new System.Drawing.Size(85, 22);
            this.lblHeader_bcc.TabIndex = 0;
            this.lblHeader_bcc.Text = "Bcc";
            // 
            // lblHeader_CC
            // 
            this.lblHeader_CC.AutoSize = true;
            this.lblHeader_CC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeader_CC.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader_CC.Location = new System.Drawing.Point(0, 44);
            this.lblHeader_CC.Margin = new System.Windows.Forms.Padding(0);
            this.lblHeader_CC.Name = "lblHeader_CC";
            this.lblHeader_CC.Size = new System.Drawing.Size(85, 22);
            this.lblHeader_CC.TabIndex = 0;
            this.lblHeader_CC.Text = "Cc";
            // 
            // lblHeader_To
            // 
            this.lblHeader_To.AutoSize = true;
            this.lblHeader_To.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeader_To.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader_To.Location = new System.Drawing.Point(0, 22);
            this.lblHeader_To.Margin = new System.Windows.Forms.Padding(0);
            this.lblHeader_To.Name = "lblHeader_To";
            this.lblHeader_To.Size = new System.Drawing.Size(85, 22);
            this.lblHeader_To.TabIndex = 3;
            this.lblHeader_To.Text = "To";
            // 
            // lblHeader_From
            // 
            this.lblHeader_From.AutoSize = true;
            this.lblHeader_From.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeader_From.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader_From.Location = new System.Drawing.Point(0, 0);
            this.lblHeader_From.Margin = new System.Windows.Forms.Padding(0);
            this.lblHeader_From.Name = "lblHeader_From";
            this.lblHeader_From.Size = new System.Drawing.Size(85, 22);
            this.lblHeader_From.TabIndex = 4;
            this.lblHeader_From.Text = "From";
            // 
            // lblSubjectColon
            // 
            this.lblSubjectColon.AutoSize = true;
            this.lblSubjectColon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSubjectColon.Location = new System.Drawing.Point(85, 88);
            this.lblSubjectColon.Margin = new System.Windows.Forms.Padding(0);
            this.lblSubjectColon.Name = "lblSubjectColon";
            this.lblSubjectColon.Size = new System.Drawing.Size(10, 22);
            this.lblSubjectColon.TabIndex = 1;
            this.lblSubjectColon.Text = ":";
            // 
            // lblBccColon
            // 
            this.lblBccColon.AutoSize = true;
            this.lblBccColon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBccColon.Location = new System.Drawing.Point(85, 66);
            this.lblBccColon.Margin = new System.Windows.Forms.Padding(0);
            this.lblBccColon.Name = "lblBccColon";
            this.lblBccColon.Size = new System.Drawing.Size(10, 22);
            this.lblBccColon.TabIndex = 1;
            this.lblBccColon.Text = ":";
            // 
            // lblCcColon
            // 
            this.lblCcColon.AutoSize = true;
            this.lblCcColon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCcColon.Location = new System.Drawing.Point(85, 44);
            this.lblCcColon.Margin = new System.Windows.Forms.Padding(0);
            this.lblCcColon.Name = "lblCcColon";
            this.lblCcColon.Size = new System.Drawing.Size(10, 22);
            this.lblCcColon.TabIndex = 1;
            this.lblCcColon.Text = ":";
            // 
            // lblToColon
            // 
            this.lblToColon.AutoSize = true;
            this.lblToColon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblToColon.Location = new System.Drawing.Point(85, 22);
            this.lblToColon.Margin = new System.Windows.Forms.Padding(0);
            this.lblToColon.Name = "lblToColon";
            this.lblToColon.Size = new System.Drawing.Size(10, 22);
            this.lblToColon.TabIndex = 0;
            this.lblToColon.Text = ":";
            // 
            // lblFromColon
            // 
            this.lblFromColon.AutoSize = true;
            this.lblFromColon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFromColon.Location = new System.Drawing.Point(85, 0);
            this.lblFromColon.Margin = new System.Windows.Forms.Padding(0);
            this.lblFromColon.Name = "lblFromColon";
            this.lblFromColon.Size = new System.Drawing.Size(10, 22);
            this.lblFromColon.TabIndex = 1;
            this.lblFromColon.Text = ":";
            // 
            // lblAttachmentColon
            // 
            this.lblAttachmentColon.AutoSize = true;
            this.lblAttachmentColon.Location = new System.Drawing.Point(85, 110);
            this.lblAttachmentColon.Margin = new System.Windows.Forms.Padding(0);
            this.lblAttachmentColon.Name = "lblAttachmentColon";
            this.lblAttachmentColon.Size = new System.Drawing.Size(10, 13);
            this.lblAttachmentColon.TabIndex = 1;
            this.lblAttachmentColon.Text = ":";
            // 
            // flowLayout_AttachmentsList
            // 
            this.flowLayout_AttachmentsList.AutoScroll = true;
            this.flowLayout_AttachmentsList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(218)))), ((int)(((byte)(255)))));
            this.tableLayout_Header.SetColumnSpan(this.flowLayout_AttachmentsList, 2);
            this.flowLayout_AttachmentsList.Controls.Add(this.toolStripAttachmentsList);
            this.flowLayout_AttachmentsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayout_AttachmentsList.Location = new System.Drawing.Point(95, 110);
            this.flowLayout_AttachmentsList.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayout_AttachmentsList.Name = "flowLayout_AttachmentsList";
            this.flowLayout_AttachmentsList.Size = new System.Drawing.Size(607, 29);
            this.flowLayout_AttachmentsList.TabIndex = 5;
            // 
            // toolStripAttachmentsList
            // 
            this.toolStripAttachmentsList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(218)))), ((int)(((byte)(255)))));
            this.toolStripAttachmentsList.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStripAttachmentsList.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStripAttachmentsList.Location = new System.Drawing.Point(0, 0);
            this.toolStripAttachmentsList.Name = "toolStripAttachmentsList";
            this.toolStripAttachmentsList.Padding = new System.Windows.Forms.Padding(0);
            this.toolStripAttachmentsList.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripAttachmentsList.Size = new System.Drawing.Size(0, 0);
            this.toolStripAttachmentsList.TabIndex = 0;
            this.toolStripAttachmentsList.Text = "toolStrip2";
            // 
            // txtSubj
            // 
            this.txtSubj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(218)))), ((int)(((byte)(255)))));
            this.txtSubj.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tableLayout_Header.SetColumnSpan(this.txtSubj, 2);
            this.txtSubj.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSubj.Location = new System.Drawing.Point(95, 88);
            this.txtSubj.Margin = new System.Windows.Forms.Padding(0);
            this.txtSubj.Name = "txtSubj";
            this.txtSubj.ReadOnly = true;
            this.txtSubj.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.txtSubj.Size = new System.Drawing.Size(607, 22);
            this.txtSubj.TabIndex = 8;
            this.txtSubj.Text = "";
            this.txtSubj.WordWrap = false;
            // 
            // pnlComboBoxAttachmentsList
            // 
            this.pnlComboBoxAttachmentsList.Controls.Add(this.btnOpen);
            this.pnlComboBoxAttachmentsList.Controls.Add(this.comboBox_Attachments);
            this.pnlComboBoxAttachmentsList.Location = new System.Drawing.Point(471, 39);
            this.pnlComboBoxAttachmentsList.Margin = new System.Windows.Forms.Padding(0);
            this.pnlComboBoxAttachmentsList.Name = "pnlComboBoxAttachmentsList";
            this.pnlComboBoxAttachmentsList.Size = new System.Drawing.Size(290, 31);
            this.pnlComboBoxAttachmentsList.TabIndex = 4;
            this.pnlComboBoxAttachmentsList.Visible = false;
            this.pnlComboBoxAttachmentsList.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlComboBoxAttachmentsList_Paint);
            // 
            // btnOpen
            // 
            this.btnOpen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOpen.Location = new System.Drawing.Point(210, 3);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(75, 23);
            this.btnOpen.TabIndex = 2;
            this.btnOpen.Text = "Open";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // comboBox_Attachments
            // 
            this.comboBox_Attachments.BackColor = System.Drawing.Color.White;
            this.comboBox_Attachments.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Attachments.FormattingEnabled = true;
            this.comboBox_Attachments.Location = new System.Drawing.Point(3, 3);
            this.comboBox_Attachments.Name = "comboBox_Attachments";
            this.comboBox_Attachments.Size = new System.Drawing.Size(201, 21);
            this.comboBox_Attachments.TabIndex = 1;
            // 
            // richTextBoxBody
            // 
            this.richTextBoxBody.BackColor = System.Drawing.Color.White;
            this.richTextBoxBody.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxBody.CausesValidation = false;
            this.richTextBoxBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxBody.Location = new System.Drawing.Point(0, 0);
            this.richTextBoxBody.Margin = new System.Windows.Forms.Padding(0);
            this.richTextBoxBody.Name = "richTextBoxBody";
            this.richTextBoxBody.ReadOnly = true;
            this.richTextBoxBody.Size = new System.Drawing.Size(702, 217);
            this.richTextBoxBody.TabIndex = 7;
            this.richTextBoxBody.Text = "";
            this.richTextBoxBody.Visible = false;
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
            this.webBrowser_Body.Size = new System.Drawing.Size(702, 217);
            this.webBrowser_Body.TabIndex = 8;
            this.webBrowser_Body.WebBrowserShortcutsEnabled = false;
            // 
            // tblMain
            // 
            this.tblMain.BackColor = System.Drawing.Color.Transparent;
            this.tblMain.ColumnCount = 1;
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.Controls.Add(this.tableLayout_Header, 0, 0);
            this.tblMain.Controls.Add(this.pnlBodyContents, 0, 1);
            this.tblMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblMain.Location = new System.Drawing.Point(0, 0);
            this.tblMain.Margin = new System.Windows.Forms.Padding(0);
            this.tblMain.Name = "tblMain";
            this.tblMain.Padding = new System.Windows.Forms.Padding(1);
            this.tblMain.RowCount = 2;
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.Size = new System.Drawing.Size(704, 359);
            this.tblMain.TabIndex = 2;
            // 
            // pnlBodyContents
            // 
            this.pnlBodyContents.BackColor = System.Drawing.SystemColors.Window;
            this.pnlBodyContents.Controls.Add(this.pnlComboBoxAttachmentsList);
            this.pnlBodyContents.Controls.Add(this.webBrowser_Body);
            this.pnlBodyContents.Controls.Add(this.richTextBoxBody);
            this.pnlBodyContents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBodyContents.Location = new System.Drawing.Point(1, 141);
            this.pnlBodyContents.Margin = new System.Windows.Forms.Padding(0);
            this.pnlBodyContents.Name = "pnlBodyContents";
            this.pnlBodyContents.Size = new System.Drawing.Size(702, 217);
            this.pnlBodyContents.TabIndex = 2;
            // 
            // MailControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.Controls.Add(this.tblMain);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = CLASS_NAME;
            this.Size = new System.Drawing.Size(704, 359);
            this.Load += new System.EventHandler(this.MailControl_Load);
            this.tableLayout_Header.ResumeLayout(false);
            this.tableLayout_Header.PerformLayout();
            this.tableLayoutPanelDateTime.ResumeLayout(false);
            this.tableLayoutPanelDateTime.PerformLayout();
            this.flowLayout_AttachmentsList.ResumeLayout(false);
            this.flowLayout_AttachmentsList.PerformLayout();
            this.pnlComboBoxAttachmentsList.ResumeLayout(false);
            this.tblMain.ResumeLayout(false);
            this.pnlBodyContents.ResumeLayout(false);
            this.ResumeLayout(false);
        }



        #endregion

        #region Directory_Members


        /// <summary>
        /// Static pass-through to NoPreviewImage.NoPreviewImagePath, so setting it on any instance
        /// affects every instance.
        /// </summary>
        public static string Image_NoPreviewAvailableFilePath
        {
            set
            {
                NoPreviewImage.NoPreviewImagePath = value;
            }
            get
            {
                return NoPreviewImage.NoPreviewImagePath;
            }
        }

        /// <summary>
        /// Gets or Sets the theme whether to Attachments with ListView or ComboBox
        /// </summary>
        [Description("Select theme for showing attachments list(ComboBox or ListView)")]
        [Category("AttachmentTheme")]
        public AttachmentUITheme AttachmentTheme
        {
            // Reads and writes the static m_attachmentTheme, so this instance property changes the
            // theme for all instances. MailControl_Load applies it, so set it before the control
            // is first shown.
            get { return m_attachmentTheme; }
            set { m_attachmentTheme = value; }
        }

        /// <summary>
        /// Gets or Sets the preview for selected attachment(if preview is available in either webbrowser control or activex control
        /// </summary>
        [Description("Select yes if you want to show the preview of selected attachment")]
        [Category("ShowAttachmentPreview")]
        public PreviewAttachment ShowAttachmentPreview
        {
            // Backed by the static m_attachPreview. It is read when labels are created and during
            // Load, so changing it later does not change labels already in the strip.
            get { return m_attachPreview; }
            set { m_attachPreview = value; }
        }

        /// <summary>
        /// Gets or Sets the preview of selected attachment either in WebBrowser or ActivexControl
        /// </summary>
       public static PreviewAttachmentInControl m_PreviewAttachmentInControl = PreviewAttachmentInControl.WebBrowser;
       /// <summary>
       /// Backed by a static field, so the choice applies to every MailControl in the process.
       /// </summary>
       [Category("ShowAttachmentPreviewInControl")]
       [Description("Specify whether you want to show attachment preview in webBrowser or activex control")]
       public PreviewAttachmentInControl ShowAttachmentPreviewInControl
       {
           get
           {
               return m_PreviewAttachmentInControl;
           }

           set
           {
               m_PreviewAttachmentInControl = value;
           }

       }

        /// <summary>
        /// Shows or hides the Bcc row of the header.
        /// </summary>
        public bool Visiblity_MailHeaderBCC
        {
            // Sets the header label, its colon and the Bcc text box together, so the whole row is
            // hidden or shown as one unit.
            set { lblHeader_bcc.Visible = lblBccColon.Visible = BccTextBox.Visible = value; }
        }

        /// <summary>
        /// When set, AddTags lists the item's tags in the attachments strip.
        /// </summary>
        public bool ShowTagListInControl { get; set; }
        /// <summary>
        /// The host maps a tag name and mail id to key/value pairs that AddTags turns into tooltip
        /// lines.
        /// </summary>
        public delegate Dictionary<string, string> GetTagDescription(string TagName, object MailID);
        public event GetTagDescription EventGetTagDescription;

        /// <summary>
        /// Adds one label per tag after the attachments, with the description that
        /// EventGetTagDescription gives for it as tooltip.
        /// </summary>
        public void AddTags(List<string> p_TagList, object p_MailID)
        {
            try
            {
                // Nothing is added unless ShowTagListInControl is true and a list is given, so a
                // null list is a silent no-op.
                if (!ShowTagListInControl || null == p_TagList) return;
                foreach (string strTag in p_TagList)
                {
                    ToolStripLabel label = new ToolStripLabel(strTag);
                    // With no subscriber, the tag label is still added, only without a tooltip.
                    Dictionary<string, string> dictDescription = (null != EventGetTagDescription) ? EventGetTagDescription(strTag, p_MailID) : null;
                    if (null != dictDescription)
                        foreach (KeyValuePair<string, string> pair in dictDescription)
                            label.ToolTipText += pair.Key + ": " + pair.Value + Environment.NewLine;
                    // Tags go into the same strip as the attachments, after them, so AssignValues
                    // in ListView mode clears tags too when it clears the strip.
                    toolStripAttachmentsList.Items.Add(label);
                }
            }
            catch (Exception excep)
            {
                // An exception stops the loop, so tags after the failing one are not added. The
                // exception is logged, not rethrown.
                NoPreviewImage.Logger.LogError(CLASS_NAME, "AddTags", excep);
            }
        }

        #endregion

        #region constructor
        /// <summary>
        /// Constructor of control
        /// </summary>
        public MailControl()
        {
            // If InitializeMailControl throws, the error is only logged and the control stays
            // partly built.
            components = null;
            m_Attachmentbyte = null;
            try
            {
                InitializeMailControl();
            }
            catch (Exception excep)
            {
                NoPreviewImage.Logger.LogError(CLASS_NAME, "constructor", excep);
            }
        }
        /// <summary>
        /// Constructor of control. It recieves the folder path for Attachment Preview.
        /// </summary>
        /// <param name="p_strPreviewFolderPath">Path of the Folder for Attachment preview</param>
        /// <param name="p_SuppoertedExtentionPath">Dictionary of the attachment and its icon's path</param>
        public MailControl(string p_strPreviewFolderPath, ListDictionary p_SuppoertedExtentionPath)
        {
            // Same setup as the parameterless constructor, then it stores the folder and extension
            // map in the static fields.
            this.components = null;
            this.m_Attachmentbyte = null;
            try
            {
                InitializeMailControl();
                // Runs only if initialization succeeded, because it sits inside the same try.
                m_strPreViewFolderPath = p_strPreviewFolderPath;
                m_objSupportedExtention = p_SuppoertedExtentionPath;
            }
            catch (Exception excep)
            {
                NoPreviewImage.Logger.LogError(CLASS_NAME, "constructor", excep);
            }
        }

        private void InitializeMailControl()
        {
            // Must run first: every later step touches controls that InitializeComponent creates.
            InitializeComponent();
            // Turns off horizontal scrolling of the attachments panel, so the flow-layout strip
            // wraps items onto new rows instead.
            this.flowLayout_AttachmentsList.HorizontalScroll.Enabled = false;
            this.toolStripAttachmentsList.Visible = true;
            // Replaces the designer's System render mode with a custom renderer for the attachment
            // strip.
            this.toolStripAttachmentsList.Renderer = new NoBorderToolStripRenderer();
            ApplyLocalizedLabels();
        }

        /// <summary>
        /// Replaces the designer's header texts with resource strings looked up by key. The colon
        /// labels and the sent-date value are not touched.
        /// </summary>
        private void ApplyLocalizedLabels()
        {
            lblHeader_Attachment.Text = NoPreviewImage.Resources.GetString("MAILCONTROL_LBLHEADER_ATTACHMENT");
            lblHeader_bcc.Text = NoPreviewImage.Resources.GetString("MAILCONTROL_LBLHEADER_BCC");
            lblHeader_CC.Text = NoPreviewImage.Resources.GetString("MAILCONTROL_LBLHEADER_CC");
            lblHeader_DateTime.Text = NoPreviewImage.Resources.GetString("MAILCONTROL_LBLHEADER_DATETIME");
            lblHeader_From.Text = NoPreviewImage.Resources.GetString("MAILCONTROL_LBLHEADER_FROM");
            lblHeader_Subject.Text = NoPreviewImage.Resources.GetString("MAILCONTROL_LBLHEADER_SUBJECT");
            lblHeader_To.Text = NoPreviewImage.Resources.GetString("MAILCONTROL_LBLHEADER_TO");
        }

        public void OnLanguageChanged(string p_language)
        {
            try
            {
                // Resource lookups and label updates must happen on the UI thread. A call from
                // another thread re-enters this method through Invoke and returns after it
                // finishes.
                if(this.InvokeRequired)
                {
                    this.Invoke(new LanguageChangedHandler(OnLanguageChanged),new object[]{p_language});
                    return;
                }
                // The language is set before the labels are re-read, so GetString returns text in
                // the new language.
                ResourceMapper.SelectedLanguage = p_language;
                ApplyLocalizedLabels();
            }
            catch (Exception excep)
            {
                NoPreviewImage.Logger.LogError(CLASS_NAME, "OnLanguageChanged", excep);
            }
        }

        /// <summary>
        /// Open-button path for the combo-box theme. The selected item's text is both the key
        /// passed to the host and the source of the file extension.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            FileStream objfile = null;
            try
            {
                // With no selection the user gets an error alert and nothing is written.
                if (comboBox_Attachments.SelectedItem == null)
                {
                    Util.ShowAlert(NoPreviewImage.ProductName, NoPreviewImage.ApplicationName, "Please select the attachment.", Choice.OK, IconType.Error);
                    return;
                }
                if (null != EventGetSelectedAttachmentData)
                {
                    // The item text, not a tag object, is sent to the host here, unlike the label
                    // path, which sends lb.Tag.
                    byte[] bytesSelAttch = EventGetSelectedAttachmentData(comboBox_Attachments.SelectedItem.ToString());
                    if (bytesSelAttch == null) return;
                    string strPath = m_strPreViewFolderPath;
                    // A null or empty preview folder makes CreateDirectory throw; the outer catch
                    // then logs it and no preview is shown.
                    if (!Directory.Exists(strPath))
                        Directory.CreateDirectory(strPath);
                    try
                    {
                        string strExtention = Path.GetExtension(comboBox_Attachments.SelectedItem.ToString());
                        // Always the same name, for example "report.pdf" gives
                        // "<folder>\Attachment.pdf", so FileMode.Create overwrites any earlier
                        // copy.
                        strPath = strPath + "\\Attachment" + strExtention;
                        objfile = new FileStream(strPath, FileMode.Create);
                        objfile.Write(bytesSelAttch, 0, bytesSelAttch.Length);
                        objfile.Close();
                    }
                    catch (Exception excep)
                    {
                        // A failed write is logged here and control still goes on to
                        // PreviewAttachmentFile with the same path.
                        NoPreviewImage.Logger.LogError(CLASS_NAME, "btnOpen_Click", "While saving attachment to file system", excep);
                    }
                    finally
                    {
                        bytesSelAttch = null;
                    }
                    // Passing true makes PreviewAttachmentFile close matching workbooks and delete
                    // this file once the dialog closes.
                    this.PreviewAttachmentFile(comboBox_Attachments.SelectedItem.ToString(), strPath, true);
                }
            }
            catch (Exception excep)
            {
                NoPreviewImage.Logger.LogError(CLASS_NAME, "btnOpen_Click", excep);
            }
            finally
            {
                // Closes the stream when an exception skipped the Close inside the try.
                if (objfile != null)
                {
                    objfile.Close();
                    objfile = null;
                }
            }
        }
        /// <summary>
        /// Looks up a running Excel instance through COM. A COMException, which GetActiveObject
        /// throws when none is registered, becomes a null result.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application TryGetExistingExcelApplication()
        {
            try 
            { 
                object obj =	Marshal.GetActiveObject("Excel.Application");   
                return (Microsoft.Office.Interop.Excel.Application)obj; 
            }  
            catch (COMException) 
            { 
                return null; 
            }	
        }

        /// <summary>
        /// The form is modal, so the cleanup below runs only after the user closes it. When
        /// showDialog is true the cleanup runs; the dialog is shown either way.
        /// </summary>
        internal void PreviewAttachmentFile(string p_strTitleText, string p_strFilePath, bool showDialog)
        {
            AttachmentPreviewForm objShowAttachmentPreview = null;
            try
            {
                // m_Attachmentbyte goes to the form along with the path, so the form receives the
                // bytes kept from the last label preview.
                objShowAttachmentPreview = new AttachmentPreviewForm(p_strTitleText, p_strFilePath, m_PreviewAttachmentInControl,this.m_Attachmentbyte);
                objShowAttachmentPreview.ShowDialog();
                objShowAttachmentPreview.Dispose();
                if (showDialog)
                {
                    // Workbooks opened from the preview folder are closed before the delete, so
                    // Excel no longer holds the file open when File.Delete runs.
                    KillExcelWorkBookInstances();
                    File.Delete(p_strFilePath);
                }
            }
            catch (Exception excep)
            {
                // A failure here, including a failed delete, is logged, and the temporary file may
                // stay in the preview folder.
                NoPreviewImage.Logger.LogError(CLASS_NAME, "ShowAttachmentPreview", excep);
            }
            finally
            {
                objShowAttachmentPreview = null;
            }
        }
        /// <summary>
        /// Ends every process whose name is exactly EXCEL. KillExcelWorkBookInstances calls it when
        /// closing workbooks through interop throws.
        /// </summary>
        public void KillExcelInstanceIfWorkBookZFailure()
        {
            try
            {
                Process[] procs = Process.GetProcesses();
                foreach (Process proc in procs)
                {
                    if (proc.ProcessName.ToString().Equals("EXCEL"))
                    {
                        proc.Kill();
                    }
                }
            }
            catch (Exception excep)
            {
                NoPreviewImage.Logger.LogError(CLASS_NAME, "ShowAttachmentPreview", excep);
            }
        }

        public void KillExcelWorkBookInstances()
        {
            try
            {
                // Null when no Excel instance is running, and then nothing is done.
                Microsoft.Office.Interop.Excel.Application eachXLSInstance = this.TryGetExistingExcelApplication();
                if (eachXLSInstance != null)
                {
                    object missing = System.Reflection.Missing.Value;
                    // The loop enumerates the workbooks through the interop collection and closes
                    // each one whose folder matches.
                    Microsoft.Office.Interop.Excel.Workbooks workBooks = eachXLSInstance.Workbooks;
                    GC.Collect();
                    foreach (Microsoft.Office.Interop.Excel.Workbook eachWorkBook in workBooks)
                    {
                        string strFilePath = eachWorkBook.FullName;
                        // Takes the folder part of the full name. "C:\Prev\Attachment.xls" gives
                        // "C:\Prev". A name with no backslash gives LastIndexOf -1, clamped to 0
                        // by Math.Max, so the result is an empty string.
                        string filePath = strFilePath.Substring(0, Math.Max(0, strFilePath.LastIndexOf("\\")));
                        // The comparison is exact and case-sensitive, so a trailing backslash or
                        // different casing in the configured folder means no workbook matches.
                        if (filePath.Equals(m_strPreViewFolderPath))
                        {
                            // The first argument, true, saves changes before closing.
                            eachWorkBook.Close(true, missing, missing);
                        }
                    }
                }
            }
            catch (Exception excep)
            {
                // Any interop failure falls back to ending all EXCEL processes, then the error is
                // logged.
                this.KillExcelInstanceIfWorkBookZFailure();
                NoPreviewImage.Logger.LogError(CLASS_NAME, "KillExcelWorkBookInstances", excep);
            }

        }

        public void KillAllRelatedSubProcesses()
        {
            try
            {
                Process[] procs = Process.GetProcesses();
                foreach (Process proc in procs)
                {
                    if (proc.ProcessName.ToString().Equals("EXCEL"))
                    {
                        proc.Kill();
                    }
                    if (proc.ProcessName.Equals("WINWORD"))
                    {
                        proc.Kill();
                    }
                    if (proc.ProcessName.Equals("POWERPNT"))
                    {
                        proc.Kill();
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        public void KillExcelInstance()
        {
        }

        /// <summary>
        /// Reads the company and application names from the configuration and sets up the attachment list for the selected theme.
        /// </summary>
        private void MailControl_Load(object p_objSender, EventArgs p_objEventArgs)
        {
            try
            {
                try
                {
                    // ProductName and ApplicationName later serve as the caption parts of the
                    // alert in btnOpen_Click.
                    NoPreviewImage.ProductName = System.Configuration.ConfigurationManager.AppSettings["CompanyName"];
                    if (String.IsNullOrEmpty(System.Configuration.ConfigurationManager.AppSettings["CompanyName"]))
                        NoPreviewImage.ProductName = "PrinoVex";
                }
                catch (Exception excep)
                {
                    NoPreviewImage.Logger.LogError(CLASS_NAME, "MailControl_Load", "key 'CompanyName' could not be found i  app.config", excep);
                    NoPreviewImage.ProductName = "PrinoVex";
                }
                try
                {
                    NoPreviewImage.ApplicationName = System.Configuration.ConfigurationManager.AppSettings["AppName"];
                    if (String.IsNullOrEmpty(System.Configuration.ConfigurationManager.AppSettings["AppName"]))
                        NoPreviewImage.ApplicationName = "Mail Preview";
                }
                catch (Exception excep)
                {
                    NoPreviewImage.Logger.LogError(CLASS_NAME, "MailControl_Load", "key 'AppName' could not be found in app.config", excep);
                    NoPreviewImage.ApplicationName = "Mail Preview";
                }
                // This branch calls FillAttachmentListView(null) and FillAttachmentComboBox(null).
                // The list view adds nothing for null, and the combo box is only cleared;
                // attachments come later from AssignValues or AddAttachment.
                if (m_attachmentTheme == AttachmentUITheme.ListView)
                {
                    pnlComboBoxAttachmentsList.Visible = false;
                    flowLayout_AttachmentsList.Visible = true;
                    FillAttachmentListView(null);
                    flowLayout_AttachmentsList.AutoScroll = true;
                    flowLayout_AttachmentsList.HorizontalScroll.Visible = false;
                    flowLayout_AttachmentsList.VerticalScroll.Visible = true;
                    flowLayout_AttachmentsList.Dock = System.Windows.Forms.DockStyle.Fill;
                }
                else
                {
                    flowLayout_AttachmentsList.Visible = false;
                    pnlComboBoxAttachmentsList.Visible = true;
                    pnlComboBoxAttachmentsList.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.FillAttachmentComboBox(null);
                    // The Open button is the only preview path in the combo-box theme, so hiding
                    // it turns off previews there.
                    if (m_attachPreview == PreviewAttachment.no)
                    {
                        btnOpen.Visible = false;
                    }
                    else
                    {
                        btnOpen.Visible = true;
                    }
                }
            }
            catch (Exception excep)
            {
                NoPreviewImage.Logger.LogError(CLASS_NAME, "MailControl_Load", excep);
            }
        }

        /// <summary>
        /// Fills the attachments names to a table layout panel.
        /// </summary>
        /// <param name="p_strAttachmentNames">contains attachments names.</param>
        internal void FillAttachmentListView(string[] p_strAttachmentNames)
        {
            Exception excep;
            try
            {
                // A null or empty array leaves the strip as it is. The method never clears, so
                // callers such as AssignValues clear the strip first.
                if (p_strAttachmentNames != null && p_strAttachmentNames.Length > 0)
                {
                    ToolStrip strip = toolStripAttachmentsList;
                    ToolStripLabel label = null;
                    strip.AutoSize = true;
                    strip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
                    for (int i = 0; i < p_strAttachmentNames.Length; i++)
                    {
                        try
                        {
                            // Null or empty names are skipped, so one label is added per non-empty
                            // name.
                            if (!string.IsNullOrEmpty(p_strAttachmentNames[i]))
                            {
                                if (m_attachPreview == PreviewAttachment.yes)
                                {
                                    label = new ToolStripLabel();
                                    label.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
                                    // Icons come from an Icons folder next to the executing
                                    // assembly; GetFileIcon creates it if needed. If the icon is
                                    // null, ToBitmap throws, the inner catch logs it, and that
                                    // name gets no label while the loop continues.
                                    label.Image = GetFileIcon(p_strAttachmentNames[i], Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Icons\\").ToBitmap();
                                    label.TextImageRelation = TextImageRelation.ImageBeforeText;
                                    label.Text = p_strAttachmentNames[i];
                                    // The name is stored as Tag because PreviewSelectedAttachment
                                    // passes lb.Tag to the host to fetch the bytes.
                                    label.Tag = p_strAttachmentNames[i];
                                    label.AutoSize = true;
                                    label.DoubleClickEnabled = true;
                                    label.DoubleClick += new EventHandler(AttachmentLabel_DoubleClick);
                                    strip.Items.Add(label);

                                }
                                else if (m_attachPreview == PreviewAttachment.no)
                                {
                                    // Display-only label: no Tag and no double-click handler, so
                                    // it cannot open a preview.
                                    label = new ToolStripLabel();
                                    label.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
                                    label.Image = GetFileIcon(p_strAttachmentNames[i], Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Icons\\").ToBitmap();
                                    label.TextImageRelation = TextImageRelation.ImageBeforeText;
                                    label.Text = p_strAttachmentNames[i];
                                    label.AutoSize = true;
                                    strip.Items.Add(label);
                                }
                            }
                        }
                        catch (Exception excep1)
                        {
                            excep = excep1;
                            NoPreviewImage.Logger.LogError(CLASS_NAME, "FillTableLayoutWithAtttachmentsName", excep);
                        }
                    }
                    // The strip is added again to the flow panel after the items are in place.
                    // AutoSize and Flow layout let it grow to show every label.
                    flowLayout_AttachmentsList.Controls.Add(strip);
                    flowLayout_AttachmentsList.Dock = DockStyle.Fill;
                }
            }
            catch (Exception excep1)
            {
                excep = excep1;
                NoPreviewImage.Logger.LogError(CLASS_NAME, "FillTableLayoutWithAtttachmentsName", excep);
            }
            return;
        }

        private void AttachmentLabel_DoubleClick(object sender, System.EventArgs e)
        {
            // Double-click on an attachment label; all work and error handling happen in
            // PreviewSelectedAttachment.
            PreviewSelectedAttachment(sender, e);
        }

        /// <summary>
        /// Public entry with the same behaviour, for a host that wires its own click to a
        /// ToolStripLabel, with an extra logging wrapper.
        /// </summary>
        public void AttachmentPreview_Click(object sender, System.EventArgs e)
        {
            try
            {
                PreviewSelectedAttachment(sender, e);
            }
            catch (Exception excep)
            {
                NoPreviewImage.Logger.LogError(CLASS_NAME, "AttachmentPreview", excep);
            }
        }

        private void PreviewSelectedAttachment(object sender, System.EventArgs e)
        {
            System.String strGuidNumber = String.Empty;
            string strFileName = string.Empty;
            AttachmentPreviewForm objShowAttachmentPreview = null;
            try
            {
                Type controlType = sender.GetType();
                // Compares the exact runtime type name, so only a plain ToolStripLabel sender is
                // handled; any other sender type is ignored.
                if (controlType.ToString() == "System.Windows.Forms.ToolStripLabel")
                {
                    ToolStripLabel lb = ((ToolStripLabel)(sender));
                    string strLabelText = lb.Text;
                    if (null != this.EventGetSelectedAttachmentData)
                    {
                        // Sends the label's Tag, which is the attachment name for
                        // FillAttachmentListView labels and the caller's object for AddAttachment
                        // labels.
                        byte[] bytesSelAttch = this.EventGetSelectedAttachmentData(lb.Tag);
                        if (bytesSelAttch == null)
                        {
                            // When the host has no data, the form still opens with the title and
                            // no file or bytes, and the method returns before anything is written.
                            objShowAttachmentPreview = new AttachmentPreviewForm(strLabelText, null, m_PreviewAttachmentInControl, null);
                            objShowAttachmentPreview.ShowDialog();
                            objShowAttachmentPreview.Dispose();
                            return;
                        }
                        // Unlike btnOpen_Click, an empty folder setting is logged and the preview
                        // is skipped before any directory call.
                        if (String.IsNullOrEmpty(m_strPreViewFolderPath))
                        {
                            NoPreviewImage.Logger.LogError(CLASS_NAME, "btn_Click", "PreView Folder Path is Empth");
                            return;
                        }
                        string strPath = m_strPreViewFolderPath;
                        if (!Directory.Exists(strPath))
                        {
                            Directory.CreateDirectory(strPath);
                        }
                        string strExt = strLabelText;
                        // The extension is taken from the last dot: "q3.final.eml" gives ".eml". A
                        // name with no dot keeps the whole text, so "README" gives
                        // "AttachmentREADME".
                        if (strExt.Contains("."))
                            strExt = strExt.Substring(strExt.LastIndexOf('.'));
                        else
                            strExt = strLabelText;
                        string fileExt = strExt;
                        // ".eml" is saved as ".mht" and ".log" as ".txt", so the preview opens
                        // them under those extensions. The compare ignores case.
                        if (fileExt.ToLower() == ".eml")
                            fileExt = ".mht";
                        if (fileExt.ToLower().Equals(".log"))
                            fileExt = ".txt";
                        strFileName = strPath + "\\" + "Attachment" + fileExt;
                        // If Attachment<ext> already exists, a numbered name is used instead, for
                        // example Attachment0.pdf, then Attachment1.pdf.
                        if (File.Exists(strFileName))
                        {
                            strFileName = string.Empty;
                            RenameFileWithNewName("Attachment", ref strGuidNumber, strPath, fileExt);
                            strFileName = strPath + "\\" + strGuidNumber + fileExt;
                        }
                        FileStream objfile = new FileStream(strFileName, FileMode.Create);
                        objfile.Write(bytesSelAttch, 0, bytesSelAttch.Length);
                        objfile.Close();
                        // Kept in the field so PreviewAttachmentFile can pass the bytes to the
                        // preview form as well as the path.
                        m_Attachmentbyte = bytesSelAttch;
                        bytesSelAttch = null;
                        // With true, the file written here is deleted after the preview dialog
                        // closes.
                        this.PreviewAttachmentFile(strLabelText, strFileName, true);
                    }
                }
            }
            catch (Exception excep)
            {
                NoPreviewImage.Logger.LogError(CLASS_NAME, "btn_Click", excep);
            }
            finally
            {
                objShowAttachmentPreview = null;
            }

        }
        /// <summary>
        /// Sets finalFileName to the first name of the form fileName followed by a number, counting
        /// from 0, with no file of that name plus ext in path. The result has no folder or
        /// extension. If the check throws, finalFileName is left unchanged.
        /// </summary>
        private void RenameFileWithNewName(string fileName, ref string finalFileName, string path, string ext)
        {
            int count = 0;
            string strTmpFilePath = string.Empty;
            try
            {
                while (true)
                {
                    strTmpFilePath = fileName;
                    strTmpFilePath += count;
                    // Example: if Attachment0.pdf and Attachment1.pdf exist, the loop stops at
                    // count 2 and returns "Attachment2".
                    if (!File.Exists(path + "\\" + strTmpFilePath + ext))
                        break;
                    count++;
                }
                finalFileName = strTmpFilePath;
            }
            catch (Exception excep)
            {
                NoPreviewImage.Logger.LogError(CLASS_NAME, "RenameFileWithNewName", excep);
            }
            finally
            {
                // These assignments only clear the method's local copies; the caller's strings are
                // not affected.
                path = null;
                fileName = null;
                strTmpFilePath = null;
            }
        }

        /// <summary>
        /// Fills Values in Combobox
        /// </summary>
        /// <param name="p_strAttachmentNames">array of AttachmentNames</param>
        internal void FillAttachmentComboBox(string[] p_strAttachmentNames)
        {
            Exception excep;
            try
            {
                try
                {
                    // The list is cleared first, so each call replaces the items rather than
                    // appending, and a null or empty array leaves the combo box empty.
                    comboBox_Attachments.Items.Clear();
                }
                catch (Exception ex)
                {
                    excep = ex;
                }
                if (p_strAttachmentNames != null && p_strAttachmentNames.Length > 0)
                {
                    for (int i = 0; i < p_strAttachmentNames.Length; i++)
                    {
                        try
                        {
                            // Null or empty names are skipped. A failure on one entry is logged
                            // and the loop moves on to the next.
                            if (!string.IsNullOrEmpty(p_strAttachmentNames[i]))
                            {
                                comboBox_Attachments.Items.Add(p_strAttachmentNames[i]);
                            }
                        }
                        catch (Exception excep1)
                        {
                            excep = excep1;
                            NoPreviewImage.Logger.LogError(CLASS_NAME, "FillComboBoxWithAttachmentNames", "for", excep);
                        }
                    }
                }
            }
            catch (Exception excep1)
            {
                excep = excep1;
                NoPreviewImage.Logger.LogError(CLASS_NAME, "FillComboBoxWithAttachmentNames", excep);
            }
            return;
        }

        /// <summary>
        /// Gets the shell's small icon for a file name by its extension. It keeps an empty sample
        /// file per extension in p_strpath and queries that file, so the attachment itself never
        /// has to exist on disk.
        /// </summary>
        private Icon GetFileIcon(string p_strFileName, string p_strpath)
        {
            Icon finalIcon;
            IntPtr hImgSmall;
            Helper.SHFILEINFO shinfo = new Helper.SHFILEINFO();
            string fileExt = null;
            SHGFI flags = SHGFI.Icon | SHGFI.SmallIcon;
            string archivePath = p_strpath;
            // Creates the folder and an empty "Archiving.C" template on the first call. Later
            // calls reuse both.
            DirectoryInfo dirInfo = new DirectoryInfo(archivePath);
            if (!dirInfo.Exists)
                dirInfo.Create();
            FileInfo _fileArc = new FileInfo(archivePath + "Archiving.C");
            if (!_fileArc.Exists)
            {
                FileStream a = _fileArc.Create();
                a.Close();
            }
            try
            {
                string strExt = p_strFileName;
                // "a.docx" gives ".docx". A name with no dot gives ".", so the sample file is
                // "Archiving.".
                if (strExt.Contains("."))
                    fileExt = p_strFileName.Substring(p_strFileName.LastIndexOf('.'));
                else
                    fileExt = ".";
                if (!File.Exists(archivePath + "Archiving" + fileExt))
                {
                    // The template is copied once per new extension. Later attachments with the
                    // same extension reuse the copy already there.
                    File.Copy(archivePath + "Archiving.C", archivePath + "Archiving" + fileExt);
                }
                // Any failure in these steps is swallowed, so shinfo may still be default and
                // hIcon zero when TakeIcon runs.
                hImgSmall = Helper.SHGetFileInfo(archivePath + "Archiving" + fileExt, 0, out shinfo,
                (uint)Marshal.SizeOf(shinfo), flags);
            }
            catch (Exception)
            {
            }
            try
            {
                // If TakeIcon throws, null is returned, and callers that call ToBitmap on it end
                // up in their own catch blocks.
                finalIcon = Helper.TakeIcon(shinfo.hIcon);
                return finalIcon;
            }
            catch
            {
                finalIcon = null;
                return finalIcon;
            }
        }

        private void pnlComboBoxAttachmentsList_Paint(object sender, PaintEventArgs e)
        {

        }
        internal void HideProcessIndicator()
        {
            try
            {
                // Clears the IsEnabled flag on NoPreviewImage. Any exception is only logged.
                NoPreviewImage.IsEnabled = false;
            }
            catch (Exception excep)
            {
                NoPreviewImage.Logger.LogError(CLASS_NAME, "showProcess", excep);
            }
        }

        #endregion

        #region Public_Methods
        /// <summary>
        /// Provide data to the UserControl
        /// </summary>
        /// <param name="From">Sent from value</param>
        /// <param name="To">Sent To</param>
        /// <param name="CC">The carbon Copy of the Mail</param>
        /// <param name="Subject">The value of the Subject</param>
        /// <param name="SentOn">The Sent on Date</param>
        /// <param name="Body">Body of the Mail</param>
        public void AssignValues(string From, string To, string CC, string Subject, string SentOn, string Body, string[] AttachmentNames,object MailTag)
        {
            try
            {
                richTextBoxFrom.Text = From;
                ToTextBox.Text = To;
                CcTextBox.Text = CC;
                txtSubj.Text = Subject;
                SentOnLabel.Text = SentOn;
                // Setting DocumentText loads the string as the page; richTextBoxBody's visibility
                // is not changed here.
                webBrowser_Body.DocumentText = Body;
                this.mailTag = MailTag;
                // In the ListView theme the strip is cleared and refilled, which also removes tags
                // from an earlier AddTags. In any other theme the attachment names are ignored.
                if (m_attachmentTheme == AttachmentUITheme.ListView)
                {
                    toolStripAttachmentsList.Items.Clear();
                    FillAttachmentListView(AttachmentNames);
                }
            }
            catch (Exception excep)
            {
                NoPreviewImage.Logger.LogError(CLASS_NAME, "AssignValues", excep);
            }
            finally
            {
                MailTag = null;
                Body = null;
            }
        }        /// <summary>
        /// Method to highlight the richtextbox. For Raw_Query dump, one of the columnName can be highlighted by using these method.
        /// </summary>
        /// <param name="box">The richtextbox to highlight.</param>
        /// <param name="value">The value to highlight</param>
        /// <param name="tokens">The HighlightToken array with color</param>
        private void HighlightText(ref Tarro.Windows.Forms.RichTextBox box, string value, HighlightTokens[] tokens)
        {
            // Plain-text form of HighlightRichTextBox, so the value is not read as RTF.
            HighlightRichTextBox(ref box, value, tokens, false);
        }

        private void HighlightRichTextBox(ref Tarro.Windows.Forms.RichTextBox box, string value, HighlightTokens[] tokens, bool isRtf)
        {
            // A new HighlightTokens instance does the work on each call. Passing the box by ref
            // lets it act on the control field given.
            new HighlightTokens().HighLightRichTextBox(ref box, value, tokens, isRtf);
        }

        public void CheckLengthOfValue(ref string p_strFinalTrimedString, string p_strOriginalValue)
        {
            if (p_strOriginalValue == null)
                return;
            if (p_strOriginalValue.Length > 54)
            {
                p_strFinalTrimedString = p_strOriginalValue;
            }
            else
            {
                p_strFinalTrimedString = p_strOriginalValue;
            }
        }


        /// <summary>
        /// Adds an attachment entry to the attachments list.
        /// </summary>
        /// <param name="Value">Name of the attachment</param>
        /// <param name="Tag">Tag used to fetch the attachment data</param>
        /// <param name="blHighlight">Whether the entry is highlighted</param>
        /// <param name="p_objColor">Highlight color</param>
        public void AddAttachment(string Value, object Tag, bool blHighlight,Color p_objColor)
        {
            try
            {
                // Strips trailing NUL characters, so "a.pdf\0\0" becomes "a.pdf" before the name
                // is used for the icon and the label text.
                if (Value.EndsWith("\0"))
                    Value = Value.TrimEnd('\0');
                // Only the ListView theme adds anything; in the combo-box theme the call only
                // re-docks the flow panel.
                if (m_attachmentTheme == AttachmentUITheme.ListView)
                {
                    ToolStripLabel label = new ToolStripLabel();

                    // Unhighlighted labels get the same RGB as the header background, so only
                    // highlighted ones stand out.
                    if (blHighlight) label.BackColor = p_objColor; else label.BackColor = Color.FromArgb(190, 218, 255);

                    label.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
                    label.Image = GetFileIcon(Value, Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Icons\\").ToBitmap();
                    label.TextImageRelation = TextImageRelation.ImageBeforeText;
                    label.Text = Value;
                    label.AutoSize = true;
                    // This Tag is what PreviewSelectedAttachment later passes to
                    // EventGetSelectedAttachmentData, so it must be the key the host expects.
                    label.Tag = Tag;
                    label.DoubleClickEnabled = true;
                    toolStripAttachmentsList.Items.Add(label);
                    if (m_attachPreview == PreviewAttachment.yes)
                    {
                        // Double-click is enabled on every label, but only with previews on does
                        // it get a handler.
                        label.DoubleClick += new System.EventHandler(AttachmentLabel_DoubleClick);
                    }
                    label = null;
                }
                flowLayout_AttachmentsList.Dock = DockStyle.Fill;
            }
            catch (Exception excep)
            {
                NoPreviewImage.Logger.LogError(CLASS_NAME, "AssignValues", excep);
            }
            finally
            {
                Tag = null;
            }
        }

        /// <summary>
        /// Sets the control to blank
        /// </summary>
        public void ResetMailControl()
        {
            // Used as the log source, so errors here are logged under "ResetMainControl".
            string strLogInfo = "ResetMainControl";
            try
            {
                // Each box is assigned null and then "" in turn; the result is an empty box either
                // way.
                ToTextBox.Text = null;
                CcTextBox.Text = null;
                BccTextBox.Text = null;
                txtSubj.Text = null;
                SentOnLabel.Text = null;
                webBrowser_Body.DocumentText = null;
                richTextBoxFrom.Text = null;
                richTextBoxBody.Text = null;
                ToTextBox.Text = "";
                CcTextBox.Text = "";
                BccTextBox.Text = "";
                txtSubj.Text = "";
                SentOnLabel.Text = "";
                webBrowser_Body.DocumentText = "";
                richTextBoxFrom.Text = "";
                richTextBoxBody.Text = "";
                // Removes attachment and tag labels. The combo box and the stored mailTag are left
                // as they are.
                toolStripAttachmentsList.Items.Clear();
                // Restores the HTML view as the visible body, the same state the designer leaves
                // after richTextBoxBody starts hidden.
                richTextBoxBody.Visible = false;
                webBrowser_Body.Visible = true;
            }
            catch (Exception excep)
            {
                NoPreviewImage.Logger.LogError(CLASS_NAME, strLogInfo, excep);
            }
        }


        /// <summary>
        /// Will add Values to control.
        /// </summary>
        /// <param name="type"></param>
        /// <param name="Value"></param>
        /// <param name="tokens"></param>
        public void AddValue(AttributeName type, string Value, HighlightTokens[] tokens)
        {
            string strLogInfo = "AddValue";
            try
            {
                // The four address fields and the subject go through the highlighter and get the
                // full value as tooltip, so long text stays readable when the one-line box cuts it
                // off.
                switch (type)
                {
                    case AttributeName.TO:
                        HighlightText(ref this.ToTextBox, Value, tokens);
                        toolTip.SetToolTip(this.ToTextBox, Value);
                        break;
                    case AttributeName.CC:
                        HighlightText(ref this.CcTextBox, Value, tokens);
                        toolTip.SetToolTip(this.CcTextBox, Value);
                        break;
                    case AttributeName.SUBJECT:
                        HighlightText(ref this.txtSubj, Value, tokens);
                        toolTip.SetToolTip(this.txtSubj, Value);
                        break;
                    case AttributeName.BCC:
                        HighlightText(ref this.BccTextBox, Value, tokens);
                        toolTip.SetToolTip(this.BccTextBox, Value);
                        break;
                    case AttributeName.FROM:
                        HighlightText(ref richTextBoxFrom, Value, tokens);
                        toolTip.SetToolTip(richTextBoxFrom, Value);
                        break;
                    case AttributeName.SENT_DATE:
                        SentOnLabel.Text = Value;
                        // The date is highlighted only when the first token's value equals the
                        // whole string. Other tokens are ignored and there is no partial match.
                        if (tokens != null && tokens.Length > 0) if (tokens[0].value == Value)  SentOnLabel.BackColor = tokens[0].objColor;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception excep)
            {
                NoPreviewImage.Logger.LogError(CLASS_NAME, strLogInfo, excep);
            }
        }


        /// <summary>
        /// Will add body to control .It is used when body type is normal.
        /// </summary>
        /// <param name="Value"></param>
        public void AddBody(string Value,BodyType f_bodyType,HighlightTokens[] tokens)
        {
            string strLogInfo = "AddBody";
            try
            {                
                // Each case makes one of the two body controls visible and hides the other before
                // loading the value, so only one shows at a time.
                switch (f_bodyType)
                {
                    case BodyType.NORMAL:
                        richTextBoxBody.Visible = true;
                        webBrowser_Body.Visible = false;
                        this.HighlightRichTextBox(ref richTextBoxBody, Value, tokens, false);
                        break;
                    case BodyType.HTML:
                        richTextBoxBody.Visible = false;
                        webBrowser_Body.Visible = true;
                        // HTML goes straight into DocumentText; tokens are not applied in this
                        // case.
                        webBrowser_Body.DocumentText = Value;
                        break;
                    case BodyType.RTF:
                        richTextBoxBody.Visible = true;
                        webBrowser_Body.Visible = false;
                        // Same as NORMAL but with isRtf true, so the value is treated as RTF
                        // markup.
                        this.HighlightRichTextBox(ref richTextBoxBody, Value, tokens, true);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception excep)
            {
                NoPreviewImage.Logger.LogError(CLASS_NAME, strLogInfo, excep);
            }
        }



        /// <summary>
        /// Will add body to control.It is used when body type is HTML.
        /// </summary>
        /// <param name="FilePath"></param>
        public void AddBody(string FilePath){ 
            // Loads the body from a file path or URL rather than a string, with a freshly built
            // WebBrowser.
            string strLogInfo = "AddBody";
            try
            {
                richTextBoxBody.Visible = false;
                if (null != webBrowser_Body)
                {
                    // The old browser is removed from the panel and disposed before the field is
                    // replaced, so only one browser control stays in pnlBodyContents.
                    if (pnlBodyContents.Controls.Contains(webBrowser_Body))
                        pnlBodyContents.Controls.Remove(webBrowser_Body);
                    webBrowser_Body.Dispose();
                    webBrowser_Body = null;
                }
                // The new browser gets default settings: only Dock, Visible and the Navigated
                // handler are set, not the designer options. Later calls that use webBrowser_Body,
                // such as ResetMailControl, act on this new instance.
                webBrowser_Body = new System.Windows.Forms.WebBrowser();
                webBrowser_Body.Dock = DockStyle.Fill;
                webBrowser_Body.Navigated += this.webBrowser_Body_Navigated;
                webBrowser_Body.Visible = true;
                pnlBodyContents.Controls.Add(webBrowser_Body);
                // Navigation runs asynchronously; webBrowser_Body_Navigated runs when it
                // completes.
                webBrowser_Body.Navigate(FilePath);
            }
            catch (Exception excep)
            {
                NoPreviewImage.Logger.LogError(CLASS_NAME, strLogInfo, excep);
            }
        }


        private void webBrowser_Body_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            String strLogInfo = "webBrowser_Body_Navigated";
            try
            {
                // Refreshes once after the first navigation, then removes itself, so later
                // navigations do not trigger another refresh.
                webBrowser_Body.Refresh();
                webBrowser_Body.Navigated -= this.webBrowser_Body_Navigated;
            }
            catch (Exception excep)
            {
                NoPreviewImage.Logger.LogError( CLASS_NAME,strLogInfo,excep.Message);
            }
        }
        #endregion
        #region Variable_declaration
        private System.Windows.Forms.Label lblHeader_From;
        private System.Windows.Forms.Label lblHeader_To;
        private System.Windows.Forms.Label lblHeader_CC;
        private System.Windows.Forms.Label lblHeader_Subject;
        private System.Windows.Forms.Label lblHeader_Attachment;
        /// <summary>
        /// Public, so a host can reach the combo-box theme controls directly.
        /// </summary>
        public System.Windows.Forms.Panel pnlComboBoxAttachmentsList;
        public System.Windows.Forms.Button btnOpen;
        public System.Windows.Forms.ComboBox comboBox_Attachments;
        /// <summary>
        /// Shows the sent date. AddValue can colour its background, and ResetMailControl blanks it.
        /// </summary>
        internal System.Windows.Forms.Label SentOnLabel;
        private System.Windows.Forms.Label lblHeader_DateTime;
        private Tarro.Windows.Forms.RichTextBox richTextBoxBody;
        /// <summary>
        /// Public and replaced by AddBody(string), so any reference a host keeps can point to a
        /// disposed browser after that call.
        /// </summary>
        public System.Windows.Forms.WebBrowser webBrowser_Body;
        private System.Windows.Forms.Label lblHeader_bcc;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.TableLayoutPanel tableLayout_Header;
        private System.Windows.Forms.Label lblAttachmentColon;
        private System.Windows.Forms.Label lblSubjectColon;
        private System.Windows.Forms.Label lblBccColon;
        private System.Windows.Forms.Label lblCcColon;
        private System.Windows.Forms.Label lblToColon;
        internal Tarro.Windows.Forms.RichTextBox BccTextBox;
        private Tarro.Windows.Forms.RichTextBox txtSubj;        
        private Tarro.Windows.Forms.RichTextBox richTextBoxFrom;
        internal Tarro.Windows.Forms.RichTextBox ToTextBox;
        internal Tarro.Windows.Forms.RichTextBox CcTextBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDateTime;
        private System.Windows.Forms.Label lblDateTimeColon;
        private System.Windows.Forms.Label lblFromColon;
        private FlowLayoutPanel flowLayout_AttachmentsList;
        private ToolStrip toolStripAttachmentsList;
        private TableLayoutPanel tblMain;
        private Panel pnlBodyContents;
        /// <summary>
        /// Default yes: attachments can be previewed unless the host sets ShowAttachmentPreview to
        /// no.
        /// </summary>
        public static PreviewAttachment m_attachPreview = PreviewAttachment.yes;
        /// <summary>
        /// Default ListView. MailControl_Load reads it to pick the label strip or the combo box.
        /// </summary>
        public static AttachmentUITheme m_attachmentTheme = AttachmentUITheme.ListView;
        /// <summary>
        /// Holds the MailTag given to AssignValues for the mail now shown.
        /// </summary>
        internal Object mailTag = null;
        #endregion
    }
}

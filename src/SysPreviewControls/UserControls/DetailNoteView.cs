using System;
using System.Drawing;
using System.Windows.Forms;
using TORTEZA.SysMessagingItems;
using Logger;
using GalneVan.Tools.SysMVPCommon;
using GalneVan.Tools.SysRichTextBox;

namespace SysPreviewControls.UserControls
{
    /// <summary>
    /// Read-only preview of a note item; shows the RTF body when present, otherwise the plain body,
    /// otherwise stays empty.
    /// </summary>
    public class DetailNoteView : MVPUserControlView
    {
        #region Constants

        private const string CLASS_NAME                 = "DetailNoteView";

        #endregion

        #region Member Variables

        private System.ComponentModel.IContainer components = null;

        private SysRichTextBox sysrichTextBox_Note = null;

        /// <summary>
        /// Static, so every instance shares one logger and each new instance replaces it.
        /// </summary>
        private static ExceptionLogger m_logger = null;

        #endregion

        #region Dispost Function

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer containers are released only on an explicit dispose, not from the finalizer
            // path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code
        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            this.sysrichTextBox_Note = new GalneVan.Tools.SysRichTextBox.SysRichTextBox();
            this.SuspendLayout();
            // 
            // sysrichTextBox_Note
            // 
            this.sysrichTextBox_Note.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysrichTextBox_Note.Location = new System.Drawing.Point(0, 0);
            this.sysrichTextBox_Note.Margin = new System.Windows.Forms.Padding(0);
            this.sysrichTextBox_Note.Name = "sysrichTextBox_Note";
            this.sysrichTextBox_Note.ReadOnly = true;
            this.sysrichTextBox_Note.Size = new System.Drawing.Size(494, 465);
            this.sysrichTextBox_Note.TabIndex = 0;
            this.sysrichTextBox_Note.Text = "";
            // 
            // DetailNoteView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.sysrichTextBox_Note);
            this.Name = CLASS_NAME;
            this.Size = new System.Drawing.Size(494, 465);
            this.ResumeLayout(false);

        }
        #endregion

        #region Constructor
        public DetailNoteView()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Must follow InitializeComponent only by convention; AssignValues and ClearValues use
            // the logger in their catch blocks, so it has to exist before either is called.
            m_logger = new ExceptionLogger(CLASS_NAME);
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Assigns values to this control.
        /// </summary>
        /// <param name="p_NoteItemObj"> </param>
        public void AssignValues(object p_NoteItemObj)
        {
            // Any failure while loading is logged and swallowed, leaving the box cleared or partly
            // filled rather than throwing to the caller.
            try
            {
                //Clear out any values that were previously set:
                ClearValues();

                // Null input still clears the box first, so a null selection shows an empty
                // preview.
                if (null == p_NoteItemObj)
                {
                    m_logger.LogError(CLASS_NAME, "AssignValues", "Note object is null");

                    return;
                }

                // Matching is by the full type name string, compared case-insensitively against
                // the configured class name; any other type leaves the box empty without logging.
                string objType = Convert.ToString(p_NoteItemObj.GetType());

                if (objType.ToLower() == Logging.AppSettings.NoteItemClassName.ToLower())
                {
                    NoteItem objNote = (NoteItem)p_NoteItemObj;

                    // RTF takes priority; the plain body is only used when RTF is null or empty,
                    // and if both are empty nothing is shown.
                    if (!string.IsNullOrEmpty(objNote.RTFBody))
                        sysrichTextBox_Note.Rtf = objNote.RTFBody;
                    else if (!string.IsNullOrEmpty(objNote.Body))
                        sysrichTextBox_Note.Text = objNote.Body;
                }
            }
            catch (Exception ex)
            {
                m_logger.LogError(CLASS_NAME, "AssignValues", ex);
            }
        }

        /// <summary>
        /// Clears the values in this control.
        /// </summary>
        public void ClearValues()
        {
            try
            {
                // Both properties are reset so neither RTF formatting nor plain text from the
                // previous item remains.
                sysrichTextBox_Note.Rtf = string.Empty;
                sysrichTextBox_Note.Text = string.Empty;
            }
            catch (Exception ex)
            {
                m_logger.LogError(CLASS_NAME, "ClearValues", ex);
            }
        }
        #endregion
    }
}

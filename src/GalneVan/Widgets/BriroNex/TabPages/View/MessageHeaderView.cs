/*
 * The message header tab: a read-only multiline text box shows the mail's transport header as
 * MessageHeaderViewPresenter gives it (the stored header, or the header block of the mail's EML
 * file). Loading shows the box only for a non-empty header; resetting empties and hides it.
 */
using System;
using System.Windows.Forms;
using GalneVan.Widgets.BriroNex.TabPages.Presenter;

namespace GalneVan.Widgets.BriroNex.TabPages.View
{
    internal class MessageHeaderView : ViewUserControl
    {
        #region Member Variables

        private string CLASS_NAME = "MessageHeaderView";
        /// <summary>
        /// The box starts hidden and is shown only after a non-empty header has loaded. Word wrap
        /// is off and both scroll bars are on, so each header line stays on one row.
        /// </summary>
        private TextBox txtMessageHeader;

        #endregion

        #region Constructor

        public MessageHeaderView()
        {
            try
            {
                CLASS_NAME = Convert.ToString(this.GetType().Name);
                InitializeComponent();
                this.Dock = DockStyle.Fill;
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "Constructor", ex);
            }
        }

        private void InitializeComponent()
        {
            this.txtMessageHeader = new TextBox();
            this.SuspendLayout();
            this.txtMessageHeader.BackColor = System.Drawing.Color.White;
            this.txtMessageHeader.BorderStyle = BorderStyle.None;
            this.txtMessageHeader.Dock = DockStyle.Fill;
            this.txtMessageHeader.Margin = new Padding(0);
            this.txtMessageHeader.Multiline = true;
            this.txtMessageHeader.Name = "txtMessageHeader";
            this.txtMessageHeader.ReadOnly = true;
            this.txtMessageHeader.ScrollBars = ScrollBars.Both;
            this.txtMessageHeader.WordWrap = false;
            this.txtMessageHeader.Visible = false;
            this.BackColor = System.Drawing.Color.FromArgb(190, 218, 255);
            this.Controls.Add(this.txtMessageHeader);
            this.Margin = new Padding(0);
            this.Name = "MessageHeaderView";
            this.ResumeLayout(false);
        }

        #endregion

        #region ViewUserControl Members

        protected override void createPresenter()
        {
            try
            {
                this.ObjViewPresenter = new MessageHeaderViewPresenter();
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "createPresenter", ex);
            }
        }

        internal override bool LoadViewDetails(object p_viewDetails)
        {
            bool bLoaded = false;
            string strHeader = null;
            try
            {
                SetNoPreviewImage();
                // Hiding first means an empty or failed load shows nothing; the old text stays in
                // the hidden box until ResetControl clears it.
                txtMessageHeader.Visible = false;
                // Convert.ToString turns null details into an empty string, which takes the early
                // return.
                strHeader = Convert.ToString(p_viewDetails);
                // The conversion below first folds CRLF pairs to LF so they are not doubled. For
                // example, "a\r\nb\nc" becomes "a\nb\nc" and then "a\r\nb\r\nc".
                if (string.IsNullOrEmpty(strHeader))
                    return bLoaded;
                // Headers may break lines with a bare line feed, which a Windows text box shows on one line.
                txtMessageHeader.Text = strHeader.Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
                txtMessageHeader.Visible = true;
                bLoaded = true;
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "LoadViewDetails", ex);
            }
            finally
            {
                p_viewDetails = null;
            }
            // True only when a non-empty header is on screen.
            return bLoaded;
        }

        internal override void ResetControl()
        {
            try
            {
                // The box is hidden and emptied before the base reset, so the next item starts
                // with no header text.
                txtMessageHeader.Visible = false;
                txtMessageHeader.Text = string.Empty;
                base.ResetControl();
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "ResetControl", ex);
            }
        }

        #endregion
    }
}

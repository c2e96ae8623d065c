/*
 * A read-only, borderless rich text box fills the control and shows any object's string form.
 * Loading calls SetNoPreviewImage, hides the box, and shows it again only for a non-null object.
 * Resetting hides and clears the box before the base reset runs. Construction, presenter creation,
 * loading, reset and disposal log failures through MainUserControl.LogError instead of throwing.
 */
using System;
using System.Windows.Forms;
using Tarro.Windows.Forms;

namespace GalneVan.Widgets.BriroNex.TabPages.View
{
    internal class MIMEView : ViewUserControl
    {
        #region Member Variables

        private System.ComponentModel.IContainer components = null;
        private Tarro.Windows.Forms.RichTextBox txtMIMEView;
        /// <summary>
        /// The constructor replaces this with the runtime type name, so a subclass logs under its
        /// own name.
        /// </summary>
        private string CLASS_NAME = "MIMEView";

        #endregion

        #region Constructor

        public MIMEView()
        {
            try
            {
                CLASS_NAME = Convert.ToString(this.GetType().Name);

                InitializeComponent();

                // Makes the view fill its parent container.
                this.Dock = DockStyle.Fill;

            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "Constructor", ex);
            }
        }

        #endregion

        #region ViewUserControl Members

        /// <summary>
        /// Supplies the MIMEViewPresenter held in ObjViewPresenter.
        /// </summary>
        protected override void createPresenter()
        {
            try
            {
                this.ObjViewPresenter = new Presenter.MIMEViewPresenter();
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "createPresenter", ex);
            }
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            try
            {
                // The text box is disposed through DisposeMembers, whose errors are caught and
                // logged, so a failure there does not stop base.Dispose.
                if (disposing)
                    DisposeMembers();
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "  Dispose", ex);
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtMIMEView = new Tarro.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            //
            // txtMIMEView
            //
            this.txtMIMEView.BackColor = System.Drawing.Color.White;
            this.txtMIMEView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMIMEView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMIMEView.Location = new System.Drawing.Point(0, 0);
            this.txtMIMEView.Margin = new System.Windows.Forms.Padding(0);
            this.txtMIMEView.Name = "txtMIMEView";
            this.txtMIMEView.ReadOnly = true;
            this.txtMIMEView.Size = new System.Drawing.Size(150, 150);
            this.txtMIMEView.TabIndex = 0;
            this.txtMIMEView.Text = "";
            //
            // MIMEView
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(190, 218, 255);
            this.Controls.Add(this.txtMIMEView);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "MIMEView";
            this.ResumeLayout(false);
        }

        #endregion

        #region ViewUserControl Members

        /// <summary>
        /// Returns true only when a non-null object was shown; null leaves the box hidden and
        /// returns false.
        /// </summary>
        internal override bool LoadViewDetails(object p_viewDetails)
        {
            bool bLoaded = false;
            try
            {
                SetNoPreviewImage();
                txtMIMEView.Visible = false;
                if (null == p_viewDetails) return bLoaded;
                txtMIMEView.Visible = true;
                // Convert.ToString shows the text the object's ToString produces.
                txtMIMEView.Text = Convert.ToString(p_viewDetails);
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
            return bLoaded;
        }

        #region ResetControl
        /// <summary>
        /// Method to ReseControl
        /// </summary>
        internal override void ResetControl()
        {
            try
            {
                // Hides and empties the box before the base reset.
                txtMIMEView.Visible = false;
                txtMIMEView.Text = string.Empty;
                base.ResetControl();
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "ResetControl", ex);
            }
        }
        #endregion

        /// <summary>
        /// Disposes the rich text box; Dispose calls it.
        /// </summary>
        protected void DisposeMembers()
        {
            try
            {
                if (txtMIMEView != null) txtMIMEView.Dispose();
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "  DisposeMembers", ex);
            }
        }
        #endregion
    }
}

/*
 * A read-only multiline text box with a vertical scroll bar shows any object's string form as
 * plain text, so markup appears as source. Loading calls SetNoPreviewImage, hides the box, and
 * shows it again only for a non-null object. Resetting hides and clears the box before the base
 * reset. Construction, presenter creation, loading, reset and disposal log failures through
 * MainUserControl.LogError instead of throwing.
 */
using System;
using System.Windows.Forms;

namespace GalneVan.Widgets.BriroNex.TabPages.View
{
    internal class HTMLView : ViewUserControl
    {
        #region Member Variables

        private System.ComponentModel.IContainer components = null;
        private TextBox txtHTMLView;
        /// <summary>
        /// The constructor overwrites this with the runtime type name, so log entries name the
        /// actual class.
        /// </summary>
        private string CLASS_NAME = "HTMLView";

        #endregion

        #region Constructor
        
        public HTMLView()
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
        /// Supplies the HTMLViewPresenter held in ObjViewPresenter.
        /// </summary>
        protected override void createPresenter()
        {
            try
            {
                this.ObjViewPresenter = new Presenter.HTMLViewPresenter();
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
            this.txtHTMLView = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            //
            // txtHTMLView
            //
            this.txtHTMLView.BackColor = System.Drawing.Color.White;
            this.txtHTMLView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtHTMLView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtHTMLView.Location = new System.Drawing.Point(0, 0);
            this.txtHTMLView.Margin = new System.Windows.Forms.Padding(0);
            this.txtHTMLView.Multiline = true;
            this.txtHTMLView.Name = "txtHTMLView";
            this.txtHTMLView.ReadOnly = true;
            this.txtHTMLView.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtHTMLView.Size = new System.Drawing.Size(150, 150);
            this.txtHTMLView.TabIndex = 1;
            //
            // HTMLView
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(190, 218, 255);
            this.Controls.Add(this.txtHTMLView);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "HTMLView";
            this.ResumeLayout(false);
            this.PerformLayout();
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
                txtHTMLView.Visible = false;
                if (null == p_viewDetails) return bLoaded;
                txtHTMLView.Visible = true;
                // Convert.ToString shows the text the object's ToString produces.
                txtHTMLView.Text = Convert.ToString(p_viewDetails);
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
                txtHTMLView.Visible = false;
                txtHTMLView.Text = string.Empty;
                base.ResetControl();
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "ResetControl", ex);
            }
        }
        #endregion

        /// <summary>
        /// Disposes the text box; Dispose calls it.
        /// </summary>
        protected void DisposeMembers()
        {
            try
            {
                if (txtHTMLView != null) txtHTMLView.Dispose();
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "  DisposeMembers", ex);
            }
        }
        #endregion
    }
}

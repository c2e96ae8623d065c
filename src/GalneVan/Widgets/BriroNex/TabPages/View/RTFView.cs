/*
 * Shows the RTF body of a mail in a read-only, borderless RichTextBox that fills the control.
 * createPresenter pairs the view with RTFViewPresenter, whose string result is what
 * LoadViewDetails expects. LoadViewDetails first shows the no-preview image and hides the box, and
 * shows the box again only for non-empty text. ResetControl clears and hides the box before the
 * base reset, and Dispose releases the box explicitly.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GalneVan.Widgets.BriroNex.TabPages.Presenter;
using GalneVan.Widgets.BriroNex.TabPages.View;
namespace GalneVan.Widgets.BriroNex.TabPages.View
{
    /// <summary>
    /// This class is used for Displaying the RTFView of an mail
    /// </summary>
    internal class RTFView : ViewUserControl
    {
        private string CLASS_NAME = "RTFView";
        private RichTextBox richTextBox_RTFView;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// This is the default constructor which sets the viewname,index and dock style  
        /// </summary>
        public RTFView()
        {
            try
            {
                // The name is set before InitializeComponent, so failures there are logged under
                // the runtime type name.
                CLASS_NAME = Convert.ToString(this.GetType().Name);

                InitializeComponent();
                this.Dock = DockStyle.Fill;
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "Constructor", ex);
            }
        }
        protected override void createPresenter()
        {
            try
            {
                // This view's LoadViewDetails expects the string that RTFViewPresenter returns.
                ObjViewPresenter = new RTFViewPresenter();
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "createPresenter", ex);
            }
        }
        internal override bool LoadViewDetails(object p_viewDetails)
        {
            bool bReturn = false;
            string strRTFData = string.Empty;
            try
            {
                // Starting from the no-preview image and a hidden box means null or empty input
                // leaves the no-preview state showing.
                SetNoPreviewImage();
                richTextBox_RTFView.Visible = false;
                // Null input returns false.
                if (null == p_viewDetails) return bReturn;
                strRTFData = Convert.ToString(p_viewDetails);
                // Empty text still returns true, but the box stays hidden. For example, "" returns
                // true with no text shown, while null returns false.
                if (!string.IsNullOrEmpty(strRTFData))
                {
                    richTextBox_RTFView.Visible = true;
                    richTextBox_RTFView.Text = strRTFData;
                }
                bReturn = true;
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "LoadViewDetails", ex);
            }
            finally
            {
                p_viewDetails = null;
                strRTFData = null;
            }
            return bReturn;
        }

        /// <summary>
        /// This method is used to reset the RTFView of an mail.
        /// </summary>
        internal override void ResetControl()
        {
            try
            {
                // Local state is cleared before base.ResetControl runs.
                richTextBox_RTFView.Text = string.Empty;
                richTextBox_RTFView.Visible = false;
                base.ResetControl();
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "ResetControl", ex);
            }
        }

        /// <summary>
        /// This method is used to dispose all the components of RTFView.
        /// </summary>
        protected void DisposeMembers()
        {
            try
            {
                // The rich text box is disposed here explicitly; errors are logged so that
                // disposal can continue.
                if (richTextBox_RTFView != null)
                    richTextBox_RTFView.Dispose();
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "  DisposeMembers", ex);
            }
        }
        /// <summary>
        /// Order: container, then this view's own members on the disposing path, then base. Errors
        /// in DisposeMembers are caught, so base.Dispose still runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            try
            {
                //Call the user defined Dispose method to abondon the memory.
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
        /// Builds the read-only, borderless white RichTextBox that fills the control.
        /// </summary>
        private void InitializeComponent()
        {
            this.richTextBox_RTFView = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // richTextBox_RTFView
            // 
            this.richTextBox_RTFView.BackColor = System.Drawing.Color.White;
            this.richTextBox_RTFView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox_RTFView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox_RTFView.Location = new System.Drawing.Point(0, 0);
            this.richTextBox_RTFView.Margin = new System.Windows.Forms.Padding(0);
            this.richTextBox_RTFView.Name = "richTextBox_RTFView";
            this.richTextBox_RTFView.ReadOnly = true;
            this.richTextBox_RTFView.Size = new System.Drawing.Size(150, 150);
            this.richTextBox_RTFView.TabIndex = 1;
            this.richTextBox_RTFView.Text = "";
            // 
            // RTFView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(218)))), ((int)(((byte)(255)))));
            this.Controls.Add(this.richTextBox_RTFView);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "RTFView";
            this.ResumeLayout(false);

        }
    }

   
}

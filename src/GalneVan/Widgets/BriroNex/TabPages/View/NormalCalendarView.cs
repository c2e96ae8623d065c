/*
 * Shows a calendar item in a preview pane by hosting one DetailCalendarView that fills the
 * control. The base view calls createPresenter to attach NormalCalendarViewPresenter.
 * LoadViewDetails then clears the hosted view and passes it the item and the highlight tokens, and
 * ResetControl clears it again between items. When the hosted view asks for an attachment's bytes,
 * the request goes through m_OnRequestItem and the result is cast to Attachment. Failures in each
 * step are logged rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GalneVan.Widgets.BriroNex.TabPages.Presenter;
using System.ComponentModel;
using TORTEZA.SysMessagingItems;
using SelriVel.UI.MailPreview;
using SysPreviewControls.UserControls;
using SysPreviewControls.UserControls.Task;

namespace GalneVan.Widgets.BriroNex.TabPages.View
{
    public class NormalCalendarView : ViewUserControl
    {
        private const string CLASS_NAME = "NormalCalendarView";

        private DetailCalendarView calendarsViewUserControl1;
        private IContainer components = null;

        public NormalCalendarView()
        {
            InitializeComponent();

            // This runs after InitializeComponent because the designer code sets IsTagListShow to
            // false; in the other order the designer default would overwrite the configured flag.
            calendarsViewUserControl1.IsTagListShow = MessageClass.ShowTagListInContrl;
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.calendarsViewUserControl1 = new DetailCalendarView();
            this.SuspendLayout();
            // 
            // calendarsViewUserControl1
            // 
            this.calendarsViewUserControl1.Dock = DockStyle.Fill;
            this.calendarsViewUserControl1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.calendarsViewUserControl1.IsDisplayed = false;
            this.calendarsViewUserControl1.IsTagListShow = false;
            this.calendarsViewUserControl1.Location = new Point(0, 0);
            this.calendarsViewUserControl1.Margin = new Padding(0);
            this.calendarsViewUserControl1.Name = "calendarsViewUserControl1";
            this.calendarsViewUserControl1.Size = new Size(1117, 499);
            this.calendarsViewUserControl1.TabIndex = 0;
            this.calendarsViewUserControl1.ViewContainer = null;
            this.calendarsViewUserControl1.ViewParent = null;
            this.calendarsViewUserControl1.EventGetSelectedAttachmentData += new DetailCalendarView.GetSelectedAttachmentData(this.calendarsViewUserControl1_EventGetSelectedAttachmentData);
            // 
            // NormalCalendarView
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.calendarsViewUserControl1);
            this.Name = CLASS_NAME;
            this.Size = new Size(1117, 499);
            this.ResumeLayout(false);
        }

        #endregion

        protected override void createPresenter()
        {
            this.ObjViewPresenter = new NormalCalendarViewPresenter();
        }


        internal override bool LoadViewDetails(object p_viewDetails)
        {
            // The result turns true only when clearing and assigning both finish without an
            // exception; any failure is logged and the result stays false.
            bool _Return = false;
            Dictionary<string, HighlightTokens[]> dictHighlights = null;

            try
            {
                SetNoPreviewImage();



                // Adds the hosted view back if it is no longer among this control's children, so
                // the values below go into a child that is part of the pane.
                if (!Controls.Contains(calendarsViewUserControl1))
                {
                    Controls.Add(calendarsViewUserControl1);
                }

                //Clear the Older Values
                calendarsViewUserControl1.ClearValues();


                dictHighlights = GetHighlightToken();

                calendarsViewUserControl1.AssignValues(p_viewDetails);


                _Return = true;
            }

            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "LoadViewDetails", ex);
            }

            finally
            {
                p_viewDetails = null;
            }
            return _Return;
        }

        internal override void ResetControl()
        {
            try
            {
                //Clear the Older Values
                calendarsViewUserControl1.ClearValues();

                base.ResetControl();
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "ResetControl", ex);
            }
        }


        #region Event Region

        private byte[] calendarsViewUserControl1_EventGetSelectedAttachmentData(object SelectedAttachmentID)
        {
            Attachment objAttachment = null;
            try
            {
                // Any exception here is logged and the handler returns null instead of bytes,
                // including a null result or one that is not an Attachment.
                objAttachment = (Attachment)m_OnRequestItem(SelectedAttachmentID);
                return objAttachment.AsArray;
            }
            catch (Exception ex)
            {

                MainUserControl.LogError(CLASS_NAME, "calendarsViewUserControl1_EventGetSelectedAttachmentData", ex);

            }
            return null;
        }

        #endregion

        #region Dispose and Dispose Members Methods

        protected void DisposeMembers()
        {
            try
            {
                if (calendarsViewUserControl1 != null) calendarsViewUserControl1.Dispose();
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "  DisposeMembers", ex);
            }
        }

        /// <summary>
        /// DisposeMembers runs whether disposing is true or false, and its errors are logged so
        /// base.Dispose is still reached.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            try
            {
                if (disposing)
                    DisposeMembers();
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "  Dispose", ex);
            }

            base.Dispose(disposing);
        }

        #endregion

    }
}

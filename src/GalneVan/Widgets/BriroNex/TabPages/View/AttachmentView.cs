/*
 * Shows an attachments grid in the left panel of a split container and a preview of the selected
 * attachment on the right. LoadViewDetails receives the grid, places it, wires its CellClick and
 * previews the first row. Each click resolves the row's AttachmentID through
 * AttachmentViewPresenter.GetItems and hands the result to CallLoadView, which moves to the UI
 * thread and either loads or clears NormalAttachmentView. While that view reports processing, the
 * grid is disabled and the parent's processing indicator is shown. DisposeMembers, called from
 * Dispose, releases the grid, the container and the preview.
 */
using System;
using System.Windows.Forms;
using SelriVel.UI.MailPreview;
using TORTEZA.SysMessagingItems;
using GalneVan.Tools.SysDataGridView;

namespace GalneVan.Widgets.BriroNex.TabPages.View
{
    public partial class AttachmentView : ViewUserControl
    {
        #region Constructor
        public AttachmentView()
        {
            try
            {
                // Runs before InitializeComponent, so a failure there is logged under the runtime
                // type name.
                CLASS_NAME = Convert.ToString(this.GetType().Name);
                InitializeComponent();
                this.Dock = DockStyle.Fill;
            }
            catch (Exception exception)
            {
                MainUserControl.LogError(CLASS_NAME, "Constructor", exception);
            }
        }
        #endregion

        #region Internals
        /// <summary>
        /// Has the same signature as CallLoadView, so CallLoadView can pass itself to
        /// Control.Invoke.
        /// </summary>
        internal delegate void OnLoadAttachPreview(object p_itemID);
        #endregion

        #region Privates
        /// <summary>
        /// This object will be set as the source bject for mail attachments view
        /// </summary>
        private SysDataGridView m_objAttachGridView = null;
        private string CLASS_NAME = "AttachmentView";
        #endregion

        #region Overrriden Methods
        /// <summary>
        /// Method creating the presenter
        /// </summary>
        protected override void createPresenter()
        {
            try
            {
                // GetAttachmentObjForPrev casts ObjViewPresenter to AttachmentViewPresenter, so
                // any other presenter type makes every preview request throw and be logged.
                ObjViewPresenter = new TabPages.Presenter.AttachmentViewPresenter();

            }
            catch (Exception exception)
            {
                MainUserControl.LogError(CLASS_NAME, "createPresenter", exception);
            }
        }
        /// <summary>
        /// Resets the control for reuse purpose
        /// </summary>
        internal override void ResetControl()
        {
            String exMethodName = "";
            try
            {
                // The grid stays in the hidden panel until the next LoadViewDetails replaces it.
                base.ResetControl();
                this.m_nonFlickerSplitContainer.Visible = false;
            }
            catch (Exception exception)
            {
                MainUserControl.LogError(CLASS_NAME, exMethodName, exception);
            }
        }
        /// <summary>
        /// This method will resposible to Load the current preview.
        /// </summary>
        /// <param name="p_viewDetails"></param>
        /// <returns></returns>
        internal override bool LoadViewDetails(object p_viewDetails)
        {
            Boolean result = false;
            try
            {
                // Returns false on every path, including a successful load. A null argument hides
                // the whole split container.
                SetNoPreviewImage();
                if (null == p_viewDetails)
                {
                    m_nonFlickerSplitContainer.Visible = false;
                    return result;
                }
                // The argument must be a SysDataGridView with the AttachmentsDTCols columns; any
                // other object or a missing column throws and is logged before the grid is added
                // to the panel.
                SysDataGridView previousGrid = m_objAttachGridView;
                m_objAttachGridView = (SysDataGridView)p_viewDetails;
                m_objAttachGridView.Dock = DockStyle.Fill;
                m_objAttachGridView.BorderStyle = BorderStyle.None;
                // The icon column is fixed at 15 pixels, the name column takes the remaining
                // width, and no column can be resized by the user.
                m_objAttachGridView.Columns[MessageClass.constants.AttachmentsDTCols.ATTACHMENT_ICON].Width = 15;
                m_objAttachGridView.Columns[MessageClass.constants.AttachmentsDTCols.ATTACHMENT_NAME].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                for (int cnt = 0; cnt < m_objAttachGridView.Columns.Count; cnt++)
                {
                    m_objAttachGridView.Columns[cnt].Resizable = DataGridViewTriState.False;
                }
                m_objAttachGridView.CellClick += new DataGridViewCellEventHandler(m_objAttachGridView_CellClick);
                // Cleared first so only the newest grid is shown.
                m_nonFlickerSplitContainer.Panel1.Controls.Clear();
                if (null != previousGrid && !ReferenceEquals(previousGrid, m_objAttachGridView))
                {
                    previousGrid.CellClick -= new DataGridViewCellEventHandler(m_objAttachGridView_CellClick);
                    previousGrid.Dispose();
                }
                m_nonFlickerSplitContainer.Panel1.Controls.Add(m_objAttachGridView);
                m_nonFlickerSplitContainer.Visible = true;
                // Processes pending window messages so the container and grid lay out and paint
                // before the first preview loads.
                System.Windows.Forms.Application.DoEvents();

                // Previews the first row. With an empty grid the row lookup throws and is logged
                // inside GetAttachmentObjForPrev, and the control is still enabled.
                GetAttachmentObjForPrev(null, new DataGridViewCellEventArgs(0, 0));
                this.Enabled = true;
            }
            catch (Exception exception)
            {
                MainUserControl.LogError(CLASS_NAME, "LoadViewDetails", exception);
            }
            finally
            {
            }
            return result;
        }
        internal override void OnLanguageChanged()
        {
            String exMethodName = String.Empty;
            try
            {
                // There is nothing to relabel until a grid has been loaded.
                if (null == m_objAttachGridView)
                {
                    return;
                }
                m_objAttachGridView.Columns[MessageClass.constants.AttachmentsDTCols.SOURCE_FILE_NAME].HeaderText = ResourceFetcher.AttachmentsGridColDispNames.SOURCE_FILE_NAME;
                m_objAttachGridView.Columns[MessageClass.constants.AttachmentsDTCols.ATTACHMENT_NAME].HeaderText = ResourceFetcher.AttachmentsGridColDispNames.ATTACHMENT_NAME;
                m_objAttachGridView.Columns[MessageClass.constants.AttachmentsDTCols.MAIL_SUBJECT].HeaderText = ResourceFetcher.AttachmentsGridColDispNames.MAIL_SUBJECT;
                m_objAttachGridView.Columns[MessageClass.constants.AttachmentsDTCols.ATTACHMENT_SIZE].HeaderText = ResourceFetcher.AttachmentsGridColDispNames.ATTACHMENT_SIZE;

            }
            catch (Exception exception)
            {
                MainUserControl.LogError(CLASS_NAME, "OnLanguageChanged", exception);
            }
            finally
            {
                exMethodName = null;
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Wraps m_OnRequestItem so that a failing lookup is logged and gives null.
        /// </summary>
        private object AttachmentView_OnRequestItem(object p_itemID)
        {
            String exMethodName = "AttachmentView_OnRequestItem";
            object result = null;
            try
            {
                result = m_OnRequestItem(p_itemID);
            }
            catch (Exception exception)
            {
                MainUserControl.LogError(CLASS_NAME, exMethodName, exception);
            }
            return result;
        }
        /// <summary>
        /// This method will invokes when the user select any Attachment from Attachments tab
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_objAttachGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            String exMethodName = "m_objAttachGridView_CellClick";
            try
            {
                GetAttachmentObjForPrev(sender, e);
            }
            catch (Exception exception)
            {
                MainUserControl.LogError(CLASS_NAME, exMethodName, exception);
            }
        }

        /// <summary>
        /// A RowIndex of -1 is a header-row click and is ignored. The ID cell must hold an
        /// AttachmentID; if it is null, null is passed on, which clears the preview so the previous
        /// attachment is not left showing.
        /// </summary>
        internal void GetAttachmentObjForPrev(object sender, DataGridViewCellEventArgs p_e)
        {
            AttachmentID attachmentID = null;
            Presenter.AttachmentViewPresenter attachmentViewPresenter = null;
            object objectAttachmet = null;

            try
            {
                if (-1 == p_e.RowIndex)
                    return;

                DataGridViewRow currentRow = m_objAttachGridView.Rows[p_e.RowIndex];
                attachmentID = (AttachmentID)currentRow.Cells[MessageClass.constants.AttachmentsDTCols.ATTACHMENT_ID_CLASS_OBJECT].Value;
                attachmentViewPresenter = (Presenter.AttachmentViewPresenter)this.ObjViewPresenter;
                if (null != attachmentID)
                {
                    objectAttachmet = attachmentViewPresenter.GetItems(attachmentID);
                }
                CallLoadView(objectAttachmet);

            }
            catch (Exception exception)
            {
                MainUserControl.LogError(CLASS_NAME, "m_objBgWorkerFilePreviewThread_DoWork", exception);
            }
            finally
            {
                attachmentID = null;
            }
        }

        internal void CallLoadView(object p_objItem)
        {
            String exMethodName = "CallLoadView";
            Attachment attachment = null;

            try
            {
                // When called from another thread, it calls itself again on the UI thread through
                // the blocking Invoke and returns, so the code below runs only on the UI thread.
                if (true == InvokeRequired)
                {
                    OnLoadAttachPreview o = new OnLoadAttachPreview(CallLoadView);

                    this.Invoke(o, new object[] { p_objItem });
                    return;
                }

                // A non-null item must be an Attachment; null resets the preview.
                if (null != p_objItem)
                {
                    attachment = (Attachment)p_objItem;
                    
                    NormalAttachmentViewObj.LoadView(attachment);
                }
                else
                {
                    NormalAttachmentViewObj.ResetControl();
                }

            }
            catch (Exception exception)
            {
                MainUserControl.LogError(CLASS_NAME, exMethodName, exception);
            }
        }
        #endregion


        /// <summary>
        /// Re-enables the grid that was disabled when processing began.
        /// </summary>
        private void NormalAttachmentViewObj_OnHideProcessing()
        {
            String exMethodName = "NormalAttachmentViewObj_OnHideProcessing";
            try
            {
                m_HideProcessing();
                m_objAttachGridView.Enabled = true;
            }
            catch (Exception exception)
            {
                MainUserControl.LogError(CLASS_NAME, exMethodName, exception);
            }
        }

        /// <summary>
        /// The grid is disabled so no other row can be picked while the preview loads. If no grid
        /// is loaded yet, the access throws and is logged after the parent callback has already
        /// run.
        /// </summary>
        private void NormalAttachmentViewObj_OnShowProcessing()
        {
            String exMethodName = "NormalAttachmentViewObj_OnShowProcessing";
            try
            {
                m_ShowProcessing();
                m_objAttachGridView.Enabled = false;
            }
            catch (Exception exception)
            {
                MainUserControl.LogError(CLASS_NAME, exMethodName, exception);
            }
        }

        /// <summary>
        /// Passes the created file's path on to ObjViewPresenter_OnFileCreated unchanged.
        /// </summary>
        private void NormalAttachmentViewObj_OnFileCreated(string p_filePath)
        {
            String exMethodName = "NormalAttachmentViewObj_OnFileCreated";
            try
            {
                ObjViewPresenter_OnFileCreated(p_filePath);
            }
            catch (Exception exception)
            {
                MainUserControl.LogError(CLASS_NAME, exMethodName, exception);
            }
        }

        /// <summary>
        /// Called from Dispose on every call, whatever the disposing flag. The grid received in
        /// LoadViewDetails is disposed here, so this control owns it once loaded. Fields are set to
        /// null so a second call does nothing.
        /// </summary>
        protected void DisposeMembers()
        {
            try
            {
                if (null != m_objAttachGridView)
                {
                    m_objAttachGridView.Dispose();
                    m_objAttachGridView = null;
                }
                //Dispose if m_nonFlickerSplitContainer
                if (null != m_nonFlickerSplitContainer)
                {
                    m_nonFlickerSplitContainer.Dispose();
                    m_nonFlickerSplitContainer = null;
                }

                if (null != NormalAttachmentViewObj)
                {
                    NormalAttachmentViewObj.Dispose();
                    NormalAttachmentViewObj = null;
                }

            }
            catch (Exception exception)
            {
                MainUserControl.LogError(CLASS_NAME, "  DisposeMembers", exception);
            }
        }
    }
}

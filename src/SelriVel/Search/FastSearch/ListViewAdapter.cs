/*
 * Wraps a ListViewContainer that shows search results and passes the container's notifications up
 * to higher UI code. The constructor creates the container and subscribes private handlers to its
 * export, search-finish, preview and progress events. Each handler re-raises the matching public
 * event on this adapter, so outer code subscribes here rather than on the container. Inbound calls
 * such as UpdateDisplay, ClearControl, CheckUncheckAllItems, SetStartUpValues and OnExportClick go
 * straight to the container. Every path catches exceptions and logs them through the base class
 * logger instead of letting them propagate.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using SysMessaging.Items;
using PrinoVex.ISearch;
using SelriVel.Search.FastSearch.Common;
using GalneVan.Widgets.BriroNex.Controls;
using GalneVan.Widgets.BriroNex.TabControls;
using ShowDetailedMailPreview = GalneVan.Widgets.BriroNex.TabControls.SysMailPreviewTabControl.ShowDetailedMailPreview;
using ShowDetailedAttachmentPreview = GalneVan.Widgets.BriroNex.TabControls.SysAttachmentPreviewTabControl.ShowDetailedAttachmentPreview;
using TabsVisibilityDetails = GalneVan.Widgets.BriroNex.TabControls.SysPreviewTabControl.TabsVisibilityDetails;
using GalneVan.Widgets.SysControls.Common;
using MailExaminerCommon.Helpers;
using Common = SelriVel.Search.FastSearch.Common;
using GalneVan.Widgets.SysControls.Common;
using SelriVel.Search.FastSearch;

namespace SelriVel.Search.FastSearch
{
    public class ListViewAdapter : ExplorationObserver
    {
        #region Data Members

        /// <summary>
        /// Null until InitialiseListViewControl succeeds. Only AddToContainer checks for null; the
        /// other methods rely on their try blocks, so a missing container shows up as a logged
        /// NullReferenceException and not as a crash.
        /// </summary>
        ListViewContainer m_objListViewContainerConntrol = null;
        #endregion Data Members

        #region Events

        public delegate void dOnAddItemToListControl(ListViewItem p_objListItem);
        /// <summary>
        /// Carries the ID of the row chosen for preview, taken unchanged from the container's
        /// event.
        /// </summary>
        public event dOnShowItemForPreview eOnShowItemForPreView;
        public delegate void dOnShowItemForPreview(object p_id);

        /// <summary>
        /// Receives the list of items the container hands over for export.
        /// </summary>
        public event dOnExportClick eOnExportClick = null;
        public delegate void dOnExportClick(ArrayList p_objItemsList);

        /// <summary>
        /// Relays progress arguments from the container as they arrive.
        /// </summary>
        public event dOnUpdateProgrss eOnUpdateProgress;
        public delegate void dOnUpdateProgrss(ExplorationProgressEventArgs p_objExplorationProgress);

        /// <summary>
        /// Relays the container's finish notification, which is separate from the UpdateDisplay
        /// call that feeds results into the container.
        /// </summary>
        public event dOnSearchFinish eOnSearchFinishes;
        public delegate void dOnSearchFinish(ExplorationFinishEventArgs p_objExplorationProgress);

        #endregion Events

        public ListViewAdapter()
        {

            m_objListViewContainerConntrol = null;
            // Any failure that escapes InitialiseListViewControl is logged here and the adapter is
            // still built, with the field possibly still null.
            try
            {
                InitialiseListViewControl();
            }
            catch (Exception ex)
            {
                m_objLoggerException.LogError("ListViewAdapter", "ListViewAdapter", ex.Message + ex.StackTrace);
            }
        }

        #region Private Functions
        private void InitialiseListViewControl()
        {
            try
            {
                // The container must exist before the four subscriptions below, which route its
                // events to the private handlers that re-raise them.
                m_objListViewContainerConntrol = new ListViewContainer();
                m_objListViewContainerConntrol.eOnExportClick += new ListViewContainer.dOnExportClick(m_objListViewContainerConntrol_eOnExportClick);
                m_objListViewContainerConntrol.eOnSearchFinishes += new ListViewContainer.dOnSearchFinish(m_objListViewContainerConntrol_eOnSearchFinishes);
                m_objListViewContainerConntrol.eOnShowItemForPreView += new ListViewContainer.dOnShowItemForPreview(m_objListViewContainerConntrol_eOnShowItemForPreView);
                m_objListViewContainerConntrol.eOnUpdateProgress += new ListViewContainer.dOnUpdateProgrss(m_objListViewContainerConntrol_eOnUpdateProgress);
            }
            catch (Exception ex)
            {
                m_objLoggerException.LogError("ListViewAdapter", "InitialiseListViewControl", ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// fires event to bubble to upper UI control with the items to export
        /// </summary>
        /// <param name="p_objItemsList"></param>
        private void m_objListViewContainerConntrol_eOnExportClick(ArrayList p_objItemsList)
        {
            try
            {
                // The null check skips raising when no one has subscribed; a subscriber's
                // exception is logged so it does not travel back into the container.
                if (eOnExportClick != null)
                    eOnExportClick(p_objItemsList);
            }
            catch (Exception ex)
            {
                m_objLoggerException.LogError("ListViewAdapter", "m_objListViewContainerConntrol_eOnExportClick()", ex.Message + ex.StackTrace);

            }
        }

        /// <summary>
        /// Fires event to bubble to upper UI control for finished search
        /// </summary>
        /// <param name="p_objExplorationProgress"></param>
        private void m_objListViewContainerConntrol_eOnSearchFinishes(ExplorationFinishEventArgs p_objExplorationProgress)
        {
            try
            {
                if (eOnSearchFinishes != null)
                    eOnSearchFinishes(p_objExplorationProgress);
            }
            catch (Exception ex)
            {
                m_objLoggerException.LogError("ListViewAdapter", "m_objListViewContainerConntrol_eOnSearchFinishes()", ex.Message + ex.StackTrace);

            }
        }

        /// <summary>
        /// fires event to bubble to upper UI control with the item to be shown in preview
        /// </summary>
        /// <param name="p_id"></param>
        private void m_objListViewContainerConntrol_eOnShowItemForPreView(object p_id)
        {
            try
            {
                // The ID is forwarded as is; the adapter does not resolve it to an item.
                if (eOnShowItemForPreView != null)
                    eOnShowItemForPreView(p_id);
            }
            catch (Exception ex)
            {
                m_objLoggerException.LogError("ListViewAdapter", "m_objListViewContainerConntrol_eOnShowItemForPreView()", ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// fires event to bubble to upper UI control with the progress info
        /// </summary>
        /// <param name="p_objExplorationProgress"></param>
        private void m_objListViewContainerConntrol_eOnUpdateProgress(ExplorationProgressEventArgs p_objExplorationProgress)
        {
            try
            {
                if (eOnUpdateProgress != null)
                    eOnUpdateProgress(p_objExplorationProgress);
            }
            catch (Exception ex)
            {
                m_objLoggerException.LogError("ListViewAdapter", "m_objListViewContainerConntrol_eOnUpdateProgress()", ex.Message + ex.StackTrace);

            }
        }


        /// <summary>
        /// adds the list view container, with the mail or attachment control
        /// matching the given container, to the given container
        /// </summary>
        public override void AddToContainer(Control container)
        {
            try
            {
                // Skipped entirely when construction failed, so nothing is added to the container.
                if (null != m_objListViewContainerConntrol)
                {
                    m_objListViewContainerConntrol.Dock = DockStyle.Fill;
                    // The container's Name chooses the inner control. For example
                    // "tabControlPnlMailSearchResult" calls AddMailControl and
                    // "tabControlPnlAttachmentSearchResult" calls AddAttachmentControl. Any other
                    // name adds neither, but the list view container is still added.
                    switch (container.Name)
                    { 
                        case "tabControlPnlMailSearchResult":
                            m_objListViewContainerConntrol.AddMailControl();
                            break;
                        case  "tabControlPnlAttachmentSearchResult":
                            m_objListViewContainerConntrol.AddAttachmentControl();
                            break;
                    }
                    // A WinForms control has only one parent, so calling this again with another
                    // container moves the same list view there instead of copying it.
                    container.Controls.Add(m_objListViewContainerConntrol);
                }
            }
            catch (Exception ex)
            {
                m_objLoggerException.LogError("ListViewAdapter", "AddToContainer", ex.Message + ex.StackTrace);
            }
            
        }
        #endregion Private Functions

        #region Public Functions

        /// <summary>
        /// updatesgrid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void UpdateDisplay(object sender, ExplorationFinishEventArgs e)
        {
            try
            {
                // Reached through the base class subscription to SearchStrategy.Finish; the
                // container fills its grid from the finish arguments.
                m_objListViewContainerConntrol.UpdateDisplay(sender, e);
            }
            catch (Exception ex)
            {
                m_objLoggerException.LogError("ListViewAdapter", "UpdateDisplay", ex.Message + ex.StackTrace);

            }
        }

        /// <summary>
        /// clears the grid
        /// </summary>
        internal void ClearControl()
        {
            try
            {
                // Empties the grid without raising any of the adapter's events.
                m_objListViewContainerConntrol.ClearControl();
            }
            catch (Exception ex)
            {
                m_objLoggerException.LogError("ListViewAdapter", "ClearControl", ex.Message + ex.StackTrace);

            }
        }
        /// <summary>
        /// Select or Unchecks all the available mails in the list view
        /// </summary>
        /// <param name="p_objCheckMode"></param>
        internal void CheckUncheckAllItems(bool p_objCheckMode)
        {
            try
            {
                // true checks every listed item and false unchecks them; the work is done by the
                // container.
                m_objListViewContainerConntrol.CheckUncheckAllItems(p_objCheckMode);
            }
            catch (Exception ex)
            {
                m_objLoggerException.LogError("ListViewAdapter", "CheckUncheckAllItems", ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// sets the control to its startup state
        /// </summary>
        internal void SetStartUpValues()
        {
            try
            {
                // Resets the container to its initial state; like the other calls, an error here
                // is logged rather than thrown.
                m_objListViewContainerConntrol.SetStartUpValues();
            }
            catch (Exception ex)
            {
                m_objLoggerException.LogError("ListViewAdapter", "SetStartUpValues()", ex.Message + ex.StackTrace);
            }
        }

        public void OnExportClick()
        {
            try
            {
                // Asks the container to run its export-button handling, just as a click on its own
                // export button would.
                m_objListViewContainerConntrol.OnExportButtonClick();
            }
            catch (Exception ex)
            {
                m_objLoggerException.LogError("ListViewAdapter", "OnExportClick()", ex.Message + ex.StackTrace);
            }
        }

        #endregion Public Functions
    }
}

/*
 * Hosts an attachment preview tab control as an exploration observer and relays its item requests
 * outward. Init builds the control, wires its OnRequestItem to a private handler and copies paths
 * and tab visibility from Common.m_objFastSearchInputParams into it. When the control asks for an
 * item, the handler calls eOnRequestItem and hands back what the subscriber returns. Callers place
 * the control with AddToContainer and drive it with ShowItem and ClearView.
 */
using System;
using System.Windows.Forms;
using PrinoVex.ISearch;
using GalneVan.Widgets.BriroNex.TabControls;
using GalneVan.Widgets.SysControls.Common;
using Common = SelriVel.Search.FastSearch.Common; 
using TabsVisibilityDetails = GalneVan.Widgets.BriroNex.TabControls.SysPreviewTabControl.TabsVisibilityDetails;
using GalneVan.Widgets.SysControls.Common;
using SelriVel.Search.FastSearch;

namespace SelriVel.Search.FastSearch
{
    public class AttachmentPreviewControlAdapter : ExplorationObserver
    {
        #region Data Members
        /// <summary>
        /// Stays null if Init fails; AddToContainer, ClearView and ShowItem assume it was created
        /// and would throw NullReferenceException otherwise.
        /// </summary>
        private SysAttachmentPreviewTabControl m_objAttachmentPreviewTabControl = null;
        #endregion Data Members

        #region 
        #region Delegates
        /// <summary>
        /// The adapter's only way to fetch items: without a subscriber, the control's requests get
        /// null back.
        /// </summary>
        public event RequestItem eOnRequestItem;
        public delegate object RequestItem(object p_itemID);
        #endregion Delegates
        #endregion 
        public AttachmentPreviewControlAdapter()
        {
            
            m_objAttachmentPreviewTabControl = null;
            // Init logs its own failures, so this catch only sees errors outside Init's try block.
            try
            {
                Init();
            }
            catch (Exception ex)
            {
                m_objLoggerException.LogError("MailPreviewControlAdapter", "MailPreviewControlAdapter", ex.Message + ex.StackTrace);

            }
        }

        #region Private Functions
        /// <summary>
        /// Initializes Instance of SysAttachmentPreviewTabControl Class
        /// </summary>
        private void Init()
        {
            try
            {
                // Created before any settings are applied, so a failure here leaves the field null
                // and skips every later step.
                m_objAttachmentPreviewTabControl = new SysAttachmentPreviewTabControl();
                m_objAttachmentPreviewTabControl.OnRequestItem += new SysPreviewTabControl.RequestItem(m_objAttachmentPreviewTabControl_OnRequestItem);

                m_objAttachmentPreviewTabControl.Dock = DockStyle.Fill;
                // These assignments go to static properties, so they apply to the class as a whole
                // and not only to this instance.
                SysAttachmentPreviewTabControl.AppDestinationPath = Common.m_objFastSearchInputParams.m_strAppDestinationPath;
                SysAttachmentPreviewTabControl.PreviewFolderPath = Common.m_objFastSearchInputParams.m_strAppPreviewPath;
                SysAttachmentPreviewTabControl.Image_NoPreviewAvailableFilePath = Common.m_objFastSearchInputParams.m_strNoPreviewAvailablePath;
                SysAttachmentPreviewTabControl.DSOFramerDllPath = Common.m_objFastSearchInputParams.m_strDSOFramerDLLPath;
                // This one sets a static on SysMailPreviewTabControl rather than the attachment
                // control.
                SysMailPreviewTabControl.AttachmentIconPathXML = Common.m_objFastSearchInputParams.m_strAttachmentIconXMLFilePath;
                // Visibility comes from the input parameters, not from GetTabVisibility in this
                // class.
                m_objAttachmentPreviewTabControl.TabsVisibility = Common.m_objFastSearchInputParams.m_objAttachmentTabVisibilityDetails;
            }
            catch (Exception ex)
            {
                m_objLoggerException.LogError("MailPreviewControlAdapter", "Init", ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Processes the OnRequestItem event of the attachment preview control by asking
        /// the subscriber of eOnRequestItem for the item
        /// </summary>
        /// <param name="p_itemID"></param>
        private object m_objAttachmentPreviewTabControl_OnRequestItem(object p_itemID)
        {
            try
            {
                // With several subscribers on a multicast delegate, only the last one's return
                // value comes back.
                if (eOnRequestItem != null)
                    return eOnRequestItem(p_itemID);
            }
            catch (Exception ex)
            {
                m_objLoggerException.LogError("AttachmentPreviewControlAdapter", "m_objAttachmentPreviewTabControl_OnRequestItem", ex.Message + ex.StackTrace);
            }
            // Reached when there is no subscriber or the subscriber threw (that error is logged),
            // so the control must cope with a null item.
            return null;
        }

        /// <summary>
        /// Processes an item request by asking the subscriber of eOnRequestItem for the item
        /// </summary>
        /// <param name="p_itemID"></param>
        private object m_objMailPreviewTabControl_OnRequestItem(object p_itemID)
        {
            try
            {
                // Same forwarding as the handler above, but a subscriber's exception is dropped
                // without logging and null is returned.
                if (eOnRequestItem != null)
                    return eOnRequestItem(p_itemID);
            }
            catch (Exception ex)
            {
                
            }

            return null;
        }
        #endregion Private Functions

        #region Public Functions

        /// <summary>
        /// Getting the Preview Tabs Visibility Details
        /// </summary>
        /// <returns></returns>
        internal static TabsVisibilityDetails GetTabVisibility()
        {
            // Builds an attachment-oriented layout: attachment, attachment properties, hex, RTF
            // and HTML tabs on; all mail, contact, comment, MIME, header, hop and hierarchy tabs
            // off.
            TabsVisibilityDetails objTabsVisibilityDetails = new TabsVisibilityDetails();
            try
            {
                objTabsVisibilityDetails.AttachmentPropertiesView = true;
                objTabsVisibilityDetails.AttachmentView = true;
                objTabsVisibilityDetails.CommentsView = false;
                objTabsVisibilityDetails.ContactPropertyView = false;
                objTabsVisibilityDetails.ContactView = false;
                objTabsVisibilityDetails.EmailHopView = false;
                objTabsVisibilityDetails.HexView = true;
                objTabsVisibilityDetails.MailPropertiesView = false;
                objTabsVisibilityDetails.MessageHeaderView = false;
                objTabsVisibilityDetails.MIMEView = false;
                objTabsVisibilityDetails.NormalMailView = false;
                objTabsVisibilityDetails.RTFView = true;
                objTabsVisibilityDetails.HTMLView = true;
                objTabsVisibilityDetails.HierarchicalView = false;

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return objTabsVisibilityDetails;
        }
        #endregion Public Functions

        #region Inherited Functions

        public override void UpdateDisplay(object sender, ExplorationFinishEventArgs e)
        {
            // The attachment preview takes no action when an exploration finishes; content changes
            // only through ShowItem and ClearView.
            return;
        }

        /// <summary>
        /// Adds the attachment preview control to the given container
        /// </summary>
        public override void AddToContainer(Control container)
        {
            container.Controls.Add(m_objAttachmentPreviewTabControl);
            m_objAttachmentPreviewTabControl.Dock = DockStyle.Fill;
        }

        public void ClearView()
        {
            // Passing null to SetObjectToView is how the view is emptied.
            m_objAttachmentPreviewTabControl.SetObjectToView(null);
        }

        /// <summary>
        /// Setting Preview Item and View all tabs
        /// </summary>
        public void ShowItem(object p_objItemToView)
        {
            m_objAttachmentPreviewTabControl.SetObjectToView(p_objItemToView);
        }

        #endregion Inherited Functions
    }
}

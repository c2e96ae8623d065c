using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Outlook;

using SysMessaging.Items;
using PrinoVex.ISearch;
using SelriVel.Search.FastSearch.Common;
using GalneVan.Widgets.BriroNex.Controls;
using GalneVan.Widgets.BriroNex.TabControls;
using ListViewColumnsVisibility = GalneVan.Widgets.BriroNex.Controls.ListViewColumnsVisibility;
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
    /// <summary>
    /// Base clas for all observer (the can be list, tree view visitors)
    /// to respond to the messages send the search strategy
    /// </summary>
    public abstract class ExplorationObserver
    {
        #region Data Members

        protected Logger.ExceptionLogger m_objLoggerException = null;
        #endregion Data Members

        public ExplorationObserver()
        {
            m_objLoggerException = Common.CreateLogger.GetInstance();
        }

        #region Public Functions

        /// <summary>
        /// updates visitors about the exploration event like Found, Abort etc.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public abstract void UpdateDisplay(object sender, ExplorationFinishEventArgs e);

        /// <summary>
        /// Adds the visitor to the main GUI control container.
        /// </summary>
        /// <param name="container"></param>
        public abstract void AddToContainer(Control container);

        /// <summary>
        /// In observer's constructor this function is called to 
        /// subscribe to the exploration complete events
        /// </summary>
        /// <param name="p_objOutlookSearchStrategy"></param>
        public void SubscribeToExplorationEvent(SearchStrategy p_objOutlookSearchStrategy)
        {
            p_objOutlookSearchStrategy.Finish +=
                new SelriVel.Search.FastSearch.SearchStrategy.ExplorationFinishEventHandler(UpdateDisplay);
        }
        #endregion Public Functions
    }
}

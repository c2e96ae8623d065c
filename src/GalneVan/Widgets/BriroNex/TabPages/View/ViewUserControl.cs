/*
 * Connects a presenter with its host control. The host asks the pane to show an item, the
 * presenter raises events back, and the pane relays item, highlighting, tag and file requests up
 * to its own public events. LoadView shows the busy indicator before it asks the presenter for
 * details. The matching hide happens when the presenter calls ObjViewPresenter_OnLoadViewDetails,
 * which moves onto the UI thread and passes the object to the overridable LoadViewDetails. Derived
 * panes plug in through createPresenter, which the constructor calls, and through LoadViewDetails.
 * The start and no-preview images are cached in static MessageClass fields shared by every pane.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using System.Diagnostics.CodeAnalysis;
using GalneVan.Tools.SysMVPCommon;
using GalneVan.Widgets.BriroNex.TabPages.Presenter;
using SelriVel.UI.MailPreview;
using SYSLocalLibrary;

namespace GalneVan.Widgets.BriroNex.TabPages.View
{
    /// <summary>
    /// This is the base class for all the user controls
    /// that are to be used as default views.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public partial class ViewUserControl : MVPUserControlView
    {
        #region Public Members

        /// <summary>
        ///  Show the processing image
        /// </summary>
        public delegate void ShowProcessing();

        /// <summary>
        ///  Hide the processing image
        /// </summary>
        public delegate void HideProcessing();

        /// <summary>
        /// Request to get the Requested RecordID
        /// </summary>
        /// <param name="p_itemID"></param>
        /// <returns></returns>
        public delegate object RequestItem(object p_itemID);

        /// <summary>
        /// Request to get the keywords of Mail Importance
        /// </summary>
        /// <returns></returns>
        public delegate DataTable GetMailImportanceDTDelegate();

        /// <summary>
        /// overridden public event
        /// </summary>
        public event ShowProcessing OnShowProcessing;

        /// <summary>
        /// overridden public event
        /// </summary>
        public event HideProcessing OnHideProcessing;

        /// <summary>
        /// public delegate
        /// </summary>
        public delegate Dictionary<string, HighlightTokens[]> delegate_OnGetHighlightTokens();

        /// <summary>
        /// overridden public event
        /// </summary>
        public event delegate_OnGetHighlightTokens OnGetHighlightTokens;

 
        /// <summary>
        /// overridden public event
        /// </summary>
        public event GetMailImportanceDTDelegate OnGetMailImportanceDT;

        /// <summary>
        /// public delegate
        /// </summary>
        public delegate string GetHighlightedHtmlBody(string p_HtmlBody);

        /// <summary>
        /// overridden public event
        /// </summary>
        public event GetHighlightedHtmlBody OnGetHighlightedHtmlBody;
        
        /// <summary>
        /// public delegate
        /// </summary>
        public delegate void FileCreated(string p_filePath);

        /// <summary>
        /// overridden public event
        /// </summary>
        public event FileCreated OnFileCreated;

        /// <summary>
        /// overridden public event
        /// </summary>
        public event RequestItem OnRequestItem;

        /// <summary>
        /// public delegate
        /// </summary>
        public delegate Dictionary<string, string> RequestTagDescription(string TagName, object p_itemID);

        /// <summary>
        /// overridden public event
        /// </summary>
        public event RequestTagDescription OnRequestTagDescription;

        /// <summary>
        /// public delegate
        /// </summary>
        public delegate void NonHtmlBodyFound(string p_body);

        /// <summary>
        /// overridden public event
        /// </summary>
        public event NonHtmlBodyFound onNonHtmlBodyFound;

        /// <summary>
        /// public delegate
        /// </summary>
        public delegate HighlightTokens[] GetHighlightingTokesForField(string FieldName, string FieldValue);

        /// <summary>
        /// overridden public event
        /// </summary>
        public event GetHighlightingTokesForField onGetHighlightingTokesForField;
        #endregion

        #region overridden private members
        /// <summary>
        /// loads the details
        /// </summary>
        /// <param name="p_viewDetails"></param>
        /// <returns></returns>
        internal delegate Boolean delegate_LoadView(object p_viewDetails);
        #endregion

        #region member variable

        /// <summary>
        /// the instance of the View Presenter
        /// </summary>
        private ViewPresenter m_objViewPresenter;

        /// <summary>
        /// overridden member variable 
        /// </summary>
        private string CLASS_NAME = "ViewUserControl";

        /// <summary>
        /// overridden member variable
        /// </summary> 
        private bool isBusy = false;

        /// <summary>
        /// overridden member variable
        /// </summary> 
        private Boolean isViewAlreadyLoaded = false;

        #endregion

        #region Properties
        /// <summary>
        /// the object instance of the View Presenter
        /// </summary>
        internal ViewPresenter ObjViewPresenter
        {
            get { return m_objViewPresenter; }
            set
            {
                // The old presenter is unhooked before the new one is stored, so a replaced
                // presenter keeps no handlers pointing at this pane. Assigning the same instance
                // again unhooks and then rehooks it, which leaves one subscription per event
                // rather than two. Assigning null clears the presenter and registers nothing.
                string lstr_MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                try
                {
                    if (null != m_objViewPresenter)
                    {
                        RegisterEvents_Presenter(false);
                        m_objViewPresenter = null;
                    }

                    m_objViewPresenter = value;
                    if (null != m_objViewPresenter)
                    {
                        RegisterEvents_Presenter(true);
                    }
                }
                catch (Exception ex)
                {
                    MainUserControl.LogError(CLASS_NAME, lstr_MethodName, ex);
                }
            }
        }

        /// <summary>
        /// Let know if the View is busy
        /// </summary>
        internal bool IsBusy
        {
            // Only m_ShowProcessing and m_HideProcessing set this, and only when the matching host
            // event has a subscriber.
            get { return this.isBusy; }
            set { this.isBusy = value; }
        }

        /// <summary>
        /// true if the view is loaded already
        /// </summary>
        public Boolean IsViewAlreadyLoaded
        {
            // ResetControl sets this back to false; any other value comes from callers or derived
            // panes through this property.
            get { return isViewAlreadyLoaded; }
            set { isViewAlreadyLoaded = value; }
        }
        #endregion

        /// <summary>
        /// Initializes a new instance of the ViewUserControl class.
        /// </summary>
        public ViewUserControl()
        {
            try
            {
                // Uses the runtime type, so log entries from a derived pane carry that pane's
                // name, for example PropertiesView, and not the base class name.
                CLASS_NAME = Convert.ToString(this.GetType().Name);
                InitializeComponent();
                this.Dock = DockStyle.Fill;
                // Runs after the designer setup. It is a virtual call made from the base
                // constructor, so it runs before the derived constructor body; a derived pane's
                // own designer controls do not exist yet when its override runs.
                createPresenter();
            }
            catch (System.Exception ObjException)
            {
                MainUserControl.LogError(CLASS_NAME, "Constructor", ObjException);
            }
        }

        #region public members
        /// <summary>
        /// creates the presenter
        /// </summary>
        protected virtual void createPresenter()
        {
        }

        /// <summary>
        /// load a the object in the View
        /// </summary>
        /// <param name="p_viewDetails"></param>
        /// <returns></returns>
        internal virtual Boolean LoadViewDetails(object p_viewDetails)
        {
            // The base version shows nothing and returns false. Derived panes override it to fill
            // their controls and return true when an item is shown.
            return false;
        }

        /// <summary>
        /// loads the no preview image on image edit
        /// </summary>
        public void SetNoPreviewImage()
        {
            try
            {
                // The shared MessageClass.IsSatrtImage flag chooses between the start image and
                // the no-preview image. Each image is created once into a static MessageClass
                // field and then reused by every pane.
                if (MessageClass.IsSatrtImage)
                {
                    // An image already held in bit_Image_HomePage is used first. The file at
                    // str_Image_HomePageFilePath is read only when that field is null.
                    if (MessageClass.bit_Image_HomePage != null)
                    {
                        if (MessageClass.StartImage == null)
                        {
                            MessageClass.StartImage = MessageClass.bit_Image_HomePage;
                            this.BackgroundImageLayout = ImageLayout.Stretch;
                            this.BackgroundImage = (Image)MessageClass.bit_Image_HomePage;
                        }
                        else
                        {
                            // Once the start image is cached, a pane that already shows a
                            // background keeps it. For example, a pane still showing the
                            // no-preview image is not switched back to the start image here.
                            if (this.BackgroundImage == null)
                            {
                                this.BackgroundImage = MessageClass.StartImage;
                                this.BackgroundImageLayout = ImageLayout.Stretch;
                            }
                        }
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(MessageClass.str_Image_HomePageFilePath))
                        {
                            if (MessageClass.StartImage == null)
                            {
                                // Image.FromFile keeps the file open for as long as the image
                                // lives. The cached image is shared by all panes, so disposing it
                                // from one pane would affect the others.
                                MessageClass.StartImage = Image.FromFile(MessageClass.str_Image_HomePageFilePath);
                                this.BackgroundImageLayout = ImageLayout.Stretch;
                                this.BackgroundImage = MessageClass.StartImage;
                            }
                            else
                            {
                                if (this.BackgroundImage == null)
                                {
                                    this.BackgroundImage = MessageClass.StartImage;
                                    this.BackgroundImageLayout = ImageLayout.Stretch;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // When the flag is clear, the no-preview image is loaded once from its file
                    // path. If that path is empty, nothing changes and the current background
                    // stays.
                    if (!string.IsNullOrEmpty(MessageClass.str_Image_NoPreviewAvailableFilePath))
                    {
                        if (MessageClass.PreviewImage == null)
                        {
                            MessageClass.PreviewImage = Image.FromFile(MessageClass.str_Image_NoPreviewAvailableFilePath);
                            this.BackgroundImageLayout = ImageLayout.Stretch;
                            this.BackgroundImage = MessageClass.PreviewImage;
                        }
                        else
                        {
                            // The no-preview image replaces only an empty background or the cached
                            // start image, so any other background a derived pane has set is left
                            // alone. The comparison works because every pane holds the same shared
                            // image instance.
                            if( this.BackgroundImage == null || this.BackgroundImage.Equals(MessageClass.StartImage) )
                            {
                                this.BackgroundImage = MessageClass.PreviewImage;
                                this.BackgroundImageLayout = ImageLayout.Stretch;
                            }
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "SetNoPreviewImage", ex);
            }
        }
        /// <summary>
        /// load a the object in the View
        /// </summary>
        /// <param name="p_objectToView"></param>
        internal void LoadView(object p_objectToView)
        {
            try
            {
                // With no presenter, as in PropertiesView, the call does nothing and the busy
                // indicator is not shown.
                if (null == ObjViewPresenter)
                {
                    return;
                }
                // The indicator is shown before the request and hidden only in
                // ObjViewPresenter_OnLoadViewDetails. It therefore stays up until the presenter
                // raises OnLoadViewDetails.
                m_ShowProcessing();
                ObjViewPresenter.GetViewDetails(p_objectToView);
            }
            catch (System.Exception ObjException)
            {
                MainUserControl.LogError(CLASS_NAME, "LoadView", ObjException);
            }
        }

        /// <summary>
        /// This mehtod is called once Language preference of the user is changed
        /// </summary>
        internal virtual void OnLanguageChanged()
        {
            // Empty in the base class; panes with text to translate override it.
            try
            {
              

            }
            catch (System.Exception ObjException)
            {
                MainUserControl.LogError(CLASS_NAME, "OnLanguageChanged", ObjException);
            }
        }

        /// <summary>
        /// Resets the control
        /// </summary>
        internal virtual void ResetControl()
        {
            try
            {
                // Only the loaded flag is cleared here. Derived panes clear their own controls and
                // then call this version, as PropertiesView does.
                isViewAlreadyLoaded = false;
                
            }
            catch (System.Exception ObjException)
            {
                MainUserControl.LogError(CLASS_NAME, "ResetControl", ObjException);
            }
        }
        /// <summary>
        /// The method that gets the highlighting tokens
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, HighlightTokens[]> GetHighlightToken()
        {
            Dictionary<string, HighlightTokens[]> dic = null;
            // Unlike ObjViewPresenter_OnGetHighlightTokens, this method has no try block, so an
            // exception from the host's handler reaches the caller. With no subscriber it returns
            // null.
            if (OnGetHighlightTokens != null)
            {
                dic = OnGetHighlightTokens();
            }
            return dic;
        }
        #endregion

        #region Presenter Events

        /// <summary>
        /// Registers to event
        /// </summary>
        /// <param name="p_register">bool flag to register to event</param>
        protected virtual void RegisterEvents_Presenter(bool p_register)
        {
            // Reads ObjViewPresenter, so the presenter must be non-null when this runs; both
            // callers check first. Removing handlers with new delegate objects works because
            // delegates compare equal when their target and method match. An event added to one
            // list must also be added to the other, or a replaced presenter keeps a handler
            // pointing at this pane.
            if (p_register)
            {
                ObjViewPresenter.OnLoadViewDetails += new ViewPresenter.LoadViewDetails(ObjViewPresenter_OnLoadViewDetails);
                ObjViewPresenter.OnGetHighlightedHtmlBody += new ViewPresenter.GetHighlightedHtmlBody(ObjViewPresenter_OnGetHighlightedHtmlBody);
                ObjViewPresenter.OnGetHighlightTokens += new ViewPresenter.delegate_OnGetHighlightTokens(ObjViewPresenter_OnGetHighlightTokens);
                ObjViewPresenter.OnFileCreated += new ViewPresenter.FileCreated(ObjViewPresenter_OnFileCreated);
                ObjViewPresenter.OnRequestItem += new ViewPresenter.RequestItem(ObjViewPresenter_OnRequestItem);
                // The presenter's non-HTML body event is routed to
                // ObjViewPresenter_OnRTFBodyFound, which raises this pane's onNonHtmlBodyFound.
                ObjViewPresenter.OnNonHtmlBodyFound += new ViewPresenter.NonHtmlBodyFound(ObjViewPresenter_OnRTFBodyFound);
                ObjViewPresenter.onGetHighlightingTokesForField += new ViewPresenter.GetHighlightingTokesForField(ObjViewPresenter_onGetHighlightingTokesForField);
                ObjViewPresenter.OnRequestGetTagDescription += new ViewPresenter.RequestGetTagDescription(ObjViewPresenter_OnRequestTagDescription);
            }
            else
            {
                ObjViewPresenter.OnLoadViewDetails -= new ViewPresenter.LoadViewDetails(ObjViewPresenter_OnLoadViewDetails);
                ObjViewPresenter.OnGetHighlightedHtmlBody -= new ViewPresenter.GetHighlightedHtmlBody(ObjViewPresenter_OnGetHighlightedHtmlBody);
                ObjViewPresenter.OnGetHighlightTokens -= new ViewPresenter.delegate_OnGetHighlightTokens(ObjViewPresenter_OnGetHighlightTokens);
                ObjViewPresenter.OnFileCreated -= new ViewPresenter.FileCreated(ObjViewPresenter_OnFileCreated);
                ObjViewPresenter.OnRequestItem -= new ViewPresenter.RequestItem(ObjViewPresenter_OnRequestItem);
                ObjViewPresenter.OnNonHtmlBodyFound -= new ViewPresenter.NonHtmlBodyFound(ObjViewPresenter_OnRTFBodyFound);
                ObjViewPresenter.onGetHighlightingTokesForField -= new ViewPresenter.GetHighlightingTokesForField(ObjViewPresenter_onGetHighlightingTokesForField);
                ObjViewPresenter.OnRequestGetTagDescription -= new ViewPresenter.RequestGetTagDescription(ObjViewPresenter_OnRequestTagDescription);
            }
        }

        /// <summary>
        /// Gets the Tokes for a field
        /// </summary>
        /// <param name="FieldName"></param>
        /// <param name="FieldValue"></param>
        /// <returns></returns>
        HighlightTokens[] ObjViewPresenter_onGetHighlightingTokesForField(string FieldName, string FieldValue)
        {
            // Relays the presenter's per-field token request to the host and returns null when no
            // host handler is attached. There is no try block, so an exception from the host
            // reaches the presenter.
            if (onGetHighlightingTokesForField != null)
            {
                return onGetHighlightingTokesForField(FieldName, FieldValue);
            }
            return null;
        }

        /// <summary>
        /// Tell if RTF Body found
        /// </summary>
        /// <param name="p_body"></param>
        void ObjViewPresenter_OnRTFBodyFound(string p_body)
        {
            // Relayed without a try block, so an exception from the host handler reaches the
            // presenter.
            if (onNonHtmlBodyFound != null)
            {
                onNonHtmlBodyFound(p_body);
            }
        }
        /// <summary>
        /// Instantiate the View
        /// </summary>
        /// <param name="p_viewDetails"></param>
        /// <returns></returns>
        protected Boolean ObjViewPresenter_OnLoadViewDetails(Object p_viewDetails)
        {
            try
            {
                // Presenter callbacks may arrive on a worker thread. Invoke runs this method again
                // on the UI thread and blocks until it finishes; that nested call is the one that
                // loads the view and hides the indicator.
                if (this.InvokeRequired)
                {
                    delegate_LoadView inputStart = new delegate_LoadView(ObjViewPresenter_OnLoadViewDetails);
                    return (Boolean)this.Invoke(inputStart, new object[] { p_viewDetails });
                }
                else
                {
                    try
                    {
                        // The finally block hides the busy indicator even when LoadViewDetails
                        // throws, so every load that reaches this point ends the indicator that
                        // LoadView showed.
                        return LoadViewDetails(p_viewDetails);
                    }
                    finally
                    {
                        m_HideProcessing();
                    }
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "ObjViewPresenter_OnLoadViewDetails", ex);
            }
            return false;
        }

        /// <summary>
        /// The method that releases the presenter and
        /// unregisters from its events.
        /// </summary>
        protected void DisposeMembers()
        {
            try
            {

                // The pane unhooks from the presenter before dropping it, so the presenter holds
                // no handlers on a disposed pane. PropertiesView's DisposeMembers hides this one,
                // and its Dispose runs first. This version then runs from the base Dispose.
                if (ObjViewPresenter != null ) RegisterEvents_Presenter(false);
                    ObjViewPresenter = null;
            }
            catch (System.Exception ObjException)
            {
                MainUserControl.LogError(CLASS_NAME, "  DisposeMembers", ObjException);
            }
        }

        /// <summary>
        /// Method to return the requested id
        /// </summary>
        /// <param name="p_itemID"></param>
        /// <returns></returns>
        object ObjViewPresenter_OnRequestItem(object p_itemID)
        {
            try
            {
                // The request goes through the virtual m_OnRequestItem, so a derived pane can
                // answer or change item requests before the host's OnRequestItem is asked. Any
                // failure is logged and null is returned.
                return m_OnRequestItem(p_itemID);
            }
            catch (System.Exception ObjException)
            {
                MainUserControl.LogError(CLASS_NAME, "ObjViewPresenter_OnRequestItem", ObjException);
            }
            finally
            {
                p_itemID = null;
            }
            return null;
        }

        /// <summary>
        /// Method to Get Tag Description
        /// </summary>
        /// <param name="TagName"></param>
        /// <param name="p_itemID"></param>
        /// <returns></returns>
        Dictionary<string, string> ObjViewPresenter_OnRequestTagDescription(string TagName, object p_itemID)
        {
            try
            {
                // Tag requests are routed the same way as item requests: the virtual
                // m_OnRequestTagDescription lets a derived pane step in. The result is null on
                // failure or when no host handler is attached.
                return m_OnRequestTagDescription(TagName, p_itemID);
            }
            catch (System.Exception ObjException)
            {
                MainUserControl.LogError(CLASS_NAME, "ObjViewPresenter_OnRequestTagDescription", ObjException);
            }
            finally
            {
                p_itemID = null;
            }
            return null;
        }

        /// <summary>
        /// Method to get the highlighting tokens
        /// </summary>
        /// <returns></returns>
        protected Dictionary<string, HighlightTokens[]> ObjViewPresenter_OnGetHighlightTokens()
        {
            try
            {
                // This is the presenter-facing version of GetHighlightToken. Exceptions from the
                // host are logged and turned into null instead of reaching the presenter.
                if (this.OnGetHighlightTokens != null)
                {
                    return OnGetHighlightTokens();
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "ObjViewPresenter_OnGetHighlightTokens", ex);
            }
            return null;
        }

   
        /// <summary>
        /// Called to Get Highlighted html  body
        /// </summary>
        /// <param name="p_HtmlBody"></param>
        protected string ObjViewPresenter_OnGetHighlightedHtmlBody(string p_HtmlBody)
        {
            try
            {
                // When no host handler is attached, the presenter receives null, not the
                // unmodified body.
                if (this.OnGetHighlightedHtmlBody != null)
                {
                    return OnGetHighlightedHtmlBody(p_HtmlBody);
                }
            }
            catch (System.Exception ObjException)
            {
                MainUserControl.LogError(CLASS_NAME, "ObjViewPresenter_OnGetHighlightedHtmlBody", ObjException);
            }
            finally
            {
                p_HtmlBody = null;
            }
            return null;
        }

        /// <summary>
        /// passes the path of a newly created file on to the parent
        /// </summary>
        /// <param name="p_filePath"></param>
        protected void ObjViewPresenter_OnFileCreated(string p_filePath)
        {
            try
            {
                if (this.OnFileCreated != null)
                {
                    // Only notifies the host. An exception from the host handler is logged and not
                    // passed back to the presenter.
                    OnFileCreated(p_filePath);
                }
            }
            catch (System.Exception ObjException)
            {
                MainUserControl.LogError(CLASS_NAME, "ObjViewPresenter_OnFileCreated", ObjException);
            }
            finally
            {
                p_filePath = null;
            }
        }

        /// <summary>
        /// Requests the item with the given ID from the parent.
        /// </summary>
        /// <param name="p_itemID">The p_item ID.</param>
        /// <returns></returns>
        protected virtual object m_OnRequestItem(object p_itemID)
        {
            try
            {
                // Returns null both when no host handler is attached and when the handler throws,
                // so callers cannot tell a missing item from a failure.
                if (null != this.OnRequestItem)
                {
                    return this.OnRequestItem(p_itemID);
                }
            }
            catch (System.Exception ObjException)
            {
                MainUserControl.LogError(CLASS_NAME, "m_OnRequestItem", ObjException);
            }
            finally
            {
                p_itemID = null;
            }
            return null;
        }

        /// <summary>
        /// Gets the tags
        /// </summary>
        /// <param name="TagName"></param>
        /// <param name="p_itemID"></param>
        /// <returns></returns>
        protected virtual Dictionary<string, string> m_OnRequestTagDescription(string TagName, object p_itemID)
        {
            try
            {
                // Override point for tag descriptions. TagName is passed through unchanged, and
                // null is returned when there is no handler or an error occurs.
                if (null != this.OnRequestTagDescription)
                {
                    return this.OnRequestTagDescription(TagName, p_itemID);
                }
            }
            catch (System.Exception ObjException)
            {
                MainUserControl.LogError(CLASS_NAME, "m_OnRequestTagDescription", ObjException);
            }
            finally
            {
                p_itemID = null;
            }
            return null;
        }

        /// <summary>
        /// overridden method that calls the parent view to show the
        /// processing animation controls.
        /// </summary>
        protected virtual void m_ShowProcessing()
        {
            try
            {
                // IsBusy is set only when a host handler exists, so a pane with no handler never
                // reports busy. It is set before the handler runs, so the handler already sees the
                // busy state.
                if (null != this.OnShowProcessing)
                {
                    IsBusy = true;
                    this.OnShowProcessing();
                }
            }
            catch (System.Exception ObjException)
            {
                MainUserControl.LogError(CLASS_NAME, "m_ShowProcessing", ObjException);
            }
        }

        /// <summary>
        /// overridden method that calls the parent view to hide the
        /// processing animation controls.
        /// </summary>
        protected virtual void m_HideProcessing()
        {
            try
            {
                // Mirrors m_ShowProcessing: IsBusy is cleared before the host hides its indicator
                // and is left unchanged when no handler is attached.
                if (null != this.OnHideProcessing)
                {
                    IsBusy = false;
                    this.OnHideProcessing();
                }
            }
            catch (System.Exception ObjException)
            {
                MainUserControl.LogError(CLASS_NAME, "m_HideProcessing", ObjException);
            }
        }
        #endregion
    }
}

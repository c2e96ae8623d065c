/*
 * Presenters behind the preview tab control. The base presenter holds the item being previewed and
 * replaces it only when CompareObjects reports a difference. When a tab is selected, it loads that
 * item into the tab's view. Paths reported through OnFileCreated are collected and deleted on the
 * next SetObjectToView call, whether or not the object changed. The attachment subclass compares
 * attachments by unique ID. For mail-style and calendar views, it fetches the referenced item
 * through the OnRequestItem event instead of showing the attachment itself.
 */
#region Namespaces

using System;
using System.Collections;
using System.IO;

using TORTEZA.SysMessagingItems;

using GalneVan.Widgets.BriroNex.TabPages.Presenter;
using GalneVan.Widgets.BriroNex.TabPages.View;

#endregion Namespaces

namespace GalneVan.Widgets.BriroNex.TabControls.Presenter
{
    internal class SysPreviewTabControlPresenter
    {
        #region Variables

        private String CLASS_NAME = "SysPreviewTabControlPresenter"; // Class name to Log in LogFile
        
        private object m_objectToView;
        public Type m_objectToViewType;

        /// <summary>
        /// Paths of temporary files made for the current preview; null until the first
        /// OnFileCreated call.
        /// </summary>
        ArrayList m_previouslyCreatedFiles;
        
        #endregion

        #region Properties

        internal object ObjectToView
        {
            get { return m_objectToView; }
            set
            {
                m_objectToView = value;
                // Setting null leaves m_objectToViewType holding the previous object's type.
                if (null != m_objectToView)
                    m_objectToViewType = m_objectToView.GetType();
            }
        }

        #endregion

        #region Delegate Events
        /// <summary>
        /// A subscriber turns an item ID into the loaded item; GetItem returns null when nobody
        /// subscribes.
        /// </summary>
        public delegate object RequestItem(object p_itemID);
        public event RequestItem OnRequestItem;
        #endregion

        #region Public

        #region Constructor

        public SysPreviewTabControlPresenter()
        {
            try
            {
                // GetType() returns the runtime type, so constructing the attachment subclass also
                // sets this field to "SysAttachmentPreviewTabControlPresenter".
                CLASS_NAME = Convert.ToString(GetType().Name);  // Class name to Log in LogFile
                // Rebuilds the shared extension table on every construction, replacing whatever an
                // earlier presenter built.
                MessageClass.AddSupportedExtension();
            }
            catch (Exception execp_woe)
            {
                // Log error in Log File
                MainUserControl.LogError(CLASS_NAME, "Constructor", execp_woe);
            }
        }

        #endregion Constructor
                
        /// <summary>
        /// Returns true only when the stored object was replaced; passing an object the comparer
        /// judges equal leaves state unchanged and returns false.
        /// </summary>
        public bool SetObjectToView(object p_objObjectToView)
        {
            string strFunctionName = "SetObjectToView";
            bool blResult = false;

            try
            {
                if(!CompareObjects(ObjectToView, p_objObjectToView))
                {
                    ObjectToView = null;
                    ObjectToView = p_objObjectToView; 
                    blResult = true;
                }
            }
            catch (Exception execp_woe)
            {
                // Log error in Log File
                MainUserControl.LogError(CLASS_NAME, strFunctionName, execp_woe);
            }
            finally
            {
                // Runs on every call, even when the object is unchanged or an exception was
                // logged, so files created for the previous preview are always removed and the
                // list starts empty again.
                DeletePreviouslyCreatedFile(m_previouslyCreatedFiles);
                m_previouslyCreatedFiles = null;
                // Only clears the local parameter; the caller's reference is unaffected.
                p_objObjectToView = null;
            }

            return blResult;
        }

        /// <summary>
        /// Returns true only when both objects are null, so any non-null new object counts as
        /// different. Passing the same instance twice therefore replaces it again and returns true.
        /// </summary>
        protected virtual bool CompareObjects(object p_currentObject, object p_newObject)
        {
            string strFunctionName = "CompareObjects";
            bool blResult = false;

            try
            {
                if ((p_currentObject == null) && (null == p_newObject))
                    blResult = true;
            }
            catch (Exception execp_woe)
            {
                // Log error in Log File
                MainUserControl.LogError(CLASS_NAME, strFunctionName, execp_woe);
            }
            finally
            {
                p_currentObject = null;
                p_newObject = null;
            }

            return blResult;
        }

        /// <summary>
        /// Loads nothing when no object is set; any failure from LoadView is logged, not rethrown.
        /// </summary>
        public virtual void OnTabSelected(ViewUserControl p_argument)
        {
            try
            {
                if(null != ObjectToView)
                    p_argument.LoadView(ObjectToView);
            }
            catch (Exception execp_woe)
            {
                // Log error in Log File
                MainUserControl.LogError(CLASS_NAME, "OnTabSelected", execp_woe);
            }
        }

        /// <summary>
        /// Each deletion has its own try, so a locked file does not stop the rest, and File.Exists
        /// skips paths already gone. A non-string element fails the foreach cast and is swallowed
        /// by the outer catch, which ends the loop early.
        /// </summary>
        private void DeletePreviouslyCreatedFile(object p_previouslyCreatedFiles)
        {
            ArrayList al_paths = null;

            try
            {
                if (null == p_previouslyCreatedFiles)
                    return;
                
                al_paths = ((ArrayList)p_previouslyCreatedFiles);

                foreach (String pCurrentPath in al_paths)
                {
                    try
                    {
                        if (File.Exists(pCurrentPath))
                        {
                            File.Delete(pCurrentPath);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                al_paths = null;
                p_previouslyCreatedFiles = null;
            }
        }

        /// <summary>
        /// Duplicates are kept, and a null path is stored too; File.Exists returns false for null,
        /// so the deletion pass simply skips it.
        /// </summary>
        internal void OnFileCreated(string p_filePath)
        {
            try
            {
                if (null == m_previouslyCreatedFiles)
                    m_previouslyCreatedFiles = new ArrayList();

                m_previouslyCreatedFiles.Add(p_filePath);
            }
            catch (Exception execp_woe)
            {
                // Log error in Log File
                MainUserControl.LogError(CLASS_NAME, "OnFileCreated", execp_woe);
            }
            finally
            {
                p_filePath = null;
            }
        }

        #endregion Public

        #region Protected
        
        /// <summary>
        /// Returns the subscriber's result, or null when there is no subscriber or it throws.
        /// </summary>
        protected object GetItem(object p_ItemId)
        {
            try
            {
                if (null != OnRequestItem)
                {
                    return OnRequestItem(p_ItemId);
                }
            }
            catch (Exception execp_woe)
            {
                // Log error in Log File
                MainUserControl.LogError(CLASS_NAME, "GetItem", execp_woe);
            }
            finally
            {
                p_ItemId = null;
            }

            return null;
        }
        #endregion Protected
    }

    internal class SysAttachmentPreviewTabControlPresenter : SysPreviewTabControlPresenter
    {
        #region Variables

        private String CLASS_NAME = "SysAttachmentPreviewTabControlPresenter"; // Class name to Log in LogFile

        #endregion

        #region Public

        #region Constructor

        public SysAttachmentPreviewTabControlPresenter()
        {
            try
            {
                CLASS_NAME = Convert.ToString(GetType().Name);  // Class name to Log in LogFile
            }
            catch (Exception execp_woe)
            {
                // Log error in Log File
                MainUserControl.LogError(CLASS_NAME, "Constructor", execp_woe);
            }
        }

        #endregion Constructor

        /// <summary>
        /// Exact type matches are used, so a subclass of these view presenters falls through to the
        /// base behaviour. A null ObjViewPresenter throws here and is logged by the outer catch.
        /// </summary>
        public override void OnTabSelected(ViewUserControl p_argument)
        {
            try
            {
                Type IcurrentViewType = p_argument.ObjViewPresenter.GetType();
                if((IcurrentViewType == typeof(MailPropertyViewPresenter))
                    || (IcurrentViewType == typeof(NormalMailViewPresenter))
                    || (IcurrentViewType == typeof(MailHexViewPresenter))
                    || (IcurrentViewType == typeof(HierarchicalViewPresenter)))
                {
                    try
                    {
                        if ((ObjectToView is Attachment) && (null != (ObjectToView as Attachment).Attachment_ID))
                        {
                            // Only mail and appointment item types are handled; any other type
                            // loads nothing into the view.
                            switch ((ObjectToView as Attachment).Attachment_ID.m_objItemType)
                            {
                                case IPMClassType.IPM_MAIL:
                                    // A direct cast: a null result passes through to LoadView,
                                    // while an item of another type throws and is logged by the
                                    // inner catch.
                                    Mail eml = (Mail)GetItem((ObjectToView as Attachment).Attachment_ID.m_objItemID);
                                    p_argument.LoadView(eml);
                                    break;

                                case IPMClassType.IPM_APPOINTMENT:
                                    AppointmentItem local_meeting = (AppointmentItem)GetItem((ObjectToView as Attachment).Attachment_ID.m_objItemID);
                                    p_argument.LoadView(local_meeting);
                                    break;
                            }
                        }
                    }
                    catch (Exception execp_woe)
                    {
                        // Log error in Log File
                        MainUserControl.LogError(CLASS_NAME, "OnTabSelected", execp_woe);
                    }
                }
                else if(IcurrentViewType == typeof(NormalCalendarViewPresenter))
                {
                    AppointmentItem meeting = null;
                    try
                    {
                        if ((ObjectToView is Attachment) && (null != (ObjectToView as Attachment).Attachment_ID))
                            meeting = (AppointmentItem)GetItem((ObjectToView as Attachment).Attachment_ID.m_objItemID);

                        // Unlike the base presenter, LoadView runs even when no appointment was
                        // found, so the view receives null.
                        p_argument.LoadView(meeting);
                    }
                    catch (Exception execp_woe)
                    {
                        // Log error in Log File
                        MainUserControl.LogError(CLASS_NAME, "OnTabSelected", execp_woe);
                    }
                }
                else
                {
                    base.OnTabSelected(p_argument);    
                }                
            }
            catch (Exception execp_woe)
            {
                // Log error in Log File
                MainUserControl.LogError(CLASS_NAME, "OnTabSelected", execp_woe);
            }
        }
        #endregion Public

        #region Protected

        /// <summary>
        /// The casts throw for non-Attachment input, and the catch then returns false, so such an
        /// object is always treated as new. Two attachments whose IDs both give the same unique ID
        /// compare equal, so SetObjectToView keeps the old one. If either object or its
        /// Attachment_ID is null, they differ, unless both objects are null.
        /// </summary>
        protected override bool CompareObjects(object p_currentObject, object p_newObject)
        {
            string strFunctionName = "CompareObjects";
            bool blResult = false;
            Attachment AttachmentOld = null;
            Attachment AttachmentNew = null;
            string strIdOld = null;
            string strIdNew = null;

            try
            {
                AttachmentOld = (Attachment)p_currentObject;
                AttachmentNew = (Attachment)p_newObject;

                if ((p_currentObject == null) && (null == p_newObject))
                    blResult = true;

                if ((p_currentObject != null) && (null != p_newObject) && (AttachmentOld.Attachment_ID != null) && (null != AttachmentNew.Attachment_ID))
                {
                    strIdOld = AttachmentOld.Attachment_ID.GetUniqueID();
                    strIdNew = AttachmentNew.Attachment_ID.GetUniqueID();

                    // string.Compare with two arguments is case-sensitive and culture-aware;
                    // returning 0 means a match.
                    if (0 == string.Compare(strIdOld, strIdNew))
                        blResult = true;
                }
            }
            catch (Exception execp_woe)
            {
                // Log error in Log File
                MainUserControl.LogError(CLASS_NAME, strFunctionName, execp_woe);
            }
            finally
            {
                p_currentObject = null;
                p_newObject = null;
                AttachmentOld = null;
                AttachmentNew = null;
                strIdOld = null;
                strIdNew = null;
            }

            return blResult;
        }
        #endregion Protected
    }
}

/*
 * Presenter for the preview tab control when the object shown is a document item or an attachment.
 * OnTabSelected inspects the runtime type of the view's presenter: mail, hex, property and
 * hierarchical views get the mail or appointment that holds an attachment, or the document item
 * itself, and calendar views get the appointment that holds an attachment. Any other view falls to
 * the base handling. CompareObjects treats two DocumentItem objects as the same when their unique
 * document IDs match.
 */
using System;
using GalneVan.Widgets.BriroNex.TabPages.View;
using TORTEZA.SysMessagingItems;
using GalneVan.Widgets.BriroNex.TabPages.Presenter;

namespace GalneVan.Widgets.BriroNex.TabControls.Presenter
{
    /// <summary>
    /// Specifies presenter For Document type object. Called when On selection change event of Preview tab control.
    /// </summary>
    class SysDocumentPreviewTabControlPresenter : SysPreviewTabControlPresenter
    {
        #region Fields

        #region CLASS_NAME
        /// <summary>
        /// Starts as a fixed label and is replaced by the runtime type name in the constructor, so
        /// a subclass logs under its own name.
        /// </summary>
        private string CLASS_NAME = "SysDocumentPreviewTabControlPresenter";
        #endregion

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes an instance of <see cref="SysDocumentPreviewTabControlPresenter"/> Class
        /// </summary>
        public SysDocumentPreviewTabControlPresenter()
        {
            try
            {
                CLASS_NAME = Convert.ToString(this.GetType().Name);
            }
            catch (Exception _Ex)
            {
                MainUserControl.LogError(CLASS_NAME, "Constructor", _Ex);
            }
        }

        #endregion

        #region Overriden Methods

        /// <summary>
        /// Called By the Widget when tab on the tab control is selected.
        /// That is user selects a tab. Then the presenter is resposible for
        /// managing the logic by which user can see the a particular detailed
        /// view of Specific Selection. For Example on selection of Mail Tab
        /// user should be able to see the detailed view of the selected mail,
        /// Caleneder tab should provide detailed view of the selected Appointment.
        /// </summary>
        /// <param name="p_viewUsercontrol"></param>
        override public void OnTabSelected(ViewUserControl p_viewUsercontrol)
        {
            try
            {
                #region Code


                // Matching is on the exact type, so a presenter deriving from one of these classes
                // goes to the base handling instead.
                Type presenterType = p_viewUsercontrol.ObjViewPresenter.GetType();
                if (presenterType == typeof(MailPropertyViewPresenter) ||
                    presenterType == typeof(NormalMailViewPresenter) ||
                    presenterType == typeof(MailHexViewPresenter) ||
                    presenterType == typeof(HierarchicalViewPresenter))
                {
                    #region Portion Specific to Mail and Hex View
                    try
                    {
                        // For an attachment, the item that holds it is fetched by its item ID and
                        // shown in the view; the item type decides the cast.
                        if ((this.ObjectToView is Attachment) && (null != (this.ObjectToView as Attachment).Attachment_ID))
                        {
                            // Only mail and appointment item types are handled; for any other type
                            // nothing is loaded into the view.
                            switch ((this.ObjectToView as Attachment).Attachment_ID.m_objItemType)
                            {
                                case IPMClassType.IPM_MAIL:
                                    // The cast expects GetItem to return a Mail for a mail-type
                                    // ID; a mismatched type raises InvalidCastException, which the
                                    // inner catch logs.
                                    Mail objMail = (Mail)GetItem((this.ObjectToView as Attachment).Attachment_ID.m_objItemID);
                                    p_viewUsercontrol.LoadView(objMail);
                                    break;
                                case IPMClassType.IPM_APPOINTMENT:
                                    AppointmentItem objAppointment = (AppointmentItem)GetItem((this.ObjectToView as Attachment).Attachment_ID.m_objItemID);
                                    p_viewUsercontrol.LoadView(objAppointment);
                                    break;
                            }
                        }
                        else if (this.ObjectToView is DocumentItem)
                        {
                            // A DocumentItem is shown directly, without fetching another item.
                            DocumentItem docItem = (DocumentItem)this.ObjectToView;
                            p_viewUsercontrol.LoadView(docItem);
                        }
                    }
                    catch (Exception ex)
                    {
                        MainUserControl.LogError(CLASS_NAME, "OnTabSelected", ex);
                    }
                    #endregion
                }
                else if (presenterType == typeof(NormalCalendarViewPresenter))
                {
                    #region Portion Specific to Calendar i.e. Appointment View
                    // Stays null unless the object is an attachment with an ID, and is passed to
                    // LoadView even then, so the calendar view is loaded with no appointment for
                    // any other object.
                    AppointmentItem objAppItem = null;
                    try
                    {
                        // The item type is not consulted here; the fetched item is always cast to
                        // AppointmentItem, and a failing cast is logged.
                        if (this.ObjectToView is Attachment && null != (this.ObjectToView as Attachment).Attachment_ID)
                            objAppItem = (TORTEZA.SysMessagingItems.AppointmentItem)GetItem((this.ObjectToView as Attachment).Attachment_ID.m_objItemID);
                        p_viewUsercontrol.LoadView(objAppItem);
                    }
                    catch (Exception ex)
                    {
                        MainUserControl.LogError(CLASS_NAME, "OnTabSelected", ex);
                    }
                    #endregion
                }
                else
                {
                    // Views outside the two groups above use the base class's tab handling.
                    base.OnTabSelected(p_viewUsercontrol);
                }

                #endregion
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "OnTabSelected", ex);
            }
        }

        /// <summary>
        /// Two nulls are equal; otherwise both objects and both Doc_IDs must be non-null and their
        /// unique document IDs must match. An argument that is not a DocumentItem fails the cast,
        /// is logged and yields false.
        /// </summary>
        protected override bool CompareObjects(object p_currentObject, object p_newObject)
        {
            #region Variables

            #region LOCAL VARIABLES
            String METHOD_NAME = "CompareObjects";
            Boolean IsEqual = false;
            DocumentItem currentObject = null;
            DocumentItem newObject = null;
            String currentDocID_UniqueID = null;
            String newDocID_UniqueID = null;
            #endregion

            #endregion
            try
            {
                #region Code


                currentObject = (DocumentItem)p_currentObject;
                newObject = (DocumentItem)p_newObject;
                if (null == currentObject && null == newObject) IsEqual = true;
                if (null != currentObject && null != newObject && null != currentObject.Doc_ID && null != newObject.Doc_ID)
                {
                    currentDocID_UniqueID = currentObject.Doc_ID.GetUniqueDocumentId();
                    newDocID_UniqueID = newObject.Doc_ID.GetUniqueDocumentId();
                    // String.Compare is case-sensitive here, so 'D1' matches 'D1' but not 'd1'.
                    if (0 == String.Compare(currentDocID_UniqueID, newDocID_UniqueID))
                        IsEqual = true;
                }

                #endregion
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, METHOD_NAME, ex);
            }
            finally
            {
                #region Clean Up

                p_currentObject = null;
                p_newObject = null;
                currentObject = null;
                newObject = null;
                currentDocID_UniqueID = null;
                newDocID_UniqueID = null;

                #endregion
            }
            return IsEqual;
        }


        #endregion
    }
}

/*
 * Presenter for the preview tab control when the object shown is a mail. It keeps the base tab
 * handling and only redefines CompareObjects, which decides whether a new Mail is the same as the
 * current one: first by unique mail ID, then, when MessageClass.ShowTagListInContrl is set, also
 * by the tags on each mail.
 */
using System;
using GalneVan.Widgets.BriroNex.TabPages.View;
using TORTEZA.SysMessagingItems;
using GalneVan.Widgets.BriroNex.TabPages.Presenter;

namespace GalneVan.Widgets.BriroNex.TabControls.Presenter
{
    /// <summary>
    /// Specifies presenter For Mail type object. Called when On selection change event of Preview tab control.
    /// </summary>
    class SysMailPreviewTabControlPresenter : SysPreviewTabControlPresenter
    {
        #region Fields

        #region CLASS_NAME
        /// <summary>
        /// Replaced by the runtime type name in the constructor, so log entries name the actual
        /// class.
        /// </summary>
        private string CLASS_NAME = "SysMailPreviewTabControlPresenter";
        #endregion

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes an instance of <see cref="SysMailPreviewTabControlPresenter"/> Class
        /// </summary>
        public SysMailPreviewTabControlPresenter()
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

        #region Methods

        /// <summary>
        /// compares current object with new object
        /// </summary>
        /// <param name="p_currentObject">object 1</param>
        /// <param name="p_newObject">object 2</param>
        /// <returns>true if they are equal; false otherwise</returns>
        protected override bool CompareObjects(object p_currentObject, object p_newObject)
        {
            #region Variables

            #region LOCAL VARIABLES
            String METHOD_NAME = "CompareObjects";
            Boolean IsEqual = false;
            Mail currentObject = null;
            Mail newObject = null;
            String currentMailID_UniqueID = null;
            String newMailID_UniqueID = null;
            #endregion

            #endregion
            try
            {
                #region Code

                // A non-Mail argument fails these casts; the exception is logged and false is
                // returned. Two nulls count as equal, and a null object or null m_objMail_ID on
                // either side gives false.
                currentObject = (Mail)p_currentObject;
                newObject = (Mail)p_newObject;
                if (null == currentObject && null == newObject) IsEqual = true;
                if (null != currentObject && null != newObject && null != currentObject.m_objMail_ID && null != newObject.m_objMail_ID)
                {
                    currentMailID_UniqueID = currentObject.m_objMail_ID.GetUniqueID();
                    newMailID_UniqueID = newObject.m_objMail_ID.GetUniqueID();
                    // Identical IDs, compared case-sensitively, make the mails equal before tags
                    // are considered.
                    if (0 == String.Compare(currentMailID_UniqueID, newMailID_UniqueID))
                        IsEqual = true;
                }

                #region Compare tags
                // With tag display on, two mails with the same ID still differ when their tag
                // lists differ; two null mails skip this check and stay equal.
                if (MessageClass.ShowTagListInContrl)
                {
                    if (IsEqual && null != currentObject && null != newObject)
                    {
                        // Tag lists match when the counts are equal and every current tag appears
                        // in the new list. Example: current {A, B} and new {B, A} stay equal; new
                        // {A, C} fails at B and becomes unequal; new {A} differs in count.
                        if (newObject.m_TagList.Count == currentObject.m_TagList.Count)
                        {
                            foreach (String currentTag in currentObject.m_TagList)
                            {
                                if (newObject.m_TagList.Contains(currentTag))
                                {
                                    IsEqual = true;
                                }
                                else
                                {
                                    IsEqual = false;
                                    break;
                                }
                            }
                        }
                        else
                            IsEqual = false;
                    }
                }
                #endregion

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
                currentMailID_UniqueID = null;
                newMailID_UniqueID = null;

                #endregion
            }
            return IsEqual;
        }
        #endregion
    }
}

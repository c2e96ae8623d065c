using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SelriVel.UI.MailPreview;
using TORTEZA.SysMessagingItems;

namespace GalneVan.Widgets.BriroNex.TabControls.Presenter
{
    /// <summary>
    /// This class is a presenter between Calendar UI(View) and Calendar Operations(Model)
    /// </summary>
    internal class SysCalendarPreviewTabControlPresenter : SysPreviewTabControlPresenter
    {
        /// <summary>
        /// Name of the class
        /// use for logging
        /// </summary>
        private string CLASS_NAME = "SysCalendarPreviewTabControlPresenter";

        /// <summary>
        /// Constructor
        /// </summary>
        public SysCalendarPreviewTabControlPresenter()
        {
            try
            {
                CLASS_NAME = Convert.ToString(this.GetType().Name);
            }
            catch (Exception Ex)
            {
                MainUserControl.LogError(CLASS_NAME, "Constructor", Ex);
            }
        }

        /// <summary>
        /// Check for the objects whether both objects are same or not.
        /// for eg. List of emails, List of appointments etc.
        /// in case only emails in list then p_currentObject and p_newObject must be messageitem type
        /// case list is appointments then p_currentObject and p_newObject must be appointmentitem type
        /// </summary>
        /// <param name="p_currentObject"></param>
        /// <param name="p_newObject"></param>
        /// <returns></returns>
        protected override bool CompareObjects(object p_currentObject, object p_newObject)
        {
            string strFunctionName = "CompareObjects";
            bool blResult = false;
            AppointmentItem objAppCurrent = null;
            AppointmentItem objAppNew = null;
            string strCompareCurrent = null;
            string strCompareNew = null;

            try
            {
                objAppCurrent = (AppointmentItem)p_currentObject;
                objAppNew = (AppointmentItem)p_newObject;
                if(objAppCurrent == null && objAppNew == null)
                blResult = true;
                if (objAppCurrent != null && objAppNew != null && objAppCurrent.Appointment_ID != null && objAppNew.Appointment_ID != null)
                {
                    strCompareCurrent = objAppCurrent.Appointment_ID.GetUniqueID();
                    strCompareNew = objAppNew.Appointment_ID.GetUniqueID();

                    if (0 == string.Compare(strCompareCurrent, strCompareNew))
                        blResult = true;
                }
                if (MessageClass.ShowTagListInContrl)
                {
                    if (blResult && objAppCurrent != null && objAppNew != null)
                    {
                        if (objAppNew.m_TagList.Count == objAppCurrent.m_TagList.Count)
                            foreach (string str in objAppCurrent.m_TagList)
                            {
                                if (objAppNew.m_TagList.Contains(str))
                                {
                                    blResult = true;
                                    continue;
                                }
                                blResult = false;
                                break;
                            }
                        else
                            blResult = false;
                    }
                }
            }
            catch (Exception Ex)
            {
                MainUserControl.LogError(CLASS_NAME, strFunctionName, Ex);
            }
            finally
            {
                p_currentObject = null;
                p_newObject = null;
                objAppCurrent = null;
                objAppNew = null;
                strCompareCurrent = null;
                strCompareNew = null;
            }
            return blResult;
        }
    }
}

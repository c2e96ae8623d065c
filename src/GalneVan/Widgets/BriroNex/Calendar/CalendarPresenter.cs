using System;
using System.Data;
using System.Windows.Forms;
using TORTEZA.SysMessagingItems;

namespace GalneVan.Widgets.BriroNex.Calendar
{
    ///<summary>
    /// This class is a presenter between CalendarEntries UI(View) and CalendarPresenter Operations(Model)
    ///</summary>
    class CalendarPresenter
    {
        #region DECLARATIONS
        /// <summary>
        /// Name of class
        /// use for logging
        /// </summary>
        private const string CLASS_NAME = "CalendarPresenter";

        /// <summary>
        /// datatable
        /// </summary>
        internal DataTable DTCalendar = null;

        /// <summary>
        /// delegate object for Get the calendar
        /// </summary>
        /// <param name="p_obj">appointment id object</param>
        /// <returns>return an object</returns>
        internal delegate object OnGettingCalendar(object p_obj);

        /// <summary>
        /// Define the event OnGettingCalendar
        /// </summary>
        internal event OnGettingCalendar eOnGetCalendar;
        #endregion

        #region METHODS
        /// <summary>
        /// This method is used to Add Calendar(value) in a UI.
        /// Create a DataTable hcalendarTable is used as a source for controls
        /// to display the record.
        /// </summary>
        /// <param name="p_objCalItem">Object of Calendar</param>
        /// <returns>datarow</returns>
        internal DataRow AddCalendar(object p_objCalItem)
        {
            string strFunctionName = "AddCalendar";
            DataRow objDRCalendar = null;
            AppointmentItem objCalendar = null;

            try
            {
                objCalendar = (AppointmentItem)p_objCalItem;

                if (DTCalendar == null)
                    DTCalendar = DataStore.GetEmptyCalendarFieldsDT();

                //Get Datarow for Calendar
                objDRCalendar = DTCalendar.NewRow();

                //Set Fields for Calendar
                objDRCalendar["CheckItem"] = false;

                if (objCalendar.Attachments != null && objCalendar.Attachments.Count > 0)
                    objDRCalendar["IsAttachment"] = true;
                else
                    objDRCalendar["IsAttachment"] = false;
                objDRCalendar["Subject"] = objCalendar.Subject;
                objDRCalendar["Category"] = objCalendar.Categories;
                objDRCalendar["StartDate"] = objCalendar.Start;
                objDRCalendar["End"] = objCalendar.End;
                objDRCalendar["Location"] = objCalendar.Location;
                objDRCalendar["CalendarID"] = objCalendar.Appointment_ID;
                objDRCalendar["RecPattern"] = objCalendar.IsRecurring;
            }
            catch (Exception Ex)
            {
                MainUserControl.LogError(CLASS_NAME, strFunctionName, Ex);
                objDRCalendar = null;
            }
            return objDRCalendar;
        }

        /// <summary>
        /// This method accesses and returns the Calendar as object
        /// </summary>
        /// <param name="p_objAppointID">Appointment id</param>
        /// <returns>appointmentitem</returns>
        internal AppointmentItem GetCalendarFromID(AppointmentID p_objAppointID)
        {
            string strFunctionName = "GetCalendarFromID";
            AppointmentItem objCalendar = null;

            try
            {
                if (p_objAppointID != null)
                {
                    if (eOnGetCalendar != null)
                        objCalendar = (AppointmentItem)eOnGetCalendar(p_objAppointID);
                }
            }
            catch (Exception Ex)
            {
                MainUserControl.LogError(CLASS_NAME, strFunctionName, Ex);
            }
            return objCalendar;
        }
        /// <summary>
        /// GetCalendarRow
        /// </summary>
        /// <param name="p_objCalendar">Appointment item</param>
        /// <param name="p_CalendarRow">Datarow</param>
        /// <param name="p_objImageList">ImageList</param>
        public void GetCalendarRow(AppointmentItem p_objCalendar, ref DataRow p_CalendarRow, ImageList p_objImageList)
        {
            string strFunctionName = "GetCalendarRow";
            try
            {
                p_CalendarRow["CheckItem"] = false;

                if (p_objCalendar.Attachments != null && p_objCalendar.Attachments.Count > 0)
                {
                    p_CalendarRow["IsAttachment"] = p_objImageList.Images["Attachment"];
                    p_CalendarRow["Has Attachmnet"] = true;
                }
                else
                {
                    p_CalendarRow["IsAttachment"] = p_objImageList.Images["Empty"];
                    p_CalendarRow["Has Attachmnet"] = false;
                }

                p_CalendarRow["Subject"] = p_objCalendar.Subject;
                p_CalendarRow["Location"] = p_objCalendar.Location;
                p_CalendarRow["StartDate"] = p_objCalendar.Start;
                p_CalendarRow["End"] = p_objCalendar.End;
                p_CalendarRow["RecPattern"] = p_objCalendar.RecurrenceString;
                p_CalendarRow["Category"] = p_objCalendar.Categories;
                p_CalendarRow["IsRecurrence"] = p_objCalendar.IsRecurring;
                p_CalendarRow["CalendarID"] = p_objCalendar.Appointment_ID.strCalendarID;
            }
            catch (Exception Ex)
            {
                MainUserControl.LogError(CLASS_NAME, strFunctionName, Ex);
                p_CalendarRow = null;
            }
            finally
            {
                p_objCalendar = null;
            }
        }
        #endregion
    }
}

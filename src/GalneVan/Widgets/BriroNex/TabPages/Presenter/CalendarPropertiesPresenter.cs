/*
 * Presenter of the calendar properties tab: lists an appointment's main properties (subject,
 * place, times, people, flags and message class) in a CustomPropertyGridClass for the property
 * grid; anything that is not an appointment gives null.
 */
using System;
using TORTEZA.SysMessagingItems;

namespace GalneVan.Widgets.BriroNex.TabPages.Presenter
{
    internal class CalendarPropertiesPresenter : ViewPresenter
    {
        private string CLASS_NAME = "CalendarPropertiesPresenter";
        /// <summary>
        /// Each row is filed under one of these three category names, which the property grid uses
        /// to group the rows.
        /// </summary>
        private const string CATEGORY_DETAILS = "Calendar Details";
        private const string CATEGORY_PEOPLE = "Attendees";
        private const string CATEGORY_FLAGS = "Flags";

        public CalendarPropertiesPresenter()
        {
            try
            {
                CLASS_NAME = Convert.ToString(this.GetType().Name);
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "Constructor", ex);
            }
        }

        /// <summary>
        /// The early return for a non-appointment still runs the finally block and yields null.
        /// Rows are added in a fixed order, so an exception part way through returns a grid holding
        /// only the rows added before it.
        /// </summary>
        internal override object InitViewDetails(object p_objectToView)
        {
            CustomPropertyGridClass objPropertyGrid = null;
            AppointmentItem objAppointment = null;
            try
            {
                objAppointment = p_objectToView as AppointmentItem;
                if (null == objAppointment)
                    return objPropertyGrid;
                objPropertyGrid = new CustomPropertyGridClass();
                // String properties go in as they are, so a null subject or location becomes a row
                // with a null value.
                Add(objPropertyGrid, "Subject", objAppointment.Subject, CATEGORY_DETAILS);
                Add(objPropertyGrid, "Location", objAppointment.Location, CATEGORY_DETAILS);
                // Non-string values pass through Convert.ToString, so a null becomes an empty
                // string and dates and numbers are formatted in the current culture.
                Add(objPropertyGrid, "Start", Convert.ToString(objAppointment.Start), CATEGORY_DETAILS);
                Add(objPropertyGrid, "End", Convert.ToString(objAppointment.End), CATEGORY_DETAILS);
                Add(objPropertyGrid, "Duration", Convert.ToString(objAppointment.Duration), CATEGORY_DETAILS);
                Add(objPropertyGrid, "Categories", objAppointment.Categories, CATEGORY_DETAILS);
                Add(objPropertyGrid, "Organizer", objAppointment.Organizer, CATEGORY_PEOPLE);
                Add(objPropertyGrid, "Required Attendees", objAppointment.RequiredAttendees, CATEGORY_PEOPLE);
                Add(objPropertyGrid, "Optional Attendees", objAppointment.OptionalAttendees, CATEGORY_PEOPLE);
                // Flags and importance appear as their ToString text, for example "True" or an
                // enum member name.
                Add(objPropertyGrid, "All Day Event", Convert.ToString(objAppointment.AllDayEvent), CATEGORY_FLAGS);
                Add(objPropertyGrid, "Recurring", Convert.ToString(objAppointment.IsRecurring), CATEGORY_FLAGS);
                Add(objPropertyGrid, "Importance", Convert.ToString(objAppointment.Importance), CATEGORY_FLAGS);
                Add(objPropertyGrid, "Message Class", objAppointment.MessageClass, CATEGORY_FLAGS);
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "InitViewDetails", ex);
            }
            finally
            {
                p_objectToView = null;
                objAppointment = null;
            }
            return objPropertyGrid;
        }

        /// <summary>
        /// Builds one read-only row. The display name is passed twice, as the property name and as
        /// the last constructor argument.
        /// </summary>
        private void Add(CustomPropertyGridClass p_objPropertyGrid, string p_strName, string p_strValue, string p_strCategory)
        {
            p_objPropertyGrid.Add(new CustomProperty(p_strName, p_strValue, true, true, p_strCategory, p_strName));
        }
    }
}

/*
 * Declares a calendar property class at namespace level whose region holds no members.
 */
using SYSLocalLibrary;

namespace GalneVan.Widgets.BriroNex
{
    internal class CalendarOtherProperty
    {
        #region CALENDAR

        #endregion CALENDAR
    }
}

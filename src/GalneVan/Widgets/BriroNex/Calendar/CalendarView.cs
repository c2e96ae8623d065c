/*
 * Declares two enums: the monthly, weekly and daily calendar views, and a left or right move
 * direction.
 */
using System.Windows.Forms;
using Logger;
using DevComponents.DotNetBar;
using System.Globalization;

namespace GalneVan.Widgets.BriroNex.Calendar
{
    internal enum CalendarView
    {
        Monthly, Weekly, Daily
    }

    internal enum CalMoveDirection
    {
        Left,
        Right
    }

}

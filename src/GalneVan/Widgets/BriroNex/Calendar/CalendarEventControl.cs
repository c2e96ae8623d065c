/*
 * Declares an empty calendar event user control, with only a default constructor and nothing
 * drawn.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using GalneVan.Tools.SysMVPCommon;

namespace GalneVan.Widgets.BriroNex.Calendar
{
    class CalendarEventControl : UserControl
    {

        public CalendarEventControl()
        {
        }

    }
}

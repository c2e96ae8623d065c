/*
 * Presenter of the calendar tab: the appointment item itself is what DetailCalendarView fills its
 * fields from, so it is handed to the view unchanged.
 */
namespace GalneVan.Widgets.BriroNex.TabPages.Presenter
{
    internal class NormalCalendarViewPresenter : ViewPresenter
    {
        internal override object InitViewDetails(object p_objectToView)
        {
            return p_objectToView;
        }
    }
}

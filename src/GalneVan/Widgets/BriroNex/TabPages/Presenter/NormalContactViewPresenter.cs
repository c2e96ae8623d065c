/*
 * Presenter of the contact tab: the contact item itself is what DetailContactView fills its fields
 * from, so it is handed to the view unchanged.
 */
namespace GalneVan.Widgets.BriroNex.TabPages.Presenter
{
    internal class NormalContactViewPresenter : ViewPresenter
    {
        internal override object InitViewDetails(object p_objectToView)
        {
            return p_objectToView;
        }
    }
}

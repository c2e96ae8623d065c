namespace GalneVan.Widgets.BriroNex
{
}

using SYSLocalLibrary;

namespace GalneVan.Widgets.BriroNex
{
    #region TASK
    #endregion TASK
}

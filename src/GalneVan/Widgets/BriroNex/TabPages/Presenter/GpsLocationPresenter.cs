/*
 * Supplies a ViewPresenter subclass whose one override returns the object it is given, with no
 * view details built or changed.
 */
using System.Windows.Forms;
using Microsoft.Win32;
using log4net;
using GalneVan;
using GalneVan.Tools;
using System.Xml.XPath;

using GalneVan.Widgets.BriroNex.TabPages.View;

namespace GalneVan.Widgets.BriroNex.TabPages.Presenter
{
    class GpsLocationPresenter : ViewPresenter
    {
        #region ViewPresenter Members

        #region ViewPresenter Members
        internal override object InitViewDetails(object p_objectToView)
        {
            // No conversion happens: null in gives null out, and any other argument comes back as
            // the same reference.
            return p_objectToView;
        }
        #endregion

        #endregion
    }
}

/*
 * The pictures of GalneVan.Widgets.BriroNex (section icons of the list views, e-mail hop images), read from the
 * embedded table GalneVan.Widgets.BriroNex.Properties.Resources.
 */
using System.Drawing;
using System.Resources;

namespace GalneVan.Widgets.BriroNex.Properties
{
    internal class Resources
    {
        #region Variables

        private static ResourceManager m_objResourceManager;

        #endregion

        #region Properties

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (m_objResourceManager == null)
                    m_objResourceManager = new ResourceManager("GalneVan.Widgets.BriroNex.Properties.Resources", typeof(Resources).Assembly);
                return m_objResourceManager;
            }
        }

        internal static Bitmap arrowEmailTracer { get { return (Bitmap)ResourceManager.GetObject("arrowEmailTracer"); } }
        internal static Bitmap calendar { get { return (Bitmap)ResourceManager.GetObject("calendar"); } }
        internal static Bitmap journal { get { return (Bitmap)ResourceManager.GetObject("journal"); } }
        internal static Bitmap notes { get { return (Bitmap)ResourceManager.GetObject("notes"); } }
        internal static Bitmap server1 { get { return (Bitmap)ResourceManager.GetObject("server1"); } }
        internal static Bitmap server3 { get { return (Bitmap)ResourceManager.GetObject("server3"); } }
        internal static Bitmap tasks { get { return (Bitmap)ResourceManager.GetObject("tasks"); } }

        #endregion
    }
}

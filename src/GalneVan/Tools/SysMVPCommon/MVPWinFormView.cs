/*
 * Base of the views that are forms. The view manager tells each one the window that owns it
 * (ViewParent) and how it is to be shown (DisplayType), both taken from its FormViewAttributes.
 */
using System.Windows.Forms;

namespace GalneVan.Tools.SysMVPCommon
{
    public class MVPWinFormView : Form, IView
    {
        #region Variables

        private const string CLASS_NAME = "MVPWinFormView";
        private string m_strViewParent;
        private string m_strDisplayType;

        #endregion

        #region Properties

        public string ViewParent
        {
            get { return m_strViewParent; }
            set { m_strViewParent = value; }
        }

        public string DisplayType
        {
            get { return m_strDisplayType; }
            set { m_strDisplayType = value; }
        }

        #endregion
    }
}

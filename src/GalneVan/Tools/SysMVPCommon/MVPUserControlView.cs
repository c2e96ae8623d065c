/*
 * Base of the list and detail views that are user controls. The view manager tells each view
 * the window that hosts it (ViewParent) and the panel of that window it is loaded into
 * (ViewContainer); IsDisplayed tells whether the view is shown at present.
 */
using System.Windows.Forms;

namespace GalneVan.Tools.SysMVPCommon
{
    public class MVPUserControlView : UserControl, IView
    {
        #region Variables

        private const string CLASS_NAME = "MVPUserControlView";
        private string m_strViewParent;
        private string m_strViewContainer;
        private bool m_blnIsDisplayed;

        #endregion

        #region Properties

        public string ViewParent
        {
            get { return m_strViewParent; }
            set { m_strViewParent = value; }
        }

        public string ViewContainer
        {
            get { return m_strViewContainer; }
            set { m_strViewContainer = value; }
        }

        public bool IsDisplayed
        {
            get { return m_blnIsDisplayed; }
            set { m_blnIsDisplayed = value; }
        }

        #endregion
    }
}

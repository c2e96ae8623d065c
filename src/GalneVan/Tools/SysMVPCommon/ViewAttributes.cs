/*
 * Where a view is placed. ViewAttributes is the common base the attribute table keeps;
 * UserControlViewAttributes names the panel (container) and the window (parent) a user-control
 * view is loaded into, FormViewAttributes the owner window of a form view and how it is shown.
 */
namespace GalneVan.Tools.SysMVPCommon
{
    public abstract class ViewAttributes
    {
    }

    public class UserControlViewAttributes : ViewAttributes
    {
        #region Variables

        private const string CLASS_NAME = "UserControlViewAttributes";
        private string m_strViewContainer;
        private string m_strViewParent;

        #endregion

        #region Constructor

        public UserControlViewAttributes(string p_strContainer, string p_strParent)
        {
            m_strViewContainer = p_strContainer;
            m_strViewParent = p_strParent;
        }

        #endregion

        #region Properties

        public string ViewContainer
        {
            get { return m_strViewContainer; }
        }

        public string ViewParent
        {
            get { return m_strViewParent; }
        }

        #endregion
    }

    public class FormViewAttributes : ViewAttributes
    {
        #region Variables

        private const string CLASS_NAME = "FormViewAttributes";
        private string m_strViewParent;
        private string m_strViewDisplayType;

        #endregion

        #region Properties

        public string ViewParent
        {
            get { return m_strViewParent; }
            set { m_strViewParent = value; }
        }

        public string ViewDisplatype
        {
            get { return m_strViewDisplayType; }
            set { m_strViewDisplayType = value; }
        }

        #endregion
    }
}

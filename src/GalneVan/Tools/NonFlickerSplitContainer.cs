/*
 * A SplitContainer that paints double-buffered, itself and both of its panels, so the list and
 * preview panes do not flicker while they are resized or refilled.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace GalneVan.Tools
{
    public class NonFlickerSplitContainer : SplitContainer
    {
        #region Variables

        private const string CLASS_NAME = "NonFlickerSplitContainer";
        private static Logger.ExceptionLogger m_objLogFile = new Logger.ExceptionLogger(CLASS_NAME);

        #endregion

        #region Constructor

        public NonFlickerSplitContainer()
        {
            try
            {
                this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer, true);
                SetDoubleBuffered(this.Panel1);
                SetDoubleBuffered(this.Panel2);
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(CLASS_NAME, "NonFlickerSplitContainer", ex);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// DoubleBuffered is protected on Control, so the panels get it through reflection.
        /// </summary>
        private static void SetDoubleBuffered(Control p_objControl)
        {
            PropertyInfo objProperty = typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic);
            if (objProperty != null)
            {
                objProperty.SetValue(p_objControl, true, null);
            }
        }

        #endregion
    }
}

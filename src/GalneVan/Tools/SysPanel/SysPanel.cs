/*
 * A Panel for the program's dialogs. DoubleBuffer switches double-buffered painting on or off;
 * IsCurledEdge and PanelBorderColor keep the look the designer chose (MyEnum.Default: the
 * panel's own plain look).
 */
using System.Windows.Forms;

namespace GalneVan.Tools.SysPanel
{
    public class SysPanel : Panel
    {
        #region Enums

        public enum MyEnum
        {
            Default
        }

        #endregion

        #region Variables

        private const string CLASS_NAME = "SysPanel";
        private bool m_blnIsCurledEdge;
        private MyEnum m_enmPanelBorderColor = MyEnum.Default;

        #endregion

        #region Properties

        public bool DoubleBuffer
        {
            get { return this.DoubleBuffered; }
            set { this.DoubleBuffered = value; }
        }

        public bool IsCurledEdge
        {
            get { return m_blnIsCurledEdge; }
            set { m_blnIsCurledEdge = value; }
        }

        public MyEnum PanelBorderColor
        {
            get { return m_enmPanelBorderColor; }
            set { m_enmPanelBorderColor = value; }
        }

        #endregion
    }
}

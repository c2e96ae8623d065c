/*
 * The tab control of the preview tab controls. With TabPagesStyle Flat it draws its tabs itself
 * as flat buttons: the selected tab in the pages' back colour, the others in the control colour;
 * with Default it is a plain TabControl.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalneVan.Widgets.BriroNex.TabControls
{
    public class FlatTabControl : TabControl
    {
        #region Variables

        private const string CLASS_NAME = "FlatTabControl";
        private TabPageStyle m_tabPagesStyle = TabPageStyle.Default;

        #endregion

        #region Properties

        /// <summary>
        /// Flat draws the tabs as flat buttons; Default leaves the drawing to TabControl.
        /// </summary>
        public TabPageStyle TabPagesStyle
        {
            get { return m_tabPagesStyle; }
            set
            {
                m_tabPagesStyle = value;
                DrawMode = (TabPageStyle.Flat == value) ? TabDrawMode.OwnerDrawFixed : TabDrawMode.Normal;
                Invalidate();
            }
        }

        #endregion

        #region Drawing

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            try
            {
                if (TabPageStyle.Flat != m_tabPagesStyle || e.Index < 0 || e.Index >= TabPages.Count)
                {
                    base.OnDrawItem(e);
                    return;
                }
                bool blnSelected = (e.Index == SelectedIndex);
                Rectangle rect = GetTabRect(e.Index);
                using (Brush back = new SolidBrush(blnSelected ? MessageClass.m_tabPageBackColor : SystemColors.Control))
                {
                    e.Graphics.FillRectangle(back, rect);
                }
                using (Pen border = new Pen(Color.FromArgb(101, 147, 207)))
                {
                    e.Graphics.DrawRectangle(border, rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
                }
                TextRenderer.DrawText(e.Graphics, TabPages[e.Index].Text, Font, rect, SystemColors.ControlText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "OnDrawItem", ex);
            }
        }

        #endregion
    }
}

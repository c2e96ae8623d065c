/*
 * A read-only hex view of a byte array: each line shows the offset, sixteen bytes in hex and the
 * same bytes as text (a dot for every byte that is not printable ASCII). Only the lines in view are
 * drawn, so large files scroll as fast as small ones; the scroll bar and mouse wheel move through
 * the lines.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace GalneVan.Widgets.BriroNex.TabPages.View
{
    public class SysHexEditor : Control
    {
        #region Variables

        private const string CLASS_NAME = "SysHexEditor";
        private const int BYTES_PER_LINE = 16;
        private byte[] m_arrData = null;
        private VScrollBar m_vScrollBar;

        #endregion

        #region Constructor

        public SysHexEditor()
        {
            try
            {
                SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
                BackColor = Color.White;
                Font = new Font(FontFamily.GenericMonospace, 9F);
                m_vScrollBar = new VScrollBar();
                m_vScrollBar.Dock = DockStyle.Right;
                m_vScrollBar.ValueChanged += new EventHandler(m_vScrollBar_ValueChanged);
                Controls.Add(m_vScrollBar);
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "Constructor", ex);
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// The bytes shown; setting them scrolls back to the first line.
        /// </summary>
        public byte[] Data
        {
            get { return m_arrData; }
            set
            {
                m_arrData = value;
                m_vScrollBar.Value = 0;
                UpdateScrollBar();
                Invalidate();
            }
        }

        /// <summary>
        /// Number of lines the data takes.
        /// </summary>
        public int LineCount
        {
            get { return (null == m_arrData) ? 0 : (m_arrData.Length + BYTES_PER_LINE - 1) / BYTES_PER_LINE; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The text of one line: offset, hex bytes and their characters.
        /// </summary>
        public string GetLine(int p_line)
        {
            StringBuilder sbLine = new StringBuilder();
            int start = p_line * BYTES_PER_LINE;
            sbLine.Append(start.ToString("X8")).Append("  ");
            for (int i = 0; i < BYTES_PER_LINE; i++)
            {
                if (start + i < m_arrData.Length)
                    sbLine.Append(m_arrData[start + i].ToString("X2")).Append(' ');
                else
                    sbLine.Append("   ");
                if (7 == i)
                    sbLine.Append(' ');
            }
            sbLine.Append(' ');
            for (int i = start; i < start + BYTES_PER_LINE && i < m_arrData.Length; i++)
            {
                byte b = m_arrData[i];
                sbLine.Append((b >= 0x20 && b < 0x7F) ? (char)b : '.');
            }
            return sbLine.ToString();
        }

        private int LineHeight
        {
            get { return Font.Height + 1; }
        }

        private int VisibleLines
        {
            get { return Math.Max(1, ClientSize.Height / LineHeight); }
        }

        private void UpdateScrollBar()
        {
            m_vScrollBar.Minimum = 0;
            m_vScrollBar.Maximum = Math.Max(0, LineCount - 1);
            m_vScrollBar.LargeChange = VisibleLines;
            m_vScrollBar.SmallChange = 1;
            m_vScrollBar.Enabled = LineCount > VisibleLines;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (null != m_vScrollBar)
                UpdateScrollBar();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            int value = m_vScrollBar.Value - (e.Delta / 120) * 3;
            m_vScrollBar.Value = Math.Max(0, Math.Min(value, Math.Max(0, m_vScrollBar.Maximum - m_vScrollBar.LargeChange + 1)));
        }

        private void m_vScrollBar_ValueChanged(object sender, EventArgs e)
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            try
            {
                e.Graphics.Clear(BackColor);
                if (null == m_arrData)
                    return;
                int first = m_vScrollBar.Value;
                int last = Math.Min(LineCount, first + VisibleLines + 1);
                using (Brush brush = new SolidBrush(ForeColor))
                {
                    for (int line = first; line < last; line++)
                        e.Graphics.DrawString(GetLine(line), Font, brush, 4, (line - first) * LineHeight);
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "OnPaint", ex);
            }
        }

        #endregion
    }
}

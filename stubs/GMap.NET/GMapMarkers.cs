/*
 * Stands in for GMap.NET's Windows Forms markers, routes and tooltips, which can't be had here.
 * A marker sits at a latitude/longitude point and draws itself around the pixel the map gives it;
 * GMarkerGoogle draws a plain coloured pin, dot or pushpin for its pin kind, or a given bitmap. A
 * route is a line through its points with a pen of its own. A tooltip draws its marker's text in
 * a box beside the marker; GMapCustomToolTip adds a header line above that text.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using Logger;

namespace GMap.NET.WindowsForms
{
    #region Enumerations

    /// <summary>
    /// When a marker's tooltip is drawn.
    /// </summary>
    public enum MarkerTooltipMode
    {
        OnMouseOver,
        Never,
        Always
    }

    #endregion

    #region GMapMarker

    /// <summary>
    /// A point on the map that draws itself. Size and Offset give the marker's area around its
    /// pixel, which the map uses to find the marker under the mouse.
    /// </summary>
    public abstract class GMapMarker
    {
        private const string CLASS_NAME = "GMapMarker";
        protected static ExceptionLogger m_objLogFile = new ExceptionLogger(CLASS_NAME);

        protected GMapMarker(PointLatLng p_ptPosition)
        {
            Position = p_ptPosition;
            ToolTipMode = MarkerTooltipMode.OnMouseOver;
            ToolTip = new GMapToolTip(this);
        }

        public PointLatLng Position { get; set; }
        public object Tag { get; set; }
        public string ToolTipText { get; set; }
        public GMapToolTip ToolTip { get; set; }
        public MarkerTooltipMode ToolTipMode { get; set; }

        /// <summary>
        /// Width and height of the marker's drawing.
        /// </summary>
        public Size Size { get; protected set; }

        /// <summary>
        /// Where the drawing's top left corner lies from the marker's pixel.
        /// </summary>
        public Point Offset { get; protected set; }

        /// <summary>
        /// Set by the map while the mouse is over the marker.
        /// </summary>
        public bool IsMouseOver { get; internal set; }

        /// <summary>
        /// The marker's area on the map when its point lies at p_ptLocal.
        /// </summary>
        public Rectangle GetLocalArea(Point p_ptLocal)
        {
            return new Rectangle(p_ptLocal.X + Offset.X, p_ptLocal.Y + Offset.Y, Size.Width, Size.Height);
        }

        /// <summary>
        /// Draws the marker with its point at p_ptLocal.
        /// </summary>
        public abstract void OnRender(Graphics p_objGraphics, Point p_ptLocal);
    }

    #endregion

    #region GMapRoute

    /// <summary>
    /// A line through its points, drawn with Stroke. Only a route whose IsHitTestVisible is set
    /// answers clicks.
    /// </summary>
    public class GMapRoute
    {
        public GMapRoute(IEnumerable<PointLatLng> p_lstPoints, string p_strName)
        {
            Points = new List<PointLatLng>(p_lstPoints);
            Stroke = new Pen(Color.FromArgb(144, Color.MidnightBlue), 5);
            Stroke.StartCap = LineCap.Round;
            Stroke.EndCap = LineCap.Round;
            Stroke.LineJoin = LineJoin.Round;
        }

        public List<PointLatLng> Points { get; private set; }
        public object Tag { get; set; }
        public Pen Stroke { get; set; }
        public bool IsHitTestVisible { get; set; }
    }

    #endregion

    #region GMapToolTip

    /// <summary>
    /// Draws its marker's ToolTipText (below a header, where a subclass gives one) in a filled box
    /// to the upper right of the marker.
    /// </summary>
    public class GMapToolTip
    {
        private const string CLASS_NAME = "GMapToolTip";
        private static ExceptionLogger m_objLogFile = new ExceptionLogger(CLASS_NAME);
        private const int TEXT_PADDING = 6;

        public GMapToolTip(GMapMarker p_objMarker)
        {
            Marker = p_objMarker;
            Fill = new SolidBrush(Color.FromArgb(222, Color.AliceBlue));
            Foreground = new SolidBrush(Color.Navy);
            Stroke = new Pen(Color.FromArgb(140, Color.MidnightBlue));
            Font = new Font(FontFamily.GenericSansSerif, 9, FontStyle.Bold);
            Format = new StringFormat();
            Format.Alignment = StringAlignment.Center;
            Format.LineAlignment = StringAlignment.Center;
        }

        public GMapMarker Marker { get; private set; }
        public Brush Fill { get; set; }
        public Brush Foreground { get; set; }
        public Pen Stroke { get; set; }
        public Font Font { get; set; }
        public StringFormat Format { get; set; }

        /// <summary>
        /// A header above the marker's text, in its own font; none here.
        /// </summary>
        protected virtual string Header { get { return null; } }
        protected virtual Font HeaderFont { get { return Font; } }

        /// <summary>
        /// Whether there is anything to draw.
        /// </summary>
        public bool HasText
        {
            get { return !string.IsNullOrEmpty(Marker.ToolTipText) || !string.IsNullOrEmpty(Header); }
        }

        /// <summary>
        /// Draws the box (the header, then the marker's text) with its lower left corner near the
        /// marker's pixel p_ptLocal.
        /// </summary>
        public void OnRender(Graphics p_objGraphics, Point p_ptLocal)
        {
            try
            {
                string strHeader = Header;
                string strBody = Marker.ToolTipText ?? string.Empty;

                SizeF objHeaderSize = string.IsNullOrEmpty(strHeader) ? SizeF.Empty : p_objGraphics.MeasureString(strHeader, HeaderFont);
                SizeF objBodySize = strBody.Length == 0 ? SizeF.Empty : p_objGraphics.MeasureString(strBody, Font);
                float fWidth = Math.Max(objHeaderSize.Width, objBodySize.Width) + 2 * TEXT_PADDING;
                float fHeight = objHeaderSize.Height + objBodySize.Height + 2 * TEXT_PADDING;

                RectangleF objRect = new RectangleF(p_ptLocal.X + 12, p_ptLocal.Y - 12 - fHeight, fWidth, fHeight);
                p_objGraphics.FillRectangle(Fill, objRect);
                p_objGraphics.DrawRectangle(Stroke, objRect.X, objRect.Y, objRect.Width, objRect.Height);

                if (!string.IsNullOrEmpty(strHeader))
                    p_objGraphics.DrawString(strHeader, HeaderFont, Foreground,
                        new RectangleF(objRect.X + TEXT_PADDING, objRect.Y + TEXT_PADDING, fWidth - 2 * TEXT_PADDING, objHeaderSize.Height), Format);
                if (strBody.Length > 0)
                    p_objGraphics.DrawString(strBody, Font, Foreground,
                        new RectangleF(objRect.X + TEXT_PADDING, objRect.Y + TEXT_PADDING + objHeaderSize.Height, fWidth - 2 * TEXT_PADDING, objBodySize.Height), Format);
            }
            catch (Exception ex) { m_objLogFile.LogError(CLASS_NAME, "OnRender", ex); }
        }
    }

    #endregion
}

namespace GMap.NET.WindowsForms.Markers
{
    #region GMarkerGoogle

    /// <summary>
    /// The built-in pins: a colour, and a kind (plain, small, dot, pushpin, big) in the name.
    /// none draws nothing.
    /// </summary>
    public enum GMarkerGoogleType
    {
        none,
        arrow,
        blue,
        blue_small,
        blue_dot,
        blue_pushpin,
        brown_small,
        gray_small,
        green,
        green_small,
        green_dot,
        green_pushpin,
        green_big_go,
        yellow,
        yellow_small,
        yellow_dot,
        yellow_big_pause,
        yellow_pushpin,
        lightblue,
        lightblue_dot,
        lightblue_pushpin,
        orange,
        orange_small,
        orange_dot,
        pink,
        pink_dot,
        pink_pushpin,
        purple,
        purple_small,
        purple_dot,
        purple_pushpin,
        red,
        red_small,
        red_dot,
        red_pushpin,
        red_big_stop,
        black_small,
        white_small
    }

    /// <summary>
    /// A marker drawn as a built-in pin or as a given bitmap. Pins and bitmaps stand on their
    /// point (bottom centre); dots are centred on it.
    /// </summary>
    public class GMarkerGoogle : GMapMarker
    {
        private const string CLASS_NAME = "GMarkerGoogle";

        private readonly GMarkerGoogleType m_enmType;
        private readonly Bitmap m_objBitmap;
        private readonly Color m_objColor = Color.Empty;

        public GMarkerGoogle(PointLatLng p_ptPosition, GMarkerGoogleType p_enmType) : base(p_ptPosition)
        {
            m_enmType = p_enmType;
            string strName = p_enmType.ToString();
            m_objColor = GetPinColor(strName);

            if (p_enmType == GMarkerGoogleType.none)
                SetArea(0, 0, false);
            else if (strName.EndsWith("_dot"))
                SetArea(12, 12, true);
            else if (strName.EndsWith("_small"))
                SetArea(12, 20, false);
            else if (strName.Contains("_big_"))
                SetArea(28, 44, false);
            else
                SetArea(20, 32, false);
        }

        public GMarkerGoogle(PointLatLng p_ptPosition, Bitmap p_objBitmap) : base(p_ptPosition)
        {
            m_objBitmap = p_objBitmap;
            SetArea(p_objBitmap.Width, p_objBitmap.Height, false);
        }

        #region Private Methods

        private void SetArea(int p_iWidth, int p_iHeight, bool p_bCentred)
        {
            Size = new Size(p_iWidth, p_iHeight);
            Offset = p_bCentred ? new Point(-p_iWidth / 2, -p_iHeight / 2) : new Point(-p_iWidth / 2, -p_iHeight + 1);
        }

        private static Color GetPinColor(string p_strName)
        {
            string strColour = p_strName.Split('_')[0];
            switch (strColour)
            {
                case "arrow": return Color.DimGray;
                case "blue": return Color.RoyalBlue;
                case "lightblue": return Color.DeepSkyBlue;
                case "brown": return Color.SaddleBrown;
                case "gray": return Color.Gray;
                case "green": return Color.LimeGreen;
                case "yellow": return Color.Gold;
                case "orange": return Color.DarkOrange;
                case "pink": return Color.HotPink;
                case "purple": return Color.MediumPurple;
                case "red": return Color.Red;
                case "black": return Color.Black;
                case "white": return Color.White;
                default: return Color.Empty;
            }
        }

        #endregion

        /// <summary>
        /// Draws the bitmap or the pin with its point at p_ptLocal.
        /// </summary>
        public override void OnRender(Graphics p_objGraphics, Point p_ptLocal)
        {
            try
            {
                Rectangle objArea = GetLocalArea(p_ptLocal);
                if (m_objBitmap != null)
                {
                    p_objGraphics.DrawImage(m_objBitmap, objArea);
                    return;
                }
                if (m_enmType == GMarkerGoogleType.none)
                    return;

                string strName = m_enmType.ToString();
                using (SolidBrush objFill = new SolidBrush(m_objColor))
                using (Pen objEdge = new Pen(Color.FromArgb(200, Color.Black), 1))
                {
                    if (strName.EndsWith("_dot"))
                    {
                        p_objGraphics.FillEllipse(objFill, objArea.X, objArea.Y, objArea.Width - 1, objArea.Height - 1);
                        p_objGraphics.DrawEllipse(objEdge, objArea.X, objArea.Y, objArea.Width - 1, objArea.Height - 1);
                    }
                    else if (strName.EndsWith("_pushpin"))
                    {
                        // A round head on a needle down to the point.
                        int iHead = objArea.Width * 2 / 3;
                        p_objGraphics.DrawLine(objEdge, p_ptLocal.X, p_ptLocal.Y, p_ptLocal.X, objArea.Y + iHead / 2);
                        p_objGraphics.FillEllipse(objFill, p_ptLocal.X - iHead / 2, objArea.Y, iHead, iHead);
                        p_objGraphics.DrawEllipse(objEdge, p_ptLocal.X - iHead / 2, objArea.Y, iHead, iHead);
                    }
                    else if (m_enmType == GMarkerGoogleType.arrow)
                    {
                        Point[] arrPoints = { new Point(objArea.Left, objArea.Top), new Point(objArea.Right - 1, objArea.Top), new Point(p_ptLocal.X, p_ptLocal.Y) };
                        p_objGraphics.FillPolygon(objFill, arrPoints);
                        p_objGraphics.DrawPolygon(objEdge, arrPoints);
                    }
                    else
                    {
                        // A round head whose sides run down to a tip on the point.
                        int iWidth = objArea.Width - 1;
                        using (GraphicsPath objPath = new GraphicsPath())
                        {
                            objPath.AddArc(objArea.X, objArea.Y, iWidth, iWidth, 150, 240);
                            objPath.AddLine(objArea.X + iWidth * 0.93f, objArea.Y + iWidth * 0.75f, p_ptLocal.X, p_ptLocal.Y);
                            objPath.CloseFigure();
                            p_objGraphics.FillPath(objFill, objPath);
                            p_objGraphics.DrawPath(objEdge, objPath);
                        }
                        int iEye = Math.Max(2, iWidth / 3);
                        p_objGraphics.FillEllipse(Brushes.White, p_ptLocal.X - iEye / 2, objArea.Y + iWidth / 2 - iEye / 2, iEye, iEye);
                    }
                }
            }
            catch (Exception ex) { m_objLogFile.LogError(CLASS_NAME, "OnRender", ex); }
        }
    }

    #endregion
}

namespace GMap.NET.WindowsForms.ToolTips
{
    #region GMapCustomToolTip

    /// <summary>
    /// The header of a custom tooltip and its font.
    /// </summary>
    public class TooltipParams
    {
        public string Header;
        public Font Header_Font;
    }

    /// <summary>
    /// A tooltip with a header (m_tooltipParams.Header, in its own font) above the marker's text.
    /// </summary>
    public class GMapCustomToolTip : GMapToolTip
    {
        public TooltipParams m_tooltipParams;

        public GMapCustomToolTip(GMapMarker p_objMarker) : base(p_objMarker)
        {
        }

        protected override string Header
        {
            get { return m_tooltipParams == null ? null : m_tooltipParams.Header; }
        }

        protected override Font HeaderFont
        {
            get { return (m_tooltipParams == null || m_tooltipParams.Header_Font == null) ? Font : m_tooltipParams.Header_Font; }
        }
    }

    #endregion
}

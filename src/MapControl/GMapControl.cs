/*
 * Builds a map view from a GMapParams object. When the inner GMap.NET control loads, initMap sets
 * the provider, cache mode, zoom bounds and legend, then GenerateMap gives each marker its own
 * overlay and gathers the source-to-destination lines into one route overlay. Two dictionaries
 * keyed by MD5 text of coordinates link these steps: IPList collects the tag strings of markers
 * that share a point, for the hover tooltip, and route_Points maps each point pair to its route
 * index, so a repeated pair merges tags through eModifyRouteTag. Hover and click look up addresses
 * through the Google provider, and the zoom slider works in fifths of a zoom level.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Logger;

using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMap.NET.WindowsForms.ToolTips;
using System.Security.Cryptography;
using MapControl.Classes;
using System.Drawing.Drawing2D;

namespace MapControl
{
    public partial class GMapControl : System.Windows.Forms.UserControl
    {
        // define data memebers
        #region Private memebers

        private string ClassName = "GMapControl";
        public GMapOverlay m_MapOverlay;
        private int InitialTrackBarValue = 3;
        private const int STATESTICS_BLOCK_WIDTH = 100; 
        private const int STATESTICS_BLOCK_HEIGHT = 50;
        /// <summary>
        /// Index that the next new route will take in the route overlay's Routes list. route_Points
        /// stores this value, so it must start at 0 whenever a fresh route overlay is begun, and
        /// Resetcollection does that.
        /// </summary>
        private int RouteIndex;

        /// <summary>
        /// Maps the MD5 text of a marker's latitude_longitude string to the distinct Tag strings of
        /// every marker placed there, so the hover tooltip can list all nodes that share one point.
        /// For example, two markers at the same coordinates tagged A and B give one key with the
        /// list [A, B].
        /// </summary>
        Dictionary<string, List<string>> IPList = new Dictionary<string, List<string>>();
        /// <summary>
        /// Maps the MD5 text of source lat, source lng, destination lat and destination lng to that
        /// route's index in the route overlay. The pair is ordered, so a route from B to A gets a
        /// different key from one from A to B.
        /// </summary>
        Dictionary<string, int> route_Points = new Dictionary<string, int>();
        #endregion

      
        #region Variable defintion

        float Radius =4f;

        Brush Fill = new SolidBrush(Color.LightGray);
        Brush ForeColor = new SolidBrush(Color.Black);
        Pen Stroke = new Pen(Color.FromArgb(140, Color.Gray));
        StringFormat DefaultFormat = new StringFormat();

        public Font Header_font = new Font("Tahoma", 9, FontStyle.Bold);

        #endregion

        /// <summary>
        /// Settings and content for the map, read by every other step. When it is null, initMap
        /// takes the defaults branch, the legend fill throws and is logged, and GenerateMap adds
        /// only an empty overlay.
        /// </summary>
        public MapControl.Classes.GMapParams m_Params = null;

        /// <summary>
        /// Static, so one logger is shared by every instance of this control.
        /// </summary>
        private static Logger.ExceptionLogger m_objLogFile = new ExceptionLogger("");

        // Events for call back funcitons
        #region

        public delegate void MarkerClicked(MapControl.Classes.GMapMarkerTag pMarkerTag);
        /// <summary>
        /// Raised from a marker click with the marker's tag, after the tag's Placemark has been
        /// filled from an address lookup when the lookup finds one. Nothing is looked up when no
        /// handler is attached.
        /// </summary>
        public event MarkerClicked eMarkerClicked;

        public delegate void RouteClicked(MapControl.Classes.GMapRouteTag pRouteTag);
        /// <summary>
        /// Raised from a route click with the route's tag, or with a new empty GMapRouteTag when
        /// the route has none.
        /// </summary>
        public event RouteClicked eRouteClicked;

        public delegate void ModifyRouteTag(MapControl.Classes.GMapRouteTag pOldRouteTag, MapControl.Classes.GMapRouteTag pNewRouteTag, out MapControl.Classes.GMapRouteTag pModifedRouteTag);
        /// <summary>
        /// Called by AddRoute when a source-destination pair is already drawn. The handler receives
        /// the stored tag and the new one and must set the out tag, which then replaces the stored
        /// tag on the existing route. With no handler attached, the new tag is dropped.
        /// </summary>
        public event ModifyRouteTag eModifyRouteTag;

        #endregion

        /// <summary>
        /// Stores the parameters but builds no map here. Drawing waits for the inner map control's
        /// Load event, which calls initMap.
        /// </summary>
        public GMapControl(GMapParams Params)
        {
            InitializeComponent();

            m_Params = Params;

            // Sets painting styles on this user control so that its own repaints are buffered
            // off-screen.
            this.SetStyle(ControlStyles.UserPaint |
            ControlStyles.AllPaintingInWmPaint |
            ControlStyles.DoubleBuffer |
            ControlStyles.OptimizedDoubleBuffer, true);

            //Colour the background of the panel and map to match
            SysGMapControl.BackColor = Color.FromArgb(191, 219, 255);
            // The alpha of 50 lets the map show through the bottom panel.
            panel1.BackColor = Color.FromArgb(50, 180, 180, 180);
            // Parenting the panel to the map control, not to this user control, places the slider
            // and legend over the bottom of the map instead of beside it. Docking then holds the
            // panel to the map's bottom edge.
            panel1.Parent = SysGMapControl;
            panel1.Dock = DockStyle.Bottom;

            doubleBufferedControl();
        }

        /// <summary>
        /// DoubleBuffered is protected on Control, so reflection with NonPublic binding flags sets
        /// it on the panel, table and slider from outside their classes. Any failure is logged, and
        /// those controls keep their default painting.
        /// </summary>
        private void doubleBufferedControl()
        {

            try
            {

                typeof(Panel).InvokeMember("DoubleBuffered", System.Reflection.BindingFlags.SetProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, panel1, new object[] { true });
                typeof(TableLayoutPanel).InvokeMember("DoubleBuffered", System.Reflection.BindingFlags.SetProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, tableLayoutPanel_Panl, new object[] { true });
                typeof(TrackBar).InvokeMember("DoubleBuffered", System.Reflection.BindingFlags.SetProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, trackBar_MapZoom, new object[] { true });
            }
            catch (Exception e) { m_objLogFile.LogError(ClassName, " doubleBufferedControl ", e); }
        }

        /// <summary>
        /// Rebuilds the whole map. It first empties the overlays and both lookup dictionaries so
        /// nothing from an earlier build survives, then applies the provider and access mode, fills
        /// the legend and draws the entries. Any exception is logged rather than thrown.
        /// </summary>
        private void initMap()
        {
            try
            {
                Clear();//remove previous displayed nodes

                if(route_Points!=null)
                    route_Points.Clear();

                if(IPList!=null)
                    IPList.Clear();

                // Without parameters, only the provider and access mode are set; zoom bounds, drag
                // button and slider steps keep their designer values.
                if (m_Params == null)
                {
                    //use default parameters
                    SysGMapControl.MapProvider = GMapProviders.GoogleMap;
                    // GMaps.Instance is a shared singleton, so this mode applies to every GMap.NET
                    // map in the process, not only to this one.
                    GMaps.Instance.Mode = AccessMode.ServerAndCache;
                }
                else
                {
                    //use defined parameters.
                    switch (m_Params.mapProvider)
                    {
                        // A provider value not listed here leaves the current provider unchanged.
                        case SysMapProvider.GoogleMap:
                            SysGMapControl.MapProvider = GMapProviders.GoogleMap;
                            break;
                        case SysMapProvider.BingMapProvider:
                            SysGMapControl.MapProvider = BingMapProvider.Instance;
                            break;
                        case SysMapProvider.OpenStreetMapQuestHybrid:
                            SysGMapControl.MapProvider = GMapProviders.OpenStreetMapQuestHybrid;
                            break;
                        case SysMapProvider.BingHybridMapProvider:
                            SysGMapControl.MapProvider = BingHybridMapProvider.Instance;
                            break;
                    }

                    // Dragging is bound to the left mouse button only when parameters are given.
                    SysGMapControl.DragButton = System.Windows.Forms.MouseButtons.Left;
                    switch (m_Params.accessMode)
                    {
                        // An access mode not listed here leaves the process-wide mode as it was.
                        case SysAccessMode.ServerOnly:
                            GMaps.Instance.Mode = AccessMode.ServerOnly;
                            break;
                        case SysAccessMode.ServerAndCache:
                            GMaps.Instance.Mode = AccessMode.ServerAndCache;
                            break;
                        case SysAccessMode.CacheOnly:
                            GMaps.Instance.Mode = AccessMode.CacheOnly;
                            break;
                    }

                    System.ComponentModel.Component component = new System.ComponentModel.Component();
                    // Zoom is held to 3..15. Scroll_Zoom multiplies MaxZoom by 5 to get a slider
                    // ceiling of 75, the same as the slider's designer Maximum.
                    SysGMapControl.Zoom = 3;
                    SysGMapControl.MaxZoom = 15;
                    SysGMapControl.MinZoom = 3;
                    SysGMapControl.ForceDoubleBuffer = true;
                    InitialTrackBarValue = trackBar_MapZoom.Value;
                    // Single-unit slider steps agree with Scroll_Zoom, which moves at most one
                    // unit per change in any case.
                    trackBar_MapZoom.LargeChange = 1;
                    trackBar_MapZoom.SmallChange = 1;
                }

                addMapKey();

                GenerateMap();
            }
            catch (Exception e) { m_objLogFile.LogError(ClassName, " initMap ", e); }

        }

        /// <summary>
        /// Removes every overlay, which drops all markers and routes at once. It then repaints
        /// immediately so the old markers leave the screen without waiting for the next paint.
        /// </summary>
        private void Clear()
        {
            try
            {
                if (SysGMapControl.Overlays != null)
                {
                    SysGMapControl.Overlays.Clear();
                }
                SysGMapControl.Refresh();
            }
            catch (Exception e) { m_objLogFile.LogError(ClassName, " Clear ", e); }
        }

        /// <summary>
        /// Fills the two legend slots from map_KeyList[0] and [1]. A FillColor key shows as a
        /// padded colour swatch, any other key type shows its image, and the label shows the key
        /// name. An empty or null list leaves both slots blank. A list with one entry fills slot 1,
        /// then reading index 1 throws and the catch logs it, which leaves slot 2 blank.
        /// </summary>
        private void addMapKey()
        {
            m_objLogFile.LogInformation(ClassName + "---- IN  addMapKey ");

            ImageList imgList = new ImageList();
            try
            {
                if (m_Params.map_KeyList != null && m_Params.map_KeyList.Count > 0)
                {
                    if (m_Params.map_KeyList[0].keyType.Equals(KeyType.FillColor))
                    {
                        pictureBox_Key1_Image.Margin = new Padding(3);
                        pictureBox_Key1_Image.Padding = new Padding(3);
                        pictureBox_Key1_Image.BackColor = m_Params.map_KeyList[0].KeyColor;
                    }
                    else
                    {
                        pictureBox_Key1_Image.Image = m_Params.map_KeyList[0].KeyImage;
                    }

                    lblKey1.Text = m_Params.map_KeyList[0].KeyName;

                    if (m_Params.map_KeyList[1].keyType.Equals(KeyType.FillColor))
                    {
                        pictureBox_Key2_Image.Margin = new Padding(3);
                        pictureBox_Key2_Image.Padding = new Padding(3);
                        pictureBox_Key2_Image.BackColor = m_Params.map_KeyList[1].KeyColor;
                    }
                    else
                    {
                        pictureBox_Key2_Image.Image = m_Params.map_KeyList[1].KeyImage;
                    }

                    lblKey2.Text = m_Params.map_KeyList[1].KeyName;
                }
            }
            catch (Exception e) { m_objLogFile.LogError(ClassName, " addMapKey ", e); }
            m_objLogFile.LogInformation(ClassName + "---- OUT  addMapKey ");
        }

        /// <summary>
        /// Last value applied by the scroll methods after step limiting and clamping; it starts at
        /// 0. The slider keeps its own Value, so the two can differ after a clamp, and
        /// trackBar_MapZoom_ValueChanged compares against this field.
        /// </summary>
        int LastScrollValue;
        /// <summary>
        /// Applies the same one-step limit as Scroll_Zoom, but treats pvalue as a zoom level: it
        /// clamps straight to MinZoom..MaxZoom and applies the value unscaled. It stores that zoom
        /// level in LastScrollValue, the same field that Scroll_Zoom fills with slider units.
        /// Example: last value 4 and pvalue 9 becomes 5, which gives zoom 5.
        /// </summary>
        public void Scroll_Zoom_(int pvalue)
        {
            try
            {
                //Do not allow zoom level to decrease or increase abruptly
                if (LastScrollValue > pvalue)
                {
                    if ((LastScrollValue - pvalue) > 1)
                        pvalue = LastScrollValue - 1;
                }
                else
                    if ((pvalue - LastScrollValue) > 1)
                        pvalue = LastScrollValue + 1;

                if (SysGMapControl.MinZoom > pvalue)
                    pvalue = SysGMapControl.MinZoom;

                if (SysGMapControl.MaxZoom < pvalue)
                    pvalue = SysGMapControl.MaxZoom;

                SysGMapControl.Zoom = pvalue;

                LastScrollValue = pvalue;
            }
            catch (Exception e) { m_objLogFile.LogError(ClassName, " Scroll_Zoom ", e); }
        }

        /// <summary>
        /// Turns a slider value into a zoom level at five slider units per level. The value may
        /// move at most one unit from LastScrollValue. It is then held to MinZoom times 5 through
        /// MaxZoom times 5, and divided by 5 in integer arithmetic, so any fraction is dropped.
        /// </summary>
        public void Scroll_Zoom(int pvalue)
        {
            try
            {
                //Do not allow zoom level to decrease or increase abruptly
                if (LastScrollValue > pvalue)
                {
                    // Example: LastScrollValue 20 with pvalue 14 gives 19, and 20 with 30 gives
                    // 21. A jump of the slider is therefore applied one unit per call.
                    if ((LastScrollValue - pvalue) > 1)
                        pvalue = LastScrollValue - 1;
                }
                else
                    if ((pvalue - LastScrollValue) > 1)
                        pvalue = LastScrollValue + 1;

                // Floor and ceiling are both in slider units, MinZoom and MaxZoom times 5.
                if (SysGMapControl.MinZoom * 5 > pvalue)
                    pvalue = SysGMapControl.MinZoom * 5;

                if (SysGMapControl.MaxZoom * 5 < pvalue)
                    pvalue = SysGMapControl.MaxZoom * 5;

                // Integer division: 24 gives zoom 4 and 25 gives 5, so slider values 20 through 24
                // all share level 4.
                SysGMapControl.Zoom = pvalue / 5;

                LastScrollValue = pvalue;
            }
            catch (Exception e) { m_objLogFile.LogError(ClassName, " Scroll_Zoom ", e); }
        }

        /// <summary>
        /// Builds all markers and routes from m_Params.MapEntries. Each source and destination
        /// marker gets its own overlay, added at once, while routes collect in MarkerMapOverlay,
        /// which is added after the loop. The first entry whose source latitude and longitude are
        /// both nonzero sets the centre; if there is none, the map position is left unchanged.
        /// </summary>
        private void GenerateMap()
        {
            m_objLogFile.LogInformation(" ---IN GMapControl:GenerateMap ");

            List<PointLatLng> routePoints = null;
            bool CenterFound = false;
            double CenterLat = 0;
            double CenterLng = 0;

            try
            {
                // Resetting here keeps the route_Points indices aligned with MarkerMapOverlay,
                // which starts empty on each build. A key left over from an earlier build would
                // point at an index in a list that no longer holds that route.
                Resetcollection();

                // This first overlay stays empty and is added even when m_Params or its entries
                // are null.
                GMapOverlay MapRouteOverlay = new GMapOverlay();
                SysGMapControl.Overlays.Add(MapRouteOverlay);

                if (m_Params == null)
                {
                    return;
                }

                GMapOverlay MarkerMapOverlay = new GMapOverlay();
                // With no entries, the map keeps only the empty overlay and its current position.
                if (m_Params.MapEntries == null)
                {
                    return;
                }

                foreach (MapEntry mEntry in m_Params.MapEntries)
                {
                    // Errors are caught per entry, and per destination below, and dropped without
                    // logging. One bad entry or destination skips only itself, and the rest still
                    // draw.
                    try
                    {
                        //center the map on the first valid source node
                        if (!CenterFound && mEntry.SourceNode.MarkerPoint != null
                            && mEntry.SourceNode.MarkerPoint.Latitude != 0 && mEntry.SourceNode.MarkerPoint.Longitude != 0)
                        {
                            // Example: entries whose source points are (0, 30) and then (12, 77)
                            // centre on (12, 77), because a zero latitude rules out the first.
                            CenterLat = mEntry.SourceNode.MarkerPoint.Latitude;
                            CenterLng = mEntry.SourceNode.MarkerPoint.Longitude;
                            CenterFound = true;
                        }

                        // The source marker is added once per entry. A node that is the source of
                        // several entries therefore gets a marker each time, and every call also
                        // records its tag in IPList under its coordinates.
                        GMapOverlay MapMarkerOverlay = AddMarker(mEntry.SourceNode);
                        if (MapMarkerOverlay != null)
                            SysGMapControl.Overlays.Add(MapMarkerOverlay);

                        if (mEntry.DestinationNodes != null)
                        {
                            foreach (Marker DestinationMarker in mEntry.DestinationNodes.Keys)
                            {
                                try
                                {
                                    Status AdRoutestatus = null;
                                    // Each route is a straight two-point line, source first and
                                    // destination second. AddRoute builds its key from that order.
                                    routePoints = new List<GMap.NET.PointLatLng>();
                                    routePoints.Add(new PointLatLng(mEntry.SourceNode.MarkerPoint.Latitude, mEntry.SourceNode.MarkerPoint.Longitude));

                                    //add marker
                                    GMapOverlay MapDestMarkerOverlay = AddMarker(DestinationMarker);
                                    if (MapDestMarkerOverlay != null)
                                        SysGMapControl.Overlays.Add(MapDestMarkerOverlay);

                                    routePoints.Add(new PointLatLng(DestinationMarker.MarkerPoint.Latitude, DestinationMarker.MarkerPoint.Longitude));
                                    // MarkerMapOverlay is passed by ref so all routes land in the
                                    // one overlay. The indexer fetches the Route whose width,
                                    // colour and tag style this line.
                                    AddRoute(routePoints, mEntry.DestinationNodes[DestinationMarker], ref MarkerMapOverlay, out AdRoutestatus);
                                }
                                catch(Exception ex)
                                {}
                            }
                        }
                    }
                    catch (Exception ex)
                    {}
                }

                // Adding the route overlay after every marker overlay puts it last in the Overlays
                // list.
                if (MarkerMapOverlay != null)
                    SysGMapControl.Overlays.Add(MarkerMapOverlay);

                // Both coordinates must be nonzero, the same test used when choosing the centre.
                if (CenterLat != 0 && CenterLng != 0)
                    SysGMapControl.Position = new PointLatLng(CenterLat, CenterLng);
            }
            catch (Exception e)
            {
                m_objLogFile.LogError(ClassName, " GenerateMap ", e);
            }
            m_objLogFile.LogInformation(" ---OUT GMapControl:GenerateMap ");
        }

        /// <summary>
        /// Renders the current map view to an image and saves it to path. Errors in the capture or
        /// the write are logged, not thrown.
        /// </summary>
        public bool SaveAsImage(string path)
        {
            bool retVal = false;

            try
            {
                System.Drawing.Image MapImage = SysGMapControl.ToImage();

                MapImage.Save(path);
                retVal = true;
            }
            catch (Exception e)
            {
                m_objLogFile.LogError(ClassName, " === SaveAsImage ", e);
            }

            return retVal;
        }

        //! Resets the dictionary
		/*!
      This function resets the dictionary. This is internal use function. It is called only
      form the method GenerateMap().
   */
        void Resetcollection()
        {
            try
            {
                if (IPList != null)
                {
                    IPList.Clear();
                }

                if (route_Points != null)
                {
                    route_Points.Clear();
                }

                RouteIndex = 0;
            }
            catch (Exception e)
            { }
        }

        //! Exports the generated & displayed MAP into image(.png)
		/*!
      This function exports the the generated & displayed MAP into .png image
   */
        public void ExportMAP()
        {
            try
            {
                // GMap.NET's export dialog lets the user pick where to save the current view.
                // Errors are logged.
                SysGMapControl.ShowExportDialog();
            }
            catch (Exception e) { m_objLogFile.LogError(ClassName, " ExportMAP ", e); }
        }

        //! Adds a new marker in the map
		/*!
      This function adds a new marker in the map by overlaying a GMapOverlay loaded with
      Gmarker afresh on the already drawn overlays. It also calls the function 
      AddMarkerTooltip().
      \param pMarker The pointer which points to a Marker object containing the information
      for the marker to be generated.
   */
        public bool AddMarker_(Marker pMarker, ref GMapOverlay MarkerOverlay)
        {
            m_objLogFile.LogInformation(" ---IN GMapControl:AddMarker ");

            bool retVal = false;
            GMarkerGoogle marker = null;
            try
            {
                if (pMarker.bUseBitMap)
                {
                    marker = new GMarkerGoogle(new PointLatLng(pMarker.MarkerPoint.Latitude, pMarker.MarkerPoint.Longitude), new Bitmap(pMarker.BitMapImagePath));
                }
                else
                {
                    marker = new GMarkerGoogle(new PointLatLng(pMarker.MarkerPoint.Latitude, pMarker.MarkerPoint.Longitude), (GMarkerGoogleType)GetMarkerGoogleType(pMarker.markerType));
                }

                marker.Tag = pMarker.Tag;
                AddMarkerTooltip(ref marker);

                if (MarkerOverlay.Markers.Contains(marker) == false)
                {
                    MarkerOverlay.Markers.Add(marker);
                }

                GMapOverlay MarkerMapOverlay = new GMapOverlay();
                SysGMapControl.Overlays.Add(MarkerMapOverlay);
                retVal = true;

            }
            catch (Exception e)
            {
                m_objLogFile.LogError(ClassName, " AddMarker ", e);
            }
            m_objLogFile.LogInformation(" ---OUT GMapControl:AddMarker ");
            return retVal;
        }

        /// <summary>
        /// Creates a marker at pMarker's point, using either the bitmap loaded from BitMapImagePath
        /// or a built-in Google pin. It copies pMarker.Tag onto the marker, applies the tooltip
        /// mode, and returns it inside a new overlay that the caller must add to the map. On any
        /// error the overlay is still returned, possibly empty, and GenerateMap adds it anyway.
        /// </summary>
        public GMapOverlay AddMarker(Marker pMarker)
        {
            m_objLogFile.LogInformation(" ---IN GMapControl:AddMarker ");

            GMarkerGoogle marker = null;
            GMapOverlay MarkerMapOverlay = null;
            try
            {
                MarkerMapOverlay = new GMapOverlay();
                if (pMarker.bUseBitMap)
                {
                    // The Bitmap is read from the file at BitMapImagePath. A missing file throws
                    // and leaves the returned overlay empty.
                    marker = new GMarkerGoogle(new PointLatLng(pMarker.MarkerPoint.Latitude, pMarker.MarkerPoint.Longitude), new Bitmap(pMarker.BitMapImagePath));
                }
                else
                {
                    marker = new GMarkerGoogle(new PointLatLng(pMarker.MarkerPoint.Latitude, pMarker.MarkerPoint.Longitude), (GMarkerGoogleType)GetMarkerGoogleType(pMarker.markerType));
                }

                marker.Tag = pMarker.Tag;
                AddMarkerTooltip(ref marker);

                // The overlay was created a few lines above, so this check always passes and the
                // IPList update below runs on every call.
                if (MarkerMapOverlay.Markers.Contains(marker) == false)
                {
                    MarkerMapOverlay.Markers.Add(marker);

                    // The key is the MD5 text of latitude_longitude as the default string
                    // conversion formats them. SetTootTipText rebuilds the key from the marker's
                    // Position, so a lookup matches only when both give the same text.
                    string ipKey = createMD5Hash(pMarker.MarkerPoint.Latitude + "_" + pMarker.MarkerPoint.Longitude);
                    if (IPList.ContainsKey(ipKey))
                    {
                        // A tag string already in the list is not added again, so a node repeated
                        // at the same point is listed once. A null pMarker.Tag makes ToString
                        // throw; the catch logs it, and the marker stays in the overlay with no
                        // IPList entry.
                        if (!IPList[ipKey].Contains(pMarker.Tag.ToString()))
                        {
                            IPList[ipKey].Add(pMarker.Tag.ToString());
                        }
                    }
                    else
                    {
                        List<string> nodeList = new List<string>();
                        if (!nodeList.Contains(pMarker.Tag.ToString()))
                        {
                            nodeList.Add(pMarker.Tag.ToString());
                        }
                        IPList.Add(ipKey, nodeList);
                    }
                }
            }
            catch (Exception e)
            {
                m_objLogFile.LogError(ClassName, " AddMarker ", e);
            }
            m_objLogFile.LogInformation(" ---OUT GMapControl:AddMarker ");
            return MarkerMapOverlay;
        }

        /// <summary>
        /// Returns the MD5 of the ASCII bytes of input as 32 uppercase hex characters, two per
        /// byte, so a byte of 10 becomes 0A. Null or empty input gives an empty string. The result
        /// is used only as a dictionary key.
        /// </summary>
        private string createMD5Hash(string input)
        {
            StringBuilder s = new StringBuilder();

            try
            {
                if (!string.IsNullOrEmpty(input))
                {
                    MD5 md5 = System.Security.Cryptography.MD5.Create();
                    byte[] inputBytes = System.Text.Encoding.ASCII.GetBytes(input);
                    byte[] hash = md5.ComputeHash(inputBytes);

                    for (int i = 0; i < hash.Length; i++)
                    {
                        s.Append(hash[i].ToString("X2"));
                    }
                }
            }
            catch (Exception e)
            {
                m_objLogFile.LogError("=== GMapControl ", "createMD5Hash", e);
            }

            return s.ToString();
        }

        /// <summary>
        /// Passes straight through to the inner control's ReloadMap; initMap and GenerateMap are
        /// not called.
        /// </summary>
        public void RelodMap()
        {
            SysGMapControl.ReloadMap();
        }

        /// <summary>
        /// Adds a line through routePoints to RouteMapOverlay unless its endpoint pair already has
        /// a route. The key hashes only the first two points, so routePoints needs at least two. A
        /// new pair is stored in route_Points with the current RouteIndex, which is its position in
        /// Routes. A known pair sets AlreadyPresent and lets eModifyRouteTag merge the tags. Errors
        /// set Failed, and status is always a new Status object.
        /// </summary>
        private bool AddRoute(List<PointLatLng> routePoints, Route pRoute,ref GMapOverlay RouteMapOverlay, out Status status)
        {
            m_objLogFile.LogInformation(" ---IN GMapControl:AddRoute ");

            bool retVal = false;
            GMapRoute route = null;
            status = new Status();
            try
            {
                // The route gets an empty name, takes its width, colour and tag from pRoute, and
                // has hit testing turned on so that clicks on the line reach OnRouteClick.
                route = new GMapRoute(routePoints, "");
                route.Tag = pRoute.Tag;
                route.Stroke.Width = pRoute.RouteWidth;
                route.Stroke.Color = pRoute.RouteColor;
                route.IsHitTestVisible = true;

                string keyPoint = createMD5Hash(routePoints[0].Lat + "_" + routePoints[0].Lng
                                + "_" + routePoints[1].Lat + "_" + routePoints[1].Lng);

                if ((route_Points.ContainsKey(keyPoint) == false) && (RouteMapOverlay.Routes.Contains(route)==false))
                {
                    // Example: the first new pair gets index 0 and the second gets 1. A later
                    // repeat of the first pair looks up 0 and reaches that same route at
                    // Routes[0]. This holds only while routes enter this overlay through this
                    // branch alone.
                    route_Points.Add(keyPoint, RouteIndex);
                    RouteMapOverlay.Routes.Add(route);
                    status.statusCode = OperationStatus.Successful;
                    RouteIndex++;
                }
                else
                {
                    status.statusCode = OperationStatus.AlreadyPresent;
                    // Reads the index stored when the pair was first added, to find the existing
                    // route.
                    int index = route_Points[keyPoint];


                    //Call for all the functions
                    if (eModifyRouteTag != null)
                    {
                        GMapRouteTag  destroutePoints=null;
                        // Both tags are cast to GMapRouteTag, so a pRoute.Tag of another type
                        // throws and the catch marks the status Failed.
                        eModifyRouteTag((GMapRouteTag)RouteMapOverlay.Routes[index].Tag,
                                       (GMapRouteTag)pRoute.Tag, out destroutePoints);
                        RouteMapOverlay.Routes[index].Tag = (GMapRouteTag)destroutePoints;
                    }
                }
                retVal = true;
            }
            catch (Exception e)
            {
                m_objLogFile.LogError(ClassName, " AddRoute ", e);
                status.statusCode = OperationStatus.Failed;
            }
            m_objLogFile.LogInformation(" ---OUT GMapControl:AddRoute ");
            return retVal;
        }

        private GMapOverlay AddRoute__(List<PointLatLng> routePoints, Route pRoute, out Status status)
        {
            m_objLogFile.LogInformation(" ---IN GMapControl:AddRoute ");

            GMapRoute route = null;
            status = new Status();
            GMapOverlay RouteMapOverlay = null;
            try
            {
                route = new GMapRoute(routePoints, "");
                route.Tag = pRoute.Tag;
                route.Stroke.Width = pRoute.RouteWidth;
                route.Stroke.Color = pRoute.RouteColor;
                route.IsHitTestVisible = true;

                if (RouteMapOverlay.Routes.Contains(route) == false)
                {
                    RouteMapOverlay.Routes.Add(route);
                    status.statusCode = OperationStatus.Successful;
                }
                else
                {
                    status.statusCode = OperationStatus.AlreadyPresent;
                    if (eModifyRouteTag != null)
                    {
                        GMapRouteTag destroutePoints = null;
                        eModifyRouteTag((GMapRouteTag)RouteMapOverlay.Routes[RouteMapOverlay.Routes.IndexOf(route)].Tag, 
                                       (GMapRouteTag)pRoute.Tag, out destroutePoints);
                        RouteMapOverlay = new GMapOverlay();
                        RouteMapOverlay.Routes[RouteMapOverlay.Routes.IndexOf(route)].Tag = (GMapRouteTag)destroutePoints;
                    }
                }
            }
            catch (Exception e)
            {
                m_objLogFile.LogError(ClassName, " AddRoute ", e);
                status.statusCode = OperationStatus.Failed;
            }
            m_objLogFile.LogInformation(" ---OUT GMapControl:AddRoute ");
            return RouteMapOverlay;
        }

        //! Add tooltip to the markers
		/*!
      This function adds tooltip to the already created markers. Tooltips can be defined,
      to be selected dynamically.
      \param Gmarker The markers for which we need to set the tool tip.
      Tooltip setting
   */
        private void AddMarkerTooltip(ref GMarkerGoogle Gmarker)
        {
            m_objLogFile.LogInformation(" ---IN GMapControl:AddMarkerTooltip ");

            try
            {
                // Maps the configured mode onto GMap.NET's mode. A value not listed leaves the
                // marker's default mode. A null m_Params or markerTooltip throws and is logged,
                // which also leaves the default.
                switch (m_Params.markerTooltip.MarkerTooitipMode)
                {
                    case SysMarkerTooltipMode.Always:
                        Gmarker.ToolTipMode = MarkerTooltipMode.Always;
                        break;
                    case SysMarkerTooltipMode.Never:
                        Gmarker.ToolTipMode = MarkerTooltipMode.Never;
                        break;
                    case SysMarkerTooltipMode.OnMouseOver:
                        Gmarker.ToolTipMode = MarkerTooltipMode.OnMouseOver;
                        break;
                }
            }
            catch (Exception e) { m_objLogFile.LogError(ClassName, " AddMarkerTooltip ", e); }
            m_objLogFile.LogInformation(" ---OUT GMapControl:AddMarkerTooltip ");

        }

        //! Add tooltip to the markers DISPLAY PROPERTIES
        /*!
      This function sets the tooltip display settings.
   */
        private void MarkerTooltipDisplaySettings(ref GMapMarker item, string HeaderText)
        {
            m_objLogFile.LogInformation(" ---IN GMapControl:MarkerTooltipDisplaySettings ");

            try
            {

                Brush backColor = new SolidBrush(m_Params.markerTooltip.ToolTipBackColor);
                Brush forecolor = new SolidBrush(m_Params.markerTooltip.ToolTipForeColor);


                // A new GMapCustomToolTip replaces any tooltip the marker had, so each hover
                // builds it again with HeaderText as its header in fixed 10-point bold Tahoma.
                // Colours and the body font come from m_Params.markerTooltip.
                GMapCustomToolTip markerTooltip = new GMapCustomToolTip(item);
                TooltipParams param = new GMap.NET.WindowsForms.ToolTips.TooltipParams();
                param.Header = HeaderText;
                param.Header_Font = new Font("Tahoma", 10, FontStyle.Bold);
                markerTooltip.m_tooltipParams = param;
                item.ToolTip = markerTooltip;

                item.ToolTip.Fill = backColor;
                item.ToolTip.Foreground = forecolor;
                // Near alignment keeps the multi-line text, which SetTootTipText builds with tabs
                // and newlines, aligned to the leading edge.
                item.ToolTip.Format.Alignment = StringAlignment.Near;

                item.ToolTip.Font = m_Params.markerTooltip.font;

            }
            catch (Exception e) { m_objLogFile.LogError(ClassName, " MarkerTooltipDisplaySettings ", e); }
            m_objLogFile.LogInformation(" ---OUT GMapControl:MarkerTooltipDisplaySettings ");
        }

        //! Converts custom markers to Google markers
		/*!
      This function is used to define the custom markers in terms of Google markers. It is 
      an internal function and is called only from the function AddMarker().
      \return GMarkerGoogleType The google marker type corresponding to the custom marker.
   */
        private GMarkerGoogleType GetMarkerGoogleType(SysMarkerType marker_type)
        {
           // A value not in the switch keeps this none default.
           GMarkerGoogleType googleMarker = GMarkerGoogleType.none;

            try
            {
                switch (marker_type)
                {
                    // SysMarkerType.none does not map to GMap.NET's none: the second assignment
                    // overrides it, so such markers show a yellow pin.
                    case SysMarkerType.none:
                        googleMarker = GMarkerGoogleType.none;
                        googleMarker = GMarkerGoogleType.yellow;   

                        break;
                    case SysMarkerType.arrow:
                        googleMarker = GMarkerGoogleType.arrow;
                        break;
                    case SysMarkerType.blue:
                        googleMarker = GMarkerGoogleType.blue;
                        break;
                    case SysMarkerType.blue_small:
                        googleMarker = GMarkerGoogleType.blue_small;
                        break;
                    case SysMarkerType.blue_dot:
                        googleMarker = GMarkerGoogleType.blue_dot;
                        break;
                    case SysMarkerType.blue_pushpin:
                        googleMarker = GMarkerGoogleType.blue_pushpin;
                        break;
                    case SysMarkerType.brown_small:
                        googleMarker = GMarkerGoogleType.brown_small;
                        break;
                    case SysMarkerType.gray_small:
                        googleMarker = GMarkerGoogleType.gray_small;
                        break;
                    case SysMarkerType.green:
                        googleMarker = GMarkerGoogleType.green;
                        break;
                    case SysMarkerType.green_small:
                        googleMarker = GMarkerGoogleType.green_small;
                        break;
                    case SysMarkerType.green_dot:
                        googleMarker = GMarkerGoogleType.green_dot;
                        break;
                    case SysMarkerType.green_pushpin:
                        googleMarker = GMarkerGoogleType.green_pushpin;
                        break;
                    case SysMarkerType.green_big_go:
                        googleMarker = GMarkerGoogleType.green_big_go;
                        break;
                    case SysMarkerType.yellow:
                        googleMarker = GMarkerGoogleType.yellow;
                        break;
                    case SysMarkerType.yellow_small:
                        googleMarker = GMarkerGoogleType.yellow_small;
                        break;
                    case SysMarkerType.yellow_dot:
                        googleMarker = GMarkerGoogleType.yellow_dot;
                        break;
                    case SysMarkerType.yellow_big_pause:
                        googleMarker = GMarkerGoogleType.yellow_big_pause;
                        break;
                    case SysMarkerType.yellow_pushpin:
                        googleMarker = GMarkerGoogleType.yellow_pushpin;
                        break;
                    case SysMarkerType.lightblue:
                        googleMarker = GMarkerGoogleType.lightblue;
                        break;
                    case SysMarkerType.lightblue_dot:
                        googleMarker = GMarkerGoogleType.lightblue_dot;
                        break;
                    case SysMarkerType.lightblue_pushpin:
                        googleMarker = GMarkerGoogleType.lightblue_pushpin;
                        break;
                    case SysMarkerType.orange:
                        googleMarker = GMarkerGoogleType.orange;
                        break;
                    case SysMarkerType.orange_small:
                        googleMarker = GMarkerGoogleType.orange_small;
                        break;
                    case SysMarkerType.orange_dot:
                        googleMarker = GMarkerGoogleType.orange_dot;
                        break;
                    case SysMarkerType.pink:
                        googleMarker = GMarkerGoogleType.pink;
                        break;
                    case SysMarkerType.pink_dot:
                        googleMarker = GMarkerGoogleType.pink_dot;
                        break;
                    case SysMarkerType.pink_pushpin:
                        googleMarker = GMarkerGoogleType.pink_pushpin;
                        break;
                    case SysMarkerType.purple:
                        googleMarker = GMarkerGoogleType.purple;
                        break;
                    case SysMarkerType.purple_small:
                        googleMarker = GMarkerGoogleType.purple_small;
                        break;
                    case SysMarkerType.purple_dot:
                        googleMarker = GMarkerGoogleType.purple_dot;
                        break;
                    case SysMarkerType.purple_pushpin:
                        googleMarker = GMarkerGoogleType.purple_pushpin;
                        break;
                    case SysMarkerType.red:
                        googleMarker = GMarkerGoogleType.red;
                        break;
                    case SysMarkerType.red_small:
                        googleMarker = GMarkerGoogleType.red_small;
                        break;
                    case SysMarkerType.red_dot:
                        googleMarker = GMarkerGoogleType.red_dot;
                        break;
                    case SysMarkerType.red_pushpin:
                        googleMarker = GMarkerGoogleType.red_pushpin;
                        break;
                    case SysMarkerType.red_big_stop:
                        googleMarker = GMarkerGoogleType.red_big_stop;
                        break;
                    case SysMarkerType.black_small:
                        googleMarker = GMarkerGoogleType.black_small;
                        break;
                    case SysMarkerType.white_small:
                        googleMarker = GMarkerGoogleType.white_small;
                        break;
                }
            }
            catch (Exception e) { m_objLogFile.LogError(ClassName, " GetMarkerGoogleType ", e); }

            return googleMarker;
        }

        //! On click event generation of the route		
		/*!
      This function reports route containing items when route is clicked in the map.
      This item contains the location where the event happened.
      \param item The object instance for the GMapRoute. It contains all the methods which
      can be applied on an instance of GMapRoute.
      \param e The EventArgs, points to the region on the GMapRoute where the event
      happened.
   */
        void SysGMapControl_OnRouteClick(GMapRoute item, MouseEventArgs e)
        {
            GMapRouteTag ItemTag = null;

            try
            {
                // An untagged route still raises the event, with a new empty GMapRouteTag. A tag
                // of another type fails the cast and is logged, and no event is raised.
                if (item.Tag != null)
                {
                    ItemTag = (GMapRouteTag)item.Tag;
                }
                else
                {
                    ItemTag = new GMapRouteTag();
                }

                //Call for all the functions
                if (eRouteClicked != null)
                {
                    eRouteClicked(ItemTag);
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(ClassName, " SysGMapControl_OnRouteClick ", ex);
            }
        }

        //! On click event generation of the markers		
		/*!
      This function reports marker containing items when marker is clicked in the map.
      This item contains the location where the event happened. It also has all the tag for
      the marker.
      \param item The object instance for the GMapMarker. It contains all the methods 
      which can be applied on an instance of GMapMarker.
      \param e The EventArgs, points to the region on the GMapMarker where the event
      happened.
   */
        void SysGMapControl_OnMarkerClick(GMapMarker item, MouseEventArgs e)
        {
            GMapMarkerTag ItemTag = null;
            List<Placemark> MarkerAdress=null;
            SysPlacemark MrkAddress = null;

            try
            {
                // The address lookup runs only when a handler is attached, so clicks cause no
                // lookup otherwise.
                if (eMarkerClicked != null)
                {
                    if (item.Tag != null)
                    {
                        // ItemTag is the marker's own tag object, so setting its Placemark below
                        // also stores the address on the marker. An untagged marker gets a new tag
                        // that is used only for this event.
                        ItemTag = (GMapMarkerTag)item.Tag;
                    }
                    else
                    {
                        ItemTag = new GMapMarkerTag();
                    }

                    MarkerAdress = new List<Placemark>();
                    // The Google provider does the lookup whatever provider draws the tiles. With
                    // no result the event is still raised, with the tag's Placemark left as it was.
                    GoogleMapProvider.Instance.GetPlacemarks(new PointLatLng(item.Position.Lat, item.Position.Lng), out MarkerAdress);
                    
                    // The first placemark's fields are copied one by one into a SysPlacemark, so
                    // subscribers receive the address as a SysPlacemark rather than a GMap.NET
                    // Placemark.
                    if (MarkerAdress != null && MarkerAdress.Count > 0)
                    {
                        MrkAddress = new SysPlacemark();
                        MrkAddress.Address = MarkerAdress[0].Address;
                        MrkAddress.AdministrativeAreaName = MarkerAdress[0].AdministrativeAreaName;
                        MrkAddress.CountryName = MarkerAdress[0].CountryName;
                        MrkAddress.CountryNameCode = MarkerAdress[0].CountryNameCode;
                        MrkAddress.DistrictName = MarkerAdress[0].DistrictName;
                        MrkAddress.HouseNo = MarkerAdress[0].HouseNo;
                        MrkAddress.LocalityName = MarkerAdress[0].LocalityName;
                        MrkAddress.Neighborhood = MarkerAdress[0].Neighborhood;
                        MrkAddress.PostalCodeNumber = MarkerAdress[0].PostalCodeNumber;
                        MrkAddress.StreetNumber = MarkerAdress[0].StreetNumber;
                        MrkAddress.SubAdministrativeAreaName = MarkerAdress[0].SubAdministrativeAreaName;
                        MrkAddress.ThoroughfareName = MarkerAdress[0].ThoroughfareName;

                        ItemTag.Placemark = MrkAddress;
                    }

                    eMarkerClicked(ItemTag);
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(ClassName, " SysGMapControl_OnRouteClick ", ex);
            }
        }

        //! on Load event for GMapControl
        private void SysGMapControl_Load(object sender, EventArgs e)
        {
            // The whole map is built when the inner control loads, so m_Params must be set by
            // then.
            initMap();
        }

        //! on mouse enter event for the GMapControl
        /*!
      This function reports when mouse enters in the GMapControl. Any of the given marker
      can be received here, depending on the location of the mouse, only when it enters
      the GMapControl.
      \param item Holds the information of the GMapMarker, and holds all the methods
      applicable on the object defined by GMapMarker. Precisely, since here we need tool
      tip, the ToolTipText is manipulated here.
   */
        void SysGMapControl_OnMarkerEnter(GMapMarker item)
        {
            try
            {
                // Each hover triggers a new address lookup through SetTootTipText.
                SetTootTipText(item);
            }
            catch (Exception e) { m_objLogFile.LogError(ClassName, " SysGMapControl_OnMarkerEnter ", e); }
        }

        //! set the tool tip text
        /*!
      This function sets the custom tool tip for the markers.
      \param item Will be the marker selected from the GMapMarker
    */
        private void SetTootTipText(GMapMarker item)
        {
            List<Placemark> MarkerAdress = null;

            try
            {
                // Cleared first so that text from an earlier hover is not appended to.
                item.ToolTipText = null;

                MarkerAdress = new List<Placemark>();
                // The lookup runs on every hover. An empty result makes the [0] accesses throw,
                // the catch logs it, and the text stays empty.
                GoogleMapProvider.Instance.GetPlacemarks(new PointLatLng(item.Position.Lat, item.Position.Lng), out MarkerAdress);

                if (item.Tag != null)
                {
                    // Tagged markers start with the address and a blank line, then get the
                    // labelled detail lines. Untagged markers get only the detail lines, because
                    // their address becomes the tooltip header instead.
                    item.ToolTipText = MarkerAdress[0].Address + "\n\n";
                }

                // With no address, no detail lines and no custom tooltip are added, even when
                // other fields are filled.
                if (!string.IsNullOrEmpty(MarkerAdress[0].Address))
                {
                    if (!string.IsNullOrEmpty(MarkerAdress[0].HouseNo))
                        item.ToolTipText = item.ToolTipText + "House No :  \t" + MarkerAdress[0].HouseNo + "\n";

                    if (!string.IsNullOrEmpty(MarkerAdress[0].AdministrativeAreaName))
                        item.ToolTipText = item.ToolTipText + "Area : \t" + MarkerAdress[0].AdministrativeAreaName + "\n";

                    if (!string.IsNullOrEmpty(MarkerAdress[0].LocalityName))
                        item.ToolTipText = item.ToolTipText + "City : \t" + MarkerAdress[0].LocalityName + "\n";

                    if (!string.IsNullOrEmpty(MarkerAdress[0].DistrictName))
                        item.ToolTipText = item.ToolTipText + "District : \t" + MarkerAdress[0].DistrictName + "\n";

                    if (!string.IsNullOrEmpty(MarkerAdress[0].CountryName))
                        item.ToolTipText = item.ToolTipText + "Country : \t" + MarkerAdress[0].CountryName + "\n";

                    if (item.Tag == null)
                    {
                        MarkerTooltipDisplaySettings(ref item, MarkerAdress[0].Address);
                    }
                    else
                    {
                        // Rebuilds the IPList key from the marker's position. If AddMarker never
                        // stored this key, the indexer throws and the catch logs it, and the
                        // marker keeps its plain text without a custom tooltip.
                        string ipKey = createMD5Hash(item.Position.Lat + "_" + item.Position.Lng);
                        List<string> nodeList = IPList[ipKey];
                        string strList = null;
                        if (nodeList == null)
                        {
                            strList = item.Tag.ToString();
                        }
                        else
                        {
                            // Joins every tag string at this point, each followed by a newline.
                            // Tags A and B give A, newline, B, newline as the header, so one hover
                            // shows all nodes that share the position.
                            for (int i = 0; i < nodeList.Count; i++)
                            {
                                strList = strList + nodeList[i] + "\n";
                            }
                        }
                        MarkerTooltipDisplaySettings(ref item, strList);
                    }
                }
            }
            catch (Exception e) { m_objLogFile.LogError(ClassName, " SetTootTipText ", e); }
        }

        //! On Paint event of the map
        void SysGMapControl_Paint(object sender, PaintEventArgs e)
        {
            int x,  //Gui size
            y; //Gui size
            bool FirstStatestics = true;//if first entry, we track and draw a body
            try
            {
                if (m_Params != null && m_Params.StatesticsList != null)
                {
                    x = SysGMapControl.Width - STATESTICS_BLOCK_WIDTH;
                    y = SysGMapControl.Height;
                    y = SysGMapControl.Height;
                    foreach (Statestics stat in m_Params.StatesticsList)
                    {
                        if (FirstStatestics == false)
                            x = x - STATESTICS_BLOCK_WIDTH;//going left by block width
                        else
                            FirstStatestics = false;
                    }
                }

               

            }
            catch (Exception e1) { m_objLogFile.LogError(ClassName, " SysGMapControl_Paint ", e1); }
        }

        /// <summary>
        /// Draws the state starics onthe map
        /// </summary>
        /// <param name="x">X co-ordinate</param>
        /// <param name="y">Y co-ordinate</param>
        /// <param name="stat">Statestics structure to be drawn</param>
        void DrawStatestics(PaintEventArgs e, int x, int y, Statestics stat)
        {
            try
            {
                if (stat != null)
                {
                    System.Drawing.Rectangle rect_Image = new Rectangle(x, y, stat.PropertyImage.Width+10, 25);
                    System.Drawing.Rectangle rect_Name = new Rectangle(x + rect_Image.Width, y, STATESTICS_BLOCK_WIDTH - rect_Image.Width, 25);
                    System.Drawing.Rectangle rect_Value = new Rectangle(x, y + rect_Image.Height, STATESTICS_BLOCK_WIDTH, 25);

                    DrawRect(rect_Image, e);
                    DrawRect(rect_Name, e);
                    DrawRect(rect_Value, e);

                    e.Graphics.DrawString(stat.PropertyName, Header_font, ForeColor, rect_Name, DefaultFormat);
                    e.Graphics.DrawImage(stat.PropertyImage, rect_Image.X, rect_Image.Y, rect_Image.Width, rect_Image.Height);

                }
            }
            catch (Exception ex)
            { m_objLogFile.LogError(ClassName, " DrawStatestics ", ex); }

        }

        void DrawRect(System.Drawing.Rectangle rect, PaintEventArgs e)
        {
            try
            {

                using (GraphicsPath gp = new GraphicsPath())
                {
                    gp.AddLine((rect.X) + 1 * Radius, rect.Y + rect.Height, (rect.X) + Radius, (rect.Y + rect.Height) + Radius);
                    gp.AddLine(rect.X + Radius, rect.Y + rect.Height + Radius, rect.X + Radius, rect.Y + rect.Height);
                    gp.AddArc(rect.X, (rect.Y + rect.Height) - Radius * 1, Radius * 1, Radius * 1, 90, 90);
                    gp.AddLine(rect.X, (rect.Y + rect.Height) - Radius * 1, rect.X, rect.Y + Radius);
                    gp.AddArc(rect.X, rect.Y, Radius * 1, Radius * 1, 180, 90);
                    gp.AddLine(rect.X + Radius, rect.Y, (rect.X + rect.Width) - Radius * 1, rect.Y);
                    gp.AddArc((rect.X + rect.Width) - Radius * 1, rect.Y, Radius * 1, Radius * 1, 270, 90);
                    gp.AddLine(rect.X + rect.Width, rect.Y + Radius, rect.X + rect.Width, (rect.Y + rect.Height) - Radius * 1);
                    gp.AddArc((rect.X + rect.Width) - Radius * 1, (rect.Y + rect.Height) - Radius * 1, Radius * 1, Radius * 1, 0, 90);
                    gp.CloseFigure();
                    e.Graphics.FillPath(Fill, gp);
                    e.Graphics.DrawPath(Stroke, gp);
                }
            }
            catch (Exception ex)
            { m_objLogFile.LogError(ClassName, " DrawStatestics ", ex); }

        }
        private void trackBar_MapZoom_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                int value = trackBar_MapZoom.Value;
                // This compares with LastScrollValue, not with the previous slider value. A slider
                // left beyond a clamped or step-limited value therefore still triggers Scroll_Zoom
                // when it is moved again.
                if (LastScrollValue != value)
                {
                    Scroll_Zoom(value);
                }
            }
            catch (Exception ex)
            { m_objLogFile.LogError(ClassName, " trackBar_MapZoom_ValueChanged ", ex); }
        }

        private void pictureBox_ZoomIn_Click(object sender, EventArgs e)
        {
            try
            {
                // Lowers the slider by one, within its Minimum. Setting Value raises ValueChanged,
                // which applies the zoom. A lower slider value means a lower zoom level: from 25,
                // one click gives 24 and moves zoom from 5 to 4.
                if (trackBar_MapZoom.Value > trackBar_MapZoom.Minimum)
                    trackBar_MapZoom.Value = trackBar_MapZoom.Value - 1;//for increasing and decreasing Zoom
            }
            catch (Exception ex)
            { m_objLogFile.LogError(ClassName, " pictureBox_ZoomIn_Click ", ex); }
        }

        private void pictureBox_ZoomOut_Click(object sender, EventArgs e)
        {
            try
            {
                // Raises the slider by one, within its Maximum. From 24, one click gives 25 and
                // moves zoom from 4 to 5, while going from 25 to 26 stays at zoom 5.
                if (trackBar_MapZoom.Value < trackBar_MapZoom.Maximum)
                    trackBar_MapZoom.Value = trackBar_MapZoom.Value + 1;//for increasing and decreasing Zoom
            }
            catch (Exception ex)
            { m_objLogFile.LogError(ClassName, " pictureBox_ZoomOut_Click ", ex); }
        }

        private void SysGMapControl_PaddingChanged(object sender, EventArgs e)
        {
        }

        private void SysGMapControl_Move(object sender, EventArgs e)
        {
        }

        private void SysGMapControl_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void SysGMapControl_LocationChanged(object sender, EventArgs e)
        {
        }

        private void SysGMapControl_OnMapDrag()
        {
            PointLatLng p = SysGMapControl.Position;
        }

    }
}

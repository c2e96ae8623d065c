/*
 * Shows on a map where a JPEG was taken, using the GPS latitude and longitude strings in its
 * metadata; the item can be a document item or an attachment. LoadViewDetails hides the map panel
 * when the map feature is off, loads the map settings once and removes any previous map control.
 * It then either builds a new map or puts the no-preview image on the panel. Building a map runs
 * marker, parameters, key, control: GernerateMarkers parses the coordinates into one entry,
 * setMapSettings wraps it in fresh parameters, setMapKeys labels it with the file name, and
 * MapGneration docks a new GMapControl in the panel. The map control, its parameters and the
 * settings dictionary are fields shared by these steps and released in DisposeMembers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GalneVan.Widgets.BriroNex.TabPages.Presenter;
using System.ComponentModel;
using System.Reflection;
using System.IO;
using TORTEZA.MailExaminerCommon;

using System.Xml;
using TORTEZA.SysMessagingItems;

namespace GalneVan.Widgets.BriroNex.TabPages.View
{
    public class GPSLocation : ViewUserControl
    {
        private const string CLASS_NAME = "GPSLocation";

        private Panel panel_MAP;
        private IContainer components = null;

        /// <summary>
        /// Replaced with a new instance on every GenerateMap call, through setMapSettings' out
        /// parameter.
        /// </summary>
        private MapControl.Classes.GMapParams map_Params = null;
        /// <summary>
        /// Holds the most recently created map control; ClearMap removes it from the panel before
        /// the next item is shown.
        /// </summary>
        private MapControl.GMapControl mapControl = null;
        /// <summary>
        /// Filled once by ReadMAPSettings and kept afterwards; once this is non-null, the file is
        /// not read again.
        /// </summary>
        private Dictionary<global::TORTEZA.MailExaminerCommon.Node, MAPSettings> map_Settings = null;

        public GPSLocation()
        {
            InitializeComponent();
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.panel_MAP = new Panel();
            this.SuspendLayout();
            // 
            // panel_MAP
            // 
            this.panel_MAP.BackColor = Color.White;
            this.panel_MAP.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel_MAP.Dock = DockStyle.Fill;
            this.panel_MAP.Location = new Point(0, 0);
            this.panel_MAP.Margin = new Padding(0);
            this.panel_MAP.Name = "panel_MAP";
            this.panel_MAP.Size = new Size(1046, 555);
            this.panel_MAP.TabIndex = 0;
            // 
            // GPSLocation
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.panel_MAP);
            this.Name = CLASS_NAME;
            this.Size = new Size(1046, 555);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Create corresponding presenter and assign it to ObjViewPresenter.
        /// </summary>
        protected override void createPresenter()
        {
            try
            {
                this.ObjViewPresenter = new GpsLocationPresenter();
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "createPresenter", ex);
            }
        }

        /// <summary>
        /// Returns false when the object is neither a DocumentItem nor an Attachment, or when its
        /// JPEG metadata lacks a latitude or longitude. Metadata of another type shows the
        /// no-preview image but still returns true.
        /// </summary>
        internal override bool LoadViewDetails(object p_gMapParams)
        {
            try
            {
                // HideMAP, ReadMAPSettings and ClearMap run before any type check, so the previous
                // item's map is removed, or the panel hidden, before the new item is judged.
                HideMAP();

                ReadMAPSettings();

                ClearMap();

                if (p_gMapParams is TORTEZA.SysMessagingItems.DocumentItem)
                {
                    DocumentItem dItem = p_gMapParams as TORTEZA.SysMessagingItems.DocumentItem;

                    if (dItem.MetaData is JpegImageProperties)
                    {
                        JpegImageProperties jItem = dItem.MetaData as JpegImageProperties;

                        // A marker needs both coordinates; when either string is null or empty,
                        // the panel shows the no-preview image instead of a map.
                        if (string.IsNullOrEmpty(jItem.GPSLatitude) || string.IsNullOrEmpty(jItem.GPSLongitude))
                        {
                            SetNoPreviewAvailbleImage();
                           return false;
                        }
                        else
                        {
                        GenerateMap(jItem);
                            if (mapControl == null) { SetNoPreviewAvailbleImage(); return false; }
                        }
                    }
                    else
                    {
                        SetNoPreviewAvailbleImage();
                    }
                }
                else if (p_gMapParams is TORTEZA.SysMessagingItems.Attachment)
                {
                    Attachment attach = p_gMapParams as TORTEZA.SysMessagingItems.Attachment;

                    // Attachments carry their metadata in FileMetaDataProperties rather than
                    // MetaData, but from here on they are handled the same way as document items.
                    if (attach.FileMetaDataProperties is JpegImageProperties)
                    {
                        JpegImageProperties jItem = attach.FileMetaDataProperties as JpegImageProperties;

                        if (string.IsNullOrEmpty(jItem.GPSLatitude) || string.IsNullOrEmpty(jItem.GPSLongitude))
                        {
                            SetNoPreviewAvailbleImage();
                            return false;
                        }
                        else
                        {
                        GenerateMap(jItem);
                            if (mapControl == null) { SetNoPreviewAvailbleImage(); return false; }
                        }
                    }
                    else
                    {
                        SetNoPreviewAvailbleImage();
                    }
                }
                else
                {
                    SetNoPreviewAvailbleImage();
                    return false;
                }

            }
            catch (Exception ex)
            {
                SetNoPreviewAvailbleImage();
                MainUserControl.LogError(CLASS_NAME, "LoadViewDetails", ex);
            }

            return true;
        }
        private void SetNoPreviewAvailbleImage()
        {
            // Puts MessageClass.PreviewImage behind the panel, stretched to fill it as the
            // designer layout sets.
            this.panel_MAP.BackgroundImage = MessageClass.PreviewImage;
        }
        internal override void ResetControl()
        {
            try
            {
                base.ResetControl();
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "ResetControl", ex);
            }

        }


        #region MAP Methods

        private void HideMAP()
        {
            try
            {
                // Hides the whole map panel, with anything drawn on it, when
                // MessageClass.ShowMAPContrl is false.
                if (!MessageClass.ShowMAPContrl)
                {
                    panel_MAP.Hide();
                }
            }
            catch (Exception ex)
            {

                MainUserControl.LogError(CLASS_NAME, " HideMAP ", ex);
            }
        }

        private void ReadMAPSettings()
        {
            MainUserControl.LogInfo(CLASS_NAME, " ReadMAPSettings ", "---IN ReadMAPSettings");
            XmlDocument doc;
            XmlNodeList _nodList, _childnodelist;

            try
            {
                // Returns before creating the dictionary when maps are off, so the file is read
                // only once the feature is on.
                if (!MessageClass.ShowMAPContrl)
                    return;

                // Settings are read once per control; a later load reuses the dictionary already
                // built.
                if (map_Settings != null)
                    return;

                map_Settings = new Dictionary<global::TORTEZA.MailExaminerCommon.Node, MAPSettings>();

                if (!File.Exists(MessageClass.MAP.XML_MAP_File_PATH))
                {
                    // The dictionary is already assigned at this point, so after this error is
                    // logged, later loads skip reading and keep the dictionary empty.
                    throw new Exception("Unable to find MAP Setting xml file at location:'" + MessageClass.MAP.XML_MAP_File_PATH + "'");
                }

                //Read and decrypt MAP setting xml file

                FileProtection _file = new FileProtection();
                // DecryptXMLFile returns XML text; an empty result skips parsing and leaves the
                // dictionary empty.
                string mapXml = _file.DecryptXMLFile(MessageClass.MAP.XML_MAP_File_PATH);

                if (!string.IsNullOrEmpty(mapXml))
                {
                    //Create XmlDocument Instance
                    doc = new XmlDocument();
                    doc.LoadXml(mapXml);

                    _nodList = doc.GetElementsByTagName(MessageClass.MAP.TAG_NAME);
                    if (_nodList != null && _nodList.Count > 0)
                    {
                        // Property elements are looked up in the whole document, not only under
                        // the element found above; that element only has to exist.
                        _childnodelist = doc.GetElementsByTagName(MessageClass.MAP.Property);
                        if (_childnodelist != null && _childnodelist.Count > 0)
                        {
                            foreach (XmlNode node in _childnodelist)
                            {
                                MAPSettings maps = new MAPSettings();


                                string key = null;

                                string value = null;
                                string name = null;
                                // A missing attribute leaves its value null rather than throwing.
                                if (node.Attributes[MessageClass.MAP.key] != null)
                                    key = node.Attributes[MessageClass.MAP.key].Value;

                                if (node.Attributes[MessageClass.MAP.value] != null)
                                    value = node.Attributes[MessageClass.MAP.value].Value;

                                if (node.Attributes[MessageClass.MAP.Name] != null)
                                    name = node.Attributes[MessageClass.MAP.Name].Value;

                                MAPNode _node = new MAPNode();
                                _node.Image_Name = value;
                                _node.Name = name;

                                maps.node = _node;

                                // Only these four key strings map to a Node value. The comparison
                                // is exact and case-sensitive, including the space in "Image_Hop
                                // Server".
                                if ("Image_Anonymous_Proxy".Equals(key))
                                {
                                    maps.Key = Node.AnonymousProxy;
                                }
                                else if ("Image_Hop Server".Equals(key))
                                {
                                    maps.Key = Node.HopServer;
                                }
                                else if ("Image_Source_IP".Equals(key))
                                {
                                    maps.Key = Node.Source;
                                }
                                else if ("Image_Destination_IP".Equals(key))
                                {
                                    maps.Key = Node.Destination;
                                }

                                // Dictionary.Add throws when the Key is already present, for
                                // example when two elements share the same key attribute. The
                                // catch below logs it, and the entries added before it stay.
                                map_Settings.Add(maps.Key, maps);
                            }
                        }
                    }
                }


            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, " ReadMAPSettings ", ex);
            }
            MainUserControl.LogInfo(CLASS_NAME, " ReadMAPSettings ", "---OUT ReadMAPSettings");
        }

        private void ClearMap()
        {
            try
            {
                // The previous map control is removed and disposed even when maps are off.
                if (mapControl != null)
                {
                    panel_MAP.Controls.Remove(mapControl);
                    mapControl.Dispose();
                    mapControl = null;
                }
                if (MessageClass.ShowMAPContrl)
                {
                    // Removes any other controls from the panel; when maps are off nothing else
                    // is removed, because HideMAP has hidden the panel.
                    if (panel_MAP.Controls.Count > 0) panel_MAP.Controls.Clear();
                }
            }
            catch (Exception ex)
            {

                MainUserControl.LogError(CLASS_NAME, " ClearMap ", ex);
            }
        }

        private void GenerateMap(JpegImageProperties objJpegImageProperties)
        {
            MainUserControl.LogInfo(CLASS_NAME, " GenerateMap ", "---IN GenerateMap");

            List<MapControl.Classes.MapEntry> listEntries = null;

            try
            {
                listEntries = new List<MapControl.Classes.MapEntry>();

                // These steps must run in this order: setMapSettings creates the parameters that
                // setMapKeys adds to, and MapGneration builds the control from the finished
                // parameters.
                MapControl.Classes.MapEntry _MapEntry = GernerateMarkers(objJpegImageProperties);
                listEntries.Add(_MapEntry);

                //Set Settings for MAP
                setMapSettings(listEntries, out map_Params);

                // The key is labelled with the image's file name and drawn in red.
                setMapKeys(ref map_Params, objJpegImageProperties.FileName);

                //Place MAP Object to PreviewPanel
                MapGneration(map_Params);


            }
            catch (Exception ex)
            {

                MainUserControl.LogError(CLASS_NAME, " GenerateMap ", ex);
            }
            MainUserControl.LogInfo(CLASS_NAME, " GenerateMap ", "---OUT GenerateMap");
        }

        private void MapGneration(MapControl.Classes.GMapParams map_Params)
        {
            MainUserControl.LogInfo(CLASS_NAME, " MapGneration ", "---IN MapGneration");

            try
            {
                //Place MAP Controll on Panel
                mapControl = new MapControl.GMapControl(map_Params);
                mapControl.Dock = System.Windows.Forms.DockStyle.Fill;

                // DoubleBuffered is a protected Control property, so it is set through reflection;
                // this makes the control paint through an off-screen buffer and reduces flicker.
                typeof(MapControl.GMapControl).InvokeMember("DoubleBuffered", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.SetProperty, null, mapControl, new object[] { true });

                // The control is added to the panel last, after docking and buffering are set, so
                // the map appears already filling the panel.
                panel_MAP.Controls.Add(mapControl);

            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, " MapGneration ", ex);
            }
            MainUserControl.LogInfo(CLASS_NAME, " MapGneration ", "---OUT MapGneration");
        }

        /// <summary>
        /// Takes the parameters by ref even though it only appends to their key list, which must
        /// already exist.
        /// </summary>
        private void setMapKeys(ref MapControl.Classes.GMapParams map_Params, string KeyName)
        {
            MainUserControl.LogInfo(CLASS_NAME, " setMapKeys ", "---IN setMapKeys");

            MapControl.Classes.MapKey mapKey = null;
            try
            {
                //Setting MAP Keys
                mapKey = new MapControl.Classes.MapKey();
                mapKey.keyType = MapControl.Classes.KeyType.FillColor;
                mapKey.KeyColor = System.Drawing.Color.Red;
                mapKey.KeyName = KeyName;

                map_Params.map_KeyList.Add(mapKey);

                mapKey = null;
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, " setMapKeys ", ex);

            }
            MainUserControl.LogInfo(CLASS_NAME, " setMapKeys ", "---OUT setMapKeys");
        }

        private void statesticSetting(ref MapControl.Classes.GMapParams map_Params)
        {
            MainUserControl.LogInfo(CLASS_NAME, " statesticSetting ", "---IN statesticSetting");
            MapControl.Classes.Statestics mStatestics = null;
            try
            {
                mStatestics = new MapControl.Classes.Statestics();
                mStatestics.PropertyName = "Location";

                map_Params.StatesticsList.Add(mStatestics);
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, " statesticSetting ", ex);
            }
            MainUserControl.LogInfo(CLASS_NAME, " statesticSetting ", "---OUT statesticSetting");
        }

        private void setMapSettings(List<MapControl.Classes.MapEntry> listEntries, out MapControl.Classes.GMapParams map_Params)
        {
            MainUserControl.LogInfo(CLASS_NAME, " setMapSettings ", "---IN setMapSettings");
            // Created before the try, so the out parameter is always assigned even if a later
            // assignment throws.
            map_Params = new MapControl.Classes.GMapParams();
            try
            {
                map_Params.mapProvider = MapControl.Classes.SysMapProvider.GoogleMap;

                map_Params.accessMode = MapControl.Classes.SysAccessMode.ServerAndCache;
                map_Params.MapEntries = listEntries;
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, " setMapSettings ", ex);
            }
            MainUserControl.LogInfo(CLASS_NAME, " setMapSettings ", "---OUT setMapSettings");
        }

        private MapControl.Classes.MapEntry GernerateMarkers(JpegImageProperties p_JpegImageProperties)
        {
            MainUserControl.LogInfo(CLASS_NAME, " GernerateMarkers ", "---IN GernerateMarkers");

            MapControl.Classes.MapEntry _MapEntry = null;

            try
            {
                // If either coordinate fails to parse, the exception is logged and rethrown, so
                // no map is built.
                _MapEntry = new MapControl.Classes.MapEntry();

                double lat = ParseLatLonValue(p_JpegImageProperties.GPSLatitude);
                double lon = ParseLatLonValue(p_JpegImageProperties.GPSLongitude);


                _MapEntry.SourceNode.MarkerPoint = new MapControl.Classes.Points(lat, lon);

                _MapEntry.SourceNode.bUseBitMap = false;
                // A built-in blue dot marks the spot instead of a bitmap.
                _MapEntry.SourceNode.markerType = MapControl.Classes.SysMarkerType.blue_dot;
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, " GernerateMarkers ", ex);
                throw;
            }
            MainUserControl.LogInfo(CLASS_NAME, " GernerateMarkers ", "---OUT GernerateMarkers");

            return _MapEntry;
        }
        /// <summary>
        /// Matches degrees with an optional sign, then minutes and then seconds, each after at
        /// least one non-digit separator. Next must come at least one character that is not a
        /// digit, dot, comma or compass letter, then optional E, N, S or W letters. Seconds may
        /// hold a dot or comma, and a value that ends right after the seconds digits does not
        /// match.
        /// </summary>
        private static Regex Parser = new Regex(@"^(?<deg>[-+0-9]+)[^0-9]+(?<min>[0-9]+)[^0-9]+(?<sec>[0-9.,]+)[^0-9.,ENSW]+(?<pos>[ENSW]*)$");
        public double ParseLatLonValue(string value)
        {

            // A value wrapped in double quotes has them removed, and each doubled quote inside is
            // reduced to one, as in quoted CSV fields. A null value throws here; LoadViewDetails
            // only calls this with non-empty strings.
            if (value.StartsWith("\"") && value.EndsWith("\""))
            {
                value = value.Substring(1, value.Length - 2).Replace("\"\"", "\"");
            }

            var match = Parser.Match(value);
            if (!match.Success)
            {
                // Unmatched text throws ArgumentException, which GernerateMarkers logs.
                throw new System.ArgumentException(string.Format(System.Globalization.CultureInfo.CurrentUICulture, @"Lat/long value of '{0}' is not recognised", value));
            }

            // double.Parse uses the current culture, so that culture decides whether a comma or a
            // dot in the seconds is read as the decimal separator.
            double deg = double.Parse(match.Groups["deg"].Value);
            double min = double.Parse(match.Groups["min"].Value);
            double sec = double.Parse(match.Groups["sec"].Value);

            // Minutes and seconds become fractions of a degree; for 51° 30' 26.4" the result is 51
            // + 30/60 + 26.4/3600 = 51.507333.
            double result = Math.Abs(deg) + min / 60.0 + sec / 3600.0;

            // A leading minus sign or an S or W letter marks the southern or western hemisphere.
            string pos = match.Groups["pos"].Value;
            if (match.Groups["deg"].Value.StartsWith("-") || pos.Contains("S") || pos.Contains("W"))
                result = -result;


            return result;
        }

        #endregion

        #region Dispose and Dispose Members Methods

        protected void DisposeMembers()
        {
            try
            {
                // The map control is disposed first and the field cleared, so a second call does
                // not dispose it again.
                if (mapControl != null)
                {
                    mapControl.Dispose();
                    mapControl = null;
                }

                map_Params = null;

                map_Settings = null;

                // Disposes whatever other controls remain on the panel; an error inside the loop
                // is logged there, so the panel field is still cleared.
                if (panel_MAP != null && panel_MAP.Controls != null)
                {
                    if (panel_MAP.Controls.Count > 0)
                    {
                        //Loop for clear all controlls in splitter
                        try
                        {
                            foreach (Control ctrl in panel_MAP.Controls)
                            {
                                if (ctrl != null)
                                {
                                    ctrl.Dispose();
                                }
                            }

                        }
                        catch (Exception ex)
                        {
                            MainUserControl.LogError(CLASS_NAME, "  DisposeMembers", ex);
                        }
                    }
                    panel_MAP = null;
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "  DisposeMembers", ex);
            }
        }

        /// <summary>
        /// DisposeMembers runs on both the disposing and finalizer paths, and its errors are logged
        /// so base.Dispose is still reached.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            try
            {
                if (disposing)
                    DisposeMembers();
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "  Dispose", ex);
            }

            base.Dispose(disposing);
        }

        #endregion
    }
}

/*
 * Plain data holders describing a map: provider, access mode, zoom limits, tooltip style,
 * statistics, keys, and entries linking a source marker to destination markers by route.
 */
using System.Collections.Generic;
using System.Drawing;

namespace MapControl.Classes
{
    public class GMapParams
    {
        public SysMapProvider mapProvider;
        public SysAccessMode accessMode;
        public List<MapEntry> MapEntries = new List<MapEntry>();
        public double Zoom;
        public int MaxZoom;
        public int MinZoom;
        public MarkerTooltip markerTooltip = new MarkerTooltip();
        public List<Statestics> StatesticsList = new List<Statestics>();
        public List<MapKey> map_KeyList = new List<MapKey>();
    }
    public class MapEntry
    {
        public Marker SourceNode = new Marker();
        /// <summary>
        /// Marker does not override equality, so these keys match by reference, and two markers
        /// with equal coordinates are separate keys.
        /// </summary>
        public Dictionary<Marker, Route> DestinationNodes= new Dictionary<Marker, Route>();

    }
    public class Statestics
    {
        public string PropertyName = string.Empty;
        public string PropertyValue = string.Empty;
        public Image PropertyImage;

    }
}

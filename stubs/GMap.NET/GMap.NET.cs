/*
 * Stands in for GMap.NET (core and map providers), which can't be had here. It holds only what
 * MapControl.GMapControl uses: a latitude/longitude point, the placemark an address lookup
 * answers with, the process-wide access mode, the mouse wheel zoom kind, the map drag callback and
 * the provider objects. No tile is loaded and nothing goes to the network: a provider is only an
 * object to choose, and an address lookup answers with no placemark.
 */
using System.Collections.Generic;

namespace GMap.NET
{
    #region Points and placemarks

    /// <summary>
    /// A geographic point in degrees.
    /// </summary>
    public struct PointLatLng
    {
        private double m_dLat;
        private double m_dLng;

        public PointLatLng(double p_dLat, double p_dLng)
        {
            m_dLat = p_dLat;
            m_dLng = p_dLng;
        }

        public double Lat
        {
            get { return m_dLat; }
            set { m_dLat = value; }
        }

        public double Lng
        {
            get { return m_dLng; }
            set { m_dLng = value; }
        }

        public override string ToString()
        {
            return "{Lat=" + m_dLat + ",Lng=" + m_dLng + "}";
        }
    }

    /// <summary>
    /// The address parts an address lookup fills for a point.
    /// </summary>
    public class Placemark
    {
        public string Address;
        public string AdministrativeAreaName;
        public string CountryName;
        public string CountryNameCode;
        public string DistrictName;
        public string HouseNo;
        public string LocalityName;
        public string Neighborhood;
        public string PostalCodeNumber;
        public string StreetNumber;
        public string SubAdministrativeAreaName;
        public string ThoroughfareName;
    }

    #endregion

    #region Settings

    /// <summary>
    /// Where map data would be read from. Kept only as a setting: this stand-in reads nothing.
    /// </summary>
    public enum AccessMode
    {
        ServerOnly,
        ServerAndCache,
        CacheOnly
    }

    /// <summary>
    /// Settings shared by every map in the process.
    /// </summary>
    public sealed class GMaps
    {
        private static readonly GMaps m_objInstance = new GMaps();

        private GMaps()
        {
            Mode = AccessMode.ServerAndCache;
        }

        public static GMaps Instance
        {
            get { return m_objInstance; }
        }

        public AccessMode Mode { get; set; }
    }

    /// <summary>
    /// How the mouse wheel zooms: here around the point under the mouse, which stays in place.
    /// </summary>
    public enum MouseWheelZoomType
    {
        MousePositionWithoutCenter
    }

    /// <summary>
    /// Raised while the map is dragged.
    /// </summary>
    public delegate void MapDrag();

    #endregion
}

namespace GMap.NET.MapProviders
{
    #region Providers

    /// <summary>
    /// A map source. No tiles are fetched; the map draws on a plain background.
    /// </summary>
    public class GMapProvider
    {
        internal GMapProvider()
        {
        }
    }

    /// <summary>
    /// The Google provider, which also answers address lookups (with no placemark here).
    /// </summary>
    public class GoogleMapProvider : GMapProvider
    {
        public static readonly GoogleMapProvider Instance = new GoogleMapProvider();

        private GoogleMapProvider()
        {
        }

        /// <summary>
        /// Looks up the address at p_ptPoint. There is no geocoding service here, so the list is
        /// always empty.
        /// </summary>
        public void GetPlacemarks(PointLatLng p_ptPoint, out List<Placemark> p_lstPlacemarks)
        {
            p_lstPlacemarks = new List<Placemark>();
        }
    }

    public class BingMapProvider : GMapProvider
    {
        public static readonly BingMapProvider Instance = new BingMapProvider();

        private BingMapProvider()
        {
        }
    }

    public class BingHybridMapProvider : GMapProvider
    {
        public static readonly BingHybridMapProvider Instance = new BingHybridMapProvider();

        private BingHybridMapProvider()
        {
        }
    }

    /// <summary>
    /// The providers named by their place in this list.
    /// </summary>
    public static class GMapProviders
    {
        public static readonly GMapProvider GoogleMap = GoogleMapProvider.Instance;
        public static readonly GMapProvider OpenStreetMapQuestHybrid = new GMapProvider();
    }

    #endregion
}

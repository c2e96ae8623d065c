/*
 * Tag wrappers; the marker variant adds a placemark, and the route variant adds nothing.
 */
namespace MapControl.Classes
{
    public class GMapTag
    {
        public object Tag;
    }
    public class GMapMarkerTag : GMapTag
    {
        public SysPlacemark Placemark;
    }

    public class GMapRouteTag : GMapTag
    {

    }
}

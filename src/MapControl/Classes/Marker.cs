/*
 * One map marker: its position, an optional bitmap path with its flag, its type and a payload.
 */
namespace MapControl.Classes
{
    public class Marker
    {
        public Points MarkerPoint;
        public string BitMapImagePath = string.Empty;
        public bool bUseBitMap;
        public object Tag;
        public SysMarkerType markerType;
        
    }
}

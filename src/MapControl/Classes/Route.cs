/*
 * Line style for a route, defaulting to width 2 and gold.
 */
using System.Drawing;

namespace MapControl.Classes
{
    public class Route
    {
        public float RouteWidth = 2;
        public Color RouteColor = Color.Gold;
        public object Tag;
        
    }
}

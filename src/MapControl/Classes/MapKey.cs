/*
 * Holds one legend entry as public mutable fields with no behaviour, so callers set and read each
 * field directly.
 */
using System.Collections.Concurrent;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using Logger;

namespace MapControl.Classes
{
    public class MapKey
    {
        public KeyType keyType;
        /// <summary>
        /// Starts as an empty string rather than null.
        /// </summary>
        public string KeyName = string.Empty;
        /// <summary>
        /// Until assigned, this struct field holds its default, which equals Color.Empty.
        /// </summary>
        public Color KeyColor;
        public Image KeyImage;
    }
}

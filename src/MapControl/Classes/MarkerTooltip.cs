/*
 * Tooltip style for markers; the defaults are a white background, black text and a 9-point regular
 * Tahoma font created for each instance.
 */
using System.Drawing;

namespace MapControl.Classes
{
    public class MarkerTooltip
    {
        public  SysMarkerTooltipMode MarkerTooitipMode;
        public  string ToolTipText = string.Empty;
        public  Color ToolTipBackColor = Color.White;
        public  Color ToolTipForeColor = Color.Black;
        public  Font font = new Font("Tahoma", 9, FontStyle.Regular);
    }
}

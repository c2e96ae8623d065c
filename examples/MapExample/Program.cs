/*
 * Shows MapControl.GMapControl with three mail servers (London, Frankfurt, Rome) joined by two
 * routes, writes the map to a PNG file with SaveAsImage and closes. The file name is the first
 * argument, map.png when none is given. Clicking a marker or route while the window is open
 * prints its tag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MapControl;
using MapControl.Classes;

namespace MapExample
{
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            string strPath = args.Length > 0 ? args[0] : "map.png";
            bool bSaved = false;

            Marker objLondon = NewNode("London", 51.507, -0.128, SysMarkerType.red);
            Marker objFrankfurt = NewNode("Frankfurt", 50.110, 8.682, SysMarkerType.blue);
            Marker objRome = NewNode("Rome", 41.903, 12.496, SysMarkerType.green);

            // Two entries: London to Frankfurt, then Frankfurt to Rome. The map centres on the
            // first source, London.
            MapEntry objFirst = new MapEntry();
            objFirst.SourceNode = objLondon;
            objFirst.DestinationNodes.Add(objFrankfurt, NewRoute("London - Frankfurt"));
            MapEntry objSecond = new MapEntry();
            objSecond.SourceNode = objFrankfurt;
            objSecond.DestinationNodes.Add(objRome, NewRoute("Frankfurt - Rome"));

            GMapParams objParams = new GMapParams();
            objParams.mapProvider = SysMapProvider.GoogleMap;
            objParams.accessMode = SysAccessMode.CacheOnly;
            objParams.MapEntries.Add(objFirst);
            objParams.MapEntries.Add(objSecond);
            objParams.map_KeyList.Add(new MapKey { keyType = KeyType.FillColor, KeyColor = Color.Red, KeyName = "Sender" });
            objParams.map_KeyList.Add(new MapKey { keyType = KeyType.FillColor, KeyColor = Color.DarkOrange, KeyName = "Hop" });

            GMapControl objMap = new GMapControl(objParams);
            objMap.Dock = DockStyle.Fill;
            objMap.eMarkerClicked += p_objTag => Console.WriteLine("Marker clicked: " + p_objTag.Tag);
            objMap.eRouteClicked += p_objTag => Console.WriteLine("Route clicked: " + p_objTag.Tag);

            Form objForm = new Form();
            objForm.Text = "MapControl example";
            objForm.ClientSize = new Size(800, 600);
            objForm.Controls.Add(objMap);
            objForm.Shown += delegate
            {
                // The map is built when it loads; zoom in so the three nodes spread out.
                objMap.SysGMapControl.Zoom = 5;
                bSaved = objMap.SaveAsImage(strPath);
                Console.WriteLine(bSaved ? "Map written to " + strPath : "Map could not be written to " + strPath);
                objForm.Close();
            };
            Application.Run(objForm);

            return bSaved ? 0 : 1;
        }

        static Marker NewNode(string p_strName, double p_dLat, double p_dLng, SysMarkerType p_enmType)
        {
            Marker objMarker = new Marker();
            objMarker.MarkerPoint = new Points(p_dLat, p_dLng);
            objMarker.markerType = p_enmType;
            objMarker.Tag = new GMapMarkerTag { Tag = p_strName };
            return objMarker;
        }

        static Route NewRoute(string p_strName)
        {
            Route objRoute = new Route();
            objRoute.RouteColor = Color.DarkOrange;
            objRoute.RouteWidth = 3;
            objRoute.Tag = new GMapRouteTag { Tag = p_strName };
            return objRoute;
        }
    }
}

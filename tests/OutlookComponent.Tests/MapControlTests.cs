/*
 * Tests of the map control (MapControl.GMapControl) shown in a form, so that its map is built as
 * it loads: the markers and route it draws for two nodes, where it centres, the marker click
 * event, and the zoom slider's floor.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MapControl;
using MapControl.Classes;
using Xunit;

namespace OutlookComponent.Tests
{
    public class MapControlTests
    {
        #region Helpers

        /// <summary>
        /// A map of node A (source) joined by one route to node B, shown in a form.
        /// </summary>
        private static GMapControl ShowMap(Form p_objForm, GMapMarkerTag p_objTagA)
        {
            MapEntry objEntry = new MapEntry();
            objEntry.SourceNode.MarkerPoint = new Points(12.97, 77.59);
            objEntry.SourceNode.Tag = p_objTagA;
            objEntry.SourceNode.markerType = SysMarkerType.red;
            Marker objB = new Marker();
            objB.MarkerPoint = new Points(28.61, 77.21);
            objB.Tag = new GMapMarkerTag { Tag = "B" };
            objB.markerType = SysMarkerType.blue;
            objEntry.DestinationNodes.Add(objB, new Route());

            GMapParams objParams = new GMapParams();
            objParams.MapEntries.Add(objEntry);

            GMapControl objMap = new GMapControl(objParams);
            objMap.Dock = DockStyle.Fill;
            p_objForm.ClientSize = new System.Drawing.Size(600, 400);
            p_objForm.Controls.Add(objMap);
            p_objForm.Show();
            Application.DoEvents();
            return objMap;
        }

        #endregion

        [Fact]
        public void TwoNodesAndARoute_GiveTwoMarkersAndOneRoute_CentredOnTheSource()
        {
            using (Form objForm = new Form())
            {
                GMapControl objMap = ShowMap(objForm, new GMapMarkerTag { Tag = "A" });

                var lstOverlays = objMap.SysGMapControl.Overlays;
                Assert.Equal(2, lstOverlays.Sum(o => o.Markers.Count));
                Assert.Equal(1, lstOverlays.Sum(o => o.Routes.Count));
                Assert.Equal(12.97, objMap.SysGMapControl.Position.Lat);
                Assert.Equal(77.59, objMap.SysGMapControl.Position.Lng);
            }
        }

        [Fact]
        public void ClickOnMarker_RaisesMarkerClickedWithItsTag()
        {
            using (Form objForm = new Form())
            {
                GMapMarkerTag objTagA = new GMapMarkerTag { Tag = "A" };
                GMapControl objMap = ShowMap(objForm, objTagA);
                GMapMarkerTag objClicked = null;
                objMap.eMarkerClicked += p_objTag => objClicked = p_objTag;

                // The map is centred on A, so A's marker stands on the map's middle pixel.
                var objInner = objMap.SysGMapControl;
                typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(objInner, new object[] { new MouseEventArgs(MouseButtons.Left, 1, objInner.Width / 2, objInner.Height / 2, 0) });

                Assert.Same(objTagA, objClicked);
            }
        }

        [Fact]
        public void FirstZoomSliderStep_KeepsZoomAtMinZoom()
        {
            using (Form objForm = new Form())
            {
                GMapControl objMap = ShowMap(objForm, new GMapMarkerTag { Tag = "A" });

                // The slider starts at 5; its first step up gives 6.
                objMap.Scroll_Zoom(6);

                Assert.Equal(objMap.SysGMapControl.MinZoom, objMap.SysGMapControl.Zoom);
            }
        }
    }
}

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
using static OutlookComponent.Tests.TestHelpers;

namespace OutlookComponent.Tests
{
    public class MapControlTests
    {
        #region Helpers

        /// <summary>
        /// A map of node A (source) joined by one route to node B, to be shown in a form.
        /// </summary>
        private static GMapControl NewMap(GMapMarkerTag p_objTagA)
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

            return new GMapControl(objParams);
        }

        #endregion

        [Fact]
        public void TwoNodesAndARoute_GiveTwoMarkersAndOneRoute_CentredOnTheSource()
        {
            GMapControl objMap = NewMap(new GMapMarkerTag { Tag = "A" });
            using (Host(objMap, 600, 400))
            {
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
            GMapMarkerTag objTagA = new GMapMarkerTag { Tag = "A" };
            GMapControl objMap = NewMap(objTagA);
            using (Host(objMap, 600, 400))
            {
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
            GMapControl objMap = NewMap(new GMapMarkerTag { Tag = "A" });
            using (Host(objMap, 600, 400))
            {
                // The slider starts at 5; its first step up gives 6.
                objMap.Scroll_Zoom(6);

                Assert.Equal(objMap.SysGMapControl.MinZoom, objMap.SysGMapControl.Zoom);
            }
        }
    }
}

/*
 * Checks the map view. Turning on the zoom level sets the range and loads a map address centred on
 * the form's coordinates. The two copy buttons take their coordinates from whatever address the
 * browser shows. A bad platform coordinate makes a zoom change report a drawing error.
 */
using System.Windows.Forms;
using CefSharp.WinForms;
using Xunit;
using static Tests.Ui;

namespace Tests
{
    /// <summary>The map view and its copy buttons (J13).</summary>
    public class MapTests
    {
        [Fact]
        public void ZoomSetsRangeAndLoadsMapAndCopyButtonsTakeItsCoordinates()
        {
            WithForm(f => InCulture("de-DE", () =>
            {
                Get<CheckBox>(f, "cbZoomLevel").Checked = true;
                Assert.InRange((double)Get<NumericUpDown>(f, "nudRange").Value, 3930, 3950);
                ChromiumWebBrowser map = Get<ChromiumWebBrowser>(f, "cwbMap");
                // The address uses dot decimals even though the thread culture is de-DE.
                Assert.StartsWith("https://www.google.com/maps/@35.01846052903", map.Address);
                Assert.Contains(",-106.44367249718", map.Address);
                Assert.EndsWith(",17z", map.Address);

                map.Load("https://www.google.com/maps/@35.05,-106.61,15z");
                // Both buttons parse latitude and longitude out of the address just loaded.
                Call(f, "btnTargetMapCopy_Click");
                Call(f, "btnPlatformMapCopy_Click");
                Assert.Equal("35.05,-106.61", Get<TextBox>(f, "tbTargetCoordinates").Text);
                Assert.Equal("35.05,-106.61", Get<TextBox>(f, "tbPlatformCoordinates").Text);

                Get<TextBox>(f, "tbPlatformCoordinates").Text = "35.05";
                // A single number cannot be drawn, so raising the zoom shows exactly one error
                // box.
                Assert.Equal(new[] { "Error Drawing Map." }, Answer(() => Get<NumericUpDown>(f, "nudMapZoomLevel").Value += 1));
            }));
        }
    }
}

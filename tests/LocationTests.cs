/*
 * Tests the altitude lookup, the path plot and the location switch against a local elevation
 * service that is launched once for this test class. The fixture picks a free loopback port,
 * starts the service on it, waits until it accepts connections and routes web requests to it by
 * setting the default proxy. Each test instance sets that proxy again, because some tests point it
 * at an unused port so that every query fails. All form work goes through the helpers in Ui, which
 * run on the window thread and answer the dialogs that a handler opens.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using SCOPE_namespace;
using Xunit;
using ZedGraph;
using static Tests.Ui;

namespace Tests
{
    /// <summary>
    /// Starts the stand-in elevation service and points web requests at it through the proxy
    /// setting, as the README's start command does with http_proxy.
    /// </summary>
    public sealed class ElevationServiceFixture : IDisposable
    {
        /// <summary>
        /// Kept so that Dispose can stop the process that the constructor started.
        /// </summary>
        private readonly Process service;
        public readonly int Port = FreePort();

        public ElevationServiceFixture()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/ElevationService/bin/Debug/net48/ElevationService.exe");
            // Runs the service under mono with the port as its only argument.
            service = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + Port) { UseShellExecute = false, RedirectStandardOutput = true });
            // Polls up to 100 times at 100 ms intervals, about ten seconds, until a TCP connect
            // succeeds. If the service never answers, the loop simply ends and the proxy is set
            // anyway.
            for (int i = 0; i < 100; i++)
            {
                try { new TcpClient("127.0.0.1", Port).Close(); break; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            UseProxy(Port);
        }

        public static int FreePort()
        {
            // Binding to port 0 lets the system choose a free port. The listener is stopped at
            // once, so the port is only likely to stay free, and a proxy pointed at it with
            // nothing listening makes requests fail.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        public static void UseProxy(int port)
        {
            // This is a process-wide default, so it affects every later web request until it is
            // set again.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
        }

        public void Dispose()
        {
            service.Kill();
            service.Dispose();
        }
    }

    /// <summary>Altitude lookup, path plot and the location switch (J10-J12).</summary>
    public class LocationTests : IClassFixture<ElevationServiceFixture>
    {
        private readonly ElevationServiceFixture service;

        public LocationTests(ElevationServiceFixture service)
        {
            this.service = service;
            // Set again for every test because xUnit builds a new instance per test while sharing
            // the fixture, and an earlier test may have left the proxy on a dead port.
            ElevationServiceFixture.UseProxy(service.Port);
        }

        [Fact]
        public void AltitudeIsInterpolatedFromTheServiceAndAFailureShowsOneDialog()
        {
            WithForm(f => InCulture("de-DE", () =>
            {
                // Comma decimals, as the de-DE culture parses them.
                Get<TextBox>(f, "tbLatitude").Text = "35,005";
                Get<TextBox>(f, "tbLongitude").Text = "-106,695";
                Assert.Empty(Answer(() => Call(f, "btnGetAltitude_Click")));
                // The result is formatted in the same culture, with one decimal after a comma.
                Assert.Equal("1515,6 meters", Get<TextBox>(f, "tbAltitude").Text);

                // From here every query fails, because the proxy points at a port nothing listens
                // on. The handler must show exactly one error and write -1.
                ElevationServiceFixture.UseProxy(ElevationServiceFixture.FreePort());
                List<string> shown = Answer(() => Call(f, "btnGetAltitude_Click"));
                Assert.Single(shown);
                Assert.StartsWith("Error in Elevation Query", shown[0]);
                Assert.Equal("-1 meters", Get<TextBox>(f, "tbAltitude").Text);
            }));
        }

        [Fact]
        public void PlotPathSetsRangePlotsProfileAndRecomputes()
        {
            WithForm(f => InCulture("de-DE", () =>
            {
                SCOPE a = Get<SCOPE>(f, "scope");
                Assert.Empty(Answer(() => Call(f, "btnPlotPath_Click")));
                decimal range = Get<NumericUpDown>(f, "nudRange").Value;
                // Plotting the path sets the range from the coordinates already on the form, and
                // the test accepts 3930 to 3950.
                Assert.InRange((double)range, 3930, 3950);
                CurveList curves = Get<ZedGraphControl>(f, "zgcPathHeight").GraphPane.CurveList;
                Assert.Equal(2, curves.Count);
                // The profile has 100 samples along the path. Its height starts at zero relative
                // to the first point and ends elsewhere.
                Assert.Equal(100, curves[0].Points.Count);
                Assert.Equal(0, curves[0].Points[0].Y);
                Assert.NotEqual(0, curves[0].Points[99].Y);
                Assert.Equal(100, a.relativeElevation.Count);
                // The new range is pushed into the model's z and into the engagement plot, where
                // the second point of the first curve sits at the range.
                Assert.Equal((double)range, a.z);
                Assert.Equal((double)range, Get<ZedGraphControl>(f, "zgEngagement").GraphPane.CurveList[0].Points[1].X);

                // A lone number is not a coordinate pair, so the plot fails with one dialog and
                // leaves the range unchanged.
                Get<TextBox>(f, "tbTargetCoordinates").Text = "35.05";
                Assert.Single(Answer(() => Call(f, "btnPlotPath_Click")));
                Assert.Equal(range, Get<NumericUpDown>(f, "nudRange").Value);
            }));
        }

        [Fact]
        public void PlotPathStopsAfterTwoFailedQueries()
        {
            WithForm(f =>
            {
                // With no reachable service, the first failed query shows its error, the second
                // stops the plot with a second message, and no profile is stored.
                ElevationServiceFixture.UseProxy(ElevationServiceFixture.FreePort());
                List<string> shown = Answer(() => Call(f, "btnPlotPath_Click"));
                Assert.Equal(2, shown.Count);
                Assert.StartsWith("Error in Elevation Query", shown[0]);
                Assert.Equal("Too many elevation errors to complete request.", shown[1]);
                Assert.Empty(Get<SCOPE>(f, "scope").relativeElevation);
            });
        }

        [Fact]
        public void UseLocationBuildsThenClearsTheTerrainProfile()
        {
            WithForm(f =>
            {
                SCOPE a = Get<SCOPE>(f, "scope");
                CheckBox useLocation = Get<CheckBox>(f, "cbUseLocation");
                // Checking the box builds the profile, so any dialog it opens is answered, and the
                // profile gets 100 distances.
                Answer(() => useLocation.Checked = true);
                Assert.Equal(100, a.distanceVec.Count);
                // Unchecking must clear distances and relative elevations without opening a
                // dialog, so it runs outside Answer.
                useLocation.Checked = false;
                Assert.Empty(a.distanceVec);
                Assert.Empty(a.relativeElevation);
            });
        }
    }
}

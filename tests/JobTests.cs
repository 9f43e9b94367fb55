/*
 * Drives the main window through its secondary jobs: Cn2 profile choice, setup and results files,
 * unit converters, radiometry, distance scans, performance maps and registry helpers. Each test
 * runs inside WithForm and reaches controls, and the form's SCOPE field, by name through Get. It
 * calls private click handlers through Call and wraps any step that opens dialogs in Answer, whose
 * extra arguments are the replies in order and whose result is the list of texts the dialogs
 * showed. Inputs are set on the controls as a user would set them, so each assertion also checks
 * that the change handlers pushed the value into SCOPE.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Win32;
using SCOPE_namespace;
using Xunit;
using ZedGraph;
using Label = System.Windows.Forms.Label;
using static Tests.Ui;

namespace Tests
{
    /// <summary>The main window's other jobs: profiles, files, converters, scans and helpers.</summary>
    public class JobTests
    {
        /// <summary>
        /// Profile index 3 is the only one that enables the Cn2 field; its value is a base-10
        /// exponent, so -13 shows as 1.00e-13 and becomes SCOPE's average Cn2 unchanged.
        /// </summary>
        [Fact]
        public void ConstantProfileUsesTheCn2Field()
        {
            WithForm(f =>
            {
                NumericUpDown cn2 = Get<NumericUpDown>(f, "nudCn2Value");
                Assert.False(cn2.Enabled);
                Get<ComboBox>(f, "cbProfile").SelectedIndex = 3;
                Assert.True(cn2.Enabled);
                cn2.Value = -13;
                Assert.Equal("1.00e-13", Get<TextBox>(f, "tbCn2Val").Text);
                Assert.Equal(1.0, Get<SCOPE>(f, "scope").Cn2Avg / 1e-13, 12);
                Assert.Equal("1.00e-13", Get<TextBox>(f, "tbCn2Average").Text);
            });
        }

        [Fact]
        public void CustomProfileLoadsACsvOfAtLeastFiveRows()
        {
            WithForm(f =>
            {
                ComboBox profile = Get<ComboBox>(f, "cbProfile");
                SCOPE a = Get<SCOPE>(f, "scope");
                string dir = TempDir(), few = Path.Combine(dir, "few.csv"), good = Path.Combine(dir, "good.csv"), one = Path.Combine(dir, "one.csv");
                File.WriteAllText(few, "0,1e-14\n100,1e-15\n");
                File.WriteAllText(one, "0\n100\n200\n300\n400\n");
                File.WriteAllText(good, "0,2e-13\n1000,2e-13\n2000,2e-13\n3000,2e-13\n4000,2e-13\n");

                // Replies are consumed in the order the dialogs appear: first the confirmation,
                // then the file dialog's file name. Cancelling either one puts the selection back
                // to index 0.
                Answer(() => profile.SelectedIndex = 4, "Cancel");
                Assert.Equal(0, profile.SelectedIndex);
                Answer(() => profile.SelectedIndex = 4, "OK", "Cancel");
                Assert.Equal(0, profile.SelectedIndex);
                // few.csv has only two rows and fails the five-row minimum; one.csv has five rows
                // but a single column, so it fails the per-line check. Neither file leaves data in
                // the custom lists.
                List<string> shown = Answer(() => profile.SelectedIndex = 4, "OK", few);
                Assert.Equal("Requires more points (at least 5).", shown.Last());
                Assert.Equal(0, profile.SelectedIndex);
                Assert.Empty(a.customCn2);
                Assert.Equal("Each line needs z and Cn2.", Answer(() => profile.SelectedIndex = 4, "OK", one).Last());
                Assert.Equal(0, profile.SelectedIndex);
                Assert.Empty(a.customzCn2);

                // All five rows hold 2e-13, so whatever weighting the average applies over height,
                // Cn2Avg must come out as 2e-13.
                Answer(() => profile.SelectedIndex = 4, "OK", good);
                Assert.Equal(4, a.profile);
                Assert.Equal(new[] { 0.0, 1000, 2000, 3000, 4000 }, a.customzCn2);
                Assert.Equal(1.0, a.Cn2Avg / 2e-13, 12);
            });
        }

        [Fact]
        public void AstronomicalTargetLocksGeometryAndRecomputes()
        {
            WithForm(f =>
            {
                // Checking the box disables altitude and range, leaves the angle field editable
                // and relabels it as a zenith angle; unchecking switches the label back to
                // elevation and clears AstronomyCalc.
                Get<CheckBox>(f, "cbAstronomicalTarget").Checked = true;
                Assert.False(Get<NumericUpDown>(f, "nudTargetAltitude").Enabled);
                Assert.False(Get<NumericUpDown>(f, "nudRange").Enabled);
                Assert.True(Get<NumericUpDown>(f, "nudZenithAngleDegrees").Enabled);
                Assert.Equal("Zenith Angle (deg)", Get<Label>(f, "labelZenithAngle").Text);
                Assert.True(Get<SCOPE>(f, "scope").AstronomyCalc);

                Get<CheckBox>(f, "cbAstronomicalTarget").Checked = false;
                Assert.Equal("Elevation Angle (deg)", Get<Label>(f, "labelZenithAngle").Text);
                Assert.False(Get<SCOPE>(f, "scope").AstronomyCalc);
            });
        }

        [Fact]
        public void SaveThenLoadSetupRestoresControlsAndRecomputesOnce()
        {
            WithForm(f =>
            {
                string file = Path.Combine(TempDir(), "setup.xml");
                NumericUpDown range = Get<NumericUpDown>(f, "nudRange");
                range.Value = 2500;
                // The setup file is XML with one element per saved control, named after that
                // control. The results list is stored as text beginning with its section name,
                // while the radiometry list and the profile box are left out.
                Answer(() => Call(f, "btnSave_Click"), file);

                XmlDocument xml = new XmlDocument();
                xml.Load(file);
                XmlElement root = xml.DocumentElement;
                Assert.Equal("2500", root["nudRange"].InnerText);
                Assert.Equal("False", root["cbAstronomicalTarget"].InnerText);
                Assert.Equal(Get<TextBox>(f, "tbCn2Average").Text, root["tbCn2Average"].InnerText);
                Assert.StartsWith("Engagement\nt_roundTrip,", root["lvResults"].InnerText);
                Assert.Null(root["lvRadiometry"]);
                Assert.Null(root["cbProfile"]);

                // Moving the range to 7000 after saving proves that loading writes 2500 back. The
                // only message shown is the completion notice, and scope.z at 2500 shows the model
                // was recomputed from the loaded controls.
                range.Value = 7000;
                List<string> shown = Answer(() => Call(f, "btnLoad_Click"), file);
                Assert.Equal(new[] { "Done Loading! - Output TextBox values were loaded and may be incorrect." }, shown);
                Assert.Equal(2500, range.Value);
                Assert.Equal(2500, Get<SCOPE>(f, "scope").z);
            });
        }

        [Fact]
        public void SaveResultsWritesSetupTableAndGraphsIntoTheFolder()
        {
            WithForm(f =>
            {
                string dir = TempDir();
                // The chosen file name fixes the folder: the setup XML is written there under that
                // name, and Results.csv and one bitmap per graph are written beside it under fixed
                // names.
                Answer(() => Call(f, "btnSaveResults_Click"), Path.Combine(dir, "run.xml"));
                Assert.True(File.Exists(Path.Combine(dir, "run.xml")));
                string[] csv = File.ReadAllLines(Path.Combine(dir, "Results.csv"));
                ListView results = Get<ListView>(f, "lvResults");
                Assert.Equal(results.Items.Count, csv.Length);
                // Results.csv has one line per results item; its third line is the r₀ item,
                // written as name, displayed value and description.
                Assert.Equal("r₀," + Row(results, "r₀") + ",Fried's Coherence Length used in Calculations (m)", csv[2]);
                foreach (string graph in new[] { "zgEngagement", "zgcAO", "zgcTilt", "zgcSummary", "zgcScan" })
                    using (Image bmp = Image.FromFile(Path.Combine(dir, graph + ".bmp")))
                        Assert.True(bmp.Width > 0);
            });
        }

        /// <summary>
        /// Setting one field fills its siblings. 1 mile gives 1609.34 m and 5280 ft, and 10 m/s
        /// gives 22.3694 mph and about 19.438 knots. 2 h gives 7200 s and 120 min, 212 °F gives 100
        /// °C and 373 K, and 1° gives 3600″, 60′ and π/180·10⁶ ≈ 17453.29 µrad.
        /// </summary>
        [Fact]
        public void ConvertersFillTheOtherUnits()
        {
            WithForm(f =>
            {
                Func<string, double> v = name => (double)Get<NumericUpDown>(f, name).Value;
                Get<NumericUpDown>(f, "nudMiles").Value = 1;
                Assert.Equal(1609.34, v("nudMeters"), 2);
                Assert.Equal(5280, v("nudFeet"), 6);
                Get<NumericUpDown>(f, "nudMetersPerSecond").Value = 10;
                Assert.Equal(22.3694, v("nudMilesPerHour"), 3);
                Assert.Equal(19.438, v("nudKnots"), 2);
                Get<NumericUpDown>(f, "nudHours").Value = 2;
                Assert.Equal(7200, v("nudSeconds"), 6);
                Assert.Equal(120, v("nudMinutes"), 6);
                Get<NumericUpDown>(f, "nudF").Value = 212;
                Assert.Equal(100, v("nudC"), 6);
                Assert.Equal(373, v("nudK"), 6);
                Get<NumericUpDown>(f, "nudDegrees").Value = 1;
                Assert.Equal(3600, v("nudArcSeconds"), 1);
                Assert.Equal(60, v("nudArcMin"), 3);
                Assert.Equal(17453.29, v("nudMicroRads"), 0);
            });
        }

        [Fact]
        public void RadiometryFollowsTheButtonAndItsInputs()
        {
            WithForm(f =>
            {
                ListView radiometry = Get<ListView>(f, "lvRadiometry");
                Call(f, "btnCalcRadiometry_Click");
                double energy = double.Parse(Row(radiometry, "Energy Per Pulse"));
                Assert.True(energy > 0);
                NumericUpDown snr = Get<NumericUpDown>(f, "nudTargetSNR");
                // Doubling the target SNR must double the energy per pulse. This shows the energy
                // is linear in SNR and that the list refreshes on the input change, without the
                // button being pressed again.
                snr.Value *= 2;
                Assert.Equal(2 * energy, double.Parse(Row(radiometry, "Energy Per Pulse")), 3);
                Assert.NotEmpty(Row(radiometry, "CW Power"));
                Assert.Equal("100.0000kHz", Get<Label>(f, "lPulseRate").Text);
                // An entry of 80 must show as exp(-0.8) ≈ 0.4493 to four places, so the entry is
                // divided by 100 and used as the exponent of the single-pass loss.
                Get<NumericUpDown>(f, "nudPathLoss").Value = 80;
                Assert.Equal(Math.Exp(-0.8).ToString("0.0000"), Row(radiometry, "Single Pass Path Loss"));
            });
        }

        [Fact]
        public void ScanDistancePlotsStrehlOverRangeAndRestoresIt()
        {
            WithForm(f =>
            {
                // Limits 1 and 5 with 4 steps space the points (5 − 1) / 4 = 1 apart. The expected
                // X values of 1000 to 4000 m show the limits are scaled by 1000 and the upper
                // limit is not plotted.
                Get<NumericUpDown>(f, "nudScanMinSF").Value = 1;
                Get<NumericUpDown>(f, "nudScanMaxSF").Value = 5;
                Get<NumericUpDown>(f, "nudScanSteps").Value = 4;
                Button scan = Get<Button>(f, "btnScanDistance");
                // The scan's tab is selected first because Button.PerformClick raises Click only
                // when the button can be selected, and that needs it visible.
                Get<TabControl>(f, "tabControl1").SelectedTab = (TabPage)scan.Parent.Parent;
                scan.PerformClick();
                GraphPane pane = Get<ZedGraphControl>(f, "zgcScan").GraphPane;
                Assert.Equal(new[] { 1000.0, 2000, 3000, 4000 }, ((PointPairList)pane.CurveList[0].Points).Select(p => p.X));
                Assert.Equal(AxisType.Log, pane.XAxis.Type);
                // After the scan the range field reads 1000 and CombinedSR equals the first
                // plotted Strehl, so the model is left at the first scan point.
                Assert.Equal(1000, Get<NumericUpDown>(f, "nudRange").Value);
                Assert.Equal(pane.CurveList[0].Points[0].Y, Get<SCOPE>(f, "scope").CombinedSR);
            });
        }

        [Fact]
        public void PerformanceMapsWriteMatricesAndScriptAndRestoreInputs()
        {
            // On Linux the application-data folder is taken from XDG_CONFIG_HOME, so pointing it
            // at a temp directory makes the output folders below land there.
            string appData = TempDir();
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", appData);
            WithForm(f =>
            {
                Action<string, decimal> set = (name, value) => Get<NumericUpDown>(f, name).Value = value;
                set("nudLog10Cn2Min", -15); set("nudLog10Cn2Max", -14); set("nudLog10Cn2Step", 0.5m);
                set("nudvWindMin", 1); set("nudvWindMax", 3); set("nudvWindStep", 1);
                set("nudRangeMin", 1000); set("nudRangeMax", 2000); set("nudRangeStep", 1000);

                // Log Cn2 from -15 to -14 in 0.5 steps gives 3 values, and wind from 1 to 3 in
                // steps of 1 also gives 3. Each matrix is therefore 3 × 3, with rows following Cn2
                // and columns following wind, matching the script's reshape and transpose.
                Answer(() => Call(f, "btnGenPerformMaps_Click"));
                string dir = Path.Combine(appData, "Performance_Cn2_vWind");
                Assert.Equal(3, Lines(Path.Combine(dir, "r0Matrix.csv")).Length);
                Assert.Equal(3, Lines(Path.Combine(dir, "CompensatedSRMatrix.csv"))[0].Split(',').Length);
                Assert.Equal(10, Lines(Path.Combine(dir, "SummaryParameters.csv")).Length);
                Assert.Contains("csvread('vWind.csv')", File.ReadAllText(Path.Combine(dir, "ShowPerformance.m")));
                Assert.Contains("reshape(data, length(vWind), length(Cn2Log))';", File.ReadAllText(Path.Combine(dir, "ShowPerformance.m")));
                // Afterwards the output folder's path is on the clipboard, and the wind and
                // profile inputs read 4 and 0 again instead of the last grid point.
                Assert.Equal(Get<TextBox>(f, "tbMiscDirectory").Text, Clipboard.GetText());
                Assert.Equal(4, Get<NumericUpDown>(f, "nudWindVelocity").Value);
                Assert.Equal(0, Get<ComboBox>(f, "cbProfile").SelectedIndex);

                // The Cn2-by-range map writes the ranges 1000 and 2000 to v2.csv and the Cn2 axis
                // to v1.csv, so its matrices have 3 rows, one per Cn2 value.
                Answer(() => Call(f, "btnGenPerformMaps_Cn2_Range_Click"));
                dir = Path.Combine(appData, "Performance_Cn2_Range");
                Assert.Equal(new[] { "1000", "2000" }, File.ReadAllText(Path.Combine(dir, "v2.csv")).Trim().Split(','));
                Assert.Equal(3, Lines(Path.Combine(dir, "UncompensatedSRMatrix.csv")).Length);
                Assert.Contains("csvread('v1.csv')", File.ReadAllText(Path.Combine(dir, "ShowPerformance.m")));
                Assert.Contains("reshape(data, length(v2), length(v1))';", File.ReadAllText(Path.Combine(dir, "ShowPerformance.m")));
                Assert.Equal(1000, Get<NumericUpDown>(f, "nudRange").Value);
            });
        }

        /// <summary>
        /// Blank lines, such as a trailing empty line, are dropped so that counts reflect data rows
        /// only.
        /// </summary>
        private static string[] Lines(string file)
        {
            return File.ReadAllLines(file).Where(l => l.Length > 0).ToArray();
        }

        [Fact]
        public void ScanPointLabelsFollowTheLimitsAndWarnPastAThousand()
        {
            WithForm(f =>
            {
                Get<NumericUpDown>(f, "nudRangeMin").Value = 1000;
                Get<NumericUpDown>(f, "nudRangeMax").Value = 3000;
                Get<NumericUpDown>(f, "nudRangeStep").Value = 500;
                // The point count is (max − min) / step + 1, here (3000 − 1000) / 500 + 1 = 5.
                Assert.Equal("#:5", Get<Label>(f, "l_RangePts").Text);
                // Raising max to 20000 at step 500 gives 39 points and no dialog. Dropping the
                // step to 10 gives (20000 − 1000) / 10 + 1 = 1901 points, past the 1000 threshold,
                // so exactly one warning appears.
                Assert.Empty(Answer(() => Get<NumericUpDown>(f, "nudRangeMax").Value = 20000));
                List<string> shown = Answer(() => Get<NumericUpDown>(f, "nudRangeStep").Value = 10);
                Assert.Equal("Warning: Significant number of points will make this scan run slow.", shown.Single());
                Assert.Equal("#:1901", Get<Label>(f, "l_RangePts").Text);
            });
        }

        [Fact]
        public void ParametersButtonShowsTheFirstParameter()
        {
            WithForm(f =>
            {
                // The button shows the first line of SCOPE.StringParametersCSV, which starts with
                // a name made of word characters followed by a comma.
                List<string> shown = Answer(() => Call(f, "btnTestCSVParameters_Click"));
                Assert.Equal(Get<SCOPE>(f, "scope").StringParametersCSV()[0], shown.Single());
                Assert.Matches("^\\w+,", shown.Single());
            });
        }

        [Fact]
        public void FixIeWritesBothKeysOnlyAfterOk()
        {
            const string path = @"SOFTWARE\Microsoft\Internet Explorer\MAIN\FeatureControl\FEATURE_BROWSER_EMULATION";
            const string wow = @"SOFTWARE\Wow6432Node\Microsoft\Internet Explorer\MAIN\FeatureControl\FEATURE_BROWSER_EMULATION";
            // The values are named after the running executable's file name and live under both
            // the native key and the Wow6432Node key. They are deleted first so the Cancel case
            // starts from nothing; DeleteValue with false ignores a missing value.
            string name = Path.GetFileName(Environment.GetCommandLineArgs()[0]);
            Func<string, object> read = key => Registry.LocalMachine.OpenSubKey(key)?.GetValue(name);
            foreach (string key in new[] { path, wow })
                Registry.LocalMachine.CreateSubKey(key).DeleteValue(name, false);
            WithForm(f =>
            {
                Answer(() => Call(f, "btnFixIE_Click"), "Cancel");
                Assert.Null(read(path));
                Assert.Null(read(wow));
                // Only the OK reply writes anything, and it writes the same integer 11001 under
                // both keys.
                Answer(() => Call(f, "btnFixIE_Click"), "OK");
                Assert.Equal(11001, read(path));
                Assert.Equal(11001, read(wow));

                // The unsupported-browser helper shows one message and puts that same text on the
                // clipboard.
                List<string> shown = Answer(() => Call(f, "btnFixUnsupportedBrowserError_Click"));
                Assert.StartsWith("If you are seeing the unsupported browser error", shown.Single());
                Assert.Equal(shown.Single(), Clipboard.GetText());
            });
        }

        [Fact]
        public void StepsTabsAndSummaryPictureAreWired()
        {
            WithForm(f =>
            {
                // The integration-steps field flows straight into SCOPE.steps.
                Get<NumericUpDown>(f, "nudIntegrationSteps").Value = 500;
                Assert.Equal(500, Get<SCOPE>(f, "scope").steps);

                // Switching the outer tab control to index 1 also switches tabControl2 to index 1.
                Get<TabControl>(f, "tabControl1").SelectedIndex = 1;
                Assert.Equal(1, Get<TabControl>(f, "tabControl2").SelectedIndex);

                // The rendered summary picture must have a tan bottom-right pixel and at least one
                // black pixel somewhere on row 12.
                PictureBox summary = Get<PictureBox>(f, "pbSummary");
                using (Bitmap bmp = new Bitmap(summary.Width, summary.Height))
                {
                    summary.DrawToBitmap(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height));
                    Assert.Equal(Color.Tan.ToArgb(), bmp.GetPixel(bmp.Width - 1, bmp.Height - 1).ToArgb());
                    Assert.Contains(Enumerable.Range(0, bmp.Width), x => bmp.GetPixel(x, 12).ToArgb() == Color.Black.ToArgb());
                }
            });
        }
    }
}

/*
 * Drives the main form's engagement-analysis buttons. It turns two typed coordinates into a
 * great-circle range and a sampled terrain profile, then feeds them to the engagement calculation
 * through the shared field scope. The sweeps work by writing each scan value into the form's own
 * numeric controls, reading them back into scope, and calling Calc_Results. Results are collected into
 * matrices and written as CSV files, together with a generated MATLAB script that reads those
 * exact file names. Most handlers change visible control values while they run, so the whole-grid
 * sweeps save the inputs first and restore them afterwards.
 */
namespace BeamControlScalingLaw
{
    using PELBEDOR.Common.Utility;
    using SCOPE_namespace;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using ZedGraph;

    public partial class Form1 : Form
    {
        /// <summary>
        /// Builds the path profile between platform and target. It computes the range, requests the
        /// map, samples 100 elevations along the path and plots them two ways. It then runs
        /// EngagementCalc on the refreshed range and profile.
        /// </summary>
        private void btnPlotPath_Click(object sender, EventArgs e)
        {
            string bp = tbPlatformCoordinates.Text;
            string bt = tbTargetCoordinates.Text;
            // Each coordinate box is read as "lat,lon" in decimal degrees with a decimal point,
            // for example "34.5,-117.2". Empty pieces are dropped, so a trailing comma is
            // harmless. Text that fails to parse is reported by the catch below.
            try
            {
                string[] bpsplit = bp.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                double bpLatDeg = Double.Parse(bpsplit[0], CultureInfo.InvariantCulture);
                double bpLonDeg = Double.Parse(bpsplit[1], CultureInfo.InvariantCulture);
                string[] btsplit = bt.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                double btLatDeg = Double.Parse(btsplit[0], CultureInfo.InvariantCulture);
                double btLonDeg = Double.Parse(btsplit[1], CultureInfo.InvariantCulture);

                Cursor.Current = Cursors.WaitCursor;
                // The haversine formula gives the great-circle distance in meters on a sphere of
                // this radius. For two points exactly 1 degree of latitude apart, haversine is
                // sin²(0.008727) ≈ 7.615e-5, the central angle is ≈ 0.017453 rad, and Range ≈
                // 111,195 m.
                double earthRadius = 6371000; // earth radius in Meters
                double Latitude1 = (btLatDeg) * Math.PI / 180;
                double Latitude2 = (bpLatDeg) * Math.PI / 180;
                double deltaLatitude = (bpLatDeg - btLatDeg) * Math.PI / 180;
                double deltaLongitude = (bpLonDeg - btLonDeg) * Math.PI / 180;
                //Calculate Distance Between Two Sets of Coordinates

                double haversine = Math.Sin(deltaLatitude / 2) * Math.Sin(deltaLatitude / 2) + Math.Cos(Latitude1) * Math.Cos(Latitude2) * Math.Sin(deltaLongitude / 2) * Math.Sin(deltaLongitude / 2);

                double Range = earthRadius * (2 * Math.Atan2(Math.Sqrt(haversine), Math.Sqrt(1 - haversine)));

                // This writes the computed range into the range control so that EngagementCalc and
                // later scans see it. A NumericUpDown throws if the value is outside its
                // Minimum/Maximum, and that exception lands in the catch below as a message box.
                nudRange.Value = (decimal)Range;


                GraphPane paneheight = zgcPathHeight.GraphPane;
                zgcPathHeight.GraphPane.CurveList.Clear();
                zgcPathHeight.GraphPane.GraphObjList.Clear();
                zgcPathHeight.Invalidate();
                zgcPathHeight.Refresh();

                paneheight.Title.Text = "Path Altitude";
                paneheight.XAxis.Title.Text = "Distance";
                paneheight.YAxis.Title.Text = "Altitude(m)";
                paneheight.Y2Axis.Title.Text = "";
                paneheight.Y2Axis.IsVisible = false;
                // When the zoom checkbox is unchecked, -1 is passed to getMap2; otherwise the
                // user's zoom level from nudMapZoomLevel is passed.
                int zoomlevelOverride = -1;
                if (cbZoomLevel.Checked)
                {
                    zoomlevelOverride = (int)nudMapZoomLevel.Value;
                }
                getMap2(bpLatDeg, bpLonDeg, btLatDeg, btLonDeg, zoomlevelOverride);
                const int numpts = 100;
                List<double> elevationData = new List<double>();

                PointPairList pointPairList = new PointPairList();
                PointPairList pointPairList2 = new PointPairList();
                // These start at ±1e6 m so that the first sample always replaces them. Both curves
                // below update them.
                double minAltitude = 1000000;
                double maxAltitude = -1000000;
                // The profile lists on scope are cleared and the error counter reset before sampling,
                // so each click starts from an empty profile rather than adding to the previous
                // one.
                scope.distanceVec.Clear();
                scope.relativeElevation.Clear();
                elevationErrorCount = 0;
                tabControl2.SelectedTab = tpMap;
                tabControl2.Refresh();
                // Samples are spaced evenly by interpolating latitude and longitude in degrees. n
                // = 0 is the platform and n = 99 is the target, because the fraction is
                // n/(numpts-1). The x value of each point is that same fraction times Range.
                for (int n = 0; n < numpts; n++)
                {
                    double lat1 = bpLatDeg + (btLatDeg - bpLatDeg) * n / (numpts - 1);
                    double lon1 = bpLonDeg + (btLonDeg - bpLonDeg) * n / (numpts - 1);
                    progressBarPlotPath.Value = n + 1;
                    progressBarPlotPath.Refresh();
                    // getAltitude raises elevationErrorCount by reference when it fails. If the
                    // count changed, the same point is requested once more. The counter is not
                    // reset per point, so errors add up over the whole path. One failure followed
                    // by a failed retry reaches 2 and aborts. Two separate failures at different
                    // points, each retried successfully, also reach 2 and abort.
                    int tempelevationErrorCount = elevationErrorCount;
                    double elevation = getAltitude(lat1, lon1, ref elevationErrorCount);
                    if (tempelevationErrorCount != elevationErrorCount)
                    {
                        elevation = getAltitude(lat1, lon1, ref elevationErrorCount);
                    }
                    if (elevationErrorCount >= 2)
                    {
                        MessageBox.Show("Too many elevation errors to complete request.");
                        return;
                    }
                    elevationData.Add(elevation);
                    // The first curve is terrain height relative to the platform's ground height,
                    // so its first point is always 0.
                    pointPairList.Add((1.0 * n / (numpts - 1)) * Range, elevation - elevationData[0]);
                    pointPairList2.Add((1.0 * n / (numpts - 1)) * Range, elevation);
                    if ((pointPairList[n].Y) > maxAltitude)
                    {
                        maxAltitude = pointPairList[n].Y;
                    }
                    if ((pointPairList[n].Y) < minAltitude)
                    {
                        minAltitude = pointPairList[n].Y;
                    }
                }
                Cursor.Current = Cursors.Default;
                zgcPathHeight.GraphPane.CurveList.Clear();
                zgcPathHeight.GraphPane.GraphObjList.Clear();
                zgcPathHeight.Invalidate();
                zgcPathHeight.Refresh();

                paneheight.Title.Text = "Path Altitude";
                paneheight.XAxis.Title.Text = "Distance";
                paneheight.YAxis.Title.Text = "Altitude(m)";
                paneheight.Y2Axis.Title.Text = "";
                paneheight.Y2Axis.IsVisible = false;
                paneheight.AddCurve("Relative Altitude", pointPairList, Color.Red, SymbolType.Star);
                PointPairList beamPts = new PointPairList();
                // This defines a straight line from the ground height at the platform to the
                // ground height at the target, with slope in meters of height per meter of range.
                // If both coordinates are the same point, Range is 0 and the slope becomes NaN or
                // infinite rather than throwing.
                double m = (elevationData[numpts - 1] - elevationData[0]) / Range;
                double bintercept = elevationData[0];
                for (int n = 0; n < numpts; n++)
                {
                    double y = m * (1.0 * n / (numpts - 1) * Range) + bintercept;
                    // Terrain height minus the line height at the same distance. Positive values
                    // mean the ground rises above the straight line. Example: the ground is 100 m
                    // at the platform and 300 m at the target over 10,000 m, so m = 0.02. At 5,000
                    // m the line sits at 200 m, and ground at 250 m plots as +50. The end points
                    // are always 0.
                    beamPts.Add((1.0 * n / (numpts - 1)) * Range, elevationData[n] - y);
                    if ((beamPts[n].Y) > maxAltitude)
                    {
                        maxAltitude = beamPts[n].Y;
                    }
                    if ((beamPts[n].Y) < minAltitude)
                    {
                        minAltitude = beamPts[n].Y;
                    }
                    // The same distance and relative-elevation values are stored on scope, so
                    // EngagementCalc, called next, runs with this profile already in place.
                    scope.distanceVec.Add(1.0 * n / (numpts - 1) * Range);
                    scope.relativeElevation.Add(elevationData[n] - y);
                }
                paneheight.AddCurve("BeamToGround", beamPts, Color.Brown, SymbolType.Circle);

                zgcPathHeight.AxisChange();
                zgcPathHeight.Invalidate();
                zgcPathHeight.Refresh();
                EngagementCalc(sender, e);

            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }

        private void btnFixIE_Click(object sender, EventArgs e)
        {
            // fixIEBrowser runs only when the user confirms with OK; Cancel or closing the dialog
            // leaves the registry untouched.
            if (System.Windows.Forms.MessageBox.Show("This button adds this a DWORD key to the SOFTWARE\\Wow6432Node\\Microsoft\\Internet Explorer\\MAIN\\FeatureControl\\FEATURE_BROWSER_EMULATION in the registry for this application as 11001 decimal.  Continue?", "",
        MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }
            fixIEBrowser();
        }

        private void btnTargetMapCopy_Click(object sender, EventArgs e)
        {
            string saddr = cwbMap.Address;
            string[] delim = new[] { "@", "," };
            string[] split = saddr.Split(delim, StringSplitOptions.RemoveEmptyEntries);
            string coords = split[1] + "," + split[2];
            tbTargetCoordinates.Text = coords;
        }

        private void btnPlatformMapCopy_Click(object sender, EventArgs e)
        {
            // Same address parsing as the target copy, but the result goes into the platform
            // coordinate box.
            string saddr = cwbMap.Address;
            string[] delim = new[] { "@", "," };
            string[] split = saddr.Split(delim, StringSplitOptions.RemoveEmptyEntries);
            string coords = split[1] + "," + split[2];
            tbPlatformCoordinates.Text = coords;
        }


        /// <summary>
        /// Sweeps the range by scale factors of the current range and plots the combined Strehl
        /// ratio against distance on log–log axes. It then puts back the original range and
        /// recalculates, so the form ends showing the unscaled result.
        /// </summary>
        private void btnScanDistance_Click(object sender, EventArgs e)
        {
            double scanMin = (double)nudScanMinSF.Value;
            double scanMax = (double)nudScanMaxSF.Value;
            int scanPts = (int)nudScanSteps.Value;
            double range0 = (double)nudRange.Value;
            double scalefactor = 1;
            List<double> strehlLst = new List<double>();
            List<double> rangeLst = new List<double>();
            for (int pt = 0; pt < scanPts; pt++)
            {
                // Integer pt is divided by scanPts, so the factors run from scanMin in equal steps
                // that stop one step short of scanMax. Example: min 0.5, max 2 and 4 steps give
                // 0.5, 0.875, 1.25 and 1.625.
                scalefactor = scanMin + (scanMax - scanMin) * pt / scanPts;
                // The range is set through the control because EngagementCalc reads its inputs
                // from the controls. Each scaled value must therefore stay within nudRange's
                // limits.
                nudRange.Value = (decimal)(range0 * scalefactor);
                EngagementCalc(sender, e);
                strehlLst.Add(scope.CombinedSR);
                rangeLst.Add(range0 * scalefactor);
            }

            ZedGraphControl zg = zgcScan;
            GraphPane pane = zg.GraphPane;
            zg.GraphPane.CurveList.Clear();
            zg.GraphPane.GraphObjList.Clear();
            zg.Invalidate();
            zg.Refresh();

            pane.Title.Text = "Strehl Scan";
            pane.XAxis.Title.Text = "Distance";
            pane.YAxis.Title.Text = "Compensated Strehl Ratio";

            PointPairList strehlPts = new PointPairList();
            for (int i = 0; i < rangeLst.Count; i++)
            {
                strehlPts.Add(rangeLst[i], strehlLst[i]);
            }

            pane.AddCurve("Strehl", strehlPts, Color.Red, SymbolType.Star);

            // With log axes, zero or negative Strehl values or distances cannot be placed on the
            // scale.
            pane.XAxis.Type = ZedGraph.AxisType.Log;
            pane.YAxis.Type = ZedGraph.AxisType.Log;
            pane.XAxis.MajorGrid.IsVisible = true;
            pane.YAxis.MajorGrid.IsVisible = true;
            zg.AxisChange();
            // The lower limit is set after AxisChange, because AxisChange recalculates the scale
            // and would otherwise replace this fixed minimum of 1e-5.
            pane.YAxis.Scale.Min = 1.0E-05;
            zg.Refresh();

            nudRange.Value = (decimal)range0;
            EngagementCalc(sender, e);
        }

        private void btnFixUnsupportedBrowserError_Click(object sender, EventArgs e)
        {
            String helpText =
                @"If you are seeing the unsupported browser error, either run this program as administrator and click the 'Fix IE' button or fix it manually with instructions at : http://stackoverflow.com/questions/34121554/unsupported-browser-error-in-visual-studio-c-sharp-2015 or https://weblog.west-wind.com/posts/2011/May/21/Web-Browser-Control-Specifying-the-IE-Version.  NOTE: This text has been copied to your clipboard.";
            Clipboard.SetText(helpText);
            MessageBox.Show(helpText);
        }

        private void cbZoomLevel_CheckedChanged(object sender, EventArgs e)
        {
            drawMap();
        }

        private void nudMapZoomLevel_ValueChanged(object sender, EventArgs e)
        {
            drawMap();
        }

        private void btnSaveResults_Click(object sender, EventArgs e)
        {
            // The chosen XML path receives the setup through SaveSetup. Every other output is
            // written beside it in the same directory under fixed names, so saving twice to one
            // folder reuses those names.
            saveFileDialog1.Filter = "XML|*.xml";
            saveFileDialog1.Title = "Enter location and filename for results";
            if (saveFileDialog1.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            string saveDir = Path.GetDirectoryName(saveFileDialog1.FileName);
            string filepath;
            SaveSetup(saveFileDialog1.FileName);

            StreamWriter writer = new StreamWriter(saveDir + Path.DirectorySeparatorChar + "Results.csv");
            // Each results row becomes one CSV line: the row's sub-item texts joined with commas,
            // with no comma after the last one.
            for (int listitem = 0; listitem < lvResults.Items.Count; listitem++)
            {
                ListViewItem x = lvResults.Items[listitem];
                string savestr = "";
                for (int count = 0; count < lvResults.Items[listitem].SubItems.Count; count++)
                {
                    savestr = savestr + x.SubItems[count].Text;
                    if (count < (lvResults.Items[listitem].SubItems.Count - 1))
                    {
                        savestr = savestr + ",";
                    }
                }
                writer.WriteLine(savestr);
            }
            writer.Close();

            // Every graph control is saved as "<control name>.bmp" in the save directory. Picture
            // boxes are saved only when they hold an image.
            List<Control> allControls = GetAllControls(this);
            for (int ctrl = 0; ctrl < allControls.Count; ctrl++)
            {
                if (allControls[ctrl] is ZedGraphControl)
                {
                    ZedGraphControl graph = (ZedGraphControl)allControls[ctrl];
                    filepath = saveDir + Path.DirectorySeparatorChar + graph.Name + ".bmp";
                    Image img = graph.GetImage();
                    img.Save(filepath, System.Drawing.Imaging.ImageFormat.Bmp);
                    img.Dispose();
                }
                if (allControls[ctrl] is PictureBox)
                {
                    PictureBox graph = (PictureBox)allControls[ctrl];
                    filepath = saveDir + Path.DirectorySeparatorChar + graph.Name + ".bmp";
                    if (graph != null && graph.Image != null)
                    {
                        graph.Image.Save(filepath, System.Drawing.Imaging.ImageFormat.Bmp);
                    }
                }
                if (allControls[ctrl] is WebBrowser)
                {
                    WebBrowser graph = (WebBrowser)allControls[ctrl];
                    filepath = saveDir + Path.DirectorySeparatorChar + graph.Name + ".bmp";
                }
            }
        }

        /// <summary>
        /// Copies the min/max/step controls into the three scan descriptors. CalculatePoints must
        /// follow each assignment, because the Pts values shown in the labels and used to size the
        /// sweep matrices come from it.
        /// </summary>
        private void GetScanParams()
        {
            ScanLog10Cn2.Min = (double)nudLog10Cn2Min.Value;
            ScanLog10Cn2.Max = (double)nudLog10Cn2Max.Value;
            ScanLog10Cn2.Step = (double)nudLog10Cn2Step.Value;
            ScanLog10Cn2.CalculatePoints();

            ScanvWind.Min = (double)nudvWindMin.Value;
            ScanvWind.Max = (double)nudvWindMax.Value;
            ScanvWind.Step = (double)nudvWindStep.Value;
            ScanvWind.CalculatePoints();

            ScanRange.Min = (double)nudRangeMin.Value;
            ScanRange.Max = (double)nudRangeMax.Value;
            ScanRange.Step = (double)nudRangeStep.Value;
            ScanRange.CalculatePoints();
            l_Log10Cn2Pts.Text = "#:" + ScanLog10Cn2.Pts.ToString();
            l_RangePts.Text = "#:" + ScanRange.Pts.ToString();
            l_vWindPts.Text = "#:" + ScanvWind.Pts.ToString();
            // The warning checks each axis separately. A grid sweep runs one calculation per pair,
            // so two axes of 100 points each already mean 10,000 calculations without any warning.
            if (ScanLog10Cn2.Pts > 1000 || ScanRange.Pts > 1000 || ScanvWind.Pts > 1000)
            {
                MessageBox.Show("Warning: Significant number of points will make this scan run slow.");
            }
        }

        /// <summary>
        /// Generates the MATLAB script saved as ShowPerformance.m for the Cn2 by wind sweep. It
        /// reads the CSV files written by btnGenPerformMaps_Click from the current MATLAB folder,
        /// so the script has to be run from the results directory. Each image uses wind velocity on
        /// the x axis and log10 Cn2 on the y axis, matching matrices indexed [Cn2, wind].
        /// </summary>
        private string PerformanceMapMatlab1()
        {
            string Matlabstr = "";
            Matlabstr = Matlabstr + "close all; clear all; clc;" + Environment.NewLine;
            Matlabstr = Matlabstr + "Cn2Log = csvread('Cn2Log.csv');" + Environment.NewLine;
            Matlabstr = Matlabstr + "vWind = csvread('vWind.csv');" + Environment.NewLine;
            Matlabstr = Matlabstr + "r0 = csvread('r0Matrix.csv');" + Environment.NewLine;
            Matlabstr = Matlabstr + "pd = pwd;" + Environment.NewLine;
            Matlabstr = Matlabstr + Environment.NewLine;

            Matlabstr = Matlabstr + "figure; imagesc(vWind,Cn2Log,r0);  colorbar;" + Environment.NewLine;
            Matlabstr = Matlabstr + "xlabel('Wind Velocity (m/s)');ylabel('log_1_0(C_n^2)');" + Environment.NewLine;
            Matlabstr = Matlabstr + "clabel('r_0(m)'); title(pd,'Interpreter','None');" + Environment.NewLine;

            Matlabstr = Matlabstr + Environment.NewLine;
            Matlabstr = Matlabstr + "SRtilt = csvread('TiltOnlyCompensatedSRMatrix.csv');" + Environment.NewLine;
            Matlabstr = Matlabstr + "figure; imagesc(vWind,Cn2Log,SRtilt); colorbar;" + Environment.NewLine;
            Matlabstr = Matlabstr + "xlabel('Wind Velocity (m/s)');ylabel('log_1_0(C_n^2)');" + Environment.NewLine;
            Matlabstr = Matlabstr + "clabel('Tilt Compensated Strehl Ratio'); title(pd,'Interpreter','None');" + Environment.NewLine;

            Matlabstr = Matlabstr + Environment.NewLine;
            Matlabstr = Matlabstr + "SR = csvread('UncompensatedSRMatrix.csv');" + Environment.NewLine;
            Matlabstr = Matlabstr + "figure; imagesc(vWind,Cn2Log,SR);  colorbar;" + Environment.NewLine;
            Matlabstr = Matlabstr + "xlabel('Wind Velocity (m/s)');ylabel('log_1_0(C_n^2)');" + Environment.NewLine;
            Matlabstr = Matlabstr + "clabel('Uncompensated Strehl Ratio'); title(pd,'Interpreter','None');" + Environment.NewLine;

            Matlabstr = Matlabstr + Environment.NewLine;
            Matlabstr = Matlabstr + "SRcomp = csvread('CompensatedSRMatrix.csv');" + Environment.NewLine;
            Matlabstr = Matlabstr + "figure; imagesc(vWind,Cn2Log,SRcomp);  colorbar;" + Environment.NewLine;
            Matlabstr = Matlabstr + "xlabel('Wind Velocity (m/s)');ylabel('log_1_0(C_n^2)');" + Environment.NewLine;
            Matlabstr = Matlabstr + "clabel('Compensated Strehl Ratio'); title(pd,'Interpreter','None');" + Environment.NewLine;

            Matlabstr = Matlabstr + Environment.NewLine;
            Matlabstr = Matlabstr + "figure; imagesc(vWind,Cn2Log,SRcomp-SR); colorbar;" + Environment.NewLine;
            Matlabstr = Matlabstr + "clabel('Strehl Delta (compensated-uncompensated)');" + Environment.NewLine;
            Matlabstr = Matlabstr + "xlabel('Wind Velocity (m/s)');ylabel('log_1_0(C_n^2)');" + Environment.NewLine;
            Matlabstr = Matlabstr + "title(pd,'Interpreter','None');" + Environment.NewLine;

            Matlabstr = Matlabstr + Environment.NewLine;
            Matlabstr = Matlabstr + "% display key atmospheric parameters" + Environment.NewLine;
            // The 1 argument to csvread skips the header row. Columns 3 to 7 of the summary are
            // r0, Rytov, q0, fT and fG, and clabels{i-2} gives the matching colorbar label for
            // each. Wind varies fastest in the summary rows, so each column is reshaped with wind
            // first and transposed to rows of Cn2.
            Matlabstr = Matlabstr + "summary = csvread('SummaryParameters.csv', 1);" + Environment.NewLine;
            Matlabstr = Matlabstr + "clabels = { 'r0','Rytov','/theta_0','f_T','f_G'};" + Environment.NewLine;
            Matlabstr = Matlabstr + "for i = 3:1:7;" + Environment.NewLine;
            Matlabstr = Matlabstr + "    data = summary(:, i); data = reshape(data, length(vWind), length(Cn2Log))';" + Environment.NewLine;
            Matlabstr = Matlabstr + "    figure; imagesc(vWind, Cn2Log, data); colorbar;" + Environment.NewLine;
            Matlabstr = Matlabstr + "    xlabel('Wind Velocity (m/s)'); ylabel('log_1_0(C_n^2)');" + Environment.NewLine;
            Matlabstr = Matlabstr + "    clabel(clabels{i-2}); %title(pd, 'Interpreter', 'None');" + Environment.NewLine;
            Matlabstr = Matlabstr + "end;" + Environment.NewLine;
            Matlabstr = Matlabstr + Environment.NewLine;

            return Matlabstr;
        }

        /// <summary>
        /// Grid Scan for Cn2 and Wind Velocity
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGenPerformMaps_Click(object sender, EventArgs e)
        {
            // A fresh SCOPE object is filled from the current controls before the sweep, and
            // WriteInputs puts it back at the end. This restores the inputs the sweep overwrites.
            // The restore happens only when the method reaches its last line.
            SCOPE savedInputs = new SCOPE();
            ReadInputs(ref savedInputs);
            tabControl2.SelectedTab = tpSummary;
            // GetScanParams must run before the matrices are created, since their dimensions come
            // from the Pts counts it computes.
            GetScanParams();
            double[,] sr0Mat = new double[ScanLog10Cn2.Pts, ScanvWind.Pts];
            double[,] srUncompMat = new double[ScanLog10Cn2.Pts, ScanvWind.Pts];
            double[,] srCompMat = new double[ScanLog10Cn2.Pts, ScanvWind.Pts];
            double[,] srTCompMat = new double[ScanLog10Cn2.Pts, ScanvWind.Pts];
            //force orthogonal to wind
            nudWindDirection.Value = 0;
            cbProfile.SelectedIndex = 3; // custom
            List<Double> log10Cn2Vec = new List<double>();
            List<Double> vWindVec = new List<double>();
            string s = "Wind_Velocity,log10Cn2,r0,Rytov,q0,fT,fG" + Environment.NewLine;
            //Loop through Cn2 and wind velocity
            for (int i_Cn2 = 0; i_Cn2 < ScanLog10Cn2.Pts; i_Cn2++)
            {
                double Log10_Cn2 = ScanLog10Cn2.GetVal(i_Cn2);
                log10Cn2Vec.Add(Log10_Cn2);
                nudCn2Value.Value = (decimal)Log10_Cn2;
                for (int i_vW = 0; i_vW < ScanvWind.Pts; i_vW++)
                {
                    double rW = ScanvWind.GetVal(i_vW);
                    // The wind values are the same for every Cn2 row, so they are recorded only on
                    // the first row. This leaves vWindVec with exactly one entry per column.
                    if (i_Cn2 == 0)
                    {
                        vWindVec.Add(rW);
                    }
                    nudWindVelocity.Value = (decimal)rW;

                    // The scan values are written into the controls and then read back into scope.
                    // Calc_Results therefore sees the current grid point along with all other
                    // inputs unchanged. This write-read-calculate order has to be kept for each
                    // point.
                    ReadInputs(ref scope);
                    Calc_Results();

                    sr0Mat[i_Cn2, i_vW] = scope.r0;
                    srUncompMat[i_Cn2, i_vW] = scope.UncompensatedSR;
                    srCompMat[i_Cn2, i_vW] = scope.CombinedSR;
                    srTCompMat[i_Cn2, i_vW] = scope.SR_tiltComp;
                    // One summary line per grid point, with wind varying fastest inside each Cn2
                    // value. The Rytov column is filled from scope.sR2.
                    s += rW + "," + Log10_Cn2 + "," + scope.r0 + "," + scope.sR2 + "," + scope.q0 + "," + scope.fT + "," + scope.fG + Environment.NewLine;
                    // Repainting inside the loop keeps the summary tab showing progress during a
                    // long sweep that runs on the UI thread.
                    Refresh();
                    tpSummary.Refresh();
                }

            }
            // Output goes to a fixed folder under the user's application-data directory. The
            // directory path is shown on the form and copied to the clipboard.
            string resultsDirectory = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Performance_Cn2_vWind\\";
            tbMiscDirectory.Text = resultsDirectory;
            Directory.CreateDirectory(resultsDirectory);
            PELBEDOR.Common.Utility.CSV.ToFile(resultsDirectory + "Cn2Log.csv", PELBEDOR.Common.Utility.CSV.ToCSV(log10Cn2Vec.ToArray()));
            PELBEDOR.Common.Utility.CSV.ToFile(resultsDirectory + "vWind.csv", PELBEDOR.Common.Utility.CSV.ToCSV(vWindVec.ToArray()));

            PELBEDOR.Common.Utility.CSV.ToFile(resultsDirectory + "r0Matrix.csv", PELBEDOR.Common.Utility.CSV.ToCSV(sr0Mat));
            PELBEDOR.Common.Utility.CSV.ToFile(resultsDirectory + "UncompensatedSRMatrix.csv", PELBEDOR.Common.Utility.CSV.ToCSV(srUncompMat));
            PELBEDOR.Common.Utility.CSV.ToFile(resultsDirectory + "CompensatedSRMatrix.csv", PELBEDOR.Common.Utility.CSV.ToCSV(srCompMat));
            PELBEDOR.Common.Utility.CSV.ToFile(resultsDirectory + "TiltOnlyCompensatedSRMatrix.csv", PELBEDOR.Common.Utility.CSV.ToCSV(srTCompMat));
            PELBEDOR.Common.Utility.CSV.ToFile(resultsDirectory + "SummaryParameters.csv", s);
            string matlabcode = PerformanceMapMatlab1();
            // The script name and the CSV names must match the csvread calls in
            // PerformanceMapMatlab1.
            PELBEDOR.Common.Utility.CSV.ToFile(resultsDirectory + "ShowPerformance.m", matlabcode);
            Clipboard.SetText(resultsDirectory);
            MessageBox.Show("Matrices saved as CSV files in " + resultsDirectory + ", which has been copied to the clipboard");
            WriteInputs(savedInputs);
        }

        /// <summary>
        /// Same script as PerformanceMapMatlab1, but it reads generic axis files v1.csv (log10 Cn2,
        /// y axis) and v2.csv (range, x axis) and labels them with label1 and label2.
        /// </summary>
        private string PerformanceMapMatlab2()
        {
            string Matlabstr = "";
            string label1 = "log_1_0(C_n^2)";
            string label2 = "Range (m)";
            Matlabstr = Matlabstr + "close all; clear all; clc;" + Environment.NewLine;
            Matlabstr = Matlabstr + Environment.NewLine;
            Matlabstr = Matlabstr + "v1 = csvread('v1.csv');" + Environment.NewLine;
            Matlabstr = Matlabstr + "v2 = csvread('v2.csv');" + Environment.NewLine;
            Matlabstr = Matlabstr + "r0 = csvread('r0Matrix.csv');" + Environment.NewLine;
            Matlabstr = Matlabstr + "pd = pwd;" + Environment.NewLine;
            Matlabstr = Matlabstr + Environment.NewLine;

            Matlabstr = Matlabstr + "figure; imagesc(v2,v1,r0);  colorbar;" + Environment.NewLine;
            Matlabstr = Matlabstr + "xlabel('" + label2 + "');ylabel('" + label1 + "');" + Environment.NewLine;
            Matlabstr = Matlabstr + "clabel('r_0(m)'); title(pd,'Interpreter','None');" + Environment.NewLine;

            Matlabstr = Matlabstr + Environment.NewLine;
            Matlabstr = Matlabstr + "SRtilt = csvread('TiltOnlyCompensatedSRMatrix.csv');" + Environment.NewLine;
            Matlabstr = Matlabstr + "figure; imagesc(v2,v1,SRtilt); colorbar;" + Environment.NewLine;
            Matlabstr = Matlabstr + "xlabel('" + label2 + "');ylabel('" + label1 + "');" + Environment.NewLine;
            Matlabstr = Matlabstr + "clabel('Tilt Compensated Strehl Ratio'); title(pd,'Interpreter','None');" + Environment.NewLine;

            Matlabstr = Matlabstr + Environment.NewLine;
            Matlabstr = Matlabstr + "SR = csvread('UncompensatedSRMatrix.csv');" + Environment.NewLine;
            Matlabstr = Matlabstr + "figure; imagesc(v2,v1,SR);  colorbar;" + Environment.NewLine;
            Matlabstr = Matlabstr + "xlabel('" + label2 + "');ylabel('" + label1 + "');" + Environment.NewLine;
            Matlabstr = Matlabstr + "clabel('Uncompensated Strehl Ratio'); title(pd,'Interpreter','None');" + Environment.NewLine;

            Matlabstr = Matlabstr + Environment.NewLine;
            Matlabstr = Matlabstr + "SRcomp = csvread('CompensatedSRMatrix.csv');" + Environment.NewLine;
            Matlabstr = Matlabstr + "figure; imagesc(v2,v1,SRcomp);  colorbar;" + Environment.NewLine;
            Matlabstr = Matlabstr + "xlabel('" + label2 + "');ylabel('" + label1 + "');" + Environment.NewLine;
            Matlabstr = Matlabstr + "clabel('Compensated Strehl Ratio'); title(pd,'Interpreter','None');" + Environment.NewLine;

            Matlabstr = Matlabstr + Environment.NewLine;
            Matlabstr = Matlabstr + "figure; imagesc(v2,v1,SRcomp-SR); colorbar;" + Environment.NewLine;
            Matlabstr = Matlabstr + "clabel('Strehl Delta (compensated-uncompensated)');" + Environment.NewLine;
            Matlabstr = Matlabstr + "xlabel('" + label2 + "');ylabel('" + label1 + "');" + Environment.NewLine;
            Matlabstr = Matlabstr + "title(pd,'Interpreter','None');" + Environment.NewLine;

            Matlabstr = Matlabstr + Environment.NewLine;
            Matlabstr = Matlabstr + "% display key atmospheric parameters" + Environment.NewLine;
            Matlabstr = Matlabstr + "summary = csvread('SummaryParameters.csv', 1);" + Environment.NewLine;
            Matlabstr = Matlabstr + "clabels = { 'r0','Rytov','/theta_0','f_T','f_G'};" + Environment.NewLine;
            Matlabstr = Matlabstr + "for i = 3:1:7;" + Environment.NewLine;
            // Range varies fastest in the summary rows, so each column is reshaped using the
            // lengths of v2 and v1 and transposed to rows of v1 before being imaged against the
            // same axes.
            Matlabstr = Matlabstr + "    data = summary(:, i); data = reshape(data, length(v2), length(v1))';" + Environment.NewLine;
            Matlabstr = Matlabstr + "    figure; imagesc(v2, v1, data); colorbar;" + Environment.NewLine;
            Matlabstr = Matlabstr + "    xlabel('" + label2 + "');ylabel('" + label1 + "');" + Environment.NewLine;
            Matlabstr = Matlabstr + "    clabel(clabels{i-2}); %title(pd, 'Interpreter', 'None');" + Environment.NewLine;
            Matlabstr = Matlabstr + "end;" + Environment.NewLine;
            Matlabstr = Matlabstr + Environment.NewLine;

            return Matlabstr;
        }

        /// <summary>
        /// Grid sweep of Cn2 against range, structured like the Cn2 by wind sweep. Rows are Cn2 and
        /// columns are range, and the results go to the Performance_Cn2_Range folder.
        /// </summary>
        private void btnGenPerformMaps_Cn2_Range_Click(object sender, EventArgs e)
        {
            //Grid scan for Cn2 and range
            try
            {
                SCOPE savedInputs = new SCOPE();
                ReadInputs(ref savedInputs);
                tabControl2.SelectedTab = tpSummary;
                // GetScanParams is not called here, so the grid uses the Pts counts and values
                // from its last run, for example from nudScan_ValueChanged.
                double[,] sr0Mat = new double[ScanLog10Cn2.Pts, ScanRange.Pts];
                double[,] srUncompMat = new double[ScanLog10Cn2.Pts, ScanRange.Pts];
                double[,] srCompMat = new double[ScanLog10Cn2.Pts, ScanRange.Pts];
                double[,] srTCompMat = new double[ScanLog10Cn2.Pts, ScanRange.Pts];
                //force orthogonal to wind
                nudWindDirection.Value = 0;
                cbProfile.SelectedIndex = 3; // custom
                List<Double> log10Cn2Vec = new List<double>();
                List<Double> rangeVec = new List<double>();
                string s = "range,log10Cn2,r0,Rytov,q0,fT,fG" + Environment.NewLine;
                for (int i_Cn2 = 0; i_Cn2 < ScanLog10Cn2.Pts; i_Cn2++)
                {
                    double Log10_Cn2 = ScanLog10Cn2.GetVal(i_Cn2);
                    log10Cn2Vec.Add(Log10_Cn2);
                    nudCn2Value.Value = (decimal)Log10_Cn2;
                    for (int i_range = 0; i_range < ScanRange.Pts; i_range++)
                    {
                        double rangeLoop = ScanRange.GetVal(i_range);
                        if (i_Cn2 == 0)
                        {
                            // Range values are recorded only on the first Cn2 row, so there is one
                            // entry per column.
                            rangeVec.Add(rangeLoop);
                        }
                        // Each range point is passed through nudRange and then read back by
                        // ReadInputs. A value outside that control's limits throws, and the catch
                        // below reports it as a scanning error.
                        nudRange.Value = (decimal)rangeLoop;

                        ReadInputs(ref scope);
                        Calc_Results();

                        sr0Mat[i_Cn2, i_range] = scope.r0;
                        srUncompMat[i_Cn2, i_range] = scope.UncompensatedSR;
                        srCompMat[i_Cn2, i_range] = scope.CombinedSR;
                        srTCompMat[i_Cn2, i_range] = scope.SR_tiltComp;
                        s += rangeLoop + "," + Log10_Cn2 + "," + scope.r0 + "," + scope.sR2 + "," + scope.q0 + "," + scope.fT + "," + scope.fG + Environment.NewLine;
                        Refresh();
                        tpSummary.Refresh();
                    }

                }
                string resultsDirectory = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Performance_Cn2_Range\\";
                tbMiscDirectory.Text = resultsDirectory;
                Directory.CreateDirectory(resultsDirectory);
                // The axis files are written as v1.csv and v2.csv because PerformanceMapMatlab2
                // reads those names.
                PELBEDOR.Common.Utility.CSV.ToFile(resultsDirectory + "v1.csv", PELBEDOR.Common.Utility.CSV.ToCSV(log10Cn2Vec.ToArray()));
                PELBEDOR.Common.Utility.CSV.ToFile(resultsDirectory + "v2.csv", PELBEDOR.Common.Utility.CSV.ToCSV(rangeVec.ToArray()));

                PELBEDOR.Common.Utility.CSV.ToFile(resultsDirectory + "r0Matrix.csv", PELBEDOR.Common.Utility.CSV.ToCSV(sr0Mat));
                PELBEDOR.Common.Utility.CSV.ToFile(resultsDirectory + "UncompensatedSRMatrix.csv", PELBEDOR.Common.Utility.CSV.ToCSV(srUncompMat));
                PELBEDOR.Common.Utility.CSV.ToFile(resultsDirectory + "CompensatedSRMatrix.csv", PELBEDOR.Common.Utility.CSV.ToCSV(srCompMat));
                PELBEDOR.Common.Utility.CSV.ToFile(resultsDirectory + "TiltOnlyCompensatedSRMatrix.csv", PELBEDOR.Common.Utility.CSV.ToCSV(srTCompMat));
                PELBEDOR.Common.Utility.CSV.ToFile(resultsDirectory + "SummaryParameters.csv", s);
                string matlabcode = PerformanceMapMatlab2();
                PELBEDOR.Common.Utility.CSV.ToFile(resultsDirectory + "ShowPerformance.m", matlabcode);
                Clipboard.SetText(resultsDirectory);
                MessageBox.Show("Matrices saved as CSV files in " + resultsDirectory + ", which has been copied to the clipboard");
                // WriteInputs is inside the try block. When a scan fails, the catch only shows the
                // message, and the controls keep whatever values the scan last wrote.
                WriteInputs(savedInputs);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error in scanning: " + ex.Message);
            }
        }

        /// <summary>
        /// Any change to a scan limit or step recomputes the point counts and refreshes the "#:"
        /// labels straight away.
        /// </summary>
        private void nudScan_ValueChanged(object sender, EventArgs e)
        {
            GetScanParams();
        }

        private void cbAstronomicalTarget_CheckedChanged(object sender, EventArgs e)
        {
            // For an astronomical target, the target altitude and range are fixed, and only the
            // zenith angle can be edited, with a minimum of 0. When this minimum is raised, a
            // NumericUpDown lifts any lower value up to it, so an angle of -10 becomes 0.
            // Otherwise the label reads as an elevation angle that may go down to -89.999, and
            // that control is disabled.
            if (cbAstronomicalTarget.Checked)
            {
                nudTargetAltitude.Enabled = false;
                nudRange.Enabled = false;
                nudZenithAngleDegrees.Enabled = true;
                nudZenithAngleDegrees.Minimum = 0;
                labelZenithAngle.Text = "Zenith Angle (deg)";
            }
            else
            {
                nudTargetAltitude.Enabled = true;
                nudRange.Enabled = true;
                nudZenithAngleDegrees.Enabled = false;
                nudZenithAngleDegrees.Minimum = (decimal)-89.999;
                labelZenithAngle.Text = "Elevation Angle (deg)";
            }
            // The engagement is recalculated right away, so the results follow the new target
            // mode.
            EngagementCalc(sender, e);
        }

        private void label71_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Returns the local time formatted as two-digit year, month and day, an underscore, then
        /// hour, minute and second. HH is the 24-hour clock hour, so the strings sort in time
        /// order. Any exception is returned as message text instead of being thrown, so callers
        /// always receive a string.
        /// </summary>
        private string DateTimeString()
        {
            try
            {
                DateTime dt1 = DateTime.Now;
                return dt1.ToString("yyMMdd_HHmmss");

            }
            catch (Exception ex)
            {
                return "Error in DateTimeString():" + ex.Message;
            }

        }
    }
}

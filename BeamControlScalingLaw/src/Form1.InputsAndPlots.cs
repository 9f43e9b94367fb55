/*
 * Loads a saved setup from XML into the form's controls by matching element names to control
 * names. It copies control values into a SCOPE object, converting units on the way. It draws five
 * ZedGraph panes: engagement geometry with the Cn² profile, tilt Strehl against bandwidth, AO
 * spatial and temporal Strehl, wind along the path, and a summary of limit ratios. The plots read
 * result fields from scope, so its values must be current before any plot method runs. FileLoading is
 * held true while a file's values are assigned and is reset before EngagementCalc is called.
 */
using System;
using System.Windows.Forms;
using ZedGraph;
using SCOPE_namespace;
using System.Drawing;
using System.Xml;
using System.Collections.Generic;

namespace BeamControlScalingLaw
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Walks the XML stream node by node, so elements may come in any order and may be nested.
        /// Each element whose name equals a control's Name takes the text that follows it, so a
        /// file can restore any subset of controls. Elements with no matching control are skipped.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            openFileDialog1.Title = "Load Setup...";
            openFileDialog1.Filter = "XML File | *.xml";
            openFileDialog1.FileName = "";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor;
                XmlTextReader reader = null;
                try
                {
                    // read the kludgey Superset XML file to load the scenario values
                    List<Control> allControls = GetAllControls(this);

                    // The reader is streamed, not loaded as a document, so values are applied as
                    // they are met. An exception partway through leaves the controls already set
                    // in their new state.
                    reader = new XmlTextReader(openFileDialog1.FileName);
                    // Stops the reader from resolving external resources that the file references.
                    reader.XmlResolver = null;
                    FileLoading = true;
                    while (reader.Read())
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            Console.WriteLine("Entity:" + reader.Name.ToString());
                            // does a control exists on the form with the name = entityName ?
                            for (int j = 0; j < allControls.Count; j++)
                            {
                                Control control = allControls[j];
                                // Every control is checked for every element, and names must match
                                // exactly, including case. If two controls share a name, both
                                // receive the value.
                                if (reader.Name == control.Name)
                                {
                                    // Moves past the start tag to its text node, whose Value holds
                                    // the saved setting. An empty element yields an empty Value,
                                    // so numeric and boolean conversion then throws and the outer
                                    // catch stops the load.
                                    reader.Read();
                                    if (control is NumericUpDown)
                                    {
                                        ((NumericUpDown)control).Value = (decimal)Convert.ToDouble(reader.Value);
                                    }
                                    if (control is RadioButton)
                                    {
                                        ((RadioButton)control).Checked = Convert.ToBoolean(reader.Value);
                                    }
                                    if (control is CheckBox)
                                    {
                                        ((CheckBox)control).Checked = Convert.ToBoolean(reader.Value);
                                    }
                                    if (control is TextBox)
                                    {
                                        ((TextBox)control).Text = reader.Value;
                                    }
                                    // A saved table is one string of lines, each holding
                                    // comma-separated cell texts. Row r of the text fills existing
                                    // item r; no items are created.
                                    if (control is ListView)
                                    {
                                        string[] stringSeparators = new string[] { "\n" };
                                        string[] stringSeparators2 = new string[] { "," };
                                        ListView lvObject = (ListView)control;
                                        string listViewText = reader.Value;

                                        string[] data = new string[5];
                                        string[] stringData = new string[5];
                                        try
                                        {
                                            data = listViewText.Split(stringSeparators, StringSplitOptions.RemoveEmptyEntries);
                                            if (data.Length > 0)
                                            {

                                                for (int r = 0; r < data.Length; r++)
                                                {
                                                    // each data is comma delimited, so split it again
                                                    stringData = data[r].Split(stringSeparators2, StringSplitOptions.RemoveEmptyEntries);
                                                    // Extra cells in a line beyond the item's sub-item
                                                    // count are dropped. A text with more lines than the
                                                    // ListView has items throws on Items[r], and the
                                                    // catch below reports it.
                                                    for (int c = 0; c < stringData.Length && c < lvObject.Items[r].SubItems.Count; c++)
                                                    {
                                                        lvObject.Items[r].SubItems[c].Text = stringData[c];

                                                    }
                                                }
                                            }
                                        }

                                        catch (Exception errmsg)
                                        {
                                            MessageBox.Show("ERROR: In reading" + lvObject.Name + ", data[0]:" + stringData[0].ToString() + " Message:" + errmsg.Message);

                                        }

                                    }


                                }
                            }
                        }
                    }
                    // Turned off before EngagementCalc, so the recalculation runs with all loaded
                    // inputs in place rather than once per changed control.
                    FileLoading = false;
                    EngagementCalc(null, null);

                    reader.Close();
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show("Done Loading! - Output TextBox values were loaded and may be incorrect.");

                }
                catch (Exception err)
                {
                    FileLoading = false;
                    if (reader != null) reader.Close();
                    MessageBox.Show("LOAD ERROR: " + err.Message);
                }
            }

        }

        /// <summary>
        /// Turns a wavefront error into a Strehl ratio by one of four models chosen by type, which
        /// the combo box supplies as SelectedIndex + 1. Type 1, and any value not matched below,
        /// uses exp(-WFE²); for example WFE = 1 gives 0.368. Types 2 to 4 use the curve fit 1/(a +
        /// b·|WFE|^c) with their own constants. For example, type 3 at WFE = 1 gives 1/(1.0416 +
        /// 0.4348) = 0.677.
        /// </summary>
        double CalculateStrehl(double WFE, int type = 1)
        {
            double strehl = Math.Exp(-1 * Math.Pow(WFE, 2));
            // https://www.researchgate.net/publication/229906715_Strehl_ratio_and_optical_transfer_function_of_apertures_with_central_obstruction
            // fit over -3 to 3 range
            //                       WFE a  b
            //                == 0.0  1
            //                == 0.5  0.9358
            //                == 1.0  0.8031 
            //                == 1.5  0.6331
            //                == 2.0  0.4715 
            //                == 2.5  0.3624
            //                == 3.0  0.2761
            // y == 1/(a + b*x^c);
            if (type == 2)
                {
                    // Math.Abs keeps Math.Pow with a fractional exponent from returning NaN on a
                    // negative WFE. The exp model needs no such guard because it squares.
                    double a = 0.937273787;
                    double b = 3.276145628;
                    double c = 2.249;
                    strehl = 1.0 / (a + b * Math.Pow(Math.Abs(WFE), c));
                }
                if (type == 3)
                {
                    double a = 1.041625249;
                    double b = 0.434817513;
                    double c = 2.123;
                    strehl = 1.0 / (a + b * Math.Pow(Math.Abs(WFE), c));
                }
                if (type == 4)
                {
                    double a = 1.11539209;
                    double b = 0.411222531;
                    double c = 2.286;
                    strehl = 1.0 / (a + b * Math.Pow(Math.Abs(WFE), c));
                }
            return strehl;
        }

        private void Calc_Results()
        {
            // Index 0 in the combo box maps to type 1, matching the numbering in CalculateStrehl.
            scope.strehlType = comboBoxStrehlCalculationType.SelectedIndex + 1;
            scope.useWFSError = cbUseWFSError.Checked;
            scope.CalcResults();
        }
        /// <summary>
        /// Draws one horizontal bar per quantity, each the computed value divided by its user-set
        /// maximum, so 1.0 means the value is at its limit. For example, fG = 50 Hz against a 100
        /// Hz limit draws a half-length bar. A zero maximum gives an infinite or NaN length.
        /// </summary>
        private void plotSummary()
        {
            double fG = (double)nudGreenwoodFreqMaximum.Value;
            double fT = (double)nudTiltFreqMaximum.Value;
            double dlr = (double)nudDLIsoplanaticRatioMaximum.Value;
            double sR2 = (double)nudRytovMaximum.Value;
            double dr0Ratio = (double)nudDr0RatioMaximum.Value;

            ZedGraph.ZedGraphControl zgc = zgcSummary;
            GraphPane myPane = zgc.GraphPane;
            myPane.CurveList.Clear();
            myPane.GraphObjList.Clear();
            zgc.Invalidate();
            zgc.Refresh();


            // Set the titles and axis labels
            myPane.Title.Text = "Engagement Summary";
            myPane.XAxis.Title.Text = "Relative Perforance";
            myPane.YAxis.Title.Text = "Quantity";

            // Bars grow along X from the Y axis, so each list below puts the ratio in X and the
            // bar's row index in Y.
            myPane.BarSettings.Base = BarBase.Y;
            double width = 3.02;

            PointPairList list1 = new PointPairList();
            list1.Add(1.0 * (scope.fG / fG), 1);
            PointPairList list2 = new PointPairList();
            list2.Add(1.0 * (scope.fT / fT), 2);
            PointPairList list3 = new PointPairList();
            list3.Add((scope.qDL / scope.q0) / dlr, 3);
            PointPairList list4 = new PointPairList();
            list4.Add(scope.sR2 / sR2, 4);
            PointPairList list5 = new PointPairList();
            list5.Add((scope.Dap / scope.r0) / dr0Ratio, 5);

            BarItem myCurve1 = myPane.AddBar("", list1, Color.LightGray);
            BarItem myCurve2 = myPane.AddBar("", list2, Color.Yellow);
            BarItem myCurve3 = myPane.AddBar("", list3, Color.LightSeaGreen);
            BarItem myCurve4 = myPane.AddBar("", list4, Color.LightBlue);
            BarItem myCurve5 = myPane.AddBar("", list5, Color.Red);

            myCurve1.Bar.Fill.Type = FillType.Solid;
            myCurve2.Bar.Fill.Type = FillType.Solid;
            myCurve3.Bar.Fill.Type = FillType.Solid;
            myCurve4.Bar.Fill.Type = FillType.Solid;
            myCurve5.Bar.Fill.Type = FillType.Solid;

            // X is fixed to 0–1, so any bar above its limit is clipped at the right edge instead
            // of rescaling the chart.
            myPane.XAxis.Scale.Min = 0;
            myPane.XAxis.Scale.Max = 1;
            // With width 3.02, the Y range is about 1.68 to 4.32, centred on row 3.
            myPane.YAxis.Scale.Min = (3.0) - (4.0 / width);
            myPane.YAxis.Scale.Max = (3.0) + (4.0 / width);

            #region text drawing

            // add values
            List<string> valueStrings = new List<string>();
            // The "#.##" format prints nothing for zero and drops the leading zero below one; for
            // example, 0.5 prints as ".5".
            valueStrings.Add("fG = " + scope.fG.ToString("#.##") + " Hz");
            valueStrings.Add("fT = " + scope.fT.ToString("#.##") + " Hz");
            valueStrings.Add("θDL/θ₀ = " + ((scope.qDL / scope.q0).ToString("#.##")) + " ");
            valueStrings.Add("σR² = " + (scope.sR2.ToString("#.##")) + " ");
            valueStrings.Add("D/r₀ = " + (scope.Dap / scope.r0).ToString("#.##") + " ");

            List<string> valueStrings2 = new List<string>();
            valueStrings2.Add(fG.ToString("#.##") + " Hz");
            valueStrings2.Add(fT.ToString("#.##") + " Hz");
            valueStrings2.Add(dlr.ToString("#.##"));
            valueStrings2.Add(sR2.ToString("#.##"));
            valueStrings2.Add(dr0Ratio.ToString("#.##"));

            for (int i = 0; i < valueStrings.Count; i++)
            {
                // Label rows step by 1.45/width, about 0.48 axis units, from about 2.04 for i = 0
                // to 3.96 for i = 4, inside the Y range above. Achieved values are drawn
                // left-aligned at x = 0, and limits right-aligned at x = 1.
                TextObj text = new TextObj(valueStrings[i], 0, 3 - 3.5 / width + ((1.45 * i) + .6) / width);
                text.FontSpec.Size = 24;
                text.Location.CoordinateFrame = CoordType.AxisXYScale;
                text.Location.AlignH = AlignH.Left;
                text.Location.AlignV = AlignV.Center;

                // no border
                text.FontSpec.Border.IsVisible = false;
                // no fill
                text.FontSpec.Fill.IsVisible = false;
                myPane.GraphObjList.Add(text);

                TextObj text2 = new TextObj(valueStrings2[i], 1, 3 - 3.5 / width + ((1.45 * i) + .6) / width);
                text2.FontSpec.Size = 18;
                text2.Location.CoordinateFrame = CoordType.AxisXYScale;
                text2.Location.AlignH = AlignH.Right;
                text2.Location.AlignV = AlignV.Center;

                // no border
                text2.FontSpec.Border.IsVisible = false;
                // no fill
                text2.FontSpec.Fill.IsVisible = false;
                myPane.GraphObjList.Add(text2);
            }

            #endregion

            // Set after the bars are added; it scales how wide each bar cluster is drawn along Y.
            myPane.BarSettings.ClusterScaleWidth = width;
            myPane.XAxis.IsVisible = false;
            myPane.YAxis.IsVisible = false;

            zgc.Refresh();
        }
        /// <summary>
        /// Draws the straight platform-to-target line and an Earth-curvature arc between them on
        /// the primary axes. It also draws log10 Cn² sampled along the slant path on the Y2 axis,
        /// using the selected profile index.
        /// </summary>
        private void plotEngagement()
        {
            int p = cbProfile.SelectedIndex;
            GraphPane myPane = zgEngagement.GraphPane;
            zgEngagement.GraphPane.CurveList.Clear();
            zgEngagement.GraphPane.GraphObjList.Clear();
            zgEngagement.Invalidate();
            zgEngagement.Refresh();

            // Set the titles and axis labels
            myPane.Title.Text = "Engagement";
            myPane.XAxis.Title.Text = "Propagation Distance(m)";
            myPane.YAxis.Title.Text = "Height(m)";

            PointPairList list1 = new PointPairList();
            double h1 = (double)nudPlatformAltitude.Value;
            double h2 = (double)nudTargetAltitude.Value;
            double rng = (double)nudRange.Value;
            list1.Add(0, h1);
            list1.Add(rng, h2);
            ZedGraph.LineItem myCurve1 = myPane.AddCurve("Engagement", list1, Color.Red, SymbolType.Star);

            // add platform, target label
            ZedGraph.TextObj text = new ZedGraph.TextObj("platform", 0, h1, CoordType.AxisXYScale);
            text.Location.AlignH = ZedGraph.AlignH.Left;
            myPane.GraphObjList.Add(text);
            ZedGraph.TextObj text2 = new ZedGraph.TextObj("target", rng, h2, CoordType.AxisXYScale);
            text2.Location.AlignH = ZedGraph.AlignH.Right;
            myPane.GraphObjList.Add(text2);

            // Pads the range axis by 10% on each side so the end markers and labels are not on the
            // border.
            myPane.XAxis.Scale.Min = -(0.10) * rng;
            myPane.XAxis.Scale.Max = (1.10) * rng;
            // When the lower altitude minus 10% of the altitude difference is positive, the axis
            // starts at 0. For example, h1 = 1000 and h2 = 3000 give 800, so Y starts at 0; only a
            // negative result is used as the minimum.
            if (Math.Min(h1, h2) - 0.1 * Math.Abs(h1 - h2) > 0)
                myPane.YAxis.Scale.Min = 0;
                else
                myPane.YAxis.Scale.Min = Math.Min(h1, h2) - 0.1 * Math.Abs(h1 - h2);
               

            myPane.YAxis.Scale.Max = Math.Max(h1, h2) * 1.1;

            // draw Earth curve
            double R = 6378100.0;
            PointPairList list2 = new PointPairList();
            double th20 = Math.Pow(rng / 2, 2) / (2 * (R));
            // The arc is traced by angle on a sphere of radius R, from just before to just after
            // π/2, spanning half the range on each side.
            double ZenithAngle1 = (Math.PI / 2.0) - Math.Asin(rng / 2 / (R + h1));
            double ZenithAngle2 = (Math.PI / 2.0) + Math.Asin(rng / 2 / (R + h2));
            double ZenithAngleStep = 1.0 * (ZenithAngle2 - ZenithAngle1) / 100;
            // Subtracting the height at the start angle puts the arc at 0 at the platform end and
            // bulging in the middle. For example, rng = 100 km gives about R(1 − cos 0.00784) ≈
            // 196 m, close to rng²/8R.
            double offset = R * Math.Sin(ZenithAngle1);
            double th = ZenithAngle1;
            while (th < ZenithAngle2)
            {
                // Maps the angle linearly onto 0..rng, so the arc shares the range axis with the
                // engagement line. About 100 points are drawn, because the step is one hundredth
                // of the angle span.
                double relativeRange = rng / (ZenithAngle2 - ZenithAngle1) * (th - ZenithAngle1);
                double heightEarth = R * Math.Sin(th) - offset;
                list2.Add(relativeRange, heightEarth);
                th = th + ZenithAngleStep;


            }

            ZedGraph.LineItem myCurve2 = myPane.AddCurve("Earth", list2, Color.Green, SymbolType.Circle);


            // draw Cn^2 profile curve
            double hyp = Math.Sqrt(rng * rng + Math.Pow(Math.Abs(h1 - h2), 2));
            PointPairList list3 = new PointPairList();
            // Samples 100 fractions of the slant length hyp, but plots each point at the same
            // fraction of the horizontal range so it lines up with the other curves.
            for (double i = 0; i < 1; i += 0.01)
            {
                double Cn2 = scope.GetCn2(scope.EarthHeight(h1, h2, hyp, hyp * i), p);
                list3.Add(i * (rng - 0), Math.Log10(Cn2));
            }
            ZedGraph.LineItem myCurve3 = myPane.AddCurve("Cn^2", list3, Color.Blue, SymbolType.Diamond);
            // Cn² values are orders of magnitude below the heights, so they go on the second Y
            // axis with their own scale.
            myCurve3.IsY2Axis = true;
            myPane.Y2Axis.IsVisible = true;// true means visible
            myPane.Y2Axis.Title.Text = "log10(Cn2)";

            zgEngagement.AxisChange();
            zgEngagement.Invalidate();
        }
        /// <summary>
        /// Plots tilt-only Strehl 1/(1 + 2.22²·σ²/2) against tilt loop bandwidths from 0.1 to 9.9
        /// times fT3dB. Residual tilt variance is the squared ratio fT/bandwidth plus the platform
        /// jitter term. For example, bandwidth = fT with no jitter gives σ² = 1 and Strehl 1/(1 +
        /// 2.464) = 0.289.
        /// </summary>
        private void plotTilt()
        {

            GraphPane myPane = zgcTilt.GraphPane;
            myPane.CurveList.Clear();

            // Set the titles and axis labels
            myPane.Title.Text = "Tilt Results";
            myPane.XAxis.Title.Text = "Frequency (Hz)";
            myPane.YAxis.Title.Text = "Strehl Ratio = 1/(1+(2.22*tilt*D/wavelength)^2)";

            PointPairList list1 = new PointPairList();
            PointPairList list2 = new PointPairList();

            // Total tilt variance sets a floor on the curve: the uncompensated tilt Strehl, which
            // no bandwidth is drawn as doing worse than.
            double sigma2TOT = scope.a2_2axisTilt + (scope.platformJitterRMS * scope.platformJitterRMS);
            // calculate uncertainty in estimation
            double estErr = 1.0 / (1 + Math.Pow(2.22 * Math.Sqrt(sigma2TOT / 2.0) * scope.Dap / scope.wavelength, 2));

            for (double freq = 0.1; freq < 10; freq += 0.1)
            {
                double freq_2 = freq * scope.fT3dB;

                double sigma2Tfreq = Math.Pow(scope.fT / freq_2, 2) + Math.Pow(scope.platformJitterRMS * scope.Dap / scope.wavelength, 2);


                double tiltStrehl2 = 1.0 / (1 + Math.Pow(2.22 * Math.Sqrt(sigma2Tfreq / 2.0), 2));
                // Clamps each point to the floor, so at low bandwidths the curve flattens at estErr
                // rather than approaching 0.
                if(tiltStrehl2 < estErr) tiltStrehl2 = estErr;
                list1.Add(freq_2, tiltStrehl2);
                // Repeated adding of 0.1 does not land exactly on 1.0, so a tolerance is used to
                // find the design bandwidth. There, a vertical marker from 0 to 1.05 is drawn at
                // fT3dB.
                if(Math.Abs(freq - 1.0) < 0.001)
                {
                    list2.Add(freq_2, 1.05);
                    list2.Add(freq_2, 0);
                }
            }

            ZedGraph.LineItem myCurve1 = myPane.AddCurve("Tilt Temporal", list1, Color.Blue, SymbolType.Circle);
            LineItem myCurve4 = myPane.AddCurve("Design Temporal", list2, Color.Gray, SymbolType.None);

            myCurve4.Symbol.Size *= 2;
            myCurve4.Line.Width *= 4;
            myCurve4.Line.DashOn = 10;
            myCurve4.Line.DashOff = 10;

            // Calculate the Axis Scale Ranges
            zgcTilt.AxisChange();
            zgcTilt.Invalidate();
        }
        /// <summary>
        /// Sweeps factor from 0.1 to 9.9 to produce two families of curves. Spatial curves use
        /// actuator spacing rs·factor on the primary axes. The temporal curve uses AO bandwidth
        /// fAO3dB·factor on the X2 and Y2 axes. Dashed verticals mark the design spacing and
        /// bandwidth where factor is 1, and a flat black line shows scope.PELBEDORRcomp.
        /// </summary>
        private void plotAO()
        {
            GraphPane myPane = zgcAO.GraphPane;
            double SrSpeed, sr, w, omega_G, srAO;
            SrSpeed = 0;
            zgcAO.GraphPane.CurveList.Clear();
            zgcAO.GraphPane.GraphObjList.Clear();
            zgcAO.Invalidate();
            zgcAO.Refresh();


            // Set the titles and axis labels
            myPane.Title.Text = "AO Results";
            myPane.XAxis.Title.Text = "Actuator Spacing(m)";
            myPane.YAxis.Title.Text = "Strehl Ratio (spatial)";
            myPane.X2Axis.Title.Text = "Frequency (Hz)";
            myPane.Y2Axis.Title.Text = "Strehl Ratio (temporal)";

            PointPairList list1 = new PointPairList();
            PointPairList list2Line = new PointPairList();
            PointPairList list3 = new PointPairList();
            PointPairList list4Line = new PointPairList();

            PointPairList list5 = new PointPairList();
            PointPairList list6 = new PointPairList();

            double kappa = (double)nudKappa.Value;
            for (double factor = 0.1; factor < 10; factor += 0.1)
            {
                sr = scope.rs * factor;

                double nsaPerAct = (double)nudNsaPerAct.Value;
                double sWFS2 = 0;
                double wfsSNR = 0;
                // Number of spacings that fit in the circular aperture; for example, Dap = 1 m and
                // spacing 0.1 m give 100·π/4 ≈ 78.5.
                double nact = (Math.Pow(scope.Dap / sr, 2) * Math.PI / 4);
                // Four pixels per subaperture, as in SCOPE's own WFS calculation.
                double npixPerSA = 4;
                scope.Calc_WFSSNR(scope.Dap, scope.z, scope.wavelength, nact, scope.WFS_BIL_Energy_J, scope.WFS_Sensor_Efficiency, scope.WFS_Target_Reflectivity, npixPerSA, nsaPerAct,
                                   scope.WFS_Pixel_Noise_e, scope.WFS_Background_Noise_e, ref sWFS2, ref wfsSNR);
                // The WFS error comes back through the ref argument, and its square root is used
                // as the WFE for the selected Strehl model.
                double strehlVal = CalculateStrehl(Math.Sqrt(sWFS2), comboBoxStrehlCalculationType.SelectedIndex + 1);
                list6.Add(sr, strehlVal);


                // Fitting error grows as (spacing/r0)^(5/3), scaled by kappa. For example, spacing
                // = r0 and kappa = 0.3 give w = 0.548.
                w = Math.Sqrt(kappa * Math.Pow(sr / scope.r0, 5.0 / 3.0));
                // This equals ln(LaserBQ_M2²), so a beam quality of 1 adds nothing and 1.2 adds
                // 0.365.
                double timeErrVal = -1.0 * Math.Log(1.0 / (scope.LaserBQ_M2 * scope.LaserBQ_M2));
                // The two errors add in quadrature. With the numbers above, sqrt(0.3 + 0.133) =
                // 0.658, which the exp model turns into a Strehl of about 0.649.
                double totErrVal = Math.Sqrt(Math.Pow(w, 2) + Math.Pow(timeErrVal, 2));
                srAO = CalculateStrehl(totErrVal, comboBoxStrehlCalculationType.SelectedIndex + 1);
                list1.Add(sr, srAO);

                SrSpeed = factor * scope.fAO3dB;
                // The temporal Strehl is exp(-(fG/f)^(5/3)), always with the exp model whatever
                // type is selected. For example, f = fG gives 0.368.
                omega_G = Math.Sqrt(Math.Pow(scope.fG / SrSpeed, 5.0 / 3.0)); // fG is the peak frequency (where Cvv(f) = Cvv_max/2)

                list3.Add(SrSpeed, Math.Exp(-1.0 * (Math.Pow(omega_G, 2))));


                // Tolerance match for factor 1.0 as in plotTilt; the two vertical markers are
                // drawn at rs and fAO3dB.
                if (Math.Abs(factor - 1.0) < 0.001)
                {
                    list2Line.Add(scope.rs, 1.05);
                    list2Line.Add(scope.rs, 0);
                    list4Line.Add(SrSpeed, 1.05);
                    list4Line.Add(SrSpeed, 0);
                }
            }

            // Drawn as a horizontal line over the whole spatial sweep, 0.1·rs to 10·rs, so the
            // curves can be compared against it.
            list5.Add(0.1 * scope.rs, scope.PELBEDORRcomp);
            list5.Add(10 * scope.rs, scope.PELBEDORRcomp);

            ZedGraph.LineItem myCurve1 = myPane.AddCurve("AO Compensation", list1, Color.Red, SymbolType.Star);
            ZedGraph.LineItem myCurve2 = myPane.AddCurve("Speed", list3, Color.Blue, SymbolType.Circle);
            myCurve2.IsX2Axis = true;
            myCurve2.IsY2Axis = true;

            LineItem myCurve3 = myPane.AddCurve("Design Spatial", list2Line, Color.LightGray, SymbolType.None);
            myCurve3.Symbol.Size *= 2;
            myCurve3.Line.Width *= 2;
            myCurve3.Line.DashOn = 10;
            myCurve3.Line.DashOff = 10;

            LineItem myCurve4 = myPane.AddCurve("Design Temporal", list4Line, Color.DarkBlue, SymbolType.None);
            myCurve4.Symbol.Size *= 2;
            myCurve4.Line.Width *= 4;
            myCurve4.Line.DashOn = 10;
            myCurve4.Line.DashOff = 10;
            myCurve4.IsX2Axis = true;
            myCurve4.IsY2Axis = true;

            LineItem myCurve5 = myPane.AddCurve("Combined SR", list5, Color.Black, SymbolType.None);


            LineItem myCurve6 = myPane.AddCurve("WFS SNR", list6, Color.Green, SymbolType.Diamond);
            myPane.X2Axis.IsVisible = true;
            myPane.Y2Axis.IsVisible = true;

            myPane.XAxis.Scale.Min = 0;
            myPane.X2Axis.Scale.Min = 0;
            myPane.YAxis.Scale.Min = 0;
            myPane.Y2Axis.Scale.Min = 0;
            myPane.YAxis.Scale.Max = 1.05;
            myPane.Y2Axis.Scale.Max = 1.05;
            // Axis maxima match the sweep ends, so every curve fills its axis and the two X axes
            // align factor for factor.
            myPane.X2Axis.Scale.Max = 10 * scope.fAO3dB;
            myPane.XAxis.Scale.Max = 10 * scope.rs;

            zgcAO.AxisChange();
            zgcAO.Invalidate();
        }
        /// <summary>
        /// Samples scope.GetWindVelocity at 100 equal steps along the slant path length from the range
        /// and altitude inputs. If range and altitudes give a zero length, the loop body never runs
        /// and the curve is empty.
        /// </summary>
        private void plotWind()
        {
            GraphPane myPane = zgcDebugPlot.GraphPane;
            PointPairList list2 = new PointPairList();

            double rng = (double)nudRange.Value;
            double h1 = (double)nudPlatformAltitude.Value;
            double h2 = (double)nudTargetAltitude.Value;
            double hyp = Math.Sqrt(rng * rng + Math.Pow(Math.Abs(h1 - h2), 2));


            myPane.CurveList.Clear();
            for (double range = 0; range < hyp; range += hyp/100)
            {
                double wind = scope.GetWindVelocity(range);
                list2.Add(range, wind);
            }

            ZedGraph.LineItem myCurve2 = myPane.AddCurve("Wind", list2, Color.Black, SymbolType.Triangle);
            myCurve2.Symbol.Size *= 2;
            myCurve2.Line.Width *= 2;

            myPane.XAxis.Title.Text = "Range (m)";
            myPane.YAxis.Title.Text = "Wind Velocity (m/s)";
            zgcDebugPlot.AxisChange();
            zgcDebugPlot.Invalidate();
        }

        /// <summary>
        /// Chooses a format by size. Values above 999 use "N", for example "1,234.50" depending on
        /// culture. Values above threshold get four decimals, for example "0.5000". Anything else,
        /// including every negative value, uses scientific form, for example 0.0001 gives "1.00e-4"
        /// and -5 gives "-5.00e0".
        /// </summary>
        private string convertToString(double val, double threshold = 0.001)
        {
            string strOut;
            if (val > 999)
            {
                strOut = val.ToString("N");
            }
            else if (val > threshold)
            {
                strOut = val.ToString("0.0000");
            }
            else
            {
                strOut = val.ToString("0.00e0");
            }
            return strOut;
        }
        private void btnAtmCalculate_Click(object sender, EventArgs e)
        {
            EngagementCalc(sender, e);
        }
        /// <summary>
        /// Header rows are bold and carry only the name. Other rows add value and notes as the
        /// second and third columns.
        /// </summary>
        private void AddToTable(ListView l, string propName, string value, string notes, Boolean hdr)
        {
            ListViewItem lvi = new ListViewItem(propName);
            if (hdr)
            {
                lvi.Font = new Font(lvi.Font, FontStyle.Bold);
            }
            else
            {
                lvi.SubItems.Add(value);
                lvi.SubItems.Add(notes);
            }
            l.Items.Add(lvi);
        }

        /// <summary>
        /// Copies every input control into the given SCOPE, converting units as it goes, and
        /// derives the elevation angle from the geometry. The ref keyword makes the assignments
        /// reach the caller's variable even if SCOPE is a value type.
        /// </summary>
        private void ReadInputs(ref SCOPE scope)
        {
            scope.Vw = (double)nudWindVelocity.Value;
            scope.Vp = (double)nudPlatformVelocity.Value;
            scope.Vt = (double)nudTargetVelocity.Value;
            scope.PowerWatts = (double)nudLaserPower.Value;
            scope.LaserBQ_M2 = (double)nudLaserBQ_M2.Value;
            // Jitter is entered in micro-units and stored scaled by 1e-6.
            scope.platformJitterRMS = (double)nudUncompJitterPlatform.Value * 1e-6;
            scope.Qhel = (double)nudHELDirection.Value;
            scope.Qw = (double)nudWindDirection.Value;
            scope.Qp = (double)nudPlatformDirection.Value;
            scope.Qt = (double)nudTargetDirection.Value;
            scope.z = (double)nudRange.Value;
            scope.Dap = (double)nudDap.Value;
            // The entry is in nanometres and is stored in metres; for example, 1064 nm becomes
            // 1.064e-6.
            scope.wavelength = (double)nudWavelengthNM.Value / 1000000000.0;
            scope.KAPPA = (double)nudKappa.Value;
            scope.rs = (double)nudActSpacing.Value;
            scope.fAO3dB = (double)nudAOBandwidth.Value;
            scope.fT3dB = (double)nudTiltBandwidth.Value;
            // Actuators across the aperture; for example, a 1 m aperture with 0.1 m spacing gives
            // 10. Zero spacing gives infinity.
            scope.Nact1D = (double)nudDap.Value / (double)nudActSpacing.Value;
            scope.h1 = (double)nudPlatformAltitude.Value;
            scope.h2 = (double)nudTargetAltitude.Value;
            scope.profile = cbProfile.SelectedIndex;
            // The entry is the base-10 exponent, so -14 stores 1e-14.
            scope.Cn2_constant = Math.Pow(10, (double)nudCn2Value.Value);
            scope.AtmMultiplier = (double)nudAtmMultiplier.Value;
            scope.AstronomyCalc = cbAstronomicalTarget.Checked;
            scope.ZenithAngle = (double)nudZenithAngleDegrees.Value;
            scope.NsaPerAct = (double)nudNsaPerAct.Value;
            scope.LaserPowerW = (double)nudLaserPower.Value;
            // Overwrites the value read from the zenith-angle control two lines up with the angle
            // of the line from platform to target. For example, h1 = 0, h2 = 1000 and z = 10000
            // give 0.0997 rad.
            scope.ZenithAngle = Math.Atan2(scope.h2 - scope.h1, scope.z);
            // Writes the derived angle back in degrees, so the control always shows the computed
            // value (5.71° in the example above).
            nudZenithAngleDegrees.Value = (decimal)(scope.ZenithAngle* 180.0 / Math.PI);
            scope.WFS_BIL_Energy_J = (double)nudWFS_BILEnergyPerPulse_uJ.Value / 1e6;
            scope.WFS_Sensor_Efficiency = (double)nudWFS_QE_percent.Value / 100.0;
            scope.WFS_Pixel_Noise_e = (double)nudWFSPixelNoise_e.Value;
            scope.WFS_Target_Reflectivity = (double)nudWFSTargetReflectivity_percent.Value / 100.0;


            // Only profile 3 lets the user enter Cn² directly. AtmMultiplier was already read
            // above, so forcing it to 1 here takes effect on the next call.
            switch (cbProfile.SelectedIndex)
            {
                case 3:
                    nudCn2Value.Enabled = true;
                    nudAtmMultiplier.Value = 1;
                    break;
                default:
                    nudCn2Value.Enabled = false;
                    break;

            }

        }


        /// <summary>
        /// Pushes SCOPE values back into the controls, converting units in reverse. Laser power,
        /// beam quality, jitter and WFS settings are not written.
        /// </summary>
        private void WriteInputs(SCOPE scope)
        {
            nudWindVelocity.Value = (decimal)scope.Vw;
            nudPlatformVelocity.Value = (decimal)scope.Vp;
            nudTargetVelocity.Value = (decimal)scope.Vt;
            nudHELDirection.Value = (decimal)scope.Qhel;
            nudWindDirection.Value = (decimal)scope.Qw;
            nudPlatformDirection.Value = (decimal)scope.Qp;
            nudTargetDirection.Value = (decimal)scope.Qt;
            nudRange.Value = (decimal)scope.z;
            nudDap.Value = (decimal)scope.Dap;
            // Metres back to nanometres, the inverse of the conversion in ReadInputs.
            nudWavelengthNM.Value = (decimal)(scope.wavelength * 1000000000);
            nudKappa.Value = (decimal)scope.KAPPA;
            nudActSpacing.Value = (decimal)scope.rs;
            nudAOBandwidth.Value = (decimal)scope.fAO3dB;
            nudTiltBandwidth.Value = (decimal)scope.fT3dB;
            nudPlatformAltitude.Value = (decimal)scope.h1;
            nudTargetAltitude.Value = (decimal)scope.h2;
            cbProfile.SelectedIndex = scope.profile;
            // Stored as the log10 exponent again, so 1e-14 shows as -14.
            nudCn2Value.Value = (decimal)Math.Log10(scope.Cn2_constant);
            nudAtmMultiplier.Value = (decimal)scope.AtmMultiplier;
        }

    }
}

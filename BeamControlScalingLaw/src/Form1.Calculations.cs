/*
 * Form1 holds the event handlers that turn the form's inputs into laser-propagation results, plus
 * a set of two-way unit converters, an illuminator radiometry estimate and a map-based range
 * lookup. The engagement path is strictly ordered: ReadInputs fills the shared field scope,
 * Calc_Results derives every quantity on it, and only then are the list views, text boxes and
 * plots refreshed from that same object. Each unit converter writes the sibling controls of the
 * one the user changed and guards itself with a Busy flag, because those writes raise ValueChanged
 * again. drawMap sets nudRange from two typed coordinates before requesting a map.
 */
using CefSharp;
using CefSharp.WinForms;
using SCOPE_namespace;
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ZedGraph;

namespace BeamControlScalingLaw
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Rebuilds every results table from scratch on each input change, so the order ReadInputs,
        /// then Calc_Results, then tables, then plots must be kept: the tables and plots only read
        /// values that Calc_Results has already stored on scope.
        /// </summary>
        private void EngagementCalc(object sender, EventArgs e)
        {
            // Holds the suffix added to the combined AO error label; it stays empty unless the AO
            // check further down finds no benefit.
            string Tadd = "";
            // Skips all work while FileLoading is set, since each control set during a load would
            // otherwise trigger a full recalculation on partly loaded inputs.
            if (FileLoading == true)
                return;

            //Collect inputs
            ReadInputs(ref scope);

            //Calculate Engagement Parameters
            Calc_Results();
            // Shown in compact scientific form, for example 1.5e-14 displays as "1.50e-14".
            tbCn2Average.Text = scope.Cn2Avg.ToString("0.00e0");
            //write engagement parameters to table
            lvResults.Items.Clear();
            // All four tables are cleared first because AddToTable only appends, so a
            // recalculation would otherwise add duplicate rows.
            lvEngagementResults.Items.Clear();
            lvTiltResults.Items.Clear();
            lvAOResults.Items.Clear();

            // recalculate z-path for use on results screen
            double deltaH = scope.h1 - scope.h2;
            // Slant path from ground range and height difference; for example z = 3000 m and
            // deltaH = 4000 m give 5000 m. Every on-target spot size, beam motion and resolution
            // below scales with this value.
            double slantPath = Math.Sqrt(scope.z * scope.z + deltaH * deltaH);

            // Passing true adds a section header row with empty value and description; false adds
            // a data row.
            AddToTable(lvResults, "Engagement", "", "", true);
            // Round trip over zSlant at 3e8 m/s; for example zSlant = 3000 m gives 2e-5 s.
            AddToTable(lvResults, "t_roundTrip", convertToString(2 * scope.zSlant / 300000000.0, 0.001), "Round Trip Time of Flight (s)", false);
            AddToTable(lvResults, "r₀", convertToString(scope.r0, 0.001), "Fried's Coherence Length used in Calculations (m)", false);
            AddToTable(lvResults, "r₀_plane", convertToString(scope.r0_planeWave, 0.001), "Plane Wave (m)", false);
            AddToTable(lvResults, "r₀_sph_target", convertToString(scope.r0_sphWave_target, 0.001), "Spherical Wave Target (m)", false);
            AddToTable(lvResults, "r₀_sph_platform", convertToString(scope.r0_sphWave_platform, 0.001), "Spherical Wave Platform (m)", false);
            AddToTable(lvResults, "D/r₀", convertToString(scope.Dap / scope.r0, 0.001), "", false);
            // Diffraction spot diameter 2.44·L·λ/D; for example L = 1000 m, λ = 1e-6 m and Dap =
            // 0.5 m give 0.00488 m.
            AddToTable(lvResults, "D_DL", convertToString(2.44 * slantPath * scope.wavelength / scope.Dap, 0.001), "Diffraction Limited Spot Diameter (m)", false);
            double D_HO = 2.44 * slantPath * scope.wavelength / scope.r0;
            // The turbulence spot is listed only when the aperture is larger than r₀; for D/r₀ at
            // or below 1 the row reads "N/A".
            if ((scope.Dap / scope.r0 > 1))
                AddToTable(lvResults, "D_turb_HO", convertToString(D_HO, 0.001), "Turbulence Induced Higher Order Spot Diameter (m)", false);
            else
                AddToTable(lvResults, "D_turb_HO", "N/A", "Turbulence Induced Higher Order Spot Diameter (m)", false);
            AddToTable(lvResults, "σ²_rytov", convertToString(scope.sR2, 0.001), "Rytov Variance", false);
            AddToTable(lvResults, "θ₀", convertToString(scope.q0, 0.001), "Isoplanatic Angle (radians)", false);
            AddToTable(lvResults, "θ_DL", convertToString(scope.wavelength / scope.Dap, 0.001), "Diffraction Angle (wavelength/Dap) (radians)", false);
            AddToTable(lvResults, "fG", convertToString(scope.fG, 0.001), "Greenwood Frequency (Hz)", false);
            AddToTable(lvResults, "fT", convertToString(scope.fT, 0.001), "Tilt/Tyler Frequency (Hz)", false);
            AddToTable(lvResults, "WFE_Tilt", convertToString(scope.Tilt_WFE, 0.001), "Tilt WFE (phase radians)", false);
            AddToTable(lvResults, "RMS_Tilt", convertToString(scope.RMSTilt, 0.001), "RMS Tilt Angle (angular radians)", false);
            AddToTable(lvResults, "RMS_Beam_Motion", convertToString(scope.RMSTilt * slantPath, 0.001), "RMS Beam Motion on Target (m)", false);
            AddToTable(lvResults, "RMS_WFE_HO", convertToString(scope.HO_WFE, 0.001), "RMS Higher-Order WFE (radians)", false);
            // Converts RMS phase in radians to nanometres through λ/2π; for example 1 rad at λ =
            // 1e-6 m gives about 159.2 nm.
            AddToTable(lvResults, "RMS_WFE_HO_nm", convertToString(scope.HO_WFE * 1000000000.0 * scope.wavelength / 2.0 / Math.PI, 0.001), "RMS Higher-Order WFE (nm)", false);
            // Peak-to-valley is taken as 5.6 times the RMS, expressed in waves by dividing by 2π;
            // 1 rad RMS gives about 0.891 waves.
            AddToTable(lvResults, "PV_WFE_HO", convertToString(5.6 * scope.HO_WFE / 2.0 / Math.PI, 0.001), "PV Higher-Order WFE (waves)", false);
            AddToTable(lvResults, "PV_WFE_HO_nm", convertToString(5.6 * scope.HO_WFE / 2.0 / Math.PI * 1000000000.0 * scope.wavelength, 0.001), "PV Higher-Order WFE (nm)", false);
            AddToTable(lvResults, "WFE_Total", convertToString(scope.AtmosphericWFE, 0.001), "Total WFE (radians)", false);
            AddToTable(lvResults, "SR_HO", convertToString(scope.HO_SR, 0.001), "Higher-Order Strehl Ratio Uncompensated", false);
            AddToTable(lvResults, "SR_Tilt", convertToString(scope.TiltSR, 0.001), "Tilt Strehl Ratio Uncompensated", false);
            AddToTable(lvResults, "SR_Uncomp", convertToString(scope.UncompensatedSR, 0.001), "Uncompensated Strehl Ratio", false);

            AddToTable(lvEngagementResults, "r₀", convertToString(scope.r0, 0.001), "Fried's Coherence Length used in Calculations (m)", false);
            AddToTable(lvEngagementResults, "D/r₀", convertToString(scope.Dap / scope.r0, 0.001), "", false);
            AddToTable(lvEngagementResults, "D_DL", convertToString(2.44 * slantPath * scope.wavelength / scope.Dap, 0.001), "Diffraction Limited Spot Diameter (m)", false);
            // Unlike the lvResults row above, this row is written without the D/r₀ > 1 test, so it
            // always shows a number.
            AddToTable(lvEngagementResults, "D_turb_HO", convertToString(2.44 * slantPath * scope.wavelength / scope.r0, 0.001), "Turbulence Induced Higher Order Spot Diameter (m)", false);
            AddToTable(lvEngagementResults, "θ₀", convertToString(scope.q0, 0.001), "Isoplanatic Angle (radians)", false);
            AddToTable(lvEngagementResults, "θ_DL", convertToString(scope.wavelength / scope.Dap, 0.001), "Diffraction Angle (radians)", false);
            AddToTable(lvEngagementResults, "σ²_rytov", convertToString(scope.sR2, 0.001), "Rytov Number (unitless)", false);
            AddToTable(lvEngagementResults, "fG", convertToString(scope.fG, 0.001), "Greenwood Frequency (Hz)", false);
            AddToTable(lvEngagementResults, "fT", convertToString(scope.fT, 0.001), "Tilt/Tyler Frequency (Hz)", false);
            AddToTable(lvEngagementResults, "RMS_Tilt", convertToString(scope.RMSTilt, 0.001), "RMS Tilt Angle (angular radians)", false);
            AddToTable(lvEngagementResults, "RMS_WFE_HO", convertToString(scope.HO_WFE, 0.001), "RMS Higher-Order WFE (radians)", false);
            AddToTable(lvEngagementResults, "PV_WFE_HO", convertToString(5.6 * scope.HO_WFE / 2.0 / Math.PI, 0.001), "PV Higher-Order WFE (waves)", false);
            AddToTable(lvEngagementResults, "RMS_WFE_HO_nm", convertToString(scope.HO_WFE * 1000000000.0 * scope.wavelength / 2.0 / Math.PI, 0.001), "RMS Higher-Order WFE (nm)", false);
            AddToTable(lvEngagementResults, "PV_WFE_HO_nm", convertToString(5.6 * scope.HO_WFE / 2.0 / Math.PI * 1000000000.0 * scope.wavelength, 0.001), "PV Higher-Order WFE (nm)", false);
            AddToTable(lvEngagementResults, "SR_HO", convertToString(scope.HO_SR, 0.001), "Higher-Order Strehl Ratio", false);
            AddToTable(lvEngagementResults, "SR_Tilt", convertToString(scope.TiltSR, 0.001), "Tilt Strehl Ratio", false);
            AddToTable(lvEngagementResults, "SR_Total", convertToString(scope.UncompensatedSR, 0.001), "Uncompensated Strehl Ratio", false);

            AddToTable(lvAOResults, "Engagement", "", "", true);
            AddToTable(lvAOResults, "r₀", convertToString(scope.r0, 0.001), "Fried's Coherence Length used in Calculations (m)", false);
            AddToTable(lvAOResults, "D/r₀", convertToString(scope.Dap / scope.r0, 0.001), "", false);
            AddToTable(lvAOResults, "θ₀", convertToString(scope.q0, 0.001), "Isoplanatic Angle (radians)", false);
            AddToTable(lvAOResults, "θ_DL", convertToString(scope.wavelength / scope.Dap, 0.001), "Diffraction Angle (radians)", false);
            AddToTable(lvAOResults, "fG", convertToString(scope.fG, 0.001), "Greenwood Frequency (Hz)", false);

            AddToTable(lvResults, "Tilt Compensation", "", "", true);
            // s2TiltTemporal is a variance, so its square root is taken to show an RMS value.
            AddToTable(lvResults, "Tilt RMS (Temporal) (rads)", convertToString(Math.Sqrt(scope.s2TiltTemporal), 0.001), "Tilt RMS", false);
            AddToTable(lvResults, "Tilt Strehl Compensated", convertToString(scope.SR_tiltComp, 0.001), "Tilt SR", false);

            AddToTable(lvTiltResults, "Engagement", "", "", true);
            AddToTable(lvTiltResults, "fT", convertToString(scope.fT, 0.001), "Tilt/Tyler Frequency (Hz)", false);
            AddToTable(lvTiltResults, "WFE_Tilt", convertToString(scope.Tilt_WFE, 0.001), "Tilt WFE (radians)", false);
            AddToTable(lvTiltResults, "RMS_Tilt", convertToString(scope.RMSTilt, 0.001), "RMS Tilt Angle (radians)", false);
            AddToTable(lvTiltResults, "Tilt Compensation", "", "", true);
            AddToTable(lvTiltResults, "Tilt Temporal RMS (rad)", convertToString(Math.Sqrt(scope.s2TiltTemporal), 0.001), "Tilt RMS", false);
            AddToTable(lvTiltResults, "Tilt RMS (Temporal) (rads)", convertToString(Math.Sqrt(scope.s2TiltTemporal), 0.001), "Tilt RMS", false);
            AddToTable(lvTiltResults, "Tilt Strehl Uncompensated", convertToString(scope.TiltSR, 0.001), "Tilt Strehl Ratio Uncomepnsated", false);
            AddToTable(lvTiltResults, "Tilt Strehl Compensated", convertToString(scope.SR_tiltComp, 0.001), "Tilt Strehl Ratio Compensated", false);
            // When the combined spatial and temporal error after AO is not smaller than the
            // uncompensated higher-order error, the label gets the "(AO not effective)" note.
            if (scope.WFE_AOcomp >= scope.HO_WFE)
                Tadd = "(AO not effective)";
            else
                Tadd = "";
            AddToTable(lvResults, "AO Compensation", "", "", true);
            // The "#." format rounds to a whole number with no decimal point, so an Nact of 12.6
            // shows as 13.
            AddToTable(lvResults, "Nact_est", $"{scope.Nact:#.}", "Estimated Number of Actuators", false);
            AddToTable(lvResults, "WFE_Comp_Spatial", convertToString(scope.AOCompWFE, 0.001), "Compensated Spatial WFE", false);
            AddToTable(lvResults, "WFE_Comp_Temporal", convertToString(scope.AOTempWFE, 0.001), "Compensated Temporal WFE", false);
            AddToTable(lvResults, "WFE_AOComp", convertToString(scope.WFE_AOcomp, 0.001), ("Combined spatial and temporal WFE (radians)" + Tadd), false);
            // The combo box index is zero-based, while CalculateStrehl is given a one-based type,
            // so the first entry is passed as 1.
            AddToTable(lvResults, "SR_Comp_Spatial", convertToString(CalculateStrehl(scope.AOCompWFE, comboBoxStrehlCalculationType.SelectedIndex + 1), 0.001), "SR from Compensated Temporal WFE", false);
            // Strehl from temporal error uses exp(−σ²); for example 0.5 rad gives exp(−0.25) ≈
            // 0.779.
            AddToTable(lvResults, "SR_Comp_Temporal", convertToString(Math.Exp(-1 * Math.Pow(scope.AOTempWFE, 2)), 0.001), "SR from Temporal WFE", false);
            AddToTable(lvResults, "SR_AOComp", convertToString(scope.PELBEDORRcomp, 0.001), "Strehl Ratio from AO", false);

            AddToTable(lvAOResults, "SNR", convertToString(scope.WFS_SNR, 0.001), "Estimted Signal to Noise Ratio", false);
            AddToTable(lvAOResults, "σWFS2", convertToString(scope.sWFS2, 0.001), "Estimted WFS Noise (radians)", false);
            AddToTable(lvAOResults, "AO Compensation", "", "", true);
            AddToTable(lvAOResults, "Nact_est", $"{scope.Nact:#.}", "Estimated Number of Actuators", false);
            AddToTable(lvAOResults, "WFE_Comp_Spatial", convertToString(scope.AOCompWFE, 0.001), "Compensated Spatial WFE (radians)", false);
            AddToTable(lvAOResults, "WFE_Comp_Temporal", convertToString(scope.AOTempWFE, 0.001), "Compensated Temporal WFE (radians)", false);
            AddToTable(lvAOResults, "WFE_AOComp", convertToString(scope.WFE_AOcomp, 0.001), ("Combined spatial and temporal WFE (radians)" + Tadd), false);
            AddToTable(lvAOResults, "SR_Comp_Spatial", convertToString(CalculateStrehl(scope.AOCompWFE, comboBoxStrehlCalculationType.SelectedIndex + 1), 0.001), "SR from Spatial AO", false);
            AddToTable(lvAOResults, "SR_Comp_Temporal", convertToString(Math.Exp(-1 * Math.Pow(scope.AOTempWFE, 2)), 0.001), "SR from Temporal AO", false);
            AddToTable(lvAOResults, "SR_AOComp", convertToString(scope.PELBEDORRcomp, 0.001), "Strehl Ratio from AO", false);
            AddToTable(lvAOResults, "θsa_RMS", convertToString(scope.qSA_RMS, 0.001), "Sub-Aperture RMS Tilt (radians)", false);
            AddToTable(lvAOResults, "θsa_Peak", convertToString(scope.qSA_peak, 0.001), "Sub-Aperture Peak Tilt (radians)", false);
            AddToTable(lvAOResults, "SNR", convertToString(scope.WFS_SNR, 0.001), "Estimted Signal to Noise Ratio", false);
            AddToTable(lvAOResults, "σWFS2", convertToString(scope.sWFS2, 0.001), "Estimted WFS Noise (radians)", false);

            AddToTable(lvResults, "System Performance", "", "", true);
            AddToTable(lvResults, "SR_Compensated", convertToString(scope.CombinedSR, 0.001), "Compensated Strehl Ratio", false);
            AddToTable(lvResults, "Uncompensated Resolution", convertToString(scope.ResolutionUncompensated, 0.001), "Imaging Angular Resolution without Compensation (radians)", false);
            AddToTable(lvResults, "Compensated Resolution", convertToString(scope.ResolutionCompensated, 0.001), "Imaging Angular Resolution with Compensation (radians)", false);
            AddToTable(lvResults, "DL Angular Resolution", convertToString(scope.qDL, 0.001), "Diffraction Limited Angular Resolution (1.22*wavelength/Dap)(radians)", false);
            // Angular resolution times slant path gives the lateral size resolved at the target;
            // 2e-6 rad over 5000 m gives 0.01 m.
            AddToTable(lvResults, "DL Target Spatial Res.", convertToString(scope.qDL * slantPath, 0.001), "Diffraction Limited Lateral Resolution at the target(m)", false);

            AddToTable(lvResults, "Target Irradiance", "", "", true);
            // Dividing by 1000 and then 10000 converts W/m² to kW/cm²; for example 1e7 W/m² shows
            // as 1.
            AddToTable(lvResults, "Uncompensated Irradiance", convertToString(scope.IrradianceUncomp / 1000.0 / 10000.0, 0.001), "Uncompensated Irradiance (kW/cm^2)", false);
            AddToTable(lvResults, "Compensated Irradiance", convertToString(scope.IrradianceComp / 1000.0 / 10000.0, 0.001), "Compensated Irradiance (kW/cm^2)", false);
            AddToTable(lvResults, "DL Irradiance", convertToString(scope.IrradianceDL / 1000.0 / 10000.0, 0.001), "Diffraction Limited Irradiance (kW/cm^2)", false);

            AddToTable(lvResults, "FFT Mesh Parameters", "", "", true);
            AddToTable(lvResults, "nxy_min", convertToString(scope.nxy_min, 0.001), "Plane Wave Mesh Samples 1D", false);
            AddToTable(lvResults, "nxy", convertToString(scope.nxy, 0.001), "Plane Wave Mesh Samples 1D", false);
            AddToTable(lvResults, "dxy", convertToString(scope.dxy, 0.001), "Plane Wave Mesh Spacing 1D", false);
            AddToTable(lvResults, "nxy_sph_min", convertToString(scope.nxy_min_sph, 0.001), "Spherical Wave Mesh Samples 1D", false);
            AddToTable(lvResults, "nxy_sph", convertToString(scope.nxy_sph, 0.001), "Plane Wave Mesh Samples 1D", false);
            AddToTable(lvResults, "dxy1_sph", convertToString(scope.dxy1_sph, 0.001), "Plane Wave Mesh Spacing 1D First Plane", false);
            AddToTable(lvResults, "dxy2_sph", convertToString(scope.dxy2_sph, 0.001), "Plane Wave Mesh Spacing 1D Second Plane", false);

            AddToTable(lvResults, "IA Stroke and Slew", "", "", true);
            AddToTable(lvResults, "50pIAStroke", convertToString(scope.IAStroke50p, 0.001), "50% IA Stroke (m)", false);
            AddToTable(lvResults, "90pIAStroke", convertToString(scope.IAStroke90p, 0.001), "90% IA Stroke (m)", false);
            AddToTable(lvResults, "dp_dt", convertToString(scope.dpdt90p, 0.001), "Phase Change per Second (m/s) at 90%", false);
            AddToTable(lvResults, "dv_dt", convertToString(scope.dvdt90p8um, 0.001), "Voltage Change per Second (V/s) at 90% with 8um Actuator at 120V", false);
            AddToTable(lvResults, "θsa_RMS", convertToString(scope.qSA_RMS, 0.001), "Sub-Aperture RMS Tilt (radians)", false);
            AddToTable(lvResults, "θsa_Peak", convertToString(scope.qSA_peak, 0.001), "Sub-Aperture Peak Tilt (radians)", false);

            tbCombinedVariance.Text = convertToString(scope.CombinedVariance, 0.001);
            tbCombinedStrehl.Text = convertToString(scope.CombinedSR, 0.001);

            // Plots are drawn last so they use the same freshly computed state as the tables.
            plotEngagement();
            plotAO();
            plotTilt();
            plotWind();
            plotSummary();
        }

        /// <summary>
        /// The control holds a base-10 exponent rather than the Cn² value itself; a setting of −14
        /// gives 1.00e-14, and the engagement is then recomputed with it.
        /// </summary>
        private void nudCn2Value_ValueChanged(object sender, EventArgs e)
        {
            double Value = Math.Pow(10, (double)nudCn2Value.Value);
            tbCn2Val.Text = Value.ToString("0.00e+00");
            EngagementCalc(null, null);
        }

        /// <summary>
        /// Keeps the second tab control on the same page as the first for pages 0 to 2, unless the
        /// second control is already on page 4, which is left alone.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl2.SelectedIndex == 4)
                return;
            if (tabControl1.SelectedIndex == 0)
                tabControl2.SelectedIndex = 0;
            if (tabControl1.SelectedIndex == 1)
                tabControl2.SelectedIndex = 1;
            if (tabControl1.SelectedIndex == 2)
                tabControl2.SelectedIndex = 2;
        }

        private void lvResults_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Converts a speed typed into any one of the three boxes into the other two; for example
        /// 10 m/s gives 22.3694 mph and 10 / 0.514444 ≈ 19.44 knots.
        /// </summary>
        private void VelocityChanged(object sender, EventArgs e)
        {
            if (VelocityBusy == false)
            {
                // Set before writing the sibling boxes, because each write raises ValueChanged,
                // which re-enters this handler; the flag makes those nested calls return
                // immediately.
                VelocityBusy = true;
                if (sender == nudMetersPerSecond)
                {
                    nudMilesPerHour.Value = (decimal)((double)nudMetersPerSecond.Value * 2.23694);
                    nudKnots.Value = (decimal)((double)nudMetersPerSecond.Value / 0.514444);
                }
                if (sender == nudMilesPerHour)
                {
                    nudMetersPerSecond.Value = (decimal)((double)nudMilesPerHour.Value / 2.23694);
                    nudKnots.Value = (decimal)((double)nudMilesPerHour.Value / 1.15078);
                }
                if (sender == nudKnots)
                {
                    nudMilesPerHour.Value = (decimal)((double)nudKnots.Value * 1.15078);
                    nudMetersPerSecond.Value = (decimal)((double)nudKnots.Value * 0.514444);
                }
                VelocityBusy = false;
            }
        }

        /// <summary>
        /// Converts through kelvin using an offset of 273; for example 212 °F gives (180)·5/9 + 273
        /// = 373 K, and from that C = 100 and F = 212.
        /// </summary>
        private void TempChanged(object sender, EventArgs e)
        {
            double Temp = 0.0;
            if (TempBusy == false)
            {
                TempBusy = true;
                if (sender == nudF)
                    Temp = ((double)nudF.Value - 32.0) * 5.0 / 9.0 + 273.0;
                if (sender == nudK)
                    Temp = (double)nudK.Value;
                if (sender == nudC)
                    Temp = (double)nudC.Value + 273;

                // All three boxes are rewritten, the sender included, because the temperature was
                // first normalised to kelvin.
                nudK.Value = (decimal)Temp;
                nudF.Value = (decimal)((Temp - 273) * 9.0 / 5.0 + 32.0);
                nudC.Value = (decimal)(Temp - 273);

                TempBusy = false;
            }
        }
        /// <summary>
        /// Turns the changed unit into seconds, then rewrites every box from that total, with a
        /// month fixed at 30 days and a year at 365; for example 2 hours gives 7200 s, 120 min and
        /// about 0.0833 days.
        /// </summary>
        private void TimeChanged(object sender, EventArgs e)
        {
            double Time = 0.0;
            if (TimeBusy == false)
            {
                TimeBusy = true;
                if (sender == nudSeconds)
                    Time = (double)nudSeconds.Value;
                if (sender == nudMinutes)
                    Time = (double)nudMinutes.Value * 60.0;
                if (sender == nudHours)
                    Time = (double)nudHours.Value * 60.0 * 60.0;
                if (sender == nudDays)
                    Time = (double)nudDays.Value * 60.0 * 60 * 24;
                if (sender == nudMonths)
                    Time = (double)nudMonths.Value * 60.0 * 60 * 24 * 30.0;
                if (sender == nudYears)
                    Time = (double)nudYears.Value * 60.0 * 60 * 24 * 365.0;
                nudSeconds.Value = (decimal)(Time * 1.0);
                nudMinutes.Value = (decimal)(Time / 60.0);
                nudHours.Value = (decimal)(Time / 60.0 / 60.0);
                nudDays.Value = (decimal)(Time / 60.0 / 60.0 / 24.0);
                nudMonths.Value = (decimal)(Time / 60.0 / 60.0 / 24.0 / 30.0);
                nudYears.Value = (decimal)(Time / 60.0 / 60.0 / 24.0 / 365.0);
                TimeBusy = false;
            }
        }
        /// <summary>
        /// Turns the changed box into radians, then rewrites all five boxes from that value; for
        /// example 1 degree gives about 0.017453 rad, 17453 µrad and 3600 arcseconds.
        /// </summary>
        private void AngleChanged(object sender, EventArgs e)
        {
            if (AngleBusy == false)
            {
                double Angle = 0.0;
                AngleBusy = true;
                if (sender == nudArcSeconds)
                    Angle = (double)nudArcSeconds.Value / 60.0 / 60.0 / 180.0 * System.Math.PI;

                if (sender == nudArcMin)
                    Angle = (double)nudArcMin.Value / 60.0 / 180.0 * System.Math.PI;

                if (sender == nudDegrees)
                    Angle = (double)nudDegrees.Value / 180.0 * System.Math.PI;

                if (sender == nudMicroRads)
                    Angle = (double)nudMicroRads.Value / 1000000.0;

                if (sender == nudRadians)
                    Angle = (double)nudRadians.Value;
                nudRadians.Value = (decimal)Angle;
                nudMicroRads.Value = (decimal)(Angle * 1000000.0);
                nudArcSeconds.Value = (decimal)(Angle * 180.0 / System.Math.PI * 60.0 * 60.0);
                nudArcMin.Value = (decimal)(Angle * 180.0 / System.Math.PI * 60.0);
                nudDegrees.Value = (decimal)(Angle * 180.0 / System.Math.PI);

                AngleBusy = false;
            }
        }
        /// <summary>
        /// Converts meters, miles and feet in pairs from the changed box; for example 1 mile gives
        /// 1 / 0.000621371 ≈ 1609.34 m and 5280 ft.
        /// </summary>
        private void LengthChanged(object sender, EventArgs e)
        {
            if (LengthBusy == false)
            {
                LengthBusy = true;

                if (sender == nudMeters)
                {
                    nudMiles.Value = (decimal)((double)nudMeters.Value * 0.000621371);
                    nudFeet.Value = (decimal)((double)nudMeters.Value * 3.28084);
                }
                if (sender == nudMiles)
                {
                    nudMeters.Value = (decimal)((double)nudMiles.Value / 0.000621371);
                    nudFeet.Value = (decimal)((double)nudMiles.Value * 5280.0);
                }
                if (sender == nudFeet)
                {
                    nudMiles.Value = (decimal)((double)nudFeet.Value / 5280.0);
                    nudMeters.Value = (decimal)((double)nudFeet.Value / 3.28084);
                }
                LengthBusy = false;
            }
        }

        /// <summary>
        /// Estimates the pulse energy and CW illuminator power needed to reach a target SNR, by
        /// chaining transmission, aperture-capture and target-coupling factors. It reads r₀ from scope,
        /// so it uses the result of the last engagement calculation.
        /// </summary>
        private void CalcRadiometry(object sender, EventArgs e)
        {
            double wavelength = (double)nudWavelengthNM.Value * 1e-9;
            double Dap = (double)nudDap.Value;
            double rngInMeters = (double)nudRange.Value;
            double Div = (double)nudIlluminatorLaserBQ.Value;
            // Path loss is a percentage per kilometre times range in km; for example 5 % per km
            // over 4000 m gives 0.2.
            double PathLoss = (double)nudPathLoss.Value / 100.0 * (rngInMeters / 1000.0);

            // Return light is spread over a hemisphere of radius r, so the receiver captures its
            // own area divided by 2πr². For D = 0.5 m and r = 1000 m that is 0.19635 / 6.283e6 ≈
            // 3.1e-8.
            double CollectingArea = 2.0 * Math.PI * Math.Pow(rngInMeters, 2); //Area of hemispherical shell at distance r

            double apertureCapture = (Math.PI / 4 * Math.Pow(Dap, 2)) / CollectingArea;
            double TargetLossFactor = 1.0;

            // This comes after apertureCapture, so the capture factor always uses nudDap, while
            // the projected-beam angle below uses the sidecar diameter when that box is checked.
            if (cbSidecarAperture.Checked)
                Dap = (double)nudSidecarApertureDiameter.Value;

            // Values above 0.5 are replaced by 1 − exp(−PathLoss); for example 0.8 becomes about
            // 0.551.
            if (PathLoss > 0.5) PathLoss = 1.0 - Math.Exp(-1 * PathLoss);
            TargetLossFactor = 1.0;

            if (cbDiffractionLoss.Checked || cbAtmTurbLoss.Checked)
            {
                // Both angles are full spot angles scaled by the Div factor: 2.44λ/r₀ for
                // turbulence and 2.44λ/D for diffraction. When turbulence loss is checked, the two
                // are added.
                double angleARDL = Div * 2.44 * wavelength / scope.r0;
                double angleDL = Div * 2.44 * wavelength / Dap;
                double targetSize = (double)nudTargetSize.Value;

                if (cbAtmTurbLoss.Checked)
                    angleDL = angleDL + angleARDL;
                double laserDLat1m = angleDL * rngInMeters;

                // Coupling is the square of target size over spot size at range, capped at 1. For
                // example angleDL = 4.88e-6 rad at 1000 m gives a 4.88e-3 m spot, so a 1 m target
                // gives a ratio far above 1 and is capped.
                TargetLossFactor = Math.Pow((targetSize / laserDLat1m), 2); //equivalent to target coupling efficiency
                if (TargetLossFactor > 1.0)
                    TargetLossFactor = 1.0;
            }

            // Two-way return fraction: coupling, receive and transmit factors as percentages,
            // aperture capture, path transmission squared for the out and back passes, and target
            // reflectivity.
            double beamIntensityOnTarget = TargetLossFactor * (double)nudRXLossSF.Value / 100.0 * (double)nudTXLossSF.Value / 100.0 * apertureCapture * Math.Pow((1.0 - PathLoss), 2) * (double)nudTargetReflectivity.Value;


            double pixPerSpot = 1.0;
            if (cbSHWFSRadiometry.Checked)
            {
                // When the wavefront-sensor option is on, the spot count is the number of
                // actuator-spaced cells in the circular aperture, rounded; for example D/spacing =
                // 10 gives π/4·100 ≈ 79.
                pixPerSpot = Math.Round(Math.PI / 4.0 * Math.Pow((double)nudDap.Value / (double)nudActSpacing.Value, 2));
            }

            //energyPerPulse computation
            double h = 6.63e-34;  //Js
            // Photon energy hc/λ, using 3.0e8 and 6.63e-34; at 1000 nm that is about 1.99e-19 J.
            double photonEnergy = (3.0e8 / ((double)nudWavelengthNM.Value * 1e-9)) * h;
            double NB = (double)nudNoise.Value * photonEnergy;
            // Required energy is spots times pixels per spot times SNR times noise energy, divided
            // by quantum efficiency and by the return fraction, so a smaller return fraction
            // raises it in proportion.
            double energyPerPulse = pixPerSpot * (double)nudPixelsPerSpot.Value * (double)nudTargetSNR.Value * NB / ((double)nudQE.Value / 100.0) / beamIntensityOnTarget;
            lPulseRate.Text = convertToString(1.0 / ((double)nudIntegrationTimeUS.Value * 1e-3), 0.001) + "kHz";
            // CW power spreads the pulse energy over one integration time; for example 1e-6 J over
            // 100 µs gives 0.01 W.
            double cwPower = energyPerPulse / ((double)nudIntegrationTimeUS.Value * 1e-6);

            lvRadiometry.Items.Clear();
            AddToTable(lvRadiometry, "Losses Estimate", "", "", true);
            AddToTable(lvRadiometry, "Single Pass Path Loss", convertToString(1.0 - PathLoss, 0.001), "Estimated path loss", false);
            AddToTable(lvRadiometry, "Atm. & Diff. Loss Factor", convertToString(TargetLossFactor, 0.001), "Estimated loss factor based on illuminator projection", false);
            // Only the receive factor is shown here, although the return fraction above uses both
            // the receive and the transmit factors.
            AddToTable(lvRadiometry, "System Loss Factor", convertToString((double)nudRXLossSF.Value / 100.0, 0.001), "", false);
            AddToTable(lvRadiometry, "Aperture Capture Factor", convertToString(apertureCapture, 0.001), "", false);
            AddToTable(lvRadiometry, "Illuminator Power Estimate", "", "", true);
            AddToTable(lvRadiometry, "Energy Per Pulse", convertToString(energyPerPulse, 0.001), "Estimated Energy Per Pulse (J)", false);
            AddToTable(lvRadiometry, "CW Power", convertToString(cwPower, 0.001), "Estimated Continuous Wave Power (W)", false);
        }

        private void btnCalcRadiometry_Click(object sender, EventArgs e)
        {
            CalcRadiometry(sender, e);
        }

        /// <summary>
        /// Fills the summary picture box with a tan background and draws a fixed "Not ready yet."
        /// message on every repaint.
        /// </summary>
        private void pbSummary_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Brush backBrush = new SolidBrush(Color.Tan);
            g.FillRectangle(backBrush, 0, 0, pbSummary.Width, pbSummary.Height);

            Font font2 = new Font("Arial", 18);
            Brush text = new SolidBrush(Color.Black);
            g.DrawString("Not ready yet.", font2, text, 0, 0);
            backBrush.Dispose(); font2.Dispose(); text.Dispose();
        }

        private void btnGetAltitude_Click(object sender, EventArgs e)
        {
            // double.Parse throws on text it cannot read, and nothing here catches it, so both
            // boxes must hold valid numbers before the button is pressed.
            double Lon = double.Parse(tbLongitude.Text);
            double Lat = double.Parse(tbLatitude.Text);
            int valid = 0;
            // The altitude is returned and written to the box with a "meters" suffix appended.
            double d = getAltitude(Lat, Lon, ref valid);

            tbAltitude.Text = d.ToString() + " meters";
        }

        private void cbUseLocation_CheckedChanged(object sender, EventArgs e)
        {
            if (cbUseLocation.Checked)
            {
                // Both branches empty the elevation and distance lists before recalculating, so
                // the engagement uses either a profile rebuilt by btnPlotPath_Click or none at
                // all.
                scope.relativeElevation.Clear();
                scope.distanceVec.Clear();
                btnPlotPath_Click(sender, e);  // this must be called first to ensure the elevation plot is updated
                EngagementCalc(sender, e);

            }
            else
            {
                {
                    scope.relativeElevation.Clear();
                    scope.distanceVec.Clear();
                    EngagementCalc(sender, e);
                }
            }
        }


        /// <summary>
        /// Reads platform and target positions typed as "lat,lon", sets the range box to their
        /// great-circle distance, then requests a map of both points.
        /// </summary>
        private void drawMap()
        {
            // Get Location from Lon/Lat
            string platformCoord = tbPlatformCoordinates.Text;      // get lat/lon and convert to double array
            string targetCoord = tbTargetCoordinates.Text;
            // Coordinates are split on commas with empty parts dropped and read with a decimal
            // point. Malformed text or a missing longitude shows the error message.
                try
                {
                    string[] latLonString1 = platformCoord.Split(new string[] {","}, StringSplitOptions.RemoveEmptyEntries);
                    double lat1 = Double.Parse(latLonString1[0], CultureInfo.InvariantCulture);
                    double lon1 = Double.Parse(latLonString1[1], CultureInfo.InvariantCulture);
                    string[] latLonString2 = targetCoord.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                    double lat2 = Double.Parse(latLonString2[0], CultureInfo.InvariantCulture);
                    double lon2 = Double.Parse(latLonString2[1], CultureInfo.InvariantCulture);

                    // haversine formula to get range between two centers
                    Cursor.Current = Cursors.WaitCursor;
                    double lat1_R = lat1 * Math.PI / 180;
                    double lat2_R = lat2 * Math.PI / 180;

                    double dlat = (lat1 - lat2) * Math.PI / 180;
                    double dlon = (lon1 - lon2) * Math.PI / 180;
                    // Haversine term; for two points one degree of latitude apart on the same
                    // meridian, dlat = 0.017453 and a ≈ 7.615e-5.
                    double a = (Math.Sin(dlat / 2) * Math.Sin(dlat / 2)) +
                            Math.Cos(lat1_R) * Math.Cos(lat2_R) *
                            Math.Sin(dlon / 2) * Math.Sin(dlon / 2);
                
                    double c = 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
                    // Arc angle times a mean Earth radius of 6371000 m; one degree gives c =
                    // 0.017453 and about 111,195 m.
                    double pathRange = 6371000 * c;
                    // Setting nudRange raises its ValueChanged, so any handler attached to it runs
                    // with the new range.
                    nudRange.Value = (decimal)pathRange;
                   
                    // −1 is passed when the zoom checkbox is off; otherwise the chosen zoom level
                    // is passed to getMap2.
                    var zoom = -1;
                    if (cbZoomLevel.Checked)
                        zoom = (int)nudMapZoomLevel.Value;

                    getMap2(lat1, lon1, lat2, lon2,zoom);
                }
                catch
                {
                    MessageBox.Show("Error Drawing Map.");
                }
        }
    }
}

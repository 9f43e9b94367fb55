/*
 * Checks the main window at start and after input changes. This covers the title, the profile
 * list, the default results and plots, the recomputation that follows a range change, and the
 * immediate effect of choosing a Strehl model.
 */
using System.Linq;
using System.Windows.Forms;
using SCOPE_namespace;
using Xunit;
using ZedGraph;
using static Tests.Ui;

namespace Tests
{
    /// <summary>The main window's start and engagement calculation (J1, J2).</summary>
    public class ProgramTests
    {
        [Fact]
        public void StartShowsTitleProfilesAndDefaultEngagement()
        {
            WithForm(f =>
            {
                Assert.Equal("Beam Control Scaling (BCS) BETA - (c) PELBEDOR, LLC - Version: 2025.6.23", f.Text);
                Assert.Equal(new[] { "HV 5/7", "SLC Night", "Clear 1", "Constant", "Custom" },
                    Get<ComboBox>(f, "cbProfile").Items.Cast<string>().ToArray());
                // The default inputs give this value, formatted to four decimals.
                Assert.Equal("0.0660", Row(Get<ListView>(f, "lvResults"), "r₀"));
                Assert.NotEmpty(Get<ListView>(f, "lvAOResults").Items);
                Assert.Equal(3, Get<ZedGraphControl>(f, "zgEngagement").GraphPane.CurveList.Count);
            });
        }

        [Fact]
        public void InputChangeRecomputesTablesAndPlots()
        {
            WithForm(f =>
            {
                ListView results = Get<ListView>(f, "lvResults");
                string r0 = Row(results, "r₀");
                // Setting the value raises the control's change event, which recomputes everything
                // without a handler being called directly.
                Get<NumericUpDown>(f, "nudRange").Value = 5000;
                Assert.NotEqual(r0, Row(results, "r₀"));
                // The results table, the engagement table and the combined Strehl box must all
                // show the same computed values.
                Assert.Equal(Row(results, "r₀"), Row(Get<ListView>(f, "lvEngagementResults"), "r₀"));
                Assert.Equal(Row(results, "SR_Compensated"), Get<TextBox>(f, "tbCombinedStrehl").Text);
                // The second point of the first engagement curve sits at the new range.
                Assert.Equal(5000, Get<ZedGraphControl>(f, "zgEngagement").GraphPane.CurveList[0].Points[1].X);
                foreach (string plot in new[] { "zgcAO", "zgcTilt", "zgcDebugPlot", "zgcSummary" })
                    Assert.NotEmpty(Get<ZedGraphControl>(f, plot).GraphPane.CurveList);
            });
        }

        [Fact]
        public void StrehlModelChangeTakesEffectAtOnce()
        {
            WithForm(f =>
            {
                // Index 0 corresponds to strehlType 1 in the model.
                Get<ComboBox>(f, "comboBoxStrehlCalculationType").SelectedIndex = 0;
                SCOPE a = Get<SCOPE>(f, "scope");
                Assert.Equal(1, a.strehlType);
                double marechal = a.PELBEDORRcomp;
                // With that model, the compensated Strehl is exp of minus the summed AO and laser
                // variances, checked to 12 decimal places.
                Assert.Equal(System.Math.Exp(-a.AOVariance - a.s2LaserBQ), marechal, 12);
            });
        }
    }
}

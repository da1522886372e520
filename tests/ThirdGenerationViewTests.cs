/*
 * Tests the third-generation single- and double-level views through the Views helper, each case
 * running once per kind. Each test opens a view over the sample data in a fresh main window and
 * drives it by picking days in the date tree, querying a date range, raising protected mouse or
 * click handlers, or setting combo box text. It then checks labels, counts of drawn pixels, or the
 * OxyPlot playback model. Playback and Axis reach into that model so the tests can compare data
 * points and axis bounds after an action.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Melratix.BreathCare.WinForm;
using OxyPlot;
using OxyPlot.Axes;
using OxyPlot.Series;
using OxyPlot.WindowsForms;
using Xunit;

namespace Melratix.BreathCare.Tests
{
    /// <summary>The third-generation single- and double-level views, which share their layout and playback.</summary>
    public class ThirdGenerationViewTests
    {
        static PlotModel Playback(Form view) => Views.Find<PlotView>(view, "PlaybackPlotView").Model;

        /// <summary>
        /// Single throws when no axis, or more than one axis, carries the key, so a renamed axis
        /// key fails the test here.
        /// </summary>
        static Axis Axis(Form view, string key) => Playback(view).Axes.Single(a => a.Key == key);

        [Theory]
        [InlineData(BreathTypeEnum.ThirdSingleBreath)]
        [InlineData(BreathTypeEnum.ThirdDoubleBreath)]
        public void ViewListsTheDaysAndDrawsThePickedDay(BreathTypeEnum kind)
        {
            using (var views = new Views())
            {
                var view = views.Open(kind);
                var tree = Views.Find<TreeView>(view, "treeViewDate");
                // The day nodes sit under the first root's first child and are expected newest
                // first.
                Assert.Equal(new[] { "03", "02", "01" }, tree.Nodes[0].Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());

                var detail = Views.Find<PictureBox>(view, "picBoxDetail");
                // Comparing blue pixel counts before and after picking day 1 shows that the detail
                // chart drew that day's data.
                int before = SingleViewTests.PixelsOf(detail, Color.Blue, 200);
                Views.PickDay(view, 1);
                Assert.True(SingleViewTests.PixelsOf(detail, Color.Blue, 200) > before);
            }
        }

        [Theory]
        [InlineData(BreathTypeEnum.ThirdSingleBreath)]
        [InlineData(BreathTypeEnum.ThirdDoubleBreath)]
        public void PickedSessionsFillTheStatisticsAndTheTrendCharts(BreathTypeEnum kind)
        {
            using (var views = new Views())
            {
                var view = views.Open(kind);
                // The range runs from noon on 1 March to noon on 3 March, and the total-days label
                // is expected to read 2.
                Views.Query(view, new DateTime(2024, 3, 1, 12, 0, 0), new DateTime(2024, 3, 3, 12, 0, 0));
                Assert.Equal("2", Views.Find<Label>(view, "lblTotalDays_V").Text);

                var statistics = Views.Find<PictureBox>(view, "picBoxstatistics");
                // The statistics box is set to a fixed 1200 by 900 before its red pixels are
                // counted.
                statistics.Size = new Size(1200, 900);
                Assert.True(SingleViewTests.PixelsOf(statistics, Color.Red, 151) > 0);
            }
        }

        [Theory]
        [InlineData(BreathTypeEnum.ThirdSingleBreath)]
        [InlineData(BreathTypeEnum.ThirdDoubleBreath)]
        public void PlaybackShowsThePickedDaysWaveformAndFollowsClicksAndRanges(BreathTypeEnum kind)
        {
            using (var views = new Views())
            {
                var view = views.Open(kind);
                // The detail chart tab is selected before the day is picked, and the plot view is
                // painted once before its series are read.
                Views.Find<TabControl>(view, "tabControl1").SelectedTab = Views.Find<TabPage>(view, "tbpDetailChart");
                Views.PickDay(view, 1);
                Views.Paint(Views.Find<PlotView>(view, "PlaybackPlotView"));
                var pressure = (LineSeries)Playback(view).Series[0];
                var flow = (LineSeries)Playback(view).Series[1];
                // The first waveform sample of the sample folder: 22:10:40, 6.0 cmH2O, -15 L/min.
                var start = DateTimeAxis.ToDouble(new DateTime(2024, 3, 1, 22, 10, 40));
                Assert.Equal(new DataPoint(start, 6.0), pressure.Points.First(), new DataPointComparer());
                Assert.Equal(new DataPoint(start, -15), flow.Points.First(), new DataPointComparer());

                // A click on the detail chart centres the playback on the time under the mouse.
                var moment = new DateTime(2024, 3, 1, 22, 30, 0);
                // Setting MouseMoveTime by reflection stands in for the mouse's position, so the
                // raised OnClick acts on that moment.
                view.GetType().GetProperty("MouseMoveTime").SetValue(view, moment);
                var detail = Views.Find<PictureBox>(view, "picBoxDetail");
                Views.Raise(detail, "OnClick", EventArgs.Empty);
                var time = Axis(view, "时间轴");
                // The centre is the mean of the actual minimum and maximum, compared to four
                // decimal places of a day, which is a few seconds.
                Assert.Equal(DateTimeAxis.ToDouble(moment), (time.ActualMinimum + time.ActualMaximum) / 2, 4);

                // Only the combo box text is set; the test expects that to reach the axis bound
                // straight away.
                Views.Find<ComboBox>(view, "cbPressureUpper").Text = "10";
                Assert.Equal(10, Axis(view, "压力轴").Maximum);
                Views.Find<ComboBox>(view, "cbFlowLower").Text = "-100";
                Assert.Equal(-100, Axis(view, "流量轴").Minimum);
            }
        }

        [Theory]
        [InlineData(BreathTypeEnum.ThirdSingleBreath)]
        [InlineData(BreathTypeEnum.ThirdDoubleBreath)]
        public void DayWithoutWaveformGivesAnEmptyPlaybackWithTheDefaultRanges(BreathTypeEnum kind)
        {
            using (var views = new Views())
            {
                var view = views.Open(kind);
                Views.PickDay(view, 1);
                Views.Find<ComboBox>(view, "cbPressureUpper").Text = "10";
                // Day 2 has no waveform, so after raising the pressure bound to 10 on day 1,
                // picking day 2 is expected to restore the default bounds of 20 and 100.
                Views.PickDay(view, 2);
                // Nothing of the day before lies on the new day's time axis.
                var time = Axis(view, "时间轴");
                Assert.All(Playback(view).Series.Cast<LineSeries>(), s => Assert.DoesNotContain(s.Points, p => p.X >= time.Minimum && p.X <= time.Maximum));
                Assert.Equal(20, Axis(view, "压力轴").Maximum);
                Assert.Equal(100, Axis(view, "流量轴").Maximum);
            }
        }

        [Theory]
        [InlineData(BreathTypeEnum.ThirdSingleBreath)]
        [InlineData(BreathTypeEnum.ThirdDoubleBreath)]
        public void CursorOverAMinuteShowsItsSetVolumeAndIE(BreathTypeEnum kind)
        {
            using (var views = new Views())
            {
                // Load and OpenLoaded are called apart, so CurrentData can be changed after
                // parsing and before it is saved and opened.
                Views.Load(kind);
                // The single-level sample runs APAP and CPAP: its first setting becomes mode 4,
                // whose minutes show the set values, like the double-level sample's ST minutes.
                if (kind == BreathTypeEnum.ThirdSingleBreath)
                    CurrentData.BreathEachListOfThirdSingle[0].ThirdBreathEachSetList[0].Mod = 4;
                var view = views.OpenLoaded(kind);
                Views.PickDay(view, 1);
                var detail = Views.Find<PictureBox>(view, "picBoxDetail");
                var setVT = Views.Find<Label>(view, "lblSetTidalVolume");
                // The mouse moves right in 20-pixel steps from x 150 at y 50, painting after each
                // step, until the set-volume label stops ending in "--". If no minute shows set
                // values, the assert below fails.
                for (int x = 150; x < detail.Width; x += 20)
                {
                    Views.Raise(detail, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, x, 50, 0));
                    Views.Paint(detail);
                    if (!setVT.Text.EndsWith("--")) break;
                }
                // The settings hold 450 mL and 33; the measured values are 420-449 mL and 40-44.
                Assert.EndsWith("：450", setVT.Text);
                Assert.EndsWith("：33", Views.Find<Label>(view, "lblSetIE").Text);
            }
        }

        [Theory]
        [InlineData(BreathTypeEnum.ThirdSingleBreath, "APAP,CPAP")]
        [InlineData(BreathTypeEnum.ThirdDoubleBreath, "S,ST")]
        public void SettingsLinkListsTheSessionsChanges(BreathTypeEnum kind, string modes)
        {
            using (var views = new Views())
            {
                var view = views.Open(kind);
                Views.PickDay(view, 1);
                // Row 2 at 14 hours after noon, which is 02:00, gives y = 60 + 30 × 2 = 120 and x
                // = 90 + (width − 120) × 14 / 24.
                Views.ClickSessionBar(view, 2, 14);
                var link = Views.Find<LinkLabel>(view, "txtArgsOfStatistics");
                // The link click opens a modal dialog; FromDialog reads the Mode cell of each
                // history row before closing it.
                var shown = Views.FromDialog(
                    () => Views.Raise(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0])),
                    dialog => Views.Find<DataGridView>(dialog, "dgvArgHistory").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Mode"].Value).ToArray());
                Assert.Equal(modes, string.Join(",", shown));
            }
        }

        class DataPointComparer : System.Collections.Generic.IEqualityComparer<DataPoint>
        {
            /// <summary>
            /// Every point hashes to 0, so equality rests on Equals alone, within 1e-6 on each
            /// coordinate.
            /// </summary>
            public bool Equals(DataPoint a, DataPoint b) => Math.Abs(a.X - b.X) < 1e-6 && Math.Abs(a.Y - b.Y) < 1e-6;
            public int GetHashCode(DataPoint p) => 0;
        }
    }
}

/*
 * Checks the detail views opened from the bundled samples: the day tree, the colours of the detail
 * plot, the statistics labels after a date-range query, zooming at the left edge of the plot, and
 * the drawing of the statistics trend. Each test creates a Views, which clears CurrentData and
 * shows a fresh main window, and Views.Open then loads the sample of one kind before opening it.
 * The pixel checks draw a control into a bitmap with PixelsOf and count exact colour matches, so
 * they depend on the colours the config assigns.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Melratix.BreathCare.Controls;
using Melratix.BreathCare.WinForm;
using Xunit;

namespace Melratix.BreathCare.Tests
{
    public class SingleViewTests
    {
        /// <summary>
        /// Counts only pixels whose ARGB value equals the colour exactly, scanning from column
        /// fromX and row fromY to the right and bottom edges, so blended shades are not counted;
        /// the control needs a non-zero size for the Bitmap to be created.
        /// </summary>
        internal static int PixelsOf(Control control, Color color, int fromX, int fromY = 0)
        {
            using (var bitmap = new Bitmap(control.Width, control.Height))
            {
                control.DrawToBitmap(bitmap, new Rectangle(0, 0, control.Width, control.Height));
                int count = 0;
                for (int x = fromX; x < bitmap.Width; x++)
                    for (int y = fromY; y < bitmap.Height; y++)
                        if (bitmap.GetPixel(x, y).ToArgb() == color.ToArgb())
                            count++;
                return count;
            }
        }

        [Fact]
        public void ViewListsTheDaysAndDrawsThePickedDayInTheConfigColours()
        {
            using (var views = new Views())
            {
                var view = views.Open(BreathTypeEnum.SingleBreath);
                var tree = Views.Find<TreeView>(view, "treeViewDate");
                // The day nodes are the third level of the tree, under the first node of each of
                // the first two levels, and they are listed newest first.
                var days = tree.Nodes[0].Nodes[0].Nodes.Cast<TreeNode>().ToList();
                Assert.Equal(new[] { "05", "04", "03", "02", "01" }, days.Select(n => n.Text).ToArray());

                var detail = Views.Find<PictureBox>(view, "picBoxDetail");
                // The count is taken before a day is picked and skips the first 200 columns, so
                // the assert below only needs the count to rise.
                int before = PixelsOf(detail, Color.Blue, 200);
                // Because the days are listed newest first, Last() is the "01" node.
                tree.SelectedNode = days.Last();
                // The pressure curve of 1 March is drawn in the S_AveP colour of the config.
                Assert.True(PixelsOf(detail, Color.Blue, 200) > before);
            }
        }

        [Fact]
        public void PickedSessionsFillTheStatisticsAndAnEmptyRangeClearsThem()
        {
            using (var views = new Views())
            {
                var view = views.Open(BreathTypeEnum.SingleBreath);
                Views.Find<TabControl>(view, "tabControl1").SelectedTab = Views.Find<TabPage>(view, "tbpStatistical");
                var picker = Views.Find<ucBreathPicker>(view, "ucBreathPicker");

                // The three sessions of the therapy days 1 and 2 March.
                picker.CheckDateRange(new BreathItem(new DateTime(2024, 3, 1, 12, 0, 0), new DateTime(2024, 3, 3, 12, 0, 0)));
                Views.Find<Button>(view, "btnQuery").PerformClick();
                Assert.Equal("2", Views.Find<Label>(view, "lblTotalDays_V").Text);
                Assert.NotEqual("-", Views.Find<Label>(view, "lblAHI_V").Text);
                // HI is the hypopnea count per hour of use, cut to one decimal.
                var eaches = CurrentData.BreathDayListOfSingle.Where(d => d.StartDate < new DateTime(2024, 3, 3)).SelectMany(d => d.SingleBreathEachList).ToList();
                // Example of the arithmetic: an HI sum of 7 and a length sum of 4200 give 7 * 600
                // / 4200 = 1.0, which is cut to 1 and divided by 10 to give 0.1.
                Assert.Equal(((int)(eaches.Sum(e => e.HI) * 600.0 / eaches.Sum(e => e.m_TimeLength)) / 10f).ToString(), Views.Find<Label>(view, "lblHI_V").Text);

                // Nothing was recorded in the last seven days.
                Views.Find<Button>(view, "btn7Day").PerformClick();
                // Seven days means today minus 6 through today, both included, and the samples
                // hold nothing in that span, so the label falls back to "-".
                Assert.Equal("-", Views.Find<Label>(view, "lblTotalDays_V").Text);
                Assert.Equal(DateTime.Today.AddDays(-6), Views.Find<DateTimePicker>(view, "dtpStart").Value.Date);
                Assert.Equal(DateTime.Today, Views.Find<DateTimePicker>(view, "dtpEnd").Value.Date);
            }
        }

        [Theory]
        [InlineData(BreathTypeEnum.SingleBreath)]
        [InlineData(BreathTypeEnum.DoubleBreath)]
        [InlineData(BreathTypeEnum.ThirdSingleBreath)]
        [InlineData(BreathTypeEnum.ThirdDoubleBreath)]
        public void ZoomingInLeftOfThePlotKeepsTheDaysStart(BreathTypeEnum kind)
        {
            using (var views = new Views())
            {
                var view = views.Open(kind);
                var detail = Views.Find<PictureBox>(view, "picBoxDetail");
                // x 150 lies right of the 140-pixel label column but left of the plot's first minute.
                Views.Raise(detail, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 150, 50, 0));
                Views.Paint(detail);
                Views.Raise(detail, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 150, 50, 120));
                Assert.Equal(0, Views.Find<HScrollBar>(view, "hBDetailPic").Value);
            }
        }

        [Fact]
        public void StatisticsTabDrawsTheTrendOfThePickedDays()
        {
            using (var views = new Views())
            {
                var view = views.Open(BreathTypeEnum.SingleBreath);
                var statistics = Views.Find<PictureBox>(view, "picBoxstatistics");
                // Resizing first makes PixelsOf draw the trend at 1200 by 900.
                statistics.Size = new Size(1200, 900);
                // The daily points are red dots right of the 150-pixel legend column.
                Assert.True(PixelsOf(statistics, Color.Red, 151) > 0);
            }
        }
    }
}

/*
 * Opens the double-level data view inside a Views harness and checks what its session bars, day
 * picker, trend chart and statistics panel show. Drawing is checked by counting pixels of a colour
 * with SingleViewTests.PixelsOf. Labels are read through Value, which builds the
 * txt-name-OfStatistics control name.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Melratix.BreathCare.Domain;
using Melratix.BreathCare.WinForm;
using Xunit;

namespace Melratix.BreathCare.Tests
{
    public class DoubleViewTests
    {
        static string Value(Form view, string name) => Views.Find<Label>(view, "txt" + name + "OfStatistics").Text;

        [Fact]
        public void ClickedSessionBarShowsItsStatistics()
        {
            using (var views = new Views())
            {
                var view = views.Open(BreathTypeEnum.DoubleBreath);
                // The rows run from 5 March down to 1 March; the session of 1 March runs 22:10 to 06:05.
                Views.ClickSessionBar(view, 4, 14);
                // The bar is clicked twice, and the assertions expect that session's statistics
                // after the second click.
                Views.ClickSessionBar(view, 4, 14);
                Assert.Equal("S", Value(view, "Mod"));
                Assert.StartsWith("2024/03/01", Value(view, "StartTime"));
            }
        }

        [Fact]
        public void PickedDayIsDrawnInTheConfigColours()
        {
            using (var views = new Views())
            {
                var view = views.Open(BreathTypeEnum.DoubleBreath);
                var detail = Views.Find<PictureBox>(view, "picBoxDetail");
                Views.PickDay(view, 4);
                // Counting the blue pixels before switching days gives a baseline. The check is
                // therefore that picking 1 March adds blue, not merely that blue is present.
                int before = SingleViewTests.PixelsOf(detail, Color.Blue, 200);
                Views.PickDay(view, 1);
                // The IPAP curve of 1 March, in the D_IPAP colour.
                Assert.True(SingleViewTests.PixelsOf(detail, Color.Blue, 200) > before);
            }
        }

        [Fact]
        public void TrendTabDrawsTheDailySpO2Dots()
        {
            using (var views = new Views())
            {
                var view = views.Open(BreathTypeEnum.DoubleBreath);
                var statistics = Views.Find<PictureBox>(view, "picBoxstatistics");
                // The picture box is enlarged to 1200 by 900. The red-pixel search then starts two
                // thirds of the way down its height.
                statistics.Size = new Size(1200, 900);
                // The SpO2 chart is the lowest of three equal rows; its daily averages are about 95 %.
                Assert.True(SingleViewTests.PixelsOf(statistics, Color.Red, 151, 2 * statistics.Height / 3) > 0);
            }
        }

        [Theory]
        [InlineData(0, "CPAP_Pset", "IPAP")]
        [InlineData(1, "Tri", "RR")]
        [InlineData(2, "RR", "Tri")]
        [InlineData(3, "IE", "SetVT")]
        [InlineData(4, "SetVT", "MaxIPAP")]
        [InlineData(5, "EPAP_Min", "IPAP")]
        public void StatisticsPanelShowsTheFieldsOfTheSessionsMode(int mod, string shown, string hidden)
        {
            using (var views = new Views())
            {
                var view = (FrmDataDetailOfDouble)views.Open(BreathTypeEnum.DoubleBreath);
                var each = CurrentData.BreathEachListOfDouble.Single(e => e.Tcout == 474);
                each.BreathDetailList[0].Mod = mod;
                // The first minute's mode is overwritten in the shared session list, and the panel
                // is refreshed directly from a DTO built for that session. The panel therefore
                // reflects the mode chosen by the theory row.
                view.RefreshStatisticsInformation(new DoubleBreathBLL().GetBreathEachDTOList(each).Single());

                // For example, mod 4 must fill SetVT and leave MaxIPAP as "--".
                Assert.Equal(DoubleBreathDetail.ModArray[mod], Value(view, "Mod"));
                Assert.NotEqual("--", Value(view, shown));
                Assert.Equal("--", Value(view, hidden));
            }
        }
    }
}

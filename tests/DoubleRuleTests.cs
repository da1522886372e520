using System.Collections.Generic;
using System.Linq;
using Melratix.BreathCare.Domain;
using Xunit;

namespace Melratix.BreathCare.Tests
{
    /// <summary>The double-level rules written with MachineMode and the DoubleBreathModEnum names.</summary>
    public class DoubleRuleTests
    {
        static DoubleBreathEach Session(int dataV, int firstMod)
        {
            // 0001.bys: Data_V 2, modes S then ST, with apnea and hypopnea events.
            var each = ParserTests.ParseDoubleFolder(out _).Single(e => e.Tcout == 474);
            each.Data_V = dataV;
            each.BreathDetailList[0].Mod = firstMod;
            return each;
        }

        [Theory]
        [InlineData(2, true)]   // double-level machine: every minute but mode 2 counts
        [InlineData(3, true)]
        [InlineData(0, false)]  // single-level machine: only mode-0 minutes count, and there are none
        [InlineData(1, false)]
        public void EventIndicesFollowTheMachineType(int dataV, bool counted)
        {
            var info = new DoubleBreathBLL().GetMultipleStatisticsInfo(new List<DoubleBreathItem> { new DoubleBreathItem(null, Session(dataV, 1)) });

            Assert.Equal(counted, info.OAI != "--");
            Assert.Equal(counted, info.AHI != "--");
        }

        [Fact]
        public void SessionStatisticsGiveTheRangeOfTheMeasuredIE()
        {
            var each = Session(2, 1);
            var info = new DoubleBreathBLL().GetMultipleStatisticsInfo(new DoubleBreathItem(null, each));

            Assert.Equal(each.BreathDetailList.Max(d => d.CurIE) + " %", info.MaxIE);
            Assert.Equal(each.BreathDetailList.Min(d => d.CurIE) + " %", info.MinIE);
        }

        [Fact]
        public void CustomVariantsEventChartTakesTheApneaKindFromEachMinute()
        {
            var each = Session(2, 1);
            // An obstructive apnea in the first minute; no minute of the file has a central one.
            each.BreathDetailList[0].CurAI = 1;
            var day = new DoubleBreathBLL().GetBreathDayList(new List<DoubleBreathEach> { each }).Single();
            var color = (ChartColor)System.Configuration.ConfigurationManager.GetSection("ChartColor");
            var builders = new[]
            {
                new DoubleBreathBLL().GetDataChart(day, color, "tr_ebc"),
                new DoubleBreathBLL().GetDataChartUseMod5(day, color, "tr_ebc"),
                new BreathBLL().GetDataChart(day, color, "tr_ebc"),
            };
            foreach (var charts in builders)
            {
                var events = charts.Single(c => c.ID == 7).LegendInfoList;
                Assert.Equal(day.BreathDetailList.Select(d => d.CurAI > 0 ? 1f : 0f), events[0].ChangeData.Select(p => p.Val));
                Assert.All(events[1].ChangeData, p => Assert.Equal(0f, p.Val));
            }
        }

        [Theory]
        [InlineData(1, true, false)]  // S: indices, no volume-guarantee range
        [InlineData(2, false, false)] // T (GPS): no indices
        [InlineData(4, true, true)]   // VGPS (PS_VG): the IPAP range is shown
        public void SessionFieldsFollowTheFirstMinutesMode(int mod, bool indices, bool vgRange)
        {
            var dto = new DoubleBreathBLL().GetBreathEachDTOList(Session(2, mod)).Single();

            Assert.Equal(indices, dto.AHI != "--");
            Assert.Equal(vgRange, dto.VGPSMaxIPAP != "--");
            Assert.Equal(DoubleBreathDetail.ModArray[mod], dto.Mod);
        }
    }
}

/*
 * For each third-generation mode, sets the mode of the first sample session's DTO and refreshes
 * the statistics panel. The fields listed for that mode must show a value, and one other field
 * must show "--". The labels are found by the name "txt" + field + "OfStatistics".
 */
using System.Linq;
using System.Windows.Forms;
using Melratix.BreathCare.Domain;
using Melratix.BreathCare.WinForm;
using Xunit;

namespace Melratix.BreathCare.Tests
{
    /// <summary>Each mode branch of the third-generation double-level statistics panel.</summary>
    public class ThirdDoubleStatisticsTests
    {
        [Theory]
        [InlineData(ThirdBreathModEnum.CPAP, "Pint", "IPAP")]
        [InlineData(ThirdBreathModEnum.APAP, "MaxP", "IPAP")]
        [InlineData(ThirdBreathModEnum.S, "Tri", "RR")]
        [InlineData(ThirdBreathModEnum.T, "RR", "Tri")]
        [InlineData(ThirdBreathModEnum.ST, "RR,Tri", "VT")]
        [InlineData(ThirdBreathModEnum.VGPS, "VT", "Ps")]
        [InlineData(ThirdBreathModEnum.AutoS, "Ps", "EPAP")]
        [InlineData(ThirdBreathModEnum.ASV, "MaxPS", "RR")]
        public void PanelShowsTheFieldsOfTheSessionsMode(ThirdBreathModEnum mode, string shown, string hidden)
        {
            using (var views = new Views())
            {
                var view = (FrmDataDetailOfThirdDouble)views.Open(BreathTypeEnum.ThirdDoubleBreath);
                // Single() requires the first session to produce exactly one DTO.
                var dto = new ThirdDoubleBreathBLL().GetBreathEachDTOList(CurrentData.BreathEachListOfThirdDouble.First()).Single();
                // Only the mode is changed, so the values come from the same sample and the mode
                // alone decides which labels are filled.
                dto.ModEnum = mode;
                view.RefreshStatisticsInformation(dto);

                foreach (var name in shown.Split(','))
                    Assert.NotEqual("--", Views.Find<Label>(view, "txt" + name + "OfStatistics").Text);
                Assert.Equal("--", Views.Find<Label>(view, "txt" + hidden + "OfStatistics").Text);
            }
        }
    }
}

using System.Windows.Forms;
using Melratix.BreathCare.WinForm;
using Xunit;

namespace Melratix.BreathCare.Tests
{
    /// <summary>Each detail view keeps its by-session / by-day choice (appSettings SelectionKind) for the next start.</summary>
    public class SelectionChoiceTests
    {
        [Theory]
        [InlineData(BreathTypeEnum.SingleBreath)]
        [InlineData(BreathTypeEnum.ThirdSingleBreath)]
        [InlineData(BreathTypeEnum.DoubleBreath)]
        [InlineData(BreathTypeEnum.ThirdDoubleBreath)]
        public void ChoiceIsKeptForTheNextStart(BreathTypeEnum kind)
        {
            NextStart.Run<ChooseInView, bool>(kind + ":rbDay");
            Assert.True(NextStart.Run<ChooseInView, bool>(kind + ":rbEach"));
            Assert.False(NextStart.Run<ChooseInView, bool>(kind + ":rbEach"));
        }

        /// <summary>Opens the view of a kind, tells whether it opened by day, then picks the given choice ("kind:radio").</summary>
        public class ChooseInView : NextStart.Probe<bool>
        {
            public override bool Run(string argument)
            {
                var parts = argument.Split(':');
                using (var views = new Views())
                {
                    var view = views.Open((BreathTypeEnum)System.Enum.Parse(typeof(BreathTypeEnum), parts[0]));
                    bool byDay = Views.Find<RadioButton>(view, "rbDay").Checked;
                    Views.Find<RadioButton>(view, parts[1]).Checked = true;
                    return byDay;
                }
            }
        }
    }
}

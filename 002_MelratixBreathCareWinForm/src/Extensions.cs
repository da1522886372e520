using System.Collections.Generic;
using System.Linq;
using Melratix.BreathCare.Controls;
using Melratix.BreathCare.Domain;

namespace Melratix.BreathCare.WinForm
{
    /// <summary>
    /// The picker's sessions as the day-and-session items of each device kind.
    /// </summary>
    public static class Extensions
    {
        public static List<SingleBreathItem> AsSingleBreathItems(this List<BreathItem> breathItems)
        {
            return breathItems.Select(b => new SingleBreathItem((SingleBreathDay)b.BreathDay, (SingleBreathEach)b.BreathEach)).ToList();
        }

        public static List<DoubleBreathItem> AsDoubleBreathItems(this List<BreathItem> breathItems)
        {
            return breathItems.Select(b => new DoubleBreathItem((DoubleBreathDay)b.BreathDay, (DoubleBreathEach)b.BreathEach)).ToList();
        }

        public static List<ThirdSingleBreathItem> AsThirdSingleBreathItems(this List<BreathItem> breathItems)
        {
            return breathItems.Select(b => new ThirdSingleBreathItem((ThirdSingleBreathDay)b.BreathDay, (ThirdSingleBreathEach)b.BreathEach)).ToList();
        }

        public static List<ThirdDoubleBreathItem> AsThirdDoubleBreathItems(this List<BreathItem> breathItems)
        {
            return breathItems.Select(b => new ThirdDoubleBreathItem((ThirdDoubleBreathDay)b.BreathDay, (ThirdDoubleBreathEach)b.BreathEach)).ToList();
        }
    }
}

/*
 * Pairs a ThirdDoubleBreathDay with a ThirdDoubleBreathEach, both fixed at construction because
 * their setters are private.
 */
namespace Melratix.BreathCare.Domain
{
    public class ThirdDoubleBreathItem
    {
        public ThirdDoubleBreathItem(ThirdDoubleBreathDay breathDay, ThirdDoubleBreathEach breathEach)
        {
            BreathDay = breathDay;
            BreathEach = breathEach;
        }

        public ThirdDoubleBreathDay BreathDay { get; private set; }
        public ThirdDoubleBreathEach BreathEach { get; private set; }

    }
}

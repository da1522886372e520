using System;
using Melratix.BreathCare.Domain;

namespace Melratix.BreathCare.Controls
{
    /// <summary>
    /// One session (or a span of sessions) the breath picker lists: its begin and end, and the day
    /// and session objects of whichever device kind it came from. A new BreathItem() is the empty
    /// span.
    /// </summary>
    public class BreathItem
    {
        public BreathItem()
        {
            IsEmpty = true;
        }

        public BreathItem(DateTime begin, DateTime end) : this(begin, end, null, null)
        {
        }

        public BreathItem(DateTime begin, DateTime end, object breathDay, object breathEach)
        {
            Begin = begin;
            End = end;
            BreathDay = breathDay;
            BreathEach = breathEach;
        }

        public DateTime Begin { get; set; }
        public DateTime End { get; set; }
        public bool IsEmpty { get; set; }
        public object BreathDay { get; set; }
        public object BreathEach { get; set; }

        public override string ToString()
        {
            return Begin.ToString(CommonUtil.DateTimePattern) + " ~ " + End.ToString(CommonUtil.DateTimePattern);
        }
    }
}

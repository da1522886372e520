using System;
using System.Collections.Generic;
using Melratix.BreathCare.Controls;
using Melratix.BreathCare.WinForm.Model;

namespace Melratix.BreathCare.WinForm
{
    /// <summary>
    /// The sessions a view or report works on: all of them, the picked ones and their span, the
    /// picked date range, and the report sections to show.
    /// </summary>
    public class ReportQueryBase
    {
        public List<BreathItem> AllBreathItems { get; } = new List<BreathItem>();

        public List<BreathItem> SelectedBreathItems { get; set; } = new List<BreathItem>();

        /// <summary>
        /// The span of the picked sessions.
        /// </summary>
        public BreathItem SelectedDateRange { get; set; } = new BreathItem();

        public DateTime StartDate => SelectedDateRange.Begin;

        public DateTime EndDate => SelectedDateRange.End;

        /// <summary>
        /// The date range picked by day (SelectionKind.Day).
        /// </summary>
        public DateTime RangeStartDate { get; set; }

        public DateTime RangeEndDate { get; set; }

        public SelectionKind SelectionKind { get; set; }

        public bool IsDigestCheck { get; set; } = true;

        public bool IsLongDataCheck { get; set; } = true;

        public bool IsDetailDataCheck { get; set; } = true;
    }
}

/*
 * Carries the settings for one report request: a date range, three flags choosing data sections,
 * an optional detail date range and a device mode.
 */
using System;

namespace Melratix.BreathCare.WinForm
{
	public  class ReportQuery
	{
		public ReportQuery()
		{
            // DeviceMod starts empty rather than null.
            this.DeviceMod = "";
		}

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public bool IsDigestCheck { get; set; }

        public bool IsLongdataCheck { get; set; }

        public bool IsDetaildataCheck { get; set; }

        public DateTime? DetailStartDate { get; set; }

        public DateTime? DetailEndDate { get; set; }

        public String DeviceMod { get; set; }
	}
}

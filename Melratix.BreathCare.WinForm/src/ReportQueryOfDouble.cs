/*
 * Fills the session list from CurrentData's double-level days, one entry per session, sorted
 * newest first. Only the newest session is picked, and the selected range is set to its span.
 */
using Melratix.BreathCare.Controls;
using Melratix.BreathCare.Domain;
using System.Collections.Generic;
using System.Linq;

namespace Melratix.BreathCare.WinForm
{
	/// <summary>
	/// Builds the session list for a double-level recording, with its newest session preselected.
	/// </summary>
	public class ReportQueryOfDouble : ReportQueryBase
	{
		public ReportQueryOfDouble()
		{
			DeviceMod = "";
		}

		public string DeviceMod { get; set; }

		/// <summary>
		/// Gives one entry per day, even when several sessions of that day are picked.
		/// </summary>
		public List<DoubleBreathDay> SelectedDoubleBreathDays => SelectedBreathItems.Select(item => (DoubleBreathDay)item.BreathDay).Distinct().ToList();

		public void Create()
		{
			List<BreathItem> list = new List<BreathItem>();
			foreach (DoubleBreathDay item in CurrentData.BreathDayListOfDouble)
			{
				foreach (DoubleBreathEach each in item.BreathEachList)
				{
					BreathItem bi = new BreathItem() { Begin = each.StartTime, End = each.EndTime, IsEmpty = false, BreathDay = item, BreathEach = each, };
					list.Add(bi);
				}
			}
			// Entries are appended to any items that were already in the list.
			AllBreathItems.AddRange(list.OrderByDescending(item => item.Begin).ToList());

			// The recording needs at least one session; with none, First throws
			// InvalidOperationException.
			BreathItem tmp = AllBreathItems.OrderByDescending(b => b.Begin).First();
			SelectedBreathItems.Add(tmp);
			// The selected range starts out equal to the newest session's start and end.
			SelectedDateRange = new BreathItem(tmp.Begin, tmp.End, null, null);
		}
	}
}

/*
 * Builds a report query from CurrentData's third-party single-channel days: one BreathItem per
 * session, appended newest first to AllBreathItems, with the newest session selected as the date
 * range. AllThirdSingleBreathDays lists the distinct days of all items, not only the selected
 * ones.
 */
using Melratix.BreathCare.Controls;
using Melratix.BreathCare.Domain;
using Melratix.BreathCare.WinForm.Model;
using System.Collections.Generic;
using System.Linq;

namespace Melratix.BreathCare.WinForm
{
	public class ReportQueryOfThirdSingle : ReportQueryBase
	{
		public List<ThirdSingleBreathDay> AllThirdSingleBreathDays => AllBreathItems.Select(item => (ThirdSingleBreathDay)item.BreathDay).Distinct().ToList();

		public void Create()
		{
			List<BreathItem> list = new List<BreathItem>();
			foreach (ThirdSingleBreathDay item in CurrentData.BreathDayListOfThirdSingle)
			{
				foreach (ThirdSingleBreathEach each in item.ThirdBreathEachList)
				{
					BreathItem bi = new BreathItem() { Begin = each.StartTime, End = each.EndTime, IsEmpty = false, BreathDay = item, BreathEach = each, };
					list.Add(bi);
				}
			}
			AllBreathItems.AddRange(list.OrderByDescending(item => item.Begin).ToList());

			// Throws when no session exists, and repeated calls append duplicate items.
			BreathItem tmp = AllBreathItems.OrderByDescending(b => b.Begin).First();
			SelectedBreathItems.Add(tmp);
			SelectedDateRange = new BreathItem(tmp.Begin, tmp.End, null, null);
		}
	}
}

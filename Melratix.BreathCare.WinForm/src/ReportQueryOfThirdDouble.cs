/*
 * Builds a report query from CurrentData's third-party double-channel days: one BreathItem per
 * session, appended newest first to AllBreathItems. The newest session is then added to the
 * selection and becomes the selected date range. SelectedThirdDoubleBreathDays gives the distinct
 * days behind the selection.
 */
using Melratix.BreathCare.Controls;
using Melratix.BreathCare.Domain;
using Melratix.BreathCare.WinForm.Model;
using System.Collections.Generic;
using System.Linq;

namespace Melratix.BreathCare.WinForm
{
  public  class ReportQueryOfThirdDouble:ReportQueryBase
    {
		public List<ThirdDoubleBreathDay> SelectedThirdDoubleBreathDays => SelectedBreathItems.Select(item => (ThirdDoubleBreathDay)item.BreathDay).Distinct().ToList();

		public void Create() {
			List<BreathItem> list = new List<BreathItem>();
			foreach (ThirdDoubleBreathDay item in CurrentData.BreathDayListOfThirdDouble)
			{
				foreach (ThirdDoubleBreathEach each in item.ThirdBreathEachList)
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

/*
 * Builds a report query from the single-device days in CurrentData. Each session becomes one
 * BreathItem, all of them are appended to AllBreathItems newest first, and the newest session is
 * added to the selection and used as the selected date range.
 */
using Melratix.BreathCare.Controls;
using Melratix.BreathCare.Domain;
using Melratix.BreathCare.WinForm.Model;
using System.Collections.Generic;
using System.Linq;

namespace Melratix.BreathCare.WinForm
{
    public class ReportQueryOfSingle:ReportQueryBase
    {
		public ReportQueryOfSingle()
		{
			DeviceMod = "";
		}
		public string DeviceMod { get; set; }

		/// <summary>
		/// Distinct lists a day once even when several of its sessions are selected.
		/// </summary>
		public List<SingleBreathDay> SelectedSingleBreathDays => SelectedBreathItems.Select(item => (SingleBreathDay)item.BreathDay).Distinct().ToList();

		public List<SingleBreathEach> SelectedSingleBreathEachs => SelectedBreathItems.Select(item => (SingleBreathEach)item.BreathEach).ToList();

		public void Create()
		{
			List<BreathItem> list = new List<BreathItem>();
			foreach (SingleBreathDay item in CurrentData.BreathDayListOfSingle)
			{
				foreach (SingleBreathEach each in item.SingleBreathEachList)
				{
					BreathItem bi = new BreathItem() { Begin = each.m_StartTime, End = each.m_EndTime, IsEmpty = false, BreathDay = item, BreathEach = each, };
					list.Add(bi);
				}
			}
			AllBreathItems.AddRange(list.OrderByDescending(item => item.Begin).ToList());

			// First() throws when there are no sessions, so Create needs at least one. Each call
			// appends again, so a second call duplicates items.
			BreathItem tmp = AllBreathItems.OrderByDescending(b => b.Begin).First();
			SelectedBreathItems.Add(tmp);
			SelectedDateRange = new BreathItem(tmp.Begin, tmp.End, null, null);
		}

	}
}

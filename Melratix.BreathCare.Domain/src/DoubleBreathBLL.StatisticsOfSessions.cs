/*
 * Builds one StatisticsInfo summary from a list of breathing sessions by flattening every
 * session's detail records into a single list and computing usage, ventilation, pressure,
 * event-index and oximetry figures over it. Usage figures come from grouping sessions by the
 * calendar date of their start time. The other figures are averages, extremes and 90th-percentile
 * values over filtered subsets of the flattened records. Each block checks that its subset is
 * non-empty before calling Average, Max or Min, and several blocks write "--" into their fields
 * otherwise. Every figure is stored as a formatted string, and the usage percentages parse earlier
 * string results back into numbers.
 */
using System.Collections.Generic;
using System.Linq;

namespace Melratix.BreathCare.Domain
{
    public partial class DoubleBreathBLL
    {
        /// <summary>
        /// 统计报告
        /// </summary>
        /// <param name="breathEaches"></param>
        /// <returns></returns>
        public StatisticsInfo GetGetStatisticsInfo(List<DoubleBreathEach> breathEaches, string CustomVersion = "")
        {
            var model = new StatisticsInfo();
            // With no sessions the model comes back with no fields set, which also keeps the later
            // division by the day count and the First() calls from running on an empty list.
            if (breathEaches.Count == 0)
            {
                return model;
            }

            // The report range runs from the earliest session start to the latest session end,
            // whichever session that end belongs to.
            model.StartDate = breathEaches.Min(m => m.StartTime).ToShortDateString();
            model.EndDate = breathEaches.Max(m => m.EndTime).ToShortDateString();

            List<DoubleBreathDetail> allDetailList = new List<DoubleBreathDetail>();
            // All later statistics run over this flattened list, so every record weighs the same
            // regardless of which session or day it came from.
            allDetailList.AddRange(breathEaches.SelectMany(item => item.BreathDetailList));

            //按日期分组
            var dateGroup = breathEaches.GroupBy(item => item.StartTime.ToString("yyyy-MM-dd")).ToList();
            // Days are keyed by the date of StartTime only, so a session running past midnight
            // counts toward its start day. The 240 threshold below treats each detail record as
            // one minute, matching the division by 60 for UseHours.
            model.UseDays = breathEaches.Select(item => item.StartTime.ToString("yyyy-MM-dd")).Distinct().Count().ToString() ?? "";
            //使用小时至少有一组超过4个小时
            var useHourGE4 = dateGroup
                .Count(g => g.Sum(item => item.BreathDetailList.Count) >= 240).ToString();

            // StartHour and EndHour are the smallest and largest per-day record totals. UseHour is
            // the total record count divided by the number of days, using integer division. For
            // days with 300 and 195 records these give 195, 300 and 247.
            int StartHour = dateGroup.Select(item => new
            { Date = item.Key, Time = item.Sum(g => g.BreathDetailList.Count) }).OrderBy(item => item.Time).First().Time;
            int EndHour = dateGroup.Select(item => new
            { Date = item.Key, Time = item.Sum(g => g.BreathDetailList.Count) }).OrderByDescending(item => item.Time).First().Time;
            int UseHour = breathEaches.Sum(item => item.BreathDetailList.Count) / dateGroup.Count;

            // For 150 detail records this gives "2.5".
            model.UseHours =
                (allDetailList.Count / 60.0).ToString("#0.0");

            model.UseGE4HourDays = useHourGE4;

            model.UseHours = (allDetailList.Count() / 60.0).ToString("#0.0");

            // UseDays is at least 1 here because the list is non-empty. With 3 of 4 days reaching
            // 240 records, these give "75.0%" and "25.0%".
            model.UseGE4HourDaysPercent =
                (((
                    float.Parse(model.UseGE4HourDays) * 100) / float.Parse(model.UseDays))).ToString("#0.0") + "%";
            model.UseLE4HourDaysPercent =
                (((
                    float.Parse(model.UseDays) - float.Parse(model.UseGE4HourDays)) * 100) / float.Parse(model.UseDays)).ToString("#0.0") + "%";
            model.UseShortTime = CommonUtil.GetTimeStr(StartHour);
            model.UseAvegTime = CommonUtil.GetTimeStr(UseHour);
            model.UseLongTime = CommonUtil.GetTimeStr(EndHour);

            // Average, Max and Min throw on an empty sequence, so the detail figures in this
            // block are only set when there is at least one detail record across the sessions.
            if (allDetailList.Count > 0)
            {
                model.AvegLV = allDetailList.Average(m => m.CurLV).ToFloorStr();
                // Formatting to one decimal and parsing back rounds the value and drops a trailing
                // zero, so 5.04 becomes "5".
                model.MaxLV = float.Parse(allDetailList.Max(m => m.CurLV).ToString("#0.0")).ToString();
                model.P90LV = CommonUtil.Get90Percent(allDetailList.Select(m => m.CurLV).ToArray()).ToString();
                model.MinLV = float.Parse(allDetailList.Min(m => m.CurLV).ToString("#0.0")).ToString();

                model.AvegVT = allDetailList.Average(m => m.CurVT).ToFloorStr();
                model.MaxVT = allDetailList.Max(m => m.CurVT).ToString();
                model.P90VT = CommonUtil.Get90Percent(allDetailList.Select(m => m.CurVT).ToArray()).ToString();
                model.MinVT = allDetailList.Min(m => m.CurVT).ToString();

                model.AvegMV = allDetailList.Average(m => m.CurMV).ToFloorStr();
                model.MaxMV = allDetailList.Max(m => m.CurMV).ToString();
                model.P90MV = CommonUtil.Get90Percent(allDetailList.Select(m => m.CurMV).ToArray()).ToString();
                model.MinMV = allDetailList.Min(m => m.CurMV).ToString();

                model.AvegRR = allDetailList.Average(m => m.Curbpm).ToFloorStr();
                model.MaxRR = allDetailList.Max(m => m.Curbpm).ToString();
                model.P90RR = CommonUtil.Get90Percent(allDetailList.Select(m => m.Curbpm).ToArray()).ToString();
                model.MinRR = allDetailList.Min(m => m.Curbpm).ToString();

                model.AvegIE = allDetailList.Average(m => m.CurIE).ToFloorStr();
                model.MaxIE = allDetailList.Max(m => m.CurIE).ToString();
                model.P90IE = CommonUtil.Get90Percent(allDetailList.Select(m => m.CurIE).ToArray()).ToString();
                model.MinIE = allDetailList.Min(m => m.CurIE).ToString();
            }

            // Pressure figures use only records whose Mod is 1 to 5; records with Mod 0 feed the
            // CPAP block below instead.
            if (allDetailList.Where(m => m.Mod > 0 && m.Mod <= 5).Count() > 0)
            {
                List<DoubleBreathDetail> Modeach = allDetailList.Where(m => m.Mod > 0 && m.Mod <= 5).ToList();
                model.IPAPAvegP = Modeach.Average(m => m.IPAP).ToFloorStr();
                model.IPAPMaxP = Modeach.Max(m => m.IPAP).ToString();
                model.IPAPMinP = Modeach.Min(m => m.IPAP).ToString();

                model.EPAPAvegP = Modeach.Average(m => m.EPAP).ToFloorStr();
                model.EPAPMaxP = Modeach.Max(m => m.EPAP).ToString();
                model.EPAPMinP = Modeach.Min(m => m.EPAP).ToString();
            }
            else
            {
                model.IPAPAvegP = "--";
                model.IPAPMaxP = "--";
                model.IPAPMinP = "--";

                model.EPAPAvegP = "--";
                model.EPAPMaxP = "--";
                model.EPAPMinP = "--";
            }

            if (allDetailList.Where(m => m.Mod == 0).Count() > 0)
            {
                List<DoubleBreathDetail> CpapList = allDetailList.Where(m => m.Mod == 0).ToList();

                model.CPAPAvegP = CpapList.Average(m => m.CPAP_Pset).ToFloorStr();
                model.CPAPMaxP = CpapList.Max(m => m.CPAP_Pset).ToString();
                model.CPAPMinP = CpapList.Min(m => m.CPAP_Pset).ToString();
                model.CPAPAveg90P = CommonUtil.Get90Percent(CpapList.Select(m => m.CPAP_Pset).ToArray()).ToString(); ;
            }
            else
            {
                model.CPAPMaxP = "--";
                model.CPAPAvegP = "--";
                model.CPAPAveg90P = "--";
            }
            // The first session's Data_V decides which records feed the event indices. Values 0
            // and 1 use Mod 0 records only, and values 2 and 3 use every record whose Mod is not
            // 2. Any other value leaves OAI, HI, SI and AHI unassigned.
            int isMulti = breathEaches.First().Data_V;
            if (isMulti == 0 || isMulti == 1)
            {
                if (allDetailList.Any(m => m.Mod == 0))
                {
                    List<DoubleBreathDetail> CpapList = allDetailList.Where(m => m.Mod == 0).ToList();

                    // Each index is the mean per-record value multiplied by 60, which under the
                    // one-minute-per-record reading is an hourly rate. AHI averages CurAI plus
                    // CurHI per record, so means of 0.1 and 0.05 give 9.
                    model.OAI = (CpapList.Average(m => m.CurAI) * 60).ToFloorStr();
                    model.HI = (CpapList.Average(m => m.CurHI) * 60).ToFloorStr();
                    model.SI = (CpapList.Average(m => m.CurSI) * 60).ToFloorStr();
                    model.AHI = (CpapList.Average(m => m.CurAI + m.CurHI) * 60).ToFloorStr();
                }
                else
                {
                    model.OAI = "--";
                    model.HI = "--";
                    model.SI = "--";
                    model.AHI = "--";
                }
            }
            else if (isMulti == 2 || isMulti == 3)
            {
                if (allDetailList.Any(m => m.Mod != 2))
                {
                    List<DoubleBreathDetail> CpapList = allDetailList.Where(m => m.Mod != 2).ToList();

                    model.OAI = (CpapList.Average(m => m.CurAI) * 60).ToFloorStr();
                    model.HI = (CpapList.Average(m => m.CurHI) * 60).ToFloorStr();
                    model.SI = (CpapList.Average(m => m.CurSI) * 60).ToFloorStr();
                    model.AHI = (CpapList.Average(m => m.CurAI + m.CurHI) * 60).ToFloorStr();
                }
                else
                {
                    model.OAI = "--";
                    model.HI = "--";
                    model.SI = "--";
                    model.AHI = "--";
                }
            }
        
            // Records with CurSPO2 below 70 are left out of every oximetry figure and also out of
            // the pulse-rate figures, which are summarised over the same filtered list.
            if (allDetailList.Where(m => m.CurSPO2 >= 70).Count() > 0)
            {
                List<DoubleBreathDetail> SpoList = allDetailList.Where(m => m.CurSPO2 >= 70).ToList();

                model.AvegSpo = SpoList.Average(m => m.CurSPO2).ToFloorStr();
                model.MaxSpo = SpoList.Max(m => m.CurSPO2).ToString();
                model.P90Spo = CommonUtil.Get90Percent(SpoList.Select(m => m.CurSPO2).ToArray()).ToString();
                model.MinSpo = SpoList.Min(m => m.CurSPO2).ToString();

                // These are the percentages of filtered records below 90 and below 80. With 200
                // records of which 30 are below 90, num1 is 15 and SpoLess9 becomes "15%" after
                // the one-decimal round trip.
                float num1 =
                    (float)SpoList.Where(m => m.CurSPO2 < 90).Count() * 100 /
                    (float)SpoList.Count();
                float num2 =
                    (float)SpoList.Where(m => m.CurSPO2 < 80).Count() * 100 /
                    (float)SpoList.Count();

                model.SpoLess9 = (float.Parse(num1.ToString("#0.0"))).ToString() + "%";

                model.SpoLess8 = (float.Parse(num2.ToString("#0.0"))).ToString() + "%";

                // GetODI receives only the filtered records, in their flattened order, so readings
                // below 70 are not part of its input.
                model.ODI = GetODI(SpoList).ToFloorStr();

                model.AvegPR = SpoList.Average(m => m.CurPR).ToFloorStr();
                model.MaxPR = SpoList.Max(m => m.CurPR).ToString();
                model.P90PR = CommonUtil.Get90Percent(SpoList.Select(m => m.CurPR).ToArray()).ToString();
                model.MinPR = SpoList.Min(m => m.CurPR).ToString();

            }
            else
            {
                model.AvegSpo = "--";
                model.MaxSpo = "--";
                model.P90Spo = "--";
                model.MinSpo = "--";
                model.ODI = "--";
                model.SpoLess8 = "--";
                model.SpoLess9 = "--";

                model.AvegPR = "--";
                model.MaxPR = "--";
                model.P90PR = "--";
                model.MinPR = "--";
            }

            // CAI uses every record regardless of Mod and is scaled by 60 like the other indices.
            // It stays unassigned when there are no records.
            if (allDetailList.Count() > 0)
            {
                model.CAI = (allDetailList.Average(m => m.CAI) * 60).ToFloorStr();
            }

            return model;
        }
    }
}

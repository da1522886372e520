/*
 * Turns a list of breathing sessions into one statistics object whose fields are filled with
 * formatted strings. GetStatisticsInfo flattens each session's detail rows, assigns sessions to
 * calendar days, and derives usage counts and percentages. It then fills average, maximum,
 * 90th-percentile and minimum figures for the breath measures, splits pressure figures by the
 * setting's Mod value, and computes event indices from the session totals. The SpO2 and pulse
 * figures use only rows with a usable oxygen reading. Formatting relies on CommonUtil, ToFloorStr
 * and GetODI.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Melratix.BreathCare.Domain
{
    public partial class ThirdSingleBreathBLL
    {
        /// <summary>
        /// Takes the sessions of one report range and returns a populated info object; sessions
        /// with no detail rows still count toward days and session totals.
        /// </summary>
        public ThirdSingleMultipleEachStatisticsInfo GetStatisticsInfo(List<ThirdSingleBreathEach> thirdSingleBreathEaches)
        {
            var info = new ThirdSingleMultipleEachStatisticsInfo();
            // With no sessions, or no detail rows in any of them, every later aggregate would act
            // on an empty sequence, so a default info object is returned instead.
            if (thirdSingleBreathEaches.Count == 0 || !thirdSingleBreathEaches.Any(item => item.ThirdBreathDetailList.Count > 0))
            {
                return info;
            }

            // Device level comes from the first session only, even when sessions differ.
            var IsVPAP = thirdSingleBreathEaches.First().DeviceLevel;

            info.DeviceLevel = IsVPAP;

            info.StartDate = thirdSingleBreathEaches.Min(x => x.StartTime).ToShortDateString();
            info.EndDate = thirdSingleBreathEaches.Max(x => x.EndTime).ToShortDateString();
            var list = new List<ThirdSingleBreathDetail>();
            list.AddRange(thirdSingleBreathEaches.SelectMany(item => item.ThirdBreathDetailList).ToList());
            var thirdSingleBreathEachSets = new List<ThirdSingleBreathEachSet>();
            thirdSingleBreathEachSets.AddRange(thirdSingleBreathEaches.SelectMany(item => item.ThirdBreathEachSetList).ToList());
            // Adding 12 hours before taking the date assigns sessions that start at noon or later
            // to the next date. For example, 22:00 on the 3rd keys as the 4th, while 09:00 on the
            // 3rd stays on the 3rd.
            var dateCounts = thirdSingleBreathEaches.GroupBy(x => x.StartTime.AddHours(12).ToString("yyyy-MM-dd")).ToList();

            info.UseDays = thirdSingleBreathEaches.Select(x => x.StartTime.AddHours(12).ToString("yyyy-MM-dd")).Distinct().Count() + "";

            // Since UseHours counts 60 detail rows per hour, 240 rows on a day means at least four
            // hours of use.
            info.UseGE4HourDays = dateCounts.Count(g => g.Sum(item => item.ThirdBreathDetailList.Count) >= 240) + "";
            int after4DayCount = int.Parse(info.UseGE4HourDays);
            // Shortest and longest day are the smallest and largest per-day row totals; dateCounts
            // is non-empty here because of the early return.
            int shortestdayCount = dateCounts.Select(item => new { Key = item.Key, Value = item.Sum(g => g.ThirdBreathDetailList.Count) }).OrderBy(item => item.Value).First().Value;
            int maxdayCount = dateCounts.Select(item => new { Key = item.Key, Value = item.Sum(g => g.ThirdBreathDetailList.Count) }).OrderByDescending(item => item.Value).First().Value;
            // Integer division truncates the average, so 500 rows over 3 days gives 166.
            int agvday = thirdSingleBreathEaches.Sum(item => item.ThirdBreathDetailList.Count) / dateCounts.Count;
            info.UseHours = ((double)list.Count / 60).ToString("#0.0") + "";
            info.UseGE4HourDays = after4DayCount + "";
            // With 3 use days of which 2 reach four hours, the result is 66.7% here and 33.3% on
            // the next line.
            info.UseGE4HourDaysPercent = ((float)(int.Parse(info.UseGE4HourDays) * 100) / int.Parse(info.UseDays)).ToString("#0.0") + "%";
            info.UseLE4HourDaysPercent = ((float)((int.Parse(info.UseDays) - int.Parse(info.UseGE4HourDays)) * 100) / int.Parse(info.UseDays)).ToString("#0.0") + "%";
            info.UseShortTime = CommonUtil.GetTimeStr(shortestdayCount);
            info.UseAvegTime = CommonUtil.GetTimeStr(agvday);
            info.UseLongTime = CommonUtil.GetTimeStr(maxdayCount);

            var tCount = thirdSingleBreathEaches.Sum(item => item.TCount);
            // Session AvgLeak values are weighted by TCount, and half a unit per count is added
            // before dividing, which rounds the average.
            float leak = (thirdSingleBreathEaches.Sum(item => item.AvgLeak * item.TCount) + 0.5f * tCount) / tCount;
            info.AvegLVT = leak.ToString("#0.0");

            // Rounding to one decimal and parsing back drops a trailing ".0" in the resulting
            // string, so 12.0 is shown as 12.
            info.MaxLVT = float.Parse(list.Max(m => m.LVT).ToString("#0.0")).ToString();
            info.P90LVT = CommonUtil.Get90Percent(list.Select(m => m.LVT).ToArray()).ToString();
            info.MinLVT = float.Parse(list.Min(m => m.LVT).ToString("#0.0")).ToString();

            info.AvegVT = list.Average(m => m.VT).ToFloorStr();
            info.MaxVT = list.Max(m => m.VT).ToString();
            info.P90VT = CommonUtil.Get90Percent(list.Select(m => m.VT).ToArray()).ToString();
            info.MinVT = list.Min(m => m.VT).ToString();

            var TotalCount = thirdSingleBreathEaches.Sum(item => item.TCount);
            // MV is scaled by 0.1 and weighted by each row's TCount. The sum is divided by the
            // sessions' total TCount, with a half-step offset of 0.05 per count.
            float mv = (list.Sum(item => item.MV * 0.1f * item.TCount) + 0.5f * TotalCount * 0.1f) / TotalCount;
            info.AvegMV = mv.ToFloorStr();
            info.MaxMV = (list.Max(m => m.MV)).ToString();
            info.P90MV = CommonUtil.Get90Percent(list.Select(m => m.MV).ToArray()).ToString();
            info.MinMV = (list.Min(m => m.MV)).ToString();

            info.AvegRR = list.Average(m => m.RR).ToFloorStr();
            info.MaxRR = (list.Max(m => m.RR)).ToString();
            info.P90RR = CommonUtil.Get90Percent(list.Select(m => m.RR).ToArray()).ToString();
            info.MinRR = (list.Min(m => m.RR)).ToString();

            info.AvegIE = list.Average(m => m.IE).ToFloorStr();
            info.MaxIE = (list.Max(m => m.IE)).ToString();
            info.P90IE = CommonUtil.Get90Percent(list.Select(m => m.IE).ToArray()).ToString();
            info.MinIE = (list.Min(m => m.IE)).ToString();

            // Rows whose setting Mod exceeds 1 carry IPAP and EPAP; if there are none, those
            // figures show "--".
            if (list.Any(x => x.ThirdBreathEachSet.Mod > 1))
            {
                var Modlist = list.Where(x => x.ThirdBreathEachSet.Mod > 1).ToList();

                info.IPAPAvegP = Modlist.Average(x => x.ThirdBreathEachSet.IPAP).ToFloorStr();
                info.IPAPMaxP = Modlist.Max(x => x.ThirdBreathEachSet.IPAP).ToString();
                info.IPAPMinP = Modlist.Min(x => x.ThirdBreathEachSet.IPAP).ToString();

                info.EPAPAvegP = Modlist.Average(x => x.ThirdBreathEachSet.EPAP).ToFloorStr();
                info.EPAPMaxP = Modlist.Max(x => x.ThirdBreathEachSet.EPAP).ToString();
                info.EPAPMinP = Modlist.Min(x => x.ThirdBreathEachSet.EPAP).ToString();
            }
            else
            {
                info.IPAPAvegP = "--";
                info.IPAPMaxP = "--";
                info.IPAPMinP = "--";

                info.EPAPAvegP = "--";
                info.EPAPMaxP = "--";
                info.EPAPMinP = "--";
            }


            // Rows with Mod of 1 or less feed the CPAP pressure figures.
            if (list.Any(x => x.ThirdBreathEachSet.Mod <= 1))
            {
                var CPAPlist = list.Where(x => x.ThirdBreathEachSet.Mod <= 1).ToList();
                if (thirdSingleBreathEaches.FirstOrDefault()?.Version == 1)
                {
                    float count = thirdSingleBreathEaches.Sum(m => m.TCount);
                    // Average pressure is the TCount-weighted mean of session AvgP, with an offset
                    // of half a 0.1 step per count for rounding.
                    double agv = (thirdSingleBreathEaches.Sum(m => m.AvgP * m.TCount) + 0.5 * count * 0.10000000149011612) / count;
                    info.CPAPAvegP = agv.ToFloorStr();
                }
                else
                {
                    float count = thirdSingleBreathEaches.Sum(m => m.TCount);
                    double agv = (thirdSingleBreathEaches.Sum(m => m.AvgP * m.TCount) + 0.5 * count * 0.10000000149011612) / count;
                    info.CPAPAvegP = agv.ToFloorStr();
                }
                info.CPAPMaxP = CPAPlist.Max(x => x.Press).ToString("#0.0");
                info.CPAPMinP = CPAPlist.Min(x => x.Press).ToString("#0.0");
                // Max, min and 90th percentile use the per-row Press of the CPAP rows, while the
                // average above comes from session totals.
                info.CPAPAveg90P = CommonUtil.Get90Percent(CPAPlist.Select(i => i.Press).ToArray()).ToString("#0.0");
                // The general pressure fields copy the CPAP values only in this branch and are
                // left unset otherwise.
                info.AvegP = info.CPAPAvegP;
                info.MaxP = info.CPAPMaxP;
                info.MinP = info.CPAPMinP;
            }
            else
            {
                info.CPAPMaxP = "--";
                info.CPAPAvegP = "--";
                info.CPAPAveg90P = "--";
            }

            // Per-row averages are multiplied by 60, giving a rate per 60 rows, which is one hour
            // by the UseHours convention.
            info.SI = (list.Average(m => m.SI) * 60).ToFloorStr();
            info.FL = (list.Average(m => m.FL) * 60).ToFloorStr();
            info.RERA = (list.Average(m => m.RERA) * 60).ToFloorStr();
            info.CSR = (list.Average(m => m.CSR) * 60).ToFloorStr();


            // Session sums are multiplied by 600 and the index is later divided by 10, which keeps
            // one decimal place. For example, a sum of 2.0 over a TCount of 120 gives
            // floor(1260 / 120) / 10, which is 1.0. Only the AHI value gets the 0.5 rounding
            // offset.
            var OA = thirdSingleBreathEaches.Sum(m => m.AHI) * 600f;
            var CA = thirdSingleBreathEaches.Sum(m => m.HI) * 600f;
            var MA = thirdSingleBreathEaches.Sum(m => m.CAI) * 600f;

            double AHINumber = (Math.Floor((OA + 0.5f * TotalCount) / TotalCount) / 10);
            double HINumber = (Math.Floor(CA / TotalCount) / 10);
            double CAINumber = (Math.Floor(MA / TotalCount) / 10);

            // Each index is first rounded to one decimal through decimal, so the subtraction is
            // exact; for AHI 5.3, HI 2.1 and CAI 1.0 this gives 2.2. Abs keeps the result from
            // going negative.
            var OAI = Math.Abs(decimal.Parse(AHINumber.ToString("#0.0")) - decimal.Parse(HINumber.ToString("#0.0")) - decimal.Parse(CAINumber.ToString("#0.0")));
            info.AHI = AHINumber.ToString("#0.0");
            info.HI = HINumber.ToString("#0.0");
            info.CAI = CAINumber.ToString("#0.0");
            info.OAI = OAI.ToString("#0.0");

            // Readings below 70 are dropped from all SpO2 and pulse figures; if nothing remains,
            // each of those fields is set to "--".
            if (list.Any(x => x.SPO2 >= 70))
            {
                var ilist = list.Where(m => m.SPO2 >= 70).ToList();
                info.AvegSpo = ilist.Average(m => m.SPO2).ToFloorStr();
                info.MaxSpo = ilist.Max(m => m.SPO2).ToString();
                info.P90Spo = CommonUtil.Get90Percent(ilist.Select(m => m.SPO2).ToArray()).ToString();
                info.MinSpo = ilist.Min(m => m.SPO2).ToString();
                // Share of valid readings below 90; for example, 30 of 200 rows gives 15%. The
                // line after applies the same method with a cutoff of 80.
                var percent1 = (float)(ilist.Count(m => m.SPO2 < 90) * 100 / (float)ilist.Count());
                var percent2 = (float)(ilist.Count(m => m.SPO2 < 80) * 100 / (float)ilist.Count());
                info.SpoLess9 = float.Parse(percent1.ToString("#0.0")).ToString() + "%";
                info.SpoLess8 = float.Parse(percent2.ToString("#0.0")).ToString() + "%";
                // GetODI is given only the filtered rows, so dropped readings do not affect it.
                info.ODI = GetODI(ilist).ToFloorStr() ;
                info.AvegPR = ilist.Average(m => m.PR).ToFloorStr();
                info.MaxPR = ilist.Max(m => m.PR).ToString();
                info.P90PR = CommonUtil.Get90Percent(ilist.Select(m => m.PR).ToArray()).ToString();
                info.MinPR = ilist.Min(m => m.PR).ToString();
            }
            else
            {
                info.AvegSpo = "--";
                info.MaxSpo = "--";
                info.P90Spo = "--";
                info.MinSpo = "--";
                info.ODI = "--";
                info.SpoLess8 = "--";
                info.SpoLess9 = "--";
                info.AvegPR = "--";
                info.MaxPR = "--";
                info.P90PR = "--";
                info.MinPR = "--";
            }
            // Fields not set on the branches taken keep their default values.
            return info;
        }
    }
}

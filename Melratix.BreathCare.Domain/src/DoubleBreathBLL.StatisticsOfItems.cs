/*
 * Builds one StatisticsInfo summary, made of display strings, from a set of breathing sessions
 * spanning one or more days. All session detail records are flattened into one list, which feeds
 * the ventilation, pressure, event and oxygen figures. Usage is the exception: it is counted per
 * day from session start and end times. Mode fields choose which subsets feed the pressure and
 * event figures, and a subset with no records shows "--". The input must hold at least one item,
 * because Min, Max and Average throw on an empty sequence before any fallback is reached.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Melratix.BreathCare.Domain
{
    public partial class DoubleBreathBLL
    {
        /// <summary>
        /// Fills the result section by section. Order matters only where a later step reads an
        /// earlier result, as the below-4-hour percentage reads UseDays and UseGE4HourDays back
        /// from their strings.
        /// </summary>
        public StatisticsInfo GetMultipleStatisticsInfo(List<DoubleBreathItem> breathItems)
        {
            StatisticsInfo result = new StatisticsInfo();
            List<DoubleBreathEach> doubleBreathEaches = breathItems.Select(item => item.BreathEach).ToList();
            // The date range runs from the earliest start to the latest end across all sessions,
            // whatever order the items arrive in.
            result.StartDate = doubleBreathEaches.Min(m => m.StartTime).ToShortDateString();
            result.EndDate = doubleBreathEaches.Max(m => m.EndTime).ToShortDateString();

            List<DoubleBreathDetail> breathDetails = new List<DoubleBreathDetail>();
            // Every later whole-range statistic uses this flattened list. A session with an empty
            // detail list still counts toward usage but adds nothing here, and if every list is
            // empty the Average at the pressure section throws.
            breathDetails.AddRange(doubleBreathEaches.SelectMany(item => item.BreathDetailList));

            #region 累计使用时间

            // Sessions are grouped by BreathDay and their durations summed, each truncated to
            // whole minutes first, so each entry is one day's minutes; for example, sessions of
            // 300 and 60.9 minutes on one day give 360.
            var totalMinutes = breathItems.GroupBy(item => item.BreathDay).Select(g => g.Sum(item => (int)(item.BreathEach.EndTime - item.BreathEach.StartTime).TotalMinutes)).ToList();
            result.UseDays = totalMinutes.Count().ToString() ?? "";
            int useMin = totalMinutes.Min();
            int useMax = totalMinutes.Max();
            // The cast truncates the mean, so an average of 271.8 minutes becomes 271.
            int useAve = (int)totalMinutes.Average();
            // Days with at least 240 minutes, that is four hours, count toward UseGE4HourDays.
            int useDays = totalMinutes.Count(item => item >= 240);
            // Hours come from the number of detail records divided by 60, not from session times,
            // shown with one decimal; for example, 150 records give "2.5".
            result.UseHours = (breathDetails.Count / 60D).ToString("#0.0") + "";
            result.UseGE4HourDays = useDays.ToString();
            // For example, 3 qualifying days out of 4 give "75.0%".
            result.UseGE4HourDaysPercent = (useDays * 100f / totalMinutes.Count()).ToString("#0.0") + "%";
            // The complement is computed from the strings parsed back to integers: with 4 days and
            // 3 qualifying, (4 - 3) * 100 / 4 gives "25.0%".
            result.UseLE4HourDaysPercent = ((int.Parse(result.UseDays) - int.Parse(result.UseGE4HourDays)) * 100f / int.Parse(result.UseDays)).ToString("#0.0") + "%";
            result.UseShortTime = CommonUtil.GetTimeStr(useMin);
            result.UseAvegTime = CommonUtil.GetTimeStr(useAve);
            result.UseLongTime = CommonUtil.GetTimeStr(useMax);

            #endregion

            #region 压力数据统计

            result.AvegLV = breathDetails.Average(m => m.CurLV).ToFloorStr();
            // Formatting to one decimal and parsing back drops a trailing zero, so 12.0 shows as
            // "12" and 12.36 as "12.4".
            result.MaxLV = float.Parse((breathDetails.Max(m => m.CurLV)).ToString("#0.0")).ToString();
            result.P90LV = CommonUtil.Get90Percent(breathDetails.Select(m => m.CurLV).ToArray()).ToString();
            result.MinLV = float.Parse((breathDetails.Min(m => m.CurLV)).ToString("#0.0")).ToString();
            result.AvegVT = breathDetails.Average(m => m.CurVT).ToFloorStr();
            result.MaxVT = (breathDetails.Max(m => m.CurVT)).ToString();
            result.P90VT = CommonUtil.Get90Percent(breathDetails.Select(m => m.CurVT).ToArray()).ToString();
            result.MinVT = (breathDetails.Min(m => m.CurVT)).ToString();
            result.AvegMV = breathDetails.Average(m => m.CurMV).ToFloorStr();
            result.MaxMV = (breathDetails.Max(m => m.CurMV)).ToString();
            result.P90MV = CommonUtil.Get90Percent(breathDetails.Select(m => m.CurMV).ToArray()).ToString();
            result.MinMV = (breathDetails.Min(m => m.CurMV)).ToString();
            result.AvegRR = breathDetails.Average(m => m.Curbpm).ToFloorStr();
            result.MaxRR = (breathDetails.Max(m => m.Curbpm)).ToString();
            result.P90RR = CommonUtil.Get90Percent(breathDetails.Select(m => m.Curbpm).ToArray()).ToString();
            result.MinRR = (breathDetails.Min(m => m.Curbpm)).ToString();
            result.AvegIE = breathDetails.Average(m => m.CurIE).ToFloorStr();
            result.MaxIE = (breathDetails.Max(m => m.CurIE)).ToString();
            result.P90IE = CommonUtil.Get90Percent(breathDetails.Select(m => m.CurIE).ToArray()).ToString();
            result.MinIE = (breathDetails.Min(m => m.CurIE)).ToString();
            #region 压力

            // Decides which pressure feeds the 90th percentile, going only by the mode of the
            // first detail of the first item that has details.
            var first = breathDetails.FirstOrDefault();
            var details = new List<DoubleBreathDetail>();
            foreach (var item in breathItems)
            {
                details.AddRange(item.BreathEach.BreathDetailList);
            }
            if (first.Mod != 0)
            {
                result.P90P = (CommonUtil.Get90Percent(details.Select(item => item.EPAP).ToArray())) + " cmH2O";
            }
            else
            {
                result.P90P = (CommonUtil.Get90Percent(details.Select(item => item.CPAP_Pset).ToArray())) + " cmH2O";
            }
            // These three pressure figures use CPAP_Pset across every detail, whatever each
            // record's mode.
            result.AvegP = details.Average(m => m.CPAP_Pset).ToFloorStr() + "";
            result.RealMaxP = details.Max(m => m.CPAP_Pset) + "";
            result.RealMinP = details.Min(m => m.CPAP_Pset) + "";
            // Only details with Mod 1 through 5 feed the IPAP and EPAP figures; when there are
            // none, all six show "--".
            if (breathDetails.Where(m => m.Mod > 0 && m.Mod <= 5).Count() > 0)
            {
                var ipapdetails = breathDetails.Where(m => m.Mod > 0 && m.Mod <= 5).ToList();
                result.IPAPAvegP = ipapdetails.Average(m => m.IPAP).ToFloorStr();
                result.IPAPMaxP = ipapdetails.Max(m => m.IPAP).ToString();
                result.IPAPMinP = ipapdetails.Min(m => m.IPAP).ToString();

                result.EPAPAvegP = ipapdetails.Average(m => m.EPAP).ToFloorStr();
                result.EPAPMaxP = ipapdetails.Max(m => m.EPAP).ToString();
                result.EPAPMinP = ipapdetails.Min(m => m.EPAP).ToString();
            }
            else
            {
                result.IPAPAvegP = "--";
                result.IPAPMaxP = "--";
                result.IPAPMinP = "--";
                result.EPAPAvegP = "--";
                result.EPAPMaxP = "--";
                result.EPAPMinP = "--";
            }

            // Only Mod 0 details feed the CPAP figures, including their own 90th percentile.
            if (breathDetails.Where(m => m.Mod == 0).Count() > 0)
            {
                var cpapdetails = breathDetails.Where(m => m.Mod == 0).ToList();
                result.CPAPAvegP = cpapdetails.Average(m => m.CPAP_Pset).ToFloorStr();
                result.CPAPMaxP = cpapdetails.Max(m => m.CPAP_Pset).ToString();
                result.CPAPMinP = cpapdetails.Min(m => m.CPAP_Pset).ToString();
                result.CPAPAveg90P = CommonUtil.Get90Percent(cpapdetails.Select(m => m.CPAP_Pset).ToArray()).ToString();
            }
            else
            {
                result.CPAPMaxP = "--";
                result.CPAPAvegP = "--";
                result.CPAPAveg90P = "--";
            }
            #endregion
            #endregion

            #region 呼吸事件计算

            // The Data_V of the first session alone chooses the event filter for all sessions. If
            // it matches none of the four listed modes, OAI, HI, SI and AHI are left unset.
            int pMode = doubleBreathEaches.First().Data_V;
            if (pMode == (int)MachineMode.APAP || pMode == (int)MachineMode.CPAP)
            {
                if (breathDetails.Any(m => m.Mod == 0))
                {
                    var details1 = breathDetails.Where(m => m.Mod == 0).ToList();
                    // Each index is the mean per-record value times 60; for example, a mean CurAI
                    // of 0.05 gives 3. AHI averages the per-record sum of CurAI and CurHI rather
                    // than adding the two rounded indices.
                    result.OAI = (details1.Average(m => m.CurAI) * 60d).ToFloorStr();
                    result.HI = (details1.Average(m => m.CurHI) * 60d).ToFloorStr();
                    result.SI = (details1.Average(m => m.CurSI) * 60d).ToFloorStr();
                    result.AHI = (details1.Average(m => m.CurAI + m.CurHI) * 60d).ToFloorStr();
                }
                else
                {
                    result.OAI = "--";
                    result.HI = "--";
                    result.SI = "--";
                    result.AHI = "--";
                }
            }
            else if (pMode == (int)MachineMode.Auto_BPAP || pMode == (int)MachineMode.Hand_BPAP)
            {
                // For these two modes, every record except Mod 2 counts.
                if (breathDetails.Any(m => m.Mod != 2))
                {
                    var details1 = breathDetails.Where(m => m.Mod != 2).ToList();
                    result.OAI = (details1.Average(m => m.CurAI) * 60d).ToFloorStr();
                    result.HI = (details1.Average(m => m.CurHI) * 60d).ToFloorStr();
                    result.SI = (details1.Average(m => m.CurSI) * 60d).ToFloorStr();
                    result.AHI = (details1.Average(m => m.CurAI + m.CurHI) * 60d).ToFloorStr();
                }
                else
                {
                    result.OAI = "--";
                    result.HI = "--";
                    result.SI = "--";
                    result.AHI = "--";
                }
            }
            #endregion
            #region 血氧计算
            result.AvegSpo = "--";
            result.AvegPR = "--";
            //总时间
            double total_spo = 0, total_pr = 0;
            int total_time = 0;
            foreach (var item in doubleBreathEaches)
            {
                // Readings below 70 are skipped, and a session with none left adds nothing to the
                // weighted totals.
                var spo2s = item.BreathDetailList.Where(x => x.CurSPO2 >= 70).ToList();
                if(spo2s.Count == 0)
                {
                    continue;
                }
                // Each session's SpO2 mean is floored to one decimal, and its pulse mean is
                // floored and then truncated to an integer. Both are then weighted by the
                // session's count of kept readings.
                var spo2 = Math.Floor(spo2s.Average(m => m.CurSPO2) * 10D) / 10D;
                var pr = (int)(Math.Floor(spo2s.Average(m => m.CurPR) * 10D) / 10D);
                total_spo += spo2 * 10D * spo2s.Count;
                total_pr += pr * 10 * spo2s.Count;
                total_time += spo2s.Count;
            }
            if (total_time > 0)
            {
                result.AvegSpo = (Math.Floor(total_spo / total_time * 0.1) * 10D / 10D).ToString("F1");
                result.AvegPR = (int)((Math.Floor(total_pr / total_time* 0.1) * 10D)/10 ) + "";
            }
            // SpO2 readings below 70 are dropped from every oxygen figure. The pulse figures use
            // the same filtered records, so pulse values from those readings are excluded too.
            if (breathDetails.Where(m => m.CurSPO2 >= 70).Count() > 0)
            {
                var details1 = breathDetails.Where(m => m.CurSPO2 >= 70).ToList();
                result.AvegSpo = details1.Average(m => m.CurSPO2).ToFloorStr();
                result.MaxSpo = details1.Max(m => m.CurSPO2) + "";
                result.P90Spo = CommonUtil.Get90Percent(details1.Select(m => m.CurSPO2).ToArray()).ToString();
                result.MinSpo = details1.Min(m => m.CurSPO2) + "";
                // The percentage is taken over the filtered readings; for example, 5 of 200
                // readings below 90 give 2.5.
                float sp90 = (float)(details1.Where(m => m.CurSPO2 < 90).Count() * 100f / details1.Count());
                float sp80 = (float)(details1.Where(m => m.CurSPO2 < 80).Count() * 100f / details1.Count());
                // Parsing and then calling ToString removes a trailing ".0", so 0 shows as "0%"
                // while 2.5 shows as "2.5%".
                result.SpoLess9 = float.Parse(sp90.ToString("#0.0")) + "%";
                result.SpoLess8 = float.Parse(sp80.ToString("#0.0")) + "%";
                // GetODI receives only the readings at or above 70, in their flattened session
                // order.
                result.ODI = GetODI(details1).ToFloorStr();
                result.AvegPR = details1.Average(m => m.CurPR).ToFloorStr();
                result.MaxPR = details1.Max(m => m.CurPR) + "";
                result.P90PR = CommonUtil.Get90Percent(details1.Select(m => m.CurPR).ToArray()).ToString();
                result.MinPR = details1.Min(m => m.CurPR) + "";
            }
            else
            {
                result.AvegSpo = "--";
                result.MaxSpo = "--";
                result.P90Spo = "--";
                result.MinSpo = "--";
                result.ODI = "--";
                result.SpoLess8 = "--";
                result.SpoLess9 = "--";
                result.AvegPR = "--";
                result.MaxPR = "--";
                result.P90PR = "--";
                result.MinPR = "--";
            }
            #endregion

            return result;
        }
    }
}

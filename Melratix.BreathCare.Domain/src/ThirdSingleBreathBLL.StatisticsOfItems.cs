/*
 * Builds one multi-day report from a list of breathing records. Every field is set as a display
 * string. Each record's session object is taken, and its detail rows are pooled so that usage,
 * leak, volume, rate, pressure, event-index and oximetry figures can be computed across all days
 * together. Averages are mostly weighted by each session's TCount, with a small offset added
 * before flooring or truncating. Rows whose mode or oximetry data does not apply leave their
 * fields as "--". The input list must be non-empty, because First, Min, Max and Average throw on
 * an empty sequence.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Melratix.BreathCare.Domain
{
    public partial class ThirdSingleBreathBLL
    {
        #region
        /// <summary>
        /// 多日数据统计
        /// </summary>
        public ThirdSingleMultipleEachStatisticsInfo GetMultipleStatisticsInfo(List<ThirdSingleBreathItem> thirdSingleBreathItems)
        {
            // 详情数据
            var info = new ThirdSingleMultipleEachStatisticsInfo();

            // 行数据
            var thirdSingleBreathEachs = thirdSingleBreathItems.Select(item => item.BreathEach).ToList();
            // Device level is taken from the first session only. An empty list throws here before
            // any statistic is computed.
            var first = thirdSingleBreathEachs.First();
            info.DeviceLevel = first.DeviceLevel;
            // The date range runs from the earliest StartTime to the latest EndTime. The date
            // strings follow the current culture's short date format.
            info.StartDate = thirdSingleBreathEachs.Min(x => x.StartTime).ToShortDateString();
            info.EndDate = thirdSingleBreathEachs.Max(x => x.EndTime).ToShortDateString();

            // 呼吸列表数据
            var thirdSingleBreathDetails = new List<ThirdSingleBreathDetail>();
            thirdSingleBreathDetails.AddRange(thirdSingleBreathEachs.SelectMany(item => item.ThirdBreathDetailList).ToList());

            // 设置数据
            var thirdSingleBreathEachSets = new List<ThirdSingleBreathEachSet>();
            thirdSingleBreathEachSets.AddRange(thirdSingleBreathEachs.SelectMany(item => item.ThirdBreathEachSetList).ToList());

            // 统计
            var useDays = thirdSingleBreathItems.GroupBy(item => item.BreathDay).Select(g => g.Sum(item => item.BreathEach.ThirdBreathDetailList.Count)).ToList();
            // UseDays counts distinct BreathDay values, not records.
            info.UseDays = useDays.Count.ToString();
            var minDay = useDays.Min();
            var maxDay = useDays.Max();
            // The int cast truncates the mean, so daily counts of 100 and 101 give an average of
            // 100.
            var avgDay = (int)useDays.Average();
            // The next line turns rows into hours by dividing by 60, so each row counts as a
            // minute and 240 rows marks a four-hour day.
            var gtDay = useDays.Count(item => item >= 240);
            info.UseHours = ((double)thirdSingleBreathDetails.Count / 60).ToString("#0.0");
            info.UseGE4HourDays = gtDay.ToString();
            info.UseGE4HourDaysPercent = (gtDay * 100.0f / useDays.Count()).ToString("#0.0") + "%";
            // This percentage is the complement of the one above, rebuilt from the already
            // formatted counts. With 10 days, 7 of them at 240 or more, the two results are
            // "70.0%" and "30.0%".
            info.UseLE4HourDaysPercent = ((int.Parse(info.UseDays) - int.Parse(info.UseGE4HourDays)) * 100.0f / int.Parse(info.UseDays)).ToString("#0.0") + "%";
            // GetTimeStr receives per-day row counts, not time values.
            info.UseShortTime = CommonUtil.GetTimeStr(minDay);
            info.UseAvegTime = CommonUtil.GetTimeStr(avgDay);
            info.UseLongTime = CommonUtil.GetTimeStr(maxDay);

            var singleCount = thirdSingleBreathEachs.Sum(item => item.TCount);
            // Each session's AvgLeak is weighted by its TCount and scaled by 10. Adding 0.5 per
            // count puts 0.05 onto the final mean. For example, AvgLeak 12.34 with TCount 100
            // gives (12340 + 50) / 10 / 100 = 12.39. A zero TCount total gives NaN or infinity in
            // float arithmetic rather than an exception.
            float avgLeakSum = thirdSingleBreathEachs.Sum(item => item.AvgLeak * item.TCount * 10) + 0.5f * singleCount;
            float avgLeakResult = (avgLeakSum / 10 / singleCount);
            info.AvegLVT = avgLeakResult.TruncateToOneDecimalPoint();

            // Formatting to one decimal and parsing back drops a trailing ".0", so a maximum of
            // 12.0 shows as "12".
            info.MaxLVT = float.Parse(thirdSingleBreathDetails.Max(m => m.LVT).ToString("#0.0")).ToString();
            info.P90LVT = CommonUtil.Get90Percent(thirdSingleBreathDetails.Select(m => m.LVT).ToArray()).ToString();

            info.P90P = CommonUtil.Get90Percent(thirdSingleBreathDetails.Select(m => m.Press).ToArray()).ToString();

            info.MinLVT = float.Parse(thirdSingleBreathDetails.Min(m => m.LVT).ToString("#0.0")).ToString();

            info.AvegVT = thirdSingleBreathDetails.Average(m => m.VT).ToFloorStr();
            info.MaxVT = thirdSingleBreathDetails.Max(m => m.VT).ToString();
            info.P90VT = CommonUtil.Get90Percent(thirdSingleBreathDetails.Select(m => m.VT).ToArray()).ToString();
            info.MinVT = thirdSingleBreathDetails.Min(m => m.VT).ToString();
            var TCountSum = thirdSingleBreathEachs.Sum(item => item.TCount);
            // MV is weighted by each detail row's own TCount, scaled by 0.1 and offset by 0.05 per
            // count. The divisor is the session-level TCount total from the line above.
            float MVp = (thirdSingleBreathDetails.Sum(item => item.MV * 0.1f * item.TCount) + 0.5f * TCountSum * 0.1f) / TCountSum;
            info.AvegMV = MVp.ToFloorStr();
            info.MaxMV = thirdSingleBreathDetails.Max(m => m.MV).ToString();
            info.P90MV = CommonUtil.Get90Percent(thirdSingleBreathDetails.Select(m => m.MV).ToArray()).ToString();
            info.MinMV = thirdSingleBreathDetails.Min(m => m.MV).ToString();

            info.AvegRR = thirdSingleBreathDetails.Average(m => m.RR).ToFloorStr();
            info.MaxRR = thirdSingleBreathDetails.Max(m => m.RR).ToString();
            info.P90RR = CommonUtil.Get90Percent(thirdSingleBreathDetails.Select(m => m.RR).ToArray()).ToString();
            info.MinRR = thirdSingleBreathDetails.Min(m => m.RR).ToString();

            info.AvegIE = thirdSingleBreathDetails.Average(m => m.IE).ToFloorStr();
            info.MaxIE = thirdSingleBreathDetails.Max(m => m.IE).ToString();
            info.P90IE = CommonUtil.Get90Percent(thirdSingleBreathDetails.Select(m => m.IE).ToArray()).ToString();
            info.MinIE = thirdSingleBreathDetails.Min(m => m.IE).ToString();

            // 根据不同的设备类型和模式显示对应的模式数据: 双水平模式(ST/S/T)  单水平模式(CPAP)
            if (thirdSingleBreathDetails.Any(x => x.ThirdBreathEachSet.Mod > 1))
            {
                // Rows with Mod above 1 count as bi-level. IPAP and EPAP figures come only from
                // these rows' settings.
                var list = thirdSingleBreathDetails.Where(x => x.ThirdBreathEachSet.Mod > 1).ToList();
                info.IPAPAvegP = list.Average(x => x.ThirdBreathEachSet.IPAP).ToFloorStr();
                info.IPAPMaxP = list.Max(x => x.ThirdBreathEachSet.IPAP).ToString();
                info.IPAPMinP = list.Min(x => x.ThirdBreathEachSet.IPAP).ToString();

                info.EPAPAvegP = list.Average(x => x.ThirdBreathEachSet.EPAP).ToFloorStr();
                info.EPAPMaxP = list.Max(x => x.ThirdBreathEachSet.EPAP).ToString();
                info.EPAPMinP = list.Min(x => x.ThirdBreathEachSet.EPAP).ToString();
            }
            else
            {
                // If there are no bi-level rows, every IPAP and EPAP field shows "--".
                info.IPAPAvegP = "--";
                info.IPAPMaxP = "--";
                info.IPAPMinP = "--";

                info.EPAPAvegP = "--";
                info.EPAPMaxP = "--";
                info.EPAPMinP = "--";
            }

            // 其他模式
            if (thirdSingleBreathDetails.Any(x => x.ThirdBreathEachSet.Mod <= 1))
            {
                // Rows with Mod of 1 or less feed the single-level pressure figures.
                var list = thirdSingleBreathDetails.Where(x => x.ThirdBreathEachSet.Mod <= 1).ToList();
                // Both Version branches compute the same TCount-weighted AvgP with a 0.05 offset.
                // This average covers every session, not only the filtered rows.
                if (thirdSingleBreathEachs.FirstOrDefault()?.Version == 1)
                {
                    int pressCountSum = thirdSingleBreathEachs.Sum(m => m.TCount);
                    double pressWsum = (thirdSingleBreathEachs.Sum(m => m.AvgP * m.TCount) + 0.5 * pressCountSum * 0.1f) / pressCountSum;
                    info.CPAPAvegP = pressWsum.ToFloorStr();
                }
                else
                {
                    int pressCountSum = thirdSingleBreathEachs.Sum(m => m.TCount);
                    double pressWsum = (thirdSingleBreathEachs.Sum(m => m.AvgP * m.TCount) + 0.5 * pressCountSum * 0.1f) / pressCountSum;
                    info.CPAPAvegP = pressWsum.ToFloorStr();
                }
                // Maximum, minimum and the 90th-percentile value come from the Press of the
                // filtered rows only.
                info.CPAPMaxP = list.Max(x => x.Press).ToString("#0.0");
                info.CPAPMinP = list.Min(x => x.Press).ToString("#0.0");
                info.CPAPAveg90P = CommonUtil.Get90Percent(list.Select(i => i.Press).ToArray()).ToString("#0.0");
                // The general pressure fields are copied from the single-level ones only in this
                // branch. The else branch leaves them unassigned.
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

            // Each index is 60 times its summed session value divided by the TCount total. For
            // example, SI values summing to 5 with a TCount total of 300 give 5 × 600 / 300 / 10 =
            // "1.0".
            info.SI = (thirdSingleBreathItems.Sum(item => item.BreathEach.SI * 60.0 * 10.0) / TCountSum / 10.0).ToString("F1");
            info.FL = (thirdSingleBreathItems.Sum(item => item.BreathEach.FL * 60.0 * 10.0) / TCountSum / 10.0).ToString("F1");
            info.RERA = (thirdSingleBreathItems.Sum(item => item.BreathEach.RERA * 60.0 * 10.0) / TCountSum / 10.0).ToString("F1");
            info.CSR = (thirdSingleBreathItems.Sum(item => item.BreathEach.CSR * 60.0 * 10.0) / TCountSum / 10.0).ToString("F1");

            var AHISum = thirdSingleBreathEachs.Sum(m => m.AHI) * 600f;
            var HISum = thirdSingleBreathEachs.Sum(m => m.HI) * 600f;
            var CAISum = thirdSingleBreathEachs.Sum(m => m.CAI) * 600f;
            // Adding half of TCountSum before the floor rounds AHI to the nearest tenth, while HI
            // and CAI are floored. For example, with AHISum 1250 and TCountSum 100, AHI is 1.3
            // while HI built from the same figures would be 1.2.
            double AHI = Math.Floor((AHISum + 0.5f * TCountSum) / TCountSum) / 10.0;
            double HI = Math.Floor(HISum / TCountSum) / 10.0;
            double CAI = Math.Floor(CAISum / TCountSum) / 10.0;
            // OAI is the remainder after each index is rounded to one decimal through its F1
            // string. With AHI 1.3, HI 1.2 and CAI 0.4, it is |1.3 − 1.2 − 0.4| = 0.3.
            double OAI = Math.Abs(double.Parse(AHI.ToString("F1")) - double.Parse(HI.ToString("F1")) - double.Parse(CAI.ToString("F1")));
            info.AHI = AHI.ToString("#0.0");
            info.HI = HI.ToString("#0.0");
            info.CAI = CAI.ToString("#0.0");
            info.OAI = OAI.ToString("#0.0");

            // These defaults remain only if no session has an SpO2 reading of 70 or above.
            info.AvegSpo = "--";
            info.AvegPR = "--";

            double sumSpo2 = 0;
            double sumPr = 0;
            int countSpo2 = 0;
            foreach (var each in thirdSingleBreathEachs)
            {
                // Readings below 70 are left out of every oximetry figure.
                var spo2List = each.ThirdBreathDetailList.Where(x => x.SPO2 >= 70).ToList();
                if (spo2List.Count != 0)
                {
                    // 取每分钟血氧平均数的平均数，模拟测量系统的计算方式。
                    double everySpo2 = Math.Floor(spo2List.Average(m => m.SPO2) * 10.0) / 10.0;
                    // A session's pulse mean is truncated to a whole number before it is
                    // accumulated.
                    int everyPr = (int)(Math.Floor(spo2List.Average(m => m.PR) * 10.0) / 10.0);
                    // Session means are scaled by 10 and weighted by the number of kept rows, so
                    // sessions with more valid readings count more.
                    sumSpo2 += everySpo2 * 10 * spo2List.Count;
                    sumPr += everyPr * 10 * spo2List.Count;
                    countSpo2 += spo2List.Count;
                }
            }
            if (countSpo2 > 0)
            {
                // The SpO2 average keeps one decimal, so 95.6 shows as "95.6". The pulse average
                // is a whole number.
                info.AvegSpo = (Math.Floor(sumSpo2 / countSpo2) / 10.0).ToString("F1");
                // The pulse sum is scaled down by 10 and floored, then scaled up and back with
                // integer division. For example, a sum of 7240 over 10 rows gives 72.4, floored to
                // 72, then 720 / 10 = 72.
                info.AvegPR = ((int)(Math.Floor(sumPr / countSpo2 * 0.1) * 10) / 10).ToString();
            }

            // This uses the same 70 threshold over all rows as the per-session loop. The else
            // branch therefore covers the same case in which the averages kept "--".
            if (thirdSingleBreathDetails.Any(x => x.SPO2 >= 70))
            {
                var spo2List = thirdSingleBreathDetails.Where(m => m.SPO2 >= 70).ToList();

                info.MaxSpo = (spo2List.Max(m => m.SPO2)).ToString();
                info.P90Spo = (CommonUtil.Get90Percent(spo2List.Select(m => m.SPO2).ToArray())).ToString();
                info.MinSpo = (spo2List.Min(m => m.SPO2)).ToString();

                // Both percentages are taken over the kept readings only.
                var c90 = spo2List.Count(m => m.SPO2 < 90) * 100.0f / spo2List.Count();
                var c80 = spo2List.Count(m => m.SPO2 < 80) * 100.0f / spo2List.Count();
                // The parse round trip drops a trailing ".0", so 25.0 becomes "25%".
                info.SpoLess9 = float.Parse(c90.ToString("#0.0")).ToString() + "%";
                info.SpoLess8 = float.Parse(c80.ToString("#0.0")).ToString() + "%";
                // GetODI receives only readings of 70 or above.
                info.ODI = GetODI(spo2List).ToFloorStr();

                info.MaxPR = (spo2List.Max(m => m.PR)).ToString();
                info.P90PR = (CommonUtil.Get90Percent(spo2List.Select(m => m.PR).ToArray())).ToString();
                info.MinPR = (spo2List.Min(m => m.PR)).ToString();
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

            // Fields that no branch assigns, such as AvegP when no single-level rows exist, are
            // returned as the constructor left them.
            return info;
        }

        #endregion
    }
}

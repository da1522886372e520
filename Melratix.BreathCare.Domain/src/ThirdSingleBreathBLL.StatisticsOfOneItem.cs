/*
 * Builds the display statistics for one breathing session as strings, reading the item's
 * BreathEach entity and its list of detail records. Usage figures treat the session as a single
 * day. Leak, volume, ventilation, rate and I:E come from the detail records, and event indices
 * come from totals on the entity divided by its TCount. Pressure is split by the Mod value of each
 * detail's set, and oximetry uses only records with SPO2 of at least 70. A section with no
 * qualifying records shows "--".
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Melratix.BreathCare.Domain
{
    public partial class ThirdSingleBreathBLL
    {

        #region 数据统计

        /// <summary>
        /// 多天汇总数据 
        /// </summary>
        public ThirdSingleMultipleEachStatisticsInfo GetMultipleStatisticsInfo(ThirdSingleBreathItem thirdSingleBreathItem)
        {
            var info = new ThirdSingleMultipleEachStatisticsInfo();
            var entity = thirdSingleBreathItem.BreathEach;

            info.DeviceLevel = entity.DeviceLevel;
            info.StartDate = entity.StartTime.ToShortDateString();
            info.EndDate = entity.EndTime.ToShortDateString();

            // Working copies of the detail and set lists. Every later aggregate reads
            // detailItemss, so an empty detail list makes its Max, Min and Average calls throw.
            var detailItemss = new List<ThirdSingleBreathDetail>();
            detailItemss.AddRange(entity.ThirdBreathDetailList);

            var setItems = new List<ThirdSingleBreathEachSet>();
            setItems.AddRange(entity.ThirdBreathEachSetList);

            // The detail count is the only element, so shortest, longest and average time below
            // are all this same count.
            var times = new List<int> { entity.ThirdBreathDetailList.Count };
            info.UseDays = "1";

            // 最短通气时长，最长通气时长
            var shortTime = times.Min();
            var longTime = times.Min();
            var avegTime = times.Average();

            // The count is divided by 60 to give hours, so 240 corresponds to four hours. With one
            // day, the result is 1 or 0, and the two percentages become "100.0%" and "0.0%" or the
            // reverse.
            var moreEqual4Hours = times.Count(item => item >= 240);
            info.UseHours = (detailItemss.Count / 60.0).ToString("#0.0").ToString();
            info.UseGE4HourDays = moreEqual4Hours.ToString();
            info.UseGE4HourDaysPercent = (moreEqual4Hours * 100f / times.Count()).ToString("#0.0") + "%";
            info.UseLE4HourDaysPercent = ((int.Parse(info.UseDays) - int.Parse(info.UseGE4HourDays)) * 100f / int.Parse(info.UseDays)).ToString("#0.0") + "%";
            info.UseShortTime = CommonUtil.GetTimeStr(shortTime);
            info.UseAvegTime = CommonUtil.GetTimeStr((int)avegTime);
            info.UseLongTime = CommonUtil.GetTimeStr(longTime);


            var avgLvt = entity.AvgLeak;
            info.AvegLVT = avgLvt.ToString("#0.0");
            // Formatting with "#0.0" and then re-parsing drops a trailing ".0", so 12.04 shows as
            // "12" while 12.34 shows as "12.3".
            info.MaxLVT = float.Parse(detailItemss.Max(m => m.LVT).ToString("#0.0")).ToString();
            info.P90LVT = CommonUtil.Get90Percent(detailItemss.Select(m => m.LVT).ToArray()).ToString();
            info.MinLVT = float.Parse(detailItemss.Min(m => m.LVT).ToString("#0.0")).ToString();



            info.AvegVT = detailItemss.Average(m => m.VT).ToFloorStr();
            info.MaxVT = detailItemss.Max(m => m.VT).ToString();
            info.P90VT = CommonUtil.Get90Percent(detailItemss.Select(m => m.VT).ToArray()).ToString();
            info.MinVT = detailItemss.Min(m => m.VT).ToString();


            // 压力指数
            info.P90P = CommonUtil.Get90Percent(detailItemss.Select(m => m.Press).ToArray()).ToString();


            info.AvegMV = detailItemss.Average(m => m.MV).ToFloorStr();
            info.MaxMV = detailItemss.Max(m => m.MV).ToString();
            info.P90MV = CommonUtil.Get90Percent(detailItemss.Select(m => m.MV).ToArray()).ToString();
            info.MinMV = detailItemss.Min(m => m.MV).ToString();

            info.AvegRR = detailItemss.Average(m => m.RR).ToFloorStr();
            info.MaxRR = detailItemss.Max(m => m.RR).ToString();
            info.P90RR = CommonUtil.Get90Percent(detailItemss.Select(m => m.RR).ToArray()).ToString();
            info.MinRR = detailItemss.Min(m => m.RR).ToString();

            info.AvegIE = detailItemss.Average(m => m.IE).ToFloorStr(); ;
            info.MaxIE = detailItemss.Max(m => m.IE).ToString();
            info.P90IE = CommonUtil.Get90Percent(detailItemss.Select(m => m.IE).ToArray()).ToString();
            info.MinIE = detailItemss.Min(m => m.IE).ToString();


            // IPAP and EPAP figures use only records whose set Mod is above 1.
            if (detailItemss.Any(x => x.ThirdBreathEachSet.Mod > 1))
            {
                var detailItems = detailItemss.Where(x => x.ThirdBreathEachSet.Mod > 1).ToList();
                info.IPAPAvegP = detailItems.Average(x => x.ThirdBreathEachSet.IPAP).ToFloorStr();
                info.IPAPMaxP = detailItems.Max(x => x.ThirdBreathEachSet.IPAP).ToString();
                info.IPAPMinP = detailItems.Min(x => x.ThirdBreathEachSet.IPAP).ToString();
                info.EPAPAvegP = detailItems.Average(x => x.ThirdBreathEachSet.EPAP).ToFloorStr();
                info.EPAPMaxP = detailItems.Max(x => x.ThirdBreathEachSet.EPAP).ToString();
                info.EPAPMinP = detailItems.Min(x => x.ThirdBreathEachSet.EPAP).ToString();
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
            // CPAP figures use records whose set Mod is 1 or less. Both Version branches take the
            // average from entity.AvgP rather than from these records, and AvegP, MaxP and MinP
            // are only filled in this branch.
            if (detailItemss.Any(x => x.ThirdBreathEachSet.Mod <= 1))
            {
                var detailItems = detailItemss.Where(x => x.ThirdBreathEachSet.Mod <= 1).ToList();
                var versionEntity = entity;
                if (versionEntity?.Version == 1)
                {
                    info.CPAPAvegP = (versionEntity.AvgP).ToFloorStr(); ;
                }
                else
                {
                    info.CPAPAvegP = (versionEntity.AvgP).ToFloorStr(); ;
                }

                info.CPAPMaxP = detailItems.Max(x => x.Press).ToString("#0.0");
                info.CPAPMinP = detailItems.Min(x => x.Press).ToString("#0.0");
                info.CPAPAveg90P = CommonUtil.Get90Percent(detailItems.Select(i => i.Press).ToArray()).ToString("#0.0");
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

            var avgSiThreeS = entity;
            // Each count is turned into a rate per 60 units of TCount and truncated to one
            // decimal. For example, SI 7 with TCount 420 gives 7*600/420 = 10, then 10/10 = "1.0".
            // A zero TCount makes these divisions infinite or NaN before the int cast or
            // formatting.
            info.SI = (((int)Math.Floor(avgSiThreeS.SI * 10 * 60 / (avgSiThreeS.TCount * 1.00f))) / 10.00f).ToFloorStr();
            info.FL = (((int)Math.Floor(avgSiThreeS.FL * 10 * 60 / (avgSiThreeS.TCount * 1.00f))) / 10.00f).ToFloorStr();
            // RERA and CSR are rounded by "F1" instead of floored. For example, RERA 8 with TCount
            // 270 gives 1.777, which shows as "1.8", where the floor would show "1.7".
            info.RERA = ((entity.RERA * 60.00 * 10) / (entity.TCount * 1.00) / 10).ToString("F1");
            info.CSR = ((entity.CSR * 60.00 * 10) / (entity.TCount * 1.00) / 10).ToString("F1");



            var ahi = entity;
            var AHI = ((int)Math.Floor(ahi.AHI * 10 * 60 / (ahi.TCount * 1.00f))) / 10.00f;
            var CAI = ((int)Math.Floor(ahi.CAI * 10 * 60 / (ahi.TCount * 1.00f))) / 10.00f;
            var HI = ((int)Math.Floor(ahi.HI * 10 * 60 / (ahi.TCount * 1.00f))) / 10.00f;


            info.AHI = AHI.ToFloorStr();
            info.CAI = CAI.ToFloorStr();
            info.HI = HI.ToFloorStr();
            // OAI is computed by subtracting CAI and HI from AHI, using the same truncated strings
            // that are displayed and parsed as decimal, so the result has no binary rounding
            // error. For example, 5.3 - 1.2 - 2.0 = 2.1. Abs keeps the result from going negative.
            var OAI = Math.Abs(Decimal.Parse(AHI.ToFloorStr()) - Decimal.Parse(CAI.ToFloorStr()) - Decimal.Parse(HI.ToFloorStr()));
            info.OAI = ((float)OAI).ToFloorStr();
            // Spo2
            if (detailItemss.Any(x => x.SPO2 >= 70))
            {
                // Readings below 70 are dropped, and pulse-rate statistics use the same filtered
                // records.
                var detailItems = detailItemss.Where(m => m.SPO2 >= 70).ToList();
                // Floors to one decimal, so an average of 95.87 becomes 958.7, then 958, then
                // "95.8".
                info.AvegSpo = (Math.Floor(detailItems.Average(m => m.SPO2) * 10.0) / 10.0).ToString("F1");
                info.MaxSpo = detailItems.Max(m => m.SPO2).ToString();
                info.P90Spo = CommonUtil.Get90Percent(detailItems.Select(m => m.SPO2).ToArray()).ToString();
                info.MinSpo = detailItems.Min(m => m.SPO2).ToString();
                info.ODI = GetODI(detailItems).ToFloorStr();

                var spo2Count = detailItems.Where(m => m.SPO2 < 90).Count();
                var spo2Count8 = detailItems.Where(m => m.SPO2 < 80).Count();

                // Both percentages are taken over the filtered records only. For example, 3 of 40
                // below 90 gives "7.5%". The re-parse turns "0.0" into "0%".
                var spo2Percent = spo2Count * 100f / detailItems.Count();
                var spo2Percent8 = spo2Count8 * 100f / detailItems.Count();
                info.SpoLess9 = (float.Parse(spo2Percent.ToString("#0.0")).ToString()) + "%";
                info.SpoLess8 = (float.Parse(spo2Percent8.ToString("#0.0")).ToString()) + "%";



                info.AvegPR = (Math.Floor(detailItems.Average(m => m.PR) * 10.0) / 10.0).ToString("F1");
                info.MaxPR = detailItems.Max(m => m.PR).ToString();
                info.P90PR = CommonUtil.Get90Percent(detailItems.Select(m => m.PR).ToArray()).ToString();
                info.MinPR = detailItems.Min(m => m.PR).ToString();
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

            return info;
        }

        #endregion
    }
}

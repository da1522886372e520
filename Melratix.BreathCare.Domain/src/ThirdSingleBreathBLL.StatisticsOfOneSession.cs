/*
 * Turns one recorded breathing session into the string fields of a statistics summary. Each detail
 * record counts as one minute, so record counts become usage hours and per-record averages times
 * 60 become hourly rates. Records are split by their setting's Mod value into bilevel (IPAP/EPAP)
 * and CPAP groups, and by SPO2 into valid oximetry readings. A group with no records gets "--"
 * placeholders instead of numbers. The session counters AHI, CAI, HI and CSR are scaled by the
 * session's TCount rather than by the record list.
 */
using System;
using System.Linq;

namespace Melratix.BreathCare.Domain
{
    public partial class ThirdSingleBreathBLL
    {
        /// <summary>
        /// Requires at least one detail record, because the Max, Min and Average calls below throw
        /// on an empty list. For a single session, usage days is fixed at one, and the shortest,
        /// average and longest usage times all come from the same record count.
        /// </summary>
        public ThirdSingleMultipleEachStatisticsInfo GetStatisticsInfo(ThirdSingleBreathEach thirdSingleBreathEache)
        {
            var info = new ThirdSingleMultipleEachStatisticsInfo();
            ThirdSingleBreathEach each = thirdSingleBreathEache;

            info.DeviceLevel =  each.DeviceLevel ;
            info.StartDate = thirdSingleBreathEache.StartTime.ToShortDateString();
            info.EndDate = thirdSingleBreathEache.EndTime.ToShortDateString();
            var thirdBreathDetailList = thirdSingleBreathEache.ThirdBreathDetailList;
            info.UseDays = "1";
            // A session of 240 or more records (four hours at one per minute) counts as a
            // four-hour day. For example, 300 records give UseHours "5.0", UseGE4HourDays "1", and
            // "100 %" against "0 %".
            int UseGE4HourDays = thirdSingleBreathEache.ThirdBreathDetailList.Count >= 4 * 60 ? 1 : 0;
            int sunDur = thirdBreathDetailList.Count;
            int LongTime = thirdBreathDetailList.Count;
            int AvegTime = thirdSingleBreathEache.ThirdBreathDetailList.Count;
            info.UseHours = (thirdBreathDetailList.Count / 60d).ToString("#0.0").ToString();
            info.UseGE4HourDays = UseGE4HourDays.ToString();
            info.UseGE4HourDaysPercent = UseGE4HourDays == 0 ? "0 %" : "100 %";
            info.UseLE4HourDaysPercent = UseGE4HourDays == 0 ? "100 %" : "0 %";
            info.UseShortTime = CommonUtil.GetTimeStr(sunDur);
            info.UseAvegTime = CommonUtil.GetTimeStr(AvegTime);
            info.UseLongTime = CommonUtil.GetTimeStr(LongTime);
            info.AvegLVT = thirdSingleBreathEache.AvgLeak.ToString("#0.0");
            // The format rounds to one decimal, then the parse drops a trailing zero from whole
            // values: 12.35 gives "12.4" and 12.0 gives "12".
            info.MaxLVT = float.Parse(thirdBreathDetailList.Max(m => m.LVT).ToString("#0.0")).ToString();
            info.P90LVT = CommonUtil.Get90Percent(thirdBreathDetailList.Select(m => m.LVT).ToArray()).ToString();
            info.MinLVT = float.Parse(thirdBreathDetailList.Min(m => m.LVT).ToString("#0.0")).ToString();
            info.AvegVT = thirdBreathDetailList.Average(m => m.VT).ToFloorStr();
            info.MaxVT = thirdBreathDetailList.Max(m => m.VT).ToString();
            info.P90VT = CommonUtil.Get90Percent(thirdBreathDetailList.Select(m => m.VT).ToArray()).ToString();
            info.MinVT = thirdBreathDetailList.Min(m => m.VT).ToString();
            info.AvegMV = thirdBreathDetailList.Average(m => m.MV).ToFloorStr();
            info.MaxMV = thirdBreathDetailList.Max(m => m.MV).ToString();
            info.P90MV = CommonUtil.Get90Percent(thirdBreathDetailList.Select(m => m.MV).ToArray()).ToString();
            info.MinMV = thirdBreathDetailList.Min(m => m.MV).ToString();
            info.AvegRR = thirdBreathDetailList.Average(m => m.RR).ToFloorStr();
            info.MaxRR = thirdBreathDetailList.Max(m => m.RR).ToString();
            info.P90RR = CommonUtil.Get90Percent(thirdBreathDetailList.Select(m => m.RR).ToArray()).ToString();
            info.MinRR = thirdBreathDetailList.Min(m => m.RR).ToString();
            info.AvegIE = thirdBreathDetailList.Average(m => m.IE).ToFloorStr();
            info.MaxIE = thirdBreathDetailList.Max(m => m.IE).ToString();
            info.P90IE = CommonUtil.Get90Percent(thirdBreathDetailList.Select(m => m.IE).ToArray()).ToString();
            info.MinIE = thirdBreathDetailList.Min(m => m.IE).ToString();

            //前面加if 以防IPAP不是值
            if (thirdBreathDetailList.Any(x => x.ThirdBreathEachSet.Mod > 1))
            {
                // Only records whose setting Mod is above 1 supply the IPAP and EPAP figures.
                var noMods = thirdBreathDetailList.Where(x => x.ThirdBreathEachSet.Mod > 1).ToList();
                info.IPAPAvegP = noMods.Average(x => x.ThirdBreathEachSet.IPAP).ToFloorStr();
                info.IPAPMaxP = noMods.Max(x => x.ThirdBreathEachSet.IPAP).ToString();
                info.IPAPMinP = noMods.Min(x => x.ThirdBreathEachSet.IPAP).ToString();
                info.EPAPAvegP = noMods.Average(x => x.ThirdBreathEachSet.EPAP).ToFloorStr();
                info.EPAPMaxP = noMods.Max(x => x.ThirdBreathEachSet.EPAP).ToString();
                info.EPAPMinP = noMods.Min(x => x.ThirdBreathEachSet.EPAP).ToString();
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

            // Records with Mod at or below 1 supply the CPAP maximum, minimum and 90th-percentile
            // pressure. The CPAP average comes from the session's AvgP, not from these records.
            // The plain AvegP, MaxP and MinP fields copy the CPAP strings.
            if (thirdBreathDetailList.Any(x => x.ThirdBreathEachSet.Mod <= 1))
            {
                var mods = thirdBreathDetailList.Where(x => x.ThirdBreathEachSet.Mod <= 1).ToList(); //optauto ,fixed
                if (thirdSingleBreathEache.Version >= 2)
                {
                    info.CPAPAvegP = thirdSingleBreathEache.AvgP.ToString("F1");
                    info.CPAPMaxP = mods.Max(x => x.Press).ToString("#0.0");
                    info.CPAPMinP = mods.Min(x => x.Press).ToString("#0.0");
                    // 计算90%的压力，取出90%个记录中，最大的记录数
                    info.CPAPAveg90P = CommonUtil.Get90Percent(mods.Select(i => i.Press).ToArray()).ToString("#0.0");
                    info.AvegP = info.CPAPAvegP;
                    info.MaxP = info.CPAPMaxP;
                    info.MinP = info.CPAPMinP;
                }
                else
                {
                    info.CPAPAvegP = thirdSingleBreathEache.AvgP.ToString("F1");
                    info.CPAPMaxP = mods.Max(x => x.Press).ToString("#0.0");
                    info.CPAPMinP = mods.Min(x => x.Press).ToString("#0.0");
                    // 计算90%的压力，取出90%个记录中，最大的记录数
                    info.CPAPAveg90P = CommonUtil.Get90Percent(mods.Select(i => i.Press).ToArray()).ToString("#0.0");
                    info.AvegP = info.CPAPAvegP;
                    info.MaxP = info.CPAPMaxP;
                    info.MinP = info.CPAPMinP;
                }
            }
            else
            {
                // With no CPAP records, only these three fields are set to "--"; AvegP, MaxP, MinP
                // and CPAPMinP are left unassigned here.
                info.CPAPMaxP = "--";
                info.CPAPAvegP = "--";
                info.CPAPAveg90P = "--";
            }

            // Each record's SI, FL and RERA values are averaged and multiplied by 60, turning a
            // per-minute mean into a per-hour rate; for example, a mean of 0.05 gives 3.
            info.SI = (thirdBreathDetailList.Average(m => m.SI) * 60).ToFloorStr();
            info.FL =(thirdBreathDetailList.Average(m => m.FL) * 60).ToFloorStr();
            info.RERA = (thirdBreathDetailList.Average(m => m.RERA) * 60).ToFloorStr();
            info.CSR = (thirdSingleBreathEache.CSR * 60 * 10 / thirdSingleBreathEache.TCount / 10.0f).ToFloorStr();

#region 异常紧急情况前台画圆的CAI AHI HI 的判断条件
            var h = thirdSingleBreathEache;

            // Each count is scaled to a per-hour rate over TCount and truncated, not rounded, to
            // one decimal by flooring ten times the value. For example, AHI 7 with TCount 120
            // gives 7*600/120 = 35, which becomes 3.5.
            var cai2 = (int)(Math.Floor(h.AHI * 10f * 60f / h.TCount)) / 10.0f;
            var cai3 = (int)(Math.Floor(h.CAI * 10f * 60f / h.TCount)) / 10.0f;
            var cai4 = (int)(Math.Floor(h.HI * 10f * 60f / h.TCount)) / 10.0f;

            info.AHI = cai2.ToFloorStr();
            info.CAI = cai3.ToFloorStr();
            info.HI = cai4.ToFloorStr();

            // OAI is what remains of AHI after removing CAI and HI. It is computed from the
            // already truncated one-decimal strings, parsed as decimal so the subtraction is
            // exact, and then made non-negative: 3.5 - 1.2 - 0.8 gives 1.5.
            var cai5 = (float)(Math.Abs(decimal.Parse(cai2.ToFloorStr()) - decimal.Parse(cai3.ToFloorStr()) - decimal.Parse(cai4.ToFloorStr())));

            info.OAI= cai5.ToFloorStr();
            #endregion


            //前面加if 以防SPO2不是值
            if (thirdBreathDetailList.Any(x => x.SPO2 >= 70))
            {
                // Only readings of 70 or more count as valid oximetry. Every SPO2 figure, every
                // pulse-rate figure and the ODI use this filtered list. If no reading qualifies,
                // they all read "--".
                var noIfSpo2s = thirdBreathDetailList.Where(m => m.SPO2 >= 70).ToList();
                info.AvegSpo = noIfSpo2s.Average(m => m.SPO2).ToFloorStr();
                info.MaxSpo = noIfSpo2s.Max(m => m.SPO2).ToString();
                info.P90Spo = CommonUtil.Get90Percent(noIfSpo2s.Select(m => m.SPO2).ToArray()).ToString();
                info.MinSpo = noIfSpo2s.Min(m => m.SPO2).ToString();

                // These are the shares of valid readings below 90 and below 80, in percent. For
                // example, 30 of 200 below 90 gives 15.0, which is shown as "15%" after the parse
                // drops the trailing zero.
                var less9 = noIfSpo2s.Where(m => m.SPO2 < 90).Count() * 100.0f / noIfSpo2s.Count();
                var less8 = noIfSpo2s.Where(m => m.SPO2 < 80).Count() * 100.0f / noIfSpo2s.Count();
                info.SpoLess9 = float.Parse(less9.ToString("#0.0")).ToString() + "%";
                info.SpoLess8 = float.Parse(less8.ToString("#0.0")).ToString() + "%";
                info.ODI = GetODI(noIfSpo2s).ToFloorStr();

                // Flooring ten times the mean, casting to int and then dividing by 10 with integer
                // division leaves a whole number. For example, a mean of 72.86 becomes 728, then
                // 72, shown as "72".
                info.AvegPR = ((int)Math.Floor(noIfSpo2s.Average(m => m.PR) * 10) / 10).ToString("F0");
                info.MaxPR = noIfSpo2s.Max(m => m.PR).ToString();
                info.P90PR = CommonUtil.Get90Percent(noIfSpo2s.Select(m => m.PR).ToArray()).ToString();
                info.MinPR = noIfSpo2s.Min(m => m.PR).ToString();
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
    }
}

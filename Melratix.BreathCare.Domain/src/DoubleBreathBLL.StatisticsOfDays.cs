/*
 * Summarises a set of recorded breathing days into one StatisticsInfo of display strings. The
 * method flattens every day's detail records into one list, takes usage figures from record
 * counts, and takes min, max, mean and 90th-percentile values of the measured channels. Pressure,
 * event-index and oximetry figures come only from filtered subsets, and "--" is written when a
 * subset is empty. GetODI counts desaturation drops and is used for the oximetry block.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Melratix.BreathCare.Domain
{
    public partial class DoubleBreathBLL
    {
        /// <summary>
        /// Returns a blank StatisticsInfo for an empty list. Otherwise it fills each field as a
        /// formatted string. A record count stands for minutes: 240 records make a four-hour day,
        /// and the record count divided by 60 gives hours.
        /// </summary>
        public StatisticsInfo GetGetStatisticsInfo(List<DoubleBreathDay> breathDayList, string CustomVersion = "")
        {
            StatisticsInfo statisticsInfo = new StatisticsInfo();
            if (breathDayList.Count <= 0)
            {
                return statisticsInfo;
            }
            // Both dates come from each day's StartDate, so the range runs from the first to the
            // last day that began.
            statisticsInfo.StartDate = breathDayList.Min(m => m.StartDate).ToShortDateString();
            statisticsInfo.EndDate = breathDayList.Max(m => m.StartDate).ToShortDateString();
            List<DoubleBreathDetail> detailList = new List<DoubleBreathDetail>();
            // Every later statistic reads this merged list or a subset of it, so all days are
            // weighted by how many records they hold.
            breathDayList.ForEach(m => { detailList.AddRange(m.BreathDetailList); });
            statisticsInfo.UseDays = breathDayList.Count().ToString();
            // Example: 930 records in total give 930 / 60 = 15.5, shown as "15.5".
            statisticsInfo.UseHours = (detailList.Count() / 60d).ToString("#0.0").ToString();
            statisticsInfo.UseGE4HourDays = breathDayList.Where(m => m.BreathDetailList.Count >= 4 * 60).Count().ToString();
            // These percentages parse the strings set just above, so they must come after UseDays
            // and UseGE4HourDays. Example: 7 of 10 days gives "70.0%" here and "30.0%" on the next
            // line.
            statisticsInfo.UseGE4HourDaysPercent = (int.Parse(statisticsInfo.UseGE4HourDays) * 100f / int.Parse(statisticsInfo.UseDays)).ToString("#0.0") + "%";
            statisticsInfo.UseLE4HourDaysPercent = ((int.Parse(statisticsInfo.UseDays) - int.Parse(statisticsInfo.UseGE4HourDays)) * 100f / int.Parse(statisticsInfo.UseDays)).ToString("#0.0") + "%";
            // This takes the day with the fewest records; the list was checked as non-empty, so
            // FirstOrDefault finds a day.
            var minDat = breathDayList.OrderBy(m => m.BreathDetailList.Count()).FirstOrDefault();
            statisticsInfo.UseShortTime = CommonUtil.GetTimeStr(minDat.BreathDetailList.Count());
            statisticsInfo.UseAvegTime = CommonUtil.GetTimeStr((int)breathDayList.Average(m => m.BreathDetailList.Count()));
            statisticsInfo.UseLongTime = CommonUtil.GetTimeStr(breathDayList.Max(m => m.BreathDetailList.Count()));
            statisticsInfo.AvegLV = detailList.Average(m => m.CurLV).ToFloorStr();
            // Formatting to one decimal and parsing back rounds the value and drops a trailing
            // zero: 12.04 becomes "12.0", then 12, then "12".
            statisticsInfo.MaxLV = float.Parse(detailList.Max(m => m.CurLV).ToString("#0.0")).ToString();
            statisticsInfo.P90LV = CommonUtil.Get90Percent(detailList.Select(m => m.CurLV).ToArray()).ToString();
            statisticsInfo.MinLV = float.Parse(detailList.Min(m => m.CurLV).ToString("#0.0")).ToString();
            statisticsInfo.AvegVT = detailList.Average(m => m.CurVT).ToFloorStr();
            statisticsInfo.MaxVT = detailList.Max(m => m.CurVT).ToString();
            statisticsInfo.P90VT = CommonUtil.Get90Percent(detailList.Select(m => m.CurVT).ToArray()).ToString();
            statisticsInfo.MinVT = detailList.Min(m => m.CurVT).ToString();
            statisticsInfo.AvegMV = detailList.Average(m => m.CurMV).ToFloorStr();
            statisticsInfo.MaxMV = detailList.Max(m => m.CurMV).ToString();
            statisticsInfo.P90MV = CommonUtil.Get90Percent(detailList.Select(m => m.CurMV).ToArray()).ToString();
            statisticsInfo.MinMV = detailList.Min(m => m.CurMV).ToString();
            statisticsInfo.AvegRR = detailList.Average(m => m.Curbpm).ToFloorStr();
            statisticsInfo.MaxRR = detailList.Max(m => m.Curbpm).ToString();
            statisticsInfo.P90RR = CommonUtil.Get90Percent(detailList.Select(m => m.Curbpm).ToArray()).ToString();
            statisticsInfo.MinRR = detailList.Min(m => m.Curbpm).ToString();
            statisticsInfo.AvegIE = detailList.Average(m => m.CurIE).ToFloorStr();
            statisticsInfo.MaxIE = detailList.Max(m => m.CurIE).ToString();
            statisticsInfo.P90IE = CommonUtil.Get90Percent(detailList.Select(m => m.CurIE).ToArray()).ToString();
            statisticsInfo.MinIE = detailList.Min(m => m.CurIE).ToString();

            //双水平
            if (detailList.Where(m => m.Mod > 0 && m.Mod <= 5).Count() > 0)
            {
                List<DoubleBreathDetail> jiaoList = detailList.Where(m => m.Mod > 0 && m.Mod <= 5).ToList();//交替数据
                statisticsInfo.IPAPAvegP = jiaoList.Average(m => m.IPAP).ToFloorStr();
                statisticsInfo.IPAPMaxP = jiaoList.Max(m => m.IPAP).ToString();
                statisticsInfo.IPAPMinP = jiaoList.Min(m => m.IPAP).ToString();
                statisticsInfo.EPAPAvegP = jiaoList.Average(m => m.EPAP).ToFloorStr();
                statisticsInfo.EPAPMaxP = jiaoList.Max(m => m.EPAP).ToString();
                statisticsInfo.EPAPMinP = jiaoList.Min(m => m.EPAP).ToString();
            }
            else
            {
                statisticsInfo.IPAPAvegP = "--";
                statisticsInfo.IPAPMaxP = "--";
                statisticsInfo.IPAPMinP = "--";
                statisticsInfo.EPAPAvegP = "--";
                statisticsInfo.EPAPMaxP = "--";
                statisticsInfo.EPAPMinP = "--";
            }
            //cpap
            if (detailList.Where(m => m.Mod == 0).Count() > 0)
            {
                List<DoubleBreathDetail> cpapList = detailList.Where(m => m.Mod == 0).ToList();//cpap数据
                statisticsInfo.CPAPAvegP = cpapList.Average(m => m.CPAP_Pset).ToFloorStr();
                statisticsInfo.CPAPMaxP = cpapList.Max(m => m.CPAP_Pset).ToString();
                statisticsInfo.CPAPMinP = cpapList.Min(m => m.CPAP_Pset).ToString();
                statisticsInfo.CPAPAveg90P = CommonUtil.Get90Percent(cpapList.Select(m => m.CPAP_Pset).ToArray()).ToString();
            }
            else
            {
                statisticsInfo.CPAPMaxP = "--";
                statisticsInfo.CPAPAvegP = "--";
                statisticsInfo.CPAPAveg90P = "--";
            }

            // The first day's Data_V picks which records feed the event indices. For any value
            // other than 0 to 3, OAI, HI, SI and AHI are left unset.
            int modelType = breathDayList.First().Data_V;
            if (modelType == 0 || modelType == 1)
            {
                // For types 0 and 1, only Mod 0 records are used.
                if (detailList.Any(m => m.Mod == 0))
                {
                    List<DoubleBreathDetail> aHIList = detailList.Where(m => m.Mod == 0).ToList();
                    // Each index scales the per-record average by 60. AHI averages the sum of the
                    // AI and HI counts, so it equals OAI plus HI before flooring.
                    statisticsInfo.OAI = (aHIList.Average(m => m.CurAI) * 60d).ToFloorStr();
                    statisticsInfo.HI = (aHIList.Average(m => m.CurHI) * 60d).ToFloorStr();
                    statisticsInfo.SI = (aHIList.Average(m => m.CurSI) * 60d).ToFloorStr();
                    statisticsInfo.AHI = (aHIList.Average(m => (m.CurAI + m.CurHI)) * 60d).ToFloorStr();
                }
                else
                {
                    statisticsInfo.OAI = "--";
                    statisticsInfo.HI = "--";
                    statisticsInfo.SI = "--";
                    statisticsInfo.AHI = "--";
                }
            }
            else if (modelType == 2 || modelType == 3)
            {
                // For types 2 and 3, every record except Mod 2 is used.
                if (detailList.Any(m => m.Mod != 2))
                {
                    List<DoubleBreathDetail> aHIList = detailList.Where(m => m.Mod != 2).ToList();
                    statisticsInfo.OAI = ((aHIList.Average(m => m.CurAI)) * 60d).ToFloorStr();
                    statisticsInfo.HI = ((aHIList.Average(m => m.CurHI)) * 60d).ToFloorStr();
                    statisticsInfo.SI = ((aHIList.Average(m => m.CurSI)) * 60d).ToFloorStr();
                    statisticsInfo.AHI = ((aHIList.Average(m => (m.CurAI + m.CurHI))) * 60d).ToFloorStr();
                }
                else
                {
                    statisticsInfo.OAI = "--";
                    statisticsInfo.HI = "--";
                    statisticsInfo.SI = "--";
                    statisticsInfo.AHI = "--";
                }
            }

            // Records with SpO2 below 70 are left out of every oximetry and pulse-rate figure.
            if (detailList.Where(m => m.CurSPO2 >= 70).Count() > 0)
            {
                List<DoubleBreathDetail> spoList = detailList.Where(m => m.CurSPO2 >= 70).ToList();
                statisticsInfo.AvegSpo = spoList.Average(m => m.CurSPO2).ToFloorStr();
                statisticsInfo.MaxSpo = spoList.Max(m => m.CurSPO2).ToString();
                statisticsInfo.P90Spo = CommonUtil.Get90Percent(spoList.Select(m => m.CurSPO2).ToArray()).ToString();
                statisticsInfo.MinSpo = spoList.Min(m => m.CurSPO2).ToString();
                // Shares are taken over the kept records only. Example: 30 of 200 kept records
                // below 90 gives 15%.
                float s9 = spoList.Where(m => m.CurSPO2 < 90).Count() * 100f / spoList.Count();
                float s8 = spoList.Where(m => m.CurSPO2 < 80).Count() * 100f / spoList.Count();
                statisticsInfo.SpoLess9 = float.Parse(s9.ToString("#0.0")) + "%";
                statisticsInfo.SpoLess8 = float.Parse(s8.ToString("#0.0")) + "%";
                // spoList is already filtered, so GetODI compares neighbours within that filtered,
                // time-ordered sequence.
                statisticsInfo.ODI = GetODI(spoList).ToFloorStr();
                statisticsInfo.AvegPR = spoList.Average(m => m.CurPR).ToFloorStr();
                statisticsInfo.MaxPR = spoList.Max(m => m.CurPR).ToString();
                statisticsInfo.P90PR = CommonUtil.Get90Percent(spoList.Select(m => m.CurPR).ToArray()).ToString();
                statisticsInfo.MinPR = spoList.Min(m => m.CurPR).ToString();
            }
            else
            {
                statisticsInfo.AvegSpo = "--";
                statisticsInfo.MaxSpo = "--";
                statisticsInfo.P90Spo = "--";
                statisticsInfo.MinSpo = "--";
                statisticsInfo.ODI = "--";
                statisticsInfo.SpoLess8 = "--";
                statisticsInfo.SpoLess9 = "--";
                statisticsInfo.AvegPR = "--";
                statisticsInfo.MaxPR = "--";
                statisticsInfo.P90PR = "--";
                statisticsInfo.MinPR = "--";
            }

            if (detailList.Any())
            {
                // CAI uses all records, whatever their mode or SpO2.
                statisticsInfo.CAI = (detailList.Average(m => m.CAI) * 60).ToFloorStr();
            }
            return statisticsInfo;
        }

        /// <summary>
        /// Counts drops of 4 or more between consecutive records, scales them to a rate per 60
        /// records, and floors the result to one decimal.
        /// </summary>
        public float GetODI(List<DoubleBreathDetail> detaillist)
        {

            // The denominator counts only records with SpO2 of 70 or more. If there are none, the
            // method returns 0 before any division.
            float countSeconds = detaillist.Count(m => m.CurSPO2 >= 70);

            if (countSeconds == 0)
            {
                return 0;
            }

            int powerVal = 0;

            // The list is sorted by StartTime so that each pair compared is adjacent in time
            // order.
            detaillist = detaillist.OrderBy(m => m.StartTime).ToList();

            for (int i = 1; i < detaillist.Count; i++)
            {
                // A drop counts only when both records of the pair are at 70 or above and the
                // earlier value exceeds the later by at least 4. A rise or a smaller fall is
                // ignored.
                if (detaillist[i - 1].CurSPO2 >= 70 && detaillist[i].CurSPO2 >= 70 && detaillist[i - 1].CurSPO2 - detaillist[i].CurSPO2 >= 4)
                {
                    powerVal++;
                }
            }
            // Example: 5 drops over 120 counted records gives 5 × 600 / 120 = 25, floored to 25,
            // times 0.1 = 2.5.
            return (int)Math.Floor(powerVal * 10f * 60 / countSeconds) * 0.1f;
        }
    }
}

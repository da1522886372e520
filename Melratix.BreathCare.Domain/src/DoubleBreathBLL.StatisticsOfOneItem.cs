/*
 * Builds a StatisticsInfo summary for one double-parameter breathing session from a
 * DoubleBreathItem, turning its single DoubleBreathEach and that record's BreathDetailList into
 * formatted report strings. Usage figures come from the session start and end times and the number
 * of detail records. Pressure, leak, volume, ventilation and I:E figures are averages, extremes
 * and 90th percentiles over all detail records. The first detail record's Mod and the session's
 * Data_V decide whether event indices and IPAP/EPAP pressures are computed or shown as "--". SpO2
 * and pulse figures use only records with a positive SpO2 reading.
 */
using System.Collections.Generic;
using System.Linq;
using System;

namespace Melratix.BreathCare.Domain
{
    public partial class DoubleBreathBLL
    {
        #region 解析文件

        /// <summary>
        /// 解析双参数呼吸机数据文件
        /// </summary>
        /// <returns></returns>
        public StatisticsInfo GetMultipleStatisticsInfo(DoubleBreathItem breathItems, string customVersion = "")
        {
            LanguageHelper languageFactory = new LanguageHelper(System.Threading.Thread.CurrentThread.CurrentCulture.Name);
            var statisticsInfo = new StatisticsInfo();
            // Every later statistic reads breathEach.BreathDetailList. The first record is
            // dereferenced, and the Average, Min and Max calls throw on an empty sequence, so the
            // list must hold at least one record.
            DoubleBreathEach breathEach = breathItems.BreathEach;

            //报告|使用报告时间－开始
            statisticsInfo.StartDate = breathEach.StartTime.ToShortDateString();

            //报告|使用报告时间－结束
            statisticsInfo.EndDate = breathEach.EndTime.ToShortDateString();

            //报告|使用时间－总时间
            List<DoubleBreathDetail> detail = new List<DoubleBreathDetail>();
            // This copy is used only for its Count, which becomes UseHours. For example, 150
            // records give 150 / 60 = 2.5, formatted as "2.5".
            detail.AddRange(breathEach.BreathDetailList);
            // The session length in minutes is truncated to an int when added below. For example,
            // 22:00 to 06:30 gives 510.
            double totalMinute = (breathEach.EndTime - breathEach.StartTime).TotalMinutes;
            List<int> list = new List<int>();
            // The list holds exactly one entry, so UseDays is "1" and the shortest, longest and
            // average times all equal the session length. longerDays is 1 when that length is at
            // least 240 minutes and 0 otherwise, so the two percentages come out as "100.0%" and
            // "0.0%", or the reverse. With 510 minutes, UseGE4HourDays is "1".
            list.Add((int)totalMinute);

            //报告|使用天数
            statisticsInfo.UseDays = list.Count().ToString() ?? "";

            //报告|使用时间－短时间
            int minTime = list.Min();

            //报告|使用时间－长时间
            int maxTime = list.Max();

            //报告|使用时间－平均时间
            int avgeTime = (int)list.Average();

            //报告|长时间比例
            int longerDays = list.Count(item => item >= 240);

            //报告|使用时间－总时间
            statisticsInfo.UseHours = (detail.Count / 60d).ToString("#0.0").ToString();

            //报告|长时间比例
            statisticsInfo.UseGE4HourDays = longerDays.ToString();

            //报告|使用时间－长时间比例
            statisticsInfo.UseGE4HourDaysPercent = (longerDays * 100 / ((float)list.Count())).ToString("#0.0") + "%";

            //报告|使用时间－短时间比例
            statisticsInfo.UseLE4HourDaysPercent = (((int.Parse(statisticsInfo.UseDays) - int.Parse(statisticsInfo.UseGE4HourDays)) * 100) / (float)(int.Parse(statisticsInfo.UseDays))).ToString("#0.0") + "%";

            //报告|使用时间－短时间
            statisticsInfo.UseShortTime = CommonUtil.GetTimeStr(minTime);

            //报告|使用时间－平均时间
            statisticsInfo.UseAvegTime = CommonUtil.GetTimeStr(avgeTime);

            //报告|使用时间－长时间
            statisticsInfo.UseLongTime = CommonUtil.GetTimeStr(maxTime);

            List<DoubleBreathEachDTO> DoubleBreathDetailDTO = new List<DoubleBreathEachDTO>();

            //首条数据
            DoubleBreathDetail ResultDateZero = breathEach.BreathDetailList.FirstOrDefault();

            //报告|平均呼吸频率(rpm)
            statisticsInfo.AvegRR = ResultDateZero.RR.ToString() ?? "";

            //报告|Slope
            statisticsInfo.SpoLess9 = ResultDateZero.Slope.ToString() ?? "";

            //报告|平均吸呼比2
            statisticsInfo.AvegIE = ResultDateZero.IE.ToString() + " %";

            //报告|平均吸呼比
            statisticsInfo.AvegIE = breathEach.BreathDetailList.Average(m => m.CurIE).ToFloorStr() + " %";

            //报告|最大吸呼比2
            statisticsInfo.MaxIE = breathEach.BreathDetailList.Max(m => m.CurIE).ToString() + " %";

            //报告|最小吸呼比2
            statisticsInfo.MinIE = breathEach.BreathDetailList.Min(m => m.CurIE).ToString() + " %";

            // The first record's Mod picks the series: EPAP when Mod is non-zero, CPAP_Pset
            // otherwise. Get90Percent takes the chosen values as an array. Both branches of the
            // pressure block further down assign P90P again, and that later value is the one
            // returned.
            if (ResultDateZero.Mod != 0)
                statisticsInfo.P90P = CommonUtil.Get90Percent(breathEach.BreathDetailList.Select(item => item.EPAP).ToArray()).ToString() + " cmH2O";
            else
                statisticsInfo.P90P = CommonUtil.Get90Percent(breathEach.BreathDetailList.Select(item => item.CPAP_Pset).ToArray()).ToString() + " cmH2O";

            //报告|平均压力(cmH2O)
            statisticsInfo.AvegP = breathEach.BreathDetailList.Average(m => m.CPAP_Pset).ToFloorStr() ?? "";

            //报告|实际最大压力
            statisticsInfo.RealMaxP = breathEach.BreathDetailList.Max(m => m.CPAP_Pset).ToString() ?? "";

            //报告|实际最小压力
            statisticsInfo.RealMinP = breathEach.BreathDetailList.Min(m => m.CPAP_Pset).ToString() ?? "";

            //报告|漏气平均(l/min)
            statisticsInfo.AvegLV = breathEach.BreathDetailList.Average(m => m.CurLV).ToFloorStr() ?? "";

            //报告|漏气量最高(l/min)
            statisticsInfo.MaxLV = breathEach.BreathDetailList.Max(m => m.CurLV).ToString() ?? "";

            //报告|漏气量最低(l/min)
            statisticsInfo.MinLV = breathEach.BreathDetailList.Min(m => m.CurLV).ToString() ?? "";

            //报告|潮气量平均(l)
            statisticsInfo.AvegVT = breathEach.BreathDetailList.Average(m => m.CurVT).ToFloorStr() ?? "";

            //报告|最大潮气量(mL)
            statisticsInfo.MaxVT = breathEach.BreathDetailList.Max(m => m.CurVT).ToString() ?? "";

            //报告|最小潮气量(mL)
            statisticsInfo.MinVT = breathEach.BreathDetailList.Min(m => m.CurVT).ToString() + " ";

            //报告|平均分钟通气量(l/min)
            statisticsInfo.AvegMV = breathEach.BreathDetailList.Average(m => m.CurMV).ToFloorStr() ?? "";

            //报告|最大分钟通气量(l/min)
            statisticsInfo.MaxMV = breathEach.BreathDetailList.Max(m => m.CurMV).ToString() ?? "";

            //报告|最小分钟通气量(l/min)
            statisticsInfo.MinMV = breathEach.BreathDetailList.Min(m => m.CurMV).ToString() ?? "";

            //报告|平均吸呼比
            statisticsInfo.AvegIE = breathEach.BreathDetailList.Average(m => m.CurIE).ToFloorStr() + " %";
            //手运BPAP模式
            if (breathEach.Data_V == 0 || breathEach.Data_V == 1)
            {
                // For Data_V 0 or 1, event indices are computed only when the first record's Mod
                // is 0. Each per-record average is multiplied by 60 to give a per-hour figure. For
                // example, an average CurAI of 0.05 becomes 3 before ToFloorStr formats it. AHI
                // averages the per-record sum of CurAI and CurHI, which equals the AI average plus
                // the HI average.
                if (ResultDateZero.Mod == 0)
                {
                    //报告|平均AI(每小时)
                    string avegAI = (breathEach.BreathDetailList.Average(m => m.CurAI) * 60).ToFloorStr();

                    //报告|平均HI(每小时)
                    string avegHI = (breathEach.BreathDetailList.Average(m => m.CurHI) * 60).ToFloorStr();

                    //报告|平均OAI
                    statisticsInfo.OAI = avegAI;

                    //报告|平均HI
                    statisticsInfo.HI = avegHI;

                    //报告|平均AHI
                    statisticsInfo.AHI = (breathEach.BreathDetailList.Average(m => m.CurAI + m.CurHI) * 60).ToFloorStr();

                    //报告|平均CAI(每小时)
                    statisticsInfo.CAI = (breathEach.BreathDetailList.Average(m => m.CAI) * 60).ToFloorStr();
                }
                else
                {
                    // "--" marks the index as not applicable in the report rather than leaving a
                    // zero.
                    statisticsInfo.OAI = "--";
                    statisticsInfo.HI = "--";
                    statisticsInfo.AHI = "--";
                    statisticsInfo.CAI = "--";
                }
            }
            else if (breathEach.Data_V == 2 || breathEach.Data_V == 3)//双参数
            {
                // For Data_V 2 or 3, the rule is reversed compared with the branch above: the
                // indices are computed for every Mod except 2. Any other Data_V value assigns none
                // of OAI, HI, AHI or CAI, so they keep whatever StatisticsInfo holds by default.
                if (ResultDateZero.Mod != 2)
                {
                    //报告|平均AI(每小时)
                    string avegAI = (breathEach.BreathDetailList.Average(m => m.CurAI) * 60).ToFloorStr();

                    //报告|平均HI(每小时)
                    string avegHI = (breathEach.BreathDetailList.Average(m => m.CurHI) * 60).ToFloorStr();

                    //报告|平均OAI
                    statisticsInfo.OAI = avegAI;

                    //报告|平均HI
                    statisticsInfo.HI = avegHI;

                    //报告|平均AHI
                    statisticsInfo.AHI = (breathEach.BreathDetailList.Average(m => m.CurAI + m.CurHI) * 60).ToFloorStr();

                    //报告|平均CAI(每小时)
                    statisticsInfo.CAI = (breathEach.BreathDetailList.Average(m => m.CAI) * 60).ToFloorStr();
                }
                else
                {
                    // The same "--" placeholders as in the Data_V 0/1 branch.
                    statisticsInfo.OAI = "--";
                    statisticsInfo.HI = "--";
                    statisticsInfo.AHI = "--";
                    statisticsInfo.CAI = "--";
                }
            }

            //报告|PAP压力
            if (ResultDateZero.Mod != 0)
            {
                //报告|PAP压力/IPAP压力 - 平均值
                statisticsInfo.IPAPAvegP = breathEach.BreathDetailList.Average(m => m.IPAP).ToFloorStr() ?? "";

                //报告|PAP压力/IPAP压力 - 最大值
                statisticsInfo.IPAPMaxP = breathEach.BreathDetailList.Max(m => m.IPAP).ToFloorStr() ?? "";

                //报告|PAP压力/IPAP压力 - 最小值
                statisticsInfo.IPAPMinP = breathEach.BreathDetailList.Min(m => m.IPAP).ToFloorStr() ?? "";

                //90%压力(cmH2O)  //双压取IPAP 的90%

                statisticsInfo.P90P = CommonUtil.Get90Percent(breathEach.BreathDetailList.Select(item => item.IPAP).ToList().ToArray()).ToString();

                //报告|CPAP/EPAP压力 - 平均值
                statisticsInfo.EPAPAvegP = breathEach.BreathDetailList.Average(m => m.EPAP).ToFloorStr() ?? "";

                //报告|CPAP/EPAP压力 - 最大值
                statisticsInfo.EPAPMaxP = breathEach.BreathDetailList.Max(m => m.EPAP).ToFloorStr() ?? "";

                //报告|CPAP/EPAP压力 - 最小值
                statisticsInfo.EPAPMinP = breathEach.BreathDetailList.Min(m => m.EPAP).ToFloorStr() ?? "";

                //报告|CPAP/EPAP压力 - 90%
                statisticsInfo.CPAPAveg90P = CommonUtil.Get90Percent(breathEach.BreathDetailList.Select(item => item.EPAP).ToList().ToArray()).ToString();
            }
            else
            {
                //报告|PAP压力/IPAP压力 - 平均值
                statisticsInfo.IPAPAvegP = "--";

                //报告|PAP压力/IPAP压力 - 最大值
                statisticsInfo.IPAPMaxP = "--";

                //报告|PAP压力/IPAP压力 - 最小值
                statisticsInfo.IPAPMinP = "--";

                //90%压力(cmH2O)

                statisticsInfo.P90P = "--";

                //报告|CPAP/EPAP压力 - 平均值
                statisticsInfo.EPAPAvegP = "--";

                //报告|CPAP/EPAP压力 - 最大值
                statisticsInfo.EPAPMaxP = "--";

                //报告|CPAP/EPAP压力 - 最小值
                statisticsInfo.EPAPMinP = "--";

                //报告|CPAP/EPAP压力 - 90%
                statisticsInfo.CPAPAveg90P = "--";
            }

            //Spo2 PR
            List<DoubleBreathDetail> SpoAndPrList = breathEach.BreathDetailList.Where(m => m.CurSPO2 > 0).ToList();

            // The SpO2 and pulse-rate statistics both come from the filtered records, so a record
            // with SpO2 of 0 is excluded from the PR figures as well. The average SpO2 is
            // truncated to one decimal: 95.67 × 10 = 956.7, floored to 956, giving "95.6 %". The
            // average PR is floored to one decimal and then cast to int, so 72.89 becomes 72.
            // GetODI receives only these filtered records.
            if (SpoAndPrList.Count > 0)
            {
                //报告|SpO2 - 平均值
                statisticsInfo.AvegSpo = (Math.Floor(SpoAndPrList.Average(m => m.CurSPO2) * 10) / 10).ToString("F1") + " %";

                //报告|PR - 平均值
                statisticsInfo.AvegPR = ((int)(Math.Floor(SpoAndPrList.Average(m => m.CurPR) * 10) / 10)).ToString();

                //报告|SpO2 - 最高值
                statisticsInfo.MaxSpo = SpoAndPrList.Max(m => m.CurSPO2).ToString() + " %";

                //报告|SpO2 - 最低值
                statisticsInfo.MinSpo = SpoAndPrList.Min(m => m.CurSPO2).ToString() + " %";

                //报告|ODI<4 - 每小时
                statisticsInfo.ODI = GetODI(SpoAndPrList).ToFloorStr();

                //报告|PR最高
                statisticsInfo.MaxPR = SpoAndPrList.Max(m => m.CurPR).ToString() ?? "";

                //报告|PR最低
                statisticsInfo.MinPR = SpoAndPrList.Min(m => m.CurPR).ToString() ?? "";

            }
            else
            {
                //2  在第二页的血氧饱和度的最高最低和平均下的数字都改成--，现在都是0%(0%)
                statisticsInfo.AvegSpo = "--";
                // Without any positive SpO2 reading, every SpO2 and PR field shows "--" instead of
                // a zero value. ODI is not assigned in this branch.
                statisticsInfo.MaxSpo = "--";
                statisticsInfo.MinSpo = "--";
                statisticsInfo.AvegPR = "--";
                statisticsInfo.MaxPR = "--";
                statisticsInfo.MinPR = "--";
            }
            // Fields outside the branches taken above are returned with the values StatisticsInfo
            // was constructed with.
            return statisticsInfo;
        }

        #endregion
    }
}

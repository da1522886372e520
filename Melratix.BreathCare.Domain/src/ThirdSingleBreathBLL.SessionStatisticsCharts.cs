/*
 * Builds the localized chart definitions for the CPAP and BPAP statistics views, computes the ODI
 * from breath detail samples, and turns one session record into a one-row statistics summary. The
 * two summary builders share most of their steps. They convert event counts into per-hour rates
 * scaled by TCount, take pressure, leak, volume and rate figures from the detail samples, and read
 * device settings from the most recent settings record. They then derive SpO2 and pulse figures
 * only from samples with SpO2 of at least 70, with ODI computed by GetODI on that same filtered
 * list. Each method builds its own LanguageHelper from the calling thread's culture, so every
 * label follows the culture of whichever thread makes the call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Melratix.BreathCare.Domain
{
    /// <summary>
    /// 出统计信息
    /// </summary>
    public partial class ThirdSingleBreathBLL
    {
        /// <summary>
        /// 1C2030／CPAP 统计图表对象
        /// </summary>
        public List<DataChart> GetCPAPStatisticsChart()
        {
            //语言转化工具类
            LanguageHelper languageHelper = new LanguageHelper(Thread.CurrentThread.CurrentCulture.Name);
            List<DataChart> dataChartList = new List<DataChart>();
            // Pressure chart for CPAP: fixed range 0 to 30 with IntervalNum 6, and a legend made
            // of the localized average-pressure label plus a line naming CPAP/Auto CPAP.
            DataChart dataChartT1 = new DataChart()
            {
                ParameterName = languageHelper.GetVal("DChart_PressureP"),
                ParameterUnit = "(cmH2O)",
                LegendName = languageHelper.GetVal("TChart_AveP") + "\r\n(CPAP/Auto CPAP)",
                IntervalNum = 6,
                MaxNum = 30,
                MinNum = 0
            };
            dataChartList.Add(dataChartT1);
            DataChart dataChartT2 = new DataChart()
            {
                ParameterName = languageHelper.GetVal("DChart_LeakLV"),
                ParameterUnit = "(Lpm)",
                LegendName = languageHelper.GetVal("TChart_AveLV"),
                IntervalNum = 5,
                MaxNum = 100,
                MinNum = 0
            };
            dataChartList.Add(dataChartT2);
            // The AHI chart has an empty unit and uses the same localized text for both its
            // parameter name and its legend.
            DataChart dataChartT3 = new DataChart()
            {
                ParameterName = languageHelper.GetVal("Report_AHI"),
                ParameterUnit = "",
                LegendName = languageHelper.GetVal("Report_AHI"),
                IntervalNum = 6,
                MaxNum = 25,
                MinNum = 0
            };
            dataChartList.Add(dataChartT3);
            // The list always holds these three charts in the order pressure, leak, AHI. ID is not
            // set, so each keeps the DataChart default.
            return dataChartList;
        }

        /// <summary>
        /// 1C2030／BPAP 统计图表对象
        /// </summary>
        public List<DataChart> GetBPAPStatisticsChart()
        {
            LanguageHelper languageHelper = new LanguageHelper(Thread.CurrentThread.CurrentCulture.Name);
            List<DataChart> dataChartList = new List<DataChart>();
            // Unlike the CPAP pressure chart, this one carries two legends, IPAP in LegendName and
            // EPAP in LegendName1, so the chart can show both pressure levels.
            DataChart dataChartT1 = new DataChart()
            {
                ID = 0,
                ParameterName = languageHelper.GetVal("DChart_PressureP"),
                ParameterUnit = "(cmH2O)",
                LegendName = languageHelper.GetVal("Patient_IPAP"),
                LegendName1 = languageHelper.GetVal("Patient_EPAP"),
                IntervalNum = 6,
                MaxNum = 30,
                MinNum = 0
            };
            dataChartList.Add(dataChartT1);

            DataChart dataChartT2 = new DataChart()
            {
                ID = 1,
                ParameterName = languageHelper.GetVal("DChart_LeakLV"),
                ParameterUnit = "(Lpm)",
                LegendName = languageHelper.GetVal("TChart_AveLV"),
                IntervalNum = 5,
                MaxNum = 100,
                MinNum = 0
            };
            dataChartList.Add(dataChartT2);
          
            DataChart dataChartT3 = new DataChart()
            {
                ID = 3,
                ParameterName = languageHelper.GetVal("DChart_TidalVT"),
                ParameterUnit = "(ml)",
                LegendName =languageHelper.GetVal("GChart_AveVT"),
                IntervalNum = 5,
                MaxNum = 1500,
                MinNum = 0
            };
            dataChartList.Add(dataChartT3);
            DataChart dataChartT4 = new DataChart()
            {
                ID = 4,
                ParameterName = languageHelper.GetVal("DChart_Respiratory"),
                ParameterUnit = "(bpm)",
                LegendName = languageHelper.GetVal("GChart_AveRR"),
                IntervalNum = 5,
                MaxNum = 50,
                MinNum = 0
            };
            dataChartList.Add(dataChartT4);
            // The unit here is not a fixed string: it wraps the localized hour label in
            // parentheses, for example "(h)" if SChart_Hour resolves to "h".
            DataChart dataChartT5 = new DataChart()
            {
                ID = 5,
                ParameterName = languageHelper.GetVal("GChart_Tcount"),
                ParameterUnit = "(" + languageHelper.GetVal("SChart_Hour") + ")",
                LegendName = languageHelper.GetVal("SChart_TotalHours"),
                IntervalNum = 5,
                MaxNum = 25,
                MinNum = 0
            };
            dataChartList.Add(dataChartT5);
            DataChart dataChartT6 = new DataChart()
            {
                ID = 6,
                ParameterName = languageHelper.GetVal("DChart_RespiratoryIE"),
                ParameterUnit = "(%)",
                LegendName = languageHelper.GetVal("GChart_AveIE"),
                IntervalNum = 5,
                MaxNum = 100,
                MinNum = 0
            };
            dataChartList.Add(dataChartT6);
            // Returns six charts in a fixed order. Each chart's ID is set explicitly, so a
            // consumer can match a chart by ID rather than by list position.
            return dataChartList;
        }

        /// <summary>
        /// 计算ODI
        /// </summary>
        public float GetODI(List<ThirdSingleBreathDetail> detaillist)
        {
            // The denominator is the number of samples with SpO2 of at least 70. Samples below 70
            // are excluded from both the rate and the drop detection.
            var oxygenAvgCount = detaillist.Count(m => m.SPO2 >= 70);
            // Guards the division below: with no usable samples the result is 0 instead of a
            // division by zero.
            if (oxygenAvgCount == 0)
                return 0;
            var desaturationCount = 0;
            // Sorting by StartTime makes "adjacent" mean consecutive in time. This replaces the
            // parameter's reference with a new sorted list, so the caller's list is left in its
            // original order.
            detaillist = detaillist.OrderBy(m => m.StartTime).ToList();
            for (int i = 1; i < detaillist.Count; i++)
            {
                // A pair counts only when both neighbours are valid readings, so a jump into or
                // out of a sub-70 value is never treated as a desaturation.
                if (detaillist[i - 1].SPO2 >= 70 && detaillist[i].SPO2 >= 70)
                {
                    // A desaturation is a fall of 4 or more between consecutive samples, for
                    // example 96 then 92. A rise, or a fall of 3, is ignored.
                    if ((detaillist[i - 1].SPO2 - detaillist[i].SPO2) >= 4)
                    {
                        desaturationCount++;
                    }
                }
            }
            // Scales the drop count by 600 per valid sample, floors it, then multiplies by 0.1 to
            // keep one decimal. Example: 3 drops over 900 valid samples gives 1800/900 = 2, which
            // floors to 2 and yields 0.2.
            return ((int)Math.Floor(((desaturationCount * 10 * 60f) / oxygenAvgCount))) * 0.1f;
        }

        /// <summary>
        ///  统计信息
        /// </summary>
        public List<ThirdSingleSingleEachStatisticsInfo> GetBreathEachStatisticsInfoFromChart(ThirdSingleBreathEach model)
        {
            // Builds the summary row for the chart view. Device settings come from the
            // ThirdBreathEachSet attached to the last detail sample, and results are returned as a
            // single-element list.
            LanguageHelper languageHelper = new LanguageHelper(Thread.CurrentThread.CurrentCulture.Name);
            List<ThirdSingleSingleEachStatisticsInfo> result = new List<ThirdSingleSingleEachStatisticsInfo>();
            ThirdSingleSingleEachStatisticsInfo breathEachStatisticsInfo = new ThirdSingleSingleEachStatisticsInfo();
            breathEachStatisticsInfo.StartTime = model.StartTime.ToString(CommonUtil.DateTimePattern);
            breathEachStatisticsInfo.EndTime = model.EndTime.ToString(CommonUtil.DateTimePattern);

            // Per-hour rate truncated to one decimal. The count is multiplied by 600, divided by
            // TCount, floored, then divided by 10. Example: AHI 7 with TCount 420 gives 4200/420 =
            // 10, so 1.0. The division happens before the cast to double, so integer operands
            // would already truncate there.
            var ahi = (int)Math.Floor((double)(model.AHI * 10 * 60 / model.TCount)) / 10f;
            var cai = (int)Math.Floor((double)(model.CAI * 10 * 60 / model.TCount)) / 10f;
            var hi = (int)Math.Floor((double)(model.HI * 10 * 60 / model.TCount)) / 10f;
            // These repeat the rate calculations above rather than reusing ahi, cai and hi, so the
            // displayed strings and the values used for OAI come from identical arithmetic.
            breathEachStatisticsInfo.AHI = ((int)Math.Floor((double)(model.AHI * 10 * 60 / model.TCount)) / 10f).ToFloorStr();
            breathEachStatisticsInfo.CAI = ((int)Math.Floor((double)(model.CAI * 10 * 60 / model.TCount)) / 10f).ToFloorStr();
            breathEachStatisticsInfo.HI = ((int)Math.Floor((double)(model.HI * 10 * 60 / model.TCount)) / 10f).ToFloorStr();

            // OAI is the absolute value of AHI − CAI − HI. It is taken from the one-decimal
            // strings parsed back to decimal, so it matches the displayed figures exactly.
            // Example: 5.3 − 1.2 − 2.0 gives 2.1.
            var oai = (float)(Math.Abs(decimal.Parse(ahi.ToFloorStr()) - decimal.Parse(cai.ToFloorStr()) - decimal.Parse(hi.ToFloorStr())));

            breathEachStatisticsInfo.OAI = oai.ToFloorStr();

            var si =  (int)Math.Floor((double)(model.SI * 10 * 60 / model.TCount)) / 10f;
            breathEachStatisticsInfo.SI = si.ToFloorStr();
           
            
            var  fl =  (int)Math.Floor((double)(model.FL * 10 * 60 / model.TCount)) / 10f;
            breathEachStatisticsInfo.FL = fl.ToFloorStr();

            var totalTCount = model.TCount;
            // RERA is not floored. RERA × 600 / TCount / 10 reduces to RERA × 60 / TCount, so RERA
            // 14 over TCount 420 gives 2, shown as "2.00".
            var reraValue = model.RERA * 10 * 60f / totalTCount / 10f;
            breathEachStatisticsInfo.RERA = reraValue.ToString("F2");
            // In this view CSR is the raw value, not a per-hour rate.
            breathEachStatisticsInfo.CSR = model.CSR.ToString();
            // AvgLeak is scaled by 0.1 here, while AveLVT below shows the unscaled AvgLeak.
            breathEachStatisticsInfo.AvgLeak = (model.AvgLeak * 0.1).ToString("F2");
            breathEachStatisticsInfo.AvgP = model.AvgP.ToString("F1") + " cmH2O";
            breathEachStatisticsInfo.TCount = CommonUtil.GetTCountTimeStr(model.TCount);

            // RealMinP and RealMaxP are the extremes of the recorded Press values, as opposed to
            // MinP and MaxP, which come from the settings record.
            breathEachStatisticsInfo.RealMinP = model.ThirdBreathDetailList.Min(x => x.Press).ToFloorStr() + " cmH2O";
            breathEachStatisticsInfo.RealMaxP = model.ThirdBreathDetailList.Max(x => x.Press).ToFloorStr() + " cmH2O";
            // Settings are taken from the last sample in list order, so the summary reports the
            // settings attached to that final sample.
            var thirdSingleBreathEachSet = model.ThirdBreathDetailList.LastOrDefault();
            breathEachStatisticsInfo.MaxP = thirdSingleBreathEachSet.ThirdBreathEachSet.PMax.ToString() + " cmH2O";
            breathEachStatisticsInfo.MinP = thirdSingleBreathEachSet.ThirdBreathEachSet.PMin.ToString() + " cmH2O";
            // The mode text is the enum's description. The CPAP check near the end compares
            // against this string.
            breathEachStatisticsInfo.Mod = EnumExtend.GetDescription((Enum)thirdSingleBreathEachSet.ThirdBreathEachSet.ModEnum, true);
            breathEachStatisticsInfo.PInt = thirdSingleBreathEachSet.ThirdBreathEachSet.PInt.ToString() + " cmH2O";
            breathEachStatisticsInfo.PSet = thirdSingleBreathEachSet.ThirdBreathEachSet.PSet.ToString() + " cmH2O";
            breathEachStatisticsInfo.P90P = model.ThirdBreathDetailList.Select(m => m.Press).ToArray().Get90Percent().ToString() + " cmH2O";
            breathEachStatisticsInfo.HumidityLevel = thirdSingleBreathEachSet.ThirdBreathEachSet.HumidityLevel.ToString();
            // A stored value of 165 is replaced by the localized "Automatic" text. The same rule
            // applies to HeatedTube and RAMP below.
            if (thirdSingleBreathEachSet.ThirdBreathEachSet.HumidityLevel == 165)
            {
                breathEachStatisticsInfo.HumidityLevel = languageHelper.GetVal("Automatic");
            }
            breathEachStatisticsInfo.HeatedTube = thirdSingleBreathEachSet.ThirdBreathEachSet.HeatedTube.ToString();
            if (thirdSingleBreathEachSet.ThirdBreathEachSet.HeatedTube == 165)
            {
                breathEachStatisticsInfo.HeatedTube = languageHelper.GetVal("Automatic");
            }
            //<角度>;<压力增加时间>;<压力减小时间>
            breathEachStatisticsInfo.RR = thirdSingleBreathEachSet.ThirdBreathEachSet.RR.ToString() + " bpm";
            // Slope, Tri and Cycle are copied from the settings record without a unit suffix.
            breathEachStatisticsInfo.Slope = thirdSingleBreathEachSet.ThirdBreathEachSet.RiseTime;
            breathEachStatisticsInfo.Tri = thirdSingleBreathEachSet.ThirdBreathEachSet.Tri;
            breathEachStatisticsInfo.Cycle = thirdSingleBreathEachSet.ThirdBreathEachSet.Cycle;
            breathEachStatisticsInfo.RAMP = thirdSingleBreathEachSet.ThirdBreathEachSet.RAMP.ToString() + " " + languageHelper.GetVal("GChart_Minute");
            // When RAMP is 165, the minute-suffixed text set on the previous line is overwritten
            // with "Automatic".
            if (thirdSingleBreathEachSet.ThirdBreathEachSet.RAMP == 165)
            {
                breathEachStatisticsInfo.RAMP = languageHelper.GetVal("Automatic");
            }
            breathEachStatisticsInfo.IE = thirdSingleBreathEachSet.ThirdBreathEachSet.IE.ToString() + " %";
            breathEachStatisticsInfo.FPSLevel = thirdSingleBreathEachSet.ThirdBreathEachSet.FPSLevel.ToString();

            // The leak, volume, rate and I:E figures use every detail sample, without the SpO2
            // filter applied below.
            breathEachStatisticsInfo.AveLVT = (model.AvgLeak).ToString() + " Lpm";
            breathEachStatisticsInfo.MaxLVT = model.ThirdBreathDetailList.Max(m => m.LVT).ToString() + " Lpm";
            breathEachStatisticsInfo.MinLVT = model.ThirdBreathDetailList.Min(m => m.LVT).ToString() + " Lpm";
            breathEachStatisticsInfo.AveVT = (model.ThirdBreathDetailList.Average(m => m.VT)).ToFloorStr() + " mL";
            breathEachStatisticsInfo.AveMV = (model.ThirdBreathDetailList.Average(m => m.MV)).ToFloorStr() + " L";
            breathEachStatisticsInfo.AveRR = (model.ThirdBreathDetailList.Average(m => m.RR)).ToFloorStr() + " bpm";
            breathEachStatisticsInfo.AveIE = (model.ThirdBreathDetailList.Average(m => m.IE)).ToFloorStr() + " %";

            // Oximetry statistics use only samples with SpO2 of at least 70. The same threshold is
            // used inside GetODI.
            List<ThirdSingleBreathDetail> thirdBreathDetailModifyList = model.ThirdBreathDetailList.Where(m => m.SPO2 >= 70).ToList();

            if (thirdBreathDetailModifyList.Count > 0)
            {
                breathEachStatisticsInfo.MinSPO2 = thirdBreathDetailModifyList.Min(x => ((double)x.SPO2)).ToString() + " %";
                // "#0.0" rounds to one decimal, so an average of 95.68 shows as "95.7".
                // GetBreathEachDTOList truncates the same value instead.
                breathEachStatisticsInfo.AvgSPO2 = thirdBreathDetailModifyList.Average(x => ((double)x.SPO2)).ToString("#0.0") + " %";
                breathEachStatisticsInfo.MaxPR = thirdBreathDetailModifyList.Max(m => m.PR).ToString() + " bpm";
                breathEachStatisticsInfo.MinPR = thirdBreathDetailModifyList.Min(m => m.PR).ToString() + " bpm";
                breathEachStatisticsInfo.MaxSPO2 = thirdBreathDetailModifyList.Max(x => ((double)x.SPO2)).ToFloorStr() + " %";
                breathEachStatisticsInfo.AvePR = (thirdBreathDetailModifyList.Average(m => m.PR)).ToFloorStr() + " bpm";
                // Because this list is already filtered, GetODI compares samples that are adjacent
                // after removal. A drop across a removed sub-70 sample can therefore still count.
                breathEachStatisticsInfo.ODI = GetODI(thirdBreathDetailModifyList).ToFloorStr();
            }
            else
            {
                // With no usable oximetry samples, every SpO2, pulse and ODI field shows "--"
                // instead of throwing on an empty Min, Max or Average.
                breathEachStatisticsInfo.MinSPO2 = "--";
                breathEachStatisticsInfo.AvgSPO2 = "--";
                breathEachStatisticsInfo.MaxPR = "--";
                breathEachStatisticsInfo.MinPR = "--";
                breathEachStatisticsInfo.MaxSPO2 = "--";
                breathEachStatisticsInfo.AvePR = "--";
                breathEachStatisticsInfo.ODI = "--";
            }

            // For a mode whose description equals "cpap" in any letter case, the MaxP and MinP
            // values set earlier are blanked to "--".
            if (breathEachStatisticsInfo.Mod.ToLower() == "cpap")
            {
                breathEachStatisticsInfo.MaxP = "--";
                breathEachStatisticsInfo.MinP = "--";
            }
            result.Add(breathEachStatisticsInfo);
            return result;
        }

        /// <summary>
        /// 统计页对象
        /// </summary>
        public List<ThirdSingleSingleEachStatisticsInfo> GetBreathEachDTOList(ThirdSingleBreathEach model)
        {
            // This summary builder differs from the chart version in four ways. Settings come from
            // the last entry of ThirdBreathEachSetList, RERA uses one decimal, CSR is a per-hour
            // rate, and AvgSPO2 and AvePR are truncated. Any exception becomes a null return.
            try
            {
                LanguageHelper languageHelper = new LanguageHelper(Thread.CurrentThread.CurrentCulture.Name);
                List<ThirdSingleSingleEachStatisticsInfo> result = new List<ThirdSingleSingleEachStatisticsInfo>();
                ThirdSingleSingleEachStatisticsInfo breathEachStatisticsInfo = new ThirdSingleSingleEachStatisticsInfo();
                breathEachStatisticsInfo.StartTime = model.StartTime.ToString(CommonUtil.DateTimePattern);
                breathEachStatisticsInfo.EndTime = model.EndTime.ToString(CommonUtil.DateTimePattern);

                var ahi = (int)Math.Floor((double)(model.AHI * 10 * 60 / model.TCount)) / 10f;
                var cai = (int)Math.Floor((double)(model.CAI * 10 * 60 / model.TCount)) / 10f;
                var hi = (int)Math.Floor((double)(model.HI * 10 * 60 / model.TCount)) / 10f;
                breathEachStatisticsInfo.AHI = ((int)Math.Floor((double)(model.AHI * 10 * 60 / model.TCount)) / 10f).ToFloorStr();
                breathEachStatisticsInfo.CAI = ((int)Math.Floor((double)(model.CAI * 10 * 60 / model.TCount)) / 10f).ToFloorStr();
                breathEachStatisticsInfo.HI = ((int)Math.Floor((double)(model.HI * 10 * 60 / model.TCount)) / 10f).ToFloorStr();

                var oai = (float)(Math.Abs(decimal.Parse(ahi.ToFloorStr()) - decimal.Parse(cai.ToFloorStr()) - decimal.Parse(hi.ToFloorStr())));

                breathEachStatisticsInfo.OAI = oai.ToFloorStr();

                var si = (int)Math.Floor((double)(model.SI * 10 * 60 / model.TCount)) / 10f;
                breathEachStatisticsInfo.SI = si.ToFloorStr();


                var fl = (int)Math.Floor((double)(model.FL * 10 * 60 / model.TCount)) / 10f;
                breathEachStatisticsInfo.FL = fl.ToFloorStr();

                var totalTCount = model.TCount;
                // Same RERA rate as the chart view but formatted "F1": RERA 14 over TCount 420
                // shows "2.0".
                var reraValue = model.RERA * 10 * 60f / totalTCount / 10f;
                breathEachStatisticsInfo.RERA = reraValue.ToString("F1");
                // CSR uses the RERA formula here, CSR × 60 / TCount, whereas the chart view shows
                // the raw CSR value.
                breathEachStatisticsInfo.CSR = (model.CSR * 10 * 60f / totalTCount / 10f).ToString("F1");

                breathEachStatisticsInfo.AvgP = model.AvgP.ToString("F1") + " cmH2O";
                breathEachStatisticsInfo.TCount = CommonUtil.GetTCountTimeStr(model.TCount);

                breathEachStatisticsInfo.RealMinP = model.ThirdBreathDetailList.Min(x => x.Press).ToFloorStr() + " cmH2O";
                breathEachStatisticsInfo.RealMaxP = model.ThirdBreathDetailList.Max(x => x.Press).ToFloorStr() + " cmH2O";
                // Settings are read from the last entry of ThirdBreathEachSetList, not from the
                // set attached to the last detail sample.
                var thirdSingleBreathEachSet = model.ThirdBreathEachSetList.LastOrDefault();
                breathEachStatisticsInfo.MaxP = thirdSingleBreathEachSet.PMax.ToString() + " cmH2O";
                breathEachStatisticsInfo.MinP = thirdSingleBreathEachSet.PMin.ToString() + " cmH2O";
                breathEachStatisticsInfo.Mod = EnumExtend.GetDescription((Enum)thirdSingleBreathEachSet.ModEnum, true);
                breathEachStatisticsInfo.PInt = thirdSingleBreathEachSet.PInt.ToString() + " cmH2O";
                breathEachStatisticsInfo.PSet = thirdSingleBreathEachSet.PSet.ToString() + " cmH2O";
                breathEachStatisticsInfo.P90P = model.ThirdBreathDetailList.Select(m => m.Press).ToArray().Get90Percent().ToString() + " cmH2O";
                breathEachStatisticsInfo.HumidityLevel = thirdSingleBreathEachSet.HumidityLevel.ToString();
                if (thirdSingleBreathEachSet.HumidityLevel == 165)
                {
                    breathEachStatisticsInfo.HumidityLevel = languageHelper.GetVal("Automatic");
                }
                breathEachStatisticsInfo.HeatedTube = thirdSingleBreathEachSet.HeatedTube.ToString();
                if (thirdSingleBreathEachSet.HeatedTube == 165)
                {
                    breathEachStatisticsInfo.HeatedTube = languageHelper.GetVal("Automatic");
                }
                //<角度>;<压力增加时间>;<压力减小时间>
                breathEachStatisticsInfo.RR = thirdSingleBreathEachSet.RR.ToString() + " bpm";
                breathEachStatisticsInfo.Slope = thirdSingleBreathEachSet.RiseTime;
                breathEachStatisticsInfo.Tri = thirdSingleBreathEachSet.Tri;
                breathEachStatisticsInfo.Cycle = thirdSingleBreathEachSet.Cycle;
                breathEachStatisticsInfo.RAMP = thirdSingleBreathEachSet.RAMP.ToString() + " " + languageHelper.GetVal("GChart_Minute");
                if (thirdSingleBreathEachSet.RAMP == 165)
                {
                    breathEachStatisticsInfo.RAMP = languageHelper.GetVal("Automatic");
                }
                breathEachStatisticsInfo.IE = thirdSingleBreathEachSet.IE.ToString() + " %";
                breathEachStatisticsInfo.FPSLevel = thirdSingleBreathEachSet.FPSLevel.ToString();

                breathEachStatisticsInfo.AveLVT = (model.AvgLeak).ToString() + " Lpm";
                breathEachStatisticsInfo.MaxLVT = model.ThirdBreathDetailList.Max(m => m.LVT).ToString() + " Lpm";
                breathEachStatisticsInfo.MinLVT = model.ThirdBreathDetailList.Min(m => m.LVT).ToString() + " Lpm";
                breathEachStatisticsInfo.AveVT = (model.ThirdBreathDetailList.Average(m => m.VT)).ToFloorStr() + " mL";
                breathEachStatisticsInfo.AveMV = (model.ThirdBreathDetailList.Average(m => m.MV)).ToFloorStr() + " L";
                breathEachStatisticsInfo.AveRR = (model.ThirdBreathDetailList.Average(m => m.RR)).ToFloorStr() + " bpm";
                breathEachStatisticsInfo.AveIE = (model.ThirdBreathDetailList.Average(m => m.IE)).ToFloorStr() + " %";

                // Uses the same SpO2 of at least 70 filter as the chart view. Here AvgSPO2 and
                // AvePR are computed after ODI and truncated instead of rounded.
                List<ThirdSingleBreathDetail> thirdBreathDetailModifyList = model.ThirdBreathDetailList.Where(m => m.SPO2 >= 70).ToList();

                if (thirdBreathDetailModifyList.Count > 0)
                {
                    breathEachStatisticsInfo.MinSPO2 = thirdBreathDetailModifyList.Min(x => ((double)x.SPO2)).ToString() + " %";
                    breathEachStatisticsInfo.MaxPR = thirdBreathDetailModifyList.Max(m => m.PR).ToString() + " bpm";
                    breathEachStatisticsInfo.MinPR = thirdBreathDetailModifyList.Min(m => m.PR).ToString() + " bpm";
                    breathEachStatisticsInfo.MaxSPO2 = thirdBreathDetailModifyList.Max(x => ((double)x.SPO2)).ToFloorStr() + " %";
                    breathEachStatisticsInfo.ODI = GetODI(thirdBreathDetailModifyList).ToFloorStr();
                    // Truncates to one decimal: an average of 95.68 becomes 956.8, floors to 956,
                    // and shows as "95.6".
                    breathEachStatisticsInfo.AvgSPO2 = (((Math.Floor(thirdBreathDetailModifyList.Average(m => m.SPO2) * 10)) / 10)).ToString("F1") + " %";
                    // The one-decimal floor is then cast to int, so only whole beats are shown:
                    // 72.96 becomes 72.9 and then 72.
                    breathEachStatisticsInfo.AvePR = ((int)(Math.Floor(thirdBreathDetailModifyList.Average(m => m.PR) * 10) / 10)).ToString() + " bpm";
                }
                else
                {
                    breathEachStatisticsInfo.MinSPO2 = "--";
                    breathEachStatisticsInfo.AvgSPO2 = "--";
                    breathEachStatisticsInfo.MaxPR = "--";
                    breathEachStatisticsInfo.MinPR = "--";
                    breathEachStatisticsInfo.MaxSPO2 = "--";
                    breathEachStatisticsInfo.AvePR = "--";
                    breathEachStatisticsInfo.ODI = "--";
                }

                // Same blanking of MaxP and MinP for CPAP as in the chart view.
                if (breathEachStatisticsInfo.Mod.ToLower() == "cpap")
                {
                    breathEachStatisticsInfo.MaxP = "--";
                    breathEachStatisticsInfo.MinP = "--";
                }
                result.Add(breathEachStatisticsInfo);
                return result;
            }
            catch (Exception)
            {
                // Any failure while building the row returns null instead of a list, so callers
                // must check for null before reading the result.
                return null;
            }

        }
    }
}

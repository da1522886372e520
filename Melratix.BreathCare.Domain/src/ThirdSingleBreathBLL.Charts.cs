/*
 * Builds the chart definitions that the breathing views draw from. GetDataChart takes one day's
 * detail records, reads the first record's mode and the set of distinct modes, then appends one
 * DataChart per parameter in a fixed order. Each chart holds LegendInfo series of time-stamped
 * points taken from the records or from their per-record settings. GetStatisticsChart returns four
 * fixed chart frames that carry axis ranges and legend names but no series. Both methods build
 * labels with a LanguageHelper for the calling thread's current culture, so the text depends on
 * which thread makes the call.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Melratix.BreathCare.Domain
{
    public partial class ThirdSingleBreathBLL
    {
        #region 不同模式显示项目
        /// <summary>
        /// The list is built in this order: pressure (ID 1), leak (2), tidal volume (3), minute
        /// volume (4), respiratory rate (5), IE (6), events (7), SpO2 (8), pulse rate (9) and SpO2
        /// with pulse rate (10). Some charts can be left out, so IDs are not list indexes. For
        /// example, DeviceLevel 1 with data gives IDs 1, 2, 7, 8, 9, 10. A null day gives frames
        /// with no series, and chartColor is only read when records exist.
        /// </summary>
        public List<DataChart> GetDataChart(ThirdSingleBreathDay breathDay, ChartColor chartColor)
        {
            LanguageHelper lh = new LanguageHelper(System.Threading.Thread.CurrentThread.CurrentCulture.Name);
            List<DataChart> chartDataList = new List<DataChart>();
            int MachingMode = -1;
            int[] MachingModeList = new int[] { };
            List<LegendInfo> legendInfoList = new List<LegendInfo>();
            // A null day is tested before its list is touched. When there are no records,
            // MachingMode stays -1 and MachingModeList stays empty, and every later section tests
            // one of these to decide whether to add series.
            if (breathDay != null && breathDay.ThirdBreathDetailList.Any())
            {
                // Only the first record in list order sets MachingMode. That value later chooses
                // the pressure legend's name and colour, even if later records use other modes.
                // FirstOrDefault cannot return null here because Any() was checked.
                MachingMode = breathDay.ThirdBreathDetailList.FirstOrDefault().ThirdBreathEachSet.Mod;
                MachingModeList = breathDay.ThirdBreathDetailList.Select(m => m.ThirdBreathEachSet.Mod).Distinct().ToArray();
            }
            int max_num = 0;
            int last_max_num = 10;

            #region ① 压力
            // A non-empty mode list means at least one record exists, so breathDay is non-null
            // inside this block.
            if (MachingModeList.Length > 0)
            {
                List<ChartData> pressureChartDataList = new List<ChartData>();
                // Records in modes 0 and 1 plot the measured Press. The next line adds records in
                // modes 2 to 5, which plot the set IPAP instead. A record whose mode falls outside
                // 0 to 5 adds no pressure point.
                pressureChartDataList.AddRange(breathDay.ThirdBreathDetailList.Where(m => m.ThirdBreathEachSet.Mod < 2).Select(m => new ChartData { StartTime = m.StartTime, Val = m.Press }).ToList());
                pressureChartDataList.AddRange(breathDay.ThirdBreathDetailList.Where(m => m.ThirdBreathEachSet.Mod > 1 && m.ThirdBreathEachSet.Mod <= 5).Select(m => new ChartData { StartTime = m.StartTime, Val = m.ThirdBreathEachSet.IPAP }).ToList());
                // The two groups are concatenated by mode, not by time, so sorting is needed. For
                // example, records at 22:00 (mode 2) and 22:05 (mode 0) come out as [22:05, 22:00]
                // before the sort.
                pressureChartDataList = pressureChartDataList.OrderBy(m => m.StartTime).ToList();
                // Both branches plot the same merged series. Only the legend name and colour
                // change, chosen by the first record's mode.
                if (MachingMode <= 1)
                {
                    legendInfoList.Add(new LegendInfo { Name = lh.GetVal("Patient_PressureLevel"), LineColor = chartColor.S_AveP.ColorVal, LineMod = 1, ChangeData = pressureChartDataList });
                }
                else
                {
                    legendInfoList.Add(new LegendInfo { Name = lh.GetVal("Patient_IPAP"), LineColor = chartColor.D_IPAP.ColorVal, LineMod = 1, ChangeData = pressureChartDataList });
                }
                //设置EPAP
                if (MachingModeList.Where(m => m >= 2).Count() > 0)
                {
                    // The EPAP series is added only if some record has mode 2 or higher. It takes
                    // every such record, including modes above 5, which the IPAP part of the
                    // pressure series leaves out.
                    legendInfoList.Add(new LegendInfo
                    {
                        Name = lh.GetVal("Patient_EPAP"),
                        LineColor = chartColor.D_EPAP.ColorVal,
                        LineMod = 1,
                        ChangeData = breathDay.ThirdBreathDetailList.Where(m => m.ThirdBreathEachSet.Mod >= 2).Select(m => new ChartData { StartTime = m.StartTime, Val = m.ThirdBreathEachSet.EPAP }).ToList()
                    });
                }
            }
            // The pressure chart is always added. With no data it holds the empty legend list
            // created at the start of the method.
            DataChart pdDC = new DataChart { ID = 1, ParameterName = lh.GetVal("DChart_PressureP"), ParameterUnit = "(cmH2O)", IntervalNum = 6, MaxNum = 30, MinNum = 0, LegendInfoList = legendInfoList };
            chartDataList.Add(pdDC);
            #endregion

            #region ② 泄漏
            last_max_num = 70;
            // A new list is needed here because the previous list now belongs to the pressure
            // chart just added. Appending to it would put leak series into that chart.
            legendInfoList = new List<LegendInfo>();
            // MachingMode stays -1 when no day or no record was passed. In that case the chart
            // frames are still built, but with no series.
            if (MachingMode >= 0)
            {
                // Leak plots LVT for every record, whatever its mode.
                legendInfoList.Add(new LegendInfo
                {
                    Name = lh.GetVal("DChart_AveLV"),
                    LineColor = chartColor.D_LV.ColorVal,
                    LineMod = 1,
                    ChangeData = breathDay.ThirdBreathDetailList.Select(m => new ChartData { StartTime = m.StartTime, Val = m.LVT }).ToList()
                });
            }
            DataChart Leak_DataChart = new DataChart { ID = 2, ParameterName = lh.GetVal("DChart_LeakLV"), ParameterUnit = "(Lpm)", IntervalNum = 5, MaxNum = 100, MinNum = 0, LegendInfoList = legendInfoList };
            chartDataList.Add(Leak_DataChart);
            #endregion

            #region ⑨ 潮气量
            // The null test must come first so that DeviceLevel is never read on a null day. A
            // null day still gets this frame; a day whose DeviceLevel is 1 gets neither this chart
            // nor the next three.
            if (breathDay == null || breathDay.DeviceLevel != 1)
            {
                last_max_num = 100;
                legendInfoList = new List<LegendInfo>();
                if (MachingMode >= 0)
                {
                    legendInfoList.Add(new LegendInfo
                    {
                        Name = lh.GetVal("DChart_AveVT"),
                        LineColor = chartColor.D_AveVT.ColorVal,
                        LineMod = 1,
                        ChangeData = breathDay.ThirdBreathDetailList.Select(m => new ChartData { StartTime = m.StartTime, Val = m.VT }).ToList()
                    });
                    // The set tidal volume series is drawn only for records in mode 5, next to the
                    // measured VT of all records.
                    if (MachingModeList.Contains(5))
                    {
                        legendInfoList.Add(new LegendInfo
                        {
                            Name = lh.GetVal("DChart_SetVT"),
                            LineColor = chartColor.D_SetVT.ColorVal,
                            LineMod = 1,
                            ChangeData = breathDay.ThirdBreathDetailList.Where(m => m.ThirdBreathEachSet.Mod == 5).Select(m => new ChartData { StartTime = m.StartTime, Val = m.ThirdBreathEachSet.VT }).ToList()
                        });
                    }
                }
                // The tidal volume axis runs from 0 to 1500 ml in 5 intervals.
                DataChart DataChart_EQ = new DataChart { ID = 3, ParameterName = lh.GetVal("DChart_TidalVT"), ParameterUnit = "(ml)", IntervalNum = 5, MaxNum = 1500, MinNum = 0, LegendInfoList = legendInfoList };
                chartDataList.Add(DataChart_EQ);
            }
            #endregion

            #region ⑩ 分钟通气量
            if (breathDay == null || breathDay.DeviceLevel != 1)
            {
                last_max_num = 10;
                legendInfoList = new List<LegendInfo>();
                if (MachingMode >= 0)
                {
                    // Minute volume plots MV for every record.
                    legendInfoList.Add(new LegendInfo
                    {
                        Name = lh.GetVal("DChart_AveMV"),
                        LineColor = chartColor.D_AveMV.ColorVal,
                        LineMod = 1,
                        ChangeData = breathDay.ThirdBreathDetailList.Select(m => new ChartData { StartTime = m.StartTime, Val = m.MV }).ToList()
                    });
                    max_num = 5 * (breathDay.ThirdBreathDetailList.Max(m => m.MV) / 5 + 1);
                    if (max_num > last_max_num)
                    {
                        last_max_num = max_num;
                    }
                }
                // The minute volume axis is fixed at 0 to 30 L in 6 intervals.
                DataChart DataChart_MVolum = new DataChart { ID = 4, ParameterName = lh.GetVal("DChart_MinuteVolumeMV"), ParameterUnit = "(L)", IntervalNum = 6, MaxNum = 30, MinNum = 0, LegendInfoList = legendInfoList };
                chartDataList.Add(DataChart_MVolum);
            }
            #endregion

            #region ⑩ 呼吸率
            if (breathDay == null || breathDay.DeviceLevel != 1)
            {
                last_max_num = 50;
                legendInfoList = new List<LegendInfo>();
                if (MachingMode >= 0)
                {
                    legendInfoList.Add(new LegendInfo
                    {
                        Name = lh.GetVal("DChart_AveRR"),
                        LineColor = chartColor.D_AveRR.ColorVal,
                        LineMod = 1,
                        ChangeData = breathDay.ThirdBreathDetailList.Select(m => new ChartData { StartTime = m.StartTime, Val = m.RR }).ToList()
                    });
                    //设置RR
                    if (MachingModeList.Where(m => m >= 3).Count() > 0)
                    {
                        // The set respiratory rate comes from records in mode 3 or higher. It is
                        // added only when the mode list holds such a mode.
                        legendInfoList.Add(new LegendInfo
                        {
                            Name = lh.GetVal("DChart_SetRR"),
                            LineColor = chartColor.D_SetRR.ColorVal,
                            LineMod = 1,
                            ChangeData = breathDay.ThirdBreathDetailList.Where(m => m.ThirdBreathEachSet.Mod >= 3).Select(m => new ChartData { StartTime = m.StartTime, Val = m.ThirdBreathEachSet.RR }).ToList()
                        });
                    }
                }
                DataChart DataChart_BreathRate = new DataChart { ID = 5, ParameterName = lh.GetVal("DChart_Respiratory"), ParameterUnit = "(bpm)", IntervalNum = 5, MaxNum = 50, MinNum = 0, LegendInfoList = legendInfoList };
                chartDataList.Add(DataChart_BreathRate);
            }
            #endregion

            #region 11 吸气时间比
            if (breathDay == null || breathDay.DeviceLevel != 1)
            {
                legendInfoList = new List<LegendInfo>();
                if (MachingMode >= 0)
                {
                    // The IE chart has a single measured series and no set-value series.
                    legendInfoList.Add(new LegendInfo
                    {
                        Name = lh.GetVal("DChart_AveIE"),
                        LineColor = chartColor.D_AveIE.ColorVal,
                        LineMod = 1,
                        ChangeData = breathDay.ThirdBreathDetailList.Select(m => new ChartData { StartTime = m.StartTime, Val = m.IE }).ToList()
                    });
                }
                DataChart DataChart_IERatio = new DataChart { ID = 6, ParameterName = lh.GetVal("DChart_RespiratoryIE"), ParameterUnit = "(%)", IntervalNum = 5, MaxNum = 100, MinNum = 0, LegendInfoList = legendInfoList };
                chartDataList.Add(DataChart_IERatio);
            }
            #endregion

            #region ⑫ 呼吸暂停三项指数
            legendInfoList = new List<LegendInfo>();
            if (MachingMode >= 0)
            {
                // Each event series maps a record to a 0/1 flag: 1 when its count is above zero,
                // else 0. Each of the three series fills a different ChartData field (OAI, HI or
                // CAI), not Val, and uses LineMod 2 with fixed ChartLineColors in place of
                // chartColor.
                legendInfoList.Add(new LegendInfo
                {
                    Name = "OAI",
                    LineColor = ChartLineColors.OAI,
                    LineWidth = 1,
                    LineMod = 2,
                    ChangeData = breathDay.ThirdBreathDetailList.Select(m => new ChartData { StartTime = m.StartTime, OAI = m.OAI > 0 ? 1 : 0 }).ToList()
                });
                legendInfoList.Add(new LegendInfo
                {
                    Name = "HI",
                    LineColor = ChartLineColors.HI,
                    LineWidth = 1,
                    LineMod = 2,
                    ChangeData = breathDay.ThirdBreathDetailList.Select(m => new ChartData { StartTime = m.StartTime, HI = m.HI > 0 ? 1 : 0 }).ToList()
                });
                legendInfoList.Add(new LegendInfo
                {
                    Name = "CAI",
                    LineColor = ChartLineColors.CAI,
                    LineWidth = 1,
                    LineMod = 2,
                    ChangeData = breathDay.ThirdBreathDetailList.Select(m => new ChartData { StartTime = m.StartTime, CAI = m.CAI > 0 ? 1 : 0 }).ToList()
                });
                // Unlike the other charts, this one is added only when data exists. Without
                // records the list has no ID 7 entry at all.
                DataChart data11 = new DataChart { ID = 7, ParameterName = "OAI & HI & CAI", ParameterUnit = "", IntervalNum = 3, MaxNum = 20, MinNum = 0, LegendMod = 1, LegendInfoList = legendInfoList };
                chartDataList.Add(data11);
            }
            #endregion

            #region 13 血氧饱和度
            legendInfoList = new List<LegendInfo>();
            if (MachingMode >= 0)
            {
                // SpO2 readings below 70 are dropped, which matches the chart's 70 to 100 axis.
                legendInfoList.Add(new LegendInfo
                {
                    Name = lh.GetVal("DChart_AveSpo"),
                    LineColor = chartColor.D_AveSpo.ColorVal,
                    LineMod = 1,
                    ChangeData = breathDay.ThirdBreathDetailList.Where(m => m.SPO2 >= 70).Select(m => new ChartData { StartTime = m.StartTime, Val = m.SPO2 }).ToList()
                });
            }

            DataChart DataChart_Spo2 = new DataChart { ID = 8, ParameterName = lh.GetVal("DChart_Spo2"), ParameterUnit = "(%)", IntervalNum = 6, MaxNum = 100, MinNum = 70, LegendInfoList = legendInfoList};
            chartDataList.Add(DataChart_Spo2);
            #endregion

            #region 14 脉率
            legendInfoList = new List<LegendInfo>();
            if (MachingMode >= 0)
            {
                // Pulse rate readings of zero or below are dropped before plotting.
                legendInfoList.Add(new LegendInfo
                {
                    Name = lh.GetVal("DChart_AvePR"),
                    LineColor = chartColor.D_AvePR.ColorVal,
                    LineMod = 1,
                    ChangeData = breathDay.ThirdBreathDetailList.Where(m => m.PR > 0).Select(m => new ChartData { StartTime = m.StartTime, Val = m.PR }).ToList()
                });
            }
            // The pulse rate axis runs from 30 to 250 bpm.
            DataChart DataChart_PR = new DataChart { ID = 9, ParameterName = lh.GetVal("DChart_PulseRatePR"), ParameterUnit = "(bpm)", IntervalNum = 5, MaxNum = 250, MinNum = 30, LegendInfoList = legendInfoList };
            chartDataList.Add(DataChart_PR);
            #endregion

            #region 15 血氧饱和度与脉率
            legendInfoList = new List<LegendInfo>();
            if (MachingMode >= 0)
            {
                // The combined chart reuses the same SpO2 and pulse-rate filters as the single
                // charts, but takes its colours from the S_Spo2 and S_PR entries.
                legendInfoList.Add(new LegendInfo
                {
                    Name = lh.GetVal("DChart_AveSpo"),
                    LineColor = chartColor.S_Spo2.ColorVal,
                    LineMod = 1,
                    ChangeData = breathDay.ThirdBreathDetailList.Where(m => m.SPO2 >= 70).Select(m => new ChartData { StartTime = m.StartTime, Val = m.SPO2 }).ToList()
                });
                legendInfoList.Add(new LegendInfo
                {
                    Name = lh.GetVal("DChart_AvePR"),
                    LineColor = chartColor.S_PR.ColorVal,
                    LineMod = 1,
                    ChangeData = breathDay.ThirdBreathDetailList.Where(m => m.PR > 0).Select(m => new ChartData { StartTime = m.StartTime, Val = m.PR }).ToList()
                });
            }
            // Both branches of the length test build the same string, so the title is always the
            // SpO2 label, " & ", a line break, and the SChart_PulseRatePR label. No unit is set,
            // and one 20 to 120 axis serves both series.
            DataChart DataChart_PR_Spo2 = new DataChart { ID = 10, ParameterName = (lh.GetVal("DChart_Spo2") + lh.GetVal("SChart_PulseRatePR")).Length < 15 ? lh.GetVal("DChart_Spo2") + " & \r\n " + lh.GetVal("SChart_PulseRatePR") : lh.GetVal("DChart_Spo2") + " & \r\n " + lh.GetVal("SChart_PulseRatePR"), IntervalNum = 5, MaxNum = 120, MinNum = 20, LegendInfoList = legendInfoList };
            chartDataList.Add(DataChart_PR_Spo2);
            #endregion

            // The returned list has 10 charts at most and 5 at fewest: with no day at all, it has
            // 9 empty frames.
            return chartDataList;
        }
        #endregion

        #region 获取汇总图表
        /// <summary>
        /// 获取汇总图表
        /// </summary>
        /// <returns></returns>
        public List<DataChart> GetStatisticsChart()
        {
            // Culture is read from the current thread, so the same call on another thread can give
            // other labels.
            LanguageHelper lh = new LanguageHelper(System.Threading.Thread.CurrentThread.CurrentCulture.Name);
            List<DataChart> chartDataList = new List<DataChart>();
            //压力
            DataChart pdDC = new DataChart { ParameterName = lh.GetVal("DChart_PressureP"), ParameterUnit = "(cmH2O)", LegendName = lh.GetVal("TChart_AveP") + "\r\n(CPAP/Auto CPAP)", IntervalNum = 6, MaxNum = 30, MinNum = 0 };
            chartDataList.Add(pdDC);

            //泄漏
            DataChart Leak_DataChart = new DataChart { ParameterName = lh.GetVal("DChart_LeakLV"), ParameterUnit = "(Lpm)", LegendName = lh.GetVal("TChart_AveLV"), IntervalNum = 5, MaxNum = 100, MinNum = 0 };
            chartDataList.Add(Leak_DataChart);

            //血氧
            DataChart Spo2_DataChart = new DataChart { ParameterName = lh.GetVal("DChart_Spo2"), ParameterUnit = "(%)", LegendName = lh.GetVal("TChart__AveSPO2"), IntervalNum = 6, MaxNum = 100, MinNum = 70 };
            chartDataList.Add(Spo2_DataChart);

            //AHI
            DataChart AHI_DataChart = new DataChart { ParameterName = lh.GetVal("Report_AHI"), ParameterUnit = "", LegendName = lh.GetVal("Report_AHI"), IntervalNum = 6, MaxNum = 30, MinNum = 0 };
            chartDataList.Add(AHI_DataChart);
            // The list is returned in the order pressure, leak, SpO2, AHI. It sets no IDs and no
            // LegendInfoList, only axis data and LegendName.
            return chartDataList;
        }
        #endregion
    }
}

/*
 * Turns one day of breath records into a list of chart descriptions: pressure, AI and HI event
 * flags, leak, tidal volume, minute volume, rate, I:E, SpO2, pulse rate, and SpO2 with pulse rate
 * together. The method reads the distinct modes of the day's rows once. It then builds each chart
 * in turn from a fresh legend list. Each series in that list maps every row's StartTime to one
 * measured or set value. Labels come from a LanguageHelper bound to the calling thread's culture,
 * colours from the supplied ChartColor, and a CustomVersion of "tr_ebc" changes the event chart's
 * series names and when that chart is emitted.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Melratix.BreathCare.Domain {
    public partial class DoubleBreathBLL {
        /// <summary>
        /// Returns the charts in a fixed order: ID 1, then ID 7 when produced, then IDs 2, 3, 4, 5,
        /// 6, 8, 9 and 10, so list position and ID differ. When breathDay is null or has no rows,
        /// mod stays -1 and every series block is skipped. The charts still come back, with empty
        /// legend lists, and ID 7 then appears only on the "tr_ebc" path.
        /// </summary>
        public List<DataChart> GetDataChartUseMod5(DoubleBreathDay breathDay, ChartColor chartColor, string CustomVersion = "") {
            // The culture name of the current thread decides the language of every label fetched
            // through GetVal below.
            LanguageHelper LanHelper = new LanguageHelper(System.Threading.Thread.CurrentThread.CurrentCulture.Name);
            var list = new List<DataChart> { };
            var mod = -1;
            var status = 0;
            var mods = new int[] { };
            var infos = new List<LegendInfo>();
            if(breathDay != null) {
                // mod is the Mod of the first row only, or -1 for an empty list. Later blocks test
                // mod >= 0, so a negative mode on the first row suppresses every series even if
                // later rows have valid modes.
                mod = breathDay.BreathDetailList.FirstOrDefault()?.Mod ?? -1;
                // status counts the distinct modes and mods lists them; rows with modes 0, 0, 3
                // give status 2 and mods {0, 3}.
                status = breathDay.BreathDetailList.Select(m => m.Mod).Distinct().Count();
                mods = breathDay.BreathDetailList.Select(m => m.Mod).Distinct().ToArray();
            }
            var maxNum = 0;
            var minNum = 10;


            //DChart_PressureP
            if(mods != null && mod >= 0) {
                // The pressure series takes a different field by mode: mode-0 rows contribute
                // CPAP_Pset and modes 1 to 5 contribute IPAP, so rows with any other mode are left
                // out of this series.
                List<ChartData> chartData = new List<ChartData> { };
                chartData.AddRange(breathDay.BreathDetailList.Where(m => m.Mod == 0).Select(m => new ChartData { StartTime = m.StartTime, Val = m.CPAP_Pset }).ToList());
                chartData.AddRange(breathDay.BreathDetailList.Where(m => m.Mod > 0 && m.Mod <= 5).Select(m => new ChartData { StartTime = m.StartTime, Val = m.IPAP }).ToList());
                // The two AddRange calls append by mode rather than by time, so sorting on
                // StartTime restores chronological order; a mode-3 row at minute 10 and a mode-0
                // row at minute 5 come out as minute 5, then minute 10.
                chartData = chartData.OrderBy(m => m.StartTime).ToList();
                // Only a day whose rows are all mode 0 (one distinct mode, and the first row's
                // mode is 0) gets the single-pressure label and the S_AveP colour. Any mix, e.g.
                // modes {0, 3}, labels the same merged series as IPAP with the D_IPAP colour.
                if(status == 1 && mod == 0) {
                    infos.Add(new LegendInfo { Name = LanHelper.GetVal("SChart_PressureP"), LineColor = chartColor.S_AveP.ColorVal, LineMod = 1, ChangeData = chartData });
                } else {
                    infos.Add(new LegendInfo { Name = LanHelper.GetVal("Patient_IPAP"), LineColor = chartColor.D_IPAP.ColorVal, LineMod = 1, ChangeData = chartData });
                }
                // EPAP is drawn when at least one mode is non-zero and takes every row whose mode
                // is not 0, including modes outside 1 to 5 that the pressure series skips. No sort
                // is applied, so its points keep the row order of BreathDetailList.
                if(mods.Where(m => m != 0).Count() > 0) {
                    infos.Add(new LegendInfo {
                        Name = LanHelper.GetVal("Patient_EPAP"),
                        LineColor = chartColor.D_EPAP.ColorVal,
                        LineMod = 1,
                        ChangeData = breathDay.BreathDetailList.Where(m => m.Mod != 0).Select(m => new ChartData { StartTime = m.StartTime, Val = m.EPAP }).ToList(),
                    });
                }
            }


            // Chart 1 is added whether or not any series were built, and its axis is fixed at 0 to
            // 30 cmH2O rather than taken from the data.
            DataChart chart_DChart_PressureP = new DataChart {
                ID = 1,
                ParameterName = LanHelper.GetVal("DChart_PressureP"),
                ParameterUnit = "(cmH2O)",
                IntervalNum = 6,
                MaxNum = 30,
                MinNum = 0,
                LegendInfoList = infos
            };
            list.Add(chart_DChart_PressureP);
            // Each chart gets a new legend list, because the DataChart just added holds a
            // reference to the old one; adding to that list again would put the next chart's
            // series on the previous chart.
            infos = new List<LegendInfo>();


            // Under "tr_ebc", chart 7 is always appended, even with an empty legend list, whereas
            // the other path appends it only together with its series.
            if(CustomVersion == "tr_ebc") {
                // Data_V selects the mode rule that gates the event series: versions 0 and 1 need
                // at least one mode-0 row, and version 2 needs at least one row whose mode is not
                // 2. On this path, version 3 or a null day adds no series.
                if(breathDay?.Data_V == 0 || breathDay?.Data_V == 1) {
                    if(mod >= 0) {
                        if(mods.Any(x => x == 0)) {
                            List<ChartData> chartData1 = new List<ChartData> { };
                            List<ChartData> chartData2 = new List<ChartData> { };
                            // One pass over the rows fills both flag series, so the two lists have
                            // equal length and the same StartTime values.
                            for(int i = 0; i < breathDay.BreathDetailList.Count; i++) {
                                var m = breathDay.BreathDetailList[i];
                                // Every row goes to both series: the first plots CurAI and the
                                // second CAI, each as a 0/1 flag.
                                chartData1.Add(new ChartData { StartTime = m.StartTime, Val = m.CurAI > 0 ? 1 : 0 });
                                chartData2.Add(new ChartData { StartTime = m.StartTime, Val = m.CAI > 0 ? 1 : 0 });
                            }
                            // Series values are flags, not counts: a row with CurAI of 3 plots as
                            // 1 and a row with 0 plots as 0, against chart 7's 0 to 20 axis.
                            infos.Add(new LegendInfo {
                                Name = "OSA",
                                LineColor = chartColor.S_AI.ColorVal,
                                LineWidth = 1,
                                LineMod = 2,
                                ChangeData = chartData1
                            });
                            // This series is drawn in red whatever colours chartColor carries.
                            infos.Add(new LegendInfo {
                                Name = "CSA",
                                LineColor = System.Drawing.Color.Red,
                                LineWidth = 1,
                                LineMod = 2,
                                ChangeData = chartData2
                            });
                            // HI marks every row with CurHI > 0 as 1 and carries LineMod 3, unlike
                            // the LineMod 2 of the two series above.
                            infos.Add(new LegendInfo {
                                Name = "HI",
                                LineColor = chartColor.S_HI.ColorVal,
                                LineWidth = 1,
                                LineMod = 3,
                                ChangeData = breathDay.BreathDetailList.Select(m => new ChartData { StartTime = m.StartTime, Val = m.CurHI > 0 ? 1 : 0 }).ToList()
                            });
                        }
                    }
                } else if(breathDay?.Data_V == 2) {
                    if(mod >= 0) {
                        // For version 2 the gate is inverted compared with versions 0 and 1: the
                        // series appear when any row's mode differs from 2, so a day entirely in
                        // mode 2 gets none.
                        if(mods.Any(x => x != 2)) {
                            List<ChartData> chartData1 = new List<ChartData> { };
                            List<ChartData> chartData2 = new List<ChartData> { };
                            for(int i = 0; i < breathDay.BreathDetailList.Count; i++) {
                                var m = breathDay.BreathDetailList[i];
                                chartData1.Add(new ChartData { StartTime = m.StartTime, Val = m.CurAI > 0 ? 1 : 0 });
                                chartData2.Add(new ChartData { StartTime = m.StartTime, Val = m.CAI > 0 ? 1 : 0 });
                            }
                            // These are the same three flag series as the version 0/1 branch,
                            // except that the first two are named OAI and CAI instead of OSA and
                            // CSA.
                            infos.Add(new LegendInfo {
                                Name = "OAI",
                                LineColor = chartColor.S_AI.ColorVal,
                                LineWidth = 1,
                                LineMod = 2,
                                ChangeData = chartData1
                            });
                            infos.Add(new LegendInfo {
                                Name = "CAI",
                                LineColor = System.Drawing.Color.Red,
                                LineWidth = 1,
                                LineMod = 2,
                                ChangeData = chartData2
                            });
                            infos.Add(new LegendInfo {
                                Name = "HI",
                                LineColor = chartColor.S_HI.ColorVal,
                                LineWidth = 1,
                                LineMod = 3,
                                ChangeData = breathDay.BreathDetailList.Select(m => new ChartData { StartTime = m.StartTime, Val = m.CurHI > 0 ? 1 : 0 }).ToList()
                            });
                        }
                    }
                }
                // ParameterName joins the localized AI and HI labels with " & ". The empty
                // ParameterUnit leaves this chart without a unit.
                DataChart chart_DChart_AI_HI = new DataChart {
                    ID = 7,
                    ParameterName = LanHelper.GetVal("Report_AI") + " & " + LanHelper.GetVal("Report_HI"),

                    ParameterUnit = "",
                    IntervalNum = 2,
                    MaxNum = 20,
                    MinNum = 0,
                    LegendMod = 1,
                    LegendInfoList = infos
                };
                list.Add(chart_DChart_AI_HI);
            } else {
                // Outside "tr_ebc", chart 7 holds only AI and HI and is created inside the gate.
                // It is therefore absent when the mode rule fails, when Data_V has another value,
                // or when breathDay is null.
                if(breathDay?.Data_V == 0 || breathDay?.Data_V == 1) {
                    if(mod >= 0) {
                        if(mods.Any(x => x == 0)) {
                            // The AI flag comes from CurAI > 0 on each row; CAI is not plotted on
                            // this path.
                            infos.Add(new LegendInfo {
                                Name = LanHelper.GetVal("Report_AI"),
                                LineColor = chartColor.S_AI.ColorVal,
                                LineWidth = 1,
                                LineMod = 2,
                                ChangeData = breathDay.BreathDetailList.Select(m => new ChartData { StartTime = m.StartTime, Val = m.CurAI > 0 ? 1 : 0 }).ToList()
                            });
                            infos.Add(new LegendInfo {
                                Name = LanHelper.GetVal("Report_HI"),
                                LineColor = chartColor.S_HI.ColorVal,
                                LineWidth = 1,
                                LineMod = 3,
                                ChangeData = breathDay.BreathDetailList.Select(m => new ChartData { StartTime = m.StartTime, Val = m.CurHI > 0 ? 1 : 0 }).ToList()
                            });
                            // The chart is built inside the gate so that the list gets chart 7
                            // only together with its two series.
                            DataChart chart_DChart_AI_HI = new DataChart {
                                ID = 7,
                                ParameterName = LanHelper.GetVal("Report_AI") + " & " + LanHelper.GetVal("Report_HI"),

                                ParameterUnit = "",
                                IntervalNum = 2,
                                MaxNum = 20,
                                MinNum = 0,
                                LegendMod = 1,
                                LegendInfoList = infos
                            };
                            list.Add(chart_DChart_AI_HI);
                        }
                    }
                } else if(breathDay?.Data_V == 2 || breathDay?.Data_V == 3) {
                    // Unlike the "tr_ebc" path, version 3 is treated here the same as version 2.
                    if(mod >= 0) {
                        if(mods.Any(x => x != 2)) {
                            infos.Add(new LegendInfo {
                                Name = LanHelper.GetVal("Report_AI"),
                                LineColor = chartColor.S_AI.ColorVal,
                                LineWidth = 1,
                                LineMod = 2,
                                ChangeData = breathDay.BreathDetailList.Select(m => new ChartData { StartTime = m.StartTime, Val = m.CurAI > 0 ? 1 : 0 }).ToList()
                            });
                            infos.Add(new LegendInfo {
                                Name = LanHelper.GetVal("Report_HI"),
                                LineColor = chartColor.S_HI.ColorVal,
                                LineWidth = 1,
                                LineMod = 3,
                                ChangeData = breathDay.BreathDetailList.Select(m => new ChartData { StartTime = m.StartTime, Val = m.CurHI > 0 ? 1 : 0 }).ToList()
                            });
                            DataChart chart_DChart_AI_HI = new DataChart {
                                ID = 7,
                                ParameterName = LanHelper.GetVal("Report_AI") + " & " + LanHelper.GetVal("Report_HI"),

                                ParameterUnit = "",
                                IntervalNum = 2,
                                MaxNum = 20,
                                MinNum = 0,
                                LegendMod = 1,
                                LegendInfoList = infos
                            };
                            list.Add(chart_DChart_AI_HI);
                        }
                    }
                }
            }


            //DChart_LeakLV
            minNum = 70;
            // From here on every chart is appended regardless of CustomVersion or Data_V; only
            // their series depend on mod.
            infos = new List<LegendInfo>();
            if(mod >= 0) {
                // Leak is one series of CurLV per row, on a fixed 0 to 100 Lpm axis.
                infos.Add(new LegendInfo { Name = LanHelper.GetVal("DChart_AveLV"), LineColor = chartColor.D_LV.ColorVal, LineMod = 1, ChangeData = breathDay.BreathDetailList.Select(m => new ChartData { StartTime = m.StartTime, Val = m.CurLV }).ToList() });
            }
            DataChart chart_DChart_LeakLV = new DataChart {
                ID = 2,
                ParameterName = LanHelper.GetVal("DChart_LeakLV"),
                ParameterUnit = "(Lpm)",
                IntervalNum = 5,
                MaxNum = 100,
                MinNum = 0,
                LegendInfoList = infos
            };
            list.Add(chart_DChart_LeakLV);

            //DChart_TidalVT
            minNum = 100;
            infos = new List<LegendInfo>();
            if(mod >= 0) {
                // Measured tidal volume covers every row. The set value is added only when mode 4
                // occurs, and then only for mode-4 rows; with modes {0, 4}, the set line has
                // points just for the mode-4 rows, so it has fewer points than the measured line.
                infos.Add(new LegendInfo { Name = LanHelper.GetVal("DChart_AveVT"), LineColor = chartColor.D_AveVT.ColorVal, LineMod = 1, ChangeData = breathDay.BreathDetailList.Select(m => new ChartData { StartTime = m.StartTime, Val = m.CurVT }).ToList() });
                if(mods.Contains(4)) {
                    infos.Add(new LegendInfo {
                        Name = LanHelper.GetVal("DChart_SetVT"),
                        LineColor = chartColor.D_SetVT.ColorVal,
                        LineMod = 1,
                        ChangeData = breathDay.BreathDetailList.Where(m => m.Mod == 4).Select(m => new ChartData { StartTime = m.StartTime, Val = m.VT }).ToList(),
                    });
                }
            }
            DataChart chart_DChart_TidalVT = new DataChart {
                ID = 3,
                ParameterName = LanHelper.GetVal("DChart_TidalVT"),
                ParameterUnit = "(ml)",
                IntervalNum = 5,
                MaxNum = 2000,
                MinNum = 0,
                LegendInfoList = infos
            };
            list.Add(chart_DChart_TidalVT);

            //DChart_MinuteVolumeMV
            minNum = 10;
            infos = new List<LegendInfo>();
            if(mod >= 0) {
                // Minute volume plots CurMV for every row against a fixed 0 to 30 L axis.
                infos.Add(new LegendInfo { Name = LanHelper.GetVal("DChart_AveMV"), LineColor = chartColor.D_AveMV.ColorVal, LineMod = 1, ChangeData = breathDay.BreathDetailList.Select(m => new ChartData { StartTime = m.StartTime, Val = m.CurMV }).ToList() });
                maxNum = 5 * (breathDay.BreathDetailList.Max(m => m.CurMV) / 5 + 1);
                if(maxNum > minNum) {
                    minNum = maxNum;
                }
            }
            DataChart chart_DChart_MinuteVolumeMV = new DataChart {
                ID = 4,
                ParameterName = LanHelper.GetVal("DChart_MinuteVolumeMV"),
                ParameterUnit = "(L)",
                IntervalNum = 6,
                MaxNum = 30,
                MinNum = 0,
                LegendInfoList = infos
            };
            list.Add(chart_DChart_MinuteVolumeMV);

            //DChart_Respiratory
            minNum = 50;
            infos = new List<LegendInfo>();
            if(mod >= 0) {
                // The set-rate line is added when any mode is 2 or higher and takes only rows with
                // Mod >= 2. With modes {0, 1}, the chart holds just the measured Curbpm series.
                infos.Add(new LegendInfo { Name = LanHelper.GetVal("DChart_AveRR"), LineColor = chartColor.D_AveRR.ColorVal, LineMod = 1, ChangeData = breathDay.BreathDetailList.Select(m => new ChartData { StartTime = m.StartTime, Val = m.Curbpm }).ToList() });
                if(mods.Where(m => m >= 2).Count() > 0) {
                    infos.Add(new LegendInfo {
                        Name = LanHelper.GetVal("DChart_SetRR"),
                        LineColor = chartColor.D_SetRR.ColorVal,
                        LineMod = 1,
                        ChangeData = breathDay.BreathDetailList.Where(m => m.Mod >= 2).Select(m => new ChartData { StartTime = m.StartTime, Val = m.RR }).ToList(),
                    });
                }
            }
            DataChart chart_DChart_Respiratory = new DataChart {
                ID = 5,
                ParameterName = LanHelper.GetVal("DChart_Respiratory"),
                ParameterUnit = "(bpm)",
                IntervalNum = 5,
                MaxNum = 50,
                MinNum = 0,
                LegendInfoList = infos
            };
            list.Add(chart_DChart_Respiratory);

            //DChart_RespiratoryIE
            infos = new List<LegendInfo>();
            if(mod >= 0) {
                // The I:E chart follows the same rule as the rate chart: measured CurIE on every
                // row, and set IE in fixed red only for rows with Mod >= 2.
                infos.Add(new LegendInfo { Name = LanHelper.GetVal("DChart_AveIE"), LineColor = chartColor.D_AveIE.ColorVal, LineMod = 1, ChangeData = breathDay.BreathDetailList.Select(m => new ChartData { StartTime = m.StartTime, Val = m.CurIE }).ToList() });
                if(mods.Where(m => m >= 2).Count() > 0) {
                    infos.Add(new LegendInfo {
                        Name = LanHelper.GetVal("DChart_SetIE"),
                        LineColor = System.Drawing.Color.Red,
                        LineMod = 1,
                        ChangeData = breathDay.BreathDetailList.Where(m => m.Mod >= 2).Select(m => new ChartData { StartTime = m.StartTime, Val = m.IE }).ToList(),
                    });
                }
            }
            DataChart chart_DChart_RespiratoryIE = new DataChart {
                ID = 6,
                ParameterName = LanHelper.GetVal("DChart_RespiratoryIE"),
                ParameterUnit = "(%)",
                IntervalNum = 5,
                MaxNum = 100,
                MinNum = 0,
                LegendInfoList = infos
            };
            list.Add(chart_DChart_RespiratoryIE);


            //DChart_Spo2
            infos = new List<LegendInfo>();
            if(mod >= 0) {
                // Rows with CurSPO2 below 70 are dropped to match the chart's MinNum of 70, so a
                // reading of 0 or 65 produces no point at all.
                infos.Add(new LegendInfo { Name = LanHelper.GetVal("DChart_AveSpo"), LineColor = chartColor.D_AveSpo.ColorVal, LineMod = 1, ChangeData = breathDay.BreathDetailList.Where(m => m.CurSPO2 >= 70).Select(m => new ChartData { StartTime = m.StartTime, Val = m.CurSPO2 }).ToList() });
            }
            DataChart chart_DChart_Spo2 = new DataChart {
                ID = 8,
                ParameterName = LanHelper.GetVal("DChart_Spo2"),
                ParameterUnit = "(%)",
                IntervalNum = 6,
                MaxNum = 100,
                MinNum = 70,
                LegendInfoList = infos
            };
            list.Add(chart_DChart_Spo2);

            //DChart_PulseRatePR
            infos = new List<LegendInfo>();
            if(mod >= 0) {
                // Only rows with CurPR > 0 are plotted, so a zero reading yields no point instead
                // of a value below the axis floor of 30.
                infos.Add(new LegendInfo { Name = LanHelper.GetVal("DChart_AvePR"), LineColor = chartColor.D_AvePR.ColorVal, LineMod = 1, ChangeData = breathDay.BreathDetailList.Where(m => m.CurPR > 0).Select(m => new ChartData { StartTime = m.StartTime, Val = m.CurPR }).ToList() });
            }
            DataChart chart_DChart_PulseRatePR = new DataChart {
                ID = 9,
                ParameterName = LanHelper.GetVal("DChart_PulseRatePR"),
                ParameterUnit = "(bpm)",
                IntervalNum = 5,
                MaxNum = 250,
                MinNum = 30,
                LegendInfoList = infos
            };
            list.Add(chart_DChart_PulseRatePR);

            // Chart 10 repeats the SpO2 and pulse-rate series with the same filters. It takes its
            // colours from S_Spo2 and S_PR and puts both series on one 20 to 120 axis.
            infos = new List<LegendInfo>();
            if(mod >= 0) {
                infos.Add(new LegendInfo { Name = LanHelper.GetVal("DChart_AveSpo"), LineColor = chartColor.S_Spo2.ColorVal, LineMod = 1, ChangeData = breathDay.BreathDetailList.Where(m => m.CurSPO2 >= 70).Select(m => new ChartData { StartTime = m.StartTime, Val = m.CurSPO2 }).ToList() });
            }
            if(mod >= 0) {
                infos.Add(new LegendInfo { Name = LanHelper.GetVal("DChart_AvePR"), LineColor = chartColor.S_PR.ColorVal, LineMod = 1, ChangeData = breathDay.BreathDetailList.Where(m => m.CurPR > 0).Select(m => new ChartData { StartTime = m.StartTime, Val = m.CurPR }).ToList() });
            }
            var length = (LanHelper.GetVal("DChart_Spo2") + LanHelper.GetVal("SChart_PulseRatePR")).Length;
            // The title puts the localized SpO2 label followed by " &" on one line and the
            // pulse-rate label on the next, split by a CRLF. No ParameterUnit is set, and the two
            // series have different units (% and bpm).
            DataChart chart_DChart_Spo2_PR = new DataChart {
                ID = 10,
                ParameterName = ((LanHelper.GetVal("DChart_Spo2") + LanHelper.GetVal("SChart_PulseRatePR")).Length < 15 ? LanHelper.GetVal("DChart_Spo2") + " & \r\n" + LanHelper.GetVal("SChart_PulseRatePR") : LanHelper.GetVal("DChart_Spo2") + " & \r\n" + LanHelper.GetVal("SChart_PulseRatePR")),
                IntervalNum = 5,
                MaxNum = 120,
                MinNum = 20,
                LegendInfoList = infos
            };
            list.Add(chart_DChart_Spo2_PR);
            // The returned list is never null and, not counting chart 7, always holds nine charts.
            return list;
        }
    }
}

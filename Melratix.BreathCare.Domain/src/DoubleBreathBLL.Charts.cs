/*
 * Builds the chart definitions for the breath-care views. GetDataChart turns one DoubleBreathDay's
 * detail records into nine or ten DataChart objects, each holding LegendInfo series of
 * time-stamped points. The three statistics methods return trend chart frames that carry axis
 * ranges and legend names but no series data. Every method looks up its labels through a
 * LanguageHelper built for the calling thread's culture. In GetDataChart, the day's first-record
 * mode and its set of distinct modes are worked out once, and then decide, chart by chart, which
 * measured and set-value series are attached. The CustomVersion value "tr_ebc" splits apnea events
 * into OSA and CSA in the detail view and adds an AHI chart to the BPAP statistics.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Melratix.BreathCare.Domain
{
    public partial class DoubleBreathBLL
    {
        /// <summary>
        /// Returns the detail charts in ascending ID order. A null breathDay, or one whose
        /// BreathDetailList is empty, does not throw. Charts 1 to 6 and 8 to 10 still come back,
        /// each with an empty legend list. Chart 7 is then present, with no lines, only under
        /// "tr_ebc". An empty CustomVersion, which is the default, takes the non-"tr_ebc" branches
        /// of chart 7.
        /// </summary>
        public List<DataChart> GetDataChart(DoubleBreathDay breathDay, ChartColor chartColor,string CustomVersion="")
        {
            // Each method looks up its text for the current thread's culture, so the chart labels
            // follow whatever culture the calling thread has set.
            string languagecode = System.Threading.Thread.CurrentThread.CurrentCulture.Name;
            LanguageHelper _languageHelper = new LanguageHelper(languagecode);

            // Charts are appended in the order they are built, so the list index does not equal
            // the ID once chart 7 is left out. In that case chart 8 sits at index 6.
            List<DataChart> chartList = new List<DataChart>();


            int modCount = 0, smaxPress = -1;
            // An empty array rather than null lets the set-VT test modList.Contains(4), which sits
            // outside any smaxPress guard, run on a null day and simply return false.
            int[] modList = new int[] { };

            // This variable is pointed at a new list before each chart. Chart 1 keeps this first
            // instance.
            List<LegendInfo> legendInfoList = new List<LegendInfo>();



            #region 压力统计
            if (breathDay != null)
            {
                // smaxPress stays -1 when the day is null or has no detail records. Every
                // "smaxPress >= 0" check below therefore means that breathDay is set and its
                // detail list has at least one record. Only the first record's Mod is stored here.
                smaxPress = breathDay.BreathDetailList.FirstOrDefault()?.Mod ?? -1;
                // modCount and modList show which modes occur during the day. Later checks use
                // them to decide whether the EPAP, set VT, set RR, set I/E and event series are
                // added.
                modCount = breathDay.BreathDetailList.Select(m => m.Mod).Distinct().Count();
                // Distinct keeps the order in which modes first appear. Modes 0, 0, 2, 0 give
                // modList {0, 2} and modCount 2. The pressure line is then labelled IPAP even
                // though smaxPress is 0, and EPAP is drawn from the mode 2 records only.
                modList = breathDay.BreathDetailList.Select(m => m.Mod).Distinct().ToArray();
            }


            #endregion


            #region 第一个图 呼吸压力

            int chartMagin = 0;
            int chartHeight = 10;
            // modList is never null here. It starts as an empty array, so the smaxPress test is
            // the real guard.
            if (modList != null && smaxPress >= 0)
            {
                // Example: a mode 0 record with CPAP_Pset 8, and an earlier mode 3 record with
                // IPAP 14, end up as the points 14 then 8 after the sort below.
                List<ChartData> chartData9_1 = new List<ChartData>();
                // Mode 0 records chart their CPAP set pressure and modes 1 to 4 chart IPAP, so
                // both fill one pressure line. Records with any other mode are left out of this
                // line.
                chartData9_1.AddRange(breathDay.BreathDetailList.Where(m => m.Mod == 0).Select(m => new ChartData { StartTime = m.StartTime, Val = m.CPAP_Pset }).ToList());
                chartData9_1.AddRange(breathDay.BreathDetailList.Where(m => m.Mod > 0 && m.Mod <= 4).Select(m => new ChartData { StartTime = m.StartTime, Val = m.IPAP }).ToList());
                // The two groups are added one after the other, so this sort restores time order
                // before the line is drawn.
                chartData9_1 = chartData9_1.OrderBy(m => m.StartTime).ToList();
                // The line is labelled as plain pressure only when the whole day is mode 0. Any
                // other mix of modes, or a single non-zero mode, labels it IPAP.
                if (modCount == 1 && smaxPress == 0)
                {
                    // The label choice also picks the color. A mode-0-only day uses the statistics
                    // color S_AveP, while every other mix uses D_IPAP.
                    legendInfoList.Add(new LegendInfo { Name = _languageHelper.GetVal("SChart_PressureP"), LineColor = chartColor.S_AveP.ColorVal, LineMod = 1, ChangeData = chartData9_1 });
                }
                else
                {
                    legendInfoList.Add(new LegendInfo { Name = _languageHelper.GetVal("Patient_IPAP"), LineColor = chartColor.D_IPAP.ColorVal, LineMod = 1, ChangeData = chartData9_1 });
                }
                // EPAP is drawn only when at least one record has a non-zero mode, and it takes
                // its points from those records only.
                if (modList.Where(m => m != 0).Count() > 0)
                {
                    // The EPAP points keep the detail list's own order, with no sort. They include
                    // records of any non-zero mode, so modes above 4 contribute EPAP points even
                    // though they add nothing to the pressure line.
                    legendInfoList.Add(new LegendInfo { Name = _languageHelper.GetVal("Patient_EPAP"), LineColor = chartColor.D_EPAP.ColorVal, LineMod = 1, ChangeData = breathDay.BreathDetailList.Where(m => m.Mod != 0).Select(m => new ChartData { StartTime = m.StartTime, Val = m.EPAP }).ToList() });
                }

            }
            //第一个图 呼吸压力
            DataChart Data1_1 = new DataChart
            {
                ID = 1,
                ParameterName = _languageHelper.GetVal("DChart_PressureP"),
                ParameterUnit = "(cmH2O)",
                IntervalNum = 6,
                MaxNum = 30,
                MinNum = 0,
                LegendInfoList = legendInfoList
            };


            // Chart 1 is appended whether or not any series was attached, so its axis settings
            // appear even for a day with no records.
            chartList.Add(Data1_1);

            #endregion





            #region 第二个图 漏气率

            chartHeight = 70;
            legendInfoList = new List<LegendInfo>();
            if (smaxPress >= 0)
            {
                // Leak has no mode filter. Every record, mode 0 included, adds its CurLV value as
                // one point.
                legendInfoList.Add(new LegendInfo { Name = _languageHelper.GetVal("DChart_AveLV"), LineColor = chartColor.D_LV.ColorVal, LineMod = 1, ChangeData = breathDay.BreathDetailList.Select(m => new ChartData { StartTime = m.StartTime, Val = m.CurLV }).ToList() });

            }



            DataChart Data2_1 = new DataChart
            {
                ID = 2,
                ParameterName = _languageHelper.GetVal("DChart_LeakLV"),
                ParameterUnit = "(Lpm)",
                IntervalNum = 5,
                MaxNum = 100,
                MinNum = 0,
                LegendInfoList = legendInfoList
            };


            chartList.Add(Data2_1);
            #endregion

            #region 第3个图 潮气量

            chartHeight = 100;//咱们这个不知道有多大，给的设置的最大值
            legendInfoList = new List<LegendInfo>();

            if (smaxPress >= 0)
            {
                // Measured tidal volume reads CurVT from every record, whatever its mode.
                legendInfoList.Add(new LegendInfo
                {
                    Name = _languageHelper.GetVal("DChart_AveVT"),
                    LineColor = chartColor.D_AveVT.ColorVal,
                    LineMod = 1,
                    ChangeData = breathDay.BreathDetailList.Select(m => new ChartData { StartTime = m.StartTime, Val = m.CurVT }).ToList()
                });
            }
            // The set tidal volume line appears only on days that contain mode 4 records, and it
            // uses only those records.
            if (modList.Contains(4))
            {
                // This line reads the set value VT, while the measured line above reads CurVT.
                legendInfoList.Add(new LegendInfo
                {
                    Name = _languageHelper.GetVal("DChart_SetVT"),
                    LineColor = chartColor.D_SetVT.ColorVal,
                    LineMod = 1,
                    ChangeData = breathDay.BreathDetailList.Where(m => m.Mod == 4).Select(m => new ChartData { StartTime = m.StartTime, Val = m.VT }).ToList()
                });
            }

            // Both tidal-volume lines share a fixed axis of 0 to 1500 ml.
            DataChart Data3_1 = new DataChart
            {
                ID = 3,
                ParameterName = _languageHelper.GetVal("DChart_TidalVT"),
                ParameterUnit = "(ml)",
                IntervalNum = 5,
                MaxNum = 1500,
                MinNum = 0,
                LegendInfoList = legendInfoList
            };


            chartList.Add(Data3_1);
            #endregion

            #region 第4个图 分钟通气量
            chartHeight = 10;
            legendInfoList = new List<LegendInfo>();

            if (smaxPress >= 0)
            {
                // Measured minute volume reads CurMV from every record, with no mode filter.
                legendInfoList.Add(new LegendInfo
                {
                    Name = _languageHelper.GetVal("DChart_AveMV"),
                    LineColor = chartColor.D_AveMV.ColorVal,
                    LineMod = 1,
                    ChangeData = breathDay.BreathDetailList.Select(m => new ChartData { StartTime = m.StartTime, Val = m.CurMV }).ToList()
                });

                // This rounds the day's highest minute volume up to the next multiple of 5 using
                // integer division. A maximum of 12 gives 5 * (12 / 5 + 1) = 15, and a maximum of
                // exactly 15 gives 20. Max would throw on an empty list, but the smaxPress guard
                // ensures the list has records.
                chartMagin = 5 * ((breathDay.BreathDetailList.Max(m => m.CurMV)) / 5 + 1);
                // chartHeight is 10 on entry to this chart. If the day's highest CurMV is 3,
                // chartMagin is 5 * (0 + 1) = 5, and chartHeight stays 10. If the highest is 27,
                // chartMagin is 5 * (5 + 1) = 30, and chartHeight is raised to 30.
                if (chartMagin > chartHeight)
                {
                    chartHeight = chartMagin;
                }
            }

            DataChart Data4_1 = new DataChart
            {
                ID = 4,
                ParameterName = _languageHelper.GetVal("DChart_MinuteVolumeMV"),
                ParameterUnit = "(L)",
                IntervalNum = 6,
                MaxNum = 30,
                MinNum = 0,
                LegendInfoList = legendInfoList
            };


            chartList.Add(Data4_1);
            #endregion

            #region 第5个图 呼吸频率
            chartHeight = 50;
            legendInfoList = new List<LegendInfo>();

            if (smaxPress >= 0)
            {
                // Measured rate reads Curbpm from every record.
                legendInfoList.Add(new LegendInfo
                {
                    Name = _languageHelper.GetVal("DChart_AveRR"),
                    LineColor = chartColor.D_AveRR.ColorVal,
                    LineMod = 1,
                    ChangeData = breathDay.BreathDetailList.Select(m => new ChartData { StartTime = m.StartTime, Val = m.Curbpm }).ToList()
                });

                // Set rate and set I/E lines use only records in mode 2 or higher. Mode 0 and mode
                // 1 records contribute only measured values.
                if (modList.Where(m => m >= 2).Count() > 0)
                {
                    // Set rate reads RR, which is a separate field from the measured Curbpm.
                    legendInfoList.Add(new LegendInfo
                    {
                        Name = _languageHelper.GetVal("DChart_SetRR"),
                        LineColor = chartColor.D_SetRR.ColorVal,
                        LineMod = 1,
                        ChangeData = breathDay.BreathDetailList.Where(m => m.Mod >= 2).Select(m => new ChartData { StartTime = m.StartTime, Val = m.RR }).ToList()
                    });
                }
            }
            DataChart Data5_1 = new DataChart
            {
                ID = 5,
                ParameterName = _languageHelper.GetVal("DChart_Respiratory"),
                ParameterUnit = "(bpm)",

                IntervalNum = 5,
                MaxNum = 50,
                MinNum = 0,
                LegendInfoList = legendInfoList
            };

            chartList.Add(Data5_1);
            #endregion

            #region 第六个图 I/E比
            legendInfoList = new List<LegendInfo>();

            if (smaxPress >= 0)
            {
                legendInfoList.Add(new LegendInfo
                {
                    Name = _languageHelper.GetVal("DChart_AveIE"),
                    LineColor = chartColor.D_AveIE.ColorVal,
                    LineMod = 1,
                    ChangeData = breathDay.BreathDetailList.Select(m => new ChartData { StartTime = m.StartTime, Val = m.CurIE }).ToList()
                });

                // This is the same mode test as for the set-rate line. A day whose modes are {0,
                // 1} gets only the measured I/E line.
                if (modList.Where(m => m >= 2).Count() > 0)
                {
                    // Set I/E uses the fixed Color.Red rather than an entry from chartColor, so a
                    // palette change does not recolor it.
                    legendInfoList.Add(new LegendInfo
                    {
                        Name = _languageHelper.GetVal("DChart_SetIE"),
                        LineColor = Color.Red,
                        LineMod = 1,
                        ChangeData = breathDay.BreathDetailList.Where(m => m.Mod >= 2).Select(m => new ChartData { StartTime = m.StartTime, Val = m.IE }).ToList()
                    });
                }
            }
            DataChart Data6_1 = new DataChart
            {
                ID = 6,
                ParameterName = _languageHelper.GetVal("DChart_RespiratoryIE"),
                ParameterUnit = "(%)",
                IntervalNum = 5,
                MaxNum = 100,
                MinNum = 0,
                LegendInfoList = legendInfoList
            };
            chartList.Add(Data6_1);
            #endregion


            #region 第7个图 AI\HI
            //呼吸波型指数
            legendInfoList = new List<LegendInfo>();

            // With the "tr_ebc" version, apnea events are split into two series, OSA and CSA. In
            // every other version a single AI series is drawn.
            if (CustomVersion == "tr_ebc")
            {
                // The null-conditional comparison is false for a null day, so a missing day never
                // enters these branches.
                if (breathDay?.Data_V == 0 || breathDay?.Data_V == 1)
                {
                    // A day with Data_V 0 but no records enters the outer branch and stops here.
                    // Chart 7 is still appended below, with an empty legend list.
                    if (smaxPress >= 0)
                    {
                        // Under Data_V 0 or 1, events are charted only when the day has at least
                        // one mode 0 record. Under Data_V 2, they need at least one record whose
                        // mode is not 2.
                        if (modList.Any(x => x == 0))
                        {
                            // chartData holds OSA and chartData1 holds CSA. Both are filled in one
                            // pass, so they have one point per record with matching timestamps.
                            List<ChartData> chartData = new List<ChartData>();
                            List<ChartData> chartData1 = new List<ChartData>();
                            for (int i = 0; i < breathDay.BreathDetailList.Count; i++)
                            {
                                DoubleBreathDetail Models = breathDay.BreathDetailList[i];
                                // Every record goes to both series: OSA stores 1 when CurAI > 0
                                // and CSA stores 1 when CAI > 0, otherwise 0.
                                chartData.Add(new ChartData
                                {
                                    StartTime = Models.StartTime,
                                    Val = Models.CurAI > 0 ? 1 : 0
                                });
                                // A record with both CurAI and CAI above zero sets a 1 in both
                                // series at the same time.
                                chartData1.Add(new ChartData
                                {
                                    StartTime = Models.StartTime,
                                    Val = Models.CAI > 0 ? 1 : 0
                                });
                            }
                            // LineMod 2 is used for apnea series and LineMod 3 for hypopnea.
                            // Values are only 0 or 1 against a 0 to 20 axis.
                            legendInfoList.Add(new LegendInfo
                            {
                                Name = "OSA",
                                LineColor = chartColor.S_AI.ColorVal,
                                LineWidth = 1,
                                LineMod = 2,
                                ChangeData = chartData
                            });
                            // CSA is drawn in the fixed Color.Red, not a chartColor entry, which
                            // keeps it apart from the OSA line.
                            legendInfoList.Add(new LegendInfo
                            {
                                Name = "CSA",
                                LineColor = Color.Red,
                                LineWidth = 1,
                                LineMod = 2,
                                ChangeData = chartData1
                            });

                            // HI is not split and takes a point from every record.
                            legendInfoList.Add(new LegendInfo
                            {
                                Name = "HI",
                                LineColor = chartColor.S_HI.ColorVal,
                                LineWidth = 1,
                                LineMod = 3,
                                ChangeData = breathDay.BreathDetailList.Select(m => new ChartData { StartTime = m.StartTime, Val = (m.CurHI > 0 ? 1 : 0) }).ToList()
                            });
                        }
                    }
                }
                else if (breathDay?.Data_V == 2 && smaxPress >= 0)
                {
                    // Examples: modes {2} add nothing, and modes {1, 2} add all three series. The
                    // same modes {1, 2} under Data_V 1 add nothing, because that branch needs a
                    // mode 0 record.
                    if (modList.Any(x => x != 2))
                    {
                        //OSA
                        List<ChartData> chartData = new List<ChartData>();
                        List<ChartData> chartData1 = new List<ChartData>();
                        // This loop builds the same per-record pairs as the loop in the Data_V 0/1
                        // branch.
                        for (int i = 0; i < breathDay.BreathDetailList.Count; i++)
                        {
                            DoubleBreathDetail Models = breathDay.BreathDetailList[i];
                            // The same series as in the Data_V 0/1 branch above.
                            chartData.Add(new ChartData
                            {
                                StartTime = Models.StartTime,
                                Val = Models.CurAI > 0 ? 1 : 0
                            });
                            chartData1.Add(new ChartData
                            {
                                StartTime = Models.StartTime,
                                Val = Models.CAI > 0 ? 1 : 0
                            });
                        }
                        legendInfoList.Add(new LegendInfo
                        {
                            Name = "OSA",
                            LineColor = chartColor.S_AI.ColorVal,
                            LineWidth = 1,
                            LineMod = 2,
                            ChangeData = chartData
                        });
                        legendInfoList.Add(new LegendInfo
                        {
                            Name = "CSA",
                            LineColor = Color.Red,
                            LineWidth = 1,
                            LineMod = 2,
                            ChangeData = chartData1
                        });
                        legendInfoList.Add(new LegendInfo
                        {
                            Name = "HI",
                            LineColor = chartColor.S_HI.ColorVal,
                            LineWidth = 1,
                            LineMod = 3,
                            ChangeData = breathDay.BreathDetailList.Select(m => new ChartData { StartTime = m.StartTime, Val = (m.CurHI > 0 ? 1 : 0) }).ToList()
                        });
                    }
                }
                // In the "tr_ebc" version, chart 7 is always added, even when no branch filled its
                // legend list, so it can appear with no lines.
                DataChart Data7_2_1 = new DataChart
                {
                    ID = 7,
                    ParameterName = _languageHelper.GetVal("Report_AI") + " & " + _languageHelper.GetVal("Report_HI"),
                    ParameterUnit = "",
                    IntervalNum = 2,
                    MaxNum = 20,
                    MinNum = 0,
                    LegendMod = 1,
                    LegendInfoList = legendInfoList
                };
                // In this version chart 7 is appended between charts 6 and 8 for every day. This
                // includes a null day and Data_V values other than 0, 1 and 2.
                chartList.Add(Data7_2_1);
            }
            else if (breathDay?.Data_V == 0 || breathDay?.Data_V == 1)
            {
                // Outside "tr_ebc", chart 7 is created only inside these branches. A day under
                // Data_V 1 whose modes are {1, 3}, or any Data_V other than 0, 1 or 2, therefore
                // yields nine charts.
                if (smaxPress >= 0)
                {
                    //CPAP,Auto-CPAP ，才有
                    if (modList.Any(x => x == 0))
                    {
                        // This single AI series reads only CurAI. CAI, which the "tr_ebc" version
                        // plots as CSA, is not used here.
                        legendInfoList.Add(new LegendInfo
                        {
                            Name = _languageHelper.GetVal("Report_AI"),
                            LineColor = chartColor.S_AI.ColorVal,
                            LineWidth = 1,
                            LineMod = 2,
                            ChangeData = breathDay.BreathDetailList.Select(m => new ChartData { StartTime = m.StartTime, Val = (m.CurAI > 0 ? 1 : 0) }).ToList()
                        });
                        legendInfoList.Add(new LegendInfo
                        {
                            Name = _languageHelper.GetVal("Report_HI"),
                            LineColor = chartColor.S_HI.ColorVal,
                            LineWidth = 1,
                            LineMod = 3,
                            ChangeData = breathDay.BreathDetailList.Select(m => new ChartData { StartTime = m.StartTime, Val = (m.CurHI > 0 ? 1 : 0) }).ToList()
                        });
                        // These are the same ID, axis and LegendMod settings as the "tr_ebc"
                        // chart, so a view can find chart 7 the same way in either version.
                        DataChart Data7_1 = new DataChart
                        {
                            ID = 7,
                            ParameterName = _languageHelper.GetVal("Report_AI") + " & " + _languageHelper.GetVal("Report_HI"),
                            ParameterUnit = "",
                            IntervalNum = 2,
                            MaxNum = 20,
                            MinNum = 0,
                            LegendMod = 1,
                            LegendInfoList = legendInfoList
                        };
                        chartList.Add(Data7_1);
                    }
                }
            }
            else if (breathDay?.Data_V == 2)
            {
                // Example: modes {2} leave chart 7 out, while modes {2, 3} add it with both
                // series.
                if (smaxPress >= 0)
                {
                    // Under Data_V 2, the chart is skipped only when every record is mode 2.
                    if (modList.Any(x => x != 2))
                    {
                        // These are the same AI and HI series as in the Data_V 0/1 branch. Only
                        // the mode test that admits them differs.
                        legendInfoList.Add(new LegendInfo
                        {
                            Name = _languageHelper.GetVal("Report_AI"),
                            LineColor = chartColor.S_AI.ColorVal,
                            LineWidth = 1,
                            LineMod = 2,
                            ChangeData = breathDay.BreathDetailList.Select(m => new ChartData { StartTime = m.StartTime, Val = (m.CurAI > 0 ? 1 : 0) }).ToList()
                        });
                        legendInfoList.Add(new LegendInfo
                        {
                            Name = _languageHelper.GetVal("Report_HI"),
                            LineColor = chartColor.S_HI.ColorVal,
                            LineWidth = 1,
                            LineMod = 3,
                            ChangeData = breathDay.BreathDetailList.Select(m => new ChartData { StartTime = m.StartTime, Val = (m.CurHI > 0 ? 1 : 0) }).ToList()
                        });
                        DataChart Data7_2 = new DataChart
                        {
                            ID = 7,
                            ParameterName = _languageHelper.GetVal("Report_AI") + " & " + _languageHelper.GetVal("Report_HI"),
                            ParameterUnit = "",
                            IntervalNum = 2,
                            MaxNum = 20,
                            MinNum = 0,
                            LegendMod = 1,
                            LegendInfoList = legendInfoList
                        };
                        chartList.Add(Data7_2);
                    }
                }
            }
            #endregion



            #region 第8个图 血氧


            // The legend list is rebuilt for each chart because each DataChart keeps a reference
            // to its own list.
            legendInfoList = new List<LegendInfo>();
            if (smaxPress >= 0)
            {
                // Readings below 70 produce no point, which matches the axis minimum of 70. A
                // reading of 0 is therefore dropped rather than plotted.
                legendInfoList.Add(new LegendInfo
                {
                    Name = _languageHelper.GetVal("DChart_AveSpo"),
                    LineColor = chartColor.D_AveSpo.ColorVal,
                    LineMod = 1,
                    ChangeData = breathDay.BreathDetailList.Where(m => m.CurSPO2 >= 70).Select(m => new ChartData { StartTime = m.StartTime, Val = m.CurSPO2 }).ToList()
                });
            }


            DataChart Data8_1 = new DataChart
            {
                ID = 8,
                ParameterName = _languageHelper.GetVal("DChart_Spo2"),
                ParameterUnit = "(%)",
                IntervalNum = 6,
                MaxNum = 100,
                MinNum = 70,
                LegendInfoList = legendInfoList
            };

            chartList.Add(Data8_1);
            #endregion

            #region 第9个图 脉率

            legendInfoList = new List<LegendInfo>();
            if (smaxPress >= 0)
            {
                // Pulse readings of zero or less are dropped, so records without a pulse value add
                // no point.
                legendInfoList.Add(new LegendInfo
                {
                    Name = _languageHelper.GetVal("DChart_AvePR"),
                    LineColor = chartColor.D_AvePR.ColorVal,
                    LineMod = 1,
                    ChangeData = breathDay.BreathDetailList.Where(m => m.CurPR > 0).Select(m => new ChartData { StartTime = m.StartTime, Val = m.CurPR }).ToList()
                });
            }

            DataChart Data9_1 = new DataChart
            {
                ID = 9,
                ParameterName = _languageHelper.GetVal("DChart_PulseRatePR"),
                ParameterUnit = "(bpm)",
                IntervalNum = 5,
                MaxNum = 150,
                MinNum = 0,
                LegendInfoList = legendInfoList
            };

            chartList.Add(Data9_1);
            #endregion


            #region 第10个图 脉率血氧
            //脉率 血氧饱和度
            legendInfoList = new List<LegendInfo>();

            // SpO2 and pulse share one axis from 20 to 120. It covers SpO2 readings of 70 or more
            // and pulse readings inside that band.
            if (smaxPress >= 0)
            {
                // This uses the same SpO2 filter as chart 8, but the S_Spo2 and S_PR colors take
                // the place of the D_AveSpo and D_AvePR colors used in charts 8 and 9.
                legendInfoList.Add(new LegendInfo
                {
                    Name = _languageHelper.GetVal("DChart_AveSpo"),
                    LineColor = chartColor.S_Spo2.ColorVal,
                    LineMod = 1,
                    ChangeData = breathDay.BreathDetailList.Where(m => m.CurSPO2 >= 70).Select(m => new ChartData { StartTime = m.StartTime, Val = m.CurSPO2 }).ToList()
                });
            }

            // This is the same guard as the block above, so the SpO2 and pulse series are always
            // attached together or not at all.
            if (smaxPress >= 0)
            {
                legendInfoList.Add(new LegendInfo
                {
                    Name = _languageHelper.GetVal("DChart_AvePR"),
                    LineColor = chartColor.S_PR.ColorVal,
                    LineMod = 1,
                    ChangeData = breathDay.BreathDetailList.Where(m => m.CurPR > 0).Select(m => new ChartData { StartTime = m.StartTime, Val = m.CurPR }).ToList()
                });
            }

            // ID 10 equals EChartType.Modle. The name is the SpO2 label, then " & ", a line break
            // and the pulse-rate label. No ParameterUnit is set, because the two series have
            // different units.
            DataChart Data10_1 = new DataChart
            {
                ID = 10,
                ParameterName = (_languageHelper.GetVal("DChart_Spo2") + _languageHelper.GetVal("SChart_PulseRatePR")).Length < 15 ?
                _languageHelper.GetVal("DChart_Spo2") + " & \r\n" + _languageHelper.GetVal("SChart_PulseRatePR") : _languageHelper.GetVal("DChart_Spo2") + " & \r\n" + _languageHelper.GetVal("SChart_PulseRatePR"),
                IntervalNum = 5,
                MaxNum = 120,
                MinNum = 20,
                LegendInfoList = legendInfoList
            };

            chartList.Add(Data10_1);
            #endregion


            // The caller receives the list of DataChart objects with their legend lists attached.
            return chartList;
        }

        /// <summary>
        /// 获取详情统计列表3张图
        /// </summary>
        /// <returns></returns>
        public List<DataChart> GetStatisticsChart()
        {
            // Returns three frames, in the order pressure, leak and SpO2, with no ID and no legend
            // list set. Their positions 0 to 2 match the first three EBreathChart values.
            // StatisticChartHipoxemiaCount (3) has no entry in this list.
            string languagecode = System.Threading.Thread.CurrentThread.CurrentCulture.Name;
            LanguageHelper _languageHelper = new LanguageHelper(languagecode);

            List<DataChart> chartList = new List<DataChart>();

            // The legend name adds a line break and "(CPAP/Auto CPAP)" after the translated
            // average-pressure label.
            DataChart Data1 = new DataChart
            {
                ParameterName = _languageHelper.GetVal("DChart_PressureP"),
                ParameterUnit = "(cmH2O)",
                LegendName = _languageHelper.GetVal("TChart_AveP") + "\r\n(CPAP/Auto CPAP)",
                IntervalNum = 6,
                MaxNum = 30,
                MinNum = 0
            };


            chartList.Add(Data1);


            DataChart Data3 = new DataChart
            {
                ParameterName = _languageHelper.GetVal("DChart_LeakLV"),
                ParameterUnit = "(Lpm)",
                LegendName = _languageHelper.GetVal("TChart_AveLV"),

                IntervalNum = 5,
                MaxNum = 100,
                MinNum = 0
            };

            chartList.Add(Data3);


            // This uses the same 70 to 100 range as the SpO2 detail chart.
            DataChart Data7 = new DataChart
            {
                ParameterName = _languageHelper.GetVal("DChart_Spo2"),
                ParameterUnit = "(%)",
                LegendName = _languageHelper.GetVal("TChart__AveSPO2"),
                IntervalNum = 6,
                MaxNum = 100,
                MinNum = 70
            };

            chartList.Add(Data7);

            return chartList;
        }


        /// <summary>
        /// 获取详情统计列表3张图
        /// </summary>
        /// <returns></returns>
        public List<DataChart> GetCPAPStatisticsChart()
        {
            // The pressure and leak frames match GetStatisticsChart's. Only the third chart
            // differs, giving AHI in place of SpO2. None of the three sets an ID.
            string languagecode = System.Threading.Thread.CurrentThread.CurrentCulture.Name;
            LanguageHelper _languageHelper = new LanguageHelper(languagecode);

            List<DataChart> chartList = new List<DataChart>();

            DataChart Data1 = new DataChart
            {
                ParameterName = _languageHelper.GetVal("DChart_PressureP"),
                ParameterUnit = "(cmH2O)",
                LegendName = _languageHelper.GetVal("TChart_AveP") + "\r\n(CPAP/Auto CPAP)",
                IntervalNum = 6,
                MaxNum = 30,
                MinNum = 0
            };


            chartList.Add(Data1);




            DataChart Data3 = new DataChart
            {
                ParameterName = _languageHelper.GetVal("DChart_LeakLV"),
                ParameterUnit = "(Lpm)",
                LegendName = _languageHelper.GetVal("TChart_AveLV"),

                IntervalNum = 5,
                MaxNum = 100,
                MinNum = 0
            };

            chartList.Add(Data3);



            // AHI has no unit and uses a fixed axis of 0 to 25.
            DataChart Data6 = new DataChart
            {
                ParameterName = _languageHelper.GetVal("Report_AHI"),
                ParameterUnit = "",
                LegendName = _languageHelper.GetVal("Report_AHI"),
                IntervalNum = 6,
                MaxNum = 25,
                MinNum = 0
            };

            chartList.Add(Data6);


            return chartList;
        }

        /// <summary>
        /// 获取BPAP病人统计图表
        /// </summary>
        /// <returns></returns>
        public List<DataChart> GetBPAPStatisticsChart(string CustomVersion = "")
        {
            // Unlike the other statistics methods, every chart here carries an explicit ID from 0
            // to 6, so callers can find a chart whether or not AHI is present.
            string languagecode = System.Threading.Thread.CurrentThread.CurrentCulture.Name;
            LanguageHelper _languageHelper = new LanguageHelper(languagecode);

            List<DataChart> chartList = new List<DataChart>();

            // This is the only frame that sets LegendName1, which gives the pressure chart
            // separate IPAP and EPAP legend names.
            DataChart Data1 = new DataChart
            {
                ID = 0,
                ParameterName = _languageHelper.GetVal("DChart_PressureP"),
                ParameterUnit = "(cmH2O)",
                LegendName = _languageHelper.GetVal("Patient_IPAP"),
                LegendName1 = _languageHelper.GetVal("Patient_EPAP"),
                IntervalNum = 6,
                MaxNum = 30,
                MinNum = 0
            };
            chartList.Add(Data1);

            DataChart Data3 = new DataChart
            {
                ID = 1,
                ParameterName = _languageHelper.GetVal("DChart_LeakLV"),
                ParameterUnit = "(Lpm)",
                LegendName = _languageHelper.GetVal("TChart_AveLV"),

                IntervalNum = 5,
                MaxNum = 100,
                MinNum = 0
            };
            chartList.Add(Data3);


            // AHI is added only for "tr_ebc". Otherwise ID 2 is missing and the list holds six
            // charts, so callers should match on ID rather than index.
            if (CustomVersion == "tr_ebc")
            {

                DataChart Data6 = new DataChart
                {
                    ID = 2,
                    ParameterName = _languageHelper.GetVal("Report_AHI"),
                    ParameterUnit = "",
                    LegendName = _languageHelper.GetVal("Report_AHI"),
                    IntervalNum = 6,
                    MaxNum = 25,
                    MinNum = 0
                };
                chartList.Add(Data6);
            }

            // Without "tr_ebc", this ID 3 chart follows ID 1 directly in the list.
            DataChart Data7 = new DataChart
            {
                ID = 3,
                ParameterName = _languageHelper.GetVal("DChart_TidalVT"),
                ParameterUnit = "(ml)",
                LegendName = _languageHelper.GetVal("GChart_AveVT"),
                IntervalNum = 5,
                MaxNum = 1500,
                MinNum = 0
            };
            chartList.Add(Data7);

            DataChart Data8 = new DataChart
            {
                ID = 4,
                ParameterName = _languageHelper.GetVal("DChart_Respiratory"),
                ParameterUnit = "(bpm)",
                LegendName = _languageHelper.GetVal("GChart_AveRR"),
                IntervalNum = 5,
                MaxNum = 50,
                MinNum = 0
            };
            chartList.Add(Data8);


            // The usage-hours unit is built by wrapping the translated hour label in parentheses.
            // The axis runs from 0 to 25.
            DataChart Data10 = new DataChart
            {
                ID = 5,
                ParameterName = _languageHelper.GetVal("GChart_Tcount"),
                ParameterUnit = "(" + _languageHelper.GetVal("SChart_Hour") + ")",
                LegendName = _languageHelper.GetVal("SChart_TotalHours"),
                IntervalNum = 5,
                MaxNum = 25,
                MinNum = 0
            };
            chartList.Add(Data10);
            DataChart Data11 = new DataChart
            {
                ID = 6,
                ParameterName = _languageHelper.GetVal("DChart_RespiratoryIE"),
                ParameterUnit = "(%)",
                LegendName = _languageHelper.GetVal("GChart_AveIE"),
                IntervalNum = 5,
                MaxNum = 100,
                MinNum = 0
            };
            chartList.Add(Data11);
            // The list holds seven charts with "tr_ebc" and six otherwise.
            return chartList;
        }
    }
}

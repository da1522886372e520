/*
 * Turns one day of breath records into chart descriptions, one DataChart per chart, each with a
 * fixed ID, a localized title, a unit, a fixed axis range and legend lines whose points are one
 * ChartData per record keyed by StartTime. The first record's mode and the set of distinct modes
 * are worked out once and then decide which lines appear. Lines taken from settings (IPAP, EPAP,
 * set VT, set RR, set I:E) cover only the records whose mode has that setting. Charts are appended
 * in ascending ID order. Charts 3 to 6 are skipped for a loaded day at device level 1, chart 7 is
 * added only when mode is zero or more, and every other chart is added even with no data, holding
 * an empty legend list.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace Melratix.BreathCare.Domain
{
   public partial class ThirdSingleBreathBLL
    {




        /// <summary>
        /// 获取三段式数据图表
        /// </summary>
        /// <returns></returns>
        public List<DataChart> GetDataChart_Tmp(ThirdSingleBreathDay breathDay, ChartColor chartColor)
        {
            // Titles and legend names come from GetVal, keyed by the current thread's culture
            // name; only the event chart (ID 7) uses fixed English names instead.
            LanguageHelper language = new LanguageHelper(System.Threading.Thread.CurrentThread.CurrentCulture.Name);
            List<DataChart> chartsData = new List<DataChart>();

            // mode stays -1 when breathDay is null or has no records, so every later mode >= 0
            // check also guarantees that breathDay is non-null and its list has at least one
            // record before the list is read.
            int mode = -1, intervalnum = 0;
            int[] mods = new int[] { };
            List<LegendInfo> legendInfos = new List<LegendInfo>();

            #region 不同模式的数据

            if (breathDay != null)
            {

                // Only the first record sets mode, and mode picks the pressure legend's title
                // below; a day that starts in mode 1 and later switches to mode 3 is still titled
                // as pressure.
                mode = breathDay.ThirdBreathDetailList.FirstOrDefault()?.ThirdBreathEachSet.Mod ?? -1;//获取模式Mode
                intervalnum = breathDay.ThirdBreathDetailList.Select(m => m.ThirdBreathEachSet.Mod).Distinct().Count();//不同模式(0-7)的数量
                // mods holds each distinct mode once, e.g. records in modes 1, 1, 3, 3, 5 give {1,
                // 3, 5}; the presence tests below read this array instead of rescanning the
                // records.
                mods = breathDay.ThirdBreathDetailList.Select(m => m.ThirdBreathEachSet.Mod).Distinct().ToArray();
            }
            #endregion

            int p_maxnum = 10;
            // A non-empty mods means breathDay is non-null and has records, so the pressure lines
            // are built only then; otherwise chart 1 is still added, with an empty legend list.
            if (mods.Length > 0)
            {
                #region 1.CPAPw Max CPAPw Min Ave IPAP EPAP
                List<ChartData> IPAP = new List<ChartData>(); //IPAP气压

                // Records in modes below 2 plot the measured pressure Press as their point.
                IPAP.AddRange(breathDay.ThirdBreathDetailList.Where(m => m.ThirdBreathEachSet.Mod < 2)
                    .Select(m => new ChartData
                    {
                        StartTime = m.StartTime,
                        Val = m.Press
                    }).ToList());
                // Records in modes 2 to 5 plot the set IPAP instead, so one line mixes measured
                // and set values; records above mode 5 get no point on this line.
                IPAP.AddRange(breathDay.ThirdBreathDetailList.Where(m => m.ThirdBreathEachSet.Mod > 1 && m.ThirdBreathEachSet.Mod <= 5)
                   .Select(m => new ChartData
                   {
                       StartTime = m.StartTime,
                       Val = m.ThirdBreathEachSet.IPAP
                   }).ToList());
                // The two Where passes append their records in two groups, so this sort puts them
                // back in time order, e.g. a mode 3 record at t=1 and a mode 1 record at t=2 are
                // appended as t=2, t=1 and come out as t=1, t=2.
                IPAP = IPAP.OrderBy(m => m.StartTime).ToList();
                // Only the title and colour differ between the branches: the same IPAP list is
                // shown as pressure when the first record is mode 1 or lower, and as IPAP
                // otherwise.
                if (mode <= 1)
                {
                    #region
                    //CPAP设置
                    legendInfos.Add(new LegendInfo
                    {
                        Name = language.GetVal("SChart_PressureP"),
                        LineColor = chartColor.S_AveP.ColorVal,
                        LineMod = 1,
                        ChangeData = IPAP

                    });

                    #endregion
                }
                else
                {
                    #region

                    //IPAP设置
                    legendInfos.Add(new LegendInfo
                    {
                        Name = language.GetVal("Patient_IPAP"),
                        LineColor = chartColor.D_IPAP.ColorVal,
                        LineMod = 1,
                        ChangeData = IPAP

                    });
                    #endregion
                }
                // EPAP appears when any mode of 2 or higher occurs that day. When the line does
                // appear, it includes only records in modes of 2 or higher.
                if (mods.Count(m => m >= 2) > 0)
                {
                    //EPAP设置
                    legendInfos.Add(new LegendInfo
                    {
                        Name = language.GetVal("Patient_EPAP"),
                        LineColor = chartColor.D_EPAP.ColorVal,
                        LineMod = 1,
                        ChangeData = breathDay.ThirdBreathDetailList.Where(m => m.ThirdBreathEachSet.Mod >= 2).Select(m => new ChartData
                        {
                            StartTime = m.StartTime,
                            Val = m.ThirdBreathEachSet.EPAP
                        }).ToList()

                    });
                }
                #endregion
            }
            // Chart 1 is always added, on a fixed 0 to 30 cmH2O scale in 6 intervals, whether or
            // not any lines were built.
            DataChart dataChart = new DataChart()//气压CPAPw
            {
                ID = 1,
                ParameterName = language.GetVal("DChart_PressureP"),
                ParameterUnit = "(cmH2O)",
                IntervalNum = 6,
                MaxNum = 30,
                MinNum = 0,
                LegendInfoList = legendInfos
            };
            chartsData.Add(dataChart);
            #region 2.MaxLV  AverageLV
            #region

            p_maxnum = 70;
            legendInfos = new List<LegendInfo>();

            #region
            // Leak takes one LVT point from every record, whatever its mode.
            if (mode >= 0)
            {
                //平均漏气量
                legendInfos.Add(new LegendInfo
                {
                    Name = language.GetVal("DChart_AveLV"),
                    LineColor = chartColor.D_LV.ColorVal,
                    LineMod = 1,

                    ChangeData = breathDay.ThirdBreathDetailList.Select(m => new ChartData
                    {
                        StartTime = m.StartTime,
                        Val = m.LVT
                    }).ToList()
                });
            }
            #endregion

            #endregion
            // Chart 2 is also always added, on a fixed 0 to 100 Lpm scale in 5 intervals.
            dataChart = new DataChart()//漏气量  LVAve
            {
                ID = 2,
                ParameterName = language.GetVal("DChart_LeakLV"),
                ParameterUnit = "(Lpm)",
                IntervalNum = 5,
                MaxNum = 100,
                MinNum = 0,
                LegendInfoList = legendInfos
            };
            chartsData.Add(dataChart);
            #endregion

            #region 5.MaxVT AverageVT MaxMV AverageMV
            // Charts 3 to 6 are left out only for a loaded day at device level 1, while a null day
            // still gets them with empty legends; a level 1 day with records thus returns IDs 1,
            // 2, 7, 8, 9, 10, and a null day returns 1 to 6 and 8 to 10.
            if (breathDay == null || breathDay.DeviceLevel != 1)
            {
                #region
                p_maxnum = 100;
                legendInfos = new List<LegendInfo>();

                // The measured tidal volume line takes VT from every record.
                if (mode >= 0)
                {
                    //平均潮气量
                    legendInfos.Add(new LegendInfo()
                    {
                        Name = language.GetVal("DChart_AveVT"),
                        LineColor = chartColor.D_AveVT.ColorVal,
                        LineMod = 1,
                        ChangeData = breathDay.ThirdBreathDetailList.Select(m => new ChartData
                        {
                            StartTime = m.StartTime,
                            Val = m.VT
                        }).ToList()

                    });


                    //设置潮气量
                    if (mods.Contains(5))
                    {

                        // A set tidal volume is read only from mode 5 records, so this line covers
                        // just those records and leaves time gaps wherever another mode ran; it is
                        // built only when mode 5 occurs that day.
                        legendInfos.Add(new LegendInfo()
                        {
                            Name = language.GetVal("DChart_SetVT"),
                            LineColor = chartColor.D_SetVT.ColorVal,
                            LineMod = 1,

                            ChangeData = breathDay.ThirdBreathDetailList.Where(m => m.ThirdBreathEachSet.Mod == 5).Select(m => new ChartData
                            {
                                StartTime = m.StartTime,
                                Val = m.ThirdBreathEachSet.VT
                            }).ToList()

                        });

                    }
                }


                // Chart 3 uses a fixed 0 to 1500 ml scale in 5 intervals.
                dataChart = new DataChart()//潮气量  VTAve ,VTMax
                {
                    ID = 3,
                    ParameterName = language.GetVal("DChart_TidalVT"),
                    ParameterUnit = "(ml)",
                    IntervalNum = 5,
                    MaxNum = 1500,
                    MinNum = 0,
                    LegendInfoList = legendInfos
                };
                chartsData.Add(dataChart);
                #endregion
            }
            #endregion

            #region 6.MaxMV AverageMV
            // Minute volume uses the same device level test as chart 3, so the two charts are
            // always added or skipped together.
            if (breathDay == null || breathDay.DeviceLevel != 1)
            {
                #region

                p_maxnum = 10;
                legendInfos = new List<LegendInfo>();

                // The measured minute volume line takes MV from every record.
                if (mode >= 0)
                {
                    //平均分钟量
                    legendInfos.Add(new LegendInfo()
                    {
                        Name = language.GetVal("DChart_AveMV"),
                        LineColor = chartColor.D_AveMV.ColorVal,
                        LineMod = 1,

                        ChangeData = breathDay.ThirdBreathDetailList.Select(m => new ChartData
                        {
                            StartTime = m.StartTime,
                            Val = m.MV

                        }).ToList()
                    });

                    //计算最大分钟量的， 每5个为一个块，先计算最大分钟量
                    var mvmax = 5 * (breathDay.ThirdBreathDetailList.Max(m => m.MV) / 5 + 1);
                    if (mvmax > p_maxnum)
                    {
                        p_maxnum = mvmax;
                    }
                }

                #endregion
                // Chart 4 keeps a fixed 0 to 30 L scale in 6 intervals, whatever the MV values
                // are.
                dataChart = new DataChart()//分钟通气量  MVMax,MVAve
                {
                    ID = 4,
                    ParameterName = language.GetVal("DChart_MinuteVolumeMV"),
                    ParameterUnit = "(L)",
                    IntervalNum = 6,
                    MaxNum = 30,
                    MinNum = 0,
                    LegendInfoList = legendInfos
                };
                chartsData.Add(dataChart);

            }
            #endregion
            #region 7.MaxRR AverageRR PressureRR MinRR
            // Respiratory rate uses the same device level test as charts 3 and 4.
            if (breathDay == null || breathDay.DeviceLevel != 1)
            {
                #region

                p_maxnum = 50;
                legendInfos = new List<LegendInfo>();

                if (mode >= 0)
                {

                    //平均呼吸率 
                    legendInfos.Add(new LegendInfo()
                    {
                        Name = language.GetVal("DChart_AveRR"),
                        LineColor = chartColor.D_AveRR.ColorVal,
                        LineMod = 1,

                        ChangeData = breathDay.ThirdBreathDetailList.Select(m => new ChartData
                        {
                            StartTime = m.StartTime,
                            Val = m.RR
                        }).ToList()
                    });

                    //设置呼吸率
                    if (mods.Count(m => m >= 3) > 0)
                    {
                        // The set rate is read from each record's settings, only for records in
                        // mode 3 or above; e.g. modes {1, 2} give no set line, and modes {2, 4}
                        // give a line covering only the mode 4 records.
                        legendInfos.Add(new LegendInfo()
                        {
                            Name = language.GetVal("DChart_SetRR"),
                            LineColor = chartColor.D_SetRR.ColorVal,
                            LineMod = 1,
                            ChangeData = breathDay.ThirdBreathDetailList.Where(m => m.ThirdBreathEachSet.Mod >= 3).
                                Select(m => new ChartData
                                {
                                    StartTime = m.StartTime,
                                    Val = m.ThirdBreathEachSet.RR
                                }).ToList()

                        });
                    }

                }
                // Chart 5 uses a fixed 0 to 50 bpm scale in 5 intervals.
                dataChart = new DataChart()//呼吸频率  RRAve，RRMax
                {
                    ID = 5,
                    ParameterName = language.GetVal("DChart_Respiratory"),
                    ParameterUnit = "(bpm)",
                    IntervalNum = 5,
                    MaxNum = 50,
                    MinNum = 0,
                    LegendInfoList = legendInfos
                };
                chartsData.Add(dataChart);

                #endregion
            }
            #endregion

            #region 8.MAXIE MinIE AverageIE
            // The inspiration ratio chart follows the same device level test as charts 3 to 5.
            if (breathDay == null || breathDay.DeviceLevel != 1)
            {
                #region

                legendInfos = new List<LegendInfo>();

                if (mode >= 0)
                {
                    //平均吸气时间比 
                    legendInfos.Add(new LegendInfo()
                    {
                        Name = language.GetVal("DChart_AveIE"),
                        LineColor = chartColor.D_AveIE.ColorVal,
                        LineMod = 1,
                        ChangeData = breathDay.ThirdBreathDetailList.Select(m => new ChartData
                        {
                            StartTime = m.StartTime,
                            Val = m.IE
                        }).ToList()
                    });



                    //设置吸气时间比
                    if (mods.Count(m => m >= 3) > 0)
                    {
                        // Set I:E uses the same mode 3 and above filter as set RR, but its colour
                        // is fixed red rather than taken from chartColor.
                        legendInfos.Add(new LegendInfo()
                        {
                            Name = language.GetVal("DChart_SetIE"),
                            LineColor = System.Drawing.Color.Red,
                            LineMod = 1,
                            ChangeData = breathDay.ThirdBreathDetailList.Where(m => m.ThirdBreathEachSet.Mod >= 3).
                                Select(m => new ChartData
                                {
                                    StartTime = m.StartTime,
                                    Val = m.ThirdBreathEachSet.IE
                                }).ToList()

                        });
                    }
                }
                // Chart 6 uses a fixed 0 to 100 percent scale in 5 intervals.
                dataChart = new DataChart()//吸气时间比  IEAve
                {
                    ID = 6,
                    ParameterName = language.GetVal("DChart_RespiratoryIE"),
                    ParameterUnit = "(%)",
                    IntervalNum = 5,
                    MaxNum = 100,
                    MinNum = 0,
                    LegendInfoList = legendInfos
                };
                chartsData.Add(dataChart);

                #endregion
            }
            #endregion

            #region 9.OAI HI CAI
            #region 

            legendInfos = new List<LegendInfo>();

            // Unlike the other charts, chart 7 is created and added only inside this block, so a
            // day without records (mode -1) returns no event chart at all.
            if (mode >= 0)
            {

                // Each event line turns counts into presence flags: an OAI of 3 becomes 1 and 0
                // stays 0, so the chart marks where events happened, not how many.
                legendInfos.Add(new LegendInfo
                {
                    Name = "OAI",
                    LineColor = ChartLineColors.OAI,
                    LineWidth = 1,
                    LineMod = 2,

                    ChangeData = breathDay.ThirdBreathDetailList.Select(m => new ChartData
                    {
                        StartTime = m.StartTime,
                        OAI = m.OAI > 0 ? 1 : 0
                    }).ToList()
                });

                // HI is the only line drawn with LineMod 3, while OAI and CAI use 2; LineWidth is
                // set only on these three event lines.
                legendInfos.Add(new LegendInfo
                {
                    Name = "HI",
                    LineColor = ChartLineColors.HI,
                    LineWidth = 1,
                    LineMod = 3,


                    ChangeData = breathDay.ThirdBreathDetailList.Select(m => new ChartData
                    {
                        StartTime = m.StartTime,
                       
                        HI = m.HI > 0 ? 1 : 0
                    }).ToList()
                });

                // CAI is flagged the same way, 1 for any count above 0, otherwise 0.
                legendInfos.Add(new LegendInfo
                {
                    Name = "CAI",
                    LineColor = ChartLineColors.CAI,
                    LineWidth = 1,
                    LineMod = 2,
                    ChangeData = breathDay.ThirdBreathDetailList.Select(m => new ChartData
                    {
                        StartTime = m.StartTime,
                        CAI = m.CAI > 0 ? 1 : 0
                    }).ToList()
                });

                // LegendMod is set only on this chart, and its title and line names are fixed
                // strings rather than GetVal lookups.
                dataChart = new DataChart()//OAI
                {
                    ID = 7,
                    ParameterName = "OAI & HI & CAI",
                    ParameterUnit = "",
                    IntervalNum = 3,
                    MaxNum = 20,
                    MinNum = 0,
                    LegendMod = 1,
                    LegendInfoList = legendInfos
                };
                chartsData.Add(dataChart);
            }

            #endregion
            #endregion

            #region 10.Spo2 & PR splitter
            #region 

            // Both lines in chart 8 keep only records with SPO2 of 70 or more, so PR here is
            // filtered by the oxygen reading; a record with SPO2 65 and PR 80 adds no point to
            // either line.
            legendInfos = new List<LegendInfo>();

            if (mode >= 0)
            {

                //平均Spo2 
                legendInfos.Add(new LegendInfo()
                {
                    Name = language.GetVal("DChart_AveSpo"),
                    LineColor = chartColor.D_AveSpo.ColorVal,
                    LineMod = 1,

                    ChangeData = breathDay.ThirdBreathDetailList.Where(m => m.SPO2 >= 70).Select(m => new ChartData
                    {
                        StartTime = m.StartTime,
                        Val = m.SPO2
                    }).ToList()
                });
                //平均PR  
                legendInfos.Add(new LegendInfo()
                {
                    Name = language.GetVal("DChart_AvePR"),
                    LineColor = System.Drawing.Color.Yellow,
                    LineMod = 1,
                    ChangeData = breathDay.ThirdBreathDetailList.Where(m => m.SPO2 >= 70).Select(m => new ChartData
                    {
                        StartTime = m.StartTime,
                        Val = m.PR
                    }).ToList()

                });


            }
            // Chart 8 is always added, with both lines on one 0 to 150 scale, no unit, a title
            // split over two lines by the line break, and its PR line in a fixed yellow colour.
            dataChart = new DataChart()//Spo2 & PR 脉率
            {
                ID = 8,
                ParameterName = language.GetVal("DChart_Spo2") + "& \r\n" + language.GetVal("SChart_PulseRatePR"),
                ParameterUnit = "",
                IntervalNum = 6,
                MaxNum = 150,
                MinNum = 0,
                LegendInfoList = legendInfos
            };
            chartsData.Add(dataChart);

            #endregion
            #endregion

            #region 11.AverageRR PressureRR//PR窦性率
            #region 

            // Chart 9 gets a fresh legend list, so none of chart 8's lines carry over.
            legendInfos = new List<LegendInfo>();

            // The stand-alone pulse rate line keeps every record with PR above 0, independent of
            // SPO2, so it can show points that chart 8 dropped.
            if (mode >= 0)
            {
                //平均PR  

                legendInfos.Add(new LegendInfo()
                {
                    Name = language.GetVal("DChart_AvePR"),
                    LineColor = chartColor.D_AvePR.ColorVal,
                    LineMod = 1,
                    ChangeData = breathDay.ThirdBreathDetailList.Where(m => m.PR > 0).Select(m => new ChartData
                    {
                        StartTime = m.StartTime,
                        Val = m.PR
                    }).ToList()

                });

            }
            // Chart 9 is always added, on a 0 to 250 bpm scale in 5 intervals.
            dataChart = new DataChart()//脉率
            {
                ID = 9,
                ParameterName = language.GetVal("DChart_PulseRatePR"),
                ParameterUnit = "(bpm)",
                IntervalNum = 5,
                MaxNum = 250,
                MinNum = 0,
                LegendInfoList = legendInfos
            };
            chartsData.Add(dataChart);


            #endregion
            #endregion
            #region DChart_Spo2PR 与手机端保持一致
            #region 

            legendInfos = new List<LegendInfo>();

            // Chart 10 uses a different filter for each line: SpO2 keeps records with SPO2 of 70
            // or more, PR keeps records with PR above 0, and both colours come from the S_ entries
            // of chartColor.
            if (mode >= 0)
            {

                //平均Spo2 
                legendInfos.Add(new LegendInfo()
                {
                    Name = language.GetVal("DChart_AveSpo"),
                    LineColor = chartColor.S_Spo2.ColorVal,
                    LineMod = 1,

                    ChangeData = breathDay.ThirdBreathDetailList.Where(m => m.SPO2 >= 70).Select(m => new ChartData
                    {
                        StartTime = m.StartTime,
                        Val = m.SPO2
                    }).ToList()
                });
                //平均PR  

                legendInfos.Add(new LegendInfo()
                {
                    Name = language.GetVal("DChart_AvePR"),
                    LineColor = chartColor.S_PR.ColorVal,
                    LineMod = 1,
                    ChangeData = breathDay.ThirdBreathDetailList.Where(m => m.PR > 0).Select(m => new ChartData
                    {
                        StartTime = m.StartTime,
                        Val = m.PR
                    }).ToList()

                });


            }
            // The scale starts at 20 rather than 0 and runs to 120 in 5 intervals, and
            // ParameterUnit is not assigned here.
            dataChart = new DataChart()//血氧&脉率
            {
                ID = 10,                
                ParameterName = (language.GetVal("DChart_Spo2") + language.GetVal("SChart_PulseRatePR")).Length < 15 ? language.GetVal("DChart_Spo2") + " & \r\n " + language.GetVal("SChart_PulseRatePR") : language.GetVal("DChart_Spo2") + " & \r\n " + language.GetVal("SChart_PulseRatePR"),                
                IntervalNum = 5,
                MaxNum = 120,
                MinNum = 20,
                LegendInfoList = legendInfos
            };
            chartsData.Add(dataChart);

            #endregion
            #endregion
            // The returned list is in ascending ID order and holds between 5 and 10 charts,
            // depending on device level, the first record's mode and whether any records exist.
            return chartsData;
        }


    }
}

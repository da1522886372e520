/*
 * Decodes binary breathing-device log files into session objects, then derives day groupings,
 * chart series, single-session summaries and multi-day statistics from them. AnalysisFile turns
 * one file into a DoubleBreathEach that holds one DoubleBreathDetail per recorded minute, each
 * stamped with a consecutive minute start time. GetBreathDayList pools the minutes of many
 * sessions and regroups them into noon-to-noon days, rebuilding per-session entries inside each
 * day. GetDataChart, GetBreathEachDTOList and GetGetStatisticsInfo read those minute lists and
 * choose series and figures by each minute's Mod value and the Data_V number, while GetODI counts
 * oxygen drops for the statistics. The class keeps no state, so the only order needed is parse,
 * then group, then read.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;

namespace Melratix.BreathCare.Domain
{
    /// <summary>
    /// 说明： 回吸对象
    /// </summary>
    public class BreathBLL
    {
        /// <summary>
        /// 分析文件内容
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public DoubleBreathEach AnalysisFile(string filename, out string strSN)
        {
            // Stays 0 unless the serial-number text read after the fixed header matches the
            // alphanumeric pattern. It then selects both the longer header and the 40-byte record
            // layout that carries the CurAI and CurHI bytes.
            int os = 0;
            // Assigned before anything can fail, so the out parameter is set on every path,
            // including the null return.
            strSN = "";
            try
            {
                // Single read cursor over the whole file. Every field below advances it, so the
                // order of the assignments is the file layout and must not be rearranged.
                int index = 0;
                DoubleBreathEach breathEach = new DoubleBreathEach();
                // The session UID is new on each call, so parsing the same file twice gives two
                // distinct sessions. Each detail copies this UID into EachUID.
                breathEach.UID = Guid.NewGuid().ToString();
                FileStream sendstream = File.OpenRead(filename);
                // The file is read into a byte array of its full length and parsed from that array
                // instead of from the stream.
                byte[] fileBytes = new byte[sendstream.Length];
                sendstream.Read(fileBytes, 0, fileBytes.Length);
                // Years are two bytes with the low byte first, so bytes b0, b1 give b0 + 256 × b1.
                // Month, day, hour, minute and second follow as single bytes, seven bytes in all.
                int year = fileBytes[index++] | (fileBytes[index++] << 8);
                // Records whether the start timestamp bytes formed a valid DateTime. When it is
                // false, the start is rebuilt from the end time and the minute count.
                bool isRight = false;
                try
                {
                    // Arguments are evaluated before the constructor runs, so the five
                    // month-to-second bytes are consumed even when the constructor throws for an
                    // out-of-range value. Index is 7 afterwards either way, which keeps the end
                    // timestamp aligned.
                    breathEach.StartTime = new DateTime(year, fileBytes[index++], fileBytes[index++], fileBytes[index++], fileBytes[index++], fileBytes[index++]);
                    isRight = true;
                }
                catch (Exception)
                {

                }

                // The end timestamp uses the same seven-byte layout but has no guard: an invalid
                // end time throws, and the outer catch makes the whole call return null.
                year = fileBytes[index++] | (fileBytes[index++] << 8);
                breathEach.EndTime = new DateTime(year, fileBytes[index++], fileBytes[index++], fileBytes[index++], fileBytes[index++], fileBytes[index++]);
                // A four-byte little-endian count, read here as minutes, because the fallback
                // below subtracts it with AddMinutes.
                breathEach.Tcout = fileBytes[index++] | (fileBytes[index++] << 8) | (fileBytes[index++] << 16) | (fileBytes[index++] << 24);
                if (!isRight)
                {
                    // Fallback example: an end of 08:30:00 with Tcout 450 gives a start of
                    // 01:00:00 on the same day.
                    breathEach.StartTime = breathEach.EndTime.AddMinutes(-breathEach.Tcout);
                }
                // Fifteen one-byte settings and alarm values follow at offsets 18 through 32. Each
                // is copied without scaling.
                breathEach.HumiLight = fileBytes[index++];
                breathEach.Maskc = fileBytes[index++];
                breathEach.Tube = fileBytes[index++];
                breathEach.Heat = fileBytes[index++];
                breathEach.Language = fileBytes[index++];
                breathEach.BackLight = fileBytes[index++];
                breathEach.Sponremin = fileBytes[index++];
                breathEach.Maskremin = fileBytes[index++];
                breathEach.Tuberemin = fileBytes[index++];
                breathEach.GaoyaAlarm = fileBytes[index++];
                breathEach.LMVAlarm = fileBytes[index++];
                breathEach.LeakAlarm = fileBytes[index++];
                breathEach.PFAlarm = fileBytes[index++];
                breathEach.AsphyxiaAlarm = fileBytes[index++];  // 窒息报警
                breathEach.LTVAlarm = fileBytes[index++];       // 低潮气量报警
                // Two-byte little-endian values. Because << binds tighter than |, each reads as b0
                // | (b1 << 8). After LTV the cursor sits at offset 39.
                breathEach.LMV = fileBytes[index++] | fileBytes[index++] << 8;
                breathEach.AsphyxiaTime = fileBytes[index++] | fileBytes[index++] << 8; // 窒息时间

                breathEach.LTV = fileBytes[index++] | fileBytes[index++] << 8;  // 低潮气量
                byte[] sn_array = new byte[16];
                // Array.Copy does not move index, so the 16 serial bytes at offsets 39 to 54 are
                // read here, and the cursor jump below then skips over them.
                Array.Copy(fileBytes, index, sn_array, 0, 16);
                strSN = CommonUtil.ToHexString(sn_array).Trim();
                // IsMatch has no anchors, so a single ASCII letter or digit anywhere in the
                // trimmed hex text is enough to switch to the os = 1 layout.
                Regex reg = new Regex("[A-Za-z0-9]+");
                if (reg.IsMatch(strSN))
                {
                    os = 1;
                }
                if (os == 1)
                {
                    // The os = 1 header is 60 bytes (39 + 21). Data_V is its last byte, offset 59,
                    // read by absolute position rather than through index.
                    index += 21;
                    breathEach.Data_V = fileBytes[59];
                }
                else if (os == 0)
                {
                    // Without a recognised serial, the header is 50 bytes (39 + 11), no serial is
                    // reported and Data_V is 0.
                    strSN = "";
                    index += 11;
                    breathEach.Data_V = 0;
                }
                breathEach.BreathDetailList = new List<DoubleBreathDetail>();
                // Minute stamps are not stored in the records. They are generated from the session
                // start, one minute per accepted record.
                DateTime sTime = breathEach.StartTime;
                //需要使用的数据 分钟是四舍五入的 故如果秒不为0 需要特殊处理
                if (sTime.Second >= 30)
                {
                    sTime = sTime.AddMinutes(1);//秒大于等于30是 分钟数需+1
                }
                // Together with the rounding step above, 22:10:45 becomes 22:11:00 and 22:10:20
                // becomes 22:10:00, so every detail StartTime falls on a whole minute.
                sTime = sTime.AddSeconds(-sTime.Second);//秒数无论如何 都等于0
                // Record loop. It ends when the cursor lands exactly on the file length, or when a
                // record lacks the 250 end byte. A cursor that steps past the end instead makes
                // the next read throw, and the outer catch turns that into null.
                while (true)
                {
                    // A new detail is built on every pass, but only records that pass both the
                    // start and end markers are added to the list.
                    DoubleBreathDetail breathDetail = new DoubleBreathDetail();
                    breathDetail.BreathEach = breathEach;
                    breathDetail.UID = Guid.NewGuid().ToString();
                    // EachUID is the link GetBreathDayList uses to rebuild sessions inside each
                    // day after the minutes of many sessions are pooled.
                    breathDetail.EachUID = breathEach.UID;
                    // StartTime is taken before validation. A skipped block leaves sTime
                    // unchanged, so the next valid record reuses this minute.
                    breathDetail.StartTime = sTime;
                    // 0xF9 marks the start of a record. A block without it is skipped as one whole
                    // record, 40 bytes with os = 1 or 38 bytes without, and the minute counter is
                    // not advanced.
                    if (fileBytes[index++] != 0xF9)
                    {
                        index += os == 1 ? 39 : 37;
                        // The end check is repeated here because the skip path jumps straight to
                        // the next pass and bypasses the check at the bottom of the loop.
                        if (index == fileBytes.Length)
                        {
                            break;
                        }
                        continue;
                    }
                    // Record layout after the 0xF9 byte: mode, four two-byte pressures and a
                    // two-byte VT, then one-byte settings, then the measured values for the
                    // minute.
                    breathDetail.Mod = fileBytes[index++];
                    // Pressures are stored in tenths: raw bytes 0x64, 0x00 read as 100 and are
                    // stored as 100 / 10 = 10.
                    breathDetail.IPAP = fileBytes[index++] | fileBytes[index++] << 8;
                    breathDetail.IPAP = breathDetail.IPAP / 10;
                    breathDetail.EPAP = fileBytes[index++] | fileBytes[index++] << 8;
                    breathDetail.EPAP = breathDetail.EPAP / 10;
                    breathDetail.ImaxP = fileBytes[index++] | fileBytes[index++] << 8;
                    breathDetail.ImaxP = breathDetail.ImaxP / 10;
                    breathDetail.IminP = fileBytes[index++] | fileBytes[index++] << 8;
                    breathDetail.IminP = breathDetail.IminP / 10;
                    breathDetail.VT = fileBytes[index++] | fileBytes[index++] << 8;
                    // One-byte CPAP pressures in tenths, divided as floats, so a raw 85 becomes
                    // 8.5.
                    breathDetail.CPAP_Pset = fileBytes[index++] / 10f;
                    breathDetail.CPAP_Pint = fileBytes[index++] / 10f;
                    breathDetail.RR = fileBytes[index++];
                    breathDetail.Slope = fileBytes[index++];
                    breathDetail.Tri = fileBytes[index++];
                    breathDetail.Cycle = fileBytes[index++];
                    breathDetail.Ramp = fileBytes[index++];
                    breathDetail.Heat = fileBytes[index++];
                    breathDetail.IE = fileBytes[index++];
                    // Measured values for the minute start here. CurLV is the only one scaled, by
                    // 10 as a float, so a raw 253 becomes 25.3.
                    breathDetail.CurVT = fileBytes[index++] | fileBytes[index++] << 8;
                    breathDetail.CurLV = fileBytes[index++] | fileBytes[index++] << 8;
                    breathDetail.CurLV = breathDetail.CurLV / 10f;
                    breathDetail.CurMV = fileBytes[index++] | fileBytes[index++] << 8;
                    breathDetail.CurSI = fileBytes[index++] | fileBytes[index++] << 8;
                    breathDetail.CurFlow = fileBytes[index++] | fileBytes[index++] << 8;
                    breathDetail.CurIE = fileBytes[index++];
                    breathDetail.CurSPO2 = fileBytes[index++];
                    // Readings above 100 are zeroed. The charts keep only SpO2 of 70 or more and
                    // the statistics only values above 0, so a zero drops the minute from those
                    // series.
                    if (breathDetail.CurSPO2 > 100)
                    {
                        breathDetail.CurSPO2 = 0;
                    }
                    breathDetail.CurPR = fileBytes[index++];
                    // Pulse rates above 150 are zeroed the same way, and the pulse chart series
                    // leave out zeros.
                    if (breathDetail.CurPR > 150)
                    {
                        breathDetail.CurPR = 0;
                    }
                    breathDetail.Curbpm = fileBytes[index++];
                    // Only the os = 1 layout carries these two bytes, which is why its records are
                    // two bytes longer than the 38-byte records.
                    if (os == 1)
                    {
                        breathDetail.CurAI = fileBytes[index++];
                        breathDetail.CurHI = fileBytes[index++];
                    }
                    breathDetail.AlarmNum = fileBytes[index++];
                    // One byte after AlarmNum is skipped without being read.
                    index++;
                    // The 250 end byte confirms the record. Without it the loop stops, the
                    // half-read record is dropped, and the minutes already collected are kept.
                    if (fileBytes[index++] != 250)
                    {
                        break;
                    }
                    breathEach.BreathDetailList.Add(breathDetail);
                    // Only confirmed records advance the minute clock, so with no skipped blocks
                    // the n-th accepted record is stamped at the rounded start plus n - 1 minutes.
                    sTime = sTime.AddMinutes(1);
                    if (index == fileBytes.Length)
                    {
                        break;
                    }
                }
                sendstream.Dispose();
                return breathEach;
            }
            catch (Exception)
            {
                // Any exception yields null rather than a partial session. Examples are an
                // unreadable file, a header shorter than expected, an invalid end timestamp, or a
                // read past the end of the record area.
                return null;
            }
        }

        /// <summary>
        /// 获得每天的回吸
        /// </summary>
        /// <param name="breathEachList"></param>
        /// <returns></returns>
        public List<DoubleBreathDay> GetBreathDayList(List<DoubleBreathEach> breathEachList)
        {
            // Groups the minutes of all given sessions into therapy days running from noon to noon
            // and returns the days newest first. Each day carries its minutes in time order plus
            // one rebuilt session entry per source session UID found among them. A session that
            // crosses noon therefore appears, split, in two days.
            List<DoubleBreathDay> breathDayList = new List<DoubleBreathDay>();
            List<DoubleBreathDetail> breathDetailList = new List<DoubleBreathDetail>();
            foreach (var item in breathEachList)
            {
                breathDetailList.AddRange(item.BreathDetailList);
            }
            // Sorting once here keeps every per-day and per-session list below in time order,
            // because Where preserves source order.
            breathDetailList = breathDetailList.OrderBy(m => m.StartTime).ToList();
            // The day key is the date of StartTime minus 12 hours: 03:00 on the 6th maps to the
            // 5th, and 12:00 on the 6th maps to the 6th. Distinct keeps first-seen order, so keys
            // come out oldest first.
            var dateList = breathDetailList.Select(m => { var t = m.StartTime; t = t.AddHours(-12); return t.Date; }).Distinct();
            foreach (var item in dateList)
            {
                DoubleBreathDay breathDay = new DoubleBreathDay()
                {
                    StartDate = item,
                    BreathDetailList = breathDetailList.Where(m => { var t = m.StartTime; t = t.AddHours(-12); return t.Date == item; }).ToList()
                };
                // Session entries are rebuilt from this day's minutes only, not copied from the
                // inputs, so their times cover just the part of the session that falls inside this
                // day.
                breathDay.BreathEachList = new List<DoubleBreathEach>();
                // Each distinct EachUID names one parsed session that contributed minutes to this
                // day.
                var eachIDlist = breathDay.BreathDetailList.Select(m => m.EachUID).Distinct();
                foreach (var eachitem in eachIDlist)
                {
                    // EndTime adds one minute to the last minute's start because each detail
                    // stands for a whole minute: minutes 22:00 to 22:59 give 22:00 to 23:00.
                    // Data_V is copied from the source session with that UID, or 0 if none
                    // matches.
                    breathDay.BreathEachList.Add(new DoubleBreathEach()
                    {
                        StartTime = breathDay.BreathDetailList.Where(m => m.EachUID == eachitem).Min(m => m.StartTime),
                        EndTime = breathDay.BreathDetailList.Where(m => m.EachUID == eachitem).Max(m => m.StartTime).AddMinutes(1),
                        BreathDetailList = breathDay.BreathDetailList.Where(m => m.EachUID == eachitem).ToList(),
                        Data_V = breathEachList.FirstOrDefault(x => x.UID == eachitem)?.Data_V ?? 0
                    });
                }

                breathDayList.Add(breathDay);
            }
            // Ordered newest day first, so index 0 of the result is the latest day.
            return breathDayList.OrderByDescending(m => m.StartDate).ToList();
        }

        /// <summary>
        /// 获得每天的图形列表
        /// </summary>
        /// <param name="breathDay"></param>
        /// <returns></returns>
        public List<DataChart> GetDataChart(DoubleBreathDay breathDay, ChartColor chartColor, string CustomVersion = "")
        {
            // Builds the day chart list in a fixed order with IDs 1 to 10: pressure, leak, tidal
            // volume, minute volume, rate, IE, the AI/HI chart, SpO2, pulse, and a combined
            // SpO2/pulse chart. Every chart except ID 7 is always added, so its axis still draws
            // for a null day, but line series are added only when a day is present. Whether chart
            // 7 appears, and with which lines, depends on CustomVersion, Data_V and the modes seen
            // that day.
            LanguageHelper languageHelper = new LanguageHelper(Thread.CurrentThread.CurrentCulture.Name);
            List<DataChart> dataChartList = new List<DataChart>();

            int mod = -1;   // 无数据时Mod为-1，不画线
            // Number of distinct modes in the day. The pressure legend label below depends on this
            // being exactly 1.
            int typeCount = 0;
            // Distinct Mod values of the day. Later series are added only when a matching mode is
            // present, such as 4 for the set VT line, or 2 and above for the set rate and set IE
            // lines.
            int[] typeArray = new int[] { };
            List<LegendInfo> legendInfoList = new List<LegendInfo>();
            if (breathDay != null)
            {
                // Mode of the first minute only. It serves as the day's mode for the pressure
                // legend and as the non-null marker in the later mod >= 0 checks.
                mod = breathDay.BreathDetailList.FirstOrDefault().Mod;
                typeCount = breathDay.BreathDetailList.Select(m => m.Mod).Distinct().Count();
                typeArray = breathDay.BreathDetailList.Select(m => m.Mod).Distinct().ToArray();
            }
            // 压力值
            if (breathDay != null)
            {
                var list = new List<ChartData>();
                // The pressure line merges CPAP_Pset from mode 0 minutes with IPAP from modes 1 to
                // 4, then re-sorts by time so a day that switches modes draws one line. Minutes
                // with other mode values are left out.
                list.AddRange(breathDay.BreathDetailList.Where(m => m.Mod == 0).Select(m => new ChartData() { StartTime = m.StartTime, Val = m.CPAP_Pset }).ToList());
                list.AddRange(breathDay.BreathDetailList.Where(m => m.Mod > 0 && m.Mod <= 4).Select(m => new ChartData() { StartTime = m.StartTime, Val = m.IPAP }).ToList());
                list = list.OrderBy(m => m.StartTime).ToList();
                // An all-CPAP day is labelled as plain pressure. Any mix of modes, or any non-zero
                // mode, is labelled IPAP, even though CPAP minutes still feed the same line.
                if (typeCount == 1 && mod == 0)// 0 是 CPAP
                {
                    legendInfoList.Add(new LegendInfo() { Name = languageHelper.GetVal("SChart_PressureP"), LineColor = chartColor.S_AveP.ColorVal, LineMod = 1, ChangeData = list });
                }
                else
                {
                    legendInfoList.Add(new LegendInfo() { Name = languageHelper.GetVal("Patient_IPAP"), LineColor = chartColor.D_IPAP.ColorVal, LineMod = 1, ChangeData = list });
                }
                // EPAP appears when any minute has a non-zero mode. It is drawn only from those
                // minutes, including mode values above 4.
                if (typeArray.Where(m => m != 0).Count() > 0)
                {
                    legendInfoList.Add(new LegendInfo() { Name = languageHelper.GetVal("Patient_EPAP"), LineColor = chartColor.D_EPAP.ColorVal, LineMod = 1, ChangeData = breathDay.BreathDetailList.Where(m => m.Mod != 0).Select(m => new ChartData() { StartTime = m.StartTime, Val = m.EPAP }).ToList() });
                }
            }
            DataChart dataChart1 = new DataChart() { ID = 1, ParameterName = languageHelper.GetVal("DChart_PressureP"), ParameterUnit = "(cmH2O)", IntervalNum = 6, MaxNum = 30, MinNum = 0, LegendInfoList = legendInfoList };
            dataChartList.Add(dataChart1);

            // 漏气
            legendInfoList = new List<LegendInfo>();
            // For a null day mod is -1, so this chart is still added below, but with an empty
            // legend list.
            if (mod >= 0)
            {
                legendInfoList.Add(new LegendInfo()
                {
                    Name = languageHelper.GetVal("DChart_AveLV"),
                    LineColor = chartColor.D_LV.ColorVal,
                    LineMod = 1,
                    ChangeData = breathDay.BreathDetailList.Select(m => new ChartData() { StartTime = m.StartTime, Val = m.CurLV }).ToList()
                });
            }
            DataChart dataChart2 = new DataChart() { ID = 2, ParameterName = languageHelper.GetVal("DChart_LeakLV"), ParameterUnit = "(lpm)", IntervalNum = 5, MaxNum = 100, MinNum = 0, LegendInfoList = legendInfoList };
            dataChartList.Add(dataChart2);

            // 潮气量
            legendInfoList = new List<LegendInfo>();
            if (mod >= 0)
            {
                legendInfoList.Add(new LegendInfo()
                {
                    Name = languageHelper.GetVal("DChart_AveVT"),
                    LineColor = chartColor.D_AveVT.ColorVal,
                    LineMod = 1,
                    ChangeData = breathDay.BreathDetailList.Select(m => new ChartData() { StartTime = m.StartTime, Val = m.CurVT }).ToList()
                });
                // Set VT exists only for mode 4 minutes, so its line is drawn from those alone.
                if (typeArray.Contains(4))
                {
                    legendInfoList.Add(new LegendInfo()
                    {
                        Name = languageHelper.GetVal("DChart_SetVT"),
                        LineColor = chartColor.D_SetVT.ColorVal,
                        LineMod = 1,
                        ChangeData = breathDay.BreathDetailList.Where(m => m.Mod == 4).Select(m => new ChartData() { StartTime = m.StartTime, Val = m.VT }).ToList()   // 仅Mod为4时才有
                    });
                }
            }
            DataChart dataChart3 = new DataChart() { ID = 3, ParameterName = languageHelper.GetVal("DChart_TidalVT"), ParameterUnit = "(ml)", IntervalNum = 5, MaxNum = 1500, MinNum = 0, LegendInfoList = legendInfoList };
            dataChartList.Add(dataChart3);

            // 分钟通气量
            legendInfoList = new List<LegendInfo>();
            if (mod >= 0)
            {
                legendInfoList.Add(new LegendInfo()
                {
                    Name = languageHelper.GetVal("DChart_AveMV"),
                    LineColor = chartColor.D_AveMV.ColorVal,
                    LineMod = 1,
                    ChangeData = breathDay.BreathDetailList.Select(m => new ChartData() { StartTime = m.StartTime, Val = m.CurMV }).ToList()
                });
            }
            DataChart dataChart4 = new DataChart() { ID = 4, ParameterName = languageHelper.GetVal("DChart_MinuteVolumeMV"), ParameterUnit = "(L)", IntervalNum = 6, MaxNum = 30, MinNum = 0, LegendInfoList = legendInfoList };
            dataChartList.Add(dataChart4);

            // 呼吸频率
            legendInfoList = new List<LegendInfo>();
            if (mod >= 0)
            {
                legendInfoList.Add(new LegendInfo()
                {
                    Name = languageHelper.GetVal("DChart_AveRR"),
                    LineColor = chartColor.D_AveRR.ColorVal,
                    LineMod = 1,
                    ChangeData = breathDay.BreathDetailList.Select(m => new ChartData() { StartTime = m.StartTime, Val = m.Curbpm }).ToList()
                });
                // Set rate is drawn only from minutes with mode 2 or higher, and only when such a
                // minute exists.
                if (typeArray.Where(m => m >= 2).Count() > 0)
                {
                    legendInfoList.Add(new LegendInfo()
                    {
                        Name = languageHelper.GetVal("DChart_SetRR"),
                        LineColor = chartColor.D_SetRR.ColorVal,
                        LineMod = 1,
                        ChangeData = breathDay.BreathDetailList.Where(m => m.Mod >= 2).Select(m => new ChartData() { StartTime = m.StartTime, Val = m.RR }).ToList()
                    });
                }
            }
            DataChart dataChart5 = new DataChart() { ID = 5, ParameterName = languageHelper.GetVal("DChart_Respiratory"), ParameterUnit = "(bpm)", IntervalNum = 5, MaxNum = 50, MinNum = 0, LegendInfoList = legendInfoList };
            dataChartList.Add(dataChart5);

            // IE
            legendInfoList = new List<LegendInfo>();
            if (mod >= 0)
            {
                legendInfoList.Add(new LegendInfo()
                {
                    Name = languageHelper.GetVal("DChart_AveIE"),
                    LineColor = chartColor.D_AveIE.ColorVal,
                    LineMod = 1,
                    ChangeData = breathDay.BreathDetailList.Select(m => new ChartData() { StartTime = m.StartTime, Val = m.CurIE }).ToList()
                });
                // Uses the same mode threshold as set rate. Set IE uses a fixed red line instead
                // of a palette colour.
                if (typeArray.Where(m => m >= 2).Count() > 0)
                {
                    legendInfoList.Add(new LegendInfo()
                    {
                        Name = languageHelper.GetVal("DChart_SetIE"),
                        LineColor = Color.Red,
                        LineMod = 1,
                        ChangeData = breathDay.BreathDetailList.Where(m => m.Mod >= 2).Select(m => new ChartData() { StartTime = m.StartTime, Val = m.IE }).ToList()
                    });
                }
            }
            DataChart dataChart6 = new DataChart() { ID = 6, ParameterName = languageHelper.GetVal("DChart_RespiratoryIE"), ParameterUnit = "(%)", IntervalNum = 5, MaxNum = 100, MinNum = 0, LegendInfoList = legendInfoList };
            dataChartList.Add(dataChart6);

            //AI & HI
            legendInfoList = new List<LegendInfo>();
            // With this custom version, chart 7 is always appended, with an empty legend list if
            // the branches below add nothing, and apnea is split into OSA from CurAI and CSA from
            // CAI. Otherwise chart 7 is appended only when its series are built, so the list may
            // hold nine charts.
            if (CustomVersion == "tr_ebc")
            {
                // For Data_V 0 or 1, event lines need at least one CPAP (mode 0) minute in the
                // day. Data_V 2 instead needs any minute not in mode 2. Other Data_V values, or a
                // null day, add no lines.
                if ((breathDay?.Data_V == 0)
                || (breathDay?.Data_V == 1))
                {
                    #region
                    if (mod >= 0)
                    {
                        if (typeArray.Any(x => x == 0))
                        {
                            var osa = new List<ChartData>();
                            var csa = new List<ChartData>();
                            for (int i = 0; i < breathDay.BreathDetailList.Count; i++)
                            {
                                var item = breathDay.BreathDetailList[i];
                                // Each minute's obstructive (CurAI) and central (CAI) apnea counts
                                // become 0 or 1 flags, so the chart shows which minutes had events,
                                // not how many.
                                osa.Add(new ChartData() { StartTime = item.StartTime, Val = item.CurAI > 0 ? 1 : 0 });
                                csa.Add(new ChartData() { StartTime = item.StartTime, Val = item.CAI > 0 ? 1 : 0 });

                            }
                            legendInfoList.Add(new LegendInfo()
                            {
                                Name = "OSA",
                                LineColor = chartColor.S_AI.ColorVal,
                                LineWidth = 1,
                                LineMod = 2,
                                ChangeData = osa
                            });
                            legendInfoList.Add(new LegendInfo()
                            {
                                Name = "CSA",
                                LineColor = Color.Red,
                                LineWidth = 1,
                                LineMod = 2,
                                ChangeData = csa
                            });
                            // HI is built inline with the same 0-or-1 flag rule as the OSA and CSA
                            // lists above.
                            legendInfoList.Add(new LegendInfo()
                            {
                                Name = "HI",
                                LineColor = chartColor.S_HI.ColorVal,
                                LineWidth = 1,
                                LineMod = 3,
                                ChangeData = breathDay.BreathDetailList.Select(m => new ChartData() { StartTime = m.StartTime, Val = m.CurHI > 0 ? 1 : 0 }).ToList()
                            });

                        }
                    }
                    #endregion
                }
                else if (breathDay?.Data_V == 2)
                {
                    #region
                    if (mod >= 0)
                    {
                        // Any mode other than 2 qualifies, so a day spent entirely in mode 2 shows
                        // no event lines.
                        if (typeArray.Any(x => x != 2))
                        {
                            var osa = new List<ChartData>();
                            var csa = new List<ChartData>();
                            for (int i = 0; i < breathDay.BreathDetailList.Count; i++)
                            {
                                var item = breathDay.BreathDetailList[i];
                                osa.Add(new ChartData() { StartTime = item.StartTime, Val = item.CurAI > 0 ? 1 : 0 });
                                csa.Add(new ChartData() { StartTime = item.StartTime, Val = item.CAI > 0 ? 1 : 0 });
                            }
                            legendInfoList.Add(new LegendInfo()
                            {
                                Name = "OSA",
                                LineColor = chartColor.S_AI.ColorVal,
                                LineWidth = 1,
                                LineMod = 2,
                                ChangeData = osa
                            });
                            legendInfoList.Add(new LegendInfo()
                            {
                                Name = "CSA",
                                LineColor = Color.Red,
                                LineWidth = 1,
                                LineMod = 2,
                                ChangeData = csa
                            });
                            legendInfoList.Add(new LegendInfo()
                            {
                                Name = "HI",
                                LineColor = chartColor.S_HI.ColorVal,
                                LineWidth = 1,
                                LineMod = 3,
                                ChangeData = breathDay.BreathDetailList.Select(m => new ChartData() { StartTime = m.StartTime, Val = m.CurHI > 0 ? 1 : 0 }).ToList()
                            });
                        }
                    }
                    #endregion
                }
                // Reuses the dataChart1 variable. The chart already in the list is unaffected
                // because a new object is assigned here.
                dataChart1 = new DataChart() { ID = 7, ParameterName = languageHelper.GetVal("Report_AI") + " & " + languageHelper.GetVal("Report_HI"), ParameterUnit = "", IntervalNum = 2, MaxNum = 20, MinNum = 0, LegendMod = 1, LegendInfoList = legendInfoList };
                dataChartList.Add(dataChart1);
            }
            else
            {
                // Default version: the same Data_V and mode gates apply, but only two flag lines
                // are built, AI from CurAI and HI from CurHI, with localized names.
                if ((breathDay?.Data_V == 0)
                      || (breathDay?.Data_V == 1))
                {
                    #region
                    if (mod >= 0)
                    {
                        if (typeArray.Any(x => x == 0))
                        {
                            // Both flags are per minute: a minute with CurAI 3 and a minute with
                            // CurAI 1 both plot as 1.
                            legendInfoList.Add(new LegendInfo()
                            {
                                Name = languageHelper.GetVal("Report_AI"),
                                LineColor = chartColor.S_AI.ColorVal,
                                LineWidth = 1,
                                LineMod = 2,
                                ChangeData = breathDay.BreathDetailList.Select(m => new ChartData() { StartTime = m.StartTime, Val = m.CurAI > 0 ? 1 : 0 }).ToList()
                            });
                            legendInfoList.Add(new LegendInfo()
                            {
                                Name = languageHelper.GetVal("Report_HI"),
                                LineColor = chartColor.S_HI.ColorVal,
                                LineWidth = 1,
                                LineMod = 3,
                                ChangeData = breathDay.BreathDetailList.Select(m => new ChartData() { StartTime = m.StartTime, Val = m.CurHI > 0 ? 1 : 0 }).ToList()
                            });
                            // Added inside the gate, unlike the custom path, so a day that fails
                            // the gate has no chart 7 at all.
                            dataChart1 = new DataChart() { ID = 7, ParameterName = languageHelper.GetVal("Report_AI") + " & " + languageHelper.GetVal("Report_HI"), ParameterUnit = "", IntervalNum = 2, MaxNum = 20, MinNum = 0, LegendMod = 1, LegendInfoList = legendInfoList };
                            dataChartList.Add(dataChart1);
                        }
                    }
                    #endregion
                }
                else if (breathDay?.Data_V == 2)
                {
                    #region
                    if (mod >= 0)
                    {
                        if (typeArray.Any(x => x != 2))
                        {
                            legendInfoList.Add(new LegendInfo()
                            {
                                Name = languageHelper.GetVal("Report_AI"),
                                LineColor = chartColor.S_AI.ColorVal,
                                LineWidth = 1,
                                LineMod = 2,
                                ChangeData = breathDay.BreathDetailList.Select(m => new ChartData() { StartTime = m.StartTime, Val = m.CurAI > 0 ? 1 : 0 }).ToList()
                            });
                            legendInfoList.Add(new LegendInfo()
                            {
                                Name = languageHelper.GetVal("Report_HI"),
                                LineColor = chartColor.S_HI.ColorVal,
                                LineWidth = 1,
                                LineMod = 3,
                                ChangeData = breathDay.BreathDetailList.Select(m => new ChartData() { StartTime = m.StartTime, Val = m.CurHI > 0 ? 1 : 0 }).ToList()
                            });
                            dataChart1 = new DataChart() { ID = 7, ParameterName = languageHelper.GetVal("Report_AI") + " & " + languageHelper.GetVal("Report_HI"), ParameterUnit = "", IntervalNum = 2, MaxNum = 20, MinNum = 0, LegendMod = 1, LegendInfoList = legendInfoList };
                            dataChartList.Add(dataChart1);
                        }
                    }
                    #endregion
                }
            }

            // Spo2
            legendInfoList = new List<LegendInfo>();
            // Only readings of 70 or more are drawn, matching the axis minimum of 70. Readings
            // zeroed during parsing drop out here.
            if (mod >= 0)
            {
                legendInfoList.Add(new LegendInfo()
                {
                    Name = languageHelper.GetVal("DChart_AveSpo"),
                    LineColor = chartColor.D_AveSpo.ColorVal,
                    LineMod = 1,
                    ChangeData = breathDay.BreathDetailList.Where(m => m.CurSPO2 >= 70).Select(m => new ChartData() { StartTime = m.StartTime, Val = m.CurSPO2 }).ToList()
                });
            }
            DataChart dataChart8 = new DataChart() { ID = 8, ParameterName = languageHelper.GetVal("DChart_Spo2"), ParameterUnit = "(%)", IntervalNum = 6, MaxNum = 100, MinNum = 70, LegendInfoList = legendInfoList };
            dataChartList.Add(dataChart8);

            // PR
            legendInfoList = new List<LegendInfo>();
            // Zero pulse values, including those zeroed above 150 during parsing, are left out.
            if (mod >= 0)
            {
                legendInfoList.Add(new LegendInfo()
                {
                    Name = languageHelper.GetVal("DChart_AvePR"),
                    LineColor = chartColor.D_AvePR.ColorVal,
                    LineMod = 1,
                    ChangeData = breathDay.BreathDetailList.Where(m => m.CurPR > 0).Select(m => new ChartData() { StartTime = m.StartTime, Val = m.CurPR }).ToList()
                });
            }
            DataChart dataChart9 = new DataChart() { ID = 9, ParameterName = languageHelper.GetVal("DChart_PulseRatePR"), ParameterUnit = "(bpm)", IntervalNum = 5, MaxNum = 150, MinNum = 0, LegendInfoList = legendInfoList };
            dataChartList.Add(dataChart9);

            // Spo2，PR 是合起来画的
            legendInfoList = new List<LegendInfo>();
            // The combined chart repeats the two series above, with their own palette colours, on
            // a shared 20 to 120 axis.
            if (mod >= 0)
            {
                legendInfoList.Add(new LegendInfo()
                {
                    Name = languageHelper.GetVal("DChart_AveSpo"),
                    LineColor = chartColor.S_Spo2.ColorVal,
                    LineMod = 1,
                    ChangeData = breathDay.BreathDetailList.Where(m => m.CurSPO2 >= 70).Select(m => new ChartData() { StartTime = m.StartTime, Val = m.CurSPO2 }).ToList()
                });
            }
            if (mod >= 0)
            {
                legendInfoList.Add(new LegendInfo()
                {
                    Name = languageHelper.GetVal("DChart_AvePR"),
                    LineColor = chartColor.S_PR.ColorVal,
                    LineMod = 1,
                    ChangeData = breathDay.BreathDetailList.Where(m => m.CurPR > 0).Select(m => new ChartData() { StartTime = m.StartTime, Val = m.CurPR }).ToList()
                });
            }
            // Title layout: if the two localized names together are shorter than 15 characters,
            // they go on one line joined by &. Otherwise a CRLF after & puts the pulse name on a
            // second line. For example, names of 4 and 2 characters total 6 and stay on one line.
            int title_length = (languageHelper.GetVal("DChart_Spo2") + languageHelper.GetVal("SChart_PulseRatePR")).Length;
            DataChart dataChart10 = new DataChart() { ID = 10, ParameterName = title_length < 15 ? languageHelper.GetVal("DChart_Spo2") + " & " + languageHelper.GetVal("SChart_PulseRatePR") : languageHelper.GetVal("DChart_Spo2") + " & \r\n" + languageHelper.GetVal("SChart_PulseRatePR"), IntervalNum = 5, MaxNum = 120, MinNum = 20, LegendInfoList = legendInfoList };
            dataChartList.Add(dataChart10);

            return dataChartList;
        }

        /// <summary>
        /// 获得统计图形列表
        /// </summary>
        /// <returns></returns>
        public List<DataChart> GetStatisticsChart()
        {
            // Returns three chart frames without data (pressure, leak and SpO2) with axis limits
            // and legend text only. No IDs are set, and the SpO2 axis starts at 70.
            LanguageHelper languageHelper = new LanguageHelper(Thread.CurrentThread.CurrentCulture.Name);
            List<DataChart> dataChartList = new List<DataChart>();
            // The CPAP/Auto CPAP suffix is fixed text, appended after a CRLF to the localized
            // average-pressure legend.
            DataChart dataChart1 = new DataChart() { ParameterName = languageHelper.GetVal("DChart_PressureP"), ParameterUnit = "(cmH2O)", LegendName = languageHelper.GetVal("TChart_AveP") + "\r\n(CPAP/Auto CPAP)", IntervalNum = 6, MaxNum = 30, MinNum = 0 };
            dataChartList.Add(dataChart1);
            DataChart dataChart2 = new DataChart() { ParameterName = languageHelper.GetVal("DChart_LeakLV"), ParameterUnit = "(lpm)", LegendName = languageHelper.GetVal("TChart_AveLV"), IntervalNum = 5, MaxNum = 100, MinNum = 0 };
            dataChartList.Add(dataChart2);
            DataChart dataChart3 = new DataChart() { ParameterName = languageHelper.GetVal("DChart_Spo2"), ParameterUnit = "(%)", LegendName = languageHelper.GetVal("TChart__AveSPO2"), IntervalNum = 6, MaxNum = 100, MinNum = 70 };
            dataChartList.Add(dataChart3);
            return dataChartList;
        }

        /// <summary>
        /// 获得统计图形列表-CPAP专用
        /// </summary>
        /// <returns></returns>
        public List<DataChart> GetCPAPStatisticsChart()
        {
            // Same frames as GetStatisticsChart, except that the third chart is AHI on a 0 to 25
            // axis with no unit.
            LanguageHelper languageHelper = new LanguageHelper(Thread.CurrentThread.CurrentCulture.Name);
            List<DataChart> dataChartList = new List<DataChart>();
            DataChart dataChart1 = new DataChart() { ParameterName = languageHelper.GetVal("DChart_PressureP"), ParameterUnit = "(cmH2O)", LegendName = languageHelper.GetVal("TChart_AveP") + "\r\n(CPAP/Auto CPAP)", IntervalNum = 6, MaxNum = 30, MinNum = 0 };
            dataChartList.Add(dataChart1);
            DataChart dataChart2 = new DataChart() { ParameterName = languageHelper.GetVal("DChart_LeakLV"), ParameterUnit = "(lpm)", LegendName = languageHelper.GetVal("TChart_AveLV"), IntervalNum = 5, MaxNum = 100, MinNum = 0 };
            dataChartList.Add(dataChart2);
            DataChart dataChart3 = new DataChart() { ParameterName = languageHelper.GetVal("Report_AHI"), ParameterUnit = "", LegendName = languageHelper.GetVal("Report_AHI"), IntervalNum = 6, MaxNum = 25, MinNum = 0 };
            dataChartList.Add(dataChart3);
            return dataChartList;
        }

        /// <summary>
        /// 获得统计图形列表
        /// </summary>
        /// <param name="CustomVersion"></param>
        /// <returns></returns>
        public List<DataChart> GetBPAPStatisticsChart(string CustomVersion = "")
        {
            // Returns the BPAP statistic chart frames with IDs 0 to 6 in display order. The
            // pressure frame carries two legend names, IPAP and EPAP. ID 2, the AHI frame, is
            // added only for the custom version, so by default the IDs run 0, 1, 3, 4, 5, 6 rather
            // than being renumbered.
            LanguageHelper languageHelper = new LanguageHelper(Thread.CurrentThread.CurrentCulture.Name);
            List<DataChart> dataChartList = new List<DataChart>();
            // 压力曲线
            DataChart dataChart1 = new DataChart()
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
            dataChartList.Add(dataChart1);

            // 漏气
            DataChart dataChart2 = new DataChart() { ID = 1, ParameterName = languageHelper.GetVal("DChart_LeakLV"), ParameterUnit = "(lpm)", LegendName = languageHelper.GetVal("TChart_AveLV"), IntervalNum = 5, MaxNum = 100, MinNum = 0 };
            dataChartList.Add(dataChart2);

            // AHI
            if (CustomVersion == "tr_ebc")
            {
                DataChart dataChart3 = new DataChart() { ID = 2, ParameterName = languageHelper.GetVal("Report_AHI"), ParameterUnit = "", LegendName = languageHelper.GetVal("Report_AHI"), IntervalNum = 6, MaxNum = 25, MinNum = 0 };
                dataChartList.Add(dataChart3);
            }

            // 潮气量
            DataChart dataChart4 = new DataChart() { ID = 3, ParameterName = languageHelper.GetVal("DChart_TidalVT"), ParameterUnit = "(ml)", LegendName = languageHelper.GetVal("GChart_AveVT"), IntervalNum = 5, MaxNum = 1500, MinNum = 0 };
            dataChartList.Add(dataChart4);

            // 呼吸频率
            DataChart dataChart5 = new DataChart() { ID = 4, ParameterName = languageHelper.GetVal("DChart_Respiratory"), ParameterUnit = "(bpm)", LegendName = languageHelper.GetVal("GChart_AveRR"), IntervalNum = 5, MaxNum = 50, MinNum = 0 };
            dataChartList.Add(dataChart5);

            // 小时数
            DataChart dataChart6 = new DataChart() { ID = 5, ParameterName = languageHelper.GetVal("GChart_Tcount"), ParameterUnit = "(" + languageHelper.GetVal("SChart_Hour") + ")", LegendName = languageHelper.GetVal("SChart_TotalHours"), IntervalNum = 5, MaxNum = 25, MinNum = 0 };
            dataChartList.Add(dataChart6);

            // 吸呼比
            DataChart dataChart7 = new DataChart() { ID = 6, ParameterName = languageHelper.GetVal("DChart_RespiratoryIE"), ParameterUnit = "(%)", LegendName = languageHelper.GetVal("GChart_AveIE"), IntervalNum = 5, MaxNum = 100, MinNum = 0 };
            dataChartList.Add(dataChart7);

            return dataChartList;
        }

        /// <summary>
        /// 获得某一次数据
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public List<BreathEachDTO> GetBreathEachDTOList(DoubleBreathEach model, string CustomVersion = "")
        {
            // Summarises one session into a single-element list of display strings. Settings come
            // from the first minute in BreathDetailList, and measured figures are averages over
            // all its minutes. The mode of that first minute decides which pressure and event
            // fields are filled and which show --. The list must hold at least one minute, since
            // the first minute supplies the settings.
            LanguageHelper languageHelper = new LanguageHelper(Thread.CurrentThread.CurrentCulture.Name);
            List<BreathEachDTO> breathEachDTOList = new List<BreathEachDTO>();
            BreathEachDTO breathEach = new BreathEachDTO();
            breathEach.StartTime = model.StartTime.ToString(CommonUtil.DateTimePattern);
            breathEach.EndTime = model.EndTime.ToString(CommonUtil.DateTimePattern);
            // Duration is truncated to whole minutes: 22:00:00 to 23:30:40 gives 90.
            var minute = (int)((model.EndTime - model.StartTime).TotalMinutes);
            var TcoutStr = CommonUtil.GetTimeStr(minute);
            breathEach.Tcout = TcoutStr;
            DoubleBreathDetail breathDetail = model.BreathDetailList.FirstOrDefault(); //第一个明细 做为设备的实时信息
            // Mod is used directly as an index into ModArray.
            breathEach.Mod = DoubleBreathDetail.ModArray[breathDetail.Mod];
            breathEach.Heat = breathDetail.Heat; //加热等级
            breathEach.RR = breathDetail.RR.ToString() + " BPM";
            breathEach.Slope = breathDetail.Slope;
            breathEach.Tri = breathDetail.Tri;
            breathEach.Cycle = breathDetail.Cycle;
            breathEach.Ramp = breathDetail.Ramp.ToString() + " " + languageHelper.GetVal("GChart_Minute");   // Ramp(min)
            breathEach.IE = breathDetail.IE.ToString() + " %";

            // These averages span every minute of the session, including minutes in modes other
            // than the first minute's.
            breathEach.AveLV = (model.BreathDetailList.Average(m => m.CurLV)).ToFloorStr() + " LPM";      // CurLv
            breathEach.AveVT = (model.BreathDetailList.Average(m => m.CurVT)).ToFloorStr() + " ML";       // VT
            breathEach.AveMV = (model.BreathDetailList.Average(m => m.CurMV)).ToFloorStr() + " L";       // CurMV
            breathEach.Avebpm = (model.BreathDetailList.Average(m => m.Curbpm)).ToFloorStr() + " BPM";    // BPM
            breathEach.AveIE = (model.BreathDetailList.Average(m => m.CurIE)).ToFloorStr() + " %";        // IE

            // Event indices are per hour. CurAI and CurHI are per-minute counts, so the average
            // times 60 gives events per hour: 6 apneas over 120 minutes average 0.05, which gives
            // 3. Data_V 0 or 1 requires the first minute to be mode 0, Data_V 2 requires it not to
            // be mode 2, and any other Data_V leaves AI, HI and AHI unset.
            if ((model.Data_V == 0)
                    || (model.Data_V == 1))
            {
                #region
                if (breathDetail.Mod == 0)
                {
                    var AI = (model.BreathDetailList.Average(m => m.CurAI) * 60).ToFloorStr();
                    var HI = (model.BreathDetailList.Average(m => m.CurHI) * 60).ToFloorStr();
                    breathEach.AI = AI;
                    breathEach.HI = HI;
                    // AHI averages the per-minute sum, which equals AI plus HI before each is
                    // turned into floored text.
                    breathEach.AHI = (model.BreathDetailList.Average(m => m.CurAI + m.CurHI) * 60).ToFloorStr();
                }
                else
                {
                    breathEach.AI = "--";
                    breathEach.HI = "--";
                    breathEach.AHI = "--";
                }
                #endregion
            }
            else if (model.Data_V == 2)
            {
                #region
                if (breathDetail.Mod != 2)
                {
                    var AI = (model.BreathDetailList.Average(m => m.CurAI) * 60).ToFloorStr();
                    var HI = (model.BreathDetailList.Average(m => m.CurHI) * 60).ToFloorStr();
                    breathEach.AI = AI;
                    breathEach.HI = HI;
                    breathEach.AHI = (model.BreathDetailList.Average(m => m.CurAI + m.CurHI) * 60).ToFloorStr();
                }
                else
                {
                    breathEach.AI = "--";
                    breathEach.HI = "--";
                    breathEach.AHI = "--";
                }
                #endregion
            }

            // Pressure fields follow the first minute's mode only: non-CPAP sessions average IPAP
            // and EPAP, and CPAP sessions average the initial and set pressures. The averages
            // still run over every minute.
            if (breathDetail.Mod != 0) // 非CPAP
            {
                breathEach.IPAP = (model.BreathDetailList.Average(m => m.IPAP)).ToFloorStr() + " cmH2O"; // IPAP
                breathEach.EPAP = (model.BreathDetailList.Average(m => m.EPAP)).ToFloorStr() + " cmH2O"; // EPAP
                breathEach.CPAPInit = "--"; // 初始压力
                breathEach.CPAPSet = "--"; // 设定压力
            }
            else // CPAP
            {
                breathEach.EPAP = "--";
                breathEach.IPAP = "--";
                breathEach.CPAPInit = (model.BreathDetailList.Average(m => m.CPAP_Pint)).ToFloorStr() + " cmH2O"; // 初始压力
                breathEach.CPAPSet = (model.BreathDetailList.Average(m => m.CPAP_Pset)).ToFloorStr() + " cmH2O"; // 设定压力
            }

            // 当Mod==4 时 显示Imax和Imin
            if (breathDetail.Mod == 4)
            {
                // One-decimal text is parsed back and printed again, so a whole value loses its
                // .0: 12.0 prints as 12 and 12.5 as 12.5. The max of ImaxP and the min of IminP
                // give the session extremes.
                breathEach.VGPSMaxIPAP = float.Parse(model.BreathDetailList.Max(m => m.ImaxP).ToString("#0.0")).ToString() + " cmH2O";  // IPAP最大
                breathEach.VGPSMinIPAP = float.Parse(model.BreathDetailList.Min(m => m.IminP).ToString("#0.0")).ToString() + " cmH2O";  // IPAP最小
            }
            else
            {
                breathEach.VGPSMaxIPAP = "--";
                breathEach.VGPSMinIPAP = "--";
            }

            // SpO2 and pulse averages use only minutes with a non-zero SpO2 reading. Pulse is
            // averaged over those same minutes, so a zero pulse among them still counts.
            List<DoubleBreathDetail> breathDetailCopyList = model.BreathDetailList.Where(m => m.CurSPO2 > 0).ToList();
            if (breathDetailCopyList.Count > 0)
            {
                breathEach.AveSPO2 = (breathDetailCopyList.Average(m => m.CurSPO2)).ToFloorStr() + " %";   // SPO2
                breathEach.AvePR = (breathDetailCopyList.Average(m => m.CurPR)).ToFloorStr() + " BMP";      // PR
            }
            else
            {
                breathEach.AveSPO2 = "--";   // SPO2
                breathEach.AvePR = "--";      // PR
            }
            breathEachDTOList.Add(breathEach);
            return breathEachDTOList;
        }

        /// <summary>
        /// 获得统计数据
        /// </summary>
        /// <param name="breathDayList"></param>
        /// <returns></returns>
        public StatisticsInfo GetGetStatisticsInfo(List<DoubleBreathDay> breathDayList, string CustomVersion = "")
        {
            // Aggregates a set of days into report statistics as text. Day counts and per-day
            // usage come from each day's minute count, and measured values from all minutes
            // pooled. Pressure and event figures come from minutes of the matching modes, and
            // oximetry figures from minutes with a SpO2 reading. Where a subset is empty the
            // fields read --, and an empty day list returns a fresh StatisticsInfo with nothing
            // filled.
            StatisticsInfo statisticsInfo = new StatisticsInfo();
            if (breathDayList.Count <= 0)
            {
                return statisticsInfo;
            }
            // StartDate values are the day keys, so the range shows the first and last day
            // present.
            statisticsInfo.StartDate = breathDayList.Min(m => m.StartDate).ToShortDateString();
            statisticsInfo.EndDate = breathDayList.Max(m => m.StartDate).ToShortDateString();
            List<DoubleBreathDetail> detailList = new List<DoubleBreathDetail>();
            breathDayList.ForEach(m => { detailList.AddRange(m.BreathDetailList); });
            statisticsInfo.UseDays = breathDayList.Count.ToString();
            // Each detail is one minute, so 450 minutes gives 7.5 hours.
            statisticsInfo.UseHours = ((double)detailList.Count / 60).ToString("#0.0").ToString();
            // A day counts toward this figure with 240 or more minutes, which is four hours.
            statisticsInfo.UseGE4HourDays = breathDayList.Where(m => m.BreathDetailList.Count >= 4 * 60).Count().ToString();
            // Percentages are recomputed from the count strings: 3 of 4 days gives 75.0% and
            // 25.0%. UseDays cannot be zero here because of the early return above.
            statisticsInfo.UseGE4HourDaysPercent = (int.Parse(statisticsInfo.UseGE4HourDays) * 100f / int.Parse(statisticsInfo.UseDays)).ToString("#0.0") + "%";
            statisticsInfo.UseLE4HourDaysPercent = ((int.Parse(statisticsInfo.UseDays) - int.Parse(statisticsInfo.UseGE4HourDays)) * 100f / int.Parse(statisticsInfo.UseDays)).ToString("#0.0") + "%";
            // Picks the day with the fewest minutes. Ties resolve to the first in list order
            // because OrderBy is stable.
            DoubleBreathDay breathDay = breathDayList.OrderBy(m => m.BreathDetailList.Count()).FirstOrDefault(); //求使用时间最短
            statisticsInfo.UseShortTime = CommonUtil.GetTimeStr(breathDay.BreathDetailList.Count());
            // Per-day minute counts go to GetTimeStr. The average is truncated to whole minutes by
            // the int cast, e.g. 300, 301 and 301 average 300.67 and pass 300.
            statisticsInfo.UseAvegTime = CommonUtil.GetTimeStr((int)breathDayList.Average(m => m.BreathDetailList.Count()));
            statisticsInfo.UseLongTime = CommonUtil.GetTimeStr(breathDayList.Max(m => m.BreathDetailList.Count()));
            statisticsInfo.AvegLV = (detailList.Average(m => m.CurLV)).ToFloorStr();
            // Same parse-and-print step as in the session summary, which drops a trailing .0.
            statisticsInfo.MaxLV = float.Parse(detailList.Max(m => m.CurLV).ToString("#0.0")).ToString();
            statisticsInfo.P90LV = CommonUtil.Get90Percent(detailList.Select(m => m.CurLV).ToArray()).ToString();
            statisticsInfo.MinLV = float.Parse(detailList.Min(m => m.CurLV).ToString("#0.0")).ToString();
            statisticsInfo.AvegVT = (detailList.Average(m => m.CurVT)).ToFloorStr() + "";
            statisticsInfo.MaxVT = (detailList.Max(m => m.CurVT)).ToString();
            statisticsInfo.P90VT = CommonUtil.Get90Percent(detailList.Select(m => m.CurVT).ToArray()).ToString();
            statisticsInfo.MinVT = (detailList.Min(m => m.CurVT)).ToString();
            statisticsInfo.AvegMV = (detailList.Average(m => m.CurMV)).ToFloorStr() + "";
            statisticsInfo.MaxMV = (detailList.Max(m => m.CurMV)).ToString();
            statisticsInfo.P90MV = CommonUtil.Get90Percent(detailList.Select(m => m.CurMV).ToArray()).ToString();
            statisticsInfo.MinMV = (detailList.Min(m => m.CurMV)).ToString();
            statisticsInfo.AvegRR = (detailList.Average(m => m.Curbpm)).ToFloorStr() + "";
            statisticsInfo.MaxRR = (detailList.Max(m => m.Curbpm)).ToString();
            statisticsInfo.P90RR = CommonUtil.Get90Percent(detailList.Select(m => m.Curbpm).ToArray()).ToString();
            statisticsInfo.MinRR = (detailList.Min(m => m.Curbpm)).ToString();
            statisticsInfo.AvegIE = (detailList.Average(m => m.CurIE)).ToFloorStr() + "";
            statisticsInfo.MaxIE = (detailList.Max(m => m.CurIE)).ToString();
            statisticsInfo.P90IE = CommonUtil.Get90Percent(detailList.Select(m => m.CurIE).ToArray()).ToString();
            statisticsInfo.MinIE = (detailList.Min(m => m.CurIE)).ToString();
            // IPAP and EPAP statistics use only minutes in modes 1 to 4, so CPAP minutes do not
            // enter them.
            if (detailList.Where(m => m.Mod > 0 && m.Mod <= 4).Count() > 0)
            {
                List<DoubleBreathDetail> detailListCopy = detailList.Where(m => m.Mod > 0 && m.Mod <= 4).ToList();
                statisticsInfo.IPAPAvegP = (detailListCopy.Average(m => m.IPAP)).ToFloorStr() + "";
                statisticsInfo.IPAPMaxP = (detailListCopy.Max(m => m.IPAP)).ToString();
                statisticsInfo.IPAPMinP = (detailListCopy.Min(m => m.IPAP)).ToString();
                statisticsInfo.EPAPAvegP = (detailListCopy.Average(m => m.EPAP)).ToFloorStr() + "";
                statisticsInfo.EPAPMaxP = (detailListCopy.Max(m => m.EPAP)).ToString();
                statisticsInfo.EPAPMinP = (detailListCopy.Min(m => m.EPAP)).ToString();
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

            // CPAP pressure figures use only mode 0 minutes and their set pressure CPAP_Pset.
            if (detailList.Where(m => m.Mod == 0).Count() > 0)// 模式
            {
                List<DoubleBreathDetail> detailListCopy = detailList.Where(m => m.Mod == 0).ToList();
                statisticsInfo.CPAPAvegP = (detailListCopy.Average(m => m.CPAP_Pset)).ToFloorStr() + "";
                statisticsInfo.CPAPMaxP = (detailListCopy.Max(m => m.CPAP_Pset)).ToString();
                statisticsInfo.CPAPMinP = (detailListCopy.Min(m => m.CPAP_Pset)).ToString();
                statisticsInfo.CPAPAveg90P = CommonUtil.Get90Percent(detailListCopy.Select(m => m.CPAP_Pset).ToArray()).ToString();
            }
            else
            {
                statisticsInfo.CPAPAvegP = "--";
                statisticsInfo.CPAPMaxP = "--";
                statisticsInfo.CPAPAveg90P = "--";
            }

            // Data_V is read from the first day only and applied to all days. Values other than 0,
            // 1 and 2 leave OAI, HI, SI and AHI unset.
            int Data_V = breathDayList.First().Data_V;
            if ((Data_V == 0)
                   || (Data_V == 1))// V0/V1 CPAP
            {
                #region
                // For Data_V 0 or 1, the gate is any mode 0 minute, while the averages cover every
                // minute not in mode 2. Once the gate passes, minutes of modes 1, 3 or 4 also
                // count. Each average times 60 gives events per hour.
                if (detailList.Any(m => m.Mod == 0))
                {
                    List<DoubleBreathDetail> detailListCopys = detailList.Where(m => m.Mod != 2).ToList();
                    statisticsInfo.OAI = (detailListCopys.Average(m => m.CurAI) * 60).ToFloorStr();
                    statisticsInfo.HI = (detailListCopys.Average(m => m.CurHI) * 60).ToFloorStr();
                    statisticsInfo.SI = (detailListCopys.Average(m => m.CurSI) * 60).ToFloorStr();
                    statisticsInfo.AHI = (detailListCopys.Average(m => m.CurAI + m.CurHI) * 60).ToFloorStr();
                }
                else
                {
                    statisticsInfo.OAI = "--";
                    statisticsInfo.HI = "--";
                    statisticsInfo.SI = "--";
                    statisticsInfo.AHI = "--";
                }
                #endregion
            }
            else if (Data_V == 2)
            {
                #region
                // For Data_V 2, the gate and the averaged set agree: every minute not in mode 2.
                if (detailList.Any(m => m.Mod != 2))
                {
                    List<DoubleBreathDetail> detailListCopys = detailList.Where(m => m.Mod != 2).ToList();
                    statisticsInfo.OAI = (detailListCopys.Average(m => m.CurAI) * 60).ToFloorStr();
                    statisticsInfo.HI = (detailListCopys.Average(m => m.CurHI) * 60).ToFloorStr();
                    statisticsInfo.SI = (detailListCopys.Average(m => m.CurSI) * 60).ToFloorStr();
                    statisticsInfo.AHI = (detailListCopys.Average(m => m.CurAI + m.CurHI) * 60).ToFloorStr();
                }
                else
                {
                    statisticsInfo.OAI = "--";
                    statisticsInfo.HI = "--";
                    statisticsInfo.SI = "--";
                    statisticsInfo.AHI = "--";
                }
                #endregion
            }

            // Oximetry figures use only minutes with a non-zero SpO2, which also excludes readings
            // above 100 that were zeroed during parsing.
            if (detailList.Where(m => m.CurSPO2 > 0).Count() > 0)
            {
                List<DoubleBreathDetail> detailListCopy = detailList.Where(m => m.CurSPO2 > 0).ToList();
                statisticsInfo.AvegSpo = (detailListCopy.Average(m => m.CurSPO2)).ToFloorStr() + "";
                statisticsInfo.MaxSpo = (detailListCopy.Max(m => m.CurSPO2)).ToString();
                statisticsInfo.P90Spo = CommonUtil.Get90Percent(detailListCopy.Select(m => m.CurSPO2).ToArray()).ToString();
                statisticsInfo.MinSpo = (detailListCopy.Min(m => m.CurSPO2)).ToString();
                // Share of those minutes below 90: 12 of 480 minutes gives 2.5%. The below-80
                // figure follows the same pattern.
                statisticsInfo.SpoLess9 = float.Parse((detailListCopy.Where(m => m.CurSPO2 < 90).Count() * 100f / detailListCopy.Count).ToString("#0.0")).ToString() + "%";
                statisticsInfo.SpoLess8 = float.Parse((detailListCopy.Where(m => m.CurSPO2 < 80).Count() * 100f / detailListCopy.Count).ToString("#0.0")).ToString() + "%";
                // ODI is computed on the SpO2 subset, so gaps where SpO2 was zero are bridged, and
                // the readings on either side are compared as neighbours.
                statisticsInfo.ODI = float.Parse(GetODI(detailListCopy).ToString("#0.0")).ToString();
                // Pulse statistics use the SpO2 subset too, so zero pulse values inside it lower
                // the average and the minimum.
                statisticsInfo.AvegPR = (detailListCopy.Average(m => m.CurPR)).ToFloorStr() + "";
                statisticsInfo.MaxPR = (detailListCopy.Max(m => m.CurPR)).ToString();
                statisticsInfo.P90PR = CommonUtil.Get90Percent(detailListCopy.Select(m => m.CurPR).ToArray()).ToString();
                statisticsInfo.MinPR = (detailListCopy.Min(m => m.CurPR)).ToString();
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
            return statisticsInfo;
        }

        /// <summary>
        /// 获得ODI值
        /// </summary>
        /// <param name="detaillist"></param>
        /// <returns></returns>
        public float GetODI(List<DoubleBreathDetail> detaillist)
        {
            // Counts oxygen drops: each pair of neighbouring readings, in time order, where both
            // are above 50 and the later is at least 4 points lower. 96 then 92 counts; 96 then 93
            // does not; 55 then 48 does not, since 48 is not above 50. A long fall counts once for
            // each qualifying step.
            int ODI_Count = 0;
            // Sorting makes neighbours adjacent in time. The caller's list is not reordered,
            // because a new list is assigned to the parameter.
            detaillist = detaillist.OrderBy(m => m.StartTime).ToList();
            for (int i = 1; i < detaillist.Count; i++)
            {
                if (detaillist[i - 1].CurSPO2 > 50 && detaillist[i].CurSPO2 > 50 && (detaillist[i - 1].CurSPO2 - detaillist[i].CurSPO2) >= 4)
                {
                    ODI_Count++;
                }
            }
            // Hours are readings divided by 60, e.g. 3 drops over 120 readings give 3 / 2 = 1.5
            // per hour. A single reading gives 0. With an empty list hour is 0, and the float
            // division 0 / 0 yields NaN.
            float hour = (float)(detaillist.Count()) / 60;
            return (ODI_Count / hour);
        }
    }
}

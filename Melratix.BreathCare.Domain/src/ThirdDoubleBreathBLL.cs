/*
 * Turns a folder of binary respiratory-therapy recordings into session objects, groups the
 * sessions into noon-to-noon nights, and derives statistics, per-session detail rows and chart
 * definitions from them. AnalysisFolder walks the session subfolders. For each one it calls
 * AnalysisEachFile on the summary file, then AnalysisDetailFile and AnalysisFullFile for minute
 * rows and waveform samples; the minute parser needs the summary's sorted settings list, so the
 * summary must be parsed first. GetBreathDayList, with ResolveData for repeated cuts, splits
 * sessions that cross noon and merges the parts of one night into a day object. The statistics and
 * chart methods read the minute rows and the setting linked to each row, use GetODI for
 * desaturation counts, and take localized labels from LanguageHelper for the current thread's
 * culture.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Melratix.BreathCare.Domain
{
    /// <summary>
    /// Keeps no fields. Each method works only from its arguments, the objects it creates and the
    /// current thread's culture, so data moves between steps only through what callers pass from
    /// one method to the next.
    /// </summary>
    public class ThirdDoubleBreathBLL
    {
        /// <summary>
        /// Returns false for folders with the System, Temporary or Hidden attribute.
        /// </summary>
        public bool IsValidDirectoryInfo(string folder)
        {
            var directoryInfo = new DirectoryInfo(folder);
            var fileAttibutes = directoryInfo.Attributes;

            // Each test masks one attribute bit, so a folder carrying several of these flags is
            // rejected at the first one that matches. A folder marked only ReadOnly or Archive
            // passes, because no other bits are tested.
            if ((fileAttibutes & FileAttributes.System) == FileAttributes.System)
            {
                return false;
            }
            if ((fileAttibutes & FileAttributes.Temporary) == FileAttributes.Temporary)
            {
                return false;
            }
            if ((fileAttibutes & FileAttributes.Hidden) == FileAttributes.Hidden)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns true only when every file has a non-zero length. Any I/O error counts as a
        /// failure. An empty list gives true.
        /// </summary>
        public bool CheckFolder(List<string> fileList)
        {
            try
            {
                // ToList creates every FileInfo first, then All stops at the first zero-length
                // file. Reading Length on a file that no longer exists throws, and the catch turns
                // that into false, so a file removed between listing and checking fails the whole
                // folder.
                var allIsFine = fileList.Select(item => new FileInfo(item)).ToList().All(item => (item.Length > 0));
                return allIsFine;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public List<ThirdDoubleBreathEach> AnalysisFolder(string foldPath)
        {
            // The helper is built from the current thread's culture name and is used in this
            // method only to localize the abnormal-data message.
            var languageHelper = new LanguageHelper(System.Threading.Thread.CurrentThread.CurrentCulture.Name);

            var breathEachList = new List<ThirdDoubleBreathEach>();

            // Subfolders marked System, Temporary or Hidden are skipped. Names are then sorted so
            // that sessions are parsed in name order.
            var folderList = Directory.GetDirectories(foldPath).ToList();
            // validFolderList holds bare folder names rather than paths. The loop below rebuilds
            // each path with Path.Combine(foldPath, name), both to list its files and to name it
            // in the message.
            var validFolderList = new List<string>();
            foreach (var item in folderList)
            {
                // Path.Combine with a single argument returns it unchanged, so the attribute check
                // runs on the full path returned by GetDirectories.
                if (IsValidDirectoryInfo(Path.Combine(item)))
                {
                    validFolderList.Add(Path.GetFileName(item));
                }
            }

            // Folders whose name contains "summer.bys" are excluded.
            foreach (var folderName in validFolderList.Where(item => (!item.ToLower().Contains("summer.bys"))).Select(item => item).ToList().OrderBy(item => item).ToList())
            {
                // GetFiles returns the full paths of the folder's top-level files only. The
                // Contains tests below therefore match the text anywhere in a path, and First
                // takes the earliest match in the order GetFiles returned them.
                var fileList = Directory.GetFiles(Path.Combine(foldPath, folderName)).ToList();

                // A folder with any empty or unreadable file is reported to the user and skipped.
                if (!CheckFolder(fileList))
                {
                    // MessageBox.Show is modal, so parsing stops until the user closes the box.
                    // One box appears per rejected folder, and that folder adds nothing to the
                    // result.
                    MessageBox.Show(Path.Combine(foldPath, folderName) + " " + languageHelper.GetVal("The_File_Data_Shows_Abnormalities"));
                    continue;
                }
                // A folder without a summary file is ignored. The per-minute and waveform files
                // default to empty lists when absent.
                if (fileList.Any(x => x.Contains("s.bys")))
                {
                    // AnalysisEachFile returns null for any parse error, including a file too
                    // short for its header or its setting records.
                    var breathEach = AnalysisEachFile(fileList.First(x => x.Contains("s.bys")));
                    if (breathEach == null)
                    {
                        // A summary that cannot be parsed drops the whole folder, even when its
                        // minute and waveform files are intact, because the later calls take the
                        // device level and settings from breathEach.
                        continue;
                    }
                    breathEach.ThirdBreathDetailList = new List<ThirdDoubleBreathDetail>();
                    breathEach.ThirdBreathDetailFullList = new List<ThirdDoubleBreathDetailFull>();
                    // Each file type is looked up on its own, so a folder can yield waveform
                    // samples without minute rows, or minute rows without samples.
                    if (fileList.Any(x => x.Contains("m.bys")))
                    {
                        // The settings list passed here is already sorted by change time.
                        // AnalysisDetailFile relies on that order when it picks the last setting
                        // in force for each minute.
                        var breathDetailList = AnalysisDetailFile(fileList.First(x => x.Contains("m.bys")), breathEach.DeviceLevel, breathEach.ThirdBreathEachSetList);
                        // A failed parse returns null and ?? then leaves an empty list, so a
                        // damaged minute file keeps the session but with no minute rows.
                        // GetBreathDayList later discards split remainders that have no rows.
                        breathEach.ThirdBreathDetailList = breathDetailList ?? new List<ThirdDoubleBreathDetail>();
                    }
                    if (fileList.Any(x => x.Contains("d.bys")))
                    {
                        var breathDetailList = AnalysisFullFile(fileList.First(x => x.Contains("d.bys")), breathEach.DeviceLevel);
                        // The same null-to-empty rule applies to the waveform list, which holds
                        // one entry per 100 ms sample rather than one per minute.
                        breathEach.ThirdBreathDetailFullList = breathDetailList ?? new List<ThirdDoubleBreathDetailFull>();
                    }
                    breathEachList.Add(breathEach);
                }
            }
            // Sessions come back in folder-name order, not sorted by StartTime.
            return breathEachList;
        }

        /// <summary>
        /// Parses one summary file into a session holding the header values and the setting-change
        /// records. Any exception, whether from I/O, a file shorter than the layout or an invalid
        /// date or time byte, makes the method return null rather than a partly filled session.
        /// </summary>
        public ThirdDoubleBreathEach AnalysisEachFile(string sBys)
        {
            try
            {
                var fsSBys = File.OpenRead(sBys);
                // The whole file is loaded into one byte array, and every field below is read from
                // that array by offset.
                var bytesSBys = new byte[fsSBys.Length];
                fsSBys.Read(bytesSBys, 0, bytesSBys.Length);
                fsSBys.Dispose();
                // index is a cursor that each index++ moves forward by one byte. C# evaluates
                // arguments left to right, so the reads inside one constructor call take
                // consecutive bytes in argument order.
                var index = 0;
                var breathEach = new ThirdDoubleBreathEach();
                // The summary file layout is: version at 0, device level at 1, start time at 2–7,
                // end time at 8–13, fourteen one-byte indices at 14–27, TCount at 28–29, TTreat at
                // 30–31, a 16-byte serial at 32–47 and SetCount at 48–49.
                breathEach.Version = bytesSBys[index++];
                breathEach.DeviceLevel = bytesSBys[index++];
                // Each time is six bytes: year offset from 2000, month, day, hour, minute, second.
                // Out-of-range bytes make the DateTime constructor throw, and the outer catch then
                // returns null.
                breathEach.StartTime = new DateTime(2000 + bytesSBys[index++], bytesSBys[index++], bytesSBys[index++],
                    bytesSBys[index++], bytesSBys[index++], bytesSBys[index++]);
                breathEach.EndTime = new DateTime(2000 + bytesSBys[index++], bytesSBys[index++], bytesSBys[index++],
                    bytesSBys[index++], bytesSBys[index++], bytesSBys[index++]);
                // AHI, OAI, CAI, HI, SI, FL, RERA and CSR are stored as raw one-byte counts for
                // the whole session. GetBreathEachDTOList and the GetMultipleStatisticsInfo
                // overloads turn them into per-hour figures by dividing by the TCount minutes, so
                // each can hold at most 255.
                breathEach.AHI = bytesSBys[index++];
                breathEach.OAI = bytesSBys[index++];
                breathEach.CAI = bytesSBys[index++];
                breathEach.HI = bytesSBys[index++];
                breathEach.SI = bytesSBys[index++];
                breathEach.FL = bytesSBys[index++];
                breathEach.RERA = bytesSBys[index++];
                breathEach.CSR = bytesSBys[index++];
                breathEach.AvgLeak = bytesSBys[index++];
                // Among the header bytes only AvgP passes through ConvertPressure. AvgLeak and the
                // SpO2 and pulse bytes are kept as raw byte values.
                breathEach.AvgP = ThirdDoubleDataConversion.ConvertPressure(bytesSBys[index++]);
                breathEach.MinSPO2 = bytesSBys[index++];
                breathEach.AvgSPO2 = bytesSBys[index++];
                breathEach.MaxPR = bytesSBys[index++];
                breathEach.MinPR = bytesSBys[index++];
                // Two-byte counts are little-endian. Shift binds tighter than OR, so this is low |
                // (high << 8); bytes 0x2C, 0x01 give 300.
                breathEach.TCount = bytesSBys[index++] | bytesSBys[index++] << 8;
                breathEach.TTreat = bytesSBys[index++] | bytesSBys[index++] << 8;
                // The 16 serial bytes are copied to a scratch array and turned into a hex string.
                // Array.Copy does not move index, so index is advanced by hand on the next lines.
                var temp = new byte[16];
                Array.Copy(bytesSBys, index, temp, 0, 16);
                breathEach.DeviceSN = CommonUtil.ToHexString(temp).Trim();
                index += 16;
                // After this read index is 50, the offset at which the loop below starts its first
                // record.
                breathEach.SetCount = bytesSBys[index++] | bytesSBys[index++] << 8;
                breathEach.ThirdBreathEachSetList = new List<ThirdDoubleBreathEachSet>();
                // If SetCount claims more records than the file holds, the first read past the end
                // throws, and the whole session comes back as null rather than losing only the
                // extra records.
                for (var i = 0; i < breathEach.SetCount; i++)
                {
                    // Each setting record is 27 bytes and the first one starts at offset 50, right
                    // after the 2-byte SetCount at 48–49. The offset is recomputed from i for each
                    // record, so it does not depend on how far index has moved.
                    var indexSet = 50 + i * 27;
                    var breathEachSet = new ThirdDoubleBreathEachSet();
                    // Setting times use the same six-byte layout as the header times, with no
                    // clamp on seconds, so one bad byte here fails the whole summary.
                    breathEachSet.SetModTime = new DateTime(2000 + bytesSBys[indexSet++], bytesSBys[indexSet++],
                        bytesSBys[indexSet++], bytesSBys[indexSet++], bytesSBys[indexSet++], bytesSBys[indexSet++]);
                    // Mod keeps the raw byte. The statistics and chart methods compare this number
                    // directly, for example Mod > 1, Mod <= 1 and Mod == 5, rather than the enum
                    // value.
                    breathEachSet.Mod = bytesSBys[indexSet++];
                    // The mode byte is parsed through its decimal text. Enum.Parse accepts a
                    // numeric string even when no named member has that value.
                    breathEachSet.ModEnum = (ThirdBreathModEnum)Enum.Parse(typeof(ThirdBreathModEnum), breathEachSet.Mod.ToString());
                    // Every pressure setting goes through ConvertPressure. RR, RiseTime, Tri,
                    // Cycle, IE and the last four bytes of the record are kept as raw values.
                    breathEachSet.PInt = ThirdDoubleDataConversion.ConvertPressure(bytesSBys[indexSet++]);
                    breathEachSet.PSet = ThirdDoubleDataConversion.ConvertPressure(bytesSBys[indexSet++]);
                    breathEachSet.PMax = ThirdDoubleDataConversion.ConvertPressure(bytesSBys[indexSet++]);
                    breathEachSet.PMin = ThirdDoubleDataConversion.ConvertPressure(bytesSBys[indexSet++]);
                    breathEachSet.IPAP = ThirdDoubleDataConversion.ConvertPressure(bytesSBys[indexSet++]);
                    breathEachSet.EPAP = ThirdDoubleDataConversion.ConvertPressure(bytesSBys[indexSet++]);
                    // VT is the only two-byte field in a setting record, so every field after it
                    // sits one byte further on.
                    breathEachSet.VT = bytesSBys[indexSet++] | bytesSBys[indexSet++] << 8;
                    breathEachSet.PS = ThirdDoubleDataConversion.ConvertPressure(bytesSBys[indexSet++]);
                    breathEachSet.RR = bytesSBys[indexSet++];
                    breathEachSet.RiseTime = bytesSBys[indexSet++];
                    breathEachSet.Tri = bytesSBys[indexSet++];
                    breathEachSet.Cycle = bytesSBys[indexSet++];
                    breathEachSet.IE = bytesSBys[indexSet++];
                    breathEachSet.MaxPS = ThirdDoubleDataConversion.ConvertPressure(bytesSBys[indexSet++]);
                    breathEachSet.MinPS = ThirdDoubleDataConversion.ConvertPressure(bytesSBys[indexSet++]);
                    breathEachSet.HumidityLevel = bytesSBys[indexSet++];
                    breathEachSet.HeatedTube = bytesSBys[indexSet++];
                    breathEachSet.FPSLevel = bytesSBys[indexSet++];
                    breathEachSet.RAMP = bytesSBys[indexSet++];
                    breathEach.ThirdBreathEachSetList.Add(breathEachSet);
                }
                // Settings are sorted by change time so that later Last() lookups and the night
                // split can rely on chronological order.
                breathEach.ThirdBreathEachSetList = breathEach.ThirdBreathEachSetList.OrderBy(x => x.SetModTime).ToList();
                return breathEach;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Parses the per-minute file into one row per recorded minute, each linked to the setting
        /// in force at that minute. A failure in the header returns null; a failure in one record
        /// drops only that row, so the result can be shorter than the header count.
        /// </summary>
        public List<ThirdDoubleBreathDetail> AnalysisDetailFile(string mBys, int deviceLevel, List<ThirdDoubleBreathEachSet> eachSetList)
        {
            try
            {
                var fsMBys = File.OpenRead(mBys);
                var bytesMBys = new byte[fsMBys.Length];
                fsMBys.Read(bytesMBys, 0, bytesMBys.Length);
                fsMBys.Dispose();
                var breathDetailList = new List<ThirdDoubleBreathDetail>();
                var index = 0;
                // The seconds byte is clamped to 59 so that a stored 60 cannot make the
                // constructor throw.
                var startTime = new DateTime(2000 + bytesMBys[index++], bytesMBys[index++], bytesMBys[index++],
                    bytesMBys[index++], bytesMBys[index++], Math.Min(bytesMBys[index++], (byte)59));
                // The record count is little-endian like the summary counts and drives the loop.
                // It is not compared with the file length, so records past the end of the array
                // fail one by one in the inner catch.
                var tcount = bytesMBys[index++] | bytesMBys[index++] << 8;
                // The start is rounded to the nearest minute. 22:14:45 becomes 22:15:00 and
                // 22:14:20 becomes 22:14:00.
                if (startTime.Second >= 30) {
                    startTime = startTime.AddMinutes(1);
                }
                // AddMinutes leaves the second unchanged, so this still holds the file's own
                // (clamped) seconds. They are taken away from each setting time so that settings
                // and minute rows share the same rounding reference.
                var startTimeSecondTemp = startTime.Second;
                startTime = startTime.AddSeconds(0 - startTime.Second);
                for (var i = 0; i < tcount; i++)
                {
                    // The detail file has an 8-byte header: six time bytes and a two-byte count.
                    // Records are 18 bytes apart but only 17 bytes are read, so the last byte of
                    // each record is skipped.
                    var indexDetail = 8 + i * 18;
                    // Each record runs in its own try, so an index past the end of the array loses
                    // that minute only, and the following minutes are still tried.
                    try
                    {
                        var model = new ThirdDoubleBreathDetail();
                        // Each record covers one minute, so row i is i minutes after the rounded
                        // start.
                        model.StartTime = startTime.AddMinutes(i);
                        // Each row stores the header count rather than its own position, so all
                        // rows from one file share the same TCount.
                        model.TCount = tcount;
                        // Press and Flow both go through ConvertPressure. The other record bytes
                        // are stored as they are.
                        model.Press = ThirdDoubleDataConversion.ConvertPressure(bytesMBys[indexDetail++]);
                        model.Flow = ThirdDoubleDataConversion.ConvertPressure(bytesMBys[indexDetail++]);
                        model.OAI = bytesMBys[indexDetail++];
                        model.CAI = bytesMBys[indexDetail++];
                        model.HI = bytesMBys[indexDetail++];
                        model.SI = bytesMBys[indexDetail++];
                        model.FL = bytesMBys[indexDetail++];
                        model.RERA = bytesMBys[indexDetail++];
                        model.CSR = bytesMBys[indexDetail++];
                        model.LVT = bytesMBys[indexDetail++];
                        // VT is little-endian over two bytes, like the counts in the summary file.
                        model.VT = bytesMBys[indexDetail++] | bytesMBys[indexDetail++] << 8;
                        model.MV = bytesMBys[indexDetail++];
                        model.IE = bytesMBys[indexDetail++];
                        model.RR = bytesMBys[indexDetail++];
                        model.SPO2 = bytesMBys[indexDetail++];
                        model.PR = bytesMBys[indexDetail++];
                        // Each row gets the latest setting in force at its minute. If no setting
                        // is early enough, Last throws, the inner catch drops only this row, and
                        // the loop carries on.
                        model.ThirdBreathEachSet = eachSetList.Last(x => x.SetModTime.AddSeconds(0 - startTimeSecondTemp) <= model.StartTime);
                        breathDetailList.Add(model);
                    }
                    catch (Exception)
                    {
                    }

                }
                // The list can be empty when every record failed. AnalysisFolder keeps that empty
                // list rather than treating it as an error.
                return breathDetailList;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Parses the waveform file into 600 timed samples per recorded minute. A failure in the
        /// header makes the call return null.
        /// </summary>
        public List<ThirdDoubleBreathDetailFull> AnalysisFullFile(string dBys, int deviceLevel)
        {
            try
            {
                var fsDBys = File.OpenRead(dBys);
                var bytesDBys = new byte[fsDBys.Length];
                fsDBys.Read(bytesDBys, 0, bytesDBys.Length);
                fsDBys.Dispose();
                var breathDetailList = new List<ThirdDoubleBreathDetailFull>();
                var index = 0;
                // Unlike the per-minute parser, the seconds byte is not clamped here, so a stored
                // 60 throws and the whole waveform list becomes null.
                var startTime = new DateTime(2000 + bytesDBys[index++], bytesDBys[index++], bytesDBys[index++], bytesDBys[index++], bytesDBys[index++], bytesDBys[index++]);
                // The minute count is little-endian, in the same header position as in the
                // per-minute file.
                var tcount = bytesDBys[index++] | bytesDBys[index++] << 8;
                for (var i = 0; i < tcount; i++)
                {
                    // Waveform records are 1201 bytes per minute: 600 pressure samples, then 600
                    // flow samples, then one byte that is not read.
                    var indexDetail = 8 + i * 1201;
                    // If the file is truncated, indexing past the end throws inside this block.
                    // That minute and every later one are dropped, and whatever was already parsed
                    // is returned.
                    try
                    {
                        // Waveform minutes start at the header time with no rounding, unlike the
                        // per-minute file.
                        var nowTime = startTime.AddMinutes(i);
                        // Samples are read at fixed offsets from indexDetail using j, rather than
                        // by moving a cursor, so the flow sample for j sits exactly 600 bytes
                        // after its pressure sample.
                        for (var j = 0; j < 600; j++)
                        {
                            var breathDetail = new ThirdDoubleBreathDetailFull();
                            // 600 samples per minute means 10 samples per second, so each one is
                            // 100 ms after the previous.
                            breathDetail.StartTime = nowTime.AddMilliseconds(j * 100);
                            breathDetail.TCount = tcount;
                            // The pressure sample goes through ConvertPressure. The flow sample
                            // below is only offset, not converted.
                            int press = bytesDBys[indexDetail + j];
                            breathDetail.Press = ThirdDoubleDataConversion.ConvertPressure(press);
                            // Flow is stored with an offset of 70. A byte of 70 gives 0 and a byte
                            // of 0 gives -70.
                            var flow = bytesDBys[indexDetail + 600 + j] - 70;
                            breathDetail.Flow = flow;

                            breathDetailList.Add(breathDetail);
                        }
                    }
                    catch (Exception)
                    {
                    }

                }
                return breathDetailList;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Splits sessions at noon, merges the parts that fall in the same noon-to-noon night, and
        /// returns one day for each night whose parts have a total TCount above zero. Each part is
        /// built from ToNewModel, while the filtered lists of a split part hold the same row and
        /// setting objects as the input session.
        /// </summary>
        public List<ThirdDoubleBreathDay> GetBreathDayList(List<ThirdDoubleBreathEach> breathEachList)
        {
            var breathDayList = new List<ThirdDoubleBreathDay>();

            var newEachList = new List<ThirdDoubleBreathEach>();
            foreach (var breathEach in breathEachList)
            {
                // A night runs from noon to noon. Shifting back 12 hours and taking the date gives
                // the night key. A session from 22:00 to 07:00 the next morning keeps one key; a
                // session that runs past noon gets two and must be split.
                if (breathEach.StartTime.AddHours(-12).Date != breathEach.EndTime.AddHours(-12).Date)
                {
                    // ToNewModel gives a fresh object to edit. EndTime, TCount, TTreat, the three
                    // lists and Parent are overwritten below, and every other value comes from the
                    // copy.
                    var firstModel = breathEach.ToNewModel();
                    // The first part ends at the noon that closes the start's night.
                    firstModel.EndTime = breathEach.StartTime.AddHours(-12).Date.AddDays(1).AddHours(12);
                    // TCount counts both end minutes. A part from 11:00 to 12:00 gives 61.
                    firstModel.TCount =
                        1 + (int) (firstModel.EndTime - firstModel.StartTime).TotalMinutes;
                    // Settings changed at or before the split point go to the first part, using
                    // the same <= boundary as the minute rows below.
                    firstModel.ThirdBreathEachSetList =
                        breathEach.ThirdBreathEachSetList.Where(x => x.SetModTime <= firstModel.EndTime).ToList();
                    // A row stamped exactly at noon stays in the first part (<=). The second part
                    // uses > below, so no row lands in both.
                    firstModel.ThirdBreathDetailList =
                        breathEach.ThirdBreathDetailList.Where(x => x.StartTime <= firstModel.EndTime).ToList();
                    // Waveform samples use the same boundary, so a sample stamped exactly at noon
                    // stays with the first part.
                    firstModel.ThirdBreathDetailFullList =
                        breathEach.ThirdBreathDetailFullList.Where(x => x.StartTime <= firstModel.EndTime).ToList();
                    // TTreat of a split part is its number of minute rows, not the summary value.
                    firstModel.TTreat = firstModel.ThirdBreathDetailList.Count;
                    newEachList.Add(firstModel);
                    // Parent is set after the Add. The list holds the same object, so the
                    // assignment is still seen through newEachList.
                    firstModel.Parent = breathEach.ToNewModel();

                    var endModel = breathEach.ToNewModel();
                    // For a session from 22:00 to 13:00 the next day, the cut is at that noon. The
                    // first part covers 22:00 to 12:00 with TCount 841 (840 minutes plus one), and
                    // the second covers 12:00 to 13:00 with TCount 61.
                    endModel.StartTime = breathEach.StartTime.AddHours(-12).Date.AddDays(1).AddHours(12);
                    endModel.TCount =
                        1 + (int)(endModel.EndTime - endModel.StartTime).TotalMinutes;
                    endModel.ThirdBreathEachSetList =
                        breathEach.ThirdBreathEachSetList.Where(x => x.SetModTime > endModel.StartTime).ToList();
                    // If no setting changed after the split point, the second part keeps every
                    // setting, so its rows still have settings to refer to.
                    if (endModel.ThirdBreathEachSetList.Count == 0)
                    {
                        endModel.ThirdBreathEachSetList = breathEach.ThirdBreathEachSetList.ToList();
                    }

                    endModel.ThirdBreathDetailList =
                        breathEach.ThirdBreathDetailList.Where(x => x.StartTime > endModel.StartTime).ToList();
                    endModel.ThirdBreathDetailFullList =
                        breathEach.ThirdBreathDetailFullList.Where(x => x.StartTime > endModel.StartTime).ToList();
                    endModel.TTreat = endModel.ThirdBreathDetailList.Count;
                    // A session that spans more than one noon is cut again. Each pass adds the
                    // finished night to newEachList and returns the remainder, until the remainder
                    // lies inside a single night.
                    while (endModel.StartTime.AddHours(-12).Date !=
                           endModel.EndTime.AddHours(-12).Date)
                    {
                        // Passing breathEach rather than endModel makes every piece point to a
                        // copy of the original whole session, not to the remainder being cut.
                        endModel = ResolveData(endModel, newEachList, breathEach);
                    }

                    // A trailing part with no minute rows is discarded rather than shown as an
                    // empty night.
                    if (endModel.ThirdBreathDetailList.Any())
                    {
                        endModel.Parent = breathEach.ToNewModel();
                        newEachList.Add(endModel);
                    }
                }
                else
                {
                    var singleBreathEach = breathEach.ToNewModel();
                    // An unsplit session is its own Parent. Split parts point to a fresh copy of
                    // the whole session.
                    singleBreathEach.Parent = singleBreathEach;
                    newEachList.Add(singleBreathEach);
                }
            }

            // Parts from different sessions that share a night key are merged into one day.
            foreach (var item in newEachList.Select(m => m.StartTime.AddHours(-12).Date).Distinct().ToList())
            {
                // Grouping uses only each part's StartTime, so a part belongs to the night in
                // which it starts.
                var breathEachListTemp = newEachList.Where(m => m.StartTime.AddHours(-12).Date == item).ToList();
                var breathDetailListTemp = new List<ThirdDoubleBreathDetail>();
                var eachSetListTemp = new List<ThirdDoubleBreathEachSet>();
                var fullListTemp = new List<ThirdDoubleBreathDetailFull>();
                foreach (var breathEach in breathEachListTemp)
                {
                    // The null checks let a part whose lists were never set add nothing instead of
                    // throwing.
                    if (breathEach.ThirdBreathDetailList != null)
                    {
                        breathDetailListTemp.AddRange(breathEach.ThirdBreathDetailList);
                    }

                    if (breathEach.ThirdBreathEachSetList != null)
                    {
                        eachSetListTemp.AddRange(breathEach.ThirdBreathEachSetList);
                    }

                    if (breathEach.ThirdBreathDetailFullList != null)
                    {
                        fullListTemp.AddRange(breathEach.ThirdBreathDetailFullList);
                    }
                }

                // DeviceLevel comes from the first session of the whole input, not from this day's
                // own parts. It falls back to 1 only when that first entry is null.
                var breathDay = new ThirdDoubleBreathDay
                {
                    StartDate = item,
                    DeviceLevel = breathEachList.FirstOrDefault()?.DeviceLevel ?? 1,
                    ThirdBreathEachList = breathEachListTemp,
                    ThirdBreathDetailList = breathDetailListTemp,
                    ThirdBreathEachSetList = eachSetListTemp,
                    ThirdBreathDetailFullList = fullListTemp,
                    TTreat = breathEachListTemp.Sum(x => x.TCount)
                };
                // TTreat sums the parts' TCount, which counts both end minutes of every part.
                // Parts of 61 and 121 give 182, and a day totalling zero is left out.
                if (breathDay.TTreat > 0)
                {
                    breathDayList.Add(breathDay);
                }
            }

            // Days are returned newest first.
            return breathDayList.OrderByDescending(m => m.StartDate).ToList();
        }

        /// <summary>
        /// Performs one noon split on a part that still crosses a night boundary. It adds the piece
        /// up to the next noon to newEachList, with its Parent set to a copy of the original
        /// session, and returns the rest. The boundary rules match the first split in
        /// GetBreathDayList.
        /// </summary>
        public ThirdDoubleBreathEach ResolveData(ThirdDoubleBreathEach breathEach, List<ThirdDoubleBreathEach> newEachList, ThirdDoubleBreathEach thirdDoubleBreathEach)
        {
            var firstModel = breathEach.ToNewModel();
            // The cut point is the noon that closes the night of breathEach's start. A remainder
            // starting at noon, shifted back 12 hours, lands at 00:00 of that date, so each call
            // moves the cut forward by exactly one day.
            firstModel.EndTime = breathEach.StartTime.AddHours(-12).Date.AddDays(1).AddHours(12);
            firstModel.TCount =
                1 + (int)(firstModel.EndTime - firstModel.StartTime).TotalMinutes;
            firstModel.ThirdBreathEachSetList =
                breathEach.ThirdBreathEachSetList.Where(x => x.SetModTime <= firstModel.EndTime).ToList();
            firstModel.ThirdBreathDetailList =
                breathEach.ThirdBreathDetailList.Where(x => x.StartTime <= firstModel.EndTime).ToList();
            firstModel.ThirdBreathDetailFullList =
                breathEach.ThirdBreathDetailFullList.Where(x => x.StartTime <= firstModel.EndTime).ToList();
            firstModel.TTreat = firstModel.ThirdBreathDetailList.Count;
            // Parent is a copy of the original whole session passed in as the third argument, the
            // same as in the first split in GetBreathDayList.
            firstModel.Parent = thirdDoubleBreathEach.ToNewModel();
            newEachList.Add(firstModel);

            var endModel = breathEach.ToNewModel();
            // The remainder keeps the copied EndTime and starts at the cut point. Its TCount
            // counts both end minutes, like the first piece.
            endModel.StartTime = breathEach.StartTime.AddHours(-12).Date.AddDays(1).AddHours(12);
            endModel.TCount =
                1 + (int)(endModel.EndTime - endModel.StartTime).TotalMinutes;
            endModel.ThirdBreathEachSetList =
                breathEach.ThirdBreathEachSetList.Where(x => x.SetModTime > endModel.StartTime).ToList();
            endModel.ThirdBreathEachSetList =
                breathEach.ThirdBreathEachSetList.Where(x => x.SetModTime > endModel.StartTime).ToList();
            if (endModel.ThirdBreathEachSetList.Count == 0)
            {
                endModel.ThirdBreathEachSetList = breathEach.ThirdBreathEachSetList.ToList();
            }

            endModel.ThirdBreathDetailList =
                breathEach.ThirdBreathDetailList.Where(x => x.StartTime > endModel.StartTime).ToList();
            endModel.ThirdBreathDetailFullList =
                breathEach.ThirdBreathDetailFullList.Where(x => x.StartTime > endModel.StartTime).ToList();
            // TTreat of the remainder is recounted from its own rows. The caller keeps calling
            // this method until the remainder fits inside one night.
            endModel.TTreat = endModel.ThirdBreathDetailList.Count;
            return endModel;
        }

        /// <summary>
        /// Builds summary statistics across whole days from their minute rows. An empty list
        /// returns a blank object. Every day is assumed to have at least one minute row, and every
        /// row a setting, because the aggregates and ThirdBreathEachSet are used without checks.
        /// </summary>
        public ThirdDoubleStatisticsInfo GetStatisticsInfo(List<ThirdDoubleBreathDay> breathDayList)
        {
            var statisticsInfo = new ThirdDoubleStatisticsInfo();
            // The empty case returns before any Min, Max or Average call, because those LINQ calls
            // throw on an empty sequence.
            if (breathDayList.Count <= 0)
            {
                return statisticsInfo;
            }
            // Device level is read from the first day in list order. GetBreathDayList orders days
            // newest first, so when its result is passed straight in, this is the latest day.
            statisticsInfo.DeviceLevel = breathDayList.First().DeviceLevel;
            // ToShortDateString formats with the current culture, so these strings differ between
            // locales.
            statisticsInfo.StartDate = breathDayList.Min(x => x.StartDate).ToShortDateString();
            statisticsInfo.EndDate = breathDayList.Max(x => x.StartDate).ToShortDateString();
            var detailList = new List<ThirdDoubleBreathDetail>();
            // All minute rows of all days are pooled, so the averages below weight each minute
            // equally rather than each day.
            breathDayList.ForEach(m => { detailList.AddRange(m.ThirdBreathDetailList); });
            var eachSetList = new List<ThirdDoubleBreathEachSet>();
            breathDayList.ForEach(x => { eachSetList.AddRange(x.ThirdBreathEachSetList); });

            // UseDays counts the days in the list. GetBreathDayList has already left out days
            // whose total TCount is zero.
            statisticsInfo.UseDays = breathDayList.Count.ToString();
            // Each minute row is one minute of use, so 450 rows give "7.5" hours.
            statisticsInfo.UseHours = (detailList.Count / 60.0).ToString("#0.0").ToString();

            // 240 minute rows make four hours, and a day with exactly 240 rows counts as reaching
            // it.
            statisticsInfo.UseGE4HourDays =
                breathDayList.Count(x => x.ThirdBreathDetailList.Count >= 240).ToString();
            // With 10 days of which 7 reach four hours, the two percentages read "70.0%" and
            // "30.0%".
            statisticsInfo.UseGE4HourDaysPercent = ((int.Parse(statisticsInfo.UseGE4HourDays) * 100f /
                                                     int.Parse(statisticsInfo.UseDays)).ToString("#0.0")) + "%";
            statisticsInfo.UseLE4HourDaysPercent =
                ((int.Parse(statisticsInfo.UseDays) - int.Parse(statisticsInfo.UseGE4HourDays)) * 100f /
                 int.Parse(statisticsInfo.UseDays)).ToString("#0.0") + "%";

            // OrderBy is stable, so among days with equally few rows the first one in list order
            // is picked. The list is not empty here, so the result is never null.
            var breathItem = breathDayList.OrderBy(m => m.ThirdBreathDetailList.Count).FirstOrDefault();

            statisticsInfo.UseShortTime = CommonUtil.GetTimeStr(breathItem.ThirdBreathDetailList.Count);
            // The average row count is cast to int, which truncates. Days of 400 and 451 rows
            // average 425.5 and give 425 minutes.
            statisticsInfo.UseAvegTime =
                CommonUtil.GetTimeStr((int)breathDayList.Average(m => m.ThirdBreathDetailList.Count()));
            statisticsInfo.UseLongTime =
                CommonUtil.GetTimeStr(breathDayList.Max(m => m.ThirdBreathDetailList.Count()));

            // Leak, VT, MV, RR and I:E follow one pattern: the average goes through ToFloorStr,
            // max and min are printed as values, and CommonUtil.Get90Percent is applied to the
            // same pooled rows.
            statisticsInfo.AvegLVT = detailList.Average(m => m.LVT).ToFloorStr();
            // Formatting to one decimal and then parsing back as float drops a trailing zero, so a
            // maximum of 42 shows as "42" rather than "42.0".
            statisticsInfo.MaxLVT = float.Parse(detailList.Max(m => m.LVT).ToString("#0.0")).ToString();
            statisticsInfo.P90LVT = CommonUtil.Get90Percent(detailList.Select(m => m.LVT).ToArray()).ToString();
            statisticsInfo.MinLVT = float.Parse(detailList.Min(m => m.LVT).ToString("#0.0")).ToString();

            statisticsInfo.AvegVT = detailList.Average(m => m.VT).ToFloorStr();
            statisticsInfo.MaxVT = detailList.Max(m => m.VT).ToString();
            statisticsInfo.P90VT = CommonUtil.Get90Percent(detailList.Select(m => m.VT).ToArray()).ToString();
            statisticsInfo.MinVT = detailList.Min(m => m.VT).ToString();

            statisticsInfo.AvegMV = detailList.Average(m => m.MV).ToFloorStr();
            statisticsInfo.MaxMV = detailList.Max(m => m.MV).ToString();
            statisticsInfo.P90MV = CommonUtil.Get90Percent(detailList.Select(m => m.MV).ToArray()).ToString();
            statisticsInfo.MinMV = detailList.Min(m => m.MV).ToString();

            statisticsInfo.AvegRR = detailList.Average(m => m.RR).ToFloorStr();
            statisticsInfo.MaxRR = detailList.Max(m => m.RR).ToString();
            statisticsInfo.P90RR = CommonUtil.Get90Percent(detailList.Select(m => m.RR).ToArray()).ToString();
            statisticsInfo.MinRR = detailList.Min(m => m.RR).ToString();

            statisticsInfo.AvegIE = detailList.Average(m => m.IE).ToFloorStr();
            statisticsInfo.MaxIE = detailList.Max(m => m.IE).ToString();
            statisticsInfo.P90IE = CommonUtil.Get90Percent(detailList.Select(m => m.IE).ToArray()).ToString();
            statisticsInfo.MinIE = detailList.Min(m => m.IE).ToString();

            // P90P pools the measured pressure of every minute, whatever the mode.
            statisticsInfo.P90P = CommonUtil.Get90Percent(detailList.Select(m => m.Press).ToArray()).ToString();
            // Mode values above 1 are treated as bilevel; 0 and 1 as CPAP. IPAP and EPAP here are
            // the set values, averaged per minute.
            if (detailList.Any(x => x.ThirdBreathEachSet.Mod > 1))
            {
                var banBoList = detailList.Where(x => x.ThirdBreathEachSet.Mod > 1).ToList();
                statisticsInfo.IPAPAvegP = banBoList.Average(x => x.ThirdBreathEachSet.IPAP).ToFloorStr();
                statisticsInfo.IPAPMaxP = banBoList.Max(x => x.ThirdBreathEachSet.IPAP).ToString();
                statisticsInfo.IPAPMinP = banBoList.Min(x => x.ThirdBreathEachSet.IPAP).ToString();
                statisticsInfo.EPAPAvegP = banBoList.Average(x => x.ThirdBreathEachSet.EPAP).ToFloorStr();
                statisticsInfo.EPAPMaxP = banBoList.Max(x => x.ThirdBreathEachSet.EPAP).ToString();
                statisticsInfo.EPAPMinP = banBoList.Min(x => x.ThirdBreathEachSet.EPAP).ToString();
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


            if (detailList.Any(x => x.ThirdBreathEachSet.Mod <= 1))
            {
                // CPAP figures use the measured Press of each minute whose setting mode is 0 or 1,
                // unlike the bilevel figures above, which read set values.
                var CPAPList = detailList.Where(x => x.ThirdBreathEachSet.Mod <= 1).ToList();
                statisticsInfo.CPAPAvegP = CPAPList.Average(x => x.Press).ToFloorStr();
                statisticsInfo.CPAPMaxP = CPAPList.Max(x => x.Press).ToString();
                statisticsInfo.CPAPMinP = CPAPList.Min(x => x.Press).ToString();
                // CPAPAveg90P is formatted to one decimal with "#0.0", while the other
                // Get90Percent results in this method use plain ToString.
                statisticsInfo.CPAPAveg90P = CommonUtil.Get90Percent(CPAPList.Select(i => i.Press).ToArray()).ToString("#0.0");
                // The overall pressure figures are filled only when CPAP minutes exist. Otherwise
                // AvegP, MaxP and MinP stay unset.
                statisticsInfo.AvegP = statisticsInfo.CPAPAvegP;
                statisticsInfo.MaxP = statisticsInfo.CPAPMaxP;
                statisticsInfo.MinP = statisticsInfo.CPAPMinP;
            }
            else
            {
                statisticsInfo.CPAPMaxP = "--";
                statisticsInfo.CPAPAvegP = "--";
                statisticsInfo.CPAPAveg90P = "--";
            }

            // Each row holds the event count for its minute, so the mean times 60 is events per
            // hour. A mean of 0.05 gives 3.0.
            statisticsInfo.SI = (detailList.Average(m => m.SI) * 60).ToFloorStr();
            statisticsInfo.FL = (detailList.Average(m => m.FL) * 60).ToFloorStr();
            statisticsInfo.RERA = (detailList.Average(m => m.RERA) * 60).ToFloorStr();
            statisticsInfo.CSR = (detailList.Average(m => m.CSR) * 60).ToFloorStr();

            // AHI is rounded while HI and CAI are floored, all held as hundredths. OAI is the
            // remainder, so the four displayed values always add up. Example: averages giving
            // 5.27, 1.13 and 0.80 per hour produce AHI 5.3, HI 1.1, CAI 0.8, OAI 3.4.
            var ahi = (int)((detailList.Average(m => m.OAI + m.CAI + m.HI) * 60).ToRoundFloat() * 100);
            var hi = (int)((detailList.Average(m => m.HI) * 60).ToFloorFloat() * 100);
            var cai = (int)((detailList.Average(m => m.CAI) * 60).ToFloorFloat() * 100);
            var oai = ahi - hi - cai;

            // The hundredths are scaled back with 0.01 and shown with one decimal.
            statisticsInfo.CAI = (cai * 0.01).ToString("#0.0");
            statisticsInfo.HI = (hi * 0.01).ToString("#0.0");
            statisticsInfo.AHI = (ahi * 0.01).ToString("#0.0");
            statisticsInfo.OAI = (oai * 0.01).ToString("#0.0");

            // SpO2 readings below 70 are treated as missing. Oximetry and pulse figures use only
            // minutes at or above 70, and show "--" when there are none.
            if (detailList.Any(x => x.SPO2 >= 70))
            {
                var spo2List = detailList.Where(m => m.SPO2 >= 70).ToList();
                statisticsInfo.AvegSpo = spo2List.Average(m => m.SPO2).ToFloorStr();
                statisticsInfo.MaxSpo = spo2List.Max(m => m.SPO2).ToString();
                statisticsInfo.P90Spo = CommonUtil.Get90Percent(spo2List.Select(m => m.SPO2).ToArray()).ToString();
                statisticsInfo.MinSpo = spo2List.Min(m => m.SPO2).ToString();
                // The shares of valid minutes under 90 % and under 80 % are taken as percentages.
                // The round trip through float drops a trailing ".0".
                var spoLess9 = spo2List.Count(m => m.SPO2 < 90) * 100f / spo2List.Count;
                // Both shares are divided by the count of valid minutes, not of all minutes. 12 of
                // 400 valid minutes under 90 give 3.0, which prints as "3%".
                var spoLess8 = spo2List.Count(m => m.SPO2 < 80) * 100f / spo2List.Count;
                statisticsInfo.SpoLess9 = float.Parse(spoLess9.ToString("#0.0")).ToString() + "%";
                statisticsInfo.SpoLess8 = float.Parse(spoLess8.ToString("#0.0")).ToString() + "%";
                // GetODI gets only valid rows here, so its own below-70 checks exclude no pair,
                // and the hour base it divides by is the number of these rows.
                statisticsInfo.ODI = GetODI(spo2List).ToFloorStr();
                statisticsInfo.AvegPR = spo2List.Average(m => m.PR).ToFloorStr();
                statisticsInfo.MaxPR = spo2List.Max(m => m.PR).ToString();
                statisticsInfo.P90PR = CommonUtil.Get90Percent(spo2List.Select(m => m.PR).ToArray()).ToString();
                statisticsInfo.MinPR = spo2List.Min(m => m.PR).ToString();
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
        /// Builds three chart templates, for pressure, leak and AHI, with fixed axis ranges and
        /// localized labels; no data series are attached here. The pressure legend puts a fixed
        /// mode text on a second line after the localized name.
        /// </summary>
        public List<DataChart> GetCPAPStatisticsChart()
        {
            var languageHelper = new LanguageHelper(System.Threading.Thread.CurrentThread.CurrentCulture.Name);
            var chartList = new List<DataChart>();
            var chart1 = new DataChart
            {
                ParameterName = languageHelper.GetVal("DChart_PressureP"),
                ParameterUnit = "(cmH2O)",
                LegendName = languageHelper.GetVal("TChart_AveP") + "\r\n(CPAP/Auto CPAP)",
                IntervalNum = 6,
                MaxNum = 30,
                MinNum = 0
            };
            chartList.Add(chart1);
            var chart2 = new DataChart
            {
                ParameterName = languageHelper.GetVal("DChart_LeakLV"),
                ParameterUnit = "(Lpm)",
                LegendName = languageHelper.GetVal("TChart_AveLV"),
                IntervalNum = 5,
                MaxNum = 100,
                MinNum = 0
            };
            chartList.Add(chart2);
            var chart3 = new DataChart
            {
                ParameterName = languageHelper.GetVal("Report_AHI"),
                ParameterUnit = "",
                LegendName = languageHelper.GetVal("Report_AHI"),
                IntervalNum = 6,
                MaxNum = 25,
                MinNum = 0
            };
            chartList.Add(chart3);

            return chartList;
        }

        /// <summary>
        /// Builds six chart templates for the bilevel summary view. Each has an ID, a fixed axis
        /// range and localized labels but no data, and the pressure template carries two legend
        /// names, from the IPAP and EPAP keys.
        /// </summary>
        public List<DataChart> GetBPAPStatisticsChart()
        {
            var languageHelper = new LanguageHelper(System.Threading.Thread.CurrentThread.CurrentCulture.Name);
            var chartList = new List<DataChart>();
            var chartItem1 = new DataChart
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
            chartList.Add(chartItem1);
            var chartItem2 = new DataChart
            {
                ID = 1,
                ParameterName = languageHelper.GetVal("DChart_LeakLV"),
                ParameterUnit = "(Lpm)",
                LegendName = languageHelper.GetVal("TChart_AveLV"),
                IntervalNum = 5,
                MaxNum = 100,
                MinNum = 0
            };
            chartList.Add(chartItem2);
            var chartItem4 = new DataChart
            {
                ID = 3,
                ParameterName = languageHelper.GetVal("DChart_TidalVT"),
                ParameterUnit = "(ml)",
                LegendName = languageHelper.GetVal("GChart_AveVT"),
                IntervalNum = 5,
                MaxNum = 1500,
                MinNum = 0
            };
            chartList.Add(chartItem4);
            var chartItem5 = new DataChart
            {
                ID = 4,
                ParameterName = languageHelper.GetVal("DChart_Respiratory"),
                ParameterUnit = "(bpm)",
                LegendName = languageHelper.GetVal("GChart_AveRR"),
                IntervalNum = 5,
                MaxNum = 50,
                MinNum = 0
            };
            chartList.Add(chartItem5);
            // The usage-hours template uses the localized hour word inside parentheses as its
            // unit.
            var chartItem6 = new DataChart
            {
                ID = 5,
                ParameterName = languageHelper.GetVal("GChart_Tcount"),
                ParameterUnit = "(" + languageHelper.GetVal("SChart_Hour") + ")",
                LegendName = languageHelper.GetVal("SChart_TotalHours"),
                IntervalNum = 5,
                MaxNum = 25,
                MinNum = 0
            };
            chartList.Add(chartItem6);
            var chartItemHighLevel = new DataChart
            {

                ID = 6,
                ParameterName = languageHelper.GetVal("DChart_RespiratoryIE"),
                ParameterUnit = "(%)",
                LegendName = languageHelper.GetVal("GChart_AveIE"),
                IntervalNum = 5,
                MaxNum = 100,
                MinNum = 0
            };
            chartList.Add(chartItemHighLevel);
            return chartList;
        }

        /// <summary>
        /// Oxygen desaturation index: the number of drops of 4 or more between consecutive valid
        /// minutes, per hour of valid minutes, floored to one decimal. 12 drops over 480 valid
        /// minutes give 12 × 600 / 480 = 15, shown as 1.5.
        /// </summary>
        public float GetODI(List<ThirdDoubleBreathDetail> detaillist)
        {
            var count = detaillist.Count(m => m.SPO2 >= 70);
            // With no valid readings it returns 0, which avoids dividing by zero below.
            if (count == 0)
            {
                return 0;
            }
            // odi counts the qualifying drops. A rise or a drop of 3 or less adds nothing, so 96
            // to 92 counts and 96 to 93 does not.
            var odi = 0;
            // Rows are ordered by time so that consecutive entries are consecutive minutes. A pair
            // that includes a reading below 70 never counts.
            detaillist = detaillist.OrderBy(m => m.StartTime).ToList();
            // Starting at 1 compares each row with the one before it, so n rows give n − 1 pairs.
            // Reassigning detaillist above changes only the local reference, so the caller's list
            // keeps its own order.
            for (var i = 1; i < detaillist.Count; i++)
            {
                if (detaillist[i - 1].SPO2 >= 70 && detaillist[i].SPO2 >= 70 &&
                    detaillist[i - 1].SPO2 - detaillist[i].SPO2 >= 4)
                {
                    odi++;
                }
            }

            // Multiplying by 10 before Math.Floor and by 0.1 after it floors the hourly rate to
            // one decimal.
            return (int)Math.Floor(odi * 10f * 60f / count) * 0.1f;
        }

        /// <summary>
        /// Builds the one-row detail view of a single session. The session must have at least one
        /// minute row and one setting, because averages and the last setting are used without
        /// checks.
        /// </summary>
        public List<ThirdDoubleBreathEachDTO> GetBreathEachDTOList(ThirdDoubleBreathEach model)
        {
            var languageHelper = new LanguageHelper(System.Threading.Thread.CurrentThread.CurrentCulture.Name);

            var breathEachDTOList = new List<ThirdDoubleBreathEachDTO>();
            var breathEachDTO = new ThirdDoubleBreathEachDTO();
            breathEachDTO.StartTime = model.StartTime.ToString(CommonUtil.DateTimePattern);
            breathEachDTO.EndTime = model.EndTime.ToString(CommonUtil.DateTimePattern);
            // Per-session indices come from the summary event counts over the recorded minutes,
            // floored to one decimal. AHI 30 over TCount 400 gives floor(30 × 600 / 400) = 45,
            // shown as 4.5.
            var ahi = (int)Math.Floor(model.AHI * 10f * 60f / model.TCount);
            var cai = (int)Math.Floor(model.CAI * 10f * 60f / model.TCount);
            var hi = (int)Math.Floor(model.HI * 10f * 60f / model.TCount);
            // OAI is the remainder, so the displayed indices add up to AHI.
            var oai = ahi - cai - hi;
            breathEachDTO.AHI = (ahi / 10.0).ToFloorStr();
            breathEachDTO.OAI = (oai / 10.0).ToFloorStr();
            breathEachDTO.CAI = (cai / 10.0).ToFloorStr();
            breathEachDTO.HI = (hi / 10.0).ToFloorStr();

            var detaillist = model.ThirdBreathDetailList;

            // SI, FL, RERA and CSR come from the minute rows as per-minute means times 60, while
            // AHI and its parts above come from the summary counts, so the two groups rest on
            // different sources.
            breathEachDTO.SI = (detaillist.Average(m => m.SI) * 60).ToFloorStr();
            breathEachDTO.FL = (detaillist.Average(m => m.FL) * 60).ToFloorStr();
            breathEachDTO.RERA = (detaillist.Average(m => m.RERA) * 60).ToFloorStr();
            breathEachDTO.CSR = (detaillist.Average(m => m.CSR) * 60).ToFloorStr();
            // Average leak is the summary byte, while max and min leak come from the LVT field of
            // the minute rows.
            breathEachDTO.AvgLeak = model.AvgLeak.ToString() + " Lpm";
            breathEachDTO.MaxLeak = detaillist.Max(x => x.LVT).ToString() + " Lpm";
            breathEachDTO.MinLeak = detaillist.Min(x => x.LVT).ToString() + " Lpm";
            breathEachDTO.AvgP = model.AvgP.ToString() + " cmH2O";
            breathEachDTO.TCount = CommonUtil.GetTCountTimeStr(model.TCount);

            // The settings shown are the last ones in force in the session.
            var breathEachSet = model.ThirdBreathEachSetList.LastOrDefault();
            // LastOrDefault gives the setting with the latest change time because AnalysisEachFile
            // sorted the list. With an empty list it gives null, and the property reads from here
            // on throw.
            breathEachDTO.MaxP = breathEachSet.PMax.ToString() + " cmH2O";
            breathEachDTO.MinP = breathEachSet.PMin.ToString() + " cmH2O";

            breathEachDTO.ModEnum = breathEachSet.ModEnum;
            // Mod holds the enum's description text from GetDescription(true), while ModEnum keeps
            // the enum value itself.
            breathEachDTO.Mod = breathEachSet.ModEnum.GetDescription(true);
            breathEachDTO.PInt = breathEachSet.PInt.ToString() + " cmH2O";
            breathEachDTO.PSet = breathEachSet.PSet.ToString() + " cmH2O";
            breathEachDTO.RaiseTime = breathEachSet.RiseTime.ToString() + " ";
            breathEachDTO.IPAP = breathEachSet.IPAP.ToString() + " cmH2O";
            breathEachDTO.EPAP = breathEachSet.EPAP.ToString() + " cmH2O";
            breathEachDTO.VT = breathEachSet.VT.ToString() + " mL";
            breathEachDTO.Ps = breathEachSet.PS.ToString() + " ";
            breathEachDTO.MaxPs = (model.ThirdBreathEachSetList.LastOrDefault()?.MaxPS).ToString() ?? "";
            breathEachDTO.MinPs = (model.ThirdBreathEachSetList.LastOrDefault()?.MinPS).ToString() ?? "";
            breathEachDTO.HumidityLevel = breathEachSet.HumidityLevel.ToString();

            // 165 in the humidity, heated-tube and ramp bytes marks automatic mode and is shown as
            // localized text instead of a number.
            if (breathEachSet.HumidityLevel == 165)
            {
                breathEachDTO.HumidityLevel = languageHelper.GetVal("Automatic");
            }

            breathEachDTO.HeatedTube = breathEachSet.HeatedTube.ToString();
            if (breathEachSet.HeatedTube == 165)
            {
                breathEachDTO.HeatedTube = languageHelper.GetVal("Automatic");
            }

            breathEachDTO.RR = breathEachSet.RR.ToString() + " bpm";
            breathEachDTO.Slope = breathEachSet.RiseTime;
            breathEachDTO.Tri = breathEachSet.Tri;
            breathEachDTO.Cycle = breathEachSet.Cycle;
            // RAMP is shown with the localized minute word unless the byte is 165, which is
            // replaced just below.
            breathEachDTO.RAMP = breathEachSet.RAMP.ToString() + " " + languageHelper.GetVal("GChart_Minute");
            if (breathEachSet.RAMP == 165)
            {
                breathEachDTO.RAMP = languageHelper.GetVal("Automatic");
            }

            breathEachDTO.IE = breathEachSet.IE.ToString() + " %";
            breathEachDTO.FPSLevel = breathEachSet.FPSLevel.ToString();
            // AveLVT is the same summary AvgLeak as AvgLeak above, formatted with one decimal and
            // without the raw ToString form.
            breathEachDTO.AveLVT = model.AvgLeak.ToString("F1") + " Lpm";
            breathEachDTO.AveVT = detaillist.Average(m => m.VT).ToFloorStr() + " mL";
            // Multiplying by 1f makes Max and Min return float, so ToFloorStr can format them like
            // the averages.
            breathEachDTO.MaxVT = detaillist.Max(m => (m.VT * 1f)).ToFloorStr() + " mL";
            breathEachDTO.MinVT = detaillist.Min(m => (m.VT * 1f)).ToFloorStr() + " mL";
            breathEachDTO.AveMV = detaillist.Average(m => m.MV).ToFloorStr() + " L";
            breathEachDTO.MaxMV = detaillist.Max(m => (m.MV * 1f)).ToFloorStr() + " L";
            breathEachDTO.MinMV = detaillist.Min(m => (m.MV * 1f)).ToFloorStr() + " L";
            // The RR and I:E averages are cast to int, which truncates, so 15.8 bpm shows as "15
            // bpm".
            breathEachDTO.AveRR = ((int)detaillist.Average(m => m.RR)).ToString() + " bpm";
            breathEachDTO.MaxRR = detaillist.Max(m => (m.RR * 1f)).ToFloorStr() + " bpm";
            breathEachDTO.MinRR = detaillist.Min(m => (m.RR * 1f)).ToFloorStr() + " bpm";
            breathEachDTO.AveIE = ((int)detaillist.Average(m => m.IE)).ToString() + " %";
            breathEachDTO.MaxIE = detaillist.Max(m => (m.IE * 1f)).ToFloorStr() + " %";
            breathEachDTO.MinIE = detaillist.Min(m => (m.IE * 1f)).ToFloorStr() + " %";

            // Every pressure-detail field starts as "--" and is replaced only when minutes of the
            // matching mode group exist below.
            breathEachDTO.AveIPAP = "--";
            breathEachDTO.P90IPAPOfData = "--";
            breathEachDTO.MaxIPAPOfData = "--";
            breathEachDTO.MinIPAPOfData = "--";
            breathEachDTO.AveEPAP = "--";
            breathEachDTO.P90EPAPOfData = "--";
            breathEachDTO.MaxEPAPOfData = "--";
            breathEachDTO.MinEPAPOfData = "--";
            breathEachDTO.P90P = "--";
            breathEachDTO.RealMaxP = "--";
            breathEachDTO.RealMinP = "--";
            // A session can hold both groups when its setting changed mode. Each group's figures
            // use only that group's own minutes.
            if (detaillist.Any(x => x.ThirdBreathEachSet.Mod > 1))
            {
                var banBoList = detaillist.Where(x => x.ThirdBreathEachSet.Mod > 1).ToList();
                // For bilevel minutes the stored Press value is reported as IPAP and the Flow
                // value as EPAP.
                breathEachDTO.AveIPAP = banBoList.Average(x => x.Press).ToFloorStrWithOneFraction() + " cmH2O";
                breathEachDTO.P90IPAPOfData = CommonUtil.Get90Percent(banBoList.Select(m => m.Press).ToArray()).ToFloorStrWithOneFraction() + " cmH2O";
                breathEachDTO.MaxIPAPOfData = banBoList.Max(x => x.Press).ToFloorStrWithOneFraction() + " cmH2O";
                breathEachDTO.MinIPAPOfData = banBoList.Min(x => x.Press).ToFloorStrWithOneFraction() + " cmH2O";
                breathEachDTO.AveEPAP = banBoList.Average(x => x.Flow).ToFloorStrWithOneFraction() + " cmH2O";
                breathEachDTO.P90EPAPOfData = CommonUtil.Get90Percent(banBoList.Select(m => m.Flow).ToArray()).ToFloorStrWithOneFraction() + " cmH2O";
                breathEachDTO.MaxEPAPOfData = banBoList.Max(x => x.Flow).ToFloorStrWithOneFraction() + " cmH2O";
                breathEachDTO.MinEPAPOfData = banBoList.Min(x => x.Flow).ToFloorStrWithOneFraction() + " cmH2O";
            }

            if (detaillist.Any(x => x.ThirdBreathEachSet.Mod <= 1))
            {
                var CPAPList = detaillist.Where(x => x.ThirdBreathEachSet.Mod <= 1).ToList();
                // For CPAP minutes the measured Press is reported directly as the pressure
                // figures.
                breathEachDTO.P90P = CommonUtil.Get90Percent(CPAPList.Select(m => m.Press).ToArray()).ToFloorStrWithOneFraction() + " cmH2O";
                breathEachDTO.RealMaxP = CPAPList.Max(x => x.Press).ToFloorStrWithOneFraction() + " cmH2O";
                breathEachDTO.RealMinP = CPAPList.Min(x => x.Press).ToFloorStrWithOneFraction() + " cmH2O";
            }

            // SpO2 validity uses the same cutoff of 70 as the statistics methods.
            var spo2List = model.ThirdBreathDetailList.Where(m => m.SPO2 >= 70).ToList();
            if (spo2List.Count > 0)
            {
                // MinSPO2 uses plain ToString on a double, so 88 shows as "88 %", while MaxSPO2
                // goes through ToFloorStr.
                breathEachDTO.MinSPO2 = spo2List.Min(x => (x.SPO2 * 1.0)).ToString() + " %";
                breathEachDTO.MaxPR = spo2List.Max(m => m.PR).ToString() + " bpm";
                breathEachDTO.MinPR = spo2List.Min(m => m.PR).ToString() + " bpm";
                breathEachDTO.MaxSPO2 = spo2List.Max(x => (x.SPO2 * 1.0)).ToFloorStr() + " %";
                breathEachDTO.ODI = GetODI(spo2List).ToFloorStr();
                // Average SpO2 is floored to one decimal: 94.37 shows as "94.3 %".
                breathEachDTO.AvgSPO2 = ((Math.Floor(spo2List.Average(m => m.SPO2) * 10.0)) / 10.0).ToString("F1") + " %";
                // Integer division by 10 truncates the pulse rate to whole bpm: 71.86 gives 718,
                // then 71.
                breathEachDTO.AvePR = ((int)(Math.Floor(spo2List.Average(m => m.PR) * 10.0)) / 10).ToString() + " bpm";
            }
            else
            {
                breathEachDTO.MinSPO2 = "--";
                breathEachDTO.AvgSPO2 = "--";
                breathEachDTO.MaxPR = "--";
                breathEachDTO.MinPR = "--";
                breathEachDTO.MaxSPO2 = "--";
                breathEachDTO.AvePR = "--";
                breathEachDTO.ODI = "--";
            }

            breathEachDTOList.Add(breathEachDTO);
            return breathEachDTOList;
        }

        /// <summary>
        /// Builds the daily chart set in one layout. The day must have at least one minute row when
        /// it is not null, because the mode is read from the first row. Later sections use
        /// breathDay directly, so it cannot be null there either.
        /// </summary>
        public List<DataChart> GetDataChart_Tmp(ThirdDoubleBreathDay breathDay, ChartColor chartColor)
        {
            var languageHelper = new LanguageHelper(System.Threading.Thread.CurrentThread.CurrentCulture.Name);
            var chartList = new List<DataChart>();

            // mod and counts keep these defaults when breathDay is null. A non-negative mod and a
            // non-empty counts decide which series are built below.
            var mod = -1;
            var counts = new int[0] { };

            var legendInfoList = new List<LegendInfo>();
            if (breathDay != null)
            {
                // mod stays -1 only when there is no day. Each optional series below depends on it
                // being 0 or more.
                mod = breathDay.ThirdBreathDetailList.FirstOrDefault().ThirdBreathEachSet.Mod;
                var typeCount = breathDay.ThirdBreathDetailList.Select(m => m.ThirdBreathEachSet.Mod).Distinct().Count();
                // counts holds the distinct modes used in the day and decides which set-value
                // series appear.
                counts = breathDay.ThirdBreathDetailList.Select(m => m.ThirdBreathEachSet.Mod).Distinct().ToArray();
            }

            int minVal = 0;
            int maxVal = 10;
            if (counts.Length != 0)
            {

                // The IPAP and EPAP series plot the measured Press and Flow of bilevel minutes
                // (mode above 1), not set values.
                legendInfoList.Add(new LegendInfo
                {
                    Name = languageHelper.GetVal("Patient_IPAP"),
                    LineColor = chartColor.D_IPAP.ColorVal,
                    LineMod = 1,
                    ChangeData = breathDay.ThirdBreathDetailList.Where(m => m.ThirdBreathEachSet.Mod > 1).Select(m => new ChartData
                    {
                        StartTime = m.StartTime,
                        Val = m.Press
                    }).ToList()
                });

                legendInfoList.Add(new LegendInfo
                {
                    Name = languageHelper.GetVal("Patient_EPAP"),
                    LineColor = chartColor.D_EPAP.ColorVal,
                    LineMod = 1,
                    ChangeData = breathDay.ThirdBreathDetailList.Where(m => m.ThirdBreathEachSet.Mod > 1)
                        .Select(m => new ChartData
                        {
                            StartTime = m.StartTime,
                            Val = m.Flow
                        }).ToList()

                });

                // CPAP-mode pressure points at 2 cmH2O or below are left out of the pressure line.
                legendInfoList.Add(new LegendInfo
                {
                    Name = languageHelper.GetVal("Patient_PressureLevel"),
                    LineColor = chartColor.S_AveP.ColorVal,
                    LineMod = 1,
                    ChangeData = breathDay.ThirdBreathDetailList.Where(m => m.ThirdBreathEachSet.Mod < 2 && m.Press > 2f).Select(m => new ChartData
                    {
                        StartTime = m.StartTime,
                        Val = m.Press
                    }).ToList()
                });

            }

            // Chart IDs here run from 1 to 10 in this order. 4, 5 and 6 are added only above
            // device level 1, and 7 only when mod is set.
            var chart1 = new DataChart
            {
                ID = 1,
                ParameterName = languageHelper.GetVal("DChart_PressureP"),
                ParameterUnit = "(cmH2O)",
                IntervalNum = 6,
                MaxNum = 30,
                MinNum = 0,
                LegendInfoList = legendInfoList
            };
            chartList.Add(chart1);

            maxVal = 70;
            legendInfoList = new List<LegendInfo>();
            if (mod >= 0)
            {
                legendInfoList.Add(new LegendInfo
                {
                    Name = languageHelper.GetVal("DChart_AveLV"),
                    LineColor = chartColor.D_LV.ColorVal,
                    LineMod = 1,
                    ChangeData = breathDay.ThirdBreathDetailList.Select(m => new ChartData
                    {
                        StartTime = m.StartTime,
                        Val = m.LVT
                    }).ToList()
                });
            }

            var chart2 = new DataChart
            {
                ID = 2,
                ParameterName = languageHelper.GetVal("DChart_LeakLV"),
                ParameterUnit = "(Lpm)",
                IntervalNum = 5,
                MaxNum = 100,
                MinNum = 0,
                LegendInfoList = legendInfoList
            };
            chartList.Add(chart2);
            maxVal = 100;
            legendInfoList = new List<LegendInfo>();
            // This series is added without a mod check, so breathDay is read directly here.
            legendInfoList.Add(new LegendInfo
            {
                Name = languageHelper.GetVal("DChart_AveVT"),
                LineColor = chartColor.D_AveVT.ColorVal,
                LineMod = 1,
                ChangeData = breathDay.ThirdBreathDetailList.Select(m => new ChartData
                {
                    StartTime = m.StartTime,
                    Val = m.VT
                }).ToList()
            });
            // The set-VT series appears only when mode 5 was used.
            if (counts.Contains(5))
            {
                legendInfoList.Add(new LegendInfo
                {
                    Name = languageHelper.GetVal("DChart_SetVT"),
                    LineColor = chartColor.D_SetVT.ColorVal,
                    LineMod = 1,
                    ChangeData = breathDay.ThirdBreathDetailList.Where(m => m.ThirdBreathEachSet.Mod == 5)
                        .Select(m => new ChartData
                        {
                            StartTime = m.StartTime,
                            Val = m.ThirdBreathEachSet.VT
                        }).ToList()
                });
            }

            var chart3 = new DataChart
            {
                ID = 3,
                ParameterName = languageHelper.GetVal("DChart_TidalVT"),
                ParameterUnit = "(ml)",
                IntervalNum = 5,
                MaxNum = 1500,
                MinNum = 0,
                LegendInfoList = legendInfoList
            };
            chartList.Add(chart3);

            // Device level 1 gets no minute-volume, respiratory-rate or I:E charts.
            if (breathDay.DeviceLevel != 1)
            {
                maxVal = 10;
                legendInfoList = new List<LegendInfo>();
                if (mod >= 0)
                {
                    legendInfoList.Add(new LegendInfo
                    {
                        Name = languageHelper.GetVal("DChart_AveMV"),
                        LineColor = chartColor.D_AveMV.ColorVal,
                        LineMod = 1,
                        ChangeData = breathDay.ThirdBreathDetailList.Select(m => new ChartData
                        {
                            StartTime = m.StartTime,
                            Val = m.MV
                        }).ToList()
                    });
                    // c rounds the largest minute volume up to the next multiple of 5 by integer
                    // division. A maximum of 12 gives 5 × (2 + 1) = 15, and a maximum of exactly
                    // 15 gives 20.
                    var c = 5 * (breathDay.ThirdBreathDetailList.Max(m => m.MV) / 5 + 1);
                    if (c > maxVal)
                    {
                        maxVal = c;
                    }

                }
                var chart4 = new DataChart
                {
                    ID = 4,
                    ParameterName = languageHelper.GetVal("DChart_MinuteVolumeMV"),
                    ParameterUnit = "(L)",
                    IntervalNum = 6,
                    MaxNum = 30,
                    MinNum = 0,
                    LegendInfoList = legendInfoList
                };
                chartList.Add(chart4);
            }
            if (breathDay.DeviceLevel != 1)
            {
                maxVal = 50;
                legendInfoList = new List<LegendInfo>();
                if (mod >= 0)
                {
                    legendInfoList.Add(new LegendInfo
                    {
                        Name = languageHelper.GetVal("DChart_AveRR"),
                        LineColor = chartColor.D_AveRR.ColorVal,
                        LineMod = 1,
                        ChangeData = breathDay.ThirdBreathDetailList.Select(m => new ChartData
                        {
                            StartTime = m.StartTime,
                            Val = m.RR
                        }).ToList()
                    });
                    // The set-RR series is added when any mode of 3 or more occurs, and plots the
                    // setting's RR for those minutes.
                    if (counts.Count(m => m >= 3) > 0)
                    {
                        legendInfoList.Add(new LegendInfo
                        {
                            Name = languageHelper.GetVal("DChart_SetRR"),
                            LineColor = chartColor.D_SetRR.ColorVal,
                            LineMod = 1,
                            ChangeData = breathDay.ThirdBreathDetailList.Where(m => m.ThirdBreathEachSet.Mod >= 3).Select(m => new ChartData
                            {
                                StartTime = m.StartTime,
                                Val = m.ThirdBreathEachSet.RR
                            }).ToList()
                        });
                    }
                }
                var chart5 = new DataChart
                {
                    ID = 5,
                    ParameterName = languageHelper.GetVal("DChart_Respiratory"),
                    ParameterUnit = "(bpm)",
                    IntervalNum = 5,
                    MaxNum = 50,
                    MinNum = 0,
                    LegendInfoList = legendInfoList
                };
                chartList.Add(chart5);
            }
            if (breathDay.DeviceLevel != 1)
            {
                legendInfoList = new List<LegendInfo>();
                if (mod >= 0)
                {
                    legendInfoList.Add(new LegendInfo
                    {
                        Name = languageHelper.GetVal("DChart_AveIE"),
                        LineColor = chartColor.D_AveIE.ColorVal,
                        LineMod = 1,
                        ChangeData = breathDay.ThirdBreathDetailList.Select(m => new ChartData
                        {
                            StartTime = m.StartTime,
                            Val = m.IE
                        }).ToList()
                    });
                    if (counts.Count(m => m >= 3) > 0)
                    {
                        legendInfoList.Add(new LegendInfo
                        {
                            Name = languageHelper.GetVal("DChart_SetIE"),
                            LineColor = Color.Red,
                            LineMod = 1,
                            ChangeData = breathDay.ThirdBreathDetailList.Where(m => m.ThirdBreathEachSet.Mod >= 3).Select(m => new ChartData
                            {
                                StartTime = m.StartTime,
                                Val = m.ThirdBreathEachSet.IE
                            }).ToList()
                        });
                    }
                }
                var chart6 = new DataChart
                {
                    ID = 6,
                    ParameterName = languageHelper.GetVal("DChart_RespiratoryIE"),
                    ParameterUnit = "(%)",
                    IntervalNum = 5,
                    MaxNum = 100,
                    MinNum = 0,
                    LegendInfoList = legendInfoList
                };
                chartList.Add(chart6);
            }

            legendInfoList = new List<LegendInfo>();
            if (mod >= 0)
            {
                // Each event series carries 1 for a minute with at least one event of that type
                // and 0 otherwise, so the chart shows occurrence rather than counts. LineMod is 2
                // for OAI and 3 for HI and CAI in this layout.
                legendInfoList.Add(new LegendInfo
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
                legendInfoList.Add(new LegendInfo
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
                legendInfoList.Add(new LegendInfo
                {
                    Name = "CAI",
                    LineColor = ChartLineColors.CAI,
                    LineWidth = 1,
                    LineMod = 3,
                    ChangeData = breathDay.ThirdBreathDetailList.Select(m => new ChartData
                    {
                        StartTime = m.StartTime,
                        CAI = m.CAI > 0 ? 1 : 0
                    }).ToList()
                });

                var chart7 = new DataChart
                {
                    ID = 7,
                    ParameterName = "OAI & HI & CAI",
                    ParameterUnit = "",
                    IntervalNum = 3,
                    MaxNum = 20,
                    MinNum = 0,
                    LegendMod = 1,
                    LegendInfoList = legendInfoList
                };
                chartList.Add(chart7);
            }

            legendInfoList = new List<LegendInfo>();
            if (mod >= 0)
            {
                // Chart 8 shows SpO2 and pulse together, both filtered by SpO2 of 70 or more, so
                // pulse points from minutes with invalid SpO2 are left out.
                legendInfoList.Add(new LegendInfo
                {
                    Name = languageHelper.GetVal("DChart_AveSpo"),
                    LineColor = chartColor.D_AveSpo.ColorVal,
                    LineMod = 1,
                    ChangeData = breathDay.ThirdBreathDetailList.Where(m => m.SPO2 >= 70).Select(m => new ChartData
                    {
                        StartTime = m.StartTime,
                        Val = m.SPO2
                    }).ToList()
                });
                legendInfoList.Add(new LegendInfo
                {
                    Name = languageHelper.GetVal("DChart_AvePR"),
                    LineColor = Color.Yellow,
                    LineMod = 1,
                    ChangeData = breathDay.ThirdBreathDetailList.Where(m => m.SPO2 >= 70).Select(m => new ChartData
                    {
                        StartTime = m.StartTime,
                        Val = m.PR
                    }).ToList()
                });
            }

            var chart8 = new DataChart
            {
                ID = 8,
                ParameterName = languageHelper.GetVal("DChart_Spo2") + "&\r\n" + languageHelper.GetVal("SChart_PulseRatePR"),
                ParameterUnit = "",
                IntervalNum = 6,
                MaxNum = 150,
                MinNum = 0,
                LegendInfoList = legendInfoList
            };
            chartList.Add(chart8);

            legendInfoList = new List<LegendInfo>();
            if (mod >= 0)
            {
                // This pulse chart filters by PR above zero instead, so it can show pulse for
                // minutes whose SpO2 is below 70.
                legendInfoList.Add(new LegendInfo
                {
                    Name = languageHelper.GetVal("DChart_AvePR"),
                    LineColor = chartColor.D_AvePR.ColorVal,
                    LineMod = 1,
                    ChangeData = breathDay.ThirdBreathDetailList.Where(m => m.PR > 0).Select(m => new ChartData
                    {
                        StartTime = m.StartTime,
                        Val = m.PR
                    }).ToList()
                });
            }

            var chart9 = new DataChart
            {
                ID = 9,
                ParameterName = languageHelper.GetVal("DChart_PulseRatePR"),
                ParameterUnit = "(bpm)",
                IntervalNum = 5,
                MaxNum = 150,
                MinNum = 0,
                LegendInfoList = legendInfoList
            };
            chartList.Add(chart9);

            legendInfoList = new List<LegendInfo>();
            if (mod >= 0)
            {
                legendInfoList.Add(new LegendInfo
                {
                    Name = languageHelper.GetVal("DChart_AveSpo"),
                    LineColor = chartColor.S_Spo2.ColorVal,
                    LineMod = 1,
                    ChangeData = breathDay.ThirdBreathDetailList.Where(m => m.SPO2 >= 70).Select(m => new ChartData
                    {
                        StartTime = m.StartTime,
                        Val = m.SPO2
                    }).ToList()
                });
                legendInfoList.Add(new LegendInfo
                {
                    Name = languageHelper.GetVal("DChart_AvePR"),
                    LineColor = chartColor.S_PR.ColorVal,
                    LineMod = 1,
                    ChangeData = breathDay.ThirdBreathDetailList.Where(m => m.PR > 0).Select(m => new ChartData
                    {
                        StartTime = m.StartTime,
                        Val = m.PR
                    }).ToList()
                });
            }

            // Chart 10 repeats SpO2 and pulse with the S_ colours on a 20 to 120 axis. SpO2 points
            // use the cutoff of 70 and pulse points PR above zero.
            var chart10 = new DataChart
            {
                ID = 10,
                ParameterName = (languageHelper.GetVal("DChart_Spo2") + languageHelper.GetVal("SChart_PulseRatePR")).Length < 15 ? languageHelper.GetVal("DChart_Spo2") + " & \r\n" + languageHelper.GetVal("SChart_PulseRatePR") : languageHelper.GetVal("DChart_Spo2") + " & \r\n" + languageHelper.GetVal("SChart_PulseRatePR"),
                IntervalNum = 5,
                MaxNum = 120,
                MinNum = 20,
                LegendInfoList = legendInfoList
            };
            chartList.Add(chart10);
            return chartList;
        }

        /// <summary>
        /// Builds the daily chart set in the layout that places the event chart second and shows
        /// tidal volume only above device level 1. The preconditions are the same as for
        /// GetDataChart_Tmp.
        /// </summary>
        public List<DataChart> GetDataChart(ThirdDoubleBreathDay breathDay, ChartColor chartColor)
        {
            var languageHelper = new LanguageHelper(System.Threading.Thread.CurrentThread.CurrentCulture.Name);
            var chartList = new List<DataChart>();

            var mod = -1;
            var counts = new int[0] { };

            var legendInfoList = new List<LegendInfo>();
            if (breathDay != null)
            {
                mod = breathDay.ThirdBreathDetailList.FirstOrDefault().ThirdBreathEachSet.Mod;
                var typeCount = breathDay.ThirdBreathDetailList.Select(m => m.ThirdBreathEachSet.Mod).Distinct()
                    .Count();
                counts = breathDay.ThirdBreathDetailList.Select(m => m.ThirdBreathEachSet.Mod).Distinct().ToArray();
            }

            var maxVal = 10;
            if (counts.Length != 0)
            {
                // Each pressure legend here carries MaxNum 100, which the other layout leaves
                // unset.
                legendInfoList.Add(new LegendInfo
                {
                    Name = languageHelper.GetVal("Patient_IPAP"),
                    LineColor = chartColor.D_IPAP.ColorVal,
                    LineMod = 1,
                    MaxNum = 100,
                    ChangeData = breathDay.ThirdBreathDetailList.Where(m => m.ThirdBreathEachSet.Mod > 1)
                        .Select(m => new ChartData
                        {
                            StartTime = m.StartTime,
                            Val = m.Press
                        }).ToList()
                });
                legendInfoList.Add(new LegendInfo
                {
                    Name = languageHelper.GetVal("Patient_EPAP"),
                    LineColor = chartColor.D_EPAP.ColorVal,
                    LineMod = 1,
                    MaxNum = 100,
                    ChangeData = breathDay.ThirdBreathDetailList.Where(m => m.ThirdBreathEachSet.Mod > 1).Select(m => new ChartData
                    {
                        StartTime = m.StartTime,
                        Val = m.Flow
                    }).ToList()
                });
                legendInfoList.Add(new LegendInfo
                {
                    Name = languageHelper.GetVal("Patient_PressureLevel"),
                    LineColor = chartColor.S_AveP.ColorVal,
                    LineMod = 1,
                    MaxNum = 100,
                    ChangeData = breathDay.ThirdBreathDetailList
                        .Where(m => m.ThirdBreathEachSet.Mod < 2 && m.Press > 2f).Select(m => new ChartData
                        {
                            StartTime = m.StartTime,
                            Val = m.Press
                        }).ToList()
                });
            }

            var chart2 = new DataChart
            {
                ID = 1,
                ParameterName = languageHelper.GetVal("DChart_PressureP"),
                ParameterUnit = "(cmH2O)",
                IntervalNum = 6,
                MaxNum = 30,
                MinNum = 0,
                LegendInfoList = legendInfoList
            };
            chartList.Add(chart2);

            // In this layout the event chart follows pressure directly, before leak, and is added
            // only when mod is set. All three event series use LineMod 2.
            legendInfoList = new List<LegendInfo>();
            if (mod >= 0)
            {
                legendInfoList.Add(new LegendInfo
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
                legendInfoList.Add(new LegendInfo
                {
                    Name = "HI",
                    LineColor = ChartLineColors.HI,
                    LineWidth = 1,
                    LineMod = 2,
                    ChangeData = breathDay.ThirdBreathDetailList.Select(m => new ChartData
                    {
                        StartTime = m.StartTime,
                        HI = m.HI > 0 ? 1 : 0
                    }).ToList()
                });
                legendInfoList.Add(new LegendInfo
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

                var chart7 = new DataChart
                {
                    ID = 7,
                    ParameterName = "OAI & HI & CAI",
                    ParameterUnit = "",
                    IntervalNum = 3,
                    MaxNum = 20,
                    MinNum = 0,
                    LegendMod = 1,
                    LegendInfoList = legendInfoList
                };
                chartList.Add(chart7);
            }

            maxVal = 70;
            legendInfoList = new List<LegendInfo>();
            if (mod >= 0)
            {
                legendInfoList.Add(new LegendInfo
                {
                    Name = languageHelper.GetVal("DChart_AveLV"),
                    LineColor = chartColor.D_LV.ColorVal,
                    LineMod = 1,
                    ChangeData = breathDay.ThirdBreathDetailList.Select(m => new ChartData
                    {
                        StartTime = m.StartTime,
                        Val = m.LVT
                    }).ToList()
                });
            }

            var chart3 = new DataChart
            {
                ID = 2,
                ParameterName = languageHelper.GetVal("DChart_LeakLV"),
                ParameterUnit = "(Lpm)",
                IntervalNum = 5,
                MaxNum = 100,
                MinNum = 0,
                LegendInfoList = legendInfoList
            };
            chartList.Add(chart3);

            if (breathDay.DeviceLevel != 1)
            {
                maxVal = 100;
                legendInfoList = new List<LegendInfo>();
                if (mod >= 0)
                {
                    legendInfoList.Add(new LegendInfo
                    {
                        Name = languageHelper.GetVal("DChart_AveVT"),
                        LineColor = chartColor.D_AveVT.ColorVal,
                        LineMod = 1,
                        ChangeData = breathDay.ThirdBreathDetailList.Select(m => new ChartData
                        {
                            StartTime = m.StartTime,
                            Val = m.VT
                        }).ToList()
                    });
                    if (counts.Contains(5))
                    {
                        legendInfoList.Add(new LegendInfo
                        {
                            Name = languageHelper.GetVal("DChart_SetVT"),
                            LineColor = chartColor.D_SetVT.ColorVal,
                            LineMod = 1,
                            ChangeData = breathDay.ThirdBreathDetailList
                                .Where(m => m.ThirdBreathEachSet.Mod == 5).Select(m => new ChartData
                                {
                                    StartTime = m.StartTime,
                                    Val = m.ThirdBreathEachSet.VT
                                }).ToList()
                        });
                    }
                }
                // The tidal-volume axis reaches 2000 here, against 1500 in GetDataChart_Tmp.
                var chart5 = new DataChart
                {
                    ID = 3,
                    ParameterName = languageHelper.GetVal("DChart_TidalVT"),
                    ParameterUnit = "(ml)",
                    IntervalNum = 5,
                    MaxNum = 2000,
                    MinNum = 0,
                    LegendInfoList = legendInfoList
                };
                chartList.Add(chart5);
            }

            if (breathDay.DeviceLevel != 1)
            {
                maxVal = 10;
                legendInfoList = new List<LegendInfo>();
                if (mod >= 0)
                {
                    legendInfoList.Add(new LegendInfo
                    {
                        Name = languageHelper.GetVal("DChart_AveMV"),
                        LineColor = chartColor.D_AveMV.ColorVal,
                        LineMod = 1,
                        ChangeData = breathDay.ThirdBreathDetailList.Select(m => new ChartData
                        {
                            StartTime = m.StartTime,
                            Val = m.MV
                        }).ToList()
                    });
                    // Same rounding as in GetDataChart_Tmp: the largest minute volume is rounded
                    // up to the next multiple of 5.
                    var c = 5 * (breathDay.ThirdBreathDetailList.Max(m => m.MV) / 5 + 1);
                    if (c > maxVal)
                    {
                        maxVal = c;
                    }
                }
                var chart6 = new DataChart
                {
                    ID = 4,
                    ParameterName = languageHelper.GetVal("DChart_MinuteVolumeMV"),
                    ParameterUnit = "(L)",
                    IntervalNum = 6,
                    MaxNum = 30,
                    MinNum = 0,
                    LegendInfoList = legendInfoList
                };
                chartList.Add(chart6);
            }

            if (breathDay.DeviceLevel != 1)
            {
                maxVal = 50;
                legendInfoList = new List<LegendInfo>();
                if (mod >= 0)
                {
                    legendInfoList.Add(new LegendInfo
                    {
                        Name = languageHelper.GetVal("DChart_AveRR"),
                        LineColor = chartColor.D_AveRR.ColorVal,
                        LineMod = 1,
                        ChangeData = breathDay.ThirdBreathDetailList.Select(m => new ChartData
                        {
                            StartTime = m.StartTime,
                            Val = m.RR
                        }).ToList()
                    });
                    if (counts.Count(m => m >= 3) > 0)
                    {
                        legendInfoList.Add(new LegendInfo
                        {
                            Name = languageHelper.GetVal("DChart_SetRR"),
                            LineColor = chartColor.D_SetRR.ColorVal,
                            LineMod = 1,
                            ChangeData = breathDay.ThirdBreathDetailList.Where(m => m.ThirdBreathEachSet.Mod >= 3)
                                .Select(m => new ChartData
                                {
                                    StartTime = m.StartTime,
                                    Val = m.ThirdBreathEachSet.RR
                                }).ToList()
                        });
                    }
                }
                var chart6 = new DataChart
                {
                    ID = 5,
                    ParameterName = languageHelper.GetVal("DChart_Respiratory"),
                    ParameterUnit = "(bpm)",
                    IntervalNum = 5,
                    MaxNum = 50,
                    MinNum = 0,
                    LegendInfoList = legendInfoList
                };
                chartList.Add(chart6);
            }

            if (breathDay.DeviceLevel != 1)
            {
                legendInfoList = new List<LegendInfo>();
                if (mod >= 0)
                {
                    legendInfoList.Add(new LegendInfo
                    {
                        Name = languageHelper.GetVal("DChart_AveIE"),
                        LineColor = chartColor.D_AveIE.ColorVal,
                        LineMod = 1,
                        ChangeData = breathDay.ThirdBreathDetailList.Select(m => new ChartData
                        {
                            StartTime = m.StartTime,
                            Val = m.IE
                        }).ToList()
                    });
                    // The set I:E series is drawn only for modes 3, 4 and 5, using the set value
                    // rather than the measured one.
                    if (counts.Count(m => m == 3 || m == 4 || m == 5) > 0)
                    {
                        legendInfoList.Add(new LegendInfo
                        {
                            Name = languageHelper.GetVal("DChart_SetIE"),
                            LineColor = Color.Red,
                            LineMod = 1,
                            ChangeData = breathDay.ThirdBreathDetailList.Where(m => m.ThirdBreathEachSet.Mod == 3 || m.ThirdBreathEachSet.Mod == 4 || m.ThirdBreathEachSet.Mod == 5).Select(m => new ChartData
                            {
                                StartTime = m.StartTime,
                                Val = m.ThirdBreathEachSet.IE
                            }).ToList()
                        });
                    }
                }
                var chart7 = new DataChart
                {
                    ID = 6,
                    ParameterName = languageHelper.GetVal("DChart_RespiratoryIE"),
                    ParameterUnit = "(%)",
                    IntervalNum = 5,
                    MaxNum = 100,
                    MinNum = 0,
                    LegendInfoList = legendInfoList
                };
                chartList.Add(chart7);
            }

            legendInfoList = new List<LegendInfo>();
            if (mod >= 0)
            {
                legendInfoList.Add(new LegendInfo
                {
                    Name = languageHelper.GetVal("DChart_AveSpo"),
                    LineColor = chartColor.D_AveSpo.ColorVal,
                    LineMod = 1,
                    ChangeData = breathDay.ThirdBreathDetailList.Where(m => m.SPO2 >= 70).Select(m => new ChartData
                    {
                        StartTime = m.StartTime,
                        Val = m.SPO2
                    }).ToList()
                });
            }

            // The SpO2 axis starts at 70, which matches the validity cutoff applied to the points.
            var chart8 = new DataChart
            {
                ID = 8,
                ParameterName = languageHelper.GetVal("DChart_Spo2"),
                ParameterUnit = "(%)",
                IntervalNum = 6,
                MaxNum = 100,
                MinNum = 70,
                LegendInfoList = legendInfoList
            };
            chartList.Add(chart8);

            legendInfoList = new List<LegendInfo>();
            if (mod >= 0)
            {
                legendInfoList.Add(new LegendInfo
                {
                    Name = languageHelper.GetVal("DChart_AvePR"),
                    LineColor = chartColor.D_AvePR.ColorVal,
                    LineMod = 1,
                    ChangeData = breathDay.ThirdBreathDetailList.Where(m => m.PR > 0).Select(m => new ChartData
                    {
                        StartTime = m.StartTime,
                        Val = m.PR
                    }).ToList()
                });
            }

            // The pulse axis runs from 30 to 250 here, with points only where PR is above zero.
            var chart9 = new DataChart
            {
                ID = 9,
                ParameterName = languageHelper.GetVal("DChart_PulseRatePR"),
                ParameterUnit = "(bpm)",
                IntervalNum = 5,
                MaxNum = 250,
                MinNum = 30,
                LegendInfoList = legendInfoList
            };
            chartList.Add(chart9);

            legendInfoList = new List<LegendInfo>();
            if (mod >= 0)
            {
                legendInfoList.Add(new LegendInfo
                {
                    Name = languageHelper.GetVal("DChart_AveSpo"),
                    LineColor = chartColor.S_Spo2.ColorVal,
                    LineMod = 1,
                    ChangeData = breathDay.ThirdBreathDetailList.Where(m => m.SPO2 >= 70).Select(m => new ChartData
                    {
                        StartTime = m.StartTime,
                        Val = m.SPO2
                    }).ToList()
                });
                legendInfoList.Add(new LegendInfo
                {
                    Name = languageHelper.GetVal("DChart_AvePR"),
                    LineColor = chartColor.S_PR.ColorVal,
                    LineMod = 1,
                    ChangeData = breathDay.ThirdBreathDetailList.Where(m => m.PR > 0).Select(m => new ChartData
                    {
                        StartTime = m.StartTime,
                        Val = m.PR
                    }).ToList()
                });
            }

            var chart10 = new DataChart
            {
                ID = 10,
                ParameterName = (languageHelper.GetVal("DChart_Spo2") + languageHelper.GetVal("SChart_PulseRatePR")).Length < 15 ? languageHelper.GetVal("DChart_Spo2") + " & \r\n " + languageHelper.GetVal("SChart_PulseRatePR") : languageHelper.GetVal("DChart_Spo2") + " & \r\n" + languageHelper.GetVal("SChart_PulseRatePR"),
                IntervalNum = 5,
                MaxNum = 120,
                MinNum = 20,
                LegendInfoList = legendInfoList
            };
            chartList.Add(chart10);
            return chartList;
        }

        /// <summary>
        /// Builds four chart templates, for pressure, leak, SpO2 and AHI, with fixed ranges and
        /// localized labels but no data. The SpO2 axis starts at 70, the same as the validity
        /// cutoff.
        /// </summary>
        public List<DataChart> GetStatisticsChart_StatisticsInfo()
        {
            var languageHelper = new LanguageHelper(System.Threading.Thread.CurrentThread.CurrentCulture.Name);

            var chartList = new List<DataChart>();
            var chart1 = new DataChart
            {
                ParameterName = languageHelper.GetVal("DChart_PressureP"),
                ParameterUnit = "(cmH2O)",
                LegendName = languageHelper.GetVal("TChart_AveP") + "\r\n(CPAP/Auto CPAP)",
                IntervalNum = 6,
                MaxNum = 30,
                MinNum = 0
            };
            chartList.Add(chart1);
            var chart2 = new DataChart
            {
                ParameterName = languageHelper.GetVal("DChart_LeakLV"),
                ParameterUnit = "(Lpm)",
                LegendName = languageHelper.GetVal("TChart_AveLV"),
                IntervalNum = 5,
                MaxNum = 100,
                MinNum = 0
            };
            chartList.Add(chart2);
            var chart3 = new DataChart
            {
                ParameterName = languageHelper.GetVal("DChart_Spo2"),
                ParameterUnit = "(%)",
                LegendName = languageHelper.GetVal("TChart__AveSPO2"),
                IntervalNum = 6,
                MaxNum = 100,
                MinNum = 70
            };
            chartList.Add(chart3);
            var chart4 = new DataChart
            {
                ParameterName = languageHelper.GetVal("Report_AHI"),
                ParameterUnit = "",
                LegendName = languageHelper.GetVal("Report_AHI"),
                IntervalNum = 6,
                MaxNum = 30,
                MinNum = 0
            };
            chartList.Add(chart4);

            return chartList;
        }

        /// <summary>
        /// Builds the same four templates as GetStatisticsChart_StatisticsInfo, with the same
        /// labels and ranges.
        /// </summary>
        public List<DataChart> GetStatisticsChart()
        {
            var languageHelper = new LanguageHelper(System.Threading.Thread.CurrentThread.CurrentCulture.Name);

            var chartList = new List<DataChart>();
            var chart1 = new DataChart
            {
                ParameterName = languageHelper.GetVal("DChart_PressureP"),
                ParameterUnit = "(cmH2O)",
                LegendName = languageHelper.GetVal("TChart_AveP") + "\r\n(CPAP/Auto CPAP)",
                IntervalNum = 6,
                MaxNum = 30,
                MinNum = 0
            };
            chartList.Add(chart1);
            var chart2 = new DataChart
            {
                ParameterName = languageHelper.GetVal("DChart_LeakLV"),
                ParameterUnit = "(Lpm)",
                LegendName = languageHelper.GetVal("TChart_AveLV"),
                IntervalNum = 5,
                MaxNum = 100,
                MinNum = 0
            };
            chartList.Add(chart2);
            var chart3 = new DataChart
            {
                ParameterName = languageHelper.GetVal("DChart_Spo2"),
                ParameterUnit = "(%)",
                LegendName = languageHelper.GetVal("TChart__AveSPO2"),
                IntervalNum = 6,
                MaxNum = 100,
                MinNum = 70
            };
            chartList.Add(chart3);
            var chart4 = new DataChart
            {
                ParameterName = languageHelper.GetVal("Report_AHI"),
                ParameterUnit = "",
                LegendName = languageHelper.GetVal("Report_AHI"),
                IntervalNum = 6,
                MaxNum = 30,
                MinNum = 0
            };
            chartList.Add(chart4);

            return chartList;
        }

        /// <summary>
        /// Combines statistics across several selected sessions. The list must not be empty,
        /// because First and the divisions by tCountSum assume at least one session with a positive
        /// TCount.
        /// </summary>
        public ThirdDoubleStatisticsInfo GetMultipleStatisticsInfo(List<ThirdDoubleBreathItem> thirdDoubleBreathItems)
        {
            var statisticsInfo = new ThirdDoubleStatisticsInfo();

            var breathEachList = thirdDoubleBreathItems.Select(item => item.BreathEach).ToList();
            // tCountSum is the total recorded minutes of all sessions, taken from their summary
            // TCount. The event indices and the average leak below are divided by it.
            var tCountSum = breathEachList.Sum(item => item.TCount);
            var breathEach = breathEachList.First();
            // Device level is taken from the first item only.
            statisticsInfo.DeviceLevel = breathEach.DeviceLevel;
            statisticsInfo.StartDate = breathEachList.Min(x => x.StartTime).ToShortDateString();
            // StartDate is the earliest session start and EndDate the latest session end, so a
            // session ending after midnight moves EndDate to the next calendar date.
            statisticsInfo.EndDate = breathEachList.Max(x => x.EndTime).ToShortDateString();

            var detailList = new List<ThirdDoubleBreathDetail>();
            // Minute rows and settings of all sessions are pooled, so the per-minute figures below
            // weight each minute equally.
            detailList.AddRange(breathEachList.SelectMany(item => item.ThirdBreathDetailList).ToList());
            var eachSetList = new List<ThirdDoubleBreathEachSet>();
            eachSetList.AddRange(breathEachList.SelectMany(item => item.ThirdBreathEachSetList).ToList());

            // Minute rows are totalled per BreathDay, so the min, max and average usage are per
            // day, not per session.
            var dayNoList = thirdDoubleBreathItems.GroupBy(item => item.BreathDay).Select(g => g.Sum(item => item.BreathEach.ThirdBreathDetailList.Count)).ToList();
            statisticsInfo.UseDays = dayNoList.Count.ToString();

            // Per-day row totals give the shortest, longest and average daily use in minutes, and
            // the average is truncated to int.
            var UsltOftwentyFourHour = dayNoList.Min();
            var UsgtOfTwentyFourHour = dayNoList.Max();
            var UsAveOfTwentyFourHour = (int)dayNoList.Average();
            // A day reaches four hours when its summed rows reach 240, even if no single session
            // in it does.
            var DaysNo240Detail = dayNoList.Count(item => item >= 240);

            statisticsInfo.UseHours = (detailList.Count / 60.0).ToString("#0.0").ToString();
            statisticsInfo.UseGE4HourDays = DaysNo240Detail.ToString();
            // With 10 days of which 3 reach four hours, this gives "30.0%" and the next line
            // "70.0%".
            statisticsInfo.UseGE4HourDaysPercent = string.Format("{0}%", (DaysNo240Detail * 100f / dayNoList.Count).ToString("#0.0"));
            statisticsInfo.UseLE4HourDaysPercent = (((int.Parse(statisticsInfo.UseDays) - int.Parse(statisticsInfo.UseGE4HourDays)) * 100f) / int.Parse(statisticsInfo.UseDays)).ToString("#0.0") + "%";

            statisticsInfo.UseShortTime = CommonUtil.GetTimeStr(UsltOftwentyFourHour);
            statisticsInfo.UseAvegTime = CommonUtil.GetTimeStr(UsAveOfTwentyFourHour);
            statisticsInfo.UseLongTime = CommonUtil.GetTimeStr(UsgtOfTwentyFourHour);

            // Average leak is weighted by each session's TCount and rounded to one decimal through
            // the +0.05 before truncation. Leak 20 over 300 minutes and 30 over 100 give (60000 +
            // 30000 + 200) / 10 / 400 = 22.55, shown as 22.5.
            var sumLVT = breathEachList.Sum(item => item.AvgLeak * item.TCount * 10);
            var avaLVT = (sumLVT + 0.5f * tCountSum) / 10f / tCountSum;
            statisticsInfo.AvegLVT = avaLVT.TruncateToOneDecimalPoint();
            statisticsInfo.MaxLVT = float.Parse(detailList.Max(m => m.LVT).ToString("#0.0")).ToString();
            statisticsInfo.P90LVT = CommonUtil.Get90Percent(detailList.Select(m => m.LVT).ToArray()).ToString();
            statisticsInfo.MinLVT = float.Parse(detailList.Min(m => m.LVT).ToString("#0.0")).ToString();

            // VT, RR and I:E averages here are truncated to whole numbers.
            statisticsInfo.AvegVT = ((int)detailList.Average(m => m.VT)).ToString();
            statisticsInfo.MaxVT = detailList.Max(m => m.VT).ToString();
            statisticsInfo.P90VT = CommonUtil.Get90Percent(detailList.Select(m => m.VT).ToArray()).ToString();
            statisticsInfo.MinVT = detailList.Min(m => m.VT).ToString();

            statisticsInfo.AvegMV = detailList.Average(m => m.MV).ToFloorStr();
            statisticsInfo.MaxMV = detailList.Max(m => m.MV).ToString();
            statisticsInfo.P90MV = CommonUtil.Get90Percent(detailList.Select(m => m.MV).ToArray()).ToString();
            statisticsInfo.MinMV = detailList.Min(m => m.MV).ToString();

            statisticsInfo.AvegRR = ((int)detailList.Average(m => m.RR)).ToString();
            statisticsInfo.MaxRR = detailList.Max(m => m.RR).ToString();
            statisticsInfo.P90RR = CommonUtil.Get90Percent(detailList.Select(m => m.RR).ToArray()).ToString();
            statisticsInfo.MinRR = detailList.Min(m => m.RR).ToString();

            statisticsInfo.AvegIE = ((int)detailList.Average(m => m.IE)).ToString();
            statisticsInfo.MaxIE = detailList.Max(m => m.IE).ToString();
            statisticsInfo.P90IE = CommonUtil.Get90Percent(detailList.Select(m => m.IE).ToArray()).ToString();
            statisticsInfo.MinIE = detailList.Min(m => m.IE).ToString();

            // All bilevel and CPAP fields start as "--" and are replaced only when minutes of that
            // mode group exist.
            statisticsInfo.IPAPAvegP = "--";
            statisticsInfo.IPAPMaxP = "--";
            statisticsInfo.IPAPMinP = "--";
            statisticsInfo.EPAPAvegP = "--";
            statisticsInfo.EPAPMaxP = "--";
            statisticsInfo.EPAPMinP = "--";

            statisticsInfo.CPAPMaxP = "--";
            statisticsInfo.CPAPMinP = "--";
            statisticsInfo.CPAPAvegP = "--";
            statisticsInfo.CPAPAveg90P = "--";

            // Bilevel figures come from measured minute values, with Press used for IPAP and Flow
            // for EPAP.
            if (detailList.Any(x => x.ThirdBreathEachSet.Mod > 1))
            {
                var banBoList = detailList.Where(x => x.ThirdBreathEachSet.Mod > 1).ToList();
                statisticsInfo.IPAPAvegP = banBoList.Average(x => x.Press).ToFloorStrWithOneFraction();
                statisticsInfo.IPAPMaxP = banBoList.Max(x => x.Press).ToFloorStrWithOneFraction();
                statisticsInfo.IPAPMinP = banBoList.Min(x => x.Press).ToFloorStrWithOneFraction();
                statisticsInfo.EPAPAvegP = banBoList.Average(x => x.Flow).ToFloorStrWithOneFraction();
                statisticsInfo.EPAPMaxP = banBoList.Max(x => x.Flow).ToFloorStrWithOneFraction();
                statisticsInfo.EPAPMinP = banBoList.Min(x => x.Flow).ToFloorStrWithOneFraction();
            }
            if (detailList.Any(x => x.ThirdBreathEachSet.Mod <= 1))
            {
                var CPAPList = detailList.Where(x => x.ThirdBreathEachSet.Mod <= 1).ToList();

                // The average uses ToFloorStrWithOneFraction. Max and min are first set the same
                // way and then formatted again just below.
                statisticsInfo.CPAPAvegP = CPAPList.Average(x => x.Press).ToFloorStrWithOneFraction();
                statisticsInfo.CPAPMaxP = CPAPList.Max(x => x.Press).ToFloorStrWithOneFraction();
                statisticsInfo.CPAPMinP = CPAPList.Min(x => x.Press).ToFloorStrWithOneFraction();
                statisticsInfo.CPAPAveg90P = CommonUtil.Get90Percent(CPAPList.Select(i => i.Press).ToArray()).ToFloorStrWithOneFraction();
                statisticsInfo.AvegP = statisticsInfo.CPAPAvegP;
                statisticsInfo.MaxP = statisticsInfo.CPAPMaxP;
                statisticsInfo.MinP = statisticsInfo.CPAPMinP;
                // Max and min CPAP pressure are then reformatted with "#0.0", and the overall
                // figures are copied again from these values.
                statisticsInfo.CPAPMaxP = CPAPList.Max(x => x.Press).ToString("#0.0");
                statisticsInfo.CPAPMinP = CPAPList.Min(x => x.Press).ToString("#0.0");
                statisticsInfo.CPAPAveg90P = CommonUtil.Get90Percent(CPAPList.Select(i => i.Press).ToArray()).ToFloorStrWithOneFraction();
                statisticsInfo.AvegP = statisticsInfo.CPAPAvegP;
                statisticsInfo.MaxP = statisticsInfo.CPAPMaxP;
                statisticsInfo.MinP = statisticsInfo.CPAPMinP;
            }

            // Secondary indices use the summary event totals over total minutes, in events per
            // hour. 6 events over 360 minutes give 1.0.
            statisticsInfo.SI = (thirdDoubleBreathItems.Sum(item => item.BreathEach.SI * 60.0 * 10.0) / tCountSum / 10.0).ToString("F1");
            statisticsInfo.FL = (thirdDoubleBreathItems.Sum(item => item.BreathEach.FL * 60.0 * 10.0) / tCountSum / 10.0).ToString("F1");
            statisticsInfo.RERA = (thirdDoubleBreathItems.Sum(item => item.BreathEach.RERA * 60.0 * 10.0) / tCountSum / 10.0).ToString("F1");
            statisticsInfo.CSR = (thirdDoubleBreathItems.Sum(item => item.BreathEach.CSR * 60.0 * 10.0) / tCountSum / 10.0).ToString("F1");

            // Summary AHI, HI and CAI counts are summed and multiplied by 600, which is 60 minutes
            // times 10 for one decimal. Totals of 30 AHI events over 400 minutes give 18000 / 400
            // = 45, then Math.Floor(45.5) / 10 = 4.5.
            var mutipleAHI = breathEachList.Sum(m => m.AHI) * 600f;
            var mutipleHI = breathEachList.Sum(m => m.HI) * 600f;
            var mutipleCAI = breathEachList.Sum(m => m.CAI) * 600f;
            // AHI is rounded to one decimal, while HI and CAI are floored directly.
            var ahi = Math.Floor(mutipleAHI / tCountSum + 0.5) / 10;
            var hi = Math.Floor(mutipleHI / tCountSum) / 10;
            var cai = Math.Floor(mutipleCAI / tCountSum) / 10;
            // OAI comes from the one-decimal values and is taken as absolute, so it is never
            // negative.
            var oai = Math.Abs(double.Parse(ahi.ToString("F1")) - double.Parse(hi.ToString("F1")) - double.Parse(cai.ToString("F1")));

            statisticsInfo.AHI = ahi.ToString("#0.0");
            statisticsInfo.HI = hi.ToString("#0.0");
            statisticsInfo.CAI = cai.ToString("#0.0");
            statisticsInfo.OAI = oai.ToString("#0.0");
            statisticsInfo.AvegSpo = "--";
            statisticsInfo.AvegPR = "--";
            // These accumulators collect SpO2 and pulse in tenths, weighted by valid minutes,
            // across the sessions that have any valid reading.
            var avgSpo2 = 0.0;
            var avgPR = 0.0;
            var avgTcount = 0;
            foreach (var eachItem in breathEachList)
            {
                var spo2List = eachItem.ThirdBreathDetailList.Where(x => x.SPO2 >= 70).ToList();
                if (spo2List.Count == 0)
                {
                    continue;
                }
                // SpO2 and pulse averages are first floored per session, then weighted by each
                // session's number of valid minutes.
                var avgSpo = Math.Floor(spo2List.Average(m => m.SPO2) * 10) / 10;
                var avgPRD = (int)(Math.Floor(spo2List.Average(m => m.PR) * 10) / 10);
                avgSpo2 += (avgSpo * 10) * spo2List.Count;
                avgPR += (avgPRD * 10) * spo2List.Count;
                avgTcount += spo2List.Count;
            }

            if (avgTcount > 0)
            {
                // The extra * 0.1 * 10 / 10 comes down to dividing by 10. Sessions averaging 95.3
                // over 100 valid minutes and 93.1 over 300 give (953 × 100 + 931 × 300) / 400 =
                // 936.5, that is 93.65, before ToFloorStrWithOneFraction formats it.
                statisticsInfo.AvegSpo = (((avgSpo2 / avgTcount) * 0.1 * 10) / 10).ToFloorStrWithOneFraction();
                // Each session's pulse is whole bpm by this point, and the weighted mean is
                // floored after scaling back. Sessions of 70 and 73 bpm over equal minutes give
                // 71.5, floored to 71.
                statisticsInfo.AvegPR = ((int)((Math.Floor(avgPR / avgTcount * 0.1) * 10) / 10)).ToString();
            }
            else
            {
                // With no valid SpO2 anywhere this value is set, and the else branch below
                // replaces it with "--".
                statisticsInfo.AvegPR = ((Math.Floor(detailList.Average(m => m.PR) * 10) / 10)).ToString("F1");
            }


            // SpO2 range, the low-saturation shares, ODI and the pulse range use the pooled valid
            // rows, while the two averages above were weighted per session.
            if (detailList.Any(x => x.SPO2 >= 70))
            {
                var spo2List = detailList.Where(m => m.SPO2 >= 70).ToList();

                statisticsInfo.MaxSpo = spo2List.Max(m => m.SPO2).ToString();
                statisticsInfo.P90Spo = CommonUtil.Get90Percent(spo2List.Select(m => m.SPO2).ToArray()).ToString();
                statisticsInfo.MinSpo = spo2List.Min(m => m.SPO2).ToString();
                var spoLess9 = spo2List.Count(m => m.SPO2 < 90) * 100f / spo2List.Count;
                var spoLess8 = spo2List.Count(m => m.SPO2 < 80) * 100f / spo2List.Count;
                statisticsInfo.SpoLess9 = float.Parse(spoLess9.ToString("#0.0")).ToString() + "%";
                statisticsInfo.SpoLess8 = float.Parse(spoLess8.ToString("#0.0")).ToString() + "%";
                statisticsInfo.ODI = GetODI(spo2List).ToFloorStr();

                statisticsInfo.MaxPR = spo2List.Max(m => m.PR).ToString();
                statisticsInfo.P90PR = CommonUtil.Get90Percent(spo2List.Select(m => m.PR).ToArray()).ToString();
                statisticsInfo.MinPR = spo2List.Min(m => m.PR).ToString();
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
        /// Single-session variant. Average pressure and leak come from the summary bytes, and the
        /// indices from summary counts over TCount. The session must have minute rows and settings.
        /// </summary>
        public ThirdDoubleStatisticsInfo GetMultipleStatisticsInfo(ThirdDoubleBreathItem thirdSingleBreathItem)
        {
            var statisticsInfo = new ThirdDoubleStatisticsInfo();

            var thirdSingleBreathEach = thirdSingleBreathItem.BreathEach;

            statisticsInfo.DeviceLevel = thirdSingleBreathEach.DeviceLevel;
            statisticsInfo.StartDate = thirdSingleBreathEach.StartTime.ToShortDateString();
            statisticsInfo.EndDate = thirdSingleBreathEach.EndTime.ToShortDateString();

            var detailList = thirdSingleBreathEach.ThirdBreathDetailList;

            statisticsInfo.UseDays = "1";
            // With one session, the shortest, longest and average use are all its row count.
            var DaysNo240Detail = thirdSingleBreathEach.ThirdBreathDetailList.Count >= 240 ? 1 : 0;
            var UsltOftwentyFourHour = detailList.Count;
            var UsgtOfTwentyFourHour = detailList.Count;
            var UsAveOfTwentyFourHour = thirdSingleBreathEach.ThirdBreathDetailList.Count;

            statisticsInfo.UseHours = (detailList.Count / 60.0).ToString("#0.0").ToString();
            statisticsInfo.UseGE4HourDays = DaysNo240Detail.ToString();
            // A single session is either a four-hour day or not, so the percentages can only be 0
            // % or 100 %.
            statisticsInfo.UseGE4HourDaysPercent = (DaysNo240Detail == 0) ? "0%" : "100%";
            statisticsInfo.UseLE4HourDaysPercent = (DaysNo240Detail == 0) ? "100%" : "0%";

            statisticsInfo.UseShortTime = CommonUtil.GetTimeStr(UsltOftwentyFourHour);
            statisticsInfo.UseAvegTime = CommonUtil.GetTimeStr(UsAveOfTwentyFourHour);
            statisticsInfo.UseLongTime = CommonUtil.GetTimeStr(UsgtOfTwentyFourHour);

            // Average leak is the summary byte with one decimal, while max, min and the
            // Get90Percent figure come from the minute rows.
            statisticsInfo.AvegLVT = thirdSingleBreathEach.AvgLeak.ToString("F1");
            statisticsInfo.MaxLVT = float.Parse(detailList.Max(m => m.LVT).ToString("#0.0")).ToString();
            statisticsInfo.P90LVT = CommonUtil.Get90Percent(detailList.Select(m => m.LVT).ToArray()).ToString();
            statisticsInfo.MinLVT = float.Parse(detailList.Min(m => m.LVT).ToString("#0.0")).ToString();

            statisticsInfo.AvegVT = ((int)detailList.Average(m => m.VT)).ToString();
            statisticsInfo.MaxVT = detailList.Max(m => m.VT).ToString();
            statisticsInfo.P90VT = CommonUtil.Get90Percent(detailList.Select(m => m.VT).ToArray()).ToString();
            statisticsInfo.MinVT = detailList.Min(m => m.VT).ToString();

            statisticsInfo.AvegMV = detailList.Average(m => m.MV).ToFloorStr();
            statisticsInfo.MaxMV = detailList.Max(m => m.MV).ToString();
            statisticsInfo.P90MV = CommonUtil.Get90Percent(detailList.Select(m => m.MV).ToArray()).ToString();
            statisticsInfo.MinMV = detailList.Min(m => m.MV).ToString();

            statisticsInfo.AvegRR = ((int)detailList.Average(m => m.RR)).ToString();
            statisticsInfo.MaxRR = detailList.Max(m => m.RR).ToString();
            statisticsInfo.P90RR = CommonUtil.Get90Percent(detailList.Select(m => m.RR).ToArray()).ToString();
            statisticsInfo.MinRR = detailList.Min(m => m.RR).ToString();

            statisticsInfo.AvegIE = ((int)detailList.Average(m => m.IE)).ToString();
            statisticsInfo.MaxIE = detailList.Max(m => m.IE).ToString();
            statisticsInfo.P90IE = CommonUtil.Get90Percent(detailList.Select(m => m.IE).ToArray()).ToString();
            statisticsInfo.MinIE = detailList.Min(m => m.IE).ToString();

            // These four are preset, then set again by one of the branches below, which also fill
            // the max and min fields.
            statisticsInfo.IPAPAvegP = "--";
            statisticsInfo.IPAPMaxP = "--";
            statisticsInfo.IPAPMinP = "--";
            statisticsInfo.EPAPAvegP = "--";

            if (detailList.Any(x => x.ThirdBreathEachSet.Mod > 1))
            {
                var banBoList = detailList.Where(x => x.ThirdBreathEachSet.Mod > 1).ToList();

                statisticsInfo.IPAPAvegP = banBoList.Average(x => x.Press).ToFloorStrWithOneFraction();
                statisticsInfo.IPAPMaxP = banBoList.Max(x => x.Press).ToFloorStrWithOneFraction();
                statisticsInfo.IPAPMinP = banBoList.Min(x => x.Press).ToFloorStrWithOneFraction();
                statisticsInfo.EPAPAvegP = banBoList.Average(x => x.Flow).ToFloorStrWithOneFraction();
                statisticsInfo.EPAPMaxP = banBoList.Max(x => x.Flow).ToFloorStrWithOneFraction();
                statisticsInfo.EPAPMinP = banBoList.Min(x => x.Flow).ToFloorStrWithOneFraction();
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

            if (detailList.Any(x => x.ThirdBreathEachSet.Mod <= 1))
            {
                var CPAPList = detailList.Where(x => x.ThirdBreathEachSet.Mod <= 1).ToList();

                // CPAP average pressure and AvegP both show the summary AvgP, while max, min and
                // the Get90Percent figure come from measured minute rows.
                statisticsInfo.CPAPAvegP = thirdSingleBreathItem.BreathEach.AvgP.ToString();
                statisticsInfo.CPAPMaxP = CPAPList.Max(x => x.Press).ToFloorStrWithOneFraction();
                statisticsInfo.CPAPMinP = CPAPList.Min(x => x.Press).ToFloorStrWithOneFraction();
                statisticsInfo.CPAPAveg90P = CommonUtil.Get90Percent(CPAPList.Select(i => i.Press).ToArray()).ToFloorStrWithOneFraction();
                statisticsInfo.AvegP = thirdSingleBreathEach.AvgP.ToString();
                statisticsInfo.MaxP = statisticsInfo.CPAPMaxP;
                statisticsInfo.MinP = statisticsInfo.CPAPMinP;
            }
            else
            {
                statisticsInfo.CPAPMaxP = "--";
                statisticsInfo.CPAPAvegP = "--";
                statisticsInfo.CPAPAveg90P = "--";
                statisticsInfo.AvegP = "--";
                statisticsInfo.MaxP = "--";
                statisticsInfo.MinP = "--";
            }

            // SI, FL, RERA and CSR come from the minute rows here, unlike the list overload, which
            // uses summary counts.
            statisticsInfo.SI = (detailList.Average(m => m.SI) * 60).ToFloorStr();
            statisticsInfo.FL = (detailList.Average(m => m.FL) * 60).ToFloorStr();
            statisticsInfo.RERA = (detailList.Average(m => m.RERA) * 60).ToFloorStr();
            statisticsInfo.CSR = (detailList.Average(m => m.CSR) * 60).ToFloorStr();

            var model = thirdSingleBreathEach;
            // Same summary-count formula as GetBreathEachDTOList. 12 AHI events over a TCount of
            // 480 give floor(12 × 600 / 480) = 15, shown as 1.5.
            var ahi = (int)Math.Floor(model.AHI * 10f * 60f / model.TCount);
            var cai = (int)Math.Floor(model.CAI * 10f * 60f / model.TCount);
            var hi = (int)Math.Floor(model.HI * 10f * 60f / model.TCount);
            var oai = ahi - cai - hi;
            statisticsInfo.AHI = (ahi / 10.0).ToFloorStr();
            statisticsInfo.OAI = (oai / 10.0).ToFloorStr();
            statisticsInfo.CAI = (cai / 10.0).ToFloorStr();
            statisticsInfo.HI = (hi / 10.0).ToFloorStr();

            if (detailList.Any(x => x.SPO2 >= 70))
            {
                var spo2List = detailList.Where(m => m.SPO2 >= 70).ToList();

                // The SpO2 average is floored to one decimal, so 96.08 shows as "96.0".
                statisticsInfo.AvegSpo = (Math.Floor(spo2List.Average(m => m.SPO2) * 10) / 10).ToString("#0.0");
                statisticsInfo.MaxSpo = spo2List.Max(m => m.SPO2).ToString();
                statisticsInfo.P90Spo = CommonUtil.Get90Percent(spo2List.Select(m => m.SPO2).ToArray()).ToString();
                statisticsInfo.MinSpo = spo2List.Min(m => m.SPO2).ToString();
                var spoLess9 = spo2List.Count(m => m.SPO2 < 90) * 100f / spo2List.Count;
                var spoLess8 = spo2List.Count(m => m.SPO2 < 80) * 100f / spo2List.Count;
                statisticsInfo.SpoLess9 = float.Parse(spoLess9.ToString("#0.0")).ToString() + "%";
                statisticsInfo.SpoLess8 = float.Parse(spoLess8.ToString("#0.0")).ToString() + "%";
                statisticsInfo.ODI = GetODI(spo2List).ToFloorStr();
                // The pulse average is floored to one decimal and then truncated to whole bpm.
                statisticsInfo.AvegPR = ((int)(Math.Floor(spo2List.Average(m => m.PR) * 10) / 10)).ToString("F0");
                statisticsInfo.MaxPR = spo2List.Max(m => m.PR).ToString();
                statisticsInfo.P90PR = CommonUtil.Get90Percent(spo2List.Select(m => m.PR).ToArray()).ToString();
                statisticsInfo.MinPR = spo2List.Min(m => m.PR).ToString();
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
    }
}

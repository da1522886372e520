/*
 * Parses a folder of recorded sessions from binary files and groups the sessions into therapy days
 * that run from noon to noon. AnalysisFolder picks the usable subfolders. For each one it parses
 * the summary file with AnalysisEachFile, then the optional per-minute file with
 * AnalysisDetailFile and the optional 100 ms sample file with AnalysisFullFile, passing in the
 * device level and settings list taken from the summary. GetBreathDayList splits any session that
 * crosses a noon boundary, calling ResolveData repeatedly for sessions that cross more than one.
 * It then merges the pieces by their start time shifted back 12 hours. Parse failures surface as
 * null results or skipped records rather than exceptions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;


namespace Melratix.BreathCare.Domain
{
    public partial class ThirdSingleBreathBLL
    {

        /// <summary>
        /// Returns false when the folder carries any of the System, Temporary or Hidden attributes;
        /// for example, a hidden folder is rejected even if it is also read-only.
        /// </summary>
        public bool IsValidDirectoryInfo(string folder)
        {
            var folderAttributes = new DirectoryInfo(folder).Attributes;
            if ((folderAttributes & FileAttributes.System) == FileAttributes.System)
            {
                return false;
            }
            if ((folderAttributes & FileAttributes.Temporary) == FileAttributes.Temporary)
            {
                return false;
            }
            if ((folderAttributes & FileAttributes.Hidden) == FileAttributes.Hidden)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// True only when every file has a length above zero, so an empty list also gives true. Any
        /// exception while reading a length, such as FileInfo.Length on a file that no longer
        /// exists, gives false.
        /// </summary>
        public bool CheckFolder(List<string> fileList)
        {
            try
            {
                return fileList.Select(item => new FileInfo(item)).ToList().All(item => item.Length > 0);
            }
            catch (Exception)
            {
                return false;
            }
        }

        public List<ThirdSingleBreathEach> AnalysisFolder(string foldPath)
        {
            // The helper uses the current thread's culture name to localize the message shown for
            // a folder that is rejected.
            var languageHelper = new LanguageHelper(Thread.CurrentThread.CurrentCulture.Name);

            var resultList = new List<ThirdSingleBreathEach>();

            // GetDirectories returns full paths. Only each folder's last segment is kept, and it
            // is joined to foldPath again inside the loop.
            var folderList = Directory.GetDirectories(foldPath).ToList();
            var folderValidList = new List<string>();
            foreach (var folderName in folderList)
            {
                // Path.Combine with one argument returns that path unchanged, so the full
                // subfolder path is what gets checked.
                if (IsValidDirectoryInfo(Path.Combine(folderName)))
                {
                    folderValidList.Add(Path.GetFileName(folderName));
                }
            }
            // Lower-casing makes the "summer.bys" exclusion case-insensitive. The remaining names
            // are sorted, so sessions are parsed and returned in folder-name order.
            foreach (var item in folderValidList.Where(item =>
                                                                                   !item.ToLower().Contains("summer.bys")).Select(item => item).OrderBy(item => item).ToList())
            {
                var fileNameList = Directory.GetFiles(Path.Combine(foldPath, item)).ToList();
                // A single empty or unreadable file rejects the whole subfolder. MessageBox.Show
                // is modal, so parsing pauses until the user dismisses it.
                if (!CheckFolder(fileNameList))
                {
                    MessageBox.Show(Path.Combine(foldPath, item) + " " + languageHelper.GetVal("The_File_Data_Shows_Abnormalities"));
                    continue;
                }
                // Only a folder with a file whose name contains "s.bys" produces a session, and
                // only the first such file is parsed.
                if (fileNameList.Any(x => x.Contains("s.bys")))
                {
                    var model = AnalysisEachFile(fileNameList.First(x => x.Contains("s.bys")));
                    // Null means the summary parse threw, so the folder contributes nothing.
                    if (model == null)
                    {
                        continue;
                    }
                    // Both lists start empty so that GetBreathDayList can filter them without null
                    // checks when the optional files are missing or fail to parse.
                    model.ThirdBreathDetailList = new List<ThirdSingleBreathDetail>();
                    model.ThirdBreathDetailFullList = new List<ThirdSingleBreathDetailFull>();
                    if (fileNameList.Any(x => x.Contains("m.bys")))
                    {
                        // The settings list is already sorted by change time, which the per-minute
                        // lookup of active settings depends on.
                        var detailList = AnalysisDetailFile(fileNameList.First(x => x.Contains("m.bys")), model.DeviceLevel, model.ThirdBreathEachSetList);
                        // A failed detail parse returns null, and the empty list is kept instead.
                        model.ThirdBreathDetailList = detailList ?? model.ThirdBreathDetailList;
                    }
                    if (fileNameList.Any(x => x.Contains("d.bys")))
                    {
                        var breathDetailFullList = AnalysisFullFile(fileNameList.First(x => x.Contains("d.bys")), model.DeviceLevel);
                        // As above, null from the sample parse leaves the empty list in place.
                        model.ThirdBreathDetailFullList = breathDetailFullList ?? model.ThirdBreathDetailFullList;
                    }
                    resultList.Add(model);
                    continue;
                }

            }
            return resultList;
        }

        /// <summary>
        /// Reads the whole file into memory and walks it with a cursor. Header offsets are: 0
        /// version, 1 device level, 2-7 start time, 8-13 end time, 14-21 event indices, 22 leak, 23
        /// average pressure, 24-27 oximetry, 28-29 and 30-31 counts, 32-47 serial, 48-49 settings
        /// count, and 50 onward the settings records. Any exception, such as a short file, an
        /// invalid date or an unknown mode value, returns null.
        /// </summary>
        public ThirdSingleBreathEach AnalysisEachFile(string sBys)
        {
            try
            {
                var fileStream = File.OpenRead(sBys);
                var buf = new byte[fileStream.Length];
                fileStream.Read(buf, 0, buf.Length);
                fileStream.Dispose();
                // C# evaluates arguments left to right, so the repeated i++ inside one constructor
                // call reads consecutive bytes in the order written.
                var i = 0;
                var model = new ThirdSingleBreathEach();
                //0：               协议版本
                model.Version = buf[i++];
                // The version selects the pressure step: 0.5 per unit for version 1, otherwise
                // 0.1. A raw 20 gives 10.0 on version 1 and 2.0 otherwise.
                var version = model.Version;
                //1：机种             1=集成，2=分体
                model.DeviceLevel = buf[i++];
                // 2,3,4,5,6,7;       开始年，开始月，开始日，开始时，开始分，开始秒
                model.StartTime = new DateTime(2000 + buf[i++], buf[i++], buf[i++], buf[i++], buf[i++], buf[i++]);
                // 8, 9, 10, 11, 12, 13; 结束年，结束月，结束日，结束时，结束分，结束秒
                model.EndTime = new DateTime(2000 + buf[i++], buf[i++], buf[i++], buf[i++], buf[i++], buf[i++]);
                //14-21：           呼吸暂停
                //14：              AHI
                model.AHI = buf[i++];
                //15：              OAI
                model.OAI = buf[i++];
                //16：              CAI
                model.CAI = buf[i++];
                // Offsets 17 to 21 in turn, continuing the event indices after CAI.
                model.HI = buf[i++];
                model.SI = buf[i++];
                model.FL = buf[i++];
                model.RERA = buf[i++];
                model.CSR = buf[i++];
                //绝对泄露均值LK(L / min)
                model.AvgLeak = buf[i++];
                // Offset 23, scaled by the version step.
                model.AvgP = buf[i++] * (version == 1 ? 0.5f : 0.1f);
                // Offsets 24 to 27 hold the four one-byte oximetry values.
                model.MinSPO2 = buf[i++]; //血氧 最低SPO2
                model.AvgSPO2 = buf[i++]; //血氧 平均SPO2
                model.MaxPR = buf[i++];//血氧 最高PR
                model.MinPR = buf[i++];//血氧 最低PR
                //总记录数    低8位在前
                model.TCount = buf[i++] | buf[i++] << 8;
                //有效治疗数  低8位在前
                model.TTreat = buf[i++] | buf[i++] << 8;
                // The serial occupies offsets 32-47 and is stored as its hex text, trimmed.
                var deviceSN = new byte[16];
                Array.Copy(buf, i, deviceSN, 0, 16);
                model.DeviceSN = CommonUtil.ToHexString(deviceSN).Trim();
                // The cursor is advanced by hand because Array.Copy does not move it, leaving it
                // at offset 48.
                i += 16;
                // Little-endian 16-bit count at offsets 48-49; for example, bytes 0x02 then 0x00
                // give 2 settings records.
                model.SetCount = buf[i++] | buf[i++] << 8;
                model.ThirdBreathEachSetList = new List<ThirdSingleBreathEachSet>();
                //50-
                for (var cout = 0; cout < model.SetCount; cout++)
                {
                    // Settings records are 27 bytes each starting at offset 50, so record 0 spans
                    // 50-76 and record 1 starts at 77. The index is computed from the record
                    // number rather than from the cursor.
                    var setStartIndex = 50 + cout * 27;
                    var eachSet = new ThirdSingleBreathEachSet();
                    // Each record opens with its own six-byte change time, with the year stored as
                    // an offset from 2000.
                    eachSet.SetModTime = new DateTime(2000 + buf[setStartIndex++], buf[setStartIndex++], buf[setStartIndex++], buf[setStartIndex++], buf[setStartIndex++], buf[setStartIndex++]);
                    eachSet.Mod = buf[setStartIndex++];
                    //治疗模式 0:CPAP，1:APAP，3:BL
                    eachSet.ModEnum = (ThirdBreathModEnum)Enum.Parse(typeof(ThirdBreathModEnum), eachSet.Mod.ToString());
                    // The six pressures and PS use the version step, while MaxPS and MinPS below
                    // always use 0.5 per unit.
                    eachSet.PInt = buf[setStartIndex++] * (version == 1 ? 0.5f : 0.1f);
                    //初始 CPAP 压力
                    eachSet.PSet = buf[setStartIndex++] * (version == 1 ? 0.5f : 0.1f);
                    //CPAP 设定压力
                    eachSet.PMax = buf[setStartIndex++] * (version == 1 ? 0.5f : 0.1f);
                    //APAP 最大压力
                    eachSet.PMin = buf[setStartIndex++] * (version == 1 ? 0.5f : 0.1f);
                    //APAP 最小压力
                    eachSet.IPAP = buf[setStartIndex++] * (version == 1 ? 0.5f : 0.1f);
                    //BL  IPAP 压力
                    eachSet.EPAP = buf[setStartIndex++] * (version == 1 ? 0.5f : 0.1f);
                    //BL  EPAP 压力
                    eachSet.VT = buf[setStartIndex++] | buf[setStartIndex++] << 8;
                    //VT 设置   低8位在前
                    eachSet.PS = buf[setStartIndex++] * (version == 1 ? 0.5f : 0.1f);
                    //PS设置
                    eachSet.RR = buf[setStartIndex++];
                    //后备频率
                    eachSet.RiseTime = buf[setStartIndex++];
                    //上升时间
                    eachSet.Tri = buf[setStartIndex++];
                    //后备曲线       T/ST/AST
                    eachSet.Cycle = buf[setStartIndex++];
                    //周期
                    eachSet.IE = buf[setStartIndex++];
                    //吸呼气触发
                    eachSet.MaxPS = buf[setStartIndex++] * 0.5f;
                    //最大压力支持
                    eachSet.MinPS = buf[setStartIndex++] * 0.5f;
                    //最小压力支持
                    eachSet.HumidityLevel = buf[setStartIndex++];
                    //加湿器等级
                    eachSet.HeatedTube = buf[setStartIndex++];
                    //加湿管等级
                    eachSet.FPSLevel = buf[setStartIndex++];
                    //FPS   (0=关闭，1=开启)
                    eachSet.RAMP = buf[setStartIndex++];
                    //爬坡等级
                    model.ThirdBreathEachSetList.Add(eachSet);

                }
                // Sorting ascending by change time matters because AnalysisDetailFile takes the
                // last settings entry at or before each minute.
                model.ThirdBreathEachSetList = model.ThirdBreathEachSetList.OrderBy(x => x.SetModTime).ToList();
                return model;
            }
            catch (Exception)
            {
                // The caller skips the folder when this returns null.
                return null;
            }
        }
        /// <summary>
        /// The file has an 8-byte header: six bytes of start time and a little-endian record count.
        /// It is followed by one record per minute at an 18-byte stride from offset 8. A failure
        /// reading the header returns null, while a failure inside one record only drops that
        /// minute.
        /// </summary>
        public List<ThirdSingleBreathDetail> AnalysisDetailFile(string mBys, int deviceLevel, List<ThirdSingleBreathEachSet> eachSetList)
        {
            try
            {
                var fileStream = File.OpenRead(mBys);
                var buf = new byte[fileStream.Length];
                fileStream.Read(buf, 0, buf.Length);
                fileStream.Dispose();
                var resultList = new List<ThirdSingleBreathDetail>();
                //文件内容：文件头（8Byte）+数据S
                //文件头
                //0：年    本包开始时间
                //1：月
                //2：日
                //3：时
                //4：分
                //5：秒
                var i = 0;
                // The seconds byte is clamped to 59, so a stored 60 still gives a valid time
                // instead of throwing.
                var startTime = new DateTime(2000 + buf[i++], buf[i++], buf[i++], buf[i++], buf[i++], Math.Min(buf[i++], (byte)59));
                // Offsets 6-7, little-endian, give how many per-minute records follow.
                var tCount = buf[i++] | buf[i++] << 8;
                //6-7：总记录数
                //数据部分
                //0                压力值
                //1                流量 L/min
                //2：OAI           阻塞
                //3：CAI           中枢
                //4：HI            低通气
                //5：SI            受限
                //6：FL            气流受限
                //7：RERA          觉醒
                //8：CSR           CSR
                //9：LVT           分钟通气
                //10,11            潮气量
                //12：MV           分钟量
                //13：IE           nI/(nIE +nE)*10
                //14：RR           呼吸频率
                //15：SPO2         血氧
                //16：PR           脉率
                if (startTime.Second >= 30)
                {
                    // Rounds to the nearest minute. 22:10:45 becomes 22:11:45 and then 22:11:00,
                    // while 22:10:20 becomes 22:10:00.
                    startTime = startTime.AddMinutes(1);
                }
                // The original seconds survive the minute adjustment and are kept to shift each
                // settings change time back by the same amount before matching it to a minute.
                var dataOfseconds = startTime.Second;
                startTime = startTime.AddSeconds(0 - startTime.Second);
                // Record n is read from offset 8 + 18n, so record 2 starts at 44.
                for (var cout = 0; cout < tCount; cout++)
                {
                    //上述规则
                    var detailCountIndex = 8 + cout * 18;

                    // A minute is dropped if its bytes run past the buffer or if no settings
                    // change falls at or before it, because Last then throws. This includes an
                    // empty settings list.
                    try
                    {
                        var model = new ThirdSingleBreathDetail();
                        // Record n is stamped n minutes after the rounded start.
                        model.StartTime = startTime.AddMinutes(cout);

                        // Every record repeats the file's total record count.
                        model.TCount = tCount;

                        var press = buf[detailCountIndex++];
                        // Per-minute pressure is scaled by device level, not protocol version:
                        // level 1 uses 0.1 per unit and any other level uses 0.5. A raw 100 gives
                        // 10.0 or 50.0.
                        model.Press = deviceLevel == 1 ? press * 0.1f : press * 0.5f;
                        //压力 cmH2o

                        model.Flow = buf[detailCountIndex++];
                        //流量 L/min


                        model.OAI = buf[detailCountIndex++];
                        //OAI 阻塞 
                        model.CAI = buf[detailCountIndex++];
                        //CAI 中枢
                        model.HI = buf[detailCountIndex++];
                        //HI 低通气
                        model.SI = buf[detailCountIndex++];
                        //SI  受限
                        model.FL = buf[detailCountIndex++];
                        //FL 气流受限
                        model.RERA = buf[detailCountIndex++];
                        //RERA 觉醒
                        model.CSR = buf[detailCountIndex++];
                        //CSR
                        model.LVT = buf[detailCountIndex++];
                        //LVT 分钟通气 （L）
                        model.VT = buf[detailCountIndex++] | buf[detailCountIndex++] << 8;
                        //潮气量低位（ml）
                        //潮气量高位
                        model.MV = buf[detailCountIndex++];
                        //MV 分钟量（L）
                        model.IE = buf[detailCountIndex++];
                        //IE  nI/(nIE +nE)*10
                        model.RR = buf[detailCountIndex++];
                        //RR  呼吸频率
                        model.SPO2 = buf[detailCountIndex++];
                        //SPO2；血氧
                        model.PR = buf[detailCountIndex++];
                        //PR; 脉率
                        model.ThirdBreathEachSet = eachSetList.Last(x => x.SetModTime.AddSeconds(0 - dataOfseconds) <= model.StartTime);
                        // The record is added only after the settings lookup succeeds.
                        resultList.Add(model);
                    }
                    catch (Exception)
                    {

                    }

                }
                // Records that failed are missing from the list rather than represented by
                // placeholders.
                return resultList;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Uses the same 8-byte header as the per-minute file. Each minute record is 1201 bytes at
        /// offset 8 + 1201n: 600 pressure bytes followed by 600 flow bytes, one pair every 100 ms.
        /// The result is a flat list with one entry per sample.
        /// </summary>
        public List<ThirdSingleBreathDetailFull> AnalysisFullFile(string dBys, int deviceLevel)
        {
            try
            {
                var fileStream = File.OpenRead(dBys);
                var buf = new byte[fileStream.Length];
                fileStream.Read(buf, 0, buf.Length);
                fileStream.Dispose();
                var resultList = new List<ThirdSingleBreathDetailFull>();
                //文件内容：文件头（8Byte）+数据S
                //文件头
                //0：年    本包开始时间
                //1：月
                //2：日
                //3：时
                //4：分
                //5：秒
                var i = 0;
                // Unlike the per-minute file, the seconds are neither clamped nor rounded, so a
                // seconds byte above 59 throws and the whole file yields null.
                var startTime = new DateTime(2000 + buf[i++], buf[i++], buf[i++], buf[i++], buf[i++], buf[i++]);
                //6-7：总记录数
                var tCount = buf[i++] | buf[i++] << 8;

                for (var cout = 0; cout < tCount; cout++)
                {
                    // Record 1 starts at 1209, and the 600 flow bytes of any record begin 600
                    // bytes after its pressure bytes.
                    var detailCountIndex = 8 + cout * 1201;

                    // If a record is truncated partway through, the samples already added for it
                    // stay in the list and only the rest of that minute is lost.
                    try
                    {
                        var model = new ThirdSingleBreathDetailFull();
                        // This model only supplies the minute's base time; it is never added to
                        // the result.
                        model.StartTime = startTime.AddMinutes(cout);
                        model.TCount = tCount;
                        // 600 samples at 100 ms each cover exactly one minute.
                        for (int subIndex = 0; subIndex < 600; subIndex++)
                        {
                            var model1 = new ThirdSingleBreathDetailFull();
                            model1.StartTime = model.StartTime.AddMilliseconds(subIndex * 100);
                            model1.TCount = tCount;
                            var press = buf[detailCountIndex + subIndex];
                            // Uses the same device-level scaling as the per-minute pressure.
                            model1.Press = deviceLevel == 1 ? press * 0.1f : press * 0.5f;
                            // Flow is stored offset by 70, so raw 70 means 0 and raw 50 means -20.
                            var flow = buf[detailCountIndex + 600 + subIndex] - 70;
                            model1.Flow = flow;
                            resultList.Add(model1);
                        }
                    }
                    catch (Exception)
                    {

                    }

                }
                return resultList;
            }
            catch (Exception)
            {
                return null;
            }
        }


        /// <summary>
        /// A therapy day is keyed by StartTime shifted back 12 hours, so a session from 22:00 to
        /// 06:00 stays whole. A session from 10:00 to 14:00 shifts to two different dates and is
        /// split at 12:00. Pieces are then merged per key, and days are returned newest first.
        /// </summary>
        public List<ThirdSingleBreathDay> GetBreathDayList(List<ThirdSingleBreathEach> breathEachList)
        {
            var resultList = new List<ThirdSingleBreathDay>();

            var newEachList = new List<ThirdSingleBreathEach>();
            foreach (var thirdSingleBreathEach in breathEachList)
            {
                // Sessions whose shifted start and end dates differ cross at least one noon
                // boundary.
                if (thirdSingleBreathEach.StartTime.AddHours(-12).Date != thirdSingleBreathEach.EndTime.AddHours(-12).Date)
                {
                    var firstModel = thirdSingleBreathEach.ToNewModel();
                    // The first noon after the start. For a start at 10:00, the shifted date is
                    // the previous day; adding one day and twelve hours gives 12:00 on the start's
                    // own day.
                    firstModel.EndTime = thirdSingleBreathEach.StartTime.AddHours(-12).Date.AddDays(1).AddHours(12);
                    // Counts whole minutes inclusively, so 10:00 to 12:00 gives 121.
                    firstModel.TCount = 1 + (int)(firstModel.EndTime - firstModel.StartTime).TotalMinutes;
                    firstModel.ThirdBreathEachSetList = thirdSingleBreathEach.ThirdBreathEachSetList.Where(x => x.SetModTime <= firstModel.EndTime).ToList();
                    // Items at exactly noon go to the first piece only, because the remainder
                    // below keeps strictly later times.
                    firstModel.ThirdBreathDetailList = thirdSingleBreathEach.ThirdBreathDetailList.Where(x => x.StartTime <= firstModel.EndTime).ToList();
                    firstModel.ThirdBreathDetailFullList = thirdSingleBreathEach.ThirdBreathDetailFullList.Where(x => x.StartTime <= firstModel.EndTime).ToList();
                    // TTreat for a piece becomes the number of per-minute records it kept.
                    firstModel.TTreat = firstModel.ThirdBreathDetailList.Count;
                    firstModel.Parent = thirdSingleBreathEach.ToNewModel();
                    newEachList.Add(firstModel);

                    var endModel = thirdSingleBreathEach.ToNewModel();
                    // The remainder starts at the boundary and keeps the original EndTime.
                    endModel.StartTime = thirdSingleBreathEach.StartTime.AddHours(-12).Date.AddDays(1).AddHours(12);
                    endModel.TCount = 1 + (int)(endModel.EndTime - endModel.StartTime).TotalMinutes;
                    // If no settings change falls after the boundary, the remainder keeps the full
                    // settings list so it still has settings to refer to.
                    endModel.ThirdBreathEachSetList = thirdSingleBreathEach.ThirdBreathEachSetList.Where(x => x.SetModTime > endModel.StartTime).ToList();
                    if (endModel.ThirdBreathEachSetList.Count == 0)
                    {
                        endModel.ThirdBreathEachSetList = thirdSingleBreathEach.ThirdBreathEachSetList.ToList();
                    }
                    endModel.ThirdBreathDetailList = thirdSingleBreathEach.ThirdBreathDetailList.Where(x => x.StartTime > endModel.StartTime).ToList();
                    endModel.ThirdBreathDetailFullList = thirdSingleBreathEach.ThirdBreathDetailFullList.Where(x => x.StartTime > endModel.StartTime).ToList();
                    endModel.TTreat = endModel.ThirdBreathDetailList.Count;

                    // A session crossing several noons is cut one day at a time. Each ResolveData
                    // call appends the leading piece to newEachList and returns the rest, until
                    // the rest lies within one day.
                    while (endModel.StartTime.AddHours(-12).Date != endModel.EndTime.AddHours(-12).Date)
                    {
                        endModel = ResolveData(endModel, newEachList, thirdSingleBreathEach);
                    }
                    // The final remainder is kept only if it has per-minute records; leading
                    // pieces are always kept.
                    if (endModel.ThirdBreathDetailList.Any())
                    {
                        endModel.Parent = thirdSingleBreathEach.ToNewModel();
                        newEachList.Add(endModel);
                    }
                }
                else
                {
                    var model = thirdSingleBreathEach.ToNewModel();
                    // An unsplit session is its own Parent.
                    model.Parent = model;
                    newEachList.Add(model);
                }
            }

            // Each distinct shifted date becomes one day.
            foreach (var item in newEachList.Select(m => m.StartTime.AddHours(-12).Date).Distinct())
            {
                var tempList = newEachList.Where(m => m.StartTime.AddHours(-12).Date == item).ToList();
                var breathDetailList = new List<ThirdSingleBreathDetail>();
                var breathEachSetList = new List<ThirdSingleBreathEachSet>();
                var breathDetailFullList = new List<ThirdSingleBreathDetailFull>();
                foreach (var eachBreath in tempList)
                {
                    // The null checks guard against lists left unset on session models.
                    if (eachBreath.ThirdBreathDetailList != null)
                    {
                        breathDetailList.AddRange(eachBreath.ThirdBreathDetailList);
                    }
                    if (eachBreath.ThirdBreathEachSetList != null)
                    {
                        breathEachSetList.AddRange(eachBreath.ThirdBreathEachSetList);
                    }
                    if (eachBreath.ThirdBreathDetailFullList != null)
                    {
                        breathDetailFullList.AddRange(eachBreath.ThirdBreathDetailFullList);
                    }
                }
                // DeviceLevel comes from the first input session, with 1 as the fallback. The
                // day's TTreat sums the pieces' TCount, not their TTreat.
                var dayModel = new ThirdSingleBreathDay
                {
                    StartDate = item,
                    DeviceLevel = breathEachList.FirstOrDefault()?.DeviceLevel ?? 1,
                    ThirdBreathEachList = tempList,
                    ThirdBreathDetailList = breathDetailList,
                    ThirdBreathEachSetList = breathEachSetList,
                    ThirdBreathDetailFullList = breathDetailFullList,
                    TTreat = tempList.Sum(x => x.TCount)
                };

                // Days whose pieces add up to zero minutes are left out.
                if (dayModel.TTreat > 0)
                {
                    resultList.Add(dayModel);
                }
            }
            // Newest day first.
            return resultList.OrderByDescending(m => m.StartDate).ToList();
        }

        /// <summary>
        /// Performs one noon split on breathEach, using the same rules as the inline split in
        /// GetBreathDayList. It appends the leading piece to newEachList, with its Parent taken
        /// from the original session, and returns the remainder. The returned remainder's Parent is
        /// not set here, so the caller must set it before storing it.
        /// </summary>
        public ThirdSingleBreathEach ResolveData(ThirdSingleBreathEach breathEach, List<ThirdSingleBreathEach> newEachList, ThirdSingleBreathEach thirdSingleBreathEach)
        {
            var firstModel = breathEach.ToNewModel();
            // The boundary is the first noon after breathEach.StartTime, worked out the same way
            // as in GetBreathDayList.
            firstModel.EndTime = breathEach.StartTime.AddHours(-12).Date.AddDays(1).AddHours(12);
            firstModel.TCount = 1 + (int)(firstModel.EndTime - firstModel.StartTime).TotalMinutes;
            firstModel.ThirdBreathEachSetList = breathEach.ThirdBreathEachSetList.Where(x => x.SetModTime <= firstModel.EndTime).ToList();
            firstModel.ThirdBreathDetailList = breathEach.ThirdBreathDetailList.Where(x => x.StartTime <= firstModel.EndTime).ToList();
            firstModel.ThirdBreathDetailFullList = breathEach.ThirdBreathDetailFullList.Where(x => x.StartTime <= firstModel.EndTime).ToList();
            firstModel.TTreat = firstModel.ThirdBreathDetailList.Count;
            firstModel.Parent = thirdSingleBreathEach.ToNewModel();
            newEachList.Add(firstModel);

            var endModel = breathEach.ToNewModel();
            endModel.StartTime = breathEach.StartTime.AddHours(-12).Date.AddDays(1).AddHours(12);
            // The remainder's minute count runs inclusively from the boundary to the unchanged
            // EndTime.
            endModel.TCount = 1 + (int)(endModel.EndTime - endModel.StartTime).TotalMinutes;
            endModel.ThirdBreathEachSetList = breathEach.ThirdBreathEachSetList.Where(x => x.SetModTime > endModel.StartTime).ToList();
            if (endModel.ThirdBreathEachSetList.Count == 0)
            {
                // As in GetBreathDayList, the remainder keeps all settings when none changed after
                // the boundary.
                endModel.ThirdBreathEachSetList = breathEach.ThirdBreathEachSetList.ToList();
            }
            endModel.ThirdBreathDetailList = breathEach.ThirdBreathDetailList.Where(x => x.StartTime > endModel.StartTime).ToList();
            endModel.ThirdBreathDetailFullList = breathEach.ThirdBreathDetailFullList.Where(x => x.StartTime > endModel.StartTime).ToList();
            endModel.TTreat = endModel.ThirdBreathDetailList.Count;
            return endModel;
        }

    }
}

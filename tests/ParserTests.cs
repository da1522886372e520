/*
 * Reads the sample device folders through each parser's entry point and checks serial numbers,
 * session start and end times, minute counts and the grouping of sessions into therapy days. The
 * SD image and the USB folder go through SingleBreathBLL. The double-level folder goes through
 * DoubleBreathBLL one file at a time in ParseDoubleFolder, which DoubleRuleTests also uses. The
 * third-generation folders go through the ThirdSingle and ThirdDouble BLLs. T parses times with
 * the invariant culture, so the expected values do not depend on the test machine's settings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Melratix.BreathCare.Domain;
using Xunit;

namespace Melratix.BreathCare.Tests
{
    /// <summary>Each parser through the entry the select-data dialog calls, then GetBreathDayList.</summary>
    public class ParserTests
    {
        static DateTime T(string s) => DateTime.Parse(s, System.Globalization.CultureInfo.InvariantCulture);

        [Fact]
        public void SdCardImageGivesItsSessionsAndTherapyDays()
        {
            var bll = new SingleBreathBLL();
            // The serial number and version come back as out parameters alongside the list of
            // sessions.
            var eaches = bll.AnalysisFile(Path.Combine(Samples.Folder("sd"), "YHSD-NEW.BYS"), out string sn, out int version);

            Assert.Equal("YH0301230001", sn);
            Assert.Equal(1, version);
            // The record dated 30 February is skipped.
            Assert.Equal(5, eaches.Count);
            // Sessions are sorted by start time first, so the assertions do not depend on the
            // order the parser returns them in.
            var first = eaches.OrderBy(e => e.m_StartTime).First();
            Assert.Equal(T("2024-03-01 22:10:40"), first.m_StartTime);
            Assert.Equal(T("2024-03-02 06:05:10"), first.m_EndTime);
            Assert.Equal(474, first.SingleBreathDetailList.Count);

            var days = bll.GetBreathDayList(eaches);
            // The day list runs newest first, so Last is 1 March, which must hold two sessions.
            Assert.Equal(new[] { "2024-03-05", "2024-03-04", "2024-03-03", "2024-03-02", "2024-03-01" },
                days.Select(d => d.StartDate.ToString("yyyy-MM-dd")).ToArray());
            Assert.Equal(2, days.Last().SingleBreathEachList.Count);
        }

        [Fact]
        public void UsbFolderReadsOneFileASessionAndSkipsTheStrayFile()
        {
            // Files whose lower-cased path contains summer.bys are excluded before parsing.
            var files = Directory.GetFiles(Samples.Folder("usb")).Where(f => !f.ToLower().Contains("summer.bys")).ToArray();
            var bll = new SingleBreathBLL();
            var eaches = bll.AnalysisFile2(files, out string sn, out int version);

            Assert.Equal("YHU0402240007", sn);
            Assert.Equal(2, eaches.Count);
            Assert.Equal(new[] { T("2024-03-01 22:10:40"), T("2024-03-02 23:00:00") }, eaches.Select(e => e.m_StartTime).OrderBy(t => t).ToArray());
            Assert.Equal(3, bll.GetBreathDayList(eaches).Count);
        }

        internal static List<DoubleBreathEach> ParseDoubleFolder(out string sn)
        {
            // As FrmSelectBreathType.AnalysisFolder: every file but summer.bys, plus GPRS/*.bys.
            var folder = Samples.Folder("dbl");
            var files = Directory.GetFiles(folder).Where(f => !f.ToLower().Contains("summer.bys")).ToList();
            files.AddRange(Directory.GetFiles(Path.Combine(folder, "GPRS"), "*.bys"));
            var bll = new DoubleBreathBLL();
            var result = new List<DoubleBreathEach>();
            // sn starts empty and keeps the serial of the last file that parsed. Rejected files
            // leave it unchanged, and if no file parses it stays empty.
            sn = "";
            foreach (var file in files)
            {
                var each = bll.AnalysisFile(file, out string fileSn);
                // AnalysisFile returns null for a file it rejects, and such a file is left out of
                // the result.
                if (each != null)
                {
                    result.Add(each);
                    sn = fileSn;
                }
            }
            return result;
        }

        [Fact]
        public void DoubleFolderReadsGprsAndRejectsTheCorruptFile()
        {
            var eaches = ParseDoubleFolder(out string sn);

            Assert.Equal("GD0030001021010", sn);
            // 0005.bys holds an event count over 200 and is rejected as a whole.
            Assert.Equal(new[] { T("2024-03-01 22:10:40"), T("2024-03-02 23:00:00"), T("2024-03-04 21:00:00"), T("2024-03-05 22:00:00") },
                eaches.Select(e => e.StartTime).OrderBy(t => t).ToArray());
            // The 5 March session must report Data_V 3 and exactly 60 minute records.
            var gprs = eaches.Single(e => e.StartTime == T("2024-03-05 22:00:00"));
            Assert.Equal(3, gprs.Data_V);
            Assert.Equal(60, gprs.BreathDetailList.Count);
            // The file without a serial number lost one 38-byte junk record, not a minute.
            Assert.Equal(120, eaches.Single(e => e.Data_V == 0 && e.Tcout == 120).BreathDetailList.Count);

            var days = new DoubleBreathBLL().GetBreathDayList(eaches);
            Assert.Equal(5, days.Count);
            // The 2 March day must hold 780 minute records across all the sessions assigned to it.
            Assert.Equal(780, days.Single(d => d.StartDate.Date == T("2024-03-02")).BreathDetailList.Count);
        }

        [Fact]
        public void DoubleFileWithSerialSkipsAMarkerlessBlockAsOneWholeRecord()
        {
            // 0001.bys has a serial number, so its header is 60 bytes and its records 40; a block
            // of 40 zero bytes goes after the tenth record and another at the end.
            var bytes = File.ReadAllBytes(Path.Combine(Samples.Folder("dbl"), "0001.bys")).ToList();
            // The block is appended before the insert so the insert offset still counts from the
            // unchanged front of the file. That offset is 60 + 10 * 40 = 460, the first byte after
            // the header and ten records.
            bytes.AddRange(new byte[40]);
            bytes.InsertRange(60 + 10 * 40, new byte[40]);
            var file = Path.GetTempFileName();
            File.WriteAllBytes(file, bytes.ToArray());

            var each = new DoubleBreathBLL().AnalysisFile(file, out _);
            // The count stays at 474, so both zero blocks were dropped as whole records without
            // shifting the records that follow them.
            Assert.Equal(474, each.BreathDetailList.Count);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ThirdGenerationFolderSkipsHiddenAndSummarylessFolders(bool doubleLevel)
        {
            // Both sample folders are expected to give the same three sessions. Only the BLL and
            // the device level differ, and the single-level branch also checks 1200 entries in
            // ThirdBreathDetailFullList.
            var folder = Samples.Folder(doubleLevel ? "td" : "ts");
            List<DateTime> starts;
            int level, days;
            // The two BLLs return different session types, so each branch collects the starts,
            // level and day count into shared locals for the common assertions below.
            if (doubleLevel)
            {
                var bll = new ThirdDoubleBreathBLL();
                var eaches = bll.AnalysisFolder(folder);
                Assert.All(eaches, e => Assert.Equal("MX3A21B0456", e.DeviceSN));
                starts = eaches.Select(e => e.StartTime).ToList();
                level = eaches.First().DeviceLevel;
                days = bll.GetBreathDayList(eaches).Count;
                Assert.Equal(474, eaches[0].ThirdBreathDetailList.Count);
            }
            else
            {
                var bll = new ThirdSingleBreathBLL();
                var eaches = bll.AnalysisFolder(folder);
                Assert.All(eaches, e => Assert.Equal("MX3A21B0456", e.DeviceSN));
                starts = eaches.Select(e => e.StartTime).ToList();
                level = eaches.First().DeviceLevel;
                days = bll.GetBreathDayList(eaches).Count;
                Assert.Equal(474, eaches[0].ThirdBreathDetailList.Count);
                Assert.Equal(1200, eaches[0].ThirdBreathDetailFullList.Count);
            }
            // Only three starts appear, so the hidden folder and the folder without a summary
            // yield no session.
            Assert.Equal(new[] { T("2024-03-01 22:10:40"), T("2024-03-02 23:00:00"), T("2024-03-04 21:00:00") }, starts);
            Assert.Equal(doubleLevel ? 2 : 1, level);
            Assert.Equal(4, days);
        }
    }
}

/*
 * Decodes a binary log file into a session object holding one detail record per minute, and
 * regroups the details of many sessions into noon-to-noon days. AnalysisFile loads the whole file
 * into memory and walks it with a single advancing index. It reads a fixed header, then a 16-byte
 * block whose text picks one of two record layouts, then tagged records up to the end of the
 * buffer. GetBreathDayList takes sessions built this way, merges their details and rebuilds
 * per-day session summaries, matched to the originals by session UID.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using System.Text.RegularExpressions;

namespace Melratix.BreathCare.Domain
{
    public partial class DoubleBreathBLL
    {
        /// <summary>
        /// Returns null on any exception: a bad end date, a read past the buffer, or an
        /// out-of-range AI/HI value. strSN is set to "" for the older layout.
        /// </summary>
        public DoubleBreathEach AnalysisFile(string filename, out string strSN)
        {
            // 0 selects the older layout (37-byte records after the tag), 1 selects the newer one
            // (39 bytes after the tag).
            int nSecondType = 0;
            strSN = "";
            try
            {
                int i = 0;
                DoubleBreathEach breathEach = new DoubleBreathEach();

                breathEach.UID = Guid.NewGuid().ToString();

                FileStream fs;
                fs = File.OpenRead(filename);
                byte[] buffer = new byte[fs.Length];
                fs.Read(buffer, 0, buffer.Length);

                // Multi-byte fields are little-endian. For example, bytes 0xE8 0x07 give 0x07E8 =
                // 2024.
                int year = (int)((int)buffer[i++] | (int)buffer[i++] << 8);
                bool bisright = false;
                // An invalid start date is tolerated here. StartTime is then rebuilt below as
                // EndTime minus Tcout minutes, so Tcout is treated as a count of minutes.
                try
                {
                    breathEach.StartTime = new DateTime(year, (int)buffer[i++], (int)buffer[i++], (int)buffer[i++], (int)buffer[i++], (int)buffer[i++]);
                    bisright = true;
                }
                catch (Exception) { }
                year = (int)((int)buffer[i++] | (int)buffer[i++] << 8);
                breathEach.EndTime = new DateTime(year, (int)buffer[i++], (int)buffer[i++], (int)buffer[i++], (int)buffer[i++], (int)buffer[i++]);
                breathEach.Tcout = (int)((int)buffer[i++] | (int)buffer[i++] << 8 | (int)buffer[i++] << 16 | (int)buffer[i++] << 24);
                if (!bisright)
                {
                    breathEach.StartTime = breathEach.EndTime.AddMinutes(-breathEach.Tcout);
                }

                breathEach.HumiLight = (int)buffer[i++];
                breathEach.Maskc = (int)buffer[i++];
                breathEach.Tube = (int)buffer[i++];
                breathEach.Heat = (int)buffer[i++];
                breathEach.Language = (int)buffer[i++];
                breathEach.BackLight = (int)buffer[i++];
                breathEach.Sponremin = (int)buffer[i++];
                breathEach.Maskremin = (int)buffer[i++];
                breathEach.Tuberemin = (int)buffer[i++];
                breathEach.GaoyaAlarm = (int)buffer[i++];
                breathEach.LMVAlarm = (int)buffer[i++];
                breathEach.LeakAlarm = (int)buffer[i++];
                breathEach.PFAlarm = (int)buffer[i++];
                breathEach.AsphyxiaAlarm = (int)buffer[i++];
                breathEach.LTVAlarm = (int)buffer[i++];
                breathEach.LMV = (int)((int)buffer[i++] | (int)buffer[i++] << 8);
                breathEach.AsphyxiaTime = (int)((int)buffer[i++] | (int)buffer[i++] << 8);
                breathEach.LTV = (int)((int)buffer[i++] | (int)buffer[i++] << 8);

                // The header so far is 7 + 7 + 4 + 15 + 6 = 39 bytes, so the serial block starts
                // at offset 39. Array.Copy does not move i.
                byte[] byBuffer = new byte[16];
                Array.Copy(buffer, i, byBuffer, 0, 16);
                strSN = CommonUtil.ToHexString(byBuffer).Trim();
                // The layout is chosen by whether the hex text of the block contains any letter or
                // digit.
                Regex r = new Regex("[A-Za-z0-9]+");
                if (r.IsMatch(strSN))
                {
                    nSecondType = 1;
                }
                // i is still 39, so records start at offset 60 in the newer layout and at offset
                // 50 in the older one.
                if (nSecondType == 1)
                {
                    i += 21;
                    // Offset 59 is the last header byte before the first record in the newer
                    // layout.
                    breathEach.Data_V = buffer[59];
                }
                else if (nSecondType == 0)
                {
                    strSN = "";
                    i += 11;
                    breathEach.Data_V = 0;
                }

                breathEach.BreathDetailList = new List<DoubleBreathDetail>();

                DateTime startdate = breathEach.StartTime;
                // The start is rounded to the nearest whole minute. For example, 22:14:45 becomes
                // 22:15:00 and 22:14:10 becomes 22:14:00.
                if (startdate.Second >= 30)
                {
                    startdate = startdate.AddMinutes(1);
                }
                startdate = startdate.AddSeconds(-startdate.Second);
                while (true)
                {
                    DoubleBreathDetail breathDetail = new DoubleBreathDetail();
                    breathDetail.BreathEach = breathEach;
                    breathDetail.UID = Guid.NewGuid().ToString();
                    breathDetail.EachUID = breathEach.UID;
                    breathDetail.StartTime = startdate;
                    // Each record opens with tag 249 and closes with tag 250; anything else at the
                    // opening position skips a whole record.
                    int tag = buffer[i++];
                    if (tag != 249)
                    {
                        // The tag is already consumed, so adding 39 or 37 skips exactly one record
                        // of 40 or 38 bytes. A skipped record does not advance startdate.
                        i = i + (nSecondType == 1 ? 39 : 37);
                        if (i == buffer.Length)
                        {
                            break;
                        }
                        continue;
                    }
                    breathDetail.Mod = (int)buffer[i++];
                    breathDetail.IPAP = (int)((int)buffer[i++] | (int)buffer[i++] << 8);
                    // Pressures are stored in tenths, so a raw value of 125 becomes 12.5.
                    breathDetail.IPAP = (float)breathDetail.IPAP / 10f;
                    breathDetail.EPAP = (int)((int)buffer[i++] | (int)buffer[i++] << 8);
                    breathDetail.EPAP = (float)breathDetail.EPAP / 10f;
                    breathDetail.ImaxP = (int)((int)buffer[i++] | (int)buffer[i++] << 8);
                    breathDetail.ImaxP = (float)breathDetail.ImaxP / 10f;
                    breathDetail.IminP = (int)((int)buffer[i++] | (int)buffer[i++] << 8);
                    breathDetail.IminP = (float)breathDetail.IminP / 10f;
                    breathDetail.VT = (int)((int)buffer[i++] | (int)buffer[i++] << 8);
                    breathDetail.CPAP_Pset = (int)buffer[i++] / 10f;
                    breathDetail.CPAP_Pint = (int)buffer[i++] / 10f;
                    breathDetail.RR = (int)buffer[i++];
                    breathDetail.Slope = (int)buffer[i++];
                    breathDetail.Tri = (int)buffer[i++];
                    breathDetail.Cycle = (int)buffer[i++];
                    breathDetail.Ramp = (int)buffer[i++];
                    breathDetail.Heat = (int)buffer[i++];
                    breathDetail.IE = (int)buffer[i++];
                    breathDetail.CurVT = (int)((int)buffer[i++] | (int)buffer[i++] << 8);
                    breathDetail.CurLV = (int)((int)buffer[i++] | (int)buffer[i++] << 8);
                    breathDetail.CurLV = (float)(float)breathDetail.CurLV / (float)10f;
                    breathDetail.CurMV = (int)((int)buffer[i++] | (int)buffer[i++] << 8);
                    breathDetail.CurSI = (int)((int)buffer[i++] | (int)buffer[i++] << 8);
                    breathDetail.CurFlow = (int)((int)buffer[i++] | (int)buffer[i++] << 8);
                    breathDetail.CurIE = (int)buffer[i++];
                    breathDetail.CurSPO2 = (int)buffer[i++];
                    // Out-of-range readings are zeroed rather than rejected: SpO2 above 100 and
                    // pulse rate above 250.
                    if (breathDetail.CurSPO2 > 100)
                    {
                        breathDetail.CurSPO2 = 0;
                    }
                    breathDetail.CurPR = (int)buffer[i++];
                    if (breathDetail.CurPR > 250)
                    {
                        breathDetail.CurPR = 0;
                    }
                    breathDetail.Curbpm = (int)buffer[i++];
                    if (nSecondType == 1)
                    {
                        breathDetail.CurAI = (int)buffer[i++];
                        breathDetail.CurHI = (int)buffer[i++];

                        // A value over 200 makes the whole file fail. The outer catch then turns
                        // it into a null result.
                        if (breathDetail.CurAI > 200 || breathDetail.CurHI > 200)
                        {
                            throw new Exception("");
                        }
                    }

                    breathDetail.AlarmNum = (int)buffer[i++];
                    // This byte is read to keep the record offset aligned. The stored CAI is 0.
                    breathDetail.CAI = (int)buffer[i++];

                    breathDetail.CAI = 0;
                    tag = buffer[i++];
                    // A missing end tag stops parsing. Records already added are kept, and the
                    // current one is dropped.
                    if (tag != 250)
                    {
                        break;
                    }
                    breathEach.BreathDetailList.Add(breathDetail);
                    // Each accepted record is one minute after the previous accepted one.
                    startdate = startdate.AddMinutes(1);

                    // Parsing ends only when i lands exactly on the buffer length. Trailing bytes
                    // that do not form a whole record lead to a read past the end, which makes the
                    // method return null.
                    if (i == buffer.Length)
                    {
                        break;
                    }
                }
                fs.Dispose();
                return breathEach;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Details from all sessions are merged into days that run from noon to noon. The result is
        /// newest day first.
        /// </summary>
        public List<DoubleBreathDay> GetBreathDayList(List<DoubleBreathEach> breathEachList)
        {
            List<DoubleBreathDay> lstDay = new List<DoubleBreathDay>();
            List<DoubleBreathDetail> breathdetailall = new List<DoubleBreathDetail>();
            foreach (var item in breathEachList)
            {
                breathdetailall.AddRange(item.BreathDetailList);
            }

            breathdetailall = breathdetailall.OrderBy(m => m.StartTime).ToList();

            // Shifting by 12 hours assigns the early-morning hours to the previous date. For
            // example, 02:30 on the 6th maps to the 5th, while 13:00 on the 6th maps to the 6th. A
            // session that crosses noon is split across two days.
            var dayslist = breathdetailall.Select(m => { var tmpdate = m.StartTime; tmpdate = tmpdate.AddHours(-12); return tmpdate.Date; }).Distinct();
            foreach (var item in dayslist)
            {
                DoubleBreathDay breathDay = new DoubleBreathDay();
                breathDay.StartDate = item;
                // The details come from the sorted list, so each day's BreathDetailList stays in
                // ascending time order.
                breathDay.BreathDetailList = breathdetailall.Where(m => { var tmpdate = m.StartTime; tmpdate = tmpdate.AddHours(-12); return tmpdate.Date == item; }).ToList();
                breathDay.BreathEachList = new List<DoubleBreathEach>();
                // The day's details are regrouped per source session through EachUID.
                var eachlist = breathDay.BreathDetailList.Select(m => m.EachUID).Distinct();
                foreach (var eachitem in eachlist)
                {
                    // Each rebuilt session spans from its first detail minute to one minute past
                    // its last. Data_V is copied from the input session with the same UID, or is 0
                    // when none matches.
                    breathDay.BreathEachList.Add(new DoubleBreathEach() { 
                        StartTime = breathDay.BreathDetailList.Where(m => m.EachUID == eachitem).Select(m => m.StartTime).Min(),
                        EndTime = breathDay.BreathDetailList.Where(m => m.EachUID == eachitem).Select(m => m.StartTime).Max().AddMinutes(1),
                        BreathDetailList = breathDay.BreathDetailList.Where(m => m.EachUID == eachitem).ToList()
                            ,
                        Data_V = breathEachList.FirstOrDefault(x => x.UID == eachitem)?.Data_V ?? 0
                    });
                }
                lstDay.Add(breathDay);
            }

            // Days are returned in descending order of StartDate.
            return lstDay.OrderByDescending(m => m.StartDate).ToList();
        }
    }
}

/*
 * Turns breathing-device data files into session records with per-minute detail, splits those
 * sessions into noon-to-noon therapy days, and derives usage statistics, display rows and chart
 * series from them. AnalysisFile reads one file that holds many sessions and a circular detail
 * region, while AnalysisFile2 reads one session per file; both produce SingleBreathEach objects.
 * GetBreathDayList, helped by ResolveData, cuts sessions at noon and groups the pieces into
 * SingleBreathDay objects. The statistics methods use minute detail when every session or day has
 * it and duration-weighted session summaries otherwise, and several of them share GetODI. The
 * class keeps no state between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Threading;

namespace Melratix.BreathCare.Domain
{
    /// <summary>
    /// Every method takes what it needs as arguments and returns new lists or objects. Apart from
    /// the files, the only outside inputs are the local clock used by AnalysisFile and the current
    /// thread's culture name, which picks the language of localized labels.
    /// </summary>
    public class SingleBreathBLL
    {
        /// <summary>
        /// Reads one file laid out as a header, a table of 30-byte session records from offset
        /// 3072, and a circular per-minute detail region starting at 0x7600, and returns the
        /// sessions that pass the date and length checks. Each accepted record points to its detail
        /// block through a start offset and a minute count in record bytes 26 to 29. The out values
        /// get defaults before the try, so a file that cannot be opened yields an empty list, an
        /// empty serial and version 0.
        /// </summary>
        public List<SingleBreathEach> AnalysisFile(string filename, out string strSN, out int version)
        {
            version = 0;
            List<SingleBreathEach> singleBreathEachList = new List<SingleBreathEach>();
            strSN = "";
            try
            {
                // A file that does not exist or cannot be opened throws here, and the outer catch
                // then ends parsing with nothing added.
                FileStream fileStread = File.OpenRead(filename);
                byte[] breathByte = new byte[fileStread.Length];
                int offset = 0;
                fileStread.Read(breathByte, offset, breathByte.Length - offset);
                // The whole file is copied to the front of a fixed 66560-byte buffer, so fixed
                // offsets past the end of a shorter file read zeros instead of going out of range.
                byte[] desByte = new byte[66560];
                // A file longer than 66560 bytes does not fit, so this copy throws and the result
                // is an empty list.
                Array.Copy(breathByte, desByte, breathByte.Length);

                // baseadd stays 0, so every offset built from it below is an absolute index into
                // desByte.
                int baseadd = 0;
                int Cnt = 0;
                int EffectCnt = 0;
                int offectCnt = 0;
                int i = 0;
                int year = 0x00;
                int month = 0x00;
                int day = 0x00;
                int hour = 0x00;
                int minute = 0x00;
                int second = 0x00;
                // add starts right after the four marker bytes and moves forward one byte per
                // read. Object initializers run in written order, so the field order below fixes
                // the header layout: the two twelve-byte settings blocks fill 4 to 27, the total
                // count 28 to 29, the effective count 30 to 31, and the flag byte 32.
                int add = 4 + baseadd;
                int templength;
                int Length;

                // Only these four bytes decide the version. They are not read again as settings.
                byte[] tempVersion = new byte[4];
                Array.Copy(desByte, baseadd, tempVersion, 0, 4);
                // The header is marked version 1 only when its first four bytes, rendered by
                // ToHexString, equal "CCCC". Every other header is treated as version 0, which
                // changes the detail-region end used below.
                if (CommonUtil.ToHexString(tempVersion) == "CCCC")
                {
                    version = 1;
                }

                // Two blocks of twelve one-byte settings start at offset 4. Pressures are stored
                // in tenths, so a byte of 85 becomes 8.5.
                SingleParaminfo singleParaminfo = new SingleParaminfo
                {
                    c_Mode = desByte[add++] & 0xff,
                    c_Ramp = desByte[add++] & 0xff,
                    c_Pinit = ((float)(desByte[add++] & 0xff)) / 10.0f,
                    c_Pset = ((float)(desByte[add++] & 0xff)) / 10.0f,
                    c_Pmax = ((float)(desByte[add++] & 0xff)) / 10.0f,
                    c_Pmin = ((float)(desByte[add++] & 0xff)) / 10.0f,
                    c_Heat = desByte[add++] & 0xff,
                    c_ERP = desByte[add++] & 0xff,
                    c_IPAP = desByte[add++] & 0xff,
                    c_EPAP = desByte[add++] & 0xff,
                    c_Sens = desByte[add++] & 0xff,
                    c_RR = desByte[add++] & 0xff,
                    d_Mode = desByte[add++] & 0xff,
                    d_Ramp = desByte[add++] & 0xff,
                    d_Pinit = (float)(desByte[add++] & 0xff) / 10.0f,
                    d_Pset = (float)(desByte[add++] & 0xff) / 10.0f,
                    d_Pmax = (float)(desByte[add++] & 0xff) / 10.0f,
                    d_Pmin = (float)(desByte[add++] & 0xff) / 10.0f,
                    d_Heat = desByte[add++] & 0xff,
                    d_ERP = desByte[add++] & 0xff,
                    d_IPAP = desByte[add++] & 0xff,
                    d_EPAP = desByte[add++] & 0xff,
                    d_Sens = desByte[add++] & 0xff,
                    d_RR = desByte[add++] & 0xff
                };

                // The session count is big-endian 16-bit, high byte first. It is capped at 900 so
                // 900 records of 30 bytes from offset 3072 end at 30072, still below the detail
                // region at 0x7600 (30208).
                Cnt = desByte[add++] & 0xff;
                // For example, bytes 0x01 and 0x2C give (1 << 8) | 44 = 300 sessions, while 0x04
                // and 0x00 give 1024, which the cap below lowers to 900.
                Cnt = (Cnt << 8) | (desByte[add++] & 0xff);
                if (Cnt > 900)
                    Cnt = 900;
                // m_TotalCnt holds the capped value, so it can be lower than the count written in
                // the file.
                singleParaminfo.m_TotalCnt = Cnt;

                // The effective count is read big-endian and capped the same way. It is only
                // stored and does not limit the record loop.
                EffectCnt = desByte[add++] & 0xff;
                EffectCnt = (EffectCnt << 8) | (desByte[add++] & 0xff);
                if (EffectCnt > 900)
                    EffectCnt = 900;
                singleParaminfo.m_EffectCnt = EffectCnt;

                // A non-zero flag byte makes the first record read start 30 bytes later. The
                // offset is recomputed from i after every record, so the flag only affects the
                // first read.
                if ((desByte[add++] & 0xff) > 0)
                    offectCnt = 30;


                // Header bytes 33 to 131, between the flag byte and the serial number, are not
                // read.
                byte[] byteSN = new byte[18];
                // The serial number is the 18 bytes at offset 132, returned as hex text.
                Array.Copy(desByte, 132 + baseadd, byteSN, 0, 18);
                strSN = CommonUtil.ToHexString(byteSN);
                if (strSN == "")
                    strSN = "";

                // Session records start at 3072. Each record is 30 bytes at 3072 + i*30.
                int startadd = 3072 + baseadd;

                // Each path through the loop, including every skip, must advance i and reset
                // offectCnt to i*30, or the loop reads the same record forever.
                while (i < Cnt)
                {
                    // A fresh session and detail list are made on each pass, so a record skipped
                    // by any continue below leaves nothing in the result, and a session with no
                    // valid detail block keeps this empty list.
                    SingleBreathEach singleBreathEach = new SingleBreathEach();
                    singleBreathEach.SingleBreathDetailList = new List<SingleBreathDetail>();
                    // The year is stored as an offset from 2000. Byte values are never negative,
                    // so only the upper bounds can trigger. A month or day of 0 gets past these
                    // checks, makes the DateTime constructor throw, and the record is skipped by
                    // the catch below.
                    year = (desByte[startadd + offectCnt] & 0xff) + 2000;
                    if (year > 2999 || year < 0)
                        year = 2000;

                    // desByte holds bytes, so this value is already 0 to 255, and leaving out the
                    // 0xff mask used for the year changes nothing. A byte of 13 or more is
                    // replaced by 1, so month 13 reads as January.
                    month = desByte[startadd + 1 + offectCnt];
                    if (month > 12 || month < 0)
                        month = 1;

                    day = desByte[startadd + 2 + offectCnt];
                    if (day > 31 || day < 0)
                        day = 1;

                    // An hour byte of 24 or more becomes 0, so such a record keeps its date but
                    // starts at hour 00. Minutes and seconds above 59 are set to 0 the same way.
                    hour = desByte[startadd + 3 + offectCnt];
                    if (hour > 23 || hour < 0)
                        hour = 00;

                    minute = desByte[startadd + 4 + offectCnt];
                    if (minute > 59 || minute < 0)
                        minute = 00;

                    second = desByte[startadd + 5 + offectCnt];
                    if (second > 59 || second < 0)
                        second = 00;

                    // dt is declared outside the try so the parsed start can be stored after it.
                    // Every catch path continues, so dt is always assigned when execution reaches
                    // the store.
                    DateTime dt;
                    try
                    {
                        // Impossible dates such as day 31 in a 30-day month throw here. The record
                        // is then skipped rather than failing the file.
                        dt = new DateTime(year, month, day, hour, minute, second);

                        // Records stamped more than one day after the current local clock are
                        // dropped as not yet valid.
                        if (dt > DateTime.Now.AddDays(1))
                        {
                            i++;
                            offectCnt = i * 30;
                            continue;
                        }
                    }
                    catch (Exception)
                    {
                        i++;
                        offectCnt = i * 30;
                        continue;
                    }

                    // The start time is stored before the end time is parsed. If the end stamp is
                    // rejected, this whole session object is dropped along with the record.
                    singleBreathEach.m_StartTime = dt;

                    // The end time uses the same six-byte layout at record offsets 6 to 11 and
                    // goes through the same checks.
                    year = (desByte[startadd + 6 + offectCnt] & 0xff) + 2000;
                    if (year > 2999 || year < 0)
                        year = 2000;

                    // An end month above 12 also becomes 1, which can move the end stamp back by
                    // months and give a negative length. The length check after the duration then
                    // drops the record.
                    month = desByte[startadd + 7 + offectCnt];
                    if (month > 12 || month < 0)
                        month = 1;

                    day = desByte[startadd + 8 + offectCnt];
                    if (day > 31 || day < 0)
                        day = 1;

                    hour = desByte[startadd + 9 + offectCnt];
                    if (hour > 23 || hour < 0)
                        hour = 00;

                    minute = desByte[startadd + 10 + offectCnt];
                    if (minute > 59 || minute < 0)
                        minute = 00;

                    second = desByte[startadd + 11 + offectCnt];
                    if (second > 59 || second < 0)
                        second = 00;

                    try
                    {
                        // Even when the start stamp passed, an end stamp that throws here drops
                        // the whole record, because the catch goes on to the next one.
                        dt = new DateTime(year, month, day, hour, minute, second);

                        // The end stamp gets the same one-day limit against the local clock as the
                        // start stamp, so a session ending further in the future than that is
                        // dropped.
                        if (dt > DateTime.Now.AddDays(1))
                        {
                            i++;
                            offectCnt = i * 30;
                            continue;
                        }
                    }
                    catch (Exception)
                    {
                        i++;
                        offectCnt = i * 30;
                        continue;
                    }

                    singleBreathEach.m_EndTime = dt;

                    // The duration is truncated to whole minutes.
                    TimeSpan tmepTimeSpan = singleBreathEach.m_EndTime - singleBreathEach.m_StartTime;
                    // For example, a start of 22:10:50 and an end of 23:40:20 differ by 89.5
                    // minutes, which is stored as 89. An end earlier than the start gives a
                    // negative value.
                    singleBreathEach.m_TimeLength = (int)tmepTimeSpan.TotalMinutes;
                    // Zero or negative lengths are skipped. This keeps every per-hour division
                    // below from dividing by zero, and it also drops sessions shorter than one
                    // minute.
                    if (singleBreathEach.m_TimeLength <= 0)
                    {
                        i++;
                        offectCnt = i * 30;
                        continue;
                    }

                    // Record bytes 12 to 19 hold the session settings. The pressures are again
                    // stored in tenths.
                    singleBreathEach.m_Mode = desByte[startadd + 12 + offectCnt];
                    singleBreathEach.m_Ramp = desByte[startadd + 13 + offectCnt];

                    singleBreathEach.m_Pinit = ((float)(desByte[startadd + 14 + offectCnt] & 0xff)) / 10.0f;
                    singleBreathEach.m_Pset = ((float)(desByte[startadd + 15 + offectCnt] & 0xff)) / 10.0f;
                    singleBreathEach.m_Pmax = ((float)(desByte[startadd + 16 + offectCnt] & 0xff)) / 10.0f;
                    singleBreathEach.m_Pmin = ((float)(desByte[startadd + 17 + offectCnt] & 0xff)) / 10.0f;
                    // Heat, and the m_FPS value from byte 19, are kept as raw bytes with no
                    // scaling.
                    singleBreathEach.m_Heat = desByte[startadd + 18 + offectCnt];

                    singleBreathEach.m_FPS = desByte[startadd + 19 + offectCnt];

                    // The raw event count is kept in OAI, and m_avgAI becomes events per hour. For
                    // example, 6 events over 90 minutes gives 6/90*60 = 4.0.
                    singleBreathEach.m_avgAI = desByte[startadd + 20 + offectCnt];
                    singleBreathEach.OAI = (int)singleBreathEach.m_avgAI;
                    singleBreathEach.m_avgAI = (float)singleBreathEach.m_avgAI / (float)singleBreathEach.m_TimeLength * 60f;

                    // HI follows the same scheme as AI: the raw count stays in HI and m_avgHI
                    // becomes a per-hour rate. For example, 3 events over 45 minutes give 3/45*60
                    // = 4.0.
                    singleBreathEach.m_avgHI = desByte[startadd + 21 + offectCnt];
                    singleBreathEach.HI = (int)singleBreathEach.m_avgHI;
                    singleBreathEach.m_avgHI = (float)singleBreathEach.m_avgHI / (float)singleBreathEach.m_TimeLength * 60f;

                    // The per-hour AHI sums only AI and HI, and CAI is forced to 0 for this
                    // format, so the count AHI equals OAI + HI.
                    singleBreathEach.m_avgAHI = singleBreathEach.m_avgAI + singleBreathEach.m_avgHI;
                    singleBreathEach.CAI = 0;
                    singleBreathEach.AHI = singleBreathEach.OAI + singleBreathEach.CAI + singleBreathEach.HI;

                    // Byte 22 is stored as m_avgFI and also serves as the high byte of the leak
                    // value below.
                    singleBreathEach.m_avgFI = desByte[startadd + 22 + offectCnt];

                    // Only the per-hour rate is kept for SI, and no raw count is stored. For
                    // example, 12 events over 240 minutes give 3.0.
                    singleBreathEach.m_avgSI = ((float)desByte[startadd + 23 + offectCnt] / (float)singleBreathEach.m_TimeLength) * 60f;

                    // The average pressure byte is in tenths, so 95 gives 9.5.
                    singleBreathEach.m_avgP = ((float)(desByte[startadd + 24 + offectCnt] & 0xff)) / 10.0f;
                    // Leak is 16-bit big-endian (byte 22 high, byte 25 low) in tenths. For
                    // example, 0x01 and 0x2C give 300, which is 30.0 Lpm.
                    singleBreathEach.m_avgLeak = (float)((singleBreathEach.m_avgFI << 8) | (desByte[startadd + 25 + offectCnt] & 0xff)) / 10.0f;

                    // The detail offset is big-endian and relative to 0x7600. The detail length is
                    // a minute count, with 7 bytes per minute.
                    int detailAdd = (desByte[startadd + 26 + offectCnt] & 0xff);
                    // For example, bytes 0x00 and 0x64 give an offset of 100, so the block's start
                    // byte sits at 0x7600 + 100 = 30308.
                    detailAdd = (detailAdd << 8) | (desByte[startadd + 27 + offectCnt] & 0xff);

                    // Length is the absolute index of the block's start byte, and the minute data
                    // begins one byte after it.
                    Length = detailAdd + 0x7600 + baseadd;

                    int detailLength = (desByte[startadd + 28 + offectCnt] & 0xff);
                    detailLength = (detailLength << 8) | (desByte[startadd + 29 + offectCnt] & 0xff);

                    singleBreathEach.m_Add = detailAdd;
                    // Both raw values are saved before the 5045-minute cap further down is
                    // applied, so m_Length can be larger than the number of detail minutes
                    // actually parsed.
                    singleBreathEach.m_Length = detailLength;

                    // templength is the last index of the circular detail region. In version 1 it
                    // is 65531, reduced by one only when byte 65531 is 0xff. In version 0 it is
                    // always 65530.
                    templength = 65531;//0xFFFB
                    // templength depends only on version and byte 65531, so it comes out the same
                    // for every record in a file.
                    if (version == 1)
                    {
                        // In version 1, byte 65531 counts as data unless it holds 0xff, in which
                        // case the region ends one byte earlier.
                        if (desByte[65531] == 0xff)
                            templength--;
                    }
                    else
                    {
                        // Without the version 1 marker the last index is 65530, so byte 65531 is
                        // never read as detail.
                        templength--;
                    }

                    // Detail parsing is attempted only when the start lies inside the buffer.
                    // bDetailinfo stays false unless both markers are found.
                    if (Length < 66560)
                    {
                        // The flag is reset for each record whose start byte lies inside the
                        // buffer.
                        singleBreathEach.bDetailinfo = false;
                        #region 获取趋势
                        // A detail block begins with a 0xF9 byte and must end with a 0xFA byte
                        // right after its 7*n data bytes. Without both markers the session keeps
                        // only its summary values.
                        if (desByte[Length] == 0xF9)
                        {
                            // flag becomes true only when the end marker is found at its expected
                            // position, whether the block wraps or not.
                            bool flag = false;

                            // The detail block is capped at 5045 minutes. 5045*7 = 35315 bytes
                            // fits in the 35323 bytes from 0x7600 to 65531.
                            if (detailLength > 5045)
                                detailLength = 5045;

                            // TempLength is the index of the last data byte: the start byte is at
                            // Length, the 7*n data bytes follow it, and the end marker must sit at
                            // TempLength + 1. For example, Length 30308 and 10 minutes give
                            // TempLength 30378 and a marker at 30379.
                            int TempLength = Length + detailLength * 7;

                            // If the block runs past templength, it wraps to 0x7600. The end
                            // marker is then looked for at the wrapped position, taken as data
                            // length minus the bytes that fit before the end.
                            if (TempLength >= templength)
                            {
                                // templength2 counts the data bytes that fit from Length + 1 up to
                                // templength. For example, with templength 65530, Length 65500 and
                                // 10 minutes, 30 bytes fit before the end, the other 40 wrap to
                                // 30208 through 30247, and the end marker is checked at 30208 + 70
                                // - 30 = 30248.
                                int templength2 = templength - Length;
                                if (desByte[detailLength * 7 - templength2 + 0x7600 + baseadd] == 0xFA)
                                    flag = true;
                            }
                            else
                            {
                                // When the block fits without wrapping, the end marker is the byte
                                // right after the last data byte.
                                if (desByte[TempLength + 1] == 0xFA)

                                    flag = true;
                            }

                            // Without the end marker the block is not read at all, so a session
                            // never keeps partial detail.
                            if (flag)
                            {
                                singleBreathEach.bDetailinfo = true;
                                // add1 is the read pointer, starting just past the start byte.
                                // add2 is the last readable index before reading wraps back to
                                // 0x7600.
                                int add1 = Length + 1;
                                int add2 = templength;
                                int marker;
                                // dt1 starts from the stored start time, which keeps its seconds.
                                // The rounding below changes only the detail stamps, not
                                // m_StartTime.
                                DateTime dt1 = singleBreathEach.m_StartTime;
                                // Minute stamps start from the session start rounded to the
                                // nearest minute. For example, 22:13:40 becomes 22:14:00 and
                                // 22:13:20 becomes 22:13:00.
                                if (dt1.Second >= 30)
                                {
                                    dt1 = dt1.AddMinutes(1);
                                    dt1 = dt1.AddSeconds(-dt1.Second);
                                }
                                else
                                {
                                    dt1 = dt1.AddSeconds(-dt1.Second);
                                }
                                // Each pass reads exactly seven bytes in this order: pressure,
                                // SpO2, the packed AI and CI byte, HI, pulse, SI and leak. Minute
                                // k is stamped k minutes after the rounded start, so the stamps
                                // are one minute apart whatever the session's end time.
                                for (marker = 0; marker < detailLength; marker++)
                                {
                                    SingleBreathDetail singleBreathDetail = new SingleBreathDetail
                                    {
                                        StartTime = dt1.AddMinutes(marker)
                                    };
                                    // Before each byte is read, the pointer wraps back to 0x7600
                                    // once it passes templength. This keeps a record split across
                                    // the wrap point intact.
                                    if (add1 > add2)
                                        add1 = 0x7600 + baseadd;
                                    // Detail pressure is in tenths, so a byte of 100 gives 10.0.
                                    singleBreathDetail.m_P = ((int)(desByte[add1++] & 0xff)) / 10.0f;

                                    if (add1 > add2)
                                        add1 = 0x7600 + baseadd;

                                    // Values above 100 are treated as "no reading" and stored as
                                    // 0. Later SpO2 statistics ignore anything below 70.
                                    singleBreathDetail.m_F = (int)(desByte[add1++] & 0xff);
                                    if (singleBreathDetail.m_F > 100)
                                        singleBreathDetail.m_F = 0;

                                    if (add1 > add2)
                                        add1 = 0x7600 + baseadd;

                                    // One byte packs two counts: AI in the low nibble and CI in
                                    // the high nibble. For example, 0x21 gives AI 1 and CI 2.
                                    byte temp = desByte[add1++];
                                    singleBreathDetail.m_AI = temp & 0xf;
                                    int tempCI = (temp & 0xf0) >> 4;
                                    if (add1 > add2)
                                        add1 = 0x7600 + baseadd;
                                    // HI takes a whole byte, unlike the AI and CI counts that
                                    // share one byte.
                                    singleBreathDetail.m_HI = (int)desByte[add1++];

                                    // CI is decoded above but assigned here, after HI. The order
                                    // of these assignments has no effect on the result.
                                    singleBreathDetail.m_CI = tempCI;

                                    if (add1 > add2)
                                        add1 = 0x7600 + baseadd;
                                    // Pulse 255 is treated as "no reading" and stored as 0.
                                    singleBreathDetail.m_FI = (int)(desByte[add1++] & 0xff);
                                    if (singleBreathDetail.m_FI > 254)
                                        singleBreathDetail.m_FI = 0;

                                    if (add1 > add2)
                                        add1 = 0x7600 + baseadd;
                                    // SI is stored as the raw per-minute count.
                                    singleBreathDetail.m_SI = (int)(desByte[add1++] & 0xff);

                                    if (add1 > add2)
                                        add1 = 0x7600 + baseadd;
                                    // Detail leak is a whole-unit byte with no division by ten,
                                    // unlike the session's m_avgLeak, which is in tenths.
                                    singleBreathDetail.m_Leak = (int)(desByte[add1++] & 0xff);

                                    singleBreathEach.SingleBreathDetailList.Add(singleBreathDetail);
                                }
                            }
                        }
                        #endregion
                    }

                    // Sessions without valid detail are still added, with bDetailinfo false and an
                    // empty detail list.
                    singleBreathEachList.Add(singleBreathEach);

                    // This is the normal advance after a session is added, and it matches the skip
                    // paths above.
                    i++;
                    offectCnt = i * 30;
                }
            }
            catch (Exception)
            {
            }
            // Any exception ends parsing but keeps the sessions read so far. The result is always
            // ordered by start time.
            singleBreathEachList = singleBreathEachList.OrderBy((item) => item.m_StartTime).ToList();
            // OrderBy is a stable sort, so sessions with equal start times keep their order from
            // the record table.
            return singleBreathEachList;
        }

        /// <summary>
        /// Parses one session per file in the alternate format. A file that throws anywhere is
        /// dropped, and the remaining files are still read. strSN ends up holding the serial of the
        /// last file that got as far as the serial field.
        /// </summary>
        public List<SingleBreathEach> AnalysisFile2(string[] filenames, out string strSN, out int version)
        {
            // This format always reports version 1 through the out value, whatever each file's own
            // Version byte holds.
            version = 1;
            strSN = "";
            List<SingleBreathEach> detailinfolist = new List<SingleBreathEach>();

            foreach (var filename in filenames)
            {
                try
                {
                    // Each file is opened and parsed inside its own try, so one failing file does
                    // not stop the loop.
                    FileStream fileStread = File.OpenRead(filename);
                    byte[] breathByte = new byte[fileStread.Length];
                    fileStread.Read(breathByte, 0, breathByte.Length);

                    // index walks the header in order: start stamp at 0 to 5, end stamp at 6 to
                    // 11, settings at 12 to 19, AI, HI, CI, SI and RERA counts at 20 to 24, VerNum
                    // at 25, leak at 26 and 27, average pressure at 28 and Version at 29. That
                    // leaves index at 30, where the serial number begins.
                    int index = 0;
                    SingleBreathEach s = new SingleBreathEach();
                    // Unlike AnalysisFile, there is no check against the local clock here, so
                    // sessions stamped in the future are kept.
                    int year = 2000 + breathByte[index++];
                    byte month = breathByte[index++];
                    byte day = breathByte[index++];
                    byte hour = breathByte[index++];
                    byte minute = breathByte[index++];
                    byte second = breathByte[index++];

                    // Only the seconds are clamped to 59. Any other out-of-range date field throws
                    // and drops the file.
                    s.m_StartTime = new DateTime(year, month, day, hour, minute, Math.Min(second, (byte)59));

                    int year1 = 2000 + breathByte[index++];
                    byte month1 = breathByte[index++];
                    byte day1 = breathByte[index++];
                    byte hour1 = breathByte[index++];
                    byte minute1 = breathByte[index++];
                    byte second1 = breathByte[index++];

                    // The end stamp at bytes 6 to 11 is built the same way and fails the same way.
                    s.m_EndTime = new DateTime(year1, month1, day1, hour1, minute1, Math.Min(second1, (byte)59));

                    // Unlike AnalysisFile, a zero or negative length is not rejected here.
                    s.m_TimeLength = (int)(s.m_EndTime - s.m_StartTime).TotalMinutes;

                    // Mode, ramp and heat are stored raw, as in AnalysisFile.
                    s.m_Mode = breathByte[index++];
                    s.m_Ramp = breathByte[index++];

                    // Each byte is already 0 to 255, so no mask is needed before scaling. For
                    // example, 85 gives 8.5.
                    s.m_Pinit = (float)breathByte[index++] / 10.0f;
                    s.m_Pset = (float)breathByte[index++] / 10.0f;
                    s.m_Pmax = (float)breathByte[index++] / 10.0f;
                    s.m_Pmin = (float)breathByte[index++] / 10.0f;
                    s.m_Heat = breathByte[index++];

                    s.m_FPS = breathByte[index++];

                    // m_avgAI holds the raw count first so it can be copied into OAI before it is
                    // turned into a rate.
                    s.m_avgAI = breathByte[index++];
                    s.OAI = (int)s.m_avgAI;
                    // Per-hour rates are floored through ToFloorStr and parsed back, so they carry
                    // the string's precision.
                    s.m_avgAI = float.Parse((s.m_avgAI / s.m_TimeLength * 60f).ToFloorStr());

                    s.m_avgHI = breathByte[index++];
                    s.HI = (int)s.m_avgHI;
                    // HI and CI go through the same count-then-rate steps as AI. For example, a
                    // raw CI of 2 over 120 minutes gives 2/120*60 = 1.0 before the string round
                    // trip.
                    s.m_avgHI = float.Parse((s.m_avgHI / s.m_TimeLength * 60f).ToFloorStr());

                    s.m_avgCI = breathByte[index++];
                    s.CAI = (int)s.m_avgCI;
                    s.m_avgCI = float.Parse((s.m_avgCI / s.m_TimeLength * 60f).ToFloorStr());

                    // In this format CAI comes from the file, and both AHI forms include it.
                    s.m_avgAHI = s.m_avgAI + s.m_avgHI + s.m_avgCI;
                    s.AHI = s.OAI + s.HI + s.CAI;

                    s.m_avgSI = breathByte[index++];
                    // Unlike the three index rates above, SI is divided without the string round
                    // trip. A zero-minute session makes this float division give infinity, or NaN
                    // for a zero count, instead of throwing.
                    s.m_avgSI = s.m_avgSI / s.m_TimeLength * 60f;
                    // RERA appears only in this format, so HasRERA is set true for every session
                    // it produces.
                    byte rera = breathByte[index++];
                    s.HasRERA = true;
                    s.RERA = (int)rera;

                    // VerNum is read only to move index past byte 25.
                    int VerNum = breathByte[index++];

                    // Leak is little-endian here, the reverse of AnalysisFile. For example, L=0x2C
                    // and H=0x01 give 300, which is 30.0.
                    byte LeakL = breathByte[index++];
                    byte LeakH = breathByte[index++];
                    s.m_avgLeak = (float)((LeakH << 8) | LeakL) / 10;

                    // The average pressure byte is in tenths, so 95 gives 9.5.
                    s.m_avgP = (float)breathByte[index++] / 10.0f;

                    // This byte, at offset 29, decides below whether two extra header bytes come
                    // before the detail records.
                    byte Version = breathByte[index++];

                    byte[] byteSN = new byte[16];
                    // The serial number is the 16 bytes at fixed offset 30. index is advanced by
                    // 16 separately so the two stay aligned.
                    Array.Copy(breathByte, 30, byteSN, 0, 16);

                    strSN = CommonUtil.ToHexString(byteSN);

                    index = index + 16;

                    // PeakSize is the number of per-minute detail records, little-endian.
                    byte PeakSizeL = breathByte[index++];
                    // For example, a low byte of 0xE0 and a high byte of 0x01 give 256 + 224 = 480
                    // detail records.
                    int PeakSize = (breathByte[index++] << 8) | PeakSizeL;
                    // The data interval is read only to advance index. The detail stamps below are
                    // always one minute apart.
                    byte DataIntervalL = breathByte[index++];
                    byte DataIntervalH = breathByte[index++];

                    // Version 2 headers carry two more bytes before the reserved byte. Skipping
                    // them shifts where the detail records start.
                    if (Version == 2)
                    {
                        // These two bytes are read only to move index, and their values are not
                        // stored.
                        byte NormalRespRatio = breathByte[index++];
                        byte ApnuiaCount = breathByte[index++];
                    }

                    // After the reserved byte, index points at the first detail record: 51 for
                    // most files, 53 when Version is 2.
                    byte reserved = breathByte[index++];

                    // The flag is set before any detail is read, so a PeakSize of 0 leaves a
                    // session marked as having detail with an empty list.
                    s.bDetailinfo = true;
                    s.SingleBreathDetailList = new List<SingleBreathDetail>();
                    // Each detail record is 10 bytes starting at index + 10*k. A file shorter than
                    // PeakSize*10 throws and is dropped whole.
                    for (int k = 0; k < PeakSize; k++)
                    {
                        // For example, with index 51, record k = 3 starts at 51 + 30 = 81.
                        int startindex = index + 10 * k;

                        var x = new SingleBreathDetail();
                        // Minute stamps start from the session start with its seconds cut, not
                        // rounded as in AnalysisFile.
                        var starttime = s.m_StartTime.AddSeconds(-s.m_StartTime.Second).AddMinutes(k);
                        x.StartTime = starttime;
                        // Detail records use a different field order from AnalysisFile: pressure,
                        // SpO2, pulse, AI, HI and CI, then SI, two reserved bytes and leak.
                        // Pressure is in tenths, so 100 gives 10.0.
                        x.m_P = (float)((int)breathByte[startindex++]) / 10.0f;
                        // No cut-off is applied to SpO2 or pulse here, unlike AnalysisFile. SpO2
                        // values below 70 are still left out by the later statistics.
                        x.m_F = (int)breathByte[startindex++];
                        x.m_FI = (int)(breathByte[startindex++] & 0xff);
                        x.m_AI = (int)breathByte[startindex++];
                        x.m_HI = (int)breathByte[startindex++];
                        x.m_CI = (int)breathByte[startindex++];
                        // An event count above 200 in any minute is taken as corrupt data, and the
                        // throw discards the whole file.
                        if (x.m_AI > 200 || x.m_HI > 200 || x.m_CI > 200)
                        {
                            throw new Exception();
                        }
                        // The two bytes after SI are read past without being stored.
                        x.m_SI = (int)breathByte[startindex++];
                        var reserved1 = breathByte[startindex++];
                        var reserved2 = breathByte[startindex++];
                        byte leakl = breathByte[startindex++];
                        // Leak is one whole-unit byte, with no division by ten.
                        x.m_Leak = leakl;
                        s.SingleBreathDetailList.Add(x);
                    }

                    // A session is added only after all of its detail records have parsed.
                    detailinfolist.Add(s);
                }
                catch (Exception)
                {
                }
            }
            // The list keeps the order of filenames and is not sorted by start time, unlike the
            // result of AnalysisFile.
            return detailinfolist;
        }

        /// <summary>
        /// Builds empty axis templates for the summary charts: pressure 0 to 20, leak 0 to 100, and
        /// AHI &amp; CAI 0 to 25.
        /// </summary>
        public List<DataChart> GetStatisticsChart_Tmp()
        {
            // The calling thread's culture name chooses the language for the GetVal lookups.
            LanguageHelper lanoption = new LanguageHelper(Thread.CurrentThread.CurrentCulture.Name);
            List<DataChart> dataChartList = new List<DataChart>();

            DataChart dataChart = new DataChart
            {
                ParameterName = lanoption.GetVal("DChart_PressureP"),
                ParameterUnit = "(cmH2O)",
                LegendName = lanoption.GetVal("TChart_AveP"),
                IntervalNum = 6,
                MaxNum = 20,
                MinNum = 0
            };
            dataChartList.Add(dataChart);

            dataChart = new DataChart
            {
                ParameterName = lanoption.GetVal("DChart_LeakLV"),
                ParameterUnit = "(Lpm)",
                LegendName = lanoption.GetVal("TChart_AveLV"),
                IntervalNum = 5,
                MaxNum = 100,
                MinNum = 0
            };
            dataChartList.Add(dataChart);

            // The third chart's name and legend are fixed text, not looked up in the language
            // resources.
            dataChart = new DataChart
            {
                ParameterName = "AHI & CAI",
                ParameterUnit = "",
                LegendName = "AHI & CAI",
                IntervalNum = 6,
                MaxNum = 25,
                MinNum = 0
            };
            dataChartList.Add(dataChart);

            return dataChartList;
        }

        /// <summary>
        /// Builds the same three chart templates as GetStatisticsChart_Tmp, with the same keys,
        /// ranges and fixed third label.
        /// </summary>
        public List<DataChart> GetStatisticsChart_Tmp_001()
        {
            LanguageHelper lanoption = new LanguageHelper(Thread.CurrentThread.CurrentCulture.Name);
            List<DataChart> dataChartList = new List<DataChart>();

            DataChart dataChart = new DataChart
            {
                ParameterName = lanoption.GetVal("DChart_PressureP"),
                ParameterUnit = "(cmH2O)",
                LegendName = lanoption.GetVal("TChart_AveP"),
                IntervalNum = 6,
                MaxNum = 20,
                MinNum = 0
            };
            dataChartList.Add(dataChart);

            dataChart = new DataChart
            {
                ParameterName = lanoption.GetVal("DChart_LeakLV"),
                ParameterUnit = "(Lpm)",
                LegendName = lanoption.GetVal("TChart_AveLV"),
                IntervalNum = 5,
                MaxNum = 100,
                MinNum = 0
            };
            dataChartList.Add(dataChart);

            dataChart = new DataChart
            {
                ParameterName = "AHI & CAI",
                ParameterUnit = "",
                LegendName = "AHI & CAI",
                IntervalNum = 6,
                MaxNum = 25,
                MinNum = 0
            };
            dataChartList.Add(dataChart);

            return dataChartList;
        }

        /// <summary>
        /// Same as the templates above, except the third chart's label comes from the language
        /// resource.
        /// </summary>
        public List<DataChart> GetStatisticsChart()
        {
            LanguageHelper lanoption = new LanguageHelper(Thread.CurrentThread.CurrentCulture.Name);
            List<DataChart> dataChartList = new List<DataChart>();

            DataChart dataChart = new DataChart
            {
                ParameterName = lanoption.GetVal("DChart_PressureP"),
                ParameterUnit = "(cmH2O)",
                LegendName = lanoption.GetVal("TChart_AveP"),
                IntervalNum = 6,
                MaxNum = 20,
                MinNum = 0
            };
            dataChartList.Add(dataChart);

            dataChart = new DataChart
            {
                ParameterName = lanoption.GetVal("DChart_LeakLV"),
                ParameterUnit = "(Lpm)",
                LegendName = lanoption.GetVal("TChart_AveLV"),
                IntervalNum = 5,
                MaxNum = 100,
                MinNum = 0
            };
            dataChartList.Add(dataChart);

            // Report_AHI supplies both the name and the legend of the third chart.
            dataChart = new DataChart
            {
                ParameterName = lanoption.GetVal("Report_AHI"),
                ParameterUnit = "",
                LegendName = lanoption.GetVal("Report_AHI"),
                IntervalNum = 6,
                MaxNum = 25,
                MinNum = 0
            };
            dataChartList.Add(dataChart);

            return dataChartList;
        }

        /// <summary>
        /// Statistics for a single session. Day counts are therefore always 1, and the 4-hour
        /// percentages are either 100% or 0%.
        /// </summary>
        public StatisticsInfo GetMultipleStatisticsInfo(SingleBreathItem breathItems)
        {
            StatisticsInfo statisticsInfo = new StatisticsInfo();
            // detail is the session held by the item, and everything below reads from it alone.
            var detail = breathItems.BreathEach;

            // Dates use the current culture's short date format. A session that runs past midnight
            // has an EndDate one day after its StartDate.
            statisticsInfo.StartDate = detail.m_StartTime.ToShortDateString();
            statisticsInfo.EndDate = detail.m_EndTime.ToShortDateString();

            // This copy of the detail list is used only for its count when usage hours are
            // computed.
            List<SingleBreathDetail> detaillist = new List<SingleBreathDetail>();
            detaillist.AddRange(detail.SingleBreathDetailList);

            // Usage time comes from the session's wall-clock span. Usage hours come from the
            // number of detail minutes, so the two can differ.
            int TimeLength = (int)(detail.m_EndTime - detail.m_StartTime).TotalMinutes;
            // With a single value, the minimum, maximum and average all equal the session's
            // wall-clock minutes.
            var timelist = new List<int>()
            {
                TimeLength
            };
            // UseDays is therefore always "1".
            statisticsInfo.UseDays = timelist.Count().ToString() ?? "";
            var minTime = timelist.Min();
            var maxTime = timelist.Max();
            var avgTime = (int)timelist.Average();
            var gt4Times = timelist.Count(item => item >= 240);

            // For example, 450 detail minutes give 450 / 60 = 7.5, shown as "7.5".
            statisticsInfo.UseHours = (detaillist.Count / 60.0).ToString("#0.0").ToString();
            statisticsInfo.UseGE4HourDays = gt4Times.ToString();
            statisticsInfo.UseGE4HourDaysPercent = gt4Times == 1 ? "100%" : "0%";
            statisticsInfo.UseLE4HourDaysPercent = gt4Times == 0 ? "100%" : "0%";

            statisticsInfo.UseShortTime = CommonUtil.GetTimeStr(minTime);
            statisticsInfo.UseAvegTime = CommonUtil.GetTimeStr(avgTime);
            statisticsInfo.UseLongTime = CommonUtil.GetTimeStr(maxTime);

            // This is integer arithmetic, so the result is truncated before rounding. For example,
            // 7 events over 90 minutes gives 420/90 = 4.
            var AHI = detail.AHI * 60 / detail.m_TimeLength;
            var AHI1 = FixExtensions.OnedDecimalPointWidthNohalfAdjust(AHI);
            statisticsInfo.AHI = AHI1.ToString();
            // Like the AHI division above, this integer division needs m_TimeLength above zero.
            // AnalysisFile drops every shorter session, while a zero length from AnalysisFile2
            // makes it throw.
            var CAI = detail.CAI * 60 / detail.m_TimeLength;
            var CAI1 = FixExtensions.OnedDecimalPointWidthNohalfAdjust(CAI);
            statisticsInfo.CAI = CAI1.ToString();
            var HI = detail.HI * 60 / detail.m_TimeLength;
            var HI1 = FixExtensions.OnedDecimalPointWidthNohalfAdjust(HI);
            statisticsInfo.HI = HI1.ToString();
            // OAI is derived as AHI minus HI minus CAI after each value is cut to one decimal, so
            // the four shown values add up exactly.
            var OAI = FixExtensions.OnedDecimalPointWidthNohalfAdjust(AHI1 - HI1 - CAI1);
            statisticsInfo.OAI = OAI.ToString();

            // SI is the session's stored per-hour rate, used as it is.
            statisticsInfo.SI = detail.m_avgSI.ToString();

            // MaxP and MinP show the session's configured limits, while RealMaxP and RealMinP
            // below come from the recorded detail pressures.
            statisticsInfo.MaxP = detail.m_Pmax.ToString("F1") + " cmH2O";
            statisticsInfo.MinP = detail.m_Pmin.ToString("F1") + " cmH2O";

            statisticsInfo.AvegP = detail.m_avgP.ToString("F1");
            statisticsInfo.AvegLV = detail.m_avgLeak.ToString("F1") ?? "";

            // Pressure and leak figures from detail are filled only when detail exists. Otherwise
            // this method leaves them unassigned.
            if (detail.SingleBreathDetailList.Count() > 0)
            {
                statisticsInfo.P90P = CommonUtil.Get90Percent(detail.SingleBreathDetailList.Select(item => item.m_P).ToArray()).ToString() + " cmH2O";
                statisticsInfo.RealMaxP = detail.SingleBreathDetailList.Max(item => item.m_P).ToFloorStr();
                statisticsInfo.RealMinP = detail.SingleBreathDetailList.Min(item => item.m_P).ToFloorStr();
                statisticsInfo.MaxLV = detail.SingleBreathDetailList.Max(item => item.m_Leak).ToString() ?? "";
                statisticsInfo.MinLV = detail.SingleBreathDetailList.Min(item => item.m_Leak).ToString() ?? "";
            }

            // SpO2 samples below 70 are treated as invalid and excluded, along with their pulse
            // values.
            var spoList = detail.SingleBreathDetailList.Where(m => m.m_F >= 70).ToList();

            if (spoList.Count > 0)
            {
                // Formatting the integer with "#0.0" and parsing it back yields a whole number
                // again, so 97 becomes 97.0 and then prints as 97.
                statisticsInfo.MaxSpo = float.Parse(spoList.Max(m => m.m_F).ToString("#0.0")).ToString() + " %";
                statisticsInfo.MinSpo = float.Parse(spoList.Min(m => m.m_F).ToString("#0.0")).ToString() + " %";
                // GetODI receives only valid readings here, so every pair it compares passes its
                // 70 check.
                statisticsInfo.ODI = GetODI(spoList).ToFloorStr() + " %";
                statisticsInfo.MinPR = float.Parse(spoList.Min(m => m.m_FI).ToString("#0.0")).ToString() + " BMP";
                statisticsInfo.MaxPR = float.Parse(spoList.Max(m => m.m_FI).ToString("#0.0")).ToString() + " BMP";
                // Averages are floored to one decimal. For example, 94.67 becomes 94.6.
                var avgSpo2 = Math.Floor(spoList.Average(m => m.m_F) * 10) / 10;
                statisticsInfo.AvegSpo = avgSpo2.ToString("F1") + " %";
                // Pulse is floored to a tenth and then cut to a whole number. For example, an
                // average of 71.96 becomes 71.9 and then 71.
                var avgPulseRate = (int)(Math.Floor(spoList.Average(m => m.m_FI) * 10) / 10.0);
                statisticsInfo.AvegPR = avgPulseRate.ToString();
            }
            else
            {
                // With no valid SpO2 reading, every SpO2 and pulse field shows "--". This overload
                // does not set SpoLess9 or SpoLess8.
                statisticsInfo.MaxSpo = "--";
                statisticsInfo.MinSpo = "--";
                statisticsInfo.AvegSpo = "--";
                statisticsInfo.ODI = "--";
                statisticsInfo.AvegPR = "--";
                statisticsInfo.MinPR = "--";
                statisticsInfo.MaxPR = "--";
            }

            return statisticsInfo;
        }

        /// <summary>
        /// Statistics over sessions grouped by BreathDay. Day counts and the 4-hour threshold (240
        /// minutes) apply to each day's summed minutes.
        /// </summary>
        public StatisticsInfo GetMultipleStatisticsInfo(List<SingleBreathItem> breathItems)
        {
            StatisticsInfo statisticsInfo = new StatisticsInfo();

            // Only the sessions are kept here. BreathDay is read from the items themselves when
            // grouping below.
            var breathEaches = breathItems.Select(item => item.BreathEach).ToList();

            // Min and Max here, and TimeLength.Min below, throw when breathItems is empty.
            statisticsInfo.StartDate = breathEaches.Min((SingleBreathEach m) => m.m_StartTime).ToShortDateString();

            // EndDate is the latest session end, so a session running past midnight moves it to
            // the next date.
            statisticsInfo.EndDate = breathEaches.Max((SingleBreathEach m) => m.m_EndTime).ToShortDateString();

            List<SingleBreathDetail> detaillist = new List<SingleBreathDetail>();
            // All detail minutes of all sessions go into one list, so minute-based figures weight
            // each session by its recorded minutes.
            detaillist.AddRange(breathEaches.SelectMany(item => item.SingleBreathDetailList));

            // Each BreathDay's total is the summed wall-clock minutes of its sessions. For
            // example, sessions of 200 and 100 minutes on one day give 300, counted as one day of
            // at least 240 minutes.
            var TimeLength = breathItems.GroupBy(item => item.BreathDay).Select(g => g.Sum(item => (int)(item.BreathEach.m_EndTime - item.BreathEach.m_StartTime).TotalMinutes)).ToList();

            // UseDays is the number of distinct BreathDay values.
            statisticsInfo.UseDays = TimeLength.Count().ToString() ?? "";
            var minTime = TimeLength.Min();
            var maxTime = TimeLength.Max();
            // The average daily minutes are truncated to an integer.
            var avgTime = (int)TimeLength.Average();
            var gt4Times = TimeLength.Count(item => item >= 240);

            statisticsInfo.UseHours = (detaillist.Count / 60.0).ToString("#0.0").ToString();
            statisticsInfo.UseGE4HourDays = gt4Times.ToString();
            // For example, 3 qualifying days out of 4 give 3 * 100 / 4 = 75.0%.
            statisticsInfo.UseGE4HourDaysPercent = ((float)gt4Times * 100 / TimeLength.Count()).ToString("#0.0") + "%";
            statisticsInfo.UseLE4HourDaysPercent = ((float.Parse(statisticsInfo.UseDays) - float.Parse(statisticsInfo.UseGE4HourDays)) * 100 / float.Parse(statisticsInfo.UseDays)).ToString("#0.0") + "%";

            statisticsInfo.UseShortTime = CommonUtil.GetTimeStr(minTime);
            statisticsInfo.UseAvegTime = CommonUtil.GetTimeStr(avgTime);
            statisticsInfo.UseLongTime = CommonUtil.GetTimeStr(maxTime);

            // P90P is set here for every case. Both branches below compute it again from the same
            // pressures when detail exists.
            statisticsInfo.P90P = CommonUtil.Get90Percent(detaillist.Select((SingleBreathDetail m) => m.m_P).ToArray()).ToString();

            // Each figure in this list starts as "--", so any field a branch does not fill shows a
            // placeholder.
            statisticsInfo.OAI = "--";
            statisticsInfo.HI = "--";
            statisticsInfo.SI = "--";
            statisticsInfo.AHI = "--";
            statisticsInfo.AvegP = "--";
            statisticsInfo.RealMaxP = "--";
            statisticsInfo.RealMinP = "--";
            statisticsInfo.AvegLV = "--";
            statisticsInfo.MaxLV = "--";
            statisticsInfo.MinLV = "--";
            statisticsInfo.AvegSpo = "--";
            statisticsInfo.MaxSpo = "--";
            statisticsInfo.MinSpo = "--";
            statisticsInfo.ODI = "--";
            statisticsInfo.SpoLess9 = "--";
            statisticsInfo.SpoLess8 = "--";
            statisticsInfo.AvegPR = "--";
            statisticsInfo.MaxPR = "--";
            statisticsInfo.MinPR = "--";

            // Detail-based figures are used only when every session has detail. Otherwise
            // duration-weighted session summaries are used.
            if (breathEaches.Where(m => !m.bDetailinfo).Count() == 0)
            {
                if (detaillist.Count > 0)
                {
                    // OAI, HI and AHI are left to the count-based block after both branches, which
                    // sets them in every case.
                    statisticsInfo.SI = (detaillist.Average(m => m.m_SI) * 60).ToFloorStr();
                    statisticsInfo.AvegP = detaillist.Average(m => m.m_P).ToFloorStr();
                    statisticsInfo.RealMaxP = detaillist.Max(m => m.m_P).ToFloorStr();
                    statisticsInfo.RealMinP = detaillist.Min(m => m.m_P).ToFloorStr();
                    statisticsInfo.P90P = CommonUtil.Get90Percent(detaillist.Select((SingleBreathDetail m) => m.m_P).ToArray()).ToString();
                    statisticsInfo.AvegLV = detaillist.Average(m => m.m_Leak).ToFloorStr();
                    statisticsInfo.MaxLV = float.Parse(detaillist.Max(m => m.m_Leak).ToString("#0.0")).ToString();
                    statisticsInfo.MinLV = float.Parse(detaillist.Min(m => m.m_Leak).ToString("#0.0")).ToString();
                    statisticsInfo.AvegSpo = "--";
                    statisticsInfo.AvegPR = "--";

                    // These accumulators hold tenths times sample count, so the division below
                    // gives an average in tenths.
                    double avgspo2 = 0;
                    double avgpulseRate = 0;
                    int avgCount = 0;

                    // The average SpO2 and pulse are weighted by each session's count of valid
                    // samples. Each session's average is first floored to one decimal, then the
                    // combined value is floored again.
                    foreach (var item in breathEaches)
                    {
                        var list = item.SingleBreathDetailList.Where(x => x.m_F >= 70).ToList();
                        if (list.Count != 0)
                        {
                            var itemAvgSpo2 = (Math.Floor(list.Average(m => m.m_F) * 10) / 10);
                            var itemavgPulseRate = (int)(Math.Floor(list.Average(m => m.m_FI) * 10) / 10);
                            // For example, a session averaging 95.3 over 100 valid samples adds
                            // 95.3 * 10 * 100 = 95300.
                            avgspo2 += itemAvgSpo2 * 10 * list.Count;
                            avgpulseRate += itemavgPulseRate * 10 * list.Count;
                            avgCount += list.Count;
                        }
                    }

                    if (avgCount > 0)
                    {
                        // For example, 95.3 over 100 samples and 93.0 over 300 give (95300 +
                        // 279000) / 400 = 935.75, floored to 935 and shown as 93.5.
                        statisticsInfo.AvegSpo = (Math.Floor(avgspo2 / avgCount) / 10).ToString("F1");
                        // The pulse average comes out as a whole number. For example, 70 over 100
                        // samples and 75 over 300 give 295000 / 400 * 0.1 = 73.75, floored to 73.
                        statisticsInfo.AvegPR = ((int)(Math.Floor(avgpulseRate / avgCount * 0.1) * 10) / 10).ToString();
                    }

                    // From here on detaillist holds only valid SpO2 minutes, so the min, max,
                    // below-90 and below-80 shares and ODI ignore readings under 70.
                    if (detaillist.Where(m => m.m_F >= 70).Count() > 0)
                    {
                        detaillist = detaillist.Where(m => m.m_F >= 70).ToList();
                        statisticsInfo.MaxSpo = detaillist.Max(m => m.m_F).ToString();
                        statisticsInfo.MinSpo = detaillist.Min(m => m.m_F).ToString();

                        // For example, 30 of 400 valid minutes below 90 give 7.5%.
                        float SpoLess9 = detaillist.Where(m => m.m_F < 90).Count() * 100.0f / detaillist.Count();
                        float SpoLess8 = detaillist.Where(m => m.m_F < 80).Count() * 100.0f / detaillist.Count();
                        statisticsInfo.SpoLess9 = float.Parse(SpoLess9.ToString("#0.0")).ToString() + "%";
                        statisticsInfo.SpoLess8 = float.Parse(SpoLess8.ToString("#0.0")).ToString() + "%";

                        statisticsInfo.ODI = GetODI(detaillist).ToFloorStr();
                        statisticsInfo.MaxPR = detaillist.Max(m => m.m_FI).ToString();
                        statisticsInfo.MinPR = detaillist.Min(m => m.m_FI).ToString();
                    }
                }
            }
            else
            {
                if (detaillist.Count > 0)
                {
                    statisticsInfo.P90P = CommonUtil.Get90Percent(detaillist.Select((SingleBreathDetail m) => m.m_P).ToArray()).ToString();
                }

                var breathdetails = breathEaches;

                // Session averages are weighted by minutes. For example, 8.0 over 60 minutes and
                // 10.0 over 120 minutes gives 1680/180 = 9.33.
                var AllP = breathdetails.Sum(m => m.m_TimeLength * m.m_avgP);
                var AllTimel = breathdetails.Sum(m => m.m_TimeLength);

                statisticsInfo.AvegP = float.Parse((AllP / AllTimel).ToFloorStr()).ToFloorStr();
                // In this branch RealMinP and RealMaxP come from the sessions' configured limits
                // rather than from recorded pressures.
                statisticsInfo.RealMinP = breathdetails.Min(m => m.m_Pmin).ToFloorStr();
                statisticsInfo.RealMaxP = breathdetails.Max(m => m.m_Pmax).ToFloorStr();

                AllP = breathdetails.Sum(m => m.m_TimeLength * m.m_avgLeak);
                AllTimel = breathdetails.Sum(m => m.m_TimeLength);
                statisticsInfo.AvegLV = float.Parse((AllP / AllTimel).ToFloorStr()).ToString();
                // MinLV and MaxLV here are the lowest and highest session averages, not minute
                // values.
                statisticsInfo.MinLV = breathdetails.Min(m => m.m_avgLeak).ToString();
                statisticsInfo.MaxLV = breathdetails.Max(m => m.m_avgLeak).ToString();

                AllP = breathdetails.Sum(m => m.m_TimeLength * m.m_avgAI);
                AllTimel = breathdetails.Sum(m => m.m_TimeLength);
                // This OAI, and the HI and AHI below, are replaced by the count-based values set
                // after both branches. CI and SI keep the weighted values from this branch.
                statisticsInfo.OAI = (AllP / AllTimel).ToFloorStr();

                AllP = breathdetails.Sum(m => m.m_TimeLength * m.m_avgHI);
                AllTimel = breathdetails.Sum(m => m.m_TimeLength);
                statisticsInfo.HI = (AllP / AllTimel).ToFloorStr();

                AllP = breathdetails.Sum(m => m.m_TimeLength * m.m_avgCI);
                AllTimel = breathdetails.Sum(m => m.m_TimeLength);
                statisticsInfo.CI = (AllP / AllTimel).ToFloorStr();

                AllP = breathdetails.Sum(m => m.m_TimeLength * m.m_avgAHI);
                AllTimel = breathdetails.Sum(m => m.m_TimeLength);
                statisticsInfo.AHI = (AllP / AllTimel).ToFloorStr();

                AllP = breathdetails.Sum(m => m.m_TimeLength * m.m_avgSI);
                AllTimel = breathdetails.Sum(m => m.m_TimeLength);
                statisticsInfo.SI = (AllP / AllTimel).ToFloorStr();
            }

            // Adding half the total minutes before dividing rounds to the nearest tenth. For
            // example, 25 events over 480 minutes gives (15000+240)/480/10 = 3.175 before the
            // one-decimal cut.
            var OneDayAHI = FixExtensions.OnedDecimalPointWidthNohalfAdjust((breathItems.Sum(item => item.BreathEach.AHI) * 60 * 10 + 0.5 * breathItems.Sum(item => item.BreathEach.m_TimeLength)) / breathItems.Sum(item => item.BreathEach.m_TimeLength) / 10d);

            // AHI is replaced here whichever branch ran above.
            statisticsInfo.AHI = OneDayAHI.ToString();
            // Unlike AHI, no half of the total minutes is added before dividing.
            var OneDayCAI = FixExtensions.OnedDecimalPointWidthNohalfAdjust(breathItems.Sum(item => item.BreathEach.CAI) * 60 * 10d / breathItems.Sum(item => item.BreathEach.m_TimeLength) / 10d);
            statisticsInfo.CAI = OneDayCAI.ToString();
            var OneDayHI = FixExtensions.OnedDecimalPointWidthNohalfAdjust(breathItems.Sum(item => item.BreathEach.HI) * 60 * 10d / breathItems.Sum(item => item.BreathEach.m_TimeLength) / 10d);
            statisticsInfo.HI = OneDayHI.ToString();
            // OAI is computed in whole tenths so that AHI = OAI + HI + CAI exactly at one decimal.
            var OneDayOAI = (((int)(OneDayAHI * 10) - (int)(OneDayHI * 10) - (int)(OneDayCAI * 10)) / 10.0).ToString("F1");
            // For example, AHI 3.1, HI 1.2 and CAI 0.4 give 31 - 12 - 4 = 15 tenths, shown as 1.5.
            statisticsInfo.OAI = OneDayOAI.ToString();

            return statisticsInfo;
        }

        /// <summary>
        /// Statistics over raw sessions. Each session is assigned to a therapy day by shifting its
        /// start 12 hours back, so a start before noon counts toward the previous date.
        /// </summary>
        public StatisticsInfo GetStatisticsInfo(List<SingleBreathEach> breathEaches)
        {
            StatisticsInfo statisticsInfo = new StatisticsInfo();

            // An empty list returns an unset result rather than throwing in the Min and First
            // calls below.
            if (breathEaches.Count == 0)
                return statisticsInfo;

            // Dates use the current culture's short date format.
            statisticsInfo.StartDate = breathEaches.Min(m => m.m_StartTime).ToShortDateString();
            statisticsInfo.EndDate = breathEaches.Max(m => m.m_EndTime).ToShortDateString();

            List<SingleBreathDetail> detaillist = new List<SingleBreathDetail>();
            // All detail minutes of all sessions go into one list, so minute-based figures weight
            // each session by its recorded minutes.
            detaillist.AddRange(breathEaches.SelectMany(item => item.SingleBreathDetailList));

            // The key is the start moved 12 hours forward and formatted as a date, so a session
            // starting at 13:00 is keyed to the next calendar date and one starting at 09:00 to
            // its own date. GetBreathDayList moves times 12 hours back instead, which labels the
            // same noon-to-noon span with the earlier date.
            var breathEachLists = breathEaches.GroupBy(item => item.m_StartTime.AddHours(12).ToString("yyyy-MM-dd")).ToList();

            // UseDays uses the same key as the grouping, so it equals the number of groups.
            statisticsInfo.UseDays = breathEaches.Select(item => item.m_StartTime.AddHours(12).ToString("yyyy-MM-dd")).Distinct().Count().ToString() ?? "";

            // The 240-minute test applies to each group's summed m_TimeLength, so two 150-minute
            // sessions in one group count as one qualifying day.
            var gt4Times = breathEachLists.Count(g => g.Sum(item => item.m_TimeLength) >= 240).ToString();

            // The key is carried along but not used; only the smallest daily total is kept. The
            // empty-list return above keeps First from throwing.
            var minTime = breathEachLists.Select(item => new { Key = item.Key, Value = item.Sum(g => g.m_TimeLength) }).OrderBy(item => item.Value).First().Value;
            var maxTime = breathEachLists.Select(item => new { Key = item.Key, Value = item.Sum(g => g.m_TimeLength) }).OrderByDescending(item => item.Value).First().Value;

            // The average is whole minutes per therapy day, truncated by integer division.
            var avgTime = breathEaches.Sum(item => item.m_TimeLength) / breathEachLists.Count;

            // Usage hours here come from the summed session lengths, not from the number of detail
            // minutes.
            statisticsInfo.UseHours = (breathEaches.Sum(m => m.m_TimeLength) / 60.0).ToString("#0.0").ToString();
            statisticsInfo.UseGE4HourDays = gt4Times;
            // These percentages parse back the count strings set above. UseDays is at least 1
            // here, so the division never has a zero divisor.
            statisticsInfo.UseGE4HourDaysPercent = (float.Parse(statisticsInfo.UseGE4HourDays) * 100 / float.Parse(statisticsInfo.UseDays)).ToString("#0.0") + "%";
            statisticsInfo.UseLE4HourDaysPercent = ((float.Parse(statisticsInfo.UseDays) - float.Parse(statisticsInfo.UseGE4HourDays)) * 100 / float.Parse(statisticsInfo.UseDays)).ToString("#0.0") + "%";

            statisticsInfo.UseShortTime = CommonUtil.GetTimeStr(minTime);
            statisticsInfo.UseAvegTime = CommonUtil.GetTimeStr(avgTime);
            statisticsInfo.UseLongTime = CommonUtil.GetTimeStr(maxTime);

            statisticsInfo.OAI = "--";
            statisticsInfo.HI = "--";
            statisticsInfo.SI = "--";
            statisticsInfo.AHI = "--";
            statisticsInfo.AvegP = "--";
            statisticsInfo.RealMaxP = "--";
            statisticsInfo.RealMinP = "--";
            statisticsInfo.AvegLV = "--";
            statisticsInfo.MaxLV = "--";
            statisticsInfo.MinLV = "--";
            statisticsInfo.AvegSpo = "--";
            statisticsInfo.MaxSpo = "--";
            statisticsInfo.MinSpo = "--";
            statisticsInfo.ODI = "--";
            statisticsInfo.SpoLess9 = "--";
            statisticsInfo.SpoLess8 = "--";
            statisticsInfo.AvegPR = "--";
            statisticsInfo.MaxPR = "--";
            statisticsInfo.MinPR = "--";

            // When every session has detail, the index values are per-minute event averages times
            // 60. For example, 0.05 events per minute gives 3.0 per hour.
            if (breathEaches.Where(m => !m.bDetailinfo).Count() == 0)
            {
                if (detaillist.Count > 0)
                {
                    statisticsInfo.OAI = (detaillist.Average(m => m.m_AI) * 60).ToFloorStr();
                    statisticsInfo.HI = (detaillist.Average(m => m.m_HI) * 60).ToFloorStr();
                    statisticsInfo.CI = (detaillist.Average(m => m.m_CI) * 60).ToFloorStr();
                    // Averaging the per-minute sum equals adding the three averages, so AHI
                    // matches OAI + HI + CI before the string conversion.
                    statisticsInfo.AHI = (detaillist.Average(m => m.m_AI + m.m_HI + m.m_CI) * 60).ToFloorStr();
                    statisticsInfo.SI = (detaillist.Average(m => m.m_SI) * 60).ToFloorStr();
                    statisticsInfo.AvegP = detaillist.Average(m => m.m_P).ToFloorStr();
                    statisticsInfo.RealMaxP = detaillist.Max(m => m.m_P).ToFloorStr();
                    statisticsInfo.RealMinP = detaillist.Min(m => m.m_P).ToFloorStr();
                    statisticsInfo.P90P = CommonUtil.Get90Percent(detaillist.Select((SingleBreathDetail m) => m.m_P).ToArray()).ToString();
                    statisticsInfo.AvegLV = detaillist.Average(m => m.m_Leak).ToFloorStr();
                    statisticsInfo.MaxLV = float.Parse(detaillist.Max(m => m.m_Leak).ToString("#0.0")).ToString();
                    statisticsInfo.MinLV = float.Parse(detaillist.Min(m => m.m_Leak).ToString("#0.0")).ToString();

                    if (detaillist.Where(m => m.m_F >= 70).Count() > 0)
                    {
                        detaillist = detaillist.Where(m => m.m_F >= 70).ToList();
                        // Here SpO2 and pulse are plain averages over valid minutes, not the
                        // per-session weighted values of the SingleBreathItem list overload.
                        statisticsInfo.AvegSpo = detaillist.Average(m => m.m_F).ToFloorStr();
                        statisticsInfo.MaxSpo = detaillist.Max(m => m.m_F).ToString();
                        statisticsInfo.MinSpo = detaillist.Min(m => m.m_F).ToString();

                        float SpoLess9 = detaillist.Where(m => m.m_F < 90).Count() * 100.0f / detaillist.Count();
                        // For example, 12 of 240 valid minutes below 80 give 5.0%.
                        float SpoLess8 = detaillist.Where(m => m.m_F < 80).Count() * 100.0f / detaillist.Count();

                        statisticsInfo.SpoLess9 = float.Parse(SpoLess9.ToString("#0.0")).ToString() + "%";
                        statisticsInfo.SpoLess8 = float.Parse(SpoLess8.ToString("#0.0")).ToString() + "%";

                        // By now detaillist holds only readings of 70 or more.
                        statisticsInfo.ODI = GetODI(detaillist).ToFloorStr();
                        statisticsInfo.AvegPR = detaillist.Average(m => m.m_FI).ToFloorStr();
                        statisticsInfo.MaxPR = detaillist.Max(m => m.m_FI).ToString();
                        statisticsInfo.MinPR = detaillist.Min(m => m.m_FI).ToString();
                    }
                }
            }
            else
            {
                if (detaillist.Count > 0)
                {
                    statisticsInfo.P90P = CommonUtil.Get90Percent(detaillist.Select((SingleBreathDetail m) => m.m_P).ToArray()).ToString();
                }

                var breathdetails = breathEaches;

                // Each session's average is weighted by its minutes. For example, leak 20.0 over
                // 60 minutes and 30.0 over 180 minutes gives 6600 / 240 = 27.5.
                var AllP = breathdetails.Sum(m => m.m_TimeLength * m.m_avgP);
                var AllTimel = breathdetails.Sum(m => m.m_TimeLength);

                statisticsInfo.AvegP = float.Parse((AllP / AllTimel).ToFloorStr()).ToFloorStr();
                statisticsInfo.RealMinP = breathdetails.Min(m => m.m_Pmin).ToFloorStr();
                statisticsInfo.RealMaxP = breathdetails.Max(m => m.m_Pmax).ToFloorStr();

                AllP = breathdetails.Sum(m => m.m_TimeLength * m.m_avgLeak);
                AllTimel = breathdetails.Sum(m => m.m_TimeLength);
                statisticsInfo.AvegLV = float.Parse((AllP / AllTimel).ToFloorStr()).ToFloorStr();
                statisticsInfo.MinLV = breathdetails.Min(m => m.m_avgLeak).ToString();
                statisticsInfo.MaxLV = breathdetails.Max(m => m.m_avgLeak).ToString();

                AllP = breathdetails.Sum(m => m.m_TimeLength * m.m_avgAI);
                AllTimel = breathdetails.Sum(m => m.m_TimeLength);
                // Unlike the SingleBreathItem list overload, these weighted OAI, HI and AHI values
                // are final, since nothing replaces them afterwards.
                statisticsInfo.OAI = (AllP / AllTimel).ToFloorStr();

                AllP = breathdetails.Sum(m => m.m_TimeLength * m.m_avgHI);
                AllTimel = breathdetails.Sum(m => m.m_TimeLength);
                statisticsInfo.HI = (AllP / AllTimel).ToFloorStr();

                AllP = breathdetails.Sum(m => m.m_TimeLength * m.m_avgCI);
                AllTimel = breathdetails.Sum(m => m.m_TimeLength);
                statisticsInfo.CI = (AllP / AllTimel).ToFloorStr();

                AllP = breathdetails.Sum(m => m.m_TimeLength * m.m_avgAHI);
                AllTimel = breathdetails.Sum(m => m.m_TimeLength);
                statisticsInfo.AHI = (AllP / AllTimel).ToFloorStr();

                AllP = breathdetails.Sum(m => m.m_TimeLength * m.m_avgSI);
                AllTimel = breathdetails.Sum(m => m.m_TimeLength);
                statisticsInfo.SI = (AllP / AllTimel).ToFloorStr();
            }

            return statisticsInfo;
        }

        /// <summary>
        /// Statistics over prebuilt therapy days. Each day's d_TimeLength is already the sum of its
        /// sessions.
        /// </summary>
        public StatisticsInfo GetGetStatisticsInfo(List<SingleBreathDay> breathDayList)
        {
            StatisticsInfo statisticsInfo = new StatisticsInfo();

            if (breathDayList.Count <= 0)
                return statisticsInfo;

            // StartDate is the earliest day's StartDate. For days built by GetBreathDayList that
            // is a noon-to-noon label, not a session start time.
            statisticsInfo.StartDate = breathDayList.Min(m => m.StartDate).ToShortDateString();
            // EndDate is the latest day's start date, not a session end time.
            statisticsInfo.EndDate = breathDayList.Max(m => m.StartDate).ToShortDateString();

            List<SingleBreathDetail> detailList = new List<SingleBreathDetail>();
            // Details come from each day's own SingleBreathDetailList, not from the sessions in
            // its SingleBreathEachList.
            breathDayList.ForEach(m => detailList.AddRange(m.SingleBreathDetailList));

            statisticsInfo.UseDays = breathDayList.Count().ToString();
            // Usage hours come from the summed day lengths. For example, 1500 minutes give 25.0.
            statisticsInfo.UseHours = (breathDayList.Sum(m => m.d_TimeLength) / 60.0).ToString("#0.0").ToString();
            statisticsInfo.UseGE4HourDays = breathDayList.Where(m => m.d_TimeLength >= 240).Count().ToString();
            statisticsInfo.UseGE4HourDaysPercent = (float.Parse(statisticsInfo.UseGE4HourDays) * 100 / float.Parse(statisticsInfo.UseDays)).ToString("#0.0") + "%";
            statisticsInfo.UseLE4HourDaysPercent = ((float.Parse(statisticsInfo.UseDays) - float.Parse(statisticsInfo.UseGE4HourDays)) * 100 / float.Parse(statisticsInfo.UseDays)).ToString("#0.0") + "%";
            // The list is non-empty here, so FirstOrDefault always returns a day.
            var breathDayModel = breathDayList.OrderBy(m => m.d_TimeLength).FirstOrDefault();
            // breathDayModel is the shortest day, and its length becomes the shortest usage time.
            statisticsInfo.UseShortTime = CommonUtil.GetTimeStr(breathDayModel.d_TimeLength);
            // The average day length is truncated to whole minutes before formatting.
            statisticsInfo.UseAvegTime = CommonUtil.GetTimeStr((int)breathDayList.Average(m => m.d_TimeLength));
            statisticsInfo.UseLongTime = CommonUtil.GetTimeStr(breathDayList.Max(m => m.d_TimeLength));

            statisticsInfo.OAI = "--";
            statisticsInfo.HI = "--";
            statisticsInfo.SI = "--";
            statisticsInfo.AHI = "--";
            statisticsInfo.AvegP = "--";
            statisticsInfo.RealMaxP = "--";
            statisticsInfo.RealMinP = "--";
            statisticsInfo.AvegLV = "--";
            statisticsInfo.MaxLV = "--";
            statisticsInfo.MinLV = "--";
            statisticsInfo.AvegSpo = "--";
            statisticsInfo.MaxSpo = "--";
            statisticsInfo.MinSpo = "--";
            statisticsInfo.ODI = "--";
            statisticsInfo.SpoLess9 = "--";
            statisticsInfo.SpoLess8 = "--";
            statisticsInfo.AvegPR = "--";
            statisticsInfo.MaxPR = "--";
            statisticsInfo.MinPR = "--";

            // For days built by GetBreathDayList, bDetailinfo is true only when every piece in the
            // day had detail, so this branch needs every session of every day to have detail.
            if (breathDayList.Where(m => !m.bDetailinfo).Count() == 0)
            {
                if (detailList.Count > 0)
                {
                    statisticsInfo.OAI = (detailList.Average(m => m.m_AI) * 60).ToFloorStr();
                    statisticsInfo.HI = (detailList.Average(m => m.m_HI) * 60).ToFloorStr();
                    statisticsInfo.CI = (detailList.Average(m => m.m_CI) * 60).ToFloorStr();
                    statisticsInfo.AHI = (detailList.Average(m => m.m_AI + m.m_HI + m.m_CI) * 60).ToFloorStr();
                    statisticsInfo.SI = (detailList.Average(m => m.m_SI) * 60).ToFloorStr();
                    statisticsInfo.AvegP = detailList.Average(m => m.m_P).ToFloorStr();
                    statisticsInfo.RealMaxP = detailList.Max(m => m.m_P).ToFloorStr();
                    statisticsInfo.RealMinP = detailList.Min(m => m.m_P).ToFloorStr();
                    statisticsInfo.P90P = CommonUtil.Get90Percent(detailList.Select((SingleBreathDetail m) => m.m_P).ToArray()).ToString();
                    statisticsInfo.AvegLV = detailList.Average(m => m.m_Leak).ToFloorStr();
                    statisticsInfo.MaxLV = float.Parse(detailList.Max(m => m.m_Leak).ToString("#0.0")).ToString();
                    statisticsInfo.MinLV = float.Parse(detailList.Min(m => m.m_Leak).ToString("#0.0")).ToString();

                    if (detailList.Where(m => m.m_F >= 70).Count() > 0)
                    {
                        detailList = detailList.Where(m => m.m_F >= 70).ToList();
                        statisticsInfo.AvegSpo = detailList.Average(m => m.m_F).ToFloorStr();
                        statisticsInfo.MaxSpo = detailList.Max(m => m.m_F).ToString();
                        statisticsInfo.MinSpo = detailList.Min(m => m.m_F).ToString();

                        float SpoLess9 = detailList.Where(m => m.m_F < 90).Count() * 100.0f / detailList.Count();
                        float SpoLess8 = detailList.Where(m => m.m_F < 80).Count() * 100.0f / detailList.Count();

                        statisticsInfo.SpoLess9 = float.Parse(SpoLess9.ToString("#0.0")).ToString() + "%";
                        statisticsInfo.SpoLess8 = float.Parse(SpoLess8.ToString("#0.0")).ToString() + "%";

                        statisticsInfo.ODI = GetODI(detailList).ToFloorStr();
                        // AvegPR here is the plain average of the valid-minute pulses.
                        statisticsInfo.AvegPR = detailList.Average(m => m.m_FI).ToFloorStr();
                        statisticsInfo.MaxPR = detailList.Max(m => m.m_FI).ToString();
                        statisticsInfo.MinPR = detailList.Min(m => m.m_FI).ToString();
                    }
                }
            }
            else
            {
                if (detailList.Count > 0)
                {
                    statisticsInfo.P90P = CommonUtil.Get90Percent(detailList.Select((SingleBreathDetail m) => m.m_P).ToArray()).ToString();
                }

                // The summary path works over all sessions of all days together, so day boundaries
                // do not change these weighted averages.
                List<SingleBreathEach> singleBreathEachList = new List<SingleBreathEach>();
                foreach (var item in breathDayList)
                {
                    singleBreathEachList.AddRange(item.SingleBreathEachList);
                }

                // Weighted averages are computed only when some session exists, which avoids
                // dividing by a zero total.
                if (singleBreathEachList.Count > 0)
                {
                    // Each session's average is weighted by its m_TimeLength, so a 60-minute
                    // session counts half as much as a 120-minute one.
                    var AllP = singleBreathEachList.Sum(m => m.m_TimeLength * m.m_avgP);
                    var AllTimel = singleBreathEachList.Sum(m => m.m_TimeLength);

                    statisticsInfo.AvegP = float.Parse((AllP / AllTimel).ToFloorStr()).ToFloorStr();
                    statisticsInfo.RealMinP = singleBreathEachList.Min(m => m.m_Pmin).ToFloorStr();
                    statisticsInfo.RealMaxP = singleBreathEachList.Max(m => m.m_Pmax).ToFloorStr();

                    AllP = singleBreathEachList.Sum(m => m.m_TimeLength * m.m_avgLeak);
                    AllTimel = singleBreathEachList.Sum(m => m.m_TimeLength);
                    statisticsInfo.AvegLV = float.Parse((AllP / AllTimel).ToFloorStr()).ToFloorStr();
                    statisticsInfo.MinLV = singleBreathEachList.Min(m => m.m_avgLeak).ToString();
                    statisticsInfo.MaxLV = singleBreathEachList.Max(m => m.m_avgLeak).ToString();

                    AllP = singleBreathEachList.Sum(m => m.m_TimeLength * m.m_avgAI);
                    AllTimel = singleBreathEachList.Sum(m => m.m_TimeLength);
                    statisticsInfo.OAI = (AllP / AllTimel).ToFloorStr();

                    AllP = singleBreathEachList.Sum(m => m.m_TimeLength * m.m_avgHI);
                    AllTimel = singleBreathEachList.Sum(m => m.m_TimeLength);
                    statisticsInfo.HI = (AllP / AllTimel).ToFloorStr();

                    AllP = singleBreathEachList.Sum(m => m.m_TimeLength * m.m_avgCI);
                    AllTimel = singleBreathEachList.Sum(m => m.m_TimeLength);
                    statisticsInfo.CI = (AllP / AllTimel).ToFloorStr();

                    AllP = singleBreathEachList.Sum(m => m.m_TimeLength * m.m_avgAHI);
                    AllTimel = singleBreathEachList.Sum(m => m.m_TimeLength);
                    statisticsInfo.AHI = (AllP / AllTimel).ToFloorStr();

                    AllP = singleBreathEachList.Sum(m => m.m_TimeLength * m.m_avgSI);
                    AllTimel = singleBreathEachList.Sum(m => m.m_TimeLength);
                    statisticsInfo.SI = (AllP / AllTimel).ToFloorStr();
                }
            }

            return statisticsInfo;
        }

        /// <summary>
        /// Formats one session for display and returns it as a one-element list. Summary values
        /// come from the session fields, while recorded pressure and leak ranges, SpO2, pulse, ODI
        /// and P90 come from the detail list.
        /// </summary>
        public List<SingleBreathEachDTO> GetBreathEachDTOList(SingleBreathEach model)
        {
            LanguageHelper lanoption = new LanguageHelper(Thread.CurrentThread.CurrentCulture.Name);
            List<SingleBreathEachDTO> singleBreathEachDTOList = new List<SingleBreathEachDTO>();

            SingleBreathEachDTO singleBreathEachDTO = new SingleBreathEachDTO();
            // Both times use the shared CommonUtil.DateTimePattern format string.
            singleBreathEachDTO.StartTime = model.m_StartTime.ToString(CommonUtil.DateTimePattern);
            singleBreathEachDTO.EndTime = model.m_EndTime.ToString(CommonUtil.DateTimePattern);

            // Tcout is the wall-clock span in whole minutes, formatted by GetTimeStr.
            var usetime = CommonUtil.GetTimeStr((int)((model.m_EndTime - model.m_StartTime).TotalMinutes));
            singleBreathEachDTO.Tcout = usetime;
            // Only mode 1 is shown as APAP, and every other value is shown as CPAP.
            singleBreathEachDTO.Mod = model.m_Mode == 1 ? "APAP" : "CPAP";
            // ModEnum follows the same rule as Mod, so the text and the enum stay in step.
            singleBreathEachDTO.ModEnum = model.m_Mode == 1 ? ThirdBreathModEnum.APAP : ThirdBreathModEnum.CPAP;
            singleBreathEachDTO.Heat = model.m_Heat;
            // Ramp is shown as its raw value followed by the localized minute unit.
            singleBreathEachDTO.Ramp = model.m_Ramp.ToString() + " " + lanoption.GetVal("GChart_Minute");

            // HI, CI and AHI are the session rates with default number formatting, while SI goes
            // through ToFloorStr.
            singleBreathEachDTO.SI = model.m_avgSI.ToFloorStr();
            singleBreathEachDTO.HI = model.m_avgHI.ToString();
            singleBreathEachDTO.CI = model.m_avgCI.ToString();
            singleBreathEachDTO.HasRERA = model.HasRERA;
            singleBreathEachDTO.RERA = model.RERA;
            singleBreathEachDTO.AHI = model.m_avgAHI.ToString();
            // AI is derived from the AHI, HI and CI strings, not read directly.
            singleBreathEachDTO.AI = CommonUtil.GetOAI(singleBreathEachDTO.AHI, singleBreathEachDTO.HI, singleBreathEachDTO.CI).ToString();
            singleBreathEachDTO.FPS = model.m_FPS.ToString();

            // The configured pressures use one decimal, so 8.5 shows as "8.5 cmH2O".
            singleBreathEachDTO.StartP = model.m_Pinit.ToString("F1") + " cmH2O";
            singleBreathEachDTO.SetP = model.m_Pset.ToString("F1") + " cmH2O";
            singleBreathEachDTO.AveP = model.m_avgP.ToString("F1") + " cmH2O";
            singleBreathEachDTO.MaxP = model.m_Pmax.ToString("F1") + " cmH2O";
            singleBreathEachDTO.MinP = model.m_Pmin.ToString("F1") + " cmH2O";

            // With no detail, the recorded pressure and leak ranges show "--".
            if (model.SingleBreathDetailList.Count == 0)
            {
                singleBreathEachDTO.RealMaxP = "--";
                singleBreathEachDTO.RealMinP = "--";
                singleBreathEachDTO.MaxLeak = "--";
                singleBreathEachDTO.MinLeak = "--";
            }
            else
            {
                singleBreathEachDTO.RealMaxP = model.SingleBreathDetailList.Max(item => item.m_P).ToFloorStr() + " cmH2O";
                singleBreathEachDTO.RealMinP = model.SingleBreathDetailList.Min(item => item.m_P).ToFloorStr() + " cmH2O";
                // Detail leak is in whole units, so this range has no decimals.
                singleBreathEachDTO.MaxLeak = model.SingleBreathDetailList.Max(item => item.m_Leak).ToString() + " Lpm";
                singleBreathEachDTO.MinLeak = model.SingleBreathDetailList.Min(item => item.m_Leak).ToString() + " Lpm";
            }
            singleBreathEachDTO.AveLeak = model.m_avgLeak.ToString("F1") + " Lpm";

            var spolist = model.SingleBreathDetailList.Where(m => m.m_F >= 70).ToList();

            if (spolist.Count > 0)
            {
                singleBreathEachDTO.MaxSpo2 = float.Parse(spolist.Max(m => m.m_F).ToString("#0.0")).ToString() + " %";
                singleBreathEachDTO.MinSpo2 = float.Parse(spolist.Min(m => m.m_F).ToString("#0.0")).ToString() + " %";

                // ODI uses only valid readings here, as in GetMultipleStatisticsInfo for one
                // session.
                singleBreathEachDTO.ODI = GetODI(spolist).ToFloorStr() + " %";

                // This value is overwritten a few lines below by the floored whole-number pulse.
                singleBreathEachDTO.AvePR = spolist.Average(m => m.m_FI).ToFloorStr() + " BMP";
                singleBreathEachDTO.MinPR = float.Parse(spolist.Min(m => m.m_FI).ToString("#0.0")).ToString() + " BMP";
                singleBreathEachDTO.MaxPR = float.Parse(spolist.Max(m => m.m_FI).ToString("#0.0")).ToString() + " BMP";
                // SpO2 is floored to one decimal and pulse to a whole number, matching the
                // single-session statistics.
                var avgspo2 = Math.Floor(spolist.Average(m => m.m_F) * 10) / 10;
                singleBreathEachDTO.AveSpo2 = avgspo2.ToString("F1") + " %";
                var avgpulseRate = (int)(Math.Floor(spolist.Average(m => m.m_FI) * 10) / 10.0);
                singleBreathEachDTO.AvePR = avgpulseRate.ToString() + " BMP";
            }
            else
            {
                singleBreathEachDTO.MaxSpo2 = "--";
                singleBreathEachDTO.MinSpo2 = "--";
                singleBreathEachDTO.AveSpo2 = "--";
                singleBreathEachDTO.ODI = "--";
                singleBreathEachDTO.AvePR = "--";
                singleBreathEachDTO.MinPR = "--";
                singleBreathEachDTO.MaxPR = "--";
            }

            // P90P uses every detail pressure, with no SpO2 filter, whether or not any detail
            // exists.
            singleBreathEachDTO.P90P = CommonUtil.Get90Percent(model.SingleBreathDetailList.Select(item => item.m_P).ToArray()).ToString() + " cmH2O";

            // The result always holds exactly one row.
            singleBreathEachDTOList.Add(singleBreathEachDTO);
            return singleBreathEachDTOList;
        }

        /// <summary>
        /// ODI counts drops of at least 4 points between consecutive minutes when both readings are
        /// valid (70 or more). It is then scaled to events per hour of valid time and floored to a
        /// tenth. For example, 3 drops over 120 valid minutes gives 1.5.
        /// </summary>
        public float GetODI(List<SingleBreathDetail> detaillist)
        {
            // The number of valid readings serves as the minutes of valid time.
            float datatimelong = detaillist.Count(m => m.m_F >= 70);
            // Without any valid sample the result is 0 instead of a division by zero.
            if (datatimelong == 0)
            {
                return 0;
            }

            int ODICount = 0;

            // Sorting makes the comparisons run between adjacent minutes, regardless of input
            // order.
            detaillist = detaillist.OrderBy(m => m.StartTime).ToList();

            // Only consecutive entries are compared. When callers pass a list already cut to
            // readings of 70 or more, neighbours here can be minutes apart, and a fall across the
            // removed minutes still counts.
            for (int index = 1; index < detaillist.Count; index++)
            {
                if (detaillist[index - 1].m_F >= 70 && detaillist[index].m_F >= 70)
                {
                    float fvalue = detaillist[index - 1].m_F - detaillist[index].m_F; //当前下降幅度
                    // Only falls count, because a rise gives a negative difference. For example,
                    // 95 then 91 gives 4 and counts, while 95 then 92 gives 3 and does not.
                    if (fvalue >= 4)
                    {
                        ODICount++;
                    }
                }
            }

            // The tenths are computed as an integer first. For example, 3*600/120 = 15 becomes
            // 1.5.
            var result = (int)(Math.Floor((double)(ODICount * 10f * 60f / datatimelong))) * 0.1f;
            return result;
        }

        /// <summary>
        /// Splits a session at the first noon after its therapy day starts. The part up to noon
        /// goes into newEachList, and the remainder is returned so the caller can keep splitting
        /// it.
        /// </summary>
        public SingleBreathEach ResolveData(SingleBreathEach singleBreathDay, List<SingleBreathEach> newEachList)
        {
            // Both pieces start from ToNewModel of the input. Only their times, lengths and, with
            // detail, their detail lists are changed afterwards.
            SingleBreathEach firstModel = singleBreathDay.ToNewModel();
            // Noon boundary example: a start at 22:00 gives the next day's 12:00. A start at 09:00
            // gives 12:00 on the same day, because that session belongs to the previous therapy
            // day.
            firstModel.m_EndTime = singleBreathDay.m_StartTime.AddHours(-12).Date.AddDays(1).AddHours(12);
            // For example, a piece running from 22:00 to the next day's 12:00 has 840 minutes.
            firstModel.m_TimeLength = (int)(firstModel.m_EndTime - firstModel.m_StartTime).TotalMinutes;

            if (singleBreathDay.bDetailinfo)
            {
                // The minute exactly at noon goes only to the first part, because the second part
                // takes minutes strictly after noon.
                firstModel.SingleBreathDetailList = singleBreathDay.SingleBreathDetailList.Where(m => m.StartTime <= firstModel.m_EndTime).ToList();
            }

            newEachList.Add(firstModel);

            SingleBreathEach endModel = singleBreathDay.ToNewModel();
            // endModel starts where firstModel ends and keeps the input's end, so the two pieces
            // meet at noon without a gap.
            endModel.m_StartTime = singleBreathDay.m_StartTime.AddHours(-12).Date.AddDays(1).AddHours(12);
            endModel.m_TimeLength = (int)(endModel.m_EndTime - endModel.m_StartTime).TotalMinutes;


            if (singleBreathDay.bDetailinfo)
            {
                endModel.SingleBreathDetailList = singleBreathDay.SingleBreathDetailList.Where(m => m.StartTime > endModel.m_StartTime).ToList();
            }

            // The caller keeps calling with this remainder for as long as it still crosses a noon.
            return endModel;
        }

        /// <summary>
        /// Splits sessions at noon boundaries and then groups them by therapy day, where each day
        /// runs from noon to noon.
        /// </summary>
        public List<SingleBreathDay> GetBreathDayList(List<SingleBreathEach> singleBreathEachList)
        {
            List<SingleBreathDay> singleBreathDayList = new List<SingleBreathDay>();

            List<SingleBreathEach> newEachList = new List<SingleBreathEach>();

            foreach (SingleBreathEach singleBreathEach in singleBreathEachList)
            {
                // Shifting back 12 hours maps noon-to-noon spans onto calendar dates. For example,
                // a session from 22:00 on day 1 to 13:00 on day 2 maps to day 1 and day 2, so it
                // is split at 12:00 on day 2 into 840 and 60 minutes.
                var temp = singleBreathEach.m_StartTime.AddHours(-12).Date;
                var temp2 = singleBreathEach.m_EndTime.AddHours(-12).Date;
                // Only sessions whose start and end fall in different noon-to-noon days are split.
                // All others are copied through ToNewModel unchanged.
                if (temp != temp2)
                {
                    SingleBreathEach firstModel = singleBreathEach.ToNewModel();
                    // The cut point is the noon that closes the start's therapy day.
                    firstModel.m_EndTime = singleBreathEach.m_StartTime.AddHours(-12).Date.AddDays(1).AddHours(12);
                    firstModel.m_TimeLength = (int)(firstModel.m_EndTime - firstModel.m_StartTime).TotalMinutes;

                    if (singleBreathEach.bDetailinfo)
                    {
                        firstModel.SingleBreathDetailList = singleBreathEach.SingleBreathDetailList.Where(m => m.StartTime <= firstModel.m_EndTime).ToList();
                    }

                    newEachList.Add(firstModel);

                    SingleBreathEach endModel = singleBreathEach.ToNewModel();
                    endModel.m_StartTime = singleBreathEach.m_StartTime.AddHours(-12).Date.AddDays(1).AddHours(12);
                    endModel.m_TimeLength = (int)(endModel.m_EndTime - endModel.m_StartTime).TotalMinutes;


                    if (singleBreathEach.bDetailinfo)
                    {
                        endModel.SingleBreathDetailList = singleBreathEach.SingleBreathDetailList.Where(m => m.StartTime > endModel.m_StartTime).ToList();
                    }

                    // A session that crosses several noons is split repeatedly until the remainder
                    // lies within one therapy day.
                    while (endModel.m_StartTime.AddHours(-12).Date != endModel.m_EndTime.AddHours(-12).Date)
                    {
                        // Each call adds the piece up to the next noon and returns what is left,
                        // so a session crossing two noons ends up as three pieces.
                        endModel = ResolveData(endModel, newEachList);
                    }

                    // The final remainder, now inside one therapy day, is added after the loop.
                    newEachList.Add(endModel);
                }
                else
                {
                    // Sessions inside one therapy day also pass through ToNewModel, so every entry
                    // in newEachList comes from ToNewModel.
                    newEachList.Add(singleBreathEach.ToNewModel());
                }
            }

            // Each key D stands for the therapy day from 12:00 on D to 12:00 on the next date. A
            // piece starting exactly at noon maps to the new day, because noon minus 12 hours is
            // midnight of that date.
            foreach (var item in newEachList.Select(m => m.m_StartTime.AddHours(-12).Date).Distinct())
            {
                List<SingleBreathEach> allSingleBreathEach = newEachList.Where(m => m.m_StartTime.AddHours(-12).Date == item).ToList();
                // A day counts as having detail only if all of its pieces do, which chooses the
                // statistics path used later.
                var isAllDetailinfo = allSingleBreathEach.Where(m => m.bDetailinfo).Count() == allSingleBreathEach.Count();
                // d_TimeLength sums the piece lengths, so a split session contributes only its
                // minutes inside this day.
                singleBreathDayList.Add(new SingleBreathDay
                {
                    StartDate = item,
                    bDetailinfo = isAllDetailinfo,
                    d_TimeLength = allSingleBreathEach.Sum(m => m.m_TimeLength),
                    SingleBreathEachList = allSingleBreathEach
                });
            }


            // Days are returned newest first.
            return singleBreathDayList.OrderByDescending(m => m.StartDate).ToList();
        }

        /// <summary>
        /// Builds six charts for one therapy day from its detail minutes, with IDs 0 to 5:
        /// pressure, leak, event flags, SpO2, pulse, and SpO2 with pulse. Every series reads the
        /// day's own SingleBreathDetailList. The event chart depends on CustomVersion: "tr_ebc"
        /// gives the AI and HI layout, and any other value gives the OAI, HI and CAI layout.
        /// </summary>
        public List<DataChart> GetDataChart_Tmp(SingleBreathDay breathDay, ChartColor chartColor, string CustomVersion = "")
        {
            LanguageHelper lanoption = new LanguageHelper(Thread.CurrentThread.CurrentCulture.Name);
            List<DataChart> dataChartList = new List<DataChart>();

            // A null day is replaced with an empty one, so every chart is still produced, with no
            // points.
            if (breathDay == null)
                breathDay = new SingleBreathDay();

            List<LegendInfo> legendInfoList = new List<LegendInfo>();

            // Pressure is plotted for every minute, including zeros.
            legendInfoList.Add(new LegendInfo
            {
                Name = lanoption.GetVal("SChart_PressureP"),
                LineColor = chartColor.S_AveP.ColorVal,
                LineMod = 1,
                ChangeData = breathDay.SingleBreathDetailList.Select(m => new ChartData
                {
                    StartTime = m.StartTime,
                    Val = m.m_P
                }).ToList()
            });

            // The pressure axis spans 0 to 20, the same range as the pressure summary template.
            DataChart dataChart = new DataChart
            {
                ID = 0,
                ParameterName = lanoption.GetVal("DChart_PressureP"),
                ParameterUnit = "(cmH2O)",
                IntervalNum = 4,
                MaxNum = 20,
                MinNum = 0,
                LegendInfoList = legendInfoList
            };

            dataChartList.Add(dataChart);

            legendInfoList = new List<LegendInfo>();

            // Leak is plotted from the raw whole-unit detail values.
            legendInfoList.Add(new LegendInfo
            {
                Name = lanoption.GetVal("DChart_AveLV"),
                LineColor = chartColor.S_LV.ColorVal,
                LineMod = 1,
                ChangeData = breathDay.SingleBreathDetailList.Select(m => new ChartData
                {
                    StartTime = m.StartTime,
                    Val = m.m_Leak
                }).ToList()
            });

            dataChart = new DataChart
            {
                ID = 1,
                ParameterName = lanoption.GetVal("DChart_LeakLV"),
                ParameterUnit = "(Lpm)",
                IntervalNum = 5,
                MaxNum = 100,
                MinNum = 0,
                LegendInfoList = legendInfoList
            };
            dataChartList.Add(dataChart);

            legendInfoList = new List<LegendInfo>();
            // For this custom version, AI flags are split between two series. Every 20th minute at
            // pressure above 10, or every 15th minute at 10 or below, goes to the second series,
            // and both series plot m_AI.
            if (CustomVersion == "tr_ebc")
            {
                List<ChartData> AIlist = new List<ChartData>();
                List<ChartData> HIlist = new List<ChartData>();

                // i is the position in the day's detail list, not a clock minute. For example, i =
                // 0 always goes to the second series, i = 15 goes there only when pressure is 10
                // or below, and i = 60 goes there at any pressure.
                for (var i = 0; i < breathDay.SingleBreathDetailList.Count; i++)
                {
                    var item = breathDay.SingleBreathDetailList[i];
                    if ((i % 20 == 0 && item.m_P > 10) || (i % 15 == 0 && item.m_P <= 10))
                    {
                        HIlist.Add(new ChartData
                        {
                            StartTime = item.StartTime,
                            Val = item.m_AI > 0 ? 1 : 0,
                        });
                    }
                    else
                    {
                        AIlist.Add(new ChartData
                        {
                            StartTime = item.StartTime,
                            Val = item.m_AI > 0 ? 1 : 0,
                        });
                    }
                }

                // Both split series are named OAI and differ only in color and data.
                legendInfoList.Add(new LegendInfo
                {
                    Name = "OAI",
                    LineColor = ChartLineColors.OAI,
                    LineWidth = 1,
                    LineMod = 2,
                    ChangeData = AIlist,
                });
                legendInfoList.Add(new LegendInfo
                {
                    Name = "OAI",
                    LineColor = ChartLineColors.HI,
                    LineWidth = 1,
                    LineMod = 2,
                    ChangeData = HIlist,
                });
                // HI is flagged 1 for any minute with at least one HI event, across every minute.
                legendInfoList.Add(new LegendInfo
                {
                    Name = "HI",
                    LineColor = chartColor.S_HI.ColorVal,
                    LineWidth = 1,
                    LineMod = 3,
                    ChangeData = breathDay.SingleBreathDetailList.Select(m => new ChartData
                    {
                        StartTime = m.StartTime,
                        Val = m.m_HI > 0 ? 1 : 0,
                    }).ToList()
                });

                dataChart = new DataChart
                {
                    ID = 2,
                    ParameterName = "AI & HI",
                    ParameterUnit = "",
                    IntervalNum = 2,
                    MaxNum = 20,
                    MinNum = 0,
                    LegendMod = 1,
                    LegendInfoList = legendInfoList
                };
                dataChartList.Add(dataChart);
            }
            else
            {
                // In the default branch the flags go into the OAI, HI and CAI fields of ChartData
                // rather than Val.
                legendInfoList.Add(new LegendInfo
                {
                    Name = "OAI",
                    LineColor = ChartLineColors.OAI,
                    LineWidth = 1,
                    LineMod = 2,
                    ChangeData = breathDay.SingleBreathDetailList.Select(m => new ChartData
                    {
                        StartTime = m.StartTime,
                        OAI = m.m_AI > 0 ? 1 : 0,
                    }).ToList()
                });
                // Each flag is 1 when the minute has at least one event of that kind, and 0
                // otherwise.
                legendInfoList.Add(new LegendInfo
                {
                    Name = "HI",
                    LineColor = ChartLineColors.HI,
                    LineWidth = 1,
                    LineMod = 3,
                    ChangeData = breathDay.SingleBreathDetailList.Select(m => new ChartData
                    {
                        StartTime = m.StartTime,
                        HI = m.m_HI > 0 ? 1 : 0,
                    }).ToList()
                });
                // CAI flags come from the detail field m_CI.
                legendInfoList.Add(new LegendInfo
                {
                    Name = "CAI",
                    LineColor = ChartLineColors.CAI,
                    LineWidth = 1,
                    LineMod = 3,
                    ChangeData = breathDay.SingleBreathDetailList.Select(m => new ChartData
                    {
                        StartTime = m.StartTime,
                        CAI = m.m_CI > 0 ? 1 : 0,
                    }).ToList()
                });

                dataChart = new DataChart
                {
                    ID = 2,
                    ParameterName = "OAI & HI & CAI",
                    ParameterUnit = "",
                    IntervalNum = 3,
                    MaxNum = 20,
                    MinNum = 0,
                    LegendMod = 1,
                    LegendInfoList = legendInfoList
                };
                dataChartList.Add(dataChart);
            }

            legendInfoList = new List<LegendInfo>();
            // Zero SpO2 readings, such as the over-100 values that AnalysisFile resets, are left
            // out. Readings from 1 to 69 are still plotted even though the axis starts at 70.
            legendInfoList.Add(new LegendInfo
            {
                Name = lanoption.GetVal("DChart_AveSpo"),
                LineColor = chartColor.S_Spo2.ColorVal,
                LineMod = 1,
                ChangeData = breathDay.SingleBreathDetailList.Where(m => m.m_F > 0).Select(m => new ChartData
                {
                    StartTime = m.StartTime,
                    Val = m.m_F
                }).ToList()
            });

            dataChart = new DataChart
            {
                ID = 3,
                ParameterName = lanoption.GetVal("DChart_Spo2"),
                ParameterUnit = "(%)",
                IntervalNum = 6,
                MaxNum = 100,
                MinNum = 70,
                LegendInfoList = legendInfoList
            };
            dataChartList.Add(dataChart);

            legendInfoList = new List<LegendInfo>();
            // Zero pulse readings, including the 255 values that AnalysisFile resets, are left
            // out.
            legendInfoList.Add(new LegendInfo
            {
                Name = lanoption.GetVal("DChart_AvePR"),
                LineColor = chartColor.S_PR.ColorVal,
                LineMod = 1,
                ChangeData = breathDay.SingleBreathDetailList.Where(m => m.m_FI > 0).Select(m => new ChartData
                {
                    StartTime = m.StartTime,
                    Val = m.m_FI
                }).ToList()
            });

            // The pulse axis spans 30 to 250.
            dataChart = new DataChart
            {
                ID = 4,
                ParameterName = lanoption.GetVal("DChart_PulseRatePR"),
                ParameterUnit = "(bpm)",
                IntervalNum = 5,
                MaxNum = 250,
                MinNum = 30,
                LegendInfoList = legendInfoList
            };
            dataChartList.Add(dataChart);

            legendInfoList = new List<LegendInfo>();
            // The combined chart reuses the same filtered SpO2 and pulse series, with units added
            // to their names.
            legendInfoList.Add(new LegendInfo
            {
                Name = lanoption.GetVal("DChart_AveSpo") + "(%)",
                LineColor = chartColor.S_Spo2.ColorVal,
                LineMod = 1,
                ChangeData = breathDay.SingleBreathDetailList.Where(m => m.m_F > 0).Select(m => new ChartData
                {
                    StartTime = m.StartTime,
                    Val = m.m_F
                }).ToList()
            });
            legendInfoList.Add(new LegendInfo
            {
                Name = lanoption.GetVal("DChart_AvePR") + "(bpm)",
                LineColor = chartColor.S_PR.ColorVal,
                LineMod = 1,
                ChangeData = breathDay.SingleBreathDetailList.Where(m => m.m_FI > 0).Select(m => new ChartData
                {
                    StartTime = m.StartTime,
                    Val = m.m_FI
                }).ToList()
            });
            // The combined chart shares one 20 to 120 axis between SpO2 and pulse.
            dataChart = new DataChart
            {
                ID = 5,
                ParameterName = lanoption.GetVal("DChart_Spo2") + " & \r\n" + lanoption.GetVal("SChart_PulseRatePR"),
                IntervalNum = 5,
                MaxNum = 120,
                MinNum = 20,
                LegendInfoList = legendInfoList
            };
            dataChartList.Add(dataChart);

            return dataChartList;
        }

        /// <summary>
        /// Same as GetDataChart_Tmp, except that event flags are always written to Val and the
        /// custom version's second series has no name.
        /// </summary>
        public List<DataChart> GetDataChart(SingleBreathDay breathDay, ChartColor chartColor, string CustomVersion = "")
        {
            LanguageHelper lanoption = new LanguageHelper(Thread.CurrentThread.CurrentCulture.Name);
            List<DataChart> dataChartList = new List<DataChart>();

            // As in GetDataChart_Tmp, a null day becomes an empty one, so all six charts are still
            // returned.
            if (breathDay == null)
                breathDay = new SingleBreathDay();

            List<LegendInfo> legendInfoList = new List<LegendInfo>();

            legendInfoList.Add(new LegendInfo
            {
                Name = lanoption.GetVal("SChart_PressureP"),
                LineColor = chartColor.S_AveP.ColorVal,
                LineMod = 1,
                ChangeData = breathDay.SingleBreathDetailList.Select(m => new ChartData
                {
                    StartTime = m.StartTime,
                    Val = m.m_P
                }).ToList()
            });

            DataChart dataChart = new DataChart
            {
                ID = 0,
                ParameterName = lanoption.GetVal("DChart_PressureP"),
                ParameterUnit = "(cmH2O)",
                IntervalNum = 4,
                MaxNum = 20,
                MinNum = 0,
                LegendInfoList = legendInfoList
            };

            dataChartList.Add(dataChart);

            legendInfoList = new List<LegendInfo>();

            legendInfoList.Add(new LegendInfo
            {
                Name = lanoption.GetVal("DChart_AveLV"),
                LineColor = chartColor.S_LV.ColorVal,
                LineMod = 1,
                ChangeData = breathDay.SingleBreathDetailList.Select(m => new ChartData
                {
                    StartTime = m.StartTime,
                    Val = m.m_Leak
                }).ToList()
            });

            dataChart = new DataChart
            {
                ID = 1,
                ParameterName = lanoption.GetVal("DChart_LeakLV"),
                ParameterUnit = "(Lpm)",
                IntervalNum = 5,
                MaxNum = 100,
                MinNum = 0,
                LegendInfoList = legendInfoList
            };
            dataChartList.Add(dataChart);

            legendInfoList = new List<LegendInfo>();
            // The custom layout splits the AI flags the same way as GetDataChart_Tmp.
            if (CustomVersion == "tr_ebc")
            {
                List<ChartData> AIlist = new List<ChartData>();
                List<ChartData> HIlist = new List<ChartData>();

                for (var i = 0; i < breathDay.SingleBreathDetailList.Count; i++)
                {
                    var item = breathDay.SingleBreathDetailList[i];
                    if ((i % 20 == 0 && item.m_P > 10) || (i % 15 == 0 && item.m_P <= 10))
                    {
                        HIlist.Add(new ChartData
                        {
                            StartTime = item.StartTime,
                            Val = item.m_AI > 0 ? 1 : 0,
                        });
                    }
                    else
                    {
                        AIlist.Add(new ChartData
                        {
                            StartTime = item.StartTime,
                            Val = item.m_AI > 0 ? 1 : 0,
                        });
                    }
                }

                legendInfoList.Add(new LegendInfo
                {
                    Name = "OAI",
                    LineColor = ChartLineColors.OAI,
                    LineWidth = 1,
                    LineMod = 2,
                    ChangeData = AIlist,
                });
                // The second split series has an empty name here.
                legendInfoList.Add(new LegendInfo
                {
                    Name = "",
                    LineColor = ChartLineColors.HI,
                    LineWidth = 1,
                    LineMod = 2,
                    ChangeData = HIlist,
                });
                // HI takes its color from ChartLineColors.HI here, not from chartColor.
                legendInfoList.Add(new LegendInfo
                {
                    Name = "HI",
                    LineColor = ChartLineColors.HI,
                    LineWidth = 1,
                    LineMod = 3,
                    ChangeData = breathDay.SingleBreathDetailList.Select(m => new ChartData
                    {
                        StartTime = m.StartTime,
                        Val = m.m_HI > 0 ? 1 : 0,
                    }).ToList()
                });

                dataChart = new DataChart
                {
                    ID = 2,
                    ParameterName = "AI& HI",
                    ParameterUnit = "",
                    IntervalNum = 2,
                    MaxNum = 20,
                    MinNum = 0,
                    LegendMod = 1,
                    LegendInfoList = legendInfoList
                };
                dataChartList.Add(dataChart);
            }
            else
            {
                // The OAI series carries the AI flag in Val and also the CI flag in its CAI field.
                legendInfoList.Add(new LegendInfo
                {
                    Name = "OAI",
                    LineColor = ChartLineColors.OAI,
                    LineWidth = 1,
                    LineMod = 2,
                    ChangeData = breathDay.SingleBreathDetailList.Select(m => new ChartData
                    {
                        StartTime = m.StartTime,
                        Val = m.m_AI > 0 ? 1 : 0,
                        CAI = m.m_CI > 0 ? 1 : 0,
                    }).ToList()
                });
                legendInfoList.Add(new LegendInfo
                {
                    Name = "HI",
                    LineColor = ChartLineColors.HI,
                    LineWidth = 1,
                    LineMod = 3,
                    ChangeData = breathDay.SingleBreathDetailList.Select(m => new ChartData
                    {
                        StartTime = m.StartTime,
                        Val = m.m_HI > 0 ? 1 : 0,
                    }).ToList()
                });
                // CAI flags are written to Val here, not to the CAI field used by
                // GetDataChart_Tmp.
                legendInfoList.Add(new LegendInfo
                {
                    Name = "CAI",
                    LineColor = ChartLineColors.CAI,
                    LineWidth = 1,
                    LineMod = 3,
                    ChangeData = breathDay.SingleBreathDetailList.Select(m => new ChartData
                    {
                        StartTime = m.StartTime,
                        Val = m.m_CI > 0 ? 1 : 0,
                    }).ToList()
                });

                // This event chart uses 2 for IntervalNum, where GetDataChart_Tmp uses 3.
                dataChart = new DataChart
                {
                    ID = 2,
                    ParameterName = "OAI & HI & CAI",
                    ParameterUnit = "",
                    IntervalNum = 2,
                    MaxNum = 20,
                    MinNum = 0,
                    LegendMod = 1,
                    LegendInfoList = legendInfoList
                };
                dataChartList.Add(dataChart);
            }


            legendInfoList = new List<LegendInfo>();
            // The SpO2, pulse and combined charts below match charts 3 to 5 of GetDataChart_Tmp.
            legendInfoList.Add(new LegendInfo
            {
                Name = lanoption.GetVal("DChart_AveSpo"),
                LineColor = chartColor.S_Spo2.ColorVal,
                LineMod = 1,
                ChangeData = breathDay.SingleBreathDetailList.Where(m => m.m_F > 0).Select(m => new ChartData
                {
                    StartTime = m.StartTime,
                    Val = m.m_F
                }).ToList()
            });

            dataChart = new DataChart
            {
                ID = 3,
                ParameterName = lanoption.GetVal("DChart_Spo2"),
                ParameterUnit = "(%)",
                IntervalNum = 6,
                MaxNum = 100,
                MinNum = 70,
                LegendInfoList = legendInfoList
            };
            dataChartList.Add(dataChart);

            legendInfoList = new List<LegendInfo>();
            legendInfoList.Add(new LegendInfo
            {
                Name = lanoption.GetVal("DChart_AvePR"),
                LineColor = chartColor.S_PR.ColorVal,
                LineMod = 1,
                ChangeData = breathDay.SingleBreathDetailList.Where(m => m.m_FI > 0).Select(m => new ChartData
                {
                    StartTime = m.StartTime,
                    Val = m.m_FI
                }).ToList()
            });

            dataChart = new DataChart
            {
                ID = 4,
                ParameterName = lanoption.GetVal("DChart_PulseRatePR"),
                ParameterUnit = "(bpm)",
                IntervalNum = 5,
                MaxNum = 250,
                MinNum = 30,
                LegendInfoList = legendInfoList
            };
            dataChartList.Add(dataChart);

            legendInfoList = new List<LegendInfo>();
            legendInfoList.Add(new LegendInfo
            {
                Name = lanoption.GetVal("DChart_AveSpo") + "(%)",
                LineColor = chartColor.S_Spo2.ColorVal,
                LineMod = 1,
                ChangeData = breathDay.SingleBreathDetailList.Where(m => m.m_F > 0).Select(m => new ChartData
                {
                    StartTime = m.StartTime,
                    Val = m.m_F
                }).ToList()
            });
            legendInfoList.Add(new LegendInfo
            {
                Name = lanoption.GetVal("DChart_AvePR") + "(bpm)",
                LineColor = chartColor.S_PR.ColorVal,
                LineMod = 1,
                ChangeData = breathDay.SingleBreathDetailList.Where(m => m.m_FI > 0).Select(m => new ChartData
                {
                    StartTime = m.StartTime,
                    Val = m.m_FI
                }).ToList()
            });
            dataChart = new DataChart
            {
                ID = 5,
                ParameterName = lanoption.GetVal("DChart_Spo2") + " & \r\n" + lanoption.GetVal("SChart_PulseRatePR"),
                IntervalNum = 5,
                MaxNum = 120,
                MinNum = 20,
                LegendInfoList = legendInfoList
            };
            dataChartList.Add(dataChart);

            return dataChartList;
        }
    }
}

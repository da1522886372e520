/*
 * Holds the data models for single-level breathing-device usage records and the text models built
 * from them. SingleBreathDay takes a list of SingleBreathEach sessions and works out day-level
 * figures on demand: each session's average is weighted by its m_TimeLength, so longer sessions
 * count for more. Each session can carry SingleBreathDetail flow samples. The day flattens these
 * into one list on every read, and that list feeds the P90 pressure string and the earliest and
 * latest sample times. The other classes only hold data: device parameter sets, string-typed DTOs
 * for the UI and reports, and wrappers that pair a day with one of its sessions.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Melratix.BreathCare.Domain
{
    /// <summary>
    /// 单水平模型-包含日/单次数据
    /// </summary>
    public class SingleBreathDay
    {
        /// <summary>
        /// Public field with no initializer. ModeStr and the average and PInit getters read it
        /// without a null check, so it must be assigned before any of them is read. Only
        /// SingleBreathDetailList treats null as empty.
        /// </summary>
        public List<SingleBreathEach> SingleBreathEachList;
        public DateTime StartDate { get; set; }
        public string ModeStr
        {
            get
            {
                // Only the first session decides the mode label. An empty list, or any
                // first-session m_Mode other than 1 (for example 0 or 2), gives "CPAP".
                SingleBreathEach val = SingleBreathEachList.FirstOrDefault();

                if (val == null || val.m_Mode != 1)
                {
                    return "CPAP";
                }
                else
                {
                    return "Auto CPAP";
                }
            }
        }
        public float d_avgP
        {
            get
            {
                if (SingleBreathEachList.Count > 0)
                {
                    // Time-weighted mean: sum of length times average, divided by the total
                    // length. Example: sessions (60, 10.0) and (30, 7.0) give total 600 + 210 =
                    // 810 and time 90, so the result is 9.0.
                    float total = SingleBreathEachList.Sum(m => m.m_TimeLength * m.m_avgP);
                    int time = SingleBreathEachList.Sum(m => m.m_TimeLength);

                    // Dividing a float by an int gives float division, so the result is not
                    // truncated. If every session has length 0, the division gives NaN or infinity
                    // instead of throwing.
                    return total / time;
                }
                return 0;
            }
        }
        public float d_avgLeak
        {
            get
            {
                if (SingleBreathEachList.Count > 0)
                {
                    // Weighted the same way as d_avgP. A session with length 0 adds nothing to the
                    // sum or to the divisor.
                    float total = SingleBreathEachList.Sum(m => m.m_TimeLength * m.m_avgLeak);
                    int time = SingleBreathEachList.Sum(m => m.m_TimeLength);

                    return total / time;
                }
                return 0;
            }
        }
        public float PInit
        {
            get
            {
                if (SingleBreathEachList.Count > 0)
                {
                    // The Count guard makes FirstOrDefault non-null here. The day's initial
                    // pressure comes from the first session only, not from any later one.
                    return SingleBreathEachList.FirstOrDefault().m_Pinit;
                }
                return 0;
            }
        }

        /// <summary>
        /// Unlike the weighted averages around it, this value and d_avgHI are not derived from
        /// SingleBreathEachList. The caller has to set them.
        /// </summary>
        public double d_avgAI { get; set; }

        public double d_avgHI { get; set; }
        public double d_avgAHI
        {
            get
            {
                if (SingleBreathEachList.Count > 0)
                {
                    // Same length-weighted mean using each session's m_avgAHI. The float result is
                    // widened to double on return.
                    float total = SingleBreathEachList.Sum(m => m.m_TimeLength * m.m_avgAHI);
                    int time = SingleBreathEachList.Sum(m => m.m_TimeLength);

                    return total / time;
                }
                return 0;
            }
        }
        public double d_avgCAI
        {
            get
            {
                if (SingleBreathEachList.Count > 0)
                {
                    // The day's CAI average is weighted from each session's m_avgCI field, not
                    // from its CAI count.
                    float total = SingleBreathEachList.Sum(m => m.m_TimeLength * m.m_avgCI);
                    int time = SingleBreathEachList.Sum(m => m.m_TimeLength);

                    return total / time;
                }
                return 0;
            }
        }

        public double d_avgSI
        {
            get
            {
                if (SingleBreathEachList.Count > 0)
                {
                    // Length-weighted mean of m_avgSI. It returns 0 for an empty list, the same as
                    // the other averages.
                    float total = SingleBreathEachList.Sum(m => m.m_TimeLength * m.m_avgSI);
                    int time = SingleBreathEachList.Sum(m => m.m_TimeLength);

                    return total / time;
                }
                return 0;
            }
        }
        /// <summary>
        /// Set independently, not summed from the sessions' m_TimeLength. UseTimeStr turns this
        /// stored value into text through CommonUtil.GetTimeStr.
        /// </summary>
        public int d_TimeLength { get; set; }
        public string UseTimeStr
        {
            get
            {
                return CommonUtil.GetTimeStr(d_TimeLength);
            }
        }

        public bool bDetailinfo { get; set; }

        /// <summary>
        /// 【临时】有详细流量数据的数据。
        /// </summary>
        public List<SingleBreathDetail> SingleBreathDetailList
        {
            get
            {
                // Builds a new list on every read by rescanning every session. P90Str reads it
                // twice and MinDateTime and MaxDateTime once each, so a caller that needs it
                // repeatedly should store the result. Sessions whose detail list is null are
                // skipped, and a null session list gives an empty result.
                List<SingleBreathDetail> listTemp = new List<SingleBreathDetail>();
                if (SingleBreathEachList != null)
                {
                    foreach (var item in SingleBreathEachList)
                    {
                        if (item.SingleBreathDetailList != null)
                        {
                            listTemp.AddRange(item.SingleBreathDetailList);
                        }
                    }
                }
                return listTemp;
            }
        }

        public string P90Str
        {
            get
            {
                if (SingleBreathDetailList.Count > 0)
                {
                    // P90 is taken over the pressure samples of all sessions pooled together, not
                    // per session. It is formatted with one decimal and a leading digit, so 7
                    // becomes "7.0". With no samples the text is empty.
                    return CommonUtil.Get90Percent(SingleBreathDetailList.Select(m => m.m_P).ToArray()).ToString("#0.0");
                }
                return "";
            }
        }

        //【临时】有详细流量数据的数据。
        public DateTime MinDateTime
        {
            get
            {
                // Min over an empty sequence of non-nullable DateTime throws
                // InvalidOperationException. Read this, and MaxDateTime, only when at least one
                // session has detail samples.
                return SingleBreathDetailList.Min(m => m.StartTime);
            }
        }

        public DateTime MaxDateTime
        {
            get
            {
                // Latest sample start time across all sessions. It needs the same non-empty
                // precondition as MinDateTime.
                return SingleBreathDetailList.Max(m => m.StartTime);
            }
        }
    }
    /// <summary>
    /// 单水平模型-流量数据
    /// </summary>
    [Serializable]
    public class SingleBreathDetail
    {
        /// <summary>
        /// One flow-data sample. Its m_P values make up the P90 in SingleBreathDay.P90Str, and its
        /// StartTime values set the day's MinDateTime and MaxDateTime.
        /// </summary>
        public string UID { get; set; }
        public string EachUID { get; set; }
        public DateTime StartTime { get; set; }
        public float m_P { get; set; }
        public int m_F { get; set; }
        public int m_AI { get; set; }
        public int m_CI { get; set; }
        public int m_HI { get; set; }
        public int m_FI { get; set; }
        public int m_SI { get; set; }
        public int m_Leak { get; set; }
    }
    /// <summary>
    /// 单水平模型-日明细数据
    /// </summary>
    [Serializable]
    public class SingleBreathEach
    {
        /// <summary>
        /// HasRERA and RERA are stored separately. Nothing here keeps the flag in step with the
        /// count.
        /// </summary>
        public bool HasRERA { get; set; }
        public int RERA { get; set; }

        public string UID { get; set; }
        public DateTime m_StartTime { get; set; }
        public DateTime m_EndTime { get; set; }
        /// <summary>
        /// SingleBreathDay uses this as the weight for every averaged value, so a session with 0
        /// length has no effect on the day averages.
        /// </summary>
        public int m_TimeLength { get; set; }
        /// <summary>
        /// A value of 1 on the day's first session makes SingleBreathDay.ModeStr show "Auto CPAP".
        /// Any other value shows "CPAP".
        /// </summary>
        public int m_Mode { get; set; }
        public int m_Ramp { get; set; }
        public float m_Pinit { get; set; }
        public float m_Pset { get; set; }
        public float m_Pmax { get; set; }
        public float m_Pmin { get; set; }
        public int m_Heat { get; set; }
        public int m_FPS { get; set; }

        public int OAI { get; set; }
        public float m_avgAI { get; set; }
        public int HI { get; set; }
        public float m_avgHI { get; set; }

        public int AHI { get; set; }
        public float m_avgAHI { get; set; }
        public int CAI { get; set; }
        public float m_avgCI { get; set; }
        public int m_avgFI { get; set; }
        public float m_avgSI { get; set; }
        public float m_avgP { get; set; }
        public float m_avgLeak { get; set; }
        public int m_Add { get; set; }
        public int m_Length { get; set; }

        public bool bDetailinfo { get; set; }


        public List<SingleBreathDetail> SingleBreathDetailList { get; set; }

        /// <summary>
        /// Copies the session field by field. m_avgFI, m_Add and m_Length are not copied and come
        /// back as 0. The detail list is a new list holding the same SingleBreathDetail objects, so
        /// editing a sample changes both copies. Because ToList is called on
        /// SingleBreathDetailList, that list must not be null, or an ArgumentNullException is
        /// thrown.
        /// </summary>
        public SingleBreathEach ToNewModel()
        {
            return new SingleBreathEach
            {
                UID = UID,
                m_StartTime = m_StartTime,
                m_EndTime = m_EndTime,
                m_TimeLength = m_TimeLength,
                m_Mode = m_Mode,
                m_Pinit = m_Pinit,
                m_Pset = m_Pset,
                m_Ramp = m_Ramp,
                m_Heat = m_Heat,
                m_FPS = m_FPS,

                m_avgP = m_avgP,
                m_Pmax = m_Pmax,
                m_Pmin = m_Pmin,
                m_avgLeak = m_avgLeak,

                m_avgAI = m_avgAI,
                OAI = OAI,

                m_avgHI = m_avgHI,
                HI = HI,

                m_avgSI = m_avgSI,

                m_avgCI = m_avgCI,
                CAI = CAI,
                m_avgAHI = m_avgAHI,
                AHI = AHI,
                bDetailinfo = bDetailinfo,

                HasRERA = HasRERA,
                RERA = RERA,
                
                SingleBreathDetailList = SingleBreathDetailList.ToList()
            };
        }
    }






    /// <summary>
    /// 导出参数信息
    /// </summary>
    public class SingleParaminfo
    {
        /// <summary>
        /// The c_ fields and the d_ fields describe the same set of device parameters. Nothing in
        /// this class links the two sets or checks that they agree.
        /// </summary>
        public int c_Mode { get; set; }
        public int c_Ramp { get; set; }
        public float c_Pinit { get; set; }
        public float c_Pset { get; set; }
        public float c_Pmax { get; set; }
        public float c_Pmin { get; set; }
        public int c_Heat { get; set; }
        public int c_ERP { get; set; }
        public int c_IPAP { get; set; }
        public int c_EPAP { get; set; }
        public int c_Sens { get; set; }
        public int c_RR { get; set; }


        public int d_Mode { get; set; }
        public int d_Ramp { get; set; }
        public float d_Pinit { get; set; }
        public float d_Pset { get; set; }
        public float d_Pmax { get; set; }
        public float d_Pmin { get; set; }
        public int d_Heat { get; set; }
        public int d_ERP { get; set; }
        public int d_IPAP { get; set; }
        public int d_EPAP { get; set; }
        public int d_Sens { get; set; }
        public int d_RR { get; set; }
        /// <summary>
        /// These are plain counters carried with the parameter sets. No logic here relates
        /// m_EffectCnt to m_TotalCnt.
        /// </summary>
        public int m_TotalCnt { get; set; }
        public int m_EffectCnt { get; set; }
    }
    /// <summary>
    /// 单水平模型-日明细返回给UI的模型
    /// </summary>
    public class SingleBreathEachDTO
    {

        //是否受扰动RERA 0为没有，无上述中断；1为有上述中断。
        public bool HasRERA { get; set; }

        /// <summary>
        /// A numeric RERA value carried next to the HasRERA flag. The two are set independently by
        /// whatever fills the DTO.
        /// </summary>
        public int RERA { get; set; }


        /// <summary>
        /// 开始时间
        /// </summary>
        public string StartTime { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public string EndTime { get; set; }
        /// <summary>
        /// 使用时长
        /// </summary>
        public string Tcout { get; set; }
        /// <summary>
        /// 治疗模式
        /// </summary>
        public string Mod { get; set; }
        /// <summary>
        /// 治疗模式枚举
        /// </summary>
        public ThirdBreathModEnum ModEnum { get; set; }
        /// <summary>
        /// 平均压力
        /// </summary>
        public string AveP { get; set; }
        /// <summary>
        /// 设置压力，如果设置压力存在，则显示，不存在就不显示
        /// </summary>
        public string SetP { get; set; }
        /// <summary>
        /// 最大压力，最大压力如果为0或者等同于设置压力，则不显示，如果大于设置压力，则显示
        /// </summary>
        public string MaxP { get; set; }
        /// <summary>
        /// (APAP only-参考点) P90的压力值，不为空值且不为零时进行显示
        /// </summary>
        public string RealMaxP { get; set; }
        /// <summary>
        /// 最小压力，如果没有设置，则不显示，如果存在，则设置
        /// </summary>
        public string MinP { get; set; }
        /// <summary>
        /// 三十分钟P10的值，不为空值且不为零时进行显示
        /// </summary>
        public string RealMinP { get; set; }

        /// <summary>
        /// 起始压力
        /// </summary>
        public string StartP { get; set; }
        /// <summary>
        /// 增湿器
        /// </summary>
        public int Heat { get; set; }
        /// <summary>
        /// 爬升
        /// </summary>
        public string Ramp { get; set; }
        /// <summary>
        /// 漏气
        /// </summary>
        public string FPS { get; set; }
        /// <summary>
        /// OAI
        /// </summary>
        public string AI { get; set; }
        /// <summary>
        /// CAI
        /// </summary>
        public string CI { get; set; }
        /// <summary>
        /// 打鼾
        /// </summary>
        public string HI { get; set; }
        /// <summary>
        /// AHI
        /// </summary>
        public string AHI { get; set; }
        /// <summary>
        /// 刺激性干燥
        /// </summary>
        public string SI { get; set; }
        /// <summary>
        /// The leak, SpO2 and pulse-rate fields below are pre-formatted display text. Any rounding
        /// or unit choice happens where the DTO is filled, not here.
        /// </summary>
        public string AveLeak { get; set; }
        public string MaxLeak { get; set; }
        public string MinLeak { get; set; }
        //spo2
        public string AveSpo2 { get; set; }
        public string MaxSpo2 { get; set; }
        public string MinSpo2 { get; set; }
        public string ODI { get; set; }
        /// <summary>
        /// A P90 pressure string carried separately from RealMaxP. The DTO does not tie the two
        /// together.
        /// </summary>
        public string P90P { get; set; }
        //PR
        public string AvePR { get; set; }
        public string MaxPR { get; set; }
        public string MinPR { get; set; }
    }


    /// <summary>
    /// 双水平使用记录显示模型
    /// </summary>
    public class DoubleBreathItem
    {
        /// <summary>
        /// Stores both references exactly as passed, with no null check or copy. The private
        /// setters fix the pairing once the object is built.
        /// </summary>
        public DoubleBreathItem(DoubleBreathDay breathDay, DoubleBreathEach breathEach)
        {
            this.BreathDay = breathDay;
            this.BreathEach = breathEach;
        }
        public DoubleBreathDay BreathDay { get; private set; }
        public DoubleBreathEach BreathEach { get; private set; }
    }

    /// <summary>
    /// 单水平使用记录显示模型
    /// </summary>
    public class SingleBreathItem
    {
        /// <summary>
        /// Pairs a day with one of its sessions so a display row can show day-level and
        /// session-level values together. The references are shared, not copied, so later changes
        /// to either object show through.
        /// </summary>
        public SingleBreathItem(SingleBreathDay breathDay, SingleBreathEach breathEach)
        {
            this.BreathDay = breathDay;
            this.BreathEach = breathEach;
        }
        public SingleBreathDay BreathDay { get; private set; }
        public SingleBreathEach BreathEach { get; private set; }
    }







    /// <summary>
    /// 报告统计 数据
    /// </summary>
    public class StatisticsInfo
    {
        /// <summary>
        /// Every statistic is held as display text, so callers format the numbers before assigning
        /// them. MaxP and MinP have internal setters and can only be assigned from inside this
        /// assembly.
        /// </summary>
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        /// <summary>
        /// 使用天数
        /// </summary>
        public string UseDays { get; set; }
        /// <summary>
        /// 每晚使用小时
        /// </summary>
        public string UseHours { get; set; }
        /// <summary>
        /// 使用超过四小时的天数
        /// </summary>
        public string UseGE4HourDays { get; set; }
        /// <summary>
        /// 超过的占比
        /// </summary>
        public string UseGE4HourDaysPercent { get; set; }
        /// <summary>
        /// 少于或等于的占比
        /// </summary>
        public string UseLE4HourDaysPercent { get; set; }
        /// <summary>
        /// 用时最短
        /// </summary>
        public string UseShortTime { get; set; }
        /// <summary>
        /// 用时平均
        /// </summary>
        public string UseAvegTime { get; set; }
        /// <summary>
        /// 用时最长
        /// </summary>
        public string UseLongTime { get; set; }

        //压力CPAP
        public string CPAPAvegP { get; set; }
        /// <summary>
        /// The CPAP maximum and minimum sit next to the separate EPAP and IPAP groups below. Each
        /// group is filled on its own.
        /// </summary>
        public string CPAPMaxP { get; set; }
        public string CPAPMinP { get; set; }

        //四值
        public string EPAPMaxP { get; set; }
        public string EPAPMinP { get; set; }

        //90%压力
        public string CPAPAveg90P { get; set; }

        //压力IPAP
        public string IPAPAvegP { get; set; }
        public string IPAPMaxP { get; set; }
        public string IPAPMinP { get; set; }

        //压力EPAP
        public string EPAPAvegP { get; set; }

        //压力
        public string AvegP { get; set; }
        //最大压力
        public string MaxP { get; internal set; }
        //最小压力
        public string MinP { get; internal set; }

        /// <summary>
        /// real表示APAP模式下真实的最大最小值
        /// </summary>
        public string RealMaxP { get; set; }
        public string RealMinP { get; set; }

        /// <summary>
        /// P90 pressure text for the report. The LV, VT, MV, RR, IE, SpO2 and PR groups below each
        /// follow the same average, maximum, P90 and minimum layout.
        /// </summary>
        public string P90P { get; set; }

        /// <summary>
        /// 漏气
        /// </summary>
        public string AvegLV { get; set; }
        public string MaxLV { get; set; }
        /// <summary>
        /// P90 of leak, kept alongside the average, maximum and minimum leak strings.
        /// </summary>
        public string P90LV { get; set; }
        public string MinLV { get; set; }

        /// <summary>
        /// 潮气量VT
        /// </summary>
        public string AvegVT { get; set; }
        public string MaxVT { get; set; }
        /// <summary>
        /// P90 tidal volume as text. Like the rest of this class it is filled by callers and not
        /// computed here.
        /// </summary>
        public string P90VT { get; set; }
        public string MinVT { get; set; }

        /// <summary>
        /// 每分钟通气量
        /// </summary>
        public string AvegMV { get; set; }
        public string MaxMV { get; set; }
        /// <summary>
        /// P90 minute ventilation as text, one of the four summary values kept for each measured
        /// channel.
        /// </summary>
        public string P90MV { get; set; }
        public string MinMV { get; set; }

        /// <summary>
        /// 呼端频率
        /// </summary>
        public string AvegRR { get; set; }
        public string MaxRR { get; set; }
        /// <summary>
        /// P90 breathing rate as text. It sits between the maximum and minimum in the same
        /// four-value pattern.
        /// </summary>
        public string P90RR { get; set; }
        public string MinRR { get; set; }

        /// <summary>
        /// I/E 
        /// </summary>
        public string AvegIE { get; set; }
        public string MaxIE { get; set; }
        /// <summary>
        /// P90 of the I/E value as text, carried for the report like the other channels.
        /// </summary>
        public string P90IE { get; set; }
        public string MinIE { get; set; }

        /// <summary>
        /// sp02
        /// </summary>
        public string AvegSpo { get; set; }
        public string MaxSpo { get; set; }
        /// <summary>
        /// P90 SpO2 as text. The time-below-threshold figures come later, in SpoLess9 and SpoLess8.
        /// </summary>
        public string P90Spo { get; set; }
        public string MinSpo { get; set; }

        /// <summary>
        /// PR
        /// </summary>
        public string AvegPR { get; set; }
        public string MaxPR { get; set; }
        /// <summary>
        /// P90 pulse rate as text, the last of the four-value channel groups.
        /// </summary>
        public string P90PR { get; set; }
        public string MinPR { get; set; }

        /// <summary>
        /// OAI
        /// </summary>
        public string OAI { get; set; }
        /// <summary>
        /// HI
        /// </summary>
        public string HI { get; set; }
        /// <summary>
        /// AHI
        /// </summary>
        public string AHI { get; set; }
        /// <summary>
        ///  SI
        /// </summary>
        public string SI { get; set; }
        /// <summary>
        /// CI
        /// </summary>
        public string CI { get; set; }
        /// <summary>
        /// CAI
        /// </summary>
        public string CAI { get; set; }
        /// <summary>
        /// ODI
        /// </summary>
        public string ODI { get; set; }
        /// <summary>
        /// 90%时间的持续时间 小于
        /// </summary>
        public string SpoLess9 { get; set; }
        /// <summary>
        ///80%时间的持续时间 小于
        /// </summary>
        public string SpoLess8 { get; set; }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;

namespace Melratix.BreathCare.Domain
{
    public partial class DoubleBreathBLL
    {
        public DoubleBreathBLL()
        {
        }
    }

    /// <summary>
    /// One day of device use, built from per-minute detail records; most summaries below are
    /// computed on each read from BreathDetailList.
    /// </summary>
    public class DoubleBreathDay
    {
        public DoubleBreathDay()
        {
            // Only BreathDetailList is created here; BreathEachList stays null until assigned, so
            // Data_V throws if it is never set.
            BreathDetailList = new List<DoubleBreathDetail>();
        }
         /// <summary>
        /// 呼吸记录时间
        /// </summary>
        public DateTime StartDate { get; set; }

        /// <summary>
        /// 一天中呼吸记录List
        /// </summary>
        public List<DoubleBreathEach> BreathEachList { get; set; }

        /// <summary>
        /// 一天中呼吸详细记录List
        /// </summary>
        public List<DoubleBreathDetail> BreathDetailList { get; set; }

        /// <summary>
        /// 使用模式
        /// </summary>
        public string ModStr
        {
            get
            {
                // Takes the mode of the first minute only; throws on an empty list, and ModArray
                // indexing throws for Mod outside 0..5.
                return DoubleBreathDetail.ModArray[BreathDetailList.FirstOrDefault().Mod];
            }
        }
        /// <summary>
        /// 平均压力
        /// </summary>
        public double AvePre
        {
            get
            {
                // Average throws InvalidOperationException on an empty list, as do the other
                // unguarded averages, Min and Max in this class.
                return BreathDetailList.Average( m=> m.AvePre);
            }
        }

        /// <summary>
        /// 平均IPAP
        /// </summary>
        public double AveIPAP
        {
            get
            {
                return BreathDetailList.Average(m => m.IPAP);
            }
        }

        /// <summary>
        /// 平均EPAP
        /// </summary>
        public double AveEPAP
        {
            get { return BreathDetailList.Average(m => m.EPAP); }
        }

        /// <summary>
        /// 平均设置
        /// </summary>
        public double AvePreCPAP
        {
            get {
                    // Only CPAP-mode minutes count; a day with none reports 0 rather than
                    // throwing.
                    if (BreathDetailList.Where(m=>m.Mod==(int)DoubleBreathModEnum.CPAP).Count() > 0)
                {
                    return BreathDetailList.Where(m=>m.Mod==(int)DoubleBreathModEnum.CPAP).Average(m => m.CPAP_Pset);
                }
                return (double)0;
                   
                }
        }

        /// <summary>
        /// CPAP初始化表
        /// </summary>
        public float PInit
        {
            get
            {
                if (BreathDetailList.Where(m => m.Mod == (int)DoubleBreathModEnum.CPAP).Count() > 0)
                {
                    // The initial pressure comes from the first CPAP minute in list order, not the
                    // earliest StartTime.
                    return BreathDetailList.Where(m => m.Mod == (int)DoubleBreathModEnum.CPAP).FirstOrDefault().CPAP_Pint;
                }
                return 0f;
            }
        }


        /// <summary>
        /// 90的百分位
        /// </summary>
        public string P90Str
        {
            get
            {
                // Returns an empty string, not "0.0", when the day has no CPAP minutes.
                if (BreathDetailList.Where(m => m.Mod == (int)DoubleBreathModEnum.CPAP).Count() > 0)
                {
                    float[] array = BreathDetailList.Where(m => m.Mod == (int)DoubleBreathModEnum.CPAP).Select(m => m.CPAP_Pset).ToArray();
                    return CommonUtil.Get90Percent(array).ToString("#0.0");
                }
                else { return ""; }
            }
        }

        /// <summary>
        /// 平均漏气量
        /// </summary>
        public double AveLV
        {
            get { return BreathDetailList.Average(m => m.CurLV); }
        }

        public double AveVT
        {
            get { return BreathDetailList.Average(m => m.CurVT); }
        }

        public double Avebpm
        {
            get { return BreathDetailList.Average(m => m.Curbpm); }
        }

        public double AveIE
        {
            get { return BreathDetailList.Average(m => m.CurIE); }
        }

        /// <summary>
        /// 时长
        /// </summary>
        public double TotalHoure
        {
            // Each detail record is one minute, so 90 records give 1.5 hours.
            get { return BreathDetailList.Count / (float)60; }
        }

        /// <summary>
        /// 使用时间
        /// </summary>
        public string UseTimeStr
        {
            get
            {
                // Formats the minute count as hh:mm, e.g. 135 records give "02:15".
                return CommonUtil.GetTimeStr(BreathDetailList.Count);
            }
        }

        /// <summary>
        /// AHI 为AI+HI
        /// </summary>
        public string AHI
        {
            get {
                // Per-minute counts are averaged and scaled by 60 to an hourly index, then rounded
                // to one decimal before adding; AI 0.05/min gives 3.0, HI 0.02/min gives 1.2, so
                // AHI is "4.2".
                string ai = float.Parse((BreathDetailList.Average(m => m.CurAI) * 60).ToString("#0.0")).ToString();
                string hi = float.Parse((BreathDetailList.Average(m => m.CurHI) * 60).ToString("#0.0")).ToString();
                return (float.Parse(ai) + float.Parse(hi)).ToString();
                    }
        }

        public double AHIDouble
        {
            get {
                // Same rounding as AHI, returned as a number instead of text.
                string ai = float.Parse((BreathDetailList.Average(m => m.CurAI) * 60).ToString("#0.0")).ToString();
                string hi = float.Parse((BreathDetailList.Average(m => m.CurHI) * 60).ToString("#0.0")).ToString();
                return float.Parse(ai) + float.Parse(hi); }
        }

        public string SI
        {
            // Snoring index per hour, from the per-minute average times 60, rounded to one
            // decimal.
            get { return float.Parse((BreathDetailList.Average(m => m.CurSI) * 60).ToString("#0.0")).ToString(); }
        }

        public int Data_V
        {
            get
            {
                // With no session records the value falls back to 0.
                if (BreathEachList.FirstOrDefault() == null)
                {
                    return 0;
                }
                else
                {
                    return BreathEachList.FirstOrDefault().Data_V;
                }
            }
        }

        /// <summary>
        /// 平均血氧
        /// </summary>
        public double AveSPO2
        {
            get
            {
                // Zero readings are treated as no sensor data and left out of the average; with
                // none at all the result is 0.
                if (BreathDetailList.Where(m => m.CurSPO2 > 0).Count() > 0)
                {
                    return BreathDetailList.Where(m => m.CurSPO2 > 0).Average(m => m.CurSPO2);
                }
                return (double)0;
            }
        }

        /// <summary>
        /// 开始运行时间
        /// </summary>
        public DateTime MinDateTime
        {
            get
            {
                // Min and Max use per-minute StartTime, so the end time is the start of the last
                // recorded minute.
                return this.BreathDetailList.Min(m => m.StartTime);
            }
        }
        /// <summary>
        /// 结束运行时间
        /// </summary>
        public DateTime MaxDateTime
        {
            get
            {
                return this.BreathDetailList.Max(m => m.StartTime);
            }
        }
    }

    /// <summary>
    /// 呼吸记录详细
    /// </summary>
    [Serializable]
    public class DoubleBreathDetail
    {
        public string UID { get; set; }
        public string EachUID { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime StartTime { get; set; }
        /// <summary>
        /// 模式
        /// </summary>
        public int Mod { get; set; }
        /// <summary>
        /// IPAP
        /// </summary>
        public float IPAP { get; set; }
        /// <summary>
        /// EPAP
        /// </summary>
        public float EPAP { get; set; }
        /// <summary>
        /// 最大IPAP
        /// </summary>
        public float ImaxP { get; set; }
        /// <summary>
        /// 最小IPAP
        /// </summary>
        public float IminP { get; set; }
        /// <summary>
        /// 设置潮气量
        /// </summary>
        public int VT { get; set; }
        /// <summary>
        /// CPAP设置压力
        /// </summary>
        public float CPAP_Pset { get; set; }
        /// <summary>
        /// CPAP初始压力
        /// </summary>
        public float CPAP_Pint { get; set; }
        /// <summary>
        /// 设置呼吸频率
        /// </summary>
        public int RR { get; set; }
        /// <summary>
        /// 上升时间
        /// </summary>
        public int Slope { get; set; }
        /// <summary>
        /// T-Tri
        /// </summary>
        public int Tri { get; set; }
        /// <summary>
        /// ST-Cycle
        /// </summary>
        public int Cycle { get; set; }
        /// <summary>
        /// 渐升时间
        /// </summary>
        public int Ramp { get; set; }
        /// <summary>
        /// 加热程度
        /// </summary>
        public int Heat { get; set; }
        /// <summary>
        /// 设置I:E
        /// </summary>
        public int IE { get; set; }
        /// <summary>
        /// Indexed by Mod, so the order here must match the mode numbers the device stores: 0 CPAP
        /// through 5 AutoS.
        /// </summary>
        public static string[] ModArray = new string[] { "CPAP", "S", "T", "ST", "VGPS" ,"AutoS"};

        /// <summary>
        /// 当前潮气量
        /// </summary>
        public int CurVT { get; set; }
        /// <summary>
        /// 当前泄露量
        /// </summary>
        public float CurLV { get; set; }
        /// <summary>
        /// 当前分钟通气量
        /// </summary>
        public int CurMV { get; set; }
        /// <summary>
        /// 当前平均压力
        /// </summary>
        public int AvePre { get; set; }
        /// <summary>
        /// 当前打鼾指数
        /// </summary>
        public int CurSI { get; set; }
        /// <summary>
        /// 当前设备输出流量
        /// </summary>
        public int CurFlow { get; set; }
        /// <summary>
        /// 当前实际I:E
        /// </summary>
        public int CurIE { get; set; }
        /// <summary>
        /// 当前血氧
        /// </summary>
        public int CurSPO2 { get; set; }
        /// <summary>
        /// 当前脉率
        /// </summary>
        public int CurPR { get; set; }
        /// <summary>
        /// 当前呼吸频率
        /// </summary>
        public int Curbpm { get; set; }
        /// <summary>
        /// 当前OAI
        /// </summary>
        public int CurAI { get; set; }
        /// <summary>
        /// 当前HI
        /// </summary>
        public int CurHI { get; set; }

        /// <summary>
        /// 报警个数
        /// </summary>
        public int AlarmNum { get; set; }
        public int CAI { get; set; }

        public string ModStr
        {
            get
            {
                // Throws IndexOutOfRangeException for a Mod outside 0..5.
                return ModArray[Mod];
            }
        }

        public DoubleBreathEach BreathEach { get; set;}
    }


    /// <summary>
    /// 呼吸记录
    /// </summary>
    [Serializable]
    public class DoubleBreathEach
    {
        public string UID { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime StartTime { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime EndTime { get; set; }
        /// <summary>
        /// 使用时间
        /// </summary>
        public int Tcout { get; set; }
        /// <summary>
        /// 湿化器背光亮度
        /// </summary>
        public int HumiLight { get; set; }
        /// <summary>
        /// 是否漏气补偿
        /// </summary>
        public int Maskc { get; set; }
        /// <summary>
        /// 气道类型
        /// </summary>
        public int Tube { get; set; }
        /// <summary>
        /// 加热
        /// </summary>
        public int Heat { get; set; }
        /// <summary>
        /// 语言
        /// </summary>
        public int Language { get; set; }
        /// <summary>
        /// 主机背光亮度
        /// </summary>
        public int BackLight { get; set; }
        /// <summary>
        /// 主机蜂鸣器调音量
        /// </summary>
        public int Sponremin { get; set; }
        /// <summary>
        /// 面罩热敷设置
        /// </summary>
        public int Maskremin { get; set; }

        /// <summary>
        /// 气道热敷设置
        /// </summary>
        public int Tuberemin { get; set; }

        /// <summary>
        /// Gaoya报警开关
        /// </summary>
        public int GaoyaAlarm { get; set; }
        /// <summary>
        /// LMV报警开关
        /// </summary>
        public int LMVAlarm { get; set; }
        /// <summary>
        /// 漏气报警开关
        /// </summary>
        public int LeakAlarm { get; set; }
        /// <summary>
        /// 滤网报警开关
        /// </summary>
        public int PFAlarm { get; set; }
        /// <summary>
        /// 窒息报警开关
        /// </summary>
        public int AsphyxiaAlarm { get; set; }
        /// <summary>
        /// LTV报警开关
        /// </summary>
        public int LTVAlarm { get; set; }
        /// <summary>
        /// 低分钟通气量报警
        /// </summary>
        public int LMV { get; set; }
        /// <summary>
        /// 窒息报警时间
        /// </summary>
        public int AsphyxiaTime { get; set; }
        /// <summary>
        /// LTV潮气量报警值
        /// </summary>
        public int LTV { get; set; }
        /// <summary>
        /// 模式转换
        /// </summary>
        public int Data_V { get; set; }  

        public List<DoubleBreathDetail> BreathDetailList { set; get; }

    }

    /// <summary>
    /// Text-form session summary for reports; values are preformatted strings.
    /// </summary>
    public class DoubleBreathEachDTO
    {
        /// <summary>
        /// 开始时间
        /// </summary>
        public string StartTime { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public string EndTime { get; set; }

        /// <summary>
        /// 使用时间
        /// </summary>
        public string Tcout { get; set; }  

        /// <summary>
        /// 工作模式
        /// </summary>
        public string Mod { get; set; }

        /// <summary>
        /// 工作模式枚举
        /// </summary>
        public DoubleBreathModEnum ModEnum { get; set; }

        /// <summary>
        /// IPAP
        /// </summary>
        public string IPAP { get; set; }

        /// <summary>
        /// 平均IPAP
        /// </summary>
        public string AveIPAP
        {
            get
            {
                // Mirrors IPAP; there is no separate average value to set.
                return IPAP;
            }
        }

        /// <summary>
        /// 最大IPAP
        /// </summary>
        public string MaxIPAP { get; set; }


        /// <summary>
        /// 最小IPAP
        /// </summary>
        public string MinIPAP { get; set; }


        /// <summary>
        /// IPAP90%百分位
        /// </summary>
        public string IPAP90 { get; set; }

        /// <summary>
        /// EPAP
        /// </summary>
        public string EPAP { get; set; }

        /// <summary>
        /// 平均EPAP
        /// </summary>
        public string AveEPAP
        {
            get
            {
                // Mirrors EPAP in the same way.
                return EPAP;
            }
        }


        /// <summary>
        /// 最大EPAP
        /// </summary>
        public string MaxEPAP { get; set; }


        /// <summary>
        /// 最小EPAP
        /// </summary>
        public string MinEPAP { get; set; }
        /// <summary>
        /// 最小EPAP 无补偿
        /// </summary>
        public string MinEPAPOfAutos { get; set; }
        /// <summary>
        /// EPAP90%百分位
        /// </summary>
        public string EPAP90 { get; set; }

        /// <summary>
        /// VGPS最大IPAP
        /// </summary>
        public string VGPSMaxIPAP { get; set; }
        /// <summary>
        /// VGPS最小IPAP
        /// </summary>
        public string VGPSMinIPAP { get; set; }



        /// <summary>
        /// CPAP-INIT
        /// </summary>
        public string CPAPInit { get; set; }

        /// <summary>
        /// CPAP-Set
        /// </summary>
        public string CPAPSet { get; set; }

        /// <summary>
        /// 加热
        /// </summary>
        public int Heat { get; set; }

        /// <summary>
        /// RR
        /// </summary>
        public string RR { get; set; }

        /// <summary>
        /// Slope
        /// </summary>
        public int Slope { get; set; }

        /// <summary>
        /// T-Tri
        /// </summary>
        public int Tri { get; set; }

        /// <summary>
        /// ST-Cycle
        /// </summary>
        public int Cycle { get; set; }

        /// <summary>
        /// Ramp
        /// </summary>
        public string Ramp { get; set; }

        /// <summary>
        /// I:E
        /// </summary>
        public string IE { get; set; }

        /// <summary>
        /// 平均漏气量
        /// </summary>
        public string AveLV { get; set; }

        /// <summary>
        /// 最大漏气量
        /// </summary>
        public string MaxLV { get; set; }

        /// <summary>
        /// 最小漏气量
        /// </summary>
        public string MinLV { get; set; }

        /// <summary>
        /// 平均潮气量
        /// </summary>
        public string AveVT { get; set; }

        /// <summary>
        /// 最大潮气量
        /// </summary>
        public string MaxVT { get; set; }

        /// <summary>
        /// 最小潮气量
        /// </summary>
        public string MinVT { get; set; }

        /// <summary>
        /// 平均分钟通气量
        /// </summary>
        public string AveMV { get; set; }

        /// <summary>
        /// 最大分钟通气量
        /// </summary>
        public string MaxMV { get; set; }

        /// <summary>
        /// 最小分钟通气量
        /// </summary>
        public string MinMV { get; set; }

        /// <summary>
        /// 平均呼吸频率
        /// </summary>
        public string Avebpm { get; set; }

        /// <summary>
        /// 平均ie(呼吸比)
        /// </summary>
        public string AveIE { get; set; }

        /// <summary>
        /// AHI
        /// </summary>
        public string AHI { get; set; }

        /// <summary>
        /// CAI
        /// </summary>
        public string CAI { get; set; }

        /// <summary>
        /// OAI
        /// </summary>
        public string AI { get; set; }

        /// <summary>
        /// HI
        /// </summary>
        public string HI { get; set; }

        /// <summary>
        /// SI
        /// </summary>
        public string SI { get; set; }

        /// <summary>
        /// 平均血氧
        /// </summary>
        public string AveSPO2 { get; set; }

        /// <summary>
        /// 最大血氧
        /// </summary>
        public string MaxSPO2 { get; set; }

        /// <summary>
        /// 最小血氧
        /// </summary>
        public string MinSPO2 { get; set; }

        /// <summary>
        /// ODI
        /// </summary>
        public string ODI { get; set; }

        /// <summary>
        /// 平均脉率
        /// </summary>
        public string AvePR { get; set; }

        /// <summary>
        /// 最大脉率
        /// </summary>
        public string MaxPR { get; set; }

        /// <summary>
        /// 最小脉率
        /// </summary>
        public string MinPR { get; set; }

        /// <summary>
        /// 当前实际I之E 平均值
        /// </summary>
        public string AveCurIE { get; set; }

        /// <summary>
        /// 当前实际I之E 最大值
        /// </summary>
        public string MaxCurIE { get; set; }

        /// <summary>
        /// 当前实际I之E 最小值
        /// </summary>
        public string MinCurIE { get; set; }

        /// <summary>
        /// 当前呼吸频率 平均值
        /// </summary>
        public string AveCurbpm { get; set; }

        /// <summary>
        /// 当前呼吸频率 最大值
        /// </summary>
        public string MaxCurbpm { get; set; }

        /// <summary>
        /// 当前呼吸频率 最小值
        /// </summary>
        public string MinCurbpm { get; set; }
    }
}

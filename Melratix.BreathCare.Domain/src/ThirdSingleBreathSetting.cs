/*
 * Defines the settings record attached to each breathing sample, string-based statistics records
 * for one session and for a span of days, a type pairing a day with a session, and two mode enums.
 * The statistics classes only hold text, apart from a few ints, and compute nothing.
 * ThirdSingleBreathEachSet stores the mode twice, as the int Mod and as ModEnum, and the two are
 * set separately. ThirdBreathModEnum and DoubleBreathModEnum number their modes differently, so a
 * mode value must be read with the enum that matches where it came from.
 */
using System;

namespace Melratix.BreathCare.Domain
{
    /// <summary>
    /// Statistics for one session, stored as display text; only TTreat, SetCount, Slope, Tri and
    /// Cycle are ints.
    /// </summary>
    public class ThirdSingleSingleEachStatisticsInfo
    {
        public string StartTime { get; set; }

        public string EndTime { get; set; }

        public string AHI { get; set; }

        public string OAI { get; set; }

        public string CAI { get; set; }

        public string HI { get; set; }

        public string SI { get; set; }

        public string FL { get; set; }

        public string RERA { get; set; }

        public string CSR { get; set; }

        public string AvgLeak { get; set; }

        public string AvgP { get; set; }

        public string MinSPO2 { get; set; }

        public string AvgSPO2 { get; set; }

        public string MaxPR { get; set; }

        public string MinPR { get; set; }

        public string P90P { get; set; }

        public string TCount { get; set; }

        public int TTreat { get; set; }

        public string DeviceSN { get; set; }

        public int SetCount { get; set; }


        public string RealMaxP { get; set; }

        public string RealMinP { get; set; }

        public string MaxP { get; set; }

        public string MinP { get; set; }

        public string MaxSPO2 { get; set; }

        public string ODI { get; set; }


        public string AvePR { get; set; }

        public string PInt { get; set; }

        public string PSet { get; set; }

        public string FPSLevel { get; set; }

        public string Mod { get; set; }

        public string HumidityLevel { get; set; }

        public string HeatedTube { get; set; }

        public string RR { get; set; }

        public int Slope { get; set; }

        public int Tri { get; set; }

        public int Cycle { get; set; }

        public string RAMP { get; set; }

        public string IE { get; set; }

        public string AveLVT { get; set; }

        public string MaxLVT { get; set; }

        public string MinLVT { get; set; }

        public string AveVT { get; set; }


        public string AveMV { get; set; }

        public string AveRR { get; set; }

        public string AveIE { get; set; }

    }

    /// <summary>
    /// A settings record; each ThirdSingleBreathDetail refers to one through ThirdBreathEachSet,
    /// and the day's pressure figures and mode name are read from it.
    /// </summary>
    [Serializable]
    public class ThirdSingleBreathEachSet
    {
        public DateTime SetModTime { get; set; }

        /// <summary>
        /// 模式
        /// </summary>
        public int Mod { get; set; }

        /// <summary>
        /// Maps Mod using the ThirdBreathModEnum numbering, 0 for CPAP through 7 for ASV; any other
        /// value gives an empty string. Unlike the ModEnum description, AutoS is written here
        /// without a space.
        /// </summary>
        public string ModString
        {
            get
            {
                switch (this.Mod)
                {
                    case (int)ThirdBreathModEnum.CPAP:
                        return "CPAP";
                    case (int)ThirdBreathModEnum.APAP:
                        return "APAP";
                    case (int)ThirdBreathModEnum.S:
                        return "S";
                    case (int)ThirdBreathModEnum.T:
                        return "T";
                    case (int)ThirdBreathModEnum.ST:
                        return "ST";
                    case (int)ThirdBreathModEnum.VGPS:
                        return "VGPS";
                    case (int)ThirdBreathModEnum.AutoS:
                        return "AutoS";
                    case (int)ThirdBreathModEnum.ASV:
                        return "ASV";
                    default:
                        return string.Empty;
                }
            }
        }

        /// <summary>
        /// Not derived from Mod, and setting one does not change the other;
        /// ThirdSingleBreathDay.ModStr reads this property, while AvePreCPAP and PInit read Mod.
        /// </summary>
        public ThirdBreathModEnum ModEnum { get; set; }

        /// <summary>
        /// ThirdSingleBreathDay.PInit reads this value from the first CPAP or APAP detail.
        /// </summary>
        public float PInt { get; set; }
        public float PSet { get; set; }

        public float PMax { get; set; }

        public float PMin { get; set; }

        /// <summary>
        /// ThirdSingleBreathDay.AveIPAP averages this value per detail, and AveEPAP does the same
        /// with EPAP.
        /// </summary>
        public float IPAP { get; set; }

        public float EPAP { get; set; }


        public int VT { get; set; }

        public float PS { get; set; }

        public int RR { get; set; }

        /// <summary>
        /// 升压时间
        /// </summary>
        public int RiseTime { get; set; }

        /// <summary>
        /// 吸气时间
        /// </summary>
        public int Tri { get; set; }

        /// <summary>
        /// 呼气时间
        /// </summary>
        public int Cycle { get; set; }

        public int IE { get; set; }

        public float MaxPS { get; set; }

        public float MinPS { get; set; }

        /// <summary>
        /// 湿化等级
        /// </summary>
        public int HumidityLevel { get; set; }

        /// <summary>
        /// 加热呼吸管
        /// </summary>
        public int HeatedTube { get; set; }

        public int FPSLevel { get; set; }


        public int RAMP { get; set; }
    }

    /// <summary>
    /// Pairs a day with one of its sessions; both references are fixed by the constructor because
    /// the setters are private, and the constructor stores null for either without checking.
    /// </summary>
    public class ThirdSingleBreathItem
    {
        public ThirdSingleBreathItem(ThirdSingleBreathDay breathDay, ThirdSingleBreathEach breathEach)
        {
            this.BreathDay = breathDay;
            this.BreathEach = breathEach;
        }

        public ThirdSingleBreathDay BreathDay { get; private set; }

        public ThirdSingleBreathEach BreathEach { get; private set; }
    }

    /// <summary>
    /// Statistics over a span of days, all held as text except DeviceLevel; percentages and
    /// durations are preformatted strings.
    /// </summary>
    public class ThirdSingleMultipleEachStatisticsInfo
    {
        public int DeviceLevel { get; set; }

        public string StartDate { get; set; }

        public string EndDate { get; set; }

        public string UseDays { get; set; }


        public string UseHours { get; set; }

        /// <summary>
        /// 使用天数（大于4小时的天数）
        /// </summary>
        public string UseGE4HourDays { get; set; }

        public string UseGE4HourDaysPercent { get; set; }

        public string UseLE4HourDaysPercent { get; set; }

        /// <summary>
        /// 使用时间（少于4个小时）
        /// </summary>
        public string UseShortTime { get; set; }
        /// <summary>
        /// 使用平均时间（4到6个小时）
        /// </summary>
        public string UseAvegTime { get; set; }

        /// <summary>
        ///  使用时间时间（大于6个小时以上）
        /// </summary>
        public string UseLongTime { get; set; }

        /// <summary>
        /// CPAP平均压力
        /// </summary>
        public string CPAPAvegP { get; set; }

        /// <summary>
        /// CPAPMaxP and CPAPMinP go with CPAPAvegP; IPAP and EPAP have the same set of average,
        /// maximum and minimum fields.
        /// </summary>
        public string CPAPMaxP { get; set; }

        public string CPAPMinP { get; set; }

        /// <summary>
        /// CPAP90压力
        /// </summary>
        public string CPAPAveg90P { get; set; }

        /// <summary>
        /// IPAP 平均压力
        /// </summary>
        public string IPAPAvegP { get; set; }
        public string IPAPMaxP { get; set; }

        public string IPAPMinP { get; set; }

        /// <summary>
        /// EPAP 平均压力
        /// </summary>
        public string EPAPAvegP { get; set; }
        public string AvegP { get; set; }

        public string MaxP { get; set; }

        public string MinP { get; set; }

        public string P90P { get; set; }

        public string AvegLVT { get; set; }


        public string MaxLVT { get; set; }

        public string P90LVT { get; set; }

        public string MinLVT { get; set; }

        public string AvegVT { get; set; }

        public string MaxVT { get; set; }

        public string P90VT { get; set; }

        public string MinVT { get; set; }

        public string AvegMV { get; set; }

        public string MaxMV { get; set; }

        public string P90MV { get; set; }

        public string MinMV { get; set; }

        public string AvegRR { get; set; }

        public string MaxRR { get; set; }

        public string P90RR { get; set; }

        public string MinRR { get; set; }

        public string AvegIE { get; set; }

        public string MaxIE { get; set; }

        public string P90IE { get; set; }

        public string MinIE { get; set; }

        public string AvegSpo { get; set; }

        public string MaxSpo { get; set; }

        public string P90Spo { get; set; }

        public string MinSpo { get; set; }

        public string AvegPR { get; set; }

        public string MaxPR { get; set; }
        public string P90PR { get; set; }

        public string MinPR { get; set; }

        public string OAI { get; set; }

        public string CAI { get; set; }

        public string HI { get; set; }

        public string AHI { get; set; }

        public string SI { get; set; }

        public string FL { get; set; }

        public string RERA { get; set; }

        public string CSR { get; set; }

        public string ODI { get; set; }

        public string SpoLess9 { get; set; }

        public string SpoLess8 { get; set; }


        public string EPAPMaxP { get; set; }

        public string EPAPMinP { get; set; }

        /// <summary>
        /// StartTime, EndTime and AvgLeak have internal setters, so only code in this assembly can
        /// assign them.
        /// </summary>
        public string StartTime { get; internal set; }

        public string EndTime { get; internal set; }

        public string AvgLeak { get; internal set; }
    }

    /// <summary>
    /// Members take the default values 0 to 7 in declaration order; ThirdSingleBreathDay compares
    /// Mod against 0 and 1 to select CPAP and APAP. ModStr shows the Description texts, for example
    /// "Auto S" for AutoS.
    /// </summary>
    public enum ThirdBreathModEnum
    {
        [System.ComponentModel.Description("CPAP")]
        CPAP,

        [System.ComponentModel.Description("APAP")]
        APAP,

        [System.ComponentModel.Description("S")]
        S,

        [System.ComponentModel.Description("T")]
        T,

        [System.ComponentModel.Description("ST")]
        ST,

        [System.ComponentModel.Description("VGPS")]
        VGPS,

        [System.ComponentModel.Description("Auto S")]
        AutoS,

        [System.ComponentModel.Description("ASV")]
        ASV
    }

    /// <summary>
    /// Members take the values 0 to 5 in order, which does not match ThirdBreathModEnum: here S is
    /// 1 and VGPS is 4, while there S is 2 and VGPS is 5. Casting between the two enums therefore
    /// does not keep the mode name.
    /// </summary>
    public enum DoubleBreathModEnum
    {
        CPAP,

        S,

        T,

        ST,

        VGPS,

        AutoS,

        // Other names of the same mode numbers (DoubleBreathDetail.ModArray): the rules write
        // mode 2 as GPS and the volume-guarantee mode 4 as PS_VG / PCSV_VG.
        GPS = T,

        /// <summary>
        /// PS_VG and PCSV_VG share the value 4 with VGPS, so ToString on 4 may return any of the
        /// three names, and parsing either alias gives a value equal to VGPS.
        /// </summary>
        PS_VG = VGPS,

        PCSV_VG = VGPS
    }
}

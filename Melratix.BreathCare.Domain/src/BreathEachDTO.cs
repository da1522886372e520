using Melratix.BreathCare.Domain;

namespace Melratix.BreathCare.Domain
{
    /// <summary>
    /// Summary of one therapy session, kept for reports. Nearly every figure is held as a string
    /// exactly as received, so nothing here checks units, ranges or number format, and a property
    /// left unset stays null. Code that does arithmetic on these values has to parse them itself
    /// and deal with null or unparseable text.
    /// </summary>
    public class BreathEachDTO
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
        /// 使用时长
        /// </summary>
        public string Tcout { get; set; }

        /// <summary>
        /// 治疗模式
        /// </summary>
        public string Mod { get; set; }

        /// <summary>
        /// ModEnum is typed alongside the free-text Mod, and neither one is derived from the other
        /// here. Whoever fills this object has to keep the two consistent.
        /// </summary>
        public ThirdBreathModEnum ModEnum { get; set; }

        /// <summary>
        /// 吸气压
        /// </summary>
        public string IPAP { get; set; }

        /// <summary>
        /// 平均IPAP
        /// </summary>
        public string AveIPAP
        {
            // AveIPAP has no storage or setter of its own and always returns IPAP, so the value
            // written to IPAP is the one reported as the average inspiratory pressure. Giving it a
            // separate value would mean adding a setter and changing every place that fills IPAP.
            get { return IPAP; }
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
        /// 90%IPAP
        /// </summary>
        public string IPAP90 { get; set; }

        /// <summary>
        /// 呼气压
        /// </summary>
        public string EPAP { get; set; }

        /// <summary>
        /// 平均EPAP
        /// </summary>
        public string AveEPAP
        {
            // AveEPAP mirrors EPAP in the same way: it is read-only and always returns whatever
            // was stored in EPAP, so setting EPAP sets the reported average expiratory pressure
            // too.
            get { return EPAP; }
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
        /// 最小EPAP
        /// </summary>
        public string MinEPAPOfAutos { get; set; }

        /// <summary>
        /// 90%EPAP
        /// </summary>
        public string EPAP90 { get; set; }

        /// <summary>
        /// VGPS范围内最大IPAPVGPS设置的最大值（auto/auto温和模式）
        /// </summary>
        public string VGPSMaxIPAP { get; set; }

        /// <summary>
        /// VGPS范围内最小IPAPVGPS设置的最小值（auto/auto温和模式）
        /// </summary>
        public string VGPSMinIPAP { get; set; }

        /// <summary>
        /// CPAP启动压力值（auto）
        /// </summary>
        public string CPAPInit { get; set; }

        /// <summary>
        /// CPAP压力值（auto）
        /// </summary>
        public string CPAPSet { get; set; }

        /// <summary>
        /// 压力控制加热开关
        /// </summary>
        public int Heat { get; set; }

        /// <summary>
        /// S/T模式默认模式
        /// </summary>
        public string RR { get; set; }

        /// <summary>
        /// 压力上升速度
        /// </summary>
        public int Slope { get; set; }

        /// <summary>
        /// Tri and Cycle are plain ints with no documented range, so their default is 0 when left
        /// unset.
        /// </summary>
        public int Tri { get; set; }

        public int Cycle { get; set; }

        /// <summary>
        /// 压力上升时间
        /// </summary>
        public string Ramp { get; set; }

        /// <summary>
        /// IE比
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
        /// AveIE is a separate property from AveCurIE further down. Both are independent strings,
        /// and nothing here ties one to the other.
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
        /// AI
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



        //=================以下为血氧相关数据                  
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
        /// ODI血氧降低指数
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
        /// 平均IE
        /// </summary>
        public string AveCurIE { get; set; }

        /// <summary>
        /// 最大 IE
        /// </summary>
        public string MaxCurIE { get; set; }

        /// <summary>
        /// 最小 IE
        /// </summary>
        public string MinCurIE { get; set; }
        /// <summary>
        /// 平均现实呼吸频率
        /// </summary>
        public string AveCurbpm { get; set; }

        /// <summary>
        /// 最大现实呼吸频率
        /// </summary>
        public string MaxCurbpm { get; set; }

        /// <summary>
        /// 最小现实呼吸频率
        /// </summary>
        public string MinCurbpm { get; set; }
    }
}

using System;
using System.Collections.Generic;

namespace Melratix.BreathCare.Domain
{
    /// <summary>
    /// 大屏单次治疗数据
    /// </summary>
    [Serializable]
    public class ThirdDoubleBreathEach
    {
        /// <summary>
        /// 协议版本
        /// </summary>
        public int Version { get; set; }
        /// <summary>
        /// 父对象
        /// </summary>
        [NonSerialized]
        public ThirdDoubleBreathEach Parent;
        /// <summary>
        /// 设备等级
        /// </summary>
        public int DeviceLevel { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime StartTime { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime EndTime { get; set; }
        /// <summary>
        /// AHI
        /// </summary>
        public int AHI { get; set; }
        /// <summary>
        /// OAI
        /// </summary>
        public int OAI { get; set; }
        /// <summary>
        /// CAI
        /// </summary>
        public int CAI { get; set; }
        /// <summary>
        /// HI
        /// </summary>
        public int HI { get; set; }
        /// <summary>
        /// SI
        /// </summary>
        public int SI { get; set; }
        /// <summary>
        /// FL
        /// </summary>
        public int FL { get; set; }
        /// <summary>
        /// RERA
        /// </summary>
        public int RERA { get; set; }
        /// <summary>
        /// CSR
        /// </summary>
        public int CSR { get; set; }
        /// <summary>
        /// 平均泄露
        /// </summary>
        public int AvgLeak { get; set; }
        /// <summary>
        /// 平均压力
        /// </summary>
        public float AvgP { get; set; }
        /// <summary>
        /// 最小血氧
        /// </summary>
        public int MinSPO2 { get; set; }
        /// <summary>
        /// 平均损血氧
        /// </summary>
        public int AvgSPO2 { get; set; }
        /// <summary>
        ///  最大脉率
        /// </summary>
        public int MaxPR { get; set; }
        /// <summary>
        /// 最小脉率
        /// </summary>
        public int MinPR { get; set; }
        /// <summary>
        /// 数据时刻
        /// </summary>
        public int TCount { get; set; }
        /// <summary>
        /// 治疗时长
        /// </summary>
        public int TTreat { get; set; }
       /// <summary>
       /// 机器SN
       /// </summary>
        public string DeviceSN { get; set; }
        public int SetCount { get; set; }//参数 

        /// <summary>
        /// 模式集合
        /// </summary>
        public List<ThirdDoubleBreathEachSet> ThirdBreathEachSetList { get; set; }
        /// <summary>
        ///  详细数据集合
        /// </summary>
        public List<ThirdDoubleBreathDetail> ThirdBreathDetailList { get; set; }

        /// <summary>
        /// 详细数据集合
        /// </summary>
        public List<ThirdDoubleBreathDetailFull> ThirdBreathDetailFullList { get; set; }
        /// <summary>
        /// This is a shallow copy. The three lists are shared with the source, and Parent is not
        /// copied.
        /// </summary>
        public ThirdDoubleBreathEach ToNewModel()
        {
            var model = new ThirdDoubleBreathEach()
            {
                Version = Version,
                DeviceLevel = DeviceLevel,
                StartTime = StartTime,
                EndTime = EndTime,
                AHI = AHI,
                OAI = OAI,
                CAI = CAI,
                HI = HI,
                SI = SI,
                FL = FL,
                RERA = RERA,
                CSR = CSR,
                AvgLeak = AvgLeak,
                AvgP = AvgP,
                MinSPO2 = MinSPO2,
                AvgSPO2 = AvgSPO2,
                MaxPR = MaxPR,
                MinPR = MinPR,
                TCount = TCount,
                TTreat = TTreat,
                DeviceSN = DeviceSN,
                SetCount = SetCount,
                ThirdBreathEachSetList = ThirdBreathEachSetList,
                ThirdBreathDetailList = ThirdBreathDetailList,
                ThirdBreathDetailFullList = ThirdBreathDetailFullList
            };
            return model;
        }
    }

    #region DTO

    /// <summary>
    /// Display form of one session. Almost every value is already formatted as text.
    /// </summary>
    public class ThirdDoubleBreathEachDTO
    {
        // 开始时间
        public string StartTime { get; set; }
        // 结束时间
        public string EndTime { get; set; }
        // AHI
        public string AHI { get; set; }
        // 爬升时间
        public string RaiseTime { get; set; }
        // IPAP
        public string IPAP { get; set; }
        // EPAP
        public string EPAP { get; set; }
        /// <summary>
        /// 平均IPAP
        /// </summary>
        public string AveIPAP { get; set; }
        /// <summary>
        /// P90IPAP
        /// </summary>
        public string P90IPAPOfData { get; set; }
        /// <summary> 
        /// 最大IPAP
        /// </summary>
        public string MaxIPAPOfData { get; set; }
        /// <summary>
        /// 最小IPAP
        /// </summary> 
        public string MinIPAPOfData { get; set; }
        /// <summary>
        /// 平均EPAP
        /// </summary>
        public string AveEPAP { get; set; }
        /// <summary>
        /// P90EPAP
        /// </summary>
        public string P90EPAPOfData { get; set; }
        /// <summary> 
        /// 最大EPAP
        /// </summary>
        public string MaxEPAPOfData { get; set; }
        /// <summary>
        /// 最小EPAP
        /// </summary> 
        public string MinEPAPOfData { get; set; }
        /// <summary>
        /// 压力支持
        /// </summary>
        public string Ps { get; set; }
        /// <summary>
        /// 最大压力支持
        /// </summary>
        public string MaxPs { get; set; }
        /// <summary>
        /// 最小压力支持
        /// </summary>
        public string MinPs { get; set; }
        // OAI
        public string OAI { get; set; }
        // CAI
        public string CAI { get; set; }
        // HI
        public string HI { get; set; }
        // SI
        public string SI { get; set; }
        // FL
        public string FL { get; set; }
        // RERA
        public string RERA { get; set; }
        // CSR
        public string CSR { get; set; }
        // 平均泄漏
        public string AvgLeak { get; set; }
        // 最大泄漏
        public string MaxLeak { get; set; }
        // 最小泄漏
        public string MinLeak { get; set; }
        // 平均压力
        public string AvgP { get; set; }
        // 最小血氧
        public string MinSPO2 { get; set; }
        // 平均血氧
        public string AvgSPO2 { get; set; }
        // 最大脉率
        public string MaxPR { get; set; }
        // 最小脉率
        public string MinPR { get; set; }
        // 测试时长
        public string TCount { get; set; }
        // 治疗时长
        public int TTreat { get; set; }
        // 设备 SN
        public string DeviceSN { get; set; }
        /// <summary>
        /// 参数个数
        /// </summary>
        public int SetCount { get; set; }
        /// <summary>
        /// 最大压力
        /// </summary>
        public string MaxP { get; set; }
        /// <summary>
        /// 最小压力
        /// </summary>
        public string MinP { get; set; }
        /// <summary>
        /// 实时最大压力
        /// </summary>
        public string RealMaxP { get; set; }
        /// <summary>
        /// 实时最小压力
        /// </summary>
        public string RealMinP { get; set; }
        /// <summary>
        /// 最大SPO2
        /// </summary>
        public string MaxSPO2 { get; set; }
        /// <summary>
        /// ODI
        /// </summary>
        public string ODI { get; set; }
        /// <summary>
        /// P90P
        /// </summary>
        public string P90P { get; set; }
        /// <summary>
        /// 平均脉率
        /// </summary>
        public string AvePR { get; set; }

        public string PInt { get; set; }

        public string PSet { get; set; }

        public string FPSLevel { get; set; }

        public string Mod { get; set; }

        public ThirdBreathModEnum ModEnum { get; set; }

        public string HumidityLevel { get; set; }
        public string HeatedTube { get; set; }
        // 呼吸速率
        public string RR { get; set; }

        public int Slope { get; set; }

        public int Tri { get; set; }

        public int Cycle { get; set; }

        public string RAMP { get; set; }
        // IE
        public string IE { get; set; }
        // 潮气量
        public string VT { get; set; }
        /// <summary>
        /// 平均潮气量
        /// </summary>
        public string AveLVT { get; set; }
        /// <summary>
        /// 平均实时潮气量
        /// </summary>
        public string AveVT { get; set; }
        /// <summary>
        /// 最大实时潮气量
        /// </summary>
        public string MaxVT { get; set; }
        /// <summary>
        /// 最小实时潮气量
        /// </summary>
        public string MinVT { get; set; }
        /// <summary>
        /// 平均每分通气量
        /// </summary>
        public string AveMV { get; set; }
        /// <summary>
        /// 最大每分通气量
        /// </summary>
        public string MaxMV { get; set; }
        /// <summary>
        /// 最小每分通气量
        /// </summary>
        public string MinMV { get; set; }
        /// <summary>
        /// 平均呼吸速率
        /// </summary>
        public string AveRR { get; set; }
        /// <summary>
        /// 最大呼吸速率
        /// </summary>
        public string MaxRR { get; set; }
        /// <summary>
        /// 最小呼吸速率
        /// </summary>
        public string MinRR { get; set; }
        /// <summary>
        /// 平均吸呼比
        /// </summary>
        public string AveIE { get; set; }
        /// <summary>
        /// 最大吸呼比
        /// </summary>
        public string MaxIE { get; set; }
        /// <summary>
        /// 最小吸呼比
        /// </summary>
        public string MinIE { get; set; }
    }
    #endregion
}

using System;

namespace Melratix.BreathCare.Domain
{
    /// <summary>
    /// 大屏模式参数
    /// </summary>
    [Serializable]
    public class ThirdDoubleBreathEachSet
    {
        /// <summary>
        /// 设置时间
        /// </summary>
        public DateTime SetModTime { get; set; }
        /// <summary>
        /// 呼吸机工作模式
        /// </summary>
        public int Mod { get; set; }

        /// <summary>
        /// These mode codes must stay in step with the mode 0 and 1 checks in ThirdDoubleBreathDay.
        /// Codes outside 0 to 7 give an empty string.
        /// </summary>
        public string ModString
        {
            get
            {
                switch (Mod)
                {
                    case 0:
                        return "CPAP";
                    case 1:
                        return "APAP";
                    case 2:
                        return "S";
                    case 3:
                        return "T";
                    case 4:
                        return "ST";
                    case 5:
                        return "VGPS";
                    case 6:
                        return "AutoS";
                    case 7:
                        return "ASV";
                    default:
                        return string.Empty;
                }
            }
        }
        /// <summary>
        /// 呼吸机工作模式
        /// </summary>
        public ThirdBreathModEnum ModEnum { get; set; }
        /// <summary>
        /// CPAP
        /// </summary>
        public float PInt { get; set; }
        /// <summary>
        /// PSet
        /// </summary>
        public float PSet { get; set; }
        /// <summary>
        /// 最大压力
        /// </summary>
        public float PMax { get; set; }
        /// <summary>
        /// 最小压力
        /// </summary>
        public float PMin { get; set; }
        /// <summary>
        /// IPAP
        /// </summary>
        public float IPAP { get; set; }
        /// <summary>
        /// EPAP
        /// </summary>
        public float EPAP { get; set; }
        /// <summary>
        /// 潮气量
        /// </summary>
        public int VT { get; set; }
        /// <summary>
        /// 压力支持
        /// </summary>
        public float PS { get; set; }
        /// <summary>
        /// 治疗呼吸速率
        /// </summary>
        public int RR { get; set; }
        /// <summary>
        ///  压力上升时间
        /// </summary>
        public int RiseTime { get; set; }
        /// <summary>
        /// 吸气延迟时间
        /// </summary>
        public int Tri { get; set; }
        /// <summary>
        /// 呼气延迟时间
        /// </summary>
        public int Cycle { get; set; }

        /// <summary>
        ///  	吸呼比
        /// </summary>
        public int IE { get; set; }

        /// <summary>
        /// 压力支持最大值
        /// </summary>
        public float MaxPS { get; set; }

        /// <summary>
        /// 压力支持最小值
        /// </summary>
        public float MinPS { get; set; }

        /// <summary>
        /// 湿化水位
        /// </summary>
        public int HumidityLevel { get; set; }
        /// <summary>
        /// 加热管
        /// </summary>
        public int HeatedTube { get; set; }

        /// <summary>
        /// O2流速档位
        /// </summary>
        public int FPSLevel { get; set; }

        /// <summary>
        /// 临时加压
        /// </summary>
        public int RAMP { get; set; }
    }
}

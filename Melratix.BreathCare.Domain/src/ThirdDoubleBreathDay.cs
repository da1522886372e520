/*
 * Rolls up one day of breathing-therapy records into display values: the day class holds lists of
 * detail records and mode settings, and its read-only properties compute averages, event indices
 * and usage time from ThirdBreathDetailList on each read. Each detail points to the mode settings
 * it was recorded under through ThirdBreathEachSet, which lets pressure averages be split by mode.
 * Callers must fill the lists before reading the properties, and many of them throw when the
 * detail list is empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Melratix.BreathCare.Domain
{

    /// <summary>
    /// Nothing is cached: each computed property re-queries the lists, so changes to them show up
    /// on the next read.
    /// </summary>
    public class ThirdDoubleBreathDay
    {
        // 开始时间
        public DateTime StartDate { get; set; }
        // 设备等级
        public int DeviceLevel { get; set; }
        // 治疗时长
        public int TTreat { get; set; }


        public string ModStr
        {
            get
            {
                // Only the first mode setting of the day labels the mode, and an empty settings
                // list gives null rather than an exception.
                var m = ThirdBreathEachSetList.FirstOrDefault();
                if (m == null)
                {
                    return null;
                }
                return m.ModEnum.GetDescription(true);
            }
        }


        /// <summary>
        /// Every detail's ThirdBreathEachSet must be set, or a NullReferenceException is thrown; an
        /// empty detail list makes Average throw InvalidOperationException.
        /// </summary>
        public double AveIPAP { get { return ThirdBreathDetailList.Average(x => x.ThirdBreathEachSet.IPAP); } }

        public double AveEPAP { get { return ThirdBreathDetailList.Average(x => x.ThirdBreathEachSet.EPAP); } }

        public double AvePreCPAP
        {
            get
            {
                // Only records made in mode 0 or 1 (CPAP or APAP in ModString) count. Checking Any
                // first keeps Average from throwing and yields 0 when there are none.
                if (ThirdBreathDetailList.Any(x => x.ThirdBreathEachSet.Mod == 0 || x.ThirdBreathEachSet.Mod == 1))
                {
                    return ThirdBreathDetailList.Where(x => x.ThirdBreathEachSet.Mod == 0 || x.ThirdBreathEachSet.Mod == 1).Average(x => x.Press);
                }
                return 0;
            }
        }

        public float PInit
        {
            get
            {
                if (ThirdBreathDetailList.Any(x => x.ThirdBreathEachSet.Mod == 0 || x.ThirdBreathEachSet.Mod == 1))
                {
                    // The initial pressure comes from the first matching record in list order, not
                    // from the one with the earliest StartTime.
                    var ml = ThirdBreathDetailList.FirstOrDefault(x => x.ThirdBreathEachSet.Mod == 0 || x.ThirdBreathEachSet.Mod == 1);
                    if (ml != null)
                    {
                        return ml.ThirdBreathEachSet.PInt;
                    }
                    else
                    {
                        return 0;
                    }
                }
                return 0;
            }
        }

        public double AveLV { get { return ThirdBreathDetailList.Average(x => x.LVT); } }

        public double AveVT { get { return ThirdBreathDetailList.Average(x => x.VT); } }

        public double AveRR { get { return ThirdBreathDetailList.Average(x => x.RR); } }

        public double AveIE { get { return ThirdBreathDetailList.Average(x => x.IE); } }

        /// <summary>
        /// Each detail record counts as one minute, so 90 records give 1.5 hours.
        /// </summary>
        public double TotalHour { get { return ThirdBreathDetailList.Count() / 60.0f; } }

        public string UseTimeStr { get { return CommonUtil.GetTimeStr(ThirdBreathDetailList.Count()); } }

        public string CAI
        {
            get
            {
                // Unlike AHI and SI, this guards against an empty list and shows a dash.
                if (ThirdBreathDetailList.Count > 0)
                {
                    // The per-record average is scaled by 60 and rounded to one decimal through a
                    // format-and-parse round trip, so an average of 0.02 becomes 1.2.
                    float co = float.Parse((ThirdBreathDetailList.Average(x => x.CAI) * 60).ToString("#0.0"));
                    return co.ToString();
                }
                else
                {
                    return "-";
                }
            }
        }
        public string AHI
        {
            get
            {
                // Each index is rounded to one decimal before summing, so the total is the sum of
                // the rounded parts: averages of 0.05, 0.02 and 0.01 give 3.0 + 1.2 + 0.6 = 4.8.
                // An empty list throws here.
                double dd = ThirdBreathDetailList.Average(x => x.OAI);
                dd *= 60;
                var ohi = float.Parse(dd.ToString("#0.0")).ToString();

                var cai = float.Parse((ThirdBreathDetailList.Average(x => x.CAI) * 60).ToString("#0.0")).ToString();
                var hi = float.Parse((ThirdBreathDetailList.Average(x => x.HI) * 60).ToString("#0.0")).ToString();

                return (float.Parse(ohi) + float.Parse(cai) + float.Parse(hi)).ToString();
            }
        }

        public double AHIDouble
        {
            get
            {

                // Uses the same rounding as AHI, but returns the sum as a number instead of text.
                var ohi = float.Parse((ThirdBreathDetailList.Average(x => x.OAI) * 60).ToString("#0.0")).ToString();


                var cai = float.Parse((ThirdBreathDetailList.Average(x => x.CAI) * 60).ToString("#0.0")).ToString();
                var hi = float.Parse((ThirdBreathDetailList.Average(x => x.HI) * 60).ToString("#0.0")).ToString();

                return float.Parse(ohi) + float.Parse(cai) + float.Parse(hi);
            }
        }

        public string SI
        {
            get
            {
                return float.Parse((ThirdBreathDetailList.Average(m => m.SI) * 60).ToString("#0.0")).ToString();
            }
        }

        public double AveSPO2
        {
            get
            {
                // Readings below 70 are left out of the mean, so 95, 0 and 97 average to 96. With
                // no reading at 70 or above, the result is 0.
                if (ThirdBreathDetailList.Any(x => x.SPO2 >= 70))
                {
                    return ThirdBreathDetailList.Where(x => x.SPO2 >= 70).Average(x => x.SPO2);
                }

                return 0;
            }

        }
        /// <summary>
        /// Min and Max throw on an empty detail list.
        /// </summary>
        public DateTime MinDateTime { get { return ThirdBreathDetailList.Min(m => m.StartTime); } }

        public DateTime MaxDateTime { get { return ThirdBreathDetailList.Max(m => m.StartTime); } }

        /// <summary>
        /// The four lists start empty, not null, unless a caller assigns null to them.
        /// </summary>
        public List<ThirdDoubleBreathEach> ThirdBreathEachList { get; set; } = new List<ThirdDoubleBreathEach>();

        public List<ThirdDoubleBreathDetail> ThirdBreathDetailList { get; set; } = new List<ThirdDoubleBreathDetail>();

        public List<ThirdDoubleBreathEachSet> ThirdBreathEachSetList { get; set; } = new List<ThirdDoubleBreathEachSet>();

        public List<ThirdDoubleBreathDetailFull> ThirdBreathDetailFullList { get; set; } = new List<ThirdDoubleBreathDetailFull>();
    }

    /// <summary>
    /// 大屏 治疗详细数据数据
    /// </summary>
    [Serializable]
    public class ThirdDoubleBreathDetail
    {


        // 测试器返回时间
        public DateTime StartTime { get; set; }
        /// <summary>
        /// 数据时刻
        /// </summary>
        public int TCount { get; set; }
        /// <summary>
        /// 压力
        /// </summary>
        public float Press { get; set; }
        /// <summary>
        /// 流速
        /// </summary>
        public float Flow { get; set; }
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
        /// 潮气量
        /// </summary>
        public int LVT { get; set; }
        /// <summary>
        /// 实时潮气量
        /// </summary>
        public int VT { get; set; }
        /// <summary>
        /// 每分通气量
        /// </summary>
        public int MV { get; set; }
        /// <summary>
        /// 吸呼比
        /// </summary>
        public int IE { get; set; }
        /// <summary>
        /// 呼吸率
        /// </summary>
        public int RR { get; set; }
        /// <summary>
        /// 血氧
        /// </summary>
        public int SPO2 { get; set; }
        /// <summary>
        /// 脉率
        /// </summary>
        public int PR { get; set; }

        /// <summary>
        /// 模式对象
        /// </summary>
        public ThirdDoubleBreathEachSet ThirdBreathEachSet { get; set; }
    }

    /// <summary>
    /// Carries only time, counter, pressure and flow for each record, and here Flow is an int
    /// rather than the float used in ThirdDoubleBreathDetail.
    /// </summary>
    [Serializable]
    public class ThirdDoubleBreathDetailFull
    {
        // 测试器返回时间
        public DateTime StartTime { get; set; }

        /// <summary>
        /// 数据时刻
        /// </summary>
        public int TCount { get; set; }
        /// <summary>
        /// 压力
        /// </summary>
        public float Press { get; set; }
        /// <summary>
        /// 流速
        /// </summary>
        public int Flow { get; set; }

    }
}

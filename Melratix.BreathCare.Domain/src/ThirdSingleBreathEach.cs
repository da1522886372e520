/*
 * Holds the summary of one breathing session along with its settings, detail and full-detail
 * lists. ToNewModel builds a new instance with every property copied across. The three lists are
 * assigned by reference, so the copy and the source share the same List objects, and a change made
 * through either one shows in both. Parent is not a property and is left null in the result.
 */
using System;
using System.Collections.Generic;

namespace Melratix.BreathCare.Domain
{
    [Serializable]
    public class ThirdSingleBreathEach
    {

        /// <summary>
        /// Marked NonSerialized, so binary serialization of this [Serializable] class skips the
        /// link and it is null after deserialization.
        /// </summary>
        [NonSerialized]
        public ThirdSingleBreathEach Parent;

        public int Version { get; set; }

        public int DeviceLevel { get; set; }

        public DateTime StartTime { get; set; }

        public DateTime EndTime { get; set; }

        public int AHI { get; set; }

        public int OAI { get; set; }

        public int CAI { get; set; }

        public int HI { get; set; }
        public int SI { get; set; }

        public int FL { get; set; }

        public int RERA { get; set; }

        public int CSR { get; set; }

        public int AvgLeak { get; set; }

        public float AvgP { get; set; }

        public int MinSPO2 { get; set; }

        public int AvgSPO2 { get; set; }

        public int MaxPR { get; set; }

        public int MinPR { get; set; }

        public int TCount { get; set; }

        public int TTreat { get; set; }

        public string DeviceSN { get; set; }
        public int SetCount { get; set; }

        public List<ThirdSingleBreathEachSet> ThirdBreathEachSetList { get; set; }

        public List<ThirdSingleBreathDetail> ThirdBreathDetailList { get; set; }

        public List<ThirdSingleBreathDetailFull> ThirdBreathDetailFullList { get; set; }

        /// <summary>
        /// The lists have no initializer, so they may be null here, and the copy then holds null as
        /// well.
        /// </summary>
        public ThirdSingleBreathEach ToNewModel()
        {
            return new ThirdSingleBreathEach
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
                ThirdBreathDetailFullList = ThirdBreathDetailFullList,
            };
        }
    }
}

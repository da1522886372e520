/*
 * Holds one detail sample of breathing data and a struct that keeps only its time, count, pressure
 * and flow. ThirdSingleBreathDay averages the detail fields and counts each instance as one minute
 * of use.
 */
using System;

namespace Melratix.BreathCare.Domain
{
    [Serializable]
    public class ThirdSingleBreathDetail
    {
        public DateTime StartTime { get; set; }

        public int TCount { get; set; }

        public float Press { get; set; }

        public int Flow { get; set; }

        public int OAI { get; set; }

        public int CAI { get; set; }

        public int HI { get; set; }

        public int FL { get; set; }

        public int RERA { get; set; }

        public int CSR { get; set; }

        public int SI { get; set; }

        public int LVT { get; set; }

        public int VT { get; set; }

        public int MV { get; set; }

        public int IE { get; set; }

        public int RR { get; set; }

        public int SPO2 { get; set; }

        public int PR { get; set; }

        /// <summary>
        /// The settings in force for this sample; the day's IPAP, EPAP, CPAP pressure and PInit
        /// figures read through this reference, so it must not be null.
        /// </summary>
        public ThirdSingleBreathEachSet ThirdBreathEachSet { get; set; }
    }

    [Serializable]
    public struct ThirdSingleBreathDetailFull
    {
        public DateTime StartTime { get; set; }

        public int TCount { get; set; }

        public float Press { get; set; }

        public int Flow { get; set; }
    }
}

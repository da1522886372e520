/*
 * Turns one day of breathing records into display statistics. Almost every figure comes from
 * ThirdBreathDetailList; only the mode name comes from the first entry of ThirdBreathEachSetList.
 * Each statistic is worked out again from the lists every time it is read and nothing is cached,
 * so the lists only need to be filled before the getters are used. Most averages, AHI, AHIDouble,
 * SI, MinDateTime and MaxDateTime call LINQ Average, Min or Max directly and throw
 * InvalidOperationException on an empty detail list. Only ModStr, AvePreCPAP, PInit, CAI and
 * AveSPO2 have an empty-list fallback. Any expression that goes through ThirdBreathEachSet needs
 * every detail to carry one.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Melratix.BreathCare.Domain
{
    public class ThirdSingleBreathDay
    {
        public DateTime StartDate { get; set; }

        public int DeviceLevel { get; set; }

        public int TTreat { get; set; }

        /// <summary>
        /// The four lists start out as empty lists, so the getters below can run LINQ on them
        /// without null checks unless a caller assigns null.
        /// </summary>
        public List<ThirdSingleBreathEach> ThirdBreathEachList { get; set; } = new List<ThirdSingleBreathEach>();

        public List<ThirdSingleBreathDetail> ThirdBreathDetailList { get; set; } = new List<ThirdSingleBreathDetail>();

        public List<ThirdSingleBreathEachSet> ThirdBreathEachSetList { get; set; } = new List<ThirdSingleBreathEachSet>();
        public List<ThirdSingleBreathDetailFull> ThirdBreathDetailFullList { get; set; } = new List<ThirdSingleBreathDetailFull>();


        public string ModStr
        {
            get
            {
                // Only the first set decides the mode, so later sets in the list have no effect on
                // this string; it returns null, not an empty string, when there is no set.
                var setInfo = ThirdBreathEachSetList.FirstOrDefault();
                if (setInfo == null)
                {
                    return null;
                }
                return setInfo.ModEnum.GetDescription(true);
            }
        }

        /// <summary>
        /// Averages the IPAP of the set each detail points to, so a set counts once per detail that
        /// refers to it; throws when the list is empty.
        /// </summary>
        public double AveIPAP => ThirdBreathDetailList.Average(x => x.ThirdBreathEachSet.IPAP);

        public double AveEPAP => ThirdBreathDetailList.Average(x => x.ThirdBreathEachSet.EPAP);

        /// <summary>
        /// Mod values 0 and 1 are CPAP and APAP in ThirdBreathModEnum; only details recorded in
        /// those modes feed this average of Press, and 0 is returned when there are none.
        /// </summary>
        public double AvePreCPAP
        {
            get
            {
                if (ThirdBreathDetailList.Any(x => x.ThirdBreathEachSet.Mod == 0 || x.ThirdBreathEachSet.Mod == 1))
                {
                    return ThirdBreathDetailList.Where(x => x.ThirdBreathEachSet.Mod == 0 || x.ThirdBreathEachSet.Mod == 1).Average(x => x.Press);
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Takes PInt from the first CPAP or APAP detail in list order; the Any check ensures
        /// FirstOrDefault finds a match, and 0 is returned when there is none.
        /// </summary>
        public float PInit
        {
            get
            {
                if (ThirdBreathDetailList.Any(x => x.ThirdBreathEachSet.Mod == 0 || x.ThirdBreathEachSet.Mod == 1))
                {
                    var m = ThirdBreathDetailList.FirstOrDefault(x => x.ThirdBreathEachSet.Mod == 0 || x.ThirdBreathEachSet.Mod == 1)?.ThirdBreathEachSet.PInt;
                    if (!m.HasValue)
                    {
                        return 0;
                    }
                    return m.Value;
                }
                else
                {
                    return 0;
                }
            }
        }

        public double AveLV => ThirdBreathDetailList.Average(x => x.LVT);

        public double AveVT => ThirdBreathDetailList.Average(x => x.VT);

        public double AveRR => ThirdBreathDetailList.Average(x => x.RR);

        public double AveIE => ThirdBreathDetailList.Average(x => x.IE);

        /// <summary>
        /// Each detail counts as one minute, so 90 details give 1.5; the division is done in float
        /// and then widened to double.
        /// </summary>
        public double TotalHour => (ThirdBreathDetailList.Count()) / 60.0f;

        public string UseTimeStr => CommonUtil.GetTimeStr(ThirdBreathDetailList.Count());

        /// <summary>
        /// Each index is the detail average times 60, rounded to one decimal with the "#0.0" format
        /// and parsed back, so the sum adds terms that are already rounded; for example, an OAI
        /// average of 0.02 gives 1.2.
        /// </summary>
        public string AHI
        {
            get
            {
                var oai = (ThirdBreathDetailList.Average(x => x.OAI) * 60).ToString("#0.0");
                oai = float.Parse(oai).ToString();
                var cai = (ThirdBreathDetailList.Average(x => x.CAI) * 60).ToString("#0.0");
                cai = float.Parse(cai).ToString();
                var hai = (ThirdBreathDetailList.Average(x => x.HI) * 60).ToString("#0.0");
                hai = float.Parse(hai).ToString();

                var aaa = float.Parse(oai) + float.Parse(cai) + float.Parse(hai);
                return aaa.ToString();
            }
        }
        /// <summary>
        /// Uses the same per-index rounding and sum as AHI but returns a number, widened from
        /// float, instead of text.
        /// </summary>
        public double AHIDouble
        {
            get
            {
                var oai = (ThirdBreathDetailList.Average(x => x.OAI) * 60).ToString("#0.0");
                oai = float.Parse(oai).ToString();
                var cai = (ThirdBreathDetailList.Average(x => x.CAI) * 60).ToString("#0.0");
                cai = float.Parse(cai).ToString();
                var hai = (ThirdBreathDetailList.Average(x => x.HI) * 60).ToString("#0.0");
                hai = float.Parse(hai).ToString();
                return float.Parse(oai) + float.Parse(cai) + float.Parse(hai);
            }
        }

        /// <summary>
        /// Unlike AHI and SI, this checks for an empty list first and returns "-" instead of
        /// throwing.
        /// </summary>
        public string CAI
        {
            get
            {
                if (ThirdBreathDetailList.Count > 0)
                {
                    var cai = (ThirdBreathDetailList.Average(x => x.CAI) * 60).ToString("#0.0");
                    cai = float.Parse(cai).ToString();
                    return cai;
                }
                return "-";
            }
        }

        public string SI
        {
            get
            {
                // Rounded to one decimal like the AHI terms, but with no empty-list check.
                var si = (ThirdBreathDetailList.Average(m => m.SI) * 60).ToString("#0.0");
                si = float.Parse(si).ToString();
                return si;
            }

        }

        public double AveSPO2
        {
            get
            {
                // Readings below 70 are left out of the average, and the result is 0 when no
                // reading reaches 70.
                if (ThirdBreathDetailList.Any(x => x.SPO2 >= 70))
                {
                    return ThirdBreathDetailList.Where(x => x.SPO2 >= 70).Average(x => x.SPO2);
                }
                else
                {
                    return 0;
                }

            }
        }

        /// <summary>
        /// The earliest detail StartTime; this and MaxDateTime throw on an empty list.
        /// </summary>
        public DateTime MinDateTime => ThirdBreathDetailList.Min(m => m.StartTime);

        public DateTime MaxDateTime => ThirdBreathDetailList.Max(m => m.StartTime);

    }
}

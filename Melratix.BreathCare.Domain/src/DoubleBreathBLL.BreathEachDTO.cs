/*
 * Builds a display summary of one bilevel breathing session and returns it as a single-element
 * list. Times and duration come from the session, settings come from its first detail record, and
 * each measured series is shown as average, maximum and minimum with a unit suffix. Event indices,
 * pressure fields and oximetry fields are each filled only when the data version, mode or SpO2
 * readings allow, otherwise they show "--". The current thread culture picks the language of the
 * minute label.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Melratix.BreathCare.Domain
{
    /// <summary>
    /// 双水平通用BLL层
    /// </summary>
    public partial class DoubleBreathBLL
    {
        /// <summary>
        /// BreathDetailList must hold at least one record: firstModel is dereferenced directly, and
        /// LINQ Average, Max and Min throw on an empty sequence.
        /// </summary>
        public List<DoubleBreathEachDTO> GetBreathEachDTOList(DoubleBreathEach model, string CustomVersion = "")
        {
            // Used only for the localized minute word appended to Ramp.
            var language = new LanguageHelper(Thread.CurrentThread.CurrentCulture.Name);
            List<DoubleBreathEachDTO> breathEachDTOList = new List<DoubleBreathEachDTO>();
            DoubleBreathEachDTO dto = new DoubleBreathEachDTO();
            dto.StartTime = model.StartTime.ToString(CommonUtil.DateTimePattern);
            dto.EndTime = model.EndTime.ToString(CommonUtil.DateTimePattern);
            // The minute count is truncated by the int cast, so a 90.8-minute session is passed to
            // GetTimeStr as 90.
            string TimeStr = CommonUtil.GetTimeStr((int)(model.EndTime.Subtract(model.StartTime).TotalMinutes));
            dto.Tcout = TimeStr;
            // Setting fields (mode, heat, slope, ramp and so on) are read from this first record
            // only, not aggregated across records.
            DoubleBreathDetail firstModel = model.BreathDetailList.FirstOrDefault();

            // Mod serves both as an index into ModArray and as the enum value, so it must lie
            // within the array bounds.
            dto.Mod = DoubleBreathDetail.ModArray[firstModel.Mod];
            dto.ModEnum = (DoubleBreathModEnum)firstModel.Mod;

            // These placeholders remain unless a branch below overwrites them; SI is never given
            // any other value in this method.
            dto.AI = "--";
            dto.HI = "--";
            dto.AHI = "--";
            dto.CAI = "--";
            dto.SI = "--";

            dto.Heat = firstModel.Heat;
            dto.RR = firstModel.RR + " bpm";
           
            dto.Slope = firstModel.Slope;
            dto.Tri = firstModel.Tri;
            dto.Cycle = firstModel.Cycle;
            dto.Ramp = firstModel.Ramp + " " + language.GetVal("GChart_Minute");
            dto.IE = firstModel.IE + " %";
            // Averages go through ToFloorStr, while maxima and minima are concatenated directly
            // with their unit.
            dto.AveCurIE = model.BreathDetailList.Average(m => m.CurIE).ToFloorStr() + " %";
            dto.MaxCurIE = model.BreathDetailList.Max(m => m.CurIE) + " %";
            dto.MinCurIE = model.BreathDetailList.Min(m => m.CurIE) + " %";
            dto.AveCurbpm = model.BreathDetailList.Average(m => m.Curbpm).ToFloorStr() + " bpm";
            dto.MaxCurbpm = model.BreathDetailList.Max(m => m.Curbpm) + " bpm";
            dto.MinCurbpm = model.BreathDetailList.Min(m => m.Curbpm) + " bpm";
            dto.AveLV = model.BreathDetailList.Average(m => m.CurLV).ToFloorStr() + " Lpm";
            dto.MaxLV = model.BreathDetailList.Max(m => m.CurLV) + " Lpm";
            dto.MinLV = model.BreathDetailList.Min(m => m.CurLV) + " Lpm";
            

            dto.AveVT = model.BreathDetailList.Average(m => m.CurVT).ToFloorStr() + " mL";
            dto.MaxVT = model.BreathDetailList.Max(m => m.CurVT) + " mL";
            dto.MinVT = model.BreathDetailList.Min(m => m.CurVT) + " mL";

            //分钟通气量：l
            dto.AveMV = model.BreathDetailList.Average(m => m.CurMV).ToFloorStr() + " L";
            dto.MaxMV = model.BreathDetailList.Max(m => m.CurMV) + " L";
            dto.MinMV = model.BreathDetailList.Min(m => m.CurMV) + " L";

            // These repeat the AveCurbpm and AveCurIE expressions and store them under second
            // property names.
            dto.Avebpm = model.BreathDetailList.Average(m => m.Curbpm).ToFloorStr() + " bpm";
            dto.AveIE = model.BreathDetailList.Average(m => m.CurIE).ToFloorStr() + " %";

            // Versions 0 and 1 show indices only in mode 0, versions 2 and 3 show them in every
            // mode except GPS, and any other version keeps the "--" defaults.
            if (model.Data_V == 0 || model.Data_V == 1)
            {
                if (firstModel.Mod == 0)
                {
                    // Per-record averages are scaled by 60, so an average CurAI of 0.05 is shown
                    // as 3.
                    string AveAI = (model.BreathDetailList.Average(m => m.CurAI) * 60).ToFloorStr();
                    string AveHI = (model.BreathDetailList.Average(m => m.CurHI) * 60).ToFloorStr();
                    dto.AI = AveAI;
                    dto.HI = AveHI;
                    // Averaging CurAI+CurHI per record gives the same value as adding the two
                    // separate averages.
                    dto.AHI = (model.BreathDetailList.Average(m => (m.CurAI + m.CurHI)) * 60).ToFloorStr();
                    dto.CAI = (model.BreathDetailList.Average(m => m.CAI) * 60).ToFloorStr();
                }
                else
                {
                    dto.AI = "--";
                    dto.HI = "--";
                    dto.AHI = "--";
                    dto.CAI = "--";
                    dto.SI = "--";
                }
            }
            else if (model.Data_V == 2 || model.Data_V == 3)
            {
                if (firstModel.Mod != (int)DoubleBreathModEnum.GPS)
                {
                    string AveAI = (model.BreathDetailList.Average(m => m.CurAI) * 60).ToFloorStr();
                    string AveHI = (model.BreathDetailList.Average(m => m.CurHI) * 60).ToFloorStr();
                    dto.AI = AveAI;
                    dto.HI = AveHI;
                    dto.AHI = (model.BreathDetailList.Average(m => (m.CurAI + m.CurHI)) * 60).ToFloorStr();
                    dto.CAI = (model.BreathDetailList.Average(m => m.CAI) * 60).ToFloorStr();
                }
                else
                {
                    dto.AI = "--";
                    dto.HI = "--";
                    dto.AHI = "--";
                    dto.CAI = "--";
                    dto.SI = "--";
                }
            }

            // A non-zero mode fills the IPAP/EPAP statistics, while mode 0 fills only the CPAP
            // initial and set averages.
            if (firstModel.Mod != 0)
            {
                dto.IPAP = model.BreathDetailList.Average(m => m.IPAP).ToFloorStr() + " cmH2O";
                dto.MaxIPAP = model.BreathDetailList.Max(m => m.IPAP).ToFloorStr() + " cmH2O";
                dto.MinIPAP = model.BreathDetailList.Min(m => m.IPAP).ToFloorStr() + " cmH2O";
                // Get90Percent receives an array of every record's IPAP value.
                dto.IPAP90 = CommonUtil.Get90Percent(model.BreathDetailList.Select(item => item.IPAP).ToList().ToArray()) + " cmH2O";
                dto.EPAP = model.BreathDetailList.Average(m => m.EPAP).ToFloorStr() + " cmH2O";
                dto.MaxEPAP = model.BreathDetailList.Max(m => m.EPAP).ToFloorStr() + " cmH2O";
                dto.MinEPAP = model.BreathDetailList.Min(m => m.EPAP).ToFloorStr() + " cmH2O";
                // The minimum of IminP is stored here. MinEPAPOfAutos is assigned only in this
                // branch and is left untouched when the mode is 0.
                dto.MinEPAPOfAutos = model.BreathDetailList.Min(m => m.IminP).ToFloorStr() + " cmH2O";
                dto.EPAP90 = CommonUtil.Get90Percent(model.BreathDetailList.Select(item => item.EPAP).ToList().ToArray()) + " cmH2O";
                dto.CPAPInit = "--";
                dto.CPAPSet = "--";
            }
            else
            {
                dto.IPAP = "--";
                dto.MaxIPAP = "--";
                dto.MinIPAP = "--";
                dto.IPAP90 = "--";
                dto.EPAP = "--";
                dto.MaxEPAP = "--";
                dto.MinEPAP = "--";
                dto.EPAP90 = "--";
                dto.CPAPInit = model.BreathDetailList.Average(m => m.CPAP_Pint).ToFloorStr() + " cmH2O";
                dto.CPAPSet = model.BreathDetailList.Average(m => m.CPAP_Pset).ToFloorStr() + " cmH2O";
            }

            if (firstModel.Mod == (int)DoubleBreathModEnum.PCSV_VG || firstModel.Mod == (int)DoubleBreathModEnum.PS_VG)
            {
                // Formatting with "#0.0" and parsing back rounds to one decimal, for example 12.34
                // becomes "12.3", which is then shown as 12.3 cmH2O.
                dto.VGPSMaxIPAP = float.Parse((model.BreathDetailList.Max(m => m.ImaxP)).ToString("#0.0")) + " cmH2O";
                dto.VGPSMinIPAP = float.Parse((model.BreathDetailList.Min(m => m.IminP)).ToString("#0.0")) + " cmH2O";
            }
            else
            {
                dto.VGPSMaxIPAP = "--";
                dto.VGPSMinIPAP = "--";
            }
            // Records with a CurSPO2 of zero or less are excluded, and the pulse-rate statistics
            // use the same filtered records.
            var spo_filter_list = model.BreathDetailList.Where(m => m.CurSPO2 > 0).ToList();
            if (spo_filter_list.Count > 0)
            {
                dto.MaxSPO2 = spo_filter_list.Max(m => m.CurSPO2).ToString() + " %";
                dto.MinSPO2 = spo_filter_list.Min(m => m.CurSPO2) + " %";
                // ODI is set only when at least one SpO2 reading remains; the else branch leaves
                // it unassigned.
                dto.ODI = GetODI(spo_filter_list).ToFloorStr();
                // Floors to one decimal: an average of 95.47 becomes 954.7, then 954, then "95.4
                // %".
                dto.AveSPO2 = (Math.Floor(spo_filter_list.Average(m => m.CurSPO2) * 10) / 10.0).ToString("F1") + " %";

                // Integer division drops the tenths, so an average of 72.68 becomes 726 and then
                // 72.
                dto.AvePR = ((int)Math.Floor(spo_filter_list.Average(m => m.CurPR) * 10) / 10) + " BMP";
                dto.MaxPR = spo_filter_list.Max(m => m.CurPR) + " BMP";
                dto.MinPR = spo_filter_list.Min(m => m.CurPR) + " BMP";
            }
            else
            {
                dto.AveSPO2 = "--";
                dto.MaxSPO2 = "--";
                dto.MinSPO2 = "--";
                dto.AvePR = "--";
                dto.MaxPR = "--";
                dto.MinPR = "--";
            }

            // The returned list always holds exactly one DTO.
            breathEachDTOList.Add(dto);
            return breathEachDTOList;
        }
    }
}

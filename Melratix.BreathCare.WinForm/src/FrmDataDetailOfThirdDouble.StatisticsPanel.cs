/*
 * Shows the statistics of one therapy session in the form's text boxes and drives the controls
 * around them. RefreshStatisticsInformation caches the last DTO it displayed. It writes the fields
 * that every mode shares, then lets a per-mode branch overwrite or blank ("--") the fields that
 * depend on the mode. The picture-box click handlers use selectDate to select the matching date
 * node in treeViewDate. The radio buttons, date pickers and quick-select buttons turn a
 * calendar-day range into a noon-to-noon BreathItem for ucBreathPicker.CheckDateRange. The
 * remaining handlers rescale the pressure axis, route flow-limit edits into the shared flow
 * handler, and open a dialog listing the session's setting changes.
 */
using Microsoft.Win32;
using OxyPlot;
using OxyPlot.Axes;
using OxyPlot.Series;
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Melratix.BreathCare.Controls;
using Melratix.BreathCare.Domain;
using Melratix.BreathCare.WinForm.Model;

namespace Melratix.BreathCare.WinForm
{
    public partial class FrmDataDetailOfThirdDouble : Form, IFrmBase
    {
        /// <summary>
        /// Writes happen in a fixed order: common fields first, then one ModEnum branch that can
        /// overwrite them, so the later write decides what is shown. Every branch below writes the
        /// same set of mode-specific boxes, using "--" where a value does not apply. A new branch
        /// must do the same, or its boxes keep the previous session's text. If ModEnum matches none
        /// of the branches, only the common fields change and the mode-specific boxes still show
        /// the last session.
        /// </summary>
        public void RefreshStatisticsInformation(ThirdDoubleBreathEachDTO eachDTO)
        {
            // A null DTO returns at once, and the boxes keep whatever they showed before; nothing
            // is cleared.
            if (eachDTO == null)
            {
                return;
            }

            // Passing the same DTO again (compared with ==) skips the whole rewrite, including the
            // PerformLayout at the end.
            if (StatisticsInformationOfEachDTO == eachDTO)
            {
                return;
            }

            // The cache is set before any box is written, so the next call with this same object
            // returns at the check above.
            this.StatisticsInformationOfEachDTO = eachDTO;

            // These DTO members are assigned straight to Text, so they arrive already formatted as
            // strings. Only Tri and Cycle, further down, need ToString.
            this.txtStartTimeOfStatistics.Text = eachDTO.StartTime;
            this.txtEndTimeOfStatistics.Text = eachDTO.EndTime;
            this.txtAveLVTOfStatistics.Text = eachDTO.AvgLeak;
            this.txtMaxLVTOfStatistics.Text = eachDTO.MaxLeak;
            this.txtMinLVTOfStatistics.Text = eachDTO.MinLeak;

            this.txtAveVTOfStatistics.Text = eachDTO.AveVT;
            this.txtMaxVTOfStatistics.Text = eachDTO.MaxVT;
            this.txtMinVTOfStatistics.Text = eachDTO.MinVT;

            this.txtAveMVOfStatistics.Text = eachDTO.AveMV;
            this.txtMaxMVOfStatistics.Text = eachDTO.MaxMV;
            this.txtMinMVOfStatistics.Text = eachDTO.MinMV;
            this.txtAveIEOfStatistics.Text = eachDTO.AveIE;
            this.txtMaxIEOfStatistics.Text = eachDTO.MaxIE;
            this.txtMinIEOfStatistics.Text = eachDTO.MinIE;
            this.txtAveRROfStatistics.Text = eachDTO.AveRR;
            this.txtMaxRROfStatistics.Text = eachDTO.MaxRR;
            this.txtMinRROfStatistics.Text = eachDTO.MinRR;

            this.txtAveSPO2OfStatistics.Text = eachDTO.AvgSPO2;
            this.txtMaxSPO2OfStatistics.Text = eachDTO.MaxSPO2;
            this.txtMinSPO2OfStatistics.Text = eachDTO.MinSPO2;
            this.txtODIOfStatistics.Text = eachDTO.ODI;
            this.txtP90OfStatistics.Text = eachDTO.P90P;
            this.txtAvePROfStatistics.Text = eachDTO.AvePR;
            this.txtMaxPROfStatistics.Text = eachDTO.MaxPR;
            this.txtMinPROfStatistics.Text = eachDTO.MinPR;

            this.txtTcoutOfStatistics.Text = eachDTO.TCount;
            this.txtModOfStatistics.Text = eachDTO.Mod;
            this.txtRAMPOfStatistics.Text = eachDTO.RAMP;
            this.txtHumidityLevelOfStatistics.Text = eachDTO.HumidityLevel;
            this.txtHeatedTubeOfStatistics.Text = eachDTO.HeatedTube;
            // FPSLevel is shown for every mode except CPAP, whose branch replaces it with "--".
            this.txtFPSLevelOfStatistics.Text = eachDTO.FPSLevel;
            // 数据分析最大最小压力
            this.txtMinIPAPOfStatistics_Set.Text = "--";
            // Only the AutoS branch writes a value into this box (MinP). For every other mode it
            // stays "--" from here.
            this.txtMinEPAPOfStatistics_Set.Text = "--";

            // The S branch later blanks RealMinP with "--"; RealMaxP and AvgP stay as written here
            // for all modes.
            this.txtRealMaxPOfStatistics.Text = eachDTO.RealMaxP;//最大压力
            this.txtRealMinPOfStatistics.Text = eachDTO.RealMinP;//最小压力
            this.txtAvgPOfStatistics.Text = eachDTO.AvgP;

            //已经包含在上面计算
            this.txtP90OfStatistics.Text = eachDTO.P90P;

            // The EPAP and IPAP data values are written here for every mode. CPAP and APAP keep
            // them as is. T, ST, VGPS, AutoS and ASV write the same values again in their
            // branches. S replaces the P90 IPAP value with "--".
            this.txtAveEPAPOfStatistics.Text = eachDTO.AveEPAP;
            this.txtP90EPAPOfOfStatistics_Data.Text = eachDTO.P90EPAPOfData;
            this.txtMinEPAPOfOfStatistics_Data.Text = eachDTO.MinEPAPOfData;
            this.txtMaxEPAPOfOfStatistics_Data.Text = eachDTO.MaxEPAPOfData;//数据分析最大压力


            this.txtAveIPAPOfStatistics.Text = eachDTO.AveIPAP;
            this.txtP90IPAPOfOfStatistics_Data.Text = eachDTO.P90IPAPOfData;
            this.txtMinIPAPOfOfStatistics_Data.Text = eachDTO.MinIPAPOfData;
            this.txtMaxIPAPOfOfStatistics_Data.Text = eachDTO.MaxIPAPOfData;

            //根据不同模式显示
            if (eachDTO.ModEnum == ThirdBreathModEnum.CPAP)
            {
                this.txtPintOfStatistics.Text = eachDTO.PInt;
                this.txtSetPOfStatistics.Text = eachDTO.PSet;

                this.txtAlHIOfStatistics.Text = eachDTO.AHI;
                this.txtOAIOfStatistics.Text = eachDTO.OAI;
                this.txtCAIOfStatistics.Text = eachDTO.CAI;
                this.txtHIOfOfStatistics.Text = eachDTO.HI;
                this.txtSiOfStatistics.Text = eachDTO.SI;
                this.txtFLOfStatistics.Text = eachDTO.FL;
                this.txtRERAOfStatistics.Text = eachDTO.RERA;
                this.txtCSROfStatistics.Text = eachDTO.CSR;

                this.txtMaxPOfStatistics.Text = "--";
                this.txtMinPOfOfStatistics.Text = "--";

                this.txtMaxIPAPOfStatistics_Set.Text = "--";
                this.txtMinIPAPOfStatistics_Set.Text = "--";
                this.txtIPAPOfStatistics.Text = "--";
                this.txtEPAPOfStatistics.Text = "--";
                this.txtVTOfStatistics.Text = "--";
                this.txtPsOfStatistics.Text = "--";


                this.txtRROfStatistics.Text = "--";
                this.txtRaiseTimeOfStatistics.Text = "--";
                this.txtTriOfStatistics.Text = "--";
                this.txtCycleOfStatistics.Text = "--";
                this.txtIEOfStatistics.Text = "--";

                this.txtMaxPSOfStatistics.Text = "--";
                this.txtMinPSOfStatistics.Text = "--";
                this.txtFPSLevelOfStatistics.Text = "--";

            }
            else if (eachDTO.ModEnum == ThirdBreathModEnum.APAP)
            {
                // APAP is the only mode whose branch leaves MaxP and MinP visible in
                // txtMaxPOfStatistics and txtMinPOfOfStatistics, next to the initial and set
                // pressure.
                this.txtAlHIOfStatistics.Text = eachDTO.AHI;
                this.txtOAIOfStatistics.Text = eachDTO.OAI;
                this.txtCAIOfStatistics.Text = eachDTO.CAI;
                this.txtHIOfOfStatistics.Text = eachDTO.HI;
                this.txtSiOfStatistics.Text = eachDTO.SI;
                this.txtFLOfStatistics.Text = eachDTO.FL;
                this.txtRERAOfStatistics.Text = eachDTO.RERA;
                this.txtCSROfStatistics.Text = eachDTO.CSR;

                this.txtPintOfStatistics.Text = eachDTO.PInt;
                this.txtSetPOfStatistics.Text = eachDTO.PSet;

                this.txtMaxPOfStatistics.Text = eachDTO.MaxP;
                this.txtMinPOfOfStatistics.Text = eachDTO.MinP;

                this.txtMaxIPAPOfStatistics_Set.Text = "--";
                this.txtMinIPAPOfStatistics_Set.Text = "--";
                this.txtIPAPOfStatistics.Text = "--";
                this.txtEPAPOfStatistics.Text = "--";
                this.txtVTOfStatistics.Text = "--";
                this.txtPsOfStatistics.Text = "--";


                this.txtRROfStatistics.Text = "--";
                this.txtRaiseTimeOfStatistics.Text = "--";
                this.txtTriOfStatistics.Text = "--";
                this.txtCycleOfStatistics.Text = "--";
                this.txtIEOfStatistics.Text = "--";

                this.txtMaxPSOfStatistics.Text = "--";
                this.txtMinPSOfStatistics.Text = "--";
            }
            else if (eachDTO.ModEnum == ThirdBreathModEnum.S)
            {
                // S shows the IPAP and EPAP settings with RaiseTime, Tri, Cycle and IE. It blanks
                // RR, VT and the pressure-range boxes. It also overwrites the P90 IPAP and
                // RealMinP values written in the common part.
                this.txtAlHIOfStatistics.Text = eachDTO.AHI;
                this.txtOAIOfStatistics.Text = eachDTO.OAI;
                this.txtCAIOfStatistics.Text = eachDTO.CAI;
                this.txtHIOfOfStatistics.Text = eachDTO.HI;
                this.txtSiOfStatistics.Text = eachDTO.SI;
                this.txtFLOfStatistics.Text = eachDTO.FL;
                this.txtRERAOfStatistics.Text = eachDTO.RERA;
                this.txtCSROfStatistics.Text = eachDTO.CSR;

                this.txtPintOfStatistics.Text = "--";
                this.txtSetPOfStatistics.Text = "--";
                this.txtP90IPAPOfOfStatistics_Data.Text = "--";
                this.txtMaxPOfStatistics.Text = "--";
                this.txtMinPOfOfStatistics.Text = "--";

                this.txtMaxIPAPOfStatistics_Set.Text = "--";
                this.txtMinIPAPOfStatistics_Set.Text = "--";
                this.txtRealMinPOfStatistics.Text = "--";//最小压力
                this.txtIPAPOfStatistics.Text = eachDTO.IPAP;
                this.txtEPAPOfStatistics.Text = eachDTO.EPAP;
                this.txtVTOfStatistics.Text = "--";
                this.txtPsOfStatistics.Text = "--";


                this.txtRROfStatistics.Text = "--";
                this.txtRaiseTimeOfStatistics.Text = eachDTO.RaiseTime;
                // Tri and Cycle are converted with ToString, unlike the other members. The same
                // conversion is used in the ST, VGPS, AutoS and ASV branches.
                this.txtTriOfStatistics.Text = eachDTO.Tri.ToString();
                this.txtCycleOfStatistics.Text = eachDTO.Cycle.ToString();
                // A null IE becomes an empty box rather than "--". The T, ST and VGPS branches
                // treat IE the same way.
                this.txtIEOfStatistics.Text = eachDTO.IE ?? "";

                this.txtMaxPSOfStatistics.Text = "--";
                this.txtMinPSOfStatistics.Text = "--";
            }
            else if (eachDTO.ModEnum == ThirdBreathModEnum.T)
            {
                // T is the only mode in which every event index, from AHI through CSR, is blanked.
                // Tri and Cycle are blanked too, while RR, RaiseTime and IE are shown.
                this.txtAlHIOfStatistics.Text = "--";
                this.txtOAIOfStatistics.Text = "--";
                this.txtCAIOfStatistics.Text = "--";
                this.txtHIOfOfStatistics.Text = "--";
                this.txtSiOfStatistics.Text = "--";
                this.txtFLOfStatistics.Text = "--";
                this.txtRERAOfStatistics.Text = "--";
                this.txtCSROfStatistics.Text = "--";

                this.txtPintOfStatistics.Text = "--";
                this.txtSetPOfStatistics.Text = "--";
                this.txtMaxPOfStatistics.Text = "--";

                this.txtMaxIPAPOfStatistics_Set.Text = "--";
                this.txtMinIPAPOfStatistics_Set.Text = "--";
                this.txtMinPOfOfStatistics.Text = "--";
                this.txtIPAPOfStatistics.Text = eachDTO.IPAP;

                this.txtP90IPAPOfOfStatistics_Data.Text = eachDTO.P90IPAPOfData;//P90
                this.txtMaxIPAPOfOfStatistics_Data.Text = eachDTO.MaxIPAPOfData;//数据最大
                this.txtMinIPAPOfOfStatistics_Data.Text = eachDTO.MinIPAPOfData;//数据最小
                this.txtP90EPAPOfOfStatistics_Data.Text = eachDTO.P90EPAPOfData;
                this.txtMaxEPAPOfOfStatistics_Data.Text = eachDTO.MaxEPAPOfData;//数据最大压力
                this.txtMinEPAPOfOfStatistics_Data.Text = eachDTO.MinEPAPOfData;

                this.txtAveEPAPOfStatistics.Text = eachDTO.AveEPAP;
                this.txtEPAPOfStatistics.Text = eachDTO.EPAP;
                this.txtVTOfStatistics.Text = "--";
                this.txtPsOfStatistics.Text = "--";


                this.txtRROfStatistics.Text = eachDTO.RR;
                this.txtRaiseTimeOfStatistics.Text = eachDTO.RaiseTime;
                this.txtTriOfStatistics.Text = "--";
                this.txtCycleOfStatistics.Text = "--";
                this.txtIEOfStatistics.Text = eachDTO.IE ?? "";

                this.txtMaxPSOfStatistics.Text = "--";
                this.txtMinPSOfStatistics.Text = "--";
            }
            else if (eachDTO.ModEnum == ThirdBreathModEnum.ST)
            {
                // ST combines the T layout (IPAP, EPAP, RR, RaiseTime, IE, data pressures) with
                // the event indices and Tri/Cycle that T leaves blank.
                this.txtAlHIOfStatistics.Text = eachDTO.AHI;
                this.txtOAIOfStatistics.Text = eachDTO.OAI;
                this.txtCAIOfStatistics.Text = eachDTO.CAI;
                this.txtHIOfOfStatistics.Text = eachDTO.HI;
                this.txtSiOfStatistics.Text = eachDTO.SI;
                this.txtFLOfStatistics.Text = eachDTO.FL;
                this.txtRERAOfStatistics.Text = eachDTO.RERA;
                this.txtCSROfStatistics.Text = eachDTO.CSR;

                this.txtPintOfStatistics.Text = "--";
                this.txtSetPOfStatistics.Text = "--";

                this.txtMaxPOfStatistics.Text = "--";
                this.txtMinPOfOfStatistics.Text = "--";
                this.txtMaxIPAPOfStatistics_Set.Text = "--";
                this.txtMinIPAPOfStatistics_Set.Text = "--";
                this.txtIPAPOfStatistics.Text = eachDTO.IPAP;

                this.txtP90IPAPOfOfStatistics_Data.Text = eachDTO.P90IPAPOfData;//P90
                this.txtMaxIPAPOfOfStatistics_Data.Text = eachDTO.MaxIPAPOfData;//数据最大压力
                this.txtMinIPAPOfOfStatistics_Data.Text = eachDTO.MinIPAPOfData;//数据最小
                this.txtP90EPAPOfOfStatistics_Data.Text = eachDTO.P90EPAPOfData;
                this.txtMaxEPAPOfOfStatistics_Data.Text = eachDTO.MaxEPAPOfData;//数据最大压力
                this.txtMinEPAPOfOfStatistics_Data.Text = eachDTO.MinEPAPOfData;
                this.txtAveEPAPOfStatistics.Text = eachDTO.AveEPAP;

                this.txtEPAPOfStatistics.Text = eachDTO.EPAP;
                this.txtVTOfStatistics.Text = "--";
                this.txtPsOfStatistics.Text = "--";


                this.txtRROfStatistics.Text = eachDTO.RR;
                this.txtRaiseTimeOfStatistics.Text = eachDTO.RaiseTime;
                this.txtTriOfStatistics.Text = eachDTO.Tri.ToString();
                this.txtCycleOfStatistics.Text = eachDTO.Cycle.ToString();
                this.txtIEOfStatistics.Text = eachDTO.IE ?? "";

                this.txtMaxPSOfStatistics.Text = "--";
                this.txtMinPSOfStatistics.Text = "--";
            }
            else if (eachDTO.ModEnum == ThirdBreathModEnum.VGPS)
            {
                this.txtAlHIOfStatistics.Text = eachDTO.AHI;
                this.txtOAIOfStatistics.Text = eachDTO.OAI;
                this.txtCAIOfStatistics.Text = eachDTO.CAI;
                this.txtHIOfOfStatistics.Text = eachDTO.HI;
                this.txtSiOfStatistics.Text = eachDTO.SI;
                this.txtFLOfStatistics.Text = eachDTO.FL;
                this.txtRERAOfStatistics.Text = eachDTO.RERA;
                this.txtCSROfStatistics.Text = eachDTO.CSR;

                this.txtPintOfStatistics.Text = "--";
                this.txtSetPOfStatistics.Text = "--";
                // MaxP and MinP go into these boxes first, but the end of this branch overwrites
                // both with "--". For VGPS they stay visible only through the IPAP _Set boxes
                // below.
                this.txtMaxPOfStatistics.Text = eachDTO.MaxP;

                this.txtMinPOfOfStatistics.Text = eachDTO.MinP;
                this.txtMaxIPAPOfStatistics_Set.Text = eachDTO.MaxP;
                this.txtMinIPAPOfStatistics_Set.Text = eachDTO.MinP;
                this.txtIPAPOfStatistics.Text = "--";

                this.txtP90IPAPOfOfStatistics_Data.Text = eachDTO.P90IPAPOfData;//P90
                this.txtMaxIPAPOfOfStatistics_Data.Text = eachDTO.MaxIPAPOfData;//数据最大压力
                this.txtMinIPAPOfOfStatistics_Data.Text = eachDTO.MinIPAPOfData;//数据最小
                this.txtP90EPAPOfOfStatistics_Data.Text = eachDTO.P90EPAPOfData;
                this.txtMaxEPAPOfOfStatistics_Data.Text = eachDTO.MaxEPAPOfData;//数据最大压力
                this.txtMinEPAPOfOfStatistics_Data.Text = eachDTO.MinEPAPOfData;

                this.txtEPAPOfStatistics.Text = eachDTO.EPAP;
                // VGPS is the only mode that fills txtVTOfStatistics; every other branch writes
                // "--" there.
                this.txtVTOfStatistics.Text = eachDTO.VT;
                this.txtAveEPAPOfStatistics.Text = eachDTO.AveEPAP;
                this.txtPsOfStatistics.Text = "--";


                this.txtRROfStatistics.Text = eachDTO.RR;
                this.txtRaiseTimeOfStatistics.Text = eachDTO.RaiseTime;
                this.txtTriOfStatistics.Text = eachDTO.Tri.ToString();
                this.txtCycleOfStatistics.Text = eachDTO.Cycle.ToString();
                this.txtIEOfStatistics.Text = eachDTO.IE ?? "";

                this.txtMaxPSOfStatistics.Text = "--";
                this.txtMinPSOfStatistics.Text = "--";
                this.txtMaxPOfStatistics.Text = "--";
                this.txtMinPOfOfStatistics.Text = "--";
            }
            else if (eachDTO.ModEnum == ThirdBreathModEnum.AutoS)
            {
                // AutoS sends MaxP to the maximum-IPAP setting box and MinP to the minimum-EPAP
                // setting box. It shows pressure support (Ps) and blanks EPAP, RR and IE.
                this.txtAlHIOfStatistics.Text = eachDTO.AHI;
                this.txtOAIOfStatistics.Text = eachDTO.OAI;
                this.txtCAIOfStatistics.Text = eachDTO.CAI;
                this.txtHIOfOfStatistics.Text = eachDTO.HI;
                this.txtSiOfStatistics.Text = eachDTO.SI;
                this.txtFLOfStatistics.Text = eachDTO.FL;
                this.txtRERAOfStatistics.Text = eachDTO.RERA;
                this.txtCSROfStatistics.Text = eachDTO.CSR;

                this.txtPintOfStatistics.Text = "--";
                this.txtSetPOfStatistics.Text = "--";

                this.txtMinPOfOfStatistics.Text = "--";
                this.txtMaxIPAPOfStatistics_Set.Text = eachDTO.MaxP;
                this.txtMinIPAPOfStatistics_Set.Text = "--";
                // The only assignment in this method that replaces the "--" put into
                // txtMinEPAPOfStatistics_Set by the common part.
                this.txtMinEPAPOfStatistics_Set.Text = eachDTO.MinP;
                this.txtIPAPOfStatistics.Text = "--";

                this.txtP90IPAPOfOfStatistics_Data.Text = eachDTO.P90IPAPOfData;//P90
                this.txtMaxIPAPOfOfStatistics_Data.Text = eachDTO.MaxIPAPOfData;//数据最大压力
                this.txtMinIPAPOfOfStatistics_Data.Text = eachDTO.MinIPAPOfData;//数据最小
                this.txtP90EPAPOfOfStatistics_Data.Text = eachDTO.P90EPAPOfData;
                this.txtMaxEPAPOfOfStatistics_Data.Text = eachDTO.MaxEPAPOfData;//数据最大压力
                this.txtMinEPAPOfOfStatistics_Data.Text = eachDTO.MinEPAPOfData;
                this.txtAveEPAPOfStatistics.Text = eachDTO.AveEPAP;

                this.txtEPAPOfStatistics.Text = "--";
                this.txtMaxPOfStatistics.Text = "--";
                this.txtVTOfStatistics.Text = "--";
                // Ps is shown only in AutoS; every other branch writes "--" to txtPsOfStatistics.
                this.txtPsOfStatistics.Text = eachDTO.Ps;

                this.txtRROfStatistics.Text = "--";
                this.txtRaiseTimeOfStatistics.Text = eachDTO.RaiseTime;
                this.txtTriOfStatistics.Text = eachDTO.Tri.ToString();
                this.txtCycleOfStatistics.Text = eachDTO.Cycle.ToString();
                this.txtIEOfStatistics.Text = "--";

                this.txtMaxPSOfStatistics.Text = "--";
                this.txtMinPSOfStatistics.Text = "--";
            }
            else if (eachDTO.ModEnum == ThirdBreathModEnum.ASV)
            {
                // ASV shows the event indices, EPAP, RaiseTime, Tri and Cycle. RR and IE are
                // blanked.
                this.txtAlHIOfStatistics.Text = eachDTO.AHI;
                this.txtOAIOfStatistics.Text = eachDTO.OAI;
                this.txtCAIOfStatistics.Text = eachDTO.CAI;
                this.txtHIOfOfStatistics.Text = eachDTO.HI;
                this.txtSiOfStatistics.Text = eachDTO.SI;
                this.txtFLOfStatistics.Text = eachDTO.FL;
                this.txtRERAOfStatistics.Text = eachDTO.RERA;
                this.txtCSROfStatistics.Text = eachDTO.CSR;

                this.txtPintOfStatistics.Text = "--";
                this.txtSetPOfStatistics.Text = "--";
                this.txtMaxPOfStatistics.Text = "--";
                this.txtMinPOfOfStatistics.Text = "--";

                this.txtMaxIPAPOfStatistics_Set.Text = "--";
                this.txtMinIPAPOfStatistics_Set.Text = "--";
                this.txtIPAPOfStatistics.Text = "--";

                this.txtP90IPAPOfOfStatistics_Data.Text = eachDTO.P90IPAPOfData;//P90
                this.txtMaxIPAPOfOfStatistics_Data.Text = eachDTO.MaxIPAPOfData;//数据最大压力
                this.txtMinIPAPOfOfStatistics_Data.Text = eachDTO.MinIPAPOfData;//数据最小
                this.txtP90EPAPOfOfStatistics_Data.Text = eachDTO.P90EPAPOfData;
                this.txtMaxEPAPOfOfStatistics_Data.Text = eachDTO.MaxEPAPOfData;//数据最大压力
                this.txtMinEPAPOfOfStatistics_Data.Text = eachDTO.MinEPAPOfData;
                this.txtAveEPAPOfStatistics.Text = eachDTO.AveEPAP;


                this.txtEPAPOfStatistics.Text = eachDTO.EPAP;
                this.txtVTOfStatistics.Text = "--";
                this.txtPsOfStatistics.Text = "--";


                this.txtRROfStatistics.Text = "--";
                this.txtRaiseTimeOfStatistics.Text = eachDTO.RaiseTime;
                this.txtTriOfStatistics.Text = eachDTO.Tri.ToString();
                this.txtCycleOfStatistics.Text = eachDTO.Cycle.ToString();
                this.txtIEOfStatistics.Text = "--";

                // Only ASV fills the pressure-support range boxes, from MaxPs and MinPs.
                this.txtMaxPSOfStatistics.Text = eachDTO.MaxPs;
                this.txtMinPSOfStatistics.Text = eachDTO.MinPs;
            }

            // Counts the settings records of ThirdDoubleBreathEach, not of eachDTO; these are the
            // records txtArgsOfStatistics_LinkClicked lists. If either ThirdDoubleBreathEach or
            // its list is null, the null-conditional chain makes the whole expression null.
            this.txtArgsOfStatistics.Text = ThirdDoubleBreathEach?.ThirdBreathEachSetList?.Count.ToString();

            // Re-runs the layout after the texts change so the panel can adjust to the new values.
            // The null-conditional makes this a no-op while the controller is unset.
            this.DataProfilingLayoutController?.PerformLayout();
        }
        /// <summary>
        /// May be left null; RefreshStatisticsInformation then skips the relayout.
        /// </summary>
        private DataProfilingLayoutController DataProfilingLayoutController { get; set; }
        /// <summary>
        /// Searches two levels below each root node of treeViewDate for a child keyed by selectDate
        /// formatted with CommonUtil.DatePattern. ContainsKey and the key indexer only look at the
        /// direct children of n. The first match is selected and the tab control moves to index 2,
        /// after which the search ends. With no selectDate or no matching node, nothing changes.
        /// </summary>
        private void pictureBox1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (selectDate != null)
            {
                foreach (var item in treeViewDate.Nodes)
                {
                    foreach (TreeNode n in ((TreeNode)item).Nodes)
                    {
                        if (n.Nodes.ContainsKey(selectDate.Value.ToString(CommonUtil.DatePattern)))
                        {
                            treeViewDate.SelectedNode = n.Nodes[selectDate.Value.ToString(CommonUtil.DatePattern)];
                            tabControl1.SelectedIndex = 2;
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Stores the click point in mousePtStatic, then calls Invalidate and Update. Update makes
        /// the repaint run now, before selectDate is read below. The node lookup is the same as on
        /// double-click, but the tab page is not changed.
        /// </summary>
        private void pictureBox1_MouseClick(object sender, MouseEventArgs e)
        {
            mousePtStatic.X = e.X;
            mousePtStatic.Y = e.Y;
            pictureBox1.Invalidate();
            pictureBox1.Update();
            if (selectDate != null)
            {
                foreach (var item in treeViewDate.Nodes)
                {
                    foreach (TreeNode n in ((TreeNode)item).Nodes)
                    {
                        if (n.Nodes.ContainsKey(selectDate.Value.ToString(CommonUtil.DatePattern)))
                        {
                            treeViewDate.SelectedNode = n.Nodes[selectDate.Value.ToString(CommonUtil.DatePattern)];
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only whole numbers from 1 to 30 change the axis; empty text, decimals such as "12.5" and
        /// out-of-range values leave it as it was. For example, 20 passes -0.2, 20, 4 and 2 to
        /// ConfiguratePressureLinearAxis. The first value is always 1% of the upper limit, negated.
        /// </summary>
        private void cbPressureUpper_TextChanged(object sender, EventArgs e)
        {
            int val;
            if (int.TryParse(cbPressureUpper.Text, out val))
            {
                if (val > 0 && val <= 30)
                {
                    PlaybackViewController.ConfiguratePressureLinearAxis(-val * 0.01, val, val * 0.2, val * 0.1);
                }
            }
        }

        /// <summary>
        /// Typing in the upper flow box goes through the same handler as a selection change, so
        /// both paths apply the flow limits the same way.
        /// </summary>
        private void cbFlowUpper_TextChanged(object sender, EventArgs e)
        {
            cbFlow_SelectedValueChanged(sender, e);
        }

        /// <summary>
        /// Same routing as cbFlowUpper_TextChanged, so editing either flow limit goes through one
        /// path.
        /// </summary>
        private void cbFlowLower_TextChanged(object sender, EventArgs e)
        {
            cbFlow_SelectedValueChanged(sender, e);
        }



        /// <summary>
        /// Builds one row per entry in ThirdBreathEachSetList and shows them in a modal dialog that
        /// blocks until it is closed. Times use the "yyyy-MM-dd HH:mm" format. A HeatedTube,
        /// HumidityLevel or RAMP value of 165 is shown as the localized "Automatic" text instead of
        /// the number. MaxP and MinP are filled only when ModString is "APAP"; other modes show
        /// "/".
        /// </summary>
        private void txtArgsOfStatistics_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (ThirdDoubleBreathEach == null)
            {
                return;
            }

            // Lookups use the current thread's culture name, so the "Automatic" text follows the
            // UI language in effect when the link is clicked.
            var lg = new LanguageHelper(Thread.CurrentThread.CurrentCulture.Name);
            frmArgHistoryOfThirdSingle frm = new frmArgHistoryOfThirdSingle(ThirdDoubleBreathEach.ThirdBreathEachSetList.Select(item => new ArgHistoryOfThirdSingle
            {
                Time = item.SetModTime.ToString("yyyy-MM-dd HH:mm"),
                HeatedTube = item.HeatedTube == 165 ? lg.GetVal("Automatic") : item.HeatedTube.ToString(),
                HumidityLevel = item.HumidityLevel == 165 ? lg.GetVal("Automatic") : item.HumidityLevel.ToString(),

                IntP = item.PInt.ToString() ?? "",
                MaxP = item.ModString == "APAP" ? item.PMax.ToString() ?? "" : "/",
                MinP = item.ModString == "APAP" ? item.PMin.ToString() ?? "" : "/",
                Mode = item.ModString,
                Ramp = item.RAMP == 165 ? lg.GetVal("Automatic") : item.RAMP.ToString(),
                SetP = item.PSet.ToString() ?? "",
                FPSLevel = item.FPSLevel.ToString() ?? ""
            }).ToList());
            frm.ShowDialog();
        }

        private void lblAveEPAPOfStatistics_Click(object sender, EventArgs e)
        {

        }

        private void lblPsOfStatistics_Click(object sender, EventArgs e)
        {

        }

        private void lblPressureUpper_Click(object sender, EventArgs e)
        {

        }

        private void PlaybackPlotView_Click(object sender, EventArgs e)
        {

        }

        private void lblFlowUpper_Click(object sender, EventArgs e)
        {

        }

        private void labelPressIPAP_Click(object sender, EventArgs e)
        {

        }

        private void lblMinSPO2OfStatistics_Click(object sender, EventArgs e)
        {

        }

        private void lblSetPress_Click(object sender, EventArgs e)
        {

        }

        private void labelPressEPAP_Click(object sender, EventArgs e)
        {

        }

        private void labelLV_Click(object sender, EventArgs e)
        {

        }

        private void labelMV_Click(object sender, EventArgs e)
        {

        }

        private void labelVT_Click(object sender, EventArgs e)
        {

        }

        private void ucBreathPicker1_Load(object sender, EventArgs e)
        {

        }

        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Switches to single-session selection by showing the breath picker and hiding the
        /// date-range pickers. The selection type is saved whether this button became checked or
        /// unchecked.
        /// </summary>
        private void rbEach_CheckedChanged(object sender, EventArgs e)
        {
            if (rbEach.Checked)
            {
                ucBreathPicker.Visible = true;
                dtpStart.Visible = false;
                lblSp.Visible = false;
                dtpEnd.Visible = false;
            }

            SaveDataSelectTypeConfiguration();
        }

        /// <summary>
        /// Switches to day-range selection and at once applies the pickers' current range to
        /// ucBreathPicker, so the chart matches the visible dates.
        /// </summary>
        private void rbDay_CheckedChanged(object sender, EventArgs e)
        {
            if (rbDay.Checked)
            {
                ucBreathPicker.Visible = false;
                dtpStart.Visible = true;
                dtpEnd.Visible = true;
                lblSp.Visible = true;

                // The time of day in the pickers is dropped, because only Year, Month and Day are
                // copied into new dates.
                DateTime dtStartUtcTime = dtpStart.Value;
                DateTime dtEndUtcTime = dtpEnd.Value;
                //由于本地时间转换UTC时间时，增加或减少24小时，加1天对结束日期不会有影响
                DateTime end = new DateTime(dtEndUtcTime.Year,
                                            dtEndUtcTime.Month,
                                            dtEndUtcTime.Day).AddHours(36);

                // A start on day D becomes D at 12:00, and an end on day E becomes E+1 at 12:00
                // (36 hours after E at midnight). One picked day therefore spans noon to the
                // following noon.
                DateTime start = new DateTime(dtStartUtcTime.Year,
                                            dtStartUtcTime.Month,
                                            dtStartUtcTime.Day).AddHours(12);

                ucBreathPicker.CheckDateRange(new BreathItem(start, end, null, null));
            }
            //保存简易选定图标日期配置
            SaveDataSelectTypeConfiguration();
        }

        /// <summary>
        /// Recomputes the same noon-to-noon range as rbDay_CheckedChanged and passes it to
        /// ucBreathPicker. It then sets dtpEnd.MinDate to the start picker's full value, including
        /// the time of day, so the end cannot be set before the start.
        /// </summary>
        private void dtpStart_ValueChanged(object sender, EventArgs e)
        {
            DateTime dtStartUtcTime = dtpStart.Value;
            DateTime dtEndUtcTime = dtpEnd.Value;

            DateTime end = new DateTime(dtEndUtcTime.Year,
                                              dtEndUtcTime.Month,
                                              dtEndUtcTime.Day).AddHours(36);

            DateTime start = new DateTime(dtStartUtcTime.Year,
                                          dtStartUtcTime.Month,
                                          dtStartUtcTime.Day).AddHours(12);

            ucBreathPicker.CheckDateRange(new BreathItem(start, end, null, null));

            dtpEnd.MinDate = dtStartUtcTime;

        }

        /// <summary>
        /// Mirrors dtpStart_ValueChanged: it applies the noon-to-noon range, then caps
        /// dtpStart.MaxDate at the end picker's value so the start cannot pass the end.
        /// </summary>
        private void dtpEnd_ValueChanged(object sender, EventArgs e)
        {

            DateTime dtStartUtcTime = dtpStart.Value;
            DateTime dtEndUtcTime = dtpEnd.Value;

            DateTime end = new DateTime(dtEndUtcTime.Year,
                                              dtEndUtcTime.Month,
                                              dtEndUtcTime.Day).AddHours(36);

            DateTime start = new DateTime(dtStartUtcTime.Year,
                                          dtStartUtcTime.Month,
                                          dtStartUtcTime.Day).AddHours(12);

            ucBreathPicker.CheckDateRange(new BreathItem(start, end, null, null));

            dtpStart.MaxDate = dtEndUtcTime;
        }

        /// <summary>
        /// dayOffset is expected to be zero or negative. The end picker goes to now and the start
        /// picker to now plus the offset. The range is then computed from those same two values and
        /// passed to CheckDateRange, whatever the pickers' own ValueChanged handlers did. dtpEnd is
        /// assigned before dtpStart.
        /// </summary>
        public void QuickSelect(int dayOffset)
        {
            DateTime dt = DateTime.Now;
            DateTime dtS = dt.AddDays(dayOffset);

            dtpEnd.Value = dt;
            dtpStart.Value = dtS;

            // With dayOffset -6, the range runs from noon six days before today to noon tomorrow.
            DateTime end = new DateTime(dt.Year, dt.Month, dt.Day).AddHours(36);

            DateTime start = new DateTime(dtS.Year, dtS.Month, dtS.Day).AddHours(12);

            ucBreathPicker.CheckDateRange(new BreathItem(start, end, null, null));
        }

        /// <summary>
        /// -6 covers seven calendar days, with today counted as the last one.
        /// </summary>
        private void btn7Day_Click(object sender, EventArgs e)
        {
            int dayOffset = -6;
            QuickSelect(dayOffset);
        }

        /// <summary>
        /// -29 gives thirty calendar days including today.
        /// </summary>
        private void btn30Day_Click(object sender, EventArgs e)
        {
            int dayOffset = -29;
            QuickSelect(dayOffset);
        }

        /// <summary>
        /// -89 gives ninety calendar days including today.
        /// </summary>
        private void btn90Day_Click(object sender, EventArgs e)
        {
            int dayOffset = -89;
            QuickSelect(dayOffset);
        }
    }
}

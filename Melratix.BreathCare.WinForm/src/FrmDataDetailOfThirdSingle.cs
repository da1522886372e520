/*
 * Localizes this form's captions and fonts, lays out the statistics panel, owner-draws the date
 * tree and zooms the detail chart's time axis with the mouse wheel. InitLanguage reads the current
 * thread culture, fills each caption through LanguageHelper and swaps label fonts with the
 * recursive GetControl. It then re-runs the statistics layout if
 * InitStatisticsDataProfilingLayoutController has already built the controller. While tab 0 is
 * selected, the date tree colours leaf nodes by the BreathEachMinDate–BreathEachMaxDate range, and
 * nodes with children can never be selected. The wheel handler shares zoomInNum, currentDate,
 * currentTime and the hBDetailPic scrollbar with the chart painting, and repaints both picture
 * boxes after each step.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using Melratix.BreathCare.Domain;

namespace Melratix.BreathCare.WinForm
{
    public partial class FrmDataDetailOfThirdSingle : Form, IFrmBase
    {
        #region 属性字段
        public DateTime MouseMoveTime { get; set; }
        #endregion
        /// <summary>
        /// 函数功能：初始化统计数据的布局控制
        /// </summary>
        public void InitStatisticsDataProfilingLayoutController()
        {
            // Four parallel lists are built: each label name is added in step with its value
            // control's name, so index i of a label list pairs with index i of the matching
            // control list. The left column gets 9 pairs and the right column 26.
            List<string> leftLabels = new List<string>();
            List<string> leftControls = new List<string>();
            List<string> rightLabels = new List<string>();
            List<string> rightControls = new List<string>();
            leftLabels.Add(lblModOfStatistics.Name);
            leftControls.Add(txtModOfStatistics.Name);
            leftLabels.Add(lblPintOfStatistics.Name);
            leftControls.Add(txtPintOfStatistics.Name);
            leftLabels.Add(lblSetPOfStatistics.Name);
            leftControls.Add(txtSetPOfStatistics.Name);
            leftLabels.Add(lblMaxPOfStatistics.Name);
            leftControls.Add(txtMaxPOfStatistics.Name);
            leftLabels.Add(lblMinPOfOfStatistics.Name);
            leftControls.Add(txtMinPOfOfStatistics.Name);
            leftLabels.Add(lblFPSLevelOfStatistics.Name);
            leftControls.Add(txtFPSLevelOfStatistics.Name);
            leftLabels.Add(lblRampOfStatistics.Name);
            leftControls.Add(txtRAMPOfStatistics.Name);
            leftLabels.Add(lblHumidityLevelOfStatistics.Name);
            leftControls.Add(txtHumidityLevelOfStatistics.Name);
            leftLabels.Add(lblHeatedTubeOfStatistics.Name);
            leftControls.Add(txtHeatedTubeOfStatistics.Name);
            rightLabels.Add(lblStartTimeOfStatistics.Name);
            rightControls.Add(txtStartTimeOfStatistics.Name);
            rightLabels.Add(lblEndTimeOfStatistics.Name);
            rightControls.Add(txtEndTimeOfStatistics.Name);
            rightLabels.Add(lblTcoutOfStatistics.Name);
            rightControls.Add(txtTcoutOfStatistics.Name);
            rightLabels.Add(lblAvgPOfStatistics.Name);
            rightControls.Add(txtAvgPOfStatistics.Name);
            rightLabels.Add(lblP90OfStatistics.Name);
            rightControls.Add(txtP90OfStatistics.Name);
            rightLabels.Add(lblRealMaxPOfStatistics.Name);
            rightControls.Add(txtRealMaxPOfStatistics.Name);
            rightLabels.Add(lblRealMinPOfStatistics.Name);
            rightControls.Add(txtRealMinPOfStatistics.Name);
            rightLabels.Add(lblOAIOfStatistics.Name);
            rightControls.Add(txtOAIOfStatistics.Name);
            rightLabels.Add(lblCAIOfStatistics.Name);
            rightControls.Add(txtCAIOfStatistics.Name);
            rightLabels.Add(lblHIOfOfStatistics.Name);
            rightControls.Add(txtHIOfOfStatistics.Name);
            rightLabels.Add(lblAHIOfStatistics.Name);
            rightControls.Add(txtAlHIOfStatistics.Name);
            rightLabels.Add(lblSiOfStatistics.Name);
            rightControls.Add(txtSiOfStatistics.Name);
            rightLabels.Add(lblFLOfStatistics.Name);
            rightControls.Add(txtFLOfStatistics.Name);
            rightLabels.Add(lblRERAOfStatistics.Name);
            rightControls.Add(txtRERAOfStatistics.Name);
            rightLabels.Add(lblCSROfStatistics.Name);
            rightControls.Add(txtCSROfStatistics.Name);
            rightLabels.Add(lblAveLVTOfStatistics.Name);
            rightControls.Add(txtAveLVTOfStatistics.Name);
            rightLabels.Add(lblMaxLVTOfStatistics.Name);
            rightControls.Add(txtMaxLVTOfStatistics.Name);
            rightLabels.Add(lblMinLVTOfStatistics.Name);
            rightControls.Add(txtMinLVTOfStatistics.Name);
            rightLabels.Add(lblAveSPO2OfStatistics.Name);
            rightControls.Add(txtAveSPO2OfStatistics.Name);
            rightLabels.Add(lblMaxSPO2OfStatistics.Name);
            rightControls.Add(txtMaxSPO2OfStatistics.Name);
            rightLabels.Add(lblMinSPO2OfStatistics.Name);
            rightControls.Add(txtMinSPO2OfStatistics.Name);
            rightLabels.Add(lblODIOfStatistics.Name);
            rightControls.Add(txtODIOfStatistics.Name);
            rightLabels.Add(lblAvePROfStatistics.Name);
            rightControls.Add(txtAvePROfStatistics.Name);
            rightLabels.Add(lblMaxPROfStatistics.Name);
            rightControls.Add(txtMaxPROfStatistics.Name);
            rightLabels.Add(lblMinPROfStatistics.Name);
            rightControls.Add(txtMinPROfStatistics.Name);
            rightLabels.Add(lblArgsOfStatistics.Name);
            rightControls.Add(txtArgsOfStatistics.Name);
            // Only control names are handed over, together with the panel that holds them.
            // Re-running this method replaces the previous controller with a new one.
            this.DataProfilingLayoutController = new DataProfilingLayoutController(panelStatistics, leftLabels, leftControls, rightLabels, rightControls);
            // Lays out once right away. InitLanguage calls PerformLayout again after it changes
            // the label texts.
            DataProfilingLayoutController.PerformLayout();
        }
        /// <summary>
        /// 函数功能：调控基础Label及按钮布局控制
        /// </summary>
        private DataProfilingLayoutController DataProfilingLayoutController { get; set; }

        /// <summary>
        /// 函数功能：初始化不同语言的显示
        /// </summary>
        public void InitLanguage()
        {
            // The statistics chart list is reloaded on every call, including each call that comes
            // through SetLanguage.
            this.StatisticsChartList = thirdBreathBLL.GetStatisticsChart();
            string language = System.Threading.Thread.CurrentThread.CurrentCulture.Name;
            lg = new LanguageHelper(language);
            // Both sides are upper-cased, so the culture match ignores case; any culture other
            // than zh-CN gets Arial.
            this.FontName = language.ToUpper() == "zh-CN".ToUpper() ? "宋体" : "Arial";
            this.btn7Day.Text = lg.GetVal("Last_7_Days");
            this.btn30Day.Text = lg.GetVal("Last_30_Days");
            this.btn90Day.Text = lg.GetVal("Last_90_Days");
            this.btnQuery.Text = lg.GetVal("Search");
            this.rbEach.Text = lg.GetVal("By_Counts_of_Use");
            this.rbDay.Text = lg.GetVal("By_Duration_of_Use");
            this.lblFlowTitle.Text = lg.GetVal("Flow");
            this.lblPressureUpper.Text = lg.GetVal("Upper_Limit");
            this.lblFlowUpper.Text = lg.GetVal("Upper_Limit");
            this.lblFlowLower.Text = lg.GetVal("Lower_Limit");
            this.lblPressureTitle.Text = lg.GetVal("DChart_PressureP");
            this.lblLeftDate.Text = lg.GetVal("Chart_Data");
            this.lblLeftPatientInfo.Text = lg.GetVal("Chart_PatientInfo");
            this.lblDeviceInfo.Text = lg.GetVal("Chart_DeviceInfo");
            this.lblName.Text = lg.GetVal("Patient_Name");
            this.lblSex.Text = lg.GetVal("Patient_Sex");
            this.lblAge.Text = lg.GetVal("Patient_Age");
            this.lblType.Text = lg.GetVal("Chart_DeviceType");
            this.tbpStatistical.Text = " " + lg.GetVal("Chart_Statistical") + " ";
            this.tbpProfile.Text = lg.GetVal("Chart_Profile");
            this.tbpDetailChart.Text = lg.GetVal("Chart_DetailChart");
            this.tbpTendencyChart.Text = lg.GetVal("Chart_TendencyChart");
            this.tbpTendencyChart.Text = lg.GetVal("Chart_TendencyChart");
            this.lbl_DateRange.Text = lg.GetVal("SChart_DateRange") + ":";
            this.lblUseCondition.Text = lg.GetVal("SChart_UseCondition");
            this.lblTotalDays.Text = lg.GetVal("SChart_TotalDays") + ":";
            this.lblTotalHours.Text = lg.GetVal("SChart_TotalHours") + ":";
            this.lblMore4TotalDays.Text = lg.GetVal("SChart_More4TotalDays") + ":";
            this.lblShortTime.Text = lg.GetVal("SChart_ShortTime") + ":";
            this.lblAveTime.Text = lg.GetVal("SChart_AveTime") + ":";
            this.lblLongTime.Text = lg.GetVal("SChart_LongTime") + ":";
            this.lblPress.Text = lg.GetVal("SChart_PressureP");
            this.lblAveP.Text = lg.GetVal("SChart_Ave") + ":";
            this.lblMaxP.Text = lg.GetVal("SChart_Max") + ":";
            this.lbl90P.Text = lg.GetVal("SChart_90P") + ":";
            this.lblLeakLV.Text = lg.GetVal("SChart_LeakLV");
            this.lblAveLV.Text = lg.GetVal("SChart_Ave") + ":";
            this.lblMaxLV.Text = lg.GetVal("SChart_Max") + ":";
            this.lblMinLV.Text = lg.GetVal("SChart_Min") + ":";
            this.lblData_Overview.Text = lg.GetVal("Data_Overview");
            this.lblSpo2spo.Text = lg.GetVal("SChart_Spo2spo") + ":";
            this.lblAveSpo.Text = lg.GetVal("SChart_Ave") + ":";
            this.lblMaxSpo.Text = lg.GetVal("SChart_MaxSpo") + ":";
            this.lblMinSpo.Text = lg.GetVal("SChart_MinSpo") + ":";
            this.lblPulseRatePR.Text = lg.GetVal("SChart_PulseRatePR");
            this.lblAvePR.Text = lg.GetVal("SChart_Ave") + ":";
            this.lblMaxPR.Text = lg.GetVal("SChart_MaxPR") + ":";
            this.lblMinPR.Text = lg.GetVal("SChart_MinPR") + ":";
            this.lblEventHour.Text = lg.GetVal("SChart_EventHour");
            this.lblspoLess9.Text = lg.GetVal("lblspoLess9") + ":";
            this.lblspoLess8.Text = lg.GetVal("lblspoLess8") + ":";
            this.lblAHI.Text = lg.GetVal("Report_AHI") + ":";
            this.lblAHI2.Text = lg.GetVal("Report_AHI") + ":";
            this.lblOAI.Text = lg.GetVal("Report_OAI") + ":";
            this.lblCAI.Text = lg.GetVal("Report_CAI") + ":";
            this.lblHI.Text = lg.GetVal("Report_HI") + ":";
            this.lblSI.Text = lg.GetVal("Report_SI") + ":";
            // Detail-chart readouts start with the placeholder "--" after a full-width colon until
            // real values are written into them.
            this.labelDateTime.Text = lg.GetVal("DChart_Time") + "：--";
            this.labelMod.Text = lg.GetVal("DChart_Mode") + "：--";
            this.labelPressEPAP.Text = lg.GetVal("Patient_EPAP") + "：--";
            this.labelPressIPAP.Text = lg.GetVal("Patient_PressureLevel") + "：--";
            this.labelLV.Text = lg.GetVal("DChart_Leak") + "：--";
            this.labelVT.Text = lg.GetVal("DChart_Tidal") + "：--";
            this.labelMV.Text = lg.GetVal("DChart_MinuteVolume") + "：--";
            this.labelBMP.Text = lg.GetVal("DChart_RespiratoryRR") + "：--";
            this.labelIE.Text = lg.GetVal("DChart_RespiratoryIE") + "：--";
            this.labelSpo.Text = lg.GetVal("DChart_Spo2") + "：--";
            this.labelPR.Text = lg.GetVal("DChart_PulseRate") + "：--";
            this.lblSetTidalVolume.Text = lg.GetVal("DChart_SetVT") + "：--";
            this.lblSetRR.Text = lg.GetVal("DChart_SetRR") + "：--";
            this.lblSetIE.Text = lg.GetVal("DChart_SetIE") + "：--";

            string familyName = lg.GetFont("familyName");
            // float.Parse uses the current culture, so the emSize entry must be a number in that
            // culture's format, or a FormatException stops the rest of the method.
            float fz = float.Parse(lg.GetFont("emSize"));
            // The size is given in pixels, not points, so fz is a pixel height.
            this.Font = new Font(familyName, fz, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            this.tabControl1.Font = this.Font;
            // Runs after the form font is replaced, so it only overrides the Labels whose own
            // sizes match the values tested in GetControl.
            GetControl(this.Controls, familyName, fz);//设置字符集


            // The width is read after the new text and font are in place, so the minimum is the
            // placeholder width plus 10 pixels.
            int space = this.labelDateTime.Size.Width + 10;
            this.labelDateTime.MinimumSize = new Size(space, 0);

            // Each readout label keeps at least its placeholder width plus 30 pixels (and 10
            // pixels of height) when its text later changes to a real value.
            space = 30;
            this.labelMod.MinimumSize = new Size(labelMod.Width + space, 10);
            this.labelPressEPAP.MinimumSize = new Size(labelPressEPAP.Width + space, 10);
            this.labelPressIPAP.MinimumSize = new Size(labelPressIPAP.Width + space, 10);
            this.labelLV.MinimumSize = new Size(labelLV.Width + space, 10);
            this.labelVT.MinimumSize = new Size(labelVT.Width + space, 10);
            this.labelMV.MinimumSize = new Size(labelMV.Width + space, 10);
            this.labelBMP.MinimumSize = new Size(labelBMP.Width + space, 10);
            this.labelIE.MinimumSize = new Size(labelIE.Width + space, 10);
            this.labelSpo.MinimumSize = new Size(labelSpo.Width + space, 10);
            this.labelPR.MinimumSize = new Size(labelPR.Width + space, 10);
            // The trailing space is added only after the minimum width has already been taken from
            // the text without it.
            this.labelDateTime.Text = lg.GetVal("DChart_Time") + "：-- ";

            // These statistics captions use a full-width colon and are the labels the layout
            // controller arranges, so their new widths need the layout pass below.
            this.lblStartTimeOfStatistics.Text = lg.GetVal("GChart_StartTime") + "：";
            this.lblEndTimeOfStatistics.Text = lg.GetVal("GChart_EndTiem") + "：";
            this.lblTcoutOfStatistics.Text = lg.GetVal("GChart_Tcount") + "：";
            this.lblModOfStatistics.Text = lg.GetVal("GChart_Mode") + "：";
            this.lblAvgPOfStatistics.Text = lg.GetVal("SChart_AveP") + "：";
            this.lblMaxPOfStatistics.Text = lg.GetVal("SChart_MaxP") + "：";
            this.lblMinPOfOfStatistics.Text = lg.GetVal("SChart_MinP") + "：";
            this.lblSetPOfStatistics.Text = lg.GetVal("Pressure_Setting") + "：";
            this.lblP90OfStatistics.Text = lg.GetVal("SChart_90P") + "：";
            this.lblRealMaxPOfStatistics.Text = lg.GetVal("Actual_Max_Pressure") + "：";
            this.lblRealMinPOfStatistics.Text = lg.GetVal("Actual_Min_Pressure") + "：";
            this.lblArgsOfStatistics.Text = lg.GetVal("Number_of_Parameter_Changes") + "：";

            this.lblFPSLevelOfStatistics.Text = lg.GetVal("FPS_Level") + "：";
            this.lblAveLVTOfStatistics.Text = lg.GetVal("TChart_AveLV") + "：";
            this.lblMinLVTOfStatistics.Text = lg.GetVal("SChart_MinAveLV") + "：";
            this.lblMaxLVTOfStatistics.Text = lg.GetVal("SChart_MaxAveLV") + "：";
            this.lblAveSPO2OfStatistics.Text = lg.GetVal("SChart_AveSpo") + "：";
            this.lblMaxSPO2OfStatistics.Text = lg.GetVal("SChart_MaxSpo") + "：";
            this.lblMinSPO2OfStatistics.Text = lg.GetVal("SChart_MinSpo") + "：";
            this.lblAvePROfStatistics.Text = lg.GetVal("GChart_AvePR") + "：";
            this.lblMaxPROfStatistics.Text = lg.GetVal("SChart_MaxPR") + "：";
            this.lblMinPROfStatistics.Text = lg.GetVal("SChart_MinPR") + "：";
            this.lblPintOfStatistics.Text = lg.GetVal("SChart_InitP") + "：";
            this.lblRampOfStatistics.Text = lg.GetVal("SChart_Ramp") + "：";
            this.lblHumidityLevelOfStatistics.Text = lg.GetVal("GChart_Heart") + "：";
            this.lblHeatedTubeOfStatistics.Text = lg.GetVal("Heating_Pipeline_Level") + "：";
            this.lblCAIOfStatistics.Text = lg.GetVal("Report_CAI") + "：";
            // The controller is null until InitStatisticsDataProfilingLayoutController has run, so
            // this call may do nothing; otherwise it lays the panel out again for the new caption
            // widths.
            this.DataProfilingLayoutController?.PerformLayout();
            this.UpdateDataTreeNodes();
        }

        /// <summary>
        /// Applies a language change by repeating the whole initialization: culture lookup, caption
        /// texts, fonts, minimum sizes, layout and tree refresh.
        /// </summary>
        public void SetLanguage()
        {
            this.InitLanguage();
        }

        /// <summary>
        /// 函数功能：递归窗体所有的控件，设置Label的字体
        /// </summary>
        /// <param name="ctc">窗体控件集合</param>
        /// <param name="familyName">字体名称</param>
        /// <param name="fz">字体大小</param>
        private void GetControl(Control.ControlCollection ctc, string familyName, float fz)
        {
            // Walks the whole control tree depth-first; controls that are not Labels keep their
            // fonts, but their children are still visited.
            foreach (Control ct in ctc)
            {
                if (ct is Label)
                {
                    // Font sizes are compared exactly. A Label at 9.75, 10 or 9 becomes a 12-pixel
                    // font, one at 10.5 takes the configured size fz, and any other size is left
                    // alone.
                    if (ct.Font.Size == 9.75f || ct.Font.Size == 10f)
                    {
                        ct.Font = new Font(familyName, 12, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
                    }
                    if (ct.Font.Size == 9f)
                    {
                        ct.Font = new Font(familyName, 12, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
                    }
                    // A label already converted to 12 pixels matches none of these tests, so a
                    // later pass leaves it unchanged unless fz itself is one of the tested sizes.
                    if (ct.Font.Size == 10.5f)
                    {
                        ct.Font = new Font(familyName, fz, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
                    }
                }
                if (ct.HasChildren)
                {
                    GetControl(ct.Controls, familyName, fz);
                }
            }
        }

        /// <summary>
        /// 函数功能：左侧的日期进行自画以区分统计的日期和非统计的日期
        /// </summary>
        private void treeViewDate_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            // On tab 0 the tree marks which dates fall in the statistics range; on other tabs it
            // only shows selection and focus.
            if (this.tabControl1.SelectedIndex == 0)
            {
                //统计日期
                DateTime currentMinDate = this.BreathEachMinDate;
                DateTime currentMaxDate = this.BreathEachMaxDate;
                // Only leaf nodes are custom-drawn here; parent nodes fall through to default
                // drawing.
                if (e.Node.Nodes.Count == 0)
                {
                    // A leaf's Name must parse as a date, or DateTime.Parse throws inside the
                    // paint handler.
                    DateTime nodeDate = DateTime.Parse(e.Node.Name);
                    // The range is inclusive at both ends, so a node equal to BreathEachMinDate or
                    // BreathEachMaxDate is painted blue.
                    if (nodeDate >= currentMinDate && nodeDate <= currentMaxDate)
                    {
                        Rectangle rect = e.Node.Bounds;
                        // The blue fill is widened by 15 pixels and made 1 pixel shorter than the
                        // node bounds. On this tab, selection is not drawn for leaves; only the
                        // range colouring shows.
                        rect.Size = new Size(rect.Width + 15, rect.Height - 1);
                        e.Graphics.FillRectangle(Brushes.DodgerBlue, rect);
                        Font nodeFont = e.Node.NodeFont;
                        // A node without its own font falls back to the tree's font.
                        if (nodeFont == null) nodeFont = ((TreeView)sender).Font;
                        e.Graphics.DrawString(e.Node.Text, nodeFont, Brushes.White, Rectangle.Inflate(e.Bounds, 0, 0));
                    }
                    else
                    {
                        e.Graphics.FillRectangle(Brushes.White, e.Node.Bounds);
                        Font nodeFont = e.Node.NodeFont;
                        if (nodeFont == null) nodeFont = ((TreeView)sender).Font;
                        e.Graphics.DrawString(e.Node.Text, nodeFont, Brushes.Black, Rectangle.Inflate(e.Bounds, 0, 0));
                    }
                }
                else
                {
                    e.DrawDefault = true;
                }
            }
            else
            {
                // On other tabs a selected node gets a blue background with white text, and every
                // other node uses default drawing.
                if ((e.State & TreeNodeStates.Selected) != 0)
                {
                    // Draw the background and node text for a selected node.
                    e.Graphics.FillRectangle(Brushes.DodgerBlue, e.Node.Bounds);

                    Font nodeFont = e.Node.NodeFont;

                    if (nodeFont == null) nodeFont = ((TreeView)sender).Font;

                    e.Graphics.DrawString(e.Node.Text, nodeFont, Brushes.White, Rectangle.Inflate(e.Bounds, 0, 0));
                }
                else
                {
                    e.DrawDefault = true;
                }
                // Any focused node gets a dotted black outline, on top of whichever drawing was
                // chosen above.
                if ((e.State & TreeNodeStates.Focused) != 0)
                {
                    // Draw a dotted focus rectangle around the selected node's bounds.
                    using (Pen focusPen = new Pen(Color.Black))
                    {
                        focusPen.DashStyle = DashStyle.Dot;

                        Rectangle focusBounds = e.Node.Bounds;
                        focusBounds.Size = new Size(focusBounds.Width, focusBounds.Height);

                        e.Graphics.DrawRectangle(focusPen, focusBounds);
                    }
                }
            }
        }

        private void treeViewDate_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            // Parent nodes cannot be selected, so a selection always lands on a leaf whose Name is
            // a date.
            if (e.Node.Nodes.Count > 0)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 函数功能：滚动鼠标来进行顶部日期的缩放
        /// </summary>
        private void picBoxDetail_MouseWheel(object sender, MouseEventArgs e)
        {
            // Marking the wheel event handled stops it from also being passed on for default
            // scrolling.
            HandledMouseEventArgs h = e as HandledMouseEventArgs;
            if (h != null)
            {
                h.Handled = true;
            }
            // scroll stays true only when the zoom level really changed, and only then is the
            // scrollbar position moved toward currentTime.
            bool scroll = true;
            if (e.Delta > 0)
            {
                //放大  时间轴
                this.zoomInNum++;
                // The zoom level runs from 1 to 6; a wheel-up at level 6 increments and then
                // clamps back, leaving the position untouched.
                if (zoomInNum > 6)
                {
                    zoomInNum = 6;
                    scroll = false;
                }
            }
            else
            {
                this.zoomInNum--;
                // At the outermost level 1 the view jumps back to the start of the axis.
                if (zoomInNum <= 1)
                {
                    this.zoomInNum = 1;

                    scroll = false;
                    this.hBDetailPic.Value = 0;
                }
            }
            // With LargeChange 100, the highest Value a user can scroll to is Maximum − 99, that
            // is 24*60 − 12*GetZoomScale() minutes. For example, a scale of 30 gives 1440 − 360 =
            // 1080.
            this.hBDetailPic.Maximum = 24 * 60 - 12 * GetZoomScale() + 99;
            this.hBDetailPic.LargeChange = 100;
            //放大
            if (e.Delta > 0)
            {
                if (scroll)
                {
                    // The scrollbar value counts minutes from noon of currentDate, so this is the
                    // time at the left edge of the current view.
                    DateTime selectedLastTime = this.currentDate.AddHours(12).AddMinutes(this.hBDetailPic.Value);
                    // Moves the left edge halfway toward currentTime. For example, Value 120
                    // (14:00) with currentTime at 16:00 gives a span of 60, so the new Value is
                    // 180 (15:00), and currentTime's offset from the edge halves.
                    double tspanMin = (currentTime - selectedLastTime).TotalMinutes / 2; //总共缩小2倍
                    if (zoomInNum == 5)
                    {
                        // Entering level 5 moves the edge by a third instead, leaving
                        // currentTime's offset at two-thirds of what it was.
                        tspanMin = (currentTime - selectedLastTime).TotalMinutes * 1.0 / 3;
                    }
                    // The cast drops any fraction of a minute, and a start before noon is clamped
                    // to 0.
                    this.hBDetailPic.Value = Math.Max(0, (int)(selectedLastTime.AddMinutes(tspanMin) - this.currentDate.AddHours(12)).TotalMinutes);

                }
            }
            else
            {
                if (scroll)
                {
                    DateTime selectedLastTime = this.currentDate.AddHours(12).AddMinutes(this.hBDetailPic.Value);
                    // Zooming out moves the left edge back by the whole offset, which doubles it
                    // and undoes a halving step. For example, Value 180 with currentTime at 16:00
                    // gives 60, so the new Value is 120.
                    double tspanMin = (currentTime - selectedLastTime).TotalMinutes;
                    // On the way back to level 4, the edge moves back by half the offset, so the
                    // offset grows by 1.5 and reverses the two-thirds step taken on entering level
                    // 5.
                    if (zoomInNum == 4)
                    {
                        tspanMin = (currentTime - selectedLastTime).TotalMinutes * 1.0 / 2;
                    }
                    // The cast drops fractional minutes, and a start before noon is clamped to 0
                    // below.
                    int tSpan = (int)(selectedLastTime.AddMinutes(-tspanMin) - this.currentDate.AddHours(12)).TotalMinutes;
                    if (tSpan > 0)
                    {
                        this.hBDetailPic.Value = tSpan;
                    }
                    else
                    {
                        this.hBDetailPic.Value = 0;
                    }
                }
            }
            // Update paints at once instead of waiting for the message queue, so the top strip and
            // the detail chart redraw together with the new zoom.
            this.picBoxTop.Invalidate(); //重绘
            this.picBoxTop.Update();
            this.picBoxDetail.Invalidate(); //重绘
            this.picBoxDetail.Update();
        }
        ChartIndexAdjustmentController ChartIndexAdjustmentController { get; set; }
    }
}

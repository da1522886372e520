/*
 * Localizes the detail view of one day's recorded breathing data and draws its charts.
 * InitLanguage fills every caption from a LanguageHelper for the current thread culture, applies
 * that culture's font, retunes label fonts through the recursive GetControl walk and then reserves
 * widths for the value labels. picBoxDetail_Paint draws one 200-pixel band per data chart for
 * currentDate, over a window that starts hBDetailPic.Value minutes after noon and spans 12 *
 * GetZoomScale() minutes, and fills the readout labels for the minute under the cursor. The paint
 * handler stores that minute in currentTime, and picBoxDetail_MouseWheel reads it to shift the
 * window when zoomInNum changes. The date tree is owner-drawn, and only its leaf nodes can be
 * selected.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Melratix.BreathCare.BLL;
using Melratix.BreathCare.Domain;
using Melratix.BreathCare.WinForm.Utilities;
using Melratix.BreathCare.WinForm.Common;

namespace Melratix.BreathCare.WinForm
{
    public partial class FrmDataDetailOfThirdSingle : Form, IFrmBase
    {
        /// <summary>
        /// Creates the LanguageHelper kept in lg, which picBoxDetail_Paint also reads for its
        /// legend caption and readout labels, then sets captions, fonts and minimum label widths in
        /// that order, since the widths are measured from the final text and font.
        /// </summary>
        public void InitLanguage()
        {
            // The culture name, such as pt-PT, picks the resource set, and picBoxDetail_Paint
            // reads the same name to choose its left margin.
            string lang = Thread.CurrentThread.CurrentCulture.Name;
            lg = new LanguageHelper(lang);
            btn7Day.Text = lg.GetVal("Last_7_Days");
            btn30Day.Text = lg.GetVal("Last_30_Days"); 
            btn90Day.Text = lg.GetVal("Last_90_Days");
            rbEach.Text = lg.GetVal("By_Counts_of_Use");  
            rbDay.Text = lg.GetVal("By_Duration_of_Use");
            lblFlowTitle.Text = lg.GetVal("Flow");  
            lblPressureUpper.Text = lg.GetVal("Upper_Limit");  
            lblFlowUpper.Text = lg.GetVal("Upper_Limit");  
            lblFlowLower.Text = lg.GetVal("Lower_Limit");  
            lblPressureTitle.Text = lg.GetVal("DChart_PressureP");  
            lblLeftDate.Text = lg.GetVal("Chart_Data");   
            lblLeftPatientInfo.Text = lg.GetVal("Chart_PatientInfo");   
            lblDeviceInfo.Text = lg.GetVal("Chart_DeviceInfo"); 
            lblName.Text = lg.GetVal("Patient_Name");   
            lblSex.Text = lg.GetVal("Patient_Sex"); 
            lblAge.Text = lg.GetVal("Patient_Age");   
            lblType.Text = lg.GetVal("Chart_DeviceType");  
            // The spaces on each side make this tab caption wider than the bare text.
            tbpStatistical.Text = " " + lg.GetVal("Chart_Statistical") + " ";
            tbpProfile.Text = lg.GetVal("Chart_Profile"); 
            tbpDetailChart.Text = lg.GetVal("Chart_DetailChart");
            tbpTendencyChart.Text = lg.GetVal("Chart_TendencyChart");
            tbpTendencyChart.Text = lg.GetVal("Chart_TendencyChart"); 
            lbl_DateRange.Text = lg.GetVal("SChart_DateRange") + ":";
            lblUseCondition.Text = lg.GetVal("SChart_UseCondition");
            lblTotalDays.Text = lg.GetVal("SChart_TotalDays") + ":";
            lblTotalHours.Text = lg.GetVal("SChart_TotalHours") + ":";
            lblMore4TotalDays.Text = lg.GetVal("SChart_More4TotalDays") + ":";
            lblShortTime.Text = lg.GetVal("SChart_ShortTime") + ":"; 
            lblAveTime.Text = lg.GetVal("SChart_AveTime") + ":"; 
            lblLongTime.Text = lg.GetVal("SChart_LongTime") + ":"; 
            lblPress.Text = lg.GetVal("SChart_PressureP");
            lblAveP.Text = lg.GetVal("SChart_Ave") + ":"; 
            lblMaxP.Text = lg.GetVal("SChart_Max") + ":"; 
            lbl90P.Text = lg.GetVal("SChart_90P") + ":"; 
            lblLeakLV.Text = lg.GetVal("SChart_LeakLV");
            lblAveLV.Text = lg.GetVal("SChart_Ave") + ":"; 
            lblMaxLV.Text = lg.GetVal("SChart_Max") + ":"; 
            lblMinLV.Text = lg.GetVal("SChart_Min") + ":"; 
            lblData_Overview.Text = lg.GetVal("Data_Overview");
            lblSpo2spo.Text = lg.GetVal("SChart_Spo2spo") + ":";
            lblAveSpo.Text = lg.GetVal("SChart_Ave") + ":"; 
            lblMaxSpo.Text = lg.GetVal("SChart_MaxSpo") + ":"; 
            lblMinSpo.Text = lg.GetVal("SChart_MinSpo") + ":"; 
            lblPulseRatePR.Text = lg.GetVal("SChart_PulseRatePR");  
            lblAvePR.Text = lg.GetVal("SChart_Ave") + ":"; 
            lblMaxPR.Text = lg.GetVal("SChart_MaxPR") + ":"; 
            lblMinPR.Text = lg.GetVal("SChart_MinPR") + ":"; 
            lblEventHour.Text = lg.GetVal("SChart_EventHour");
            lblspoLess9.Text = lg.GetVal("lblspoLess9") + ":";
            lblspoLess8.Text = lg.GetVal("lblspoLess8") + ":";

            lblAHI.Text = lg.GetVal("Report_AHI") + ":";
            lblAHI2.Text = lg.GetVal("Report_AHI") + ":";
            lblOAI.Text = lg.GetVal("Report_OAI") + ":";
            lblCAI.Text = lg.GetVal("Report_CAI") + ":";
            lblHI.Text = lg.GetVal("Report_HI") + ":";
            lblSI.Text = lg.GetVal("Report_SI") + ":";
            // Readout labels start as caption, full-width colon and -- as a placeholder;
            // picBoxDetail_Paint replaces the -- with the value at the cursor minute and puts the
            // placeholder back when that minute has no record.
            labelDateTime.Text = lg.GetVal("DChart_Time") + "：--"; 
            labelMod.Text = lg.GetVal("DChart_Mode") + "：--"; 

            labelPressEPAP.Text = lg.GetVal("Patient_EPAP") + "：--";
            labelPressIPAP.Text = lg.GetVal("Patient_PressureLevel") + "：--";
            labelLV.Text = lg.GetVal("DChart_Leak") + "：--";
            labelVT.Text = lg.GetVal("DChart_Tidal") + "：--";
            labelMV.Text = lg.GetVal("DChart_MinuteVolume") + "：--";
            labelBMP.Text = lg.GetVal("DChart_RespiratoryRR") + "：--";
            labelIE.Text = lg.GetVal("DChart_RespiratoryIE") + "：--";
            labelSpo.Text = lg.GetVal("DChart_Spo2") + "：--";
            labelPR.Text = lg.GetVal("DChart_PulseRate") + "：--"; 

            lblSetTidalVolume.Text = lg.GetVal("DChart_SetVT") + "：--";
            lblSetRR.Text = lg.GetVal("DChart_SetRR") + "：--";
            lblSetIE.Text = lg.GetVal("DChart_SetIE") + "：--"; 


            // The family and the size both come from the language resource, and the size is used
            // in pixels; a size string that float.Parse cannot read throws FormatException here.
            string fontName = lg.GetFont("familyName");
            float fz = float.Parse(lg.GetFont("emSize"));
            Font = new System.Drawing.Font(fontName, fz, FontStyle.Regular, GraphicsUnit.Pixel, (byte)0);
            tabControl1.Font = Font;

            // Label fonts are retuned only after the form font has been replaced, so labels that
            // inherit the form font are matched against the new size.
            GetControl(Controls, fontName, fz);

            // Minimum widths are taken after captions and fonts are final, from each label's width
            // while it shows the -- placeholder; the time label gets 10 extra pixels and the other
            // readouts 30, so that room stays reserved even when a value is shorter.
            int wid = labelDateTime.Size.Width + 10;
            labelDateTime.MinimumSize = new Size(wid, 0);
            wid = 30;
            labelMod.MinimumSize = new Size(labelMod.Width + wid, 10);
            labelPressEPAP.MinimumSize = new Size(labelPressEPAP.Width + wid, 10);
            labelPressIPAP.MinimumSize = new Size(labelPressIPAP.Width + wid, 10);
            labelLV.MinimumSize = new Size(labelLV.Width + wid, 10);
            labelVT.MinimumSize = new Size(labelVT.Width + wid, 10);
            labelMV.MinimumSize = new Size(labelMV.Width + wid, 10);
            labelBMP.MinimumSize = new Size(labelBMP.Width + wid, 10);
            labelIE.MinimumSize = new Size(labelIE.Width + wid, 10);
            labelSpo.MinimumSize = new Size(labelSpo.Width + wid, 10);
            labelPR.MinimumSize = new Size(labelPR.Width + wid, 10);
            // The text is set again after its width was measured above, so the trailing space is
            // not part of the reserved width.
            labelDateTime.Text = lg.GetVal("DChart_Time") + "：-- "; 

            lblStartTimeOfStatistics.Text = lg.GetVal("GChart_StartTime") + "：";  
            lblEndTimeOfStatistics.Text = lg.GetVal("GChart_EndTiem") + "：";
            lblTcoutOfStatistics.Text = lg.GetVal("GChart_Tcount") + "：";  
            lblModOfStatistics.Text = lg.GetVal("GChart_Mode") + "：";  
            lblAvgPOfStatistics.Text = lg.GetVal("SChart_AveP") + "：";  
            lblMaxPOfStatistics.Text = lg.GetVal("SChart_MaxP") + "：";  
            lblMinPOfOfStatistics.Text = lg.GetVal("SChart_MinP") + "：";
            lblSetPOfStatistics.Text = lg.GetVal("Pressure_Setting") + "：";
            lblP90OfStatistics.Text = lg.GetVal("SChart_90P") + "：";  
            lblRealMaxPOfStatistics.Text = lg.GetVal("Actual_Max_Pressure") + "：";  
            lblRealMinPOfStatistics.Text = lg.GetVal("Actual_Min_Pressure") + "：";  
            lblArgsOfStatistics.Text = lg.GetVal("Number_of_Parameter_Changes") + "：";  
            lblFPSLevelOfStatistics.Text = lg.GetVal("FPS_Level") + "：";  
            lblAveLVTOfStatistics.Text = lg.GetVal("TChart_AveLV") + "：";
            lblMinLVTOfStatistics.Text = lg.GetVal("SChart_MinAveLV") + "：";
            lblMaxLVTOfStatistics.Text = lg.GetVal("SChart_MaxAveLV") + "：";
            lblAveSPO2OfStatistics.Text = lg.GetVal("SChart_AveSpo") + "：";
            lblMaxSPO2OfStatistics.Text = lg.GetVal("SChart_MaxSpo") + "：";
            lblMinSPO2OfStatistics.Text = lg.GetVal("SChart_MinSpo") + "：";
            lblAvePROfStatistics.Text = lg.GetVal("GChart_AvePR") + "：";
            lblMaxPROfStatistics.Text = lg.GetVal("SChart_MaxPR") + "：";  
            lblMinPROfStatistics.Text = lg.GetVal("SChart_MinPR") + "：";
            lblPintOfStatistics.Text = lg.GetVal("SChart_InitP") + "：";  
            lblRampOfStatistics.Text = lg.GetVal("SChart_Ramp") + "：";  
            lblHumidityLevelOfStatistics.Text = lg.GetVal("GChart_Heart") + "：";
            lblHeatedTubeOfStatistics.Text = lg.GetVal("Heating_Pipeline_Level") + "：";  
            lblCAIOfStatistics.Text = lg.GetVal("Report_CAI") + "：";

            // The null-conditional call skips the layout pass when no layout controller exists;
            // otherwise its layout runs once every caption and font above is in place.
            DataProfilingLayoutController?.PerformLayout();
        }

        /// <summary>
        /// Only re-runs InitLanguage, so switching language rebuilds lg and repeats the font and
        /// minimum-width steps.
        /// </summary>
        public void SetLanguage()
        {
            InitLanguage();
        }

        #region 设置字体样式
        /// <summary>
        /// Walks the whole control tree depth-first and replaces Label fonts by exact size match:
        /// 9, 9.75 or 10 become 12 pixels in familyName, 10.5 becomes fz pixels, and any other size
        /// is left as it is. The checks run in order on the label's current font, so a label
        /// already set to 12 by an earlier check matches none of the later ones.
        /// </summary>
        private void GetControl(Control.ControlCollection ctc, string familyName, float fz)
        {
            foreach (Control ctl in ctc)
            {
                if (ctl is Label)
                {
                    if (ctl.Font.Size == 9.75f || ctl.Font.Size == 10f)
                    {
                        ctl.Font = new System.Drawing.Font(familyName, 12, FontStyle.Regular, GraphicsUnit.Pixel, (byte)0);
                    }
                    if (ctl.Font.Size == 9f)
                    {
                        ctl.Font = new System.Drawing.Font(familyName, 12, FontStyle.Regular, GraphicsUnit.Pixel, (byte)0);
                    }
                    if (ctl.Font.Size == 10.5f)
                    {
                        ctl.Font = new System.Drawing.Font(familyName, fz, FontStyle.Regular, GraphicsUnit.Pixel, (byte)0);
                    }
                }
                // Every control that has children is descended into, labels included, so labels
                // nested in containers at any depth are reached.
                if (ctl.HasChildren)
                {
                    GetControl(ctl.Controls, familyName, fz);
                }
            }

        }
        #endregion


        /// <summary>
        /// Owner-draws the date tree. On the first tab leaf nodes are dates, and each date between
        /// BreathEachMinDate and BreathEachMaxDate inclusive is painted blue with white text
        /// whether or not it is selected; other leaves get white with black text, and parent nodes
        /// use default drawing. On the other tabs only the selected node is highlighted, and the
        /// focused node gets a dotted rectangle.
        /// </summary>
        private void treeViewDate_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            if (tabControl1.SelectedIndex == 0)
            {
                DateTime minDate = this.BreathEachMinDate;
                DateTime maxDate = this.BreathEachMaxDate;

                if (e.Node.Nodes.Count == 0)
                {
                    // Leaf node names must parse as a DateTime; DateTime.Parse throws
                    // FormatException otherwise.
                    var now = DateTime.Parse(e.Node.Name);
                    if (now >= minDate && now <= maxDate)
                    {
                        var rect = e.Node.Bounds;
                        // The fill is widened 15 pixels past the node bounds and trimmed by one
                        // pixel in height.
                        rect.Size = new Size(rect.Width + 15, rect.Height - 1);
                        e.Graphics.FillRectangle(Brushes.DodgerBlue, rect);
                        var font = e.Node.NodeFont;
                        if (font == null) font = ((TreeView)sender).Font;
                        e.Graphics.DrawString(e.Node.Text, font, Brushes.White, Rectangle.Inflate(e.Bounds, 0, 0));
                    }
                    else
                    {
                        e.Graphics.FillRectangle(Brushes.White, e.Node.Bounds);
                        var font = e.Node.NodeFont;
                        if (font == null) font = ((TreeView)sender).Font;
                        e.Graphics.DrawString(e.Node.Text, font, Brushes.Black, Rectangle.Inflate(e.Bounds, 0, 0));
                    }
                }
                else
                {
                    e.DrawDefault = true;
                }
                // Returning here means the first tab never draws the focus rectangle below.
                return;
            }
            if ((e.State & TreeNodeStates.Selected) != 0)
            {
                e.Graphics.FillRectangle(Brushes.DodgerBlue, e.Node.Bounds);
                var font = e.Node.NodeFont;
                if (font == null) font = ((TreeView)sender).Font;
                e.Graphics.DrawString(e.Node.Text, font, Brushes.White, Rectangle.Inflate(e.Bounds, 0, 0));
            }
            else
            {
                e.DrawDefault = true;
            }

            if ((e.State & TreeNodeStates.Focused) != 0)
            {
                using (Pen focusPen = new Pen(Color.Black))
                {
                    focusPen.DashStyle = DashStyle.Dot;
                    Rectangle focusBounds = e.Node.Bounds;
                    focusBounds.Size = new Size(focusBounds.Width, focusBounds.Height);
                    e.Graphics.DrawRectangle(focusPen, focusBounds);
                }
            }
        }

        /// <summary>
        /// Cancelling selection for any node with children keeps the selection on leaf date nodes,
        /// and AfterSelect is not raised for parents.
        /// </summary>
        private void treeViewDate_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            if (e.Node.Nodes.Count > 0)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Zooms the detail chart with the wheel, keeping zoomInNum between 1 and 6, and moves the
        /// window start relative to currentTime, the minute the last paint found under the cursor.
        /// Zooming in moves the start halfway toward currentTime, or a third of the way on reaching
        /// level 5; zooming out moves it away by the full distance, or by half on reaching level 4,
        /// so each step out undoes the matching step in. Example: start 100, currentTime 160, zoom
        /// in gives 130; zoom out gives 130 - 30 = 100.
        /// </summary>
        private void picBoxDetail_MouseWheel(object sender, MouseEventArgs e)
        {
            HandledMouseEventArgs h = e as HandledMouseEventArgs;
            if (h != null)
            {
                // Marking the event handled stops the default wheel handling, so the wheel zooms
                // the chart instead of also scrolling.
                h.Handled = true;
            }

            // flag turns false when the level hits either limit, and that skips the window shift
            // below.
            bool flag = true;
            if (e.Delta > 0)
            {
                zoomInNum++;
                if (zoomInNum > 6)
                {
                    zoomInNum = 6;
                    flag = false;
                }
            }
            else
            {
                zoomInNum--;
                if (zoomInNum <= 1)
                {
                    zoomInNum = 1;
                    flag = false;
                    // At the widest level the window is reset to start at noon of currentDate.
                    hBDetailPic.Value = 0;
                }
            }
            // A ScrollBar's reachable Value tops out at Maximum - LargeChange + 1, so with
            // LargeChange 100 the +99 makes the last start 1440 - 12 * GetZoomScale() minutes
            // after noon, which ends the window exactly 24 hours after noon. Example: a scale of
            // 60 shows 720 minutes and allows starts from 0 to 720.
            hBDetailPic.Maximum = 1440 - 12 * this.GetZoomScale() + 99;
            hBDetailPic.LargeChange = 100;
            if (e.Delta > 0)
            {
                if (flag)
                {
                    // Value counts minutes after noon of currentDate, so tempTime is the current
                    // window start.
                    DateTime tempTime = this.currentDate.AddHours(12).AddMinutes(hBDetailPic.Value);
                    double mov = (this.currentTime - tempTime).TotalMinutes / 2;
                    if (zoomInNum == 5)
                    {
                        mov = (this.currentTime - tempTime).TotalMinutes * 1.0 / 3;
                    }
                    // The new start is converted back to minutes after noon, and the cast drops
                    // any fraction: start 100 with currentTime 161 gives mov 30.5 and a value of
                    // 130.
                    int val = (int)(tempTime.AddMinutes(mov) - this.currentDate.AddHours(12)).TotalMinutes;
                    hBDetailPic.Value = val;
                }
            }
            else
            {
                if (flag)
                {
                    DateTime tempTime1 = this.currentDate.AddHours(12).AddMinutes(hBDetailPic.Value);
                    double mov1 = (this.currentTime - tempTime1).TotalMinutes;
                    if (zoomInNum == 4)
                    {
                        mov1 = (this.currentTime - tempTime1).TotalMinutes * 1.0 / 2;
                    }
                    int val1 = (int)(tempTime1.AddMinutes(-mov1) - this.currentDate.AddHours(12)).TotalMinutes;
                    // A zoom out that would start before noon is clamped to a start of 0.
                    if (val1 > 0)
                    {
                        hBDetailPic.Value = val1;
                    }
                    else
                    {
                        hBDetailPic.Value = 0;
                    }
                }
            }
            // Update forces both picture boxes to repaint at once instead of on a later idle pass,
            // so the header and the chart show the new window together.
            picBoxTop.Invalidate();
            picBoxTop.Update();
            picBoxDetail.Invalidate();
            picBoxDetail.Update();
        }


        /// <summary>
        /// Set by each paint to the unrounded time under the cursor while the cursor is over the
        /// plot; it keeps its previous value otherwise.
        /// </summary>
        public DateTime MouseMoveTime { get; set; }


        /// <summary>
        /// Created on the first paint with that paint's chart count and band sizes, then reused;
        /// its IndexMap maps each display slot to an index in the chart list.
        /// </summary>
        private ChartIndexAdjustmentController ChartIndexAdjustmentController { get; set; }

        /// <summary>
        /// Draws every chart for currentDate into an off-screen buffer and then copies it to the
        /// screen. Horizontally a minute takes drawWidth / 12 / GetZoomScale() pixels, counted from
        /// noon plus hBDetailPic.Value minutes, so the plot spans 12 * GetZoomScale() minutes;
        /// vertically each chart gets a 200-pixel band whose 180-pixel plot starts 10 pixels down.
        /// It also fills the readouts for the minute under the cursor and stores that minute in
        /// currentTime for wheel zoom.
        /// </summary>
        private void picBoxDetail_Paint(object sender, PaintEventArgs e)
        {
            BufferedGraphics bufGraphics = BufferedGraphicsManager.Current.Allocate(e.Graphics, picBoxDetail.ClientRectangle);
            Graphics g = bufGraphics.Graphics;
            g.Clear(Color.White);
            Font font = new System.Drawing.Font("宋体", 14, FontStyle.Regular, GraphicsUnit.Pixel, (byte)0);
            Font font2 = new System.Drawing.Font("宋体", 13, FontStyle.Regular, GraphicsUnit.Pixel, (byte)0);
            Font font3 = new System.Drawing.Font("宋体", 12, FontStyle.Regular, GraphicsUnit.Pixel, (byte)0);
            Brush brush = new SolidBrush(Color.Black);
            Pen pen = new Pen(Color.Gray);
            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            int dpw = picBoxDetail.ClientRectangle.Width;
            int dph = picBoxDetail.ClientRectangle.Height;
            // 180 pixels of the client width are kept back for the left caption column and a right
            // margin.
            int drawWidth = dpw - 180;
            int hChunk = 200;
            int paddingLeft = 159;
            // pt-PT moves the plot 16 pixels to the right; the x-to-time mapping below uses the
            // same paddingLeft, so the cursor readout stays aligned with the plot.
            if (Thread.CurrentThread.CurrentCulture.Name == "pt-PT")
            {
                paddingLeft = 175;
            }
            var zoomScale = this.GetZoomScale();

            DateTime tempStartTime = currentDate.AddHours(12).AddMinutes(hBDetailPic.Value);
            // The day record is the one whose StartDate equals currentDate exactly; when there is
            // none, breathDay is null and the readout lookup below is skipped.
            ThirdSingleBreathDay breathDay =  CurrentData.BreathDayListOfThirdSingle.Where(m=>m.StartDate == this.currentDate).FirstOrDefault();
            List<DataChart> dataChartList = thirdBreathBLL.GetDataChart(breathDay, CurrentData.ChartColor);
            // The chart with ID 10 is dropped, so it is not drawn and not counted in the scroll
            // height or the index map.
            dataChartList = dataChartList.Where(m=>m.ID != 10).ToList();
            int flag = 0;

            // The scroll area covers the plot plus its side columns, and one 200-pixel band per
            // chart plus 50 pixels.
            panelPicBox.AutoScrollMinSize = new Size(drawWidth + 160, dataChartList.Count * hChunk + 50);

            //加载图标顺序信息
            ChartIndexAdjustmentController = ChartIndexAdjustmentController ?? new ChartIndexAdjustmentController(this.picBoxDetail, dataChartList.Count, 10, 60, hChunk - 30, hChunk - 30, hChunk);
           
            // flag counts the bands drawn so far and fixes each band's vertical offset, while
            // IndexMap decides which chart fills that band, so a new order changes only which data
            // lands in which band.
            for (int indexOfDataChart = 0; indexOfDataChart < dataChartList.Count; indexOfDataChart++)
            {
                int adjustedIndex = (int)this.ChartIndexAdjustmentController.IndexMap[indexOfDataChart];
                DataChart dataChart = dataChartList[adjustedIndex];

                // tempHeight is the bottom edge of this band; the name, unit and legend caption
                // sit 190, 173 and 145 pixels above it.
                int tempHeight = hChunk * (flag + 1);
                g.DrawString(dataChart.ParameterName, font, brush, 1, tempHeight - 190);
                g.DrawString(dataChart.ParameterUnit, font3, brush, 1, tempHeight - 173);
                g.DrawString(lg.GetVal("DChart_Legend") + "：", font3, brush, 1, tempHeight - 145);

                // Each legend entry takes a 40-pixel row starting 120 pixels above the band
                // bottom, with a 25-pixel colour sample and a name wrapped into a box 115 pixels
                // wide and three text lines tall.
                for (int indexOfLegend = 0; indexOfLegend < dataChart.LegendInfoList.Count; indexOfLegend++)
                {
                    LegendInfo legendInfo = dataChart.LegendInfoList[indexOfLegend];
                    int tempHeight2 = tempHeight - 120 + indexOfLegend * 40;
                    g.DrawLine(new Pen(legendInfo.LineColor, 2), 0, tempHeight2, 25, tempHeight2);
                    SizeF s = g.MeasureString(legendInfo.Name, font3);
                    RectangleF rect = new RectangleF(30, tempHeight2 - 5, 115, s.Height * 3);
                    g.DrawString(legendInfo.Name, font3, brush, rect);

                    // Series are plotted in reverse list order, so the first legend entry is drawn
                    // last and lies on top of the others.
                    legendInfo = dataChart.LegendInfoList[dataChart.LegendInfoList.Count - indexOfLegend - 1];
                    PointF temporaryPosition = new PointF();
                    Pen pen2 = new Pen(legendInfo.LineColor, legendInfo.LineWidth);
                    pen2.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                    DateTime? temporaryTime = null;
                    // LineMod 1 is a per-minute step trace. Each sample is a one-minute horizontal
                    // segment, and it is joined to the previous segment by a vertical step only
                    // when the two samples are exactly one minute apart, so gaps in the data stay
                    // open.
                    if (legendInfo.LineMod == 1)
                    {

                        foreach (ChartData chartData in legendInfo.ChangeData)
                        {
                            // Values above MaxNum are clamped to the top of the plot; values below
                            // MinNum are not clamped. Example: Min 0, Max 20 and Val 5 give a
                            // point 180 / 20 * 5 = 45 pixels above the plot bottom.
                            float dotVal = chartData.Val - dataChart.MinNum;
                            if (chartData.Val > dataChart.MaxNum)
                            {
                                dotVal = dataChart.MaxNum - dataChart.MinNum;
                            }
                            float tempHeight3 = hChunk * flag + 10 + 180 - 180f / (dataChart.MaxNum - dataChart.MinNum) * dotVal;
                            float tempWidth = (float)(chartData.StartTime - tempStartTime).TotalMinutes;
                            // Samples before the window start are skipped, and a segment is drawn
                            // only when its right end stays inside the plot's right edge.
                            if (tempWidth >= 0)
                            {
                                float tempWidth2 = drawWidth / 12f / zoomScale * tempWidth;
                                tempWidth2 = tempWidth2 + paddingLeft;
                                float tempWidth3 = drawWidth / 12f / zoomScale * (tempWidth + 1);
                                tempWidth3 = tempWidth3 + paddingLeft;
                                if (tempWidth3 < drawWidth + paddingLeft + 1)
                                {
                                    g.DrawLine(pen2, new PointF(tempWidth2, tempHeight3), new PointF(tempWidth3, tempHeight3));
                                }
                                // temporaryPosition.X stays zero until a sample has been placed,
                                // and every placed segment ends right of paddingLeft, so this test
                                // means a previous sample exists.
                                if (temporaryPosition.X > 0)
                                {
                                    if ((chartData.StartTime - temporaryTime.Value).TotalMinutes == 1 && tempWidth2 <= drawWidth + paddingLeft + 1)
                                    {
                                        g.DrawLine(pen2, temporaryPosition, new PointF(tempWidth2, tempHeight3));
                                    }
                                }
                                temporaryTime = chartData.StartTime;
                                temporaryPosition = new PointF(tempWidth3, tempHeight3);
                            }
                        }
                    }
                    else if (legendInfo.LineMod == 0)
                    {
                        // LineMod 0 draws the fixed level StaticVal across the whole plot width,
                        // scaled the same way as the traces.
                        float tempHeight3 = hChunk * flag + 10 + 180 - 180f / (dataChart.MaxNum - dataChart.MinNum) * (legendInfo.StaticVal - dataChart.MinNum);
                        g.DrawLine(pen2, paddingLeft, tempHeight3, paddingLeft + drawWidth, tempHeight3);
                    }
                    else if (legendInfo.LineMod == 2 || legendInfo.LineMod == 3)
                    {
                        // LineMod 2 and 3 draw event ticks 55 pixels tall: mode 3 in the lower
                        // half of the plot, and mode 2 raised 90 pixels into the upper half. A
                        // sample with Val above zero uses the series colour; otherwise a sample
                        // with CI above zero is drawn in red.
                        foreach (ChartData chartData in legendInfo.ChangeData)
                        {
                            int tempHeight3 = hChunk * flag + 10 + 180;
                            if (legendInfo.LineMod == 2) tempHeight3 -= 90;
                            float tempWidth = (float)(chartData.StartTime - tempStartTime).TotalMinutes;
                            if (tempWidth >= 0 && chartData.Val > 0)
                            {
                                float tempWidth2 = drawWidth / 12f / zoomScale * tempWidth;
                                tempWidth2 = tempWidth2 + paddingLeft;
                                g.DrawLine(pen2, new PointF(tempWidth2, tempHeight3 - 15), new PointF(tempWidth2, tempHeight3 - 70));
                            }
                            else if (tempWidth >= 0 && chartData.CI > 0)
                            {
                                Pen p = new Pen(Color.Red, legendInfo.LineWidth);
                                float tempWidth2 = drawWidth / 12f / zoomScale * tempWidth;
                                tempWidth2 = tempWidth2 + paddingLeft;
                                g.DrawLine(p, new PointF(tempWidth2, tempHeight3 - 15), new PointF(tempWidth2, tempHeight3 - 70));
                            }
                        }
                    }

                }
                // Closes the band with a black separator across the full width, then frames the
                // 180-pixel plot and adds IntervalNum - 1 evenly spaced dashed grid lines inside
                // it.
                g.DrawLine(Pens.Black, 0, tempHeight, drawWidth + 160, tempHeight);
                g.DrawRectangle(Pens.Gray, paddingLeft, hChunk * flag + 10, drawWidth, 180);
                for (int i = 1; i < dataChart.IntervalNum; i++)
                {
                    float interval = hChunk * flag + 10 + 180f * i / dataChart.IntervalNum;
                    g.DrawLine(pen, paddingLeft, interval, paddingLeft + drawWidth, interval);
                }

                // LegendMod 1 labels the axis AI beside the upper half and HI beside the lower
                // half, where LineMod 2 and 3 put their ticks; other charts get IntervalNum + 1
                // numeric labels right-aligned against the plot's left edge.
                if (dataChart.LegendMod == 1)
                {
                    for (int i = 0; i <= 2; i++)
                    {
                        string legend = "AI";
                        int hei = hChunk * flag + 5 + 45;
                        SizeF s = g.MeasureString(legend.ToString(), font3);
                        g.DrawString(legend.ToString(), font3, brush, paddingLeft - s.Width, hei);

                        hei = hChunk * flag + 5 + 135;
                        g.DrawString("HI", font3, brush, paddingLeft - s.Width, hei);
                    }
                }
                else
                {
                    for (int i = 0; i <= dataChart.IntervalNum; i++)
                    {
                        // Each label is scaled before integer division. For example, Min 0, Max 25
                        // and 4 intervals give labels 25, 18, 12, 6, 0 from top to bottom.
                        int legend = dataChart.MinNum + (dataChart.IntervalNum - i) * (dataChart.MaxNum - dataChart.MinNum) / dataChart.IntervalNum;
                        // Each label's top sits 5 pixels above its grid line.
                        int hei = hChunk * flag + 5 + 180 * i / dataChart.IntervalNum;
                        SizeF s = g.MeasureString(legend.ToString(), font3);
                        g.DrawString(legend.ToString(), font3, brush, paddingLeft - s.Width, hei);
                    }
                }
                flag++;
            }
            labelDateTime.Text = lg.GetVal("DChart_Time") + "： -- ";
            // The cursor line and readouts apply only while mousePoint lies right of paddingLeft,
            // left of drawWidth + 160 and below the top edge.
            if (this.mousePoint.X >= paddingLeft && this.mousePoint.X < drawWidth + 160
                        && this.mousePoint.Y > 0)
            {
                g.DrawLine(Pens.Black, this.mousePoint.X, 0, this.mousePoint.X, dataChartList.Count * 200);
                // Inverts the x mapping: minutes = GetZoomScale() / (drawWidth / 12) * pixels
                // right of paddingLeft. Example: drawWidth 1200 with a scale of 1 gives 100 pixels
                // per minute, so 250 pixels in is 2.5 minutes.
                float offsetTime = zoomScale / (drawWidth / 12f) * ((this.mousePoint.X) - paddingLeft);
                tempStartTime = tempStartTime.AddMinutes(offsetTime);
                // tempTime drops seconds and fractions so that it can match a detail record's
                // StartTime exactly; the label and MouseMoveTime keep the unrounded time.
                DateTime tempTime = tempStartTime.Date;
                tempTime = tempTime.AddHours(tempStartTime.Hour).AddMinutes(tempStartTime.Minute);

                labelDateTime.Text = lg.GetVal("DChart_Time") + "：" + tempStartTime.ToString(CommonUtil.DateTimePattern);
                this.MouseMoveTime = tempStartTime.AddMinutes(0);

                if(breathDay != null)
                {
                    ThirdSingleBreathDetail breathDetail = breathDay.ThirdBreathDetailList.FirstOrDefault(m=>m.StartTime == tempTime);
                    if (breathDetail != null) {
                        labelMod.Text = lg.GetVal("DChart_Mode") + "：" + breathDetail.ThirdBreathEachSet.ModEnum.GetDescription(true);
                        // The mode decides which readouts apply: below 2 the pressure comes from
                        // the measured Press and EPAP shows --; 2 to 5 show the set IPAP; EPAP
                        // shows for any mode above 1; set tidal volume only for mode 4; set rate
                        // and I:E for mode 2 and up.
                        if (breathDetail.ThirdBreathEachSet.Mod < 2)
                        {
                            labelPressIPAP.Text = lg.GetVal("Patient_PressureLevel") + "：" + breathDetail.Press.ToString("F1");
                        }
                        else if (breathDetail.ThirdBreathEachSet.Mod > 1 && breathDetail.ThirdBreathEachSet.Mod <= 5)
                        {
                            labelPressIPAP.Text = lg.GetVal("Patient_PressureLevel") + "：" + breathDetail.ThirdBreathEachSet.IPAP.ToString("F1");
                        }

                        if (breathDetail.ThirdBreathEachSet.Mod > 1)
                        {
                            labelPressEPAP.Text = lg.GetVal("Patient_EPAP") + "：" + breathDetail.ThirdBreathEachSet.EPAP.ToString("F1");
                        }
                        else
                        {
                            labelPressEPAP.Text = lg.GetVal("Patient_EPAP") + "：--";
                        }
                        labelLV.Text = lg.GetVal("DChart_Leak") + "：" + breathDetail.LVT;
                        labelVT.Text = lg.GetVal("DChart_Tidal") + "：" + breathDetail.VT;
                        labelMV.Text = lg.GetVal("DChart_MinuteVolume") + "：" + breathDetail.MV;
                        labelBMP.Text = lg.GetVal("DChart_RespiratoryRR") + "：" + breathDetail.RR;
                        labelIE.Text = lg.GetVal("DChart_RespiratoryIE") + "：" + breathDetail.IE;
                        // SpO2 and pulse rate are shown only when SPO2 is above zero; otherwise
                        // both show --.
                        if (breathDetail.SPO2 > 0)
                        {
                            labelSpo.Text = lg.GetVal("DChart_Spo2") + "：" + breathDetail.SPO2;
                            labelPR.Text = lg.GetVal("DChart_PulseRate") + "：" + breathDetail.PR;
                        }
                        else
                        {
                            labelSpo.Text = lg.GetVal("DChart_Spo2") + "：" + "--";
                            labelPR.Text = lg.GetVal("DChart_PulseRate") + "：" + "--";
                        }
                        
                        if(breathDetail.ThirdBreathEachSet.Mod == 4)
                        {
                            lblSetTidalVolume.Text = lg.GetVal("DChart_SetVT") + "：" + breathDetail.ThirdBreathEachSet.VT;
                        }
                        else
                        {
                            lblSetTidalVolume.Text = lg.GetVal("DChart_SetVT") + "：--";
                        }
                        if (breathDetail.ThirdBreathEachSet.Mod >= 2)
                        {
                            lblSetRR.Text = lg.GetVal("DChart_SetRR") + "：" + breathDetail.ThirdBreathEachSet?.RR;
                            lblSetIE.Text = lg.GetVal("DChart_SetIE") + "：" + breathDetail.ThirdBreathEachSet.IE;
                        }
                        else
                        {
                            lblSetRR.Text = lg.GetVal("DChart_SetRR") + "：--";
                            lblSetIE.Text = lg.GetVal("DChart_SetIE") + "：--";
                        }
                    }
                    else
                    {
                        // A minute with no detail record resets every readout to its placeholder.
                        labelMod.Text = lg.GetVal("DChart_Mode") + "：--";
                        labelPressEPAP.Text = lg.GetVal("Patient_EPAP") + "：--";
                        labelPressIPAP.Text = lg.GetVal("Patient_PressureLevel") + "：--";
                        labelLV.Text = lg.GetVal("DChart_Leak") + "：--";
                        labelVT.Text = lg.GetVal("DChart_Tidal") + "：--";
                        labelMV.Text = lg.GetVal("DChart_MinuteVolume") + "：--";
                        labelBMP.Text = lg.GetVal("DChart_RespiratoryRR") + "：--";
                        labelIE.Text = lg.GetVal("DChart_RespiratoryIE") + "：--";
                        labelSpo.Text = lg.GetVal("DChart_Spo2") + "：--";
                        labelPR.Text = lg.GetVal("DChart_PulseRate") + "：--";
                        lblSetTidalVolume.Text = lg.GetVal("DChart_SetVT") + "：--";
                        lblSetRR.Text = lg.GetVal("DChart_SetRR") + "：--";
                        lblSetIE.Text = lg.GetVal("DChart_SetIE") + "：--";
                    }
                    
                }

            }
            else
            {
                labelDateTime.Text = lg.GetVal("DChart_Time") + "： -- ";
            }
            // currentTime becomes the cursor minute, or the window start when the cursor is
            // outside the plot, and picBoxDetail_MouseWheel shifts the window relative to this
            // time.
            this.currentTime = tempStartTime;
            // The finished buffer is copied to the screen in a single Render call, which avoids
            // the flicker of drawing straight onto the control.
            bufGraphics.Render(e.Graphics);
            bufGraphics.Dispose();
            g.Dispose();
        }



        private void BtnUp_Click(object sender, EventArgs e)
        {
            
        }

        private void BtnDown_Click(object sender, EventArgs e)
        {
        }



        public DateTime ViewBeginTime { get; set; }

        public DateTime ViewEndTime { get; set; }
    }
}

/*
 * Drives the form's playback and day-overview views. Picking a day in the date tree loads a
 * noon-to-noon window into the playback plot controller and resets the axis combo boxes, whose
 * handlers then rescale the pressure and flow axes. pictureBox1 paints one row per day with each
 * session drawn as a bar. A click stores the mouse point, and the repaint then sets selectDate and
 * the selected session, which drive the tree selection and the statistics panel. The date pickers
 * and quick-range buttons send a noon-to-noon range to ucBreathPicker, and the chosen selection
 * mode is saved to the application config.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.Threading;
using Melratix.BreathCare.Domain;
using Melratix.BreathCare.Controls;
using OxyPlot;
using OxyPlot.Series;
using System.Configuration;
using Melratix.BreathCare.WinForm.Model;

namespace Melratix.BreathCare.WinForm
{
    public partial class FrmDataDetailOfThirdSingle : Form, IFrmBase
    {
        private void treeViewDate_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Day nodes built by UpdateDataTreeNodes carry their date string in Name, so parsing
            // it gives the selected day. Each picture box is invalidated and then updated so it
            // repaints at once with the new currentDate.
            this.currentDate = DateTime.Parse(this.treeViewDate.SelectedNode.Name);
            picBoxTop.Invalidate();
            picBoxTop.Update();
            picBoxDetail.Invalidate();
            picBoxDetail.Update();
            pictureBox1.Invalidate();
            pictureBox1.Update();

            var dateRecord = CurrentData.BreathDayListOfThirdSingle.FirstOrDefault(m => m.StartDate.Date == currentDate.Date);
            var details = dateRecord?.ThirdBreathDetailFullList.OrderBy(x => x.StartTime).ToList();

            // The view window runs from noon of the selected day to noon of the next day, so one
            // night sits in a single window. For example, a day selected at any hour gives 12:00
            // that day to 12:00 the following day.
            DateTime viewBeginTimeToday = new DateTime(currentDate.Year, currentDate.Month, currentDate.Day, 12, 0, 0);
            DateTime viewEndTimeToday = viewBeginTimeToday.AddDays(1);

            // When playback data exists, the plot gets the window as both its full and its visible
            // range, plus the pressure and flow series. The form's ViewBeginTime and ViewEndTime
            // are set only in this branch.
            if (GetPlaybackData(currentDate, out List<DataPoint> pressureList, out List<DataPoint> flowList))
            {
                this.PlaybackViewController.SetPlaybackPlotViewData(viewBeginTimeToday, viewEndTimeToday, viewBeginTimeToday, viewEndTimeToday, pressureList, flowList);
                this.ViewBeginTime = viewBeginTimeToday;
                this.ViewEndTime = viewEndTimeToday;

                // Pressure axis from -0.2 to 20 with major step 4 and minor step 2, which is what
                // the pressure handler below computes for an upper bound of 20.
                this.PlaybackViewController.ConfiguratePressureLinearAxis(-0.2, 20, 4, 2);
                this.PlaybackViewController.ConfigurateFlowLinearAxis(-50, 100, 50, 25);

                // Setting these texts can raise the TextChanged handlers further down, which
                // reconfigure the axes from the combo values.
                this.cbPressureUpper.Text = "20";
                this.cbFlowUpper.Text = "100";
                this.cbFlowLower.Text = "-50";
            }
            else
            {
                // Without playback data, the plot still gets the same noon-to-noon window but no
                // series.
                this.PlaybackViewController.SetPlaybackPlotViewData(viewBeginTimeToday, viewEndTimeToday, viewBeginTimeToday, viewEndTimeToday);

                this.cbPressureUpper.Text = "20";
                this.cbFlowUpper.Text = "100";
                this.cbFlowLower.Text = "-50";
            }
        }

        private void dateTPEnd_ValueChanged(object sender, EventArgs e)
        {
        }

        private void dateTPStart_ValueChanged(object sender, EventArgs e)
        {
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Repaints the date tree when the tab changes.
            treeViewDate.Refresh();
        }

        private void cbPressureUpper_SelectedValueChanged(object sender, EventArgs e)
        {
            // Only whole numbers from 1 to 30 are accepted. Other text leaves the axis as it is.
            if (int.TryParse(cbPressureUpper.Text, out int pressureUpper) &&
                       pressureUpper > 0 && pressureUpper <= 30)
            {
                // The axis scales with the upper bound. For 20 this gives a minimum of -0.2, major
                // step 4 and minor step 2. For 10 it gives -0.1, 2 and 1. The small negative
                // minimum keeps zero just above the bottom edge.
                this.PlaybackViewController.ConfiguratePressureLinearAxis(0 - pressureUpper * 0.01, pressureUpper, pressureUpper * 0.2, pressureUpper * 0.1);
            }
        }

        /// <summary>
        /// Shared by the upper and lower flow combo boxes, for both selection and text changes.
        /// Both values must parse, the upper must exceed the lower, and the range must stay within
        /// -100 to 200. Otherwise nothing changes.
        /// </summary>
        public void cbFlow_SelectedValueChanged(object sender, EventArgs e)
        {
            if (int.TryParse(cbFlowLower.Text, out int flowLower) &&
                                        int.TryParse(cbFlowUpper.Text, out int flowUpper) &&
                                        flowUpper > flowLower && flowUpper <= 200 && flowLower >= -100)
            {
                // The step sizes come from the larger magnitude of the two bounds. For -50 and
                // 100, maxAbs is 100, so the major step is 20 and the minor step is 10.
                int maxAbs = Math.Max(Math.Abs(flowLower), Math.Abs(flowUpper));

                this.PlaybackViewController.ConfigurateFlowLinearAxis(flowLower, flowUpper, maxAbs * 0.2, maxAbs * 0.1);
            }
        }

        private void cbFlowUpper_SelectedValueChanged(object sender, EventArgs e)
        {
            // 合并方法
            cbFlow_SelectedValueChanged(sender, e);
        }

        private void cbFlowLower_SelectedValueChanged(object sender, EventArgs e)
        {
            // 合并方法
            cbFlow_SelectedValueChanged(sender, e);
        }

        private void picBoxDetail_Click(object sender, EventArgs e)
        {
            // Centers the playback view on the time last recorded from mouse movement over the
            // detail box.
            this.PlaybackViewController.CenterAt(this.MouseMoveTime);
        }

        private void UpdatePressureVisible()
        {
            // Shows or hides the pressure upper-bound combo and its two labels together, following
            // the IsShowPressure setting.
            if (GetIsShowPressure())
            {
                cbPressureUpper.Visible = true;
                lblPressureTitle.Visible = true;
                lblPressureUpper.Visible = true;

            }
            else
            {
                cbPressureUpper.Visible = false;
                lblPressureTitle.Visible = false;
                lblPressureUpper.Visible = false;

            }
        }

        /// <summary>
        /// Positions and shows the axis-range controls for the current panel size. With pressure
        /// shown, the flow block starts at 45% of panel height. Without it, flow moves up to 15%.
        /// </summary>
        public void UpdatePlaybackViewConfigurationLocation()
        {
            var isShowPressure = GetIsShowPressure();
            if (isShowPressure)
            {
                var xx_flow = lblFlowLower.Location.X; //flow
                lblFlowUpper.Location = new Point(xx_flow, (int)(this.panelPicBottom.Height * 0.45));
                var xx_flowUpper = cbFlowUpper.Location.X;
                cbFlowUpper.Location = new Point(xx_flowUpper, (int)(this.panelPicBottom.Height * 0.45 + (lblFlowUpper.Height + 8)));
                // Centers the pressure title between the bottom of the pressure combo and the top
                // of the flow upper label.
                var yy_pressure = ((cbPressureUpper.Location.Y + cbPressureUpper.Height + lblFlowUpper.Location.Y) * 0.5) - lblPressureTitle.Height * 0.5;
                lblPressureTitle.Location = new Point(lblPressureTitle.Location.X, (int)yy_pressure);
                // Centers the flow title between the two flow combo boxes.
                var yy_flow = ((cbFlowUpper.Location.Y + cbFlowUpper.Height + cbFlowLower.Location.Y) * 0.5) - lblFlowTitle.Height * 0.5;
                lblFlowTitle.Location = new Point(lblFlowTitle.Location.X, (int)yy_flow);
            }
            else
            {
                var xx = lblFlowLower.Location.X;
                cbFlowUpper.Location = new Point(xx, (int)(this.panelPicBottom.Height * 0.15));
                lblFlowTitle.Location = new Point(xx, (int)(this.panelPicBottom.Height * 0.45));
                // Places the flow upper label 5 pixels above its combo box.
                lblFlowUpper.Location = new Point(xx, (int)(this.panelPicBottom.Height * 0.15) - lblFlowUpper.Height - 5);
            }

            lblFlowUpper.Visible = true;
            lblPressureUpper.Visible = isShowPressure;
            lblFlowLower.Visible = true;
            lblFlowTitle.Visible = true;
            lblPressureTitle.Visible = isShowPressure;
            cbFlowLower.Visible = true;
            cbFlowUpper.Visible = true;
            cbPressureUpper.Visible = isShowPressure;


            // Below 250 pixels, the range combos and their value labels are hidden but the titles
            // stay.
            if (this.scDetail.Panel2.Height < 250)
            {
                lblFlowUpper.Visible = false;
                lblPressureUpper.Visible = false;
                lblFlowLower.Visible = false;
                cbFlowLower.Visible = false;
                cbFlowUpper.Visible = false;
                cbPressureUpper.Visible = false;
            }

            // Below 150 pixels, the titles are hidden as well.
            if (this.scDetail.Panel2.Height < 150)
            {
                lblFlowUpper.Visible = false;
                lblPressureUpper.Visible = false;
                lblFlowLower.Visible = false;
                lblFlowTitle.Visible = false;
                lblPressureTitle.Visible = false;
                cbFlowLower.Visible = false;
                cbFlowUpper.Visible = false;
                cbPressureUpper.Visible = false;
            }

            // This runs last, so for the three pressure controls the IsShowPressure setting
            // decides the final visibility over the height checks above.
            UpdatePressureVisible();
        }

        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            UpdatePlaybackViewConfigurationLocation();
        }

        private void scDetail_VisibleChanged(object sender, EventArgs e)
        {
            UpdatePlaybackViewConfigurationLocation();
        }

        private void dataViewStatistics_Single_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void tbpStatistical_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the table 20 pixels narrower than the tab page and turns on scrolling so
            // overflowing content stays reachable.
            tableLayoutPanel1.Width = tbpStatistical.Width - 20;
            tbpStatistical.AutoScroll = true;
            tbpStatistical.SuspendLayout();
            tbpStatistical.ResumeLayout();
            tbpStatistical.Refresh();
        }

        private void panelTreatmentSummary_SizeChanged(object sender, EventArgs e)
        {
        }

        private void vScrollBarDate_Scroll(object sender, ScrollEventArgs e)
        {
            // Scrolling changes which day rows are visible, so the overview is repainted right
            // away.
            pictureBox1.Invalidate();
            pictureBox1.Update();
        }

        /// <summary>
        /// Draws into an off-screen buffer and renders it in one step to avoid flicker. Besides
        /// drawing, this method also does hit-testing against mousePtStatic: it sets selectDate
        /// and, for the current day, ThirdSingleBreathEach and the statistics panel.
        /// </summary>
        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            BufferedGraphics bufferedGraphics = BufferedGraphicsManager.Current.Allocate(e.Graphics, e.ClipRectangle);
            Graphics bufferedGraphicsGraphics = bufferedGraphics.Graphics;
            bufferedGraphicsGraphics.Clear(Color.White);

            var font = new Font(FontName, 14f, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            Brush drawBrush = new SolidBrush(Color.Black);
            Brush oriangeBrush = new SolidBrush(Color.Blue);
            Pen drawPen = new Pen(Color.Gray) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dash };
            var width = pictureBox1.ClientSize.Width;
            var height = pictureBox1.ClientSize.Height;

            // The plot area leaves 90 pixels on the left for date labels and 45 on top for the
            // time axis. Rows are 30 pixels high, and h is rounded down to whole rows. For
            // example, a height of 400 gives h = 350, count = 11 and h = 330.
            var w = width - 120;
            var h = height - 50;
            var total = 30;
            var count = (int)(h / 30.0);
            h = total * count;

            // The scroll bar appears only when there are more days than rows, and its maximum is
            // the number of hidden rows. For 20 days and 11 rows, the maximum is 9.
            if (CurrentData.BreathDayListOfThirdSingle.Count - count > 0)
            {
                vScrollBarDate.Visible = true;
                vScrollBarDate.Maximum = CurrentData.BreathDayListOfThirdSingle.Count - count;
            }
            else
            {
                vScrollBarDate.Visible = false;
            }

            //绘制参照线
            for (int i = 1; i < count; i++)
            {
                // Dashed separators run between rows, at the same 45 + 30 * i step as the row
                // boxes.
                var y = 45 + total * i;
                bufferedGraphicsGraphics.DrawLine(drawPen, 90, y, w + 90, y);
            }

            //绘制时间轴
            for (int HH = 0; HH <= 24; HH += 2)
            {
                // Labels start at noon and step by 2 hours, so they read 12:00, 14:00, then 00:00
                // in the middle, ending again at 12:00. Only the hour of today's date is used.
                var nowTime = DateTime.Now;
                nowTime = nowTime.Date;
                nowTime = nowTime.AddHours(12 + HH);

                string time = nowTime.Hour.ToString().PadLeft(2, '0') + ":00";
                // The label x position is offset left of the grid line, which is drawn at pos +
                // 20. For w = 480 and HH = 2, the label sits at 112 and the line at 132.
                float pos = 72 + ((float)w) / 24 * HH;
                bufferedGraphicsGraphics.DrawString(time, font, drawBrush, pos, 20);
                // The first and last marks fall on the frame's left and right edges, so they get a
                // label but no line.
                if (HH == 24 || HH == 0)
                    continue;
                pos += 20;
                bufferedGraphicsGraphics.DrawLine(drawPen, pos, 45, pos, h + 45);
            }

            //第一列，绘制日期
            int index = this.vScrollBarDate.Value;
            selectDate = null;

            for (int i = 0; i < CurrentData.BreathDayListOfThirdSingle.Count - index; i++)
            {
                if (i > count - 1) break;
                var j = i + index;
                var startDate = CurrentData.BreathDayListOfThirdSingle[j].StartDate;
                var date = startDate.ToString(CommonUtil.DatePattern);
                var y = 55 + total * i;
                bufferedGraphicsGraphics.DrawString(date, font, drawBrush, 10, y);
                // A row counts as hit when the stored point is between x = 10 and the right edge
                // of the plot, and within the row's 30-pixel band, which starts 10 pixels above
                // the text y.
                if (mousePtStatic.X > 10 && mousePtStatic.X < 90 + w && mousePtStatic.Y > y - 10 && mousePtStatic.Y < y - 10 + total)
                    selectDate = CurrentData.BreathDayListOfThirdSingle[j].StartDate;

                // Outlines the row of the day currently selected in the date tree.
                if (CurrentData.BreathDayListOfThirdSingle[j].StartDate == currentDate)
                    bufferedGraphicsGraphics.DrawRectangle(Pens.Blue, 91, y - 10 + 1, w - 2, total - 2);

                if (CurrentData.BreathDayListOfThirdSingle[j].ThirdBreathEachList == null) continue;
                foreach (var breathEach in CurrentData.BreathDayListOfThirdSingle[j].ThirdBreathEachList)
                {
                    if (breathEach == null) continue;
                    // Times are shifted back 12 hours, so noon maps to the left edge. The end is
                    // measured from the same base date as the start, so a session crossing
                    // midnight stays on one row. For example, 22:30 to 06:00 with w = 480 gives
                    // left 210 then 207, and right 360.
                    var left1 = (int)((breathEach.StartTime.AddHours(-12) - breathEach.StartTime.AddHours(-12).Date).TotalHours * w / 24.0);
                    var right1 = (int)((breathEach.EndTime.AddHours(-12) - breathEach.StartTime.AddHours(-12).Date).TotalHours * w / 24.0);
                    left1 = Math.Abs(left1 - 3);
                    bufferedGraphicsGraphics.FillRectangle(oriangeBrush, 90 + left1, y - 5, right1 - left1, 20);
                }

                // A second pass runs after all bars are filled, so the red outline of the hovered
                // session is drawn on top of the bars.
                foreach (var breathEach in CurrentData.BreathDayListOfThirdSingle[j].ThirdBreathEachList)
                {
                    if (breathEach == null) continue;
                    var left1 = (int)((breathEach.StartTime.AddHours(-12) - breathEach.StartTime.AddHours(-12).Date).TotalHours * w / 24.0);
                    var right1 = (int)((breathEach.EndTime.AddHours(-12) - breathEach.StartTime.AddHours(-12).Date).TotalHours * w / 24.0);
                    left1 = Math.Abs(left1 - 3);
                    // Only sessions on the selected day's row can be picked. The session under the
                    // stored point becomes ThirdSingleBreathEach, and its first statistics record
                    // fills the panel.
                    if (currentDate == CurrentData.BreathDayListOfThirdSingle[j].StartDate && mousePtStatic.X > 90 + Math.Abs(left1 - 3) && mousePtStatic.X < 90 + right1 && mousePtStatic.Y > y - 10 && mousePtStatic.Y < y - 10 + total)
                    {
                        ThirdSingleBreathEach = breathEach;
                        bufferedGraphicsGraphics.DrawRectangle(Pens.Red, 90 + left1, y - 10 + 5, right1 - left1, total - 10);
                        List<ThirdSingleSingleEachStatisticsInfo> eachDTO = thirdBreathBLL.GetBreathEachDTOList(breathEach);
                        this.RefreshStatisticsInformation(eachDTO?.FirstOrDefault());
                    }
                }
            }

            // Frames the whole plot area, then copies the buffer to the screen.
            bufferedGraphicsGraphics.DrawRectangle(Pens.Black, 90, 45, w, h);
            bufferedGraphics.Render(e.Graphics);
            bufferedGraphics.Dispose();
            bufferedGraphicsGraphics.Dispose();
        }
        /// <summary>
        /// The session last picked in the overview. The argument-history link and the settings
        /// count read it.
        /// </summary>
        ThirdSingleBreathEach ThirdSingleBreathEach { get; set; }
        public void RefreshStatisticsInformation(ThirdSingleSingleEachStatisticsInfo eachDTO)
        {
            // Does nothing when there is no record or the same record is already shown, so the
            // repeated calls made by every repaint are cheap. The panel is scrolled back to the
            // top before its fields are refilled.
            if (eachDTO == null) return;
            if (this.StatisticsInformationOfEachDTO == eachDTO) return;
            this.panelStatistics.AutoScrollPosition = new Point(0, 0);
            this.panelStatistics.PerformLayout();
            this.panelStatistics.Refresh();
            this.StatisticsInformationOfEachDTO = eachDTO;

            txtStartTimeOfStatistics.Text = eachDTO.StartTime;
            txtEndTimeOfStatistics.Text = eachDTO.EndTime;
            txtTcoutOfStatistics.Text = eachDTO.TCount;
            txtModOfStatistics.Text = eachDTO.Mod;
            txtAvgPOfStatistics.Text = eachDTO.AvgP;
            txtRealMaxPOfStatistics.Text = eachDTO.RealMaxP;
            txtRealMinPOfStatistics.Text = eachDTO.RealMinP;
            txtSetPOfStatistics.Text = eachDTO.PSet;
            txtMaxPOfStatistics.Text = eachDTO.MaxP;
            txtMinPOfOfStatistics.Text = eachDTO.MinP;
            txtOAIOfStatistics.Text = eachDTO.OAI;
            txtFLOfStatistics.Text = eachDTO.FL;
            txtRERAOfStatistics.Text = eachDTO.RERA;
            txtCSROfStatistics.Text = eachDTO.CSR;
            txtAlHIOfStatistics.Text = eachDTO.AHI;
            txtCAIOfStatistics.Text = eachDTO.CAI;
            txtHIOfOfStatistics.Text = eachDTO.HI;
            txtSiOfStatistics.Text = eachDTO.SI;
            txtAveLVTOfStatistics.Text = eachDTO.AveLVT;
            txtMaxLVTOfStatistics.Text = eachDTO.MaxLVT;
            txtMinLVTOfStatistics.Text = eachDTO.MinLVT;
            txtAveSPO2OfStatistics.Text = eachDTO.AvgSPO2;
            txtMaxSPO2OfStatistics.Text = eachDTO.MaxSPO2;
            txtMinSPO2OfStatistics.Text = eachDTO.MinSPO2;
            txtODIOfStatistics.Text = eachDTO.ODI;
            txtAvePROfStatistics.Text = eachDTO.AvePR;
            txtMaxPROfStatistics.Text = eachDTO.MaxPR;
            txtMinPROfStatistics.Text = eachDTO.MinPR;
            txtPintOfStatistics.Text = eachDTO.PInt;
            txtRAMPOfStatistics.Text = eachDTO.RAMP;
            txtP90OfStatistics.Text = eachDTO.P90P;
            txtHumidityLevelOfStatistics.Text = eachDTO.HumidityLevel;
            txtFPSLevelOfStatistics.Text = eachDTO.FPSLevel;
            txtHeatedTubeOfStatistics.Text = eachDTO.HeatedTube;
            // Shows how many setting records the selected session has. It is empty when no session
            // is selected.
            txtArgsOfStatistics.Text = ThirdSingleBreathEach?.ThirdBreathEachSetList?.Count.ToString();


            // Lays out the profiling area again after the field texts change.
            this.DataProfilingLayoutController?.PerformLayout();
        }

        private void pictureBox1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Finds the day node whose key matches the date under the last click, selects it, and
            // switches to the third tab. Selecting the node raises AfterSelect, which loads that
            // day's playback.
            if (selectDate.HasValue)
            {
                foreach (var yearObject in treeViewDate.Nodes)
                {
                    foreach (TreeNode monthObject in ((TreeNode)yearObject).Nodes)
                    {
                        if (monthObject.Nodes.ContainsKey(selectDate.Value.ToString(CommonUtil.DatePattern)))
                        {
                            treeViewDate.SelectedNode = monthObject.Nodes[selectDate.Value.ToString(CommonUtil.DatePattern)];
                            tabControl1.SelectedIndex = 2;
                            return;
                        }

                    }
                }
            }
        }

        private void pictureBox1_MouseClick(object sender, MouseEventArgs e)
        {
            // Stores the click point and forces an immediate repaint. The paint handler sets
            // selectDate from that point, so it is up to date before the check below.
            mousePtStatic.X = e.X;
            mousePtStatic.Y = e.Y;
            pictureBox1.Invalidate();
            pictureBox1.Update();


            if (selectDate.HasValue)
            {
                foreach (var yearObject in treeViewDate.Nodes)
                {
                    foreach (TreeNode monthObject in ((TreeNode)yearObject).Nodes)
                    {
                        // Day nodes are keyed by the same date pattern used in the paint handler,
                        // so the lookup matches the clicked row.
                        if (monthObject.Nodes.ContainsKey(selectDate.Value.ToString(CommonUtil.DatePattern)))
                        {
                            treeViewDate.SelectedNode = monthObject.Nodes[selectDate.Value.ToString(CommonUtil.DatePattern)];
                            return;
                        }

                    }
                }
            }
        }

        private void flowLayoutPanel24_Paint(object sender, PaintEventArgs e)
        {

        }

        private void cbPressureUpper_TextChanged(object sender, EventArgs e)
        {
            // Same rule and scaling as cbPressureUpper_SelectedValueChanged, applied while the
            // user types.
            if (int.TryParse(cbPressureUpper.Text, out int pressureUpper) &&
                       pressureUpper > 0 && pressureUpper <= 30)
            {
                this.PlaybackViewController.ConfiguratePressureLinearAxis(0 - pressureUpper * 0.01, pressureUpper, pressureUpper * 0.2, pressureUpper * 0.1);
            }
        }

        private void cbFlowUpper_TextChanged(object sender, EventArgs e)
        {
            cbFlow_SelectedValueChanged(sender, e);
        }

        private void cbFlowLower_TextChanged(object sender, EventArgs e)
        {
            cbFlow_SelectedValueChanged(sender, e);
        }

        private void panel6_Paint(object sender, PaintEventArgs e)
        {

        }

        private void lblStartTimeOfStatistics_Click(object sender, EventArgs e)
        {

        }

        private void panel5_Paint(object sender, PaintEventArgs e)
        {

        }

        private void FrmThirdDataDetail_SizeChanged(object sender, EventArgs e)
        {

        }

        private void panel72_Paint(object sender, PaintEventArgs e)
        {

        }

        private void lblAHI_V_Click(object sender, EventArgs e)
        {

        }

        private void panel61_Paint(object sender, PaintEventArgs e)
        {

        }

        private void panelStatistics_Scroll(object sender, ScrollEventArgs e)
        {

        }

        private void txtArgsOfStatistics_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens a dialog listing every setting record of the selected session. Nothing happens
            // when no session is selected.
            if (ThirdSingleBreathEach == null) return;

            // Text such as Automatic is localized for the current thread culture.
            string code = Thread.CurrentThread.CurrentCulture.Name;
            LanguageHelper lhp = new LanguageHelper(code);

            // A value of 0xA5 for heated tube, humidity level or ramp is shown as the localized
            // Automatic text. Maximum and minimum pressure appear only for APAP mode and show "/"
            // otherwise.
            var args = ThirdSingleBreathEach.ThirdBreathEachSetList.Select(item => new ArgHistoryOfThirdSingle()
            {
                Time = item.SetModTime.ToString("yyyy-MM-dd HH:mm"),
                HeatedTube = item.HeatedTube == 0xA5 ? lhp.GetVal("Automatic") : item.HeatedTube.ToString(),//加热管
                HumidityLevel = item.HumidityLevel == 0xA5 ? lhp.GetVal("Automatic") : item.HumidityLevel.ToString(),//湿度调节
                IntP = item.PInt.ToString() ?? "",//初始呼气压力
                MaxP = item.ModString == "APAP" ? item.PMax.ToString() ?? "" : "/",//最大压力
                MinP = item.ModString == "APAP" ? item.PMin.ToString() ?? "" : "/",//最小压力
                Mode = item.ModString,//治疗模式
                Ramp = item.RAMP == 0xA5 ? lhp.GetVal("Automatic") : item.RAMP.ToString(),//压力斜坡
                SetP = item.PSet.ToString() ?? "",//设定压力
                FPSLevel = item.FPSLevel.ToString() ?? ""//加热管丝
            });

            frmArgHistoryOfThirdSingle frmArgHistory = new frmArgHistoryOfThirdSingle(args.ToList());
            frmArgHistory.ShowDialog();
        }

        private void lblRERA_Click(object sender, EventArgs e)
        {

        }

        private void lblMinLVTOfStatistics_Click(object sender, EventArgs e)
        {

        }

        private void txtCAIOfStatistics_Click(object sender, EventArgs e)
        {

        }

        private void tbpStatistical_Click(object sender, EventArgs e)
        {

        }

        private void lblTO_Click(object sender, EventArgs e)
        {

        }

        private void lblPressureUpper_Click(object sender, EventArgs e)
        {

        }

        private void rbEach_CheckedChanged(object sender, EventArgs e)
        {
            // Each-session mode shows the breath picker and hides the date-range pickers.
            if (rbEach.Checked)
            {
                ucBreathPicker.Visible = true;
                dtpStart.Visible = false;
                lblSp.Visible = false;
                dtpEnd.Visible = false;
            }

            // Runs on every check change, including when a button is being unchecked, so the saved
            // mode follows the current rbEach state.
            SaveDataSelectTypeConfiguration();
        }

        private void rbDay_CheckedChanged(object sender, EventArgs e)
        {
            // Day mode shows the date pickers and hands their range to the breath picker.
            if (rbDay.Checked)
            {
                ucBreathPicker.Visible = false;
                dtpStart.Visible = true;
                dtpEnd.Visible = true;
                lblSp.Visible = true;
                DateTime from = dtpStart.Value;
                DateTime to = dtpEnd.Value;
                // The range runs from noon of the start day to noon of the day after the end day.
                // Midnight plus 36 hours lands on that next noon, which matches the noon-to-noon
                // day windows used elsewhere.
                DateTime endTimeOfEachDay = new DateTime(to.Year, to.Month, to.Day).AddHours(36);
                DateTime startTimeOfEachDay = new DateTime(from.Year, from.Month, from.Day).AddHours(12);
                ucBreathPicker.CheckDateRange(new BreathItem(startTimeOfEachDay, endTimeOfEachDay));
            }

            SaveDataSelectTypeConfiguration();
        }

        private void dtpStart_ValueChanged(object sender, EventArgs e)
        {
            DateTime from = dtpStart.Value;
            DateTime to = dtpEnd.Value;
            DateTime endTimeOfEachDay = new DateTime(to.Year, to.Month, to.Day).AddHours(36);
            DateTime startTimeOfEachDay = new DateTime(from.Year, from.Month, from.Day).AddHours(12);
            ucBreathPicker.CheckDateRange(new BreathItem(startTimeOfEachDay, endTimeOfEachDay));
            // Keeps the end picker from going earlier than the start.
            dtpEnd.MinDate = from;
        }

        private void dtpEnd_ValueChanged(object sender, EventArgs e)
        {
            DateTime from = dtpStart.Value;
            DateTime to = dtpEnd.Value;
            DateTime endTimeOfEachDay = new DateTime(to.Year, to.Month, to.Day).AddHours(36);
            DateTime startTimeOfEachDay = new DateTime(from.Year, from.Month, from.Day).AddHours(12);
            ucBreathPicker.CheckDateRange(new BreathItem(startTimeOfEachDay, endTimeOfEachDay));
            // Keeps the start picker from going later than the end.
            dtpStart.MaxDate = to;
        }

        /// <summary>
        /// Sets both pickers and the breath picker range to end today. An offset of -6 covers today
        /// plus the six days before it, so the range spans seven calendar days.
        /// </summary>
        public void QuickSelect(int dayOffset)
        {
            DateTime now = DateTime.Now;
            DateTime daysAgo = now.AddDays(dayOffset);
            dtpEnd.Value = now;
            dtpStart.Value = daysAgo;
            // The range is built directly from the computed dates, in the same noon-to-noon form
            // as the picker handlers.
            DateTime endTimeOfEachDay = new DateTime(now.Year, now.Month, now.Day).AddHours(36);
            DateTime startTimeOfEachDay = new DateTime(daysAgo.Year, daysAgo.Month, daysAgo.Day).AddHours(12);
            ucBreathPicker.CheckDateRange(new BreathItem(startTimeOfEachDay, endTimeOfEachDay));
        }

        private void btn7Day_Click(object sender, EventArgs e)
        {
            //取最近七天的数据
            int quickSelectDayOffset = -7 + 1;
            QuickSelect(quickSelectDayOffset);
            btnQuery_Click(sender, e);
        }

        private void btn30Day_Click(object sender, EventArgs e)
        {
            //取最近30天的数据
            int quickSelectDayOffset = -30 + 1;
            QuickSelect(quickSelectDayOffset);
            btnQuery_Click(sender, e);
        }

        private void btn90Day_Click(object sender, EventArgs e)
        {
            //取最近90天的数据
            int quickSelectDayOffset = -90 + 1;
            QuickSelect(quickSelectDayOffset);
            btnQuery_Click(sender, e);
            btnQuery_Click(sender, e);
        }

        public void SaveDataSelectTypeConfiguration()
        {
            // Updates the key if the loaded settings already have it and adds it otherwise, then
            // saves the executable's config file. Refreshing the section makes later reads through
            // ConfigurationManager see the saved value.
            var cfa = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

            if (ConfigurationManager.AppSettings.AllKeys.Contains(DataSelectTypeKey))
            {
                cfa.AppSettings.Settings[DataSelectTypeKey].Value = rbEach.Checked ? DataSelectTypeEachKey : DataSelectTypeDayKey;
            }
            else
            {
                cfa.AppSettings.Settings.Add(DataSelectTypeKey, rbEach.Checked ? DataSelectTypeEachKey : DataSelectTypeDayKey);
            }

            cfa.Save(ConfigurationSaveMode.Full);
            ConfigurationManager.RefreshSection("appSettings");
        }

        public void UpdateDataTreeNodes()
        {
            // Rebuilds the tree as year, month name and day levels. Days that repeat are added
            // only once. Nothing happens when no query result exists.
            if (reportQuery == null) return;
            treeViewDate.Nodes.Clear();
            foreach (var item in reportQuery.AllThirdSingleBreathDays)
            {
                var year = item.StartDate.ToString("yyyy");
                var month = item.StartDate.ToString("MMMM");
                var day = item.StartDate.ToString("dd");

                if (!treeViewDate.Nodes.ContainsKey(year))
                    treeViewDate.Nodes.Add(year, year);
                var yearObject = treeViewDate.Nodes[year];

                if (!yearObject.Nodes.ContainsKey(month))
                    yearObject.Nodes.Add(month, month);
                var monthObject = yearObject.Nodes[month];

                if (!monthObject.Nodes.ContainsKey(day))
                {
                    var node = new TreeNode(day);
                    // The day node's Name holds the full date string. AfterSelect parses it, and
                    // the overview click handlers look it up by this key.
                    node.Name = item.StartDate.ToString(CommonUtil.DatePattern);
                    node.ToolTipText = item.StartDate.ToShortDateString();
                    monthObject.Nodes.Add(node);
                }

            }

            treeViewDate.ExpandAll();
        }

        public bool GetIsShowPressure()
        {
            // Pressure controls are shown whenever the IsShowPressure key exists in appSettings,
            // whatever its value.
            return ConfigurationManager.AppSettings.AllKeys.Contains("IsShowPressure");
        }

        private void FrmDataDetailOfThirdSingle_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Refreshes the statistics only when a breath item has already been picked.
            if (CurrentBreathItemSelectedEventArgs != null)
            {
                ShowEachStatisticsInfo(CurrentBreathItemSelectedEventArgs);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer components container before the base form cleanup.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

/*
 * Builds and shows the per-day breathing playback and the multi-day session chart on the form's
 * second tab. GetPlaybackData turns one day's detail records into pressure and flow point lists,
 * caching them by date string. treeViewDate_AfterSelect uses that data to load
 * PlaybackViewController over a window from noon to noon and resets the axis combo boxes. The
 * combo handlers then rescale the axes within checked limits. pictureBox1_Paint draws one row per
 * day across 24 hours starting at noon and uses mousePtStatic to pick the hovered date and
 * session, while the layout handlers move or hide the axis controls as the detail panel is
 * resized.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Melratix.BreathCare.Domain;
using OxyPlot;
using OxyPlot.Axes;
using OxyPlot.Series;
using Melratix.BreathCare.Controls;

namespace Melratix.BreathCare.WinForm
{
    public partial class FrmDataDetailOfThirdDouble : Form, IFrmBase
    {
        /// <summary>
        /// Returns true with both lists when the day has detail records, otherwise false with empty
        /// lists. Failed lookups are not cached, so a later call for the same day tries to build
        /// the lists again.
        /// </summary>
        public bool GetPlaybackData(DateTime currentDate, out List<DataPoint> pressurePoints, out List<DataPoint> flowPoints)
        {

            // Both caches are keyed by ToLongDateString, so the key follows the current culture's
            // long date format. The flow cache is only checked when the pressure lookup hits, and
            // a partial hit falls through and rebuilds both lists.
            if (PressurePointsCache.TryGetValue(currentDate.ToLongDateString(), out pressurePoints) && FlowPointsCache.TryGetValue(currentDate.ToLongDateString(), out flowPoints))
            {
                return true;
            }

            pressurePoints = new List<DataPoint>();
            flowPoints = new List<DataPoint>();

            // Only the date part of StartDate is compared, and the first matching day wins.
            var data = CurrentData.BreathDayListOfThirdDouble.FirstOrDefault(m => m.StartDate.Date == currentDate.Date);
            if (data == null)
            {
                return false;
            }

            List<ThirdDoubleBreathDetailFull> details = data?.ThirdBreathDetailFullList;
            if (details == null || details.Count == 0)
            {
                return false;
            }

            // Points keep the order of the detail list. DateTimeAxis.CreateDataPoint converts
            // StartTime to OxyPlot's numeric time axis value.
            int dataCount = details.Count;
            for (int i = 0; i < dataCount; i++)
            {               
                ThirdDoubleBreathDetailFull detailFull = details[i];
                pressurePoints.Add(DateTimeAxis.CreateDataPoint(detailFull.StartTime, detailFull.Press));
                flowPoints.Add(DateTimeAxis.CreateDataPoint(detailFull.StartTime, detailFull.Flow));
            }

            // Reached only after the cache lookup missed, so the day's lists are stored once and
            // reused by later selections.
            PressurePointsCache.Add(currentDate.ToLongDateString(), pressurePoints);
            FlowPointsCache.Add(currentDate.ToLongDateString(), flowPoints);
            return true;
        }

        #region Tab2

        //statistical section

        //选择时间
        private void treeViewDate_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The selected node's Name must be parseable by DateTime.Parse, because its value
            // becomes currentDate, which paint later compares with each day's StartDate.
            currentDate = DateTime.Parse(treeViewDate.SelectedNode.Name);
            // Invalidate followed by Update repaints synchronously, so the charts reflect the new
            // currentDate before the playback data is loaded.
            picBoxTop.Invalidate();
            picBoxTop.Update();
            picBoxDetail.Invalidate();
            picBoxDetail.Update();

            pictureBox1.Invalidate();
            pictureBox1.Update();

            var data = CurrentData.BreathDayListOfThirdDouble.FirstOrDefault(m => m.StartDate.Date == currentDate.Date);
            if (data == null)
            {
                return;
            }

            var details = data.ThirdBreathDetailFullList.OrderBy(x => x.StartTime).ToList();
            // The window runs from 12:00 of the selected day to 12:00 the next day, matching the
            // day chart, whose hour axis also starts at noon.
            DateTime beginTime = new DateTime(currentDate.Year, currentDate.Month, currentDate.Day, 12, 0, 0);
            DateTime endTime = beginTime.AddDays(1);

            //播放
            List<DataPoint> pressurePoints, flowPoints;
            if (GetPlaybackData(currentDate, out pressurePoints, out flowPoints))
            {
                // The same noon-to-noon window is passed as both time pairs, and it is remembered
                // in ViewBeginTime/ViewEndTime.
                PlaybackViewController.SetPlaybackPlotViewData(beginTime, endTime, beginTime, endTime, pressurePoints, flowPoints);
                this.ViewBeginTime = beginTime;
                this.ViewEndTime = endTime;

                // Default scales are pressure -0.2 to 20 with steps 4 and 2, and flow -50 to 100
                // with steps 50 and 25. The combo texts below are set to the same bounds.
                PlaybackViewController.ConfiguratePressureLinearAxis(-0.2, 20, 4, 2);
                PlaybackViewController.ConfigurateFlowLinearAxis(-50, 100, 50, 25);
                cbPressureUpper.Text = "20";
                cbFlowUpper.Text = "100";
                cbFlowLower.Text = "-50";
            }
            else
            {
                // Without playback data, only the window and the combo texts are reset. The axes
                // and ViewBeginTime/ViewEndTime keep their earlier values.
                PlaybackViewController.SetPlaybackPlotViewData(beginTime, endTime, beginTime, endTime);
                cbPressureUpper.Text = "20";
                cbFlowUpper.Text = "100";
                cbFlowLower.Text = "-50";               
            }
        }

        //DeleteTableRowControl
        void DeleteTableRowControl(TableLayoutPanel tableLayoutPanel1, int row)
        {
            // Removes the control in every column of the given row. The row itself and its
            // RowStyle stay in place.
            int columncount = tableLayoutPanel1.ColumnCount;
            for (int i = 0; i < columncount; i++)
            {
                Control c = tableLayoutPanel1.GetControlFromPosition(i, row);
                tableLayoutPanel1.Controls.Remove(c);
            }
        }

        //MoveTableRow
        void MoveTableRow(TableLayoutPanel tableLayoutPanel1, int from, int to)
        {
            // Moves each column's control to the target row and copies the source row's height.
            // The source row keeps its own height and style.
            int columncount = tableLayoutPanel1.ColumnCount;
            for (int i = 0; i < columncount; i++)
            {
                Control c = tableLayoutPanel1.GetControlFromPosition(i, from);
                tableLayoutPanel1.SetCellPosition(c, new TableLayoutPanelCellPosition(i, to));
            }

            tableLayoutPanel1.RowStyles[to].Height = tableLayoutPanel1.RowStyles[from].Height;
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            treeViewDate.Refresh();
        }

        private void cbPressureUpper_SelectedValueChanged(object sender, EventArgs e)
        {
            int vPressure = 0;
            // Accepts whole numbers 1 to 30; anything else leaves the axis unchanged. For example,
            // 20 gives minimum -0.2, maximum 20, major step 4 and minor step 2, the same as the
            // default.
            if (int.TryParse(cbPressureUpper.Text, out vPressure) && (vPressure > 0 && vPressure <= 30))
            {
                PlaybackViewController.ConfiguratePressureLinearAxis(0 - vPressure * 0.0100, vPressure, vPressure * 0.2, vPressure * 0.1);
            }
        }

        public void cbFlow_SelectedValueChanged(object sender, EventArgs e)
        {

            int vFlowL = 0, vFlowU = 0;
            // Both bounds must parse, upper must exceed lower, upper must be at most 200 and lower
            // at least -100. Otherwise the previous flow axis stays.
            if (int.TryParse(cbFlowLower.Text, out vFlowL) && int.TryParse(cbFlowUpper.Text, out vFlowU) && vFlowU > vFlowL && vFlowU <= 200 && vFlowL >= -100)
            {
                // Step sizes follow the larger magnitude: with -50 and 100, the maximum is 100,
                // giving steps of 20 and 10 rather than the 50 and 25 used on day selection.
                int vFlowMax = Math.Max(Math.Abs(vFlowL), Math.Abs(vFlowU));
                PlaybackViewController.ConfigurateFlowLinearAxis(vFlowL, vFlowU, vFlowMax * 0.2, vFlowMax * 0.1);
            }
        }

        private void cbFlowUpper_SelectedValueChanged(object sender, EventArgs e)
        {
            // Both flow combos go through one check because it needs the lower and upper values
            // together.
            cbFlow_SelectedValueChanged(sender, e);
        }

        private void cbFlowLower_SelectedValueChanged(object sender, EventArgs e)
        {
            cbFlow_SelectedValueChanged(sender, e);
        }

        private void picBoxDetail_Click(object sender, EventArgs e)
        {
            // Centres the playback view on the time last stored in MouseMoveTime.
            PlaybackViewController.CenterAt(MouseMoveTime);
        }
        public void UpdatePlaybackViewConfigurationLocation()
        {
            // lblFlowUpper is lined up with lblFlowLower's X and placed at 45% of panelPicBottom's
            // height, and cbFlowUpper sits 8 px below it.
            var cbPressureUpperLocationX = lblFlowLower.Location.X;
            lblFlowUpper.Location = new Point(cbPressureUpperLocationX, (int)(panelPicBottom.Height * 0.45));

            var cbFlowUpperYLocationX = cbFlowUpper.Location.X;
            cbFlowUpper.Location = new Point(cbFlowUpperYLocationX, (int)(panelPicBottom.Height * 0.45 + lblFlowUpper.Height + 8));

            // Runs after the upper flow controls are moved, so each title is centred using their
            // new positions. The pressure title sits in the gap between cbPressureUpper and
            // lblFlowUpper, and the flow title between cbFlowUpper and cbFlowLower.
            var vPressureTitleY = (cbPressureUpper.Location.Y + cbPressureUpper.Height + lblFlowUpper.Location.Y) * 0.5 - lblPressureTitle.Height * 0.5;
            lblPressureTitle.Location = new Point(lblPressureTitle.Location.X, (int)vPressureTitleY);

            var vFlowTitleY = (cbFlowUpper.Location.Y + cbFlowUpper.Height + cbFlowLower.Location.Y) * 0.5 - lblFlowTitle.Height * 0.5;
            lblFlowTitle.Location = new Point(lblFlowTitle.Location.X, (int)vFlowTitleY);

            // Everything is shown first, then hidden by height. Below 250 px only the two titles
            // remain, and below 150 px the titles are hidden too.
            lblFlowUpper.Visible = true;
            lblPressureUpper.Visible = true;
            lblFlowLower.Visible = true;
            lblFlowTitle.Visible = true;
            lblPressureTitle.Visible = true;
            cbFlowLower.Visible = true;
            cbFlowUpper.Visible = true;
            cbPressureUpper.Visible = true;

            if (scDetail.Panel2.Height < 250)
            {
                lblFlowUpper.Visible = false;
                lblPressureUpper.Visible = false;
                lblFlowLower.Visible = false;
                cbFlowLower.Visible = false;
                cbFlowUpper.Visible = false;
                cbPressureUpper.Visible = false;
            }

            if (scDetail.Panel2.Height < 150)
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
        }

        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            UpdatePlaybackViewConfigurationLocation();
        }

        private void scDetail_VisibleChanged(object sender, EventArgs e)
        {
            UpdatePlaybackViewConfigurationLocation();
        }

        private void tbpStatistical_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the table 28 px narrower than the tab page, with scrolling enabled for content
            // taller than the page.
            tableLayoutPanel1.Width = tbpStatistical.Width - 28;
            tbpStatistical.AutoScroll = true;
            tbpStatistical.SuspendLayout();
            tbpStatistical.ResumeLayout();
            tbpStatistical.Refresh();

        }

        private void panelTreatmentSummary_SizeChanged(object sender, EventArgs e)
        {

        }

        //vScrollBarDate_Scroll
        private void vScrollBarDate_Scroll(object sender, ScrollEventArgs e)
        {
            // A synchronous repaint is needed because paint reads vScrollBarDate.Value as the
            // index of the first visible day.
            pictureBox1.Invalidate();
            pictureBox1.Update();
        }

        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            // Drawing goes to an off-screen buffer sized to the clip rectangle and is copied to
            // the screen once at the end.
            BufferedGraphics vCurrentBufferGraphics = BufferedGraphicsManager.Current.Allocate(e.Graphics, e.ClipRectangle);
            Graphics vBufferGraphics = vCurrentBufferGraphics.Graphics;
            vBufferGraphics.Clear(Color.White);
            Font vFont24 = new Font("宋体", 14F, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            Brush vBrush = new SolidBrush(Color.Black);
            Brush vValueBrush = new SolidBrush(Color.Blue);
            Pen vPenG = new Pen(Color.Gray)
            {
                DashStyle = System.Drawing.Drawing2D.DashStyle.Dash
            };

            int vClientWidth = pictureBox1.ClientSize.Width;
            int vClientHeight = pictureBox1.ClientSize.Height;

            // The plot area has a 90 px left margin for date labels, 30 px spare on the right and
            // starts 45 px down. Its height is snapped to whole 30 px rows; for example, a client
            // height of 400 gives 350/30 = 11 rows and vSHeight 330.
            int vSWidth = vClientWidth - 120;
            int vSHeight = vClientHeight - 50;
            int vDHeight = 30;
            int vDGrid = (int)(vSHeight / 30f);
            vSHeight = vDHeight * vDGrid;

            // The scrollbar appears only when there are more days than rows. For example, 15 days
            // and 11 rows give Maximum 4.
            if (CurrentData.BreathDayListOfThirdDouble.Count - vDGrid > 0)
            {
                vScrollBarDate.Visible = true;
                vScrollBarDate.Maximum = (CurrentData.BreathDayListOfThirdDouble.Count - vDGrid);
            }
            else
            {
                vScrollBarDate.Visible = false;
            }

            //横线
            for (int vD = 1; vD < vDGrid; vD++)
            {
                // Lines go between rows only; the outer frame is drawn last.
                int vDV = 45 + vDHeight * vD;
                vBufferGraphics.DrawLine(vPenG, 90, vDV, vSWidth + 90, vDV);
            }

            //时间
            for (int i = 0; i <= 24; i += 2)
            {
                // Only the hour of the label matters, giving 13 labels from 12:00 in 2-hour steps
                // through 00:00 back to 12:00. Gridlines are drawn only at the 11 inner labels, 20
                // px right of the text start.
                DateTime vDateTime = DateTime.Now;
                vDateTime = vDateTime.Date;
                vDateTime = vDateTime.AddHours(12 + i);
                string vStr = vDateTime.Hour.ToString().PadLeft(2, '0') + ":00";
                float vX = 72f + (vSWidth / 24f) * i;
                vBufferGraphics.DrawString(vStr, vFont24, vBrush, vX, 20f);
                if (i == 0 || i == 24)
                {
                    continue;
                }
                vX += 20;
                vBufferGraphics.DrawLine(vPenG, vX, 45f, vX, (float)(vSHeight + 45));
            }

            //画线日期
            int vIndex = vScrollBarDate.Value;
            // Cleared on every paint and set again only when the mouse lies over one of the
            // visible day rows.
            selectDate = null;
            // Draws at most vDGrid days, starting from the scroll offset.
            for (int i = 0; i < (CurrentData.BreathDayListOfThirdDouble.Count - vIndex); i++)
            {
                if (i > vDGrid - 1)
                {
                    break;
                }
                int vIndex2 = i + vIndex;
                DateTime vDateTime = CurrentData.BreathDayListOfThirdDouble[vIndex2].StartDate;
                string vHourStr = vDateTime.ToString(CommonUtil.DatePattern);
                // Text sits 10 px below the row top. Each row band spans vTitleHeight-10 to
                // vTitleHeight+20, which lines up with the gridlines at 45 + 30·i.
                int vTitleHeight = 55 + vDHeight * i;
                vBufferGraphics.DrawString(vHourStr, vFont24, vBrush, 10f, vTitleHeight);

                if (mousePtStatic.X > 10 && mousePtStatic.X < (90 + vSWidth) && mousePtStatic.Y > (vTitleHeight - 10) && mousePtStatic.Y < (vTitleHeight - 10 + vDHeight))
                {
                    this.selectDate = CurrentData.BreathDayListOfThirdDouble[vIndex2].StartDate;
                }
                //编辑状态 currentDate是当天日期
                if (currentDate == CurrentData.BreathDayListOfThirdDouble[vIndex2].StartDate)
                {
                    //选中框效果
                    vBufferGraphics.DrawRectangle(Pens.Blue, 91, vTitleHeight - 10 + 1, vSWidth - 2, (vDHeight - 2));
                }

                // Two passes are used: all blue session bars are filled first, so the red hover
                // box drawn in the second pass is never painted over.
                if (CurrentData.BreathDayListOfThirdDouble[vIndex2].ThirdBreathEachList != null)
                {
                    foreach (var vThirdDoubleBreathEach in CurrentData.BreathDayListOfThirdDouble[vIndex2].ThirdBreathEachList)
                    {
                        if (vThirdDoubleBreathEach == null)
                        {
                            continue;
                        }

                        //背景，时间从中午12点开始计算
                        DateTime vStartTime = vThirdDoubleBreathEach.StartTime.AddHours(-12);
                        // Shifting by -12 h turns noon into midnight, and X is the hours since
                        // that shifted midnight scaled to the width. With vSWidth 960 (40 px/h), a
                        // session from 23:00 to 07:00 becomes 11:00–19:00, giving X 440 to 760.
                        int vStartX = (int)((vStartTime - vThirdDoubleBreathEach.StartTime.AddHours(-12).Date).TotalHours * vSWidth / 24.0);

                        DateTime vEndTime = vThirdDoubleBreathEach.EndTime.AddHours(-12);
                        int vEndX = (int)((vEndTime - vThirdDoubleBreathEach.StartTime.AddHours(-12).Date).TotalHours * vSWidth / 24.0);

                        // Shifts the start 3 px left. Math.Abs keeps it non-negative, so a start
                        // of 1 becomes 2.
                        vStartX = Math.Abs(vStartX - 3);
                        vBufferGraphics.FillRectangle(vValueBrush, 90 + vStartX, vTitleHeight - 5, vEndX - vStartX, 20);
                    }

                    foreach (var vThirdDoubleBreathEach in CurrentData.BreathDayListOfThirdDouble[vIndex2].ThirdBreathEachList)
                    {
                        if (vThirdDoubleBreathEach == null)
                        {
                            continue;
                        }
                        //背景，时间从中午12点开始计算
                        DateTime vStartTime = vThirdDoubleBreathEach.StartTime.AddHours(-12);
                        int vStartX = (int)((vStartTime - vThirdDoubleBreathEach.StartTime.AddHours(-12).Date).TotalHours * vSWidth / 24.0);

                        DateTime vEndTime = vThirdDoubleBreathEach.EndTime.AddHours(-12);
                        int vEndX = (int)((vEndTime - vThirdDoubleBreathEach.StartTime.AddHours(-12).Date).TotalHours * vSWidth / 24.0);

                        vStartX = Math.Abs(vStartX - 3);
                        #region 添加红色框
                        // Hovering only counts on the currently selected day, inside both the
                        // session's span and the row band. A hit stores the session, loads its DTO
                        // list from thirdBreathBLL and refreshes the statistics with the first
                        // entry, which may be null, during painting.
                        if (currentDate == CurrentData.BreathDayListOfThirdDouble[vIndex2].StartDate && mousePtStatic.X > (90 + vStartX) && mousePtStatic.X < (90 + vEndX) && mousePtStatic.Y > (vTitleHeight - 10) && mousePtStatic.Y < (vTitleHeight - 10 + vDHeight))
                        {
                            //选中框效果
                            vBufferGraphics.DrawRectangle(Pens.Red, 90 + vStartX, vTitleHeight - 10 + 5, vEndX - vStartX, (vDHeight - 10));

                            this.ThirdDoubleBreathEach = vThirdDoubleBreathEach;
                            List<ThirdDoubleBreathEachDTO> vThirdDoubleBreathEachList = thirdBreathBLL.GetBreathEachDTOList(vThirdDoubleBreathEach);
                            RefreshStatisticsInformation(vThirdDoubleBreathEachList.FirstOrDefault());
                        }
                        #endregion

                    }
                }
            }
            //线框
            vBufferGraphics.DrawRectangle(Pens.Black, 90, 45, vSWidth, vSHeight);

            // The buffer is copied to the control's Graphics before both are disposed.
            vCurrentBufferGraphics.Render(e.Graphics);
            vCurrentBufferGraphics.Dispose();
            vBufferGraphics.Dispose();
        }
        #endregion

        /// <summary>
        /// Holds the session last hovered in paint. It is only ever assigned on a hit, so it keeps
        /// its value after the mouse leaves.
        /// </summary>
        private ThirdDoubleBreathEach ThirdDoubleBreathEach { get; set; }
    }
}

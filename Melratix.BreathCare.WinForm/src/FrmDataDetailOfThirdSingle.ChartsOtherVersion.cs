/*
 * Draws the form's custom-painted views and wires the playback and statistics controls. Three
 * Paint handlers each draw into an off-screen BufferedGraphics buffer and render it once: a time
 * ruler, a per-parameter daily trend chart, and a list of days with their session bars. Selecting
 * a tree node sets currentDate, repaints those views and loads pressure and flow points through
 * GetPlaybackData, which caches the points per date, into PlaybackViewController. The combo-box
 * handlers rescale the playback axes. Hovering a session bar on the current day stores it in
 * ThirdSingleBreathEach and fills the statistics text boxes through RefreshStatisticsInformation.
 */
using Fastenshtein;
using iTextSharp.text;
using iTextSharp.text.pdf;
using OxyPlot;
using OxyPlot.Axes;
using OxyPlot.Series;
using OxyPlot.WindowsForms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Melratix.BreathCare.BLL;
using Melratix.BreathCare.Control;
using Melratix.BreathCare.Control.TaxingSlider;
using Melratix.BreathCare.Domain;
using DataPoint = OxyPlot.DataPoint;
using Font = System.Drawing.Font;
using Point = System.Drawing.Point;
using BreathCare1.BLL;
using Melratix.BreathCare.Control.ProfilingLayoutControlLib.Settings;
using Melratix.BreathCare.Control.ProfilingLayoutControlLib;



namespace Melratix.BreathCare.WinForm
{
    public partial class FrmDataDetailOfThirdSingle : Form, IFrmBase
    {
        //刻度尺等
        private void picBoxTop_Paint(object sender, PaintEventArgs e)
        {
            // Sizes come from the clip rectangle, not the control; width1 is the span split into
            // 12 equal ruler intervals.
            int width = e.ClipRectangle.Width;
            int height = e.ClipRectangle.Height;
            int width1 = width - 177;
            Font font1 = new Font("宋体", 13, System.Drawing.FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            Brush br1 = new SolidBrush(Color.Black);
            // All drawing goes to this buffer over the clip rectangle, and Render copies it to the
            // screen in one step at the end.
            BufferedGraphics buffer = BufferedGraphicsManager.Current.Allocate(e.Graphics, e.ClipRectangle);

            Graphics g = buffer.Graphics;
            g.Clear(Color.White);
            // The minimum scroll width equals the full clip width, since width1 + 177 restores the
            // original width.
            panelPicTop.AutoScrollMinSize = new Size(width1 + 177, 16);
            // scale is minutes per ruler interval, so the 13 labels cover 12 × scale minutes;
            // zoomInNum 2 gives 60 and a 12-hour span.
            int scale = GetZoomScale();
            // Only the time of day is printed, so today's date here does not matter; ViewBeginTime
            // below uses the selected currentDate with the same noon-plus-scroll offset.
            DateTime tempDate = DateTime.Now.Date.AddHours(12).AddMinutes(hBDetailPic.Value);

            ViewBeginTime = currentDate.Date.AddHours(12).AddMinutes(hBDetailPic.Value);
            // Each pass overwrites ViewEndTime, leaving ViewBeginTime + 12 × scale after the loop;
            // with scroll value 90 and scale 30, labels run 13:30 to 19:30 and that is the end
            // time.
            for (int i = 0; i <= 12; i++)
            {
                DateTime tempDate1 = tempDate.AddMinutes(scale * i);
                string s1 = tempDate1.ToString("HH:mm");
                // Label i sits at 120 + i × width1 / 12; with width 777, width1 is 600 and labels
                // step 50 px, the last at x 720.
                float wLen = 120 + width1 / 12f * i;
                g.DrawString(s1, font1, br1, wLen, 0);
                ViewEndTime = ViewBeginTime.AddMinutes(scale * i);
            }
            g.DrawLine(Pens.Black, 0, 15, width1 + 177, 15);

            // Render must come before the buffer is disposed; g is the buffer's own Graphics.
            buffer.Render(e.Graphics);
            buffer.Dispose();
            g.Dispose();
        }

        /// <summary>
        /// Maps zoomInNum 1–6 to 120, 60, 30, 15, 10 and 5 minutes per interval; any other value
        /// keeps the initial 120.
        /// </summary>
        private int GetZoomScale()
        {
            int scale = 120;
            switch (zoomInNum)
            {
                case 1:
                    scale = 120;
                    break;
                case 2:
                    scale = 60;
                    break;
                case 3:
                    scale = 30;
                    break;
                case 4:
                    scale = 15;
                    break;
                case 5:
                    scale = 10;
                    break;
                case 6:
                    scale = 5;
                    break;
            }

            return scale;
        }

        /// <summary>
        /// Focus moves to flowLayoutPanel1, and Invalidate plus Update repaints at once so the next
        /// paint of picBoxDetail sees the stored mousePoint.
        /// </summary>
        private void picBoxDetail_MouseMove(object sender, MouseEventArgs e)
        {
            flowLayoutPanel1.Focus();
            mousePoint.X = e.X;
            mousePoint.Y = e.Y;

            picBoxDetail.Invalidate();
            picBoxDetail.Update();
        }

        /// <summary>
        /// The scrollbar value shifts the window start, so the ruler and the detail view both
        /// repaint synchronously.
        /// </summary>
        private void hBDetailPic_ValueChanged(object sender, EventArgs e)
        {
            picBoxTop.Invalidate();
            picBoxTop.Update();

            picBoxDetail.Invalidate();
            picBoxDetail.Update();
        }

        /// <summary>
        /// Splits the height into one band per StatisticsChartList entry; band j plots AvePreCPAP,
        /// AveLV, AveSPO2 or AHIDouble for j 0–3, and any later band gets 0, which is never
        /// plotted.
        /// </summary>
        private void picBoxstatistics_Paint(object sender, PaintEventArgs e)
        {
            BufferedGraphics buffer = BufferedGraphicsManager.Current.Allocate(e.Graphics, e.ClipRectangle);

            Graphics g = buffer.Graphics;
            g.Clear(Color.White);
            g.SmoothingMode = SmoothingMode.AntiAlias;

            Font font1 = new Font("微软雅黑", 14, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            Font font2 = new Font("微软雅黑", 12, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));

            Pen p = new Pen(Color.Gray);
            p.DashStyle = DashStyle.Dash;
            Brush br = new SolidBrush(Color.Black);

            int width = e.ClipRectangle.Width;
            int height = e.ClipRectangle.Height;
            // Band height in pixels; height 800 with 4 charts gives 200 per band.
            int height1 = height / StatisticsChartList.Count();

            for (int j = 0; j < StatisticsChartList.Count(); j++)
            {
                DataChart dataChart = StatisticsChartList[j];

                // y1 is the separator line at the bottom of band j.
                int y1 = height1 * (j + 1);
                g.DrawLine(Pens.Black, 0, y1, width, y1);
                g.DrawString(dataChart.ParameterName, font1, br, 5, 20 + height1 * j);
                g.DrawString(dataChart.ParameterUnit, font2, br, 5, 40 + height1 * j);
                g.FillEllipse(new SolidBrush(Color.Red), 5, 69 + height1 * j, 8, 8);
                g.DrawEllipse(new Pen(Color.Blue), 5, 69 + height1 * j, 8, 8);
                SizeF sizeF = g.MeasureString(dataChart.LegendName, font2);
                RectangleF rectangle = new RectangleF(20, 65 + height1 * j, 130, sizeF.Height * 3);
                g.DrawString(dataChart.LegendName, font2, br, rectangle);
                // The plot area starts at x 160, 20 px below the band top, with its baseline 30 px
                // above the band bottom.
                int leftX = 160;
                int upY = 20 + height1 * j;
                int downY = height1 * j + height1 - 30;
                g.DrawLine(Pens.Gray, leftX, upY, leftX, downY);
                g.DrawLine(Pens.Gray, leftX, downY, width - 10, downY);

                DateTime tempDate = DateTime.Now;

                // Grid, dates and points are drawn only when day records exist; otherwise the band
                // shows just its labels and bare axes.
                if (CurrentData.BreathDayListOfThirdSingle.Count > 0)
                {
                    DateTime minDate = CurrentData.BreathDayListOfThirdSingle.Min(m => m.StartDate);
                    DateTime maxDate = CurrentData.BreathDayListOfThirdSingle.Max(m => m.StartDate);
                    // dayNum is how many 25 px day columns fit; width 1000 gives (1000 − 160 − 10)
                    // / 25 = 33.
                    int dayNum = (int)((width - leftX - 10) / 25);
                    // If every day from minDate to maxDate fits, scrolling is off and drawing
                    // starts at minDate; otherwise Maximum is the day offset of maxDate − dayNum +
                    // 2, e.g. a 60-day span with 33 columns gives 29.
                    if ((int)(maxDate - minDate).TotalDays + 1 < dayNum)
                    {
                        hbarstatistics.Maximum = 0;
                        tempDate = minDate;
                    }
                    else
                    {
                        tempDate = maxDate.AddDays(0 - dayNum + 2);
                        hbarstatistics.Maximum = (int)(tempDate - minDate).TotalDays;
                        // hbManualChange is true only while a user scroll repaints, so that scroll
                        // keeps its position and other repaints jump to the newest days.
                        if (!hbManualChange)
                        {
                            hbarstatistics.Value = hbarstatistics.Maximum;
                        }
                    }
                    // Pixels per grid interval, by integer division; a 200 px band with 5
                    // intervals gives 30.
                    int num10 = (height1 - 50) / dataChart.IntervalNum;
                    for (int i = 1; i <= dataChart.IntervalNum; i++)
                    {
                        int ynum1 = downY - i * num10;
                        g.DrawLine(p, leftX, ynum1, width - 10, ynum1);
                    }
                    // The first visible date is minDate plus the scrollbar value, replacing the
                    // date chosen above.
                    tempDate = minDate.AddDays(hbarstatistics.Value);
                    // point1 holds the previous plotted point; an X of 0 means none yet, so the
                    // first point gets no connecting line.
                    PointF point1 = new PointF();
                    for (int i = 0; i < dayNum; i++)
                    {
                        int xnum1 = leftX + i * 25;
                        g.DrawLine(Pens.Gray, xnum1, downY - 5, xnum1, downY);
                        string yearMonthDay = tempDate.AddDays(i).Date.ToShortDateString();
                        // Every fifth column gets a longer tick and a date label centred on it.
                        if (i % 5 == 0)
                        {
                            float date1Width = g.MeasureString(yearMonthDay, font2).Width / 2;
                            g.DrawLine(Pens.Gray, xnum1, downY - 5, xnum1, downY + 5);
                            g.DrawString(yearMonthDay, font2, br, xnum1 - date1Width, downY + 5);
                        }
                        DateTime tempDate1 = tempDate.AddDays(i);

                        // The match compares full DateTime values, so a day is plotted only if
                        // exactly one record's StartDate is minDate plus a whole number of days.
                        ThirdSingleBreathDay tempDay = CurrentData.BreathDayListOfThirdSingle.FirstOrDefault(m => m.StartDate == tempDate1);
                        if (CurrentData.BreathDayListOfThirdSingle.Count(m => m.StartDate == tempDate1) == 1)
                        {
                            Brush brush = new SolidBrush(Color.Red);
                            double doubleV = 0;
                            if (j == 0)
                            {
                                doubleV = tempDay.AvePreCPAP;
                            }
                            else if (j == 1)
                            {
                                doubleV = tempDay.AveLV;
                            }

                            else if (j == 2)
                            {
                                doubleV = tempDay.AveSPO2;
                            }
                            else if (j == 3)
                            {
                                doubleV = tempDay.AHIDouble;
                            }

                            // Values above MaxNum are clamped to the top; values below MinNum or
                            // not above zero are skipped.
                            if (doubleV > dataChart.MaxNum)
                            {
                                doubleV = dataChart.MaxNum;
                            }

                            double value1 = doubleV - dataChart.MinNum;


                            if (value1 >= 0 & doubleV > 0)
                            {
                                // Height = value above MinNum ÷ units per interval × num10; with
                                // range 0–20, 5 intervals, num10 30 and value 10, that is 10 / 4 ×
                                // 30 = 75 px.
                                double nnum1 = (value1 * num10) / ((dataChart.MaxNum - dataChart.MinNum) / dataChart.IntervalNum);
                                // The 8 px dot starts 8.5 px right of the tick so its centre is at
                                // xnum1 + 12.5, where the connecting lines end.
                                g.FillEllipse(brush, xnum1 + 8.5f, downY - (float)nnum1 - 4, 8, 8);
                                g.DrawEllipse(Pens.Blue, xnum1 + 8.5f, downY - (float)nnum1 - 4, 8, 8);

                                Pen p1 = new Pen(Color.Blue, 2);
                                p1.DashStyle = DashStyle.Solid;
                                p1.Width = 1.0f;
                                if (point1.X > 0)
                                {
                                    g.DrawLine(p1, point1, new PointF(xnum1 + 12.5f, downY - (float)nnum1));
                                }

                                point1 = new PointF(xnum1 + 12.5f, downY - (float)nnum1);
                            }
                        }
                    }
                    // Draws IntervalNum + 1 ticks with labels right-aligned 5 px left of the axis;
                    // range 0–20 with 5 intervals labels 0, 4, 8, 12, 16, 20.
                    for (int i = 0; i <= dataChart.IntervalNum; i++)
                    {
                        int ynum1 = downY - i * num10;
                        g.DrawLine(Pens.Gray, leftX - 3, ynum1, leftX + 3, ynum1);
                        string intervalyNum1 = (dataChart.MinNum + i * (dataChart.MaxNum - dataChart.MinNum) / dataChart.IntervalNum).ToString();
                        SizeF sizeF1 = g.MeasureString(intervalyNum1, font2);
                        g.DrawString(intervalyNum1, font2, br, leftX - 5 - sizeF1.Width, ynum1 - sizeF1.Height / 2);
                    }
                }
            }
            buffer.Render(e.Graphics);
            buffer.Dispose();
            g.Dispose();
        }



        /// <summary>
        /// The flag stays set only during the synchronous Update, so the paint keeps the user's
        /// scroll value instead of resetting it to Maximum.
        /// </summary>
        private void hbarstatistics_ValueChanged(object sender, EventArgs e)
        {
            hbManualChange = true;
            picBoxstatistics.Invalidate();
            picBoxstatistics.Update();
            hbManualChange = false;
        }

        /// <summary>
        /// Both caches are keyed by the long date string, and a hit needs both keys. On a miss it
        /// builds one pressure and one flow point per detail, with StartTime as X. It returns false
        /// with empty lists when no day or no detail exists. Those results are not cached, so a
        /// later call looks again.
        /// </summary>
        public bool GetPlaybackData(DateTime currentDate, out List<DataPoint> pressurePoints, out List<DataPoint> flowPoints)
        {
            if (PressurePointsCache.TryGetValue(currentDate.ToLongDateString(), out pressurePoints) &&
                FlowPointsCache.TryGetValue(currentDate.ToLongDateString(), out flowPoints))
            {
                return true;
            }

            // New lists are assigned so the out values are not null even when false is returned.
            pressurePoints = new List<DataPoint>();
            flowPoints = new List<DataPoint>();

            // Only the date part is compared, so the time of StartDate does not affect the match.
            var breathDay = CurrentData.BreathDayListOfThirdSingle.FirstOrDefault(m => m.StartDate.Date == currentDate.Date);
            if (breathDay is null) return false;  // 如果当前记录没有数据（不存在）
            var breathDetailFullList = breathDay?.ThirdBreathDetailFullList;
            if (breathDetailFullList == null || breathDetailFullList.Count == 0) return false;  // 如果当前记录的详情数据 没有数据(不存在)

            var count1 = breathDetailFullList.Count;  // 全部数据的
            for (var i = 0; i < count1; i++)
            {
                ThirdSingleBreathDetailFull breathDetailFull = breathDetailFullList[i];
                pressurePoints.Add(DateTimeAxis.CreateDataPoint(breathDetailFull.StartTime, (double)breathDetailFull.Press));
                flowPoints.Add(DateTimeAxis.CreateDataPoint(breathDetailFull.StartTime, (double)breathDetailFull.Flow));
            }

            // The key string follows the current culture's long date format.
            PressurePointsCache.Add(currentDate.ToLongDateString(), pressurePoints);
            FlowPointsCache.Add(currentDate.ToLongDateString(), flowPoints);
            return true;
        }

        /// <summary>
        /// The node Name must parse as a date; DateTime.Parse throws a FormatException otherwise.
        /// The three views repaint before the playback data is loaded.
        /// </summary>
        private void treeViewDate_AfterSelect(object sender, TreeViewEventArgs e)
        {
            currentDate = DateTime.Parse(treeViewDate.SelectedNode.Name);
            picBoxTop.Invalidate();
            picBoxTop.Update();

            picBoxDetail.Invalidate();
            picBoxDetail.Update();
            pictureBox1.Invalidate();
            pictureBox1.Update();

            ThirdSingleBreathDay tempDayInfo = CurrentData.BreathDayListOfThirdSingle.FirstOrDefault(m => m.StartDate.Date == currentDate.Date);
            // With no record for the date, the handler returns after the repaint and the playback
            // view keeps what it had.
            if (tempDayInfo == null)
            {
                return;
            }
            else
            {
                var detailList = tempDayInfo.ThirdBreathDetailFullList.OrderBy(x => x.StartTime).ToList();
            }

            // The playback window runs from noon of the selected day to noon of the next day.
            DateTime beginTime = new DateTime(currentDate.Year, currentDate.Month, currentDate.Day, 12, 0, 0);
            DateTime endTime = beginTime.AddDays(1);

            if (GetPlaybackData(currentDate, out var pressurePoints, out var flowPoints))
            {

                // The same range is given as both the full and the visible range, so the whole day
                // is shown at first.
                this.PlaybackViewController.SetPlaybackPlotViewData(beginTime, endTime, beginTime, endTime, pressurePoints, flowPoints);

                ViewBeginTime = beginTime;
                ViewEndTime = endTime;
                this.PlaybackViewController.ConfiguratePressureLinearAxis(-0.2, 20, 4, 2);
                this.PlaybackViewController.ConfigurateFlowLinearAxis(-50, 100, 50, 25);
                // The combo texts are set to the values just given to the axes.
                this.cbPressureUpper.Text = "20";
                this.cbFlowUpper.Text = "100";
                this.cbFlowLower.Text = "-50";
            }
            else
            {
                // Without points only the time range is set; the combo texts go back to the
                // defaults.
                this.PlaybackViewController.SetPlaybackPlotViewData(beginTime, endTime, beginTime, endTime);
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
            treeViewDate.Refresh();
        }

        /// <summary>
        /// Only integers from 1 to 30 are accepted; the axis runs from −1% of upper to upper with
        /// steps of 20% and 10%, so 20 gives −0.2, 20, 4 and 2.
        /// </summary>
        private void cbPressureUpper_SelectedValueChanged(object sender, EventArgs e)
        {
            if (int.TryParse(this.cbPressureUpper.Text, out int upper))
            {
                if (upper > 0 && upper <= 30)
                {
                    this.PlaybackViewController.ConfiguratePressureLinearAxis(0 - upper * 0.01, upper, upper * 0.2, upper * 0.1);
                }
            }
        }

        /// <summary>
        /// Needs lower &lt; upper, upper ≤ 200 and lower ≥ −100. Steps come from the larger
        /// magnitude, so −50 and 100 give 20 and 10.
        /// </summary>
        public void cbFlow_SelectedValueChanged(object sender, EventArgs e)
        {
            if (int.TryParse(this.cbFlowLower.Text, out int lower))
            {
                if (int.TryParse(this.cbFlowUpper.Text, out int upper))
                {
                    if (upper > lower && upper <= 200 && lower >= -100)
                    {
                        int num1 = Math.Max(Math.Abs(lower), Math.Abs(upper));
                        this.PlaybackViewController.ConfigurateFlowLinearAxis(lower, upper, num1 * 0.2, num1 * 0.1);
                    }
                }
            }
        }

        /// <summary>
        /// Both flow combo boxes share one handler because the axis needs both bounds.
        /// </summary>
        private void cbFlowUpper_SelectedValueChanged(object sender, EventArgs e)
        {
            cbFlow_SelectedValueChanged(sender, e);
        }

        private void cbFlowLower_SelectedValueChanged(object sender, EventArgs e)
        {
            cbFlow_SelectedValueChanged(sender, e);
        }

        /// <summary>
        /// A click centres the playback view on the time held in MouseMoveTime.
        /// </summary>
        private void picBoxDetail_Click(object sender, EventArgs e)
        {
            this.PlaybackViewController.CenterAt(MouseMoveTime);
        }

        /// <summary>
        /// Places the flow label 45% down panelPicBottom with its combo 8 px below. Each title is
        /// centred in the gap between its neighbours. Visibility depends on scDetail.Panel2 height:
        /// at 250 or more all show; from 150 to 249 only the two titles show; below 150 none show.
        /// </summary>
        public void UpdatePlaybackViewConfigurationLocation()
        {
            int configPaneLeft = this.lblFlowLower.Location.X;
            this.lblFlowUpper.Location = new Point(configPaneLeft, (int)(panelPicBottom.Height * 0.45));

            int configPaneLowerLeft = cbFlowUpper.Location.X;
            this.cbFlowUpper.Location = new Point(configPaneLowerLeft, (int)((panelPicBottom.Height * 0.45) + lblFlowUpper.Height + 8));

            // The title's centre goes to the midpoint between the bottom of cbPressureUpper and
            // the top of lblFlowUpper.
            double lblPresValue = ((cbPressureUpper.Location.Y + cbPressureUpper.Height + lblFlowUpper.Location.Y) * 0.5 - (lblPressureTitle.Height * 0.5));
            this.lblPressureTitle.Location = new Point(lblPressureTitle.Location.X, (int)lblPresValue);
            double lblFlowValue = ((cbFlowUpper.Location.Y + cbFlowUpper.Height + cbFlowLower.Location.Y) * 0.5 - (lblFlowTitle.Height * 0.5));
            this.lblFlowTitle.Location = new Point(lblFlowTitle.Location.X, (int)lblFlowValue);
            {
                // Everything is shown first so that enlarging the panel brings controls back; the
                // checks below hide them again.
                this.lblFlowUpper.Visible = true;
                this.lblPressureUpper.Visible = true;
                this.lblFlowLower.Visible = true;
                this.lblFlowTitle.Visible = true;
                this.lblPressureTitle.Visible = true;
                this.cbFlowLower.Visible = true;
                this.cbFlowUpper.Visible = true;
                this.cbPressureUpper.Visible = true;
            }
            if (scDetail.Panel2.Height < 250)
            {
                this.lblFlowUpper.Visible = false;
                this.lblPressureUpper.Visible = false;
                this.lblFlowLower.Visible = false;
                this.cbFlowLower.Visible = false;
                this.cbFlowUpper.Visible = false;
                this.cbPressureUpper.Visible = false;
            }
            if (scDetail.Panel2.Height < 150)
            {
                this.lblFlowUpper.Visible = false;
                this.lblPressureUpper.Visible = false;
                this.lblFlowLower.Visible = false;
                this.lblFlowTitle.Visible = false;
                this.lblPressureTitle.Visible = false;
                this.cbFlowLower.Visible = false;
                this.cbFlowUpper.Visible = false;
                this.cbPressureUpper.Visible = false;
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

        private void dataViewStatistics_Single_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void tbpStatistical_SizeChanged(object sender, EventArgs e)
        {
            // The table is kept 20 px narrower than the tab page, and the refresh applies the new
            // width.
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
            pictureBox1.Invalidate();
            pictureBox1.Update();
        }

        /// <summary>
        /// Lists one 30 px row per day, starting at the vertical scroll offset, over a noon-to-noon
        /// grid. Each row shows the day's sessions as bars, and the current day gets a blue
        /// outline. mousePtStatic sets selectDate for the row under the pointer and, on the current
        /// day's row, the hovered session.
        /// </summary>
        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            BufferedGraphics buffer = BufferedGraphicsManager.Current.Allocate(e.Graphics, e.ClipRectangle);

            Graphics g = buffer.Graphics;
            g.Clear(Color.White);
            Font font1 = new Font("宋体", 14, System.Drawing.FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            Brush br1 = new SolidBrush(Color.Black);
            Brush br2 = new SolidBrush(Color.Blue);
            Pen p = new Pen(Color.Gray);
            p.DashStyle = DashStyle.Dash;
            int width = e.ClipRectangle.Width;
            int height = e.ClipRectangle.Height;
            int width1 = width - 120;
            int height1 = height - 50;
            int listHeight1 = 30;
            // Rows that fit below the 50 px header; height1 is then rounded down to whole rows,
            // e.g. height 400 gives 11 rows and 330 px.
            int listCount1 = (int)(height1 / (listHeight1 * 1.0F));
            height1 = listHeight1 * listCount1;

            // The scrollbar shows only when there are more days than rows.
            if (CurrentData.BreathDayListOfThirdSingle.Count - listCount1 > 0)
            {
                vScrollBarDate.Visible = true;
                // The scroll maximum is the number of days that do not fit plus LargeChange - 1,
                // so the last value a user can reach shows the final page.
                vScrollBarDate.Maximum = CurrentData.BreathDayListOfThirdSingle.Count - listCount1 + vScrollBarDate.LargeChange - 1;
            }
            else
            {
                vScrollBarDate.Visible = false;
            }
            // Dashed separators go between rows only, so the loop starts at 1.
            for (int i = 1; i < listCount1; i++)
            {
                int y1 = 45 + listHeight1 * i;
                g.DrawLine(p, 90, y1, width1 + 90, y1);
            }
            // Thirteen labels every 2 hours from 12:00 to the next 12:00; only the hour is
            // printed, so today's date is irrelevant.
            for (int i = 0; i <= 24; i += 2)
            {
                DateTime tempDate = DateTime.Now;
                tempDate = tempDate.Date;
                tempDate = tempDate.AddHours(12 + i);
                string str1 = tempDate.Hour.ToString().PadLeft(2, '0') + ":00";
                float wLen = 72 + width1 / 24f * i;
                g.DrawString(str1, font1, br1, wLen, 20);
                // The first and last positions get no gridline because the border drawn at the end
                // covers those edges.
                switch (i)
                {
                    case 0:
                        continue;
                    case 24:
                        continue;
                }
                // Gridlines sit 20 px right of the label start; with width1 480 the 2-hour label
                // is at 112 and its line at 132.
                wLen += 20;
                g.DrawLine(p, wLen, 45, wLen, height1 + 45);

            }
            int num1 = vScrollBarDate.Value;
            // selectDate is cleared on every paint and set again only if the pointer is over a
            // row.
            selectDate = null;
            // Draws rows from index vScrollBarDate.Value until the list ends or listCount1 rows
            // are drawn.
            for (int i = 0; i < CurrentData.BreathDayListOfThirdSingle.Count - num1; i++)
            {
                if (i > listCount1 - 1)
                {
                    break;
                }

                int index = i + num1;
                DateTime tempDate = CurrentData.BreathDayListOfThirdSingle[index].StartDate;
                string dateStr1 = tempDate.ToString(CommonUtil.DatePattern);
                int y1 = 55 + listHeight1 * i;
                g.DrawString(dateStr1, font1, br1, 10, y1);
                // A row's hit area runs from 10 px above to 20 px below its text position, and
                // across from the date column to the plot's right edge.
                if (mousePtStatic.X > 10 && mousePtStatic.X < 90 + width1 && mousePtStatic.Y > y1 - 10 && mousePtStatic.Y < y1 - 10 + listHeight1)
                {
                    selectDate = CurrentData.BreathDayListOfThirdSingle[index].StartDate;
                }
                // Equality here uses the full StartDate value, as in the tree selection.
                if (currentDate == CurrentData.BreathDayListOfThirdSingle[index].StartDate)
                {
                    g.DrawRectangle(Pens.Blue, 91, y1 - 10 + 1, width1 - 2, listHeight1 - 2);
                }
                if (CurrentData.BreathDayListOfThirdSingle[index].ThirdBreathEachList != null)
                {
                    foreach (ThirdSingleBreathEach breathEach in CurrentData.BreathDayListOfThirdSingle[index].ThirdBreathEachList)
                    {
                        if (breathEach != null)
                        {
                            // Shifting by −12 h maps noon to 0, and the end is measured from the
                            // start's shifted date, so a session past midnight stays on one row.
                            // With width1 480, 23:00 to 07:00 maps to 11 h and 19 h, about 220 to
                            // 380 px.
                            int x1 = (int)((breathEach.StartTime.AddHours(-12) - breathEach.StartTime.AddHours(-12).Date).TotalHours * width1 / 24);
                            int x2 = (int)((breathEach.EndTime.AddHours(-12) - breathEach.StartTime.AddHours(-12).Date).TotalHours * width1 / 24);
                            x1 = Math.Abs(x1 - 3);
                            g.FillRectangle(br2, 90 + x1, y1 - 5, x2 - x1, 20);
                        }
                    }
                    // A second pass draws the red hover outline after all bars, so no bar covers
                    // it; it applies only on the current day's row.
                    foreach (ThirdSingleBreathEach breathEach in CurrentData.BreathDayListOfThirdSingle[index].ThirdBreathEachList)
                    {
                        if (breathEach != null)
                        {
                            int x1 = (int)((breathEach.StartTime.AddHours(-12) - breathEach.StartTime.AddHours(-12).Date).TotalHours * width1 / 24);
                            int x2 = (int)((breathEach.EndTime.AddHours(-12) - breathEach.StartTime.AddHours(-12).Date).TotalHours * width1 / 24);
                            x1 = Math.Abs(x1 - 3);
                            if (currentDate == CurrentData.BreathDayListOfThirdSingle[index].StartDate && mousePtStatic.X > 90 + Math.Abs(x1 - 3) && mousePtStatic.X < 90 + x2 && mousePtStatic.Y > y1 - 10 && mousePtStatic.Y < y1 - 10 + listHeight1)
                            {
                                ThirdSingleBreathEach = breathEach;

                                g.DrawRectangle(Pens.Red, 90 + x1, y1 - 10 + 5, x2 - x1, listHeight1 - 10);

                                // The hovered session's statistics are fetched and the first entry
                                // is shown.
                                var eachDTOList = thirdBreathBLL.GetBreathEachDTOList(breathEach);

                                RefreshStatisticsInformation(eachDTOList.FirstOrDefault());
                            }
                        }
                    }
                }
            }

            // The plot border is drawn last, over the bars and gridlines.
            g.DrawRectangle(Pens.Black, 90, 45, width1, height1);
            buffer.Render(e.Graphics);
            buffer.Dispose();
            g.Dispose();
        }
        /// <summary>
        /// Session under the pointer on the current day's row, set during the day-list paint and
        /// read when the statistics are filled.
        /// </summary>
        private ThirdSingleBreathEach ThirdSingleBreathEach { get; set; }

        /// <summary>
        /// A null argument, or one equal to the entry already shown, leaves the fields as they are.
        /// Otherwise the entry is stored and each of its values is copied to its text box.
        /// </summary>
        public void RefreshStatisticsInformation(ThirdSingleSingleEachStatisticsInfo eachDTO)
        {
            if (eachDTO == null) return;
            if (StatisticsInformationOfEachDTO == eachDTO) return;
            StatisticsInformationOfEachDTO = eachDTO;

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
            // The count comes from the hovered session's set list; if the session or its list is
            // null, the result is null.
            txtArgsOfStatistics.Text = this.ThirdSingleBreathEach?.ThirdBreathEachSetList?.Count.ToString();

            // The profiling layout runs again only if a controller exists.
            DataProfilingLayoutController?.PerformLayout();
        }
    }
}

/*
 * Draws the breath-care charts and keeps their readouts and layout in step with the user.
 * picBoxDetail_Paint draws one night's parameter curves as stacked 200-pixel bands for a time
 * window set by hBDetailPic and a zoom factor. It draws a crosshair at mousePoint and fills the
 * value labels from the minute under the cursor. picBoxstatistics_Paint draws one band per
 * StatisticsChartList entry, with a point per day, and hbarstatistics scrolls it. The mouse-move
 * handlers write mousePoint and force an immediate repaint. hbManualChange tells the statistics
 * paint whether to snap the scroll bar back to the latest days.
 */
using OxyPlot;
using OxyPlot.Axes;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using Melratix.BreathCare.Domain;

namespace Melratix.BreathCare.WinForm
{
    public partial class FrmDataDetailOfSingle : Form, IFrmBase
    {
        /// <summary>
        /// 绘制单页picBoxDetail
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picBoxDetail_Paint(object sender, PaintEventArgs e)
        {
            // All drawing goes to an off-screen buffer the size of the clip rectangle and is
            // copied to the control once, near the end of the method, so the strips do not flicker
            // while the crosshair follows the mouse.
            BufferedGraphics currentBuffer = BufferedGraphicsManager.Current.Allocate(e.Graphics, e.ClipRectangle);
            Graphics bufGraphics = currentBuffer.Graphics;
            bufGraphics.Clear(Color.White);

            Font ftLegend = new Font(FontName, 14f, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            Font ftLegendName = new Font(FontName, 13f, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            Font ftAxisY = new Font(FontName, 12f, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            Brush brush = new SolidBrush(Color.Black);
            Pen pen = new Pen(Color.Gray);
            pen.DashStyle = DashStyle.Dash;
            int width = picBoxDetail.ClientSize.Width;
            int height = picBoxDetail.ClientSize.Height;
            // Layout is taken from the picture box's client area. The plot frame starts at x = startTop
            // (159), and 180 px are left for the legend column and margins.
            int widthChart = width - 180;//曲线区域总宽度
            int heightChart = 200;//每个趋势图高度
            int startTop = 159;

            // The scrollable area fits five 200-pixel bands plus a 10-pixel margin. Its width is
            // the plot width plus 160 for the legend column.
            panelPicBox.AutoScrollMinSize = new Size(widthChart + 160, heightChart * 5 + 10);
            int zoomScale = GetZoomScale();

            // The window starts at noon of currentDate, and each hBDetailPic unit moves it one
            // minute later. For example, a value of 90 gives 13:30.
            DateTime startTime = currentDate.AddHours(12).AddMinutes(hBDetailPic.Value * 1);
            // tempDayOfSingle is null when no day in the list has this StartDate. The readout code
            // further down checks for that null before it reads the details.
            SingleBreathDay tempDayOfSingle = CurrentData.BreathDayListOfSingle.Where(m => m.StartDate == currentDate).FirstOrDefault();
            // Charts with ID 5 are dropped. Each remaining chart gets its own 200-pixel band in
            // list order, and n counts the bands drawn so far.
            List<DataChart> chartList = bllBreath.GetDataChart_Tmp(tempDayOfSingle, CurrentData.ChartColor, CurrentData.CustomVersion).Where(m => m.ID != 5).ToList();
            int n = 0;
            foreach (var chart in chartList)
            {
                // heightBak is the bottom edge of band n. The title, unit and legend caption are
                // placed upward from it, at 10, 27 and 55 pixels below the band's top.
                int heightBak = heightChart * (n + 1);//趋势图分层的高度
                bufGraphics.DrawString(chart.ParameterName, ftLegend, brush, 1, heightBak - 190);//图表名
                bufGraphics.DrawString(chart.ParameterUnit, ftAxisY, brush, 1, heightBak - 173);//单位名
                bufGraphics.DrawString(lgHelper.GetVal("DChart_Legend") + "：", ftAxisY, brush, 1, heightBak - 145);//图表中的标识提示：
                for (int i = 0; i < chart.LegendInfoList.Count; i++)
                {
                    LegendInfo li    = chart.LegendInfoList[i];
                    // Legend rows start 80 pixels below the band's top and are 40 pixels apart.
                    int        point = heightBak - 120 + i * 40;
                    bufGraphics.DrawLine(new Pen(li.LineColor, 2), 0, point, 25, point);
                    SizeF      textSize = bufGraphics.MeasureString(li.Name, ftAxisY);
                    // The text box is 95 pixels wide and three text lines tall, so a long legend
                    // name wraps instead of running into the plot.
                    RectangleF rectangleF = new RectangleF(30, point - 5, 95, textSize.Height * 3);

                    bufGraphics.DrawString(li.Name, ftAxisY, brush, rectangleF);//点与文字底部对齐

                    //处理图例绘图顺序，先绘制不波动的数据
                    li         = chart.LegendInfoList[chart.LegendInfoList.Count - i - 1];//倒序绘图，保证重要数据覆盖在图表之上
                    // A prePoint with X equal to 0 means no earlier segment. Every drawn segment
                    // ends at x >= startTop, so X becomes positive after the first sample inside
                    // the window.
                    PointF prePoint = new PointF();
                    Pen lipen  = new Pen(li.LineColor, li.LineWidth);
                    Pen vipPen = new Pen(Color.Red, li.LineWidth);
                    lipen.DashStyle = DashStyle.Solid;//实线
                    DateTime? dt    = null;
                    // Mode 1 draws a step curve: a horizontal segment for each one-minute sample,
                    // joined to the previous segment when the samples are adjacent.
                    if (li.LineMod == 1)
                    {
                        foreach (ChartData ed in li.ChangeData)
                        {
                            // val is clamped to the range 0 to MaxNum-MinNum, so values outside
                            // the chart range are pinned to the frame's top or bottom edge. Note
                            // that x1 below holds the vertical coordinate.
                            float val = ed.Val - chart.MinNum;//分子
                            if (ed.Val > chart.MaxNum)
                            {
                                val = chart.MaxNum - chart.MinNum;
                            }
                            if (ed.Val < chart.MinNum)
                            {
                                val = 0;
                            }
                            // Worked example: with MinNum 0, MaxNum 20, val 5 and n 0, the scale
                            // is 9 px per unit and y = 190 - 45 = 145. The frame spans 10 to 190.
                            float x1 = heightChart * n + 10 + 180 - 180f / (chart.MaxNum - chart.MinNum) * val;

                            // Samples that start before the window (negative minutes) are skipped.
                            // Samples past the right edge are still walked but are not drawn.
                            float min = (float)(ed.StartTime - startTime).TotalMinutes;
                            if (min >= 0)
                            {
                                // widthChart pixels cover 12 × zoomScale minutes. For example,
                                // widthChart 1200 with zoomScale 5 gives 20 px per minute, so
                                // minute 3 starts at startTop + 60.
                                float x2 = widthChart / 12f / zoomScale * min;
                                x2 += startTop;

                                float x3 = widthChart / 12f / zoomScale * (min + 1);
                                x3 += startTop;
                                // The horizontal segment is drawn only if it ends inside the
                                // frame's right edge, with 1 pixel of tolerance.
                                if (x3 < widthChart + startTop + 1)
                                {
                                    bufGraphics.DrawLine(lipen, new PointF(x2, x1), new PointF(x3, x1));
                                }
                                if (prePoint.X > 0)
                                {
                                    // The connecting line is drawn only when this sample starts
                                    // exactly one minute after the previous one. A gap in the data
                                    // leaves a visible break. dt is always set whenever prePoint.X
                                    // is positive, so dt.Value does not throw here.
                                    if ((ed.StartTime - dt.Value).TotalMinutes == 1 && x2 <= widthChart + startTop + 1)
                                    {
                                        bufGraphics.DrawLine(lipen, prePoint, new PointF(x2, x1));
                                    }
                                }
                                dt    = ed.StartTime;
                                prePoint = new PointF(x3, x1);
                            }
                        }
                    }
                    else if (li.LineMod == 0)
                    {
                        // Static reference lines are scaled from MinNum, like the curves.
                        float x = heightChart * n + 10 + 180 - (180f / (chart.MaxNum - chart.MinNum) * (li.StaticVal - chart.MinNum));
                        bufGraphics.DrawLine(lipen, startTop, x, startTop + widthChart, x);//y大的在底部，y小的在顶部
                    }
                    else if (li.LineMod == 2 || li.LineMod == 3)
                    {
                        foreach (ChartData ed in li.ChangeData)
                        {
                            // midY is the vertical centre of the 180-pixel frame, 100 pixels below
                            // the band's top. The marker rows sit 60 pixels above and below it.
                            int midY = heightChart * n + 10 + 180;

                            midY -= 90;
                            float min = (float)(ed.StartTime - startTime).TotalMinutes;
                            // Only one marker is drawn per sample. OAI takes priority over HI, and
                            // HI over CAI. These markers have no right-edge check.
                            if (min >= 0 && ed.OAI > 0)
                            {
                                vipPen = new Pen(ChartLineColors.OAI, li.LineWidth);
                                // The time-to-pixel mapping is the same one the step curve uses.
                                float x2 = (float)(widthChart / 12.0f / zoomScale * min);
                                x2 += startTop;
                                bufGraphics.DrawLine(vipPen, new PointF(x2, midY - 75), new PointF(x2, midY - 45));
                            }
                            else if (min >= 0 && ed.HI > 0)
                            {
                                vipPen = new Pen(ChartLineColors.HI, li.LineWidth);
                                float x2 = (float)(widthChart / 12.0f / zoomScale * min);
                                x2 += startTop;
                                bufGraphics.DrawLine(vipPen, new PointF(x2, midY - 15), new PointF(x2, midY + 15));
                            }
                            else if (min >= 0 && ed.CAI > 0)
                            {
                                vipPen = new Pen(ChartLineColors.CAI, li.LineWidth);
                                float x2 = (float)(widthChart / 12.0f / zoomScale * min);
                                x2 += startTop;
                                bufGraphics.DrawLine(vipPen, new PointF(x2, midY + 45), new PointF(x2, midY + 75));
                            }
                        }
                    }
                }
                // A black rule marks the bottom of the band and spans both the legend column and
                // the plot.
                int intervalHeight = heightChart * (n + 1);
                bufGraphics.DrawLine(Pens.Black, 0, intervalHeight, widthChart + 160, intervalHeight);//图表分割线
                // The frame is 180 pixels tall and starts 10 pixels below the band's top, the same
                // range that y values are scaled into above.
                bufGraphics.DrawRectangle(Pens.Gray, startTop, heightChart * n + 10, widthChart, 180);//XY轴（图表框）
                // IntervalNum-1 dashed lines divide the frame into equal parts. For example,
                // IntervalNum 4 puts them at 45, 90 and 135 pixels inside the frame.
                for (int i = 1; i < chart.IntervalNum; i++)
                {
                    float heightLine = heightChart * n + 10 + 180f * i / chart.IntervalNum;
                    bufGraphics.DrawLine(pen, startTop, heightLine, startTop + widthChart, heightLine);//横向分割线
                }
                // Y-axis labels are drawn unless LegendMod is 1.
                if (chart.LegendMod != 1)
                {
                    for (int i = 0; i <= chart.IntervalNum; i++)
                    {
                        // Labels run from the top of the range down to MinNum. Each is scaled
                        // before integer division, so with a range of 20 and 3 intervals they
                        // read 20, 13, 6, 0. Y is 5 px above each grid line to centre the text.
                        int num = chart.MinNum + (chart.IntervalNum - i) * (chart.MaxNum - chart.MinNum) / chart.IntervalNum;
                        int y   = heightChart * n + 5 + 180 * i / chart.IntervalNum;
                        SizeF size = bufGraphics.MeasureString(num.ToString(), ftAxisY);
                        bufGraphics.DrawString(num.ToString(), ftAxisY, brush, startTop - size.Width, y);
                    }
                }
                n++;
            }

            // The time label is reset on every paint. The pressure, leak, SpO2 and pulse labels
            // keep their last text unless the cursor branch below overwrites them.
            labelDateTime.Text = lgHelper.GetVal("DChart_Time") + "： -- ";
            // The crosshair is drawn only while mousePoint.X lies between 140 and widthChart+140.
            // The line runs 1600 pixels down, so it crosses every band.
            if (mousePoint.X > 140 && mousePoint.X < widthChart + 140 && mousePoint.Y > 0)
            {
                bufGraphics.DrawLine(Pens.Black, mousePoint.X, 0, mousePoint.X, 1600);
                // This is the inverse of the x mapping. With widthChart 1200, zoomScale 5 and X =
                // startTop + 200, it gives 5 / 100 × 200 = 10 minutes after the window start.
                float result = zoomScale / ((float)widthChart / 12f) * (mousePoint.X - startTop);
                startTime = startTime.AddMinutes(result);
                // tempTime drops the seconds so it can match a detail record's StartTime to the
                // minute.
                DateTime tempTime = startTime.Date.AddHours(startTime.Hour).AddMinutes(startTime.Minute);
                labelDateTime.Text = lgHelper.GetVal("DChart_Time") + "：" + startTime.ToString(CommonUtil.DateTimePattern);
                // When no day matched currentDate, the four value labels are left untouched.
                if (tempDayOfSingle != null)
                {
                    SingleBreathDetail tempModel = tempDayOfSingle.SingleBreathDetailList.Where(m => m.StartTime == tempTime).FirstOrDefault();
                    if (tempModel != null)
                    {
                        labelPress.Text = lgHelper.GetVal("SChart_PressureP") + "：" + tempModel.m_P.ToString();
                        labelLV.Text    = lgHelper.GetVal("DChart_Leak") + "：" + tempModel.m_Leak.ToString();
                        // SpO2 and pulse rate are shown only when m_F is positive. Otherwise both
                        // show dashes, while pressure and leak are still shown.
                        if (tempModel.m_F > 0)
                        {
                            labelSpo.Text = lgHelper.GetVal("DChart_Spo2") + "：" + tempModel.m_F.ToString();
                            labelPR.Text  = lgHelper.GetVal("DChart_PulseRate") + "：" + tempModel.m_FI.ToString();
                        }
                        else
                        {
                            labelSpo.Text = lgHelper.GetVal("DChart_Spo2") + "：--";
                            labelPR.Text  = lgHelper.GetVal("DChart_PulseRate") + "：--";
                        }
                    }
                    else
                    {
                        labelPress.Text = lgHelper.GetVal("SChart_PressureP") + "：--";
                        labelLV.Text    = lgHelper.GetVal("DChart_Leak") + "：--";
                        labelSpo.Text   = lgHelper.GetVal("DChart_Spo2") + "：--";
                        labelPR.Text    = lgHelper.GetVal("DChart_PulseRate") + "：--";
                    }
                }
            }

            // currentTime gets the time under the cursor when the crosshair was drawn, and the
            // window start otherwise.
            currentTime = startTime;
            currentBuffer.Render(e.Graphics);

            currentBuffer.Dispose();
            bufGraphics.Dispose();
        }

        /// <summary>
        /// 同步时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picBoxDetail_MouseMove(object sender, MouseEventArgs e)
        {
            // Keyboard focus moves to flowLayoutPanel1. The mouse position goes into the shared
            // mousePoint, and Invalidate followed by Update repaints the detail box at once so the
            // crosshair and readouts follow the cursor.
            flowLayoutPanel1.Focus();
            mousePoint.X = e.X;
            mousePoint.Y = e.Y;
            picBoxDetail.Invalidate();
            picBoxDetail.Update();
        }

        private void hBDetailPic_ValueChanged(object sender, EventArgs e)
        {
            // The scroll value shifts the detail window's start time, so both picture boxes are
            // repainted immediately.
            picBoxTop.Invalidate();
            picBoxTop.Update();
            picBoxDetail.Invalidate();
            picBoxDetail.Update();
        }

        /// <summary>
        /// 统计分析图
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picBoxstatistics_Paint(object sender, PaintEventArgs e)
        {
            Brush brushbarHI = new SolidBrush(Color.FromArgb(255, 0, 153, 255));
            // The same double-buffer scheme as the detail chart is used here.
            BufferedGraphics currentBuffer = BufferedGraphicsManager.Current.Allocate(e.Graphics, e.ClipRectangle);
            Graphics bufGraphics = currentBuffer.Graphics;

            bufGraphics.Clear(Color.White);
            bufGraphics.SmoothingMode = SmoothingMode.AntiAlias;
            Font ftLegend = new Font("微软雅黑", 14, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            Font ftAxisY = new Font("微软雅黑", 12, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            Pen pen = new Pen(Color.Gray);
            pen.DashStyle = DashStyle.Dash;
            Brush brush = new SolidBrush(Color.Black);
            int width = picBoxstatistics.ClientSize.Width;
            // Each chart gets an equal slice of the client height. An empty StatisticsChartList
            // makes this integer division throw DivideByZeroException.
            int height = picBoxstatistics.ClientSize.Height / StatisticsChartList.Count();
            for (int n = 0; n < StatisticsChartList.Count(); n++)
            {
                DataChart chart = StatisticsChartList[n];
                int heightBak = height * (n + 1);

                // Bands 0 and 1 show the chart's own name and legend. Every later band is titled
                // "AHI & CAI" and gets two legend rows.
                if (n == 0 || n == 1)
                {
                    bufGraphics.DrawLine(Pens.Black, 0, heightBak, width, heightBak);
                    bufGraphics.DrawString(chart.ParameterName, ftLegend, brush, 5, 20 + height * n);
                    bufGraphics.DrawString(chart.ParameterUnit, ftAxisY, brush, 5, 40 + height * n);

                    bufGraphics.FillEllipse(new SolidBrush(Color.Red), 5, 69 + height * n, 8, 8);
                    bufGraphics.DrawEllipse(new Pen(Color.Blue), 5, 69 + height * n, 8, 8);
                    SizeF size = bufGraphics.MeasureString(chart.LegendName, ftAxisY);
                    RectangleF rectangleF = new RectangleF(20, 65 + height * n, 110, size.Height * 3);
                    bufGraphics.DrawString(chart.LegendName, ftAxisY, brush, rectangleF);


                }
                else
                {
                    bufGraphics.DrawLine(Pens.Black, 0, heightBak, width, heightBak);
                    bufGraphics.DrawString("AHI & CAI", ftLegend, brush, 5, 20 + height * n);
                    bufGraphics.DrawString(chart.ParameterUnit, ftAxisY, brush, 5, 40 + height * n);

                    bufGraphics.FillEllipse(new SolidBrush(Color.Red), 5, 69 + height * n, 8, 8);
                    bufGraphics.DrawEllipse(new Pen(Color.Blue), 5, 69 + height * n, 8, 8);
                    SizeF size = bufGraphics.MeasureString(chart.LegendName, ftAxisY);
                    RectangleF rectangleF = new RectangleF(20, 65 + height * n, 110, size.Height * 3);
                    bufGraphics.DrawString("AHI", ftAxisY, brush, rectangleF);

                    // The CAI legend row sits 50 pixels below the AHI row and uses the blue brush
                    // that the CAI points use.
                    int line = 50;
                    bufGraphics.FillEllipse(brushbarHI, 5, 69 + line + height * n, 8, 8);
                    bufGraphics.DrawEllipse(new Pen(Color.Blue), 5, 69 + line + height * n, 8, 8);
                    size = bufGraphics.MeasureString(chart.LegendName, ftAxisY);
                    rectangleF = new RectangleF(20, 65 + line + height * n, 110, size.Height * 3);
                    bufGraphics.DrawString("CAI", ftAxisY, brush, rectangleF);
                }

                // The plot's y axis is at x 150. It runs from 20 pixels below the band's top down
                // to a baseline 30 pixels above the band's bottom.
                int widthBak = 150;
                heightBak = 20 + height * n;
                int height1 = height * n + height - 30;
                bufGraphics.DrawLine(Pens.Gray, widthBak, heightBak, widthBak, height1);
                bufGraphics.DrawLine(Pens.Gray, widthBak, height1, width - 10, height1);
                // The grid, points and axis labels are drawn only when at least one day exists.
                // Otherwise the band shows just its legend and the bare axes.
                DateTime dt = DateTime.Now;
                if (CurrentData.BreathDayListOfSingle.Count > 0)
                {
                    DateTime minDate = CurrentData.BreathDayListOfSingle.Min(m => m.StartDate);
                    DateTime maxDate = CurrentData.BreathDayListOfSingle.Max(m => m.StartDate);

                    // The plot is divided into 25-pixel day columns. For example, a width of 1010
                    // gives (1010 - 160) / 25 = 34 columns.
                    int total = (width - widthBak - 10) / 25;
                    // When every day from the first to the last fits, the scroll bar gets no range
                    // and the plot starts at the first day.
                    if ((int)(maxDate - minDate).TotalDays + 1 < total)
                    {
                        hbarstatistics.Maximum = 0;
                        dt = minDate;
                    }
                    else
                    {
                        // Otherwise the scroll maximum is set so the last page ends near maxDate.
                        // For example, with 34 columns and 100 days, dt is 32 days before maxDate
                        // and the maximum is 67.
                        dt = maxDate.AddDays(0 - total + 2);
                        hbarstatistics.Maximum = (int)(dt - minDate).TotalDays;
                        // Unless the repaint came from the user moving the scroll bar, the bar
                        // jumps to its maximum so the latest days are shown.
                        if (!hbManualChange)
                        {
                            hbarstatistics.Value = hbarstatistics.Maximum;
                        }
                    }

                    // maxNum is the pixel height of one grid interval. For example, a band 300
                    // pixels tall with IntervalNum 5 gives 50 pixels.
                    int maxNum = (height - 50) / chart.IntervalNum;
                    for (int i = 1; i <= chart.IntervalNum; i++)
                    {
                        int h = height1 - i * maxNum;
                        bufGraphics.DrawLine(pen, widthBak, h, width - 10, h);
                    }
                    // The first column's date always comes from the scroll position, measured in
                    // days after the first day.
                    dt = minDate.AddDays(hbarstatistics.Value);
                    // These hold the previous plotted point of the main series and the CAI series.
                    // They are not reset when a day has no data, so the line bridges missing days.
                    PointF tmpPoint = new PointF();
                    PointF tmpPointBar = new PointF();
                    for (int i = 0; i < total; i++)
                    {
                        // Each day gets a short tick. Every fifth column also gets a longer tick
                        // and a date label centred on it.
                        int x = widthBak + i * 25;
                        bufGraphics.DrawLine(Pens.Gray, x, height1 - 5, x, height1);
                        string date = dt.AddDays(i).Date.ToShortDateString();
                        if (i % 5 == 0) {
                            float dateWidth = bufGraphics.MeasureString(date, ftAxisY).Width / 2;
                            bufGraphics.DrawLine(Pens.Gray, x, height1 - 5, x, height1 + 5);
                            bufGraphics.DrawString(date, ftAxisY, brush, x - dateWidth, height1 + 5);
                        }
                        DateTime tempDate = dt.AddDays(i);
                        SingleBreathDay tempDayOfSingle = CurrentData.BreathDayListOfSingle.Where(m => m.StartDate == tempDate).FirstOrDefault();
                        // A point is plotted only when exactly one record has this date. Dates
                        // with no record or with duplicate records are skipped.
                        if (CurrentData.BreathDayListOfSingle.Where(m => m.StartDate == tempDate).Count() == 1)
                        {
                            Brush brushbar = new SolidBrush(Color.Red);
                            double yVal = 0;
                            double yVal1 = 0;

                            if (n == 0)//平均压力图
                            {
                                yVal = tempDayOfSingle.d_avgP;
                                if (yVal > chart.MaxNum)
                                {
                                    yVal = chart.MaxNum;
                                }
                                // Values below MinNum or not above zero are not plotted. Values
                                // above MaxNum were already clamped to the top line.
                                if (yVal - chart.MinNum >= 0 & yVal > 0)
                                {
                                    // The height is measured from zero at the baseline. For
                                    // example, MaxNum 20 and IntervalNum 4 give 5 units per
                                    // interval, so with maxNum 50 a value of 12 sits 120 pixels
                                    // up.
                                    double yValHeight = yVal * maxNum / (chart.MaxNum / chart.IntervalNum);//Y轴高度值
                                    // The 8-pixel dot is centred on x + 12.5, the middle of the
                                    // 25-pixel day column, where the connecting lines also end.
                                    bufGraphics.FillEllipse(brushbar, x + 8.5f, height1 - (float)yValHeight - 4, 8f, 8f);
                                    bufGraphics.DrawEllipse(Pens.Blue, x + 8.5f, height1 - (float)yValHeight - 4, 8f, 8f);
                                    var p = new Pen(Color.Blue, 2f);
                                    p.DashStyle = DashStyle.Solid;
                                    p.Width = 1;

                                    if (tmpPoint.X > 0)
                                    {
                                        bufGraphics.DrawLine(p, tmpPoint, new PointF(x + 12.5f, height1 - (float)yValHeight));//新的点与之前的点经行连线
                                    }
                                    tmpPoint = new PointF(x + 12.5f, height1 - (float)yValHeight);
                                }
                            }
                            else if (n == 1)//漏气
                            {
                                yVal = tempDayOfSingle.d_avgLeak;
                                if (yVal > chart.MaxNum)
                                {
                                    yVal = chart.MaxNum;
                                }

                                if (yVal - chart.MinNum >= 0 & yVal > 0)
                                {
                                    double yValHeight = yVal * maxNum / (chart.MaxNum / chart.IntervalNum);//Y轴高度值
                                    bufGraphics.FillEllipse(brushbar, x + 8.5f, height1 - (float)yValHeight - 4, 8f, 8f);
                                    bufGraphics.DrawEllipse(Pens.Blue, x + 8.5f, height1 - (float)yValHeight - 4, 8f, 8f);
                                    var p = new Pen(Color.Blue, 2f);

                                    p.DashStyle = DashStyle.Solid;
                                    p.Width = 1;
                                    if (tmpPoint.X > 0)
                                    {
                                        bufGraphics.DrawLine(p, tmpPoint, new PointF(x + 12.5f, height1 - (float)yValHeight));//新的点与之前的点经行连线
                                    }
                                    tmpPoint = new PointF(x + 12.5f, height1 - (float)yValHeight);
                                }
                            }
                            else if (n == 2)//AHI 与 CAI
                            {
                                // Band 2 plots AHI in red and CAI in blue, and each series is
                                // connected separately.
                                yVal = tempDayOfSingle.d_avgAHI;
                                yVal1 = tempDayOfSingle.d_avgCAI;
                                if (yVal > chart.MaxNum)
                                {
                                    yVal = chart.MaxNum;
                                }

                                if (yVal - chart.MinNum >= 0 & yVal > 0)
                                {
                                    double yValHeight = yVal * maxNum / (chart.MaxNum / chart.IntervalNum);//Y轴高度值
                                    bufGraphics.FillEllipse(brushbar, x + 8.5f, height1 - (float)yValHeight - 4, 8f, 8f);
                                    bufGraphics.DrawEllipse(Pens.Blue, x + 8.5f, height1 - (float)yValHeight - 4, 8f, 8f);

                                    var p = new Pen(Color.Blue, 2f);

                                    p.DashStyle = DashStyle.Solid;
                                    p.Width = 1;
                                    if (tmpPoint.X > 0)
                                    {
                                        bufGraphics.DrawLine(p, tmpPoint, new PointF(x + 12.5f, height1 - (float)yValHeight));//新的点与之前的点经行连线
                                    }
                                    tmpPoint = new PointF(x + 12.5f, height1 - (float)yValHeight);
                                }
                                if (yVal1 > chart.MaxNum)
                                {
                                    yVal1 = chart.MaxNum;
                                }

                                // Unlike the other series, a CAI of zero is still plotted, because
                                // this check uses >= 0.
                                if (yVal1 - chart.MinNum >= 0 & yVal1 >= 0)
                                {
                                    double yValHeight = yVal1 * maxNum / (chart.MaxNum / chart.IntervalNum);//Y轴高度值
                                    bufGraphics.FillEllipse(brushbarHI, x + 8.5f, height1 - (float)yValHeight - 4, 8f, 8f);
                                    bufGraphics.DrawEllipse(Pens.Blue, x + 8.5f, height1 - (float)yValHeight - 4, 8f, 8f);
                                    var p = new Pen(Color.Blue, 2f);
                                    p.DashStyle = DashStyle.Solid;
                                    p.Width = 1;
                                    if (tmpPointBar.X > 0)
                                    {
                                        bufGraphics.DrawLine(p, tmpPointBar, new PointF(x + 12.5f, height1 - (float)yValHeight));//新的点与之前的点经行连线
                                    }
                                    tmpPointBar = new PointF(x + 12.5f, height1 - (float)yValHeight);
                                }
                            }
                        }
                    }

                    // Tick marks and labels are drawn at each grid line, starting at the baseline.
                    // Each label is right-aligned 5 pixels left of the axis and centred on its
                    // line.
                    for (int i = 0; i <= chart.IntervalNum; i++)
                    {
                        int h = height1 - i * maxNum;
                        bufGraphics.DrawLine(Pens.Gray, widthBak - 3, h, widthBak + 3, h);
                        // The label values step from MinNum to MaxNum. The sum is worked out in
                        // integer division, so uneven ranges round down.
                        string num = (chart.MinNum + i * (chart.MaxNum - chart.MinNum) / chart.IntervalNum).ToString();
                        SizeF size = bufGraphics.MeasureString(num, ftAxisY);
                        bufGraphics.DrawString(num, ftAxisY, brush, widthBak - 5 - size.Width, h - size.Height / 2);
                    }
                }
            }
            currentBuffer.Render(e.Graphics);
            currentBuffer.Dispose();
            bufGraphics.Dispose();
        }

        /// <summary>
        /// 统计分析图滚动事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void hbarstatistics_ValueChanged(object sender, EventArgs e)
        {
            // The flag is set only for the duration of the synchronous repaint that Update
            // performs, so the paint method keeps the user's scroll position. With Invalidate
            // alone, the paint would run after the flag is reset and the bar would snap back.
            hbManualChange = true;
            picBoxstatistics.Invalidate();
            picBoxstatistics.Update();
            hbManualChange = false;
        }

        /// <summary>
        /// 切换tab刷新treeview的状态颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The date tree is redrawn whenever the selected tab changes.
            treeViewDate.Refresh();
        }

        private void picBoxTop_MouseMove(object sender, MouseEventArgs e)
        {
            flowLayoutPanel1.Focus();
            // The coordinates are relative to picBoxTop and are stored unchanged in the same
            // mousePoint field that the detail paint reads.
            mousePoint.X = e.X;
            mousePoint.Y = e.Y;
            picBoxDetail.Invalidate();
            picBoxDetail.Update();
        }

        private void flowLayoutPanel1_MouseMove(object sender, MouseEventArgs e)
        {
            flowLayoutPanel1.Focus();

            // These coordinates are relative to flowLayoutPanel1 and are stored in mousePoint as
            // they are.
            mousePoint.X = e.X;
            mousePoint.Y = e.Y;
            picBoxDetail.Invalidate();
            picBoxDetail.Update();
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

        private void panel73_Paint(object sender, PaintEventArgs e)
        {

        }




        #region 统计分析按列自动布局
        /// <summary>
        /// 统计分析按列自动布局
        /// </summary>
        public void InitStatisticsDataProfilingLayoutController()
        {
            // The two column groups are built as parallel lists: the label and value names at the
            // same index form one row. The first group has 8 rows and the second has 24.
            List<string> labelNames = new List<string>();
            List<string> valueNames = new List<string>();
            labelNames.Add(lblModOfStatistics.Name);
            valueNames.Add(txtModOfStatistics.Name);
            labelNames.Add(lblStartPOfStatistics.Name);
            valueNames.Add(txtStartPOfStatistics.Name);
            labelNames.Add(lblSetPOfStatistics.Name);
            valueNames.Add(txtSetPOfStatistics.Name);
            labelNames.Add(lblMaxPOfStatistics.Name);
            valueNames.Add(txtMaxPOfStatistics.Name);
            labelNames.Add(lblMinPOfStatistics.Name);
            valueNames.Add(txtMinPOfStatistics.Name);
            labelNames.Add(lblFPSLevelOfStatistics.Name);
            valueNames.Add(txtFPSLevelOfStatistics.Name);
            labelNames.Add(lblRampOfStatistics.Name);
            valueNames.Add(txtRampOfStatistics.Name);
            labelNames.Add(lblHeatOfStatistics.Name);
            valueNames.Add(txtHeatOfStatistics.Name);
            List<string> labelNames1 = new List<string>();
            List<string> valueNames1 = new List<string>();
            labelNames1.Add(lblStartTimeOfStatistics.Name);
            valueNames1.Add(txtStartTimeOfStatistics.Name);
            labelNames1.Add(lblEndTimeOfStatistics.Name);
            valueNames1.Add(txtEndTimeOfStatistics.Name);
            labelNames1.Add(lblTcoutOfStatistics.Name);
            valueNames1.Add(txtTcoutOfStatistics.Name);
            labelNames1.Add(lblAvePOfStatistics.Name);
            valueNames1.Add(txtAvePOfStatistics.Name);
            labelNames1.Add(lblP90OfStatistics.Name);
            valueNames1.Add(txtP90OfStatistics.Name);
            labelNames1.Add(lblRealMaxPOfStatistics.Name);
            valueNames1.Add(txtRealMaxPOfStatistics.Name);
            labelNames1.Add(lblRealMinPOfStatistics.Name);
            valueNames1.Add(txtRealMinPOfStatistics.Name);
            labelNames1.Add(lblOAIOfStatistics.Name);
            valueNames1.Add(txtOAIOfStatistics.Name);
            labelNames1.Add(lblCAIOfStatistics.Name);
            valueNames1.Add(txtCAIOfStatistics.Name);
            labelNames1.Add(lblHIOfStatistics.Name);
            valueNames1.Add(txtHIOfStatistics.Name);
            labelNames1.Add(lblAHIOfStatistics.Name);
            valueNames1.Add(txtAHIOfStatistics.Name);
            labelNames1.Add(lblSIOfStatistics.Name);
            valueNames1.Add(txtSIOfStatistics.Name);
            labelNames1.Add(lblRERAOfStatistics.Name);
            valueNames1.Add(txtRERAOfStatistics.Name);
            labelNames1.Add(lblCSROfStatistics.Name);
            valueNames1.Add(txtCSROfStatistics.Name);
            labelNames1.Add(lblAveLeakOfStatistics.Name);
            valueNames1.Add(txtAveLeakOfStatistics.Name);
            labelNames1.Add(lblMaxLeakOfStatistics.Name);
            valueNames1.Add(txtMaxLeakOfStatistics.Name);
            labelNames1.Add(lblMinLeakOfStatistics.Name);
            valueNames1.Add(txtMinLeakOfStatistics.Name);
            labelNames1.Add(lblAveSPO2OfStatistics.Name);
            valueNames1.Add(txtAveSPO2OfStatistics.Name);
            labelNames1.Add(lblMaxSpo2OfStatistics.Name);
            valueNames1.Add(txtMaxSpo2OfStatistics.Name);
            labelNames1.Add(lblMinSpo2OfStatistics.Name);
            valueNames1.Add(txtMinSpo2OfStatistics.Name);
            labelNames1.Add(lblODIOfStatistics.Name);
            valueNames1.Add(txtODIOfStatistics.Name);
            labelNames1.Add(lblAvePROfStatistics.Name);
            valueNames1.Add(txtAvePROfStatistics.Name);
            labelNames1.Add(lblMaxPROfStatistics.Name);
            valueNames1.Add(txtMaxPROfStatistics.Name);
            labelNames1.Add(lblMinPROfStatistics.Name);
            valueNames1.Add(txtMinPROfStatistics.Name);

            // The controller receives control names, not control references, together with
            // panelStatistics. Any earlier controller is replaced, and the layout is applied
            // straight away.
            this.DataProfilingLayoutController = new DataProfilingLayoutController(panelStatistics, labelNames, valueNames, labelNames1, valueNames1);
            this.DataProfilingLayoutController.PerformLayout();

        }

        #endregion 统计分析按列自动布局
        private void tbpStatistical_SizeChanged(object sender, EventArgs e)
        {
            // The table is kept 28 pixels narrower than the tab page, with scrolling on. The page
            // is then laid out again and repainted.
            tableLayoutPanel1.Width = tbpStatistical.Width - 28;
            tbpStatistical.AutoScroll = true;
            tbpStatistical.PerformLayout();
            tbpStatistical.Refresh();
        }

        private void txtArgsOfStatistics_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The argument history opens as a modal dialog, which blocks this form until it is
            // closed.
            frmArgHistoryOfThirdSingle fh = new frmArgHistoryOfThirdSingle();
            fh.ShowDialog();
        }
        private void dateTPStart_ValueChanged_1(object sender, EventArgs e)
        {

        }

        private void lblTO_Click(object sender, EventArgs e)
        {

        }

        private void rbEach_CheckedChanged(object sender, EventArgs e)
        {
            // Choosing the per-session option shows ucBreathPicker and hides the start and end
            // date pickers.
            if (rbEach.Checked)
            {
                ucBreathPicker.Visible = true;
                dtpStart.Visible = false;
                lblSp.Visible = false;
                dtpEnd.Visible = false;
            }
            // CheckedChanged fires both when the option is checked and when it is unchecked, so
            // the selection type is saved both ways.
            SaveDataSelectTypeConfiguration();
        }
    }

}

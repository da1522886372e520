/*
 * Paints the charts for one breathing day and the multi-day statistics charts, and loads each
 * day's pressure and flow playback points. The detail view maps a window of twelve divisions onto
 * the chart width. The window starts at noon of currentDate plus the hBDetailPic value in minutes,
 * and each division spans GetZoomScale() minutes, so the picBoxTop ruler and the picBoxDetail
 * bands share one time mapping. Mouse moves store mousePoint and repaint the detail box, whose
 * paint turns that x back into a time, draws a cursor line and fills the readout labels from the
 * matching minute record. The statistics box gives each day a 25-pixel slot and keeps
 * hbarstatistics in step through the hbManualChange flag, while GetPlaybackData caches its point
 * lists by date string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Melratix.BreathCare.Domain;
using System.Threading;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Melratix.BreathCare.WinForm
{
    public partial class FrmDataDetailOfThirdSingle : Form, IFrmBase
    {
        /// <summary>
        /// Draws each chart into its own 200-pixel band in an off-screen buffer, then handles the
        /// cursor readout. The buffer is rendered onto e.Graphics only at the end, so the box never
        /// shows a half-drawn frame.
        /// </summary>
        private void picBoxDetail_Paint(object sender, PaintEventArgs e)
        {
            // Allocating against e.ClipRectangle means only the invalidated region is buffered and
            // later rendered.
            BufferedGraphics bufferGraphics = BufferedGraphicsManager.Current.Allocate(e.Graphics, e.ClipRectangle);
            Graphics g = bufferGraphics.Graphics;
            g.Clear(Color.White);
            Font labelFont = new Font("Arial", 14, FontStyle.Regular, GraphicsUnit.Pixel);
            Font numberFont = new Font("Arial", 13, FontStyle.Regular, GraphicsUnit.Pixel);
            Font legendFont = new Font("Arial", 12, FontStyle.Regular, GraphicsUnit.Pixel);
            Brush brush = new SolidBrush(Color.Black);
            Pen pen = new Pen(Color.Gray);
            pen.DashStyle = DashStyle.Dash;

            int clientWidth = picBoxDetail.ClientSize.Width;
            int clientHeight = e.ClipRectangle.Height;
            // Plot width: subtracting 180 from the client width leaves room for the label column
            // left of axisX and about 20 pixels on the right.
            int charWidth = clientWidth - 180;
            // Height of one chart band; the plot inside it starts 10 pixels below the band top and
            // is 180 pixels tall.
            int areaHeight = 200;
            // Left edge of every plot rectangle and the x origin of the time mapping; under the
            // pt-PT culture it moves right to 175.
            int axisX = 159;
            if (Thread.CurrentThread.CurrentCulture.Name == "pt-PT")
            {
                axisX = 175;
            }
            // Minutes per division. The view always spans 12 divisions, so scale 120 covers 24
            // hours and scale 5 covers one hour.
            int scale = GetZoomScale();
            // Left-edge time of the view: noon of currentDate plus the scroll value in minutes,
            // e.g. a value of 90 starts the view at 13:30.
            DateTime tempTime = currentDate.AddHours(12).AddMinutes(hBDetailPic.Value);
            

            // The day record must have StartDate exactly equal to currentDate; with none, dayData
            // is null and the readout labels below are not updated.
            var dayData = CurrentData.BreathDayListOfThirdSingle.Where(m => m.StartDate == currentDate).FirstOrDefault();

            var chartTypes = CurrentData.ChartColor;
            // Builds the chart definitions for the day; the Modle chart is then dropped so it gets
            // no band.
            List<DataChart> chartNameLists = thirdBreathBLL.GetDataChart(dayData, chartTypes);
            chartNameLists = chartNameLists.Where(m => m.ID != (int)EChartType.Modle).ToList();

            int currentLine = 0;
            // Scroll extent grows with the band count so every 200-pixel band can be scrolled into
            // view, plus 50 pixels of slack.
            panelPicBox.AutoScrollMinSize = new Size(charWidth + 160, chartNameLists.Count * 200 + 50);

            // Created on the first paint with the chart count at that time and reused afterwards;
            // IndexMap maps display position n to an index in chartNameLists and so sets the order
            // of the bands.
            if (ChartIndexAdjustmentController == null)
                ChartIndexAdjustmentController = new ChartIndexAdjustmentController(picBoxDetail, chartNameLists.Count);

            for (int n = 0; n < chartNameLists.Count; n++)
            {
                int index = (int)ChartIndexAdjustmentController.IndexMap[n];
                DataChart dataChart = chartNameLists[index];


                // Bottom y of the current band; the name, unit and legend heading are placed by
                // subtracting from it, e.g. band 1 has startLine 400 and its name at y 210.
                int startLine = areaHeight * (currentLine + 1);
                g.DrawString(dataChart.ParameterName, labelFont, brush, 1, startLine - 190);
                g.DrawString(dataChart.ParameterUnit, legendFont, brush, 1, startLine - 173);
                g.DrawString(lg.GetVal("DChart_Legend") + "：", legendFont, brush, 1, startLine - 145);
                for (int i = 0; i < dataChart.LegendInfoList.Count; i++)
                {
                    //画图例
                    LegendInfo li = dataChart.LegendInfoList[i];
                    // Legend rows start 120 pixels above the band bottom and step 40 pixels, so
                    // rows 0 to 2 sit above the separator and row 3 lands on it.
                    int pointY = startLine - 120 + i * 40;
                    g.DrawLine(new Pen(li.LineColor, 2), 0, pointY, 25, pointY);
                    SizeF legendSize = g.MeasureString(li.Name, legendFont);
                    // The label wraps inside a 115-pixel-wide box up to three text lines tall,
                    // which keeps long names left of the plot.
                    RectangleF rect = new RectangleF(30, pointY - 5, 115, 3 * legendSize.Height);

                    g.DrawString(li.Name, legendFont, brush, rect);

                    // With LegendMod 0 the series are drawn in reverse: row i draws the series of
                    // entry Count-1-i, so entry 0 is drawn last and lies on top. Every series is
                    // still drawn exactly once.
                    if (dataChart.LegendMod == 0)
                    {

                        li = dataChart.LegendInfoList[dataChart.LegendInfoList.Count - i - 1];
                    }

                    // An oldXY.X of 0 marks that nothing has been drawn yet for this series,
                    // because any drawn point has x of at least axisX.
                    PointF oldXY = new PointF();
                    Pen p = new Pen(li.LineColor, li.LineWidth);
                    p.DashStyle = DashStyle.Solid;
                    DateTime? oldTime = null;

                    // LineMod 1 draws one value per minute as a one-minute horizontal step.
                    if (li.LineMod == 1)
                    {
                        foreach (var cd in li.ChangeData)
                        {
                            float val = cd.Val - dataChart.MinNum;
                            // Values above MaxNum are clamped to the plot top; there is no clamp
                            // at the bottom.
                            if (cd.Val > dataChart.MaxNum)
                            {
                                val = dataChart.MaxNum - dataChart.MinNum;
                            }
                            // Maps the value into the plot, whose bottom is band top + 190, with
                            // 180 pixels spanning MaxNum-MinNum. E.g. Min 0, Max 20 and value 5 in
                            // band 0 give 190 - 9*5 = 145.
                            float valY = areaHeight * currentLine + 10 + 180 - (float)180 / (dataChart.MaxNum - dataChart.MinNum) * val;
                            float startMinute = (float)(cd.StartTime - tempTime).TotalMinutes;
                            // Samples before the view's left edge are skipped entirely and never
                            // become the previous point.
                            if (startMinute >= 0)
                            {
                                // Pixels per minute are charWidth/12/scale; with charWidth 1200
                                // and scale 120 that is 0.833, so minute 60 lands 50 pixels right
                                // of axisX.
                                float x = charWidth / 12.0f / scale * (startMinute);
                                x = x + axisX; //最左边的边界
                                float ex = charWidth / 12.0f / scale * (startMinute + 1);
                                ex = ex + axisX;//最右边的边界
                                // The step is drawn only while its right end stays inside the
                                // plot, with one pixel of tolerance; oldXY and oldTime are still
                                // updated for steps past the edge.
                                if (ex < (charWidth + axisX + 1))
                                {
                                    g.DrawLine(p, new PointF(x, valY), new PointF(ex, valY));

                                }
                                // Joins this step to the previous one only when the two samples
                                // are exactly one minute apart, so gaps in the data stay open.
                                if (oldXY.X > 0)
                                {
                                    if ((cd.StartTime - oldTime.Value).TotalMinutes == 1 && x <= (charWidth + axisX + 1))
                                    {
                                        g.DrawLine(p, new PointF(oldXY.X, oldXY.Y), new PointF(x, valY));
                                    }
                                }
                                oldTime = cd.StartTime;
                                oldXY = new PointF(ex, valY);
                            }
                        }
                    }
                    else if (li.LineMod == 0)
                    {
                        // LineMod 0 draws a fixed reference line at StaticVal across the full plot
                        // width, using the same value-to-y mapping.
                        float valY = areaHeight * currentLine + 10 + 180 - 180f / (dataChart.MaxNum - dataChart.MinNum) * (float)(li.StaticVal - dataChart.MinNum);
                        g.DrawLine(p, axisX, valY, axisX + charWidth, valY);
                    }
                    else if (li.LineMod == 2 || li.LineMod == 3)
                    {
                        // LineMod 2 and 3 draw event markers. Each record yields at most one
                        // 30-pixel vertical tick at its x position, with OAI taking precedence
                        // over HI and HI over CAI.
                        foreach (var cd in li.ChangeData)
                        {
                            // The base y is the plot bottom; mode 2 moves it up 90 pixels to the
                            // plot middle, so its OAI, HI and CAI tick rows fall in the upper,
                            // middle and lower parts of the plot.
                            int setValY = areaHeight * currentLine + 10 + 180;
                            if (li.LineMod == 2)//离线的情况下EPAP要同EPAP下移
                            {
                                setValY -= 90;
                            }
                            float startMinute = (float)(cd.StartTime - tempTime).TotalMinutes;
                            if ((startMinute >= 0) && cd.OAI > 0)
                            {
                                Pen mxpen = new Pen(ChartLineColors.OAI, li.LineWidth);
                                float x1 = charWidth / 12.0f / scale * (startMinute);
                                x1 = x1 + axisX;
                                g.DrawLine(mxpen, new PointF(x1, setValY - 75), new PointF(x1, setValY - 45));
                            }
                            else if ((startMinute >= 0) && cd.HI > 0)
                            {
                                Pen mxpen = new Pen(ChartLineColors.HI, li.LineWidth);
                                float x1 = charWidth / 12.0f / scale * (startMinute);
                                x1 = x1 + axisX;
                                g.DrawLine(mxpen, new PointF(x1, setValY - 15), new PointF(x1, setValY + 15));
                            }
                            else if ((startMinute >= 0) && cd.CAI > 0)
                            {
                                Pen mxpen = new Pen(ChartLineColors.CAI, li.LineWidth);
                                float x1 = charWidth / 12.0f / scale * (startMinute);
                                x1 = x1 + axisX;
                                g.DrawLine(mxpen, new PointF(x1, setValY + 45), new PointF(x1, setValY + 75));
                            }
                        }
                    }
                }
                // Separator line at the band bottom, across the whole scroll width.
                g.DrawLine(Pens.Black, 0, startLine, charWidth + 160, startLine);
                g.DrawRectangle(Pens.Gray, axisX, areaHeight * currentLine + 10, charWidth, 180);

                // Draws IntervalNum-1 dashed interior lines that split the 180-pixel plot into
                // equal parts; the frame supplies the outer two.
                for (int i = 1; i < dataChart.IntervalNum; i++)
                {
                    float valY = areaHeight * currentLine + 10 + 180 * (float)i / dataChart.IntervalNum;
                    g.DrawLine(pen, axisX, valY, axisX + charWidth, valY);

                }

                // Y-axis numbers are drawn unless LegendMod is 1, each right-aligned against
                // axisX.
                if (dataChart.LegendMod != 1)
                {
                    for (int i = 0; i <= dataChart.IntervalNum; i++)
                    {
                        // Each label is scaled before integer division. Min 0, Max 25 and 4
                        // intervals give labels 25, 18, 12, 6, 0.
                        int val = dataChart.MinNum + (dataChart.IntervalNum - i) * (dataChart.MaxNum - dataChart.MinNum) / dataChart.IntervalNum;
                        // Labels start from band top + 5 rather than + 10, so each number sits 5
                        // pixels above its grid line.
                        int valY = areaHeight * currentLine + 5 + 180 * i / dataChart.IntervalNum;
                        SizeF valSize = g.MeasureString(val.ToString(), legendFont);
                        g.DrawString(val.ToString(), legendFont, brush, axisX - valSize.Width, valY);
                    }
                }
                // currentLine counts drawn bands and always equals n here, so band position
                // follows display order.
                currentLine++;
            }
            // Only the time label is reset before the cursor check; the other readout labels keep
            // their earlier text until a record is found or found missing.
            labelDateTime.Text = lg.GetVal("DChart_Time") + "： -- ";

            // The cursor counts as inside from x 140 to the right end of the scroll width; between
            // 140 and axisX it yields a time before the view start.
            if (mousePoint.X > 140 && mousePoint.X < charWidth + 160 && mousePoint.Y > 0)
            {
                //选定区域内
                g.DrawLine(Pens.Black, mousePoint.X, 0, mousePoint.X, chartNameLists.Count * 200);
                // Inverse of the x mapping: minutes = scale / (charWidth/12) * (x - axisX). With
                // charWidth 1200 and scale 120, x = axisX + 50 gives 1.2 * 50 = 60 minutes.
                float ivlMinute = (float)scale / (charWidth / 12.0f) * (mousePoint.X - axisX);
                tempTime = tempTime.AddMinutes(ivlMinute);
                // Truncates the cursor time to the whole minute, dropping seconds, because detail
                // records are matched on exact StartTime.
                DateTime t = tempTime.Date;
                t = t.AddHours(tempTime.Hour).AddMinutes(tempTime.Minute);

                labelDateTime.Text = lg.GetVal("DChart_Time") + "：" + tempTime.ToString(CommonUtil.DateTimePattern);
                // MouseMoveTime is set only while the cursor is inside the charts.
                MouseMoveTime = tempTime.AddMinutes(0);
                if (dayData != null)
                {
                    var detail = dayData.ThirdBreathDetailList.FirstOrDefault(m => m.StartTime == t);
                    if (detail != null)
                    {
                        labelMod.Text = lg.GetVal("DChart_Mode") + "：" + detail.ThirdBreathEachSet.ModEnum.GetDescription();
                        //目标压力处理
                        if (detail.ThirdBreathEachSet.Mod < 2)
                        {
                            // Modes 0 and 1 show the measured Press and modes 2 to 5 show the set
                            // IPAP; for modes above 5 this label keeps its previous text.
                            labelPressIPAP.Text = lg.GetVal("Patient_PressureLevel") + "：" + detail.Press.ToString("F1");
                        }
                        else if (detail.ThirdBreathEachSet.Mod > 1 && detail.ThirdBreathEachSet.Mod <= 5)
                        {
                            labelPressIPAP.Text = lg.GetVal("Patient_PressureLevel") + "：" + detail.ThirdBreathEachSet.IPAP.ToString("F1");
                        }

                        // EPAP is shown only for modes above 1.
                        if (detail.ThirdBreathEachSet.Mod > 1)
                        {
                            labelPressEPAP.Text = lg.GetVal("Patient_EPAP") + "：" + detail.ThirdBreathEachSet.EPAP.ToString("F1");
                        }
                        else
                        {
                            labelPressEPAP.Text = lg.GetVal("Patient_EPAP") + "：--";
                        }

                        labelLV.Text = lg.GetVal("DChart_Leak") + "：" + detail.LVT.ToString();
                        labelVT.Text = lg.GetVal("DChart_Tidal") + "：" + detail.VT.ToString();
                        labelMV.Text = lg.GetVal("DChart_MinuteVolume") + "：" + detail.MV.ToString();
                        labelBMP.Text = lg.GetVal("DChart_RespiratoryRR") + "：" + detail.RR.ToString();
                        labelIE.Text = lg.GetVal("DChart_RespiratoryIE") + "：" + detail.IE.ToString();

                        // SpO2 and pulse rate are shown only when SPO2 is positive; a zero reading
                        // shows both as --.
                        if (detail.SPO2 > 0)
                        {
                            labelSpo.Text = lg.GetVal("DChart_Spo2") + "：" + detail.SPO2.ToString();
                            labelPR.Text = lg.GetVal("DChart_PulseRate") + "：" + detail.PR.ToString();
                        }
                        else
                        {
                            labelSpo.Text = lg.GetVal("DChart_Spo2") + "：--";
                            labelPR.Text = lg.GetVal("DChart_PulseRate") + "：--";
                        }
                        //添加设置潮气量

                        if (detail.ThirdBreathEachSet.Mod == 4)//vsip
                        {
                            // A set tidal volume is shown only in mode 4.
                            lblSetTidalVolume.Text = lg.GetVal("DChart_SetVT") + "：" + detail.ThirdBreathEachSet.VT.ToString();
                        }
                        else
                        {
                            lblSetTidalVolume.Text = lg.GetVal("DChart_SetVT") + "：--";
                        }
                        // Set rate and I:E are shown for modes 2 and above.
                        if (detail.ThirdBreathEachSet.Mod >= 2)
                        {
                            lblSetRR.Text = lg.GetVal("DChart_SetRR") + "：" + detail.ThirdBreathEachSet?.RR;
                            lblSetIE.Text = lg.GetVal("DChart_SetIE") + "：" + detail.ThirdBreathEachSet.IE.ToString();
                        }
                        else
                        {
                            lblSetRR.Text = lg.GetVal("DChart_SetRR") + "：--";
                            lblSetIE.Text = lg.GetVal("DChart_SetIE") + "：--";
                        }
                    }
                    else
                    {
                        // No record at this minute, so every readout shows --.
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
            // currentTime ends up as the cursor time when the cursor is inside, otherwise as the
            // view's left edge.
            currentTime = tempTime;
            bufferGraphics.Render(e.Graphics);
            bufferGraphics.Dispose();
            g.Dispose();

        }

        private void BtnUp_Click(object sender, EventArgs e)
        {

        }

        private void BtnDown_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Set by picBoxTop_Paint to the start of the visible window.
        /// </summary>
        public DateTime ViewBeginTime { get; set; }
        /// <summary>
        /// Set by picBoxTop_Paint to twelve divisions after ViewBeginTime, the right end of the
        /// window.
        /// </summary>
        public DateTime ViewEndTime { get; set; }
        /// <summary>
        /// Draws the time ruler above the detail charts: 13 HH:mm labels, one per division
        /// boundary, using the same start time and scale as picBoxDetail_Paint.
        /// </summary>
        private void picBoxTop_Paint(object sender, PaintEventArgs e)
        {
            int clientWidth = picBoxTop.ClientSize.Width;
            int clientHeight = picBoxTop.ClientSize.Height;
            // clientWidth - 177 is split into 12 divisions, with the first label at x 120.
            int charWidth = clientWidth - 177;
            Font labelFont = new Font(FontName, 13, FontStyle.Regular, GraphicsUnit.Pixel);
            Brush brush = new SolidBrush(Color.Black);
            BufferedGraphics bufferGraphics = BufferedGraphicsManager.Current.Allocate(e.Graphics, e.ClipRectangle);
            Graphics g = bufferGraphics.Graphics;
            g.Clear(Color.White);
            panelPicTop.AutoScrollMinSize = new Size(charWidth + 177, 16);
            int scale = GetZoomScale();
            DateTime tempTime, now;
            now = DateTime.Now.Date.AddHours(12).AddMinutes(hBDetailPic.Value);
            tempTime = currentDate.Date.AddHours(12).AddMinutes(hBDetailPic.Value);
            ViewBeginTime = currentDate.Date.AddHours(12).AddMinutes(hBDetailPic.Value);
            for (int i = 0; i <= 12; i++)
            {
                // Label i shows the start plus i*scale minutes; at scale 120 and scroll 0 the
                // labels run 12:00, 14:00 and so on to 12:00 the next day.
                now = tempTime.AddMinutes(scale * i);
                var timeStr = now.ToString("HH:mm");
                var x = 120f + (charWidth / 12f) * i;
                g.DrawString(timeStr, labelFont, brush, x, 0);
                // After the loop, ViewEndTime equals ViewBeginTime plus 12*scale minutes.
                ViewEndTime = ViewBeginTime.AddMinutes(scale * i);

            }
            g.DrawLine(Pens.Black, 0, 15, charWidth + 177, 15);
            bufferGraphics.Render(e.Graphics);
            bufferGraphics.Dispose();
            g.Dispose();
        }

        /// <summary>
        /// 获取时间缩放倍数
        /// </summary>
        /// <returns></returns>
        private int GetZoomScale()
        {
            // 120 minutes per division is the default and the result for any zoomInNum outside 1
            // to 6.
            int timeZoomScale = 120;
            // A higher zoomInNum gives fewer minutes per division: 120, 60, 30, 15, 10 and 5 for
            // levels 1 to 6.
            switch (zoomInNum)
            {
                case 1:
                    timeZoomScale = 120;
                    break;
                case 2:
                    timeZoomScale = 60;
                    break;
                case 3:
                    timeZoomScale = 30;
                    break;
                case 4:
                    timeZoomScale = 15;
                    break;
                case 5:
                    timeZoomScale = 10;
                    break;
                case 6:
                    timeZoomScale = 5;
                    break;
                default:
                    break;
            }
            return timeZoomScale;

        }
        /// <summary>
        /// Stores the cursor and repaints at once; Update makes the Paint handler run now rather
        /// than at the next idle message, so the readout follows the mouse.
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
        /// Both boxes take their start time from hBDetailPic.Value, so both are repainted together
        /// to keep the ruler aligned with the bands.
        /// </summary>
        private void hBDetailPic_ValueChanged(object sender, EventArgs e)
        {
            picBoxTop.Invalidate();
            picBoxTop.Update();

            picBoxDetail.Invalidate();
            picBoxDetail.Update();
        }




        /// <summary>
        /// Draws one stacked chart per StatisticsChartList entry. Each plots one value per day as a
        /// point in the middle of a 25-pixel day slot, with a line joining successive points.
        /// </summary>
        private void picBoxstatistics_Paint(object sender, PaintEventArgs e)
        {
            BufferedGraphics bufferGraphics = BufferedGraphicsManager.Current.Allocate(e.Graphics, e.ClipRectangle);
            Graphics g = bufferGraphics.Graphics;
            g.Clear(Color.White);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Font labelFont = new Font("微软雅黑", 14, FontStyle.Regular, GraphicsUnit.Pixel);
            Font legendFont = new Font("微软雅黑", 12, FontStyle.Regular, GraphicsUnit.Pixel);
            Pen pen = new Pen(Color.Gray);
            pen.DashStyle = DashStyle.Dash;
            Brush brush = new SolidBrush(Color.Black);
            int clientWidth = picBoxstatistics.ClientSize.Width;
            // Each chart gets an equal integer share of the box height.
            int pictureHeight = picBoxstatistics.ClientSize.Height / StatisticsChartList.Count();

            for (int t = 0; t < StatisticsChartList.Count(); t++)
            {
                DataChart dataChart = StatisticsChartList[t];
                int startLine = pictureHeight * (t + 1);
                g.DrawLine(Pens.Black, 0, startLine, clientWidth, startLine);
                g.DrawString(dataChart.ParameterName, labelFont, brush, 5, 20 + pictureHeight * t);
                g.DrawString(dataChart.ParameterUnit, legendFont, brush, 5, 40 + pictureHeight * (t));
                // The legend marker matches the plotted points: red fill with a blue outline.
                g.FillEllipse(new SolidBrush(Color.Red), 5, 69 + pictureHeight * t, 8, 8);
                g.DrawEllipse(new Pen(Color.Blue), 5, 69 + pictureHeight * t, 8, 8);
                SizeF legendSize = g.MeasureString(dataChart.LegendName, legendFont);
                RectangleF rect = new RectangleF(20, 65 + pictureHeight * (t), 130, 3 * legendSize.Height);
                g.DrawString(dataChart.LegendName, legendFont, brush, rect);

                //绘制出坐标系
                int axisLeft = 160;
                // The axis runs from 20 pixels below the band top to 30 pixels above the band
                // bottom, leaving pictureHeight - 50 for values.
                int axisTop = 20 + pictureHeight * t;
                int axisBottom = pictureHeight * t + pictureHeight - 30;
                g.DrawLine(Pens.Gray, axisLeft, axisTop, axisLeft, axisBottom);
                g.DrawLine(Pens.Gray, axisLeft, axisBottom, clientWidth - 10, axisBottom);
                DateTime nextBeginTime = DateTime.Now;
                if (CurrentData.BreathDayListOfThirdSingle.Count > 0)
                {
                    DateTime firstDate = CurrentData.BreathDayListOfThirdSingle.Min(m => m.StartDate);
                    DateTime lastDate = CurrentData.BreathDayListOfThirdSingle.Max(m => m.StartDate);
                    // Number of 25-pixel day slots between axisLeft and 10 pixels short of the
                    // right edge; e.g. a width of 1020 gives 850 / 25 = 34.
                    int total = (clientWidth - axisLeft - 10) / 25;
                    // If every day from first to last fits, there is no scrolling: the range is 0
                    // and the view starts at the first day.
                    if ((int)(lastDate - firstDate).TotalDays + 1 < total)
                    {
                        hbarstatistics.Maximum = 0;
                        nextBeginTime = firstDate;
                    }
                    else
                    {

                        // Otherwise the default start puts the last day in slot total-2, leaving
                        // one empty slot after it. E.g. 100 days and 34 slots give a start of
                        // first + 67 and a Maximum of 67.
                        nextBeginTime = lastDate.AddDays(0 - total + 2);
                        hbarstatistics.Maximum = (int)(nextBeginTime - firstDate).TotalDays;
                        // Unless the scrollbar itself triggered this paint, its value snaps to
                        // Maximum so the newest days show.
                        if (!hbManualChange)
                        {
                            hbarstatistics.Value = hbarstatistics.Maximum;
                        }

                    }
                    //画水平分割线
                    int gridHeight = (pictureHeight - 50) / (dataChart.IntervalNum);
                    PointF preXY;
                    // gridHeight is the integer pixel height of one interval, and the dashed lines
                    // sit at multiples of it above axisBottom, so after rounding the top line can
                    // fall a few pixels below axisTop.
                    for (int p = 1; p <= dataChart.IntervalNum; p++)
                    {
                        int valy = axisBottom - p * gridHeight;
                        g.DrawLine(pen, axisLeft, valy, clientWidth - 10, valy);
                    }

                    // Whatever start was computed above, the drawn window begins at firstDate plus
                    // the scrollbar value.
                    nextBeginTime = firstDate.AddDays(hbarstatistics.Value);
                    // A preXY.X of 0 means no point has been drawn yet. It is not reset on days
                    // without a point, so the line bridges such gaps to the next plotted day.
                    preXY = new PointF();
                    for (int i = 0; i < total; i++)
                    {
                        ///画日期刻度
                        int nowX = axisLeft + i * 25;
                        // Every day gets a short tick; every fifth day gets a longer tick and a
                        // centered date label.
                        g.DrawLine(Pens.Gray, nowX, axisBottom - 5, nowX, axisBottom);

                        String date = nextBeginTime.AddDays(i).Date.ToShortDateString();
                        if (i % 5 == 0)
                        {
                            float dateStrWidth = g.MeasureString(date, legendFont).Width / 2;
                            g.DrawLine(Pens.Gray, nowX, axisBottom - 5, nowX, axisBottom + 5);
                            g.DrawString(date, legendFont, brush, nowX - dateStrWidth, axisBottom + 5);
                        }
                        DateTime tempDate = nextBeginTime.AddDays(i);
                        var thirdBreathDay = CurrentData.BreathDayListOfThirdSingle.FirstOrDefault(m => m.StartDate == tempDate);
                        // A day is plotted only when exactly one record has that StartDate; zero
                        // or duplicate records leave the slot empty.
                        if (CurrentData.BreathDayListOfThirdSingle.Count(m => m.StartDate == tempDate) == 1) //如果是同一天
                        {
                            Brush pointColor = new SolidBrush(Color.Red);
                            double num = 0;
                            // The value depends on the chart's position t in StatisticsChartList,
                            // compared with EBreathChart values, so list order must line up with
                            // them. Any other position keeps num at 0 and plots nothing.
                            if (t == (int)EBreathChart.StatisticChartAvePressure)
                            {
                                num = thirdBreathDay.AvePreCPAP;
                            }
                            else if (t == (int)EBreathChart.StatisticChartAveLeak)
                            {
                                num = thirdBreathDay.AveLV;
                            }
                            else if (t == (int)EBreathChart.StatisticChartAveSpo2)
                            {
                                num = thirdBreathDay.AveSPO2;
                            }
                            else if (t == (int)EBreathChart.StatisticChartHipoxemiaCount)
                            {
                                num = thirdBreathDay.AHIDouble;
                            }
                            // Values above MaxNum are clamped to the top of the axis.
                            if (num > dataChart.MaxNum)
                            {
                                num = dataChart.MaxNum;
                            }
                            double val = num - dataChart.MinNum;
                            // Values below MinNum, and values not above zero, are not plotted.
                            if (val >= 0 && num > 0)
                            {
                                // Converts to pixels through the value per interval, which uses
                                // integer division. E.g. Min 0, Max 20 and 4 intervals give 5 per
                                // interval, so with gridHeight 40 a num of 10 sits 80 pixels above
                                // axisBottom.
                                double valy = val * gridHeight / ((dataChart.MaxNum - dataChart.MinNum) / dataChart.IntervalNum);
                                // The 8-pixel point is centered at nowX + 12.5, the middle of the
                                // day slot, the same x the joining line uses.
                                g.FillEllipse(pointColor, nowX + 8.5f, axisBottom - (float)valy - 4, 8, 8);
                                g.DrawEllipse(Pens.Blue, nowX + 8.5f, axisBottom - (float)valy - 4, 8, 8);

                                Pen p1 = new Pen(Color.Blue, 2);
                                p1.DashStyle = DashStyle.Solid;
                                p1.Width = 1;
                                if (preXY.X > 0)
                                {
                                    g.DrawLine(p1, preXY, new PointF(nowX + 12.5f, axisBottom - (float)valy));
                                }
                                preXY = new PointF(nowX + 12.5f, axisBottom - (float)valy);
                            }
                        }

                    }
                    // Y labels sit at each grid line from MinNum upward and use integer division,
                    // e.g. Min 80, Max 100 and 4 intervals give 80, 85, 90, 95, 100, each centered
                    // vertically on its tick.
                    for (int n = 0; n <= dataChart.IntervalNum; n++)
                    {
                        int valy = axisBottom - n * gridHeight;

                        g.DrawLine(Pens.Gray, axisLeft - 3, valy, axisLeft + 3, valy);
                        String val = (dataChart.MinNum + n * (dataChart.MaxNum - dataChart.MinNum) / dataChart.IntervalNum).ToString();
                        SizeF legendValSize = g.MeasureString(val, legendFont);
                        g.DrawString(val, legendFont, brush, axisLeft - 5 - legendValSize.Width, valy - legendValSize.Height / 2);
                    }
                }
            }
            bufferGraphics.Render(e.Graphics);
            bufferGraphics.Dispose();
            g.Dispose();
        }

        private void hbarstatistics_ValueChanged(object sender, EventArgs e)
        {
            // The flag is true only while the synchronous repaint runs, so that paint keeps the
            // user's scroll position instead of snapping to Maximum. Clearing it afterwards lets
            // other repaints snap again.
            hbManualChange = true;
            picBoxstatistics.Invalidate();
            picBoxstatistics.Update();
            hbManualChange = false;
        }

        /// <summary>
        /// 读取一天的呼吸详情数据
        /// </summary>
        /// <param name="currentDate"></param>
        /// <param name="pressurePoints"></param>
        /// <param name="flowPoints"></param>
        /// <returns></returns>
        public bool GetPlaybackData(DateTime currentDate, out List<OxyPlot.DataPoint> pressurePoints, out List<OxyPlot.DataPoint> flowPoints)
        {
            // Lists are cached by the current culture's long date string for the date, and a hit
            // needs both caches to hold the key.
            if (PressurePointsCache.TryGetValue(currentDate.ToLongDateString(), out pressurePoints) && FlowPointsCache.TryGetValue(currentDate.ToLongDateString(), out flowPoints))
            {
                return true;
            }

            //否则读取数据
            pressurePoints = new List<OxyPlot.DataPoint>();
            flowPoints = new List<OxyPlot.DataPoint>();

            // Matches the day by date part only, ignoring any time of day in either value.
            var day = CurrentData.BreathDayListOfThirdSingle.FirstOrDefault(m => m.StartDate.Date == currentDate.Date);

            // With no day, or no full detail list, the method returns false with empty lists and
            // caches nothing, so a later call tries again.
            if (day == null) return false;

            var breathList = day?.ThirdBreathDetailFullList;

            if (breathList == null || breathList.Count == 0)
            {
                return false;
            }

            var length = breathList.Count;
            for (int i = 0; i < length; i++)
            {
                var temp = breathList[i];
                // Each detail record yields one pressure point and one flow point, with StartTime
                // converted to an OxyPlot DateTimeAxis x value.
                pressurePoints.Add(OxyPlot.Axes.DateTimeAxis.CreateDataPoint(temp.StartTime, temp.Press));
                flowPoints.Add(OxyPlot.Axes.DateTimeAxis.CreateDataPoint(temp.StartTime, temp.Flow));
            }
            // Stored only after a successful build, so later calls for the same date return these
            // same list objects.
            PressurePointsCache.Add(currentDate.ToLongDateString(), pressurePoints);
            FlowPointsCache.Add(currentDate.ToLongDateString(), flowPoints);
            return true;
        }
    }
}

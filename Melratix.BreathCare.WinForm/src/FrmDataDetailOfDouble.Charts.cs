/*
 * Draws the charts of a form that shows breathing-device data. The detail view stacks one 200-px
 * row per chart for the day in currentDate. Its time window starts at noon plus the hBDetailPic
 * scroll value in minutes and spans 12 columns whose width in minutes comes from GetZoomScale. The
 * header labels that window's times, and the statistics view plots one dot per day with its own
 * day scrollbar. Event handlers store state (mousePoint, currentDate, hbManualChange), then call
 * Invalidate and Update so the paint runs at once. The remaining handlers keep the date-range
 * pickers, the range selector and the saved selection type in step.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Threading;

namespace Melratix.BreathCare.WinForm
{
    public partial class FrmDataDetailOfDouble : System.Windows.Forms.Form, IFrmBase
    {
        /// <summary>
        /// Builds each row from bllBreath.GetDataChartUseMod5 for the day whose StartDate equals
        /// currentDate. For every chart it draws the legend, the series, the plot frame and the
        /// axis labels. When the pointer lies over the plot, it also fills the readout labels from
        /// the detail record at the pointer's minute. It ends by storing that time in currentTime.
        /// </summary>
        private void picBoxDetail_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // All drawing goes into an off-screen buffer for the clip rectangle, and Render copies
            // it to the screen in one step at the end.
            System.Drawing.BufferedGraphics bufferedGraphics = System.Drawing.BufferedGraphicsManager.Current.Allocate(e.Graphics, e.ClipRectangle);
            System.Drawing.Graphics graphics = bufferedGraphics.Graphics;
            graphics.Clear(System.Drawing.Color.White);
            // font is used for parameter names and font2 for units, legend names and axis labels.
            System.Drawing.Font font = new System.Drawing.Font("宋体", 14f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 0);
            new System.Drawing.Font("宋体", 13f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 0);
            System.Drawing.Font font2 = new System.Drawing.Font("宋体", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 0);
            System.Drawing.Brush brush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
            // Dashed gray pen for the interior gridlines of each plot box.
            System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.Gray);
            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            int width = picBoxDetail.ClientSize.Width;
            int height = picBoxDetail.ClientSize.Height;
            // Each row is 200 px tall, and its plot box is 180 px tall and starts 10 px below the
            // row top. The box is chartWidth wide and starts at plotLeft.
            int chartWidth = width - 180;
            int rowHeight = 200;
            int plotLeft = 159;

            // Under the pt-PT culture the plot starts 16 px further right. Every x mapping and
            // label position adds plotLeft, so they all shift with it.
            if (System.Threading.Thread.CurrentThread.CurrentCulture.Name == "pt-PT") {
                plotLeft = 175;
            }

            int zoomScale = GetZoomScale();
            // Window start is noon of currentDate plus the scroll value as minutes; a value of 90
            // gives 13:30.
            DateTime startTime = this.currentDate.AddHours(12.0).AddMinutes(this.hBDetailPic.Value);
            // breathDay is null when no day has this exact StartDate; the readout code checks for
            // that before using it.
            Melratix.BreathCare.Domain.DoubleBreathDay breathDay = CurrentData.BreathDayListOfDouble.Where((Melratix.BreathCare.Domain.DoubleBreathDay m) => m.StartDate == this.currentDate).FirstOrDefault();
            List<Melratix.BreathCare.Domain.DataChart> list = bllBreath.GetDataChartUseMod5(breathDay, CurrentData.ChartColor, CurrentData.CustomVersion);
            // Charts whose ID is 10 are left out of the detail view.
            list = list.Where((Melratix.BreathCare.Domain.DataChart m) => m.ID != 10).ToList();
            int row = 0;
            // Scroll extent is the full row width by 200 px per chart plus 50; five charts give a
            // height of 1050.
            panelPicBox.AutoScrollMinSize = new System.Drawing.Size(chartWidth + 160, list.Count * 200 + 50);
            foreach (Melratix.BreathCare.Domain.DataChart item in list)
            {
                // rowBottom is the bottom edge of the current row, and text is placed by offsets
                // above it; row 1 has rowBottom 400 and puts its name at y 210.
                int rowBottom = rowHeight * (row + 1);
                graphics.DrawString(item.ParameterName, font, brush, 1f, rowBottom - 190);
                graphics.DrawString(item.ParameterUnit, font2, brush, 1f, rowBottom - 173);
                graphics.DrawString(this.lgHelper.GetVal("DChart_Legend") + "：", font2, brush, 1f, rowBottom - 145);

                // Each pass draws legend entry i and then the series of entry Count - i - 1.
                // Series are therefore drawn in reverse order, and the first entry's line ends up
                // on top.
                for (int i = 0; i < item.LegendInfoList.Count; i++)
                {
                    Melratix.BreathCare.Domain.LegendInfo legendInfo = item.LegendInfoList[i];
                    // Legend entries are 40 px apart, starting 120 px above the row bottom.
                    int legendY = rowBottom - 120 + i * 40;
                    graphics.DrawLine(new System.Drawing.Pen(legendInfo.LineColor, 2f), 0, legendY, 25, legendY);
                    System.Drawing.SizeF sizeF = graphics.MeasureString(legendInfo.Name, font2);
                    // The name wraps inside a 115-px-wide box up to three text lines tall.
                    var rect = new System.Drawing.RectangleF(30f, legendY - 5, 115f, sizeF.Height * 3f);
                    graphics.DrawString(legendInfo.Name, font2, brush, rect);
                    legendInfo = item.LegendInfoList[item.LegendInfoList.Count - i - 1];
                    // pointF keeps the right end of the previous segment, and an X of 0 means
                    // there is none yet. dateTime keeps that segment's sample time.
                    System.Drawing.PointF pointF = default(System.Drawing.PointF);
                    System.Drawing.Pen pen2 = new System.Drawing.Pen(legendInfo.LineColor, (float)legendInfo.LineWidth);
                    pen2.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                    DateTime? dateTime = null;

                    // LineMod 1 draws a stepped line: each sample is a one-minute horizontal
                    // segment at its value. Segments for consecutive minutes are joined by a
                    // vertical connector.
                    if (legendInfo.LineMod == 1)
                    {
                        foreach (Melratix.BreathCare.Domain.ChartData item2 in legendInfo.ChangeData)
                        {
                            // Values above MaxNum are pulled down to the top of the box. Only the
                            // upper end is clamped here.
                            float value = (float)item2.Val - item.MinNum;
                            if ((float)item2.Val > item.MaxNum)
                            {
                                value = item.MaxNum - item.MinNum;
                            }
                          
                            // The box bottom is at row * 200 + 190, and 180 px span MinNum to
                            // MaxNum. With MinNum 0 and MaxNum 20, a value of 5 in row 0 lands at
                            // 190 - 9 * 5 = 145.
                            float valueY = rowHeight * row + 10 + 180 - (180f / (item.MaxNum - item.MinNum) * value);
                            // Minutes since the window start; samples before the window give
                            // negative minutes and are skipped.
                            float minutes = (float)((item2.StartTime - startTime).TotalMinutes);
                            if (minutes >= 0f)
                            {
                                // Pixels per minute are chartWidth / 12 / zoomScale, since the plot
                                // has 12 columns of zoomScale minutes each. Example: chartWidth 1200
                                // at zoom 120 gives about 0.83 px per minute for a 24-hour window;
                                // at zoom 5 it gives 20 px per minute for one hour.
                                float x1 = (float)chartWidth / 12f / (float)zoomScale * minutes;
                                x1 += plotLeft;
                                // x2 lies one minute later than x1, so each segment is one minute
                                // of pixels wide.
                                float x2 = (float)chartWidth / 12f / (float)zoomScale * ((float)minutes + 1f);
                                x2 += plotLeft;
                                // A segment whose right end passes the box's right edge by more
                                // than 1 px is not drawn, so the line stops at the edge.
                                if (x2 < (float)chartWidth + (float)plotLeft + 1f)
                                {
                                    graphics.DrawLine(pen2, new System.Drawing.PointF(x1, valueY), new System.Drawing.PointF(x2, valueY));
                                }

                                // pointF and dateTime are set together, so dateTime has a value
                                // whenever pointF.X > 0. The connector is drawn only when this
                                // sample is exactly one minute after the previous one; any gap
                                // leaves a break.
                                if (pointF.X > 0f && (item2.StartTime - dateTime.Value).TotalMinutes == 1 && x1 <= (float)chartWidth + (float)plotLeft + 1f)
                                {
                                    graphics.DrawLine(pen2, pointF, new System.Drawing.PointF(x1, valueY));
                                }

                                // The sample is recorded even when its segment fell past the edge,
                                // so the next connector test still sees it.
                                dateTime = item2.StartTime;
                                pointF = new System.Drawing.PointF(x2, valueY);
                            }
                        }
                    }
                    else if (legendInfo.LineMod == 0)
                    {
                        // The fixed reference line is scaled from MinNum like the curves and spans
                        // the full plot width.
                        float staticY = (float)rowHeight * (float)row + 10f + 180f - 180f / (float)(item.MaxNum - item.MinNum) * (float)(legendInfo.StaticVal - item.MinNum);
                        graphics.DrawLine(pen2, plotLeft, staticY, plotLeft + chartWidth, staticY);
                    }
                    else if (legendInfo.LineMod == 2 || legendInfo.LineMod == 3)
                    {
                        foreach (Melratix.BreathCare.Domain.ChartData item3 in legendInfo.ChangeData)
                        {
                            int tickBottom = rowHeight * row + 10 + 180;
                            if (legendInfo.LineMod == 2)
                            {
                                tickBottom -= 90;
                            }

                            float eventMinutes = (float)(item3.StartTime - startTime).TotalMinutes;
                            // An event is drawn only if it is not before the window start and its
                            // Val is positive.
                            if (eventMinutes >= 0f && (float)item3.Val > 0f)
                            {
                                float eventX = ((float)chartWidth / 12f / (float)zoomScale) * eventMinutes;
                                eventX += plotLeft;
                                graphics.DrawLine(pen2, new System.Drawing.PointF(eventX, tickBottom - 15), new System.Drawing.PointF(eventX, tickBottom - 70));
                            }
                        }
                    }
                }

                // Black separator line across the full row width at the row bottom.
                graphics.DrawLine(System.Drawing.Pens.Black, 0, rowBottom, chartWidth + 160, rowBottom);
                graphics.DrawRectangle(System.Drawing.Pens.Gray, plotLeft, rowHeight * row + 10, chartWidth, 180);
                // Only interior gridlines are drawn here, because the box's top and bottom come
                // from the rectangle. With 4 intervals they sit 55, 100 and 145 px below the row
                // top; with IntervalNum 1 or less there are none.
                for (int j = 1; j < item.IntervalNum; j++)
                {
                    float gridY = (float)rowHeight * (float)row + 10f + 180f * (float)j / (float)item.IntervalNum;
                    graphics.DrawLine(pen, plotLeft, gridY, plotLeft + chartWidth, gridY);
                }

                // With LegendMod 1, the y axis gets two text labels instead of numbers. "AI" sits
                // 50 px and "HI" 140 px below the row top, beside the mode 2 and mode 3 tick
                // bands.
                if (item.LegendMod == 1)
                {
                    for (int k = 0; k <= 2; k++)
                    {
                        string text = "AI";
                        int labelY = rowHeight * row + 5 + 45;
                        System.Drawing.SizeF sizeF2 = graphics.MeasureString(text, font2);
                        graphics.DrawString(text, font2, brush, (float)plotLeft - sizeF2.Width, labelY);
                        labelY = rowHeight * row + 5 + 135;
                        graphics.DrawString("HI", font2, brush, (float)plotLeft - sizeF2.Width, labelY);
                    }
                }
                else
                {
                    // Numeric labels run from the top (l = 0, MaxNum) down to MinNum at the
                    // bottom.
                    for (int l = 0; l <= item.IntervalNum; l++)
                    {
                        // Each label is scaled before integer division, so the top label reads
                        // MaxNum. Example: MinNum 0, MaxNum 25 and 4 intervals give 25, 18, 12, 6, 0.
                        int label = item.MinNum + (item.IntervalNum - l) * (item.MaxNum - item.MinNum) / item.IntervalNum;
                        // Each label is placed 5 px above its gridline, right-aligned to plotLeft;
                        // with 4 intervals the offsets are 5, 50, 95, 140 and 185.
                        int labelY = rowHeight * row + 5 + 180 * l / item.IntervalNum;
                        System.Drawing.SizeF sizeF3 = graphics.MeasureString(label.ToString(), font2);
                        graphics.DrawString(label.ToString(), font2, brush, (float)plotLeft - sizeF3.Width, labelY);
                    }
                }

                row++;
            }

            // The time label is reset to a placeholder and is overwritten only when the pointer is
            // over the plot area.
            labelDateTime.Text = this.lgHelper.GetVal("DChart_Time") + "： -- ";
            // mousePoint comes from picBoxDetail_MouseMove. The horizontal bounds test uses a
            // fixed 140 px offset rather than plotLeft.
            if (this.mousePoint.X > 140 && this.mousePoint.X < chartWidth + 140 && this.mousePoint.Y > 0)
            {
                // Vertical cursor line through every row at the pointer's x.
                graphics.DrawLine(System.Drawing.Pens.Black, this.mousePoint.X, 0, this.mousePoint.X, list.Count * 200);
                // This is the inverse of the x mapping used for the series. Example: chartWidth
                // 1200 and zoom 120 give 0.1 minute per pixel, so a pointer at x = 759 is 60
                // minutes after the window start.
                float amount = (float)zoomScale / ((float)chartWidth / 12f) * (float)(this.mousePoint.X - plotLeft);
                // From here on, startTime holds the pointer's time, and that value is the one
                // stored in currentTime at the end.
                startTime = startTime.AddMinutes(amount);
                // tempTime drops seconds and fractions so it can match detail records by whole
                // minute; 13:47:36 becomes 13:47.
                DateTime tempTime = startTime.Date;
                tempTime = tempTime.AddHours(startTime.Hour).AddMinutes(startTime.Minute);
                labelDateTime.Text = this.lgHelper.GetVal("DChart_Time") + "：" + startTime.ToString(Melratix.BreathCare.Domain.CommonUtil.DateTimePattern);
                if (breathDay != null)
                {
                    // Needs an exact StartTime match; with no record at that minute, every readout
                    // shows dashes.
                    Melratix.BreathCare.Domain.DoubleBreathDetail curDbInfo = breathDay.BreathDetailList.Where((Melratix.BreathCare.Domain.DoubleBreathDetail m) => m.StartTime == tempTime).FirstOrDefault();
                    if (curDbInfo != null)
                    {
                        labelMod.Text = this.lgHelper.GetVal("DChart_Mode") + "：" + curDbInfo.ModStr;
                        // IPAP is shown for Mod 0 through 4 here and for Mod 5 further down. For
                        // any other Mod the IPAP label keeps whatever text it had before.
                        if (curDbInfo.Mod == 0)
                        {
                            labelPressIPAP.Text = this.lgHelper.GetVal("Patient_IPAP") + "：" + curDbInfo.IPAP;
                        }
                        else if (curDbInfo.Mod > 0 && curDbInfo.Mod <= 4)
                        {
                            labelPressIPAP.Text = this.lgHelper.GetVal("Patient_IPAP") + "：" + curDbInfo.IPAP;
                        }

                        // EPAP is shown for every Mod except 0.
                        if (curDbInfo.Mod != 0)
                        {
                            labelPressEPAP.Text = this.lgHelper.GetVal("Patient_EPAP") + "：" + curDbInfo.EPAP;
                        }
                        else
                        {
                            labelPressEPAP.Text = this.lgHelper.GetVal("Patient_EPAP") + "：--";
                        }

                        labelLV.Text = this.lgHelper.GetVal("DChart_Leak") + "：" + curDbInfo.CurLV;
                        labelVT.Text = this.lgHelper.GetVal("DChart_Tidal") + "：" + curDbInfo.CurVT;
                        labelMV.Text = this.lgHelper.GetVal("DChart_MinuteVolume") + "：" + curDbInfo.CurMV;
                        labelBMP.Text = this.lgHelper.GetVal("DChart_RespiratoryRR") + "：" + curDbInfo.Curbpm;
                        labelIE.Text = this.lgHelper.GetVal("DChart_RespiratoryIE") + "：" + curDbInfo.CurIE;
                        // SpO2 and pulse rate are shown only when CurSPO2 is positive. Otherwise
                        // both show dashes, even if CurPR has a value.
                        if (curDbInfo.CurSPO2 > 0)
                        {
                            labelSpo.Text = this.lgHelper.GetVal("DChart_Spo2") + "：" + curDbInfo.CurSPO2;
                            labelPR.Text = this.lgHelper.GetVal("DChart_PulseRate") + "：" + curDbInfo.CurPR;
                        }
                        else
                        {
                            labelSpo.Text = this.lgHelper.GetVal("DChart_Spo2") + "：--";
                            labelPR.Text = this.lgHelper.GetVal("DChart_PulseRate") + "：--";
                        }

                        // Set tidal volume is shown only for Mod 4.
                        if (curDbInfo.Mod == 4)
                        {
                            this.lblSetTidalVolume.Text = this.lgHelper.GetVal("DChart_SetVT") + "：" + curDbInfo.VT;
                        }
                        else
                        {
                            this.lblSetTidalVolume.Text = this.lgHelper.GetVal("DChart_SetVT") + "：--";
                        }

                        // Set rate and set I:E are shown for Mod 2 and above.
                        if (curDbInfo.Mod >= 2)
                        {
                            this.lblSetRR.Text = this.lgHelper.GetVal("DChart_SetRR") + "：" + curDbInfo.RR;
                            this.lblSetIE.Text = this.lgHelper.GetVal("DChart_SetIE") + "：" + curDbInfo.IE;
                        }
                        else
                        {
                            this.lblSetRR.Text = this.lgHelper.GetVal("DChart_SetRR") + "：--";
                            this.lblSetIE.Text = this.lgHelper.GetVal("DChart_SetIE") + "：--";
                        }

                        if (curDbInfo.Mod == 5)
                        {
                            labelPressIPAP.Text = this.lgHelper.GetVal("Patient_IPAP") + "：" + curDbInfo.IPAP;
                        }
                    }
                    else
                    {
                        // No record at this minute, so every readout label is set to dashes.
                        labelMod.Text = this.lgHelper.GetVal("DChart_Mode") + "：--";
                        labelPressEPAP.Text = this.lgHelper.GetVal("Patient_EPAP") + "：--";
                        labelPressIPAP.Text = this.lgHelper.GetVal("Patient_IPAP") + "：--";
                        labelLV.Text = this.lgHelper.GetVal("DChart_Leak") + "：--";
                        labelVT.Text = this.lgHelper.GetVal("DChart_Tidal") + "：--";
                        labelMV.Text = this.lgHelper.GetVal("DChart_MinuteVolume") + "：--";
                        labelBMP.Text = this.lgHelper.GetVal("DChart_RespiratoryRR") + "：--";
                        labelIE.Text = this.lgHelper.GetVal("DChart_RespiratoryIE") + "：--";
                        labelSpo.Text = this.lgHelper.GetVal("DChart_Spo2") + "：--";
                        labelPR.Text = this.lgHelper.GetVal("DChart_PulseRate") + "：--";
                        this.lblSetTidalVolume.Text = this.lgHelper.GetVal("DChart_SetVT") + "：--";
                        this.lblSetRR.Text = this.lgHelper.GetVal("DChart_SetRR") + "：--";
                        this.lblSetIE.Text = this.lgHelper.GetVal("DChart_SetIE") + "：--";
                    }
                }
            }

            // currentTime gets the pointer time when the pointer is over the plot, and the window
            // start otherwise.
            this.currentTime = startTime;
            // Copies the buffered image onto the control; the buffer is released right after.
            bufferedGraphics.Render(e.Graphics);
            bufferedGraphics.Dispose();
            graphics.Dispose();
        }

        /// <summary>
        /// Draws the time axis above the detail chart: 13 HH:mm labels at the column boundaries,
        /// starting at x 120. Only the clock time is shown, so using today's date instead of
        /// currentDate does not change the text. With zoom 120 and scroll value 0 the labels run
        /// 12:00, 14:00, and so on up to 12:00.
        /// </summary>
        private void picBoxTop_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            int width = picBoxTop.ClientSize.Width;
            int height = picBoxTop.ClientSize.Height;
            int chartWidth = width - 177;
            System.Drawing.Font font = new System.Drawing.Font("宋体", 13f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 0);
            System.Drawing.Brush brush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
            System.Drawing.BufferedGraphics bufferedGraphics = System.Drawing.BufferedGraphicsManager.Current.Allocate(e.Graphics, e.ClipRectangle);
            System.Drawing.Graphics graphics = bufferedGraphics.Graphics;
            graphics.Clear(System.Drawing.Color.White);
            // Scroll extent matches the header's drawn width so it can scroll in step with the
            // detail panel.
            panelPicTop.AutoScrollMinSize = new System.Drawing.Size(chartWidth + 177, 16);
            int zoomScale = GetZoomScale();
            DateTime dateTime = DateTime.Now;
            dateTime = dateTime.Date;
            dateTime = dateTime.AddHours(12.0);
            DateTime windowStart = dateTime.AddMinutes(this.hBDetailPic.Value);
            for (int i = 0; i <= 12; i++)
            {
                dateTime = windowStart.AddMinutes(zoomScale * i);
                string s = dateTime.ToString("HH:mm");
                float x = 120f + (float)chartWidth / 12f * (float)i;
                graphics.DrawString(s, font, brush, x, 0f);
            }

            // Baseline under the labels at y 15.
            graphics.DrawLine(System.Drawing.Pens.Black, 0, 15, chartWidth + 177, 15);
            bufferedGraphics.Render(e.Graphics);
            bufferedGraphics.Dispose();
            graphics.Dispose();
        }

        /// <summary>
        /// Maps zoomInNum 1 through 6 to 120, 60, 30, 15, 10 or 5 minutes per column. With 12
        /// columns that makes windows of 24, 12, 6, 3, 2 and 1 hours. Any other value falls back to
        /// 120.
        /// </summary>
        private int GetZoomScale()
        {
            int result = 120;
            switch (zoomInNum)
            {
                case 1:
                    result = 120;
                    break;
                case 2:
                    result = 60;
                    break;
                case 3:
                    result = 30;
                    break;
                case 4:
                    result = 15;
                    break;
                case 5:
                    result = 10;
                    break;
                case 6:
                    result = 5;
                    break;
                default:
                    result = 120;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Stores the pointer position and forces an immediate repaint, so the cursor line and
        /// readouts follow the mouse.
        /// </summary>
        private void picBoxDetail_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            flowLayoutPanel1.Focus();
            mousePoint.X = e.X;
            mousePoint.Y = e.Y;
            picBoxDetail.Invalidate();
            picBoxDetail.Update();
        }

        /// <summary>
        /// The header and the detail chart both read hBDetailPic.Value, so both are repainted.
        /// </summary>
        private void hBDetailPic_ValueChanged(object sender, System.EventArgs e)
        {
            picBoxTop.Invalidate();
            picBoxTop.Update();
            picBoxDetail.Invalidate();
            picBoxDetail.Update();
        }

        private void FrmDataDetail_SizeChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Draws one row per StatisticsChartList entry, splitting the client height equally. Each
        /// day gets a 25-px slot with a dot and a trend line. The first visible day comes from the
        /// hbarstatistics value in days, counted from the earliest day.
        /// </summary>
        private void picBoxstatistics_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            System.Drawing.BufferedGraphics bufferedGraphics = System.Drawing.BufferedGraphicsManager.Current.Allocate(e.Graphics, e.ClipRectangle);
            System.Drawing.Graphics graphics = bufferedGraphics.Graphics;
            graphics.Clear(System.Drawing.Color.White);
            graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            System.Drawing.Font font = new System.Drawing.Font("微软雅黑", 14f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 0);
            System.Drawing.Font font2 = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 0);
            System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.Gray);
            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            System.Drawing.Brush brush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
            int width = picBoxstatistics.ClientSize.Width;
            int rowHeight = picBoxstatistics.ClientSize.Height / StatisticsChartList.Count();

            for (int i = 0; i < StatisticsChartList.Count(); i++)
            {
                Melratix.BreathCare.Domain.DataChart dataChart = StatisticsChartList[i];
                // lineY first marks the row's bottom separator and is reused below as the top of
                // the y axis.
                int lineY = rowHeight * (i + 1);
                graphics.DrawLine(System.Drawing.Pens.Black, 0, lineY, width, lineY);
                graphics.DrawString(dataChart.ParameterName, font, brush, 5f, 20 + rowHeight * i);
                graphics.DrawString(dataChart.ParameterUnit, font2, brush, 5f, 40 + rowHeight * i);
                // Legend marker, a red dot with a blue outline, in the same style as the data
                // points.
                graphics.FillEllipse(new System.Drawing.SolidBrush(System.Drawing.Color.Red), 5, 69 + rowHeight * i, 8, 8);
                graphics.DrawEllipse(new System.Drawing.Pen(System.Drawing.Color.Blue), 5, 69 + rowHeight * i, 8, 8);
                System.Drawing.SizeF sizeF = graphics.MeasureString(dataChart.LegendName, font2);
                var rect = new System.Drawing.RectangleF(20f, 65 + rowHeight * i, 130f, sizeF.Height * 3f);
                graphics.DrawString(dataChart.LegendName, font2, brush, rect);
                int plotLeft = 160;
                lineY = 20 + rowHeight * i;
                // The x axis sits 30 px above the row bottom, leaving room for the date labels
                // under it.
                int axisY = rowHeight * i + rowHeight - 30;
                graphics.DrawLine(System.Drawing.Pens.Gray, plotLeft, lineY, plotLeft, axisY);
                graphics.DrawLine(System.Drawing.Pens.Gray, plotLeft, axisY, width - 10, axisY);
                DateTime final_date = DateTime.Now;

                // With no days loaded, only the frame, names and legend are drawn.
                if (CurrentData.BreathDayListOfDouble.Count > 0)
                {
                    DateTime firstDay = CurrentData.BreathDayListOfDouble.Min((Melratix.BreathCare.Domain.DoubleBreathDay m) => m.StartDate);
                    DateTime lastDay = CurrentData.BreathDayListOfDouble.Max((Melratix.BreathCare.Domain.DoubleBreathDay m) => m.StartDate);
                    // Number of 25-px day slots between plotLeft and 10 px from the right edge; a
                    // width of 1000 gives 830 / 25 = 33.
                    int dayCount = (width - plotLeft - 10) / 25;
                    // When every day fits, the scrollbar is fixed at 0. Otherwise its maximum puts
                    // the last day in the second-to-last slot. With days 0 to 99 and 33 slots,
                    // final_date is day 68, the maximum is 68, and day 99 lands in slot 31.
                    if ((int)(lastDay - firstDay).TotalDays + 1 < dayCount)
                    {
                        hbarstatistics.Maximum = 0;
                        final_date = firstDay;
                    }
                    else
                    {
                        final_date = lastDay.AddDays(0 - dayCount + 2);
                        hbarstatistics.Maximum = (int)(final_date - firstDay).TotalDays;
                        // hbManualChange is true only while hbarstatistics_ValueChanged repaints.
                        // That keeps the user's scroll position, while every other repaint jumps
                        // to the newest days.
                        if (!hbManualChange)
                        {
                            hbarstatistics.Value = hbarstatistics.Maximum;
                        }
                    } 
  
                    // gridStep is the integer pixel height of one interval across the rowHeight -
                    // 50 plot height.
                    int gridStep = (rowHeight - 50) / dataChart.IntervalNum;
                    // Unlike the detail chart, this loop also draws the top gridline (j =
                    // IntervalNum).
                    for (int j = 1; j <= dataChart.IntervalNum; j++)
                    {
                        int gridY = axisY - j * gridStep;
                        graphics.DrawLine(pen, plotLeft, gridY, width - 10, gridY);
                    }

                    // The first visible day is always recomputed from the scroll value, replacing
                    // the value set above.
                    final_date = firstDay.AddDays(hbarstatistics.Value);
                    // An X of 0 means no point has been plotted yet in this row.
                    var lastPoint = new System.Drawing.PointF();

                    for (int k = 0; k < dayCount; k++)
                    {
                        // Left edge of slot k; dots are centered 12.5 px to its right.
                        int dayX = plotLeft + k * 25;
                        graphics.DrawLine(System.Drawing.Pens.Gray, dayX, axisY - 5, dayX, axisY);
                        string text = final_date.AddDays(k).Date.ToShortDateString();
                        // Every fifth slot gets a longer tick and a date label centered under it.
                        if (k % 5 == 0)
                        {
                            float halfLabelWidth = graphics.MeasureString(text, font2).Width / 2f;
                            graphics.DrawLine(System.Drawing.Pens.Gray, dayX, axisY - 5, dayX, axisY + 5);
                            graphics.DrawString(text, font2, brush, dayX - halfLabelWidth, axisY + 5);
                        }

                        var tempDate = final_date.AddDays(k);
                        // A day is plotted only when exactly one day record has this StartDate,
                        // and that includes its time of day. Zero matches or duplicates leave the
                        // slot empty.
                        Melratix.BreathCare.Domain.DoubleBreathDay breathDay = CurrentData.BreathDayListOfDouble.Where((Melratix.BreathCare.Domain.DoubleBreathDay m) => m.StartDate == tempDate).FirstOrDefault();
                        if (CurrentData.BreathDayListOfDouble.Where((Melratix.BreathCare.Domain.DoubleBreathDay m) => m.StartDate == tempDate).Count() == 1)
                        {
                            System.Drawing.Brush brush2 = new System.Drawing.SolidBrush(System.Drawing.Color.Red);
                            double value = 0.0;
                            // The row index picks the field: row 0 AvePreCPAP, row 1 AveLV, row 2
                            // AveSPO2. Any other row keeps 0.0.
                            if (i == 0)
                            {
                                value = breathDay.AvePreCPAP;
                            }
                            else if (i == 1)
                            {
                                value = breathDay.AveLV;
                            }
                            else if (i == 2)
                            {
                                value = breathDay.AveSPO2;
                            }

                            if (value > dataChart.MaxNum)
                            {
                                value = dataChart.MaxNum;
                            }

                            // The value is offset by MinNum, and only values above MinNum get a
                            // dot.
                            value -= dataChart.MinNum;
                            if (value > 0.0)
                            {
                                // Converts the offset value into pixels above the baseline: the
                                // offset is divided by the value per interval and multiplied by
                                // gridStep. Example: MinNum 80, MaxNum 100, 4 intervals, gridStep of 30
                                // and a value of 95 give 15 / 5 * 30 = 90 px.
                                double valueHeight = value * gridStep / ((dataChart.MaxNum - dataChart.MinNum) / dataChart.IntervalNum);
                                // The 8-px dot spans dayX + 8.5 to dayX + 16.5, so it is centered
                                // on the same x, dayX + 12.5, as the line end points.
                                graphics.FillEllipse(brush2, dayX + 8.5f, axisY - (float)valueHeight - 4f, 8f, 8f);
                                graphics.DrawEllipse(System.Drawing.Pens.Blue, (float)dayX + 8.5f, (float)axisY - (float)valueHeight - 4f, 8f, 8f);
                                
                                var line = new System.Drawing.Pen(System.Drawing.Color.Blue, 2f);
                                line.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                                line.Width = 1f;
                                // lastPoint is not reset when a day is skipped, so the trend line
                                // bridges missing or duplicate days straight to the next plotted
                                // point.
                                if (lastPoint.X > 0f)
                                {
                                    graphics.DrawLine(line, lastPoint, new System.Drawing.PointF((float)dayX + 12.5f, axisY - (float)valueHeight));
                                }

                                lastPoint = new System.Drawing.PointF((float)dayX + 12.5f, axisY - (float)valueHeight);
                            }
                        }
                    }

                    // Tick labels rise from MinNum at the axis, multiplying before the integer
                    // division. Each is right-aligned 5 px left of the axis and vertically
                    // centered on its tick.
                    for (int l = 0; l <= dataChart.IntervalNum; l++)
                    {
                        int tickY = axisY - l * gridStep;
                        graphics.DrawLine(System.Drawing.Pens.Gray, plotLeft - 3, tickY, plotLeft + 3, tickY);
                        string tickLabel = (dataChart.MinNum + l * (dataChart.MaxNum - dataChart.MinNum) / dataChart.IntervalNum).ToString();
                        System.Drawing.SizeF sizeF2 = graphics.MeasureString(tickLabel, font2);
                        graphics.DrawString(tickLabel, font2, brush, plotLeft - 5 - sizeF2.Width, (float)tickY - sizeF2.Height / 2f);
                    }
                }
            }

            bufferedGraphics.Render(e.Graphics);
            bufferedGraphics.Dispose();
            graphics.Dispose();
        }

        /// <summary>
        /// The flag is set only around the synchronous repaint, so the paint handler knows this
        /// change came from the scrollbar.
        /// </summary>
        private void hbarstatistics_ValueChanged(object sender, System.EventArgs e)
        {
            hbManualChange = true;
            picBoxstatistics.Invalidate();
            picBoxstatistics.Update();
            hbManualChange = false;
        }

        /// <summary>
        /// The selected node's Name must parse as a date, or DateTime.Parse throws. The new
        /// currentDate drives the detail chart, so the header, the detail chart and pictureBox1 are
        /// repainted.
        /// </summary>
        private void treeViewDate_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            currentDate = DateTime.Parse(treeViewDate.SelectedNode.Name);
            picBoxTop.Invalidate();
            picBoxTop.Update();
            picBoxDetail.Invalidate();
            picBoxDetail.Update();
            pictureBox1.Invalidate();
            pictureBox1.Update();
        }

        /// <summary>
        /// Sizes each column to fit all its cells, header included, then centers the cell contents
        /// of every row.
        /// </summary>
        private void AutoSizeColumn(System.Windows.Forms.DataGridView dgViewFiles)
        {
            for (int i = 0; i < dgViewFiles.Columns.Count; i++)
            {
                dgViewFiles.AutoResizeColumn(i, System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells);
            }

            dgViewFiles.RowsDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        }

        private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.treeViewDate.Refresh();
        }

        private void ucBreathPicker1_Load(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Runs on both checking and unchecking, so the saved selection type follows the radio
        /// buttons either way.
        /// </summary>
        private void rbEach_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbEach.Checked)
            {
                this.ucBreathPicker.Visible = true;
                this.dtpStart.Visible = false;
                this.lblSp.Visible = false;
                this.dtpEnd.Visible = false;
            }

            SaveDataSelectTypeConfiguration();
        }

        /// <summary>
        /// Shows the date pickers and sends their range to the breath picker. The range runs from
        /// noon of the start day to noon of the day after the end day; picking days D to D+2 gives
        /// D 12:00 to D+3 12:00.
        /// </summary>
        private void rbDay_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbDay.Checked)
            {
                this.ucBreathPicker.Visible = false;
                this.dtpStart.Visible = true;
                this.dtpEnd.Visible = true;
                this.lblSp.Visible = true;
                DateTime value = this.dtpStart.Value;
                DateTime value2 = this.dtpEnd.Value;
                DateTime end = new DateTime(value2.Year, value2.Month, value2.Day).AddHours(36.0);
                DateTime start = new DateTime(value.Year, value.Month, value.Day).AddHours(12.0);
                this.ucBreathPicker.CheckDateRange(new Melratix.BreathCare.Controls.BreathItem(start, end, null, null));
            }

            SaveDataSelectTypeConfiguration();
        }

        /// <summary>
        /// Resends the range and sets the end picker's minimum so the end cannot fall before the
        /// start.
        /// </summary>
        private void dtpStart_ValueChanged(object sender, System.EventArgs e)
        {
            DateTime value = this.dtpStart.Value;
            DateTime value2 = this.dtpEnd.Value;
            DateTime end = new DateTime(value2.Year, value2.Month, value2.Day).AddHours(36.0);
            DateTime start = new DateTime(value.Year, value.Month, value.Day).AddHours(12.0);
            this.ucBreathPicker.CheckDateRange(new Melratix.BreathCare.Controls.BreathItem(start, end, null, null));
            this.dtpEnd.MinDate = value;
        }

        /// <summary>
        /// Resends the range and sets the start picker's maximum so the start cannot fall after the
        /// end.
        /// </summary>
        private void dtpEnd_ValueChanged(object sender, System.EventArgs e)
        {
            DateTime value = this.dtpStart.Value;
            DateTime value2 = this.dtpEnd.Value;
            DateTime end = new DateTime(value2.Year, value2.Month, value2.Day).AddHours(36.0);
            DateTime start = new DateTime(value.Year, value.Month, value.Day).AddHours(12.0);
            this.ucBreathPicker.CheckDateRange(new Melratix.BreathCare.Controls.BreathItem(start, end, null, null));
            this.dtpStart.MaxDate = value2;
        }

        /// <summary>
        /// Sets the end to now and the start dayOffset days earlier. The end is set first so the
        /// start picker's maximum already allows the new start. Setting Value fires the pickers'
        /// handlers only on change, so the range is also sent explicitly here.
        /// </summary>
        public void QuickSelect(int dayOffset)
        {
            DateTime value = DateTime.Now;
            DateTime value2 = value.AddDays(dayOffset);
            this.dtpEnd.Value = value;
            this.dtpStart.Value = value2;
            DateTime end = new DateTime(value.Year, value.Month, value.Day).AddHours(36.0);
            DateTime start = new DateTime(value2.Year, value2.Month, value2.Day).AddHours(12.0);
            this.ucBreathPicker.CheckDateRange(new Melratix.BreathCare.Controls.BreathItem(start, end, null, null));
        }

        private void btn7Day_Click(object sender, System.EventArgs e)
        {
            // -6 gives seven days counting today; the 30- and 90-day buttons follow the same rule.
            int dayOffset = -6;
            QuickSelect(dayOffset);
        }

        private void btn30Day_Click(object sender, System.EventArgs e)
        {
            int dayOffset = -29;
            QuickSelect(dayOffset);
        }

        private void btn90Day_Click(object sender, System.EventArgs e)
        {
            int dayOffset = -89;
            QuickSelect(dayOffset);
        }

        /// <summary>
        /// Writes Each or Day under DataSelectTypeKey in the executable's config file, updating the
        /// key or adding it. RefreshSection makes later AppSettings reads, including the key check
        /// here, see the saved value.
        /// </summary>
        public void SaveDataSelectTypeConfiguration()
        {
            System.Configuration.Configuration configuration = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);
            if (System.Configuration.ConfigurationManager.AppSettings.AllKeys.Contains(DataSelectTypeKey))
            {
                configuration.AppSettings.Settings[DataSelectTypeKey].Value = this.rbEach.Checked ? DataSelectTypeEachKey : DataSelectTypeDayKey;
            }
            else
            {
                configuration.AppSettings.Settings.Add(DataSelectTypeKey, this.rbEach.Checked ? DataSelectTypeEachKey : DataSelectTypeDayKey);
            }

            configuration.Save(System.Configuration.ConfigurationSaveMode.Full);
            System.Configuration.ConfigurationManager.RefreshSection("appSettings");
        }

        private void FrmDataDetailOfDouble_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
        }

        private void tableLayoutPanel1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
        }

        /// <summary>
        /// Keeps the table 28 px narrower than the tab, turns on scrolling and relays out and
        /// repaints the tab.
        /// </summary>
        private void tbpStatistical_SizeChanged(object sender, System.EventArgs e)
        {
            this.tableLayoutPanel1.Width = this.tbpStatistical.Width - 28;
            this.tbpStatistical.AutoScroll = true;
            this.tbpStatistical.PerformLayout();
            this.tbpStatistical.Refresh();
        }

        /// <summary>
        /// Disposes the designer's component container when disposing, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}

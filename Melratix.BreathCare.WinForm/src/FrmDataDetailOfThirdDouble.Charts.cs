/*
 * Owner-draws the form's date tree and its charts: a zoomable per-minute detail chart for one day,
 * a time ruler above it, and a daily statistics chart paged by a horizontal bar. The detail view
 * starts at noon of currentDate. zoomInNum sets the minutes per grid column through GetZoomScale,
 * and hBDetailPic.Value sets how many minutes after noon the view starts; both paint handlers read
 * these two values, so the ruler and the curves stay aligned. Mouse moves and wheel turns only
 * update state and force a synchronous repaint. The detail paint then draws the charts, fills the
 * readout labels for the minute under the pointer and stores that time in currentTime, which the
 * next wheel turn uses as its zoom anchor. The statistics paint draws one band per entry of
 * StatisticsChartList and one column per day, and hbManualChange tells it whether to keep the bar
 * value or jump to the latest days.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Windows.Forms;
using System.Linq;

using Melratix.BreathCare.Domain;
using Melratix.BreathCare.Controls;

namespace Melratix.BreathCare.WinForm
{
    public partial class FrmDataDetailOfThirdDouble : Form, IFrmBase
    {
        #region 日期树图节点添加对钩效果

        /// <summary>
        /// Paints date tree nodes by hand. On the first tab, leaf nodes whose dates fall between
        /// BreathEachMinDate and BreathEachMaxDate are filled blue with white text whatever their
        /// selection state. Other leaves get white with black text, and parent nodes keep the
        /// default look. On other tabs only the selected node is drawn by hand, and the focused
        /// node gets a dotted frame.
        /// </summary>
        private void treeViewDate_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            // 数据对比弹窗
            if (tabControl1.SelectedIndex == 0)
            {
                DateTime beginDate = BreathEachMinDate;//起始日期
                DateTime endDate = BreathEachMaxDate;//结束日期
                if (e.Node.Nodes.Count == 0)
                {
                    // 日期点转区间点
                    DateTime tDatetime = DateTime.Parse(e.Node.Name);
                    // Both ends of the range are inclusive.
                    if (tDatetime >= beginDate && tDatetime <= endDate)
                    {
                        Rectangle rect = e.Node.Bounds;
                        // The fill reaches 15 pixels past the node's text bounds and is one pixel
                        // shorter than the row, leaving a thin gap between adjacent highlighted
                        // rows.
                        rect.Size = new Size(rect.Width + 15, rect.Height - 1);
                        e.Graphics.FillRectangle(Brushes.DodgerBlue, rect);
                        // Nodes without their own font fall back to the tree's font, so their text
                        // matches the default-drawn nodes.
                        var font = e.Node.NodeFont;
                        if (font == null)
                            font = ((TreeView)sender).Font;

                        e.Graphics.DrawString(e.Node.Text, font, Brushes.White, Rectangle.Inflate(e.Bounds, 0, 0));
                    }
                    else
                    {
                        e.Graphics.FillRectangle(Brushes.White, e.Node.Bounds);
                        var font = e.Node.NodeFont;
                        if (font == null)
                            font = ((TreeView)sender).Font;

                        e.Graphics.DrawString(e.Node.Text, font, Brushes.Black, Rectangle.Inflate(e.Bounds, 0, 0));
                    }
                }
                else
                {
                    // Nodes with children are left to the system renderer.
                    e.DrawDefault = true;
                }

                // The first tab ends here, so the selection and focus drawing below applies only
                // to the other tabs.
                return;
            }

            // 文件管理弹窗
            if ((e.State & TreeNodeStates.Selected) != 0)
            {
                // 选择前景和背景颜色
                e.Graphics.FillRectangle(Brushes.DodgerBlue, e.Node.Bounds);
                var font = e.Node.NodeFont;
                if (font == null)
                    font = ((TreeView)sender).Font;

                e.Graphics.DrawString(e.Node.Text, font, Brushes.White, Rectangle.Inflate(e.Bounds, 0, 0));
            }
            else
            {
                // The focus check below runs for both selected and unselected nodes.
                e.DrawDefault = true;
            }
            if ((e.State & TreeNodeStates.Focused) != 0)
            {
                using (Pen pen = new Pen(Color.Black))
                {
                    pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                    Rectangle rect = e.Node.Bounds;
                    rect.Size = new Size(rect.Width, rect.Height);
                    e.Graphics.DrawRectangle(pen, rect);
                }
            }
        }

        #endregion

        #region 曲线图鼠标滚轮事件(放大缩小效果)
        /// <summary>
        /// Cancels selection of any node that has children, so only leaf nodes can become selected.
        /// </summary>
        private void treeViewDate_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            if (e.Node.Nodes.Count > 0)
            { e.Cancel = true; }
        }

        /// <summary>
        /// Changes the zoom by one level per wheel event, whatever the size of Delta, then shifts
        /// the view so the time last stored in currentTime stays under the same pixel.
        /// </summary>
        private void picBoxDetail_MouseWheel(object sender, MouseEventArgs e)
        {
            #region Comments..
            //放大/缩小
            #endregion

            HandledMouseEventArgs t = e as HandledMouseEventArgs;
            // Marking the event handled skips the default wheel processing, so the chart zooms
            // instead of scrolling.
            if (t != null)
                t.Handled = true;

            // shiftView turns false when the zoom level was already at its limit, so the view is not
            // shifted.
            bool shiftView = true;
            // A positive Delta zooms in. zoomInNum stays within 1 to 6.
            if (e.Delta > 0)
            {
                zoomInNum++;
                if (zoomInNum > 6)
                {
                    zoomInNum = 6;
                    shiftView = false;
                }

            }
            else
            {
                zoomInNum--;
                // Reaching level 1, including a step down from level 2, skips the shift and resets
                // the scroll value to 0. At 120 minutes per column the window already covers all
                // 24 hours from noon.
                if (zoomInNum <= 1)
                {
                    zoomInNum = 1;
                    shiftView = false;
                    hBDetailPic.Value = 0;
                }
            }

            // The largest Value a user can reach is Maximum - LargeChange + 1 = 1440 - 12 * scale,
            // so the last window ends exactly 24 hours after noon. Example: 30 minutes per column
            // gives Maximum 1179 and a last start of 1080, a 360-minute window ending at minute
            // 1440.
            hBDetailPic.Maximum = (int)1440 - 12 * GetZoomScale() + 99;
            hBDetailPic.LargeChange = 100;

            if (e.Delta > 0)
            {
                if (shiftView)
                {
                    // tempTime is the current view start. currentTime was stored by the last
                    // detail paint: it is the time under the pointer, or the view start if the
                    // pointer was outside the plot.
                    DateTime tempTime = currentDate.AddHours(12).AddMinutes(hBDetailPic.Value);
                    // Moving the start part of the way toward the anchor keeps the anchor at the
                    // same column position. Halving the minutes per column needs half the
                    // distance; level 5 (15 to 10 minutes) needs a third. Example: at level 2 an
                    // anchor 120 minutes in sits two columns from the left. At level 3 the start
                    // moves 60 minutes, and the anchor is again two 30-minute columns in.
                    double moveMinute = (currentTime - tempTime).TotalMinutes / 2;
                    if (zoomInNum == 5) moveMinute = (currentTime - tempTime).TotalMinutes * 1 / 3;
                    hBDetailPic.Value = Math.Max(0, (int)(tempTime.AddMinutes(moveMinute) - currentDate.AddHours(12)).TotalMinutes);
                }
            }
            else
            {
                if (shiftView)
                {
                    DateTime tempTime = currentDate.AddHours(12).AddMinutes(hBDetailPic.Value);

                    // Zooming out reverses this. Doubling the minutes per column moves the start
                    // back by the whole distance, and level 4 (10 to 15 minutes) by half. A start
                    // before noon is clamped to 0.
                    double moveMinute = (currentTime - tempTime).TotalMinutes;
                    if (zoomInNum == 4) moveMinute = (currentTime - tempTime).TotalMinutes * 1 / 2;
                    int vv = (int)(tempTime.AddMinutes(-moveMinute) - currentDate.AddHours(12)).TotalMinutes;
                    if (vv > 0)
                    {
                        hBDetailPic.Value = vv;
                    }
                    else
                    {
                        hBDetailPic.Value = 0;
                    }
                }

            }

            // Invalidate followed by Update repaints the ruler and then the detail chart before
            // the handler returns.
            picBoxTop.Invalidate();
            picBoxTop.Update();
            picBoxDetail.Invalidate();
            picBoxDetail.Update();
        }
        #endregion

        #region 鼠标移动到详睡图

        /// <summary>
        /// Set by the detail paint to the time under the pointer while the pointer is over the
        /// chart area. It is not cleared when the pointer leaves.
        /// </summary>
        public DateTime MouseMoveTime { get; set; } // 改为详图日期（曲线趋向图使用）

        /// <summary>
        /// Created on the first detail paint with that paint's chart count, then reused. Its
        /// IndexMap gives, for each drawing slot, the index into the chart list.
        /// </summary>
        private ChartIndexAdjustmentController ChartIndexAdjustmentController { get; set; }

        #region 绘制数据详睡图

        private void picBoxDetail_Paint(object sender, PaintEventArgs e)
        {
            // Drawing goes to a buffer sized to the clip rectangle, and Render copies it to the
            // screen at the end, so the whole image appears at once.
            BufferedGraphics bg = BufferedGraphicsManager.Current.Allocate(e.Graphics, e.ClipRectangle);
            Graphics graph = bg.Graphics;
            graph.Clear(Color.White);

            Font titleFont = new Font("宋体", 14F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            Font f = new Font("宋体", 13F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            Font fy = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));//y坐标字体
            Brush brush = new SolidBrush(Color.Black);
            Pen penDash = new Pen(Color.Gray);
            penDash.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;

            int width = picBoxDetail.ClientSize.Width;
            int height = picBoxDetail.ClientSize.Height;
            // pWidth is the plot width. The 12 grid columns share it, and each spans
            // GetZoomScale() minutes.
            int pWidth = width - 180;

            #region 计算x、y起始点分别偏移量

            // Each chart owns a 200-pixel band. Its plot box runs from 10 to 190 pixels down the
            // band (180 high), and a separator is drawn at the band's bottom edge.
            int oneGraphHeigth = 200;
            // Left edge of every plot box. Titles, legend and Y labels sit to its left, and the
            // Portuguese culture moves the edge 16 pixels right.
            int orginX = 159;

            if (Thread.CurrentThread.CurrentCulture.Name == "pt-PT")//葡萄牙
            {
                orginX = 175;
            }

            int chartCount = 0;
            int zoomScaleNum = GetZoomScale();
            // View start is noon of currentDate plus the scroll value in minutes. Every X position
            // below is measured in minutes from this time.
            DateTime beginTime = currentDate.AddHours(12).AddMinutes(hBDetailPic.Value);

            // currentDay is null when no day has this start date. GetDataChart then receives null,
            // and the readout below is skipped.
            var currentDay = CurrentData.BreathDayListOfThirdDouble.Where(m => m.StartDate == currentDate).FirstOrDefault();
            List<DataChart> allCharList = thirdBreathBLL.GetDataChart(currentDay, CurrentData.ChartColor);
            // 详图中不显示AVAI指标
            allCharList = allCharList.Where(m => m.ID != 10).ToList();

            #endregion

            // Sizes the hosting panel's scroll area to fit every band plus 50 pixels, so the panel
            // scrolls when the charts don't fit.
            panelPicBox.AutoScrollMinSize = new System.Drawing.Size(pWidth + 160, allCharList.Count * oneGraphHeigth + 50);

            ChartIndexAdjustmentController = ChartIndexAdjustmentController ?? new ChartIndexAdjustmentController(picBoxDetail, allCharList.Count
                , sleepStagePicHeight: 10, margin: 60, sleepPicHeight: oneGraphHeigth - 30, sleepPicHight: oneGraphHeigth - 30, oneGraphHeigth: oneGraphHeigth);

            for (int k = 0; k < allCharList.Count; k++)
            {
                // k is the slot on screen, and IndexMap picks the chart drawn there. chartCount
                // counts slots in step with k.
                var adjustMentIndex = (int)ChartIndexAdjustmentController.IndexMap[k];
                var dataChart = allCharList[adjustMentIndex];

                // starty is the bottom of this chart's band. The title, unit and legend sit at
                // fixed offsets above it.
                int starty = oneGraphHeigth * (chartCount + 1);
                //绘制不同坐标系y轴上标题左边的标题，如：EPAP  (cmH2O)
                #region y轴标题文本
                graph.DrawString(dataChart.ParameterName, titleFont, brush, 1, starty - 190);
                graph.DrawString(dataChart.ParameterUnit, fy, brush, 1, starty - 173); //坐标名
                #endregion

                //绘制不同坐标系的右边图例
                #region 绘制图例

                //绘制图例标题
                graph.DrawString(lg.GetVal("DChart_Legend") + "：", fy, brush, 1, starty - 145); //图例
                // Each legend entry takes 40 pixels: a 25-pixel colour line, and the name wrapped
                // in a 115-pixel box up to three lines tall.
                for (int legendNum = 0; legendNum < dataChart.LegendInfoList.Count; legendNum++) //y轴上的坐标名  如:EPAP (cmH2O) [SensAwake,RemPressure,InspPress,ExspPress] 一个元素
                {
                    LegendInfo li = dataChart.LegendInfoList[legendNum];
                    int ynum = starty - 120 + legendNum * 40;
                    graph.DrawLine(new Pen(li.LineColor, 2), 0, ynum, 25, ynum);
                    SizeF sfTemp = graph.MeasureString(li.Name, fy);
                    RectangleF rec1 = new RectangleF(30, ynum - 5, 115, sfTemp.Height * 3);
                    graph.DrawString(li.Name, fy, brush, rec1); //图例名

                    //画值图形
                    li = dataChart.LegendInfoList[(dataChart.LegendInfoList.Count - legendNum - 1)];
                    PointF pf;
                    pf = new PointF();
                    Pen pen = new Pen(li.LineColor, li.LineWidth);
                    pen.DashStyle = DashStyle.Solid;
                    DateTime? preEndTime = null; //上一条数据的结束时间
                    // LineMod 1 draws one horizontal segment, one minute wide, per sample.
                    if (li.LineMod == 1) //正常绘制 
                    {
                        foreach (ChartData cd in li.ChangeData)
                        {
                            // Values above MaxNum are clamped to the top edge; values below MinNum
                            // are not clamped.
                            float num = cd.Val - dataChart.MinNum; //计算一条线离x轴的距离
                            if (cd.Val > dataChart.MaxNum) { num = dataChart.MaxNum - dataChart.MinNum; }
                            // Y maps MinNum to the plot bottom (band + 190) and MaxNum to its top
                            // (band + 10). Example: Min 0, Max 20 and value 5 give 190 - 9 * 5 =
                            // 145 pixels down the band.
                            float tempY = (oneGraphHeigth * chartCount) + 10 + 180 - 180f / (dataChart.MaxNum - dataChart.MinNum) * num;
                            // Minutes from the view start. Samples before the view start are
                            // skipped.
                            float val = (float)(cd.StartTime - beginTime).TotalMinutes;    //获取minute
                            if (val >= 0)
                            {
                                // The X scale is pWidth / 12 / minutes-per-column pixels per
                                // minute. Example: pWidth 1200 at 60 minutes per column gives
                                // about 1.67 pixels per minute, so a sample 90 minutes in starts
                                // 150 pixels right of orginX.
                                var tempX = ((float)pWidth) / 12 / (float)zoomScaleNum * val;
                                tempX += (float)orginX; //画彩色线起点
                                float tempX1 = ((float)pWidth) / 12 / (float)zoomScaleNum * (val + 1);
                                tempX1 += (float)orginX; //画彩色线重点
                                // A segment whose end passes the plot's right edge (with one pixel
                                // of slack) is not drawn, but later samples are still processed.
                                if (tempX1 < pWidth + orginX + 1)
                                {
                                    graph.DrawLine(pen, new PointF(tempX, tempY), new PointF(tempX1, tempY));
                                }

                                // pf stays at X 0 until a sample has been handled. The first
                                // sample therefore gets no connector, and preEndTime is always set
                                // by the time it is read.
                                if (pf.X > 0)
                                {
                                    //解决两个点跳动效果
                                    if ((cd.StartTime - preEndTime.Value).TotalMinutes == 1 && tempX <= pWidth + orginX + 1)
                                    {
                                        graph.DrawLine(pen, pf, new PointF(tempX, tempY));
                                    }
                                }
                                preEndTime = cd.StartTime;
                                // pf becomes the right end of this segment. The next sample joins
                                // it only if it starts exactly one minute later, so gaps in the
                                // data stay open.
                                pf = new PointF(tempX1, tempY);
                            }
                        }
                    }
                    else if (li.LineMod == 0) //绘制直线 （红线）
                    {
                        // The level line scales StaticVal from MinNum, like the curves, from the
                        // bottom of the plot box.
                        float tempY = (oneGraphHeigth * chartCount) + 10 + 180 - (180f / (dataChart.MaxNum - dataChart.MinNum)) * (float)(li.StaticVal - dataChart.MinNum);
                        graph.DrawLine(pen, orginX, tempY, orginX + pWidth, tempY);
                    }
                    else if (li.LineMod == 2 || li.LineMod == 3) //绘制卡片  黑点是事件 2、强制事件 3
                    {
                        foreach (ChartData cd in li.ChangeData)
                        {
                            // upNum is the plot bottom, and mode 2 ticks are raised 90 pixels.
                            // Each tick spans 15 to 70 pixels above its base, so mode 2 ticks sit
                            // level with the AI label and mode 3 ticks with the HI label drawn
                            // when LegendMod is 1.
                            int upNum = (oneGraphHeigth * chartCount) + 10 + 180;
                            if (li.LineMod == 2)
                            {
                                upNum = upNum - 90;
                            }
                            // Samples before the view start are skipped. A sample with neither a
                            // positive Val nor a positive CAI draws nothing.
                            float val = (float)(cd.StartTime - beginTime).TotalMinutes;
                            // A sample with a positive Val is drawn in the series colour.
                            // Otherwise, a positive CAI is drawn in red.
                            if (val >= 0 && cd.Val > 0)
                            {
                                var tempX = ((float)pWidth) / 12 / (float)zoomScaleNum * val;

                                tempX += (float)orginX; //画彩色线起点
                                graph.DrawLine(pen, new PointF((float)tempX, (float)(upNum - 15)), new PointF((float)tempX, (float)(upNum - 70)));
                            }
                            else if (val >= 0 && cd.CAI > 0)
                            {
                                Pen tempPen = new Pen(Color.Red, (float)li.LineWidth);

                                var tempX = ((float)pWidth) / 12 / (float)zoomScaleNum * val;

                                tempX += (float)orginX; //画彩色线起点

                                graph.DrawLine(tempPen, new PointF((float)tempX, (float)(upNum - 15)), new PointF((float)tempX, (float)(upNum - 70)));
                            }
                        }
                    }

                }

                // Separator under the band, running the full width including the title area.
                graph.DrawLine(Pens.Black, 0, starty, pWidth + 160, starty);
                #endregion

                //绘制不同坐标系的背景区   pWidth:x轴数据  oneGraphHeigth： y轴数据
                graph.DrawRectangle(Pens.Gray, orginX, (oneGraphHeigth * chartCount) + 10, pWidth, 180);

                //绘制不同坐标系的背景格
                #region 绘制背景网格
                for (int a = 1; a < dataChart.IntervalNum; a++) //平均分割的横线
                {
                    // IntervalNum - 1 dashed lines split the 180-pixel plot box into equal rows;
                    // the box edges supply the outer two lines.
                    float tempy = (float)(oneGraphHeigth * chartCount) + 10 + ((180 * (float)a) / (float)dataChart.IntervalNum); //每一行的高度
                    graph.DrawLine(penDash, orginX, tempy, orginX + pWidth, tempy); //不同颜色的线条
                }
                #endregion

                //绘制不同坐标系背景区格内左侧刻度值 如：55   0
                #region 绘制不同坐标系的背景区格内左侧标刻度值
                if (dataChart.LegendMod == 1)
                {
                    for (int g = 0; g <= 2; g++)
                    {
                        // With LegendMod 1 the axis shows two row names instead of numbers: AI
                        // near the upper tick row and HI near the lower one. Both are
                        // right-aligned to orginX, and HI reuses the width measured for AI.
                        string val = "AI";
                        int starty1 = (oneGraphHeigth * chartCount) + 5 + 45; //每一行的高度
                        SizeF sfTemp = graph.MeasureString(val.ToString(), fy);
                        graph.DrawString(val.ToString(), fy, brush, orginX - sfTemp.Width, starty1);

                        starty1 = (oneGraphHeigth * chartCount) + 5 + 135; //每一行的高度
                        graph.DrawString("HI", fy, brush, orginX - sfTemp.Width, starty1);
                    }
                }
                else
                {
                    for (int i = 0; i <= dataChart.IntervalNum; i++) //7行 绘制刻度值
                    {
                        // Each label is scaled before integer division, so labels are whole
                        // numbers and the top label reads MaxNum. For example, Min 0, Max 20 and
                        // 7 intervals give a top label of 20.
                        int val = dataChart.MinNum + (dataChart.IntervalNum - i) * (dataChart.MaxNum - dataChart.MinNum) / dataChart.IntervalNum;
                        // Each label's top sits 5 pixels above its grid line, running from MaxNum
                        // at i = 0 (top) down to MinNum (bottom).
                        int starty1 = (oneGraphHeigth * chartCount) + 5 + 180 * i / dataChart.IntervalNum; //每一行的高度
                        SizeF sfTemp = graph.MeasureString(val.ToString(), fy);
                        graph.DrawString(val.ToString(), fy, brush, orginX - sfTemp.Width, starty1);
                    }
                }
                #endregion
                chartCount = chartCount + 1;
            }

            labelDateTime.Text = lg.GetVal("DChart_Time") + "： -- ";
            #region 绘制鼠标数据点
            // The cursor and readout are handled only while the pointer is between x 140 and the
            // bands' right end (pWidth + 160) and below the top edge.
            if (mousePoint.X > 140 && mousePoint.X < pWidth + 160 && mousePoint.Y > 0)
            {
                graph.DrawLine(Pens.Black, mousePoint.X, 0, mousePoint.X, allCharList.Count * oneGraphHeigth); //绘制纵向鼠标轨迹

                // Inverse of the X scale. Example: pWidth 1200 at 60 minutes per column, with the
                // pointer 300 pixels right of orginX, gives 60 / 100 * 300 = 180 minutes after the
                // view start.
                float offsetMinutes = ((float)zoomScaleNum) / ((float)pWidth / 12) * (float)(mousePoint.X - orginX);
                beginTime = beginTime.AddMinutes(offsetMinutes);
                // tempTime drops seconds and fractions because it is compared with a detail's
                // StartTime by exact equality. beginTime keeps the fraction for the time label and
                // for currentTime.
                DateTime tempTime = beginTime.Date;
                tempTime = tempTime.AddHours(beginTime.Hour).AddMinutes(beginTime.Minute);
                labelDateTime.Text = lg.GetVal("DChart_Time") + "：" + beginTime.ToString(CommonUtil.DateTimePattern);
                MouseMoveTime = beginTime.AddMinutes(0);

                // With no matching day, the readout labels keep what they showed before; only the
                // time label changes.
                if (currentDay != null)
                {
                    // Takes the first detail starting at this exact minute. If there is none,
                    // every readout label shows --.
                    var detail = currentDay.ThirdBreathDetailList.Where(m => m.StartTime == tempTime).FirstOrDefault(); //某时刻睡眠状态
                    if (detail != null)
                    {
                        // 读数据
                        labelMod.Text = lg.GetVal("DChart_Mode") + "：" + detail.ThirdBreathEachSet.ModEnum.GetDescription(true);

                        // Mode=1时：EPAP、IPAP为--
                        if (detail.ThirdBreathEachSet.Mod > 1 && detail.ThirdBreathEachSet.Mod < 7)
                        {
                            // IPAP shows Press only for Mod 2 to 6.
                            labelPressIPAP.Text = lg.GetVal("Patient_IPAP") + "：" + detail.Press;   // 0.1cmH2O
                        }
                        else
                        {
                            labelPressIPAP.Text = lg.GetVal("Patient_IPAP") + "：--";
                        }

                        // EPAP shows Flow for every Mod above 1, including 7 and higher, where
                        // IPAP shows --.
                        if (detail.ThirdBreathEachSet.Mod > 1)
                        {
                            labelPressEPAP.Text = lg.GetVal("Patient_EPAP") + "：" + detail.Flow;   // 0.1cmH2O
                        }
                        else
                        {
                            labelPressEPAP.Text = lg.GetVal("Patient_EPAP") + "：--";
                        }

                        // The single pressure level shows Press only for Mod below 2, which are
                        // the modes where IPAP and EPAP show --.
                        if (detail.ThirdBreathEachSet.Mod < 2)
                        {
                            lblSetPress.Text = lg.GetVal("Patient_PressureLevel") + "：" + detail.Press;  // 0.1cmH2O
                        }
                        else
                        {
                            lblSetPress.Text = lg.GetVal("Patient_PressureLevel") + "：--"; // 0.1cmH2O
                        }

                        labelLV.Text = lg.GetVal("DChart_Leak") + "：" + detail.LVT;   // l/min
                        labelVT.Text = lg.GetVal("DChart_Tidal") + "：" + detail.VT;    // ml
                        labelMV.Text = lg.GetVal("DChart_MinuteVolume") + "：" + detail.MV;  //L/min
                        labelBMP.Text = lg.GetVal("DChart_RespiratoryRR") + "：" + detail.RR; //次/min
                        labelIE.Text = lg.GetVal("DChart_RespiratoryIE") + "：" + detail.IE;

                        // 设置Spo2和PR： 指脉值有数据显示
                        if (detail.SPO2 > 0)
                        {
                            // SpO2 and pulse rate are shown together, and only when SPO2 is
                            // positive; PR is not checked on its own.
                            labelSpo.Text = lg.GetVal("DChart_Spo2") + "：" + detail.SPO2;//% 
                            labelPR.Text = lg.GetVal("DChart_PulseRate") + "：" + detail.PR; //次/min
                        }
                        else
                        {
                            labelSpo.Text = lg.GetVal("DChart_Spo2") + "：--";//% 
                            labelPR.Text = lg.GetVal("DChart_PulseRate") + "：--";
                        }


                        // 设置Mode=4(VAPS模式）=设置潮气量； Mode大于1时设置呼吸频率和IE
                        if (detail.ThirdBreathEachSet.Mod == 4)
                        {
                            // Set tidal volume appears only for Mod 4; set rate and set I:E appear
                            // for Mod 2 and higher.
                            lblSetTidalVolume.Text = lg.GetVal("DChart_SetVT") + "：" + detail.ThirdBreathEachSet.VT;   // ml
                        }
                        else
                        {
                            lblSetTidalVolume.Text = lg.GetVal("DChart_SetVT") + "：--";           // ml
                        }

                        if (detail.ThirdBreathEachSet.Mod >= 2)
                        {
                            lblSetRR.Text = lg.GetVal("DChart_SetRR") + "：" + detail.ThirdBreathEachSet.RR; //次/min
                            lblSetIE.Text = lg.GetVal("DChart_SetIE") + "：" + detail.ThirdBreathEachSet.IE;
                        }
                        else
                        {
                            lblSetRR.Text = lg.GetVal("DChart_SetRR") + "：--"; //次/min
                            lblSetIE.Text = lg.GetVal("DChart_SetIE") + "：--";
                        }
                    }
                    else
                    {
                        labelMod.Text = lg.GetVal("DChart_Mode") + "：--";
                        labelPressEPAP.Text = lg.GetVal("Patient_EPAP") + "：--";
                        labelPressIPAP.Text = lg.GetVal("Patient_IPAP") + "：--";
                        lblSetPress.Text = lg.GetVal("Patient_PressureLevel") + "：--";

                        labelLV.Text = lg.GetVal("DChart_Leak") + "：--";
                        labelVT.Text = lg.GetVal("DChart_Tidal") + "：--";
                        labelMV.Text = lg.GetVal("DChart_MinuteVolume") + "：--";
                        labelBMP.Text = lg.GetVal("DChart_RespiratoryRR") + "：--";
                        labelIE.Text = lg.GetVal("DChart_RespiratoryIE") + "：--";

                        labelSpo.Text = lg.GetVal("DChart_Spo2") + "：--";//% 
                        labelPR.Text = lg.GetVal("DChart_PulseRate") + "：--";

                        lblSetTidalVolume.Text = lg.GetVal("DChart_SetVT") + "：--";
                        lblSetRR.Text = lg.GetVal("DChart_SetRR") + "：--";
                        lblSetIE.Text = lg.GetVal("DChart_SetIE") + "：--";
                    }
                }
            }
            else
            {
                // Pointer outside the chart area: only the time label is reset, and the other
                // labels keep their last values.
                labelDateTime.Text = lg.GetVal("DChart_Time") + "： -- ";
            }
            #endregion

            // currentTime becomes the time under the pointer when it is over the chart, or the
            // view start otherwise. The wheel handler zooms around this value, so it reflects the
            // last paint rather than the last mouse move.
            currentTime = beginTime;

            bg.Render(e.Graphics);
            bg.Dispose();
            graph.Dispose();
        }
        #endregion
        #endregion

        /// <summary>
        /// Set by the ruler paint to the start and end of the visible window, 12 columns of
        /// GetZoomScale() minutes. Both change only when picBoxTop repaints.
        /// </summary>
        public DateTime ViewBeginTime { get; set; }
        public DateTime ViewEndTime { get; set; }
        #region 绘制时间设置图
        /// <summary>
        /// Draws the time ruler above the detail chart: 13 HH:mm labels, one per grid line.
        /// </summary>
        private void picBoxTop_Paint(object sender, PaintEventArgs e)
        {
            int width = picBoxTop.ClientSize.Width;
            int height = picBoxTop.ClientSize.Height;
            int pWidth = width - 177;
            Font f = new Font("宋体", 13F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            Brush brush = new SolidBrush(Color.Black);
            BufferedGraphics bg = BufferedGraphicsManager.Current.Allocate(e.Graphics, e.ClipRectangle);
            Graphics graph = bg.Graphics;
            graph.Clear(Color.White);


            panelPicTop.AutoScrollMinSize = new System.Drawing.Size(pWidth + 177, 16);
            int zoomScaleNum = GetZoomScale();
            // Only the time of day is printed, so today's date serves as the base. Each label is
            // the view start's clock time plus whole columns.
            DateTime headTime = DateTime.Now;
            headTime = headTime.Date.AddHours(12).AddMinutes(hBDetailPic.Value);
            ViewBeginTime = currentDate.Date.AddHours(12).AddMinutes(hBDetailPic.Value);

            for (int i = 0; i <= 12; i++)
            {
                DateTime tempTime = headTime.AddMinutes(zoomScaleNum * i);
                string val = tempTime.ToString("HH:mm");
                // Labels start at x 120 and step by pWidth / 12, where pWidth is this box's width
                // minus 177.
                float tempX = 120 + (pWidth / 12f) * i;
                graph.DrawString(val, f, brush, tempX, 0);

                // After the last pass, ViewEndTime is ViewBeginTime plus 12 columns. Example: 30
                // minutes per column with scroll value 90 gives a window from 13:30 to 19:30 of
                // currentDate.
                ViewEndTime = ViewBeginTime.AddMinutes(zoomScaleNum * i);
            }

            graph.DrawLine(Pens.Black, 0, 15, pWidth + 177, 15);

            bg.Render(e.Graphics);
            bg.Dispose();
            graph.Dispose();
        }
        #endregion

        #region private方法

        //get每个分钟对应的缩放比例
        private int GetZoomScale()
        {
            // Maps zoomInNum 1 to 6 to 120, 60, 30, 15, 10 and 5 minutes per column, so the
            // 12-column window covers 24, 12, 6, 3, 2 or 1 hours. Any other value falls back to
            // 120.
            int zoomScaleNum = 120; //分钟对应的缩放比 默认 120分钟
            switch (zoomInNum)
            {
                case 1:
                    zoomScaleNum = 120;
                    break;
                case 2:
                    zoomScaleNum = 60;
                    break;
                case 3:
                    zoomScaleNum = 30;
                    break;
                case 4:
                    zoomScaleNum = 15;
                    break;
                case 5:
                    zoomScaleNum = 10;
                    break;
                case 6:
                    zoomScaleNum = 5;
                    break;
            }
            return zoomScaleNum;
        }
        #endregion

        /// <summary>
        /// Stores the pointer position in mousePoint and repaints the detail chart at once. The
        /// paint, not this handler, turns the position into a time, fills the readout and updates
        /// currentTime. Focus moves to flowLayoutPanel1 on every move.
        /// </summary>
        private void picBoxDetail_MouseMove(object sender, MouseEventArgs e)
        {
            this.flowLayoutPanel1.Focus();
            mousePoint.X = e.X;
            mousePoint.Y = e.Y;
            picBoxDetail.Invalidate();
            picBoxDetail.Update();
        }

        /// <summary>
        /// Any change of the scroll value, whether a user drag or a set from the wheel handler,
        /// repaints the ruler and the chart together so both show the same window.
        /// </summary>
        private void hBDetailPic_ValueChanged(object sender, EventArgs e)
        {
            picBoxTop.Invalidate();
            picBoxTop.Update();
            picBoxDetail.Invalidate();
            picBoxDetail.Update();
        }

        #region 绘制统计图

        /// <summary>
        /// Draws the daily statistics. The box height is split into one equal band per entry of
        /// StatisticsChartList, and each band plots one daily value per 25-pixel column as a red
        /// dot, with blue lines joining the dots.
        /// </summary>
        private void picBoxstatistics_Paint(object sender, PaintEventArgs e)
        {
            BufferedGraphics bg = BufferedGraphicsManager.Current.Allocate(e.Graphics, e.ClipRectangle);
            Graphics graph = bg.Graphics;
            graph.Clear(Color.White);
            graph.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            Font titleFont = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            Font fy = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            Pen penDash = new Pen(Color.Gray);
            penDash.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            Brush brush = new SolidBrush(Color.Black);

            int width = picBoxstatistics.ClientSize.Width;
            int height = picBoxstatistics.ClientSize.Height;
            int chartHeight = picBoxstatistics.ClientSize.Height / StatisticsChartList.Count();
            for (int chartCount = 0; chartCount < StatisticsChartList.Count(); chartCount++)
            {
                var dataChart = StatisticsChartList[chartCount];
                int starty = chartHeight * (chartCount + 1);
                graph.DrawLine(Pens.Black, 0, starty, width, starty);
                #region 绘制图标标题
                graph.DrawString(dataChart.ParameterName, titleFont, brush, 5, 20 + (chartHeight * chartCount));
                graph.DrawString(dataChart.ParameterUnit, fy, brush, 5, 40 + (chartHeight * chartCount));  //坐标名 
                #endregion
                #region 绘制图例
                graph.FillEllipse(new SolidBrush(Color.Red), 5, 69 + chartHeight * chartCount, 8, 8);
                graph.DrawEllipse(new Pen(Color.Blue), 5, 69 + chartHeight * chartCount, 8, 8);
                SizeF size2 = graph.MeasureString(dataChart.LegendName, fy);
                RectangleF rec2 = new RectangleF(20, 65 + chartHeight * chartCount, 130, size2.Height * 3);
                graph.DrawString(dataChart.LegendName, fy, brush, rec2); //绘制图例 
                #endregion
                #region 绘制曲线图
                // tempNum is the x of the Y axis, and containNum is the width of one day column.
                int tempNum = 160;
                int containNum = 25;
                //画横线Y轴
                starty = 20 + chartHeight * chartCount;
                // yStartNum is the baseline, 30 pixels above the band bottom, leaving room for the
                // date labels.
                int yStartNum = chartHeight * chartCount + chartHeight - 30;
                graph.DrawLine(Pens.Gray, tempNum, starty, tempNum, yStartNum);

                //画横线
                graph.DrawLine(Pens.Gray, tempNum, yStartNum, width - 10, yStartNum);
                DateTime tempDate = DateTime.Now;
                #region  画竖线并且填充值
                // The grid, dots and Y labels are drawn only when at least one day exists;
                // otherwise only titles, legend and axes appear.
                if (CurrentData.BreathDayListOfThirdDouble.Count() > 0)
                {
                    DateTime beginDate = CurrentData.BreathDayListOfThirdDouble.Min(m => m.StartDate);
                    DateTime endDate = CurrentData.BreathDayListOfThirdDouble.Max(m => m.StartDate);
                    // Number of day columns that fit between the axis and a point 10 pixels from
                    // the right edge.
                    int dateNum = (width - tempNum - 10) / containNum; //计算显示多少列
                    // When every day fits, the bar is pinned at 0 and the columns start at the
                    // first day.
                    if ((int)(endDate - beginDate).TotalDays + 1 < dateNum) //少于
                    {
                        hbarstatistics.Maximum = 0;
                        tempDate = beginDate;
                    }
                    else
                    {
                        // Otherwise Maximum is the first-column offset that puts the last day in
                        // the second-to-last column. Example: 100 days and 30 columns give Maximum
                        // 71; at that value the columns show day offsets 71 to 100, with the last
                        // day (offset 99) in column 28.
                        tempDate = endDate.AddDays(0 - dateNum + 2);
                        hbarstatistics.Maximum = (int)(tempDate - beginDate).TotalDays;

                        // Unless this repaint comes from the user moving the bar, each paint jumps
                        // the view to the latest days.
                        if (!hbManualChange)
                        {
                            hbarstatistics.Value = hbarstatistics.Maximum;
                        }
                    }
                    // Pixels per grid row: the band height minus 50, split into IntervalNum rows.
                    int verticalNum = (chartHeight - 50) / dataChart.IntervalNum;
                    for (int num = 1; num <= dataChart.IntervalNum; num++)
                    {
                        int yverticalNum = yStartNum - num * verticalNum;
                        graph.DrawLine(penDash, tempNum, yverticalNum, width - 10, yverticalNum);
                    }
                    // The first column's date always comes from the bar value, whichever branch
                    // ran above.
                    tempDate = beginDate.AddDays(hbarstatistics.Value);
                    PointF pfpoint = new PointF();
                    for (int dateCount = 0; dateCount < dateNum; dateCount++)
                    {
                        int tempDateX = tempNum + dateCount * containNum;
                        graph.DrawLine(Pens.Gray, tempDateX, yStartNum - 5, tempDateX, yStartNum); //5个一标记
                        string tempDateStr = tempDate.AddDays(dateCount).Date.ToShortDateString();
                        // Every fifth column gets a longer tick and a centred short date label.
                        if (dateCount % 5 == 0)
                        {
                            float datex = graph.MeasureString(tempDateStr, fy).Width / 2;
                            graph.DrawLine(Pens.Gray, tempDateX, yStartNum - 5, tempDateX, yStartNum + 5); //5个一标记
                            graph.DrawString(tempDateStr, fy, brush, tempDateX - datex, yStartNum + 5);
                        }
                        DateTime tempDateDy = tempDate.AddDays(dateCount);
                        ThirdDoubleBreathDay sd = CurrentData.BreathDayListOfThirdDouble.Where(m => m.StartDate == tempDateDy).FirstOrDefault();
                        // A point is drawn only when exactly one day has this start date; no match
                        // or a duplicate leaves the column empty.
                        if (CurrentData.BreathDayListOfThirdDouble.Where(m => m.StartDate == tempDateDy).Count() == 1)
                        {
                            Brush b = new SolidBrush(Color.Red);
                            double value = 0;
                            // The band index picks the daily value: band 0 plots AvePreCPAP, 1
                            // AveLV, 2 AveSPO2 and 3 AHIDouble. Any further band keeps 0 and draws
                            // no points.
                            if (chartCount == 0)             //指标
                            {
                                value = sd.AvePreCPAP;
                            }
                            else if (chartCount == 1)
                            {
                                value = sd.AveLV;
                            }
                            else if (chartCount == 2)
                            {
                                value = sd.AveSPO2;
                            }
                            else if (chartCount == 3)
                            {
                                value = sd.AHIDouble;
                            }

                            if (value > dataChart.MaxNum)
                            {
                                value = dataChart.MaxNum;
                            }
                            double num = value - dataChart.MinNum;
                            // Values above MaxNum are clamped to it; values below MinNum, and zero
                            // values, are skipped.
                            if (num >= 0 && value > 0)
                            {
                                // Height above the baseline is the value above MinNum, divided by
                                // the value per row, times the pixels per row. Example: Min 0, Max
                                // 20 and 4 rows of 30 pixels give 5 per row, so a value of 10 sits
                                // 60 pixels up.
                                double tempHeight = num * verticalNum / ((dataChart.MaxNum - dataChart.MinNum) / dataChart.IntervalNum);
                                // The 8-pixel dot placed at x + 8.5 is centred at x + 12.5, the
                                // middle of the 25-pixel column, where the joining lines meet.
                                graph.FillEllipse(b, tempDateX + 8.5F, yStartNum - (float)tempHeight - 4, 8, 8);
                                graph.DrawEllipse(Pens.Blue, tempDateX + 8.5F, yStartNum - (float)tempHeight - 4, 8, 8);
                                Pen pen = new Pen(Color.Blue, 2);
                                pen.DashStyle = DashStyle.Solid;
                                pen.Width = 1;
                                if (pfpoint.X > 0)
                                {
                                    // pfpoint carries across skipped days, so a line bridges from
                                    // the last plotted day to the next one over empty columns. It
                                    // starts at X 0, so the first point gets no line.
                                    graph.DrawLine(pen, pfpoint, new PointF(tempDateX + 12.5F, yStartNum - (float)tempHeight));
                                }
                                pfpoint = new PointF(tempDateX + 12.5F, yStartNum - (float)tempHeight);
                            }
                        }
                    }

                    #region 相应行绘制Y轴上的刻度值
                    // Labels run from MinNum at the baseline up to MaxNum, each centred on a short
                    // tick left of the axis.
                    for (int i = 0; i <= dataChart.IntervalNum; i++) //7行 绘制刻度值
                    {
                        int valueHeightY = yStartNum - i * verticalNum;
                        graph.DrawLine(Pens.Gray, tempNum - 3, valueHeightY, tempNum + 3, valueHeightY);
                        string val = (dataChart.MinNum + i * (dataChart.MaxNum - dataChart.MinNum) / dataChart.IntervalNum).ToString();
                        SizeF size = graph.MeasureString(val, fy);
                        graph.DrawString(val, fy, brush, tempNum - 5 - size.Width, valueHeightY - size.Height / 2); //设置x轴的值
                    }
                    #endregion
                }
                #endregion
                #endregion 
            }


            bg.Render(e.Graphics);
            bg.Dispose();
            graph.Dispose();
        }
        #endregion

        #region 竖线事件
        /// <summary>
        /// Sets hbManualChange only for the synchronous repaint forced by Update, so that paint
        /// keeps the value the user chose. Later repaints from other causes see false and jump back
        /// to the latest days.
        /// </summary>
        private void hbarstatistics_ValueChanged(object sender, EventArgs e)
        {
            hbManualChange = true;
            picBoxstatistics.Invalidate();
            picBoxstatistics.Update();
            hbManualChange = false;
        }
        #endregion

    }
}

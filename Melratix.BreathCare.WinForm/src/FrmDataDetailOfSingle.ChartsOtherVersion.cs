/*
 * Builds the statistics tab of the single-record detail form. It hands the names of its label and
 * value controls to a layout controller. It owner-draws one daily line chart per entry of
 * StatisticsChartList into picBoxstatistics, and the hbarstatistics scrollbar picks the first
 * visible day. Mouse moves over the detail area store the pointer in mousePoint and repaint
 * picBoxDetail at once. The radio buttons switch between picking single records and picking a date
 * range, and that choice is written to the application config. The field hbManualChange is shared
 * between the scrollbar handler and the paint handler, so the thumb is not pushed back while the
 * user scrolls.
 */
using OxyPlot;
using OxyPlot.Axes;
using OxyPlot.Series;
using OxyPlot.WindowsForms;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Melratix.BreathCare.Controls;
using Melratix.BreathCare.Domain;
using Timer = System.Windows.Forms.Timer;

namespace Melratix.BreathCare.WinForm
{
    public partial class FrmDataDetailOfSingle : Form, IFrmBase
    {

        #region 设置统计数据详情页布局
        /// <summary>
        /// 初始化统计数据
        /// </summary>
        public void InitStatisticsDataProfilingLayoutController()
        {
            // Four parallel lists are built. Entry k of a label list pairs with entry k of the
            // matching value list, so each lbl/txt pair must be added together and in the same
            // order. Only control names are passed, not the controls.
            List<string> labels = new List<string>();
            List<string> values = new List<string>();
            List<string> labels2 = new List<string>();
            List<string> values2 = new List<string>();
            labels.Add(this.lblModOfStatistics.Name);
            values.Add(this.txtModOfStatistics.Name);
            labels.Add(this.lblStartPOfStatistics.Name);
            values.Add(this.txtStartPOfStatistics.Name);
            labels.Add(this.lblSetPOfStatistics.Name);
            values.Add(this.txtSetPOfStatistics.Name);
            labels.Add(this.lblMaxPOfStatistics.Name);
            values.Add(this.txtMaxPOfStatistics.Name);
            labels.Add(this.lblMinPOfStatistics.Name);
            values.Add(this.txtMinPOfStatistics.Name);
            labels.Add(this.lblFPSLevelOfStatistics.Name);
            values.Add(this.txtFPSLevelOfStatistics.Name);
            labels.Add(this.lblRampOfStatistics.Name);
            values.Add(this.txtRampOfStatistics.Name);
            labels.Add(this.lblHeatOfStatistics.Name);
            values.Add(this.txtHeatOfStatistics.Name);

            labels2.Add(this.lblStartTimeOfStatistics.Name);
            values2.Add(this.txtStartTimeOfStatistics.Name);
            labels2.Add(this.lblEndTimeOfStatistics.Name);
            values2.Add(this.txtEndTimeOfStatistics.Name);
            labels2.Add(this.lblTcoutOfStatistics.Name);
            values2.Add(this.txtTcoutOfStatistics.Name);
            labels2.Add(this.lblAvePOfStatistics.Name);
            values2.Add(this.txtAvePOfStatistics.Name);
            labels2.Add(this.lblP90OfStatistics.Name);
            values2.Add(this.txtP90OfStatistics.Name);
            labels2.Add(this.lblRealMaxPOfStatistics.Name);
            values2.Add(this.txtRealMaxPOfStatistics.Name);
            labels2.Add(this.lblRealMinPOfStatistics.Name);
            values2.Add(this.txtRealMinPOfStatistics.Name);
            labels2.Add(this.lblOAIOfStatistics.Name);
            values2.Add(this.txtOAIOfStatistics.Name);
            labels2.Add(this.lblCAIOfStatistics.Name);
            values2.Add(this.txtCAIOfStatistics.Name);
            labels2.Add(this.lblHIOfStatistics.Name);
            values2.Add(this.txtHIOfStatistics.Name);
            labels2.Add(this.lblAHIOfStatistics.Name);
            values2.Add(this.txtAHIOfStatistics.Name);
            labels2.Add(this.lblSIOfStatistics.Name);
            values2.Add(this.txtSIOfStatistics.Name);
            labels2.Add(this.lblRERAOfStatistics.Name);
            values2.Add(this.txtRERAOfStatistics.Name);
            labels2.Add(this.lblCSROfStatistics.Name);
            values2.Add(this.txtCSROfStatistics.Name);
            labels2.Add(this.lblFPSOfStatistics.Name);
            values2.Add(this.txtFPSOfStatistics.Name);
            labels2.Add(this.lblAveLeakOfStatistics.Name);
            values2.Add(this.txtAveLeakOfStatistics.Name);
            labels2.Add(this.lblMaxLeakOfStatistics.Name);
            values2.Add(this.txtMaxLeakOfStatistics.Name);
            labels2.Add(this.lblMinLeakOfStatistics.Name);
            values2.Add(this.txtMinLeakOfStatistics.Name);
            labels2.Add(this.lblAveSPO2OfStatistics.Name);
            values2.Add(this.txtAveSPO2OfStatistics.Name);
            labels2.Add(this.lblMaxSpo2OfStatistics.Name);
            values2.Add(this.txtMaxSpo2OfStatistics.Name);
            labels2.Add(this.lblMinSpo2OfStatistics.Name);
            values2.Add(this.txtMinSpo2OfStatistics.Name);
            labels2.Add(this.lblODIOfStatistics.Name);
            values2.Add(this.txtODIOfStatistics.Name);
            labels2.Add(this.lblAvePROfStatistics.Name);
            values2.Add(this.txtAvePROfStatistics.Name);
            labels2.Add(this.lblMaxPROfStatistics.Name);
            values2.Add(this.txtMaxPROfStatistics.Name);
            labels2.Add(this.lblMinPROfStatistics.Name);
            values2.Add(this.txtMinPROfStatistics.Name);

            // The first pair of lists holds the setting fields and the second pair holds the
            // measured statistics. PerformLayout is called straight after construction to arrange
            // the panel.
            this.DataProfilingLayoutController = new DataProfilingLayoutController(panelStatistics, labels, values,
                labels2, values2);
            this.DataProfilingLayoutController.PerformLayout();
        }
        #endregion

        #region 绘制统计数据折线图

        /// <summary>
        /// Stores the pointer position relative to the sender, then calls Invalidate and Update so
        /// picBoxDetail repaints at once instead of waiting for the next idle paint.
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
        /// Scrolling moves both the top overview and the detail picture, so both are repainted
        /// right away.
        /// </summary>
        private void hBDetailPic_ValueChanged(object sender, EventArgs e)
        {
            picBoxTop.Invalidate();
            picBoxTop.Update();
            picBoxDetail.Invalidate();
            picBoxDetail.Update();
        }

        /// <summary>
        /// Draws into an off-screen buffer over the clip rectangle and copies it to the screen at
        /// the end. The client height is split into equal horizontal bands, one per chart. For
        /// example, height 600 with 3 charts gives sizeh 200, and band 1 spans 200 to 400.
        /// </summary>
        private void picBoxstatistics_Paint(object sender, PaintEventArgs e)
        {
            BufferedGraphics g =
                 BufferedGraphicsManager.Current.Allocate(
                 e.Graphics, e.ClipRectangle);
            var graphics = g.Graphics;
            graphics.Clear(Color.White);
            graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            Font font1 = new Font("微软雅黑", 14, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            Font font2 = new Font("微软雅黑", 12, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            Pen pen0 = new Pen(Color.Gray);
            pen0.DashStyle = DashStyle.Dash;
            Brush brush = new SolidBrush(Color.Black);
            int sizew = picBoxstatistics.ClientSize.Width;
            int sizeh = picBoxstatistics.ClientSize.Height / StatisticsChartList.Count();

            for (int i = 0; i < StatisticsChartList.Count(); i++)
            {
                DataChart drawchart = StatisticsChartList[i];
                // Draws the separator at the bottom edge of band i.
                int gap = sizeh * (i + 1); graphics.DrawLine(Pens.Black, 0, gap, sizew, gap);
                graphics.DrawString(drawchart.ParameterName, font1, brush, 5, 20 + sizeh * i);//数据项
                graphics.DrawString(drawchart.ParameterUnit, font2, brush, 5, 40 + sizeh * i);//单位
                // The legend marker, a red fill with a blue outline, matches the look of the data
                // points drawn below.
                graphics.FillEllipse(new SolidBrush(Color.Red), 5, 69 + sizeh * i, 8, 8);//图例1
                graphics.DrawEllipse(new Pen(Color.Blue), 5, 69 + sizeh * i, 8, 8);//图例2
                SizeF size = graphics.MeasureString(drawchart.LegendName, font2);
                // The legend name wraps inside a box 110 px wide and three text lines tall, left
                // of the plot area.
                RectangleF fRect = new RectangleF(20, 65 + sizeh * i, 110, size.Height * 3);
                graphics.DrawString(drawchart.LegendName, font2, brush, fRect);//图例名
                // The plot origin is x=150. The y axis runs from 20 px into the band down to
                // FirstY, 30 px above the band bottom. With i=1 and sizeh=200 the axis spans y=220
                // to 370.
                int FirstX = 150;
                gap = 20 + sizeh * i; int FirstY = sizeh * i + sizeh - 30;

                graphics.DrawLine(Pens.Gray, FirstX, gap, FirstX, FirstY);
                graphics.DrawLine(Pens.Gray, FirstX, FirstY, sizew - 10, FirstY);
                DateTime mindate = DateTime.Now;
                // With no day records, only the band frame, legend and bare axes are drawn. There
                // are no grid lines, points or value labels.
                if (CurrentData.BreathDayListOfSingle.Count > 0)
                {
                    DateTime minday = CurrentData.BreathDayListOfSingle.Min(m => m.StartDate);
                    DateTime maxday = CurrentData.BreathDayListOfSingle.Max(m => m.StartDate);
                    // Counts the 25 px day slots. For example, width 900 gives (900-150-10)/25 =
                    // 29 slots.
                    int xcount = (sizew - FirstX - 10) / 25;

                    // The whole date range fits, so scrolling is disabled. For example, a first
                    // day and a last day 19 days later gives 20 days, which is less than 29 slots.
                    if ((int)(maxday - minday).TotalDays + 1 < xcount)
                    {
                        hbarstatistics.Maximum = 0;//滚动条
                        mindate = minday;//首个日期
                    }
                    else
                    {
                        // Places the last day in slot xcount-2, and the scroll range is the number
                        // of days hidden on the left. For example, 60 days with 29 slots gives a
                        // first visible day of maxday-27, which is minday+32, so Maximum is 32.
                        mindate = maxday.AddDays(0 - xcount + 2);//首个日期
                        hbarstatistics.Maximum = (int)(mindate - minday).TotalDays;//滚动条
                        // On an ordinary repaint the thumb jumps to the newest days. A repaint
                        // started by the scrollbar handler sets hbManualChange, so the user's
                        // position is kept.
                        if (!hbManualChange)
                        {
                            hbarstatistics.Value = hbarstatistics.Maximum;
                        }
                    }

                    // Pixel height of one value interval, using integer division. For example,
                    // sizeh 200 and IntervalNum 5 give 30 px, and dashed grid lines are drawn at
                    // FirstY-30 through FirstY-150.
                    int gapy = (sizeh - 50) / drawchart.IntervalNum;
                    for (int j = 1; j <= drawchart.IntervalNum; j++)
                    {
                        int y = FirstY - j * gapy;
                        graphics.DrawLine(pen0, FirstX, y, sizew - 10, y);
                    }
                    // Whichever branch ran above, the first visible day is taken from the
                    // scrollbar position counted from the earliest record.
                    mindate = minday.AddDays(hbarstatistics.Value);

                    PointF oldPoint = new PointF();
                    // Each slot is one calendar day. Every slot gets a short tick, and every fifth
                    // slot also gets a long tick and a date label centred under it.
                    for (int j = 0; j < xcount; j++)
                    {
                        int x = FirstX + j * 25;
                        graphics.DrawLine(Pens.Gray, x, FirstY - 5, x, FirstY);
                        string date = mindate.AddDays(j).Date.ToShortDateString();
                        if (j % 5 == 0)//每大点上生成
                        {
                            float distance = graphics.MeasureString(date, font2).Width / 2;
                            graphics.DrawLine(Pens.Gray, x, FirstY - 5, x, FirstY + 5);
                            graphics.DrawString(date, font2, brush, x - distance, FirstY + 5);
                        }

                        DateTime tempDate = mindate.AddDays(j);
                        // A record matches a slot only when its StartDate exactly equals mindate
                        // plus j days, time of day included.
                        var temD = CurrentData.BreathDayListOfSingle.Where(m => m.StartDate == tempDate).FirstOrDefault();
                        // A point is drawn only when exactly one record matches. Days with no
                        // record or with duplicate records are left empty.
                        if (CurrentData.BreathDayListOfSingle.Where(m => m.StartDate == tempDate).Count() == 1)
                        {
                            Brush brushRed = new SolidBrush(Color.Red);
                            double drawValue = 0;
                            // The band index selects the field: 0 is average pressure, 1 is
                            // average leak, 2 is AHI. Any other band keeps 0, which the positivity
                            // check below skips.
                            if (i == 0) { drawValue = temD.d_avgP; }             //平均压数值
                            else if (i == 1) { drawValue = temD.d_avgLeak; }      //平均漏气数值
                            else if (i == 2) { drawValue = temD.d_avgAHI; }       //AHI     

                            //二级数据中MAX、average、漏气量等数值可能超出最大值
                            if (drawValue > drawchart.MaxNum)
                            {
                                // Values above the chart maximum are clamped so the point stays
                                // inside the band.
                                drawValue = drawchart.MaxNum;
                            }   //当数据大于最大值时，进行数据转化

                            // Only values above zero and not below MinNum are plotted.
                            if (drawValue - drawchart.MinNum >= 0 & drawValue > 0)
                            {
                                //防止v对应的max比v值大，将v错误转换为负数的BUG.
                                double temV = drawValue * gapy / (drawchart.MaxNum / drawchart.IntervalNum);
                                // The 8 px circle is centred on x+12.5, which is also where the
                                // connecting line ends.
                                graphics.FillEllipse(brushRed, x + 8.5f, FirstY - (float)temV - 4, 8, 8);
                                graphics.DrawEllipse(Pens.Blue, x + 8.5f, FirstY - (float)temV - 4, 8, 8);
                                Pen p = new Pen(Color.Blue, 2);
                                p.DashStyle = DashStyle.Solid;
                                p.Width = 1;
                                // oldPoint.X stays 0 until the first point is drawn, so the first
                                // point gets no line. Days with no point are bridged by a line
                                // from the previous plotted day.
                                if (oldPoint.X > 0)
                                {
                                    graphics.DrawLine(p, oldPoint, new PointF(x + 12.5f, FirstY - (float)temV));
                                }
                                oldPoint = new PointF(x + 12.5f, FirstY - (float)temV);
                            }
                        }
                    }

                    // Draws IntervalNum+1 labels from MinNum up to MaxNum, right-aligned just left
                    // of the axis. For example, 0 to 20 in 5 intervals gives 0, 4, 8, 12, 16, 20.
                    for (int j = 0; j <= drawchart.IntervalNum; j++)
                    {
                        int y = FirstY - j * gapy;
                        graphics.DrawLine(Pens.Gray, FirstX - 3, y, FirstX + 3, y);
                        string label = (drawchart.MinNum + j * (drawchart.MaxNum - drawchart.MinNum) / drawchart.IntervalNum).ToString();
                        SizeF sizet = graphics.MeasureString(label, font2);
                        graphics.DrawString(label, font2, brush, FirstX - 5 - sizet.Width, y - sizet.Height / 2);
                    }
                }
            }
            // Copies the buffer to the screen before it is disposed. Nothing drawn after this
            // point would appear.
            g.Render(e.Graphics);
            g.Dispose();
            graphics.Dispose();
        }

        private void hbarstatistics_ValueChanged(object sender, EventArgs e)
        {
            // The flag is held only for the length of the synchronous repaint, which tells the
            // paint handler not to reset the thumb. It is cleared once Update returns.
            hbManualChange = true;//每次加载不正确数据后正确数据进行恢复；
                                  //防止二次或多次进行此处理情况下的出现的异常的处理。
            picBoxstatistics.Invalidate();
            picBoxstatistics.Update();
            hbManualChange = false;
        }

        #endregion
        

        /// <summary>
        /// Redraws the date tree whenever the user switches tabs.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            treeViewDate.Refresh();
        }

        /// <summary>
        /// Same handling as the detail picture's mouse move. The coordinates are relative to
        /// picBoxTop but are stored unchanged.
        /// </summary>
        private void picBoxTop_MouseMove(object sender, MouseEventArgs e)
        {
            this.flowLayoutPanel1.Focus();
            mousePoint.X = e.X;
            mousePoint.Y = e.Y;
            picBoxDetail.Invalidate();
            picBoxDetail.Update();
        }

        /// <summary>
        /// Here the coordinates are relative to the flow panel, and they are stored into the same
        /// mousePoint.
        /// </summary>
        private void flowLayoutPanel1_MouseMove(object sender, MouseEventArgs e)
        {
            this.flowLayoutPanel1.Focus();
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

        #region 设置统计数据详情
        private void tbpStatistical_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the table 28 px narrower than the tab page, and turns on scrolling for content
            // taller than the page.
            this.tableLayoutPanel1.Width = this.tbpStatistical.Width - 28;
            this.tbpStatistical.AutoScroll = true;
            this.tbpStatistical.PerformLayout();
            this.tbpStatistical.Refresh();
        }

        private void txtArgsOfStatistics_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the parameter history window modally. This handler returns only after the
            // window is closed.
            frmArgHistoryOfThirdSingle frm = new frmArgHistoryOfThirdSingle();
            frm.ShowDialog();
        }
        #endregion

     
        private void dateTPStart_ValueChanged_1(object sender, EventArgs e)
        {
          
        }
        private void lblTO_Click(object sender, EventArgs e)
        {
           
        }
        /// <summary>
        /// Per-record mode shows the record picker and hides the date-range controls. The
        /// configuration is saved on every change event, including when the button becomes
        /// unchecked.
        /// </summary>
        private void rbEach_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbEach.Checked)
            {
                this.ucBreathPicker.Visible = true;
                this.dtpStart.Visible = false;
                this.lblSp.Visible = false;
                this.dtpEnd.Visible = false;
            }
            SaveDataSelectTypeConfiguration();
        }

        private void rbDay_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbDay.Checked)
            {
                this.ucBreathPicker.Visible = false;
                this.dtpStart.Visible = true;
                this.dtpEnd.Visible = true;
                this.lblSp.Visible = true;
                // 日期时间组件选择的过滤
                DateTime stDate = this.dtpStart.Value;
                DateTime endDate = this.dtpEnd.Value;
                // The filter runs from noon of the start day to noon of the day after the end day.
                // For start day D and end day E, that is D 12:00 through E+1 12:00.
                DateTime endTimeT = new DateTime(endDate.Year, endDate.Month, endDate.Day).AddHours(36);
                DateTime stTimeT = new DateTime(stDate.Year, stDate.Month, stDate.Day).AddHours(12);
                ucBreathPicker.CheckDateRange(new BreathItem(stTimeT, endTimeT, null, null));
            }
            SaveDataSelectTypeConfiguration();
        }

        /// <summary>
        /// Re-applies the noon-to-noon range whenever the start changes, then stops the end picker
        /// from going before the new start.
        /// </summary>
        private void dtpStart_ValueChanged(object sender, EventArgs e)
        {
            // 日期时间组件选择的过滤
            DateTime stDate = this.dtpStart.Value;
            DateTime endDate = this.dtpEnd.Value;
            DateTime endTimeT = new DateTime(endDate.Year, endDate.Month, endDate.Day).AddHours(36);
            DateTime stTimeT = new DateTime(stDate.Year, stDate.Month, stDate.Day).AddHours(12);
            ucBreathPicker.CheckDateRange(new BreathItem(stTimeT, endTimeT, null, null));
            // 确保开始日期小于结束日期
            this.dtpEnd.MinDate = stDate;
        }

        /// <summary>
        /// The mirror of the start handler: after filtering, it stops the start picker from going
        /// past the new end.
        /// </summary>
        private void dtpEnd_ValueChanged(object sender, EventArgs e)
        {
            // 日期时间组件选择的过滤
            DateTime stDate = this.dtpStart.Value;
            DateTime endDate = this.dtpEnd.Value;
            DateTime endTimeT = new DateTime(endDate.Year, endDate.Month, endDate.Day).AddHours(36);
            DateTime stTimeT = new DateTime(stDate.Year, stDate.Month, stDate.Day).AddHours(12);
            ucBreathPicker.CheckDateRange(new BreathItem(stTimeT, endTimeT, null, null));
            // 确保开始日期小于结束日期
            this.dtpStart.MaxDate = endDate;
        }

        /// <summary>
        /// Selects a range that ends now. An offset of -6 covers 7 calendar days including today.
        /// </summary>
        public void QuickSelect(int dayOffset)
        {
            DateTime endDate = DateTime.Now;
            DateTime startDate = endDate.AddDays(dayOffset);
            // 过滤时间比较跨一天的设置
            this.dtpEnd.Value = endDate;
            this.dtpStart.Value = startDate;
            // Applies the range explicitly as well, because the ValueChanged handlers fire only
            // when a value actually changes.
            DateTime endTimeT = new DateTime(endDate.Year, endDate.Month, endDate.Day).AddHours(36);
            DateTime stTimeT = new DateTime(startDate.Year, startDate.Month, startDate.Day).AddHours(12);
            ucBreathPicker.CheckDateRange(new BreathItem(stTimeT, endTimeT, null, null));
        }

        private void btn7Day_Click(object sender, EventArgs e)
        {
            int dayOffset = -6;
            QuickSelect(dayOffset);
        }
        private void btn30Day_Click(object sender, EventArgs e)
        {
            int dayOffset = -29;
            QuickSelect(dayOffset);
        }

        private void btn90Day_Click(object sender, EventArgs e)
        {
            int dayOffset = -89;
            QuickSelect(dayOffset);
        }

        private void tbpStatistical_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Writes "each" or "day" under DataSelectTypeKey in the executable's config file. The
        /// existence check reads the currently loaded appSettings, while the write goes to the
        /// freshly opened file.
        /// </summary>
        public void SaveDataSelectTypeConfiguration()
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            //如果Appsettings中已经存在，那该节点进行修改
            if (ConfigurationManager.AppSettings.AllKeys.Contains(this.DataSelectTypeKey))
            {
                config.AppSettings.Settings[DataSelectTypeKey].Value = this.rbEach.Checked ? DataSelectTypeEachKey : DataSelectTypeDayKey;
            }
            else
            {
                config.AppSettings.Settings.Add(DataSelectTypeKey, this.rbEach.Checked ? DataSelectTypeEachKey : DataSelectTypeDayKey);
            }
            // 保存此配置文件
            config.Save(ConfigurationSaveMode.Full);
            // Reloads appSettings so later reads through ConfigurationManager see the value just
            // saved, and so the existence check takes the update path next time.
            ConfigurationManager.RefreshSection("appSettings");
        }

        private void FrmDataDetailOfSingle_FormClosing(object sender, FormClosingEventArgs e)
        {
            
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only on an explicit dispose, not on finalization. The
            // base form then releases its own handles.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

/*
 * Draws the per-day overview chart, the date tree, the time ruler and the stacked detail charts
 * for one day, and fills the statistics panel from a session's summary. Clicking the overview
 * stores the point in mousePtStatic and repaints at once; the paint works out selectDate and
 * refreshes statistics, and the click handler then selects the matching day node. Selecting a node
 * sets currentDate, and the detail view draws that day. The mouse wheel changes zoomInNum and the
 * hBDetailPic offset, which is in minutes from noon. It zooms around currentTime, which
 * picBoxDetail_Paint saves on each repaint.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Melratix.BreathCare.Domain;
using Melratix.BreathCare.FormEngine;
using System.Drawing.Drawing2D;
using Melratix.BreathCare.Controls;

namespace Melratix.BreathCare.WinForm
{
    public partial class FrmDataDetailOfSingle : Form, IFrmBase
    {
        /// <summary>
        /// 刷新统计信息
        /// </summary>
        /// <param name="eachDTO"></param>
        public void RefreshStatisticsInformation(SingleBreathEachDTO eachDTO)
        {
            // A null DTO leaves the panel as it is.
            if (eachDTO == null)
            {
                return;
            }

            // Passing the same DTO again returns before any field is rewritten. pictureBox1_Paint
            // calls this method on every repaint of a hovered bar.
            if (StatisticsInformationOfEachDTO == eachDTO)
            {
                return;
            }

            // The DTO is stored before the boxes are filled, so the next call can compare against
            // it.
            StatisticsInformationOfEachDTO = eachDTO;

            txtStartTimeOfStatistics.Text = eachDTO.StartTime;
            txtEndTimeOfStatistics.Text = eachDTO.EndTime;
            txtTcoutOfStatistics.Text = eachDTO.Tcout;
            txtAvePOfStatistics.Text = eachDTO.AveP;
            txtMaxPOfStatistics.Text = eachDTO.MaxP;
            txtMinPOfStatistics.Text = eachDTO.MinP;
            txtModOfStatistics.Text = eachDTO.Mod;
            txtRampOfStatistics.Text = eachDTO.Ramp;
            txtStartPOfStatistics.Text = eachDTO.StartP;
            txtSetPOfStatistics.Text = eachDTO.SetP;
            txtHeatOfStatistics.Text = eachDTO.Heat.ToString();
            txtFPSOfStatistics.Text = eachDTO.FPS;
            txtOAIOfStatistics.Text = eachDTO.AI;
            txtCAIOfStatistics.Text = eachDTO.CI;
            txtHIOfStatistics.Text = eachDTO.HI;
            txtAHIOfStatistics.Text = eachDTO.AHI;
            txtSIOfStatistics.Text = eachDTO.SI;
            txtP90OfStatistics.Text = eachDTO.P90P;
            // RERA and CSR are not taken from the DTO and always show "--".
            txtRERAOfStatistics.Text = "--";
            txtCSROfStatistics.Text = "--";
            txtAveLeakOfStatistics.Text = eachDTO.AveLeak;
            txtMaxLeakOfStatistics.Text = eachDTO.MaxLeak;
            txtMinLeakOfStatistics.Text = eachDTO.MinLeak;
            txtAveSPO2OfStatistics.Text = eachDTO.AveSpo2;
            txtMaxSpo2OfStatistics.Text = eachDTO.MaxSpo2;
            txtMinSpo2OfStatistics.Text = eachDTO.MinSpo2;
            txtODIOfStatistics.Text = eachDTO.ODI;
            txtAvePROfStatistics.Text = eachDTO.AvePR;
            txtMinPROfStatistics.Text = eachDTO.MinPR;
            txtMaxPROfStatistics.Text = eachDTO.MaxPR;
            txtRealMaxPOfStatistics.Text = eachDTO.RealMaxP;
            txtRealMinPOfStatistics.Text = eachDTO.RealMinP;

            // In CPAP mode the max and min pressure boxes are blanked. CPAP_S writes back MaxP and
            // MinP. Other modes keep the values set above.
            if (eachDTO.ModEnum == ThirdBreathModEnum.CPAP)
            {
                txtMaxPOfStatistics.Text = "--";
                txtMinPOfStatistics.Text = "--";
            }
            else if (eachDTO.ModEnum == ThirdBreathModEnum.CPAP_S)
            {
                txtMaxPOfStatistics.Text = eachDTO.MaxP;
                txtMinPOfStatistics.Text = eachDTO.MinP;
            }

            // The layout controller may be unset, so it is checked first. It re-lays out the panel
            // after the text lengths change.
            if (DataProfilingLayoutController != null)
            {
                DataProfilingLayoutController.PerformLayout();
            }
        }

        /// <summary>
        /// 资料检视
        /// </summary>
        private DataProfilingLayoutController DataProfilingLayoutController { get; set; }

        /// <summary>
        /// Walks the control tree depth first. It gives every Label a regular pixel-unit font of
        /// the given family and size, and recurses into any control with children, labels included.
        /// </summary>
        private void GetControl(Control.ControlCollection ctc, string familyName, float fz)
        {
            foreach (System.Windows.Forms.Control ctr in ctc)
            {
                if (ctr is System.Windows.Forms.Label)
                {
                    ctr.Font = new System.Drawing.Font(familyName, fz, FontStyle.Regular, GraphicsUnit.Pixel, (byte)0);
                }
                if (ctr.HasChildren)
                {
                    this.GetControl(ctr.Controls, familyName, fz);
                }
            }
        }

        /// <summary>
        /// 资料检视界面日历
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeViewDate_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            // On the first tab, day leaves from BreathEachMinDate up to, but not including,
            // BreathEachMaxDate are painted blue with white text. Other days are painted white
            // with black text, and year and month nodes are drawn by the system.
            if (this.tabControl1.SelectedIndex == 0)
            {
                var min = BreathEachMinDate;
                var max = BreathEachMaxDate;

                if (e.Node.Nodes.Count == 0)
                {
                    // Leaf node names must parse as dates, since they are read back as DateTime
                    // here.
                    var date = DateTime.Parse(e.Node.Name);
                    if (date >= min && date < max)
                    {
                        var rect = e.Node.Bounds;
                        // The highlight is widened by 15 px and made 1 px shorter than the node
                        // bounds.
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
            }
            else
            {

                // On other tabs, only the selected node is custom drawn in blue. A focused node
                // also gets a dotted black frame.
                if ((e.State & TreeNodeStates.Selected) != 0)
                {
                    e.Graphics.FillRectangle(Brushes.DodgerBlue, e.Node.Bounds);
                    Font nodeFont = e.Node.NodeFont;
                    if (nodeFont == null) nodeFont = ((TreeView)sender).Font;
                    e.Graphics.DrawString(e.Node.Text, nodeFont, Brushes.White, Rectangle.Inflate(e.Bounds, 0, 0));
                }
                else
                {
                    e.DrawDefault = true;
                }
                if ((e.State & TreeNodeStates.Focused) != 0)
                {
                    using (Pen focusPen = new Pen(Color.Black))
                    {
                        focusPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                        Rectangle focusBounds = e.Node.Bounds;
                        focusBounds.Size = new Size(focusBounds.Width, focusBounds.Height);
                        e.Graphics.DrawRectangle(focusPen, focusBounds);
                    }
                }
            }

        }

        /// <summary>
        /// 资料检视界面图表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            // Drawing goes to an off-screen buffer and is copied in one Render call at the end.
            BufferedGraphics MyBuff;//定义双缓冲区。
            MyBuff = BufferedGraphicsManager.Current.Allocate(e.Graphics, pictureBox1.ClientRectangle);//创建缓冲。
            Graphics g = MyBuff.Graphics;
            g.Clear(Color.White);
            Font mainFont = new System.Drawing.Font("宋体", 14, FontStyle.Regular, GraphicsUnit.Pixel, (byte)0);
            Brush mainBrush = new SolidBrush(Color.Black);
            Brush detailBrush = new SolidBrush(Color.Blue);
            Brush countBrush = new SolidBrush(Color.DarkBlue);
            Pen linePen = new Pen(Color.Gray);
            linePen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            int width = pictureBox1.ClientRectangle.Width;
            int height = pictureBox1.ClientRectangle.Height;
            // The plot starts at x=90, after the date column, and at y=45, below the hour labels.
            // 120 px of width and 50 px of height are kept for margins.
            int plotWidth = width - 120;
            int plotHeight = height - 50;
            int rowTotalHeight = 30;
            // Rows are 30 px high, and the plot height is cut to whole rows. For example, a height
            // of 350 gives 300/30 = 10 rows and a 300 px plot.
            int fontrowNum = (int)(plotHeight / 30f);
            plotHeight = rowTotalHeight * fontrowNum;
            // The scroll bar appears only when there are more days than rows. With 15 days and 10
            // rows its Maximum is 5, which is the highest first-row index.
            if (CurrentData.BreathDayListOfSingle.Count - fontrowNum > 0)
            {
                vScrollBarDate.Visible = true;
                vScrollBarDate.Maximum = CurrentData.BreathDayListOfSingle.Count - fontrowNum;

            }
            else
            {
                vScrollBarDate.Visible = false;
            }

            // Dashed separators are drawn between rows only. The top and bottom edges come from
            // the border drawn at the end.
            for (int i = 1; i < fontrowNum; i++)
            {
                int lineY = 45 + rowTotalHeight * i;
                g.DrawLine(linePen, 90, lineY, plotWidth + 90, lineY);
            }

            // Hour labels run every 2 hours over a noon-to-noon day. 12+i wraps through
            // DateTime.Hour, so i=14 shows "02:00".
            for (int i = 0; i <= 24; i += 2)
            {
                string hour = (DateTime.Now.Date.AddHours(12 + i)).Hour.ToString().PadLeft(2, '0') + ":00";
                // The label x sits 18 px left of its hour position, so the text is roughly
                // centred. Its gridline, drawn at x+20, lands at 92 + plotWidth/24*i.
                float x = 72 + plotWidth / 24f * i;

                g.DrawString(hour, mainFont, mainBrush, x, 20);

                //画竖线
                switch (i)
                {
                    // The first and last hours need no gridline, because the border rectangle
                    // covers them.
                    case 0:
                        continue;
                    case 24:
                        continue;
                }
                x += 20;
                g.DrawLine(linePen, x, 45, x, plotHeight + 45);
            }


            // The scroll value is the index of the first day shown.
            int start = vScrollBarDate.Value;
            // selectDate is reset on every repaint, so it holds a date only when the last click
            // falls in a drawn row.
            selectDate = null;
            for (int i = 0; i < CurrentData.BreathDayListOfSingle.Count - start; i++)
            {
                if (i > fontrowNum - 1) break;
                int currentIndex = i + start;
                string date = CurrentData.BreathDayListOfSingle[currentIndex].StartDate.ToString(CommonUtil.DatePattern);
                int textY = 55 + rowTotalHeight * i;
                g.DrawString(date, mainFont, mainBrush, 10, textY);

                // A hit covers the date column and the plot width horizontally, and the row band
                // from textY-10 to textY+20 vertically.
                if (mousePtStatic.X > 10 && mousePtStatic.X<10 + plotWidth + 80 && mousePtStatic.Y> textY- 10 && mousePtStatic.Y <textY-10+ rowTotalHeight)
                {
                    selectDate = CurrentData.BreathDayListOfSingle[currentIndex].StartDate;
                }

                // The row for currentDate gets a blue frame inside the plot.
                if (currentDate == CurrentData.BreathDayListOfSingle[currentIndex].StartDate)
                {
                    g.DrawRectangle(Pens.Blue, 91, textY - 10 + 1, plotWidth - 2, rowTotalHeight - 2);
                }

                foreach (var item in CurrentData.BreathDayListOfSingle[currentIndex].SingleBreathEachList)
                {
                    // Times go onto the noon-to-noon axis by moving them back 12 hours and taking
                    // the hours since that moved date's midnight. A 23:30 start becomes 11:30, so
                    // 11.5*plotWidth/24.
                    int barStartX = (int)((item.m_StartTime.AddHours(-12) - item.m_StartTime.AddHours(-12).Date).TotalHours * plotWidth / 24f);
                    // The end is measured from the start's moved midnight, so a session that
                    // crosses midnight stays one bar. For 22:00 to 06:00 the bar spans 10 h to 18
                    // h.
                    int barEndX = (int)((item.m_EndTime.AddHours(-12) - item.m_StartTime.AddHours(-12).Date).TotalHours * plotWidth / 24f);
                    // Sessions with detail records are drawn in blue, and sessions with only
                    // summary data in dark blue.
                    if (item.SingleBreathDetailList.Count > 0)
                    {
                        g.FillRectangle(detailBrush, 90 + barStartX, textY - 5, barEndX - barStartX, 20);
                    }
                    else
                    {
                        g.FillRectangle(countBrush, 90 + barStartX, textY - 5, barEndX - barStartX, 20);
                    }

                    // A red outline and a statistics refresh happen only for a bar on the current
                    // day's row that lies under the last click point.
                    if (currentDate == CurrentData.BreathDayListOfSingle[currentIndex].StartDate && mousePtStatic.X > 90 + barStartX && mousePtStatic.X < 90 + barEndX && mousePtStatic.Y > textY - 10 && mousePtStatic.Y < textY - 10 + rowTotalHeight)
                    {
                        g.DrawRectangle(System.Drawing.Pens.Red, 90 + barStartX, textY - 10 + 5, barEndX - barStartX, rowTotalHeight - 10);
                        var list = bllBreath.GetBreathEachDTOList(item);
                        if (list.Count > 0)
                        {
                            RefreshStatisticsInformation(list.First());
                        }
                        // This blanks MaxP and MinP again, this time checked by the DTO's Mod text
                        // "CPAP".
                        if (list.Count > 0 && list.FirstOrDefault().Mod == "CPAP")
                        {
                            txtMaxPOfStatistics.Text = "--";
                            txtMinPOfStatistics.Text = "--";
                        }
                    }
                }
            }
            g.DrawRectangle(Pens.Black, 90, 45, plotWidth, plotHeight);
            // The finished buffer is copied to the screen, and then the buffer and its Graphics
            // are released.
            MyBuff.Render(e.Graphics); //将缓冲区的内容显示到参数图面上，一般是在Paint事件中用到
            MyBuff.Dispose();   //释放资源
            g.Dispose();

        }


        /// <summary>
        /// Sizes each column to fit all of its cells, then centres the text in every row cell.
        /// </summary>
        private void AutoSizeColumn(DataGridView dgViewFiles)
        {
            int width = 0;
            for (int i = 0; i < dgViewFiles.Columns.Count; i++)
            {
                dgViewFiles.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                width += dgViewFiles.Columns[i].Width;
            }
            dgViewFiles.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// Scrolling repaints the overview at once, starting from the new first day.
        /// </summary>
        private void vScrollBarDate_ValueChanged(object sender, EventArgs e)
        {
            pictureBox1.Invalidate();
            pictureBox1.Update();
        }



        /// <summary>
        /// 资料检视界面图表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBox1_MouseClick(object sender, MouseEventArgs e)
        {

            // The click point is stored first, and Update forces the paint to run now. selectDate
            // is set inside that paint, so it must be fresh before it is read below.
            mousePtStatic.X = e.X;
            mousePtStatic.Y = e.Y;
            pictureBox1.Invalidate();
            pictureBox1.Update();

            if (selectDate != null)
            {
                // Searches year nodes, then month nodes, for a day node keyed by the date in
                // CommonUtil.DatePattern. Selecting it raises AfterSelect, which sets currentDate
                // and redraws.
                foreach (TreeNode nodeYears in treeViewDate.Nodes)
                {
                    foreach (TreeNode nodeMonth in nodeYears.Nodes)
                    {
                        var listTree = nodeMonth.Nodes;

                        if (listTree.ContainsKey(selectDate.Value.ToString(CommonUtil.DatePattern)))
                        {
                            treeViewDate.SelectedNode = nodeMonth.Nodes[selectDate.Value.ToString(CommonUtil.DatePattern)];
                            return;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Relies on selectDate and currentDate already being set by the click that comes before a
        /// double click.
        /// </summary>
        private void pictureBox1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (selectDate != null)
            {
                foreach (TreeNode nodeYears in treeViewDate.Nodes)
                {
                    foreach (TreeNode nodeMonth in nodeYears.Nodes)
                    {
                        var listTree = nodeMonth.Nodes;

                        if (listTree.ContainsKey(selectDate.Value.ToString(CommonUtil.DatePattern)))
                        {
                            // If the current day has no detail records, the view stays on the
                            // overview. This lookup expects currentDate to be in
                            // BreathDayListOfSingle.
                            if (CurrentData.BreathDayListOfSingle.Where(m => m.StartDate == currentDate).FirstOrDefault().SingleBreathDetailList.Count == 0)
                            {
                                return;
                            }
                            treeViewDate.SelectedNode = nodeMonth.Nodes[selectDate.Value.ToString(CommonUtil.DatePattern)];
                            // Tab index 2 is switched to after the node is selected, so the detail
                            // view opens on that day.
                            tabControl1.SelectedIndex = 2;
                            return;
                        }
                    }
                }
            }
        }

        private void treeViewDate_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The node name holds the day's date, and it becomes currentDate for all three charts.
            // Each chart is then repainted at once.
            currentDate = DateTime.Parse(treeViewDate.SelectedNode.Name);
            picBoxTop.Invalidate();
            picBoxTop.Update();
            picBoxDetail.Invalidate();
            picBoxDetail.Update();
            pictureBox1.Invalidate();
            pictureBox1.Update();
        }

        private void treeViewDate_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            // Nodes with children, which are years and months, cannot be selected, so currentDate
            // always comes from a day leaf.
            if (e.Node.Nodes.Count > 0)
            {
                e.Cancel = true;
                return;
            }

            DateTime tempDate = DateTime.Parse(e.Node.Name);
            int count = CurrentData.BreathDayListOfSingle.Where(m => m.StartDate == tempDate).Select(m => m.SingleBreathDetailList.Count).FirstOrDefault();
        }

        private void picBoxTop_Paint(object sender, PaintEventArgs e)
        {
            // Sizes come from the clip rectangle, and 177 px are kept for the label column.
            int width = e.ClipRectangle.Width;
            int height = e.ClipRectangle.Height;
            int plotWidth = width - 177;

            Font mainFont = new System.Drawing.Font("宋体", 13, FontStyle.Regular, GraphicsUnit.Pixel, (byte)0);
            Brush mainBrush = new SolidBrush(Color.Black);

            BufferedGraphics MyBuff;//定义双缓冲区。
            MyBuff = BufferedGraphicsManager.Current.Allocate(e.Graphics, e.ClipRectangle);//创建缓冲。
            Graphics g = MyBuff.Graphics;
            g.Clear(Color.White);

            // The panel's scroll width is set to match the detail chart's layout.
            panelPicTop.AutoScrollMinSize = new Size(plotWidth + 177, 16);
            int s = GetZoomScale();
            // The ruler starts at noon plus hBDetailPic.Value minutes. Today's date is used only
            // to format HH:mm.
            DateTime startTime1 = (DateTime.Now.Date).AddHours(12).AddMinutes(hBDetailPic.Value);
            // 13 labels mark 12 divisions of s minutes each. At zoom 1 (s=120) they span 12:00 to
            // the next 12:00; at zoom 6 with offset 600 they read 22:00 to 23:00.
            for (int i = 0; i <= 12; i++)
            {

                DateTime startTime2 = startTime1.AddMinutes(s * i);
                string timeText = startTime2.ToString("HH:mm");
                float x = 120 + plotWidth / 12f * i;
                g.DrawString(timeText, mainFont, mainBrush, x, 0);
            }

            g.DrawLine(Pens.Black, 0, 15, plotWidth + 177, 15);
            MyBuff.Render(e.Graphics); //将缓冲区的内容显示到参数图面上，一般是在Paint事件中用到
            MyBuff.Dispose();   //释放资源
            g.Dispose();


        }

        /// <summary>
        /// Maps zoom levels 1 to 6 to minutes per division: 120, 60, 30, 15, 10, 5. Twelve
        /// divisions give windows of 1440 down to 60 minutes. Any other level falls back to 120.
        /// </summary>
        private int GetZoomScale()
        {
            int nn = 120;
            switch (zoomInNum)
            {
                case 1: nn = 120; break;
                case 2: nn = 60; break;
                case 3: nn = 30; break;
                case 4: nn = 15; break;
                case 5: nn = 10; break;
                case 6: nn = 5; break;
                default:
                    break;
            }
            return nn;
        }

        private void picBoxDetail_MouseWheel(object sender, MouseEventArgs e)
        {
            var mouseEventHandledArgs = e as HandledMouseEventArgs;
            if (mouseEventHandledArgs != null)
            {
                // The wheel is marked handled, so the scrolling panel does not scroll too.
                mouseEventHandledArgs.Handled = true;
            }

            var flag = true;
            // Wheeling up zooms in and wheeling down zooms out. Hitting a limit clears flag, so
            // the offset is not moved around the cursor.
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
                // Reaching level 1, including stepping down from 2, resets the offset to 0,
                // because the full day is then visible.
                if (zoomInNum <= 1)
                {
                    zoomInNum = 1;
                    flag = false;
                    hBDetailPic.Value = 0;
                }
            }

            // With LargeChange 100 the highest reachable Value is Maximum-99, which is 1440 minus
            // the window. At scale 30 the latest start is 1080 minutes, so the window ends at the
            // next noon.
            hBDetailPic.Maximum = 1440 - 12 * GetZoomScale() + 99;
            hBDetailPic.LargeChange = 100;

            if (e.Delta > 0)
            {
                if (flag)
                {
                    // The new window start moves half the distance toward currentTime, the time
                    // under the cursor line. Going from 600 min with the cursor at 660 gives 630.
                    // On reaching level 5 it moves a third of the way.
                    var startTime1 = currentDate.AddHours(12).AddMinutes(hBDetailPic.Value);

                    var minPX = (currentTime - startTime1).TotalMinutes / 2;
                    if (this.zoomInNum == 5)
                    {
                        minPX = (currentTime - startTime1).TotalMinutes * 1 / 3;
                    }

                    this.hBDetailPic.Value = (int)(startTime1.AddMinutes(minPX) - currentDate.AddHours(12)).TotalMinutes;
                }
            }
            else
            {
                if (flag)
                {
                    // Zooming out moves the start back by the full distance to the cursor time, or
                    // by half when landing on level 4. So 630 with the cursor at 660 gives 600.
                    var startTime1 = currentDate.AddHours(12).AddMinutes(hBDetailPic.Value);
                    var minPX = (currentTime - startTime1).TotalMinutes;
                    if (this.zoomInNum == 4)
                    {
                        minPX = (currentTime - startTime1).TotalMinutes * 1 / 2;
                    }

                    int temp = (int)(startTime1.AddMinutes(-minPX) - currentDate.AddHours(12)).TotalMinutes;


                    // A negative start is clamped to 0, the noon start.
                    if (temp > 0)
                    {
                        hBDetailPic.Value = temp;
                    }
                    else
                    {
                        hBDetailPic.Value = 0;
                    }
                }
            }

            picBoxTop.Invalidate();
            picBoxTop.Update();
            picBoxDetail.Invalidate();
            picBoxDetail.Update();
        }

        private void picBoxDetail_Paint(object sender, PaintEventArgs e)
        {
            BufferedGraphics MyBuff;//定义双缓冲区。
            MyBuff = BufferedGraphicsManager.Current.Allocate(e.Graphics, e.ClipRectangle);//创建缓冲。
            Graphics g = MyBuff.Graphics;
            g.Clear(Color.White);
            Font mainFont = new System.Drawing.Font("宋体", 14, FontStyle.Regular, GraphicsUnit.Pixel, (byte)0);
            Font legendFont = new System.Drawing.Font("宋体", 13, FontStyle.Regular, GraphicsUnit.Pixel, (byte)0);
            Font textFont = new System.Drawing.Font("宋体", 12, FontStyle.Regular, GraphicsUnit.Pixel, (byte)0);
            Brush mainBrush = new SolidBrush(Color.Black);
            Pen linePen = new Pen(Color.Gray);

            // Each chart uses a 200 px band. The plot area starts at x=159 (valWidth), 10 px below
            // the band top, and is 180 px high.
            int width = e.ClipRectangle.Width;
            int height = e.ClipRectangle.Height;
            int plotWidth = width - 180;
            int plotHeight = 200;
            int valWidth = 159;
            linePen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;


            // The scroll area is sized for the plot width plus labels and a fixed 1010 px height.
            panelPicBox.AutoScrollMinSize = new Size(plotWidth + 160, 1010);
            int series = GetZoomScale();
            // The window starts at noon on currentDate plus the scroll offset in minutes.
            DateTime startTime = currentDate.AddHours(12).AddMinutes(hBDetailPic.Value);
            SingleBreathDay singleBreathDay = CurrentData.BreathDayListOfSingle.Where(m => m.StartDate == currentDate).FirstOrDefault();

            // The chart with ID 5 is left out.
            var chartList = bllBreath.GetDataChart(singleBreathDay != null ? singleBreathDay : null,CurrentData.ChartColor, CurrentData.CustomVersion).Where(m => m.ID != 5).ToList();
            int index = 0;
            foreach (var item in chartList)
            {
                // lineY is the bottom of the band. The title, unit and legend caption sit 190, 173
                // and 145 px above it.
                int lineY = plotHeight * (index + 1);
                g.DrawString(item.ParameterName, mainFont, mainBrush, 1, lineY - 190);
                g.DrawString(item.ParameterUnit, textFont, mainBrush, 1, lineY - 173);
                g.DrawString(lgHelper.GetVal("DChart_Legend") + "：", textFont, mainBrush, 1, lineY - 145);

                for (int i = 0; i < item.LegendInfoList.Count; i++)
                {
                    var legend = item.LegendInfoList[i];
                    // Legend entries are stacked 40 px apart, and each name wraps within 95 px.
                    int legendY = lineY - 120 + i * 40;
                    g.DrawLine(new Pen(legend.LineColor, 2), 0, legendY, 25, legendY);
                    var size = g.MeasureString(legend.Name, textFont);
                    var textPlace = new RectangleF(30, legendY - 5, 95, size.Height * 3);
                    g.DrawString(legend.Name, textFont, mainBrush, textPlace);
                    // Curves are drawn in reverse legend order, so the first legend entry's curve
                    // is painted last and lies on top.
                    legend = item.LegendInfoList[item.LegendInfoList.Count - i - 1];

                    PointF lastPoint = new PointF();
                    Pen pen = new Pen(legend.LineColor, legend.LineWidth);
                    Pen penIE = new Pen(System.Drawing.Color.Red, legend.LineWidth);
                    pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                    DateTime? lastTime = null;

                    if (legend.LineMod == 1)
                    {
                        foreach (var chart in legend.ChangeData)
                        {
                            // Values are clamped to the chart range, so a value above MaxNum
                            // reaches the top.
                            float fixY = chart.Val - item.MinNum;

                            if (chart.Val > item.MaxNum)
                            {
                                fixY = item.MaxNum - item.MinNum;
                            }
                            if (chart.Val < item.MinNum)
                            {
                                fixY = 0;
                            }

                            // Values map linearly onto the 180 px plot. With MinNum 0 and MaxNum
                            // 20, a value of 10 lands 90 px above the plot bottom.
                            float fixPY = plotHeight * index + 10 + 180 - (180f / (item.MaxNum - item.MinNum) * fixY);
                            // Samples before the window start are skipped. The scale is
                            // plotWidth/12/series px per minute; plotWidth 720 at series 5 gives
                            // 12 px per minute.
                            float startX = (float)(chart.StartTime - startTime).TotalMinutes;
                            if (startX >= 0)
                            {
                                float dx = (plotWidth / 12f / series) * startX;
                                dx += valWidth;
                                // Each sample is drawn as a one-minute flat step. Steps past the
                                // right edge are not drawn, but they are still walked.
                                float dxEnd = (plotWidth / 12f / series) * (startX + 1);
                                dxEnd += valWidth;
                                if (dxEnd < plotWidth + valWidth + 1)
                                {
                                    g.DrawLine(pen, new PointF(dx, fixPY), new PointF(dxEnd, fixPY));
                                }
                                // A step joins the previous one only when it starts exactly one
                                // minute later, so gaps in the data stay open. lastPoint.X>0 means
                                // an earlier in-window step exists.
                                if (lastPoint.X > 0)
                                {
                                    if ((chart.StartTime - lastTime.Value).TotalMinutes == 1)
                                    {
                                        if (dx<= plotWidth + valWidth + 1)
                                        {
                                            g.DrawLine(pen, lastPoint, new PointF(dx, fixPY));
                                        }
                                    }
                                }
                                lastTime = chart.StartTime;
                                lastPoint = new PointF(dxEnd, fixPY);
                            }
                        }
                    }
                    else if (legend.LineMod == 0)
                    {
                        // Static reference lines are scaled from MinNum, like the curves.
                        float fixPY = plotHeight * index + 10 + 180 - (180f / (item.MaxNum - item.MinNum) * (legend.StaticVal - item.MinNum));
                        g.DrawLine(pen, valWidth, fixPY, valWidth + plotWidth, fixPY);
                    }
                    else if (legend.LineMod == 2 || legend.LineMod == 3)
                    {
                        foreach (var chart in legend.ChangeData)
                        {
                            // Event modes draw 55 px vertical ticks. Mode 2 ticks are raised 90 px
                            // into the upper half of the plot, and mode 3 ticks sit in the lower
                            // half.
                            int tempY = plotHeight * index + 10 + 180;
                            if (legend.LineMod == 2)
                            {
                                tempY -= 90;
                            }
                            float startX = (float)(chart.StartTime - startTime).TotalMinutes;
                            // Events with CI of 0 use the legend pen, and events with CI above 0
                            // are drawn in red.
                            if (startX >= 0 && chart.Val > 0 && chart.CI == 0)
                            {
                                float dx = (plotWidth / 12f / series) * startX;
                                dx += valWidth;
                                if (dx <= plotWidth + valWidth + 2)
                                {
                                    g.DrawLine(pen, new PointF(dx, tempY - 15), new PointF(dx, tempY - 70));
                                }
                            }
                            else if (startX >= 0 && chart.CI > 0)
                            {
                                float dx = (plotWidth / 12f / series) * startX;
                                dx += valWidth;
                                if (dx <= plotWidth + valWidth + 2)
                                {
                                    g.DrawLine(penIE, new PointF(dx, tempY - 15), new PointF(dx, tempY - 70));
                                }
                            }
                        }
                    }
                }

                // A black rule separates this band from the next, and a grey frame outlines the
                // plot area.
                g.DrawLine(Pens.Black, 0, lineY, plotWidth + 160, lineY);

                g.DrawRectangle(Pens.Gray, valWidth, plotHeight * index + 10, plotWidth, plotHeight - 20);

                // Dashed gridlines split the plot into IntervalNum equal parts.
                for (int i = 1; i < item.IntervalNum; i++)
                {
                    float fixPY = plotHeight * index + 10 + (plotHeight - 20f) * i / item.IntervalNum;
                    g.DrawLine(linePen, valWidth, fixPY, valWidth + plotWidth, fixPY);
                }

                // For LegendMod 1 the axis shows only the texts "AI" and "HI", at 50 and 140 px
                // into the band, instead of numbers.
                if (item.LegendMod == 1)
                {
                    for (int i = 0; i <= 2; i++)
                    {
                        string text = "AI";
                        int objY = plotHeight * index + 5 + 45;
                        var sizeLe = g.MeasureString(text.ToString(), textFont);
                        g.DrawString(text.ToString(), textFont, mainBrush, valWidth - sizeLe.Width, objY);
                        objY = plotHeight * index + 5 + 135;
                        g.DrawString("HI", textFont, mainBrush, valWidth - sizeLe.Width, objY);
                    }
                }
                else
                {
                    for (int i = 0; i <= item.IntervalNum; i++)
                    {
                        // Each axis label is scaled before integer division, so the top label
                        // reads MaxNum.
                        int val = item.MinNum + (item.IntervalNum - i) * (item.MaxNum - item.MinNum) / item.IntervalNum;
                        // Labels sit 5 px above their gridlines. With IntervalNum 4 they fall at
                        // 5, 50, 95, 140 and 185 px into the band.
                        int objY = plotHeight * index + 5 + (plotHeight - 20) * i / item.IntervalNum;
                        var sizeLe = g.MeasureString(val.ToString(), textFont);
                        g.DrawString(val.ToString(), textFont, mainBrush, valWidth - sizeLe.Width, objY);
                    }
                }
                index++;


            }

            // The time readout shows "--" unless the cursor line is drawn below.
            labelDateTime.Text = lgHelper.GetVal("DChart_Time") + "： -- ";


            // With the mouse inside the x range from 140 to 140+plotWidth, a vertical cursor line
            // is drawn through every chart.
            if (mousePoint.X > 140 && mousePoint.X < 140 + plotWidth && mousePoint.Y > 0)
            {
                g.DrawLine(System.Drawing.Pens.Black, mousePoint.X, 0, mousePoint.X, 1600);
                // Pixels are turned back into minutes from the window start. With plotWidth 720,
                // series 5 and X 399, the result is 240/12 = 20 minutes.
                float minPX = (series / (plotWidth / 12f)) * (mousePoint.X - valWidth);
                startTime = startTime.AddMinutes(minPX);

                // The time is cut to whole minutes, so it can equal a detail record's StartTime.
                DateTime tempTime = startTime.Date;
                tempTime = tempTime.AddHours(startTime.Hour).AddMinutes(startTime.Minute);

                labelDateTime.Text = lgHelper.GetVal("DChart_Time") + "：" + startTime.ToString(CommonUtil.DateTimePattern);
                if (singleBreathDay != null)
                {
                    SingleBreathDetail detail = singleBreathDay.SingleBreathDetailList.Where(m => m.StartTime == tempTime).FirstOrDefault();

                    if (detail != null)
                    {
                        labelPress.Text = lgHelper.GetVal("SChart_PressureP") + "：" + detail.m_P.ToString();
                        labelLV.Text = lgHelper.GetVal("DChart_Leak") + "：" + detail.m_Leak.ToString();
                        // A positive m_F shows SpO2 and pulse rate. Otherwise both show "--".
                        if (detail.m_F > 0)
                        {
                            labelSpo.Text = lgHelper.GetVal("DChart_Spo2") + "：" + detail.m_F.ToString();
                            labelPR.Text = lgHelper.GetVal("DChart_PulseRate") + "：" + detail.m_FI.ToString();
                        }
                        else
                        {
                            labelSpo.Text = lgHelper.GetVal("DChart_Spo2") + "：--";
                            labelPR.Text = lgHelper.GetVal("DChart_PulseRate") + "：--";
                        }
                    }
                    else
                    {
                        labelPress.Text = lgHelper.GetVal("SChart_PressureP") + "：--";
                        labelLV.Text = lgHelper.GetVal("DChart_Leak") + "：--";
                        labelSpo.Text = lgHelper.GetVal("DChart_Spo2") + "：--";
                        labelPR.Text = lgHelper.GetVal("DChart_PulseRate") + "：--";
                    }
                }



            }
            // Saves the cursor time, or the window start when no cursor line is drawn. The wheel
            // handler zooms around this value.
            currentTime = startTime;
            MyBuff.Render(e.Graphics); //将缓冲区的内容显示到参数图面上，一般是在Paint事件中用到
            MyBuff.Dispose();   //释放资源
            g.Dispose();

        }



    }
}

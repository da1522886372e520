/*
 * Drives the single-patient breath data view: it localizes labels and fonts, fills the statistics
 * tab from one breath DTO, and paints an overview chart with one row per day and one bar per usage
 * session on a noon-to-noon axis. A click on the overview chart stores the mouse point and forces
 * a repaint. The paint pass sets selectDate and loads the statistics for a session under the
 * point. The click handler then selects the matching day node in the date tree, whose AfterSelect
 * sets currentDate and repaints every chart. The wheel on the detail chart steps zoomInNum between
 * 1 and 6, and GetZoomScale turns that into minutes per axis step. picBoxTop reads the hBDetailPic
 * offset, in minutes after noon, to label its time axis.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Melratix.BreathCare.Domain;

namespace Melratix.BreathCare.WinForm
{
    public partial class FrmDataDetailOfSingle : Form, IFrmBase
    {
        #region 国际化
        public void InitLanguage()
        {
            // The culture name drives both the resource lookup and FontName. Comparing the ToUpper
            // forms makes the check case-insensitive, so "zh-cn" also matches.
            var languageName = Thread.CurrentThread.CurrentCulture.Name;
            var languageHelper = new LanguageHelper(languageName);
            // FontName is only read by the paint handlers below, which build their chart text
            // fonts from it.
            FontName = languageName.ToUpper() == "zh-CN".ToUpper() ? "宋体" : "Arial";
            this.btn7Day.Text = languageHelper.GetVal("Last_7_Days");
            this.btn30Day.Text = languageHelper.GetVal("Last_30_Days");
            this.btn90Day.Text = languageHelper.GetVal("Last_90_Days");
            this.btnQuery.Text = languageHelper.GetVal("Search");
            rbEach.Text = languageHelper.GetVal("By_Counts_of_Use");
            rbDay.Text = languageHelper.GetVal("By_Duration_of_Use");
            lblLeftDate.Text = languageHelper.GetVal("Chart_Data");
            lblLeftPatientInfo.Text = languageHelper.GetVal("Chart_PatientInfo");
            lblDeviceInfo.Text = languageHelper.GetVal("Chart_DeviceInfo");
            lblName.Text = languageHelper.GetVal("Patient_Name");
            lblSex.Text = languageHelper.GetVal("Patient_Sex");
            lblAge.Text = languageHelper.GetVal("Patient_Age");
            lblType.Text = languageHelper.GetVal("Chart_DeviceType");
            this.tbpStatistical.Text = " " + languageHelper.GetVal("Chart_Statistical") + " ";
            this.tbpProfile.Text = languageHelper.GetVal("Chart_Profile");
            this.tbpDetailChart.Text = languageHelper.GetVal("Chart_DetailChart");
            this.tbpTendencyChart.Text = languageHelper.GetVal("Chart_TendencyChart");
            this.lbl_DateRange.Text = languageHelper.GetVal("SChart_DateRange") + ":";
            this.lblUseCondition.Text = languageHelper.GetVal("SChart_UseCondition");
            this.lblTotalDays.Text = languageHelper.GetVal("SChart_TotalDays") + ":";
            this.lblTotalHours.Text = languageHelper.GetVal("SChart_TotalHours") + ":";
            this.lblMore4TotalDays.Text = languageHelper.GetVal("SChart_More4TotalDays") + ":";
            this.lblShortTime.Text = languageHelper.GetVal("SChart_ShortTime") + ":";
            this.lblAveTime.Text = languageHelper.GetVal("SChart_AveTime") + ":";
            this.lblLongTime.Text = languageHelper.GetVal("SChart_LongTime") + ":";
            this.lblPress.Text = languageHelper.GetVal("SChart_PressureP");
            this.lblAveP.Text = languageHelper.GetVal("SChart_Ave") + ":";
            this.lblMaxP.Text = languageHelper.GetVal("SChart_Max") + ":";
            this.lblMinP.Text = languageHelper.GetVal("SChart_Min") + ":";
            this.lblLeakLV.Text = languageHelper.GetVal("SChart_LeakLV");
            this.lblAveLV.Text = languageHelper.GetVal("SChart_Ave") + ":";
            this.lblMaxLV.Text = languageHelper.GetVal("SChart_Max") + ":";
            this.lblMinLV.Text = languageHelper.GetVal("SChart_Min") + ":";
            this.lblSpo2spo.Text = languageHelper.GetVal("SChart_Spo2spo") + ":";
            this.lblAveSpo.Text = languageHelper.GetVal("SChart_Ave") + ":";
            this.lblMaxSpo.Text = languageHelper.GetVal("SChart_MaxSpo") + ":";
            this.lblMinSpo.Text = languageHelper.GetVal("SChart_MinSpo") + ":";
            this.lblPulseRatePR.Text = languageHelper.GetVal("SChart_PulseRatePR");
            this.lblAvePR.Text = languageHelper.GetVal("SChart_Ave") + ":";
            this.lblMaxPR.Text = languageHelper.GetVal("SChart_MaxPR") + ":";
            this.lblMinPR.Text = languageHelper.GetVal("SChart_MinPR") + ":";
            this.lblData_Overview.Text = languageHelper.GetVal("Data_Overview");
            this.lblEventHour.Text = languageHelper.GetVal("SChart_EventHour");
            this.lblspoLess9.Text = languageHelper.GetVal("lblspoLess9") + ":";
            this.lblspoLess8.Text = languageHelper.GetVal("lblspoLess8") + ":";

            // The live readout labels start with "--" until a data point is chosen.
            labelDateTime.Text = languageHelper.GetVal("DChart_Time") + " ：-- ";
            labelSpo.Text = languageHelper.GetVal("DChart_Spo2") + "：--";
            labelPR.Text = languageHelper.GetVal("DChart_PulseRate") + " ：--";
            labelPress.Text = languageHelper.GetVal("SChart_PressureP") + " ：-- ";
            labelLV.Text = lgHelper.GetVal("DChart_Leak") + " ：-- ";

            lblAHI.Text = languageHelper.GetVal("Report_AHI") + ":";
            lblAHI2.Text = languageHelper.GetVal("Report_AHI");
            lblHI.Text = languageHelper.GetVal("Report_HI") + ":";
            lblSI.Text = languageHelper.GetVal("Report_SI") + ":";

            //statistics information
            this.lblStartTimeOfStatistics.Text = languageHelper.GetVal("GChart_StartTime") + "：";
            this.lblEndTimeOfStatistics.Text = languageHelper.GetVal("GChart_EndTiem") + "：";
            this.lblTcoutOfStatistics.Text = languageHelper.GetVal("GChart_Tcount") + "：";
            this.lblModOfStatistics.Text = languageHelper.GetVal("GChart_Mode") + "：";
            this.lblAvePOfStatistics.Text = languageHelper.GetVal("SChart_AveP") + "：";
            this.lblSetPOfStatistics.Text = languageHelper.GetVal("Pressure_Setting") + "：";
            this.lblMaxPOfStatistics.Text = languageHelper.GetVal("SChart_MaxP") + "：";
            this.lblMinPOfStatistics.Text = languageHelper.GetVal("SChart_MinP") + "：";
            this.lblP90OfStatistics.Text = languageHelper.GetVal("SChart_90P") + "：";
            this.lblStartPOfStatistics.Text = languageHelper.GetVal("SChart_InitP") + "：";
            this.lblRampOfStatistics.Text = languageHelper.GetVal("SChart_Ramp") + "：";
            this.lblHeatOfStatistics.Text = languageHelper.GetVal("GChart_Heart") + "：";
            this.lblOAIOfStatistics.Text = "OAI：";
            this.lblCAIOfStatistics.Text = "CAI：";
            this.lblHIOfStatistics.Text = languageHelper.GetVal("Report_HI") + "：";
            this.lblAHIOfStatistics.Text = languageHelper.GetVal("Report_AHI") + "：";
            this.lblSIOfStatistics.Text = languageHelper.GetVal("Report_SI") + "：";
            this.lblAveLeakOfStatistics.Text = languageHelper.GetVal("SChart_AveLV") + "：";
            this.lblAveSPO2OfStatistics.Text = languageHelper.GetVal("SChart_AveSpo") + "：";
            this.lblMaxSpo2OfStatistics.Text = languageHelper.GetVal("SChart_MaxSpo") + "：";
            this.lblMinSpo2OfStatistics.Text = languageHelper.GetVal("SChart_MinSpo") + "：";
            this.lblAvePROfStatistics.Text = languageHelper.GetVal("SChart_AvePR") + "：";
            this.lblMaxPROfStatistics.Text = languageHelper.GetVal("SChart_MaxPR") + "：";
            this.lblMinPROfStatistics.Text = languageHelper.GetVal("SChart_MinPR") + "：";
            this.lblRealMaxPOfStatistics.Text = languageHelper.GetVal("Actual_Max_Pressure") + "：";
            this.lblRealMinPOfStatistics.Text = languageHelper.GetVal("Actual_Min_Pressure") + "：";
            this.lblFPSLevelOfStatistics.Text = languageHelper.GetVal("FPS_Level") + "：";
            this.lblMaxLeakOfStatistics.Text = languageHelper.GetVal("SChart_MaxAveLV") + "：";
            this.lblMinLeakOfStatistics.Text = languageHelper.GetVal("SChart_MinAveLV") + "：";

            // Family and size come from the language resources. float.Parse uses the current
            // culture and throws if emSize is not a number in that format.
            var strText = languageHelper.GetFont("familyName");
            var fz = float.Parse(languageHelper.GetFont("emSize"));
            // GraphicsUnit.Pixel makes fz a size in pixels, not points.
            Font = new Font(strText, fz, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            tabControl1.Font = Font;
            // The form Font reaches child controls that set no font of their own. GetControl then
            // gives every Label in the tree, however deeply nested, its own Font object.
            GetControl(Controls, strText, fz);
            // The label is filled with a full current timestamp only so its width can be measured.
            // MinimumSize then keeps it at least that wide plus 10 px after the "--" text is
            // restored at the end.
            labelDateTime.Text = languageHelper.GetVal("DChart_Time") + "：" + DateTime.Now.ToString(CommonUtil.DateTimePattern);
            var width = labelDateTime.Size.Width + 10;
            labelDateTime.MinimumSize = new System.Drawing.Size(width, 0);
            // The other readouts, still showing "--", get 30 px more than their current width and
            // a 10 px minimum height.
            width = 30;
            labelPress.MinimumSize = new Size(labelPress.Width + width, 10);
            labelLV.MinimumSize = new Size(labelLV.Width + width, 10);
            labelSpo.MinimumSize = new Size(labelSpo.Width + width, 10);
            labelPR.MinimumSize = new Size(labelPR.Width + width, 10);
            labelDateTime.Text = languageHelper.GetVal("DChart_Time") + "：-- ";
            // Runs after all texts and fonts are set.
            UpdateDataTreeNodes();
        }
        #endregion           

        // 填充呼吸统计信息Tab
        public void RefreshStatisticsInformation(SingleBreathEachDTO eachDTO)
        {
            // A null DTO leaves the tab as it is.
            if (eachDTO == null)
            {
                return;
            }

            // Reference comparison: passing the same instance again changes nothing, not even the
            // scroll position. The overview paint can call this on every repaint while the pointer
            // stays on a bar.
            if (this.StatisticsInformationOfEachDTO == eachDTO)
            {
                return;
            }

            // Scrolls the panel back to the top before the new values are written.
            this.panelStatistics.AutoScrollPosition = new Point(0, 0);
            this.panelStatistics.PerformLayout();
            this.panelStatistics.Refresh();

            // The DTO is stored first, so the check above recognizes it on the next call.
            this.StatisticsInformationOfEachDTO = eachDTO;
            this.txtStartTimeOfStatistics.Text = eachDTO.StartTime;
            this.txtEndTimeOfStatistics.Text = eachDTO.EndTime;
            this.txtTcoutOfStatistics.Text = eachDTO.Tcout;
            this.txtAvePOfStatistics.Text = eachDTO.AveP;
            this.txtMaxPOfStatistics.Text = eachDTO.MaxP;
            this.txtMinPOfStatistics.Text = eachDTO.MinP;
            this.txtModOfStatistics.Text = eachDTO.Mod;
            this.txtRampOfStatistics.Text = eachDTO.Ramp;
            this.txtStartPOfStatistics.Text = eachDTO.StartP;
            this.txtSetPOfStatistics.Text = eachDTO.SetP;
            this.txtHeatOfStatistics.Text = eachDTO.Heat.ToString();
            this.txtFPSLevelOfStatistics.Text = eachDTO.FPS;
            this.txtOAIOfStatistics.Text = eachDTO.AI;
            this.txtCAIOfStatistics.Text = eachDTO.CI;
            this.txtHIOfStatistics.Text = eachDTO.HI;
            this.txtAHIOfStatistics.Text = eachDTO.AHI;
            this.txtSIOfStatistics.Text = eachDTO.SI;
            this.txtP90OfStatistics.Text = eachDTO.P90P;
            // RERA shows "--" unless HasRERA is set further down. CSR is always "--".
            this.txtRERAOfStatistics.Text = "--";
            this.txtCSROfStatistics.Text = "--";
            this.txtAveLeakOfStatistics.Text = eachDTO.AveLeak;
            this.txtMaxLeakOfStatistics.Text = eachDTO.MaxLeak;
            this.txtMinLeakOfStatistics.Text = eachDTO.MinLeak;
            this.txtAveSPO2OfStatistics.Text = eachDTO.AveSpo2;
            this.txtMaxSpo2OfStatistics.Text = eachDTO.MaxSpo2;
            this.txtMinSpo2OfStatistics.Text = eachDTO.MinSpo2;
            this.txtODIOfStatistics.Text = eachDTO.ODI;
            this.txtAvePROfStatistics.Text = eachDTO.AvePR;
            this.txtMinPROfStatistics.Text = eachDTO.MinPR;
            this.txtMaxPROfStatistics.Text = eachDTO.MaxPR;
            this.txtRealMaxPOfStatistics.Text = eachDTO.RealMaxP;
            this.txtRealMinPOfStatistics.Text = eachDTO.RealMinP;
            // Only CPAP replaces maximum and minimum with "--". APAP reassigns the same values set
            // above, and every other mode keeps them.
            if (eachDTO.ModEnum == ThirdBreathModEnum.CPAP)
            {
                this.txtMaxPOfStatistics.Text = "--";
                this.txtMinPOfStatistics.Text = "--";
            }
            else if (eachDTO.ModEnum == ThirdBreathModEnum.APAP)
            {
                this.txtMaxPOfStatistics.Text = eachDTO.MaxP;
                this.txtMinPOfStatistics.Text = eachDTO.MinP;
            }

            if (eachDTO.HasRERA)
            {
                this.txtRERAOfStatistics.Text = eachDTO.RERA.ToString();
            }

            // The layout controller may be null, so the layout pass is skipped in that case.
            this.DataProfilingLayoutController?.PerformLayout();
        }

        #region 单个控件设置相同字体方法
        /// <summary>
        /// 获取Form窗体上所有的控件，设置相同的字体。
        /// </summary>
        /// <param name="ctc"></param>
        /// <param name="familyName"></param>
        /// <param name="fz"></param>
        private void GetControl(Control.ControlCollection ctc, string familyName, float fz)
        {
            // Walks the control tree depth first. Containers are recursed into whether or not they
            // are Labels, and each Label gets a new Font instance.
            foreach (Control ctl in ctc)
            {
                if (ctl is Label) { ctl.Font = new Font(familyName, fz, FontStyle.Regular, GraphicsUnit.Pixel, 0); }
                if (ctl.HasChildren)
                {
                    GetControl(ctl.Controls, familyName, fz);
                }
            }
        }
        #endregion

        /// <summary>
        /// Owner-draw handler for the date tree. How nodes look depends on which tab is active.
        /// </summary>
        private void treeViewDate_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            // First tab: leaf day nodes inside the breath data date range are highlighted whatever
            // the selection.
            if (this.tabControl1.SelectedIndex == 0)
            {
                //判断是否是子节点，并且时间以前的子节点
                DateTime minDate = this.BreathEachMinDate, maxDate = this.BreathEachMaxDate;
                // Leaf nodes are days whose Name parses as a date. DateTime.Parse throws if a leaf
                // Name is not a date.
                if (e.Node.Nodes.Count == 0)
                {
                    DateTime nodeDate = DateTime.Parse(e.Node.Name);
                    //更改子节点背景颜色      
                    if (nodeDate >= minDate && nodeDate < maxDate)
                    {
                        Rectangle rect = e.Node.Bounds;
                        // The highlight is widened by 15 px and made 1 px shorter than the node
                        // bounds.
                        rect.Size = new System.Drawing.Size(rect.Width + 15, rect.Height - 1);
                        e.Graphics.FillRectangle(Brushes.DodgerBlue, rect);
                        var font = e.Node.NodeFont;
                        if (font == null)
                        {
                            font = ((TreeView)sender).Font;
                        }
                        e.Graphics.DrawString(e.Node.Text, font, Brushes.White, Rectangle.Inflate(e.Bounds, 0, 0));
                    }
                    else
                    {
                        e.Graphics.FillRectangle(Brushes.White, e.Node.Bounds);
                        var font = e.Node.NodeFont;
                        if (font == null)
                        {
                            font = ((TreeView)sender).Font;
                        }
                        e.Graphics.DrawString(e.Node.Text, font, Brushes.Black, Rectangle.Inflate(e.Bounds, 0, 0));
                    }
                }
                else
                {
                    // Year and month parent nodes keep the system drawing.
                    e.DrawDefault = true;
                }
            }
            else
            {
                //绘制非同屏数据节点
                if ((e.State & TreeNodeStates.Selected) != 0)
                {
                    e.Graphics.FillRectangle(Brushes.DodgerBlue, e.Node.Bounds);
                    var font = e.Node.NodeFont;
                    if (font == null)
                    {
                        font = ((TreeView)sender).Font;
                    }
                    e.Graphics.DrawString(e.Node.Text, font, Brushes.White, Rectangle.Inflate(e.Bounds, 0, 0));
                }
                else
                {
                    e.DrawDefault = true;
                }
                // 点中字体有虚线框
                if ((e.State & TreeNodeStates.Focused) != 0)
                {
                    using (Pen focusPen = new Pen(Color.Black))
                    {
                        focusPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                        Rectangle focusBounds = e.Node.Bounds;
                        focusBounds.Size = new System.Drawing.Size(focusBounds.Width, focusBounds.Height);
                        e.Graphics.DrawRectangle(focusPen, focusBounds);
                    }
                }
            }
        }

        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            // Everything is drawn into an off-screen buffer over the clip rectangle, then copied
            // to the screen in one step at the end.
            BufferedGraphics buffer = BufferedGraphicsManager.Current.Allocate(e.Graphics, e.ClipRectangle);
            Graphics g = buffer.Graphics;
            g.Clear(Color.White);
            Font stFont = new Font(FontName, 14, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            Brush brush = new SolidBrush(Color.Black);
            Brush brush2 = new SolidBrush(Color.Blue);
            Brush brush3 = new SolidBrush(Color.DarkBlue);
            Pen dashPen = new Pen(Color.Gray);
            dashPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            int width = pictureBox1.ClientSize.Width;
            int height = pictureBox1.ClientSize.Height;
            // 120 px of width are reserved: the axis starts at x = 90 after the date labels, and
            // 30 px remain at the right.
            int timeZoneLineLength = width - 120;
            int allDateHeight = height - 50;
            int cellHeight = 30;
            // Height is cut down to whole 30 px rows. Example: client height 350 gives 300, so 10
            // rows with a 300 px grid.
            int rowNum = (int)(allDateHeight / cellHeight);
            allDateHeight = cellHeight * rowNum;
            // The scroll bar appears only when there are more days than rows. Its Maximum is the
            // surplus, e.g. 15 days in 10 rows gives 5, and its Value is the index of the first
            // day shown.
            if (CurrentData.BreathDayListOfSingle.Count - rowNum > 0)
            {
                vScrollBarDate.Visible = true;
                vScrollBarDate.Maximum = CurrentData.BreathDayListOfSingle.Count - rowNum;
            }
            else
            {
                vScrollBarDate.Visible = false;
            }

            // 绘制背景网格线
            for (int i = 1; i < rowNum; i++)
            {
                // Row separators sit at y = 45 + 30·i, inside the frame that starts at y = 45.
                int recH2 = 45 + cellHeight * i;
                g.DrawLine(dashPen, 90, recH2, timeZoneLineLength + 90, recH2);
            }

            // Labels every two hours starting at noon: a1 = 0 is 12:00, a1 = 12 is 00:00 and a1 =
            // 24 is 12:00 again. Each label sits 18 px left of its axis point, and vertical lines
            // are skipped at the two frame edges.
            for (int a1 = 0; a1 <= 24; a1 += 2)
            {
                var dt = DateTime.Now;
                dt = dt.Date;
                dt = dt.AddHours(12 + a1);
                string strShow = dt.Hour.ToString().PadLeft(2, '0') + ":00";
                float x1 = 72 + (timeZoneLineLength / 24f) * a1;
                g.DrawString(strShow, stFont, brush, x1, 20);
                if (a1 == 0 || a1 == 24) continue;
                x1 += 20;
                g.DrawLine(dashPen, x1, 45, x1, allDateHeight + 45);
            }

            var valueMax = this.vScrollBarDate.Value;
            // Reset on every paint. It is set only when the stored mouse point falls inside a
            // drawn row, so it always reflects the last repaint.
            selectDate = null;
            // Draws days from the scroll offset onward and stops after rowNum rows.
            for (int i = 0; i < CurrentData.BreathDayListOfSingle.Count - valueMax; i++)
            {
                if (i > rowNum - 1) break;
                int rowIndex = i + valueMax;
                var dt = CurrentData.BreathDayListOfSingle[rowIndex].StartDate;
                string strDate = dt.ToString(CommonUtil.DatePattern);
                // recLastH is the text top of row i. The row's hit band is recLastH − 10 to
                // recLastH + 20, which lines up with the grid lines at 45 + 30·i.
                int recLastH = 55 + cellHeight * i;
                g.DrawString(strDate, stFont, brush, 10, recLastH);
                if (mousePtStatic.X > 10 && mousePtStatic.X < (90 + timeZoneLineLength) && mousePtStatic.Y > (recLastH - 10) && mousePtStatic.Y < (recLastH - 10 + cellHeight))
                {
                    selectDate = CurrentData.BreathDayListOfSingle[rowIndex].StartDate;
                }
                // The row of the day selected in the tree gets a blue outline.
                if (currentDate == CurrentData.BreathDayListOfSingle[rowIndex].StartDate)
                {
                    g.DrawRectangle(Pens.Blue, 91, recLastH - 10 + 1, timeZoneLineLength - 2, cellHeight - 2);
                }
                // Start and end are shifted back 12 hours and measured from the date of the
                // shifted start, so the 24-hour axis runs from noon to noon. Example with a 600 px
                // axis: a session from 22:00 to 06:00 the next day maps to 10 h and 18 h, so a bar
                // from x = 340 that is 200 px wide. An end more than 24 hours after that base maps
                // past the axis width.
                foreach (SingleBreathEach eachItem in CurrentData.BreathDayListOfSingle[rowIndex].SingleBreathEachList)
                {
                    dt = eachItem.m_StartTime;
                    DateTime dtStart = dt.AddHours(-12);
                    dt = eachItem.m_StartTime;
                    dt = dt.AddHours(-12);
                    var tsHourStart = (dtStart - dt.Date).TotalHours;
                    int lengtnStart = (int)(tsHourStart * timeZoneLineLength / 24);
                    dt = eachItem.m_EndTime;
                    DateTime dtEnd = dt.AddHours(-12);
                    dt = eachItem.m_StartTime;
                    dt = dt.AddHours(-12);
                    var tsHourEnd = (dtEnd - dt.Date).TotalHours;
                    int lengtnEnd = (int)(tsHourEnd * timeZoneLineLength / 24);
                    // Sessions with detail records are drawn blue; those without are drawn dark
                    // blue.
                    if (eachItem.SingleBreathDetailList.Count > 0)
                    {
                        g.FillRectangle(brush2, 90 + lengtnStart, recLastH - 5, lengtnEnd - lengtnStart, 20);
                    }
                    else
                    {
                        g.FillRectangle(brush3, 90 + lengtnStart, recLastH - 5, lengtnEnd - lengtnStart, 20);
                    }
                    // Hit testing on bars is done only in the current day's row. On a hit the bar
                    // gets a red outline, and its statistics are fetched through bllBreath on
                    // every repaint while the point stays inside it.
                    if (currentDate == CurrentData.BreathDayListOfSingle[rowIndex].StartDate && mousePtStatic.X > (90 + lengtnStart) && mousePtStatic.X < (90 + lengtnEnd) && mousePtStatic.Y > (recLastH - 10) && mousePtStatic.Y < (recLastH - 10 + cellHeight))
                    {
                        g.DrawRectangle(Pens.Red, 90 + lengtnStart, recLastH - 10 + 5, lengtnEnd - lengtnStart, cellHeight - 10);

                        // 查找单纯压力数据
                        var detailBreathes = bllBreath.GetBreathEachDTOList(eachItem);
                        if (detailBreathes.Count > 0)
                        {
                            this.RefreshStatisticsInformation(detailBreathes.First());
                        }

                        // Applied here as well, because RefreshStatisticsInformation returns early
                        // when it gets the same DTO instance and would not reset the pressure
                        // fields.
                        if (detailBreathes.FirstOrDefault()?.Mod == "CPAP")
                        {
                            this.txtMaxPOfStatistics.Text = "--";
                            this.txtMinPOfStatistics.Text = "--";
                        }
                    }
                }
            }

            // The frame is drawn last, on top of the bars.
            g.DrawRectangle(Pens.Black, 90, 45, timeZoneLineLength, allDateHeight);
            buffer.Render(e.Graphics);
            buffer.Dispose();
            g.Dispose();
        }

        /// <summary>
        /// Sizes each column to fit all of its cells, header included, and centers the row
        /// contents.
        /// </summary>
        private void AutoSizeColumn(DataGridView dgViewFiles)
        {
            for (var i = 0; i < dgViewFiles.Columns.Count; i++)
            {
                dgViewFiles.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
            }
            dgViewFiles.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// Invalidate followed by Update repaints immediately, so the visible rows and selectDate
        /// follow the scroll position at once.
        /// </summary>
        private void vScrollBarDate_ValueChanged(object sender, EventArgs e)
        {
            pictureBox1.Invalidate();
            pictureBox1.Update();
        }

        /// <summary>
        /// The synchronous repaint is needed because the paint pass sets selectDate from the new
        /// point before it is read below.
        /// </summary>
        private void pictureBox1_MouseClick(object sender, MouseEventArgs e)
        {
            mousePtStatic.X = e.X;
            mousePtStatic.Y = e.Y;
            pictureBox1.Invalidate();
            pictureBox1.Update();
            if (selectDate != null)
            {
                // Searches only the year → month → day levels, matching node keys against the date
                // formatted with DatePattern. Setting SelectedNode raises the tree's select
                // events, which update currentDate and repaint.
                foreach (TreeNode yearNode in this.treeViewDate.Nodes)
                {
                    foreach (TreeNode monthNode in yearNode.Nodes)
                    {
                        if (monthNode.Nodes.ContainsKey(selectDate.Value.ToString(CommonUtil.DatePattern)))
                        {
                            this.treeViewDate.SelectedNode = monthNode.Nodes[selectDate.Value.ToString(CommonUtil.DatePattern)];
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uses the selectDate left by the previous click's repaint, since no repaint happens here.
        /// </summary>
        private void pictureBox1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (selectDate != null)
            {
                foreach (TreeNode yearNode in this.treeViewDate.Nodes)
                {
                    foreach (TreeNode monthNode in yearNode.Nodes)
                    {
                        if (monthNode.Nodes.ContainsKey(selectDate.Value.ToString(CommonUtil.DatePattern)))
                        {
                            // The detail check looks at the day for currentDate, not selectDate.
                            // If that day has no detail records, the tab does not change.
                            if (CurrentData.BreathDayListOfSingle.Where(m => m.StartDate == currentDate).FirstOrDefault().SingleBreathDetailList.Count == 0)
                            {
                                return;
                            }
                            this.treeViewDate.SelectedNode = monthNode.Nodes[selectDate.Value.ToString(CommonUtil.DatePattern)];
                            // Tab index 2 is opened only after the day node has been selected.
                            this.tabControl1.SelectedIndex = 2;
                            return;
                        }
                    }
                }
            }
        }

        private void treeViewDate_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Node names are parsed as dates; parent nodes never get here because BeforeSelect
            // cancels them. All three charts are then repainted for the new day.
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
            // 不是子节点不让选择
            if (e.Node.Nodes.Count > 0)
            {
                e.Cancel = true;
                return;
            }
            // 是子节点判断是有数据
            var singleBreathDay = e.Node.Name;
            DateTime dt = DateTime.Parse(singleBreathDay);
            var tmpDay = CurrentData.BreathDayListOfSingle.Where(m => m.StartDate == dt).FirstOrDefault();
            var count = tmpDay.SingleBreathDetailList.Count;
        }

        /// <summary>
        /// Paints the time axis above the detail chart: 13 labels spaced evenly over the width
        /// minus 177 px, starting at noon plus the scroll value in minutes, each zoomScale minutes
        /// apart. Example: zoom level 3 (30 min) with scroll value 60 gives 13:00, 13:30 … 19:00.
        /// </summary>
        private void picBoxTop_Paint(object sender, PaintEventArgs e)
        {
            int width = picBoxTop.ClientSize.Width;
            int height = picBoxTop.ClientSize.Height;
            int timeZoneLineLength = width - 177;
            Font stFont = new Font(FontName, 13, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            Brush brush = new SolidBrush(Color.Black);
            BufferedGraphics buffer = BufferedGraphicsManager.Current.Allocate(e.Graphics, e.ClipRectangle);
            Graphics g = buffer.Graphics;
            g.Clear(Color.White);
            // The panel's minimum scroll size is the full drawn width, so the panel can scroll
            // horizontally when it is narrower.
            this.panelPicTop.AutoScrollMinSize = new Size((timeZoneLineLength + 177), 16);
            int zoomScale = this.GetZoomScale();
            DateTime dtStart;
            var dt = DateTime.Now;
            dt = dt.Date;
            dt = dt.AddHours(12);
            dtStart = dt.AddMinutes(hBDetailPic.Value);
            for (int a1 = 0; a1 <= 12; a1++)
            {
                dt = dtStart.AddMinutes(zoomScale * a1);
                string strShow = dt.ToString("HH:mm");
                float x1 = 120 + (timeZoneLineLength / 12f) * a1;
                g.DrawString(strShow, stFont, brush, x1, 0);
            }
            g.DrawLine(Pens.Black, 0, 15, (timeZoneLineLength + 177), 15);
            buffer.Render(e.Graphics);
            buffer.Dispose();
            g.Dispose();
        }

        /// <summary>
        /// Minutes per axis step, with 12 steps across the chart. Level 1 gives 12 × 120 = 1440
        /// minutes and level 6 gives 60 minutes. Any other zoomInNum falls back to 120.
        /// </summary>
        private int GetZoomScale()
        {
            var zoomScale = 120; // 默认12个小时
            switch (this.zoomInNum)
            {
                case 1: zoomScale = 120; break;// 12 hours                
                case 2: zoomScale = 60; break; // 6 hours
                case 3: zoomScale = 30; break; // 3 hours
                case 4: zoomScale = 15; break; // 1.5 hours
                case 5: zoomScale = 10; break; // 1 hours
                case 6: zoomScale = 5; break; // 30 m
            }
            return zoomScale;
        }

        private void picBoxDetail_MouseWheel(object sender, MouseEventArgs e)
        {
            // Marks the wheel as handled so the event stops here and does not also scroll a parent
            // container.
            if (e is HandledMouseEventArgs)
                ((HandledMouseEventArgs)e).Handled = true;
            bool isMove = true;
            // Wheel forward zooms in and backward zooms out. At level 6, or on reaching level 1,
            // isMove is cleared so the offset is not moved. Reaching level 1 also resets the
            // offset to noon.
            if (e.Delta > 0)
            {
                zoomInNum = zoomInNum + 1;
                if (zoomInNum > 6)
                {
                    zoomInNum = 6;
                    isMove = false;
                }
            }
            else
            {
                zoomInNum = zoomInNum - 1;
                if (zoomInNum <= 1)
                {
                    zoomInNum = 1;
                    isMove = false;
                    hBDetailPic.Value = 0;
                }
            }
            var zoomScale = this.GetZoomScale();
            // With LargeChange 100 the highest value a user can scroll to is Maximum − 99, which
            // is 1440 − 12·zoomScale. The visible window therefore ends at the next noon at most.
            // Example: scale 30 gives Maximum 1179 and a window of 1080–1440 minutes.
            var max = 1440 - 12 * zoomScale + 99;
            hBDetailPic.Maximum = max;
            hBDetailPic.LargeChange = 100;
            if (e.Delta > 0)
            {
                if (isMove)
                {
                    // Zooming in moves the window start halfway toward currentTime, or one third
                    // of the way when reaching level 5. Example: start at noon, currentTime 18:00,
                    // now level 2 gives addTime 180, so the window starts at 15:00. Negative
                    // results are clamped to 0.
                    var dtStart = currentDate.AddHours(12).AddMinutes(hBDetailPic.Value);
                    var addTime = (currentTime - dtStart).TotalMinutes / 2;
                    if (this.zoomInNum == 5)
                    {
                        addTime = (currentTime - dtStart).TotalMinutes * 1 / 3;
                    }
                    var dt = dtStart.AddMinutes(addTime);
                    hBDetailPic.Value = Math.Max(0, (int)(dt - currentDate.AddHours(12)).TotalMinutes);
                }
            }
            else
            {
                if (isMove)
                {
                    // Zooming out moves the window start back by the full distance to currentTime,
                    // or by half when reaching level 4. Results at or below noon clamp to 0.
                    var dtStart = currentDate.AddHours(12).AddMinutes(hBDetailPic.Value);
                    var subtractTime = (currentTime - dtStart).TotalMinutes;
                    if (this.zoomInNum == 4)
                    {
                        subtractTime = (currentTime - dtStart).TotalMinutes * 1 / 2;
                    }
                    var dt = dtStart.AddMinutes(-subtractTime);
                    var value = (int)(dt - currentDate.AddHours(12)).TotalMinutes;
                    if (value > 0)
                    {
                        hBDetailPic.Value = value;
                    }
                    else
                    {
                        hBDetailPic.Value = 0;
                    }
                }
            }
            // Both the axis and the detail chart are repainted at once with the new zoom and
            // offset.
            picBoxTop.Invalidate();
            picBoxTop.Update();
            picBoxDetail.Invalidate();
            picBoxDetail.Update();
        }
    }
}

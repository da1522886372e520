/*
 * Draws a chart of treatment sessions with one row per day on a 24-hour axis that runs from noon
 * to the next noon. It also fills a statistics panel for the session at the last clicked point and
 * links chart clicks to a date tree. The paint handler reads CurrentData.BreathDayListOfDouble,
 * the vertical scroll value and mousePtStatic, and sets selectDate as it draws. The click handlers
 * read selectDate afterwards, so a click must trigger a repaint before the tree lookup. The mouse
 * wheel over the detail picture steps a zoom level between 1 and 6 and moves the horizontal scroll
 * position relative to currentTime.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Melratix.BreathCare.Domain;

namespace Melratix.BreathCare.WinForm
{
    public partial class FrmDataDetailOfDouble : Form, IFrmBase
    {
        /// <summary>
        /// Paints into an off-screen buffer. It draws the dashed row separators, the hour labels
        /// with their vertical lines, a date label per visible row and a blue bar per session, then
        /// the outer frame, and finally copies the buffer to the screen. As a side effect it
        /// recomputes selectDate and may refresh the statistics panel.
        /// </summary>
        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            // The buffer covers only the clip rectangle. Everything below draws to g, and nothing
            // reaches the screen until Render is called at the end.
            BufferedGraphics bufferedGraphics = BufferedGraphicsManager.Current.Allocate(e.Graphics, e.ClipRectangle);
            Graphics g = bufferedGraphics.Graphics;

            g.Clear(Color.White);
            Font font = new Font("宋体", 14, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            Brush
            brush = new SolidBrush(Color.Black),
                brushBlue = new SolidBrush(Color.Blue);

            Pen penDash = new Pen(Color.Gray);
            penDash.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;

            // The grid leaves 90 px on the left for date labels and 30 px on the right (120 in
            // total). It starts 45 px from the top, leaving at least 5 px below (50 in total).
            int width = this.pictureBox1.ClientRectangle.Width;
            int height = this.pictureBox1.ClientRectangle.Height;

            int widthLine = width - 120;
            int heightLine = height - 50;

            int heightDate = 30;

            // Rows are 30 px tall and the division truncates. A picture box shorter than 80 px
            // gives zero rows, so the row loop below exits before drawing anything.
            int numberOfScreen = (int)(heightLine / heightDate);//數量appropriate

            // The grid height is snapped to a whole number of rows. For example, a height of 400
            // gives 350, then 11 rows, then a grid height of 330.
            heightLine = heightDate * numberOfScreen;

            // The scroll bar appears only when there are more days than rows. Its Maximum is the
            // number of hidden days, so its Value is the index of the first visible day. For
            // example, 15 days in 11 rows gives a Maximum of 4.
            if (CurrentData.BreathDayListOfDouble.Count - numberOfScreen > 0)
            {
                this.vScrollBarDate.Visible = true;
                this.vScrollBarDate.Maximum = CurrentData.BreathDayListOfDouble.Count - numberOfScreen;
            }
            else
                this.vScrollBarDate.Visible = false;
            //横线
            for (int i = 1; i < numberOfScreen; i++)
            {
                // Separators sit at y = 45 + 30·i for i from 1 to rows − 1. The top and bottom
                // edges come from the frame drawn last.
                int hLine = 45 + heightDate * i;

                g.DrawLine(penDash, 90, hLine, widthLine + 90, hLine);
            }
            //时间轴
            for (int i = 0; i <= 24; i = i + 2)
            {
                // Labels are two hours apart: i = 0 gives 12:00, i = 12 gives 00:00 and i = 24
                // gives 12:00 again. This matches the noon-based bar offsets computed below.
                string text = DateTime.Now.Date.AddHours(12 + i).Hour.ToString().PadLeft(2, '0') + ":00";
                float widthX = 72 + widthLine / 24f * i;
                g.DrawString(text, font, brush, widthX, 20);
                // The first and last labels get no dashed line, because the frame marks those
                // edges.
                switch (i)
                { 
                    case 0: continue;
                    case 24: continue;
                }
                // The dashed line sits 20 px to the right of where its label starts. With
                // widthLine 480 and i = 2, the label starts at x = 112 and the line is at x = 132.
                widthX += 20;
                g.DrawLine(penDash, widthX, 45, widthX, heightLine + 45);
            }
            // This is the index of the first day shown. Row i on screen shows day i + valueTmp.
            var valueTmp = vScrollBarDate.Value;
            // selectDate is cleared on every paint, so after painting it holds only a day whose
            // row contains the last clicked point in the current scroll position.
            this.selectDate = null;
            for (int i = 0; i < CurrentData.BreathDayListOfDouble.Count - valueTmp; i++)
            {


                // The loop stops after numberOfScreen rows even when more days remain below the
                // scroll position.
                if (i > numberOfScreen - 1)
                    break;
                var iCount = i + valueTmp;

                string text = CurrentData.BreathDayListOfDouble[iCount].StartDate.ToString(CommonUtil.DatePattern);
                // widthY is where the label text starts. Row i's band spans widthY − 10 to widthY
                // + 20, which is 45 + 30·i to 75 + 30·i and matches the separators. For example,
                // row 0 has its label at 55 and its band from 45 to 75.
                int widthY = 55 + heightDate * i;
                g.DrawString(text, font, brush, 10, widthY);

                // Any point from the date label to the grid's right edge inside the band selects
                // that row's day.
                if (mousePtStatic.X > 10 && mousePtStatic.X < 90 + widthLine && mousePtStatic.Y > widthY - 10 && mousePtStatic.Y < widthY - 10 + heightDate)
                {
                    selectDate = CurrentData.BreathDayListOfDouble[iCount].StartDate;
                }

                // The row for currentDate gets a blue outline inset by 1 px inside its band.
                if (currentDate.Equals(CurrentData.BreathDayListOfDouble[iCount].StartDate))
                {
                    g.DrawRectangle(Pens.Blue, 91, widthY - 10 + 1, widthLine - 2, heightDate - 2);

                }
                foreach (DoubleBreathEach breathEach in CurrentData.BreathDayListOfDouble[iCount].BreathEachList)
                {
                    // Both ends are measured in hours from the noon that precedes the session
                    // start, then scaled to widthLine. A session from 22:30 to 06:00 the next
                    // morning gives 10.5 h and 18 h, so with widthLine 480 the bar runs from x =
                    // 300 to x = 450. A session starting at 11:00 maps to 23 h, near the right
                    // edge.
                    int beginBoxWidth = (int)((breathEach.StartTime.AddHours(-12) - breathEach.StartTime.AddHours(-12).Date).TotalHours * widthLine / 24);
                    // The end uses the start's base date. An end time after the following noon
                    // therefore gives more than 24 h, and the bar extends past the grid.
                    int endBoxWidth = (int)((breathEach.EndTime.AddHours(-12) - breathEach.StartTime.AddHours(-12).Date).TotalHours * widthLine / 24);

                    // Bars are 20 px tall and start 5 px below the top of the row band.
                    g.FillRectangle(brushBlue, 90 + beginBoxWidth, widthY - 5, endBoxWidth - beginBoxWidth, 20);

                    // Only bars in currentDate's row react to the clicked point. A hit outlines
                    // the bar in red and loads its statistics.
                    if (currentDate.Equals(CurrentData.BreathDayListOfDouble[iCount].StartDate) && mousePtStatic.X > 90 + beginBoxWidth && mousePtStatic.X < 90 + endBoxWidth && mousePtStatic.Y > widthY - 10 && mousePtStatic.Y < widthY - 10 + heightDate)
                    {
                        g.DrawRectangle(Pens.Red, 90 + beginBoxWidth, widthY - 10 + 5, endBoxWidth - beginBoxWidth, heightDate - 10);

                        // The statistics come from the session and CurrentData.CustomVersion, and
                        // only the first entry is shown. This runs again on every repaint while
                        // the clicked point stays on the bar.
                        List<DoubleBreathEachDTO> currentDrawList = bllBreath.GetBreathEachDTOList(breathEach, CurrentData.CustomVersion);
                        if (currentDrawList.Count > 0)
                        {
                            RefreshStatisticsInformation(currentDrawList.First());
                        }

                    }
                }


            }

            // The frame is drawn last, over the separators and bars.
            g.DrawRectangle(Pens.Black, 90, 45, widthLine, heightLine);
            // Render copies the finished buffer to the control's surface before the buffer is
            // released.
            bufferedGraphics.Render(e.Graphics);
            bufferedGraphics.Dispose();
            g.Dispose();
        }

        /// <summary>
        /// A single static instance is shared by every instance of this form.
        /// </summary>
        private static readonly DoubleBreathBLL bllBreath = new DoubleBreathBLL();

        #region RefreshStatisticsInformation

        /// <summary>
        /// Displays one statistics object. It returns early on null, or when the object equals the
        /// one already cached in StatisticsInformationOfEachDTO by the == operator. Shared values
        /// are filled first. Then one branch per mode writes every mode-dependent box, either from
        /// the object or as "--". A mode with no branch updates only the shared boxes and the five
        /// dash resets, and other boxes keep their previous text.
        /// </summary>
        public void RefreshStatisticsInformation(
            DoubleBreathEachDTO eachDTO)
        {
            if (eachDTO == null)
            {
                return;
            }
            if (StatisticsInformationOfEachDTO == eachDTO)
            {
                return;
            }

            StatisticsInformationOfEachDTO = eachDTO;

            this.txtStartTimeOfStatistics.Text = eachDTO.StartTime;
            this.txtEndTimeOfStatistics.Text = eachDTO.EndTime;
            this.txtTcoutOfStatistics.Text = eachDTO.Tcout;
            this.txtModOfStatistics.Text = eachDTO.Mod;
            this.txtRampOfStatistics.Text = eachDTO.Ramp;

            this.txtAveSPO2OfStatistics.Text = eachDTO.AveSPO2;
            this.txtMaxSpo2OfStatistics.Text = eachDTO.MaxSPO2;
            this.txtMinSpo2OfStatistics.Text = eachDTO.MinSPO2;
            this.txtODIOfStatistics.Text = eachDTO.ODI;
            this.txtAvePROfStatistics.Text = eachDTO.AvePR;
            this.txtMaxPROfStatistics.Text = eachDTO.MaxPR;
            this.txtMinPROfStatistics.Text = eachDTO.MinPR;
            // These five boxes are reset to dashes before the mode branches. Most branches then
            // overwrite the four index boxes, and only AutoS writes EPAP_Min.
            this.txtAIOfStatistics.Text = "--";
            this.txtHIOfStatistics.Text = "--";
            this.txtCIOfStatistics.Text = "--";
            this.txtSIOfStatistics.Text = "--";
            this.txtEPAP_MinOfStatistics.Text = "--";
            // In CPAP mode there are no IPAP/EPAP values. CPAPSet goes into the Pset box and
            // CPAPInit into the start-pressure box.
            if (eachDTO.ModEnum == DoubleBreathModEnum.CPAP)
            {
                this.txtIPAPOfStatistics.Text = "--";
                this.txtEPAPOfStatistics.Text = "--";

                this.txtMaxIPAPOfStatistics.Text = "--";
                this.txtMinIPAPOfStatistics.Text = "--";
                this.txtAveIPAPOfStatistics.Text = "--";
                this.txtIPAP90OfStatistics.Text = "--";

                this.txtMaxEPAPOfStatistics.Text = "--";
                this.txtMinEPAPOfStatistics.Text = "--";
                this.txtAveEPAPOfStatistics.Text = "--";
                this.txtEPAP90OfStatistics.Text = "--";


                this.txtVGPSMaxIPAPOfStatistics.Text = "--";
                this.txtVGPSMinIPAPOfStatistics.Text = "--";
                this.txtSetVTOfStatistics.Text = "--";
                this.txtCPAP_PsetOfStatistics.Text = eachDTO.CPAPSet;
                this.txtCPAP_Pset_PsOfStatistics.Text = "--";
                this.txtStartPOfStatistics.Text = eachDTO.CPAPInit;
                this.txtRROfStatistics.Text = "--";
                this.txtSlopeOfStatistics.Text = "--";
                this.txtTriOfStatistics.Text = "--";
                this.txtCycleOfStatistics.Text = "--";
                this.txtIEOfStatistics.Text = "--";

                this.txtAveVTOfStatistics.Text = eachDTO.AveVT;
                this.txtMaxVTOfStatistics.Text = eachDTO.MaxVT;
                this.txtMinVTOfStatistics.Text = eachDTO.MinVT;

                this.txtAveLeakOfStatistics.Text = eachDTO.AveLV;
                this.txtMaxLVOfStatistics.Text = eachDTO.MaxLV;
                this.txtMinLVOfStatistics.Text = eachDTO.MinLV;
                this.txtAveMVOfStatistics.Text = eachDTO.AveMV;
                this.txtMaxMVOfStatistics.Text = eachDTO.MaxMV;
                this.txtMinMVOfStatistics.Text = eachDTO.MinMV;

                this.txtAveCurIEOfStatistics.Text = eachDTO.AveCurIE;
                this.txtMaxCurIEOfStatistics.Text = eachDTO.MaxCurIE;
                this.txtMinCurIEOfStatistics.Text = eachDTO.MinCurIE;

                this.txtMaxCurbpmOfStatistics.Text = eachDTO.MaxCurbpm;
                this.txtMinCurbpmOfStatistics.Text = eachDTO.MinCurbpm;
                this.txtAveCurbpmOfStatistics.Text = eachDTO.AveCurbpm;

                this.txtAIOfStatistics.Text = eachDTO.AI;
                this.txtHIOfStatistics.Text = eachDTO.HI;
                this.txtCIOfStatistics.Text = eachDTO.CAI;
                this.txtSIOfStatistics.Text = eachDTO.SI;
            }
            else if (eachDTO.ModEnum == DoubleBreathModEnum.S)
            {
                // In S mode IPAP and EPAP are shown with Slope, Tri and Cycle. RR, IE and the
                // pressure ranges stay as dashes.
                this.txtIPAPOfStatistics.Text = eachDTO.IPAP;
                this.txtEPAPOfStatistics.Text = eachDTO.EPAP;

                this.txtMaxIPAPOfStatistics.Text = "--";
                this.txtMinIPAPOfStatistics.Text = "--";
                this.txtAveIPAPOfStatistics.Text = "--";
                this.txtIPAP90OfStatistics.Text = "--";

                this.txtMaxEPAPOfStatistics.Text = "--";
                this.txtMinEPAPOfStatistics.Text = "--";
                this.txtAveEPAPOfStatistics.Text = "--";
                this.txtEPAP90OfStatistics.Text = "--";

                this.txtVGPSMaxIPAPOfStatistics.Text = "--";
                this.txtVGPSMinIPAPOfStatistics.Text = "--";
                this.txtSetVTOfStatistics.Text = "--";
                this.txtCPAP_PsetOfStatistics.Text = "--";
                this.txtCPAP_Pset_PsOfStatistics.Text = "--";
                this.txtStartPOfStatistics.Text = "--";
                this.txtRROfStatistics.Text = "--";
                this.txtSlopeOfStatistics.Text = eachDTO.Slope.ToString();
                this.txtTriOfStatistics.Text = eachDTO.Tri.ToString();
                this.txtCycleOfStatistics.Text = eachDTO.Cycle.ToString();
                this.txtIEOfStatistics.Text = "--";

                this.txtAveVTOfStatistics.Text = eachDTO.AveVT;
                this.txtMaxVTOfStatistics.Text = eachDTO.MaxVT;
                this.txtMinVTOfStatistics.Text = eachDTO.MinVT;

                this.txtAveLeakOfStatistics.Text = eachDTO.AveLV;
                this.txtMaxLVOfStatistics.Text = eachDTO.MaxLV;
                this.txtMinLVOfStatistics.Text = eachDTO.MinLV;
                this.txtAveMVOfStatistics.Text = eachDTO.AveMV;
                this.txtMaxMVOfStatistics.Text = eachDTO.MaxMV;
                this.txtMinMVOfStatistics.Text = eachDTO.MinMV;

                this.txtAveCurIEOfStatistics.Text = eachDTO.AveCurIE;
                this.txtMaxCurIEOfStatistics.Text = eachDTO.MaxCurIE;
                this.txtMinCurIEOfStatistics.Text = eachDTO.MinCurIE;

                this.txtMaxCurbpmOfStatistics.Text = eachDTO.MaxCurbpm;
                this.txtMinCurbpmOfStatistics.Text = eachDTO.MinCurbpm;
                this.txtAveCurbpmOfStatistics.Text = eachDTO.AveCurbpm;

                this.txtAIOfStatistics.Text = eachDTO.AI;
                this.txtHIOfStatistics.Text = eachDTO.HI;
                this.txtCIOfStatistics.Text = eachDTO.CAI;
                this.txtSIOfStatistics.Text = eachDTO.SI;
            }
            else if (eachDTO.ModEnum == DoubleBreathModEnum.T)
            {
                // T mode shows IPAP, EPAP, RR and Slope. Every measured value (VT, leak, MV, IE,
                // bpm) and all four index boxes are set to dashes.
                this.txtIPAPOfStatistics.Text = eachDTO.IPAP;
                this.txtEPAPOfStatistics.Text = eachDTO.EPAP;

                this.txtMaxIPAPOfStatistics.Text = "--";
                this.txtMinIPAPOfStatistics.Text = "--";
                this.txtAveIPAPOfStatistics.Text = "--";
                this.txtIPAP90OfStatistics.Text = "--";

                this.txtMaxEPAPOfStatistics.Text = "--";
                this.txtMinEPAPOfStatistics.Text = "--";
                this.txtAveEPAPOfStatistics.Text = "--";
                this.txtEPAP90OfStatistics.Text = "--";


                this.txtVGPSMaxIPAPOfStatistics.Text = "--";
                this.txtVGPSMinIPAPOfStatistics.Text = "--";
                this.txtSetVTOfStatistics.Text = "--";
                this.txtCPAP_PsetOfStatistics.Text = "--";
                this.txtCPAP_Pset_PsOfStatistics.Text = "--";
                this.txtStartPOfStatistics.Text = "--";
                this.txtRROfStatistics.Text = eachDTO.RR;
                this.txtSlopeOfStatistics.Text = eachDTO.Slope.ToString();
                this.txtTriOfStatistics.Text = "--";
                this.txtCycleOfStatistics.Text = "--";
                this.txtIEOfStatistics.Text = "--";

                this.txtAveVTOfStatistics.Text = "--";
                this.txtMaxVTOfStatistics.Text = "--";
                this.txtMinVTOfStatistics.Text = "--";

                this.txtAveLeakOfStatistics.Text = "--";
                this.txtMaxLVOfStatistics.Text = "--";
                this.txtMinLVOfStatistics.Text = "--";
                this.txtAveMVOfStatistics.Text = "--";
                this.txtMaxMVOfStatistics.Text = "--";
                this.txtMinMVOfStatistics.Text = "--";

                this.txtAveCurIEOfStatistics.Text = "--";
                this.txtMaxCurIEOfStatistics.Text = "--";
                this.txtMinCurIEOfStatistics.Text = "--";

                this.txtMaxCurbpmOfStatistics.Text = "--";
                this.txtMinCurbpmOfStatistics.Text = "--";
                this.txtAveCurbpmOfStatistics.Text = "--";

                this.txtAIOfStatistics.Text = "--";
                this.txtHIOfStatistics.Text = "--";
                this.txtCIOfStatistics.Text = "--";
                this.txtSIOfStatistics.Text = "--";

            }
            else if (eachDTO.ModEnum == DoubleBreathModEnum.ST)
            {
                // ST mode fills the most fixed settings: IPAP, EPAP, RR, Slope, Tri, Cycle and IE,
                // plus all the measured values.
                this.txtIPAPOfStatistics.Text = eachDTO.IPAP;
                this.txtEPAPOfStatistics.Text = eachDTO.EPAP;

                this.txtMaxIPAPOfStatistics.Text = "--";
                this.txtMinIPAPOfStatistics.Text = "--";
                this.txtAveIPAPOfStatistics.Text = "--";
                this.txtIPAP90OfStatistics.Text = "--";

                this.txtMaxEPAPOfStatistics.Text = "--";
                this.txtMinEPAPOfStatistics.Text = "--";
                this.txtAveEPAPOfStatistics.Text = "--";
                this.txtEPAP90OfStatistics.Text = "--";


                this.txtVGPSMaxIPAPOfStatistics.Text = "--";
                this.txtVGPSMinIPAPOfStatistics.Text = "--";
                this.txtSetVTOfStatistics.Text = "--";
                this.txtCPAP_PsetOfStatistics.Text = "--";
                this.txtCPAP_Pset_PsOfStatistics.Text = "--";
                this.txtStartPOfStatistics.Text = "--";
                this.txtRROfStatistics.Text = eachDTO.RR;
                this.txtSlopeOfStatistics.Text = eachDTO.Slope.ToString();
                this.txtTriOfStatistics.Text = eachDTO.Tri.ToString();
                this.txtCycleOfStatistics.Text = eachDTO.Cycle.ToString();
                this.txtIEOfStatistics.Text = eachDTO.IE;

                this.txtAveVTOfStatistics.Text = eachDTO.AveVT;
                this.txtMaxVTOfStatistics.Text = eachDTO.MaxVT;
                this.txtMinVTOfStatistics.Text = eachDTO.MinVT;

                this.txtAveLeakOfStatistics.Text = eachDTO.AveLV;
                this.txtMaxLVOfStatistics.Text = eachDTO.MaxLV;
                this.txtMinLVOfStatistics.Text = eachDTO.MinLV;
                this.txtAveMVOfStatistics.Text = eachDTO.AveMV;
                this.txtMaxMVOfStatistics.Text = eachDTO.MaxMV;
                this.txtMinMVOfStatistics.Text = eachDTO.MinMV;

                this.txtAveCurIEOfStatistics.Text = eachDTO.AveCurIE;
                this.txtMaxCurIEOfStatistics.Text = eachDTO.MaxCurIE;
                this.txtMinCurIEOfStatistics.Text = eachDTO.MinCurIE;

                this.txtMaxCurbpmOfStatistics.Text = eachDTO.MaxCurbpm;
                this.txtMinCurbpmOfStatistics.Text = eachDTO.MinCurbpm;
                this.txtAveCurbpmOfStatistics.Text = eachDTO.AveCurbpm;

                this.txtAIOfStatistics.Text = eachDTO.AI;
                this.txtHIOfStatistics.Text = eachDTO.HI;
                this.txtCIOfStatistics.Text = eachDTO.CAI;
                this.txtSIOfStatistics.Text = eachDTO.SI;
            }
            else if (eachDTO.ModEnum == DoubleBreathModEnum.VGPS)
            {
                // VGPS shows the VGPS IPAP limits instead of fixed IPAP/EPAP. The set-VT box takes
                // AveVT.
                this.txtIPAPOfStatistics.Text = "--";
                this.txtEPAPOfStatistics.Text = "--";

                this.txtMaxIPAPOfStatistics.Text = "--";
                this.txtMinIPAPOfStatistics.Text = "--";
                this.txtAveIPAPOfStatistics.Text = "--";
                this.txtIPAP90OfStatistics.Text = "--";

                this.txtMaxEPAPOfStatistics.Text = "--";
                this.txtMinEPAPOfStatistics.Text = "--";
                this.txtAveEPAPOfStatistics.Text = "--";
                this.txtEPAP90OfStatistics.Text = "--";

                this.txtVGPSMaxIPAPOfStatistics.Text = eachDTO.VGPSMaxIPAP;
                this.txtVGPSMinIPAPOfStatistics.Text = eachDTO.VGPSMinIPAP;
                this.txtSetVTOfStatistics.Text = eachDTO.AveVT;
                this.txtCPAP_PsetOfStatistics.Text = "--";
                this.txtCPAP_Pset_PsOfStatistics.Text = "--";
                this.txtStartPOfStatistics.Text = "--";
                this.txtRROfStatistics.Text = eachDTO.RR;
                this.txtSlopeOfStatistics.Text = eachDTO.Slope.ToString();
                this.txtTriOfStatistics.Text = eachDTO.Tri.ToString();
                this.txtCycleOfStatistics.Text = eachDTO.Cycle.ToString();
                this.txtIEOfStatistics.Text = eachDTO.IE;

                this.txtAveVTOfStatistics.Text = eachDTO.AveVT;
                this.txtMaxVTOfStatistics.Text = eachDTO.MaxVT;
                this.txtMinVTOfStatistics.Text = eachDTO.MinVT;

                this.txtAveLeakOfStatistics.Text = eachDTO.AveLV;
                this.txtMaxLVOfStatistics.Text = eachDTO.MaxLV;
                this.txtMinLVOfStatistics.Text = eachDTO.MinLV;
                this.txtAveMVOfStatistics.Text = eachDTO.AveMV;
                this.txtMaxMVOfStatistics.Text = eachDTO.MaxMV;
                this.txtMinMVOfStatistics.Text = eachDTO.MinMV;

                this.txtAveCurIEOfStatistics.Text = eachDTO.AveCurIE;
                this.txtMaxCurIEOfStatistics.Text = eachDTO.MaxCurIE;
                this.txtMinCurIEOfStatistics.Text = eachDTO.MinCurIE;

                this.txtMaxCurbpmOfStatistics.Text = eachDTO.MaxCurbpm;
                this.txtMinCurbpmOfStatistics.Text = eachDTO.MinCurbpm;
                this.txtAveCurbpmOfStatistics.Text = eachDTO.AveCurbpm;

                this.txtAIOfStatistics.Text = eachDTO.AI;
                this.txtHIOfStatistics.Text = eachDTO.HI;
                this.txtCIOfStatistics.Text = eachDTO.CAI;
                this.txtSIOfStatistics.Text = eachDTO.SI;
            }
            else if (eachDTO.ModEnum == DoubleBreathModEnum.AutoS)
            {
                // AutoS shows pressure ranges and 90 values instead of fixed pressures. CPAPSet
                // goes into the Pset_Ps box rather than the Pset box, and MinEPAP is also written
                // to EPAP_Min.
                this.txtIPAPOfStatistics.Text = "--";
                this.txtEPAPOfStatistics.Text = "--";

                this.txtMaxIPAPOfStatistics.Text = eachDTO.MaxIPAP;
                this.txtMinIPAPOfStatistics.Text = eachDTO.MinIPAP;
                this.txtAveIPAPOfStatistics.Text = eachDTO.AveIPAP;
                this.txtIPAP90OfStatistics.Text = eachDTO.IPAP90;

                this.txtMaxEPAPOfStatistics.Text = eachDTO.MaxEPAP;
                this.txtMinEPAPOfStatistics.Text = eachDTO.MinEPAP;
                this.txtAveEPAPOfStatistics.Text = eachDTO.AveEPAP;
                this.txtEPAP90OfStatistics.Text = eachDTO.EPAP90;

                this.txtVGPSMaxIPAPOfStatistics.Text = eachDTO.VGPSMaxIPAP;
                this.txtVGPSMinIPAPOfStatistics.Text = eachDTO.VGPSMinIPAP;
                this.txtSetVTOfStatistics.Text = "--";
                this.txtCPAP_PsetOfStatistics.Text = "--";
                this.txtCPAP_Pset_PsOfStatistics.Text = eachDTO.CPAPSet;
                this.txtStartPOfStatistics.Text = "--";
                this.txtRROfStatistics.Text = "--";
                this.txtSlopeOfStatistics.Text = eachDTO.Slope.ToString();
                this.txtTriOfStatistics.Text = eachDTO.Tri.ToString();
                this.txtCycleOfStatistics.Text = eachDTO.Cycle.ToString();
                this.txtIEOfStatistics.Text = "--";

                this.txtAveVTOfStatistics.Text = eachDTO.AveVT;
                this.txtMaxVTOfStatistics.Text = eachDTO.MaxVT;
                this.txtMinVTOfStatistics.Text = eachDTO.MinVT;

                this.txtAveLeakOfStatistics.Text = eachDTO.AveLV;
                this.txtMaxLVOfStatistics.Text = eachDTO.MaxLV;
                this.txtMinLVOfStatistics.Text = eachDTO.MinLV;
                this.txtAveMVOfStatistics.Text = eachDTO.AveMV;
                this.txtMaxMVOfStatistics.Text = eachDTO.MaxMV;
                this.txtMinMVOfStatistics.Text = eachDTO.MinMV;

                this.txtAveCurIEOfStatistics.Text = eachDTO.AveCurIE;
                this.txtMaxCurIEOfStatistics.Text = eachDTO.MaxCurIE;
                this.txtMinCurIEOfStatistics.Text = eachDTO.MinCurIE;

                this.txtMaxCurbpmOfStatistics.Text = eachDTO.MaxCurbpm;
                this.txtMinCurbpmOfStatistics.Text = eachDTO.MinCurbpm;
                this.txtAveCurbpmOfStatistics.Text = eachDTO.AveCurbpm;

                this.txtAIOfStatistics.Text = eachDTO.AI;
                this.txtHIOfStatistics.Text = eachDTO.HI;
                this.txtCIOfStatistics.Text = eachDTO.CAI;
                this.txtSIOfStatistics.Text = eachDTO.SI;

                this.txtEPAP_MinOfStatistics.Text = eachDTO.MinEPAP;
            }
            // The panel is laid out again after the texts change, if a layout controller is
            // present.
            this.DataProfilingLayoutController?.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Stores the click point, then paints at once so that selectDate reflects this click
        /// before it is read. The tree holds day nodes two levels below the roots, keyed by the
        /// date in CommonUtil.DatePattern. The first matching node is selected.
        /// </summary>
        private void pictureBox1_MouseClick(object sender, MouseEventArgs e)
        {

            mousePtStatic.X = e.X;
            mousePtStatic.Y = e.Y;
            this.pictureBox1.Invalidate();
            // Update forces the pending paint to run now. Without it, selectDate would still hold
            // the value from the previous paint.
            this.pictureBox1.Update();

            if (selectDate.HasValue)
            {
                foreach (TreeNode node1 in treeViewDate.Nodes)
                {
                    foreach (TreeNode node2 in node1.Nodes)
                    {
                        if (node2.Nodes.ContainsKey(selectDate.Value.ToString(CommonUtil.DatePattern)))
                        {
                            this.treeViewDate.SelectedNode = node2.Nodes[selectDate.Value.ToString(CommonUtil.DatePattern)];
                            return;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// This uses the selectDate left by the paint that the preceding single click triggered. It
        /// selects the same day node and also switches to the third tab.
        /// </summary>
        private void pictureBox1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (selectDate.HasValue)
            {
                foreach (TreeNode node1 in treeViewDate.Nodes)
                {
                    foreach (TreeNode node2 in node1.Nodes)
                    {
                        if (node2.Nodes.ContainsKey(selectDate.Value.ToString(CommonUtil.DatePattern)))
                        {
                            this.treeViewDate.SelectedNode = node2.Nodes[selectDate.Value.ToString(CommonUtil.DatePattern)];
                            //點選圖表轉換成表格
                            this.tabControl1.SelectedIndex = 2;
                            return;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Nodes that have children cannot be selected, so a selection in the tree always lands on
        /// a leaf, which is a day node in the layout the click handlers search.
        /// </summary>
        private void treeViewDate_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            if (e.Node.Nodes.Count > 0)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The scroll value is in minutes from noon on currentDate. Each wheel step moves zoomInNum
        /// by one within 1 to 6. re becomes false when the level is clamped, which skips
        /// repositioning. Stepping down to level 1 also returns the view to the start.
        /// </summary>
        private void picBoxDetail_MouseWheel(object sender, MouseEventArgs e)
        {


            // Marking the wheel event as handled keeps the wheel from also scrolling the
            // containing control.
            HandledMouseEventArgs Hme = e as HandledMouseEventArgs;
            if (Hme != null)
                Hme.Handled = true;
            bool re = true;
            if (e.Delta > 0)
            {
                zoomInNum++;
                if (zoomInNum > 6)
                {
                    zoomInNum = 6;
                    re = false;
                }
            }
            else
            {
                zoomInNum--;
                if (zoomInNum <= 1)
                {
                    zoomInNum = 1;
                    re = false;
                    hBDetailPic.Value = 0;
                }
            }
            // With LargeChange 100, the user can reach only Maximum − 99, so the added 99 makes
            // the furthest start 1440 − 12·GetZoomScale() minutes, where 1440 is one day in
            // minutes.
            hBDetailPic.Maximum = 1440 - 12 * GetZoomScale() + 99;
            hBDetailPic.LargeChange = 100;
            if (e.Delta > 0)
            {
                if (re)
                {
                    // When zooming in, the view start moves halfway toward currentTime, or a third
                    // of the way at level 5. For example, a start at offset 0 with currentTime at
                    // offset 120 gives a new value of 60.
                    DateTime timeStart = currentDate.AddHours(12).AddMinutes(hBDetailPic.Value);
                    double num1 = (currentTime - timeStart).TotalMinutes / 2;
                    if (zoomInNum == 5)
                    {
                        num1 = (currentTime - timeStart).TotalMinutes * 1 / 3;
                    }
                    // Math.Max keeps the value from going negative when currentTime lies before
                    // the view start.
                    hBDetailPic.Value = Math.Max(0, (int)(timeStart.AddMinutes(num1) - currentDate.AddHours(12)).TotalMinutes);
                }

            }
            else
            {
                if (re)
                {
                    DateTime timeStart = currentDate.AddHours(12).AddMinutes(hBDetailPic.Value);
                    // When zooming out, the view start moves away from currentTime by the same
                    // distance, or half of it at level 4. For example, a start at 60 with
                    // currentTime at 120 gives 0, or 30 at level 4. A negative result is clamped
                    // to 0.
                    double num1 = (currentTime - timeStart).TotalMinutes;
                    if (zoomInNum == 4)
                        num1 = (currentTime - timeStart).TotalMinutes * 1 / 2;
                    int num2 = (int)(timeStart.AddMinutes(0 - num1) - currentDate.AddHours(12)).TotalMinutes;
                    if (num2 > 0)
                    {
                        hBDetailPic.Value = num2;
                    }
                    else
                    {
                        hBDetailPic.Value = 0;
                    }
                }
            }
            // Both picture boxes are repainted immediately so that the header and the detail view
            // match the new zoom and position.
            this.picBoxTop.Invalidate();
            this.picBoxTop.Update();
            this.picBoxDetail.Invalidate();
            this.picBoxDetail.Update();
        }




    }







}

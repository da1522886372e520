/*
 * Builds a multi-page breathing-data report for one patient, previews it on screen, prints it and
 * exports it as a PDF. InitReport turns the query's options into an ordered list of page
 * descriptors, each with a drawing callback: a summary page, usage pages of 49 days, a statistics
 * page, and one detail page per day that has detail data. It also resets the shared page cursor.
 * The print-page handler moves that cursor one descriptor per call, draws the page both to the
 * target surface and to a bitmap, and saves the bitmap as a numbered file in a temp folder. PDF
 * export reads those numbered bitmaps back in numeric order, so it contains whatever the last
 * preview or print rendered; query or diagnosis changes clear the bitmaps and rebuild the list.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Melratix.BreathCare.Domain;
using System.IO;
using System.Configuration;
using System.Drawing.Drawing2D;
using Melratix.BreathCare.Controls;
using iTextSharp.text.pdf;

namespace Melratix.BreathCare.WinForm
{
    public partial class FrmSingleReportV2 : Form, IFrmBase
    {
        /// <summary>
        /// Cursor into PrintPageInfoList shared by successive PrintPage calls. It must be set back
        /// to 0 before each new print or preview pass, which InitReport and the print button do;
        /// otherwise the next pass would start partway through the list.
        /// </summary>
        int PrintPageNum = 0;
        /// <summary>
        /// Report options such as the date range, the selected items and which sections to include;
        /// replaced whole when the custom-content dialog returns OK.
        /// </summary>
        private ReportQueryOfSingle ReportQuery;
        // 当前选择的周期列表
        private List<SingleBreathDay> BreathDayList;
        /// <summary>
        /// Set in the Load handler; the drawing methods read their labels through it, so pages can
        /// only be drawn after Load has run.
        /// </summary>
        private LanguageHelper lgHelper;
        /// <summary>
        /// Created once per form, and only when that font file exists; otherwise the field is null.
        /// </summary>
        protected BaseFont BF_Light = File.Exists(@"C:\Windows\Fonts\simsun.ttc") ? BaseFont.CreateFont(@"C:\Windows\Fonts\simsun.ttc,0", BaseFont.IDENTITY_H, true) : null;
        /// <summary>
        /// Font family for printed text, set in InitLanguage; FontSize below holds the print size
        /// read from "emSizePrint", which is separate from the on-screen form font.
        /// </summary>
        string FontName;
        // 字体大小
        float FontSize = 0;

        // 设备模式名称，用于报告标题
        private string ModStr;

        public String strPrint = "Hello world";
        /// <summary>
        /// Total number of page descriptors, set by InitReport and used as the denominator of every
        /// "Page:n/total" footer.
        /// </summary>
        public int pageSize = 1; // 初始化值为1

        /// <summary>
        /// True only while the most recent dialog key seen was Ctrl; the mouse-wheel handler zooms
        /// only while it is set.
        /// </summary>
        public bool IsPressCtr = false;
        /// <summary>
        /// Ordered page descriptors; a descriptor's index is its printed page number minus one.
        /// </summary>
        private List<PrintPageInfo> PrintPageInfoList = new List<PrintPageInfo>();
        /// <summary>
        /// Static, so a single instance serves every report form.
        /// </summary>
        private static readonly SingleBreathBLL bllBreath = new SingleBreathBLL();
        public float LogoYOffset = 0;

        /// <summary>
        /// Stores the query only; the pages are built later, in the Load handler. Wheel events on
        /// the form itself drive the zoom steps.
        /// </summary>
        public FrmSingleReportV2(ReportQueryOfSingle query)
        {
            InitializeComponent();

            this.ReportQuery = query;
            this.MouseWheel += picBoxDetail_MouseWheel;
        }

        /// <summary>
        /// Re-runs the whole Load routine, so a language switch also rebuilds the page list and
        /// resets the page cursor.
        /// </summary>
        public void SetLanguage()
        {
            FrmSingleReport_Load(null, null);
        }


        /// <summary>
        /// Uses a local helper for the current culture. The form font is set in pixel units from
        /// "emSize", while printed text later uses "emSizePrint". float.Parse reads with the
        /// current culture, so the configured sizes must be written in that culture's number
        /// format.
        /// </summary>
        public void InitLanguage()
        {
            var lgHelper = new LanguageHelper(System.Threading.Thread.CurrentThread.CurrentCulture.Name);
            this.toolStripButton1.Text = lgHelper.GetVal("Report_Print");
            this.toolStripButton2.Text = lgHelper.GetVal("Report_Export");
            this.toolStripButton3.Text = lgHelper.GetVal("Report_Custom");
            this.toolStripLabel1.Text = lgHelper.GetVal("Report_Pages");
            label1.Text = lgHelper.GetVal("Main_Report");
            string fontName = lgHelper.GetFont("familyName");
            float fontSize = float.Parse(lgHelper.GetFont("emSize"));
            this.Font = new Font(fontName, fontSize, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            this.FontName = fontName;
            this.FontSize = float.Parse(lgHelper.GetFont("emSizePrint"));
        }

        /// <summary>
        /// Builds the report pages, then applies the localized texts and fonts. KeyPreview lets the
        /// form see key presses such as Ctrl+P before the focused control does.
        /// </summary>
        private void FrmSingleReport_Load(object sender, EventArgs e)
        {
            var curLanguage = System.Threading.Thread.CurrentThread.CurrentCulture.Name;
            lgHelper = new LanguageHelper(curLanguage);

            InitReport();
            InitLanguage();
            this.KeyPreview = true; ;
            // DropDownList stops free typing, so the zoom handler always parses one of the listed
            // "NN%" entries.
            tslCbxZoom.DropDownStyle = ComboBoxStyle.DropDownList;
        }
        private void picBoxDetail_MouseWheel(object sender, MouseEventArgs e)
        {
            // Wheel up moves one step toward a larger zoom and wheel down one step toward a
            // smaller one, only while Ctrl is held and never past either end of the list. For
            // example, at "100%" (index 2) one notch up selects "125%". Setting SelectedIndex
            // fires tslCbxZoom_SelectedIndexChanged, which applies the zoom.
            if (e.Delta > 0)
            {
                if (IsPressCtr && tslCbxZoom.SelectedIndex < tslCbxZoom.Items.Count - 1)
                {
                    tslCbxZoom.SelectedIndex = tslCbxZoom.SelectedIndex + 1;
                }
            }
            else
            {
                if (IsPressCtr && tslCbxZoom.SelectedIndex > 0)
                {
                    tslCbxZoom.SelectedIndex = tslCbxZoom.SelectedIndex - 1;
                }
            }
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // In the Keys enum LButton | ShiftKey equals ControlKey, so this matches the Ctrl key
            // itself pressed with the Control modifier. Any other dialog key clears the flag.
            if (keyData == (Keys.LButton | Keys.ShiftKey | Keys.Control))
            {
                IsPressCtr = true;
            }
            else
            {
                IsPressCtr = false;
            }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Rebuilds the page descriptors from ReportQuery in a fixed order: summary, usage pages,
        /// statistics, then per-day detail pages. Each descriptor carries the start date and start
        /// index that its Print handler receives.
        /// </summary>
        private void InitReport()
        {
            PrintPageNum = 0;
            PrintPageInfoList.Clear();

            // 当前选择的周期列表
            BreathDayList = (from item in ReportQuery.SelectedBreathItems select item.BreathDay as SingleBreathDay).Distinct().ToList();

            // The report title's mode text comes from the first distinct selected day.
            ModStr = BreathDayList.FirstOrDefault().ModeStr;

            PrintPageInfo info;

            if (ReportQuery.IsDigestCheck)
            {
                // The summary page draws only the statistics block, without the patient header.
                info = new PrintPageInfo() { Name = "摘要信息页面" };
                info.Print += PrintPatientInfo;
                PrintPageInfoList.Add(info);
            }

            if (ReportQuery.IsLongDataCheck)
            {
                // 计算有多少页 
                // 1 每页 49 个
                // 2 最后一页显示统计信息
                // 使用信息
                int index = 0;
                // A usage page is added for index 0 before the count is checked, so at least one
                // usage page is produced even when there are no days. For 100 days: index 0 (100 >
                // 49), index 1 (100 > 98), then index 2 (100 ≤ 147) stops, giving 3 pages for days
                // 0–48, 49–97 and 98–99.
                while (true)
                {
                    info = new PrintPageInfo() { Name = "使用信息", StartIndex = index };
                    info.Print += PrintUseInfo;
                    PrintPageInfoList.Add(info);
                    if (BreathDayList.Count <= (index + 1) * 49)
                    {
                        break;
                    }
                    index++;
                }

                // A single statistics page follows the usage pages; the StartDate set here is
                // replaced by ReportQuery.StartDate when the page is drawn.
                info = new PrintPageInfo() { Name = "统计信息", StartDate = DateTime.Now };
                info.Print += PrintStatisticsInfo;
                PrintPageInfoList.Add(info);
            }

            if (ReportQuery.IsDetailDataCheck)
            {
                // Only days flagged as having detail data get a page; StartIndex 0 makes that page
                // start from the day's first chart.
                foreach (var breathDay in (from item in ReportQuery.SelectedBreathItems select item.BreathDay as SingleBreathDay).Distinct().ToList())
                {
                    if (breathDay.bDetailinfo)
                    {
                        info = new PrintPageInfo() { Name = "明细信息", StartDate = breathDay.StartDate, StartIndex = 0 };
                        info.Print += PrintDetailInfo;
                        PrintPageInfoList.Add(info);
                    }
                }
            }

            pageSize = PrintPageInfoList.Count();

            // Assigning the document makes the preview control render through
            // printDocument1_PrintPage, which also writes the temp bitmaps.
            printPreviewControl1.Document = printDocument1;

            // 设置打印页数满足要求
            toolStripComboBox1.Items.Clear();
            // Fills the page picker with "1" to pageSize; selecting index 0 shows the first page.
            for (int i = 1; i < pageSize + 1; i++)
            {
                toolStripComboBox1.Items.Add(i.ToString());
            }
            toolStripComboBox1.SelectedIndex = 0;
            toolStripComboBox1.Focus();
        }

        /// <summary>
        /// Runs once per page. Each call takes the descriptor at PrintPageNum and draws it twice,
        /// first to the print or preview surface and then to an offscreen bitmap. It then saves the
        /// bitmap as "&lt;page number&gt;.bmp" under the temp printImage folder. HasMorePages stays
        /// true until the cursor reaches the end of the list.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;

            // The bitmap takes PageBounds in hundredths of an inch, so an A4 page gives an 827 ×
            // 1169 pixel image, and the drawing methods lay out in the same units.
            var bitmap = new Bitmap(e.PageBounds.Width, e.PageBounds.Height);
            Graphics g2 = Graphics.FromImage(bitmap);

            g.Clear(Color.White);

            g.SmoothingMode = SmoothingMode.AntiAlias;

            // Both surfaces start white with antialiasing, so the saved bitmap matches what is
            // printed or previewed.
            g2.Clear(Color.White);
            g2.SmoothingMode = SmoothingMode.AntiAlias;


            // 打印当前页

            var printInfo = PrintPageInfoList[PrintPageNum];
            // The cursor is advanced before drawing, so the handler passes a 1-based page number:
            // the first descriptor prints as "Page:1/…" and is saved as 1.bmp.
            PrintPageNum++;
            printInfo.Print(g, e.PageBounds.Width, e.PageBounds.Height, printInfo.StartDate, printInfo.StartIndex, PrintPageNum);
            printInfo.Print(g2, e.PageBounds.Width, e.PageBounds.Height, printInfo.StartDate, printInfo.StartIndex, PrintPageNum);

            // With 3 descriptors the third call leaves PrintPageNum at 3, equal to Count, so
            // printing stops.
            if (PrintPageNum >= PrintPageInfoList.Count)
            {
                e.HasMorePages = false;
            }
            else
            {
                e.HasMorePages = true;
            }

            // 存储cache
            var tempPath = Path.GetTempPath() + "printImage";
            if (!Directory.Exists(tempPath))
            {
                Directory.CreateDirectory(tempPath);
            }
            // Each pass overwrites the files for the same page numbers. Files from an earlier,
            // longer page list remain until DeleteTempImages runs.
            bitmap.Save(tempPath + "\\" + PrintPageNum.ToString() + ".bmp");
            g.Dispose();
        }

        /// <summary>
        /// Draws the header shared by the usage, statistics and detail pages: the logo, a centred
        /// title, a grey "basic info" band, and patient fields in three columns of (width - 60) /
        /// 3. On an 827-pixel page titleWidth is 787 and the columns start at x 30, about 255.7
        /// apart.
        /// </summary>
        private void PrintPatientHead(Graphics g, int width, int height)
        {
            // 绘制标题
            string title1 = "Melratix " + ModStr + " " + lgHelper.GetVal("Report_CheckReport");
            
            PatientInfo patient = CurrentData.PatientInfo;
            // 如果配置了报告名称
            if (CurrentData.ReportName != "")
            {
                // A configured non-empty report name replaces the built title.
                title1 = CurrentData.ReportName;
            }

            // 绘制LOGO图片
            TryDrawLogoImage(g);

            if (patient == null)
            {
                // A missing patient is replaced by an empty one, so the field labels still draw
                // with blank or default values.
                patient = new PatientInfo();
            }



            int x = 20;
            int titleWidth = width - 40;
            Font font14 = new Font(FontName, 14);
            Font font9 = new Font(FontName, FontSize);
            Font fontXT = new Font(FontName, FontSize);
            SolidBrush brush = new SolidBrush(Color.FromArgb(209, 209, 211));

            var itemWidth = (titleWidth - 20) / 3f;
            var offsetY = 0f;

            SizeF sizef = g.MeasureString(title1, font14);
            SizeF sizef2 = g.MeasureString(lgHelper.GetVal("Patient_BasicInfo"), fontXT);
            SizeF sizef3 = g.MeasureString(lgHelper.GetVal("Patient_BasicInfo"), font9);

            // 绘制标题
            float titleX = titleWidth / 2 + x - sizef.Width / 2f;
            // The title's x is titleWidth / 2 + 20 minus half its measured width; titleWidth / 2
            // is integer division. Its top is fixed at y 50 whatever the logo placement.
            offsetY = 50f;
            g.DrawString(title1, font14, Brushes.Black, titleX, offsetY);


            // 填充灰色
            x = 20;
            // Rows move down by the measured height of the "basic info" label plus a gap, so the
            // row spacing follows the print font size.
            offsetY = offsetY + sizef.Height + 10;
            g.FillRectangle(brush, x, offsetY, titleWidth, sizef3.Height);
            g.DrawString(lgHelper.GetVal("Patient_BasicInfo"), font9, Brushes.Black, x + 10, offsetY);

            // 开始绘制病人基本数据
            x = x + 10;
            offsetY = offsetY + sizef2.Height + 10;
            g.DrawString(lgHelper.GetVal("Patient_Name") + "：" + patient.Name, fontXT, Brushes.Black, x, offsetY);
            // The birthday is left blank when it has no value.
            g.DrawString(lgHelper.GetVal("Patient_Birthday") + "：" + (patient.BirthdayVal.HasValue ? patient.BirthdayVal.Value.ToString(CommonUtil.DatePattern):""), fontXT, Brushes.Black, x + itemWidth, offsetY);
            g.DrawString(lgHelper.GetVal("Patient_Sex") + "：" + patient.Sex, fontXT, Brushes.Black, x + itemWidth * 2, offsetY);

            offsetY = offsetY + sizef2.Height + 5;
            g.DrawString(lgHelper.GetVal("Patient_Height") + "：" + patient.Height.ToString() + " cm", fontXT, Brushes.Black, x, offsetY);
            g.DrawString(lgHelper.GetVal("Patient_Weight") + "：" + patient.Weight.ToString() + " kg", fontXT, Brushes.Black, x + itemWidth, offsetY);
            g.DrawString("BMI：" + patient.BMI, fontXT, Brushes.Black, x + itemWidth * 2, offsetY);

            offsetY = offsetY + sizef2.Height + 5;
            g.DrawString(lgHelper.GetVal("Patient_Tel") + "：" + patient.Tel, fontXT, Brushes.Black, x, offsetY);
            g.DrawString(lgHelper.GetVal("Patient_Email") + "：" + patient.Email, fontXT, Brushes.Black, x + itemWidth * 1, offsetY);
            g.DrawString("SN：" + patient.SN, fontXT, Brushes.Black, x + itemWidth * 2, offsetY);

            offsetY = offsetY + sizef2.Height + 5;
            g.DrawString(lgHelper.GetVal("Patient_Address") + "：" + patient.Address, fontXT, Brushes.Black, x, offsetY);
        }

        /// <summary>
        ///  打印病人摘要信息
        /// </summary>
        /// <param name="g"></param>
        /// <param name="startDate"></param>
        /// <param name="pageIndex"></param>
        private void PrintPatientInfo(Graphics g, int width, int height, DateTime startDate, int startIndex, int pageN)
        {
            int x = 20;
            int titleWidth = width - 40;
            Font font9 = new Font(FontName, FontSize);
            Font fontXT = new Font(FontName, FontSize);
            SolidBrush brush = new SolidBrush(Color.FromArgb(209, 209, 211));

            var itemWidth = (titleWidth - 20) / 2f;
            var offsetY = 0f;

            SizeF sizef2 = g.MeasureString(lgHelper.GetVal("Patient_BasicInfo"), fontXT);

            x = 20;

            #region  摘要信息

            // A record that starts before StartDate or ends after EndDate is left out, even if it
            // partly overlaps the range.
            var info = CurrentData.BreathEachListOfSingle.Where(item => item.m_StartTime >= ReportQuery.StartDate && item.m_EndTime <= ReportQuery.EndDate).ToList();
            var stats = bllBreath.GetStatisticsInfo(info);

            var beginDate = ReportQuery.StartDate.ToString(CommonUtil.DatePatternOfReport);
            var endDate = ReportQuery.EndDate.ToString(CommonUtil.DatePatternOfReport);

            // The first band starts one label height plus 30 below the page top; x - 10 shifts the
            // band 10 px left of its text.
            offsetY = offsetY + sizef2.Height + 30;
            g.FillRectangle(brush, x - 10, offsetY, titleWidth, sizef2.Height);
            g.DrawString(lgHelper.GetVal("SChart_UseCondition"), font9, Brushes.Black, x, offsetY);
            offsetY = offsetY + sizef2.Height + 10;
            g.DrawString(lgHelper.GetVal("Report_DateRange")+"：" + beginDate + " ~ " + endDate, fontXT, Brushes.Black, x, offsetY); //时间范围
            offsetY = offsetY + sizef2.Height + 5;
            g.DrawString(lgHelper.GetVal("SChart_TotalDays")+"：" + stats.UseDays, fontXT, Brushes.Black, x, offsetY);  //总计有效数据天数
            g.DrawString(lgHelper.GetVal("Report_AveTime")+"：" + stats.UseAvegTime, fontXT, Brushes.Black, x + itemWidth, offsetY);  //平均总时间    

            offsetY = offsetY + sizef2.Height + 5;
            g.DrawString(lgHelper.GetVal("SChart_More4TotalDays")+"：" + stats.UseGE4HourDays, fontXT, Brushes.Black, x, offsetY);  // >= 4 小时天数
            g.DrawString(lgHelper.GetVal("Report_ShortTime")+"：" + stats.UseShortTime, fontXT, Brushes.Black, x + itemWidth, offsetY);
            offsetY = offsetY + sizef2.Height + 5;
            g.DrawString(lgHelper.GetVal("SChart_More4TotalDaysP")+"：" + stats.UseGE4HourDaysPercent, fontXT, Brushes.Black, x, offsetY);  // >= 4 小时   
            g.DrawString(lgHelper.GetVal("Report_LongTime") +"：" + stats.UseLongTime, fontXT, Brushes.Black, x + itemWidth, offsetY);
            offsetY = offsetY + sizef2.Height + 5;
            g.DrawString(lgHelper.GetVal("SChart_Less4TotalDaysP")+"：" + stats.UseLE4HourDaysPercent, fontXT, Brushes.Black, x, offsetY);

            offsetY = offsetY + sizef2.Height + 5;
            g.DrawString(lgHelper.GetVal("SChart_AveP")+"：" + stats.AvegP + " cmH2O", fontXT, Brushes.Black, x, offsetY);  //  平均压力  
            g.DrawString(lgHelper.GetVal("SChart_MaxAveP")+"：" + stats.RealMaxP + " cmH2O", fontXT, Brushes.Black, x + itemWidth, offsetY);  //   平均最大压力   

            offsetY = offsetY + sizef2.Height + 5;
            g.DrawString(lgHelper.GetVal("SChart_MinAveP")+"：" + stats.RealMinP + " cmH2O", fontXT, Brushes.Black, x, offsetY);
            // The 90% pressure is left out when it has no value.
            if (!string.IsNullOrEmpty(stats.P90P))
            {
                g.DrawString(lgHelper.GetVal("SChart_90P")+"：" + stats.P90P + " cmH2O", fontXT, Brushes.Black, x + itemWidth, offsetY);
            }


            offsetY = offsetY + sizef2.Height + 5;
            g.DrawString(lgHelper.GetVal("SChart_AveLV")+"：" + stats.AvegLV + " Lpm", fontXT, Brushes.Black, x, offsetY);
            g.DrawString(lgHelper.GetVal("SChart_MinAveLV")+"：" + stats.MinLV + " Lpm", fontXT, Brushes.Black, x + itemWidth, offsetY);

            offsetY = offsetY + sizef2.Height + 5;
            g.DrawString(lgHelper.GetVal("SChart_MaxAveLV")+"：" + stats.MaxLV + " Lpm", fontXT, Brushes.Black, x, offsetY);

            offsetY = offsetY + sizef2.Height + 5;
            g.DrawString(lgHelper.GetVal("Report_AHI")+"：" + stats.AHI, fontXT, Brushes.Black, x, offsetY);
            g.DrawString("OAI：" + stats.AI, fontXT, Brushes.Black, x + itemWidth, offsetY);


            offsetY = offsetY + sizef2.Height + 5;
            g.DrawString("HI：" + stats.HI, fontXT, Brushes.Black, x, offsetY);
            // For SingleVersion 1 an extra row holds CAI in the right column only. Its left cell
            // stays empty, and the oximetry rows move down one line.
            if (CurrentData.SingleVersion == 1)
            {
                offsetY = offsetY + sizef2.Height + 5;
                g.DrawString("CAI：" + stats.CI, fontXT, Brushes.Black, x + itemWidth, offsetY);  //  CI   
            }

            offsetY = offsetY + sizef2.Height + 5;
            g.DrawString(lgHelper.GetVal("SChart_MaxSpo")+"：" + stats.MaxSpo, fontXT, Brushes.Black, x, offsetY);  // 血氧最大值 
            g.DrawString(lgHelper.GetVal("SChart_MinSpo")+"：" + stats.MinSpo, fontXT, Brushes.Black, x + itemWidth, offsetY);  //  血氧最小值  

            offsetY = offsetY + sizef2.Height + 5;
            g.DrawString(lgHelper.GetVal("GChart_AveSPO2")+"：" + stats.AvegSpo, fontXT, Brushes.Black, x, offsetY);  // 平均血氧  
            g.DrawString( "ODI：" + stats.ODI, fontXT, Brushes.Black, x + itemWidth, offsetY);  //  ODI   

            offsetY = offsetY + sizef2.Height + 5;
            g.DrawString(lgHelper.GetVal("SChart_MaxPR")+"：" + stats.MaxPR, fontXT, Brushes.Black, x, offsetY);  // 最大脉搏
            g.DrawString(lgHelper.GetVal("SChart_MinPR")+"：" + stats.MinPR, fontXT, Brushes.Black, x + itemWidth, offsetY);  // 脉搏最小值

            offsetY = offsetY + sizef2.Height + 5;
            g.DrawString(lgHelper.GetVal("SChart_AvePR")+"：" + stats.AvegPR, fontXT, Brushes.Black, x, offsetY);  // 平均脉搏
            #endregion
            offsetY = offsetY + sizef2.Height + 30f;
        }

        /// <summary>
        /// 打印病人使用信息
        /// </summary>
        /// <param name="g"></param>
        /// <param name="startDate"></param>
        /// <param name="pageIndex"></param>
        public void PrintUseInfo(Graphics g, int width, int height, DateTime startDate, int startIndex, int pageN)
        {
            PrintPatientHead(g, width, height);

            Font fontX9 = new Font(FontName, FontSize - 2, FontStyle.Regular);
            Font fontXT9 = new Font(FontName, FontSize - 2);
            Font fontXT = new Font(FontName, FontSize);
            Brush brushT = new SolidBrush(Color.Black);
            Brush brushPatient = new SolidBrush(Color.Blue);
            Pen pen = new Pen(Color.Gray);
            pen.DashStyle = DashStyle.Dash;
            // 图表的宽度
            int chartWidth = width - 6 * 20; // 图表的宽度占据整个版面的 60% 的宽度

            // The grid is 60% of the page width less 120 px; for example, width 827 gives (827 -
            // 120) × 0.6 = 424 px, about 17.7 px per hour.
            chartWidth = (int)(chartWidth * 0.6);

            // 图表的高度
            int chartHeight = height - 170 - 210;

            int intervalY = 15; // 每行高度
            // Row count uses 16 px per row, but rows are drawn 15 px apart, and the height is then
            // snapped to rows * 15. For example, height 1169 gives (1169 - 380) / 16 = 49 rows and
            // a 735 px grid. That matches the 49 days per usage page. On shorter paper the rows
            // are made narrower, so all 49 still fit.
            int vSplitNum = (int)(chartHeight / 16f); // 可显示的行数
            if (vSplitNum < 49)
            {
                vSplitNum = 49;
                intervalY = chartHeight / 49;
            }
            // The height is snapped to a whole number of rows so that the last row line meets the
            // frame.
            chartHeight = vSplitNum * intervalY;

            // The grid top is fixed at y 250, below the patient header.
            int initOffsetY = 250; // 下面是嵌套的第一个表

            // 横坐标显示 12点~12点

            float initOffsetX = g.MeasureString(new DateTime(2017, 10, 25).ToString(CommonUtil.DatePattern), fontX9).Width;

            // 绘制图表外框
            initOffsetX += 30; //额外空出位置用于绘制日期信息
            // The left edge is the width of a sample date in the small font plus 30, so the dates
            // drawn from x 30 fit left of the frame.
            g.DrawRectangle(Pens.Black, initOffsetX, initOffsetY, chartWidth, chartHeight);

            // 绘制每天的横向分隔线
            for (int i = 1; i < vSplitNum; i++)
            {
                var offsetY = initOffsetY + intervalY * i;
                g.DrawLine(pen, initOffsetX, offsetY, chartWidth + initOffsetX, offsetY);
            }

            // Labels every two hours: i from 0 to 24 gives hours 12, 14, …, 22, 00, …, 12 through
            // AddHours(12 + i). Vertical lines are skipped at i 0 and 24 because the frame already
            // draws those edges.
            for (int i = 0; i <= 24; i += 2)
            {
                // 分割每天
                var hour = (DateTime.Now.Date).AddHours(12 + i).Hour.ToString().PadLeft(2, '0');

                var startHour = initOffsetX + (chartWidth * 1f / 24 * i);

                // Each label is shifted 6 px left to sit roughly centred on its line and 25 px
                // above the grid.
                g.DrawString(hour, fontX9, brushT, startHour - 6, initOffsetY - 25);

                switch (i)
                {
                    case 0:
                        continue;
                    case 24:
                        continue;
                    default:
                        g.DrawLine(pen, startHour, initOffsetY, startHour, chartHeight + initOffsetY); //第一行绘制
                        break;
                }

            }

            // The per-day table starts 20 px right of the grid; its two-line header sits 30 px
            // above the grid top.
            var horiOffsetX = initOffsetX + chartWidth + 20;
            var horiOffsetY = initOffsetY - 30; // y 轴出血高度 30px

            #region 
            var datasPost = BreathDayList.Skip(startIndex * 49).Take(49).ToList();

            for (int i = 0; i < datasPost.Count; i++)
            {
                // Days beyond the rows that fit on the page are not drawn.
                if (i > vSplitNum - 1)
                {
                    // 超出可显示行数时不再绘制
                    break;
                }

                // The row text is drawn at baseOffsetY - 5, which is 3 px below the row's top
                // line.
                var baseOffsetY = initOffsetY + 8 + (intervalY * i);

                var j = i;
                // Y 坐标
                g.DrawString(datasPost[j].StartDate.ToString(CommonUtil.DatePattern), fontX9, brushT, 30f, baseOffsetY - 5);
                g.DrawString(datasPost[j].PInit.ToString("#0.0"), fontX9, brushT, horiOffsetX + 1, baseOffsetY - 5);
                g.DrawString(datasPost[j].d_avgP.ToString("#0.0"), fontX9, brushT, horiOffsetX + 56, baseOffsetY - 5);
                g.DrawString(datasPost[j].d_avgLeak.ToString("#0.0"), fontX9, brushT, horiOffsetX + 110, baseOffsetY - 5);
                g.DrawString(datasPost[j].UseTimeStr.ToString(), fontX9, brushT, horiOffsetX + 155, baseOffsetY - 5);
                g.DrawString(datasPost[j].d_avgAHI.ToString("#0.0"), fontX9, brushT, horiOffsetX + 220, baseOffsetY - 5);
                g.DrawString(datasPost[j].d_avgSI.ToString("#0.0"), fontX9, brushT, horiOffsetX + 260, baseOffsetY - 5);


                // Times are shifted back 12 hours so that noon maps to x 0. The end is measured
                // from the start's shifted date, so a use that crosses midnight extends to the
                // right instead of wrapping. Example: start 22:00 becomes 10 h and end 06:00 the
                // next day becomes 18 h; at 424 px these give x 176 and 318, a block 142 px wide.
                foreach (var single in datasPost[j].SingleBreathEachList)
                {
                    // 每次使用都会形成色块
                    int startOffsetX = (int)((single.m_StartTime.AddHours(-12) - single.m_StartTime.AddHours(-12).Date).TotalHours * chartWidth / 24);
                    int endOffsetX = (int)((single.m_EndTime.AddHours(-12) - single.m_StartTime.AddHours(-12).Date).TotalHours * chartWidth / 24);
                    // y 坐标不动，以天为准

                    g.FillRectangle(brushPatient, initOffsetX + startOffsetX, baseOffsetY - 5, endOffsetX - startOffsetX, 10);
                }
            }

            #endregion

            // 绘制表头
            var offsetY2 = horiOffsetY;

            // Header labels use the same x offsets as the row values (0, 56, 110, 155, 220, 260),
            // with a few small shifts.
            g.DrawString("Init", fontXT9, brushT, horiOffsetX, offsetY2);
            g.DrawString("(cmH2O)", fontXT9, brushT, horiOffsetX - 5, offsetY2 + 15);
            g.DrawString("MEAN", fontXT9, brushT, horiOffsetX + 55, offsetY2);
            g.DrawString("(cmH2O)", fontXT9, brushT, horiOffsetX + 55, offsetY2 + 15);
            g.DrawString("LEAK", fontXT9, brushT, horiOffsetX + 110, offsetY2);
            g.DrawString("(L/min)", fontXT9, brushT, horiOffsetX + 110, offsetY2 + 15);
            g.DrawString("Compl", fontXT9, brushT, horiOffsetX + 155, offsetY2);
            g.DrawString("(hh:mm)", fontXT9, brushT, horiOffsetX + 155, offsetY2 + 15);
            g.DrawString(lgHelper.GetVal("Report_AHI"), fontXT9, brushT, horiOffsetX + 220, offsetY2);
            g.DrawString("SI", fontXT9, brushT, horiOffsetX + 260, offsetY2);

            // The page footer sits 100 px above the page bottom.
            g.DrawString("Page:" + pageN.ToString() + "/" + pageSize.ToString(), fontXT, Brushes.Black, 50, height - 100);
        }

        /// <summary>
        /// 打印统计信息
        /// </summary>
        /// <param name="g"></param>
        /// <param name="startDate"></param>
        /// <param name="pageIndex"></param>
        private void PrintStatisticsInfo(Graphics g, int width, int height, DateTime startDate, int startIndex, int pageN)
        {
            var pageHeight = height;
            PrintPatientHead(g, width, height);

            var charts = bllBreath.GetStatisticsChart();
            Font fontT = new Font(FontName, FontSize, FontStyle.Regular);
            Font fontXT = new Font(FontName, FontSize - 1 , FontStyle.Regular);
            Brush brushT = new SolidBrush(Color.Black);
            Pen pen = new Pen(Color.Gainsboro);
            pen.DashStyle = DashStyle.Dash;

            var dateStart = ReportQuery.StartDate.ToString(CommonUtil.DatePatternOfReport);
            var dateEnd = ReportQuery.EndDate.ToString(CommonUtil.DatePatternOfReport);

            // The date range sits at a fixed y 210, beneath the patient header.
            g.DrawString(lgHelper.GetVal("Report_DateRange")+"：" + dateStart + " ~ " + dateEnd, fontXT, Brushes.Black, 25f, 210f);

            height = height - 450;    // 图表区域总高度
            var fontHeight = 220; // 图表纵坐标上高度
            var startOffsetX = 50; // 图表左侧偏移
            width = width - 50; // 图表右侧偏移

            // Integer division; for example, height 1169 with 3 charts gives (1169 - 450) / 3 =
            // 239 px per chart.
            var eachHeight = (height / charts.Count());

            for (int i = 0; i < charts.Count(); i++)
            {
                // Model.DataChart 封装了Y轴信息/X轴数据/图例信息等
                var chart = charts[i];

                // 计算Y坐标

                var tabBottom = (fontHeight + (eachHeight * (i + 1)));

                g.DrawLine(Pens.Black, startOffsetX, tabBottom, width, tabBottom);

                g.DrawString(chart.ParameterName, fontXT, brushT, startOffsetX, fontHeight + 20 + (eachHeight * i));
                g.DrawString(chart.ParameterUnit, fontXT, brushT, startOffsetX, fontHeight + 40 + (eachHeight * i));

                g.FillEllipse(new SolidBrush(Color.Red), startOffsetX, fontHeight + 69 + (eachHeight * i), 8, 8);
                g.DrawEllipse(new Pen(Color.Blue), startOffsetX, fontHeight + 69 + (eachHeight * i), 8, 8);

                var strSize = g.MeasureString(chart.LegendName, fontXT);

                RectangleF rect = new RectangleF(startOffsetX + 15, fontHeight + 65 + (eachHeight * i), 100, strSize.Height * 3);
                g.DrawString(chart.LegendName, fontXT, brushT, rect);

                // 画出Y轴
                var offsetx1 = 190;
                var offsetY1 = fontHeight + 20 + (eachHeight * i);
                // Each chart's plot area runs from 20 px below its slot top to 30 px above its
                // slot bottom, with the y axis at x 190.
                var offsetY2 = fontHeight + (eachHeight * i) + eachHeight - 30;

                g.DrawLine(Pens.Gray, offsetx1, (float)offsetY1, (float)offsetx1, (float)offsetY2);

                // 画出X轴
                g.DrawLine(Pens.Gray, offsetx1, (float)offsetY2, width - 10, (float)offsetY2);

                // 横向数据
                if (CurrentData.BreathDayListOfSingle.Count > 0)
                {
                    // Y轴网格线
                    var ySplits = (eachHeight - 50) / chart.IntervalNum;

                    // Dashed grid lines at each interval above the x axis, ySplits px apart. They
                    // and the series are drawn only when the current data has days.
                    for (int s = 1; s <= chart.IntervalNum; s++)
                    {
                        var offsetY = offsetY2 - (s * ySplits);

                        g.DrawLine(pen, offsetx1, offsetY, width - 10, offsetY);

                    }

                    // X轴网格线 

                    startDate = ReportQuery.StartDate; // 统计信息页的开始时间为开始时间

                    // The range is cut into 30 buckets of groupStep days, drawn 19 px apart (570
                    // px in all). For example, 90 days gives 3 days per bucket, and 10 days rounds
                    // up to 1. A zero-length range would give 0, so it is raised to 1.
                    var groupStep = (int)Math.Ceiling((ReportQuery.EndDate - ReportQuery.StartDate).TotalDays / 30); // 总共划分30个步长 进行显示

                    if (groupStep == 0)
                    {
                        groupStep = 1;
                    }

                    var lastPoint = new PointF();

                    for (int s = 0; s < 30; s++)
                    {
                        var offsetut = offsetx1 + (s * 19);

                        g.DrawLine(Pens.Gray, offsetut, offsetY2 - 5, offsetut, offsetY2);

                        var offsetx2 = startDate.AddDays(s * groupStep).Date.ToString(CommonUtil.DatePattern);


                        // Every fifth bucket gets a longer tick with its start date centred
                        // beneath it.
                        if (s % 5 == 0)
                        {
                            var width2 = g.MeasureString(offsetx2, fontXT).Width / 2;
                            g.DrawLine(Pens.Gray, offsetut, offsetY2 - 5, offsetut, offsetY2 + 5);
                            g.DrawString(offsetx2, fontXT, brushT, offsetut - width2, offsetY2 + 5);
                        }


                        // 按步长统计平均值绘制折线
                        var tempDate = startDate.AddDays(s * groupStep);
                        var tempEndDate = tempDate.AddDays(groupStep);
                        // Days are grouped by StartDate within [tempDate, tempDate + groupStep);
                        // an empty bucket draws no point.
                        var datas = BreathDayList.Where(m => m.StartDate >= tempDate && m.StartDate < tempEndDate).ToList();
                        if (datas.Count > 0)
                        {
                            Brush brushTemp = new SolidBrush(Color.Red);
                            double value = 0;
                            // The series is picked by the chart's position; for any chart past
                            // index 2 the value stays 0.
                            if (i == 0)
                            {
                                value = datas.Average(m => m.d_avgP);
                            }
                            else if (i == 1)
                            {
                                value = datas.Average(m => m.d_avgLeak);
                            }
                            else if (i == 2)
                            {
                                value = datas.Average(m => m.d_avgAHI);
                            }
                            // 获取平均值进行绘制
                            if (value > chart.MaxNum)
                                value = chart.MaxNum;
                            value = value - chart.MinNum;
                            if (value > 0)
                            {
                                // The value is scaled by ySplits pixels per ((MaxNum - MinNum) / IntervalNum)
                                // units. Values above MaxNum are clamped first, and only values
                                // above MinNum get a point.
                                double realValue = (value * ySplits / ((chart.MaxNum - chart.MinNum) / chart.IntervalNum));
                                g.FillEllipse(brushTemp, offsetut + 6, (float)(offsetY2 - realValue - 4), 8, 8);
                                g.DrawEllipse(Pens.Blue, offsetut + 6, (float)(offsetY2 - realValue - 4), 8, 8);

                                Pen pen2 = new Pen(Color.Blue, 2);
                                pen2.DashStyle = DashStyle.Solid;
                                pen2.Width = 1f; //线条粗细
                                // lastPoint keeps its initial X of zero until the first point is
                                // plotted. Empty buckets and values at or below MinNum do not
                                // reset it, so the line joins straight across gaps.
                                if (lastPoint.X > 0)
                                {
                                    g.DrawLine(pen2, lastPoint, new PointF(offsetut + 10, (float)(offsetY2 - realValue)));
                                }

                                lastPoint = new PointF(offsetut + 10, (float)(offsetY2 - realValue));
                            }
                        }
                    }


                    // 绘制网格刻度信息
                    for (int s = 0; s <= chart.IntervalNum; s++)
                    {
                        // Tick labels run evenly from MinNum up to MaxNum; for example, Min 0, Max
                        // 20 and 4 intervals give 0, 5, 10, 15, 20.
                        var text = (chart.MinNum + (s * (chart.MaxNum - chart.MinNum) / chart.IntervalNum)).ToString();
                        var size = g.MeasureString(text, fontXT);
                        var offsetyt = offsetY2 - (s * ySplits);
                        g.DrawLine(Pens.Gray, offsetx1 - 3, offsetyt, offsetx1 + 3, offsetyt);
                        g.DrawString(text, fontXT, brushT, offsetx1 - 5 - size.Width, offsetyt - (size.Height / 2));
                    }
                }
            }
            // pageHeight keeps the original height, because height was reduced for the chart area.
            g.DrawString("Page:" + pageN.ToString() + "/" + pageSize.ToString(), fontT, Brushes.Black, 50, pageHeight - 100);
        }

        /// <summary>
        /// 打印明细信息
        /// </summary>
        /// <param name="g"></param>
        /// <param name="startDate"></param>
        /// <param name="pageIndex"></param>
        private void PrintDetailInfo(Graphics g, int width, int height, DateTime startDate, int startIndex, int pageN)
        {
            var pageHeight = height;
            PrintPatientHead(g, width, height);

            bllBreath.GetStatisticsChart();
            Font fontT = new Font(FontName, FontSize, FontStyle.Regular);
            Font fontXT = new Font(FontName, FontSize - 1, FontStyle.Regular);
            Brush brushT = new SolidBrush(Color.Black);
            Pen pen = new Pen(Color.Gainsboro);
            pen.DashStyle = DashStyle.Dash;

            g.DrawString(startDate.ToString(CommonUtil.DatePattern), fontT, Brushes.Black, 20, 210f);

            var info = CurrentData.BreathDayListOfSingle.Where(m => m.StartDate == startDate).FirstOrDefault();

            if (info == null || info.bDetailinfo == false)
            {
                return;
            }

            // Minutes are dropped, so 22:37 becomes 22:00. totalHours counts the whole hours
            // between the trimmed ends plus one; for example, 22:10 to 07:50 trims to 22:00 and
            // 07:00, giving 9 + 1 = 10.
            var minDate = info.MinDateTime.AddMinutes(0 - info.MinDateTime.Minute);
            var maxDate = info.MaxDateTime.AddMinutes(0 - info.MaxDateTime.Minute);
            var totalHours = (int)((maxDate - minDate).TotalHours) + 1;

            int iRealWidthHour = 0;
            int nMinSplit = 0;
            // Over 12 hours the ticks are 2 hours apart and number totalHours / 2 + 1; for
            // example, 15 hours gives 8 intervals spanning 16 hours. Otherwise there is one
            // interval per hour.
            if (totalHours > 12)
            {
                iRealWidthHour = totalHours / 2 + 1;
                nMinSplit = 2;
            }
            else
            {
                iRealWidthHour = totalHours;
                nMinSplit = 1;
            }

            // Minutes per tick interval. A point's x is its offset in minutes × chartWidth /
            // iRealWidthHour / totalMinutes, plus the frame's left edge at 149.
            var totalMinutes = nMinSplit * 60;

            var chartList = bllBreath.GetDataChart(info, CurrentData.ChartColor, CurrentData.CustomVersion);

            // Keeps the charts with ID 0, 1, 2 or 5; the "tr_ebc" custom version also drops 5.
            chartList = chartList.Where(m => m.ID == 0 || m.ID == 1 || m.ID == 2 || m.ID == 5).ToList();
            if (CurrentData.CustomVersion == "tr_ebc")
            {
                chartList = chartList.Where(m => (m.ID != 5)).ToList();
            }
            if (chartList.Count == 0)
            {
                return;
            }

            height = height - 230;

            var offsetStartHeight = 200;
            var startOffsetWidth = 50;
            // Five equal slots, while at most four charts pass the filter.
            var offsetHeight = (height / 5f);

            for (int i = 0; i < chartList.Count; i++)
            {
                // startIndex shifts which charts fill the slots; charts past the end of the list
                // are not drawn.
                if (i + startIndex >= chartList.Count)
                {
                    break;
                }

                var chart = chartList[i + startIndex];

                // Model.DataChart 封装了Y轴信息/X轴数据/图例信息等

                var chartWidth = width - 31 - 149 - 30; // 图表宽度
                var dataHeight = offsetHeight - 40; // 数据块高度 （40上下进行间隔）

                // The frame is at x 149, the page width minus 210 wide and the slot height minus
                // 40 tall, starting 30 px into the slot.
                g.DrawRectangle(Pens.Gray, 149, offsetStartHeight + 30 + (offsetHeight * i), chartWidth, (offsetHeight - 40));

                // 绘制x轴时间刻度
                var offsetTime = minDate.Date.AddHours(minDate.Hour);

                // Time labels start at the earliest whole hour and step nMinSplit hours, with
                // iRealWidthHour + 1 labels. Each label is drawn from 20 px left of its tick (x
                // 129 against the frame at 149).
                for (int k = 0; k <= iRealWidthHour; k++)
                {
                    var offsetDate1 = offsetTime.AddHours(k * nMinSplit);
                    var text = offsetDate1.ToString("HH:mm");
                    var x = 129 + (chartWidth * 1f / (iRealWidthHour) * k);
                    var offsetY = offsetStartHeight + 10 + (offsetHeight * i);

                    g.DrawString(text, fontXT, brushT, x, offsetY);
                }

                // 绘制坐标名称/单位/图例等组件
                var offsetY2 = offsetStartHeight + 40 + (offsetHeight * i);
                // 图表Y轴标签绘制
                g.DrawString(chart.ParameterName, fontT, brushT, startOffsetWidth, offsetY2);
                g.DrawString(chart.ParameterUnit, fontXT, brushT, startOffsetWidth, offsetY2 + 20);

                // 绘制图例
                if(chart.LegendMod == 1)
                {
                    // With LegendMod 1 the legend title moves up 20 px onto the unit's row, and
                    // the entries below move up by the same amount.
                    g.DrawString(lgHelper.GetVal("DChart_Legend") + "：", fontXT, brushT, startOffsetWidth, offsetY2 + 20);
                }
                else
                {
                    g.DrawString(lgHelper.GetVal("DChart_Legend") + "：", fontXT, brushT, startOffsetWidth, offsetY2 + 40);
                }
                // 绘制Legend内容
                for (int l = 0; l < chart.LegendInfoList.Count; l++)
                {
                    // Legend entries are listed top-down 30 px apart: a 1-px colour sample line,
                    // then the name wrapped in a 110-px box of up to three lines.
                    var legend = chart.LegendInfoList[l];

                    var offsetY = offsetY2 + 65 + (l * 30);

                    if (chart.LegendMod == 1)
                    {
                        offsetY -= 20;
                    }

                    g.DrawLine(new Pen(legend.LineColor, 1), startOffsetWidth, (int)offsetY, 100, (int)offsetY);

                    var strSize = g.MeasureString(legend.Name, fontXT);

                    RectangleF rect = new RectangleF(startOffsetWidth, offsetY + 4, 110, strSize.Height * 3);

                    g.DrawString(legend.Name, fontXT, brushT, rect);

                    // 绘制图例信息
                    legend = chart.LegendInfoList[chart.LegendInfoList.Count - l - 1];

                    // This pass plots the mirrored entry, so over the loop every series is drawn
                    // once in reverse list order; the first entry's series is drawn last, on top.
                    PointF lastPoint = new PointF();


                    var pen2 = new Pen(legend.LineColor, 1);
                    pen2.DashStyle = DashStyle.Solid;

                    DateTime? lastTime = null;
                    // LineMod 1 is a stepped line: each point becomes a one-minute horizontal
                    // segment at its value.
                    if (legend.LineMod == 1)
                    {
                        foreach (var chartData in legend.ChangeData)
                        {
                            // Values are clamped to [MinNum, MaxNum] and measured from MinNum; for
                            // example, with Min 4 and Max 20, a value of 25 plots as 16 and a
                            // value of 2 as 0.
                            float fValue = chartData.Val - chart.MinNum;


                            if (chartData.Val > chart.MaxNum)
                            {
                                fValue = chart.MaxNum - chart.MinNum;
                            }
                            if (chartData.Val < chart.MinNum)
                            {
                                fValue = 0;
                            }

                            // y is measured up from the slot's baseline (slot top + offsetHeight -
                            // 10), with dataHeight px covering the full Min-to-Max range.
                            var tempOffsetY = (offsetStartHeight + (offsetHeight * i) - 10 + offsetHeight - (dataHeight / (chart.MaxNum - chart.MinNum) * fValue));

                            var offsetX = (float)(chartData.StartTime - offsetTime).TotalMinutes;
                            
                            // Points earlier than the first labelled hour are skipped.
                            if (offsetX >= 0)
                            {
                                var width2 = (chartWidth * 1f / (iRealWidthHour) / totalMinutes) * offsetX;
                                width2 = width2 + 149;
                                var width3 = (chartWidth * 1f / (iRealWidthHour) / totalMinutes) * (offsetX + 1);
                                width3 = width3 + 149;
                                // A segment is drawn only if its right end stays within the
                                // frame's right edge plus 1 px.
                                if (width3 < chartWidth + 149 + 1)
                                {
                                    g.DrawLine(pen2, new PointF(width2, tempOffsetY), new PointF(width3, tempOffsetY));
                                }
                                if (lastPoint.X > 0)
                                {
                                    // 判断与上个值是否时连续数据点
                                    if ((chartData.StartTime -  lastTime.Value).TotalMinutes == 1 && width2 <= chartWidth + 149 + 1)
                                    {
                                        // The joining line is drawn only when its start is still
                                        // inside the frame, so points past the right edge stay
                                        // unjoined, and a gap longer than one minute leaves a
                                        // break.
                                        g.DrawLine(pen2, lastPoint, new PointF(width2, (float)((int)tempOffsetY)));
                                    }
                                }
                                // lastTime and lastPoint are updated only for points at or after
                                // the first labelled hour.
                                lastTime = chartData.StartTime;
                                lastPoint = new PointF(width3, (float)((int)tempOffsetY));
                            }
                        }
                    }
                    else if (legend.LineMod == 2 || legend.LineMod == 3) // 标注竖线
                    {
                        // LineMod 2 and 3 draw events as 50-px vertical ticks; LineMod 2 raises
                        // them to about mid-slot. A point with CI > 0 is drawn red at the legend's
                        // line width; otherwise it is drawn in the series colour, and only when
                        // Val > 0.
                        foreach (var chartData in legend.ChangeData)
                        {
                            var tempOffsetY = (offsetStartHeight + (offsetHeight * i) - 10 + offsetHeight);

                            if (legend.LineMod == 2)
                            {
                                tempOffsetY = tempOffsetY - (offsetHeight / 2) + 20;
                            }

                            var offsetX = (float)(chartData.StartTime - offsetTime).TotalMinutes;
                            if (offsetX >= 0 && chartData.Val > 0 && chartData.CI == 0)
                            {
                                var width2 = (chartWidth * 1f / (iRealWidthHour) / totalMinutes) * offsetX;
                                width2 = width2 + 149;
                                g.DrawLine(pen2, new PointF(width2, tempOffsetY - 10), new PointF(width2, tempOffsetY - 60));
                            }
                            else if (offsetX >= 0 && chartData.CI > 0)
                            {
                                Pen red = new Pen(Color.Red, legend.LineWidth);
                                var width2 = (chartWidth * 1f / (iRealWidthHour) / totalMinutes) * offsetX;
                                width2 = width2 + 149;
                                g.DrawLine(red, new PointF(width2, tempOffsetY - 10), new PointF(width2, tempOffsetY - 60));
                            }
                        }
                    }
                    else
                    {
                        // 绘制固定值水平线
                        var tempOffsetY = (offsetStartHeight + (offsetHeight * i) + 10 + offsetHeight - (dataHeight / (chart.MaxNum - chart.MinNum)) * (legend.StaticVal - chart.MinNum));

                        // Any other line mode draws a horizontal line at StaticVal across the
                        // chart, starting 10 px left of the frame.
                        g.DrawLine(pen2, 139, tempOffsetY, 139 + chartWidth, tempOffsetY);
                    }
                }

                // 绘制中间间隔虚线
                for (int k = 1; k < chart.IntervalNum; k++)
                {
                    // IntervalNum - 1 dashed lines divide the data height evenly.
                    var y2 = offsetStartHeight + (offsetHeight * i) + 30 + (dataHeight * k / chart.IntervalNum);

                    g.DrawLine(pen, 149, y2, 149 + chartWidth, y2);

                }
                // AI/HI 特殊处理
                if (chart.LegendMod == 1)
                {
                    // 根据采用的数据等分进行绘制坐标检点数据
                    for (int l = 0; l <= 1; l++)
                    {
                        // LegendMod 1 charts label AI at one quarter and HI at three quarters of
                        // the data height instead of numeric ticks, right-aligned to x 138 by the
                        // width of "AI".
                        var text = "AI";
                        var offsetY = (offsetStartHeight + (offsetHeight * i) + 5 + (dataHeight * 1 / 4));

                        var size = g.MeasureString(text.ToString(), fontXT);

                        g.DrawString(text.ToString(), fontXT, brushT, 138 - size.Width, offsetY);

                        offsetY = (offsetStartHeight + (offsetHeight * i) + 5 + (dataHeight * 3 / 4));
                        g.DrawString("HI", fontXT, brushT, 138 - size.Width, offsetY);
                    }
                }
                else
                {
                    // 根据采用的数据等分进行绘制坐标检点数据
                    for (int k = 0; k <= chart.IntervalNum; k++)
                    {
                        // Numbers run from MaxNum at the top (k = 0) down to MinNum at the bottom
                        // (k = IntervalNum).
                        var text = (chart.MinNum + (chart.IntervalNum - k) * (chart.MaxNum - chart.MinNum) / chart.IntervalNum).ToString();
                        var offsetY = (offsetStartHeight + (offsetHeight * i) + 25 + (dataHeight * k / chart.IntervalNum));
                        var size = g.MeasureString(text, fontXT);
                        g.DrawString(text, fontXT, brushT, 149 - size.Width, offsetY);
                    }
                }
            }

            // pageHeight keeps the original height, because height was reduced for the chart
            // slots.
            g.DrawString("Page:" + pageN.ToString() + "/" + pageSize.ToString(), fontT, Brushes.Black, 50, pageHeight - 100);
        }

        private void toolStripComboBox1_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rendering the preview leaves PrintPageNum at the end of the list, so it is reset to
        /// start the printed job at the first page. Ctrl+P also calls this handler.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            PrintPageNum = 0;
            printDialog1.Document = printDocument1;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                printDocument1.Print();
            }
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            FrmReportQueryOfSingle FrmReportQuery = new FrmReportQueryOfSingle();
            FrmReportQuery.AutoScaleMode = AutoScaleMode.None;
            // The dialog's font is fixed in pixel units with automatic scaling off, independent of
            // this form's language font.
            FrmReportQuery.Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            FrmReportQuery.SetReportQuery(this.ReportQuery);
            if (FrmReportQuery.ShowDialog() == DialogResult.OK)
            {
                ReportQuery = FrmReportQuery.ReportQuery;
                // Old bitmaps are deleted before the rebuild so a later export cannot include page
                // files from a longer earlier layout. EnsureTempPath runs first because
                // Directory.GetFiles throws when the folder does not exist.
                EnsureTempPath();
                DeleteTempImages();
                InitReport();
                // Assigning the document again makes the preview re-render with the new page list.
                printPreviewControl1.Document = printDocument1;
                FrmReportQuery.Close();
            }
        }

        /// <summary>
        /// Builds a zero-margin A4 PDF from the bitmaps the last preview or print saved, not by
        /// redrawing; each image is scaled to fit within A4.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            string fileName = string.Empty;
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.FileName = "";
            sfd.DefaultExt = ".pdf";
            sfd.Filter = "Text documents (.pdf)|*.pdf";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                fileName = sfd.FileName;
                iTextSharp.text.Document doc = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4);
                doc.SetMargins(0, 0, 0, 0);
                PdfWriter.GetInstance(doc, new FileStream(fileName, FileMode.Create));
                doc.Open();
                // 读取图片生成PDF
                var tempPath = Path.GetTempPath() + "printImage";

                // Names containing "summer.bys" are excluded; the rest are sorted by numeric file
                // name, so 10.bmp comes after 9.bmp and not after 1.bmp.
                var images = Directory.GetFiles(tempPath).Where(item => !item.ToLower().Contains("summer.bys")).ToList();

                // 将数组文件进行排序
                images = images.OrderBy(m => int.Parse(Path.GetFileNameWithoutExtension(m))).ToList();
                
                foreach (var item in images)
                {
                    iTextSharp.text.Image img = iTextSharp.text.Image.GetInstance(item);
                    img.ScaleToFit(iTextSharp.text.PageSize.A4.Width, iTextSharp.text.PageSize.A4.Height);
                    doc.Add(img);
                }
                doc.Close();
            }
        }

        private void FrmSingleReport_KeyDown(object sender, KeyEventArgs e)
        {
            // Reached from any focused control because KeyPreview is set during Load.
            if (e.KeyCode == Keys.P && e.Control)
            {
                toolStripButton1_Click(null, null);
            }
        }

        private void toolStripComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The picker text is 1-based; choosing "3" shows preview page index 2.
            printPreviewControl1.StartPage = int.Parse(toolStripComboBox1.Text) - 1;
        }

        private void tslCbxZoom_SelectedIndexChanged(object sender, EventArgs e)
        {
            // "125%" becomes 125 / 100f = 1.25.
            float zoom = int.Parse(tslCbxZoom.Text.Replace("%", "")) / 100f;
            printPreviewControl1.Zoom = zoom;
        }

        #region 临时打印图片

        /// <summary>
        /// Creates the temp printImage folder when it is missing and returns its path.
        /// </summary>
        public string EnsureTempPath()
        {
            var tempPath = Path.GetTempPath() + "printImage";
            if (!Directory.Exists(tempPath))
            {
                Directory.CreateDirectory(tempPath);
            }

            return tempPath;
        }

        /// <summary>
        /// Deletes only the .bmp files; a file that cannot be deleted is skipped silently and stays
        /// on disk.
        /// </summary>
        public void DeleteTempImages()
        {
            var tempPath = Path.GetTempPath() + "printImage";
            var files = Directory.GetFiles(tempPath, "*.bmp");
            foreach (var file in files)
            {
                try
                {
                    File.Delete(file);
                }
                catch (Exception)
                {
                }
            }
        }
        #endregion

        /// <summary>
        /// When the diagnosis dialog returns OK, the pages are rebuilt with the same cleanup
        /// sequence as after a query change.
        /// </summary>
        private void tsbShowCheckDiagnostic_Click(object sender, EventArgs e)
        {
            FrmDiagnosticOpinion frmDOP = new FrmDiagnosticOpinion();            
            if (frmDOP.ShowDialog() == DialogResult.OK)
            {
                EnsureTempPath();
                DeleteTempImages();
                InitReport();     
            }
        }

        public string LogoFileName
        {
            get {
                return CurrentData.LogoFileName;
            }
        }

        /// <summary>
        /// Returns null when the file is missing. The image is copied into a new Bitmap so the file
        /// stream can be closed, because an image loaded by Image.FromStream needs its stream open
        /// for as long as it is used.
        /// </summary>
        public Image GetLogoImage()
        {
            if (!File.Exists(LogoFileName))
                return null;
            using (FileStream fs = new FileStream(LogoFileName, FileMode.Open))
            {
                using (Image img = Image.FromStream(fs))
                {
                    return new Bitmap(img);
                }
            }
        }

        public string GetLogoLocation()
        {
            // Defaults to "Center" when the appSettings key "logoLocation" is absent.
            var logoLocation = "Center"; //Center ; Left ; Right
            if (ConfigurationManager.AppSettings.AllKeys.Contains("logoLocation"))
            {
                logoLocation = ConfigurationManager.AppSettings["logoLocation"];
            }
            return logoLocation;
        }

        /// <summary>
        /// Draws the logo at y 20, scaled to 64 px tall with its aspect ratio kept using integer
        /// arithmetic (a 300 × 120 image becomes 160 px wide). "Left" places it at x 20 and
        /// "Center" centres it on the visible clip width; any other value right-aligns it 20 px
        /// from the edge. Returns true only in the centred case, and false when there is no logo.
        /// </summary>
        public bool  TryDrawLogoImage(Graphics g)
        {
            var logoImage = GetLogoImage();
            if (logoImage == null)
                return false;
            var logoLocation = GetLogoLocation();
            if (logoLocation == "Left")
            {
                var width = logoImage.Width * 64 / logoImage.Height;
                g.DrawImage(logoImage, 20, 20, width, 64);
                return false;
            }
            else if (logoLocation == "Center")
            {
                var pageWidth = g.VisibleClipBounds.Width;
                var width = logoImage.Width * 64 / logoImage.Height;
                var x = (int)(pageWidth * 0.5 - width * 0.5);
                g.DrawImage(logoImage, x, 20, width, 64);
                return true;
            }
            else
            {
                var pageWidth = g.VisibleClipBounds.Width;
                var width = logoImage.Width * 64 / logoImage.Height;
                var x = (int)(pageWidth - width - 20);
                g.DrawImage(logoImage, x, 20, width, 64);
                return false;
            }
        }

    }


}

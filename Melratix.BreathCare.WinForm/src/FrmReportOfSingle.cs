/*
 * Builds, previews, prints and exports to PDF a multi-page report on one patient's
 * breathing-device sessions. InitReport turns the query's check flags into an ordered
 * PrintPageInfo list, each entry pairing a draw delegate with its start date or start index.
 * printDocument1_PrintPage steps through that list with the shared PrintPageNum counter. It draws
 * each page onto the preview or printer graphics and onto a page-sized bitmap saved as a numbered
 * BMP in a temp folder, and ExportPdf later assembles those BMPs into the PDF. PrintPageNum must
 * be back at 0 before each rendering pass, and the fonts and translations from the Load handler
 * must be in place before any page is drawn.
 */
using iTextSharp.text.pdf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using iTextSharp.text;
using System.Threading;
using Melratix.BreathCare.Domain;
using Melratix.BreathCare.WinForm.Model;
using Document = iTextSharp.text.Document;
using Image = iTextSharp.text.Image;
using Font = System.Drawing.Font;
using Rectangle = System.Drawing.Rectangle;

namespace Melratix.BreathCare.WinForm
{
    /// <summary>
    /// Report window; SetLanguage rebuilds the whole report, and the toolbar drives printing,
    /// export, re-querying, diagnosis entry, page choice and zoom.
    /// </summary>
    public class FrmReportOfSingle : Form, IFrmBase
    {
        /// <summary>
        /// Zero-based index of the next entry of PrintPageInfoList to draw; after PrintPage
        /// increments it, it serves as the 1-based page number passed to the drawers and used as
        /// the BMP file name.
        /// </summary>
        int PrintPageNum;
        /// <summary>
        /// Selection that decides which pages exist and which days they cover; replaced when the
        /// custom-content dialog returns OK.
        /// </summary>
        ReportQueryOfSingle ReportQuery;
        /// <summary>
        /// Static, so every instance of this form shares one business-logic object for statistics
        /// and chart data.
        /// </summary>
        static readonly SingleBreathBLL bllBreath = new SingleBreathBLL();
        /// <summary>
        /// iTextSharp font built from face index 0 of a system font collection, with Identity-H
        /// encoding and embedding turned on.
        /// </summary>
        BaseFont BF_Light = BaseFont.CreateFont(@"C:\Windows\Fonts\simsun.ttc,0", BaseFont.IDENTITY_H, true);
        /// <summary>
        /// Days of the current selection; the usage pages take them 49 at a time, and the
        /// statistics page buckets them by date.
        /// </summary>
        List<SingleBreathDay> BreathDayList;//使用信息
        /// <summary>
        /// Translation helper for the current culture, set in the Load handler and read by every
        /// draw method; InitLanguage uses its own local helper instead.
        /// </summary>
        LanguageHelper lgHelper;
        public string strPrint = "Hello world";
        /// <summary>
        /// Total page count, shown in each "Page:n/total" footer and used to fill the page
        /// selector; set at the end of InitReport.
        /// </summary>
        public int pageSize = 1;
        /// <summary>
        /// Font family for all printed text, taken from the language resources in InitLanguage.
        /// </summary>
        string FontName;
        /// <summary>
        /// Print font size (the "emSizePrint" resource), not the size used for the form's own
        /// controls.
        /// </summary>
        float FontSize;
        /// <summary>
        /// Mode text of the first selected day, placed into the default report title; null when the
        /// selection is empty.
        /// </summary>
        string ModStr;
        /// <summary>
        /// Extra vertical space under a centred logo; only the two header drawers assign it, and
        /// only when a centred logo was drawn; later drawing code on the same page adds it to move
        /// content down.
        /// </summary>
        public float LogoYOffset;
        /// <summary>
        /// Ordered page plan; its order is the page order of the preview, the printout and the
        /// exported BMP names.
        /// </summary>
        List<PrintPageInfo> PrintPageInfoList = new List<PrintPageInfo>();

        private IContainer components = null;
        private PrintPreviewControl printPreviewControl1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButton3;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripLabel toolStripLabel1;
        /// <summary>
        /// Page selector; its items are replaced by the numbers 1..pageSize each time InitReport
        /// runs.
        /// </summary>
        private ToolStripComboBox toolStripComboBox1;
        private Label label1;
        private PrintDocument printDocument1;
        private PrintDialog printDialog1;
        /// <summary>
        /// Zoom selector whose item text is parsed as a percentage by
        /// tslCbxZoom_SelectedIndexChanged.
        /// </summary>
        private ToolStripComboBox tslCbxZoom;
        private ToolStripButton tsbShowCheckDiagnostic;

        /// <summary>
        /// The query is stored before InitializeComponent; the form's wheel event handles
        /// Ctrl+wheel zoom, and the preview control's wheel event handles page flipping.
        /// </summary>
        public FrmReportOfSingle(ReportQueryOfSingle query)
        {
            ReportQuery = query;
            InitializeComponent();
            this.MouseWheel += picBoxDetail_MouseWheel;
            printPreviewControl1.MouseWheel += PrintPreviewControl1_MouseWheel;
        }
        /// <summary>
        /// Without Ctrl, the wheel moves the page selector and wraps at both ends; for example,
        /// with 3 pages and index 2, scrolling down (Delta -120) gives (2+1)%3 = 0, and scrolling
        /// up from 0 goes to index 2.
        /// </summary>
        private void PrintPreviewControl1_MouseWheel(object sender, MouseEventArgs e)
        {
            // With Ctrl held, the wheel belongs to picBoxDetail_MouseWheel, which changes the
            // zoom.
            if (ModifierKeys == Keys.Control)
            {
                return;
            }
            // Exceptions are swallowed, so an empty page list, where the modulo by a zero count
            // throws, leaves the selection unchanged.
            try
            {
                // Deltas between -10 and 10 are ignored, so tiny wheel movements do not turn the
                // page.
                if (e.Delta < -10)
                {
                    //向前滚动
                    toolStripComboBox1.SelectedIndex = (toolStripComboBox1.SelectedIndex + 1) % toolStripComboBox1.Items.Count;
                }
                else if (e.Delta > 10)
                {
                    //向后滚动
                    toolStripComboBox1.SelectedIndex = toolStripComboBox1.SelectedIndex <= 0 ? toolStripComboBox1.Items.Count - 1 : (toolStripComboBox1.SelectedIndex - 1) % toolStripComboBox1.Items.Count;
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Re-running the Load handler rebuilds the page plan and re-reads every translated label
        /// and font for the current thread culture.
        /// </summary>
        public void SetLanguage()
        {
            FrmSingleReport_Load(null, null);
        }
        /// <summary>
        /// Sets the toolbar and header text from the current culture's resources, then reads the
        /// font family and the two sizes: one for the form, one for printed pages.
        /// </summary>
        public void InitLanguage()
        {
            LanguageHelper lgHelper = new LanguageHelper(Thread.CurrentThread.CurrentCulture.Name);
            this.toolStripButton1.Text = lgHelper.GetVal("Report_Print");
            this.toolStripButton2.Text = lgHelper.GetVal("Report_Export");
            this.toolStripButton3.Text = lgHelper.GetVal("Report_Custom");
            this.toolStripLabel1.Text = lgHelper.GetVal("Report_Pages");
            this.tsbShowCheckDiagnostic.Text = lgHelper.GetVal("Diagnostic_Opinion");
            label1.Text = lgHelper.GetVal("Main_Report");
            string strName = lgHelper.GetFont("familyName");
            // The form font size is read from the "emSize" resource and interpreted in pixels at
            // the line below.
            float strSize = float.Parse(lgHelper.GetFont("emSize"));
            this.Font = new Font(strName, strSize, FontStyle.Regular, GraphicsUnit.Pixel, 0);

            FontName = strName;
            // The print size comes from a separate resource, so printed text can differ in size
            // from the form's own text.
            FontSize = float.Parse(lgHelper.GetFont("emSizePrint"));
        }
        /// <summary>
        /// Load order: lgHelper must exist before any page is drawn, InitReport builds the page
        /// plan, and InitLanguage then sets the labels and the print fonts.
        /// </summary>
        private void FrmSingleReport_Load(object sender, EventArgs e)
        {
            string name = Thread.CurrentThread.CurrentCulture.Name;
            lgHelper = new LanguageHelper(name);
            InitReport();//初始化报告
            InitLanguage();
            // KeyPreview lets Ctrl+P reach FrmSingleReport_KeyDown even when a child control has
            // focus.
            KeyPreview = true;
            // DropDownList stops free text in the zoom box, so its text stays one of the "NN%"
            // items that the zoom handler parses.
            tslCbxZoom.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// Ctrl+wheel steps through the zoom list and stops at the first and last entries instead
        /// of wrapping; it also needs IsPressCtr, which ProcessDialogKey sets.
        /// </summary>
        void picBoxDetail_MouseWheel(object sender, MouseEventArgs e)
        {
            if (ModifierKeys != Keys.Control)
            {
                return;
            }
            if (e.Delta > 0)
            {
                if (IsPressCtr && tslCbxZoom.SelectedIndex < tslCbxZoom.Items.Count - 1)
                {
                    tslCbxZoom.SelectedIndex += 1;
                }
            }
            else
            {
                if (IsPressCtr && tslCbxZoom.SelectedIndex > 0)
                {
                    tslCbxZoom.SelectedIndex -= 1;
                }
            }
        }
        /// <summary>
        /// True only while the last key seen by ProcessDialogKey was the Ctrl combination below;
        /// any other dialog key clears it.
        /// </summary>
        public bool IsPressCtr = false;
        /// <summary>
        /// ShiftKey | LButton has the same value as ControlKey, so the test matches the Ctrl key
        /// itself arriving with the Control modifier; the base class still handles every key.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == (Keys.ShiftKey | Keys.Control | Keys.LButton))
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
        /// 初始化报告
        /// </summary>
        private void InitReport()
        {
            // The print-page handler indexes the plan with this counter, so it must restart at 0
            // whenever the plan is rebuilt.
            PrintPageNum = 0;
            PrintPageInfoList.Clear();
            /*
             * 摘要信息 -> 使用信息 
             */
            BreathDayList = ReportQuery.SelectedSingleBreathDays;
            // The null-conditional gives a null mode string for an empty selection, which the
            // title concatenation turns into nothing.
            ModStr = BreathDayList.FirstOrDefault()?.ModeStr;
            // The summary page, when requested, is always page 1.
            if (ReportQuery.IsDigestCheck)
            {
                PrintPageInfo pageInfo = new PrintPageInfo
                {
                    Name = "摘要信息页面",
                };
                pageInfo.Print = PrintPatientInfo;
                PrintPageInfoList.Add(pageInfo);
            }
            // Adds one usage page per 49 days, and always at least one, even with no days; for 100
            // days, i = 0 (100 <= 49 fails), i = 1 (100 <= 98 fails), i = 2 (100 <= 147 holds),
            // giving StartIndex 0, 1 and 2.
            if (ReportQuery.IsLongDataCheck)
            {
                int i = 0;
                while (true)
                {
                    PrintPageInfo pageInfo = new PrintPageInfo
                    {
                        Name = "使用信息",
                        StartIndex = i
                    };
                    pageInfo.Print = PrintUseInfo;
                    PrintPageInfoList.Add(pageInfo);
                    // The 49 here must match the Skip/Take page size in PrintUseInfo, or days
                    // would be skipped or drawn twice.
                    if (BreathDayList.Count <= (i + 1) * 49)
                    {
                        break;
                    }
                    i++;
                }

                /*
                 * 数据统计 
                 */
                {
                    // The statistics page follows the usage pages; its StartDate is replaced by
                    // the query's start date inside PrintStatisticsInfo.
                    PrintPageInfo pageInfo = new PrintPageInfo
                    {
                        Name = "统计信息",
                        StartDate = DateTime.Now
                    };
                    pageInfo.Print = PrintStatisticsInfo;
                    PrintPageInfoList.Add(pageInfo);
                }
            }
            // Adds one detail page per selected item whose day has detail data; StartDate is later
            // used in PrintDetailInfo to find that day again.
            if (ReportQuery.IsDetailDataCheck)
            {
                /*
                 * 明细数据 
                 */
                List<SingleBreathDay> list = ReportQuery.SelectedBreathItems.Select(item => (SingleBreathDay)item.BreathDay).ToList();
                foreach (SingleBreathDay currentDay in list)
                {
                    // Days without detail data get no page, so they do not count toward pageSize.
                    if (!currentDay.bDetailinfo)
                    {
                        continue;
                    }
                    PrintPageInfo pageInfo = new PrintPageInfo
                    {
                        Name = "明细信息",
                        StartDate = currentDay.StartDate,
                        StartIndex = 0
                    };
                    pageInfo.Print = PrintDetailInfo;
                    PrintPageInfoList.Add(pageInfo);
                }
            }
            // pageSize must be known before drawing starts, because every footer prints it.
            pageSize = PrintPageInfoList.Count();

            // Binding the document lets the preview render the pages through
            // printDocument1_PrintPage.
            printPreviewControl1.Document = printDocument1;
            // Mono's preview keeps the pages it drew when it is given the same document again.
            printPreviewControl1.InvalidatePreview();
            // Rebuilds the selector as 1..pageSize; setting SelectedIndex to 0 fires
            // SelectedIndexChanged, which moves the preview to the first page.
            toolStripComboBox1.Items.Clear();
            for (int i = 1; i < pageSize + 1; i++)
            {
                //添加打印页
                toolStripComboBox1.Items.Add(i.ToString());
            }
            toolStripComboBox1.SelectedIndex = 0;
            toolStripComboBox1.Focus();
        }
        /// <summary>
        /// Runs once per page for both the preview and a real print; HasMorePages keeps the pages
        /// coming until the plan is used up. For 3 pages, the calls write 1.bmp, 2.bmp and 3.bmp,
        /// and the third call sets HasMorePages to false.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            // An off-screen copy of the page, the size of the page bounds, later saved for the PDF
            // export.
            Bitmap bitmap = new Bitmap(e.PageBounds.Width, e.PageBounds.Height);
            Graphics g2 = Graphics.FromImage(bitmap);
            g.Clear(Color.White);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g2.Clear(Color.White);
            g2.SmoothingMode = SmoothingMode.AntiAlias;
            // Fetch first, then increment, so the drawer receives a 1-based page number: the entry
            // at index 0 is drawn as page 1.
            PrintPageInfo printPageInfo = PrintPageInfoList[PrintPageNum];
            PrintPageNum++;
            printPageInfo.Print(g, e.PageBounds.Width, e.PageBounds.Height, printPageInfo.StartDate, printPageInfo.StartIndex, PrintPageNum);
            // The second draw repeats the same delegate onto the bitmap, so the saved image
            // matches what was printed or previewed.
            printPageInfo.Print(g2, e.PageBounds.Width, e.PageBounds.Height, printPageInfo.StartDate, printPageInfo.StartIndex, PrintPageNum);
            if (PrintPageNum >= PrintPageInfoList.Count)
            {
                e.HasMorePages = false;
            }
            else
            {
                e.HasMorePages = true;
            }
            // GetTempPath ends with a directory separator, so this names a "printImage" folder
            // inside the temp directory; EnsureTempPath builds the same path.
            string path = Path.GetTempPath() + "printImage";
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            // Named by page number, so a later pass overwrites same-numbered files;
            // higher-numbered files from a longer earlier report stay until DeleteTempImages
            // removes them.
            bitmap.Save(Path.Combine(path, PrintPageNum.ToString() + ".bmp"));
            g2.Dispose();
        }
        /// <summary>
        /// Shared header for usage, statistics and detail pages: the logo, a centred title, a grey
        /// bar, and four rows of patient fields in three columns. Through LogoYOffset it tells
        /// callers how far a centred logo pushed everything down.
        /// </summary>
        private void PrintPatientHead(Graphics g, int width, int height)
        {
            // The default title is built from ModStr; a non-empty CurrentData.ReportName replaces
            // it.
            string title = "Melratix " + ModStr + " " + lgHelper.GetVal("Report_CheckReport");//报告名称由自身决定
            PatientInfo patient = CurrentData.PatientInfo;
            if (CurrentData.ReportName != "")
            {
                //使用配置文件名称
                title = CurrentData.ReportName;
            }
            bool bDrawOffset = TryDrawLogoImage(g);
            // A blank PatientInfo lets every field below draw as empty text instead of failing on
            // a null patient.
            if (patient == null)
            {
                patient = new PatientInfo();
            }
            //画标题
            int offsetX = 20;
            // Content width is the page width minus two 20-unit margins; for a page 827 wide this
            // is 787, and each third-column step is (787 - 20) / 3 ≈ 255.7.
            int patientRight = width - offsetX * 2;
            Font fontLogo = new Font(FontName, 14f);
            Font fontNormal = new Font(FontName, FontSize);//简要信息的字体
            Font font = new Font(FontName, FontSize);
            SolidBrush barBrush = new SolidBrush(Color.FromArgb(209, 209, 211));
            float paddingInterval = (patientRight - 20) / 3.0f;
            float intervalG = (patientRight - 20) / 2.0f;
            float x = 0;
            float y = 0;
            //标题
            SizeF logoSize = g.MeasureString(title, fontLogo);
            SizeF titleSize = g.MeasureString(lgHelper.GetVal("Patient_BasicInfo"), font);
            SizeF patientTitleSize = g.MeasureString(lgHelper.GetVal("Patient_BasicInfo"), fontNormal);
            // patientRight / 2 is integer division; with 787 it gives 393, so the title is centred
            // on 413 minus half its measured width.
            x = ((patientRight / 2) + offsetX) - (logoSize.Width / 2);
            y = 50;
            // Only a centred logo returns true, because only it sits where the title would go;
            // left and right logos leave the title at y = 50.
            if (bDrawOffset)
            {
                // Moves the title down by one and a half title heights and records that shift for
                // the content drawn later on the page.
                y = y + logoSize.Height * 1.5f;
                LogoYOffset = logoSize.Height * 1.5f;
            }
            g.DrawString(title, fontLogo, Brushes.Black, x, y);
            x = offsetX;
            // Each block starts below the previous one by its measured text height plus a fixed
            // gap, so the layout follows the font size.
            y = y + logoSize.Height + 10;
            //画基本信息背景条
            g.FillRectangle(barBrush, x, y, patientRight, patientTitleSize.Height);
            //画基本信息
            g.DrawString(lgHelper.GetVal("Patient_BasicInfo"), fontNormal, Brushes.Black, x + 10, y);
            x = x + 10;
            y = y + patientTitleSize.Height + 10;
            g.DrawString(lgHelper.GetVal("Patient_Name") + "：" + patient.Name, font, Brushes.Black, x, y);
            g.DrawString(lgHelper.GetVal("Patient_Birthday") + "：" + (patient.BirthdayVal.HasValue ? patient.BirthdayVal.Value.ToString(CommonUtil.DatePattern) : ""), font, Brushes.Black, x + paddingInterval, y);
            g.DrawString(lgHelper.GetVal("Patient_Sex") + "：" + patient.Sex, font, Brushes.Black, x + paddingInterval * 2, y);
            y = y + patientTitleSize.Height + 5;
            g.DrawString(lgHelper.GetVal("Patient_Height") + "：" + patient.Height.ToString() + " cm", font, Brushes.Black, x, y);
            g.DrawString(lgHelper.GetVal("Patient_Weight") + "：" + patient.Weight.ToString() + " kg", font, Brushes.Black, x + paddingInterval, y);
            g.DrawString(lgHelper.GetVal("Patient_BMI") + "：" + patient.BMI, font, Brushes.Black, x + paddingInterval * 2, y);
            y = y + patientTitleSize.Height + 5;
            g.DrawString(lgHelper.GetVal("Patient_Tel") + "：" + patient.Tel, font, Brushes.Black, x, y);
            g.DrawString(lgHelper.GetVal("Patient_Email") + "：" + patient.Email, font, Brushes.Black, x + paddingInterval * 1, y);
            g.DrawString("SN：" + patient.SN, font, Brushes.Black, x + paddingInterval * 2, y);
            y = y + patientTitleSize.Height + 5;
            g.DrawString(lgHelper.GetVal("Patient_Address") + "：" + patient.Address, font, Brushes.Black, x, y);
            g.DrawString(lgHelper.GetVal("Patient_ID") + "：" + patient.ID, font, Brushes.Black, x + paddingInterval * 1, y);
            g.DrawString(lgHelper.GetVal("Patient_Age") + "：" + patient.Age.ToString(), font, Brushes.Black, x + paddingInterval * 2, y);
        }
        //打印摘要信息
        private void PrintPatientInfo(Graphics g, int width, int height, DateTime startDate, int startIndex, int pageN)
        {
            // Summary page: title and logo, basic patient data, device settings from the last
            // selected item, usage statistics, pressure, leak, event indices, SpO2 and pulse, the
            // diagnosis text, signature lines and the page footer.
            string title = "Melratix " + ModStr + " " + lgHelper.GetVal("Report_CheckReport");//报告名称由自身决定
            PatientInfo patient = CurrentData.PatientInfo;
            if (CurrentData.ReportName != "")
            {
                //使用配置文件名称
                title = CurrentData.ReportName;
            }
            bool bDrawOffset = TryDrawLogoImage(g);
            if (patient == null)
            {
                patient = new PatientInfo();
            }
            //计算治疗前AHI
            if (string.IsNullOrEmpty(patient.AfterAHI))
            {
                SingleBreathEach singleBreath = ReportQuery.SelectedSingleBreathEachs.Where(m => m.m_avgAHI > 0).OrderByDescending(m => m.m_StartTime).FirstOrDefault();
                if (singleBreath != null)
                {
                    patient.AfterAHI = singleBreath.m_avgAHI.ToString("#0.0");
                }
            }
            //画标题
            int offsetX = 20;
            int offsetY = 10;
            int patientRight = width - offsetX * 2;
            Font fontLogo = new Font(FontName, 14f);
            Font fontNormal = new Font(FontName, FontSize);//简要信息的字体
            Font font = new Font(FontName, FontSize);
            SolidBrush barBrush = new SolidBrush(Color.FromArgb(209, 209, 211));
            float paddingInterval = (patientRight - 20) / 3.0f;
            float intervalG = (patientRight - 20) / 2.0f;
            float x = 0;
            float y = 0;
            //标题
            SizeF logoSize = g.MeasureString(title, fontLogo);
            SizeF titleSize = g.MeasureString(lgHelper.GetVal("Patient_BasicInfo"), font);
            SizeF patientTitleSize = g.MeasureString(lgHelper.GetVal("Patient_BasicInfo"), fontNormal);
            x = ((patientRight / 2) + offsetX) - (logoSize.Width / 2);
            y = 50;
            if (bDrawOffset)
            {
                y = y + logoSize.Height * 1.5f;
                LogoYOffset = logoSize.Height * 1.5f;
            }
            g.DrawString(title, fontLogo, Brushes.Black, x, y);
            x = offsetX;
            y = y + logoSize.Height + 10;
            //画基本信息背景条
            g.FillRectangle(barBrush, x, y, patientRight, patientTitleSize.Height);
            //画基本信息
            g.FillRectangle(barBrush, x, y, patientRight, patientTitleSize.Height);

            g.DrawString(lgHelper.GetVal("Patient_BasicInfo"), fontNormal, Brushes.Black, x + 10, y);
            x = x + 10;
            // titleSize and patientTitleSize are measured with the same family and size, so
            // stepping by either gives the same row height.
            y = y + titleSize.Height + 10;
            g.DrawString(lgHelper.GetVal("Patient_Name") + "：" + patient.Name, font, Brushes.Black, x, y);
            g.DrawString(lgHelper.GetVal("Patient_Birthday") + "：" + (patient.BirthdayVal.HasValue ? patient.BirthdayVal.Value.ToString(CommonUtil.DatePattern) : ""), font, Brushes.Black, x + paddingInterval, y);
            g.DrawString(lgHelper.GetVal("Patient_Sex") + "：" + patient.Sex, font, Brushes.Black, x + paddingInterval * 2, y);
            y = y + titleSize.Height + 5;
            g.DrawString(lgHelper.GetVal("Patient_Height") + "：" + patient.Height.ToString() + " cm", font, Brushes.Black, x, y);
            g.DrawString(lgHelper.GetVal("Patient_Weight") + "：" + patient.Weight.ToString() + " kg", font, Brushes.Black, x + paddingInterval, y);
            g.DrawString(lgHelper.GetVal("Patient_BMI") + "：" + patient.BMI, font, Brushes.Black, x + paddingInterval * 2, y);
            y = y + titleSize.Height + 5;
            g.DrawString(lgHelper.GetVal("Patient_Tel") + "：" + patient.Tel, font, Brushes.Black, x, y);
            g.DrawString(lgHelper.GetVal("Patient_Email") + "：" + patient.Email, font, Brushes.Black, x + paddingInterval * 1, y);
            g.DrawString(lgHelper.GetVal("Patient_Age") + "：" + patient.Age.ToString(), font, Brushes.Black, x + paddingInterval * 2, y);
            y = y + titleSize.Height + 5;
            g.DrawString(lgHelper.GetVal("Patient_Address") + "：" + patient.Address, font, Brushes.Black, x, y);
            g.DrawString(lgHelper.GetVal("Patient_ID") + "：" + patient.ID, font, Brushes.Black, x + paddingInterval * 1, y);
            g.DrawString(lgHelper.GetVal("Patient_PCategory") + "：" + patient.PatientCategoryStr, font, Brushes.Black, x + paddingInterval * 2, y);
            y = y + titleSize.Height + 5;
            g.DrawString(lgHelper.GetVal("Patient_TypeOfDisease") + "：" + patient.DiseaseCategory, font, Brushes.Black, x, y);
            g.DrawString(lgHelper.GetVal("Patient_SBP") + "：" + patient.Systolic, font, Brushes.Black, x + paddingInterval * 1, y);

            g.DrawString(lgHelper.GetVal("Patient_DBP") + "：" + patient.Diastolic, font, Brushes.Black, x + paddingInterval * 2, y);

            y = y + titleSize.Height + 5;
            g.DrawString(lgHelper.GetVal("Patient_BeforeAHI") + "：" + patient.BeforeAHI, font, Brushes.Black, x, y);

            //统计治疗报告数据
            List<SingleBreathItem> ListBreaths = ReportQuery.SelectedBreathItems.AsSingleBreathItems();
            // One selected item and several items use different GetMultipleStatisticsInfo
            // overloads.
            StatisticsInfo info = new StatisticsInfo();
            if (ListBreaths.Count == 1)
            {
                info = bllBreath.GetMultipleStatisticsInfo(ListBreaths.First());
            }
            else
            {
                info = bllBreath.GetMultipleStatisticsInfo(ListBreaths);                
            }

            y = y + titleSize.Height + 30;
            g.FillRectangle(barBrush, x - 10, y, patientRight, patientTitleSize.Height);
            g.DrawString(lgHelper.GetVal("Patient_DevicePara"), fontNormal, Brushes.Black, x, y);//设置参数
            y = y + titleSize.Height + 5;
            g.DrawString("SN：" + patient.SN, font, Brushes.Black, x, y);//SN
            // Mode, initial pressure and the other settings below all come from the last item in
            // the selection.
            g.DrawString(lgHelper.GetVal("GChart_Mode") + "：" + ((ThirdBreathModEnum)ListBreaths.Last().BreathEach.m_Mode).GetDescription(true), font, Brushes.Black, x + paddingInterval, y);//模式
            g.DrawString(lgHelper.GetVal("SChart_InitP") + "：" + ListBreaths.Last().BreathEach.m_Pinit.ToString() + " cmH2O", font, Brushes.Black, x + paddingInterval * 2, y);//起始压力
            y = y + titleSize.Height + 5;
            g.DrawString(lgHelper.GetVal("Pressure_Setting") + "：" + ListBreaths.Last().BreathEach.m_Pset.ToString() + " cmH2O", font, Brushes.Black, x, y);//压力设定
            // When every selected item has mode 0, maximum and minimum pressure are shown as "--"
            // instead of values.
            if (ListBreaths.All(item => item.BreathEach.m_Mode == 0))
            {
                g.DrawString(lgHelper.GetVal("SChart_MaxP") + "：" + "--" + "", font, Brushes.Black, x + paddingInterval * 1, y);//压力设定
                g.DrawString(lgHelper.GetVal("SChart_MinP") + "： " + "--" + "", font, Brushes.Black, x + paddingInterval * 2, y);//压力设定
            }
            else
            {
                g.DrawString(lgHelper.GetVal("SChart_MaxP") + "：" + ListBreaths.Last().BreathEach.m_Pmax.ToString() + " cmH2O", font, Brushes.Black, x + paddingInterval * 1, y);//压力设定
                g.DrawString(lgHelper.GetVal("SChart_MinP") + "：" + ListBreaths.Last().BreathEach.m_Pmin.ToString() + " cmH2O", font, Brushes.Black, x + paddingInterval * 2, y);//压力设定
            }
            string strRamp = ListBreaths.Last().BreathEach.m_Ramp + "" ?? "";
            string strHeat = ListBreaths.Last().BreathEach.m_Heat + "" ?? "";
            string strAuto = lgHelper.GetVal("Automatic");
            // A raw value of 165 is shown as the translated "Automatic" text instead of the
            // number, for both ramp and heat.
            strRamp = (strRamp == "165") ? strAuto : strRamp;
            strHeat = (strHeat == "165") ? strAuto : strHeat;
            y = y + titleSize.Height + 5;
            g.DrawString(lgHelper.GetVal("FPS_Level") + "：" + ListBreaths.Last().BreathEach.m_FPS.ToString(), font, Brushes.Black, x, y);//FPS
            g.DrawString(lgHelper.GetVal("GChart_Ramp") + "：" + strRamp, font, Brushes.Black, x + paddingInterval, y);//斜坡
            g.DrawString(lgHelper.GetVal("GChart_Heart") + "：" + strHeat, font, Brushes.Black, x + paddingInterval * 2, y);//加热
            // An Each selection shows its own start and end in the report pattern; otherwise the
            // range dates are shown in the plain date pattern.
            string startTime = (ReportQuery.SelectionKind == SelectionKind.Each) ? ReportQuery.StartDate.ToString(CommonUtil.DatePatternOfReport) : ReportQuery.RangeStartDate.ToString(CommonUtil.DatePattern);
            string endTime = (ReportQuery.SelectionKind == SelectionKind.Each) ? ReportQuery.EndDate.ToString(CommonUtil.DatePatternOfReport) : ReportQuery.RangeEndDate.ToString(CommonUtil.DatePattern);
            // Inclusive span in calendar days between the first and last items; for example, items
            // on the 3rd and the 10th give 7 + 1 = 8 days.
            double SingleDays = Math.Abs(ListBreaths.First().BreathDay.StartDate.Date.Subtract(ListBreaths.Last().BreathDay.StartDate.Date).TotalDays) + 1;
            // For a range selection the range itself counts, inclusive at both ends: the 1st to
            // the 30th gives 30 days.
            double totalDays = (ReportQuery.SelectionKind == SelectionKind.Each) ? SingleDays : (ReportQuery.RangeEndDate.Date - ReportQuery.RangeStartDate.Date).Days + 1;
            string strTotalDays = totalDays.ToString();
            // UseDays and UseGE4HourDays must hold plain integers here; int.Parse throws on any
            // other text.
            int useDays = int.Parse(info.UseDays);
            int greatDays = int.Parse(info.UseGE4HourDays);
            // Days used for less than four hours, found by subtracting the four-hours-or-more days
            // from all used days.
            int lessDays = useDays - greatDays;

            // totalDays is a double, so the division is done in floating point; 12 days out of 30
            // gives 1200 / 30 = 40, shown as "40.0%".
            string greatPercentOfSelect = ((greatDays * 100 / totalDays).ToString("#0.0")) + "%";
            string lessPercentOfSelect = ((lessDays * 100 / totalDays).ToString("#0.0")) + "%";

            y = y + titleSize.Height + 30;
            g.FillRectangle(barBrush, x - 10, y, patientRight, titleSize.Height);
            g.DrawString(lgHelper.GetVal("SChart_UseCondition"), fontNormal, Brushes.Black, x, y);//设置参数
            y += titleSize.Height + 10;
            g.DrawString(lgHelper.GetVal("Report_DateRange") + "：" + startTime + " ~ " + endTime, font, Brushes.Black, x, y);//使用日期区间

            // Shows "(100%)" when every selected day was used; otherwise, for example, 20 of 30
            // days gives "(66.7%)".
            string totalDays1 = "(100%)";
            if (useDays != totalDays)
            {
                double totalDays1Percent = useDays * 100 / totalDays;
                totalDays1 = "(" + totalDays1Percent.ToString("F1") + "%)";
            }
            y = y + titleSize.Height + 5;
            g.DrawString(lgHelper.GetVal("SChart_TotalDays") + "/" + lgHelper.GetVal("Total_Days_Selected") + "：" + info.UseDays + "/" + strTotalDays + totalDays1, font, Brushes.Black, x, y);//使用天数	一整年/选中总天数

            y = y + titleSize.Height + 5;
            g.DrawString(lgHelper.GetVal("Report_LongTime") + "：" + info.UseLongTime, font, Brushes.Black, x, y);//使用时间  一整年/选中总天数
            g.DrawString(lgHelper.GetVal("Report_ShortTime") + "：" + info.UseShortTime, font, Brushes.Black, x + intervalG, y);//使用时间	历次最久/列次最短

            y = y + titleSize.Height + 5;
            g.DrawString(lgHelper.GetVal("SChart_More4TotalDays") + "：" + info.UseGE4HourDays, font, Brushes.Black, x, y);//>4小时使用天数
            g.DrawString(lgHelper.GetVal("Report_AveTime") + "：" + info.UseAvegTime, font, Brushes.Black, x + intervalG, y);//平均每天使用时间


            y = y + titleSize.Height + 5;
            g.DrawString(lgHelper.GetVal("Used_Days_Gt_4_Hours__of_Total_Days_Used_") + "：" + greatDays.ToString() + "/" + useDays.ToString() + "(" + info.UseGE4HourDaysPercent + ")", font, Brushes.Black, x, y);//大于4小时占的百分比
            g.DrawString(lgHelper.GetVal("Used_Days_Gt_4_Hours__of_Total_Days_Selected_") + "：" + greatDays.ToString() + "/" + totalDays.ToString() + "(" + greatPercentOfSelect + ")", font, Brushes.Black, x + intervalG, y);

            y = y + titleSize.Height + 5;
            g.DrawString(lgHelper.GetVal("Used_Days_Lt_4_Hours__of_Total_Days_Used_") + "：" + lessDays.ToString() + "/" + useDays.ToString() + "(" + info.UseLE4HourDaysPercent + ")", font, Brushes.Black, x, y);
            g.DrawString(lgHelper.GetVal("Used_Days_Lt_4_Hours__of_Total_Days_Selected_") + "：" + lessDays.ToString() + "/" + totalDays.ToString() + "(" + lessPercentOfSelect + ")", font, Brushes.Black, x + intervalG, y);


            y = y + titleSize.Height + 5;
            g.DrawString(lgHelper.GetVal("SChart_AveP") + "：" + info.AvegP + " cmH2O", font, Brushes.Black, x, y);//平均压力
            g.DrawString(lgHelper.GetVal("SChart_MaxAveP") + "：" + info.RealMaxP + " cmH2O", font, Brushes.Black, x + intervalG, y);//MaxP
            y = y + titleSize.Height + 5;
            g.DrawString(lgHelper.GetVal("SChart_MinAveP") + "：" + info.RealMinP + " cmH2O", font, Brushes.Black, x, y);//MinP

            // The line is drawn only when info.P90P has a value, so an empty value leaves a gap
            // instead of an empty label.
            if (!string.IsNullOrEmpty(info.P90P))
            {
                g.DrawString(lgHelper.GetVal("SChart_90P") + "：" + info.P90P + " cmH2O", font, Brushes.Black, x + intervalG, y);//90p       
            }

            y = y + titleSize.Height + 5;
            g.DrawString(lgHelper.GetVal("SChart_AveLV") + "：" + info.AvegLV + " Lpm", font, Brushes.Black, x, y);//平均漏气
            g.DrawString(lgHelper.GetVal("SChart_MinAveLV") + "：" + info.MinLV + " Lpm", font, Brushes.Black, x + intervalG, y);

            y = y + titleSize.Height + 5;
            g.DrawString(lgHelper.GetVal("SChart_MaxAveLV") + "：" + info.MaxLV + " Lpm", font, Brushes.Black, x, y);

            y = y + titleSize.Height + 5;
            // Without a usable AHI the index block starts with OAI and HI; with one, AHI comes
            // first and the other indices move one slot along.
            if (string.IsNullOrWhiteSpace(info.AHI) || info.AHI == "--")
            {
                g.DrawString(lgHelper.GetVal("Report_PDF_AI") + "：" + info.OAI, font, Brushes.Black, x, y);
                g.DrawString(lgHelper.GetVal("Report_PDF_HI") + "：" + info.HI, font, Brushes.Black, x + intervalG, y);
                y = y + titleSize.Height + 5;
                // The CAI value is shown only when CurrentData.SingleVersion is 1; any other
                // version shows "-".
                if (CurrentData.SingleVersion == 1)
                {
                    g.DrawString(lgHelper.GetVal("Report_PDF_CI") + "：" + info.CAI, font, Brushes.Black, x, y);
                }
                else
                {
                    g.DrawString(lgHelper.GetVal("Report_PDF_CI") + "：-", font, Brushes.Black, x + intervalG, y);
                }
            }
            else
            {
                g.DrawString(lgHelper.GetVal("Report_PDF_AHI") + "：" + info.AHI, font, Brushes.Black, x, y);//AHI
                g.DrawString(lgHelper.GetVal("Report_PDF_AI") + "：" + info.OAI, font, Brushes.Black, x + intervalG, y);
                y = y + titleSize.Height + 5;
                g.DrawString(lgHelper.GetVal("Report_PDF_HI") + "：" + info.HI, font, Brushes.Black, x, y);
                if (CurrentData.SingleVersion == 1)
                {
                    g.DrawString(lgHelper.GetVal("Report_PDF_CI") + "：" + info.CAI, font, Brushes.Black, x + intervalG, y);
                }
                else
                {
                    g.DrawString(lgHelper.GetVal("Report_PDF_CI") + "：-", font, Brushes.Black, x + intervalG, y);
                }
            }

            y = y + titleSize.Height + 5;
            g.DrawString(lgHelper.GetVal("SChart_MaxSpo") + "：" + info.MaxSpo, font, Brushes.Black, x, y);//Spo最大值
            g.DrawString(lgHelper.GetVal("SChart_MinSpo") + "：" + info.MinSpo, font, Brushes.Black, x + intervalG, y);//Spo最小值

            y = y + titleSize.Height + 5;
            g.DrawString(lgHelper.GetVal("GChart_AveSPO2") + "：" + info.AvegSpo, font, Brushes.Black, x, y);// 平均SPO2
            g.DrawString("ODI：" + info.ODI, font, Brushes.Black, x + intervalG, y);//ODI

            y = y + titleSize.Height + 5;
            g.DrawString(lgHelper.GetVal("SChart_MaxPR") + "：" + info.MaxPR, font, Brushes.Black, x, y);//PR最大值
            g.DrawString(lgHelper.GetVal("SChart_MinPR") + "：" + info.MinPR, font, Brushes.Black, x + intervalG, y);//PR最小值

            y = y + titleSize.Height + 5;
            g.DrawString(lgHelper.GetVal("SChart_AvePR") + "：" + info.AvegPR, font, Brushes.Black, x, y);//PR平均值

            y = y + titleSize.Height + 30;
            g.FillRectangle(barBrush, x - 10, y, patientRight, titleSize.Height);
            g.DrawString((lgHelper.GetVal("Patient_Diagnostic") ?? ""), fontNormal, Brushes.Black, x, y);

            y = y + titleSize.Height + 10;
            // The diagnosis text wraps inside a box eight rows high; text that does not fit in the
            // box is clipped.
            g.DrawString(patient.Diagnostic, font, Brushes.Black, new RectangleF(x, y, patientRight - 50, titleSize.Height * 8));

            // The signature lines are placed from the page bottom (130 and 100 units up), so they
            // do not depend on how much text is above them; offsetY serves as an x offset here.
            g.DrawString(lgHelper.GetVal("Chart_Data") + "：", font, Brushes.Black, (float)offsetY + patientRight - 150, height - 130);
            g.DrawString(lgHelper.GetVal("Report_Doctor") + "：", font, Brushes.Black, (float)offsetY + patientRight - 150, height - 100);
            // The page footer uses pageSize from InitReport, so it reads like "Page:2/5".
            g.DrawString("Page:" + pageN.ToString() + "/" + pageSize.ToString(), font, Brushes.Black, 50, height - 100);
        }
        /// <summary>
        /// 打印使用信息
        /// </summary>
        /// <param name="g"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <param name="startDate"></param>
        /// <param name="startIndex"></param>
        /// <param name="pageN"></param>
        public void PrintUseInfo(Graphics g, int width, int height, DateTime startDate, int startIndex, int pageN)
        {
            // Usage page: after the header it draws a noon-to-noon 24-hour grid with one row per
            // day for up to 49 days starting at day startIndex * 49, blue bars for the sessions,
            // and per-day value columns to the right.
            PrintPatientHead(g, width, height);
            //打印柱状图
            Font fontLegend = new Font(FontName, FontSize - 2, System.Drawing.FontStyle.Regular);
            Font fontLegend2 = new Font(FontName, FontSize - 2);
            Font font = new Font(FontName, FontSize);
            Brush brush = new SolidBrush(Color.Black);
            Brush brush2 = new SolidBrush(Color.Blue);
            Pen lgpen = new Pen(Color.Gray);//刻度线颜色
            lgpen.DashStyle = DashStyle.Dash;
            // Timeline width is 60 % of the page width minus 140; for 827 this gives 687, then
            // 412.
            int datew = width - 40 - 100;//绘制在打印机图宽度，根据高度计算实际有效宽度
            datew = (int)(datew * 0.6);
            // Height left for rows below the header; it decides the row count and, on short pages,
            // the row spacing.
            int dateh = (int)(height - 380);//绘制在打印机图宽度，根据高度计算实际有效宽度
            int interval = 15;//宽度间隔
            // datecount caps the rows drawn. For a page height of 1169, (1169 - 380) / 16 = 49,
            // which matches the 49 days InitReport puts on each page. On shorter paper the rows
            // are made narrower, so all 49 still fit.
            int datecount = (int)(dateh / 16);//绘制在打印机图宽度，根据高度计算实际有效宽度
            if (datecount < 49)
            {
                datecount = 49;
                // With a page height of 1080, dateh is 700, 700 / 16 = 43 rows is fewer than 49,
                // so the spacing becomes 700 / 49 = 14.
                interval = dateh / 49;
            }
            // Top of the grid: a fixed 250 below the page top, moved down by any centred-logo
            // shift.
            int linegd = 250 + (int)LogoYOffset;
            //打印时间轴
            DateTime datetime = new DateTime(2017, 10, 25);
            // A fixed sample date is measured so the left date column is wide enough for any date
            // in this pattern.
            float startpointw = g.MeasureString(datetime.ToString(CommonUtil.DatePattern), fontLegend).Width;
            // The grid starts 30 units in from the left, plus the date label width, so the dates
            // sit to its left.
            float offetw = 30 + startpointw;
            // This page's slice of days; startIndex 2 takes days 98 to 146, and the last page may
            // have fewer than 49.
            List<SingleBreathDay> tempdata = BreathDayList.Skip(startIndex * 49).Take(49).ToList();
            // The frame's height follows the actual row count, so a short last page gets a shorter
            // grid.
            g.DrawRectangle(Pens.Black, offetw, linegd, datew, tempdata.Count * interval);
            for (int i = 1; i < tempdata.Count; i++)
            {
                //绘制背景格
                int y = linegd + interval * i;
                g.DrawLine(lgpen, offetw, y, datew + offetw, y);
            }
            //24小时，每两小时一个格
            for (int i = 0; i <= 24; i += 2)
            {
                // Labels run at two-hour steps from noon, so the axis reads 12, 14, ..., 22, 00,
                // ..., 12, matching the 12-hour shift applied to session times below.
                datetime = DateTime.Now.Date.AddHours(12 + i);
                string newGd = datetime.Hour.ToString().PadLeft(2, '0');
                // Each two-hour step is 1/12 of the grid width; only interior lines are drawn,
                // because the frame already supplies both edges.
                float xsuiteValue = offetw + (datew * 1.0f) / 24 * i;
                g.DrawString(newGd, fontLegend, brush, xsuiteValue - 6.0f, linegd - 25.0f);
                if (i == 0 || i == 24)
                {
                    continue;
                }
                //绘制背景竖线
                g.DrawLine(lgpen, xsuiteValue, linegd, xsuiteValue, tempdata.Count * interval + linegd);
            }
            // The value columns start 20 units right of the grid; the fixed offsets below space
            // them out.
            float rowedge = offetw + datew + 20;
            //绘制各参数
            int rows = linegd - 30;
            // Rows are drawn in slice order, one per day, at the same row spacing as the grid
            // lines.
            for (int i = 0; i < tempdata.Count; i++)
            {
                if (i > datecount - 1)
                {
                    break;
                }
                int row = i;
                datetime = tempdata[row].StartDate;
                string brushdate = datetime.ToString(CommonUtil.DatePattern);
                // Rows are interval units apart. Text and bars start 5 units above nodeH, which
                // centres them in the row.
                int nodeH = linegd + 8 + interval * i;
                g.DrawString(brushdate, fontLegend, brush, 30, nodeH - 5);
                g.DrawString(tempdata[row].PInit.ToString("#0.0"), fontLegend, brush, rowedge + 1, nodeH - 5);
                g.DrawString(tempdata[row].d_avgP.ToString("#0.0"), fontLegend, brush, rowedge + 56, nodeH - 5);
                g.DrawString(tempdata[row].d_avgLeak.ToString("#0.0"), fontLegend, brush, rowedge + 110, nodeH - 5);
                g.DrawString(tempdata[row].UseTimeStr.ToString(), fontLegend, brush, rowedge + 155, nodeH - 5);
                g.DrawString(tempdata[row].d_avgAHI.ToString("#0.0"), fontLegend, brush, rowedge + 210, nodeH - 5);
                g.DrawString(tempdata[row].d_avgSI.ToString("#0.0"), fontLegend, brush, rowedge + 240, nodeH - 5);
                g.DrawString(tempdata[row].d_avgCAI.ToString("#0.0"), fontLegend, brush, rowedge + 270, nodeH - 5);
                foreach (var item in tempdata[row].SingleBreathEachList)
                {
                    // Shifting times back 12 hours maps noon to the left edge; a 22:00 start
                    // becomes 10:00, so it sits 10/24 of the way across.
                    int x = (int)((item.m_StartTime.AddHours(-12) - item.m_StartTime.AddHours(-12).Date).TotalHours * (1.0 * datew) / 24);//折线点x方向的数值
                    // The end is measured from the start's shifted midnight; a session ending at
                    // 06:00 the next morning becomes 18:00 and ends 18/24 across.
                    int lenght = (int)((item.m_EndTime.AddHours(-12) - item.m_StartTime.AddHours(-12).Date).TotalHours * (1.0 * datew) / 24);

                    // Bar width is end minus start in drawing units, 10 high and centred on the
                    // row like its text.
                    g.FillRectangle(brush2, offetw + x, nodeH - 5, lenght - x, 10);
                }
            }
            // Column headers are centred and bottom-aligned in 60-by-35 boxes above the rows, with
            // the unit text placed below each header.
            StringFormat formatCenter = new StringFormat() { LineAlignment = StringAlignment.Far, Alignment = StringAlignment.Center };
            g.DrawString(lgHelper.GetVal("Report_Init"), fontLegend, brush, new Rectangle((int)rowedge - 18, rows - 22, 60, 35), formatCenter);
            g.DrawString("(cmH2O)", fontLegend, brush, rowedge - 5, rows + 15);
            g.DrawString(lgHelper.GetVal("Report_MEAN"), fontLegend, brush, new Rectangle((int)rowedge + 37, rows - 22, 60, 35), formatCenter);
            g.DrawString("(cmH2O)", fontLegend, brush, rowedge + 50, rows + 15);
            g.DrawString(lgHelper.GetVal("Report_LEAK"), fontLegend, brush, new Rectangle((int)rowedge + 92, rows - 22, 60, 35), formatCenter);
            g.DrawString("(L/min)", fontLegend, brush, rowedge + 105, rows + 15);
            g.DrawString(lgHelper.GetVal("Report_Compl"), fontLegend, brush, new Rectangle((int)rowedge + 140, rows - 22, 60, 35), formatCenter);
            g.DrawString("(hh:mm)", fontLegend, brush, rowedge + 150, rows + 15);
            g.DrawString(lgHelper.GetVal("Report_AHI"), fontLegend, brush, new Rectangle((int)rowedge + 187, rows - 22, 60, 35), formatCenter);
            g.DrawString(lgHelper.GetVal("Report_SI"), fontLegend, brush, new Rectangle((int)rowedge + 215, rows - 22, 60, 35), formatCenter);
            // The CAI header offset works out to rowedge + 243, near the CAI values drawn at
            // rowedge + 270.
            g.DrawString("CAI", fontLegend, brush, new Rectangle((int)rowedge + 430 - 187, rows - 22, 60, 35), formatCenter);
            // The page number sits 100 units above the page bottom, in the same place as on the
            // other page types.
            g.DrawString("Page:" + pageN.ToString() + "/" + pageSize.ToString(), font, Brushes.Black, 50, height - 100);
        }
        /// <summary>
        /// 打印统计信息
        /// 使用日期	使用时间	使用次数	平均AHI	平均压力	平均漏气
        /// </summary>
        private void PrintStatisticsInfo(Graphics g, int width, int height, DateTime startDate, int startIndex, int pageN)
        {
            // The original page height is kept for the footer, because height is overwritten below
            // with the chart area height.
            int printHeight = height;
            PrintPatientHead(g, width, height);
            //获取统计数据
            List<DataChart> chartList = bllBreath.GetStatisticsChart_Tmp();
            // Charts come from GetStatisticsChart_Tmp; their position in the list picks the data:
            // 0 plots mean pressure, 1 plots mean leak, 2 plots AHI and CAI.
            Font fontDate = new Font(FontName, FontSize, System.Drawing.FontStyle.Regular);
            Font fontLegend = new Font(FontName, FontSize - 1, System.Drawing.FontStyle.Regular);
            Brush brush = new SolidBrush(Color.Black);
            Font fontLegend2 = new Font(FontName, FontSize - 1);

            Pen lgpen = new Pen(Color.Gainsboro);//刻度线颜色
            lgpen.DashStyle = DashStyle.Dash;
            // The date range is drawn just above the charts, 210 units down plus any logo shift.
            g.DrawString(lgHelper.GetVal("Report_DateRange") + "：" + ReportQuery.StartDate.ToString(CommonUtil.DatePatternOfReport) + " ~ " + ReportQuery.EndDate.ToString(CommonUtil.DatePatternOfReport), fontLegend, Brushes.Black, 25, 210 + LogoYOffset);
            int offsetY = 220;
            // Charts start 220 units down plus the logo shift, matching where the range text was
            // drawn.
            offsetY = 220 + (int)LogoYOffset;
            // Chart area height is the page height minus 450 and the logo shift; 1169 gives 719,
            // so three charts get 239 each.
            height = height - 450 - (int)LogoYOffset;
            int offsetX = 50;
            width = width - offsetX;
            Brush red = new SolidBrush(Color.Red);
            Brush CAIBrush = new SolidBrush(Color.FromArgb(255, 0, 153, 255));
            // Each chart gets an equal slice of the area.
            int intervalY = height / chartList.Count();
            //绘制每个参数统计图
            for (int i = 0; i < chartList.Count(); i++)
            {
                DataChart chart = chartList[i];
                //计算当前y坐标
                int offsetHeight = offsetY + intervalY * (i + 1);
                //画坐标轴
                if (i == 0 || i == 1)
                {
                    g.DrawLine(Pens.Black, offsetX, offsetHeight, width, offsetHeight);
                    g.DrawString(chart.ParameterName, fontLegend, brush, offsetX, offsetY + 20 + intervalY * i);
                    g.DrawString(chart.ParameterUnit, fontLegend, brush, offsetX, offsetY + 40 + intervalY * i);
                    g.FillEllipse(new SolidBrush(Color.Red), offsetX, offsetY + 69 + intervalY * i, 8, 8);
                    g.DrawEllipse(new Pen(Color.Blue), offsetX, offsetY + 69 + intervalY * i, 8, 8);
                    SizeF lgSzie = g.MeasureString(chart.LegendName, fontLegend);
                    RectangleF lgF = new RectangleF(offsetX + 15, offsetY + 65 + intervalY * i, 100, lgSzie.Height * 3);
                    g.DrawString(chart.LegendName, fontLegend, brush, lgF);
                }
                else
                {
                    g.DrawLine(Pens.Black, offsetX, offsetHeight, width, offsetHeight);
                    g.DrawString("AHI & CAI", fontLegend, brush, offsetX, offsetY + 20 + intervalY * i);
                    g.DrawString(chart.ParameterUnit, fontLegend, brush, offsetX, offsetY + 40 + intervalY * i);
                    g.FillEllipse(new SolidBrush(Color.Red), offsetX, offsetY + 69 + intervalY * i, 8, 8);
                    g.DrawEllipse(new Pen(Color.Blue), offsetX, offsetY + 69 + intervalY * i, 8, 8);
                    SizeF lgSzie = g.MeasureString(chart.LegendName, fontLegend);
                    RectangleF lgF = new RectangleF(offsetX + 15, offsetY + 65 + intervalY * i, 100, lgSzie.Height * 3);
                    g.DrawString("AHI", fontLegend, brush, lgF);
                    int intervalighteng = 50;
                    g.FillEllipse(CAIBrush, offsetX, offsetY + 69 + intervalighteng + intervalY * i, 8, 8);
                    g.DrawEllipse(new Pen(Color.Blue), offsetX, offsetY + 69 + intervalighteng + intervalY * i, 8, 8);
                    lgSzie = g.MeasureString(chart.LegendName, fontLegend);
                    lgF = new RectangleF(offsetX + 15, offsetY + 65 + intervalighteng + intervalY * i, 100, lgSzie.Height * 3);
                    g.DrawString("CAI", fontLegend, brush, lgF);
                }
                // Despite its name, offsetTop is the x position of each plot's left axis.
                int offsetTop = 190;
                int valueTop = offsetY + 20 + intervalY * i;
                // Bottom axis of this chart, 30 units above the end of its slice.
                int valueButtom = offsetY + intervalY * i + intervalY - 30;//表格底部y坐标
                g.DrawLine(Pens.Gray, offsetTop, valueTop, offsetTop, valueButtom);
                g.DrawLine(Pens.Gray, offsetTop, valueButtom, width - 10, valueButtom);
                // Without days the chart keeps only its frame, labels and axes.
                if (BreathDayList.Count > 0)
                {
                    DateTime minBreathDate = BreathDayList.Min(m => m.StartDate);
                    DateTime maxBreathDate = BreathDayList.Max(m => m.StartDate);

                    float intervalXDay = (width - offsetTop - 10) / 20;
                    double totalDays = (maxBreathDate - minBreathDate).TotalDays;
                    // Grid spacing splits the slice, less 50, into IntervalNum bands; 239 with 5
                    // bands gives 189 / 5 = 37 per band.
                    int lineLength = (intervalY - 50) / chart.IntervalNum;

                    for (int j = 1; j <= chart.IntervalNum; j++)
                    {
                        int lineY = valueButtom - j * lineLength;//计算当前的y坐标
                        g.DrawLine(lgpen, offsetTop, lineY, width - 10, lineY);
                    }
                    // The parameter passed in is replaced, so the x axis always starts at the
                    // query's start date.
                    startDate = ReportQuery.StartDate;
                    // Days per tick, so 30 steps cover the query range: 90 days gives 3, and 10
                    // days gives ceil(0.33) = 1; a zero result is raised to 1.
                    int dateOffset = (int)Math.Ceiling((ReportQuery.EndDate - ReportQuery.StartDate).TotalDays / 30.0);
                    if (dateOffset == 0)
                    {
                        dateOffset = 1;
                    }
                    PointF aHIContinuePoint = new PointF();
                    // Axis labels use integer arithmetic; Min 0, Max 20 and 5 intervals give 0, 4,
                    // 8, 12, 16 and 20 from the bottom up.
                    for (int k = 0; k <= chart.IntervalNum; k++)
                    {
                        int lineY = valueButtom - k * lineLength;//计算当前的y坐标
                        g.DrawLine(Pens.Gray, offsetTop - 3, lineY, offsetTop + 3, lineY);
                        string leftNum = (chart.MinNum + k * (chart.MaxNum - chart.MinNum) / chart.IntervalNum).ToString();
                        SizeF lrNumSize = g.MeasureString(leftNum, fontLegend);
                        g.DrawString(leftNum, fontLegend, brush, offsetTop - 5 - lrNumSize.Width, lineY - lrNumSize.Height / 2.0f);
                    }
                    PointF cAIContinuePoint = new PointF();
                    //绘制日期坐标
                    for (int j = 0; j < 31; j++)
                    {
                        int lineX = offsetTop + j * 19;//计算当前的x坐标
                        g.DrawLine(Pens.Gray, lineX, valueButtom - 5, lineX, valueButtom);
                        DateTime datetime = startDate.AddDays(j * dateOffset).Date;
                        string bottomDate = datetime.ToString(CommonUtil.DatePattern);//计算当前的刻度对应的时间
                        if (j % 5 == 0)
                        {
                            float numberOffset = g.MeasureString(bottomDate, fontLegend).Width / 2;
                            g.DrawLine(Pens.Gray, lineX, valueButtom - 5, lineX, valueButtom + 5);
                            g.DrawString(bottomDate, fontLegend, brush, lineX - numberOffset, valueButtom + 5);
                        }
                        //统计此点的数值
                        DateTime tempDate = startDate.AddDays(j * dateOffset);
                        DateTime tempEndDate = tempDate.AddDays(dateOffset);
                        // The bucket includes both ends, so a day whose MinDateTime falls exactly
                        // on a boundary counts in two neighbouring buckets.
                        List<SingleBreathDay> tempList = BreathDayList.Where(m => m.MinDateTime >= tempDate && m.MinDateTime <= tempEndDate).ToList();
                        if (tempList.Count > 0)
                        {
                            double averageValue = 0;
                            double aHIValue = 0;
                            // The bucket average is capped at MaxNum and plotted only when it is
                            // at or above MinNum and greater than 0; CAI below also accepts 0.
                            if (i == 0)
                            {
                                averageValue = tempList.Average(m => m.d_avgP);
                                if (averageValue > chart.MaxNum)
                                {
                                    averageValue = chart.MaxNum;
                                }
                                if (averageValue - chart.MinNum >= 0 & averageValue > 0)
                                {
                                    // Height above the axis is value * band height / (MaxNum /
                                    // IntervalNum); with Max 20, 5 bands, band height 37 and value
                                    // 10, that is 10 * 37 / 4 = 92.5.
                                    double y = ((averageValue) * lineLength / (chart.MaxNum / chart.IntervalNum));
                                    g.FillEllipse(red, (float)(lineX + 6), (float)(valueButtom - y - 4), 8, 8);
                                    g.DrawEllipse(Pens.Blue, (float)(lineX + 6), (float)(valueButtom - y - 4), 8, 8);
                                    Pen penCotinue = new Pen(Color.Blue, 2);
                                    penCotinue.DashStyle = DashStyle.Solid;
                                    penCotinue.Width = 1;
                                    // The line joins this point to the last plotted point of the
                                    // same chart; empty buckets do not reset it, so one line runs
                                    // across gaps.
                                    if (aHIContinuePoint.X > 0)
                                    {
                                        g.DrawLine(penCotinue, aHIContinuePoint, new PointF(lineX + 10, (float)(valueButtom - y)));
                                    }
                                    aHIContinuePoint = new PointF(lineX + 10, (float)(valueButtom - y));
                                }
                            }
                            else if (i == 1)
                            {
                                averageValue = tempList.Average(m => m.d_avgLeak);
                                if (averageValue > chart.MaxNum)
                                {
                                    averageValue = chart.MaxNum;
                                }
                                if (averageValue - chart.MinNum >= 0 & averageValue > 0)
                                {
                                    double y = ((averageValue) * lineLength / (chart.MaxNum / chart.IntervalNum));
                                    g.FillEllipse(red, (float)(lineX + 6), (float)(valueButtom - y - 4), 8, 8);
                                    g.DrawEllipse(Pens.Blue, (float)(lineX + 6), (float)(valueButtom - y - 4), 8, 8);
                                    Pen penCotinue = new Pen(Color.Blue, 2);
                                    penCotinue.DashStyle = DashStyle.Solid;
                                    penCotinue.Width = 1;
                                    if (aHIContinuePoint.X > 0)
                                    {
                                        g.DrawLine(penCotinue, aHIContinuePoint, new PointF(lineX + 10, (float)(valueButtom - y)));
                                    }
                                    aHIContinuePoint = new PointF(lineX + 10, (float)(valueButtom - y));
                                }
                            }
                            else if (i == 2)
                            {
                                aHIValue = tempList.Average(m => m.d_avgAHI);
                                if (aHIValue > chart.MaxNum)
                                {
                                    aHIValue = chart.MaxNum;
                                }
                                if (aHIValue - chart.MinNum >= 0 & aHIValue > 0)
                                {
                                    double y = ((aHIValue) * lineLength / (chart.MaxNum / chart.IntervalNum));
                                    g.FillEllipse(red, (float)(lineX + 6), (float)(valueButtom - y - 4), 8, 8);
                                    g.DrawEllipse(Pens.Blue, (float)(lineX + 6), (float)(valueButtom - y - 4), 8, 8);
                                    Pen penCotinue = new Pen(Color.Blue, 2);
                                    penCotinue.DashStyle = DashStyle.Solid;
                                    penCotinue.Width = 1;
                                    if (aHIContinuePoint.X > 0)
                                    {
                                        g.DrawLine(penCotinue, aHIContinuePoint, new PointF(lineX + 10, (float)(valueButtom - y)));
                                    }
                                    aHIContinuePoint = new PointF(lineX + 10, (float)(valueButtom - y));
                                }

                                // CAI is a second series in the same chart with its own connector
                                // point, so its line never joins the AHI points.
                                double cAIValue = tempList.Average(m => m.d_avgCAI);
                                if (cAIValue > chart.MaxNum)
                                {
                                    cAIValue = chart.MaxNum;
                                }
                                if (cAIValue - chart.MinNum >= 0 & cAIValue >= 0)
                                {
                                    double y = ((cAIValue) * lineLength / (chart.MaxNum / chart.IntervalNum));
                                    g.FillEllipse(CAIBrush, (float)(lineX + 6), (float)(valueButtom - y - 4), 8, 8);
                                    g.DrawEllipse(Pens.Blue, (float)(lineX + 6), (float)(valueButtom - y - 4), 8, 8);
                                    Pen penCotinue = new Pen(Color.Blue, 2);
                                    penCotinue.DashStyle = DashStyle.Solid;
                                    penCotinue.Width = 1;
                                    if (cAIContinuePoint.X > 0)
                                    {
                                        g.DrawLine(penCotinue, cAIContinuePoint, new PointF(lineX + 10, (float)(valueButtom - y)));
                                    }
                                    cAIContinuePoint = new PointF(lineX + 10, (float)(valueButtom - y));
                                }
                            }
                        }
                    }
                }
            }
            // The footer uses the saved page height, not the reduced chart-area height.
            g.DrawString("Page:" + pageN.ToString() + "/" + pageSize.ToString(), fontDate, Brushes.Black, 50, printHeight - 100);
        }
        /// <summary>
        /// 明细信息
        /// </summary>
        private void PrintDetailInfo(Graphics g, int width, int height, DateTime startDate, int startIndex,
            int pageN)
        {
            // Detail page for one day: the header, then up to four time-based charts with legends,
            // grid, value scale and curves drawn along that day's hours.
            int printHeight = height;
            PrintPatientHead(g, width, height);
            bllBreath.GetStatisticsChart();
            Font fontDate = new Font(FontName, FontSize, System.Drawing.FontStyle.Regular);
            Font fontLegend = new Font(FontName, FontSize - 1, System.Drawing.FontStyle.Regular);
            Brush brush = new SolidBrush(Color.Black);
            Font fontLegend2 = new Font(FontName, FontSize - 1, System.Drawing.FontStyle.Regular);

            Pen lgpen = new Pen(Color.Gainsboro);//刻度线颜色
            lgpen.DashStyle = DashStyle.Dash;
            // The day's date is drawn before the lookup below, so a page with no matching data
            // still shows the header and the date, but no footer.
            g.DrawString(startDate.ToString(CommonUtil.DatePattern), fontDate, Brushes.Black, 20, 210 + LogoYOffset);
            //计算时间
            SingleBreathDay sigelBreathDay = CurrentData.BreathDayListOfSingle.Where(m => m.StartDate == startDate).FirstOrDefault();
            // The day is found by exact StartDate in CurrentData.BreathDayListOfSingle; if it is
            // missing or has no detail data, the method returns with only the header and date
            // drawn.
            if (sigelBreathDay == null || !sigelBreathDay.bDetailinfo)
            {
                return;
            }
            DateTime minTime = sigelBreathDay.MinDateTime;
            // Subtracting the minutes drops the time to its hour, keeping the seconds: 22:47:30
            // becomes 22:00:30.
            DateTime minTimeReset = minTime.AddMinutes(0 - sigelBreathDay.MinDateTime.Minute);//整定的最小开始时间
            DateTime maxTime = sigelBreathDay.MaxDateTime;
            DateTime maxTimeReset = maxTime.AddMinutes(0 - sigelBreathDay.MaxDateTime.Minute);
            // Whole hours between the truncated times, plus one; 22:10 to 06:40 gives 22:00 to
            // 06:00, so 8 + 1 = 9.
            int totalHour = (int)(maxTimeReset - minTimeReset).TotalHours + 1;
            int intervals = 0;
            int intervalsHours = 0;
            //默认maxTimeReset 晚于minTimeReset 始终大于0
            if (totalHour > 12)
            {
                // Spans over 12 hours use two-hour ticks; 15 hours gives 15 / 2 + 1 = 8 intervals.
                intervals = totalHour / 2 + 1;
                intervalsHours = 2;
            }
            else
            {
                intervals = totalHour;
                intervalsHours = 1;
            }
            //曲线相关值
            int startX = 190;
            // startY is used as the x position where the time labels begin.
            int startY = 170;
            // Minutes per tick interval, used to turn a sample time into a horizontal position.
            int hourInterval = intervalsHours * 60;
            List<DataChart> chartList = bllBreath.GetDataChart_Tmp(sigelBreathDay, CurrentData.ChartColor, CurrentData.CustomVersion);
            // Only charts with IDs 0, 1, 2 and 5 are kept; the "tr_ebc" custom version also drops
            // ID 5.
            chartList = chartList.Where(m => m.ID == 0 || m.ID == 1 || m.ID == 2 || m.ID == 5).ToList();
            if (CurrentData.CustomVersion == "tr_ebc")
            { chartList = chartList.Where(m => m.ID != 5).ToList(); }

            if (chartList.Count == 0)
            {
                return;
            }
            // Area for the curves; each chart gets a fifth of it, so 1169 gives 939 and 187.8 per
            // chart.
            height = height - 230 - (int)LogoYOffset;
            float offset = 200 + LogoYOffset;  //绘制曲线的开始坐标
            int x = 50;
            float everyHeight = height / 5f;    //每条线的高度
            //计算当前的时间
            for (int i = 0; i < chartList.Count; i++)
            {
                // startIndex selects which chart comes first on this page; InitReport always
                // passes 0.
                if (i + startIndex >= chartList.Count())
                {
                    break;
                }
                DataChart chart = chartList[i + startIndex];
                // Plot width is the page width minus 221; for 827 that is 606.
                int weight = width - 31 - startX - 30;
                float heigth = everyHeight - 40;
                g.DrawRectangle(Pens.Gray, startX, offset + 30 + everyHeight * i, weight, everyHeight - 40);
                //绘制时间坐标
                DateTime tempDate = minTimeReset.Date;
                // The time origin is the truncated start's date plus its hour, so 22:00:30 becomes
                // exactly 22:00:00; every curve x is measured from it.
                DateTime time = tempDate.AddHours(minTimeReset.Hour);
                for (int j = 0; j <= intervals; j++)
                {
                    tempDate = time.AddHours(j * intervalsHours);
                    string number = tempDate.ToString("HH:mm");
                    // Labels divide the plot width evenly into intervals, but start at startY
                    // (170), 20 units left of the plot frame.
                    float x1 = startY + ((weight * 1.0f / (intervals))) * j;
                    g.DrawString(number, fontLegend2, brush, x1, offset + 10 + everyHeight * i);
                }

                //绘制坐标信息
                float ybase = offset + 40 + everyHeight * i;
                g.DrawString(chart.ParameterName, fontDate, brush, x, ybase);
                g.DrawString(chart.ParameterUnit, fontLegend, brush, x, ybase + 20);
                // LegendMod 1 puts the legend label at the unit text's height and draws no value
                // scale.
                if (chart.LegendMod == 1)
                {
                    g.DrawString(lgHelper.GetVal("DChart_Legend") + "：", fontLegend, brush, x, ybase + 20);
                }
                else
                {
                    g.DrawString(lgHelper.GetVal("DChart_Legend") + "：", fontLegend, brush, x, ybase + 40);
                }

                //绘制背景格
                for (int j = 1; j < chart.IntervalNum; j++)
                {
                    float y = offset + everyHeight * i + 30 + (float)(heigth * j / chart.IntervalNum);
                    g.DrawLine(lgpen, startX, y, startX + weight, y);
                }
                //绘制对应的刻度
                if (chart.LegendMod != 1)
                {
                    for (int j = 0; j <= chart.IntervalNum; j++)
                    {
                        // Scale values go from the top down in integer steps; Min 0, Max 20 and 4
                        // intervals give 20, 15, 10, 5 and 0.
                        int intervalNum = chart.MinNum + (chart.IntervalNum - j) * (chart.MaxNum - chart.MinNum) / chart.IntervalNum;//计算刻度的数值
                        float y = offset + everyHeight * i + 25f + (heigth * j / chart.IntervalNum);//计算刻度绘制起始X坐标
                        SizeF numberSize = g.MeasureString(intervalNum.ToString(), fontLegend);
                        g.DrawString(intervalNum.ToString(), fontLegend, brush, startX - numberSize.Width, y);//起始x
                    }
                }
                //绘制图例
                for (int j = 0; j < chart.LegendInfoList.Count; j++)
                {
                    // Legend entries are stacked 30 units apart, starting 65 below the chart
                    // label, or 45 below for LegendMod 1.
                    LegendInfo info = chart.LegendInfoList[j];//计算绘制当前图例时候的y坐标
                    //绘制线型
                    float lineY = ybase + 65 + j * 30;
                    if (chart.LegendMod == 1)
                    {
                        lineY -= 20;
                    }
                    g.DrawLine(new Pen(info.LineColor, 1), x, (int)lineY, 100, (int)lineY);
                    //绘制图例名称
                    SizeF lgSzie = g.MeasureString(info.Name, fontLegend2);
                    RectangleF lgF = new RectangleF(x, lineY + 4, 110, lgSzie.Height * 3);
                    g.DrawString(info.Name, fontLegend2, brush, lgF);

                    // The curve drawn in this step uses the legend entry in reverse order, so the
                    // j-th label and the j-th curve come from opposite ends of LegendInfoList.
                    info = chart.LegendInfoList[chart.LegendInfoList.Count - j - 1];
                    PointF oldPointF = new PointF();
                    Pen lengendLinePan = new Pen(info.LineColor, 1);//绘制曲线的笔刷
                    lengendLinePan.DashStyle = DashStyle.Solid;
                    DateTime? lastEndTime = null;
                    // LineMod 1 draws a step curve: each sample is a one-minute horizontal segment
                    // at its value, capped to the MinNum..MaxNum range.
                    if (info.LineMod == 1)
                    {
                        foreach (var item in info.ChangeData)
                        {
                            //绘制曲线  
                            float dataInterval = item.Val - chart.MinNum;
                            if (item.Val > chart.MaxNum)
                            {
                                dataInterval = chart.MaxNum - chart.MinNum;
                            }
                            if (item.Val < chart.MinNum)
                            {
                                dataInterval = 0;
                            }
                            // The y value scales the capped distance above MinNum across the chart
                            // height, measured up from near the chart's bottom edge.
                            float valueY = offset + everyHeight * i - 10 + everyHeight - (heigth) / (chart.MaxNum - chart.MinNum) * dataInterval;
                            //计算当前时间  
                            float stepSize = (float)(item.StartTime - time).TotalMinutes;
                            // Samples before the time origin are skipped.
                            if (stepSize >= 0)
                            {
                                // Units per minute = weight / intervals / minutes per interval;
                                // 606 / 9 / 60 ≈ 1.12, so a sample 90 minutes after the origin
                                // starts at about 101 + 190 = 291.
                                float v1 = (float)weight * 1.0f / intervals / hourInterval * stepSize;
                                v1 = v1 + startX;
                                float v2 = (float)weight * 1.0f / intervals / hourInterval * (stepSize + 1);
                                v2 = v2 + startX;
                                // Segments that would end past the plot's right edge are not
                                // drawn.
                                if (v2 < weight + startX + 1)
                                {
                                    g.DrawLine(lengendLinePan, new PointF(v1, valueY), new PointF(v2, valueY));
                                }
                                // The vertical joining piece is drawn only when this sample starts
                                // exactly one minute after the previous one; lastEndTime holds
                                // that start, so gaps break the curve.
                                if (oldPointF.X > 0)
                                {
                                    //判定前后两组数据是否连续
                                    if ((item.StartTime - lastEndTime.Value).TotalMinutes == 1 && v1 <= weight + startX + 1)
                                    {
                                        g.DrawLine(lengendLinePan, oldPointF, new PointF(v1, (int)valueY));
                                    }
                                }
                                lastEndTime = item.StartTime;
                                oldPointF = new PointF(v2, (int)valueY);
                            }
                        }
                    }
                    else if (info.LineMod == 2 || info.LineMod == 3)
                    {
                        //绘制数据条
                        foreach (var item in info.ChangeData)
                        {
                            // LineMod 2 and 3 draw event ticks: each sample gives one vertical
                            // tick, coloured and banded by the first positive value among OAI, HI
                            // and CAI.
                            float valueY = offset + everyHeight * i - 10 + everyHeight;
                            float stepSize = (float)(item.StartTime - time).TotalMinutes;
                            if (stepSize >= 0 && item.OAI > 0)
                            {
                                Pen newPen = new Pen(ChartLineColors.OAI, info.LineWidth);
                                float v1 = (float)weight * 1.0f / intervals / hourInterval * stepSize;
                                v1 = v1 + startX;
                                g.DrawLine(newPen, new PointF(v1, valueY - 140), new PointF(v1, valueY - 110));
                            }
                            else if (stepSize >= 0 && item.HI > 0)
                            {
                                Pen newPen = new Pen(ChartLineColors.HI, info.LineWidth);
                                float v1 = (float)weight * 1.0f / intervals / hourInterval * stepSize;
                                v1 = v1 + startX;
                                g.DrawLine(newPen, new PointF(v1, valueY - 90), new PointF(v1, valueY - 60));
                            }
                            else if (stepSize >= 0 && item.CAI > 0)
                            {
                                Pen newPen = new Pen(ChartLineColors.CAI, info.LineWidth);
                                float v1 = (float)weight * 1.0f / intervals / hourInterval * stepSize;
                                v1 = v1 + startX;
                                g.DrawLine(newPen, new PointF(v1, valueY - 40), new PointF(v1, valueY - 10));
                            }
                        }
                    }
                    else
                    {
                        // Any other LineMod draws a flat reference line at StaticVal across the
                        // plot width, starting at x = 139.
                        float valueY = offset + everyHeight * i + 10 + everyHeight - (heigth) / (chart.MaxNum - chart.MinNum) * (info.StaticVal - chart.MinNum);
                        g.DrawLine(lengendLinePan, 139, valueY, 139 + weight, valueY);
                    }
                }
            }
            // Drawn only when the chart section completes; the early returns above leave the page
            // without a page number.
            g.DrawString("Page:" + pageN.ToString() + "/" + pageSize.ToString(), fontDate, Brushes.Black, 50, printHeight - 100);
        }
        //对话框值 改变触发
        private void toolStripComboBox1_TextChanged(object sender, EventArgs e)
        {
            // Handles page numbers typed into the box; text that is not a number, or is outside
            // 1..item count, leaves the preview where it is.
            int pgn;
            if (int.TryParse(toolStripComboBox1.Text, out pgn))
            {
                if (pgn <= 0 || pgn > toolStripComboBox1.Items.Count)
                {
                    return;
                }
                // StartPage is zero-based, so typing "3" shows the third page.
                printPreviewControl1.StartPage = pgn - 1;
            }
        }
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Printing re-runs PrintPage from the first entry, which also rewrites the BMP files.
            PrintPageNum = 0;
            printDialog1.Document = printDocument1;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                // The preview control may leave its own print controller on the document (Mono does).
                printDocument1.PrintController = new StandardPrintController();
                printDocument1.Print();
            }
        }
        /// <summary>
        /// Opens the query editor on the current query; on OK it adopts the new query and rebuilds
        /// the pages.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            FrmReportQueryOfSingle frm = new FrmReportQueryOfSingle();
            frm.AutoScaleMode = AutoScaleMode.None;
            frm.Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            frm.SetReportQuery(ReportQuery);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // With an empty SelectedDateRange the dialog is closed and the current report is
                // kept.
                if (ReportQuery.SelectedDateRange.IsEmpty)
                {
                    frm.Close();
                    return;
                }
                // Zoom goes back to the first list entry before the rebuild.
                this.tslCbxZoom.SelectedIndex = 0;
                ReportQuery = frm.ReportQuery;
                EnsureTempPath();
                // ExportPdf takes every file in the folder, so old page images are deleted to keep
                // a longer previous report from adding pages.
                DeleteTempImages();
                InitReport();
                // The document is bound again after InitReport so the preview draws the new page
                // plan.
                printPreviewControl1.Document = printDocument1;
                frm.Close();
            }
        }
        /// <summary>
        /// Asks for a target file and exports; the PDF holds the page images saved by the last
        /// preview or print pass.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            iTextSharp.text.Font FontInfo = new iTextSharp.text.Font(BF_Light, 13, iTextSharp.text.Font.NORMAL);        //内容小字体
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.FileName = "";
            sfd.DefaultExt = ".pdf";
            sfd.Filter = "Text documents (.pdf)|*.pdf";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                ExportPdf(sfd.FileName);
            }
        }

        /// <summary>
        /// Writes the report's page images into a PDF file, one A4 page each.
        /// </summary>
        public void ExportPdf(string file_Name)
        {
            {
                Document doc = new Document(PageSize.A4, 0, 0, 0, 0);
                // FileMode.Create replaces any existing file of that name.
                PdfWriter.GetInstance(doc, new FileStream(file_Name, FileMode.Create));     //生成PDF文档
                doc.Open();         //打开PDF文档
                // Files whose name contains "summer.bys" are skipped; the rest are sorted by the
                // integer value of their names, so 10.bmp comes after 9.bmp. A name that is not a
                // number makes int.Parse throw.
                foreach (string f in Directory.GetFiles(System.IO.Path.GetTempPath() + "printImage").ToList().Where(item => !item.ToLower().Contains("summer.bys")).ToList().OrderBy(m => int.Parse(Path.GetFileNameWithoutExtension(m))))
                {
                    Image gif = Image.GetInstance(f);
                    // Each image is scaled to fit inside A4 with its proportions kept, so one
                    // report page becomes one PDF page.
                    gif.ScaleToFit(PageSize.A4.Width, PageSize.A4.Height);//大小
                    doc.Add(gif);
                }
                // Closing the document writes the finished PDF.
                doc.Close();
            }
        }
        private void FrmSingleReport_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+P starts the same print flow as the print button, with the counter reset.
            if (e.KeyCode == Keys.P && e.Control == true)
            {
                toolStripButton1_Click(null, null);
            }
        }
        private void toolStripComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A negative index, meaning no selection, is treated as the first page.
            int pageIndex = this.toolStripComboBox1.SelectedIndex < 0 ? 0 : this.toolStripComboBox1.SelectedIndex;
            printPreviewControl1.StartPage = pageIndex;
        }
        private void tslCbxZoom_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Zoom text such as "125%" becomes 1.25; DropDownList keeps the text to list items, so
            // the parse sees only those forms.
            double zoom = int.Parse(this.tslCbxZoom.Text.Replace("%", "")) / 100f;
            printPreviewControl1.Zoom = zoom;
        }
        /// <summary>
        /// Creates the folder used for the page images if needed and returns its path;
        /// DeleteTempImages needs the folder to exist.
        /// </summary>
        public string EnsureTempPath()
        {
            string path = Path.GetTempPath() + "printImage";
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            return path;
        }
        /// <summary>
        /// Deletes only .bmp files; a file that cannot be deleted, for example because it is
        /// locked, is skipped silently.
        /// </summary>
        public void DeleteTempImages()
        {
            var tempOldFileList = Directory.GetFiles(System.IO.Path.GetTempPath() + "printImage", "*.bmp");
            foreach (var item in tempOldFileList)
            {
                try { File.Delete(item); }
                catch (Exception) { }
            }
        }
        /// <summary>
        /// After the diagnosis dialog returns OK, old images are removed and the pages are rebuilt.
        /// </summary>
        private void tsbShowCheckDiagnostic_Click(object sender, EventArgs e)
        {
            // 显示诊断意见
            FrmDiagnosticOpinion frm = new FrmDiagnosticOpinion();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                EnsureTempPath();
                DeleteTempImages();
                InitReport();
            }
        }
        #region LogoRegion
        /// <summary>
        /// The logo path comes from CurrentData and is read again on every page draw.
        /// </summary>
        public string LogoFileName
        {
            get { return CurrentData.LogoFileName; }
        }
        /// <summary>
        /// 读取图片方法
        /// </summary>
        /// <returns></returns>
        public System.Drawing.Image GetLogoImage()
        {
            // A missing file means no logo, and TryDrawLogoImage then reports no offset.
            if (!File.Exists(LogoFileName))
            {
                return null;
            }
            using (var fs = new FileStream(LogoFileName, FileMode.Open, FileAccess.Read))
            using (var image = System.Drawing.Image.FromStream(fs))
            {
                // Copying into a new Bitmap lets the stream and the decoded image be disposed,
                // since GDI+ images loaded from a stream need it open for their lifetime.
                return new Bitmap(image);
            }
        }
        /// <summary>
        /// 获取Logo图片位置
        /// </summary>
        /// <returns></returns>
        public string GetLogoLocation()
        {
            // The logo is centred unless the logoLocation app setting says otherwise.
            string location = "Center";
            if (ConfigurationManager.AppSettings.AllKeys.Contains("logoLocation"))
            {
                location = ConfigurationManager.AppSettings["logoLocation"];
            }
            return location;
        }
        /// <summary>
        /// Draws the logo 64 units high with its proportions kept, at y = 20; a 300x100 image
        /// becomes 192x64. It returns true only for "Center", the one placement that makes the
        /// caller move the title down.
        /// </summary>
        public bool TryDrawLogoImage(Graphics g)
        {
            System.Drawing.Image logo = GetLogoImage();
            if (logo == null)
            {
                return false;
            }
            string logoLocation = GetLogoLocation();
            // "Left" puts the logo 20 units from the left edge, beside the title, so it needs no
            // shift.
            if (logoLocation == "Left")
            {
                int logoWidth = logo.Width * 64 / logo.Height;
                g.DrawImage(logo, 20, 20, logoWidth, 64);
                return false;
            }
            if (logoLocation == "Center")
            {
                // The centre is taken from the graphics' visible clip width, not the page width
                // the caller received.
                float width = g.VisibleClipBounds.Width;
                int logoWidth = logo.Width * 64 / logo.Height;
                int x = (int)(width * 0.5 - logoWidth * 0.5);
                g.DrawImage(logo, x, 20, logoWidth, 64);
                return true;
            }
            // Any value other than "Left" or "Center" right-aligns the logo 20 units from the
            // edge.
            float width2 = g.VisibleClipBounds.Width;
            int logoWidth2 = logo.Width * 64 / logo.Height;
            int x2 = (int)(width2 - logoWidth2 - 20);
            g.DrawImage(logo, x2, 20, logoWidth2, 64);
            return false;
        }
        #endregion

        /// <summary>
        /// Releases the designer-created components before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the three placeholder page numbers are replaced by InitReport, and the
        /// zoom list starts at "100%".
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReportOfSingle));
            this.printPreviewControl1 = new System.Windows.Forms.PrintPreviewControl();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
            this.tslCbxZoom = new System.Windows.Forms.ToolStripComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.tsbShowCheckDiagnostic = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // printPreviewControl1
            // 
            this.printPreviewControl1.AutoZoom = false;
            this.printPreviewControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printPreviewControl1.Location = new System.Drawing.Point(3, 64);
            this.printPreviewControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.printPreviewControl1.Name = "printPreviewControl1";
            this.printPreviewControl1.Size = new System.Drawing.Size(769, 533);
            this.printPreviewControl1.TabIndex = 10;
            this.printPreviewControl1.Zoom = 1D;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbShowCheckDiagnostic,
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.toolStripButton2,
            this.toolStripSeparator2,
            this.toolStripButton3,
            this.toolStripSeparator4,
            this.toolStripLabel1,
            this.toolStripComboBox1,
            this.tslCbxZoom});
            this.toolStrip1.Location = new System.Drawing.Point(3, 39);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(769, 25);
            this.toolStrip1.TabIndex = 9;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(36, 22);
            this.toolStripButton1.Text = "打印";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(36, 22);
            this.toolStripButton2.Text = "导出";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(72, 22);
            this.toolStripButton3.Text = "自定义内容";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(32, 22);
            this.toolStripLabel1.Text = "页数";
            // 
            // toolStripComboBox1
            // 
            this.toolStripComboBox1.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.toolStripComboBox1.Name = "toolStripComboBox1";
            this.toolStripComboBox1.Size = new System.Drawing.Size(75, 25);
            this.toolStripComboBox1.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBox1_SelectedIndexChanged);
            this.toolStripComboBox1.TextChanged += new System.EventHandler(this.toolStripComboBox1_TextChanged);
            // 
            // tslCbxZoom
            // 
            this.tslCbxZoom.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tslCbxZoom.Items.AddRange(new object[] {
            "50%",
            "75%",
            "100%",
            "125%",
            "200%"});
            this.tslCbxZoom.Name = "tslCbxZoom";
            this.tslCbxZoom.Size = new System.Drawing.Size(121, 25);
            this.tslCbxZoom.Text = "100%";
            this.tslCbxZoom.SelectedIndexChanged += new System.EventHandler(this.tslCbxZoom_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(58)))), ((int)(((byte)(74)))));
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(3, 4);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.label1.Size = new System.Drawing.Size(769, 35);
            this.label1.TabIndex = 8;
            this.label1.Text = "报告";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printDialog1
            // 
            this.printDialog1.Document = this.printDocument1;
            this.printDialog1.UseEXDialog = true;
            // 
            // tsbShowCheckDiagnostic
            // 
            this.tsbShowCheckDiagnostic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbShowCheckDiagnostic.Image = ((System.Drawing.Image)(resources.GetObject("tsbShowCheckDiagnostic.Image")));
            this.tsbShowCheckDiagnostic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbShowCheckDiagnostic.Name = "tsbShowCheckDiagnostic";
            this.tsbShowCheckDiagnostic.Size = new System.Drawing.Size(60, 22);
            this.tsbShowCheckDiagnostic.Text = "诊断意见";
            this.tsbShowCheckDiagnostic.ToolTipText = "诊断意见";
            this.tsbShowCheckDiagnostic.Click += new System.EventHandler(this.tsbShowCheckDiagnostic_Click);
            // 
            // FrmReportOfSingle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(775, 601);
            this.Controls.Add(this.printPreviewControl1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.label1);
            this.Name = "FrmSingleReport";
            this.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Text = "FrmSingleReport";
            this.Load += new System.EventHandler(this.FrmSingleReport_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmSingleReport_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

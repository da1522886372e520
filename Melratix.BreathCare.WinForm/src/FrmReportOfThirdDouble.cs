/*
 * Builds a multi-page breathing-therapy report, shows it in a print preview, prints it, and
 * exports it to PDF. InitReport turns the current ReportQuery into an ordered list of
 * PrintPageInfo entries, each holding a drawing delegate and its start date or index.
 * printDocument1_PrintPage walks that list with the PrintPageNum cursor. It draws each page twice:
 * once on the preview or printer surface, and once on a bitmap saved under the temp "printImage"
 * folder. ExportPdf later reads those bitmaps back, so a PDF holds only pages the preview or a
 * print job has already rendered. Toolbar and mouse-wheel handlers drive page selection, zoom,
 * printing and rebuilding the report.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Melratix.BreathCare.Domain;
using Image = System.Drawing.Image;

namespace Melratix.BreathCare.WinForm
{
    public partial class FrmReportOfThirdDouble : Form, IFrmBase
    {
        /// <summary>
        /// Zero-based cursor into PrintPageInfoList for the page being rendered. It must be reset
        /// to 0 before every render pass; InitReport and the print button both do this.
        /// </summary>
        int PrintPageNum;

        /// <summary>
        /// Static, so a single instance serves every open report form.
        /// </summary>
        static readonly ThirdDoubleBreathBLL bllBreath = new ThirdDoubleBreathBLL();
        /// <summary>
        /// Must be set through SetReportQueryOfDoubleOfThirdGeneration before the form loads,
        /// because InitReport and every page handler read it.
        /// </summary>
        ReportQueryOfThirdDouble ReportQuery;

        /// <summary>
        /// Days of the selected items without repeats, in selection order; usage pages take them 49
        /// at a time and the trend charts average them.
        /// </summary>
        List<ThirdDoubleBreathDay> BreathDayList;
        LanguageHelper lgHelper;
        /// <summary>
        /// Built when the form is constructed, from a font file path on the Windows fonts folder,
        /// so creating the form needs that file to be present.
        /// </summary>
        private iTextSharp.text.pdf.BaseFont BF_Light = iTextSharp.text.pdf.BaseFont.CreateFont("C:\\Windows\\Fonts\\simsun.ttc,0",
                                          "Identity-H", true);
        string FontName = "Arial";
        /// <summary>
        /// Base point size for printed text; the page handlers derive smaller sizes from it, such
        /// as FontSize - 2 for the usage table.
        /// </summary>
        float FontSize = 9.0f;
        /// <summary>
        /// Left empty, so the default title reads "Melratix" followed by two spaces and the
        /// localized report name.
        /// </summary>
        string ModStr = "";

        /// <summary>
        /// True only while ProcessDialogKey last saw the Ctrl key itself; picBoxDetail_MouseWheel
        /// zooms only when it is set.
        /// </summary>
        public bool IsPressCtr = false;

        /// <summary>
        /// Extra vertical space a centred logo pushes content down by; PrintPatientHead and
        /// PrintPatientInfo set it, and the later page handlers add it to their top offsets.
        /// </summary>
        public float LogoYOffset = 0;

        public string strPrint = "Hello world";
        /// <summary>
        /// Total page count shown as the denominator of "Page: n/total" on every page.
        /// </summary>
        public int pageSize = 1;

        public FrmReportOfThirdDouble()
        {
            InitializeComponent();
            // Form-level wheel events go to the zoom handler; wheel events over the preview
            // control itself are wired in the Load handler to page changes instead.
            MouseWheel += new System.Windows.Forms.MouseEventHandler(picBoxDetail_MouseWheel);
            FontName = "Arial";
            FontSize = 9.0f;
        }

        /// <summary>
        /// Ordered page plan: one entry per printed page, each with its drawing delegate and
        /// parameters, filled by InitReport.
        /// </summary>
        List<PrintPageInfo> PrintPageInfoList = new List<PrintPageInfo>();

        public void SetReportQueryOfDoubleOfThirdGeneration(ReportQueryOfThirdDouble query)
        {
            // Only stores the query; nothing is redrawn until InitReport runs from the Load
            // handler or a rebuild.
            this.ReportQuery = query;
        }

        public void SetLanguage()
        {
            // Re-runs the whole Load sequence, which clears temp images, rebuilds the page plan
            // and reapplies localized texts and fonts.
            FrmDoubleReportOfThirdGeneration_Load(null, null);
        }

        public void InitLanguage()
        {
            // Texts and fonts come from the language helper for the current thread culture, the
            // same culture the Load handler uses for lgHelper.
            var languageHelper = new LanguageHelper(System.Threading.Thread.CurrentThread.CurrentCulture.Name);
            this.toolStripButton1.Text = languageHelper.GetVal("Report_Print");
            this.toolStripButton2.Text = languageHelper.GetVal("Report_Export");
            this.toolStripButton3.Text = languageHelper.GetVal("Report_Custom");
            this.toolStripLabel1.Text = languageHelper.GetVal("Report_Pages");

            this.tsbShowCheckDiagnostic.Text = languageHelper.GetVal("Diagnostic_Opinion");
            this.label1.Text = languageHelper.GetVal("Main_Report");

            // The screen font is set in pixels from "emSize", while print text uses a separate
            // "emSizePrint" value, so screen and page sizes can differ.
            var familyName = languageHelper.GetFont("familyName");
            var emSize = float.Parse(languageHelper.GetFont("emSize"));
            this.Font = new System.Drawing.Font(familyName, emSize, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            FontName = familyName;
            // FontName and FontSize changed here take effect for page handlers that run later,
            // since each handler builds its fonts from these fields.
            FontSize = float.Parse(languageHelper.GetFont("emSizePrint"));
        }

        private void FrmDoubleReportOfThirdGeneration_Load(object sender, EventArgs e)
        {
            // The folder must exist before DeleteTempImages, because Directory.GetFiles throws
            // DirectoryNotFoundException for a missing folder.
            EnsureTempPath();
            DeleteTempImages();
            string language = System.Threading.Thread.CurrentThread.CurrentCulture.Name;
            lgHelper = new LanguageHelper(language);
            // Builds the page plan before localized fonts are applied; the page handlers read
            // FontName and FontSize only when they draw.
            InitReport();
            InitLanguage();

            // Wheel over the preview pages through the report; the form-level handler from the
            // constructor handles Ctrl+wheel zoom.
            this.printPreviewControl1.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.PrintPreviewControl1_MouseWheel);

            // KeyPreview lets the form's KeyDown handler see Ctrl+P even when a toolbar item has
            // focus.
            this.KeyPreview = true;
            // DropDownList stops free text, so tslCbxZoom_SelectedIndexChanged always parses one
            // of the listed percentages.
            this.tslCbxZoom.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        //预览打印设置器上下移动
        private void PrintPreviewControl1_MouseWheel(object sender, MouseEventArgs e)
        {
            // Ctrl+wheel belongs to zooming, so page changes are skipped while Ctrl is down.
            if (System.Windows.Forms.Control.ModifierKeys == Keys.Control)
            {
                return;
            }
            // The ±10 dead band ignores very small wheel deltas; a standard notch is ±120.
            if (e.Delta < -10)
            {
                // Wheel down moves to the next page and wraps: with 3 pages, index 2 becomes (2 +
                // 1) % 3 = 0. Setting SelectedIndex fires toolStripComboBox1_SelectedIndexChanged,
                // which moves the preview.
                this.toolStripComboBox1.SelectedIndex = (this.toolStripComboBox1.SelectedIndex + 1) % toolStripComboBox1.Items.Count;
            }
            else if (e.Delta > 10)
            {
                // Wheel up moves to the previous page and wraps from the first (or no selection,
                // -1) to the last. Otherwise index - 1 is already in range, so the modulo leaves
                // it unchanged.
                this.toolStripComboBox1.SelectedIndex = this.toolStripComboBox1.SelectedIndex <= 0 ? this.toolStripComboBox1.Items.Count - 1 : (this.toolStripComboBox1.SelectedIndex - 1) % toolStripComboBox1.Items.Count;
            }

        }

        //鼠标滚动器处理器：CTRL+鼠标前滚动表示放大
        private void picBoxDetail_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Zooming happens only while the Ctrl modifier is held, and also needs IsPressCtr
            // below.
            if (System.Windows.Forms.Control.ModifierKeys != Keys.Control)
            {
                return;
            }
            if (e.Delta > 0)  //比例升高
            {
                if (IsPressCtr)
                {
                    // Steps through the fixed zoom list without wrapping: at "200%", the last
                    // item, further Ctrl+wheel-up does nothing.
                    if (tslCbxZoom.SelectedIndex < tslCbxZoom.Items.Count - 1)
                    {
                        tslCbxZoom.SelectedIndex = tslCbxZoom.SelectedIndex + 1;
                    }
                }
            }
            else //比例下降
            {
                if (IsPressCtr)
                {
                    // At "50%", index 0, Ctrl+wheel-down stops; the change fires
                    // tslCbxZoom_SelectedIndexChanged, which applies the zoom.
                    if (tslCbxZoom.SelectedIndex > 0)
                    {
                        tslCbxZoom.SelectedIndex = tslCbxZoom.SelectedIndex - 1;
                    }
                }
            }
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Keys.ControlKey has the value LButton | ShiftKey (17 = 1 + 16). So this matches the
            // Ctrl key pressed on its own, when keyData also carries the Control modifier. Any
            // other key clears the flag.
            if (keyData == (Keys.Control | Keys.LButton | Keys.ShiftKey))
            {
                this.IsPressCtr = true;
            }
            else
            {
                this.IsPressCtr = false;
            }

            // The flag is only observed here; the key still goes through normal dialog-key
            // processing.
            return base.ProcessDialogKey(keyData);
        }

        void InitReport()
        {
            // Resetting the cursor and the list means a rebuild always starts rendering from the
            // first planned page.
            PrintPageNum = 0;
            PrintPageInfoList.Clear();

            // Several selected items may share a day; Distinct leaves one entry per day object.
            BreathDayList = ReportQuery.SelectedBreathItems.Select(item => item.BreathDay as ThirdDoubleBreathDay).Distinct().ToList();

            #region 1. 携带需要打印的数据源委托
            // Page entries are appended in a fixed order: summary, usage pages, statistics, then
            // one detail page per day. PrintPageNum and the saved bitmap numbers follow this
            // order.
            PrintPageInfo pageInfo = new PrintPageInfo();
            #region 打印第一页
            // The summary page is planned only when the digest option is checked.
            if (ReportQuery.IsDigestCheck)
            {
                //打印第一页
                pageInfo = new PrintPageInfo() { Name = "摘要信息页面" };
                pageInfo.Print += new PrintHandler(PrintPatientInfo);
                PrintPageInfoList.Add(pageInfo);
            }

            #endregion

            #region 打印使用数据
            if (ReportQuery.IsLongDataCheck)
            {

                //打印使用信息
                int startIndex = 0;
                // Usage pages hold 49 days each; StartIndex is the page number within this
                // section. Example: 100 days gives startIndex 0, 1, 2, since 100 > 49, 100 > 98
                // and 100 ≤ 147, so 3 pages. With no days one usage page is still added.
                while (true)
                {
                    pageInfo = new PrintPageInfo() { Name = "使用信息", StartIndex = startIndex };
                    pageInfo.Print += new PrintHandler(PrintUseInfo);
                    PrintPageInfoList.Add(pageInfo);
                    // Here 49 has to match the Skip/Take of 49 in PrintUseInfo, or days would be
                    // skipped or repeated between pages.
                    if (BreathDayList.Count <= (startIndex + 1) * 49)
                    {
                        break;
                    }
                    startIndex++;
                }

                //打印统计数据
                pageInfo = new PrintPageInfo() { Name = "统计信息", StartDate = DateTime.Now };
                pageInfo.Print += new PrintHandler(PrintStatisticsInfo);
                PrintPageInfoList.Add(pageInfo);
            }

            #endregion

            #region 打印明细数据
            if (ReportQuery.IsDetailDataCheck)
            {

                var startDates = ReportQuery.SelectedThirdDoubleBreathDays.ToList();
                // Days with no collected detail samples get no page at all, so they do not add to
                // pageSize.
                foreach (var item in startDates)
                {
                    //未采集数据
                    if (item.ThirdBreathDetailList.Count == 0)
                    {
                        continue;
                    }
                    // The handler finds its day again by exact StartDate equality, so StartDate
                    // must be copied unchanged from the selected day.
                    pageInfo = new PrintPageInfo() { Name = "明细信息", StartDate = item.StartDate, StartIndex = 0 };
                    pageInfo.Print += new PrintHandler(PrintDetailInfo);
                    PrintPageInfoList.Add(pageInfo);
                }
            }
            #endregion
            #endregion

            // pageSize is fixed here and printed as the total on every page, so it has to be set
            // before any page is drawn.
            pageSize = PrintPageInfoList.Count();
            printPreviewControl1.Document = printDocument1;
            // Mono's preview keeps the pages it drew when it is given the same document again.
            printPreviewControl1.InvalidatePreview();

            #region 设置分页
            // The page picker is rebuilt to hold "1" to "pageSize"; its SelectedIndex maps to the
            // preview's zero-based StartPage.
            toolStripComboBox1.Items.Clear();
            for (int i = 1; i < pageSize + 1; i++)
            {
                toolStripComboBox1.Items.Add(i.ToString());
            }
            // Selecting index 0 fires SelectedIndexChanged, which sends the preview back to the
            // first page.
            toolStripComboBox1.SelectedIndex = 0;
            toolStripComboBox1.Focus();
            #endregion
        }

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Each page is drawn twice with the same delegate: on the target surface and on an
            // off-screen bitmap of the page size that is saved for PDF export.
            Graphics g = e.Graphics;
            Bitmap bmp = new Bitmap(e.PageBounds.Width, e.PageBounds.Height);
            Graphics bmg = Graphics.FromImage(bmp);
            // Both surfaces are cleared to white, so the saved bitmap has a white rather than
            // transparent background.
            g.Clear(Color.White);
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            bmg.Clear(Color.White);
            bmg.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            //打印文字
            var printInfo = PrintPageInfoList[this.PrintPageNum];
            PrintPageNum++;
            printInfo.Print(g, e.PageBounds.Width, e.PageBounds.Height, printInfo.StartDate, printInfo.StartIndex, PrintPageNum);
            printInfo.Print(bmg, e.PageBounds.Width, e.PageBounds.Height, printInfo.StartDate, printInfo.StartIndex, PrintPageNum);

            // The job stops once every planned entry is drawn; the page count comes from the list,
            // not from the page picker.
            if (this.PrintPageNum >= this.PrintPageInfoList.Count)
            {
                e.HasMorePages = false;
            }
            else
            {
                e.HasMorePages = true;
            }

            // Path.GetTempPath ends with a directory separator, so plain concatenation gives a
            // "printImage" folder inside the temp directory.
            string tempPath = Path.GetTempPath() + "printImage";
            if (!Directory.Exists(tempPath))
            {
                Directory.CreateDirectory(tempPath);
            }
            // A later render of the same page number overwrites its file. Higher numbers left from
            // a longer earlier report stay until DeleteTempImages runs, which is why rebuilds and
            // prints clear the folder first.
            bmp.Save(Path.Combine(tempPath, PrintPageNum.ToString() + ".bmp"));
            bmg.Dispose();
        }

        public string EnsureTempPath()
        {
            // Returns the same folder path that printDocument1_PrintPage, DeleteTempImages and
            // ExportPdf build independently.
            string tempPath = Path.GetTempPath() + "printImage";
            if (!Directory.Exists(tempPath))
            {
                Directory.CreateDirectory(tempPath);
            }
            return tempPath;
        }

        private void PrintPatientHead(Graphics g, int width, int height)
        {
            // The page header used by the usage, statistics and detail pages; PrintPatientInfo
            // repeats the same layout with more rows. A non-empty CurrentData.ReportName replaces
            // the default title.
            string title = "Melratix " + ModStr + " " + lgHelper.GetVal("Report_CheckReport");
            var pat = CurrentData.PatientInfo;
            if (CurrentData.ReportName != "")
            {
                title = CurrentData.ReportName;
            }


            // The logo is drawn first; TryDrawLogoImage returns true only for a centred logo, and
            // only then is the title pushed down.
            bool printLogo = TryDrawLogoImage(g);
            if (pat == null)
            {
                // A missing patient record is replaced by an empty one, so the labels still print
                // with blank values.
                pat = new PatientInfo();
            }
            // The content area has a 20-unit margin on each side; with an A4 width of 827 it is
            // 787 wide.
            int edgeBlank = 20;
            int contentWidth = width - edgeBlank * 2;

            System.Drawing.Font titleFont = new System.Drawing.Font(FontName, 14.0f);
            System.Drawing.Font lableFont = new System.Drawing.Font(FontName, this.FontSize);
            System.Drawing.Font formFont = new System.Drawing.Font(FontName, this.FontSize);
            SolidBrush baseInfoBackColorBrush = new SolidBrush(Color.FromArgb(209, 209, 211));

            // Three equal columns after a 20-unit inset: (787 - 20) / 3 ≈ 255.7 for A4.
            float colWidth = (contentWidth - 20) / 3f;
            float col = 0;
            float row = 0;

            SizeF titleSize = g.MeasureString(title, titleFont);
            SizeF baseInfoSize = g.MeasureString(lgHelper.GetVal("Patient_BasicInfo"), formFont);
            SizeF modSize = g.MeasureString(lgHelper.GetVal("Patient_BasicInfo"), lableFont);

            //画 title
            col = contentWidth / 2 + edgeBlank - titleSize.Width / 2;
            row = 50;
            if (printLogo)
            {
                // A centred logo is 64 high at y = 20. Moving the title down 1.5 title heights,
                // and remembering that shift in LogoYOffset, keeps later page content below it.
                // When no centred logo is drawn, LogoYOffset keeps whatever value it had.
                row += titleSize.Height * 1.5f;
                this.LogoYOffset = titleSize.Height * 1.5f;
            }
            //标题不加粗

            g.DrawString(title, titleFont, Brushes.Black, col, row);

            //画 基础信息

            col = edgeBlank;
            row += titleSize.Height + 10;
            // The grey section band is as tall as the label measured in lableFont; the rows below
            // use the height measured in formFont.
            g.FillRectangle(baseInfoBackColorBrush, col, row, contentWidth, modSize.Height);
            g.DrawString(lgHelper.GetVal("Patient_BasicInfo"), lableFont, Brushes.Black, col + 10, row);

            col = col + 10;
            // Each detail row below is placed one measured text height plus 5 below the previous
            // one, with columns at col, col + colWidth and col + 2·colWidth.
            row = row + baseInfoSize.Height + 10;
            g.DrawString(lgHelper.GetVal("Patient_Name") + "：" + pat.Name, formFont, Brushes.Black, col, row);
            g.DrawString(lgHelper.GetVal("Patient_Birthday") + "：" + (pat.BirthdayVal.HasValue ? pat.BirthdayVal.Value.ToString(CommonUtil.DatePattern) : ""), formFont, Brushes.Black, col + colWidth, row);
            g.DrawString(lgHelper.GetVal("Patient_Sex") + "：" + pat.Sex, formFont, Brushes.Black, col + colWidth * 2, row);

            row = row + baseInfoSize.Height + 5;
            g.DrawString(lgHelper.GetVal("Patient_Height") + "：" + pat.Height.ToString() + " cm", formFont, Brushes.Black, col, row);
            g.DrawString(lgHelper.GetVal("Patient_Weight") + "：" + pat.Weight.ToString() + " kg", formFont, Brushes.Black, col + colWidth, row);
            g.DrawString(lgHelper.GetVal("Patient_BMI") + "：" + pat.BMI, formFont, Brushes.Black, col + colWidth * 2, row);

            row = row + baseInfoSize.Height + 5;
            g.DrawString(lgHelper.GetVal("Patient_Tel") + "：" + pat.Tel, formFont, Brushes.Black, col, row);
            g.DrawString(lgHelper.GetVal("Patient_Email") + "：" + pat.Email, formFont, Brushes.Black, col + colWidth * 1, row);
            g.DrawString("SN：" + pat.SN, formFont, Brushes.Black, col + colWidth * 2, row);

            row = row + baseInfoSize.Height + 5;
            g.DrawString(lgHelper.GetVal("Patient_Address") + "：" + pat.Address, formFont, Brushes.Black, col, row);
            g.DrawString(lgHelper.GetVal("Patient_ID") + "：" + pat.ID, formFont, Brushes.Black, col + colWidth * 1, row);
            g.DrawString(lgHelper.GetVal("Patient_Age") + "：" + pat.Age.ToString(), formFont, Brushes.Black, col + colWidth * 2, row);
        }

        private void PrintPatientInfo(Graphics g, int width, int height, DateTime startDate, int startIndex, int pageN)
        {
            // Draws the summary page: the patient block with six rows, device settings, usage
            // statistics, the diagnostic text, and a footer.
            string title = "Melratix " + ModStr + " " + lgHelper.GetVal("Report_CheckReport");
            var pat = CurrentData.PatientInfo;
            if (CurrentData.ReportName != "")
            {
                title = CurrentData.ReportName;
            }


            bool printLogo = TryDrawLogoImage(g);
            if (pat == null)
            {
                pat = new PatientInfo();
            }
            // When AfterAHI is empty it is filled from the latest-dated selected day with
            // AHIDouble > 0, formatted with one decimal, such as 4.25 → "4.3". The value is
            // written into CurrentData.PatientInfo itself when that record exists.
            if (string.IsNullOrEmpty(pat.AfterAHI) == true)
            {
                var m1 = ReportQuery.SelectedThirdDoubleBreathDays.Where(m => m.AHIDouble > 0).OrderByDescending(m => m.StartDate).FirstOrDefault();
                if (m1 != null)
                {
                    pat.AfterAHI = m1.AHIDouble.ToString("#0.0");
                }
            }
            int edgeBlank = 20;
            // contentWidth here is only an offset for the footer position; contentPixel is the
            // actual content width used everywhere else.
            int contentWidth = 10;
            int contentPixel = width - edgeBlank * 2;
            System.Drawing.Font titleFont = new System.Drawing.Font(FontName, 14.0f);
            System.Drawing.Font lableFont = new System.Drawing.Font(FontName, this.FontSize);
            System.Drawing.Font formFont = new System.Drawing.Font(FontName, this.FontSize);
            SolidBrush baseInfoBackColorBrush = new SolidBrush(Color.FromArgb(209, 209, 211));

            float colWidth = (contentPixel - 20) / 3f;
            // colHeight is half the inset content width. It is the x offset of the second column
            // in the two-column statistics rows, for example (787 - 20) / 2 = 383.5 on A4.
            float colHeight = (contentPixel - 20) / 2f;
            float col = 0;
            float row = 0;

            SizeF titleSize = g.MeasureString(title, titleFont);
            SizeF baseInfoSize = g.MeasureString(lgHelper.GetVal("Patient_BasicInfo"), formFont);
            SizeF modSize = g.MeasureString(lgHelper.GetVal("Patient_BasicInfo"), lableFont);

            //画 title
            col = contentPixel / 2 + edgeBlank - titleSize.Width / 2;
            row = 50;
            if (printLogo)
            {
                row += titleSize.Height * 1.5f;
                this.LogoYOffset = titleSize.Height * 1.5f;
            }
            g.DrawString(title, titleFont, Brushes.Black, col, row);

            col = edgeBlank;
            row += titleSize.Height + 10;
            g.FillRectangle(baseInfoBackColorBrush, col, row, contentPixel, modSize.Height);
            g.DrawString(lgHelper.GetVal("Patient_BasicInfo"), lableFont, Brushes.Black, col + 10, row);

            col += 10;
            row = row + baseInfoSize.Height + 10;
            //基础信息第一行
            g.DrawString(lgHelper.GetVal("Patient_Name") + "：" + pat.Name, formFont, Brushes.Black, col, row);
            g.DrawString(lgHelper.GetVal("Patient_Birthday") + "：" + (pat.BirthdayVal.HasValue ? pat.BirthdayVal.Value.ToString(CommonUtil.DatePattern) : ""), formFont, Brushes.Black, col + colWidth, row);
            g.DrawString(lgHelper.GetVal("Patient_Sex") + "：" + pat.Sex, formFont, Brushes.Black, col + colWidth * 2, row);
            //基础信息第二行
            row = row + baseInfoSize.Height + 5;
            g.DrawString(lgHelper.GetVal("Patient_Height") + "：" + pat.Height.ToString() + " cm", formFont, Brushes.Black, col, row);
            g.DrawString(lgHelper.GetVal("Patient_Weight") + "：" + pat.Weight.ToString() + " kg", formFont, Brushes.Black, col + colWidth, row);
            g.DrawString(lgHelper.GetVal("Patient_BMI") + "：" + pat.BMI, formFont, Brushes.Black, col + colWidth * 2, row);
            //基础信息第三行
            row = row + baseInfoSize.Height + 5;
            g.DrawString(lgHelper.GetVal("Patient_Tel") + "：" + pat.Tel, formFont, Brushes.Black, col, row);
            g.DrawString(lgHelper.GetVal("Patient_Email") + "：" + pat.Email, formFont, Brushes.Black, col + colWidth * 1, row);
            g.DrawString(lgHelper.GetVal("Patient_Age") + "：" + pat.Age.ToString(), formFont, Brushes.Black, col + colWidth * 2, row);
            //基础信息第四行
            row = row + baseInfoSize.Height + 5;
            g.DrawString(lgHelper.GetVal("Patient_Address") + "：" + pat.Address, formFont, Brushes.Black, col, row);
            g.DrawString(lgHelper.GetVal("Patient_ID") + "：" + pat.ID, formFont, Brushes.Black, col + colWidth * 1, row);
            g.DrawString(lgHelper.GetVal("Patient_PCategory") + "：" + pat.PatientCategoryStr, formFont, Brushes.Black, col + colWidth * 2, row);
            //基础信息第五行
            row = row + baseInfoSize.Height + 5;
            g.DrawString(lgHelper.GetVal("Patient_TypeOfDisease") + "：" + pat.DiseaseCategory, formFont, Brushes.Black, col, row);
            g.DrawString(lgHelper.GetVal("Patient_SBP") + "：" + pat.Systolic, formFont, Brushes.Black, col + colWidth * 1, row);
            g.DrawString(lgHelper.GetVal("Patient_DBP") + "：" + pat.Diastolic, formFont, Brushes.Black, col + colWidth * 2, row);
            //基础信息第六行
            row = row + baseInfoSize.Height + 5;
            g.DrawString(lgHelper.GetVal("Patient_BeforeAHI") + "：" + pat.BeforeAHI, formFont, Brushes.Black, col, row);

            //机器参数
            var breathItems = ReportQuery.SelectedBreathItems.AsThirdDoubleBreathItems();
            ThirdDoubleStatisticsInfo staticsInfo = new ThirdDoubleStatisticsInfo();
            if (breathItems.Count == 1)
            {
                staticsInfo = bllBreath.GetMultipleStatisticsInfo(breathItems.First());
            }
            else if (breathItems.Count > 1)
            {
                staticsInfo = bllBreath.GetMultipleStatisticsInfo(breathItems);
            }

            //画机器参数
            row = row + baseInfoSize.Height + 30;
            g.FillRectangle(baseInfoBackColorBrush, col - 10, row, contentPixel, modSize.Height);
            g.DrawString(lgHelper.GetVal("Patient_DevicePara"), lableFont, Brushes.Black, col, row);
            row = row + baseInfoSize.Height + 5;
            g.DrawString("SN：" + pat.SN, formFont, Brushes.Black, col, row);
            // The mode and ramp come from the last setting record of the last selected item's
            // session, so the page needs at least one item with at least one setting record.
            g.DrawString(lgHelper.GetVal("GChart_Mode") + "：" + breathItems.Last().BreathEach.ThirdBreathEachSetList.Last().ModString, formFont, Brushes.Black, col + colWidth * 1, row);
            var ramp = breathItems.Last().BreathEach.ThirdBreathEachSetList.Last().RAMP.ToString() ?? "";
            var heatedTube = breathItems.Last().BreathEach.ThirdBreathEachSetList.Last().HeatedTube.ToString() ?? "";
            string auto = lgHelper.GetVal("Automatic");
            // A stored value of 165 is printed as the localized "Automatic" text instead of a
            // number.
            ramp = ramp == "165" ? auto : ramp;
            heatedTube = heatedTube == "165" ? auto : heatedTube;
            g.DrawString(lgHelper.GetVal("GChart_Ramp") + "：" + ramp, formFont, Brushes.Black, col + colWidth * 2, row);

            //useCondition
            DateTime useCStartDate = ReportQuery.SelectionKind == Model.SelectionKind.Each ? ReportQuery.StartDate : ReportQuery.RangeStartDate;
            string useStartStr = useCStartDate.ToString(ReportQuery.SelectionKind == Model.SelectionKind.Each ? CommonUtil.DatePatternOfReport : CommonUtil.DatePattern);
            DateTime useCEndDate = ReportQuery.SelectionKind == Model.SelectionKind.Each ? ReportQuery.EndDate : ReportQuery.RangeEndDate;
            string useEndStr = useCEndDate.ToString(ReportQuery.SelectionKind == Model.SelectionKind.Each ? CommonUtil.DatePatternOfReport : CommonUtil.DatePattern);

            // Inclusive day span between the first and last selected items' start days, in either
            // order: 1 to 10 of a month gives 9 + 1 = 10.
            var j = Math.Abs((breathItems.First().BreathDay.StartDate.Date - breathItems.Last().BreathDay.StartDate.Date).TotalDays) + 1; // 起始时间 到停止时间

            // For a range selection the divisor is the whole chosen range, inclusive, even if data
            // exists on fewer days.
            var j1 = ReportQuery.SelectionKind == Model.SelectionKind.Each ? j : (ReportQuery.RangeEndDate.Date - ReportQuery.RangeStartDate.Date).Days + 1;

            var totaldays = j1.ToString();
            var f1 = int.Parse(staticsInfo.UseDays);
            // j1 is a double, so this is a real division: 7 used days of 10 gives "(70.0%)". When
            // used days equal the day count it prints "(100%)" without computing.
            string usedDaysPercent = (f1 != j1) ? "(" + (f1 * 100 / j1).ToString("F1") + "%)" : "(100%)";

            //画使用条件
            row = row + baseInfoSize.Height + 30;
            g.FillRectangle(baseInfoBackColorBrush, col - 10, row, contentPixel, baseInfoSize.Height);
            g.DrawString(lgHelper.GetVal("SChart_UseCondition"), lableFont, Brushes.Black, col, row);
            row = row + baseInfoSize.Height + 10;
            //时间范围不能加粗
            g.DrawString(lgHelper.GetVal("Report_DateRange") + "：" + useStartStr + " ~ " + useEndStr, formFont, Brushes.Black, col, row);
            row = row + baseInfoSize.Height + 5;
            // Prints used days over selected days with the percentage from above, for example
            // "7/10 (70.0%)".
            g.DrawString(lgHelper.GetVal("SChart_TotalDays") + "/" + lgHelper.GetVal("Total_Days_Selected") + "：" + staticsInfo.UseDays + "/" + totaldays + " " + usedDaysPercent, formFont, Brushes.Black, col, row);
            row = row + baseInfoSize.Height + 5;
            g.DrawString(lgHelper.GetVal("Report_LongTime") + "：" + staticsInfo.UseLongTime, formFont, Brushes.Black, col, row);
            g.DrawString(lgHelper.GetVal("Report_ShortTime") + "：" + staticsInfo.UseShortTime, formFont, Brushes.Black, col + colHeight, row);
            row = row + baseInfoSize.Height + 5;
            g.DrawString(lgHelper.GetVal("SChart_More4TotalDays") + "：" + staticsInfo.UseGE4HourDays, formFont, Brushes.Black, col, row);
            g.DrawString(lgHelper.GetVal("Report_AveTime") + "：" + staticsInfo.UseAvegTime, formFont, Brushes.Black, col + colHeight, row);

            row = row + baseInfoSize.Height + 5;
            // UseDays and UseGE4HourDays are numeric strings; int.Parse throws if either is empty
            // or not an integer.
            var l1 = int.Parse(staticsInfo.UseDays);
            var l2 = int.Parse(staticsInfo.UseGE4HourDays);
            // Days used under 4 hours are taken as used days minus days of 4 hours or more.
            var l3 = l1 - l2;
            // Shares against all selected days, one decimal: 5 of 10 days ≥ 4 h gives "50.0%", and
            // the remaining 2 used days give "20.0%".
            var UsedDaysGT4HoursOfTotalDaysSelected2 = ((l2 * 100.0d) / j1).ToString("#0.0") + "%";
            var UsedDaysLT4HoursOfTotalDaysSelected2 = ((l3 * 100.0d) / j1).ToString("#0.0") + "%";


            // The left column shows shares of days actually used, from the precomputed percentage
            // strings; the right column shows shares of all selected days, computed above.
            g.DrawString(lgHelper.GetVal("Used_Days_Gt_4_Hours__of_Total_Days_Used_") + "：" + l2.ToString() + "/" + l1.ToString() + "(" + staticsInfo.UseGE4HourDaysPercent + ")", formFont, Brushes.Black, col, row);
            g.DrawString(lgHelper.GetVal("Used_Days_Gt_4_Hours__of_Total_Days_Selected_") + "：" + l2.ToString() + "/" + j1.ToString() + "(" + UsedDaysGT4HoursOfTotalDaysSelected2 + ")", formFont, Brushes.Black, col + colHeight, row);
            row = row + baseInfoSize.Height + 5;

            g.DrawString(lgHelper.GetVal("Used_Days_Lt_4_Hours__of_Total_Days_Used_") + "：" + l3.ToString() + "/" + l1.ToString() + "(" + staticsInfo.UseLE4HourDaysPercent + ")", formFont, Brushes.Black, col, row);
            g.DrawString(lgHelper.GetVal("Used_Days_Lt_4_Hours__of_Total_Days_Selected_") + "：" + l3.ToString() + "/" + j1.ToString() + "(" + UsedDaysLT4HoursOfTotalDaysSelected2 + ")", formFont, Brushes.Black, col + colHeight, row);

            row = row + baseInfoSize.Height + 5;
            g.DrawString(lgHelper.GetVal("SChart_AveP") + "：" + staticsInfo.CPAPAvegP + " cmH2O", formFont, Brushes.Black, col, row);
            g.DrawString(lgHelper.GetVal("SChart_IPAP_Ave") + "：" + staticsInfo.IPAPAvegP + " cmH2O", formFont, Brushes.Black, col + colHeight, row);
            row = row + baseInfoSize.Height + 5;
            g.DrawString(lgHelper.GetVal("SChart_EPAP_Ave") + "：" + staticsInfo.EPAPAvegP + " cmH2O", formFont, Brushes.Black, col, row);
            // The 90th-percentile pressure is printed only when the statistics supply a value.
            if (!String.IsNullOrEmpty(staticsInfo.P90P))
            {
                g.DrawString(lgHelper.GetVal("SChart_90P") + "：" + staticsInfo.P90P + " cmH2O", formFont, Brushes.Black, col + colHeight, row);
            }
            row = row + baseInfoSize.Height + 5;
            g.DrawString(lgHelper.GetVal("SChart_AveLV") + "：" + staticsInfo.AvegLVT + " Lpm", formFont, Brushes.Black, col, row);
            g.DrawString(lgHelper.GetVal("SChart_MinAveLV") + "：" + staticsInfo.MinLVT + " Lpm", formFont, Brushes.Black, col + colHeight, row);
            row = row + baseInfoSize.Height + 5;
            g.DrawString(lgHelper.GetVal("SChart_MaxAveLV") + "：" + staticsInfo.MaxLVT + " Lpm", formFont, Brushes.Black, col, row);

            row = row + baseInfoSize.Height + 5;
            g.DrawString(lgHelper.GetVal("Report_PDF_AHI") + "：" + staticsInfo.AHI, formFont, Brushes.Black, col, row);
            g.DrawString(lgHelper.GetVal("Report_PDF_AI") + "：" + staticsInfo.OAI, formFont, Brushes.Black, col + colHeight, row);
            row = row + baseInfoSize.Height + 5;
            g.DrawString(lgHelper.GetVal("Report_PDF_HI") + "：" + staticsInfo.HI, formFont, Brushes.Black, col, row);
            g.DrawString(lgHelper.GetVal("Report_PDF_CI") + "：" + staticsInfo.CAI, formFont, Brushes.Black, col + colHeight, row);
            row = row + baseInfoSize.Height + 5;
            g.DrawString(lgHelper.GetVal("SChart_MaxSpo") + "：" + staticsInfo.MaxSpo + " %", formFont, Brushes.Black, col, row);
            g.DrawString(lgHelper.GetVal("SChart_MinSpo") + "：" + staticsInfo.MinSpo + " %", formFont, Brushes.Black, col + colHeight, row);
            row = row + baseInfoSize.Height + 5;
            g.DrawString(lgHelper.GetVal("GChart_AveSPO2") + "：" + staticsInfo.AvegSpo + " %", formFont, Brushes.Black, col, row);
            g.DrawString("ODI：" + staticsInfo.ODI, formFont, Brushes.Black, col + colHeight, row);
            row = row + baseInfoSize.Height + 5;
            g.DrawString(lgHelper.GetVal("SChart_MaxPR") + "：" + staticsInfo.MaxPR + " bpm", formFont, Brushes.Black, col, row);
            g.DrawString(lgHelper.GetVal("SChart_MinPR") + "：" + staticsInfo.MinPR + " bpm", formFont, Brushes.Black, col + colHeight, row);
            row = row + baseInfoSize.Height + 5;
            g.DrawString(lgHelper.GetVal("SChart_AvePR") + "：" + staticsInfo.AvegPR + " bpm", formFont, Brushes.Black, col, row);
            g.DrawString(lgHelper.GetVal("Report_CAI") + "：" + staticsInfo.CAI + " ", formFont, Brushes.Black, col + colHeight, row);
            row = row + baseInfoSize.Height + 5;
            g.DrawString(lgHelper.GetVal("Report_SI") + "：" + staticsInfo.SI + " ", formFont, Brushes.Black, col, row);
            g.DrawString("FL：" + staticsInfo.FL + " ", formFont, Brushes.Black, col + colHeight, row);
            row = row + baseInfoSize.Height + 5;
            g.DrawString("RERA：" + staticsInfo.RERA + " ", formFont, Brushes.Black, col, row);
            g.DrawString("CSR：" + staticsInfo.CSR + " ", formFont, Brushes.Black, col + colHeight, row);

            //诊断意见
            row = row + baseInfoSize.Height + 30;
            g.FillRectangle(baseInfoBackColorBrush, col - 10, row, contentPixel, baseInfoSize.Height);
            g.DrawString((lgHelper.GetVal("Patient_Diagnostic")) ?? "", lableFont, Brushes.Black, col, row);
            row = row + baseInfoSize.Height + 10;
            // The diagnostic text is laid out in a rectangle eight text lines high, so long text
            // wraps and anything past eight lines is cut off.
            g.DrawString(pat.Diagnostic, formFont, Brushes.Black, new RectangleF(col, row, contentPixel - 50, baseInfoSize.Height * 8));

            //画出底部信息

            g.DrawString(lgHelper.GetVal("Chart_Data") + "：", formFont, Brushes.Black, contentWidth + contentPixel - 150, height - 130);
            g.DrawString(lgHelper.GetVal("Report_Doctor") + "：", formFont, Brushes.Black, contentWidth + contentPixel - 150, height - 100);
            g.DrawString("Page:" + pageN.ToString() + "/" + pageSize.ToString(), formFont, Brushes.Black, 50, height - 100);
        }

        public void PrintUseInfo(Graphics g, int width, int height, DateTime startDate, int startIndex, int pageN)
        {

            // Usage page for up to 49 days: a 24-hour bar chart of sessions per day with a table
            // of daily values to its right.
            this.PrintPatientHead(g, width, height);

            System.Drawing.Font lableFont = new System.Drawing.Font(FontName, this.FontSize - 2, FontStyle.Regular);
            System.Drawing.Font formFont = new System.Drawing.Font(FontName, this.FontSize - 2);
            System.Drawing.Font tickFont = new System.Drawing.Font(FontName, this.FontSize);

            Brush blackBrush = new SolidBrush(Color.Black);
            Brush blueBrush = new SolidBrush(Color.Blue);
            Pen blackDottedPen = new Pen(Color.Gray);
            blackDottedPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;

            // The chart takes 60% of the width left after 200 units: (827 - 200) × 0.6 = 376 on
            // A4.
            int chartWidth = width - 200;
            chartWidth = (int)((double)chartWidth * 0.6);
            // On A4 (page bounds 827 x 1169 in hundredths of an inch), chartHeight is 1169 - 380 =
            // 789. rowsOnPage is then 789 / 16 = 49 after truncation, the same as the days per page.
            int chartHeight = height - 380;
            int rowHeight = 15;
            int rowsOnPage = (int)(chartHeight / 16.0f);
            // On shorter paper the rows are made narrower, so all 49 days still fit.
            if (rowsOnPage < 49)
            {
                rowsOnPage = 49;
                rowHeight = chartHeight / 49;
            }

            // The chart top sits below the header, moved down by LogoYOffset when a centred logo
            // pushed the header.
            int top = 250 + (int)this.LogoYOffset;
            // A fixed sample date measures how wide the date column must be; the chart starts 30
            // units plus that width from the left.
            var b = g.MeasureString(new DateTime(2017, 10, 25).ToString(CommonUtil.DatePattern), lableFont);
            var leftWidth = b.Width;
            float left = 30 + leftWidth;
            //画柱子
            var showBreathDays = BreathDayList.Skip(startIndex * 49).Take(49).ToList();
            // The frame height grows with the number of days, so a short last page gets a shorter
            // chart.
            g.DrawRectangle(Pens.Black, left, top, chartWidth, showBreathDays.Count * rowHeight);
            for (int i = 1; i < showBreathDays.Count; i++)
            {
                #region 绘制横向格线
                int Yaxis = top + rowHeight * i;
                g.DrawLine(blackDottedPen, left, Yaxis, chartWidth + left, Yaxis);
                #endregion
            }
            // Vertical grid every 2 hours over 24 hours, labelled from noon: i = 0 → "12", i = 12
            // → "00", i = 24 → "12". A night session is therefore not split at midnight.
            for (int i = 0; i <= 24; i = i + 2)
            {
                #region 绘制纵向格线
                var time = DateTime.Now.Date.AddHours(12 + i).Hour.ToString().PadLeft(2, '0');
                var Xaxis = left + (chartWidth / 24.0f) * i;
                g.DrawString(time, lableFont, blackBrush, Xaxis - 6, top - 25);
                // The outer frame already draws the 0 h and 24 h edges, so only the inner lines
                // are added.
                if (i == 24 || i == 0)
                {
                    continue;
                }
                g.DrawLine(blackDottedPen, Xaxis, top, Xaxis, showBreathDays.Count * rowHeight + top);
                #endregion
            }

            float AxisRight = left + chartWidth + 20;
            int AxisTop = top - 30;

            for (int i = 0; i < showBreathDays.Count; i++)
            {
                #region 刻度
                // Rows beyond rowsOnPage are not drawn.
                if (i > rowsOnPage - 1)
                {
                    break;
                }
                int j = i;
                var str = showBreathDays[j].StartDate.ToString(CommonUtil.DatePattern);
                // Row centre line; the text and the 10-high bar are both drawn 5 above it.
                var yAxis = top + 8 + rowHeight * i;

                g.DrawString(str, lableFont, blackBrush, 30, yAxis - 5);
                // The value columns sit at fixed offsets from AxisRight (+1, +56, +110, +155,
                // +220, +260, +300), matching the header labels drawn at the end.
                g.DrawString(showBreathDays[j].PInit.ToString("#0.0"), lableFont, blackBrush, AxisRight + 1, yAxis - 5);
                g.DrawString(showBreathDays[j].AvePreCPAP.ToFloorStr(), lableFont, blackBrush, AxisRight + 56, yAxis - 5);
                g.DrawString(showBreathDays[j].AveLV.ToFloorStr(), lableFont, blackBrush, AxisRight + 110, yAxis - 5);
                g.DrawString(showBreathDays[j].UseTimeStr.ToString(), lableFont, blackBrush, AxisRight + 155, yAxis - 5);
                g.DrawString(showBreathDays[j].AHIDouble.ToString("#0.0"), lableFont, blackBrush, AxisRight + 220, yAxis - 5);
                g.DrawString(showBreathDays[j].SI, lableFont, blackBrush, AxisRight + 260, yAxis - 5);
                g.DrawString(showBreathDays[j].CAI, lableFont, blackBrush, AxisRight + 300, yAxis - 5);

                foreach (var subItem in showBreathDays[j].ThirdBreathEachList)
                {       //计算出柱子左右两侧
                    // Times are shifted back 12 hours so noon maps to x = 0: a start at 22:00
                    // becomes 10 h, so 10 × 376 / 24 ≈ 156 on A4.
                    var startX = (int)((subItem.StartTime.AddHours(-12) - subItem.StartTime.AddHours(-12).Date).TotalHours * chartWidth / 24);
                    // The end is measured from the start's shifted day, so a session from 22:00 to
                    // 06:00 maps to 10 h to 18 h and stays one continuous bar.
                    var endX = (int)((subItem.EndTime.AddHours(-12) - subItem.StartTime.AddHours(-12).Date).TotalHours * chartWidth / 24);
                    //6. 设置表格的内容
                    g.FillRectangle(blueBrush, left + (float)startX, yAxis - 5, (float)(endX - startX), 10);
                }
                #endregion
            }


            // Column headers are centred and bottom-aligned in 60×35 boxes, so one- and two-line
            // labels end on the same baseline.
            StringFormat centerFomart = new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Far };

            // Each header box is offset about 18 units left of its value column so the centred
            // label sits over the numbers; units are printed on a second line.
            g.DrawString(lgHelper.GetVal("Report_Init"), lableFont, blackBrush, new System.Drawing.Rectangle((int)AxisRight - 18, AxisTop - 22, 60, 35), centerFomart);
            g.DrawString("(cmH2O)", lableFont, blackBrush, AxisRight - 5, AxisTop + 15);

            g.DrawString(lgHelper.GetVal("Report_MEAN"), lableFont, blackBrush, new System.Drawing.Rectangle((int)AxisRight + 37, AxisTop - 22, 60, 35), centerFomart);
            g.DrawString("(cmH2O)", lableFont, blackBrush, AxisRight + 50, AxisTop + 15);

            g.DrawString(lgHelper.GetVal("Report_LEAK"), lableFont, blackBrush, new System.Drawing.Rectangle((int)AxisRight + 92, AxisTop - 22, 60, 35), centerFomart);
            g.DrawString("(L/min)", lableFont, blackBrush, AxisRight + 105, AxisTop + 15);

            g.DrawString(lgHelper.GetVal("Report_Compl"), lableFont, blackBrush, new System.Drawing.Rectangle((int)AxisRight + 140, AxisTop - 22, 60, 35), centerFomart);
            g.DrawString("(hh:mm)", lableFont, blackBrush, AxisRight + 150, AxisTop + 15);

            g.DrawString(lgHelper.GetVal("Report_AHI"), lableFont, blackBrush, new System.Drawing.Rectangle((int)AxisRight + 197, AxisTop - 22, 60, 35), centerFomart);
            g.DrawString(lgHelper.GetVal("Report_SI"), lableFont, blackBrush, new System.Drawing.Rectangle((int)AxisRight + 235, AxisTop - 22, 60, 35), centerFomart);
            g.DrawString(lgHelper.GetVal("Report_CAI"), lableFont, blackBrush, new System.Drawing.Rectangle((int)AxisRight + 275, AxisTop - 22, 60, 35), centerFomart);
            g.DrawString("Page:" + pageN.ToString() + "/" + pageSize.ToString(), tickFont, Brushes.Black, 50, height - 100);

        }

        //打印统计信息
        private void PrintStatisticsInfo(Graphics g, int width, int height, DateTime startDate, int startIndex, int pageN)
        {
            // The original height is kept for the page number, because height is reused below as
            // the space left for charts.
            var oldHeight = height;
            this.PrintPatientHead(g, width, height);
            //获取统计图相关信息
            List<DataChart> chart = bllBreath.GetStatisticsChart_StatisticsInfo();

            var titleFont = new System.Drawing.Font(FontName, this.FontSize, FontStyle.Regular);
            var contentFont = new System.Drawing.Font(FontName, this.FontSize - 1, FontStyle.Regular);

            var blackBrush = new SolidBrush(Color.Black);
            var lableFont = new System.Drawing.Font(FontName, this.FontSize - 1);
            var blackDottedPen = new Pen(Color.Gainsboro);
            blackDottedPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;

            // Both strings use ReportQuery.StartDate and EndDate, not the page entry's start date.
            var startStr = ReportQuery.StartDate.ToString(CommonUtil.DatePatternOfReport);
            var endStr = ReportQuery.EndDate.ToString(CommonUtil.DatePatternOfReport);
            g.DrawString(lgHelper.GetVal("Report_DateRange") + "：" + startStr + " ~ " + endStr, contentFont, Brushes.Black, new Point(25, 210));
            g.DrawString(lgHelper.GetVal("Report_DateRange") + "：" + startStr + " ~ " + endStr, contentFont, Brushes.Black, new PointF(25, 210 + this.LogoYOffset));

            #region 画 ckwh 呼吸
            int TopHeight = 220;
            // The charts start 220 units down, plus LogoYOffset, and 450 + LogoYOffset units are
            // taken from the page height for them.
            TopHeight = 220 + (int)this.LogoYOffset;
            height = height - 450 - (int)this.LogoYOffset;
            int Left = 50;
            width -= 50;


            // Equal integer-height blocks: a remaining height of 719 split over 4 charts gives 179
            // each.
            var blockHeight = height / chart.Count();


            for (int index = 0; index < chart.Count(); index++)
            {
                var item = chart[index];
                var pageHeight = TopHeight + blockHeight * (index + 1);

                //绘制横线
                g.DrawLine(Pens.Black, Left, pageHeight, width, pageHeight);

                // Name, unit and a sample legend marker sit in the left 190 units; the plot area
                // starts at commonLeft = 190.
                g.DrawString(item.ParameterName, contentFont, blackBrush, Left, TopHeight + 20 + blockHeight * index);

                g.DrawString(item.ParameterUnit, contentFont, blackBrush, Left, TopHeight + 40 + blockHeight * index);

                g.FillEllipse(new SolidBrush(Color.Red), Left, TopHeight + 69 + blockHeight * index, 8, 8);
                g.DrawEllipse(new Pen(Color.Blue), Left, TopHeight + 69 + blockHeight * index, 8, 8);

                var infoSize = g.MeasureString(item.LegendName, contentFont);
                RectangleF LegendNameRectangle = new RectangleF(Left + 15, TopHeight + 65 + blockHeight * index, 100, infoSize.Height * 3);
                g.DrawString(item.LegendName, contentFont, blackBrush, LegendNameRectangle);

                var commonLeft = 190;
                var commonTop = TopHeight + 20 + blockHeight * index;
                //左边竖线
                var commonEnd = TopHeight + blockHeight * index + blockHeight - 30;
                g.DrawLine(Pens.Gray, commonLeft, commonTop, commonLeft, commonEnd);
                //下面的横线
                g.DrawLine(Pens.Gray, commonLeft, commonEnd, width - 10, commonEnd);

                // With no days the block keeps its frame and labels but gets no grid, ticks or
                // points.
                if (BreathDayList.Count > 0)
                {
                    var minDate = BreathDayList.Min(m => m.StartDate);
                    var maxDate = BreathDayList.Max(m => m.StartDate);

                    var colWidth = (width - commonLeft - 10) / 20;
                    var rowCount = (maxDate - minDate).TotalDays;

                    // Integer pixel height of one y-interval, after reserving 50 units of the
                    // block for the top margin and axis labels.
                    var rowHeight = (blockHeight - 50) / item.IntervalNum;

                    //绘制横向格线
                    for (int i = 1; i <= item.IntervalNum; i++)
                    {
                        var Yaxis = commonEnd - i * rowHeight;
                        g.DrawLine(blackDottedPen, commonLeft, Yaxis, width - 10, Yaxis);
                    }
                    //startDate,endDate,stepWidth
                    var beginDate = startDate;
                    var endTime = ReportQuery.EndDate;
                    var endDate = new DateTime(endTime.Year, endTime.Month, endTime.Day);

                    var calendarWidth = ReportQuery.StartDate;
                    var startTime = new DateTime(calendarWidth.Year, calendarWidth.Month, calendarWidth.Day);
                    beginDate = startTime;
                    // Days per x tick, chosen so about 30 ticks span the range: a 90-day range
                    // gives ceil(90 / 30) = 3, and 31 ticks cover 93 days.
                    var stepWidth = (int)Math.Ceiling((double)((endDate - startTime).TotalDays + 1) / 30);
                    var bj = ReportQuery.EndDate;
                    // The axis always starts at ReportQuery.StartDate; the page entry's start date
                    // is replaced here.
                    startDate = startTime;
                    //针对报表时间进行优化
                    if (stepWidth == 0)
                    {
                        stepWidth = 1;
                    }
                    //绘制横向格线
                    for (int i = 0; i <= item.IntervalNum; i++)
                    {
                        //6. 设置表格的内容
                        var Yaxis = commonEnd - i * rowHeight;
                        g.DrawLine(Pens.Gray, commonLeft - 3, Yaxis, commonLeft + 3, Yaxis);
                        string newstr = "";
                        // Tick labels go from MinNum at the axis up to MaxNum at the top in
                        // IntervalNum equal steps.
                        newstr = (item.MinNum + i * (item.MaxNum - item.MinNum) / item.IntervalNum).ToString();

                        var newstrSize = g.MeasureString(newstr, contentFont);
                        g.DrawString(newstr, contentFont, blackBrush, commonLeft - 5 - newstrSize.Width, Yaxis - newstrSize.Height / 2);
                    }

                    var oldPoint = new PointF();

                    // 31 ticks spaced 19 units apart, for an axis of 570 units from x = 190.
                    for (int i = 0; i < 31; i++)
                    {
                        var Xaxis = commonLeft + i * 19;
                        //绘制短格线   6. 设置表格的内容
                        g.DrawLine(Pens.Gray, Xaxis, commonEnd - 5, Xaxis, commonEnd);



                        var date = startDate.AddDays(i * stepWidth).Date.ToString(CommonUtil.DatePattern);

                        // Every fifth tick is longer and carries its date, centred under the tick.
                        if (i % 5 == 0)
                        {
                            //绘制刻度
                            var startx = g.MeasureString(date, contentFont).Width / 2;

                            //绘制长格线
                            g.DrawLine(Pens.Gray, Xaxis, commonEnd - 5, Xaxis, commonEnd + 5);
                            g.DrawString(date, contentFont, blackBrush, Xaxis - startx, commonEnd + 5);
                        }



                        // Each tick averages the days in a half-open window [tick date, tick date
                        // + stepWidth), so no day falls into two windows.
                        var tempDate = beginDate.AddDays(i * stepWidth);
                        var tempEndDate = tempDate.AddDays(stepWidth);
                        var dayList = BreathDayList.Where(m => m.StartDate >= tempDate && m.StartDate < tempEndDate).ToList();
                        //dayList.Count  获取当天的某个参数 数据
                        if (dayList.Count > 0)
                        {
                            //dayList.Count  获取当天的某个参数 数据
                            Brush redBrush = new SolidBrush(Color.Red);

                            double averageNum = 0d;
                            // Block position picks the averaged field: 0 pressure, 1 leak, 2 SpO2,
                            // 3 AHI. Any further block keeps 0, and since a point needs averageNum
                            // > 0, it gets none.
                            if (index == 0)
                            {
                                averageNum = dayList.Average(m => m.AvePreCPAP);
                            }
                            else if (index == 1)
                            {
                                averageNum = dayList.Average(m => m.AveLV);
                            }
                            else if (index == 2)
                            {
                                averageNum = dayList.Average(m => m.AveSPO2);
                            }
                            else if (index == 3)
                            {
                                averageNum = dayList.Average(m => m.AHIDouble);
                            }

                            // Averages above the axis maximum are clamped to the top; those below
                            // MinNum give a negative baseNum and are skipped.
                            if (averageNum > item.MaxNum)
                            {
                                averageNum = item.MaxNum;
                            }

                            var baseNum = averageNum - item.MinNum;
                            if (baseNum >= 0 && averageNum > 0)
                            {
                                // Height above the axis in pixels: with MinNum 0, MaxNum 20,
                                // IntervalNum 4 and rowHeight 30, an average of 12.5 gives 12.5 ×
                                // 30 / 5 = 75.
                                var ppNum = (double)(baseNum * rowHeight / ((item.MaxNum - item.MinNum) / item.IntervalNum));
                                g.FillEllipse(redBrush, Xaxis + 6, commonEnd - (float)ppNum - 4, 8, 8);
                                g.DrawEllipse(Pens.Blue, Xaxis + 6, commonEnd - (float)ppNum - 4, 8, 8);


                                var pencolor = new Pen(Color.Blue, 2);
                                pencolor.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                                pencolor.Width = 1;

                                // The first point has nothing to join; oldPoint starts with X = 0.
                                // Windows without data leave oldPoint unchanged, so the line
                                // bridges them to the next point.
                                if (oldPoint.X > 0)
                                {
                                    g.DrawLine(pencolor, oldPoint, new PointF(Xaxis + 10, commonEnd - (float)ppNum));
                                }
                                // x + 10 is the centre of the 8-wide dot drawn from x + 6.
                                oldPoint = new PointF(Xaxis + 10, commonEnd - (float)ppNum);
                            }
                        }
                    }
                }
            }

            #endregion

            g.DrawString("Page:" + pageN.ToString() + "/" + pageSize.ToString(), titleFont, Brushes.Black, 50, oldHeight - 100);
        }

        //打印报表
        private void PrintDetailInfo(Graphics g, int width, int height, DateTime startDate, int startIndex, int pageN)
        {
            // Detail page for one day: up to five stacked time charts over that day's session
            // hours.
            var oldHeight = height;
            this.PrintPatientHead(g, width, height);


            var chart = bllBreath.GetStatisticsChart();

            var titleFont = new System.Drawing.Font(FontName, this.FontSize, FontStyle.Regular);
            var contentFont = new System.Drawing.Font(FontName, this.FontSize - 1, FontStyle.Regular);

            var blackBrush = new SolidBrush(Color.Black);
            var lableFont = new System.Drawing.Font(FontName, this.FontSize - 1, FontStyle.Regular);
            var blackDottedPen = new Pen(Color.Gainsboro);
            blackDottedPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;


            g.DrawString(startDate.ToString(CommonUtil.DatePattern), titleFont, Brushes.Black, new PointF(20, 210 + this.LogoYOffset));

            // Finds the day by exact StartDate match. If it is missing or has no sessions, the
            // page keeps only its header and date, without a page number.
            ThirdDoubleBreathDay pDay = ReportQuery.SelectedThirdDoubleBreathDays.FirstOrDefault(item => item.StartDate == startDate);
            if (pDay == null || pDay.ThirdBreathEachList.Count == 0)
            {
                return;
            }
            var beginTime = pDay.MinDateTime;
            // Drops the minutes to start on the hour; seconds are kept, and axisStartTime below
            // drops them too.
            var beginHourDate = beginTime.AddMinutes(0 - pDay.MinDateTime.Minute);

            var endTime = pDay.MaxDateTime;
            var endTimeNextHour = endTime.AddMinutes(0 - pDay.MaxDateTime.Minute);

            var hourCount = endTimeNextHour.Subtract(beginHourDate).TotalHours;
            // Hours covered, counting partial hours: 22:15 to 06:40 gives 22:00 to 06:00, which is
            // 8 hours, plus 1 = 9.
            var hourCountInt = (int)hourCount + 1;

            //计算Y轴代表的小时数
            int AxisXHourWidth = 0; //Y轴长度 代表的刻度数
            int hourWidth = 0;
            // Over 12 hours, ticks go every 2 hours: 15 hours gives 15 / 2 + 1 = 8 ticks, or 16
            // hours, enough to cover 15.
            if (hourCountInt > 12)
            {
                AxisXHourWidth = hourCountInt / 2 + 1;
                hourWidth = 2;
            }
            else
            {
                AxisXHourWidth = hourCountInt;
                hourWidth = 1;
            }



            int pageLeftBlank = 190;
            int pageRightBlank = 170;
            // Minutes per x tick, used to turn minutes from the axis start into pixels.
            int blockWidth = hourWidth * 60; //Y轴横坐标分60个小格子，那么多少小时就是n*60

            //获取需要打印的图标内容
            var data = bllBreath.GetDataChart_Tmp(pDay, CurrentData.ChartColor);

            // Only the series with these IDs are kept for the detail page.
            data = data.Where(m => m.ID == 1 || m.ID == 2 || m.ID == 3 || m.ID == 8 || m.ID == 7).ToList();

            if (CurrentData.CustomVersion == "tr_ebc")
            {
                data = data.Where(m => m.ID != 5).ToList();
            }

            if (data.Count == 0)
            {
                return;
            }

            float AxisTop = 200 + this.LogoYOffset;
            height = height - 230 - (int)this.LogoYOffset;

            height = height - 230;
            int Left = 50;
            // The remaining height is split into five equal chart blocks, one per kept series.
            float blockBottom = height / 5f;
            //处理残缺数据
            for (int index = 0; index < data.Count; index++)
            {
                // startIndex shifts which series are drawn; InitReport always passes 0, so the
                // first five are shown.
                if (index + startIndex >= data.Count())
                {
                    break;
                }
                var item = data[index + startIndex];

                // Plot width after the left label area and right margins: 827 - 31 - 190 - 30 =
                // 576 on A4.
                int chart_width = width - 31 - pageLeftBlank - 30;
                float chart_height = blockBottom - 40;

                g.DrawRectangle(Pens.Gray, pageLeftBlank, AxisTop + 30 + blockBottom * index, chart_width, blockBottom - 40);
                // The whole hour of the first sample is the x origin for ticks and data.
                var axisStartTime = beginHourDate.Date.AddHours(beginHourDate.Hour);
                //绘制横轴
                for (int i = 0; i <= AxisXHourWidth; i++)
                {
                    var time = axisStartTime.AddHours(i * hourWidth).ToString("HH:mm");
                    // Tick labels are spaced over the plot width but placed from x = 170, 20 units
                    // left of the plot's left edge.
                    var XAxis = pageRightBlank + chart_width * 1.0f / AxisXHourWidth * i;
                    g.DrawString(time, lableFont, blackBrush, XAxis, AxisTop + 10 + blockBottom * index);
                }
                var chartDataFirstTop = AxisTop + 40 + blockBottom * index;
                g.DrawString(item.ParameterName, titleFont, blackBrush, Left, chartDataFirstTop);
                g.DrawString(item.ParameterUnit, lableFont, blackBrush, Left, chartDataFirstTop + 20);
                // Legend mode 1 puts the legend label on the unit's line and hides the numeric y
                // labels below.
                if (item.LegendMod == 1)
                {
                    g.DrawString(lgHelper.GetVal("DChart_Legend") + "：", lableFont, blackBrush, Left, chartDataFirstTop + 20);
                }
                else
                {
                    g.DrawString(lgHelper.GetVal("DChart_Legend") + "：", lableFont, blackBrush, Left, chartDataFirstTop + 40);
                }
                //上下坐标
                for (int i = 1; i < item.IntervalNum; i++)
                {
                    // Only the inner horizontal grid lines are dotted; the rectangle supplies the
                    // top and bottom edges.
                    var Yaxis = AxisTop + blockBottom * index + 30 + chart_height * i / item.IntervalNum;
                    g.DrawLine(blackDottedPen, pageLeftBlank, Yaxis, pageLeftBlank + chart_width, Yaxis);
                }
                if (item.LegendMod != 1)
                {
                    for (int i = 0; i <= item.IntervalNum; i++)
                    {
                        // Axis labels run from MaxNum at the top to MinNum at the bottom; each is
                        // scaled before integer division.
                        var tickLabel = item.MinNum + (item.IntervalNum - i) * (item.MaxNum - item.MinNum) / item.IntervalNum;
                        var Yaxis = AxisTop + blockBottom * index + 25 + chart_height * i / item.IntervalNum;
                        var MaxMinNumValSize = g.MeasureString(tickLabel.ToString(), lableFont);
                        g.DrawString(tickLabel.ToString(), lableFont, blackBrush, pageLeftBlank - MaxMinNumValSize.Width, Yaxis);
                    }
                }
                for (int i = 0; i < item.LegendInfoList.Count; i++)
                {
                    // The legend line and name are drawn for entry i. The data plotted in this
                    // pass comes from the mirrored entry, so the first legend's series is drawn
                    // last and lies on top.
                    var legend = item.LegendInfoList[i];
                    var InfoTop = chartDataFirstTop + 65 + i * 30;
                    if (item.LegendMod == 1)
                    {
                        InfoTop -= 20;
                    }
                    g.DrawLine(new Pen(legend.LineColor, (float)1), Left, (int)InfoTop, 100, (int)InfoTop);
                    SizeF infoSize = g.MeasureString(legend.Name, lableFont);

                    RectangleF LegendNameRectangle = new RectangleF(Left, InfoTop + 4, 110, infoSize.Height * 3);
                    g.DrawString(legend.Name, lableFont, blackBrush, LegendNameRectangle);
                    legend = item.LegendInfoList[item.LegendInfoList.Count - i - 1];
                    var oldPoint = new PointF();
                    var brushes = new Pen(legend.LineColor, 1);
                    brushes.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                    DateTime? oldDateTime = null;
                    if (legend.LineMod == 1)
                    {
                        foreach (var yitem in legend.ChangeData)
                        {
                            // Values are clamped to [MinNum, MaxNum] before scaling, so
                            // out-of-range samples sit on the top or bottom edge.
                            float val = yitem.Val - item.MinNum;
                            if (yitem.Val > item.MaxNum)
                            {
                                val = item.MaxNum - item.MinNum;
                            }
                            if (yitem.Val < item.MinNum)
                            {
                                val = 0;
                            }
                            // Y from the block bottom upward: val / (MaxNum - MinNum) of the plot
                            // height.
                            var YAis = AxisTop + blockBottom * index - 10 + blockBottom - chart_height / (item.MaxNum - item.MinNum) * val;
                            var left = (float)(yitem.StartTime - axisStartTime).TotalMinutes;
                            // Samples before the axis start are skipped; segments whose end passes
                            // the plot's right edge are not drawn.
                            if (left >= 0)
                            {
                                // Pixels per minute are chart_width / ticks / minutes per tick:
                                // 576 / 8 / 120 = 0.6. Each sample is a segment one minute wide.
                                var x1 = (chart_width * 1.0f / AxisXHourWidth / blockWidth * left);
                                x1 += pageLeftBlank;
                                var x2 = (chart_width * 1.0f / AxisXHourWidth / blockWidth * (left + 1));
                                x2 += pageLeftBlank;
                                if (x2 < chart_width + pageLeftBlank + 1)
                                {
                                    g.DrawLine(brushes, new PointF(x1, YAis), new PointF(x2, YAis));
                                }

                                if (oldPoint.X > 0)
                                {
                                    // Segments join only when samples are exactly one minute
                                    // apart; any gap leaves a break in the line. oldDateTime is
                                    // set together with oldPoint, so it has a value whenever
                                    // oldPoint.X > 0.
                                    if ((yitem.StartTime - oldDateTime.Value).TotalMinutes == 1 && x1 <= chart_width + pageLeftBlank + 1)
                                    {
                                        g.DrawLine(brushes, oldPoint, new PointF(x1, (int)YAis));
                                    }
                                }
                                oldDateTime = yitem.StartTime;
                                oldPoint = new PointF(x2, (int)YAis);
                            }
                        }
                    }
                    else if (legend.LineMod == 2 || legend.LineMod == 3)
                    {
                        foreach (var yitem in legend.ChangeData)
                        {
                            // Event marks share one lane per type, measured from the block bottom:
                            // OAI 95–80, HI 60–45 and CAI 25–10 units up. Each record gets one
                            // mark, checked in that order.
                            var YAis = AxisTop + blockBottom * index - 10 + blockBottom;
                            var left = (float)(yitem.StartTime - axisStartTime).TotalMinutes;
                            if (left >= 0 && yitem.OAI > 0)
                            {
                                var brush = new Pen(ChartLineColors.OAI, (float)legend.LineWidth);
                                var x = (chart_width * 1.0f / AxisXHourWidth / blockWidth * left);
                                x += pageLeftBlank;
                                g.DrawLine(brush, new PointF(x, YAis - 95), new PointF(x, YAis - 80));
                            }
                            else if (left >= 0 && yitem.HI > 0)
                            {
                                var brush = new Pen(ChartLineColors.HI, (float)legend.LineWidth);
                                var x = (chart_width * 1.0f / AxisXHourWidth / blockWidth * left);
                                x += pageLeftBlank;
                                g.DrawLine(brush, new PointF(x, YAis - 60), new PointF(x, YAis - 45));
                            }
                            else if (left >= 0 && yitem.CAI > 0)
                            {
                                var brush = new Pen(ChartLineColors.CAI, (float)legend.LineWidth);
                                var x = (chart_width * 1.0f / AxisXHourWidth / blockWidth * left);
                                x += pageLeftBlank;
                                g.DrawLine(brush, new PointF(x, YAis - 25), new PointF(x, YAis - 10));
                            }
                        }
                    }
                    else
                    {
                        // Any other line mode is a horizontal reference line at the legend's fixed
                        // value, scaled like the data but from a different base offset.
                        var YAis = AxisTop + blockBottom * index + 10 + blockBottom - chart_height / (item.MaxNum - item.MinNum) * (legend.StaticVal - item.MinNum);
                        g.DrawLine(brushes, 139, YAis, 139 + chart_width, YAis);
                    }
                }
            }
            g.DrawString("Page:" + pageN.ToString() + "/" + pageSize.ToString(), titleFont, Brushes.Black, 50, oldHeight - 100);
        }

        //更改打印页数3
        private void toolStripComboBox1_TextChanged(object sender, EventArgs e)
        {
            int value;
            // Typed page numbers from 1 to the page count move the preview; other or non-numeric
            // text is ignored.
            if (int.TryParse(this.toolStripComboBox1.Text, out value))
            {
                if (value <= 0 || value > this.toolStripComboBox1.Items.Count)
                {
                    return;
                }

                printPreviewControl1.StartPage = value - 1;
            }
        }

        public string GetPdfFileName()
        {
            // Patient name, if any, plus a timestamp using spaces instead of colons, which Windows
            // file names do not allow.
            return (string.IsNullOrWhiteSpace(CurrentData.PatientInfo.Name) ? "" : CurrentData.PatientInfo.Name + " ") + DateTime.Now.ToString("yyyy-MM-dd HH mm ss") + ".pdf";
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Clears old bitmaps and rewinds the cursor so the print job starts at the first page
            // and re-saves every page image.
            DeleteTempImages();
            PrintPageNum = 0;
            PrintDialog dlg = new PrintDialog();

            dlg.Document = this.printDocument1;
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                // The preview control may leave its own print controller on the document (Mono does).
                this.printDocument1.PrintController = new System.Drawing.Printing.StandardPrintController();
                // For the Windows PDF printer the target file is asked for here and set through
                // PrintToFile, so no second prompt is needed.
                if (dlg.PrinterSettings.PrinterName == "Microsoft Print to PDF")
                {

                    System.Windows.Forms.SaveFileDialog fileDialog = new System.Windows.Forms.SaveFileDialog();
                    fileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                    fileDialog.DefaultExt = ".pdf";
                    fileDialog.Filter = "Text documents (.pdf)|*.pdf";
                    fileDialog.FileName = GetPdfFileName();
                    // Overwrite prompts are off; an existing file is refused below with a message
                    // instead.
                    fileDialog.OverwritePrompt = false;
                    if (fileDialog.ShowDialog(this) == DialogResult.OK)
                    {
                        if (System.IO.File.Exists(fileDialog.FileName) == true)
                        {
                            MessageBox.Show("文件已存在。");
                            return;
                        }
                        this.printDocument1.PrinterSettings.PrintFileName = fileDialog.FileName;
                        this.printDocument1.PrinterSettings.PrintToFile = true;
                        this.printDocument1.Print();
                    }
                }
                else
                {
                    this.printDocument1.Print();
                }
            }
        }

        private void PrintDocument1_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // The query dialog edits a copy of the current query; the report is rebuilt only on
            // OK.
            FrmReportQueryOfThirdDouble frmReportQuery = new FrmReportQueryOfThirdDouble();
            frmReportQuery.AutoScaleMode = AutoScaleMode.None;
            frmReportQuery.Font = new System.Drawing.Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            frmReportQuery.SetReportQuery(this.ReportQuery);

            if (frmReportQuery.ShowDialog() == DialogResult.OK)
            {
                // An empty date range on OK closes the dialog and keeps the current report
                // unchanged.
                if (ReportQuery.SelectedDateRange.IsEmpty)
                {
                    frmReportQuery.Close();
                    return;
                }
                //重新赋值
                DeleteTempImages();
                this.ReportQuery = frmReportQuery.ReportQuery;
                InitReport();
                printPreviewControl1.Document = this.printDocument1;
                frmReportQuery.Close();
            }
        }

        public void DeleteTempImages()
        {
            // Only .bmp files are removed. Files that cannot be deleted, for example while still
            // open, are skipped silently. The folder must exist; the Load handler ensures this
            // first.
            var picFileNames = Directory.GetFiles(Path.GetTempPath() + "printImage", "*.bmp");
            foreach (var item in picFileNames)
            {
                try
                {
                    File.Delete(item);
                }
                catch (Exception)
                {
                }
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            iTextSharp.text.Font font = new iTextSharp.text.Font(BF_Light, 13.0f);

            System.Windows.Forms.SaveFileDialog fileDialog = new System.Windows.Forms.SaveFileDialog();
            fileDialog.FileName = "";
            fileDialog.DefaultExt = ".pdf";
            fileDialog.Filter = "Text documents (.pdf)|*.pdf";
            fileDialog.FileName = GetPdfFileName();
            fileDialog.OverwritePrompt = false;

            // An existing file is refused rather than replaced; ExportPdf would otherwise create
            // it fresh.
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                string fileName = fileDialog.FileName;
                if (System.IO.File.Exists(fileName) == true)
                {
                    MessageBox.Show("文件已存在。");
                    return;
                }
                // The PDF comes from bitmaps saved by earlier preview or print passes; pages never
                // rendered are not in it.
                ExportPdf(fileName);
                MessageBox.Show("导出成功。");
            }
        }

        /// <summary>
        /// Writes the report's page images into a PDF file, one A4 page each.
        /// </summary>
        public void ExportPdf(string fileName)
        {
            {
                // A4 with zero margins, so each page image can fill the whole PDF page.
                iTextSharp.text.Document document = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4, 0, 0, 0, 0);//边距为0

                iTextSharp.text.pdf.PdfWriter.GetInstance(document, new System.IO.FileStream(fileName, FileMode.Create));
                document.Open();

                // Every file in the folder is taken except names containing the excluded marker;
                // each remaining name must parse as an integer for the sort below.
                var picFileNames = Directory.GetFiles(Path.GetTempPath() + "printImage").ToList().Where(item => item.ToLower().Contains("summer.bys") == false).ToList();
                // Sorting numerically keeps "10.bmp" after "9.bmp", which plain text order would
                // not.
                picFileNames = picFileNames.OrderBy(m => int.Parse(Path.GetFileNameWithoutExtension(m))).ToList();
                foreach (var item in picFileNames)
                {
                    iTextSharp.text.Image image = iTextSharp.text.Image.GetInstance(item);
                    // Scaling to fit A4 keeps the aspect ratio, so a page image drawn at A4 bounds
                    // fills the page.
                    image.ScaleToFit(iTextSharp.text.PageSize.A4.Width, iTextSharp.text.PageSize.A4.Height);
                    document.Add(image);
                }
                document.Close();
            }
        }

        //热键功能
        private void FrmDoubleReportOfThirdGeneration_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+P runs the same path as the print button; KeyPreview from Load lets the form
            // see it first.
            if (e.KeyCode == Keys.P && e.Control) //ctrl+P
            {
                toolStripButton1_Click(null, null);
            }
        }

        private void toolStripComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // No selection (-1) is treated as the first page.
            var index = this.toolStripComboBox1.SelectedIndex < 0 ? 0 : this.toolStripComboBox1.SelectedIndex;
            printPreviewControl1.StartPage = index;
        }

        private void tslCbxZoom_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Strips the percent sign and scales: "125%" becomes 1.25.
            var value = int.Parse(tslCbxZoom.Text.Replace("%", "")) / 100f;
            printPreviewControl1.Zoom = value;
        }

        private void tsbShowCheckDiagnostic_Click(object sender, EventArgs e)
        {
            // After OK the report is rebuilt, so page handlers that read patient data redraw with
            // the current values.
            FrmDiagnosticOpinion frm = new FrmDiagnosticOpinion();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                //重新生成临时文件夹
                EnsureTempPath();
                //清空原有图片数据
                DeleteTempImages();

                InitReport();
            }
        }

        public string LogoFileName
        {
            get
            {
                return CurrentData.LogoFileName;
            }
        }


        public System.Drawing.Image GetLogoImage()
        {
            // A missing logo file means no logo; TryDrawLogoImage then returns false.
            if (File.Exists(LogoFileName) == false)
            {
                return null;
            }
            // The image is copied into a new Bitmap, so the file stream can close and the file is
            // not held open; an image read from a stream needs that stream for as long as it
            // lives.
            using (FileStream fStream = new FileStream(LogoFileName, FileMode.Open, FileAccess.Read, FileShare.Read))
            using (Image src = Image.FromStream(fStream))
            {
                return new Bitmap(src);
            }
        }

        public string GetLogoLocation()
        {
            // Defaults to "Center" unless the logoLocation app setting is present.
            string loc = "Center";
            if (ConfigurationManager.AppSettings.AllKeys.Contains("logoLocation"))
            {
                loc = ConfigurationManager.AppSettings["logoLocation"];
            }
            return loc;
        }

        public bool TryDrawLogoImage(Graphics g)
        {
            var img = GetLogoImage();
            if (img == null)
            {
                return false;
            }

            string loc = GetLogoLocation();
            if (loc == "Left")
            {
                // The logo is drawn 64 units high with its width scaled to keep the aspect ratio:
                // a 300×100 image becomes 192×64.
                int w = img.Width * 64 / img.Height;
                g.DrawImage(img, 20, 20, w, 64);
                // A left or right logo does not shift the page content; only the centred one
                // returns true.
                return false;
            }
            else if (loc == "Center")
            {
                var pageWidth = g.VisibleClipBounds.Width;

                int w = img.Width * 64 / img.Height;
                // Centres the logo on the visible page width.
                int x = (int)(pageWidth * 0.5 - w * 0.5);
                g.DrawImage(img, x, 20, w, 64);
                return true;
            }
            else
            {
                // Any value other than "Left" or "Center" places the logo at the right, 20 units
                // in from the edge.
                var pageWidth = g.VisibleClipBounds.Width;

                int w = img.Width * 64 / img.Height;
                int x = (int)(pageWidth - w - 20);
                g.DrawImage(img, x, 20, w, 64);
                return false;
            }
        }
    }
}

/*
 * Shows a multi-page patient report for a selected set of breathing-therapy days in a print
 * preview. From there the user can turn pages, zoom, print, export to PDF, pick the content again
 * or edit the diagnostic opinion. InitReport turns the current query into PrintPageInfoList, an
 * ordered list of page entries, and each entry carries the painter method for its page kind.
 * printDocument1_PrintPage walks that list with the PrintPageNum counter. It paints each page to
 * the device and to a bitmap in the temp "printImage" folder, and the PDF export later reads those
 * bitmaps back in numeric order. The painters share FontName, FontSize, lgHelper and LogoYOffset:
 * the load handler and InitLanguage set the first three, and the header painters set LogoYOffset
 * for the other painters to use. The PDF therefore contains only pages that have already been
 * rendered by the preview or by printing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Melratix.BreathCare.Domain;
using Melratix.BreathCare.WinForm.Model;
using Font = System.Drawing.Font;
using Image = System.Drawing.Image;
using Rectangle = System.Drawing.Rectangle;

namespace Melratix.BreathCare.WinForm
{
    /// <summary>
    /// A report window that also implements IFrmBase. The members in the IFrmBase region prepare
    /// and empty the temp folder that holds the rendered page bitmaps.
    /// </summary>
    public class FrmReportOfSingle : Form, IFrmBase
    {
        public string strPrint = "Hello world";
        /// <summary>
        /// Starts at 1 and is overwritten by InitReport with the number of page entries. Every
        /// painter prints it as the "of" part of its page footer.
        /// </summary>
        public int pageSize = 1;
        /// <summary>
        /// The index of the next entry to paint in PrintPageInfoList. Right after a page is painted
        /// it equals that page's 1-based number, which is used for the footer and for the bitmap
        /// file name.
        /// </summary>
        int PrintPageNum = 0;

        /// <summary>
        /// Set by the constructor and replaced when the user picks new content. InitReport reads
        /// its page flags, its selected days and its selected items from here.
        /// </summary>
        private ReportQueryOfSingle ReportQuery = null;
        /// <summary>
        /// Points at ReportQuery.SelectedSingleBreathDays as of the last InitReport. Usage pages
        /// slice it 49 days at a time, and the statistics page filters it by date.
        /// </summary>
        private List<SingleBreathDay> BreathDayList = null;
        private LanguageHelper lgHelper = null;
        /// <summary>
        /// The painters read FontName and FontSize only when a page is rendered. InitLanguage sets
        /// both, with FontSize taken from the print-specific size. The painters derive smaller
        /// fonts by subtracting 1 or 2 from it.
        /// </summary>
        private string FontName = null;
        private float FontSize = 0;

        /// <summary>
        /// The page plan, in print order. It is cleared and refilled on each InitReport, and its
        /// count becomes pageSize.
        /// </summary>
        private List<PrintPageInfo> PrintPageInfoList = new List<PrintPageInfo>();
        /// <summary>
        /// One business-logic instance shared by every open report form. It supplies the statistics
        /// summary and the chart definitions.
        /// </summary>
        static readonly Melratix.BreathCare.Domain.SingleBreathBLL bllBreath = new Domain.SingleBreathBLL();

        /// <summary>
        /// Comes from the first selected day and is used in the default report title. It is null
        /// when no days are selected, and the title then simply has nothing between its two spaces.
        /// </summary>
        string ModStr = null;
        /// <summary>
        /// Embedded Identity-H font taken from the Windows font folder.
        /// </summary>
        BaseFont BF_Light = BaseFont.CreateFont(@"C:\Windows\Fonts\simsun.ttc,0", "Identity-H", true);
        /// <summary>
        /// Written by ProcessDialogKey and read by the wheel handler, which changes the zoom only
        /// while this flag is true.
        /// </summary>
        public bool IsPressCtr = false;
        /// <summary>
        /// Set by PrintPatientHead or PrintPatientInfo when a centred logo pushes the title down.
        /// The usage, statistics and detail painters add it to their fixed y positions so their
        /// content clears the taller header.
        /// </summary>
        public float LogoYOffset = 0;

        private System.ComponentModel.IContainer components = null;
        private PrintPreviewControl printPreviewControl1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButton3;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripLabel toolStripLabel1;
        private ToolStripComboBox toolStripComboBox1;
        private Label label1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private PrintDialog printDialog1;
        private ToolStripComboBox tslCbxZoom;
        private ToolStripButton tsbShowCheckDiagnostic;

        /// <summary>
        /// The query is only stored here. It is read when the Load event runs InitReport, which
        /// happens after InitializeComponent has wired the Load handler.
        /// </summary>
        public FrmReportOfSingle(ReportQueryOfSingle query)
        {
            this.ReportQuery = query;
            InitializeComponent();

            //鼠标滚轮事件
            this.MouseWheel += new MouseEventHandler(this.picBoxDetail_MouseWheel);
            // Two wheel handlers split the work by modifier key. The preview control's handler
            // turns pages when Ctrl is not held, and the form's handler changes the zoom when Ctrl
            // is held.
            this.printPreviewControl1.MouseWheel += new MouseEventHandler(this.PrintPreviewControl1_MouseWheel);
        }

        private void PrintPreviewControl1_MouseWheel(object sender, MouseEventArgs e)
        {
            // With Ctrl held, the wheel is left to picBoxDetail_MouseWheel for zooming.
            if (ModifierKeys == Keys.Control)
            {
                return;
            }

            try
            {
                // Without Ctrl, the wheel turns pages. Down goes to the next page and wraps to the
                // first; up goes to the previous page and wraps to the last. Deltas of 10 or less
                // are ignored.
                if (e.Delta < -10)
                {
                    // With three pages and the third selected, (2 + 1) % 3 = 0, so it goes back to
                    // the first page. Setting SelectedIndex raises SelectedIndexChanged, and that
                    // handler moves the preview's StartPage.
                    this.toolStripComboBox1.SelectedIndex =
                        (this.toolStripComboBox1.SelectedIndex + 1)
                        % this.toolStripComboBox1.Items.Count;
                }
                else if (e.Delta > 10)
                {
                    // From index 0 this jumps to Count − 1, the last page. From index 2 it goes to
                    // 1, because for a positive index the remainder is just the index minus one.
                    this.toolStripComboBox1.SelectedIndex =
                        (this.toolStripComboBox1.SelectedIndex <= 0)
                        ? this.toolStripComboBox1.Items.Count - 1
                        : (this.toolStripComboBox1.SelectedIndex - 1)
                        % this.toolStripComboBox1.Items.Count;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// The load handler reads neither of its arguments, so null is passed for both.
        /// </summary>
        public void SetLanguage()
        {
            // Re-runs the full load, so the report pages are also rebuilt.
            FrmSingleReport_Load(null, null);
        }

        /// <summary>
        /// Builds its own LanguageHelper from the current culture and sets the toolbar texts, the
        /// form font and the print font fields. The resource values emSize and emSizePrint must
        /// parse as floats, or float.Parse throws.
        /// </summary>
        public void InitLanguage()
        {
            LanguageHelper lg = new LanguageHelper(Thread.CurrentThread.CurrentCulture.Name);
            this.toolStripButton1.Text = lg.GetVal("Report_Print");
            this.toolStripButton2.Text = lg.GetVal("Report_Export");
            this.toolStripButton3.Text = lg.GetVal("Report_Custom");
            this.toolStripLabel1.Text = lg.GetVal("Report_Pages");
            tsbShowCheckDiagnostic.Text = lg.GetVal("Diagnostic_Opinion");
            this.label1.Text = lg.GetVal("Main_Report");
            String fName = lg.GetFont("familyName");
            float fSize = float.Parse(lg.GetFont("emSize"));
            // The form font is sized in pixels from the language resources. Print pages use the
            // separate "emSizePrint" size.
            this.Font = new System.Drawing.Font(fName, fSize, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            // Every painter builds its fonts from FontName, so the printed pages follow the
            // language's font family.
            this.FontName = fName;
            this.FontSize = float.Parse(lg.GetFont("emSizePrint"));
        }

        /// <summary>
        /// lgHelper must exist before any page is painted, because every painter looks up its
        /// labels through it. InitReport runs before InitLanguage, so the font fields are only read
        /// later, when the preview actually renders.
        /// </summary>
        void FrmSingleReport_Load(object sender, EventArgs e)
        {
            string language = Thread.CurrentThread.CurrentCulture.Name;
            // The painters keep using this helper for every label until the next load or
            // SetLanguage call.
            lgHelper = new LanguageHelper(language);
            this.InitReport();
            this.InitLanguage();

            this.KeyPreview = true;
            // DropDownList keeps the Text equal to one of the items. The zoom handler parses that
            // text as a whole-number percentage.
            this.tslCbxZoom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;//一定要设置成DropDownlist

        }
        #region picBoxDetail_MouseWheel
        /// <summary>
        /// With Ctrl, the wheel steps through the zoom list, and only while IsPressCtr is set. Up
        /// moves to the next entry and down to the previous one. Nothing happens at either end.
        /// </summary>
        private void picBoxDetail_MouseWheel(object sender, MouseEventArgs e)
        {
            // Without Ctrl, the wheel is left to PrintPreviewControl1_MouseWheel for paging.
            if (ModifierKeys != Keys.Control)
            {
                return;
            }

            if (e.Delta > 0)
            {
                // Steps up only while a higher entry exists. With the five designer entries, index
                // 4 ("200%") is the ceiling. Changing SelectedIndex raises
                // tslCbxZoom_SelectedIndexChanged, and that handler applies the zoom.
                if (IsPressCtr == true && this.tslCbxZoom.SelectedIndex < this.tslCbxZoom.Items.Count - 1)
                {
                    this.tslCbxZoom.SelectedIndex = this.tslCbxZoom.SelectedIndex + 1;
                    return;
                }
            }
            else
            {
                // Steps down only while the index is above 0, so "50%" is the floor. Past either
                // end the wheel does nothing.
                if (IsPressCtr == true && this.tslCbxZoom.SelectedIndex > 0)
                {
                    this.tslCbxZoom.SelectedIndex = this.tslCbxZoom.SelectedIndex - 1;
                }
            }
        }


        /// <summary>
        /// IsPressCtr becomes true only when keyData equals exactly Control | ShiftKey | LButton.
        /// Any other key routed through here sets it back to false. The base call keeps the normal
        /// dialog-key handling.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            //get selected keys
            if (keyData == (Keys.Control | Keys.ShiftKey | Keys.LButton))
            {
                this.IsPressCtr = true;
            }
            else
            {
                this.IsPressCtr = false;
            }
            return base.ProcessDialogKey(keyData);
        }
        #endregion
        #region 打印
        /// <summary>
        /// Rebuilds the page plan from ReportQuery in a fixed order: summary page, usage pages,
        /// statistics page, then one detail page per selected item that has detail data. It also
        /// resets PrintPageNum, hands the document to the preview and refills the page box.
        /// ReportQuery.SelectedSingleBreathDays must not be null, because FirstOrDefault and Count
        /// are called on it.
        /// </summary>
        private void InitReport()
        {
            // The counter must be 0 before rendering starts, or the next render would begin
            // part-way through the new list.
            PrintPageNum = 0;
            PrintPageInfoList.Clear();
            BreathDayList = ReportQuery.SelectedSingleBreathDays;
            ModStr = BreathDayList.FirstOrDefault()?.ModeStr;

            // This first instance is replaced before use in every branch. Only entries created
            // inside the flag checks are added.
            PrintPageInfo ppi = new PrintPageInfo();
            if (ReportQuery.IsDigestCheck)   //摘要
            {
                ppi = new PrintPageInfo() { Name = "摘要信息页面" };
                // The painter is attached as an event handler. printDocument1_PrintPage calls it
                // with the page size and the entry's StartDate and StartIndex.
                ppi.Print += new PrintHandler(PrintPatientInfo);
                PrintPageInfoList.Add(ppi);
            }

            // Usage pages hold 49 days each, and at least one page is always added, even for an
            // empty list. With 100 days, startNum runs 0, 1, 2: 100 is not ≤ 49 and not ≤ 98, but
            // is ≤ 147. That gives three pages.
            if (ReportQuery.IsLongDataCheck)   //长期数据
            {
                int startNum = 0;
                while (true)
                {
                    // StartIndex is the usage page number. PrintUseInfo multiplies it by 49 to
                    // find the first day on that page.
                    ppi = new PrintPageInfo() { Name = "使用信息", StartIndex = startNum };
                    ppi.Print += new PrintHandler(PrintUseInfo);
                    PrintPageInfoList.Add(ppi);

                    if (BreathDayList.Count <= (startNum + 1) * 49)
                    {
                        break;
                    }

                    startNum++;
                }

                ppi = new PrintPageInfo() { Name = "统计信息", StartDate = DateTime.Now };
                ppi.Print += new PrintHandler(PrintStatisticsInfo);
                PrintPageInfoList.Add(ppi);
            }

            if (ReportQuery.IsDetailDataCheck)   //详细数据
            {
                // Each selected item's BreathDay is cast to SingleBreathDay. Detail pages follow
                // the selection order, and items whose day has no detail data get no page.
                foreach (var item in ReportQuery.SelectedBreathItems.Select(item => (SingleBreathDay)item.BreathDay).ToList())
                {
                    if (item.bDetailinfo == false)
                    {
                        continue;
                    }
                    // PrintDetailInfo uses StartDate as the key to find the day in
                    // CurrentData.BreathDayListOfSingle by exact equality. StartIndex 0 means its
                    // charts start from the first one.
                    ppi = new PrintPageInfo() { Name = "明细信息", StartDate = item.StartDate, StartIndex = 0 };
                    ppi.Print += new PrintHandler(PrintDetailInfo);
                    PrintPageInfoList.Add(ppi);
                }
            }


            // pageSize is the total page count shown in each page footer. The page box is refilled
            // with 1 to pageSize.
            pageSize = this.PrintPageInfoList.Count();

            // PrintPageNum was reset above, so the preview's next render starts painting from the
            // first entry.
            printPreviewControl1.Document = this.printDocument1;

            this.toolStripComboBox1.Items.Clear();
            for (int i = 1; i < pageSize + 1; i++)
            {
                this.toolStripComboBox1.Items.Add(i.ToString());
            }
            // Selecting index 0 raises SelectedIndexChanged and shows the first page. The report
            // must contain at least one page kind, because an empty box has no index 0 to select.
            toolStripComboBox1.SelectedIndex = 0;
            toolStripComboBox1.Focus();
        }

        /// <summary>
        /// Called once per page, for the preview and for printing alike. PrintPageNum picks the
        /// next entry in PrintPageInfoList, so it must be 0 before each run. InitReport and the
        /// print button reset it.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            // PageBounds is in hundredths of an inch, so an A4 page gives an 827×1169 bitmap. The
            // painters' fixed offsets and the worked numbers in their comments assume this scale.
            Bitmap bitMap = new Bitmap(e.PageBounds.Width, e.PageBounds.Height);
            Graphics bmpGraphics = Graphics.FromImage(bitMap);
            // Both surfaces start white. The bitmap would otherwise start transparent, and the PDF
            // images would not match the printed page.
            g.Clear(Color.White);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            bmpGraphics.Clear(Color.White);
            bmpGraphics.SmoothingMode = SmoothingMode.AntiAlias;

            // The counter is increased before painting, so the painter receives the 1-based number
            // of the page it is drawing.
            PrintPageInfo ppi = this.PrintPageInfoList[PrintPageNum];
            ++PrintPageNum;
            // The page is drawn twice: once to the printer or preview surface, and once to an
            // off-screen bitmap of the same size. The bitmap copy is what the PDF export reads
            // back.
            ppi.Print(g, e.PageBounds.Width, e.PageBounds.Height, ppi.StartDate, ppi.StartIndex, PrintPageNum);
            // The painters keep no per-call state apart from LogoYOffset, which is set to the same
            // value both times. The bitmap copy therefore matches what was just drawn on the
            // device.
            ppi.Print(bmpGraphics, e.PageBounds.Width, e.PageBounds.Height, ppi.StartDate, ppi.StartIndex, PrintPageNum);

            // HasMorePages goes false once the last entry in the list has been painted.
            if (PrintPageNum >= this.PrintPageInfoList.Count)
            {
                e.HasMorePages = false;
            }
            else
            {
                e.HasMorePages = true;
            }

            //保存图片到临时目录, 用来生成PDF

            string tempPath = Path.GetTempPath() + "printImage";
            if (!Directory.Exists(tempPath))
            {
                Directory.CreateDirectory(tempPath);
            }
            // Files are named by 1-based page number, such as 1.bmp and 2.bmp. The PDF export
            // sorts by parsing these names as integers, so every other file it picks up in this
            // folder must also have an integer name.
            bitMap.Save(tempPath + "\\" + PrintPageNum.ToString() + ".bmp");
            g.Dispose();
        }
        #region PrintPatientHead
        /// <summary>
        /// Shared header for every page after the summary: the title, the logo and the basic
        /// patient block.
        /// </summary>
        private void PrintPatientHead(Graphics g, int width, int height)
        {
            // The title defaults to the mode text plus the localized report label. A non-empty
            // CurrentData.ReportName replaces it completely.
            String reportName = "Melratix " + ModStr + " " + lgHelper.GetVal("Report_CheckReport");
            PatientInfo pi = CurrentData.PatientInfo;
            if (CurrentData.ReportName != "")
            {
                reportName = CurrentData.ReportName;
            }
            // The logo is drawn first, because its placement decides whether the title has to move
            // down.
            bool exsitLogo = this.TryDrawLogoImage(g);
            if (pi == null)
            {
                pi = new PatientInfo();
            }
            // With a page width of 827, ContentWidth is 787 and each of the three columns is (787
            // − 20) / 3 ≈ 255.7 wide.
            int Margin = 20;

            int ContentWidth = width - Margin * 2;
            Font hFont = new System.Drawing.Font(FontName, 14);
            Font tFont = new System.Drawing.Font(FontName, FontSize);
            Font pFont = new System.Drawing.Font(FontName, FontSize);
            SolidBrush sb_Title = new SolidBrush(Color.FromArgb(209, 209, 211));
            float lineSpace = 10;
            float pointX_patient = (ContentWidth - Margin) / (float)3;
            float pointX_breath = (ContentWidth - Margin) / (float)2;
            float pointY = 0;
            float pointX = 0;

            var stringSize = g.MeasureString(reportName, hFont);
            var tStringSize = g.MeasureString(lgHelper.GetVal("Patient_BasicInfo"), pFont);
            var ttStringSize = g.MeasureString(lgHelper.GetVal("Patient_BasicInfo"), tFont);
            // Centres the title. ContentWidth / 2 is integer division, so for 787 this gives 393 +
            // 20 minus half the title width.
            pointX = ContentWidth / 2 + Margin - stringSize.Width / 2.0f;
            pointY = 50;
            // The title moves down by 1.5 title heights only when the logo is centred. LogoYOffset
            // carries that shift to the other page painters, which add it to their own positions.
            if (exsitLogo)
            {
                pointY = pointY + stringSize.Height * 1.5f;
                this.LogoYOffset = stringSize.Height * 1.5f;
            }
            g.DrawString(reportName, hFont, Brushes.Black, pointX, pointY);
            pointX = Margin;
            pointY += stringSize.Height + lineSpace;
            // The grey band is exactly as tall as the section title text drawn on top of it.
            g.FillRectangle(sb_Title, pointX, pointY, ContentWidth, ttStringSize.Height);
            g.DrawString(lgHelper.GetVal("Patient_BasicInfo"), tFont, Brushes.Black, pointX + lineSpace, pointY);
            pointX = pointX + lineSpace;
            // The first row sits one lineSpace below the band. Later rows advance by the text
            // height plus 5.
            pointY = pointY + tStringSize.Height + lineSpace;
            g.DrawString(lgHelper.GetVal("Patient_Name") + @"：" + pi.Name, pFont, Brushes.Black, pointX, pointY);
            // The birthday is left blank when BirthdayVal has no value, and is formatted with the
            // shared date pattern otherwise.
            g.DrawString(lgHelper.GetVal("Patient_Birthday") + @"：" + (pi.BirthdayVal == null ? "" : pi.BirthdayVal.Value.ToString(CommonUtil.DatePattern)), pFont, Brushes.Black, pointX + pointX_patient, pointY);
            g.DrawString(lgHelper.GetVal("Patient_Sex") + @"：" + pi.Sex, pFont, Brushes.Black, pointX + pointX_patient * 2, pointY);
            pointY = pointY + tStringSize.Height + 5;
            g.DrawString(lgHelper.GetVal("Patient_Height") + @"：" + pi.Height.ToString() + " cm", pFont, Brushes.Black, pointX, pointY);
            g.DrawString(lgHelper.GetVal("Patient_Weight") + @"：" + pi.Weight.ToString() + " kg", pFont, Brushes.Black, pointX + pointX_patient, pointY);
            g.DrawString(lgHelper.GetVal("Patient_BMI") + @"：" + pi.BMI, pFont, Brushes.Black, pointX + pointX_patient * 2, pointY);
            pointY = pointY + tStringSize.Height + 5;
            g.DrawString(lgHelper.GetVal("Patient_Tel") + @"：" + pi.Tel, pFont, Brushes.Black, pointX, pointY);
            g.DrawString(lgHelper.GetVal("Patient_Email") + @"：" + pi.Email, pFont, Brushes.Black, pointX + pointX_patient * 1, pointY);
            g.DrawString(@"SN：" + pi.SN, pFont, Brushes.Black, pointX + pointX_patient * 2, pointY);
            pointY = pointY + tStringSize.Height + 5;
            g.DrawString(lgHelper.GetVal("Patient_Address") + @"：" + pi.Address, pFont, Brushes.Black, pointX, pointY);
            g.DrawString(lgHelper.GetVal("Patient_ID") + @"：" + pi.ID, pFont, Brushes.Black, pointX + pointX_patient * 1, pointY);
            g.DrawString(lgHelper.GetVal("Patient_Age") + @"：" + pi.Age.ToString(), pFont, Brushes.Black, pointX + pointX_patient * 2, pointY);
        }
        #endregion
        /// <summary>
        /// Paints the summary page. It draws the same title and logo logic as PrintPatientHead,
        /// inline, with a longer patient block, followed by device settings, a usage and therapy
        /// summary, the diagnostic opinion, signature lines and the page number. It draws top to
        /// bottom by moving pointY down after each row.
        /// </summary>
        private void PrintPatientInfo(Graphics g, int width, int height, DateTime startDate, int startIndex, int pageN)
        {
            String reportName = "Melratix " + ModStr + " " + lgHelper.GetVal("Report_CheckReport");
            PatientInfo pi = CurrentData.PatientInfo;
            if (CurrentData.ReportName != "")
            {
                reportName = CurrentData.ReportName;
            }
            bool exsitLogo = this.TryDrawLogoImage(g);
            if (pi == null)
            {
                pi = new PatientInfo();
            }
            // AfterAHI is filled only when it is empty. It takes the most recent session with a
            // positive average AHI, formatted to one decimal place.
            if (string.IsNullOrEmpty(pi.AfterAHI))
            {
                // The newest session with a positive average AHI is chosen by StartTime, not by
                // selection order.
                var breathEach = this.ReportQuery.SelectedSingleBreathEachs.Where(m => m.m_avgAHI > 0).OrderByDescending(m => m.m_StartTime).FirstOrDefault();
                if (breathEach != null)
                {
                    pi.AfterAHI = breathEach.m_avgAHI.ToString("#0.0");
                }
            }
            int Margin = 20;
            // Used only to place the signature lines near the right edge.
            int Diameter = 10;

            int ContentWidth = width - Margin * 2;
            Font hFont = new System.Drawing.Font(FontName, 14);
            Font tFont = new System.Drawing.Font(FontName, FontSize);
            Font pFont = new System.Drawing.Font(FontName, FontSize);
            SolidBrush sb_Title = new SolidBrush(Color.FromArgb(209, 209, 211));
            float lineSpace = 10;
            // Patient rows use three columns. Usage rows use two, half of ContentWidth − Margin
            // each.
            float pointX_patient = (ContentWidth - Margin) / (float)3;
            float pointX_breath = (ContentWidth - Margin) / (float)2;
            float pointY = 0;
            float pointX = 0;
            SizeF stringSize = g.MeasureString(reportName, hFont);
            SizeF tStringSize = g.MeasureString(lgHelper.GetVal("Patient_BasicInfo"), pFont);
            SizeF ttStringSize = g.MeasureString(lgHelper.GetVal("Patient_BasicInfo"), tFont);
            //标题
            pointX = ContentWidth / 2 + Margin - stringSize.Width / 2.0f;
            pointY = 50;
            if (exsitLogo)
            {
                pointY = pointY + stringSize.Height * 1.5f;
                this.LogoYOffset = stringSize.Height * 1.5f;
            }
            g.DrawString(reportName, hFont, Brushes.Black, pointX, pointY);
            //基本信息标题栏
            pointX = Margin;
            pointY += stringSize.Height + lineSpace;
            g.FillRectangle(sb_Title, pointX, pointY, ContentWidth, ttStringSize.Height);
            g.FillRectangle(sb_Title, pointX, pointY, ContentWidth, ttStringSize.Height);
            g.DrawString(lgHelper.GetVal("Patient_BasicInfo"), tFont, Brushes.Black, pointX + lineSpace, pointY);
            //基本信息列表
            pointX = pointX + lineSpace;
            pointY = pointY + tStringSize.Height + lineSpace;
            g.DrawString(lgHelper.GetVal("Patient_Name") + @"：" + pi.Name, pFont, Brushes.Black, pointX, pointY);
            g.DrawString(lgHelper.GetVal("Patient_Birthday") + @"：" + (pi.BirthdayVal == null ? "" : pi.BirthdayVal.Value.ToString(CommonUtil.DatePattern)), pFont, Brushes.Black, pointX + pointX_patient, pointY);
            g.DrawString(lgHelper.GetVal("Patient_Sex") + @"：" + pi.Sex, pFont, Brushes.Black, pointX + pointX_patient * 2, pointY);
            pointY = pointY + tStringSize.Height + 5;
            g.DrawString(lgHelper.GetVal("Patient_Height") + @"：" + pi.Height.ToString() + " cm", pFont, Brushes.Black, pointX, pointY);
            g.DrawString(lgHelper.GetVal("Patient_Weight") + @"：" + pi.Weight.ToString() + " kg", pFont, Brushes.Black, pointX + pointX_patient, pointY);
            g.DrawString(lgHelper.GetVal("Patient_BMI") + @"：" + pi.BMI, pFont, Brushes.Black, pointX + pointX_patient * 2, pointY);
            pointY = pointY + tStringSize.Height + 5;
            g.DrawString(lgHelper.GetVal("Patient_Tel") + @"：" + pi.Tel, pFont, Brushes.Black, pointX, pointY);
            g.DrawString(lgHelper.GetVal("Patient_Email") + @"：" + pi.Email, pFont, Brushes.Black, pointX + pointX_patient * 1, pointY);
            g.DrawString(lgHelper.GetVal("Patient_Age") + @"：" + pi.Age.ToString(), pFont, Brushes.Black, pointX + pointX_patient * 2, pointY);
            pointY = pointY + tStringSize.Height + 5;
            g.DrawString(lgHelper.GetVal("Patient_Address") + @"：" + pi.Address, pFont, Brushes.Black, pointX, pointY);
            g.DrawString(lgHelper.GetVal("Patient_ID") + @"：" + pi.ID, pFont, Brushes.Black, pointX + pointX_patient * 1, pointY);
            g.DrawString(lgHelper.GetVal("Patient_PCategory") + @"：" + pi.PatientCategoryStr, pFont, Brushes.Black, pointX + pointX_patient * 2, pointY);
            pointY = pointY + tStringSize.Height + 5;
            g.DrawString(lgHelper.GetVal("Patient_TypeOfDisease") + @"：" + pi.DiseaseCategory, pFont, Brushes.Black, pointX, pointY);
            g.DrawString(lgHelper.GetVal("Patient_SBP") + @"：" + pi.Systolic, pFont, Brushes.Black, pointX + pointX_patient, pointY);
            g.DrawString(lgHelper.GetVal("Patient_DBP") + @"：" + pi.Diastolic, pFont, Brushes.Black, pointX + pointX_patient * 2, pointY);
            pointY = pointY + tStringSize.Height + 5;
            g.DrawString(lgHelper.GetVal("Patient_BeforeAHI") + @"：" + pi.BeforeAHI, pFont, Brushes.Black, pointX, pointY);
            #region 呼吸信息
            //呼吸分析
            List<SingleBreathItem> breathItems = ReportQuery.SelectedBreathItems.AsSingleBreathItems();
            Domain.StatisticsInfo sInfo = new Domain.StatisticsInfo();
            // A single item goes to the single-item overload of GetMultipleStatisticsInfo, and
            // several items go to the list overload.
            if (breathItems.Count == 1)
            {
                sInfo = bllBreath.GetMultipleStatisticsInfo(breathItems.First());
            }
            else
            {
                sInfo = bllBreath.GetMultipleStatisticsInfo(breathItems);
            }
            // Sections are separated by 30 units, rows by 5.
            pointY = pointY + tStringSize.Height + 30;
            // The band starts lineSpace to the left of pointX, so it lines up with the patient
            // band at the margin.
            g.FillRectangle(sb_Title, pointX - lineSpace, pointY, ContentWidth, ttStringSize.Height);
            g.DrawString(lgHelper.GetVal("Patient_DevicePara"), tFont, Brushes.Black, pointX, pointY);
            pointY = pointY + tStringSize.Height + 5;
            g.DrawString(@"SN：" + pi.SN, pFont, Brushes.Black, pointX, pointY);
            // The device settings shown come from the last selected item.
            g.DrawString(lgHelper.GetVal("GChart_Mode") + @"：" + ((ThirdBreathModEnum)breathItems.Last().BreathEach.m_Mode).GetDescription(true), pFont, Brushes.Black, pointX + pointX_patient * 1, pointY);
            g.DrawString(lgHelper.GetVal("SChart_InitP") + @"：" + breathItems.Last().BreathEach.m_Pinit + " cmH2O", pFont, Brushes.Black, pointX + pointX_patient * 2, pointY);
            pointY = pointY + tStringSize.Height + 5;
            g.DrawString(lgHelper.GetVal("Pressure_Setting") + @"：" + breathItems.Last().BreathEach.m_Pset + " cmH2O", pFont, Brushes.Black, pointX, pointY);

            // Maximum and minimum pressure are shown as "--" only when every selected item has
            // mode 0.
            if (breathItems.All(item => item.BreathEach.m_Mode == 0))
            {
                g.DrawString(lgHelper.GetVal("SChart_MaxP") + @"：--", pFont, Brushes.Black, pointX + pointX_patient * 1, pointY);
                g.DrawString(lgHelper.GetVal("SChart_MinP") + @"： --", pFont, Brushes.Black, pointX + pointX_patient * 2, pointY);
            }
            else
            {
                g.DrawString(lgHelper.GetVal("SChart_MaxP") + @"：" + breathItems.Last().BreathEach.m_Pmax + " cmH2O", pFont, Brushes.Black, pointX + pointX_patient * 1, pointY);
                g.DrawString(lgHelper.GetVal("SChart_MinP") + @"：" + breathItems.Last().BreathEach.m_Pmin + " cmH2O", pFont, Brushes.Black, pointX + pointX_patient * 2, pointY);
            }

            // When the value's text is "165", the localized "Automatic" label is shown in its
            // place.
            string breathRamp = breathItems.Last().BreathEach.m_Ramp.ToString() ?? "";
            string breathHeat = breathItems.Last().BreathEach.m_Heat.ToString() ?? "";
            var strAuto = lgHelper.GetVal("Automatic");
            breathRamp = (breathRamp == "165") ? strAuto : breathRamp;
            breathHeat = (breathHeat == "165") ? strAuto : breathHeat;
            pointY = pointY + tStringSize.Height + 5;
            g.DrawString(lgHelper.GetVal("FPS_Level") + @"：" + breathItems.Last().BreathEach.m_FPS.ToString(), pFont, Brushes.Black, pointX, pointY);
            g.DrawString(lgHelper.GetVal("GChart_Ramp") + @"：" + breathRamp, pFont, Brushes.Black, pointX + pointX_patient * 1, pointY);
            g.DrawString(lgHelper.GetVal("GChart_Heart") + @"：" + breathHeat, pFont, Brushes.Black, pointX + pointX_patient * 2, pointY);

            // A per-session selection shows its start and end in the report date pattern. A range
            // selection shows the range bounds in the plain date pattern.
            string dateStartStr = (this.ReportQuery.SelectionKind == SelectionKind.Each ? this.ReportQuery.StartDate : this.ReportQuery.RangeStartDate).ToString(this.ReportQuery.SelectionKind == SelectionKind.Each ? CommonUtil.DatePatternOfReport : CommonUtil.DatePattern);
            string dateEndStr = (this.ReportQuery.SelectionKind == SelectionKind.Each ? this.ReportQuery.EndDate : this.ReportQuery.RangeEndDate).ToString(this.ReportQuery.SelectionKind == SelectionKind.Each ? CommonUtil.DatePatternOfReport : CommonUtil.DatePattern);
            // The used-days count comes from the statistics summary and is shown next to the
            // selected-day count as "used/selected".
            string totalDate = sInfo.UseDays;
            // For a per-session selection, the day count is the inclusive span between the first
            // and last selected items. For a range selection, it is the inclusive range itself.
            // The 1st to the 30th counts as 30 days.
            double startTotalDays = Math.Abs(breathItems.First().BreathDay.StartDate.Date.Subtract(breathItems.Last().BreathDay.StartDate.Date).TotalDays) + 1;
            double selectedDays = this.ReportQuery.SelectionKind != SelectionKind.Each ? (this.ReportQuery.RangeEndDate.Date.Subtract(this.ReportQuery.RangeStartDate.Date).Days + 1) : startTotalDays;
            string totalDays = selectedDays.ToString();
            #endregion
            #region 舒适度

            pointY = pointY + tStringSize.Height + 30;
            g.FillRectangle(sb_Title, pointX - lineSpace, pointY, ContentWidth, tStringSize.Height);
            g.DrawString(lgHelper.GetVal("SChart_UseCondition"), tFont, Brushes.Black, pointX, pointY);
            pointY = pointY + tStringSize.Height + 10;
            g.DrawString(lgHelper.GetVal("Report_DateRange") + @"：" + dateStartStr + " ~ " + dateEndStr, pFont, Brushes.Black, pointX, pointY);
            pointY = pointY + tStringSize.Height + 5;
            // With 25 days used out of 30 selected, this row reads 25/30.
            g.DrawString(lgHelper.GetVal("SChart_TotalDays") + "/" + lgHelper.GetVal("Total_Days_Selected") + @"：" + totalDate + "/" + totalDays, pFont, Brushes.Black, pointX, pointY);
            g.DrawString(lgHelper.GetVal("Report_AveTime") + @"：" + sInfo.UseAvegTime, pFont, Brushes.Black, pointX + pointX_breath, pointY);
            pointY = pointY + tStringSize.Height + 5;
            g.DrawString(lgHelper.GetVal("SChart_More4TotalDays") + @"：" + sInfo.UseGE4HourDays, pFont, Brushes.Black, pointX, pointY);
            g.DrawString(lgHelper.GetVal("Report_ShortTime") + @"：" + sInfo.UseShortTime, pFont, Brushes.Black, pointX + pointX_breath, pointY);
            pointY = pointY + tStringSize.Height + 5;
            g.DrawString(lgHelper.GetVal("Report_LongTime") + @"：" + sInfo.UseLongTime, pFont, Brushes.Black, pointX, pointY);
            pointY = pointY + tStringSize.Height + 5;
            g.DrawString(lgHelper.GetVal("Used_Days_Gt_4_Hours__of_Total_Days_Used_") + @"：" + sInfo.UseGE4HourDaysPercent, pFont, Brushes.Black, pointX, pointY);
            pointY = pointY + tStringSize.Height + 5;
            g.DrawString(lgHelper.GetVal("Used_Days_Lt_4_Hours__of_Total_Days_Used_") + @"：" + sInfo.UseLE4HourDaysPercent, pFont, Brushes.Black, pointX, pointY);
            int totalDaysInt = int.Parse(sInfo.UseDays);
            int UseGE4HourDaysInt = int.Parse(sInfo.UseGE4HourDays);
            // Days used but under 4 hours: with 25 used and 20 of 4 h or more, this is 5.
            int UseLE4HourDaysInt = totalDaysInt - UseGE4HourDaysInt;
            // Percentages here are of the selected days, not of the days used. With 30 days
            // selected, 25 used and 20 of 4 h or more, this gives 66.7% and 16.7%. selectedDays is
            // a double, so the division keeps its fraction. UseDays and UseGE4HourDays must be
            // integer strings.
            string getPercent = (UseGE4HourDaysInt * 100 / selectedDays).ToString("#0.0") + "%";
            string leftPercent = (UseLE4HourDaysInt * 100 / selectedDays).ToString("#0.0") + "%";
            pointY = pointY + tStringSize.Height + 5;
            g.DrawString(lgHelper.GetVal("Used_Days_Gt_4_Hours__of_Total_Days_Selected_") + @"：" + getPercent, pFont, Brushes.Black, pointX, pointY);
            pointY = pointY + tStringSize.Height + 5;
            g.DrawString(lgHelper.GetVal("Used_Days_Lt_4_Hours__of_Total_Days_Selected_") + @"：" + leftPercent, pFont, Brushes.Black, pointX, pointY);
            pointY = pointY + tStringSize.Height + 5;
            g.DrawString(lgHelper.GetVal("SChart_AveP") + @"：" + sInfo.AvegP + " cmH2O", pFont, Brushes.Black, pointX, pointY);
            g.DrawString(lgHelper.GetVal("SChart_MaxAveP") + @"：" + sInfo.RealMaxP + " cmH2O", pFont, Brushes.Black, pointX + pointX_breath, pointY);
            pointY = pointY + tStringSize.Height + 5;
            g.DrawString(lgHelper.GetVal("SChart_MinAveP") + @"：" + sInfo.RealMinP + " cmH2O", pFont, Brushes.Black, pointX, pointY);
            // The row's second column is left empty when the statistics give no value for this
            // figure.
            if (!string.IsNullOrEmpty(sInfo.P90P))
            {
                g.DrawString(lgHelper.GetVal("SChart_90P") + @"：" + sInfo.P90P + " cmH2O", pFont, Brushes.Black, pointX + pointX_breath, pointY);
            }
            pointY = pointY + tStringSize.Height + 5;
            g.DrawString(lgHelper.GetVal("SChart_AveLV") + @"：" + sInfo.AvegLV + " Lpm", pFont, Brushes.Black, pointX, pointY);
            g.DrawString(lgHelper.GetVal("SChart_MinAveLV") + @"：" + sInfo.MinLV + " Lpm", pFont, Brushes.Black, pointX + pointX_breath, pointY);
            pointY = pointY + tStringSize.Height + 5;
            g.DrawString(lgHelper.GetVal("SChart_MaxAveLV") + @"：" + sInfo.MaxLV + " Lpm", pFont, Brushes.Black, pointX, pointY);
            pointY = pointY + tStringSize.Height + 5;
            // When AHI is blank or "--", AI and HI are shown instead. CI is added in either layout
            // only when SingleVersion is 1.
            if (string.IsNullOrWhiteSpace(sInfo.AHI) || sInfo.AHI == "--")
            {
                g.DrawString(lgHelper.GetVal("Report_PDF_AI") + @"：" + sInfo.AI, pFont, Brushes.Black, pointX, pointY);
                g.DrawString(lgHelper.GetVal("Report_PDF_HI") + @"：" + sInfo.HI, pFont, Brushes.Black, pointX + pointX_breath, pointY);
                pointY = pointY + tStringSize.Height + 5;
                if (CurrentData.SingleVersion == 1)
                {
                    g.DrawString(lgHelper.GetVal("Report_PDF_CI") + @"：" + sInfo.CI, pFont, Brushes.Black, pointX, pointY);
                }
            }
            else
            {
                g.DrawString(lgHelper.GetVal("Report_PDF_AHI") + @"：" + sInfo.AHI, pFont, Brushes.Black, pointX, pointY);
                g.DrawString(lgHelper.GetVal("Report_PDF_AI") + @"：" + sInfo.AI, pFont, Brushes.Black, pointX + pointX_breath, pointY);
                pointY = pointY + tStringSize.Height + 5;
                g.DrawString(lgHelper.GetVal("Report_PDF_HI") + @"：" + sInfo.HI, pFont, Brushes.Black, pointX, pointY);
                if (CurrentData.SingleVersion == 1)
                {
                    g.DrawString(lgHelper.GetVal("Report_PDF_CI") + @"：" + sInfo.CI, pFont, Brushes.Black, pointX + pointX_breath, pointY);
                }
            }
            pointY = pointY + tStringSize.Height + 5;
            g.DrawString(lgHelper.GetVal("SChart_MaxSpo") + @"：" + sInfo.MaxSpo, pFont, Brushes.Black, pointX, pointY);
            g.DrawString(lgHelper.GetVal("SChart_MinSpo") + @"：" + sInfo.MinSpo, pFont, Brushes.Black, pointX + pointX_breath, pointY);
            pointY = pointY + tStringSize.Height + 5;
            g.DrawString(lgHelper.GetVal("GChart_AveSPO2") + @"：" + sInfo.AvegSpo, pFont, Brushes.Black, pointX, pointY);
            g.DrawString(@"ODI：" + sInfo.ODI, pFont, Brushes.Black, pointX + pointX_breath, pointY);
            pointY = pointY + tStringSize.Height + 5;
            g.DrawString(lgHelper.GetVal("SChart_MaxPR") + @"：" + sInfo.MaxPR, pFont, Brushes.Black, pointX, pointY);
            g.DrawString(lgHelper.GetVal("SChart_MinPR") + @"：" + sInfo.MinPR, pFont, Brushes.Black, pointX + pointX_breath, pointY);
            pointY = pointY + tStringSize.Height + 5;
            g.DrawString(lgHelper.GetVal("SChart_AvePR") + @"：" + sInfo.AvegPR, pFont, Brushes.Black, pointX, pointY);
            #endregion
            #region 诊疗意见
            pointY = pointY + tStringSize.Height + 30;
            g.FillRectangle(sb_Title, pointX - lineSpace, pointY, ContentWidth, tStringSize.Height);
            // The band title falls back to an empty string if the lookup returns null.
            g.DrawString(lgHelper.GetVal("Patient_Diagnostic") ?? "", tFont, Brushes.Black, pointX, pointY);
            pointY = pointY + tStringSize.Height + 10;
            // The opinion text wraps inside a box eight lines high. Anything longer is cut off.
            g.DrawString(pi.Diagnostic, pFont, Brushes.Black, new RectangleF(pointX, pointY, ContentWidth - 50, tStringSize.Height * 8));
            #endregion
            //签章
            g.DrawString(lgHelper.GetVal("Chart_Data") + @"：", pFont, Brushes.Black, (float)(Diameter + ContentWidth - 150), (float)(height - 130));
            g.DrawString(lgHelper.GetVal("Report_Doctor") + @"：", pFont, Brushes.Black, (float)(Diameter + ContentWidth - 150), (float)(height - 100));
            //页码
            g.DrawString("Page:" + pageN.ToString() + "/" + pageSize.ToString(), pFont, Brushes.Black, 50, (float)(height - 100));

        }

        /// <summary>
        /// Paints one usage page. Below the shared header it draws a 24-hour grid with one row per
        /// day, where each session becomes a blue bar. Beside the grid are that day's initial
        /// pressure, mean pressure, leak, use time, AHI and the last value column. Rows and days
        /// are both capped at 49 per page.
        /// </summary>
        public void PrintUseInfo(Graphics g, int width, int height, DateTime startDate, int startIndex, int pageN)
        {
            this.PrintPatientHead(g, width, height);
            Font hFont = new System.Drawing.Font(FontName, FontSize - 2, FontStyle.Regular);
            Font cFont = new Font(FontName, FontSize - 2);
            Font pFont = new System.Drawing.Font(FontName, FontSize);
            Brush sBrush = new SolidBrush(Color.Black);
            Brush rBrush = new SolidBrush(Color.Blue);
            Pen sPen = new System.Drawing.Pen(Color.Gray);
            sPen.DashStyle = DashStyle.Dash;
            // The bar area takes 60% of the page width less 120. For a width of 827 that is
            // (int)(0.6×707) = 424.
            int weight = width - 120;
            weight = (int)(0.6 * weight);    //曲线宽度
            // The table area is the page height less 380 for the header, the column titles and the
            // footer.
            int tableHeight = height - 380;
            int hourSpace = 15;
            // Rows are 16 units tall for sizing, but drawn 15 apart. On an A4 page of 827×1169,
            // tableHeight is 789, length is 49 and the table becomes 15×49 = 735. That matches the
            // 49 days per page set in InitReport. On a shorter page the rows are made narrower,
            // so all 49 still fit.
            int length = (int)(tableHeight / 16.0);
            if (length < 49)
            {
                length = 49;
                hourSpace = tableHeight / 49;
            }
            tableHeight = hourSpace * length;
            //绘制曲线
            int seriPointY = 250 + (int)this.LogoYOffset;
            // This fixed date only measures how wide a formatted date is, so the grid can start
            // just right of the date column.
            DateTime objDate = new DateTime(2017, 10, 25);
            var dateW = g.MeasureString(objDate.ToString(CommonUtil.DatePattern), hFont).Width;
            var seriPointX = 30 + dateW;

            g.DrawRectangle(Pens.Black, seriPointX, seriPointY, weight, tableHeight);
            // One dashed line for each row boundary inside the outline.
            for (int i = 1; i < length; i = i + 1)
            {
                var vY = seriPointY + hourSpace * i;
                g.DrawLine(sPen, seriPointX, vY, weight + seriPointX, vY);
            }
            // The hour axis covers 24 hours starting at noon. i = 0 gives 12, i = 2 gives 14, and
            // i = 24 gives 12 again on the next day. Only the date part of DateTime.Now is used,
            // to produce the hour text.
            for (int i = 0; i <= 24; i = i + 2)
            {
                objDate = DateTime.Now;
                objDate = objDate.Date;
                objDate = objDate.AddHours(12 + i);
                string hourStr = objDate.Hour.ToString().PadLeft(2, '0');
                // Hour labels fall every two hours. With a width of 424, each step is 424 / 24 × 2
                // ≈ 35.3 units.
                float vX = seriPointX + weight / 24.0f * i;
                g.DrawString(hourStr, hFont, sBrush, vX - 6, seriPointY - 25);
                if (i == 0 || i == 24)
                {
                    continue;
                }
                // The outer edges already belong to the rectangle, so dashed verticals are drawn
                // only at the inner hours.
                g.DrawLine(sPen, vX, seriPointY, vX, tableHeight + seriPointY);
            }
            //文字描述信息
            float part1x = seriPointX + weight + 20;
            int part1y = seriPointY - 30;
            // startIndex is the usage page number. Page 1 shows days 49 to 97 of BreathDayList.
            List<SingleBreathDay> showBreathDayList = BreathDayList.Skip(startIndex * 49).Take(49).ToList();
            for (int i = 0; i < showBreathDayList.Count; i++)
            {
                if (i > length - 1)
                {
                    break;
                }
                int timeShow = i;
                objDate = showBreathDayList[timeShow].StartDate;
                string dateStr = objDate.ToString(CommonUtil.DatePattern);
                // Rows are hourSpace apart. Text and bars are placed 5 above drawY, so they sit
                // inside their row.
                int drawY = seriPointY + 8 + hourSpace * i;
                g.DrawString(dateStr, hFont, sBrush, 30, drawY - 5);
                g.DrawString(showBreathDayList[timeShow].PInit.ToString("#0.0"), hFont, sBrush, part1x + 1, drawY - 5);
                g.DrawString(showBreathDayList[timeShow].d_avgP.ToString("#0.0"), hFont, sBrush, part1x + 56, drawY - 5);
                g.DrawString(showBreathDayList[timeShow].d_avgLeak.ToString("#0.0"), hFont, sBrush, part1x + 110, drawY - 5);
                g.DrawString(showBreathDayList[timeShow].UseTimeStr.ToString(), hFont, sBrush, part1x + 155, drawY - 5);
                g.DrawString(showBreathDayList[timeShow].d_avgAHI.ToString("#0.0"), hFont, sBrush, part1x + 220, drawY - 5);
                g.DrawString(showBreathDayList[timeShow].d_avgSI.ToString("#0.0"), hFont, sBrush, part1x + 260, drawY - 5);
                //每个曲线的绘制
                foreach (SingleBreathEach bEach in showBreathDayList[timeShow].SingleBreathEachList)
                {
                    // Times are shifted back 12 hours so that noon falls on the left edge. A
                    // session from 22:00 to 06:00 becomes 10:00 to 18:00. With a width of 424,
                    // that is a bar from x 176 to x 318. The end is measured from the date of the
                    // shifted start, so both ends use the same origin.
                    objDate = bEach.m_StartTime;
                    var startDate2 = objDate.AddHours(-12);
                    var startDate1 = bEach.m_StartTime;
                    objDate = bEach.m_StartTime;
                    startDate1 = objDate.AddHours(-12);
                    int showStart = (int)((startDate2 - startDate1.Date).TotalHours * weight / 24);
                    objDate = bEach.m_EndTime;
                    var endDate3 = objDate.AddHours(-12);
                    objDate = bEach.m_StartTime;
                    var endDate4 = objDate.AddHours(-12);
                    int showEnd = (int)((endDate3 - endDate4.Date).TotalHours * weight / 24);
                    // Each bar is 10 high and centred on drawY. Its width is the session length on
                    // the same 24-hour scale as the hour axis.
                    g.FillRectangle(rBrush, seriPointX + showStart, drawY - 5, showEnd - showStart, 10);
                }
            }
            // Column titles are centred in 60×35 boxes and aligned to the bottom, so a title that
            // wraps grows upward instead of covering its unit line.
            var stringFormat = new StringFormat()
            {
                Alignment = StringAlignment.Center, //水平对齐
                LineAlignment = StringAlignment.Far//垂直对齐
            };
            g.DrawString(lgHelper.GetVal("Report_Init"), hFont, sBrush, new Rectangle((int)part1x - 18, part1y - 22, 60, 35), stringFormat);
            // Unit lines are placed 15 below the title boxes' anchor, under the matching column.
            g.DrawString("(cmH2O)", hFont, sBrush, part1x - 5, part1y + 15);
            g.DrawString(lgHelper.GetVal("Report_MEAN"), hFont, sBrush, new Rectangle((int)part1x + 37, part1y - 22, 60, 35), stringFormat);
            g.DrawString("(cmH2O)", hFont, sBrush, part1x + 50, part1y + 15);
            g.DrawString(lgHelper.GetVal("Report_LEAK"), hFont, sBrush, new Rectangle((int)part1x + 92, part1y - 22, 60, 35), stringFormat);
            g.DrawString("(L/min)", hFont, sBrush, part1x + 105, part1y + 15);
            g.DrawString(lgHelper.GetVal("Report_Compl"), hFont, sBrush, new Rectangle((int)part1x + 140, part1y - 22, 60, 35), stringFormat);
            g.DrawString("(hh:mm)", hFont, sBrush, part1x + 150, part1y + 15);
            g.DrawString(lgHelper.GetVal("Report_AHI"), hFont, sBrush, new Rectangle((int)part1x + 197, part1y - 22, 60, 35), stringFormat);
            g.DrawString(lgHelper.GetVal("Report_SI"), hFont, sBrush, new Rectangle((int)part1x + 235, part1y - 22, 60, 35), stringFormat);
            //页码
            g.DrawString("Page:" + pageN.ToString() + "/" + pageSize.ToString(), pFont, Brushes.Black, 50, (float)(height - 100));
        }

        //绘制统计图
        private void PrintStatisticsInfo(Graphics g, int width, int height, DateTime startDate, int startIndex, int pageN)
        {
            // height is reused below for the chart area, so the footer uses the original height
            // kept here.
            int h = height;
            this.PrintPatientHead(g, width, height);
            var dataList = bllBreath.GetStatisticsChart();

            Font hFont = new Font(FontName, FontSize, FontStyle.Regular);
            Font cFont = new Font(FontName, FontSize - 1, FontStyle.Regular);
            Brush sBrush = new SolidBrush(Color.Black);
            Font pFont = new Font(FontName, FontSize - 1);
            Pen sPen = new Pen(Color.Gainsboro);
            sPen.DashStyle = DashStyle.Dash;

            //一周前
            string dateStartStr = this.ReportQuery.StartDate.ToString(CommonUtil.DatePatternOfReport);
            //一周后
            string dateEndStr = this.ReportQuery.EndDate.ToString(CommonUtil.DatePatternOfReport);
            g.DrawString(lgHelper.GetVal("Report_DateRange") + @"：" + dateStartStr + " ~ " + dateEndStr, cFont, Brushes.Black, 25, 210 + LogoYOffset);
            int tempYposition = 220;

            //折线开始Y坐标的偏移量
            tempYposition = 220 + (int)this.LogoYOffset;
            // Without a logo, an A4 height of 1169 leaves 719 for the charts.
            height = height - 450 - (int)this.LogoYOffset;
            //折线开始X坐标x
            int seriPointX = 50;
            //折线宽度
            width -= 50;
            // Each of the charts gets an equal band of the height left after the header. The
            // header height is 450 plus the logo offset.
            int xHeigth = height / dataList.Count();

            for (int i = 0; i < dataList.Count(); i++)
            {
                DataChart chartItem = dataList[i];
                // Each band's x axis lies along the band's bottom edge.
                var _yMargin = tempYposition + xHeigth * (i + 1);
                //绘制x轴
                g.DrawLine(Pens.Black, seriPointX, _yMargin, width, _yMargin);
                //Y轴字体描述
                g.DrawString(chartItem.ParameterName, cFont, sBrush, seriPointX, tempYposition + 20 + xHeigth * i);
                g.DrawString(chartItem.ParameterUnit, cFont, sBrush, seriPointX, tempYposition + 40 + xHeigth * i);
                // The legend marker uses the same red fill and blue outline as the data points
                // drawn below.
                g.FillEllipse(new SolidBrush(Color.Red), seriPointX, tempYposition + 69 + xHeigth * i, 8, 8);
                g.DrawEllipse(new Pen(Color.Blue), seriPointX, tempYposition + 69 + xHeigth * i, 8, 8);
                var sizes = g.MeasureString(chartItem.LegendName, cFont);
                // The legend text wraps within a box 100 wide and three lines tall.
                var st = new RectangleF(seriPointX + 15, tempYposition + 65 + xHeigth * i, 100, sizes.Height * 3);
                g.DrawString(chartItem.LegendName, cFont, sBrush, st);
                //绘制Y轴
                int startx = 190;
                var _ty = tempYposition + 20 + xHeigth * i;
                // _ey is the plot baseline, 30 above the band's bottom. Ticks, grid lines and
                // points are measured up from it.
                var _ey = tempYposition + xHeigth * i + xHeigth - 30;
                g.DrawLine(Pens.Gray, startx, _ty, startx, _ey);
                g.DrawLine(Pens.Gray, startx, _ey, width - 10, _ey);


                //绘制折线
                if (this.BreathDayList.Count > 0)
                {
                    DateTime firstTime = this.BreathDayList.Min(m => m.StartDate);
                    DateTime lastTime = this.BreathDayList.Max(m => m.StartDate);
                    var hourXLength = (width - startx - 10) / 20;
                    var totalDays = (lastTime - firstTime).TotalDays;

                    // Grid steps are in whole units. With a band of 200 and an IntervalNum of 5,
                    // each step is (200 − 50) / 5 = 30.
                    int yNum = (xHeigth - 50) / chartItem.IntervalNum;

                    //绘制曲线Y网格
                    for (int x = 1; x <= chartItem.IntervalNum; x++)
                    {
                        int spoY = _ey - x * yNum;
                        g.DrawLine(sPen, startx, spoY, width - 10, spoY);
                    }
                    startDate = this.ReportQuery.StartDate;
                    // eTime is the number of days per x step. It is ceil(range in days / 30), and
                    // at least 1, so 31 ticks cover the range. A 90-day range gives 3: each point
                    // averages the days in [start + 3x, start + 3x + 3) and is placed 19 units to
                    // the right of the previous one.
                    var eTime = (int)Math.Ceiling((this.ReportQuery.EndDate - this.ReportQuery.StartDate).TotalDays / 30);
                    //初始化数量
                    if (eTime == 0)
                    {
                        eTime = 1;
                    }

                    PointF drawPoint = new PointF();
                    //循环输出X轴坐标及坐标相对应的点
                    for (int x = 0; x < 31; x++)
                    {
                        int showX = startx + x * 19;
                        g.DrawLine(Pens.Gray, showX, _ey - 5, showX, _ey);
                        startDate = this.ReportQuery.StartDate.AddDays(x * eTime);
                        startDate = startDate.Date;

                        var xname = startDate.ToString(CommonUtil.DatePattern);


                        // Every fifth tick gets a longer mark and a date label, so seven dates are
                        // shown, at x = 0, 5, …, 30.
                        if (x % 5 == 0)
                        {
                            var xOffset = g.MeasureString(xname, cFont).Width / 2.0f;
                            g.DrawLine(Pens.Gray, showX, _ey - 5, showX, _ey + 5);
                            g.DrawString(xname, cFont, sBrush, showX - xOffset, _ey + 5);
                        }

                        //某一天的数据
                        DateTime tempDate = this.ReportQuery.StartDate.AddDays(x * eTime);
                        DateTime tempEndDate = tempDate.AddDays(eTime);
                        var breathDays = this.BreathDayList.Where(m => m.StartDate >= tempDate && m.StartDate < tempEndDate).ToList();
                        if (breathDays.Count > 0)
                        {
                            Brush fBrush = new SolidBrush(Color.Red);
                            double maxValue = 0;
                            //显示压力的时候
                            if (i == 0)
                            {
                                maxValue = breathDays.Average(m => m.d_avgP);
                            }  //显示漏气量的时候
                            else if (i == 1)
                            {
                                maxValue = breathDays.Average(m => m.d_avgLeak);
                            } //显示AHi的时候
                            else if (i == 2)
                            {
                                maxValue = breathDays.Average(m => m.d_avgAHI);
                            }
                            //最大值不能超过顶点
                            if (maxValue > chartItem.MaxNum)
                            {
                                maxValue = chartItem.MaxNum;
                            }
                            //至少显示1个单位
                            if ((maxValue - chartItem.MinNum) >= 0 && maxValue > 0)
                            {
                                // The height is measured from zero at the baseline, with yNum
                                // units per MaxNum / IntervalNum. With MaxNum 20, IntervalNum 5
                                // and yNum 30, a value of 10 gives 10 × 30 / 4 = 75 above _ey.
                                double totalYNum = maxValue * yNum / (chartItem.MaxNum / chartItem.IntervalNum);
                                // The 8-unit dot is centred on showX + 10, where the connecting
                                // line also meets it.
                                g.FillEllipse(fBrush, showX + 6, _ey - (float)totalYNum - 4, 8, 8);
                                g.DrawEllipse(Pens.Blue, showX + 6, _ey - (float)totalYNum - 4, 8, 8);
                                //绘制折线，因为上一个点在往后推迟，所以上一个曲线要整体绘制，而不是每一根线单独绘制
                                Pen mPen = new Pen(Color.Blue, 2);
                                mPen.DashStyle = DashStyle.Solid;
                                mPen.Width = 1;
                                // drawPoint.X stays 0 until the first point is drawn. Real points
                                // start at x ≥ 196, so 0 can mark "no previous point". A step with
                                // no data leaves no gap: the next point joins the last one that
                                // was drawn.
                                if (drawPoint.X > 0)
                                {
                                    g.DrawLine(mPen, drawPoint, new PointF(showX + 10, _ey - (float)totalYNum));
                                }
                                // This point becomes the start of the next segment.
                                drawPoint = new PointF(showX + 10, _ey - (float)totalYNum);
                            }
                        }
                    }

                    //循环输该Y轴上每一个点(刻度)
                    for (int j = 0; j <= chartItem.IntervalNum; j++)
                    {
                        int yEach = _ey - j * yNum;
                        g.DrawLine(Pens.Gray, startx - 3, yEach, startx + 3, yEach);

                        // Tick labels step evenly from MinNum to MaxNum.
                        var yStr = (chartItem.MinNum + j * (chartItem.MaxNum - chartItem.MinNum) / chartItem.IntervalNum) + "";
                        var yOffset = g.MeasureString(yStr, cFont);
                        g.DrawString(yStr, cFont, sBrush, startx - 5 - yOffset.Width, yEach - yOffset.Height / 2);
                    }
                }
            }
            g.DrawString("Page:" + pageN.ToString() + "/" + pageSize.ToString(), hFont, Brushes.Black, 50, (float)(h - 100));
        }

        /// <summary>
        /// 打印详细信息
        /// </summary>
        private void PrintDetailInfo(Graphics g, int width, int height, DateTime startDate, int startIndex, int pageN)
        {
            // height is reused for the chart area below, so the footer uses the original height
            // kept here.
            int h = height;
            this.PrintPatientHead(g, width, height);
            var dataList = bllBreath.GetStatisticsChart();

            Font hFont = new Font(FontName, FontSize, FontStyle.Regular);
            Font cFont = new Font(FontName, FontSize - 1, FontStyle.Regular);
            Brush sBrush = new SolidBrush(Color.Black);
            Font pFont = new Font(FontName, FontSize - 1, FontStyle.Regular);

            Pen sPen = new Pen(Color.Gainsboro);
            sPen.DashStyle = DashStyle.Dash;

            // The day's date goes just below the header, moved down by the logo shift.
            g.DrawString(startDate.ToString(CommonUtil.DatePattern), hFont, Brushes.Black, 20, 210 + LogoYOffset);

            // The day is looked up in CurrentData's full day list by exact StartDate. With no
            // match or no detail data, the page shows only the header and the date.
            var breathDay = CurrentData.BreathDayListOfSingle.Where(m => m.StartDate == startDate).FirstOrDefault();
            if (breathDay == null || breathDay.bDetailinfo == false)
            {
                return;
            }

            DateTime sTime = breathDay.MinDateTime;
            // Both ends are cut back to the whole hour. Data from 21:37 to 06:12 becomes 21:00 to
            // 06:00, which gives spanHours = 9 + 1 = 10.
            sTime = sTime.AddMinutes(0 - breathDay.MinDateTime.Minute);
            DateTime rTime = breathDay.MaxDateTime;
            rTime = rTime.AddMinutes(0 - breathDay.MaxDateTime.Minute);
            int spanHours = (int)(rTime - sTime).TotalHours + 1;
            int ppage = 0;
            int horizon = 0;
            // More than 12 hours switches to 2-hour columns. 14 hours gives ppage = 8 and horizon
            // = 2. totalHours is the number of minutes in one column (60 or 120), not a count of
            // hours.
            if (spanHours > 12)
            {
                ppage = spanHours / 2 + 1; horizon = 2;
            }
            else
            {
                ppage = spanHours; horizon = 1;
            }
            int totalHours = horizon * 60;
            // Chart definitions are built from the day's data with the current colour scheme and
            // custom version.
            var chartDataList = bllBreath.GetDataChart(breathDay, CurrentData.ChartColor, CurrentData.CustomVersion);
            // Only the curves with IDs 0, 1, 2 and 5 go on the detail page. The "tr_ebc" custom
            // version also drops ID 5.
            chartDataList = chartDataList.Where(m => m.ID == 0 || m.ID == 1 || m.ID == 2 || m.ID == 5).ToList();
            if (CurrentData.CustomVersion == "tr_ebc")
            {
                chartDataList = chartDataList.Where(m => m.ID != 5).ToList();
            }
            if (chartDataList.Count == 0)
            {
                return;
            }

            // The height left after the header and the logo offset.
            height = height - 230 - (int)this.LogoYOffset;

            float tempYHeight = 200 + (float)this.LogoYOffset;
            int sx = 50;
            // The drawing height is split into five equal slots, one chart per slot. startIndex
            // skips charts that belong to an earlier slot.
            float dHeight = height / 5f;
            for (int m = 0; m < chartDataList.Count; m++)
            {
                if (m + startIndex >= chartDataList.Count())
                {
                    break;
                }
                DataChart mData = chartDataList[m + startIndex];
                // The chart frame starts at x = 149. For a width of 827, dwidth = 827 − 210 = 617.
                int dwidth = width - 31 - 149 - 30;

                float yHeight = dHeight - 40;
                // Each frame starts at x 149, 30 below its slot's top, and is 40 shorter than the
                // slot.
                g.DrawRectangle(Pens.Gray, 149, tempYHeight + 30 + dHeight * m, dwidth, dHeight - 40);
                // Rebuilding the time from Date plus Hour also drops the seconds that the minute
                // trim above kept, so tempTime is an exact whole hour.
                DateTime tempTime = sTime.Date;
                tempTime = tempTime.AddHours(sTime.Hour);
                // ppage + 1 labels are drawn, one per column edge, each horizon hours after the
                // first whole hour.
                for (int pPage = 0; pPage <= ppage; pPage++)
                {
                    DateTime labelTime = tempTime.AddHours(pPage * horizon);
                    string tempTimeStr = labelTime.ToString("HH:mm");
                    // The labels are spread evenly. With dwidth 617 and 10 columns, they are 61.7
                    // units apart, each drawn 20 left of its column edge.
                    float _s = 149 + (dwidth / (float)ppage) * pPage;
                    g.DrawString(tempTimeStr, cFont, sBrush, _s - 20, tempYHeight + 10 + dHeight * m);
                }
                float tempLegendY = tempYHeight + 40 + dHeight * m;
                g.DrawString(mData.ParameterName, hFont, sBrush, sx, tempLegendY);
                g.DrawString(mData.ParameterUnit, cFont, sBrush, sx, tempLegendY + 20);
                // LegendMod 1 moves the legend heading and entries up 20. Further down, it shows
                // AI and HI labels in place of a numeric scale.
                if (mData.LegendMod == 1)
                {
                    g.DrawString(lgHelper.GetVal("DChart_Legend") + @"：", cFont, sBrush, sx, tempLegendY + 20);
                }
                else
                {
                    g.DrawString(lgHelper.GetVal("DChart_Legend") + @"：", cFont, sBrush, sx, tempLegendY + 40);
                }
                for (int x = 0; x < mData.LegendInfoList.Count; x++)
                {
                    LegendInfo lInfo = mData.LegendInfoList[x];
                    //图例
                    float pointY = tempLegendY + 65 + x * 30;
                    if (mData.LegendMod == 1)
                    {
                        pointY = pointY - 20;
                    }
                    g.DrawLine(new Pen(lInfo.LineColor, 1), sx, (int)pointY, 100, (int)pointY);
                    SizeF stringSize = g.MeasureString(lInfo.Name, cFont);
                    RectangleF st = new RectangleF(sx, pointY + 4, 110, stringSize.Height * 3);
                    g.DrawString(lInfo.Name, cFont, sBrush, st);
                    // The legend is listed in order, but the curves are drawn in reverse order.
                    // The first legend entry is therefore painted last and lies on top.
                    lInfo = mData.LegendInfoList[mData.LegendInfoList.Count - x - 1];
                    PointF oPoint = new PointF();
                    Pen mLinePen = new Pen(lInfo.LineColor, 1);
                    mLinePen.DashStyle = DashStyle.Solid;
                    // preTime stays null until the first sample is drawn. The oPoint.X > 0 check
                    // below keeps .Value from being read before then.
                    DateTime? preTime = null;

                    // LineMod 1 draws a stepped line with one flat segment per minute sample.
                    // LineMod 2 and 3 draw vertical event marks. Any other mode draws a fixed
                    // reference line.
                    if (lInfo.LineMod == 1)
                    {

                        // Each sample covers one minute, and one minute is dwidth / ppage /
                        // totalHours units wide. Samples before the first labelled hour are
                        // skipped.
                        foreach (ChartData cd in lInfo.ChangeData)
                        {
                            // Values are clamped to the chart range, so out-of-range samples sit
                            // on the frame's top or bottom.
                            float y_each = cd.Val - mData.MinNum;
                            if (cd.Val > mData.MaxNum)
                            {
                                y_each = mData.MaxNum - mData.MinNum;
                            }
                            if (cd.Val < mData.MinNum)
                            {
                                y_each = 0;
                            }
                            // Measured up from the bottom of the frame in proportion to MaxNum −
                            // MinNum. With 0 to 20, a value of 10 and yHeight 147.8, the point
                            // sits 73.9 units above the bottom.
                            float y_point = tempYHeight + dHeight * m - 10 + dHeight - yHeight / (float)(mData.MaxNum - mData.MinNum) * y_each;
                            float tempTimeLength = (float)(cd.StartTime - tempTime).TotalMinutes;
                            if (tempTimeLength >= 0)
                            {
                                // With dwidth 617, 10 one-hour columns and totalHours 60, one
                                // minute is 617 / 10 / 60 ≈ 1.03 units wide.
                                float tempMinute = ((dwidth) / (float)ppage / (float)totalHours) * tempTimeLength;
                                tempMinute = 149 + tempMinute;
                                float endMinute = ((dwidth) / (float)ppage / (float)totalHours) * (tempTimeLength + 1);
                                endMinute = 149 + endMinute;
                                // A segment that would end past the right edge of the frame is
                                // skipped.
                                if (endMinute < dwidth + 149 + 1)
                                {
                                    g.DrawLine(mLinePen, new PointF(tempMinute, y_point), new PointF(endMinute, y_point));
                                }
                                if (oPoint.X > 0)
                                {
                                    // Neighbouring samples are joined only when they are exactly
                                    // one minute apart, so gaps in the recording stay visible.
                                    if ((cd.StartTime - preTime.Value).TotalMinutes == 1)
                                    {
                                        if (tempMinute <= dwidth + 149 + 1)
                                        {
                                            g.DrawLine(mLinePen, oPoint, new PointF(tempMinute, (int)y_point));
                                        }
                                    }
                                }
                                preTime = cd.StartTime;
                                // The next sample's vertical joining line starts at the end of
                                // this segment. Its y is truncated to whole units.
                                oPoint = new PointF(endMinute, (int)y_point);
                            }
                        }
                    }
                    else if (lInfo.LineMod == 2 || lInfo.LineMod == 3)
                    {
                        foreach (ChartData cd in lInfo.ChangeData)
                        {
                            // Marks are measured from the bottom of the slot, 10 below where the
                            // slot's frame ends.
                            float y_point = tempYHeight + dHeight * m - 10 + dHeight;
                            if (lInfo.LineMod == 2)
                            {
                                // Type 2 marks are lifted by half the slot less 20, which puts
                                // them near the middle of the frame.
                                y_point = y_point - dHeight / 2 + 20;
                            }

                            float tempTimeLength = (float)(cd.StartTime - tempTime).TotalMinutes;
                            // Event marks are vertical ticks. Type 2 is drawn halfway up the slot
                            // and type 3 at the bottom. Marks with CI > 0 are drawn in red with
                            // the legend's line width. Other marks are drawn only when the value
                            // is positive.
                            if (tempTimeLength >= 0 && cd.Val > 0 && cd.CI == 0)
                            {
                                float tempMinute = ((dwidth) / (float)ppage / (float)totalHours) * tempTimeLength;
                                tempMinute = 149 + tempMinute;

                                g.DrawLine(mLinePen, new PointF(tempMinute, y_point - 10), new PointF(tempMinute, y_point - 60));
                            }
                            else if (tempTimeLength >= 0 && cd.CI > 0)
                            {
                                Pen tempPen = new Pen(Color.Red, lInfo.LineWidth);
                                float tempMinute = ((dwidth) / (float)ppage / (float)totalHours) * tempTimeLength;
                                tempMinute = 149 + tempMinute;

                                g.DrawLine(tempPen, new PointF(tempMinute, y_point - 10), new PointF(tempMinute, y_point - 60));
                            }
                        }
                    }
                    else
                    {
                        // A fixed reference value is drawn as a horizontal line across the frame.
                        float y_point = tempYHeight + dHeight * m + 10 + dHeight - yHeight / (float)(mData.MaxNum - mData.MinNum) * (lInfo.StaticVal - mData.MinNum);
                        g.DrawLine(mLinePen, (float)139, y_point, (float)(139 + dwidth), y_point);
                    }
                }
                // IntervalNum − 1 dashed lines split the frame into IntervalNum equal bands. The
                // frame's own edges are the outer lines.
                for (int y = 1; y < mData.IntervalNum; y++)  //The minimum division value
                {
                    float y_point = tempYHeight + dHeight * m + 30 + yHeight * y / (float)mData.IntervalNum;
                    g.DrawLine(sPen, (float)149, y_point, (float)(149 + dwidth), y_point);
                }
                if (mData.LegendMod == 1)
                {
                    for (int y = 0; y <= 1; y++)
                    {
                        string tempStr = lgHelper.GetVal("Report_AI");
                        // AI is labelled at one quarter of the frame height and HI at three
                        // quarters.
                        float y_string = tempYHeight + dHeight * m + (float)5 + (float)yHeight / (float)4;
                        SizeF stringSize;
                        stringSize = g.MeasureString(tempStr.ToString(), cFont);
                        g.DrawString(tempStr.ToString(), cFont, sBrush, 138 - stringSize.Width, y_string);
                        y_string = tempYHeight + dHeight * m + (float)5 + yHeight * 3 / (float)4;
                        g.DrawString(lgHelper.GetVal("Report_HI"), cFont, sBrush, 138 - stringSize.Width, y_string);
                    }
                }
                else
                {
                    for (int y = 0; y <= mData.IntervalNum; y++) //The minimum division value
                    {
                        // Labels run from top to bottom. y = 0 gives MaxNum and y = IntervalNum
                        // gives MinNum.
                        int tempInt = mData.MinNum + (mData.IntervalNum - y) * (mData.MaxNum - mData.MinNum) / mData.IntervalNum;
                        SizeF stringSize;
                        float y_string = tempYHeight + dHeight * m + 25 + yHeight * y / (float)mData.IntervalNum;
                        stringSize = g.MeasureString(tempInt.ToString(), cFont);
                        g.DrawString(tempInt.ToString(), cFont, sBrush, (int)149 - stringSize.Width, y_string);
                    }
                }
            }
            g.DrawString("Page:" + pageN.ToString() + "/" + pageSize.ToString(), hFont, Brushes.Black, 50, (float)(h - 100));
        }
        #endregion

        /// <summary>
        /// Handles a page number typed into the box. Values that are not numbers, or are outside 1
        /// to the item count, are ignored.
        /// </summary>
        private void toolStripComboBox1_TextChanged(object sender, EventArgs e)
        {
            // Also fires when an item is picked from the list. Because page − 1 equals the
            // selected index, it agrees with SelectedIndexChanged.
            int page;
            if (int.TryParse(toolStripComboBox1.Text, out page))
            {
                if (page <= 0 || page > this.toolStripComboBox1.Items.Count)
                {
                    return;
                }
                // StartPage is 0-based, so page 1 shows the first rendered page.
                printPreviewControl1.StartPage = page - 1;
            }
        }

        /// <summary>
        /// 打印
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Printing restarts from the first page even if the preview was the last thing to
            // render.
            PrintPageNum = 0;
            // Print raises PrintPage once per page and overwrites the temp bitmaps with the same
            // page numbers.
            this.printDialog1.Document = printDocument1;

            if (this.printDialog1.ShowDialog() == DialogResult.OK)
            {
                printDocument1.Print();
            }
        }

        /// <summary>
        /// 重新选择打印内容
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Opens the content picker on the current query. If the user confirms, the report is
            // rebuilt from the picker's query.
            FrmReportQueryOfSingle frmQuery = new FrmReportQueryOfSingle();
            frmQuery.AutoScaleMode = AutoScaleMode.None;
            // The picker gets a fixed 14-pixel font and no automatic scaling, independent of this
            // form's language font.
            frmQuery.Font = new Font("微软雅黑", 14, FontStyle.Regular, GraphicsUnit.Pixel, (byte)0);
            frmQuery.SetReportQuery(this.ReportQuery);
            if (frmQuery.ShowDialog() == DialogResult.OK)
            {
                // An empty date range keeps the current query and report.
                if (this.ReportQuery.SelectedDateRange.IsEmpty)
                {
                    frmQuery.Close();
                    return;
                }
                // Zoom goes back to the first entry before the report is rebuilt from the new
                // query.
                this.tslCbxZoom.SelectedIndex = 0;
                // InitReport reads the new query, so it must be assigned before the rebuild below.
                this.ReportQuery = frmQuery.ReportQuery;
                // The folder has to exist before DeleteTempImages lists it, because
                // Directory.GetFiles throws for a missing folder.
                this.EnsureTempPath();
                this.DeleteTempImages();
                this.InitReport();
                this.printPreviewControl1.Document = printDocument1;
                frmQuery.Close();
            }
        }

        /// <summary>
        /// 导出PDF
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            iTextSharp.text.Font fonst = new iTextSharp.text.Font(BF_Light, 13);
            string filename = string.Empty;
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.FileName = "";
            saveFileDialog.DefaultExt = ".pdf";
            saveFileDialog.Filter = "Text documents (.pdf)|*.pdf";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                filename = saveFileDialog.FileName;
                //创建文档
                iTextSharp.text.Document doc = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4, 0f, 0f, 0f, 0f);
                //设置生成pdf文件的保存路径
                PdfWriter.GetInstance(doc, new FileStream(filename, FileMode.Create));
                //打开文档
                doc.Open();
                //添加图片
                var images = Directory.GetFiles(Path.GetTempPath() + "printImage").ToList().Where(item=>!item.ToLower().Contains("summer.bys")).ToList().OrderBy(m => int.Parse(Path.GetFileNameWithoutExtension(m)));
                foreach (var path in images)
                {
                    iTextSharp.text.Image img = iTextSharp.text.Image.GetInstance(path);
                    // ScaleToFit keeps the bitmap's aspect ratio, so an 827×1169 page fills A4
                    // without distortion.
                    img.ScaleToFit(iTextSharp.text.PageSize.A4.Width, iTextSharp.text.PageSize.A4.Height);
                    doc.Add(img);
                }

                doc.Close();
            }
        }

        private void FrmSingleReport_KeyDown(object sender, KeyEventArgs e)
        {
            // This works from any focused control because KeyPreview is turned on at load.
            if (e.KeyCode == Keys.P && e.Control)
            {
                // Ctrl+P goes through the same path as the print button, including the counter
                // reset and the print dialog.
                this.toolStripButton1_Click(null, null);
            }
        }

        private void toolStripComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no selection, SelectedIndex is −1, which is mapped to the first page.
            var page = (this.toolStripComboBox1.SelectedIndex < 0) ? 0 : this.toolStripComboBox1.SelectedIndex;
            this.printPreviewControl1.StartPage = page;
        }

        private void tslCbxZoom_SelectedIndexChanged(object sender, EventArgs e)
        {
            // "125%" gives a zoom of 1.25.
            float zoomSize = int.Parse(tslCbxZoom.Text.Replace("%", "")) / 100.0f;
            this.printPreviewControl1.Zoom = zoomSize;
        }

        #region IFrmBase
        /// <summary>
        /// Returns the same folder that printDocument1_PrintPage writes page bitmaps into, creating
        /// it first if needed.
        /// </summary>
        public string EnsureTempPath()
        {
            string tempPath = Path.GetTempPath() + "printImage";
            if (!Directory.Exists(tempPath))
            {
                Directory.CreateDirectory(tempPath);
            }
            return tempPath;
        }

        public void DeleteTempImages()
        {
            // Only .bmp files are removed. Other files in the folder stay, and the PDF export
            // still lists them.
            var files = Directory.GetFiles(Path.GetTempPath() + "printImage", "*.bmp");
            foreach (var file in files)
            {
                // Each delete is attempted separately, so one locked file does not stop the rest
                // from being removed.
                try
                {
                    File.Delete(file);
                }
                catch (Exception) { }
            }
        }
        #endregion

        private void tsbShowCheckDiagnostic_Click(object sender, EventArgs e)
        {
            // After the opinion dialog is confirmed, the report is rebuilt so the pages are
            // painted again from the current data.
            FrmDiagnosticOpinion frmDO = new FrmDiagnosticOpinion();
            if (frmDO.ShowDialog() == DialogResult.OK)
            {
                this.EnsureTempPath();
                // Old page bitmaps are removed before the rebuild, so a shorter new report does
                // not leave higher-numbered pages from the previous one for the PDF export to
                // include.
                this.DeleteTempImages();
                this.InitReport();
            }
        }

        #region LOGO
        /// <summary>
        /// Read on every call, so a logo change in CurrentData applies the next time a page is
        /// painted.
        /// </summary>
        public string LogoFileName
        {
            get
            {
                return CurrentData.LogoFileName;
            }
        }

        public Image GetLogoImage()
        {
            // Without a file, no logo is drawn and TryDrawLogoImage returns false, so the title
            // keeps its default position.
            if (!File.Exists(this.LogoFileName))
            {
                return null;
            }
            // The image is copied into a new Bitmap before the stream closes. An image read with
            // Image.FromStream needs its stream for its whole life, and the copy does not, so the
            // logo file is not held open.
            using (var fs = new FileStream(this.LogoFileName, FileMode.Open, FileAccess.Read))
            using (var img = Image.FromStream(fs))
            {
                return new Bitmap(img);
            }
        }

        /// <summary>
        /// Falls back to "Center" when the logoLocation key is absent. Any value other than "Left"
        /// or "Center" places the logo on the right.
        /// </summary>
        public string GetLogoLocation()
        {
            var location = "Center";
            // The key lookup is case-sensitive, because it is a LINQ Contains over the AllKeys
            // array.
            if (System.Configuration.ConfigurationManager.AppSettings.AllKeys.Contains("logoLocation"))
            {
                location = System.Configuration.ConfigurationManager.AppSettings["logoLocation"];
            }
            return location;
        }

        /// <summary>
        /// Draws the logo 64 units high with its width scaled to keep the aspect ratio. A 300×100
        /// image is drawn 192×64. Only the "Center" placement returns true, and only then do the
        /// callers push the title below the logo and set LogoYOffset. A left or right logo sits
        /// beside the title, so it returns false.
        /// </summary>
        public bool TryDrawLogoImage(Graphics g)
        {
            // Each call loads a fresh copy of the logo. The header painters call this for every
            // page they draw.
            var img = this.GetLogoImage();
            if (img == null)
            {
                return false;
            }
            var location = this.GetLogoLocation();
            //lg = logo height(64)
            //lg width = logoWidth * (64/ LogoHeigh))
            if (location == "Left")
            {
                // The width is computed in integers before scaling, so it is rounded down.
                var width = img.Width * 64 / img.Height;
                g.DrawImage(img, 20, 20, width, 64);
                return false;
            }
            if (location == "Center")
            {
                var totalWidth = g.VisibleClipBounds.Width;
                var width = img.Width * 64 / img.Height;
                // Centred on the surface's visible width. For 827 and a 192-wide logo, x =
                // (int)(413.5 − 96) = 317.
                var x = (int)(totalWidth * 0.5 - width * 0.5);
                g.DrawImage(img, x, 20, width, 64);
                return true;
            }
            var totalWidth2 = g.VisibleClipBounds.Width;
            var width2 = img.Width * 64 / img.Height;
            // Right-aligned with a 20-unit margin. For 827 and a 192-wide logo, x = 615.
            var x2 = (int)(totalWidth2 - width2 - 20);
            g.DrawImage(img, x2, 20, width2, 64);
            return false;
        }
        #endregion
        /// <summary>
        /// Disposes the designer's component container when the form is disposed, then lets the
        /// base class finish.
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
        /// Builds and wires the controls. The page box's starting items "1" to "3" are placed there
        /// only to begin with, since InitReport replaces them. The zoom box starts at "100%", which
        /// matches the preview's Zoom of 1. The Load, KeyDown and PrintPage handlers are attached
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmReportOfSingle));
            this.printPreviewControl1 = new PrintPreviewControl();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripButton3 = new ToolStripButton();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.toolStripLabel1 = new ToolStripLabel();
            this.toolStripComboBox1 = new ToolStripComboBox();
            this.tslCbxZoom = new ToolStripComboBox();
            this.label1 = new Label();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new PrintDialog();
            this.tsbShowCheckDiagnostic = new ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // printPreviewControl1
            // 
            this.printPreviewControl1.AutoZoom = false;
            this.printPreviewControl1.Dock = DockStyle.Fill;
            this.printPreviewControl1.Location = new Point(3, 64);
            this.printPreviewControl1.Margin = new Padding(3, 4, 3, 4);
            this.printPreviewControl1.Name = "printPreviewControl1";
            this.printPreviewControl1.Size = new Size(769, 533);
            this.printPreviewControl1.TabIndex = 10;
            this.printPreviewControl1.Zoom = 1D;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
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
            this.toolStrip1.Location = new Point(3, 39);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(769, 25);
            this.toolStrip1.TabIndex = 9;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Image = ((Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(36, 22);
            this.toolStripButton1.Text = "打印";
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripButton2.Image = ((Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new Size(36, 22);
            this.toolStripButton2.Text = "导出";
            this.toolStripButton2.Click += new EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 25);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripButton3.Image = ((Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new Size(72, 22);
            this.toolStripButton3.Text = "自定义内容";
            this.toolStripButton3.Click += new EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(6, 25);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new Size(32, 22);
            this.toolStripLabel1.Text = "页数";
            // 
            // toolStripComboBox1
            // 
            this.toolStripComboBox1.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.toolStripComboBox1.Name = "toolStripComboBox1";
            this.toolStripComboBox1.Size = new Size(75, 25);
            this.toolStripComboBox1.SelectedIndexChanged += new EventHandler(this.toolStripComboBox1_SelectedIndexChanged);
            this.toolStripComboBox1.TextChanged += new EventHandler(this.toolStripComboBox1_TextChanged);
            // 
            // tslCbxZoom
            // 
            this.tslCbxZoom.Alignment = ToolStripItemAlignment.Right;
            this.tslCbxZoom.Items.AddRange(new object[] {
            "50%",
            "75%",
            "100%",
            "125%",
            "200%"});
            this.tslCbxZoom.Name = "tslCbxZoom";
            this.tslCbxZoom.Size = new Size(121, 25);
            this.tslCbxZoom.Text = "100%";
            this.tslCbxZoom.SelectedIndexChanged += new EventHandler(this.tslCbxZoom_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.BackColor = Color.FromArgb(46, 58, 74);
            this.label1.Dock = DockStyle.Top;
            this.label1.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(3, 4);
            this.label1.Name = "label1";
            this.label1.Padding = new Padding(12, 0, 0, 0);
            this.label1.Size = new Size(769, 35);
            this.label1.TabIndex = 8;
            this.label1.Text = "报告";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printDialog1
            // 
            this.printDialog1.Document = this.printDocument1;
            this.printDialog1.UseEXDialog = true;
            // 
            // tsbShowCheckDiagnostic
            // 
            this.tsbShowCheckDiagnostic.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsbShowCheckDiagnostic.Image = ((Image)(resources.GetObject("tsbShowCheckDiagnostic.Image")));
            this.tsbShowCheckDiagnostic.ImageTransparentColor = Color.Magenta;
            this.tsbShowCheckDiagnostic.Name = "tsbShowCheckDiagnostic";
            this.tsbShowCheckDiagnostic.Size = new Size(60, 22);
            this.tsbShowCheckDiagnostic.Text = "诊断意见";
            this.tsbShowCheckDiagnostic.ToolTipText = "诊断意见";
            this.tsbShowCheckDiagnostic.Click += new EventHandler(this.tsbShowCheckDiagnostic_Click);
            // 
            // FrmSingleReport
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(775, 601);
            this.Controls.Add(this.printPreviewControl1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.label1);
            this.Name = "FrmSingleReport";
            this.Padding = new Padding(3, 4, 3, 4);
            this.Text = "FrmSingleReport";
            this.Load += new EventHandler(this.FrmSingleReport_Load);
            this.KeyDown += new KeyEventHandler(this.FrmSingleReport_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

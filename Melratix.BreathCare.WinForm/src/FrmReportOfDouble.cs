/*
 * Turns a report query over breathing-day data into a multi-page report that can be previewed,
 * printed and exported as a PDF. InitReport builds an ordered page plan in PrintPageInfoList; each
 * entry pairs a drawing method with a start date and a start index. The print document's PrintPage
 * handler walks that plan through the PrintPageNum cursor. It draws every page twice, once on the
 * printer or preview surface and once on a bitmap saved to a temp "printImage" folder, and
 * ExportPdf later reads those bitmaps back in page order. The drawing methods share LogoYOffset,
 * FontName, FontSize and lgHelper, so language setup and the header drawing must run before the
 * pages that rely on them.
 */
using Melratix.BreathCare.Domain;
using Melratix.BreathCare.WinForm.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.IO;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Configuration;
using System.Threading;

namespace Melratix.BreathCare.WinForm
{
    /// <summary>
    /// The report is rebuilt from scratch by InitReport whenever the query, the language or the
    /// diagnostic opinion changes. Each pass through the print document must start with
    /// PrintPageNum at 0.
    /// </summary>
    public class FrmReportOfDouble : Form, IFrmBase
    {
        /// <summary>
        /// Zero-based index of the next entry in PrintPageInfoList for the PrintPage handler to
        /// draw. InitReport and the print button reset it to 0. The handler increments it before
        /// invoking the drawer, so drawers receive a one-based page number.
        /// </summary>
        private int PrintPageNum;
        /// <summary>
        /// Static, so every open report form shares one instance. It supplies the statistics
        /// figures and the chart definitions (ranges, interval counts, legends) that the drawing
        /// methods lay out.
        /// </summary>
        private static readonly DoubleBreathBLL bllBreath = new DoubleBreathBLL();
        private ReportQueryOfDouble ReportQuery;
        /// <summary>
        /// InitReport points this at the query's selected days, the same list object and not a
        /// copy. Usage pages take 65 entries each, the statistics pages derive their date span from
        /// it, and the summary page computes AHI from it.
        /// </summary>
        List<DoubleBreathDay> BreathDayList;
        LanguageHelper lgHelper;
        /// <summary>
        /// Created at construction only when the font file exists at that fixed path; otherwise it
        /// stays null.
        /// </summary>
        iTextSharp.text.pdf.BaseFont BF_Light = File.Exists(@"C:\Windows\Fonts\simsun.ttc") ? iTextSharp.text.pdf.BaseFont.CreateFont(@"C:\Windows\Fonts\simsun.ttc,0", "Identity-H", true) : null; //默认
        /// <summary>
        /// Both font fields are filled by InitLanguage from the language helper's font settings.
        /// Every drawing method builds its fonts from them, at FontSize or slightly smaller.
        /// </summary>
        string FontName;
        float FontSize;

        /// <summary>
        /// 检测是否按下Control键
        /// </summary>
        public bool IsPressCtr = false;
        /// <summary>
        /// Set by the header drawing to 1.5 title heights only when TryDrawLogoImage reports a
        /// centred logo. Several drawers add it to their top positions so their content clears the
        /// logo.
        /// </summary>
        public float LogoYOffset; // 根据是否有图片，返回用于做位置偏移的数值，不需要偏移则返回0

        public string strPrint = "Hello world";
        /// <summary>
        /// Number of entries in the page plan, used for the "Page: n/total" footers and to cap how
        /// many bitmaps ExportPdf reads. It stays 1 until InitReport runs.
        /// </summary>
        public int pageSize = 1;
        /// <summary>
        /// Ordered page plan: the summary page, then usage pages, then statistics pages, then one
        /// detail page per day. The list is cleared and refilled by InitReport.
        /// </summary>
        private List<PrintPageInfo> PrintPageInfoList = new List<PrintPageInfo>();

        /// <summary>
        /// Only stores the query and wires the wheel handlers here. The page plan is built later,
        /// in the Load handler.
        /// </summary>
        public FrmReportOfDouble(ReportQueryOfDouble query)
        {
            ReportQuery = query;
            InitializeComponent();
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(picBoxDetail_MouseWheel);
            // A wheel turn over the preview pages through the report. The form-level wheel handler
            // zooms instead when Control is held.
            printPreviewControl1.MouseWheel += PrintPreviewControl1_MouseWheel;
        }

        /// <summary>
        /// Moves the page selector one step per wheel notch. Setting SelectedIndex raises the
        /// combo's TextChanged event, which updates the preview's StartPage. Deltas between -10 and
        /// 10 are ignored.
        /// </summary>
        private void PrintPreviewControl1_MouseWheel(object sender, MouseEventArgs e)
        {
            // With Control held, this handler leaves the wheel to picBoxDetail_MouseWheel, which
            // changes the zoom.
            if (ModifierKeys == Keys.Control)
            {
                return;
            }

            // An empty page selector makes the modulo divide by zero. The exception is swallowed
            // here, so the wheel simply does nothing in that case.
            try
            {
                if (e.Delta < -10) //鼠标向下滚动
                {
                    // Scrolling down wraps past the end: with 3 pages, index 2 becomes (2 + 1) % 3
                    // = 0.
                    toolStripComboBox1.SelectedIndex = (toolStripComboBox1.SelectedIndex + 1) % toolStripComboBox1.Items.Count;
                }
                else if (e.Delta > 10) //鼠标向上滚动
                {
                    // Scrolling up from the first page, or from no selection at all (-1), jumps to
                    // the last page. With 3 pages, index 0 becomes 2 and index 2 becomes 1.
                    toolStripComboBox1.SelectedIndex = toolStripComboBox1.SelectedIndex <= 0 ? toolStripComboBox1.Items.Count - 1 : (toolStripComboBox1.SelectedIndex - 1) % toolStripComboBox1.Items.Count;
                }
            }
            catch (System.Exception)
            {

            }
        }

        /// <summary>
        /// 初始化报告页
        /// </summary>
        private void InitReport()
        {
            // The cursor and the plan are reset together so the next preview render starts at the
            // first entry. Without the reset, PrintPageNum would still point past the end from the
            // previous pass.
            PrintPageNum = 0;
            PrintPageInfoList.Clear();

            BreathDayList = ReportQuery.SelectedDoubleBreathDays;

            PrintPageInfo printInfo = new PrintPageInfo();
            // The summary page is only planned when the query asks for it, and it always comes
            // first.
            if (ReportQuery.IsDigestCheck)
            {
                printInfo = new PrintPageInfo() { Name = "摘要信息页面" };
                printInfo.Print += PrintPatientInfo;
                PrintPageInfoList.Add(printInfo);
            }
            if (ReportQuery.IsLongDataCheck)
            {
                // Usage pages are planned 65 days each, and at least one is always added, even for
                // an empty list. For example, 130 days gives index 0 (130 > 65, so continue) and
                // index 1 (130 <= 130, so stop), which is 2 pages. 131 days gives 3 pages.
                int pageIndex = 0;
                while (true)
                {
                    printInfo = new PrintPageInfo() { Name = "使用信息", StartIndex = pageIndex };
                    printInfo.Print += PrintUseInfo;
                    PrintPageInfoList.Add(printInfo);

                    if (BreathDayList.Count <= (pageIndex + 1) * 65)
                    {
                        break;
                    }
                    pageIndex++;
                }

                // A device mode without "CPAP" gets two statistics pages that share one drawer.
                // Their StartIndex is an offset into the chart list from GetBPAPStatisticsChart,
                // and the second page starts at 4 or 3 to match the Take(4) or Take(3) inside
                // PrintStatisticsInfoBPAP.
                if (!ReportQuery.DeviceMod.Contains("CPAP"))
                {
                    // The StartDate set here is not used for layout, because the statistics
                    // drawers overwrite their startDate parameter with the earliest selected day.
                    printInfo = new PrintPageInfo() { Name = "统计信息", StartDate = DateTime.Now, StartIndex = 0 };
                    printInfo.Print += PrintStatisticsInfoBPAP;
                    PrintPageInfoList.Add(printInfo);

                    if (CurrentData.CustomVersion == "tr_ebc")
                    {
                        printInfo = new PrintPageInfo() { Name = "统计信息", StartDate = DateTime.Now, StartIndex = 4 };
                    }
                    else
                    {
                        printInfo = new PrintPageInfo() { Name = "统计信息", StartDate = DateTime.Now, StartIndex = 3 };
                    }
                    printInfo.Print += PrintStatisticsInfoBPAP;
                    PrintPageInfoList.Add(printInfo);
                }
                else
                {
                    // CPAP mode plans a single statistics page, which draws every chart from
                    // GetCPAPStatisticsChart stacked on that page.
                    printInfo = new PrintPageInfo() { Name = "统计信息", StartDate = DateTime.Now };
                    printInfo.Print += PrintStatisticsInfoCPAP;
                    PrintPageInfoList.Add(printInfo);
                }
            }
            if (ReportQuery.IsDetailDataCheck)
            {
                // One detail page per selected day. PrintDetailInfo finds the day again in
                // CurrentData.BreathDayListOfDouble by exact StartDate equality, so both lists
                // must carry identical timestamps.
                foreach (var item in ReportQuery.SelectedDoubleBreathDays)
                {
                    printInfo = new PrintPageInfo() { Name = "明细信息", StartDate = item.StartDate, StartIndex = 0 };
                    printInfo.Print += PrintDetailInfo;
                    PrintPageInfoList.Add(printInfo);
                }
            }

            pageSize = PrintPageInfoList.Count();
            // Giving the preview its document makes it run the PrintPage handler for every planned
            // page. That run also writes the temp bitmaps that ExportPdf reads.
            printPreviewControl1.Document = printDocument1;
            // Mono's preview keeps the pages it drew when it is given the same document again.
            printPreviewControl1.InvalidatePreview();
            // The designer's placeholder items "1" to "3" are replaced with one one-based entry
            // per planned page.
            toolStripComboBox1.Items.Clear();
            for (int i = 1; i < pageSize + 1; i++)// i从1开始是方便下面打印常量“1”
            {
                toolStripComboBox1.Items.Add(i.ToString());//新建项
            }
            // Selecting the first item raises TextChanged, which sets the preview's StartPage to
            // 0.
            toolStripComboBox1.SelectedIndex = 0;//默认显示的内容是第一项
            toolStripComboBox1.Focus();
        }
        #region "--------------------报告的真实页面显示--------------------"
        /// <summary>
        /// Also reached from SetLanguage with null arguments, since neither argument is read. The
        /// field lgHelper is built before InitReport so the drawers can look up their labels.
        /// </summary>
        private void FrmReport_Load(object sender, EventArgs e)
        {
            var culture = Thread.CurrentThread.CurrentCulture.Name;
            lgHelper = new LanguageHelper(culture);
            InitReport();
            InitLanguage();
            // Setting KeyPreview lets FrmReport_KeyDown see Ctrl+P even while a toolbar control
            // has focus.
            KeyPreview = true;
            tslCbxZoom.DropDownStyle = ComboBoxStyle.DropDownList;
        }
        /// <summary>
        /// Uses its own local lgHelper for the same culture. Both font sizes come from text
        /// settings parsed with float.Parse in the current culture's number format. The form font
        /// is set in pixels, while FontSize is later used for printing fonts.
        /// </summary>
        public void InitLanguage()
        {
            LanguageHelper lgHelper = new LanguageHelper(Thread.CurrentThread.CurrentCulture.Name);
            toolStripButton1.Text = lgHelper.GetVal("Report_Print");
            toolStripButton2.Text = lgHelper.GetVal("Report_Export");
            toolStripButton3.Text = lgHelper.GetVal("Report_Custom");
            toolStripLabel1.Text = lgHelper.GetVal("Report_Pages");
            tsbShowCheckDiagnostic.Text = lgHelper.GetVal("Diagnostic_Opinion");
            label1.Text = lgHelper.GetVal("Main_Report");
            string name = lgHelper.GetFont("familyName");
            float emSize = float.Parse(lgHelper.GetFont("emSize"));
            this.Font = new Font(name, emSize, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            FontName = name;
            FontSize = float.Parse(lgHelper.GetFont("emSizePrint"));
        }
        /// <summary>
        /// 按住control键和鼠标中键滚动可以放大图片
        /// </summary>
        private void picBoxDetail_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Zooms only when Control is held and IsPressCtr is also set. Each notch moves the
            // zoom selector one step within its item range without wrapping, so from "100%" (index
            // 2) one notch up gives "125%". The selection change then calls
            // tslCbxZoom_SelectedIndexChanged.
            if ((Control.ModifierKeys != Keys.Control))
            {
                return;
            }

            if (e.Delta > 0)
            {
                if (IsPressCtr)
                {
                    if (tslCbxZoom.SelectedIndex < tslCbxZoom.Items.Count - 1)
                    {
                        tslCbxZoom.SelectedIndex += 1;
                    }
                }
            }
            else if (IsPressCtr)
            {
                if (tslCbxZoom.SelectedIndex > 0)
                {
                    tslCbxZoom.SelectedIndex -= 1;
                }
            }
        }
        /// <summary>
        /// Keys.LButton | Keys.ShiftKey has the same value as Keys.ControlKey, so the flag is set
        /// by the Ctrl key arriving with the Control modifier. Any other dialog key clears it. The
        /// key is always passed on to the base class.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.LButton | Keys.ShiftKey)) { IsPressCtr = true; }
            else IsPressCtr = false;
            return base.ProcessDialogKey(keyData);
        }
        /// <summary>
        /// 当切换了语言后，需要重新初始化报告的字段
        /// </summary>
        public void SetLanguage()
        {
            // Re-running the whole load path rebuilds both the page plan and every translated
            // label and font.
            FrmReport_Load(null, null);
        }
        /// <summary>
        /// Runs once per page, both for the preview and for a real print. PrintPageNum carries the
        /// position between calls, and HasMorePages tells the document whether to call again.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            // PageBounds is in hundredths of an inch, so an A4 page gives a bitmap of about 827 by
            // 1169 pixels that uses the same coordinates as the printer drawing.
            Bitmap bitmap = new Bitmap(e.PageBounds.Width, e.PageBounds.Height);
            Graphics pg = Graphics.FromImage(bitmap);

            g.Clear(Color.White);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            pg.Clear(Color.White);
            pg.SmoothingMode = SmoothingMode.AntiAlias;

            var printInfo = PrintPageInfoList[PrintPageNum];
            // The cursor advances before the drawer is invoked, so the drawer receives a one-based
            // number. That number is used both for its footer and for the bitmap's file name.
            PrintPageNum++;

            printInfo.Print.Invoke(g, e.PageBounds.Width, e.PageBounds.Height, printInfo.StartDate, printInfo.StartIndex, PrintPageNum);
            // The same drawer runs a second time on the bitmap so the page can be saved for the
            // PDF export. Both runs see identical arguments.
            printInfo.Print.Invoke(pg, e.PageBounds.Width, e.PageBounds.Height, printInfo.StartDate, printInfo.StartIndex, PrintPageNum);
            if (PrintPageNum >= PrintPageInfoList.Count)
            {
                e.HasMorePages = false;
            }
            else
            {
                e.HasMorePages = true;
            }
            string path = System.IO.Path.GetTempPath() + "printImage";
            if (!Directory.Exists(path)) Directory.CreateDirectory(path);
            // The file is named "<page>.bmp", so each pass overwrites the files of earlier passes
            // that had the same page numbers.
            bitmap.Save(Path.Combine(path, PrintPageNum.ToString() + ".bmp"));
            pg.Dispose();
        }
        /// <summary>
        /// Shared header for every page except the summary. It draws the optional logo, the centred
        /// title and the patient's basic details in a three-column grid. With a width of 827,
        /// printWidth is 787 and each column is (787 - 20) / 3 ≈ 255.7 units wide.
        /// </summary>
        private void PrintPatientHead(Graphics g, int width, int height)
        {
            string devMod = ReportQuery.DeviceMod.Contains("CPAP") ? "CPAP" : "BPAP";
            string title = "Melratix " + devMod + " " + lgHelper.GetVal("Report_CheckReport");
            // A non-empty CurrentData.ReportName replaces the generated title.
            if (CurrentData.ReportName != "")
            {
                title = CurrentData.ReportName;
            }
            // The logo is drawn first because the title is pushed down 1.5 title heights only when
            // it is centred, which is the only case where this call returns true.
            bool containsImg = TryDrawLogoImage(g);
            var pInfo = CurrentData.PatientInfo;
            // A missing patient record is replaced with an empty one, so the rows still print with
            // blank values.
            if (pInfo == null)
            {
                pInfo = new PatientInfo();
            }
            int startX = 20;
            int printWidth = width - 40;
            Font fontTitle = new Font(FontName, 14);
            Font fontContent = new Font(FontName, FontSize);
            Font fontContent2 = new Font(FontName, FontSize);
            SolidBrush brush = new SolidBrush(Color.FromArgb(209, 209, 211));
            float offsetX = (printWidth - 20) / 3f;
            float sx = 0;
            float sy = 0;
            //第一行
            SizeF sizeTitle = g.MeasureString(title, fontTitle);
            // Both fonts have the same family and size, so sizebase and sizebase2 match. Each row
            // advances by that line height plus 5.
            SizeF sizebase = g.MeasureString(lgHelper.GetVal("Patient_BasicInfo"), fontContent2);
            SizeF sizebase2 = g.MeasureString(lgHelper.GetVal("Patient_BasicInfo"), fontContent);
            // printWidth / 2 is integer division. With printWidth 787 the centre is 393 + 20 =
            // 413, and the title starts at 413 minus half its width.
            sx = printWidth / 2 + startX - sizeTitle.Width / 2;
            sy = 50;
            if (containsImg)
            {
                sy += sizeTitle.Height * 1.5f;
                LogoYOffset = sizeTitle.Height * 1.5f;
            }
            g.DrawString(title, fontTitle, Brushes.Black, sx, sy);

            //2,基本信息
            sx = startX;
            sy = sy + sizeTitle.Height + 20;
            g.FillRectangle(brush, sx, sy, printWidth, sizebase2.Height);
            g.DrawString(lgHelper.GetVal("Patient_BasicInfo"), fontContent, Brushes.Black, sx + 10, sy);
            sx = sx + 10;
            sy = sy + sizebase.Height + 10;
            g.DrawString(lgHelper.GetVal("Patient_Name") + "：" + pInfo.Name, fontContent2, Brushes.Black, sx, sy);
            g.DrawString(lgHelper.GetVal("Patient_Birthday") + "：" + (pInfo.BirthdayVal != null ? pInfo.BirthdayVal.Value.ToString(CommonUtil.DatePattern) : ""), fontContent2, Brushes.Black, sx + offsetX, sy);
            g.DrawString(lgHelper.GetVal("Patient_Sex") + "：" + pInfo.Sex, fontContent2, Brushes.Black, sx + offsetX * 2, sy);
            sy = sy + sizebase.Height + 5;
            g.DrawString(lgHelper.GetVal("Patient_Height") + "：" + pInfo.Height.ToString() + " cm", fontContent2, Brushes.Black, sx, sy);
            g.DrawString(lgHelper.GetVal("Patient_Weight") + "：" + pInfo.Weight.ToString() + " kg", fontContent2, Brushes.Black, sx + offsetX, sy);
            g.DrawString(lgHelper.GetVal("Patient_BMI") + "：" + pInfo.BMI, fontContent2, Brushes.Black, sx + offsetX * 2, sy);
            sy = sy + sizebase.Height + 5;
            g.DrawString(lgHelper.GetVal("Patient_Tel") + "：" + pInfo.Tel, fontContent2, Brushes.Black, sx, sy);
            g.DrawString(lgHelper.GetVal("Patient_Email") + "：" + pInfo.Email, fontContent2, Brushes.Black, sx + offsetX * 1, sy);
            g.DrawString("SN" + "：" + pInfo.SN, fontContent2, Brushes.Black, sx + offsetX * 2, sy);
            sy = sy + sizebase.Height + 5;
            g.DrawString(lgHelper.GetVal("Patient_Address") + "：" + pInfo.Address, fontContent2, Brushes.Black, sx, sy);
            g.DrawString(lgHelper.GetVal("Patient_ID") + "：" + pInfo.ID, fontContent2, Brushes.Black, sx + offsetX * 1, sy);
            g.DrawString(lgHelper.GetVal("Patient_Age") + "：" + pInfo.Age.ToString(), fontContent2, Brushes.Black, sx + offsetX * 2, sy);

        }
        /// <summary>
        /// Summary page: the report title and logo, then patient and diagnosis details, usage
        /// figures from the statistics object, and a wrapped diagnostic text. It closes with
        /// signature labels and the page footer. It draws its own header rather than calling
        /// PrintPatientHead because its layout continues beneath it.
        /// </summary>
        private void PrintPatientInfo(Graphics g, int width, int height, DateTime startDate, int startIndex, int PageN)
        {
            string devMod = ReportQuery.DeviceMod.Contains("CPAP") ? "CPAP" : "BPAP";
            string title = "Melratix " + devMod + " " + lgHelper.GetVal("Report_CheckReport");
            if (CurrentData.ReportName != "")
            {
                title = CurrentData.ReportName;
            }
            bool containsImg = TryDrawLogoImage(g);
            var pInfo = CurrentData.PatientInfo;
            if (pInfo == null)
            {
                pInfo = new PatientInfo();
            }

            //计算AHI
            if (string.IsNullOrEmpty(pInfo.AfterAHI))
            {
                // Only runs when no AfterAHI is stored. It takes the latest day that has a detail
                // with Mod 0 and CurAI above 0, then averages CurAI and CurHI over that day's Mod
                // 0 details and multiplies each by 60.
                var ret = BreathDayList.Where(m => m.BreathDetailList.Where(d => d.Mod == 0 && d.CurAI > 0).Count() > 0).OrderByDescending(m => m.StartDate).FirstOrDefault();
                if (ret != null)
                {
                    List<DoubleBreathDetail> data = ret.BreathDetailList.Where(m => m.Mod == 0).ToList();
                    var AI = data.Average(m => m.CurAI) * 60;
                    // Each index is rounded to one decimal by formatting and parsing it back, and
                    // the two are then added. For example, averages of 0.05 and 0.02 give 3.0 +
                    // 1.2 = 4.2.
                    var AfterAI = float.Parse(AI.ToString("#0.0")).ToString();
                    var HI = data.Average(m => m.CurHI) * 60;
                    var AfterHI = float.Parse(HI.ToString("#0.0")).ToString();
                    var AHI = float.Parse(AfterAI) + float.Parse(AfterHI);
                    var AfterAHI = AHI.ToString();
                    // pInfo is the same object as CurrentData.PatientInfo when that is set, so the
                    // computed value is kept there and the next render skips this calculation.
                    pInfo.AfterAHI = AfterAHI;
                }

                // For "tr_ebc" the value is recomputed over all details of the latest day with any
                // CurAI above 0, regardless of Mod. That result replaces the one above.
                if (CurrentData.CustomVersion == "tr_ebc")
                {
                    ret = BreathDayList.Where(m => m.BreathDetailList.Where(d => d.CurAI > 0).Count() > 0).OrderByDescending(m => m.StartDate).FirstOrDefault();
                    if (ret != null)
                    {
                        List<DoubleBreathDetail> data = ret.BreathDetailList;
                        var AI = data.Average(m => m.CurAI) * 60;
                        var AfterAI = float.Parse(AI.ToString("#0.0")).ToString();
                        var HI = data.Average(m => m.CurHI) * 60;
                        var AfterHI = float.Parse(HI.ToString("#0.0")).ToString();
                        var AHI = float.Parse(AfterAI) + float.Parse(AfterHI);
                        pInfo.AfterAHI = AHI.ToString();
                    }
                }
            }

            int startX = 20;
            int startY = 10;
            int printWidth = width - 40;
            Font fontTitle = new Font(FontName, 14);
            Font fontContent = new Font(FontName, FontSize);
            Font fontContent2 = new Font(FontName, FontSize);
            SolidBrush brush = new SolidBrush(Color.FromArgb(209, 209, 211));
            float offsetX = (printWidth - 20) / 3f;
            float offsetX2 = (printWidth - 20) / 2f;
            float sx = 0;
            float sy = 0;

            //第一行
            SizeF sizeTitle = g.MeasureString(title, fontTitle);
            SizeF sizebase = g.MeasureString(lgHelper.GetVal("Patient_BasicInfo"), fontContent2);
            SizeF sizebase2 = g.MeasureString(lgHelper.GetVal("Patient_BasicInfo"), fontContent);
            sx = printWidth / 2 + startX - sizeTitle.Width / 2;
            sy = 50;
            if (containsImg)
            {
                sy += sizeTitle.Height * 1.5f;
                LogoYOffset = sizeTitle.Height * 1.5f;
            }

            StatisticsInfo stat;
            // A single selected item uses the per-item overload and several items use the list
            // overload. Both return a StatisticsInfo whose fields are already formatted as
            // strings.
            List<DoubleBreathItem> breathItems = Extensions.AsDoubleBreathItems(ReportQuery.SelectedBreathItems);
            if (breathItems.Count == 1)
            {
                stat = bllBreath.GetMultipleStatisticsInfo(breathItems.First(), "");
            }
            else
            {
                stat = bllBreath.GetMultipleStatisticsInfo(breathItems);
            }
            g.DrawString(title, fontTitle, Brushes.Black, sx, sy);

            //2,基本信息
            sx = startX;
            sy = sy + sizeTitle.Height + 20;
            g.FillRectangle(brush, sx, sy, printWidth, sizebase2.Height);
            g.DrawString(lgHelper.GetVal("Patient_BasicInfo"), fontContent, Brushes.Black, sx + 10, sy);
            sx = sx + 10;
            sy = sy + sizebase.Height + 10;
            g.DrawString(lgHelper.GetVal("Patient_Name") + "：" + pInfo.Name, fontContent2, Brushes.Black, sx, sy);
            g.DrawString(lgHelper.GetVal("Patient_Birthday") + "：" + (pInfo.BirthdayVal != null ? pInfo.BirthdayVal.Value.ToString(CommonUtil.DatePattern) : ""), fontContent2, Brushes.Black, sx + offsetX, sy);
            g.DrawString(lgHelper.GetVal("Patient_Sex") + "：" + pInfo.Sex, fontContent2, Brushes.Black, sx + offsetX * 2, sy);
            sy = sy + sizebase.Height + 5;
            g.DrawString(lgHelper.GetVal("Patient_Height") + "：" + pInfo.Height.ToString() + " cm", fontContent2, Brushes.Black, sx, sy);
            g.DrawString(lgHelper.GetVal("Patient_Weight") + "：" + pInfo.Weight.ToString() + " kg", fontContent2, Brushes.Black, sx + offsetX, sy);
            g.DrawString(lgHelper.GetVal("Patient_BMI") + "：" + pInfo.BMI, fontContent2, Brushes.Black, sx + offsetX * 2, sy);
            sy = sy + sizebase.Height + 5;
            g.DrawString(lgHelper.GetVal("Patient_Tel") + "：" + pInfo.Tel, fontContent2, Brushes.Black, sx, sy);
            g.DrawString(lgHelper.GetVal("Patient_Email") + "：" + pInfo.Email, fontContent2, Brushes.Black, sx + offsetX * 1, sy);
            g.DrawString("SN" + "：" + pInfo.SN, fontContent2, Brushes.Black, sx + offsetX * 2, sy);
            sy = sy + sizebase.Height + 5;
            g.DrawString(lgHelper.GetVal("Patient_Address") + "：" + pInfo.Address, fontContent2, Brushes.Black, sx, sy);
            g.DrawString(lgHelper.GetVal("Patient_ID") + "：" + pInfo.ID, fontContent2, Brushes.Black, sx + offsetX * 1, sy);
            g.DrawString(lgHelper.GetVal("Patient_Age") + "：" + pInfo.Age.ToString(), fontContent2, Brushes.Black, sx + offsetX * 2, sy);
            sy = sy + sizebase.Height + 30;
            g.FillRectangle(brush, sx - 10, sy, printWidth, sizebase2.Height);
            g.DrawString(lgHelper.GetVal("Patient_DiagnosticInfo"), fontContent, Brushes.Black, sx, sy);
            sy = sy + sizebase.Height + 10;
            g.DrawString(lgHelper.GetVal("Patient_PCategory") + "：" + pInfo.PatientCategoryStr, fontContent2, Brushes.Black, sx, sy);
            sy = sy + sizebase.Height + 5;
            g.DrawString(lgHelper.GetVal("Patient_TypeOfDisease") + "：" + pInfo.DiseaseCategory, fontContent2, Brushes.Black, sx, sy);
            g.DrawString(lgHelper.GetVal("Patient_SBP") + "：" + pInfo.Systolic + " mmHg", fontContent2, Brushes.Black, sx + offsetX, sy);
            g.DrawString(lgHelper.GetVal("Patient_DBP") + "：" + pInfo.Diastolic + " mmHg", fontContent2, Brushes.Black, sx + offsetX * 2, sy);
            // The CPAP block prints when either the patient's device or the query's device mode
            // contains "CPAP".
            if (pInfo.PapDevice.Contains("CPAP") || ReportQuery.DeviceMod.Contains("CPAP"))
            {
                sy = sy + sizebase.Height + 5;
                g.DrawString(lgHelper.GetVal("Patient_PAPDevice") + "：" + pInfo.PapDevice, fontContent2, Brushes.Black, sx, sy);
                sy = sy + sizebase.Height + 5;
                g.DrawString(lgHelper.GetVal("Patient_PressureLevel") + "：" + pInfo.PressureLevel + " cmH2O", fontContent2, Brushes.Black, sx, sy);
            }
            sy = sy + sizebase.Height + 5;
            g.DrawString(lgHelper.GetVal("Patient_BeforeAHI") + "：" + pInfo.BeforeAHI, fontContent2, Brushes.Black, sx, sy);

            // && binds tighter than ||, so this block prints for a non-empty, non-CPAP patient
            // device, or whenever the query's mode lacks "CPAP". A CPAP patient with a BPAP query
            // therefore gets both blocks. When neither condition holds, only the mask row is
            // printed.
            if (!pInfo.PapDevice.Contains("CPAP") && pInfo.PapDevice != "" || !ReportQuery.DeviceMod.Contains("CPAP"))
            {
                sy = sy + sizebase.Height + 5;
                g.DrawString(lgHelper.GetVal("Patient_PAPDevice") + "：" + pInfo.PapDevice, fontContent2, Brushes.Black, sx, sy);
                sy = sy + sizebase.Height + 5;
                g.DrawString(lgHelper.GetVal("Patient_IPAP") + "：" + pInfo.IPAP + " cmH2O", fontContent2, Brushes.Black, sx, sy);
                g.DrawString(lgHelper.GetVal("Patient_EPAP") + "：" + pInfo.EPAP + " cmH2O", fontContent2, Brushes.Black, sx + offsetX, sy);
                sy = sy + sizebase.Height + 5;
                g.DrawString(lgHelper.GetVal("Patient_IE") + "：" + pInfo.IE, fontContent2, Brushes.Black, sx, sy);
                g.DrawString(lgHelper.GetVal("Patient_RR") + "：" + pInfo.RR, fontContent2, Brushes.Black, sx + offsetX, sy);
                g.DrawString(lgHelper.GetVal("Patient_VT") + "：" + pInfo.VT + " ml", fontContent2, Brushes.Black, sx + offsetX * 2, sy);
                sy = sy + sizebase.Height + 5;
                g.DrawString(lgHelper.GetVal("Patient_Mask") + "：" + pInfo.Mask, fontContent2, Brushes.Black, sx, sy);
            }
            else
            {
                sy = sy + sizebase.Height + 5;
                g.DrawString(lgHelper.GetVal("Patient_Mask") + "：" + pInfo.Mask, fontContent2, Brushes.Black, sx, sy);
            }

            sy = sy + sizebase.Height + 30;
            g.FillRectangle(brush, sx - 10, sy, printWidth, sizebase.Height);
            g.DrawString(lgHelper.GetVal("SChart_UseCondition"), fontContent, Brushes.Black, sx, sy);
            sy = sy + sizebase.Height + 10;
            // Per-day selection shows the query's StartDate and EndDate in the report pattern,
            // while a range selection shows the range bounds in the plain date pattern.
            string startDateStr = ReportQuery.SelectionKind == SelectionKind.Each ? ReportQuery.StartDate.ToString(CommonUtil.DatePatternOfReport) : ReportQuery.RangeStartDate.ToString(CommonUtil.DatePattern);
            string endDateStr = ReportQuery.SelectionKind == SelectionKind.Each ? ReportQuery.EndDate.ToString(CommonUtil.DatePatternOfReport) : ReportQuery.RangeEndDate.ToString(CommonUtil.DatePattern);
            var day = breathItems.First().BreathDay;
            // The day span is inclusive and uses Math.Abs, so item order does not matter. Items
            // dated the 10th and the 1st give 9 + 1 = 10 days.
            double allDays = Math.Abs(day.StartDate.Date.Subtract(breathItems.Last().BreathDay.StartDate.Date).TotalDays) + 1;
            // For a range selection the denominator is the whole chosen range, such as 30 for a
            // 30-day range, rather than the span of the days that have data.
            double allDays2 = ReportQuery.SelectionKind == SelectionKind.Each ? allDays : (ReportQuery.RangeEndDate.Date.Subtract(ReportQuery.RangeStartDate.Date).Days + 1);
            string strAllDays2 = allDays2.ToString();

            g.DrawString(lgHelper.GetVal("Report_DateRange") + "：" + startDateStr + " ~ " + endDateStr, fontContent2, Brushes.Black, sx, sy);
            g.DrawString(lgHelper.GetVal("Patient_PAPDevice") + "：" + ReportQuery.DeviceMod, fontContent2, Brushes.Black, sx + offsetX2, sy);
            sy = sy + sizebase.Height + 5;
            g.DrawString(lgHelper.GetVal("SChart_TotalDays") + "/" + lgHelper.GetVal("Total_Days_Selected") + "：" + stat.UseDays + "/" + strAllDays2, fontContent2, Brushes.Black, sx, sy);
            g.DrawString(lgHelper.GetVal("Report_AveTime") + "：" + stat.UseAvegTime, fontContent2, Brushes.Black, sx + offsetX2, sy);
            sy = sy + sizebase.Height + 5;
            g.DrawString(lgHelper.GetVal("SChart_More4TotalDays") + "：" + stat.UseGE4HourDays, fontContent2, Brushes.Black, sx, sy);
            g.DrawString(lgHelper.GetVal("Report_ShortTime") + "：" + stat.UseShortTime, fontContent2, Brushes.Black, sx + offsetX2, sy);
            sy = sy + sizebase.Height + 5;
            g.DrawString(lgHelper.GetVal("Report_LongTime") + "：" + stat.UseLongTime, fontContent2, Brushes.Black, sx, sy);
            sy = sy + sizebase.Height + 5;
            g.DrawString(lgHelper.GetVal("Used_Days_Gt_4_Hours__of_Total_Days_Used_") + "：" + stat.UseGE4HourDaysPercent, fontContent2, Brushes.Black, sx, sy);
            sy = sy + sizebase.Height + 5;
            g.DrawString(lgHelper.GetVal("Used_Days_Lt_4_Hours__of_Total_Days_Used_") + "：" + stat.UseLE4HourDaysPercent, fontContent2, Brushes.Black, sx, sy);

            // These shares are taken against the selected days rather than the used days. With 20
            // used days, 15 of them at 4 hours or more, and 30 selected days, the first string is
            // 15 * 100 / 30 = 50.0% and the second is 5 * 100 / 30 = 16.7%.
            int useDays = int.Parse(stat.UseDays);
            int day4Hour = int.Parse(stat.UseGE4HourDays);
            int day4HourLS = useDays - day4Hour;
            string day4HourLSper = ((double)day4Hour * 100 / allDays2).ToString("#0.0") + "%";
            string day4HourAboveper = ((double)day4HourLS * 100 / allDays2).ToString("#0.0") + "%";
            sy = sy + sizebase.Height + 5;
            // day4HourLSper holds the share for days at or over 4 hours and is drawn under the
            // Gt_4 label. day4HourAboveper holds the rest and is drawn under the Lt_4 label.
            g.DrawString(lgHelper.GetVal("Used_Days_Gt_4_Hours__of_Total_Days_Selected_") + "：" + day4HourLSper, fontContent2, Brushes.Black, sx, sy);
            sy = sy + sizebase.Height + 5;
            g.DrawString(lgHelper.GetVal("Used_Days_Lt_4_Hours__of_Total_Days_Selected_") + "：" + day4HourAboveper, fontContent2, Brushes.Black, sx, sy);
            sy = sy + sizebase.Height + 5;

            // CPAP pressures print when the mode contains "CPAP". The IPAP/EPAP block below tests
            // for inequality with "CPAP" instead, so a mode that merely contains "CPAP" prints
            // both blocks.
            if (ReportQuery.DeviceMod.Contains("CPAP"))
            {
                g.DrawString(lgHelper.GetVal("SChart_AveP") + "：" + stat.CPAPAvegP + " cmH2O", fontContent2, Brushes.Black, sx, sy);
                g.DrawString(lgHelper.GetVal("SChart_MaxP") + "：" + stat.CPAPMaxP + " cmH2O", fontContent2, Brushes.Black, sx + offsetX2, sy);
                sy = sy + sizebase.Height + 5;
                g.DrawString(lgHelper.GetVal("SChart_MinP") + "：" + stat.CPAPMinP + " cmH2O", fontContent2, Brushes.Black, sx, sy);
                g.DrawString(lgHelper.GetVal("SChart_90P") + "：" + stat.CPAPAveg90P + " cmH2O", fontContent2, Brushes.Black, sx + offsetX2, sy);
                sy = sy + sizebase.Height + 5;
            }
            if (ReportQuery.DeviceMod != "CPAP")
            {
                g.DrawString(lgHelper.GetVal("SChart_IPAP_Ave") + "：" + stat.IPAPAvegP + " cmH2O", fontContent2, Brushes.Black, sx, sy);
                g.DrawString(lgHelper.GetVal("SChart_IPAP_Max") + "：" + stat.IPAPMaxP + " cmH2O", fontContent2, Brushes.Black, sx + offsetX2, sy);
                sy = sy + sizebase.Height + 5;
                g.DrawString(lgHelper.GetVal("SChart_IPAP_Min") + "：" + stat.IPAPMinP + " cmH2O", fontContent2, Brushes.Black, sx, sy);
                sy = sy + sizebase.Height + 5;
                g.DrawString(lgHelper.GetVal("SChart_EPAP_Ave") + "：" + stat.EPAPAvegP + " cmH2O", fontContent2, Brushes.Black, sx, sy);
                g.DrawString(lgHelper.GetVal("SChart_EPAP_Max") + "：" + stat.EPAPMaxP + " cmH2O", fontContent2, Brushes.Black, sx + offsetX2, sy);
                sy = sy + sizebase.Height + 5;
                g.DrawString(lgHelper.GetVal("SChart_EPAP_Min") + "：" + stat.EPAPMinP + " cmH2O", fontContent2, Brushes.Black, sx, sy);
                sy = sy + sizebase.Height + 5;
            }
            g.DrawString(lgHelper.GetVal("SChart_AveLV") + "：" + stat.AvegLV + "  Lpm", fontContent2, Brushes.Black, sx, sy);
            g.DrawString(lgHelper.GetVal("SChart_MaxLV") + "：" + stat.MaxLV + "  Lpm", fontContent2, Brushes.Black, sx + offsetX2, sy);
            sy = sy + sizebase.Height + 5;
            g.DrawString(lgHelper.GetVal("SChart_MinLV") + "：" + stat.MinLV + " Lpm", fontContent2, Brushes.Black, sx, sy);
            sy = sy + sizebase.Height + 5;
            g.DrawString(lgHelper.GetVal("SChart_AveVT") + "：" + stat.AvegVT + " ML", fontContent2, Brushes.Black, sx, sy);
            g.DrawString(lgHelper.GetVal("SChart_AveMV") + "：" + stat.AvegMV + " L", fontContent2, Brushes.Black, sx + offsetX2, sy);
            sy = sy + sizebase.Height + 5;
            // When AHI is missing or "--", AI and HI share one row. Otherwise AHI and AI fill one
            // row and HI moves to the next.
            if (string.IsNullOrWhiteSpace(stat.AHI) || stat.AHI == "--")
            {
                g.DrawString("AI：" + stat.OAI, fontContent2, Brushes.Black, sx, sy);
                g.DrawString("HI：" + stat.HI, fontContent2, Brushes.Black, sx + offsetX2, sy);
            }
            else
            {
                g.DrawString("AHI：" + stat.AHI, fontContent2, Brushes.Black, sx, sy);
                g.DrawString("AI：" + stat.OAI, fontContent2, Brushes.Black, sx + offsetX2, sy);
                sy = sy + sizebase.Height + 5;
                g.DrawString("HI：" + stat.HI, fontContent2, Brushes.Black, sx, sy);
            }
            sy = sy + sizebase.Height + 5;
            g.DrawString(lgHelper.GetVal("SChart_MaxSpo") + "：" + stat.MaxSpo, fontContent2, Brushes.Black, sx, sy);
            g.DrawString(lgHelper.GetVal("SChart_MinSpo") + "：" + stat.MinSpo, fontContent2, Brushes.Black, sx + offsetX2, sy);
            sy = sy + sizebase.Height + 5;
            g.DrawString(lgHelper.GetVal("GChart_AveSPO2") + "：" + stat.AvegSpo, fontContent2, Brushes.Black, sx, sy);
            g.DrawString("ODI：" + stat.ODI, fontContent2, Brushes.Black, sx + offsetX2, sy);
            sy = sy + sizebase.Height + 30;
            g.FillRectangle(brush, sx - 10, sy, printWidth, sizebase.Height);
            g.DrawString(lgHelper.GetVal("Patient_Diagnostic") ?? "", fontContent, Brushes.Black, sx, sy);
            sy = sy + sizebase.Height + 10;
            // The diagnostic text wraps inside a box eight lines high. Text beyond that box is
            // clipped.
            g.DrawString(pInfo.Diagnostic, fontContent2, Brushes.Black, new RectangleF(sx, sy, printWidth - 50, sizebase.Height * 8));
            // The date and doctor signature labels sit 130 and 100 units above the page bottom,
            // offset from the right edge by printWidth - 150. startY (10) is used here only as an
            // x offset.
            g.DrawString(lgHelper.GetVal("Chart_Data") + "：", fontContent2, Brushes.Black, startY + printWidth - 150, height - 130);
            g.DrawString(lgHelper.GetVal("Report_Doctor") + "：", fontContent2, Brushes.Black, startY + printWidth - 150, height - 100);
            g.DrawString("Page:" + PageN.ToString() + "/" + pageSize.ToString(), fontContent2, Brushes.Black, 50, height - 100);
        }
        /// <summary>
        /// Usage page: one row per day for up to 65 days. The timeline runs from noon to the next
        /// noon, with blue bars for each session and a table of per-day values to the right.
        /// startIndex selects which block of 65 days from BreathDayList is drawn.
        /// </summary>
        public void PrintUseInfo(Graphics g, int width, int height, DateTime startDate, int startIndex, int pageN)
        {
            PrintPatientHead(g, width, height);
            Font fontContent = new Font(FontName, FontSize - 2, System.Drawing.FontStyle.Regular);
            Brush brush = new SolidBrush(Color.Black);
            Brush breathBrush = new SolidBrush(Color.Blue);
            Pen penDot = new Pen(Color.Gray);
            penDot.DashStyle = DashStyle.Dash;

            //绘制
            int displayMinuts = width - 120;
            // The timeline takes 60% of the width left after margins. A width of 827 gives (827 -
            // 120) * 0.6 ≈ 424 units for 24 hours, about 17.7 per hour.
            displayMinuts = (int)(displayMinuts * 0.6);
            int drawHeight = height - 380;
            int rowHeight = 15;
            // Rows of 15 units fill height - 380, rounded down to whole rows. When fewer than the
            // 65 days InitReport puts on a page fit, the rows are made narrower: a height of 1169
            // gives 789 / 15 = 52, so 65 rows of 789 / 65 = 12 units and a frame 780 high.
            int rowNum = drawHeight / rowHeight;
            if (rowNum < 65)
            {
                rowNum = 65;
                rowHeight = drawHeight / 65;
            }
            drawHeight = rowHeight * rowNum;
            // 250 leaves room for the header and patient grid, and the logo offset shifts the grid
            // further down when a centred logo was drawn.
            int startY = 250 + (int)LogoYOffset;

            DateTime sTime = new DateTime(2017, 10, 25);
            // A fixed sample date is used only to measure how wide a formatted date label is, so
            // the grid starts just right of the date column.
            float xTimeWidth = g.MeasureString(sTime.ToString(CommonUtil.DatePattern), fontContent).Width;

            float topMinutusWidth = 30 + xTimeWidth;
            //绘制水平
            for (int i = 1; i < rowNum; i++)
            {
                // Horizontal separators are drawn between rows only, because the outer frame
                // supplies the top and bottom edges.
                int offsetY = startY + rowHeight * i;
                g.DrawLine(penDot, topMinutusWidth, offsetY, displayMinuts + topMinutusWidth, offsetY);
            }
            //绘制垂直
            for (int i = 0; i <= 24; i += 2)
            {
                // Labels run every two hours from 12 through to 12 again. Adding 12 + i hours to
                // midnight gives the label hour, so i = 14 is 26 hours, shown as "02".
                DateTime eTime = DateTime.Now;
                eTime = eTime.Date;
                eTime = eTime.AddHours(12 + i);
                string hourStr = eTime.Hour.ToString().PadLeft(2, '0');
                float offsetX = topMinutusWidth + displayMinuts / 24f * i;
                g.DrawString(hourStr, fontContent, brush, offsetX - 6, startY - 15);
                // The first and last verticals coincide with the frame, so only their labels are
                // drawn.
                if (i == 0 || i == 24)
                {
                    continue;
                }
                g.DrawLine(penDot, offsetX, startY, offsetX, drawHeight + startY);
            }

            float sBeathX = topMinutusWidth + displayMinuts + 20;
            int sBeathY = startY - 30;
            // Picks this page's block of days. With 100 days and startIndex 1, it skips 65 and
            // draws the remaining 35 rows.
            var days = BreathDayList.Skip(startIndex * 65).Take(65).ToList();
            for (int i = 0; i < days.Count; i++)
            {
                if (i > rowNum - 1)
                {
                    break;
                }
                int index = i;
                var eTime = days[index].StartDate;
                string date = eTime.ToString(CommonUtil.DatePattern);
                int offsetY = startY + 8 + rowHeight * i;
                g.DrawString(date, fontContent, brush, 30, offsetY - 5);
                // Modes without "CPAP" list mode, IPAP, EPAP, leak and usage time. "tr_ebc" adds
                // an AHI column. CPAP lists initial and mean pressure, leak, time, AHI and SI. The
                // x offsets must stay in step with the column headings drawn after the grid.
                if (!ReportQuery.DeviceMod.Contains("CPAP"))
                {
                    g.DrawString(days[index].ModStr, fontContent, brush, sBeathX + 1, offsetY - 5);
                    g.DrawString(days[index].AveIPAP.ToString("#0.0"), fontContent, brush, sBeathX + 55, offsetY - 5);
                    g.DrawString(days[index].AveEPAP.ToString("#0.0"), fontContent, brush, sBeathX + 110, offsetY - 5);
                    g.DrawString(days[index].AveLV.ToString("#0.0"), fontContent, brush, sBeathX + 155, offsetY - 5);
                    g.DrawString(days[index].UseTimeStr.ToString(), fontContent, brush, sBeathX + 200, offsetY - 5);
                    if (CurrentData.CustomVersion == "tr_ebc")
                    {
                        g.DrawString(days[index].AHI, fontContent, brush, sBeathX + 250, offsetY - 5);
                    }
                }
                else
                {
                    g.DrawString(days[index].PInit.ToString("#0.0"), fontContent, brush, sBeathX + 1, offsetY - 5);
                    g.DrawString(days[index].AvePreCPAP.ToString("#0.0"), fontContent, brush, sBeathX + 55, offsetY - 5);
                    g.DrawString(days[index].AveLV.ToString("#0.0"), fontContent, brush, sBeathX + 110, offsetY - 5);
                    g.DrawString(days[index].UseTimeStr.ToString(), fontContent, brush, sBeathX + 155, offsetY - 5);
                    g.DrawString(days[index].AHI, fontContent, brush, sBeathX + 220, offsetY - 5);
                    g.DrawString(days[index].SI, fontContent, brush, sBeathX + 260, offsetY - 5);
                }

                foreach (var item in days[index].BreathEachList)
                {
                    // Times are shifted back 12 hours so noon maps to x = 0. Both ends are
                    // measured from the shifted midnight of the session start, so a session that
                    // crosses into the next day keeps growing to the right instead of wrapping.
                    int x1 = (int)((item.StartTime.AddHours(-12) - item.StartTime.AddHours(-12).Date).TotalHours * displayMinuts / 24);
                    // For a 23:00 to 07:00 session the shifted times are 11:00 and 19:00 on the
                    // same date. With 424 units, x1 = 11 * 424 / 24 = 194 and x2 = 335, giving a
                    // bar 141 wide.
                    int x2 = (int)((item.EndTime.AddHours(-12) - item.StartTime.AddHours(-12).Date).TotalHours * displayMinuts / 24);
                    g.FillRectangle(breathBrush, topMinutusWidth + x1, offsetY - 5, x2 - x1, rowHeight - 5);
                }
            }

            //绘制外框
            g.DrawRectangle(System.Drawing.Pens.Black, topMinutusWidth, startY, displayMinuts, drawHeight);

            // Centre and far alignment put multi-word CPAP headings at the bottom centre of 60×35
            // boxes, just above the unit lines.
            StringFormat drawFormat = new StringFormat();
            drawFormat.Alignment = StringAlignment.Center;
            drawFormat.LineAlignment = StringAlignment.Far;
            if (!ReportQuery.DeviceMod.Contains("CPAP"))
            {
                g.DrawString(lgHelper.GetVal("GChart_Mode"), fontContent, brush, sBeathX, sBeathY);
                g.DrawString("IPAP", fontContent, brush, sBeathX + 55, sBeathY);
                g.DrawString("(cmH2O)", fontContent, brush, sBeathX + 50, sBeathY + 15);
                g.DrawString("EPAP", fontContent, brush, sBeathX + 110, sBeathY);
                g.DrawString("(cmH2O)", fontContent, brush, sBeathX + 110, sBeathY + 15);
                g.DrawString(lgHelper.GetVal("Report_LEAK"), fontContent, brush, sBeathX + 152, sBeathY);
                g.DrawString("(L/min)", fontContent, brush, sBeathX + 155, sBeathY + 15);
                g.DrawString(lgHelper.GetVal("Report_Compl"), fontContent, brush, sBeathX + 200, sBeathY);
                g.DrawString("(hh:mm)", fontContent, brush, sBeathX + 200, sBeathY + 15);
                if (CurrentData.CustomVersion == "tr_ebc")
                {
                    g.DrawString(lgHelper.GetVal("Report_AHI"), fontContent, brush, sBeathX + 251, sBeathY);
                }
            }
            else
            {
                g.DrawString(lgHelper.GetVal("Report_Init"), fontContent, brush, new Rectangle((int)sBeathX - 18, sBeathY - 22, 60, 35), drawFormat);
                g.DrawString("(cmH2O)", fontContent, brush, sBeathX - 5, sBeathY + 15);

                g.DrawString(lgHelper.GetVal("Report_MEAN"), fontContent, brush, new Rectangle((int)sBeathX + 42, sBeathY - 22, 60, 35), drawFormat);
                g.DrawString("(cmH2O)", fontContent, brush, sBeathX + 50, sBeathY + 15);

                g.DrawString(lgHelper.GetVal("Report_LEAK"), fontContent, brush, new Rectangle((int)sBeathX + 92, sBeathY - 22, 60, 35), drawFormat);
                g.DrawString("(L/min)", fontContent, brush, sBeathX + 105, sBeathY + 15);

                g.DrawString(lgHelper.GetVal("Report_Compl"), fontContent, brush, new Rectangle((int)sBeathX + 140, sBeathY - 22, 60, 35), drawFormat);
                g.DrawString("(hh:mm)", fontContent, brush, sBeathX + 150, sBeathY + 15);

                g.DrawString(lgHelper.GetVal("Report_AHI"), fontContent, brush, new Rectangle((int)sBeathX + 197, sBeathY - 22, 60, 35), drawFormat);
                g.DrawString(lgHelper.GetVal("Report_SI"), fontContent, brush, new Rectangle((int)sBeathX + 235, sBeathY - 22, 60, 35), drawFormat);
            }
            g.DrawString("Page:" + pageN.ToString() + "/" + pageSize.ToString(), fontContent, System.Drawing.Brushes.Black, 50, height - 100);
        }
        /// <summary>
        /// CPAP statistics page: one trend chart per entry from GetCPAPStatisticsChart, stacked in
        /// equal bands. Each chart has 30 columns 19 units apart, and each column averages the days
        /// that fall within its date bucket.
        /// </summary>
        private void PrintStatisticsInfoCPAP(Graphics g, int width, int height, DateTime startDate, int startIndex, int pageN)
        {
            PrintPatientHead(g, width, height);
            List<DataChart> dataChartList = bllBreath.GetCPAPStatisticsChart();
            Font fontTitle = new Font(FontName, FontSize, System.Drawing.FontStyle.Regular);
            Font fontTitle2 = new Font(FontName, FontSize - 1, System.Drawing.FontStyle.Regular);
            Brush brush = new SolidBrush(Color.Black);
            Pen pen = new Pen(Color.Gainsboro);
            pen.DashStyle = DashStyle.Dash;
            g.DrawString("Page:" + pageN.ToString() + "/" + pageSize.ToString(), fontTitle, System.Drawing.Brushes.Black, 50, height - 100);


            DateTime startDate2, endDate;
            startDate2 = DateTime.Now.Date; endDate = DateTime.Now.Date;
            // With no days, the range stays at today and the date-range line and chart contents
            // are skipped, but the empty chart frames are still drawn.
            if (BreathDayList.Count > 0)
            {
                startDate2 = BreathDayList.Min(m => m.StartDate);
                endDate = BreathDayList.Max(m => m.StartDate);
                g.DrawString(lgHelper.GetVal("Report_DateRange") + "：" + startDate2.ToString(CommonUtil.DatePatternOfReport) + " ~ " + endDate.ToString(CommonUtil.DatePatternOfReport), fontTitle2, System.Drawing.Brushes.Black, 25, 210);
            }

            int startY = 220 + (int)LogoYOffset;
            // The bands share the page height minus 450 and the logo offset. For a height of 1169
            // without a logo and 3 charts, each band is 719 / 3 = 239 units.
            height = height - 450 - (int)LogoYOffset;
            int startX = 50;
            width -= startX;
            int chartHeight = height / dataChartList.Count;
            for (int j = 0; j < dataChartList.Count; j++)
            {
                DataChart dataChart = dataChartList[j];
                int nowOffsetY = startY + chartHeight * (j + 1);
                g.DrawLine(System.Drawing.Pens.Black, new Point(startX, nowOffsetY), new Point(width, nowOffsetY));
                g.DrawString(dataChart.ParameterName, fontTitle2, brush, startX, startY + 20 + chartHeight * j);
                g.DrawString(dataChart.ParameterUnit, fontTitle2, brush, startX, startY + 40 + chartHeight * j);
                g.FillEllipse(new SolidBrush(Color.Red), startX, startY + 69 + chartHeight * j, 8, 8);
                g.DrawEllipse(new Pen(Color.Blue), startX, startY + 69 + chartHeight * j, 8, 8);
                SizeF sz = g.MeasureString(dataChart.LegendName, fontTitle2);
                RectangleF rect = new RectangleF(startX + 15, startY + 65 + chartHeight * j, 100, sz.Height * 3);
                g.DrawString(dataChart.LegendName, fontTitle2, brush, rect);

                int offsetX = 200;
                int offsetY = startY + 20 + chartHeight * j;
                int offsetY2 = startY + chartHeight * j + chartHeight - 30;
                g.DrawLine(System.Drawing.Pens.Gray, offsetX, offsetY, offsetX, offsetY2);
                g.DrawLine(System.Drawing.Pens.Gray, offsetX, offsetY2, width - 10, offsetY2);
                if (BreathDayList.Count > 0)
                {
                    // The plot area is the band minus 50 units, split into IntervalNum steps. A
                    // band of 239 with 5 intervals gives steps of 37.
                    int highIntervalHeight = (chartHeight - 50) / dataChart.IntervalNum;
                    for (int i = 1; i <= dataChart.IntervalNum; i++)
                    {
                        int height2 = offsetY2 - i * highIntervalHeight;
                        g.DrawLine(pen, offsetX, height2, width - 10, height2);
                    }

                    // 绘制横轴
                    // 显示30个点
                    int day = (int)Math.Ceiling((endDate - startDate2).TotalDays / 30);
                    // The bucket size is the whole span divided by 30 and rounded up, with at
                    // least one day. A 75-day span gives 3-day buckets, so column i covers [start
                    // + 3i, start + 3i + 3).
                    if (day == 0) day = 1;
                    startDate = startDate2;
                    PointF start = new PointF();
                    for (int i = 0; i < 30; i++)
                    {
                        int dayWidth = offsetX + i * 19;
                        g.DrawLine(System.Drawing.Pens.Gray, dayWidth, offsetY2 - 5, dayWidth, offsetY2);
                        string dateStr = startDate.AddDays(i * day).Date.ToString(CommonUtil.DatePattern);
                        if (i % 5 == 0)
                        {
                            float offset = g.MeasureString(dateStr, fontTitle2).Width / 2;
                            g.DrawLine(System.Drawing.Pens.Gray, dayWidth, offsetY2 - 5, dayWidth, offsetY2 + 5);
                            g.DrawString(dateStr, fontTitle2, brush, dayWidth - offset, offsetY2 + 5);
                        }
                        DateTime tempDate = startDate.AddDays(i * day);
                        DateTime tempEndDate = tempDate.AddDays(day);
                        List<DoubleBreathDay> hourList = BreathDayList.Where(m => m.StartDate >= tempDate && m.StartDate < tempEndDate).ToList();
                        if (hourList.Count > 0)
                        {
                            Brush tempbrush = new SolidBrush(Color.Red);
                            double val = 0;
                            // The chart's position in the list decides which field is averaged: 0
                            // is mean pressure, 1 is leak and 2 is AHI. The order returned by
                            // GetCPAPStatisticsChart must match this.
                            if (j == 0)
                                val = hourList.Average(m => m.AvePreCPAP);
                            else if (j == 1)
                                val = hourList.Average(m => m.AveLV);
                            else if (j == 2)
                                val = hourList.Average(m => m.AHIDouble);
                            // Averages are clamped to MaxNum and shifted by MinNum. Points at or
                            // below MinNum are not plotted, which leaves a gap.
                            if (val > dataChart.MaxNum) val = dataChart.MaxNum;
                            val = val - dataChart.MinNum;
                            if (val > 0)
                            {
                                // The value is scaled by one step height per MaxNum / IntervalNum.
                                // With MaxNum 20, 5 intervals and steps of 37, a value of 10 sits
                                // 10 * 37 / 4 = 92.5 units above the axis.
                                double height2 = (double)val * highIntervalHeight / (dataChart.MaxNum / dataChart.IntervalNum);
                                g.FillEllipse(tempbrush, dayWidth + 6, offsetY2 - (float)height2 - 4, 8, 8);
                                g.DrawEllipse(System.Drawing.Pens.Blue, dayWidth + 6, offsetY2 - (float)height2 - 4, 8, 8);

                                Pen graphicPen = new Pen(Color.Blue, 2f);
                                graphicPen.DashStyle = DashStyle.Solid;
                                graphicPen.Width = 1f;
                                // A default PointF (X = 0) marks that nothing has been plotted
                                // yet. After a gap, the line still joins back to the last plotted
                                // point.
                                if (start.X > 0)
                                {
                                    g.DrawLine(graphicPen, start, new PointF(dayWidth + 10, offsetY2 - (float)height2));
                                }
                                start = new PointF(dayWidth + 10, offsetY2 - (float)height2);
                            }
                        }
                    }

                    // Axis labels go from MinNum up to MaxNum in IntervalNum steps, placed just
                    // left of the vertical axis.
                    for (int i = 0; i <= dataChart.IntervalNum; i++)
                    {
                        int height2 = offsetY2 - i * highIntervalHeight;
                        g.DrawLine(System.Drawing.Pens.Gray, offsetX - 3, height2, offsetX + 3, height2);
                        string num = (dataChart.MinNum + i * (dataChart.MaxNum - dataChart.MinNum) / dataChart.IntervalNum).ToString();
                        SizeF sizeNum = g.MeasureString(num, fontTitle2);
                        g.DrawString(num, fontTitle2, brush, offsetX - 5 - sizeNum.Width, height2 - sizeNum.Height / 2);
                    }
                }
            }


        }
        /// <summary>
        /// BPAP statistics page. Unlike the CPAP version, it draws a slice of the chart list
        /// starting at startIndex and picks each chart's data by DataChart.ID rather than by
        /// position. The chart with ID 0 carries two series, IPAP in red and EPAP in the configured
        /// D_EPAP colour.
        /// </summary>
        private void PrintStatisticsInfoBPAP(Graphics g, int width, int height, DateTime startDate, int startIndex, int pageN)
        {
            PrintPatientHead(g, width, height);
            List<DataChart> dataChartList = bllBreath.GetBPAPStatisticsChart(CurrentData.CustomVersion);
            Font fontTitle = new Font(FontName, FontSize, System.Drawing.FontStyle.Regular);
            Font fontTitle2 = new Font(FontName, FontSize - 1, System.Drawing.FontStyle.Regular);
            Brush brush = new SolidBrush(Color.Black);
            Pen pen = new Pen(Color.Gainsboro);
            pen.DashStyle = DashStyle.Dash;
            g.DrawString("Page:" + pageN.ToString() + "/" + pageSize.ToString(), fontTitle, System.Drawing.Brushes.Black, 50, height - 100);

            DateTime startDate2, endDate;
            startDate2 = DateTime.Now.Date; endDate = DateTime.Now.Date;
            if (BreathDayList.Count > 0)
            {
                startDate2 = BreathDayList.Min(m => m.StartDate);
                endDate = BreathDayList.Max(m => m.StartDate);
                g.DrawString(lgHelper.GetVal("Report_DateRange") + "：" + startDate2.ToString(CommonUtil.DatePatternOfReport) + " ~ " + endDate.ToString(CommonUtil.DatePatternOfReport), fontTitle2, System.Drawing.Brushes.Black, 25, 210);
            }

            if (CurrentData.CustomVersion == "tr_ebc")
            {
                // The slice must match the StartIndex values InitReport gives the two statistics
                // pages: 4 charts per page for "tr_ebc" and 3 otherwise.
                dataChartList = dataChartList.Skip(startIndex).Take(4).ToList();
            }
            else
            {
                dataChartList = dataChartList.Skip(startIndex).Take(3).ToList();
            }

            int startX = 50;
            width -= startX;
            // This page uses a fixed top of 220 and subtracts 350 from the height, and it does not
            // add LogoYOffset.
            height -= 350;
            int startDrawY = 220;
            int chartHeight = height / dataChartList.Count;
            for (int j = 0; j < dataChartList.Count; j++)
            {
                int id = startIndex + j;
                DataChart dataChart = dataChartList[j];
                // The position-based id is replaced by the chart's own ID, which is what selects
                // the legend layout and the data field below.
                id = dataChart.ID;
                int nowOffsetY = startDrawY + chartHeight * (j + 1);
                g.DrawLine(System.Drawing.Pens.Black, new Point(startX, nowOffsetY), new Point(width, nowOffsetY));
                g.DrawString(dataChart.ParameterName, fontTitle2, brush, startX, startDrawY + 20 + chartHeight * j);
                g.DrawString(dataChart.ParameterUnit, fontTitle2, brush, startX, startDrawY + 40 + chartHeight * j);

                // ID 0 gets a second legend entry for the EPAP series, 31 units below the first,
                // in the configured D_EPAP colour.
                if (id == 0)
                {
                    g.FillEllipse(new SolidBrush(Color.Red), startX, startDrawY + 69 + chartHeight * j, 8, 8);
                    g.DrawEllipse(new Pen(Color.Blue), startX, startDrawY + 69 + chartHeight * j, 8, 8);
                    SizeF sz = g.MeasureString(dataChart.LegendName, fontTitle2);
                    RectangleF rect = new RectangleF(startX + 15, startDrawY + 65 + chartHeight * j, 100, sz.Height * 3);
                    g.DrawString(dataChart.LegendName, fontTitle2, brush, rect);

                    Color matchingColor = CurrentData.ChartColor.D_EPAP.ColorVal;
                    g.FillEllipse(new SolidBrush(matchingColor), startX, startDrawY + 100 + chartHeight * j, 8, 8);
                    g.DrawEllipse(new Pen(Color.Blue), startX, startDrawY + 100 + chartHeight * j, 8, 8);
                    sz = g.MeasureString(dataChart.LegendName1, fontTitle2);
                    rect = new RectangleF(startX + 15, startDrawY + 95 + chartHeight * j, 100, sz.Height * 3);
                    g.DrawString(dataChart.LegendName1, fontTitle2, brush, rect);
                }
                else
                {
                    g.FillEllipse(new SolidBrush(Color.Red), startX, startDrawY + 69 + chartHeight * j, 8, 8);
                    g.DrawEllipse(new Pen(Color.Blue), startX, startDrawY + 69 + chartHeight * j, 8, 8);
                    SizeF sz = g.MeasureString(dataChart.LegendName, fontTitle2);
                    RectangleF rect = new RectangleF(startX + 15, startDrawY + 65 + chartHeight * j, 100, sz.Height * 3);
                    g.DrawString(dataChart.LegendName, fontTitle2, brush, rect);
                }

                int offsetX = 190;
                int offsetY = startDrawY + 20 + chartHeight * j;
                int offsetY2 = startDrawY + chartHeight * j + chartHeight - 30;
                g.DrawLine(System.Drawing.Pens.Gray, offsetX, offsetY, offsetX, offsetY2);
                g.DrawLine(System.Drawing.Pens.Gray, offsetX, offsetY2, width - 10, offsetY2);
                if (BreathDayList.Count > 0)
                {
                    int height2 = (chartHeight - 50) / dataChart.IntervalNum;
                    for (int i = 1; i <= dataChart.IntervalNum; i++)
                    {
                        int height3 = offsetY2 - i * height2;
                        g.DrawLine(pen, offsetX, height3, width - 10, height3);
                    }

                    // 绘制横轴
                    // 显示30个点
                    int day = (int)Math.Ceiling((endDate - startDate2).TotalDays / 30);
                    // The bucket size is the whole span divided by 30 and rounded up, with at
                    // least one day, exactly as on the CPAP page.
                    if (day == 0) day = 1;
                    startDate = startDate2;
                    PointF start = new PointF();
                    PointF start2 = new PointF();
                    for (int i = 0; i < 30; i++)
                    {
                        int dayWidth = offsetX + i * 19;
                        g.DrawLine(System.Drawing.Pens.Gray, dayWidth, offsetY2 - 5, dayWidth, offsetY2);
                        string dateStr = startDate.AddDays(i * day).Date.ToString(CommonUtil.DatePattern);
                        if (i % 5 == 0)
                        {
                            float offset = g.MeasureString(dateStr, fontTitle2).Width / 2;
                            g.DrawLine(System.Drawing.Pens.Gray, dayWidth, offsetY2 - 5, dayWidth, offsetY2 + 5);
                            g.DrawString(dateStr, fontTitle2, brush, dayWidth - offset, offsetY2 + 5);
                        }
                        DateTime tempDate = startDate.AddDays(i * day);
                        DateTime tempEndDate = tempDate.AddDays(day);
                        List<DoubleBreathDay> hourList = BreathDayList.Where(m => m.StartDate >= tempDate && m.StartDate < tempEndDate).ToList();
                        if (hourList.Count > 0)
                        {
                            Brush tempbrush = new SolidBrush(Color.Red);
                            double val = 0;
                            double val2 = 0;
                            // IDs 0 to 6 map to IPAP with EPAP, leak, AHI, VT, bpm, total hours
                            // and I:E. Any other ID leaves the value 0, so nothing is plotted for
                            // it.
                            if (id == 0)
                            {
                                val = hourList.Average(m => m.AveIPAP);
                                val2 = hourList.Average(m => m.AveEPAP);
                            }
                            else if (id == 1)
                                val = hourList.Average(m => m.AveLV);
                            else if (id == 2)
                                val = hourList.Average(m => m.AHIDouble);
                            else if (id == 3)
                                val = hourList.Average(m => m.AveVT);
                            else if (id == 4)
                                val = hourList.Average(m => m.Avebpm);
                            else if (id == 5)
                                val = hourList.Average(m => m.TotalHoure);
                            else if (id == 6)
                                val = hourList.Average(m => m.AveIE);
                            // The first series is clamped to MaxNum and shifted by MinNum before
                            // plotting.
                            if (val > dataChart.MaxNum) val = dataChart.MaxNum;
                            val = val - dataChart.MinNum;
                            if (val > 0)
                            {
                                double height3 = (double)val * height2 / (dataChart.MaxNum / dataChart.IntervalNum);
                                g.FillEllipse(tempbrush, dayWidth + 6, offsetY2 - (float)height3 - 4, 8, 8);
                                g.DrawEllipse(System.Drawing.Pens.Blue, dayWidth + 6, offsetY2 - (float)height3 - 4, 8, 8);

                                Pen graphicPen = new Pen(Color.Blue, 2f);
                                graphicPen.DashStyle = DashStyle.Solid;
                                graphicPen.Width = 1f;
                                if (start.X > 0)
                                {
                                    g.DrawLine(graphicPen, start, new PointF(dayWidth + 10, offsetY2 - (float)height3));
                                }
                                start = new PointF(dayWidth + 10, offsetY2 - (float)height3);
                            }

                            // The EPAP series is plotted from its raw average, without the MaxNum
                            // clamp or MinNum shift applied to the first series. It keeps its own
                            // previous point in start2, so its line joins only EPAP points.
                            if (val2 > 0)
                            {
                                Color matchingColor = CurrentData.ChartColor.D_EPAP.ColorVal;
                                Brush tempbrush4 = new SolidBrush(matchingColor);
                                double height4 = (double)val2 * height2 / (dataChart.MaxNum / dataChart.IntervalNum);
                                g.FillEllipse(tempbrush4, dayWidth + 6, offsetY2 - (float)height4 - 4, 8, 8);
                                g.DrawEllipse(System.Drawing.Pens.Blue, dayWidth + 6, offsetY2 - (float)height4 - 4, 8, 8);

                                Pen graphicPen = new Pen(matchingColor, 2f);
                                graphicPen.DashStyle = DashStyle.Solid;
                                graphicPen.Width = 1f;
                                if (start2.X > 0)
                                {
                                    g.DrawLine(graphicPen, start2, new PointF(dayWidth + 10, offsetY2 - (float)height4));
                                }
                                start2 = new PointF(dayWidth + 10, offsetY2 - (float)height4);
                            }
                        }
                    }

                    for (int i = 0; i <= dataChart.IntervalNum; i++)
                    {
                        int height3 = offsetY2 - i * height2;
                        g.DrawLine(System.Drawing.Pens.Gray, offsetX - 3, height3, offsetX + 3, height3);
                        string num = (dataChart.MinNum + i * (dataChart.MaxNum - dataChart.MinNum) / dataChart.IntervalNum).ToString();
                        SizeF sizeNum = g.MeasureString(num, fontTitle2);
                        g.DrawString(num, fontTitle2, brush, offsetX - 5 - sizeNum.Width, height3 - sizeNum.Height / 2);
                    }
                }
            }
        }
        /// <summary>
        /// Detail page for one day: the shared header, the date, then up to five stacked time
        /// charts built by GetDataChart. The time axis starts at the whole hour of the day's first
        /// sample.
        /// </summary>
        private void PrintDetailInfo(Graphics g, int width, int height, DateTime startDate, int startIndex, int pageN)
        {
            PrintPatientHead(g, width, height);
            var chart = bllBreath.GetStatisticsChart();
            Font fontTitle = new Font(FontName, FontSize, System.Drawing.FontStyle.Regular);
            Font context = new Font(FontName, FontSize - 0.5f, System.Drawing.FontStyle.Regular);
            Brush brush = new SolidBrush(Color.Black);
            Pen pen = new Pen(Color.Gainsboro);
            pen.DashStyle = DashStyle.Dash;

            Font fontContent2 = new Font(FontName, FontSize);
            SizeF sizebase = g.MeasureString(lgHelper.GetVal("Report_DetialInfo"), fontContent2);
            g.DrawString("Page:" + pageN.ToString() + "/" + pageSize.ToString(), fontTitle, System.Drawing.Brushes.Black, 50, height - 100);
            //绘制选择的日期
            g.DrawString(startDate.ToString(CommonUtil.DatePattern), fontTitle, System.Drawing.Brushes.Black, 20, 210 + LogoYOffset);
            // The day is looked up by exact StartDate. If no day matches, FirstOrDefault returns
            // null and the next lines fail.
            var day = CurrentData.BreathDayListOfDouble.Where(m => m.StartDate == startDate).FirstOrDefault();

            DateTime sTime = day.MinDateTime;
            // Subtracting the minutes moves both ends back to their whole hour, while seconds are
            // kept. For example, 22:40 becomes 22:00 and 06:10 becomes 06:00.
            sTime = sTime.AddMinutes(-day.MinDateTime.Minute);
            DateTime eTime = day.MaxDateTime;
            eTime = eTime.AddMinutes(-day.MaxDateTime.Minute);

            // Whole hours between those ends plus one. The example gives 8 + 1 = 9 hour columns of
            // 60 minutes each. A 14-hour day is more than 12, so it gets 14 / 2 + 1 = 8 columns of
            // 2 hours.
            int hours = (int)(eTime - sTime).TotalHours + 1;
            int aloneHours = 0;
            int pageNum = 0;
            int hourStep = 0;
            if (hours > 12)
            {
                aloneHours = hours / 2 + 1;
                pageNum = 2;
                hourStep = 2;
            }
            else
            {
                aloneHours = hours;
                pageNum = 1;
                hourStep = 1;
            }
            // Minutes covered by one label column, which is 60 or 120. Sample x positions are
            // scaled by it.
            int minutes = pageNum * 60;

            //获取绘图数据
            List<DataChart> dataChartSource = bllBreath.GetDataChart(day, CurrentData.ChartColor, CurrentData.CustomVersion);
            // Chart order is 1, 2, 3, then 7 if present, then 10. For "tr_ebc" it is 1, 2, then 7
            // if present, then 3, with no 10. Single throws if a required ID is missing or
            // duplicated.
            List<DataChart> dataChart = new List<DataChart>();
            dataChart.Add(dataChartSource.Single(m => m.ID == 1));
            dataChart.Add(dataChartSource.Single(m => m.ID == 2));

            if (CurrentData.CustomVersion == "tr_ebc")
            {
                if (dataChartSource.Any(x => x.ID == 7))
                {
                    dataChart.Add(dataChartSource.Single(m => m.ID == 7));
                }
            }

            dataChart.Add(dataChartSource.Single(m => m.ID == 3));

            if (CurrentData.CustomVersion != "tr_ebc")
            {
                if (dataChartSource.Any(x => x.ID == 7))
                {
                    dataChart.Add(dataChartSource.Single(m => m.ID == 7));
                }

                dataChart.Add(dataChartSource.Single(m => m.ID == 10));
            }

            // The usable height is split into five equal slots whatever the chart count. A height
            // of 869 gives slots of 173.8 units, each framing a chart 40 units shorter.
            height = height - 300 - (int)LogoYOffset;
            float startDrawY = 200 + LogoYOffset;
            int startX = 200;
            float chartItemHeight = height / 5f;
            int startY = 50;

            for (int j = 0; j < dataChart.Count; j++)
            {
                // startIndex is always 0 from InitReport, so every chart goes on one page. The
                // check stops the loop once an offset index would run past the list.
                if (j + startIndex >= dataChart.Count())
                {
                    break;
                }
                DataChart dataChart2 = dataChart[j + startIndex];
                // The plot width is what is left after the 200-unit label column and the right
                // margins. A width of 827 gives 516.
                int chartWidth = width - 30 - 1 - startX - 80;
                float chartHeight = chartItemHeight - 40;
                g.DrawRectangle(System.Drawing.Pens.Gray, startX, startDrawY + 30 + chartItemHeight * j, chartWidth, chartItemHeight - 40);
                sTime = day.MinDateTime.Date;
                // Labels start at the hour of the first sample and step by hourStep. i runs up to
                // aloneHours inclusive, so the last label sits on the right edge of the frame.
                DateTime eTimeStart = sTime.AddHours(day.MinDateTime.Hour);

                for (int i = 0; i <= aloneHours; i++)
                {
                    eTime = eTimeStart.AddHours(i * hourStep);
                    string hourStr = eTime.ToString("HH:mm");
                    float offsetX3 = startX - 20 + chartWidth * 1f / aloneHours * i;
                    g.DrawString(hourStr, context, brush, offsetX3, startDrawY + 10 + chartItemHeight * j);
                }

                float nowOffsetY = startDrawY + 40 + chartItemHeight * j;
                g.DrawString(dataChart2.ParameterName, fontTitle, brush, startY, nowOffsetY);
                g.DrawString(dataChart2.ParameterUnit, context, brush, startY, nowOffsetY + 20);

                var offset = 0;
                // Charts with LegendMod 1 move their legend up 20 units, and the matching series
                // lines use the same shift.
                if (dataChart2.LegendMod == 1) offset = -20;

                g.DrawString(lgHelper.GetVal("DChart_Legend") + "：", context, brush, startY, nowOffsetY + 40 + offset);

                // Interior dashed lines only; the frame already draws the top and bottom edges.
                for (int i = 1; i < dataChart2.IntervalNum; i++)
                {
                    float lineY = startDrawY + chartItemHeight * j + 30 + chartHeight * i / dataChart2.IntervalNum;
                    g.DrawLine(pen, startX, lineY, startX + chartWidth, lineY);
                }

                // Legend entry i is drawn in list order, but the series is then taken from the
                // opposite end of the list. Series are therefore painted in reverse, and the first
                // legend entry ends up on top.
                for (int i = 0; i < dataChart2.LegendInfoList.Count; i++)
                {
                    LegendInfo item = dataChart2.LegendInfoList[i];
                    float y = nowOffsetY + 65 + i * 28;
                    if (dataChart2.LegendMod == 1)
                    {
                        y = y - 20;
                    }

                    g.DrawLine(new Pen(item.LineColor), startY, (int)y, 100, (int)y);
                    SizeF sz0 = g.MeasureString(item.Name, context);
                    RectangleF rect0 = new RectangleF(startY, y + 3, 150, sz0.Height * 3);
                    g.DrawString(item.Name, context, brush, rect0);

                    item = dataChart2.LegendInfoList[dataChart2.LegendInfoList.Count - 1 - i];
                    PointF start = new PointF();

                    Pen graphicPen = new Pen(item.LineColor);
                    graphicPen.DashStyle = DashStyle.Solid;
                    DateTime? end2 = null;
                    // LineMod 1 is a step line. Each sample is a one-minute horizontal segment at
                    // its value, and a vertical joint is added only when a sample follows the
                    // previous one by exactly one minute, so gaps stay open.
                    if (item.LineMod == 1)
                    {
                        foreach (var item2 in item.ChangeData)
                        {
                            float val = item2.Val - dataChart2.MinNum;
                            // Values above MaxNum are clamped to the top of the frame.
                            if (item2.Val > dataChart2.MaxNum) val = dataChart2.MaxNum - dataChart2.MinNum;
                            // The base term is the frame bottom: startDrawY + 30 + chartItemHeight
                            // * j + chartHeight. The value's share of MaxNum - MinNum raises the
                            // point from there.
                            float rectHeight = startDrawY + chartItemHeight * j - 10 + chartItemHeight - chartHeight * (val / (dataChart2.MaxNum - dataChart2.MinNum));
                            float minuts = (float)(item2.StartTime - eTimeStart).TotalMinutes;

                            // Samples before the first labelled hour are skipped.
                            if (minuts >= 0)
                            {
                                // With chartWidth 516, 9 columns and 60 minutes per column, one
                                // minute is about 0.956 units, so a sample 90 minutes in starts at
                                // 200 + 86.
                                float minut = chartWidth * 1f / aloneHours / minutes * minuts;
                                minut = minut + startX;
                                float minut2 = chartWidth * 1f / aloneHours / minutes * (minuts + 1);
                                minut2 = minut2 + startX;
                                // Segments that would end past the frame's right edge are not
                                // drawn, but the joint position still advances.
                                if (minut2 < chartWidth + startX + 1)
                                    g.DrawLine(graphicPen, new PointF(minut, rectHeight), new PointF(minut2, rectHeight));

                                if (start.X > 0)
                                {
                                    if ((item2.StartTime - end2.Value).TotalMinutes == 1)
                                    {
                                        if (minut <= chartWidth + startX + 1)
                                            g.DrawLine(graphicPen, start, new PointF(minut, (int)rectHeight));
                                    }
                                }

                                end2 = item2.StartTime;
                                start = new PointF(minut2, (int)rectHeight);
                            }
                        }
                    }
                    else if (item.LineMod == 0)
                    {
                        // LineMod 0 is a horizontal reference line at StaticVal. It is placed from
                        // a base 20 units lower than the step line's, and drawn shifted 61 units
                        // left.
                        float rectHeightStatic = startDrawY + chartItemHeight * j + 10 + chartItemHeight - chartHeight * ((float)(item.StaticVal - dataChart2.MinNum) / (dataChart2.MaxNum - dataChart2.MinNum));
                        g.DrawLine(graphicPen, startX - 61, rectHeightStatic, startX + chartWidth - 61, rectHeightStatic);
                    }
                    else if (item.LineMod == 2 || item.LineMod == 3)
                    {
                        // LineMod 2 and 3 are event marks: a 50-unit vertical tick for each sample
                        // with a value above 0. LineMod 3 ticks rise from the chart bottom, while
                        // LineMod 2 ticks are raised by half a slot minus 20.
                        Pen graphicPen2 = new Pen(item.LineColor);
                        foreach (var item2 in item.ChangeData)
                        {
                            float rectHeight = startDrawY + chartItemHeight * j - 10 + chartItemHeight;
                            if (item.LineMod == 2)
                            {
                                rectHeight = rectHeight - chartItemHeight / 2 + 20;
                            }
                            float minuts = (float)(item2.StartTime - eTimeStart).TotalMinutes;
                            if (minuts >= 0 && item2.Val > 0)
                            {
                                float minut = chartWidth * 1f / aloneHours / minutes * minuts;
                                minut = minut + startX;
                                float len = 60;
                                g.DrawLine(graphicPen2, new PointF(minut, rectHeight - 10), new PointF(minut, rectHeight - len));
                            }
                        }
                    }
                }

                // LegendMod 1 charts get "AI" and "HI" labels at one quarter and three quarters of
                // the plot height instead of a numeric scale.
                if (dataChart2.LegendMod == 1)
                {
                    for (int i = 0; i <= 1; i++)
                    {
                        string num = "AI";
                        //绘制AI
                        float numHeight = startDrawY + chartItemHeight * j + 15 + chartHeight / 4;
                        SizeF sizeNum = g.MeasureString(num, context);
                        g.DrawString(num, context, brush, startX - sizeNum.Width, numHeight);
                        //绘制HI
                        numHeight = startDrawY + chartItemHeight * j + 15 + chartHeight * 3 / 4;
                        g.DrawString("HI", context, brush, startX - sizeNum.Width, numHeight);
                    }
                }
                else
                {
                    for (int i = 0; i <= dataChart2.IntervalNum; i++)
                    {
                        // The scale runs from MaxNum at the top down to MinNum. Each label is
                        // scaled before integer division: 0 to 20 in 3 steps gives 20, 13, 6, 0.
                        int num = dataChart2.MinNum + (dataChart2.IntervalNum - i) * (dataChart2.MaxNum - dataChart2.MinNum) / dataChart2.IntervalNum;
                        // Label i is placed at i / IntervalNum of the plot height, offset 25 units
                        // from the slot top, so the highest value sits at the top.
                        float numHeight = startDrawY + chartItemHeight * j + 25 + chartHeight * i / dataChart2.IntervalNum;
                        SizeF sizeNum = g.MeasureString(num.ToString(), context);
                        g.DrawString(num.ToString(), context, brush, startX - sizeNum.Width, numHeight);
                    }
                }
            }
        }
        #endregion

        #region
        /// <summary>
        /// Opens the content dialog seeded with the current query. On OK, an empty date range on
        /// the form's current query, checked before it is replaced, keeps the existing report.
        /// Otherwise the dialog's query is taken and the report is rebuilt.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            var frm = new FrmReportQueryOfDouble();
            frm.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            frm.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));

            frm.SetReportQuery(ReportQuery);
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (ReportQuery.SelectedDateRange.IsEmpty)
                {
                    frm.Close();
                    return;
                }
                ReportQuery = frm.ReportQuery;
                InitReport();
                printPreviewControl1.Document = printDocument1;
                frm.Close();
            }
        }
        /// <summary>
        /// The combo shows one-based numbers while StartPage is zero-based. Text that is not an
        /// integer is ignored.
        /// </summary>
        private void toolStripComboBox1_TextChanged(object sender, EventArgs e)
        {
            int page;
            if (int.TryParse(toolStripComboBox1.Text, out page))
            {
                printPreviewControl1.StartPage = page - 1;
            }
        }
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // The preview leaves the cursor past the last page, so it is reset before a real print
            // pass.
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
        /// The PDF is built from the bitmaps saved by the most recent drawing pass, not drawn
        /// afresh.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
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
        public void ExportPdf(string str)
        {
            {
                //1纸张
                iTextSharp.text.Document document = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4, 0, 0, 0, 0);
                //2创建PDf书写器
                iTextSharp.text.pdf.PdfWriter.GetInstance(document, new FileStream(str, FileMode.Create));
                //3打开文件
                document.Open();

                // Reads every file in the temp image folder. After "summer.bys" is excluded, every
                // remaining name must parse as an integer, or the sort throws.
                var files = Directory.GetFiles(System.IO.Path.GetTempPath() + "printImage");
                var files2 = files.Where(item => !item.ToLower().Contains("summer.bys")).ToList();
                // The sort is numeric, so "10" follows "9". Take(pageSize) drops leftover bitmaps
                // from a longer earlier report, such as pages 6 to 12 when the current report has
                // 5 pages.
                var files3 = (from m in files2 orderby int.Parse(System.IO.Path.GetFileNameWithoutExtension(m)) select m).Take(pageSize).ToList();
                //添加图片
                foreach (string item in files3)
                {
                    //添加图片
                    var img = iTextSharp.text.Image.GetInstance(item);
                    // The image is scaled to fit A4 with its aspect ratio kept, and the document's
                    // zero margins let it use the full page.
                    img.ScaleToFit(iTextSharp.text.PageSize.A4.Width, iTextSharp.text.PageSize.A4.Height);
                    document.Add(img);
                }
                //关闭
                document.Close();
            }
        }
        #endregion
        private void FrmReport_KeyPress(object sender, KeyPressEventArgs e)
        {

        }
        /// <summary>
        /// Ctrl+P triggers the same print path as the print button. KeyPreview, set during load,
        /// makes this reach the form.
        /// </summary>
        private void FrmReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.P && e.Control)
            {
                toolStripButton1_Click(null, null);
            }
        }
        private void tslCbxZoom_SelectedIndexChanged(object sender, EventArgs e)
        {
            // "125%" becomes 125 / 100 = 1.25. Each zoom entry must be an integer followed by "%".
            float zoomValue = int.Parse(tslCbxZoom.Text.Replace("%", "")) / 100.0f;
            printPreviewControl1.Zoom = zoomValue;
        }
        /// <summary>
        /// Same folder as the PrintPage handler writes to. It is created when absent and its path
        /// is returned.
        /// </summary>
        public string EnsureTempPath()
        {
            string path = System.IO.Path.GetTempPath() + "printImage";
            if (!Directory.Exists(path)) Directory.CreateDirectory(path);
            return path;
        }
        /// <summary>
        /// Removes only .bmp files. A file that cannot be deleted is skipped silently, and the
        /// folder must exist, or GetFiles throws.
        /// </summary>
        public void DeleteTempImages()
        {
            string path = System.IO.Path.GetTempPath() + "printImage";
            var files = Directory.GetFiles(path, "*.bmp");
            foreach (var item in files)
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
        /// <summary>
        /// On OK, the folder is ensured before the delete so GetFiles cannot fail. Old page images
        /// are cleared and the report is rebuilt so the preview and later exports are redrawn.
        /// </summary>
        private void tsbShowCheckDiagnostic_Click(object sender, EventArgs e)
        {
            FrmDiagnosticOpinion frm = new FrmDiagnosticOpinion();
            if(frm.ShowDialog() == DialogResult.OK)
            {
                EnsureTempPath();
                DeleteTempImages();
                this.InitReport();
            }
        }

        public string LogoFileName
        {
            get
            {
                return CurrentData.LogoFileName;
            }
        }
        /// <summary>
        /// The image is copied into a new Bitmap so the stream and the decoded image can be
        /// disposed without the result depending on them. A missing file returns null.
        /// </summary>
        public Image GetLogoImage()
        {
            if (!File.Exists(LogoFileName))
            {
                return null;
            }
            using (FileStream stream = new FileStream(LogoFileName, FileMode.Open, FileAccess.Read))
            using (Image image = Image.FromStream(stream))
            {
                return new Bitmap(image);
            }
        }
        /// <summary>
        /// "Center" unless the application settings contain a logoLocation key. Any value other
        /// than "Left" or "Center" is treated as right-aligned.
        /// </summary>
        public string GetLogoLocation()
        {
            string location = "Center";
            if (ConfigurationManager.AppSettings.AllKeys.Contains("logoLocation"))
            {
                location = ConfigurationManager.AppSettings["logoLocation"];
            }
            return location;
        }
        /// <summary>
        /// The logo is reloaded from disk on every call and scaled to 64 units high with its width
        /// in proportion, so 300×100 becomes 192 wide. Only the centred case returns true, which
        /// tells callers to push the title below the logo.
        /// </summary>
        public bool TryDrawLogoImage(Graphics g)
        {
            Image logo = GetLogoImage();
            if (logo == null)
            {
                return false;
            }
            string location = GetLogoLocation();
            if (location == "Left")
            {
                int logoWidth = logo.Width * 64 / logo.Height;
                g.DrawImage(logo, 20, 20, logoWidth, 64);
                return false;
            }
            if (location == "Center")
            {
                float clipWidth = g.VisibleClipBounds.Width;
                int logoWidth = logo.Width * 64 / logo.Height;
                // Centred on the graphics' visible clip width. On the page bitmap that is the
                // bitmap width.
                int logoX = (int)(clipWidth * 0.5 - logoWidth * 0.5);
                g.DrawImage(logo, logoX, 20, logoWidth, 64);
                return true;
            }
            float visibleWidth = g.VisibleClipBounds.Width;
            int rightWidth = logo.Width * 64 / logo.Height;
            // Right alignment leaves a 20-unit margin from the visible edge.
            int rightX = (int)(visibleWidth - rightWidth - 20f);
            g.DrawImage(logo, rightX, 20, rightWidth, 64);
            return false;
        }

        #region Windows 窗体设计器生成的代码
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a title label, a toolbar holding the page and zoom selectors, and a
        /// preview control filling the rest. The page selector's placeholder items are replaced at
        /// runtime, and the zoom text starts as "100%" without a selected index.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReportOfDouble));
            this.label1 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbShowCheckDiagnostic = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
            this.tslCbxZoom = new System.Windows.Forms.ToolStripComboBox();
            this.printPreviewControl1 = new System.Windows.Forms.PrintPreviewControl();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(46, 58, 74);
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(3, 4);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.label1.Size = new System.Drawing.Size(944, 35);
            this.label1.TabIndex = 4;
            this.label1.Text = "报告";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.toolStrip1.Size = new System.Drawing.Size(944, 25);
            this.toolStrip1.TabIndex = 6;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbShowCheckDiagnostic
            // 
            this.tsbShowCheckDiagnostic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbShowCheckDiagnostic.Image = ((System.Drawing.Image)(resources.GetObject("tsbShowCheckDiagnostic.Image")));
            this.tsbShowCheckDiagnostic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbShowCheckDiagnostic.Name = "tsbShowCheckDiagnostic";
            this.tsbShowCheckDiagnostic.Size = new System.Drawing.Size(60, 22);
            this.tsbShowCheckDiagnostic.Text = "诊断意见";
            this.tsbShowCheckDiagnostic.Click += new System.EventHandler(this.tsbShowCheckDiagnostic_Click);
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
            // printPreviewControl1
            // 
            this.printPreviewControl1.AutoZoom = false;
            this.printPreviewControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printPreviewControl1.Location = new System.Drawing.Point(3, 64);
            this.printPreviewControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.printPreviewControl1.Name = "printPreviewControl1";
            this.printPreviewControl1.Size = new System.Drawing.Size(944, 652);
            this.printPreviewControl1.TabIndex = 7;
            this.printPreviewControl1.Zoom = 1D;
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
            // FrmReportOfDouble
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(950, 720);
            this.Controls.Add(this.printPreviewControl1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FrmReportOfDouble";
            this.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Text = "FrmReport";
            this.Load += new System.EventHandler(this.FrmReport_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmReport_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FrmReport_KeyPress);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.PrintPreviewControl printPreviewControl1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.ToolStripComboBox tslCbxZoom;
        private System.Windows.Forms.ToolStripButton tsbShowCheckDiagnostic;
        #endregion
    }
}

/*
 * Builds a multi-page report of per-day pressure, leak, event-index, oxygen-saturation and pulse
 * figures, shows it in a print preview, prints it and exports it to PDF. InitReport turns
 * ReportQuery into an ordered PrintPageInfoList. Each entry carries a drawing delegate plus the
 * StartDate and StartIndex that delegate needs. printDocument1_PrintPage walks that list through
 * the shared PrintPageNum counter. It draws each page to the printer or preview surface and also
 * to a bitmap kept in a temp "printImage" folder. The PDF export reads those bitmaps back in page
 * order, so it holds whatever pages were rendered last; the draw methods read lgHelper, FontName
 * and FontSize set by the Load handler.
 */
using Melratix.BreathCare.Controls;
using Melratix.BreathCare.Domain;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Melratix.BreathCare.WinForm
{
	public class FrmSingleReportV2 : System.Windows.Forms.Form, IFrmBase
	{
		/// <summary>
		/// PDF base font loaded from the first face of a font collection in the Windows Fonts
		/// folder, with Identity-H encoding and embedding on; it is null when that file does not
		/// exist.
		/// </summary>
		private iTextSharp.text.pdf.BaseFont BF_Light = File.Exists("C:\\Windows\\Fonts\\simsun.ttc") ? iTextSharp.text.pdf.BaseFont.CreateFont("C:\\Windows\\Fonts\\simsun.ttc,0", "Identity-H", true) : null;

		/// <summary>
		/// Zero-based index of the next PrintPageInfoList entry that PrintPage will draw. After
		/// PrintPage increments it, the same value is the 1-based page number used in the footer
		/// and in the bitmap file name. InitReport and the print button reset it to 0.
		/// </summary>
		private int PrintPageNum;

		/// <summary>
		/// Carries the date range, the selected days and the three section flags (digest, long
		/// data, detail) that decide which pages exist; the customize dialog replaces it.
		/// </summary>
		private ReportQueryOfSingle ReportQuery;

		/// <summary>
		/// Distinct days taken from the selected items, kept in first-seen order. The usage pages
		/// slice it 49 days at a time, and the statistics chart buckets filter it by date.
		/// </summary>
		private List<SingleBreathDay> BreathDayList;

		/// <summary>
		/// Shared by every instance; supplies the statistics figures and the chart definitions
		/// (names, units, ranges, interval counts, legends).
		/// </summary>
		private static readonly SingleBreathBLL bllBreath = new SingleBreathBLL();

		public string strPrint = "Hello world";

		/// <summary>
		/// Total number of report pages, used as the "/n" part of each footer and as the number of
		/// entries in the page selector.
		/// </summary>
		public int pageSize = 1;

		/// <summary>
		/// Created in the Load handler for the current thread culture; every draw method looks up
		/// its localized labels through it.
		/// </summary>
		private LanguageHelper lgHelper;

		/// <summary>
		/// Font family from the language settings, used for every font the page drawing creates.
		/// </summary>
		private string FontName;

		/// <summary>
		/// Size read from the "emSizePrint" setting. Fonts built from it use the default point
		/// unit, unlike the pixel-sized form font.
		/// </summary>
		private float FontSize;

		/// <summary>
		/// Mode string of the first selected day, placed in the default report title.
		/// </summary>
		private string ModStr;

		/// <summary>
		/// Set by ProcessDialogKey when Ctrl is pressed; the mouse wheel handler only changes zoom
		/// while it is true.
		/// </summary>
		public bool IsPressCtr;

		/// <summary>
		/// Ordered report pages. Position in this list is the page order, and each entry's Print
		/// delegate is called with that entry's StartDate and StartIndex.
		/// </summary>
		private List<PrintPageInfo> PrintPageInfoList = new List<PrintPageInfo>();

		public float LogoYOffset;

		private IContainer components;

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

		/// <summary>
		/// Raises PrintPage for both the preview control and real printing, so both paths run the
		/// same drawing and bitmap saving.
		/// </summary>
		private PrintDocument printDocument1;

		private PrintDialog printDialog1;

		/// <summary>
		/// Zoom selector holding percentage strings, which tslCbxZoom_SelectedIndexChanged turns
		/// into preview zoom factors.
		/// </summary>
		private ToolStripComboBox tslCbxZoom;

		private ToolStripButton tsbShowCheckDiagnostic;

		/// <summary>
		/// Only stores the query and hooks the wheel; the page list is built later, when the Load
		/// handler wired in InitializeComponent runs InitReport.
		/// </summary>
		public FrmSingleReportV2(ReportQueryOfSingle query)
		{
			this.InitializeComponent();
			this.ReportQuery = query;
			// Hooked on the form itself, so wheel events only change zoom through IsPressCtr and
			// the zoom list.
			this.MouseWheel += new MouseEventHandler(this.picBoxDetail_MouseWheel);
		}

		/// <summary>
		/// Reruns the whole Load handler, so changing language also rebuilds the page list and
		/// resets the page selector.
		/// </summary>
		public void SetLanguage()
		{
			this.FrmSingleReport_Load(null, null);
		}

		/// <summary>
		/// Reads the toolbar captions and font settings for the current culture. The "emSize" and
		/// "emSizePrint" values go through float.Parse, so a value that isn't a number in that
		/// culture throws FormatException.
		/// </summary>
		public void InitLanguage()
		{
			LanguageHelper languageHelper = new LanguageHelper(Thread.CurrentThread.CurrentCulture.Name);
			this.toolStripButton1.Text = languageHelper.GetVal("Report_Print");
			this.toolStripButton2.Text = languageHelper.GetVal("Report_Export");
			this.toolStripButton3.Text = languageHelper.GetVal("Report_Custom");
			this.toolStripLabel1.Text = languageHelper.GetVal("Report_Pages");
			this.label1.Text = languageHelper.GetVal("Main_Report");
			string text = languageHelper.GetFont("familyName");
			float size = float.Parse(languageHelper.GetFont("emSize"));
			// The on-screen form font is sized in pixels; the report drawing uses FontName and
			// FontSize instead.
			this.Font = new System.Drawing.Font(text, size, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 0);
			this.FontName = text;
			this.FontSize = float.Parse(languageHelper.GetFont("emSizePrint"));
		}

		/// <summary>
		/// lgHelper must be set before InitReport, and InitLanguage supplies FontName and FontSize
		/// for the draw methods. KeyPreview lets the form's KeyDown handler see Ctrl+P from child
		/// controls.
		/// </summary>
		private void FrmSingleReport_Load(object sender, System.EventArgs e)
		{
			string name = Thread.CurrentThread.CurrentCulture.Name;
			this.lgHelper = new LanguageHelper(name);
			this.InitReport();
			this.InitLanguage();
			this.KeyPreview = true;
			// DropDownList limits the zoom box to its listed items, so the handler that parses the
			// percentage text only ever sees those strings.
			this.tslCbxZoom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		}

        /// <summary>
        /// Scrolling up selects the next larger zoom item and scrolling down the previous one,
        /// stopping at either end of the list. A Delta of 0 takes the down branch; without Ctrl
        /// held nothing changes.
        /// </summary>
        private void picBoxDetail_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Delta > 0)
            {
                if (this.IsPressCtr && this.tslCbxZoom.SelectedIndex < this.tslCbxZoom.Items.Count - 1)
                {
                    this.tslCbxZoom.SelectedIndex = this.tslCbxZoom.SelectedIndex + 1;
                    return;
                }
            }
            else if (this.IsPressCtr && this.tslCbxZoom.SelectedIndex > 0)
            {
                this.tslCbxZoom.SelectedIndex = this.tslCbxZoom.SelectedIndex - 1;
            }
        }

        /// <summary>
        /// LButton (1) combined with ShiftKey (16) is 17, the ControlKey value. The test therefore
        /// matches the key data for the Ctrl key pressed on its own. Any other key clears the flag,
        /// and the flag keeps its value until the next key passes through here.
        /// </summary>
        protected override bool ProcessDialogKey(System.Windows.Forms.Keys keyData)
        {
            if (keyData == (System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Control))
            {
                this.IsPressCtr = true;
            }
            else
            {
                this.IsPressCtr = false;
            }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Rebuilds the page list from ReportQuery in a fixed order: digest page, usage pages,
        /// statistics page, then one detail page per day. It then refreshes the page count and the
        /// page selector. Example: 120 distinct days with the long-data flag set give usage pages
        /// with StartIndex 0, 1 and 2, holding 49, 49 and 22 days.
        /// </summary>
        private void InitReport()
        {
            // Resetting the counter is what makes the next PrintPage run start again at the first
            // entry.
            this.PrintPageNum = 0;
            this.PrintPageInfoList.Clear();
            // The "as" cast gives null for a BreathDay that isn't a SingleBreathDay. Distinct
            // removes repeats under SingleBreathDay's own equality.
            this.BreathDayList = (from item in this.ReportQuery.SelectedBreathItems
                                    select item.BreathDay as SingleBreathDay).Distinct<SingleBreathDay>().ToList<SingleBreathDay>();
            this.ModStr = this.BreathDayList.FirstOrDefault<SingleBreathDay>().ModeStr;
            PrintPageInfo pageInfo = new PrintPageInfo();
            // The digest page draws only the statistics summary, without the patient header.
            if (this.ReportQuery.IsDigestCheck)
            {
                pageInfo = new PrintPageInfo
                {
                    Name = "摘要信息页面"
                };
                pageInfo.Print += new PrintHandler(this.PrintPatientInfo);
                this.PrintPageInfoList.Add(pageInfo);
            }
            if (this.ReportQuery.IsLongDataCheck)
            {
                // Adds one usage page per 49 days. Because the check comes after the add, there is
                // always at least one usage page. Exactly 49 days gives one page and 50 days gives
                // two.
                int usagePage = 0;
                while (true)
                {
                    pageInfo = new PrintPageInfo
                    {
                        Name = "使用信息",
                        StartIndex = usagePage
                    };
                    pageInfo.Print += new PrintHandler(this.PrintUseInfo);
                    this.PrintPageInfoList.Add(pageInfo);
                    if (this.BreathDayList.Count <= (usagePage + 1) * 49)
                    {
                        break;
                    }
                    usagePage++;
                }
                // PrintStatisticsInfo takes its date range from ReportQuery rather than from this
                // StartDate.
                pageInfo = new PrintPageInfo
                {
                    Name = "统计信息",
                    StartDate = DateTime.Now
                };
                pageInfo.Print += new PrintHandler(this.PrintStatisticsInfo);
                this.PrintPageInfoList.Add(pageInfo);
            }
            if (this.ReportQuery.IsDetailDataCheck)
            {
                // One detail page for each distinct selected day flagged as having detail data.
                // Its StartDate is what PrintDetailInfo later matches against
                // CurrentData.BreathDayListOfSingle, and StartIndex 0 starts from the first chart.
                foreach (SingleBreathDay current in (from item in this.ReportQuery.SelectedBreathItems
                                                        select item.BreathDay as SingleBreathDay).Distinct<SingleBreathDay>().ToList<SingleBreathDay>())
                {
                    if (current.bDetailinfo)
                    {
                        pageInfo = new PrintPageInfo
                        {
                            Name = "明细信息",
                            StartDate = current.StartDate,
                            StartIndex = 0
                        };
                        pageInfo.Print += new PrintHandler(this.PrintDetailInfo);
                        this.PrintPageInfoList.Add(pageInfo);
                    }
                }
            }
            // pageSize is fixed here, before any drawing, so every footer shows the same total.
            this.pageSize = this.PrintPageInfoList.Count<PrintPageInfo>();
            this.printPreviewControl1.Document = this.printDocument1;
            this.toolStripComboBox1.Items.Clear();
            for (int i = 1; i < this.pageSize + 1; i++)
            {
                this.toolStripComboBox1.Items.Add(i.ToString());
            }
            // Selecting the first item raises SelectedIndexChanged, which moves the preview back
            // to page 1.
            this.toolStripComboBox1.SelectedIndex = 0;
            this.toolStripComboBox1.Focus();
        }

        /// <summary>
        /// Draws one report page per call. It takes the entry at PrintPageNum, advances the
        /// counter, and runs the entry's delegate twice with the same arguments: once on the
        /// printer or preview Graphics and once on an off-screen bitmap. HasMorePages stays true
        /// until the counter reaches the list length. The bitmap is then saved so the PDF export
        /// can reuse the page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			System.Drawing.Graphics graphics = e.Graphics;
			// PageBounds is in hundredths of an inch, so an A4 portrait page gives an 827 × 1169
			// bitmap. The draw methods lay out against those same width and height units.
			System.Drawing.Bitmap image = new System.Drawing.Bitmap(e.PageBounds.Width, e.PageBounds.Height);
			System.Drawing.Graphics graphics2 = System.Drawing.Graphics.FromImage(image);
			graphics.Clear(System.Drawing.Color.White);
			graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			graphics2.Clear(System.Drawing.Color.White);
			graphics2.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			PrintPageInfo printPageInfo = this.PrintPageInfoList[this.PrintPageNum];
			this.PrintPageNum++;
			printPageInfo.Print(graphics, e.PageBounds.Width, e.PageBounds.Height, printPageInfo.StartDate, printPageInfo.StartIndex, this.PrintPageNum);
			printPageInfo.Print(graphics2, e.PageBounds.Width, e.PageBounds.Height, printPageInfo.StartDate, printPageInfo.StartIndex, this.PrintPageNum);
			if (this.PrintPageNum >= this.PrintPageInfoList.Count)
			{
				e.HasMorePages = false;
			}
			else
			{
				e.HasMorePages = true;
			}
			// GetTempPath ends with a separator, so this is the "printImage" folder directly under
			// the temp directory, the same folder EnsureTempPath and the export use.
			string str = System.IO.Path.GetTempPath() + "printImage";
			if (!System.IO.Directory.Exists(str))
			{
				System.IO.Directory.CreateDirectory(str);
			}
			// The file name is the 1-based page number. A later run overwrites the file of the
			// same number, and the export sorts files by this number.
			image.Save(str + "\\" + this.PrintPageNum.ToString() + ".bmp");
			graphics.Dispose();
		}

		/// <summary>
		/// Draws the header shared by the usage, statistics and detail pages. It draws the logo, a
		/// centered title, a grey "basic info" band, then three columns of patient fields over four
		/// rows. Callers start their own content at fixed heights below it.
		/// </summary>
		private void PrintPatientHead(System.Drawing.Graphics g, int width, int height)
		{
			// Default title: the mode string between a fixed prefix and the localized report
			// label.
			string title = "Melratix " + this.ModStr + " " + this.lgHelper.GetVal("Report_CheckReport");
			PatientInfo patientInfo = CurrentData.PatientInfo;
			// Any report name other than the empty string replaces the default title.
			if (CurrentData.ReportName != "")
			{
				title = CurrentData.ReportName;
			}
			this.TryDrawLogoImage(g);
			// A missing patient becomes an empty PatientInfo, so labels still print with blank
			// values.
			if (patientInfo == null)
			{
				patientInfo = new PatientInfo();
			}
			int left = 20;
			// 20-unit margins on both sides. Example: page width 827 gives boxWidth 787 and a
			// column width of (787 − 20) / 3 ≈ 255.7.
			int boxWidth = width - 40;
			System.Drawing.Font font = new System.Drawing.Font(this.FontName, 14f);
			System.Drawing.Font font2 = new System.Drawing.Font(this.FontName, this.FontSize);
			System.Drawing.Font font3 = new System.Drawing.Font(this.FontName, this.FontSize);
			SolidBrush brush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(209, 209, 211));
			float columnWidth = (float)(boxWidth - 20) / 3f;
			float x = 0f;
			float y = 0f;
			SizeF sizeF = g.MeasureString(title, font);
			SizeF sizeF2 = g.MeasureString(this.lgHelper.GetVal("Patient_BasicInfo"), font3);
			SizeF sizeF3 = g.MeasureString(this.lgHelper.GetVal("Patient_BasicInfo"), font2);
			// Centers the title on the box. boxWidth / 2 is integer division, so 787 gives 393,
			// plus the 20 margin, minus half the measured title width.
			x = (float)(boxWidth / 2 + left) - sizeF.Width / 2f;
			y = 50f;
			g.DrawString(title, font, System.Drawing.Brushes.Black, x, y);
			x = (float)left;
			y += sizeF.Height + 10f;
			// The grey band is as tall as the section label drawn on it; the rows below step by
			// the label height plus 5.
			g.FillRectangle(brush, x, y, (float)boxWidth, sizeF3.Height);
			g.DrawString(this.lgHelper.GetVal("Patient_BasicInfo"), font2, System.Drawing.Brushes.Black, x + 10f, y);
			x += 10f;
			y += sizeF2.Height + 10f;
			g.DrawString(this.lgHelper.GetVal("Patient_Name") + "：" + patientInfo.Name, font3, System.Drawing.Brushes.Black, x, y);
			g.DrawString(this.lgHelper.GetVal("Patient_Birthday") + "：" + (patientInfo.BirthdayVal.HasValue ? patientInfo.BirthdayVal.Value.ToString(CommonUtil.DatePattern, null) : ""), font3, System.Drawing.Brushes.Black, x + columnWidth, y);
			g.DrawString(this.lgHelper.GetVal("Patient_Sex") + "：" + patientInfo.Sex, font3, System.Drawing.Brushes.Black, x + columnWidth * 2f, y);
			y += sizeF2.Height + 5f;
			g.DrawString(this.lgHelper.GetVal("Patient_Height") + "：" + patientInfo.Height.ToString() + " cm", font3, System.Drawing.Brushes.Black, x, y);
			g.DrawString(this.lgHelper.GetVal("Patient_Weight") + "：" + patientInfo.Weight.ToString() + " kg", font3, System.Drawing.Brushes.Black, x + columnWidth, y);
			g.DrawString("BMI：" + patientInfo.BMI, font3, System.Drawing.Brushes.Black, x + columnWidth * 2f, y);
			y += sizeF2.Height + 5f;
			g.DrawString(this.lgHelper.GetVal("Patient_Tel") + "：" + patientInfo.Tel, font3, System.Drawing.Brushes.Black, x, y);
			g.DrawString(this.lgHelper.GetVal("Patient_Email") + "：" + patientInfo.Email, font3, System.Drawing.Brushes.Black, x + columnWidth * 1f, y);
			g.DrawString("SN：" + patientInfo.SN, font3, System.Drawing.Brushes.Black, x + columnWidth * 2f, y);
			y += sizeF2.Height + 5f;
			g.DrawString(this.lgHelper.GetVal("Patient_Address") + "：" + patientInfo.Address, font3, System.Drawing.Brushes.Black, x, y);
		}

		/// <summary>
		/// Draws the digest page. It keeps the sessions in CurrentData.BreathEachListOfSingle that
		/// lie wholly inside the query range, asks the BLL for their statistics, and lists them in
		/// two columns under a grey band.
		/// </summary>
		private void PrintPatientInfo(System.Drawing.Graphics g, int width, int height, System.DateTime startDate, int startIndex, int pageN)
		{
			int left = 20;
			int boxWidth = width - 40;
			System.Drawing.Font font = new System.Drawing.Font(this.FontName, this.FontSize);
			System.Drawing.Font font2 = new System.Drawing.Font(this.FontName, this.FontSize);
			SolidBrush brush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(209, 209, 211));
			// Two columns. Example: width 827 gives boxWidth 787 and a second column at (787 − 20)
			// / 2 = 383.5 units right of the first.
			float columnWidth = (float)(boxWidth - 20) / 2f;
			float x = 0f;
			float y = 0f;
			SizeF sizeF = g.MeasureString(this.lgHelper.GetVal("Patient_BasicInfo"), font2);
			x = (float)left;
			// A session must both start at or after StartDate and end at or before EndDate, so a
			// session crossing either boundary is left out of every figure.
			List<SingleBreathEach> eachList = (from item in CurrentData.BreathEachListOfSingle
											   where item.m_StartTime >= ReportQuery.StartDate && item.m_EndTime <= ReportQuery.EndDate
											   select item).ToList();
			StatisticsInfo statisticsInfo = bllBreath.GetStatisticsInfo(eachList);
			string startText = ReportQuery.StartDate.ToString(CommonUtil.DatePatternOfReport);
			string endText = ReportQuery.EndDate.ToString(CommonUtil.DatePatternOfReport);
			y = y + sizeF.Height + 30f;
			g.FillRectangle(brush, x - 10f, y, (float)boxWidth, sizeF.Height);
			g.DrawString(this.lgHelper.GetVal("SChart_UseCondition"), font, System.Drawing.Brushes.Black, x, y);
			y = y + sizeF.Height + 10f;
			g.DrawString(this.lgHelper.GetVal("Report_DateRange") + "：" + startText + " ~ " + endText, font2, System.Drawing.Brushes.Black, x, y);
			y = y + sizeF.Height + 5f;
			g.DrawString(this.lgHelper.GetVal("SChart_TotalDays") + "：" + statisticsInfo.UseDays, font2, System.Drawing.Brushes.Black, x, y);
			g.DrawString(this.lgHelper.GetVal("Report_AveTime") + "：" + statisticsInfo.UseAvegTime, font2, System.Drawing.Brushes.Black, x + columnWidth, y);
			y = y + sizeF.Height + 5f;
			g.DrawString(this.lgHelper.GetVal("SChart_More4TotalDays") + "：" + statisticsInfo.UseGE4HourDays, font2, System.Drawing.Brushes.Black, x, y);
			g.DrawString(this.lgHelper.GetVal("Report_ShortTime") + "：" + statisticsInfo.UseShortTime, font2, System.Drawing.Brushes.Black, x + columnWidth, y);
			y = y + sizeF.Height + 5f;
			g.DrawString(this.lgHelper.GetVal("SChart_More4TotalDaysP") + "：" + statisticsInfo.UseGE4HourDaysPercent, font2, System.Drawing.Brushes.Black, x, y);
			g.DrawString(this.lgHelper.GetVal("Report_LongTime") + "：" + statisticsInfo.UseLongTime, font2, System.Drawing.Brushes.Black, x + columnWidth, y);
			y = y + sizeF.Height + 5f;
			g.DrawString(this.lgHelper.GetVal("SChart_Less4TotalDaysP") + "：" + statisticsInfo.UseLE4HourDaysPercent, font2, System.Drawing.Brushes.Black, x, y);
			y = y + sizeF.Height + 5f;
			g.DrawString(this.lgHelper.GetVal("SChart_AveP") + "：" + statisticsInfo.AvegP + " cmH2O", font2, System.Drawing.Brushes.Black, x, y);
			g.DrawString(this.lgHelper.GetVal("SChart_MaxAveP") + "：" + statisticsInfo.RealMaxP + " cmH2O", font2, System.Drawing.Brushes.Black, x + columnWidth, y);
			y = y + sizeF.Height + 5f;
			g.DrawString(this.lgHelper.GetVal("SChart_MinAveP") + "：" + statisticsInfo.RealMinP + " cmH2O", font2, System.Drawing.Brushes.Black, x, y);
			// The 90th-percentile pressure line appears only when the BLL returns a non-empty
			// value for it.
			if (!string.IsNullOrEmpty(statisticsInfo.P90P))
			{
				g.DrawString(this.lgHelper.GetVal("SChart_90P") + "：" + statisticsInfo.P90P + " cmH2O", font2, System.Drawing.Brushes.Black, x + columnWidth, y);
			}
			y = y + sizeF.Height + 5f;
			g.DrawString(this.lgHelper.GetVal("SChart_AveLV") + "：" + statisticsInfo.AvegLV + " Lpm", font2, System.Drawing.Brushes.Black, x, y);
			g.DrawString(this.lgHelper.GetVal("SChart_MinAveLV") + "：" + statisticsInfo.MinLV + " Lpm", font2, System.Drawing.Brushes.Black, x + columnWidth, y);
			y = y + sizeF.Height + 5f;
			g.DrawString(this.lgHelper.GetVal("SChart_MaxAveLV") + "：" + statisticsInfo.MaxLV + " Lpm", font2, System.Drawing.Brushes.Black, x, y);
			y = y + sizeF.Height + 5f;
			g.DrawString(this.lgHelper.GetVal("Report_AHI") + "：" + statisticsInfo.AHI, font2, System.Drawing.Brushes.Black, x, y);
			g.DrawString("OAI：" + statisticsInfo.OAI, font2, System.Drawing.Brushes.Black, x + columnWidth, y);
			y = y + sizeF.Height + 5f;
			g.DrawString("HI：" + statisticsInfo.HI, font2, System.Drawing.Brushes.Black, x, y);
			// With SingleVersion 1 the CAI value gets a row of its own in the right column, one
			// row below HI. The left column of that row stays empty and everything after moves
			// down one row.
			if (CurrentData.SingleVersion == 1)
			{
				y = y + sizeF.Height + 5f;
				g.DrawString("CAI：" + statisticsInfo.CI, font2, System.Drawing.Brushes.Black, x + columnWidth, y);
			}
			y = y + sizeF.Height + 5f;
			g.DrawString(this.lgHelper.GetVal("SChart_MaxSpo") + "：" + statisticsInfo.MaxSpo, font2, System.Drawing.Brushes.Black, x, y);
			g.DrawString(this.lgHelper.GetVal("SChart_MinSpo") + "：" + statisticsInfo.MinSpo, font2, System.Drawing.Brushes.Black, x + columnWidth, y);
			y = y + sizeF.Height + 5f;
			g.DrawString(this.lgHelper.GetVal("GChart_AveSPO2") + "：" + statisticsInfo.AvegSpo, font2, System.Drawing.Brushes.Black, x, y);
			g.DrawString("ODI：" + statisticsInfo.ODI, font2, System.Drawing.Brushes.Black, x + columnWidth, y);
			y = y + sizeF.Height + 5f;
			g.DrawString(this.lgHelper.GetVal("SChart_MaxPR") + "：" + statisticsInfo.MaxPR, font2, System.Drawing.Brushes.Black, x, y);
			g.DrawString(this.lgHelper.GetVal("SChart_MinPR") + "：" + statisticsInfo.MinPR, font2, System.Drawing.Brushes.Black, x + columnWidth, y);
			y = y + sizeF.Height + 5f;
			g.DrawString(this.lgHelper.GetVal("SChart_AvePR") + "：" + statisticsInfo.AvegPR, font2, System.Drawing.Brushes.Black, x, y);
			y = y + sizeF.Height + 30f;
		}

		/// <summary>
		/// Draws a usage page. It shows a noon-to-noon grid of up to 49 day rows, with each session
		/// as a blue bar, per-day values in columns to the right, and the page footer. startIndex
		/// picks which block of 49 days from BreathDayList this page shows.
		/// </summary>
		public void PrintUseInfo(System.Drawing.Graphics g, int width, int height, System.DateTime startDate, int startIndex, int pageN)
		{
			this.PrintPatientHead(g, width, height);
			System.Drawing.Font font = new System.Drawing.Font(this.FontName, this.FontSize - 2f, System.Drawing.FontStyle.Regular);
			System.Drawing.Font font3 = new System.Drawing.Font(this.FontName, this.FontSize);
			System.Drawing.Brush brush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
			System.Drawing.Brush brush2 = new System.Drawing.SolidBrush(System.Drawing.Color.Blue);
			System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.Gray);
			pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
			// The grid takes 60% of the width left after 120 units of margins. Example: 827 gives
			// 707, then 424.
			int gridWidth = width - 120;
			gridWidth = (int)((double)gridWidth * 0.6);
			// Rows aim for 16 units each, but the grid always holds at least 49 rows. Example:
			// height 1169 gives 789 / 16 = 49 rows of 15, a 735-unit grid. Height 1100 gives 45,
			// raised to 49 rows of 720 / 49 = 14.
			int gridHeight = height - 380;
			int rowHeight = 15;
			int rows = (int)((float)gridHeight / 16f);
			if (rows < 49)
			{
				rows = 49;
				rowHeight = gridHeight / 49;
			}
			gridHeight = rowHeight * rows;
			int gridTop = 250;
			// A fixed sample date is measured in the day-label pattern so the grid starts just
			// right of the widest date label.
			float width2 = g.MeasureString(new DateTime(2017, 10, 25).ToString(CommonUtil.DatePattern), font).Width;
			float gridLeft = 30f + width2;
			g.DrawRectangle(System.Drawing.Pens.Black, gridLeft, (float)gridTop, (float)gridWidth, (float)gridHeight);
			for (int i = 1; i < rows; i++)
			{
				int lineY = gridTop + rowHeight * i;
				g.DrawLine(pen, gridLeft, (float)lineY, gridLeft + (float)gridWidth, (float)lineY);
			}
			// Thirteen labels, two hours apart, from 12 through 00 back to 12, since each label is
			// noon plus j hours.
			for (int j = 0; j <= 24; j += 2)
			{
				DateTime dateTime = DateTime.Now;
				dateTime = dateTime.Date;
				dateTime = dateTime.AddHours((double)(12 + j));
				string hourText = dateTime.Hour.ToString().PadLeft(2, '0');
				float hourX = gridLeft + (float)gridWidth / 24f * (float)j;
				g.DrawString(hourText, font, brush, hourX - 6f, (float)(gridTop - 25));
                // No dashed line at j = 0 or 24, because the grid rectangle already draws those
                // edges; continue here moves to the next j.
                switch (j)
                {
                    case 0:
                        continue;
                    case 24:
                        continue;
                }
                g.DrawLine(pen, hourX, (float)gridTop, hourX, (float)(gridHeight + gridTop));
			}
			// The value columns start 20 units right of the grid. The header and value offsets
			// below use the same steps (about 55, 110, 155, 220, 260) so each value sits under its
			// heading.
			float valueLeft = gridLeft + (float)gridWidth + 20f;
			int headerY = gridTop - 30;
			List<SingleBreathDay> days = BreathDayList.Skip(startIndex * 49).Take(49).ToList<SingleBreathDay>();
			for (int k = 0; k < days.Count; k++)
			{
				// Rows stop after rows, the number the grid can hold, even when the 49-day slice is
				// longer.
				if (k > rows - 1)
				{
					break;
				}
				int index = k;
				DateTime startDate2 = days[index].StartDate;
				string dateText = startDate2.ToString(CommonUtil.DatePattern);
				// Each day's text and bar are drawn 5 units above this point, centering them in a
				// row of about 15.
				int rowY = gridTop + 8 + rowHeight * k;
				g.DrawString(dateText, font, brush, 30f, rowY - 5);
				g.DrawString(days[index].PInit.ToString("#0.0"), font, brush, valueLeft + 1f, rowY - 5);
				g.DrawString(days[index].d_avgP.ToString("#0.0"), font, brush, valueLeft + 56f, rowY - 5);
				g.DrawString(days[index].d_avgLeak.ToString("#0.0"), font, brush, valueLeft + 110f, rowY - 5);
				g.DrawString(days[index].UseTimeStr.ToString(), font, brush, valueLeft + 155f, rowY - 5);
				g.DrawString(days[index].d_avgAHI.ToString("#0.0"), font, brush, valueLeft + 220f, rowY - 5);
				g.DrawString(days[index].d_avgSI.ToString("#0.0"), font, brush, valueLeft + 260f, rowY - 5);
				foreach (SingleBreathEach current in days[index].SingleBreathEachList)
				{
					// Shifting by −12 hours makes the noon before the session's start the origin,
					// so x is hours since that noon × gridWidth / 24. Example: a 23:30 start with
					// gridWidth 424 gives 11.5 h → 203.
					int barStart = (int)((current.m_StartTime.AddHours(-12.0) - current.m_StartTime.AddHours(-12.0).Date).TotalHours * (double)gridWidth / 24.0);
					// The end is measured from the same origin, so a session ending at 06:30 gives
					// 18.5 h → 326 and a bar from 203 to 326. A session running past the following
					// noon extends past the grid's right edge.
					int barEnd = (int)((current.m_EndTime.AddHours(-12.0) - current.m_StartTime.AddHours(-12.0).Date).TotalHours * (double)gridWidth / 24.0);
					g.FillRectangle(brush2, gridLeft + (float)barStart, (float)(rowY - 5), (float)(barEnd - barStart), 10f);
				}
			}
			g.DrawString("Init", font, brush, valueLeft, (float)headerY);
			g.DrawString("(cmH2O)", font, brush, valueLeft - 5f, (float)(headerY + 15));
			g.DrawString("MEAN", font, brush, valueLeft + 55f, (float)headerY);
			g.DrawString("(cmH2O)", font, brush, valueLeft + 55f, (float)(headerY + 15));
			g.DrawString("LEAK", font, brush, valueLeft + 110f, (float)headerY);
			g.DrawString("(L/min)", font, brush, valueLeft + 110f, (float)(headerY + 15));
			g.DrawString("Compl", font, brush, valueLeft + 155f, (float)headerY);
			g.DrawString("(hh:mm)", font, brush, valueLeft + 155f, (float)(headerY + 15));
			g.DrawString(this.lgHelper.GetVal("Report_AHI"), font, brush, valueLeft + 220f, (float)headerY);
			g.DrawString("SI", font, brush, valueLeft + 260f, (float)headerY);
			// Footer "Page:n/total" 100 units above the bottom edge, the same place on every page
			// type.
			g.DrawString(string.Concat(new string[]
			{
				"Page:",
				pageN.ToString(),
				"/",
				this.pageSize.ToString()
			}), font3, System.Drawing.Brushes.Black, 50f, (float)(height - 100));
		}

		/// <summary>
		/// Draws the statistics page. Under the header and date range it stacks one band per chart
		/// from the BLL, each with axes, a date axis of 30 buckets and a line through the bucket
		/// averages. Bands 0, 1 and 2 plot mean pressure, mean leak and mean AHI. For any later
		/// band the value stays 0 before the MinNum shift.
		/// </summary>
		private void PrintStatisticsInfo(System.Drawing.Graphics g, int width, int height, System.DateTime startDate, int startIndex, int pageN)
		{
			// Kept because height is reduced below, and the footer must still sit near the real
			// page bottom.
			int pageHeight = height;
			this.PrintPatientHead(g, width, height);
			List<DataChart> statisticsChart = FrmSingleReportV2.bllBreath.GetStatisticsChart();
			System.Drawing.Font font = new System.Drawing.Font(this.FontName, this.FontSize, System.Drawing.FontStyle.Regular);
			System.Drawing.Font font2 = new System.Drawing.Font(this.FontName, this.FontSize - 1f, System.Drawing.FontStyle.Regular);
			System.Drawing.Brush brush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
			System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.Gainsboro);
			pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
			string startText = this.ReportQuery.StartDate.ToString(CommonUtil.DatePatternOfReport);
			string endText = this.ReportQuery.EndDate.ToString(CommonUtil.DatePatternOfReport);
			g.DrawString(this.lgHelper.GetVal("Report_DateRange") + "：" + startText + " ~ " + endText, font2, System.Drawing.Brushes.Black, 25f, 210f);
			// Leaves the chart area after 450 units for the header and footer and splits it
			// evenly. Example: 1169 − 450 = 719, which gives 239 per band for 3 charts.
			height -= 450;
			int top = 220;
			int left = 50;
			// Right end of the axis and band lines, 50 units in from the page edge.
			width -= 50;
			int bandHeight = height / statisticsChart.Count<DataChart>();
			for (int i = 0; i < statisticsChart.Count<DataChart>(); i++)
			{
				DataChart dataChart = statisticsChart[i];
				// Separator at the bottom of band i.
				int lineY = top + bandHeight * (i + 1);
				g.DrawLine(System.Drawing.Pens.Black, left, lineY, width, lineY);
				g.DrawString(dataChart.ParameterName, font2, brush, (float)left, (float)(top + 20 + bandHeight * i));
				g.DrawString(dataChart.ParameterUnit, font2, brush, (float)left, (float)(top + 40 + bandHeight * i));
				g.FillEllipse(new System.Drawing.SolidBrush(System.Drawing.Color.Red), (float)left, (float)(top + 69 + bandHeight * i), 8f, 8f);
				g.DrawEllipse(new System.Drawing.Pen(System.Drawing.Color.Blue), (float)left, (float)(top + 69 + bandHeight * i), 8f, 8f);
				System.Drawing.SizeF sizeF = g.MeasureString(dataChart.LegendName, font2);
				System.Drawing.RectangleF layoutRectangle = new System.Drawing.RectangleF((float)(left + 15), (float)(top + 65 + bandHeight * i), 100f, sizeF.Height * 3f);
				g.DrawString(dataChart.LegendName, font2, brush, layoutRectangle);
				// The y-axis sits at x = 190 in every band and runs from 20 below the band top to
				// 30 above the band bottom, where the x-axis is drawn.
				int axisX = 190;
				lineY = top + 20 + bandHeight * i;
				int axisY = top + bandHeight * i + bandHeight - 30;
				g.DrawLine(System.Drawing.Pens.Gray, axisX, lineY, axisX, axisY);
				g.DrawLine(System.Drawing.Pens.Gray, axisX, axisY, width - 10, axisY);
				// Gridlines, points and y-labels are drawn only when CurrentData holds at least
				// one day; otherwise each band shows just its titles and bare axes.
				if (CurrentData.BreathDayListOfSingle.Count > 0)
				{
					// Pixel height of one y interval. Example: band 239 with 4 intervals gives
					// (239 − 50) / 4 = 47.
					int gridStep = (bandHeight - 50) / dataChart.IntervalNum;
					for (int j = 1; j <= dataChart.IntervalNum; j++)
					{
						int gridY = axisY - j * gridStep;
						g.DrawLine(pen, (float)axisX, (float)gridY, (float)(width - 10), (float)gridY);
					}
					startDate = ReportQuery.StartDate;
					// The range is split into 30 buckets of bucketDays whole days, at least one each.
					// Example: 90 days gives 3-day buckets; 10 days gives 1-day buckets, and only
					// the first ten hold data.
					int bucketDays = (int)Math.Ceiling((ReportQuery.EndDate - ReportQuery.StartDate).TotalDays / 30.0);
					if (bucketDays == 0)
					{
						bucketDays = 1;
					}
					System.Drawing.PointF pointF = default(System.Drawing.PointF);
					for (int k = 0; k < 30; k++)
					{
						// Ticks are 19 units apart, so the 30 buckets span 570 units from the
						// y-axis. Every fifth tick gets a longer mark and a date label centered
						// under it.
						int tickX = axisX + k * 19;
						g.DrawLine(System.Drawing.Pens.Gray, tickX, axisY - 5, tickX, axisY);
						DateTime bucketDate = startDate.AddDays((double)(k * bucketDays));
						bucketDate = bucketDate.Date;
						string dateText = bucketDate.ToString(CommonUtil.DatePattern);
						if (k % 5 == 0)
						{
							float halfLabelWidth = g.MeasureString(dateText, font2).Width / 2f;
							g.DrawLine(System.Drawing.Pens.Gray, tickX, axisY - 5, tickX, axisY + 5);
							g.DrawString(dateText, font2, brush, (float)tickX - halfLabelWidth, (float)(axisY + 5));
						}
						// Bucket k covers [start + k·bucketDays, start + (k+1)·bucketDays),
						// half-open, so a day on a boundary lands in only one bucket.
						DateTime tempDate = startDate.AddDays((double)(k * bucketDays));
						DateTime tempEndDate = tempDate.AddDays((double)bucketDays);
						List<SingleBreathDay> list = (from m in BreathDayList
						where m.StartDate >= tempDate && m.StartDate < tempEndDate
						select m).ToList<SingleBreathDay>();
						if (list.Count > 0)
						{
							System.Drawing.Brush brush2 = new System.Drawing.SolidBrush(System.Drawing.Color.Red);
							double value = 0.0;
							if (i == 0)
							{
								value = (double)(from m in list
								select m.d_avgP).Average();
							}
							else if (i == 1)
							{
								value = (double)(from m in list
								select m.d_avgLeak).Average();
							}
							else if (i == 2)
							{
								value = (from m in list
								select m.d_avgAHI).Average();
							}
							// Values above MaxNum are clamped to it and then shifted by MinNum.
							// Values at or below MinNum are not plotted and do not move the line's
							// last point.
							if (value > (double)dataChart.MaxNum)
							{
								value = (double)dataChart.MaxNum;
							}
							value -= (double)dataChart.MinNum;
							if (value > 0.0)
							{
								// The scale is gridStep pixels per (MaxNum − MinNum) / IntervalNum
								// units. Example: MinNum 0, MaxNum 20, IntervalNum 4 and gridStep 47
								// put a value of 10 at 10 × 47 / 5 = 94 px above the baseline.
								double valueHeight = value * (double)gridStep / ((double)(dataChart.MaxNum - dataChart.MinNum) / (double)dataChart.IntervalNum);
								g.FillEllipse(brush2, (float)(tickX + 6), (float)axisY - (float)valueHeight - 4f, 8f, 8f);
								g.DrawEllipse(System.Drawing.Pens.Blue, (float)(tickX + 6), (float)axisY - (float)valueHeight - 4f, 8f, 8f);
								System.Drawing.Pen pen2 = new System.Drawing.Pen(System.Drawing.Color.Blue, 2f);
								pen2.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
								pen2.Width = 1f;
								// pointF.X is still 0 only before the first plotted point. After
								// that, each new point joins the previous one, even across buckets
								// with no days.
								if (pointF.X > 0f)
								{
									// The dot is drawn from tickX + 6 with a width of 8, so tickX
									// + 10 is its center, where lines start and end.
									g.DrawLine(pen2, pointF, new System.Drawing.PointF((float)(tickX + 10), (float)((double)axisY - valueHeight)));
								}
								pointF = new System.Drawing.PointF((float)(tickX + 10), (float)((double)axisY - valueHeight));
							}
						}
					}
					// Y labels use integer arithmetic. Example: MinNum 0, MaxNum 20 and 3
					// intervals give 0, 6, 13 and 20, each right-aligned 5 units left of the axis.
					for (int l = 0; l <= dataChart.IntervalNum; l++)
					{
						int tickY = axisY - l * gridStep;
						g.DrawLine(System.Drawing.Pens.Gray, (float)(axisX - 3), (float)tickY, (float)(axisX + 3), (float)tickY);
						string tickLabel = (dataChart.MinNum + l * (dataChart.MaxNum - dataChart.MinNum) / dataChart.IntervalNum).ToString();
						System.Drawing.SizeF sizeF2 = g.MeasureString(tickLabel, font2);
						g.DrawString(tickLabel, font2, brush, (float)axisX - 5f - sizeF2.Width, (float)tickY - sizeF2.Height / 2f);
					}
				}
			}
			g.DrawString(string.Concat(new string[]
			{
				"Page:",
				pageN.ToString(),
				"/",
				this.pageSize.ToString()
			}), font, System.Drawing.Brushes.Black, 50f, (float)(pageHeight - 100));
		}

        /// <summary>
        /// Draws a detail page for one day. Under the header and the day's date it stacks up to
        /// five chart bands sharing one hourly time axis. Each legend entry is drawn by its
        /// LineMod: 1 as a per-minute line, 2 or 3 as vertical event marks, any other value as a
        /// horizontal line at StaticVal. When the day is missing or has no detail, it returns early
        /// and no footer is drawn.
        /// </summary>
        private void PrintDetailInfo(System.Drawing.Graphics g, int width, int height, System.DateTime startDate, int startIndex, int pageN)
        {
            int pageHeight = height;
            this.PrintPatientHead(g, width, height);
            FrmSingleReportV2.bllBreath.GetStatisticsChart();
            System.Drawing.Font font = new System.Drawing.Font(this.FontName, this.FontSize, System.Drawing.FontStyle.Regular);
            System.Drawing.Brush brush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
            System.Drawing.Font font3 = new System.Drawing.Font(this.FontName, this.FontSize - 1f, System.Drawing.FontStyle.Regular);
            System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.Gainsboro);
            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            g.DrawString(startDate.ToString(CommonUtil.DatePattern), font, System.Drawing.Brushes.Black, 20f, 210f);
            // Looks up the day whose StartDate equals the entry's StartDate exactly, so only an
            // identical timestamp matches.
            SingleBreathDay singleBreathDay = CurrentData.BreathDayListOfSingle.Where((SingleBreathDay m) => m.StartDate == startDate).FirstOrDefault<SingleBreathDay>();
            if (singleBreathDay == null || !singleBreathDay.bDetailinfo)
            {
                return;
            }
            DateTime minDateTime = singleBreathDay.MinDateTime;
            // Subtracting the minute count moves to the start of the hour but keeps the seconds;
            // the assignment inside the band loop drops them.
            DateTime axisStart = minDateTime.AddMinutes((double)(0 - singleBreathDay.MinDateTime.Minute));
            minDateTime = singleBreathDay.MaxDateTime;
            DateTime axisEnd = minDateTime.AddMinutes((double)(0 - singleBreathDay.MaxDateTime.Minute));
            // The axis runs from the first sample's hour to the last sample's hour, plus one.
            // Example: samples from 22:35 to 06:10 give 22:00 to 06:00, so hours = 9.
            int hours = (int)((axisEnd - axisStart).TotalHours + 1.0);
            int ticks = 0;
            int hoursPerTick = 0;
            // Past 12 hours the ticks switch to 2-hour steps. Example: 20:10 to 10:50 gives hours =
            // 15, so ticks = 8 steps from 20:00 to 12:00.
            if (hours > 12)
            {
                // Example: 13 hours gives 13 / 2 + 1 = 7 two-hour steps.
                ticks = hours / 2 + 1;
                hoursPerTick = 2;
            }
            else
            {
                ticks = hours;
                hoursPerTick = 1;
            }
            // Minutes per tick. A sample's x is plotWidth / ticks / minutesPerTick pixels per
            // minute after the axis start, plus the 149 px left edge.
            int minutesPerTick = hoursPerTick * 60;
            List<DataChart> list = FrmSingleReportV2.bllBreath.GetDataChart(singleBreathDay, CurrentData.ChartColor, CurrentData.CustomVersion);
            // Only charts with ID 0, 1, 2 or 5 are kept, and chart 5 is also dropped for the
            // "tr_ebc" custom version.
            list = (from m in list
            where m.ID == 0 || m.ID == 1 || m.ID == 2 || m.ID == 5
            select m).ToList<DataChart>();
            if (CurrentData.CustomVersion == "tr_ebc")
            {
                list = (from m in list
                where m.ID != 5
                select m).ToList<DataChart>();
            }
            if (list.Count == 0)
            {
                return;
            }
            height -= 230;
            int top = 200;
            int left = 50;
            // The area below the header is always split into five equal bands, so with fewer
            // charts the lower bands stay empty. Example: (1169 − 230) / 5 = 187.8.
            float bandHeight = (float)height / 5f;
            for (int i = 0; i < list.Count; i++)
            {
                // Band i shows chart i + startIndex and stops when the charts run out.
                if (i + startIndex >= list.Count<DataChart>())
                {
                    break;
                }
                DataChart dataChart = list[i + startIndex];
                // The plot frame starts at x = 149 and leaves 31 + 30 units on the right. Example:
                // width 827 gives plotWidth 617.
                int plotWidth = width - 31 - 149 - 30;
                float plotHeight = bandHeight - 40f;
                g.DrawRectangle(System.Drawing.Pens.Gray, 149f, (float)top + 30f + bandHeight * (float)i, (float)plotWidth, bandHeight - 40f);
                // Normalizes the axis start to the whole hour; every x position below is minutes
                // after this time.
                axisStart = axisStart.Date.AddHours((double)axisStart.Hour);
                for (int j = 0; j <= ticks; j++)
                {
                    DateTime tickTime = axisStart.AddHours((double)(j * hoursPerTick));
                    string tickText = tickTime.ToString("HH:mm");
                    // Each label starts 20 units left of its tick at 149 + plotWidth / ticks × j.
                    float tickX = 129f + (float)plotWidth * 1f / (float)ticks * (float)j;
                    g.DrawString(tickText, font3, brush, tickX, (float)top + 10f + bandHeight * (float)i);
                }
                float titleY = (float)(top + 40) + bandHeight * (float)i;
                g.DrawString(dataChart.ParameterName, font, brush, (float)left, titleY);
                g.DrawString(dataChart.ParameterUnit, font3, brush, (float)left, titleY + 20f);
                // LegendMod 1 puts the legend caption on the unit line and shifts every legend
                // entry up 20 to match.
                if (dataChart.LegendMod == 1)
                {
                    g.DrawString(this.lgHelper.GetVal("DChart_Legend") + "：", font3, brush, (float)left, titleY + 20f);
                }
                else
                {
                    g.DrawString(this.lgHelper.GetVal("DChart_Legend") + "：", font3, brush, (float)left, titleY + 40f);
                }
                for (int k = 0; k < dataChart.LegendInfoList.Count; k++)
                {
                    LegendInfo legendInfo = dataChart.LegendInfoList[k];
                    float legendY = titleY + 65f + (float)(k * 30);
                    if (dataChart.LegendMod == 1)
                    {
                        legendY -= 20f;
                    }
                    g.DrawLine(new System.Drawing.Pen(legendInfo.LineColor), left, (int)legendY, 100, (int)legendY);
                    System.Drawing.SizeF sizeF = g.MeasureString(legendInfo.Name, font3);
                    System.Drawing.RectangleF layoutRectangle = new System.Drawing.RectangleF((float)left, legendY + 4f, 110f, sizeF.Height * 3f);
                    g.DrawString(legendInfo.Name, font3, brush, layoutRectangle);
                    // The entry drawn here is taken from the other end of the list, so the legend
                    // lists entries in order while series are drawn in reverse and the first entry
                    // ends up on top.
                    legendInfo = dataChart.LegendInfoList[dataChart.LegendInfoList.Count - k - 1];
                    System.Drawing.PointF pointF = default(System.Drawing.PointF);
                    System.Drawing.Pen pen2 = new System.Drawing.Pen(legendInfo.LineColor);
                    pen2.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                    DateTime? lineDate = null;
                    if (legendInfo.LineMod == 1)
                    {
                        foreach (ChartData current in legendInfo.ChangeData)
                        {
                            // The value is clamped to [0, MaxNum − MinNum] before scaling, so
                            // out-of-range samples sit on the frame's top or bottom edge.
                            float value = (float)current.Val - dataChart.MinNum;
                            if (current.Val > dataChart.MaxNum)
                            {
                                value = dataChart.MaxNum - dataChart.MinNum;
                            }
                            if (current.Val < dataChart.MinNum)
                            {
                                value = 0f;
                            }
                            // The band's frame bottom is top + bandHeight·i + bandHeight − 10, so
                            // 0 maps to the bottom and MaxNum − MinNum maps plotHeight higher, to
                            // the frame top.
                            float valueY = (float)top + bandHeight * (float)i - 10f + bandHeight - plotHeight / (float)(dataChart.MaxNum - dataChart.MinNum) * value;
                            float minutes = (float)(current.StartTime - axisStart).TotalMinutes;
                            if (minutes >= 0f)
                            {
                                // Each sample is a one-minute horizontal step from x1 to x2.
                                // Samples before the axis start are skipped, and a step is drawn
                                // only if it ends within one unit of the frame's right edge.
                                float x1 = plotWidth * 1f / (float)ticks / (float)minutesPerTick * minutes;
                                x1 += 149f;
                                float x2 = plotWidth * 1f / (float)ticks / (float)minutesPerTick * (minutes + 1f);
                                x2 += 149f;
                                if (x2 < (float)(plotWidth + 149 + 1))
                                {
                                    g.DrawLine(pen2, new System.Drawing.PointF(x1, valueY), new System.Drawing.PointF(x2, valueY));
                                }
                                // A vertical link to the previous step is drawn only when this
                                // sample is exactly one minute after the last drawn one, so gaps
                                // in the data leave breaks. lineDate is set whenever pointF is, so
                                // it has a value here.
                                if (pointF.X > 0f && ((current.StartTime - lineDate.Value).TotalMinutes == 1.0 && x1 <= (float)(plotWidth + 149 + 1)))
                                {
                                    g.DrawLine(pen2, pointF, new System.Drawing.PointF(x1, (float)((int)valueY)));
                                }
                                lineDate = new DateTime?(current.StartTime);
                                pointF = new System.Drawing.PointF(x2, (float)((int)valueY));
                            }
                        }
                        continue;
                    }
                    if (legendInfo.LineMod == 2 || legendInfo.LineMod == 3)
                    {
                        foreach (ChartData current2 in legendInfo.ChangeData)
                        {
                            // Marks are 50 units tall, rising from 10 above a base line. LineMod 3
                            // uses the frame bottom; LineMod 2 raises the base by half a band less
                            // 20, keeping its marks in the upper half.
                            float tickBottom = (float)top + bandHeight * (float)i - 10f + bandHeight;
                            if (legendInfo.LineMod == 2)
                            {
                                tickBottom = tickBottom - bandHeight / 2f + 20f;
                            }
                            float eventMinutes = (float)(current2.StartTime - axisStart).TotalMinutes;
                            // A sample with a positive value and zero CAI gets a mark in the
                            // legend colour; any positive CAI gets a red mark of LineWidth
                            // instead; other samples draw nothing.
                            if (eventMinutes >= 0f && (double)current2.Val > 0.0 && (double)current2.CAI == 0.0)
                            {
                                float eventX = plotWidth * 1f / (float)ticks / (float)minutesPerTick * eventMinutes;
                                eventX += 149f;
                                g.DrawLine(pen2, new System.Drawing.PointF(eventX, tickBottom - 10f), new System.Drawing.PointF(eventX, tickBottom - 60f));
                            }
                            else if (eventMinutes >= 0f && (double)current2.CAI > 0.0)
                            {
                                System.Drawing.Pen pen3 = new System.Drawing.Pen(System.Drawing.Color.Red, (float)legendInfo.LineWidth);
                                float caiX = plotWidth * 1f / (float)ticks / (float)minutesPerTick * eventMinutes;
                                caiX += 149f;
                                g.DrawLine(pen3, new System.Drawing.PointF(caiX, tickBottom - 10f), new System.Drawing.PointF(caiX, tickBottom - 60f));
                            }
                        }
                        continue;
                    }
                    // Horizontal reference at StaticVal, mapped like the series values but not
                    // clamped, running from 10 units left of the frame across its width.
                    float staticY = (float)top + bandHeight * (float)i - 10f + bandHeight - plotHeight / (float)(dataChart.MaxNum - dataChart.MinNum) * ((float)legendInfo.StaticVal - dataChart.MinNum);
                    g.DrawLine(pen2, 139f, staticY, (float)(139 + plotWidth), staticY);
                }
                for (int l = 1; l < dataChart.IntervalNum; l++)
                {
                    // Interior dashed lines split the frame into IntervalNum equal parts from its
                    // top at top + 30; the frame edges close the first and last.
                    float gridY = (float)top + bandHeight * (float)i + 30f + plotHeight * (float)l / (float)dataChart.IntervalNum;
                    g.DrawLine(pen, 149f, gridY, (float)(149 + plotWidth), gridY);
                }
                if (dataChart.LegendMod == 1)
                {
                    // For LegendMod 1 the axis shows "AI" at a quarter and "HI" at three quarters
                    // of the band height instead of numbers, both right-aligned by the width of
                    // "AI".
                    for (int m = 0; m <= 1; m++)
                    {
                        string s = "AI";
                        float labelY = (float)top + bandHeight * (float)i + 5f + plotHeight / 4f;
                        System.Drawing.SizeF sizeF2 = g.MeasureString(s.ToString(), font3);
                        g.DrawString(s.ToString(), font3, brush, 138f - sizeF2.Width, labelY);
                        labelY = (float)top + bandHeight * (float)i + 5f + plotHeight * 3f / 4f;
                        g.DrawString("HI", font3, brush, 138f - sizeF2.Width, labelY);
                    }
                }
                else
                {
                    // Labels run top to bottom from MaxNum down to MinNum; each is scaled before
                    // integer division.
                    for (int n = 0; n <= dataChart.IntervalNum; n++)
                    {
                        int label = dataChart.MinNum + (dataChart.IntervalNum - n) * (dataChart.MaxNum - dataChart.MinNum) / dataChart.IntervalNum;
                        // Each label sits 5 units above its gridline, since the frame top is at
                        // top + 30.
                        float labelY = (float)top + bandHeight * (float)i + 25f + plotHeight * (float)n / (float)dataChart.IntervalNum;
                        System.Drawing.SizeF sizeF3 = g.MeasureString(label.ToString(), font3);
                        g.DrawString(label.ToString(), font3, brush, 149f - sizeF3.Width, labelY);
                    }
                }
            }
            g.DrawString(string.Concat(new string[]
			{
				"Page:",
				pageN.ToString(),
				"/",
				this.pageSize.ToString()
			}), font, System.Drawing.Brushes.Black, 50f, (float)(pageHeight - 100));
        }

        private void toolStripComboBox1_TextChanged(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Resetting the counter makes the print run start at the first entry. Printing goes
		/// through PrintPage, which also rewrites the temp bitmaps.
		/// </summary>
		private void toolStripButton1_Click(object sender, System.EventArgs e)
		{
			this.PrintPageNum = 0;
			this.printDialog1.Document = this.printDocument1;
			if (this.printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				this.printDocument1.Print();
			}
		}

		/// <summary>
		/// Opens the query dialog filled with the current query. On OK it adopts the new query,
		/// empties the bitmap folder, rebuilds the page list and points the preview at the document
		/// again.
		/// </summary>
		private void toolStripButton3_Click(object sender, System.EventArgs e)
		{
			FrmReportQueryOfSingle frmReportQueryOfSingle = new FrmReportQueryOfSingle();
			frmReportQueryOfSingle.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			frmReportQueryOfSingle.Font = new System.Drawing.Font("微软雅黑", 14f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 0);
			frmReportQueryOfSingle.SetReportQuery(this.ReportQuery);
			if (frmReportQueryOfSingle.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				this.ReportQuery = frmReportQueryOfSingle.ReportQuery;
				this.EnsureTempPath();
				this.DeleteTempImages();
				this.InitReport();
				this.printPreviewControl1.Document = this.printDocument1;
				frmReportQueryOfSingle.Close();
			}
		}

		/// <summary>
		/// Writes the saved page bitmaps into an A4 PDF with zero margins, one image per page,
		/// scaled to fit A4. Only pages already rendered by preview or printing are in the folder.
		/// A file name that isn't a whole number makes int.Parse throw.
		/// </summary>
		private void toolStripButton2_Click(object sender, System.EventArgs e)
		{
			string text = string.Empty;
			System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			saveFileDialog.FileName = "";
			saveFileDialog.DefaultExt = ".pdf";
			saveFileDialog.Filter = "Text documents (.pdf)|*.pdf";
			if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				text = saveFileDialog.FileName;
				iTextSharp.text.Document document = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4, 0f, 0f, 0f, 0f);
				// FileMode.Create replaces an existing file at the chosen path.
				iTextSharp.text.pdf.PdfWriter.GetInstance(document, new System.IO.FileStream(text, System.IO.FileMode.Create));
				document.Open();
				// Every file in the folder is taken except names containing "summer.bys" in any
				// letter case. Numeric sorting puts 10.bmp after 9.bmp, where a text sort would
				// not.
				List<string> list = (from m in (from item in Directory.GetFiles(System.IO.Path.GetTempPath() + "printImage")
												where !item.ToLower().Contains("summer.bys")
												select item).ToList<string>()
									 orderby
									 int.Parse(System.IO.Path.GetFileNameWithoutExtension(m))
									 select m).ToList<string>();
				foreach (string current in list)
				{
					iTextSharp.text.Image instance = iTextSharp.text.Image.GetInstance(current);
					instance.ScaleToFit(iTextSharp.text.PageSize.A4.Width, iTextSharp.text.PageSize.A4.Height);
					document.Add(instance);
				}
				document.Close();
			}
		}

		/// <summary>
		/// Ctrl+P runs the same path as the print button; KeyPreview, set in Load, lets this fire
		/// while a child control has focus.
		/// </summary>
		private void FrmSingleReport_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.P && e.Control)
			{
				this.toolStripButton1_Click(null, null);
			}
		}

		private void toolStripComboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Page items are 1-based text while StartPage is zero-based, so item "3" shows the
            // third page (StartPage 2).
            this.printPreviewControl1.StartPage = int.Parse(this.toolStripComboBox1.Text) - 1;
        }

		private void tslCbxZoom_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Strips the percent sign and divides by 100. Example: "125%" gives 1.25.
			float zoom = int.Parse(this.tslCbxZoom.Text.Replace("%", "")) / 100f;
			this.printPreviewControl1.Zoom = zoom;
		}

		/// <summary>
		/// Creates the temp image folder if needed and returns its path. It runs before
		/// DeleteTempImages because Directory.GetFiles throws when the folder does not exist.
		/// </summary>
		public string EnsureTempPath()
		{
			string text = System.IO.Path.GetTempPath() + "printImage";
			if (!System.IO.Directory.Exists(text))
			{
				System.IO.Directory.CreateDirectory(text);
			}
			return text;
		}

		/// <summary>
		/// Removes only .bmp files. A file that cannot be deleted is skipped silently, stays in the
		/// folder and is still picked up by the export.
		/// </summary>
		public void DeleteTempImages()
		{
			string[] files = System.IO.Directory.GetFiles(System.IO.Path.GetTempPath() + "printImage", "*.bmp");
			string[] array = files;
			for (int i = 0; i < array.Length; i++)
			{
				string path = array[i];
				try
				{
					System.IO.File.Delete(path);
				}
				catch (System.Exception)
				{
				}
			}
		}

		/// <summary>
		/// On OK the bitmaps are cleared and the page list rebuilt, so the preview draws again from
		/// the first page.
		/// </summary>
		private void tsbShowCheckDiagnostic_Click(object sender, System.EventArgs e)
		{
			FrmDiagnosticOpinion frmDiagnosticOpinion = new FrmDiagnosticOpinion();
			if (frmDiagnosticOpinion.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				this.EnsureTempPath();
				this.DeleteTempImages();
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
		/// Image.FromStream needs its stream for the image's lifetime. Copying into a new Bitmap
		/// lets both the image and the file stream be disposed, releasing the logo file. Returns
		/// null when the file is absent.
		/// </summary>
		public System.Drawing.Image GetLogoImage()
		{
			if (!System.IO.File.Exists(this.LogoFileName))
			{
				return null;
			}
			System.Drawing.Image result;
			using (System.IO.FileStream fileStream = new System.IO.FileStream(this.LogoFileName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
			{
				using (System.Drawing.Image image = System.Drawing.Image.FromStream(fileStream))
				{
					result = new System.Drawing.Bitmap(image);
				}
			}
			return result;
		}

		/// <summary>
		/// Reads "logoLocation" from the app settings and falls back to "Center" when the key is
		/// missing.
		/// </summary>
		public string GetLogoLocation()
		{
			string result = "Center";
			if (System.Configuration.ConfigurationManager.AppSettings.AllKeys.Contains("logoLocation"))
			{
				result = System.Configuration.ConfigurationManager.AppSettings["logoLocation"];
			}
			return result;
		}

		/// <summary>
		/// Draws the logo 64 units high with its width scaled to keep the aspect ratio. Example: a
		/// 300 × 100 image becomes 192 × 64. "Left" puts it at (20, 20); "Center" centers it on the
		/// clip width (827 wide gives x = 317); any other value puts it 20 units from the right
		/// edge (827 − 192 − 20 = 615). Returns true only in the centered case.
		/// </summary>
		public bool TryDrawLogoImage(System.Drawing.Graphics g)
		{
			System.Drawing.Image logoImage = this.GetLogoImage();
			if (logoImage == null)
			{
				return false;
			}
			string logoLocation = this.GetLogoLocation();
			if (logoLocation == "Left")
			{
				int num = logoImage.Width * 64 / logoImage.Height;
				g.DrawImage(logoImage, 20, 20, num, 64);
				return false;
			}
			if (logoLocation == "Center")
			{
				float width = g.VisibleClipBounds.Width;
				int num2 = logoImage.Width * 64 / logoImage.Height;
				int num3 = (int)((double)width * 0.5 - (double)num2 * 0.5);
				g.DrawImage(logoImage, num3, 20, num2, 64);
				return true;
			}
			float width2 = g.VisibleClipBounds.Width;
			int num4 = logoImage.Width * 64 / logoImage.Height;
			int num5 = (int)(width2 - (float)num4 - 20f);
			g.DrawImage(logoImage, num5, 20, num4, 64);
			return false;
		}

		/// <summary>
		/// Disposes the designer components container along with the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer setup. It wires the Load, KeyDown, PrintPage and toolbar handlers the rest of
		/// the form depends on. The placeholder page items "1" to "3" are replaced by InitReport.
		/// The preview fills the space left below the title label and the toolbar.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSingleReportV2));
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
			base.SuspendLayout();
			this.printPreviewControl1.AutoZoom = false;
			this.printPreviewControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.printPreviewControl1.Location = new System.Drawing.Point(3, 64);
			this.printPreviewControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.printPreviewControl1.Name = "printPreviewControl1";
			this.printPreviewControl1.Size = new System.Drawing.Size(769, 533);
			this.printPreviewControl1.TabIndex = 10;
			this.printPreviewControl1.Zoom = 1.0;
			this.toolStrip1.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
			{
				this.tsbShowCheckDiagnostic,
				this.toolStripButton1,
				this.toolStripSeparator1,
				this.toolStripButton2,
				this.toolStripSeparator2,
				this.toolStripButton3,
				this.toolStripSeparator4,
				this.toolStripLabel1,
				this.toolStripComboBox1,
				this.tslCbxZoom
			});
			this.toolStrip1.Location = new System.Drawing.Point(3, 39);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(769, 25);
			this.toolStrip1.TabIndex = 9;
			this.toolStrip1.Text = "toolStrip1";
			this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton1.Image = (System.Drawing.Image)resources.GetObject("toolStripButton1.Image");
			this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new System.Drawing.Size(36, 22);
			this.toolStripButton1.Text = "打印";
			this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton2.Image = (System.Drawing.Image)resources.GetObject("toolStripButton2.Image");
			this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Size = new System.Drawing.Size(36, 22);
			this.toolStripButton2.Text = "导出";
			this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton3.Image = (System.Drawing.Image)resources.GetObject("toolStripButton3.Image");
			this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton3.Name = "toolStripButton3";
			this.toolStripButton3.Size = new System.Drawing.Size(72, 22);
			this.toolStripButton3.Text = "自定义内容";
			this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
			this.toolStripLabel1.Name = "toolStripLabel1";
			this.toolStripLabel1.Size = new System.Drawing.Size(32, 22);
			this.toolStripLabel1.Text = "页数";
			this.toolStripComboBox1.Items.AddRange(new object[]
			{
				"1",
				"2",
				"3"
			});
			this.toolStripComboBox1.Name = "toolStripComboBox1";
			this.toolStripComboBox1.Size = new System.Drawing.Size(75, 25);
			this.toolStripComboBox1.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBox1_SelectedIndexChanged);
			this.toolStripComboBox1.TextChanged += new System.EventHandler(this.toolStripComboBox1_TextChanged);
			this.tslCbxZoom.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tslCbxZoom.Items.AddRange(new object[]
			{
				"50%",
				"75%",
				"100%",
				"125%",
				"200%"
			});
			this.tslCbxZoom.Name = "tslCbxZoom";
			this.tslCbxZoom.Size = new System.Drawing.Size(121, 25);
			this.tslCbxZoom.Text = "100%";
			this.tslCbxZoom.SelectedIndexChanged += new System.EventHandler(this.tslCbxZoom_SelectedIndexChanged);
			this.label1.BackColor = System.Drawing.Color.FromArgb(46, 58, 74);
			this.label1.Dock = System.Windows.Forms.DockStyle.Top;
			this.label1.Font = new System.Drawing.Font("微软雅黑", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(3, 4);
			this.label1.Name = "label1";
			this.label1.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
			this.label1.Size = new System.Drawing.Size(769, 35);
			this.label1.TabIndex = 8;
			this.label1.Text = "报告";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
			this.printDialog1.Document = this.printDocument1;
			this.printDialog1.UseEXDialog = true;
			this.tsbShowCheckDiagnostic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tsbShowCheckDiagnostic.Image = (System.Drawing.Image)resources.GetObject("tsbShowCheckDiagnostic.Image");
			this.tsbShowCheckDiagnostic.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbShowCheckDiagnostic.Name = "tsbShowCheckDiagnostic";
			this.tsbShowCheckDiagnostic.Size = new System.Drawing.Size(60, 22);
			this.tsbShowCheckDiagnostic.Text = "诊断意见";
			this.tsbShowCheckDiagnostic.Click += new System.EventHandler(this.tsbShowCheckDiagnostic_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(775, 601);
			base.Controls.Add(this.printPreviewControl1);
			base.Controls.Add(this.toolStrip1);
			base.Controls.Add(this.label1);
			base.Name = "FrmSingleReportV2";
			base.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Text = "FrmSingleReport";
			base.Load += new System.EventHandler(this.FrmSingleReport_Load);
			base.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmSingleReport_KeyDown);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}

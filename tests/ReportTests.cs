/*
 * Drives the report window the way a user would: a sample is opened through Views, the main
 * window's Report button is clicked and the print preview is painted, then the tests check page
 * counts, page image files, PDF export, printing, the Customize dialog, the usage page and the
 * report title. The helpers find controls by name in the report's toolStrip1, so renaming those
 * buttons breaks every test here. Private members (the ReportQuery field, InitReport) are reached
 * by reflection, and public ones (ExportPdf, PrintUseInfo) by name. The third-generation customize
 * case runs inside NextStart, since the dialog keeps its range kind in the settings.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using Melratix.BreathCare.WinForm;
using Melratix.BreathCare.WinForm.Model;
using Xunit;

namespace Melratix.BreathCare.Tests
{
    /// <summary>The reports as FrmMain's Report button opens them.</summary>
    public class ReportTests
    {
        /// <summary>
        /// The report is expected to write one image a page here, named 1.bmp, 2.bmp and so on, and
        /// to leave no other file behind.
        /// </summary>
        internal static readonly string PageImages = Path.Combine(Path.GetTempPath(), "printImage");

        /// <summary>Opens the kind's sample, then its report from the main window, and draws the preview.</summary>
        internal static Form OpenReport(Views views, BreathTypeEnum kind)
        {
            views.Open(kind);
            views.Main.Controls.Find("toolStrip1", true).OfType<ToolStrip>().Single().Items["tsbReport"].PerformClick();
            // Lets the click's handlers run before the shown form is read.
            Application.DoEvents();
            var report = views.Shown;
            // Painting the preview control is what makes the report draw its pages, so the page
            // counts and image files below exist only after this call.
            Views.Paint(report.Controls.Find("printPreviewControl1", true).Single());
            return report;
        }

        /// <summary>
        /// Takes the page count from the item count of the first combo box in the report's tool
        /// strip.
        /// </summary>
        internal static int PageCount(Form report) => report.Controls.Find("toolStrip1", true).OfType<ToolStrip>().Single().Items.OfType<ToolStripComboBox>().First().Items.Count;

        internal static ToolStripItem Button(Form report, string name) => report.Controls.Find("toolStrip1", true).OfType<ToolStrip>().Single().Items[name];

        [Theory]
        [InlineData(BreathTypeEnum.SingleBreath, 4)]   // summary, usage, statistics, the detail page of 5 March
        [InlineData(BreathTypeEnum.DoubleBreath, 5)]
        [InlineData(BreathTypeEnum.ThirdDoubleBreath, 4)]
        public void ReportShowsThePagesOfTheNewestSession(BreathTypeEnum kind, int pages)
        {
            // A page image left by an earlier report.
            Directory.CreateDirectory(PageImages);
            // An empty leftover file; the assertion below then holds only if the report clears the
            // folder before writing its own pages.
            File.WriteAllText(Path.Combine(PageImages, "9.bmp"), "");
            using (var views = new Views())
            {
                var report = OpenReport(views, kind);

                Assert.Equal(pages, PageCount(report));
                // File names are compared in string order, which matches 1..pages as long as there
                // are at most nine pages.
                Assert.Equal(Enumerable.Range(1, pages).Select(n => n + ".bmp"), Directory.GetFiles(PageImages).Select(Path.GetFileName).OrderBy(n => n));
            }
        }

        [Theory]
        [InlineData(BreathTypeEnum.SingleBreath, 4)]
        [InlineData(BreathTypeEnum.DoubleBreath, 5)]
        [InlineData(BreathTypeEnum.ThirdDoubleBreath, 4)]
        public void ExportedPdfHasOneA4PageAPage(BreathTypeEnum kind, int pages)
        {
            // GetTempFileName creates an empty file, which ExportPdf overwrites.
            var pdf = Path.GetTempFileName();
            using (var views = new Views())
            {
                var report = OpenReport(views, kind);
                report.GetType().GetMethod("ExportPdf").Invoke(report, new object[] { pdf });
            }
            var reader = new iTextSharp.text.pdf.PdfReader(pdf);
            Assert.Equal(pages, reader.NumberOfPages);
            // The last argument is a precision of 0 decimal places, so the widths must agree when
            // rounded to whole points; only the first page is checked.
            Assert.Equal(iTextSharp.text.PageSize.A4.Width, reader.GetPageSize(1).Width, 0);
        }

        [Theory]
        [InlineData(BreathTypeEnum.SingleBreath)]
        [InlineData(BreathTypeEnum.DoubleBreath)]
        [InlineData(BreathTypeEnum.ThirdDoubleBreath)]
        public void PrintAndCtrlPSendThePagesToThePrinter(BreathTypeEnum kind)
        {
            var printed = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "PDF");
            // Counts the PDFs already there, so jobs from earlier runs are not mistaken for this
            // test's.
            int before = Directory.Exists(printed) ? Directory.GetFiles(printed).Length : 0;
            using (var views = new Views())
            {
                var report = OpenReport(views, kind);
                var print = Button(report, "toolStripButton1");
                // Two jobs are sent, one from the print button and one from Ctrl+P through
                // OnKeyDown, each confirmed by setting the dialog's result to OK.
                Views.FromDialog(() => print.PerformClick(), dialog => dialog.DialogResult = DialogResult.OK);
                Views.FromDialog(() => Views.Raise(report, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.P)), dialog => dialog.DialogResult = DialogResult.OK);
            }
            // The printer stand-in (cups-pdf) writes a PDF a job.
            for (int wait = 0; wait < 60 && (Directory.Exists(printed) ? Directory.GetFiles(printed).Length : 0) < before + 2; wait++)
                System.Threading.Thread.Sleep(500);
            // Printing is asynchronous: the loop above waits up to 60 × 500 ms = 30 s for both
            // files before this check.
            Assert.Equal(before + 2, Directory.GetFiles(printed).Length);
        }

        [Theory]
        [InlineData(BreathTypeEnum.SingleBreath, 3)]
        [InlineData(BreathTypeEnum.DoubleBreath, 4)]
        [InlineData(BreathTypeEnum.ThirdDoubleBreath, 3)]
        public void CustomizeRebuildsTheReportWithTheChosenSections(BreathTypeEnum kind, int pages)
        {
            using (var views = new Views())
            {
                var report = OpenReport(views, kind);
                Views.FromDialog(() => Button(report, "toolStripButton3").PerformClick(), dialog =>
                {
                    // Long data stays on and detail data is turned off, so each kind has one page
                    // fewer than in ReportShowsThePagesOfTheNewestSession (4 to 3, 5 to 4).
                    Views.Find<CheckBox>(dialog, "cbxLongData").Checked = true;
                    Views.Find<CheckBox>(dialog, "cbxDetailData").Checked = false;
                    Views.Find<Button>(dialog, "btnSave").PerformClick();
                    return 0;
                });
                Assert.Equal(pages, PageCount(report));
            }
        }

        [Fact]
        public void DoubleUsagePageDrawsEachOfItsSixtyFiveDays()
        {
            using (var views = new Views())
            {
                // Seventy nights, each the 474-minute session of 0001.bys a day later.
                var bll = new Melratix.BreathCare.Domain.DoubleBreathBLL();
                // The minutes' start times are shifted together with the session's own, so every
                // minute stays inside its night.
                CurrentData.BreathEachListOfDouble = Enumerable.Range(0, 70).Select(day =>
                {
                    var each = bll.AnalysisFile(Path.Combine(Samples.Folder("dbl"), "0001.bys"), out _);
                    each.StartTime = each.StartTime.AddDays(day);
                    each.EndTime = each.EndTime.AddDays(day);
                    each.BreathDetailList.ForEach(d => d.StartTime = d.StartTime.AddDays(day));
                    return each;
                }).ToList();
                // Opens the double-level view on the sessions just set in CurrentData rather than
                // on a sample file.
                views.OpenLoaded(BreathTypeEnum.DoubleBreath);
                views.Main.Controls.Find("toolStrip1", true).OfType<ToolStrip>().Single().Items["tsbReport"].PerformClick();
                var report = views.Shown;
                // Every session picked, as Customize does for a range over all of them.
                var query = (ReportQueryBase)report.GetType().GetField("ReportQuery", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(report);
                // Every session but the first is added to the selection, and InitReport then
                // rebuilds the report from it.
                query.SelectedBreathItems.AddRange(query.AllBreathItems.Skip(1));
                report.GetType().GetMethod("InitReport", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(report, null);

                // 827 × 1169 pixels is an A4 page at 100 dpi.
                using (var page = new System.Drawing.Bitmap(827, 1169))
                {
                    using (var g = System.Drawing.Graphics.FromImage(page))
                        report.GetType().GetMethod("PrintUseInfo").Invoke(report, new object[] { g, 827, 1169, DateTime.Now, 0, 2 });
                    // Each day is one blue session bar on its own row.
                    int bars = 0;
                    bool inBar = false;
                    // A bar is counted on each row that has a pure blue pixel while the row above
                    // has none, so bars that touch vertically count as one.
                    for (int y = 0; y < page.Height; y++)
                    {
                        bool blue = Enumerable.Range(0, page.Width).Any(x => page.GetPixel(x, y).ToArgb() == System.Drawing.Color.Blue.ToArgb());
                        if (blue && !inBar) bars++;
                        inBar = blue;
                    }
                    // Sixty-five bars come from the seventy nights.
                    Assert.Equal(65, bars);
                }
            }
        }

        [Fact]
        public void SingleLevelReportKeepsItsCustomTitleAndFallsBackToItsOwn()
        {
            using (var views = new Views())
            {
                var report = OpenReport(views, BreathTypeEnum.SingleBreath);
                // The second title is a single space, which Trim turns into an empty name.
                foreach (var title in new[] { "Sleep clinic", " " })
                {
                    Views.FromDialog(() => Button(report, "toolStripButton3").PerformClick(), dialog =>
                    {
                        Views.Find<RadioButton>(dialog, "rbtRepTitleCus").Checked = true;
                        Views.Find<TextBox>(dialog, "txtRepTitleCus").Text = title;
                        Views.Find<Button>(dialog, "btnSave").PerformClick();
                        return 0;
                    });
                    // A custom title left empty gives the report its own title.
                    Assert.Equal(title.Trim(), CurrentData.ReportName);
                }
            }
        }

        [Theory]
        [InlineData("rbDay", "Day, 6")]    // every day of the sample: summary, usage, statistics, 3 detail pages
        [InlineData("rbEach", "Each, 4")]  // the newest session
        public void ThirdDoubleCustomizeHandsTheRangeKindToTheReport(string radio, string query)
        {
            // Each in a fresh start, as the dialog keeps the kind in the settings.
            Assert.Equal(query, NextStart.Run<CustomizeThirdDouble, string>(radio));
        }

        /// <summary>Customizes the third-generation double-level report: by session or over all the sample's days.</summary>
        public class CustomizeThirdDouble : NextStart.Probe<string>
        {
            public override string Run(string radio)
            {
                using (var views = new Views())
                {
                    var report = OpenReport(views, BreathTypeEnum.ThirdDoubleBreath);
                    var query = (ReportQueryBase)report.GetType().GetField("ReportQuery", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(report);
                    Views.FromDialog(() => Button(report, "toolStripButton3").PerformClick(), dialog =>
                    {
                        Views.Find<RadioButton>(dialog, radio).Checked = true;
                        if (radio == "rbDay")
                        {
                            // The range spans the earliest Begin to the latest End of all
                            // sessions, so picking by day covers the whole sample.
                            Views.Find<DateTimePicker>(dialog, "dtpEnd").Value = query.AllBreathItems.Max(item => item.End);
                            Views.Find<DateTimePicker>(dialog, "dtpStart").Value = query.AllBreathItems.Min(item => item.Begin);
                        }
                        Views.Find<Button>(dialog, "btnSave").PerformClick();
                        return 0;
                    });
                    // Gives the result in the same "Kind, pages" form as the InlineData it is
                    // compared with.
                    return string.Join(", ", query.SelectionKind, PageCount(report));
                }
            }
        }
    }
}

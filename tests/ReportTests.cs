using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Melratix.BreathCare.WinForm;
using Xunit;

namespace Melratix.BreathCare.Tests
{
    /// <summary>The reports as FrmMain's Report button opens them.</summary>
    public class ReportTests
    {
        internal static readonly string PageImages = Path.Combine(Path.GetTempPath(), "printImage");

        /// <summary>Opens the kind's sample, then its report from the main window, and draws the preview.</summary>
        internal static Form OpenReport(Views views, BreathTypeEnum kind)
        {
            views.Open(kind);
            views.Main.Controls.Find("toolStrip1", true).OfType<ToolStrip>().Single().Items["tsbReport"].PerformClick();
            Application.DoEvents();
            var report = views.Shown;
            Views.Paint(report.Controls.Find("printPreviewControl1", true).Single());
            return report;
        }

        internal static int PageCount(Form report) => report.Controls.Find("toolStrip1", true).OfType<ToolStrip>().Single().Items.OfType<ToolStripComboBox>().First().Items.Count;

        internal static ToolStripItem Button(Form report, string name) => report.Controls.Find("toolStrip1", true).OfType<ToolStrip>().Single().Items[name];

        [Theory]
        [InlineData(BreathTypeEnum.SingleBreath, 4)]   // summary, usage, statistics, the detail page of 5 March
        [InlineData(BreathTypeEnum.DoubleBreath, 5)]
        public void ReportShowsThePagesOfTheNewestSession(BreathTypeEnum kind, int pages)
        {
            // A page image left by an earlier report.
            Directory.CreateDirectory(PageImages);
            File.WriteAllText(Path.Combine(PageImages, "9.bmp"), "");
            using (var views = new Views())
            {
                var report = OpenReport(views, kind);

                Assert.Equal(pages, PageCount(report));
                Assert.Equal(Enumerable.Range(1, pages).Select(n => n + ".bmp"), Directory.GetFiles(PageImages).Select(Path.GetFileName).OrderBy(n => n));
            }
        }

        [Theory]
        [InlineData(BreathTypeEnum.SingleBreath, 4)]
        [InlineData(BreathTypeEnum.DoubleBreath, 5)]
        public void ExportedPdfHasOneA4PageAPage(BreathTypeEnum kind, int pages)
        {
            var pdf = Path.GetTempFileName();
            using (var views = new Views())
            {
                var report = OpenReport(views, kind);
                report.GetType().GetMethod("ExportPdf").Invoke(report, new object[] { pdf });
            }
            var reader = new iTextSharp.text.pdf.PdfReader(pdf);
            Assert.Equal(pages, reader.NumberOfPages);
            Assert.Equal(iTextSharp.text.PageSize.A4.Width, reader.GetPageSize(1).Width, 0);
        }

        [Theory]
        [InlineData(BreathTypeEnum.SingleBreath)]
        [InlineData(BreathTypeEnum.DoubleBreath)]
        public void PrintAndCtrlPSendThePagesToThePrinter(BreathTypeEnum kind)
        {
            var printed = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "PDF");
            int before = Directory.Exists(printed) ? Directory.GetFiles(printed).Length : 0;
            using (var views = new Views())
            {
                var report = OpenReport(views, kind);
                var print = Button(report, "toolStripButton1");
                Views.FromDialog(() => print.PerformClick(), dialog => dialog.DialogResult = DialogResult.OK);
                Views.FromDialog(() => Views.Raise(report, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.P)), dialog => dialog.DialogResult = DialogResult.OK);
            }
            // The printer stand-in (cups-pdf) writes a PDF a job.
            for (int wait = 0; wait < 60 && (Directory.Exists(printed) ? Directory.GetFiles(printed).Length : 0) < before + 2; wait++)
                System.Threading.Thread.Sleep(500);
            Assert.Equal(before + 2, Directory.GetFiles(printed).Length);
        }

        [Theory]
        [InlineData(BreathTypeEnum.SingleBreath, 3)]
        [InlineData(BreathTypeEnum.DoubleBreath, 4)]
        public void CustomizeRebuildsTheReportWithTheChosenSections(BreathTypeEnum kind, int pages)
        {
            using (var views = new Views())
            {
                var report = OpenReport(views, kind);
                Views.FromDialog(() => Button(report, "toolStripButton3").PerformClick(), dialog =>
                {
                    Views.Find<CheckBox>(dialog, "cbxLongData").Checked = true;
                    Views.Find<CheckBox>(dialog, "cbxDetailData").Checked = false;
                    Views.Find<Button>(dialog, "btnSave").PerformClick();
                    return 0;
                });
                Assert.Equal(pages, PageCount(report));
            }
        }

        [Fact]
        public void SingleLevelReportKeepsItsCustomTitleAndFallsBackToItsOwn()
        {
            using (var views = new Views())
            {
                var report = OpenReport(views, BreathTypeEnum.SingleBreath);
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
    }
}

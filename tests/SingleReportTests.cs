using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Melratix.BreathCare.WinForm;
using Xunit;

namespace Melratix.BreathCare.Tests
{
    /// <summary>The single-level report as FrmMain's Report button opens it.</summary>
    public class SingleReportTests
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

        [Fact]
        public void ReportShowsThePagesOfTheNewestSession()
        {
            // A page image left by an earlier report.
            Directory.CreateDirectory(PageImages);
            File.WriteAllText(Path.Combine(PageImages, "9.bmp"), "");
            using (var views = new Views())
            {
                var report = OpenReport(views, BreathTypeEnum.SingleBreath);

                // Summary, usage, statistics, and the detail page of 5 March.
                Assert.Equal(4, PageCount(report));
                Assert.Equal(new[] { "1.bmp", "2.bmp", "3.bmp", "4.bmp" }, Directory.GetFiles(PageImages).Select(Path.GetFileName).OrderBy(n => n).ToArray());
            }
        }

        [Fact]
        public void ExportedPdfHasOneA4PageAPage()
        {
            var pdf = Path.GetTempFileName();
            using (var views = new Views())
            {
                var report = (FrmReportOfSingle)OpenReport(views, BreathTypeEnum.SingleBreath);
                report.ExportPdf(pdf);
            }
            var reader = new iTextSharp.text.pdf.PdfReader(pdf);
            Assert.Equal(4, reader.NumberOfPages);
            Assert.Equal(iTextSharp.text.PageSize.A4.Width, reader.GetPageSize(1).Width, 0);
        }

        [Fact]
        public void PrintAndCtrlPSendThePagesToThePrinter()
        {
            var printed = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "PDF");
            int before = Directory.Exists(printed) ? Directory.GetFiles(printed).Length : 0;
            using (var views = new Views())
            {
                var report = OpenReport(views, BreathTypeEnum.SingleBreath);
                var print = report.Controls.Find("toolStrip1", true).OfType<ToolStrip>().Single().Items["toolStripButton1"];
                Views.FromDialog(() => print.PerformClick(), dialog => dialog.DialogResult = DialogResult.OK);
                Views.FromDialog(() => Views.Raise(report, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.P)), dialog => dialog.DialogResult = DialogResult.OK);
            }
            // The printer stand-in (cups-pdf) writes a PDF a job.
            for (int wait = 0; wait < 60 && (Directory.Exists(printed) ? Directory.GetFiles(printed).Length : 0) < before + 2; wait++)
                System.Threading.Thread.Sleep(500);
            Assert.Equal(before + 2, Directory.GetFiles(printed).Length);
        }

        [Fact]
        public void CustomizeRebuildsTheReportFromTheDialogsChoice()
        {
            using (var views = new Views())
            {
                var report = OpenReport(views, BreathTypeEnum.SingleBreath);
                var customize = report.Controls.Find("toolStrip1", true).OfType<ToolStrip>().Single().Items["toolStripButton3"];
                Views.FromDialog(() => customize.PerformClick(), dialog =>
                {
                    Views.Find<CheckBox>(dialog, "cbxDetailData").Checked = false;
                    Views.Find<RadioButton>(dialog, "rbtRepTitleCus").Checked = true;
                    Views.Find<TextBox>(dialog, "txtRepTitleCus").Text = "Sleep clinic";
                    Views.Find<Button>(dialog, "btnSave").PerformClick();
                    return 0;
                });
                // No detail page now, and the title is kept.
                Assert.Equal(3, PageCount(report));
                Assert.Equal("Sleep clinic", CurrentData.ReportName);

                // A custom title left empty gives the report its own title.
                Views.FromDialog(() => customize.PerformClick(), dialog =>
                {
                    Views.Find<TextBox>(dialog, "txtRepTitleCus").Text = " ";
                    Views.Find<Button>(dialog, "btnSave").PerformClick();
                    return 0;
                });
                Assert.Equal("", CurrentData.ReportName);
            }
        }
    }
}

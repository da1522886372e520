/*
 * Drives the single-level report's diagnostic-opinion dialog and its template manager through
 * their controls, checking what is listed, ranked, inserted and saved. InOpinion opens a report
 * inside a Views harness, clicks the report's toolbar opinion button and hands both the report and
 * the modal opinion form to a callback. Listed reads the contents of the items bound to the
 * opinion's search grid. Tests that need templates first write three of them to the configured
 * file with WriteTemplates; the first test deletes that file instead, so it starts from none.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Melratix.BreathCare.WinForm;
using Melratix.BreathCare.WinForm.Model;
using Xunit;

namespace Melratix.BreathCare.Tests
{
    /// <summary>The diagnostic opinion and its template manager, as a report opens them.</summary>
    public class DiagnosticOpinionTests
    {
        /// <summary>
        /// The three template texts in their sort order. The listed, inserted and saved contents
        /// are all compared against this order.
        /// </summary>
        static readonly string[] Contents = { "Obstructive sleep apnea", "Central sleep apnea", "Continue CPAP therapy" };

        static void WriteTemplates()
        {
            // Writes the items with sort indices 1 to 3 to the configured template path, which is
            // also the file the first test reads back.
            new FileDiagnosticTemplate(DiagnosticTemplateConfiguration.DiagnosticTemplateFilePath).SaveDiagnosticTemplateItems(
                new List<DiagnosticTemplateItem>
                {
                    new DiagnosticTemplateItem { ItemCode = "osa", SortIndex = 1, ItemContent = Contents[0] },
                    new DiagnosticTemplateItem { ItemCode = "csa", SortIndex = 2, ItemContent = Contents[1] },
                    new DiagnosticTemplateItem { ItemCode = "cpap", SortIndex = 3, ItemContent = Contents[2] },
                });
        }

        /// <summary>Opens the single-level report, then its diagnostic opinion, and works in it.</summary>
        static T InOpinion<T>(Func<Form, Form, T> work)
        {
            using (var views = new Views())
            {
                var report = ReportTests.OpenReport(views, BreathTypeEnum.SingleBreath);
                // The opinion is reached by clicking the report's toolbar button, not by
                // constructing the form, so it opens with the report as a user would see it.
                var opinion = report.Controls.Find("toolStrip1", true).OfType<ToolStrip>().Single().Items["tsbShowCheckDiagnostic"];
                // FromDialog performs the click and passes the dialog that comes up to the work.
                // The work's result is returned out of the using block before the harness is
                // disposed.
                return Views.FromDialog(() => opinion.PerformClick(), dialog => work(report, dialog));
            }
        }

        static string[] Listed(Form opinion) =>
            Views.Find<DataGridView>(opinion, "dgvSearch").Rows.Cast<DataGridViewRow>().Select(r => ((DiagnosticTemplateItem)r.DataBoundItem).ItemContent).ToArray();

        [Fact]
        public void ManagerSavesTheItemsTheOpinionThenLists()
        {
            // With the file gone, the opinion opens with an empty list, which the first assertion
            // checks.
            File.Delete(DiagnosticTemplateConfiguration.DiagnosticTemplateFilePath);
            var listed = InOpinion((report, opinion) =>
            {
                Assert.Empty(Listed(opinion));
                Views.FromDialog(() => Views.Find<Button>(opinion, "btnShowDiagnosticTemplateManger").PerformClick(), manager =>
                {
                    var grid = Views.Find<DataGridView>(manager, "dgvTemplates");
                    foreach (var content in Contents)
                    {
                        Views.Find<Button>(manager, "btnAdd").PerformClick();
                        // The test relies on each Add click making the new row current, so the
                        // rows receive the texts in the order of Contents.
                        grid.CurrentRow.Cells["clnContent"].Value = content;
                    }
                    Views.Find<Button>(manager, "btnSave").PerformClick();
                    return 0;
                });
                // Read after the manager has closed, so this is the opinion's list once the saved
                // items have reached it.
                return Listed(opinion);
            });
            Assert.Equal(Contents, listed);
            // The saved file must also hold the three contents, in the same order.
            Assert.Equal(Contents, new FileDiagnosticTemplate(DiagnosticTemplateConfiguration.DiagnosticTemplateFilePath).LoadDiagnosticTemplateItems().Select(i => i.ItemContent));
        }

        [Theory]
        [InlineData("csa", "Central sleep apnea,Obstructive sleep apnea,Continue CPAP therapy")]   // letters: nearest code first
        [InlineData("Continue CPAP therapy", "Continue CPAP therapy,Central sleep apnea,Obstructive sleep apnea")]   // exact, then by edit distance
        [InlineData("sleep apnea", "Central sleep apnea,Obstructive sleep apnea,Continue CPAP therapy")]   // containing it, earliest first
        public void SearchRanksTheTemplatesAndEnterInsertsTheFirst(string search, string order)
        {
            WriteTemplates();
            var result = InOpinion((report, opinion) =>
            {
                var box = Views.Find<TextBox>(opinion, "txtSearch");
                box.Text = search;
                // Views.Raise invokes the box's protected OnKeyDown with Return, so the key
                // reaches the box as a real key press would.
                Views.Raise(box, "OnKeyDown", new KeyEventArgs(Keys.Return));
                return new[] { string.Join(",", Listed(opinion)), Views.Find<TextBox>(opinion, "rtxDiagnostic").Text };
            });
            Assert.Equal(order, result[0]);
            // The diagnostic text must equal the first ranked item, for example Central sleep
            // apnea when searching for csa.
            Assert.Equal(order.Split(',')[0], result[1]);
        }

        [Theory]
        [InlineData("btnSave", "Mild sleep apnea")]
        [InlineData("btnClose", "")]   // Cancel keeps no edit and blanks the opinion
        public void SavedOpinionGoesToThePatientAndTheReport(string button, string diagnostic)
        {
            WriteTemplates();
            InOpinion((report, opinion) =>
            {
                Views.Find<TextBox>(opinion, "rtxDiagnostic").Text = "Mild sleep apnea";
                Views.Find<Button>(opinion, button).PerformClick();
                return 0;
            });
            // Checked on the shared CurrentData patient record, because the dialog has already
            // closed by this point.
            Assert.Equal(diagnostic, CurrentData.PatientInfo.Diagnostic);
        }
    }
}

/*
 * Lets the user edit the current patient's diagnostic opinion and insert text from a list of
 * diagnostic templates. Templates are loaded from a file into DiagnosticTemplateItems and bound to
 * dgvSearch; each change to txtSearch re-ranks that list, and arrow, page, Home and End keys in
 * the search box move the grid selection without leaving the box. Enter or a double-click pastes
 * the chosen template at the editor's caret, and F4 switches focus between the search box and the
 * editor. Save writes the editor text into CurrentData.PatientInfo and closes with OK; Load must
 * set AutoGenerateColumns before the first binding.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Melratix.BreathCare.Domain;
using Melratix.BreathCare.WinForm.Model;

namespace Melratix.BreathCare.WinForm
{
    public partial class FrmDiagnosticOpinion : Form, IFrmBase
    {
        /// <summary>
        /// Full set of loaded templates, which search ranks. When the search text is empty the grid
        /// is bound to this list itself; otherwise it is bound to a reordered copy holding the same
        /// items.
        /// </summary>
        private List<DiagnosticTemplateItem> DiagnosticTemplateItems = new List<DiagnosticTemplateItem>();
        public FrmDiagnosticOpinion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reloads templates from the configured file. Any exception while loading is swallowed,
        /// which leaves the cache empty and the grid bound to an empty list.
        /// </summary>
        public void RefreshDiagnosticTemplateItems()
        {
            // Clearing first keeps repeated calls, such as after the template manager closes, from
            // adding duplicate items.
            DiagnosticTemplateItems.Clear();
            var repo = new FileDiagnosticTemplate(DiagnosticTemplateConfiguration.DiagnosticTemplateFilePath);
            var temps = new List<DiagnosticTemplateItem>();
            try
            {
                var dt = repo.LoadDiagnosticTemplateItems();
                temps.AddRange(dt);
                DiagnosticTemplateItems.AddRange(dt);
            }
            catch
            {
            }
            // The grid is bound to a separate list holding the same items, so its DataSource is a
            // different reference from the cache until a search rebinds it.
            dgvSearch.DataSource = temps;
        }

        private void FrmDiagnosticOpinion_Load(object sender, EventArgs e)
        {
            SetLanguage();
            // Must be set before RefreshDiagnosticTemplateItems binds data; otherwise the grid
            // would generate a column for every public property besides clnContent, which binds
            // ItemContent.
            dgvSearch.AutoGenerateColumns = false;
            RefreshDiagnosticTemplateItems();
            // The editor starts from the patient's stored diagnostic; with no current patient it
            // stays empty.
            PatientInfo patient = CurrentData.PatientInfo;
            if (patient != null)
            {
                this.rtxDiagnostic.Text = patient.Diagnostic;
            }
        }

        public void SetLanguage()
        {
            // Strings and font are chosen by the culture name of the UI thread.
            LanguageHelper lg = new LanguageHelper(System.Threading.Thread.CurrentThread.CurrentCulture.Name);

            this.lblDiagnostic.Text = lg.GetVal("Diagnostic_Opinion");
            this.Text = lg.GetVal("Diagnostic_Opinion");
            this.btnShowDiagnosticTemplateManger.Text = lg.GetVal("Template_Management");
            // Index 0 is clnContent, the grid's only column.
            this.dgvSearch.Columns[0].HeaderText = lg.GetVal("Template_Content");
            this.btnSave.Text = lg.GetVal("Save");
            this.btnClose.Text = lg.GetVal("Cancel");

            string familyName = lg.GetFont("familyName");
            // float.Parse uses the current culture and throws if the emSize value is not a number.
            // The font is built in pixels, while the designer uses points.
            float fz = float.Parse(lg.GetFont("emSize"));
            this.Font = new Font(familyName, fz, FontStyle.Regular, GraphicsUnit.Pixel, (byte)0);
        }

        /// <summary>
        /// Walks the control tree depth first, giving every Label whose font size is exactly 9 the
        /// given font and recursing into any control that has children.
        /// </summary>
        private void GetControl(Control.ControlCollection ctc, string familyName, float fz)
        {
            foreach (Control c in ctc)
            {
                if (c is Label && c.Font.Size == 9)
                {
                    c.Font = new Font(familyName, fz, FontStyle.Regular, GraphicsUnit.Pixel, (byte)0);
                }
                if (c.HasChildren)
                {
                    GetControl(c.Controls, familyName, fz);
                }
            }
        }

        /// <summary>
        /// This runs on every close and copies the editor text into the current patient only
        /// when the form closed with an OK result.
        /// </summary>
        private void FrmDiagnosticOpinion_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on every close; only an OK result copies the editor text, so a Save click
            // writes the same text a second time here.
            if (this.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                SavePatient();
            }
        }

        /// <summary>
        /// Does nothing when no patient is current.
        /// </summary>
        public void SavePatient()
        {
            PatientInfo patient = CurrentData.PatientInfo;
            if (patient != null)
            {
                patient.Diagnostic = this.rtxDiagnostic.Text;
            }            
        }

        private void txtBoxHeight_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Blocks every key except the digits 0 to 9; for example 'a' is blocked and '5'
            // passes, then Backspace (char 8) and '.' are let through below.
            e.Handled = e.KeyChar < '0' || e.KeyChar > '9';
            //按了Backspace 键 , 则不处理
            if (e.KeyChar == (char)8 || e.KeyChar == '.')
            {
                e.Handled = false;
            }
        }

        private void txtBoxHeight_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtBoxWeight_TextChanged(object sender, EventArgs e)
        {

        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reorders rather than filters: every template stays in the grid and only its position
        /// changes. A letters-only query ranks by edit distance to ItemCode, for example "ab" puts
        /// code "abc" (distance 1) before "xyz" (distance 3). Any other query builds three bands:
        /// exact ItemContent matches, then contents containing the query ordered by first position,
        /// then the rest by edit distance. For "a1": "a1" first, "xa1" next, "b2" last.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            var searchText = txtSearch.Text.Trim();
            if (searchText.Length == 0)
            {
                // An empty query restores the loaded order and returns before the first-row
                // selection below.
                dgvSearch.DataSource = DiagnosticTemplateItems;
                return;
            }

            string pattern = @"^[A-Za-z]*$";
            if (System.Text.RegularExpressions.Regex.IsMatch(searchText, pattern))
            {
                // Blank codes get int.MaxValue so they sort last; OrderBy is stable, so ties keep
                // load order.
                dgvSearch.DataSource = DiagnosticTemplateItems
                    .OrderBy(item => string.IsNullOrWhiteSpace(item.ItemCode) ? int.MaxValue : Fastenshtein.Levenshtein.Distance(item.ItemCode, searchText))
                    .ToList();
            }
            else
            {
                var exactMatch = new List<DiagnosticTemplateItem>();
                var exactMatchList = DiagnosticTemplateItems.Where(item => item.ItemContent == (searchText)).ToList();
                exactMatch.AddRange(exactMatchList);

                var containsMatch = new List<DiagnosticTemplateItem>();
                var containsMatchList = DiagnosticTemplateItems
                    .Where(item => item.ItemContent.Contains(searchText) && item.ItemContent != (searchText))
                    .OrderBy(item => item.ItemContent.IndexOf(searchText))
                    .ToList();
                containsMatch.AddRange(containsMatchList);

                var fuzzyMatch = new List<DiagnosticTemplateItem>();
                var fuzzyMatchList = DiagnosticTemplateItems
                    .Where(item => !(item.ItemContent.Contains(searchText)))
                    .OrderBy(item => Fastenshtein.Levenshtein.Distance(item.ItemContent, searchText))
                    .ToList();
                fuzzyMatch.AddRange(fuzzyMatchList);

                var combinedList = new List<DiagnosticTemplateItem>();
                combinedList.AddRange(exactMatch);
                combinedList.AddRange(containsMatch);
                combinedList.AddRange(fuzzyMatch);
                dgvSearch.DataSource = combinedList;
            }            
            // Counting the cache works because no branch drops items, so the grid has the same row
            // count. Selecting row 0 gives Enter and the arrow keys a starting row.
            if (DiagnosticTemplateItems.Count > 0)
            {
                dgvSearch.Rows[0].Selected = true;
            }
        }

        /// <summary>
        /// Header clicks (row -1) and indexes outside the bound list are ignored. Only the Ctrl key
        /// alone, with non-empty editor text, prefixes a newline so the template lands on its own
        /// line.
        /// </summary>
        private void dgvSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            var dataGridView = sender as DataGridView;
            var items = dataGridView.DataSource as List<DiagnosticTemplateItem>;
            if (items == null)
                return;
            if (e.RowIndex < 0 || e.RowIndex >= items.Count)
                return;
            if (Control.ModifierKeys == Keys.Control && this.rtxDiagnostic.Text.Length > 0)
            {
                var item1 = items[e.RowIndex];
                InsertItemContent(Environment.NewLine + item1.ItemContent);
                txtSearch.Focus();
                return;
            }

            var item = items[e.RowIndex];
            InsertItemContent(item.ItemContent);
            txtSearch.Focus();
        }

        /// <summary>
        /// Inserts by placing the text on the system clipboard and pasting at the caret, replacing
        /// any selection and overwriting what the clipboard held. Clipboard.SetText throws on a
        /// null or empty string.
        /// </summary>
        public void InsertItemContent(string itemContent)
        {
            Clipboard.SetText(itemContent, TextDataFormat.UnicodeText);
            rtxDiagnostic.Paste();
        }

        private void rtxDiagnostic_MouseClick(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// The manager dialog is modal, so templates are reloaded only after it closes. Re-running
        /// the search handler reapplies the current query to the fresh list.
        /// </summary>
        private void btnShowDiagnosticTemplateManger_Click(object sender, EventArgs e)
        {
            var frm = new FrmDiagnosticTemplateManger();
            frm.ShowDialog();
            RefreshDiagnosticTemplateItems();
            txtSearch_TextChanged(sender, EventArgs.Empty);
        }

        /// <summary>
        /// Draws the 1-based row number centered in the row header; row index 0 shows "1".
        /// </summary>
        private void dgvSearch_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            var dataGridView = sender as DataGridView;
            string rowIndex = (e.RowIndex + 1).ToString();

            StringFormat centerFormat = new StringFormat()
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            };

            Rectangle headerBounds = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, dataGridView.RowHeadersWidth, e.RowBounds.Height);
            e.Graphics.DrawString(rowIndex, this.Font, SystemBrushes.ControlText, headerBounds, centerFormat);
        }


        /// <summary>
        /// Ignores indexes outside the grid; otherwise makes that row the first visible one.
        /// </summary>
        private void ScrollToRow(DataGridView dataGridView, int rowIndex)
        {
            if (rowIndex < 0)
                return;
            if (rowIndex >= dataGridView.RowCount)
                return;

            dataGridView.FirstDisplayedScrollingRowIndex = rowIndex;
        }

        /// <summary>
        /// Lets the search box drive the grid. Handled is set so keys like Up and Down do not move
        /// the caret in the box. The current row is the last selected row, or 0 when none is
        /// selected; with MultiSelect off there is at most one.
        /// </summary>
        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                // Pastes each selected row, using the same Ctrl-newline rule as a double-click.
                foreach (DataGridViewRow row in dgvSearch.SelectedRows)
                {
                    var item = row.DataBoundItem as DiagnosticTemplateItem;
                    if (Control.ModifierKeys == Keys.Control && this.rtxDiagnostic.Text.Length > 0)
                    {
                        InsertItemContent(Environment.NewLine + item.ItemContent);
                    }
                    else
                    {
                        InsertItemContent(item.ItemContent);
                    }
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                var rowIndex = 0;
                foreach (DataGridViewRow r in dgvSearch.SelectedRows)
                {
                    rowIndex = r.Index;
                }
                if (rowIndex - 1 >= 0)
                {
                    dgvSearch.ClearSelection();
                    dgvSearch.Rows[rowIndex - 1].Selected = true;
                    ScrollToRow(dgvSearch, rowIndex - 1);
                }
                return;
            }
            else if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                var rowIndex = 0;
                foreach (DataGridViewRow r in dgvSearch.SelectedRows)
                {
                    rowIndex = r.Index;
                }
                // The bound is the cache count, which equals the grid's row count because
                // searching never filters.
                if (rowIndex + 1 < DiagnosticTemplateItems.Count)
                {
                    dgvSearch.ClearSelection();
                    dgvSearch.Rows[rowIndex + 1].Selected = true;
                    dgvSearch.FirstDisplayedScrollingRowIndex = rowIndex + 1;
                    ScrollToRow(dgvSearch, rowIndex + 1);
                }
                return;
            }
            else if (e.KeyCode == Keys.Home)
            {
                e.Handled = true;
                if (dgvSearch.Rows.Count > 0)
                {
                    dgvSearch.Rows[0].Selected = true;
                    dgvSearch.FirstDisplayedScrollingRowIndex = 0;
                }
                return;
            }
            else if (e.KeyCode == Keys.End)
            {
                e.Handled = true;
                if (dgvSearch.Rows.Count > 0)
                {
                    dgvSearch.Rows[dgvSearch.Rows.Count - 1].Selected = true;
                    ScrollToRow(dgvSearch, dgvSearch.Rows.Count - 1);
                }
                return;
            }
            else if (e.KeyCode == Keys.PageUp)
            {
                e.Handled = true;
                if (dgvSearch.Rows.Count > 0)
                {
                    // 计算每页显示的行数
                    int rowHeight = dgvSearch.RowTemplate.Height;
                    // Rows per page is the grid body height divided by the template row height,
                    // rounded down: with a 401-pixel grid and a 25-pixel header, (401 - 25) / 23 =
                    // 16.
                    int maxVisibleRowCount = (dgvSearch.Height - dgvSearch.ColumnHeadersHeight) / rowHeight;

                    var rowIndex = 0;
                    foreach (DataGridViewRow r in dgvSearch.SelectedRows)
                    {
                        rowIndex = r.Index;
                    }
                    // From row 20 a 16-row page moves to row 4; from row 10 it clamps to row 0.
                    if (rowIndex > 0 && rowIndex >= maxVisibleRowCount)
                    {
                        dgvSearch.Rows[rowIndex - maxVisibleRowCount].Selected = true;
                        dgvSearch.FirstDisplayedScrollingRowIndex = rowIndex - maxVisibleRowCount;
                    }
                    else
                    {
                        dgvSearch.Rows[0].Selected = true;
                        dgvSearch.FirstDisplayedScrollingRowIndex = 0;
                    }
                }
                return;
            }
            else if (e.KeyCode == Keys.PageDown)
            {
                e.Handled = true;
                if (dgvSearch.Rows.Count > 0)
                {
                    // 计算每页显示的行数
                    int rowHeight = dgvSearch.RowTemplate.Height;
                    int maxVisibleRowCount = (dgvSearch.Height - dgvSearch.ColumnHeadersHeight) / rowHeight;

                    var rowIndex = 0;
                    foreach (DataGridViewRow r in dgvSearch.SelectedRows)
                    {
                        rowIndex = r.Index;
                    }

                    // With 30 rows and a 16-row page, row 10 moves to 26, while row 20 (36 past
                    // the end) clamps to the last row, 29.
                    if ((rowIndex + maxVisibleRowCount) < dgvSearch.Rows.Count)
                    {
                        dgvSearch.Rows[rowIndex + maxVisibleRowCount].Selected = true;
                        dgvSearch.FirstDisplayedScrollingRowIndex = rowIndex + maxVisibleRowCount;
                    }
                    else
                    {
                        dgvSearch.Rows[dgvSearch.Rows.Count - 1].Selected = true;
                        dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.Rows.Count - 1;
                    }
                }
                return;
            }
            else if (e.KeyCode == Keys.F4)
            {
                // F4 hands focus to the editor; the editor's own F4 handler sends it back.
                e.Handled = true;
                rtxDiagnostic.Focus();
            }
        }

        private void rtxDiagnostic_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Handled stops the grid's default Enter move to the next row. After pasting, focus
        /// returns to the search box so typing can continue.
        /// </summary>
        private void dgvSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                foreach (DataGridViewRow row in dgvSearch.SelectedRows)
                {
                    var item = row.DataBoundItem as DiagnosticTemplateItem;
                    if (Control.ModifierKeys == Keys.Control && this.rtxDiagnostic.Text.Length > 0)
                    {
                        InsertItemContent(Environment.NewLine + item.ItemContent);
                        txtSearch.Focus();
                    }
                    else
                    {
                        InsertItemContent(item.ItemContent);
                        txtSearch.Focus();
                    }
                }
            }
        }

        private void rtxDiagnostic_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void rtxDiagnostic_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4)
            {
                txtSearch.Focus();
            }
        }

        /// <summary>
        /// The OK result also makes FormClosed call SavePatient with the same text.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (CurrentData.PatientInfo != null)
            {
                CurrentData.PatientInfo.Diagnostic = rtxDiagnostic.Text;
            }
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        /// <summary>
        /// The Cancel result makes FormClosed skip SavePatient.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (CurrentData.PatientInfo != null)
            {
                CurrentData.PatientInfo.Diagnostic = string.Empty;
            }
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }
    }
}

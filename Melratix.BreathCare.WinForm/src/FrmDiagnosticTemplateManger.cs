using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Melratix.BreathCare.Domain;
using Melratix.BreathCare.WinForm.Model;

namespace Melratix.BreathCare.WinForm
{
    /// <summary>
    /// 诊断模版管理: the items of the template file, to add, change and remove, saved back to it.
    /// </summary>
    public partial class FrmDiagnosticTemplateManger : Form, IFrmBase
    {
        private readonly IDiagnosticTemplate diagnosticTemplate = new FileDiagnosticTemplate(DiagnosticTemplateConfiguration.DiagnosticTemplateFilePath);

        private readonly BindingList<DiagnosticTemplateItem> items = new BindingList<DiagnosticTemplateItem>();

        public FrmDiagnosticTemplateManger()
        {
            InitializeComponent();
        }

        private void FrmDiagnosticTemplateManger_Load(object sender, EventArgs e)
        {
            SetLanguage();
            // As the opinion does: an absent or empty file gives an empty list.
            try
            {
                foreach (var item in diagnosticTemplate.LoadDiagnosticTemplateItems())
                {
                    items.Add(item);
                }
            }
            catch
            {
            }
            dgvTemplates.DataSource = items;
        }

        public void SetLanguage()
        {
            LanguageHelper lg = new LanguageHelper(Thread.CurrentThread.CurrentCulture.Name);
            Text = lg.GetVal("Template_Management");
            clnCode.HeaderText = lg.GetVal("Template_Code");
            clnSortIndex.HeaderText = lg.GetVal("Template_SortIndex");
            clnContent.HeaderText = lg.GetVal("Template_Content");
            clnEndEnter.HeaderText = lg.GetVal("Template_EndEnter");
            btnAdd.Text = lg.GetVal("Template_Add");
            btnRemove.Text = lg.GetVal("Template_Remove");
            btnSave.Text = lg.GetVal("Save");
            btnClose.Text = lg.GetVal("Cancel");
            Font = new Font(lg.GetFont("familyName"), float.Parse(lg.GetFont("emSize")), FontStyle.Regular, GraphicsUnit.Pixel, 0);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            items.Add(new DiagnosticTemplateItem { SortIndex = items.Count + 1 });
            dgvTemplates.CurrentCell = dgvTemplates.Rows[items.Count - 1].Cells[0];
            dgvTemplates.BeginEdit(true);
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (dgvTemplates.CurrentRow != null)
            {
                dgvTemplates.EndEdit();
                items.RemoveAt(dgvTemplates.CurrentRow.Index);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            dgvTemplates.EndEdit();
            diagnosticTemplate.SaveDiagnosticTemplateItems(items.ToList());
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

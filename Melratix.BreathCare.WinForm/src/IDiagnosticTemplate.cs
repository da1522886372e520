using System.Collections.Generic;
using Melratix.BreathCare.WinForm.Model;

namespace Melratix.BreathCare.WinForm
{
    /// <summary>
    /// A store of diagnostic template items.
    /// </summary>
    public interface IDiagnosticTemplate
    {
        void SaveDiagnosticTemplateItems(List<DiagnosticTemplateItem> diagnosticTemplateItems);

        List<DiagnosticTemplateItem> LoadDiagnosticTemplateItems();
    }
}

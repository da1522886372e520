/*
 * Groups diagnostic template items under one title with a sort position; the item list starts null
 * until it is assigned.
 */
using System.Collections.Generic;

namespace Melratix.BreathCare.WinForm.Model
{
   public class DiagnosticTemplateCategory
    {
        public string CategoryTitle { get; set; }
        public int SortIndex { get; set; }
        public List<DiagnosticTemplateItem> DiagnosticTemplateItems { get; set; }
    }
}

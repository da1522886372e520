/*
 * Shows a read-only grid of settings-change records for a session, labelled in the current
 * culture's language. The constructor binds the given list as the grid's data source, so the grid
 * generates its columns from the record type's properties. When the form loads, SetLanguage
 * replaces the window title, each column header and the font with values from a LanguageHelper
 * built for the thread's culture. The header lookup depends on that binding having created the
 * columns before Load fires.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Melratix.BreathCare.Domain;
using Melratix.BreathCare.WinForm.Model;

namespace Melratix.BreathCare.WinForm
{
    /// <summary>
    /// The settings-change history of a session, one row a change.
    /// </summary>
    public partial class frmArgHistoryOfThirdSingle : Form, IFrmBase
    {
        /// <summary>
        /// The language key of each column's header, by the row's property.
        /// </summary>
        private static readonly Dictionary<string, string> HeaderKeys = new Dictionary<string, string>
        {
            { nameof(ArgHistoryOfThirdSingle.Time), "Chart_Data" },
            { nameof(ArgHistoryOfThirdSingle.Mode), "DChart_Mode" },
            { nameof(ArgHistoryOfThirdSingle.IntP), "Report_Init" },
            { nameof(ArgHistoryOfThirdSingle.SetP), "Pressure_Setting" },
            { nameof(ArgHistoryOfThirdSingle.MaxP), "SChart_MaxP" },
            { nameof(ArgHistoryOfThirdSingle.MinP), "SChart_MinP" },
            { nameof(ArgHistoryOfThirdSingle.HumidityLevel), "GChart_Heart" },
            { nameof(ArgHistoryOfThirdSingle.HeatedTube), "Heating_Pipeline_Level" },
            { nameof(ArgHistoryOfThirdSingle.FPSLevel), "FPS_Level" },
            { nameof(ArgHistoryOfThirdSingle.Ramp), "GChart_Ramp" },
        };

        /// <summary>
        /// Binds an empty list, so the grid still gets its columns from the record type but shows
        /// no rows.
        /// </summary>
        public frmArgHistoryOfThirdSingle() : this(new List<ArgHistoryOfThirdSingle>())
        {
        }

        public frmArgHistoryOfThirdSingle(List<ArgHistoryOfThirdSingle> argHistories)
        {
            InitializeComponent();
            // Binding before Load lets the grid create its columns first, so SetLanguage finds
            // them when the form loads.
            dgvArgHistory.DataSource = argHistories;
        }

        public void SetLanguage()
        {
            LanguageHelper lgHelper = new LanguageHelper(Thread.CurrentThread.CurrentCulture.Name);
            Text = lgHelper.GetVal("Number_of_Parameter_Changes");
            foreach (DataGridViewColumn column in dgvArgHistory.Columns)
            {
                // Each column's DataPropertyName must be a key of HeaderKeys. A generated column
                // for any other property makes the indexer throw KeyNotFoundException, and
                // SetLanguage then stops before the font is set.
                column.HeaderText = lgHelper.GetVal(HeaderKeys[column.DataPropertyName]);
            }
            // The size arrives as text and is parsed with float.Parse under the current culture.
            // It is applied in pixels, not points.
            Font = new Font(lgHelper.GetFont("familyName"), float.Parse(lgHelper.GetFont("emSize")), FontStyle.Regular, GraphicsUnit.Pixel, 0);
        }

        private void frmArgHistoryOfThirdSingle_Load(object sender, EventArgs e)
        {
            SetLanguage();
        }
    }
}

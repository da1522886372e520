/*
 * Edits a ReportQueryOfSingle: which report sections to include, which sessions to cover (picked
 * one by one or by a day range), and the report title. SetReportQuery must run before the form
 * loads, because FrmReportQueryOfSingle_Load reads ReportQuery. Changes in the session picker are
 * written into the query straight away. The check boxes, dates and selection mode are copied only
 * on OK, which also saves the title and the selection mode to the executable's configuration file.
 * Both date pickers and the quick-range buttons pass through CheckDays, which turns the chosen
 * days into a time span for the picker.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Melratix.BreathCare.Controls;
using Melratix.BreathCare.Domain;
using Melratix.BreathCare.WinForm.Model;

namespace Melratix.BreathCare.WinForm
{
    /// <summary>
    /// 单水平报表内容: the report's sections, its sessions (by session or by date range) and its
    /// title.
    /// </summary>
    public partial class FrmReportQueryOfSingle : Form, IFrmBase
    {
        public ReportQueryOfSingle ReportQuery { get; private set; }

        /// <summary>
        /// These give the appSettings key for the selection mode and its two stored values.
        /// </summary>
        public string DataSelectTypeKey => Constants.DataSelectTypeKey;
        public string DataSelectTypeEachKey => Constants.DataSelectTypeEachKey;
        public string DataSelectTypeDayKey => Constants.DataSelectTypeDayKey;

        public FrmReportQueryOfSingle()
        {
            InitializeComponent();
        }

        public void SetReportQuery(ReportQueryOfSingle reportQuery)
        {
            ReportQuery = reportQuery;
            // The handler is attached before InitDataSource, so any selection change raised there
            // already updates the query.
            ucBreathPicker.BreathItemSelectionChanged += UcBreathPicker_BreathItemSelectionChanged;
            ucBreathPicker.InitDataSource(ReportQuery.SelectedDateRange, ReportQuery.AllBreathItems);
        }

        private void UcBreathPicker_BreathItemSelectionChanged(object sender, BreathItemSelectedEventArgs e)
        {
            // The query is updated as soon as the picker changes, so Cancel does not undo a picker
            // selection.
            ReportQuery.SelectedDateRange = e.DateRange;
            ReportQuery.SelectedBreathItems = e.BreathItems;
        }

        private void FrmReportQueryOfSingle_Load(object sender, EventArgs e)
        {
            SetLanguage();
            bool byEach = Constants.IsSelectionByEach;
            // The two mode buttons are set to opposite values, so exactly one of them is checked.
            rbEach.Checked = byEach;
            rbDay.Checked = !byEach;
            cbxDigest.Checked = ReportQuery.IsDigestCheck;
            cbxLongData.Checked = ReportQuery.IsLongDataCheck;
            cbxDetailData.Checked = ReportQuery.IsDetailDataCheck;
            // The custom title is preselected only when a saved report name is non-empty.
            rbtRepTitleCus.Checked = !string.IsNullOrEmpty(CurrentData.ReportName);
            rbtRepTitleDef.Checked = !rbtRepTitleCus.Checked;
            txtRepTitleCus.Text = CurrentData.ReportName;
            // The handlers are called by hand because setting Checked to a value it already has
            // raises no CheckedChanged, and visibility would otherwise stay at its designer state.
            rbEach_CheckedChanged(rbEach, EventArgs.Empty);
            rbtRepTitleCus_CheckedChanged(rbtRepTitleCus, EventArgs.Empty);
        }

        public void SetLanguage()
        {
            // A new helper is built on each call, from the current thread's culture.
            LanguageHelper lh = new LanguageHelper(Thread.CurrentThread.CurrentCulture.Name);
            Text = lh.GetVal("Report_Content");
            groupBox1.Text = lh.GetVal("Report_Content");
            cbxDigest.Text = lh.GetVal("Report_Abstract");
            cbxLongData.Text = lh.GetVal("Report_LongInfo");
            cbxDetailData.Text = lh.GetVal("Report_DetialInfo");
            label10.Text = lh.GetVal("SChart_DateRange");
            rbEach.Text = lh.GetVal("By_Counts_of_Use");
            rbDay.Text = lh.GetVal("By_Duration_of_Use");
            btn7Day.Text = lh.GetVal("Last_7_Days");
            btn30Day.Text = lh.GetVal("Last_30_Days");
            btn90Day.Text = lh.GetVal("Last_90_Days");
            label2.Text = lh.GetVal("Report_Title");
            rbtRepTitleDef.Text = lh.GetVal("Default");
            rbtRepTitleCus.Text = lh.GetVal("Customize");
            btnSave.Text = lh.GetVal("Patient_Ok");
            btnCancel.Text = lh.GetVal("Patient_Cancel");
            Font = new Font(lh.GetFont("familyName"), float.Parse(lh.GetFont("emSize")), FontStyle.Regular, GraphicsUnit.Pixel, 0);
        }

        private void rbEach_CheckedChanged(object sender, EventArgs e)
        {
            ucBreathPicker.Visible = rbEach.Checked;
            // The picker and the date pickers sit at almost the same spot, so only one set is
            // shown at a time.
            dtpStart.Visible = lblSp.Visible = dtpEnd.Visible = !rbEach.Checked;
            // Switching to by-day mode re-picks sessions from the current dates.
            if (rbDay.Checked)
            {
                CheckDays();
            }
        }

        /// <summary>
        /// Picks the sessions of the chosen days, noon of the first to noon after the last.
        /// </summary>
        private void CheckDays()
        {
            // The end is the last day's midnight plus 36 hours. For example, start day 1 and end
            // day 3 give day 1 at 12:00 through day 4 at 12:00.
            ucBreathPicker.CheckDateRange(new BreathItem(dtpStart.Value.Date.AddHours(12), dtpEnd.Value.Date.AddHours(36)));
        }

        private void dtpStart_ValueChanged(object sender, EventArgs e)
        {
            // Both date pickers use this handler, and it calls CheckDays in either mode.
            CheckDays();
        }

        /// <summary>
        /// The offset counts today as one day, so -6 covers seven days. Each Value assignment that
        /// changes a picker already raises CheckDays, and the final call makes sure a check also
        /// happens when neither value changed.
        /// </summary>
        public void QuickSelect(int dayOffset)
        {
            dtpEnd.Value = DateTime.Now;
            dtpStart.Value = DateTime.Now.AddDays(dayOffset);
            CheckDays();
        }

        private void btn7Day_Click(object sender, EventArgs e)
        {
            QuickSelect(-6);
        }

        private void btn30Day_Click(object sender, EventArgs e)
        {
            QuickSelect(-29);
        }

        private void btn90Day_Click(object sender, EventArgs e)
        {
            QuickSelect(-89);
        }

        private void rbtRepTitleCus_CheckedChanged(object sender, EventArgs e)
        {
            txtRepTitleCus.Visible = rbtRepTitleCus.Checked;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            ReportQuery.IsDigestCheck = cbxDigest.Checked;
            ReportQuery.IsLongDataCheck = cbxLongData.Checked;
            ReportQuery.IsDetailDataCheck = cbxDetailData.Checked;
            ReportQuery.RangeStartDate = dtpStart.Value;
            ReportQuery.RangeEndDate = dtpEnd.Value;
            ReportQuery.SelectionKind = rbEach.Checked ? SelectionKind.Each : SelectionKind.Day;
            // A custom title left empty gives the report its own title.
            CurrentData.ReportName = rbtRepTitleCus.Checked ? txtRepTitleCus.Text.Trim() : "";

            // The reportName key and the selection-mode key must already exist in appSettings,
            // because the indexer returns null for a missing key.
            var config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            config.AppSettings.Settings["reportName"].Value = CurrentData.ReportName;
            config.AppSettings.Settings[DataSelectTypeKey].Value = rbEach.Checked ? DataSelectTypeEachKey : DataSelectTypeDayKey;
            config.Save(ConfigurationSaveMode.Full);
            // Refreshing makes later ConfigurationManager.AppSettings reads return the saved
            // values instead of the cached ones.
            ConfigurationManager.RefreshSection("appSettings");
            // Setting DialogResult closes a modally shown dialog with that result.
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}

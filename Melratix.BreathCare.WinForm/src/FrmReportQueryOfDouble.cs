/*
 * Collects report options for a ReportQueryOfDouble: the title, the content sections, and whether
 * data is chosen as breath items in ucBreathPicker or as a date range. SetReportQuery must run
 * before the form loads, because Load reads ReportQuery and SetReportQuery is the only setter.
 * Load restores the selection mode and custom title from appSettings. The date pickers and quick
 * buttons push a range into the picker through CheckDateRange, and the picker's selection event
 * writes items back into ReportQuery. On OK the choices go into ReportQuery, temp print files are
 * removed, and the title and mode are saved back to the exe config.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Melratix.BreathCare.Controls;
using Melratix.BreathCare.Domain;
using Melratix.BreathCare.WinForm.Model;

namespace Melratix.BreathCare.WinForm
{
    public partial class FrmReportQueryOfDouble : Form, IFrmBase
    {
        /// <summary>
        /// Null until SetReportQuery is called; Load and btnSave_Click dereference it.
        /// </summary>
        public ReportQueryOfDouble ReportQuery { get; private set; }

        public FrmReportQueryOfDouble()
        {
            InitializeComponent();
        }

        private void FrmCustomizeReport_Load(object sender, EventArgs e)
        {
            SetLanguage();
            // Moves the quick-day buttons to the row the date pickers had, then lifts the pickers
            // and separator onto the picker's row, so both modes share one row and only visibility
            // decides which shows.
            panelDays.Location = new System.Drawing.Point(panelDays.Left, dtpStart.Top);
            dtpStart.Location = new System.Drawing.Point(dtpStart.Left, ucBreathPicker.Top);
            dtpEnd.Location = new System.Drawing.Point(dtpEnd.Left, ucBreathPicker.Top);
            lblSp.Location = new System.Drawing.Point(lblSp.Left, ucBreathPicker.Top);
            // Each mode is used when the key is missing or equals DataSelectTypeEachKey; any other
            // stored value selects Day mode.
            var exist = ConfigurationManager.AppSettings.AllKeys.Contains(DataSelectTypeKey);
            if (exist)
            {
                if (ConfigurationManager.AppSettings[DataSelectTypeKey] == DataSelectTypeEachKey)
                {
                    rbEach.Checked = true;
                    rbDay.Checked = false;
                    ucBreathPicker.Visible = true;
                    dtpStart.Visible = false;
                    lblSp.Visible = false;
                    dtpEnd.Visible = false;
                }
                else
                {
                    rbEach.Checked = false;
                    // Checking rbDay raises rbDay_CheckedChanged, which also pushes the current
                    // picker dates into ucBreathPicker.
                    rbDay.Checked = true;
                    ucBreathPicker.Visible = false;
                    dtpStart.Visible = true;
                    lblSp.Visible = true;
                    dtpEnd.Visible = true;
                }
            }
            else
            {
                rbEach.Checked = true;
                rbDay.Checked = false;
                ucBreathPicker.Visible = true;
                dtpStart.Visible = false;
                lblSp.Visible = false;
                dtpEnd.Visible = false;
            }
            // The as-cast yields null for any item whose BreathDay is not a DoubleBreathDay.
            var selectedBreathDays = ReportQuery.SelectedBreathItems.Select(item => (item.BreathDay as DoubleBreathDay)).Distinct().ToList();

            UpdateDeviceMod(selectedBreathDays);

            // An empty stored title means the default title. If the key is absent, the radio
            // buttons keep their designer state.
            if (ConfigurationManager.AppSettings.AllKeys.Contains("reportName"))
            {
                string reportName = ConfigurationManager.AppSettings["reportName"];
                if (reportName == "")
                {
                    rbtRepTitleDef.Checked = true;
                    txtRepTitleCus.Visible = false;
                }
                else {
                    // rbtRepTitleCus shares panel4 with rbtRepTitleDef, so checking it unchecks
                    // the default and raises rbtRepTitleDef_CheckedChanged.
                    rbtRepTitleCus.Checked = true;
                    txtRepTitleCus.Text = reportName;
                    txtRepTitleCus.Visible = true;
                }
                
            }
        }

        /// <summary>
        /// Shared by Load for reading and btnSave_Click for writing, so both use the same
        /// appSettings key and values.
        /// </summary>
        public string DataSelectTypeKey => Model.Constants.DataSelectTypeKey;
        public string DataSelectTypeEachKey => Model.Constants.DataSelectTypeEachKey;
        public string DataSelectTypeDayKey => Model.Constants.DataSelectTypeDayKey;
        private void UpdateDeviceMod(List<DoubleBreathDay> breathDayList)
        {
        }

        /// <summary>
        /// Texts come from LanguageHelper keyed by the current culture name. float.Parse uses the
        /// current culture and throws if the emSize value is not numeric. The font is sized in
        /// pixels, unlike the designer's points. The title row is shown only for zh-CN.
        /// </summary>
        public void SetLanguage()
        {
            var lanCode = Thread.CurrentThread.CurrentCulture.Name;
            LanguageHelper helper = new LanguageHelper(lanCode);
            btn7Day.Text = helper.GetVal("Last_7_Days");
            btn30Day.Text = helper.GetVal("Last_30_Days");
            btn90Day.Text = helper.GetVal("Last_90_Days");
            rbEach.Text = helper.GetVal("By_Counts_of_Use");
            rbDay.Text = helper.GetVal("By_Duration_of_Use");
            Text = helper.GetVal("Report_Content");
            label10.Text = helper.GetVal("SChart_DateRange");
            groupBox1.Text = helper.GetVal("Report_Content");
            cbxDigest.Text = helper.GetVal("Report_Abstract");
            cbxLongData.Text = helper.GetVal("Report_LongInfo");
            cbxDetailData.Text = helper.GetVal("Report_DetialInfo");
            btnSave.Text = helper.GetVal("Patient_Ok");
            btnCancel.Text = helper.GetVal("Patient_Cancel");
            var familyName = helper.GetFont("familyName");
            var emSize = float.Parse(helper.GetFont("emSize"));
            Font = new System.Drawing.Font(familyName, emSize, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 0);
            if (lanCode == "zh-CN")
            {
                panel4.Visible = true;
            }
            else
            {
                panel4.Visible = false;
            }
        }

        /// <summary>
        /// Both picker dates are stored whatever the mode; SelectionKind tells the consumer which
        /// selection applies.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            ReportQuery.RangeStartDate = dtpStart.Value;
            ReportQuery.RangeEndDate = dtpEnd.Value;
            ReportQuery.IsDetailDataCheck = cbxDetailData.Checked;
            ReportQuery.IsLongDataCheck = cbxLongData.Checked;
            ReportQuery.SelectionKind = rbEach.Checked == true ? SelectionKind.Each : SelectionKind.Day;

            // DeviceMod joins the distinct ModStr values, so days with ModStr A, A and B give
            // "A,B". Every selected BreathDay must be a DoubleBreathDay, because a null from the
            // cast is dereferenced.
            var selectedBreathDays = ReportQuery.SelectedBreathItems.Select(item => item.BreathDay as DoubleBreathDay).ToList();
            var selectedBreathDaysList = selectedBreathDays.Distinct().ToList();
            var selectedBreathDaysStr = selectedBreathDaysList.Select(m => m.ModStr).Distinct().ToList();
            ReportQuery.DeviceMod = string.Join(",", selectedBreathDaysStr.ToArray());
            // A modal dialog closes only after this handler returns, so the cleanup and config
            // save below still run.
            DialogResult = DialogResult.OK;
            // Deletes every file in the temp printImage folder except names containing summer.bys.
            // Sorting parses each file name as an integer, so a file whose name is not a number
            // throws before anything is deleted.
            var path = Path.GetTempPath() + "printImage";
            if (Directory.Exists(path))
            {
                var files = Directory.GetFiles(path).Where(item => !item.ToLower().Contains("summer.bys")).ToList();
                var files2 = files.OrderBy(m => Int32.Parse(Path.GetFileNameWithoutExtension(m))).ToList();
                foreach (var file in files2)
                {
                    File.Delete(file);
                }
            }
            //保存报告标题
            if (rbtRepTitleCus.Checked)
            {
                CurrentData.ReportName = txtRepTitleCus.Text;
            }
            else
            {
                CurrentData.ReportName = "";
            }

            // Existence is checked against the cached AppSettings while writes go to the opened
            // config; RefreshSection makes later reads see the saved values.
            var config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            if (ConfigurationManager.AppSettings.AllKeys.Contains("reportName"))
            {
                config.AppSettings.Settings["reportName"].Value = CurrentData.ReportName;
            }
            else
            {
                config.AppSettings.Settings.Add("reportName", CurrentData.ReportName);
            }
            if (ConfigurationManager.AppSettings.AllKeys.Contains(DataSelectTypeKey))
            {
                config.AppSettings.Settings[DataSelectTypeKey].Value = rbEach.Checked == true ? DataSelectTypeEachKey : DataSelectTypeDayKey;
            }
            else
            {
                config.AppSettings.Settings.Add(DataSelectTypeKey, rbEach.Checked == true ? DataSelectTypeEachKey : DataSelectTypeDayKey);
            }
            config.Save(ConfigurationSaveMode.Full);
            ConfigurationManager.RefreshSection("appSettings");
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Also fires when the custom option is picked, because unchecking the default raises this
        /// event.
        /// </summary>
        private void rbtRepTitleDef_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtRepTitleDef.Checked)
            {
                txtRepTitleCus.Visible = false;
            }
            else {
                txtRepTitleCus.Visible = true;
            }
        }

        private void panel3_Paint(object sender, PaintEventArgs e)
        {

        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Each call subscribes the handler again, so calling twice makes it run twice per change.
        /// </summary>
        public void SetReportQuery(ReportQueryOfDouble reportQuery)
        {
            ReportQuery = reportQuery;
            ucBreathPicker.BreathItemSelectionChanged += UcBreathPicker1_BreathItemSelectionChanged;

            ucBreathPicker.InitDataSource(reportQuery.SelectedDateRange, reportQuery.AllBreathItems);

            // If no date range is stored, the first selected item is used, which is null when
            // nothing was selected.
            if (!ReportQuery.SelectedDateRange.IsEmpty)
                ucBreathPicker.CheckDateRange(ReportQuery.SelectedDateRange);
            else
                ucBreathPicker.CheckDateRange(ReportQuery.SelectedBreathItems.FirstOrDefault());
        }

        /// <summary>
        /// Keeps ReportQuery in step with whatever selection the picker reports, including
        /// selections made through CheckDateRange.
        /// </summary>
        private void UcBreathPicker1_BreathItemSelectionChanged(object sender, BreathItemSelectedEventArgs e)
        {
            ReportQuery.SelectedBreathItems = e.BreathItems;
            ReportQuery.SelectedDateRange = e.DateRange;
        }

        private void rbEach_CheckedChanged(object sender, EventArgs e)
        {
            if (rbEach.Checked)
            {
                ucBreathPicker.Visible = true;
                dtpStart.Visible = false;
                lblSp.Visible = false;
                dtpEnd.Visible = false;
            }
        }

        private void rbDay_CheckedChanged(object sender, EventArgs e)
        {
            if (rbDay.Checked)
            {
                ucBreathPicker.Visible = false;
                dtpStart.Visible = true;
                lblSp.Visible = true;
                dtpEnd.Visible = true;
                var StartDate = dtpStart.Value;
                var EndDate = dtpEnd.Value;
                // Turns calendar days into a noon-to-noon span: a start on day 1 and an end on day
                // 3 give day 1 at 12:00 to day 4 at 12:00.
                var RangeEnd = new DateTime(EndDate.Year, EndDate.Month, EndDate.Day).AddHours(36);
                var RangeStart = new DateTime(StartDate.Year, StartDate.Month, StartDate.Day).AddHours(12);
                ucBreathPicker.CheckDateRange(new BreathItem(RangeStart, RangeEnd, null, null));
            }
        }

        private void dtpStart_ValueChanged(object sender, EventArgs e)
        {
            var StartDate = dtpStart.Value;
            var EndDate = dtpEnd.Value;
            var RangeEnd = new DateTime(EndDate.Year, EndDate.Month, EndDate.Day).AddHours(36);
            var RangeStart = new DateTime(StartDate.Year, StartDate.Month, StartDate.Day).AddHours(12);
            ucBreathPicker.CheckDateRange(new BreathItem(RangeStart, RangeEnd, null, null));
            // Stops the end picker from going before the start; dtpEnd_ValueChanged applies the
            // matching MaxDate to the start picker.
            dtpEnd.MinDate = StartDate;
        }

        private void dtpEnd_ValueChanged(object sender, EventArgs e)
        {
            var StartDate = dtpStart.Value;
            var EndDate = dtpEnd.Value;
            var RangeEnd = new DateTime(EndDate.Year, EndDate.Month, EndDate.Day).AddHours(36);
            var RangeStart = new DateTime(StartDate.Year, StartDate.Month, StartDate.Day).AddHours(12);
            ucBreathPicker.CheckDateRange(new BreathItem(RangeStart, RangeEnd, null, null));
            dtpStart.MaxDate = EndDate;
        }

        /// <summary>
        /// dayOffset is expected to be zero or negative. StartDate holds now and becomes the range
        /// end, while EndDate holds now plus the offset and becomes the range start. Setting the
        /// pickers raises their ValueChanged handlers, which already call CheckDateRange and adjust
        /// MinDate and MaxDate before the explicit call below.
        /// </summary>
        public void QuickSelect(int dayOffset)
        {
            DateTime StartDate = DateTime.Now;
            DateTime EndDate = StartDate.AddDays(dayOffset);
            dtpEnd.Value = StartDate;
            dtpStart.Value = EndDate;
            var RangeEnd = new DateTime(StartDate.Year, StartDate.Month, StartDate.Day).AddHours(36);
            var RangeStart = new DateTime(EndDate.Year, EndDate.Month, EndDate.Day).AddHours(12);
            ucBreathPicker.CheckDateRange(new BreathItem(RangeStart, RangeEnd, null, null));
        }

        private void btn7Day_Click(object sender, EventArgs e)
        {
            // An offset of -6 covers 7 calendar days including today: noon six days ago through
            // noon tomorrow. The 30- and 90-day buttons use -29 and -89 the same way.
            int spanDay = -6;
            QuickSelect(spanDay);
        }

        private void btn30Day_Click(object sender, EventArgs e)
        {
            int spanDay = -29;
            QuickSelect(spanDay);
        }

        private void btn90Day_Click(object sender, EventArgs e)
        {
            int spanDay = -89;
            QuickSelect(spanDay);
        }
    }
}

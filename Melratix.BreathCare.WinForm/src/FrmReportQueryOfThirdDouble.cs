/*
 * Lets the user edit a ReportQueryOfThirdDouble: which report sections to include, whether data is
 * picked by use count (the breath picker) or by a day range (the two date pickers), and the report
 * title. SetReportQuery must run before the form loads, because the Load handler reads the query's
 * section flags. Breath-picker selection events copy the selection back into the query, and each
 * date-picker or quick-range change pushes a matching range into the picker through
 * CheckDateRange. Load restores the selection mode and title from appSettings, and the OK button
 * writes them back to the executable's config file.
 */
using System;
using System.Windows.Forms;
using Melratix.BreathCare.Controls;
using System.Threading;
using System.Drawing;
using System.Configuration;
using System.Linq;
using Melratix.BreathCare.Domain;
using Melratix.BreathCare.WinForm.Model;

namespace Melratix.BreathCare.WinForm
{
    public partial class FrmReportQueryOfThirdDouble : Form, IFrmBase
    {
        /// <summary>
        /// Null until SetReportQuery assigns it; the Load handler and the checkbox handlers
        /// dereference it.
        /// </summary>
        public ReportQueryOfThirdDouble ReportQuery { get; private set; }
        public FrmReportQueryOfThirdDouble()
        {
            InitializeComponent();


        }

        /// <summary>
        /// The handler is attached before the initial CheckDateRange call, so the query receives
        /// that selection if the picker raises the event for it. Each call adds another
        /// subscription.
        /// </summary>
        public void SetReportQuery(ReportQueryOfThirdDouble reportQuery)
        {
            ReportQuery = reportQuery;
            ucBreathPicker.BreathItemSelectionChanged += UcDateRange1_BreathItemSelectionChanged;
            ucBreathPicker.InitDataSource(ReportQuery.SelectedDateRange, ReportQuery.AllBreathItems);
            // With no saved range, the first breath item is preselected instead.
            if (!ReportQuery.SelectedDateRange.IsEmpty)
            {
                ucBreathPicker.CheckDateRange(ReportQuery.SelectedDateRange);
            }
            else
            {
                ucBreathPicker.CheckDateRange(ReportQuery.AllBreathItems.FirstOrDefault());
            }
        }


        /// <summary>
        /// Both the chosen breath items and the range they span are overwritten on every selection
        /// change.
        /// </summary>
        private void UcDateRange1_BreathItemSelectionChanged(object sender, BreathItemSelectedEventArgs e)
        {
            ReportQuery.SelectedBreathItems = e.BreathItems;
            ReportQuery.SelectedDateRange = e.DateRange;
        }

        /// <summary>
        /// These keys name the appSettings entry and its two values that remember the selection
        /// mode between sessions.
        /// </summary>
        public string DataSelectTypeKey => Constants.DataSelectTypeKey;
        public string DataSelectTypeEachKey => Constants.DataSelectTypeEachKey;
        public string DataSelectTypeDayKey => Constants.DataSelectTypeDayKey;
        /// <summary>
        /// Language and font are applied first, then the mode and title state is restored from
        /// appSettings.
        /// </summary>
        private void FrmCustomizeReportOfDoubleOfThirdGeneration_Load(object sender, EventArgs e)
        {
            this.SetLanguage();

            // The quick-range buttons move up to the row the date pickers had in the designer, and
            // the pickers and separator move up to the breath picker's row. The two modes then
            // share one row and are shown alternately.
            panelDays.Location = new Point(panelDays.Left, dtpStart.Top);
            dtpStart.Location = new Point(dtpStart.Left, ucBreathPicker.Top);
            dtpEnd.Location = new Point(dtpEnd.Left, ucBreathPicker.Top);
            lblSp.Location = new Point(lblSp.Left, ucBreathPicker.Top);


            // An absent key means use-count mode, and any stored value other than the Each key
            // means day mode. Setting Checked here also fires rbEach_CheckedChanged or
            // rbDay_CheckedChanged. In day mode that handler pushes the date pickers' current
            // range into the breath picker.
            if (ConfigurationManager.AppSettings.AllKeys.Contains(this.DataSelectTypeKey))
            {
                if (ConfigurationManager.AppSettings[this.DataSelectTypeKey] == DataSelectTypeEachKey)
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


            // For the digest and long-term boxes, the value is assigned before the handler is
            // attached, so loading does not write back. The detail box attaches its handler first,
            // so its assignment copies the same value back into the query.
            cbxDigest.Checked = ReportQuery.IsDigestCheck;
            cbxDigest.CheckedChanged += CbxDigest_CheckedChanged;
            cbxLongData.Checked = ReportQuery.IsLongDataCheck;
            cbxLongData.CheckedChanged += CbxLongData_CheckedChanged;
            cbxDetailData.CheckedChanged += CbxDetailData_CheckedChanged;
            cbxDetailData.Checked = ReportQuery.IsDetailDataCheck;
            cbxDetailData_Click(cbxDetailData, EventArgs.Empty);
            // An empty stored title selects the default-title option, and a non-empty one is shown
            // as the custom title. With no key, the designer state is kept.
            if (ConfigurationManager.AppSettings.AllKeys.Contains("reportName"))
            {
                string name = ConfigurationManager.AppSettings["reportName"];
                if (name == "")
                {
                    rbtRepTitleDef.Checked = true;
                    txtRepTitleCus.Visible = false;
                }
                else
                {
                    rbtRepTitleCus.Checked = true;
                    txtRepTitleCus.Text = name;
                    txtRepTitleCus.Visible = true;
                }
            }


        }

        private void CbxDetailData_CheckedChanged(object sender, EventArgs e)
        {
            ReportQuery.IsDetailDataCheck = cbxDetailData.Checked;
        }

        private void CbxLongData_CheckedChanged(object sender, EventArgs e)
        {
            ReportQuery.IsLongDataCheck = cbxLongData.Checked;
        }

        private void CbxDigest_CheckedChanged(object sender, EventArgs e)
        {
            ReportQuery.IsDigestCheck = cbxDigest.Checked;
        }

        private void DateTPEndDetail_ValueChanged(object sender, EventArgs e)
        {

        }

        private void DateTPStartDetail_ValueChanged(object sender, EventArgs e)
        {

        }

        private void DateTPEnd_ValueChanged(object sender, EventArgs e)
        {

        }

        private void DateTPStart_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Texts come from LanguageHelper keyed by the current thread's culture name, for example
        /// "zh-CN". The form font is rebuilt from the helper's familyName and emSize entries, with
        /// emSize measured in pixels. The report-title row is shown only for zh-CN.
        /// </summary>
        public void SetLanguage()
        {
            string strCurLang = Thread.CurrentThread.CurrentCulture.Name;
            var lang = new LanguageHelper(strCurLang);

            btn7Day.Text = lang.GetVal("Last_7_Days");
            btn30Day.Text = lang.GetVal("Last_30_Days");
            btn90Day.Text = lang.GetVal("Last_90_Days");
            rbEach.Text = lang.GetVal("By_Counts_of_Use");
            rbDay.Text = lang.GetVal("By_Duration_of_Use");

            this.Text = lang.GetVal("Report_Content"); //报表内容
            this.label10.Text = lang.GetVal("SChart_DateRange");//日期区间选择;
            this.groupBox1.Text = lang.GetVal("Report_Content");


            this.cbxDigest.Text = lang.GetVal("Report_Abstract");
            this.cbxLongData.Text = lang.GetVal("Report_LongInfo");
            this.cbxDetailData.Text = lang.GetVal("Report_DetialInfo"); ;


            

            this.btnSave.Text = lang.GetVal("Patient_Ok");
            this.btnCancel.Text = lang.GetVal("Patient_Cancel");

            string familyName = lang.GetFont("familyName");
            float emSize = float.Parse(lang.GetFont("emSize"));
            this.Font = new System.Drawing.Font(
              familyName,
              emSize,
              System.Drawing.FontStyle.Regular,
              System.Drawing.GraphicsUnit.Pixel,
              ((byte)(0)));
            if (strCurLang == "zh-CN")
            {
                this.panel4.Visible = true;
            }
            else
            {
                this.panel4.Visible = false;
            }
        }

        /// <summary>
        /// Setting DialogResult on a modal form closes it once this handler returns. Both dates and
        /// the selection kind are stored whatever the mode, and a default title is saved as an
        /// empty string.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            ReportQuery.RangeStartDate = dtpStart.Value;
            ReportQuery.RangeEndDate = dtpEnd.Value;
            ReportQuery.SelectionKind = rbEach.Checked ? SelectionKind.Each : SelectionKind.Day;
            if (rbtRepTitleCus.Checked)
            {
                CurrentData.ReportName = txtRepTitleCus.Text;
            }
            else
            {
                CurrentData.ReportName = "";
            }
            // Whether to update or add each entry is decided from the loaded AppSettings, but the
            // change is made on a freshly opened config object. RefreshSection makes later
            // AppSettings reads, such as the next Load, see the saved values.
            var config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            if (ConfigurationManager.AppSettings.AllKeys.Contains("reportName"))
            {
                config.AppSettings.Settings["reportName"].Value = CurrentData.ReportName;
            }
            else
            {
                config.AppSettings.Settings.Add("reportName", CurrentData.ReportName);
            }
            if (ConfigurationManager.AppSettings.AllKeys.Contains(this.DataSelectTypeKey))
            {
                config.AppSettings.Settings[this.DataSelectTypeKey].Value = rbEach.Checked ? DataSelectTypeEachKey : DataSelectTypeDayKey;
            }
            else
            {
                config.AppSettings.Settings.Add(this.DataSelectTypeKey, rbEach.Checked ? DataSelectTypeEachKey : DataSelectTypeDayKey);
            }
            config.Save(ConfigurationSaveMode.Full);
            ConfigurationManager.RefreshSection("appSettings");
        }

        /// <summary>
        /// Closing a modal form this way leaves its DialogResult as Cancel, so the caller can
        /// ignore the query's edits.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cbxDetailData_Click(object sender, EventArgs e)
        {
        }

        private void dateTPEnd_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Both title radio buttons sit in panel4, so checking one unchecks the other; the text box
        /// is visible only while the custom option is checked.
        /// </summary>
        private void rbtRepTitleDef_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtRepTitleDef.Checked)
            {
                txtRepTitleCus.Visible = false;
            }
            else
            {
                txtRepTitleCus.Visible = true;
            }
        }

        /// <summary>
        /// Clicking empty form or panel space closes the breath picker's open drop-down.
        /// </summary>
        private void FrmCustomizeReportOfDoubleOfThirdGeneration_Click(object sender, EventArgs e)
        {
            ucBreathPicker.HidePlDropContainer();
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void panel2_Click(object sender, EventArgs e)
        {
            ucBreathPicker.HidePlDropContainer();
        }

        private void panel4_Click(object sender, EventArgs e)
        {
            ucBreathPicker.HidePlDropContainer();
        }

        private void panelSelectType_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// CheckedChanged fires on both the button being checked and the one being cleared, so each
        /// handler acts only for its own newly checked button.
        /// </summary>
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

        /// <summary>
        /// The picked whole days become a range from noon of the start day to noon of the day after
        /// the end day. For example, start on day 1 and end on day 3 give 12:00 on day 1 through
        /// 12:00 on day 4 (midnight of day 3 plus 36 hours).
        /// </summary>
        private void rbDay_CheckedChanged(object sender, EventArgs e)
        {
            if (rbDay.Checked)
            {
                ucBreathPicker.Visible = false;
                dtpStart.Visible = true;
                lblSp.Visible = true;
                dtpEnd.Visible = true;
                var startDate = dtpStart.Value;
                var endDate = dtpEnd.Value;
                var endTime = new DateTime(endDate.Year, endDate.Month, endDate.Day).AddHours(36);
                var startTime = new DateTime(startDate.Year, startDate.Month, startDate.Day).AddHours(12);
                ucBreathPicker.CheckDateRange(new BreathItem(startTime, endTime, null, null));
            }

        }


        /// <summary>
        /// After pushing the same noon-to-noon range as rbDay_CheckedChanged, the end picker's
        /// MinDate is raised to the start, so the end cannot precede it.
        /// </summary>
        private void dtpStart_ValueChanged(object sender, EventArgs e)
        {
            var startDate = dtpStart.Value;
            var endDate = dtpEnd.Value;
            var endTime = new DateTime(endDate.Year, endDate.Month, endDate.Day).AddHours(36);
            var startTime = new DateTime(startDate.Year, startDate.Month, startDate.Day).AddHours(12);
            ucBreathPicker.CheckDateRange(new BreathItem(startTime, endTime, null, null));

            dtpEnd.MinDate = startDate;
        }

        /// <summary>
        /// Mirrors dtpStart_ValueChanged: the start picker's MaxDate is lowered to the end, so the
        /// start cannot pass it.
        /// </summary>
        private void dtpEnd_ValueChanged(object sender, EventArgs e)
        {
            var startDate = dtpStart.Value;
            var endDate = dtpEnd.Value;
            var endTime = new DateTime(endDate.Year, endDate.Month, endDate.Day).AddHours(36);
            var startTime = new DateTime(startDate.Year, startDate.Month, startDate.Day).AddHours(12);
            ucBreathPicker.CheckDateRange(new BreathItem(startTime, endTime, null, null));

            dtpStart.MaxDate = endDate;
        }


        /// <summary>
        /// Offsets are one less than the day count because today is included. An offset of -6 spans
        /// today and the six days before it.
        /// </summary>
        private void btn7Day_Click(object sender, EventArgs e)
        {
            int dayOffset = -6;
            QuickSelect(dayOffset);

        }

        private void btn30Day_Click(object sender, EventArgs e)
        {
            int dayOffset = -29;
            QuickSelect(dayOffset);
        }

        private void btn90Day_Click(object sender, EventArgs e)
        {
            int dayOffset = -89;
            QuickSelect(dayOffset);
        }
        /// <summary>
        /// The end date is assigned before the start date, and each assignment fires its
        /// ValueChanged handler. That way dtpStart.MaxDate already equals the new end when the
        /// start moves. The final CheckDateRange repeats the noon-to-noon conversion with the
        /// computed dates, in case an assignment left a picker's value unchanged and raised no
        /// event.
        /// </summary>
        public void QuickSelect(int dayOffset)
        {
            var endDate = DateTime.Now;
            var startDate = endDate.AddDays(dayOffset);
            dtpEnd.Value = endDate;
            dtpStart.Value = startDate;
            var endTime = new DateTime(endDate.Year, endDate.Month, endDate.Day).AddHours(36);
            var startTime = new DateTime(startDate.Year, startDate.Month, startDate.Day).AddHours(12);
            ucBreathPicker.CheckDateRange(new BreathItem(startTime, endTime, null, null));
        }
    }
}

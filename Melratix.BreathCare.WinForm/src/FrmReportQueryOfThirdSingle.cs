/*
 * A dialog that edits a ReportQueryOfThirdSingle: the report title, which content sections to
 * include, and the data range, picked either as breath items in ucBreathPicker ("by counts of
 * use") or as a start/end date pair ("by duration of use"). SetReportQuery must run before the
 * form is shown, because Load reads ReportQuery. Checkbox and picker handlers write into
 * ReportQuery as the user edits, and Save copies the remaining values. Save also writes the title
 * and the selection mode to the exe's appSettings, which Load reads the next time the dialog
 * opens. Every date change sends the picker a noon-to-noon window and narrows the other date
 * picker's limits.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Melratix.BreathCare.Controls;
using Melratix.BreathCare.Domain;
using Melratix.BreathCare.WinForm.Model;

namespace Melratix.BreathCare.WinForm
{
    public partial class FrmReportQueryOfThirdSingle : Form, IFrmBase
    {
        public ReportQueryOfThirdSingle ReportQuery { get; set; }

        public FrmReportQueryOfThirdSingle()
        {
            InitializeComponent();
        }

        public void SetReportQuery(ReportQueryOfThirdSingle reportQuery)
        {
            ReportQuery = reportQuery;
            // Assigning Value can raise the ValueChanged handlers below, which reset the partner
            // picker's MinDate/MaxDate; the explicit limits that follow pin them to the stored
            // range.
            dtpStart.Value = ReportQuery.RangeStartDate;
            dtpEnd.Value = ReportQuery.RangeEndDate;

            //应该加上这一句，防止RangeStartDate过大或过小将链接控件置灰
            dtpStart.MaxDate = ReportQuery.RangeEndDate;
            dtpEnd.MinDate = ReportQuery.RangeStartDate;

            // Subscribed before the calls below so any selection event they raise is already
            // copied into ReportQuery.
            ucBreathPicker.BreathItemSelectionChanged += UcDateRange1_BreathItemSelectionChanged;
            ucBreathPicker.InitDataSource(ReportQuery.SelectedDateRange, ReportQuery.AllBreathItems);

            if (!ReportQuery.SelectedDateRange.IsEmpty)
            {
                ucBreathPicker.CheckDateRange(ReportQuery.SelectedDateRange);
            }
            else
            {
                // With no stored date range, the first previously selected breath item is used as
                // the selection instead.
                ucBreathPicker.CheckDateRange(ReportQuery.SelectedBreathItems.FirstOrDefault());
            }
        }

        private void UcDateRange1_BreathItemSelectionChanged(object sender, BreathItemSelectedEventArgs e)
        {
            // Stores the picker result together with the current date picker values, so
            // ReportQuery holds both as of the last picker change.
            ReportQuery.SelectedDateRange = e.DateRange;
            ReportQuery.SelectedBreathItems = e.BreathItems;
            ReportQuery.RangeStartDate = dtpStart.Value;
            ReportQuery.RangeEndDate = dtpEnd.Value;
        }
        public string DataSelectTypeKey => Constants.DataSelectTypeKey;
        public string DataSelectTypeEachKey => Constants.DataSelectTypeEachKey;
        public string DataSelectTypeDayKey => Constants.DataSelectTypeDayKey;
        /// <summary>
        /// Text and font are localized first; then the date pickers and "~" are moved onto the
        /// breath picker's row so either mode's controls occupy the same spot, and the day buttons
        /// take the old date row.
        /// </summary>
        private void FrmCustomizeReportOfSingleOfThirdGeneration_Load(object sender, EventArgs e)
        {
            SetLanguage();

            panelDays.Location = new Point(panelDays.Left, dtpStart.Top);

            dtpStart.Location = new Point(dtpStart.Left, ucBreathPicker.Top);
            dtpEnd.Location = new Point(dtpEnd.Left, ucBreathPicker.Top);
            lblSp.Location = new Point(lblSp.Left, ucBreathPicker.Top);
            //先读取配置，决定取哪种选择方式
            if (ConfigurationManager.AppSettings.AllKeys.Contains(DataSelectTypeKey))
            {
                // Any stored value other than the "each" key selects day mode; a missing key falls
                // through to the else branch, which defaults to each mode.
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
                    // Checking rbDay also raises rbDay_CheckedChanged, which replaces the picker
                    // selection with the range of the two date pickers.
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

            // Digest and long-data values are assigned before their handlers are attached; detail
            // data attaches first, so its assignment writes the same value back into ReportQuery.
            cbxDigest.Checked = ReportQuery.IsDigestCheck;
            cbxDigest.CheckedChanged += CbxDigest_CheckedChanged;

            cbxLongData.Checked = ReportQuery.IsLongDataCheck;
            cbxLongData.CheckedChanged += CbxLongData_CheckedChanged;

            cbxDetailData.CheckedChanged += CbxDetailData_CheckedChanged;
            cbxDetailData.Checked = ReportQuery.IsDetailDataCheck;
            cbxDetailData_Click(cbxDetailData, EventArgs.Empty);

            if (ConfigurationManager.AppSettings.AllKeys.Contains("reportName"))
            {
                string reportName = ConfigurationManager.AppSettings["reportName"];
                // An empty stored name means the default title; a non-empty one is shown in the
                // custom box and checks rbtRepTitleCus.
                if(reportName == "")
                {
                    this.rbtRepTitleDef.Checked = true;
                    this.txtRepTitleCus.Visible = false;
                }
                else
                {
                    this.rbtRepTitleCus.Checked = true;
                    this.txtRepTitleCus.Text = reportName;
                    this.txtRepTitleCus.Visible = true;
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

        private void DateTPEnd_ValueChanged(object sender, EventArgs e)
        {
        }

        private void DateTPStart_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Strings come from LanguageHelper keyed by the current thread culture name; float.Parse
        /// throws if the configured emSize is not a number in that culture.
        /// </summary>
        public void SetLanguage()
        {
            string culture = System.Threading.Thread.CurrentThread.CurrentCulture.Name;
            LanguageHelper lh = new LanguageHelper(culture);
            btn7Day.Text = lh.GetVal("Last_7_Days");
            btn30Day.Text = lh.GetVal("Last_30_Days");
            btn90Day.Text = lh.GetVal("Last_90_Days");
            rbEach.Text = lh.GetVal("By_Counts_of_Use");
            rbDay.Text = lh.GetVal("By_Duration_of_Use");

            this.Text = lh.GetVal("Report_Content");
            label10.Text = lh.GetVal("SChart_DateRange");
            groupBox1.Text = lh.GetVal("Report_Content");
            cbxDigest.Text = lh.GetVal("Report_Abstract");
            cbxLongData.Text = lh.GetVal("Report_LongInfo");
            cbxDetailData.Text = lh.GetVal("Report_DetialInfo");
            btnSave.Text = lh.GetVal("Patient_Ok");
            btnCancel.Text = lh.GetVal("Patient_Cancel");
            this.rbtRepTitleCus.Text = lh.GetVal("Customize");

            string fontFoamilyFont = lh.GetFont("familyName");   //字体名字
            float emSize = float.Parse(lh.GetFont("emSize"));    //字体大小                             
            // The font is built in pixels, unlike the designer's point-sized font.
            this.Font = new Font(fontFoamilyFont, emSize, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));

            // The report-title panel is only shown for zh-CN; in other cultures the title controls
            // are hidden.
            if (culture == "zh-CN")
                this.panel4.Visible = true;
            else
                this.panel4.Visible = false;
        }

        /// <summary>
        /// Digest is not copied here because its CheckedChanged handler already keeps
        /// ReportQuery.IsDigestCheck current.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            ReportQuery.IsDetailDataCheck = cbxDetailData.Checked;
            ReportQuery.IsLongDataCheck = cbxLongData.Checked;
            ReportQuery.RangeStartDate = dtpStart.Value;
            ReportQuery.RangeEndDate = dtpEnd.Value;
            ReportQuery.SelectionKind = rbEach.Checked ? SelectionKind.Each : SelectionKind.Day;
            // Setting DialogResult closes a modal form only after this handler returns, so the
            // config writes below still run.
            DialogResult = DialogResult.OK;

            if (this.rbtRepTitleCus.Checked)
            {
                CurrentData.ReportName = txtRepTitleCus.Text;
            }
            else
            {
                CurrentData.ReportName = "";
            }

            //更新配置文件
            System.Configuration.Configuration config = ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);
            // The in-memory AppSettings decides whether to update or add the key in the
            // file-backed config object.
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
                config.AppSettings.Settings[DataSelectTypeKey].Value = rbEach.Checked ? DataSelectTypeEachKey : DataSelectTypeDayKey;
            }
            else
            {
                config.AppSettings.Settings.Add(DataSelectTypeKey, rbEach.Checked ? DataSelectTypeEachKey : DataSelectTypeDayKey);
            }

            //每次启动读配置，比较麻烦，还是直接更新配置文件来的简单
            config.Save(ConfigurationSaveMode.Full);
            // Without the refresh, later AppSettings reads, such as the next Load, would keep
            // returning the values cached before the save.
            ConfigurationManager.RefreshSection("appSettings");
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Values already pushed into ReportQuery by the change handlers stay changed; closing
            // does not restore them.
            Close();
        }

        private void cbxDetailData_Click(object sender, EventArgs e)
        {
        }

        private void dateTPEnd_ValueChanged(object sender, EventArgs e)
        {
        }

        private void rbtRepTitleDef_CheckedChanged(object sender, EventArgs e)
        {
            // The custom title box is only visible while the default title is not chosen.
            if (this.rbtRepTitleDef.Checked)
            {
                this.txtRepTitleCus.Visible = false;
            }
            else
            {
                this.txtRepTitleCus.Visible = true;
            }
        }

        private void ucDateRange1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clicks and keys elsewhere on the form close the breath picker's drop-down.
        /// </summary>
        private void FrmCustomizeReportOfSingleOfThirdGeneration_Click(object sender, EventArgs e)
        {
            ucBreathPicker.HidePlDropContainer();
        }

        private void panel4_Click(object sender, EventArgs e)
        {
            ucBreathPicker.HidePlDropContainer();
        }

        private void groupBox1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            ucBreathPicker.HidePlDropContainer();
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void label10_Click(object sender, EventArgs e)
        {

        }

        private void ucBreathPicker1_Load(object sender, EventArgs e)
        {

        }

        private void rbEach_CheckedChanged(object sender, EventArgs e)
        {
            // Only the newly checked button acts; the partner button's handler covers the other
            // mode.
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
                dtpEnd.Visible = true;
                lblSp.Visible = true;

                var start = dtpStart.Value;
                var end = dtpEnd.Value;
                // Each day runs noon to noon and the end day is included: start on 3 March, end on
                // 5 March gives 3 March 12:00 to 6 March 12:00 (5 March 00:00 plus 36 hours).
                DateTime endDate = new DateTime(end.Year, end.Month, end.Day).AddHours(36);
                DateTime startDate = new DateTime(start.Year, start.Month, start.Day).AddHours(12);

                ucBreathPicker.CheckDateRange(new BreathItem(startDate, endDate));
            }
        }
        /// <summary>
        /// dayOffset is negative and counts today, so -6 covers seven calendar days; at 15:00 on 10
        /// March that gives 4 March 12:00 to 11 March 12:00.
        /// </summary>
        public void QuickSelect(int dayOffset)
        {
            DateTime dt = DateTime.Now;
            DateTime dt2 = dt.AddDays(dayOffset);
            // The end is set first so its ValueChanged handler raises dtpStart.MaxDate to now
            // before the earlier start is assigned; in the other order an old MaxDate could reject
            // the new start.
            dtpEnd.Value = dt;
            dtpStart.Value = dt2;

            DateTime endDate = new DateTime(dt.Year, dt.Month, dt.Day).AddHours(36);
            DateTime startDate = new DateTime(dt2.Year, dt2.Month, dt2.Day).AddHours(12);


            // Both Value assignments already sent windows to the picker; this final call sends the
            // one built from both new dates.
            ucBreathPicker.CheckDateRange(new BreathItem(startDate, endDate));

        }
        private void btn7Day_Click(object sender, EventArgs e)
        {
            // -6, -29 and -89 make the 7, 30 and 90 day ranges inclusive of today.
            int offset = -6;
            QuickSelect(offset);
        }

        private void btn30Day_Click(object sender, EventArgs e)
        {
            int offset = -29;
            QuickSelect(offset);
        }

        private void btn90Day_Click(object sender, EventArgs e)
        {
            int offset = -89;
            QuickSelect(offset);
        }

        private void dtpStart_ValueChanged(object sender, EventArgs e)
        {
            var start = dtpStart.Value;
            var end = dtpEnd.Value;
            // Same noon-to-noon window as rbDay_CheckedChanged, sent on every change even while
            // the breath picker is hidden.
            DateTime endDate = new DateTime(end.Year, end.Month, end.Day).AddHours(36);
            DateTime startDate = new DateTime(start.Year, start.Month, start.Day).AddHours(12);

            ucBreathPicker.CheckDateRange(new BreathItem(startDate, endDate));
            // MinDate takes the full start value including time of day, so the end picker cannot
            // go before the start.
            dtpEnd.MinDate = start;
        }

        private void dtpEnd_ValueChanged(object sender, EventArgs e)
        {
            var start = dtpStart.Value;
            var end = dtpEnd.Value;
            DateTime endDate = new DateTime(end.Year, end.Month, end.Day).AddHours(36);
            DateTime startDate = new DateTime(start.Year, start.Month, start.Day).AddHours(12);


            ucBreathPicker.CheckDateRange(new BreathItem(startDate, endDate));
            // Mirrors dtpStart_ValueChanged: the start picker cannot be moved past the chosen end.
            dtpStart.MaxDate = end;
        }
    }
}

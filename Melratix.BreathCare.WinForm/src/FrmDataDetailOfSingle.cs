/*
 * Hosts the detail view of one patient's breathing-device records: a date tree, a selector for
 * sessions or a day range, summary labels and patient and device details. The constructor wires
 * the tree drawing and mouse-wheel routing and applies the current culture's language. Load then
 * sets the query state, the selection mode from app settings, the tree, the scroll ranges and the
 * patient labels. It fills these from the shared CurrentData. After that, selection events from
 * the breath picker update the stored date bounds and the current selection. Only the first event
 * refreshes the summary labels straight away. The BLL instance is static, so every open form of
 * this type uses the same one.
 */
using OxyPlot;
using ScottPlot.Plottables;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Melratix.BreathCare.Controls;
using Melratix.BreathCare.Domain;
using Melratix.BreathCare.WinForm.Model;

namespace Melratix.BreathCare.WinForm
{
    public partial class FrmDataDetailOfSingle : Form, IFrmBase
    {
        /// <summary>
        /// Created in the constructor from the current thread's culture name, before InitLanguage
        /// runs. Load uses it for the localized captions on the patient and device labels.
        /// </summary>
        private LanguageHelper lgHelper;
        /// <summary>
        /// Read in the constructor only through a null-conditional call, so nothing is laid out if
        /// it is still null at that point.
        /// </summary>
        private DataProfilingLayoutController DataProfilingLayoutController { get; set; }

        /// <summary>
        /// Set to today's date, with no time part, when the form is constructed.
        /// </summary>
        private DateTime currentDate;
        private DateTime currentTime;
        private Point mousePtStatic;
        private Point mousePoint;

        private int zoomInNum = 1;

        /// <summary>
        /// Filled in Load from the BLL; it stays null until Load has run.
        /// </summary>
        private List<DataChart> StatisticsChartList;
        private DateTime? selectDate = null;

        /// <summary>
        /// 用于保存历史趋势图里边的每一个柱子的统计信息
        /// </summary>
        private SingleBreathEachDTO StatisticsInformationOfEachDTO;


        /// <summary>
        /// Created with the field, but Load must call Create() on it before its SelectedDateRange
        /// and AllBreathItems are passed to the picker.
        /// </summary>
        ReportQueryOfSingle ReportQuery = new ReportQueryOfSingle();
        /// <summary>
        /// DateTime.MinValue in this property and BreathEachMaxDate means no range is selected. The
        /// selection handler sets both back to it whenever the picker reports an empty range.
        /// </summary>
        public DateTime BreathEachMinDate { get; set; } = DateTime.MinValue;
        public DateTime BreathEachMaxDate { get; set; } = DateTime.MinValue;
        /// <summary>
        /// Stays true until the first picker selection event has been handled. Only that first
        /// event updates the summary labels right away.
        /// </summary>
        public bool IsFirst { get; set; } = true;

        private bool hbManualChange = false;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tbpStatistical;
        private System.Windows.Forms.TabPage tbpProfile;
        private System.Windows.Forms.TabPage tbpDetailChart;
        private System.Windows.Forms.TabPage tbpTendencyChart;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TreeView treeViewDate;
        private System.Windows.Forms.Label lblLeftDate;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label lblAge;
        private System.Windows.Forms.Label lblSex;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblLeftPatientInfo;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label lblSN;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label lblDeviceInfo;
        private System.Windows.Forms.Label lbl_DateRange;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.VScrollBar vScrollBarDate;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label labelDateTime;
        private System.Windows.Forms.Label labelPress;
        private System.Windows.Forms.Label labelLV;
        private System.Windows.Forms.Label labelSpo;
        private System.Windows.Forms.Label labelPR;
        private System.Windows.Forms.Panel panelPicTop;
        private System.Windows.Forms.Panel panelPicBox;
        private System.Windows.Forms.Panel panelPicBottom;
        private System.Windows.Forms.PictureBox picBoxDetail;
        private System.Windows.Forms.PictureBox picBoxTop;
        private System.Windows.Forms.HScrollBar hBDetailPic;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel44;
        private System.Windows.Forms.Label lblMinPR_V;
        private System.Windows.Forms.Label lblMinPR;
        private System.Windows.Forms.Panel panel43;
        private System.Windows.Forms.Label lblMaxPR_V;
        private System.Windows.Forms.Label lblMaxPR;
        private System.Windows.Forms.Panel panel42;
        private System.Windows.Forms.Label lblAvePR_V;
        private System.Windows.Forms.Label lblAvePR;
        private System.Windows.Forms.Panel panel41;
        private System.Windows.Forms.Label lblMinSpo_V;
        private System.Windows.Forms.Label lblMinSpo;
        private System.Windows.Forms.Panel panel40;
        private System.Windows.Forms.Label lblMaxSpo_V;
        private System.Windows.Forms.Label lblMaxSpo;
        private System.Windows.Forms.Panel panel39;
        private System.Windows.Forms.Label lblAveSpo_V;
        private System.Windows.Forms.Label lblAveSpo;
        private System.Windows.Forms.Panel panel26;
        private System.Windows.Forms.Label lblMinLV_V;
        private System.Windows.Forms.Label lblMinLV;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.Label lblMaxLV_V;
        private System.Windows.Forms.Label lblMaxLV;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.Label lblAveLV_V;
        private System.Windows.Forms.Label lblAveLV;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.Label lblMinP_V;
        private System.Windows.Forms.Label lblMinP;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel49;
        private System.Windows.Forms.Label lblLongTime;
        private System.Windows.Forms.Label lblLongTime_V;
        private System.Windows.Forms.Panel panel50;
        private System.Windows.Forms.Label lblMore4TotalDays_V;
        private System.Windows.Forms.Label lblMore4TotalDays;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel47;
        private System.Windows.Forms.Label lblAveTime;
        private System.Windows.Forms.Label lblAveTime_V;
        private System.Windows.Forms.Panel panel48;
        private System.Windows.Forms.Label lblTotalHours_V;
        private System.Windows.Forms.Label lblTotalHours;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel46;
        private System.Windows.Forms.Label lblShortTime;
        private System.Windows.Forms.Label lblShortTime_V;
        private System.Windows.Forms.Panel panel45;
        private System.Windows.Forms.Label lblTotalDays_V;
        private System.Windows.Forms.Label lblTotalDays;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblPress;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Label lblUseCondition;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblLeakLV;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblSpo2spo;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblPulseRatePR;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.Label lblAveP_V;
        private System.Windows.Forms.Label lblAveP;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.Label lblMaxP_V;
        private System.Windows.Forms.Label lblMaxP;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label lblEventHour;
        private System.Windows.Forms.Label lblAHI2;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Label lblAI;
        private System.Windows.Forms.Label lblHI_V;
        private System.Windows.Forms.Label lblHI;
        private System.Windows.Forms.Label lblOAI_V;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Panel panel27;
        private System.Windows.Forms.Panel panel28;
        private System.Windows.Forms.Label lblAHI_V;
        private System.Windows.Forms.Label lblAHI;
        private System.Windows.Forms.Panel panel29;
        private System.Windows.Forms.Label lblSI_V;
        private System.Windows.Forms.Label lblSI;
        private System.Windows.Forms.Panel panel30;
        private System.Windows.Forms.Panel panel31;
        private System.Windows.Forms.Label lblODI_V;
        private System.Windows.Forms.Label lblODI;
        private System.Windows.Forms.Panel panel32;
        private System.Windows.Forms.Panel panel33;
        private System.Windows.Forms.Panel panel34;
        private System.Windows.Forms.Label lblspoLess9_V;
        private System.Windows.Forms.Label lblspoLess9;
        private System.Windows.Forms.Panel panel35;
        private System.Windows.Forms.Label lblspoLess8_V;
        private System.Windows.Forms.Label lblspoLess8;
        private System.Windows.Forms.Panel panel36;
        private System.Windows.Forms.HScrollBar hbarstatistics;
        private System.Windows.Forms.PictureBox picBoxstatistics;
        private System.Windows.Forms.Panel panel37;
        private System.Windows.Forms.Label lblCAI_V;
        private System.Windows.Forms.Label lblCI;
        private System.Windows.Forms.Panel panel38;
        private System.Windows.Forms.Panel panel73;
        private System.Windows.Forms.Label lblData_Overview;
        private System.Windows.Forms.Panel panelStatistics;
        private System.Windows.Forms.Label txtMinPROfStatistics;
        private System.Windows.Forms.Label lblMinPROfStatistics;
        private System.Windows.Forms.Label txtMaxPROfStatistics;
        private System.Windows.Forms.Label lblMaxPROfStatistics;
        private System.Windows.Forms.Label txtAvePROfStatistics;
        private System.Windows.Forms.Label lblAvePROfStatistics;
        private System.Windows.Forms.Label txtODIOfStatistics;
        private System.Windows.Forms.Label lblODIOfStatistics;
        private System.Windows.Forms.Label txtMinSpo2OfStatistics;
        private System.Windows.Forms.Label lblMinSpo2OfStatistics;
        private System.Windows.Forms.Label txtMaxSpo2OfStatistics;
        private System.Windows.Forms.Label lblMaxSpo2OfStatistics;
        private System.Windows.Forms.Label txtAveSPO2OfStatistics;
        private System.Windows.Forms.Label lblAveSPO2OfStatistics;
        private System.Windows.Forms.Label txtAveLeakOfStatistics;
        private System.Windows.Forms.Label lblAveLeakOfStatistics;
        private System.Windows.Forms.Label txtSIOfStatistics;
        private System.Windows.Forms.Label lblSIOfStatistics;
        private System.Windows.Forms.Label txtAHIOfStatistics;
        private System.Windows.Forms.Label lblAHIOfStatistics;
        private System.Windows.Forms.Label txtHIOfStatistics;
        private System.Windows.Forms.Label lblHIOfStatistics;
        private System.Windows.Forms.Label txtCAIOfStatistics;
        private System.Windows.Forms.Label lblCAIOfStatistics;
        private System.Windows.Forms.Label txtOAIOfStatistics;
        private System.Windows.Forms.Label lblOAIOfStatistics;
        private System.Windows.Forms.Label txtHeatOfStatistics;
        private System.Windows.Forms.Label lblHeatOfStatistics;
        private System.Windows.Forms.Label txtRampOfStatistics;
        private System.Windows.Forms.Label lblRampOfStatistics;
        private System.Windows.Forms.Label txtStartPOfStatistics;
        private System.Windows.Forms.Label lblStartPOfStatistics;
        private System.Windows.Forms.Label txtMinPOfStatistics;
        private System.Windows.Forms.Label lblMinPOfStatistics;
        private System.Windows.Forms.Label txtMaxPOfStatistics;
        private System.Windows.Forms.Label lblMaxPOfStatistics;
        private System.Windows.Forms.Label txtSetPOfStatistics;
        private System.Windows.Forms.Label lblSetPOfStatistics;
        private System.Windows.Forms.Label txtAvePOfStatistics;
        private System.Windows.Forms.Label lblAvePOfStatistics;
        private System.Windows.Forms.Label txtModOfStatistics;
        private System.Windows.Forms.Label lblModOfStatistics;
        private System.Windows.Forms.Label txtTcoutOfStatistics;
        private System.Windows.Forms.Label lblTcoutOfStatistics;
        private System.Windows.Forms.Label txtEndTimeOfStatistics;
        private System.Windows.Forms.Label lblEndTimeOfStatistics;
        private System.Windows.Forms.Label txtStartTimeOfStatistics;
        private System.Windows.Forms.Label lblStartTimeOfStatistics;
        private System.Windows.Forms.Label lblMaxLeakOfStatistics;
        private System.Windows.Forms.Label lblMinLeakOfStatistics;
        private System.Windows.Forms.Label txtMaxLeakOfStatistics;
        private System.Windows.Forms.Label txtMinLeakOfStatistics;
        private System.Windows.Forms.Label txtCSROfStatistics;
        private System.Windows.Forms.Label txtRERAOfStatistics;
        private System.Windows.Forms.Label lblRERAOfStatistics;
        private System.Windows.Forms.Label lblCSROfStatistics;
        private System.Windows.Forms.Label lblFPSLevelOfStatistics;
        private System.Windows.Forms.Label txtFPSLevelOfStatistics;
        private System.Windows.Forms.Label txtRealMinPOfStatistics;
        private System.Windows.Forms.Label lblRealMinPOfStatistics;
        private System.Windows.Forms.Label txtRealMaxPOfStatistics;
        private System.Windows.Forms.Label lblRealMaxPOfStatistics;
        private System.Windows.Forms.Label txtP90OfStatistics;
        private System.Windows.Forms.Label lblP90OfStatistics;
        private Melratix.BreathCare.Controls.ucBreathPicker ucBreathPicker;
        private System.Windows.Forms.FlowLayoutPanel panelSelectType;
        private System.Windows.Forms.RadioButton rbEach;
        private System.Windows.Forms.RadioButton rbDay;
        private System.Windows.Forms.Label lblSp;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.DateTimePicker dtpStart;
        private System.Windows.Forms.FlowLayoutPanel panelDays;
        private System.Windows.Forms.Button btn7Day;
        private System.Windows.Forms.Button btn30Day;
        private System.Windows.Forms.Button btn90Day;
        private System.Windows.Forms.Button btnQuery;

        /// <summary>
        /// Static, so every instance of this form calls the same BLL object for statistics and
        /// chart data.
        /// </summary>
        private static readonly SingleBreathBLL bllBreath = new SingleBreathBLL();

        /// <summary>
        /// 设置语言字体.
        /// </summary>
        public string FontName = "宋体";

        /// <summary>
        /// These pass through the shared constants. Load compares the app setting stored under
        /// DataSelectTypeKey against DataSelectTypeEachKey to choose the selection mode.
        /// </summary>
        public string DataSelectTypeKey => Constants.DataSelectTypeKey;
        public string DataSelectTypeEachKey => Constants.DataSelectTypeEachKey;
        public string DataSelectTypeDayKey => Constants.DataSelectTypeDayKey;

        /// <summary>
        /// The designer controls must exist before anything below touches them, so
        /// InitializeComponent runs first.
        /// </summary>
        public FrmDataDetailOfSingle()
        {
            InitializeComponent();

            // The selected day stays highlighted when the tree loses focus. The owner-drawn text
            // mode makes every node's text go through treeViewDate_DrawNode.
            treeViewDate.HideSelection = false;
            treeViewDate.DrawMode = TreeViewDrawMode.OwnerDrawText;
            treeViewDate.DrawNode += treeViewDate_DrawNode;

            // Wheel events over the flow panel, the picture panel and the detail picture all go to
            // the same handler. Scrolling therefore acts the same wherever the pointer is over the
            // detail area.
            flowLayoutPanel1.MouseWheel += new MouseEventHandler(picBoxDetail_MouseWheel);
            this.panelPicBox.MouseWheel += new MouseEventHandler(picBoxDetail_MouseWheel);
            this.picBoxDetail.MouseWheel += new MouseEventHandler(picBoxDetail_MouseWheel);

            currentDate = DateTime.Now.Date;
            // The tab at index 1, the second tab, is shown first, not the first tab.
            tabControl1.SelectedIndex = 1;
            // The culture is read from the UI thread here. Labels set later in Load use the same
            // LanguageHelper, so every caption on the form follows one language.
            string cultureName = System.Threading.Thread.CurrentThread.CurrentCulture.Name;
            lgHelper = new LanguageHelper(cultureName);
            InitLanguage();

            // Laid out only if the controller was already assigned by this point. Load sets up the
            // statistics layout controller separately.
            this.DataProfilingLayoutController?.PerformLayout();
        }

        /// <summary>
        /// 更新树形结构
        /// </summary>
        void UpdateDataTreeNodes()
        {
            // Rebuilds the whole tree from CurrentData.BreathDayListOfSingle, so calling this
            // again does not duplicate year or month nodes.
            treeViewDate.Nodes.Clear();
            foreach (var breathDay in CurrentData.BreathDayListOfSingle)
            {
                // The year uses four digits. The month uses its full name in the current culture,
                // such as a localized word for the third month. The day uses two digits. Month
                // nodes are therefore grouped by name, and siblings keep the order in which the
                // days come.
                string year = breathDay.StartDate.ToString("yyyy");
                string month = breathDay.StartDate.ToString("MMMM");
                string day = breathDay.StartDate.ToString("dd");

                // The node text doubles as its key, so a second record in the same year or month
                // is placed under the existing node.
                if (!treeViewDate.Nodes.ContainsKey(year))
                {
                    treeViewDate.Nodes.Add(year, year);
                }
                var yearNode = treeViewDate.Nodes[year];

                if (!yearNode.Nodes.ContainsKey(month))
                {
                    yearNode.Nodes.Add(month, month);
                }
                var monthNode = yearNode.Nodes[month];

                if (!monthNode.Nodes.ContainsKey(day))
                {
                    // The visible text holds only the two-digit day. Name stores the full date in
                    // CommonUtil.DatePattern and the tooltip shows the short date, so each day
                    // node still carries its full date even though it sits under a year and a
                    // month.
                    TreeNode dayNode = new TreeNode(day);
                    dayNode.Name = breathDay.StartDate.ToString(CommonUtil.DatePattern);
                    dayNode.ToolTipText = breathDay.StartDate.ToShortDateString();
                    monthNode.Nodes.Add(dayNode);
                }
            }
            // Every year and month is expanded, so all days are visible without clicking.
            treeViewDate.ExpandAll();
        }

        public void SetLanguage()
        {
            InitLanguage();
        }

        /// <summary>
        /// The order matters here. Create() must run before the picker is given ReportQuery's data.
        /// The placeholders are shown before any statistics exist. The Query button is placed last,
        /// after every control has been repositioned.
        /// </summary>
        private void FrmSingleDataDetail_Load(object sender, EventArgs e)
        {
            // Builds ReportQuery's date range and breath items, which InitDataSource reads a few
            // lines below.
            ReportQuery.Create();

            // Shows a dash in every summary value until a selection supplies real numbers.
            ShowEmpty();

            // panelDays takes dtpStart's top before dtpStart moves up. The date pickers and the
            // separator are then lined up with the breath picker, so both selection modes use the
            // same row.
            panelDays.Location = new Point(panelDays.Left, this.dtpStart.Top);
            dtpStart.Location = new Point(dtpStart.Left, ucBreathPicker.Top);
            dtpEnd.Location = new Point(dtpEnd.Left, ucBreathPicker.Top);
            lblSp.Location = new Point(lblSp.Left, ucBreathPicker.Top);

            // A missing setting counts as per-session mode. A setting that is present but not
            // equal to DataSelectTypeEachKey selects the day-range mode. In per-session mode the
            // breath picker shows and the two date pickers with their separator are hidden; in
            // day-range mode it is the other way round.
            if (ConfigurationManager.AppSettings.AllKeys.Contains(DataSelectTypeKey))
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

            // The handler is attached before InitDataSource, so an event raised while the picker
            // loads its data still reaches UcBreathPicker1_BreathItemSelectionChanged.
            ucBreathPicker.BreathItemSelectionChanged += UcBreathPicker1_BreathItemSelectionChanged;
            ucBreathPicker.InitDataSource(ReportQuery.SelectedDateRange, ReportQuery.AllBreathItems);

            //垂直滚动条初始化
            this.vScrollBarDate.Minimum = 0;
            // A LargeChange of 1 makes a page step on the date scroll bar move by one unit.
            this.vScrollBarDate.LargeChange = 1;

            UpdateDataTreeNodes();

            // Every year node is created with at least one month, and every new month with at
            // least one day. So when any node exists, the first year, month and day can be indexed
            // without a range error.
            if (treeViewDate.Nodes.Count > 0)
            {
                treeViewDate.SelectedNode = treeViewDate.Nodes[0].Nodes[0].Nodes[0];
                treeViewDate.Focus();
                treeViewDate.Nodes[0].EnsureVisible();
            }

            //水平滚动条
            this.hBDetailPic.Maximum = 0;
            // The scroll bar for the detail picture gets a range of 0 to 0, so it has nothing to
            // scroll yet.
            this.hBDetailPic.Minimum = 0;

            //设置interval的最大值及最小值
            hbarstatistics.Maximum = 10;
            // The statistics scroll bar covers 0 to 10, and each page step moves one unit.
            hbarstatistics.Minimum = 0;
            hbarstatistics.LargeChange = 1;

            if (CurrentData.BreathEachListOfSingle.Count > 0)
            {
                var eachList = bllBreath.GetBreathEachDTOList(CurrentData.BreathEachListOfSingle.FirstOrDefault());
                foreach (var each in eachList)
                {
                    each.StartTime = new DateTime(2017, 10, 15, 11, 22, 33).ToString(CommonUtil.DateTimePattern);
                }
            }
            // The patient and device labels are only filled when patient info exists; otherwise
            // they keep their designer text. Each caption is followed by a full-width colon.
            if (CurrentData.PatientInfo != null)
            {
                this.lblName.Text = lgHelper.GetVal("Patient_Name") + "：" + CurrentData.PatientInfo.Name;
                this.lblSex.Text = lgHelper.GetVal("Patient_Sex") + "：" + CurrentData.PatientInfo.Sex;
                this.lblAge.Text = lgHelper.GetVal("Patient_Age") + "：" + CurrentData.PatientInfo.Age.ToString();
                this.lblSN.Text = "SN：" + CurrentData.PatientInfo.SN;
                this.lblType.Text = lgHelper.GetVal("Chart_DeviceType") + "：" + CurrentData.PatientInfo.DeviceType;
            }
            // Loads the chart definitions used for the statistics chart.
            this.StatisticsChartList = bllBreath.GetStatisticsChart_Tmp_001();

            // CAI is hidden for SingleVersion 0 and shown for 1. Any other version leaves both
            // labels as they already are.
            if (CurrentData.SingleVersion == 0)
            {
                lblCI.Visible = false;
                lblCAI_V.Visible = false;
            }
            else if (CurrentData.SingleVersion == 1)
            {
                lblCI.Visible = true;
                lblCAI_V.Visible = true;
            }

            // Runs after the statistics chart list is loaded and the CAI labels are set.
            this.InitStatisticsDataProfilingLayoutController();

            // Called last, once the breath picker has its final position, because the button is
            // placed relative to it.
            ChangeQueryLocation();
        }

        /// <summary>
        /// Used on load and when a selection holds no breath items. It resets only the overview
        /// value labels, not the per-bar statistics labels.
        /// </summary>
        public void ShowEmpty()
        {
            string tempVlaue = "-";
            lblTotalDays_V.Text = tempVlaue;
            lblTotalHours_V.Text = tempVlaue;
            lblMore4TotalDays_V.Text = tempVlaue;
            lblShortTime_V.Text = tempVlaue;
            lblAveTime_V.Text = tempVlaue;
            lblLongTime_V.Text = tempVlaue;
            lblOAI_V.Text = tempVlaue;
            lblHI_V.Text = tempVlaue;
            lblAHI_V.Text = tempVlaue;
            lblSI_V.Text = tempVlaue;
            lblCAI_V.Text = tempVlaue;
            lblAveP_V.Text = tempVlaue;
            lblMaxP_V.Text = tempVlaue;
            lblMinP_V.Text = tempVlaue;
            lblAveLV_V.Text = tempVlaue;
            lblMaxLV_V.Text = tempVlaue;
            lblMinLV_V.Text = tempVlaue;
            lblAveSpo_V.Text = tempVlaue;
            lblMaxSpo_V.Text = tempVlaue;
            lblMinSpo_V.Text = tempVlaue;
            lblODI_V.Text = tempVlaue;
            lblspoLess9_V.Text = tempVlaue;
            lblspoLess8_V.Text = tempVlaue;
            lblAvePR_V.Text = tempVlaue;
            lblMaxPR_V.Text = tempVlaue;
            lblMinPR_V.Text = tempVlaue;
        }

        /// <summary>
        /// Turns the selected breath items into one StatisticsInfo and copies its text values into
        /// the overview labels. An empty selection resets the labels to dashes. A null result
        /// leaves whatever was shown before.
        /// </summary>
        public void ShowEachStatisticsInfo(BreathItemSelectedEventArgs e)
        {
            // Repaints the owner-drawn tree so its nodes are drawn again for the new selection.
            treeViewDate.Refresh();

            // Only the single-device items in the event arguments are used; their count picks the
            // path below.
            var breathItems = e.BreathItems.AsSingleBreathItems();
            if (breathItems.Count == 0)
            {
                ShowEmpty();
                return;
            }

            // This default instance is always replaced, because the count here is at least 1 and
            // one of the two BLL calls runs.
            StatisticsInfo info = new StatisticsInfo();
            if (breathItems.Count == 1)
            {
                // One item goes to the single-item overload and two or more to the list overload.
                // Both return the same kind of StatisticsInfo.
                info = bllBreath.GetMultipleStatisticsInfo(breathItems.First());
            }
            else if (breathItems.Count > 1)
            {
                info = bllBreath.GetMultipleStatisticsInfo(breathItems);
            }
            // If the BLL returns null, the labels keep their previous values rather than being
            // reset to dashes.
            if (info == null)
            {
                return;
            }

            //使用总天数
            lblTotalDays_V.Text = info.UseDays;
            //总使用小时数
            lblTotalHours_V.Text = info.UseHours;
            //使用天数大于4小时
            lblMore4TotalDays_V.Text = info.UseGE4HourDays;
            //最短使用时间
            lblShortTime_V.Text = info.UseShortTime;
            //平均使用时间
            lblAveTime_V.Text = info.UseAvegTime;
            //最长使用时间
            lblLongTime_V.Text = info.UseLongTime;
            //OAI
            lblOAI_V.Text = info.OAI;
            //HI
            lblHI_V.Text = info.HI;
            //AHI
            lblAHI_V.Text = info.AHI;
            //SI
            lblSI_V.Text = info.SI;
            //CAI
            lblCAI_V.Text = info.CAI;
            //P平均
            lblAveP_V.Text = info.AvegP;
            //P实际最大值
            lblMaxP_V.Text = info.RealMaxP;
            //P实际最小值
            lblMinP_V.Text = info.RealMinP;

            //漏气平均
            lblAveLV_V.Text = info.AvegLV;
            //漏气量最大
            lblMaxLV_V.Text = info.MaxLV;
            //漏气量最小
            lblMinLV_V.Text = info.MinLV;

            //Spo2平均
            lblAveSpo_V.Text = info.AvegSpo;
            //Spo2最大
            lblMaxSpo_V.Text = info.MaxSpo;
            //Spo2最小
            lblMinSpo_V.Text = info.MinSpo;
            //ODI
            lblODI_V.Text = info.ODI;
            //小于9
            lblspoLess9_V.Text = info.SpoLess9;
            //小于8
            lblspoLess8_V.Text = info.SpoLess8;

            //脉率平均
            lblAvePR_V.Text = info.AvegPR;
            //脉率最大
            lblMaxPR_V.Text = info.MaxPR;
            //脉率最小
            lblMinPR_V.Text = info.MinPR;
        }

        /// <summary>
        /// Holds the most recent picker selection, which is replaced on every event, including the
        /// first.
        /// </summary>
        private BreathItemSelectedEventArgs CurrentBreathItemSelectedEventArgs { get; set; }

        /// <summary>
        /// Turns the picker's date range into whole-day bounds and saves the selection. Only the
        /// first event after construction recalculates the summary; IsFirst blocks it for later
        /// events.
        /// </summary>
        private void UcBreathPicker1_BreathItemSelectionChanged(object sender, BreathItemSelectedEventArgs e)
        {
            if (!e.DateRange.IsEmpty)
            {
                DateTime date = e.DateRange.Begin;
                //由于绘图中有12小时的偏移，所以这边要减去，以确保切换过去后能正确显示
                date = date.AddHours(-12);
                // Example: a range that begins at 08:00 becomes 20:00 on the day before, so
                // BreathEachMinDate is that earlier day. A begin of 15:00 becomes 03:00 on the
                // same day and keeps its own date. The end bound is shifted the same way.
                BreathEachMinDate = date.Date;
                date = e.DateRange.End;
                date = date.AddHours(-12);
                BreathEachMaxDate = date.Date;
            }
            else
            {
                // An empty range sets both bounds to MinValue, the same value they start with,
                // meaning no range.
                BreathEachMinDate = DateTime.MinValue;
                BreathEachMaxDate = DateTime.MinValue;
            }

            // The flag is cleared after the summary is shown, so later selections only update the
            // stored arguments and bounds.
            if (IsFirst)
            {
                ShowEachStatisticsInfo(e);
                IsFirst = false;
            }
            CurrentBreathItemSelectedEventArgs = e;
        }

        public void ChangeQueryLocation()
        {
            // Puts the Query button 50 pixels to the right of the breath picker, on the same top
            // edge. The picker must already be at its final position, which Load ensures by
            // calling this last.
            btnQuery.Location = new Point(this.ucBreathPicker.Right + 50, this.ucBreathPicker.Top);
        }
    }
}

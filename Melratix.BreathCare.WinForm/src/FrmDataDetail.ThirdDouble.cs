/*
 * Builds the third-generation double-level detail form. The constructor switches the date tree to
 * owner-drawn text and wires wheel scrolling. Load prepares the report query, subscribes to and
 * fills the breath picker, and sets up pressure playback, the trend charts, the date tree, the
 * scroll bars and the patient header. reportQuery.Create runs before the picker reads the query's
 * date range and items.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Melratix.BreathCare.Domain;
using Melratix.BreathCare.WinForm.Model;
using Melratix.BreathCare.WinForm.Playback;

namespace Melratix.BreathCare.WinForm
{
    /// <summary>
    /// Ⅲ型机双水平用户明细数据
    /// </summary>
    public partial class FrmDataDetailOfThirdDouble : Form, IFrmBase
    {
        private LanguageHelper lg;
        private DateTime currentDate;
        private DateTime currentTime;
        private Point mousePoint;
        private Point mousePtStatic;
        private DateTime? selectDate;
        private int zoomInNum = 1;
        private bool hbManualChange;
        private List<DataChart> StatisticsChartList;
        private ThirdDoubleBreathEachDTO StatisticsInformationOfEachDTO;

        /// <summary>每一天的详细压力点和流量点</summary>
        public Dictionary<string, List<OxyPlot.DataPoint>> PressurePointsCache = new Dictionary<string, List<OxyPlot.DataPoint>>();
        /// <summary>
        /// Flow counterpart of PressurePointsCache.
        /// </summary>
        public Dictionary<string, List<OxyPlot.DataPoint>> FlowPointsCache = new Dictionary<string, List<OxyPlot.DataPoint>>();

        /// <summary>The days of the picked sessions, for the date tree's highlighting.</summary>
        public DateTime BreathEachMinDate { get; set; }
        public DateTime BreathEachMaxDate { get; set; }

        private PlaybackViewController PlaybackViewController { get; set; }

        private readonly ReportQueryOfThirdDouble reportQuery = new ReportQueryOfThirdDouble();

        public string DataSelectTypeKey => Constants.DataSelectTypeKey;
        public string DataSelectTypeEachKey => Constants.DataSelectTypeEachKey;
        public string DataSelectTypeDayKey => Constants.DataSelectTypeDayKey;

        public FrmDataDetailOfThirdDouble()
        {
            InitializeComponent();
            treeViewDate.HideSelection = false;
            // With OwnerDrawText, each node's text goes through treeViewDate_DrawNode, which is
            // attached on the next line.
            treeViewDate.DrawMode = TreeViewDrawMode.OwnerDrawText;
            treeViewDate.DrawNode += new DrawTreeNodeEventHandler(treeViewDate_DrawNode);
            flowLayoutPanel1.MouseWheel += new MouseEventHandler(picBoxDetail_MouseWheel);
            panelPicBox.MouseWheel += new MouseEventHandler(picBoxDetail_MouseWheel);
            picBoxDetail.MouseWheel += new MouseEventHandler(picBoxDetail_MouseWheel);
            currentDate = DateTime.Now.Date;
            tabControl1.SelectedIndex = 1;
            InitLanguage();
        }

        [Obsolete]
        private void FrmDataDetailOfThirdDouble_Load(object sender, EventArgs e)
        {
            reportQuery.Create();

            // The radio handlers show the matching pickers.
            bool byEach = Constants.IsSelectionByEach;
            rbEach.Checked = byEach;
            rbDay.Checked = !byEach;
            // Attached before InitDataSource, so a selection change raised while the picker is
            // being filled already reaches the handler.
            ucBreathPicker.BreathItemSelectionChanged += UcBreathPicker1_BreathItemSelectionChanged;
            ucBreathPicker.InitDataSource(reportQuery.SelectedDateRange, reportQuery.AllBreathItems);

            // The view always shows the pressure curve and its range box.
            PlaybackViewController = new PlaybackViewController(PlaybackPlotView, true);
            // The trend charts, in the order that EBreathChart numbers them.
            StatisticsChartList = thirdBreathBLL.GetStatisticsChart();
            vScrollBarDate.Minimum = 0;
            vScrollBarDate.LargeChange = 1;
            // The same date tree as the other detail forms, built here from the third-generation
            // double-level days.
            treeViewDate.FillDays(CurrentData.BreathDayListOfThirdDouble.Select(day => day.StartDate));
            if (treeViewDate.Nodes.Count > 0)
            {
                // FillDays gives each year a month and each month a day, so this first day node
                // exists once Nodes is non-empty.
                treeViewDate.SelectedNode = treeViewDate.Nodes[0].Nodes[0].Nodes[0];
            }
            hBDetailPic.Maximum = 0;
            hBDetailPic.Minimum = 0;
            hbarstatistics.Maximum = 10;
            hbarstatistics.Minimum = 0;
            hbarstatistics.LargeChange = 1;
            // Without patient info, these header labels keep their designer text.
            if (CurrentData.PatientInfo != null)
            {
                lblName.Text = $"{lg.GetVal("Patient_Name")}：{CurrentData.PatientInfo.Name}";
                lblSex.Text = $"{lg.GetVal("Patient_Sex")}：{CurrentData.PatientInfo.Sex}";
                lblAge.Text = $"{lg.GetVal("Patient_Age")}：{CurrentData.PatientInfo.Age}";
                lblSN.Text = $"SN：{CurrentData.PatientInfo.SN}";
                // The device type shown is ThirdDeviceType.
                lblType.Text = $"{lg.GetVal("Chart_DeviceType")}：{CurrentData.PatientInfo.ThirdDeviceType}";
            }
            // Runs last in Load, after the picker, the charts and the tree are set up.
            InitStatisticsDataProfilingLayoutController();
        }
    }
}

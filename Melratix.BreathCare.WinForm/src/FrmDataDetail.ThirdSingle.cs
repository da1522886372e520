/*
 * Backs a patient-data form whose summary panel is filled from breath records chosen in a picker.
 * Load builds a ReportQueryOfThirdSingle, blanks every summary value, picks per-breath or
 * day-range selection from an app setting, wires the picker and date events, creates the playback
 * controller, fills the date tree, and shows patient details. Selection events from ucBreathPicker
 * set the BreathEachMinDate/BreathEachMaxDate window and store the latest event args. Only the
 * first event passes through ShowEachStatisticsInfo, which asks the shared ThirdSingleBreathBLL
 * for statistics and copies its preformatted strings into the value labels. Load must run before
 * anything reads reportQuery or PlaybackViewController, as both stay null until then.
 */
using Fastenshtein;
using OxyPlot;
using OxyPlot.Axes;
using OxyPlot.Series;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Melratix.BreathCare.Controls;
using Melratix.BreathCare.Domain;
using Melratix.BreathCare.WinForm.Playback;
using Keys = System.Windows.Forms.Keys;

namespace Melratix.BreathCare.WinForm
{
    /// <summary>
    /// 第三方单水平病例
    /// </summary>
    public partial class FrmDataDetailOfThirdSingle : Form, IFrmBase
    {
        private Point mousePtStatic; //鼠标第一次点击的坐标
        private Point mousePoint; //鼠标轨迹坐标点 
        /// <summary>
        /// 统计图表数据源
        /// </summary>
        private List<DataChart> StatisticsChartList;
        /// <summary>
        /// Stays null until FrmDataDetail_Load builds it around PlaybackPlotView, so any code
        /// reaching it before the form loads sees null.
        /// </summary>
        public PlaybackViewController PlaybackViewController { get; private set; } = null;
        /// <summary>
        /// Gates the summary refresh in UcBreathPicker1_BreathItemSelectionChanged: while true, the
        /// next selection event fills the statistics labels, and the handler then sets it to false,
        /// so later events only record their arguments.
        /// </summary>
        public bool IsFirst { get; set; } = true;
        /// <summary>
        /// 表格中最小日期
        /// </summary>
        public DateTime BreathEachMinDate { get; set; } = DateTime.MinValue;
        /// <summary>
        /// 表格中最大日期
        /// </summary>
        public DateTime BreathEachMaxDate { get; set; } = DateTime.MinValue;
        /// <summary>
        /// 当前系统时间
        /// </summary>
        private DateTime currentTime;
        /// <summary>
        /// 当前日期
        /// </summary>
        private DateTime currentDate;
        /// <summary>
        /// 被点击日期
        /// </summary>
        private DateTime? selectDate = null;
        /// <summary>
        /// 被点击波形时间
        /// </summary>
        private DateTime? waveCurrTime = null;
        /// <summary>
        /// 语种设置
        /// </summary>
        LanguageHelper lg;
        /// <summary>是否手动改变波形治疗压力时间</summary>
        bool hbManualChange = false;
        /// <summary>第三代单水平的文件BLL</summary>
        private static readonly ThirdSingleBreathBLL thirdBreathBLL = new ThirdSingleBreathBLL();
        #region 各图表数据相关变量定义
        private int zoomInNum = 1;       // 放大倍数
        private float minuteLength = 1f; // 1分钟长度 
                                         // 每一天的详细压力点
        public Dictionary<string, List<OxyPlot.DataPoint>> PressurePointsCache = new Dictionary<string, List<OxyPlot.DataPoint>>();
        /// <summary>
        /// Keyed by string like PressurePointsCache; both dictionaries are created empty with the
        /// form, so lookups never need a null check on the dictionary itself.
        /// </summary>
        public Dictionary<string, List<OxyPlot.DataPoint>> FlowPointsCache = new Dictionary<string, List<OxyPlot.DataPoint>>();

        /// <summary>
        /// 每呼吸绘制的数据
        /// </summary>
        private ThirdSingleSingleEachStatisticsInfo StatisticsInformationOfEachDTO;

        #endregion

        #region 控件
        private IContainer components;
        private Panel panel2;
        private Panel panel1;
        private Panel panel3;
        private TabControl tabControl1;
        private TabPage tbpStatistical;
        private TabPage tbpProfile;
        private TabPage tbpDetailChart;
        private TabPage tbpTendencyChart;
        private Splitter splitter1;
        private Panel panelTreatmentSummary;
        private Panel panel6;
        private Panel panel7;
        private Label lblLeftPatientInfo;
        private Panel panel8;
        private Label lblDeviceInfo;
        private Label lblLeftDate;
        private Label lblName;
        private Label lblAge;
        private Label lblSex;
        private Label lblType;
        private Label lblSN;
        private TreeView treeViewDate;
        private PictureBox picBoxDetail;
        private FlowLayoutPanel flowLayoutPanel1;
        private Label labelDateTime;
        private Label labelMod;
        private Label labelPressEPAP;
        private Label labelLV;
        private Label labelVT;
        private Label labelMV;
        private Label labelBMP;
        private Label labelIE;
        private Label labelSpo;
        private Label labelPR;
        private Panel panelPicBox;
        private Panel panelPicTop;
        private PictureBox picBoxTop;
        private HScrollBar hBDetailPic;
        private Panel panelPicBottom;
        private Label lbl_DateRange;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblUseCondition;
        private Label lblPress;
        private Label lblLeakLV;
        private Label lblShortTime;
        private Label lblTotalDays;
        private Panel panel4;
        private Panel panel9;
        private Label lblTotalHours;
        private Label lblAveTime;
        private Panel panel10;
        private Label lblMore4TotalDays;
        private Label lblLongTime;
        private Label lblPulseRatePR;
        private Label lblSpo2spo;
        private Label lblAveP;
        private Label lblMinPR;
        private Label lblMaxPR;
        private Label lblAvePR;
        private Label lblMinSpo;
        private Label lblMaxSpo;
        private Label lblAveSpo;
        private Label lblMinLV;
        private Label lblMaxLV;
        private Label lblAveLV;
        private Label lbl90P;
        private Label lblMaxP;
        private PictureBox picBoxstatistics;
        private HScrollBar hbarstatistics;
        private Panel panel11;
        private Panel panel12;
        private Label label1;
        private Panel panel13;
        private Panel panel14;
        private Label label2;
        private Panel panel19;
        private Label label7;
        private Panel panel20;
        private Label label8;
        private Panel panel21;
        private Label lblAveP_V;
        private Panel panel22;
        private Panel panel23;
        private Panel panel26;
        private Panel panel25;
        private Panel panel24;
        private Label lblMaxP_V;
        private Label lbl90P_V;
        private Label lblAveLV_V;
        private Label lblMaxLV_V;
        private Panel panel42;
        private Panel panel41;
        private Panel panel40;
        private Panel panel39;
        private Panel panel44;
        private Panel panel43;
        private Label lblMinLV_V;
        private Label lblMinPR_V;
        private Label lblMaxPR_V;
        private Label lblAvePR_V;
        private Label lblMinSpo_V;
        private Label lblMaxSpo_V;
        private Label lblAveSpo_V;
        private Panel panel46;
        private Panel panel45;
        private Panel panel49;
        private Panel panel50;
        private Panel panel47;
        private Panel panel48;
        private Label lblTotalDays_V;
        private Label lblLongTime_V;
        private Label lblMore4TotalDays_V;
        private Label lblAveTime_V;
        private Label lblTotalHours_V;
        private Label lblShortTime_V;
        private Label labelPressIPAP;
        private Panel panel51;
        private Label lblAHI;
        private Label lblEventHour;
        private Panel panel53;
        private Panel panel54;
        private Panel panel55;
        private Panel panel60;
        private Label lblHI_V;
        private Label lblHI;
        private Panel panel59;
        private Label lblOAI_V;
        private Label lblOAI;
        private Panel panel61;
        private Label lblAHI_V;
        private Label lblAHI2;
        private Panel panel62;
        private Label lblSI_V;
        private Label lblSI;
        private Panel panel67;
        private Panel panel68;
        private Panel panel69;
        private Panel panel70;
        private Label lblODI_V;
        private Label label30;
        private Panel panel71;
        private Label lblSpo_90_V;
        private Label lblspoLess9;
        private Panel panel85;
        private Label lblSpo_80_V;
        private Label lblspoLess8;
        private Label lblSetTidalVolume;
        private Label lblSetRR;
        private Label lblSetIE;
        private Panel panel72;
        private Label lblCAI_V;
        private Label lblCAI;
        /// <summary>
        /// Chart surface handed to PlaybackViewController in Load; the controller draws into it.
        /// </summary>
        private OxyPlot.WindowsForms.PlotView PlaybackPlotView;
        private SplitContainer scDetail;
        private ComboBox cbFlowLower;
        private ComboBox cbFlowUpper;
        private ComboBox cbPressureUpper;
        private Label lblPressureUpper;
        private Label lblFlowUpper;
        private Label lblFlowLower;
        private Label lblPressureTitle;
        private Label lblFlowTitle;
        private PictureBox pictureBox1;
        private VScrollBar vScrollBarDate;
        private Panel panel5;
        private Panel panel73;
        private Label lblData_Overview;
        private Panel panel76;
        private Label lblFL_V;
        private Label lblFL;
        private Panel panel77;
        private Label lblRERA_V;
        private Label lblRERA;
        private Panel panel78;
        private Label lblCSR_V;
        private Label lblCSR;
        private Panel panelStatistics;
        private Label txtSetPOfStatistics;
        private Label lblStartTimeOfStatistics;
        private Label lblSetPOfStatistics;
        private Label txtStartTimeOfStatistics;
        private Label txtMinPROfStatistics;
        private Label lblEndTimeOfStatistics;
        private Label lblMinPROfStatistics;
        private Label txtEndTimeOfStatistics;
        private Label lblFPSLevelOfStatistics;
        private Label lblTcoutOfStatistics;
        private Label txtMaxPROfStatistics;
        private Label txtTcoutOfStatistics;
        private Label txtFPSLevelOfStatistics;
        private Label lblModOfStatistics;
        private Label lblMaxPROfStatistics;
        private Label txtModOfStatistics;
        private Label txtMaxSPO2OfStatistics;
        private Label lblAvgPOfStatistics;
        private Label lblMaxSPO2OfStatistics;
        private Label txtAvgPOfStatistics;
        private Label txtAveSPO2OfStatistics;
        private Label lblMaxPOfStatistics;
        private Label lblAveSPO2OfStatistics;
        private Label txtMaxPOfStatistics;
        private Label txtAveLVTOfStatistics;
        private Label lblMinPOfOfStatistics;
        private Label lblAveLVTOfStatistics;
        private Label txtMinPOfOfStatistics;
        private Label txtHumidityLevelOfStatistics;
        private Label lblOAIOfStatistics;
        private Label lblHumidityLevelOfStatistics;
        private Label txtOAIOfStatistics;
        private Label txtAvePROfStatistics;
        private Label lblAHIOfStatistics;
        private Label lblAvePROfStatistics;
        private Label txtAlHIOfStatistics;
        private Label txtRAMPOfStatistics;
        private Label lblCAIOfStatistics;
        private Label lblRampOfStatistics;
        private Label txtCAIOfStatistics;
        private Label txtODIOfStatistics;
        private Label lblHIOfOfStatistics;
        private Label lblODIOfStatistics;
        private Label txtHIOfOfStatistics;
        private Label txtPintOfStatistics;
        private Label lblSiOfStatistics;
        private Label txtMinSPO2OfStatistics;
        private Label txtSiOfStatistics;
        private Label lblPintOfStatistics;
        private Label lblFLOfStatistics;
        private Label lblMinSPO2OfStatistics;
        private Label txtFLOfStatistics;
        private Label txtCSROfStatistics;
        private Label lblRERAOfStatistics;
        private Label lblCSROfStatistics;
        private Label txtRERAOfStatistics;
        private Label txtRealMaxPOfStatistics;
        private Label lblRealMaxPOfStatistics;
        private Label txtRealMinPOfStatistics;
        private Label lblRealMinPOfStatistics;
        private Label lblMaxLVTOfStatistics;
        private Label txtMaxLVTOfStatistics;
        private Label lblMinLVTOfStatistics;
        private Label txtMinLVTOfStatistics;
        private Label txtHeatedTubeOfStatistics;
        private Label lblHeatedTubeOfStatistics;
        private Label lblArgsOfStatistics;
        private LinkLabel txtArgsOfStatistics;
        private Label lblP90OfStatistics;
        private Label txtP90OfStatistics;
        /// <summary>
        /// Per-breath record picker; its BreathItemSelectionChanged event drives the date window
        /// and the summary statistics, and btnQuery is positioned relative to it.
        /// </summary>
        private Controls.ucBreathPicker ucBreathPicker;
        private FlowLayoutPanel panelSelectType;
        private RadioButton rbEach;
        private RadioButton rbDay;
        private Label lblSp;
        private DateTimePicker dtpEnd;
        private DateTimePicker dtpStart;
        private FlowLayoutPanel panelDays;
        private Button btn7Day;
        private Button btn30Day;
        private Button btn90Day;
        private Button btnQuery;
        #endregion

        public string FontName = "宋体";
        /// <summary>
        /// InitializeComponent has to run first, since every later line touches controls it
        /// creates.
        /// </summary>
        public FrmDataDetailOfThirdSingle()
        {
            InitializeComponent();
            // Keeps the selected date node highlighted even after focus moves to another control.
            this.treeViewDate.HideSelection = false;
            // With owner-drawn text, node labels are painted by treeViewDate_DrawNode rather than
            // by the control, so that handler must be attached for the text to appear.
            treeViewDate.DrawMode = TreeViewDrawMode.OwnerDrawText;
            treeViewDate.DrawNode += new DrawTreeNodeEventHandler(this.treeViewDate_DrawNode);
            // The same wheel handler is attached to the flow panel, the picture panel and the
            // picture itself, so wheel scrolling reaches it whichever of the three the pointer is
            // over.
            flowLayoutPanel1.MouseWheel += new MouseEventHandler(this.picBoxDetail_MouseWheel);
            panelPicBox.MouseWheel += new MouseEventHandler(this.picBoxDetail_MouseWheel);
            picBoxDetail.MouseWheel += new MouseEventHandler(this.picBoxDetail_MouseWheel);
            // Only the date part is kept, so currentDate is midnight of the day the form was
            // created.
            currentDate = DateTime.Now.Date;
            this.tabControl1.SelectedIndex = 1;
            // Language follows the current thread's culture name, and InitLanguage runs after lg
            // exists so it can read translated strings from it.
            string cultureName = System.Threading.Thread.CurrentThread.CurrentCulture.Name;
            lg = new LanguageHelper(cultureName);
            InitLanguage();
        }
        /// <summary>
        /// These three properties only forward shared constants; Load uses them to read and compare
        /// the selection-mode app setting.
        /// </summary>
        public string DataSelectTypeKey
        {
            get { return BreathCare.WinForm.Model.Constants.DataSelectTypeKey; }
        }
        public string DataSelectTypeEachKey
        {
            get { return BreathCare.WinForm.Model.Constants.DataSelectTypeEachKey; }
        }
        public string DataSelectTypeDayKey
        {
            get { return BreathCare.WinForm.Model.Constants.DataSelectTypeDayKey; }
        }

        /// <summary>
        /// Created in FrmDataDetail_Load; null before the form loads.
        /// </summary>
        private ReportQueryOfThirdSingle reportQuery { get; set; }
        /// <summary>
        /// Places the query button 50 pixels right of the picker's right edge, top-aligned with it.
        /// It reads the picker's current bounds, so it must run again after the picker moves or
        /// resizes.
        /// </summary>
        public void ChangeQueryLocation()
        {
            this.btnQuery.Location = new Point(this.ucBreathPicker.Right + 50, this.ucBreathPicker.Top);
        }
        [Obsolete]
        private void FrmDataDetail_Load(object sender, EventArgs e)
        {
            this.reportQuery = new ReportQueryOfThirdSingle();
            this.reportQuery.Create();

            // Every summary value shows "-" until a selection provides figures.
            ShowEmpty();

            // panelDays takes dtpStart's top before the next line moves dtpStart. Swapping these
            // two lines would align panelDays with the picker instead.
            this.panelDays.Location = new Point(this.panelDays.Left, this.dtpStart.Top);
            this.dtpStart.Location = new Point(this.dtpStart.Left, this.ucBreathPicker.Top);
            this.dtpEnd.Location = new Point(this.dtpEnd.Left, this.ucBreathPicker.Top);
            this.lblSp.Location = new Point(this.lblSp.Left, this.ucBreathPicker.Top);
            // A missing key defaults to per-breath mode. A present key selects per-breath mode
            // only when its value equals DataSelectTypeEachKey; any other value, an empty one
            // included, selects day-range mode. In per-breath mode the picker is visible and the
            // start, end and separator controls are hidden, and day-range mode is the reverse.
            if (ConfigurationManager.AppSettings.AllKeys.Contains(DataSelectTypeKey))
            {
                if (ConfigurationManager.AppSettings[DataSelectTypeKey] == DataSelectTypeEachKey)
                {
                    this.rbEach.Checked = true;
                    this.rbDay.Checked = false;
                    this.ucBreathPicker.Visible = true;
                    this.dtpStart.Visible = false;
                    this.lblSp.Visible = false;
                    this.dtpEnd.Visible = false;
                }
                else
                {
                    this.rbEach.Checked = false;
                    this.rbDay.Checked = true;
                    this.ucBreathPicker.Visible = false;
                    this.dtpStart.Visible = true;
                    this.lblSp.Visible = true;
                    this.dtpEnd.Visible = true;
                }
            }
            else
            {
                this.rbEach.Checked = true;
                this.rbDay.Checked = false;
                this.ucBreathPicker.Visible = true;
                this.dtpStart.Visible = false;
                this.lblSp.Visible = false;
                this.dtpEnd.Visible = false;
            }

            this.dtpStart.ValueChanged += dtpStart_ValueChanged;
            this.dtpEnd.ValueChanged += dtpEnd_ValueChanged;
            this.ucBreathPicker.BreathItemSelectionChanged += UcBreathPicker1_BreathItemSelectionChanged;

            this.ucBreathPicker.InitDataSource(this.reportQuery.SelectedDateRange, this.reportQuery.AllBreathItems);

            var isShowPressure = GetIsShowPressure();
            // The flag from GetIsShowPressure is fixed when the controller is built, together with
            // the plot view it draws into.
            this.PlaybackViewController = new PlaybackViewController(this.PlaybackPlotView, isShowPressure);
            StatisticsChartList = thirdBreathBLL.GetStatisticsChart();
            // Minimum 0 with LargeChange 1 lets the date scroll bar step one unit per page click;
            // Maximum is left to other code.
            vScrollBarDate.Minimum = 0;
            vScrollBarDate.LargeChange = 1;
            UpdateDataTreeNodes();
            if (treeViewDate.Nodes.Count > 0)
            {
                // The guard counts only root nodes, but selection goes three levels down, to the
                // first child of the first child of the first root; UpdateDataTreeNodes is
                // expected to build a tree at least that deep.
                treeViewDate.SelectedNode = treeViewDate.Nodes[0].Nodes[0].Nodes[0];
            }
            treeViewDate.Focus();

            // A zero range leaves the detail scroll bar with nothing to scroll until other code
            // widens it.
            hBDetailPic.Maximum = 0;
            hBDetailPic.Minimum = 0;

            // WinForms caps a scroll bar's value at Maximum - LargeChange + 1, so with 10 and 1
            // the statistics bar moves over 0 through 10, eleven positions.
            hbarstatistics.Maximum = 10;
            hbarstatistics.Minimum = 0;
            hbarstatistics.LargeChange = 1;
            // Without patient info the five labels keep their designer text. Each label joins a
            // localized caption, a full-width colon and the value; the SN caption is a literal and
            // is not translated.
            if (CurrentData.PatientInfo != null)
            {
                lblName.Text = $"{lg.GetVal("Patient_Name")}：{CurrentData.PatientInfo.Name}";
                lblSex.Text = $"{lg.GetVal("Patient_Sex")}：{CurrentData.PatientInfo.Sex}";
                lblAge.Text = $"{lg.GetVal("Patient_Age")}：{CurrentData.PatientInfo.Age}";
                lblSN.Text = $"SN：{CurrentData.PatientInfo.SN}";
                lblType.Text = $"{lg.GetVal("Chart_DeviceType")}：{CurrentData.PatientInfo.ThirdDeviceType}";
            }
            // Layout work comes last: the statistics profiling layout is set up, then the query
            // button is placed beside the picker in its final position.
            InitStatisticsDataProfilingLayoutController();
            ChangeQueryLocation();
        }
        /// <summary>
        /// Holds the latest selection event from the picker; it is overwritten on every event,
        /// including events that do not refresh the summary.
        /// </summary>
        private Controls.BreathItemSelectedEventArgs CurrentBreathItemSelectedEventArgs { get; set; }
        /// <summary>
        /// Resets only the summary value labels (the *_V labels) to "-"; the detail-row labels and
        /// the patient labels keep their text.
        /// </summary>
        public void ShowEmpty()
        {
            string empty = "-";

            lblTotalDays_V.Text = empty;
            lblTotalHours_V.Text = empty;
            lblMore4TotalDays_V.Text = empty;
            lblShortTime_V.Text = empty;
            lblAveTime_V.Text = empty;
            lblLongTime_V.Text = empty;
            lblOAI_V.Text = empty;
            lblCAI_V.Text = empty;
            lblHI_V.Text = empty;
            lblFL_V.Text = empty;
            lblAHI_V.Text = empty;
            lblRERA_V.Text = empty;
            lblCSR_V.Text = empty;
            lblSI_V.Text = empty;
            lblAveP_V.Text = empty;
            lblMaxP_V.Text = empty;
            lbl90P_V.Text = empty;
            lblAveLV_V.Text = empty;
            lblMaxLV_V.Text = empty;
            lblMinLV_V.Text = empty;
            lblAveSpo_V.Text = empty;
            lblMaxSpo_V.Text = empty;
            lblMinSpo_V.Text = empty;
            lblODI_V.Text = empty;
            lblSpo_90_V.Text = empty;
            lblSpo_80_V.Text = empty;
            lblAvePR_V.Text = empty;
            lblMaxPR_V.Text = empty;
            lblMinPR_V.Text = empty;
        }
        public void ShowEachStatisticsInfo(Controls.BreathItemSelectedEventArgs e)
        {
            // The tree is repainted first so its owner-drawn nodes are redrawn whenever the
            // summary is recomputed.
            treeViewDate.Refresh();
            List<ThirdSingleBreathItem> breathItems = e.BreathItems.AsThirdSingleBreathItems();
            ThirdSingleMultipleEachStatisticsInfo stasInfo = new ThirdSingleMultipleEachStatisticsInfo();
            if (breathItems.Count == 0)
            {
                ShowEmpty();
                return;
            }
            else if (breathItems.Count == 1)
            {
                stasInfo = thirdBreathBLL.GetMultipleStatisticsInfo(breathItems.First());
            }
            else if (breathItems.Count > 1)
            {
                stasInfo = thirdBreathBLL.GetMultipleStatisticsInfo(breathItems);
            }
            // A null result returns before any label changes, so the panel keeps whatever it
            // showed before, either earlier figures or the "-" from ShowEmpty.
            if (stasInfo == null) { return; }

            // Each of these detail labels is both hidden and shrunk to zero width, so none of them
            // shows or takes up width while the form shows these statistics.
            labelPressEPAP.Visible = false;
            labelPressEPAP.Width = 0;
            labelVT.Visible = false;
            labelVT.Width = 0;
            labelMV.Visible = false;
            labelMV.Width = 0;
            labelBMP.Visible = false;
            labelBMP.Width = 0;
            labelIE.Visible = false;
            labelIE.Width = 0;
            lblSetTidalVolume.Visible = false;
            lblSetTidalVolume.Width = 0;
            lblSetRR.Visible = false;
            lblSetRR.Width = 0;
            lblSetIE.Visible = false;
            lblSetIE.Width = 0;
            // The BLL returns every figure already formatted as a string, so values are assigned
            // as they are, with no rounding or unit handling here.
            lblTotalDays_V.Text = stasInfo.UseDays;
            lblTotalHours_V.Text = stasInfo.UseHours;
            lblMore4TotalDays_V.Text = stasInfo.UseGE4HourDays;
            lblShortTime_V.Text = stasInfo.UseShortTime;
            lblAveTime_V.Text = stasInfo.UseAvegTime;
            lblLongTime_V.Text = stasInfo.UseLongTime;
            lblOAI_V.Text = stasInfo.OAI;
            lblCAI_V.Text = stasInfo.CAI;
            lblHI_V.Text = stasInfo.HI;
            lblFL_V.Text = stasInfo.FL;
            lblAHI_V.Text = stasInfo.AHI;
            lblRERA_V.Text = stasInfo.RERA;
            lblCSR_V.Text = stasInfo.CSR;
            lblSI_V.Text = stasInfo.SI;
            lblAveP_V.Text = stasInfo.CPAPAvegP;
            lblMaxP_V.Text = stasInfo.CPAPMaxP;
            lbl90P_V.Text = stasInfo.CPAPAveg90P;
            lblAveLV_V.Text = stasInfo.AvegLVT;
            lblMaxLV_V.Text = stasInfo.MaxLVT;
            lblMinLV_V.Text = stasInfo.MinLVT;
            lblAveSpo_V.Text = stasInfo.AvegSpo;
            lblMaxSpo_V.Text = stasInfo.MaxSpo;
            lblMinSpo_V.Text = stasInfo.MinSpo;
            lblODI_V.Text = stasInfo.ODI;
            lblSpo_90_V.Text = stasInfo.SpoLess9;
            lblSpo_80_V.Text = stasInfo.SpoLess8;
            lblAvePR_V.Text = stasInfo.AvegPR;
            lblMaxPR_V.Text = stasInfo.MaxPR;
            lblMinPR_V.Text = stasInfo.MinPR;
        }

        private void UcBreathPicker1_BreathItemSelectionChanged(object sender, Controls.BreathItemSelectedEventArgs e)
        {
            // Both ends are moved back 12 hours before the time of day is dropped, so a record
            // starting before noon counts toward the previous calendar day. For example, a Begin
            // at 03:00 gives the day before, while 13:00 gives the same day.
            if (!e.DateRange.IsEmpty)
            {
                this.BreathEachMinDate = e.DateRange.Begin.AddHours(-12).Date;
                this.BreathEachMaxDate = e.DateRange.End.AddHours(-12).Date;
            }
            else
            {
                // MinValue in both properties marks that no range is selected, which is also their
                // starting value.
                this.BreathEachMinDate = DateTime.MinValue;
                this.BreathEachMaxDate = DateTime.MinValue;
            }

            if (this.IsFirst)
            {
                ShowEachStatisticsInfo(e);
                this.IsFirst = false;
            }
            CurrentBreathItemSelectedEventArgs = e;
        }
    }
}

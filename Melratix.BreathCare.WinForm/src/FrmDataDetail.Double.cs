/*
 * Builds the double-level detail form. The constructor wires wheel scrolling and sets captions and
 * font from the current culture. Load then prepares the report query, the breath picker, the date
 * tree, the scroll bars, the trend chart list and the layout of the statistics panel.
 * ReportQuery.Create runs before the query's date range and items are handed to the picker. The
 * panel's label lists are derived from SettingNames and MeasuredNames, whose strings must equal
 * the Name of the designer's lbl…OfStatistics and txt…OfStatistics labels.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Melratix.BreathCare.Domain;
using Melratix.BreathCare.WinForm.Model;

namespace Melratix.BreathCare.WinForm
{
    /// <summary>
    /// 双水平数据详情
    /// </summary>
    public partial class FrmDataDetailOfDouble : Form, IFrmBase
    {
        /// <summary>
        /// Built in the constructor from the thread's culture name before InitLanguage reads it;
        /// with the two steps swapped, InitLanguage would meet a null helper.
        /// </summary>
        private LanguageHelper lgHelper;
        private DataProfilingLayoutController DataProfilingLayoutController { get; set; }

        private DateTime currentDate;
        private DateTime currentTime;
        private Point mousePtStatic;
        private Point mousePoint;
        private int zoomInNum = 1;
        private List<DataChart> StatisticsChartList;
        private DateTime? selectDate;
        private DoubleBreathEachDTO StatisticsInformationOfEachDTO;
        private bool hbManualChange;
        /// <summary>
        /// Created with the form; Load calls Create on it before its date range and items are read.
        /// </summary>
        private readonly ReportQueryOfDouble ReportQuery = new ReportQueryOfDouble();

        /// <summary>
        /// These three forward the keys held in Constants, so every reader of them sees the same
        /// values.
        /// </summary>
        public string DataSelectTypeKey => Constants.DataSelectTypeKey;
        public string DataSelectTypeEachKey => Constants.DataSelectTypeEachKey;
        public string DataSelectTypeDayKey => Constants.DataSelectTypeDayKey;

        /// <summary>
        /// The setting values of the statistics panel, then its measured values, by the middle of
        /// their names (lbl…OfStatistics caption, txt…OfStatistics value).
        /// </summary>
        private static readonly string[] SettingNames = { "Mod", "Ramp", "StartP", "CPAP_Pset", "CPAP_Pset_Ps", "IPAP", "EPAP", "VGPSMaxIPAP", "VGPSMinIPAP", "SetVT", "RR", "Slope", "Tri", "Cycle", "IE" };
        /// <summary>
        /// There are 38 measured values, and with the 15 settings they make the 53 caption and
        /// value pairs of panelStatistics. Each string must match a designer Name exactly, case
        /// included (AveSPO2 but MaxSpo2).
        /// </summary>
        private static readonly string[] MeasuredNames = { "StartTime", "EndTime", "Tcout", "AveIPAP", "MaxIPAP", "MinIPAP", "IPAP90", "AveEPAP", "MaxEPAP", "MinEPAP", "EPAP90", "EPAP_Min", "AI", "HI", "CI", "SI", "AveVT", "MaxVT", "MinVT", "AveLeak", "MaxLV", "MinLV", "AveMV", "MaxMV", "MinMV", "AveCurIE", "MaxCurIE", "MinCurIE", "AveCurbpm", "MaxCurbpm", "MinCurbpm", "AveSPO2", "MaxSpo2", "MinSpo2", "ODI", "AvePR", "MaxPR", "MinPR" };

        public FrmDataDetailOfDouble()
        {
            InitializeComponent();

            treeViewDate.HideSelection = false;
            // One handler takes the wheel from the value bar, the scrolling panel and the picture,
            // whichever of the three receives it.
            flowLayoutPanel1.MouseWheel += new MouseEventHandler(picBoxDetail_MouseWheel);
            panelPicBox.MouseWheel += new MouseEventHandler(picBoxDetail_MouseWheel);
            picBoxDetail.MouseWheel += new MouseEventHandler(picBoxDetail_MouseWheel);

            // Today's date with the time part cut off.
            currentDate = DateTime.Now.Date;
            // Overrides the designer's 0, so the form opens on tbpProfile, the second tab.
            tabControl1.SelectedIndex = 1;
            lgHelper = new LanguageHelper(Thread.CurrentThread.CurrentCulture.Name);
            InitLanguage();
        }

        public void SetLanguage()
        {
            InitLanguage();
        }

        /// <summary>
        /// SetLanguage reruns this, and a rerun only reassigns Text and Font, so calling it again
        /// is harmless.
        /// </summary>
        public void InitLanguage()
        {
            lblLeftDate.Text = lgHelper.GetVal("Chart_Data");
            tbpStatistical.Text = " " + lgHelper.GetVal("Chart_Statistical") + " ";
            tbpProfile.Text = lgHelper.GetVal("Chart_Profile");
            tbpDetailChart.Text = lgHelper.GetVal("Chart_DetailChart");
            tbpTendencyChart.Text = lgHelper.GetVal("Chart_TendencyChart");
            lblData_Overview.Text = lgHelper.GetVal("Data_Overview");
            lbl_DateRange.Text = lgHelper.GetVal("SChart_DateRange") + ":";
            rbEach.Text = lgHelper.GetVal("By_Counts_of_Use");
            rbDay.Text = lgHelper.GetVal("By_Duration_of_Use");
            btn7Day.Text = lgHelper.GetVal("Last_7_Days");
            btn30Day.Text = lgHelper.GetVal("Last_30_Days");
            btn90Day.Text = lgHelper.GetVal("Last_90_Days");

            // Statistics captions end in a full-width colon. Some share a key, such as
            // SChart_IPAP_Max for both the VGPS and the measured maximum IPAP, and the P90
            // captions add P90 to the plain IPAP or EPAP caption.
            lblModOfStatistics.Text = lgHelper.GetVal("GChart_Mode") + "：";
            lblRampOfStatistics.Text = lgHelper.GetVal("SChart_Ramp") + "：";
            lblStartPOfStatistics.Text = lgHelper.GetVal("SChart_InitP") + "：";
            lblCPAP_PsetOfStatistics.Text = lgHelper.GetVal("Pressure_Setting") + "：";
            lblCPAP_Pset_PsOfStatistics.Text = lgHelper.GetVal("Pressure_Support") + "：";
            lblIPAPOfStatistics.Text = lgHelper.GetVal("Patient_IPAP") + "：";
            lblEPAPOfStatistics.Text = lgHelper.GetVal("Patient_EPAP") + "：";
            lblVGPSMaxIPAPOfStatistics.Text = lgHelper.GetVal("SChart_IPAP_Max") + "：";
            lblVGPSMinIPAPOfStatistics.Text = lgHelper.GetVal("SChart_IPAP_Min") + "：";
            lblSetVTOfStatistics.Text = lgHelper.GetVal("DChart_SetVT") + "：";
            lblRROfStatistics.Text = lgHelper.GetVal("DChart_SetRR") + "：";
            lblSlopeOfStatistics.Text = lgHelper.GetVal("Slope") + "：";
            lblTriOfStatistics.Text = lgHelper.GetVal("Trigger") + "：";
            lblCycleOfStatistics.Text = lgHelper.GetVal("Cycle") + "：";
            lblIEOfStatistics.Text = lgHelper.GetVal("DChart_SetIE") + "：";
            lblStartTimeOfStatistics.Text = lgHelper.GetVal("GChart_StartTime") + "：";
            lblEndTimeOfStatistics.Text = lgHelper.GetVal("GChart_EndTiem") + "：";
            lblTcoutOfStatistics.Text = lgHelper.GetVal("GChart_Tcount") + "：";
            lblAveIPAPOfStatistics.Text = lgHelper.GetVal("SChart_IPAP_Ave") + "：";
            lblMaxIPAPOfStatistics.Text = lgHelper.GetVal("SChart_IPAP_Max") + "：";
            lblMinIPAPOfStatistics.Text = lgHelper.GetVal("SChart_IPAP_Min") + "：";
            lblIPAP90OfStatistics.Text = lgHelper.GetVal("Patient_IPAP") + "P90：";
            lblAveEPAPOfStatistics.Text = lgHelper.GetVal("SChart_EPAP_Ave") + "：";
            lblMaxEPAPOfStatistics.Text = lgHelper.GetVal("SChart_EPAP_Max") + "：";
            lblMinEPAPOfStatistics.Text = lgHelper.GetVal("SChart_EPAP_Min") + "：";
            lblEPAP90OfStatistics.Text = lgHelper.GetVal("Patient_EPAP") + "P90：";
            lblEPAP_MinOfStatistics.Text = lgHelper.GetVal("SChart_EPAP_Min") + "：";
            lblAIOfStatistics.Text = lgHelper.GetVal("Report_AI") + "：";
            lblHIOfStatistics.Text = lgHelper.GetVal("Report_HI") + "：";
            lblCIOfStatistics.Text = lgHelper.GetVal("Report_CAI") + "：";
            lblSIOfStatistics.Text = lgHelper.GetVal("Report_SI") + "：";
            lblAveVTOfStatistics.Text = lgHelper.GetVal("SChart_AveVT") + "：";
            lblMaxVTOfStatistics.Text = lgHelper.GetVal("Max_VT_Ml") + "：";
            lblMinVTOfStatistics.Text = lgHelper.GetVal("Min_VT_Ml") + "：";
            lblAveLeakOfStatistics.Text = lgHelper.GetVal("TChart_AveLV") + "：";
            lblMaxLVOfStatistics.Text = lgHelper.GetVal("SChart_MaxAveLV") + "：";
            lblMinLVOfStatistics.Text = lgHelper.GetVal("SChart_MinAveLV") + "：";
            lblAveMVOfStatistics.Text = lgHelper.GetVal("SChart_AveMV") + "：";
            lblMaxMVOfStatistics.Text = lgHelper.GetVal("Max_MV") + "：";
            lblMinMVOfStatistics.Text = lgHelper.GetVal("Min_MV") + "：";
            lblAveCurIEOfStatistics.Text = lgHelper.GetVal("GChart_AveIE") + "：";
            lblMaxCurIEOfStatistics.Text = lgHelper.GetVal("Max_Insp") + "：";
            lblMinCurIEOfStatistics.Text = lgHelper.GetVal("Min_Insp") + "：";
            lblAveCurbpmOfStatistics.Text = lgHelper.GetVal("GChart_AveRR") + "：";
            lblMaxCurbpmOfStatistics.Text = lgHelper.GetVal("Maximum_Respiratory_Rate") + "：";
            lblMinCurbpmOfStatistics.Text = lgHelper.GetVal("Minimum_Respiratory_Rate") + "：";
            lblAveSPO2OfStatistics.Text = lgHelper.GetVal("SChart_AveSpo") + "：";
            lblMaxSpo2OfStatistics.Text = lgHelper.GetVal("SChart_MaxSpo") + "：";
            lblMinSpo2OfStatistics.Text = lgHelper.GetVal("SChart_MinSpo") + "：";
            // ODI is the same in every language, so it is not looked up.
            lblODIOfStatistics.Text = "ODI：";
            lblAvePROfStatistics.Text = lgHelper.GetVal("SChart_AvePR") + "：";
            lblMaxPROfStatistics.Text = lgHelper.GetVal("SChart_MaxPR") + "：";
            lblMinPROfStatistics.Text = lgHelper.GetVal("SChart_MinPR") + "：";

            // The time caption starts out with -- as its value.
            labelDateTime.Text = lgHelper.GetVal("DChart_Time") + "：-- ";
            // The size comes as text and is parsed with the current culture. GraphicsUnit.Pixel
            // makes it a pixel size, not points, and child controls without a font of their own
            // take on the form's font.
            Font = new Font(lgHelper.GetFont("familyName"), float.Parse(lgHelper.GetFont("emSize")), FontStyle.Regular, GraphicsUnit.Pixel, 0);
        }

        private void FrmDataDetailOfDouble_Load(object sender, EventArgs e)
        {
            ReportQuery.Create();

            // The radio handlers show the matching pickers.
            bool byEach = Constants.IsSelectionByEach;
            rbEach.Checked = byEach;
            rbDay.Checked = !byEach;
            // The picker receives the query's range and all of its items only after Create has run
            // above.
            ucBreathPicker.InitDataSource(ReportQuery.SelectedDateRange, ReportQuery.AllBreathItems);

            vScrollBarDate.Minimum = 0;
            vScrollBarDate.LargeChange = 1;
            // One StartDate per double-level day; FillDays groups them into year, month and day
            // nodes.
            treeViewDate.FillDays(CurrentData.BreathDayListOfDouble.Select(day => day.StartDate));
            // Guards the empty case: with no days the tree has no nodes and the index chain below
            // would throw.
            if (treeViewDate.Nodes.Count > 0)
            {
                // FillDays gives each year a month and each month a day, so this first day node
                // exists. Selecting it raises the tree's BeforeSelect and AfterSelect handlers.
                treeViewDate.SelectedNode = treeViewDate.Nodes[0].Nodes[0].Nodes[0];
            }
            // A 0..0 range leaves the detail bar no travel, so its Value stays 0.
            hBDetailPic.Maximum = 0;
            hBDetailPic.Minimum = 0;
            // With Maximum 10 and LargeChange 1, the user can reach Value 0 to 10 (Maximum −
            // LargeChange + 1), which is eleven positions.
            hbarstatistics.Maximum = 10;
            hbarstatistics.Minimum = 0;
            hbarstatistics.LargeChange = 1;
            // The trend charts, in the order that EBreathChart numbers them.
            StatisticsChartList = bllBreath.GetStatisticsChart();

            // Each name yields a caption name and a value name, e.g. Mod gives lblModOfStatistics
            // and txtModOfStatistics, so the four lists stay index-aligned. Adding a statistic
            // takes both labels in panelStatistics and its name in one of the two arrays.
            DataProfilingLayoutController = new DataProfilingLayoutController(panelStatistics,
                SettingNames.Select(name => "lbl" + name + "OfStatistics").ToList(), SettingNames.Select(name => "txt" + name + "OfStatistics").ToList(),
                MeasuredNames.Select(name => "lbl" + name + "OfStatistics").ToList(), MeasuredNames.Select(name => "txt" + name + "OfStatistics").ToList());
            // Lays out the panel once, in Load; the labels already carry their captions from
            // InitLanguage in the constructor.
            DataProfilingLayoutController.PerformLayout();
        }
    }
}

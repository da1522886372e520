namespace Melratix.BreathCare.WinForm
{
    partial class FrmDataDetailOfThirdDouble
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.panelLeft = new System.Windows.Forms.Panel();
            this.lblLeftDate = new System.Windows.Forms.Label();
            this.treeViewDate = new System.Windows.Forms.TreeView();
            this.panelPatient = new System.Windows.Forms.Panel();
            this.lblLeftPatientInfo = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.lblSex = new System.Windows.Forms.Label();
            this.lblAge = new System.Windows.Forms.Label();
            this.lblDeviceInfo = new System.Windows.Forms.Label();
            this.lblType = new System.Windows.Forms.Label();
            this.lblSN = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tbpStatistical = new System.Windows.Forms.TabPage();
            this.lbl_DateRange = new System.Windows.Forms.Label();
            this.panelSelectType = new System.Windows.Forms.FlowLayoutPanel();
            this.rbEach = new System.Windows.Forms.RadioButton();
            this.rbDay = new System.Windows.Forms.RadioButton();
            this.ucBreathPicker = new Melratix.BreathCare.Controls.ucBreathPicker();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.lblSp = new System.Windows.Forms.Label();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.panelDays = new System.Windows.Forms.FlowLayoutPanel();
            this.btn7Day = new System.Windows.Forms.Button();
            this.btn30Day = new System.Windows.Forms.Button();
            this.btn90Day = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblUseCondition = new System.Windows.Forms.Label();
            this.lblTotalDays = new System.Windows.Forms.Label();
            this.lblTotalDays_V = new System.Windows.Forms.Label();
            this.lblTotalHours = new System.Windows.Forms.Label();
            this.lblTotalHours_V = new System.Windows.Forms.Label();
            this.lblMore4TotalDays = new System.Windows.Forms.Label();
            this.lblMore4TotalDays_V = new System.Windows.Forms.Label();
            this.lblShortTime = new System.Windows.Forms.Label();
            this.lblShortTime_V = new System.Windows.Forms.Label();
            this.lblAveTime = new System.Windows.Forms.Label();
            this.lblAveTime_V = new System.Windows.Forms.Label();
            this.lblLongTime = new System.Windows.Forms.Label();
            this.lblLongTime_V = new System.Windows.Forms.Label();
            this.lblEventHour = new System.Windows.Forms.Label();
            this.lblAHI = new System.Windows.Forms.Label();
            this.lblAHI_V = new System.Windows.Forms.Label();
            this.lblOAI = new System.Windows.Forms.Label();
            this.lblAI_V = new System.Windows.Forms.Label();
            this.lblHI = new System.Windows.Forms.Label();
            this.lblHI_V = new System.Windows.Forms.Label();
            this.lblCAI = new System.Windows.Forms.Label();
            this.lblCAI_V = new System.Windows.Forms.Label();
            this.lblSI = new System.Windows.Forms.Label();
            this.lblSI_V = new System.Windows.Forms.Label();
            this.lblAHI2 = new System.Windows.Forms.Label();
            this.lblCSR = new System.Windows.Forms.Label();
            this.lblCSR_V = new System.Windows.Forms.Label();
            this.lblFL = new System.Windows.Forms.Label();
            this.lblFL_V = new System.Windows.Forms.Label();
            this.lblRERA = new System.Windows.Forms.Label();
            this.lblRERA_V = new System.Windows.Forms.Label();
            this.lblPress = new System.Windows.Forms.Label();
            this.lblAveP = new System.Windows.Forms.Label();
            this.lblAveP_V = new System.Windows.Forms.Label();
            this.lblMaxP = new System.Windows.Forms.Label();
            this.lblMaxP_V = new System.Windows.Forms.Label();
            this.lbl90P = new System.Windows.Forms.Label();
            this.lbl90P_V = new System.Windows.Forms.Label();
            this.lblPressBilevel = new System.Windows.Forms.Label();
            this.lblIPAP_Ave = new System.Windows.Forms.Label();
            this.lblIPAP_Ave_V = new System.Windows.Forms.Label();
            this.lblIPAP_Max = new System.Windows.Forms.Label();
            this.lblIPAP_Max_V = new System.Windows.Forms.Label();
            this.lblIPAP_Min = new System.Windows.Forms.Label();
            this.lblIPAP_Min_V = new System.Windows.Forms.Label();
            this.lblEPAP_Ave = new System.Windows.Forms.Label();
            this.lblEPAP_Ave_V = new System.Windows.Forms.Label();
            this.lblLeakLV = new System.Windows.Forms.Label();
            this.lblAveLV = new System.Windows.Forms.Label();
            this.lblAveLV_V = new System.Windows.Forms.Label();
            this.lblMaxLV = new System.Windows.Forms.Label();
            this.lblMaxLV_V = new System.Windows.Forms.Label();
            this.lblMinLV = new System.Windows.Forms.Label();
            this.lblMinLV_V = new System.Windows.Forms.Label();
            this.lblTidalVT = new System.Windows.Forms.Label();
            this.lblAveVT = new System.Windows.Forms.Label();
            this.lblAveVT_V = new System.Windows.Forms.Label();
            this.lblMaxVT = new System.Windows.Forms.Label();
            this.lblMaxVT_V = new System.Windows.Forms.Label();
            this.lblMinVT = new System.Windows.Forms.Label();
            this.lblMinVT_V = new System.Windows.Forms.Label();
            this.lblMinuteVolumeMV = new System.Windows.Forms.Label();
            this.lblAveMV = new System.Windows.Forms.Label();
            this.lblAveMV_V = new System.Windows.Forms.Label();
            this.lblMaxMV = new System.Windows.Forms.Label();
            this.lblMaxMV_V = new System.Windows.Forms.Label();
            this.lblMinMV = new System.Windows.Forms.Label();
            this.lblMinMV_V = new System.Windows.Forms.Label();
            this.lblRespiratoryRR = new System.Windows.Forms.Label();
            this.lblAveRR = new System.Windows.Forms.Label();
            this.lblAveRR_V = new System.Windows.Forms.Label();
            this.lblMaxRR = new System.Windows.Forms.Label();
            this.lblMaxRR_V = new System.Windows.Forms.Label();
            this.lblMinRR = new System.Windows.Forms.Label();
            this.lblMinRR_V = new System.Windows.Forms.Label();
            this.lblRespiratoryIE = new System.Windows.Forms.Label();
            this.lblAveIE = new System.Windows.Forms.Label();
            this.lblAveIE_V = new System.Windows.Forms.Label();
            this.lblMaxIE = new System.Windows.Forms.Label();
            this.lblMaxIE_V = new System.Windows.Forms.Label();
            this.lblMinIE = new System.Windows.Forms.Label();
            this.lblMinIE_V = new System.Windows.Forms.Label();
            this.lblSpo2spo = new System.Windows.Forms.Label();
            this.lblAveSpo = new System.Windows.Forms.Label();
            this.lblAveSpo_V = new System.Windows.Forms.Label();
            this.lblMaxSpo = new System.Windows.Forms.Label();
            this.lblMaxSpo_V = new System.Windows.Forms.Label();
            this.lblMinSpo = new System.Windows.Forms.Label();
            this.lblMinSpo_V = new System.Windows.Forms.Label();
            this.lblODI = new System.Windows.Forms.Label();
            this.lblODI_V = new System.Windows.Forms.Label();
            this.lblspoLess9 = new System.Windows.Forms.Label();
            this.lblSpo_90_V = new System.Windows.Forms.Label();
            this.lblspoLess8 = new System.Windows.Forms.Label();
            this.lblSpo_80_V = new System.Windows.Forms.Label();
            this.lblPulseRatePR = new System.Windows.Forms.Label();
            this.lblAvePR = new System.Windows.Forms.Label();
            this.lblAvePR_V = new System.Windows.Forms.Label();
            this.lblMaxPR = new System.Windows.Forms.Label();
            this.lblMaxPR_V = new System.Windows.Forms.Label();
            this.lblMinPR = new System.Windows.Forms.Label();
            this.lblMinPR_V = new System.Windows.Forms.Label();
            this.tbpProfile = new System.Windows.Forms.TabPage();
            this.panelTreatmentSummary = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.vScrollBarDate = new System.Windows.Forms.VScrollBar();
            this.panelOverview = new System.Windows.Forms.Panel();
            this.lblData_Overview = new System.Windows.Forms.Label();
            this.panelStatistics = new System.Windows.Forms.Panel();
            this.lblModOfStatistics = new System.Windows.Forms.Label();
            this.txtModOfStatistics = new System.Windows.Forms.Label();
            this.lblPintOfStatistics = new System.Windows.Forms.Label();
            this.txtPintOfStatistics = new System.Windows.Forms.Label();
            this.lblSetPOfStatistics = new System.Windows.Forms.Label();
            this.txtSetPOfStatistics = new System.Windows.Forms.Label();
            this.lblEPAPOfStatistics = new System.Windows.Forms.Label();
            this.txtEPAPOfStatistics = new System.Windows.Forms.Label();
            this.lblIPAPOfStatistics = new System.Windows.Forms.Label();
            this.txtIPAPOfStatistics = new System.Windows.Forms.Label();
            this.lblMaxPOfStatistics = new System.Windows.Forms.Label();
            this.txtMaxPOfStatistics = new System.Windows.Forms.Label();
            this.lblMinPOfOfStatistics = new System.Windows.Forms.Label();
            this.txtMinPOfOfStatistics = new System.Windows.Forms.Label();
            this.lblMaxIPAPOfStatistics_Set = new System.Windows.Forms.Label();
            this.txtMaxIPAPOfStatistics_Set = new System.Windows.Forms.Label();
            this.lblMinIPAPOfStatistics_Set = new System.Windows.Forms.Label();
            this.txtMinIPAPOfStatistics_Set = new System.Windows.Forms.Label();
            this.lblMinEPAPOfStatistics_Set = new System.Windows.Forms.Label();
            this.txtMinEPAPOfStatistics_Set = new System.Windows.Forms.Label();
            this.lblMaxPSOfStatistics = new System.Windows.Forms.Label();
            this.txtMaxPSOfStatistics = new System.Windows.Forms.Label();
            this.lblMinPSOfStatistics = new System.Windows.Forms.Label();
            this.txtMinPSOfStatistics = new System.Windows.Forms.Label();
            this.lblPsOfStatistics = new System.Windows.Forms.Label();
            this.txtPsOfStatistics = new System.Windows.Forms.Label();
            this.lblFPSLevelOfStatistics = new System.Windows.Forms.Label();
            this.txtFPSLevelOfStatistics = new System.Windows.Forms.Label();
            this.lblVTOfStatistics = new System.Windows.Forms.Label();
            this.txtVTOfStatistics = new System.Windows.Forms.Label();
            this.lblRROfStatistics = new System.Windows.Forms.Label();
            this.txtRROfStatistics = new System.Windows.Forms.Label();
            this.lblRaiseTimeOfStatistics = new System.Windows.Forms.Label();
            this.txtRaiseTimeOfStatistics = new System.Windows.Forms.Label();
            this.lblTriOfStatistics = new System.Windows.Forms.Label();
            this.txtTriOfStatistics = new System.Windows.Forms.Label();
            this.lblCycleOfStatistics = new System.Windows.Forms.Label();
            this.txtCycleOfStatistics = new System.Windows.Forms.Label();
            this.lblIEOfStatistics = new System.Windows.Forms.Label();
            this.txtIEOfStatistics = new System.Windows.Forms.Label();
            this.lblRampOfStatistics = new System.Windows.Forms.Label();
            this.txtRAMPOfStatistics = new System.Windows.Forms.Label();
            this.lblHumidityLevelOfStatistics = new System.Windows.Forms.Label();
            this.txtHumidityLevelOfStatistics = new System.Windows.Forms.Label();
            this.lblHeatedTubeOfStatistics = new System.Windows.Forms.Label();
            this.txtHeatedTubeOfStatistics = new System.Windows.Forms.Label();
            this.lblStartTimeOfStatistics = new System.Windows.Forms.Label();
            this.txtStartTimeOfStatistics = new System.Windows.Forms.Label();
            this.lblEndTimeOfStatistics = new System.Windows.Forms.Label();
            this.txtEndTimeOfStatistics = new System.Windows.Forms.Label();
            this.lblTcoutOfStatistics = new System.Windows.Forms.Label();
            this.txtTcoutOfStatistics = new System.Windows.Forms.Label();
            this.lblAveIPAPOfStatistics = new System.Windows.Forms.Label();
            this.txtAveIPAPOfStatistics = new System.Windows.Forms.Label();
            this.lblP90IPAPOfOfStatistics_Data = new System.Windows.Forms.Label();
            this.txtP90IPAPOfOfStatistics_Data = new System.Windows.Forms.Label();
            this.lblMaxIPAPOfOfStatistics_Data = new System.Windows.Forms.Label();
            this.txtMaxIPAPOfOfStatistics_Data = new System.Windows.Forms.Label();
            this.lblMinIPAPOfOfStatistics_Data = new System.Windows.Forms.Label();
            this.txtMinIPAPOfOfStatistics_Data = new System.Windows.Forms.Label();
            this.lblAveEPAPOfStatistics = new System.Windows.Forms.Label();
            this.txtAveEPAPOfStatistics = new System.Windows.Forms.Label();
            this.lblP90EPAPOfOfStatistics_Data = new System.Windows.Forms.Label();
            this.txtP90EPAPOfOfStatistics_Data = new System.Windows.Forms.Label();
            this.lblMaxEPAPOfOfStatistics_Data = new System.Windows.Forms.Label();
            this.txtMaxEPAPOfOfStatistics_Data = new System.Windows.Forms.Label();
            this.lblMinEPAPOfOfStatistics_Data = new System.Windows.Forms.Label();
            this.txtMinEPAPOfOfStatistics_Data = new System.Windows.Forms.Label();
            this.lblAvgPOfStatistics = new System.Windows.Forms.Label();
            this.txtAvgPOfStatistics = new System.Windows.Forms.Label();
            this.lblP90OfStatistics = new System.Windows.Forms.Label();
            this.txtP90OfStatistics = new System.Windows.Forms.Label();
            this.lblRealMaxPOfStatistics = new System.Windows.Forms.Label();
            this.txtRealMaxPOfStatistics = new System.Windows.Forms.Label();
            this.lblRealMinPOfStatistics = new System.Windows.Forms.Label();
            this.txtRealMinPOfStatistics = new System.Windows.Forms.Label();
            this.lblOAIOfStatistics = new System.Windows.Forms.Label();
            this.txtOAIOfStatistics = new System.Windows.Forms.Label();
            this.lblCAIOfStatistics = new System.Windows.Forms.Label();
            this.txtCAIOfStatistics = new System.Windows.Forms.Label();
            this.lblHIOfOfStatistics = new System.Windows.Forms.Label();
            this.txtHIOfOfStatistics = new System.Windows.Forms.Label();
            this.lblAHIOfStatistics = new System.Windows.Forms.Label();
            this.txtAlHIOfStatistics = new System.Windows.Forms.Label();
            this.lblSiOfStatistics = new System.Windows.Forms.Label();
            this.txtSiOfStatistics = new System.Windows.Forms.Label();
            this.lblFLOfStatistics = new System.Windows.Forms.Label();
            this.txtFLOfStatistics = new System.Windows.Forms.Label();
            this.lblRERAOfStatistics = new System.Windows.Forms.Label();
            this.txtRERAOfStatistics = new System.Windows.Forms.Label();
            this.lblCSROfStatistics = new System.Windows.Forms.Label();
            this.txtCSROfStatistics = new System.Windows.Forms.Label();
            this.lblAveLVTOfStatistics = new System.Windows.Forms.Label();
            this.txtAveLVTOfStatistics = new System.Windows.Forms.Label();
            this.lblMaxLVTOfStatistics = new System.Windows.Forms.Label();
            this.txtMaxLVTOfStatistics = new System.Windows.Forms.Label();
            this.lblMinLVTOfStatistics = new System.Windows.Forms.Label();
            this.txtMinLVTOfStatistics = new System.Windows.Forms.Label();
            this.lblAveVTOfStatistics = new System.Windows.Forms.Label();
            this.txtAveVTOfStatistics = new System.Windows.Forms.Label();
            this.lblMaxVTOfStatistics = new System.Windows.Forms.Label();
            this.txtMaxVTOfStatistics = new System.Windows.Forms.Label();
            this.lblMinVTOfStatistics = new System.Windows.Forms.Label();
            this.txtMinVTOfStatistics = new System.Windows.Forms.Label();
            this.lblAveMVOfStatistics = new System.Windows.Forms.Label();
            this.txtAveMVOfStatistics = new System.Windows.Forms.Label();
            this.lblMaxMVOfStatistics = new System.Windows.Forms.Label();
            this.txtMaxMVOfStatistics = new System.Windows.Forms.Label();
            this.lblMinMVOfStatistics = new System.Windows.Forms.Label();
            this.txtMinMVOfStatistics = new System.Windows.Forms.Label();
            this.lblAveIEOfStatistics = new System.Windows.Forms.Label();
            this.txtAveIEOfStatistics = new System.Windows.Forms.Label();
            this.lblMaxIEOfStatistics = new System.Windows.Forms.Label();
            this.txtMaxIEOfStatistics = new System.Windows.Forms.Label();
            this.lblMinIEOfStatistics = new System.Windows.Forms.Label();
            this.txtMinIEOfStatistics = new System.Windows.Forms.Label();
            this.lblAveRROfStatistics = new System.Windows.Forms.Label();
            this.txtAveRROfStatistics = new System.Windows.Forms.Label();
            this.lblMaxRROfStatistics = new System.Windows.Forms.Label();
            this.txtMaxRROfStatistics = new System.Windows.Forms.Label();
            this.lblMinRROfStatistics = new System.Windows.Forms.Label();
            this.txtMinRROfStatistics = new System.Windows.Forms.Label();
            this.lblAveSPO2OfStatistics = new System.Windows.Forms.Label();
            this.txtAveSPO2OfStatistics = new System.Windows.Forms.Label();
            this.lblMaxSPO2OfStatistics = new System.Windows.Forms.Label();
            this.txtMaxSPO2OfStatistics = new System.Windows.Forms.Label();
            this.lblMinSPO2OfStatistics = new System.Windows.Forms.Label();
            this.txtMinSPO2OfStatistics = new System.Windows.Forms.Label();
            this.lblODIOfStatistics = new System.Windows.Forms.Label();
            this.txtODIOfStatistics = new System.Windows.Forms.Label();
            this.lblAvePROfStatistics = new System.Windows.Forms.Label();
            this.txtAvePROfStatistics = new System.Windows.Forms.Label();
            this.lblMaxPROfStatistics = new System.Windows.Forms.Label();
            this.txtMaxPROfStatistics = new System.Windows.Forms.Label();
            this.lblMinPROfStatistics = new System.Windows.Forms.Label();
            this.txtMinPROfStatistics = new System.Windows.Forms.Label();
            this.lblArgsOfStatistics = new System.Windows.Forms.Label();
            this.txtArgsOfStatistics = new System.Windows.Forms.LinkLabel();
            this.tbpDetailChart = new System.Windows.Forms.TabPage();
            this.scDetail = new System.Windows.Forms.SplitContainer();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.labelDateTime = new System.Windows.Forms.Label();
            this.labelMod = new System.Windows.Forms.Label();
            this.labelPressIPAP = new System.Windows.Forms.Label();
            this.labelPressEPAP = new System.Windows.Forms.Label();
            this.lblSetPress = new System.Windows.Forms.Label();
            this.labelLV = new System.Windows.Forms.Label();
            this.labelVT = new System.Windows.Forms.Label();
            this.labelMV = new System.Windows.Forms.Label();
            this.labelBMP = new System.Windows.Forms.Label();
            this.labelIE = new System.Windows.Forms.Label();
            this.labelSpo = new System.Windows.Forms.Label();
            this.labelPR = new System.Windows.Forms.Label();
            this.lblSetTidalVolume = new System.Windows.Forms.Label();
            this.lblSetRR = new System.Windows.Forms.Label();
            this.lblSetIE = new System.Windows.Forms.Label();
            this.panelPicTop = new System.Windows.Forms.Panel();
            this.picBoxTop = new System.Windows.Forms.PictureBox();
            this.panelPicBox = new System.Windows.Forms.Panel();
            this.picBoxDetail = new System.Windows.Forms.PictureBox();
            this.hBDetailPic = new System.Windows.Forms.HScrollBar();
            this.panelPicBottom = new System.Windows.Forms.Panel();
            this.PlaybackPlotView = new OxyPlot.WindowsForms.PlotView();
            this.lblPressureUpper = new System.Windows.Forms.Label();
            this.cbPressureUpper = new System.Windows.Forms.ComboBox();
            this.lblPressureTitle = new System.Windows.Forms.Label();
            this.lblFlowUpper = new System.Windows.Forms.Label();
            this.cbFlowUpper = new System.Windows.Forms.ComboBox();
            this.lblFlowTitle = new System.Windows.Forms.Label();
            this.lblFlowLower = new System.Windows.Forms.Label();
            this.cbFlowLower = new System.Windows.Forms.ComboBox();
            this.tbpTendencyChart = new System.Windows.Forms.TabPage();
            this.picBoxstatistics = new System.Windows.Forms.PictureBox();
            this.hbarstatistics = new System.Windows.Forms.HScrollBar();
            this.panelLeft.SuspendLayout();
            this.panelPatient.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tbpStatistical.SuspendLayout();
            this.panelSelectType.SuspendLayout();
            this.panelDays.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tbpProfile.SuspendLayout();
            this.panelTreatmentSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panelOverview.SuspendLayout();
            this.panelStatistics.SuspendLayout();
            this.tbpDetailChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scDetail)).BeginInit();
            this.scDetail.Panel1.SuspendLayout();
            this.scDetail.Panel2.SuspendLayout();
            this.scDetail.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panelPicTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxTop)).BeginInit();
            this.panelPicBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxDetail)).BeginInit();
            this.panelPicBottom.SuspendLayout();
            this.tbpTendencyChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxstatistics)).BeginInit();
            this.SuspendLayout();
            // 
            // panelLeft
            // 
            this.panelLeft.Controls.Add(this.treeViewDate);
            this.panelLeft.Controls.Add(this.panelPatient);
            this.panelLeft.Controls.Add(this.lblLeftDate);
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(200, 800);
            // 
            // lblLeftDate
            // 
            this.lblLeftDate.BackColor = System.Drawing.Color.FromArgb(44, 62, 80);
            this.lblLeftDate.ForeColor = System.Drawing.Color.White;
            this.lblLeftDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblLeftDate.Name = "lblLeftDate";
            this.lblLeftDate.Size = new System.Drawing.Size(200, 24);
            // 
            // treeViewDate
            // 
            this.treeViewDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewDate.Name = "treeViewDate";
            this.treeViewDate.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeViewDate_BeforeSelect);
            this.treeViewDate.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewDate_AfterSelect);
            // 
            // panelPatient
            // 
            this.panelPatient.Controls.Add(this.lblLeftPatientInfo);
            this.panelPatient.Controls.Add(this.lblName);
            this.panelPatient.Controls.Add(this.lblSex);
            this.panelPatient.Controls.Add(this.lblAge);
            this.panelPatient.Controls.Add(this.lblDeviceInfo);
            this.panelPatient.Controls.Add(this.lblType);
            this.panelPatient.Controls.Add(this.lblSN);
            this.panelPatient.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelPatient.Name = "panelPatient";
            this.panelPatient.Size = new System.Drawing.Size(200, 200);
            // 
            // lblLeftPatientInfo
            // 
            this.lblLeftPatientInfo.BackColor = System.Drawing.Color.FromArgb(44, 62, 80);
            this.lblLeftPatientInfo.ForeColor = System.Drawing.Color.White;
            this.lblLeftPatientInfo.Location = new System.Drawing.Point(0, 0);
            this.lblLeftPatientInfo.Size = new System.Drawing.Size(200, 22);
            this.lblLeftPatientInfo.Name = "lblLeftPatientInfo";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(10, 32);
            this.lblName.Name = "lblName";
            // 
            // lblSex
            // 
            this.lblSex.AutoSize = true;
            this.lblSex.Location = new System.Drawing.Point(10, 60);
            this.lblSex.Name = "lblSex";
            // 
            // lblAge
            // 
            this.lblAge.AutoSize = true;
            this.lblAge.Location = new System.Drawing.Point(10, 88);
            this.lblAge.Name = "lblAge";
            // 
            // lblDeviceInfo
            // 
            this.lblDeviceInfo.BackColor = System.Drawing.Color.FromArgb(44, 62, 80);
            this.lblDeviceInfo.ForeColor = System.Drawing.Color.White;
            this.lblDeviceInfo.Location = new System.Drawing.Point(0, 112);
            this.lblDeviceInfo.Size = new System.Drawing.Size(200, 22);
            this.lblDeviceInfo.Name = "lblDeviceInfo";
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(10, 144);
            this.lblType.Name = "lblType";
            // 
            // lblSN
            // 
            this.lblSN.AutoSize = true;
            this.lblSN.Location = new System.Drawing.Point(10, 172);
            this.lblSN.Name = "lblSN";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tbpStatistical);
            this.tabControl1.Controls.Add(this.tbpProfile);
            this.tabControl1.Controls.Add(this.tbpDetailChart);
            this.tabControl1.Controls.Add(this.tbpTendencyChart);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tbpStatistical
            // 
            this.tbpStatistical.Controls.Add(this.ucBreathPicker);
            this.tbpStatistical.Controls.Add(this.lblSp);
            this.tbpStatistical.Controls.Add(this.dtpEnd);
            this.tbpStatistical.Controls.Add(this.dtpStart);
            this.tbpStatistical.Controls.Add(this.panelSelectType);
            this.tbpStatistical.Controls.Add(this.tableLayoutPanel1);
            this.tbpStatistical.Controls.Add(this.lbl_DateRange);
            this.tbpStatistical.Controls.Add(this.panelDays);
            this.tbpStatistical.Name = "tbpStatistical";
            this.tbpStatistical.SizeChanged += new System.EventHandler(this.tbpStatistical_SizeChanged);
            // 
            // lbl_DateRange
            // 
            this.lbl_DateRange.AutoSize = true;
            this.lbl_DateRange.Location = new System.Drawing.Point(14, 20);
            this.lbl_DateRange.Name = "lbl_DateRange";
            // 
            // panelSelectType
            // 
            this.panelSelectType.Controls.Add(this.rbEach);
            this.panelSelectType.Controls.Add(this.rbDay);
            this.panelSelectType.Location = new System.Drawing.Point(177, 14);
            this.panelSelectType.Name = "panelSelectType";
            this.panelSelectType.Size = new System.Drawing.Size(590, 34);
            this.panelSelectType.Paint += new System.Windows.Forms.PaintEventHandler(this.panelSelectType_Paint);
            // 
            // rbEach
            // 
            this.rbEach.AutoSize = true;
            this.rbEach.Name = "rbEach";
            this.rbEach.CheckedChanged += new System.EventHandler(this.rbEach_CheckedChanged);
            // 
            // rbDay
            // 
            this.rbDay.AutoSize = true;
            this.rbDay.Name = "rbDay";
            this.rbDay.CheckedChanged += new System.EventHandler(this.rbDay_CheckedChanged);
            // 
            // ucBreathPicker
            // 
            this.ucBreathPicker.Location = new System.Drawing.Point(177, 52);
            this.ucBreathPicker.Name = "ucBreathPicker";
            this.ucBreathPicker.Size = new System.Drawing.Size(420, 30);
            this.ucBreathPicker.Load += new System.EventHandler(this.ucBreathPicker1_Load);
            // 
            // dtpStart
            // 
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpStart.Location = new System.Drawing.Point(177, 55);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(140, 21);
            this.dtpStart.ValueChanged += new System.EventHandler(this.dtpStart_ValueChanged);
            // 
            // dtpEnd
            // 
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEnd.Location = new System.Drawing.Point(345, 55);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(140, 21);
            this.dtpEnd.ValueChanged += new System.EventHandler(this.dtpEnd_ValueChanged);
            // 
            // lblSp
            // 
            this.lblSp.AutoSize = true;
            this.lblSp.Location = new System.Drawing.Point(325, 58);
            this.lblSp.Name = "lblSp";
            this.lblSp.Text = "~";
            // 
            // panelDays
            // 
            this.panelDays.Controls.Add(this.btn7Day);
            this.panelDays.Controls.Add(this.btn30Day);
            this.panelDays.Controls.Add(this.btn90Day);
            this.panelDays.Location = new System.Drawing.Point(176, 90);
            this.panelDays.Name = "panelDays";
            this.panelDays.Size = new System.Drawing.Size(591, 40);
            this.panelDays.Paint += new System.Windows.Forms.PaintEventHandler(this.panelDays_Paint);
            // 
            // btn7Day
            // 
            this.btn7Day.AutoSize = true;
            this.btn7Day.Name = "btn7Day";
            this.btn7Day.Size = new System.Drawing.Size(100, 25);
            this.btn7Day.Click += new System.EventHandler(this.btn7Day_Click);
            // 
            // btn30Day
            // 
            this.btn30Day.AutoSize = true;
            this.btn30Day.Name = "btn30Day";
            this.btn30Day.Size = new System.Drawing.Size(100, 25);
            this.btn30Day.Click += new System.EventHandler(this.btn30Day_Click);
            // 
            // btn90Day
            // 
            this.btn90Day.AutoSize = true;
            this.btn90Day.Name = "btn90Day";
            this.btn90Day.Size = new System.Drawing.Size(100, 25);
            this.btn90Day.Click += new System.EventHandler(this.btn90Day_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 13;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.RowCount = 12;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Controls.Add(this.lblUseCondition, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblTotalDays, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblTotalDays_V, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblTotalHours, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblTotalHours_V, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblMore4TotalDays, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblMore4TotalDays_V, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblShortTime, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblShortTime_V, 8, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblAveTime, 9, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblAveTime_V, 10, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblLongTime, 11, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblLongTime_V, 12, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblEventHour, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblAHI, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblAHI_V, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblOAI, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblAI_V, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblHI, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblHI_V, 6, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblCAI, 7, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblCAI_V, 8, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblSI, 9, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblSI_V, 10, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblAHI2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblCSR, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblCSR_V, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblFL, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblFL_V, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblRERA, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblRERA_V, 6, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblPress, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblAveP, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblAveP_V, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblMaxP, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblMaxP_V, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.lbl90P, 5, 3);
            this.tableLayoutPanel1.Controls.Add(this.lbl90P_V, 6, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblPressBilevel, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblIPAP_Ave, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblIPAP_Ave_V, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblIPAP_Max, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblIPAP_Max_V, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblIPAP_Min, 5, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblIPAP_Min_V, 6, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblEPAP_Ave, 7, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblEPAP_Ave_V, 8, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblLeakLV, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblAveLV, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblAveLV_V, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblMaxLV, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblMaxLV_V, 4, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblMinLV, 5, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblMinLV_V, 6, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblTidalVT, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblAveVT, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblAveVT_V, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblMaxVT, 3, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblMaxVT_V, 4, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblMinVT, 5, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblMinVT_V, 6, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblMinuteVolumeMV, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblAveMV, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblAveMV_V, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblMaxMV, 3, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblMaxMV_V, 4, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblMinMV, 5, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblMinMV_V, 6, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblRespiratoryRR, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.lblAveRR, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.lblAveRR_V, 2, 8);
            this.tableLayoutPanel1.Controls.Add(this.lblMaxRR, 3, 8);
            this.tableLayoutPanel1.Controls.Add(this.lblMaxRR_V, 4, 8);
            this.tableLayoutPanel1.Controls.Add(this.lblMinRR, 5, 8);
            this.tableLayoutPanel1.Controls.Add(this.lblMinRR_V, 6, 8);
            this.tableLayoutPanel1.Controls.Add(this.lblRespiratoryIE, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.lblAveIE, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.lblAveIE_V, 2, 9);
            this.tableLayoutPanel1.Controls.Add(this.lblMaxIE, 3, 9);
            this.tableLayoutPanel1.Controls.Add(this.lblMaxIE_V, 4, 9);
            this.tableLayoutPanel1.Controls.Add(this.lblMinIE, 5, 9);
            this.tableLayoutPanel1.Controls.Add(this.lblMinIE_V, 6, 9);
            this.tableLayoutPanel1.Controls.Add(this.lblSpo2spo, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.lblAveSpo, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.lblAveSpo_V, 2, 10);
            this.tableLayoutPanel1.Controls.Add(this.lblMaxSpo, 3, 10);
            this.tableLayoutPanel1.Controls.Add(this.lblMaxSpo_V, 4, 10);
            this.tableLayoutPanel1.Controls.Add(this.lblMinSpo, 5, 10);
            this.tableLayoutPanel1.Controls.Add(this.lblMinSpo_V, 6, 10);
            this.tableLayoutPanel1.Controls.Add(this.lblODI, 7, 10);
            this.tableLayoutPanel1.Controls.Add(this.lblODI_V, 8, 10);
            this.tableLayoutPanel1.Controls.Add(this.lblspoLess9, 9, 10);
            this.tableLayoutPanel1.Controls.Add(this.lblSpo_90_V, 10, 10);
            this.tableLayoutPanel1.Controls.Add(this.lblspoLess8, 11, 10);
            this.tableLayoutPanel1.Controls.Add(this.lblSpo_80_V, 12, 10);
            this.tableLayoutPanel1.Controls.Add(this.lblPulseRatePR, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.lblAvePR, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.lblAvePR_V, 2, 11);
            this.tableLayoutPanel1.Controls.Add(this.lblMaxPR, 3, 11);
            this.tableLayoutPanel1.Controls.Add(this.lblMaxPR_V, 4, 11);
            this.tableLayoutPanel1.Controls.Add(this.lblMinPR, 5, 11);
            this.tableLayoutPanel1.Controls.Add(this.lblMinPR_V, 6, 11);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(14, 140);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1000, 400);
            this.tableLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel1_Paint);
            // 
            // lblUseCondition
            // 
            this.lblUseCondition.AutoSize = true;
            this.lblUseCondition.Margin = new System.Windows.Forms.Padding(6);
            this.lblUseCondition.Name = "lblUseCondition";
            // 
            // lblTotalDays
            // 
            this.lblTotalDays.AutoSize = true;
            this.lblTotalDays.Margin = new System.Windows.Forms.Padding(6);
            this.lblTotalDays.Name = "lblTotalDays";
            // 
            // lblTotalDays_V
            // 
            this.lblTotalDays_V.AutoSize = true;
            this.lblTotalDays_V.Margin = new System.Windows.Forms.Padding(6);
            this.lblTotalDays_V.Name = "lblTotalDays_V";
            this.lblTotalDays_V.ForeColor = System.Drawing.Color.Navy;
            this.lblTotalDays_V.Text = "-";
            // 
            // lblTotalHours
            // 
            this.lblTotalHours.AutoSize = true;
            this.lblTotalHours.Margin = new System.Windows.Forms.Padding(6);
            this.lblTotalHours.Name = "lblTotalHours";
            // 
            // lblTotalHours_V
            // 
            this.lblTotalHours_V.AutoSize = true;
            this.lblTotalHours_V.Margin = new System.Windows.Forms.Padding(6);
            this.lblTotalHours_V.Name = "lblTotalHours_V";
            this.lblTotalHours_V.ForeColor = System.Drawing.Color.Navy;
            this.lblTotalHours_V.Text = "-";
            // 
            // lblMore4TotalDays
            // 
            this.lblMore4TotalDays.AutoSize = true;
            this.lblMore4TotalDays.Margin = new System.Windows.Forms.Padding(6);
            this.lblMore4TotalDays.Name = "lblMore4TotalDays";
            // 
            // lblMore4TotalDays_V
            // 
            this.lblMore4TotalDays_V.AutoSize = true;
            this.lblMore4TotalDays_V.Margin = new System.Windows.Forms.Padding(6);
            this.lblMore4TotalDays_V.Name = "lblMore4TotalDays_V";
            this.lblMore4TotalDays_V.ForeColor = System.Drawing.Color.Navy;
            this.lblMore4TotalDays_V.Text = "-";
            // 
            // lblShortTime
            // 
            this.lblShortTime.AutoSize = true;
            this.lblShortTime.Margin = new System.Windows.Forms.Padding(6);
            this.lblShortTime.Name = "lblShortTime";
            // 
            // lblShortTime_V
            // 
            this.lblShortTime_V.AutoSize = true;
            this.lblShortTime_V.Margin = new System.Windows.Forms.Padding(6);
            this.lblShortTime_V.Name = "lblShortTime_V";
            this.lblShortTime_V.ForeColor = System.Drawing.Color.Navy;
            this.lblShortTime_V.Text = "-";
            // 
            // lblAveTime
            // 
            this.lblAveTime.AutoSize = true;
            this.lblAveTime.Margin = new System.Windows.Forms.Padding(6);
            this.lblAveTime.Name = "lblAveTime";
            // 
            // lblAveTime_V
            // 
            this.lblAveTime_V.AutoSize = true;
            this.lblAveTime_V.Margin = new System.Windows.Forms.Padding(6);
            this.lblAveTime_V.Name = "lblAveTime_V";
            this.lblAveTime_V.ForeColor = System.Drawing.Color.Navy;
            this.lblAveTime_V.Text = "-";
            // 
            // lblLongTime
            // 
            this.lblLongTime.AutoSize = true;
            this.lblLongTime.Margin = new System.Windows.Forms.Padding(6);
            this.lblLongTime.Name = "lblLongTime";
            // 
            // lblLongTime_V
            // 
            this.lblLongTime_V.AutoSize = true;
            this.lblLongTime_V.Margin = new System.Windows.Forms.Padding(6);
            this.lblLongTime_V.Name = "lblLongTime_V";
            this.lblLongTime_V.ForeColor = System.Drawing.Color.Navy;
            this.lblLongTime_V.Text = "-";
            // 
            // lblEventHour
            // 
            this.lblEventHour.AutoSize = true;
            this.lblEventHour.Margin = new System.Windows.Forms.Padding(6);
            this.lblEventHour.Name = "lblEventHour";
            // 
            // lblAHI
            // 
            this.lblAHI.AutoSize = true;
            this.lblAHI.Margin = new System.Windows.Forms.Padding(6);
            this.lblAHI.Name = "lblAHI";
            // 
            // lblAHI_V
            // 
            this.lblAHI_V.AutoSize = true;
            this.lblAHI_V.Margin = new System.Windows.Forms.Padding(6);
            this.lblAHI_V.Name = "lblAHI_V";
            this.lblAHI_V.ForeColor = System.Drawing.Color.Navy;
            this.lblAHI_V.Text = "-";
            // 
            // lblOAI
            // 
            this.lblOAI.AutoSize = true;
            this.lblOAI.Margin = new System.Windows.Forms.Padding(6);
            this.lblOAI.Name = "lblOAI";
            this.lblOAI.Text = "OAI:";
            // 
            // lblAI_V
            // 
            this.lblAI_V.AutoSize = true;
            this.lblAI_V.Margin = new System.Windows.Forms.Padding(6);
            this.lblAI_V.Name = "lblAI_V";
            this.lblAI_V.ForeColor = System.Drawing.Color.Navy;
            this.lblAI_V.Text = "-";
            // 
            // lblHI
            // 
            this.lblHI.AutoSize = true;
            this.lblHI.Margin = new System.Windows.Forms.Padding(6);
            this.lblHI.Name = "lblHI";
            // 
            // lblHI_V
            // 
            this.lblHI_V.AutoSize = true;
            this.lblHI_V.Margin = new System.Windows.Forms.Padding(6);
            this.lblHI_V.Name = "lblHI_V";
            this.lblHI_V.ForeColor = System.Drawing.Color.Navy;
            this.lblHI_V.Text = "-";
            // 
            // lblCAI
            // 
            this.lblCAI.AutoSize = true;
            this.lblCAI.Margin = new System.Windows.Forms.Padding(6);
            this.lblCAI.Name = "lblCAI";
            // 
            // lblCAI_V
            // 
            this.lblCAI_V.AutoSize = true;
            this.lblCAI_V.Margin = new System.Windows.Forms.Padding(6);
            this.lblCAI_V.Name = "lblCAI_V";
            this.lblCAI_V.ForeColor = System.Drawing.Color.Navy;
            this.lblCAI_V.Text = "-";
            // 
            // lblSI
            // 
            this.lblSI.AutoSize = true;
            this.lblSI.Margin = new System.Windows.Forms.Padding(6);
            this.lblSI.Name = "lblSI";
            // 
            // lblSI_V
            // 
            this.lblSI_V.AutoSize = true;
            this.lblSI_V.Margin = new System.Windows.Forms.Padding(6);
            this.lblSI_V.Name = "lblSI_V";
            this.lblSI_V.ForeColor = System.Drawing.Color.Navy;
            this.lblSI_V.Text = "-";
            // 
            // lblAHI2
            // 
            this.lblAHI2.AutoSize = true;
            this.lblAHI2.Margin = new System.Windows.Forms.Padding(6);
            this.lblAHI2.Name = "lblAHI2";
            this.lblAHI2.Visible = false;
            // 
            // lblCSR
            // 
            this.lblCSR.AutoSize = true;
            this.lblCSR.Margin = new System.Windows.Forms.Padding(6);
            this.lblCSR.Name = "lblCSR";
            this.lblCSR.Text = "CSR:";
            // 
            // lblCSR_V
            // 
            this.lblCSR_V.AutoSize = true;
            this.lblCSR_V.Margin = new System.Windows.Forms.Padding(6);
            this.lblCSR_V.Name = "lblCSR_V";
            this.lblCSR_V.ForeColor = System.Drawing.Color.Navy;
            this.lblCSR_V.Text = "-";
            // 
            // lblFL
            // 
            this.lblFL.AutoSize = true;
            this.lblFL.Margin = new System.Windows.Forms.Padding(6);
            this.lblFL.Name = "lblFL";
            this.lblFL.Text = "FL:";
            // 
            // lblFL_V
            // 
            this.lblFL_V.AutoSize = true;
            this.lblFL_V.Margin = new System.Windows.Forms.Padding(6);
            this.lblFL_V.Name = "lblFL_V";
            this.lblFL_V.ForeColor = System.Drawing.Color.Navy;
            this.lblFL_V.Text = "-";
            // 
            // lblRERA
            // 
            this.lblRERA.AutoSize = true;
            this.lblRERA.Margin = new System.Windows.Forms.Padding(6);
            this.lblRERA.Name = "lblRERA";
            this.lblRERA.Text = "RERA:";
            // 
            // lblRERA_V
            // 
            this.lblRERA_V.AutoSize = true;
            this.lblRERA_V.Margin = new System.Windows.Forms.Padding(6);
            this.lblRERA_V.Name = "lblRERA_V";
            this.lblRERA_V.ForeColor = System.Drawing.Color.Navy;
            this.lblRERA_V.Text = "-";
            // 
            // lblPress
            // 
            this.lblPress.AutoSize = true;
            this.lblPress.Margin = new System.Windows.Forms.Padding(6);
            this.lblPress.Name = "lblPress";
            // 
            // lblAveP
            // 
            this.lblAveP.AutoSize = true;
            this.lblAveP.Margin = new System.Windows.Forms.Padding(6);
            this.lblAveP.Name = "lblAveP";
            // 
            // lblAveP_V
            // 
            this.lblAveP_V.AutoSize = true;
            this.lblAveP_V.Margin = new System.Windows.Forms.Padding(6);
            this.lblAveP_V.Name = "lblAveP_V";
            this.lblAveP_V.ForeColor = System.Drawing.Color.Navy;
            this.lblAveP_V.Text = "-";
            // 
            // lblMaxP
            // 
            this.lblMaxP.AutoSize = true;
            this.lblMaxP.Margin = new System.Windows.Forms.Padding(6);
            this.lblMaxP.Name = "lblMaxP";
            // 
            // lblMaxP_V
            // 
            this.lblMaxP_V.AutoSize = true;
            this.lblMaxP_V.Margin = new System.Windows.Forms.Padding(6);
            this.lblMaxP_V.Name = "lblMaxP_V";
            this.lblMaxP_V.ForeColor = System.Drawing.Color.Navy;
            this.lblMaxP_V.Text = "-";
            // 
            // lbl90P
            // 
            this.lbl90P.AutoSize = true;
            this.lbl90P.Margin = new System.Windows.Forms.Padding(6);
            this.lbl90P.Name = "lbl90P";
            // 
            // lbl90P_V
            // 
            this.lbl90P_V.AutoSize = true;
            this.lbl90P_V.Margin = new System.Windows.Forms.Padding(6);
            this.lbl90P_V.Name = "lbl90P_V";
            this.lbl90P_V.ForeColor = System.Drawing.Color.Navy;
            this.lbl90P_V.Text = "-";
            // 
            // lblPressBilevel
            // 
            this.lblPressBilevel.AutoSize = true;
            this.lblPressBilevel.Margin = new System.Windows.Forms.Padding(6);
            this.lblPressBilevel.Name = "lblPressBilevel";
            // 
            // lblIPAP_Ave
            // 
            this.lblIPAP_Ave.AutoSize = true;
            this.lblIPAP_Ave.Margin = new System.Windows.Forms.Padding(6);
            this.lblIPAP_Ave.Name = "lblIPAP_Ave";
            // 
            // lblIPAP_Ave_V
            // 
            this.lblIPAP_Ave_V.AutoSize = true;
            this.lblIPAP_Ave_V.Margin = new System.Windows.Forms.Padding(6);
            this.lblIPAP_Ave_V.Name = "lblIPAP_Ave_V";
            this.lblIPAP_Ave_V.ForeColor = System.Drawing.Color.Navy;
            this.lblIPAP_Ave_V.Text = "-";
            // 
            // lblIPAP_Max
            // 
            this.lblIPAP_Max.AutoSize = true;
            this.lblIPAP_Max.Margin = new System.Windows.Forms.Padding(6);
            this.lblIPAP_Max.Name = "lblIPAP_Max";
            // 
            // lblIPAP_Max_V
            // 
            this.lblIPAP_Max_V.AutoSize = true;
            this.lblIPAP_Max_V.Margin = new System.Windows.Forms.Padding(6);
            this.lblIPAP_Max_V.Name = "lblIPAP_Max_V";
            this.lblIPAP_Max_V.ForeColor = System.Drawing.Color.Navy;
            this.lblIPAP_Max_V.Text = "-";
            // 
            // lblIPAP_Min
            // 
            this.lblIPAP_Min.AutoSize = true;
            this.lblIPAP_Min.Margin = new System.Windows.Forms.Padding(6);
            this.lblIPAP_Min.Name = "lblIPAP_Min";
            // 
            // lblIPAP_Min_V
            // 
            this.lblIPAP_Min_V.AutoSize = true;
            this.lblIPAP_Min_V.Margin = new System.Windows.Forms.Padding(6);
            this.lblIPAP_Min_V.Name = "lblIPAP_Min_V";
            this.lblIPAP_Min_V.ForeColor = System.Drawing.Color.Navy;
            this.lblIPAP_Min_V.Text = "-";
            // 
            // lblEPAP_Ave
            // 
            this.lblEPAP_Ave.AutoSize = true;
            this.lblEPAP_Ave.Margin = new System.Windows.Forms.Padding(6);
            this.lblEPAP_Ave.Name = "lblEPAP_Ave";
            // 
            // lblEPAP_Ave_V
            // 
            this.lblEPAP_Ave_V.AutoSize = true;
            this.lblEPAP_Ave_V.Margin = new System.Windows.Forms.Padding(6);
            this.lblEPAP_Ave_V.Name = "lblEPAP_Ave_V";
            this.lblEPAP_Ave_V.ForeColor = System.Drawing.Color.Navy;
            this.lblEPAP_Ave_V.Text = "-";
            // 
            // lblLeakLV
            // 
            this.lblLeakLV.AutoSize = true;
            this.lblLeakLV.Margin = new System.Windows.Forms.Padding(6);
            this.lblLeakLV.Name = "lblLeakLV";
            // 
            // lblAveLV
            // 
            this.lblAveLV.AutoSize = true;
            this.lblAveLV.Margin = new System.Windows.Forms.Padding(6);
            this.lblAveLV.Name = "lblAveLV";
            // 
            // lblAveLV_V
            // 
            this.lblAveLV_V.AutoSize = true;
            this.lblAveLV_V.Margin = new System.Windows.Forms.Padding(6);
            this.lblAveLV_V.Name = "lblAveLV_V";
            this.lblAveLV_V.ForeColor = System.Drawing.Color.Navy;
            this.lblAveLV_V.Text = "-";
            // 
            // lblMaxLV
            // 
            this.lblMaxLV.AutoSize = true;
            this.lblMaxLV.Margin = new System.Windows.Forms.Padding(6);
            this.lblMaxLV.Name = "lblMaxLV";
            // 
            // lblMaxLV_V
            // 
            this.lblMaxLV_V.AutoSize = true;
            this.lblMaxLV_V.Margin = new System.Windows.Forms.Padding(6);
            this.lblMaxLV_V.Name = "lblMaxLV_V";
            this.lblMaxLV_V.ForeColor = System.Drawing.Color.Navy;
            this.lblMaxLV_V.Text = "-";
            // 
            // lblMinLV
            // 
            this.lblMinLV.AutoSize = true;
            this.lblMinLV.Margin = new System.Windows.Forms.Padding(6);
            this.lblMinLV.Name = "lblMinLV";
            // 
            // lblMinLV_V
            // 
            this.lblMinLV_V.AutoSize = true;
            this.lblMinLV_V.Margin = new System.Windows.Forms.Padding(6);
            this.lblMinLV_V.Name = "lblMinLV_V";
            this.lblMinLV_V.ForeColor = System.Drawing.Color.Navy;
            this.lblMinLV_V.Text = "-";
            // 
            // lblTidalVT
            // 
            this.lblTidalVT.AutoSize = true;
            this.lblTidalVT.Margin = new System.Windows.Forms.Padding(6);
            this.lblTidalVT.Name = "lblTidalVT";
            // 
            // lblAveVT
            // 
            this.lblAveVT.AutoSize = true;
            this.lblAveVT.Margin = new System.Windows.Forms.Padding(6);
            this.lblAveVT.Name = "lblAveVT";
            // 
            // lblAveVT_V
            // 
            this.lblAveVT_V.AutoSize = true;
            this.lblAveVT_V.Margin = new System.Windows.Forms.Padding(6);
            this.lblAveVT_V.Name = "lblAveVT_V";
            this.lblAveVT_V.ForeColor = System.Drawing.Color.Navy;
            this.lblAveVT_V.Text = "-";
            // 
            // lblMaxVT
            // 
            this.lblMaxVT.AutoSize = true;
            this.lblMaxVT.Margin = new System.Windows.Forms.Padding(6);
            this.lblMaxVT.Name = "lblMaxVT";
            // 
            // lblMaxVT_V
            // 
            this.lblMaxVT_V.AutoSize = true;
            this.lblMaxVT_V.Margin = new System.Windows.Forms.Padding(6);
            this.lblMaxVT_V.Name = "lblMaxVT_V";
            this.lblMaxVT_V.ForeColor = System.Drawing.Color.Navy;
            this.lblMaxVT_V.Text = "-";
            // 
            // lblMinVT
            // 
            this.lblMinVT.AutoSize = true;
            this.lblMinVT.Margin = new System.Windows.Forms.Padding(6);
            this.lblMinVT.Name = "lblMinVT";
            // 
            // lblMinVT_V
            // 
            this.lblMinVT_V.AutoSize = true;
            this.lblMinVT_V.Margin = new System.Windows.Forms.Padding(6);
            this.lblMinVT_V.Name = "lblMinVT_V";
            this.lblMinVT_V.ForeColor = System.Drawing.Color.Navy;
            this.lblMinVT_V.Text = "-";
            // 
            // lblMinuteVolumeMV
            // 
            this.lblMinuteVolumeMV.AutoSize = true;
            this.lblMinuteVolumeMV.Margin = new System.Windows.Forms.Padding(6);
            this.lblMinuteVolumeMV.Name = "lblMinuteVolumeMV";
            // 
            // lblAveMV
            // 
            this.lblAveMV.AutoSize = true;
            this.lblAveMV.Margin = new System.Windows.Forms.Padding(6);
            this.lblAveMV.Name = "lblAveMV";
            // 
            // lblAveMV_V
            // 
            this.lblAveMV_V.AutoSize = true;
            this.lblAveMV_V.Margin = new System.Windows.Forms.Padding(6);
            this.lblAveMV_V.Name = "lblAveMV_V";
            this.lblAveMV_V.ForeColor = System.Drawing.Color.Navy;
            this.lblAveMV_V.Text = "-";
            // 
            // lblMaxMV
            // 
            this.lblMaxMV.AutoSize = true;
            this.lblMaxMV.Margin = new System.Windows.Forms.Padding(6);
            this.lblMaxMV.Name = "lblMaxMV";
            // 
            // lblMaxMV_V
            // 
            this.lblMaxMV_V.AutoSize = true;
            this.lblMaxMV_V.Margin = new System.Windows.Forms.Padding(6);
            this.lblMaxMV_V.Name = "lblMaxMV_V";
            this.lblMaxMV_V.ForeColor = System.Drawing.Color.Navy;
            this.lblMaxMV_V.Text = "-";
            // 
            // lblMinMV
            // 
            this.lblMinMV.AutoSize = true;
            this.lblMinMV.Margin = new System.Windows.Forms.Padding(6);
            this.lblMinMV.Name = "lblMinMV";
            // 
            // lblMinMV_V
            // 
            this.lblMinMV_V.AutoSize = true;
            this.lblMinMV_V.Margin = new System.Windows.Forms.Padding(6);
            this.lblMinMV_V.Name = "lblMinMV_V";
            this.lblMinMV_V.ForeColor = System.Drawing.Color.Navy;
            this.lblMinMV_V.Text = "-";
            // 
            // lblRespiratoryRR
            // 
            this.lblRespiratoryRR.AutoSize = true;
            this.lblRespiratoryRR.Margin = new System.Windows.Forms.Padding(6);
            this.lblRespiratoryRR.Name = "lblRespiratoryRR";
            // 
            // lblAveRR
            // 
            this.lblAveRR.AutoSize = true;
            this.lblAveRR.Margin = new System.Windows.Forms.Padding(6);
            this.lblAveRR.Name = "lblAveRR";
            // 
            // lblAveRR_V
            // 
            this.lblAveRR_V.AutoSize = true;
            this.lblAveRR_V.Margin = new System.Windows.Forms.Padding(6);
            this.lblAveRR_V.Name = "lblAveRR_V";
            this.lblAveRR_V.ForeColor = System.Drawing.Color.Navy;
            this.lblAveRR_V.Text = "-";
            // 
            // lblMaxRR
            // 
            this.lblMaxRR.AutoSize = true;
            this.lblMaxRR.Margin = new System.Windows.Forms.Padding(6);
            this.lblMaxRR.Name = "lblMaxRR";
            // 
            // lblMaxRR_V
            // 
            this.lblMaxRR_V.AutoSize = true;
            this.lblMaxRR_V.Margin = new System.Windows.Forms.Padding(6);
            this.lblMaxRR_V.Name = "lblMaxRR_V";
            this.lblMaxRR_V.ForeColor = System.Drawing.Color.Navy;
            this.lblMaxRR_V.Text = "-";
            // 
            // lblMinRR
            // 
            this.lblMinRR.AutoSize = true;
            this.lblMinRR.Margin = new System.Windows.Forms.Padding(6);
            this.lblMinRR.Name = "lblMinRR";
            // 
            // lblMinRR_V
            // 
            this.lblMinRR_V.AutoSize = true;
            this.lblMinRR_V.Margin = new System.Windows.Forms.Padding(6);
            this.lblMinRR_V.Name = "lblMinRR_V";
            this.lblMinRR_V.ForeColor = System.Drawing.Color.Navy;
            this.lblMinRR_V.Text = "-";
            // 
            // lblRespiratoryIE
            // 
            this.lblRespiratoryIE.AutoSize = true;
            this.lblRespiratoryIE.Margin = new System.Windows.Forms.Padding(6);
            this.lblRespiratoryIE.Name = "lblRespiratoryIE";
            // 
            // lblAveIE
            // 
            this.lblAveIE.AutoSize = true;
            this.lblAveIE.Margin = new System.Windows.Forms.Padding(6);
            this.lblAveIE.Name = "lblAveIE";
            // 
            // lblAveIE_V
            // 
            this.lblAveIE_V.AutoSize = true;
            this.lblAveIE_V.Margin = new System.Windows.Forms.Padding(6);
            this.lblAveIE_V.Name = "lblAveIE_V";
            this.lblAveIE_V.ForeColor = System.Drawing.Color.Navy;
            this.lblAveIE_V.Text = "-";
            // 
            // lblMaxIE
            // 
            this.lblMaxIE.AutoSize = true;
            this.lblMaxIE.Margin = new System.Windows.Forms.Padding(6);
            this.lblMaxIE.Name = "lblMaxIE";
            // 
            // lblMaxIE_V
            // 
            this.lblMaxIE_V.AutoSize = true;
            this.lblMaxIE_V.Margin = new System.Windows.Forms.Padding(6);
            this.lblMaxIE_V.Name = "lblMaxIE_V";
            this.lblMaxIE_V.ForeColor = System.Drawing.Color.Navy;
            this.lblMaxIE_V.Text = "-";
            // 
            // lblMinIE
            // 
            this.lblMinIE.AutoSize = true;
            this.lblMinIE.Margin = new System.Windows.Forms.Padding(6);
            this.lblMinIE.Name = "lblMinIE";
            // 
            // lblMinIE_V
            // 
            this.lblMinIE_V.AutoSize = true;
            this.lblMinIE_V.Margin = new System.Windows.Forms.Padding(6);
            this.lblMinIE_V.Name = "lblMinIE_V";
            this.lblMinIE_V.ForeColor = System.Drawing.Color.Navy;
            this.lblMinIE_V.Text = "-";
            // 
            // lblSpo2spo
            // 
            this.lblSpo2spo.AutoSize = true;
            this.lblSpo2spo.Margin = new System.Windows.Forms.Padding(6);
            this.lblSpo2spo.Name = "lblSpo2spo";
            // 
            // lblAveSpo
            // 
            this.lblAveSpo.AutoSize = true;
            this.lblAveSpo.Margin = new System.Windows.Forms.Padding(6);
            this.lblAveSpo.Name = "lblAveSpo";
            // 
            // lblAveSpo_V
            // 
            this.lblAveSpo_V.AutoSize = true;
            this.lblAveSpo_V.Margin = new System.Windows.Forms.Padding(6);
            this.lblAveSpo_V.Name = "lblAveSpo_V";
            this.lblAveSpo_V.ForeColor = System.Drawing.Color.Navy;
            this.lblAveSpo_V.Text = "-";
            // 
            // lblMaxSpo
            // 
            this.lblMaxSpo.AutoSize = true;
            this.lblMaxSpo.Margin = new System.Windows.Forms.Padding(6);
            this.lblMaxSpo.Name = "lblMaxSpo";
            // 
            // lblMaxSpo_V
            // 
            this.lblMaxSpo_V.AutoSize = true;
            this.lblMaxSpo_V.Margin = new System.Windows.Forms.Padding(6);
            this.lblMaxSpo_V.Name = "lblMaxSpo_V";
            this.lblMaxSpo_V.ForeColor = System.Drawing.Color.Navy;
            this.lblMaxSpo_V.Text = "-";
            // 
            // lblMinSpo
            // 
            this.lblMinSpo.AutoSize = true;
            this.lblMinSpo.Margin = new System.Windows.Forms.Padding(6);
            this.lblMinSpo.Name = "lblMinSpo";
            // 
            // lblMinSpo_V
            // 
            this.lblMinSpo_V.AutoSize = true;
            this.lblMinSpo_V.Margin = new System.Windows.Forms.Padding(6);
            this.lblMinSpo_V.Name = "lblMinSpo_V";
            this.lblMinSpo_V.ForeColor = System.Drawing.Color.Navy;
            this.lblMinSpo_V.Text = "-";
            // 
            // lblODI
            // 
            this.lblODI.AutoSize = true;
            this.lblODI.Margin = new System.Windows.Forms.Padding(6);
            this.lblODI.Name = "lblODI";
            this.lblODI.Text = "ODI:";
            // 
            // lblODI_V
            // 
            this.lblODI_V.AutoSize = true;
            this.lblODI_V.Margin = new System.Windows.Forms.Padding(6);
            this.lblODI_V.Name = "lblODI_V";
            this.lblODI_V.ForeColor = System.Drawing.Color.Navy;
            this.lblODI_V.Text = "-";
            // 
            // lblspoLess9
            // 
            this.lblspoLess9.AutoSize = true;
            this.lblspoLess9.Margin = new System.Windows.Forms.Padding(6);
            this.lblspoLess9.Name = "lblspoLess9";
            // 
            // lblSpo_90_V
            // 
            this.lblSpo_90_V.AutoSize = true;
            this.lblSpo_90_V.Margin = new System.Windows.Forms.Padding(6);
            this.lblSpo_90_V.Name = "lblSpo_90_V";
            this.lblSpo_90_V.ForeColor = System.Drawing.Color.Navy;
            this.lblSpo_90_V.Text = "-";
            // 
            // lblspoLess8
            // 
            this.lblspoLess8.AutoSize = true;
            this.lblspoLess8.Margin = new System.Windows.Forms.Padding(6);
            this.lblspoLess8.Name = "lblspoLess8";
            // 
            // lblSpo_80_V
            // 
            this.lblSpo_80_V.AutoSize = true;
            this.lblSpo_80_V.Margin = new System.Windows.Forms.Padding(6);
            this.lblSpo_80_V.Name = "lblSpo_80_V";
            this.lblSpo_80_V.ForeColor = System.Drawing.Color.Navy;
            this.lblSpo_80_V.Text = "-";
            // 
            // lblPulseRatePR
            // 
            this.lblPulseRatePR.AutoSize = true;
            this.lblPulseRatePR.Margin = new System.Windows.Forms.Padding(6);
            this.lblPulseRatePR.Name = "lblPulseRatePR";
            // 
            // lblAvePR
            // 
            this.lblAvePR.AutoSize = true;
            this.lblAvePR.Margin = new System.Windows.Forms.Padding(6);
            this.lblAvePR.Name = "lblAvePR";
            // 
            // lblAvePR_V
            // 
            this.lblAvePR_V.AutoSize = true;
            this.lblAvePR_V.Margin = new System.Windows.Forms.Padding(6);
            this.lblAvePR_V.Name = "lblAvePR_V";
            this.lblAvePR_V.ForeColor = System.Drawing.Color.Navy;
            this.lblAvePR_V.Text = "-";
            // 
            // lblMaxPR
            // 
            this.lblMaxPR.AutoSize = true;
            this.lblMaxPR.Margin = new System.Windows.Forms.Padding(6);
            this.lblMaxPR.Name = "lblMaxPR";
            // 
            // lblMaxPR_V
            // 
            this.lblMaxPR_V.AutoSize = true;
            this.lblMaxPR_V.Margin = new System.Windows.Forms.Padding(6);
            this.lblMaxPR_V.Name = "lblMaxPR_V";
            this.lblMaxPR_V.ForeColor = System.Drawing.Color.Navy;
            this.lblMaxPR_V.Text = "-";
            // 
            // lblMinPR
            // 
            this.lblMinPR.AutoSize = true;
            this.lblMinPR.Margin = new System.Windows.Forms.Padding(6);
            this.lblMinPR.Name = "lblMinPR";
            // 
            // lblMinPR_V
            // 
            this.lblMinPR_V.AutoSize = true;
            this.lblMinPR_V.Margin = new System.Windows.Forms.Padding(6);
            this.lblMinPR_V.Name = "lblMinPR_V";
            this.lblMinPR_V.ForeColor = System.Drawing.Color.Navy;
            this.lblMinPR_V.Text = "-";
            // 
            // tbpProfile
            // 
            this.tbpProfile.Controls.Add(this.panelTreatmentSummary);
            this.tbpProfile.Controls.Add(this.panelOverview);
            this.tbpProfile.Name = "tbpProfile";
            // 
            // panelTreatmentSummary
            // 
            this.panelTreatmentSummary.Controls.Add(this.pictureBox1);
            this.panelTreatmentSummary.Controls.Add(this.vScrollBarDate);
            this.panelTreatmentSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTreatmentSummary.Name = "panelTreatmentSummary";
            this.panelTreatmentSummary.SizeChanged += new System.EventHandler(this.panelTreatmentSummary_SizeChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            this.pictureBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseClick);
            this.pictureBox1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDoubleClick);
            // 
            // vScrollBarDate
            // 
            this.vScrollBarDate.Dock = System.Windows.Forms.DockStyle.Right;
            this.vScrollBarDate.Name = "vScrollBarDate";
            this.vScrollBarDate.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBarDate_Scroll);
            // 
            // panelOverview
            // 
            this.panelOverview.Controls.Add(this.panelStatistics);
            this.panelOverview.Controls.Add(this.lblData_Overview);
            this.panelOverview.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelOverview.Name = "panelOverview";
            this.panelOverview.Size = new System.Drawing.Size(1000, 340);
            // 
            // lblData_Overview
            // 
            this.lblData_Overview.BackColor = System.Drawing.Color.FromArgb(44, 62, 80);
            this.lblData_Overview.ForeColor = System.Drawing.Color.White;
            this.lblData_Overview.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblData_Overview.Name = "lblData_Overview";
            this.lblData_Overview.Size = new System.Drawing.Size(1000, 20);
            // 
            // panelStatistics
            // 
            this.panelStatistics.Controls.Add(this.lblModOfStatistics);
            this.panelStatistics.Controls.Add(this.txtModOfStatistics);
            this.panelStatistics.Controls.Add(this.lblPintOfStatistics);
            this.panelStatistics.Controls.Add(this.txtPintOfStatistics);
            this.panelStatistics.Controls.Add(this.lblSetPOfStatistics);
            this.panelStatistics.Controls.Add(this.txtSetPOfStatistics);
            this.panelStatistics.Controls.Add(this.lblEPAPOfStatistics);
            this.panelStatistics.Controls.Add(this.txtEPAPOfStatistics);
            this.panelStatistics.Controls.Add(this.lblIPAPOfStatistics);
            this.panelStatistics.Controls.Add(this.txtIPAPOfStatistics);
            this.panelStatistics.Controls.Add(this.lblMaxPOfStatistics);
            this.panelStatistics.Controls.Add(this.txtMaxPOfStatistics);
            this.panelStatistics.Controls.Add(this.lblMinPOfOfStatistics);
            this.panelStatistics.Controls.Add(this.txtMinPOfOfStatistics);
            this.panelStatistics.Controls.Add(this.lblMaxIPAPOfStatistics_Set);
            this.panelStatistics.Controls.Add(this.txtMaxIPAPOfStatistics_Set);
            this.panelStatistics.Controls.Add(this.lblMinIPAPOfStatistics_Set);
            this.panelStatistics.Controls.Add(this.txtMinIPAPOfStatistics_Set);
            this.panelStatistics.Controls.Add(this.lblMinEPAPOfStatistics_Set);
            this.panelStatistics.Controls.Add(this.txtMinEPAPOfStatistics_Set);
            this.panelStatistics.Controls.Add(this.lblMaxPSOfStatistics);
            this.panelStatistics.Controls.Add(this.txtMaxPSOfStatistics);
            this.panelStatistics.Controls.Add(this.lblMinPSOfStatistics);
            this.panelStatistics.Controls.Add(this.txtMinPSOfStatistics);
            this.panelStatistics.Controls.Add(this.lblPsOfStatistics);
            this.panelStatistics.Controls.Add(this.txtPsOfStatistics);
            this.panelStatistics.Controls.Add(this.lblFPSLevelOfStatistics);
            this.panelStatistics.Controls.Add(this.txtFPSLevelOfStatistics);
            this.panelStatistics.Controls.Add(this.lblVTOfStatistics);
            this.panelStatistics.Controls.Add(this.txtVTOfStatistics);
            this.panelStatistics.Controls.Add(this.lblRROfStatistics);
            this.panelStatistics.Controls.Add(this.txtRROfStatistics);
            this.panelStatistics.Controls.Add(this.lblRaiseTimeOfStatistics);
            this.panelStatistics.Controls.Add(this.txtRaiseTimeOfStatistics);
            this.panelStatistics.Controls.Add(this.lblTriOfStatistics);
            this.panelStatistics.Controls.Add(this.txtTriOfStatistics);
            this.panelStatistics.Controls.Add(this.lblCycleOfStatistics);
            this.panelStatistics.Controls.Add(this.txtCycleOfStatistics);
            this.panelStatistics.Controls.Add(this.lblIEOfStatistics);
            this.panelStatistics.Controls.Add(this.txtIEOfStatistics);
            this.panelStatistics.Controls.Add(this.lblRampOfStatistics);
            this.panelStatistics.Controls.Add(this.txtRAMPOfStatistics);
            this.panelStatistics.Controls.Add(this.lblHumidityLevelOfStatistics);
            this.panelStatistics.Controls.Add(this.txtHumidityLevelOfStatistics);
            this.panelStatistics.Controls.Add(this.lblHeatedTubeOfStatistics);
            this.panelStatistics.Controls.Add(this.txtHeatedTubeOfStatistics);
            this.panelStatistics.Controls.Add(this.lblStartTimeOfStatistics);
            this.panelStatistics.Controls.Add(this.txtStartTimeOfStatistics);
            this.panelStatistics.Controls.Add(this.lblEndTimeOfStatistics);
            this.panelStatistics.Controls.Add(this.txtEndTimeOfStatistics);
            this.panelStatistics.Controls.Add(this.lblTcoutOfStatistics);
            this.panelStatistics.Controls.Add(this.txtTcoutOfStatistics);
            this.panelStatistics.Controls.Add(this.lblAveIPAPOfStatistics);
            this.panelStatistics.Controls.Add(this.txtAveIPAPOfStatistics);
            this.panelStatistics.Controls.Add(this.lblP90IPAPOfOfStatistics_Data);
            this.panelStatistics.Controls.Add(this.txtP90IPAPOfOfStatistics_Data);
            this.panelStatistics.Controls.Add(this.lblMaxIPAPOfOfStatistics_Data);
            this.panelStatistics.Controls.Add(this.txtMaxIPAPOfOfStatistics_Data);
            this.panelStatistics.Controls.Add(this.lblMinIPAPOfOfStatistics_Data);
            this.panelStatistics.Controls.Add(this.txtMinIPAPOfOfStatistics_Data);
            this.panelStatistics.Controls.Add(this.lblAveEPAPOfStatistics);
            this.panelStatistics.Controls.Add(this.txtAveEPAPOfStatistics);
            this.panelStatistics.Controls.Add(this.lblP90EPAPOfOfStatistics_Data);
            this.panelStatistics.Controls.Add(this.txtP90EPAPOfOfStatistics_Data);
            this.panelStatistics.Controls.Add(this.lblMaxEPAPOfOfStatistics_Data);
            this.panelStatistics.Controls.Add(this.txtMaxEPAPOfOfStatistics_Data);
            this.panelStatistics.Controls.Add(this.lblMinEPAPOfOfStatistics_Data);
            this.panelStatistics.Controls.Add(this.txtMinEPAPOfOfStatistics_Data);
            this.panelStatistics.Controls.Add(this.lblAvgPOfStatistics);
            this.panelStatistics.Controls.Add(this.txtAvgPOfStatistics);
            this.panelStatistics.Controls.Add(this.lblP90OfStatistics);
            this.panelStatistics.Controls.Add(this.txtP90OfStatistics);
            this.panelStatistics.Controls.Add(this.lblRealMaxPOfStatistics);
            this.panelStatistics.Controls.Add(this.txtRealMaxPOfStatistics);
            this.panelStatistics.Controls.Add(this.lblRealMinPOfStatistics);
            this.panelStatistics.Controls.Add(this.txtRealMinPOfStatistics);
            this.panelStatistics.Controls.Add(this.lblOAIOfStatistics);
            this.panelStatistics.Controls.Add(this.txtOAIOfStatistics);
            this.panelStatistics.Controls.Add(this.lblCAIOfStatistics);
            this.panelStatistics.Controls.Add(this.txtCAIOfStatistics);
            this.panelStatistics.Controls.Add(this.lblHIOfOfStatistics);
            this.panelStatistics.Controls.Add(this.txtHIOfOfStatistics);
            this.panelStatistics.Controls.Add(this.lblAHIOfStatistics);
            this.panelStatistics.Controls.Add(this.txtAlHIOfStatistics);
            this.panelStatistics.Controls.Add(this.lblSiOfStatistics);
            this.panelStatistics.Controls.Add(this.txtSiOfStatistics);
            this.panelStatistics.Controls.Add(this.lblFLOfStatistics);
            this.panelStatistics.Controls.Add(this.txtFLOfStatistics);
            this.panelStatistics.Controls.Add(this.lblRERAOfStatistics);
            this.panelStatistics.Controls.Add(this.txtRERAOfStatistics);
            this.panelStatistics.Controls.Add(this.lblCSROfStatistics);
            this.panelStatistics.Controls.Add(this.txtCSROfStatistics);
            this.panelStatistics.Controls.Add(this.lblAveLVTOfStatistics);
            this.panelStatistics.Controls.Add(this.txtAveLVTOfStatistics);
            this.panelStatistics.Controls.Add(this.lblMaxLVTOfStatistics);
            this.panelStatistics.Controls.Add(this.txtMaxLVTOfStatistics);
            this.panelStatistics.Controls.Add(this.lblMinLVTOfStatistics);
            this.panelStatistics.Controls.Add(this.txtMinLVTOfStatistics);
            this.panelStatistics.Controls.Add(this.lblAveVTOfStatistics);
            this.panelStatistics.Controls.Add(this.txtAveVTOfStatistics);
            this.panelStatistics.Controls.Add(this.lblMaxVTOfStatistics);
            this.panelStatistics.Controls.Add(this.txtMaxVTOfStatistics);
            this.panelStatistics.Controls.Add(this.lblMinVTOfStatistics);
            this.panelStatistics.Controls.Add(this.txtMinVTOfStatistics);
            this.panelStatistics.Controls.Add(this.lblAveMVOfStatistics);
            this.panelStatistics.Controls.Add(this.txtAveMVOfStatistics);
            this.panelStatistics.Controls.Add(this.lblMaxMVOfStatistics);
            this.panelStatistics.Controls.Add(this.txtMaxMVOfStatistics);
            this.panelStatistics.Controls.Add(this.lblMinMVOfStatistics);
            this.panelStatistics.Controls.Add(this.txtMinMVOfStatistics);
            this.panelStatistics.Controls.Add(this.lblAveIEOfStatistics);
            this.panelStatistics.Controls.Add(this.txtAveIEOfStatistics);
            this.panelStatistics.Controls.Add(this.lblMaxIEOfStatistics);
            this.panelStatistics.Controls.Add(this.txtMaxIEOfStatistics);
            this.panelStatistics.Controls.Add(this.lblMinIEOfStatistics);
            this.panelStatistics.Controls.Add(this.txtMinIEOfStatistics);
            this.panelStatistics.Controls.Add(this.lblAveRROfStatistics);
            this.panelStatistics.Controls.Add(this.txtAveRROfStatistics);
            this.panelStatistics.Controls.Add(this.lblMaxRROfStatistics);
            this.panelStatistics.Controls.Add(this.txtMaxRROfStatistics);
            this.panelStatistics.Controls.Add(this.lblMinRROfStatistics);
            this.panelStatistics.Controls.Add(this.txtMinRROfStatistics);
            this.panelStatistics.Controls.Add(this.lblAveSPO2OfStatistics);
            this.panelStatistics.Controls.Add(this.txtAveSPO2OfStatistics);
            this.panelStatistics.Controls.Add(this.lblMaxSPO2OfStatistics);
            this.panelStatistics.Controls.Add(this.txtMaxSPO2OfStatistics);
            this.panelStatistics.Controls.Add(this.lblMinSPO2OfStatistics);
            this.panelStatistics.Controls.Add(this.txtMinSPO2OfStatistics);
            this.panelStatistics.Controls.Add(this.lblODIOfStatistics);
            this.panelStatistics.Controls.Add(this.txtODIOfStatistics);
            this.panelStatistics.Controls.Add(this.lblAvePROfStatistics);
            this.panelStatistics.Controls.Add(this.txtAvePROfStatistics);
            this.panelStatistics.Controls.Add(this.lblMaxPROfStatistics);
            this.panelStatistics.Controls.Add(this.txtMaxPROfStatistics);
            this.panelStatistics.Controls.Add(this.lblMinPROfStatistics);
            this.panelStatistics.Controls.Add(this.txtMinPROfStatistics);
            this.panelStatistics.Controls.Add(this.lblArgsOfStatistics);
            this.panelStatistics.Controls.Add(this.txtArgsOfStatistics);
            this.panelStatistics.AutoScroll = true;
            this.panelStatistics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelStatistics.Name = "panelStatistics";
            // 
            // lblModOfStatistics
            // 
            this.lblModOfStatistics.AutoSize = true;
            this.lblModOfStatistics.Name = "lblModOfStatistics";
            // 
            // txtModOfStatistics
            // 
            this.txtModOfStatistics.AutoSize = true;
            this.txtModOfStatistics.Name = "txtModOfStatistics";
            this.txtModOfStatistics.Text = "--";
            // 
            // lblPintOfStatistics
            // 
            this.lblPintOfStatistics.AutoSize = true;
            this.lblPintOfStatistics.Name = "lblPintOfStatistics";
            // 
            // txtPintOfStatistics
            // 
            this.txtPintOfStatistics.AutoSize = true;
            this.txtPintOfStatistics.Name = "txtPintOfStatistics";
            this.txtPintOfStatistics.Text = "--";
            // 
            // lblSetPOfStatistics
            // 
            this.lblSetPOfStatistics.AutoSize = true;
            this.lblSetPOfStatistics.Name = "lblSetPOfStatistics";
            // 
            // txtSetPOfStatistics
            // 
            this.txtSetPOfStatistics.AutoSize = true;
            this.txtSetPOfStatistics.Name = "txtSetPOfStatistics";
            this.txtSetPOfStatistics.Text = "--";
            // 
            // lblEPAPOfStatistics
            // 
            this.lblEPAPOfStatistics.AutoSize = true;
            this.lblEPAPOfStatistics.Name = "lblEPAPOfStatistics";
            // 
            // txtEPAPOfStatistics
            // 
            this.txtEPAPOfStatistics.AutoSize = true;
            this.txtEPAPOfStatistics.Name = "txtEPAPOfStatistics";
            this.txtEPAPOfStatistics.Text = "--";
            // 
            // lblIPAPOfStatistics
            // 
            this.lblIPAPOfStatistics.AutoSize = true;
            this.lblIPAPOfStatistics.Name = "lblIPAPOfStatistics";
            // 
            // txtIPAPOfStatistics
            // 
            this.txtIPAPOfStatistics.AutoSize = true;
            this.txtIPAPOfStatistics.Name = "txtIPAPOfStatistics";
            this.txtIPAPOfStatistics.Text = "--";
            // 
            // lblMaxPOfStatistics
            // 
            this.lblMaxPOfStatistics.AutoSize = true;
            this.lblMaxPOfStatistics.Name = "lblMaxPOfStatistics";
            // 
            // txtMaxPOfStatistics
            // 
            this.txtMaxPOfStatistics.AutoSize = true;
            this.txtMaxPOfStatistics.Name = "txtMaxPOfStatistics";
            this.txtMaxPOfStatistics.Text = "--";
            // 
            // lblMinPOfOfStatistics
            // 
            this.lblMinPOfOfStatistics.AutoSize = true;
            this.lblMinPOfOfStatistics.Name = "lblMinPOfOfStatistics";
            // 
            // txtMinPOfOfStatistics
            // 
            this.txtMinPOfOfStatistics.AutoSize = true;
            this.txtMinPOfOfStatistics.Name = "txtMinPOfOfStatistics";
            this.txtMinPOfOfStatistics.Text = "--";
            // 
            // lblMaxIPAPOfStatistics_Set
            // 
            this.lblMaxIPAPOfStatistics_Set.AutoSize = true;
            this.lblMaxIPAPOfStatistics_Set.Name = "lblMaxIPAPOfStatistics_Set";
            // 
            // txtMaxIPAPOfStatistics_Set
            // 
            this.txtMaxIPAPOfStatistics_Set.AutoSize = true;
            this.txtMaxIPAPOfStatistics_Set.Name = "txtMaxIPAPOfStatistics_Set";
            this.txtMaxIPAPOfStatistics_Set.Text = "--";
            // 
            // lblMinIPAPOfStatistics_Set
            // 
            this.lblMinIPAPOfStatistics_Set.AutoSize = true;
            this.lblMinIPAPOfStatistics_Set.Name = "lblMinIPAPOfStatistics_Set";
            // 
            // txtMinIPAPOfStatistics_Set
            // 
            this.txtMinIPAPOfStatistics_Set.AutoSize = true;
            this.txtMinIPAPOfStatistics_Set.Name = "txtMinIPAPOfStatistics_Set";
            this.txtMinIPAPOfStatistics_Set.Text = "--";
            // 
            // lblMinEPAPOfStatistics_Set
            // 
            this.lblMinEPAPOfStatistics_Set.AutoSize = true;
            this.lblMinEPAPOfStatistics_Set.Name = "lblMinEPAPOfStatistics_Set";
            // 
            // txtMinEPAPOfStatistics_Set
            // 
            this.txtMinEPAPOfStatistics_Set.AutoSize = true;
            this.txtMinEPAPOfStatistics_Set.Name = "txtMinEPAPOfStatistics_Set";
            this.txtMinEPAPOfStatistics_Set.Text = "--";
            // 
            // lblMaxPSOfStatistics
            // 
            this.lblMaxPSOfStatistics.AutoSize = true;
            this.lblMaxPSOfStatistics.Name = "lblMaxPSOfStatistics";
            // 
            // txtMaxPSOfStatistics
            // 
            this.txtMaxPSOfStatistics.AutoSize = true;
            this.txtMaxPSOfStatistics.Name = "txtMaxPSOfStatistics";
            this.txtMaxPSOfStatistics.Text = "--";
            // 
            // lblMinPSOfStatistics
            // 
            this.lblMinPSOfStatistics.AutoSize = true;
            this.lblMinPSOfStatistics.Name = "lblMinPSOfStatistics";
            // 
            // txtMinPSOfStatistics
            // 
            this.txtMinPSOfStatistics.AutoSize = true;
            this.txtMinPSOfStatistics.Name = "txtMinPSOfStatistics";
            this.txtMinPSOfStatistics.Text = "--";
            // 
            // lblPsOfStatistics
            // 
            this.lblPsOfStatistics.AutoSize = true;
            this.lblPsOfStatistics.Name = "lblPsOfStatistics";
            this.lblPsOfStatistics.Click += new System.EventHandler(this.lblPsOfStatistics_Click);
            // 
            // txtPsOfStatistics
            // 
            this.txtPsOfStatistics.AutoSize = true;
            this.txtPsOfStatistics.Name = "txtPsOfStatistics";
            this.txtPsOfStatistics.Text = "--";
            // 
            // lblFPSLevelOfStatistics
            // 
            this.lblFPSLevelOfStatistics.AutoSize = true;
            this.lblFPSLevelOfStatistics.Name = "lblFPSLevelOfStatistics";
            // 
            // txtFPSLevelOfStatistics
            // 
            this.txtFPSLevelOfStatistics.AutoSize = true;
            this.txtFPSLevelOfStatistics.Name = "txtFPSLevelOfStatistics";
            this.txtFPSLevelOfStatistics.Text = "--";
            // 
            // lblVTOfStatistics
            // 
            this.lblVTOfStatistics.AutoSize = true;
            this.lblVTOfStatistics.Name = "lblVTOfStatistics";
            // 
            // txtVTOfStatistics
            // 
            this.txtVTOfStatistics.AutoSize = true;
            this.txtVTOfStatistics.Name = "txtVTOfStatistics";
            this.txtVTOfStatistics.Text = "--";
            // 
            // lblRROfStatistics
            // 
            this.lblRROfStatistics.AutoSize = true;
            this.lblRROfStatistics.Name = "lblRROfStatistics";
            // 
            // txtRROfStatistics
            // 
            this.txtRROfStatistics.AutoSize = true;
            this.txtRROfStatistics.Name = "txtRROfStatistics";
            this.txtRROfStatistics.Text = "--";
            // 
            // lblRaiseTimeOfStatistics
            // 
            this.lblRaiseTimeOfStatistics.AutoSize = true;
            this.lblRaiseTimeOfStatistics.Name = "lblRaiseTimeOfStatistics";
            // 
            // txtRaiseTimeOfStatistics
            // 
            this.txtRaiseTimeOfStatistics.AutoSize = true;
            this.txtRaiseTimeOfStatistics.Name = "txtRaiseTimeOfStatistics";
            this.txtRaiseTimeOfStatistics.Text = "--";
            // 
            // lblTriOfStatistics
            // 
            this.lblTriOfStatistics.AutoSize = true;
            this.lblTriOfStatistics.Name = "lblTriOfStatistics";
            // 
            // txtTriOfStatistics
            // 
            this.txtTriOfStatistics.AutoSize = true;
            this.txtTriOfStatistics.Name = "txtTriOfStatistics";
            this.txtTriOfStatistics.Text = "--";
            // 
            // lblCycleOfStatistics
            // 
            this.lblCycleOfStatistics.AutoSize = true;
            this.lblCycleOfStatistics.Name = "lblCycleOfStatistics";
            // 
            // txtCycleOfStatistics
            // 
            this.txtCycleOfStatistics.AutoSize = true;
            this.txtCycleOfStatistics.Name = "txtCycleOfStatistics";
            this.txtCycleOfStatistics.Text = "--";
            // 
            // lblIEOfStatistics
            // 
            this.lblIEOfStatistics.AutoSize = true;
            this.lblIEOfStatistics.Name = "lblIEOfStatistics";
            // 
            // txtIEOfStatistics
            // 
            this.txtIEOfStatistics.AutoSize = true;
            this.txtIEOfStatistics.Name = "txtIEOfStatistics";
            this.txtIEOfStatistics.Text = "--";
            // 
            // lblRampOfStatistics
            // 
            this.lblRampOfStatistics.AutoSize = true;
            this.lblRampOfStatistics.Name = "lblRampOfStatistics";
            // 
            // txtRAMPOfStatistics
            // 
            this.txtRAMPOfStatistics.AutoSize = true;
            this.txtRAMPOfStatistics.Name = "txtRAMPOfStatistics";
            this.txtRAMPOfStatistics.Text = "--";
            // 
            // lblHumidityLevelOfStatistics
            // 
            this.lblHumidityLevelOfStatistics.AutoSize = true;
            this.lblHumidityLevelOfStatistics.Name = "lblHumidityLevelOfStatistics";
            // 
            // txtHumidityLevelOfStatistics
            // 
            this.txtHumidityLevelOfStatistics.AutoSize = true;
            this.txtHumidityLevelOfStatistics.Name = "txtHumidityLevelOfStatistics";
            this.txtHumidityLevelOfStatistics.Text = "--";
            // 
            // lblHeatedTubeOfStatistics
            // 
            this.lblHeatedTubeOfStatistics.AutoSize = true;
            this.lblHeatedTubeOfStatistics.Name = "lblHeatedTubeOfStatistics";
            // 
            // txtHeatedTubeOfStatistics
            // 
            this.txtHeatedTubeOfStatistics.AutoSize = true;
            this.txtHeatedTubeOfStatistics.Name = "txtHeatedTubeOfStatistics";
            this.txtHeatedTubeOfStatistics.Text = "--";
            // 
            // lblStartTimeOfStatistics
            // 
            this.lblStartTimeOfStatistics.AutoSize = true;
            this.lblStartTimeOfStatistics.Name = "lblStartTimeOfStatistics";
            // 
            // txtStartTimeOfStatistics
            // 
            this.txtStartTimeOfStatistics.AutoSize = true;
            this.txtStartTimeOfStatistics.Name = "txtStartTimeOfStatistics";
            this.txtStartTimeOfStatistics.Text = "--";
            // 
            // lblEndTimeOfStatistics
            // 
            this.lblEndTimeOfStatistics.AutoSize = true;
            this.lblEndTimeOfStatistics.Name = "lblEndTimeOfStatistics";
            // 
            // txtEndTimeOfStatistics
            // 
            this.txtEndTimeOfStatistics.AutoSize = true;
            this.txtEndTimeOfStatistics.Name = "txtEndTimeOfStatistics";
            this.txtEndTimeOfStatistics.Text = "--";
            // 
            // lblTcoutOfStatistics
            // 
            this.lblTcoutOfStatistics.AutoSize = true;
            this.lblTcoutOfStatistics.Name = "lblTcoutOfStatistics";
            // 
            // txtTcoutOfStatistics
            // 
            this.txtTcoutOfStatistics.AutoSize = true;
            this.txtTcoutOfStatistics.Name = "txtTcoutOfStatistics";
            this.txtTcoutOfStatistics.Text = "--";
            // 
            // lblAveIPAPOfStatistics
            // 
            this.lblAveIPAPOfStatistics.AutoSize = true;
            this.lblAveIPAPOfStatistics.Name = "lblAveIPAPOfStatistics";
            // 
            // txtAveIPAPOfStatistics
            // 
            this.txtAveIPAPOfStatistics.AutoSize = true;
            this.txtAveIPAPOfStatistics.Name = "txtAveIPAPOfStatistics";
            this.txtAveIPAPOfStatistics.Text = "--";
            // 
            // lblP90IPAPOfOfStatistics_Data
            // 
            this.lblP90IPAPOfOfStatistics_Data.AutoSize = true;
            this.lblP90IPAPOfOfStatistics_Data.Name = "lblP90IPAPOfOfStatistics_Data";
            // 
            // txtP90IPAPOfOfStatistics_Data
            // 
            this.txtP90IPAPOfOfStatistics_Data.AutoSize = true;
            this.txtP90IPAPOfOfStatistics_Data.Name = "txtP90IPAPOfOfStatistics_Data";
            this.txtP90IPAPOfOfStatistics_Data.Text = "--";
            // 
            // lblMaxIPAPOfOfStatistics_Data
            // 
            this.lblMaxIPAPOfOfStatistics_Data.AutoSize = true;
            this.lblMaxIPAPOfOfStatistics_Data.Name = "lblMaxIPAPOfOfStatistics_Data";
            // 
            // txtMaxIPAPOfOfStatistics_Data
            // 
            this.txtMaxIPAPOfOfStatistics_Data.AutoSize = true;
            this.txtMaxIPAPOfOfStatistics_Data.Name = "txtMaxIPAPOfOfStatistics_Data";
            this.txtMaxIPAPOfOfStatistics_Data.Text = "--";
            // 
            // lblMinIPAPOfOfStatistics_Data
            // 
            this.lblMinIPAPOfOfStatistics_Data.AutoSize = true;
            this.lblMinIPAPOfOfStatistics_Data.Name = "lblMinIPAPOfOfStatistics_Data";
            // 
            // txtMinIPAPOfOfStatistics_Data
            // 
            this.txtMinIPAPOfOfStatistics_Data.AutoSize = true;
            this.txtMinIPAPOfOfStatistics_Data.Name = "txtMinIPAPOfOfStatistics_Data";
            this.txtMinIPAPOfOfStatistics_Data.Text = "--";
            // 
            // lblAveEPAPOfStatistics
            // 
            this.lblAveEPAPOfStatistics.AutoSize = true;
            this.lblAveEPAPOfStatistics.Name = "lblAveEPAPOfStatistics";
            this.lblAveEPAPOfStatistics.Click += new System.EventHandler(this.lblAveEPAPOfStatistics_Click);
            // 
            // txtAveEPAPOfStatistics
            // 
            this.txtAveEPAPOfStatistics.AutoSize = true;
            this.txtAveEPAPOfStatistics.Name = "txtAveEPAPOfStatistics";
            this.txtAveEPAPOfStatistics.Text = "--";
            // 
            // lblP90EPAPOfOfStatistics_Data
            // 
            this.lblP90EPAPOfOfStatistics_Data.AutoSize = true;
            this.lblP90EPAPOfOfStatistics_Data.Name = "lblP90EPAPOfOfStatistics_Data";
            // 
            // txtP90EPAPOfOfStatistics_Data
            // 
            this.txtP90EPAPOfOfStatistics_Data.AutoSize = true;
            this.txtP90EPAPOfOfStatistics_Data.Name = "txtP90EPAPOfOfStatistics_Data";
            this.txtP90EPAPOfOfStatistics_Data.Text = "--";
            // 
            // lblMaxEPAPOfOfStatistics_Data
            // 
            this.lblMaxEPAPOfOfStatistics_Data.AutoSize = true;
            this.lblMaxEPAPOfOfStatistics_Data.Name = "lblMaxEPAPOfOfStatistics_Data";
            // 
            // txtMaxEPAPOfOfStatistics_Data
            // 
            this.txtMaxEPAPOfOfStatistics_Data.AutoSize = true;
            this.txtMaxEPAPOfOfStatistics_Data.Name = "txtMaxEPAPOfOfStatistics_Data";
            this.txtMaxEPAPOfOfStatistics_Data.Text = "--";
            // 
            // lblMinEPAPOfOfStatistics_Data
            // 
            this.lblMinEPAPOfOfStatistics_Data.AutoSize = true;
            this.lblMinEPAPOfOfStatistics_Data.Name = "lblMinEPAPOfOfStatistics_Data";
            // 
            // txtMinEPAPOfOfStatistics_Data
            // 
            this.txtMinEPAPOfOfStatistics_Data.AutoSize = true;
            this.txtMinEPAPOfOfStatistics_Data.Name = "txtMinEPAPOfOfStatistics_Data";
            this.txtMinEPAPOfOfStatistics_Data.Text = "--";
            // 
            // lblAvgPOfStatistics
            // 
            this.lblAvgPOfStatistics.AutoSize = true;
            this.lblAvgPOfStatistics.Name = "lblAvgPOfStatistics";
            // 
            // txtAvgPOfStatistics
            // 
            this.txtAvgPOfStatistics.AutoSize = true;
            this.txtAvgPOfStatistics.Name = "txtAvgPOfStatistics";
            this.txtAvgPOfStatistics.Text = "--";
            // 
            // lblP90OfStatistics
            // 
            this.lblP90OfStatistics.AutoSize = true;
            this.lblP90OfStatistics.Name = "lblP90OfStatistics";
            // 
            // txtP90OfStatistics
            // 
            this.txtP90OfStatistics.AutoSize = true;
            this.txtP90OfStatistics.Name = "txtP90OfStatistics";
            this.txtP90OfStatistics.Text = "--";
            // 
            // lblRealMaxPOfStatistics
            // 
            this.lblRealMaxPOfStatistics.AutoSize = true;
            this.lblRealMaxPOfStatistics.Name = "lblRealMaxPOfStatistics";
            // 
            // txtRealMaxPOfStatistics
            // 
            this.txtRealMaxPOfStatistics.AutoSize = true;
            this.txtRealMaxPOfStatistics.Name = "txtRealMaxPOfStatistics";
            this.txtRealMaxPOfStatistics.Text = "--";
            // 
            // lblRealMinPOfStatistics
            // 
            this.lblRealMinPOfStatistics.AutoSize = true;
            this.lblRealMinPOfStatistics.Name = "lblRealMinPOfStatistics";
            // 
            // txtRealMinPOfStatistics
            // 
            this.txtRealMinPOfStatistics.AutoSize = true;
            this.txtRealMinPOfStatistics.Name = "txtRealMinPOfStatistics";
            this.txtRealMinPOfStatistics.Text = "--";
            // 
            // lblOAIOfStatistics
            // 
            this.lblOAIOfStatistics.AutoSize = true;
            this.lblOAIOfStatistics.Name = "lblOAIOfStatistics";
            this.lblOAIOfStatistics.Text = "OAI：";
            // 
            // txtOAIOfStatistics
            // 
            this.txtOAIOfStatistics.AutoSize = true;
            this.txtOAIOfStatistics.Name = "txtOAIOfStatistics";
            this.txtOAIOfStatistics.Text = "--";
            // 
            // lblCAIOfStatistics
            // 
            this.lblCAIOfStatistics.AutoSize = true;
            this.lblCAIOfStatistics.Name = "lblCAIOfStatistics";
            this.lblCAIOfStatistics.Text = "CAI：";
            // 
            // txtCAIOfStatistics
            // 
            this.txtCAIOfStatistics.AutoSize = true;
            this.txtCAIOfStatistics.Name = "txtCAIOfStatistics";
            this.txtCAIOfStatistics.Text = "--";
            // 
            // lblHIOfOfStatistics
            // 
            this.lblHIOfOfStatistics.AutoSize = true;
            this.lblHIOfOfStatistics.Name = "lblHIOfOfStatistics";
            this.lblHIOfOfStatistics.Text = "HI：";
            // 
            // txtHIOfOfStatistics
            // 
            this.txtHIOfOfStatistics.AutoSize = true;
            this.txtHIOfOfStatistics.Name = "txtHIOfOfStatistics";
            this.txtHIOfOfStatistics.Text = "--";
            // 
            // lblAHIOfStatistics
            // 
            this.lblAHIOfStatistics.AutoSize = true;
            this.lblAHIOfStatistics.Name = "lblAHIOfStatistics";
            this.lblAHIOfStatistics.Text = "AHI：";
            // 
            // txtAlHIOfStatistics
            // 
            this.txtAlHIOfStatistics.AutoSize = true;
            this.txtAlHIOfStatistics.Name = "txtAlHIOfStatistics";
            this.txtAlHIOfStatistics.Text = "--";
            // 
            // lblSiOfStatistics
            // 
            this.lblSiOfStatistics.AutoSize = true;
            this.lblSiOfStatistics.Name = "lblSiOfStatistics";
            this.lblSiOfStatistics.Text = "SI：";
            // 
            // txtSiOfStatistics
            // 
            this.txtSiOfStatistics.AutoSize = true;
            this.txtSiOfStatistics.Name = "txtSiOfStatistics";
            this.txtSiOfStatistics.Text = "--";
            // 
            // lblFLOfStatistics
            // 
            this.lblFLOfStatistics.AutoSize = true;
            this.lblFLOfStatistics.Name = "lblFLOfStatistics";
            this.lblFLOfStatistics.Text = "FL：";
            // 
            // txtFLOfStatistics
            // 
            this.txtFLOfStatistics.AutoSize = true;
            this.txtFLOfStatistics.Name = "txtFLOfStatistics";
            this.txtFLOfStatistics.Text = "--";
            // 
            // lblRERAOfStatistics
            // 
            this.lblRERAOfStatistics.AutoSize = true;
            this.lblRERAOfStatistics.Name = "lblRERAOfStatistics";
            this.lblRERAOfStatistics.Text = "RERA：";
            // 
            // txtRERAOfStatistics
            // 
            this.txtRERAOfStatistics.AutoSize = true;
            this.txtRERAOfStatistics.Name = "txtRERAOfStatistics";
            this.txtRERAOfStatistics.Text = "--";
            // 
            // lblCSROfStatistics
            // 
            this.lblCSROfStatistics.AutoSize = true;
            this.lblCSROfStatistics.Name = "lblCSROfStatistics";
            this.lblCSROfStatistics.Text = "CSR：";
            // 
            // txtCSROfStatistics
            // 
            this.txtCSROfStatistics.AutoSize = true;
            this.txtCSROfStatistics.Name = "txtCSROfStatistics";
            this.txtCSROfStatistics.Text = "--";
            // 
            // lblAveLVTOfStatistics
            // 
            this.lblAveLVTOfStatistics.AutoSize = true;
            this.lblAveLVTOfStatistics.Name = "lblAveLVTOfStatistics";
            // 
            // txtAveLVTOfStatistics
            // 
            this.txtAveLVTOfStatistics.AutoSize = true;
            this.txtAveLVTOfStatistics.Name = "txtAveLVTOfStatistics";
            this.txtAveLVTOfStatistics.Text = "--";
            // 
            // lblMaxLVTOfStatistics
            // 
            this.lblMaxLVTOfStatistics.AutoSize = true;
            this.lblMaxLVTOfStatistics.Name = "lblMaxLVTOfStatistics";
            // 
            // txtMaxLVTOfStatistics
            // 
            this.txtMaxLVTOfStatistics.AutoSize = true;
            this.txtMaxLVTOfStatistics.Name = "txtMaxLVTOfStatistics";
            this.txtMaxLVTOfStatistics.Text = "--";
            // 
            // lblMinLVTOfStatistics
            // 
            this.lblMinLVTOfStatistics.AutoSize = true;
            this.lblMinLVTOfStatistics.Name = "lblMinLVTOfStatistics";
            // 
            // txtMinLVTOfStatistics
            // 
            this.txtMinLVTOfStatistics.AutoSize = true;
            this.txtMinLVTOfStatistics.Name = "txtMinLVTOfStatistics";
            this.txtMinLVTOfStatistics.Text = "--";
            // 
            // lblAveVTOfStatistics
            // 
            this.lblAveVTOfStatistics.AutoSize = true;
            this.lblAveVTOfStatistics.Name = "lblAveVTOfStatistics";
            // 
            // txtAveVTOfStatistics
            // 
            this.txtAveVTOfStatistics.AutoSize = true;
            this.txtAveVTOfStatistics.Name = "txtAveVTOfStatistics";
            this.txtAveVTOfStatistics.Text = "--";
            // 
            // lblMaxVTOfStatistics
            // 
            this.lblMaxVTOfStatistics.AutoSize = true;
            this.lblMaxVTOfStatistics.Name = "lblMaxVTOfStatistics";
            // 
            // txtMaxVTOfStatistics
            // 
            this.txtMaxVTOfStatistics.AutoSize = true;
            this.txtMaxVTOfStatistics.Name = "txtMaxVTOfStatistics";
            this.txtMaxVTOfStatistics.Text = "--";
            // 
            // lblMinVTOfStatistics
            // 
            this.lblMinVTOfStatistics.AutoSize = true;
            this.lblMinVTOfStatistics.Name = "lblMinVTOfStatistics";
            // 
            // txtMinVTOfStatistics
            // 
            this.txtMinVTOfStatistics.AutoSize = true;
            this.txtMinVTOfStatistics.Name = "txtMinVTOfStatistics";
            this.txtMinVTOfStatistics.Text = "--";
            // 
            // lblAveMVOfStatistics
            // 
            this.lblAveMVOfStatistics.AutoSize = true;
            this.lblAveMVOfStatistics.Name = "lblAveMVOfStatistics";
            // 
            // txtAveMVOfStatistics
            // 
            this.txtAveMVOfStatistics.AutoSize = true;
            this.txtAveMVOfStatistics.Name = "txtAveMVOfStatistics";
            this.txtAveMVOfStatistics.Text = "--";
            // 
            // lblMaxMVOfStatistics
            // 
            this.lblMaxMVOfStatistics.AutoSize = true;
            this.lblMaxMVOfStatistics.Name = "lblMaxMVOfStatistics";
            // 
            // txtMaxMVOfStatistics
            // 
            this.txtMaxMVOfStatistics.AutoSize = true;
            this.txtMaxMVOfStatistics.Name = "txtMaxMVOfStatistics";
            this.txtMaxMVOfStatistics.Text = "--";
            // 
            // lblMinMVOfStatistics
            // 
            this.lblMinMVOfStatistics.AutoSize = true;
            this.lblMinMVOfStatistics.Name = "lblMinMVOfStatistics";
            // 
            // txtMinMVOfStatistics
            // 
            this.txtMinMVOfStatistics.AutoSize = true;
            this.txtMinMVOfStatistics.Name = "txtMinMVOfStatistics";
            this.txtMinMVOfStatistics.Text = "--";
            // 
            // lblAveIEOfStatistics
            // 
            this.lblAveIEOfStatistics.AutoSize = true;
            this.lblAveIEOfStatistics.Name = "lblAveIEOfStatistics";
            // 
            // txtAveIEOfStatistics
            // 
            this.txtAveIEOfStatistics.AutoSize = true;
            this.txtAveIEOfStatistics.Name = "txtAveIEOfStatistics";
            this.txtAveIEOfStatistics.Text = "--";
            // 
            // lblMaxIEOfStatistics
            // 
            this.lblMaxIEOfStatistics.AutoSize = true;
            this.lblMaxIEOfStatistics.Name = "lblMaxIEOfStatistics";
            // 
            // txtMaxIEOfStatistics
            // 
            this.txtMaxIEOfStatistics.AutoSize = true;
            this.txtMaxIEOfStatistics.Name = "txtMaxIEOfStatistics";
            this.txtMaxIEOfStatistics.Text = "--";
            // 
            // lblMinIEOfStatistics
            // 
            this.lblMinIEOfStatistics.AutoSize = true;
            this.lblMinIEOfStatistics.Name = "lblMinIEOfStatistics";
            // 
            // txtMinIEOfStatistics
            // 
            this.txtMinIEOfStatistics.AutoSize = true;
            this.txtMinIEOfStatistics.Name = "txtMinIEOfStatistics";
            this.txtMinIEOfStatistics.Text = "--";
            // 
            // lblAveRROfStatistics
            // 
            this.lblAveRROfStatistics.AutoSize = true;
            this.lblAveRROfStatistics.Name = "lblAveRROfStatistics";
            // 
            // txtAveRROfStatistics
            // 
            this.txtAveRROfStatistics.AutoSize = true;
            this.txtAveRROfStatistics.Name = "txtAveRROfStatistics";
            this.txtAveRROfStatistics.Text = "--";
            // 
            // lblMaxRROfStatistics
            // 
            this.lblMaxRROfStatistics.AutoSize = true;
            this.lblMaxRROfStatistics.Name = "lblMaxRROfStatistics";
            // 
            // txtMaxRROfStatistics
            // 
            this.txtMaxRROfStatistics.AutoSize = true;
            this.txtMaxRROfStatistics.Name = "txtMaxRROfStatistics";
            this.txtMaxRROfStatistics.Text = "--";
            // 
            // lblMinRROfStatistics
            // 
            this.lblMinRROfStatistics.AutoSize = true;
            this.lblMinRROfStatistics.Name = "lblMinRROfStatistics";
            // 
            // txtMinRROfStatistics
            // 
            this.txtMinRROfStatistics.AutoSize = true;
            this.txtMinRROfStatistics.Name = "txtMinRROfStatistics";
            this.txtMinRROfStatistics.Text = "--";
            // 
            // lblAveSPO2OfStatistics
            // 
            this.lblAveSPO2OfStatistics.AutoSize = true;
            this.lblAveSPO2OfStatistics.Name = "lblAveSPO2OfStatistics";
            // 
            // txtAveSPO2OfStatistics
            // 
            this.txtAveSPO2OfStatistics.AutoSize = true;
            this.txtAveSPO2OfStatistics.Name = "txtAveSPO2OfStatistics";
            this.txtAveSPO2OfStatistics.Text = "--";
            // 
            // lblMaxSPO2OfStatistics
            // 
            this.lblMaxSPO2OfStatistics.AutoSize = true;
            this.lblMaxSPO2OfStatistics.Name = "lblMaxSPO2OfStatistics";
            // 
            // txtMaxSPO2OfStatistics
            // 
            this.txtMaxSPO2OfStatistics.AutoSize = true;
            this.txtMaxSPO2OfStatistics.Name = "txtMaxSPO2OfStatistics";
            this.txtMaxSPO2OfStatistics.Text = "--";
            // 
            // lblMinSPO2OfStatistics
            // 
            this.lblMinSPO2OfStatistics.AutoSize = true;
            this.lblMinSPO2OfStatistics.Name = "lblMinSPO2OfStatistics";
            this.lblMinSPO2OfStatistics.Click += new System.EventHandler(this.lblMinSPO2OfStatistics_Click);
            // 
            // txtMinSPO2OfStatistics
            // 
            this.txtMinSPO2OfStatistics.AutoSize = true;
            this.txtMinSPO2OfStatistics.Name = "txtMinSPO2OfStatistics";
            this.txtMinSPO2OfStatistics.Text = "--";
            // 
            // lblODIOfStatistics
            // 
            this.lblODIOfStatistics.AutoSize = true;
            this.lblODIOfStatistics.Name = "lblODIOfStatistics";
            this.lblODIOfStatistics.Text = "ODI：";
            // 
            // txtODIOfStatistics
            // 
            this.txtODIOfStatistics.AutoSize = true;
            this.txtODIOfStatistics.Name = "txtODIOfStatistics";
            this.txtODIOfStatistics.Text = "--";
            // 
            // lblAvePROfStatistics
            // 
            this.lblAvePROfStatistics.AutoSize = true;
            this.lblAvePROfStatistics.Name = "lblAvePROfStatistics";
            // 
            // txtAvePROfStatistics
            // 
            this.txtAvePROfStatistics.AutoSize = true;
            this.txtAvePROfStatistics.Name = "txtAvePROfStatistics";
            this.txtAvePROfStatistics.Text = "--";
            // 
            // lblMaxPROfStatistics
            // 
            this.lblMaxPROfStatistics.AutoSize = true;
            this.lblMaxPROfStatistics.Name = "lblMaxPROfStatistics";
            // 
            // txtMaxPROfStatistics
            // 
            this.txtMaxPROfStatistics.AutoSize = true;
            this.txtMaxPROfStatistics.Name = "txtMaxPROfStatistics";
            this.txtMaxPROfStatistics.Text = "--";
            // 
            // lblMinPROfStatistics
            // 
            this.lblMinPROfStatistics.AutoSize = true;
            this.lblMinPROfStatistics.Name = "lblMinPROfStatistics";
            // 
            // txtMinPROfStatistics
            // 
            this.txtMinPROfStatistics.AutoSize = true;
            this.txtMinPROfStatistics.Name = "txtMinPROfStatistics";
            this.txtMinPROfStatistics.Text = "--";
            // 
            // lblArgsOfStatistics
            // 
            this.lblArgsOfStatistics.AutoSize = true;
            this.lblArgsOfStatistics.Name = "lblArgsOfStatistics";
            // 
            // txtArgsOfStatistics
            // 
            this.txtArgsOfStatistics.AutoSize = true;
            this.txtArgsOfStatistics.Name = "txtArgsOfStatistics";
            this.txtArgsOfStatistics.Text = "--";
            this.txtArgsOfStatistics.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.txtArgsOfStatistics_LinkClicked);
            // 
            // tbpDetailChart
            // 
            this.tbpDetailChart.Controls.Add(this.scDetail);
            this.tbpDetailChart.Name = "tbpDetailChart";
            // 
            // scDetail
            // 
            this.scDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scDetail.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.scDetail.Panel1.Controls.Add(this.panelPicBox);
            this.scDetail.Panel1.Controls.Add(this.hBDetailPic);
            this.scDetail.Panel1.Controls.Add(this.panelPicTop);
            this.scDetail.Panel1.Controls.Add(this.flowLayoutPanel1);
            this.scDetail.Panel2.Controls.Add(this.panelPicBottom);
            this.scDetail.Name = "scDetail";
            this.scDetail.Size = new System.Drawing.Size(1000, 760);
            this.scDetail.SplitterDistance = 370;
            this.scDetail.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
            this.scDetail.VisibleChanged += new System.EventHandler(this.scDetail_VisibleChanged);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.labelDateTime);
            this.flowLayoutPanel1.Controls.Add(this.labelMod);
            this.flowLayoutPanel1.Controls.Add(this.labelPressIPAP);
            this.flowLayoutPanel1.Controls.Add(this.labelPressEPAP);
            this.flowLayoutPanel1.Controls.Add(this.lblSetPress);
            this.flowLayoutPanel1.Controls.Add(this.labelLV);
            this.flowLayoutPanel1.Controls.Add(this.labelVT);
            this.flowLayoutPanel1.Controls.Add(this.labelMV);
            this.flowLayoutPanel1.Controls.Add(this.labelBMP);
            this.flowLayoutPanel1.Controls.Add(this.labelIE);
            this.flowLayoutPanel1.Controls.Add(this.labelSpo);
            this.flowLayoutPanel1.Controls.Add(this.labelPR);
            this.flowLayoutPanel1.Controls.Add(this.lblSetTidalVolume);
            this.flowLayoutPanel1.Controls.Add(this.lblSetRR);
            this.flowLayoutPanel1.Controls.Add(this.lblSetIE);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1000, 44);
            // 
            // labelDateTime
            // 
            this.labelDateTime.AutoSize = true;
            this.labelDateTime.Margin = new System.Windows.Forms.Padding(10, 4, 10, 0);
            this.labelDateTime.Name = "labelDateTime";
            // 
            // labelMod
            // 
            this.labelMod.AutoSize = true;
            this.labelMod.Margin = new System.Windows.Forms.Padding(10, 4, 10, 0);
            this.labelMod.Name = "labelMod";
            // 
            // labelPressIPAP
            // 
            this.labelPressIPAP.AutoSize = true;
            this.labelPressIPAP.Margin = new System.Windows.Forms.Padding(10, 4, 10, 0);
            this.labelPressIPAP.Name = "labelPressIPAP";
            this.labelPressIPAP.Click += new System.EventHandler(this.labelPressIPAP_Click);
            // 
            // labelPressEPAP
            // 
            this.labelPressEPAP.AutoSize = true;
            this.labelPressEPAP.Margin = new System.Windows.Forms.Padding(10, 4, 10, 0);
            this.labelPressEPAP.Name = "labelPressEPAP";
            this.labelPressEPAP.Click += new System.EventHandler(this.labelPressEPAP_Click);
            // 
            // lblSetPress
            // 
            this.lblSetPress.AutoSize = true;
            this.lblSetPress.Margin = new System.Windows.Forms.Padding(10, 4, 10, 0);
            this.lblSetPress.Name = "lblSetPress";
            this.lblSetPress.Click += new System.EventHandler(this.lblSetPress_Click);
            // 
            // labelLV
            // 
            this.labelLV.AutoSize = true;
            this.labelLV.Margin = new System.Windows.Forms.Padding(10, 4, 10, 0);
            this.labelLV.Name = "labelLV";
            this.labelLV.Click += new System.EventHandler(this.labelLV_Click);
            // 
            // labelVT
            // 
            this.labelVT.AutoSize = true;
            this.labelVT.Margin = new System.Windows.Forms.Padding(10, 4, 10, 0);
            this.labelVT.Name = "labelVT";
            this.labelVT.Click += new System.EventHandler(this.labelVT_Click);
            // 
            // labelMV
            // 
            this.labelMV.AutoSize = true;
            this.labelMV.Margin = new System.Windows.Forms.Padding(10, 4, 10, 0);
            this.labelMV.Name = "labelMV";
            this.labelMV.Click += new System.EventHandler(this.labelMV_Click);
            // 
            // labelBMP
            // 
            this.labelBMP.AutoSize = true;
            this.labelBMP.Margin = new System.Windows.Forms.Padding(10, 4, 10, 0);
            this.labelBMP.Name = "labelBMP";
            // 
            // labelIE
            // 
            this.labelIE.AutoSize = true;
            this.labelIE.Margin = new System.Windows.Forms.Padding(10, 4, 10, 0);
            this.labelIE.Name = "labelIE";
            // 
            // labelSpo
            // 
            this.labelSpo.AutoSize = true;
            this.labelSpo.Margin = new System.Windows.Forms.Padding(10, 4, 10, 0);
            this.labelSpo.Name = "labelSpo";
            // 
            // labelPR
            // 
            this.labelPR.AutoSize = true;
            this.labelPR.Margin = new System.Windows.Forms.Padding(10, 4, 10, 0);
            this.labelPR.Name = "labelPR";
            // 
            // lblSetTidalVolume
            // 
            this.lblSetTidalVolume.AutoSize = true;
            this.lblSetTidalVolume.Margin = new System.Windows.Forms.Padding(10, 4, 10, 0);
            this.lblSetTidalVolume.Name = "lblSetTidalVolume";
            // 
            // lblSetRR
            // 
            this.lblSetRR.AutoSize = true;
            this.lblSetRR.Margin = new System.Windows.Forms.Padding(10, 4, 10, 0);
            this.lblSetRR.Name = "lblSetRR";
            // 
            // lblSetIE
            // 
            this.lblSetIE.AutoSize = true;
            this.lblSetIE.Margin = new System.Windows.Forms.Padding(10, 4, 10, 0);
            this.lblSetIE.Name = "lblSetIE";
            // 
            // panelPicTop
            // 
            this.panelPicTop.Controls.Add(this.picBoxTop);
            this.panelPicTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPicTop.Name = "panelPicTop";
            this.panelPicTop.Size = new System.Drawing.Size(1000, 20);
            // 
            // picBoxTop
            // 
            this.picBoxTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picBoxTop.Name = "picBoxTop";
            this.picBoxTop.Paint += new System.Windows.Forms.PaintEventHandler(this.picBoxTop_Paint);
            // 
            // panelPicBox
            // 
            this.panelPicBox.Controls.Add(this.picBoxDetail);
            this.panelPicBox.AutoScroll = true;
            this.panelPicBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPicBox.Name = "panelPicBox";
            // 
            // picBoxDetail
            // 
            this.picBoxDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picBoxDetail.Name = "picBoxDetail";
            this.picBoxDetail.Paint += new System.Windows.Forms.PaintEventHandler(this.picBoxDetail_Paint);
            this.picBoxDetail.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picBoxDetail_MouseMove);
            this.picBoxDetail.Click += new System.EventHandler(this.picBoxDetail_Click);
            // 
            // hBDetailPic
            // 
            this.hBDetailPic.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.hBDetailPic.Name = "hBDetailPic";
            this.hBDetailPic.ValueChanged += new System.EventHandler(this.hBDetailPic_ValueChanged);
            // 
            // panelPicBottom
            // 
            this.panelPicBottom.Controls.Add(this.PlaybackPlotView);
            this.panelPicBottom.Controls.Add(this.lblPressureUpper);
            this.panelPicBottom.Controls.Add(this.cbPressureUpper);
            this.panelPicBottom.Controls.Add(this.lblPressureTitle);
            this.panelPicBottom.Controls.Add(this.lblFlowUpper);
            this.panelPicBottom.Controls.Add(this.cbFlowUpper);
            this.panelPicBottom.Controls.Add(this.lblFlowTitle);
            this.panelPicBottom.Controls.Add(this.lblFlowLower);
            this.panelPicBottom.Controls.Add(this.cbFlowLower);
            this.panelPicBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPicBottom.Name = "panelPicBottom";
            // 
            // PlaybackPlotView
            // 
            this.PlaybackPlotView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.PlaybackPlotView.Location = new System.Drawing.Point(80, 3);
            this.PlaybackPlotView.Name = "PlaybackPlotView";
            this.PlaybackPlotView.Size = new System.Drawing.Size(915, 380);
            this.PlaybackPlotView.Click += new System.EventHandler(this.PlaybackPlotView_Click);
            // 
            // lblPressureUpper
            // 
            this.lblPressureUpper.AutoSize = true;
            this.lblPressureUpper.Click += new System.EventHandler(this.lblPressureUpper_Click);
            this.lblPressureUpper.Location = new System.Drawing.Point(10, 5);
            this.lblPressureUpper.Name = "lblPressureUpper";
            // 
            // cbPressureUpper
            // 
            this.cbPressureUpper.Items.AddRange(new object[] { "30", "20", "10" });
            this.cbPressureUpper.Size = new System.Drawing.Size(50, 24);
            this.cbPressureUpper.Text = "20";
            this.cbPressureUpper.SelectedValueChanged += new System.EventHandler(this.cbPressureUpper_SelectedValueChanged);
            this.cbPressureUpper.TextChanged += new System.EventHandler(this.cbPressureUpper_TextChanged);
            this.cbPressureUpper.Location = new System.Drawing.Point(10, 25);
            this.cbPressureUpper.Name = "cbPressureUpper";
            // 
            // lblPressureTitle
            // 
            this.lblPressureTitle.AutoSize = true;
            this.lblPressureTitle.Location = new System.Drawing.Point(10, 80);
            this.lblPressureTitle.Name = "lblPressureTitle";
            // 
            // lblFlowUpper
            // 
            this.lblFlowUpper.AutoSize = true;
            this.lblFlowUpper.Click += new System.EventHandler(this.lblFlowUpper_Click);
            this.lblFlowUpper.Location = new System.Drawing.Point(10, 150);
            this.lblFlowUpper.Name = "lblFlowUpper";
            // 
            // cbFlowUpper
            // 
            this.cbFlowUpper.Items.AddRange(new object[] { "200", "175", "150", "125", "100", "75", "50" });
            this.cbFlowUpper.Size = new System.Drawing.Size(50, 24);
            this.cbFlowUpper.Text = "100";
            this.cbFlowUpper.SelectedValueChanged += new System.EventHandler(this.cbFlowUpper_SelectedValueChanged);
            this.cbFlowUpper.TextChanged += new System.EventHandler(this.cbFlowUpper_TextChanged);
            this.cbFlowUpper.Location = new System.Drawing.Point(10, 170);
            this.cbFlowUpper.Name = "cbFlowUpper";
            // 
            // lblFlowTitle
            // 
            this.lblFlowTitle.AutoSize = true;
            this.lblFlowTitle.Location = new System.Drawing.Point(10, 240);
            this.lblFlowTitle.Name = "lblFlowTitle";
            // 
            // lblFlowLower
            // 
            this.lblFlowLower.AutoSize = true;
            this.lblFlowLower.Location = new System.Drawing.Point(10, 320);
            this.lblFlowLower.Name = "lblFlowLower";
            // 
            // cbFlowLower
            // 
            this.cbFlowLower.Items.AddRange(new object[] { "0", "-25", "-50", "-75", "-100" });
            this.cbFlowLower.Size = new System.Drawing.Size(50, 24);
            this.cbFlowLower.Text = "-50";
            this.cbFlowLower.SelectedValueChanged += new System.EventHandler(this.cbFlowLower_SelectedValueChanged);
            this.cbFlowLower.TextChanged += new System.EventHandler(this.cbFlowLower_TextChanged);
            this.cbFlowLower.Location = new System.Drawing.Point(10, 340);
            this.cbFlowLower.Name = "cbFlowLower";
            // 
            // tbpTendencyChart
            // 
            this.tbpTendencyChart.Controls.Add(this.picBoxstatistics);
            this.tbpTendencyChart.Controls.Add(this.hbarstatistics);
            this.tbpTendencyChart.Name = "tbpTendencyChart";
            // 
            // picBoxstatistics
            // 
            this.picBoxstatistics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picBoxstatistics.Name = "picBoxstatistics";
            this.picBoxstatistics.Paint += new System.Windows.Forms.PaintEventHandler(this.picBoxstatistics_Paint);
            // 
            // hbarstatistics
            // 
            this.hbarstatistics.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.hbarstatistics.Name = "hbarstatistics";
            this.hbarstatistics.ValueChanged += new System.EventHandler(this.hbarstatistics_ValueChanged);
            // 
            // FrmDataDetailOfThirdDouble
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 800);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panelLeft);
            this.Name = "FrmDataDetailOfThirdDouble";
            this.Text = "Ⅲ型机双水平数据详情";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmDataDetailOfThirdDouble_FormClosing);
            this.Load += new System.EventHandler(this.FrmDataDetailOfThirdDouble_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxstatistics)).EndInit();
            this.panelLeft.ResumeLayout(false);
            this.panelLeft.PerformLayout();
            this.panelPatient.ResumeLayout(false);
            this.panelPatient.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabControl1.PerformLayout();
            this.tbpStatistical.ResumeLayout(false);
            this.tbpStatistical.PerformLayout();
            this.panelSelectType.ResumeLayout(false);
            this.panelSelectType.PerformLayout();
            this.panelDays.ResumeLayout(false);
            this.panelDays.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tbpProfile.ResumeLayout(false);
            this.tbpProfile.PerformLayout();
            this.panelTreatmentSummary.ResumeLayout(false);
            this.panelTreatmentSummary.PerformLayout();
            this.panelOverview.ResumeLayout(false);
            this.panelOverview.PerformLayout();
            this.panelStatistics.ResumeLayout(false);
            this.panelStatistics.PerformLayout();
            this.tbpDetailChart.ResumeLayout(false);
            this.tbpDetailChart.PerformLayout();
            this.scDetail.Panel1.ResumeLayout(false);
            this.scDetail.Panel1.PerformLayout();
            this.scDetail.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scDetail)).EndInit();
            this.scDetail.ResumeLayout(false);
            this.scDetail.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.panelPicTop.ResumeLayout(false);
            this.panelPicTop.PerformLayout();
            this.panelPicBox.ResumeLayout(false);
            this.panelPicBox.PerformLayout();
            this.panelPicBottom.ResumeLayout(false);
            this.panelPicBottom.PerformLayout();
            this.tbpTendencyChart.ResumeLayout(false);
            this.tbpTendencyChart.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panelLeft;
        private System.Windows.Forms.Label lblLeftDate;
        private System.Windows.Forms.TreeView treeViewDate;
        private System.Windows.Forms.Panel panelPatient;
        private System.Windows.Forms.Label lblLeftPatientInfo;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblSex;
        private System.Windows.Forms.Label lblAge;
        private System.Windows.Forms.Label lblDeviceInfo;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label lblSN;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tbpStatistical;
        private System.Windows.Forms.Label lbl_DateRange;
        private System.Windows.Forms.FlowLayoutPanel panelSelectType;
        private System.Windows.Forms.RadioButton rbEach;
        private System.Windows.Forms.RadioButton rbDay;
        private Melratix.BreathCare.Controls.ucBreathPicker ucBreathPicker;
        private System.Windows.Forms.DateTimePicker dtpStart;
        private System.Windows.Forms.Label lblSp;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.FlowLayoutPanel panelDays;
        private System.Windows.Forms.Button btn7Day;
        private System.Windows.Forms.Button btn30Day;
        private System.Windows.Forms.Button btn90Day;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblUseCondition;
        private System.Windows.Forms.Label lblTotalDays;
        private System.Windows.Forms.Label lblTotalDays_V;
        private System.Windows.Forms.Label lblTotalHours;
        private System.Windows.Forms.Label lblTotalHours_V;
        private System.Windows.Forms.Label lblMore4TotalDays;
        private System.Windows.Forms.Label lblMore4TotalDays_V;
        private System.Windows.Forms.Label lblShortTime;
        private System.Windows.Forms.Label lblShortTime_V;
        private System.Windows.Forms.Label lblAveTime;
        private System.Windows.Forms.Label lblAveTime_V;
        private System.Windows.Forms.Label lblLongTime;
        private System.Windows.Forms.Label lblLongTime_V;
        private System.Windows.Forms.Label lblEventHour;
        private System.Windows.Forms.Label lblAHI;
        private System.Windows.Forms.Label lblAHI_V;
        private System.Windows.Forms.Label lblOAI;
        private System.Windows.Forms.Label lblAI_V;
        private System.Windows.Forms.Label lblHI;
        private System.Windows.Forms.Label lblHI_V;
        private System.Windows.Forms.Label lblCAI;
        private System.Windows.Forms.Label lblCAI_V;
        private System.Windows.Forms.Label lblSI;
        private System.Windows.Forms.Label lblSI_V;
        private System.Windows.Forms.Label lblAHI2;
        private System.Windows.Forms.Label lblCSR;
        private System.Windows.Forms.Label lblCSR_V;
        private System.Windows.Forms.Label lblFL;
        private System.Windows.Forms.Label lblFL_V;
        private System.Windows.Forms.Label lblRERA;
        private System.Windows.Forms.Label lblRERA_V;
        private System.Windows.Forms.Label lblPress;
        private System.Windows.Forms.Label lblAveP;
        private System.Windows.Forms.Label lblAveP_V;
        private System.Windows.Forms.Label lblMaxP;
        private System.Windows.Forms.Label lblMaxP_V;
        private System.Windows.Forms.Label lbl90P;
        private System.Windows.Forms.Label lbl90P_V;
        private System.Windows.Forms.Label lblPressBilevel;
        private System.Windows.Forms.Label lblIPAP_Ave;
        private System.Windows.Forms.Label lblIPAP_Ave_V;
        private System.Windows.Forms.Label lblIPAP_Max;
        private System.Windows.Forms.Label lblIPAP_Max_V;
        private System.Windows.Forms.Label lblIPAP_Min;
        private System.Windows.Forms.Label lblIPAP_Min_V;
        private System.Windows.Forms.Label lblEPAP_Ave;
        private System.Windows.Forms.Label lblEPAP_Ave_V;
        private System.Windows.Forms.Label lblLeakLV;
        private System.Windows.Forms.Label lblAveLV;
        private System.Windows.Forms.Label lblAveLV_V;
        private System.Windows.Forms.Label lblMaxLV;
        private System.Windows.Forms.Label lblMaxLV_V;
        private System.Windows.Forms.Label lblMinLV;
        private System.Windows.Forms.Label lblMinLV_V;
        private System.Windows.Forms.Label lblTidalVT;
        private System.Windows.Forms.Label lblAveVT;
        private System.Windows.Forms.Label lblAveVT_V;
        private System.Windows.Forms.Label lblMaxVT;
        private System.Windows.Forms.Label lblMaxVT_V;
        private System.Windows.Forms.Label lblMinVT;
        private System.Windows.Forms.Label lblMinVT_V;
        private System.Windows.Forms.Label lblMinuteVolumeMV;
        private System.Windows.Forms.Label lblAveMV;
        private System.Windows.Forms.Label lblAveMV_V;
        private System.Windows.Forms.Label lblMaxMV;
        private System.Windows.Forms.Label lblMaxMV_V;
        private System.Windows.Forms.Label lblMinMV;
        private System.Windows.Forms.Label lblMinMV_V;
        private System.Windows.Forms.Label lblRespiratoryRR;
        private System.Windows.Forms.Label lblAveRR;
        private System.Windows.Forms.Label lblAveRR_V;
        private System.Windows.Forms.Label lblMaxRR;
        private System.Windows.Forms.Label lblMaxRR_V;
        private System.Windows.Forms.Label lblMinRR;
        private System.Windows.Forms.Label lblMinRR_V;
        private System.Windows.Forms.Label lblRespiratoryIE;
        private System.Windows.Forms.Label lblAveIE;
        private System.Windows.Forms.Label lblAveIE_V;
        private System.Windows.Forms.Label lblMaxIE;
        private System.Windows.Forms.Label lblMaxIE_V;
        private System.Windows.Forms.Label lblMinIE;
        private System.Windows.Forms.Label lblMinIE_V;
        private System.Windows.Forms.Label lblSpo2spo;
        private System.Windows.Forms.Label lblAveSpo;
        private System.Windows.Forms.Label lblAveSpo_V;
        private System.Windows.Forms.Label lblMaxSpo;
        private System.Windows.Forms.Label lblMaxSpo_V;
        private System.Windows.Forms.Label lblMinSpo;
        private System.Windows.Forms.Label lblMinSpo_V;
        private System.Windows.Forms.Label lblODI;
        private System.Windows.Forms.Label lblODI_V;
        private System.Windows.Forms.Label lblspoLess9;
        private System.Windows.Forms.Label lblSpo_90_V;
        private System.Windows.Forms.Label lblspoLess8;
        private System.Windows.Forms.Label lblSpo_80_V;
        private System.Windows.Forms.Label lblPulseRatePR;
        private System.Windows.Forms.Label lblAvePR;
        private System.Windows.Forms.Label lblAvePR_V;
        private System.Windows.Forms.Label lblMaxPR;
        private System.Windows.Forms.Label lblMaxPR_V;
        private System.Windows.Forms.Label lblMinPR;
        private System.Windows.Forms.Label lblMinPR_V;
        private System.Windows.Forms.TabPage tbpProfile;
        private System.Windows.Forms.Panel panelTreatmentSummary;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.VScrollBar vScrollBarDate;
        private System.Windows.Forms.Panel panelOverview;
        private System.Windows.Forms.Label lblData_Overview;
        private System.Windows.Forms.Panel panelStatistics;
        private System.Windows.Forms.Label lblModOfStatistics;
        private System.Windows.Forms.Label txtModOfStatistics;
        private System.Windows.Forms.Label lblPintOfStatistics;
        private System.Windows.Forms.Label txtPintOfStatistics;
        private System.Windows.Forms.Label lblSetPOfStatistics;
        private System.Windows.Forms.Label txtSetPOfStatistics;
        private System.Windows.Forms.Label lblEPAPOfStatistics;
        private System.Windows.Forms.Label txtEPAPOfStatistics;
        private System.Windows.Forms.Label lblIPAPOfStatistics;
        private System.Windows.Forms.Label txtIPAPOfStatistics;
        private System.Windows.Forms.Label lblMaxPOfStatistics;
        private System.Windows.Forms.Label txtMaxPOfStatistics;
        private System.Windows.Forms.Label lblMinPOfOfStatistics;
        private System.Windows.Forms.Label txtMinPOfOfStatistics;
        private System.Windows.Forms.Label lblMaxIPAPOfStatistics_Set;
        private System.Windows.Forms.Label txtMaxIPAPOfStatistics_Set;
        private System.Windows.Forms.Label lblMinIPAPOfStatistics_Set;
        private System.Windows.Forms.Label txtMinIPAPOfStatistics_Set;
        private System.Windows.Forms.Label lblMinEPAPOfStatistics_Set;
        private System.Windows.Forms.Label txtMinEPAPOfStatistics_Set;
        private System.Windows.Forms.Label lblMaxPSOfStatistics;
        private System.Windows.Forms.Label txtMaxPSOfStatistics;
        private System.Windows.Forms.Label lblMinPSOfStatistics;
        private System.Windows.Forms.Label txtMinPSOfStatistics;
        private System.Windows.Forms.Label lblPsOfStatistics;
        private System.Windows.Forms.Label txtPsOfStatistics;
        private System.Windows.Forms.Label lblFPSLevelOfStatistics;
        private System.Windows.Forms.Label txtFPSLevelOfStatistics;
        private System.Windows.Forms.Label lblVTOfStatistics;
        private System.Windows.Forms.Label txtVTOfStatistics;
        private System.Windows.Forms.Label lblRROfStatistics;
        private System.Windows.Forms.Label txtRROfStatistics;
        private System.Windows.Forms.Label lblRaiseTimeOfStatistics;
        private System.Windows.Forms.Label txtRaiseTimeOfStatistics;
        private System.Windows.Forms.Label lblTriOfStatistics;
        private System.Windows.Forms.Label txtTriOfStatistics;
        private System.Windows.Forms.Label lblCycleOfStatistics;
        private System.Windows.Forms.Label txtCycleOfStatistics;
        private System.Windows.Forms.Label lblIEOfStatistics;
        private System.Windows.Forms.Label txtIEOfStatistics;
        private System.Windows.Forms.Label lblRampOfStatistics;
        private System.Windows.Forms.Label txtRAMPOfStatistics;
        private System.Windows.Forms.Label lblHumidityLevelOfStatistics;
        private System.Windows.Forms.Label txtHumidityLevelOfStatistics;
        private System.Windows.Forms.Label lblHeatedTubeOfStatistics;
        private System.Windows.Forms.Label txtHeatedTubeOfStatistics;
        private System.Windows.Forms.Label lblStartTimeOfStatistics;
        private System.Windows.Forms.Label txtStartTimeOfStatistics;
        private System.Windows.Forms.Label lblEndTimeOfStatistics;
        private System.Windows.Forms.Label txtEndTimeOfStatistics;
        private System.Windows.Forms.Label lblTcoutOfStatistics;
        private System.Windows.Forms.Label txtTcoutOfStatistics;
        private System.Windows.Forms.Label lblAveIPAPOfStatistics;
        private System.Windows.Forms.Label txtAveIPAPOfStatistics;
        private System.Windows.Forms.Label lblP90IPAPOfOfStatistics_Data;
        private System.Windows.Forms.Label txtP90IPAPOfOfStatistics_Data;
        private System.Windows.Forms.Label lblMaxIPAPOfOfStatistics_Data;
        private System.Windows.Forms.Label txtMaxIPAPOfOfStatistics_Data;
        private System.Windows.Forms.Label lblMinIPAPOfOfStatistics_Data;
        private System.Windows.Forms.Label txtMinIPAPOfOfStatistics_Data;
        private System.Windows.Forms.Label lblAveEPAPOfStatistics;
        private System.Windows.Forms.Label txtAveEPAPOfStatistics;
        private System.Windows.Forms.Label lblP90EPAPOfOfStatistics_Data;
        private System.Windows.Forms.Label txtP90EPAPOfOfStatistics_Data;
        private System.Windows.Forms.Label lblMaxEPAPOfOfStatistics_Data;
        private System.Windows.Forms.Label txtMaxEPAPOfOfStatistics_Data;
        private System.Windows.Forms.Label lblMinEPAPOfOfStatistics_Data;
        private System.Windows.Forms.Label txtMinEPAPOfOfStatistics_Data;
        private System.Windows.Forms.Label lblAvgPOfStatistics;
        private System.Windows.Forms.Label txtAvgPOfStatistics;
        private System.Windows.Forms.Label lblP90OfStatistics;
        private System.Windows.Forms.Label txtP90OfStatistics;
        private System.Windows.Forms.Label lblRealMaxPOfStatistics;
        private System.Windows.Forms.Label txtRealMaxPOfStatistics;
        private System.Windows.Forms.Label lblRealMinPOfStatistics;
        private System.Windows.Forms.Label txtRealMinPOfStatistics;
        private System.Windows.Forms.Label lblOAIOfStatistics;
        private System.Windows.Forms.Label txtOAIOfStatistics;
        private System.Windows.Forms.Label lblCAIOfStatistics;
        private System.Windows.Forms.Label txtCAIOfStatistics;
        private System.Windows.Forms.Label lblHIOfOfStatistics;
        private System.Windows.Forms.Label txtHIOfOfStatistics;
        private System.Windows.Forms.Label lblAHIOfStatistics;
        private System.Windows.Forms.Label txtAlHIOfStatistics;
        private System.Windows.Forms.Label lblSiOfStatistics;
        private System.Windows.Forms.Label txtSiOfStatistics;
        private System.Windows.Forms.Label lblFLOfStatistics;
        private System.Windows.Forms.Label txtFLOfStatistics;
        private System.Windows.Forms.Label lblRERAOfStatistics;
        private System.Windows.Forms.Label txtRERAOfStatistics;
        private System.Windows.Forms.Label lblCSROfStatistics;
        private System.Windows.Forms.Label txtCSROfStatistics;
        private System.Windows.Forms.Label lblAveLVTOfStatistics;
        private System.Windows.Forms.Label txtAveLVTOfStatistics;
        private System.Windows.Forms.Label lblMaxLVTOfStatistics;
        private System.Windows.Forms.Label txtMaxLVTOfStatistics;
        private System.Windows.Forms.Label lblMinLVTOfStatistics;
        private System.Windows.Forms.Label txtMinLVTOfStatistics;
        private System.Windows.Forms.Label lblAveVTOfStatistics;
        private System.Windows.Forms.Label txtAveVTOfStatistics;
        private System.Windows.Forms.Label lblMaxVTOfStatistics;
        private System.Windows.Forms.Label txtMaxVTOfStatistics;
        private System.Windows.Forms.Label lblMinVTOfStatistics;
        private System.Windows.Forms.Label txtMinVTOfStatistics;
        private System.Windows.Forms.Label lblAveMVOfStatistics;
        private System.Windows.Forms.Label txtAveMVOfStatistics;
        private System.Windows.Forms.Label lblMaxMVOfStatistics;
        private System.Windows.Forms.Label txtMaxMVOfStatistics;
        private System.Windows.Forms.Label lblMinMVOfStatistics;
        private System.Windows.Forms.Label txtMinMVOfStatistics;
        private System.Windows.Forms.Label lblAveIEOfStatistics;
        private System.Windows.Forms.Label txtAveIEOfStatistics;
        private System.Windows.Forms.Label lblMaxIEOfStatistics;
        private System.Windows.Forms.Label txtMaxIEOfStatistics;
        private System.Windows.Forms.Label lblMinIEOfStatistics;
        private System.Windows.Forms.Label txtMinIEOfStatistics;
        private System.Windows.Forms.Label lblAveRROfStatistics;
        private System.Windows.Forms.Label txtAveRROfStatistics;
        private System.Windows.Forms.Label lblMaxRROfStatistics;
        private System.Windows.Forms.Label txtMaxRROfStatistics;
        private System.Windows.Forms.Label lblMinRROfStatistics;
        private System.Windows.Forms.Label txtMinRROfStatistics;
        private System.Windows.Forms.Label lblAveSPO2OfStatistics;
        private System.Windows.Forms.Label txtAveSPO2OfStatistics;
        private System.Windows.Forms.Label lblMaxSPO2OfStatistics;
        private System.Windows.Forms.Label txtMaxSPO2OfStatistics;
        private System.Windows.Forms.Label lblMinSPO2OfStatistics;
        private System.Windows.Forms.Label txtMinSPO2OfStatistics;
        private System.Windows.Forms.Label lblODIOfStatistics;
        private System.Windows.Forms.Label txtODIOfStatistics;
        private System.Windows.Forms.Label lblAvePROfStatistics;
        private System.Windows.Forms.Label txtAvePROfStatistics;
        private System.Windows.Forms.Label lblMaxPROfStatistics;
        private System.Windows.Forms.Label txtMaxPROfStatistics;
        private System.Windows.Forms.Label lblMinPROfStatistics;
        private System.Windows.Forms.Label txtMinPROfStatistics;
        private System.Windows.Forms.Label lblArgsOfStatistics;
        private System.Windows.Forms.LinkLabel txtArgsOfStatistics;
        private System.Windows.Forms.TabPage tbpDetailChart;
        private System.Windows.Forms.SplitContainer scDetail;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label labelDateTime;
        private System.Windows.Forms.Label labelMod;
        private System.Windows.Forms.Label labelPressIPAP;
        private System.Windows.Forms.Label labelPressEPAP;
        private System.Windows.Forms.Label lblSetPress;
        private System.Windows.Forms.Label labelLV;
        private System.Windows.Forms.Label labelVT;
        private System.Windows.Forms.Label labelMV;
        private System.Windows.Forms.Label labelBMP;
        private System.Windows.Forms.Label labelIE;
        private System.Windows.Forms.Label labelSpo;
        private System.Windows.Forms.Label labelPR;
        private System.Windows.Forms.Label lblSetTidalVolume;
        private System.Windows.Forms.Label lblSetRR;
        private System.Windows.Forms.Label lblSetIE;
        private System.Windows.Forms.Panel panelPicTop;
        private System.Windows.Forms.PictureBox picBoxTop;
        private System.Windows.Forms.Panel panelPicBox;
        private System.Windows.Forms.PictureBox picBoxDetail;
        private System.Windows.Forms.HScrollBar hBDetailPic;
        private System.Windows.Forms.Panel panelPicBottom;
        private OxyPlot.WindowsForms.PlotView PlaybackPlotView;
        private System.Windows.Forms.Label lblPressureUpper;
        private System.Windows.Forms.ComboBox cbPressureUpper;
        private System.Windows.Forms.Label lblPressureTitle;
        private System.Windows.Forms.Label lblFlowUpper;
        private System.Windows.Forms.ComboBox cbFlowUpper;
        private System.Windows.Forms.Label lblFlowTitle;
        private System.Windows.Forms.Label lblFlowLower;
        private System.Windows.Forms.ComboBox cbFlowLower;
        private System.Windows.Forms.TabPage tbpTendencyChart;
        private System.Windows.Forms.PictureBox picBoxstatistics;
        private System.Windows.Forms.HScrollBar hbarstatistics;
    }
}

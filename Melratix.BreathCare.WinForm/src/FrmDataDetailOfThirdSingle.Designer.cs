using System.Windows.Forms;

namespace Melratix.BreathCare.WinForm
{
    partial class FrmDataDetailOfThirdSingle
    {
        
        private void InitializeComponent()
        {
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.treeViewDate = new System.Windows.Forms.TreeView();
            this.lblLeftDate = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.lblAge = new System.Windows.Forms.Label();
            this.lblSex = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.lblLeftPatientInfo = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.lblSN = new System.Windows.Forms.Label();
            this.lblType = new System.Windows.Forms.Label();
            this.lblDeviceInfo = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tbpStatistical = new System.Windows.Forms.TabPage();
            this.btnQuery = new System.Windows.Forms.Button();
            this.ucBreathPicker = new Melratix.BreathCare.Controls.ucBreathPicker();
            this.lblSp = new System.Windows.Forms.Label();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.panelSelectType = new System.Windows.Forms.FlowLayoutPanel();
            this.rbEach = new System.Windows.Forms.RadioButton();
            this.rbDay = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel44 = new System.Windows.Forms.Panel();
            this.lblMinPR_V = new System.Windows.Forms.Label();
            this.lblMinPR = new System.Windows.Forms.Label();
            this.panel43 = new System.Windows.Forms.Panel();
            this.lblMaxPR_V = new System.Windows.Forms.Label();
            this.lblMaxPR = new System.Windows.Forms.Label();
            this.panel42 = new System.Windows.Forms.Panel();
            this.lblAvePR_V = new System.Windows.Forms.Label();
            this.lblAvePR = new System.Windows.Forms.Label();
            this.panel26 = new System.Windows.Forms.Panel();
            this.lblMinLV_V = new System.Windows.Forms.Label();
            this.lblMinLV = new System.Windows.Forms.Label();
            this.panel25 = new System.Windows.Forms.Panel();
            this.lblMaxLV_V = new System.Windows.Forms.Label();
            this.lblMaxLV = new System.Windows.Forms.Label();
            this.panel24 = new System.Windows.Forms.Panel();
            this.lblAveLV_V = new System.Windows.Forms.Label();
            this.lblAveLV = new System.Windows.Forms.Label();
            this.panel23 = new System.Windows.Forms.Panel();
            this.lbl90P_V = new System.Windows.Forms.Label();
            this.lbl90P = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel49 = new System.Windows.Forms.Panel();
            this.lblLongTime = new System.Windows.Forms.Label();
            this.lblLongTime_V = new System.Windows.Forms.Label();
            this.panel50 = new System.Windows.Forms.Panel();
            this.lblMore4TotalDays_V = new System.Windows.Forms.Label();
            this.lblMore4TotalDays = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel47 = new System.Windows.Forms.Panel();
            this.lblAveTime = new System.Windows.Forms.Label();
            this.lblAveTime_V = new System.Windows.Forms.Label();
            this.panel48 = new System.Windows.Forms.Panel();
            this.lblTotalHours_V = new System.Windows.Forms.Label();
            this.lblTotalHours = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel46 = new System.Windows.Forms.Panel();
            this.lblShortTime = new System.Windows.Forms.Label();
            this.lblShortTime_V = new System.Windows.Forms.Label();
            this.panel45 = new System.Windows.Forms.Panel();
            this.lblTotalDays_V = new System.Windows.Forms.Label();
            this.lblTotalDays = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblPress = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.lblUseCondition = new System.Windows.Forms.Label();
            this.panel14 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.lblLeakLV = new System.Windows.Forms.Label();
            this.panel19 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.lblSpo2spo = new System.Windows.Forms.Label();
            this.panel20 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.lblPulseRatePR = new System.Windows.Forms.Label();
            this.panel21 = new System.Windows.Forms.Panel();
            this.lblAveP_V = new System.Windows.Forms.Label();
            this.lblAveP = new System.Windows.Forms.Label();
            this.panel22 = new System.Windows.Forms.Panel();
            this.lblMaxP_V = new System.Windows.Forms.Label();
            this.lblMaxP = new System.Windows.Forms.Label();
            this.panel51 = new System.Windows.Forms.Panel();
            this.lblAHI = new System.Windows.Forms.Label();
            this.lblEventHour = new System.Windows.Forms.Label();
            this.panel53 = new System.Windows.Forms.Panel();
            this.panel60 = new System.Windows.Forms.Panel();
            this.lblHI_V = new System.Windows.Forms.Label();
            this.lblHI = new System.Windows.Forms.Label();
            this.panel76 = new System.Windows.Forms.Panel();
            this.lblFL_V = new System.Windows.Forms.Label();
            this.lblFL = new System.Windows.Forms.Label();
            this.panel59 = new System.Windows.Forms.Panel();
            this.lblOAI_V = new System.Windows.Forms.Label();
            this.lblOAI = new System.Windows.Forms.Label();
            this.panel54 = new System.Windows.Forms.Panel();
            this.panel72 = new System.Windows.Forms.Panel();
            this.lblAHI_V = new System.Windows.Forms.Label();
            this.lblAHI2 = new System.Windows.Forms.Label();
            this.panel77 = new System.Windows.Forms.Panel();
            this.lblRERA_V = new System.Windows.Forms.Label();
            this.lblRERA = new System.Windows.Forms.Label();
            this.panel61 = new System.Windows.Forms.Panel();
            this.lblCAI = new System.Windows.Forms.Label();
            this.lblCAI_V = new System.Windows.Forms.Label();
            this.panel55 = new System.Windows.Forms.Panel();
            this.panel78 = new System.Windows.Forms.Panel();
            this.lblCSR_V = new System.Windows.Forms.Label();
            this.lblCSR = new System.Windows.Forms.Label();
            this.panel62 = new System.Windows.Forms.Panel();
            this.lblSI_V = new System.Windows.Forms.Label();
            this.lblSI = new System.Windows.Forms.Label();
            this.panel67 = new System.Windows.Forms.Panel();
            this.panel70 = new System.Windows.Forms.Panel();
            this.lblODI_V = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.panel39 = new System.Windows.Forms.Panel();
            this.lblAveSpo_V = new System.Windows.Forms.Label();
            this.lblAveSpo = new System.Windows.Forms.Label();
            this.panel68 = new System.Windows.Forms.Panel();
            this.panel71 = new System.Windows.Forms.Panel();
            this.lblSpo_90_V = new System.Windows.Forms.Label();
            this.lblspoLess9 = new System.Windows.Forms.Label();
            this.panel40 = new System.Windows.Forms.Panel();
            this.lblMaxSpo_V = new System.Windows.Forms.Label();
            this.lblMaxSpo = new System.Windows.Forms.Label();
            this.panel69 = new System.Windows.Forms.Panel();
            this.panel85 = new System.Windows.Forms.Panel();
            this.lblSpo_80_V = new System.Windows.Forms.Label();
            this.lblspoLess8 = new System.Windows.Forms.Label();
            this.panel41 = new System.Windows.Forms.Panel();
            this.lblMinSpo_V = new System.Windows.Forms.Label();
            this.lblMinSpo = new System.Windows.Forms.Label();
            this.lbl_DateRange = new System.Windows.Forms.Label();
            this.panelDays = new System.Windows.Forms.FlowLayoutPanel();
            this.btn7Day = new System.Windows.Forms.Button();
            this.btn30Day = new System.Windows.Forms.Button();
            this.btn90Day = new System.Windows.Forms.Button();
            this.tbpProfile = new System.Windows.Forms.TabPage();
            this.panelTreatmentSummary = new System.Windows.Forms.Panel();
            this.vScrollBarDate = new System.Windows.Forms.VScrollBar();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panelStatistics = new System.Windows.Forms.Panel();
            this.txtP90OfStatistics = new System.Windows.Forms.Label();
            this.lblP90OfStatistics = new System.Windows.Forms.Label();
            this.txtArgsOfStatistics = new System.Windows.Forms.LinkLabel();
            this.lblArgsOfStatistics = new System.Windows.Forms.Label();
            this.txtHeatedTubeOfStatistics = new System.Windows.Forms.Label();
            this.lblHeatedTubeOfStatistics = new System.Windows.Forms.Label();
            this.txtMinLVTOfStatistics = new System.Windows.Forms.Label();
            this.lblMinLVTOfStatistics = new System.Windows.Forms.Label();
            this.txtMaxLVTOfStatistics = new System.Windows.Forms.Label();
            this.lblMaxLVTOfStatistics = new System.Windows.Forms.Label();
            this.txtRealMinPOfStatistics = new System.Windows.Forms.Label();
            this.lblRealMinPOfStatistics = new System.Windows.Forms.Label();
            this.txtRealMaxPOfStatistics = new System.Windows.Forms.Label();
            this.lblRealMaxPOfStatistics = new System.Windows.Forms.Label();
            this.txtSetPOfStatistics = new System.Windows.Forms.Label();
            this.lblStartTimeOfStatistics = new System.Windows.Forms.Label();
            this.lblSetPOfStatistics = new System.Windows.Forms.Label();
            this.txtStartTimeOfStatistics = new System.Windows.Forms.Label();
            this.txtMinPROfStatistics = new System.Windows.Forms.Label();
            this.lblEndTimeOfStatistics = new System.Windows.Forms.Label();
            this.lblMinPROfStatistics = new System.Windows.Forms.Label();
            this.txtEndTimeOfStatistics = new System.Windows.Forms.Label();
            this.lblFPSLevelOfStatistics = new System.Windows.Forms.Label();
            this.lblTcoutOfStatistics = new System.Windows.Forms.Label();
            this.txtMaxPROfStatistics = new System.Windows.Forms.Label();
            this.txtTcoutOfStatistics = new System.Windows.Forms.Label();
            this.txtFPSLevelOfStatistics = new System.Windows.Forms.Label();
            this.lblModOfStatistics = new System.Windows.Forms.Label();
            this.lblMaxPROfStatistics = new System.Windows.Forms.Label();
            this.txtModOfStatistics = new System.Windows.Forms.Label();
            this.txtMaxSPO2OfStatistics = new System.Windows.Forms.Label();
            this.lblAvgPOfStatistics = new System.Windows.Forms.Label();
            this.lblMaxSPO2OfStatistics = new System.Windows.Forms.Label();
            this.txtAvgPOfStatistics = new System.Windows.Forms.Label();
            this.txtAveSPO2OfStatistics = new System.Windows.Forms.Label();
            this.lblMaxPOfStatistics = new System.Windows.Forms.Label();
            this.lblAveSPO2OfStatistics = new System.Windows.Forms.Label();
            this.txtMaxPOfStatistics = new System.Windows.Forms.Label();
            this.txtAveLVTOfStatistics = new System.Windows.Forms.Label();
            this.lblMinPOfOfStatistics = new System.Windows.Forms.Label();
            this.lblAveLVTOfStatistics = new System.Windows.Forms.Label();
            this.txtMinPOfOfStatistics = new System.Windows.Forms.Label();
            this.txtHumidityLevelOfStatistics = new System.Windows.Forms.Label();
            this.lblOAIOfStatistics = new System.Windows.Forms.Label();
            this.lblHumidityLevelOfStatistics = new System.Windows.Forms.Label();
            this.txtOAIOfStatistics = new System.Windows.Forms.Label();
            this.txtAvePROfStatistics = new System.Windows.Forms.Label();
            this.lblAHIOfStatistics = new System.Windows.Forms.Label();
            this.lblAvePROfStatistics = new System.Windows.Forms.Label();
            this.txtAlHIOfStatistics = new System.Windows.Forms.Label();
            this.txtRAMPOfStatistics = new System.Windows.Forms.Label();
            this.lblCAIOfStatistics = new System.Windows.Forms.Label();
            this.lblRampOfStatistics = new System.Windows.Forms.Label();
            this.txtCAIOfStatistics = new System.Windows.Forms.Label();
            this.txtODIOfStatistics = new System.Windows.Forms.Label();
            this.lblHIOfOfStatistics = new System.Windows.Forms.Label();
            this.lblODIOfStatistics = new System.Windows.Forms.Label();
            this.txtHIOfOfStatistics = new System.Windows.Forms.Label();
            this.txtPintOfStatistics = new System.Windows.Forms.Label();
            this.lblSiOfStatistics = new System.Windows.Forms.Label();
            this.txtMinSPO2OfStatistics = new System.Windows.Forms.Label();
            this.txtSiOfStatistics = new System.Windows.Forms.Label();
            this.lblPintOfStatistics = new System.Windows.Forms.Label();
            this.lblFLOfStatistics = new System.Windows.Forms.Label();
            this.lblMinSPO2OfStatistics = new System.Windows.Forms.Label();
            this.txtFLOfStatistics = new System.Windows.Forms.Label();
            this.txtCSROfStatistics = new System.Windows.Forms.Label();
            this.lblRERAOfStatistics = new System.Windows.Forms.Label();
            this.lblCSROfStatistics = new System.Windows.Forms.Label();
            this.txtRERAOfStatistics = new System.Windows.Forms.Label();
            this.panel73 = new System.Windows.Forms.Panel();
            this.lblData_Overview = new System.Windows.Forms.Label();
            this.tbpDetailChart = new System.Windows.Forms.TabPage();
            this.scDetail = new System.Windows.Forms.SplitContainer();
            this.panelPicBox = new System.Windows.Forms.Panel();
            this.picBoxDetail = new System.Windows.Forms.PictureBox();
            this.panelPicTop = new System.Windows.Forms.Panel();
            this.picBoxTop = new System.Windows.Forms.PictureBox();
            this.hBDetailPic = new System.Windows.Forms.HScrollBar();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.labelDateTime = new System.Windows.Forms.Label();
            this.labelMod = new System.Windows.Forms.Label();
            this.labelPressIPAP = new System.Windows.Forms.Label();
            this.labelPressEPAP = new System.Windows.Forms.Label();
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
            this.panelPicBottom = new System.Windows.Forms.Panel();
            this.lblPressureTitle = new System.Windows.Forms.Label();
            this.lblFlowTitle = new System.Windows.Forms.Label();
            this.lblFlowUpper = new System.Windows.Forms.Label();
            this.cbFlowUpper = new System.Windows.Forms.ComboBox();
            this.lblFlowLower = new System.Windows.Forms.Label();
            this.lblPressureUpper = new System.Windows.Forms.Label();
            this.cbFlowLower = new System.Windows.Forms.ComboBox();
            this.cbPressureUpper = new System.Windows.Forms.ComboBox();
            this.PlaybackPlotView = new OxyPlot.WindowsForms.PlotView();
            this.tbpTendencyChart = new System.Windows.Forms.TabPage();
            this.panel11 = new System.Windows.Forms.Panel();
            this.hbarstatistics = new System.Windows.Forms.HScrollBar();
            this.picBoxstatistics = new System.Windows.Forms.PictureBox();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tbpStatistical.SuspendLayout();
            this.panelSelectType.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel44.SuspendLayout();
            this.panel43.SuspendLayout();
            this.panel42.SuspendLayout();
            this.panel26.SuspendLayout();
            this.panel25.SuspendLayout();
            this.panel24.SuspendLayout();
            this.panel23.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel49.SuspendLayout();
            this.panel50.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel47.SuspendLayout();
            this.panel48.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel46.SuspendLayout();
            this.panel45.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel21.SuspendLayout();
            this.panel22.SuspendLayout();
            this.panel51.SuspendLayout();
            this.panel53.SuspendLayout();
            this.panel60.SuspendLayout();
            this.panel76.SuspendLayout();
            this.panel59.SuspendLayout();
            this.panel54.SuspendLayout();
            this.panel72.SuspendLayout();
            this.panel77.SuspendLayout();
            this.panel61.SuspendLayout();
            this.panel55.SuspendLayout();
            this.panel78.SuspendLayout();
            this.panel62.SuspendLayout();
            this.panel67.SuspendLayout();
            this.panel70.SuspendLayout();
            this.panel39.SuspendLayout();
            this.panel68.SuspendLayout();
            this.panel71.SuspendLayout();
            this.panel40.SuspendLayout();
            this.panel69.SuspendLayout();
            this.panel85.SuspendLayout();
            this.panel41.SuspendLayout();
            this.panelDays.SuspendLayout();
            this.tbpProfile.SuspendLayout();
            this.panelTreatmentSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panelStatistics.SuspendLayout();
            this.panel73.SuspendLayout();
            this.tbpDetailChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scDetail)).BeginInit();
            this.scDetail.Panel1.SuspendLayout();
            this.scDetail.Panel2.SuspendLayout();
            this.scDetail.SuspendLayout();
            this.panelPicBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxDetail)).BeginInit();
            this.panelPicTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxTop)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.panelPicBottom.SuspendLayout();
            this.tbpTendencyChart.SuspendLayout();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxstatistics)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Controls.Add(this.panel7);
            this.panel2.Controls.Add(this.panel8);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(7, 8);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(220, 805);
            this.panel2.TabIndex = 3;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.treeViewDate);
            this.panel1.Controls.Add(this.lblLeftDate);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(218, 454);
            this.panel1.TabIndex = 1;
            // 
            // treeViewDate
            // 
            this.treeViewDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewDate.HideSelection = false;
            this.treeViewDate.Location = new System.Drawing.Point(0, 26);
            this.treeViewDate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.treeViewDate.Name = "treeViewDate";
            this.treeViewDate.Size = new System.Drawing.Size(218, 428);
            this.treeViewDate.TabIndex = 3;
            this.treeViewDate.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeViewDate_BeforeSelect);
            this.treeViewDate.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewDate_AfterSelect);
            // 
            // lblLeftDate
            // 
            this.lblLeftDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(58)))), ((int)(((byte)(74)))));
            this.lblLeftDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblLeftDate.ForeColor = System.Drawing.Color.White;
            this.lblLeftDate.Location = new System.Drawing.Point(0, 0);
            this.lblLeftDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLeftDate.Name = "lblLeftDate";
            this.lblLeftDate.Padding = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.lblLeftDate.Size = new System.Drawing.Size(218, 26);
            this.lblLeftDate.TabIndex = 2;
            this.lblLeftDate.Text = "日期";
            this.lblLeftDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.lblAge);
            this.panel7.Controls.Add(this.lblSex);
            this.panel7.Controls.Add(this.lblName);
            this.panel7.Controls.Add(this.lblLeftPatientInfo);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel7.Location = new System.Drawing.Point(0, 454);
            this.panel7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(218, 178);
            this.panel7.TabIndex = 2;
            // 
            // lblAge
            // 
            this.lblAge.AutoSize = true;
            this.lblAge.Location = new System.Drawing.Point(16, 131);
            this.lblAge.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAge.Name = "lblAge";
            this.lblAge.Size = new System.Drawing.Size(51, 20);
            this.lblAge.TabIndex = 3;
            this.lblAge.Text = "年龄：";
            // 
            // lblSex
            // 
            this.lblSex.AutoSize = true;
            this.lblSex.Location = new System.Drawing.Point(16, 87);
            this.lblSex.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSex.Name = "lblSex";
            this.lblSex.Size = new System.Drawing.Size(51, 20);
            this.lblSex.TabIndex = 2;
            this.lblSex.Text = "性别：";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(16, 47);
            this.lblName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(51, 20);
            this.lblName.TabIndex = 1;
            this.lblName.Text = "姓名：";
            // 
            // lblLeftPatientInfo
            // 
            this.lblLeftPatientInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(58)))), ((int)(((byte)(74)))));
            this.lblLeftPatientInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblLeftPatientInfo.ForeColor = System.Drawing.Color.White;
            this.lblLeftPatientInfo.Location = new System.Drawing.Point(0, 0);
            this.lblLeftPatientInfo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLeftPatientInfo.Name = "lblLeftPatientInfo";
            this.lblLeftPatientInfo.Padding = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.lblLeftPatientInfo.Size = new System.Drawing.Size(218, 26);
            this.lblLeftPatientInfo.TabIndex = 0;
            this.lblLeftPatientInfo.Text = "用户信息";
            this.lblLeftPatientInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.lblSN);
            this.panel8.Controls.Add(this.lblType);
            this.panel8.Controls.Add(this.lblDeviceInfo);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel8.Location = new System.Drawing.Point(0, 632);
            this.panel8.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(218, 171);
            this.panel8.TabIndex = 3;
            // 
            // lblSN
            // 
            this.lblSN.AutoSize = true;
            this.lblSN.Location = new System.Drawing.Point(13, 103);
            this.lblSN.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSN.Name = "lblSN";
            this.lblSN.Size = new System.Drawing.Size(42, 20);
            this.lblSN.TabIndex = 3;
            this.lblSN.Text = "SN：";
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(13, 58);
            this.lblType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(51, 20);
            this.lblType.TabIndex = 2;
            this.lblType.Text = "型号：";
            // 
            // lblDeviceInfo
            // 
            this.lblDeviceInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(58)))), ((int)(((byte)(74)))));
            this.lblDeviceInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDeviceInfo.ForeColor = System.Drawing.Color.White;
            this.lblDeviceInfo.Location = new System.Drawing.Point(0, 0);
            this.lblDeviceInfo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDeviceInfo.Name = "lblDeviceInfo";
            this.lblDeviceInfo.Padding = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.lblDeviceInfo.Size = new System.Drawing.Size(218, 26);
            this.lblDeviceInfo.TabIndex = 1;
            this.lblDeviceInfo.Text = "设备信息";
            this.lblDeviceInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.tabControl1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(232, 8);
            this.panel3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1640, 805);
            this.panel3.TabIndex = 4;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tbpStatistical);
            this.tabControl1.Controls.Add(this.tbpProfile);
            this.tabControl1.Controls.Add(this.tbpDetailChart);
            this.tabControl1.Controls.Add(this.tbpTendencyChart);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1640, 805);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tbpStatistical
            // 
            this.tbpStatistical.AutoScroll = true;
            this.tbpStatistical.Controls.Add(this.btnQuery);
            this.tbpStatistical.Controls.Add(this.ucBreathPicker);
            this.tbpStatistical.Controls.Add(this.lblSp);
            this.tbpStatistical.Controls.Add(this.dtpEnd);
            this.tbpStatistical.Controls.Add(this.dtpStart);
            this.tbpStatistical.Controls.Add(this.panelSelectType);
            this.tbpStatistical.Controls.Add(this.tableLayoutPanel1);
            this.tbpStatistical.Controls.Add(this.lbl_DateRange);
            this.tbpStatistical.Controls.Add(this.panelDays);
            this.tbpStatistical.Location = new System.Drawing.Point(4, 29);
            this.tbpStatistical.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbpStatistical.Name = "tbpStatistical";
            this.tbpStatistical.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbpStatistical.Size = new System.Drawing.Size(1632, 772);
            this.tbpStatistical.TabIndex = 0;
            this.tbpStatistical.Text = "     统计信息     ";
            this.tbpStatistical.UseVisualStyleBackColor = true;
            this.tbpStatistical.SizeChanged += new System.EventHandler(this.tbpStatistical_SizeChanged);
            this.tbpStatistical.Click += new System.EventHandler(this.tbpStatistical_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(669, 54);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(98, 30);
            this.btnQuery.TabIndex = 21;
            this.btnQuery.Text = "查询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // ucBreathPicker
            // 
            this.ucBreathPicker.BackColor = System.Drawing.SystemColors.Control;
            this.ucBreathPicker.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucBreathPicker.Location = new System.Drawing.Point(176, 54);
            this.ucBreathPicker.Margin = new System.Windows.Forms.Padding(4);
            this.ucBreathPicker.Name = "ucBreathPicker";
            this.ucBreathPicker.Size = new System.Drawing.Size(365, 30);
            this.ucBreathPicker.TabIndex = 5;
            // 
            // lblSp
            // 
            this.lblSp.AutoSize = true;
            this.lblSp.Location = new System.Drawing.Point(345, 90);
            this.lblSp.Name = "lblSp";
            this.lblSp.Size = new System.Drawing.Size(19, 20);
            this.lblSp.TabIndex = 19;
            this.lblSp.Text = "~";
            // 
            // dtpEnd
            // 
            this.dtpEnd.Location = new System.Drawing.Point(370, 87);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(159, 26);
            this.dtpEnd.TabIndex = 18;
            // 
            // dtpStart
            // 
            this.dtpStart.Location = new System.Drawing.Point(180, 87);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(159, 26);
            this.dtpStart.TabIndex = 17;
            // 
            // panelSelectType
            // 
            this.panelSelectType.Controls.Add(this.rbEach);
            this.panelSelectType.Controls.Add(this.rbDay);
            this.panelSelectType.Location = new System.Drawing.Point(177, 14);
            this.panelSelectType.Name = "panelSelectType";
            this.panelSelectType.Size = new System.Drawing.Size(590, 34);
            this.panelSelectType.TabIndex = 16;
            // 
            // rbEach
            // 
            this.rbEach.AutoSize = true;
            this.rbEach.Location = new System.Drawing.Point(0, 3);
            this.rbEach.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.rbEach.Name = "rbEach";
            this.rbEach.Size = new System.Drawing.Size(97, 24);
            this.rbEach.TabIndex = 0;
            this.rbEach.TabStop = true;
            this.rbEach.Text = "按使用次数";
            this.rbEach.UseVisualStyleBackColor = true;
            this.rbEach.CheckedChanged += new System.EventHandler(this.rbEach_CheckedChanged);
            // 
            // rbDay
            // 
            this.rbDay.AutoSize = true;
            this.rbDay.Location = new System.Drawing.Point(103, 3);
            this.rbDay.Name = "rbDay";
            this.rbDay.Size = new System.Drawing.Size(97, 24);
            this.rbDay.TabIndex = 1;
            this.rbDay.TabStop = true;
            this.rbDay.Text = "按使用时间";
            this.rbDay.UseVisualStyleBackColor = true;
            this.rbDay.CheckedChanged += new System.EventHandler(this.rbDay_CheckedChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Controls.Add(this.panel44, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.panel43, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.panel42, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.panel26, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.panel25, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.panel24, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.panel23, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel10, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel9, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel4, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel12, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel13, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel14, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.panel19, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.panel20, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.panel21, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel22, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel51, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel53, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel54, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel55, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel67, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.panel68, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.panel69, 3, 4);
            this.tableLayoutPanel1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tableLayoutPanel1.Location = new System.Drawing.Point(7, 144);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(600, 420);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // panel44
            // 
            this.panel44.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panel44.Controls.Add(this.lblMinPR_V);
            this.panel44.Controls.Add(this.lblMinPR);
            this.panel44.Location = new System.Drawing.Point(453, 371);
            this.panel44.Name = "panel44";
            this.panel44.Size = new System.Drawing.Size(143, 22);
            this.panel44.TabIndex = 70;
            // 
            // lblMinPR_V
            // 
            this.lblMinPR_V.AutoSize = true;
            this.lblMinPR_V.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblMinPR_V.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMinPR_V.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblMinPR_V.Location = new System.Drawing.Point(59, 0);
            this.lblMinPR_V.Name = "lblMinPR_V";
            this.lblMinPR_V.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.lblMinPR_V.Size = new System.Drawing.Size(84, 19);
            this.lblMinPR_V.TabIndex = 38;
            this.lblMinPR_V.Text = "最小脉率：";
            // 
            // lblMinPR
            // 
            this.lblMinPR.AutoSize = true;
            this.lblMinPR.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblMinPR.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMinPR.Location = new System.Drawing.Point(0, 0);
            this.lblMinPR.Name = "lblMinPR";
            this.lblMinPR.Size = new System.Drawing.Size(74, 19);
            this.lblMinPR.TabIndex = 37;
            this.lblMinPR.Text = "最小脉率：";
            // 
            // panel43
            // 
            this.panel43.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panel43.Controls.Add(this.lblMaxPR_V);
            this.panel43.Controls.Add(this.lblMaxPR);
            this.panel43.Location = new System.Drawing.Point(304, 371);
            this.panel43.Name = "panel43";
            this.panel43.Size = new System.Drawing.Size(142, 22);
            this.panel43.TabIndex = 69;
            // 
            // lblMaxPR_V
            // 
            this.lblMaxPR_V.AutoSize = true;
            this.lblMaxPR_V.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblMaxPR_V.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMaxPR_V.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblMaxPR_V.Location = new System.Drawing.Point(58, 0);
            this.lblMaxPR_V.Name = "lblMaxPR_V";
            this.lblMaxPR_V.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.lblMaxPR_V.Size = new System.Drawing.Size(84, 19);
            this.lblMaxPR_V.TabIndex = 37;
            this.lblMaxPR_V.Text = "最大脉率：";
            // 
            // lblMaxPR
            // 
            this.lblMaxPR.AutoSize = true;
            this.lblMaxPR.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblMaxPR.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMaxPR.Location = new System.Drawing.Point(0, 0);
            this.lblMaxPR.Name = "lblMaxPR";
            this.lblMaxPR.Size = new System.Drawing.Size(74, 19);
            this.lblMaxPR.TabIndex = 36;
            this.lblMaxPR.Text = "最大脉率：";
            // 
            // panel42
            // 
            this.panel42.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panel42.Controls.Add(this.lblAvePR_V);
            this.panel42.Controls.Add(this.lblAvePR);
            this.panel42.Location = new System.Drawing.Point(155, 371);
            this.panel42.Name = "panel42";
            this.panel42.Size = new System.Drawing.Size(142, 22);
            this.panel42.TabIndex = 68;
            // 
            // lblAvePR_V
            // 
            this.lblAvePR_V.AutoSize = true;
            this.lblAvePR_V.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblAvePR_V.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAvePR_V.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblAvePR_V.Location = new System.Drawing.Point(58, 0);
            this.lblAvePR_V.Name = "lblAvePR_V";
            this.lblAvePR_V.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.lblAvePR_V.Size = new System.Drawing.Size(84, 19);
            this.lblAvePR_V.TabIndex = 36;
            this.lblAvePR_V.Text = "平均脉率：";
            // 
            // lblAvePR
            // 
            this.lblAvePR.AutoSize = true;
            this.lblAvePR.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblAvePR.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAvePR.Location = new System.Drawing.Point(0, 0);
            this.lblAvePR.Name = "lblAvePR";
            this.lblAvePR.Size = new System.Drawing.Size(74, 19);
            this.lblAvePR.TabIndex = 35;
            this.lblAvePR.Text = "平均脉率：";
            // 
            // panel26
            // 
            this.panel26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panel26.Controls.Add(this.lblMinLV_V);
            this.panel26.Controls.Add(this.lblMinLV);
            this.panel26.Location = new System.Drawing.Point(453, 238);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(143, 22);
            this.panel26.TabIndex = 52;
            // 
            // lblMinLV_V
            // 
            this.lblMinLV_V.AutoSize = true;
            this.lblMinLV_V.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblMinLV_V.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMinLV_V.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblMinLV_V.Location = new System.Drawing.Point(46, 0);
            this.lblMinLV_V.Name = "lblMinLV_V";
            this.lblMinLV_V.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.lblMinLV_V.Size = new System.Drawing.Size(97, 19);
            this.lblMinLV_V.TabIndex = 20;
            this.lblMinLV_V.Text = "最小漏气量：";
            // 
            // lblMinLV
            // 
            this.lblMinLV.AutoSize = true;
            this.lblMinLV.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblMinLV.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMinLV.Location = new System.Drawing.Point(0, 0);
            this.lblMinLV.Name = "lblMinLV";
            this.lblMinLV.Size = new System.Drawing.Size(87, 19);
            this.lblMinLV.TabIndex = 19;
            this.lblMinLV.Text = "最小漏气量：";
            // 
            // panel25
            // 
            this.panel25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panel25.Controls.Add(this.lblMaxLV_V);
            this.panel25.Controls.Add(this.lblMaxLV);
            this.panel25.Location = new System.Drawing.Point(304, 238);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(142, 22);
            this.panel25.TabIndex = 51;
            // 
            // lblMaxLV_V
            // 
            this.lblMaxLV_V.AutoSize = true;
            this.lblMaxLV_V.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblMaxLV_V.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMaxLV_V.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblMaxLV_V.Location = new System.Drawing.Point(58, 0);
            this.lblMaxLV_V.Name = "lblMaxLV_V";
            this.lblMaxLV_V.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.lblMaxLV_V.Size = new System.Drawing.Size(84, 19);
            this.lblMaxLV_V.TabIndex = 19;
            this.lblMaxLV_V.Text = "最大漏气量";
            // 
            // lblMaxLV
            // 
            this.lblMaxLV.AutoSize = true;
            this.lblMaxLV.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblMaxLV.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMaxLV.Location = new System.Drawing.Point(0, 0);
            this.lblMaxLV.Name = "lblMaxLV";
            this.lblMaxLV.Size = new System.Drawing.Size(87, 19);
            this.lblMaxLV.TabIndex = 18;
            this.lblMaxLV.Text = "最大漏气量：";
            // 
            // panel24
            // 
            this.panel24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panel24.Controls.Add(this.lblAveLV_V);
            this.panel24.Controls.Add(this.lblAveLV);
            this.panel24.Location = new System.Drawing.Point(155, 238);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(142, 22);
            this.panel24.TabIndex = 50;
            // 
            // lblAveLV_V
            // 
            this.lblAveLV_V.AutoSize = true;
            this.lblAveLV_V.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblAveLV_V.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAveLV_V.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblAveLV_V.Location = new System.Drawing.Point(58, 0);
            this.lblAveLV_V.Name = "lblAveLV_V";
            this.lblAveLV_V.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.lblAveLV_V.Size = new System.Drawing.Size(84, 19);
            this.lblAveLV_V.TabIndex = 18;
            this.lblAveLV_V.Text = "平均漏气量";
            // 
            // lblAveLV
            // 
            this.lblAveLV.AutoSize = true;
            this.lblAveLV.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblAveLV.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAveLV.Location = new System.Drawing.Point(0, 0);
            this.lblAveLV.Name = "lblAveLV";
            this.lblAveLV.Size = new System.Drawing.Size(87, 19);
            this.lblAveLV.TabIndex = 17;
            this.lblAveLV.Text = "平均漏气量：";
            // 
            // panel23
            // 
            this.panel23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panel23.Controls.Add(this.lbl90P_V);
            this.panel23.Controls.Add(this.lbl90P);
            this.panel23.Location = new System.Drawing.Point(453, 187);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(143, 22);
            this.panel23.TabIndex = 49;
            // 
            // lbl90P_V
            // 
            this.lbl90P_V.AutoSize = true;
            this.lbl90P_V.Dock = System.Windows.Forms.DockStyle.Right;
            this.lbl90P_V.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl90P_V.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lbl90P_V.Location = new System.Drawing.Point(31, 0);
            this.lbl90P_V.Name = "lbl90P_V";
            this.lbl90P_V.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.lbl90P_V.Size = new System.Drawing.Size(112, 19);
            this.lbl90P_V.TabIndex = 17;
            this.lbl90P_V.Text = "平均90%压力：";
            // 
            // lbl90P
            // 
            this.lbl90P.AutoSize = true;
            this.lbl90P.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl90P.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl90P.Location = new System.Drawing.Point(0, 0);
            this.lbl90P.Name = "lbl90P";
            this.lbl90P.Size = new System.Drawing.Size(102, 19);
            this.lbl90P.TabIndex = 16;
            this.lbl90P.Text = "平均90%压力：";
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.panel49);
            this.panel10.Controls.Add(this.panel50);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(453, 4);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(143, 64);
            this.panel10.TabIndex = 7;
            // 
            // panel49
            // 
            this.panel49.Controls.Add(this.lblLongTime);
            this.panel49.Controls.Add(this.lblLongTime_V);
            this.panel49.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel49.Location = new System.Drawing.Point(0, 31);
            this.panel49.Name = "panel49";
            this.panel49.Size = new System.Drawing.Size(143, 33);
            this.panel49.TabIndex = 5;
            // 
            // lblLongTime
            // 
            this.lblLongTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLongTime.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLongTime.Location = new System.Drawing.Point(0, 0);
            this.lblLongTime.Name = "lblLongTime";
            this.lblLongTime.Size = new System.Drawing.Size(50, 33);
            this.lblLongTime.TabIndex = 4;
            this.lblLongTime.Text = "最长单天使用时间：";
            this.lblLongTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLongTime_V
            // 
            this.lblLongTime_V.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblLongTime_V.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLongTime_V.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblLongTime_V.Location = new System.Drawing.Point(50, 0);
            this.lblLongTime_V.Name = "lblLongTime_V";
            this.lblLongTime_V.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.lblLongTime_V.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblLongTime_V.Size = new System.Drawing.Size(93, 33);
            this.lblLongTime_V.TabIndex = 5;
            this.lblLongTime_V.Text = "最长单天使用时间：";
            this.lblLongTime_V.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel50
            // 
            this.panel50.Controls.Add(this.lblMore4TotalDays_V);
            this.panel50.Controls.Add(this.lblMore4TotalDays);
            this.panel50.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel50.Location = new System.Drawing.Point(0, 0);
            this.panel50.Name = "panel50";
            this.panel50.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.panel50.Size = new System.Drawing.Size(143, 28);
            this.panel50.TabIndex = 4;
            // 
            // lblMore4TotalDays_V
            // 
            this.lblMore4TotalDays_V.AutoSize = true;
            this.lblMore4TotalDays_V.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblMore4TotalDays_V.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMore4TotalDays_V.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblMore4TotalDays_V.Location = new System.Drawing.Point(5, 10);
            this.lblMore4TotalDays_V.Name = "lblMore4TotalDays_V";
            this.lblMore4TotalDays_V.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.lblMore4TotalDays_V.Size = new System.Drawing.Size(138, 19);
            this.lblMore4TotalDays_V.TabIndex = 4;
            this.lblMore4TotalDays_V.Text = "使用>=4小时天数：";
            // 
            // lblMore4TotalDays
            // 
            this.lblMore4TotalDays.AutoSize = true;
            this.lblMore4TotalDays.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblMore4TotalDays.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMore4TotalDays.Location = new System.Drawing.Point(0, 10);
            this.lblMore4TotalDays.Name = "lblMore4TotalDays";
            this.lblMore4TotalDays.Size = new System.Drawing.Size(128, 19);
            this.lblMore4TotalDays.TabIndex = 3;
            this.lblMore4TotalDays.Text = "使用>=4小时天数：";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.panel47);
            this.panel9.Controls.Add(this.panel48);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(304, 4);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(142, 64);
            this.panel9.TabIndex = 6;
            // 
            // panel47
            // 
            this.panel47.Controls.Add(this.lblAveTime);
            this.panel47.Controls.Add(this.lblAveTime_V);
            this.panel47.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel47.Location = new System.Drawing.Point(0, 31);
            this.panel47.Name = "panel47";
            this.panel47.Size = new System.Drawing.Size(142, 33);
            this.panel47.TabIndex = 3;
            // 
            // lblAveTime
            // 
            this.lblAveTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAveTime.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAveTime.Location = new System.Drawing.Point(0, 0);
            this.lblAveTime.Name = "lblAveTime";
            this.lblAveTime.Size = new System.Drawing.Size(49, 33);
            this.lblAveTime.TabIndex = 4;
            this.lblAveTime.Text = "平均每天使用时间：";
            this.lblAveTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAveTime_V
            // 
            this.lblAveTime_V.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblAveTime_V.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAveTime_V.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblAveTime_V.Location = new System.Drawing.Point(49, 0);
            this.lblAveTime_V.Name = "lblAveTime_V";
            this.lblAveTime_V.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.lblAveTime_V.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblAveTime_V.Size = new System.Drawing.Size(93, 33);
            this.lblAveTime_V.TabIndex = 5;
            this.lblAveTime_V.Text = "平均每天使用时间：";
            this.lblAveTime_V.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel48
            // 
            this.panel48.Controls.Add(this.lblTotalHours_V);
            this.panel48.Controls.Add(this.lblTotalHours);
            this.panel48.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel48.Location = new System.Drawing.Point(0, 0);
            this.panel48.Name = "panel48";
            this.panel48.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.panel48.Size = new System.Drawing.Size(142, 28);
            this.panel48.TabIndex = 2;
            // 
            // lblTotalHours_V
            // 
            this.lblTotalHours_V.AutoSize = true;
            this.lblTotalHours_V.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTotalHours_V.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTotalHours_V.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblTotalHours_V.Location = new System.Drawing.Point(45, 10);
            this.lblTotalHours_V.Name = "lblTotalHours_V";
            this.lblTotalHours_V.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.lblTotalHours_V.Size = new System.Drawing.Size(97, 19);
            this.lblTotalHours_V.TabIndex = 4;
            this.lblTotalHours_V.Text = "使用总小时：";
            // 
            // lblTotalHours
            // 
            this.lblTotalHours.AutoSize = true;
            this.lblTotalHours.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTotalHours.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTotalHours.Location = new System.Drawing.Point(0, 10);
            this.lblTotalHours.Name = "lblTotalHours";
            this.lblTotalHours.Size = new System.Drawing.Size(87, 19);
            this.lblTotalHours.TabIndex = 3;
            this.lblTotalHours.Text = "使用总小时：";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.panel46);
            this.panel4.Controls.Add(this.panel45);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(155, 4);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(142, 64);
            this.panel4.TabIndex = 5;
            // 
            // panel46
            // 
            this.panel46.Controls.Add(this.lblShortTime);
            this.panel46.Controls.Add(this.lblShortTime_V);
            this.panel46.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel46.Location = new System.Drawing.Point(0, 31);
            this.panel46.Name = "panel46";
            this.panel46.Size = new System.Drawing.Size(142, 33);
            this.panel46.TabIndex = 1;
            // 
            // lblShortTime
            // 
            this.lblShortTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblShortTime.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblShortTime.Location = new System.Drawing.Point(0, 0);
            this.lblShortTime.Name = "lblShortTime";
            this.lblShortTime.Size = new System.Drawing.Size(75, 33);
            this.lblShortTime.TabIndex = 4;
            this.lblShortTime.Text = "最短单天使用时间：";
            this.lblShortTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblShortTime_V
            // 
            this.lblShortTime_V.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblShortTime_V.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblShortTime_V.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblShortTime_V.Location = new System.Drawing.Point(75, 0);
            this.lblShortTime_V.Name = "lblShortTime_V";
            this.lblShortTime_V.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.lblShortTime_V.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblShortTime_V.Size = new System.Drawing.Size(67, 33);
            this.lblShortTime_V.TabIndex = 5;
            this.lblShortTime_V.Text = "最短单天使用时间：";
            this.lblShortTime_V.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel45
            // 
            this.panel45.Controls.Add(this.lblTotalDays_V);
            this.panel45.Controls.Add(this.lblTotalDays);
            this.panel45.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel45.Location = new System.Drawing.Point(0, 0);
            this.panel45.Name = "panel45";
            this.panel45.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.panel45.Size = new System.Drawing.Size(142, 28);
            this.panel45.TabIndex = 0;
            // 
            // lblTotalDays_V
            // 
            this.lblTotalDays_V.AutoSize = true;
            this.lblTotalDays_V.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTotalDays_V.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTotalDays_V.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblTotalDays_V.Location = new System.Drawing.Point(45, 10);
            this.lblTotalDays_V.Margin = new System.Windows.Forms.Padding(0);
            this.lblTotalDays_V.Name = "lblTotalDays_V";
            this.lblTotalDays_V.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.lblTotalDays_V.Size = new System.Drawing.Size(97, 19);
            this.lblTotalDays_V.TabIndex = 4;
            this.lblTotalDays_V.Text = "使用总天数：";
            // 
            // lblTotalDays
            // 
            this.lblTotalDays.AutoSize = true;
            this.lblTotalDays.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTotalDays.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTotalDays.Location = new System.Drawing.Point(0, 10);
            this.lblTotalDays.Margin = new System.Windows.Forms.Padding(0);
            this.lblTotalDays.Name = "lblTotalDays";
            this.lblTotalDays.Size = new System.Drawing.Size(87, 19);
            this.lblTotalDays.TabIndex = 3;
            this.lblTotalDays.Text = "使用总天数：";
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(217)))), ((int)(((byte)(241)))));
            this.panel12.Controls.Add(this.label1);
            this.panel12.Controls.Add(this.lblPress);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel12.Location = new System.Drawing.Point(1, 173);
            this.panel12.Margin = new System.Windows.Forms.Padding(0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(150, 50);
            this.panel12.TabIndex = 38;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label1.Location = new System.Drawing.Point(0, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(150, 17);
            this.label1.TabIndex = 5;
            this.label1.Text = "cmH2O";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPress
            // 
            this.lblPress.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPress.Location = new System.Drawing.Point(0, 0);
            this.lblPress.Name = "lblPress";
            this.lblPress.Size = new System.Drawing.Size(150, 30);
            this.lblPress.TabIndex = 1;
            this.lblPress.Text = "压  力";
            this.lblPress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(217)))), ((int)(((byte)(241)))));
            this.panel13.Controls.Add(this.lblUseCondition);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel13.Location = new System.Drawing.Point(1, 1);
            this.panel13.Margin = new System.Windows.Forms.Padding(0);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(150, 70);
            this.panel13.TabIndex = 39;
            // 
            // lblUseCondition
            // 
            this.lblUseCondition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUseCondition.Location = new System.Drawing.Point(0, 0);
            this.lblUseCondition.Name = "lblUseCondition";
            this.lblUseCondition.Size = new System.Drawing.Size(150, 70);
            this.lblUseCondition.TabIndex = 0;
            this.lblUseCondition.Text = "使用情况";
            this.lblUseCondition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(217)))), ((int)(((byte)(241)))));
            this.panel14.Controls.Add(this.label2);
            this.panel14.Controls.Add(this.lblLeakLV);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel14.Location = new System.Drawing.Point(1, 224);
            this.panel14.Margin = new System.Windows.Forms.Padding(0);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(150, 50);
            this.panel14.TabIndex = 40;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label2.Location = new System.Drawing.Point(0, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(150, 17);
            this.label2.TabIndex = 6;
            this.label2.Text = "Lpm";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLeakLV
            // 
            this.lblLeakLV.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblLeakLV.Location = new System.Drawing.Point(0, 0);
            this.lblLeakLV.Name = "lblLeakLV";
            this.lblLeakLV.Size = new System.Drawing.Size(150, 25);
            this.lblLeakLV.TabIndex = 2;
            this.lblLeakLV.Text = "漏气量";
            this.lblLeakLV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel19
            // 
            this.panel19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(217)))), ((int)(((byte)(241)))));
            this.panel19.Controls.Add(this.label7);
            this.panel19.Controls.Add(this.lblSpo2spo);
            this.panel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel19.Location = new System.Drawing.Point(1, 275);
            this.panel19.Margin = new System.Windows.Forms.Padding(0);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(150, 70);
            this.panel19.TabIndex = 45;
            // 
            // label7
            // 
            this.label7.Dock = System.Windows.Forms.DockStyle.Top;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label7.Location = new System.Drawing.Point(0, 45);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(150, 17);
            this.label7.TabIndex = 14;
            this.label7.Text = "%";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSpo2spo
            // 
            this.lblSpo2spo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSpo2spo.Location = new System.Drawing.Point(0, 0);
            this.lblSpo2spo.Name = "lblSpo2spo";
            this.lblSpo2spo.Size = new System.Drawing.Size(150, 45);
            this.lblSpo2spo.TabIndex = 13;
            this.lblSpo2spo.Text = "血氧 ";
            this.lblSpo2spo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel20
            // 
            this.panel20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(217)))), ((int)(((byte)(241)))));
            this.panel20.Controls.Add(this.label8);
            this.panel20.Controls.Add(this.lblPulseRatePR);
            this.panel20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel20.Location = new System.Drawing.Point(1, 346);
            this.panel20.Margin = new System.Windows.Forms.Padding(0);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(150, 73);
            this.panel20.TabIndex = 46;
            // 
            // label8
            // 
            this.label8.Dock = System.Windows.Forms.DockStyle.Top;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label8.Location = new System.Drawing.Point(0, 46);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(150, 17);
            this.label8.TabIndex = 15;
            this.label8.Text = "PR";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPulseRatePR
            // 
            this.lblPulseRatePR.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPulseRatePR.Location = new System.Drawing.Point(0, 0);
            this.lblPulseRatePR.Name = "lblPulseRatePR";
            this.lblPulseRatePR.Size = new System.Drawing.Size(150, 46);
            this.lblPulseRatePR.TabIndex = 12;
            this.lblPulseRatePR.Text = "脉率";
            this.lblPulseRatePR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel21
            // 
            this.panel21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panel21.Controls.Add(this.lblAveP_V);
            this.panel21.Controls.Add(this.lblAveP);
            this.panel21.Location = new System.Drawing.Point(155, 187);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(142, 22);
            this.panel21.TabIndex = 47;
            // 
            // lblAveP_V
            // 
            this.lblAveP_V.AutoSize = true;
            this.lblAveP_V.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblAveP_V.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAveP_V.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblAveP_V.Location = new System.Drawing.Point(71, 0);
            this.lblAveP_V.Margin = new System.Windows.Forms.Padding(0);
            this.lblAveP_V.Name = "lblAveP_V";
            this.lblAveP_V.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.lblAveP_V.Size = new System.Drawing.Size(71, 19);
            this.lblAveP_V.TabIndex = 15;
            this.lblAveP_V.Text = "平均压力";
            // 
            // lblAveP
            // 
            this.lblAveP.AutoSize = true;
            this.lblAveP.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblAveP.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAveP.Location = new System.Drawing.Point(0, 0);
            this.lblAveP.Margin = new System.Windows.Forms.Padding(0);
            this.lblAveP.Name = "lblAveP";
            this.lblAveP.Size = new System.Drawing.Size(74, 19);
            this.lblAveP.TabIndex = 14;
            this.lblAveP.Text = "平均压力：";
            // 
            // panel22
            // 
            this.panel22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panel22.Controls.Add(this.lblMaxP_V);
            this.panel22.Controls.Add(this.lblMaxP);
            this.panel22.Location = new System.Drawing.Point(304, 187);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(142, 22);
            this.panel22.TabIndex = 48;
            // 
            // lblMaxP_V
            // 
            this.lblMaxP_V.AutoSize = true;
            this.lblMaxP_V.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblMaxP_V.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMaxP_V.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblMaxP_V.Location = new System.Drawing.Point(58, 0);
            this.lblMaxP_V.Margin = new System.Windows.Forms.Padding(0);
            this.lblMaxP_V.Name = "lblMaxP_V";
            this.lblMaxP_V.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.lblMaxP_V.Size = new System.Drawing.Size(84, 19);
            this.lblMaxP_V.TabIndex = 16;
            this.lblMaxP_V.Text = "最大压力：";
            // 
            // lblMaxP
            // 
            this.lblMaxP.AutoSize = true;
            this.lblMaxP.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblMaxP.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMaxP.Location = new System.Drawing.Point(0, 0);
            this.lblMaxP.Margin = new System.Windows.Forms.Padding(0);
            this.lblMaxP.Name = "lblMaxP";
            this.lblMaxP.Size = new System.Drawing.Size(74, 19);
            this.lblMaxP.TabIndex = 15;
            this.lblMaxP.Text = "最大压力：";
            // 
            // panel51
            // 
            this.panel51.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(217)))), ((int)(((byte)(241)))));
            this.panel51.Controls.Add(this.lblAHI);
            this.panel51.Controls.Add(this.lblEventHour);
            this.panel51.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel51.Location = new System.Drawing.Point(1, 72);
            this.panel51.Margin = new System.Windows.Forms.Padding(0);
            this.panel51.Name = "panel51";
            this.panel51.Size = new System.Drawing.Size(150, 100);
            this.panel51.TabIndex = 71;
            // 
            // lblAHI
            // 
            this.lblAHI.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblAHI.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblAHI.Location = new System.Drawing.Point(0, 40);
            this.lblAHI.Name = "lblAHI";
            this.lblAHI.Size = new System.Drawing.Size(150, 17);
            this.lblAHI.TabIndex = 7;
            this.lblAHI.Text = "AHI";
            this.lblAHI.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblEventHour
            // 
            this.lblEventHour.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblEventHour.Location = new System.Drawing.Point(0, 0);
            this.lblEventHour.Name = "lblEventHour";
            this.lblEventHour.Size = new System.Drawing.Size(150, 40);
            this.lblEventHour.TabIndex = 6;
            this.lblEventHour.Text = "事件/小时";
            this.lblEventHour.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel53
            // 
            this.panel53.Controls.Add(this.panel60);
            this.panel53.Controls.Add(this.panel76);
            this.panel53.Controls.Add(this.panel59);
            this.panel53.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel53.Location = new System.Drawing.Point(152, 72);
            this.panel53.Margin = new System.Windows.Forms.Padding(0);
            this.panel53.Name = "panel53";
            this.panel53.Size = new System.Drawing.Size(148, 100);
            this.panel53.TabIndex = 73;
            // 
            // panel60
            // 
            this.panel60.Controls.Add(this.lblHI_V);
            this.panel60.Controls.Add(this.lblHI);
            this.panel60.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel60.Location = new System.Drawing.Point(0, 40);
            this.panel60.Name = "panel60";
            this.panel60.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.panel60.Size = new System.Drawing.Size(148, 30);
            this.panel60.TabIndex = 2;
            // 
            // lblHI_V
            // 
            this.lblHI_V.AutoSize = true;
            this.lblHI_V.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblHI_V.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblHI_V.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblHI_V.Location = new System.Drawing.Point(51, 3);
            this.lblHI_V.Margin = new System.Windows.Forms.Padding(0);
            this.lblHI_V.Name = "lblHI_V";
            this.lblHI_V.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.lblHI_V.Size = new System.Drawing.Size(97, 19);
            this.lblHI_V.TabIndex = 4;
            this.lblHI_V.Text = "使用总天数：";
            // 
            // lblHI
            // 
            this.lblHI.AutoSize = true;
            this.lblHI.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblHI.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblHI.Location = new System.Drawing.Point(0, 3);
            this.lblHI.Margin = new System.Windows.Forms.Padding(0);
            this.lblHI.Name = "lblHI";
            this.lblHI.Size = new System.Drawing.Size(36, 19);
            this.lblHI.TabIndex = 3;
            this.lblHI.Text = "HI：";
            // 
            // panel76
            // 
            this.panel76.Controls.Add(this.lblFL_V);
            this.panel76.Controls.Add(this.lblFL);
            this.panel76.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel76.Location = new System.Drawing.Point(0, 70);
            this.panel76.Name = "panel76";
            this.panel76.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.panel76.Size = new System.Drawing.Size(148, 30);
            this.panel76.TabIndex = 5;
            // 
            // lblFL_V
            // 
            this.lblFL_V.AutoSize = true;
            this.lblFL_V.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblFL_V.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblFL_V.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblFL_V.Location = new System.Drawing.Point(51, 3);
            this.lblFL_V.Margin = new System.Windows.Forms.Padding(0);
            this.lblFL_V.Name = "lblFL_V";
            this.lblFL_V.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.lblFL_V.Size = new System.Drawing.Size(97, 19);
            this.lblFL_V.TabIndex = 4;
            this.lblFL_V.Text = "使用总天数：";
            // 
            // lblFL
            // 
            this.lblFL.AutoSize = true;
            this.lblFL.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblFL.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblFL.Location = new System.Drawing.Point(0, 3);
            this.lblFL.Margin = new System.Windows.Forms.Padding(0);
            this.lblFL.Name = "lblFL";
            this.lblFL.Size = new System.Drawing.Size(36, 19);
            this.lblFL.TabIndex = 3;
            this.lblFL.Text = "FL：";
            // 
            // panel59
            // 
            this.panel59.Controls.Add(this.lblOAI_V);
            this.panel59.Controls.Add(this.lblOAI);
            this.panel59.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel59.Location = new System.Drawing.Point(0, 0);
            this.panel59.Name = "panel59";
            this.panel59.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.panel59.Size = new System.Drawing.Size(148, 28);
            this.panel59.TabIndex = 1;
            // 
            // lblOAI_V
            // 
            this.lblOAI_V.AutoSize = true;
            this.lblOAI_V.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblOAI_V.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblOAI_V.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblOAI_V.Location = new System.Drawing.Point(51, 10);
            this.lblOAI_V.Margin = new System.Windows.Forms.Padding(0);
            this.lblOAI_V.Name = "lblOAI_V";
            this.lblOAI_V.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.lblOAI_V.Size = new System.Drawing.Size(97, 19);
            this.lblOAI_V.TabIndex = 4;
            this.lblOAI_V.Text = "使用总天数：";
            // 
            // lblOAI
            // 
            this.lblOAI.AutoSize = true;
            this.lblOAI.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblOAI.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblOAI.Location = new System.Drawing.Point(0, 10);
            this.lblOAI.Margin = new System.Windows.Forms.Padding(0);
            this.lblOAI.Name = "lblOAI";
            this.lblOAI.Size = new System.Drawing.Size(46, 19);
            this.lblOAI.TabIndex = 3;
            this.lblOAI.Text = "OAI：";
            // 
            // panel54
            // 
            this.panel54.Controls.Add(this.panel72);
            this.panel54.Controls.Add(this.panel77);
            this.panel54.Controls.Add(this.panel61);
            this.panel54.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel54.Location = new System.Drawing.Point(301, 72);
            this.panel54.Margin = new System.Windows.Forms.Padding(0);
            this.panel54.Name = "panel54";
            this.panel54.Size = new System.Drawing.Size(148, 100);
            this.panel54.TabIndex = 74;
            // 
            // panel72
            // 
            this.panel72.Controls.Add(this.lblAHI_V);
            this.panel72.Controls.Add(this.lblAHI2);
            this.panel72.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel72.Location = new System.Drawing.Point(0, 40);
            this.panel72.Name = "panel72";
            this.panel72.Size = new System.Drawing.Size(148, 30);
            this.panel72.TabIndex = 3;
            this.panel72.Paint += new System.Windows.Forms.PaintEventHandler(this.panel72_Paint);
            // 
            // lblAHI_V
            // 
            this.lblAHI_V.AutoSize = true;
            this.lblAHI_V.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblAHI_V.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAHI_V.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblAHI_V.Location = new System.Drawing.Point(51, 0);
            this.lblAHI_V.Margin = new System.Windows.Forms.Padding(0);
            this.lblAHI_V.Name = "lblAHI_V";
            this.lblAHI_V.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.lblAHI_V.Size = new System.Drawing.Size(97, 19);
            this.lblAHI_V.TabIndex = 4;
            this.lblAHI_V.Text = "使用总天数：";
            this.lblAHI_V.Click += new System.EventHandler(this.lblAHI_V_Click);
            // 
            // lblAHI2
            // 
            this.lblAHI2.AutoSize = true;
            this.lblAHI2.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblAHI2.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAHI2.Location = new System.Drawing.Point(0, 0);
            this.lblAHI2.Name = "lblAHI2";
            this.lblAHI2.Size = new System.Drawing.Size(45, 19);
            this.lblAHI2.TabIndex = 3;
            this.lblAHI2.Text = "AHI：";
            // 
            // panel77
            // 
            this.panel77.Controls.Add(this.lblRERA_V);
            this.panel77.Controls.Add(this.lblRERA);
            this.panel77.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel77.Location = new System.Drawing.Point(0, 70);
            this.panel77.Name = "panel77";
            this.panel77.Size = new System.Drawing.Size(148, 30);
            this.panel77.TabIndex = 5;
            // 
            // lblRERA_V
            // 
            this.lblRERA_V.AutoSize = true;
            this.lblRERA_V.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblRERA_V.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblRERA_V.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblRERA_V.Location = new System.Drawing.Point(51, 0);
            this.lblRERA_V.Margin = new System.Windows.Forms.Padding(0);
            this.lblRERA_V.Name = "lblRERA_V";
            this.lblRERA_V.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.lblRERA_V.Size = new System.Drawing.Size(97, 19);
            this.lblRERA_V.TabIndex = 4;
            this.lblRERA_V.Text = "使用总天数：";
            // 
            // lblRERA
            // 
            this.lblRERA.AutoSize = true;
            this.lblRERA.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblRERA.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblRERA.Location = new System.Drawing.Point(0, 0);
            this.lblRERA.Name = "lblRERA";
            this.lblRERA.Size = new System.Drawing.Size(54, 19);
            this.lblRERA.TabIndex = 3;
            this.lblRERA.Text = "RERA：";
            this.lblRERA.Click += new System.EventHandler(this.lblRERA_Click);
            // 
            // panel61
            // 
            this.panel61.Controls.Add(this.lblCAI);
            this.panel61.Controls.Add(this.lblCAI_V);
            this.panel61.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel61.Location = new System.Drawing.Point(0, 0);
            this.panel61.Name = "panel61";
            this.panel61.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.panel61.Size = new System.Drawing.Size(148, 40);
            this.panel61.TabIndex = 2;
            this.panel61.Paint += new System.Windows.Forms.PaintEventHandler(this.panel61_Paint);
            // 
            // lblCAI
            // 
            this.lblCAI.AutoSize = true;
            this.lblCAI.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCAI.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCAI.Location = new System.Drawing.Point(0, 10);
            this.lblCAI.Margin = new System.Windows.Forms.Padding(0);
            this.lblCAI.Name = "lblCAI";
            this.lblCAI.Size = new System.Drawing.Size(44, 19);
            this.lblCAI.TabIndex = 3;
            this.lblCAI.Text = "CAI：";
            // 
            // lblCAI_V
            // 
            this.lblCAI_V.AutoSize = true;
            this.lblCAI_V.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblCAI_V.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCAI_V.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblCAI_V.Location = new System.Drawing.Point(51, 10);
            this.lblCAI_V.Margin = new System.Windows.Forms.Padding(0);
            this.lblCAI_V.Name = "lblCAI_V";
            this.lblCAI_V.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.lblCAI_V.Size = new System.Drawing.Size(97, 19);
            this.lblCAI_V.TabIndex = 5;
            this.lblCAI_V.Text = "使用总天数：";
            // 
            // panel55
            // 
            this.panel55.Controls.Add(this.panel78);
            this.panel55.Controls.Add(this.panel62);
            this.panel55.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel55.Location = new System.Drawing.Point(450, 72);
            this.panel55.Margin = new System.Windows.Forms.Padding(0);
            this.panel55.Name = "panel55";
            this.panel55.Size = new System.Drawing.Size(149, 100);
            this.panel55.TabIndex = 75;
            // 
            // panel78
            // 
            this.panel78.Controls.Add(this.lblCSR_V);
            this.panel78.Controls.Add(this.lblCSR);
            this.panel78.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel78.Location = new System.Drawing.Point(0, 28);
            this.panel78.Name = "panel78";
            this.panel78.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.panel78.Size = new System.Drawing.Size(149, 28);
            this.panel78.TabIndex = 5;
            // 
            // lblCSR_V
            // 
            this.lblCSR_V.AutoSize = true;
            this.lblCSR_V.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblCSR_V.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCSR_V.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblCSR_V.Location = new System.Drawing.Point(52, 10);
            this.lblCSR_V.Margin = new System.Windows.Forms.Padding(0);
            this.lblCSR_V.Name = "lblCSR_V";
            this.lblCSR_V.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.lblCSR_V.Size = new System.Drawing.Size(97, 19);
            this.lblCSR_V.TabIndex = 4;
            this.lblCSR_V.Text = "使用总天数：";
            // 
            // lblCSR
            // 
            this.lblCSR.AutoSize = true;
            this.lblCSR.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCSR.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCSR.Location = new System.Drawing.Point(0, 10);
            this.lblCSR.Margin = new System.Windows.Forms.Padding(0);
            this.lblCSR.Name = "lblCSR";
            this.lblCSR.Size = new System.Drawing.Size(47, 19);
            this.lblCSR.TabIndex = 3;
            this.lblCSR.Text = "CSR：";
            // 
            // panel62
            // 
            this.panel62.Controls.Add(this.lblSI_V);
            this.panel62.Controls.Add(this.lblSI);
            this.panel62.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel62.Location = new System.Drawing.Point(0, 0);
            this.panel62.Name = "panel62";
            this.panel62.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.panel62.Size = new System.Drawing.Size(149, 28);
            this.panel62.TabIndex = 2;
            // 
            // lblSI_V
            // 
            this.lblSI_V.AutoSize = true;
            this.lblSI_V.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblSI_V.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSI_V.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblSI_V.Location = new System.Drawing.Point(52, 10);
            this.lblSI_V.Margin = new System.Windows.Forms.Padding(0);
            this.lblSI_V.Name = "lblSI_V";
            this.lblSI_V.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.lblSI_V.Size = new System.Drawing.Size(97, 19);
            this.lblSI_V.TabIndex = 4;
            this.lblSI_V.Text = "使用总天数：";
            // 
            // lblSI
            // 
            this.lblSI.AutoSize = true;
            this.lblSI.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblSI.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSI.Location = new System.Drawing.Point(0, 10);
            this.lblSI.Margin = new System.Windows.Forms.Padding(0);
            this.lblSI.Name = "lblSI";
            this.lblSI.Size = new System.Drawing.Size(34, 19);
            this.lblSI.TabIndex = 3;
            this.lblSI.Text = "SI：";
            // 
            // panel67
            // 
            this.panel67.Controls.Add(this.panel70);
            this.panel67.Controls.Add(this.panel39);
            this.panel67.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel67.Location = new System.Drawing.Point(152, 275);
            this.panel67.Margin = new System.Windows.Forms.Padding(0);
            this.panel67.Name = "panel67";
            this.panel67.Size = new System.Drawing.Size(148, 70);
            this.panel67.TabIndex = 79;
            // 
            // panel70
            // 
            this.panel70.Controls.Add(this.lblODI_V);
            this.panel70.Controls.Add(this.label30);
            this.panel70.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel70.Location = new System.Drawing.Point(0, 42);
            this.panel70.Name = "panel70";
            this.panel70.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.panel70.Size = new System.Drawing.Size(148, 28);
            this.panel70.TabIndex = 66;
            // 
            // lblODI_V
            // 
            this.lblODI_V.AutoSize = true;
            this.lblODI_V.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblODI_V.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblODI_V.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblODI_V.Location = new System.Drawing.Point(51, 3);
            this.lblODI_V.Margin = new System.Windows.Forms.Padding(0);
            this.lblODI_V.Name = "lblODI_V";
            this.lblODI_V.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.lblODI_V.Size = new System.Drawing.Size(97, 19);
            this.lblODI_V.TabIndex = 4;
            this.lblODI_V.Text = "使用总天数：";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Dock = System.Windows.Forms.DockStyle.Left;
            this.label30.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label30.Location = new System.Drawing.Point(0, 3);
            this.label30.Margin = new System.Windows.Forms.Padding(0);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(47, 19);
            this.label30.TabIndex = 3;
            this.label30.Text = "ODI：";
            // 
            // panel39
            // 
            this.panel39.Controls.Add(this.lblAveSpo_V);
            this.panel39.Controls.Add(this.lblAveSpo);
            this.panel39.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel39.Location = new System.Drawing.Point(0, 0);
            this.panel39.Name = "panel39";
            this.panel39.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.panel39.Size = new System.Drawing.Size(148, 36);
            this.panel39.TabIndex = 65;
            // 
            // lblAveSpo_V
            // 
            this.lblAveSpo_V.AutoSize = true;
            this.lblAveSpo_V.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblAveSpo_V.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAveSpo_V.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblAveSpo_V.Location = new System.Drawing.Point(64, 10);
            this.lblAveSpo_V.Name = "lblAveSpo_V";
            this.lblAveSpo_V.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.lblAveSpo_V.Size = new System.Drawing.Size(84, 19);
            this.lblAveSpo_V.TabIndex = 33;
            this.lblAveSpo_V.Text = "平均血氧：";
            // 
            // lblAveSpo
            // 
            this.lblAveSpo.AutoSize = true;
            this.lblAveSpo.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblAveSpo.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAveSpo.Location = new System.Drawing.Point(0, 10);
            this.lblAveSpo.Name = "lblAveSpo";
            this.lblAveSpo.Size = new System.Drawing.Size(74, 19);
            this.lblAveSpo.TabIndex = 32;
            this.lblAveSpo.Text = "平均血氧：";
            // 
            // panel68
            // 
            this.panel68.Controls.Add(this.panel71);
            this.panel68.Controls.Add(this.panel40);
            this.panel68.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel68.Location = new System.Drawing.Point(301, 275);
            this.panel68.Margin = new System.Windows.Forms.Padding(0);
            this.panel68.Name = "panel68";
            this.panel68.Size = new System.Drawing.Size(148, 70);
            this.panel68.TabIndex = 80;
            // 
            // panel71
            // 
            this.panel71.Controls.Add(this.lblSpo_90_V);
            this.panel71.Controls.Add(this.lblspoLess9);
            this.panel71.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel71.Location = new System.Drawing.Point(0, 42);
            this.panel71.Name = "panel71";
            this.panel71.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.panel71.Size = new System.Drawing.Size(148, 28);
            this.panel71.TabIndex = 67;
            // 
            // lblSpo_90_V
            // 
            this.lblSpo_90_V.AutoSize = true;
            this.lblSpo_90_V.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblSpo_90_V.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSpo_90_V.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblSpo_90_V.Location = new System.Drawing.Point(51, 3);
            this.lblSpo_90_V.Margin = new System.Windows.Forms.Padding(0);
            this.lblSpo_90_V.Name = "lblSpo_90_V";
            this.lblSpo_90_V.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.lblSpo_90_V.Size = new System.Drawing.Size(97, 19);
            this.lblSpo_90_V.TabIndex = 4;
            this.lblSpo_90_V.Text = "使用总天数：";
            this.lblSpo_90_V.Visible = false;
            // 
            // lblspoLess9
            // 
            this.lblspoLess9.AutoSize = true;
            this.lblspoLess9.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblspoLess9.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblspoLess9.Location = new System.Drawing.Point(0, 3);
            this.lblspoLess9.Margin = new System.Windows.Forms.Padding(0);
            this.lblspoLess9.Name = "lblspoLess9";
            this.lblspoLess9.Size = new System.Drawing.Size(126, 19);
            this.lblspoLess9.TabIndex = 3;
            this.lblspoLess9.Text = "Spo2 < 90%比例：";
            this.lblspoLess9.Visible = false;
            // 
            // panel40
            // 
            this.panel40.Controls.Add(this.lblMaxSpo_V);
            this.panel40.Controls.Add(this.lblMaxSpo);
            this.panel40.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel40.Location = new System.Drawing.Point(0, 0);
            this.panel40.Name = "panel40";
            this.panel40.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.panel40.Size = new System.Drawing.Size(148, 36);
            this.panel40.TabIndex = 66;
            // 
            // lblMaxSpo_V
            // 
            this.lblMaxSpo_V.AutoSize = true;
            this.lblMaxSpo_V.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblMaxSpo_V.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMaxSpo_V.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblMaxSpo_V.Location = new System.Drawing.Point(64, 10);
            this.lblMaxSpo_V.Name = "lblMaxSpo_V";
            this.lblMaxSpo_V.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.lblMaxSpo_V.Size = new System.Drawing.Size(84, 19);
            this.lblMaxSpo_V.TabIndex = 34;
            this.lblMaxSpo_V.Text = "最大血氧：";
            // 
            // lblMaxSpo
            // 
            this.lblMaxSpo.AutoSize = true;
            this.lblMaxSpo.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblMaxSpo.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMaxSpo.Location = new System.Drawing.Point(0, 10);
            this.lblMaxSpo.Name = "lblMaxSpo";
            this.lblMaxSpo.Size = new System.Drawing.Size(74, 19);
            this.lblMaxSpo.TabIndex = 33;
            this.lblMaxSpo.Text = "最大血氧：";
            // 
            // panel69
            // 
            this.panel69.Controls.Add(this.panel85);
            this.panel69.Controls.Add(this.panel41);
            this.panel69.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel69.Location = new System.Drawing.Point(450, 275);
            this.panel69.Margin = new System.Windows.Forms.Padding(0);
            this.panel69.Name = "panel69";
            this.panel69.Size = new System.Drawing.Size(149, 70);
            this.panel69.TabIndex = 81;
            // 
            // panel85
            // 
            this.panel85.Controls.Add(this.lblSpo_80_V);
            this.panel85.Controls.Add(this.lblspoLess8);
            this.panel85.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel85.Location = new System.Drawing.Point(0, 42);
            this.panel85.Name = "panel85";
            this.panel85.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.panel85.Size = new System.Drawing.Size(149, 28);
            this.panel85.TabIndex = 68;
            this.panel85.Visible = false;
            // 
            // lblSpo_80_V
            // 
            this.lblSpo_80_V.AutoSize = true;
            this.lblSpo_80_V.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblSpo_80_V.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSpo_80_V.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblSpo_80_V.Location = new System.Drawing.Point(52, 3);
            this.lblSpo_80_V.Margin = new System.Windows.Forms.Padding(0);
            this.lblSpo_80_V.Name = "lblSpo_80_V";
            this.lblSpo_80_V.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.lblSpo_80_V.Size = new System.Drawing.Size(97, 19);
            this.lblSpo_80_V.TabIndex = 4;
            this.lblSpo_80_V.Text = "使用总天数：";
            // 
            // lblspoLess8
            // 
            this.lblspoLess8.AutoSize = true;
            this.lblspoLess8.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblspoLess8.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblspoLess8.Location = new System.Drawing.Point(0, 3);
            this.lblspoLess8.Margin = new System.Windows.Forms.Padding(0);
            this.lblspoLess8.Name = "lblspoLess8";
            this.lblspoLess8.Size = new System.Drawing.Size(126, 19);
            this.lblspoLess8.TabIndex = 3;
            this.lblspoLess8.Text = "Spo2 < 80%比例：";
            // 
            // panel41
            // 
            this.panel41.Controls.Add(this.lblMinSpo_V);
            this.panel41.Controls.Add(this.lblMinSpo);
            this.panel41.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel41.Location = new System.Drawing.Point(0, 0);
            this.panel41.Name = "panel41";
            this.panel41.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.panel41.Size = new System.Drawing.Size(149, 36);
            this.panel41.TabIndex = 67;
            // 
            // lblMinSpo_V
            // 
            this.lblMinSpo_V.AutoSize = true;
            this.lblMinSpo_V.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblMinSpo_V.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMinSpo_V.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblMinSpo_V.Location = new System.Drawing.Point(65, 10);
            this.lblMinSpo_V.Name = "lblMinSpo_V";
            this.lblMinSpo_V.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.lblMinSpo_V.Size = new System.Drawing.Size(84, 19);
            this.lblMinSpo_V.TabIndex = 35;
            this.lblMinSpo_V.Text = "最小血氧：";
            // 
            // lblMinSpo
            // 
            this.lblMinSpo.AutoSize = true;
            this.lblMinSpo.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblMinSpo.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMinSpo.Location = new System.Drawing.Point(0, 10);
            this.lblMinSpo.Name = "lblMinSpo";
            this.lblMinSpo.Size = new System.Drawing.Size(74, 19);
            this.lblMinSpo.TabIndex = 34;
            this.lblMinSpo.Text = "最小血氧：";
            // 
            // lbl_DateRange
            // 
            this.lbl_DateRange.Location = new System.Drawing.Point(8, 21);
            this.lbl_DateRange.Name = "lbl_DateRange";
            this.lbl_DateRange.Size = new System.Drawing.Size(158, 20);
            this.lbl_DateRange.TabIndex = 0;
            this.lbl_DateRange.Text = "日期区间选择：";
            this.lbl_DateRange.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelDays
            // 
            this.panelDays.Controls.Add(this.btn7Day);
            this.panelDays.Controls.Add(this.btn30Day);
            this.panelDays.Controls.Add(this.btn90Day);
            this.panelDays.Location = new System.Drawing.Point(176, 119);
            this.panelDays.Name = "panelDays";
            this.panelDays.Size = new System.Drawing.Size(591, 49);
            this.panelDays.TabIndex = 20;
            // 
            // btn7Day
            // 
            this.btn7Day.AutoSize = true;
            this.btn7Day.Location = new System.Drawing.Point(3, 3);
            this.btn7Day.Name = "btn7Day";
            this.btn7Day.Size = new System.Drawing.Size(75, 37);
            this.btn7Day.TabIndex = 0;
            this.btn7Day.Text = "近7天";
            this.btn7Day.UseVisualStyleBackColor = true;
            this.btn7Day.Click += new System.EventHandler(this.btn7Day_Click);
            // 
            // btn30Day
            // 
            this.btn30Day.AutoSize = true;
            this.btn30Day.Location = new System.Drawing.Point(84, 3);
            this.btn30Day.Name = "btn30Day";
            this.btn30Day.Size = new System.Drawing.Size(75, 37);
            this.btn30Day.TabIndex = 1;
            this.btn30Day.Text = "近30天";
            this.btn30Day.UseVisualStyleBackColor = true;
            this.btn30Day.Click += new System.EventHandler(this.btn30Day_Click);
            // 
            // btn90Day
            // 
            this.btn90Day.AutoSize = true;
            this.btn90Day.Location = new System.Drawing.Point(165, 3);
            this.btn90Day.Name = "btn90Day";
            this.btn90Day.Size = new System.Drawing.Size(75, 37);
            this.btn90Day.TabIndex = 2;
            this.btn90Day.Text = "近90天";
            this.btn90Day.UseVisualStyleBackColor = true;
            this.btn90Day.Click += new System.EventHandler(this.btn90Day_Click);
            // 
            // tbpProfile
            // 
            this.tbpProfile.Controls.Add(this.panelTreatmentSummary);
            this.tbpProfile.Controls.Add(this.panel6);
            this.tbpProfile.Location = new System.Drawing.Point(4, 22);
            this.tbpProfile.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbpProfile.Name = "tbpProfile";
            this.tbpProfile.Size = new System.Drawing.Size(1632, 779);
            this.tbpProfile.TabIndex = 1;
            this.tbpProfile.Text = "概况信息";
            this.tbpProfile.UseVisualStyleBackColor = true;
            // 
            // panelTreatmentSummary
            // 
            this.panelTreatmentSummary.AutoScroll = true;
            this.panelTreatmentSummary.BackColor = System.Drawing.Color.Transparent;
            this.panelTreatmentSummary.Controls.Add(this.vScrollBarDate);
            this.panelTreatmentSummary.Controls.Add(this.pictureBox1);
            this.panelTreatmentSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTreatmentSummary.Location = new System.Drawing.Point(0, 0);
            this.panelTreatmentSummary.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelTreatmentSummary.Name = "panelTreatmentSummary";
            this.panelTreatmentSummary.Size = new System.Drawing.Size(1632, 434);
            this.panelTreatmentSummary.TabIndex = 2;
            this.panelTreatmentSummary.SizeChanged += new System.EventHandler(this.panelTreatmentSummary_SizeChanged);
            // 
            // vScrollBarDate
            // 
            this.vScrollBarDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vScrollBarDate.Location = new System.Drawing.Point(1615, 83);
            this.vScrollBarDate.Name = "vScrollBarDate";
            this.vScrollBarDate.Size = new System.Drawing.Size(17, 358);
            this.vScrollBarDate.TabIndex = 2;
            this.vScrollBarDate.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBarDate_Scroll);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(1632, 434);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            this.pictureBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseClick);
            this.pictureBox1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDoubleClick);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.panel5);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(0, 434);
            this.panel6.Margin = new System.Windows.Forms.Padding(0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1632, 345);
            this.panel6.TabIndex = 3;
            this.panel6.Paint += new System.Windows.Forms.PaintEventHandler(this.panel6_Paint);
            // 
            // panel5
            // 
            this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel5.BackColor = System.Drawing.SystemColors.Control;
            this.panel5.Controls.Add(this.panelStatistics);
            this.panel5.Controls.Add(this.panel73);
            this.panel5.Location = new System.Drawing.Point(10, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1595, 340);
            this.panel5.TabIndex = 36;
            this.panel5.Paint += new System.Windows.Forms.PaintEventHandler(this.panel5_Paint);
            // 
            // panelStatistics
            // 
            this.panelStatistics.AutoScroll = true;
            this.panelStatistics.Controls.Add(this.txtP90OfStatistics);
            this.panelStatistics.Controls.Add(this.lblP90OfStatistics);
            this.panelStatistics.Controls.Add(this.txtArgsOfStatistics);
            this.panelStatistics.Controls.Add(this.lblArgsOfStatistics);
            this.panelStatistics.Controls.Add(this.txtHeatedTubeOfStatistics);
            this.panelStatistics.Controls.Add(this.lblHeatedTubeOfStatistics);
            this.panelStatistics.Controls.Add(this.txtMinLVTOfStatistics);
            this.panelStatistics.Controls.Add(this.lblMinLVTOfStatistics);
            this.panelStatistics.Controls.Add(this.txtMaxLVTOfStatistics);
            this.panelStatistics.Controls.Add(this.lblMaxLVTOfStatistics);
            this.panelStatistics.Controls.Add(this.txtRealMinPOfStatistics);
            this.panelStatistics.Controls.Add(this.lblRealMinPOfStatistics);
            this.panelStatistics.Controls.Add(this.txtRealMaxPOfStatistics);
            this.panelStatistics.Controls.Add(this.lblRealMaxPOfStatistics);
            this.panelStatistics.Controls.Add(this.txtSetPOfStatistics);
            this.panelStatistics.Controls.Add(this.lblStartTimeOfStatistics);
            this.panelStatistics.Controls.Add(this.lblSetPOfStatistics);
            this.panelStatistics.Controls.Add(this.txtStartTimeOfStatistics);
            this.panelStatistics.Controls.Add(this.txtMinPROfStatistics);
            this.panelStatistics.Controls.Add(this.lblEndTimeOfStatistics);
            this.panelStatistics.Controls.Add(this.lblMinPROfStatistics);
            this.panelStatistics.Controls.Add(this.txtEndTimeOfStatistics);
            this.panelStatistics.Controls.Add(this.lblFPSLevelOfStatistics);
            this.panelStatistics.Controls.Add(this.lblTcoutOfStatistics);
            this.panelStatistics.Controls.Add(this.txtMaxPROfStatistics);
            this.panelStatistics.Controls.Add(this.txtTcoutOfStatistics);
            this.panelStatistics.Controls.Add(this.txtFPSLevelOfStatistics);
            this.panelStatistics.Controls.Add(this.lblModOfStatistics);
            this.panelStatistics.Controls.Add(this.lblMaxPROfStatistics);
            this.panelStatistics.Controls.Add(this.txtModOfStatistics);
            this.panelStatistics.Controls.Add(this.txtMaxSPO2OfStatistics);
            this.panelStatistics.Controls.Add(this.lblAvgPOfStatistics);
            this.panelStatistics.Controls.Add(this.lblMaxSPO2OfStatistics);
            this.panelStatistics.Controls.Add(this.txtAvgPOfStatistics);
            this.panelStatistics.Controls.Add(this.txtAveSPO2OfStatistics);
            this.panelStatistics.Controls.Add(this.lblMaxPOfStatistics);
            this.panelStatistics.Controls.Add(this.lblAveSPO2OfStatistics);
            this.panelStatistics.Controls.Add(this.txtMaxPOfStatistics);
            this.panelStatistics.Controls.Add(this.txtAveLVTOfStatistics);
            this.panelStatistics.Controls.Add(this.lblMinPOfOfStatistics);
            this.panelStatistics.Controls.Add(this.lblAveLVTOfStatistics);
            this.panelStatistics.Controls.Add(this.txtMinPOfOfStatistics);
            this.panelStatistics.Controls.Add(this.txtHumidityLevelOfStatistics);
            this.panelStatistics.Controls.Add(this.lblOAIOfStatistics);
            this.panelStatistics.Controls.Add(this.lblHumidityLevelOfStatistics);
            this.panelStatistics.Controls.Add(this.txtOAIOfStatistics);
            this.panelStatistics.Controls.Add(this.txtAvePROfStatistics);
            this.panelStatistics.Controls.Add(this.lblAHIOfStatistics);
            this.panelStatistics.Controls.Add(this.lblAvePROfStatistics);
            this.panelStatistics.Controls.Add(this.txtAlHIOfStatistics);
            this.panelStatistics.Controls.Add(this.txtRAMPOfStatistics);
            this.panelStatistics.Controls.Add(this.lblCAIOfStatistics);
            this.panelStatistics.Controls.Add(this.lblRampOfStatistics);
            this.panelStatistics.Controls.Add(this.txtCAIOfStatistics);
            this.panelStatistics.Controls.Add(this.txtODIOfStatistics);
            this.panelStatistics.Controls.Add(this.lblHIOfOfStatistics);
            this.panelStatistics.Controls.Add(this.lblODIOfStatistics);
            this.panelStatistics.Controls.Add(this.txtHIOfOfStatistics);
            this.panelStatistics.Controls.Add(this.txtPintOfStatistics);
            this.panelStatistics.Controls.Add(this.lblSiOfStatistics);
            this.panelStatistics.Controls.Add(this.txtMinSPO2OfStatistics);
            this.panelStatistics.Controls.Add(this.txtSiOfStatistics);
            this.panelStatistics.Controls.Add(this.lblPintOfStatistics);
            this.panelStatistics.Controls.Add(this.lblFLOfStatistics);
            this.panelStatistics.Controls.Add(this.lblMinSPO2OfStatistics);
            this.panelStatistics.Controls.Add(this.txtFLOfStatistics);
            this.panelStatistics.Controls.Add(this.txtCSROfStatistics);
            this.panelStatistics.Controls.Add(this.lblRERAOfStatistics);
            this.panelStatistics.Controls.Add(this.lblCSROfStatistics);
            this.panelStatistics.Controls.Add(this.txtRERAOfStatistics);
            this.panelStatistics.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelStatistics.Location = new System.Drawing.Point(0, 25);
            this.panelStatistics.Name = "panelStatistics";
            this.panelStatistics.Size = new System.Drawing.Size(1595, 315);
            this.panelStatistics.TabIndex = 35;
            this.panelStatistics.Scroll += new System.Windows.Forms.ScrollEventHandler(this.panelStatistics_Scroll);
            // 
            // txtP90OfStatistics
            // 
            this.txtP90OfStatistics.AutoSize = true;
            this.txtP90OfStatistics.Location = new System.Drawing.Point(467, 189);
            this.txtP90OfStatistics.Name = "txtP90OfStatistics";
            this.txtP90OfStatistics.Size = new System.Drawing.Size(21, 20);
            this.txtP90OfStatistics.TabIndex = 82;
            this.txtP90OfStatistics.Text = "--";
            // 
            // lblP90OfStatistics
            // 
            this.lblP90OfStatistics.AutoSize = true;
            this.lblP90OfStatistics.Location = new System.Drawing.Point(418, 182);
            this.lblP90OfStatistics.Name = "lblP90OfStatistics";
            this.lblP90OfStatistics.Size = new System.Drawing.Size(34, 20);
            this.lblP90OfStatistics.TabIndex = 81;
            this.lblP90OfStatistics.Text = "P90";
            // 
            // txtArgsOfStatistics
            // 
            this.txtArgsOfStatistics.AutoSize = true;
            this.txtArgsOfStatistics.Location = new System.Drawing.Point(338, 182);
            this.txtArgsOfStatistics.Name = "txtArgsOfStatistics";
            this.txtArgsOfStatistics.Size = new System.Drawing.Size(17, 20);
            this.txtArgsOfStatistics.TabIndex = 80;
            this.txtArgsOfStatistics.TabStop = true;
            this.txtArgsOfStatistics.Text = "0";
            this.txtArgsOfStatistics.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.txtArgsOfStatistics_LinkClicked);
            // 
            // lblArgsOfStatistics
            // 
            this.lblArgsOfStatistics.AutoSize = true;
            this.lblArgsOfStatistics.Location = new System.Drawing.Point(225, 182);
            this.lblArgsOfStatistics.Name = "lblArgsOfStatistics";
            this.lblArgsOfStatistics.Size = new System.Drawing.Size(107, 20);
            this.lblArgsOfStatistics.TabIndex = 78;
            this.lblArgsOfStatistics.Text = "参数更改次数：";
            // 
            // txtHeatedTubeOfStatistics
            // 
            this.txtHeatedTubeOfStatistics.AutoSize = true;
            this.txtHeatedTubeOfStatistics.Location = new System.Drawing.Point(1544, 147);
            this.txtHeatedTubeOfStatistics.Name = "txtHeatedTubeOfStatistics";
            this.txtHeatedTubeOfStatistics.Size = new System.Drawing.Size(21, 20);
            this.txtHeatedTubeOfStatistics.TabIndex = 77;
            this.txtHeatedTubeOfStatistics.Text = "--";
            // 
            // lblHeatedTubeOfStatistics
            // 
            this.lblHeatedTubeOfStatistics.AutoSize = true;
            this.lblHeatedTubeOfStatistics.Location = new System.Drawing.Point(1448, 147);
            this.lblHeatedTubeOfStatistics.Name = "lblHeatedTubeOfStatistics";
            this.lblHeatedTubeOfStatistics.Size = new System.Drawing.Size(107, 20);
            this.lblHeatedTubeOfStatistics.TabIndex = 76;
            this.lblHeatedTubeOfStatistics.Text = "加温管路等级：";
            // 
            // txtMinLVTOfStatistics
            // 
            this.txtMinLVTOfStatistics.AutoSize = true;
            this.txtMinLVTOfStatistics.Location = new System.Drawing.Point(1381, 182);
            this.txtMinLVTOfStatistics.Name = "txtMinLVTOfStatistics";
            this.txtMinLVTOfStatistics.Size = new System.Drawing.Size(21, 20);
            this.txtMinLVTOfStatistics.TabIndex = 75;
            this.txtMinLVTOfStatistics.Text = "--";
            // 
            // lblMinLVTOfStatistics
            // 
            this.lblMinLVTOfStatistics.AutoSize = true;
            this.lblMinLVTOfStatistics.Location = new System.Drawing.Point(1277, 182);
            this.lblMinLVTOfStatistics.Name = "lblMinLVTOfStatistics";
            this.lblMinLVTOfStatistics.Size = new System.Drawing.Size(93, 20);
            this.lblMinLVTOfStatistics.TabIndex = 74;
            this.lblMinLVTOfStatistics.Text = "最小漏气量：";
            this.lblMinLVTOfStatistics.Click += new System.EventHandler(this.lblMinLVTOfStatistics_Click);
            // 
            // txtMaxLVTOfStatistics
            // 
            this.txtMaxLVTOfStatistics.AutoSize = true;
            this.txtMaxLVTOfStatistics.Location = new System.Drawing.Point(1377, 147);
            this.txtMaxLVTOfStatistics.Name = "txtMaxLVTOfStatistics";
            this.txtMaxLVTOfStatistics.Size = new System.Drawing.Size(21, 20);
            this.txtMaxLVTOfStatistics.TabIndex = 73;
            this.txtMaxLVTOfStatistics.Text = "--";
            // 
            // lblMaxLVTOfStatistics
            // 
            this.lblMaxLVTOfStatistics.AutoSize = true;
            this.lblMaxLVTOfStatistics.Location = new System.Drawing.Point(1273, 147);
            this.lblMaxLVTOfStatistics.Name = "lblMaxLVTOfStatistics";
            this.lblMaxLVTOfStatistics.Size = new System.Drawing.Size(93, 20);
            this.lblMaxLVTOfStatistics.TabIndex = 72;
            this.lblMaxLVTOfStatistics.Text = "最大漏气量：";
            // 
            // txtRealMinPOfStatistics
            // 
            this.txtRealMinPOfStatistics.AutoSize = true;
            this.txtRealMinPOfStatistics.Location = new System.Drawing.Point(1166, 182);
            this.txtRealMinPOfStatistics.Name = "txtRealMinPOfStatistics";
            this.txtRealMinPOfStatistics.Size = new System.Drawing.Size(21, 20);
            this.txtRealMinPOfStatistics.TabIndex = 71;
            this.txtRealMinPOfStatistics.Text = "--";
            // 
            // lblRealMinPOfStatistics
            // 
            this.lblRealMinPOfStatistics.AutoSize = true;
            this.lblRealMinPOfStatistics.Location = new System.Drawing.Point(1058, 182);
            this.lblRealMinPOfStatistics.Name = "lblRealMinPOfStatistics";
            this.lblRealMinPOfStatistics.Size = new System.Drawing.Size(107, 20);
            this.lblRealMinPOfStatistics.TabIndex = 70;
            this.lblRealMinPOfStatistics.Text = "实际最小压力：";
            // 
            // txtRealMaxPOfStatistics
            // 
            this.txtRealMaxPOfStatistics.AutoSize = true;
            this.txtRealMaxPOfStatistics.Location = new System.Drawing.Point(1176, 158);
            this.txtRealMaxPOfStatistics.Name = "txtRealMaxPOfStatistics";
            this.txtRealMaxPOfStatistics.Size = new System.Drawing.Size(21, 20);
            this.txtRealMaxPOfStatistics.TabIndex = 69;
            this.txtRealMaxPOfStatistics.Text = "--";
            // 
            // lblRealMaxPOfStatistics
            // 
            this.lblRealMaxPOfStatistics.AutoSize = true;
            this.lblRealMaxPOfStatistics.Location = new System.Drawing.Point(1054, 158);
            this.lblRealMaxPOfStatistics.Name = "lblRealMaxPOfStatistics";
            this.lblRealMaxPOfStatistics.Size = new System.Drawing.Size(107, 20);
            this.lblRealMaxPOfStatistics.TabIndex = 68;
            this.lblRealMaxPOfStatistics.Text = "实际最大压力：";
            // 
            // txtSetPOfStatistics
            // 
            this.txtSetPOfStatistics.AutoSize = true;
            this.txtSetPOfStatistics.ForeColor = System.Drawing.Color.Black;
            this.txtSetPOfStatistics.Location = new System.Drawing.Point(1176, 94);
            this.txtSetPOfStatistics.Name = "txtSetPOfStatistics";
            this.txtSetPOfStatistics.Size = new System.Drawing.Size(21, 20);
            this.txtSetPOfStatistics.TabIndex = 64;
            this.txtSetPOfStatistics.Text = "--";
            // 
            // lblStartTimeOfStatistics
            // 
            this.lblStartTimeOfStatistics.AutoSize = true;
            this.lblStartTimeOfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblStartTimeOfStatistics.ForeColor = System.Drawing.Color.Black;
            this.lblStartTimeOfStatistics.Location = new System.Drawing.Point(24, 35);
            this.lblStartTimeOfStatistics.Margin = new System.Windows.Forms.Padding(0);
            this.lblStartTimeOfStatistics.Name = "lblStartTimeOfStatistics";
            this.lblStartTimeOfStatistics.Size = new System.Drawing.Size(79, 20);
            this.lblStartTimeOfStatistics.TabIndex = 12;
            this.lblStartTimeOfStatistics.Text = "起始时间：";
            // 
            // lblSetPOfStatistics
            // 
            this.lblSetPOfStatistics.AutoSize = true;
            this.lblSetPOfStatistics.ForeColor = System.Drawing.Color.Black;
            this.lblSetPOfStatistics.Location = new System.Drawing.Point(1104, 68);
            this.lblSetPOfStatistics.Margin = new System.Windows.Forms.Padding(0);
            this.lblSetPOfStatistics.Name = "lblSetPOfStatistics";
            this.lblSetPOfStatistics.Size = new System.Drawing.Size(135, 20);
            this.lblSetPOfStatistics.TabIndex = 34;
            this.lblSetPOfStatistics.Text = "设定（治疗）压力：";
            // 
            // txtStartTimeOfStatistics
            // 
            this.txtStartTimeOfStatistics.AutoSize = true;
            this.txtStartTimeOfStatistics.ForeColor = System.Drawing.Color.Black;
            this.txtStartTimeOfStatistics.Location = new System.Drawing.Point(76, 19);
            this.txtStartTimeOfStatistics.Name = "txtStartTimeOfStatistics";
            this.txtStartTimeOfStatistics.Size = new System.Drawing.Size(21, 20);
            this.txtStartTimeOfStatistics.TabIndex = 17;
            this.txtStartTimeOfStatistics.Text = "--";
            // 
            // txtMinPROfStatistics
            // 
            this.txtMinPROfStatistics.AutoSize = true;
            this.txtMinPROfStatistics.ForeColor = System.Drawing.Color.Black;
            this.txtMinPROfStatistics.Location = new System.Drawing.Point(981, 62);
            this.txtMinPROfStatistics.Name = "txtMinPROfStatistics";
            this.txtMinPROfStatistics.Size = new System.Drawing.Size(21, 20);
            this.txtMinPROfStatistics.TabIndex = 47;
            this.txtMinPROfStatistics.Text = "--";
            // 
            // lblEndTimeOfStatistics
            // 
            this.lblEndTimeOfStatistics.AutoSize = true;
            this.lblEndTimeOfStatistics.ForeColor = System.Drawing.Color.Black;
            this.lblEndTimeOfStatistics.Location = new System.Drawing.Point(115, 21);
            this.lblEndTimeOfStatistics.Margin = new System.Windows.Forms.Padding(0);
            this.lblEndTimeOfStatistics.Name = "lblEndTimeOfStatistics";
            this.lblEndTimeOfStatistics.Size = new System.Drawing.Size(79, 20);
            this.lblEndTimeOfStatistics.TabIndex = 13;
            this.lblEndTimeOfStatistics.Text = "结束时间：";
            // 
            // lblMinPROfStatistics
            // 
            this.lblMinPROfStatistics.AutoSize = true;
            this.lblMinPROfStatistics.ForeColor = System.Drawing.Color.Black;
            this.lblMinPROfStatistics.Location = new System.Drawing.Point(695, 71);
            this.lblMinPROfStatistics.Margin = new System.Windows.Forms.Padding(0);
            this.lblMinPROfStatistics.Name = "lblMinPROfStatistics";
            this.lblMinPROfStatistics.Size = new System.Drawing.Size(79, 20);
            this.lblMinPROfStatistics.TabIndex = 36;
            this.lblMinPROfStatistics.Text = "最慢脉率：";
            // 
            // txtEndTimeOfStatistics
            // 
            this.txtEndTimeOfStatistics.AutoSize = true;
            this.txtEndTimeOfStatistics.ForeColor = System.Drawing.Color.Black;
            this.txtEndTimeOfStatistics.Location = new System.Drawing.Point(194, 21);
            this.txtEndTimeOfStatistics.Name = "txtEndTimeOfStatistics";
            this.txtEndTimeOfStatistics.Size = new System.Drawing.Size(21, 20);
            this.txtEndTimeOfStatistics.TabIndex = 15;
            this.txtEndTimeOfStatistics.Text = "--";
            // 
            // lblFPSLevelOfStatistics
            // 
            this.lblFPSLevelOfStatistics.AutoSize = true;
            this.lblFPSLevelOfStatistics.ForeColor = System.Drawing.Color.Black;
            this.lblFPSLevelOfStatistics.Location = new System.Drawing.Point(1104, 120);
            this.lblFPSLevelOfStatistics.Margin = new System.Windows.Forms.Padding(0);
            this.lblFPSLevelOfStatistics.Name = "lblFPSLevelOfStatistics";
            this.lblFPSLevelOfStatistics.Size = new System.Drawing.Size(79, 20);
            this.lblFPSLevelOfStatistics.TabIndex = 37;
            this.lblFPSLevelOfStatistics.Text = "降压水平：";
            // 
            // lblTcoutOfStatistics
            // 
            this.lblTcoutOfStatistics.AutoSize = true;
            this.lblTcoutOfStatistics.ForeColor = System.Drawing.Color.Black;
            this.lblTcoutOfStatistics.Location = new System.Drawing.Point(220, 21);
            this.lblTcoutOfStatistics.Margin = new System.Windows.Forms.Padding(0);
            this.lblTcoutOfStatistics.Name = "lblTcoutOfStatistics";
            this.lblTcoutOfStatistics.Size = new System.Drawing.Size(79, 20);
            this.lblTcoutOfStatistics.TabIndex = 14;
            this.lblTcoutOfStatistics.Text = "工作时长：";
            // 
            // txtMaxPROfStatistics
            // 
            this.txtMaxPROfStatistics.AutoSize = true;
            this.txtMaxPROfStatistics.ForeColor = System.Drawing.Color.Black;
            this.txtMaxPROfStatistics.Location = new System.Drawing.Point(1014, 107);
            this.txtMaxPROfStatistics.Name = "txtMaxPROfStatistics";
            this.txtMaxPROfStatistics.Size = new System.Drawing.Size(21, 20);
            this.txtMaxPROfStatistics.TabIndex = 46;
            this.txtMaxPROfStatistics.Text = "--";
            // 
            // txtTcoutOfStatistics
            // 
            this.txtTcoutOfStatistics.AutoSize = true;
            this.txtTcoutOfStatistics.ForeColor = System.Drawing.Color.Black;
            this.txtTcoutOfStatistics.Location = new System.Drawing.Point(298, 19);
            this.txtTcoutOfStatistics.Name = "txtTcoutOfStatistics";
            this.txtTcoutOfStatistics.Size = new System.Drawing.Size(21, 20);
            this.txtTcoutOfStatistics.TabIndex = 16;
            this.txtTcoutOfStatistics.Text = "--";
            // 
            // txtFPSLevelOfStatistics
            // 
            this.txtFPSLevelOfStatistics.AutoSize = true;
            this.txtFPSLevelOfStatistics.ForeColor = System.Drawing.Color.Black;
            this.txtFPSLevelOfStatistics.Location = new System.Drawing.Point(875, 107);
            this.txtFPSLevelOfStatistics.Name = "txtFPSLevelOfStatistics";
            this.txtFPSLevelOfStatistics.Size = new System.Drawing.Size(21, 20);
            this.txtFPSLevelOfStatistics.TabIndex = 48;
            this.txtFPSLevelOfStatistics.Text = "--";
            // 
            // lblModOfStatistics
            // 
            this.lblModOfStatistics.AutoSize = true;
            this.lblModOfStatistics.ForeColor = System.Drawing.Color.Black;
            this.lblModOfStatistics.Location = new System.Drawing.Point(421, 16);
            this.lblModOfStatistics.Margin = new System.Windows.Forms.Padding(0);
            this.lblModOfStatistics.Name = "lblModOfStatistics";
            this.lblModOfStatistics.Size = new System.Drawing.Size(79, 20);
            this.lblModOfStatistics.TabIndex = 28;
            this.lblModOfStatistics.Text = "工作模式：";
            // 
            // lblMaxPROfStatistics
            // 
            this.lblMaxPROfStatistics.AutoSize = true;
            this.lblMaxPROfStatistics.ForeColor = System.Drawing.Color.Black;
            this.lblMaxPROfStatistics.Location = new System.Drawing.Point(786, 107);
            this.lblMaxPROfStatistics.Margin = new System.Windows.Forms.Padding(0);
            this.lblMaxPROfStatistics.Name = "lblMaxPROfStatistics";
            this.lblMaxPROfStatistics.Size = new System.Drawing.Size(79, 20);
            this.lblMaxPROfStatistics.TabIndex = 40;
            this.lblMaxPROfStatistics.Text = "最快脉率：";
            // 
            // txtModOfStatistics
            // 
            this.txtModOfStatistics.AutoSize = true;
            this.txtModOfStatistics.ForeColor = System.Drawing.Color.Black;
            this.txtModOfStatistics.Location = new System.Drawing.Point(501, 16);
            this.txtModOfStatistics.Margin = new System.Windows.Forms.Padding(0);
            this.txtModOfStatistics.Name = "txtModOfStatistics";
            this.txtModOfStatistics.Size = new System.Drawing.Size(21, 20);
            this.txtModOfStatistics.TabIndex = 44;
            this.txtModOfStatistics.Text = "--";
            // 
            // txtMaxSPO2OfStatistics
            // 
            this.txtMaxSPO2OfStatistics.AutoSize = true;
            this.txtMaxSPO2OfStatistics.ForeColor = System.Drawing.Color.Black;
            this.txtMaxSPO2OfStatistics.Location = new System.Drawing.Point(1176, 65);
            this.txtMaxSPO2OfStatistics.Name = "txtMaxSPO2OfStatistics";
            this.txtMaxSPO2OfStatistics.Size = new System.Drawing.Size(21, 20);
            this.txtMaxSPO2OfStatistics.TabIndex = 42;
            this.txtMaxSPO2OfStatistics.Text = "--";
            // 
            // lblAvgPOfStatistics
            // 
            this.lblAvgPOfStatistics.AutoSize = true;
            this.lblAvgPOfStatistics.ForeColor = System.Drawing.Color.Black;
            this.lblAvgPOfStatistics.Location = new System.Drawing.Point(554, 16);
            this.lblAvgPOfStatistics.Margin = new System.Windows.Forms.Padding(0);
            this.lblAvgPOfStatistics.Name = "lblAvgPOfStatistics";
            this.lblAvgPOfStatistics.Size = new System.Drawing.Size(79, 20);
            this.lblAvgPOfStatistics.TabIndex = 27;
            this.lblAvgPOfStatistics.Text = "平均压力：";
            // 
            // lblMaxSPO2OfStatistics
            // 
            this.lblMaxSPO2OfStatistics.AutoSize = true;
            this.lblMaxSPO2OfStatistics.ForeColor = System.Drawing.Color.Black;
            this.lblMaxSPO2OfStatistics.Location = new System.Drawing.Point(1104, 94);
            this.lblMaxSPO2OfStatistics.Margin = new System.Windows.Forms.Padding(0);
            this.lblMaxSPO2OfStatistics.Name = "lblMaxSPO2OfStatistics";
            this.lblMaxSPO2OfStatistics.Size = new System.Drawing.Size(79, 20);
            this.lblMaxSPO2OfStatistics.TabIndex = 32;
            this.lblMaxSPO2OfStatistics.Text = "最大血氧：";
            // 
            // txtAvgPOfStatistics
            // 
            this.txtAvgPOfStatistics.AutoSize = true;
            this.txtAvgPOfStatistics.ForeColor = System.Drawing.Color.Black;
            this.txtAvgPOfStatistics.Location = new System.Drawing.Point(638, 19);
            this.txtAvgPOfStatistics.Name = "txtAvgPOfStatistics";
            this.txtAvgPOfStatistics.Size = new System.Drawing.Size(21, 20);
            this.txtAvgPOfStatistics.TabIndex = 65;
            this.txtAvgPOfStatistics.Text = "--";
            // 
            // txtAveSPO2OfStatistics
            // 
            this.txtAveSPO2OfStatistics.AutoSize = true;
            this.txtAveSPO2OfStatistics.ForeColor = System.Drawing.Color.Black;
            this.txtAveSPO2OfStatistics.Location = new System.Drawing.Point(777, 68);
            this.txtAveSPO2OfStatistics.Name = "txtAveSPO2OfStatistics";
            this.txtAveSPO2OfStatistics.Size = new System.Drawing.Size(21, 20);
            this.txtAveSPO2OfStatistics.TabIndex = 63;
            this.txtAveSPO2OfStatistics.Text = "--";
            // 
            // lblMaxPOfStatistics
            // 
            this.lblMaxPOfStatistics.AutoSize = true;
            this.lblMaxPOfStatistics.ForeColor = System.Drawing.Color.Black;
            this.lblMaxPOfStatistics.Location = new System.Drawing.Point(846, 36);
            this.lblMaxPOfStatistics.Margin = new System.Windows.Forms.Padding(0);
            this.lblMaxPOfStatistics.Name = "lblMaxPOfStatistics";
            this.lblMaxPOfStatistics.Size = new System.Drawing.Size(79, 20);
            this.lblMaxPOfStatistics.TabIndex = 66;
            this.lblMaxPOfStatistics.Text = "最大压力：";
            // 
            // lblAveSPO2OfStatistics
            // 
            this.lblAveSPO2OfStatistics.AutoSize = true;
            this.lblAveSPO2OfStatistics.ForeColor = System.Drawing.Color.Black;
            this.lblAveSPO2OfStatistics.Location = new System.Drawing.Point(912, 107);
            this.lblAveSPO2OfStatistics.Margin = new System.Windows.Forms.Padding(0);
            this.lblAveSPO2OfStatistics.Name = "lblAveSPO2OfStatistics";
            this.lblAveSPO2OfStatistics.Size = new System.Drawing.Size(79, 20);
            this.lblAveSPO2OfStatistics.TabIndex = 38;
            this.lblAveSPO2OfStatistics.Text = "平均血氧：";
            // 
            // txtMaxPOfStatistics
            // 
            this.txtMaxPOfStatistics.AutoSize = true;
            this.txtMaxPOfStatistics.ForeColor = System.Drawing.Color.Black;
            this.txtMaxPOfStatistics.Location = new System.Drawing.Point(954, 36);
            this.txtMaxPOfStatistics.Name = "txtMaxPOfStatistics";
            this.txtMaxPOfStatistics.Size = new System.Drawing.Size(21, 20);
            this.txtMaxPOfStatistics.TabIndex = 67;
            this.txtMaxPOfStatistics.Text = "--";
            // 
            // txtAveLVTOfStatistics
            // 
            this.txtAveLVTOfStatistics.AutoSize = true;
            this.txtAveLVTOfStatistics.ForeColor = System.Drawing.Color.Black;
            this.txtAveLVTOfStatistics.Location = new System.Drawing.Point(1054, 39);
            this.txtAveLVTOfStatistics.Name = "txtAveLVTOfStatistics";
            this.txtAveLVTOfStatistics.Size = new System.Drawing.Size(21, 20);
            this.txtAveLVTOfStatistics.TabIndex = 60;
            this.txtAveLVTOfStatistics.Text = "--";
            // 
            // lblMinPOfOfStatistics
            // 
            this.lblMinPOfOfStatistics.AutoSize = true;
            this.lblMinPOfOfStatistics.ForeColor = System.Drawing.Color.Black;
            this.lblMinPOfOfStatistics.Location = new System.Drawing.Point(43, 147);
            this.lblMinPOfOfStatistics.Margin = new System.Windows.Forms.Padding(0);
            this.lblMinPOfOfStatistics.Name = "lblMinPOfOfStatistics";
            this.lblMinPOfOfStatistics.Size = new System.Drawing.Size(79, 20);
            this.lblMinPOfOfStatistics.TabIndex = 26;
            this.lblMinPOfOfStatistics.Text = "最小压力：";
            // 
            // lblAveLVTOfStatistics
            // 
            this.lblAveLVTOfStatistics.AutoSize = true;
            this.lblAveLVTOfStatistics.ForeColor = System.Drawing.Color.Black;
            this.lblAveLVTOfStatistics.Location = new System.Drawing.Point(1080, 36);
            this.lblAveLVTOfStatistics.Margin = new System.Windows.Forms.Padding(0);
            this.lblAveLVTOfStatistics.Name = "lblAveLVTOfStatistics";
            this.lblAveLVTOfStatistics.Size = new System.Drawing.Size(93, 20);
            this.lblAveLVTOfStatistics.TabIndex = 39;
            this.lblAveLVTOfStatistics.Text = "平均漏气量：";
            // 
            // txtMinPOfOfStatistics
            // 
            this.txtMinPOfOfStatistics.AutoSize = true;
            this.txtMinPOfOfStatistics.ForeColor = System.Drawing.Color.Black;
            this.txtMinPOfOfStatistics.Location = new System.Drawing.Point(115, 68);
            this.txtMinPOfOfStatistics.Name = "txtMinPOfOfStatistics";
            this.txtMinPOfOfStatistics.Size = new System.Drawing.Size(21, 20);
            this.txtMinPOfOfStatistics.TabIndex = 43;
            this.txtMinPOfOfStatistics.Text = "--";
            // 
            // txtHumidityLevelOfStatistics
            // 
            this.txtHumidityLevelOfStatistics.AutoSize = true;
            this.txtHumidityLevelOfStatistics.ForeColor = System.Drawing.Color.Black;
            this.txtHumidityLevelOfStatistics.Location = new System.Drawing.Point(463, 80);
            this.txtHumidityLevelOfStatistics.Name = "txtHumidityLevelOfStatistics";
            this.txtHumidityLevelOfStatistics.Size = new System.Drawing.Size(21, 20);
            this.txtHumidityLevelOfStatistics.TabIndex = 56;
            this.txtHumidityLevelOfStatistics.Text = "--";
            // 
            // lblOAIOfStatistics
            // 
            this.lblOAIOfStatistics.AutoSize = true;
            this.lblOAIOfStatistics.ForeColor = System.Drawing.Color.Black;
            this.lblOAIOfStatistics.Location = new System.Drawing.Point(154, 71);
            this.lblOAIOfStatistics.Margin = new System.Windows.Forms.Padding(0);
            this.lblOAIOfStatistics.Name = "lblOAIOfStatistics";
            this.lblOAIOfStatistics.Size = new System.Drawing.Size(48, 20);
            this.lblOAIOfStatistics.TabIndex = 25;
            this.lblOAIOfStatistics.Text = "OAI：";
            // 
            // lblHumidityLevelOfStatistics
            // 
            this.lblHumidityLevelOfStatistics.AutoSize = true;
            this.lblHumidityLevelOfStatistics.ForeColor = System.Drawing.Color.Black;
            this.lblHumidityLevelOfStatistics.Location = new System.Drawing.Point(421, 107);
            this.lblHumidityLevelOfStatistics.Margin = new System.Windows.Forms.Padding(0);
            this.lblHumidityLevelOfStatistics.Name = "lblHumidityLevelOfStatistics";
            this.lblHumidityLevelOfStatistics.Size = new System.Drawing.Size(79, 20);
            this.lblHumidityLevelOfStatistics.TabIndex = 35;
            this.lblHumidityLevelOfStatistics.Text = "加温加湿：";
            // 
            // txtOAIOfStatistics
            // 
            this.txtOAIOfStatistics.AutoSize = true;
            this.txtOAIOfStatistics.ForeColor = System.Drawing.Color.Black;
            this.txtOAIOfStatistics.Location = new System.Drawing.Point(220, 71);
            this.txtOAIOfStatistics.Name = "txtOAIOfStatistics";
            this.txtOAIOfStatistics.Size = new System.Drawing.Size(21, 20);
            this.txtOAIOfStatistics.TabIndex = 41;
            this.txtOAIOfStatistics.Text = "--";
            // 
            // txtAvePROfStatistics
            // 
            this.txtAvePROfStatistics.AutoSize = true;
            this.txtAvePROfStatistics.ForeColor = System.Drawing.Color.Black;
            this.txtAvePROfStatistics.Location = new System.Drawing.Point(602, 107);
            this.txtAvePROfStatistics.Name = "txtAvePROfStatistics";
            this.txtAvePROfStatistics.Size = new System.Drawing.Size(21, 20);
            this.txtAvePROfStatistics.TabIndex = 53;
            this.txtAvePROfStatistics.Text = "--";
            // 
            // lblAHIOfStatistics
            // 
            this.lblAHIOfStatistics.AutoSize = true;
            this.lblAHIOfStatistics.ForeColor = System.Drawing.Color.Black;
            this.lblAHIOfStatistics.Location = new System.Drawing.Point(332, 19);
            this.lblAHIOfStatistics.Margin = new System.Windows.Forms.Padding(0);
            this.lblAHIOfStatistics.Name = "lblAHIOfStatistics";
            this.lblAHIOfStatistics.Size = new System.Drawing.Size(48, 20);
            this.lblAHIOfStatistics.TabIndex = 45;
            this.lblAHIOfStatistics.Text = "AHI：";
            // 
            // lblAvePROfStatistics
            // 
            this.lblAvePROfStatistics.AutoSize = true;
            this.lblAvePROfStatistics.ForeColor = System.Drawing.Color.Black;
            this.lblAvePROfStatistics.Location = new System.Drawing.Point(536, 74);
            this.lblAvePROfStatistics.Margin = new System.Windows.Forms.Padding(0);
            this.lblAvePROfStatistics.Name = "lblAvePROfStatistics";
            this.lblAvePROfStatistics.Size = new System.Drawing.Size(79, 20);
            this.lblAvePROfStatistics.TabIndex = 33;
            this.lblAvePROfStatistics.Text = "平均脉率：";
            // 
            // txtAlHIOfStatistics
            // 
            this.txtAlHIOfStatistics.AutoSize = true;
            this.txtAlHIOfStatistics.ForeColor = System.Drawing.Color.Black;
            this.txtAlHIOfStatistics.Location = new System.Drawing.Point(350, 74);
            this.txtAlHIOfStatistics.Name = "txtAlHIOfStatistics";
            this.txtAlHIOfStatistics.Size = new System.Drawing.Size(21, 20);
            this.txtAlHIOfStatistics.TabIndex = 49;
            this.txtAlHIOfStatistics.Text = "--";
            // 
            // txtRAMPOfStatistics
            // 
            this.txtRAMPOfStatistics.AutoSize = true;
            this.txtRAMPOfStatistics.ForeColor = System.Drawing.Color.Black;
            this.txtRAMPOfStatistics.Location = new System.Drawing.Point(629, 71);
            this.txtRAMPOfStatistics.Name = "txtRAMPOfStatistics";
            this.txtRAMPOfStatistics.Size = new System.Drawing.Size(21, 20);
            this.txtRAMPOfStatistics.TabIndex = 58;
            this.txtRAMPOfStatistics.Text = "--";
            // 
            // lblCAIOfStatistics
            // 
            this.lblCAIOfStatistics.AutoSize = true;
            this.lblCAIOfStatistics.ForeColor = System.Drawing.Color.Black;
            this.lblCAIOfStatistics.Location = new System.Drawing.Point(1005, 36);
            this.lblCAIOfStatistics.Margin = new System.Windows.Forms.Padding(0);
            this.lblCAIOfStatistics.Name = "lblCAIOfStatistics";
            this.lblCAIOfStatistics.Size = new System.Drawing.Size(46, 20);
            this.lblCAIOfStatistics.TabIndex = 23;
            this.lblCAIOfStatistics.Text = "CAI：";
            // 
            // lblRampOfStatistics
            // 
            this.lblRampOfStatistics.AutoSize = true;
            this.lblRampOfStatistics.ForeColor = System.Drawing.Color.Black;
            this.lblRampOfStatistics.Location = new System.Drawing.Point(652, 107);
            this.lblRampOfStatistics.Margin = new System.Windows.Forms.Padding(0);
            this.lblRampOfStatistics.Name = "lblRampOfStatistics";
            this.lblRampOfStatistics.Size = new System.Drawing.Size(79, 20);
            this.lblRampOfStatistics.TabIndex = 30;
            this.lblRampOfStatistics.Text = "延时升压：";
            // 
            // txtCAIOfStatistics
            // 
            this.txtCAIOfStatistics.AutoSize = true;
            this.txtCAIOfStatistics.ForeColor = System.Drawing.Color.Black;
            this.txtCAIOfStatistics.Location = new System.Drawing.Point(1176, 39);
            this.txtCAIOfStatistics.Name = "txtCAIOfStatistics";
            this.txtCAIOfStatistics.Size = new System.Drawing.Size(21, 20);
            this.txtCAIOfStatistics.TabIndex = 51;
            this.txtCAIOfStatistics.Text = "--";
            this.txtCAIOfStatistics.Click += new System.EventHandler(this.txtCAIOfStatistics_Click);
            // 
            // txtODIOfStatistics
            // 
            this.txtODIOfStatistics.AutoSize = true;
            this.txtODIOfStatistics.ForeColor = System.Drawing.Color.Black;
            this.txtODIOfStatistics.Location = new System.Drawing.Point(734, 107);
            this.txtODIOfStatistics.Name = "txtODIOfStatistics";
            this.txtODIOfStatistics.Size = new System.Drawing.Size(21, 20);
            this.txtODIOfStatistics.TabIndex = 50;
            this.txtODIOfStatistics.Text = "--";
            // 
            // lblHIOfOfStatistics
            // 
            this.lblHIOfOfStatistics.AutoSize = true;
            this.lblHIOfOfStatistics.ForeColor = System.Drawing.Color.Black;
            this.lblHIOfOfStatistics.Location = new System.Drawing.Point(937, 62);
            this.lblHIOfOfStatistics.Margin = new System.Windows.Forms.Padding(0);
            this.lblHIOfOfStatistics.Name = "lblHIOfOfStatistics";
            this.lblHIOfOfStatistics.Size = new System.Drawing.Size(38, 20);
            this.lblHIOfOfStatistics.TabIndex = 29;
            this.lblHIOfOfStatistics.Text = "HI：";
            // 
            // lblODIOfStatistics
            // 
            this.lblODIOfStatistics.AutoSize = true;
            this.lblODIOfStatistics.ForeColor = System.Drawing.Color.Black;
            this.lblODIOfStatistics.Location = new System.Drawing.Point(550, 107);
            this.lblODIOfStatistics.Margin = new System.Windows.Forms.Padding(0);
            this.lblODIOfStatistics.Name = "lblODIOfStatistics";
            this.lblODIOfStatistics.Size = new System.Drawing.Size(49, 20);
            this.lblODIOfStatistics.TabIndex = 24;
            this.lblODIOfStatistics.Text = "ODI：";
            // 
            // txtHIOfOfStatistics
            // 
            this.txtHIOfOfStatistics.AutoSize = true;
            this.txtHIOfOfStatistics.ForeColor = System.Drawing.Color.Black;
            this.txtHIOfOfStatistics.Location = new System.Drawing.Point(899, 62);
            this.txtHIOfOfStatistics.Name = "txtHIOfOfStatistics";
            this.txtHIOfOfStatistics.Size = new System.Drawing.Size(21, 20);
            this.txtHIOfOfStatistics.TabIndex = 62;
            this.txtHIOfOfStatistics.Text = "--";
            // 
            // txtPintOfStatistics
            // 
            this.txtPintOfStatistics.AutoSize = true;
            this.txtPintOfStatistics.ForeColor = System.Drawing.Color.Black;
            this.txtPintOfStatistics.Location = new System.Drawing.Point(513, 107);
            this.txtPintOfStatistics.Name = "txtPintOfStatistics";
            this.txtPintOfStatistics.Size = new System.Drawing.Size(21, 20);
            this.txtPintOfStatistics.TabIndex = 52;
            this.txtPintOfStatistics.Text = "--";
            // 
            // lblSiOfStatistics
            // 
            this.lblSiOfStatistics.AutoSize = true;
            this.lblSiOfStatistics.ForeColor = System.Drawing.Color.Black;
            this.lblSiOfStatistics.Location = new System.Drawing.Point(861, 62);
            this.lblSiOfStatistics.Margin = new System.Windows.Forms.Padding(0);
            this.lblSiOfStatistics.Name = "lblSiOfStatistics";
            this.lblSiOfStatistics.Size = new System.Drawing.Size(35, 20);
            this.lblSiOfStatistics.TabIndex = 22;
            this.lblSiOfStatistics.Text = "SI：";
            // 
            // txtMinSPO2OfStatistics
            // 
            this.txtMinSPO2OfStatistics.AutoSize = true;
            this.txtMinSPO2OfStatistics.ForeColor = System.Drawing.Color.Black;
            this.txtMinSPO2OfStatistics.Location = new System.Drawing.Point(380, 107);
            this.txtMinSPO2OfStatistics.Name = "txtMinSPO2OfStatistics";
            this.txtMinSPO2OfStatistics.Size = new System.Drawing.Size(21, 20);
            this.txtMinSPO2OfStatistics.TabIndex = 18;
            this.txtMinSPO2OfStatistics.Text = "--";
            // 
            // txtSiOfStatistics
            // 
            this.txtSiOfStatistics.AutoSize = true;
            this.txtSiOfStatistics.ForeColor = System.Drawing.Color.Black;
            this.txtSiOfStatistics.Location = new System.Drawing.Point(1176, 120);
            this.txtSiOfStatistics.Name = "txtSiOfStatistics";
            this.txtSiOfStatistics.Size = new System.Drawing.Size(21, 20);
            this.txtSiOfStatistics.TabIndex = 61;
            this.txtSiOfStatistics.Text = "--";
            // 
            // lblPintOfStatistics
            // 
            this.lblPintOfStatistics.AutoSize = true;
            this.lblPintOfStatistics.ForeColor = System.Drawing.Color.Black;
            this.lblPintOfStatistics.Location = new System.Drawing.Point(298, 107);
            this.lblPintOfStatistics.Margin = new System.Windows.Forms.Padding(0);
            this.lblPintOfStatistics.Name = "lblPintOfStatistics";
            this.lblPintOfStatistics.Size = new System.Drawing.Size(79, 20);
            this.lblPintOfStatistics.TabIndex = 19;
            this.lblPintOfStatistics.Text = "初始压力：";
            // 
            // lblFLOfStatistics
            // 
            this.lblFLOfStatistics.AutoSize = true;
            this.lblFLOfStatistics.ForeColor = System.Drawing.Color.Black;
            this.lblFLOfStatistics.Location = new System.Drawing.Point(55, 94);
            this.lblFLOfStatistics.Margin = new System.Windows.Forms.Padding(0);
            this.lblFLOfStatistics.Name = "lblFLOfStatistics";
            this.lblFLOfStatistics.Size = new System.Drawing.Size(37, 20);
            this.lblFLOfStatistics.TabIndex = 21;
            this.lblFLOfStatistics.Text = "FL：";
            // 
            // lblMinSPO2OfStatistics
            // 
            this.lblMinSPO2OfStatistics.AutoSize = true;
            this.lblMinSPO2OfStatistics.ForeColor = System.Drawing.Color.Black;
            this.lblMinSPO2OfStatistics.Location = new System.Drawing.Point(162, 107);
            this.lblMinSPO2OfStatistics.Margin = new System.Windows.Forms.Padding(0);
            this.lblMinSPO2OfStatistics.Name = "lblMinSPO2OfStatistics";
            this.lblMinSPO2OfStatistics.Size = new System.Drawing.Size(79, 20);
            this.lblMinSPO2OfStatistics.TabIndex = 54;
            this.lblMinSPO2OfStatistics.Text = "最小血氧：";
            // 
            // txtFLOfStatistics
            // 
            this.txtFLOfStatistics.AutoSize = true;
            this.txtFLOfStatistics.ForeColor = System.Drawing.Color.Black;
            this.txtFLOfStatistics.Location = new System.Drawing.Point(115, 94);
            this.txtFLOfStatistics.Name = "txtFLOfStatistics";
            this.txtFLOfStatistics.Size = new System.Drawing.Size(21, 20);
            this.txtFLOfStatistics.TabIndex = 59;
            this.txtFLOfStatistics.Text = "--";
            // 
            // txtCSROfStatistics
            // 
            this.txtCSROfStatistics.AutoSize = true;
            this.txtCSROfStatistics.ForeColor = System.Drawing.Color.Black;
            this.txtCSROfStatistics.Location = new System.Drawing.Point(380, 16);
            this.txtCSROfStatistics.Name = "txtCSROfStatistics";
            this.txtCSROfStatistics.Size = new System.Drawing.Size(21, 20);
            this.txtCSROfStatistics.TabIndex = 55;
            this.txtCSROfStatistics.Text = "--";
            // 
            // lblRERAOfStatistics
            // 
            this.lblRERAOfStatistics.AutoSize = true;
            this.lblRERAOfStatistics.ForeColor = System.Drawing.Color.Black;
            this.lblRERAOfStatistics.Location = new System.Drawing.Point(288, 71);
            this.lblRERAOfStatistics.Margin = new System.Windows.Forms.Padding(0);
            this.lblRERAOfStatistics.Name = "lblRERAOfStatistics";
            this.lblRERAOfStatistics.Size = new System.Drawing.Size(59, 20);
            this.lblRERAOfStatistics.TabIndex = 20;
            this.lblRERAOfStatistics.Text = "RERA：";
            // 
            // lblCSROfStatistics
            // 
            this.lblCSROfStatistics.AutoSize = true;
            this.lblCSROfStatistics.ForeColor = System.Drawing.Color.Black;
            this.lblCSROfStatistics.Location = new System.Drawing.Point(411, 74);
            this.lblCSROfStatistics.Margin = new System.Windows.Forms.Padding(0);
            this.lblCSROfStatistics.Name = "lblCSROfStatistics";
            this.lblCSROfStatistics.Size = new System.Drawing.Size(49, 20);
            this.lblCSROfStatistics.TabIndex = 31;
            this.lblCSROfStatistics.Text = "CSR：";
            // 
            // txtRERAOfStatistics
            // 
            this.txtRERAOfStatistics.AutoSize = true;
            this.txtRERAOfStatistics.ForeColor = System.Drawing.Color.Black;
            this.txtRERAOfStatistics.Location = new System.Drawing.Point(261, 107);
            this.txtRERAOfStatistics.Name = "txtRERAOfStatistics";
            this.txtRERAOfStatistics.Size = new System.Drawing.Size(21, 20);
            this.txtRERAOfStatistics.TabIndex = 57;
            this.txtRERAOfStatistics.Text = "--";
            // 
            // panel73
            // 
            this.panel73.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(58)))), ((int)(((byte)(74)))));
            this.panel73.Controls.Add(this.lblData_Overview);
            this.panel73.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel73.Location = new System.Drawing.Point(0, 0);
            this.panel73.Name = "panel73";
            this.panel73.Size = new System.Drawing.Size(1595, 26);
            this.panel73.TabIndex = 34;
            // 
            // lblData_Overview
            // 
            this.lblData_Overview.AutoSize = true;
            this.lblData_Overview.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblData_Overview.ForeColor = System.Drawing.Color.White;
            this.lblData_Overview.Location = new System.Drawing.Point(10, 2);
            this.lblData_Overview.Name = "lblData_Overview";
            this.lblData_Overview.Size = new System.Drawing.Size(65, 20);
            this.lblData_Overview.TabIndex = 0;
            this.lblData_Overview.Text = "数据概况";
            // 
            // tbpDetailChart
            // 
            this.tbpDetailChart.Controls.Add(this.scDetail);
            this.tbpDetailChart.Location = new System.Drawing.Point(4, 22);
            this.tbpDetailChart.Margin = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tbpDetailChart.Name = "tbpDetailChart";
            this.tbpDetailChart.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.tbpDetailChart.Size = new System.Drawing.Size(1632, 779);
            this.tbpDetailChart.TabIndex = 2;
            this.tbpDetailChart.Text = "详细图表";
            this.tbpDetailChart.UseVisualStyleBackColor = true;
            // 
            // scDetail
            // 
            this.scDetail.BackColor = System.Drawing.Color.Transparent;
            this.scDetail.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.scDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scDetail.Location = new System.Drawing.Point(0, 5);
            this.scDetail.Name = "scDetail";
            this.scDetail.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scDetail.Panel1
            // 
            this.scDetail.Panel1.Controls.Add(this.panelPicBox);
            this.scDetail.Panel1.Controls.Add(this.panelPicTop);
            this.scDetail.Panel1.Controls.Add(this.flowLayoutPanel1);
            // 
            // scDetail.Panel2
            // 
            this.scDetail.Panel2.Controls.Add(this.panelPicBottom);
            this.scDetail.Panel2MinSize = 70;
            this.scDetail.Size = new System.Drawing.Size(1632, 774);
            this.scDetail.SplitterDistance = 370;
            this.scDetail.TabIndex = 1;
            this.scDetail.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
            this.scDetail.VisibleChanged += new System.EventHandler(this.scDetail_VisibleChanged);
            // 
            // panelPicBox
            // 
            this.panelPicBox.BackColor = System.Drawing.SystemColors.Control;
            this.panelPicBox.Controls.Add(this.picBoxDetail);
            this.panelPicBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPicBox.Location = new System.Drawing.Point(0, 76);
            this.panelPicBox.Margin = new System.Windows.Forms.Padding(0);
            this.panelPicBox.Name = "panelPicBox";
            this.panelPicBox.Size = new System.Drawing.Size(1628, 290);
            this.panelPicBox.TabIndex = 2;
            // 
            // picBoxDetail
            // 
            this.picBoxDetail.BackColor = System.Drawing.SystemColors.Control;
            this.picBoxDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picBoxDetail.Location = new System.Drawing.Point(0, 0);
            this.picBoxDetail.Margin = new System.Windows.Forms.Padding(0);
            this.picBoxDetail.Name = "picBoxDetail";
            this.picBoxDetail.Size = new System.Drawing.Size(1628, 290);
            this.picBoxDetail.TabIndex = 0;
            this.picBoxDetail.TabStop = false;
            this.picBoxDetail.Click += new System.EventHandler(this.picBoxDetail_Click);
            this.picBoxDetail.Paint += new System.Windows.Forms.PaintEventHandler(this.picBoxDetail_Paint);
            this.picBoxDetail.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picBoxDetail_MouseMove);
            // 
            // panelPicTop
            // 
            this.panelPicTop.Controls.Add(this.picBoxTop);
            this.panelPicTop.Controls.Add(this.hBDetailPic);
            this.panelPicTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPicTop.Location = new System.Drawing.Point(0, 26);
            this.panelPicTop.Margin = new System.Windows.Forms.Padding(0);
            this.panelPicTop.Name = "panelPicTop";
            this.panelPicTop.Size = new System.Drawing.Size(1628, 50);
            this.panelPicTop.TabIndex = 3;
            // 
            // picBoxTop
            // 
            this.picBoxTop.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.picBoxTop.Location = new System.Drawing.Point(0, 20);
            this.picBoxTop.Margin = new System.Windows.Forms.Padding(0);
            this.picBoxTop.Name = "picBoxTop";
            this.picBoxTop.Size = new System.Drawing.Size(1628, 30);
            this.picBoxTop.TabIndex = 0;
            this.picBoxTop.TabStop = false;
            this.picBoxTop.Paint += new System.Windows.Forms.PaintEventHandler(this.picBoxTop_Paint);
            // 
            // hBDetailPic
            // 
            this.hBDetailPic.Dock = System.Windows.Forms.DockStyle.Top;
            this.hBDetailPic.Location = new System.Drawing.Point(0, 0);
            this.hBDetailPic.Name = "hBDetailPic";
            this.hBDetailPic.Size = new System.Drawing.Size(1628, 15);
            this.hBDetailPic.TabIndex = 4;
            this.hBDetailPic.ValueChanged += new System.EventHandler(this.hBDetailPic_ValueChanged);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.labelDateTime);
            this.flowLayoutPanel1.Controls.Add(this.labelMod);
            this.flowLayoutPanel1.Controls.Add(this.labelPressIPAP);
            this.flowLayoutPanel1.Controls.Add(this.labelPressEPAP);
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
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(3);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1628, 26);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // labelDateTime
            // 
            this.labelDateTime.Font = new System.Drawing.Font("宋体", 9F);
            this.labelDateTime.Location = new System.Drawing.Point(6, 6);
            this.labelDateTime.Margin = new System.Windows.Forms.Padding(3);
            this.labelDateTime.Name = "labelDateTime";
            this.labelDateTime.Size = new System.Drawing.Size(150, 14);
            this.labelDateTime.TabIndex = 0;
            this.labelDateTime.Text = "时间：2016/09/06 09:56";
            // 
            // labelMod
            // 
            this.labelMod.Font = new System.Drawing.Font("宋体", 9F);
            this.labelMod.Location = new System.Drawing.Point(162, 6);
            this.labelMod.Margin = new System.Windows.Forms.Padding(3);
            this.labelMod.Name = "labelMod";
            this.labelMod.Size = new System.Drawing.Size(77, 14);
            this.labelMod.TabIndex = 1;
            this.labelMod.Text = "模式：CPAP";
            // 
            // labelPressIPAP
            // 
            this.labelPressIPAP.AutoSize = true;
            this.labelPressIPAP.Font = new System.Drawing.Font("宋体", 9F);
            this.labelPressIPAP.Location = new System.Drawing.Point(245, 6);
            this.labelPressIPAP.Margin = new System.Windows.Forms.Padding(3);
            this.labelPressIPAP.Name = "labelPressIPAP";
            this.labelPressIPAP.Size = new System.Drawing.Size(77, 12);
            this.labelPressIPAP.TabIndex = 10;
            this.labelPressIPAP.Text = "吸气压力：--";
            // 
            // labelPressEPAP
            // 
            this.labelPressEPAP.Font = new System.Drawing.Font("宋体", 9F);
            this.labelPressEPAP.Location = new System.Drawing.Point(328, 6);
            this.labelPressEPAP.Margin = new System.Windows.Forms.Padding(3);
            this.labelPressEPAP.Name = "labelPressEPAP";
            this.labelPressEPAP.Size = new System.Drawing.Size(70, 14);
            this.labelPressEPAP.TabIndex = 2;
            this.labelPressEPAP.Text = "呼气压力：--";
            // 
            // labelLV
            // 
            this.labelLV.Font = new System.Drawing.Font("宋体", 9F);
            this.labelLV.Location = new System.Drawing.Point(404, 6);
            this.labelLV.Margin = new System.Windows.Forms.Padding(3);
            this.labelLV.Name = "labelLV";
            this.labelLV.Size = new System.Drawing.Size(77, 14);
            this.labelLV.TabIndex = 3;
            this.labelLV.Text = "漏气量：--";
            // 
            // labelVT
            // 
            this.labelVT.Font = new System.Drawing.Font("宋体", 9F);
            this.labelVT.Location = new System.Drawing.Point(487, 6);
            this.labelVT.Margin = new System.Windows.Forms.Padding(3);
            this.labelVT.Name = "labelVT";
            this.labelVT.Size = new System.Drawing.Size(77, 14);
            this.labelVT.TabIndex = 4;
            this.labelVT.Text = "潮气量：--";
            // 
            // labelMV
            // 
            this.labelMV.Font = new System.Drawing.Font("宋体", 9F);
            this.labelMV.Location = new System.Drawing.Point(570, 6);
            this.labelMV.Margin = new System.Windows.Forms.Padding(3);
            this.labelMV.Name = "labelMV";
            this.labelMV.Size = new System.Drawing.Size(105, 14);
            this.labelMV.TabIndex = 5;
            this.labelMV.Text = "分钟通气量：--";
            // 
            // labelBMP
            // 
            this.labelBMP.Font = new System.Drawing.Font("宋体", 9F);
            this.labelBMP.Location = new System.Drawing.Point(681, 6);
            this.labelBMP.Margin = new System.Windows.Forms.Padding(3);
            this.labelBMP.Name = "labelBMP";
            this.labelBMP.Size = new System.Drawing.Size(70, 14);
            this.labelBMP.TabIndex = 6;
            this.labelBMP.Text = "呼吸频率：--";
            // 
            // labelIE
            // 
            this.labelIE.Font = new System.Drawing.Font("宋体", 9F);
            this.labelIE.Location = new System.Drawing.Point(757, 6);
            this.labelIE.Margin = new System.Windows.Forms.Padding(3);
            this.labelIE.Name = "labelIE";
            this.labelIE.Size = new System.Drawing.Size(65, 14);
            this.labelIE.TabIndex = 7;
            this.labelIE.Text = "呼吸比：--";
            // 
            // labelSpo
            // 
            this.labelSpo.Font = new System.Drawing.Font("宋体", 9F);
            this.labelSpo.Location = new System.Drawing.Point(828, 6);
            this.labelSpo.Margin = new System.Windows.Forms.Padding(3);
            this.labelSpo.Name = "labelSpo";
            this.labelSpo.Size = new System.Drawing.Size(65, 14);
            this.labelSpo.TabIndex = 8;
            this.labelSpo.Text = "血氧：--";
            // 
            // labelPR
            // 
            this.labelPR.Font = new System.Drawing.Font("宋体", 9F);
            this.labelPR.Location = new System.Drawing.Point(899, 6);
            this.labelPR.Margin = new System.Windows.Forms.Padding(3);
            this.labelPR.Name = "labelPR";
            this.labelPR.Size = new System.Drawing.Size(65, 14);
            this.labelPR.TabIndex = 9;
            this.labelPR.Text = "脉率：--";
            // 
            // lblSetTidalVolume
            // 
            this.lblSetTidalVolume.Font = new System.Drawing.Font("宋体", 9F);
            this.lblSetTidalVolume.Location = new System.Drawing.Point(970, 6);
            this.lblSetTidalVolume.Margin = new System.Windows.Forms.Padding(3);
            this.lblSetTidalVolume.Name = "lblSetTidalVolume";
            this.lblSetTidalVolume.Size = new System.Drawing.Size(105, 14);
            this.lblSetTidalVolume.TabIndex = 11;
            this.lblSetTidalVolume.Text = "设定潮气量：--";
            // 
            // lblSetRR
            // 
            this.lblSetRR.Font = new System.Drawing.Font("宋体", 9F);
            this.lblSetRR.Location = new System.Drawing.Point(1081, 6);
            this.lblSetRR.Margin = new System.Windows.Forms.Padding(3);
            this.lblSetRR.Name = "lblSetRR";
            this.lblSetRR.Size = new System.Drawing.Size(105, 14);
            this.lblSetRR.TabIndex = 12;
            this.lblSetRR.Text = "设定呼吸频率：--";
            // 
            // lblSetIE
            // 
            this.lblSetIE.Font = new System.Drawing.Font("宋体", 9F);
            this.lblSetIE.Location = new System.Drawing.Point(1192, 6);
            this.lblSetIE.Margin = new System.Windows.Forms.Padding(3);
            this.lblSetIE.Name = "lblSetIE";
            this.lblSetIE.Size = new System.Drawing.Size(105, 14);
            this.lblSetIE.TabIndex = 13;
            this.lblSetIE.Text = "设定呼吸比：--";
            // 
            // panelPicBottom
            // 
            this.panelPicBottom.BackColor = System.Drawing.SystemColors.Control;
            this.panelPicBottom.Controls.Add(this.lblPressureTitle);
            this.panelPicBottom.Controls.Add(this.lblFlowTitle);
            this.panelPicBottom.Controls.Add(this.lblFlowUpper);
            this.panelPicBottom.Controls.Add(this.cbFlowUpper);
            this.panelPicBottom.Controls.Add(this.lblFlowLower);
            this.panelPicBottom.Controls.Add(this.lblPressureUpper);
            this.panelPicBottom.Controls.Add(this.cbFlowLower);
            this.panelPicBottom.Controls.Add(this.cbPressureUpper);
            this.panelPicBottom.Controls.Add(this.PlaybackPlotView);
            this.panelPicBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPicBottom.Location = new System.Drawing.Point(0, 0);
            this.panelPicBottom.Margin = new System.Windows.Forms.Padding(0);
            this.panelPicBottom.Name = "panelPicBottom";
            this.panelPicBottom.Size = new System.Drawing.Size(1628, 396);
            this.panelPicBottom.TabIndex = 5;
            // 
            // lblPressureTitle
            // 
            this.lblPressureTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPressureTitle.AutoSize = true;
            this.lblPressureTitle.Font = new System.Drawing.Font("微软雅黑", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPressureTitle.Location = new System.Drawing.Point(33, 110);
            this.lblPressureTitle.Name = "lblPressureTitle";
            this.lblPressureTitle.Size = new System.Drawing.Size(77, 16);
            this.lblPressureTitle.TabIndex = 11;
            this.lblPressureTitle.Text = "压力(cmH2O)";
            // 
            // lblFlowTitle
            // 
            this.lblFlowTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFlowTitle.AutoSize = true;
            this.lblFlowTitle.Font = new System.Drawing.Font("微软雅黑", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblFlowTitle.Location = new System.Drawing.Point(35, 192);
            this.lblFlowTitle.Name = "lblFlowTitle";
            this.lblFlowTitle.Size = new System.Drawing.Size(60, 16);
            this.lblFlowTitle.TabIndex = 10;
            this.lblFlowTitle.Text = "流量(Lpm)";
            // 
            // lblFlowUpper
            // 
            this.lblFlowUpper.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFlowUpper.AutoSize = true;
            this.lblFlowUpper.Font = new System.Drawing.Font("微软雅黑", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblFlowUpper.Location = new System.Drawing.Point(14, 148);
            this.lblFlowUpper.Name = "lblFlowUpper";
            this.lblFlowUpper.Size = new System.Drawing.Size(29, 16);
            this.lblFlowUpper.TabIndex = 7;
            this.lblFlowUpper.Text = "上限";
            // 
            // cbFlowUpper
            // 
            this.cbFlowUpper.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbFlowUpper.Font = new System.Drawing.Font("微软雅黑", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbFlowUpper.FormattingEnabled = true;
            this.cbFlowUpper.Items.AddRange(new object[] {
            "200",
            "175",
            "150",
            "125",
            "100",
            "75",
            "50"});
            this.cbFlowUpper.Location = new System.Drawing.Point(14, 167);
            this.cbFlowUpper.Name = "cbFlowUpper";
            this.cbFlowUpper.Size = new System.Drawing.Size(45, 24);
            this.cbFlowUpper.TabIndex = 4;
            this.cbFlowUpper.Text = "100";
            this.cbFlowUpper.SelectedValueChanged += new System.EventHandler(this.cbFlowUpper_SelectedValueChanged);
            this.cbFlowUpper.TextChanged += new System.EventHandler(this.cbFlowUpper_TextChanged);
            // 
            // lblFlowLower
            // 
            this.lblFlowLower.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblFlowLower.AutoSize = true;
            this.lblFlowLower.Font = new System.Drawing.Font("微软雅黑", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblFlowLower.Location = new System.Drawing.Point(14, 337);
            this.lblFlowLower.Margin = new System.Windows.Forms.Padding(0);
            this.lblFlowLower.Name = "lblFlowLower";
            this.lblFlowLower.Size = new System.Drawing.Size(29, 16);
            this.lblFlowLower.TabIndex = 9;
            this.lblFlowLower.Text = "下限";
            // 
            // lblPressureUpper
            // 
            this.lblPressureUpper.AutoSize = true;
            this.lblPressureUpper.Font = new System.Drawing.Font("微软雅黑", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPressureUpper.Location = new System.Drawing.Point(14, 21);
            this.lblPressureUpper.Name = "lblPressureUpper";
            this.lblPressureUpper.Size = new System.Drawing.Size(29, 16);
            this.lblPressureUpper.TabIndex = 6;
            this.lblPressureUpper.Text = "上限";
            this.lblPressureUpper.Click += new System.EventHandler(this.lblPressureUpper_Click);
            // 
            // cbFlowLower
            // 
            this.cbFlowLower.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbFlowLower.Font = new System.Drawing.Font("微软雅黑", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbFlowLower.FormattingEnabled = true;
            this.cbFlowLower.Items.AddRange(new object[] {
            "0",
            "-25",
            "-50",
            "-75",
            "-100"});
            this.cbFlowLower.Location = new System.Drawing.Point(14, 356);
            this.cbFlowLower.Name = "cbFlowLower";
            this.cbFlowLower.Size = new System.Drawing.Size(45, 24);
            this.cbFlowLower.TabIndex = 5;
            this.cbFlowLower.Text = "-50";
            this.cbFlowLower.SelectedValueChanged += new System.EventHandler(this.cbFlowLower_SelectedValueChanged);
            this.cbFlowLower.TextChanged += new System.EventHandler(this.cbFlowLower_TextChanged);
            // 
            // cbPressureUpper
            // 
            this.cbPressureUpper.DropDownWidth = 50;
            this.cbPressureUpper.Font = new System.Drawing.Font("微软雅黑", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbPressureUpper.FormattingEnabled = true;
            this.cbPressureUpper.IntegralHeight = false;
            this.cbPressureUpper.Items.AddRange(new object[] {
            "30",
            "20",
            "10"});
            this.cbPressureUpper.Location = new System.Drawing.Point(14, 42);
            this.cbPressureUpper.Name = "cbPressureUpper";
            this.cbPressureUpper.Size = new System.Drawing.Size(45, 24);
            this.cbPressureUpper.TabIndex = 2;
            this.cbPressureUpper.Text = "20";
            this.cbPressureUpper.SelectedValueChanged += new System.EventHandler(this.cbPressureUpper_SelectedValueChanged);
            this.cbPressureUpper.TextChanged += new System.EventHandler(this.cbPressureUpper_TextChanged);
            // 
            // PlaybackPlotView
            // 
            this.PlaybackPlotView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PlaybackPlotView.BackColor = System.Drawing.SystemColors.Control;
            this.PlaybackPlotView.Location = new System.Drawing.Point(80, 3);
            this.PlaybackPlotView.Name = "PlaybackPlotView";
            this.PlaybackPlotView.PanCursor = System.Windows.Forms.Cursors.Hand;
            this.PlaybackPlotView.Size = new System.Drawing.Size(1555, 390);
            this.PlaybackPlotView.TabIndex = 1;
            this.PlaybackPlotView.Text = "plotView1";
            this.PlaybackPlotView.ZoomHorizontalCursor = System.Windows.Forms.Cursors.SizeWE;
            this.PlaybackPlotView.ZoomRectangleCursor = System.Windows.Forms.Cursors.SizeNWSE;
            this.PlaybackPlotView.ZoomVerticalCursor = System.Windows.Forms.Cursors.SizeNS;
            // 
            // tbpTendencyChart
            // 
            this.tbpTendencyChart.Controls.Add(this.panel11);
            this.tbpTendencyChart.Controls.Add(this.picBoxstatistics);
            this.tbpTendencyChart.Location = new System.Drawing.Point(4, 22);
            this.tbpTendencyChart.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.tbpTendencyChart.Name = "tbpTendencyChart";
            this.tbpTendencyChart.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.tbpTendencyChart.Size = new System.Drawing.Size(1632, 779);
            this.tbpTendencyChart.TabIndex = 3;
            this.tbpTendencyChart.Text = "趋势图";
            this.tbpTendencyChart.UseVisualStyleBackColor = true;
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.SystemColors.Control;
            this.panel11.Controls.Add(this.hbarstatistics);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel11.Location = new System.Drawing.Point(0, 759);
            this.panel11.Margin = new System.Windows.Forms.Padding(0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(1632, 20);
            this.panel11.TabIndex = 2;
            // 
            // hbarstatistics
            // 
            this.hbarstatistics.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.hbarstatistics.Location = new System.Drawing.Point(125, 1);
            this.hbarstatistics.Name = "hbarstatistics";
            this.hbarstatistics.Size = new System.Drawing.Size(1498, 17);
            this.hbarstatistics.TabIndex = 1;
            this.hbarstatistics.ValueChanged += new System.EventHandler(this.hbarstatistics_ValueChanged);
            // 
            // picBoxstatistics
            // 
            this.picBoxstatistics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picBoxstatistics.Location = new System.Drawing.Point(0, 5);
            this.picBoxstatistics.Margin = new System.Windows.Forms.Padding(0);
            this.picBoxstatistics.Name = "picBoxstatistics";
            this.picBoxstatistics.Size = new System.Drawing.Size(1632, 774);
            this.picBoxstatistics.TabIndex = 0;
            this.picBoxstatistics.TabStop = false;
            this.picBoxstatistics.Paint += new System.Windows.Forms.PaintEventHandler(this.picBoxstatistics_Paint);
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.SystemColors.Control;
            this.splitter1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter1.Location = new System.Drawing.Point(227, 8);
            this.splitter1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(5, 805);
            this.splitter1.TabIndex = 5;
            this.splitter1.TabStop = false;
            // 
            // FrmDataDetailOfThirdSingle
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1879, 821);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FrmDataDetailOfThirdSingle";
            this.Padding = new System.Windows.Forms.Padding(7, 8, 7, 8);
            this.Text = "数据图表";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmDataDetailOfThirdSingle_FormClosing);
            this.Load += new System.EventHandler(this.FrmDataDetail_Load);
            this.SizeChanged += new System.EventHandler(this.FrmThirdDataDetail_SizeChanged);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tbpStatistical.ResumeLayout(false);
            this.tbpStatistical.PerformLayout();
            this.panelSelectType.ResumeLayout(false);
            this.panelSelectType.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel44.ResumeLayout(false);
            this.panel44.PerformLayout();
            this.panel43.ResumeLayout(false);
            this.panel43.PerformLayout();
            this.panel42.ResumeLayout(false);
            this.panel42.PerformLayout();
            this.panel26.ResumeLayout(false);
            this.panel26.PerformLayout();
            this.panel25.ResumeLayout(false);
            this.panel25.PerformLayout();
            this.panel24.ResumeLayout(false);
            this.panel24.PerformLayout();
            this.panel23.ResumeLayout(false);
            this.panel23.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel49.ResumeLayout(false);
            this.panel50.ResumeLayout(false);
            this.panel50.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel47.ResumeLayout(false);
            this.panel48.ResumeLayout(false);
            this.panel48.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel46.ResumeLayout(false);
            this.panel45.ResumeLayout(false);
            this.panel45.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            this.panel20.ResumeLayout(false);
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            this.panel22.ResumeLayout(false);
            this.panel22.PerformLayout();
            this.panel51.ResumeLayout(false);
            this.panel53.ResumeLayout(false);
            this.panel60.ResumeLayout(false);
            this.panel60.PerformLayout();
            this.panel76.ResumeLayout(false);
            this.panel76.PerformLayout();
            this.panel59.ResumeLayout(false);
            this.panel59.PerformLayout();
            this.panel54.ResumeLayout(false);
            this.panel72.ResumeLayout(false);
            this.panel72.PerformLayout();
            this.panel77.ResumeLayout(false);
            this.panel77.PerformLayout();
            this.panel61.ResumeLayout(false);
            this.panel61.PerformLayout();
            this.panel55.ResumeLayout(false);
            this.panel78.ResumeLayout(false);
            this.panel78.PerformLayout();
            this.panel62.ResumeLayout(false);
            this.panel62.PerformLayout();
            this.panel67.ResumeLayout(false);
            this.panel70.ResumeLayout(false);
            this.panel70.PerformLayout();
            this.panel39.ResumeLayout(false);
            this.panel39.PerformLayout();
            this.panel68.ResumeLayout(false);
            this.panel71.ResumeLayout(false);
            this.panel71.PerformLayout();
            this.panel40.ResumeLayout(false);
            this.panel40.PerformLayout();
            this.panel69.ResumeLayout(false);
            this.panel85.ResumeLayout(false);
            this.panel85.PerformLayout();
            this.panel41.ResumeLayout(false);
            this.panel41.PerformLayout();
            this.panelDays.ResumeLayout(false);
            this.panelDays.PerformLayout();
            this.tbpProfile.ResumeLayout(false);
            this.panelTreatmentSummary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panelStatistics.ResumeLayout(false);
            this.panelStatistics.PerformLayout();
            this.panel73.ResumeLayout(false);
            this.panel73.PerformLayout();
            this.tbpDetailChart.ResumeLayout(false);
            this.scDetail.Panel1.ResumeLayout(false);
            this.scDetail.Panel1.PerformLayout();
            this.scDetail.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scDetail)).EndInit();
            this.scDetail.ResumeLayout(false);
            this.panelPicBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picBoxDetail)).EndInit();
            this.panelPicTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picBoxTop)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.panelPicBottom.ResumeLayout(false);
            this.panelPicBottom.PerformLayout();
            this.tbpTendencyChart.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picBoxstatistics)).EndInit();
            this.ResumeLayout(false);

        }
    }
}

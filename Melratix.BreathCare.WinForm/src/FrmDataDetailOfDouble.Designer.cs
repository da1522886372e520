namespace Melratix.BreathCare.WinForm
{
    partial class FrmDataDetailOfDouble
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.panelLeft = new System.Windows.Forms.Panel();
            this.lblLeftDate = new System.Windows.Forms.Label();
            this.treeViewDate = new System.Windows.Forms.TreeView();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tbpStatistical = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_DateRange = new System.Windows.Forms.Label();
            this.rbEach = new System.Windows.Forms.RadioButton();
            this.rbDay = new System.Windows.Forms.RadioButton();
            this.ucBreathPicker = new Melratix.BreathCare.Controls.ucBreathPicker();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.lblSp = new System.Windows.Forms.Label();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.btn7Day = new System.Windows.Forms.Button();
            this.btn30Day = new System.Windows.Forms.Button();
            this.btn90Day = new System.Windows.Forms.Button();
            this.tbpProfile = new System.Windows.Forms.TabPage();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.vScrollBarDate = new System.Windows.Forms.VScrollBar();
            this.panelOverview = new System.Windows.Forms.Panel();
            this.lblData_Overview = new System.Windows.Forms.Label();
            this.panelStatistics = new System.Windows.Forms.Panel();
            this.tbpDetailChart = new System.Windows.Forms.TabPage();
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
            this.panelPicTop = new System.Windows.Forms.Panel();
            this.picBoxTop = new System.Windows.Forms.PictureBox();
            this.panelPicBox = new System.Windows.Forms.Panel();
            this.picBoxDetail = new System.Windows.Forms.PictureBox();
            this.hBDetailPic = new System.Windows.Forms.HScrollBar();
            this.tbpTendencyChart = new System.Windows.Forms.TabPage();
            this.picBoxstatistics = new System.Windows.Forms.PictureBox();
            this.hbarstatistics = new System.Windows.Forms.HScrollBar();
            this.lblModOfStatistics = new System.Windows.Forms.Label();
            this.txtModOfStatistics = new System.Windows.Forms.Label();
            this.lblRampOfStatistics = new System.Windows.Forms.Label();
            this.txtRampOfStatistics = new System.Windows.Forms.Label();
            this.lblStartPOfStatistics = new System.Windows.Forms.Label();
            this.txtStartPOfStatistics = new System.Windows.Forms.Label();
            this.lblCPAP_PsetOfStatistics = new System.Windows.Forms.Label();
            this.txtCPAP_PsetOfStatistics = new System.Windows.Forms.Label();
            this.lblCPAP_Pset_PsOfStatistics = new System.Windows.Forms.Label();
            this.txtCPAP_Pset_PsOfStatistics = new System.Windows.Forms.Label();
            this.lblIPAPOfStatistics = new System.Windows.Forms.Label();
            this.txtIPAPOfStatistics = new System.Windows.Forms.Label();
            this.lblEPAPOfStatistics = new System.Windows.Forms.Label();
            this.txtEPAPOfStatistics = new System.Windows.Forms.Label();
            this.lblVGPSMaxIPAPOfStatistics = new System.Windows.Forms.Label();
            this.txtVGPSMaxIPAPOfStatistics = new System.Windows.Forms.Label();
            this.lblVGPSMinIPAPOfStatistics = new System.Windows.Forms.Label();
            this.txtVGPSMinIPAPOfStatistics = new System.Windows.Forms.Label();
            this.lblSetVTOfStatistics = new System.Windows.Forms.Label();
            this.txtSetVTOfStatistics = new System.Windows.Forms.Label();
            this.lblRROfStatistics = new System.Windows.Forms.Label();
            this.txtRROfStatistics = new System.Windows.Forms.Label();
            this.lblSlopeOfStatistics = new System.Windows.Forms.Label();
            this.txtSlopeOfStatistics = new System.Windows.Forms.Label();
            this.lblTriOfStatistics = new System.Windows.Forms.Label();
            this.txtTriOfStatistics = new System.Windows.Forms.Label();
            this.lblCycleOfStatistics = new System.Windows.Forms.Label();
            this.txtCycleOfStatistics = new System.Windows.Forms.Label();
            this.lblIEOfStatistics = new System.Windows.Forms.Label();
            this.txtIEOfStatistics = new System.Windows.Forms.Label();
            this.lblStartTimeOfStatistics = new System.Windows.Forms.Label();
            this.txtStartTimeOfStatistics = new System.Windows.Forms.Label();
            this.lblEndTimeOfStatistics = new System.Windows.Forms.Label();
            this.txtEndTimeOfStatistics = new System.Windows.Forms.Label();
            this.lblTcoutOfStatistics = new System.Windows.Forms.Label();
            this.txtTcoutOfStatistics = new System.Windows.Forms.Label();
            this.lblAveIPAPOfStatistics = new System.Windows.Forms.Label();
            this.txtAveIPAPOfStatistics = new System.Windows.Forms.Label();
            this.lblMaxIPAPOfStatistics = new System.Windows.Forms.Label();
            this.txtMaxIPAPOfStatistics = new System.Windows.Forms.Label();
            this.lblMinIPAPOfStatistics = new System.Windows.Forms.Label();
            this.txtMinIPAPOfStatistics = new System.Windows.Forms.Label();
            this.lblIPAP90OfStatistics = new System.Windows.Forms.Label();
            this.txtIPAP90OfStatistics = new System.Windows.Forms.Label();
            this.lblAveEPAPOfStatistics = new System.Windows.Forms.Label();
            this.txtAveEPAPOfStatistics = new System.Windows.Forms.Label();
            this.lblMaxEPAPOfStatistics = new System.Windows.Forms.Label();
            this.txtMaxEPAPOfStatistics = new System.Windows.Forms.Label();
            this.lblMinEPAPOfStatistics = new System.Windows.Forms.Label();
            this.txtMinEPAPOfStatistics = new System.Windows.Forms.Label();
            this.lblEPAP90OfStatistics = new System.Windows.Forms.Label();
            this.txtEPAP90OfStatistics = new System.Windows.Forms.Label();
            this.lblEPAP_MinOfStatistics = new System.Windows.Forms.Label();
            this.txtEPAP_MinOfStatistics = new System.Windows.Forms.Label();
            this.lblAIOfStatistics = new System.Windows.Forms.Label();
            this.txtAIOfStatistics = new System.Windows.Forms.Label();
            this.lblHIOfStatistics = new System.Windows.Forms.Label();
            this.txtHIOfStatistics = new System.Windows.Forms.Label();
            this.lblCIOfStatistics = new System.Windows.Forms.Label();
            this.txtCIOfStatistics = new System.Windows.Forms.Label();
            this.lblSIOfStatistics = new System.Windows.Forms.Label();
            this.txtSIOfStatistics = new System.Windows.Forms.Label();
            this.lblAveVTOfStatistics = new System.Windows.Forms.Label();
            this.txtAveVTOfStatistics = new System.Windows.Forms.Label();
            this.lblMaxVTOfStatistics = new System.Windows.Forms.Label();
            this.txtMaxVTOfStatistics = new System.Windows.Forms.Label();
            this.lblMinVTOfStatistics = new System.Windows.Forms.Label();
            this.txtMinVTOfStatistics = new System.Windows.Forms.Label();
            this.lblAveLeakOfStatistics = new System.Windows.Forms.Label();
            this.txtAveLeakOfStatistics = new System.Windows.Forms.Label();
            this.lblMaxLVOfStatistics = new System.Windows.Forms.Label();
            this.txtMaxLVOfStatistics = new System.Windows.Forms.Label();
            this.lblMinLVOfStatistics = new System.Windows.Forms.Label();
            this.txtMinLVOfStatistics = new System.Windows.Forms.Label();
            this.lblAveMVOfStatistics = new System.Windows.Forms.Label();
            this.txtAveMVOfStatistics = new System.Windows.Forms.Label();
            this.lblMaxMVOfStatistics = new System.Windows.Forms.Label();
            this.txtMaxMVOfStatistics = new System.Windows.Forms.Label();
            this.lblMinMVOfStatistics = new System.Windows.Forms.Label();
            this.txtMinMVOfStatistics = new System.Windows.Forms.Label();
            this.lblAveCurIEOfStatistics = new System.Windows.Forms.Label();
            this.txtAveCurIEOfStatistics = new System.Windows.Forms.Label();
            this.lblMaxCurIEOfStatistics = new System.Windows.Forms.Label();
            this.txtMaxCurIEOfStatistics = new System.Windows.Forms.Label();
            this.lblMinCurIEOfStatistics = new System.Windows.Forms.Label();
            this.txtMinCurIEOfStatistics = new System.Windows.Forms.Label();
            this.lblAveCurbpmOfStatistics = new System.Windows.Forms.Label();
            this.txtAveCurbpmOfStatistics = new System.Windows.Forms.Label();
            this.lblMaxCurbpmOfStatistics = new System.Windows.Forms.Label();
            this.txtMaxCurbpmOfStatistics = new System.Windows.Forms.Label();
            this.lblMinCurbpmOfStatistics = new System.Windows.Forms.Label();
            this.txtMinCurbpmOfStatistics = new System.Windows.Forms.Label();
            this.lblAveSPO2OfStatistics = new System.Windows.Forms.Label();
            this.txtAveSPO2OfStatistics = new System.Windows.Forms.Label();
            this.lblMaxSpo2OfStatistics = new System.Windows.Forms.Label();
            this.txtMaxSpo2OfStatistics = new System.Windows.Forms.Label();
            this.lblMinSpo2OfStatistics = new System.Windows.Forms.Label();
            this.txtMinSpo2OfStatistics = new System.Windows.Forms.Label();
            this.lblODIOfStatistics = new System.Windows.Forms.Label();
            this.txtODIOfStatistics = new System.Windows.Forms.Label();
            this.lblAvePROfStatistics = new System.Windows.Forms.Label();
            this.txtAvePROfStatistics = new System.Windows.Forms.Label();
            this.lblMaxPROfStatistics = new System.Windows.Forms.Label();
            this.txtMaxPROfStatistics = new System.Windows.Forms.Label();
            this.lblMinPROfStatistics = new System.Windows.Forms.Label();
            this.txtMinPROfStatistics = new System.Windows.Forms.Label();
            this.panelLeft.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tbpStatistical.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tbpProfile.SuspendLayout();
            this.panelOverview.SuspendLayout();
            this.panelStatistics.SuspendLayout();
            this.tbpDetailChart.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panelPicTop.SuspendLayout();
            this.panelPicBox.SuspendLayout();
            this.tbpTendencyChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxstatistics)).BeginInit();
            this.SuspendLayout();
            // 
            // panelLeft
            // 
            this.panelLeft.Controls.Add(this.treeViewDate);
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
            this.lblLeftDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // treeViewDate
            // 
            this.treeViewDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewDate.Name = "treeViewDate";
            this.treeViewDate.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeViewDate_BeforeSelect);
            this.treeViewDate.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewDate_AfterSelect);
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
            this.tbpStatistical.Controls.Add(this.tableLayoutPanel1);
            this.tbpStatistical.Name = "tbpStatistical";
            this.tbpStatistical.Padding = new System.Windows.Forms.Padding(14);
            this.tbpStatistical.SizeChanged += new System.EventHandler(this.tbpStatistical_SizeChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Controls.Add(this.lbl_DateRange, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.rbEach, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.rbDay, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucBreathPicker, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.dtpStart, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblSp, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.dtpEnd, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.btn7Day, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.btn30Day, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.btn90Day, 3, 3);
            this.tableLayoutPanel1.SetColumnSpan(this.ucBreathPicker, 3);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(14, 14);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1000, 150);
            this.tableLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel1_Paint);
            // 
            // lbl_DateRange
            // 
            this.lbl_DateRange.AutoSize = true;
            this.lbl_DateRange.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_DateRange.Name = "lbl_DateRange";
            // 
            // lblSp
            // 
            this.lblSp.AutoSize = true;
            this.lblSp.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSp.Name = "lblSp";
            this.lblSp.Text = "~";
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
            this.ucBreathPicker.Name = "ucBreathPicker";
            this.ucBreathPicker.Size = new System.Drawing.Size(420, 30);
            this.ucBreathPicker.Load += new System.EventHandler(this.ucBreathPicker1_Load);
            // 
            // dtpStart
            // 
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(130, 21);
            this.dtpStart.ValueChanged += new System.EventHandler(this.dtpStart_ValueChanged);
            // 
            // dtpEnd
            // 
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(130, 21);
            this.dtpEnd.ValueChanged += new System.EventHandler(this.dtpEnd_ValueChanged);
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
            // tbpProfile
            // 
            this.tbpProfile.Controls.Add(this.pictureBox1);
            this.tbpProfile.Controls.Add(this.vScrollBarDate);
            this.tbpProfile.Controls.Add(this.panelOverview);
            this.tbpProfile.Name = "tbpProfile";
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
            // 
            // panelOverview
            // 
            this.panelOverview.Controls.Add(this.panelStatistics);
            this.panelOverview.Controls.Add(this.lblData_Overview);
            this.panelOverview.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelOverview.Name = "panelOverview";
            this.panelOverview.Size = new System.Drawing.Size(1000, 330);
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
            this.panelStatistics.Controls.Add(this.lblRampOfStatistics);
            this.panelStatistics.Controls.Add(this.txtRampOfStatistics);
            this.panelStatistics.Controls.Add(this.lblStartPOfStatistics);
            this.panelStatistics.Controls.Add(this.txtStartPOfStatistics);
            this.panelStatistics.Controls.Add(this.lblCPAP_PsetOfStatistics);
            this.panelStatistics.Controls.Add(this.txtCPAP_PsetOfStatistics);
            this.panelStatistics.Controls.Add(this.lblCPAP_Pset_PsOfStatistics);
            this.panelStatistics.Controls.Add(this.txtCPAP_Pset_PsOfStatistics);
            this.panelStatistics.Controls.Add(this.lblIPAPOfStatistics);
            this.panelStatistics.Controls.Add(this.txtIPAPOfStatistics);
            this.panelStatistics.Controls.Add(this.lblEPAPOfStatistics);
            this.panelStatistics.Controls.Add(this.txtEPAPOfStatistics);
            this.panelStatistics.Controls.Add(this.lblVGPSMaxIPAPOfStatistics);
            this.panelStatistics.Controls.Add(this.txtVGPSMaxIPAPOfStatistics);
            this.panelStatistics.Controls.Add(this.lblVGPSMinIPAPOfStatistics);
            this.panelStatistics.Controls.Add(this.txtVGPSMinIPAPOfStatistics);
            this.panelStatistics.Controls.Add(this.lblSetVTOfStatistics);
            this.panelStatistics.Controls.Add(this.txtSetVTOfStatistics);
            this.panelStatistics.Controls.Add(this.lblRROfStatistics);
            this.panelStatistics.Controls.Add(this.txtRROfStatistics);
            this.panelStatistics.Controls.Add(this.lblSlopeOfStatistics);
            this.panelStatistics.Controls.Add(this.txtSlopeOfStatistics);
            this.panelStatistics.Controls.Add(this.lblTriOfStatistics);
            this.panelStatistics.Controls.Add(this.txtTriOfStatistics);
            this.panelStatistics.Controls.Add(this.lblCycleOfStatistics);
            this.panelStatistics.Controls.Add(this.txtCycleOfStatistics);
            this.panelStatistics.Controls.Add(this.lblIEOfStatistics);
            this.panelStatistics.Controls.Add(this.txtIEOfStatistics);
            this.panelStatistics.Controls.Add(this.lblStartTimeOfStatistics);
            this.panelStatistics.Controls.Add(this.txtStartTimeOfStatistics);
            this.panelStatistics.Controls.Add(this.lblEndTimeOfStatistics);
            this.panelStatistics.Controls.Add(this.txtEndTimeOfStatistics);
            this.panelStatistics.Controls.Add(this.lblTcoutOfStatistics);
            this.panelStatistics.Controls.Add(this.txtTcoutOfStatistics);
            this.panelStatistics.Controls.Add(this.lblAveIPAPOfStatistics);
            this.panelStatistics.Controls.Add(this.txtAveIPAPOfStatistics);
            this.panelStatistics.Controls.Add(this.lblMaxIPAPOfStatistics);
            this.panelStatistics.Controls.Add(this.txtMaxIPAPOfStatistics);
            this.panelStatistics.Controls.Add(this.lblMinIPAPOfStatistics);
            this.panelStatistics.Controls.Add(this.txtMinIPAPOfStatistics);
            this.panelStatistics.Controls.Add(this.lblIPAP90OfStatistics);
            this.panelStatistics.Controls.Add(this.txtIPAP90OfStatistics);
            this.panelStatistics.Controls.Add(this.lblAveEPAPOfStatistics);
            this.panelStatistics.Controls.Add(this.txtAveEPAPOfStatistics);
            this.panelStatistics.Controls.Add(this.lblMaxEPAPOfStatistics);
            this.panelStatistics.Controls.Add(this.txtMaxEPAPOfStatistics);
            this.panelStatistics.Controls.Add(this.lblMinEPAPOfStatistics);
            this.panelStatistics.Controls.Add(this.txtMinEPAPOfStatistics);
            this.panelStatistics.Controls.Add(this.lblEPAP90OfStatistics);
            this.panelStatistics.Controls.Add(this.txtEPAP90OfStatistics);
            this.panelStatistics.Controls.Add(this.lblEPAP_MinOfStatistics);
            this.panelStatistics.Controls.Add(this.txtEPAP_MinOfStatistics);
            this.panelStatistics.Controls.Add(this.lblAIOfStatistics);
            this.panelStatistics.Controls.Add(this.txtAIOfStatistics);
            this.panelStatistics.Controls.Add(this.lblHIOfStatistics);
            this.panelStatistics.Controls.Add(this.txtHIOfStatistics);
            this.panelStatistics.Controls.Add(this.lblCIOfStatistics);
            this.panelStatistics.Controls.Add(this.txtCIOfStatistics);
            this.panelStatistics.Controls.Add(this.lblSIOfStatistics);
            this.panelStatistics.Controls.Add(this.txtSIOfStatistics);
            this.panelStatistics.Controls.Add(this.lblAveVTOfStatistics);
            this.panelStatistics.Controls.Add(this.txtAveVTOfStatistics);
            this.panelStatistics.Controls.Add(this.lblMaxVTOfStatistics);
            this.panelStatistics.Controls.Add(this.txtMaxVTOfStatistics);
            this.panelStatistics.Controls.Add(this.lblMinVTOfStatistics);
            this.panelStatistics.Controls.Add(this.txtMinVTOfStatistics);
            this.panelStatistics.Controls.Add(this.lblAveLeakOfStatistics);
            this.panelStatistics.Controls.Add(this.txtAveLeakOfStatistics);
            this.panelStatistics.Controls.Add(this.lblMaxLVOfStatistics);
            this.panelStatistics.Controls.Add(this.txtMaxLVOfStatistics);
            this.panelStatistics.Controls.Add(this.lblMinLVOfStatistics);
            this.panelStatistics.Controls.Add(this.txtMinLVOfStatistics);
            this.panelStatistics.Controls.Add(this.lblAveMVOfStatistics);
            this.panelStatistics.Controls.Add(this.txtAveMVOfStatistics);
            this.panelStatistics.Controls.Add(this.lblMaxMVOfStatistics);
            this.panelStatistics.Controls.Add(this.txtMaxMVOfStatistics);
            this.panelStatistics.Controls.Add(this.lblMinMVOfStatistics);
            this.panelStatistics.Controls.Add(this.txtMinMVOfStatistics);
            this.panelStatistics.Controls.Add(this.lblAveCurIEOfStatistics);
            this.panelStatistics.Controls.Add(this.txtAveCurIEOfStatistics);
            this.panelStatistics.Controls.Add(this.lblMaxCurIEOfStatistics);
            this.panelStatistics.Controls.Add(this.txtMaxCurIEOfStatistics);
            this.panelStatistics.Controls.Add(this.lblMinCurIEOfStatistics);
            this.panelStatistics.Controls.Add(this.txtMinCurIEOfStatistics);
            this.panelStatistics.Controls.Add(this.lblAveCurbpmOfStatistics);
            this.panelStatistics.Controls.Add(this.txtAveCurbpmOfStatistics);
            this.panelStatistics.Controls.Add(this.lblMaxCurbpmOfStatistics);
            this.panelStatistics.Controls.Add(this.txtMaxCurbpmOfStatistics);
            this.panelStatistics.Controls.Add(this.lblMinCurbpmOfStatistics);
            this.panelStatistics.Controls.Add(this.txtMinCurbpmOfStatistics);
            this.panelStatistics.Controls.Add(this.lblAveSPO2OfStatistics);
            this.panelStatistics.Controls.Add(this.txtAveSPO2OfStatistics);
            this.panelStatistics.Controls.Add(this.lblMaxSpo2OfStatistics);
            this.panelStatistics.Controls.Add(this.txtMaxSpo2OfStatistics);
            this.panelStatistics.Controls.Add(this.lblMinSpo2OfStatistics);
            this.panelStatistics.Controls.Add(this.txtMinSpo2OfStatistics);
            this.panelStatistics.Controls.Add(this.lblODIOfStatistics);
            this.panelStatistics.Controls.Add(this.txtODIOfStatistics);
            this.panelStatistics.Controls.Add(this.lblAvePROfStatistics);
            this.panelStatistics.Controls.Add(this.txtAvePROfStatistics);
            this.panelStatistics.Controls.Add(this.lblMaxPROfStatistics);
            this.panelStatistics.Controls.Add(this.txtMaxPROfStatistics);
            this.panelStatistics.Controls.Add(this.lblMinPROfStatistics);
            this.panelStatistics.Controls.Add(this.txtMinPROfStatistics);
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
            // lblRampOfStatistics
            // 
            this.lblRampOfStatistics.AutoSize = true;
            this.lblRampOfStatistics.Name = "lblRampOfStatistics";
            // 
            // txtRampOfStatistics
            // 
            this.txtRampOfStatistics.AutoSize = true;
            this.txtRampOfStatistics.Name = "txtRampOfStatistics";
            this.txtRampOfStatistics.Text = "--";
            // 
            // lblStartPOfStatistics
            // 
            this.lblStartPOfStatistics.AutoSize = true;
            this.lblStartPOfStatistics.Name = "lblStartPOfStatistics";
            // 
            // txtStartPOfStatistics
            // 
            this.txtStartPOfStatistics.AutoSize = true;
            this.txtStartPOfStatistics.Name = "txtStartPOfStatistics";
            this.txtStartPOfStatistics.Text = "--";
            // 
            // lblCPAP_PsetOfStatistics
            // 
            this.lblCPAP_PsetOfStatistics.AutoSize = true;
            this.lblCPAP_PsetOfStatistics.Name = "lblCPAP_PsetOfStatistics";
            // 
            // txtCPAP_PsetOfStatistics
            // 
            this.txtCPAP_PsetOfStatistics.AutoSize = true;
            this.txtCPAP_PsetOfStatistics.Name = "txtCPAP_PsetOfStatistics";
            this.txtCPAP_PsetOfStatistics.Text = "--";
            // 
            // lblCPAP_Pset_PsOfStatistics
            // 
            this.lblCPAP_Pset_PsOfStatistics.AutoSize = true;
            this.lblCPAP_Pset_PsOfStatistics.Name = "lblCPAP_Pset_PsOfStatistics";
            // 
            // txtCPAP_Pset_PsOfStatistics
            // 
            this.txtCPAP_Pset_PsOfStatistics.AutoSize = true;
            this.txtCPAP_Pset_PsOfStatistics.Name = "txtCPAP_Pset_PsOfStatistics";
            this.txtCPAP_Pset_PsOfStatistics.Text = "--";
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
            // lblVGPSMaxIPAPOfStatistics
            // 
            this.lblVGPSMaxIPAPOfStatistics.AutoSize = true;
            this.lblVGPSMaxIPAPOfStatistics.Name = "lblVGPSMaxIPAPOfStatistics";
            // 
            // txtVGPSMaxIPAPOfStatistics
            // 
            this.txtVGPSMaxIPAPOfStatistics.AutoSize = true;
            this.txtVGPSMaxIPAPOfStatistics.Name = "txtVGPSMaxIPAPOfStatistics";
            this.txtVGPSMaxIPAPOfStatistics.Text = "--";
            // 
            // lblVGPSMinIPAPOfStatistics
            // 
            this.lblVGPSMinIPAPOfStatistics.AutoSize = true;
            this.lblVGPSMinIPAPOfStatistics.Name = "lblVGPSMinIPAPOfStatistics";
            // 
            // txtVGPSMinIPAPOfStatistics
            // 
            this.txtVGPSMinIPAPOfStatistics.AutoSize = true;
            this.txtVGPSMinIPAPOfStatistics.Name = "txtVGPSMinIPAPOfStatistics";
            this.txtVGPSMinIPAPOfStatistics.Text = "--";
            // 
            // lblSetVTOfStatistics
            // 
            this.lblSetVTOfStatistics.AutoSize = true;
            this.lblSetVTOfStatistics.Name = "lblSetVTOfStatistics";
            // 
            // txtSetVTOfStatistics
            // 
            this.txtSetVTOfStatistics.AutoSize = true;
            this.txtSetVTOfStatistics.Name = "txtSetVTOfStatistics";
            this.txtSetVTOfStatistics.Text = "--";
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
            // lblSlopeOfStatistics
            // 
            this.lblSlopeOfStatistics.AutoSize = true;
            this.lblSlopeOfStatistics.Name = "lblSlopeOfStatistics";
            // 
            // txtSlopeOfStatistics
            // 
            this.txtSlopeOfStatistics.AutoSize = true;
            this.txtSlopeOfStatistics.Name = "txtSlopeOfStatistics";
            this.txtSlopeOfStatistics.Text = "--";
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
            // lblMaxIPAPOfStatistics
            // 
            this.lblMaxIPAPOfStatistics.AutoSize = true;
            this.lblMaxIPAPOfStatistics.Name = "lblMaxIPAPOfStatistics";
            // 
            // txtMaxIPAPOfStatistics
            // 
            this.txtMaxIPAPOfStatistics.AutoSize = true;
            this.txtMaxIPAPOfStatistics.Name = "txtMaxIPAPOfStatistics";
            this.txtMaxIPAPOfStatistics.Text = "--";
            // 
            // lblMinIPAPOfStatistics
            // 
            this.lblMinIPAPOfStatistics.AutoSize = true;
            this.lblMinIPAPOfStatistics.Name = "lblMinIPAPOfStatistics";
            // 
            // txtMinIPAPOfStatistics
            // 
            this.txtMinIPAPOfStatistics.AutoSize = true;
            this.txtMinIPAPOfStatistics.Name = "txtMinIPAPOfStatistics";
            this.txtMinIPAPOfStatistics.Text = "--";
            // 
            // lblIPAP90OfStatistics
            // 
            this.lblIPAP90OfStatistics.AutoSize = true;
            this.lblIPAP90OfStatistics.Name = "lblIPAP90OfStatistics";
            // 
            // txtIPAP90OfStatistics
            // 
            this.txtIPAP90OfStatistics.AutoSize = true;
            this.txtIPAP90OfStatistics.Name = "txtIPAP90OfStatistics";
            this.txtIPAP90OfStatistics.Text = "--";
            // 
            // lblAveEPAPOfStatistics
            // 
            this.lblAveEPAPOfStatistics.AutoSize = true;
            this.lblAveEPAPOfStatistics.Name = "lblAveEPAPOfStatistics";
            // 
            // txtAveEPAPOfStatistics
            // 
            this.txtAveEPAPOfStatistics.AutoSize = true;
            this.txtAveEPAPOfStatistics.Name = "txtAveEPAPOfStatistics";
            this.txtAveEPAPOfStatistics.Text = "--";
            // 
            // lblMaxEPAPOfStatistics
            // 
            this.lblMaxEPAPOfStatistics.AutoSize = true;
            this.lblMaxEPAPOfStatistics.Name = "lblMaxEPAPOfStatistics";
            // 
            // txtMaxEPAPOfStatistics
            // 
            this.txtMaxEPAPOfStatistics.AutoSize = true;
            this.txtMaxEPAPOfStatistics.Name = "txtMaxEPAPOfStatistics";
            this.txtMaxEPAPOfStatistics.Text = "--";
            // 
            // lblMinEPAPOfStatistics
            // 
            this.lblMinEPAPOfStatistics.AutoSize = true;
            this.lblMinEPAPOfStatistics.Name = "lblMinEPAPOfStatistics";
            // 
            // txtMinEPAPOfStatistics
            // 
            this.txtMinEPAPOfStatistics.AutoSize = true;
            this.txtMinEPAPOfStatistics.Name = "txtMinEPAPOfStatistics";
            this.txtMinEPAPOfStatistics.Text = "--";
            // 
            // lblEPAP90OfStatistics
            // 
            this.lblEPAP90OfStatistics.AutoSize = true;
            this.lblEPAP90OfStatistics.Name = "lblEPAP90OfStatistics";
            // 
            // txtEPAP90OfStatistics
            // 
            this.txtEPAP90OfStatistics.AutoSize = true;
            this.txtEPAP90OfStatistics.Name = "txtEPAP90OfStatistics";
            this.txtEPAP90OfStatistics.Text = "--";
            // 
            // lblEPAP_MinOfStatistics
            // 
            this.lblEPAP_MinOfStatistics.AutoSize = true;
            this.lblEPAP_MinOfStatistics.Name = "lblEPAP_MinOfStatistics";
            // 
            // txtEPAP_MinOfStatistics
            // 
            this.txtEPAP_MinOfStatistics.AutoSize = true;
            this.txtEPAP_MinOfStatistics.Name = "txtEPAP_MinOfStatistics";
            this.txtEPAP_MinOfStatistics.Text = "--";
            // 
            // lblAIOfStatistics
            // 
            this.lblAIOfStatistics.AutoSize = true;
            this.lblAIOfStatistics.Name = "lblAIOfStatistics";
            // 
            // txtAIOfStatistics
            // 
            this.txtAIOfStatistics.AutoSize = true;
            this.txtAIOfStatistics.Name = "txtAIOfStatistics";
            this.txtAIOfStatistics.Text = "--";
            // 
            // lblHIOfStatistics
            // 
            this.lblHIOfStatistics.AutoSize = true;
            this.lblHIOfStatistics.Name = "lblHIOfStatistics";
            // 
            // txtHIOfStatistics
            // 
            this.txtHIOfStatistics.AutoSize = true;
            this.txtHIOfStatistics.Name = "txtHIOfStatistics";
            this.txtHIOfStatistics.Text = "--";
            // 
            // lblCIOfStatistics
            // 
            this.lblCIOfStatistics.AutoSize = true;
            this.lblCIOfStatistics.Name = "lblCIOfStatistics";
            // 
            // txtCIOfStatistics
            // 
            this.txtCIOfStatistics.AutoSize = true;
            this.txtCIOfStatistics.Name = "txtCIOfStatistics";
            this.txtCIOfStatistics.Text = "--";
            // 
            // lblSIOfStatistics
            // 
            this.lblSIOfStatistics.AutoSize = true;
            this.lblSIOfStatistics.Name = "lblSIOfStatistics";
            // 
            // txtSIOfStatistics
            // 
            this.txtSIOfStatistics.AutoSize = true;
            this.txtSIOfStatistics.Name = "txtSIOfStatistics";
            this.txtSIOfStatistics.Text = "--";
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
            // lblAveLeakOfStatistics
            // 
            this.lblAveLeakOfStatistics.AutoSize = true;
            this.lblAveLeakOfStatistics.Name = "lblAveLeakOfStatistics";
            // 
            // txtAveLeakOfStatistics
            // 
            this.txtAveLeakOfStatistics.AutoSize = true;
            this.txtAveLeakOfStatistics.Name = "txtAveLeakOfStatistics";
            this.txtAveLeakOfStatistics.Text = "--";
            // 
            // lblMaxLVOfStatistics
            // 
            this.lblMaxLVOfStatistics.AutoSize = true;
            this.lblMaxLVOfStatistics.Name = "lblMaxLVOfStatistics";
            // 
            // txtMaxLVOfStatistics
            // 
            this.txtMaxLVOfStatistics.AutoSize = true;
            this.txtMaxLVOfStatistics.Name = "txtMaxLVOfStatistics";
            this.txtMaxLVOfStatistics.Text = "--";
            // 
            // lblMinLVOfStatistics
            // 
            this.lblMinLVOfStatistics.AutoSize = true;
            this.lblMinLVOfStatistics.Name = "lblMinLVOfStatistics";
            // 
            // txtMinLVOfStatistics
            // 
            this.txtMinLVOfStatistics.AutoSize = true;
            this.txtMinLVOfStatistics.Name = "txtMinLVOfStatistics";
            this.txtMinLVOfStatistics.Text = "--";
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
            // lblAveCurIEOfStatistics
            // 
            this.lblAveCurIEOfStatistics.AutoSize = true;
            this.lblAveCurIEOfStatistics.Name = "lblAveCurIEOfStatistics";
            // 
            // txtAveCurIEOfStatistics
            // 
            this.txtAveCurIEOfStatistics.AutoSize = true;
            this.txtAveCurIEOfStatistics.Name = "txtAveCurIEOfStatistics";
            this.txtAveCurIEOfStatistics.Text = "--";
            // 
            // lblMaxCurIEOfStatistics
            // 
            this.lblMaxCurIEOfStatistics.AutoSize = true;
            this.lblMaxCurIEOfStatistics.Name = "lblMaxCurIEOfStatistics";
            // 
            // txtMaxCurIEOfStatistics
            // 
            this.txtMaxCurIEOfStatistics.AutoSize = true;
            this.txtMaxCurIEOfStatistics.Name = "txtMaxCurIEOfStatistics";
            this.txtMaxCurIEOfStatistics.Text = "--";
            // 
            // lblMinCurIEOfStatistics
            // 
            this.lblMinCurIEOfStatistics.AutoSize = true;
            this.lblMinCurIEOfStatistics.Name = "lblMinCurIEOfStatistics";
            // 
            // txtMinCurIEOfStatistics
            // 
            this.txtMinCurIEOfStatistics.AutoSize = true;
            this.txtMinCurIEOfStatistics.Name = "txtMinCurIEOfStatistics";
            this.txtMinCurIEOfStatistics.Text = "--";
            // 
            // lblAveCurbpmOfStatistics
            // 
            this.lblAveCurbpmOfStatistics.AutoSize = true;
            this.lblAveCurbpmOfStatistics.Name = "lblAveCurbpmOfStatistics";
            // 
            // txtAveCurbpmOfStatistics
            // 
            this.txtAveCurbpmOfStatistics.AutoSize = true;
            this.txtAveCurbpmOfStatistics.Name = "txtAveCurbpmOfStatistics";
            this.txtAveCurbpmOfStatistics.Text = "--";
            // 
            // lblMaxCurbpmOfStatistics
            // 
            this.lblMaxCurbpmOfStatistics.AutoSize = true;
            this.lblMaxCurbpmOfStatistics.Name = "lblMaxCurbpmOfStatistics";
            // 
            // txtMaxCurbpmOfStatistics
            // 
            this.txtMaxCurbpmOfStatistics.AutoSize = true;
            this.txtMaxCurbpmOfStatistics.Name = "txtMaxCurbpmOfStatistics";
            this.txtMaxCurbpmOfStatistics.Text = "--";
            // 
            // lblMinCurbpmOfStatistics
            // 
            this.lblMinCurbpmOfStatistics.AutoSize = true;
            this.lblMinCurbpmOfStatistics.Name = "lblMinCurbpmOfStatistics";
            // 
            // txtMinCurbpmOfStatistics
            // 
            this.txtMinCurbpmOfStatistics.AutoSize = true;
            this.txtMinCurbpmOfStatistics.Name = "txtMinCurbpmOfStatistics";
            this.txtMinCurbpmOfStatistics.Text = "--";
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
            // lblMaxSpo2OfStatistics
            // 
            this.lblMaxSpo2OfStatistics.AutoSize = true;
            this.lblMaxSpo2OfStatistics.Name = "lblMaxSpo2OfStatistics";
            // 
            // txtMaxSpo2OfStatistics
            // 
            this.txtMaxSpo2OfStatistics.AutoSize = true;
            this.txtMaxSpo2OfStatistics.Name = "txtMaxSpo2OfStatistics";
            this.txtMaxSpo2OfStatistics.Text = "--";
            // 
            // lblMinSpo2OfStatistics
            // 
            this.lblMinSpo2OfStatistics.AutoSize = true;
            this.lblMinSpo2OfStatistics.Name = "lblMinSpo2OfStatistics";
            // 
            // txtMinSpo2OfStatistics
            // 
            this.txtMinSpo2OfStatistics.AutoSize = true;
            this.txtMinSpo2OfStatistics.Name = "txtMinSpo2OfStatistics";
            this.txtMinSpo2OfStatistics.Text = "--";
            // 
            // lblODIOfStatistics
            // 
            this.lblODIOfStatistics.AutoSize = true;
            this.lblODIOfStatistics.Name = "lblODIOfStatistics";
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
            // tbpDetailChart
            // 
            this.tbpDetailChart.Controls.Add(this.panelPicBox);
            this.tbpDetailChart.Controls.Add(this.hBDetailPic);
            this.tbpDetailChart.Controls.Add(this.panelPicTop);
            this.tbpDetailChart.Controls.Add(this.flowLayoutPanel1);
            this.tbpDetailChart.Name = "tbpDetailChart";
            // 
            // flowLayoutPanel1
            // 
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
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1000, 40);
            // 
            // labelDateTime
            // 
            this.labelDateTime.AutoSize = true;
            this.labelDateTime.Margin = new System.Windows.Forms.Padding(10, 6, 10, 0);
            this.labelDateTime.Name = "labelDateTime";
            // 
            // labelMod
            // 
            this.labelMod.AutoSize = true;
            this.labelMod.Margin = new System.Windows.Forms.Padding(10, 6, 10, 0);
            this.labelMod.Name = "labelMod";
            // 
            // labelPressIPAP
            // 
            this.labelPressIPAP.AutoSize = true;
            this.labelPressIPAP.Margin = new System.Windows.Forms.Padding(10, 6, 10, 0);
            this.labelPressIPAP.Name = "labelPressIPAP";
            // 
            // labelPressEPAP
            // 
            this.labelPressEPAP.AutoSize = true;
            this.labelPressEPAP.Margin = new System.Windows.Forms.Padding(10, 6, 10, 0);
            this.labelPressEPAP.Name = "labelPressEPAP";
            // 
            // labelLV
            // 
            this.labelLV.AutoSize = true;
            this.labelLV.Margin = new System.Windows.Forms.Padding(10, 6, 10, 0);
            this.labelLV.Name = "labelLV";
            // 
            // labelVT
            // 
            this.labelVT.AutoSize = true;
            this.labelVT.Margin = new System.Windows.Forms.Padding(10, 6, 10, 0);
            this.labelVT.Name = "labelVT";
            // 
            // labelMV
            // 
            this.labelMV.AutoSize = true;
            this.labelMV.Margin = new System.Windows.Forms.Padding(10, 6, 10, 0);
            this.labelMV.Name = "labelMV";
            // 
            // labelBMP
            // 
            this.labelBMP.AutoSize = true;
            this.labelBMP.Margin = new System.Windows.Forms.Padding(10, 6, 10, 0);
            this.labelBMP.Name = "labelBMP";
            // 
            // labelIE
            // 
            this.labelIE.AutoSize = true;
            this.labelIE.Margin = new System.Windows.Forms.Padding(10, 6, 10, 0);
            this.labelIE.Name = "labelIE";
            // 
            // labelSpo
            // 
            this.labelSpo.AutoSize = true;
            this.labelSpo.Margin = new System.Windows.Forms.Padding(10, 6, 10, 0);
            this.labelSpo.Name = "labelSpo";
            // 
            // labelPR
            // 
            this.labelPR.AutoSize = true;
            this.labelPR.Margin = new System.Windows.Forms.Padding(10, 6, 10, 0);
            this.labelPR.Name = "labelPR";
            // 
            // lblSetTidalVolume
            // 
            this.lblSetTidalVolume.AutoSize = true;
            this.lblSetTidalVolume.Margin = new System.Windows.Forms.Padding(10, 6, 10, 0);
            this.lblSetTidalVolume.Name = "lblSetTidalVolume";
            // 
            // lblSetRR
            // 
            this.lblSetRR.AutoSize = true;
            this.lblSetRR.Margin = new System.Windows.Forms.Padding(10, 6, 10, 0);
            this.lblSetRR.Name = "lblSetRR";
            // 
            // lblSetIE
            // 
            this.lblSetIE.AutoSize = true;
            this.lblSetIE.Margin = new System.Windows.Forms.Padding(10, 6, 10, 0);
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
            // 
            // hBDetailPic
            // 
            this.hBDetailPic.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.hBDetailPic.Name = "hBDetailPic";
            this.hBDetailPic.ValueChanged += new System.EventHandler(this.hBDetailPic_ValueChanged);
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
            // FrmDataDetailOfDouble
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 800);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panelLeft);
            this.Name = "FrmDataDetailOfDouble";
            this.Text = "双水平数据详情";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmDataDetailOfDouble_FormClosing);
            this.Load += new System.EventHandler(this.FrmDataDetailOfDouble_Load);
            this.SizeChanged += new System.EventHandler(this.FrmDataDetail_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxstatistics)).EndInit();
            this.panelLeft.ResumeLayout(false);
            this.panelLeft.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tbpStatistical.ResumeLayout(false);
            this.tbpStatistical.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tbpProfile.ResumeLayout(false);
            this.tbpProfile.PerformLayout();
            this.panelOverview.ResumeLayout(false);
            this.panelOverview.PerformLayout();
            this.panelStatistics.ResumeLayout(false);
            this.panelStatistics.PerformLayout();
            this.tbpDetailChart.ResumeLayout(false);
            this.tbpDetailChart.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.panelPicTop.ResumeLayout(false);
            this.panelPicTop.PerformLayout();
            this.panelPicBox.ResumeLayout(false);
            this.panelPicBox.PerformLayout();
            this.tbpTendencyChart.ResumeLayout(false);
            this.tbpTendencyChart.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panelLeft;
        private System.Windows.Forms.Label lblLeftDate;
        private System.Windows.Forms.TreeView treeViewDate;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tbpStatistical;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lbl_DateRange;
        private System.Windows.Forms.RadioButton rbEach;
        private System.Windows.Forms.RadioButton rbDay;
        private Melratix.BreathCare.Controls.ucBreathPicker ucBreathPicker;
        private System.Windows.Forms.DateTimePicker dtpStart;
        private System.Windows.Forms.Label lblSp;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.Button btn7Day;
        private System.Windows.Forms.Button btn30Day;
        private System.Windows.Forms.Button btn90Day;
        private System.Windows.Forms.TabPage tbpProfile;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.VScrollBar vScrollBarDate;
        private System.Windows.Forms.Panel panelOverview;
        private System.Windows.Forms.Label lblData_Overview;
        private System.Windows.Forms.Panel panelStatistics;
        private System.Windows.Forms.TabPage tbpDetailChart;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label labelDateTime;
        private System.Windows.Forms.Label labelMod;
        private System.Windows.Forms.Label labelPressIPAP;
        private System.Windows.Forms.Label labelPressEPAP;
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
        private System.Windows.Forms.TabPage tbpTendencyChart;
        private System.Windows.Forms.PictureBox picBoxstatistics;
        private System.Windows.Forms.HScrollBar hbarstatistics;
        private System.Windows.Forms.Label lblModOfStatistics;
        private System.Windows.Forms.Label txtModOfStatistics;
        private System.Windows.Forms.Label lblRampOfStatistics;
        private System.Windows.Forms.Label txtRampOfStatistics;
        private System.Windows.Forms.Label lblStartPOfStatistics;
        private System.Windows.Forms.Label txtStartPOfStatistics;
        private System.Windows.Forms.Label lblCPAP_PsetOfStatistics;
        private System.Windows.Forms.Label txtCPAP_PsetOfStatistics;
        private System.Windows.Forms.Label lblCPAP_Pset_PsOfStatistics;
        private System.Windows.Forms.Label txtCPAP_Pset_PsOfStatistics;
        private System.Windows.Forms.Label lblIPAPOfStatistics;
        private System.Windows.Forms.Label txtIPAPOfStatistics;
        private System.Windows.Forms.Label lblEPAPOfStatistics;
        private System.Windows.Forms.Label txtEPAPOfStatistics;
        private System.Windows.Forms.Label lblVGPSMaxIPAPOfStatistics;
        private System.Windows.Forms.Label txtVGPSMaxIPAPOfStatistics;
        private System.Windows.Forms.Label lblVGPSMinIPAPOfStatistics;
        private System.Windows.Forms.Label txtVGPSMinIPAPOfStatistics;
        private System.Windows.Forms.Label lblSetVTOfStatistics;
        private System.Windows.Forms.Label txtSetVTOfStatistics;
        private System.Windows.Forms.Label lblRROfStatistics;
        private System.Windows.Forms.Label txtRROfStatistics;
        private System.Windows.Forms.Label lblSlopeOfStatistics;
        private System.Windows.Forms.Label txtSlopeOfStatistics;
        private System.Windows.Forms.Label lblTriOfStatistics;
        private System.Windows.Forms.Label txtTriOfStatistics;
        private System.Windows.Forms.Label lblCycleOfStatistics;
        private System.Windows.Forms.Label txtCycleOfStatistics;
        private System.Windows.Forms.Label lblIEOfStatistics;
        private System.Windows.Forms.Label txtIEOfStatistics;
        private System.Windows.Forms.Label lblStartTimeOfStatistics;
        private System.Windows.Forms.Label txtStartTimeOfStatistics;
        private System.Windows.Forms.Label lblEndTimeOfStatistics;
        private System.Windows.Forms.Label txtEndTimeOfStatistics;
        private System.Windows.Forms.Label lblTcoutOfStatistics;
        private System.Windows.Forms.Label txtTcoutOfStatistics;
        private System.Windows.Forms.Label lblAveIPAPOfStatistics;
        private System.Windows.Forms.Label txtAveIPAPOfStatistics;
        private System.Windows.Forms.Label lblMaxIPAPOfStatistics;
        private System.Windows.Forms.Label txtMaxIPAPOfStatistics;
        private System.Windows.Forms.Label lblMinIPAPOfStatistics;
        private System.Windows.Forms.Label txtMinIPAPOfStatistics;
        private System.Windows.Forms.Label lblIPAP90OfStatistics;
        private System.Windows.Forms.Label txtIPAP90OfStatistics;
        private System.Windows.Forms.Label lblAveEPAPOfStatistics;
        private System.Windows.Forms.Label txtAveEPAPOfStatistics;
        private System.Windows.Forms.Label lblMaxEPAPOfStatistics;
        private System.Windows.Forms.Label txtMaxEPAPOfStatistics;
        private System.Windows.Forms.Label lblMinEPAPOfStatistics;
        private System.Windows.Forms.Label txtMinEPAPOfStatistics;
        private System.Windows.Forms.Label lblEPAP90OfStatistics;
        private System.Windows.Forms.Label txtEPAP90OfStatistics;
        private System.Windows.Forms.Label lblEPAP_MinOfStatistics;
        private System.Windows.Forms.Label txtEPAP_MinOfStatistics;
        private System.Windows.Forms.Label lblAIOfStatistics;
        private System.Windows.Forms.Label txtAIOfStatistics;
        private System.Windows.Forms.Label lblHIOfStatistics;
        private System.Windows.Forms.Label txtHIOfStatistics;
        private System.Windows.Forms.Label lblCIOfStatistics;
        private System.Windows.Forms.Label txtCIOfStatistics;
        private System.Windows.Forms.Label lblSIOfStatistics;
        private System.Windows.Forms.Label txtSIOfStatistics;
        private System.Windows.Forms.Label lblAveVTOfStatistics;
        private System.Windows.Forms.Label txtAveVTOfStatistics;
        private System.Windows.Forms.Label lblMaxVTOfStatistics;
        private System.Windows.Forms.Label txtMaxVTOfStatistics;
        private System.Windows.Forms.Label lblMinVTOfStatistics;
        private System.Windows.Forms.Label txtMinVTOfStatistics;
        private System.Windows.Forms.Label lblAveLeakOfStatistics;
        private System.Windows.Forms.Label txtAveLeakOfStatistics;
        private System.Windows.Forms.Label lblMaxLVOfStatistics;
        private System.Windows.Forms.Label txtMaxLVOfStatistics;
        private System.Windows.Forms.Label lblMinLVOfStatistics;
        private System.Windows.Forms.Label txtMinLVOfStatistics;
        private System.Windows.Forms.Label lblAveMVOfStatistics;
        private System.Windows.Forms.Label txtAveMVOfStatistics;
        private System.Windows.Forms.Label lblMaxMVOfStatistics;
        private System.Windows.Forms.Label txtMaxMVOfStatistics;
        private System.Windows.Forms.Label lblMinMVOfStatistics;
        private System.Windows.Forms.Label txtMinMVOfStatistics;
        private System.Windows.Forms.Label lblAveCurIEOfStatistics;
        private System.Windows.Forms.Label txtAveCurIEOfStatistics;
        private System.Windows.Forms.Label lblMaxCurIEOfStatistics;
        private System.Windows.Forms.Label txtMaxCurIEOfStatistics;
        private System.Windows.Forms.Label lblMinCurIEOfStatistics;
        private System.Windows.Forms.Label txtMinCurIEOfStatistics;
        private System.Windows.Forms.Label lblAveCurbpmOfStatistics;
        private System.Windows.Forms.Label txtAveCurbpmOfStatistics;
        private System.Windows.Forms.Label lblMaxCurbpmOfStatistics;
        private System.Windows.Forms.Label txtMaxCurbpmOfStatistics;
        private System.Windows.Forms.Label lblMinCurbpmOfStatistics;
        private System.Windows.Forms.Label txtMinCurbpmOfStatistics;
        private System.Windows.Forms.Label lblAveSPO2OfStatistics;
        private System.Windows.Forms.Label txtAveSPO2OfStatistics;
        private System.Windows.Forms.Label lblMaxSpo2OfStatistics;
        private System.Windows.Forms.Label txtMaxSpo2OfStatistics;
        private System.Windows.Forms.Label lblMinSpo2OfStatistics;
        private System.Windows.Forms.Label txtMinSpo2OfStatistics;
        private System.Windows.Forms.Label lblODIOfStatistics;
        private System.Windows.Forms.Label txtODIOfStatistics;
        private System.Windows.Forms.Label lblAvePROfStatistics;
        private System.Windows.Forms.Label txtAvePROfStatistics;
        private System.Windows.Forms.Label lblMaxPROfStatistics;
        private System.Windows.Forms.Label txtMaxPROfStatistics;
        private System.Windows.Forms.Label lblMinPROfStatistics;
        private System.Windows.Forms.Label txtMinPROfStatistics;
    }
}

namespace Melratix.BreathCare.WinForm
{
    public partial class FrmDataDetailOfSingle : System.Windows.Forms.Form, IFrmBase
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            panel3 = new System.Windows.Forms.Panel();
            tabControl1 = new System.Windows.Forms.TabControl();
            tbpStatistical = new System.Windows.Forms.TabPage();
            btnQuery = new System.Windows.Forms.Button();
            ucBreathPicker = new Melratix.BreathCare.Controls.ucBreathPicker();
            lblSp = new System.Windows.Forms.Label();
            dtpEnd = new System.Windows.Forms.DateTimePicker();
            dtpStart = new System.Windows.Forms.DateTimePicker();
            panelSelectType = new System.Windows.Forms.FlowLayoutPanel();
            rbEach = new System.Windows.Forms.RadioButton();
            rbDay = new System.Windows.Forms.RadioButton();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            panel44 = new System.Windows.Forms.Panel();
            lblMinPR_V = new System.Windows.Forms.Label();
            lblMinPR = new System.Windows.Forms.Label();
            panel43 = new System.Windows.Forms.Panel();
            lblMaxPR_V = new System.Windows.Forms.Label();
            lblMaxPR = new System.Windows.Forms.Label();
            panel42 = new System.Windows.Forms.Panel();
            lblAvePR_V = new System.Windows.Forms.Label();
            lblAvePR = new System.Windows.Forms.Label();
            panel26 = new System.Windows.Forms.Panel();
            lblMinLV_V = new System.Windows.Forms.Label();
            lblMinLV = new System.Windows.Forms.Label();
            panel25 = new System.Windows.Forms.Panel();
            lblMaxLV_V = new System.Windows.Forms.Label();
            lblMaxLV = new System.Windows.Forms.Label();
            panel24 = new System.Windows.Forms.Panel();
            lblAveLV_V = new System.Windows.Forms.Label();
            lblAveLV = new System.Windows.Forms.Label();
            panel23 = new System.Windows.Forms.Panel();
            lblMinP_V = new System.Windows.Forms.Label();
            lblMinP = new System.Windows.Forms.Label();
            panel10 = new System.Windows.Forms.Panel();
            panel49 = new System.Windows.Forms.Panel();
            lblLongTime = new System.Windows.Forms.Label();
            lblLongTime_V = new System.Windows.Forms.Label();
            panel50 = new System.Windows.Forms.Panel();
            lblMore4TotalDays_V = new System.Windows.Forms.Label();
            lblMore4TotalDays = new System.Windows.Forms.Label();
            panel9 = new System.Windows.Forms.Panel();
            panel47 = new System.Windows.Forms.Panel();
            lblAveTime = new System.Windows.Forms.Label();
            lblAveTime_V = new System.Windows.Forms.Label();
            panel48 = new System.Windows.Forms.Panel();
            lblTotalHours_V = new System.Windows.Forms.Label();
            lblTotalHours = new System.Windows.Forms.Label();
            panel6 = new System.Windows.Forms.Panel();
            panel46 = new System.Windows.Forms.Panel();
            lblShortTime = new System.Windows.Forms.Label();
            lblShortTime_V = new System.Windows.Forms.Label();
            panel45 = new System.Windows.Forms.Panel();
            lblTotalDays_V = new System.Windows.Forms.Label();
            lblTotalDays = new System.Windows.Forms.Label();
            panel12 = new System.Windows.Forms.Panel();
            label1 = new System.Windows.Forms.Label();
            lblPress = new System.Windows.Forms.Label();
            panel13 = new System.Windows.Forms.Panel();
            lblUseCondition = new System.Windows.Forms.Label();
            panel14 = new System.Windows.Forms.Panel();
            label2 = new System.Windows.Forms.Label();
            lblLeakLV = new System.Windows.Forms.Label();
            panel19 = new System.Windows.Forms.Panel();
            label7 = new System.Windows.Forms.Label();
            lblSpo2spo = new System.Windows.Forms.Label();
            panel20 = new System.Windows.Forms.Panel();
            label8 = new System.Windows.Forms.Label();
            lblPulseRatePR = new System.Windows.Forms.Label();
            panel21 = new System.Windows.Forms.Panel();
            lblAveP_V = new System.Windows.Forms.Label();
            lblAveP = new System.Windows.Forms.Label();
            panel22 = new System.Windows.Forms.Panel();
            lblMaxP_V = new System.Windows.Forms.Label();
            lblMaxP = new System.Windows.Forms.Label();
            panel11 = new System.Windows.Forms.Panel();
            lblAHI2 = new System.Windows.Forms.Label();
            lblEventHour = new System.Windows.Forms.Label();
            panel15 = new System.Windows.Forms.Panel();
            panel17 = new System.Windows.Forms.Panel();
            lblHI_V = new System.Windows.Forms.Label();
            lblHI = new System.Windows.Forms.Label();
            panel16 = new System.Windows.Forms.Panel();
            lblOAI_V = new System.Windows.Forms.Label();
            lblAI = new System.Windows.Forms.Label();
            panel18 = new System.Windows.Forms.Panel();
            panel37 = new System.Windows.Forms.Panel();
            lblCAI_V = new System.Windows.Forms.Label();
            lblCI = new System.Windows.Forms.Label();
            panel28 = new System.Windows.Forms.Panel();
            lblAHI_V = new System.Windows.Forms.Label();
            lblAHI = new System.Windows.Forms.Label();
            panel27 = new System.Windows.Forms.Panel();
            panel29 = new System.Windows.Forms.Panel();
            lblSI_V = new System.Windows.Forms.Label();
            lblSI = new System.Windows.Forms.Label();
            panel30 = new System.Windows.Forms.Panel();
            panel31 = new System.Windows.Forms.Panel();
            lblODI_V = new System.Windows.Forms.Label();
            lblODI = new System.Windows.Forms.Label();
            panel39 = new System.Windows.Forms.Panel();
            lblAveSpo_V = new System.Windows.Forms.Label();
            lblAveSpo = new System.Windows.Forms.Label();
            panel32 = new System.Windows.Forms.Panel();
            panel34 = new System.Windows.Forms.Panel();
            lblspoLess9_V = new System.Windows.Forms.Label();
            lblspoLess9 = new System.Windows.Forms.Label();
            panel40 = new System.Windows.Forms.Panel();
            lblMaxSpo_V = new System.Windows.Forms.Label();
            lblMaxSpo = new System.Windows.Forms.Label();
            panel33 = new System.Windows.Forms.Panel();
            panel35 = new System.Windows.Forms.Panel();
            lblspoLess8_V = new System.Windows.Forms.Label();
            lblspoLess8 = new System.Windows.Forms.Label();
            panel41 = new System.Windows.Forms.Panel();
            lblMinSpo_V = new System.Windows.Forms.Label();
            lblMinSpo = new System.Windows.Forms.Label();
            lbl_DateRange = new System.Windows.Forms.Label();
            panelDays = new System.Windows.Forms.FlowLayoutPanel();
            btn7Day = new System.Windows.Forms.Button();
            btn30Day = new System.Windows.Forms.Button();
            btn90Day = new System.Windows.Forms.Button();
            tbpProfile = new System.Windows.Forms.TabPage();
            panel4 = new System.Windows.Forms.Panel();
            vScrollBarDate = new System.Windows.Forms.VScrollBar();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            panel5 = new System.Windows.Forms.Panel();
            panel38 = new System.Windows.Forms.Panel();
            panelStatistics = new System.Windows.Forms.Panel();
            txtP90OfStatistics = new System.Windows.Forms.Label();
            lblP90OfStatistics = new System.Windows.Forms.Label();
            txtRealMinPOfStatistics = new System.Windows.Forms.Label();
            lblRealMinPOfStatistics = new System.Windows.Forms.Label();
            txtRealMaxPOfStatistics = new System.Windows.Forms.Label();
            lblRealMaxPOfStatistics = new System.Windows.Forms.Label();
            lblFPSLevelOfStatistics = new System.Windows.Forms.Label();
            txtFPSLevelOfStatistics = new System.Windows.Forms.Label();
            txtCSROfStatistics = new System.Windows.Forms.Label();
            txtRERAOfStatistics = new System.Windows.Forms.Label();
            lblRERAOfStatistics = new System.Windows.Forms.Label();
            lblCSROfStatistics = new System.Windows.Forms.Label();
            lblMinLeakOfStatistics = new System.Windows.Forms.Label();
            lblMaxLeakOfStatistics = new System.Windows.Forms.Label();
            txtMinPROfStatistics = new System.Windows.Forms.Label();
            lblMinPROfStatistics = new System.Windows.Forms.Label();
            txtMaxPROfStatistics = new System.Windows.Forms.Label();
            lblMaxPROfStatistics = new System.Windows.Forms.Label();
            txtAvePROfStatistics = new System.Windows.Forms.Label();
            lblAvePROfStatistics = new System.Windows.Forms.Label();
            txtODIOfStatistics = new System.Windows.Forms.Label();
            lblODIOfStatistics = new System.Windows.Forms.Label();
            txtMinSpo2OfStatistics = new System.Windows.Forms.Label();
            lblMinSpo2OfStatistics = new System.Windows.Forms.Label();
            txtMaxSpo2OfStatistics = new System.Windows.Forms.Label();
            lblMaxSpo2OfStatistics = new System.Windows.Forms.Label();
            txtAveSPO2OfStatistics = new System.Windows.Forms.Label();
            txtMinLeakOfStatistics = new System.Windows.Forms.Label();
            txtMaxLeakOfStatistics = new System.Windows.Forms.Label();
            lblAveSPO2OfStatistics = new System.Windows.Forms.Label();
            txtAveLeakOfStatistics = new System.Windows.Forms.Label();
            lblAveLeakOfStatistics = new System.Windows.Forms.Label();
            txtSIOfStatistics = new System.Windows.Forms.Label();
            lblSIOfStatistics = new System.Windows.Forms.Label();
            txtAHIOfStatistics = new System.Windows.Forms.Label();
            lblAHIOfStatistics = new System.Windows.Forms.Label();
            txtHIOfStatistics = new System.Windows.Forms.Label();
            lblHIOfStatistics = new System.Windows.Forms.Label();
            txtCAIOfStatistics = new System.Windows.Forms.Label();
            lblCAIOfStatistics = new System.Windows.Forms.Label();
            txtOAIOfStatistics = new System.Windows.Forms.Label();
            lblOAIOfStatistics = new System.Windows.Forms.Label();
            txtHeatOfStatistics = new System.Windows.Forms.Label();
            lblHeatOfStatistics = new System.Windows.Forms.Label();
            txtRampOfStatistics = new System.Windows.Forms.Label();
            lblRampOfStatistics = new System.Windows.Forms.Label();
            txtStartPOfStatistics = new System.Windows.Forms.Label();
            lblStartPOfStatistics = new System.Windows.Forms.Label();
            txtMinPOfStatistics = new System.Windows.Forms.Label();
            lblMinPOfStatistics = new System.Windows.Forms.Label();
            txtMaxPOfStatistics = new System.Windows.Forms.Label();
            lblMaxPOfStatistics = new System.Windows.Forms.Label();
            txtSetPOfStatistics = new System.Windows.Forms.Label();
            lblSetPOfStatistics = new System.Windows.Forms.Label();
            txtAvePOfStatistics = new System.Windows.Forms.Label();
            lblAvePOfStatistics = new System.Windows.Forms.Label();
            txtModOfStatistics = new System.Windows.Forms.Label();
            lblModOfStatistics = new System.Windows.Forms.Label();
            txtTcoutOfStatistics = new System.Windows.Forms.Label();
            lblTcoutOfStatistics = new System.Windows.Forms.Label();
            txtEndTimeOfStatistics = new System.Windows.Forms.Label();
            lblEndTimeOfStatistics = new System.Windows.Forms.Label();
            txtStartTimeOfStatistics = new System.Windows.Forms.Label();
            lblStartTimeOfStatistics = new System.Windows.Forms.Label();
            panel73 = new System.Windows.Forms.Panel();
            lblData_Overview = new System.Windows.Forms.Label();
            tbpDetailChart = new System.Windows.Forms.TabPage();
            panelPicBox = new System.Windows.Forms.Panel();
            picBoxDetail = new System.Windows.Forms.PictureBox();
            panelPicBottom = new System.Windows.Forms.Panel();
            hBDetailPic = new System.Windows.Forms.HScrollBar();
            panelPicTop = new System.Windows.Forms.Panel();
            picBoxTop = new System.Windows.Forms.PictureBox();
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            labelDateTime = new System.Windows.Forms.Label();
            labelPress = new System.Windows.Forms.Label();
            labelLV = new System.Windows.Forms.Label();
            labelSpo = new System.Windows.Forms.Label();
            labelPR = new System.Windows.Forms.Label();
            tbpTendencyChart = new System.Windows.Forms.TabPage();
            panel36 = new System.Windows.Forms.Panel();
            hbarstatistics = new System.Windows.Forms.HScrollBar();
            picBoxstatistics = new System.Windows.Forms.PictureBox();
            splitter1 = new System.Windows.Forms.Splitter();
            panel2 = new System.Windows.Forms.Panel();
            panel1 = new System.Windows.Forms.Panel();
            treeViewDate = new System.Windows.Forms.TreeView();
            lblLeftDate = new System.Windows.Forms.Label();
            panel7 = new System.Windows.Forms.Panel();
            lblAge = new System.Windows.Forms.Label();
            lblSex = new System.Windows.Forms.Label();
            lblName = new System.Windows.Forms.Label();
            lblLeftPatientInfo = new System.Windows.Forms.Label();
            panel8 = new System.Windows.Forms.Panel();
            lblSN = new System.Windows.Forms.Label();
            lblType = new System.Windows.Forms.Label();
            lblDeviceInfo = new System.Windows.Forms.Label();
            panel3.SuspendLayout();
            tabControl1.SuspendLayout();
            tbpStatistical.SuspendLayout();
            panelSelectType.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            panel44.SuspendLayout();
            panel43.SuspendLayout();
            panel42.SuspendLayout();
            panel26.SuspendLayout();
            panel25.SuspendLayout();
            panel24.SuspendLayout();
            panel23.SuspendLayout();
            panel10.SuspendLayout();
            panel49.SuspendLayout();
            panel50.SuspendLayout();
            panel9.SuspendLayout();
            panel47.SuspendLayout();
            panel48.SuspendLayout();
            panel6.SuspendLayout();
            panel46.SuspendLayout();
            panel45.SuspendLayout();
            panel12.SuspendLayout();
            panel13.SuspendLayout();
            panel14.SuspendLayout();
            panel19.SuspendLayout();
            panel20.SuspendLayout();
            panel21.SuspendLayout();
            panel22.SuspendLayout();
            panel11.SuspendLayout();
            panel15.SuspendLayout();
            panel17.SuspendLayout();
            panel16.SuspendLayout();
            panel18.SuspendLayout();
            panel37.SuspendLayout();
            panel28.SuspendLayout();
            panel27.SuspendLayout();
            panel29.SuspendLayout();
            panel30.SuspendLayout();
            panel31.SuspendLayout();
            panel39.SuspendLayout();
            panel32.SuspendLayout();
            panel34.SuspendLayout();
            panel40.SuspendLayout();
            panel33.SuspendLayout();
            panel35.SuspendLayout();
            panel41.SuspendLayout();
            panelDays.SuspendLayout();
            tbpProfile.SuspendLayout();
            panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            panel5.SuspendLayout();
            panel38.SuspendLayout();
            panelStatistics.SuspendLayout();
            panel73.SuspendLayout();
            tbpDetailChart.SuspendLayout();
            panelPicBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)picBoxDetail).BeginInit();
            panelPicBottom.SuspendLayout();
            panelPicTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)picBoxTop).BeginInit();
            flowLayoutPanel1.SuspendLayout();
            tbpTendencyChart.SuspendLayout();
            panel36.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)picBoxstatistics).BeginInit();
            panel2.SuspendLayout();
            panel1.SuspendLayout();
            panel7.SuspendLayout();
            panel8.SuspendLayout();
            SuspendLayout();
            // 
            // panel3
            // 
            panel3.Controls.Add(tabControl1);
            panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            panel3.Location = new System.Drawing.Point(232, 8);
            panel3.Margin = new System.Windows.Forms.Padding(5, 8, 5, 8);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(1309, 758);
            panel3.TabIndex = 8;
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tbpStatistical);
            tabControl1.Controls.Add(tbpProfile);
            tabControl1.Controls.Add(tbpDetailChart);
            tabControl1.Controls.Add(tbpTendencyChart);
            tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControl1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            tabControl1.Location = new System.Drawing.Point(0, 0);
            tabControl1.Margin = new System.Windows.Forms.Padding(0, 8, 0, 8);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(1309, 758);
            tabControl1.TabIndex = 0;
            tabControl1.SelectedIndexChanged += tabControl1_SelectedIndexChanged;
            // 
            // tbpStatistical
            // 
            tbpStatistical.Controls.Add(btnQuery);
            tbpStatistical.Controls.Add(ucBreathPicker);
            tbpStatistical.Controls.Add(lblSp);
            tbpStatistical.Controls.Add(dtpEnd);
            tbpStatistical.Controls.Add(dtpStart);
            tbpStatistical.Controls.Add(panelSelectType);
            tbpStatistical.Controls.Add(tableLayoutPanel1);
            tbpStatistical.Controls.Add(lbl_DateRange);
            tbpStatistical.Controls.Add(panelDays);
            tbpStatistical.Location = new System.Drawing.Point(4, 29);
            tbpStatistical.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            tbpStatistical.Name = "tbpStatistical";
            tbpStatistical.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            tbpStatistical.Size = new System.Drawing.Size(1301, 725);
            tbpStatistical.TabIndex = 0;
            tbpStatistical.Text = "     统计信息    ";
            tbpStatistical.UseVisualStyleBackColor = true;
            tbpStatistical.SizeChanged += tbpStatistical_SizeChanged;
            tbpStatistical.Click += tbpStatistical_Click;
            // 
            // btnQuery
            // 
            btnQuery.AutoSize = true;
            btnQuery.Location = new System.Drawing.Point(684, 66);
            btnQuery.Name = "btnQuery";
            btnQuery.Size = new System.Drawing.Size(98, 30);
            btnQuery.TabIndex = 27;
            btnQuery.Text = "查询";
            btnQuery.UseVisualStyleBackColor = true;
            btnQuery.Click += btnQuery_Click;
            // 
            // ucBreathPicker
            // 
            ucBreathPicker.BackColor = System.Drawing.SystemColors.Control;
            ucBreathPicker.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            ucBreathPicker.Location = new System.Drawing.Point(208, 64);
            ucBreathPicker.Margin = new System.Windows.Forms.Padding(4);
            ucBreathPicker.Name = "ucBreathPicker";
            ucBreathPicker.Size = new System.Drawing.Size(451, 30);
            ucBreathPicker.TabIndex = 12;
            // 
            // lblSp
            // 
            lblSp.AutoSize = true;
            lblSp.Location = new System.Drawing.Point(377, 101);
            lblSp.Name = "lblSp";
            lblSp.Size = new System.Drawing.Size(19, 20);
            lblSp.TabIndex = 25;
            lblSp.Text = "~";
            // 
            // dtpEnd
            // 
            dtpEnd.Location = new System.Drawing.Point(402, 98);
            dtpEnd.Name = "dtpEnd";
            dtpEnd.Size = new System.Drawing.Size(159, 26);
            dtpEnd.TabIndex = 24;
            dtpEnd.ValueChanged += dtpEnd_ValueChanged;
            // 
            // dtpStart
            // 
            dtpStart.Location = new System.Drawing.Point(212, 98);
            dtpStart.Name = "dtpStart";
            dtpStart.Size = new System.Drawing.Size(159, 26);
            dtpStart.TabIndex = 23;
            dtpStart.ValueChanged += dtpStart_ValueChanged;
            // 
            // panelSelectType
            // 
            panelSelectType.Controls.Add(rbEach);
            panelSelectType.Controls.Add(rbDay);
            panelSelectType.Location = new System.Drawing.Point(211, 26);
            panelSelectType.Name = "panelSelectType";
            panelSelectType.Size = new System.Drawing.Size(571, 34);
            panelSelectType.TabIndex = 18;
            // 
            // rbEach
            // 
            rbEach.AutoSize = true;
            rbEach.Location = new System.Drawing.Point(0, 3);
            rbEach.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            rbEach.Name = "rbEach";
            rbEach.Size = new System.Drawing.Size(97, 24);
            rbEach.TabIndex = 0;
            rbEach.TabStop = true;
            rbEach.Text = "按使用次数";
            rbEach.UseVisualStyleBackColor = true;
            rbEach.CheckedChanged += rbEach_CheckedChanged;
            // 
            // rbDay
            // 
            rbDay.AutoSize = true;
            rbDay.Location = new System.Drawing.Point(103, 3);
            rbDay.Name = "rbDay";
            rbDay.Size = new System.Drawing.Size(97, 24);
            rbDay.TabIndex = 1;
            rbDay.TabStop = true;
            rbDay.Text = "按使用时间";
            rbDay.UseVisualStyleBackColor = true;
            rbDay.CheckedChanged += rbDay_CheckedChanged;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.Anchor =  System.Windows.Forms.AnchorStyles.Top |  System.Windows.Forms.AnchorStyles.Left |  System.Windows.Forms.AnchorStyles.Right;
            tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            tableLayoutPanel1.ColumnCount = 4;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            tableLayoutPanel1.Controls.Add(panel44, 3, 5);
            tableLayoutPanel1.Controls.Add(panel43, 2, 5);
            tableLayoutPanel1.Controls.Add(panel42, 1, 5);
            tableLayoutPanel1.Controls.Add(panel26, 3, 3);
            tableLayoutPanel1.Controls.Add(panel25, 2, 3);
            tableLayoutPanel1.Controls.Add(panel24, 1, 3);
            tableLayoutPanel1.Controls.Add(panel23, 3, 2);
            tableLayoutPanel1.Controls.Add(panel10, 3, 0);
            tableLayoutPanel1.Controls.Add(panel9, 2, 0);
            tableLayoutPanel1.Controls.Add(panel6, 1, 0);
            tableLayoutPanel1.Controls.Add(panel12, 0, 2);
            tableLayoutPanel1.Controls.Add(panel13, 0, 0);
            tableLayoutPanel1.Controls.Add(panel14, 0, 3);
            tableLayoutPanel1.Controls.Add(panel19, 0, 4);
            tableLayoutPanel1.Controls.Add(panel20, 0, 5);
            tableLayoutPanel1.Controls.Add(panel21, 1, 2);
            tableLayoutPanel1.Controls.Add(panel22, 2, 2);
            tableLayoutPanel1.Controls.Add(panel11, 0, 1);
            tableLayoutPanel1.Controls.Add(panel15, 1, 1);
            tableLayoutPanel1.Controls.Add(panel18, 2, 1);
            tableLayoutPanel1.Controls.Add(panel27, 3, 1);
            tableLayoutPanel1.Controls.Add(panel30, 1, 4);
            tableLayoutPanel1.Controls.Add(panel32, 2, 4);
            tableLayoutPanel1.Controls.Add(panel33, 3, 4);
            tableLayoutPanel1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            tableLayoutPanel1.Location = new System.Drawing.Point(7, 159);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 6;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 76F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            tableLayoutPanel1.Size = new System.Drawing.Size(749, 427);
            tableLayoutPanel1.TabIndex = 11;
            // 
            // panel44
            // 
            panel44.Anchor =  System.Windows.Forms.AnchorStyles.Left |  System.Windows.Forms.AnchorStyles.Right;
            panel44.Controls.Add(lblMinPR_V);
            panel44.Controls.Add(lblMinPR);
            panel44.Location = new System.Drawing.Point(551, 383);
            panel44.Name = "panel44";
            panel44.Size = new System.Drawing.Size(194, 22);
            panel44.TabIndex = 70;
            // 
            // lblMinPR_V
            // 
            lblMinPR_V.AutoSize = true;
            lblMinPR_V.Dock = System.Windows.Forms.DockStyle.Right;
            lblMinPR_V.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblMinPR_V.ForeColor = System.Drawing.SystemColors.HotTrack;
            lblMinPR_V.Location = new System.Drawing.Point(110, 0);
            lblMinPR_V.Name = "lblMinPR_V";
            lblMinPR_V.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            lblMinPR_V.Size = new System.Drawing.Size(84, 19);
            lblMinPR_V.TabIndex = 38;
            lblMinPR_V.Text = "最小脉率：";
            // 
            // lblMinPR
            // 
            lblMinPR.AutoSize = true;
            lblMinPR.Dock = System.Windows.Forms.DockStyle.Left;
            lblMinPR.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblMinPR.Location = new System.Drawing.Point(0, 0);
            lblMinPR.Name = "lblMinPR";
            lblMinPR.Size = new System.Drawing.Size(74, 19);
            lblMinPR.TabIndex = 37;
            lblMinPR.Text = "最小脉率：";
            // 
            // panel43
            // 
            panel43.Anchor =  System.Windows.Forms.AnchorStyles.Left |  System.Windows.Forms.AnchorStyles.Right;
            panel43.Controls.Add(lblMaxPR_V);
            panel43.Controls.Add(lblMaxPR);
            panel43.Location = new System.Drawing.Point(353, 383);
            panel43.Name = "panel43";
            panel43.Size = new System.Drawing.Size(191, 22);
            panel43.TabIndex = 69;
            // 
            // lblMaxPR_V
            // 
            lblMaxPR_V.AutoSize = true;
            lblMaxPR_V.Dock = System.Windows.Forms.DockStyle.Right;
            lblMaxPR_V.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblMaxPR_V.ForeColor = System.Drawing.SystemColors.HotTrack;
            lblMaxPR_V.Location = new System.Drawing.Point(107, 0);
            lblMaxPR_V.Name = "lblMaxPR_V";
            lblMaxPR_V.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            lblMaxPR_V.Size = new System.Drawing.Size(84, 19);
            lblMaxPR_V.TabIndex = 37;
            lblMaxPR_V.Text = "最大脉率：";
            // 
            // lblMaxPR
            // 
            lblMaxPR.AutoSize = true;
            lblMaxPR.Dock = System.Windows.Forms.DockStyle.Left;
            lblMaxPR.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblMaxPR.Location = new System.Drawing.Point(0, 0);
            lblMaxPR.Name = "lblMaxPR";
            lblMaxPR.Size = new System.Drawing.Size(74, 19);
            lblMaxPR.TabIndex = 36;
            lblMaxPR.Text = "最大脉率：";
            // 
            // panel42
            // 
            panel42.Anchor =  System.Windows.Forms.AnchorStyles.Left |  System.Windows.Forms.AnchorStyles.Right;
            panel42.Controls.Add(lblAvePR_V);
            panel42.Controls.Add(lblAvePR);
            panel42.Location = new System.Drawing.Point(155, 383);
            panel42.Name = "panel42";
            panel42.Size = new System.Drawing.Size(191, 22);
            panel42.TabIndex = 68;
            // 
            // lblAvePR_V
            // 
            lblAvePR_V.AutoSize = true;
            lblAvePR_V.Dock = System.Windows.Forms.DockStyle.Right;
            lblAvePR_V.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblAvePR_V.ForeColor = System.Drawing.SystemColors.HotTrack;
            lblAvePR_V.Location = new System.Drawing.Point(107, 0);
            lblAvePR_V.Name = "lblAvePR_V";
            lblAvePR_V.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            lblAvePR_V.Size = new System.Drawing.Size(84, 19);
            lblAvePR_V.TabIndex = 36;
            lblAvePR_V.Text = "平均脉率：";
            // 
            // lblAvePR
            // 
            lblAvePR.AutoSize = true;
            lblAvePR.Dock = System.Windows.Forms.DockStyle.Left;
            lblAvePR.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblAvePR.Location = new System.Drawing.Point(0, 0);
            lblAvePR.Name = "lblAvePR";
            lblAvePR.Size = new System.Drawing.Size(74, 19);
            lblAvePR.TabIndex = 35;
            lblAvePR.Text = "平均脉率：";
            // 
            // panel26
            // 
            panel26.Anchor =  System.Windows.Forms.AnchorStyles.Left |  System.Windows.Forms.AnchorStyles.Right;
            panel26.Controls.Add(lblMinLV_V);
            panel26.Controls.Add(lblMinLV);
            panel26.Location = new System.Drawing.Point(551, 243);
            panel26.Name = "panel26";
            panel26.Size = new System.Drawing.Size(194, 22);
            panel26.TabIndex = 52;
            // 
            // lblMinLV_V
            // 
            lblMinLV_V.AutoSize = true;
            lblMinLV_V.Dock = System.Windows.Forms.DockStyle.Right;
            lblMinLV_V.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblMinLV_V.ForeColor = System.Drawing.SystemColors.HotTrack;
            lblMinLV_V.Location = new System.Drawing.Point(97, 0);
            lblMinLV_V.Name = "lblMinLV_V";
            lblMinLV_V.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            lblMinLV_V.Size = new System.Drawing.Size(97, 19);
            lblMinLV_V.TabIndex = 20;
            lblMinLV_V.Text = "最小漏气量：";
            // 
            // lblMinLV
            // 
            lblMinLV.AutoSize = true;
            lblMinLV.Dock = System.Windows.Forms.DockStyle.Left;
            lblMinLV.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblMinLV.Location = new System.Drawing.Point(0, 0);
            lblMinLV.Name = "lblMinLV";
            lblMinLV.Size = new System.Drawing.Size(87, 19);
            lblMinLV.TabIndex = 19;
            lblMinLV.Text = "最小漏气量：";
            // 
            // panel25
            // 
            panel25.Anchor =  System.Windows.Forms.AnchorStyles.Left |  System.Windows.Forms.AnchorStyles.Right;
            panel25.Controls.Add(lblMaxLV_V);
            panel25.Controls.Add(lblMaxLV);
            panel25.Location = new System.Drawing.Point(353, 243);
            panel25.Name = "panel25";
            panel25.Size = new System.Drawing.Size(191, 22);
            panel25.TabIndex = 51;
            // 
            // lblMaxLV_V
            // 
            lblMaxLV_V.AutoSize = true;
            lblMaxLV_V.Dock = System.Windows.Forms.DockStyle.Right;
            lblMaxLV_V.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblMaxLV_V.ForeColor = System.Drawing.SystemColors.HotTrack;
            lblMaxLV_V.Location = new System.Drawing.Point(107, 0);
            lblMaxLV_V.Name = "lblMaxLV_V";
            lblMaxLV_V.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            lblMaxLV_V.Size = new System.Drawing.Size(84, 19);
            lblMaxLV_V.TabIndex = 19;
            lblMaxLV_V.Text = "最大漏气量";
            // 
            // lblMaxLV
            // 
            lblMaxLV.AutoSize = true;
            lblMaxLV.Dock = System.Windows.Forms.DockStyle.Left;
            lblMaxLV.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblMaxLV.Location = new System.Drawing.Point(0, 0);
            lblMaxLV.Name = "lblMaxLV";
            lblMaxLV.Size = new System.Drawing.Size(87, 19);
            lblMaxLV.TabIndex = 18;
            lblMaxLV.Text = "最大漏气量：";
            // 
            // panel24
            // 
            panel24.Anchor =  System.Windows.Forms.AnchorStyles.Left |  System.Windows.Forms.AnchorStyles.Right;
            panel24.Controls.Add(lblAveLV_V);
            panel24.Controls.Add(lblAveLV);
            panel24.Location = new System.Drawing.Point(155, 243);
            panel24.Name = "panel24";
            panel24.Size = new System.Drawing.Size(191, 22);
            panel24.TabIndex = 50;
            // 
            // lblAveLV_V
            // 
            lblAveLV_V.AutoSize = true;
            lblAveLV_V.Dock = System.Windows.Forms.DockStyle.Right;
            lblAveLV_V.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblAveLV_V.ForeColor = System.Drawing.SystemColors.HotTrack;
            lblAveLV_V.Location = new System.Drawing.Point(107, 0);
            lblAveLV_V.Name = "lblAveLV_V";
            lblAveLV_V.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            lblAveLV_V.Size = new System.Drawing.Size(84, 19);
            lblAveLV_V.TabIndex = 18;
            lblAveLV_V.Text = "平均漏气量";
            // 
            // lblAveLV
            // 
            lblAveLV.AutoSize = true;
            lblAveLV.Dock = System.Windows.Forms.DockStyle.Left;
            lblAveLV.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblAveLV.Location = new System.Drawing.Point(0, 0);
            lblAveLV.Name = "lblAveLV";
            lblAveLV.Size = new System.Drawing.Size(87, 19);
            lblAveLV.TabIndex = 17;
            lblAveLV.Text = "平均漏气量：";
            // 
            // panel23
            // 
            panel23.Anchor =  System.Windows.Forms.AnchorStyles.Left |  System.Windows.Forms.AnchorStyles.Right;
            panel23.Controls.Add(lblMinP_V);
            panel23.Controls.Add(lblMinP);
            panel23.Location = new System.Drawing.Point(551, 182);
            panel23.Name = "panel23";
            panel23.Size = new System.Drawing.Size(194, 22);
            panel23.TabIndex = 49;
            // 
            // lblMinP_V
            // 
            lblMinP_V.AutoSize = true;
            lblMinP_V.Dock = System.Windows.Forms.DockStyle.Right;
            lblMinP_V.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblMinP_V.ForeColor = System.Drawing.SystemColors.HotTrack;
            lblMinP_V.Location = new System.Drawing.Point(82, 0);
            lblMinP_V.Name = "lblMinP_V";
            lblMinP_V.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            lblMinP_V.Size = new System.Drawing.Size(112, 19);
            lblMinP_V.TabIndex = 17;
            lblMinP_V.Text = "平均90%压力：";
            // 
            // lblMinP
            // 
            lblMinP.AutoSize = true;
            lblMinP.Dock = System.Windows.Forms.DockStyle.Left;
            lblMinP.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblMinP.Location = new System.Drawing.Point(0, 0);
            lblMinP.Name = "lblMinP";
            lblMinP.Size = new System.Drawing.Size(61, 19);
            lblMinP.TabIndex = 16;
            lblMinP.Text = "最小值：";
            // 
            // panel10
            // 
            panel10.Controls.Add(panel49);
            panel10.Controls.Add(panel50);
            panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            panel10.Location = new System.Drawing.Point(551, 4);
            panel10.Name = "panel10";
            panel10.Size = new System.Drawing.Size(194, 74);
            panel10.TabIndex = 7;
            // 
            // panel49
            // 
            panel49.Controls.Add(lblLongTime);
            panel49.Controls.Add(lblLongTime_V);
            panel49.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel49.Location = new System.Drawing.Point(0, 41);
            panel49.Name = "panel49";
            panel49.Size = new System.Drawing.Size(194, 33);
            panel49.TabIndex = 5;
            // 
            // lblLongTime
            // 
            lblLongTime.Dock = System.Windows.Forms.DockStyle.Fill;
            lblLongTime.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblLongTime.Location = new System.Drawing.Point(0, 0);
            lblLongTime.Name = "lblLongTime";
            lblLongTime.Size = new System.Drawing.Size(101, 33);
            lblLongTime.TabIndex = 4;
            lblLongTime.Text = "最长单天使用时间：";
            lblLongTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLongTime_V
            // 
            lblLongTime_V.Dock = System.Windows.Forms.DockStyle.Right;
            lblLongTime_V.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblLongTime_V.ForeColor = System.Drawing.SystemColors.HotTrack;
            lblLongTime_V.Location = new System.Drawing.Point(101, 0);
            lblLongTime_V.Name = "lblLongTime_V";
            lblLongTime_V.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            lblLongTime_V.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            lblLongTime_V.Size = new System.Drawing.Size(93, 33);
            lblLongTime_V.TabIndex = 5;
            lblLongTime_V.Text = "最长单天使用时间：";
            lblLongTime_V.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel50
            // 
            panel50.Controls.Add(lblMore4TotalDays_V);
            panel50.Controls.Add(lblMore4TotalDays);
            panel50.Dock = System.Windows.Forms.DockStyle.Top;
            panel50.Location = new System.Drawing.Point(0, 0);
            panel50.Name = "panel50";
            panel50.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            panel50.Size = new System.Drawing.Size(194, 28);
            panel50.TabIndex = 4;
            // 
            // lblMore4TotalDays_V
            // 
            lblMore4TotalDays_V.AutoSize = true;
            lblMore4TotalDays_V.Dock = System.Windows.Forms.DockStyle.Right;
            lblMore4TotalDays_V.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblMore4TotalDays_V.ForeColor = System.Drawing.SystemColors.HotTrack;
            lblMore4TotalDays_V.Location = new System.Drawing.Point(56, 10);
            lblMore4TotalDays_V.Name = "lblMore4TotalDays_V";
            lblMore4TotalDays_V.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            lblMore4TotalDays_V.Size = new System.Drawing.Size(138, 19);
            lblMore4TotalDays_V.TabIndex = 4;
            lblMore4TotalDays_V.Text = "使用>=4小时天数：";
            // 
            // lblMore4TotalDays
            // 
            lblMore4TotalDays.AutoSize = true;
            lblMore4TotalDays.Dock = System.Windows.Forms.DockStyle.Left;
            lblMore4TotalDays.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblMore4TotalDays.Location = new System.Drawing.Point(0, 10);
            lblMore4TotalDays.Name = "lblMore4TotalDays";
            lblMore4TotalDays.Size = new System.Drawing.Size(128, 19);
            lblMore4TotalDays.TabIndex = 3;
            lblMore4TotalDays.Text = "使用>=4小时天数：";
            // 
            // panel9
            // 
            panel9.Controls.Add(panel47);
            panel9.Controls.Add(panel48);
            panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            panel9.Location = new System.Drawing.Point(353, 4);
            panel9.Name = "panel9";
            panel9.Size = new System.Drawing.Size(191, 74);
            panel9.TabIndex = 6;
            // 
            // panel47
            // 
            panel47.Controls.Add(lblAveTime);
            panel47.Controls.Add(lblAveTime_V);
            panel47.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel47.Location = new System.Drawing.Point(0, 41);
            panel47.Name = "panel47";
            panel47.Size = new System.Drawing.Size(191, 33);
            panel47.TabIndex = 3;
            // 
            // lblAveTime
            // 
            lblAveTime.Dock = System.Windows.Forms.DockStyle.Fill;
            lblAveTime.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblAveTime.Location = new System.Drawing.Point(0, 0);
            lblAveTime.Name = "lblAveTime";
            lblAveTime.Size = new System.Drawing.Size(98, 33);
            lblAveTime.TabIndex = 4;
            lblAveTime.Text = "平均每天使用时间：";
            lblAveTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAveTime_V
            // 
            lblAveTime_V.Dock = System.Windows.Forms.DockStyle.Right;
            lblAveTime_V.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblAveTime_V.ForeColor = System.Drawing.SystemColors.HotTrack;
            lblAveTime_V.Location = new System.Drawing.Point(98, 0);
            lblAveTime_V.Name = "lblAveTime_V";
            lblAveTime_V.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            lblAveTime_V.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            lblAveTime_V.Size = new System.Drawing.Size(93, 33);
            lblAveTime_V.TabIndex = 5;
            lblAveTime_V.Text = "平均每天使用时间：";
            lblAveTime_V.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel48
            // 
            panel48.Controls.Add(lblTotalHours_V);
            panel48.Controls.Add(lblTotalHours);
            panel48.Dock = System.Windows.Forms.DockStyle.Top;
            panel48.Location = new System.Drawing.Point(0, 0);
            panel48.Name = "panel48";
            panel48.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            panel48.Size = new System.Drawing.Size(191, 28);
            panel48.TabIndex = 2;
            // 
            // lblTotalHours_V
            // 
            lblTotalHours_V.AutoSize = true;
            lblTotalHours_V.Dock = System.Windows.Forms.DockStyle.Right;
            lblTotalHours_V.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblTotalHours_V.ForeColor = System.Drawing.SystemColors.HotTrack;
            lblTotalHours_V.Location = new System.Drawing.Point(94, 10);
            lblTotalHours_V.Name = "lblTotalHours_V";
            lblTotalHours_V.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            lblTotalHours_V.Size = new System.Drawing.Size(97, 19);
            lblTotalHours_V.TabIndex = 4;
            lblTotalHours_V.Text = "使用总小时：";
            // 
            // lblTotalHours
            // 
            lblTotalHours.AutoSize = true;
            lblTotalHours.Dock = System.Windows.Forms.DockStyle.Left;
            lblTotalHours.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblTotalHours.Location = new System.Drawing.Point(0, 10);
            lblTotalHours.Name = "lblTotalHours";
            lblTotalHours.Size = new System.Drawing.Size(87, 19);
            lblTotalHours.TabIndex = 3;
            lblTotalHours.Text = "使用总小时：";
            // 
            // panel6
            // 
            panel6.Controls.Add(panel46);
            panel6.Controls.Add(panel45);
            panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            panel6.Location = new System.Drawing.Point(155, 4);
            panel6.Name = "panel6";
            panel6.Size = new System.Drawing.Size(191, 74);
            panel6.TabIndex = 5;
            // 
            // panel46
            // 
            panel46.Controls.Add(lblShortTime);
            panel46.Controls.Add(lblShortTime_V);
            panel46.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel46.Location = new System.Drawing.Point(0, 41);
            panel46.Name = "panel46";
            panel46.Size = new System.Drawing.Size(191, 33);
            panel46.TabIndex = 1;
            // 
            // lblShortTime
            // 
            lblShortTime.Dock = System.Windows.Forms.DockStyle.Fill;
            lblShortTime.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblShortTime.Location = new System.Drawing.Point(0, 0);
            lblShortTime.Name = "lblShortTime";
            lblShortTime.Size = new System.Drawing.Size(124, 33);
            lblShortTime.TabIndex = 4;
            lblShortTime.Text = "最短单天使用时间：";
            lblShortTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblShortTime_V
            // 
            lblShortTime_V.Dock = System.Windows.Forms.DockStyle.Right;
            lblShortTime_V.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblShortTime_V.ForeColor = System.Drawing.SystemColors.HotTrack;
            lblShortTime_V.Location = new System.Drawing.Point(124, 0);
            lblShortTime_V.Name = "lblShortTime_V";
            lblShortTime_V.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            lblShortTime_V.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            lblShortTime_V.Size = new System.Drawing.Size(67, 33);
            lblShortTime_V.TabIndex = 5;
            lblShortTime_V.Text = "最短单天使用时间：";
            lblShortTime_V.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel45
            // 
            panel45.Controls.Add(lblTotalDays_V);
            panel45.Controls.Add(lblTotalDays);
            panel45.Dock = System.Windows.Forms.DockStyle.Top;
            panel45.Location = new System.Drawing.Point(0, 0);
            panel45.Name = "panel45";
            panel45.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            panel45.Size = new System.Drawing.Size(191, 28);
            panel45.TabIndex = 0;
            // 
            // lblTotalDays_V
            // 
            lblTotalDays_V.AutoSize = true;
            lblTotalDays_V.Dock = System.Windows.Forms.DockStyle.Right;
            lblTotalDays_V.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblTotalDays_V.ForeColor = System.Drawing.SystemColors.HotTrack;
            lblTotalDays_V.Location = new System.Drawing.Point(94, 10);
            lblTotalDays_V.Margin = new System.Windows.Forms.Padding(0);
            lblTotalDays_V.Name = "lblTotalDays_V";
            lblTotalDays_V.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            lblTotalDays_V.Size = new System.Drawing.Size(97, 19);
            lblTotalDays_V.TabIndex = 4;
            lblTotalDays_V.Text = "使用总天数：";
            // 
            // lblTotalDays
            // 
            lblTotalDays.AutoSize = true;
            lblTotalDays.Dock = System.Windows.Forms.DockStyle.Left;
            lblTotalDays.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblTotalDays.Location = new System.Drawing.Point(0, 10);
            lblTotalDays.Margin = new System.Windows.Forms.Padding(0);
            lblTotalDays.Name = "lblTotalDays";
            lblTotalDays.Size = new System.Drawing.Size(87, 19);
            lblTotalDays.TabIndex = 3;
            lblTotalDays.Text = "使用总天数：";
            // 
            // panel12
            // 
            panel12.BackColor = System.Drawing.Color.FromArgb(198, 217, 241);
            panel12.Controls.Add(label1);
            panel12.Controls.Add(lblPress);
            panel12.Dock = System.Windows.Forms.DockStyle.Fill;
            panel12.Location = new System.Drawing.Point(1, 163);
            panel12.Margin = new System.Windows.Forms.Padding(0);
            panel12.Name = "panel12";
            panel12.Size = new System.Drawing.Size(150, 60);
            panel12.TabIndex = 38;
            // 
            // label1
            // 
            label1.Dock = System.Windows.Forms.DockStyle.Top;
            label1.Font = new System.Drawing.Font("微软雅黑", 9F);
            label1.Location = new System.Drawing.Point(0, 31);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(150, 17);
            label1.TabIndex = 5;
            label1.Text = "cmH2O";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPress
            // 
            lblPress.Dock = System.Windows.Forms.DockStyle.Top;
            lblPress.Location = new System.Drawing.Point(0, 0);
            lblPress.Name = "lblPress";
            lblPress.Size = new System.Drawing.Size(150, 31);
            lblPress.TabIndex = 1;
            lblPress.Text = "压  力";
            lblPress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel13
            // 
            panel13.BackColor = System.Drawing.Color.FromArgb(198, 217, 241);
            panel13.Controls.Add(lblUseCondition);
            panel13.Dock = System.Windows.Forms.DockStyle.Fill;
            panel13.Location = new System.Drawing.Point(1, 1);
            panel13.Margin = new System.Windows.Forms.Padding(0);
            panel13.Name = "panel13";
            panel13.Size = new System.Drawing.Size(150, 80);
            panel13.TabIndex = 39;
            // 
            // lblUseCondition
            // 
            lblUseCondition.Dock = System.Windows.Forms.DockStyle.Fill;
            lblUseCondition.Location = new System.Drawing.Point(0, 0);
            lblUseCondition.Name = "lblUseCondition";
            lblUseCondition.Size = new System.Drawing.Size(150, 80);
            lblUseCondition.TabIndex = 0;
            lblUseCondition.Text = "使用情况";
            lblUseCondition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel14
            // 
            panel14.BackColor = System.Drawing.Color.FromArgb(198, 217, 241);
            panel14.Controls.Add(label2);
            panel14.Controls.Add(lblLeakLV);
            panel14.Dock = System.Windows.Forms.DockStyle.Fill;
            panel14.Location = new System.Drawing.Point(1, 224);
            panel14.Margin = new System.Windows.Forms.Padding(0);
            panel14.Name = "panel14";
            panel14.Size = new System.Drawing.Size(150, 60);
            panel14.TabIndex = 40;
            // 
            // label2
            // 
            label2.Dock = System.Windows.Forms.DockStyle.Top;
            label2.Font = new System.Drawing.Font("微软雅黑", 9F);
            label2.Location = new System.Drawing.Point(0, 35);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(150, 17);
            label2.TabIndex = 6;
            label2.Text = "Lpm";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLeakLV
            // 
            lblLeakLV.Dock = System.Windows.Forms.DockStyle.Top;
            lblLeakLV.Location = new System.Drawing.Point(0, 0);
            lblLeakLV.Name = "lblLeakLV";
            lblLeakLV.Size = new System.Drawing.Size(150, 35);
            lblLeakLV.TabIndex = 2;
            lblLeakLV.Text = "漏气量";
            lblLeakLV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel19
            // 
            panel19.BackColor = System.Drawing.Color.FromArgb(198, 217, 241);
            panel19.Controls.Add(label7);
            panel19.Controls.Add(lblSpo2spo);
            panel19.Dock = System.Windows.Forms.DockStyle.Fill;
            panel19.Location = new System.Drawing.Point(1, 285);
            panel19.Margin = new System.Windows.Forms.Padding(0);
            panel19.Name = "panel19";
            panel19.Size = new System.Drawing.Size(150, 76);
            panel19.TabIndex = 45;
            // 
            // label7
            // 
            label7.Dock = System.Windows.Forms.DockStyle.Top;
            label7.Font = new System.Drawing.Font("微软雅黑", 9F);
            label7.Location = new System.Drawing.Point(0, 50);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(150, 17);
            label7.TabIndex = 14;
            label7.Text = "%";
            label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSpo2spo
            // 
            lblSpo2spo.Dock = System.Windows.Forms.DockStyle.Top;
            lblSpo2spo.Location = new System.Drawing.Point(0, 0);
            lblSpo2spo.Name = "lblSpo2spo";
            lblSpo2spo.Size = new System.Drawing.Size(150, 50);
            lblSpo2spo.TabIndex = 13;
            lblSpo2spo.Text = "血氧 ";
            lblSpo2spo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel20
            // 
            panel20.BackColor = System.Drawing.Color.FromArgb(198, 217, 241);
            panel20.Controls.Add(label8);
            panel20.Controls.Add(lblPulseRatePR);
            panel20.Dock = System.Windows.Forms.DockStyle.Fill;
            panel20.Location = new System.Drawing.Point(1, 362);
            panel20.Margin = new System.Windows.Forms.Padding(0);
            panel20.Name = "panel20";
            panel20.Size = new System.Drawing.Size(150, 64);
            panel20.TabIndex = 46;
            // 
            // label8
            // 
            label8.Dock = System.Windows.Forms.DockStyle.Top;
            label8.Font = new System.Drawing.Font("微软雅黑", 9F);
            label8.Location = new System.Drawing.Point(0, 32);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(150, 17);
            label8.TabIndex = 15;
            label8.Text = "PR";
            label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPulseRatePR
            // 
            lblPulseRatePR.Dock = System.Windows.Forms.DockStyle.Top;
            lblPulseRatePR.Location = new System.Drawing.Point(0, 0);
            lblPulseRatePR.Name = "lblPulseRatePR";
            lblPulseRatePR.Size = new System.Drawing.Size(150, 32);
            lblPulseRatePR.TabIndex = 12;
            lblPulseRatePR.Text = "脉率";
            lblPulseRatePR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel21
            // 
            panel21.Anchor =  System.Windows.Forms.AnchorStyles.Left |  System.Windows.Forms.AnchorStyles.Right;
            panel21.Controls.Add(lblAveP_V);
            panel21.Controls.Add(lblAveP);
            panel21.Location = new System.Drawing.Point(155, 182);
            panel21.Name = "panel21";
            panel21.Size = new System.Drawing.Size(191, 22);
            panel21.TabIndex = 47;
            // 
            // lblAveP_V
            // 
            lblAveP_V.AutoSize = true;
            lblAveP_V.Dock = System.Windows.Forms.DockStyle.Right;
            lblAveP_V.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblAveP_V.ForeColor = System.Drawing.SystemColors.HotTrack;
            lblAveP_V.Location = new System.Drawing.Point(120, 0);
            lblAveP_V.Margin = new System.Windows.Forms.Padding(0);
            lblAveP_V.Name = "lblAveP_V";
            lblAveP_V.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            lblAveP_V.Size = new System.Drawing.Size(71, 19);
            lblAveP_V.TabIndex = 15;
            lblAveP_V.Text = "平均压力";
            // 
            // lblAveP
            // 
            lblAveP.AutoSize = true;
            lblAveP.Dock = System.Windows.Forms.DockStyle.Left;
            lblAveP.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblAveP.Location = new System.Drawing.Point(0, 0);
            lblAveP.Margin = new System.Windows.Forms.Padding(0);
            lblAveP.Name = "lblAveP";
            lblAveP.Size = new System.Drawing.Size(74, 19);
            lblAveP.TabIndex = 14;
            lblAveP.Text = "平均压力：";
            // 
            // panel22
            // 
            panel22.Anchor =  System.Windows.Forms.AnchorStyles.Left |  System.Windows.Forms.AnchorStyles.Right;
            panel22.Controls.Add(lblMaxP_V);
            panel22.Controls.Add(lblMaxP);
            panel22.Location = new System.Drawing.Point(353, 182);
            panel22.Name = "panel22";
            panel22.Size = new System.Drawing.Size(191, 22);
            panel22.TabIndex = 48;
            // 
            // lblMaxP_V
            // 
            lblMaxP_V.AutoSize = true;
            lblMaxP_V.Dock = System.Windows.Forms.DockStyle.Right;
            lblMaxP_V.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblMaxP_V.ForeColor = System.Drawing.SystemColors.HotTrack;
            lblMaxP_V.Location = new System.Drawing.Point(107, 0);
            lblMaxP_V.Margin = new System.Windows.Forms.Padding(0);
            lblMaxP_V.Name = "lblMaxP_V";
            lblMaxP_V.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            lblMaxP_V.Size = new System.Drawing.Size(84, 19);
            lblMaxP_V.TabIndex = 16;
            lblMaxP_V.Text = "最大压力：";
            // 
            // lblMaxP
            // 
            lblMaxP.AutoSize = true;
            lblMaxP.Dock = System.Windows.Forms.DockStyle.Left;
            lblMaxP.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblMaxP.Location = new System.Drawing.Point(0, 0);
            lblMaxP.Margin = new System.Windows.Forms.Padding(0);
            lblMaxP.Name = "lblMaxP";
            lblMaxP.Size = new System.Drawing.Size(74, 19);
            lblMaxP.TabIndex = 15;
            lblMaxP.Text = "最大压力：";
            // 
            // panel11
            // 
            panel11.BackColor = System.Drawing.Color.FromArgb(198, 217, 241);
            panel11.Controls.Add(lblAHI2);
            panel11.Controls.Add(lblEventHour);
            panel11.Dock = System.Windows.Forms.DockStyle.Fill;
            panel11.Location = new System.Drawing.Point(1, 82);
            panel11.Margin = new System.Windows.Forms.Padding(0);
            panel11.Name = "panel11";
            panel11.Size = new System.Drawing.Size(150, 80);
            panel11.TabIndex = 71;
            // 
            // lblAHI2
            // 
            lblAHI2.Dock = System.Windows.Forms.DockStyle.Top;
            lblAHI2.Location = new System.Drawing.Point(0, 45);
            lblAHI2.Name = "lblAHI2";
            lblAHI2.Size = new System.Drawing.Size(150, 20);
            lblAHI2.TabIndex = 2;
            lblAHI2.Text = "AHI";
            lblAHI2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblEventHour
            // 
            lblEventHour.Dock = System.Windows.Forms.DockStyle.Top;
            lblEventHour.Location = new System.Drawing.Point(0, 0);
            lblEventHour.Name = "lblEventHour";
            lblEventHour.Size = new System.Drawing.Size(150, 45);
            lblEventHour.TabIndex = 1;
            lblEventHour.Text = "事件/小时";
            lblEventHour.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel15
            // 
            panel15.Controls.Add(panel17);
            panel15.Controls.Add(panel16);
            panel15.Dock = System.Windows.Forms.DockStyle.Fill;
            panel15.Location = new System.Drawing.Point(155, 85);
            panel15.Name = "panel15";
            panel15.Size = new System.Drawing.Size(191, 74);
            panel15.TabIndex = 72;
            // 
            // panel17
            // 
            panel17.Controls.Add(lblHI_V);
            panel17.Controls.Add(lblHI);
            panel17.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel17.Location = new System.Drawing.Point(0, 48);
            panel17.Name = "panel17";
            panel17.Size = new System.Drawing.Size(191, 26);
            panel17.TabIndex = 1;
            // 
            // lblHI_V
            // 
            lblHI_V.AutoSize = true;
            lblHI_V.Dock = System.Windows.Forms.DockStyle.Right;
            lblHI_V.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblHI_V.ForeColor = System.Drawing.SystemColors.HotTrack;
            lblHI_V.Location = new System.Drawing.Point(145, 0);
            lblHI_V.Margin = new System.Windows.Forms.Padding(0);
            lblHI_V.Name = "lblHI_V";
            lblHI_V.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            lblHI_V.Size = new System.Drawing.Size(46, 19);
            lblHI_V.TabIndex = 6;
            lblHI_V.Text = "HI值";
            // 
            // lblHI
            // 
            lblHI.AutoSize = true;
            lblHI.Dock = System.Windows.Forms.DockStyle.Left;
            lblHI.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblHI.Location = new System.Drawing.Point(0, 0);
            lblHI.Margin = new System.Windows.Forms.Padding(0);
            lblHI.Name = "lblHI";
            lblHI.Size = new System.Drawing.Size(36, 19);
            lblHI.TabIndex = 5;
            lblHI.Text = "HI：";
            // 
            // panel16
            // 
            panel16.Controls.Add(lblOAI_V);
            panel16.Controls.Add(lblAI);
            panel16.Dock = System.Windows.Forms.DockStyle.Top;
            panel16.Location = new System.Drawing.Point(0, 0);
            panel16.Name = "panel16";
            panel16.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            panel16.Size = new System.Drawing.Size(191, 32);
            panel16.TabIndex = 0;
            // 
            // lblOAI_V
            // 
            lblOAI_V.AutoSize = true;
            lblOAI_V.Dock = System.Windows.Forms.DockStyle.Right;
            lblOAI_V.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblOAI_V.ForeColor = System.Drawing.SystemColors.HotTrack;
            lblOAI_V.Location = new System.Drawing.Point(146, 10);
            lblOAI_V.Margin = new System.Windows.Forms.Padding(0);
            lblOAI_V.Name = "lblOAI_V";
            lblOAI_V.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            lblOAI_V.Size = new System.Drawing.Size(45, 19);
            lblOAI_V.TabIndex = 5;
            lblOAI_V.Text = "AI值";
            // 
            // lblAI
            // 
            lblAI.AutoSize = true;
            lblAI.Dock = System.Windows.Forms.DockStyle.Left;
            lblAI.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblAI.Location = new System.Drawing.Point(0, 10);
            lblAI.Margin = new System.Windows.Forms.Padding(0);
            lblAI.Name = "lblAI";
            lblAI.Size = new System.Drawing.Size(46, 19);
            lblAI.TabIndex = 4;
            lblAI.Text = "OAI：";
            // 
            // panel18
            // 
            panel18.Controls.Add(panel37);
            panel18.Controls.Add(panel28);
            panel18.Dock = System.Windows.Forms.DockStyle.Fill;
            panel18.Location = new System.Drawing.Point(353, 85);
            panel18.Name = "panel18";
            panel18.Size = new System.Drawing.Size(191, 74);
            panel18.TabIndex = 73;
            // 
            // panel37
            // 
            panel37.Controls.Add(lblCAI_V);
            panel37.Controls.Add(lblCI);
            panel37.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel37.Location = new System.Drawing.Point(0, 48);
            panel37.Name = "panel37";
            panel37.Size = new System.Drawing.Size(191, 26);
            panel37.TabIndex = 2;
            // 
            // lblCAI_V
            // 
            lblCAI_V.AutoSize = true;
            lblCAI_V.Dock = System.Windows.Forms.DockStyle.Right;
            lblCAI_V.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblCAI_V.ForeColor = System.Drawing.SystemColors.HotTrack;
            lblCAI_V.Location = new System.Drawing.Point(137, 0);
            lblCAI_V.Margin = new System.Windows.Forms.Padding(0);
            lblCAI_V.Name = "lblCAI_V";
            lblCAI_V.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            lblCAI_V.Size = new System.Drawing.Size(54, 19);
            lblCAI_V.TabIndex = 6;
            lblCAI_V.Text = "CAI值";
            // 
            // lblCI
            // 
            lblCI.AutoSize = true;
            lblCI.Dock = System.Windows.Forms.DockStyle.Left;
            lblCI.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblCI.Location = new System.Drawing.Point(0, 0);
            lblCI.Margin = new System.Windows.Forms.Padding(0);
            lblCI.Name = "lblCI";
            lblCI.Size = new System.Drawing.Size(44, 19);
            lblCI.TabIndex = 5;
            lblCI.Text = "CAI：";
            // 
            // panel28
            // 
            panel28.Controls.Add(lblAHI_V);
            panel28.Controls.Add(lblAHI);
            panel28.Dock = System.Windows.Forms.DockStyle.Top;
            panel28.Location = new System.Drawing.Point(0, 0);
            panel28.Name = "panel28";
            panel28.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            panel28.Size = new System.Drawing.Size(191, 32);
            panel28.TabIndex = 0;
            // 
            // lblAHI_V
            // 
            lblAHI_V.AutoSize = true;
            lblAHI_V.Dock = System.Windows.Forms.DockStyle.Right;
            lblAHI_V.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblAHI_V.ForeColor = System.Drawing.SystemColors.HotTrack;
            lblAHI_V.Location = new System.Drawing.Point(146, 10);
            lblAHI_V.Margin = new System.Windows.Forms.Padding(0);
            lblAHI_V.Name = "lblAHI_V";
            lblAHI_V.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            lblAHI_V.Size = new System.Drawing.Size(45, 19);
            lblAHI_V.TabIndex = 7;
            lblAHI_V.Text = "AI值";
            // 
            // lblAHI
            // 
            lblAHI.AutoSize = true;
            lblAHI.Dock = System.Windows.Forms.DockStyle.Left;
            lblAHI.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblAHI.Location = new System.Drawing.Point(0, 10);
            lblAHI.Margin = new System.Windows.Forms.Padding(0);
            lblAHI.Name = "lblAHI";
            lblAHI.Size = new System.Drawing.Size(45, 19);
            lblAHI.TabIndex = 6;
            lblAHI.Text = "AHI：";
            // 
            // panel27
            // 
            panel27.Controls.Add(panel29);
            panel27.Dock = System.Windows.Forms.DockStyle.Fill;
            panel27.Location = new System.Drawing.Point(551, 85);
            panel27.Name = "panel27";
            panel27.Size = new System.Drawing.Size(194, 74);
            panel27.TabIndex = 74;
            // 
            // panel29
            // 
            panel29.Controls.Add(lblSI_V);
            panel29.Controls.Add(lblSI);
            panel29.Dock = System.Windows.Forms.DockStyle.Top;
            panel29.Location = new System.Drawing.Point(0, 0);
            panel29.Name = "panel29";
            panel29.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            panel29.Size = new System.Drawing.Size(194, 32);
            panel29.TabIndex = 1;
            // 
            // lblSI_V
            // 
            lblSI_V.AutoSize = true;
            lblSI_V.Dock = System.Windows.Forms.DockStyle.Right;
            lblSI_V.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblSI_V.ForeColor = System.Drawing.SystemColors.HotTrack;
            lblSI_V.Location = new System.Drawing.Point(149, 10);
            lblSI_V.Margin = new System.Windows.Forms.Padding(0);
            lblSI_V.Name = "lblSI_V";
            lblSI_V.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            lblSI_V.Size = new System.Drawing.Size(45, 19);
            lblSI_V.TabIndex = 7;
            lblSI_V.Text = "AI值";
            // 
            // lblSI
            // 
            lblSI.AutoSize = true;
            lblSI.Dock = System.Windows.Forms.DockStyle.Left;
            lblSI.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblSI.Location = new System.Drawing.Point(0, 10);
            lblSI.Margin = new System.Windows.Forms.Padding(0);
            lblSI.Name = "lblSI";
            lblSI.Size = new System.Drawing.Size(34, 19);
            lblSI.TabIndex = 6;
            lblSI.Text = "SI：";
            // 
            // panel30
            // 
            panel30.Controls.Add(panel31);
            panel30.Controls.Add(panel39);
            panel30.Dock = System.Windows.Forms.DockStyle.Fill;
            panel30.Location = new System.Drawing.Point(155, 288);
            panel30.Name = "panel30";
            panel30.Size = new System.Drawing.Size(191, 70);
            panel30.TabIndex = 75;
            // 
            // panel31
            // 
            panel31.Controls.Add(lblODI_V);
            panel31.Controls.Add(lblODI);
            panel31.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel31.Location = new System.Drawing.Point(0, 38);
            panel31.Name = "panel31";
            panel31.Size = new System.Drawing.Size(191, 32);
            panel31.TabIndex = 66;
            // 
            // lblODI_V
            // 
            lblODI_V.AutoSize = true;
            lblODI_V.Dock = System.Windows.Forms.DockStyle.Right;
            lblODI_V.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblODI_V.ForeColor = System.Drawing.SystemColors.HotTrack;
            lblODI_V.Location = new System.Drawing.Point(107, 0);
            lblODI_V.Name = "lblODI_V";
            lblODI_V.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            lblODI_V.Size = new System.Drawing.Size(84, 19);
            lblODI_V.TabIndex = 33;
            lblODI_V.Text = "平均血氧：";
            // 
            // lblODI
            // 
            lblODI.AutoSize = true;
            lblODI.Dock = System.Windows.Forms.DockStyle.Left;
            lblODI.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblODI.Location = new System.Drawing.Point(0, 0);
            lblODI.Name = "lblODI";
            lblODI.Size = new System.Drawing.Size(47, 19);
            lblODI.TabIndex = 32;
            lblODI.Text = "ODI：";
            // 
            // panel39
            // 
            panel39.Controls.Add(lblAveSpo_V);
            panel39.Controls.Add(lblAveSpo);
            panel39.Dock = System.Windows.Forms.DockStyle.Top;
            panel39.Location = new System.Drawing.Point(0, 0);
            panel39.Name = "panel39";
            panel39.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            panel39.Size = new System.Drawing.Size(191, 36);
            panel39.TabIndex = 65;
            // 
            // lblAveSpo_V
            // 
            lblAveSpo_V.AutoSize = true;
            lblAveSpo_V.Dock = System.Windows.Forms.DockStyle.Right;
            lblAveSpo_V.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblAveSpo_V.ForeColor = System.Drawing.SystemColors.HotTrack;
            lblAveSpo_V.Location = new System.Drawing.Point(107, 10);
            lblAveSpo_V.Name = "lblAveSpo_V";
            lblAveSpo_V.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            lblAveSpo_V.Size = new System.Drawing.Size(84, 19);
            lblAveSpo_V.TabIndex = 33;
            lblAveSpo_V.Text = "平均血氧：";
            // 
            // lblAveSpo
            // 
            lblAveSpo.AutoSize = true;
            lblAveSpo.Dock = System.Windows.Forms.DockStyle.Left;
            lblAveSpo.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblAveSpo.Location = new System.Drawing.Point(0, 10);
            lblAveSpo.Name = "lblAveSpo";
            lblAveSpo.Size = new System.Drawing.Size(74, 19);
            lblAveSpo.TabIndex = 32;
            lblAveSpo.Text = "平均血氧：";
            // 
            // panel32
            // 
            panel32.Controls.Add(panel34);
            panel32.Controls.Add(panel40);
            panel32.Dock = System.Windows.Forms.DockStyle.Fill;
            panel32.Location = new System.Drawing.Point(353, 288);
            panel32.Name = "panel32";
            panel32.Size = new System.Drawing.Size(191, 70);
            panel32.TabIndex = 76;
            // 
            // panel34
            // 
            panel34.Controls.Add(lblspoLess9_V);
            panel34.Controls.Add(lblspoLess9);
            panel34.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel34.Location = new System.Drawing.Point(0, 38);
            panel34.Name = "panel34";
            panel34.Size = new System.Drawing.Size(191, 32);
            panel34.TabIndex = 67;
            // 
            // lblspoLess9_V
            // 
            lblspoLess9_V.AutoSize = true;
            lblspoLess9_V.Dock = System.Windows.Forms.DockStyle.Right;
            lblspoLess9_V.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblspoLess9_V.ForeColor = System.Drawing.SystemColors.HotTrack;
            lblspoLess9_V.Location = new System.Drawing.Point(107, 0);
            lblspoLess9_V.Name = "lblspoLess9_V";
            lblspoLess9_V.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            lblspoLess9_V.Size = new System.Drawing.Size(84, 19);
            lblspoLess9_V.TabIndex = 33;
            lblspoLess9_V.Text = "平均血氧：";
            // 
            // lblspoLess9
            // 
            lblspoLess9.AutoSize = true;
            lblspoLess9.Dock = System.Windows.Forms.DockStyle.Left;
            lblspoLess9.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblspoLess9.Location = new System.Drawing.Point(0, 0);
            lblspoLess9.Name = "lblspoLess9";
            lblspoLess9.Size = new System.Drawing.Size(126, 19);
            lblspoLess9.TabIndex = 32;
            lblspoLess9.Text = "Spo2 < 90%比例：";
            // 
            // panel40
            // 
            panel40.Controls.Add(lblMaxSpo_V);
            panel40.Controls.Add(lblMaxSpo);
            panel40.Dock = System.Windows.Forms.DockStyle.Top;
            panel40.Location = new System.Drawing.Point(0, 0);
            panel40.Name = "panel40";
            panel40.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            panel40.Size = new System.Drawing.Size(191, 36);
            panel40.TabIndex = 66;
            // 
            // lblMaxSpo_V
            // 
            lblMaxSpo_V.AutoSize = true;
            lblMaxSpo_V.Dock = System.Windows.Forms.DockStyle.Right;
            lblMaxSpo_V.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblMaxSpo_V.ForeColor = System.Drawing.SystemColors.HotTrack;
            lblMaxSpo_V.Location = new System.Drawing.Point(107, 10);
            lblMaxSpo_V.Name = "lblMaxSpo_V";
            lblMaxSpo_V.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            lblMaxSpo_V.Size = new System.Drawing.Size(84, 19);
            lblMaxSpo_V.TabIndex = 34;
            lblMaxSpo_V.Text = "最大血氧：";
            // 
            // lblMaxSpo
            // 
            lblMaxSpo.AutoSize = true;
            lblMaxSpo.Dock = System.Windows.Forms.DockStyle.Left;
            lblMaxSpo.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblMaxSpo.Location = new System.Drawing.Point(0, 10);
            lblMaxSpo.Name = "lblMaxSpo";
            lblMaxSpo.Size = new System.Drawing.Size(74, 19);
            lblMaxSpo.TabIndex = 33;
            lblMaxSpo.Text = "最大血氧：";
            // 
            // panel33
            // 
            panel33.Controls.Add(panel35);
            panel33.Controls.Add(panel41);
            panel33.Dock = System.Windows.Forms.DockStyle.Fill;
            panel33.Location = new System.Drawing.Point(551, 288);
            panel33.Name = "panel33";
            panel33.Size = new System.Drawing.Size(194, 70);
            panel33.TabIndex = 77;
            // 
            // panel35
            // 
            panel35.Controls.Add(lblspoLess8_V);
            panel35.Controls.Add(lblspoLess8);
            panel35.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel35.Location = new System.Drawing.Point(0, 38);
            panel35.Name = "panel35";
            panel35.Size = new System.Drawing.Size(194, 32);
            panel35.TabIndex = 68;
            // 
            // lblspoLess8_V
            // 
            lblspoLess8_V.AutoSize = true;
            lblspoLess8_V.Dock = System.Windows.Forms.DockStyle.Right;
            lblspoLess8_V.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblspoLess8_V.ForeColor = System.Drawing.SystemColors.HotTrack;
            lblspoLess8_V.Location = new System.Drawing.Point(110, 0);
            lblspoLess8_V.Name = "lblspoLess8_V";
            lblspoLess8_V.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            lblspoLess8_V.Size = new System.Drawing.Size(84, 19);
            lblspoLess8_V.TabIndex = 33;
            lblspoLess8_V.Text = "平均血氧：";
            // 
            // lblspoLess8
            // 
            lblspoLess8.AutoSize = true;
            lblspoLess8.Dock = System.Windows.Forms.DockStyle.Left;
            lblspoLess8.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblspoLess8.Location = new System.Drawing.Point(0, 0);
            lblspoLess8.Name = "lblspoLess8";
            lblspoLess8.Size = new System.Drawing.Size(126, 19);
            lblspoLess8.TabIndex = 32;
            lblspoLess8.Text = "Spo2 < 80%比例：";
            // 
            // panel41
            // 
            panel41.Controls.Add(lblMinSpo_V);
            panel41.Controls.Add(lblMinSpo);
            panel41.Dock = System.Windows.Forms.DockStyle.Top;
            panel41.Location = new System.Drawing.Point(0, 0);
            panel41.Name = "panel41";
            panel41.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            panel41.Size = new System.Drawing.Size(194, 36);
            panel41.TabIndex = 67;
            // 
            // lblMinSpo_V
            // 
            lblMinSpo_V.AutoSize = true;
            lblMinSpo_V.Dock = System.Windows.Forms.DockStyle.Right;
            lblMinSpo_V.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblMinSpo_V.ForeColor = System.Drawing.SystemColors.HotTrack;
            lblMinSpo_V.Location = new System.Drawing.Point(110, 10);
            lblMinSpo_V.Name = "lblMinSpo_V";
            lblMinSpo_V.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            lblMinSpo_V.Size = new System.Drawing.Size(84, 19);
            lblMinSpo_V.TabIndex = 35;
            lblMinSpo_V.Text = "最小血氧：";
            // 
            // lblMinSpo
            // 
            lblMinSpo.AutoSize = true;
            lblMinSpo.Dock = System.Windows.Forms.DockStyle.Left;
            lblMinSpo.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblMinSpo.Location = new System.Drawing.Point(0, 10);
            lblMinSpo.Name = "lblMinSpo";
            lblMinSpo.Size = new System.Drawing.Size(74, 19);
            lblMinSpo.TabIndex = 34;
            lblMinSpo.Text = "最小血氧：";
            // 
            // lbl_DateRange
            // 
            lbl_DateRange.Location = new System.Drawing.Point(43, 32);
            lbl_DateRange.Name = "lbl_DateRange";
            lbl_DateRange.Size = new System.Drawing.Size(158, 20);
            lbl_DateRange.TabIndex = 4;
            lbl_DateRange.Text = "日期区间选择：";
            lbl_DateRange.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelDays
            // 
            panelDays.Controls.Add(btn7Day);
            panelDays.Controls.Add(btn30Day);
            panelDays.Controls.Add(btn90Day);
            panelDays.Location = new System.Drawing.Point(208, 130);
            panelDays.Name = "panelDays";
            panelDays.Size = new System.Drawing.Size(574, 49);
            panelDays.TabIndex = 26;
            // 
            // btn7Day
            // 
            btn7Day.AutoSize = true;
            btn7Day.Location = new System.Drawing.Point(3, 3);
            btn7Day.Name = "btn7Day";
            btn7Day.Size = new System.Drawing.Size(75, 37);
            btn7Day.TabIndex = 0;
            btn7Day.Text = "近7天";
            btn7Day.UseVisualStyleBackColor = true;
            btn7Day.Click += btn7Day_Click;
            // 
            // btn30Day
            // 
            btn30Day.AutoSize = true;
            btn30Day.Location = new System.Drawing.Point(84, 3);
            btn30Day.Name = "btn30Day";
            btn30Day.Size = new System.Drawing.Size(75, 37);
            btn30Day.TabIndex = 1;
            btn30Day.Text = "近30天";
            btn30Day.UseVisualStyleBackColor = true;
            btn30Day.Click += btn30Day_Click;
            // 
            // btn90Day
            // 
            btn90Day.AutoSize = true;
            btn90Day.Location = new System.Drawing.Point(165, 3);
            btn90Day.Name = "btn90Day";
            btn90Day.Size = new System.Drawing.Size(75, 37);
            btn90Day.TabIndex = 2;
            btn90Day.Text = "近90天";
            btn90Day.UseVisualStyleBackColor = true;
            btn90Day.Click += btn90Day_Click;
            // 
            // tbpProfile
            // 
            tbpProfile.Controls.Add(panel4);
            tbpProfile.Controls.Add(panel5);
            tbpProfile.Location = new System.Drawing.Point(4, 29);
            tbpProfile.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            tbpProfile.Name = "tbpProfile";
            tbpProfile.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            tbpProfile.Size = new System.Drawing.Size(1301, 725);
            tbpProfile.TabIndex = 1;
            tbpProfile.Text = "概况信息";
            tbpProfile.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            panel4.Controls.Add(vScrollBarDate);
            panel4.Controls.Add(pictureBox1);
            panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            panel4.Location = new System.Drawing.Point(4, 5);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(1293, 375);
            panel4.TabIndex = 0;
            // 
            // vScrollBarDate
            // 
            vScrollBarDate.Anchor =  System.Windows.Forms.AnchorStyles.Top |  System.Windows.Forms.AnchorStyles.Bottom |  System.Windows.Forms.AnchorStyles.Right;
            vScrollBarDate.Location = new System.Drawing.Point(1266, 48);
            vScrollBarDate.Name = "vScrollBarDate";
            vScrollBarDate.Size = new System.Drawing.Size(17, 310);
            vScrollBarDate.TabIndex = 1;
            vScrollBarDate.ValueChanged += vScrollBarDate_ValueChanged;
            // 
            // pictureBox1
            // 
            pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            pictureBox1.Location = new System.Drawing.Point(0, 0);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(1293, 375);
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            pictureBox1.Click += pictureBox1_Click;
            pictureBox1.Paint += pictureBox1_Paint;
            pictureBox1.MouseClick += pictureBox1_MouseClick;
            pictureBox1.MouseDoubleClick += pictureBox1_MouseDoubleClick;
            // 
            // panel5
            // 
            panel5.Controls.Add(panel38);
            panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel5.Location = new System.Drawing.Point(4, 380);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(1293, 340);
            panel5.TabIndex = 1;
            // 
            // panel38
            // 
            panel38.BackColor = System.Drawing.SystemColors.Control;
            panel38.Controls.Add(panelStatistics);
            panel38.Controls.Add(panel73);
            panel38.Dock = System.Windows.Forms.DockStyle.Fill;
            panel38.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            panel38.Location = new System.Drawing.Point(0, 0);
            panel38.Name = "panel38";
            panel38.Size = new System.Drawing.Size(1293, 340);
            panel38.TabIndex = 42;
            // 
            // panelStatistics
            // 
            panelStatistics.AutoScroll = true;
            panelStatistics.Controls.Add(txtP90OfStatistics);
            panelStatistics.Controls.Add(lblP90OfStatistics);
            panelStatistics.Controls.Add(txtRealMinPOfStatistics);
            panelStatistics.Controls.Add(lblRealMinPOfStatistics);
            panelStatistics.Controls.Add(txtRealMaxPOfStatistics);
            panelStatistics.Controls.Add(lblRealMaxPOfStatistics);
            panelStatistics.Controls.Add(lblFPSLevelOfStatistics);
            panelStatistics.Controls.Add(txtFPSLevelOfStatistics);
            panelStatistics.Controls.Add(txtCSROfStatistics);
            panelStatistics.Controls.Add(txtRERAOfStatistics);
            panelStatistics.Controls.Add(lblRERAOfStatistics);
            panelStatistics.Controls.Add(lblCSROfStatistics);
            panelStatistics.Controls.Add(lblMinLeakOfStatistics);
            panelStatistics.Controls.Add(lblMaxLeakOfStatistics);
            panelStatistics.Controls.Add(txtMinPROfStatistics);
            panelStatistics.Controls.Add(lblMinPROfStatistics);
            panelStatistics.Controls.Add(txtMaxPROfStatistics);
            panelStatistics.Controls.Add(lblMaxPROfStatistics);
            panelStatistics.Controls.Add(txtAvePROfStatistics);
            panelStatistics.Controls.Add(lblAvePROfStatistics);
            panelStatistics.Controls.Add(txtODIOfStatistics);
            panelStatistics.Controls.Add(lblODIOfStatistics);
            panelStatistics.Controls.Add(txtMinSpo2OfStatistics);
            panelStatistics.Controls.Add(lblMinSpo2OfStatistics);
            panelStatistics.Controls.Add(txtMaxSpo2OfStatistics);
            panelStatistics.Controls.Add(lblMaxSpo2OfStatistics);
            panelStatistics.Controls.Add(txtAveSPO2OfStatistics);
            panelStatistics.Controls.Add(txtMinLeakOfStatistics);
            panelStatistics.Controls.Add(txtMaxLeakOfStatistics);
            panelStatistics.Controls.Add(lblAveSPO2OfStatistics);
            panelStatistics.Controls.Add(txtAveLeakOfStatistics);
            panelStatistics.Controls.Add(lblAveLeakOfStatistics);
            panelStatistics.Controls.Add(txtSIOfStatistics);
            panelStatistics.Controls.Add(lblSIOfStatistics);
            panelStatistics.Controls.Add(txtAHIOfStatistics);
            panelStatistics.Controls.Add(lblAHIOfStatistics);
            panelStatistics.Controls.Add(txtHIOfStatistics);
            panelStatistics.Controls.Add(lblHIOfStatistics);
            panelStatistics.Controls.Add(txtCAIOfStatistics);
            panelStatistics.Controls.Add(lblCAIOfStatistics);
            panelStatistics.Controls.Add(txtOAIOfStatistics);
            panelStatistics.Controls.Add(lblOAIOfStatistics);
            panelStatistics.Controls.Add(txtHeatOfStatistics);
            panelStatistics.Controls.Add(lblHeatOfStatistics);
            panelStatistics.Controls.Add(txtRampOfStatistics);
            panelStatistics.Controls.Add(lblRampOfStatistics);
            panelStatistics.Controls.Add(txtStartPOfStatistics);
            panelStatistics.Controls.Add(lblStartPOfStatistics);
            panelStatistics.Controls.Add(txtMinPOfStatistics);
            panelStatistics.Controls.Add(lblMinPOfStatistics);
            panelStatistics.Controls.Add(txtMaxPOfStatistics);
            panelStatistics.Controls.Add(lblMaxPOfStatistics);
            panelStatistics.Controls.Add(txtSetPOfStatistics);
            panelStatistics.Controls.Add(lblSetPOfStatistics);
            panelStatistics.Controls.Add(txtAvePOfStatistics);
            panelStatistics.Controls.Add(lblAvePOfStatistics);
            panelStatistics.Controls.Add(txtModOfStatistics);
            panelStatistics.Controls.Add(lblModOfStatistics);
            panelStatistics.Controls.Add(txtTcoutOfStatistics);
            panelStatistics.Controls.Add(lblTcoutOfStatistics);
            panelStatistics.Controls.Add(txtEndTimeOfStatistics);
            panelStatistics.Controls.Add(lblEndTimeOfStatistics);
            panelStatistics.Controls.Add(txtStartTimeOfStatistics);
            panelStatistics.Controls.Add(lblStartTimeOfStatistics);
            panelStatistics.Dock = System.Windows.Forms.DockStyle.Fill;
            panelStatistics.Location = new System.Drawing.Point(0, 28);
            panelStatistics.Name = "panelStatistics";
            panelStatistics.Size = new System.Drawing.Size(1293, 312);
            panelStatistics.TabIndex = 36;
            // 
            // txtP90OfStatistics
            // 
            txtP90OfStatistics.AutoSize = true;
            txtP90OfStatistics.Location = new System.Drawing.Point(866, 201);
            txtP90OfStatistics.Name = "txtP90OfStatistics";
            txtP90OfStatistics.Size = new System.Drawing.Size(18, 17);
            txtP90OfStatistics.TabIndex = 107;
            txtP90OfStatistics.Text = "--";
            // 
            // lblP90OfStatistics
            // 
            lblP90OfStatistics.AutoSize = true;
            lblP90OfStatistics.Location = new System.Drawing.Point(817, 202);
            lblP90OfStatistics.Name = "lblP90OfStatistics";
            lblP90OfStatistics.Size = new System.Drawing.Size(29, 17);
            lblP90OfStatistics.TabIndex = 106;
            lblP90OfStatistics.Text = "P90";
            // 
            // txtRealMinPOfStatistics
            // 
            txtRealMinPOfStatistics.AutoSize = true;
            txtRealMinPOfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            txtRealMinPOfStatistics.Location = new System.Drawing.Point(725, 167);
            txtRealMinPOfStatistics.Name = "txtRealMinPOfStatistics";
            txtRealMinPOfStatistics.Size = new System.Drawing.Size(21, 20);
            txtRealMinPOfStatistics.TabIndex = 105;
            txtRealMinPOfStatistics.Text = "--";
            // 
            // lblRealMinPOfStatistics
            // 
            lblRealMinPOfStatistics.AutoSize = true;
            lblRealMinPOfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblRealMinPOfStatistics.Location = new System.Drawing.Point(617, 167);
            lblRealMinPOfStatistics.Name = "lblRealMinPOfStatistics";
            lblRealMinPOfStatistics.Size = new System.Drawing.Size(107, 20);
            lblRealMinPOfStatistics.TabIndex = 104;
            lblRealMinPOfStatistics.Text = "实际最小压力：";
            // 
            // txtRealMaxPOfStatistics
            // 
            txtRealMaxPOfStatistics.AutoSize = true;
            txtRealMaxPOfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            txtRealMaxPOfStatistics.Location = new System.Drawing.Point(735, 209);
            txtRealMaxPOfStatistics.Name = "txtRealMaxPOfStatistics";
            txtRealMaxPOfStatistics.Size = new System.Drawing.Size(21, 20);
            txtRealMaxPOfStatistics.TabIndex = 103;
            txtRealMaxPOfStatistics.Text = "--";
            // 
            // lblRealMaxPOfStatistics
            // 
            lblRealMaxPOfStatistics.AutoSize = true;
            lblRealMaxPOfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblRealMaxPOfStatistics.Location = new System.Drawing.Point(613, 209);
            lblRealMaxPOfStatistics.Name = "lblRealMaxPOfStatistics";
            lblRealMaxPOfStatistics.Size = new System.Drawing.Size(107, 20);
            lblRealMaxPOfStatistics.TabIndex = 102;
            lblRealMaxPOfStatistics.Text = "实际最大压力：";
            // 
            // lblFPSLevelOfStatistics
            // 
            lblFPSLevelOfStatistics.AutoSize = true;
            lblFPSLevelOfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblFPSLevelOfStatistics.ForeColor = System.Drawing.Color.Black;
            lblFPSLevelOfStatistics.Location = new System.Drawing.Point(232, 194);
            lblFPSLevelOfStatistics.Margin = new System.Windows.Forms.Padding(0);
            lblFPSLevelOfStatistics.Name = "lblFPSLevelOfStatistics";
            lblFPSLevelOfStatistics.Size = new System.Drawing.Size(79, 20);
            lblFPSLevelOfStatistics.TabIndex = 62;
            lblFPSLevelOfStatistics.Text = "降压水平：";
            // 
            // txtFPSLevelOfStatistics
            // 
            txtFPSLevelOfStatistics.AutoSize = true;
            txtFPSLevelOfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            txtFPSLevelOfStatistics.ForeColor = System.Drawing.Color.Black;
            txtFPSLevelOfStatistics.Location = new System.Drawing.Point(304, 194);
            txtFPSLevelOfStatistics.Name = "txtFPSLevelOfStatistics";
            txtFPSLevelOfStatistics.Size = new System.Drawing.Size(21, 20);
            txtFPSLevelOfStatistics.TabIndex = 63;
            txtFPSLevelOfStatistics.Text = "--";
            // 
            // txtCSROfStatistics
            // 
            txtCSROfStatistics.AutoSize = true;
            txtCSROfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            txtCSROfStatistics.ForeColor = System.Drawing.Color.Black;
            txtCSROfStatistics.Location = new System.Drawing.Point(407, 167);
            txtCSROfStatistics.Name = "txtCSROfStatistics";
            txtCSROfStatistics.Size = new System.Drawing.Size(21, 20);
            txtCSROfStatistics.TabIndex = 60;
            txtCSROfStatistics.Text = "--";
            // 
            // txtRERAOfStatistics
            // 
            txtRERAOfStatistics.AutoSize = true;
            txtRERAOfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            txtRERAOfStatistics.ForeColor = System.Drawing.Color.Black;
            txtRERAOfStatistics.Location = new System.Drawing.Point(294, 161);
            txtRERAOfStatistics.Name = "txtRERAOfStatistics";
            txtRERAOfStatistics.Size = new System.Drawing.Size(21, 20);
            txtRERAOfStatistics.TabIndex = 59;
            txtRERAOfStatistics.Text = "--";
            // 
            // lblRERAOfStatistics
            // 
            lblRERAOfStatistics.AutoSize = true;
            lblRERAOfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblRERAOfStatistics.ForeColor = System.Drawing.Color.Black;
            lblRERAOfStatistics.Location = new System.Drawing.Point(232, 158);
            lblRERAOfStatistics.Margin = new System.Windows.Forms.Padding(0);
            lblRERAOfStatistics.Name = "lblRERAOfStatistics";
            lblRERAOfStatistics.Size = new System.Drawing.Size(59, 20);
            lblRERAOfStatistics.TabIndex = 57;
            lblRERAOfStatistics.Text = "RERA：";
            // 
            // lblCSROfStatistics
            // 
            lblCSROfStatistics.AutoSize = true;
            lblCSROfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblCSROfStatistics.ForeColor = System.Drawing.Color.Black;
            lblCSROfStatistics.Location = new System.Drawing.Point(355, 161);
            lblCSROfStatistics.Margin = new System.Windows.Forms.Padding(0);
            lblCSROfStatistics.Name = "lblCSROfStatistics";
            lblCSROfStatistics.Size = new System.Drawing.Size(49, 20);
            lblCSROfStatistics.TabIndex = 58;
            lblCSROfStatistics.Text = "CSR：";
            // 
            // lblMinLeakOfStatistics
            // 
            lblMinLeakOfStatistics.AutoSize = true;
            lblMinLeakOfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblMinLeakOfStatistics.Location = new System.Drawing.Point(426, 267);
            lblMinLeakOfStatistics.Name = "lblMinLeakOfStatistics";
            lblMinLeakOfStatistics.Size = new System.Drawing.Size(93, 20);
            lblMinLeakOfStatistics.TabIndex = 12;
            lblMinLeakOfStatistics.Text = "最小漏气量：";
            // 
            // lblMaxLeakOfStatistics
            // 
            lblMaxLeakOfStatistics.AutoSize = true;
            lblMaxLeakOfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblMaxLeakOfStatistics.Location = new System.Drawing.Point(438, 207);
            lblMaxLeakOfStatistics.Name = "lblMaxLeakOfStatistics";
            lblMaxLeakOfStatistics.Size = new System.Drawing.Size(93, 20);
            lblMaxLeakOfStatistics.TabIndex = 12;
            lblMaxLeakOfStatistics.Text = "最大漏气量：";
            // 
            // txtMinPROfStatistics
            // 
            txtMinPROfStatistics.AutoSize = true;
            txtMinPROfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            txtMinPROfStatistics.ForeColor = System.Drawing.Color.Black;
            txtMinPROfStatistics.Location = new System.Drawing.Point(962, 137);
            txtMinPROfStatistics.Margin = new System.Windows.Forms.Padding(0);
            txtMinPROfStatistics.Name = "txtMinPROfStatistics";
            txtMinPROfStatistics.Size = new System.Drawing.Size(21, 20);
            txtMinPROfStatistics.TabIndex = 8;
            txtMinPROfStatistics.Text = "--";
            // 
            // lblMinPROfStatistics
            // 
            lblMinPROfStatistics.AutoSize = true;
            lblMinPROfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblMinPROfStatistics.ForeColor = System.Drawing.Color.Black;
            lblMinPROfStatistics.Location = new System.Drawing.Point(845, 124);
            lblMinPROfStatistics.Margin = new System.Windows.Forms.Padding(0);
            lblMinPROfStatistics.Name = "lblMinPROfStatistics";
            lblMinPROfStatistics.Size = new System.Drawing.Size(79, 20);
            lblMinPROfStatistics.TabIndex = 7;
            lblMinPROfStatistics.Text = "最小脉率：";
            lblMinPROfStatistics.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMaxPROfStatistics
            // 
            txtMaxPROfStatistics.AutoSize = true;
            txtMaxPROfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            txtMaxPROfStatistics.ForeColor = System.Drawing.Color.Black;
            txtMaxPROfStatistics.Location = new System.Drawing.Point(781, 130);
            txtMaxPROfStatistics.Margin = new System.Windows.Forms.Padding(0);
            txtMaxPROfStatistics.Name = "txtMaxPROfStatistics";
            txtMaxPROfStatistics.Size = new System.Drawing.Size(21, 20);
            txtMaxPROfStatistics.TabIndex = 8;
            txtMaxPROfStatistics.Text = "--";
            // 
            // lblMaxPROfStatistics
            // 
            lblMaxPROfStatistics.AutoSize = true;
            lblMaxPROfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblMaxPROfStatistics.ForeColor = System.Drawing.Color.Black;
            lblMaxPROfStatistics.Location = new System.Drawing.Point(644, 123);
            lblMaxPROfStatistics.Margin = new System.Windows.Forms.Padding(0);
            lblMaxPROfStatistics.Name = "lblMaxPROfStatistics";
            lblMaxPROfStatistics.Size = new System.Drawing.Size(79, 20);
            lblMaxPROfStatistics.TabIndex = 7;
            lblMaxPROfStatistics.Text = "最大脉率：";
            lblMaxPROfStatistics.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAvePROfStatistics
            // 
            txtAvePROfStatistics.AutoSize = true;
            txtAvePROfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            txtAvePROfStatistics.ForeColor = System.Drawing.Color.Black;
            txtAvePROfStatistics.Location = new System.Drawing.Point(560, 136);
            txtAvePROfStatistics.Margin = new System.Windows.Forms.Padding(0);
            txtAvePROfStatistics.Name = "txtAvePROfStatistics";
            txtAvePROfStatistics.Size = new System.Drawing.Size(21, 20);
            txtAvePROfStatistics.TabIndex = 8;
            txtAvePROfStatistics.Text = "--";
            // 
            // lblAvePROfStatistics
            // 
            lblAvePROfStatistics.AutoSize = true;
            lblAvePROfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblAvePROfStatistics.ForeColor = System.Drawing.Color.Black;
            lblAvePROfStatistics.Location = new System.Drawing.Point(426, 126);
            lblAvePROfStatistics.Margin = new System.Windows.Forms.Padding(0);
            lblAvePROfStatistics.Name = "lblAvePROfStatistics";
            lblAvePROfStatistics.Size = new System.Drawing.Size(79, 20);
            lblAvePROfStatistics.TabIndex = 7;
            lblAvePROfStatistics.Text = "平均脉率：";
            lblAvePROfStatistics.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtODIOfStatistics
            // 
            txtODIOfStatistics.AutoSize = true;
            txtODIOfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            txtODIOfStatistics.ForeColor = System.Drawing.Color.Black;
            txtODIOfStatistics.Location = new System.Drawing.Point(345, 132);
            txtODIOfStatistics.Margin = new System.Windows.Forms.Padding(0);
            txtODIOfStatistics.Name = "txtODIOfStatistics";
            txtODIOfStatistics.Size = new System.Drawing.Size(21, 20);
            txtODIOfStatistics.TabIndex = 8;
            txtODIOfStatistics.Text = "--";
            // 
            // lblODIOfStatistics
            // 
            lblODIOfStatistics.AutoSize = true;
            lblODIOfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblODIOfStatistics.ForeColor = System.Drawing.Color.Black;
            lblODIOfStatistics.Location = new System.Drawing.Point(215, 125);
            lblODIOfStatistics.Margin = new System.Windows.Forms.Padding(0);
            lblODIOfStatistics.Name = "lblODIOfStatistics";
            lblODIOfStatistics.Size = new System.Drawing.Size(49, 20);
            lblODIOfStatistics.TabIndex = 7;
            lblODIOfStatistics.Text = "ODI：";
            lblODIOfStatistics.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMinSpo2OfStatistics
            // 
            txtMinSpo2OfStatistics.AutoSize = true;
            txtMinSpo2OfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            txtMinSpo2OfStatistics.ForeColor = System.Drawing.Color.Black;
            txtMinSpo2OfStatistics.Location = new System.Drawing.Point(135, 133);
            txtMinSpo2OfStatistics.Margin = new System.Windows.Forms.Padding(0);
            txtMinSpo2OfStatistics.Name = "txtMinSpo2OfStatistics";
            txtMinSpo2OfStatistics.Size = new System.Drawing.Size(21, 20);
            txtMinSpo2OfStatistics.TabIndex = 7;
            txtMinSpo2OfStatistics.Text = "--";
            // 
            // lblMinSpo2OfStatistics
            // 
            lblMinSpo2OfStatistics.AutoSize = true;
            lblMinSpo2OfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblMinSpo2OfStatistics.ForeColor = System.Drawing.Color.Black;
            lblMinSpo2OfStatistics.Location = new System.Drawing.Point(33, 124);
            lblMinSpo2OfStatistics.Margin = new System.Windows.Forms.Padding(0);
            lblMinSpo2OfStatistics.Name = "lblMinSpo2OfStatistics";
            lblMinSpo2OfStatistics.Size = new System.Drawing.Size(79, 20);
            lblMinSpo2OfStatistics.TabIndex = 8;
            lblMinSpo2OfStatistics.Text = "最小血氧：";
            lblMinSpo2OfStatistics.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMaxSpo2OfStatistics
            // 
            txtMaxSpo2OfStatistics.AutoSize = true;
            txtMaxSpo2OfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            txtMaxSpo2OfStatistics.ForeColor = System.Drawing.Color.Black;
            txtMaxSpo2OfStatistics.Location = new System.Drawing.Point(962, 104);
            txtMaxSpo2OfStatistics.Margin = new System.Windows.Forms.Padding(0);
            txtMaxSpo2OfStatistics.Name = "txtMaxSpo2OfStatistics";
            txtMaxSpo2OfStatistics.Size = new System.Drawing.Size(21, 20);
            txtMaxSpo2OfStatistics.TabIndex = 8;
            txtMaxSpo2OfStatistics.Text = "--";
            // 
            // lblMaxSpo2OfStatistics
            // 
            lblMaxSpo2OfStatistics.AutoSize = true;
            lblMaxSpo2OfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblMaxSpo2OfStatistics.ForeColor = System.Drawing.Color.Black;
            lblMaxSpo2OfStatistics.Location = new System.Drawing.Point(829, 101);
            lblMaxSpo2OfStatistics.Margin = new System.Windows.Forms.Padding(0);
            lblMaxSpo2OfStatistics.Name = "lblMaxSpo2OfStatistics";
            lblMaxSpo2OfStatistics.Size = new System.Drawing.Size(79, 20);
            lblMaxSpo2OfStatistics.TabIndex = 7;
            lblMaxSpo2OfStatistics.Text = "最大血氧：";
            lblMaxSpo2OfStatistics.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAveSPO2OfStatistics
            // 
            txtAveSPO2OfStatistics.AutoSize = true;
            txtAveSPO2OfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            txtAveSPO2OfStatistics.ForeColor = System.Drawing.Color.Black;
            txtAveSPO2OfStatistics.Location = new System.Drawing.Point(781, 100);
            txtAveSPO2OfStatistics.Margin = new System.Windows.Forms.Padding(0);
            txtAveSPO2OfStatistics.Name = "txtAveSPO2OfStatistics";
            txtAveSPO2OfStatistics.Size = new System.Drawing.Size(21, 20);
            txtAveSPO2OfStatistics.TabIndex = 8;
            txtAveSPO2OfStatistics.Text = "--";
            // 
            // txtMinLeakOfStatistics
            // 
            txtMinLeakOfStatistics.AutoSize = true;
            txtMinLeakOfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            txtMinLeakOfStatistics.ForeColor = System.Drawing.Color.Black;
            txtMinLeakOfStatistics.Location = new System.Drawing.Point(521, 267);
            txtMinLeakOfStatistics.Margin = new System.Windows.Forms.Padding(0);
            txtMinLeakOfStatistics.Name = "txtMinLeakOfStatistics";
            txtMinLeakOfStatistics.Size = new System.Drawing.Size(21, 20);
            txtMinLeakOfStatistics.TabIndex = 8;
            txtMinLeakOfStatistics.Text = "--";
            // 
            // txtMaxLeakOfStatistics
            // 
            txtMaxLeakOfStatistics.AutoSize = true;
            txtMaxLeakOfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            txtMaxLeakOfStatistics.ForeColor = System.Drawing.Color.Black;
            txtMaxLeakOfStatistics.Location = new System.Drawing.Point(521, 207);
            txtMaxLeakOfStatistics.Margin = new System.Windows.Forms.Padding(0);
            txtMaxLeakOfStatistics.Name = "txtMaxLeakOfStatistics";
            txtMaxLeakOfStatistics.Size = new System.Drawing.Size(21, 20);
            txtMaxLeakOfStatistics.TabIndex = 8;
            txtMaxLeakOfStatistics.Text = "--";
            // 
            // lblAveSPO2OfStatistics
            // 
            lblAveSPO2OfStatistics.AutoSize = true;
            lblAveSPO2OfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblAveSPO2OfStatistics.ForeColor = System.Drawing.Color.Black;
            lblAveSPO2OfStatistics.Location = new System.Drawing.Point(644, 101);
            lblAveSPO2OfStatistics.Margin = new System.Windows.Forms.Padding(0);
            lblAveSPO2OfStatistics.Name = "lblAveSPO2OfStatistics";
            lblAveSPO2OfStatistics.Size = new System.Drawing.Size(79, 20);
            lblAveSPO2OfStatistics.TabIndex = 7;
            lblAveSPO2OfStatistics.Text = "平均血氧：";
            lblAveSPO2OfStatistics.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAveLeakOfStatistics
            // 
            txtAveLeakOfStatistics.AutoSize = true;
            txtAveLeakOfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            txtAveLeakOfStatistics.ForeColor = System.Drawing.Color.Black;
            txtAveLeakOfStatistics.Location = new System.Drawing.Point(560, 101);
            txtAveLeakOfStatistics.Margin = new System.Windows.Forms.Padding(0);
            txtAveLeakOfStatistics.Name = "txtAveLeakOfStatistics";
            txtAveLeakOfStatistics.Size = new System.Drawing.Size(21, 20);
            txtAveLeakOfStatistics.TabIndex = 8;
            txtAveLeakOfStatistics.Text = "--";
            // 
            // lblAveLeakOfStatistics
            // 
            lblAveLeakOfStatistics.AutoSize = true;
            lblAveLeakOfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblAveLeakOfStatistics.ForeColor = System.Drawing.Color.Black;
            lblAveLeakOfStatistics.Location = new System.Drawing.Point(435, 101);
            lblAveLeakOfStatistics.Margin = new System.Windows.Forms.Padding(0);
            lblAveLeakOfStatistics.Name = "lblAveLeakOfStatistics";
            lblAveLeakOfStatistics.Size = new System.Drawing.Size(93, 20);
            lblAveLeakOfStatistics.TabIndex = 7;
            lblAveLeakOfStatistics.Text = "平均漏气量：";
            lblAveLeakOfStatistics.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSIOfStatistics
            // 
            txtSIOfStatistics.AutoSize = true;
            txtSIOfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            txtSIOfStatistics.ForeColor = System.Drawing.Color.Black;
            txtSIOfStatistics.Location = new System.Drawing.Point(335, 101);
            txtSIOfStatistics.Margin = new System.Windows.Forms.Padding(0);
            txtSIOfStatistics.Name = "txtSIOfStatistics";
            txtSIOfStatistics.Size = new System.Drawing.Size(21, 20);
            txtSIOfStatistics.TabIndex = 8;
            txtSIOfStatistics.Text = "--";
            // 
            // lblSIOfStatistics
            // 
            lblSIOfStatistics.AutoSize = true;
            lblSIOfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblSIOfStatistics.ForeColor = System.Drawing.Color.Black;
            lblSIOfStatistics.Location = new System.Drawing.Point(215, 98);
            lblSIOfStatistics.Margin = new System.Windows.Forms.Padding(0);
            lblSIOfStatistics.Name = "lblSIOfStatistics";
            lblSIOfStatistics.Size = new System.Drawing.Size(35, 20);
            lblSIOfStatistics.TabIndex = 7;
            lblSIOfStatistics.Text = "SI：";
            lblSIOfStatistics.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAHIOfStatistics
            // 
            txtAHIOfStatistics.AutoSize = true;
            txtAHIOfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            txtAHIOfStatistics.ForeColor = System.Drawing.Color.Black;
            txtAHIOfStatistics.Location = new System.Drawing.Point(129, 98);
            txtAHIOfStatistics.Margin = new System.Windows.Forms.Padding(0);
            txtAHIOfStatistics.Name = "txtAHIOfStatistics";
            txtAHIOfStatistics.Size = new System.Drawing.Size(21, 20);
            txtAHIOfStatistics.TabIndex = 8;
            txtAHIOfStatistics.Text = "--";
            // 
            // lblAHIOfStatistics
            // 
            lblAHIOfStatistics.AutoSize = true;
            lblAHIOfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblAHIOfStatistics.ForeColor = System.Drawing.Color.Black;
            lblAHIOfStatistics.Location = new System.Drawing.Point(58, 98);
            lblAHIOfStatistics.Margin = new System.Windows.Forms.Padding(0);
            lblAHIOfStatistics.Name = "lblAHIOfStatistics";
            lblAHIOfStatistics.Size = new System.Drawing.Size(48, 20);
            lblAHIOfStatistics.TabIndex = 7;
            lblAHIOfStatistics.Text = "AHI：";
            lblAHIOfStatistics.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHIOfStatistics
            // 
            txtHIOfStatistics.AutoSize = true;
            txtHIOfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            txtHIOfStatistics.ForeColor = System.Drawing.Color.Black;
            txtHIOfStatistics.Location = new System.Drawing.Point(952, 78);
            txtHIOfStatistics.Margin = new System.Windows.Forms.Padding(0);
            txtHIOfStatistics.Name = "txtHIOfStatistics";
            txtHIOfStatistics.Size = new System.Drawing.Size(21, 20);
            txtHIOfStatistics.TabIndex = 8;
            txtHIOfStatistics.Text = "--";
            // 
            // lblHIOfStatistics
            // 
            lblHIOfStatistics.AutoSize = true;
            lblHIOfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblHIOfStatistics.ForeColor = System.Drawing.Color.Black;
            lblHIOfStatistics.Location = new System.Drawing.Point(808, 75);
            lblHIOfStatistics.Margin = new System.Windows.Forms.Padding(0);
            lblHIOfStatistics.Name = "lblHIOfStatistics";
            lblHIOfStatistics.Size = new System.Drawing.Size(38, 20);
            lblHIOfStatistics.TabIndex = 7;
            lblHIOfStatistics.Text = "HI：";
            lblHIOfStatistics.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCAIOfStatistics
            // 
            txtCAIOfStatistics.AutoSize = true;
            txtCAIOfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            txtCAIOfStatistics.ForeColor = System.Drawing.Color.Black;
            txtCAIOfStatistics.Location = new System.Drawing.Point(768, 80);
            txtCAIOfStatistics.Margin = new System.Windows.Forms.Padding(0);
            txtCAIOfStatistics.Name = "txtCAIOfStatistics";
            txtCAIOfStatistics.Size = new System.Drawing.Size(21, 20);
            txtCAIOfStatistics.TabIndex = 8;
            txtCAIOfStatistics.Text = "--";
            // 
            // lblCAIOfStatistics
            // 
            lblCAIOfStatistics.AutoSize = true;
            lblCAIOfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblCAIOfStatistics.ForeColor = System.Drawing.Color.Black;
            lblCAIOfStatistics.Location = new System.Drawing.Point(644, 81);
            lblCAIOfStatistics.Margin = new System.Windows.Forms.Padding(0);
            lblCAIOfStatistics.Name = "lblCAIOfStatistics";
            lblCAIOfStatistics.Size = new System.Drawing.Size(36, 20);
            lblCAIOfStatistics.TabIndex = 7;
            lblCAIOfStatistics.Text = "CI：";
            lblCAIOfStatistics.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOAIOfStatistics
            // 
            txtOAIOfStatistics.AutoSize = true;
            txtOAIOfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            txtOAIOfStatistics.ForeColor = System.Drawing.Color.Black;
            txtOAIOfStatistics.Location = new System.Drawing.Point(547, 78);
            txtOAIOfStatistics.Margin = new System.Windows.Forms.Padding(0);
            txtOAIOfStatistics.Name = "txtOAIOfStatistics";
            txtOAIOfStatistics.Size = new System.Drawing.Size(21, 20);
            txtOAIOfStatistics.TabIndex = 8;
            txtOAIOfStatistics.Text = "--";
            // 
            // lblOAIOfStatistics
            // 
            lblOAIOfStatistics.AutoSize = true;
            lblOAIOfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblOAIOfStatistics.ForeColor = System.Drawing.Color.Black;
            lblOAIOfStatistics.Location = new System.Drawing.Point(413, 81);
            lblOAIOfStatistics.Margin = new System.Windows.Forms.Padding(0);
            lblOAIOfStatistics.Name = "lblOAIOfStatistics";
            lblOAIOfStatistics.Size = new System.Drawing.Size(37, 20);
            lblOAIOfStatistics.TabIndex = 7;
            lblOAIOfStatistics.Text = "AI：";
            lblOAIOfStatistics.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHeatOfStatistics
            // 
            txtHeatOfStatistics.AutoSize = true;
            txtHeatOfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            txtHeatOfStatistics.ForeColor = System.Drawing.Color.Black;
            txtHeatOfStatistics.Location = new System.Drawing.Point(135, 81);
            txtHeatOfStatistics.Margin = new System.Windows.Forms.Padding(0);
            txtHeatOfStatistics.Name = "txtHeatOfStatistics";
            txtHeatOfStatistics.Size = new System.Drawing.Size(21, 20);
            txtHeatOfStatistics.TabIndex = 8;
            txtHeatOfStatistics.Text = "--";
            // 
            // lblHeatOfStatistics
            // 
            lblHeatOfStatistics.AutoSize = true;
            lblHeatOfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblHeatOfStatistics.ForeColor = System.Drawing.Color.Black;
            lblHeatOfStatistics.Location = new System.Drawing.Point(33, 78);
            lblHeatOfStatistics.Margin = new System.Windows.Forms.Padding(0);
            lblHeatOfStatistics.Name = "lblHeatOfStatistics";
            lblHeatOfStatistics.Size = new System.Drawing.Size(79, 20);
            lblHeatOfStatistics.TabIndex = 7;
            lblHeatOfStatistics.Text = "加温加湿：";
            lblHeatOfStatistics.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRampOfStatistics
            // 
            txtRampOfStatistics.AutoSize = true;
            txtRampOfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            txtRampOfStatistics.ForeColor = System.Drawing.Color.Black;
            txtRampOfStatistics.Location = new System.Drawing.Point(952, 45);
            txtRampOfStatistics.Margin = new System.Windows.Forms.Padding(0);
            txtRampOfStatistics.Name = "txtRampOfStatistics";
            txtRampOfStatistics.Size = new System.Drawing.Size(21, 20);
            txtRampOfStatistics.TabIndex = 8;
            txtRampOfStatistics.Text = "--";
            // 
            // lblRampOfStatistics
            // 
            lblRampOfStatistics.AutoSize = true;
            lblRampOfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblRampOfStatistics.ForeColor = System.Drawing.Color.Black;
            lblRampOfStatistics.Location = new System.Drawing.Point(818, 47);
            lblRampOfStatistics.Margin = new System.Windows.Forms.Padding(0);
            lblRampOfStatistics.Name = "lblRampOfStatistics";
            lblRampOfStatistics.Size = new System.Drawing.Size(79, 20);
            lblRampOfStatistics.TabIndex = 7;
            lblRampOfStatistics.Text = "延时升压：";
            lblRampOfStatistics.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtStartPOfStatistics
            // 
            txtStartPOfStatistics.AutoSize = true;
            txtStartPOfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            txtStartPOfStatistics.ForeColor = System.Drawing.Color.Black;
            txtStartPOfStatistics.Location = new System.Drawing.Point(765, 49);
            txtStartPOfStatistics.Margin = new System.Windows.Forms.Padding(0);
            txtStartPOfStatistics.Name = "txtStartPOfStatistics";
            txtStartPOfStatistics.Size = new System.Drawing.Size(21, 20);
            txtStartPOfStatistics.TabIndex = 8;
            txtStartPOfStatistics.Text = "--";
            // 
            // lblStartPOfStatistics
            // 
            lblStartPOfStatistics.AutoSize = true;
            lblStartPOfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblStartPOfStatistics.ForeColor = System.Drawing.Color.Black;
            lblStartPOfStatistics.Location = new System.Drawing.Point(634, 49);
            lblStartPOfStatistics.Margin = new System.Windows.Forms.Padding(0);
            lblStartPOfStatistics.Name = "lblStartPOfStatistics";
            lblStartPOfStatistics.Size = new System.Drawing.Size(79, 20);
            lblStartPOfStatistics.TabIndex = 8;
            lblStartPOfStatistics.Text = "初始压力：";
            lblStartPOfStatistics.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMinPOfStatistics
            // 
            txtMinPOfStatistics.AutoSize = true;
            txtMinPOfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            txtMinPOfStatistics.ForeColor = System.Drawing.Color.Black;
            txtMinPOfStatistics.Location = new System.Drawing.Point(547, 46);
            txtMinPOfStatistics.Margin = new System.Windows.Forms.Padding(0);
            txtMinPOfStatistics.Name = "txtMinPOfStatistics";
            txtMinPOfStatistics.Size = new System.Drawing.Size(21, 20);
            txtMinPOfStatistics.TabIndex = 8;
            txtMinPOfStatistics.Text = "--";
            // 
            // lblMinPOfStatistics
            // 
            lblMinPOfStatistics.AutoSize = true;
            lblMinPOfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblMinPOfStatistics.ForeColor = System.Drawing.Color.Black;
            lblMinPOfStatistics.Location = new System.Drawing.Point(413, 46);
            lblMinPOfStatistics.Margin = new System.Windows.Forms.Padding(0);
            lblMinPOfStatistics.Name = "lblMinPOfStatistics";
            lblMinPOfStatistics.Size = new System.Drawing.Size(79, 20);
            lblMinPOfStatistics.TabIndex = 7;
            lblMinPOfStatistics.Text = "最小压力：";
            lblMinPOfStatistics.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMaxPOfStatistics
            // 
            txtMaxPOfStatistics.AutoSize = true;
            txtMaxPOfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            txtMaxPOfStatistics.ForeColor = System.Drawing.Color.Black;
            txtMaxPOfStatistics.Location = new System.Drawing.Point(335, 49);
            txtMaxPOfStatistics.Margin = new System.Windows.Forms.Padding(0);
            txtMaxPOfStatistics.Name = "txtMaxPOfStatistics";
            txtMaxPOfStatistics.Size = new System.Drawing.Size(21, 20);
            txtMaxPOfStatistics.TabIndex = 8;
            txtMaxPOfStatistics.Text = "--";
            // 
            // lblMaxPOfStatistics
            // 
            lblMaxPOfStatistics.AutoSize = true;
            lblMaxPOfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblMaxPOfStatistics.ForeColor = System.Drawing.Color.Black;
            lblMaxPOfStatistics.Location = new System.Drawing.Point(215, 46);
            lblMaxPOfStatistics.Margin = new System.Windows.Forms.Padding(0);
            lblMaxPOfStatistics.Name = "lblMaxPOfStatistics";
            lblMaxPOfStatistics.Size = new System.Drawing.Size(79, 20);
            lblMaxPOfStatistics.TabIndex = 7;
            lblMaxPOfStatistics.Text = "最大压力：";
            lblMaxPOfStatistics.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSetPOfStatistics
            // 
            txtSetPOfStatistics.AutoSize = true;
            txtSetPOfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            txtSetPOfStatistics.ForeColor = System.Drawing.Color.Black;
            txtSetPOfStatistics.Location = new System.Drawing.Point(126, 46);
            txtSetPOfStatistics.Margin = new System.Windows.Forms.Padding(0);
            txtSetPOfStatistics.Name = "txtSetPOfStatistics";
            txtSetPOfStatistics.Size = new System.Drawing.Size(21, 20);
            txtSetPOfStatistics.TabIndex = 11;
            txtSetPOfStatistics.Text = "--";
            // 
            // lblSetPOfStatistics
            // 
            lblSetPOfStatistics.AutoSize = true;
            lblSetPOfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblSetPOfStatistics.ForeColor = System.Drawing.Color.Black;
            lblSetPOfStatistics.Location = new System.Drawing.Point(27, 43);
            lblSetPOfStatistics.Margin = new System.Windows.Forms.Padding(0);
            lblSetPOfStatistics.Name = "lblSetPOfStatistics";
            lblSetPOfStatistics.Size = new System.Drawing.Size(79, 20);
            lblSetPOfStatistics.TabIndex = 10;
            lblSetPOfStatistics.Text = "治疗压力：";
            lblSetPOfStatistics.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAvePOfStatistics
            // 
            txtAvePOfStatistics.AutoSize = true;
            txtAvePOfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            txtAvePOfStatistics.ForeColor = System.Drawing.Color.Black;
            txtAvePOfStatistics.Location = new System.Drawing.Point(952, 12);
            txtAvePOfStatistics.Margin = new System.Windows.Forms.Padding(0);
            txtAvePOfStatistics.Name = "txtAvePOfStatistics";
            txtAvePOfStatistics.Size = new System.Drawing.Size(21, 20);
            txtAvePOfStatistics.TabIndex = 9;
            txtAvePOfStatistics.Text = "--";
            // 
            // lblAvePOfStatistics
            // 
            lblAvePOfStatistics.AutoSize = true;
            lblAvePOfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblAvePOfStatistics.ForeColor = System.Drawing.Color.Black;
            lblAvePOfStatistics.Location = new System.Drawing.Point(808, 9);
            lblAvePOfStatistics.Margin = new System.Windows.Forms.Padding(0);
            lblAvePOfStatistics.Name = "lblAvePOfStatistics";
            lblAvePOfStatistics.Size = new System.Drawing.Size(79, 20);
            lblAvePOfStatistics.TabIndex = 7;
            lblAvePOfStatistics.Text = "平均压力：";
            lblAvePOfStatistics.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtModOfStatistics
            // 
            txtModOfStatistics.AutoSize = true;
            txtModOfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            txtModOfStatistics.ForeColor = System.Drawing.Color.Black;
            txtModOfStatistics.Location = new System.Drawing.Point(768, 9);
            txtModOfStatistics.Margin = new System.Windows.Forms.Padding(0);
            txtModOfStatistics.Name = "txtModOfStatistics";
            txtModOfStatistics.Size = new System.Drawing.Size(21, 20);
            txtModOfStatistics.TabIndex = 8;
            txtModOfStatistics.Text = "--";
            // 
            // lblModOfStatistics
            // 
            lblModOfStatistics.AutoSize = true;
            lblModOfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblModOfStatistics.ForeColor = System.Drawing.Color.Black;
            lblModOfStatistics.Location = new System.Drawing.Point(641, 9);
            lblModOfStatistics.Margin = new System.Windows.Forms.Padding(0);
            lblModOfStatistics.Name = "lblModOfStatistics";
            lblModOfStatistics.Size = new System.Drawing.Size(79, 20);
            lblModOfStatistics.TabIndex = 7;
            lblModOfStatistics.Text = "工作模式：";
            lblModOfStatistics.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTcoutOfStatistics
            // 
            txtTcoutOfStatistics.AutoSize = true;
            txtTcoutOfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            txtTcoutOfStatistics.ForeColor = System.Drawing.Color.Black;
            txtTcoutOfStatistics.Location = new System.Drawing.Point(547, 9);
            txtTcoutOfStatistics.Margin = new System.Windows.Forms.Padding(0);
            txtTcoutOfStatistics.Name = "txtTcoutOfStatistics";
            txtTcoutOfStatistics.Size = new System.Drawing.Size(21, 20);
            txtTcoutOfStatistics.TabIndex = 5;
            txtTcoutOfStatistics.Text = "--";
            // 
            // lblTcoutOfStatistics
            // 
            lblTcoutOfStatistics.AutoSize = true;
            lblTcoutOfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblTcoutOfStatistics.ForeColor = System.Drawing.Color.Black;
            lblTcoutOfStatistics.Location = new System.Drawing.Point(435, 8);
            lblTcoutOfStatistics.Margin = new System.Windows.Forms.Padding(0);
            lblTcoutOfStatistics.Name = "lblTcoutOfStatistics";
            lblTcoutOfStatistics.Size = new System.Drawing.Size(79, 20);
            lblTcoutOfStatistics.TabIndex = 4;
            lblTcoutOfStatistics.Text = "工作时长：";
            lblTcoutOfStatistics.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtEndTimeOfStatistics
            // 
            txtEndTimeOfStatistics.AutoSize = true;
            txtEndTimeOfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            txtEndTimeOfStatistics.ForeColor = System.Drawing.Color.Black;
            txtEndTimeOfStatistics.Location = new System.Drawing.Point(335, 6);
            txtEndTimeOfStatistics.Margin = new System.Windows.Forms.Padding(0);
            txtEndTimeOfStatistics.Name = "txtEndTimeOfStatistics";
            txtEndTimeOfStatistics.Size = new System.Drawing.Size(21, 20);
            txtEndTimeOfStatistics.TabIndex = 5;
            txtEndTimeOfStatistics.Text = "--";
            // 
            // lblEndTimeOfStatistics
            // 
            lblEndTimeOfStatistics.AutoSize = true;
            lblEndTimeOfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblEndTimeOfStatistics.ForeColor = System.Drawing.Color.Black;
            lblEndTimeOfStatistics.Location = new System.Drawing.Point(237, 8);
            lblEndTimeOfStatistics.Margin = new System.Windows.Forms.Padding(0);
            lblEndTimeOfStatistics.Name = "lblEndTimeOfStatistics";
            lblEndTimeOfStatistics.Size = new System.Drawing.Size(79, 20);
            lblEndTimeOfStatistics.TabIndex = 4;
            lblEndTimeOfStatistics.Text = "结束时间：";
            lblEndTimeOfStatistics.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtStartTimeOfStatistics
            // 
            txtStartTimeOfStatistics.AutoSize = true;
            txtStartTimeOfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            txtStartTimeOfStatistics.ForeColor = System.Drawing.Color.Black;
            txtStartTimeOfStatistics.Location = new System.Drawing.Point(123, 6);
            txtStartTimeOfStatistics.Margin = new System.Windows.Forms.Padding(0);
            txtStartTimeOfStatistics.Name = "txtStartTimeOfStatistics";
            txtStartTimeOfStatistics.Size = new System.Drawing.Size(21, 20);
            txtStartTimeOfStatistics.TabIndex = 5;
            txtStartTimeOfStatistics.Text = "--";
            // 
            // lblStartTimeOfStatistics
            // 
            lblStartTimeOfStatistics.AutoSize = true;
            lblStartTimeOfStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblStartTimeOfStatistics.ForeColor = System.Drawing.Color.Black;
            lblStartTimeOfStatistics.Location = new System.Drawing.Point(17, 6);
            lblStartTimeOfStatistics.Margin = new System.Windows.Forms.Padding(0);
            lblStartTimeOfStatistics.Name = "lblStartTimeOfStatistics";
            lblStartTimeOfStatistics.Size = new System.Drawing.Size(79, 20);
            lblStartTimeOfStatistics.TabIndex = 4;
            lblStartTimeOfStatistics.Text = "起始时间：";
            lblStartTimeOfStatistics.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel73
            // 
            panel73.BackColor = System.Drawing.Color.FromArgb(46, 58, 74);
            panel73.Controls.Add(lblData_Overview);
            panel73.Dock = System.Windows.Forms.DockStyle.Top;
            panel73.Location = new System.Drawing.Point(0, 0);
            panel73.Name = "panel73";
            panel73.Size = new System.Drawing.Size(1293, 28);
            panel73.TabIndex = 34;
            panel73.Paint += panel73_Paint;
            // 
            // lblData_Overview
            // 
            lblData_Overview.AutoSize = true;
            lblData_Overview.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            lblData_Overview.ForeColor = System.Drawing.Color.White;
            lblData_Overview.Location = new System.Drawing.Point(10, 6);
            lblData_Overview.Name = "lblData_Overview";
            lblData_Overview.Size = new System.Drawing.Size(65, 20);
            lblData_Overview.TabIndex = 0;
            lblData_Overview.Text = "数据概况";
            // 
            // tbpDetailChart
            // 
            tbpDetailChart.Controls.Add(panelPicBox);
            tbpDetailChart.Controls.Add(panelPicBottom);
            tbpDetailChart.Controls.Add(panelPicTop);
            tbpDetailChart.Controls.Add(flowLayoutPanel1);
            tbpDetailChart.Location = new System.Drawing.Point(4, 29);
            tbpDetailChart.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            tbpDetailChart.Name = "tbpDetailChart";
            tbpDetailChart.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            tbpDetailChart.Size = new System.Drawing.Size(1301, 725);
            tbpDetailChart.TabIndex = 2;
            tbpDetailChart.Text = "详细图表";
            tbpDetailChart.UseVisualStyleBackColor = true;
            // 
            // panelPicBox
            // 
            panelPicBox.Controls.Add(picBoxDetail);
            panelPicBox.Dock = System.Windows.Forms.DockStyle.Fill;
            panelPicBox.Location = new System.Drawing.Point(4, 85);
            panelPicBox.Name = "panelPicBox";
            panelPicBox.Size = new System.Drawing.Size(1293, 618);
            panelPicBox.TabIndex = 4;
            // 
            // picBoxDetail
            // 
            picBoxDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            picBoxDetail.Location = new System.Drawing.Point(0, 0);
            picBoxDetail.Name = "picBoxDetail";
            picBoxDetail.Size = new System.Drawing.Size(1293, 618);
            picBoxDetail.TabIndex = 0;
            picBoxDetail.TabStop = false;
            picBoxDetail.Paint += picBoxDetail_Paint;
            picBoxDetail.MouseMove += picBoxDetail_MouseMove;
            // 
            // panelPicBottom
            // 
            panelPicBottom.BackColor = System.Drawing.SystemColors.Control;
            panelPicBottom.Controls.Add(hBDetailPic);
            panelPicBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelPicBottom.Location = new System.Drawing.Point(4, 703);
            panelPicBottom.Name = "panelPicBottom";
            panelPicBottom.Size = new System.Drawing.Size(1293, 17);
            panelPicBottom.TabIndex = 5;
            // 
            // hBDetailPic
            // 
            hBDetailPic.Anchor =  System.Windows.Forms.AnchorStyles.Left |  System.Windows.Forms.AnchorStyles.Right;
            hBDetailPic.Location = new System.Drawing.Point(116, 0);
            hBDetailPic.Name = "hBDetailPic";
            hBDetailPic.Size = new System.Drawing.Size(1177, 17);
            hBDetailPic.TabIndex = 5;
            hBDetailPic.ValueChanged += hBDetailPic_ValueChanged;
            // 
            // panelPicTop
            // 
            panelPicTop.Controls.Add(picBoxTop);
            panelPicTop.Dock = System.Windows.Forms.DockStyle.Top;
            panelPicTop.Location = new System.Drawing.Point(4, 59);
            panelPicTop.Name = "panelPicTop";
            panelPicTop.Size = new System.Drawing.Size(1293, 26);
            panelPicTop.TabIndex = 3;
            // 
            // picBoxTop
            // 
            picBoxTop.Dock = System.Windows.Forms.DockStyle.Fill;
            picBoxTop.Location = new System.Drawing.Point(0, 0);
            picBoxTop.Name = "picBoxTop";
            picBoxTop.Size = new System.Drawing.Size(1293, 26);
            picBoxTop.TabIndex = 0;
            picBoxTop.TabStop = false;
            picBoxTop.Paint += picBoxTop_Paint;
            picBoxTop.MouseMove += picBoxTop_MouseMove;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.AutoSize = true;
            flowLayoutPanel1.Controls.Add(labelDateTime);
            flowLayoutPanel1.Controls.Add(labelPress);
            flowLayoutPanel1.Controls.Add(labelLV);
            flowLayoutPanel1.Controls.Add(labelSpo);
            flowLayoutPanel1.Controls.Add(labelPR);
            flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            flowLayoutPanel1.Location = new System.Drawing.Point(4, 5);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(10);
            flowLayoutPanel1.Size = new System.Drawing.Size(1293, 54);
            flowLayoutPanel1.TabIndex = 2;
            flowLayoutPanel1.MouseMove += flowLayoutPanel1_MouseMove;
            // 
            // labelDateTime
            // 
            labelDateTime.AutoSize = true;
            labelDateTime.Font = new System.Drawing.Font("宋体", 10F);
            labelDateTime.Location = new System.Drawing.Point(20, 20);
            labelDateTime.Margin = new System.Windows.Forms.Padding(10, 10, 50, 10);
            labelDateTime.Name = "labelDateTime";
            labelDateTime.Size = new System.Drawing.Size(161, 14);
            labelDateTime.TabIndex = 0;
            labelDateTime.Text = "时间：2016/09/06 09:56";
            // 
            // labelPress
            // 
            labelPress.AutoSize = true;
            labelPress.Font = new System.Drawing.Font("宋体", 10F);
            labelPress.Location = new System.Drawing.Point(241, 20);
            labelPress.Margin = new System.Windows.Forms.Padding(10, 10, 15, 10);
            labelPress.Name = "labelPress";
            labelPress.Size = new System.Drawing.Size(63, 14);
            labelPress.TabIndex = 2;
            labelPress.Text = "压力：--";
            // 
            // labelLV
            // 
            labelLV.AutoSize = true;
            labelLV.Font = new System.Drawing.Font("宋体", 10F);
            labelLV.Location = new System.Drawing.Point(329, 20);
            labelLV.Margin = new System.Windows.Forms.Padding(10);
            labelLV.Name = "labelLV";
            labelLV.Size = new System.Drawing.Size(77, 14);
            labelLV.TabIndex = 3;
            labelLV.Text = "漏气量：--";
            // 
            // labelSpo
            // 
            labelSpo.AutoSize = true;
            labelSpo.Font = new System.Drawing.Font("宋体", 10F);
            labelSpo.Location = new System.Drawing.Point(426, 20);
            labelSpo.Margin = new System.Windows.Forms.Padding(10);
            labelSpo.Name = "labelSpo";
            labelSpo.Size = new System.Drawing.Size(63, 14);
            labelSpo.TabIndex = 8;
            labelSpo.Text = "血氧：--";
            // 
            // labelPR
            // 
            labelPR.AutoSize = true;
            labelPR.Font = new System.Drawing.Font("宋体", 10F);
            labelPR.Location = new System.Drawing.Point(509, 20);
            labelPR.Margin = new System.Windows.Forms.Padding(10);
            labelPR.Name = "labelPR";
            labelPR.Size = new System.Drawing.Size(63, 14);
            labelPR.TabIndex = 9;
            labelPR.Text = "脉率：--";
            // 
            // tbpTendencyChart
            // 
            tbpTendencyChart.Controls.Add(panel36);
            tbpTendencyChart.Controls.Add(picBoxstatistics);
            tbpTendencyChart.Location = new System.Drawing.Point(4, 29);
            tbpTendencyChart.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            tbpTendencyChart.Name = "tbpTendencyChart";
            tbpTendencyChart.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            tbpTendencyChart.Size = new System.Drawing.Size(1301, 725);
            tbpTendencyChart.TabIndex = 3;
            tbpTendencyChart.Text = "趋势图";
            tbpTendencyChart.UseVisualStyleBackColor = true;
            // 
            // panel36
            // 
            panel36.BackColor = System.Drawing.SystemColors.Control;
            panel36.Controls.Add(hbarstatistics);
            panel36.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel36.Location = new System.Drawing.Point(4, 700);
            panel36.Margin = new System.Windows.Forms.Padding(0);
            panel36.Name = "panel36";
            panel36.Size = new System.Drawing.Size(1293, 20);
            panel36.TabIndex = 4;
            // 
            // hbarstatistics
            // 
            hbarstatistics.Anchor =  System.Windows.Forms.AnchorStyles.Left |  System.Windows.Forms.AnchorStyles.Right;
            hbarstatistics.Location = new System.Drawing.Point(125, 1);
            hbarstatistics.Name = "hbarstatistics";
            hbarstatistics.Size = new System.Drawing.Size(1159, 17);
            hbarstatistics.TabIndex = 1;
            hbarstatistics.ValueChanged += hbarstatistics_ValueChanged;
            // 
            // picBoxstatistics
            // 
            picBoxstatistics.Dock = System.Windows.Forms.DockStyle.Fill;
            picBoxstatistics.Location = new System.Drawing.Point(4, 5);
            picBoxstatistics.Margin = new System.Windows.Forms.Padding(0);
            picBoxstatistics.Name = "picBoxstatistics";
            picBoxstatistics.Size = new System.Drawing.Size(1293, 715);
            picBoxstatistics.TabIndex = 3;
            picBoxstatistics.TabStop = false;
            picBoxstatistics.Paint += picBoxstatistics_Paint;
            // 
            // splitter1
            // 
            splitter1.BackColor = System.Drawing.SystemColors.Control;
            splitter1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            splitter1.Location = new System.Drawing.Point(227, 8);
            splitter1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            splitter1.Name = "splitter1";
            splitter1.Size = new System.Drawing.Size(5, 758);
            splitter1.TabIndex = 10;
            splitter1.TabStop = false;
            // 
            // panel2
            // 
            panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel2.Controls.Add(panel1);
            panel2.Controls.Add(panel7);
            panel2.Controls.Add(panel8);
            panel2.Dock = System.Windows.Forms.DockStyle.Left;
            panel2.Location = new System.Drawing.Point(7, 8);
            panel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(220, 758);
            panel2.TabIndex = 9;
            // 
            // panel1
            // 
            panel1.Controls.Add(treeViewDate);
            panel1.Controls.Add(lblLeftDate);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(218, 407);
            panel1.TabIndex = 1;
            // 
            // treeViewDate
            // 
            treeViewDate.Dock = System.Windows.Forms.DockStyle.Fill;
            treeViewDate.HideSelection = false;
            treeViewDate.Location = new System.Drawing.Point(0, 26);
            treeViewDate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            treeViewDate.Name = "treeViewDate";
            treeViewDate.Size = new System.Drawing.Size(218, 381);
            treeViewDate.TabIndex = 3;
            treeViewDate.BeforeSelect += treeViewDate_BeforeSelect;
            treeViewDate.AfterSelect += treeViewDate_AfterSelect;
            // 
            // lblLeftDate
            // 
            lblLeftDate.BackColor = System.Drawing.Color.FromArgb(46, 58, 74);
            lblLeftDate.Dock = System.Windows.Forms.DockStyle.Top;
            lblLeftDate.ForeColor = System.Drawing.Color.White;
            lblLeftDate.Location = new System.Drawing.Point(0, 0);
            lblLeftDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblLeftDate.Name = "lblLeftDate";
            lblLeftDate.Padding = new System.Windows.Forms.Padding(7, 0, 7, 0);
            lblLeftDate.Size = new System.Drawing.Size(218, 26);
            lblLeftDate.TabIndex = 2;
            lblLeftDate.Text = "日期";
            lblLeftDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel7
            // 
            panel7.Controls.Add(lblAge);
            panel7.Controls.Add(lblSex);
            panel7.Controls.Add(lblName);
            panel7.Controls.Add(lblLeftPatientInfo);
            panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel7.Location = new System.Drawing.Point(0, 407);
            panel7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            panel7.Name = "panel7";
            panel7.Size = new System.Drawing.Size(218, 178);
            panel7.TabIndex = 2;
            // 
            // lblAge
            // 
            lblAge.AutoSize = true;
            lblAge.Location = new System.Drawing.Point(16, 131);
            lblAge.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblAge.Name = "lblAge";
            lblAge.Size = new System.Drawing.Size(51, 20);
            lblAge.TabIndex = 3;
            lblAge.Text = "年龄：";
            // 
            // lblSex
            // 
            lblSex.AutoSize = true;
            lblSex.Location = new System.Drawing.Point(16, 87);
            lblSex.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblSex.Name = "lblSex";
            lblSex.Size = new System.Drawing.Size(51, 20);
            lblSex.TabIndex = 2;
            lblSex.Text = "性别：";
            // 
            // lblName
            // 
            lblName.AutoSize = true;
            lblName.Location = new System.Drawing.Point(16, 47);
            lblName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblName.Name = "lblName";
            lblName.Size = new System.Drawing.Size(51, 20);
            lblName.TabIndex = 1;
            lblName.Text = "姓名：";
            // 
            // lblLeftPatientInfo
            // 
            lblLeftPatientInfo.BackColor = System.Drawing.Color.FromArgb(46, 58, 74);
            lblLeftPatientInfo.Dock = System.Windows.Forms.DockStyle.Top;
            lblLeftPatientInfo.ForeColor = System.Drawing.Color.White;
            lblLeftPatientInfo.Location = new System.Drawing.Point(0, 0);
            lblLeftPatientInfo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblLeftPatientInfo.Name = "lblLeftPatientInfo";
            lblLeftPatientInfo.Padding = new System.Windows.Forms.Padding(7, 0, 7, 0);
            lblLeftPatientInfo.Size = new System.Drawing.Size(218, 26);
            lblLeftPatientInfo.TabIndex = 0;
            lblLeftPatientInfo.Text = "用户信息";
            lblLeftPatientInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel8
            // 
            panel8.Controls.Add(lblSN);
            panel8.Controls.Add(lblType);
            panel8.Controls.Add(lblDeviceInfo);
            panel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel8.Location = new System.Drawing.Point(0, 585);
            panel8.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            panel8.Name = "panel8";
            panel8.Size = new System.Drawing.Size(218, 171);
            panel8.TabIndex = 3;
            // 
            // lblSN
            // 
            lblSN.AutoSize = true;
            lblSN.Location = new System.Drawing.Point(13, 103);
            lblSN.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblSN.Name = "lblSN";
            lblSN.Size = new System.Drawing.Size(42, 20);
            lblSN.TabIndex = 3;
            lblSN.Text = "SN：";
            // 
            // lblType
            // 
            lblType.AutoSize = true;
            lblType.Location = new System.Drawing.Point(13, 58);
            lblType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblType.Name = "lblType";
            lblType.Size = new System.Drawing.Size(51, 20);
            lblType.TabIndex = 2;
            lblType.Text = "型号：";
            // 
            // lblDeviceInfo
            // 
            lblDeviceInfo.BackColor = System.Drawing.Color.FromArgb(46, 58, 74);
            lblDeviceInfo.Dock = System.Windows.Forms.DockStyle.Top;
            lblDeviceInfo.ForeColor = System.Drawing.Color.White;
            lblDeviceInfo.Location = new System.Drawing.Point(0, 0);
            lblDeviceInfo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblDeviceInfo.Name = "lblDeviceInfo";
            lblDeviceInfo.Padding = new System.Windows.Forms.Padding(7, 0, 7, 0);
            lblDeviceInfo.Size = new System.Drawing.Size(218, 26);
            lblDeviceInfo.TabIndex = 1;
            lblDeviceInfo.Text = "设备信息";
            lblDeviceInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmDataDetailOfSingle
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1548, 774);
            Controls.Add(panel3);
            Controls.Add(splitter1);
            Controls.Add(panel2);
            Font = new System.Drawing.Font("微软雅黑", 10.5F);
            Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            Name = "FrmDataDetailOfSingle";
            Padding = new System.Windows.Forms.Padding(7, 8, 7, 8);
            Text = "数据图表";
            FormClosing += FrmDataDetailOfSingle_FormClosing;
            Load += FrmSingleDataDetail_Load;
            panel3.ResumeLayout(false);
            tabControl1.ResumeLayout(false);
            tbpStatistical.ResumeLayout(false);
            tbpStatistical.PerformLayout();
            panelSelectType.ResumeLayout(false);
            panelSelectType.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            panel44.ResumeLayout(false);
            panel44.PerformLayout();
            panel43.ResumeLayout(false);
            panel43.PerformLayout();
            panel42.ResumeLayout(false);
            panel42.PerformLayout();
            panel26.ResumeLayout(false);
            panel26.PerformLayout();
            panel25.ResumeLayout(false);
            panel25.PerformLayout();
            panel24.ResumeLayout(false);
            panel24.PerformLayout();
            panel23.ResumeLayout(false);
            panel23.PerformLayout();
            panel10.ResumeLayout(false);
            panel49.ResumeLayout(false);
            panel50.ResumeLayout(false);
            panel50.PerformLayout();
            panel9.ResumeLayout(false);
            panel47.ResumeLayout(false);
            panel48.ResumeLayout(false);
            panel48.PerformLayout();
            panel6.ResumeLayout(false);
            panel46.ResumeLayout(false);
            panel45.ResumeLayout(false);
            panel45.PerformLayout();
            panel12.ResumeLayout(false);
            panel13.ResumeLayout(false);
            panel14.ResumeLayout(false);
            panel19.ResumeLayout(false);
            panel20.ResumeLayout(false);
            panel21.ResumeLayout(false);
            panel21.PerformLayout();
            panel22.ResumeLayout(false);
            panel22.PerformLayout();
            panel11.ResumeLayout(false);
            panel15.ResumeLayout(false);
            panel17.ResumeLayout(false);
            panel17.PerformLayout();
            panel16.ResumeLayout(false);
            panel16.PerformLayout();
            panel18.ResumeLayout(false);
            panel37.ResumeLayout(false);
            panel37.PerformLayout();
            panel28.ResumeLayout(false);
            panel28.PerformLayout();
            panel27.ResumeLayout(false);
            panel29.ResumeLayout(false);
            panel29.PerformLayout();
            panel30.ResumeLayout(false);
            panel31.ResumeLayout(false);
            panel31.PerformLayout();
            panel39.ResumeLayout(false);
            panel39.PerformLayout();
            panel32.ResumeLayout(false);
            panel34.ResumeLayout(false);
            panel34.PerformLayout();
            panel40.ResumeLayout(false);
            panel40.PerformLayout();
            panel33.ResumeLayout(false);
            panel35.ResumeLayout(false);
            panel35.PerformLayout();
            panel41.ResumeLayout(false);
            panel41.PerformLayout();
            panelDays.ResumeLayout(false);
            panelDays.PerformLayout();
            tbpProfile.ResumeLayout(false);
            panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            panel5.ResumeLayout(false);
            panel38.ResumeLayout(false);
            panelStatistics.ResumeLayout(false);
            panelStatistics.PerformLayout();
            panel73.ResumeLayout(false);
            panel73.PerformLayout();
            tbpDetailChart.ResumeLayout(false);
            tbpDetailChart.PerformLayout();
            panelPicBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)picBoxDetail).EndInit();
            panelPicBottom.ResumeLayout(false);
            panelPicTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)picBoxTop).EndInit();
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel1.PerformLayout();
            tbpTendencyChart.ResumeLayout(false);
            panel36.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)picBoxstatistics).EndInit();
            panel2.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel7.ResumeLayout(false);
            panel7.PerformLayout();
            panel8.ResumeLayout(false);
            panel8.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}

namespace Melratix.BreathCare.WinForm
{
    partial class FrmReportQueryOfDouble
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReportQueryOfDouble));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbxDigest = new System.Windows.Forms.CheckBox();
            this.cbxDetailData = new System.Windows.Forms.CheckBox();
            this.cbxLongData = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.rbtRepTitleCus = new System.Windows.Forms.RadioButton();
            this.rbtRepTitleDef = new System.Windows.Forms.RadioButton();
            this.txtRepTitleCus = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ucBreathPicker = new Melratix.BreathCare.Controls.ucBreathPicker();
            this.panelSelectType = new System.Windows.Forms.FlowLayoutPanel();
            this.rbEach = new System.Windows.Forms.RadioButton();
            this.rbDay = new System.Windows.Forms.RadioButton();
            this.lblSp = new System.Windows.Forms.Label();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.panelDays = new System.Windows.Forms.FlowLayoutPanel();
            this.btn7Day = new System.Windows.Forms.Button();
            this.btn30Day = new System.Windows.Forms.Button();
            this.btn90Day = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panelSelectType.SuspendLayout();
            this.panelDays.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbxDigest);
            this.groupBox1.Controls.Add(this.cbxDetailData);
            this.groupBox1.Controls.Add(this.cbxLongData);
            this.groupBox1.Location = new System.Drawing.Point(16, 228);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(756, 110);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "报表内容";
            // 
            // cbxDigest
            // 
            this.cbxDigest.AutoSize = true;
            this.cbxDigest.Checked = true;
            this.cbxDigest.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxDigest.Enabled = false;
            this.cbxDigest.Location = new System.Drawing.Point(28, 30);
            this.cbxDigest.Name = "cbxDigest";
            this.cbxDigest.Size = new System.Drawing.Size(56, 24);
            this.cbxDigest.TabIndex = 0;
            this.cbxDigest.Text = "摘要";
            this.cbxDigest.UseVisualStyleBackColor = true;
            // 
            // cbxDetailData
            // 
            this.cbxDetailData.AutoSize = true;
            this.cbxDetailData.Location = new System.Drawing.Point(28, 64);
            this.cbxDetailData.Name = "cbxDetailData";
            this.cbxDetailData.Size = new System.Drawing.Size(84, 24);
            this.cbxDetailData.TabIndex = 2;
            this.cbxDetailData.Text = "详细信息";
            this.cbxDetailData.UseVisualStyleBackColor = true;
            // 
            // cbxLongData
            // 
            this.cbxLongData.AutoSize = true;
            this.cbxLongData.Location = new System.Drawing.Point(235, 25);
            this.cbxLongData.Name = "cbxLongData";
            this.cbxLongData.Size = new System.Drawing.Size(84, 24);
            this.cbxLongData.TabIndex = 1;
            this.cbxLongData.Text = "长期信息";
            this.cbxLongData.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(593, 347);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(77, 33);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "确定";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(694, 347);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(77, 33);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(3, 69);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(135, 20);
            this.label10.TabIndex = 4;
            this.label10.Text = "日期区间选择：";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.rbtRepTitleCus);
            this.panel4.Controls.Add(this.rbtRepTitleDef);
            this.panel4.Controls.Add(this.txtRepTitleCus);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(784, 57);
            this.panel4.TabIndex = 10;
            // 
            // rbtRepTitleCus
            // 
            this.rbtRepTitleCus.Location = new System.Drawing.Point(159, 16);
            this.rbtRepTitleCus.Name = "rbtRepTitleCus";
            this.rbtRepTitleCus.Size = new System.Drawing.Size(69, 29);
            this.rbtRepTitleCus.TabIndex = 8;
            this.rbtRepTitleCus.Text = "自定义";
            this.rbtRepTitleCus.UseVisualStyleBackColor = true;
            // 
            // rbtRepTitleDef
            // 
            this.rbtRepTitleDef.Checked = true;
            this.rbtRepTitleDef.Location = new System.Drawing.Point(92, 15);
            this.rbtRepTitleDef.Name = "rbtRepTitleDef";
            this.rbtRepTitleDef.Size = new System.Drawing.Size(61, 29);
            this.rbtRepTitleDef.TabIndex = 7;
            this.rbtRepTitleDef.TabStop = true;
            this.rbtRepTitleDef.Text = "默认";
            this.rbtRepTitleDef.UseVisualStyleBackColor = true;
            this.rbtRepTitleDef.CheckedChanged += new System.EventHandler(this.rbtRepTitleDef_CheckedChanged);
            // 
            // txtRepTitleCus
            // 
            this.txtRepTitleCus.Location = new System.Drawing.Point(229, 18);
            this.txtRepTitleCus.Name = "txtRepTitleCus";
            this.txtRepTitleCus.Size = new System.Drawing.Size(320, 26);
            this.txtRepTitleCus.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 20);
            this.label2.TabIndex = 5;
            this.label2.Text = "报告标题：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucBreathPicker
            // 
            this.ucBreathPicker.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucBreathPicker.Location = new System.Drawing.Point(137, 106);
            this.ucBreathPicker.Margin = new System.Windows.Forms.Padding(4);
            this.ucBreathPicker.Name = "ucBreathPicker";
            this.ucBreathPicker.Size = new System.Drawing.Size(353, 30);
            this.ucBreathPicker.TabIndex = 11;
            // 
            // panelSelectType
            // 
            this.panelSelectType.Controls.Add(this.rbEach);
            this.panelSelectType.Controls.Add(this.rbDay);
            this.panelSelectType.Location = new System.Drawing.Point(141, 63);
            this.panelSelectType.Name = "panelSelectType";
            this.panelSelectType.Size = new System.Drawing.Size(630, 34);
            this.panelSelectType.TabIndex = 18;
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
            // lblSp
            // 
            this.lblSp.AutoSize = true;
            this.lblSp.Location = new System.Drawing.Point(306, 144);
            this.lblSp.Name = "lblSp";
            this.lblSp.Size = new System.Drawing.Size(19, 20);
            this.lblSp.TabIndex = 25;
            this.lblSp.Text = "~";
            // 
            // dtpEnd
            // 
            this.dtpEnd.Location = new System.Drawing.Point(331, 141);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(159, 26);
            this.dtpEnd.TabIndex = 24;
            this.dtpEnd.ValueChanged += new System.EventHandler(this.dtpEnd_ValueChanged);
            // 
            // dtpStart
            // 
            this.dtpStart.Location = new System.Drawing.Point(141, 141);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(159, 26);
            this.dtpStart.TabIndex = 23;
            this.dtpStart.ValueChanged += new System.EventHandler(this.dtpStart_ValueChanged);
            // 
            // panelDays
            // 
            this.panelDays.Controls.Add(this.btn7Day);
            this.panelDays.Controls.Add(this.btn30Day);
            this.panelDays.Controls.Add(this.btn90Day);
            this.panelDays.Location = new System.Drawing.Point(138, 173);
            this.panelDays.Name = "panelDays";
            this.panelDays.Size = new System.Drawing.Size(633, 49);
            this.panelDays.TabIndex = 26;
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
            // FrmReportQueryOfDouble
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 392);
            this.Controls.Add(this.ucBreathPicker);
            this.Controls.Add(this.lblSp);
            this.Controls.Add(this.dtpEnd);
            this.Controls.Add(this.dtpStart);            
            this.Controls.Add(this.panelSelectType);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);            
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panelDays);           
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmReportQueryOfDouble";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "设备报表内容";
            this.Load += new System.EventHandler(this.FrmCustomizeReport_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panelSelectType.ResumeLayout(false);
            this.panelSelectType.PerformLayout();
            this.panelDays.ResumeLayout(false);
            this.panelDays.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.CheckBox cbxDetailData;
        private System.Windows.Forms.CheckBox cbxLongData;
        private System.Windows.Forms.CheckBox cbxDigest;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtRepTitleCus;
        private System.Windows.Forms.RadioButton rbtRepTitleCus;
        private System.Windows.Forms.RadioButton rbtRepTitleDef;
        private Controls.ucBreathPicker ucBreathPicker;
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
    }
}

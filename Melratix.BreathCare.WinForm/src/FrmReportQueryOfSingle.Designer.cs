namespace Melratix.BreathCare.WinForm
{
    partial class FrmReportQueryOfSingle
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbxDigest = new System.Windows.Forms.CheckBox();
            this.cbxLongData = new System.Windows.Forms.CheckBox();
            this.cbxDetailData = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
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
            this.label2 = new System.Windows.Forms.Label();
            this.rbtRepTitleDef = new System.Windows.Forms.RadioButton();
            this.rbtRepTitleCus = new System.Windows.Forms.RadioButton();
            this.txtRepTitleCus = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.panelTitle = new System.Windows.Forms.Panel();
            this.groupBox1.SuspendLayout();
            this.panelTitle.SuspendLayout();
            this.panelDays.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbxDigest);
            this.groupBox1.Controls.Add(this.cbxLongData);
            this.groupBox1.Controls.Add(this.cbxDetailData);
            this.groupBox1.Location = new System.Drawing.Point(20, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(540, 60);
            // 
            // cbxDigest
            // 
            this.cbxDigest.AutoSize = true;
            this.cbxDigest.Location = new System.Drawing.Point(20, 25);
            this.cbxDigest.Name = "cbxDigest";
            // 
            // cbxLongData
            // 
            this.cbxLongData.AutoSize = true;
            this.cbxLongData.Location = new System.Drawing.Point(190, 25);
            this.cbxLongData.Name = "cbxLongData";
            // 
            // cbxDetailData
            // 
            this.cbxDetailData.AutoSize = true;
            this.cbxDetailData.Location = new System.Drawing.Point(360, 25);
            this.cbxDetailData.Name = "cbxDetailData";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(20, 90);
            this.label10.Name = "label10";
            this.label10.AutoSize = true;
            // 
            // rbEach
            // 
            this.rbEach.Location = new System.Drawing.Point(180, 88);
            this.rbEach.Name = "rbEach";
            this.rbEach.AutoSize = true;
            this.rbEach.CheckedChanged += new System.EventHandler(this.rbEach_CheckedChanged);
            // 
            // rbDay
            // 
            this.rbDay.Location = new System.Drawing.Point(340, 88);
            this.rbDay.Name = "rbDay";
            this.rbDay.AutoSize = true;
            // 
            // ucBreathPicker
            // 
            this.ucBreathPicker.Location = new System.Drawing.Point(180, 120);
            this.ucBreathPicker.Name = "ucBreathPicker";
            this.ucBreathPicker.Size = new System.Drawing.Size(380, 30);
            // 
            // dtpStart
            // 
            this.dtpStart.Location = new System.Drawing.Point(180, 122);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpStart.Size = new System.Drawing.Size(150, 21);
            this.dtpStart.ValueChanged += new System.EventHandler(this.dtpStart_ValueChanged);
            // 
            // lblSp
            // 
            this.lblSp.Location = new System.Drawing.Point(335, 125);
            this.lblSp.Name = "lblSp";
            this.lblSp.AutoSize = true;
            this.lblSp.Text = "~";
            // 
            // dtpEnd
            // 
            this.dtpEnd.Location = new System.Drawing.Point(355, 122);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEnd.Size = new System.Drawing.Size(150, 21);
            this.dtpEnd.ValueChanged += new System.EventHandler(this.dtpStart_ValueChanged);
            // 
            // panelDays
            // 
            this.panelDays.Location = new System.Drawing.Point(176, 155);
            this.panelDays.Name = "panelDays";
            this.panelDays.Controls.Add(this.btn7Day);
            this.panelDays.Controls.Add(this.btn30Day);
            this.panelDays.Controls.Add(this.btn90Day);
            this.panelDays.Size = new System.Drawing.Size(384, 36);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(20, 210);
            this.label2.Name = "label2";
            this.label2.AutoSize = true;
            // 
            // panelTitle
            // 
            this.panelTitle.Controls.Add(this.rbtRepTitleDef);
            this.panelTitle.Controls.Add(this.rbtRepTitleCus);
            this.panelTitle.Location = new System.Drawing.Point(170, 200);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(390, 30);
            // 
            // rbtRepTitleDef
            // 
            this.rbtRepTitleDef.Location = new System.Drawing.Point(10, 6);
            this.rbtRepTitleDef.Name = "rbtRepTitleDef";
            this.rbtRepTitleDef.AutoSize = true;
            // 
            // rbtRepTitleCus
            // 
            this.rbtRepTitleCus.Location = new System.Drawing.Point(130, 6);
            this.rbtRepTitleCus.Name = "rbtRepTitleCus";
            this.rbtRepTitleCus.AutoSize = true;
            this.rbtRepTitleCus.CheckedChanged += new System.EventHandler(this.rbtRepTitleCus_CheckedChanged);
            // 
            // txtRepTitleCus
            // 
            this.txtRepTitleCus.Location = new System.Drawing.Point(180, 238);
            this.txtRepTitleCus.Name = "txtRepTitleCus";
            this.txtRepTitleCus.Size = new System.Drawing.Size(380, 21);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(340, 290);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 30);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(460, 290);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 30);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btn7Day
            // 
            this.btn7Day.Name = "btn7Day";
            this.btn7Day.Size = new System.Drawing.Size(120, 28);
            this.btn7Day.Click += new System.EventHandler(this.btn7Day_Click);
            // 
            // btn30Day
            // 
            this.btn30Day.Name = "btn30Day";
            this.btn30Day.Size = new System.Drawing.Size(120, 28);
            this.btn30Day.Click += new System.EventHandler(this.btn30Day_Click);
            // 
            // btn90Day
            // 
            this.btn90Day.Name = "btn90Day";
            this.btn90Day.Size = new System.Drawing.Size(120, 28);
            this.btn90Day.Click += new System.EventHandler(this.btn90Day_Click);
            // 
            // FrmReportQueryOfSingle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(580, 340);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.rbEach);
            this.Controls.Add(this.rbDay);
            this.Controls.Add(this.ucBreathPicker);
            this.Controls.Add(this.dtpStart);
            this.Controls.Add(this.lblSp);
            this.Controls.Add(this.dtpEnd);
            this.Controls.Add(this.panelDays);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtRepTitleCus);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panelTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FrmReportQueryOfSingle";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "单水平报表内容";
            this.Load += new System.EventHandler(this.FrmReportQueryOfSingle_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panelDays.ResumeLayout(false);
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox cbxDigest;
        private System.Windows.Forms.CheckBox cbxLongData;
        private System.Windows.Forms.CheckBox cbxDetailData;
        private System.Windows.Forms.Label label10;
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
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton rbtRepTitleDef;
        private System.Windows.Forms.RadioButton rbtRepTitleCus;
        private System.Windows.Forms.TextBox txtRepTitleCus;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Panel panelTitle;
    }
}

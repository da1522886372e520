namespace Melratix.BreathCare.WinForm
{
    partial class FrmSelectBreathType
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
            this.btnDoubleSelect = new System.Windows.Forms.Button();
            this.btnSingleSelect = new System.Windows.Forms.Button();
            this.lbltips = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnDoubleSelect
            // 
            this.btnDoubleSelect.AutoSize = true;
            this.btnDoubleSelect.Location = new System.Drawing.Point(30, 63);
            this.btnDoubleSelect.Name = "btnDoubleSelect";
            this.btnDoubleSelect.Size = new System.Drawing.Size(190, 47);
            this.btnDoubleSelect.TabIndex = 2;
            this.btnDoubleSelect.Text = "请选择双水平文件夹";
            this.btnDoubleSelect.UseVisualStyleBackColor = true;
            this.btnDoubleSelect.Click += new System.EventHandler(this.btnSelect_Click);
            this.btnDoubleSelect.MouseLeave += new System.EventHandler(this.btnDoubleSelect_MouseLeave);
            this.btnDoubleSelect.MouseHover += new System.EventHandler(this.btnDoubleSelect_MouseHover);
            // 
            // btnSingleSelect
            // 
            this.btnSingleSelect.AutoSize = true;
            this.btnSingleSelect.Location = new System.Drawing.Point(260, 63);
            this.btnSingleSelect.Name = "btnSingleSelect";
            this.btnSingleSelect.Size = new System.Drawing.Size(190, 47);
            this.btnSingleSelect.TabIndex = 3;
            this.btnSingleSelect.Text = "单水平呼吸机";
            this.btnSingleSelect.UseVisualStyleBackColor = true;
            this.btnSingleSelect.Click += new System.EventHandler(this.btnSingleSelect_Click);
            this.btnSingleSelect.MouseLeave += new System.EventHandler(this.btnSingleSelect_MouseLeave);
            this.btnSingleSelect.MouseHover += new System.EventHandler(this.btnSingleSelect_MouseHover);
            // 
            // lbltips
            // 
            this.lbltips.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbltips.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lbltips.Location = new System.Drawing.Point(5, 0);
            this.lbltips.Name = "lbltips";
            this.lbltips.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.lbltips.Size = new System.Drawing.Size(475, 49);
            this.lbltips.TabIndex = 4;
            this.lbltips.Text = "提示：选择 SD 卡或电脑中双水平（ Bi-level）呼吸机导出";
            this.lbltips.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lbltips.Visible = false;
            this.lbltips.Click += new System.EventHandler(this.lbltips_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lbltips);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 155);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.panel1.Size = new System.Drawing.Size(480, 49);
            this.panel1.TabIndex = 5;
            // 
            // FrmSelectBreathType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 204);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnSingleSelect);
            this.Controls.Add(this.btnDoubleSelect);
            this.Name = "FrmSelectBreathType";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "请选择呼吸机类型";
            this.Load += new System.EventHandler(this.FrmSelectBreathType_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btnDoubleSelect;
        private System.Windows.Forms.Button btnSingleSelect;
        private System.Windows.Forms.Label lbltips;
        private System.Windows.Forms.Panel panel1;
    }
}

namespace Melratix.BreathCare.WinForm
{
    partial class frmArgHistoryOfThirdSingle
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
            this.dgvArgHistory = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvArgHistory)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvArgHistory
            // 
            this.dgvArgHistory.AllowUserToAddRows = false;
            this.dgvArgHistory.AllowUserToDeleteRows = false;
            this.dgvArgHistory.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvArgHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvArgHistory.Location = new System.Drawing.Point(0, 0);
            this.dgvArgHistory.Name = "dgvArgHistory";
            this.dgvArgHistory.ReadOnly = true;
            this.dgvArgHistory.RowHeadersVisible = false;
            this.dgvArgHistory.Size = new System.Drawing.Size(900, 360);
            this.dgvArgHistory.TabIndex = 0;
            // 
            // frmArgHistoryOfThirdSingle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 360);
            this.Controls.Add(this.dgvArgHistory);
            this.Name = "frmArgHistoryOfThirdSingle";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "参数修改记录";
            this.Load += new System.EventHandler(this.frmArgHistoryOfThirdSingle_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvArgHistory)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView dgvArgHistory;
    }
}

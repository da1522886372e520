namespace Melratix.BreathCare.Controls
{
    partial class ucBreathPicker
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            btnShowPl = new System.Windows.Forms.Button();
            txtDateRange = new System.Windows.Forms.TextBox();
            plCheckItems = new System.Windows.Forms.FlowLayoutPanel();
            SuspendLayout();
            // 
            // btnShowPl
            // 
            btnShowPl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnShowPl.Location = new System.Drawing.Point(544, 2);
            btnShowPl.Margin = new System.Windows.Forms.Padding(4);
            btnShowPl.Name = "btnShowPl";
            btnShowPl.Size = new System.Drawing.Size(38, 27);
            btnShowPl.TabIndex = 9;
            btnShowPl.Text = "⋁";
            btnShowPl.UseVisualStyleBackColor = true;
            btnShowPl.Click += btnShowPl_Click;
            // 
            // txtDateRange
            // 
            txtDateRange.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtDateRange.Location = new System.Drawing.Point(4, 4);
            txtDateRange.Margin = new System.Windows.Forms.Padding(4);
            txtDateRange.Name = "txtDateRange";
            txtDateRange.Size = new System.Drawing.Size(542, 23);
            txtDateRange.TabIndex = 10;
            txtDateRange.TextChanged += txtDateRange_TextChanged;
            txtDateRange.DoubleClick += txtDateRange_DoubleClick;
            txtDateRange.KeyUp += txtDateRange_KeyUp;
            // 
            // plCheckItems
            // 
            plCheckItems.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            plCheckItems.AutoScroll = true;
            plCheckItems.BackColor = System.Drawing.SystemColors.ControlLightLight;
            plCheckItems.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            plCheckItems.Location = new System.Drawing.Point(4, 37);
            plCheckItems.Margin = new System.Windows.Forms.Padding(12);
            plCheckItems.Name = "plCheckItems";
            plCheckItems.Padding = new System.Windows.Forms.Padding(12, 3, 3, 3);
            plCheckItems.Size = new System.Drawing.Size(574, 132);
            plCheckItems.TabIndex = 8;
            plCheckItems.WrapContents = false;
            plCheckItems.DoubleClick += plCheckItems_DoubleClick;
            plCheckItems.MouseDown += plCheckItems_MouseDown;
            // 
            // ucBreathPicker
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.Control;
            Controls.Add(plCheckItems);
            Controls.Add(btnShowPl);
            Controls.Add(txtDateRange);
            Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            Margin = new System.Windows.Forms.Padding(4);
            Name = "ucBreathPicker";
            Size = new System.Drawing.Size(581, 181);
            Load += ucDateRange_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private System.Windows.Forms.Button btnShowPl;
        private System.Windows.Forms.TextBox txtDateRange;
        private System.Windows.Forms.FlowLayoutPanel plCheckItems;
    }
}

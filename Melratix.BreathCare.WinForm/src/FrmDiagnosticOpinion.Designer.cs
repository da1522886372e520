using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Melratix.BreathCare.WinForm
{
    partial class FrmDiagnosticOpinion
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDiagnosticOpinion));
            this.rtxDiagnostic = new System.Windows.Forms.TextBox();
            this.lblDiagnostic = new System.Windows.Forms.GroupBox();
            this.btnShowDiagnosticTemplateManger = new System.Windows.Forms.Button();
            this.dgvSearch = new System.Windows.Forms.DataGridView();
            this.clnContent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblDiagnostic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // rtxDiagnostic
            // 
            this.rtxDiagnostic.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtxDiagnostic.Location = new System.Drawing.Point(17, 34);
            this.rtxDiagnostic.Multiline = true;
            this.rtxDiagnostic.Name = "rtxDiagnostic";
            this.rtxDiagnostic.Size = new System.Drawing.Size(494, 444);
            this.rtxDiagnostic.TabIndex = 30;
            this.rtxDiagnostic.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rtxDiagnostic_MouseClick);
            this.rtxDiagnostic.TextChanged += new System.EventHandler(this.rtxDiagnostic_TextChanged);
            this.rtxDiagnostic.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rtxDiagnostic_KeyDown);
            this.rtxDiagnostic.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.rtxDiagnostic_KeyPress);
            // 
            // lblDiagnostic
            // 
            this.lblDiagnostic.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDiagnostic.Controls.Add(this.btnShowDiagnosticTemplateManger);
            this.lblDiagnostic.Controls.Add(this.dgvSearch);
            this.lblDiagnostic.Controls.Add(this.txtSearch);
            this.lblDiagnostic.Controls.Add(this.rtxDiagnostic);
            this.lblDiagnostic.Location = new System.Drawing.Point(16, 12);
            this.lblDiagnostic.Name = "lblDiagnostic";
            this.lblDiagnostic.Size = new System.Drawing.Size(955, 500);
            this.lblDiagnostic.TabIndex = 70;
            this.lblDiagnostic.TabStop = false;
            this.lblDiagnostic.Text = "诊断意见";
            // 
            // btnShowDiagnosticTemplateManger
            // 
            this.btnShowDiagnosticTemplateManger.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowDiagnosticTemplateManger.Location = new System.Drawing.Point(770, 34);
            this.btnShowDiagnosticTemplateManger.Name = "btnShowDiagnosticTemplateManger";
            this.btnShowDiagnosticTemplateManger.Size = new System.Drawing.Size(168, 33);
            this.btnShowDiagnosticTemplateManger.TabIndex = 33;
            this.btnShowDiagnosticTemplateManger.Text = "模版管理";
            this.btnShowDiagnosticTemplateManger.UseVisualStyleBackColor = true;
            this.btnShowDiagnosticTemplateManger.Click += new System.EventHandler(this.btnShowDiagnosticTemplateManger_Click);
            // 
            // dgvSearch
            // 
            this.dgvSearch.AllowUserToAddRows = false;
            this.dgvSearch.AllowUserToDeleteRows = false;
            this.dgvSearch.AllowUserToResizeRows = false;
            this.dgvSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clnContent});
            this.dgvSearch.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvSearch.Location = new System.Drawing.Point(527, 77);
            this.dgvSearch.MultiSelect = false;
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.ReadOnly = true;
            this.dgvSearch.RowTemplate.Height = 23;
            this.dgvSearch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSearch.ShowCellErrors = false;
            this.dgvSearch.ShowEditingIcon = false;
            this.dgvSearch.ShowRowErrors = false;
            this.dgvSearch.Size = new System.Drawing.Size(411, 401);
            this.dgvSearch.TabIndex = 32;
            this.dgvSearch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearch_CellDoubleClick);
            this.dgvSearch.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvSearch_RowPostPaint);
            this.dgvSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvSearch_KeyDown);
            // 
            // clnContent
            // 
            this.clnContent.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clnContent.DataPropertyName = "ItemContent";
            this.clnContent.HeaderText = "模版内容";
            this.clnContent.Name = "clnContent";
            this.clnContent.ReadOnly = true;
            // 
            // txtSearch
            // 
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearch.Location = new System.Drawing.Point(527, 37);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(237, 26);
            this.txtSearch.TabIndex = 31;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(802, 522);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 30);
            this.btnSave.TabIndex = 71;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(896, 522);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 30);
            this.btnClose.TabIndex = 72;
            this.btnClose.Text = "取消";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmDiagnosticOpinion
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(992, 566);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblDiagnostic);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FrmDiagnosticOpinion";
            this.Padding = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "诊断意见";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmDiagnosticOpinion_FormClosed);
            this.Load += new System.EventHandler(this.FrmDiagnosticOpinion_Load);
            this.lblDiagnostic.ResumeLayout(false);
            this.lblDiagnostic.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion

        private System.Windows.Forms.TextBox rtxDiagnostic;
        private GroupBox lblDiagnostic;
        private DataGridView dgvSearch;
        private TextBox txtSearch;
        private Button btnShowDiagnosticTemplateManger;
        private DataGridViewTextBoxColumn clnContent;
        private Button btnSave;
        private Button btnClose;
    }
}

namespace IntelligentPlanning.CustomControls
{
    partial class PK10CodeLineSmall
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.Pnl_CurrentCode = new System.Windows.Forms.Panel();
            this.Lbl_CurrentCode10 = new System.Windows.Forms.Label();
            this.Lbl_CurrentCode9 = new System.Windows.Forms.Label();
            this.Lbl_CurrentCode8 = new System.Windows.Forms.Label();
            this.Lbl_CurrentCode7 = new System.Windows.Forms.Label();
            this.Lbl_CurrentCode6 = new System.Windows.Forms.Label();
            this.Lbl_CurrentCode5 = new System.Windows.Forms.Label();
            this.Lbl_CurrentCode4 = new System.Windows.Forms.Label();
            this.Lbl_CurrentCode3 = new System.Windows.Forms.Label();
            this.Lbl_CurrentCode2 = new System.Windows.Forms.Label();
            this.Lbl_CurrentCode1 = new System.Windows.Forms.Label();
            this.Pnl_CurrentCode.SuspendLayout();
            this.SuspendLayout();
            // 
            // Pnl_CurrentCode
            // 
            this.Pnl_CurrentCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_CurrentCode.Controls.Add(this.Lbl_CurrentCode10);
            this.Pnl_CurrentCode.Controls.Add(this.Lbl_CurrentCode9);
            this.Pnl_CurrentCode.Controls.Add(this.Lbl_CurrentCode8);
            this.Pnl_CurrentCode.Controls.Add(this.Lbl_CurrentCode7);
            this.Pnl_CurrentCode.Controls.Add(this.Lbl_CurrentCode6);
            this.Pnl_CurrentCode.Controls.Add(this.Lbl_CurrentCode5);
            this.Pnl_CurrentCode.Controls.Add(this.Lbl_CurrentCode4);
            this.Pnl_CurrentCode.Controls.Add(this.Lbl_CurrentCode3);
            this.Pnl_CurrentCode.Controls.Add(this.Lbl_CurrentCode2);
            this.Pnl_CurrentCode.Controls.Add(this.Lbl_CurrentCode1);
            this.Pnl_CurrentCode.Dock = System.Windows.Forms.DockStyle.Left;
            this.Pnl_CurrentCode.Location = new System.Drawing.Point(0, 0);
            this.Pnl_CurrentCode.Name = "Pnl_CurrentCode";
            this.Pnl_CurrentCode.Size = new System.Drawing.Size(223, 50);
            this.Pnl_CurrentCode.TabIndex = 12;
            // 
            // Lbl_CurrentCode10
            // 
            this.Lbl_CurrentCode10.Dock = System.Windows.Forms.DockStyle.Left;
            this.Lbl_CurrentCode10.Location = new System.Drawing.Point(198, 0);
            this.Lbl_CurrentCode10.Name = "Lbl_CurrentCode10";
            this.Lbl_CurrentCode10.Size = new System.Drawing.Size(22, 48);
            this.Lbl_CurrentCode10.TabIndex = 9;
            this.Lbl_CurrentCode10.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_CurrentCode9
            // 
            this.Lbl_CurrentCode9.Dock = System.Windows.Forms.DockStyle.Left;
            this.Lbl_CurrentCode9.Location = new System.Drawing.Point(176, 0);
            this.Lbl_CurrentCode9.Name = "Lbl_CurrentCode9";
            this.Lbl_CurrentCode9.Size = new System.Drawing.Size(22, 48);
            this.Lbl_CurrentCode9.TabIndex = 8;
            this.Lbl_CurrentCode9.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_CurrentCode8
            // 
            this.Lbl_CurrentCode8.Dock = System.Windows.Forms.DockStyle.Left;
            this.Lbl_CurrentCode8.Location = new System.Drawing.Point(154, 0);
            this.Lbl_CurrentCode8.Name = "Lbl_CurrentCode8";
            this.Lbl_CurrentCode8.Size = new System.Drawing.Size(22, 48);
            this.Lbl_CurrentCode8.TabIndex = 7;
            this.Lbl_CurrentCode8.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_CurrentCode7
            // 
            this.Lbl_CurrentCode7.Dock = System.Windows.Forms.DockStyle.Left;
            this.Lbl_CurrentCode7.Location = new System.Drawing.Point(132, 0);
            this.Lbl_CurrentCode7.Name = "Lbl_CurrentCode7";
            this.Lbl_CurrentCode7.Size = new System.Drawing.Size(22, 48);
            this.Lbl_CurrentCode7.TabIndex = 6;
            this.Lbl_CurrentCode7.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_CurrentCode6
            // 
            this.Lbl_CurrentCode6.Dock = System.Windows.Forms.DockStyle.Left;
            this.Lbl_CurrentCode6.Location = new System.Drawing.Point(110, 0);
            this.Lbl_CurrentCode6.Name = "Lbl_CurrentCode6";
            this.Lbl_CurrentCode6.Size = new System.Drawing.Size(22, 48);
            this.Lbl_CurrentCode6.TabIndex = 5;
            this.Lbl_CurrentCode6.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_CurrentCode5
            // 
            this.Lbl_CurrentCode5.Dock = System.Windows.Forms.DockStyle.Left;
            this.Lbl_CurrentCode5.Location = new System.Drawing.Point(88, 0);
            this.Lbl_CurrentCode5.Name = "Lbl_CurrentCode5";
            this.Lbl_CurrentCode5.Size = new System.Drawing.Size(22, 48);
            this.Lbl_CurrentCode5.TabIndex = 4;
            this.Lbl_CurrentCode5.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_CurrentCode4
            // 
            this.Lbl_CurrentCode4.Dock = System.Windows.Forms.DockStyle.Left;
            this.Lbl_CurrentCode4.Location = new System.Drawing.Point(66, 0);
            this.Lbl_CurrentCode4.Name = "Lbl_CurrentCode4";
            this.Lbl_CurrentCode4.Size = new System.Drawing.Size(22, 48);
            this.Lbl_CurrentCode4.TabIndex = 3;
            this.Lbl_CurrentCode4.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_CurrentCode3
            // 
            this.Lbl_CurrentCode3.Dock = System.Windows.Forms.DockStyle.Left;
            this.Lbl_CurrentCode3.Location = new System.Drawing.Point(44, 0);
            this.Lbl_CurrentCode3.Name = "Lbl_CurrentCode3";
            this.Lbl_CurrentCode3.Size = new System.Drawing.Size(22, 48);
            this.Lbl_CurrentCode3.TabIndex = 2;
            this.Lbl_CurrentCode3.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_CurrentCode2
            // 
            this.Lbl_CurrentCode2.Dock = System.Windows.Forms.DockStyle.Left;
            this.Lbl_CurrentCode2.Location = new System.Drawing.Point(22, 0);
            this.Lbl_CurrentCode2.Name = "Lbl_CurrentCode2";
            this.Lbl_CurrentCode2.Size = new System.Drawing.Size(22, 48);
            this.Lbl_CurrentCode2.TabIndex = 1;
            this.Lbl_CurrentCode2.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_CurrentCode1
            // 
            this.Lbl_CurrentCode1.Dock = System.Windows.Forms.DockStyle.Left;
            this.Lbl_CurrentCode1.Location = new System.Drawing.Point(0, 0);
            this.Lbl_CurrentCode1.Name = "Lbl_CurrentCode1";
            this.Lbl_CurrentCode1.Size = new System.Drawing.Size(22, 48);
            this.Lbl_CurrentCode1.TabIndex = 0;
            this.Lbl_CurrentCode1.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PK10CodeLineSmall
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.Pnl_CurrentCode);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "PK10CodeLineSmall";
            this.Size = new System.Drawing.Size(223, 50);
            this.Pnl_CurrentCode.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel Pnl_CurrentCode;
        private System.Windows.Forms.Label Lbl_CurrentCode10;
        private System.Windows.Forms.Label Lbl_CurrentCode9;
        private System.Windows.Forms.Label Lbl_CurrentCode8;
        private System.Windows.Forms.Label Lbl_CurrentCode7;
        private System.Windows.Forms.Label Lbl_CurrentCode6;
        private System.Windows.Forms.Label Lbl_CurrentCode5;
        private System.Windows.Forms.Label Lbl_CurrentCode4;
        private System.Windows.Forms.Label Lbl_CurrentCode3;
        private System.Windows.Forms.Label Lbl_CurrentCode2;
        private System.Windows.Forms.Label Lbl_CurrentCode1;
    }
}

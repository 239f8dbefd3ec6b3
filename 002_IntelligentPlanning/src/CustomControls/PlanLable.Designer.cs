namespace IntelligentPlanning.CustomControls
{
    partial class PlanLable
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
            this.Lbl_Hint = new System.Windows.Forms.Label();
            this.Txt_Input = new System.Windows.Forms.TextBox();
            this.Ckb_Select = new System.Windows.Forms.CheckBox();
            this.Pnl_Select = new System.Windows.Forms.Panel();
            this.Pnl_ZQL = new System.Windows.Forms.Panel();
            this.Ckb_Copy = new System.Windows.Forms.CheckBox();
            this.Lbl_ZQL = new System.Windows.Forms.Label();
            this.Lbl_NoCount = new System.Windows.Forms.Label();
            this.Lbl_YesCount = new System.Windows.Forms.Label();
            this.Pnl_Select.SuspendLayout();
            this.Pnl_ZQL.SuspendLayout();
            this.SuspendLayout();
            // 
            // Lbl_Hint
            // 
            this.Lbl_Hint.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Lbl_Hint.Dock = System.Windows.Forms.DockStyle.Left;
            this.Lbl_Hint.Location = new System.Drawing.Point(66, 0);
            this.Lbl_Hint.Name = "Lbl_Hint";
            this.Lbl_Hint.Size = new System.Drawing.Size(150, 28);
            this.Lbl_Hint.TabIndex = 1;
            this.Lbl_Hint.Text = "标签";
            this.Lbl_Hint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Txt_Input
            // 
            this.Txt_Input.BackColor = System.Drawing.SystemColors.Window;
            this.Txt_Input.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Txt_Input.Location = new System.Drawing.Point(396, 0);
            this.Txt_Input.Multiline = true;
            this.Txt_Input.Name = "Txt_Input";
            this.Txt_Input.ReadOnly = true;
            this.Txt_Input.Size = new System.Drawing.Size(102, 28);
            this.Txt_Input.TabIndex = 2;
            // 
            // Ckb_Select
            // 
            this.Ckb_Select.AutoSize = true;
            this.Ckb_Select.Checked = true;
            this.Ckb_Select.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Ckb_Select.Location = new System.Drawing.Point(5, 2);
            this.Ckb_Select.Name = "Ckb_Select";
            this.Ckb_Select.Size = new System.Drawing.Size(58, 24);
            this.Ckb_Select.TabIndex = 4;
            this.Ckb_Select.Text = "群发";
            this.Ckb_Select.UseVisualStyleBackColor = true;
            // 
            // Pnl_Select
            // 
            this.Pnl_Select.Controls.Add(this.Ckb_Select);
            this.Pnl_Select.Dock = System.Windows.Forms.DockStyle.Left;
            this.Pnl_Select.Location = new System.Drawing.Point(0, 0);
            this.Pnl_Select.Name = "Pnl_Select";
            this.Pnl_Select.Size = new System.Drawing.Size(66, 28);
            this.Pnl_Select.TabIndex = 5;
            // 
            // Pnl_ZQL
            // 
            this.Pnl_ZQL.Controls.Add(this.Lbl_ZQL);
            this.Pnl_ZQL.Controls.Add(this.Lbl_NoCount);
            this.Pnl_ZQL.Controls.Add(this.Lbl_YesCount);
            this.Pnl_ZQL.Dock = System.Windows.Forms.DockStyle.Left;
            this.Pnl_ZQL.Location = new System.Drawing.Point(216, 0);
            this.Pnl_ZQL.Name = "Pnl_ZQL";
            this.Pnl_ZQL.Size = new System.Drawing.Size(180, 28);
            this.Pnl_ZQL.TabIndex = 7;
            this.Pnl_ZQL.Visible = false;
            // 
            // Ckb_Copy
            // 
            this.Ckb_Copy.Appearance = System.Windows.Forms.Appearance.Button;
            this.Ckb_Copy.AutoCheck = false;
            this.Ckb_Copy.Dock = System.Windows.Forms.DockStyle.Right;
            this.Ckb_Copy.FlatAppearance.BorderSize = 0;
            this.Ckb_Copy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ckb_Copy.Image = global::IntelligentPlanning.Properties.Resources.Copy;
            this.Ckb_Copy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Ckb_Copy.Location = new System.Drawing.Point(110, 0);
            this.Ckb_Copy.Name = "Ckb_Copy";
            this.Ckb_Copy.Size = new System.Drawing.Size(70, 28);
            this.Ckb_Copy.TabIndex = 136;
            this.Ckb_Copy.Text = "复制";
            this.Ckb_Copy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Ckb_Copy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Ckb_Copy.UseVisualStyleBackColor = true;
            this.Ckb_Copy.Click += new System.EventHandler(this.Ckb_Copy_Click);
            // 
            // Lbl_ZQL
            // 
            this.Lbl_ZQL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Lbl_ZQL.Dock = System.Windows.Forms.DockStyle.Left;
            this.Lbl_ZQL.Location = new System.Drawing.Point(100, 0);
            this.Lbl_ZQL.Name = "Lbl_ZQL";
            this.Lbl_ZQL.Size = new System.Drawing.Size(80, 28);
            this.Lbl_ZQL.TabIndex = 9;
            this.Lbl_ZQL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_NoCount
            // 
            this.Lbl_NoCount.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Lbl_NoCount.Dock = System.Windows.Forms.DockStyle.Left;
            this.Lbl_NoCount.Location = new System.Drawing.Point(50, 0);
            this.Lbl_NoCount.Name = "Lbl_NoCount";
            this.Lbl_NoCount.Size = new System.Drawing.Size(50, 28);
            this.Lbl_NoCount.TabIndex = 8;
            this.Lbl_NoCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_YesCount
            // 
            this.Lbl_YesCount.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Lbl_YesCount.Dock = System.Windows.Forms.DockStyle.Left;
            this.Lbl_YesCount.Location = new System.Drawing.Point(0, 0);
            this.Lbl_YesCount.Name = "Lbl_YesCount";
            this.Lbl_YesCount.Size = new System.Drawing.Size(50, 28);
            this.Lbl_YesCount.TabIndex = 7;
            this.Lbl_YesCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PlanLable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.Txt_Input);
            this.Controls.Add(this.Ckb_Copy);
            this.Controls.Add(this.Pnl_ZQL);
            this.Controls.Add(this.Lbl_Hint);
            this.Controls.Add(this.Pnl_Select);
            this.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "PlanLable";
            this.Size = new System.Drawing.Size(498, 28);
            this.Load += new System.EventHandler(this.PlanLable_Load);
            this.Pnl_Select.ResumeLayout(false);
            this.Pnl_Select.PerformLayout();
            this.Pnl_ZQL.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label Lbl_Hint;
        private System.Windows.Forms.TextBox Txt_Input;
        private System.Windows.Forms.CheckBox Ckb_Select;
        private System.Windows.Forms.Panel Pnl_Select;
        private System.Windows.Forms.Panel Pnl_ZQL;
        private System.Windows.Forms.Label Lbl_YesCount;
        private System.Windows.Forms.Label Lbl_ZQL;
        private System.Windows.Forms.Label Lbl_NoCount;
        private System.Windows.Forms.CheckBox Ckb_Copy;

        #endregion

        #region 变量
        public string Hint
        {
            set 
            {
                this.Lbl_Hint.Text = value;
            }
            get
            {
                return Lbl_Hint.Text;
            }
        }
        public bool Selected
        {
            set
            {
                this.Ckb_Select.Checked = value;
            }
            get
            {
                return this.Ckb_Select.Checked;
            }
        }
        /// <summary>
        /// 获取是否选择框
        /// </summary>
        public System.Windows.Forms.CheckBox GetCheckBox
        {
            get
            {
                return this.Ckb_Select;
            }
        }
        public string Value
        {
            set 
            {
                this.Txt_Input.Text = value;
            }
            get
            {
                return this.Txt_Input.Text;
            }
        }
        #endregion
    }
}

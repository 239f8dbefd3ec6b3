namespace IntelligentPlanning
{
    partial class FrmTemplate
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTemplate));
            this.Pnl_Main = new System.Windows.Forms.Panel();
            this.Egv_TemplateList = new IntelligentPlanning.ExDataGridView.ExpandGirdView(this.components);
            this.Pnl_Info1 = new System.Windows.Forms.Panel();
            this.Cbb_AuditState = new System.Windows.Forms.ComboBox();
            this.Lbl_AuditState = new System.Windows.Forms.Label();
            this.Ckb_UserID = new System.Windows.Forms.CheckBox();
            this.Txt_UserID = new System.Windows.Forms.TextBox();
            this.Lbl_UserID = new System.Windows.Forms.Label();
            this.Btn_AuditYes = new System.Windows.Forms.Button();
            this.Btn_AuditNo = new System.Windows.Forms.Button();
            this.Btn_DeleteTemplate = new System.Windows.Forms.Button();
            this.Pnl_AppName = new System.Windows.Forms.Panel();
            this.Btn_Search = new System.Windows.Forms.Button();
            this.Btn_Close = new System.Windows.Forms.Button();
            this.Cbb_AppName = new System.Windows.Forms.ComboBox();
            this.Lbl_AppName = new System.Windows.Forms.Label();
            this.Pnl_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Egv_TemplateList)).BeginInit();
            this.Pnl_Info1.SuspendLayout();
            this.Pnl_AppName.SuspendLayout();
            this.SuspendLayout();
            // 
            // Pnl_Main
            // 
            this.Pnl_Main.Controls.Add(this.Egv_TemplateList);
            this.Pnl_Main.Controls.Add(this.Pnl_Info1);
            this.Pnl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pnl_Main.Location = new System.Drawing.Point(0, 0);
            this.Pnl_Main.Name = "Pnl_Main";
            this.Pnl_Main.Size = new System.Drawing.Size(1008, 706);
            this.Pnl_Main.TabIndex = 77;
            // 
            // Egv_TemplateList
            // 
            this.Egv_TemplateList.AllowUserToAddRows = false;
            this.Egv_TemplateList.AllowUserToDeleteRows = false;
            this.Egv_TemplateList.AllowUserToResizeColumns = false;
            this.Egv_TemplateList.AllowUserToResizeRows = false;
            this.Egv_TemplateList.BackgroundColor = System.Drawing.Color.White;
            this.Egv_TemplateList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Egv_TemplateList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Egv_TemplateList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Egv_TemplateList.ColumnHeadersHeight = 30;
            this.Egv_TemplateList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Egv_TemplateList.DefaultCellStyle = dataGridViewCellStyle2;
            this.Egv_TemplateList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Egv_TemplateList.DragLineColor = System.Drawing.Color.Silver;
            this.Egv_TemplateList.ExternalVirtualMode = true;
            this.Egv_TemplateList.GridColor = System.Drawing.Color.Silver;
            this.Egv_TemplateList.HeadersCheckDefult = System.Windows.Forms.CheckState.Checked;
            this.Egv_TemplateList.Location = new System.Drawing.Point(0, 35);
            this.Egv_TemplateList.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.Egv_TemplateList.MultiSelect = false;
            this.Egv_TemplateList.Name = "Egv_TemplateList";
            this.Egv_TemplateList.RowHeadersVisible = false;
            this.Egv_TemplateList.RowNum = 17;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(232)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.Egv_TemplateList.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.Egv_TemplateList.RowTemplate.Height = 23;
            this.Egv_TemplateList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Egv_TemplateList.Size = new System.Drawing.Size(1008, 671);
            this.Egv_TemplateList.TabIndex = 75;
            this.Egv_TemplateList.VirtualMode = true;
            // 
            // Pnl_Info1
            // 
            this.Pnl_Info1.Controls.Add(this.Cbb_AppName);
            this.Pnl_Info1.Controls.Add(this.Lbl_AppName);
            this.Pnl_Info1.Controls.Add(this.Cbb_AuditState);
            this.Pnl_Info1.Controls.Add(this.Lbl_AuditState);
            this.Pnl_Info1.Controls.Add(this.Ckb_UserID);
            this.Pnl_Info1.Controls.Add(this.Txt_UserID);
            this.Pnl_Info1.Controls.Add(this.Lbl_UserID);
            this.Pnl_Info1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_Info1.Location = new System.Drawing.Point(0, 0);
            this.Pnl_Info1.Name = "Pnl_Info1";
            this.Pnl_Info1.Size = new System.Drawing.Size(1008, 35);
            this.Pnl_Info1.TabIndex = 76;
            // 
            // Cbb_AuditState
            // 
            this.Cbb_AuditState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cbb_AuditState.FormattingEnabled = true;
            this.Cbb_AuditState.Items.AddRange(new object[] {
            "全部",
            "审核中",
            "审核通过",
            "审核未过"});
            this.Cbb_AuditState.Location = new System.Drawing.Point(276, 6);
            this.Cbb_AuditState.Name = "Cbb_AuditState";
            this.Cbb_AuditState.Size = new System.Drawing.Size(120, 25);
            this.Cbb_AuditState.TabIndex = 197;
            this.Cbb_AuditState.SelectedIndexChanged += new System.EventHandler(this.Cbb_AuditState_SelectedIndexChanged);
            // 
            // Lbl_AuditState
            // 
            this.Lbl_AuditState.AutoSize = true;
            this.Lbl_AuditState.Location = new System.Drawing.Point(205, 9);
            this.Lbl_AuditState.Name = "Lbl_AuditState";
            this.Lbl_AuditState.Size = new System.Drawing.Size(68, 17);
            this.Lbl_AuditState.TabIndex = 196;
            this.Lbl_AuditState.Text = "审核状态：";
            // 
            // Ckb_UserID
            // 
            this.Ckb_UserID.Appearance = System.Windows.Forms.Appearance.Button;
            this.Ckb_UserID.FlatAppearance.BorderSize = 0;
            this.Ckb_UserID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ckb_UserID.Image = global::IntelligentPlanning.Properties.Resources.Shrink;
            this.Ckb_UserID.Location = new System.Drawing.Point(598, 6);
            this.Ckb_UserID.Name = "Ckb_UserID";
            this.Ckb_UserID.Size = new System.Drawing.Size(30, 25);
            this.Ckb_UserID.TabIndex = 195;
            this.Ckb_UserID.UseVisualStyleBackColor = true;
            this.Ckb_UserID.CheckedChanged += new System.EventHandler(this.Ckb_UserID_CheckedChanged);
            // 
            // Txt_UserID
            // 
            this.Txt_UserID.Location = new System.Drawing.Point(474, 7);
            this.Txt_UserID.Name = "Txt_UserID";
            this.Txt_UserID.Size = new System.Drawing.Size(120, 23);
            this.Txt_UserID.TabIndex = 80;
            this.Txt_UserID.TextChanged += new System.EventHandler(this.Txt_UserID_TextChanged);
            // 
            // Lbl_UserID
            // 
            this.Lbl_UserID.AutoSize = true;
            this.Lbl_UserID.Location = new System.Drawing.Point(403, 9);
            this.Lbl_UserID.Name = "Lbl_UserID";
            this.Lbl_UserID.Size = new System.Drawing.Size(68, 17);
            this.Lbl_UserID.TabIndex = 79;
            this.Lbl_UserID.Text = "用户名称：";
            // 
            // Btn_AuditYes
            // 
            this.Btn_AuditYes.Location = new System.Drawing.Point(9, 5);
            this.Btn_AuditYes.Name = "Btn_AuditYes";
            this.Btn_AuditYes.Size = new System.Drawing.Size(60, 25);
            this.Btn_AuditYes.TabIndex = 190;
            this.Btn_AuditYes.Text = "通过";
            this.Btn_AuditYes.UseVisualStyleBackColor = true;
            this.Btn_AuditYes.Click += new System.EventHandler(this.Btn_AuditYes_Click);
            // 
            // Btn_AuditNo
            // 
            this.Btn_AuditNo.Location = new System.Drawing.Point(75, 5);
            this.Btn_AuditNo.Name = "Btn_AuditNo";
            this.Btn_AuditNo.Size = new System.Drawing.Size(60, 25);
            this.Btn_AuditNo.TabIndex = 187;
            this.Btn_AuditNo.Text = "不通过";
            this.Btn_AuditNo.UseVisualStyleBackColor = true;
            this.Btn_AuditNo.Click += new System.EventHandler(this.Btn_AuditNo_Click);
            // 
            // Btn_DeleteTemplate
            // 
            this.Btn_DeleteTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Btn_DeleteTemplate.Location = new System.Drawing.Point(141, 5);
            this.Btn_DeleteTemplate.Name = "Btn_DeleteTemplate";
            this.Btn_DeleteTemplate.Size = new System.Drawing.Size(60, 25);
            this.Btn_DeleteTemplate.TabIndex = 186;
            this.Btn_DeleteTemplate.Text = "删除";
            this.Btn_DeleteTemplate.UseVisualStyleBackColor = true;
            this.Btn_DeleteTemplate.Click += new System.EventHandler(this.Btn_DeleteTemplate_Click);
            // 
            // Pnl_AppName
            // 
            this.Pnl_AppName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_AppName.Controls.Add(this.Btn_DeleteTemplate);
            this.Pnl_AppName.Controls.Add(this.Btn_AuditYes);
            this.Pnl_AppName.Controls.Add(this.Btn_AuditNo);
            this.Pnl_AppName.Controls.Add(this.Btn_Search);
            this.Pnl_AppName.Controls.Add(this.Btn_Close);
            this.Pnl_AppName.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pnl_AppName.Location = new System.Drawing.Point(0, 706);
            this.Pnl_AppName.Name = "Pnl_AppName";
            this.Pnl_AppName.Size = new System.Drawing.Size(1008, 35);
            this.Pnl_AppName.TabIndex = 76;
            // 
            // Btn_Search
            // 
            this.Btn_Search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Search.Location = new System.Drawing.Point(874, 5);
            this.Btn_Search.Name = "Btn_Search";
            this.Btn_Search.Size = new System.Drawing.Size(60, 25);
            this.Btn_Search.TabIndex = 185;
            this.Btn_Search.Text = "查询";
            this.Btn_Search.UseVisualStyleBackColor = true;
            this.Btn_Search.Click += new System.EventHandler(this.Btn_Search_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Close.Location = new System.Drawing.Point(940, 5);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(60, 25);
            this.Btn_Close.TabIndex = 184;
            this.Btn_Close.Text = "关闭";
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // Cbb_AppName
            // 
            this.Cbb_AppName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cbb_AppName.FormattingEnabled = true;
            this.Cbb_AppName.Location = new System.Drawing.Point(77, 5);
            this.Cbb_AppName.Name = "Cbb_AppName";
            this.Cbb_AppName.Size = new System.Drawing.Size(120, 25);
            this.Cbb_AppName.TabIndex = 199;
            // 
            // Lbl_AppName
            // 
            this.Lbl_AppName.AutoSize = true;
            this.Lbl_AppName.Location = new System.Drawing.Point(6, 8);
            this.Lbl_AppName.Name = "Lbl_AppName";
            this.Lbl_AppName.Size = new System.Drawing.Size(68, 17);
            this.Lbl_AppName.TabIndex = 198;
            this.Lbl_AppName.Text = "软件名称：";
            // 
            // FrmTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 741);
            this.Controls.Add(this.Pnl_Main);
            this.Controls.Add(this.Pnl_AppName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "FrmTemplate";
            this.ShowInTaskbar = true;
            this.Load += new System.EventHandler(this.FrmTemplate_Load);
            this.Pnl_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Egv_TemplateList)).EndInit();
            this.Pnl_Info1.ResumeLayout(false);
            this.Pnl_Info1.PerformLayout();
            this.Pnl_AppName.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel Pnl_AppName;
        private System.Windows.Forms.Button Btn_Close;
        private System.Windows.Forms.Panel Pnl_Main;
        private IntelligentPlanning.ExDataGridView.ExpandGirdView Egv_TemplateList;
        private System.Windows.Forms.Button Btn_Search;
        private System.Windows.Forms.Button Btn_AuditNo;
        private System.Windows.Forms.Button Btn_DeleteTemplate;
        private System.Windows.Forms.Button Btn_AuditYes;
        private System.Windows.Forms.Panel Pnl_Info1;
        private System.Windows.Forms.ComboBox Cbb_AuditState;
        private System.Windows.Forms.CheckBox Ckb_UserID;
        private System.Windows.Forms.TextBox Txt_UserID;
        private System.Windows.Forms.Label Lbl_UserID;
        private System.Windows.Forms.Label Lbl_AuditState;
        private System.Windows.Forms.ComboBox Cbb_AppName;
        private System.Windows.Forms.Label Lbl_AppName;
    }
}

namespace IntelligentPlanning {
	partial class FrmSearchFormula {
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSearchFormula));
			this.Pnl_Bottom = new System.Windows.Forms.Panel();
			this.Btn_Close = new System.Windows.Forms.Button();
			this.Btn_Apply = new System.Windows.Forms.Button();
			this.Pnl_Main = new System.Windows.Forms.Panel();
			this.Pnl_FormulaList = new System.Windows.Forms.Panel();
			this.Egv_FormulaList = new IntelligentPlanning.ExDataGridView.ExpandGirdView(this.components);
			this.Pnl_Top = new System.Windows.Forms.Panel();
			this.Pnl_TJ1 = new System.Windows.Forms.Panel();
			this.Grp_TJ1 = new System.Windows.Forms.GroupBox();
			this.Fl_SYExpect = new IntelligentPlanning.CustomControls.FormulaLine();
			this.Fl_PlanCount = new IntelligentPlanning.CustomControls.FormulaLine();
			this.Fl_CurrentLZ = new IntelligentPlanning.CustomControls.FormulaLine();
			this.Fl_MinLZ = new IntelligentPlanning.CustomControls.FormulaLine();
			this.Fl_CurrentLC = new IntelligentPlanning.CustomControls.FormulaLine();
			this.Fl_MaxLZ = new IntelligentPlanning.CustomControls.FormulaLine();
			this.Fl_MinLC = new IntelligentPlanning.CustomControls.FormulaLine();
			this.Fl_NoCount = new IntelligentPlanning.CustomControls.FormulaLine();
			this.Fl_MaxLC = new IntelligentPlanning.CustomControls.FormulaLine();
			this.Fl_ZQL = new IntelligentPlanning.CustomControls.FormulaLine();
			this.Pnl_TJ2 = new System.Windows.Forms.Panel();
			this.Grp_TJ2 = new System.Windows.Forms.GroupBox();
			this.Btn_Strat = new System.Windows.Forms.Button();
			this.Cbb_CodeCount = new System.Windows.Forms.ComboBox();
			this.Lbl_CodeCount = new System.Windows.Forms.Label();
			this.Cbb_Cycle = new System.Windows.Forms.ComboBox();
			this.Lbl_Cycle = new System.Windows.Forms.Label();
			this.Cbb_Play = new System.Windows.Forms.ComboBox();
			this.Lbl_Play = new System.Windows.Forms.Label();
			this.Cbb_Type = new System.Windows.Forms.ComboBox();
			this.Lbl_Type = new System.Windows.Forms.Label();
			this.Grp_TJ3 = new System.Windows.Forms.GroupBox();
			this.Btn_ZDYApply = new System.Windows.Forms.Button();
			this.Btn_ZDYMZL = new System.Windows.Forms.Button();
			this.Cbb_ZDYFormula = new System.Windows.Forms.ComboBox();
			this.Lbl_ZDYFormula = new System.Windows.Forms.Label();
			this.Pnl_Bottom.SuspendLayout();
			this.Pnl_Main.SuspendLayout();
			this.Pnl_FormulaList.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Egv_FormulaList)).BeginInit();
			this.Pnl_Top.SuspendLayout();
			this.Pnl_TJ1.SuspendLayout();
			this.Grp_TJ1.SuspendLayout();
			this.Pnl_TJ2.SuspendLayout();
			this.Grp_TJ2.SuspendLayout();
			this.Grp_TJ3.SuspendLayout();
			this.SuspendLayout();
			// 
			// Pnl_Bottom
			// 
			this.Pnl_Bottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Pnl_Bottom.Controls.Add(this.Btn_Close);
			this.Pnl_Bottom.Controls.Add(this.Btn_Apply);
			this.Pnl_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Pnl_Bottom.Location = new System.Drawing.Point(0, 506);
			this.Pnl_Bottom.Name = "Pnl_Bottom";
			this.Pnl_Bottom.Size = new System.Drawing.Size(857, 35);
			this.Pnl_Bottom.TabIndex = 145;
			// 
			// Btn_Close
			// 
			this.Btn_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.Btn_Close.Location = new System.Drawing.Point(772, 4);
			this.Btn_Close.Name = "Btn_Close";
			this.Btn_Close.Size = new System.Drawing.Size(80, 25);
			this.Btn_Close.TabIndex = 142;
			this.Btn_Close.Text = "关闭";
			this.Btn_Close.UseVisualStyleBackColor = true;
			this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
			// 
			// Btn_Apply
			// 
			this.Btn_Apply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.Btn_Apply.Location = new System.Drawing.Point(689, 4);
			this.Btn_Apply.Name = "Btn_Apply";
			this.Btn_Apply.Size = new System.Drawing.Size(80, 25);
			this.Btn_Apply.TabIndex = 141;
			this.Btn_Apply.Text = "应用";
			this.Btn_Apply.UseVisualStyleBackColor = true;
			this.Btn_Apply.Click += new System.EventHandler(this.Btn_Apply_Click);
			// 
			// Pnl_Main
			// 
			this.Pnl_Main.Controls.Add(this.Pnl_FormulaList);
			this.Pnl_Main.Controls.Add(this.Pnl_Top);
			this.Pnl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Pnl_Main.Location = new System.Drawing.Point(0, 0);
			this.Pnl_Main.Name = "Pnl_Main";
			this.Pnl_Main.Size = new System.Drawing.Size(857, 506);
			this.Pnl_Main.TabIndex = 146;
			// 
			// Pnl_FormulaList
			// 
			this.Pnl_FormulaList.Controls.Add(this.Egv_FormulaList);
			this.Pnl_FormulaList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Pnl_FormulaList.Location = new System.Drawing.Point(0, 207);
			this.Pnl_FormulaList.Name = "Pnl_FormulaList";
			this.Pnl_FormulaList.Size = new System.Drawing.Size(857, 299);
			this.Pnl_FormulaList.TabIndex = 1;
			// 
			// Egv_FormulaList
			// 
			this.Egv_FormulaList.AllowUserToAddRows = false;
			this.Egv_FormulaList.AllowUserToDeleteRows = false;
			this.Egv_FormulaList.AllowUserToResizeRows = false;
			this.Egv_FormulaList.BackgroundColor = System.Drawing.SystemColors.Window;
			this.Egv_FormulaList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Egv_FormulaList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F);
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.Egv_FormulaList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.Egv_FormulaList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F);
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.Egv_FormulaList.DefaultCellStyle = dataGridViewCellStyle2;
			this.Egv_FormulaList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Egv_FormulaList.DragLineColor = System.Drawing.Color.Silver;
			this.Egv_FormulaList.ExternalVirtualMode = true;
			this.Egv_FormulaList.GridColor = System.Drawing.Color.Silver;
			this.Egv_FormulaList.HeadersCheckDefult = System.Windows.Forms.CheckState.Checked;
			this.Egv_FormulaList.Location = new System.Drawing.Point(0, 0);
			this.Egv_FormulaList.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
			this.Egv_FormulaList.MultiSelect = false;
			this.Egv_FormulaList.Name = "Egv_FormulaList";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9F);
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.Egv_FormulaList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.Egv_FormulaList.RowHeadersVisible = false;
			this.Egv_FormulaList.RowNum = 15;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(232)))), ((int)(((byte)(252)))));
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
			this.Egv_FormulaList.RowsDefaultCellStyle = dataGridViewCellStyle4;
			this.Egv_FormulaList.RowTemplate.Height = 23;
			this.Egv_FormulaList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.Egv_FormulaList.Size = new System.Drawing.Size(857, 299);
			this.Egv_FormulaList.TabIndex = 69;
			// 
			// Pnl_Top
			// 
			this.Pnl_Top.Controls.Add(this.Pnl_TJ1);
			this.Pnl_Top.Controls.Add(this.Pnl_TJ2);
			this.Pnl_Top.Dock = System.Windows.Forms.DockStyle.Top;
			this.Pnl_Top.Location = new System.Drawing.Point(0, 0);
			this.Pnl_Top.Name = "Pnl_Top";
			this.Pnl_Top.Size = new System.Drawing.Size(857, 207);
			this.Pnl_Top.TabIndex = 0;
			// 
			// Pnl_TJ1
			// 
			this.Pnl_TJ1.Controls.Add(this.Grp_TJ1);
			this.Pnl_TJ1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Pnl_TJ1.Location = new System.Drawing.Point(0, 0);
			this.Pnl_TJ1.Name = "Pnl_TJ1";
			this.Pnl_TJ1.Size = new System.Drawing.Size(548, 207);
			this.Pnl_TJ1.TabIndex = 0;
			// 
			// Grp_TJ1
			// 
			this.Grp_TJ1.Controls.Add(this.Fl_SYExpect);
			this.Grp_TJ1.Controls.Add(this.Fl_PlanCount);
			this.Grp_TJ1.Controls.Add(this.Fl_CurrentLZ);
			this.Grp_TJ1.Controls.Add(this.Fl_MinLZ);
			this.Grp_TJ1.Controls.Add(this.Fl_CurrentLC);
			this.Grp_TJ1.Controls.Add(this.Fl_MaxLZ);
			this.Grp_TJ1.Controls.Add(this.Fl_MinLC);
			this.Grp_TJ1.Controls.Add(this.Fl_NoCount);
			this.Grp_TJ1.Controls.Add(this.Fl_MaxLC);
			this.Grp_TJ1.Controls.Add(this.Fl_ZQL);
			this.Grp_TJ1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Grp_TJ1.Location = new System.Drawing.Point(0, 0);
			this.Grp_TJ1.Name = "Grp_TJ1";
			this.Grp_TJ1.Size = new System.Drawing.Size(548, 207);
			this.Grp_TJ1.TabIndex = 0;
			this.Grp_TJ1.TabStop = false;
			this.Grp_TJ1.Text = "搜索条件";
			// 
			// Fl_SYExpect
			// 
			this.Fl_SYExpect.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.Fl_SYExpect.Hint = "期";
			this.Fl_SYExpect.Location = new System.Drawing.Point(281, 163);
			this.Fl_SYExpect.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Fl_SYExpect.Name = "Fl_SYExpect";
			this.Fl_SYExpect.ShrinkName = "剩余期数";
			this.Fl_SYExpect.ShrinkType = ConfigurationStatus.ShrinkType.SYExpect;
			this.Fl_SYExpect.Size = new System.Drawing.Size(260, 28);
			this.Fl_SYExpect.TabIndex = 9;
			// 
			// Fl_PlanCount
			// 
			this.Fl_PlanCount.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.Fl_PlanCount.Hint = "个";
			this.Fl_PlanCount.Location = new System.Drawing.Point(12, 163);
			this.Fl_PlanCount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Fl_PlanCount.Name = "Fl_PlanCount";
			this.Fl_PlanCount.ShrinkName = "计划次数";
			this.Fl_PlanCount.ShrinkType = ConfigurationStatus.ShrinkType.PlanCount;
			this.Fl_PlanCount.Size = new System.Drawing.Size(260, 28);
			this.Fl_PlanCount.TabIndex = 8;
			// 
			// Fl_CurrentLZ
			// 
			this.Fl_CurrentLZ.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.Fl_CurrentLZ.Hint = "个";
			this.Fl_CurrentLZ.Location = new System.Drawing.Point(281, 129);
			this.Fl_CurrentLZ.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Fl_CurrentLZ.Name = "Fl_CurrentLZ";
			this.Fl_CurrentLZ.ShrinkName = "当前连中";
			this.Fl_CurrentLZ.ShrinkType = ConfigurationStatus.ShrinkType.CurrentLZ;
			this.Fl_CurrentLZ.Size = new System.Drawing.Size(260, 28);
			this.Fl_CurrentLZ.TabIndex = 7;
			// 
			// Fl_MinLZ
			// 
			this.Fl_MinLZ.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.Fl_MinLZ.Hint = "个";
			this.Fl_MinLZ.Location = new System.Drawing.Point(12, 129);
			this.Fl_MinLZ.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Fl_MinLZ.Name = "Fl_MinLZ";
			this.Fl_MinLZ.ShrinkName = "最小连中";
			this.Fl_MinLZ.ShrinkType = ConfigurationStatus.ShrinkType.MinLZ;
			this.Fl_MinLZ.Size = new System.Drawing.Size(260, 28);
			this.Fl_MinLZ.TabIndex = 6;
			// 
			// Fl_CurrentLC
			// 
			this.Fl_CurrentLC.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.Fl_CurrentLC.Hint = "个";
			this.Fl_CurrentLC.Location = new System.Drawing.Point(281, 95);
			this.Fl_CurrentLC.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Fl_CurrentLC.Name = "Fl_CurrentLC";
			this.Fl_CurrentLC.ShrinkName = "当前连错";
			this.Fl_CurrentLC.ShrinkType = ConfigurationStatus.ShrinkType.CurrentLC;
			this.Fl_CurrentLC.Size = new System.Drawing.Size(260, 28);
			this.Fl_CurrentLC.TabIndex = 5;
			// 
			// Fl_MaxLZ
			// 
			this.Fl_MaxLZ.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.Fl_MaxLZ.Hint = "个";
			this.Fl_MaxLZ.Location = new System.Drawing.Point(12, 95);
			this.Fl_MaxLZ.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Fl_MaxLZ.Name = "Fl_MaxLZ";
			this.Fl_MaxLZ.ShrinkName = "最大连中";
			this.Fl_MaxLZ.ShrinkType = ConfigurationStatus.ShrinkType.MaxLZ;
			this.Fl_MaxLZ.Size = new System.Drawing.Size(260, 28);
			this.Fl_MaxLZ.TabIndex = 4;
			// 
			// Fl_MinLC
			// 
			this.Fl_MinLC.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.Fl_MinLC.Hint = "个";
			this.Fl_MinLC.Location = new System.Drawing.Point(281, 61);
			this.Fl_MinLC.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Fl_MinLC.Name = "Fl_MinLC";
			this.Fl_MinLC.ShrinkName = "最小连错";
			this.Fl_MinLC.ShrinkType = ConfigurationStatus.ShrinkType.MinLC;
			this.Fl_MinLC.Size = new System.Drawing.Size(260, 28);
			this.Fl_MinLC.TabIndex = 3;
			// 
			// Fl_NoCount
			// 
			this.Fl_NoCount.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.Fl_NoCount.Hint = "个";
			this.Fl_NoCount.Location = new System.Drawing.Point(12, 61);
			this.Fl_NoCount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Fl_NoCount.Name = "Fl_NoCount";
			this.Fl_NoCount.ShrinkName = "错误数量";
			this.Fl_NoCount.ShrinkType = ConfigurationStatus.ShrinkType.NoCount;
			this.Fl_NoCount.Size = new System.Drawing.Size(260, 28);
			this.Fl_NoCount.TabIndex = 2;
			// 
			// Fl_MaxLC
			// 
			this.Fl_MaxLC.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.Fl_MaxLC.Hint = "个";
			this.Fl_MaxLC.Location = new System.Drawing.Point(281, 27);
			this.Fl_MaxLC.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Fl_MaxLC.Name = "Fl_MaxLC";
			this.Fl_MaxLC.ShrinkName = "最大连错";
			this.Fl_MaxLC.ShrinkType = ConfigurationStatus.ShrinkType.MaxLC;
			this.Fl_MaxLC.Size = new System.Drawing.Size(260, 28);
			this.Fl_MaxLC.TabIndex = 1;
			// 
			// Fl_ZQL
			// 
			this.Fl_ZQL.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.Fl_ZQL.Hint = "%";
			this.Fl_ZQL.Location = new System.Drawing.Point(12, 27);
			this.Fl_ZQL.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Fl_ZQL.Name = "Fl_ZQL";
			this.Fl_ZQL.ShrinkName = "准确率";
			this.Fl_ZQL.ShrinkType = ConfigurationStatus.ShrinkType.ZQL;
			this.Fl_ZQL.Size = new System.Drawing.Size(260, 28);
			this.Fl_ZQL.TabIndex = 0;
			// 
			// Pnl_TJ2
			// 
			this.Pnl_TJ2.Controls.Add(this.Grp_TJ2);
			this.Pnl_TJ2.Controls.Add(this.Grp_TJ3);
			this.Pnl_TJ2.Dock = System.Windows.Forms.DockStyle.Right;
			this.Pnl_TJ2.Location = new System.Drawing.Point(548, 0);
			this.Pnl_TJ2.Name = "Pnl_TJ2";
			this.Pnl_TJ2.Size = new System.Drawing.Size(309, 207);
			this.Pnl_TJ2.TabIndex = 1;
			// 
			// Grp_TJ2
			// 
			this.Grp_TJ2.Controls.Add(this.Btn_Strat);
			this.Grp_TJ2.Controls.Add(this.Cbb_CodeCount);
			this.Grp_TJ2.Controls.Add(this.Lbl_CodeCount);
			this.Grp_TJ2.Controls.Add(this.Cbb_Cycle);
			this.Grp_TJ2.Controls.Add(this.Lbl_Cycle);
			this.Grp_TJ2.Controls.Add(this.Cbb_Play);
			this.Grp_TJ2.Controls.Add(this.Lbl_Play);
			this.Grp_TJ2.Controls.Add(this.Cbb_Type);
			this.Grp_TJ2.Controls.Add(this.Lbl_Type);
			this.Grp_TJ2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Grp_TJ2.Location = new System.Drawing.Point(0, 0);
			this.Grp_TJ2.Name = "Grp_TJ2";
			this.Grp_TJ2.Size = new System.Drawing.Size(309, 157);
			this.Grp_TJ2.TabIndex = 2;
			this.Grp_TJ2.TabStop = false;
			this.Grp_TJ2.Text = "搜索范围";
			// 
			// Btn_Strat
			// 
			this.Btn_Strat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.Btn_Strat.Location = new System.Drawing.Point(10, 121);
			this.Btn_Strat.Name = "Btn_Strat";
			this.Btn_Strat.Size = new System.Drawing.Size(80, 25);
			this.Btn_Strat.TabIndex = 142;
			this.Btn_Strat.Text = "开始搜索";
			this.Btn_Strat.UseVisualStyleBackColor = true;
			this.Btn_Strat.Click += new System.EventHandler(this.Btn_Strat_Click);
			// 
			// Cbb_CodeCount
			// 
			this.Cbb_CodeCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Cbb_CodeCount.FormattingEnabled = true;
			this.Cbb_CodeCount.Location = new System.Drawing.Point(235, 90);
			this.Cbb_CodeCount.Name = "Cbb_CodeCount";
			this.Cbb_CodeCount.Size = new System.Drawing.Size(70, 25);
			this.Cbb_CodeCount.TabIndex = 11;
			// 
			// Lbl_CodeCount
			// 
			this.Lbl_CodeCount.AutoSize = true;
			this.Lbl_CodeCount.Location = new System.Drawing.Point(161, 93);
			this.Lbl_CodeCount.Name = "Lbl_CodeCount";
			this.Lbl_CodeCount.Size = new System.Drawing.Size(68, 17);
			this.Lbl_CodeCount.TabIndex = 10;
			this.Lbl_CodeCount.Text = "定码个数：";
			// 
			// Cbb_Cycle
			// 
			this.Cbb_Cycle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Cbb_Cycle.FormattingEnabled = true;
			this.Cbb_Cycle.Location = new System.Drawing.Point(82, 89);
			this.Cbb_Cycle.Name = "Cbb_Cycle";
			this.Cbb_Cycle.Size = new System.Drawing.Size(70, 25);
			this.Cbb_Cycle.TabIndex = 9;
			// 
			// Lbl_Cycle
			// 
			this.Lbl_Cycle.AutoSize = true;
			this.Lbl_Cycle.Location = new System.Drawing.Point(8, 93);
			this.Lbl_Cycle.Name = "Lbl_Cycle";
			this.Lbl_Cycle.Size = new System.Drawing.Size(68, 17);
			this.Lbl_Cycle.TabIndex = 8;
			this.Lbl_Cycle.Text = "计划周期：";
			// 
			// Cbb_Play
			// 
			this.Cbb_Play.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Cbb_Play.FormattingEnabled = true;
			this.Cbb_Play.Location = new System.Drawing.Point(82, 55);
			this.Cbb_Play.Name = "Cbb_Play";
			this.Cbb_Play.Size = new System.Drawing.Size(223, 25);
			this.Cbb_Play.TabIndex = 7;
			this.Cbb_Play.SelectedIndexChanged += new System.EventHandler(this.Cbb_Play_SelectedIndexChanged);
			// 
			// Lbl_Play
			// 
			this.Lbl_Play.AutoSize = true;
			this.Lbl_Play.Location = new System.Drawing.Point(8, 58);
			this.Lbl_Play.Name = "Lbl_Play";
			this.Lbl_Play.Size = new System.Drawing.Size(68, 17);
			this.Lbl_Play.TabIndex = 6;
			this.Lbl_Play.Text = "玩法名称：";
			// 
			// Cbb_Type
			// 
			this.Cbb_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Cbb_Type.FormattingEnabled = true;
			this.Cbb_Type.Location = new System.Drawing.Point(82, 20);
			this.Cbb_Type.Name = "Cbb_Type";
			this.Cbb_Type.Size = new System.Drawing.Size(223, 25);
			this.Cbb_Type.TabIndex = 5;
			this.Cbb_Type.SelectedIndexChanged += new System.EventHandler(this.Cbb_Type_SelectedIndexChanged);
			// 
			// Lbl_Type
			// 
			this.Lbl_Type.AutoSize = true;
			this.Lbl_Type.Location = new System.Drawing.Point(8, 23);
			this.Lbl_Type.Name = "Lbl_Type";
			this.Lbl_Type.Size = new System.Drawing.Size(68, 17);
			this.Lbl_Type.TabIndex = 4;
			this.Lbl_Type.Text = "玩法系列：";
			// 
			// Grp_TJ3
			// 
			this.Grp_TJ3.Controls.Add(this.Btn_ZDYApply);
			this.Grp_TJ3.Controls.Add(this.Btn_ZDYMZL);
			this.Grp_TJ3.Controls.Add(this.Cbb_ZDYFormula);
			this.Grp_TJ3.Controls.Add(this.Lbl_ZDYFormula);
			this.Grp_TJ3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Grp_TJ3.Location = new System.Drawing.Point(0, 157);
			this.Grp_TJ3.Name = "Grp_TJ3";
			this.Grp_TJ3.Size = new System.Drawing.Size(309, 50);
			this.Grp_TJ3.TabIndex = 1;
			this.Grp_TJ3.TabStop = false;
			this.Grp_TJ3.Text = "自选公式";
			// 
			// Btn_ZDYApply
			// 
			this.Btn_ZDYApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.Btn_ZDYApply.Location = new System.Drawing.Point(225, 20);
			this.Btn_ZDYApply.Name = "Btn_ZDYApply";
			this.Btn_ZDYApply.Size = new System.Drawing.Size(80, 25);
			this.Btn_ZDYApply.TabIndex = 144;
			this.Btn_ZDYApply.Text = "应用";
			this.Btn_ZDYApply.UseVisualStyleBackColor = true;
			this.Btn_ZDYApply.Click += new System.EventHandler(this.Btn_ZDYApply_Click);
			// 
			// Btn_ZDYMZL
			// 
			this.Btn_ZDYMZL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.Btn_ZDYMZL.Location = new System.Drawing.Point(142, 20);
			this.Btn_ZDYMZL.Name = "Btn_ZDYMZL";
			this.Btn_ZDYMZL.Size = new System.Drawing.Size(80, 25);
			this.Btn_ZDYMZL.TabIndex = 143;
			this.Btn_ZDYMZL.Text = "查看命中率";
			this.Btn_ZDYMZL.UseVisualStyleBackColor = true;
			this.Btn_ZDYMZL.Click += new System.EventHandler(this.Btn_ZDYMZL_Click);
			// 
			// Cbb_ZDYFormula
			// 
			this.Cbb_ZDYFormula.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Cbb_ZDYFormula.FormattingEnabled = true;
			this.Cbb_ZDYFormula.Location = new System.Drawing.Point(58, 20);
			this.Cbb_ZDYFormula.Name = "Cbb_ZDYFormula";
			this.Cbb_ZDYFormula.Size = new System.Drawing.Size(80, 25);
			this.Cbb_ZDYFormula.TabIndex = 3;
			// 
			// Lbl_ZDYFormula
			// 
			this.Lbl_ZDYFormula.AutoSize = true;
			this.Lbl_ZDYFormula.Location = new System.Drawing.Point(8, 23);
			this.Lbl_ZDYFormula.Name = "Lbl_ZDYFormula";
			this.Lbl_ZDYFormula.Size = new System.Drawing.Size(44, 17);
			this.Lbl_ZDYFormula.TabIndex = 2;
			this.Lbl_ZDYFormula.Text = "公式：";
			// 
			// FrmSearchFormula
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(857, 541);
			this.Controls.Add(this.Pnl_Main);
			this.Controls.Add(this.Pnl_Bottom);
			this.Name = "FrmSearchFormula";
			this.ShowInTaskbar = true;
			this.Text = "搜索公式";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSearchFormula_FormClosing);
			this.Load += new System.EventHandler(this.FrmSearchFormula_Load);
			this.Pnl_Bottom.ResumeLayout(false);
			this.Pnl_Main.ResumeLayout(false);
			this.Pnl_FormulaList.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Egv_FormulaList)).EndInit();
			this.Pnl_Top.ResumeLayout(false);
			this.Pnl_TJ1.ResumeLayout(false);
			this.Grp_TJ1.ResumeLayout(false);
			this.Pnl_TJ2.ResumeLayout(false);
			this.Grp_TJ2.ResumeLayout(false);
			this.Grp_TJ2.PerformLayout();
			this.Grp_TJ3.ResumeLayout(false);
			this.Grp_TJ3.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion

		private System.Windows.Forms.Panel Pnl_Bottom;
		private System.Windows.Forms.Button Btn_Close;
		private System.Windows.Forms.Button Btn_Apply;
		private System.Windows.Forms.Panel Pnl_Main;
		private System.Windows.Forms.Panel Pnl_Top;
		private System.Windows.Forms.Panel Pnl_FormulaList;
		private IntelligentPlanning.ExDataGridView.ExpandGirdView Egv_FormulaList;
		private System.Windows.Forms.Panel Pnl_TJ1;
		private System.Windows.Forms.Panel Pnl_TJ2;
		private System.Windows.Forms.GroupBox Grp_TJ1;
		private System.Windows.Forms.GroupBox Grp_TJ2;
		private System.Windows.Forms.GroupBox Grp_TJ3;
		private System.Windows.Forms.Button Btn_ZDYApply;
		private System.Windows.Forms.Button Btn_ZDYMZL;
		private System.Windows.Forms.ComboBox Cbb_ZDYFormula;
		private System.Windows.Forms.Label Lbl_ZDYFormula;
		private System.Windows.Forms.ComboBox Cbb_Play;
		private System.Windows.Forms.Label Lbl_Play;
		private System.Windows.Forms.ComboBox Cbb_Type;
		private System.Windows.Forms.Label Lbl_Type;
		private System.Windows.Forms.Button Btn_Strat;
		private System.Windows.Forms.ComboBox Cbb_CodeCount;
		private System.Windows.Forms.Label Lbl_CodeCount;
		private System.Windows.Forms.ComboBox Cbb_Cycle;
		private System.Windows.Forms.Label Lbl_Cycle;
		private IntelligentPlanning.CustomControls.FormulaLine Fl_SYExpect;
		private IntelligentPlanning.CustomControls.FormulaLine Fl_PlanCount;
		private IntelligentPlanning.CustomControls.FormulaLine Fl_CurrentLZ;
		private IntelligentPlanning.CustomControls.FormulaLine Fl_MinLZ;
		private IntelligentPlanning.CustomControls.FormulaLine Fl_CurrentLC;
		private IntelligentPlanning.CustomControls.FormulaLine Fl_MaxLZ;
		private IntelligentPlanning.CustomControls.FormulaLine Fl_MinLC;
		private IntelligentPlanning.CustomControls.FormulaLine Fl_NoCount;
		private IntelligentPlanning.CustomControls.FormulaLine Fl_MaxLC;
		private IntelligentPlanning.CustomControls.FormulaLine Fl_ZQL;
	}
}

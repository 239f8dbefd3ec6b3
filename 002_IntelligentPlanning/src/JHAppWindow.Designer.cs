using IntelligentPlanning.ExDataGridView;
using IntelligentPlanning.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace IntelligentPlanning
{
    /// <summary>
    /// 窗体类
    /// </summary>
    public partial class JHAppWindow : Form
    {
        #region 初始化窗体..+InitializeComponent

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle23 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle31 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle32 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle33 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle41 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle42 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JHAppWindow));
            this.Pnl_Main = new System.Windows.Forms.Panel();
            this.Tab_Main = new System.Windows.Forms.TabControl();
            this.Tap_Plan = new System.Windows.Forms.TabPage();
            this.Pnl_Plan = new System.Windows.Forms.Panel();
            this.Pnl_Formula = new System.Windows.Forms.Panel();
            this.Pnl_PlanMain = new System.Windows.Forms.Panel();
            this.Nm_PlanRowNum = new System.Windows.Forms.NumericUpDown();
            this.Lbl_PlanRowNum = new System.Windows.Forms.Label();
            this.Lbl_PlanTemplate = new System.Windows.Forms.Label();
            this.Cbb_PlanTemplate = new System.Windows.Forms.ComboBox();
            this.Tab_Plan = new System.Windows.Forms.TabControl();
            this.Tap_PlanList = new System.Windows.Forms.TabPage();
            this.Egv_PlanList = new ExDataGridView.ExpandGirdView(this.components);
            this.Tap_PlanText = new System.Windows.Forms.TabPage();
            this.Txt_PlanValue = new System.Windows.Forms.TextBox();
            this.Pnl_PlanInfo3 = new System.Windows.Forms.Panel();
            this.Lbl_PlanBackColor = new System.Windows.Forms.Label();
            this.CCb_PlanBackColor = new IntelligentPlanning.CustomControls.ColorComboBox();
            this.CCb_PlanForeColor = new IntelligentPlanning.CustomControls.ColorComboBox();
            this.Lbl_PlanForeColor = new System.Windows.Forms.Label();
            this.Lbl_ZJLValue = new System.Windows.Forms.Label();
            this.Lbl_ZJLKey = new System.Windows.Forms.Label();
            this.Lbl_LGValue = new System.Windows.Forms.Label();
            this.Lbl_LGKey = new System.Windows.Forms.Label();
            this.Lbl_LZKey = new System.Windows.Forms.Label();
            this.Lbl_LZValue = new System.Windows.Forms.Label();
            this.Pnl_PlanInfo1 = new System.Windows.Forms.Panel();
            this.Ckb_ClosePlanSend = new System.Windows.Forms.CheckBox();
            this.Ckb_PlanSend = new System.Windows.Forms.CheckBox();
            this.Btn_Search = new System.Windows.Forms.Button();
            this.Btn_CopyPlan = new System.Windows.Forms.Button();
            this.Btn_PlanRefresh = new System.Windows.Forms.Button();
            this.Cbb_CodeCount = new System.Windows.Forms.ComboBox();
            this.Lbl_CodeCount = new System.Windows.Forms.Label();
            this.Cbb_Cycle = new System.Windows.Forms.ComboBox();
            this.Lbl_Cycle = new System.Windows.Forms.Label();
            this.Cbb_PlanExpect = new System.Windows.Forms.ComboBox();
            this.Lbl_PlanExpect = new System.Windows.Forms.Label();
            this.Cbb_SelectFormula = new System.Windows.Forms.ComboBox();
            this.Lbl_SelectPlan = new System.Windows.Forms.Label();
            this.Pnl_PlayName = new System.Windows.Forms.Panel();
            this.Egv_PlayNameList = new ExDataGridView.ExpandGirdView(this.components);
            this.Pnl_PlayType = new System.Windows.Forms.Panel();
            this.Egv_PlayTypeList = new ExDataGridView.ExpandGirdView(this.components);
            this.Tap_TrendView = new System.Windows.Forms.TabPage();
            this.TV_Main = new IntelligentPlanning.CustomControls.TrendView();
            this.Tap_Template = new System.Windows.Forms.TabPage();
            this.Pnl_TemplateInfo = new System.Windows.Forms.Panel();
            this.Pnl_Template = new System.Windows.Forms.Panel();
            this.Pnl_TemplateMain = new System.Windows.Forms.Panel();
            this.Pnl_TemplateView = new System.Windows.Forms.Panel();
            this.Ckb_PlanValue = new System.Windows.Forms.CheckBox();
            this.Ckb_WinExpect = new System.Windows.Forms.CheckBox();
            this.Ckb_YesRate = new System.Windows.Forms.CheckBox();
            this.Ckb_PlanUp = new System.Windows.Forms.CheckBox();
            this.Txt_TemplateRemark = new System.Windows.Forms.TextBox();
            this.Txt_TemplateNo = new System.Windows.Forms.TextBox();
            this.Txt_TemplateYes = new System.Windows.Forms.TextBox();
            this.Txt_TemplateRun = new System.Windows.Forms.TextBox();
            this.Txt_TemplateSign = new System.Windows.Forms.TextBox();
            this.Txt_TemplateName = new System.Windows.Forms.TextBox();
            this.Pnl_TemplateLeft = new System.Windows.Forms.Panel();
            this.Lbl_TemplateView = new System.Windows.Forms.Label();
            this.Lbl_TemplateRemark = new System.Windows.Forms.Label();
            this.Lbl_TemplateNo = new System.Windows.Forms.Label();
            this.Lbl_TemplateYes = new System.Windows.Forms.Label();
            this.Lbl_TemplateRun = new System.Windows.Forms.Label();
            this.Lbl_TemplateSign = new System.Windows.Forms.Label();
            this.Lbl_TemplateName = new System.Windows.Forms.Label();
            this.Pnl_TemplateHint = new System.Windows.Forms.Panel();
            this.Pnl_TemplateHintMain = new System.Windows.Forms.Panel();
            this.Pnl_TemplateBottom = new System.Windows.Forms.Panel();
            this.Lbl_TemplateHint3 = new System.Windows.Forms.Label();
            this.Lbl_TemplateHint4 = new System.Windows.Forms.Label();
            this.Lbl_TemplateHint1 = new System.Windows.Forms.Label();
            this.Lbl_TemplateHint2 = new System.Windows.Forms.Label();
            this.Egv_TemplateList = new ExDataGridView.ExpandGirdView(this.components);
            this.Pnl_TemplateTop = new System.Windows.Forms.Panel();
            this.Btn_DeleteTemplate = new System.Windows.Forms.Button();
            this.Btn_SaveTemplate = new System.Windows.Forms.Button();
            this.Btn_CopyTemplate = new System.Windows.Forms.Button();
            this.Btn_AddTemplate = new System.Windows.Forms.Button();
            this.Tap_QQSend = new System.Windows.Forms.TabPage();
            this.Pnl_QQSend = new System.Windows.Forms.Panel();
            this.Egv_QQSendList = new ExDataGridView.ExpandGirdView(this.components);
            this.Pnl_QQSendRight = new System.Windows.Forms.Panel();
            this.Txt_ReplaceChar = new System.Windows.Forms.TextBox();
            this.Lbl_ReplaceChar = new System.Windows.Forms.Label();
            this.Txt_FindChar = new System.Windows.Forms.TextBox();
            this.Lbl_FindChar = new System.Windows.Forms.Label();
            this.Btn_QQSendPlan = new System.Windows.Forms.Button();
            this.Btn_RefreshQQSendList = new System.Windows.Forms.Button();
            this.Ckb_QQSendTime = new System.Windows.Forms.CheckBox();
            this.Ckb_MinWindow = new System.Windows.Forms.CheckBox();
            this.Lbl_IntervalHint = new System.Windows.Forms.Label();
            this.Nm_Interval = new System.Windows.Forms.NumericUpDown();
            this.Lbl_Interval = new System.Windows.Forms.Label();
            this.Pnl_OpenData = new System.Windows.Forms.Panel();
            this.Egv_DataList = new ExDataGridView.ExpandGirdView(this.components);
            this.Pnl_DataBottom2 = new System.Windows.Forms.Panel();
            this.Btn_RefreshData = new System.Windows.Forms.Button();
            this.Lbl_DataExpect = new System.Windows.Forms.Label();
            this.Nm_DataExpect = new System.Windows.Forms.NumericUpDown();
            this.Pnl_DataBottom1 = new System.Windows.Forms.Panel();
            this.Egv_NoticeList = new ExDataGridView.ExpandGirdView(this.components);
            this.Pnl_SelectLottery = new System.Windows.Forms.Panel();
            this.Cbb_Lottery = new System.Windows.Forms.ComboBox();
            this.Lbl_Lottery = new System.Windows.Forms.Label();
            this.Pnl_Info = new System.Windows.Forms.Panel();
            this.Pnl_InfoRight = new System.Windows.Forms.Panel();
            this.Ckb_GFLottery = new System.Windows.Forms.CheckBox();
            this.Ckb_OpenHint = new System.Windows.Forms.CheckBox();
            this.Ckb_Data = new System.Windows.Forms.CheckBox();
            this.Ckb_CloseMin = new System.Windows.Forms.CheckBox();
            this.Pnl_Scroll = new System.Windows.Forms.Panel();
            this.Sct_Notice = new IntelligentPlanning.CustomControls.ScrollingText();
            this.Pnl_NoticeLeft = new System.Windows.Forms.Panel();
            this.Pic_Notice = new System.Windows.Forms.PictureBox();
            this.Pnl_Top = new System.Windows.Forms.Panel();
            this.Pnl_GG = new System.Windows.Forms.Panel();
            this.Piw_Main = new IntelligentPlanning.CustomControls.PictureSwitch();
            this.Pnl_Expect = new System.Windows.Forms.Panel();
            this.Ckb_HMBG = new System.Windows.Forms.CheckBox();
            this.Ckb_XYPT = new System.Windows.Forms.CheckBox();
            this.Pnl_CurrentExpect = new System.Windows.Forms.Panel();
            this.Pnl_CurrentCode1 = new System.Windows.Forms.Panel();
            this.Lbl_CurrentCode2 = new System.Windows.Forms.Label();
            this.Lbl_CurrentCode1 = new System.Windows.Forms.Label();
            this.Lbl_CurrentCode5 = new System.Windows.Forms.Label();
            this.Lbl_CurrentCode4 = new System.Windows.Forms.Label();
            this.Lbl_CurrentCode3 = new System.Windows.Forms.Label();
            this.Pnl_CurrentCode2 = new System.Windows.Forms.Panel();
            this.PK_CodeSmall = new IntelligentPlanning.CustomControls.PK10CodeLineSmall();
            this.Lbl_NextExpect = new System.Windows.Forms.Label();
            this.Lbl_NextTime = new System.Windows.Forms.Label();
            this.Lbl_CurrentExpect = new System.Windows.Forms.Label();
            this.Nic_Hint = new System.Windows.Forms.NotifyIcon(this.components);
            this.Cms_Menu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Tsm_Vis = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Tsm_Colse = new System.Windows.Forms.ToolStripMenuItem();
            this.Tsm_VisForm = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.Tsm_ColseForm = new System.Windows.Forms.ToolStripMenuItem();
            this.Tot_Hint = new System.Windows.Forms.ToolTip(this.components);
            this.Cms_Play = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Tim_NextExpect = new System.Windows.Forms.Timer(this.components);
            this.Lbl_Web = new System.Windows.Forms.LinkLabel();
            this.Tsp_PeopleKey = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tsp_PeopleValue = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tsp_LoginKey = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tsp_LoginValue = new System.Windows.Forms.ToolStripStatusLabel();
            this.Stp_Hint = new System.Windows.Forms.StatusStrip();
            this.Tsp_QQKey = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tsp_QQValue = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tsp_QQGroupKey = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tsp_QQGroupValue = new System.Windows.Forms.ToolStripStatusLabel();
            this.Pnl_Main.SuspendLayout();
            this.Tab_Main.SuspendLayout();
            this.Tap_Plan.SuspendLayout();
            this.Pnl_Plan.SuspendLayout();
            this.Pnl_Formula.SuspendLayout();
            this.Pnl_PlanMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Nm_PlanRowNum)).BeginInit();
            this.Tab_Plan.SuspendLayout();
            this.Tap_PlanList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Egv_PlanList)).BeginInit();
            this.Tap_PlanText.SuspendLayout();
            this.Pnl_PlanInfo3.SuspendLayout();
            this.Pnl_PlanInfo1.SuspendLayout();
            this.Pnl_PlayName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Egv_PlayNameList)).BeginInit();
            this.Pnl_PlayType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Egv_PlayTypeList)).BeginInit();
            this.Tap_TrendView.SuspendLayout();
            this.Tap_Template.SuspendLayout();
            this.Pnl_TemplateInfo.SuspendLayout();
            this.Pnl_Template.SuspendLayout();
            this.Pnl_TemplateMain.SuspendLayout();
            this.Pnl_TemplateView.SuspendLayout();
            this.Pnl_TemplateLeft.SuspendLayout();
            this.Pnl_TemplateHint.SuspendLayout();
            this.Pnl_TemplateHintMain.SuspendLayout();
            this.Pnl_TemplateBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Egv_TemplateList)).BeginInit();
            this.Pnl_TemplateTop.SuspendLayout();
            this.Tap_QQSend.SuspendLayout();
            this.Pnl_QQSend.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Egv_QQSendList)).BeginInit();
            this.Pnl_QQSendRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Nm_Interval)).BeginInit();
            this.Pnl_OpenData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Egv_DataList)).BeginInit();
            this.Pnl_DataBottom2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Nm_DataExpect)).BeginInit();
            this.Pnl_DataBottom1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Egv_NoticeList)).BeginInit();
            this.Pnl_SelectLottery.SuspendLayout();
            this.Pnl_Info.SuspendLayout();
            this.Pnl_InfoRight.SuspendLayout();
            this.Pnl_Scroll.SuspendLayout();
            this.Pnl_NoticeLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Notice)).BeginInit();
            this.Pnl_Top.SuspendLayout();
            this.Pnl_GG.SuspendLayout();
            this.Pnl_Expect.SuspendLayout();
            this.Pnl_CurrentExpect.SuspendLayout();
            this.Pnl_CurrentCode1.SuspendLayout();
            this.Pnl_CurrentCode2.SuspendLayout();
            this.Cms_Menu.SuspendLayout();
            this.Stp_Hint.SuspendLayout();
            this.SuspendLayout();
            // 
            // Pnl_Main
            // 
            this.Pnl_Main.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_Main.Controls.Add(this.Tab_Main);
            this.Pnl_Main.Controls.Add(this.Pnl_OpenData);
            this.Pnl_Main.Controls.Add(this.Pnl_Info);
            this.Pnl_Main.Controls.Add(this.Pnl_Top);
            this.Pnl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pnl_Main.Location = new System.Drawing.Point(0, 0);
            this.Pnl_Main.Name = "Pnl_Main";
            this.Pnl_Main.Size = new System.Drawing.Size(1234, 721);
            this.Pnl_Main.TabIndex = 1;
            // 
            // Tab_Main
            // 
            this.Tab_Main.Controls.Add(this.Tap_Plan);
            this.Tab_Main.Controls.Add(this.Tap_TrendView);
            this.Tab_Main.Controls.Add(this.Tap_Template);
            this.Tab_Main.Controls.Add(this.Tap_QQSend);
            this.Tab_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tab_Main.ItemSize = new System.Drawing.Size(100, 30);
            this.Tab_Main.Location = new System.Drawing.Point(226, 145);
            this.Tab_Main.Name = "Tab_Main";
            this.Tab_Main.SelectedIndex = 0;
            this.Tab_Main.Size = new System.Drawing.Size(1006, 574);
            this.Tab_Main.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.Tab_Main.TabIndex = 70;
            // 
            // Tap_Plan
            // 
            this.Tap_Plan.BackColor = System.Drawing.SystemColors.Control;
            this.Tap_Plan.Controls.Add(this.Pnl_Plan);
            this.Tap_Plan.Location = new System.Drawing.Point(4, 34);
            this.Tap_Plan.Name = "Tap_Plan";
            this.Tap_Plan.Padding = new System.Windows.Forms.Padding(3);
            this.Tap_Plan.Size = new System.Drawing.Size(998, 536);
            this.Tap_Plan.TabIndex = 0;
            this.Tap_Plan.Text = "计划追号";
            // 
            // Pnl_Plan
            // 
            this.Pnl_Plan.Controls.Add(this.Pnl_Formula);
            this.Pnl_Plan.Controls.Add(this.Pnl_PlayName);
            this.Pnl_Plan.Controls.Add(this.Pnl_PlayType);
            this.Pnl_Plan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pnl_Plan.Location = new System.Drawing.Point(3, 3);
            this.Pnl_Plan.Name = "Pnl_Plan";
            this.Pnl_Plan.Size = new System.Drawing.Size(992, 530);
            this.Pnl_Plan.TabIndex = 68;
            // 
            // Pnl_Formula
            // 
            this.Pnl_Formula.Controls.Add(this.Pnl_PlanMain);
            this.Pnl_Formula.Controls.Add(this.Pnl_PlanInfo3);
            this.Pnl_Formula.Controls.Add(this.Pnl_PlanInfo1);
            this.Pnl_Formula.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pnl_Formula.Location = new System.Drawing.Point(0, 70);
            this.Pnl_Formula.Name = "Pnl_Formula";
            this.Pnl_Formula.Size = new System.Drawing.Size(992, 460);
            this.Pnl_Formula.TabIndex = 72;
            // 
            // Pnl_PlanMain
            // 
            this.Pnl_PlanMain.Controls.Add(this.Nm_PlanRowNum);
            this.Pnl_PlanMain.Controls.Add(this.Lbl_PlanRowNum);
            this.Pnl_PlanMain.Controls.Add(this.Lbl_PlanTemplate);
            this.Pnl_PlanMain.Controls.Add(this.Cbb_PlanTemplate);
            this.Pnl_PlanMain.Controls.Add(this.Tab_Plan);
            this.Pnl_PlanMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pnl_PlanMain.Location = new System.Drawing.Point(0, 35);
            this.Pnl_PlanMain.Name = "Pnl_PlanMain";
            this.Pnl_PlanMain.Size = new System.Drawing.Size(992, 390);
            this.Pnl_PlanMain.TabIndex = 75;
            // 
            // Nm_PlanRowNum
            // 
            this.Nm_PlanRowNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Nm_PlanRowNum.Location = new System.Drawing.Point(714, 5);
            this.Nm_PlanRowNum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Nm_PlanRowNum.Name = "Nm_PlanRowNum";
            this.Nm_PlanRowNum.Size = new System.Drawing.Size(60, 23);
            this.Nm_PlanRowNum.TabIndex = 141;
            this.Nm_PlanRowNum.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // Lbl_PlanRowNum
            // 
            this.Lbl_PlanRowNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Lbl_PlanRowNum.AutoSize = true;
            this.Lbl_PlanRowNum.Location = new System.Drawing.Point(642, 8);
            this.Lbl_PlanRowNum.Name = "Lbl_PlanRowNum";
            this.Lbl_PlanRowNum.Size = new System.Drawing.Size(68, 17);
            this.Lbl_PlanRowNum.TabIndex = 140;
            this.Lbl_PlanRowNum.Text = "计划行数：";
            // 
            // Lbl_PlanTemplate
            // 
            this.Lbl_PlanTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Lbl_PlanTemplate.AutoSize = true;
            this.Lbl_PlanTemplate.Location = new System.Drawing.Point(779, 8);
            this.Lbl_PlanTemplate.Name = "Lbl_PlanTemplate";
            this.Lbl_PlanTemplate.Size = new System.Drawing.Size(68, 17);
            this.Lbl_PlanTemplate.TabIndex = 74;
            this.Lbl_PlanTemplate.Text = "当前模板：";
            // 
            // Cbb_PlanTemplate
            // 
            this.Cbb_PlanTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Cbb_PlanTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cbb_PlanTemplate.FormattingEnabled = true;
            this.Cbb_PlanTemplate.Location = new System.Drawing.Point(853, 4);
            this.Cbb_PlanTemplate.Name = "Cbb_PlanTemplate";
            this.Cbb_PlanTemplate.Size = new System.Drawing.Size(130, 25);
            this.Cbb_PlanTemplate.TabIndex = 137;
            this.Cbb_PlanTemplate.SelectedIndexChanged += new System.EventHandler(this.Cbb_PlanTemplate_SelectedIndexChanged);
            // 
            // Tab_Plan
            // 
            this.Tab_Plan.Controls.Add(this.Tap_PlanList);
            this.Tab_Plan.Controls.Add(this.Tap_PlanText);
            this.Tab_Plan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tab_Plan.ItemSize = new System.Drawing.Size(80, 30);
            this.Tab_Plan.Location = new System.Drawing.Point(0, 0);
            this.Tab_Plan.Name = "Tab_Plan";
            this.Tab_Plan.SelectedIndex = 0;
            this.Tab_Plan.Size = new System.Drawing.Size(992, 390);
            this.Tab_Plan.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.Tab_Plan.TabIndex = 75;
            this.Tab_Plan.SelectedIndexChanged += new System.EventHandler(this.Tab_Plan_SelectedIndexChanged);
            // 
            // Tap_PlanList
            // 
            this.Tap_PlanList.BackColor = System.Drawing.SystemColors.Control;
            this.Tap_PlanList.Controls.Add(this.Egv_PlanList);
            this.Tap_PlanList.Location = new System.Drawing.Point(4, 34);
            this.Tap_PlanList.Name = "Tap_PlanList";
            this.Tap_PlanList.Padding = new System.Windows.Forms.Padding(3);
            this.Tap_PlanList.Size = new System.Drawing.Size(984, 352);
            this.Tap_PlanList.TabIndex = 0;
            this.Tap_PlanList.Text = "计划详情";
            // 
            // Egv_PlanList
            // 
            this.Egv_PlanList.AllowUserToAddRows = false;
            this.Egv_PlanList.AllowUserToDeleteRows = false;
            this.Egv_PlanList.AllowUserToResizeRows = false;
            this.Egv_PlanList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.Egv_PlanList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Egv_PlanList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.Egv_PlanList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Egv_PlanList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Egv_PlanList.DragLineColor = System.Drawing.Color.Silver;
            this.Egv_PlanList.ExternalVirtualMode = true;
            this.Egv_PlanList.GridColor = System.Drawing.Color.Silver;
            this.Egv_PlanList.HeadersCheckDefult = System.Windows.Forms.CheckState.Checked;
            this.Egv_PlanList.Location = new System.Drawing.Point(3, 3);
            this.Egv_PlanList.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.Egv_PlanList.MergeColumnHeaderForeColor = System.Drawing.Color.Black;
            this.Egv_PlanList.MultiSelect = false;
            this.Egv_PlanList.Name = "Egv_PlanList";
            dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Egv_PlanList.RowHeadersDefaultCellStyle = dataGridViewCellStyle;
            this.Egv_PlanList.RowHeadersVisible = false;
            this.Egv_PlanList.RowNum = 15;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(232)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            this.Egv_PlanList.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.Egv_PlanList.RowTemplate.Height = 23;
            this.Egv_PlanList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Egv_PlanList.Size = new System.Drawing.Size(978, 346);
            this.Egv_PlanList.TabIndex = 68;
            // 
            // Tap_PlanText
            // 
            this.Tap_PlanText.Controls.Add(this.Txt_PlanValue);
            this.Tap_PlanText.Location = new System.Drawing.Point(4, 34);
            this.Tap_PlanText.Name = "Tap_PlanText";
            this.Tap_PlanText.Padding = new System.Windows.Forms.Padding(3);
            this.Tap_PlanText.Size = new System.Drawing.Size(984, 352);
            this.Tap_PlanText.TabIndex = 1;
            this.Tap_PlanText.Text = "外接计划";
            this.Tap_PlanText.UseVisualStyleBackColor = true;
            // 
            // Txt_PlanValue
            // 
            this.Txt_PlanValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Txt_PlanValue.Location = new System.Drawing.Point(3, 3);
            this.Txt_PlanValue.Multiline = true;
            this.Txt_PlanValue.Name = "Txt_PlanValue";
            this.Txt_PlanValue.ReadOnly = true;
            this.Txt_PlanValue.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Txt_PlanValue.Size = new System.Drawing.Size(978, 346);
            this.Txt_PlanValue.TabIndex = 74;
            // 
            // Pnl_PlanInfo3
            // 
            this.Pnl_PlanInfo3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_PlanInfo3.Controls.Add(this.Lbl_PlanBackColor);
            this.Pnl_PlanInfo3.Controls.Add(this.CCb_PlanBackColor);
            this.Pnl_PlanInfo3.Controls.Add(this.CCb_PlanForeColor);
            this.Pnl_PlanInfo3.Controls.Add(this.Lbl_PlanForeColor);
            this.Pnl_PlanInfo3.Controls.Add(this.Lbl_ZJLValue);
            this.Pnl_PlanInfo3.Controls.Add(this.Lbl_ZJLKey);
            this.Pnl_PlanInfo3.Controls.Add(this.Lbl_LGValue);
            this.Pnl_PlanInfo3.Controls.Add(this.Lbl_LGKey);
            this.Pnl_PlanInfo3.Controls.Add(this.Lbl_LZKey);
            this.Pnl_PlanInfo3.Controls.Add(this.Lbl_LZValue);
            this.Pnl_PlanInfo3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pnl_PlanInfo3.Location = new System.Drawing.Point(0, 425);
            this.Pnl_PlanInfo3.Name = "Pnl_PlanInfo3";
            this.Pnl_PlanInfo3.Size = new System.Drawing.Size(992, 35);
            this.Pnl_PlanInfo3.TabIndex = 73;
            // 
            // Lbl_PlanBackColor
            // 
            this.Lbl_PlanBackColor.AutoSize = true;
            this.Lbl_PlanBackColor.Location = new System.Drawing.Point(671, 6);
            this.Lbl_PlanBackColor.Name = "Lbl_PlanBackColor";
            this.Lbl_PlanBackColor.Size = new System.Drawing.Size(68, 17);
            this.Lbl_PlanBackColor.TabIndex = 192;
            this.Lbl_PlanBackColor.Text = "背景颜色：";
            this.Lbl_PlanBackColor.Visible = false;
            // 
            // CCb_PlanBackColor
            // 
            this.CCb_PlanBackColor.Extended = false;
            this.CCb_PlanBackColor.Font = new System.Drawing.Font("Tahoma", 9F);
            this.CCb_PlanBackColor.Location = new System.Drawing.Point(742, 3);
            this.CCb_PlanBackColor.Name = "CCb_PlanBackColor";
            this.CCb_PlanBackColor.SelectedColor = System.Drawing.SystemColors.Control;
            this.CCb_PlanBackColor.Size = new System.Drawing.Size(80, 24);
            this.CCb_PlanBackColor.TabIndex = 191;
            this.CCb_PlanBackColor.Visible = false;
            this.CCb_PlanBackColor.ColorChanged += new IntelligentPlanning.CustomControls.ColorChangedHandler(this.CCb_PlanBackColor_ColorChanged);
            // 
            // CCb_PlanForeColor
            // 
            this.CCb_PlanForeColor.Extended = false;
            this.CCb_PlanForeColor.Font = new System.Drawing.Font("Tahoma", 9F);
            this.CCb_PlanForeColor.Location = new System.Drawing.Point(903, 3);
            this.CCb_PlanForeColor.Name = "CCb_PlanForeColor";
            this.CCb_PlanForeColor.SelectedColor = System.Drawing.Color.Red;
            this.CCb_PlanForeColor.Size = new System.Drawing.Size(80, 24);
            this.CCb_PlanForeColor.TabIndex = 189;
            this.CCb_PlanForeColor.Visible = false;
            this.CCb_PlanForeColor.ColorChanged += new IntelligentPlanning.CustomControls.ColorChangedHandler(this.CCb_PlanColor_ColorChanged);
            // 
            // Lbl_PlanForeColor
            // 
            this.Lbl_PlanForeColor.AutoSize = true;
            this.Lbl_PlanForeColor.Location = new System.Drawing.Point(832, 6);
            this.Lbl_PlanForeColor.Name = "Lbl_PlanForeColor";
            this.Lbl_PlanForeColor.Size = new System.Drawing.Size(68, 17);
            this.Lbl_PlanForeColor.TabIndex = 190;
            this.Lbl_PlanForeColor.Text = "字体颜色：";
            this.Lbl_PlanForeColor.Visible = false;
            // 
            // Lbl_ZJLValue
            // 
            this.Lbl_ZJLValue.AutoSize = true;
            this.Lbl_ZJLValue.Location = new System.Drawing.Point(478, 8);
            this.Lbl_ZJLValue.Name = "Lbl_ZJLValue";
            this.Lbl_ZJLValue.Size = new System.Drawing.Size(22, 17);
            this.Lbl_ZJLValue.TabIndex = 13;
            this.Lbl_ZJLValue.Text = "00";
            // 
            // Lbl_ZJLKey
            // 
            this.Lbl_ZJLKey.AutoSize = true;
            this.Lbl_ZJLKey.Location = new System.Drawing.Point(385, 8);
            this.Lbl_ZJLKey.Name = "Lbl_ZJLKey";
            this.Lbl_ZJLKey.Size = new System.Drawing.Size(92, 17);
            this.Lbl_ZJLKey.TabIndex = 12;
            this.Lbl_ZJLKey.Text = "【当前准确率】";
            // 
            // Lbl_LGValue
            // 
            this.Lbl_LGValue.AutoSize = true;
            this.Lbl_LGValue.Location = new System.Drawing.Point(294, 8);
            this.Lbl_LGValue.Name = "Lbl_LGValue";
            this.Lbl_LGValue.Size = new System.Drawing.Size(22, 17);
            this.Lbl_LGValue.TabIndex = 9;
            this.Lbl_LGValue.Text = "00";
            // 
            // Lbl_LGKey
            // 
            this.Lbl_LGKey.AutoSize = true;
            this.Lbl_LGKey.Location = new System.Drawing.Point(190, 8);
            this.Lbl_LGKey.Name = "Lbl_LGKey";
            this.Lbl_LGKey.Size = new System.Drawing.Size(104, 17);
            this.Lbl_LGKey.TabIndex = 8;
            this.Lbl_LGKey.Text = "【最大连错期数】";
            // 
            // Lbl_LZKey
            // 
            this.Lbl_LZKey.AutoSize = true;
            this.Lbl_LZKey.Location = new System.Drawing.Point(5, 8);
            this.Lbl_LZKey.Name = "Lbl_LZKey";
            this.Lbl_LZKey.Size = new System.Drawing.Size(104, 17);
            this.Lbl_LZKey.TabIndex = 10;
            this.Lbl_LZKey.Text = "【最大连中期数】";
            // 
            // Lbl_LZValue
            // 
            this.Lbl_LZValue.AutoSize = true;
            this.Lbl_LZValue.Location = new System.Drawing.Point(109, 8);
            this.Lbl_LZValue.Name = "Lbl_LZValue";
            this.Lbl_LZValue.Size = new System.Drawing.Size(22, 17);
            this.Lbl_LZValue.TabIndex = 11;
            this.Lbl_LZValue.Text = "00";
            // 
            // Pnl_PlanInfo1
            // 
            this.Pnl_PlanInfo1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_PlanInfo1.Controls.Add(this.Ckb_ClosePlanSend);
            this.Pnl_PlanInfo1.Controls.Add(this.Ckb_PlanSend);
            this.Pnl_PlanInfo1.Controls.Add(this.Btn_Search);
            this.Pnl_PlanInfo1.Controls.Add(this.Btn_CopyPlan);
            this.Pnl_PlanInfo1.Controls.Add(this.Btn_PlanRefresh);
            this.Pnl_PlanInfo1.Controls.Add(this.Cbb_CodeCount);
            this.Pnl_PlanInfo1.Controls.Add(this.Lbl_CodeCount);
            this.Pnl_PlanInfo1.Controls.Add(this.Cbb_Cycle);
            this.Pnl_PlanInfo1.Controls.Add(this.Lbl_Cycle);
            this.Pnl_PlanInfo1.Controls.Add(this.Cbb_PlanExpect);
            this.Pnl_PlanInfo1.Controls.Add(this.Lbl_PlanExpect);
            this.Pnl_PlanInfo1.Controls.Add(this.Cbb_SelectFormula);
            this.Pnl_PlanInfo1.Controls.Add(this.Lbl_SelectPlan);
            this.Pnl_PlanInfo1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_PlanInfo1.Location = new System.Drawing.Point(0, 0);
            this.Pnl_PlanInfo1.Name = "Pnl_PlanInfo1";
            this.Pnl_PlanInfo1.Size = new System.Drawing.Size(992, 35);
            this.Pnl_PlanInfo1.TabIndex = 71;
            // 
            // Ckb_ClosePlanSend
            // 
            this.Ckb_ClosePlanSend.Appearance = System.Windows.Forms.Appearance.Button;
            this.Ckb_ClosePlanSend.AutoCheck = false;
            this.Ckb_ClosePlanSend.FlatAppearance.BorderSize = 0;
            this.Ckb_ClosePlanSend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ckb_ClosePlanSend.Image = global::IntelligentPlanning.Properties.Resources.PlanDelete;
            this.Ckb_ClosePlanSend.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Ckb_ClosePlanSend.Location = new System.Drawing.Point(816, 4);
            this.Ckb_ClosePlanSend.Name = "Ckb_ClosePlanSend";
            this.Ckb_ClosePlanSend.Size = new System.Drawing.Size(80, 25);
            this.Ckb_ClosePlanSend.TabIndex = 139;
            this.Ckb_ClosePlanSend.Text = "关闭群发";
            this.Ckb_ClosePlanSend.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Ckb_ClosePlanSend.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Tot_Hint.SetToolTip(this.Ckb_ClosePlanSend, "关闭所有玩法的QQ群发");
            this.Ckb_ClosePlanSend.UseVisualStyleBackColor = true;
            this.Ckb_ClosePlanSend.Click += new System.EventHandler(this.Ckb_ClosePlanSend_Click);
            // 
            // Ckb_PlanSend
            // 
            this.Ckb_PlanSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Ckb_PlanSend.Appearance = System.Windows.Forms.Appearance.Button;
            this.Ckb_PlanSend.FlatAppearance.BorderSize = 0;
            this.Ckb_PlanSend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ckb_PlanSend.Image = global::IntelligentPlanning.Properties.Resources.PlanSend;
            this.Ckb_PlanSend.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Ckb_PlanSend.Location = new System.Drawing.Point(731, 4);
            this.Ckb_PlanSend.Name = "Ckb_PlanSend";
            this.Ckb_PlanSend.Size = new System.Drawing.Size(80, 25);
            this.Ckb_PlanSend.TabIndex = 138;
            this.Ckb_PlanSend.Text = "加入群发";
            this.Ckb_PlanSend.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Ckb_PlanSend.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Ckb_PlanSend.UseVisualStyleBackColor = true;
            this.Ckb_PlanSend.Click += new System.EventHandler(this.Ckb_PlanSend_CheckedChanged);
            // 
            // Btn_Search
            // 
            this.Btn_Search.Location = new System.Drawing.Point(645, 4);
            this.Btn_Search.Name = "Btn_Search";
            this.Btn_Search.Size = new System.Drawing.Size(80, 25);
            this.Btn_Search.TabIndex = 92;
            this.Btn_Search.Text = "公式搜索";
            this.Btn_Search.UseVisualStyleBackColor = true;
            this.Btn_Search.Click += new System.EventHandler(this.Btn_Search_Click);
            // 
            // Btn_CopyPlan
            // 
            this.Btn_CopyPlan.Location = new System.Drawing.Point(579, 4);
            this.Btn_CopyPlan.Name = "Btn_CopyPlan";
            this.Btn_CopyPlan.Size = new System.Drawing.Size(60, 25);
            this.Btn_CopyPlan.TabIndex = 91;
            this.Btn_CopyPlan.Text = "复制";
            this.Btn_CopyPlan.UseVisualStyleBackColor = true;
            this.Btn_CopyPlan.Click += new System.EventHandler(this.Btn_CopyPlan_Click);
            // 
            // Btn_PlanRefresh
            // 
            this.Btn_PlanRefresh.Location = new System.Drawing.Point(513, 4);
            this.Btn_PlanRefresh.Name = "Btn_PlanRefresh";
            this.Btn_PlanRefresh.Size = new System.Drawing.Size(60, 25);
            this.Btn_PlanRefresh.TabIndex = 90;
            this.Btn_PlanRefresh.Text = "刷新";
            this.Btn_PlanRefresh.UseVisualStyleBackColor = true;
            this.Btn_PlanRefresh.Click += new System.EventHandler(this.Btn_PlanRefresh_Click);
            // 
            // Cbb_CodeCount
            // 
            this.Cbb_CodeCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cbb_CodeCount.FormattingEnabled = true;
            this.Cbb_CodeCount.Location = new System.Drawing.Point(449, 4);
            this.Cbb_CodeCount.Name = "Cbb_CodeCount";
            this.Cbb_CodeCount.Size = new System.Drawing.Size(60, 25);
            this.Cbb_CodeCount.TabIndex = 7;
            // 
            // Lbl_CodeCount
            // 
            this.Lbl_CodeCount.AutoSize = true;
            this.Lbl_CodeCount.Location = new System.Drawing.Point(402, 8);
            this.Lbl_CodeCount.Name = "Lbl_CodeCount";
            this.Lbl_CodeCount.Size = new System.Drawing.Size(44, 17);
            this.Lbl_CodeCount.TabIndex = 6;
            this.Lbl_CodeCount.Text = "码数：";
            // 
            // Cbb_Cycle
            // 
            this.Cbb_Cycle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cbb_Cycle.FormattingEnabled = true;
            this.Cbb_Cycle.Location = new System.Drawing.Point(347, 4);
            this.Cbb_Cycle.Name = "Cbb_Cycle";
            this.Cbb_Cycle.Size = new System.Drawing.Size(50, 25);
            this.Cbb_Cycle.TabIndex = 5;
            // 
            // Lbl_Cycle
            // 
            this.Lbl_Cycle.AutoSize = true;
            this.Lbl_Cycle.Location = new System.Drawing.Point(300, 8);
            this.Lbl_Cycle.Name = "Lbl_Cycle";
            this.Lbl_Cycle.Size = new System.Drawing.Size(44, 17);
            this.Lbl_Cycle.TabIndex = 4;
            this.Lbl_Cycle.Text = "周期：";
            // 
            // Cbb_PlanExpect
            // 
            this.Cbb_PlanExpect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cbb_PlanExpect.FormattingEnabled = true;
            this.Cbb_PlanExpect.Location = new System.Drawing.Point(184, 4);
            this.Cbb_PlanExpect.Name = "Cbb_PlanExpect";
            this.Cbb_PlanExpect.Size = new System.Drawing.Size(110, 25);
            this.Cbb_PlanExpect.TabIndex = 3;
            // 
            // Lbl_PlanExpect
            // 
            this.Lbl_PlanExpect.AutoSize = true;
            this.Lbl_PlanExpect.Location = new System.Drawing.Point(137, 8);
            this.Lbl_PlanExpect.Name = "Lbl_PlanExpect";
            this.Lbl_PlanExpect.Size = new System.Drawing.Size(44, 17);
            this.Lbl_PlanExpect.TabIndex = 2;
            this.Lbl_PlanExpect.Text = "期数：";
            // 
            // Cbb_SelectFormula
            // 
            this.Cbb_SelectFormula.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cbb_SelectFormula.FormattingEnabled = true;
            this.Cbb_SelectFormula.Location = new System.Drawing.Point(51, 5);
            this.Cbb_SelectFormula.Name = "Cbb_SelectFormula";
            this.Cbb_SelectFormula.Size = new System.Drawing.Size(80, 25);
            this.Cbb_SelectFormula.TabIndex = 1;
            // 
            // Lbl_SelectPlan
            // 
            this.Lbl_SelectPlan.AutoSize = true;
            this.Lbl_SelectPlan.Location = new System.Drawing.Point(6, 8);
            this.Lbl_SelectPlan.Name = "Lbl_SelectPlan";
            this.Lbl_SelectPlan.Size = new System.Drawing.Size(44, 17);
            this.Lbl_SelectPlan.TabIndex = 0;
            this.Lbl_SelectPlan.Text = "公式：";
            // 
            // Pnl_PlayName
            // 
            this.Pnl_PlayName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_PlayName.Controls.Add(this.Egv_PlayNameList);
            this.Pnl_PlayName.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_PlayName.Location = new System.Drawing.Point(0, 35);
            this.Pnl_PlayName.Name = "Pnl_PlayName";
            this.Pnl_PlayName.Size = new System.Drawing.Size(992, 35);
            this.Pnl_PlayName.TabIndex = 74;
            // 
            // Egv_PlayNameList
            // 
            this.Egv_PlayNameList.AllowUserToAddRows = false;
            this.Egv_PlayNameList.AllowUserToDeleteRows = false;
            this.Egv_PlayNameList.AllowUserToResizeColumns = false;
            this.Egv_PlayNameList.AllowUserToResizeRows = false;
            this.Egv_PlayNameList.BackgroundColor = System.Drawing.SystemColors.Control;
            this.Egv_PlayNameList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Egv_PlayNameList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Egv_PlayNameList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.Egv_PlayNameList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Egv_PlayNameList.ColumnHeadersVisible = false;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Egv_PlayNameList.DefaultCellStyle = dataGridViewCellStyle12;
            this.Egv_PlayNameList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Egv_PlayNameList.DragLineColor = System.Drawing.Color.Silver;
            this.Egv_PlayNameList.ExternalVirtualMode = true;
            this.Egv_PlayNameList.GridColor = System.Drawing.Color.Silver;
            this.Egv_PlayNameList.HeadersCheckDefult = System.Windows.Forms.CheckState.Checked;
            this.Egv_PlayNameList.Location = new System.Drawing.Point(0, 0);
            this.Egv_PlayNameList.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.Egv_PlayNameList.MergeColumnHeaderForeColor = System.Drawing.Color.Black;
            this.Egv_PlayNameList.MultiSelect = false;
            this.Egv_PlayNameList.Name = "Egv_PlayNameList";
            this.Egv_PlayNameList.RowHeadersVisible = false;
            this.Egv_PlayNameList.RowNum = 15;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.Color.White;
            this.Egv_PlayNameList.RowsDefaultCellStyle = dataGridViewCellStyle13;
            this.Egv_PlayNameList.RowTemplate.Height = 23;
            this.Egv_PlayNameList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Egv_PlayNameList.Size = new System.Drawing.Size(990, 33);
            this.Egv_PlayNameList.TabIndex = 69;
            this.Egv_PlayNameList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Egv_PlayNameList_CellClick);
            // 
            // Pnl_PlayType
            // 
            this.Pnl_PlayType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_PlayType.Controls.Add(this.Egv_PlayTypeList);
            this.Pnl_PlayType.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_PlayType.Location = new System.Drawing.Point(0, 0);
            this.Pnl_PlayType.Name = "Pnl_PlayType";
            this.Pnl_PlayType.Size = new System.Drawing.Size(992, 35);
            this.Pnl_PlayType.TabIndex = 73;
            // 
            // Egv_PlayTypeList
            // 
            this.Egv_PlayTypeList.AllowUserToAddRows = false;
            this.Egv_PlayTypeList.AllowUserToDeleteRows = false;
            this.Egv_PlayTypeList.AllowUserToResizeColumns = false;
            this.Egv_PlayTypeList.AllowUserToResizeRows = false;
            this.Egv_PlayTypeList.BackgroundColor = System.Drawing.SystemColors.Control;
            this.Egv_PlayTypeList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Egv_PlayTypeList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Egv_PlayTypeList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle21;
            this.Egv_PlayTypeList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Egv_PlayTypeList.ColumnHeadersVisible = false;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Egv_PlayTypeList.DefaultCellStyle = dataGridViewCellStyle22;
            this.Egv_PlayTypeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Egv_PlayTypeList.DragLineColor = System.Drawing.Color.Silver;
            this.Egv_PlayTypeList.ExternalVirtualMode = true;
            this.Egv_PlayTypeList.GridColor = System.Drawing.Color.Silver;
            this.Egv_PlayTypeList.HeadersCheckDefult = System.Windows.Forms.CheckState.Checked;
            this.Egv_PlayTypeList.Location = new System.Drawing.Point(0, 0);
            this.Egv_PlayTypeList.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.Egv_PlayTypeList.MergeColumnHeaderForeColor = System.Drawing.Color.Black;
            this.Egv_PlayTypeList.MultiSelect = false;
            this.Egv_PlayTypeList.Name = "Egv_PlayTypeList";
            this.Egv_PlayTypeList.RowHeadersVisible = false;
            this.Egv_PlayTypeList.RowNum = 15;
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.Color.White;
            this.Egv_PlayTypeList.RowsDefaultCellStyle = dataGridViewCellStyle23;
            this.Egv_PlayTypeList.RowTemplate.Height = 23;
            this.Egv_PlayTypeList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Egv_PlayTypeList.Size = new System.Drawing.Size(990, 33);
            this.Egv_PlayTypeList.TabIndex = 70;
            this.Egv_PlayTypeList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Egv_PlayTypeList_CellClick);
            // 
            // Tap_TrendView
            // 
            this.Tap_TrendView.BackColor = System.Drawing.SystemColors.Control;
            this.Tap_TrendView.Controls.Add(this.TV_Main);
            this.Tap_TrendView.Location = new System.Drawing.Point(4, 34);
            this.Tap_TrendView.Name = "Tap_TrendView";
            this.Tap_TrendView.Padding = new System.Windows.Forms.Padding(3);
            this.Tap_TrendView.Size = new System.Drawing.Size(998, 536);
            this.Tap_TrendView.TabIndex = 12;
            this.Tap_TrendView.Text = "走势分析";
            // 
            // TV_Main
            // 
            this.TV_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TV_Main.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.TV_Main.Location = new System.Drawing.Point(3, 3);
            this.TV_Main.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TV_Main.Name = "TV_Main";
            this.TV_Main.Size = new System.Drawing.Size(992, 530);
            this.TV_Main.TabIndex = 0;
            // 
            // Tap_Template
            // 
            this.Tap_Template.BackColor = System.Drawing.SystemColors.Control;
            this.Tap_Template.Controls.Add(this.Pnl_TemplateInfo);
            this.Tap_Template.Location = new System.Drawing.Point(4, 34);
            this.Tap_Template.Name = "Tap_Template";
            this.Tap_Template.Padding = new System.Windows.Forms.Padding(3);
            this.Tap_Template.Size = new System.Drawing.Size(998, 536);
            this.Tap_Template.TabIndex = 2;
            this.Tap_Template.Text = "模板设置";
            // 
            // Pnl_TemplateInfo
            // 
            this.Pnl_TemplateInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_TemplateInfo.Controls.Add(this.Pnl_Template);
            this.Pnl_TemplateInfo.Controls.Add(this.Pnl_TemplateHint);
            this.Pnl_TemplateInfo.Controls.Add(this.Pnl_TemplateTop);
            this.Pnl_TemplateInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pnl_TemplateInfo.Location = new System.Drawing.Point(3, 3);
            this.Pnl_TemplateInfo.Name = "Pnl_TemplateInfo";
            this.Pnl_TemplateInfo.Size = new System.Drawing.Size(992, 530);
            this.Pnl_TemplateInfo.TabIndex = 4;
            // 
            // Pnl_Template
            // 
            this.Pnl_Template.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_Template.Controls.Add(this.Pnl_TemplateMain);
            this.Pnl_Template.Controls.Add(this.Pnl_TemplateLeft);
            this.Pnl_Template.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pnl_Template.Location = new System.Drawing.Point(275, 35);
            this.Pnl_Template.Name = "Pnl_Template";
            this.Pnl_Template.Size = new System.Drawing.Size(715, 493);
            this.Pnl_Template.TabIndex = 1;
            // 
            // Pnl_TemplateMain
            // 
            this.Pnl_TemplateMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_TemplateMain.Controls.Add(this.Pnl_TemplateView);
            this.Pnl_TemplateMain.Controls.Add(this.Txt_TemplateRemark);
            this.Pnl_TemplateMain.Controls.Add(this.Txt_TemplateNo);
            this.Pnl_TemplateMain.Controls.Add(this.Txt_TemplateYes);
            this.Pnl_TemplateMain.Controls.Add(this.Txt_TemplateRun);
            this.Pnl_TemplateMain.Controls.Add(this.Txt_TemplateSign);
            this.Pnl_TemplateMain.Controls.Add(this.Txt_TemplateName);
            this.Pnl_TemplateMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pnl_TemplateMain.Location = new System.Drawing.Point(100, 0);
            this.Pnl_TemplateMain.Name = "Pnl_TemplateMain";
            this.Pnl_TemplateMain.Size = new System.Drawing.Size(613, 491);
            this.Pnl_TemplateMain.TabIndex = 1;
            // 
            // Pnl_TemplateView
            // 
            this.Pnl_TemplateView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Pnl_TemplateView.Controls.Add(this.Ckb_PlanValue);
            this.Pnl_TemplateView.Controls.Add(this.Ckb_WinExpect);
            this.Pnl_TemplateView.Controls.Add(this.Ckb_YesRate);
            this.Pnl_TemplateView.Controls.Add(this.Ckb_PlanUp);
            this.Pnl_TemplateView.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_TemplateView.Location = new System.Drawing.Point(0, 314);
            this.Pnl_TemplateView.Name = "Pnl_TemplateView";
            this.Pnl_TemplateView.Size = new System.Drawing.Size(611, 35);
            this.Pnl_TemplateView.TabIndex = 6;
            // 
            // Ckb_PlanValue
            // 
            this.Ckb_PlanValue.AutoSize = true;
            this.Ckb_PlanValue.Checked = true;
            this.Ckb_PlanValue.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Ckb_PlanValue.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.Ckb_PlanValue.Location = new System.Drawing.Point(272, 4);
            this.Ckb_PlanValue.Name = "Ckb_PlanValue";
            this.Ckb_PlanValue.Size = new System.Drawing.Size(88, 24);
            this.Ckb_PlanValue.TabIndex = 7;
            this.Ckb_PlanValue.Text = "计划内容";
            this.Ckb_PlanValue.UseVisualStyleBackColor = true;
            // 
            // Ckb_WinExpect
            // 
            this.Ckb_WinExpect.AutoSize = true;
            this.Ckb_WinExpect.Checked = true;
            this.Ckb_WinExpect.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Ckb_WinExpect.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.Ckb_WinExpect.Location = new System.Drawing.Point(178, 4);
            this.Ckb_WinExpect.Name = "Ckb_WinExpect";
            this.Ckb_WinExpect.Size = new System.Drawing.Size(88, 24);
            this.Ckb_WinExpect.TabIndex = 4;
            this.Ckb_WinExpect.Text = "中奖期数";
            this.Ckb_WinExpect.UseVisualStyleBackColor = true;
            // 
            // Ckb_YesRate
            // 
            this.Ckb_YesRate.AutoSize = true;
            this.Ckb_YesRate.Checked = true;
            this.Ckb_YesRate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Ckb_YesRate.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.Ckb_YesRate.Location = new System.Drawing.Point(99, 4);
            this.Ckb_YesRate.Name = "Ckb_YesRate";
            this.Ckb_YesRate.Size = new System.Drawing.Size(73, 24);
            this.Ckb_YesRate.TabIndex = 2;
            this.Ckb_YesRate.Text = "准确率";
            this.Ckb_YesRate.UseVisualStyleBackColor = true;
            // 
            // Ckb_PlanUp
            // 
            this.Ckb_PlanUp.AutoSize = true;
            this.Ckb_PlanUp.Checked = true;
            this.Ckb_PlanUp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Ckb_PlanUp.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.Ckb_PlanUp.Location = new System.Drawing.Point(5, 4);
            this.Ckb_PlanUp.Name = "Ckb_PlanUp";
            this.Ckb_PlanUp.Size = new System.Drawing.Size(88, 24);
            this.Ckb_PlanUp.TabIndex = 0;
            this.Ckb_PlanUp.Text = "计划在上";
            this.Ckb_PlanUp.UseVisualStyleBackColor = true;
            // 
            // Txt_TemplateRemark
            // 
            this.Txt_TemplateRemark.Dock = System.Windows.Forms.DockStyle.Top;
            this.Txt_TemplateRemark.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.Txt_TemplateRemark.Location = new System.Drawing.Point(0, 135);
            this.Txt_TemplateRemark.Multiline = true;
            this.Txt_TemplateRemark.Name = "Txt_TemplateRemark";
            this.Txt_TemplateRemark.Size = new System.Drawing.Size(611, 179);
            this.Txt_TemplateRemark.TabIndex = 5;
            this.Txt_TemplateRemark.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Txt_TemplateNo
            // 
            this.Txt_TemplateNo.Dock = System.Windows.Forms.DockStyle.Top;
            this.Txt_TemplateNo.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.Txt_TemplateNo.Location = new System.Drawing.Point(0, 108);
            this.Txt_TemplateNo.Name = "Txt_TemplateNo";
            this.Txt_TemplateNo.Size = new System.Drawing.Size(611, 27);
            this.Txt_TemplateNo.TabIndex = 4;
            // 
            // Txt_TemplateYes
            // 
            this.Txt_TemplateYes.Dock = System.Windows.Forms.DockStyle.Top;
            this.Txt_TemplateYes.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.Txt_TemplateYes.Location = new System.Drawing.Point(0, 81);
            this.Txt_TemplateYes.Name = "Txt_TemplateYes";
            this.Txt_TemplateYes.Size = new System.Drawing.Size(611, 27);
            this.Txt_TemplateYes.TabIndex = 3;
            // 
            // Txt_TemplateRun
            // 
            this.Txt_TemplateRun.Dock = System.Windows.Forms.DockStyle.Top;
            this.Txt_TemplateRun.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.Txt_TemplateRun.Location = new System.Drawing.Point(0, 54);
            this.Txt_TemplateRun.Name = "Txt_TemplateRun";
            this.Txt_TemplateRun.Size = new System.Drawing.Size(611, 27);
            this.Txt_TemplateRun.TabIndex = 2;
            // 
            // Txt_TemplateSign
            // 
            this.Txt_TemplateSign.Dock = System.Windows.Forms.DockStyle.Top;
            this.Txt_TemplateSign.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.Txt_TemplateSign.Location = new System.Drawing.Point(0, 27);
            this.Txt_TemplateSign.Name = "Txt_TemplateSign";
            this.Txt_TemplateSign.Size = new System.Drawing.Size(611, 27);
            this.Txt_TemplateSign.TabIndex = 1;
            // 
            // Txt_TemplateName
            // 
            this.Txt_TemplateName.Dock = System.Windows.Forms.DockStyle.Top;
            this.Txt_TemplateName.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.Txt_TemplateName.Location = new System.Drawing.Point(0, 0);
            this.Txt_TemplateName.Name = "Txt_TemplateName";
            this.Txt_TemplateName.Size = new System.Drawing.Size(611, 27);
            this.Txt_TemplateName.TabIndex = 0;
            // 
            // Pnl_TemplateLeft
            // 
            this.Pnl_TemplateLeft.Controls.Add(this.Lbl_TemplateView);
            this.Pnl_TemplateLeft.Controls.Add(this.Lbl_TemplateRemark);
            this.Pnl_TemplateLeft.Controls.Add(this.Lbl_TemplateNo);
            this.Pnl_TemplateLeft.Controls.Add(this.Lbl_TemplateYes);
            this.Pnl_TemplateLeft.Controls.Add(this.Lbl_TemplateRun);
            this.Pnl_TemplateLeft.Controls.Add(this.Lbl_TemplateSign);
            this.Pnl_TemplateLeft.Controls.Add(this.Lbl_TemplateName);
            this.Pnl_TemplateLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.Pnl_TemplateLeft.Location = new System.Drawing.Point(0, 0);
            this.Pnl_TemplateLeft.Name = "Pnl_TemplateLeft";
            this.Pnl_TemplateLeft.Size = new System.Drawing.Size(100, 491);
            this.Pnl_TemplateLeft.TabIndex = 0;
            // 
            // Lbl_TemplateView
            // 
            this.Lbl_TemplateView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Lbl_TemplateView.Dock = System.Windows.Forms.DockStyle.Top;
            this.Lbl_TemplateView.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.Lbl_TemplateView.Location = new System.Drawing.Point(0, 315);
            this.Lbl_TemplateView.Name = "Lbl_TemplateView";
            this.Lbl_TemplateView.Size = new System.Drawing.Size(100, 35);
            this.Lbl_TemplateView.TabIndex = 8;
            this.Lbl_TemplateView.Text = "显示";
            this.Lbl_TemplateView.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_TemplateRemark
            // 
            this.Lbl_TemplateRemark.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Lbl_TemplateRemark.Dock = System.Windows.Forms.DockStyle.Top;
            this.Lbl_TemplateRemark.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.Lbl_TemplateRemark.Location = new System.Drawing.Point(0, 135);
            this.Lbl_TemplateRemark.Name = "Lbl_TemplateRemark";
            this.Lbl_TemplateRemark.Size = new System.Drawing.Size(100, 180);
            this.Lbl_TemplateRemark.TabIndex = 7;
            this.Lbl_TemplateRemark.Text = "备注";
            this.Lbl_TemplateRemark.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_TemplateNo
            // 
            this.Lbl_TemplateNo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Lbl_TemplateNo.Dock = System.Windows.Forms.DockStyle.Top;
            this.Lbl_TemplateNo.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.Lbl_TemplateNo.Location = new System.Drawing.Point(0, 108);
            this.Lbl_TemplateNo.Name = "Lbl_TemplateNo";
            this.Lbl_TemplateNo.Size = new System.Drawing.Size(100, 27);
            this.Lbl_TemplateNo.TabIndex = 6;
            this.Lbl_TemplateNo.Text = "挂";
            this.Lbl_TemplateNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_TemplateYes
            // 
            this.Lbl_TemplateYes.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Lbl_TemplateYes.Dock = System.Windows.Forms.DockStyle.Top;
            this.Lbl_TemplateYes.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.Lbl_TemplateYes.Location = new System.Drawing.Point(0, 81);
            this.Lbl_TemplateYes.Name = "Lbl_TemplateYes";
            this.Lbl_TemplateYes.Size = new System.Drawing.Size(100, 27);
            this.Lbl_TemplateYes.TabIndex = 5;
            this.Lbl_TemplateYes.Text = "中";
            this.Lbl_TemplateYes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_TemplateRun
            // 
            this.Lbl_TemplateRun.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Lbl_TemplateRun.Dock = System.Windows.Forms.DockStyle.Top;
            this.Lbl_TemplateRun.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.Lbl_TemplateRun.Location = new System.Drawing.Point(0, 54);
            this.Lbl_TemplateRun.Name = "Lbl_TemplateRun";
            this.Lbl_TemplateRun.Size = new System.Drawing.Size(100, 27);
            this.Lbl_TemplateRun.TabIndex = 4;
            this.Lbl_TemplateRun.Text = "进行中";
            this.Lbl_TemplateRun.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_TemplateSign
            // 
            this.Lbl_TemplateSign.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Lbl_TemplateSign.Dock = System.Windows.Forms.DockStyle.Top;
            this.Lbl_TemplateSign.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.Lbl_TemplateSign.Location = new System.Drawing.Point(0, 27);
            this.Lbl_TemplateSign.Name = "Lbl_TemplateSign";
            this.Lbl_TemplateSign.Size = new System.Drawing.Size(100, 27);
            this.Lbl_TemplateSign.TabIndex = 3;
            this.Lbl_TemplateSign.Text = "个性签名";
            this.Lbl_TemplateSign.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_TemplateName
            // 
            this.Lbl_TemplateName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Lbl_TemplateName.Dock = System.Windows.Forms.DockStyle.Top;
            this.Lbl_TemplateName.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.Lbl_TemplateName.Location = new System.Drawing.Point(0, 0);
            this.Lbl_TemplateName.Name = "Lbl_TemplateName";
            this.Lbl_TemplateName.Size = new System.Drawing.Size(100, 27);
            this.Lbl_TemplateName.TabIndex = 2;
            this.Lbl_TemplateName.Text = "模板名称";
            this.Lbl_TemplateName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Pnl_TemplateHint
            // 
            this.Pnl_TemplateHint.Controls.Add(this.Pnl_TemplateHintMain);
            this.Pnl_TemplateHint.Dock = System.Windows.Forms.DockStyle.Left;
            this.Pnl_TemplateHint.Location = new System.Drawing.Point(0, 35);
            this.Pnl_TemplateHint.Name = "Pnl_TemplateHint";
            this.Pnl_TemplateHint.Size = new System.Drawing.Size(275, 493);
            this.Pnl_TemplateHint.TabIndex = 0;
            // 
            // Pnl_TemplateHintMain
            // 
            this.Pnl_TemplateHintMain.Controls.Add(this.Pnl_TemplateBottom);
            this.Pnl_TemplateHintMain.Controls.Add(this.Egv_TemplateList);
            this.Pnl_TemplateHintMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pnl_TemplateHintMain.Location = new System.Drawing.Point(0, 0);
            this.Pnl_TemplateHintMain.Name = "Pnl_TemplateHintMain";
            this.Pnl_TemplateHintMain.Size = new System.Drawing.Size(275, 493);
            this.Pnl_TemplateHintMain.TabIndex = 1;
            // 
            // Pnl_TemplateBottom
            // 
            this.Pnl_TemplateBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Pnl_TemplateBottom.Controls.Add(this.Lbl_TemplateHint3);
            this.Pnl_TemplateBottom.Controls.Add(this.Lbl_TemplateHint4);
            this.Pnl_TemplateBottom.Controls.Add(this.Lbl_TemplateHint1);
            this.Pnl_TemplateBottom.Controls.Add(this.Lbl_TemplateHint2);
            this.Pnl_TemplateBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pnl_TemplateBottom.Location = new System.Drawing.Point(0, 383);
            this.Pnl_TemplateBottom.Name = "Pnl_TemplateBottom";
            this.Pnl_TemplateBottom.Size = new System.Drawing.Size(275, 110);
            this.Pnl_TemplateBottom.TabIndex = 73;
            // 
            // Lbl_TemplateHint3
            // 
            this.Lbl_TemplateHint3.AutoSize = true;
            this.Lbl_TemplateHint3.Location = new System.Drawing.Point(5, 58);
            this.Lbl_TemplateHint3.Name = "Lbl_TemplateHint3";
            this.Lbl_TemplateHint3.Size = new System.Drawing.Size(260, 17);
            this.Lbl_TemplateHint3.TabIndex = 3;
            this.Lbl_TemplateHint3.Text = "请不要在模板中加入网址或涉及政治等敏感词语";
            // 
            // Lbl_TemplateHint4
            // 
            this.Lbl_TemplateHint4.AutoSize = true;
            this.Lbl_TemplateHint4.Location = new System.Drawing.Point(5, 83);
            this.Lbl_TemplateHint4.Name = "Lbl_TemplateHint4";
            this.Lbl_TemplateHint4.Size = new System.Drawing.Size(MaxFormat1, 17);
            this.Lbl_TemplateHint4.TabIndex = 2;
            this.Lbl_TemplateHint4.Text = "（目前只支持增加一个自定义模版）";
            // 
            // Lbl_TemplateHint1
            // 
            this.Lbl_TemplateHint1.AutoSize = true;
            this.Lbl_TemplateHint1.Location = new System.Drawing.Point(5, 8);
            this.Lbl_TemplateHint1.Name = "Lbl_TemplateHint1";
            this.Lbl_TemplateHint1.Size = new System.Drawing.Size(164, 17);
            this.Lbl_TemplateHint1.TabIndex = 0;
            this.Lbl_TemplateHint1.Text = "注：模板审核通过后可以使用";
            // 
            // Lbl_TemplateHint2
            // 
            this.Lbl_TemplateHint2.AutoSize = true;
            this.Lbl_TemplateHint2.Location = new System.Drawing.Point(5, 33);
            this.Lbl_TemplateHint2.Name = "Lbl_TemplateHint2";
            this.Lbl_TemplateHint2.Size = new System.Drawing.Size(212, 17);
            this.Lbl_TemplateHint2.TabIndex = 1;
            this.Lbl_TemplateHint2.Text = "未审核通过只能在分享中使用默认模板";
            // 
            // Egv_TemplateList
            // 
            this.Egv_TemplateList.AllowUserToAddRows = false;
            this.Egv_TemplateList.AllowUserToDeleteRows = false;
            this.Egv_TemplateList.AllowUserToResizeColumns = false;
            this.Egv_TemplateList.AllowUserToResizeRows = false;
            this.Egv_TemplateList.BackgroundColor = System.Drawing.SystemColors.Control;
            this.Egv_TemplateList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Egv_TemplateList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle31.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle31.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle31.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle31.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle31.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle31.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Egv_TemplateList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle31;
            this.Egv_TemplateList.ColumnHeadersHeight = 30;
            this.Egv_TemplateList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle32.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle32.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle32.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle32.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle32.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle32.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Egv_TemplateList.DefaultCellStyle = dataGridViewCellStyle32;
            this.Egv_TemplateList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Egv_TemplateList.DragLineColor = System.Drawing.Color.Silver;
            this.Egv_TemplateList.ExternalVirtualMode = true;
            this.Egv_TemplateList.GridColor = System.Drawing.Color.Silver;
            this.Egv_TemplateList.HeadersCheckDefult = System.Windows.Forms.CheckState.Checked;
            this.Egv_TemplateList.Location = new System.Drawing.Point(0, 0);
            this.Egv_TemplateList.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.Egv_TemplateList.MergeColumnHeaderForeColor = System.Drawing.Color.Black;
            this.Egv_TemplateList.MultiSelect = false;
            this.Egv_TemplateList.Name = "Egv_TemplateList";
            this.Egv_TemplateList.RowHeadersVisible = false;
            this.Egv_TemplateList.RowNum = 17;
            dataGridViewCellStyle33.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle33.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(232)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle33.SelectionForeColor = System.Drawing.Color.Black;
            this.Egv_TemplateList.RowsDefaultCellStyle = dataGridViewCellStyle33;
            this.Egv_TemplateList.RowTemplate.Height = 23;
            this.Egv_TemplateList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Egv_TemplateList.Size = new System.Drawing.Size(275, 493);
            this.Egv_TemplateList.TabIndex = 72;
            this.Egv_TemplateList.SelectionChanged += new System.EventHandler(this.Egv_TemplateList_SelectionChanged);
            // 
            // Pnl_TemplateTop
            // 
            this.Pnl_TemplateTop.Controls.Add(this.Btn_DeleteTemplate);
            this.Pnl_TemplateTop.Controls.Add(this.Btn_SaveTemplate);
            this.Pnl_TemplateTop.Controls.Add(this.Btn_CopyTemplate);
            this.Pnl_TemplateTop.Controls.Add(this.Btn_AddTemplate);
            this.Pnl_TemplateTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_TemplateTop.Location = new System.Drawing.Point(0, 0);
            this.Pnl_TemplateTop.Name = "Pnl_TemplateTop";
            this.Pnl_TemplateTop.Size = new System.Drawing.Size(990, 35);
            this.Pnl_TemplateTop.TabIndex = 74;
            // 
            // Btn_DeleteTemplate
            // 
            this.Btn_DeleteTemplate.Location = new System.Drawing.Point(264, 4);
            this.Btn_DeleteTemplate.Name = "Btn_DeleteTemplate";
            this.Btn_DeleteTemplate.Size = new System.Drawing.Size(80, 25);
            this.Btn_DeleteTemplate.TabIndex = 161;
            this.Btn_DeleteTemplate.Text = "删除模板";
            this.Btn_DeleteTemplate.UseVisualStyleBackColor = true;
            this.Btn_DeleteTemplate.Click += new System.EventHandler(this.Btn_DeleteTemplate_Click);
            // 
            // Btn_SaveTemplate
            // 
            this.Btn_SaveTemplate.Location = new System.Drawing.Point(178, 4);
            this.Btn_SaveTemplate.Name = "Btn_SaveTemplate";
            this.Btn_SaveTemplate.Size = new System.Drawing.Size(80, 25);
            this.Btn_SaveTemplate.TabIndex = 160;
            this.Btn_SaveTemplate.Text = "保存模板";
            this.Btn_SaveTemplate.UseVisualStyleBackColor = true;
            this.Btn_SaveTemplate.Click += new System.EventHandler(this.Btn_SaveTemplate_Click);
            // 
            // Btn_CopyTemplate
            // 
            this.Btn_CopyTemplate.Location = new System.Drawing.Point(92, 4);
            this.Btn_CopyTemplate.Name = "Btn_CopyTemplate";
            this.Btn_CopyTemplate.Size = new System.Drawing.Size(80, 25);
            this.Btn_CopyTemplate.TabIndex = 159;
            this.Btn_CopyTemplate.Text = "复制模板";
            this.Btn_CopyTemplate.UseVisualStyleBackColor = true;
            this.Btn_CopyTemplate.Click += new System.EventHandler(this.Btn_CopyTemplate_Click);
            // 
            // Btn_AddTemplate
            // 
            this.Btn_AddTemplate.Location = new System.Drawing.Point(6, 4);
            this.Btn_AddTemplate.Name = "Btn_AddTemplate";
            this.Btn_AddTemplate.Size = new System.Drawing.Size(80, 25);
            this.Btn_AddTemplate.TabIndex = 158;
            this.Btn_AddTemplate.Text = "增加模板";
            this.Btn_AddTemplate.UseVisualStyleBackColor = true;
            this.Btn_AddTemplate.Click += new System.EventHandler(this.Btn_AddTemplate_Click);
            // 
            // Tap_QQSend
            // 
            this.Tap_QQSend.BackColor = System.Drawing.SystemColors.Control;
            this.Tap_QQSend.Controls.Add(this.Pnl_QQSend);
            this.Tap_QQSend.Location = new System.Drawing.Point(4, 34);
            this.Tap_QQSend.Name = "Tap_QQSend";
            this.Tap_QQSend.Padding = new System.Windows.Forms.Padding(3);
            this.Tap_QQSend.Size = new System.Drawing.Size(998, 536);
            this.Tap_QQSend.TabIndex = 3;
            this.Tap_QQSend.Text = "群发设置";
            // 
            // Pnl_QQSend
            // 
            this.Pnl_QQSend.Controls.Add(this.Egv_QQSendList);
            this.Pnl_QQSend.Controls.Add(this.Pnl_QQSendRight);
            this.Pnl_QQSend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pnl_QQSend.Location = new System.Drawing.Point(3, 3);
            this.Pnl_QQSend.Name = "Pnl_QQSend";
            this.Pnl_QQSend.Size = new System.Drawing.Size(992, 530);
            this.Pnl_QQSend.TabIndex = 74;
            // 
            // Egv_QQSendList
            // 
            this.Egv_QQSendList.AllowUserToAddRows = false;
            this.Egv_QQSendList.AllowUserToDeleteRows = false;
            this.Egv_QQSendList.AllowUserToResizeColumns = false;
            this.Egv_QQSendList.AllowUserToResizeRows = false;
            this.Egv_QQSendList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.Egv_QQSendList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Egv_QQSendList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.Egv_QQSendList.ColumnHeadersHeight = 30;
            this.Egv_QQSendList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Egv_QQSendList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Egv_QQSendList.DragLineColor = System.Drawing.Color.Silver;
            this.Egv_QQSendList.ExternalVirtualMode = true;
            this.Egv_QQSendList.GridColor = System.Drawing.Color.Silver;
            this.Egv_QQSendList.HeadersCheckDefult = System.Windows.Forms.CheckState.Checked;
            this.Egv_QQSendList.Location = new System.Drawing.Point(0, 0);
            this.Egv_QQSendList.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.Egv_QQSendList.MergeColumnHeaderForeColor = System.Drawing.Color.Black;
            this.Egv_QQSendList.MultiSelect = false;
            this.Egv_QQSendList.Name = "Egv_QQSendList";
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle41.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle41.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle41.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle41.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle41.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle41.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Egv_QQSendList.RowHeadersDefaultCellStyle = dataGridViewCellStyle41;
            this.Egv_QQSendList.RowHeadersVisible = false;
            this.Egv_QQSendList.RowNum = 15;
            dataGridViewCellStyle42.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(232)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle42.SelectionForeColor = System.Drawing.Color.Black;
            this.Egv_QQSendList.RowsDefaultCellStyle = dataGridViewCellStyle42;
            this.Egv_QQSendList.RowTemplate.Height = 23;
            this.Egv_QQSendList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Egv_QQSendList.Size = new System.Drawing.Size(992, 495);
            this.Egv_QQSendList.TabIndex = 72;
            // 
            // Pnl_QQSendRight
            // 
            this.Pnl_QQSendRight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_QQSendRight.Controls.Add(this.Txt_ReplaceChar);
            this.Pnl_QQSendRight.Controls.Add(this.Lbl_ReplaceChar);
            this.Pnl_QQSendRight.Controls.Add(this.Txt_FindChar);
            this.Pnl_QQSendRight.Controls.Add(this.Lbl_FindChar);
            this.Pnl_QQSendRight.Controls.Add(this.Btn_QQSendPlan);
            this.Pnl_QQSendRight.Controls.Add(this.Btn_RefreshQQSendList);
            this.Pnl_QQSendRight.Controls.Add(this.Ckb_QQSendTime);
            this.Pnl_QQSendRight.Controls.Add(this.Ckb_MinWindow);
            this.Pnl_QQSendRight.Controls.Add(this.Lbl_IntervalHint);
            this.Pnl_QQSendRight.Controls.Add(this.Nm_Interval);
            this.Pnl_QQSendRight.Controls.Add(this.Lbl_Interval);
            this.Pnl_QQSendRight.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pnl_QQSendRight.Location = new System.Drawing.Point(0, 495);
            this.Pnl_QQSendRight.Name = "Pnl_QQSendRight";
            this.Pnl_QQSendRight.Size = new System.Drawing.Size(992, 35);
            this.Pnl_QQSendRight.TabIndex = 71;
            // 
            // Txt_ReplaceChar
            // 
            this.Txt_ReplaceChar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Txt_ReplaceChar.Location = new System.Drawing.Point(610, 5);
            this.Txt_ReplaceChar.Name = "Txt_ReplaceChar";
            this.Txt_ReplaceChar.Size = new System.Drawing.Size(100, 23);
            this.Txt_ReplaceChar.TabIndex = 160;
            // 
            // Lbl_ReplaceChar
            // 
            this.Lbl_ReplaceChar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Lbl_ReplaceChar.AutoSize = true;
            this.Lbl_ReplaceChar.Location = new System.Drawing.Point(552, 8);
            this.Lbl_ReplaceChar.Name = "Lbl_ReplaceChar";
            this.Lbl_ReplaceChar.Size = new System.Drawing.Size(56, 17);
            this.Lbl_ReplaceChar.TabIndex = 161;
            this.Lbl_ReplaceChar.Text = "替换成：";
            // 
            // Txt_FindChar
            // 
            this.Txt_FindChar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Txt_FindChar.Location = new System.Drawing.Point(446, 5);
            this.Txt_FindChar.Name = "Txt_FindChar";
            this.Txt_FindChar.Size = new System.Drawing.Size(100, 23);
            this.Txt_FindChar.TabIndex = 158;
            // 
            // Lbl_FindChar
            // 
            this.Lbl_FindChar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Lbl_FindChar.AutoSize = true;
            this.Lbl_FindChar.Location = new System.Drawing.Point(374, 8);
            this.Lbl_FindChar.Name = "Lbl_FindChar";
            this.Lbl_FindChar.Size = new System.Drawing.Size(68, 17);
            this.Lbl_FindChar.TabIndex = 159;
            this.Lbl_FindChar.Text = "发现字符：";
            // 
            // Btn_QQSendPlan
            // 
            this.Btn_QQSendPlan.Location = new System.Drawing.Point(92, 5);
            this.Btn_QQSendPlan.Name = "Btn_QQSendPlan";
            this.Btn_QQSendPlan.Size = new System.Drawing.Size(80, 25);
            this.Btn_QQSendPlan.TabIndex = 157;
            this.Btn_QQSendPlan.Text = "立即发送";
            this.Btn_QQSendPlan.UseVisualStyleBackColor = true;
            this.Btn_QQSendPlan.Click += new System.EventHandler(this.Btn_QQSend_Click);
            // 
            // Btn_RefreshQQSendList
            // 
            this.Btn_RefreshQQSendList.Location = new System.Drawing.Point(6, 5);
            this.Btn_RefreshQQSendList.Name = "Btn_RefreshQQSendList";
            this.Btn_RefreshQQSendList.Size = new System.Drawing.Size(80, 25);
            this.Btn_RefreshQQSendList.TabIndex = 141;
            this.Btn_RefreshQQSendList.Text = "刷新列表";
            this.Btn_RefreshQQSendList.UseVisualStyleBackColor = true;
            this.Btn_RefreshQQSendList.Click += new System.EventHandler(this.Btn_RefreshQQSendList_Click);
            // 
            // Ckb_QQSendTime
            // 
            this.Ckb_QQSendTime.AutoSize = true;
            this.Ckb_QQSendTime.Location = new System.Drawing.Point(178, 8);
            this.Ckb_QQSendTime.Name = "Ckb_QQSendTime";
            this.Ckb_QQSendTime.Size = new System.Drawing.Size(95, 21);
            this.Ckb_QQSendTime.TabIndex = 151;
            this.Ckb_QQSendTime.Text = "启动QQ群发";
            this.Ckb_QQSendTime.UseVisualStyleBackColor = true;
            // 
            // Ckb_MinWindow
            // 
            this.Ckb_MinWindow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Ckb_MinWindow.AutoSize = true;
            this.Ckb_MinWindow.Location = new System.Drawing.Point(866, 7);
            this.Ckb_MinWindow.Name = "Ckb_MinWindow";
            this.Ckb_MinWindow.Size = new System.Drawing.Size(123, 21);
            this.Ckb_MinWindow.TabIndex = 152;
            this.Ckb_MinWindow.Text = "发送完最小化窗口";
            this.Ckb_MinWindow.UseVisualStyleBackColor = true;
            // 
            // Lbl_IntervalHint
            // 
            this.Lbl_IntervalHint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Lbl_IntervalHint.AutoSize = true;
            this.Lbl_IntervalHint.Location = new System.Drawing.Point(837, 8);
            this.Lbl_IntervalHint.Name = "Lbl_IntervalHint";
            this.Lbl_IntervalHint.Size = new System.Drawing.Size(MinPlanExpect, 17);
            this.Lbl_IntervalHint.TabIndex = 2;
            this.Lbl_IntervalHint.Text = "秒";
            // 
            // Nm_Interval
            // 
            this.Nm_Interval.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Nm_Interval.Location = new System.Drawing.Point(787, 6);
            this.Nm_Interval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Nm_Interval.Name = "Nm_Interval";
            this.Nm_Interval.Size = new System.Drawing.Size(45, 23);
            this.Nm_Interval.TabIndex = 1;
            this.Nm_Interval.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // Lbl_Interval
            // 
            this.Lbl_Interval.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Lbl_Interval.AutoSize = true;
            this.Lbl_Interval.Location = new System.Drawing.Point(713, 8);
            this.Lbl_Interval.Name = "Lbl_Interval";
            this.Lbl_Interval.Size = new System.Drawing.Size(68, 17);
            this.Lbl_Interval.TabIndex = 0;
            this.Lbl_Interval.Text = "发送间隔：";
            // 
            // Pnl_OpenData
            // 
            this.Pnl_OpenData.Controls.Add(this.Egv_DataList);
            this.Pnl_OpenData.Controls.Add(this.Pnl_DataBottom2);
            this.Pnl_OpenData.Controls.Add(this.Pnl_DataBottom1);
            this.Pnl_OpenData.Controls.Add(this.Pnl_SelectLottery);
            this.Pnl_OpenData.Dock = System.Windows.Forms.DockStyle.Left;
            this.Pnl_OpenData.Location = new System.Drawing.Point(0, 145);
            this.Pnl_OpenData.Name = "Pnl_OpenData";
            this.Pnl_OpenData.Size = new System.Drawing.Size(226, 574);
            this.Pnl_OpenData.TabIndex = 71;
            // 
            // Egv_DataList
            // 
            this.Egv_DataList.AllowUserToAddRows = false;
            this.Egv_DataList.AllowUserToDeleteRows = false;
            this.Egv_DataList.AllowUserToResizeColumns = false;
            this.Egv_DataList.AllowUserToResizeRows = false;
            this.Egv_DataList.BackgroundColor = System.Drawing.SystemColors.Control;
            this.Egv_DataList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Egv_DataList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Egv_DataList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.Egv_DataList.ColumnHeadersHeight = 30;
            this.Egv_DataList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Egv_DataList.DefaultCellStyle = dataGridViewCellStyle4;
            this.Egv_DataList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Egv_DataList.DragLineColor = System.Drawing.Color.Silver;
            this.Egv_DataList.ExternalVirtualMode = true;
            this.Egv_DataList.GridColor = System.Drawing.Color.Silver;
            this.Egv_DataList.HeadersCheckDefult = System.Windows.Forms.CheckState.Checked;
            this.Egv_DataList.Location = new System.Drawing.Point(0, 35);
            this.Egv_DataList.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.Egv_DataList.MergeColumnHeaderForeColor = System.Drawing.Color.Black;
            this.Egv_DataList.MultiSelect = false;
            this.Egv_DataList.Name = "Egv_DataList";
            this.Egv_DataList.RowHeadersVisible = false;
            this.Egv_DataList.RowNum = 17;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(232)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            this.Egv_DataList.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.Egv_DataList.RowTemplate.Height = 23;
            this.Egv_DataList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Egv_DataList.Size = new System.Drawing.Size(226, 379);
            this.Egv_DataList.TabIndex = 66;
            this.Egv_DataList.VirtualMode = true;
            // 
            // Pnl_DataBottom2
            // 
            this.Pnl_DataBottom2.Controls.Add(this.Btn_RefreshData);
            this.Pnl_DataBottom2.Controls.Add(this.Lbl_DataExpect);
            this.Pnl_DataBottom2.Controls.Add(this.Nm_DataExpect);
            this.Pnl_DataBottom2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pnl_DataBottom2.Location = new System.Drawing.Point(0, 414);
            this.Pnl_DataBottom2.Name = "Pnl_DataBottom2";
            this.Pnl_DataBottom2.Size = new System.Drawing.Size(226, 35);
            this.Pnl_DataBottom2.TabIndex = 67;
            // 
            // Btn_RefreshData
            // 
            this.Btn_RefreshData.Location = new System.Drawing.Point(135, 4);
            this.Btn_RefreshData.Name = "Btn_RefreshData";
            this.Btn_RefreshData.Size = new System.Drawing.Size(60, 25);
            this.Btn_RefreshData.TabIndex = 89;
            this.Btn_RefreshData.Text = "更新";
            this.Btn_RefreshData.UseVisualStyleBackColor = true;
            this.Btn_RefreshData.Click += new System.EventHandler(this.Btn_RefreshData_Click);
            // 
            // Lbl_DataExpect
            // 
            this.Lbl_DataExpect.AutoSize = true;
            this.Lbl_DataExpect.Location = new System.Drawing.Point(5, 8);
            this.Lbl_DataExpect.Name = "Lbl_DataExpect";
            this.Lbl_DataExpect.Size = new System.Drawing.Size(44, 17);
            this.Lbl_DataExpect.TabIndex = 74;
            this.Lbl_DataExpect.Text = "期数：";
            // 
            // Nm_DataExpect
            // 
            this.Nm_DataExpect.Location = new System.Drawing.Point(53, 5);
            this.Nm_DataExpect.Maximum = new decimal(new int[] {
            50000,
            0,
            0,
            0});
            this.Nm_DataExpect.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Nm_DataExpect.Name = "Nm_DataExpect";
            this.Nm_DataExpect.Size = new System.Drawing.Size(76, 23);
            this.Nm_DataExpect.TabIndex = 72;
            this.Nm_DataExpect.Value = new decimal(new int[] {
            120,
            0,
            0,
            0});
            // 
            // Pnl_DataBottom1
            // 
            this.Pnl_DataBottom1.Controls.Add(this.Egv_NoticeList);
            this.Pnl_DataBottom1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pnl_DataBottom1.Location = new System.Drawing.Point(0, 449);
            this.Pnl_DataBottom1.Name = "Pnl_DataBottom1";
            this.Pnl_DataBottom1.Size = new System.Drawing.Size(226, 125);
            this.Pnl_DataBottom1.TabIndex = 69;
            this.Pnl_DataBottom1.Visible = false;
            // 
            // Egv_NoticeList
            // 
            this.Egv_NoticeList.AllowUserToAddRows = false;
            this.Egv_NoticeList.AllowUserToDeleteRows = false;
            this.Egv_NoticeList.AllowUserToResizeColumns = false;
            this.Egv_NoticeList.AllowUserToResizeRows = false;
            this.Egv_NoticeList.BackgroundColor = System.Drawing.SystemColors.Control;
            this.Egv_NoticeList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Egv_NoticeList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Egv_NoticeList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.Egv_NoticeList.ColumnHeadersHeight = 30;
            this.Egv_NoticeList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Egv_NoticeList.DefaultCellStyle = dataGridViewCellStyle7;
            this.Egv_NoticeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Egv_NoticeList.DragLineColor = System.Drawing.Color.Silver;
            this.Egv_NoticeList.ExternalVirtualMode = true;
            this.Egv_NoticeList.GridColor = System.Drawing.Color.Silver;
            this.Egv_NoticeList.HeadersCheckDefult = System.Windows.Forms.CheckState.Checked;
            this.Egv_NoticeList.Location = new System.Drawing.Point(0, 0);
            this.Egv_NoticeList.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.Egv_NoticeList.MergeColumnHeaderForeColor = System.Drawing.Color.Black;
            this.Egv_NoticeList.MultiSelect = false;
            this.Egv_NoticeList.Name = "Egv_NoticeList";
            this.Egv_NoticeList.RowHeadersVisible = false;
            this.Egv_NoticeList.RowNum = 17;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(232)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            this.Egv_NoticeList.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.Egv_NoticeList.RowTemplate.Height = 23;
            this.Egv_NoticeList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Egv_NoticeList.Size = new System.Drawing.Size(226, 125);
            this.Egv_NoticeList.TabIndex = 67;
            this.Egv_NoticeList.VirtualMode = true;
            this.Egv_NoticeList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Egv_NoticeList_CellClick);
            // 
            // Pnl_SelectLottery
            // 
            this.Pnl_SelectLottery.Controls.Add(this.Cbb_Lottery);
            this.Pnl_SelectLottery.Controls.Add(this.Lbl_Lottery);
            this.Pnl_SelectLottery.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_SelectLottery.Location = new System.Drawing.Point(0, 0);
            this.Pnl_SelectLottery.Name = "Pnl_SelectLottery";
            this.Pnl_SelectLottery.Size = new System.Drawing.Size(226, 35);
            this.Pnl_SelectLottery.TabIndex = 32;
            // 
            // Cbb_Lottery
            // 
            this.Cbb_Lottery.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cbb_Lottery.FormattingEnabled = true;
            this.Cbb_Lottery.Items.AddRange(new object[] {            
            "重庆时时彩",            
            "江西时时彩",
            "新疆时时彩",
            "天津时时彩",
            "巴登分分彩",
            "巴登二分彩",
            "名人分分彩",
            "名人二分彩",
            "华人分分彩",
            "华人二分彩",
            "久游分分彩",
            "久游三分彩",
            "经纬分分彩",
            "经纬三分彩",
            "尚8分分彩",
            "尚8二分彩",
            "合乐分分彩"});
            this.Cbb_Lottery.Location = new System.Drawing.Point(79, 4);
            this.Cbb_Lottery.Name = "Cbb_Lottery";
            this.Cbb_Lottery.Size = new System.Drawing.Size(139, 25);
            this.Cbb_Lottery.TabIndex = 5;
            this.Cbb_Lottery.SelectedIndexChanged += new System.EventHandler(this.Cbb_Lottery_SelectedIndexChanged);
            // 
            // Lbl_Lottery
            // 
            this.Lbl_Lottery.AutoSize = true;
            this.Lbl_Lottery.Location = new System.Drawing.Point(6, 8);
            this.Lbl_Lottery.Name = "Lbl_Lottery";
            this.Lbl_Lottery.Size = new System.Drawing.Size(68, 17);
            this.Lbl_Lottery.TabIndex = 6;
            this.Lbl_Lottery.Text = "选择彩种：";
            // 
            // Pnl_Info
            // 
            this.Pnl_Info.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_Info.Controls.Add(this.Pnl_InfoRight);
            this.Pnl_Info.Controls.Add(this.Pnl_Scroll);
            this.Pnl_Info.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_Info.Location = new System.Drawing.Point(0, 110);
            this.Pnl_Info.Name = "Pnl_Info";
            this.Pnl_Info.Size = new System.Drawing.Size(1232, 35);
            this.Pnl_Info.TabIndex = 69;
            // 
            // Pnl_InfoRight
            // 
            this.Pnl_InfoRight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_InfoRight.Controls.Add(this.Ckb_GFLottery);
            this.Pnl_InfoRight.Controls.Add(this.Ckb_OpenHint);
            this.Pnl_InfoRight.Controls.Add(this.Ckb_Data);
            this.Pnl_InfoRight.Controls.Add(this.Ckb_CloseMin);
            this.Pnl_InfoRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pnl_InfoRight.Location = new System.Drawing.Point(580, 0);
            this.Pnl_InfoRight.Name = "Pnl_InfoRight";
            this.Pnl_InfoRight.Size = new System.Drawing.Size(650, 33);
            this.Pnl_InfoRight.TabIndex = 195;
            // 
            // Ckb_GFLottery
            // 
            this.Ckb_GFLottery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Ckb_GFLottery.Appearance = System.Windows.Forms.Appearance.Button;
            this.Ckb_GFLottery.AutoCheck = false;
            this.Ckb_GFLottery.FlatAppearance.BorderSize = 0;
            this.Ckb_GFLottery.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ckb_GFLottery.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Ckb_GFLottery.Image = global::IntelligentPlanning.Properties.Resources.TJ360;
            this.Ckb_GFLottery.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Ckb_GFLottery.Location = new System.Drawing.Point(248, 2);
            this.Ckb_GFLottery.Name = "Ckb_GFLottery";
            this.Ckb_GFLottery.Size = new System.Drawing.Size(115, 25);
            this.Ckb_GFLottery.TabIndex = 194;
            this.Ckb_GFLottery.Text = "360彩官方奖源";
            this.Ckb_GFLottery.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Ckb_GFLottery.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Ckb_GFLottery.UseVisualStyleBackColor = true;
            this.Ckb_GFLottery.Visible = false;
            this.Ckb_GFLottery.Click += new System.EventHandler(this.Ckb_GFLottery_Click);
            // 
            // Ckb_OpenHint
            // 
            this.Ckb_OpenHint.AutoSize = true;
            this.Ckb_OpenHint.Location = new System.Drawing.Point(5, 5);
            this.Ckb_OpenHint.Name = "Ckb_OpenHint";
            this.Ckb_OpenHint.Size = new System.Drawing.Size(75, 21);
            this.Ckb_OpenHint.TabIndex = 192;
            this.Ckb_OpenHint.Text = "开奖提示";
            this.Ckb_OpenHint.UseVisualStyleBackColor = true;
            // 
            // Ckb_Data
            // 
            this.Ckb_Data.AutoSize = true;
            this.Ckb_Data.Checked = true;
            this.Ckb_Data.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Ckb_Data.Location = new System.Drawing.Point(167, 5);
            this.Ckb_Data.Name = "Ckb_Data";
            this.Ckb_Data.Size = new System.Drawing.Size(75, 21);
            this.Ckb_Data.TabIndex = 193;
            this.Ckb_Data.Text = "历史号码";
            this.Tot_Hint.SetToolTip(this.Ckb_Data, "是否要显示左边的历史开奖号码");
            this.Ckb_Data.UseVisualStyleBackColor = true;
            this.Ckb_Data.CheckedChanged += new System.EventHandler(this.Ckb_Data_CheckedChanged);
            // 
            // Ckb_CloseMin
            // 
            this.Ckb_CloseMin.AutoSize = true;
            this.Ckb_CloseMin.Location = new System.Drawing.Point(86, 5);
            this.Ckb_CloseMin.Name = "Ckb_CloseMin";
            this.Ckb_CloseMin.Size = new System.Drawing.Size(75, 21);
            this.Ckb_CloseMin.TabIndex = 191;
            this.Ckb_CloseMin.Text = "关闭托盘";
            this.Ckb_CloseMin.UseVisualStyleBackColor = true;
            // 
            // Pnl_Scroll
            // 
            this.Pnl_Scroll.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_Scroll.Controls.Add(this.Sct_Notice);
            this.Pnl_Scroll.Controls.Add(this.Pnl_NoticeLeft);
            this.Pnl_Scroll.Dock = System.Windows.Forms.DockStyle.Left;
            this.Pnl_Scroll.Location = new System.Drawing.Point(0, 0);
            this.Pnl_Scroll.Name = "Pnl_Scroll";
            this.Pnl_Scroll.Size = new System.Drawing.Size(580, 33);
            this.Pnl_Scroll.TabIndex = 73;
            this.Pnl_Scroll.Visible = false;
            // 
            // Sct_Notice
            // 
            this.Sct_Notice.BackgroundBrush = null;
            this.Sct_Notice.BorderColor = System.Drawing.Color.Black;
            this.Sct_Notice.Cursor = System.Windows.Forms.Cursors.Default;
            this.Sct_Notice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Sct_Notice.ForegroundBrush = null;
            this.Sct_Notice.Location = new System.Drawing.Point(32, 0);
            this.Sct_Notice.Name = "Sct_Notice";
            this.Sct_Notice.ScrollDirection = IntelligentPlanning.CustomControls.ScrollDirection.RightToLeft;
            this.Sct_Notice.ScrollText = "Text";
            this.Sct_Notice.ShowBorder = false;
            this.Sct_Notice.Size = new System.Drawing.Size(546, 31);
            this.Sct_Notice.StopScrollOnMouseOver = false;
            this.Sct_Notice.TabIndex = 28;
            this.Sct_Notice.Text = "scrollingText1";
            this.Sct_Notice.TextScrollDistance = 2;
            this.Sct_Notice.TextScrollSpeed = 40;
            this.Sct_Notice.VerticleTextPosition = IntelligentPlanning.CustomControls.VerticleTextPosition.Center;
            // 
            // Pnl_NoticeLeft
            // 
            this.Pnl_NoticeLeft.Controls.Add(this.Pic_Notice);
            this.Pnl_NoticeLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.Pnl_NoticeLeft.Location = new System.Drawing.Point(0, 0);
            this.Pnl_NoticeLeft.Name = "Pnl_NoticeLeft";
            this.Pnl_NoticeLeft.Size = new System.Drawing.Size(32, 31);
            this.Pnl_NoticeLeft.TabIndex = 27;
            // 
            // Pic_Notice
            // 
            this.Pic_Notice.Image = global::IntelligentPlanning.Properties.Resources.Notice;
            this.Pic_Notice.Location = new System.Drawing.Point(3, 5);
            this.Pic_Notice.Name = "Pic_Notice";
            this.Pic_Notice.Size = new System.Drawing.Size(25, 25);
            this.Pic_Notice.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Pic_Notice.TabIndex = 25;
            this.Pic_Notice.TabStop = false;
            // 
            // Pnl_Top
            // 
            this.Pnl_Top.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_Top.Controls.Add(this.Pnl_GG);
            this.Pnl_Top.Controls.Add(this.Pnl_Expect);
            this.Pnl_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_Top.Location = new System.Drawing.Point(0, 0);
            this.Pnl_Top.Name = "Pnl_Top";
            this.Pnl_Top.Size = new System.Drawing.Size(1232, 110);
            this.Pnl_Top.TabIndex = 2;
            // 
            // Pnl_GG
            // 
            this.Pnl_GG.Controls.Add(this.Piw_Main);
            this.Pnl_GG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pnl_GG.Location = new System.Drawing.Point(225, 0);
            this.Pnl_GG.Name = "Pnl_GG";
            this.Pnl_GG.Size = new System.Drawing.Size(1005, 108);
            this.Pnl_GG.TabIndex = 75;
            // 
            // Piw_Main
            // 
            this.Piw_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Piw_Main.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Piw_Main.Location = new System.Drawing.Point(0, 0);
            this.Piw_Main.Name = "Piw_Main";
            this.Piw_Main.Size = new System.Drawing.Size(1005, 108);
            this.Piw_Main.TabIndex = 0;
            // 
            // Pnl_Expect
            // 
            this.Pnl_Expect.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_Expect.Controls.Add(this.Ckb_HMBG);
            this.Pnl_Expect.Controls.Add(this.Ckb_XYPT);
            this.Pnl_Expect.Controls.Add(this.Pnl_CurrentExpect);
            this.Pnl_Expect.Dock = System.Windows.Forms.DockStyle.Left;
            this.Pnl_Expect.Location = new System.Drawing.Point(0, 0);
            this.Pnl_Expect.Name = "Pnl_Expect";
            this.Pnl_Expect.Size = new System.Drawing.Size(225, 108);
            this.Pnl_Expect.TabIndex = 74;
            // 
            // Ckb_HMBG
            // 
            this.Ckb_HMBG.Appearance = System.Windows.Forms.Appearance.Button;
            this.Ckb_HMBG.AutoCheck = false;
            this.Ckb_HMBG.BackgroundImage = global::IntelligentPlanning.Properties.Resources.HMBG;
            this.Ckb_HMBG.FlatAppearance.BorderSize = 0;
            this.Ckb_HMBG.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.Ckb_HMBG.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.Ckb_HMBG.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Ckb_HMBG.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ckb_HMBG.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Ckb_HMBG.Location = new System.Drawing.Point(236, 61);
            this.Ckb_HMBG.Name = "Ckb_HMBG";
            this.Ckb_HMBG.Size = new System.Drawing.Size(88, 29);
            this.Ckb_HMBG.TabIndex = 317;
            this.Ckb_HMBG.Tag = "HMBG";
            this.Ckb_HMBG.Text = "黑幕曝光";
            this.Ckb_HMBG.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Ckb_HMBG.UseVisualStyleBackColor = true;
            this.Ckb_HMBG.Click += new System.EventHandler(this.Ckb_HMBG_Click);
            // 
            // Ckb_XYPT
            // 
            this.Ckb_XYPT.Appearance = System.Windows.Forms.Appearance.Button;
            this.Ckb_XYPT.AutoCheck = false;
            this.Ckb_XYPT.BackgroundImage = global::IntelligentPlanning.Properties.Resources.XYPT;
            this.Ckb_XYPT.FlatAppearance.BorderSize = 0;
            this.Ckb_XYPT.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.Ckb_XYPT.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.Ckb_XYPT.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Ckb_XYPT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ckb_XYPT.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Ckb_XYPT.Location = new System.Drawing.Point(236, 15);
            this.Ckb_XYPT.Name = "Ckb_XYPT";
            this.Ckb_XYPT.Size = new System.Drawing.Size(88, 29);
            this.Ckb_XYPT.TabIndex = 316;
            this.Ckb_XYPT.Tag = "XYPT";
            this.Ckb_XYPT.Text = "信誉平台";
            this.Ckb_XYPT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Ckb_XYPT.UseVisualStyleBackColor = true;
            this.Ckb_XYPT.Click += new System.EventHandler(this.Ckb_XYPT_Click);
            // 
            // Pnl_CurrentExpect
            // 
            this.Pnl_CurrentExpect.Controls.Add(this.Pnl_CurrentCode1);
            this.Pnl_CurrentExpect.Controls.Add(this.Pnl_CurrentCode2);
            this.Pnl_CurrentExpect.Controls.Add(this.Lbl_NextExpect);
            this.Pnl_CurrentExpect.Controls.Add(this.Lbl_NextTime);
            this.Pnl_CurrentExpect.Controls.Add(this.Lbl_CurrentExpect);
            this.Pnl_CurrentExpect.Dock = System.Windows.Forms.DockStyle.Left;
            this.Pnl_CurrentExpect.Location = new System.Drawing.Point(0, 0);
            this.Pnl_CurrentExpect.Name = "Pnl_CurrentExpect";
            this.Pnl_CurrentExpect.Size = new System.Drawing.Size(225, 106);
            this.Pnl_CurrentExpect.TabIndex = 71;
            // 
            // Pnl_CurrentCode1
            // 
            this.Pnl_CurrentCode1.Controls.Add(this.Lbl_CurrentCode2);
            this.Pnl_CurrentCode1.Controls.Add(this.Lbl_CurrentCode1);
            this.Pnl_CurrentCode1.Controls.Add(this.Lbl_CurrentCode5);
            this.Pnl_CurrentCode1.Controls.Add(this.Lbl_CurrentCode4);
            this.Pnl_CurrentCode1.Controls.Add(this.Lbl_CurrentCode3);
            this.Pnl_CurrentCode1.Location = new System.Drawing.Point(0, 28);
            this.Pnl_CurrentCode1.Name = "Pnl_CurrentCode1";
            this.Pnl_CurrentCode1.Size = new System.Drawing.Size(223, 50);
            this.Pnl_CurrentCode1.TabIndex = 5;
            // 
            // Lbl_CurrentCode2
            // 
            this.Lbl_CurrentCode2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold);
            this.Lbl_CurrentCode2.ForeColor = System.Drawing.Color.White;
            this.Lbl_CurrentCode2.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_CurrentCode2.Image")));
            this.Lbl_CurrentCode2.Location = new System.Drawing.Point(49, 5);
            this.Lbl_CurrentCode2.Name = "Lbl_CurrentCode2";
            this.Lbl_CurrentCode2.Size = new System.Drawing.Size(40, 40);
            this.Lbl_CurrentCode2.TabIndex = 2;
            this.Lbl_CurrentCode2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_CurrentCode1
            // 
            this.Lbl_CurrentCode1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold);
            this.Lbl_CurrentCode1.ForeColor = System.Drawing.Color.White;
            this.Lbl_CurrentCode1.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_CurrentCode1.Image")));
            this.Lbl_CurrentCode1.Location = new System.Drawing.Point(5, 5);
            this.Lbl_CurrentCode1.Name = "Lbl_CurrentCode1";
            this.Lbl_CurrentCode1.Size = new System.Drawing.Size(40, 40);
            this.Lbl_CurrentCode1.TabIndex = 0;
            this.Lbl_CurrentCode1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_CurrentCode5
            // 
            this.Lbl_CurrentCode5.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold);
            this.Lbl_CurrentCode5.ForeColor = System.Drawing.Color.White;
            this.Lbl_CurrentCode5.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_CurrentCode5.Image")));
            this.Lbl_CurrentCode5.Location = new System.Drawing.Point(181, 5);
            this.Lbl_CurrentCode5.Name = "Lbl_CurrentCode5";
            this.Lbl_CurrentCode5.Size = new System.Drawing.Size(40, 40);
            this.Lbl_CurrentCode5.TabIndex = 5;
            this.Lbl_CurrentCode5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_CurrentCode4
            // 
            this.Lbl_CurrentCode4.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold);
            this.Lbl_CurrentCode4.ForeColor = System.Drawing.Color.White;
            this.Lbl_CurrentCode4.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_CurrentCode4.Image")));
            this.Lbl_CurrentCode4.Location = new System.Drawing.Point(137, 5);
            this.Lbl_CurrentCode4.Name = "Lbl_CurrentCode4";
            this.Lbl_CurrentCode4.Size = new System.Drawing.Size(40, 40);
            this.Lbl_CurrentCode4.TabIndex = 4;
            this.Lbl_CurrentCode4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_CurrentCode3
            // 
            this.Lbl_CurrentCode3.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold);
            this.Lbl_CurrentCode3.ForeColor = System.Drawing.Color.White;
            this.Lbl_CurrentCode3.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_CurrentCode3.Image")));
            this.Lbl_CurrentCode3.Location = new System.Drawing.Point(93, 5);
            this.Lbl_CurrentCode3.Name = "Lbl_CurrentCode3";
            this.Lbl_CurrentCode3.Size = new System.Drawing.Size(40, 40);
            this.Lbl_CurrentCode3.TabIndex = 3;
            this.Lbl_CurrentCode3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Pnl_CurrentCode2
            // 
            this.Pnl_CurrentCode2.Controls.Add(this.PK_CodeSmall);
            this.Pnl_CurrentCode2.Location = new System.Drawing.Point(0, 28);
            this.Pnl_CurrentCode2.Name = "Pnl_CurrentCode2";
            this.Pnl_CurrentCode2.Size = new System.Drawing.Size(223, 50);
            this.Pnl_CurrentCode2.TabIndex = 6;
            // 
            // PK_CodeSmall
            // 
            this.PK_CodeSmall.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.PK_CodeSmall.Location = new System.Drawing.Point(1, 0);
            this.PK_CodeSmall.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PK_CodeSmall.Name = "PK_CodeSmall";
            this.PK_CodeSmall.Size = new System.Drawing.Size(223, 50);
            this.PK_CodeSmall.TabIndex = 0;
            // 
            // Lbl_NextExpect
            // 
            this.Lbl_NextExpect.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Lbl_NextExpect.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl_NextExpect.Location = new System.Drawing.Point(5, 84);
            this.Lbl_NextExpect.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Lbl_NextExpect.Name = "Lbl_NextExpect";
            this.Lbl_NextExpect.Size = new System.Drawing.Size(157, 17);
            this.Lbl_NextExpect.TabIndex = 1;
            this.Lbl_NextExpect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_NextTime
            // 
            this.Lbl_NextTime.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Lbl_NextTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.Lbl_NextTime.Location = new System.Drawing.Point(157, 84);
            this.Lbl_NextTime.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Lbl_NextTime.Name = "Lbl_NextTime";
            this.Lbl_NextTime.Size = new System.Drawing.Size(62, 17);
            this.Lbl_NextTime.TabIndex = 8;
            this.Lbl_NextTime.Text = "00:00:00";
            this.Lbl_NextTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_CurrentExpect
            // 
            this.Lbl_CurrentExpect.Location = new System.Drawing.Point(0, 6);
            this.Lbl_CurrentExpect.Name = "Lbl_CurrentExpect";
            this.Lbl_CurrentExpect.Size = new System.Drawing.Size(223, 17);
            this.Lbl_CurrentExpect.TabIndex = 1;
            this.Lbl_CurrentExpect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Nic_Hint
            // 
            this.Nic_Hint.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.Nic_Hint.ContextMenuStrip = this.Cms_Menu;
            this.Nic_Hint.Icon = ((System.Drawing.Icon)(resources.GetObject("Nic_Hint.Icon")));
            this.Nic_Hint.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Nic_Hint_MouseDoubleClick);
            // 
            // Cms_Menu
            // 
            this.Cms_Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsm_Vis,
            this.toolStripSeparator1,
            this.Tsm_Colse});
            this.Cms_Menu.Name = "Cms_Menu";
            this.Cms_Menu.Size = new System.Drawing.Size(137, 54);
            // 
            // Tsm_Vis
            // 
            this.Tsm_Vis.Name = "Tsm_Vis";
            this.Tsm_Vis.Size = new System.Drawing.Size(136, 22);
            this.Tsm_Vis.Text = "显示主窗体";
            this.Tsm_Vis.Click += new System.EventHandler(this.Tsm_Vis_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(133, 6);
            // 
            // Tsm_Colse
            // 
            this.Tsm_Colse.Name = "Tsm_Colse";
            this.Tsm_Colse.Size = new System.Drawing.Size(136, 22);
            this.Tsm_Colse.Text = "退出程序";
            this.Tsm_Colse.Click += new System.EventHandler(this.Tsm_Colse_Click);
            // 
            // Tsm_VisForm
            // 
            this.Tsm_VisForm.Name = "Tsm_VisForm";
            this.Tsm_VisForm.Size = new System.Drawing.Size(32, 19);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(149, 6);
            // 
            // Tsm_ColseForm
            // 
            this.Tsm_ColseForm.Name = "Tsm_ColseForm";
            this.Tsm_ColseForm.Size = new System.Drawing.Size(32, 19);
            // 
            // Cms_Play
            // 
            this.Cms_Play.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Cms_Play.Name = "Cms_Add";
            this.Cms_Play.Size = new System.Drawing.Size(61, 4);
            // 
            // Tim_NextExpect
            // 
            this.Tim_NextExpect.Interval = 1000;
            // 
            // Lbl_Web
            // 
            this.Lbl_Web.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Lbl_Web.AutoSize = true;
            this.Lbl_Web.Location = new System.Drawing.Point(1000, 726);
            this.Lbl_Web.Name = "Lbl_Web";
            this.Lbl_Web.Size = new System.Drawing.Size(68, 17);
            this.Lbl_Web.TabIndex = 76;
            this.Lbl_Web.TabStop = true;
            this.Lbl_Web.Text = "官方网址：";
            this.Lbl_Web.Visible = false;
            this.Lbl_Web.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Lbl_Web_LinkClicked);
            // 
            // Tsp_PeopleKey
            // 
            this.Tsp_PeopleKey.Name = "Tsp_PeopleKey";
            this.Tsp_PeopleKey.Size = new System.Drawing.Size(68, 21);
            this.Tsp_PeopleKey.Text = "在线人数：";
            // 
            // Tsp_PeopleValue
            // 
            this.Tsp_PeopleValue.Name = "Tsp_PeopleValue";
            this.Tsp_PeopleValue.Size = new System.Drawing.Size(15, 21);
            this.Tsp_PeopleValue.Text = "0";
            // 
            // Tsp_LoginKey
            // 
            this.Tsp_LoginKey.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.Tsp_LoginKey.Name = "Tsp_LoginKey";
            this.Tsp_LoginKey.Size = new System.Drawing.Size(48, 21);
            this.Tsp_LoginKey.Text = "用户：";
            // 
            // Tsp_LoginValue
            // 
            this.Tsp_LoginValue.Name = "Tsp_LoginValue";
            this.Tsp_LoginValue.Size = new System.Drawing.Size(44, 21);
            this.Tsp_LoginValue.Text = "未登录";
            // 
            // Stp_Hint
            // 
            this.Stp_Hint.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Stp_Hint.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsp_PeopleKey,
            this.Tsp_PeopleValue,
            this.Tsp_LoginKey,
            this.Tsp_LoginValue,
            this.Tsp_QQKey,
            this.Tsp_QQValue,
            this.Tsp_QQGroupKey,
            this.Tsp_QQGroupValue});
            this.Stp_Hint.Location = new System.Drawing.Point(0, 721);
            this.Stp_Hint.Name = "Stp_Hint";
            this.Stp_Hint.Size = new System.Drawing.Size(1234, 26);
            this.Stp_Hint.TabIndex = 73;
            // 
            // Tsp_QQKey
            // 
            this.Tsp_QQKey.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.Tsp_QQKey.Name = "Tsp_QQKey";
            this.Tsp_QQKey.Size = new System.Drawing.Size(68, 21);
            this.Tsp_QQKey.Text = "客服QQ：";
            this.Tsp_QQKey.Visible = false;
            // 
            // Tsp_QQValue
            // 
            this.Tsp_QQValue.Name = "Tsp_QQValue";
            this.Tsp_QQValue.Size = new System.Drawing.Size(0, 21);
            this.Tsp_QQValue.Visible = false;
            // 
            // Tsp_QQGroupKey
            // 
            this.Tsp_QQGroupKey.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.Tsp_QQGroupKey.Name = "Tsp_QQGroupKey";
            this.Tsp_QQGroupKey.Size = new System.Drawing.Size(84, 21);
            this.Tsp_QQGroupKey.Text = "用户讨论群：";
            this.Tsp_QQGroupKey.Visible = false;
            // 
            // Tsp_QQGroupValue
            // 
            this.Tsp_QQGroupValue.Name = "Tsp_QQGroupValue";
            this.Tsp_QQGroupValue.Size = new System.Drawing.Size(0, 21);
            this.Tsp_QQGroupValue.Visible = false;
            // 
            // JHAppWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1234, 747);
            this.Controls.Add(this.Lbl_Web);
            this.Controls.Add(this.Pnl_Main);
            this.Controls.Add(this.Stp_Hint);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "JHAppWindow";
            this.Opacity = 0D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainWindow_FormClosing);
            this.Load += new System.EventHandler(this.MainWindow_Load);
            this.Pnl_Main.ResumeLayout(false);
            this.Tab_Main.ResumeLayout(false);
            this.Tap_Plan.ResumeLayout(false);
            this.Pnl_Plan.ResumeLayout(false);
            this.Pnl_Formula.ResumeLayout(false);
            this.Pnl_PlanMain.ResumeLayout(false);
            this.Pnl_PlanMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Nm_PlanRowNum)).EndInit();
            this.Tab_Plan.ResumeLayout(false);
            this.Tap_PlanList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Egv_PlanList)).EndInit();
            this.Tap_PlanText.ResumeLayout(false);
            this.Tap_PlanText.PerformLayout();
            this.Pnl_PlanInfo3.ResumeLayout(false);
            this.Pnl_PlanInfo3.PerformLayout();
            this.Pnl_PlanInfo1.ResumeLayout(false);
            this.Pnl_PlanInfo1.PerformLayout();
            this.Pnl_PlayName.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Egv_PlayNameList)).EndInit();
            this.Pnl_PlayType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Egv_PlayTypeList)).EndInit();
            this.Tap_TrendView.ResumeLayout(false);
            this.Tap_Template.ResumeLayout(false);
            this.Pnl_TemplateInfo.ResumeLayout(false);
            this.Pnl_Template.ResumeLayout(false);
            this.Pnl_TemplateMain.ResumeLayout(false);
            this.Pnl_TemplateMain.PerformLayout();
            this.Pnl_TemplateView.ResumeLayout(false);
            this.Pnl_TemplateView.PerformLayout();
            this.Pnl_TemplateLeft.ResumeLayout(false);
            this.Pnl_TemplateHint.ResumeLayout(false);
            this.Pnl_TemplateHintMain.ResumeLayout(false);
            this.Pnl_TemplateBottom.ResumeLayout(false);
            this.Pnl_TemplateBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Egv_TemplateList)).EndInit();
            this.Pnl_TemplateTop.ResumeLayout(false);
            this.Tap_QQSend.ResumeLayout(false);
            this.Pnl_QQSend.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Egv_QQSendList)).EndInit();
            this.Pnl_QQSendRight.ResumeLayout(false);
            this.Pnl_QQSendRight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Nm_Interval)).EndInit();
            this.Pnl_OpenData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Egv_DataList)).EndInit();
            this.Pnl_DataBottom2.ResumeLayout(false);
            this.Pnl_DataBottom2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Nm_DataExpect)).EndInit();
            this.Pnl_DataBottom1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Egv_NoticeList)).EndInit();
            this.Pnl_SelectLottery.ResumeLayout(false);
            this.Pnl_SelectLottery.PerformLayout();
            this.Pnl_Info.ResumeLayout(false);
            this.Pnl_InfoRight.ResumeLayout(false);
            this.Pnl_InfoRight.PerformLayout();
            this.Pnl_Scroll.ResumeLayout(false);
            this.Pnl_NoticeLeft.ResumeLayout(false);
            this.Pnl_NoticeLeft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Notice)).EndInit();
            this.Pnl_Top.ResumeLayout(false);
            this.Pnl_GG.ResumeLayout(false);
            this.Pnl_Expect.ResumeLayout(false);
            this.Pnl_CurrentExpect.ResumeLayout(false);
            this.Pnl_CurrentCode1.ResumeLayout(false);
            this.Pnl_CurrentCode2.ResumeLayout(false);
            this.Cms_Menu.ResumeLayout(false);
            this.Stp_Hint.ResumeLayout(false);
            this.Stp_Hint.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }

}

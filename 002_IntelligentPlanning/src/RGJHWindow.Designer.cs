using IntelligentPlanning.CustomControls;
using IntelligentPlanning.ExDataGridView;
using System.Windows.Forms;

namespace IntelligentPlanning
{
    partial class RGJHWindow
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Nic_Hint = new System.Windows.Forms.NotifyIcon(this.components);
            this.Cms_Menu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Tsm_Vis = new System.Windows.Forms.ToolStripMenuItem();
            this.Tsm_Colse = new System.Windows.Forms.ToolStripMenuItem();
            this.Tim_NextExpect = new System.Windows.Forms.Timer(this.components);
            this.Stp_Hint = new System.Windows.Forms.StatusStrip();
            this.Tsp_PeopleKey = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tsp_PeopleValue = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tsp_LoginKey = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tsp_LoginValue = new System.Windows.Forms.ToolStripStatusLabel();
            this.Pnl_Top = new System.Windows.Forms.Panel();
            this.Lbl_Lottery = new System.Windows.Forms.Label();
            this.Cbb_Lottery = new System.Windows.Forms.ComboBox();
            this.Lbl_NextTimeKey = new System.Windows.Forms.Label();
            this.Lbl_NextTime = new System.Windows.Forms.Label();
            this.Ckb_Refresh = new System.Windows.Forms.CheckBox();
            this.Ckb_User = new System.Windows.Forms.CheckBox();
            this.Ckb_Data = new System.Windows.Forms.CheckBox();
            this.Ckb_YYBH = new System.Windows.Forms.CheckBox();
            this.Ckb_XYPT = new System.Windows.Forms.CheckBox();
            this.Ckb_LXQQ = new System.Windows.Forms.CheckBox();
            this.Btn_MoreApp = new System.Windows.Forms.Button();
            this.Pit_Logo1 = new System.Windows.Forms.PictureBox();
            this.Lbl_Web = new System.Windows.Forms.LinkLabel();
            this.Piw_Main = new IntelligentPlanning.CustomControls.PictureSwitch();
            this.Pnl_OpenDataGG = new System.Windows.Forms.Panel();
            this.Pnl_OpenData = new System.Windows.Forms.Panel();
            this.Piw_OpenData = new IntelligentPlanning.CustomControls.PictureSwitch();
            this.Pnl_DataBottom1 = new System.Windows.Forms.Panel();
            this.Egv_NoticeList = new IntelligentPlanning.ExDataGridView.ExpandGirdView(this.components);
            this.Tab_Main = new System.Windows.Forms.TabControl();
            this.Tap_Plan = new System.Windows.Forms.TabPage();
            this.Txt_PlanValue = new System.Windows.Forms.TextBox();
            this.Pnl_PlanTop = new System.Windows.Forms.Panel();
            this.Lbl_PlanTemplate = new System.Windows.Forms.Label();
            this.Cbb_PlanTemplate = new System.Windows.Forms.ComboBox();
            this.Tap_Template = new System.Windows.Forms.TabPage();
            this.Pnl_TemplateMain = new System.Windows.Forms.Panel();
            this.Lbl_TemplateName = new System.Windows.Forms.Label();
            this.Txt_TemplateName = new System.Windows.Forms.TextBox();
            this.Lbl_TemplateRemark = new System.Windows.Forms.Label();
            this.Txt_TemplateRemark = new System.Windows.Forms.TextBox();
            this.Ckb_AddTemplate = new System.Windows.Forms.CheckBox();
            this.Ckb_CopyTemplate = new System.Windows.Forms.CheckBox();
            this.Ckb_SaveTemplate = new System.Windows.Forms.CheckBox();
            this.Ckb_DeleteTemplate = new System.Windows.Forms.CheckBox();
            this.Egv_TemplateList = new IntelligentPlanning.ExDataGridView.ExpandGirdView(this.components);
            this.Cms_Menu.SuspendLayout();
            this.Stp_Hint.SuspendLayout();
            this.Pnl_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pit_Logo1)).BeginInit();
            this.Pnl_OpenDataGG.SuspendLayout();
            this.Pnl_DataBottom1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Egv_NoticeList)).BeginInit();
            this.Tab_Main.SuspendLayout();
            this.Tap_Plan.SuspendLayout();
            this.Pnl_PlanTop.SuspendLayout();
            this.Tap_Template.SuspendLayout();
            this.Pnl_TemplateMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Egv_TemplateList)).BeginInit();
            this.SuspendLayout();
            // 
            // Nic_Hint
            // 
            this.Nic_Hint.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.Nic_Hint.ContextMenuStrip = this.Cms_Menu;
            this.Nic_Hint.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Nic_Hint_MouseDoubleClick);
            // 
            // Cms_Menu
            // 
            this.Cms_Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsm_Vis,
            this.Tsm_Colse});
            this.Cms_Menu.Name = "Cms_Menu";
            this.Cms_Menu.Size = new System.Drawing.Size(137, 48);
            // 
            // Tsm_Vis
            // 
            this.Tsm_Vis.Name = "Tsm_Vis";
            this.Tsm_Vis.Size = new System.Drawing.Size(136, 22);
            this.Tsm_Vis.Text = "显示主窗体";
            this.Tsm_Vis.Click += new System.EventHandler(this.Tsm_Vis_Click);
            // 
            // Tsm_Colse
            // 
            this.Tsm_Colse.Name = "Tsm_Colse";
            this.Tsm_Colse.Size = new System.Drawing.Size(136, 22);
            this.Tsm_Colse.Text = "退出程序";
            this.Tsm_Colse.Click += new System.EventHandler(this.Tsm_Colse_Click);
            // 
            // Tim_NextExpect
            // 
            this.Tim_NextExpect.Interval = 1000;
            // 
            // Stp_Hint
            // 
            this.Stp_Hint.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsp_PeopleKey,
            this.Tsp_PeopleValue,
            this.Tsp_LoginKey,
            this.Tsp_LoginValue});
            this.Stp_Hint.Name = "Stp_Hint";
            this.Stp_Hint.Size = new System.Drawing.Size(984, 26);
            this.Stp_Hint.TabIndex = 5;
            // 
            // Tsp_PeopleKey
            // 
            this.Tsp_PeopleKey.Name = "Tsp_PeopleKey";
            this.Tsp_PeopleKey.Text = "在线人数：";
            // 
            // Tsp_PeopleValue
            // 
            this.Tsp_PeopleValue.Name = "Tsp_PeopleValue";
            this.Tsp_PeopleValue.Text = "0";
            // 
            // Tsp_LoginKey
            // 
            this.Tsp_LoginKey.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.Tsp_LoginKey.Name = "Tsp_LoginKey";
            this.Tsp_LoginKey.Text = "用户：";
            // 
            // Tsp_LoginValue
            // 
            this.Tsp_LoginValue.Name = "Tsp_LoginValue";
            this.Tsp_LoginValue.Text = "未登录";
            // 
            // Pnl_Top
            // 
            this.Pnl_Top.Controls.Add(this.Lbl_Lottery);
            this.Pnl_Top.Controls.Add(this.Cbb_Lottery);
            this.Pnl_Top.Controls.Add(this.Lbl_NextTimeKey);
            this.Pnl_Top.Controls.Add(this.Lbl_NextTime);
            this.Pnl_Top.Controls.Add(this.Ckb_Refresh);
            this.Pnl_Top.Controls.Add(this.Ckb_User);
            this.Pnl_Top.Controls.Add(this.Ckb_Data);
            this.Pnl_Top.Controls.Add(this.Ckb_YYBH);
            this.Pnl_Top.Controls.Add(this.Ckb_XYPT);
            this.Pnl_Top.Controls.Add(this.Ckb_LXQQ);
            this.Pnl_Top.Controls.Add(this.Btn_MoreApp);
            this.Pnl_Top.Controls.Add(this.Pit_Logo1);
            this.Pnl_Top.Controls.Add(this.Lbl_Web);
            this.Pnl_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_Top.Name = "Pnl_Top";
            this.Pnl_Top.Size = new System.Drawing.Size(984, 40);
            this.Pnl_Top.TabIndex = 0;
            // 
            // Lbl_Lottery
            // 
            this.Lbl_Lottery.AutoSize = true;
            this.Lbl_Lottery.Location = new System.Drawing.Point(8, 11);
            this.Lbl_Lottery.Name = "Lbl_Lottery";
            this.Lbl_Lottery.Text = "彩种：";
            // 
            // Cbb_Lottery
            // 
            this.Cbb_Lottery.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cbb_Lottery.Location = new System.Drawing.Point(52, 7);
            this.Cbb_Lottery.Name = "Cbb_Lottery";
            this.Cbb_Lottery.Size = new System.Drawing.Size(120, 25);
            this.Cbb_Lottery.TabIndex = 1;
            this.Cbb_Lottery.SelectedIndexChanged += new System.EventHandler(this.Cbb_Lottery_SelectedIndexChanged);
            this.Cbb_Lottery.SelectionChangeCommitted += new System.EventHandler(this.Cbb_Lottery_SelectionChangeCommitted);
            // 
            // Lbl_NextTimeKey
            // 
            this.Lbl_NextTimeKey.AutoSize = true;
            this.Lbl_NextTimeKey.Location = new System.Drawing.Point(180, 11);
            this.Lbl_NextTimeKey.Name = "Lbl_NextTimeKey";
            this.Lbl_NextTimeKey.Text = "距下期开奖：";
            // 
            // Lbl_NextTime
            // 
            this.Lbl_NextTime.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.Lbl_NextTime.ForeColor = System.Drawing.Color.Red;
            this.Lbl_NextTime.Location = new System.Drawing.Point(262, 7);
            this.Lbl_NextTime.Name = "Lbl_NextTime";
            this.Lbl_NextTime.Size = new System.Drawing.Size(86, 25);
            this.Lbl_NextTime.Text = "00:00";
            this.Lbl_NextTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ckb_Refresh
            // 
            this.Ckb_Refresh.Appearance = System.Windows.Forms.Appearance.Button;
            this.Ckb_Refresh.AutoCheck = false;
            this.Ckb_Refresh.Location = new System.Drawing.Point(352, 6);
            this.Ckb_Refresh.Name = "Ckb_Refresh";
            this.Ckb_Refresh.Size = new System.Drawing.Size(60, 27);
            this.Ckb_Refresh.TabIndex = 2;
            this.Ckb_Refresh.Text = "刷新";
            this.Ckb_Refresh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Ckb_Refresh.Click += new System.EventHandler(this.Ckb_Refresh_Click);
            // 
            // Ckb_User
            // 
            this.Ckb_User.Appearance = System.Windows.Forms.Appearance.Button;
            this.Ckb_User.AutoCheck = false;
            this.Ckb_User.Location = new System.Drawing.Point(416, 6);
            this.Ckb_User.Name = "Ckb_User";
            this.Ckb_User.Size = new System.Drawing.Size(76, 27);
            this.Ckb_User.TabIndex = 3;
            this.Ckb_User.Text = "平台登录";
            this.Ckb_User.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Ckb_User.Click += new System.EventHandler(this.Ckb_User_Click);
            // 
            // Ckb_Data
            // 
            this.Ckb_Data.AutoSize = true;
            this.Ckb_Data.Checked = true;
            this.Ckb_Data.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Ckb_Data.Location = new System.Drawing.Point(500, 10);
            this.Ckb_Data.Name = "Ckb_Data";
            this.Ckb_Data.TabIndex = 4;
            this.Ckb_Data.Text = "开奖广告";
            this.Ckb_Data.CheckedChanged += new System.EventHandler(this.Ckb_Data_CheckedChanged);
            // 
            // Ckb_YYBH
            // 
            this.Ckb_YYBH.AutoSize = true;
            this.Ckb_YYBH.Location = new System.Drawing.Point(584, 10);
            this.Ckb_YYBH.Name = "Ckb_YYBH";
            this.Ckb_YYBH.TabIndex = 5;
            this.Ckb_YYBH.Text = "语音播报";
            this.Ckb_YYBH.CheckedChanged += new System.EventHandler(this.Ckb_YYBH_CheckedChanged);
            // 
            // Ckb_XYPT
            // 
            this.Ckb_XYPT.Appearance = System.Windows.Forms.Appearance.Button;
            this.Ckb_XYPT.AutoCheck = false;
            this.Ckb_XYPT.Location = new System.Drawing.Point(668, 6);
            this.Ckb_XYPT.Name = "Ckb_XYPT";
            this.Ckb_XYPT.Size = new System.Drawing.Size(72, 27);
            this.Ckb_XYPT.TabIndex = 6;
            this.Ckb_XYPT.Tag = "XYPT";
            this.Ckb_XYPT.Text = "信誉平台";
            this.Ckb_XYPT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Ckb_XYPT.Click += new System.EventHandler(this.Ckb_XYPT_Click);
            // 
            // Ckb_LXQQ
            // 
            this.Ckb_LXQQ.Appearance = System.Windows.Forms.Appearance.Button;
            this.Ckb_LXQQ.AutoCheck = false;
            this.Ckb_LXQQ.Location = new System.Drawing.Point(744, 6);
            this.Ckb_LXQQ.Name = "Ckb_LXQQ";
            this.Ckb_LXQQ.Size = new System.Drawing.Size(72, 27);
            this.Ckb_LXQQ.TabIndex = 7;
            this.Ckb_LXQQ.Text = "联系QQ";
            this.Ckb_LXQQ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Ckb_LXQQ.Click += new System.EventHandler(this.Ckb_LXQQ_Click);
            // 
            // Btn_MoreApp
            // 
            this.Btn_MoreApp.Location = new System.Drawing.Point(820, 6);
            this.Btn_MoreApp.Name = "Btn_MoreApp";
            this.Btn_MoreApp.Size = new System.Drawing.Size(72, 27);
            this.Btn_MoreApp.TabIndex = 8;
            // The Tag is the folder and exe name of the sibling client under the dll folder.
            this.Btn_MoreApp.Tag = "智能计划";
            this.Btn_MoreApp.Text = "智能计划";
            this.Btn_MoreApp.UseVisualStyleBackColor = true;
            this.Btn_MoreApp.Click += new System.EventHandler(this.Btn_MoreApp_Click);
            // 
            // Pit_Logo1
            // 
            this.Pit_Logo1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Pit_Logo1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Pit_Logo1.Location = new System.Drawing.Point(944, 4);
            this.Pit_Logo1.Name = "Pit_Logo1";
            this.Pit_Logo1.Size = new System.Drawing.Size(32, 32);
            this.Pit_Logo1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.Pit_Logo1.TabStop = false;
            this.Pit_Logo1.Click += new System.EventHandler(this.Pit_Logo1_Click);
            // 
            // Lbl_Web
            // 
            this.Lbl_Web.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Lbl_Web.AutoSize = true;
            this.Lbl_Web.Location = new System.Drawing.Point(896, 11);
            this.Lbl_Web.Name = "Lbl_Web";
            this.Lbl_Web.TabIndex = 9;
            this.Lbl_Web.TabStop = true;
            this.Lbl_Web.Text = "官网";
            this.Lbl_Web.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Lbl_Web_LinkClicked);
            // 
            // Piw_Main
            // 
            this.Piw_Main.Dock = System.Windows.Forms.DockStyle.Top;
            this.Piw_Main.Name = "Piw_Main";
            this.Piw_Main.Size = new System.Drawing.Size(984, 90);
            this.Piw_Main.TabIndex = 1;
            // 
            // Pnl_OpenDataGG
            // 
            this.Pnl_OpenDataGG.Controls.Add(this.Pnl_OpenData);
            this.Pnl_OpenDataGG.Controls.Add(this.Piw_OpenData);
            this.Pnl_OpenDataGG.Dock = System.Windows.Forms.DockStyle.Right;
            this.Pnl_OpenDataGG.Name = "Pnl_OpenDataGG";
            this.Pnl_OpenDataGG.Size = new System.Drawing.Size(240, 300);
            this.Pnl_OpenDataGG.TabIndex = 3;
            // 
            // Pnl_OpenData
            // 
            this.Pnl_OpenData.BackColor = System.Drawing.Color.White;
            this.Pnl_OpenData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pnl_OpenData.Name = "Pnl_OpenData";
            this.Pnl_OpenData.TabIndex = 0;
            // 
            // Piw_OpenData
            // 
            this.Piw_OpenData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Piw_OpenData.Name = "Piw_OpenData";
            this.Piw_OpenData.TabIndex = 1;
            // 
            // Pnl_DataBottom1
            // 
            this.Pnl_DataBottom1.Controls.Add(this.Egv_NoticeList);
            this.Pnl_DataBottom1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pnl_DataBottom1.Name = "Pnl_DataBottom1";
            this.Pnl_DataBottom1.Size = new System.Drawing.Size(984, 130);
            this.Pnl_DataBottom1.TabIndex = 2;
            // 
            // Egv_NoticeList
            // 
            this.Egv_NoticeList.AllowUserToAddRows = false;
            this.Egv_NoticeList.AllowUserToDeleteRows = false;
            this.Egv_NoticeList.AllowUserToResizeRows = false;
            this.Egv_NoticeList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.Egv_NoticeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Egv_NoticeList.Name = "Egv_NoticeList";
            this.Egv_NoticeList.ReadOnly = true;
            this.Egv_NoticeList.RowHeadersVisible = false;
            this.Egv_NoticeList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Egv_NoticeList.TabIndex = 0;
            this.Egv_NoticeList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Egv_NoticeList_CellClick);
            // 
            // Tab_Main
            // 
            this.Tab_Main.Controls.Add(this.Tap_Plan);
            this.Tab_Main.Controls.Add(this.Tap_Template);
            this.Tab_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tab_Main.Name = "Tab_Main";
            this.Tab_Main.SelectedIndex = 0;
            this.Tab_Main.TabIndex = 4;
            // 
            // Tap_Plan
            // 
            this.Tap_Plan.Controls.Add(this.Txt_PlanValue);
            this.Tap_Plan.Controls.Add(this.Pnl_PlanTop);
            this.Tap_Plan.Name = "Tap_Plan";
            this.Tap_Plan.Text = "人工计划";
            this.Tap_Plan.UseVisualStyleBackColor = true;
            // 
            // Txt_PlanValue
            // 
            this.Txt_PlanValue.BackColor = System.Drawing.Color.White;
            this.Txt_PlanValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Txt_PlanValue.Multiline = true;
            this.Txt_PlanValue.Name = "Txt_PlanValue";
            this.Txt_PlanValue.ReadOnly = true;
            this.Txt_PlanValue.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Txt_PlanValue.TabIndex = 1;
            // 
            // Pnl_PlanTop
            // 
            this.Pnl_PlanTop.Controls.Add(this.Lbl_PlanTemplate);
            this.Pnl_PlanTop.Controls.Add(this.Cbb_PlanTemplate);
            this.Pnl_PlanTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_PlanTop.Name = "Pnl_PlanTop";
            this.Pnl_PlanTop.Size = new System.Drawing.Size(700, 36);
            this.Pnl_PlanTop.TabIndex = 0;
            // 
            // Lbl_PlanTemplate
            // 
            this.Lbl_PlanTemplate.AutoSize = true;
            this.Lbl_PlanTemplate.Location = new System.Drawing.Point(6, 10);
            this.Lbl_PlanTemplate.Name = "Lbl_PlanTemplate";
            this.Lbl_PlanTemplate.Text = "计划模板：";
            // 
            // Cbb_PlanTemplate
            // 
            this.Cbb_PlanTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cbb_PlanTemplate.Location = new System.Drawing.Point(76, 6);
            this.Cbb_PlanTemplate.Name = "Cbb_PlanTemplate";
            this.Cbb_PlanTemplate.Size = new System.Drawing.Size(160, 25);
            this.Cbb_PlanTemplate.TabIndex = 0;
            // 
            // Tap_Template
            // 
            this.Tap_Template.Controls.Add(this.Pnl_TemplateMain);
            this.Tap_Template.Controls.Add(this.Egv_TemplateList);
            this.Tap_Template.Name = "Tap_Template";
            this.Tap_Template.Text = "模板设置";
            this.Tap_Template.UseVisualStyleBackColor = true;
            // 
            // Pnl_TemplateMain
            // 
            this.Pnl_TemplateMain.Controls.Add(this.Lbl_TemplateName);
            this.Pnl_TemplateMain.Controls.Add(this.Txt_TemplateName);
            this.Pnl_TemplateMain.Controls.Add(this.Lbl_TemplateRemark);
            this.Pnl_TemplateMain.Controls.Add(this.Txt_TemplateRemark);
            this.Pnl_TemplateMain.Controls.Add(this.Ckb_AddTemplate);
            this.Pnl_TemplateMain.Controls.Add(this.Ckb_CopyTemplate);
            this.Pnl_TemplateMain.Controls.Add(this.Ckb_SaveTemplate);
            this.Pnl_TemplateMain.Controls.Add(this.Ckb_DeleteTemplate);
            this.Pnl_TemplateMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pnl_TemplateMain.Name = "Pnl_TemplateMain";
            this.Pnl_TemplateMain.TabIndex = 1;
            // 
            // Lbl_TemplateName
            // 
            this.Lbl_TemplateName.AutoSize = true;
            this.Lbl_TemplateName.Location = new System.Drawing.Point(10, 12);
            this.Lbl_TemplateName.Name = "Lbl_TemplateName";
            this.Lbl_TemplateName.Text = "模板名称";
            // 
            // Txt_TemplateName
            // 
            this.Txt_TemplateName.Location = new System.Drawing.Point(76, 9);
            this.Txt_TemplateName.Name = "Txt_TemplateName";
            this.Txt_TemplateName.Size = new System.Drawing.Size(200, 23);
            this.Txt_TemplateName.TabIndex = 0;
            // 
            // Lbl_TemplateRemark
            // 
            this.Lbl_TemplateRemark.AutoSize = true;
            this.Lbl_TemplateRemark.Location = new System.Drawing.Point(10, 44);
            this.Lbl_TemplateRemark.Name = "Lbl_TemplateRemark";
            this.Lbl_TemplateRemark.Text = "模板备注";
            // 
            // Txt_TemplateRemark
            // 
            this.Txt_TemplateRemark.Location = new System.Drawing.Point(76, 41);
            this.Txt_TemplateRemark.Multiline = true;
            this.Txt_TemplateRemark.Name = "Txt_TemplateRemark";
            this.Txt_TemplateRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Txt_TemplateRemark.Size = new System.Drawing.Size(300, 120);
            this.Txt_TemplateRemark.TabIndex = 1;
            // 
            // Ckb_AddTemplate
            // 
            this.Ckb_AddTemplate.Appearance = System.Windows.Forms.Appearance.Button;
            this.Ckb_AddTemplate.AutoCheck = false;
            this.Ckb_AddTemplate.Location = new System.Drawing.Point(76, 170);
            this.Ckb_AddTemplate.Name = "Ckb_AddTemplate";
            this.Ckb_AddTemplate.Size = new System.Drawing.Size(70, 27);
            this.Ckb_AddTemplate.TabIndex = 2;
            this.Ckb_AddTemplate.Text = "新建模板";
            this.Ckb_AddTemplate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Ckb_AddTemplate.Click += new System.EventHandler(this.Ckb_AddTemplate_Click);
            // 
            // Ckb_CopyTemplate
            // 
            this.Ckb_CopyTemplate.Appearance = System.Windows.Forms.Appearance.Button;
            this.Ckb_CopyTemplate.AutoCheck = false;
            this.Ckb_CopyTemplate.Location = new System.Drawing.Point(152, 170);
            this.Ckb_CopyTemplate.Name = "Ckb_CopyTemplate";
            this.Ckb_CopyTemplate.Size = new System.Drawing.Size(70, 27);
            this.Ckb_CopyTemplate.TabIndex = 3;
            this.Ckb_CopyTemplate.Text = "复制模板";
            this.Ckb_CopyTemplate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Ckb_CopyTemplate.Click += new System.EventHandler(this.Ckb_CopyTemplate_Click);
            // 
            // Ckb_SaveTemplate
            // 
            this.Ckb_SaveTemplate.Appearance = System.Windows.Forms.Appearance.Button;
            this.Ckb_SaveTemplate.AutoCheck = false;
            this.Ckb_SaveTemplate.Location = new System.Drawing.Point(228, 170);
            this.Ckb_SaveTemplate.Name = "Ckb_SaveTemplate";
            this.Ckb_SaveTemplate.Size = new System.Drawing.Size(70, 27);
            this.Ckb_SaveTemplate.TabIndex = 4;
            this.Ckb_SaveTemplate.Text = "保存模板";
            this.Ckb_SaveTemplate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Ckb_SaveTemplate.Click += new System.EventHandler(this.Ckb_SaveTemplate_Click);
            // 
            // Ckb_DeleteTemplate
            // 
            this.Ckb_DeleteTemplate.Appearance = System.Windows.Forms.Appearance.Button;
            this.Ckb_DeleteTemplate.AutoCheck = false;
            this.Ckb_DeleteTemplate.Location = new System.Drawing.Point(304, 170);
            this.Ckb_DeleteTemplate.Name = "Ckb_DeleteTemplate";
            this.Ckb_DeleteTemplate.Size = new System.Drawing.Size(70, 27);
            this.Ckb_DeleteTemplate.TabIndex = 5;
            this.Ckb_DeleteTemplate.Text = "删除模板";
            this.Ckb_DeleteTemplate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Ckb_DeleteTemplate.Click += new System.EventHandler(this.Ckb_DeleteTemplate_Click);
            // 
            // Egv_TemplateList
            // 
            this.Egv_TemplateList.AllowUserToAddRows = false;
            this.Egv_TemplateList.AllowUserToDeleteRows = false;
            this.Egv_TemplateList.AllowUserToResizeRows = false;
            this.Egv_TemplateList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.Egv_TemplateList.Dock = System.Windows.Forms.DockStyle.Left;
            this.Egv_TemplateList.Name = "Egv_TemplateList";
            this.Egv_TemplateList.ReadOnly = true;
            this.Egv_TemplateList.RowHeadersVisible = false;
            this.Egv_TemplateList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Egv_TemplateList.Size = new System.Drawing.Size(260, 300);
            this.Egv_TemplateList.TabIndex = 0;
            this.Egv_TemplateList.SelectionChanged += new System.EventHandler(this.Egv_TemplateList_SelectionChanged);
            // 
            // RGJHWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 620);
            this.Controls.Add(this.Tab_Main);
            this.Controls.Add(this.Pnl_OpenDataGG);
            this.Controls.Add(this.Pnl_DataBottom1);
            this.Controls.Add(this.Piw_Main);
            this.Controls.Add(this.Pnl_Top);
            this.Controls.Add(this.Stp_Hint);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "RGJHWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RGJHWindow_FormClosing);
            this.Load += new System.EventHandler(this.RGJHWindow_Load);
            this.Cms_Menu.ResumeLayout(false);
            this.Stp_Hint.ResumeLayout(false);
            this.Stp_Hint.PerformLayout();
            this.Pnl_Top.ResumeLayout(false);
            this.Pnl_Top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pit_Logo1)).EndInit();
            this.Pnl_OpenDataGG.ResumeLayout(false);
            this.Pnl_DataBottom1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Egv_NoticeList)).EndInit();
            this.Tab_Main.ResumeLayout(false);
            this.Tap_Plan.ResumeLayout(false);
            this.Tap_Plan.PerformLayout();
            this.Pnl_PlanTop.ResumeLayout(false);
            this.Pnl_PlanTop.PerformLayout();
            this.Tap_Template.ResumeLayout(false);
            this.Pnl_TemplateMain.ResumeLayout(false);
            this.Pnl_TemplateMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Egv_TemplateList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.NotifyIcon Nic_Hint;
        private System.Windows.Forms.ContextMenuStrip Cms_Menu;
        private System.Windows.Forms.ToolStripMenuItem Tsm_Vis;
        private System.Windows.Forms.ToolStripMenuItem Tsm_Colse;
        private System.Windows.Forms.Timer Tim_NextExpect;
        private System.Windows.Forms.StatusStrip Stp_Hint;
        private System.Windows.Forms.ToolStripStatusLabel Tsp_PeopleKey;
        private System.Windows.Forms.ToolStripStatusLabel Tsp_PeopleValue;
        private System.Windows.Forms.ToolStripStatusLabel Tsp_LoginKey;
        private System.Windows.Forms.ToolStripStatusLabel Tsp_LoginValue;
        private System.Windows.Forms.Panel Pnl_Top;
        private System.Windows.Forms.Label Lbl_Lottery;
        private System.Windows.Forms.ComboBox Cbb_Lottery;
        private System.Windows.Forms.Label Lbl_NextTimeKey;
        private System.Windows.Forms.Label Lbl_NextTime;
        private System.Windows.Forms.CheckBox Ckb_Refresh;
        private System.Windows.Forms.CheckBox Ckb_User;
        private System.Windows.Forms.CheckBox Ckb_Data;
        private System.Windows.Forms.CheckBox Ckb_YYBH;
        private System.Windows.Forms.CheckBox Ckb_XYPT;
        private System.Windows.Forms.CheckBox Ckb_LXQQ;
        private System.Windows.Forms.Button Btn_MoreApp;
        private System.Windows.Forms.PictureBox Pit_Logo1;
        private System.Windows.Forms.LinkLabel Lbl_Web;
        private PictureSwitch Piw_Main;
        private System.Windows.Forms.Panel Pnl_OpenDataGG;
        private System.Windows.Forms.Panel Pnl_OpenData;
        private PictureSwitch Piw_OpenData;
        private System.Windows.Forms.Panel Pnl_DataBottom1;
        private ExpandGirdView Egv_NoticeList;
        private System.Windows.Forms.TabControl Tab_Main;
        private System.Windows.Forms.TabPage Tap_Plan;
        private System.Windows.Forms.TextBox Txt_PlanValue;
        private System.Windows.Forms.Panel Pnl_PlanTop;
        private System.Windows.Forms.Label Lbl_PlanTemplate;
        private System.Windows.Forms.ComboBox Cbb_PlanTemplate;
        private System.Windows.Forms.TabPage Tap_Template;
        private System.Windows.Forms.Panel Pnl_TemplateMain;
        private System.Windows.Forms.Label Lbl_TemplateName;
        private System.Windows.Forms.TextBox Txt_TemplateName;
        private System.Windows.Forms.Label Lbl_TemplateRemark;
        private System.Windows.Forms.TextBox Txt_TemplateRemark;
        private System.Windows.Forms.CheckBox Ckb_AddTemplate;
        private System.Windows.Forms.CheckBox Ckb_CopyTemplate;
        private System.Windows.Forms.CheckBox Ckb_SaveTemplate;
        private System.Windows.Forms.CheckBox Ckb_DeleteTemplate;
        private ExpandGirdView Egv_TemplateList;
    }
}

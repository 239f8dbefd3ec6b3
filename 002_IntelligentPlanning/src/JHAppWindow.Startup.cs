/*
 * Sets up the main planning window: it registers this form's methods as callbacks on AppInfo, runs
 * the startup checks and login, builds the grids and controls, and restores saved control values
 * from registry paths. Global settings live under one base path. Each play name also gets its own
 * sub-path, and a play's settings are written back just before the user switches to another play.
 * The plan grid runs in virtual mode: it reads its cells from PlanCellList, which RefreshPlan
 * fills. The _RunEvent flag is cleared while controls are reloaded by code, so that handlers which
 * test it stay idle.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

using IntelligentPlanning.ExDataGridView;
using IntelligentPlanning.WorkThread;
using IntelligentPlanning.CustomControls;

namespace IntelligentPlanning
{
    ///普通集合软件集合窗口

    #region constructure
    public partial class JHAppWindow : Form
    {
        /// <summary>
        /// Builds the registry path for one play's settings by appending the play name to
        /// RegConfigPath. An empty argument falls back to the current GetPlayName. If that is empty
        /// too, the result is "", and callers such as SavePlanControlInfoByReg skip saving. For
        /// example, base "software\\A\\DlgConfig\\B" and play "abc" give
        /// "software\\A\\DlgConfig\\B\\abc". RegConfigPath stays "" until SetControlInfoByReg runs.
        /// </summary>
        private string RegPlanConfigPath(string playName = "")
        {
            if (playName == "") playName = GetPlayName;
            if (playName != "")
                return RegConfigPath + "\\" + playName;
            else
                return "";
        }

        ///窗口路径
        public String cWinFormPath = "";

        ///上期期号
        public string lateExpect = "";

        /// <summary>
        /// 当前彩种列表选中的序号
        /// </summary>
        public int CurrentIndex = -1;

        public int ShrinkIndex = -1;

        /// <summary>
        /// Name and type of the play whose settings are on screen. They still hold the old play
        /// while SavePlanControlInfoByReg runs, which is how its values are written under the
        /// correct path before the switch.
        /// </summary>
        public string LastPlayName = "";
        public string LastPlayType = "";

        List<string> PlayTypeList = new List<string>();

        /// <summary>
        /// Backing rows for the virtual-mode Egv_PlanList. Row i of the grid is drawn from element
        /// i here. RefreshPlan replaces the contents through its ref argument.
        /// </summary>
        List<ConfigurationStatus.Plan> PlanCellList = new List<ConfigurationStatus.Plan>();

        Dictionary<string, string> NoticeDic = new Dictionary<string, string>();
        List<string> NoticeList = new List<string>();

        int NewLine = -1;

        /// <summary>
        /// Base registry path for window-wide settings, assigned in SetControlInfoByReg. Per-play
        /// paths are built beneath it by RegPlanConfigPath.
        /// </summary>
        string RegConfigPath = "";

        /// <summary>
        /// Args is stored after LoadMainApp. It is first read in MainWindow_Load, which runs when
        /// the form loads, after this constructor has finished.
        /// </summary>
        public JHAppWindow(string[] pArgs)
        {
            InitializeComponent();
            Icon = AppInfo.AppIcon32;
            Nic_Hint.Icon = AppInfo.AppIcon16;
            LoadMainApp();
            Args = pArgs;
        }

        /// <summary>
        /// 加载方案制作软件
        /// </summary>
        private void LoadMainApp()
        {
            // Points each AppInfo delegate at a method of this window, so code holding only
            // AppInfo can refresh lists, report thread start and end, send messages, fetch web
            // data, reload configuration or close the app through this form.
            AppInfo.RefreshList = new ConfigurationStatus.RefreshListDelegate(RefreshData);
            AppInfo.LoadStart = new ConfigurationStatus.LoadDelegate(ThreadStart);
            AppInfo.LoadEnd = new ConfigurationStatus.LoadDelegate(ThreadEnd);
            AppInfo.QQSend = new ConfigurationStatus.QQSendDelegate(QQSendMain);
            AppInfo.WebData = new ConfigurationStatus.WebDataDelegate(WebData);
            AppInfo.CloseApp = new ConfigurationStatus.CloseAppDelegate(CloseApp);
            AppInfo.SetDataObject = new ConfigurationStatus.SetDataObjectDelegate(QQSend.SetDataObject);

            AppInfo.LoadConfiguration = new ConfigurationStatus.LoadConfigurationDelegate(LoadConfiguration);
            AppInfo.LoadConfigurationLater = new ConfigurationStatus.LoadConfigurationLaterDelegate(LoadConfigurationLater);
        }
        #endregion constructure





        #region event

        ///窗口关闭
        private void MainWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // With the close-to-background box ticked, the close is cancelled and
                // StartBackGround runs instead, so the process keeps running. Otherwise
                // CloseFormMain performs the real shutdown. Any exception here is swallowed, so
                // the close request never fails with an error.
                if (Ckb_CloseMin.Checked)
                {
                    StartBackGround();
                    e.Cancel = true;
                }
                else
                {
                    CloseFormMain(false, true);
                }
            }
            catch { }
        }

        ///程序开始
        private void MainWindow_Load(object sender, EventArgs e)
        {
            try
            {
                //检查
                string pMessage = "";
                // Each failing startup check shows a message where it has one, calls CloseFormMain
                // and returns, so none of the later setup runs.
                if (!CommFunc.CheckOpenIsRight(ref pMessage))
                {
                    CommFunc.PublicMessage(pMessage, MessageBoxIcon.Information, "");
                    CloseFormMain(false, false);
                    return;
                }
                //查看配置文件
                if (!CommFunc.LoadConfiguration()) { CloseFormMain(false, false); return; }


                // A default Template is appended to the account's list before GetTemplateList is
                // called on either login branch below.
                AppInfo.Account.TemplateList.Add(new ConfigurationStatus.Template());
                // This must precede the login branch below, because HideLogin clears
                // AppInfo.IsViewLogin here and that flag decides whether the web login is shown.
                AppConfig();

                //检测是否有更新
                if (CommFunc.CheckUpdateAppl())
                {
                    CommFunc.PublicMessageAll("检测到有新版本，请下载使用！", false, MessageBoxIcon.Information, "");
                    CommFunc.UpdateApp(AppInfo.Account.AppPerName);
                    CloseFormMain(false, false); return;
                }

                if (AppInfo.Account.Configuration.IsWJApp)
                {
                    // In the IsWJApp mode the first command-line argument is taken as the account
                    // ID. With no arguments the form is simply closed.
                    if (Args.Length > 0)
                    {
                        Tsp_LoginValue.Text = AppInfo.Account.ID = Args[0];
                        GetTemplateList();
                    }
                    else
                    {
                        Close(); return;
                    }
                }
                else
                {
                    // When login is not to be shown, the login labels are hidden and the account
                    // is marked logged in directly. Otherwise WebLoginMain must return true or the
                    // app closes.
                    if (!AppInfo.IsViewLogin)
                    {
                        Tsp_LoginKey.Visible = Tsp_LoginValue.Visible = false;
                        AppInfo.Account.LoginStatus = true;
                        GetTemplateList();
                    }
                    else
                    {
                        if (!WebLoginMain()) { CloseFormMain(false, false); return; }
                    }
                }


                // The title is the app name plus "V" and the version. The account ID and its
                // active-until text are added only when both are non-empty, and GEGE builds also
                // show the configured QQ.
                Text = AppInfo.cAppCnName + string.Format("V{0}", AppInfo.cAppVersionInfo);
                if (AppInfo.Account.ID != "" && AppInfo.Account.ActiveTimeString != "")
                    Text += "     授权至：" + AppInfo.Account.ID + "  " + AppInfo.Account.ActiveTimeString;
                if (AppInfo.App == ConfigurationStatus.AppType.GEGE)
                    Text += "     在线客服QQ：" + AppInfo.Account.Configuration.QQ;

                // The order matters. LoadMainControl fills Cbb_Lottery and creates AppInfo.Current
                // before SetControlInfoByReg restores combo selections, and LoadLotteryInfo then
                // looks up the selected lottery in AppInfo.Current.LotteryDic.
                LoadDataGridView();
                LoadMainControl();
                SetControlInfoByReg();

                Opacity = 1;
                LoadLotteryInfo();
                LoadConfigurationThread();
                // _RunEvent is set only after every control has been populated. Until then,
                // handlers that test it do nothing.
                _RunEvent = true;

                RefreshQQSendList();
                ChangeUserLoginStatus();
            }
            catch (Exception ex)
            {
                CommFunc.PublicMessage(ex.Message, MessageBoxIcon.Error, "");
                CloseFormMain(false, false);
            }
        }

        private void LoadMainControl()
        {
            // These lists are handed to CommFunc for shared styling. ComboBoxList is formatted
            // together with MinPlanExpect.
            CheckBoxList = new List<CheckBox>() { Ckb_PlanSend, Ckb_ClosePlanSend, Ckb_GFLottery };
            CommFunc.SetCheckBoxFormatFlat(CheckBoxList);
            ComboBoxList = new List<ComboBox>() { Cbb_SelectFormula, Cbb_PlanExpect, Cbb_Cycle, Cbb_CodeCount, Cbb_PlanTemplate, Cbb_Lottery };
            CommFunc.SetComboBoxFormat(ComboBoxList, MinPlanExpect);
            LabelList = new List<Label>() { Lbl_LZValue, Lbl_LGValue, Lbl_ZJLValue, Lbl_CurrentExpect, Lbl_NextExpect, 
                Lbl_TemplateHint1, Lbl_TemplateName, Lbl_TemplateSign, Lbl_TemplateRun, Lbl_TemplateYes, Lbl_TemplateNo, Lbl_TemplateRemark, Lbl_TemplateView };
            CommFunc.SetLabelFormat(LabelList);
            WebBrowserList = new List<WebBrowser>();
            CommFunc.SetWebBrowserFormat(WebBrowserList);

            // The data-period spinner cannot go below 21.
            Nm_DataExpect.Minimum = 21;
            Tsp_PeopleValue.ForeColor = Tsp_LoginValue.ForeColor = AppInfo.appForeColor;
            Pnl_CurrentExpect.BackColor = AppInfo.appBackColor;
            Lbl_CurrentExpect.ForeColor = Lbl_NextExpect.ForeColor = AppInfo.whiteColor;
            Lbl_NextTime.ForeColor = AppInfo.orangeForeColor;

            // The IsRJLM skin replaces the default expect-panel colours with black and red text on
            // a background image, widens the panel to 340, loads images for the two check boxes
            // and shows Ckb_GFLottery.
            if (AppInfo.IsRJLM)
            {
                Lbl_CurrentExpect.ForeColor = Lbl_NextExpect.ForeColor = AppInfo.blackColor;
                Lbl_NextTime.ForeColor = AppInfo.redForeColor;
                Pnl_Expect.Width = 340;
                Pnl_Expect.BackgroundImage = IntelligentPlanning.Properties.Resources.CurrentExpectCXG;
                Pnl_CurrentExpect.BackColor = Color.Transparent;

                Ckb_HMBG.ForeColor = Ckb_XYPT.ForeColor = AppInfo.whiteColor;

                List<Control> pControlList = new List<Control>();
                pControlList.Add(Ckb_XYPT);
                pControlList.Add(Ckb_HMBG);
                AppImage.LoadImage(pControlList);

                Ckb_GFLottery.Visible = true;
                Ckb_GFLottery.ForeColor = AppInfo.redForeColor;
            }

            // The QQ, QQ-group and website labels appear only when the configuration supplies a
            // value. A non-empty hint replaces the key text and gets a full-width colon appended.
            if (AppInfo.Account.Configuration.QQ != "")
            {
                Tsp_QQValue.Text = AppInfo.Account.Configuration.QQ;
                Tsp_QQValue.ForeColor = AppInfo.redForeColor;
                if (AppInfo.Account.Configuration.QQHint != "")
                    Tsp_QQKey.Text = AppInfo.Account.Configuration.QQHint + "：";
                Tsp_QQKey.Visible = Tsp_QQValue.Visible = true;
            }

            if (AppInfo.Account.Configuration.QQGroup != "")
            {
                Tsp_QQGroupValue.Text = AppInfo.Account.Configuration.QQGroup;
                Tsp_QQGroupValue.ForeColor = AppInfo.redForeColor;
                if (AppInfo.Account.Configuration.QQGroupHint != "")
                    Tsp_QQGroupKey.Text = AppInfo.Account.Configuration.QQGroupHint + "：";
                Tsp_QQGroupKey.Visible = Tsp_QQGroupValue.Visible = true;
            }

            if (AppInfo.Account.Configuration.WebUrl != "")
            {
                if (AppInfo.Account.Configuration.WebUrlHint != "")
                    Lbl_Web.Text = AppInfo.Account.Configuration.WebUrlHint + "：";
                Lbl_Web.Text += AppInfo.Account.Configuration.WebUrl;
                Lbl_Web.Visible = true;

                // Right-aligns the website label with a 25-pixel margin. For example, a form 1000
                // wide and a label 200 wide give x = 1000 - 200 - 25 = 775.
                int lx = this.Width - Lbl_Web.Width - 25;
                Lbl_Web.Location = new Point(lx, Lbl_Web.Location.Y);
            }

            // Each configured extra app gets its own tab holding a MoreAppLine docked to the top.
            if (AppInfo.Account.Configuration.MoreAppList.Count > 0)
            {
                foreach (ConfigurationStatus.MoreAppData m in AppInfo.Account.Configuration.MoreAppList)
                {
                    TabPage tpagPage = new TabPage();
                    tpagPage.Text = m.ViewName;

                    MoreAppLine moreAppLine = new MoreAppLine();
                    moreAppLine.Dock = System.Windows.Forms.DockStyle.Top;
                    moreAppLine.LoadData(m);
                    tpagPage.Controls.Add(moreAppLine);

                    Tab_Main.TabPages.Add(tpagPage);
                }
            }

            // Each download-link entry becomes a tab named by its key, holding a browser that
            // navigates to the mapped URL.
            if (AppInfo.Account.Configuration.DownloadLinkDic.Count > 0)
            {
                foreach (string s in AppInfo.Account.Configuration.DownloadLinkDic.Keys)
                {
                    TabPage tpagPage = new TabPage();
                    tpagPage.Text = s;
                    WebBrowser Web_Main = new WebBrowser();
                    Web_Main.Dock = DockStyle.Fill;
                    tpagPage.Controls.Add(Web_Main);

                    Tab_Main.TabPages.Add(tpagPage);

                    string url = AppInfo.Account.Configuration.DownloadLinkDic[s];
                    Web_Main.Navigate(url);
                }
            }

            // The scrolling notice panel appears only with non-empty text. Font colour and size
            // come from the configuration when set. The size goes through Convert.ToInt32, so a
            // non-numeric value throws, and MainWindow_Load's catch then closes the app.
            if (AppInfo.Account.Configuration.ScrollText != "")
            {
                Sct_Notice.ScrollText = AppInfo.Account.Configuration.ScrollText;
                Sct_Notice.ForeColor = AppInfo.Account.Configuration.ScrollFontColor != "" ?
                    CommFunc.GetColorByRGB(AppInfo.Account.Configuration.ScrollFontColor) : AppInfo.appForeColor;
                if (AppInfo.Account.Configuration.ScrollFontSize != "")
                    Sct_Notice.Font = new Font(Sct_Notice.Font.Name, Convert.ToInt32(AppInfo.Account.Configuration.ScrollFontSize));
                Pnl_Scroll.Visible = true;
            }

            // Numbers the tabs from 1, after all the dynamic tabs above have been added. For
            // example, the third tab "Data" becomes "3-Data".
            for (int i = 1; i <= Tab_Main.TabPages.Count; i++)
            {
                TabPage tpagThis = Tab_Main.TabPages[i - 1];
                if (tpagThis.Parent != null)
                    tpagThis.Text = i.ToString() + "-" + tpagThis.Text;
            }

            // Three lottery IDs are offered by default. JHApp builds extend this to eleven. The
            // list both creates AppInfo.Current and, once converted to display names, fills
            // Cbb_Lottery, so the combo order follows this list.
            List<string> lotteryIDList = new List<string>() { "CQSSC", "XJSSC", "TJSSC" };
            if (AppInfo.App == ConfigurationStatus.AppType.JHApp)
                lotteryIDList = new List<string>() { "CQSSC", "XJSSC", "TJSSC", "HCAITXFFC", "HNFFC", "HN5FC", "TJ360FFC",
                    "VRCQSSC", "VRSSC", "VR3FC", "VRSXFFC" };

            AppInfo.Current = new ConfigurationStatus.LotteryStatus(lotteryIDList);

            List<string> lotteryNameList = CommFunc.ConvertLotteryNameList(lotteryIDList);
            CommFunc.SetComboBoxList(Cbb_Lottery, lotteryNameList);

            // The people-count labels are hidden for IsWJApp or HideLogin. The template panels are
            // hidden too, unless template audit is skipped.
            if (AppInfo.Account.Configuration.IsWJApp || AppInfo.Account.Configuration.HideLogin)
            {
                Tsp_PeopleKey.Visible = Tsp_PeopleValue.Visible = false;
                if (!AppInfo.Account.Configuration.IsSkipTemplateAudit)
                    Pnl_TemplateTop.Visible = Pnl_TemplateBottom.Visible = false;
            }

            BeautifyInterface();
        }

        private void AppConfig()
        {
            if (AppInfo.Account.Configuration.HideLogin) AppInfo.IsViewLogin = false;
        }

        private void BeautifyInterface()
        {
            List<Label> codeLableList = new List<Label>()
            {Lbl_CurrentCode1, Lbl_CurrentCode2, Lbl_CurrentCode3, Lbl_CurrentCode4, Lbl_CurrentCode5};

            // Under the IsRJLM skin, all five current-code labels get AppInfo.CodeImage as
            // background.
            if (AppInfo.IsRJLM)
            {
                foreach (Label lbl in codeLableList) lbl.Image = AppInfo.CodeImage;
            }
        }

        private void LoadControl()
        {
        }

        /// <summary>
        /// 设置控件的默认值
        /// </summary>
        public void SetControlInfoByReg()
        {
            // The base path is built from the app's English and Chinese names. RegPlanConfigPath
            // appends play names to it.
            RegConfigPath = "software\\" + AppInfo.cAppEnName + "\\DlgConfig\\" + AppInfo.cAppCnName;
            // ControlList holds controls whose values are restored and saved generically. The
            // combo boxes in SpecialControlList are handled separately, after their item lists
            // exist. PlanSpecialControlList holds the per-play cycle and code-count combos.
            ControlList = new List<Control>() { this, Nm_DataExpect, Nm_Interval, Ckb_MinWindow, Ckb_OpenHint, Ckb_CloseMin, Ckb_Data,
                Tab_Main, Txt_FindChar, Txt_ReplaceChar, Nm_PlanRowNum, CCb_PlanBackColor, CCb_PlanForeColor};

            SpecialControlList = new List<Control>() { Cbb_Lottery, Cbb_SelectFormula, Cbb_PlanExpect, Cbb_Cycle, Cbb_CodeCount, Cbb_PlanTemplate };
            PlanControlList = new List<Control>();
            PlanSpecialControlList = new List<Control>() { Cbb_Cycle, Cbb_CodeCount };

            CommFunc.SetFormUseingInfo(ControlList, RegConfigPath);
            // The template list is loaded by now (login step); the combo needs it before its index is restored.
            RefreshTemplateComboBox();
            CommFunc.SetSpecialControlInfo(SpecialControlList, RegConfigPath);
            CommFunc.CheckFIPSEnable();

            // The QQ send-name list is loaded into AppInfo.QFNameList from the same base path.
            QQSend.SetQFNameListInfo(ref AppInfo.QFNameList, RegConfigPath);

            // If no template index was restored but templates exist, the first template is
            // selected.
            if (Cbb_PlanTemplate.SelectedIndex == -1 && Cbb_PlanTemplate.Items.Count > 0) Cbb_PlanTemplate.SelectedIndex = 0;

            // The colour handlers are called with null arguments only to apply the restored
            // colours to the plan display.
            CCb_PlanColor_ColorChanged(null, null);
            CCb_PlanBackColor_ColorChanged(null, null);
        }

        public void SetPlanControlInfoByReg(string playType, string playName)
        {
            SetCycleCodeCoun(playType, playName, Cbb_Cycle, Cbb_CodeCount);
            // 2 and 8 are the same fallback indices that GetPlanControlInfoByReg uses when the
            // registry has no cycle or code-count index.
            Cbb_Cycle.Tag = 2; Cbb_CodeCount.Tag = 8;

            string RegConfigPath = RegPlanConfigPath(playName);
            CommFunc.SetFormUseingInfo(PlanControlList, RegConfigPath);
            CommFunc.SetSpecialControlInfo(PlanSpecialControlList, RegConfigPath);

            // The start expect comes from the in-memory CountInfo, not the registry, so CountInfo
            // for this play must already be set. RefreshAllPlayCount fills any missing ones.
            string jPlanningExpect = AppInfo.JHPlayTypeDic[playType].PlayDic[playName].CountInfo.StartExpect;
            CommFunc.SetComboBoxSelectedIndex(Cbb_PlanExpect, jPlanningExpect);

            // The key "QQSend " includes a trailing space. It has to match exactly the key written
            // in SavePlanControlInfoByReg.
            bool jPlanningStatus = CommFunc.ReadRegBoolean(RegConfigPath, "QQSend ", "False");
            Ckb_PlanSend.Checked = jPlanningStatus;

            // Formula names are "公式1" up to "公式N", with N from GetMaxFormat. For example, N = 3
            // gives 公式1, 公式2 and 公式3. The saved selection is then looked up in this list.
            int jMa = GetMaxFormat(playName);
            List<string> jFormatList = new List<string>();
            for (int i = 1; i <= jMa; i++)
            {
                string jFormat = string.Format("公式{0}", i);
                jFormatList.Add(jFormat);
            }
            CommFunc.SetComboBoxList(Cbb_SelectFormula, jFormatList);

            string selectPlan = CommFunc.ReadRegString(RegConfigPath, "SelectPlan", "");
            CommFunc.SetComboBoxSelectedIndex(Cbb_SelectFormula, selectPlan);

            RefreshPlayCount();
        }

        public ConfigurationStatus.PlayCount GetPlanControlInfoByReg(string playType, string playName)
        {
            string RegConfigPath = RegPlanConfigPath(playName);

            // The start expect is the first item of Cbb_PlanExpect, so the combo must already hold
            // at least one item.
            string jlExpect = Cbb_PlanExpect.Items[0].ToString();

            string selectFormaula = CommFunc.ReadRegString(RegConfigPath, "SelectPlan", "");
            int jMaxFormat = GetMaxFormat(playName);
            List<string> jFormatList = new List<string>();
            for (int i = 1; i <= jMaxFormat; i++)
            {
                string jFormat = string.Format("公式{0}", i);
                jFormatList.Add(jFormat);
            }
            // With no saved formula, the first one, "公式1", is used. This requires GetMaxFormat to
            // return at least 1.
            if (selectFormaula == "") selectFormaula = jFormatList[0];

            bool jPlanSend = CommFunc.ReadRegBoolean(RegConfigPath, "QQSend ", "False");
            // The registry holds combo indices, not values, under the control name plus "Index".
            // The stored index is mapped to a value through the list rebuilt for this play.
            int jCycle = CommFunc.ReadRegInt(RegConfigPath, Cbb_Cycle.Name + "Index", "2");
            int jCodeCount = CommFunc.ReadRegInt(RegConfigPath, Cbb_CodeCount.Name + "Index", "8");

            ConfigurationStatus.PlayCount pc = new ConfigurationStatus.PlayCount();
            pc.StartExpect = jlExpect;
            pc.SelectFormula = selectFormaula;

            List<string> jCycleList = GetCycleList(playType, playName);
            List<string> jCodeCountList = GetCodeCountList(playType, playName);

            pc.Cycle = Convert.ToInt32(jCycleList[jCycle]);
            // The code-count index is clamped to the last entry. For example, a list of 4 items
            // and a saved index of 8 give index 3.
            if (jCodeCount >= jCodeCountList.Count) jCodeCount = jCodeCountList.Count - 1;
            pc.CodeCount = Convert.ToInt32(jCodeCountList[jCodeCount]);
            pc.PlayType = playType;
            pc.PlayName = playName;
            pc.QQSend = jPlanSend;
            return pc;
        }

        public void SetCycleCodeCoun(string playType, string playName, ComboBox pCycle, ComboBox pCodeCount)
        {
            List<string> jCycleList = GetCycleList(playType, playName);
            CommFunc.SetComboBoxList(pCycle, jCycleList);

            List<string> jCodeCountList = GetCodeCountList(playType, playName);
            CommFunc.SetComboBoxList(pCodeCount, jCodeCountList);
        }

        public List<string> GetCycleList(string playType, string playName)
        {
            // The cycle choices depend only on MinPlanExpect. Both parameters are ignored, and the
            // range string "1-" plus MinPlanExpect is passed to ConvertList.
            return CommFunc.ConvertList(1.ToString() + "-" + MinPlanExpect.ToString());
        }

        public List<string> GetCodeCountList(string playType, string playName)
        {
            ConfigurationStatus.PlayBase pb = AppInfo.JHPlayTypeDic[playType].PlayDic[playName];
            // The upper bound is one less than the play's first NumberCount entry. For example,
            // NumberCount[0] = 10 gives the range "1-9".
            int jMax = pb.NumberCount[0] - 1;
            return CommFunc.ConvertList(1.ToString() + "-" + jMax.ToString());
        }

        /// <summary>
        /// 保存控件的默认值
        /// </summary>
        public void SaveControlInfoByReg()
        {
            // Mirrors SetControlInfoByReg, writing the same two lists back to the same base path,
            // and TV_Main saves its own state.
            CommFunc.SaveFormUseingInfo(ControlList, RegConfigPath);
            CommFunc.SaveSpecialControlInfo(SpecialControlList, RegConfigPath);
            TV_Main.SaveControlInfoByReg();
        }

        public void SavePlanControlInfoByReg()
        {
            try
            {
                // Saves only when a play has been selected and the plan panel is visible. The
                // values go to LastPlayName's path, because callers invoke this before
                // LastPlayName moves to the new play.
                if (LastPlayName != "" && Pnl_Plan.Visible)
                {
                    string RegConfigPath = RegPlanConfigPath(LastPlayName);
                    if (RegConfigPath != "")
                    {
                        CommFunc.SaveFormUseingInfo(PlanControlList, RegConfigPath);
                        CommFunc.SaveSpecialControlInfo(PlanSpecialControlList, RegConfigPath);
                        // The start expect goes back into the in-memory CountInfo, while the
                        // formula text and send flag are written to the registry.
                        AppInfo.JHPlayTypeDic[LastPlayType].PlayDic[LastPlayName].CountInfo.StartExpect = Cbb_PlanExpect.Text;
                        CommFunc.WriteRegValue(RegConfigPath, "SelectPlan", Cbb_SelectFormula.Text);
                        CommFunc.WriteRegValue(RegConfigPath, "QQSend ", Ckb_PlanSend.Checked.ToString());
                    }
                }
            }
            catch
            { }
        }

        private void LoadDataGridView()
        {
            // Only sets up the grids' columns and behaviour. It runs before LoadMainControl and
            // the registry restore.
            LoadCodeList();
            LoadPlanList();
            LoadQQSendList();
            LoadNoticeList();
            LoadTemplateList();
        }
        #endregion event





        #region extend function

        private void LoadLotteryInfo()
        {
            string jlLotteryID = GetSelectLotteryID();

            // The selected lottery ID must exist in LotteryDic built by LoadMainControl, otherwise
            // the lookup throws and startup closes the app.
            AppInfo.Current.Lottery = AppInfo.Current.LotteryDic[jlLotteryID];

            LoadPlayNameList();
            PlaySelectedIndexChanged();
            LoadControl();
            LoadTime();

            // When the current-expect panel is hidden, the lottery combo is made 112 wide for
            // lotteries that CheckIsKLCLottery reports true for, and 83 otherwise.
            if (!Pnl_CurrentExpect.Visible)
                Cbb_Lottery.Width = CommFunc.CheckIsKLCLottery(AppInfo.Current.Lottery.ID) ? 112 : 83;

            mainThread = new MainThread("");
        }

        /// <summary>
        /// 加载计划列表
        /// </summary>
        private void LoadPlanList()
        {
            try
            {
                // There are five columns: period, final cutoff with cycle, predicted value,
                // result, and a narrow filler. The filler is set to Fill so it takes the leftover
                // width.
                List<int> sizeList = new List<int>() { 1, 1, 2, 1, 1 };
                List<string> headList = new List<string>() { "计划期间", "最终截止", "预测值", "计划结果", "" };

                List<int> widthList = new List<int>() { 150, MaxFormat1, 220, 70, 10 };
                List<bool> freezingList = new List<bool>() { true, true, true, true, true };
                List<bool> fillList = new List<bool>() { true, true, true, true, true };

                Egv_PlanList.LoadInitialization(sizeList, headList, widthList, freezingList, fillList, null);
                // In virtual mode the grid stores no values, and every visible cell is requested
                // through Egv_PlanList_CellValueNeeded.
                Egv_PlanList.VirtualMode = true;
                Egv_PlanList.MultiSelect = true;
                Egv_PlanList.AlternatingRowsDefaultCellStyle.BackColor = AppInfo.gainsboroColor;
                Egv_PlanList.SelectionMode = DataGridViewSelectionMode.CellSelect;
                CommFunc.SetExpandGirdViewFormat(Egv_PlanList, 9);
                Egv_PlanList.CellValueNeeded += new DataGridViewCellValueEventHandler(Egv_PlanList_CellValueNeeded);

                // Header-click sorting is turned off on every column, so each grid row stays tied
                // to the PlanCellList element at the same index.
                for (int i = 0; i < Egv_PlanList.ColumnCount; i++) Egv_PlanList.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                Egv_PlanList.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                ((ImageTextColumn)Egv_PlanList.Columns[2]).ButtonClick += new DataGridViewCellMouseEventHandler(Egv_PlanList_ButtonClick);
            }
            catch { }

        }

        private void Egv_PlanList_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            // The row index is used directly as the PlanCellList index, so the list must contain
            // at least as many items as the grid has rows.
            DataGridViewCell cell = Egv_PlanList.Rows[e.RowIndex].Cells[e.ColumnIndex];
            ConfigurationStatus.Plan plan = PlanCellList[e.RowIndex];

            if (e.ColumnIndex == 0)
            {
                e.Value = plan.Expect;
            }
            else if (e.ColumnIndex == 1)
            {
                // Shows the current cycle number and last expect. For example, cycle 2 and expect
                // "045" give "第2期 - 045".
                e.Value = string.Format("第{0}期 - {1}", plan.CurrentCycle, plan.LastExpect);
            }
            else if (e.ColumnIndex == 2)
            {
                e.Value = plan.ValueString;
            }
            else if (e.ColumnIndex == 3)
            {
                // An unsettled plan shows "等开" in black. A settled one shows "中" in red when
                // Result is true and "错" in green when it is false. The filler column gets no
                // value.
                if (plan.CheckPlanIsWait())
                {
                    e.Value = "等开";
                    cell.Style.ForeColor = AppInfo.blackColor;
                }
                else
                {
                    e.Value = plan.Result ? "中" : "错";
                    cell.Style.ForeColor = plan.Result ? AppInfo.redForeColor : AppInfo.greenForeColor;
                }
            }
        }

        private void Egv_PlanList_ButtonClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Opens a modal window with the full predicted value string of the clicked plan row.
            ConfigurationStatus.Plan plan = PlanCellList[e.RowIndex];
            string viewPlanValue = plan.ValueString;
            FrmViewValue viewPlanValueForm = new FrmViewValue(viewPlanValue);
            viewPlanValueForm.ShowDialog();
        }

        private void RefreshAllPlayCount()
        {
            // Walks every play of every type and fills CountInfo from the registry only where it
            // is still null, so values already in memory are kept.
            foreach (string playType in AppInfo.JHPlayTypeDic.Keys)
            {
                foreach (string playName in AppInfo.JHPlayTypeDic[playType].PlayDic.Keys)
                {
                    ConfigurationStatus.PlayBase pb = AppInfo.JHPlayTypeDic[playType].PlayDic[playName];
                    if (pb.CountInfo == null) pb.CountInfo = GetPlanControlInfoByReg(playType, playName);
                }
            }
        }

        /// <summary>
        /// 加载玩法类型列表
        /// </summary>
        private void LoadPlayTypeList(List<string> pNameList)
        {
            // Clearing the columns first lets repeated calls rebuild the grid instead of adding to
            // it.
            Egv_PlayTypeList.Columns.Clear();

            int jlCount = pNameList.Count;
            List<int> jlSizeList = new List<int>();
            List<string> jlHeadList = new List<string>();
            List<int> jlWidthList = new List<int>();
            List<bool> jlFreezingList = new List<bool>();
            List<bool> jlFillList = new List<bool>();
            // The grid is one row with a column per name, each with an empty header and a minimum
            // width of 80. For example, three play types give three columns in a single row.
            for (int i = 0; i < jlCount; i++)
                jlSizeList.Add(1);
            for (int i = 0; i < jlCount; i++)
                jlHeadList.Add("");
            for (int i = 0; i < jlCount; i++)
                jlWidthList.Add(80);
            for (int i = 0; i < jlCount; i++)
                jlFreezingList.Add(true);
            for (int i = 0; i < jlCount; i++)
                jlFillList.Add(true);

            Egv_PlayTypeList.LoadInitialization(jlSizeList, jlHeadList, jlWidthList, jlFreezingList, jlFillList, null);
            
            Egv_PlayTypeList.SelectionMode = DataGridViewSelectionMode.CellSelect;
            Egv_PlayTypeList.RowsDefaultCellStyle.SelectionBackColor = AppInfo.appBackColor;
            Egv_PlayTypeList.RowTemplate.Height = 30;

            Egv_PlayTypeList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCellsExceptHeader;
            for (int i = 0; i < Egv_PlayTypeList.ColumnCount; i++) Egv_PlayTypeList.Columns[i].MinimumWidth = 80;

            object[] objData = new object[jlCount];
            for (int i = 0; i < jlCount; i++) objData[i] = pNameList[i];
            Egv_PlayTypeList.Rows.Add(objData);
        }

        private void Egv_PlayTypeList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Rebuilds the play-name grid for the chosen type, then replays a play-name click so
            // the plan area loads for the play now selected.
            string pPlayType = GetPlayType;
            string pPlayName = GetPlayName;
            RefreshPlayNameList(pPlayType);
            Egv_PlayNameList_CellClick(null, null);
        }

        /// <summary>
        /// 加载玩法名称列表
        /// </summary>
        private void LoadPlayName(List<string> pNameList, string playType)
        {
            Egv_PlayNameList.Columns.Clear();


            int jlCount = pNameList.Count;
            List<int> jlSizeList = new List<int>();
            List<string> jlHeadList = new List<string>();
            List<int> jlWidthList = new List<int>();
            List<bool> jlFreezingList = new List<bool>();
            List<bool> jlFillList = new List<bool>();
            for (int i = 0; i < jlCount; i++)
                jlSizeList.Add(1);
            for (int i = 0; i < jlCount; i++)
                jlHeadList.Add("");
            for (int i = 0; i < jlCount; i++)
                jlWidthList.Add(80);
            for (int i = 0; i < jlCount; i++)
                jlFreezingList.Add(true);
            for (int i = 0; i < jlCount; i++)
                jlFillList.Add(true);

            Egv_PlayNameList.LoadInitialization(jlSizeList, jlHeadList, jlWidthList, jlFreezingList, jlFillList, null);
            
            Egv_PlayNameList.SelectionMode = DataGridViewSelectionMode.CellSelect;
            Egv_PlayNameList.RowsDefaultCellStyle.SelectionBackColor = AppInfo.appBackColor;
            Egv_PlayNameList.RowTemplate.Height = 30;

            Egv_PlayNameList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCellsExceptHeader;
            // Play names under "直选" get a minimum column width of 70 and all others 80.
            int jWidth = playType == "直选" ? 70 : 80;
            for (int i = 0; i < Egv_PlayNameList.ColumnCount; i++) Egv_PlayNameList.Columns[i].MinimumWidth = jWidth;

            object[] objData = new object[jlCount];
            for (int i = 0; i < jlCount; i++) objData[i] = pNameList[i];
            Egv_PlayNameList.Rows.Add(objData);

            // Reselects the play name last chosen under this type, when one is recorded.
            string lastSelectPlayName = AppInfo.JHPlayTypeDic[playType].SelectPlayName;
            if (lastSelectPlayName != "")
                CommFunc.SetDataGridViewRowSelected(Egv_PlayNameList, lastSelectPlayName, 0);
        }

        private void Egv_PlayNameList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // _RunEvent is cleared while the plan controls are repopulated by code, so
                // handlers that test it, such as Btn_PlanRefresh_Click, do nothing in the
                // meantime.
                _RunEvent = false;
                // The old play's settings must be saved before LastPlayType and LastPlayName are
                // overwritten, because the save uses them to choose the registry path.
                SavePlanControlInfoByReg();
                LastPlayType = GetPlayType;
                LastPlayName = GetPlayName;

                SetPlanControlInfoByReg(LastPlayType, LastPlayName);
                AppInfo.JHPlayTypeDic[LastPlayType].SelectPlayName = LastPlayName;
                // RefreshPlan refills PlanCellList through its ref argument for the virtual grid
                // and returns the text shown in Txt_PlanValue.
                string plan = RefreshPlan(LastPlayType, LastPlayName, true, ref PlanCellList);

                Txt_PlanValue.Text = plan;
            }
            catch
            { }
            // This sits outside the try, so _RunEvent is restored even when loading the new play
            // throws.
            _RunEvent = true;
        }

        private void Btn_PlanRefresh_Click(object sender, EventArgs e)
        {
            // Reruns the play-name click, which saves the current play's settings and reloads its
            // plan. It is ignored while a reload is already in progress.
            if (_RunEvent) Egv_PlayNameList_CellClick(null, null);
        }
        #endregion extend function
    }
}

/*
 * Sets up the manual-plan window: it hooks the window's handlers into the shared AppInfo
 * delegates, loads configuration and lottery data when the form loads, and hides to the tray
 * instead of closing. Loading runs in a fixed order because later steps read state that earlier
 * steps set: AppInfo.Current must exist before the lottery combo is filled, and the saved combo
 * selection must be restored before the selected lottery is resolved. Background threads deliver
 * draw results through RefreshData, which fills AppInfo.DataList and resets the countdown.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using ConfigurationStatus;
using IntelligentPlanning.WorkThread;

namespace IntelligentPlanning
{
    /// <summary>
    /// 人工计划窗口：构造、加载、关闭，以及和 JHAppWindow 相同的彩种与线程处理
    /// </summary>
    public partial class RGJHWindow : Form
    {
        /// <summary>
        /// Set to true only after every load step succeeds, so it stays false if loading throws or
        /// configuration fails.
        /// </summary>
        bool _RunEvent = false;

        MainThread mainThread;

        List<string> NoticeList = new List<string>();
        Dictionary<string, string> NoticeDic = new Dictionary<string, string>();

        List<Control> ControlList;
        List<Control> SpecialControlList;
        string RegConfigPath = "";

        public RGJHWindow()
        {
            InitializeComponent();
            Icon = AppInfo.AppIcon32;
            Nic_Hint.Icon = AppInfo.AppIcon16;
            LoadMainApp();
        }

        //工作线程通过 AppInfo 的委托回到本窗口
        void LoadMainApp()
        {
            // These assignments run in the constructor, before Load, so the delegates already
            // point at this window when any worker thread starts.
            AppInfo.RefreshList = new RefreshListDelegate(RefreshData);
            AppInfo.WebData = new WebDataDelegate(WebData);
            AppInfo.CloseApp = new CloseAppDelegate(CloseApp);
            AppInfo.LoadConfiguration = new LoadConfigurationDelegate(LoadConfiguration);
            AppInfo.LoadConfigurationLater = new LoadConfigurationLaterDelegate(LoadConfigurationLater);
            AppInfo.LoadPopUp = new LoadPopUpDelegate(LoadPopUp);
        }

        void RGJHWindow_Load(object sender, EventArgs e)
        {
            try
            {
                //查看配置文件
                if (!CommFunc.LoadConfiguration()) { CloseFormMain(false, false); return; }

                LoadNoticeList();
                LoadTemplateList();

                // 人工计划列出随软件发布的全部彩种
                List<string> lotteryIDList = new List<string>(LotteryConfig.AllLotteryDic.Keys);
                // Must be created before LoadLotteryInfo, which looks up the selected lottery in
                // AppInfo.Current.LotteryDic.
                AppInfo.Current = new LotteryStatus(lotteryIDList);
                CommFunc.SetComboBoxList(Cbb_Lottery, CommFunc.ConvertLotteryNameList(lotteryIDList));

                // 未登录时模板列表只有默认模板
                ChangeUserLoginStatus();
                RefreshUserLogin();
                // Restores the saved lottery and template selection, which LoadLotteryInfo then
                // reads from Cbb_Lottery.Text.
                SetControlInfoByReg();

                LoadLotteryInfo();
                LoadConfigurationThread();
                _RunEvent = true;
            }
            catch (Exception ex)
            {
                Program.CloseLog("[RGJHWindow_Load EX] " + ex);
                CommFunc.PublicMessage(ex.Message, MessageBoxIcon.Error, "");
                CloseFormMain(false, false);
            }
        }

        //关闭按钮缩到托盘，从托盘菜单退出
        void RGJHWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user-initiated close is cancelled; closes for other reasons, such as
            // shutdown, pass through unchanged.
            if (e.CloseReason != CloseReason.UserClosing) return;
            StartBackGround();
            e.Cancel = true;
        }

        public void SetControlInfoByReg()
        {
            // The path is built from the English and Chinese app names, so each application keeps
            // its own saved control state.
            RegConfigPath = "software\\" + AppInfo.cAppEnName + "\\DlgConfig\\" + AppInfo.cAppCnName;
            ControlList = new List<Control>() { this, Ckb_Data, Ckb_YYBH };
            SpecialControlList = new List<Control>() { Cbb_Lottery, Cbb_PlanTemplate };
            CommFunc.SetFormUseingInfo(ControlList, RegConfigPath);
            CommFunc.SetSpecialControlInfo(SpecialControlList, RegConfigPath);
            // If nothing was restored, the first item is selected so later lookups by combo text
            // have a valid entry.
            if (Cbb_Lottery.SelectedIndex == -1 && Cbb_Lottery.Items.Count > 0) Cbb_Lottery.SelectedIndex = 0;
            if (Cbb_PlanTemplate.SelectedIndex == -1 && Cbb_PlanTemplate.Items.Count > 0) Cbb_PlanTemplate.SelectedIndex = 0;
        }

        public void SaveControlInfoByReg()
        {
            // Uses the lists assigned in SetControlInfoByReg, so it must not run before that
            // method has run.
            CommFunc.SaveFormUseingInfo(ControlList, RegConfigPath);
            CommFunc.SaveSpecialControlInfo(SpecialControlList, RegConfigPath);
        }

        public string GetSelectLotteryID()
        {
            // Throws KeyNotFoundException if the combo text is not a key of LotterNameDic, for
            // example when nothing is selected.
            return AppInfo.LotterNameDic[Cbb_Lottery.Text];
        }

        void LoadLotteryInfo()
        {
            AppInfo.Current.Lottery = AppInfo.Current.LotteryDic[GetSelectLotteryID()];
            LoadTime();
            mainThread = new MainThread("");
        }

        void RefreshLoad(bool RefreshData)
        {
            // 一次只运行一个加载线程
            if (mainThread.loadThread.ThreadState != ThreadState.Stopped)
            {
                CommFunc.PublicMessageAll("线程正在进行中...", false, MessageBoxIcon.Asterisk);
                return;
            }
            mainThread.loadThread = new Thread(mainThread.LoadThread);
            mainThread.loadThread.IsBackground = true;
            mainThread.loadThread.Start(RefreshData);
        }

        /// <summary>
        /// 收到开奖数据：提示最新一期，重算倒计时
        /// </summary>
        public void RefreshData(List<string> pList, LotteryType pLottery)
        {
            // The list is cleared first, so an update with no valid lines leaves DataList empty
            // and skips the hint and the countdown reset.
            AppInfo.DataList.Clear();
            foreach (string s in pList)
            {
                if (s == "") continue;
                // Blank lines are skipped before parsing, and lines that GetOpenData returns as
                // null are dropped.
                OpenData d = CommFunc.GetOpenData(s, AppInfo.Current.Lottery.ID, ref AppInfo.PK10ExpectDic);
                if (d != null) AppInfo.DataList.Add(d);
            }
            if (AppInfo.DataList.Count == 0) return;
            // The first parsed entry is the one shown as the latest draw.
            OpenDataHint(AppInfo.DataList[0]);
            ResetTime();
            AppInfo.Current.Lottery.IsLoadServerData = true;
        }

        void Ckb_XYPT_Click(object sender, EventArgs e)
        {
        }
    }
}

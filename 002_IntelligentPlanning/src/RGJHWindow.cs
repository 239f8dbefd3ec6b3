/*
 * Drives the main planning window. It moves the window to and from the tray icon and shuts the
 * program down. It loads notices and advertising images, then hands the control updates to the
 * form's thread. It also counts down to the next draw and manages login and the account's plan
 * templates. Shared state lives mostly in AppInfo (account, configuration, current lottery, next
 * draw time), in NoticeList/NoticeDic, and in the template grid, which is kept in the same order
 * as AppInfo.Account.TemplateList so a grid row index is used directly as a list index. Code
 * running away from the form's thread hands UI work back through Invoke or BeginInvoke.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using ConfigurationStatus;
using System.Threading;
using IntelligentPlanning.CustomControls;
using IntelligentPlanning.ExDataGridView;
using System.Linq;
using Microsoft.VisualBasic;
using IntelligentPlanning.WorkThread;

namespace IntelligentPlanning
{
    public partial class RGJHWindow : Form
    {
        //赋值
        void StartBackGround()
        {
            // The tray icon is shown before the window is hidden so the program stays reachable;
            // the balloon stays up to 10000 ms and repeats the window title.
            Nic_Hint.Visible = true;
            Nic_Hint.Text = this.Text;
            Nic_Hint.ShowBalloonTip(10000, AppInfo.cAppCnName + "后台", this.Text, ToolTipIcon.Info);
            // Hiding the window and dropping its taskbar entry together leaves the tray icon as
            // the only way back, through Tsm_Vis_Click or a left double-click on the icon.
            this.Visible = false;
            this.ShowInTaskbar = false;
            this.Visible = false;
        }

        //显示主界面
        void Tsm_Vis_Click(object sender, EventArgs e)
        {
            // Reverses StartBackGround: the taskbar entry and the window come back and the tray
            // icon is hidden.
            this.ShowInTaskbar = true;
            Nic_Hint.Visible = false;
            this.Visible = true;
        }

        //关闭主界面
        void Tsm_Colse_Click(object sender, EventArgs e)
        {
            // Asks for confirmation and saves window settings before exiting.
            CloseFormMain(true, true);
        }

        //关闭主界面
        void CloseFormMain(bool pHint, bool pSave = true)
        {
            // Logs both flags with the current stack trace so each shutdown path can be told apart
            // in the close log.
            Program.CloseLog("[CloseFormMain] hint=" + pHint + " save=" + pSave + Environment.NewLine + Environment.StackTrace);
            // When pHint is set and the user declines, nothing is saved or closed.
            if (pHint && !CommFunc.AgreeMessage("是否要退出软件？", false, MessageBoxIcon.Asterisk))
            {
                return;
            }
            if (pSave)
            {
                //保存窗体信息
                SaveControlInfoByReg();
                // Worker threads are closed only on the save path; with pSave false the form exits
                // without calling ColsingCheck.
                ColsingCheck();
            }
            // The form is disposed first, then this thread's message loop and the application are
            // ended, and only after that are shared objects cleared through CommFunc.
            Dispose(true);
            Application.ExitThread();
            Application.Exit();
            CommFunc.ClearObejct();
        }

        /// <summary>
        /// Only a left double-click restores the window; other buttons leave it in the tray.
        /// </summary>
        void Nic_Hint_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.ShowInTaskbar = true;
                Nic_Hint.Visible = false;
                this.Visible = true;
            }
        }

        void OpenDataHint(OpenData pData)
        {
            // Builds a one-line draw announcement from the current lottery name, the issue number
            // and the drawn code, used both as the tray icon text and in a 10000 ms balloon.
            string Message = AppInfo.Current.Lottery.Name + " 第" + pData.Expect + "期开奖号码为：" + pData.Code;
            Nic_Hint.Visible = true;
            Nic_Hint.Text = Message;
            Nic_Hint.ShowBalloonTip(10000, AppInfo.cAppCnName + "提示", Message, ToolTipIcon.Info);
        }

        //关闭界面时
        void ColsingCheck()
        {
            //关闭工作线程等
            if (mainThread != null) mainThread.CloseThreadList();
        }

        //界面刷新
        void Ckb_Refresh_Click(object sender, EventArgs e)
        {
            RefreshLoad(true);
        }

        void Cbb_Lottery_SelectedIndexChanged(object sender, EventArgs e)
        {
            // _RunEvent keeps this handler from reacting while the combo box is being set from
            // code; only when it is true is the lottery switched.
            if (_RunEvent)
            {
                // The server-data flag is cleared and running worker threads are stopped before
                // LoadLotteryInfo loads the new lottery, so old threads do not keep working on the
                // previous one.
                AppInfo.Current.Lottery.IsLoadServerData = false;
                ColsingCheck(); //关闭工作线程等
                LoadLotteryInfo();
            }
        }

        void Cbb_Lottery_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Only the CXGJH application type reacts to a committed selection; for other types the
            // SelectedIndexChanged path is all that runs.
            if (!_RunEvent || AppInfo.App != AppType.CXGJH) return;
            // Name is read first so the combo box can be put back on it after the external program
            // is started.
            string Name = AppInfo.Current.Lottery.Name;
            string lotteryID = GetSelectLotteryID();
            //安全宝相关开奖  07种 15种 28 分分彩   SYXW  K3:通用几分彩
            if (CommFunc.CheckIsAQBLottery(lotteryID))
            {
                //开启安全宝软件不判断是否登录
                string programName = "garravo【安全宝】计划软件";
                // The external program sits in a folder of the same name under the DLL path, as
                // <dll path>\<name>\<name>.exe.
                string filePath = CommFunc.getDllPath() + @"\" + programName;
                string exePath = filePath + @"\" + programName + ".exe";
                if (!File.Exists(exePath))
                {
                    CommFunc.PublicMessageAll("没有找到对应的彩种！", false, MessageBoxIcon.Asterisk);
                }
                else
                {
                    //显示账号
                    string account = AppInfo.Account.ID;
                    // The account ID is passed as the process argument.
                    CommFunc.StartProcess(exePath, account);
                }
                // Runs whether or not the program was found, so the combo box always returns to
                // Name instead of staying on the lottery handled outside.
                CommFunc.SetComboBoxSelectedIndex(Cbb_Lottery, Name);
            }
        }

        //拆分名称行字符串
        public List<string> SplitShrinkStrList(string pStr)
        {
            // Expands a range or a comma list into single strings. Example: "5-3" is swapped to
            // 3..5 and gives "3", "4", "5"; "1,4,7" gives "1", "4", "7". Only the first two parts
            // of a range are read, and both must convert to Int32 or Convert throws.
            List<string> List = new List<string>();
            if (pStr.Contains("-"))
            {
                string[] Str = pStr.Split('-');
                int start = Convert.ToInt32(Str[0]);
                int end = Convert.ToInt32(Str[1]);
                // Reversed bounds are swapped so the loop always counts upward.
                if (start > end)
                {
                    int tempStart = start;
                    int tempEnd = end;
                    start = tempEnd;
                    end = tempStart;
                }
                for (int i = start; i <= end; i++)
                {
                    List.Add(i.ToString());
                }
            }
            else  //扩展出来的
            {
                // Without a dash the parts are kept as they are, including empty strings from
                // doubled or trailing commas, and are not checked as numbers.
                string[] Str = pStr.Split(',');
                foreach (var item in Str)
                {
                    List.Add(item);
                }
            }
            return List;
        }

        //选择排序法重前往后排序  名称中数值越大的，排名越前
        public void SortMaxList(ref List<string> pList)
        {
            {
                // Selection sort in descending order of the second dash-separated part of each
                // entry, so every entry needs a dash and a numeric value after it. Example
                // {"1-3","4-9","2-5"}: pass 0 moves "4-9" to the front giving {"4-9","1-3","2-5"},
                // pass 1 moves "2-5" up giving {"4-9","2-5","1-3"}.
                int len = pList.Count;
                for (int i = 0; i < len - 1; i++)
                {
                    int minPos = i;//假设最大数位于minPos坐标处
                    for (int j = i + 1; j < len; j++)
                    {
                        // Strict less-than keeps the first of several equal maxima found in a
                        // pass.
                        if (Convert.ToInt32(pList[minPos].Split('-')[1]) < Convert.ToInt32(pList[j].Split('-')[1]))
                        {
                            minPos = j;
                        }
                    }
                    if (minPos != i)
                    {
                        string tmp = pList[minPos];
                        // minPos - (minPos - i) equals i, so these two lines swap the found
                        // maximum into position i.
                        pList[minPos] = pList[minPos - (minPos - i)];
                        pList[minPos - (minPos - i)] = tmp;
                    }
                }
            }
        }

        /////////////////////////////////////////////////////////////////////////
        void Txt_Input1_KeyPress(object sender, KeyPressEventArgs e)
        {
            //自己限制只能输入浮点数
            if (e.KeyChar != '\b' && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                // Any key other than backspace, a digit or '.' is refused and the later checks are
                // skipped.
                e.Handled = true;
                return;
            }
            // The checks below look at the whole current text before this key is added, not at the
            // caret position.
            TextBox Txt_View = sender as TextBox;
            // A leading dot and a second dot are both refused.
            if (Txt_View.Text == "" && e.KeyChar == '.')
            {
                e.Handled = true;
            }
            if (Txt_View.Text.Contains(".") && e.KeyChar == '.')
            {
                e.Handled = true;
            }
            // When the text is exactly "0" another 0 is refused, so "00" can't be typed; other
            // digits after 0 are still allowed, e.g. "05".
            if (Txt_View.Text == "0" && e.KeyChar == '0')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Accepts digits, backspace, '-', the ASCII comma and the full-width comma, the characters
        /// of range and list input such as "1-5" or "1,3,5"; unlike Txt_Input1 it applies no
        /// position checks.
        /// </summary>
        void Txt_Input2_KeyPress(object sender, KeyPressEventArgs e)
        {
            //自己限制只能输入浮点数
            if (e.KeyChar != '\b' && !char.IsDigit(e.KeyChar) && e.KeyChar != '-' && e.KeyChar != ','
                && e.KeyChar != '，')
            {
                e.Handled = true;
            }
        }

        void Lbl_Web_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Link targets come from the account configuration, so they follow the platform
            // settings currently loaded.
            CommFunc.OpenWeb(AppInfo.Account.Configuration.WebUrl);
        }

        void Pit_Logo1_Click(object sender, EventArgs e)
        {
            CommFunc.OpenWeb(AppInfo.Account.Configuration.ImageLink);
        }


        #region 窗体变化处理事件
        void Ckb_Data_CheckedChanged(object sender, EventArgs e)
        {
            // The draw panel's visibility follows the check box directly.
            Pnl_OpenDataGG.Visible = Ckb_Data.Checked;
        }

        void Ckb_YYBH_CheckedChanged(object sender, EventArgs e)
        {
            // Stores the sound option in AppInfo so other code can read it.
            AppInfo.PlaySound = Ckb_YYBH.Checked;
        }

        #endregion

        //加载配置文件
        void LoadConfigurationThread()
        {
            //多线程不能对控件进行操作
            mainThread.loadConfigurationThread = new Thread(AppInfo.LoadConfiguration.Invoke);
            // Background threads do not keep the process alive, so closing the form does not wait
            // for this thread.
            mainThread.loadConfigurationThread.IsBackground = true;
            mainThread.loadConfigurationThread.Start();
        }

        //加载弹窗配置文件
        void LoadPopUpThread()
        {
            //多线程不能对控件进行操作
            mainThread.loadPopUpThread = new Thread(AppInfo.LoadPopUp.Invoke);
            // Same pattern for the pop-up thread, whose loop in LoadPopUp can keep running until a
            // zero delay is read.
            mainThread.loadPopUpThread.IsBackground = true;
            mainThread.loadPopUpThread.Start();
        }

        /// <summary>
        /// Fills notices, image lists and the template grid, then hands the remaining control
        /// updates to AppInfo.LoadConfigurationLater through Invoke, which runs it on the form's
        /// thread and waits for it to finish.
        /// </summary>
        void LoadConfiguration()
        {
            LoadNoticeData(); //加载计划公告
            string curDir = CommFunc.getApplicationDataPath();
            string webUrl = AppInfo.cServerGGUrl;

            //计划公告关踢类型  从代理广告列表获得
            if (AppInfo.Account.Configuration.Company != "")
            {
                // With a company set, the first DLImageLinkDic key containing the company name
                // replaces the whole ImageLinkDic with that single entry; with no match
                // ImageLinkDic is left as it was.
                foreach (var key in AppInfo.Account.Configuration.DLImageLinkDic.Keys)
                {
                    if (key.Contains(AppInfo.Account.Configuration.Company))
                    {
                        AppInfo.Account.Configuration.ImageLinkDic.Clear();
                        AppInfo.Account.Configuration.ImageLinkDic[key] = AppInfo.Account.Configuration.DLImageLinkDic[key];
                        break;
                    }
                }
            }

            // Both image lists are filled by reference from their link dictionaries, using the
            // server advertising URL and the application data folder.
            CommFunc.GetWebImageList(ref AppInfo.Account.Configuration.ImageList, AppInfo.Account.Configuration.ImageLinkDic,
                webUrl, curDir);
            CommFunc.GetWebImageList(ref AppInfo.Account.Configuration.PopUpImageList, AppInfo.Account.Configuration.PopUpImageLinkDic,
                webUrl, curDir);

            // An account-specific advert image is appended after the downloaded ones, with its
            // link stored under the key "ImageLink".
            if (AppInfo.Account.GGImage != null)
            {
                AppInfo.Account.Configuration.ImageList.Add(AppInfo.Account.GGImage);
                AppInfo.Account.Configuration.ImageLinkDic["ImageLink"] = AppInfo.Account.Configuration.ImageLink;
            }

            RefreshTemplateViewList(); //加载模版

            //类似invoke等操作必须在工作线程中操作
            try
            {
                // Invoke blocks until the delegate finishes; if it throws, for example because the
                // form is already disposed, the error goes to the close log instead of escaping
                // this method.
                this.Invoke(AppInfo.LoadConfigurationLater);
            }
            catch (Exception ex)
            {
                Program.CloseLog("[LoadConfigurationLater EX] " + ex);
            }

        }

        void LoadConfigurationLater()
        {
            // An exception in the core step stops its remaining steps but is only written to the
            // close log.
            try
            {
                LoadConfigurationLaterCore();
            }
            catch (Exception ex)
            {
                Program.CloseLog("[LoadConfigurationLaterCore EX] " + ex);
            }
        }

        void LoadConfigurationLaterCore()
        {
            //计划公告
            if (NoticeList.Count == 0)
            {
                // The notice panel is hidden when LoadNoticeData found nothing; otherwise the
                // virtual grid is resized to the notice count.
                Pnl_DataBottom1.Visible = false;
            }
            else
            {
                Pnl_DataBottom1.Visible = true;
                RefreshNoticeList();
            }

            //打开开奖广告
            List<PictureSwitch> Piw_OpenDataList = new List<PictureSwitch>();
            // The draw advert control is passed in a list under the key "OpenData" to
            // CommFunc.LoadGGConfiguration.
            Piw_OpenDataList.Add(Piw_OpenData);
            CommFunc.LoadGGConfiguration("OpenData", Piw_OpenDataList);
            //加载首页广告
            if (AppInfo.Account.Configuration.ImageList.Count > 0)
            {
                // The main carousel is loaded only when there is at least one image; an empty list
                // leaves it as it was.
                Piw_Main.LoadImageList(AppInfo.Account.Configuration.ImageList, AppInfo.Account.Configuration.ImageLinkDic);
            }
            //计划广告
            if (Piw_OpenData.ImageList != null)
            {
                // Pnl_OpenData is hidden whenever the draw advert received an image list, even an
                // empty one, since only null is tested.
                Pnl_OpenData.Visible = false;
            }

            //访问人数
            Tsp_PeopleValue.Text = AppInfo.Account.RandomNum;

            //计划弹窗
            if (AppInfo.Account.Configuration.PopUpImageLinkDic.Count > 0)
            {
                // Pop-ups are scheduled only when pop-up links exist.
                LoadPopUpThread();
            }

            if (AppInfo.Account.Configuration.OpenXYPT)
            {
                // Runs the XYPT handler as though it had been clicked, with null sender and
                // arguments.
                Ckb_XYPT_Click(null, null);
            }

            //非老平台 去复制人工计划应用目录 放于彩界根目录下
            if (AppInfo.Account.Configuration.WatcherOpenData && AppInfo.Account.Configuration.CopyJHApp)
            {
                try
                {
                    // Skipped when running under the Visual Studio hosting process, whose exe name
                    // contains ".vshost.exe".
                    var winformExeName = CommFunc.getWinFormPath();

                    if (!winformExeName.Contains(".vshost.exe"))
                    {
                        //避免被覆盖
                        var dllPath = CommFunc.getDllPath();

                        // The destination is a "人工计划" folder two levels above the DLL folder, with
                        // a subfolder named after the exe without extension. Example: DLL path
                        // X:\A\B\C and exe P.exe give X:\A\人工计划\P.
                        DirectoryInfo d1 = new DirectoryInfo(dllPath);
                        var destPath = string.Format(@"{0}\{1}", d1.Parent.Parent.FullName, "人工计划");
                        CommFunc.CreateDirectory(destPath);
                        //复制到的地址在彩界根目录下的人工计划
                        var newAppPath = destPath + @"\" + Path.GetFileNameWithoutExtension(winformExeName);
                        // An existing destination is never overwritten; the copy and the shortcut
                        // to the copied exe are made only the first time, and any exception from
                        // these steps is ignored.
                        if (!Directory.Exists(newAppPath))
                        {
                            CommFunc.CopyDirectory(dllPath, newAppPath);
                            var newShortPath = newAppPath + @"\" + Path.GetFileName(winformExeName);
                            CommFunc.CreateShortCut(newShortPath);
                        }
                    }
                }
                catch
                {
                }
            }
        }

        void LoadPopUp()
        {
            // Each list entry is a delay in seconds before the next pop-up. Past the end of the
            // list the last entry repeats, and a zero delay shows one pop-up without waiting and
            // ends the loop. Example {5,30,0}: wait 5 s and show, wait 30 s and show, show at
            // once, stop. With {10} a pop-up is tried every 10 s without end.
            int i = 0;
            int num = AppInfo.Account.Configuration.PopUpTimeList.Count;
            if (num == 0) return;
            int popUpTime;
            do
            {
                // Starts from the last entry and is replaced by entry i while i is still inside
                // the list.
                popUpTime = AppInfo.Account.Configuration.PopUpTimeList[num - 1];
                if (i < num) popUpTime = AppInfo.Account.Configuration.PopUpTimeList[i];

                if (popUpTime != 0)
                {
                    popUpTime *= 1000;
                    // Thread.Sleep blocks the calling thread, which is why this loop runs on its
                    // own background thread.
                    Thread.Sleep(popUpTime);
                }

                // While a pop-up is still open, i is not advanced, so the same delay is used again
                // on the next round.
                if (!FrmPopUp.IsOpen)
                {
                    // The flag is set here before the form exists, so a later round cannot queue a
                    // second pop-up in the meantime.
                    FrmPopUp.IsOpen = true;
                    MethodInvoker mi = new MethodInvoker(ShowPopUpForm);
                    // BeginInvoke queues ShowPopUpForm on the form's thread without waiting for
                    // it.
                    this.BeginInvoke(mi);
                    i++;
                }
            } while (popUpTime != 0);
        }

        public void ShowPopUpForm()
        {
            // Shows a non-modal FrmPopUp; it has to run on the form's thread, which LoadPopUp
            // arranges through BeginInvoke.
            FrmPopUp FormPopUp = new FrmPopUp();
            FormPopUp.Show();
        }


        void RefreshWindowText()
        {
            // The title is the Chinese app name followed by "V" and the version; the ID and
            // licence end date are appended only when both are non-empty.
            this.Text = AppInfo.cAppCnName + string.Format("V{0}", AppInfo.cAppVersionInfo);

            if (AppInfo.Account.ID != "" && AppInfo.Account.ActiveTimeString != "")
                this.Text += "     授权至：" + AppInfo.Account.ID + "  " + AppInfo.Account.ActiveTimeString;
        }


        /// <summary>
        /// 其他系列客户端跳转
        /// </summary>
        void Btn_MoreApp_Click(object sender, EventArgs e)
        {
            // Needs a logged-in account that is not blocked as a trial; otherwise a message is
            // shown and nothing starts.
            if (!CheckUserLogin(true, true)) return;
            // The button's Tag names both the folder and the exe: Tag "X" starts <dll
            // path>\X\X.exe with the account ID as argument.
            string programName = ((Button)sender).Tag.ToString();
            string filePath = CommFunc.getDllPath() + @"\" + programName;
            string exePath = filePath + @"\" + programName + ".exe";
            if (!File.Exists(exePath))
            {
                CommFunc.PublicMessageAll("没有找到对应的软件！", false, MessageBoxIcon.Asterisk);
                return;
            }
            //显示账号
            string account = AppInfo.Account.ID;
            CommFunc.StartProcess(exePath, account);
        }

        //添加QQ
        void Ckb_LXQQ_Click(object sender, EventArgs e)
        {
            CommFunc.OpenQQWeb(AppInfo.Account.Configuration.QQ);
        }

        public void ResetTime()
        {
            try
            {
                //下一期开奖时间
                int index = 0;
                // CheckTimeInOpenTime is expected to return "HH:mm:ss"; any parse error leaves
                // AppInfo.NextTime unchanged.
                string time = AppInfo.Current.CheckTimeInOpenTime(ref index);
                int hour = Convert.ToInt32(time.Split(':')[0]);
                int minute = Convert.ToInt32(time.Split(':')[1]);
                int second = Convert.ToInt32(time.Split(':')[2]);
                // The date part is today, so only the time of day matters to the countdown below.
                AppInfo.NextTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, hour, minute, second);
            }
            catch
            {
            }
        }

        public void LoadTime()
        {
            // Computes the next draw time, shows it, then starts the countdown timer.
            ResetTime();
            FillNextTime();
            // Start and handler subscription happen together only while the timer is stopped, so
            // repeated calls while it runs do not add extra Tick handlers.
            if (!Tim_NextExpect.Enabled)
            {
                Tim_NextExpect.Start();
                Tim_NextExpect.Tick += new EventHandler(Tim_NextExpect_Tick);
            }
        }
        void Tim_NextExpect_Tick(object sender, EventArgs e)
        {
            try
            {
                //重置下期时间
                if (AppInfo.NextTime.Hour == 0 && AppInfo.NextTime.Minute == 0 && AppInfo.NextTime.Second == 0)
                {
                    // On reaching 00:00:00 the countdown is refilled with the lottery's draw
                    // interval in minutes before the usual one-second step. Example: interval 5 at
                    // 00:00:00 gives 00:05:00, then 00:04:59.
                    double interval = AppInfo.Current.Lottery.OpenInterval;
                    AppInfo.NextTime = AppInfo.NextTime.AddMinutes(interval);
                }
                // Every tick removes one second, and the label is updated right after.
                AppInfo.NextTime = AppInfo.NextTime.AddSeconds(-1);
                FillNextTime();
            }
            catch
            {
            }
        }

        void FillNextTime()
        {
            DateTime nextTime = AppInfo.NextTime;
            // When the stored time has 12 hours or more, it is recomputed from the draw schedule
            // through ResetTime.
            if (nextTime.Hour >= 12)
            {
                ResetTime();
            }
            // AppInfo.NextTime is read again so a value reset just above is the one shown. Hour 0
            // shows "mm:ss" (00:04:59 gives "04:59"), otherwise "HH:mm:ss".
            Lbl_NextTime.Text = AppInfo.NextTime.Hour == 0 ? AppInfo.NextTime.ToString("mm:ss") : AppInfo.NextTime.ToString("HH:mm:ss");
        }


        /// <summary>
        /// 检查是否已经登录
        /// </summary>
        /// <returns></returns>
        bool CheckUserLogin(bool pHint = false, bool pCheckProbation = false)
        {
            // The result is read before the login prompt, so a call with pHint that opens the
            // login dialog still returns false even if the user logs in there.
            bool result = AppInfo.Account.LoginStatus;
            if (pHint && !result)
            {
                CommFunc.PublicMessageAll("请先登录后再使用该功能！", false, MessageBoxIcon.Asterisk);
                // Runs the login toggle, which opens the login dialog because the user is logged
                // out.
                Ckb_User_Click(null, null);
            }
            if (result)
            {
                if (pCheckProbation) //试用不能计划保存以及同步
                {
                    // A blocked trial account turns a logged-in result into false; the trial check
                    // shows its own hint when pHint is set.
                    if (CheckUserIsProbation(pHint)) result = false;
                }
            }
            return result;
        }

        //用户登录
        void Ckb_User_Click(object sender, EventArgs e)
        {
            // WebLoginMain toggles the login state, then the grids, template combo box and window
            // title are rebuilt for the new state.
            WebLoginMain();
            RefreshUserLogin();
        }

        public bool WebLoginMain()
        {
            // Acts as a toggle: logged in means log out, otherwise the login dialog is shown; the
            // return value is the state afterwards.
            if (CheckUserLogin()) //退出
            {
                AppInfo.Account.LoginStatus = false;
                ChangeUserLoginStatus();
            }
            else //登录
            {
                FrmUserLogin FormUserLogin = new FrmUserLogin(AppInfo.Account);
                // Only an OK result marks the account as logged in; cancelling leaves the status
                // false.
                if (FormUserLogin.ShowDialog() == DialogResult.OK)
                {
                    AppInfo.Account.LoginStatus = true;
                    ChangeUserLoginStatus();
                }
            }
            return AppInfo.Account.LoginStatus;
        }

        void ChangeUserLoginStatus()
        {
            if (AppInfo.Account.LoginStatus)
            {
                Tsp_LoginValue.Text = AppInfo.Account.ID;
                Ckb_User.Text = "退出登录";
                SQLData.GetTemplateList(AppInfo.Account);
            }
            else
            {
                // Logging out resets the account data; row 0 of the template grid is treated as
                // fixed (it can't be saved or deleted), so the list needs at least one template.
                AppInfo.Account.LoadDefultData();
                AppInfo.Account.TemplateList.Add(new Template()); // 登录前默认要有一个 防止登录后出错
                Txt_PlanValue.Text = "";
                Tsp_LoginValue.Text = "未登录";
                Ckb_User.Text = "平台登录";
            }
        }

        void RefreshUserLogin()
        {
            //用户配置 
            RefreshTemplateViewList();
            RefreshTemplateComboBox();
            RefreshWindowText();
        }

        void WebData()
        {
            // Checks the account on the server unless IsWJApp or HideLogin is set or no ID is
            // present. A non-empty state reason, or a login token differing from this session's,
            // closes the program through AppInfo.CloseApp.
            try
            {
                //是否被关闭
                if (!AppInfo.Account.Configuration.IsWJApp && !AppInfo.Account.Configuration.HideLogin && AppInfo.Account.ID != "")
                {
                    //是否禁用 理论禁用客户端或断网无法打开 
                    SQLData.UpdataUserOnLine(AppInfo.Account);
                    string stateReason = SQLData.CheckUserState(AppInfo.Account.ID);
                    if (stateReason != "")
                    {
                        CommFunc.PublicMessageAll("帐号状态异常，软件即将关闭：" + stateReason, false, MessageBoxIcon.Warning);
                        // Invoke runs the close on the form's thread; CloseApp closes without
                        // asking again.
                        this.Invoke(AppInfo.CloseApp);
                    }

                    //检查是否重复登录
                    if (AppInfo.Account.Configuration.LoginUnique)
                    {
                        string uniqueStr = SQLData.GetUserLoginUnique(AppInfo.Account);
                        // An empty server value is not treated as a conflict; only a different
                        // non-empty value is.
                        if (uniqueStr != "" && AppInfo.Account.LoginUnique != uniqueStr)
                        {
                            CommFunc.PublicMessageAll("您的帐号已在其它地方登录！", false, MessageBoxIcon.Asterisk);
                            this.Invoke(AppInfo.CloseApp);
                        }
                    }
                }
            }
            catch //关闭时取不到值 报错
            {
            }
        }

        void CloseApp()
        {
            // No confirmation, but settings are saved and worker threads closed since pSave
            // defaults to true.
            CloseFormMain(false);
        }

        //检查是否为试用
        bool CheckUserIsProbation(bool pHint = false)
        {
            // True means the user is blocked: the account type is 试用 and the current hour is
            // outside the window. A true result also shows ProbationHint when pHint is set.
            bool result = AppInfo.Account.Type == SCAccountType.试用;
            // The window applies only when both times are set; without it a trial account is
            // always blocked. Only hours are compared, inclusive at both ends: with 9:00 and
            // 18:30, 18:59 is allowed and 19:00 is not. A window crossing midnight, such as 22:00
            // to 2:00, matches no hour.
            if (AppInfo.Account.Configuration.ProbationTime1 != "" && AppInfo.Account.Configuration.ProbationTime2 != "")
            {
                DateTime start = Convert.ToDateTime(AppInfo.Account.Configuration.ProbationTime1);
                DateTime end = Convert.ToDateTime(AppInfo.Account.Configuration.ProbationTime2);
                DateTime now = DateTime.Now;
                if (now.Hour >= start.Hour && now.Hour <= end.Hour) result = false;
            }
            if (pHint && result) CommFunc.PublicMessageAll(AppInfo.Account.Configuration.ProbationHint, false, MessageBoxIcon.Asterisk);
            return result;
        }

        /// <summary>
        /// 加载计划公告
        /// </summary>
        void LoadNoticeList()
        {
            //表格属性设置
            List<int> TypeList = new List<int> { 1 };
            // Sets up a single read-only column in virtual mode; the grid stores no values, and
            // Egv_NoticeList_CellValueNeeded supplies them from NoticeList.
            List<String> NameList = new List<String> { "系统公告" };
            List<int> WidthList = new List<int> { 100 };
            List<bool> VisibleList = new List<bool> { true };
            List<bool> ReadOnlyList = new List<bool> { true };

            Egv_NoticeList.LoadInitialization(TypeList, NameList, WidthList, VisibleList, ReadOnlyList);
            Egv_NoticeList.VirtualMode = true;
            Egv_NoticeList.MultiSelect = false;
            CommFunc.SetExpandGirdViewFormat(Egv_NoticeList, 9);

            //插入数据列表
            Egv_NoticeList.CellValueNeeded += new DataGridViewCellValueEventHandler(Egv_NoticeList_CellValueNeeded);
            // Sorting is turned off on every column so row indexes keep matching NoticeList
            // positions.
            for (int i = 0; i < Egv_NoticeList.ColumnCount; i++)
            {
                Egv_NoticeList.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            Egv_NoticeList.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        /// <summary>
        /// 加载计划公告信息，从平台网站获取
        /// </summary>
        void LoadNoticeData()
        {
            // Both collections are cleared first, so a reload replaces rather than appends.
            NoticeList.Clear();
            NoticeDic.Clear();
            string ggStr = CommFunc.GetNotice(AppInfo.cAppEnName + "Notice");
            // Notices are read as "[title]body" pairs: the text is split on '[' and each chunk
            // again on ']'. Example "[A]\r\nhello\r\n" gives title "A" and body "hello" once the
            // line breaks at both ends are cut.
            List<string> NoticeStrList = CommFunc.SplitString(ggStr, "[");
            foreach (string noticeStr in NoticeStrList)
            {
                if (noticeStr == "") continue;

                List<string> noticeStrList = CommFunc.SplitString(noticeStr, "]");

                string title = noticeStrList[0];
                string text = noticeStrList[1];
                // Only one CRLF is removed from each end; further blank lines stay in the body.
                if (Strings.Left(text, 2) == "\r\n") text = text.Substring(2);
                if (Strings.Right(text, 2) == "\r\n") text = text.Substring(0, text.Length - 2);
                NoticeList.Add(title);
                // A repeated title appears twice in NoticeList, but the dictionary keeps only the
                // last body.
                NoticeDic[title] = text;
            }
        }

        //插入数据时
        void Egv_NoticeList_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                // Rows are read straight from NoticeList by row index; with an empty grid or list
                // nothing is assigned, and other errors are ignored.
                if (Egv_NoticeList.RowCount != 0 && NoticeList.Count != 0)
                {
                    string title = NoticeList[e.RowIndex];
                    DataGridViewCell Dcw_View = Egv_NoticeList.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    if (e.ColumnIndex == 0) e.Value = title; //DataGridView没有数据时就不能赋值
                }
            }
            catch
            {
            }
        }
        //刷新窗体中的历史列表
        void RefreshNoticeList()
        {
            // Only the row count is passed; the grid then asks for cell values through
            // CellValueNeeded.
            CommFunc.RefreshDataGridView(Egv_NoticeList, NoticeList.Count);
        }

        //选中的列表
        string GetNotice()
        {
            // Returns the title of the first selected row, or an empty string when there are no
            // rows or no selection.
            string result = "";
            if (Egv_NoticeList.Rows.Count != 0 && Egv_NoticeList.SelectedRows.Count != 0)
            {
                int index = Egv_NoticeList.SelectedRows[0].Index;
                result = NoticeList[index];
            }
            return result;
        }

        void Egv_NoticeList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have row index -1 and are ignored; any other row opens its body from
            // NoticeDic in a modal dialog.
            if (e.RowIndex != -1)
            {
                string title = NoticeList[e.RowIndex];
                string strText = NoticeDic[title];
                FrmNotice formNotice = new FrmNotice(title, strText);
                formNotice.ShowDialog();
            }
        }


        //加载模版
        void LoadTemplateList()
        {
            //表格属性设置
            List<int> TypeList = new List<int> { 1, 1 };
            // Two read-only columns, name and audit status, filled directly through Rows.Add in
            // TemplateList order rather than in virtual mode.
            List<String> NameList = new List<String> { "模板名称", "审核" };
            List<int> WidthList = new List<int> { 10, 70 };
            List<bool> VisibleList = new List<bool> { true, true };
            List<bool> ReadOnlyList = new List<bool> { true, true };

            Egv_TemplateList.LoadInitialization(TypeList, NameList, WidthList, VisibleList, ReadOnlyList);
            Egv_TemplateList.MultiSelect = false;
            Egv_TemplateList.EnableHeadersVisualStyles = false;

            Egv_TemplateList.VirtualMode = false;
            CommFunc.SetExpandGirdViewFormat(Egv_TemplateList, 9);

            //慢
            Egv_TemplateList.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        //选择列表时
        void Egv_TemplateList_SelectionChanged(object sender, EventArgs e)
        {
            // The row index is used as the TemplateList index, so the grid and the list must keep
            // the same order.
            if (Egv_TemplateList.Rows.Count != 0 && Egv_TemplateList.SelectedRows.Count != 0)
            {
                int index = Egv_TemplateList.SelectedRows[0].Index;
                Template template = AppInfo.Account.TemplateList[index];
                Txt_TemplateName.Text = template.Name;
                Txt_TemplateRemark.Text = template.Remark;
                // Row 0 holds the fixed template and can't be saved over or deleted; any other row
                // enables both buttons.
                Ckb_SaveTemplate.Enabled = Ckb_DeleteTemplate.Enabled = Egv_TemplateList.SelectedRows[0].Index != 0;
            }
        }

        void Ckb_AddTemplate_Click(object sender, EventArgs e)
        {
            AddCopyTemplate(true);
        }

        void Ckb_CopyTemplate_Click(object sender, EventArgs e)
        {
            AddCopyTemplate(false);
        }

        void AddCopyTemplate(bool IsAdd)
        {
            if (!CheckUserLogin(true)) return;

            // With ckbIndex 0 the limit is Count > 1: the list may hold the fixed first template
            // plus one more.
            int ckbIndex = 0; //加checkbox防影响序号
            if (AppInfo.Account.TemplateList.Count > ckbIndex + 1)
            {
                CommFunc.PublicMessageAll("目前只支持增加一个模版！", false, MessageBoxIcon.Asterisk);
                return;
            }

            // Picks the first free name by counting up: with "新建模板1" taken, a new one becomes
            // "新建模板2"; a copy uses the current name plus "副本" and a number.
            string headText = IsAdd ? "新建模板{0}" : Txt_TemplateName.Text + "副本{0}";
            int index = 1;
            string str;
            for (; ; )
            {
                str = string.Format(headText, index);
                if (!AppInfo.Account.CheckTemplate(str)) break;
                index++;
            }
            Txt_TemplateName.Text = str;
            if (IsAdd) Txt_TemplateRemark.Text = "";

            Template template = new Template();
            // GetTemplate is called without a name, so blank fields are not checked, only
            // duplicate names.
            if (GetTemplate(ref template))
            {
                // New templates start unsaved, so Ckb_SaveTemplate_Click will add them on the
                // server instead of updating.
                template.IsSave = false;
                template.Audit = AppInfo.GetDefaultAudit;
                AppInfo.Account.TemplateList.Add(template);
                Egv_TemplateList.Rows.Add(new object[] { template.Name, template.Audit });
                // The new row is added last and selected, matching its place at the end of
                // TemplateList.
                Egv_TemplateList.Rows[Egv_TemplateList.RowCount - 1].Selected = true;
            }
        }

        void Ckb_SaveTemplate_Click(object sender, EventArgs e)
        {
            if (!CheckUserLogin(true)) return;

            int index = Egv_TemplateList.SelectedRows[0].Index;
            DataGridViewCell Dcw_View = Egv_TemplateList.SelectedRows[0].Cells[0];
            // The row's current name is passed to GetTemplate so the duplicate check skips this
            // template's own name.
            string name = Dcw_View.Value.ToString();

            Template template = new Template();
            if (!GetTemplate(ref template, name)) return;
            Dcw_View.Value = template.Name;

            template.Audit = AppInfo.GetDefaultAudit; // 保存默认给设置为不带名字的审核
            // Unsaved templates are inserted and take the ID the server returns, which must pass
            // CheckResponseText; saved ones keep their ID and are updated.
            if (!AppInfo.Account.TemplateList[index].IsSave) //没有保存过的模版
            {
                string addID = SQLData.AddTemplateRow(AppInfo.Account.ID, template);
                if (!CommFunc.CheckResponseText(addID)) return;
                template.ID = addID;
            }
            else
            {
                template.ID = AppInfo.Account.TemplateList[index].ID;
                SQLData.UpdataTemplateRow(AppInfo.Account.ID, template);
            }
            // The list entry is replaced by the new Template object holding name, remark, audit
            // and ID, and the grid's audit cell is updated to match.
            AppInfo.Account.TemplateList[index] = template;
            Egv_TemplateList.Rows[index].Cells[1].Value = template.Audit;

            //刷新
            RefreshTemplateComboBox();

            CommFunc.PublicMessageAll("保存成功！", false, MessageBoxIcon.Asterisk);
        }

        void Ckb_DeleteTemplate_Click(object sender, EventArgs e)
        {
            if (!CheckUserLogin(true)) return;

            // Removal from both the list and the grid happens only when the server delete returns
            // true or the template's ID is "0".
            DataGridViewRow row = Egv_TemplateList.SelectedRows[0];
            if (!CommFunc.AgreeMessage("是否要删除模板 [" + Egv_TemplateList.SelectedRows[0].Cells[0].Value.ToString() + "] ？", false, MessageBoxIcon.Asterisk)) return;

            int index = row.Index;
            string name = row.Cells[0].Value.ToString();
            Template template = AppInfo.Account.TemplateList[index];
            if (SQLData.DeleteTemplateRow(template) || template.ID == "0") //为0意味着没有保存 默认值为0
            {
                AppInfo.Account.TemplateList.RemoveAt(index);
                Egv_TemplateList.Rows.RemoveAt(index);
                RefreshTemplateComboBox();
                CommFunc.PublicMessageAll("删除成功！", false, MessageBoxIcon.Asterisk);
                // When nothing stays selected, row 0 is selected, which exists while the fixed
                // first template remains.
                if (Egv_TemplateList.SelectedRows.Count == 0) Egv_TemplateList.Rows[0].Selected = true;
            }
        }

        bool GetTemplate(ref Template pTemplate, string pName = "")
        {
            // Blank-field checks apply only when pName is set; the duplicate check always runs and
            // skips the entry named pName. On failure a message is shown and focus moves to the
            // name box; on success only Name and Remark are copied into pTemplate.
            if (pName != "")
            {
                if (CheckTextBoxIsNull(Txt_TemplateName, Lbl_TemplateName.Text)) return false;
                if (CheckTextBoxIsNull(Txt_TemplateRemark, Lbl_TemplateRemark.Text)) return false;
            }
            for (int i = 0; i < AppInfo.Account.TemplateList.Count; i++)
            {
                string tName = AppInfo.Account.TemplateList[i].Name;
                if (pName != "" && tName == pName) continue;
                if (tName == Txt_TemplateName.Text)
                {
                    CommFunc.PublicMessageAll("该模板名称已经存在！", false, MessageBoxIcon.Asterisk);
                    Txt_TemplateName.SelectAll();
                    Txt_TemplateName.Focus();
                    return false;
                }
            }
            pTemplate.Name = Txt_TemplateName.Text;
            pTemplate.Remark = Txt_TemplateRemark.Text;
            return true;
        }

        /// <summary>
        /// Returns true when the box is empty, after showing "[label] 不能为空！" and focusing the box.
        /// </summary>
        bool CheckTextBoxIsNull(TextBox pTextBox, string pHint)
        {
            bool bRe = false;
            if (pTextBox.Text == "")
            {
                CommFunc.PublicMessageAll("[" + pHint + "] 不能为空！", false, MessageBoxIcon.Asterisk);
                pTextBox.Focus();
                bRe = true;
            }
            return bRe;
        }


        //刷新下单窗体的模版列表
        void RefreshTemplateComboBox()
        {
            // The current text is saved and reselected after the list is rebuilt, so the chosen
            // template stays selected if it is still listed.
            string text = Cbb_PlanTemplate.Text;
            Cbb_PlanTemplate.Items.Clear();
            for (int i = 0; i < AppInfo.Account.TemplateList.Count; i++)
            {
                Template template = AppInfo.Account.TemplateList[i];
                // Templates whose IsAllowUsed is false are left out of these choices but still
                // appear in the template grid.
                if (template.IsAllowUsed)
                {
                    string name = template.Name;
                    Cbb_PlanTemplate.Items.Add(name);
                }
            }
            CommFunc.SetComboBoxSelectedIndex(Cbb_PlanTemplate, text);
        }

        //刷新窗体中的模版列表
        void RefreshTemplateViewList()
        {
            // Rebuilds the grid from scratch in TemplateList order, keeping row indexes equal to
            // list indexes.
            Egv_TemplateList.Rows.Clear();
            foreach (Template template in AppInfo.Account.TemplateList)
            {
                Egv_TemplateList.Rows.Add(new object[] { template.Name, template.Audit });
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only when disposing is true, then the base form is disposed.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


    }
}

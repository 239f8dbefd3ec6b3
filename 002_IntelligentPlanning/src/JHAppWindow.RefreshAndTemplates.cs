/*
 * Handles the main window's draw refresh, countdown, tray behaviour and custom templates.
 * Hash-seeded helpers turn the lottery name, template, formula, period and play name into
 * repeatable digits or indices. LoadDataList parses draw records into AppInfo.DataList, and
 * RefreshData then updates the header codes, the next period and the countdown target. RefreshLoad
 * starts the background load thread and allows only one at a time; the progress dialog's button
 * aborts it. Custom templates live in AppInfo.Account.TemplateList in the same order as the grid
 * rows, and are stored as text files under TemplatePath or through SQLData depending on
 * IsSkipTemplateAudit.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using System.Xml.XPath;
using System.Text.RegularExpressions;
using System.Media;

using ConfigurationStatus;

namespace IntelligentPlanning
{
    public partial class JHAppWindow : Form
    {
        #region 生成号码

        /// <summary>
        /// 获取随机数
        /// </summary>
        /// <param name="pValue">原值</param>
        /// <param name="pTemplate">模板</param>
        /// <param name="pFormula">公式名称</param>
        /// <param name="pExpect">预测期数</param>
        /// <param name="playName">玩法名称</param>
        /// <param name="pNumber">数量</param>
        private void GetRandomNum(ref string pValue, string pTemplate, string pFormula, string pExpect, string playName, int pNumber)
        {
            // Appends pNumber distinct digits to pValue, taken from an MD5 of the lottery name,
            // template, formula, period and play name, so identical inputs give identical digits.
            if (pNumber == 0) return;
            string Seed = AppInfo.Current.Lottery.Name + pTemplate + pFormula + pExpect + playName;
            string MD5 = CommFunc.MD5(Seed);
            for (int i = 0; i < pNumber; i++)
            {
                // Each hash character is mapped by its character code modulo 10; for example '0'
                // (code 48) gives 8 and 'a' (code 97) gives 7.
                int value = Convert.ToInt32(MD5[i]) % 10;
                // A digit already in pValue is bumped upward, wrapping 9 to 0, until it is new:
                // with pValue "78" and a drawn 7, the loop tries 8 and then settles on 9.
                while (pValue.Contains(value.ToString()))
                {
                    value = (value + 1) % 10;
                }

                pValue = pValue + value.ToString();

            }
            // The whole string is re-sorted, so old and new digits come back in SortString order
            // rather than in draw order.
            pValue = CommFunc.SortString(pValue);
        }

        /// <summary>
        /// 获取随机数
        /// </summary>
        /// <param name="pValue">原值</param>
        /// <param name="pTemplate">模板</param>
        /// <param name="pFormula">公式名称</param>
        /// <param name="pExpect">预测期数</param>
        /// <param name="playName">玩法名称</param>
        /// <param name="pNumber">数量</param>
        private void GetRandomNum(ref string pValue, string pTemplate, string pFormula, string pExpect, string playName, int pNumber, int pExtra = -1)
        {
            // Uses the same digit draw as the six-argument overload, but the seed puts playName
            // before pExpect and appends pExtra, so the same inputs give different digits. A call
            // with exactly six arguments binds to the other overload, because C# prefers a
            // candidate that needs no default value filled in.
            if (pNumber == 0) return;
            //先将計算的種子值取出
            string Seed =
                AppInfo.Current.Lottery.Name +
                pTemplate + pFormula +
                playName + pExpect + pExtra.ToString();

            string MD5 = CommFunc.MD5(Seed);
            for (int i = 0; i < pNumber; i++)
            {
                int value = Convert.ToInt32(MD5[i]) % 10;
                while (pValue.Contains(value.ToString()))
                {
                    value = (value + 1) % 10;
                }

                pValue = pValue + value.ToString();

            }
            pValue = CommFunc.SortString(pValue);

        }

        /// <summary>
        /// 获取随机数
        /// </summary>
        /// <param name="pList">原数组</param>
        /// <param name="pTemplate">模板</param>
        /// <param name="pFormula">公式名称</param>
        /// <param name="pExpect">预测期数</param>
        /// <param name="playName">玩法名称</param>
        /// <param name="pNumber">数量</param>
        private Dictionary<string, string> GetRandomNum(List<string> pList, string pTemplate, string pFormula,
            string pExpect, string playName, int pNumber)
        {
            // Picks pNumber distinct entries from pList without changing it. Each round draws an
            // index into a working copy, records that entry as a key and removes it, so it cannot
            // be drawn again.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            List<string> OList = CommFunc.CopyList(pList);
            while (dic.Count < pNumber)
            {
                // The seed includes the shrinking count, so each round hashes differently: with 10
                // entries the first draw is taken modulo 10, the next modulo 9, and so on.
                // pTemplate is passed in the pFormula position and pFormula in the pTemplate
                // position, and both are joined into the seed, so changing this order changes
                // every draw.
                int i = GetRandomNum(pTemplate, pFormula, pExpect, playName, OList.Count);//号码随机

                // Only the keys carry data; the values stay empty.
                dic[OList[i]] = "";
                OList.RemoveAt(i);
            }
            return dic;
        }

        /// <summary>
        /// 获取随机数
        /// </summary>
        /// <param name="pFormula">公式名称</param>
        /// <param name="pTemplate">模板</param>
        /// <param name="pExpect">预测期数</param>
        /// <param name="playName">玩法名称</param>
        /// <param name="pExtra">玩法额外参数</param>
        private int GetRandomNum(string pFormula, string pTemplate, string pExpect, string playName, int pExtra)
        {
            // Turns the seed into an index from 0 to pExtra - 1. It reads as many hash characters
            // as pExtra has decimal digits, maps each to its character code modulo 10, joins them,
            // and reduces the result modulo pExtra.
            string se = AppInfo.Current.Lottery.Name + pTemplate + pFormula + pExpect + playName + pExtra.ToString();

            string md = CommFunc.MD5(se);
            string e1 = pExtra.ToString();
            string s = "";
            // For pExtra 35, two characters are read; '8' (56) and 'c' (99) give "69", and 69 % 35
            // is 34.
            for (int i = 0; i < e1.Length; i++) s += (Convert.ToInt32(md[i]) % 10).ToString();
            int c = Convert.ToInt32(s) % pExtra;

            return c;
        }

        #endregion

        #region 刷新页面及数据

        /// <summary>
        /// 线程访问
        /// </summary>
        /// <param name="RefreshData"></param>
        private void RefreshLoad(bool RefreshData)
        {
            // Only one load thread may run at a time. A new one is created only when the previous
            // thread is Stopped; otherwise the user is told it is still busy.
            if (mainThread.loadThread.ThreadState != ThreadState.Stopped)
            {
                CommFunc.PublicMessageAll("线程正在进行中...", false, MessageBoxIcon.Asterisk, "");
                return;
            }
            mainThread.loadThread = new Thread(mainThread.LoadThread);
            mainThread.loadThread.IsBackground = true;
            // The refresh flag reaches LoadThread as the thread's start argument. IsBackground
            // lets the process exit without waiting for this thread.
            mainThread.loadThread.Start(RefreshData);
        }

        public void RefreshNewData()
        {
            // Shows the newest draw in the header. PK10 lotteries use the PK_CodeSmall panel, 3D
            // lotteries fill the middle three labels, and all others fill five, so CodeList must
            // hold at least three or five codes.
            OpenData pData = CommFunc.GetOpenDataFirstExpect();
            Lbl_CurrentExpect.Text = Lbl_CurrentExpect.Text = AppInfo.Current.Lottery.Name + " 第 " + pData.Expect + " 期开奖号码";
            string Msg = Lbl_CurrentExpect.Text;
            List<string> CodeList = pData.CodeList;
            if (AppInfo.Current.Lottery.Group == LotteryGroup.GPPK10)
            {
                Pnl_CurrentCode1.Visible = false;
                Pnl_CurrentCode2.Visible = true;
                PK_CodeSmall.LoadOpenData(CodeList);
            }
            else
            {
                Pnl_CurrentCode1.Visible = true;
                Pnl_CurrentCode2.Visible = false;
                if (AppInfo.Current.Lottery.Group == LotteryGroup.GP3D)
                {
                    Lbl_CurrentCode1.Visible = false;
                    Lbl_CurrentCode5.Visible = false;
                    Lbl_CurrentCode2.Text = CodeList[0];
                    Lbl_CurrentCode3.Text = CodeList[1];
                    Lbl_CurrentCode4.Text = CodeList[2];
                }
                else
                {
                    Lbl_CurrentCode1.Visible = Lbl_CurrentCode5.Visible = true;
                    Lbl_CurrentCode1.Text = CodeList[0];
                    Lbl_CurrentCode2.Text = CodeList[1];
                    Lbl_CurrentCode3.Text = CodeList[2];
                    Lbl_CurrentCode4.Text = CodeList[3];
                    Lbl_CurrentCode5.Text = CodeList[4];
                }
            }
            // The next period label and the countdown target are then recomputed from this draw.
            // The lottery is flagged as having server data, a flag that
            // Cbb_Lottery_SelectedIndexChanged clears.
            RefreshNextExpect(pData.Expect, true);
            ResetTime();
            AppInfo.Current.Lottery.IsLoadServerData = true;
        }

        public void LoadPlanExpect()
        {
            try
            {
                // _RunEvent is cleared while the list is rebuilt, so handlers that check it ignore
                // these changes. It is set again after the try block, even when an exception was
                // swallowed.
                _RunEvent = false;
                string sLastExpect = Cbb_PlanExpect.Text;
                Cbb_PlanExpect.Items.Clear();
                int i = 1;
                // Lists at most 50 periods from FilterList, starting at MinPlanExpect: i reaches
                // 50 on the fiftieth add and the loop breaks.
                for (int a = MinPlanExpect; a < AppInfo.FilterList.Count; a++)
                {
                    Cbb_PlanExpect.Items.Add(AppInfo.FilterList[a].Expect);
                    if (i >= 50) break;
                    i++;
                }
                // The first entry is selected, then the previous text is selected again if it is
                // still listed. On an empty list, setting SelectedIndex to 0 throws, and the catch
                // absorbs it.
                Cbb_PlanExpect.SelectedIndex = 0;
                if (sLastExpect != "")
                    CommFunc.SetComboBoxSelectedIndex(Cbb_PlanExpect, sLastExpect);
            }
            catch { }
            _RunEvent = true;

        }

        // 计算并显示下一期期号
        private void RefreshNextExpect(string pExpect, bool pRefreshNext)
        {
            // An empty period leaves AppInfo.NextExpect unchanged. Otherwise it is always updated,
            // while the label changes only when pRefreshNext is set.
            if (pExpect == "") return;
            string NextExpect = AppInfo.NextExpect = CommFunc.CountNextExpect(pExpect, "");
            if (pRefreshNext) Lbl_NextExpect.Text = "距第 " + NextExpect + " 期开奖：";
        }

        public string GetSelectLotteryID()
        {
            // Maps the combo caption to a lottery ID through LotterNameDic. The caption must be a
            // key, since the indexer throws KeyNotFoundException otherwise.
            string caption = Cbb_Lottery.Text;
            return AppInfo.LotterNameDic[caption];
        }

        /// <summary>
        /// 运算预计期数
        /// </summary>
        /// <param name="pExpect">当前期数</param>
        /// <param name="pCount">平移次数</param>
        public string GetNextExpect(string pExpect, int pCount)
        {
            // Steps forward pCount periods with one CountNextExpect call per step. A count of 3
            // applies the step three times, and zero or a negative count returns pExpect
            // unchanged.
            string NextExpect = pExpect;
            for (int i = 0; i < pCount; i++)//往后平移
                NextExpect = CommFunc.CountNextExpect(NextExpect, "");
            return NextExpect;
        }
        private void Ckb_XYPT_Click(object sender, EventArgs e)
        {
        }

        private void Ckb_HMBG_Click(object sender, EventArgs e)
        {
        }




        private void Ckb_GFLottery_Click(object sender, EventArgs e) => CommFunc.OpenWeb(AppInfo.Account.Configuration.GFLotteryUrl);

        /// <summary>
        /// 刷新遗漏、走势图、开奖记录数据
        /// </summary>
        /// <param name="pList">原数组</param>
        /// <param name="pLottery">彩种</param>
        public void RefreshData(List<string> pList, LotteryType pLottery)
        {
            // Parses pList into AppInfo.DataList. Only when at least one record parsed does it
            // update the newest period, the optional tray hint and the header codes, and then call
            // the refresh and trend handlers directly with null sender and args. Exceptions are
            // swallowed, so a failure part way through leaves the earlier steps applied.
            try
            {
                LoadDataList(pList);
                // 刷新遗漏出现次数和开奖结果
                if (AppInfo.DataList.Count > 0)
                {
                    lateExpect = GetOpenDataFirstExpect.Expect;
                    //检查是否开启悬浮提示框
                    if (Ckb_OpenHint.Checked) OpenDataHint(GetOpenDataFirstExpect);
                    RefreshNewData();
                    Btn_RefreshData_Click(null, null);
                    TV_Main.Tgv_TrendList_CellMouseClick(null, null);
                    // Automatic QQ sending runs only when the timed-send box is checked and either
                    // the account's QQSend flag is set or QQSendHint is empty.
                    if (Ckb_QQSendTime.Checked)
                        if (AppInfo.Account.QQSend || AppInfo.Account.Configuration.QQSendHint == "") Btn_QQSend_Click(null, null);
                }
            }
            catch { }
        }

        /// <summary>
        /// 将开奖记录文本转换为 DataList
        /// </summary>
        /// <param name="pList">原值</param>
        public void LoadDataList(List<string> pList)
        {
            // DataList and PK10ExpectDic are both cleared first, so the result reflects only
            // pList. PK10ExpectDic is passed by reference to every GetOpenData call and is shared
            // across all lines.
            AppInfo.DataList.Clear();
            int count = pList.Count;//总记录数

            AppInfo.PK10ExpectDic.Clear();
            for (int i = 0; i < count; i++)
            {
                // Blank lines are skipped and records GetOpenData returns as null are dropped, so
                // DataList can be shorter than pList.
                if (pList[i] == "") continue;
                string s = pList[i];
                OpenData d = CommFunc.GetOpenData(s, AppInfo.Current.Lottery.ID, ref AppInfo.PK10ExpectDic);
                if (d != null)
                    AppInfo.DataList.Add(d);
            }
        }
        #endregion

        #region 进度条处理

        /// <summary>
        /// 加载程序进度框
        /// </summary>
        public void ThreadStart()
        {
            // Any open progress dialog is closed before a new one is made, so runProgress refers
            // to just one. It is shown owned by this window through WindowWrap, and its button
            // cancels the load.
            if (runProgress != null) runProgress.Close();
            runProgress = new FrmRunProgress("加载中...");
            runProgress.ButtonClick += new EventHandler<EventArgs>(runProgress_ButtonClick);
            runProgress.Show(new WindowWrap(this.Handle));
        }

        public void ThreadEnd()
        {
            // Expects ThreadStart to have set runProgress. After the dialog closes, ClearObejct
            // runs and this window is brought to the foreground.
            runProgress.Close();
            CommFunc.ClearObejct();
            CommFunc.SetForegroundWindow(this.Handle);
        }

        private void runProgress_ButtonClick(object sender, EventArgs e)
        {
            // Cancelling aborts the load thread, and Join blocks the UI thread until that thread
            // has ended, before the dialog closes.
            mainThread.loadThread.Abort();
            mainThread.loadThread.Join();
            this.ThreadEnd();
        }

        #endregion

        #region 开奖倒计时

        public void ResetTime()
        {
            try
            {
                int nState = 0;
                // CheckTimeInOpenTime returns the next draw time as an H:M:S string, which is
                // placed on today's date. A string that does not split into three numbers throws,
                // and the catch leaves NextTime as it was.
                string sTime = AppInfo.Current.CheckTimeInOpenTime(ref nState);
                int nHour = Convert.ToInt32(sTime.Split(':')[0]);
                int nMinute = Convert.ToInt32(sTime.Split(':')[1]);
                int nSecond = Convert.ToInt32(sTime.Split(':')[2]);
                AppInfo.NextTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, nHour, nMinute, nSecond);
            }
            catch { }
        }

        public void LoadTime()
        {
            ResetTime();
            FillNextTime();
            // The Tick handler is attached only when the timer is not yet running, so repeated
            // LoadTime calls while it runs do not attach it twice.
            if (!Tim_NextExpect.Enabled)
            {
                Tim_NextExpect.Start();
                Tim_NextExpect.Tick += new EventHandler(Tim_NextExpect_Tick);
            }
        }

        private void Tim_NextExpect_Tick(object sender, EventArgs e)
        {
            try
            {
                // When the countdown reaches 00:00:00, the target is pushed out by OpenInterval
                // minutes before the usual step. With an interval of 5, 00:00:00 becomes 00:05:00
                // and then 00:04:59, shown as 04:59.
                if (AppInfo.NextTime.Hour == 0 && AppInfo.NextTime.Minute == 0 && AppInfo.NextTime.Second == 0)
                {
                    double interval = AppInfo.Current.Lottery.OpenInterval;
                    AppInfo.NextTime = AppInfo.NextTime.AddMinutes(interval);
                }
                // Each tick takes one second off NextTime; only its time of day is shown.
                AppInfo.NextTime = AppInfo.NextTime.AddSeconds(-1);
                FillNextTime();
            }
            catch { }
        }

        private void FillNextTime()
        {
            DateTime dtNext = AppInfo.NextTime;
            // An hour of 12 or more counts as out of countdown range, so NextTime is read again
            // from the schedule. Subtracting a second from midnight, for instance, gives 23:59:59
            // of the previous day.
            if (dtNext.Hour >= 12) ResetTime();
            // The label reads NextTime again after any reset and leaves out the hour when it is 0:
            // 00:04:59 shows as 04:59.
            Lbl_NextTime.Text = AppInfo.NextTime.Hour == 0 ? AppInfo.NextTime.ToString("mm:ss") : AppInfo.NextTime.ToString("HH:mm:ss");
        }

        #endregion

        #region 窗体事件
        /// 窗体最小化事件
        private void StartBackGround()
        {
            // Hides to the tray. The tray icon shows the window title and a ten-second balloon,
            // and the window leaves both the screen and the taskbar.
            Nic_Hint.Visible = true;
            Nic_Hint.Text = this.Text;
            Nic_Hint.ShowBalloonTip(10000, AppInfo.cAppCnName + "后台", this.Text, ToolTipIcon.Info);
            Visible = false;
            this.ShowInTaskbar = false;

            this.Visible = false;
        }

        /// 显示窗体
        private void Tsm_Vis_Click(object sender, EventArgs e)
        {
            // Reverses StartBackGround: the taskbar entry returns, the tray icon hides and the
            // window is shown.
            this.ShowInTaskbar = true;
            Nic_Hint.Visible = false;
            this.Visible = true;
        }

        /// 关闭窗体
        private void Tsm_Colse_Click(object sender, EventArgs e) => CloseFormMain(true);

        private void CloseFormMain(bool pHint, bool pSave = true)
        {
            // Every close request is logged with its flags and the caller's stack trace before
            // anything else happens.
            Program.CloseLog("[CloseFormMain] hint=" + pHint.ToString() + " save=" + pSave.ToString() + Environment.NewLine + Environment.StackTrace);
            // When pHint is false, as from CloseApp, the window closes without asking; otherwise
            // the user must confirm.
            if (!pHint || CommFunc.AgreeMessage("是否要退出软件？", false, MessageBoxIcon.Asterisk, ""))
            {
                // With pSave, control and plan settings are saved and CloseThreadList runs before
                // the form is disposed, while its controls still exist.
                if (pSave)
                {
                    SaveControlInfoByReg();
                    SavePlanControlInfoByReg();
                    ColsingCheck();
                }

                // The form is disposed, the UI thread's message loop and the application are told
                // to exit, and ClearObejct runs last.
                this.Dispose(true);

                Application.ExitThread();
                Application.Exit();

                CommFunc.ClearObejct();
            }
        }
        //托盘图标双击还原窗体
        private void Nic_Hint_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only a left-button double click restores the window, using the same steps as
            // Tsm_Vis_Click.
            if (e.Button == MouseButtons.Left)
            {
                this.ShowInTaskbar = true;
                Nic_Hint.Visible = false;
                this.Visible = true;
            }
        }
        //开奖提示框，当获取开奖结果后通知
        private void OpenDataHint(OpenData pData)
        {
            // Reuses the tray icon to announce a draw, which makes the icon visible even when the
            // window is not hidden; the icon keeps the message as its text afterwards.
            string s = AppInfo.Current.Lottery.Name + " 第" + pData.Expect + "期开奖号码为：" + pData.Code;
            Nic_Hint.Visible = true;
            Nic_Hint.Text = s;
            Nic_Hint.ShowBalloonTip(10000, AppInfo.cAppCnName + "提示", s, ToolTipIcon.Info);
        }

        //点击正式预测玩法
        private void PlaySelectedIndexChanged()
        {
            
        }

        // 窗体关闭前
        private void ColsingCheck()
        {
            // CloseThreadList runs only when mainThread exists. This is called both on exit and
            // before switching lottery.
            if (mainThread != null) mainThread.CloseThreadList();
        }

        // 读取所有数据 ，刷新数据+走势图+记录
        private void Ckb_Refresh_Click(object sender, EventArgs e) => RefreshLoad(true);

        #endregion

        #region 投注玩法事件
        private void Cbb_Lottery_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Does nothing while _RunEvent is false, as during LoadPlanExpect. Before
            // LoadLotteryInfo, it clears the server-data flag, saves plan settings, runs
            // CloseThreadList and empties the period list, so no period from the previous lottery
            // remains there.
            if (_RunEvent)
            {
                AppInfo.Current.Lottery.IsLoadServerData = false;
                SavePlanControlInfoByReg();

                ColsingCheck();

                Cbb_PlanExpect.Items.Clear();
                LoadLotteryInfo();
            }
        }
        #endregion

        #region 筛选号
        /// <summary>
        /// 将缩减号码拆分为单个号码(格式01-49,多个缩减用逗号隔开)
        /// </summary>
        /// <param name="pStr">原号码</param>
        public List<string> SplitShrinkStrList(string pStr)
        {
            // Expands entries such as "01-03,7" into "1", "2", "3", "7". Range bounds become
            // integers, so their leading zeros are lost, while plain entries are kept as typed.
            List<string> lst = new List<string>();
            // When no hyphen appears anywhere, the string is simply split on commas; an empty
            // input gives one empty entry.
            if (pStr.Contains("-"))
            {
                foreach (string p in pStr.Split(','))
                {
                    if (!p.Contains("-"))
                    {
                        lst.Add(p);
                        continue;
                    }
                    string[] a = p.Split('-');
                    int st = Convert.ToInt32(a[0]);
                    int ed = Convert.ToInt32(a[1]);
                    // A reversed range is swapped, so "5-3" gives 3, 4, 5. Only the first two
                    // hyphen-separated parts are read, and a non-numeric part throws
                    // FormatException.
                    if (st > ed)
                    {
                        int t = st;
                        st = ed;
                        ed = t;
                    }
                    for (int i = st; i <= ed; i++)
                        lst.Add(i.ToString());
                }
            }
            else
            {
                string[] a = pStr.Split(',');
                foreach (string s in a)
                    lst.Add(s);
            }
            return lst;
        }

        public void SortMaxList(ref List<string> pList)
        {
            // Selection sort in descending order of the number after the first hyphen:
            // ["a-3","b-9","c-5"] becomes ["b-9","c-5","a-3"]. Every entry needs a numeric part
            // after a hyphen, and entries with equal keys may not keep their original order.
            int i, j, k, len = pList.Count;
            for (i = 0; i < len - 1; i++)
            {
                k = i;
                for (j = i + 1; j < len; j++)
                    if (Convert.ToInt32(pList[k].Split('-')[1]) < Convert.ToInt32(pList[j].Split('-')[1]))
                        k = j;
                // The swap happens only when a larger key was found after position i.
                if (k != i)
                {
                    string tmp = pList[k];
                    pList[k] = pList[i];
                    pList[i] = tmp;
                }
            }
        }


        /// <summary>
        /// 限制textbox只能输入台面金钱格式
        /// </summary>
        private void Txt_Input1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows only backspace (code 8), digits and '.'; any other key is swallowed.
            if (e.KeyChar != 8 && !Char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true; return;
            }
            TextBox TxtInput = sender as TextBox;
            // A '.' is refused as the first character or when the text already has one, and a
            // second '0' is refused when the text is exactly "0". These checks read the whole
            // text, not the caret position.
            if (TxtInput.Text == "" && e.KeyChar == '.') e.Handled = true;
            if (TxtInput.Text.Contains(".") && e.KeyChar == '.') e.Handled = true;
            if (TxtInput.Text == "0" && e.KeyChar == '0') e.Handled = true;
        }

        /// <summary>
        /// 限制textbox只能输入台面缩减格式
        /// </summary>
        private void Txt_Input2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through only backspace, digits, '-' and ','. The order and count of these
            // characters are not checked here.
            if (e.KeyChar != 8 && !Char.IsDigit(e.KeyChar) && e.KeyChar != '-' && e.KeyChar != ',')
                e.Handled = true;
        }

        #endregion

        #region 帐户信息
        /// <summary>
        /// 登入官网
        /// </summary>
        public bool WebLoginMain()
        {
            // Works as a toggle. A logged-in account is only flagged as logged out, with no
            // dialog; otherwise the login dialog decides the result.
            if (AppInfo.Account.LoginStatus) AppInfo.Account.LoginStatus = false;
            else
            {
                FrmUserLogin login = new FrmUserLogin(AppInfo.Account);
                if (login.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    AppInfo.Account.LoginStatus = true;
                    // Formula selection is enabled only for FULL accounts. GetTemplateList then
                    // adds the account's templates to TemplateList.
                    Cbb_SelectFormula.Enabled = AppInfo.Account.Type == SCAccountType.FULL;
                    Tsp_LoginValue.Text = AppInfo.Account.ID;
                    GetTemplateList();//获取模板列表
                }
            }
            return AppInfo.Account.LoginStatus;
        }
        #endregion

        #region 模板设置

        /// <summary>
        /// 初始化自定义模板列表
        /// </summary>
        private void LoadTemplateList()
        {
            // Sets up two read-only columns, name and audit state, matching the two values added
            // per row by AddCopyTemplate and RefreshTemplateList; the name column takes the spare
            // width.
            List<int> lstWidths = new List<int>() { 1, 1 };
            List<string> lstNames = new List<string>() { "模板名称", "审核" };
            List<int> lstSpace = new List<int>() { 10, 70 };
            List<bool> lstVisible = new List<bool>() { true, true };
            List<bool> lstReadOnly = new List<bool>() { true, true };
            Egv_TemplateList.LoadInitialization(lstWidths, lstNames, lstSpace, lstVisible, lstReadOnly, null);
            Egv_TemplateList.MultiSelect = false;
            Egv_TemplateList.EnableHeadersVisualStyles = false;
            Egv_TemplateList.VirtualMode = false;
            Egv_TemplateList.ColumnHeadersHeight = 30;
            Egv_TemplateList.ColumnHeadersDefaultCellStyle.BackColor = AppInfo.appBackColor;
            Egv_TemplateList.ColumnHeadersDefaultCellStyle.ForeColor = AppInfo.whiteColor;
            Egv_TemplateList.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Egv_TemplateList.RowsDefaultCellStyle.SelectionBackColor = AppInfo.hotColor;
        }

        private void Egv_TemplateList_SelectionChanged(object sender, EventArgs e)
        {
            // Copies the selected template into the editor. The row index is used directly as a
            // TemplateList index, which relies on the grid and the list being in the same order.
            if (Egv_TemplateList.Rows.Count == 0) return;
            if (Egv_TemplateList.SelectedRows.Count == 0) return;
            int index = Egv_TemplateList.SelectedRows[0].Index;
            Template t = AppInfo.Account.TemplateList[index];
            Txt_TemplateName.Text = t.Name;
            Txt_TemplateSign.Text = t.Sign;
            Txt_TemplateRun.Text = t.Run;
            Txt_TemplateYes.Text = t.Yes;
            Txt_TemplateNo.Text = t.No;
            Txt_TemplateRemark.Text = t.Remark;
            Ckb_PlanUp.Checked = t.IsPlanUp;
            Ckb_YesRate.Checked = t.ViewYesRate;
            Ckb_WinExpect.Checked = t.ViewWinExpect;
            Ckb_PlanValue.Checked = t.PlanValue;
            // Row 0 can be neither saved over nor deleted, so both buttons are disabled for it.
            Btn_SaveTemplate.Enabled = Btn_DeleteTemplate.Enabled = Egv_TemplateList.SelectedRows[0].Index != 0;
        }

        private void Btn_AddTemplate_Click(object sender, EventArgs e) => AddCopyTemplate(true);

        private void Btn_CopyTemplate_Click(object sender, EventArgs e) => AddCopyTemplate(false);

        private void AddCopyTemplate(bool IsAdd)
        {
            // Unless IsSkipTemplateAudit is set, at most two entries are allowed, the first row
            // plus one custom template; with two already listed, the request is refused.
            if (!AppInfo.Account.Configuration.IsSkipTemplateAudit && AppInfo.Account.TemplateList.Count > 1)
            {
                CommFunc.PublicMessageAll("目前只支持增加一个自定义模版！", false, MessageBoxIcon.Asterisk, "");
                return;
            }
            // Adding tries "新建模板1", "新建模板2" and so on; copying tries the current name plus "副本"
            // and a counter. The first name that CheckTemplate reports as free is used.
            string sRegex = IsAdd ? "新建模板{0}" : Txt_TemplateName.Text + "副本{0}";
            int i = 1;
            string sName;
            while (true)
            {
                sName = String.Format(sRegex, i);
                if (!AppInfo.Account.CheckTemplate(sName)) break;
                i++;
            }
            Txt_TemplateName.Text = sName;
            // Adding clears the text fields and copying keeps them, so a copy carries the selected
            // template's content; the check boxes keep their state in both cases.
            if (IsAdd)
            {
                Txt_TemplateSign.Text = "";
                Txt_TemplateRun.Text = "";
                Txt_TemplateYes.Text = "";
                Txt_TemplateNo.Text = "";
                Txt_TemplateRemark.Text = "";
            }
            Template t = new Template();
            // GetTemplate is called without a name, so empty fields are accepted here and only the
            // duplicate-name check applies.
            if (GetTemplate(ref t))
            {
                // The new entry is marked unsaved and pending, and exists only in memory until
                // Save, which then inserts rather than updates. Selecting its row triggers
                // SelectionChanged, which reloads the editor from it.
                t.IsSave = false;
                t.Audit = "审核中...";
                AppInfo.Account.TemplateList.Add(t);
                Egv_TemplateList.Rows.Add(new object[] { t.Name, t.Audit });
                Egv_TemplateList.Rows[Egv_TemplateList.RowCount - 1].Selected = true;
            }
        }

        /// <summary>
        /// 保存自定义模板
        /// </summary>
        private void Btn_SaveTemplate_Click(object sender, EventArgs e)
        {
            // Needs a selected row. The old name is passed so that the uniqueness check skips this
            // template itself.
            int index = Egv_TemplateList.SelectedRows[0].Index;
            DataGridViewCell cell = Egv_TemplateList.SelectedRows[0].Cells[0];
            string oldName = cell.Value.ToString();
            Template t = new Template();
            if (!GetTemplate(ref t, oldName)) return;
            cell.Value = t.Name;
            // File storage approves the template at once; otherwise it goes back to pending.
            t.Audit = AppInfo.Account.Configuration.IsSkipTemplateAudit ? "审核通过" : "审核中...";
            // An unsaved entry is inserted and the reply becomes its ID, and the save stops if
            // CheckResponseText rejects that reply. A saved entry keeps its ID and is updated, and
            // the update's result is not used.
            if (!AppInfo.Account.TemplateList[index].IsSave)
            {
                string r = AddTemplate(t, true);
                if (!CommFunc.CheckResponseText(r)) return;
                t.ID = r;
            }
            else
            {
                t.ID = AppInfo.Account.TemplateList[index].ID;
                AddTemplate(t, false);
            }
            // After a rename in file storage, the old file is removed. The case-insensitive
            // comparison stops a case-only rename from deleting the file just written, on a file
            // system that ignores case.
            if (AppInfo.Account.Configuration.IsSkipTemplateAudit && !string.Equals(oldName, t.Name, StringComparison.OrdinalIgnoreCase))
                CommFunc.DeleteFile(TemplatePath + oldName + ".txt");
            // The new Template replaces the list entry at the same index, so the list and grid
            // stay aligned. The combo box is then rebuilt from the list and its previous text is
            // looked up again.
            AppInfo.Account.TemplateList[index] = t;
            Egv_TemplateList.Rows[index].Cells[1].Value = t.Audit;

            //刷新显示
            //重新获取模版名，如果没有，置空，原来指定的
            RefreshTemplateComboBox();

            CommFunc.PublicMessageAll("保存成功！", false, MessageBoxIcon.Asterisk, "");
        }

        /// <summary>
        /// 删除自定义模板
        /// </summary>
        private void Btn_DeleteTemplate_Click(object sender, EventArgs e)
        {
            // The template is deleted from storage first. The rows are removed only when that
            // succeeds or when the template's ID is "0".
            DataGridViewRow row = Egv_TemplateList.SelectedRows[0];
            if (!CommFunc.AgreeMessage("是否要删除模板 [" + Egv_TemplateList.SelectedRows[0].Cells[0].Value.ToString() + "] ？", false, MessageBoxIcon.Asterisk, "")) return;
            int index = row.Index;
            string sName = row.Cells[0].Value.ToString();
            Template t = AppInfo.Account.TemplateList[index];
            //刷新显示
            if (DeleteTemplate(t) || t.ID == "0")
            {
                // Row 0 is selected first: removing the selected row moves the selection (under Mono
                // before the row goes), and the list must not be shorter than the grid then.
                Egv_TemplateList.CurrentCell = Egv_TemplateList.Rows[0].Cells[0];
                // The list entry and the grid row are removed at the same index so they stay
                // aligned.
                AppInfo.Account.TemplateList.RemoveAt(index);
                Egv_TemplateList.Rows.RemoveAt(index);
                RefreshTemplateComboBox();
                CommFunc.PublicMessageAll("删除成功！", false, MessageBoxIcon.Asterisk, "");
                // If the removal left nothing selected, row 0 is selected again, which refreshes
                // the editor.
                if (Egv_TemplateList.SelectedRows.Count == 0) Egv_TemplateList.Rows[0].Selected = true;
            }
        }

        private bool GetTemplate(ref Template pTemplate, string pName = "")
        {
            // A non-empty pName marks a save. Then all six text fields are required and are
            // checked in order, stopping at the first empty one.
            if (pName != "")
            {
                if (CheckTextBoxIsNull(Txt_TemplateName, Lbl_TemplateName.Text)) return false;
                if (CheckTextBoxIsNull(Txt_TemplateSign, Lbl_TemplateSign.Text)) return false;
                if (CheckTextBoxIsNull(Txt_TemplateRun, Lbl_TemplateRun.Text)) return false;
                if (CheckTextBoxIsNull(Txt_TemplateYes, Lbl_TemplateYes.Text)) return false;
                if (CheckTextBoxIsNull(Txt_TemplateNo, Lbl_TemplateNo.Text)) return false;
                if (CheckTextBoxIsNull(Txt_TemplateRemark, Lbl_TemplateRemark.Text)) return false;
            }
            // Names are compared case-sensitively here, and the template's own old name is skipped
            // so that keeping it does not count as a clash.
            for (int i = 0; i < AppInfo.Account.TemplateList.Count; i++)
            {
                string sName = AppInfo.Account.TemplateList[i].Name;
                if (pName != "" && sName == pName) continue;
                if (sName == Txt_TemplateName.Text)
                {
                    CommFunc.PublicMessageAll("该模板名称已经存在！", false, MessageBoxIcon.Asterisk, "");
                    Txt_TemplateName.SelectAll();
                    Txt_TemplateName.Focus();
                    return false;
                }
            }
            // Fills only the editor fields; the caller sets ID, Audit and IsSave.
            pTemplate.Name = Txt_TemplateName.Text;
            pTemplate.Sign = Txt_TemplateSign.Text;
            pTemplate.Run = Txt_TemplateRun.Text;
            pTemplate.Yes = Txt_TemplateYes.Text;
            pTemplate.No = Txt_TemplateNo.Text;
            pTemplate.Remark = Txt_TemplateRemark.Text;
            pTemplate.IsPlanUp = Ckb_PlanUp.Checked;
            pTemplate.ViewYesRate = Ckb_YesRate.Checked;
            pTemplate.ViewWinExpect = Ckb_WinExpect.Checked;
            pTemplate.PlanValue = Ckb_PlanValue.Checked;
            return true;
        }

        private Template GetTemplateInfo()
        {
            // Returns the first template whose name exactly matches AppInfo.TemplateName, or null
            // when none does.
            Template pTemplate = null;
            foreach (Template t in AppInfo.Account.TemplateList)
                if (t.Name == AppInfo.TemplateName)
                {
                    pTemplate = t;
                    break;
                }
            return pTemplate;
        }

        /// <summary>
        /// 检查目标文本框是否为空
        /// </summary>
        /// <param name="pTextBox">目标文本框</param>
        private bool CheckTextBoxIsNull(TextBox pTextBox, string pHint)
        {
            // Returns true when the box is empty, meaning the field is invalid. The user is told
            // which field by its label text, and focus moves there.
            var bl = false;
            if (pTextBox.Text == "")
            {
                CommFunc.PublicMessageAll("[" + pHint + "] 不能为空！", false, MessageBoxIcon.Asterisk, "");
                pTextBox.Focus();
                bl = true;
            }
            return bl;
        }

        private void RefreshTemplateComboBox()
        {
            //刷新显示
            var curPT = Cbb_PlanTemplate.Text;
            // Only templates with IsAllowUsed are offered. The previous text is looked up again
            // after the rebuild.
            Cbb_PlanTemplate.Items.Clear();
            for (int i = 0; i < AppInfo.Account.TemplateList.Count; i++)
            {
                Template t = AppInfo.Account.TemplateList[i];
                if (!t.IsAllowUsed) continue;
                string sName = t.Name;
                Cbb_PlanTemplate.Items.Add(sName);
            }
            CommFunc.SetComboBoxSelectedIndex(Cbb_PlanTemplate, curPT);
        }

        private void RefreshTemplateList()
        {
            // Rebuilds the grid in TemplateList order, which the selection and delete handlers
            // rely on to map row indices.
            Egv_TemplateList.Rows.Clear();
            foreach (Template t in AppInfo.Account.TemplateList)
                Egv_TemplateList.Rows.Add(new object[] { t.Name, t.Audit });
        }

        private void GetTemplateList()
        {
            // With IsSkipTemplateAudit, each *.txt under TemplatePath is parsed into a Template
            // and appended to TemplateList without clearing it first; a missing folder adds
            // nothing. Otherwise SQLData loads the account's templates.
            if (AppInfo.Account.Configuration.IsSkipTemplateAudit)
            {
                DirectoryInfo TDInfo;
                FileInfo[] TFileInfo;
                string sPath = TemplatePath;
                if (!Directory.Exists(sPath))
                {
                    return;
                }
                TDInfo = new DirectoryInfo(sPath);
                TFileInfo = TDInfo.GetFiles("*.txt"); //*.txt是 获取的文件类型
                foreach (FileInfo NextFile in TFileInfo)
                {
                    string Info = CommFunc.ReadTextFileToStr(NextFile.FullName);
                    Template t = new Template(Info);
                    AppInfo.Account.TemplateList.Add(t);
                }
            }
            else SQLData.GetTemplateList(AppInfo.Account);
        }

        /// <summary>
        /// 增加自定义模板
        /// </summary>
        private string AddTemplate(Template pTemplate, bool pIsAdd)
        {
            string r = "";
            // File storage creates the folder, writes InfoToString under the template's name and
            // returns "*" as the ID. Database storage returns the insert reply, or an empty string
            // for an update.
            if (AppInfo.Account.Configuration.IsSkipTemplateAudit)
            {
                string Path = TemplatePath;
                CommFunc.CreateDirectory(Path);
                // The file name is the template name, so a rename writes a new file; the save
                // removes the old one.
                string FileName = Path + pTemplate.Name + ".txt";
                string s = pTemplate.InfoToString();
                CommFunc.WriteTextFileToStr(FileName, s);
                r = "*";
            }
            else
            {
                if (pIsAdd) r = SQLData.AddTemplateRow(AppInfo.Account.ID, pTemplate);
                else SQLData.UpdataTemplateRow(AppInfo.Account.ID, pTemplate);
            }
            return r;
        }

        /// <summary>
        /// 删除自定义模板
        /// </summary>
        private bool DeleteTemplate(Template pTemplate)
        {
            // File storage deletes the file named after the template and reports success in every
            // case; otherwise the SQLData result decides.
            if (AppInfo.Account.Configuration.IsSkipTemplateAudit)
            {
                string sName = pTemplate.Name;
                string Path = TemplatePath;
                string FileName = Path + sName + ".txt";
                CommFunc.DeleteFile(FileName);
                return true;
            }
            return SQLData.DeleteTemplateRow(pTemplate);
        }
        #endregion

        #region 订阅系统
        private void Lbl_Web_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) => CommFunc.OpenWeb(AppInfo.Account.Configuration.WebUrl);

        private void Pit_Logo1_Click(object sender, EventArgs e) => CommFunc.OpenWeb(AppInfo.Account.Configuration.ImageLink);

        private void Ckb_Data_CheckedChanged(object sender, EventArgs e) => Pnl_OpenData.Visible = Ckb_Data.Checked;

        /// <summary>
        /// 后台加载配置
        /// </summary>
        private void LoadConfigurationThread()
        {
            // Runs the AppInfo.LoadConfiguration delegate on a background thread held in
            // mainThread.
            mainThread.loadConfigurationThread = new Thread(AppInfo.LoadConfiguration.Invoke);
            mainThread.loadConfigurationThread.IsBackground = true;
            mainThread.loadConfigurationThread.Start();
        }

        private void LoadConfiguration()
        {
            // Notices and server images are fetched first, then Invoke runs LoadConfigurationLater
            // on the UI thread. Invoke throws if the window handle no longer exists, for example
            // after closing, and that exception is logged.
            LoadNoticeData();
            string sPath = CommFunc.getApplicationDataPath();
            string sUrl = AppInfo.cServerGGUrl;
            CommFunc.GetWebImageList(ref AppInfo.Account.Configuration.ImageList, AppInfo.Account.Configuration.ImageLinkDic, sUrl, sPath, false);
            try
            {
                this.Invoke(AppInfo.LoadConfigurationLater);
            }
            catch (Exception ex)
            {
                Program.CloseLog("[LoadConfigurationLater EX] " + ex?.ToString());
            }
        }

        private void LoadConfigurationLater()
        {
            try
            {
                // Exceptions from the UI update are logged here, so they do not travel back
                // through Invoke to the caller.
                LoadConfigurationLaterCore();
            }
            catch (Exception ex)
            {
                Program.CloseLog("[LoadConfigurationLaterCore EX] " + ex?.ToString());
            }
        }

        private void LoadConfigurationLaterCore()
        {
            // The notice panel shows only when NoticeList has entries, and the image carousel
            // loads only when there are images to show.
            if (NoticeList.Count == 0) Pnl_DataBottom1.Visible = false;
            else
            {
                Pnl_DataBottom1.Visible = true;
                RefreshNoticeList();
            }
            if (AppInfo.Account.Configuration.ImageList.Count > 0)
                Piw_Main.LoadImageList(AppInfo.Account.Configuration.ImageList, AppInfo.Account.Configuration.ImageLinkDic);
            string sPeople = AppInfo.Account.RandomNum;
            // For the GEGE app, the people count shown is '1' followed by characters 1 to 3 of
            // RandomNum, so "5823..." becomes "1823". RandomNum must have at least four
            // characters.
            if (AppInfo.App == AppType.GEGE) sPeople = "1" + sPeople.Substring(1, 3);
            Tsp_PeopleValue.Text = sPeople;
            if (AppInfo.Account.Configuration.OpenXYPT) Ckb_XYPT_Click(null, null);
        }

        private void Ckb_PlanSend_CheckedChanged(object sender, EventArgs e) => RefreshPlayCount();

        /// <summary>
        /// 关闭所有玩法的QQ群发
        /// </summary>
        private void Ckb_ClosePlanSend_Click(object sender, EventArgs e)
        {
            // After confirmation, turns off QQ sending for each play that has CountInfo, both in
            // memory and under that play's registry plan path; plays without CountInfo are
            // skipped.
            if (!CommFunc.AgreeMessage("是否要关闭所有玩法的QQ群发？", false, MessageBoxIcon.Asterisk, "")) return;
            Ckb_PlanSend.Checked = false;
            foreach (string sType in AppInfo.JHPlayTypeDic.Keys)
            {
                foreach (string sPlay in AppInfo.JHPlayTypeDic[sType].PlayDic.Keys)
                {
                    PlayBase pb = AppInfo.JHPlayTypeDic[sType].PlayDic[sPlay];
                    if (pb.CountInfo == null) continue;
                    pb.CountInfo.QQSend = false;
                    string sRegPath = RegPlanConfigPath(sPlay);
                    CommFunc.WriteRegValue(sRegPath, "QQSend ", "False");
                }
            }
        }

        /// <summary>
        /// 用户切换，更新界面显示
        /// </summary>
        private void ChangeUserLoginStatus()
        {
            //刷新模版列表
            RefreshTemplateList();

            //刷新模版显示
            RefreshTemplateComboBox();
        }

        private void WebData()
        {
            try
            {
                // The online report and status check run only for non-WJ apps that show login and
                // have an account ID. A non-empty status message warns the user, then CloseApp
                // closes the window through Invoke; any exception is swallowed.
                if (!AppInfo.Account.Configuration.IsWJApp && !AppInfo.Account.Configuration.HideLogin && AppInfo.Account.ID != "")
                {
                    SQLData.UpdataUserOnLine(AppInfo.Account);
                    string sMsg = SQLData.CheckUserState(AppInfo.Account.ID);
                    if (sMsg != "")
                    {
                        CommFunc.PublicMessageAll("帐号状态异常，软件即将关闭：" + sMsg, false, MessageBoxIcon.Warning, "");
                        this.Invoke(AppInfo.CloseApp);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Closes without asking the user, but settings are still saved because pSave defaults to
        /// true.
        /// </summary>
        private void CloseApp() => CloseFormMain(false);

        private bool QQSendMain()
        {
            try
            {
                // IsQQSend acts as a one-shot request: it is cleared only after QQSendPlan
                // returns, so a send that throws leaves it set for the next call. The method
                // returns true in every case.
                if (AppInfo.IsQQSend)
                {
                    QQSendPlan();
                    AppInfo.IsQQSend = false;
                }
            }
            catch { }
            return true;
        }
        #endregion
    }
}

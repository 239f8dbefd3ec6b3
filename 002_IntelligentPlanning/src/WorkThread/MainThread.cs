/*
 * Runs the background work for one lottery. The constructor builds a DownData for the lottery and
 * starts the loader, cyclic refresh, QQ send, web data and template threads, all as background
 * threads. LoadThread does one full refresh and then sets openSingle, and that flag is what lets
 * CyclicThread refresh every cRefreshTime once the loader has stopped. The other loops call
 * delegates on AppInfo at fixed intervals. StopIt is the shared stop flag, which CloseThreadList
 * sets before aborting the listed threads and every thread in BetsThreadDic.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

using ConfigurationStatus;

namespace IntelligentPlanning.WorkThread
{
    /// <summary>
    /// 主线程
    /// </summary>
    class MainThread
    {
        /// <summary>
        /// Runs the first load; CyclicThread polls its ThreadState and refreshes nothing until it
        /// reaches Stopped.
        /// </summary>
        public Thread loadThread;
        public Thread cyclicThread;
        public Thread qqSendThread;
        public Thread webDataThread;
        /// <summary>
        /// This field, getPlanInfoThread and loadPopUpThread are not assigned in this class, so
        /// they enter ThreadList as null and CloseThreadList skips them.
        /// </summary>
        public Thread loadConfigurationThread;
        public Thread refreshTemplateThread;
        public Thread getPlanInfoThread;
        public Thread loadPopUpThread;
        public DownData downCode;

        /// <summary>
        /// Holds the field values as they were when the constructor ran; assigning one of the
        /// thread fields later does not update this list.
        /// </summary>
        private List<Thread> ThreadList = new List<Thread>();
        public Dictionary<string, Thread> BetsThreadDic = new Dictionary<string, Thread>();
        public bool StopIt = false;
        /// <summary>
        ///单个刷新
        /// </summary>
        public bool openSingle = false;

        /// <summary>
        /// 单个任务刷新
        /// </summary>
        public bool openPlanSingle = false;

        /// <summary>
        /// 是否为单个刷新
        /// </summary>
        public bool SingleMode
        {
            get { return this.openSingle; }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        ///<param name="pID">彩种代码</param>
        public MainThread(string pID = "")
        {
            ///默认为目前彩种
            if (pID == "") pID = AppInfo.Current.Lottery.ID;
            LotteryConfig _Lottery = AppInfo.Current.LotteryDic[pID];
            downCode = new DownData(this, _Lottery.Type, _Lottery.RefreshExpect, _Lottery.SaveExpect);
            loadThread = new Thread(LoadThread);
            loadThread.IsBackground = true;
            // The boxed true becomes LoadThread's argument, so the first load downloads data.
            loadThread.Start(true);
            cyclicThread = new Thread(CyclicThread);
            cyclicThread.IsBackground = true;
            cyclicThread.Start();
            qqSendThread = new Thread(QQSendThread);
            qqSendThread.IsBackground = true;
            // The apartment state must be set before Start; the QQ send thread runs as a
            // single-threaded apartment.
            qqSendThread.SetApartmentState(ApartmentState.STA);
            qqSendThread.Start();
            webDataThread = new Thread(WebDataThread);
            webDataThread.IsBackground = true;
            webDataThread.Start();

            refreshTemplateThread = new Thread(RefreshTemplateThread);
            refreshTemplateThread.IsBackground = true;
            refreshTemplateThread.Start();
            ///主线程
            ThreadList.Add(loadThread);
            ThreadList.Add(cyclicThread);
            ThreadList.Add(qqSendThread);
            ThreadList.Add(webDataThread);
            ThreadList.Add(loadConfigurationThread);
            ThreadList.Add(refreshTemplateThread);
            ThreadList.Add(getPlanInfoThread);
            ThreadList.Add(loadPopUpThread);
        }

        /// <summary>
        /// StopIt is set before the aborts, so every loop that checks it also exits on its next
        /// pass.
        /// </summary>
        public void CloseThreadList()
        {
            this.StopIt = true;
            for (int i = 0; i < ThreadList.Count; i++)
            {
                if (ThreadList[i] != null) ThreadList[i].Abort();
            }

            ///关闭任务线程
            foreach (string ID in BetsThreadDic.Keys)
            {
                BetsThreadDic[ID].Abort();
            }
        }
        /// <summary>
        /// 主线程
        /// </summary>
        private bool MainRefresh(bool RefreshData)
        {
            bool Result = true;
            try
            {
                // Invoke runs LoadStart on the UI thread and waits for it to finish before the
                // refresh continues.
                if (!openSingle) Program.MainApp.Invoke(AppInfo.LoadStart);
                if (RefreshData)
                {
                    Result = downCode.Refresh();
                    if (Result && AppInfo.PlaySound)
                    {
                        CommFunc.PlaySound("开奖号码");
                        Thread.Sleep(1500);
                        // The newest DataList line is split on the tab, and the part after it is
                        // announced sound by sound. That part is the drawn code in the
                        // "issue\tcode" lines that QiyiUtility.GetOpenData appends. The first
                        // sound comes 1.5 s after the intro, then one every 0.5 s.
                        List<string> _DataList = CommFunc.ConvertSameListString(downCode.DataList[0].Split('\t')[1]);
                        for (int i = 0; i < _DataList.Count; i++)
                        {
                            Thread.Sleep(500);
                            string _code = _DataList[i];
                            CommFunc.PlaySound(_code);
                        }
                    }
                }
                if (!openSingle) Program.MainApp.Invoke(AppInfo.LoadEnd);
            }
            catch (ThreadAbortException)
            {
                // The 取消 button aborts this thread and waits for it in Join on the UI thread, so an
                // Invoke here would never return; the button ends the load itself.
            }
            catch
            {
                // Any other failure reports false and still tries LoadEnd, so the first-load UI is
                // not left open; a failure of that call is ignored.
                Result = false;
                try
                {
                    if (!openSingle) Program.MainApp.Invoke(AppInfo.LoadEnd);
                }
                catch
                {
                }
            }
            return Result;
        }

        /// <summary>
        /// Takes object because it is started through Thread.Start(object); openSingle becomes true
        /// even when the load failed.
        /// </summary>
        public void LoadThread(object RefreshData)
        {
            this.MainRefresh(Convert.ToBoolean(RefreshData));
            openSingle = true;
        }
        public void CyclicThread()
        {
            while (!StopIt)
            {
                if (loadThread.ThreadState != System.Threading.ThreadState.Stopped)
                {
                    Thread.Sleep(1000);
                    continue;
                }
                try
                {
                    // If the loader ended without setting openSingle, for example when it was
                    // aborted, no refresh runs but the loop still sleeps cRefreshTime.
                    if (this.SingleMode) this.MainRefresh(true);
                }
                catch
                {
                }
                Thread.Sleep(AppInfo.cRefreshTime);
            }
        }
        /// <summary>
        /// 发送QQ
        /// </summary>
        public void QQSendThread()
        {
            // The null check is part of the loop condition, so this thread ends for good the first
            // time QQSend is null. The web data and template loops, by contrast, keep polling.
            for (; !StopIt && AppInfo.QQSend != null; Thread.Sleep(1000))
            {
                AppInfo.QQSend();
            }
        }
        /// <summary>
        /// 网页战况线程
        /// </summary>
        public void WebDataThread()
        {
            for (; !StopIt; Thread.Sleep(5000))
            {
                if (AppInfo.WebData == null) continue;
                AppInfo.WebData();
            }
        }
        /// <summary>
        /// 模版线程
        /// </summary>
        public void RefreshTemplateThread()
        {
            for (; !StopIt; Thread.Sleep(30000))
            {
                if (AppInfo.RefreshTemplateList == null) continue;
                AppInfo.RefreshTemplateList();
            }
        }
    }
}

/*
 * Tests JHAppWindow's draw refresh and QQ sending on a window built directly, without Program.Main
 * or the StandIn fixture. RunWindow constructs the window on an STA thread and detaches
 * MainWindow_Load. It then calls the load steps the tests need, by reflection and in a fixed
 * order, before handing the window to the test and disposing it. Draws supplies fixed lines that
 * the tests pass straight to RefreshData, so the assertions can name exact issues and codes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ConfigurationStatus;
using IntelligentPlanning;
using Xunit;

namespace Tests.MainWindow
{
    public class JHAppWindowTests
    {
        /// <summary>
        /// These flags include non-public instance members. A wrong name makes Call or Get throw a
        /// NullReferenceException.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        static object Call(object o, string pName, params object[] pArgs) => o.GetType().GetMethod(pName, Any).Invoke(o, pArgs);
        static T Get<T>(object o, string pName) => (T)o.GetType().GetField(pName, Any).GetValue(o);

        /// <summary>
        /// 30 CQSSC draws, newest first: 20261214-030 "13579" down to 20261214-001
        /// </summary>
        static List<string> Draws()
        {
            // The newest draw is fixed at "13579", so the code labels can be checked digit by
            // digit. Example of the others: i = 29 gives 229651 % 100000, written as "29651".
            List<string> lines = new List<string>() { "20261214-030\t13579" };
            for (int i = 29; i >= 1; i--)
                lines.Add(string.Format("20261214-{0:000}\t{1}", i, ((i * 7919) % 100000).ToString("00000")));
            return lines;
        }

        /// <summary>
        /// The window as MainWindow_Load leaves it, without the settings file, update and login
        /// steps, which are not these jobs. Runs on an STA thread as the program's UI thread does.
        /// </summary>
        static void RunWindow(Action<JHAppWindow> pTest)
        {
            // Any exception from the test or the set-up is caught on the window's thread and
            // rethrown on the test thread once Join returns.
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                JHAppWindow w = new JHAppWindow(new string[0]);
                try
                {
                    // CreateDelegate binds the same method to the same instance, and delegates
                    // with an equal target and method compare equal, so the removal detaches the
                    // load handler before Show runs.
                    w.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), w, "MainWindow_Load");
                    // This leaves exactly one empty template in the account, and SelectedIndex = 0
                    // below relies on there being one entry.
                    AppInfo.Account.TemplateList.Clear();
                    AppInfo.Account.TemplateList.Add(new Template());
                    Call(w, "LoadDataGridView");
                    Call(w, "LoadMainControl");
                    Call(w, "SetControlInfoByReg");
                    // 120 is more than the 30 draws supplied, so the expected row count of 30 is
                    // all of them.
                    Get<NumericUpDown>(w, "Nm_DataExpect").Value = 120;
                    w.Show();
                    // The lottery is set before the play names are loaded.
                    AppInfo.Current.Lottery = AppInfo.Current.LotteryDic["CQSSC"];
                    Call(w, "LoadPlayNameList");
                    Call(w, "ChangeUserLoginStatus");
                    Get<ComboBox>(w, "Cbb_PlanTemplate").SelectedIndex = 0;
                    w.GetType().GetField("_RunEvent", Any).SetValue(w, true);
                    pTest(w);
                }
                catch (Exception ex) { error = ex; }
                finally { w.Dispose(); }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null) throw new Exception(error.ToString());
        }

        [Fact]
        public void RefreshDataShowsTheDrawThePlanAndTheTrend()
        {
            RunWindow(w =>
            {
                // RefreshData takes the lines newest first, as Draws returns them.
                w.RefreshData(Draws(), LotteryType.CQSSC);

                Assert.Equal("重庆时时彩 第 20261214-030 期开奖号码", Get<Label>(w, "Lbl_CurrentExpect").Text);
                Assert.Equal("1|3|5|7|9", string.Join("|", new[] { "Lbl_CurrentCode1", "Lbl_CurrentCode2", "Lbl_CurrentCode3", "Lbl_CurrentCode4", "Lbl_CurrentCode5" }
                    .Select(n => Get<Label>(w, n).Text)));
                // The next issue is the newest one plus one: 030 becomes 031.
                Assert.Equal("距第 20261214-031 期开奖：", Get<Label>(w, "Lbl_NextExpect").Text);
                Assert.Equal(30, Get<DataGridView>(w, "Egv_DataList").RowCount);

                // Plan grid: one row per plan from the start issue, the last one waits for the next draw.
                List<Plan> plans = Get<List<Plan>>(w, "PlanCellList");
                DataGridView planGrid = Get<DataGridView>(w, "Egv_PlanList");
                Assert.NotEmpty(plans);
                Assert.Equal(plans.Count, planGrid.RowCount);
                Assert.Equal("等开", planGrid.Rows[plans.Count - 1].Cells[3].Value);
                Assert.Contains(planGrid.Rows[0].Cells[3].Value, new object[] { "中", "错" });
                Assert.EndsWith(" 期", Get<Label>(w, "Lbl_LZValue").Text);
                Assert.Contains("最新开奖号：20261214-030期 13579", Get<TextBox>(w, "Txt_PlanValue").Text);

                // Trend tab: every loaded draw; on position 1 the drawn code shows, the others count the misses.
                object trend = Get<object>(w, "TV_Main");
                DataGridView trendGrid = Get<DataGridView>(trend, "Tgv_TrendList");
                Assert.Equal(30, trendGrid.RowCount);
                int column1 = trendGrid.Columns["Code1"].Index;
                // The newest draw's first digit is 1, so its Code1 cell shows "1". The next row,
                // issue 029 with code 29651, must show something else, a miss count.
                Assert.Equal("1", trendGrid.Rows[0].Cells[column1].Value);
                Assert.Equal("20261214-030", trendGrid.Rows[0].Cells[0].Value);
                Assert.NotEqual("1", trendGrid.Rows[1].Cells[column1].Value);
            });
        }

        [Fact]
        public void QQSendAfterADrawHandsThePlanToEachTickedGroup()
        {
            RunWindow(w =>
            {
                // One group name, rebuilt into the send list, with "最新开奖号" set to be replaced by
                // "开奖" and the shortest allowed interval.
                AppInfo.QFNameList.Clear();
                AppInfo.QFNameList.Add("计划群1");
                Call(w, "RefreshQQSendList");
                Get<CheckBox>(w, "Ckb_QQSendTime").Checked = true;
                Get<TextBox>(w, "Txt_FindChar").Text = "最新开奖号";
                Get<TextBox>(w, "Txt_ReplaceChar").Text = "开奖";
                Get<NumericUpDown>(w, "Nm_Interval").Value = Get<NumericUpDown>(w, "Nm_Interval").Minimum;
                w.RefreshData(Draws(), LotteryType.CQSSC);
                Get<CheckBox>(w, "Ckb_PlanSend").Checked = true;
                Call(w, "RefreshPlayCount");
                // The list is cleared after the refresh, so only what QQSendMain sends below is
                // checked.
                QQSend.SendList.Clear();

                // The draw asked the send thread to send; QQSendMain sends and clears the request.
                Assert.True(AppInfo.IsQQSend);
                Call(w, "QQSendMain");
                Assert.False(AppInfo.IsQQSend);

                // Assert.Single also returns the one entry. Its text after the tab must match the
                // clipboard.
                string sent = Assert.Single(QQSend.SendList);
                Assert.StartsWith("计划群1\t", sent);
                Assert.Contains("开奖：20261214-030期 13579", sent);
                Assert.DoesNotContain("最新开奖号", sent);
                Assert.Equal(sent.Substring("计划群1\t".Length), Clipboard.GetText());
            });
        }
    }
}

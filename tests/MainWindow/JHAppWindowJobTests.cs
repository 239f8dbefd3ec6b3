/*
 * Runs the whole JHAppWindow through Program.Main against the StandIn fixture's data folder and
 * port. It covers start-up checks, the draw list and countdown, plans, templates, notices, the
 * account heartbeat and the tray. The constructor rewrites the fixture's draw, user and template
 * files and clears the registry key and the local folders before each test. Settings writes a
 * complete configuration file that points at the fixture, and Dispose puts back the configuration
 * file as it was shipped. Run hosts the window on its own STA thread, where a timer lets Answer
 * handle any modal form. The tests then reach private controls and handlers by field or method
 * name through G, Get and Call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using IntelligentPlanning;
using IntelligentPlanning.CustomControls;
using Microsoft.Win32;
using Tests.DataServer;
using Xunit;

namespace Tests.MainWindow
{
    // JHAppWindow's jobs from its start (Program.Main, Load) on the data-server stand-in; each dialog is recorded and answered Yes, the login as test
    public class JHAppWindowJobTests : IClassFixture<StandIn>, IDisposable
    {
        /// <summary>
        /// These flags include non-public instance members, which is how the tests read the
        /// window's controls and call its handlers.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        /// <summary>
        /// Reg is the HKCU subkey that the constructor and Dispose delete, so settings saved in one
        /// test don't reach the next. Hide is a setting fragment; with it, the first start-up row
        /// expects no login dialog.
        /// </summary>
        const string Reg = "software\\mainwindow-tests", Hide = "<HideLogin>True</HideLogin>";
        /// <summary>
        /// Get and Call search the runtime type. A private member declared on a base class is not
        /// found, and a wrong name makes GetValue or Invoke throw a NullReferenceException.
        /// </summary>
        static T Get<T>(object o, string pName) => (T)o.GetType().GetField(pName, Any).GetValue(o);
        static object Call(object o, string pName, params object[] pArgs) => o.GetType().GetMethod(pName, Any).Invoke(o, pArgs);
        /// <summary>
        /// The configuration file sits beside the assembly. AppData is the roaming folder in which
        /// the start-up theory places a file named after an AppEnName.
        /// </summary>
        static readonly string Config = Path.Combine(CommFunc.getDllPath(), CommFunc.ConfigurationFile), AppData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        /// <summary>
        /// The file is read when each test instance is created, before any test writes it, so
        /// Dispose can restore the exact shipped text.
        /// </summary>
        readonly string shipped = File.ReadAllText(Config);
        readonly StandIn standIn;
        readonly List<string> dialogs = new List<string>();
        JHAppWindow w;
        /// <summary>
        /// G reads from whichever window Run last assigned to w, so it works only inside or after a
        /// Run.
        /// </summary>
        T G<T>(string pName) => Get<T>(w, pName);

        // A click on a grid cell, through the grid's own event (pX: a mouse click at that x)
        static void Click(DataGridView pGrid, int pColumn, int pRow, int pX = -1)
        {
            // Setting CurrentCell first makes the grid's current row match the clicked cell, as a
            // real click would.
            pGrid.CurrentCell = pGrid.Rows[pRow].Cells[pColumn];
            // The default pX of -1 takes the plain cell-click path. Any x of 0 or more goes
            // through the mouse-click path, which is where the bet button is hit-tested.
            if (pX < 0) Call(pGrid, "OnCellClick", new DataGridViewCellEventArgs(pColumn, pRow));
            else Call(pGrid, "OnCellMouseClick", new DataGridViewCellMouseEventArgs(pColumn, pRow, pX, 5, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
        }

        static void Until(Func<bool> pDone)
        {
            // Polls every 20 ms for up to 20 seconds. DoEvents pumps this thread's messages
            // between checks, so the window's timers and queued callbacks keep running while the
            // test waits. It must be called on the window's thread.
            for (DateTime end = DateTime.Now.AddSeconds(20); !pDone(); Thread.Sleep(20))
            {
                // Failing the assertion here ends the wait with a "timed out" message, not a hang.
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
            }
        }

        public JHAppWindowJobTests(StandIn pStandIn)
        {
            standIn = pStandIn;
            // The notices test writes into these two folders, so they must exist.
            foreach (string d in new[] { "notices", "gg" }) Directory.CreateDirectory(Path.Combine(standIn.Dir, d));
            // Example: row i = 1 is "20261214-040" with code 07919, row 40 is issue 001, and row
            // 41 is "20261213-048" (89 - 41 = 48). The XJSSC format writes the same issues with
            // two digits, such as "20261214-40".
            Draws("CQSSC", "{0:000}");
            Draws("XJSSC", "{0:00}");
            // An empty State is an account in normal standing.
            Users("");
            File.Delete(Path.Combine(standIn.Dir, "templates.json"));
            // The second argument (false) means a missing key is not an error, since the key is
            // often absent.
            Registry.CurrentUser.DeleteSubKeyTree(Reg, false);
            foreach (string d in new[] { Path.Combine(CommFunc.getDllPath(), "Template"), Path.Combine(AppData, "mainwindow-tests") })
                if (Directory.Exists(d)) Directory.Delete(d, true);
        }

        public void Dispose()
        {
            // The AppInfo statics outlive the window, so the account data, the login flag and the
            // app name are reset for whatever runs next.
            File.WriteAllText(Config, shipped);
            Registry.CurrentUser.DeleteSubKeyTree(Reg, false);
            AppInfo.Account.LoadDefultData();
            AppInfo.IsViewLogin = true;
            AppInfo.cAppEnName = "mainwindow-tests";   // the folder the stand-in fixture removes
            Directory.CreateDirectory(CommFunc.getApplicationDataPath());
        }

        // Newest first: 20261214-040 (XJSSC -40) down to -001, then the day before; a first load takes 60 (RefreshExpect)
        void Draws(string pID, string pIssue) => File.WriteAllLines(Path.Combine(standIn.Dir, "draws", pID + ".txt"), Enumerable.Range(1, 88).Select(i =>
            (i <= 40 ? "20261214-" + string.Format(pIssue, 41 - i) : "20261213-" + string.Format(pIssue, 89 - i)) + "\t" + (i * 7919 % 100000).ToString("00000")));

        /// <summary>
        /// The only account is test / 123, with an expiry far ahead. pState is its State text,
        /// which the heartbeat test sets to a refusal.
        /// </summary>
        void Users(string pState) => File.WriteAllText(Path.Combine(standIn.Dir, "users.json"),
            "[{\"ID\":\"test\",\"Password\":\"123\",\"AppName\":\"JHApp\",\"Type\":\"试用\",\"ActiveTime\":\"2099-12-31\",\"QQSend\":true,\"State\":\"" + pState + "\"}]");

        /// <summary>
        /// pSetting is inserted inside Setting, after OpenDataUrl, so Hide, an unknown element or
        /// template options all land there. AppVersion 9.9 is the version the start-up theory
        /// expects in the title.
        /// </summary>
        void Settings(string pSetting, string pEnName = "mainwindow-tests") => File.WriteAllText(Config, "<Configuration><App>JHApp</App><AppEnName>" + pEnName +
            "</AppEnName><AppVersion>9.9</AppVersion><ServerGGUrl>http://127.0.0.1:" + standIn.Port + "/</ServerGGUrl><Setting><OpenDataUrl>http://127.0.0.1:" +
            standIn.Port + "/</OpenDataUrl>" + pSetting + "</Setting></Configuration>");

        void Answer(Form pMain, HashSet<Form> pSeen)
        {
            // pSeen.Add returns false for a form that was handled before, so each dialog is
            // recorded once even though the timer fires every 50 ms. ToList takes a copy first,
            // because answering a dialog changes OpenForms.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != pMain && f.Modal && pSeen.Add(f)).ToList())
            {
                List<Control> all = new List<Control> { f };
                // The list grows while it is walked, so it collects the form and then every nested
                // control, level by level.
                for (int i = 0; i < all.Count; i++) all.AddRange(all[i].Controls.Cast<Control>());
                // The texts are joined with "|". The form's private msgbox_text, if it has one, is
                // appended; if it has none, ?. gives null and concatenation adds nothing. The
                // notices test matches on "说明|说明|第二条|".
                dialogs.Add(string.Join("|", all.Select(c => c.Text)) + f.GetType().GetField("msgbox_text", Any)?.GetValue(f));
                // Setting DialogResult on a modal form closes it with that result.
                if (!(f is FrmUserLogin)) f.DialogResult = DialogResult.Yes;
                else
                {
                    // The login form is filled with the account that Users wrote, and its button
                    // is clicked, rather than the form being given a result.
                    Get<TextBox>(f, "Txt_ID").Text = "test";
                    Get<TextBox>(f, "Txt_PassWord").Text = "123";
                    Get<Button>(f, "Btn_Login").PerformClick();
                }
            }
        }

        // The window as the launcher starts it, on an STA thread; pTest runs once it shows the draws (or closed)
        void Run(Action pTest, bool pWaitDraws = true)
        {
            Exception error = null;
            // The window is built, tested and torn down on this one thread. Any exception is
            // caught there and rethrown on the test thread once Join returns.
            Thread thread = new Thread(() =>
            {
                HashSet<Form> seen = new HashSet<Form>();
                // A Forms timer ticks only while this thread's messages are pumped, either by
                // Until's DoEvents or by the message loop of a dialog opened with ShowDialog.
                // Dialogs shown during Program.Main are therefore answered from inside their own
                // modal loop.
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) => Answer(w, seen);
                timer.Start();
                try
                {
                    AppInfo.Account.LoadDefultData();
                    // Program.Main can return a window that its start-up checks have already
                    // closed. The start-up theory expects this, and Show on a disposed window
                    // throws the exception caught here.
                    w = (JHAppWindow)Program.Main(new string[0], null);
                    try { w.Show(); } catch (ObjectDisposedException) { }
                    // The wait is skipped when the test expects the window to be closed, because
                    // the draws would never arrive.
                    if (pWaitDraws) Until(() => G<DataGridView>("Egv_DataList").RowCount > 0 && G<ComboBox>("Cbb_PlanExpect").Items.Count > 0);
                    pTest();
                }
                catch (Exception ex) { error = ex; }
                // Clean-up also runs after a failed test: the timer stops answering, ColsingCheck
                // runs on a live window, and every form owned by this thread is disposed.
                timer.Dispose();
                if (!w.IsDisposed) Call(w, "ColsingCheck");
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired).ToList()) f.Dispose();  // a later exit closes every open form
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            // ToString keeps the UI thread's stack trace in the message of the new exception.
            if (error != null) throw new Exception(error.ToString());
        }

        /// <summary>
        /// Rows: with Hide, no dialog and a plain title. With an empty setting, the login dialog
        /// and a title with the account and expiry. With an unknown element, the window closes
        /// without a dialog. With the blocked name, the data folder path is taken by a file, one
        /// dialog appears and the window closes.
        /// </summary>
        [Theory]
        [InlineData(Hide, "mainwindow-tests", "智能计划V9.9", null)]
        [InlineData("", "mainwindow-tests", "智能计划V9.9     授权至：test  2099-12-31", "用户登录")]
        [InlineData("<Unknown>1</Unknown>", "mainwindow-tests", null, null)]  // settings it can't read
        [InlineData(Hide, "mainwindow-blocked", null, "软件数据目录无法写入")]   // the open check: the data folder is a file
        public void StartUpFollowsTheChecksTheSettingsAndTheLogin(string pSetting, string pEnName, string pTitle, string pDialog)
        {
            string blocked = Path.Combine(AppData, "mainwindow-blocked");
            // The file is created in every row but blocks only the row whose AppEnName matches it.
            // It is deleted at the start of pTest, which runs whether or not the window survived.
            File.WriteAllText(blocked, "");
            Settings(pSetting, pEnName);
            Run(() =>
            {
                File.Delete(blocked);
                Assert.Equal(pDialog == null ? 0 : 1, dialogs.Count);
                if (pDialog != null) Assert.Contains(pDialog, dialogs[0]);
                Assert.Equal(pTitle == null, w.IsDisposed);
                if (pTitle == null) return;
                Assert.Equal(pTitle, w.Text);
                Assert.Equal(11, G<ComboBox>("Cbb_Lottery").Items.Count);
                // Sixty of the 88 draws, the count a first load takes.
                Assert.Equal(60, G<DataGridView>("Egv_DataList").RowCount);
                // The first template is chosen, and the plan text follows it
                Assert.Equal("默认模板", G<ComboBox>("Cbb_PlanTemplate").Text);
                // The plan text is filled in asynchronously, so the test waits until it names the
                // newest CQSSC issue.
                Until(() => G<TextBox>("Txt_PlanValue").Text.Contains("最新开奖号：20261214-040期"));
            }, pTitle != null);
        }

        [Fact]
        public void DrawFilterCountdownAndLotterySwitch()
        {
            Settings(Hide);
            Run(() =>
            {
                DataGridView grid = G<DataGridView>("Egv_DataList");
                // Example: the newest 25 of the CQSSC draws run from 040 down to 016 (40 - 25 +
                // 1), so the last filtered issue is 016 and the next one is 041.
                G<NumericUpDown>("Nm_DataExpect").Value = 25;
                G<Button>("Btn_RefreshData").PerformClick();
                Assert.Equal(25, grid.RowCount);
                Assert.Equal("20261214-016", AppInfo.FilterList.Last().Expect);
                Assert.Equal("距第 20261214-041 期开奖：", G<Label>("Lbl_NextExpect").Text);
                Label time = G<Label>("Lbl_NextTime");
                string first = time.Text;
                // The countdown is mm:ss, with an optional hh: in front. Waiting for a change
                // shows that it ticks.
                Assert.Matches(@"^(\d\d:)?\d\d:\d\d$", first);
                Until(() => time.Text != first);

                ComboBox lottery = G<ComboBox>("Cbb_Lottery");
                lottery.SelectedIndex = lottery.Items.IndexOf("新疆时时彩");
                // After the switch the issues have XJSSC's two-digit numbers, and the filter count
                // of 25 carries over.
                Until(() => G<Label>("Lbl_CurrentExpect").Text == "新疆时时彩 第 20261214-40 期开奖号码");
                Until(() => AppInfo.FilterList[0].Expect == "20261214-40" && AppInfo.JHPlayTypeDic.Count > 0);
                Assert.Equal(25, grid.RowCount);
            });
        }

        [Fact]
        public void PlanFollowsThePicksTheTemplateCopyAndView()
        {
            // The user's own template is served by the fixture. The login is not hidden in this
            // test.
            File.WriteAllText(Path.Combine(standIn.Dir, "templates.json"), "[{\"ID\":\"5\",\"UserID\":\"test\",\"Name\":\"群发\",\"Sign\":\"【计划】\",\"Run\":\"跟\",\"Yes\":\"对\"," +
                "\"No\":\"错\",\"Remark\":\"仅供参考\",\"ViewYesRate\":true,\"PlanValue\":true,\"Audit\":\"审核通过\"}]");
            Settings("");
            Run(() =>
            {
                DataGridView types = G<DataGridView>("Egv_PlayTypeList"), names = G<DataGridView>("Egv_PlayNameList"), plans = G<DataGridView>("Egv_PlanList");
                // Picks the first play type and first play name, start index 5, cycle 2 and code
                // count 3, then rebuilds the plans.
                Click(types, 1, 0);
                Click(names, 1, 0);
                G<ComboBox>("Cbb_PlanExpect").SelectedIndex = 5;
                CommFunc.SetComboBoxSelectedIndex(G<ComboBox>("Cbb_Cycle"), "2");
                CommFunc.SetComboBoxSelectedIndex(G<ComboBox>("Cbb_CodeCount"), "3");
                G<Button>("Btn_PlanRefresh").PerformClick();
                CommFunc.SetComboBoxSelectedIndex(G<ComboBox>("Cbb_PlanTemplate"), "群发");
                List<ConfigurationStatus.Plan> list = G<List<ConfigurationStatus.Plan>>("PlanCellList");

                // One row per plan from the chosen start issue, of the chosen play, cycle and code count
                Assert.Equal(list.Count, plans.RowCount);
                // The assertion ties start index 5 of Cbb_PlanExpect to FilterList[25] and checks
                // that the first plan row begins with that issue followed by "-".
                Assert.StartsWith(CommFunc.SetExpectFormat(AppInfo.FilterList[25].Expect) + "-", (string)plans.Rows[0].Cells[0].Value);
                Assert.All(list, p => Assert.True(p.PlayName == (string)names.Rows[0].Cells[1].Value && p.Cycle == 2 && p.CurrentCycle <= 2 && p.NumberCount == 3));
                // The labels count the hits and misses the grid shows
                string results = string.Concat(Enumerable.Range(0, list.Count - 1).Select(i => (string)plans.Rows[i].Cells[3].Value));
                // The longest run of c is the longest piece left after splitting on the other
                // result. Example: "中中错中" split on '错' gives "中中" and "中", so the run is 2.
                Func<char, int> streak = c => results.Split(c == '中' ? '错' : '中').Max(s => s.Length);
                Assert.Equal(streak('中') + " 期", G<Label>("Lbl_LZValue").Text);
                Assert.Equal(streak('错') + " 期", G<Label>("Lbl_LGValue").Text);
                // Example: 3 hits out of 4 results gives "75.00%".
                Assert.Equal((100.0 * results.Count(c => c == '中') / results.Length).ToString("0.00") + "%", G<Label>("Lbl_ZJLValue").Text);
                // The text follows the template: its sign, its word for a running plan, its remark
                string text = G<TextBox>("Txt_PlanValue").Text;
                Assert.StartsWith("【计划】 ", text);
                Assert.Contains(" 3注 跟(", text);
                Assert.EndsWith("仅供参考", text);

                // Copying puts the newest plan's text on the clipboard, and x = 210 hits the bet
                // button, whose dialog shows the first plan's text.
                G<Button>("Btn_CopyPlan").PerformClick();
                Assert.Equal(list.Last().ValueString, Clipboard.GetText());
                Click(plans, 2, 0, 210);   // the button of the bet cell
                Assert.Contains(list[0].ValueString, dialogs.Last());
            });
        }

        [Theory]
        [InlineData(true)]   // local files
        [InlineData(false)]  // the server, through SQLData
        public void TemplatesAddCopySaveDeleteWithTheirChecks(bool pLocal)
        {
            // With the audit skipped, templates are stored as local .txt files; otherwise they go
            // through the fixture's templates.json.
            Settings("<IsSkipTemplateAudit>" + pLocal + "</IsSkipTemplateAudit>");
            Run(() =>
            {
                DataGridView grid = G<DataGridView>("Egv_TemplateList");
                G<TabControl>("Tab_Main").SelectedTab = G<TabPage>("Tap_Template");
                string file = pLocal ? JHAppWindow.TemplatePath + "新建模板1.txt" : Path.Combine(standIn.Dir, "templates.json");
                Func<string> saved = () => File.Exists(file) ? File.ReadAllText(file) : "";
                Action<string> button = n => G<Button>(n).PerformClick();
                button("Btn_AddTemplate");
                // Row 0 is the default template, so the new template lands in row 1, marked
                // pending.
                Assert.Equal("新建模板1|审核中...", grid.Rows[1].Cells[0].Value + "|" + grid.Rows[1].Cells[1].Value);
                button("Btn_SaveTemplate");
                // The first save is refused because the fields are empty. The second is refused
                // because it reuses the default template's name.
                Assert.Contains("不能为空！", dialogs.Last());
                foreach (string n in new[] { "Sign", "Run", "Yes", "No", "Remark" }) G<TextBox>("Txt_Template" + n).Text = "值" + n;
                G<TextBox>("Txt_TemplateName").Text = "默认模板";
                button("Btn_SaveTemplate");
                Assert.Contains("该模板名称已经存在！", dialogs.Last());
                G<TextBox>("Txt_TemplateName").Text = "新建模板1";
                button("Btn_SaveTemplate");
                Assert.Contains("保存成功！", dialogs.Last());
                Assert.Contains("值Remark", saved());
                // A local save is approved at once, while a server save stays pending.
                Assert.Equal(pLocal ? "审核通过" : "审核中...", grid.Rows[1].Cells[1].Value);

                button("Btn_CopyTemplate");
                // Locally, a copy gets the suffix "副本1". The server allows only one custom
                // template and answers with a dialog.
                if (pLocal) Assert.Equal("新建模板1副本1", grid.Rows[2].Cells[0].Value);
                else Assert.Contains("目前只支持增加一个自定义模版！", dialogs.Last());

                grid.CurrentCell = grid.Rows[1].Cells[0];
                button("Btn_DeleteTemplate");
                Assert.Contains("删除成功！", dialogs.Last());
                Assert.DoesNotContain("新建模板1", saved());
                // After the delete, the local grid still holds the default template and the copy,
                // and the server grid holds only the default.
                Assert.Equal(pLocal ? 2 : 1, grid.RowCount);
                if (!pLocal) return;

                // The copy in row 1 is saved once under its own name and then renamed, so only the
                // renamed file may remain.
                grid.CurrentCell = grid.Rows[1].Cells[0];
                button("Btn_SaveTemplate");
                G<TextBox>("Txt_TemplateName").Text = "改名模板";
                button("Btn_SaveTemplate");   // a rename leaves only the new name's file
                Assert.Equal(new[] { "改名模板.txt" }, Directory.GetFiles(JHAppWindow.TemplatePath).Select(Path.GetFileName));
            });
        }

        [Fact]
        public void NoticesAdsAndScrollingText()
        {
            // The file name is AppEnName plus "Notice.txt". Each bracketed heading starts an
            // entry, so two headings give the two rows waited for below.
            File.WriteAllText(Path.Combine(standIn.Dir, "notices", "mainwindow-testsNotice.txt"), "[更新]\r\n第一条\r\n[说明]\r\n第二条");
            // An 8 x 8 image in the gg folder, listed in ImageLinkDic, gives the picture switcher
            // exactly one image.
            using (Bitmap b = new Bitmap(8, 8)) b.Save(Path.Combine(standIn.Dir, "gg", "ad.png"));
            Settings(Hide + "<ScrollText>欢迎使用</ScrollText><ImageLinkDic><Item Key=\"ad.png\" Value=\"http://127.0.0.1/\"/></ImageLinkDic>");
            Run(() =>
            {
                DataGridView notices = G<DataGridView>("Egv_NoticeList");
                Until(() => notices.RowCount == 2);
                Assert.True(G<Panel>("Pnl_DataBottom1").Visible);
                Click(notices, 0, 1);
                Assert.StartsWith("说明|说明|第二条|", dialogs.Last());
                Assert.Single(G<PictureSwitch>("Piw_Main").ImageList);
                Assert.Equal("欢迎使用", G<ScrollingText>("Sct_Notice").ScrollText);
                Assert.True(G<Panel>("Pnl_Scroll").Visible);
            });
        }

        [Theory]
        [InlineData("", false)]
        [InlineData("帐号已停用", true)]
        public void HeartbeatClosesTheWindowForARefusedAccount(string pState, bool pClosed)
        {
            Settings("");
            Run(() =>
            {
                // The account state on the server changes after start-up, and calling WebData runs
                // one heartbeat at once rather than waiting for its timer.
                Users(pState);
                Call(w, "WebData");
                Assert.Equal(pClosed, w.IsDisposed);
                Assert.Equal(pClosed, dialogs.Last().Contains("帐号状态异常，软件即将关闭：帐号已停用"));
            });
        }

        [Fact]
        public void TrayCloseRestoreAndExitSaveTheSettingsForTheNextStart()
        {
            Settings(Hide);
            Run(() =>
            {
                NotifyIcon tray = G<NotifyIcon>("Nic_Hint");
                G<NumericUpDown>("Nm_DataExpect").Value = 30;
                // With close-to-minimise ticked, Close hides the window and shows the tray icon.
                // Menu item 0 brings the window back, and item 2 exits after the question is
                // answered Yes.
                G<CheckBox>("Ckb_CloseMin").Checked = true;
                w.Close();
                Assert.True(!w.Visible && tray.Visible);
                tray.ContextMenuStrip.Items[0].PerformClick();   // 显示主窗体
                Assert.True(w.Visible && !tray.Visible);
                ComboBox lottery = G<ComboBox>("Cbb_Lottery");
                lottery.SelectedIndex = lottery.Items.IndexOf("新疆时时彩");
                tray.ContextMenuStrip.Items[2].PerformClick();   // 退出程序, after the question
                Assert.Contains("是否要退出软件？", dialogs.Last());
                Assert.True(w.IsDisposed);
            });
            // The second Run is a fresh start in the same test, with the registry key left in
            // place, so it must read back the lottery, draw count and checkbox saved on exit.
            Run(() =>
            {
                Assert.Equal("XJSSC", AppInfo.Current.Lottery.ID);
                Assert.Equal(30, G<NumericUpDown>("Nm_DataExpect").Value);
                Assert.True(G<CheckBox>("Ckb_CloseMin").Checked);
            });
        }
    }
}

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Threading;
using System.Windows.Forms;
using ConfigurationStatus;
using IntelligentPlanning;
using IntelligentPlanning.CustomControls;
using Xunit;

namespace Tests.DataServer
{
    /// <summary>
    /// The data-server stand-in (stubs/data-server/server.py) on a free loopback port, with a temp data folder
    /// </summary>
    public class StandIn : IDisposable
    {
        /// <summary>
        /// A folder name made unique per fixture under the temp path, so runs never share data
        /// files.
        /// </summary>
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "dataserver-tests-" + Path.GetRandomFileName());
        public readonly int Port;
        readonly List<Process> servers = new List<Process>();

        /// <summary>
        /// CallerFilePath is filled in at compile time with this source file's path, so going two
        /// folders up from tests/DataServer reaches the folder that holds stubs/.
        /// </summary>
        static string Repo([CallerFilePath] string pFile = "") => Path.GetFullPath(Path.Combine(Path.GetDirectoryName(pFile), "..", ".."));

        public StandIn()
        {
            // The draws folder must exist before ServerDraws writes draw files into it.
            Directory.CreateDirectory(Path.Combine(Dir, "draws"));
            // Four accounts: "test" with an active time far in the future and QQSend set, "agent"
            // with Agent set, "stopped" with a State, and "old" with an active time in the past;
            // the login tests expect answers that match these records.
            File.WriteAllText(Path.Combine(Dir, "users.json"), "[{\"ID\":\"test\",\"Password\":\"123\",\"AppName\":\"JHApp\",\"Type\":\"试用\",\"ActiveTime\":\"2099-12-31\",\"QQSend\":true}," +
                "{\"ID\":\"agent\",\"Password\":\"123\",\"AppName\":\"JHApp\",\"Agent\":true},{\"ID\":\"stopped\",\"Password\":\"123\",\"State\":\"帐号已停用\"}," +
                "{\"ID\":\"old\",\"Password\":\"123\",\"ActiveTime\":\"2020-01-01\"}]");
            Port = Start("data-server", "--data \"" + Dir + "\"");
        }

        // stubs/<pStub>/server.py with --port 0: the port it picked
        protected int Start(string pStub, string pArgs)
        {
            Process server = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(Repo(), "stubs", pStub, "server.py") + "\" --port 0 " + pArgs)
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            servers.Add(server);
            // Redirected standard error is read asynchronously and thrown away, so a full pipe
            // buffer cannot block the child process.
            server.ErrorDataReceived += (s, e) => { };
            server.BeginErrorReadLine();
            return int.Parse(server.StandardOutput.ReadLine().Split(' ')[1]);
        }

        public void Dispose()
        {
            servers.ForEach(t => t.Kill());
            Directory.Delete(CommFunc.getApplicationDataPath(), true);
            Directory.Delete(Dir, true);
        }
    }

    public class DataServerTests : IClassFixture<StandIn>, IDisposable
    {
        /// <summary>
        /// Binding flags that let reflection reach non-public instance members.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        /// <summary>
        /// The program assembly, found through AppInfo, is used to look up its internal types by
        /// name.
        /// </summary>
        static readonly Assembly Lib = typeof(AppInfo).Assembly;
        readonly StandIn standIn;
        readonly string history;

        public DataServerTests(StandIn pStandIn)
        {
            standIn = pStandIn;
            // Load is called with watching off, so no watched file is configured unless a test
            // asks for one.
            Load(standIn.Port, false);
            Directory.CreateDirectory(CommFunc.getApplicationDataPath());
            // The local CQSSC history that Refresh writes; it is deleted so each test starts
            // without it.
            history = CommFunc.getApplicationDataPath() + "CQSSC.txt";
            if (File.Exists(history)) File.Delete(history);
            File.Delete(Path.Combine(standIn.Dir, "refused.txt"));
            File.Delete(Path.Combine(standIn.Dir, "templates.json"));
        }

        public void Dispose()
        {
            // These AppInfo values are static and outlive each test, so the ones the tests set are
            // put back.
            AppInfo.IsHaveGJ = AppInfo.IsGetWebLocally = AppInfo.IsPassApp = false;
            AppInfo.WatcherFile = "";
        }

        // The settings as the program loads them: the data server, the app names, the watched file
        internal static void Load(int pPort, bool pWatch)
        {
            // Writes a configuration whose ServerGGUrl and OpenDataUrl both point at the given
            // port, loads it and deletes the file.
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "<Configuration><AppEnName>dataserver-tests</AppEnName><DataAppName>JHApp</DataAppName><ServerGGUrl>http://127.0.0.1:" + pPort + "/</ServerGGUrl><Setting><OpenDataUrl>http://127.0.0.1:" + pPort +
                "/</OpenDataUrl><WatcherOpenData>" + pWatch + "</WatcherOpenData></Setting></Configuration>");
            Assert.True(CommFunc.LoadConfiguration(file));
            File.Delete(file);
            // A new LotteryStatus for CQSSC alone replaces any per-lottery state an earlier test
            // left behind.
            AppInfo.Current = new LotteryStatus(new List<string> { "CQSSC" });
        }

        /// <summary>
        /// Binds an ephemeral loopback port, reads its number, then stops listening, so the
        /// configuration points at a port where nothing listens.
        /// </summary>
        static void ServerDown()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            Load(((IPEndPoint)l.LocalEndpoint).Port, false);
            l.Stop();
        }

        /// <summary>
        /// Lines are written in the order given; the tests pass the newest issue first.
        /// </summary>
        void ServerDraws(params int[] pIssues) => File.WriteAllLines(Path.Combine(standIn.Dir, "draws", "CQSSC.txt"), Lines(pIssues));

        /// <summary>
        /// Issue 7 gives a line ending in "-007\t00777", and issue 10 one ending in "-010\t01110"
        /// (10 × 111 padded to five digits).
        /// </summary>
        static string[] Lines(params int[] pIssues) => pIssues.Select(i => string.Format("20261214-{0:000}\t{1:00000}", i, i * 111)).ToArray();

        // A DownData (RefreshExpect 5) of a MainThread whose threads are not started; pSingle is SingleMode (after the first load)
        internal static object NewDownData(bool pSingle)
        {
            // GetUninitializedObject creates the MainThread without running its constructor, so
            // none of its threads start; only openSingle is set.
            object thread = FormatterServices.GetUninitializedObject(Lib.GetType("IntelligentPlanning.WorkThread.MainThread"));
            thread.GetType().GetField("openSingle").SetValue(thread, pSingle);
            // Any lets Activator find a non-public constructor; the arguments are the thread, the
            // lottery, 5 and 100.
            return Activator.CreateInstance(Lib.GetType("IntelligentPlanning.WorkThread.DownData"), Any, null, new object[] { thread, LotteryType.CQSSC, 5, 100 }, null);
        }

        // DownData.Refresh as MainThread runs it: the lines reach AppInfo.RefreshList through Program.MainApp
        internal static bool Refresh(object pDownData, out List<string> pShown)
        {
            // shown stays null unless RefreshList is called, which the refusal tests check.
            List<string> shown = null;
            Form main = Program.MainApp;
            using (Form form = new Form())
            {
                // Reading Handle creates the window handle, which a Form needs before calls can be
                // marshalled onto it.
                IntPtr handle = form.Handle;
                Program.MainApp = form;
                AppInfo.RefreshList = (list, type) => shown = new List<string>(list);
                bool result = (bool)pDownData.GetType().GetMethod("Refresh").Invoke(pDownData, null);
                // The real MainApp is put back before the temporary form is disposed at the end of
                // the using block.
                Program.MainApp = main;
                pShown = shown;
                return result;
            }
        }

        [Fact]
        public void FirstLoadThenIncrementalMerge()
        {
            // First load: the server has 8 issues but RefreshExpect is 5, so only the newest 5 (8
            // down to 4) are shown and written to the history.
            ServerDraws(8, 7, 6, 5, 4, 3, 2, 1);
            object downData = NewDownData(false);
            Assert.True(Refresh(downData, out List<string> shown));
            Assert.Equal(Lines(8, 7, 6, 5, 4), shown);
            Assert.Equal(shown, File.ReadAllLines(history));

            // In single mode the new issues 10 and 9 are added to the front of the 8–4 history,
            // giving 10 down to 4.
            ServerDraws(10, 9, 8, 7, 6, 5, 4, 3, 2, 1);
            downData = NewDownData(true);
            Assert.True(Refresh(downData, out shown));
            Assert.Equal(Lines(10, 9, 8, 7, 6, 5, 4), shown);
            Assert.False(Refresh(downData, out shown)); // nothing newer: "" in a cyclic refresh
            Assert.Equal(Lines(10, 9, 8, 7, 6, 5, 4), File.ReadAllLines(history));
        }

        [Theory]
        [InlineData(new[] { 6 }, true, new[] { 6, 5, 4, 3, 2, 1 })]     // the next issue joins the history
        [InlineData(new[] { 9 }, true, new[] { 9 })]                    // one line after a gap replaces it
        [InlineData(new[] { 11, 10, 9, 8, 7 }, true, new[] { 11, 10, 9, 8, 7 })] // RefreshExpect lines with no overlap replace it
        [InlineData(new[] { 8, 7 }, false, new[] { 5, 4, 3, 2, 1 })]   // fewer lines after a gap are refused
        public void GapIsCheckedByCheckExpect(int[] pServer, bool pResult, int[] pHistory)
        {
            // Every case starts from a history of issues 5 down to 1.
            File.WriteAllLines(history, Lines(5, 4, 3, 2, 1));
            ServerDraws(pServer);
            Assert.Equal(pResult, Refresh(NewDownData(true), out _));
            Assert.Equal(Lines(pHistory), File.ReadAllLines(history));
        }

        [Theory]
        [InlineData(true)]   // the server answers "-1" for a refused app
        [InlineData(false)]  // the server is down
        public void RefusedAppOrServerDownLeavesTheHistory(bool pRefused)
        {
            File.WriteAllLines(history, Lines(5, 4, 3, 2, 1));
            ServerDraws(7, 6, 5);
            if (pRefused) File.WriteAllText(Path.Combine(standIn.Dir, "refused.txt"), "JHApp\n");
            else ServerDown();
            // The refused case uses first-load mode and the server-down case uses single mode, so
            // both modes are shown to leave the history alone.
            Assert.False(Refresh(NewDownData(!pRefused), out List<string> shown));
            Assert.Null(shown);
            // IsPassApp is set only by the server's refusal, not by a failed connection.
            Assert.Equal(pRefused, AppInfo.IsPassApp);
            Assert.Equal(Lines(5, 4, 3, 2, 1), File.ReadAllLines(history));
        }

        [Fact]
        public void WatchedFileIsReadInsteadOfTheServer()
        {
            ServerDraws(9, 8, 7, 6, 5);
            // Reloading with watching on configures the watched file and sets IsHaveGJ.
            Load(standIn.Port, true);
            object downData = NewDownData(true);
            // The watched OpenCode folder sits beside the parent of the dll's folder; the finally
            // block deletes it.
            string folder = Path.Combine(Directory.GetParent(CommFunc.getDllPath()).FullName, "OpenCode");
            try
            {
                Assert.Equal(Path.Combine(folder, "CQSSC.txt"), AppInfo.WatcherFile);
                Assert.True(AppInfo.IsHaveGJ);
                Assert.True(Refresh(downData, out _) == false && !File.Exists(history)); // no file yet, and no server
                AppInfo.Current.Lottery.IsLoadServerData = true;                      // data shown: wait for the watcher
                File.WriteAllLines(AppInfo.WatcherFile, Lines(4, 3, 2, 1, 0));
                // Polls for up to 100 × 100 ms = 10 s until the watcher flags the written file.
                for (int i = 0; i < 100 && !AppInfo.IsGetWebLocally; i++) Thread.Sleep(100);
                Assert.True(AppInfo.IsGetWebLocally);
                Assert.True(Refresh(downData, out List<string> shown));
                Assert.Equal(Lines(4, 3, 2, 1, 0), shown);
                // Refresh clears the flag once it has read the watched file.
                Assert.False(AppInfo.IsGetWebLocally);
            }
            finally
            {
                // Runs even when an assertion fails, so the flag and the watched folder do not
                // leak into later tests.
                AppInfo.Current.Lottery.IsLoadServerData = false;
                Directory.Delete(folder, true);
            }
        }

        [Theory]
        [InlineData("test", "123", false, "")]
        [InlineData("test", "bad", false, "帐号或密码错误")]
        [InlineData("stopped", "123", false, "帐号已停用")]
        [InlineData("old", "123", false, "帐号已过期")]
        [InlineData("test", "123", true, "该帐号不是代理帐号")]
        [InlineData("agent", "123", true, "")]
        public void UserAndAgentLogin(string pID, string pPassword, bool pAgent, string pResult)
        {
            SCAccountData account = new SCAccountData();
            // The agent or the user login is chosen by pAgent; an empty answer means success.
            Assert.Equal(pResult, pAgent ? SQLData.DLUserLogin(account, pID, pPassword) : SQLData.UserLogin(account, pID, pPassword));
            // account.ID is filled in only on success and stays empty on every refusal.
            Assert.Equal(pResult == "" ? pID : "", account.ID);
            // A successful user login copies the "test" record's AppName, Type, active time and
            // QQSend, and leaves a RandomNum of length 4.
            if (pResult == "" && !pAgent)
                Assert.Equal(new object[] { "JHApp", SCAccountType.试用, "2099-12-31", true, 4 },
                    new object[] { account.AppName, account.Type, account.ActiveTimeString, account.QQSend, account.RandomNum.Length });
        }

        [Fact]
        public void LoginUniqueChangesWithALoginElsewhere()
        {
            // Two accounts that log in as the same user, as from two places.
            SCAccountData here = new SCAccountData(), there = new SCAccountData();
            SQLData.UserLogin(here, "test", "123");
            Assert.Equal(here.LoginUnique, SQLData.GetUserLoginUnique(here));
            SQLData.UserLogin(there, "test", "123");
            // After the second login, the server's LoginUnique for the user no longer matches the
            // first account's.
            Assert.NotEqual(here.LoginUnique, SQLData.GetUserLoginUnique(here));
        }

        [Theory]
        [InlineData("test", "")]
        [InlineData("stopped", "帐号已停用")]
        [InlineData("nobody", "帐号不存在")]
        public void UserStateAndOnline(string pID, string pState)
        {
            Assert.Equal(pState, SQLData.CheckUserState(pID));
            // UpdataUserOnLine is true for each existing ID, the stopped one included, and false
            // only for an unknown ID.
            Assert.Equal(pID != "nobody", SQLData.UpdataUserOnLine(new SCAccountData() { ID = pID }));
        }

        [Fact]
        public void ServerDownGivesNoStateAndNoLogin()
        {
            ServerDown();
            Assert.Equal("", SQLData.CheckUserState("stopped")); // the heartbeat does not close the app when offline
            Assert.Equal("无法连接服务器，请稍后再试！", SQLData.UserLogin(new SCAccountData(), "test", "123"));
        }

        /// <summary>
        /// The Remark holds CRLF and "&amp;=+" so the round trip through the server is checked;
        /// test 263 expects these characters back unchanged.
        /// </summary>
        static Template NewTemplate(string pName) => new Template() { Name = pName, Sign = "【计划】", Remark = "第一行\r\n&=+", IsPlanUp = true, ViewYesRate = false, Audit = "审核中..." };

        [Fact]
        public void AddTemplateRowReturnsANewIDAndRefusesADuplicate()
        {
            // A new row answers with an ID that CheckResponseText accepts.
            string id = SQLData.AddTemplateRow("test", NewTemplate("模板1"));
            Assert.True(CommFunc.CheckResponseText(id));
            // The same name under another user is not answered with the first row's ID; only the
            // same user's duplicate is refused with the message below.
            Assert.NotEqual(id, SQLData.AddTemplateRow("agent", NewTemplate("模板1")));
            Assert.Equal("该模板名称已经存在！", SQLData.AddTemplateRow("test", NewTemplate("模板1")));
            Assert.Equal("帐号不存在", SQLData.AddTemplateRow("nobody", NewTemplate("模板2")));
        }

        [Fact]
        public void GetTemplateListAddsTheUsersTemplatesAfterTheDefault()
        {
            string id = SQLData.AddTemplateRow("test", NewTemplate("模板1"));
            SQLData.AddTemplateRow("agent", NewTemplate("别人的"));
            SCAccountData account = new SCAccountData() { ID = "test" };
            // A default template placeholder comes first; GetTemplateList adds the user's rows
            // after it and leaves out the agent's row, which gives a count of 2.
            account.TemplateList.Add(new Template());
            SQLData.GetTemplateList(account);
            Template t = account.TemplateList.Last();
            Assert.Equal(2, account.TemplateList.Count);
            // The row comes back with UserID and AppName filled in and IsSave set.
            Assert.Equal(new object[] { id, "test", "JHApp", "模板1", "【计划】", "第一行\r\n&=+", true, false, "审核中...", true },
                new object[] { t.ID, t.UserID, t.AppName, t.Name, t.Sign, t.Remark, t.IsPlanUp, t.ViewYesRate, t.Audit, t.IsSave });
        }

        [Fact]
        public void GetAllTemplateListIsOneAppsTemplates()
        {
            SQLData.AddTemplateRow("test", NewTemplate("模板1"));
            SQLData.AddTemplateRow("agent", new Template() { Name = "其他软件", AppName = "CXGJH" });
            Assert.Equal(new[] { "模板1" }, SQLData.GetAllTemplateList("JHApp").Select(t => t.Name));
            // An empty app name lists the templates of all apps.
            Assert.Equal(2, SQLData.GetAllTemplateList("").Count);
        }

        [Fact]
        public void UpdataTemplateRowChangesTheUsersOwnRow()
        {
            Template t = NewTemplate("模板1");
            t.ID = SQLData.AddTemplateRow("test", t);
            t.Audit = "审核通过";
            // Another user cannot update the row; the owner's update answers "1".
            Assert.Equal("模板不存在", SQLData.UpdataTemplateRow("agent", t));
            Assert.Equal("1", SQLData.UpdataTemplateRow("test", t));
            Assert.Equal("审核通过", SQLData.GetAllTemplateList("JHApp")[0].Audit);
        }

        [Fact]
        public void DeleteTemplateRowIsTrueOnce()
        {
            Template t = NewTemplate("模板1");
            t.ID = SQLData.AddTemplateRow("test", t);
            Assert.True(SQLData.DeleteTemplateRow(t));
            // The second delete finds no row and gives false.
            Assert.False(SQLData.DeleteTemplateRow(t));
            Assert.Empty(SQLData.GetAllTemplateList(""));
        }

        [Fact]
        public void NoticesTypeNamesAndAdsComeFromItsFolder()
        {
            Directory.CreateDirectory(Path.Combine(standIn.Dir, "notices"));
            Directory.CreateDirectory(Path.Combine(standIn.Dir, "webdata"));
            Directory.CreateDirectory(Path.Combine(standIn.Dir, "gg"));
            // The notice file is named by cAppEnName plus "Notice".
            File.WriteAllText(Path.Combine(standIn.Dir, "notices", "dataserver-testsNotice.txt"), "[更新]\n内容\n"); // a tester's LF file goes out CRLF
            File.WriteAllText(Path.Combine(standIn.Dir, "webdata", "TypeName.txt"), "JHApp:JHApp-智能计划");
            // Two tab-separated ad entries, the second naming an image that does not exist, so
            // only one image is loaded.
            File.WriteAllText(Path.Combine(standIn.Dir, "gg", "OpenData.txt"), "ad.png\thttp://127.0.0.1/a\r\nmissing.png\thttp://127.0.0.1/b\r\n");
            // A 4 × 3 bitmap, so the loaded image's size shows that this file was the one read.
            using (Bitmap bmp = new Bitmap(4, 3)) bmp.Save(Path.Combine(standIn.Dir, "gg", "ad.png"), ImageFormat.Png);
            Assert.Equal("[更新]\r\n内容\r\n", CommFunc.GetNotice(AppInfo.cAppEnName + "Notice"));
            Assert.Equal("JHApp:JHApp-智能计划", HttpLibrary.HttpHelper.GetWebData("TypeName", ""));
            using (PictureSwitch box = new PictureSwitch())
            {
                CommFunc.LoadGGConfiguration("OpenData", new List<PictureSwitch> { box });
                Assert.Equal(new Size(4, 3), box.ImageList.Single().Size);
            }
        }
    }
}

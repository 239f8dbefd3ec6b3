/*
 * Runs each RGJHWindow test on a new STA thread, since WinForms windows need one. The window is
 * created first, then AppInfo.Current is set and the test body runs inside the using block. An
 * exception on that thread is stored and rethrown on the test thread so xunit sees it. One test
 * pushes draws through AppInfo.RefreshList and reads the tray icon; the other sets probation hours
 * and account type, then calls the private CheckUserLogin.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ConfigurationStatus;
using IntelligentPlanning;
using Xunit;

namespace Tests.RGJH
{
    public class RGJHWindowTests
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// A new RGJHWindow (it joins the AppInfo delegates) on an STA thread, as the program's UI thread
        /// </summary>
        static void RunWindow(Action<RGJHWindow> pTest)
        {
            // An exception on another thread would not fail the test, so it is kept here.
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                try
                {
                    using (RGJHWindow w = new RGJHWindow())
                    {
                        AppInfo.Current = new LotteryStatus(new List<string>() { "CQSSC" });
                        pTest(w);
                    }
                }
                catch (Exception ex) { error = ex; }
            });
            // SetApartmentState must come before Start; calling it on a started thread throws.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            // ToString keeps the original stack trace in the message of the new exception.
            if (error != null) throw new Exception(error.ToString());
        }

        [Fact]
        public void DrawsFromTheWorkThreadShowTheNewestInTheTray()
        {
            RunWindow(w =>
            {
                // Newest first: the tray text uses the first line, issue 20261214-030 with 13579.
                AppInfo.RefreshList(new List<string>() { "20261214-030\t13579", "20261214-029\t24680" }, LotteryType.CQSSC);

                NotifyIcon hint = (NotifyIcon)typeof(RGJHWindow).GetField("Nic_Hint", Any).GetValue(w);
                Assert.True(hint.Visible);
                Assert.Equal("重庆时时彩 第20261214-030期开奖号码为：13579", hint.Text);
                Assert.Equal(2, AppInfo.DataList.Count);
                // Hidden so the icon does not stay in the tray after the window is disposed.
                hint.Visible = false;
            });
        }

        // The probation rule behind the sibling-app button: a 试用 account is refused outside the hours
        [Theory]
        [InlineData(SCAccountType.试用, false, false)]
        [InlineData(SCAccountType.试用, true, true)]
        [InlineData(SCAccountType.FULL, false, true)]
        public void ProbationAccountsOnlyPassInsideTheHours(SCAccountType pType, bool pInside, bool pAllowed)
        {
            RunWindow(w =>
            {
                // Twelve hours from now, on the hour: at 09:xx it is "21:00". With both bounds set
                // to it, the window excludes the current time.
                string other = ((DateTime.Now.Hour + 12) % 24).ToString("00") + ":00";
                AppInfo.Account.Configuration.ProbationTime1 = pInside ? "00:00" : other;
                AppInfo.Account.Configuration.ProbationTime2 = pInside ? "23:59" : other;
                AppInfo.Account.LoginStatus = true;
                AppInfo.Account.Type = pType;
                try
                {
                    // Invoke returns the boxed bool, which Assert.Equal compares with pAllowed.
                    Assert.Equal(pAllowed, typeof(RGJHWindow).GetMethod("CheckUserLogin", Any).Invoke(w, new object[] { false, true }));
                }
                finally
                {
                    // AppInfo.Account is static, so type, login and probation hours are reset for
                    // later tests.
                    AppInfo.Account.LoadDefultData();
                    AppInfo.Account.Configuration.ProbationTime1 = AppInfo.Account.Configuration.ProbationTime2 = "";
                }
            });
        }
    }
}

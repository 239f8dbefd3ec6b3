/*
 * Checks that the settings file picks a platform adapter, that each adapter reads the draw list
 * and the next issue from the platform server, and that a failing platform falls back to the data
 * server. PlatformStandIn is an xunit class fixture, so one server pair is shared by every test in
 * the class. Each test instance reloads settings with no platform, clears the app's CQSSC.txt and
 * rewrites the shared draws file. Dispose clears static token and next-issue values, because
 * AppInfo and HttpHelper state is static and would carry into the next test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using ConfigurationStatus;
using HttpLibrary;
using IntelligentPlanning;
using IntelligentPlanning.WorkThread;
using Tests.DataServer;
using Xunit;

namespace Tests.Platforms
{
    /// <summary>
    /// The data-server stand-in and, on the same draw files, the platform stand-in (stubs/platform-server/server.py)
    /// </summary>
    public sealed class PlatformStandIn : StandIn
    {
        /// <summary>
        /// Port of the platform server; the inherited Port is the data server's and feeds
        /// OpenDataUrl in Load.
        /// </summary>
        public readonly int PlatformPort;

        public PlatformStandIn()
        {
            // Game "1" matches the LotteryPlatformMapping value Load writes, and the account
            // matches PlatformUser "test" and password "123456", so a load with "bad" fails the
            // platform login.
            File.WriteAllText(Path.Combine(Dir, "platform.json"), "{\"games\":{\"1\":\"CQSSC\",\"lottery_log\":\"CQSSC\"},\"account\":{\"username\":\"test\",\"password\":\"123456\"}}");
            // The folders are quoted so paths with spaces stay single arguments.
            PlatformPort = Start("platform-server", "--data \"" + Dir + "\" --draws \"" + Path.Combine(Dir, "draws") + "\"");
        }
    }

    public class PlatformTests : IClassFixture<PlatformStandIn>, IDisposable
    {
        /// <summary>
        /// Non-public members are included because GetOpenData and the form fields read here are
        /// not public.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        readonly PlatformStandIn standIn;

        public PlatformTests(PlatformStandIn pStandIn)
        {
            standIn = pStandIn;
            // Asserted here so a settings load that fails makes every test in the class fail.
            Assert.True(Load("", "123456", standIn.PlatformPort));
            // File.Delete throws DirectoryNotFoundException when the folder is missing, so the
            // folder is created first.
            Directory.CreateDirectory(CommFunc.getApplicationDataPath());
            File.Delete(CommFunc.getApplicationDataPath() + "CQSSC.txt");
            // Restores eight issues, newest first, because TheComputedNextIssueKeepsItsZeroPadding
            // overwrites this file; issue 40 becomes "<year>1214040\t16760" (40*7919 % 100000).
            File.WriteAllLines(Path.Combine(standIn.Dir, "draws", "CQSSC.txt"), Lines(40, 39, 38, 37, 36, 35, 34, 33));
        }

        public void Dispose()
        {
            // Resets static state so one adapter's login token or next issue cannot satisfy a
            // later test.
            HttpHelper.BetsTokenKey = HttpHelper.BetsTokenValue = "";
            AppInfo.NextExpect = "";
        }

        // Issues of this year (Cy adds the year to an issue without it), newest first
        static string[] Lines(params int[] pIssues) => pIssues.Select(i => string.Format("{0}1214{1:000}\t{2:00000}", DateTime.Now.Year, i, i * 7919 % 100000)).ToArray();

        // The settings as the program loads them: the platform, its account and line, CQSSC mapped to the stand-in's game 1
        bool Load(string pPlatform, string pPassword, int pLinePort, string pLineHost = "127.0.0.1")
        {
            // The XML is built by concatenation, so platform and password values go in unescaped.
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "<Configuration><AppEnName>platform-tests</AppEnName><DataAppName>JHApp</DataAppName><Line>http://" + pLineHost + ":" + pLinePort + "</Line><Platform>" + pPlatform +
                "</Platform><PlatformUser>test</PlatformUser><PlatformPassword>" + pPassword + "</PlatformPassword><Setting><OpenDataUrl>http://127.0.0.1:" + standIn.Port +
                "/</OpenDataUrl><LotteryPlatformMapping><Item Key=\"CQSSC\" Value=\"1\" /></LotteryPlatformMapping></Setting></Configuration>");
            // Current is replaced after every load, whether or not it succeeded.
            bool result = CommFunc.LoadConfiguration(file);
            File.Delete(file);
            AppInfo.Current = new LotteryStatus(new List<string> { "CQSSC" });
            return result;
        }

        // The loaded adapter's own (internal) GetOpenData
        static bool GetOpenData(object pDownData) => (bool)AppInfo.PlatformUtility.GetType().GetMethod("GetOpenData", Any).Invoke(AppInfo.PlatformUtility, new[] { pDownData });

        /// <summary>
        /// Every adapter must return exactly the eight constructor lines in order and set
        /// NextExpect to issue 041, one past the newest, 040.
        /// </summary>
        [Theory]
        [InlineData("Cy")]
        [InlineData("Dzyl")]
        [InlineData("Ddyl")]
        [InlineData("Qiyi")]
        [InlineData("Xhui")]
        [InlineData("Fbao")]
        [InlineData("Fdyl")]
        [InlineData("Fdyl", "localhost")] // its login cookie set for the domain, .localhost
        [InlineData("Gaode")]
        [InlineData("Sund")]
        [InlineData("Tmyl3")]
        [InlineData("Tmyl")]
        [InlineData("V6")]
        public void AdapterFetchesDrawsAndNextIssue(string pPlatform, string pLineHost = "127.0.0.1")
        {
            // Expected next issue: the newest draw 040 plus one, under this year.
            string next = DateTime.Now.Year + "1214041";
            // V6 takes the next issue from v6.txt in the parent of the app folder
            string v6 = Path.Combine(new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory).Parent.FullName, "v6.txt");
            // Written before Load for every platform; the finally block removes it so no later
            // test sees it.
            File.WriteAllText(v6, "{\"CQSSC\":\"" + next + "\"}");
            try
            {
                Assert.True(Load(pPlatform, "123456", standIn.PlatformPort, pLineHost));
                object downData = DataServerTests.NewDownData(true);
                Assert.True(GetOpenData(downData));
                // DataList is read through reflection on whatever type NewDownData returns.
                Assert.Equal(Lines(40, 39, 38, 37, 36, 35, 34, 33), (List<string>)downData.GetType().GetField("DataList").GetValue(downData));
                Assert.Equal(next, AppInfo.NextExpect);
            }
            finally { File.Delete(v6); }
        }

        /// <summary>
        /// The expected value swaps the last three characters for "041": "20261214-040" gives
        /// "20261214-041", and "20261001040" gives "20261001041", keeping the 0 in "1001".
        /// </summary>
        [Theory]
        [InlineData("Sund")]
        [InlineData("Tmyl3")]
        [InlineData("Tmyl")]
        public void TheComputedNextIssueKeepsItsZeroPadding(string pPlatform)
        {
            Assert.True(Load(pPlatform, "123456", standIn.PlatformPort));
            // A dashed issue, and one whose second half starts with 0 (the 1st of October)
            foreach (string issue in new[] { "20261214-040", "20261001040" })
            {
                // A single draw line; the constructor restores the full file for the next test.
                File.WriteAllText(Path.Combine(standIn.Dir, "draws", "CQSSC.txt"), issue + "\t12345\n");
                Assert.True(GetOpenData(DataServerTests.NewDownData(true)));
                Assert.Equal(issue.Substring(0, issue.Length - 3) + "041", AppInfo.NextExpect);
            }
        }

        /// <summary>
        /// pUp false points the adapter at a closed port; true keeps the live server but sends a
        /// wrong password.
        /// </summary>
        [Theory]
        [InlineData("Dzyl", "123456", false)] // the stand-in is stopped
        [InlineData("Fdyl", "bad", true)]     // login refused
        [InlineData("Sund", "bad", true)]     // the token header refused
        [InlineData("Tmyl3", "bad", true)]    // login status 1
        public void AFailingPlatformFallsBackToTheDataServer(string pPlatform, string pPassword, bool pUp)
        {
            // Port 0 lets the OS pick a free port; stopping the listener leaves it closed, so
            // connections to it are refused.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int down = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            Assert.True(Load(pPlatform, pPassword, pUp ? standIn.PlatformPort : down));
            // The same data is still shown through the data server even though the platform
            // failed.
            Assert.True(DataServerTests.Refresh(DataServerTests.NewDownData(false), out List<string> shown));
            Assert.Equal(Lines(40, 39, 38, 37, 36), shown); // the server's first load: RefreshExpect (5) lines
        }

        [Fact]
        public void SettingsPickTheAdapter()
        {
            Assert.True(Load("Tmyl3", "123456", standIn.PlatformPort));
            PlatformUtilityBase utility = AppInfo.PlatformUtility;
            // Compared as arrays so one assert covers the adapter type, credentials and line URL.
            Assert.Equal(new object[] { typeof(Tmyl3Utility), "test", "123456", "http://127.0.0.1:" + standIn.PlatformPort },
                new object[] { utility.GetType(), utility.Username, utility.Password, utility.Line });
            Assert.False(Load("Nosuch", "123456", standIn.PlatformPort)); // a wrong code is a settings error
            // A failed load keeps the previous adapter instance, not a new or empty one.
            Assert.Same(utility, AppInfo.PlatformUtility);
            Assert.True(Load("", "123456", standIn.PlatformPort));       // no platform: the data server alone
            // An exact type check, so a subclass adapter would fail it.
            Assert.Equal(typeof(PlatformUtilityBase), AppInfo.PlatformUtility.GetType());
        }
    }
}

/*
 * Tests the launcher's update path against an HTTP server that runs inside the test process.
 * TestServer listens on a free loopback port under /plan/, logs each request path in Requests,
 * answers from Files by the last path segment or with 404, and can hold every response behind
 * Gate. Each LauncherTests instance clears two static online-version fields in CommFunc, builds an
 * UpdateHelper whose app and library URLs both point at the server, and removes the test library
 * file before and after the test. The tests cover version checks, downloading and unpacking the
 * library zip, the updater form's file list and downloads, and real launcher processes started
 * from temporary folders.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Reflection.Emit;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using StartupApp;
using StartupApp.UpdateApp;
using Xunit;

namespace Tests.Launcher
{
    /// <summary>Update server for the tests on 127.0.0.1: serves Files by file name; Gate holds requests until set.</summary>
    sealed class TestServer : IDisposable
    {
        readonly HttpListener mListener = new HttpListener();
        public readonly Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>();
        /// <summary>
        /// Starts open so requests pass through; Reset holds every response until Set.
        /// </summary>
        public readonly ManualResetEvent Gate = new ManualResetEvent(true);
        public readonly ConcurrentQueue<string> Requests = new ConcurrentQueue<string>();
        public readonly string Url;

        public TestServer()
        {
            // HttpListener prefixes must end with "/".
            Url = "http://127.0.0.1:" + FreePort() + "/plan/";
            mListener.Prefixes.Add(Url);
            mListener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    HttpListenerContext c;
                    // GetContext throws once Dispose closes the listener, which ends this loop.
                    try { c = mListener.GetContext(); } catch { return; }
                    // The path is logged as soon as the request arrives, before Gate, so a test
                    // sees a request that is being held.
                    Requests.Enqueue(c.Request.Url.AbsolutePath);
                    // Each response runs on the thread pool, so a held request does not stop
                    // others from being accepted.
                    ThreadPool.QueueUserWorkItem(_ =>
                    {
                        Gate.WaitOne();
                        // Only the last segment is used, so "/plan//tongyong/UpdateListPlan.xml"
                        // is answered from Files["UpdateListPlan.xml"].
                        if (Files.TryGetValue(c.Request.Url.AbsolutePath.Split('/').Last(), out byte[] data))
                        {
                            c.Response.ContentLength64 = data.Length;
                            c.Response.OutputStream.Write(data, 0, data.Length);
                        }
                        else
                            c.Response.StatusCode = 404;
                        c.Response.Close();
                    });
                }
            }) { IsBackground = true }.Start();
        }

        public static int FreePort()
        {
            // Port 0 makes the system choose a free port, which is read back and released.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>
        /// dllVersionAttr is raw attribute text with its leading space, such as "
        /// DllVersion=\"1.0\""; planAttr replaces it in the Plan list alone, and fileList goes
        /// unchanged inside UpdateFileList.
        /// </summary>
        public void Lists(string appVersion, string dllVersionAttr, string planAttr = null, string fileList = "")
        {
            Files["LHHCUpdateListGuaji.xml"] = Encoding.UTF8.GetBytes($"<AutoUpdater><LHHC Version=\"{appVersion}\"{dllVersionAttr} /></AutoUpdater>");
            Files["UpdateListPlan.xml"] = Encoding.UTF8.GetBytes($"<AutoUpdater><Plan Version=\"{appVersion}\"{planAttr ?? dllVersionAttr} UpdatePath=\"\"><UpdateFileList>{fileList}</UpdateFileList></Plan></AutoUpdater>");
        }

        /// <summary>
        /// Opening Gate first lets held workers answer before the listener closes.
        /// </summary>
        public void Dispose() { Gate.Set(); mListener.Close(); }
    }

    public class LauncherTests : IDisposable
    {
        const string Lib = "LauncherTestLib.dll";
        readonly TestServer mServer = new TestServer();
        readonly string mDir = CommFunc.getDllPath();
        readonly UpdateHelper mHelper;

        public LauncherTests()
        {
            // These static fields keep their values across tests in the process, so each test
            // starts with them empty.
            foreach (string name in new[] { "appVerOnline", "dllVerOnline" })
                typeof(CommFunc).GetField(name, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, "");
            mHelper = new UpdateHelper(mServer.Url, "tongyong", mServer.Url, "tongyong") { LibDllFileName = Lib };
            File.Delete(Path.Combine(mDir, Lib));
        }

        public void Dispose()
        {
            mServer.Dispose();
            File.Delete(Path.Combine(mDir, Lib));
        }

        /// <summary>
        /// Each entry gets three bytes, and a name ending in "/" becomes a folder entry; the bytes
        /// are read only after the archive is disposed, since ZipArchive writes its central
        /// directory then.
        /// </summary>
        static byte[] Zip(params string[] entries)
        {
            var ms = new MemoryStream();
            using (var zip = new ZipArchive(ms, ZipArchiveMode.Create))
                foreach (string e in entries)
                    using (var s = zip.CreateEntry(e).Open())
                        s.Write(new byte[] { 1, 2, 3 }, 0, 3);
            return ms.ToArray();
        }

        [Theory]
        [InlineData("2.6.5", true)]
        [InlineData("2.6.4", false)]
        public void NewerAppVersionIsFound(string listed, bool expected)
        {
            mServer.Lists(listed, "");
            // The expected answer depends on how the listed version compares with the running
            // app's version.
            Assert.Equal(expected, mHelper.CheckUpdateApp());
        }

        [Fact]
        public void UpdateAppStartsTheUpdaterWithItsArgumentLine()
        {
            // The updater and launcher are copied into the Update folder next to the test
            // binaries.
            string update = Directory.CreateDirectory(Path.Combine(mDir, "Update")).FullName;
            foreach (string f in new[] { "AutoUpdatePlus.exe", "StartupApp.exe" })
                File.Copy(Path.Combine(mDir, f), Path.Combine(update, f), true);
            mServer.Lists(AppInfo.currentVer, "");   // same version: the updater reads the list and closes
            CommFunc.UpdateApp("tongyong");
            // Waits up to 300 × 100 ms = 30 s for the first request.
            for (int i = 0; i < 300 && mServer.Requests.IsEmpty; i++)
                Thread.Sleep(100);
            Directory.Delete(update, true);
            // Exactly one request, for the Plan list; the double slash comes from the URL's
            // trailing "/" followed by "/tongyong/".
            Assert.Equal(new[] { "/plan//tongyong/UpdateListPlan.xml" }, mServer.Requests);
        }

        [Fact]
        public void MissingLibraryIsDownloadedWithProgressAndUnpacked()
        {
            mServer.Lists(AppInfo.currentVer, " DllVersion=\"1.0\"");
            // The zip is served under plan + listed version + ".zip".
            mServer.Files["plan1.0.zip"] = Zip(Lib);
            var progress = new List<int>();
            Assert.False(mHelper.ExistsLibFile());
            Assert.Equal("", mHelper.UpdateLibDll((text, value) => progress.Add(value)));
            Assert.True(mHelper.ExistsLibFile());
            // The last progress report is 100.
            Assert.Equal(100, progress.Last());
            // The downloaded zip is removed after unpacking.
            Assert.False(File.Exists(Path.Combine(mDir, "plan1.0.zip")));
        }

        [Theory]
        [InlineData(" DllVersion=\"1.0.0.0\"", true)]
        [InlineData(" DllVersion=\"0.0.0.0\"", false)]
        [InlineData("", false)]
        public void OlderLibraryNeedsUpdate(string dllVersionAttr, bool expected)
        {
            File.Copy(typeof(CommFunc).Assembly.Location, Path.Combine(mDir, Lib));   // assembly version 0.0.0.0
            mServer.Lists(AppInfo.currentVer, dllVersionAttr);
            Assert.Equal(expected, mHelper.CheckUpdateLib());
        }

        [Theory]
        [InlineData(true, "")]
        [InlineData(false, "")]                          // no DllVersion
        [InlineData(false, " DllVersion=\"1.0\"")]      // listed, but its zip is missing
        public void LibraryThatCannotBeHadGivesErrorText(bool serverDown, string planAttr)
        {
            mServer.Lists(AppInfo.currentVer, "", planAttr);
            // A URL on a freshly released port, where nothing listens.
            string down = "http://127.0.0.1:" + TestServer.FreePort() + "/plan/";
            var helper = serverDown ? new UpdateHelper(down, "tongyong", down, "tongyong") { LibDllFileName = Lib } : mHelper;
            // In all three cases the answer is a non-empty error and no library file is left
            // behind.
            Assert.NotEqual("", helper.UpdateLibDll(null));
            Assert.False(helper.ExistsLibFile());
        }

        [Fact]
        public void ZipEntryOutsideTheFolderIsSkipped()
        {
            mServer.Lists(AppInfo.currentVer, " DllVersion=\"1.0\"");
            // The second entry's path climbs above the unpack folder.
            mServer.Files["plan1.0.zip"] = Zip(Lib, "../LauncherTestEvil.txt");
            Assert.Equal("", mHelper.UpdateLibDll(null));
            Assert.True(mHelper.ExistsLibFile());
            // The folder above mDir is where that entry would have landed.
            Assert.False(File.Exists(Path.Combine(Path.GetDirectoryName(mDir), "LauncherTestEvil.txt")));
        }

        [Fact]
        public void ZipFoldersAreUnpackedIntoTheirFolders()
        {
            mServer.Lists(AppInfo.currentVer, " DllVersion=\"1.0\"");
            // A folder entry and a file two levels deep, whose folders must be created.
            mServer.Files["plan1.0.zip"] = Zip(Lib, "LauncherTestDir/", "LauncherTestDir/x86/a.dll");
            Assert.Equal("", mHelper.UpdateLibDll(null));
            Assert.True(File.Exists(Path.Combine(mDir, "LauncherTestDir", "x86", "a.dll")));
            Directory.Delete(Path.Combine(mDir, "LauncherTestDir"), true);
        }

        [Fact]
        public void UpdaterShowsVersionsAndDownloadsListedFiles()
        {
            string app = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            File.WriteAllText(Path.Combine(app, "keep.txt"), "old");
            File.WriteAllText(Path.Combine(app, "data.txt"), "old");
            // data.txt (Replace true) is overwritten, keep.txt (Replace false, present) is kept,
            // and new.txt (Replace false, absent) is fetched, so only data.txt and new.txt are
            // downloaded.
            mServer.Lists("2.6.5", "", null, "<File FileName=\"data.txt\" Replace=\"true\" /><File FileName=\"keep.txt\" Replace=\"false\" /><File FileName=\"new.txt\" Replace=\"false\" />");
            mServer.Files["data.txt"] = mServer.Files["new.txt"] = Encoding.UTF8.GetBytes("new");
            // One argument: launcher path, app name, current version, list base URL and list file
            // name, separated by "|".
            var form = new FrmAutoUpdate(new[] { string.Join("|", Path.Combine(app, "StartupApp.exe"), "Plan", "2.6.4", mServer.Url + "/tongyong/", "UpdateListPlan.xml") });
            // FrmAutoUpdate_Load takes a sender and EventArgs; DownAppFileMain takes no arguments.
            Func<string, object> call = name => typeof(FrmAutoUpdate).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, name == "DownAppFileMain" ? null : new object[] { form, EventArgs.Empty });
            call("FrmAutoUpdate_Load");
            Assert.Contains("2.6.4", form.Controls.Find("Lbl_Version1", true)[0].Text);
            Assert.Contains("2.6.5", form.Controls.Find("Lbl_Version2", true)[0].Text);
            Assert.Equal(new[] { "data.txt", "new.txt" }, form.DownFileList);
            Assert.True((bool)call("DownAppFileMain"));
            Assert.Equal(new[] { "new", "old", "new" }, new[] { "data.txt", "keep.txt", "new.txt" }.Select(f => File.ReadAllText(Path.Combine(app, f))));
            Directory.Delete(app, true);
        }

        /// <summary>A launcher folder: StartupApp.exe and its settings pointing at the test server.</summary>
        string LauncherFolder()
        {
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            // The launcher assembly is copied as StartupApp.exe, and its settings point both
            // update URLs at the test server.
            File.Copy(typeof(CommFunc).Assembly.Location, Path.Combine(dir, "StartupApp.exe"));
            File.WriteAllText(Path.Combine(dir, "StartupApp.exe.config"), $"<configuration><appSettings><add key=\"appUpdateUrl\" value=\"{mServer.Url}\" /><add key=\"dllUpdateUrl\" value=\"{mServer.Url}\" /></appSettings></configuration>");
            return dir;
        }

        static Process Start(string dir) => Process.Start(new ProcessStartInfo(Path.Combine(dir, "StartupApp.exe")) { UseShellExecute = false, WorkingDirectory = dir });

        [Fact]
        public void LauncherRunsTheLibraryEntry()
        {
            string dir = LauncherFolder();
            // The library file: a [DisplayName] type whose [DisplayName] method (string[], Form) ends the process with 42.
            var ab = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("LauncherTestEntry"), AssemblyBuilderAccess.Save, dir);
            var tb = ab.DefineDynamicModule("LauncherTestEntry", "IntelligentPlanning.dll").DefineType("Entry", TypeAttributes.Public);
            // DisplayName with an empty string is set on both the type and the method.
            var display = new CustomAttributeBuilder(typeof(DisplayNameAttribute).GetConstructor(new[] { typeof(string) }), new object[] { "" });
            tb.SetCustomAttribute(display);
            var mb = tb.DefineMethod("Run", MethodAttributes.Public | MethodAttributes.Static, typeof(Form), new[] { typeof(string[]), typeof(Form) });
            mb.SetCustomAttribute(display);
            var il = mb.GetILGenerator();
            // Pushes 42, calls Environment.Exit, then returns null as the Form; an exit code of 42
            // shows the launcher invoked this method.
            il.Emit(OpCodes.Ldc_I4, 42);
            il.Emit(OpCodes.Call, typeof(Environment).GetMethod("Exit"));
            il.Emit(OpCodes.Ldnull);
            il.Emit(OpCodes.Ret);
            tb.CreateType();
            // Saved under the library name the launcher loads from its own folder.
            ab.Save("IntelligentPlanning.dll");
            mServer.Lists(AppInfo.currentVer, "");
            Process p = Start(dir);
            // Allows 30 s for the launcher to reach the entry and exit.
            Assert.True(p.WaitForExit(30000));
            Assert.Equal(42, p.ExitCode);
            Directory.Delete(dir, true);
        }

        [Fact]
        public void SecondCopyFromTheSameFolderIsRefused()
        {
            string dir = LauncherFolder();
            mServer.Gate.Reset();   // the first copy waits at its update check
            Process first = Start(dir);
            // Waits up to 20 s for the first copy's held request, so the first copy is running
            // before the second starts.
            for (int i = 0; i < 200 && mServer.Requests.IsEmpty; i++)
                Thread.Sleep(100);
            Process second = Start(dir);
            Assert.True(second.WaitForExit(30000));
            // Only the first copy reached the server; the second exited without an update check.
            Assert.Single(mServer.Requests);
            // The first copy is still waiting on the closed Gate, so it is killed.
            first.Kill();
            first.WaitForExit();
            Directory.Delete(dir, true);
        }
    }
}

/*
 * Checks a server for newer versions of the program and its main library, then downloads and
 * installs them. Version lookups fetch an XML update list over HTTP through DownUpdateList and
 * GetResponse. LoadAppServerVersion caches the Version and DllVersion attributes in static fields,
 * and the Get methods return those before making any request. UpdateApp hands the program update
 * to an external updater process, while UpdateMainDll downloads a zip with DownAppFile and unpacks
 * it beside this assembly. Process helpers detect another instance started from the same folder
 * and kill processes by file name.
 */
using Startup.UpdateApp;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Cache;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace StartupApp
{
    public class CommFunc
    {
        /// <summary>
        /// Sent as the User-Agent header on every request this class makes.
        /// </summary>
        public static string IE8 = "Mozilla/5.0 (Windows NT 6.1; WOW64; Trident/7.0; rv:11.0)";
        /// <summary>
        /// Shared by every GetResponse request so the local HTTP cache is neither read nor filled,
        /// and update lists always come from the server.
        /// </summary>
        static RequestCachePolicy rcp = new RequestCachePolicy(RequestCacheLevel.NoCacheNoStore);

        /// <summary>
        /// Cached results of LoadAppServerVersion; an empty string means there is no value yet, so
        /// the Get methods fall back to a fresh download.
        /// </summary>
        private static string appVerOnline = "";
        private static string dllVerOnline = "";

        /// <summary>
        /// 判断是否存在新程序
        /// </summary>
        /// <returns></returns>
        public static bool CheckUpdateApp()
        {
            string pServerUrl = AppInfo.appUpdateUrl;
            string pCurrentVer = AppInfo.currentVer;

            // Loads and caches both versions first, so the next call returns the cached value
            // instead of downloading again.
            LoadAppServerVersion(pServerUrl, AppInfo.appName);
            // Plain string comparison, not numeric: server "1.2.0" against current "1.1.9"
            // compares greater and returns true, while an empty server string from a failed lookup
            // never compares greater.
            return string.Compare(GetAppServerVersion(pServerUrl, AppInfo.appName), pCurrentVer) > 0;
        }

        /// <summary>
        /// 判断是否存在新程序
        /// </summary>
        /// <returns></returns>
        public static bool CheckUpdateDll()
        {
            string pServerUrl = AppInfo.dllUpdateUrl;
            string pCurrentVer = AppInfo.currentVer;
            // If LoadAppServerVersion already cached a DllVersion, that value is returned and this
            // URL and name are never requested.
            return string.Compare(GetAppServerDllVersion(pServerUrl, "renririx"), pCurrentVer) > 0;
        }

        public static void LoadAppServerVersion(string pServerUrl,string pAppName)
        {
            try
            {
                string url = pServerUrl + "/" + pAppName + "/LHHCUpdateListGuaji.xml";
                XmlDocument xmlDoc = null; ;
                // Any failure, including a missing AutoUpdater/LHHC node, is swallowed and leaves
                // the cached fields unchanged.
                if (DownUpdateList(url, ref xmlDoc))
                {
                    appVerOnline = xmlDoc.SelectSingleNode("AutoUpdater/LHHC").Attributes["Version"].Value;
                    XmlAttribute version = xmlDoc.SelectSingleNode("AutoUpdater/LHHC").Attributes["DllVersion"];
                    // DllVersion is optional; without it the cache stays empty and
                    // GetAppServerDllVersion downloads the list again.
                    dllVerOnline = version != null ? version.Value : "";
                }
            }       
            catch
            {
            }
        }

        public static string GetAppServerVersion(string pServerUrl, string pAppName)
        {
            string AppServerVer = "";
            if (!string.IsNullOrWhiteSpace(appVerOnline))
            {
                return appVerOnline;
            }
            try
            {
                string url = pServerUrl + "/" + pAppName + "/LHHCUpdateListGuaji.xml";
                XmlDocument xmlDoc = null; ;
                if (!DownUpdateList(url, ref xmlDoc))
                {
                    return AppServerVer;
                }
                AppServerVer = xmlDoc.SelectSingleNode("AutoUpdater/LHHC").Attributes["Version"].Value;

            }
            catch
            {
            }
            return AppServerVer;
        }

        public static string GetAppServerDllVersion(string pServerUrl, string pAppName)
        {
            string AppServerVer = "";
            if (!string.IsNullOrWhiteSpace(dllVerOnline))
            {
                return dllVerOnline;
            }
            try
            {
                string url = pServerUrl + "/" + pAppName + "/LHHCUpdateListGuaji.xml";
                XmlDocument xmlDoc = null; ;
                if (!DownUpdateList(url, ref xmlDoc))
                {
                    return AppServerVer;
                }
                XmlAttribute version = xmlDoc.SelectSingleNode("AutoUpdater/LHHC").Attributes["DllVersion"];
                AppServerVer = version != null ? version.Value : "";
                    
               
            }
            catch
            {
            }
            return AppServerVer;
        }

        /// <summary>
        /// Same lookup as GetAppServerVersion, but it always downloads and neither reads nor
        /// updates the cache.
        /// </summary>
        public static string GetRENRIRIXServerVersion(string pServerUrl, string pAppName)
        {
            string AppServerVer = "";
 
            try
            {
                string url = pServerUrl + "/" + pAppName + "/LHHCUpdateListGuaji.xml";
                XmlDocument xmlDoc = null; ;
                if (!DownUpdateList(url, ref xmlDoc))
                {
                    return AppServerVer;
                }
                    AppServerVer = xmlDoc.SelectSingleNode("AutoUpdater/LHHC").Attributes["Version"].Value;

            }
            catch
            {
            }
            return AppServerVer;
        }


        /// <summary>
        /// 更新程序
        /// </summary>
        /// <param name="pAppName"></param>
        public static void UpdateApp(string pAppName)
        {
            try
            {
                string AutoUp = Path.Combine(getDllPath(), "Update", "AutoUpdatePlus.exe");
                string AppPath = getWinFormPath();
                // The updater receives one string of five pipe-separated fields: program path,
                // "Plan", current version, list folder URL and list file name, e.g.
                // C:\App\App.exe|Plan|1.0.2|<appUpdateUrl>/<pAppName>/|UpdateListPlan.xml.
                List<string> sCommand = new List<string> { AppPath ,"Plan",AppInfo.currentVer , AppInfo.appUpdateUrl  + "/" + pAppName + "/", "UpdateListPlan.xml"};
                string sCMD = string.Join("|", sCommand.ToArray());
                // Returns as soon as the updater starts; any failure, such as a missing updater
                // file, is swallowed.
                StartProcess(AutoUp, sCMD);

            }
            catch (Exception ex)
            { }
        }

        public static string UpdateMainDll(string pAppName, string dllVer, Action<string, int> callback)
        {
            string strError = "";
            string updateListUrl = AppInfo.dllUpdateUrl + "/" + pAppName + "/UpdateListPlan.xml";
            XmlDocument xmlPara = null;
            // Failures come back as a message instead of an exception; an empty result means
            // success.
            if (!DownUpdateList(updateListUrl, ref xmlPara))
            {
                strError = "检测主库数据异常，请重新启动！";
                return strError;
            }
            string paraDllVer = xmlPara.SelectSingleNode("AutoUpdater/Plan").Attributes["DllVersion"].Value;
            string paraUp = xmlPara.SelectSingleNode("AutoUpdater/Plan").Attributes["UpdatePath"].Value;

            // The higher of the caller's and the server's DllVersion wins, e.g. "1.0.3" passed and
            // "1.0.5" listed gives plan1.0.5.zip.
            if (string.Compare(paraDllVer, dllVer) > 0)
                dllVer = paraDllVer;
            if (string.IsNullOrWhiteSpace(paraUp))
                paraUp = AppInfo.dllUpdateUrl + "/" + AppInfo.dllAppName + "/";
            // DownAppFile appends the file name directly to this URL, so the trailing slash is
            // required.
            if (!paraUp.EndsWith("/"))
                paraUp = paraUp + "/";
            string upFile = "plan" + dllVer + ".zip";
            if (DownAppFile(paraUp, upFile, callback))
            {
                string path = getDllPath() + "\\" + upFile;
                string basePath = Path.GetFullPath(getDllPath());
                // The trailing separator keeps the prefix check exact: with base C:\App\, an entry
                // resolving to C:\AppData\x is rejected, which a bare C:\App prefix would accept.
                if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    basePath = basePath + Path.DirectorySeparatorChar;
                using (ZipArchive archive = ZipFile.OpenRead(path))
                {
                    foreach (ZipArchiveEntry entry in archive.Entries)
                    {
                        string targetPath = Path.GetFullPath(System.IO.Path.Combine(basePath, entry.FullName));
                        // Entries whose resolved path leaves the base folder, such as ../x.dll,
                        // are skipped rather than extracted.
                        if (!targetPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
                            continue;
                        // An empty Name marks a directory entry whose full name ends in a slash,
                        // so only the folder is created.
                        if (string.IsNullOrEmpty(entry.Name))
                        {
                            Directory.CreateDirectory(targetPath);
                            continue;
                        }
                        Directory.CreateDirectory(Path.GetDirectoryName(targetPath));
                        entry.ExtractToFile(targetPath, true);
                    }
                }
                // Removed only after a full extraction; an exception while extracting propagates
                // to the caller and leaves the zip in place.
                File.Delete(path);
            }
            else
            {
                strError = "下载主库文件失败，请重新启动！";
            }

            return strError;
        }

        /// <summary>
        /// 通过管道启动进程并传递信息
        /// </summary>
        /// <param name="pFile">启动的程序</param>
        /// <param name="pArguments">启动的参数</param>
        public static void StartProcess(string pFile, string pArguments = "")
        {
            Process p = new Process()
            {
                StartInfo =
                {
                    FileName = pFile
                }
            };
            if (pArguments != "")
            {
                // Quoting the whole string makes the started process receive it as one argument
                // even when paths contain spaces, so the string itself must not contain quotes.
                pArguments = "\"" + pArguments + "\"";
                p.StartInfo.Arguments = pArguments;
            }
            p.Start();
        }
        /// <summary>
        /// 获得主库路径
        /// </summary>
        public static string getDllPath()
        {
            // Folder of this assembly, used as the target for downloaded files and the Update
            // subfolder.
            return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location.ToString());
        }
        /// <summary>
        /// 获得主程序路径
        /// </summary>
        ///
        public static string getWinFormPath()
        {
            // Removing .vshost makes the path point to the real executable when the program runs
            // under the Visual Studio hosting process.
            return Application.ExecutablePath.Replace(".vshost", "");


        }

        /// <summary>
        /// 通用提示
        /// </summary>
        public static void PublicMessageAll(string xHintStr, bool pIsAutoColse = true, MessageBoxIcon pIcon = MessageBoxIcon.None, string xTitleId = "")
        {
            if (xTitleId == "")
                xTitleId = "【" + AppInfo.appCnName + "】计划软件";

            // Shown modally, so the call blocks until the box closes.
            FrmMessageBox f = new FrmMessageBox(xHintStr, xTitleId, false, pIsAutoColse);
            f.ShowDialog();


        }


        public static bool DownUpdateList(string pUrl, ref XmlDocument pXmlDoc)
        {
            bool result = false;

            try
            {
                string url = pUrl;

                string msg = "";
                // The URL is also sent as Referer with a 6000 ms timeout; a blank body counts as
                // failure even with status OK.
                if (GetResponse(ref msg, pUrl, "GET", string.Empty, url, 6000, "UTF-8", true) == HttpStatusCode.OK && !string.IsNullOrWhiteSpace(msg))
                {
                    pXmlDoc = new XmlDocument();
                    // Malformed XML throws here and is swallowed, so false is returned even though
                    // pXmlDoc already holds a new document.
                    pXmlDoc.LoadXml(msg);
                    result = true;
                }
            }
            catch
            {
            }

            return result;
        }

        public static bool DownAppFile(string ServerUrl, string pFileName, Action<string, int> callback)
        {
            bool result = false;

            Stream st = null;
            Stream so = null;
            string filePath = "";
            string tempPath = "";
            try
            {
                filePath = getDllPath() + "\\" + pFileName;

                // Downloads go to the temp folder first and are copied to the target only when
                // complete, so an interrupted transfer never leaves a partial file in the program
                // folder.
                tempPath = Path.GetTempPath() + Path.GetFileName(pFileName);
                if (File.Exists(tempPath))
                    File.Delete(tempPath);
                // The ticks query string makes each URL unique, so proxies and caches cannot serve
                // an older file.
                HttpWebRequest hwro = (HttpWebRequest)HttpWebRequest.Create(ServerUrl + pFileName + "?" + DateTime.Now.Ticks.ToString());
                hwro.UserAgent = IE8;
                HttpWebResponse hwrs = (HttpWebResponse)hwro.GetResponse();

                int filelen = (int)hwrs.ContentLength;

                st = hwrs.GetResponseStream();
                so = new FileStream(tempPath, FileMode.Create);

                int count = 0;
                byte[] by = new byte[2048];
                int osize = st.Read(by, 0, by.Length);
                double load = 0;
                while (osize > 0)
                {
                    count = osize + count;
                    so.Write(by, 0, osize);
                    if (callback != null)
                        callback("", (int)Math.Round(count * 100.0 / filelen, 0));
                    osize = st.Read(by, 0, by.Length);
                    load = count / filelen;
                    // Pumps the message loop so forms on the calling thread keep repainting during
                    // the download.
                    Application.DoEvents();
                }
                so.Close();
                st.Close();
                var fileTo = Path.GetDirectoryName(filePath);
                if (!Directory.Exists(fileTo))
                {
                    Directory.CreateDirectory(fileTo);
                }

                File.Copy(tempPath, filePath, true);
                File.Delete(tempPath);
                if (callback != null)
                    callback("", 100);
                result = true;
            }
            catch
            {
                // On failure both streams are closed and the temp file is removed; the method
                // returns false instead of throwing.
                if (so != null)
                    so.Close();
                if (st != null)
                    st.Close();

                try
                {
                    if (File.Exists(tempPath))
                        File.Delete(tempPath);
                }
                catch
                {

                }
            }
            return result;
        }
        /// <summary>
        /// 获得网络响应字符串并返回响应状态
        /// </summary>
        /// <param name="pResponsetext"></param>
        /// <param name="pUrl"></param>
        /// <param name="pMethod"></param>
        /// <param name="pData"></param>
        /// <param name="pReferer"></param>
        /// <param name="pTime"></param>
        /// <param name="pEncoding"></param>
        /// <param name="pIsPTHander"></param>
        /// <returns></returns>
        public static HttpStatusCode GetResponse(ref string pResponsetext, string pUrl, string pMethod, string pData, string pReferer, int pTime = 3000, string pEncoding = "UTF-8", bool pIsPTHander = true)
        {
            try
            {
                HttpWebRequest hwr = (HttpWebRequest)HttpWebRequest.Create(pUrl);
                hwr.KeepAlive = true;
                hwr.Method = pMethod.ToUpper();
                hwr.AllowAutoRedirect = true;//指示请求是否随 Internet 资源的重定向响应而自动跟随重定向。
                hwr.Referer = pReferer;
                hwr.UserAgent = IE8;
                hwr.Accept = "text/html,application/xhtml+xml,application/xml;q=0.9,image/webp,image/apng,*/*;q=0.8";
                hwr.Timeout = pTime;
                hwr.ReadWriteTimeout = pTime;
                hwr.CachePolicy = rcp;
                hwr.Headers.Add("x-requested-with", "XMLHttpRequest");
                Encoding encode = System.Text.Encoding.GetEncoding(pEncoding);
                // A body is written only for non-GET methods, encoded with pEncoding.
                if (pMethod.ToUpper() != "GET" && pData != null)
                {
                    byte[] bytes = encode.GetBytes(pData);
                    hwr.ContentLength = bytes.Length;
                    hwr.ContentType = "application/x-www-form-urlencoded; charset=UTF-8";
                    Stream stream = hwr.GetRequestStream();
                    stream.Write(bytes, 0, bytes.Length);
                    stream.Close();
                }
                HttpWebResponse hwrs = null;
                try
                {
                    hwrs = (HttpWebResponse)hwr.GetResponse();
                }
                catch (WebException ex)
                {
                    // Error statuses such as 404 arrive as a WebException; taking its response
                    // lets the body and the real status be returned. With no response at all, the
                    // null reference is caught below.
                    hwrs = (HttpWebResponse)ex.Response;
                }

                pResponsetext = new StreamReader(hwrs.GetResponseStream(), encode).ReadToEnd();
                hwr.Abort();

                hwrs.Close();
                return hwrs.StatusCode;
            }
            catch (Exception ex)
            {
                // Any other failure is reported as ExpectationFailed, which callers treat as not
                // OK.
                return HttpStatusCode.ExpectationFailed;
            }
        }


        /// <summary>
        /// 检查同目录下是否有进程正在运行
        /// </summary>
        public static bool CheckAppRunInSamePath()
        {
            Process current = Process.GetCurrentProcess();
            // Matches by both process name and executable file name, so a process can appear
            // twice; that does no harm because the loop returns on the first match.
            Process[] processes = Process.GetProcessesByName(current.ProcessName).Concat(Process.GetProcessesByName(Path.GetFileNameWithoutExtension(current.MainModule.FileName))).ToArray();

            foreach (Process process in processes)
            {
                // Processes whose path cannot be read, for example because of access rights, are
                // skipped by the catch.
                if (process.Id != current.Id)

                    try
                    {
                        string processPath = Path.GetDirectoryName(GetProcessFile(process));
                        string currentPath = Path.GetDirectoryName(getWinFormPath());
                        // Only folders are compared, so a copy of the program running from another
                        // folder does not count.
                        if (processPath == currentPath)
                            return true;

                    }
                    catch (Exception ex)
                    {

                    }
            }

            return false;
        }

        /// <summary>
        /// 进程的程序文件；Mono 下 MainModule 是 mono 本身，本程序文件映射在 /proc/&lt;id&gt;/maps 里
        /// </summary>
        private static string GetProcessFile(Process pProcess)
        {
            string maps = "/proc/" + pProcess.Id + "/maps";
            // A process counts as this program when its maps file lists this executable's path at
            // the end of a line.
            if (File.Exists(maps) && File.ReadAllText(maps).Contains(" " + getWinFormPath() + "\n"))
                return getWinFormPath();
            return pProcess.MainModule.FileName;
        }

        /// <summary>
        /// 按路径杀掉程序
        /// </summary>
        public static void KillAppFile(string pFileName)
        {
            // Matches on file name without extension only, so every process with that name is
            // killed whatever folder it runs from, including this one if the names match.
            Process[] pProcess = Process.GetProcessesByName(Path.GetFileNameWithoutExtension(pFileName));
            foreach (var item in pProcess)
            {
                item.Kill();
            }
        }
    }
}

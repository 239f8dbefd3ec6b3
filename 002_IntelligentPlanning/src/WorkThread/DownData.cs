/*
 * Keeps the draw history for one lottery as "issue\tnumbers" strings, loaded from and saved to a
 * text file under the application data path. Refresh calls LoadCodeByWeb, which asks GetWebDate
 * for new entries, sorts the list newest first, trims it to SaveExpect and rewrites the file
 * before handing the list to the UI thread. GetWebDate reads either a watched local file through
 * GetWebLocally or the server through GetWebByServer, which first lets the platform utility add
 * draws itself. Both readers stop at the first entry already stored. CommonLate adds the collected
 * entries only when the read is judged good, and CheckExpect may clear the list when the new batch
 * does not continue it.
 */
using HttpLibrary;
using Newtonsoft.Json;
using IntelligentPlanning.WorkThread.Models.Pattern1;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.IO;
using System.Linq;

namespace IntelligentPlanning.WorkThread
{
    class DownData
    {
        /// <summary>
        /// Its SingleMode decides whether a read that finds nothing new still counts as success.
        /// </summary>
        private MainThread mainThread;
        public OpenDataClass OpenDataOption;
        public ConfigurationStatus.LotteryType type;
        /// <summary>
        /// Default number of issues to request, and also the count of new entries at which
        /// CheckExpect discards the stored history.
        /// </summary>
        public int RefeshExpect;
        /// <summary>
        /// Maximum number of entries kept after each refresh.
        /// </summary>
        public int SaveExpect;
        public PlatformUtilityBase Utility;

        /// <summary>
        /// Base URL of the open-data server: the account's OpenDataUrl, or a built-in default when
        /// that setting is empty.
        /// </summary>
        public static string ServerUrl
        {
            get
            {
                string result = AppInfo.Account.Configuration.OpenDataUrl;
                if (result == "")
                    result = "http://203.0.113.10:3570/";
                return result;
            }
        }

        public static string ServerSqlUrl
        {
            get { return ServerUrl + "GARVERIA.ashx"; }
        }

        /// <summary>
        /// Each entry is issue, tab, numbers; the whole string is the key used to detect entries
        /// already stored.
        /// </summary>
        public List<string> DataList = new List<string>();

        public string GetOpenDataFirstExpect
        {
            get
            {
                // After LoadCodeByWeb sorts descending, the first entry is the newest issue; an
                // empty list gives an empty string, which is then sent as LastExpect.
                if (DataList.Count > 0)
                {
                    return DataList[0].Split('\t')[0];
                }
                return "";
            }
        }

        public DownData(MainThread pThread, ConfigurationStatus.LotteryType pType, int pRefreshExpect, int pSaveExpect)
        {
            // The platform utility is taken from AppInfo, so GetWebByServer works with whichever
            // platform is set at construction.
            this.Utility = AppInfo.PlatformUtility;
            mainThread = pThread;
            type = pType;
            RefeshExpect = pRefreshExpect;
            SaveExpect = pSaveExpect;
            OpenDataOption = new OpenDataClass();
            LoadParameter();
            if (AppInfo.Account.Configuration.WatcherOpenData)
            {
                // The watcher looks in an OpenCode folder inside the parent of the DLL path, for a
                // file named after the lottery ID.
                string path = Directory.GetParent(CommFunc.getDllPath()).ToString() + "\\OpenCode\\";
                string fileName = OpenDataOption.ID + ".txt";
                CommFunc.LoadFileSystemWatcher(path, fileName);
            }
        }

        public void LoadParameter()
        {
            // Paths and names come from AppInfo.Current.Lottery, not from the type passed to the
            // constructor.
            OpenDataOption.Path = CommFunc.getApplicationDataPath();
            OpenDataOption.File = OpenDataOption.Path + AppInfo.Current.Lottery.ID + ".txt";
            OpenDataOption.Name = AppInfo.Current.Lottery.Name;
            OpenDataOption.ID = AppInfo.Current.Lottery.ID;
            if (!Directory.Exists(OpenDataOption.Path))
                Directory.CreateDirectory(OpenDataOption.Path);
            // An existing file replaces the empty list; with no file the history starts empty.
            if (File.Exists(OpenDataOption.File))
                DataList = CommFunc.ReadTextFileToList(OpenDataOption.File);
        }

        public bool Refresh()
        {
            if (LoadCodeByWeb())
            {
                // Invoke on the main form runs RefreshList on the UI thread with this list and
                // type.
                Program.MainApp.Invoke(AppInfo.RefreshList, DataList, type);
                return true;
            }
            return false;
        }

        public bool LoadCodeByWeb()
        {
            try
            {
                if (GetWebDate())
                {
                    // Sort then Reverse gives descending string order, so issue numbers of equal
                    // width come out newest first.
                    DataList.Sort();
                    DataList.Reverse();
                    // Example: 105 entries with SaveExpect 100 removes indices 104 down to 100 and
                    // keeps the 100 newest.
                    if (DataList.Count > SaveExpect)
                    {
                        for (int index = DataList.Count - 1; index >= SaveExpect; index--)
                            DataList.RemoveAt(index);
                    }
                    // The file is rewritten even when GetWebDate returned true with nothing new.
                    CommFunc.WriteTextFile(OpenDataOption.File, DataList);
                    return true;
                }
            }
            catch
            {
            }
            // Any exception in the read, sort or write reports failure without being logged.
            return false;
        }

        public bool GetWebDate()
        {
            // Cleared on every call; GetWebByServer sets it when the server answers -1, which
            // forces a false result below.
            AppInfo.IsPassApp = false;
            if (AppInfo.IsHaveGJ)
            {
                // The watched file is skipped only when the lottery loads server data and no local
                // read is pending; otherwise the pending flag is reset and the file read, and a
                // failed local read does not fall back to the server.
                if (!(AppInfo.Current.Lottery.IsLoadServerData && !AppInfo.IsGetWebLocally))
                {
                    AppInfo.IsGetWebLocally = false;
                    if (GetWebLocally(AppInfo.WatcherFile))
                        return true;
                }
            }
            else
            {
                // CheckIsPTLottery returns true for every type, so on this branch the server is
                // always queried.
                if (!AppInfo.Current.Lottery.IsLoadServerData || CheckIsPTLottery(type))
                {
                    var expect = GetOpenDataFirstExpect;
                    if (GetWebByServer(ServerUrl, ServerSqlUrl, expect)) return true;
                }
            }

            // When no source succeeded the result depends on mode: true outside SingleMode, so
            // LoadCodeByWeb still sorts and saves, and false in SingleMode or after a -1 reply.
            bool result = !mainThread.SingleMode;
            if (AppInfo.IsPassApp) result = false;
            return result;
        }

        private bool GetWebByServer(string pServerUrl, string pServerSqlUrl, string pExpect)
        {
            bool result = false;
            // Reset per call: GetData counts lines with valid codes read, GetNewData counts
            // distinct new entries.
            OpenDataOption.GetNewData = 0;
            OpenDataOption.GetData = 0;
            Dictionary<string, string> addData = new Dictionary<string, string>();

            try
            {
                // If the platform utility filled DataList itself, the server is not queried and
                // CommonLate is skipped, since there is no addData to merge.
                result = Utility.GetOpenData(this);
                if (result)
                {
                    CheckCodeLen(AppInfo.NextExpect);
                    return result;
                }
                string mdkey = CommFunc.GetMdkey("");

                // The configured GetExpectCount overrides RefeshExpect; a non-numeric setting
                // throws and ends in the catch with a false result.
                int GetExpectCount = RefeshExpect;
                if (AppInfo.Account.Configuration.GetExpectCount != "")
                    GetExpectCount = Convert.ToInt32(AppInfo.Account.Configuration.GetExpectCount);

                // The server request is capped at 60 issues.
                if (GetExpectCount > 60) GetExpectCount = 60;
                string url = string.Format("{0}?action=getOpenData&App={1}&LotteryID={2}&LastExpect={3}&ExpectCount={4}&Mkey={5}", pServerSqlUrl, AppInfo.cDataAppName, OpenDataOption.ID, pExpect, GetExpectCount, mdkey);
                string param_text = "";
                HttpHelper.GetResponse(ref param_text, url, "GET", string.Empty, pServerUrl, 6000, "UTF-8", false, "", "");
                // An empty reply or -1 yields nothing; -1 also sets IsPassApp so GetWebDate
                // returns false.
                if (param_text == "" || param_text == "-1")
                {
                    if (param_text == "-1")
                        AppInfo.IsPassApp = true;
                    return false;
                }

                Dictionary<string, string> existsDict = CommFunc.ConvertListToDic(DataList);
                var arrayData = Strings.Split(param_text, "\r\n");
                bool foundExisting = false;
                for (int i = 0; i < arrayData.Length; i++)
                {
                    // Blank lines, such as the one after a trailing CRLF, are skipped.
                    if (arrayData[i] == "")
                        continue;
                    // A non-empty line without a tab throws on da[1], ending the loop in the catch
                    // with result unchanged.
                    string[] da = arrayData[i].Split('\t');
                    string expect = da[0];
                    string code2 = da[1];
                    // Codes of the wrong length for the lottery group are ignored and not counted.
                    if (CheckCodeLen(code2))
                    {
                        string key = expect + '\t' + code2;
                        OpenDataOption.GetData += 1;
                        // The first already-stored entry stops the read, so later lines are not
                        // examined; the result is true outside SingleMode, or in SingleMode only
                        // if something new came before it.
                        if (existsDict.ContainsKey(key))
                        {
                            result = !mainThread.SingleMode || addData.Count > 0;
                            foundExisting = true;
                            break;
                        }

                        // Duplicate lines in one reply are counted and added once.
                        if (!addData.ContainsKey(key))
                        {
                            addData[key] = "";
                            OpenDataOption.GetNewData += 1;
                        }
                    }
                }

                // With no overlap the batch may not join the stored history, so CheckExpect
                // decides whether to accept it and whether to clear the list first.
                if (!foundExisting)
                    CheckExpect(addData, ref result);
            }
            catch
            {
            }


            // Runs even after an exception, adding whatever was collected if result had already
            // become true.
            CommonLate(result, addData);
            return result;
        }

        private bool GetWebLocally(string pFile)
        {
            bool result = false;
            OpenDataOption.GetNewData = 0;
            OpenDataOption.GetData = 0;
            Dictionary<string, string> addData = new Dictionary<string, string>();
            try
            {
                // A missing file, or one WaitFileIsAllowOpen still reports as not openable, gives
                // false without adding anything.
                if (!File.Exists(pFile))
                    return result;
                Dictionary<string, string> existsDict = CommFunc.ConvertListToDic(DataList);
                if (!CommFunc.WaitFileIsAllowOpen(pFile, 5))
                    return false;
                List<string> listStr = CommFunc.ReadTextFileToList(pFile);
                bool foundExisting = false;
                // Same stop-at-first-known-entry rules as the server reply, applied to the file's
                // lines.
                for (int i = 0; i < listStr.Count; i++)
                {
                    string str = listStr[i];
                    if (str != "")
                    {
                        string[] da = str.Split('\t');
                        string expect = da[0];
                        string code = da[1];
                        if (CheckCodeLen(code))
                        {
                            string key = expect + '\t' + code;
                            OpenDataOption.GetData += 1;
                            if (existsDict.ContainsKey(key))
                            {
                                result = !mainThread.SingleMode || addData.Count > 0;
                                foundExisting = true;
                                break;
                            }
                            if (!addData.ContainsKey(key))
                            {
                                addData[key] = "";
                                OpenDataOption.GetNewData += 1;
                            }
                        }
                    }
                }

                if (!foundExisting)
                    CheckExpect(addData, ref result);
            }
            catch
            {
            }

            CommonLate(result, addData);
            return result;
        }

        /// <summary>
        /// Appends the collected keys to DataList only when the read succeeded; ordering is left to
        /// LoadCodeByWeb.
        /// </summary>
        private void CommonLate(bool pStatus, Dictionary<string, string> pAddData = null)
        {
            if (pStatus)
            {
                if (pAddData != null)
                    foreach (string str in pAddData.Keys)
                        DataList.Add(str);
            }
        }

        /// <summary>
        /// Acts only when RefeshExpect is nonzero; returns true when it cleared DataList.
        /// </summary>
        private bool CheckExpect(Dictionary<string, string> pAddData, ref bool xReturn)
        {
            if (RefeshExpect != 0)
            {
                // Example: RefeshExpect 10 and 12 new entries with no overlap clears the list, so
                // the history becomes just those 12.
                bool tooManyNew = pAddData.Count >= RefeshExpect;
                bool notNext = false;
                // A single new entry is accepted only if its issue is the one CountNextExpect
                // derives from the current newest issue; otherwise it counts as a gap and the
                // history is discarded.
                if (pAddData.Count == 1)
                {
                    List<string> keyList = CommFunc.GetDicKeyList(pAddData);
                    string gqexp = keyList[0].Split('\t')[0];
                    string exp = GetOpenDataFirstExpect;
                    if (CommFunc.CountNextExpect(exp, "") != gqexp)
                        notNext = true;
                    else
                        xReturn = true;
                }
                // Clearing before CommonLate runs makes the new batch replace the history instead
                // of being appended after a gap.
                if (tooManyNew || notNext)
                {
                    DataList.Clear();
                    xReturn = true;
                    return true;
                }
            }
            // In neither case xReturn keeps the caller's value, which for several new entries
            // below RefeshExpect is false, so they are not added.
            return false;
        }


        private bool CheckCodeLen(string pCode)
        {
            int len = pCode.Length;
            // The required length depends on the group derived from the option's name and ID;
            // unknown groups reject every code.
            switch (CommFunc.GetLotteryGroup(OpenDataOption.Name, OpenDataOption.ID))
            {
                case ConfigurationStatus.LotteryGroup.GPSSC:
                    return len == 5;
                case ConfigurationStatus.LotteryGroup.GP11X5:
                    return len == 14;
                case ConfigurationStatus.LotteryGroup.GPPK10:
                    return len == 20;
                case ConfigurationStatus.LotteryGroup.GP3D:
                    return len == 3;
                default:
                    return false;
            }
        }

        private bool CheckIsPTLottery(ConfigurationStatus.LotteryType pType)
        {
            // Returns true for every type.
            return true;
        }

        /// <summary>
        /// Per-lottery file location, identity and counters from the last read.
        /// </summary>
        public class OpenDataClass
        {
            public int GetNewData = 0;
            public int GetData = 0;
            public string Path = "";
            public string File = "";
            public string Name = "";
            public string ID = "";
        }
    }
}

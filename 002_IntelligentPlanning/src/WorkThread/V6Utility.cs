/*
 * Fetches recent draw results from V6-style history APIs and maps lottery types to platform IDs.
 * GetOpenData asks GetIndexCode for the URL, which chooses an endpoint from the current lottery's
 * name and either pType or the open interval. It then decodes the reply with V6Helper and appends
 * unseen rows to the DownData list. If a v6.txt file names a next issue for this type, that issue
 * is stored in AppInfo.NextExpect. No login is performed here.
 */
using HttpLibrary;
using IntelligentPlanning.Utility;
using IntelligentPlanning.WorkThread.Models.Pattern8;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace IntelligentPlanning.WorkThread
{
    public class V6Utility : PlatformUtilityBase
    {
        public V6Utility(string username, string password, string line) : base(username, password, line)
        {
        }

        /// <summary>
        /// Builds the history URL. Example: V6HASH3FC with a lottery name containing 币安 turns arg
        /// from "lottery_log" into "bsc_lottery_log", then "bsc_lottery_log3". The result is Line +
        /// "/api/bsc_lottery_log3s?limit=30&amp;page=1".
        /// </summary>
        public string GetIndexCode(ConfigurationStatus.LotteryType pType)
        {
            string arg = "lottery_log";

            // Order matters: the two specific names are tested before the general 以太 check, which
            // would also match them and pick eth_lottery_log instead.
            if (AppInfo.Current.Lottery.Name.Contains("以太坊极速彩") || AppInfo.Current.Lottery.Name.Contains("以太极速赛车"))
                arg = "eth_block_logs";
            else if (AppInfo.Current.Lottery.Name.Contains("以太"))
                arg = "eth_lottery_log";
            else if (AppInfo.Current.Lottery.Name.Contains("币安"))
                arg = "bsc_lottery_log";
            // Explicit V6 types fix the suffix regardless of interval; V6HASHFFC appends nothing
            // and uses the bare endpoint name.
            switch (pType)
            {
                case ConfigurationStatus.LotteryType.V6HASHHFC:
                    arg = arg + "05"; break; //V6Hashh靠五
                case ConfigurationStatus.LotteryType.V6HASHFFC:
                    arg += ""; break; //V6HashHash
                case ConfigurationStatus.LotteryType.V6HASH3FC:
                    arg += "3"; break; //V6Hash三
                case ConfigurationStatus.LotteryType.V6HASH5FC:
                    arg += "5"; break; //V6Hash五
                case ConfigurationStatus.LotteryType.V6TRXHFC:
                    arg += "033"; break; //V6TRX靠五
                case ConfigurationStatus.LotteryType.V6TRXFFC:
                    arg += "103"; break; //V6TRXTRX
                case ConfigurationStatus.LotteryType.V6TRX3FC:
                    arg += "303"; break; //V6TRX三
                case ConfigurationStatus.LotteryType.V6TRX5FC:
                    arg += "503"; break; //V6TRX五
                default:
                    // Other types take the suffix from the open interval, compared exactly. An
                    // unlisted interval, or a name matching neither branch, leaves arg without a
                    // suffix.
                    double openInterval = AppInfo.Current.Lottery.OpenInterval;
                    if (AppInfo.Current.Lottery.Name.Contains("波场"))
                    {
                        if (openInterval == 0.5)
                            arg += "033"; //V6TRX靠五
                        else if (openInterval == 1)
                            arg += "103"; //V6TRXTRX
                        else if (openInterval == 3)
                            arg += "303"; //V6TRX三
                        else if (openInterval == 5)
                            arg += "503"; //V6TRX五
                    }
                    else if (AppInfo.Current.Lottery.Name.Contains("以太") || AppInfo.Current.Lottery.Name.Contains("币安"))
                    {
                        if (openInterval == 3)
                            arg += "3";
                        else if (openInterval == 5)
                            arg += "5";
                    }
                    break;
            }
            // Every endpoint name gets a trailing "s", and the query always asks for page 1 with
            // 30 rows.
            return Line + "/api/" + arg + "s?limit=30&page=1";
        }

        internal override bool GetOpenData(IntelligentPlanning.WorkThread.DownData downData)
        {
            string response = string.Empty;
            try
            {
                //返回v6API链接
                string url = GetIndexCode(downData.type);

                System.Net.HttpStatusCode statusCode = HttpHelper.GetResponse(ref response, url, "GET", string.Empty, Line, 6000, charset: "UTF-8", allowAutoRedirect: false);

                V6IssueResult result = Utility.V6Helper.DecodeResult<V6IssueResult>(response);

                // Rows are added in descending id order as periods, a tab and last5_num. Rows
                // already present are skipped, so repeated polls add only new issues.
                foreach (V6Issue issue in result.data.OrderByDescending(t => t.id))
                {
                    string open_code = issue.last5_num;
                    string data = issue.periods + "\t" + open_code;
                    if (!downData.DataList.Contains(data)) downData.DataList.Add(data);
                }

                // Reading the next issue is optional. A missing or malformed v6.txt, or no entry
                // for this type, is swallowed; NextExpect stays unchanged and the method still
                // returns true.
                try
                {
                    DirectoryInfo folder = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                    // The file is looked up in the parent of the application's base directory;
                    // with no parent, the path becomes just "\v6.txt".
                    var json = CommFunc.ReadTextFileToStr(folder.Parent?.FullName + "\\v6.txt");
                    Dictionary<string, string> dict = JsonConvert.DeserializeObject<Dictionary<string, string>>(json);
                    string nextPeriod = string.Empty;
                    if (dict.TryGetValue(downData.type.ToString(), out nextPeriod))
                        AppInfo.NextExpect = nextPeriod;
                }
                catch { }
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// When Line contains "dev", the eight V6 types get fixed IDs. Every other case, including
        /// other types on a dev line, falls through to the configured mapping.
        /// </summary>
        public string GetBetsLotteryID(ConfigurationStatus.LotteryType pType)
        {
            if (this.Line.Contains("dev"))
            {
                switch (pType)
                {
                    case ConfigurationStatus.LotteryType.V6TRXHFC:
                        return "26"; //V6TRX靠五
                    case ConfigurationStatus.LotteryType.V6TRXFFC:
                        return "27"; //V6TRXTRX
                    case ConfigurationStatus.LotteryType.V6TRX3FC:
                        return "28"; //V6TRX三
                    case ConfigurationStatus.LotteryType.V6TRX5FC:
                        return "29"; //V6TRX五
                    case ConfigurationStatus.LotteryType.V6HASHHFC:
                        return "25"; //V6Hash靠五
                    case ConfigurationStatus.LotteryType.V6HASHFFC:
                        return "21"; //V6HashHash
                    case ConfigurationStatus.LotteryType.V6HASH3FC:
                        return "22"; //V6Hash三
                    case ConfigurationStatus.LotteryType.V6HASH5FC:
                        return "23"; //V6Hash五
                }
            }
            string id = string.Empty;
            AppInfo.Account.Configuration.LotteryPlatformMapping.TryGetValue(pType.ToString(), out id);
            return id;
        }
    }
}

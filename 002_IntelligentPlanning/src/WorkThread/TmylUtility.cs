/*
 * Fetches one lottery's recent draw history with a single GET and keeps the session alive on a
 * timer. GetOpenData builds the URL from the configured lottery ID only, parses the content list
 * into "issue<TAB>numbers" lines without duplicates, and derives AppInfo.NextExpect from the first
 * entry. Only after all of that succeeds does it call DoRefreshToken. DoRefreshToken touches the
 * session when ExpireTime has passed and then moves ExpireTime 230 minutes ahead.
 */
using HttpLibrary;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace IntelligentPlanning.WorkThread {
    public class TmylUtility : PlatformUtilityBase {

        public TmylUtility(string username, string password, string line) : base(username, password, line) { }

        /// <summary>
        /// Not read or written by any code here.
        /// </summary>
        public string RefreshToken { get; set; }
        /// <summary>
        /// A DateTime property starts at DateTime.MinValue, so the first DoRefreshToken call always
        /// touches the session.
        /// </summary>
        public DateTime ExpireTime { get; set; }

        internal override bool GetOpenData(DownData downData) {
            string json = "";
            try {
                // Requests page 0 with 30 entries. The ID comes only from the configuration, so an
                // unmapped type puts the lookup's out value into the path.
                string lineIndex = string.Format("{0}/lotto/lgw/draw/{1}?page=0&size=30", Line, GetBetsLotteryID(downData.type));
                HttpHelper.GetResponse(ref json, lineIndex, "GET", string.Empty, Line, 6000, "UTF-8", false, "", "");
                TmylOpenCodeHistory codeHistory = JsonConvert.DeserializeObject<TmylOpenCodeHistory>(json);
                foreach (TmylOpenCode item in codeHistory.content) {
                    // Entries without an issue number are skipped.
                    if (item.numero != null) {
                        // Separators are removed, so "1,2,3" becomes "123". PK10 and 11X5 types
                        // keep the comma-separated form because their numbers can have two digits;
                        // TrimEnd then only strips trailing commas from that form.
                        string codes = item.winNo.Replace(",", string.Empty);
                        if (downData.type.ToString().Contains("PK10") || downData.type.ToString().Contains("11X5")) codes = item.winNo;

                        string tempData = string.Format("{0}{1}{2}", item.numero, '\t', codes.TrimEnd(','));
                        if (!downData.DataList.Contains(tempData)) {
                            downData.DataList.Add(tempData);
                        }
                    }
                }
                // Same next-issue rule as the other platforms: increment after the first dash, or
                // else increment the second half of the string.
                var expect = codeHistory.content.FirstOrDefault().numero;
                if (expect.Contains("-")) {
                    string[] expectArr = expect.Split('-');
                    string nextExpset = string.Format("{0}-{1}", expectArr[0], IncrementPadded(expectArr[1]));
                    AppInfo.NextExpect = nextExpset;
                } else {
                    int start = expect.Length >> 1;
                    AppInfo.NextExpect = string.Format("{0}{1}", expect.Substring(0, start), IncrementPadded(expect.Substring(start)));
                }
                DoRefreshToken();
            } catch (Exception) { return false; }
            return true;
        }

        private void DoRefreshToken() {
            try {
                // Still within the window, so no request is made.
                if (DateTime.Now < ExpireTime) return;
                string lineLotterys = Line + "/wps/session/touch";
                string json = string.Empty;
                HttpHelper.GetResponse1(ref json, lineLotterys, "GET", string.Empty, Line, 10000, "UTF-8");
                // Set only after the touch request returns; an exception skips it, so the touch is
                // retried on the next poll.
                ExpireTime = DateTime.Now.AddMinutes(230);
            } catch (Exception) { }
        }

        /// <summary>
        /// No built-in fallback table: only the configured mapping is consulted.
        /// </summary>
        private string GetBetsLotteryID(ConfigurationStatus.LotteryType pType) {
            string restult = string.Empty;
            AppInfo.Account.Configuration.LotteryPlatformMapping.TryGetValue(pType.ToString(), out restult);
            return restult;
        }


    }

    /// <summary>
    /// Deserialization target for the draw history response.
    /// </summary>
    public class TmylOpenCodeHistory {
        public List<TmylOpenCode> content { get; set; }
    }

    /// <summary>
    /// One draw entry. Only numero and winNo are read by GetOpenData.
    /// </summary>
    public class TmylOpenCode {
        public string numero { get; set; }
        public string gameCode { get; set; }
        public string winNo { get; set; }
        public string winningTime { get; set; }
    }
}

/*
 * Reads recent and pending issues for one lottery and records the results. GetOpenData first
 * issues a GET to the auth page on AppInfo.Line and hands the cookies to HttpHelper.ConvertCookie
 * using the scheme-less host. It then posts a request for 20 old issues to the IssueInfo endpoint
 * on Line. Drawn issues become "serial<TAB>numbers" lines in DownData.DataList without duplicates.
 * NextExpect is taken from an undrawn issue in the list, or else from CurrentIssue.
 * GetBetsLotteryID supplies the ID for both the endpoint and the referer URL, from configuration
 * first and a built-in table second.
 */
using HttpLibrary;
using Newtonsoft.Json;
using System;
using System.Linq;

namespace IntelligentPlanning.WorkThread {
    public class XhuiUtility : PlatformUtilityBase {

        /// <summary>
        /// Accept and content-type values used only for the IssueInfo post.
        /// </summary>
        private string accept => "application/json, text/javascript, */*; q=0.01";
        private string contentType => "application/json; charset=UTF-8";

        /// <summary>
        /// Strips one scheme prefix so the remaining host can be passed to ConvertCookie.
        /// </summary>
        private string GetHostLine(string line) {
            string host = line;
            if (host.Contains("http://")) {
                host = host.Replace("http://", "");
            } else if (host.Contains("https://")) {
                host = host.Replace("https://", "");
            }
            return host;
        }

        public XhuiUtility(string username, string password, string line) : base(username, password, line) { }

        /// <summary>
        /// The auth request and the cookie step sit outside the try, so an exception there reaches
        /// the caller. Failures inside the try clear IsLogin and still return true.
        /// </summary>
        internal override bool GetOpenData(DownData downData) {
            string referer = "";
            // Uses AppInfo.Line, while the issue request further down uses this instance's Line.
            string authLine = AppInfo.Line + "/auth?url=%2F";
            string json = "";
            // Sent with an empty referer and no accept or content-type values.
            HttpHelper.GetResponse(ref json, authLine, "GET", string.Empty, referer, 6000, "UTF-8", false, "", "");
            // Runs after the auth response has been received and before the data request that
            // relies on the session.
            HttpHelper.ConvertCookie(authLine, GetHostLine(AppInfo.Line));
            // Cleared so that the next call starts from an empty string rather than the auth page
            // body.
            json = "";
            try {
                string lineIndex = GetIndexCode(downData.type);
                string lotteryLine = GetLotteryLine(downData.type, false);
                // Fixed body asking for the last 20 issues.
                string postData = "{\"OldIssueLength\":20}";
                HttpHelper.GetResponse(ref json, lineIndex, "POST", postData, lotteryLine, 6000, "UTF-8", false, accept, contentType);
                Models.Pattern2.LotteryInfo info = JsonConvert.DeserializeObject<Models.Pattern2.LotteryInfo>(json);
                string pendingExpect = string.Empty;
                // A null OldIssues list throws here, which is caught and clears IsLogin.
                foreach (Models.Pattern2.OldIssues item in info.OldIssues) {
                    // An issue without a winning number is still pending. If several are pending,
                    // the last one in the list is kept.
                    if (string.IsNullOrEmpty(item.WinningNumber)) {
                        pendingExpect = item.SerialNumber;
                    } else {
                        // Digits are joined, so "3,5,7" becomes "357". PK10 and 11X5 types keep
                        // the commas because their numbers can have two digits.
                        string codes = item.WinningNumber.Replace(",", string.Empty);
                        if (downData.type.ToString().Contains("PK10") || downData.type.ToString().Contains("11X5")) codes = item.WinningNumber;
                        string tempData = string.Format("{0}{1}{2}", item.SerialNumber, '\t', codes);
                        if (!downData.DataList.Contains(tempData)) {
                            downData.DataList.Add(tempData);
                        }
                    }
                }
                // With no pending issue in the list, the platform's CurrentIssue serial is used
                // instead.
                if (string.IsNullOrEmpty(pendingExpect)) {
                    AppInfo.NextExpect = info.CurrentIssue.SerialNumber;
                } else {
                    AppInfo.NextExpect = pendingExpect;
                }
            } catch (Exception) { IsLogin = false; }
            return true;
        }

        /// <summary>
        /// Example: ID "60" gives Line + "/api/Bet/IssueInfo/60".
        /// </summary>
        private string GetIndexCode(ConfigurationStatus.LotteryType pType) {
            return string.Format("{0}/api/Bet/IssueInfo/{1}", Line, GetBetsLotteryID(pType));
        }

        /// <summary>
        /// Builds the bet page URL used as the referer; the second parameter does not affect the
        /// result.
        /// </summary>
        private string GetLotteryLine(ConfigurationStatus.LotteryType pType, bool pAll = false) {
            return string.Format("{0}/Bet/{1}", Line, GetBetsLotteryID(pType));
        }

        /// <summary>
        /// The configured mapping wins; otherwise 56 built-in cases apply. Some IDs repeat: CQSSC
        /// and VRSSC both give "1", and JX11X5 and VR3FC both give "11". An unmatched type returns
        /// the lookup's out value.
        /// </summary>
        private string GetBetsLotteryID(ConfigurationStatus.LotteryType pType) {
            string restult = string.Empty;
            if (AppInfo.Account.Configuration.LotteryPlatformMapping.TryGetValue(pType.ToString(), out restult)) return restult;
            switch (pType) {
                case ConfigurationStatus.LotteryType.CQSSC: restult = "1"; break;
                case ConfigurationStatus.LotteryType.XJSSC: restult = "4"; break;
                case ConfigurationStatus.LotteryType.TJSSC: restult = "5"; break;
                case ConfigurationStatus.LotteryType.YNSSC: restult = "25"; break;
                case ConfigurationStatus.LotteryType.TXFFC: restult = "60"; break;
                case ConfigurationStatus.LotteryType.TX5FC: restult = "127"; break;
                case ConfigurationStatus.LotteryType.TXTFC: restult = "128"; break;
                case ConfigurationStatus.LotteryType.HN5FC: restult = "129"; break;
                case ConfigurationStatus.LotteryType.XHYLFFC: restult = "6"; break;
                case ConfigurationStatus.LotteryType.XHYL3FC: restult = "16"; break;
                case ConfigurationStatus.LotteryType.LFDJSSC: restult = "55"; break;
                case ConfigurationStatus.LotteryType.MD2FC: restult = "56"; break;
                case ConfigurationStatus.LotteryType.QQFFC: restult = "59"; break;
                case ConfigurationStatus.LotteryType.BJSSC: restult = "31"; break;
                case ConfigurationStatus.LotteryType.TWSSC: restult = "32"; break;
                case ConfigurationStatus.LotteryType.JNDSSC: restult = "42"; break;
                case ConfigurationStatus.LotteryType.SUNDGGFFC: restult = "150"; break;
                case ConfigurationStatus.LotteryType.SUNDSGFFC: restult = "151"; break;
                case ConfigurationStatus.LotteryType.GDYLZSFFC: restult = "149"; break;
                case ConfigurationStatus.LotteryType.SD11X5: restult = "13"; break;
                case ConfigurationStatus.LotteryType.GD11X5: restult = "10"; break;
                case ConfigurationStatus.LotteryType.JX11X5: restult = "11"; break;
                case ConfigurationStatus.LotteryType.SH11X5: restult = "12"; break;
                case ConfigurationStatus.LotteryType.XJ11X5: restult = "38"; break;
                case ConfigurationStatus.LotteryType.JS11X5: restult = "51"; break;
                case ConfigurationStatus.LotteryType.LN11X5: restult = "53"; break;
                case ConfigurationStatus.LotteryType.HEB11X5: restult = "54"; break;
                case ConfigurationStatus.LotteryType.HLJ11X5: restult = "65"; break;
                case ConfigurationStatus.LotteryType.XHYLFF11X5: restult = "14"; break;
                case ConfigurationStatus.LotteryType.XHYL3F11X5: restult = "17"; break;
                case ConfigurationStatus.LotteryType.PK10: restult = "19"; break;
                case ConfigurationStatus.LotteryType.XYFTPK10: restult = "158"; break;
                case ConfigurationStatus.LotteryType.XHYLPK10: restult = "20"; break;
                case ConfigurationStatus.LotteryType.VRSSC: restult = "1"; break;
                case ConfigurationStatus.LotteryType.VRSXFFC: restult = "34"; break;
                case ConfigurationStatus.LotteryType.VR3FC: restult = "11"; break;
                case ConfigurationStatus.LotteryType.VRPK10: restult = "2"; break;
                case ConfigurationStatus.LotteryType.SUNDCA5: restult = "85"; break;
                case ConfigurationStatus.LotteryType.SUNDMLT5: restult = "179"; break;
                case ConfigurationStatus.LotteryType.SUNDUS4: restult = "163"; break;
                case ConfigurationStatus.LotteryType.SUNDSL5: restult = "178"; break;
                case ConfigurationStatus.LotteryType.SUNDGR5: restult = "157"; break;
                case ConfigurationStatus.LotteryType.SUNDMXG: restult = "161"; break;
                case ConfigurationStatus.LotteryType.SUNDKT4: restult = "159"; break;
                case ConfigurationStatus.LotteryType.SUNDAZ3: restult = "181"; break;
                case ConfigurationStatus.LotteryType.BAETHLFC: restult = "237"; break;
                case ConfigurationStatus.LotteryType.BABTCLFC: restult = "238"; break;
                case ConfigurationStatus.LotteryType.BAETH5FC: restult = "239"; break;
                case ConfigurationStatus.LotteryType.BABTC5FC: restult = "240"; break;
                case ConfigurationStatus.LotteryType.VR1FC: restult = "169"; break;
                case ConfigurationStatus.LotteryType.VR5FC: restult = "168"; break;
                case ConfigurationStatus.LotteryType.VR1F3D: restult = "170"; break;
                case ConfigurationStatus.LotteryType.VR5F3D: restult = "171"; break;
                case ConfigurationStatus.LotteryType.VR1F11X5: restult = "172"; break;
                case ConfigurationStatus.LotteryType.VR5F11X5: restult = "173"; break;
                case ConfigurationStatus.LotteryType.SUND5FPK10: restult = "139"; break;
            }
            return restult;
        }
    }
}

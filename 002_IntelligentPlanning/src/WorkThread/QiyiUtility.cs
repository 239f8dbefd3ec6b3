/*
 * Reads lottery results and logs in through one platform's JSON web API. GetOpenData first fetches
 * the auth page and passes its cookies to HttpHelper.ConvertCookie. It then posts a request for 20
 * past issues to the issue-info endpoint of the lottery's platform ID and appends each drawn issue
 * to downData.DataList as "issue\tcode". Finally it sets AppInfo.NextExpect to the pending issue.
 * GetIndexCode and GetLotteryLine build those URLs from Line and GetBetsLotteryID, which prefers
 * the account's LotteryPlatformMapping over its own table. InputWeb posts the credentials with an
 * AuthCode and, on success, stores a bearer token in HttpHelper's static token fields.
 */
using HttpLibrary;
using IntelligentPlanning.WorkThread.Models.Pattern2;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Text;
using LotteryType = ConfigurationStatus.LotteryType;

namespace IntelligentPlanning.WorkThread
{
    public class QiyiUtility : PlatformUtilityBase
    {
        /// <summary>
        /// Accept and Content-Type values sent with the issue-info POST.
        /// </summary>
        private string accept => "application/json, text/javascript, */*; q=0.01";
        private string contentType => "application/json; charset=UTF-8";
        public string RefreshToken { get; set; }
        public DateTime ExpireTime { get; set; }
        private string GetHostLine(string line)
        {
            string result = line;
            if (result.Contains("http://")) result = result.Replace("http://", "");
            else if (result.Contains("https://")) result = result.Replace("https://", "");
            return result;
        }
        public QiyiUtility(string username, string password, string line)
            : base(username, password, line) { }

        internal override bool GetOpenData(DownData downData)
        {
            // An empty value goes in the argument position that the POST below uses for the
            // referer.
            var schemeName = "";

            // This cookie step uses AppInfo.Line, while the API URLs below use this instance's
            // Line.
            var url = AppInfo.Line + "/auth?url=%2F";

            var webData = "";
            // The GET and ConvertCookie run outside the try, so an exception from them reaches the
            // caller instead of returning false.
            HttpHelper.GetResponse(ref webData, url, "GET", string.Empty, schemeName, 6000, "UTF-8", false, "", "");
            HttpHelper.ConvertCookie(url, GetHostLine(AppInfo.Line));

            webData = "";
            try
            {
                string apiIndex = GetIndexCode(downData.type);
                var referer = GetLotteryLine(downData.type, false);
                var post = "{\"OldIssueLength\":20}";
                HttpHelper.GetResponse(ref webData, apiIndex, "POST", post, referer, 6000, "UTF-8", false, accept, contentType);


                // A parse failure, a null result or a missing OldIssues list all end in the catch
                // below.
                LotteryInfo WinInfo = JsonConvert.DeserializeObject<LotteryInfo>(webData);
                string indexExpect = string.Empty;
                foreach (OldIssues oi in WinInfo.OldIssues)
                {
                    // An issue without a winning number is not drawn yet; if several are undrawn,
                    // the last one in list order is kept.
                    if (string.IsNullOrEmpty(oi.WinningNumber))
                        indexExpect = oi.SerialNumber;
                    else
                    {
                        // Commas are removed, so "1,2,3,4,5" is stored as "12345". PK10 and 11X5
                        // types keep the server string with its commas.
                        string serverCode = oi.WinningNumber.Replace(",", string.Empty);
                        if (downData.type.ToString().Contains("PK10") || downData.type.ToString().Contains("11X5")) serverCode = oi.WinningNumber;

                        string dowString = string.Format("{0}{1}{2}", oi.SerialNumber, '\t', serverCode);
                        // Exact-string check, so repeated polls of the same issues add only new
                        // lines, appended after the existing ones.
                        if (!downData.DataList.Contains(dowString)) downData.DataList.Add(dowString);
                    }
                }
                // NextExpect takes the pending issue from the history when there is one, otherwise
                // CurrentIssue's serial number.
                if (string.IsNullOrEmpty(indexExpect))
                    AppInfo.NextExpect = WinInfo.CurrentIssue.SerialNumber;
                else
                    AppInfo.NextExpect = indexExpect;
            }
            catch
            {
                // Any failure after the cookie step clears IsLogin and reports false.
                this.IsLogin = false;
                return false;
            }
            return true;
        }
        /// <summary>
        /// 取得开奖API连结
        /// </summary>
        private string GetIndexCode(ConfigurationStatus.LotteryType pType)
        {
            return Line + "/api/Bet/IssueInfo/" + GetBetsLotteryID(pType);
        }
        /// <summary>
        /// Page URL sent as the referer of the issue-info POST; pAll does not change the result.
        /// </summary>
        private string GetLotteryLine(ConfigurationStatus.LotteryType pType, bool pAll = false)
        {
            return Line + "/Bet/" + GetBetsLotteryID(pType);
        }
        /// <summary>
        /// Private table, not an override. IDs repeat across types: CQSSC and VRSSC both map to
        /// "1", and JX11X5 and VR3FC both map to "11", so an ID alone does not identify the type.
        /// </summary>
        private string GetBetsLotteryID(ConfigurationStatus.LotteryType pType)
        {
            string LotteryID = string.Empty;
            // A mapping entry named after the enum takes precedence; otherwise id keeps what
            // TryGetValue left and is replaced only when a case below matches.
            if (AppInfo.Account.Configuration.LotteryPlatformMapping.TryGetValue(pType.ToString(), out LotteryID)) return LotteryID;
            switch (pType)
            {
                case LotteryType.CQSSC: LotteryID = "1";
                    break;
                case LotteryType.XJSSC: LotteryID = "4";
                    break;
                case LotteryType.TJSSC: LotteryID = "5";
                    break;
                case LotteryType.YNSSC: LotteryID = "25";
                    break;
                case LotteryType.TXFFC: LotteryID = "60"; ///TX1
                    break;
                case LotteryType.TX5FC: LotteryID = "127"; ///TX5
                    break;
                case LotteryType.TXTFC: LotteryID = "128"; ///TX3
                    break;
                case LotteryType.HN5FC: LotteryID = "129"; ///HN5F
                    break;
                case LotteryType.QYYLFFC: LotteryID = "6"; ///1分SSC
                    break;
                case LotteryType.QYYL3FC: LotteryID = "16"; ///3分SSC
                    break;
                case LotteryType.LFDJSSC: LotteryID = "55"; ///冷凤电竞SSC
                    break;
                case LotteryType.MD2FC: LotteryID = "56"; ///MD2
                    break;
                case LotteryType.QQFFC: LotteryID = "59"; ///QQ
                    break;
                case LotteryType.BJSSC: LotteryID = "31";///北京SSC
                    break;
                case LotteryType.TWSSC: LotteryID = "32";///台湾SSC
                    break;
                case LotteryType.JNDSSC: LotteryID = "42";///极能电竞SSC
                    break;
                case LotteryType.GGFFC: LotteryID = "150";///GGFF彩
                    break;
                case LotteryType.GDYLSGFFC: LotteryID = "151";///广东快乐SSC
                    break;
                case LotteryType.GDYLZSFFC: LotteryID = "149";///广东幸运SSC
                    break;
                case LotteryType.SD11X5: LotteryID = "13";///46山东11X5
                    break;

                case LotteryType.GD11X5: LotteryID = "10";///46广东11X5
                    break;

                case LotteryType.JX11X5: LotteryID = "11";///46江西11X5
                    break;

                case LotteryType.SH11X5: LotteryID = "12";///46上东11X5
                    break;

                case LotteryType.XJ11X5: LotteryID = "38";///46新疆11X5
                    break;

                case LotteryType.JS11X5: LotteryID = "51";///46江苏11X5
                    break;

                case LotteryType.LN11X5: LotteryID = "53";///46辽宁11X5
                    break;

                case LotteryType.HEB11X5: LotteryID = "54";///46河北11X5
                    break;

                case LotteryType.HLJ11X5: LotteryID = "65";///46黑龙江11X5
                    break;

                case LotteryType.QYYLFF11X5: LotteryID = "14";///115ff
                    break;

                case LotteryType.QYYL3F11X5: LotteryID = "17";///111x53fc
                    break;

                case LotteryType.PK10: LotteryID = "19";///PK10
                    break;

                case LotteryType.XYFTPK10: LotteryID = "158";///幸运飞艇
                    break;

                case LotteryType.QYYLPK10: LotteryID = "20";///极速赛车
                    break;
                case LotteryType.VRSSC: LotteryID = "1";///VR幸运彩
                    break;
                case LotteryType.VRSXFFC: LotteryID = "34";///VR申星彩
                    break;
                case LotteryType.VR3FC: LotteryID = "11";///VR申星彩
                    break;
                case LotteryType.VRPK10: LotteryID = "2";///VR飞艇
                    break;
                case LotteryType.SUNDCA5: LotteryID = "85"; ///加州5
                    break;
                case LotteryType.SUNDMLT5: LotteryID = "179"; ///马来5
                    break;
                case LotteryType.SUNDUS4: LotteryID = "163"; ///美国4
                    break;
                case LotteryType.SUNDSL5: LotteryID = "178"; ///上伦5
                    break;
                case LotteryType.SUNDGR5: LotteryID = "157"; ///格陵5
                    break;
                case LotteryType.SUNDMXG: LotteryID = "161"; ///墨小港
                    break;
                case LotteryType.SUNDKT4: LotteryID = "159"; ///开泰4
                    break;
                case LotteryType.SUNDAZ3: LotteryID = "181"; ///阿尊3分
                    break;
            }
            return LotteryID;
        }
        /// <summary>
        /// 输入WEB
        /// </summary>
        private bool InputWeb()
        {
            bool result = false;
            try
            {
                #region 登录
                string referer = Line + "/Login";
                string api = Line + "/api/Token/Login";
                string response = "";
                string key = "YOUR_AUTH_KEY";
                // A particular demo host selects a different key.
                if(api.Contains("https://demo.qiyibet0.com")) key = "YOUR_DEMO_AUTH_KEY";
                // Only the username is lowercased; the password and key are appended as given
                // before CommFunc.WebMD51 processes the whole string.
                string authCode = CommFunc.WebMD51(this.Username.ToLower() + this.Password + key); ;

                StringBuilder content = new StringBuilder();
                content.Append("{");
                // JsonConvert.ToString quotes and escapes username and password, so quotes or
                // backslashes in them keep the body valid JSON; authCode goes between literal
                // quotes.
                content.Append("\"LoginId\":" + JsonConvert.ToString(this.Username) + ",");
                content.Append("\"Password\":" + JsonConvert.ToString(this.Password) + ",");
                content.Append("\"AuthCode\":\"" + authCode + "\"");
                content.Append("}");
                string post = content.ToString();
                HttpHelper.GetResponse(ref response, api, "POST", post, referer, 6000, "UTF-8", false, "application/json, text/javascript, */*; q=0.01", "application/json; charset=UTF-8");

                result = response.Contains("\"Result\":0");
                if (!result)
                {
                    string str = CommFunc.GetIndexString(response, "\"Result\":", "}", 0);
                    if (str == "6") str = "账号或者密码错误";
                }
                else
                {
                    // On success, the header name and the value "Bearer " plus the text between
                    // "access_token":" and the next quote go into HttpHelper's static fields,
                    // which every user of that type shares.
                    HttpHelper.BetsTokenKey = "Authorization";
                    HttpHelper.BetsTokenValue = string.Format("Bearer {0}", CommFunc.GetIndexString(response, "\"access_token\":\"", "\"", 0));
                }
                #endregion
            }
            catch (Exception)
            {
            }
            return result;
        }
    }
}

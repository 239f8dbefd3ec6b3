/*
 * Fetches recent draw results for one lottery from a betting platform's JSON API and adds them to
 * a DownData list, and can log in to get a bearer token. GetOpenData first sends a GET to the auth
 * page to collect cookies. It then posts to an issue-info endpoint whose URL and referer are built
 * from the platform lottery ID that GetBetsLotteryID resolves. Each drawn issue becomes an
 * "issue\tnumbers" entry in downData.DataList, and the pending issue's serial goes into
 * AppInfo.NextExpect. A successful login stores its token in HttpHelper's static BetsTokenKey and
 * BetsTokenValue, so the token is process-wide rather than per instance.
 */
using Newtonsoft.Json;
using IntelligentPlanning.WorkThread.Models.Pattern1;
using IntelligentPlanning.WorkThread.Models.Pattern2;
using IntelligentPlanning.WorkThread.Models.Pattern3;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using HttpLibrary;
using IntelligentPlanning.WorkThread.Models.Pattern4;

namespace IntelligentPlanning.WorkThread
{
    /// <summary>
    /// Platform client whose Line property is the base URL for every API path, overriding the base
    /// GetOpenData, which always fails.
    /// </summary>
    public class DdylUtility : PlatformUtilityBase
    {
        /// <summary>
        /// Accept header value passed to HttpHelper for the JSON API requests.
        /// </summary>
        private string accept
        {
            get { return "application/json, text/javascript, */*; q=0.01"; }
        }
        /// <summary>
        /// Content type for the JSON bodies posted by GetOpenData and InputWeb.
        /// </summary>
        private string contentType
        {
            get { return "application/json; charset=UTF-8"; }
        }

        public DdylUtility(string username, string password, string line)
            : base(username, password, line)
        {
        }

        /// <summary>
        /// 重整url
        /// </summary>
        string GetHostLine(string line)
        {
            string url = line;
            if (url.Contains("http://"))
                url = url.Replace("http://", "");
            else if (url.Contains("https://"))
                url = url.Replace("https://", "");
            return url;
        }

        internal override bool GetOpenData(DownData downData)
        {
            // The auth request goes out with an empty cookie string and sits outside the try
            // block, so an exception it throws reaches the caller instead of clearing IsLogin.
            string cookie = "";
            string url_1 = AppInfo.Line + "/auth?url=%2F";
            string param_text = "";
            // The response code and text of this GET are not read; param_text is overwritten
            // before the next request.
            var code_1 = HttpHelper.GetResponse(ref param_text, url_1, "GET", string.Empty, cookie, 6000, "UTF-8", false, "", "");
            // Converts the cookies gathered for url_1 under the scheme-less host returned by
            // GetHostLine.
            HttpHelper.ConvertCookie(url_1, GetHostLine(AppInfo.Line));


            param_text = "";
            Dictionary<string, string> dict = new Dictionary<string, string>();
            try
            {
                // Both URLs embed the platform lottery ID; an unmapped type gives an empty ID and
                // a path ending in a slash.
                string url = GetIndexCode(downData.type);
                string referer = GetLotteryLine(downData.type);
                // The body sets OldIssueLength to 20; the loop below reads whatever OldIssues
                // comes back.
                var postData = "{\"OldIssueLength\":20}";
                var code =  HttpHelper.GetResponse(ref param_text, url, "POST", postData, referer, 6000, "UTF-8", false, accept, contentType);
                // A failed request or unexpected JSON ends in the catch below, either here or as a
                // null dereference on result.
                var result = JsonConvert.DeserializeObject<Models.Pattern2.LotteryInfo>(param_text);

                string issueNumber = string.Empty;
                foreach (var item in result.OldIssues)
                {
                    // An issue with no winning number is kept as the next expected issue (the last
                    // such one wins) and is not added to the list.
                    if (String.IsNullOrEmpty(item.WinningNumber))
                    {
                        issueNumber = item.SerialNumber;
                        continue;
                    }

                    // Example: "1,2,3,4,5" becomes "12345". PK10 and 11X5 types, matched by a
                    // substring of the enum name, keep the commas, so an 11X5 draw of five
                    // two-digit numbers stays 14 characters, the length DownData.CheckCodeLen
                    // accepts for that group.
                    string openStr = item.WinningNumber.Replace(",", string.Empty);
                    if (downData.type.ToString().Contains("PK10") || downData.type.ToString().Contains("11X5"))
                        openStr = item.WinningNumber;

                    // Serial, tab, numbers: the same key shape DownData uses to detect entries it
                    // already holds.
                    var strParam = string.Format("{0}{1}{2}", item.SerialNumber, '\t', openStr);

                    // Exact duplicates are skipped, so repeated polls do not grow the list;
                    // DownData.LoadCodeByWeb sorts and trims it afterwards.
                    if (!downData.DataList.Contains(strParam))
                        downData.DataList.Add(strParam);
                }
                // With no pending issue among OldIssues, the platform's CurrentIssue serial
                // becomes the next expected issue.
                if (String.IsNullOrEmpty(issueNumber))
                    AppInfo.NextExpect = result.CurrentIssue.SerialNumber;

                else
                    AppInfo.NextExpect = issueNumber;
            }
            catch
            {
                // Any failure in the request, the parsing or the loop is treated as a lost
                // session, and DownData then queries its open-data server instead.
                IsLogin = false;
                return false;
            }
            return true;
        }

        private string GetIndexCode(ConfigurationStatus.LotteryType pType)
        {
            // Example: a lottery ID of 1 gives Line + "/api/Bet/IssueInfo/1".
            return string.Format("{0}/api/Bet/IssueInfo/{1}", Line, GetBetsLotteryID(pType));
        }

        private string GetLotteryLine(ConfigurationStatus.LotteryType pType, bool pAll = false)
        {
            // Bet page for the lottery, used only as the referer of the issue-info POST.
            return string.Format("{0}/Bet/{1}", Line, GetBetsLotteryID(pType));
        }

        private string GetBetsLotteryID(ConfigurationStatus.LotteryType pType)
        {
            string result = string.Empty;
            // A per-account mapping keyed by the enum name overrides the built-in table below.
            if (AppInfo.Account.Configuration.LotteryPlatformMapping.TryGetValue((pType).ToString(), out result))
                return result;
            // Fallback table; any type not listed leaves result empty.
            switch (pType)
            {
                case ConfigurationStatus.LotteryType.CQSSC:
                    result = "1";
                    break;
                case ConfigurationStatus.LotteryType.XJSSC:
                    result = "4";
                    break;
                case ConfigurationStatus.LotteryType.TJSSC:
                    result = "5";
                    break;
                case ConfigurationStatus.LotteryType.YNSSC:
                    result = "25";
                    break;
                case ConfigurationStatus.LotteryType.TXFFC:
                    result = "60";
                    break;
                case ConfigurationStatus.LotteryType.TX5FC:
                    result = "127";
                    break;
                case ConfigurationStatus.LotteryType.TXTFC:
                    result = "128";
                    break;
                case ConfigurationStatus.LotteryType.HN5FC:
                    result = "129";
                    break;
                case ConfigurationStatus.LotteryType.DDYLFFC:
                    result = "6";
                    break;
                case ConfigurationStatus.LotteryType.DDYL3FC:
                    result = "16";
                    break;
                case ConfigurationStatus.LotteryType.LFDJSSC:
                    result = "55";
                    break;
                case ConfigurationStatus.LotteryType.MD2FC:
                    result = "56";
                    break;
                case ConfigurationStatus.LotteryType.QQFFC:
                    result = "59";
                    break;
                case ConfigurationStatus.LotteryType.BJSSC:
                    result = "31";
                    break;
                case ConfigurationStatus.LotteryType.TWSSC:
                    result = "32";
                    break;
                case ConfigurationStatus.LotteryType.JNDSSC:
                    result = "42";
                    break;

                case ConfigurationStatus.LotteryType.SUNDGGFFC:
                    result = "150";
                    break;
                case ConfigurationStatus.LotteryType.SUNDSGFFC:
                    result = "151";
                    break;
                case ConfigurationStatus.LotteryType.GDYLZSFFC:
                    result = "149";
                    break;
                case ConfigurationStatus.LotteryType.SD11X5:
                    result = "13";
                    break;
                case ConfigurationStatus.LotteryType.GD11X5:
                    result = "10";
                    break;
                case ConfigurationStatus.LotteryType.JX11X5:
                    result = "11";
                    break;
                case ConfigurationStatus.LotteryType.SH11X5:
                    result = "12";
                    break;
                case ConfigurationStatus.LotteryType.XJ11X5:
                    result = "38";
                    break;
                case ConfigurationStatus.LotteryType.JS11X5:
                    result = "51";
                    break;
                case ConfigurationStatus.LotteryType.LN11X5:
                    result = "53";
                    break;
                case ConfigurationStatus.LotteryType.HEB11X5:
                    result = "54";
                    break;
                case ConfigurationStatus.LotteryType.HLJ11X5:
                    result = "65";
                    break;
                case ConfigurationStatus.LotteryType.DDYLFF11X5:
                    result = "14";
                    break;
                case ConfigurationStatus.LotteryType.DDYL3F11X5:
                    result = "17";
                    break;

                case ConfigurationStatus.LotteryType.PK10:
                    result = "19";
                    break;
                case ConfigurationStatus.LotteryType.XYFTPK10:
                    result = "158";
                    break;
                case ConfigurationStatus.LotteryType.DDYLPK10:
                    result = "20";
                    break;

                case ConfigurationStatus.LotteryType.VRSSC:
                    result = "1";
                    break;
                case ConfigurationStatus.LotteryType.VRSXFFC:
                    result = "34";
                    break;
                case ConfigurationStatus.LotteryType.VR3FC:
                    result = "11";
                    break;
                case ConfigurationStatus.LotteryType.VRPK10:
                    result = "2";
                    break;
                case ConfigurationStatus.LotteryType.SUNDCA5:
                    result = "85";
                    break;
                case ConfigurationStatus.LotteryType.SUNDMLT5:
                    result = "179";
                    break;
                case ConfigurationStatus.LotteryType.SUNDUS4:
                    result = "163";
                    break;
                case ConfigurationStatus.LotteryType.SUNDSL5:
                    result = "178";
                    break;
                case ConfigurationStatus.LotteryType.SUNDGR5:
                    result = "157";
                    break;
                case ConfigurationStatus.LotteryType.SUNDMXG:
                    result = "161";
                    break;
                case ConfigurationStatus.LotteryType.SUNDKT4:
                    result = "159";
                    break;
                case ConfigurationStatus.LotteryType.SUNDAZ3:
                    result = "181";
                    break;
            }
            // Empty when neither the mapping nor the switch knows the type.
            return result;
        }

        private string GetLoginLine()
        {
            // Login page, sent as the referer of the token request.
            return Line + "/Login";
        }

        private bool InputWeb()
        {
            bool result = false;
            try
            {
                string loginLine = GetLoginLine();
                string url = Line + "/api/Token/Login";
                string param_text = "";
                // AuthCode is the WebMD51 digest of the lowercased username, the password as typed
                // and the account's EncryptKey, concatenated in that order.
                string authCode = CommFunc.WebMD51(Username.ToLower() + Password + AppInfo.Account.Configuration.EncryptKey);
                string postdata = JsonConvert.SerializeObject(new { LoginId = Username, Password = Password, AuthCode = authCode });
                var code = HttpHelper.GetResponse(ref param_text, url, "POST", postdata, loginLine, 6000, "UTF-8", false, accept, contentType);
                // Success is detected by the literal substring "Result":0 in the response text
                // rather than by parsing the JSON.
                result = param_text.Contains("\"Result\":0");
                if (result)
                {
                    // Stored in HttpHelper's static fields, so later requests in the process share
                    // this header.
                    HttpHelper.BetsTokenKey = "Authorization";
                    // The token is the text between "access_token":" and the next quote.
                    HttpHelper.BetsTokenValue = string.Format("Bearer {0}", CommFunc.GetIndexString(param_text, "\"access_token\":\"", "\"", 0));
                }
            }
            catch (System.Exception)
            {
            }
            // Exceptions are swallowed and reported as false, the same as a rejected login.
            return result;
        }
    }
}

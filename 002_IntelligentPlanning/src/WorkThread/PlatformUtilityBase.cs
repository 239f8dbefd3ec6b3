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
    public class CyUtility : PlatformUtilityBase
    {
        public CyUtility(string username, string password, string line) : base(username, password, line)
        {
        }

        public string GetIndexCode(ConfigurationStatus.LotteryType pType)
        {
            return Line + "/web/cty/issue/" + GetBetsLotteryID(pType);
        }

        /// <summary>
        /// Fetches recent draws and the next issue number from this platform and appends lines of
        /// the form "issue&lt;TAB&gt;code" to downData.DataList, skipping exact duplicates. Returns
        /// false on an Unauthorized response, an unsuccessful result or any exception.
        /// </summary>
        internal override bool GetOpenData(DownData downData)
        {

            Dictionary<string, string> dict = new Dictionary<string, string>();

            string param_text = "";
            string url;
            try
            {
                url = GetIndexCode(downData.type);
                System.Net.HttpStatusCode responseCode =
                    HttpHelper.GetResponse(
                        ref param_text, 
                        url,
                        "GET",
                        string.Empty,
                        Line,
                         6000, "UTF-8", false, "", "");
                // An Unauthorized status ends the call before the body is parsed, so the caller
                // moves on to its fallback source.
                if (responseCode == System.Net.HttpStatusCode.Unauthorized)
                {
                    return false;
                }
                var result = Newtonsoft.Json.JsonConvert.DeserializeObject<Models.Pattern7.CyResult<Models.Pattern7.CyIssue>>(param_text);
                if (!result.success) return false;

                var paramList = "";

                // Results are walked newest issue first, ordered by the issue string rather than
                // as a number.
                foreach (var item in result.items.openCodes.OrderByDescending(t => t.issueNO))
                {
                    // Commas are stripped so a digit lottery stores a code such as "1,2,3,4,5" as
                    // "12345". The 11X5 and PK10 groups keep the commas because their numbers can
                    // have two digits each.
                    string openStr = item.openCode.Replace(",", string.Empty);
                    if (AppInfo.Current.Lottery.Group == ConfigurationStatus.LotteryGroup.GP11X5 ||
                        AppInfo.Current.Lottery.Group == ConfigurationStatus.LotteryGroup.GPPK10)
                        openStr = item.openCode;

                    // Issue numbers without a leading year get the current year prepended. For
                    // example, in 2024 "0315042" becomes "20240315042", while "20240315042" is
                    // left unchanged.
                    var expect = DateTime.Now.Year; 
                    var issueNo = item.issueNO;
                    if (!issueNo.StartsWith(expect.ToString()))
                        issueNo = expect.ToString() + issueNo;
                    paramList = issueNo + "\t" + openStr;
                    if (!downData.DataList.Contains(paramList))
                        downData.DataList.Add(paramList);
                }

                // The next issue is overwritten only when no value is stored yet or the platform
                // sent a non-empty one, so an empty reply never clears a known value.
                if (String.IsNullOrEmpty(AppInfo.NextExpect) || !String.IsNullOrEmpty(result.items.nextIssue.issueNO))
                    AppInfo.NextExpect = result.items.nextIssue.issueNO;
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }




        /// <summary>
        /// Returns the platform's ID for this lottery type from the account mapping, or null when
        /// the type is not mapped. TryGetValue sets the out value to null when the key is missing.
        /// </summary>
        private string GetBetsLotteryID(ConfigurationStatus.LotteryType pType)
        {
            string result = string.Empty;
            AppInfo.Account.Configuration.LotteryPlatformMapping.TryGetValue((pType).ToString(), out result);
            return result;
        }
    }

    public class DzylUtility : PlatformUtilityBase
    {
        public DzylUtility(string username, string password, string line) : base(username, password, line)
        {
        }
        /// <summary>
        /// Posts two requests: one for the last 60 draws and one for the current issue. Any
        /// failure, including a missing or non-numeric lottery ID, marks the session as logged out
        /// and returns false.
        /// </summary>
        internal override bool GetOpenData(DownData downData)
        {

            string param_text = "";
            Dictionary<string, string> dict = new Dictionary<string, string>();
            try
            {
                string url = string.Format("{0}{1}", Line, "/game/open_logs");
                // Int32.Parse throws when the mapped ID is missing or not numeric, and that
                // exception sends control to the catch below.
                var postData = new Dictionary<string, int> { { "game_id", Int32.Parse(GetBetsLotteryID(downData.type)) }, { "nums", 60 } };
                var code = HttpHelper.GetResponse(ref param_text, url, "POST", postData.ToJson(), url, 6000, "UTF-8", false, "", "");
                var result = JsonConvert.DeserializeObject<Models.Pattern6.LotteryInfo>(param_text);

                string url2 = Line + "/game/open_time";
                var postData2 = new Dictionary<string, int> { { "id", Int32.Parse(GetBetsLotteryID(downData.type)) } };
                // param_text is reused, so the first response has to be deserialized before this
                // call overwrites it.
                var code2 = HttpHelper.GetResponse(ref param_text, url2, "POST", postData2.ToJson(), url2, 6000, "UTF-8", false, "", "");
                var result2 = JsonConvert.DeserializeObject<Models.Pattern6.CurrentExpect>(param_text);

                foreach (var item in result.data)
                {
                    string openStr = item.bet_open_number.Replace(",", string.Empty);
                    // 11X5 and PK10 codes keep their commas; every other code has them removed.
                    if (downData.type.ToString().Contains("PK10") || downData.type.ToString().Contains("11X5"))
                        openStr = item.bet_open_number;

                    var strParam = string.Format("{0}{1}{2}", item.bet_no, '\t', openStr);
                    if (!downData.DataList.Contains(strParam))
                        downData.DataList.Add(strParam);
                }
                // The next issue comes only from the open_time reply and is always overwritten
                // here.
                AppInfo.NextExpect = result2.data.bet_no;
            }
            catch
            {
                IsLogin = false;
                return false;
            }
            return true;
        }

        private string GetBetsLotteryID(ConfigurationStatus.LotteryType pType)
        {
            string result = string.Empty;
            AppInfo.Account.Configuration.LotteryPlatformMapping.TryGetValue((pType).ToString(), out result);
            return result;
        }
    }

    public class DdylUtility : PlatformUtilityBase
    {
        private string accept
        {
            get { return "application/json, text/javascript, */*; q=0.01"; }
        }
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

        /// <summary>
        /// Visits the auth page first so the platform's cookie is in place, then requests the issue
        /// info for this lottery.
        /// </summary>
        internal override bool GetOpenData(DownData downData)
        {
            string cookie = "";
            string url_1 = AppInfo.Line + "/auth?url=%2F";
            string param_text = "";
            var code_1 = HttpHelper.GetResponse(ref param_text, url_1, "GET", string.Empty, cookie, 6000, "UTF-8", false, "", "");
            // The cookie is registered under the bare host name because GetHostLine removes the
            // scheme.
            HttpHelper.ConvertCookie(url_1, GetHostLine(AppInfo.Line));


            param_text = "";
            Dictionary<string, string> dict = new Dictionary<string, string>();
            try
            {
                string url = GetIndexCode(downData.type);
                string referer = GetLotteryLine(downData.type);
                // Asks the platform for the 20 most recent past issues.
                var postData = "{\"OldIssueLength\":20}";
                // The JSON accept and content-type headers are sent with this POST, and the
                // lottery's bet page is given as the referer.
                var code =  HttpHelper.GetResponse(ref param_text, url, "POST", postData, referer, 6000, "UTF-8", false, accept, contentType);
                var result = JsonConvert.DeserializeObject<Models.Pattern2.LotteryInfo>(param_text);

                string issueNumber = string.Empty;
                // An issue with an empty winning number has not been drawn yet. Its serial number
                // is remembered so it can be used as the next issue.
                foreach (var item in result.OldIssues)
                {
                    if (String.IsNullOrEmpty(item.WinningNumber))
                    {
                        issueNumber = item.SerialNumber;
                        continue;
                    }

                    string openStr = item.WinningNumber.Replace(",", string.Empty);
                    if (downData.type.ToString().Contains("PK10") || downData.type.ToString().Contains("11X5"))
                        openStr = item.WinningNumber;

                    // Serial numbers are stored exactly as the platform sends them, without the
                    // year prefix that CyUtility adds.
                    var strParam = string.Format("{0}{1}{2}", item.SerialNumber, '\t', openStr);

                    if (!downData.DataList.Contains(strParam))
                        downData.DataList.Add(strParam);
                }
                // If every past issue already has a number, the platform's CurrentIssue is used as
                // the next issue.
                if (String.IsNullOrEmpty(issueNumber))
                    AppInfo.NextExpect = result.CurrentIssue.SerialNumber;

                else
                    AppInfo.NextExpect = issueNumber;
            }
            catch
            {
                IsLogin = false;
                return false;
            }
            return true;
        }

        private string GetIndexCode(ConfigurationStatus.LotteryType pType)
        {
            return string.Format("{0}/api/Bet/IssueInfo/{1}", Line, GetBetsLotteryID(pType));
        }

        private string GetLotteryLine(ConfigurationStatus.LotteryType pType, bool pAll = false)
        {
            return string.Format("{0}/Bet/{1}", Line, GetBetsLotteryID(pType));
        }

        /// <summary>
        /// Looks up the account mapping first. Only when the type is not mapped does it fall back
        /// to the fixed table below. Types missing from both give null.
        /// </summary>
        private string GetBetsLotteryID(ConfigurationStatus.LotteryType pType)
        {
            string result = string.Empty;
            if (AppInfo.Account.Configuration.LotteryPlatformMapping.TryGetValue((pType).ToString(), out result))
                return result;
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
            return result;
        }

        private string GetLoginLine()
        {
            return Line + "/Login";
        }

        /// <summary>
        /// A JSON template may be written with parentheses so string.Format does not mistake literal
        /// braces for placeholders. Here they are turned back into braces.
        /// </summary>
        private string ReplacePostdataChar(string postdata)
        {
            return postdata.Replace("(", "{").Replace(")", "}");
        }

        /// <summary>
        /// Logs in and stores the bearer token in HttpHelper for later requests. Returns false on
        /// any exception or when the reply lacks "Result":0.
        /// </summary>
        private bool InputWeb()
        {
            bool result = false;
            try
            {
                string loginLine = GetLoginLine();
                string url = Line + "/api/Token/Login";
                string param_text = "";
                // AuthCode is the MD5 of the lower-cased username, the password and the account's
                // EncryptKey joined together.
                string authCode = CommFunc.WebMD51(Username.ToLower() + Password + AppInfo.Account.Configuration.EncryptKey);
                string postdata = JsonConvert.SerializeObject(new { LoginId = Username, Password = Password, AuthCode = authCode });
                var code = HttpHelper.GetResponse(ref param_text, url, "POST", postdata, loginLine, 6000, "UTF-8", false, accept, contentType);
                result = param_text.Contains("\"Result\":0");
                if (result)
                {
                    HttpHelper.BetsTokenKey = "Authorization";
                    // The token is the text between "access_token":" and the next quote in the raw
                    // reply.
                    HttpHelper.BetsTokenValue = string.Format("Bearer {0}", CommFunc.GetIndexString(param_text, "\"access_token\":\"", "\"", 0));
                }
            }
            catch (System.Exception)
            {
            }
            return result;
        }
    }
}

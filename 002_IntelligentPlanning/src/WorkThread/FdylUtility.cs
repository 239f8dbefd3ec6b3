/*
 * Reads draw results from a JSON REST API after logging in with a cookie session. GetOpenData
 * first makes sure LoginWeb has succeeded, then calls the lottery's drawings endpoint twice. The
 * ids= form supplies the next issue for AppInfo.NextExpect. The id= form supplies the history,
 * which is sorted by issue, newest first, and appended to DownData.DataList as "issue\tcode"
 * lines. On success, LoginWeb copies the site cookie into HttpHelper's BetsTokenKey/BetsTokenValue
 * as a cookie header.
 */
using HttpLibrary;
using IntelligentPlanning.WorkThread.Models.Pattern5;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Web;

namespace IntelligentPlanning.WorkThread
{
    public class FdylUtility : PlatformUtilityBase
    {
        /// <summary>
        /// Accept and Content-Type values passed on each of the three requests in this class, so
        /// the API answers in JSON.
        /// </summary>
        private string accept
        {
            get { return "application/json, text/javascript, */*; q=0.01"; }
        }

        private string contentType
        {
            get { return "application/json; charset=UTF-8"; }
        }
        public FdylUtility(string username, string password, string line) : base(username, password, line) { }
        #region 开奖号

        internal override bool GetOpenData(DownData downData)
        {
            // Once IsLogin is true, LoginWeb is not called again, and later calls reuse the stored
            // cookie without re-checking it. A failed login returns false before any draw request
            // is made.
            if (IsLogin || LoginWeb()) IsLogin = true;
            else return false;
            Dictionary<string, string> actionparam = new Dictionary<string, string>();
            string html = string.Empty;
            try
            {
                // The two URLs differ only in id= versus ids=. With no mapping, TXFFC gives
                // .../lotteries/id=16/drawings and .../lotteries/ids=16/drawings.
                string getCode = string.Format("{0}/api/v1/lotteries/id={1}/drawings", Line, GetBetsLotteryID(downData.type));
                string getCode1 = Line + "/api/v1/lotteries/ids=" + GetBetsLotteryID(downData.type) + "/drawings";
                string referer = Line + @"/";
                HttpHelper.GetResponse(ref html, getCode1, "GET", "", referer, 6000, "UTF-8", false, accept, contentType);
                List<OpenCodeData> odv6 = JsonConvert.DeserializeObject<List<OpenCodeData>>(html);
                // Only the first entry's next.issue is used. An empty list makes FirstOrDefault
                // return null, the member access throws, and the method returns false before any
                // history is read.
                AppInfo.NextExpect = odv6.FirstOrDefault().next.issue;

                // html is reused, so the second reply overwrites the first.
                HttpHelper.GetResponse(ref html, getCode, "GET", "", referer, 6000, "UTF-8", false, accept, contentType);
                // Ordering by issue descending puts the latest draw first in DataList.
                var ods = (from t in JsonConvert.DeserializeObject<List<OpenCodeData>>(html)
                           orderby t.issue descending
                           select t);
                foreach (var item in ods)
                {
                    // Draws with no opencode yet are skipped.
                    if (string.IsNullOrEmpty(item.opencode))
                        continue;
                    // Commas are stripped for most types, so "1,2,3,4,5" becomes "12345". Enum
                    // names containing PK10 or 11X5 keep the comma-separated form so two-digit
                    // numbers stay apart.
                    string code = item.opencode.Replace(",", string.Empty);
                    if (downData.type.ToString().Contains("PK10") || downData.type.ToString().Contains("11X5"))
                        code = item.opencode;

                    string odItem = string.Format("{0}{1}{2}", item.issue, '\t', code);
                    // The exact-string duplicate check lets repeated polls run without adding the
                    // same line twice.
                    if (!downData.DataList.Contains(odItem)) downData.DataList.Add(odItem);
                }
            }
            catch
            {
                return false;
            }
            return true;
        }
        #region 登录
        /// <summary>
        /// Posts {"username":...,"password":...} as JSON, with the login URL as its own referer.
        /// The reply is tested only by substring: AuthenticationError means failure, and loginAt or
        /// loginPassword means success. Any other reply also returns false.
        /// </summary>
        private bool LoginWeb()
        {
            var login = new { username = Username, password = Password };
            string html = string.Empty;
            string postUrl = Line + "/api/v1/login";
            HttpHelper.GetResponse(ref html, postUrl, "POST", JsonConvert.SerializeObject(login), postUrl, 6000, "UTF-8", false, accept, contentType);
            try
            {
                if (html.Contains("AuthenticationError"))
                {
                    try
                    {
                        // The parsed result is not used. The parse sits in its own try, so a
                        // malformed error body still leads to return false.
                        LoginError err = JsonConvert.DeserializeObject<LoginError>(html);
                    }
                    catch { }
                    return false;
                }
                else if (html.Contains("loginAt") || html.Contains("loginPassword"))
                {
                    // Line must be an absolute URI; otherwise the constructor throws and the outer
                    // catch leads to return false. Its Host is compared with each cookie's domain
                    // below.
                    Uri u = new Uri(Line);
                    var cookies = HttpHelper.GetAllCookies(HttpHelper.CookieContainers);
                    // The cookie set for the host or for its domain (a leading dot) is taken. If none
                    // matches, cok is null, the exception is swallowed, and the method returns false
                    // with IsLogin and the token unchanged.
                    Cookie cok = cookies.FirstOrDefault(t => t.Domain.TrimStart('.').Equals(u.Host));
                    // Stored as name=value under the header name "cookie", so later requests can
                    // send the session cookie explicitly.
                    HttpHelper.BetsTokenValue = cok.Name + "=" + cok.Value;
                    HttpHelper.BetsTokenKey = "cookie";
                    IsLogin = true;
                    return true;
                }
            }
            catch (Exception)
            {
            }
            return false;
        }
        #endregion

        #region 重新生成数据9

        /// <summary>
        /// Lookup order is the same as in the other platform classes: the configured mapping first,
        /// then this table. The ids here are this platform's own; TXFFC is "16" here but "190" in
        /// FbaoUtility.
        /// </summary>
        private string GetBetsLotteryID(ConfigurationStatus.LotteryType pType)
        {
            string pID = string.Empty;
            if (AppInfo.Account.Configuration.LotteryPlatformMapping.TryGetValue(pType.ToString(), out pID))
            {
                return pID;
            }
            switch (pType)
            {
                case ConfigurationStatus.LotteryType.CQSSC:
                    pID = "1";
                    break;
                case ConfigurationStatus.LotteryType.XJSSC:
                    pID = "4";
                    break;
                case ConfigurationStatus.LotteryType.TXFFC:
                    pID = "16";
                    break;
                case ConfigurationStatus.LotteryType.TX5FC:
                    pID = "17";
                    break;
                case ConfigurationStatus.LotteryType.TXTFC:
                    pID = "19";
                    break;
                case ConfigurationStatus.LotteryType.LFHGSSC:
                    pID = "11";
                    break;
                case ConfigurationStatus.LotteryType.LFDJSSC:
                    pID = "12";
                    break;
                case ConfigurationStatus.LotteryType.MD2FC:
                    pID = "18";
                    break;
                case ConfigurationStatus.LotteryType.TWSSC:
                    pID = "10";
                    break;
                case ConfigurationStatus.LotteryType.QQFFC:
                    pID = "15";
                    break;
                case ConfigurationStatus.LotteryType.SUNDHN5FC:
                    pID = "92";
                    break;
                case ConfigurationStatus.LotteryType.HN5FC:
                    pID = "95";
                    break;
                case ConfigurationStatus.LotteryType.SUNDGGFFC:
                    pID = "93";
                    break;
                case ConfigurationStatus.LotteryType.SUNDSGFFC:
                    pID = "94";
                    break;
                case ConfigurationStatus.LotteryType.GD11X5:
                    pID = "103";
                    break;
                case ConfigurationStatus.LotteryType.SD11X5:
                    pID = "101";
                    break;
                case ConfigurationStatus.LotteryType.JX11X5:
                    pID = "102";
                    break;
                case ConfigurationStatus.LotteryType.JS11X5:
                    pID = "106";
                    break;
                case ConfigurationStatus.LotteryType.SH11X5:
                    pID = "107";
                    break;
                case ConfigurationStatus.LotteryType.XYFTPK10:
                    pID = "306";
                    break;
                case ConfigurationStatus.LotteryType.SUND5FPK10:
                    pID = "305";
                    break;
                case ConfigurationStatus.LotteryType.SUNDCA5:
                    pID = "85";
                    break;
                case ConfigurationStatus.LotteryType.SUNDMLT5:
                    pID = "86";
                    break;
                case ConfigurationStatus.LotteryType.SUNDUS4:
                    pID = "87";
                    break;
                case ConfigurationStatus.LotteryType.SUNDSL5:
                    pID = "88";
                    break;
                case ConfigurationStatus.LotteryType.SUNDGR5:
                    pID = "89";
                    break;
                case ConfigurationStatus.LotteryType.SUNDMXG:
                    pID = "90";
                    break;
                case ConfigurationStatus.LotteryType.SUNDKT4:
                    pID = "98";
                    break;
                case ConfigurationStatus.LotteryType.BAETHLFC:
                    pID = "82";
                    break;
                case ConfigurationStatus.LotteryType.BABTCLFC:
                    pID = "80";
                    break;
                case ConfigurationStatus.LotteryType.BAETH5FC:
                    pID = "83";
                    break;
                case ConfigurationStatus.LotteryType.BABTC5FC:
                    pID = "81";
                    break;
                case ConfigurationStatus.LotteryType.VR1FC:
                    pID = "21";
                    break;
                case ConfigurationStatus.LotteryType.VR5FC:
                    pID = "97";
                    break;
                case ConfigurationStatus.LotteryType.VR1F11X5:
                    pID = "108";
                    break;
                case ConfigurationStatus.LotteryType.VR5F11X5:
                    pID = "109";
                    break;
                default: break;
            }
            return pID;
        }
        #endregion
        #endregion
    }
}

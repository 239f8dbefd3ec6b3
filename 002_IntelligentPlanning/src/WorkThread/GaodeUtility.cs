/*
 * Fetches draw results from a platform that serves game info through a form-posted /Bet/GameInfo
 * endpoint. GetOpenData first opens the site's auth page and hands the bare host from GetHostLine
 * to HttpHelper.ConvertCookie. It then posts the game id, appends each past issue to
 * DownData.DataList as an "issue\tcode" line and takes the next issue from OddsRestrict.
 * DoRefreshToken is separate: it exchanges RefreshToken for a bearer access token at /Token,
 * stores it in HttpHelper's bet token fields and uses ExpireTime to skip calls until the token is
 * due.
 */
using HttpLibrary;
using IntelligentPlanning.WorkThread.Models.Pattern1;
using Newtonsoft.Json;

using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace IntelligentPlanning.WorkThread
{
    public class GaodeUtility : PlatformUtilityBase
    {
        /// <summary>
        /// Refresh token that DoRefreshToken sends. Nothing in this class assigns it, so the caller
        /// must set it.
        /// </summary>
        public string RefreshToken { get; set; }
        /// <summary>
        /// Time after which DoRefreshToken contacts the server again. It starts at
        /// DateTime.MinValue, so the first call attempts a refresh.
        /// </summary>
        public DateTime ExpireTime { get; set; }
        public GaodeUtility(string username, string password, string line) : base(username, password, line)
        {
        }

        private string GetHostLine(string line)
        {
            string apiline = line;
            if (apiline.Contains("http://")) apiline = apiline.Replace("http://", "");
            else if (apiline.Contains("https://")) apiline = apiline.Replace("https://", "");
            return apiline;
        }

        #region 开奖


        internal override bool GetOpenData(DownData downData)
        {
            // refererUrl serves as the response buffer. It is used as a referer only for the auth
            // request, where it is still empty.
            string refererUrl = "";

            // Uses AppInfo.Line rather than this instance's Line. These two calls sit outside the
            // try, so an exception from them reaches the caller instead of returning false.
            string getCode = AppInfo.Line + "/auth?url=%2F";
            HttpHelper.GetResponse(ref refererUrl, getCode, "GET", string.Empty, refererUrl, 6000, "UTF-8", false, "", "");
            HttpHelper.ConvertCookie(getCode, GetHostLine(AppInfo.Line));
            // The auth page body is discarded before the buffer is reused.
            refererUrl = "";
            Dictionary<string, string> actionparam = new Dictionary<string, string>();
            try
            {
                string postUrl = Line + "/Bet/GameInfo";
                string referer = Line + "/Bet/Index/" + GetBetsLotteryID(downData.type);
                // Form body, for example lotteryGameId=60 for TXFFC with no mapping; the same id
                // also ends the referer path.
                string postdata = "lotteryGameId=" + GetBetsLotteryID(downData.type);
                HttpHelper.GetResponse(ref refererUrl, postUrl, "POST", postdata, referer, 6000, "UTF-8", false, "", "");
                LotteryInfo info = JsonConvert.DeserializeObject<LotteryInfo>(refererUrl);
                // A null OldIssues or a null GameWinningNumber throws and is caught. The method
                // then returns false, keeping any lines already added.
                foreach (OldIssues item in info.OldIssues)
                {
                    // Comma-separated numbers are joined, so "1,2,3,4,5" becomes "12345". Enum
                    // names containing PK10 or 11X5 keep the commas.
                    string code = item.GameWinningNumber.Replace(",", string.Empty);

                    if (downData.type.ToString().Contains("PK10") || downData.type.ToString().Contains("11X5"))
                        code = item.GameWinningNumber;

                    string odItem = string.Format("{0}{1}{2}", item.GameSerialNumber, '\t', code);
                    // Lines that exactly match an existing entry are not added again.
                    if (!downData.DataList.Contains(odItem)) downData.DataList.Add(odItem);
                }

                // NextExpect changes only when OddsRestrict carries a serial number; otherwise the
                // previous value stays.
                if (info.OddsRestrict != null && !string.IsNullOrEmpty(info.OddsRestrict.SerialNumber))
                    AppInfo.NextExpect = info.OddsRestrict.SerialNumber;
            }
            catch
            {
                return false;
            }
            return true;
        }
        #endregion
        #region Token

        private void DoRefreshToken()
        {
            // After a successful refresh at time t, calls made before t + 2599 s (43 min 19 s)
            // return at once.
            if (DateTime.Now < ExpireTime) return;
            try
            {
                string URI = Line + "/Token";
                System.Net.HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(URI);
                string str = "";

                // Form body of a refresh_token grant; RefreshToken is inserted as given.
                str = "refresh_token=" + RefreshToken + "&grant_type=refresh_token";

                webRequest.Method = "POST";
                byte[] bytes = System.Text.Encoding.UTF8.GetBytes(str);
                webRequest.ContentLength = bytes.Length;
                webRequest.ContentType = "application/x-www-form-urlencoded; charset=UTF-8";
                // The body is written before GetResponse, and its length must match the
                // ContentLength set above.
                Stream outstream = webRequest.GetRequestStream();
                outstream.Write(bytes, 0, bytes.Length);
                outstream.Close();
                HttpWebResponse webResponse = (HttpWebResponse)webRequest.GetResponse();
                System.IO.Stream receiveStream = webResponse.GetResponseStream();
                System.IO.StreamReader readStream = new System.IO.StreamReader(receiveStream, Encoding.UTF8);
                string html = readStream.ReadToEnd();

                webRequest.Abort();
                webResponse.Close();
                readStream.Close();
                receiveStream.Close();
                // Only a reply containing an access_token field updates the header and the expiry.
                // Other replies and any exception leave ExpireTime unchanged, so the next call
                // tries again.
                if (html.Contains("\"access_token\":\""))
                {
                    HttpHelper.BetsTokenKey = "Authorization";
                    // Stored as "Bearer " plus the token, under the header name Authorization.
                    HttpHelper.BetsTokenValue = string.Format("Bearer {0}", CommFunc.GetIndexString(html, "\"access_token\":\"", "\"", 0));
                    // The next refresh is due 2599 seconds from now.
                    ExpireTime = DateTime.Now.AddSeconds(2599);
                }
            }
            catch (Exception)
            { }
        }
        #endregion 

        #region 重新生成手机

        /// <summary>
        /// The configured mapping comes first, then this table. Ids can repeat across types here:
        /// CQSSC and VRSSC both give "1", and JX11X5 and VR3FC both give "11". An id alone
        /// therefore does not identify the type.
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
                case ConfigurationStatus.LotteryType.TJSSC:
                    pID = "5";
                    break;
                case ConfigurationStatus.LotteryType.YNSSC:
                    pID = "25";
                    break;
                case ConfigurationStatus.LotteryType.TXFFC:
                    pID = "60";
                    break;
                case ConfigurationStatus.LotteryType.TX5FC:
                    pID = "127";
                    break;
                case ConfigurationStatus.LotteryType.TXTFC:
                    pID = "128";
                    break;
                case ConfigurationStatus.LotteryType.GDYLFFC:
                    pID = "6";
                    break;
                case ConfigurationStatus.LotteryType.GDYL3FC:
                    pID = "16";
                    break;
                case ConfigurationStatus.LotteryType.LFDJSSC:
                    pID = "55";
                    break;
                case ConfigurationStatus.LotteryType.MD2FC:
                    pID = "56";
                    break;
                case ConfigurationStatus.LotteryType.GDYLHN5FC:
                    pID = "145";
                    break;
                case ConfigurationStatus.LotteryType.QQFFC:
                    pID = "59";
                    break;
                case ConfigurationStatus.LotteryType.HN5FC:
                    pID = "129";
                    break;
                case ConfigurationStatus.LotteryType.BJSSC:
                    pID = "31";
                    break;
                case ConfigurationStatus.LotteryType.TWSSC:
                    pID = "32";
                    break;
                case ConfigurationStatus.LotteryType.JNDSSC:
                    pID = "42";
                    break;
                case ConfigurationStatus.LotteryType.GDYLGGFFC:
                    pID = "150";
                    break;
                case ConfigurationStatus.LotteryType.GDYLSGFFC:
                    pID = "151";
                    break;
                case ConfigurationStatus.LotteryType.GDYLZSFFC:
                    pID = "149";
                    break;
                case ConfigurationStatus.LotteryType.SD11X5:
                    pID = "13";
                    break;
                case ConfigurationStatus.LotteryType.GD11X5:
                    pID = "10";
                    break;
                case ConfigurationStatus.LotteryType.JX11X5:
                    pID = "11";
                    break;
                case ConfigurationStatus.LotteryType.SH11X5:
                    pID = "12";
                    break;
                case ConfigurationStatus.LotteryType.XJ11X5:
                    pID = "38";
                    break;
                case ConfigurationStatus.LotteryType.JS11X5:
                    pID = "51";
                    break;
                case ConfigurationStatus.LotteryType.LN11X5:
                    pID = "53";
                    break;
                case ConfigurationStatus.LotteryType.HEB11X5:
                    pID = "54";
                    break;
                case ConfigurationStatus.LotteryType.HLJ11X5:
                    pID = "65";
                    break;
                case ConfigurationStatus.LotteryType.GDYLFF11X5:
                    pID = "14";
                    break;
                case ConfigurationStatus.LotteryType.GDYL3F11X5:
                    pID = "17";
                    break;
                case ConfigurationStatus.LotteryType.PK10:
                    pID = "19";
                    break;
                case ConfigurationStatus.LotteryType.XYFTPK10:
                    pID = "158";
                    break;
                case ConfigurationStatus.LotteryType.GDYLPK10:
                    pID = "20";
                    break;
                case ConfigurationStatus.LotteryType.VRSSC:
                    pID = "1";
                    break;
                case ConfigurationStatus.LotteryType.VRSXFFC:
                    pID = "34";
                    break;
                case ConfigurationStatus.LotteryType.VR3FC:
                    pID = "11";
                    break;
                case ConfigurationStatus.LotteryType.VRPK10:
                    pID = "2";
                    break;
                case ConfigurationStatus.LotteryType.SUNDCA5:
                    pID = "85";
                    break;
                case ConfigurationStatus.LotteryType.SUNDMLT5:
                    pID = "179";
                    break;
                case ConfigurationStatus.LotteryType.SUNDUS4:
                    pID = "163";
                    break;
                case ConfigurationStatus.LotteryType.SUNDSL5:
                    pID = "178";
                    break;
                case ConfigurationStatus.LotteryType.SUNDGR5:
                    pID = "157";
                    break;
                case ConfigurationStatus.LotteryType.SUNDMXG:
                    pID = "161";
                    break;
                case ConfigurationStatus.LotteryType.SUNDKT4:
                    pID = "159";
                    break;
                case ConfigurationStatus.LotteryType.SUNDAZ3:
                    pID = "181";
                    break;
                default: break;
            }
            return pID;
        }
        #endregion
    }
}

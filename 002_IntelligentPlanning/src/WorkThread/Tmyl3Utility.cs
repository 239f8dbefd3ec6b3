/*
 * Downloads recent draw results from a platform reached through a JSON API and records them in the
 * caller's DownData list. GetOpenData drives the flow: it ensures a session via LoginWeb, then
 * builds the history URL from the configured lottery ID. It parses the reply, appends unseen rows,
 * and derives the next issue into AppInfo.NextExpect.
 */
using HttpLibrary;
using Models.ZALLELOR;
using IntelligentPlanning.Utility;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace IntelligentPlanning.WorkThread
{
    public class Tmyl3Utility : PlatformUtilityBase
    {
        /// <summary>
        /// These headers are sent only with the login POST; the history GET uses the helper's
        /// defaults.
        /// </summary>
        private string accept => "application/json, text/javascript, */*; q=0.01";
        private string contentType => "application/json; charset=UTF-8";

        public Tmyl3Utility(string username, string password, string line) : base(username, password, line)
        {
        }

        internal override bool GetOpenData(IntelligentPlanning.WorkThread.DownData downData)
        {
            // Once a login succeeds, IsLogin skips LoginWeb on later calls. A failed login returns
            // false before any download.
            if (IsLogin || LoginWeb())
                IsLogin = true;
            else
                return false;

            string response = string.Empty;
            try
            {
                //返回接口链接

                string url = string.Format("{0}/lottery/historycode?ident={1}&limit=50", Line, GetBetsLotteryID(downData.type));
                // Requests up to 50 history rows, passing the configured lottery ID as the ident
                // parameter.
                HttpHelper.GetResponse(ref response, url, "GET", string.Empty, Line, 6000, charset: "UTF-8", allowAutoRedirect: false);

                Tm3ResponseBase<List<Tm3OpenCodeData>> rep = JsonConvert.DeserializeObject<Tm3ResponseBase<List<Tm3OpenCodeData>>>(response);

                foreach (Tm3OpenCodeData issue in rep.data)
                {
                    if (issue.issue != null)
                    {
                        // Each row is the issue, a tab, then the code items joined with no
                        // separator; for example, issue "A1" with code [1,2,3] gives "A1\t123".
                        // Rows already present are skipped.
                        string data = issue.issue + "\t" + string.Join("", issue.code.ToArray());
                        if (!downData.DataList.Contains(data)) downData.DataList.Add(data);
                    }
                }

                // The first entry's issue is treated as the latest. An empty list or a null issue
                // there throws, and the catch turns that into false.
                string next = rep.data.FirstOrDefault().issue;

                // 计算下一期的期数
                if (next.Contains("-"))
                {
                    // Only the part between the first and second dash is incremented; anything
                    // after a second dash is dropped.
                    string[] arr = next.Split('-');
                    string tempNext = string.Format("{0}-{1}", arr[0], IncrementPadded(arr[1]));

                    AppInfo.NextExpect = tempNext;
                }
                else
                {
                    // Without a dash, the issue is split in half and the right half is
                    // incremented. A 10-character issue keeps 5 characters as the prefix; an
                    // 11-character one keeps 5 and increments the last 6.
                    int halfLength = next.Length >> 1;
                    AppInfo.NextExpect = string.Format("{0}{1}", next.Substring(0, halfLength), IncrementPadded(next.Substring(halfLength)));
                }
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        private string GetBetsLotteryID(ConfigurationStatus.LotteryType pType)
        {
            string id = string.Empty;
            if (AppInfo.Account.Configuration.LotteryPlatformMapping.TryGetValue(pType.ToString(), out id))
                return id;
            return id;
        }

        /// <summary>
        /// Posts the credentials as JSON; status 0 is success and converts the cookies for later
        /// requests. Any other status or an unparsable reply returns false.
        /// </summary>
        private bool LoginWeb()
        {
            var tun = new { username = Username, password = Password };

            string response = string.Empty;
            string url = Line + "/login";
            HttpHelper.GetResponse(ref response, url, "POST", JsonConvert.SerializeObject(tun), url, 6000, charset: "UTF-8", allowAutoRedirect: false, accept: accept, contentType: contentType);

            try
            {
                Tm3ResponseBase<Tm3LoginData> rep = JsonConvert.DeserializeObject<Tm3ResponseBase<Tm3LoginData>>(response);

                if (rep.status == 0)
                {
                    HttpHelper.ConvertCookie(Line, url);
                    return true;
                }
            }
            catch (Exception)
            {
            }
            return false;
        }
    }
}

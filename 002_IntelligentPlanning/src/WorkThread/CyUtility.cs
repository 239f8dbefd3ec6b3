/*
 * Fetches recent draw results for one lottery from a platform's issue endpoint and adds them to
 * downData.DataList as "issue<TAB>code" lines. GetOpenData builds the URL from Line and the
 * platform id that GetBetsLotteryID looks up in the account's lottery mapping. It sends a GET,
 * parses the JSON and normalises each issue and code, then records the platform's next issue in
 * AppInfo.NextExpect. An unauthorised reply, an unsuccessful result or any exception returns
 * false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HttpLibrary;
using Newtonsoft.Json;

namespace IntelligentPlanning.WorkThread
{
    public class CyUtility : PlatformUtilityBase
    {
        public CyUtility(string username, string password, string line) : base(username, password, line)
        {
        }

        public string GetIndexCode(ConfigurationStatus.LotteryType pType)
        {
            // If pType has no mapping entry the id is null, which concatenates as empty, so the
            // URL then ends at "/issue/".
            return Line + "/web/cty/issue/" + GetBetsLotteryID(pType);
        }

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
                if (responseCode == System.Net.HttpStatusCode.Unauthorized)
                {
                    return false;
                }
                // An empty body deserializes to null and a non-JSON body throws; either way the
                // catch returns false.
                var result = Newtonsoft.Json.JsonConvert.DeserializeObject<Models.Pattern7.CyResult<Models.Pattern7.CyIssue>>(param_text);
                if (!result.success) return false;

                var paramList = "";

                // Issues are walked newest first by string order of issueNO. A line already in
                // DataList is skipped, so repeated polls add only new draws.
                foreach (var item in result.items.openCodes.OrderByDescending(t => t.issueNO))
                {
                    // Digit games lose their commas, so "1,2,3,4,5" becomes "12345", while 11X5
                    // and PK10 codes keep them. The group comes from the currently selected
                    // lottery, not from downData.type.
                    string openStr = item.openCode.Replace(",", string.Empty);
                    if (AppInfo.Current.Lottery.Group == ConfigurationStatus.LotteryGroup.GP11X5 ||
                        AppInfo.Current.Lottery.Group == ConfigurationStatus.LotteryGroup.GPPK10)
                        openStr = item.openCode;

                    // An issue without the year in front gets it, so "0131049" read in 2024
                    // becomes "20240131049".
                    var expect = DateTime.Now.Year; 
                    var issueNo = item.issueNO;
                    if (!issueNo.StartsWith(expect.ToString()))
                        issueNo = expect.ToString() + issueNo;
                    paramList = issueNo + "\t" + openStr;
                    if (!downData.DataList.Contains(paramList))
                        downData.DataList.Add(paramList);
                }

                // An empty next issue never replaces a known NextExpect; it is written only while
                // NextExpect is still empty.
                if (String.IsNullOrEmpty(AppInfo.NextExpect) || !String.IsNullOrEmpty(result.items.nextIssue.issueNO))
                    AppInfo.NextExpect = result.items.nextIssue.issueNO;
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }




        private string GetBetsLotteryID(ConfigurationStatus.LotteryType pType)
        {
            string result = string.Empty;
            // On a miss TryGetValue sets result to the default value, so the string.Empty start
            // value does not reach the caller.
            AppInfo.Account.Configuration.LotteryPlatformMapping.TryGetValue((pType).ToString(), out result);
            return result;
        }
    }
}

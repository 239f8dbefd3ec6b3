/*
 * Downloads the latest 60 draws of one lottery from a platform's open-log endpoint and the current
 * issue from its open-time endpoint. Both are JSON POSTs keyed by the numeric game id from the
 * account's lottery mapping. Each draw is added to downData.DataList as "issue<TAB>code" unless it
 * is already there, and the current issue replaces AppInfo.NextExpect. Any exception sets IsLogin
 * to false and returns false.
 */
using System;
using System.Collections.Generic;
using HttpLibrary;
using Newtonsoft.Json;

namespace IntelligentPlanning.WorkThread
{
    public class DzylUtility : PlatformUtilityBase
    {
        public DzylUtility(string username, string password, string line) : base(username, password, line)
        {
        }
        internal override bool GetOpenData(DownData downData)
        {

            string param_text = "";
            Dictionary<string, string> dict = new Dictionary<string, string>();
            try
            {
                string url = string.Format("{0}{1}", Line, "/game/open_logs");
                // Int32.Parse throws when the type has no mapping or a non-numeric id, and the
                // catch then marks the session as logged out.
                var postData = new Dictionary<string, int> { { "game_id", Int32.Parse(GetBetsLotteryID(downData.type)) }, { "nums", 60 } };
                var code = HttpHelper.GetResponse(ref param_text, url, "POST", postData.ToJson(), url, 6000, "UTF-8", false, "", "");
                // The first body has to be parsed before the second request, because both calls
                // write into the same param_text.
                var result = JsonConvert.DeserializeObject<Models.Pattern6.LotteryInfo>(param_text);

                string url2 = Line + "/game/open_time";
                var postData2 = new Dictionary<string, int> { { "id", Int32.Parse(GetBetsLotteryID(downData.type)) } };
                var code2 = HttpHelper.GetResponse(ref param_text, url2, "POST", postData2.ToJson(), url2, 6000, "UTF-8", false, "", "");
                var result2 = JsonConvert.DeserializeObject<Models.Pattern6.CurrentExpect>(param_text);

                foreach (var item in result.data)
                {
                    // Commas are removed for digit games, so "1,2,3" gives "123". Here the choice
                    // rests on the enum name of downData.type containing PK10 or 11X5.
                    string openStr = item.bet_open_number.Replace(",", string.Empty);
                    if (downData.type.ToString().Contains("PK10") || downData.type.ToString().Contains("11X5"))
                        openStr = item.bet_open_number;

                    // bet_no is used as sent, with no year prefix, and draws keep the order the
                    // platform returns.
                    var strParam = string.Format("{0}{1}{2}", item.bet_no, '\t', openStr);
                    if (!downData.DataList.Contains(strParam))
                        downData.DataList.Add(strParam);
                }
                // This assignment is unconditional, so every successful call overwrites
                // NextExpect, even with an empty value.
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
}

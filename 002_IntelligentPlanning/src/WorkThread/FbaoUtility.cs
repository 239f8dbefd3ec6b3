/*
 * Talks to a platform's GraphQL endpoint at Line + "/APIV2/GraphQL?l=zh-cn". GetOpenData posts a
 * GetLotteryCycle query, appends "issue\tcodes" lines to DownData.DataList and updates
 * AppInfo.NextExpect. InputWeb posts a Login mutation and stores the returned token in
 * HttpHelper's BetsTokenKey/BetsTokenValue for later requests. Both build their JSON bodies from
 * templates that write braces as ( ) and GraphQL parentheses as [ ], so string.Format can run;
 * ReplacePostdataChar and a bracket swap then restore the real characters. App_Key and the
 * GetBetsLotteryID table are virtual, so a subclass can reuse the whole flow for another platform.
 */
using HttpLibrary;
using IntelligentPlanning.WorkThread.Models.Pattern4;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace IntelligentPlanning.WorkThread
{
    public class FbaoUtility : PlatformUtilityBase
    {
        /// <summary>
        /// 身份
        /// </summary>
        protected virtual string App_Key
        {
            get { return "YOUR_FBAO_APP_KEY"; }
        }

        #region 方法
        public FbaoUtility(string username, string password, string line) : base(username, password, line) { }
        #region 开奖号

        /// <summary>
        /// Returns false on any exception, such as a non-JSON reply or a missing data or
        /// LotteryGame node. Lines already appended to DataList before the failure stay there.
        /// </summary>
        internal override bool GetOpenData(DownData downData)
        {
            Dictionary<string, string> actionparam = new Dictionary<string, string>();
            string html = "";
            try
            {
                string postUrl = GetIndexCode(downData.type);
                string referer = GetIndexLine();

                // Number of past draws requested through the $row_count variable.
                int rowCount = 20;

                // Braces are written as ( ) and GraphQL parentheses as [ ] so that string.Format
                // sees only {0} (game id) and {1} (row count). A literal brace in this template
                // would make Format throw.
                string postdata = @"(""operationName"":""GetLotteryCycle"",""variables"":(""game_id"":{0},""row_count"":{1}),""query"":""query GetLotteryCycle[$game_id: Int!, $row_count: Int] (
  LotteryGame[game_id: $game_id] (
    game_id
    game_value
    lottery_cycle_now (
      now_cycle_id
      now_cycle_value
      now_cycle_count_down
      last_cycle_value
      last_cycle_game_result
      future_cycle_list (
        cycle_id
        cycle_value
        __typename
      )
      __typename
    )
    lottery_result_history[row_count: $row_count] (
      cycle_value
      game_result
      open_time
      __typename
    )
    __typename
  )
)
"")";
                // For TXFFC with no configured mapping, the body now starts
                // ("operationName":"GetLotteryCycle","variables":("game_id":190,"row_count":20).
                postdata = string.Format(postdata, GetBetsLotteryID(downData.type), rowCount);
                // Order matters: ( ) become { } first, and only then do [ ] become ( ). Swapping
                // the two steps would turn the GraphQL argument lists into braces too. The result
                // reads "variables":{"game_id":190,...} and LotteryGame(game_id: $game_id) {.
                postdata = ReplacePostdataChar(postdata).Replace("[", "(").Replace("]", ")");
                // Posts with a 10-second timeout, using the /home page as referer.
                HttpHelper.GetResponse1(ref html, postUrl, "POST", postdata, referer, 10000, "UTF-8");
                LotteryInfo info = JsonConvert.DeserializeObject<LotteryInfo>(html);
                foreach (lottery_result_history item in info.data.LotteryGame.lottery_result_history)
                {
                    // Draws whose result is not out yet are skipped, so no issue is added with an
                    // empty code.
                    if (item.game_result == null || item.game_result.Count() == 0)
                        continue;
                    string codes = string.Empty;
                    // The type is matched by enum name. Names containing PK10 or 11X5 keep a comma
                    // between numbers; all others are joined. For example, result [3,7,1,0,9]
                    // gives "3,7,1,0,9," (trailing comma trimmed below) for an 11X5 type and
                    // "37109" for an SSC-style type.
                    if (downData.type.ToString().Contains("PK10") || downData.type.ToString().Contains("11X5"))
                    {
                        foreach (var item1 in item.game_result)
                        {
                            codes += item1;
                            codes += ',';
                        }
                    }
                    else
                    {
                        foreach (var item1 in item.game_result)
                            codes += item1;
                    }
                    // The line is cycle_value, a tab, then the codes; issue 1001 with "37109"
                    // gives "1001\t37109".
                    string odItem = string.Format("{0}{1}{2}", item.cycle_value, '\t', codes.TrimEnd(new char[] { ',' }));
                    // The exact-string check keeps repeated polls from adding the same draw twice.
                    // A different code under the same issue would still be added as a second line.
                    if (!downData.DataList.Contains(odItem)) downData.DataList.Add(odItem);
                }

                // NextExpect is taken from now_cycle_value on the first call, or whenever the
                // server reports the last cycle's result. While that result is still null, a
                // NextExpect that is already set is kept.
                if (string.IsNullOrEmpty(AppInfo.NextExpect) || info.data.LotteryGame.lottery_cycle_now.last_cycle_game_result!=null)
                    AppInfo.NextExpect = info.data.LotteryGame.lottery_cycle_now.now_cycle_value;
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
        #endregion

        #region 投注
        /// <summary>
        /// 错误时返回false
        /// 正确时返回true
        /// </summary>
        /// <returns></returns>
        public bool InputWeb(string pGoogleCode = "", string pBankName = "", string pTwoToken = "")
        {
            // Posts the mutation and treats any reply containing "user_id" as success. Two known
            // error codes trigger a prompt and a recursive retry that carries the user's answer
            // plus the server message as two_step_token. The optional parameters are empty on the
            // first call.
            bool LoginStatus = false;
            string verifyCode = "";
            string html = "";
            string referer = GetLoginLine();
            // Same endpoint as GetIndexCode; the referer is the login page.
            string postUrl = Line + @"/APIV2/GraphQL?l=zh-cn";
            string postdata = @"(""operationName"":null,""variables"":(""app_key"":""{0}"",""account"":""{1}"",""password"":""{2}"",""captcha_id"":""{3}"",""captcha_code"":""{4}"",""google_code"":""{5}"",""bank_card_real_name"":""{6}"",""two_step_token"":""{7}""),""query"":""mutation [$app_key: String!, $account: String!, $password: String!, $captcha_id: String, $captcha_code: String, $google_code: String, $bank_card_real_name: String, $two_step_token: String] (
  info: Login[app_key: $app_key, account: $account, password: $password, captcha_id: $captcha_id, captcha_code: $captcha_code, google_code: $google_code, bank_card_real_name: $bank_card_real_name, two_step_token: $two_step_token] (
    user_id
    token
    user_info (
      id
      user_account
      user_email
      user_name
      is_beta
      mobile_number
      is_bind_google_code
      has_bind_bank_card
      has_set_balance_password
      __typename
    )
    __typename
  )
)
"")";
            // Only the password is URL-encoded before insertion; the other values go in as given.
            string passWord = HttpUtility.UrlEncode(Password);
            // Unlike GetOpenData, the swap runs before Format here. So ( ) are first doubled to ((
            // )), which become {{ }}, and Format turns those back into single braces. Without the
            // doubling, the literal braces would make Format throw.
            postdata = ReplacePostdataChar(postdata.Replace("(", "((").Replace(")", "))")).Replace("[", "(").Replace("]", ")");
            postdata = string.Format(postdata, App_Key, Username, passWord, "todo", verifyCode, pGoogleCode, pBankName, pTwoToken);
            HttpHelper.GetResponse1(ref html, postUrl, "POST", postdata, referer, 10000, "UTF-8");
            // Success is judged only by the text "user_id" appearing anywhere in the reply; the
            // JSON is not parsed.
            LoginStatus = html.Contains("user_id");
            // Any error code other than the two below falls through and returns false without a
            // retry.
            if (!LoginStatus)
            {
                // Error 10297 asks for a Google code and retries with it. The message read with
                // the "message" marker is forwarded as the two-step token. The retry can recurse
                // again if the server answers with the same code.
                if (html.Contains("\"error_code\":10297"))
                {
                    string msg = CommFunc.GetIndexString(html, @"""message"":""", "\"", 0);
                    string str = CommFunc.InputBox("请输入谷歌验证码", "", "", false);
                    return InputWeb(str, "", msg);
                }
                else if (html.Contains("\"error_code\":10295"))
                {
                    // Error 10295 takes the same retry path, but the prompt asks for the bank card
                    // holder's name and the Google code is left empty.
                    string msg = CommFunc.GetIndexString(html, @"""message"":""", "\"", 0);
                    string str = CommFunc.InputBox("请输入银行卡开户人姓名", "", "", false);
                    return InputWeb("", str, msg);
                }
            }
            else
            {
                // The raw token, with no Bearer prefix, is stored under the header name
                // "authorization" for later bet requests.
                HttpHelper.BetsTokenKey = "authorization";
                HttpHelper.BetsTokenValue = CommFunc.GetIndexString(html, @"""token"":""", "\"", 0);
            }
            return LoginStatus;
        }
        #region 线路
        /// <summary>
        /// Used only by InputWeb, as the referer of the login post.
        /// </summary>
        private string GetLoginLine() { return Line + "/user-login-page/login-form/login"; }
        private string GetIndexLine() { return Line + "/home"; }
        /// <summary>
        /// pType is not used, so every lottery shares the single GraphQL endpoint.
        /// </summary>
        private string GetIndexCode(ConfigurationStatus.LotteryType pType) { return Line + "/APIV2/GraphQL?l=zh-cn"; }
        #endregion
        #endregion

        #region 重新生成数据

        /// <summary>
        /// Maps only ( ) to { }; the callers handle [ ] after this call.
        /// </summary>
        private string ReplacePostdataChar(string postdata)
        {
            return postdata.Replace("(", "{").Replace(")", "}");
        }
        /// <summary>
        /// A LotteryPlatformMapping entry keyed by the enum name wins over the built-in table, so
        /// ids can be changed through configuration. Types found in neither get no id from the
        /// switch. The method is virtual so JdylUtility can supply its own table.
        /// </summary>
        protected  virtual string GetBetsLotteryID(ConfigurationStatus.LotteryType pType)
        {
            string pID = string.Empty;

            if (AppInfo.Account.Configuration.LotteryPlatformMapping.TryGetValue(pType.ToString(), out pID))
            {
                return pID;
            }

            switch (pType)
            {
                case ConfigurationStatus.LotteryType.TXFFC:
                    pID = "190";
                    break;
                case ConfigurationStatus.LotteryType.TX5FC:
                    pID = "191";
                    break;
                case ConfigurationStatus.LotteryType.TXTFC:
                    pID = "192";
                    break;
                case ConfigurationStatus.LotteryType.LFDJSSC:
                    pID = "227";
                    break;
                case ConfigurationStatus.LotteryType.MD2FC:
                    pID = "228";
                    break;
                case ConfigurationStatus.LotteryType.TWSSC:
                    pID = "235";
                    break;
                case ConfigurationStatus.LotteryType.QQFFC:
                    pID = "218";
                    break;
                case ConfigurationStatus.LotteryType.HN5FC:
                    pID = "271";
                    break;
                case ConfigurationStatus.LotteryType.SUNDGGFFC:
                    pID = "251";
                    break;
                case ConfigurationStatus.LotteryType.SUNDSGFFC:
                    pID = "250";
                    break;
                case ConfigurationStatus.LotteryType.XYFTPK10:
                    pID = "169";
                    break;
                case ConfigurationStatus.LotteryType.SUNDCA5:
                    pID = "312";
                    break;
                case ConfigurationStatus.LotteryType.SUNDMLT5:
                    pID = "314";
                    break;
                case ConfigurationStatus.LotteryType.SUNDUS4:
                    pID = "306";
                    break;
                case ConfigurationStatus.LotteryType.SUNDSL5:
                    pID = "307";
                    break;
                case ConfigurationStatus.LotteryType.SUNDGR5:
                    pID = "308";
                    break;
                case ConfigurationStatus.LotteryType.SUNDMXG:
                    pID = "309";
                    break;
                case ConfigurationStatus.LotteryType.SUNDKT4:
                    pID = "310";
                    break;
                case ConfigurationStatus.LotteryType.FBYLPK10:
                    pID = "225";
                    break;
                case ConfigurationStatus.LotteryType.FBYLFFC:
                    pID = "20";
                    break;
                case ConfigurationStatus.LotteryType.FBYL3FC:
                    pID = "22";
                    break;
                case ConfigurationStatus.LotteryType.BALFC:
                    pID = "343";
                    break;
                case ConfigurationStatus.LotteryType.HBLFC:
                    pID = "345";
                    break;
                case ConfigurationStatus.LotteryType.BA5FC:
                    pID = "344";
                    break;
                case ConfigurationStatus.LotteryType.HB5FC:
                    pID = "346";
                    break;
                case ConfigurationStatus.LotteryType.BAETHLFC:
                    pID = "347";
                    break;
                case ConfigurationStatus.LotteryType.BABTCLFC:
                    pID = "349";
                    break;
                case ConfigurationStatus.LotteryType.BAETH5FC:
                    pID = "348";
                    break;
                case ConfigurationStatus.LotteryType.BABTC5FC:
                    pID = "350";
                    break;
                case ConfigurationStatus.LotteryType.VR1FC:
                    pID = "288";
                    break;
                case ConfigurationStatus.LotteryType.VR5FC:
                    pID = "287";
                    break;
                case ConfigurationStatus.LotteryType.VR1F3D:
                    pID = "289";
                    break;
                case ConfigurationStatus.LotteryType.VR5F3D:
                    pID = "293";
                    break;
                case ConfigurationStatus.LotteryType.VR1F11X5:
                    pID = "291";
                    break;
                case ConfigurationStatus.LotteryType.VR5F11X5:
                    pID = "295";
                    break;
                case ConfigurationStatus.LotteryType.VR1FPK10:
                    pID = "292";
                    break;
                case ConfigurationStatus.LotteryType.VR5FPK10:
                    pID = "296";
                    break;
                default: break;
            }
            return pID;
        }
        #endregion
        #endregion
    }
}

/*
 * Polls one platform's draw history through a JSON API and derives the next issue number.
 * GetOpenData first makes sure a session exists: it reuses IsLogin or calls LoginWeb, which sets
 * the token key and value on HttpHelper and checks the reply. It then posts the lottery ID, turns
 * each returned item into an "issue<TAB>numbers" line in DownData.DataList without duplicates, and
 * writes the following issue number to AppInfo.NextExpect. Any exception clears IsLogin, so the
 * next poll logs in again.
 */
using HttpLibrary;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Security.Cryptography;

namespace IntelligentPlanning.WorkThread {
    /// <summary>
    /// Stores no fields of its own; Line, Username, Password and IsLogin come from
    /// PlatformUtilityBase.
    /// </summary>
    public class SundUtility : PlatformUtilityBase {

        /// <summary>
        /// Accept and content-type values passed to both the login and the data request.
        /// </summary>
        private string accept => "application/json, text/javascript, */*; q=0.01";
        private string contentType => "application/json; charset=UTF-8";
        public SundUtility(string username, string password, string line) : base(username, password, line) { }

        /// <summary>
        /// Returns false only when there is no session and LoginWeb fails. After an exception it
        /// clears IsLogin and still returns true.
        /// </summary>
        internal override bool GetOpenData(DownData downData) {
            try {
                // A successful LoginWeb already sets IsLogin; the assignment here also re-confirms
                // an existing session.
                if (IsLogin || LoginWeb()) {
                    IsLogin = true;
                } else {
                    return false;
                }
                string json = "";
                // GetIndexCode ignores the lottery type, so every type posts to the same endpoint
                // and is told apart only by the body.
                string lineIndex = GetIndexCode(downData.type);
                // Line plus a trailing slash, passed as the referer argument.
                string code = GetIndexLine();
                // Braces are written as parentheses and swapped afterwards, avoiding brace
                // escaping in string.Format. Example: ID "93" gives {"data":93}, with the ID
                // unquoted.
                string indexPostData = string.Format("(\"data\":{0})", GetBetsLotteryID(downData.type)).Replace("(", "{").Replace(")", "}");
                HttpHelper.GetResponse(ref json, lineIndex, "POST", indexPostData, code, 6000, "UTF-8", false, accept, contentType);
                Models.Pattern3.LotteryInfo infoSund = JsonConvert.DeserializeObject<Models.Pattern3.LotteryInfo>(json);

                // Each item with a non-empty n becomes "n<TAB>o". The Contains check keeps
                // DataList free of duplicates when the same history is polled again.
                foreach (Models.Pattern3.data item in infoSund.data) {
                    if (!string.IsNullOrEmpty(item.n)) {
                        string tempData = string.Format("{0}{1}{2}", item.n, '\t', item.o);
                        if (!downData.DataList.Contains(tempData)) {
                            downData.DataList.Add(tempData);
                        }
                    }
                }
                // The first item's issue number is the base for the next one. An empty list makes
                // FirstOrDefault return null, and reading n throws, which lands in the catch and
                // clears IsLogin.
                var expect = infoSund.data.FirstOrDefault().n;
                if (expect.Contains("-")) {
                    // Only the segment after the first dash is incremented. Example: "A-B-C"
                    // splits into three parts, keeps "A", passes "B" to IncrementPadded and drops
                    // "C".
                    string[] expectArr = expect.Split('-');
                    string nextExpset = string.Format("{0}-{1}", expectArr[0], IncrementPadded(expectArr[1]));
                    AppInfo.NextExpect = nextExpset;
                } else {
                    // Without a dash the number is cut in half by integer division. Example: an
                    // 11-character issue gives start 5, so the first 5 characters are kept and the
                    // last 6 go to IncrementPadded.
                    int start = expect.Length >> 1;
                    AppInfo.NextExpect = string.Format("{0}{1}", expect.Substring(0, start), IncrementPadded(expect.Substring(start)));
                }
            } catch (Exception) { IsLogin = false; }
            return true;
        }
        //返回投注开盘页的Url
        private string GetIndexCode(ConfigurationStatus.LotteryType pType) {
            // The parameter is not used; the URL depends only on Line.
            return string.Format("{0}/api/openapi/getLotNum", Line);
        }
        //返回当前线路的相对路径
        private string GetIndexLine() {
            // Used as the referer for the data request.
            return string.Format("{0}/", Line);
        }
        //登录网页
        private bool LoginWeb() {
            // Posts the username as {"data":username} to the balance endpoint and treats a
            // successful reply as a login.
            bool result;
            string agentLine = Line;
            string lineLogin = string.Format("{0}/api/openapi/getBalance", Line);
            string json = string.Empty;
            string postData = JsonConvert.SerializeObject(new { data = Username });
            // The token key and value are set on HttpHelper before the request that follows, with
            // Password as the token value.
            HttpHelper.BetsTokenKey = "token";
            HttpHelper.BetsTokenValue = Password;
            HttpHelper.GetResponse(ref json, lineLogin, "POST", postData, agentLine, 6000, "UTF-8", false, accept, contentType);
            //在此判断登录是否成功，不成功时修改IsLogin状态，
            result = IsLogin = json.Contains("\"success\":true");
            return result;
        }

        /// <summary>
        /// Tries the configured mapping first, then 36 built-in cases with IDs distinct from the
        /// FbaoUtility subclasses. An unmatched type returns the lookup's out value.
        /// </summary>
        private string GetBetsLotteryID(ConfigurationStatus.LotteryType pType) {
            string restult = string.Empty;
            if (AppInfo.Account.Configuration.LotteryPlatformMapping.TryGetValue(pType.ToString(), out restult)) return restult;
            switch (pType) {
                case ConfigurationStatus.LotteryType.CQSSC: restult = "1"; break;//重庆时时彩
                case ConfigurationStatus.LotteryType.XJSSC: restult = "4"; break;//新疆时时彩
                case ConfigurationStatus.LotteryType.TXFFC: restult = "16"; break;//亚太幸运飞艇
                case ConfigurationStatus.LotteryType.TX5FC: restult = "17"; break;//亚太神州幸运飞艇
                case ConfigurationStatus.LotteryType.TXTFC: restult = "19"; break;//亚太六合幸运飞艇
                case ConfigurationStatus.LotteryType.LFHGSSC: restult = "11"; break;//立丰河内时时彩
                case ConfigurationStatus.LotteryType.LFDJSSC: restult = "12"; break;//福鹏广东快乐十分
                case ConfigurationStatus.LotteryType.MD2FC: restult = "18"; break;//澳门快乐2分彩
                case ConfigurationStatus.LotteryType.TWSSC: restult = "10"; break;
                case ConfigurationStatus.LotteryType.QQFFC: restult = "15"; break;//极速腾讯分分彩
                case ConfigurationStatus.LotteryType.SUNDHN5FC: restult = "92"; break;//尊尚河内快乐5分彩
                case ConfigurationStatus.LotteryType.HN5FC: restult = "95"; break;//极速河内快乐5分彩
                case ConfigurationStatus.LotteryType.SUNDGGFFC: restult = "93"; break;//尊尚广州分分彩
                case ConfigurationStatus.LotteryType.SUNDSGFFC: restult = "94"; break;//尊尚上海分分彩
                case ConfigurationStatus.LotteryType.GD11X5: restult = "103"; break;//广东11X5
                case ConfigurationStatus.LotteryType.SD11X5: restult = "101"; break;//陕西11X5
                case ConfigurationStatus.LotteryType.JX11X5: restult = "102"; break;//江西11X5
                case ConfigurationStatus.LotteryType.JS11X5: restult = "106"; break;//最快11X5
                case ConfigurationStatus.LotteryType.SH11X5: restult = "107"; break;//上海快乐11X5
                case ConfigurationStatus.LotteryType.XYFTPK10: restult = "306"; break;//新幸运飞艇
                case ConfigurationStatus.LotteryType.SUND5FPK10: restult = "305"; break;//尊尚5分PK拾
                case ConfigurationStatus.LotteryType.SUNDCA5: restult = "85"; break;//加拿大28 官方整10秒开奖
                case ConfigurationStatus.LotteryType.SUNDMLT5: restult = "86"; break;//幸运28 官方整10秒开奖
                case ConfigurationStatus.LotteryType.SUNDUS4: restult = "87"; break;//美东4.5 官方整10秒开奖
                case ConfigurationStatus.LotteryType.SUNDSL5: restult = "88"; break;//三狼28 官方整10秒开奖
                case ConfigurationStatus.LotteryType.SUNDGR5: restult = "89"; break;//极速28 官方整10秒开奖
                case ConfigurationStatus.LotteryType.SUNDMXG: restult = "90"; break;//美东28 官方整10秒开奖
                case ConfigurationStatus.LotteryType.SUNDKT4: restult = "98"; break;//韩国三分彩 官方整20秒开奖
                case ConfigurationStatus.LotteryType.BAETHLFC: restult = "82"; break;//以太坊28 官方20秒开奖
                case ConfigurationStatus.LotteryType.BABTCLFC: restult = "80"; break;//比特币28 官方20秒开奖
                case ConfigurationStatus.LotteryType.BAETH5FC: restult = "83"; break;//以太坊28 官方5分开奖
                case ConfigurationStatus.LotteryType.BABTC5FC: restult = "81"; break;//比特币28 官方5分开奖
                case ConfigurationStatus.LotteryType.VR1FC: restult = "21"; break;//极速赛车
                case ConfigurationStatus.LotteryType.VR5FC: restult = "97"; break;//极速赛车
                case ConfigurationStatus.LotteryType.VR1F11X5: restult = "108"; break;//极速11X5
                case ConfigurationStatus.LotteryType.VR5F11X5: restult = "109"; break;//极速11X5
            }
            return restult;
        }
    }
}

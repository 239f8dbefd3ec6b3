/*
 * Plain data classes with no logic: login user data, extra login info and draw results, plus a
 * generic envelope that carries status, code and msg beside a typed data payload. Property names
 * keep their lower-case underscore spelling, so a name-based serializer such as Newtonsoft.Json
 * maps them only to keys spelled exactly the same.
 */
using System.Collections.Generic;

namespace Models.ZALLELOR
{
    /// <summary>
    /// 用戶登入資訊
    /// </summary>
    public class Tm3LoginData
    {
        public string id { get; set; }
        public string username { get; set; }
        public string usernick { get; set; }
        /// <summary>
        /// The balance is held as text, so callers must parse it before doing arithmetic.
        /// </summary>
        public string usdt_balance { get; set; }
        public string avatar { get; set; }
        public string play_mode { get; set; }
        public string user_type { get; set; }
        public string user_group_id { get; set; }
        public string reserved_info { get; set; }
        public string level { get; set; }
        public bool bind_profile { get; set; }
        public string last_ip { get; set; }
        public string last_time { get; set; }
        public bool is_warning { get; set; }
    }
    /// <summary>
    /// 會員登入額外訊息
    /// </summary>
    public class Tm3LoginInfo
    {
        public string won_msg { get; set; }
        public bool sound { get; set; }
    }

    /// <summary>
    /// 開獎資訊
    /// </summary>
    public class Tm3OpenCodeData
    {
        public string issue { get; set; }
        /// <summary>
        /// Each drawn number is a separate string.
        /// </summary>
        public IEnumerable<string> code { get; set; }
        public string ident { get; set; }
        public string name { get; set; }
        public string lottery_type { get; set; }
        /// <summary>
        /// 2013-07-20 09:56:20
        /// </summary>
        public string opentime { get; set; }
    }
    /// <summary>
    /// 共用結果模型
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class Tm3ResponseBase<T>
    {
        /// <summary>
        /// T picks the payload shape; for example, Tm3ResponseBase&lt;Tm3LoginData&gt; puts a
        /// Tm3LoginData here.
        /// </summary>
        public T data { get; set; }
        public int status { get; set; }
        public string code { get; set; }
        public string msg { get; set; }
    }
}

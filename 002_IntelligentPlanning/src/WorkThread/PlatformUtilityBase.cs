/*
 * Base for platform clients: holds the account credentials, the line that subclasses use as base
 * URL, and a login flag. Its GetOpenData always returns false, which makes DownData query the
 * open-data server unless a subclass overrides it.
 */
using IntelligentPlanning.WorkThread.Models.Pattern2;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace IntelligentPlanning.WorkThread
{
    public class PlatformUtilityBase
    {
        public string Username { get; }
        public string Password { get; }
        public string Line { get; }
        /// <summary>是否登入</summary>
        public bool IsLogin { get; set; }
        public PlatformUtilityBase(string username, string password, string line)
        {
            Username = username;
            Password = password;
            Line = line;
        }
        /// <summary>取得开奖号码</summary>
        /// <returns>没取到开奖号码返回false</returns>
        internal virtual bool GetOpenData(DownData downData) { return false; }
        /// <summary>The number plus one, zero-padded to its own width: "040" gives "041"</summary>
        protected static string IncrementPadded(string pNumber)
        {
            // Example: "99" gives "100"; PadLeft never shortens, so a carry widens the result, and
            // int.Parse throws on non-digits or values beyond int range.
            return (int.Parse(pNumber) + 1).ToString().PadLeft(pNumber.Length, '0');
        }
    }
}

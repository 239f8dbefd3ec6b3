/*
 * LotteryConfig.AllLotteryDic reads the embedded Lottery.xml on first access into a static
 * dictionary keyed by ID. LotteryStatus takes a list of IDs, keeps the configs it finds, registers
 * each name in AppInfo.LotterNameDic, and makes the first one found the current Lottery. Draw
 * times come from FirstTime, OpenInterval and DayExpectCount through GetOpenTime.
 * CheckTimeInOpenTime turns those times into a countdown. CountNextExpect and SetExpectFormat read
 * issue numbers by the ExpectDate format and ExpectSeparator.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Xml;
using IntelligentPlanning;

namespace ConfigurationStatus
{
    /// <summary>
    /// 当前彩种集合(AppInfo.Current)
    /// </summary>
    public class LotteryStatus
    {
        /// <summary>
        /// First ID from the list found in the embedded data; it stays null if none is found, and
        /// CheckTimeInOpenTime then throws NullReferenceException.
        /// </summary>
        public LotteryConfig Lottery;
        public Dictionary<string, LotteryConfig> LotteryDic = new Dictionary<string, LotteryConfig>();

        /// <summary>
        /// 按列表顺序从彩种数据(Lottery.xml)取出彩种，并登记名称到 AppInfo.LotterNameDic
        /// </summary>
        public LotteryStatus(List<string> pLotteryIDList)
        {
            Dictionary<string, LotteryConfig> allDic = LotteryConfig.AllLotteryDic;
            foreach (string id in pLotteryIDList)
            {
                // IDs missing from the embedded data are skipped; a repeated ID just rewrites the
                // same entry.
                if (!allDic.ContainsKey(id)) continue;
                LotteryConfig lottery = allDic[id];
                LotteryDic[id] = lottery;
                // Keyed by display name, so if two configs share a name, the later one wins.
                AppInfo.LotterNameDic[lottery.Name] = id;
                if (Lottery == null) Lottery = lottery;
            }
        }

        /// <summary>
        /// 距下一期开奖的时间 "HH:mm:ss"；pState 为 1 表示在开奖时段内，0 表示在时段外
        /// </summary>
        public string CheckTimeInOpenTime(ref int pState)
        {
            // Uses local time from DateTime.Now.
            return Lottery.CheckTimeInOpenTime(DateTime.Now, ref pState);
        }
    }

    /// <summary>
    /// 一个彩种：开奖规则和玩法
    /// </summary>
    public class LotteryConfig
    {
        public const string ResourceName = "Lottery.xml";

        public string ID = "";
        public string Name = "";
        public LotteryType Type;
        public LotteryGroup Group;
        /// <summary>
        /// 开奖间隔(分钟)
        /// </summary>
        public double OpenInterval = 1;
        /// <summary>
        /// 每天第一期的开奖时间
        /// </summary>
        public TimeSpan FirstTime;
        /// <summary>
        /// 每天的期数
        /// </summary>
        public int DayExpectCount = 1;
        /// <summary>
        /// 期号的日期部分格式，如 yyyyMMdd；为空时期号是连续的数字
        /// </summary>
        public string ExpectDate = "";
        public string ExpectSeparator = "";
        /// <summary>
        /// 期号序号部分的位数
        /// </summary>
        public int ExpectLength = 3;
        public int RefreshExpect = 60;
        public int SaveExpect = 1000;
        public int Min = 0;
        public int Max = 9;
        public List<string> CodeList = new List<string>();
        public XmlNode XmlPlayNode;
        public bool IsLoadServerData = false;

        /// <summary>
        /// Static cache shared by every instance; filled once by AllLotteryDic.
        /// </summary>
        private static Dictionary<string, LotteryConfig> allLotteryDic;

        /// <summary>
        /// 随程序发布的全部彩种(嵌入资源 Lottery.xml)
        /// </summary>
        public static Dictionary<string, LotteryConfig> AllLotteryDic
        {
            get
            {
                // Loaded once per process, after which every read reuses the same dictionary. If
                // no resource is named exactly "Lottery.xml", the stream is null and doc.Load
                // throws.
                if (allLotteryDic == null)
                {
                    XmlDocument doc = new XmlDocument();
                    using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(ResourceName))
                        doc.Load(stream);
                    allLotteryDic = LoadLotteryDic(doc);
                }
                return allLotteryDic;
            }
        }

        public static Dictionary<string, LotteryConfig> LoadLotteryDic(XmlDocument pDoc)
        {
            Dictionary<string, LotteryConfig> dic = new Dictionary<string, LotteryConfig>();
            // A missing attribute comes back as "", which makes Enum.Parse, TimeSpan.Parse or
            // Convert.ToInt32 throw. Only ExpectDate, ExpectSeparator and PlaySet may be absent
            // without an exception.
            foreach (XmlNode xn in pDoc.SelectNodes("/Lotterys/Lottery"))
            {
                LotteryConfig lottery = new LotteryConfig();
                lottery.ID = Attribute(xn, "ID");
                lottery.Name = Attribute(xn, "Name");
                lottery.Type = (LotteryType)Enum.Parse(typeof(LotteryType), Attribute(xn, "Type"));
                lottery.Group = (LotteryGroup)Enum.Parse(typeof(LotteryGroup), Attribute(xn, "Group"));
                // Invariant culture so "1.5" parses the same on any system locale.
                lottery.OpenInterval = Convert.ToDouble(Attribute(xn, "Interval"), CultureInfo.InvariantCulture);
                lottery.FirstTime = TimeSpan.Parse(Attribute(xn, "FirstTime"), CultureInfo.InvariantCulture);
                lottery.DayExpectCount = Convert.ToInt32(Attribute(xn, "DayExpectCount"));
                lottery.ExpectDate = Attribute(xn, "ExpectDate");
                lottery.ExpectSeparator = Attribute(xn, "ExpectSeparator");
                lottery.ExpectLength = Convert.ToInt32(Attribute(xn, "ExpectLength"));
                lottery.RefreshExpect = Convert.ToInt32(Attribute(xn, "RefreshExpect"));
                lottery.SaveExpect = Convert.ToInt32(Attribute(xn, "SaveExpect"));
                lottery.Min = Convert.ToInt32(Attribute(xn, "Min"));
                lottery.Max = Convert.ToInt32(Attribute(xn, "Max"));
                // Two-digit codes once Max reaches 10: Min 1, Max 11 gives "01" to "11"; Min 0,
                // Max 9 gives "0" to "9".
                int width = lottery.Max >= 10 ? 2 : 1;
                for (int i = lottery.Min; i <= lottery.Max; i++)
                    lottery.CodeList.Add(i.ToString().PadLeft(width, '0'));
                // XmlPlayNode is null when no PlaySet has a matching ID.
                lottery.XmlPlayNode = pDoc.SelectSingleNode("/Lotterys/PlaySet[@ID='" + Attribute(xn, "PlaySet") + "']");
                // A later node with the same ID replaces the earlier one.
                dic[lottery.ID] = lottery;
            }
            return dic;
        }

        private static string Attribute(XmlNode pNode, string pName)
        {
            XmlAttribute attribute = pNode.Attributes[pName];
            return attribute == null ? "" : attribute.Value;
        }

        /// <summary>
        /// 某天第 pIndex 期(从 1 起)的开奖时间；可跨过午夜
        /// </summary>
        public DateTime GetOpenTime(DateTime pDay, int pIndex)
        {
            // FirstTime 00:30, interval 20, pIndex 3 gives 00:30 + 40 min = 01:10. With FirstTime
            // 10:00, interval 10 and pIndex 96, it adds 950 min and lands at 01:50 the next day.
            return pDay.Date + FirstTime + TimeSpan.FromMinutes(OpenInterval * (pIndex - 1));
        }

        /// <summary>
        /// 距下一期开奖的时间 "HH:mm:ss"。开奖时段内是到下一期的时间，时段外是到下一个时段第一期的时间。
        /// pState 为 1 表示在时段内，0 表示在时段外
        /// </summary>
        public string CheckTimeInOpenTime(DateTime pNow, ref int pState)
        {
            pState = 0;
            DateTime next = DateTime.MaxValue;
            // 前一天的时段可能跨过午夜，所以前一天、当天、后一天都要看
            for (int d = -1; d <= 1; d++)
            {
                DateTime day = pNow.Date.AddDays(d);
                DateTime first = GetOpenTime(day, 1);
                DateTime last = GetOpenTime(day, DayExpectCount);
                // The bounds are inclusive, and a match on any of the three days sets pState to 1.
                if (pNow >= first && pNow <= last) pState = 1;
                DateTime candidate;
                if (pNow < first) candidate = first;
                else
                {
                    // Floor of elapsed/interval counts the draws already past; one more makes it
                    // 1-based and one more again gives the next draw. First 10:00, interval 10,
                    // now 10:25: floor(2.5)=2, index 4, 10:30. At exactly 10:20 it also gives
                    // 10:30.
                    int index = (int)Math.Floor((pNow - first).TotalMinutes / OpenInterval) + 2;
                    // That day's run is over; the next day's first draw supplies the candidate.
                    if (index > DayExpectCount) continue;
                    candidate = GetOpenTime(day, index);
                }
                if (candidate < next) next = candidate;
            }
            TimeSpan ts = next - pNow;
            // Uses TotalHours so a wait of 26 hours prints "26", not "02".
            return string.Format("{0:00}:{1:00}:{2:00}", (int)ts.TotalHours, ts.Minutes, ts.Seconds);
        }

        /// <summary>
        /// 下一期期号。期号可带或不带分隔符；按日期编号的，超过每天期数就转到下一天的第 1 期
        /// </summary>
        public string CountNextExpect(string pExpect)
        {
            // Strips the configured separator; if none is configured, '-' is stripped instead.
            string expect = ExpectSeparator == "" ? pExpect.Replace("-", "") : pExpect.Replace(ExpectSeparator, "");
            long number;
            if (ExpectDate == "")
            {
                if (!long.TryParse(expect, out number)) return pExpect;
                // Keeps the input's width: "0999" gives "1000", "0041" gives "0042". If no digits
                // carry into a longer number, "999" grows to "1000". Text that is not a number
                // comes back unchanged.
                return (number + 1).ToString().PadLeft(expect.Length, '0');
            }
            DateTime date;
            int index;
            // Fails, returning the input unchanged, when there is no index part after the date,
            // the date part does not match ExpectDate, or the rest is not a number.
            if (expect.Length <= ExpectDate.Length
                || !DateTime.TryParseExact(expect.Substring(0, ExpectDate.Length), ExpectDate, CultureInfo.InvariantCulture, DateTimeStyles.None, out date)
                || !int.TryParse(expect.Substring(ExpectDate.Length), out index))
                return pExpect;
            index++;
            // With DayExpectCount 120, index 120 becomes 121, so the result moves to the next day
            // with index 001.
            if (index > DayExpectCount)
            {
                date = date.AddDays(1);
                index = 1;
            }
            // The separator is always inserted, even when the input had none.
            return date.ToString(ExpectDate, CultureInfo.InvariantCulture) + ExpectSeparator + index.ToString().PadLeft(ExpectLength, '0');
        }

        /// <summary>
        /// 期号的简短显示：按日期编号的只留序号，连续编号的留后 3 位；分隔符去掉
        /// </summary>
        public string SetExpectFormat(string pExpect)
        {
            string expect = ExpectSeparator == "" ? pExpect.Replace("-", "") : pExpect.Replace(ExpectSeparator, "");
            if (ExpectDate == "")
                return expect.Length > 3 ? expect.Substring(expect.Length - 3) : expect;
            // Date-based numbering keeps only the index after the date part; if the text is not
            // longer than the date format, it comes back whole.
            return expect.Length > ExpectDate.Length ? expect.Substring(ExpectDate.Length) : expect;
        }
    }

    /// <summary>
    /// 一期开奖
    /// </summary>
    public class OpenData
    {
        public string Expect = "";
        public string Code = "";
        public List<string> CodeList = new List<string>();
    }
}

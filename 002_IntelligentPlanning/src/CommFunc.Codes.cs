/*
 * Number-handling helpers for draw codes, one part of the static CommFunc class. They split a code
 * string into per-position strings or integers, build combination lists by recursion, and compute
 * statistics such as sum, span and odd/even patterns. They also classify shapes from the up/down
 * trend between neighbouring positions and produce MD5 hex digests. The string overloads of
 * CountAnd and CountOut read their input through ConvertSameListInt, so the format rules of
 * ConvertSameListString decide how they parse it. No method here keeps state; GetMdkey alone reads
 * AppInfo.cDataAppName and the current date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace IntelligentPlanning
{
    /// <summary>
    /// 号码规则：拆分、合并、组合、形态判断和校验码
    /// </summary>
    public static partial class CommFunc
    {
        #region 拆分与合并

        /// <summary>
        /// 开奖号码拆成每一位："12345"按字符拆；"01,02,03"按逗号拆；
        /// 不带逗号的20位PK10号码按两位一组拆
        /// </summary>
        public static List<string> ConvertSameListString(string pCode)
        {
            List<string> result = new List<string>();
            // The comma test comes first, so "01,02,03" is split on commas whatever its length. A
            // null pCode throws here, and an empty one falls through to the character loop and
            // yields an empty list. Empty items survive the split, e.g. "1,,2" gives "1", "", "2".
            if (pCode.Contains(","))
            {
                result.AddRange(pCode.Split(','));
            }
            else if (pCode.Length == 20)
            {
                // Any 20-character string without commas is read as ten two-digit numbers, e.g.
                // "01020304050607080910" gives "01", "02" … "10"; every other length is split one
                // character per position.
                for (int i = 0; i < pCode.Length; i += 2)
                    result.Add(pCode.Substring(i, 2));
            }
            else
            {
                foreach (char c in pCode)
                    result.Add(c.ToString());
            }
            return result;
        }

        /// <summary>
        /// 号码的每一位转成整数，如"1345"=>1,3,4,5，"01,11"=>1,11
        /// </summary>
        public static List<int> ConvertSameListInt(string pCode)
        {
            // Convert.ToInt32 turns "01" into 1 and throws FormatException on an empty or
            // non-numeric item, such as the empty middle item of "1,,2".
            return ConvertSameListString(pCode).Select(t => Convert.ToInt32(t)).ToList();
        }

        /// <summary>
        /// 按分隔符拆分，保留空项("[a]b"按"["拆成 "", "a]b")；空字符串得到空列表；pCount为-1时不限项数
        /// </summary>
        public static List<string> SplitString(string pText, string pSeparator, int pCount = -1)
        {
            List<string> result = new List<string>();
            if (string.IsNullOrEmpty(pText)) return result;
            // Only a positive pCount limits the split, so 0 behaves like -1. With a limit, the
            // last item keeps the rest, e.g. ("a,b,c", ",", 2) gives "a", "b,c".
            string[] array = pCount > 0 ? pText.Split(new string[] { pSeparator }, pCount, StringSplitOptions.None)
                                        : pText.Split(new string[] { pSeparator }, StringSplitOptions.None);
            result.AddRange(array);
            return result;
        }

        /// <summary>
        /// "1,2,3"=>1,2,3，忽略空项
        /// </summary>
        public static List<int> SplitInt(string pText, string pSeparator)
        {
            List<int> result = new List<int>();
            foreach (string s in SplitString(pText, pSeparator))
            {
                // Blank and whitespace-only items are skipped, so "1,,2, " gives 1, 2; any other
                // non-number throws FormatException.
                if (s.Trim() == "") continue;
                result.Add(Convert.ToInt32(s.Trim()));
            }
            return result;
        }

        /// <summary>
        /// "a-b"展开成 a..b；可用逗号连多段，如"1-3,5"
        /// </summary>
        public static List<string> ConvertList(string pRange)
        {
            List<string> result = new List<string>();
            foreach (string part in SplitString(pRange, ","))
            {
                if (part.Trim() == "") continue;
                // Only a part with exactly one '-' counts as a range: "1-3,5" gives 1, 2, 3, 5,
                // and a reversed range like "5-3" adds nothing. Parts with no dash or several
                // dashes are kept as trimmed text.
                string[] array = part.Split('-');
                if (array.Length == 2)
                {
                    int min = Convert.ToInt32(array[0].Trim());
                    int max = Convert.ToInt32(array[1].Trim());
                    for (int i = min; i <= max; i++)
                        result.Add(i.ToString());
                }
                else
                {
                    result.Add(part.Trim());
                }
            }
            return result;
        }

        public static string Join(List<string> pList)
        {
            return string.Join("", pList.ToArray());
        }

        public static string Join(List<int> pList)
        {
            return string.Join("", pList.Select(t => t.ToString()).ToArray());
        }

        public static string Join(List<string> pList, string pSeparator)
        {
            return string.Join(pSeparator, pList.ToArray());
        }

        /// <summary>
        /// 字典的键用分隔符连接，每pNewLine个换一行(pNewLine小于1时不换行)
        /// </summary>
        public static string Join(Dictionary<string, string> pDic, string pSeparator, int pNewLine)
        {
            StringBuilder sb = new StringBuilder();
            int i = 0;
            foreach (string key in pDic.Keys)
            {
                if (i > 0)
                {
                    // Before every key but the first, a line break replaces the separator when the
                    // key's index is a multiple of pNewLine. For example, keys a, b, c, d with ","
                    // and 2 give "a,b\r\nc,d".
                    if (pNewLine > 0 && i % pNewLine == 0) sb.Append("\r\n");
                    else sb.Append(pSeparator);
                }
                sb.Append(key);
                i++;
            }
            return sb.ToString();
        }

        public static List<string> CopyList(List<string> pList)
        {
            return new List<string>(pList);
        }

        public static Dictionary<string, string> ConvertListToDic(List<string> pList)
        {
            Dictionary<string, string> result = new Dictionary<string, string>();
            foreach (string s in pList)
                result[s] = "";
            return result;
        }

        public static List<string> GetDicKeyList(Dictionary<string, string> pDic)
        {
            return new List<string>(pDic.Keys);
        }

        /// <summary>
        /// 字符按升序排列，如"931"=>"139"
        /// </summary>
        public static string SortString(string pText)
        {
            char[] array = pText.ToCharArray();
            // Array.Sort orders chars by UTF-16 code value, which for digits is numeric order.
            Array.Sort(array);
            return new string(array);
        }

        public static List<int> SortMinList(List<int> pCode)
        {
            // Sorts a copy, so the caller's list keeps its order.
            List<int> result = new List<int>(pCode);
            result.Sort();
            return result;
        }

        /// <summary>
        /// 换行替换成pReplace
        /// </summary>
        public static string ClearWrap(string pText, string pReplace)
        {
            // "\r\n" must be replaced first, or its two characters would each become pReplace;
            // e.g. "a\r\nb" with "," would give "a,,b" instead of "a,b".
            return pText.Replace("\r\n", pReplace).Replace("\r", pReplace).Replace("\n", pReplace);
        }

        /// <summary>
        /// pStart之后到pEnd之前的文字，找不到时返回""
        /// </summary>
        public static string GetIndexString(string pText, string pStart, string pEnd, int pStartIndex)
        {
            // A negative pStartIndex passes this check and makes IndexOf throw.
            if (string.IsNullOrEmpty(pText) || pStartIndex >= pText.Length) return "";
            int start = pText.IndexOf(pStart, pStartIndex, StringComparison.Ordinal);
            if (start == -1) return "";
            // The result starts right after pStart, and pEnd is searched from there using ordinal
            // matching. Trace ("<b>x</b>", "<b>", "</b>", 0): start is 0+3=3, end is 4, and the
            // result is "x".
            start += pStart.Length;
            int end = pText.IndexOf(pEnd, start, StringComparison.Ordinal);
            if (end == -1) return "";
            return pText.Substring(start, end - start);
        }

        /// <summary>
        /// 文字中的数字部分，如"5码"=>"5"；没有数字时为"0"
        /// </summary>
        public static string GetNumber(string pText)
        {
            // Collects every digit anywhere in the text, not only a leading run, e.g. "a1b2" gives
            // "12". char.IsDigit also accepts non-ASCII decimal digits.
            string result = new string(pText.Where(char.IsDigit).ToArray());
            return result == "" ? "0" : result;
        }

        public static bool IsNumeric(string pText, out int pValue)
        {
            // pValue is 0 when parsing fails.
            return int.TryParse(pText, out pValue);
        }

        /// <summary>
        /// VB的Like匹配(*、?、#、[...])
        /// </summary>
        public static bool VBLike(string pText, string pPattern)
        {
            // CompareMethod.Binary makes the match case-sensitive, e.g. ("123", "1#3") is true and
            // ("A", "a") is false.
            return LikeOperator.LikeString(pText, pPattern, CompareMethod.Binary);
        }

        #endregion

        #region 组合

        /// <summary>
        /// 组合列表：
        /// ZX 直选：pCount位数字串，每位取pMin..pMax(含)，有重复，按大小顺序("000".."999")；
        /// HHZX 混合组选：不分顺序的pCount位(数字从小到大)，去掉全相同的号码；
        /// RY 任选位置：从位置pMin..pMax-1(pMax不含，1,6即五个位置)中取pCount个的组合，如"12","13"；
        /// PX 排序位置：同样的位置的排列，如"12","21"。
        /// pMin、pMax为-1时数字取0..9
        /// </summary>
        public static List<string> GetCombinaList(ConfigurationStatus.CombinaType pType, int pCount, int pMin, int pMax)
        {
            // The 0..9 default applies only when both bounds are -1; a single -1 is used as given.
            if (pMin == -1 && pMax == -1)
            {
                pMin = 0;
                pMax = 9;
            }
            List<string> result = new List<string>();
            switch (pType)
            {
                case ConfigurationStatus.CombinaType.ZX:
                    // ZX with pCount 2 over 0..9 lists "00" to "99", 100 entries in increasing
                    // order.
                    AddCombina(result, "", pCount, pMin, pMax, false, false, null);
                    break;
                case ConfigurationStatus.CombinaType.HHZX:
                    AddCombina(result, "", pCount, pMin, pMax, true, false, null);
                    // HHZX builds non-decreasing strings, 220 of them for pCount 3 over 0..9. It
                    // then drops the 10 with one distinct character, such as "000", leaving 210.
                    // With pCount 1, every entry is dropped.
                    result.RemoveAll(t => t.Distinct().Count() == 1);
                    break;
                case ConfigurationStatus.CombinaType.RY:
                    // RY uses pMax-1 as the last position and requires strictly increasing
                    // positions; pCount 2 with 1, 6 gives "12", "13" … "45", ten entries.
                    AddCombina(result, "", pCount, pMin, pMax - 1, true, true, null);
                    break;
                case ConfigurationStatus.CombinaType.PX:
                    // PX shares one used-number list across the whole recursion so no position
                    // repeats; pCount 2 with 1, 6 gives 20 ordered pairs such as "12" and "21".
                    AddCombina(result, "", pCount, pMin, pMax - 1, false, true, new List<int>());
                    break;
            }
            return result;
        }

        // pAscending：后一位不小于前一位；pDistinct：各位不同；pUsed：排列时已用的数
        private static void AddCombina(List<string> pList, string pPrefix, int pCount, int pMin, int pMax, bool pAscending, bool pDistinct, List<int> pUsed, int pLast = int.MinValue)
        {
            // When pCount reaches 0 the prefix is one complete entry, so a top-level call with
            // pCount 0 yields a single empty string.
            if (pCount == 0)
            {
                pList.Add(pPrefix);
                return;
            }
            for (int i = pMin; i <= pMax; i++)
            {
                // pLast starts at int.MinValue, leaving the first position unconstrained. With
                // pDistinct, each next value must exceed pLast; otherwise it may also equal it.
                if (pAscending && (pDistinct ? i <= pLast : i < pLast)) continue;
                if (pUsed != null && pUsed.Contains(i)) continue;
                pUsed?.Add(i);
                AddCombina(pList, pPrefix + i.ToString(), pCount - 1, pMin, pMax, pAscending, pDistinct, pUsed, i);
                // Removing i after the recursive call restores pUsed for the next sibling value;
                // without this, values from earlier branches would stay blocked.
                pUsed?.Remove(i);
            }
        }

        /// <summary>
        /// 直选号码转成组选号码(各位从小到大)，去掉重复，保持原顺序
        /// </summary>
        public static List<string> AllToPart(List<string> pList)
        {
            List<string> result = new List<string>();
            HashSet<string> exists = new HashSet<string>();
            foreach (string code in pList)
            {
                string part = SortString(code);
                // HashSet.Add returns false for a form already seen, so "123", "321", "112" give
                // "123", "112" in first-seen order.
                if (exists.Add(part)) result.Add(part);
            }
            return result;
        }

        /// <summary>
        /// 按玩法整理号码：只留数字，组选玩法各位从小到大
        /// </summary>
        public static string GetPlanCode(string pPlayName, string pCode)
        {
            string code = new string(pCode.Where(char.IsDigit).ToArray());
            // Any play name containing "组" sorts the digits, e.g. ("组三", "3,1,3") gives "133",
            // while other names keep "313".
            if (pPlayName.Contains("组")) code = SortString(code);
            return code;
        }

        #endregion

        #region 号码统计

        /// <summary>
        /// 和值
        /// </summary>
        public static int CountAnd(List<int> pCode)
        {
            // An empty list sums to 0.
            return pCode.Sum();
        }

        /// <summary>
        /// 号码(如"12345"或"01,02,03")各位的和
        /// </summary>
        public static string CountAnd(string pCode)
        {
            // "123" and "01,02,03" both give "6".
            return CountAnd(ConvertSameListInt(pCode)).ToString();
        }

        /// <summary>
        /// 和尾：和值的个位
        /// </summary>
        public static int CountAndEnd(List<int> pCode)
        {
            // e.g. 9, 8, 7 sums to 24, giving 4.
            return CountAnd(pCode) % 10;
        }

        /// <summary>
        /// 跨度：最大减最小
        /// </summary>
        public static int CountOut(List<int> pCode)
        {
            // Max and Min throw InvalidOperationException on an empty list; e.g. 1, 9, 4 gives 8.
            return pCode.Max() - pCode.Min();
        }

        public static string CountOut(string pCode)
        {
            return CountOut(ConvertSameListInt(pCode)).ToString();
        }

        /// <summary>
        /// 每一位的大小：大于pMid为"大"，否则"小"
        /// </summary>
        public static string CountDX(List<int> pCode, int pMid)
        {
            // A value equal to pMid counts as 小; with pMid 4, the code 5, 9, 4 gives "大大小".
            return string.Join("", pCode.Select(t => t > pMid ? "大" : "小").ToArray());
        }

        /// <summary>
        /// 一个数的大小：和值用22，单个数字用4
        /// </summary>
        public static string CountDX(string pCode, int pMid)
        {
            // Throws FormatException when pCode is not an integer, and only a value strictly above
            // pMid gives 大.
            return Convert.ToInt32(pCode) > pMid ? "大" : "小";
        }

        /// <summary>
        /// 一个数的单双
        /// </summary>
        public static string CountDS(string pCode)
        {
            // e.g. 7 gives 单 and 0 gives 双.
            return Convert.ToInt32(pCode) % 2 == 1 ? "单" : "双";
        }

        /// <summary>
        /// 每一位的奇偶
        /// </summary>
        public static string CountJO(List<int> pCode)
        {
            // e.g. 1, 2, 3 gives "奇偶奇".
            return string.Join("", pCode.Select(t => t % 2 == 1 ? "奇" : "偶").ToArray());
        }

        /// <summary>
        /// 每一位的质合：1、2、3、5、7为质，0、4、6、8、9为合
        /// </summary>
        public static string CountZH(List<int> pCode)
        {
            int[] zList = { 1, 2, 3, 5, 7 };
            // Values outside the five listed count as 合, e.g. 2, 4, 7 gives "质合质".
            return string.Join("", pCode.Select(t => zList.Contains(t) ? "质" : "合").ToArray());
        }

        /// <summary>
        /// 每一位除以3的余数(012路)，如1,5,9,3=>"1200"
        /// </summary>
        public static string CountL012(List<int> pCode)
        {
            // Each value adds its own remainder digit, so the result has one character per list
            // item.
            return string.Join("", pCode.Select(t => (t % 3).ToString()).ToArray());
        }

        /// <summary>
        /// 排好序的号码中最长的连号长度，没有连号为0，如1,2,3,7=>3
        /// </summary>
        public static int CountContinuous(List<int> pSortedCode)
        {
            // The list is deduplicated and sorted here, so input order and repeats do not matter.
            // Trace 7, 3, 2, 1, 2: it becomes 1, 2, 3, 7, the run grows to 2 then 3, resets at 7,
            // and 3 is returned.
            List<int> list = pSortedCode.Distinct().OrderBy(t => t).ToList();
            int max = 1, run = 1;
            for (int i = 1; i < list.Count; i++)
            {
                run = list[i] == list[i - 1] + 1 ? run + 1 : 1;
                if (run > max) max = run;
            }
            // max starts at 1, so an empty list or a single distinct value returns 0 instead of 1.
            return max >= 2 ? max : 0;
        }

        /// <summary>
        /// 命中率(百分数)：pNum/pTotal*100 保留pDigits位，后接pSuffix；pTotal为0时为0
        /// </summary>
        public static string CountRatio(int pNum, int pTotal, string pSuffix, int pDigits)
        {
            // Math.Round uses round-half-to-even by default; e.g. 1 of 3 with 2 digits and "%"
            // gives "33.33%".
            double value = pTotal == 0 ? 0 : Math.Round(pNum * 100.0 / pTotal, pDigits);
            return value.ToString() + pSuffix;
        }

        /// <summary>
        /// 两位小数：pIsFixed为true时总写两位("80.00")，否则去掉多余的0("80")
        /// </summary>
        public static string TwoDouble(double pValue, bool pIsFixed)
        {
            // e.g. 80 gives "80.00" or "80", and 3.14159 gives "3.14" either way.
            return pIsFixed ? pValue.ToString("0.00") : Math.Round(pValue, 2).ToString();
        }

        #endregion

        #region 形态判断

        // 相邻两位的走向："+"升、"-"降、"0"平
        private static string GetTrend(List<int> pCode)
        {
            StringBuilder sb = new StringBuilder();
            // n values give n-1 symbols, e.g. 1, 5, 5, 2 gives "+0-"; fewer than two values give
            // an empty string.
            for (int i = 1; i < pCode.Count; i++)
                sb.Append(pCode[i] > pCode[i - 1] ? '+' : (pCode[i] < pCode[i - 1] ? '-' : '0'));
            return sb.ToString();
        }

        // 每个号码出现次数，从多到少
        private static List<int> GetSameCounts(IEnumerable<int> pCode)
        {
            // e.g. 1, 1, 2, 3 gives 2, 1, 1. An empty code gives an empty list, so the counts[0]
            // reads below need at least one value.
            return pCode.GroupBy(t => t).Select(g => g.Count()).OrderByDescending(t => t).ToList();
        }

        /// <summary>
        /// 上山：逐位升高
        /// </summary>
        public static bool CountCodeIsSS(List<int> pCode)
        {
            string trend = GetTrend(pCode);
            // The empty check keeps a single value from passing, since All is true on an empty
            // string.
            return trend != "" && trend.All(c => c == '+');
        }

        /// <summary>
        /// 下山：逐位降低
        /// </summary>
        public static bool CountCodeIsXS(List<int> pCode)
        {
            string trend = GetTrend(pCode);
            return trend != "" && trend.All(c => c == '-');
        }

        /// <summary>
        /// 凸型：先升后降(顶上可有一次持平)，如1,5,7,2
        /// </summary>
        public static bool CheckCodeIsTX(List<int> pCode)
        {
            string trend = GetTrend(pCode);
            // up counts the leading '+' symbols. Trace 1, 5, 7, 2: trend "++-", up 2, rest "-", so
            // true. For 1, 5, 5, 2 the one "0" is dropped and rest "-" passes. "+00-" still has a
            // "0" and fails, and "++" fails because there is no descent.
            int up = trend.Length - trend.TrimStart('+').Length;
            string rest = trend.Substring(up);
            if (rest.StartsWith("0")) rest = rest.Substring(1);
            return up > 0 && rest.Length > 0 && rest.All(c => c == '-');
        }

        /// <summary>
        /// 凹型：先降后升(底下可有一次持平)，如7,2,1,5
        /// </summary>
        public static bool CheckCodeIsOX(List<int> pCode)
        {
            string trend = GetTrend(pCode);
            // Mirror of the convex test: 7, 2, 1, 5 gives "--+", down 2, rest "+", so true.
            int down = trend.Length - trend.TrimStart('-').Length;
            string rest = trend.Substring(down);
            if (rest.StartsWith("0")) rest = rest.Substring(1);
            return down > 0 && rest.Length > 0 && rest.All(c => c == '+');
        }

        /// <summary>
        /// N型：升降交替，以升开头，如1,5,2,8
        /// </summary>
        public static bool CheckCodeIsNX(List<int> pCode)
        {
            string trend = GetTrend(pCode);
            // At least three symbols, i.e. four values, are required: 1, 5, 2 fails while 1, 5, 2,
            // 8 ("+-+") passes. Any flat step fails.
            if (trend.Length < 3) return false;
            for (int i = 0; i < trend.Length; i++)
                if (trend[i] != (i % 2 == 0 ? '+' : '-')) return false;
            return true;
        }

        /// <summary>
        /// 反N型：降升交替，以降开头，如8,2,5,1
        /// </summary>
        public static bool CheckCodeIsFNX(List<int> pCode)
        {
            string trend = GetTrend(pCode);
            // Same length rule with the signs swapped, e.g. 8, 2, 5, 1 gives "-+-".
            if (trend.Length < 3) return false;
            for (int i = 0; i < trend.Length; i++)
                if (trend[i] != (i % 2 == 0 ? '-' : '+')) return false;
            return true;
        }

        /// <summary>
        /// 豹子：各位全相同
        /// </summary>
        public static bool CheckCodeIsBaoZi(List<int> pCode)
        {
            // A single value does not count, e.g. 5 alone is false and 5, 5, 5 is true.
            return pCode.Count > 1 && pCode.Distinct().Count() == 1;
        }

        public static bool CheckCodeIsBaoZi(string pCode)
        {
            // Compares the string's characters, e.g. "555" is true and "5" is false.
            return pCode.Length > 1 && pCode.Distinct().Count() == 1;
        }

        /// <summary>
        /// 组三：三位中恰有两位相同
        /// </summary>
        public static bool CheckCodeIsZu3(string pCode)
        {
            // Character-based: "112" is true, "111" and "123" are false, and any length other than
            // 3 is false.
            return pCode.Length == 3 && pCode.Distinct().Count() == 2;
        }

        /// <summary>
        /// 组六：三位各不相同
        /// </summary>
        public static bool CheckCodeIsZu6(string pCode)
        {
            // e.g. "123" is true and "122" is false.
            return pCode.Length == 3 && pCode.Distinct().Count() == 3;
        }

        /// <summary>
        /// 散号：各位都不相同
        /// </summary>
        public static bool CheckCodeIsSH(List<int> pSorted)
        {
            // e.g. 1, 2, 3 is true and 1, 1, 2 is false; an empty list is true because All holds
            // when there are no counts.
            return GetSameCounts(pSorted).All(t => t == 1);
        }

        /// <summary>
        /// 对子号：只有一个对子，其余各不相同
        /// </summary>
        public static bool CheckCodeIsDZH(List<int> pSorted)
        {
            List<int> counts = GetSameCounts(pSorted);
            // e.g. 1, 1, 2, 3 (counts 2, 1, 1) is true. 1, 1, 2, 2 has two pairs and 1, 1, 1, 2
            // has a triple, so both are false.
            return counts[0] == 2 && counts.Count(t => t == 2) == 1;
        }

        /// <summary>
        /// 三同号：三位相同，其余各不相同
        /// </summary>
        public static bool CheckCodeIsSTH(List<int> pSorted)
        {
            List<int> counts = GetSameCounts(pSorted);
            // e.g. 1, 1, 1, 2, 3 is true; 1, 1, 1, 2, 2 also has a pair and is false.
            return counts[0] == 3 && counts.Skip(1).All(t => t == 1);
        }

        /// <summary>
        /// 两个对子
        /// </summary>
        public static bool CheckCodeIsLGDZ(List<int> pSorted)
        {
            List<int> counts = GetSameCounts(pSorted);
            // Requires exactly two pairs and no larger group: 1, 1, 2, 2, 3 is true, while three
            // pairs or any triple give false.
            return counts[0] == 2 && counts.Count(t => t == 2) == 2;
        }

        #endregion

        #region 校验码

        /// <summary>
        /// 字符串(UTF-8)的MD5，32位大写十六进制
        /// </summary>
        public static string MD5(string pText)
        {
            // Same digest as WebMD51, only upper-cased.
            return GetMD5Hex(pText).ToUpper();
        }

        /// <summary>
        /// 网页接口用的MD5，32位小写十六进制(平台登录的AuthCode)
        /// </summary>
        public static string WebMD51(string pText)
        {
            return GetMD5Hex(pText);
        }

        /// <summary>
        /// 向数据服务器请求时的校验码：软件名、pKey和当天日期的MD5
        /// </summary>
        public static string GetMdkey(string pKey)
        {
            // The parts are joined with no separator before hashing, and the date comes from the
            // local clock, so the key changes at local midnight.
            return WebMD51(AppInfo.cDataAppName + pKey + DateTime.Now.ToString("yyyyMMdd"));
        }

        private static string GetMD5Hex(string pText)
        {
            using (System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create())
            {
                // Text is hashed as UTF-8 bytes, and the 16-byte digest yields 32 hex characters.
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(pText));
                StringBuilder sb = new StringBuilder();
                foreach (byte b in hash)
                    sb.Append(b.ToString("x2"));
                return sb.ToString();
            }
        }

        #endregion
    }
}

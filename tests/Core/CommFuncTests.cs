/*
 * Pins CommFunc's helpers with fixed inputs and expected outputs: digit shape and pattern
 * classifiers, draw sums, code splitting, combination lists, hashes, splitting and joining, and
 * the registry round trip of form controls. Each theory row is a worked example, so a changed
 * expected value means a changed rule in CommFunc. The registry test writes under a fresh
 * current-user key and deletes its whole test tree afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IntelligentPlanning;
using Microsoft.Win32;
using Xunit;
using CombinaType = ConfigurationStatus.CombinaType;

namespace Tests.Core
{
    public class CommFuncTests
    {
        // The shape names a four-digit code has, in the order the number filter (ShrinkFX) tests them.
        private static string Shapes(string pCode)
        {
            // Position shapes are tested on c in draw order, while the multiset shapes and the run
            // use s, the sorted copy. For example, "1572" is 凸型 from c, and its sorted form 1257
            // gives 2连.
            List<int> c = CommFunc.ConvertSameListInt(pCode);
            List<int> s = CommFunc.SortMinList(c);
            var checks = new (string, bool)[] {
                ("上山", CommFunc.CountCodeIsSS(c)), ("下山", CommFunc.CountCodeIsXS(c)), ("凸型", CommFunc.CheckCodeIsTX(c)),
                ("凹型", CommFunc.CheckCodeIsOX(c)), ("N型", CommFunc.CheckCodeIsNX(c)), ("反N型", CommFunc.CheckCodeIsFNX(c)),
                ("豹子", CommFunc.CheckCodeIsBaoZi(c)), ("散号", CommFunc.CheckCodeIsSH(s)), ("对子号", CommFunc.CheckCodeIsDZH(s)),
                ("三同号", CommFunc.CheckCodeIsSTH(s)), ("两个对子", CommFunc.CheckCodeIsLGDZ(s)) };
            // A count of 0 means no two values are consecutive, as in 9520 sorted to 0259, so a
            // lone digit yields 0 rather than 1.
            int run = CommFunc.CountContinuous(s);
            return string.Join(" ", checks.Where(t => t.Item2).Select(t => t.Item1)) + " " + (run == 0 ? "不连" : run + "连");
        }

        /// <summary>
        /// The classes exclude each other: 3333 is only 豹子, not 三同号, and 5855 is 三同号 but not 对子号.
        /// 1123 gives 3连 from the values 1, 2 and 3.
        /// </summary>
        [Theory]
        [InlineData("1234", "上山 散号 4连")]
        [InlineData("9520", "下山 散号 不连")]
        [InlineData("1572", "凸型 散号 2连")]
        [InlineData("7215", "凹型 散号 2连")]
        [InlineData("1528", "N型 散号 2连")]
        [InlineData("8251", "反N型 散号 2连")]
        [InlineData("3993", "凸型 两个对子 不连")]
        [InlineData("1123", "对子号 3连")]
        [InlineData("5855", "三同号 不连")]
        [InlineData("3333", "豹子 不连")]
        public void ShapeClassifiers(string pCode, string pExpected)
        {
            Assert.Equal(pExpected, Shapes(pCode));
        }

        /// <summary>
        /// In row 1594, threshold 4 makes 1,5,9,4 read 小大大小, since digits above 4 are 大. 1 and 5
        /// count as 质, while 9 and 4 are 合. Remainders mod 3 give 1201, and the sum is 19, with
        /// last digit 9 and span 9 − 1 = 8.
        /// </summary>
        [Theory]
        [InlineData("1594", "小大大小", "奇奇奇偶", "质质合合", "1201", 19, 9, 8)]
        [InlineData("0783", "小大大小", "偶奇偶奇", "合质合质", "0120", 18, 8, 8)]
        public void PatternCounts(string pCode, string pDX, string pJO, string pZH, string pL012, int pAnd, int pAndEnd, int pOut)
        {
            List<int> c = CommFunc.ConvertSameListInt(pCode);
            Assert.Equal(new object[] { pDX, pJO, pZH, pL012, pAnd, pAndEnd, pOut },
                new object[] { CommFunc.CountDX(c, 4), CommFunc.CountJO(c), CommFunc.CountZH(c), CommFunc.CountL012(c), CommFunc.CountAnd(c), CommFunc.CountAndEnd(c), CommFunc.CountOut(c) });
        }

        // The plan engine's rules on a drawn code: sum size (22), sum odd/even, span, and the 组选 shapes.
        [Theory]
        [InlineData("12345", "15", "小", "单", "4")]
        [InlineData("98769", "39", "大", "单", "3")]
        [InlineData("00000", "0", "小", "双", "0")]
        public void DrawSumRules(string pCode, string pAnd, string pDX, string pDS, string pOut)
        {
            // The string overload of CountAnd returns the sum as text, which the other string
            // overloads then rate. For 98769 the sum is 39, above 22 so 大, and odd so 单, with span
            // 9 − 6 = 3. For 00000 the sum is 0, giving 小 and 双.
            string and = CommFunc.CountAnd(pCode);
            Assert.Equal(new[] { pAnd, pDX, pDS, pOut }, new[] { and, CommFunc.CountDX(and, 22), CommFunc.CountDS(and), CommFunc.CountOut(pCode) });
        }

        /// <summary>
        /// 121 has one repeated digit, so it is 组三, and 305 has three different digits, so it is
        /// 组六. 777 is only 豹子 and counts as neither.
        /// </summary>
        [Theory]
        [InlineData("121", true, false, false)]
        [InlineData("305", false, true, false)]
        [InlineData("777", false, false, true)]
        public void GroupShapes(string pCode, bool pZu3, bool pZu6, bool pBaoZi)
        {
            Assert.Equal(new[] { pZu3, pZu6, pBaoZi }, new[] { CommFunc.CheckCodeIsZu3(pCode), CommFunc.CheckCodeIsZu6(pCode), CommFunc.CheckCodeIsBaoZi(pCode) });
        }

        /// <summary>
        /// Without commas the code is cut per character, except that twenty characters become ten
        /// two-digit numbers. With commas the pieces stay as written, so "3" is not padded.
        /// </summary>
        [Theory]
        [InlineData("12345", "1|2|3|4|5")]
        [InlineData("01,02,03,04,05", "01|02|03|04|05")]
        [InlineData("01020304050607080910", "01|02|03|04|05|06|07|08|09|10")]
        [InlineData("3,1,2,4,5,6,7,8,9,10", "3|1|2|4|5|6|7|8|9|10")]
        public void DrawCodeSplitsPerPosition(string pCode, string pExpected)
        {
            Assert.Equal(pExpected, CommFunc.Join(CommFunc.ConvertSameListString(pCode), "|"));
        }

        /// <summary>
        /// Counts are of distinct entries. ZX with 3 digits gives 10³ = 1000, from 000 to 999, and
        /// ZX on 1..3 gives 3² = 9. HHZX pairs give C(10,2) = 45, and HHZX triples give 120
        /// all-different plus 90 with one pair, 210 in all. With 1 and 6, RY gives C(5,2) = 10,
        /// ending at 45, and PX gives 5 × 4 = 20, ending at 54, so 6 never appears.
        /// </summary>
        [Theory]
        [InlineData(CombinaType.ZX, 3, -1, -1, 1000, "000", "999")]
        [InlineData(CombinaType.ZX, 2, 1, 3, 9, "11", "33")]
        [InlineData(CombinaType.HHZX, 2, -1, -1, 45, "01", "89")]
        [InlineData(CombinaType.HHZX, 3, -1, -1, 210, "001", "899")]
        [InlineData(CombinaType.RY, 2, 1, 6, 10, "12", "45")]
        [InlineData(CombinaType.PX, 2, 1, 6, 20, "12", "54")]
        public void Combinations(CombinaType pType, int pCount, int pMin, int pMax, int pTotal, string pFirst, string pLast)
        {
            List<string> list = CommFunc.GetCombinaList(pType, pCount, pMin, pMax);
            Assert.Equal(new object[] { pTotal, pFirst, pLast }, new object[] { list.Distinct().Count(), list[0], list[list.Count - 1] });
        }

        [Fact]
        public void HashesHaveTheirShapes()
        {
            // MD5 returns uppercase hex and WebMD51 lowercase hex of the same digest. The "中"
            // check shows that both encode non-ASCII text the same way.
            Assert.Equal("900150983CD24FB0D6963F7D28E17F72", CommFunc.MD5("abc"));
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", CommFunc.WebMD51("abc"));
            Assert.Equal(CommFunc.WebMD51("中"), CommFunc.MD5("中").ToLower());
            // GetMdkey is checked only for its shape (32 lowercase hex characters), for giving the
            // same key on repeated calls and for changing with its input.
            string key = CommFunc.GetMdkey("");
            Assert.Matches("^[0-9a-f]{32}$", key);
            Assert.Equal(key, CommFunc.GetMdkey(""));
            Assert.NotEqual(key, CommFunc.GetMdkey("1"));
        }

        [Fact]
        public void SplitAndJoinRules()
        {
            // SplitString keeps the empty piece before a leading separator, and the separator can
            // be a multi-character string. An empty input yields no pieces at all, where
            // String.Split would give one empty string.
            Assert.Equal(new[] { "", "公告]内容", "标题2]b" }, CommFunc.SplitString("[公告]内容[标题2]b", "["));
            Assert.Equal(new[] { "12", "3", "45", "6" }, CommFunc.SplitString("12*3*45*6", "*", -1));
            Assert.Empty(CommFunc.SplitString("", "\r\n"));
            Assert.Equal(new[] { 1, 3, 5 }, CommFunc.SplitInt("1,3,5", ","));
            // ConvertList expands "0-18" inclusively, giving 19 strings.
            Assert.Equal(Enumerable.Range(0, 19).Select(t => t.ToString()), CommFunc.ConvertList("0-18"));
            var dic = new Dictionary<string, string> { { "123", "" }, { "456", "" }, { "789", "" } };
            // Join uses the dictionary's keys. A count of 2 starts a new line after every second
            // key, and −1 never breaks the line.
            Assert.Equal("123 456\r\n789", CommFunc.Join(dic, " ", 2));
            Assert.Equal("123 456 789", CommFunc.Join(dic, " ", -1));
            Assert.Equal("abc", CommFunc.GetIndexString("{\"token\":\"abc\",\"x\":1}", "\"token\":\"", "\"", 0));
            // CountRatio gives a percentage to two decimals, so 8/9 becomes 88.89. When both
            // counts are zero it gives "0" instead of dividing by zero.
            Assert.Equal("88.89", CommFunc.CountRatio(8, 9, "", 2));
            Assert.Equal("0", CommFunc.CountRatio(0, 0, "", 2));
        }

        [Fact]
        public void ControlsRoundTripThroughTheRegistry()
        {
            // A fresh GUID key keeps runs apart. The finally deletes the whole
            // software\CommFuncTests tree, so no keys are left behind even if an assert fails.
            string path = @"software\CommFuncTests\DlgConfig\" + Guid.NewGuid().ToString("N");
            try
            {
                var ckb = new CheckBox { Name = "Ckb_A", Checked = true };
                var nm = new NumericUpDown { Name = "Nm_A", Maximum = 100, Value = 42 };
                var txt = new TextBox { Name = "Txt_A", Text = "0-9 杀" };
                var cbb = new ComboBox { Name = "Cbb_A" };
                cbb.Items.AddRange(new object[] { "1", "2", "3" });
                cbb.SelectedIndex = 1;
                // Plain controls and combo boxes are saved by separate calls. The combo box index
                // is stored under the control name plus "Index", as the ReadRegInt check of
                // "Cbb_AIndex" shows.
                CommFunc.SaveFormUseingInfo(new List<Control> { ckb, nm, txt }, path);
                CommFunc.SaveSpecialControlInfo(new List<Control> { cbb }, path);

                var ckb2 = new CheckBox { Name = "Ckb_A" };
                var nm2 = new NumericUpDown { Name = "Nm_A", Maximum = 100 };
                var txt2 = new TextBox { Name = "Txt_A" };
                // Cbb_A has a saved index of 1, so its Tag of 2 is not used. Cbb_B was never saved
                // and falls back to its Tag, ending at index 2.
                var cbb2 = new ComboBox { Name = "Cbb_A", Tag = 2 };
                cbb2.Items.AddRange(new object[] { "1", "2", "3" });
                var unsaved = new ComboBox { Name = "Cbb_B", Tag = 2 };
                unsaved.Items.AddRange(new object[] { "1", "2", "3" });
                CommFunc.SetFormUseingInfo(new List<Control> { ckb2, nm2, txt2 }, path);
                CommFunc.SetSpecialControlInfo(new List<Control> { cbb2, unsaved }, path);

                Assert.Equal(new object[] { true, 42m, "0-9 杀", 1, 2 }, new object[] { ckb2.Checked, nm2.Value, txt2.Text, cbb2.SelectedIndex, unsaved.SelectedIndex });
                Assert.Equal(1, CommFunc.ReadRegInt(path, "Cbb_AIndex", "8"));
                // Value names must match exactly: "QQSend " with a trailing space reads back True,
                // while "QQSend" without it gets the default False.
                CommFunc.WriteRegValue(path, "QQSend ", "True");
                Assert.True(CommFunc.ReadRegBoolean(path, "QQSend ", "False"));
                Assert.False(CommFunc.ReadRegBoolean(path, "QQSend", "False"));
            }
            finally
            {
                Registry.CurrentUser.DeleteSubKeyTree(@"software\CommFuncTests", false);
            }
        }
    }
}

/*
 * Checks lottery rules that depend on the lottery selected in AppInfo.Current: names and play
 * definitions of the JHApp list, issue numbering across day ends, countdowns inside and outside
 * draw hours, and parsing of "issue<TAB>code" lines. Select replaces that global selection, so
 * each test selects its lottery before calling CommFunc.
 */
using ConfigurationStatus;
using IntelligentPlanning;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using Xunit;

namespace Tests.Core
{
    public class LotteryRulesTests
    {
        static LotteryConfig Select(string pID)
        {
            // CountNextExpect and SetExpectFormat take no lottery id, so they rely on this global
            // being set first.
            AppInfo.Current = new LotteryStatus(new List<string>() { pID });
            return AppInfo.Current.Lottery;
        }

        [Fact]
        public void JHAppLotteryListGivesNamesIDsAndPlays()
        {
            List<string> ids = new List<string>() { "CQSSC", "XJSSC", "TJSSC", "HCAITXFFC", "HNFFC", "HN5FC", "TJ360FFC", "VRCQSSC", "VRSSC", "VR3FC", "VRSXFFC" };
            AppInfo.Current = new LotteryStatus(ids);
            List<string> names = CommFunc.ConvertLotteryNameList(ids);
            Assert.Equal(ids.Count, names.Count);
            for (int i = 0; i < ids.Count; i++)
            {
                // Each display name must map back to its id through LotterNameDic. Every play node
                // must carry Code, Number and Index attributes.
                Assert.Equal(ids[i], AppInfo.LotterNameDic[names[i]]);
                LotteryConfig lottery = AppInfo.Current.LotteryDic[ids[i]];
                Assert.Equal(ids[i], lottery.Type.ToString());
                foreach (XmlNode playType in lottery.XmlPlayNode)
                    foreach (XmlNode play in playType.ChildNodes)
                        Assert.True(play.Attributes["Code"] != null && play.Attributes["Number"] != null && play.Attributes["Index"] != null);
            }
        }

        /// <summary>
        /// 049 goes to 050, but 050 is the last CQSSC issue of the day, so it rolls to the next
        /// day's 001 with a dash added. GD11X5 goes from issue 42 on the leap day to March's 01,
        /// and PK10 simply adds one. The second assert shows that SetExpectFormat ignores the dash.
        /// </summary>
        [Theory]
        [InlineData("CQSSC", "20240131-049", "20240131-050")]
        [InlineData("CQSSC", "20240131050", "20240201-001")]
        [InlineData("XJSSC", "20231231-48", "20240101-01")]
        [InlineData("GD11X5", "2024022942", "2024030101")]
        [InlineData("PK10", "733044", "733045")]
        [InlineData("VR5F3D", "20240101-288", "20240102-001")]
        public void NextExpectRollsOverAtDayEnd(string pID, string pExpect, string pNext)
        {
            Select(pID);
            Assert.Equal(pNext, CommFunc.CountNextExpect(pExpect, ""));
            Assert.Equal(CommFunc.SetExpectFormat(pNext), CommFunc.SetExpectFormat(pNext.Replace("-", "")));
        }

        /// <summary>
        /// With state 1 the countdown runs to the next draw: 12:05:30 plus 00:04:30 is 12:10.
        /// Outside draw hours state is 0 and the count runs to the first draw, so 03:00 plus 04:30
        /// gives 07:30, and 23:55 plus 07:35 reaches 07:30 the next day. state starts at −1, so the
        /// assert proves it was set.
        /// </summary>
        [Theory]
        [InlineData("CQSSC", "12:05:30", "00:04:30", 1)]
        [InlineData("CQSSC", "03:00:00", "04:30:00", 0)]
        [InlineData("CQSSC", "23:55:00", "07:35:00", 0)]
        [InlineData("XJSSC", "01:30:00", "00:10:00", 1)]
        [InlineData("XJSSC", "02:30:00", "07:50:00", 0)]
        public void CountdownInsideAndOutsideDrawHours(string pID, string pNow, string pCountdown, int pState)
        {
            int state = -1;
            DateTime now = DateTime.ParseExact("2024-01-02 " + pNow, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            Assert.Equal(pCountdown, Select(pID).CheckTimeInOpenTime(now, ref state));
            Assert.Equal(pState, state);
        }

        /// <summary>
        /// A line needs a tab and the group's code length. An 11X5 number of 12, a four-digit CQSSC
        /// code or a 19-digit PK10 code gives null. A PK10 code without commas comes back as
        /// comma-separated pairs, and only PK10 adds an entry to pk10.
        /// </summary>
        [Theory]
        [InlineData("CQSSC", "20240101-001\t12345", "12345")]
        [InlineData("GD11X5", "2024010101\t01,05,11,03,07", "01,05,11,03,07")]
        [InlineData("PK10", "733001\t01020304050607080910", "01,02,03,04,05,06,07,08,09,10")]
        [InlineData("VR5F3D", "20240101-001\t789", "789")]
        [InlineData("CQSSC", "20240101-001\t1234", null)]
        [InlineData("CQSSC", "20240101-001 12345", null)]
        [InlineData("GD11X5", "2024010101\t01,05,12,03,07", null)]
        [InlineData("PK10", "733001\t0102030405060708091", null)]
        public void DrawLineIsParsedPerGroup(string pID, string pLine, string pCode)
        {
            Dictionary<string, string> pk10 = new Dictionary<string, string>();
            OpenData data = CommFunc.GetOpenData(pLine, pID, ref pk10);
            Assert.Equal(pCode, data?.Code);
            if (pCode == null) return;
            Assert.Equal(pLine.Split('\t')[0], data.Expect);
            Assert.Equal(CommFunc.ConvertSameListString(pCode), data.CodeList);
            Assert.Equal(pID == "PK10" ? 1 : 0, pk10.Count);
        }
    }
}

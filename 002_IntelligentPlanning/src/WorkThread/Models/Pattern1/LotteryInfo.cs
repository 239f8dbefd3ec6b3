/*
 * Property-only classes for one lottery feed: LotteryInfo groups finished draws, upcoming issues
 * and the issue currently open for betting, with no logic of their own.
 */
using System;
using System.Collections.Generic;

namespace IntelligentPlanning.WorkThread.Models.Pattern1
{
    public class LotteryInfo
    {
        public List<OldIssues> OldIssues { get; set; }
        public List<RecentIssues> RecentIssues { get; set; }
        /// <summary>
        /// Carries only the serial number of the issue open for betting.
        /// </summary>
        public OddsRestrict OddsRestrict { get; set; }
    }
    public class OddsRestrict
    {
        /// <summary>
        /// 当前投注期
        /// </summary>
        public string SerialNumber { get; set; }
    }
    public class OldIssues
    {
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime EndTime { get; set; }
        public string GameSerialNumber { get; set; }
        public string GameWinningNumber { get; set; }
        /// <summary>
        /// 开奖号码
        /// </summary>
        public string OriginalWinningNumber { get; set; }
    }
    public class RecentIssues
    {
        /// <summary>
        /// Starts false, and these classes never set it.
        /// </summary>
        public bool Checked { get; set; }
        /// <summary>
        /// 关盘时间
        /// </summary>
        public DateTime EndTime { get; set; }
        public string GameSerialNumber { get; set; }
    }
}

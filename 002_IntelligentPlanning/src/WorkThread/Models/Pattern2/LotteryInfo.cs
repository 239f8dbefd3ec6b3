/*
 * Property-only classes for a second feed layout, in which the server time and every timestamp are
 * kept as strings, so callers must parse them themselves. LotteryInfo pairs one CurrentIssue with
 * lists of finished and upcoming issues.
 */
using System.Collections.Generic;

namespace IntelligentPlanning.WorkThread.Models.Pattern2
{
    /// <summary>
    /// Unlike the Pattern1 shape, there is no separate betting-issue object; CurrentIssue carries
    /// the serial number.
    /// </summary>
    public class LotteryInfo
    {
        /// <summary>
        /// 当前服务器时间
        /// </summary>
        public string DateTimeNow { get; set; }
        public CurrentIssue CurrentIssue { get; set; }
        public List<OldIssues> OldIssues { get; set; }
        public List<RecentIssues> RecentIssues { get; set; }

    }
    public class CurrentIssue
    {
        /// <summary>
        /// 关盘时间
        /// </summary>
        public string CloseTimeStamp { get; set; }
        /// <summary>
        /// 开始投注时间
        /// </summary>
        public string StartTimeStamp { get; set; }
        /// <summary>
        /// 开奖号码
        /// </summary>
        public string OriginalWinningNumber { get; set; }
        /// <summary>
        /// 当前期数
        /// </summary>
        public string SerialNumber { get; set; }
        /// <summary>
        /// WinningNumber is kept apart from OriginalWinningNumber, and nothing here derives one
        /// from the other.
        /// </summary>
        public string WinningNumber { get; set; }
    }
    public class OldIssues
    {
        /// <summary>
        /// 关盘时间
        /// </summary>
        public string CloseTimeStamp { get; set; }
        /// <summary>
        /// 开始投注时间
        /// </summary>
        public string StartTimeStamp { get; set; }
        /// <summary>
        /// 开奖号码
        /// </summary>
        public string OriginalWinningNumber { get; set; }
        /// <summary>
        /// OldIssues has the same fields as CurrentIssue, yet the two types are distinct and not
        /// interchangeable.
        /// </summary>
        public string WinningNumber { get; set; }
        public string SerialNumber { get; set; }

    }
    /// <summary>
    /// Lacks WinningNumber, unlike the other two issue types.
    /// </summary>
    public class RecentIssues
    {
        /// <summary>
        /// 关盘时间
        /// </summary>
        public string CloseTimeStamp { get; set; }
        /// <summary>
        /// 开始投注时间
        /// </summary>
        public string StartTimeStamp { get; set; }
        /// <summary>
        /// 开奖号码
        /// </summary>
        public string OriginalWinningNumber { get; set; }
        public string SerialNumber { get; set; }

    }
}

/*
 * CyIssue bundles a lottery descriptor, the next issue with its countdown, and past open codes.
 * CyResult<T> is a generic envelope holding success, an error code, a message and items of any
 * type.
 */
using System.Collections.Generic;

namespace IntelligentPlanning.WorkThread.Models.Pattern7
{
    public class CyIssue
    {
        public Lottery lottery { get; set; }
        public NextIssue nextIssue { get; set; }
        public IEnumerable<Issue> openCodes { get; set; }
    }
    public class Lottery
    {
        public string lotteryID { get; set; }
        public string lotteryName { get; set; }
        public string lotteryGroupID { get; set; }
    }
    public class NextIssue
    {
        public string issueNO { get; set; }
        public string countDown { get; set; }
        /// <summary>
        /// countDown is text, while countDownSeconds and totalSeconds are integers, so timing
        /// arithmetic can use the numeric pair.
        /// </summary>
        public int countDownSeconds { get; set; }
        public int totalSeconds { get; set; }
    }
    public class Issue
    {
        public string lotteryID { get; set; }
        public string issueNO { get; set; }
        public string openCode { get; set; }
    }

    public class CyResult<T>
    {
        public bool success { get; set; }
        public int errorCode { get; set; }
        public string errorMessage { get; set; }
        public T items { get; set; }
    }
}

/*
 * Property-only classes for a draw record that links to the following issue through next, plus a
 * separate LoginError shape with type, message and code strings.
 */
using System;

namespace IntelligentPlanning.WorkThread.Models.Pattern5
{
    public class OpenCodeData
    {
        public string lotteryId { get; set; }
        public string issue { get; set; }
        public string index { get; set; }
        public string opencode { get; set; }
        /// <summary>
        /// Times are typed DateTime here, as in Pattern1, while the other shapes keep them as
        /// strings.
        /// </summary>
        public DateTime closedAt { get; set; }
        public DateTime openedAt { get; set; }
        public DateTime startedAt { get; set; }
        public int status { get; set; }
        public OpenCodeNext next { get; set; }
    }

    public class OpenCodeNext
    {
        public string issue { get; set; }
        public string index { get; set; }
        public DateTime closedAt { get; set; }
        public DateTime openedAt { get; set; }
        public DateTime startedAt { get; set; }
    }

    public class LoginError
    {
        public string type { get; set; }
        public string message { get; set; }
        public string code { get; set; }
    }
}

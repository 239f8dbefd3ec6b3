/*
 * Nested property-only classes wrap one lottery game: LotteryInfo holds data, which holds
 * LotteryGame with the current cycle and a result history.
 */
using System.Collections.Generic;

namespace IntelligentPlanning.WorkThread.Models.Pattern4
{
    public class LotteryInfo
    {
        public data data { get; set; }
    }
    public class data
    {
        public LotteryGame LotteryGame { get; set; }
    }
    public class LotteryGame
    {
        public lottery_cycle_now lottery_cycle_now { get; set; }

        public List<lottery_result_history> lottery_result_history { get; set; }
    }

    public class lottery_cycle_now
    {
        public string now_cycle_value { get; set; }
        /// <summary>
        /// Results are a list of strings rather than one combined string.
        /// </summary>
        public List<string> last_cycle_game_result { get; set; }
        public string last_cycle_value { get; set; }
    }

    public class lottery_result_history
    {
        public string cycle_value { get; set; }
        public List<string> game_result { get; set; }
        /// <summary>
        /// open_time stays a string, and nothing here parses it.
        /// </summary>
        public string open_time { get; set; }
    }
}

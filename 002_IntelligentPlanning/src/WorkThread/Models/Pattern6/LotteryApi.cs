/*
 * Two envelope classes share an int code and a string msg: LotteryInfo carries a list of draws,
 * and CurrentExpect carries one current-issue record.
 */
using System.Collections.Generic;

namespace IntelligentPlanning.WorkThread.Models.Pattern6
{
    public class LotteryInfo
    {
        public int code { get; set; }
        public string msg { get; set; }
        /// <summary>
        /// 数据集
        /// </summary>
        public List<DzylOpenCode> data { get; set; }

    }

    /// <summary>
    /// Each draw carries a block number and a hash alongside its issue identifier and open number,
    /// all as strings.
    /// </summary>
    public class DzylOpenCode
    {
        /// <summary>
        /// 区块
        /// </summary>
        public string block { get; set; }
        /// <summary>
        /// 哈西值
        /// </summary>
        public string hash { get; set; }
        /// <summary>
        /// 标识
        /// </summary>
        public string bet_no { get; set; }
        public string bet_open_number { get; set; }
        /// <summary>
        /// 时间
        /// </summary>
        public string open_time { get; set; }
    }

    public class CurrentExpect
    {
        public int code { get; set; }
        public string msg { get; set; }
        public CurrentExpectInfo data { get; set; }

    }

    /// <summary>
    /// This bet_no matches the bet_no field of DzylOpenCode, so a current issue can be compared
    /// against the listed draws.
    /// </summary>
    public class CurrentExpectInfo
    {
        /// <summary>
        /// 当前期
        /// </summary>
        public string bet_no { get; set; }
    }
}

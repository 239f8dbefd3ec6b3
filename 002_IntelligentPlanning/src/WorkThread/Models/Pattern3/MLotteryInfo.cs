/*
 * A success flag and a list of data entries, each holding two string fields, make up the whole
 * response shape.
 */
using System.Collections.Generic;

/// <summary>
/// 获得最新一期和上一期的开奖号码
/// </summary>
namespace IntelligentPlanning.WorkThread.Models.Pattern3
{
    public class LotteryInfo
    {
        public bool success { get; set; }
        public List<data> data { get; set; }
    }

    public class data
    {
        public string n { get; set; }
        public string o { get; set; }
    }
}

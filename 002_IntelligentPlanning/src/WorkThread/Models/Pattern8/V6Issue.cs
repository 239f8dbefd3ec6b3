/*
 * V6Issue is a flat record of one issue: id, periods, a last5_num string, and the block number,
 * hash and time.
 */
namespace IntelligentPlanning.WorkThread.Models.Pattern8
{
    public class V6Issue
    {
        public int id { get; set; }
        public string last5_num { get; set; }
        public string periods { get; set; }
        public string block_hash { get; set; }
        public string block_num { get; set; }
        public string block_time { get; set; }
    }
}

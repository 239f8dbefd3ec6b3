/*
 * Data holders for play types, plays, per-play plan settings, plan cycles, formula results,
 * formula table rows and manual-plan buttons. PlayType keeps its plays in a dictionary by name and
 * their order in PlayNameList. Plan marks a cycle still waiting for a draw by putting WaitCode in
 * Code. FormulaResult keeps ZQL as a percentage number and formats it for display through
 * ZQLString.
 */
using System.Collections.Generic;

namespace ConfigurationStatus
{
    /// <summary>
    /// 玩法类型(定位胆、直选……)及其玩法
    /// </summary>
    public class PlayType
    {
        public string Name = "";
        public string SelectPlayName = "";
        /// <summary>
        /// Keyed by play name; add and remove plays here and in PlayNameList together so the two
        /// stay in step.
        /// </summary>
        public Dictionary<string, PlayBase> PlayDic = new Dictionary<string, PlayBase>();
        /// <summary>
        /// Keeps the play order, because the dictionary does not define an order.
        /// </summary>
        public List<string> PlayNameList = new List<string>();
    }

    /// <summary>
    /// 玩法(Lottery.xml 中的 Play 节点)
    /// </summary>
    public class PlayBase
    {
        public string Name = "";
        public int CodeCount = 0;
        public List<int> NumberCount = new List<int>();
        public List<int> IndexList = new List<int>();
        /// <summary>
        /// Null until plan settings are assigned to this play.
        /// </summary>
        public PlayCount CountInfo = null;
    }

    /// <summary>
    /// 玩法的计划设置
    /// </summary>
    public class PlayCount
    {
        public string StartExpect = "";
        public string SelectFormula = "";
        public string PlayType = "";
        public string PlayName = "";
        public int Cycle = 1;
        public int CodeCount = 1;
        public bool QQSend = false;
    }

    /// <summary>
    /// 一个计划周期
    /// </summary>
    public class Plan
    {
        /// <summary>
        /// 等待开奖时的号码
        /// </summary>
        public const string WaitCode = "等待";

        public string PlayType = "";
        public string PlayName = "";
        public int Cycle = 0;
        public int NumberCount = 0;
        public string FullExpect = "";
        public string Expect = "";
        public bool Result = false;
        public string LastExpect = "";
        public string Value = "";
        public int CurrentCycle = 0;
        public string Code = "";

        public string ValueString
        {
            // Turns a null Value into "" for display.
            get { return Value ?? ""; }
        }

        /// <summary>
        /// 计划已到未开奖的下一期(号码为“等待”)
        /// </summary>
        public bool CheckPlanIsWait()
        {
            // Exact match against WaitCode; any other code, including "", counts as drawn.
            return Code == WaitCode;
        }
    }

    /// <summary>
    /// 一个公式的计划结果
    /// </summary>
    public class FormulaResult
    {
        public List<Plan> PlanCellList = new List<Plan>();
        public int MaxLC = 0;
        public int MinLC = 0;
        public int MaxLZ = 0;
        public int MinLZ = 0;
        public int CurrentLC = 0;
        public int CurrentLZ = 0;
        public int YesCount = 0;
        public int NoCount = 0;
        public int SYExpect = 0;
        /// <summary>
        /// 准确率(百分数)
        /// </summary>
        public double ZQL = 0;

        public string ZQLString
        {
            // 87.5 gives "87.50%"; the decimal mark follows the current culture.
            get { return ZQL.ToString("0.00") + "%"; }
        }
    }

    /// <summary>
    /// 公式查询表格的一行
    /// </summary>
    public class FormulaView
    {
        public string Name = "";
        public int PlanCount = 0;
        public double ZQL = 0;
        public int NoCount = 0;
        public int MaxLZ = 0;
        public int MinLZ = 0;
        public int MaxLC = 0;
        public int MinLC = 0;
        public int CurrentLC = 0;
        public int CurrentLZ = 0;
        public int SYExpect = 0;
    }

    /// <summary>
    /// 人工计划按钮
    /// </summary>
    public class RGPlan
    {
        public string TemplateName = "";
        public string ViewTemplateID = "";
        public int YesCount = 0;
        public int NoCount = 0;
        /// <summary>
        /// Stored as ready-made display text, unlike FormulaResult, which formats from a number.
        /// </summary>
        public string ZQLString = "";
        public bool IsFavorite = false;
        public bool QQSendPlan = false;
    }
}

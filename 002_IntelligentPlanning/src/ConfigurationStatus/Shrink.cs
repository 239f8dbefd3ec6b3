using System;
using System.Collections.Generic;

namespace ConfigurationStatus
{
    /// <summary>
    /// 缩水条件
    /// </summary>
    public class ShrinkData
    {
        public ShrinkDM DM;
        public ShrinkDWExclude DWExclude;
        public ShrinkIntExclude AndExclude;
        public ShrinkIntExclude OutExclude;
        public ShrinkIntExclude AndEndExclude;
        public ShrinkIntExclude TMExclude;
        public ShrinkStringExclude DXExclude;
        public ShrinkStringExclude JOExclude;
        public ShrinkStringExclude ZHExclude;
        public ShrinkStringExclude L012Exclude;
        public ShrinkStringExclude TSXTExclude;
        public ShrinkStringExclude TBExclude;
        public ShrinkStringExclude GJZXExclude;
        public ShrinkStringExclude GJDWExclude;
        public ShrinkStringExclude GJFSExclude;
        public ShrinkStringExclude GJEMExclude;
        public ShrinkStringExclude GJEMInclude;
        public ShrinkStringExclude GJSMExclude;
        public ShrinkStringExclude GJSMInclude;
    }

    /// <summary>
    /// 胆码
    /// </summary>
    public class ShrinkDM
    {
        public List<int> CodeList = new List<int>();
        public List<int> Code1List = new List<int>();
        public List<int> Code2List = new List<int>();
        public List<int> Code3List = new List<int>();
        public List<int> Code4List = new List<int>();
        public List<int> Action1List = new List<int>();
        public List<int> Action2List = new List<int>();
        public List<int> Action3List = new List<int>();
        public List<int> Action4List = new List<int>();
        public int MinRC = 0;
        public int MaxRC = 0;
        public bool IsJC = false;

        public ShrinkDM(List<int> pCodeList)
        {
            CodeList = pCodeList;
        }

        public ShrinkDM(List<int> pCode1List, List<int> pAction1List, List<int> pCode2List, List<int> pAction2List,
            List<int> pCode3List, List<int> pAction3List, List<int> pCode4List, List<int> pAction4List, int pMinRC, int pMaxRC, bool pIsJC)
        {
            Code1List = pCode1List;
            Action1List = pAction1List;
            Code2List = pCode2List;
            Action2List = pAction2List;
            Code3List = pCode3List;
            Action3List = pAction3List;
            Code4List = pCode4List;
            Action4List = pAction4List;
            MinRC = pMinRC;
            MaxRC = pMaxRC;
            IsJC = pIsJC;
        }

        /// <summary>
        /// 容错：设了容错范围(不全为0)才按出错组数判断
        /// </summary>
        public bool IsRC
        {
            get { return MinRC != 0 || MaxRC != 0; }
        }
    }

    /// <summary>
    /// 定位除外
    /// </summary>
    public class ShrinkDWExclude
    {
        public List<int> RangeList1 = new List<int>();
        public List<int> RangeList2 = new List<int>();
        public List<int> RangeList3 = new List<int>();
        public List<int> RangeList4 = new List<int>();
        public int MinRC = 0;
        public int MaxRC = 0;

        public ShrinkDWExclude(List<int> pRangeList1, List<int> pRangeList2, List<int> pRangeList3, List<int> pRangeList4, int pMinRC, int pMaxRC)
        {
            RangeList1 = pRangeList1;
            RangeList2 = pRangeList2;
            RangeList3 = pRangeList3;
            RangeList4 = pRangeList4;
            MinRC = pMinRC;
            MaxRC = pMaxRC;
        }

        public ShrinkDWExclude(List<int> pRangeList1, List<int> pRangeList2, List<int> pRangeList3)
        {
            RangeList1 = pRangeList1;
            RangeList2 = pRangeList2;
            RangeList3 = pRangeList3;
        }

        public bool IsRC
        {
            get { return MinRC != 0 || MaxRC != 0; }
        }
    }

    /// <summary>
    /// 数值除外(和值、跨度、和尾……)
    /// </summary>
    public class ShrinkIntExclude
    {
        public List<int> RangeList = new List<int>();

        public ShrinkIntExclude(List<int> pRangeList)
        {
            RangeList = pRangeList;
        }

        /// <summary>
        /// 输入的文本，如 "1,5,10-12"（逗号、空格、换行分隔，a-b 为范围）
        /// </summary>
        public ShrinkIntExclude(string pText)
        {
            string[] items = pText.Replace("，", ",").Split(new char[] { ',', ' ', '\r', '\n', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string item in items)
            {
                string[] range = item.Split('-');
                int start, end;
                if (range.Length == 1 && int.TryParse(range[0], out start)) end = start;
                else if (range.Length == 2 && int.TryParse(range[0], out start) && int.TryParse(range[1], out end)) { }
                else continue;
                for (int i = Math.Min(start, end); i <= Math.Max(start, end); i++)
                    if (!RangeList.Contains(i)) RangeList.Add(i);
            }
        }
    }

    /// <summary>
    /// 文本条件(勾选的项，或输入的号码/模式)
    /// </summary>
    public class ShrinkStringExclude
    {
        public List<string> RangeList = new List<string>();

        public ShrinkStringExclude(List<string> pRangeList)
        {
            RangeList = pRangeList;
        }

        /// <summary>
        /// 输入的号码：逗号、空格、换行分隔；每项只能是数字或 pWildcard 中的字符，
        /// pLength 不为 -1 时长度必须等于 pLength，不合格的项忽略
        /// </summary>
        public ShrinkStringExclude(string pText, string pWildcard, int pLength)
        {
            string[] items = pText.Replace("，", ",").Split(new char[] { ',', ' ', '\r', '\n', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string item in items)
            {
                if (pLength != -1 && item.Length != pLength) continue;
                bool ok = true;
                foreach (char c in item)
                {
                    if (!char.IsDigit(c) && pWildcard.IndexOf(c) == -1)
                    {
                        ok = false;
                        break;
                    }
                }
                if (ok && !RangeList.Contains(item)) RangeList.Add(item);
            }
        }
    }

    /// <summary>
    /// 待缩水的号码
    /// </summary>
    public class ShrinkCode
    {
        public string Code = "";
        public List<int> CodeList = new List<int>();
    }

    /// <summary>
    /// 公式筛选条件
    /// </summary>
    public class ShrinkFormula
    {
        public string Name = "";
        public ShrinkType Type;
        public ShrinkTJ1 TJ1;
        public int TJ2;
    }
}

/*
 * Builds and shows lottery "plans" on the main form. Play types and plays are read from the
 * lottery XML into AppInfo.JHPlayTypeDic, and draws are copied from AppInfo.DataList (newest
 * first) into AppInfo.FilterList, which a virtual-mode grid reads. CountOneFormat walks FilterList
 * from the chosen start expect toward index -1, the undrawn next draw, and groups draws into
 * cycles of PlayCount.Cycle draws. For each draw it calls GetPlanValue, which derives a bet value
 * from the formula, game and expect and checks it against that draw's code. The resulting plans,
 * streaks and hit ratio feed RefreshPlan, which updates labels and renders text through
 * GetPlanText and GetPlanString with the selected template. LoadPlayNameList must have filled the
 * dictionaries, and RefreshPlayCount must have stored a PlayCount on the play, before
 * CountOneFormat runs with its defaults.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Windows.Forms;
using System.Xml;
using IntelligentPlanning.CustomControls;

namespace IntelligentPlanning
{
    public partial class JHAppWindow : Form
    {
        #region "方法"
        #region 按钮
        /// <summary>
        /// 复制计划
        /// </summary>
        private void Btn_CopyPlan_Click(object sender, EventArgs e)
        {
            // Takes the newest plan, the last one in the list. The list must not be empty, or the
            // index -1 throws.
            ConfigurationStatus.Plan plan = PlanCellList[PlanCellList.Count - 1];
            CommFunc.CopyText(plan.ValueString);
        }

        /// <summary>
        /// 重置开奖数据
        /// </summary>
        private void Btn_RefreshData_Click(object sender, EventArgs e)
        {
            // The filter is rebuilt from scratch so that it always holds exactly the first num
            // draws of DataList, which are the newest ones.
            AppInfo.FilterList.Clear();
            int num = Convert.ToInt32(Nm_DataExpect.Value);
            
            //刷新数据条数
            if (num > AppInfo.DataList.Count) num = AppInfo.DataList.Count;
            for (int i = 0; i < num; i++)
            {
                AppInfo.FilterList.Add(AppInfo.DataList[i]);
            }
            // The grid is in virtual mode and reads rows through Egv_CodeList_CellValueNeeded.
            // FilterList must therefore be filled before RowCount is set, or the handler would
            // index past its end.
            Egv_DataList.RowCount = num;
            Egv_DataList.Refresh();

            //刷新预测期号
            LoadPlanExpect();

            //刷新玩法期数
            RefreshAllPlayCount();

            //刷新计划单元格
            Egv_PlayTypeList_CellClick(null, null);
        }
        #endregion

        #region 开奖数据
        private void LoadCodeList()
        {
            // The parallel lists each describe two columns: column 0 holds the expect and column 1
            // the draw code.
            List<int> format = new List<int>() { 1, 1 };
            List<string> title = new List<string>() { "期号", "开奖号码" };
            List<int> width = new List<int>() { 100, 140 };
            List<bool> visible = new List<bool>() { true, true };
            List<bool> align = new List<bool>() { true, true };
            Egv_DataList.LoadInitialization(format, title, width, visible, align);

            //虚拟模式
            Egv_DataList.VirtualMode = true;
            Egv_DataList.MultiSelect = true;

            //去掉列头排序
            CommFunc.SetExpandGirdViewFormat(this.Egv_DataList, 9);
            // Each call to this method attaches the handler again, so the grid would be asked for
            // values once per attachment.
            this.Egv_DataList.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.Egv_CodeList_CellValueNeeded);

            //排序
            for (int j = 0; j < this.Egv_DataList.ColumnCount; j++)
            {
                this.Egv_DataList.Columns[j].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            // Column 1, the draw code, takes up whatever width the fixed 100-pixel expect column
            // leaves.
            this.Egv_DataList.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }


        /// <summary>
        /// Supplies cell values on demand from AppInfo.FilterList, so the grid's RowCount must
        /// never exceed FilterList.Count. Columns other than 0 and 1 are left without a value.
        /// </summary>
        private void Egv_CodeList_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                e.Value = AppInfo.FilterList[e.RowIndex].Expect;

            }
            else if (e.ColumnIndex == 1)
            {
                e.Value = AppInfo.FilterList[e.RowIndex].Code;
            }
        }
        #endregion

        #region 计划期号
        private string GetPlanExpect(List<ConfigurationStatus.OpenData> pDataList, int pIndex, bool pFormat = true)
        {
            // A negative index stands for the draw that has not happened yet, so its expect comes
            // from AppInfo.NextExpect. Any other index is taken from the list, where index 0 is
            // the newest draw.
            string expect = pIndex < 0 ? AppInfo.NextExpect : pDataList[pIndex].Expect;
            if (pFormat)
            {
                expect = CommFunc.SetExpectFormat(expect);
            }

            return expect;
        }
        /// <summary>
        /// Mirrors GetPlanExpect: a real index gives that draw's code, and the undrawn index -1
        /// gives the "等待" placeholder.
        /// </summary>
        private string GetPlanCode(List<ConfigurationStatus.OpenData> pDataList, int pIndex)
        {
            return pIndex >= 0 ? pDataList[pIndex].Code : "等待";
        }
        #endregion

        #region 刷新计划
        /// <summary>
        /// Looks up the play type directly, so the name must exist in JHPlayTypeDic or the lookup
        /// throws.
        /// </summary>
        private void RefreshPlayNameList(string playType)
        {
            List<string> playNameList = AppInfo.JHPlayTypeDic[playType].PlayNameList;
            LoadPlayName(playNameList, playType);
        }

        /// <summary>
        /// 刷新计划
        /// </summary>
        private void RefreshPlanList()
        {
            // The grid is sized from the PlanCellList field, not from the list RefreshPlan fills.
            // It matches the new plans only when a caller passes that field as pList.
            CommFunc.RefreshDataGridView(this.Egv_PlanList, this.PlanCellList.Count);
        }

        /// <summary>
        /// 刷新计划
        /// </summary>
        /// <param name="pRefreshControl"></param>
        private string RefreshPlan(string playType, string playName, bool pRefreshControl, ref List<ConfigurationStatus.Plan> pList)
        {
            // Stays empty when CountOneFormat gives null, for example when the start expect is not
            // found, and when any step inside the try throws. Exceptions are swallowed, so callers
            // only ever see an empty string.
            string planText = "";
            try
            {
                ConfigurationStatus.FormulaResult formulaResult = CountOneFormat(playType, playName);
                if (formulaResult == null) return planText;
                // pList is replaced by the new list, so a caller that passes its field by ref sees
                // the new plans.
                pList = formulaResult.PlanCellList;
                int planCount = pList.Count;

                // When pRefreshControl is false, only the text is built and no controls are
                // touched, so the method can run for a play that is not on screen.
                if (pRefreshControl)
                {
                    //刷新计划单元格
                    RefreshPlanList();
                    //刷新最大连挂和最大连赢
                    string numFormat = "{0} 期";
                    this.Lbl_LGValue.Text = string.Format(numFormat, formulaResult.MaxLC);
                    this.Lbl_LZValue.Text = string.Format(numFormat, formulaResult.MaxLZ);
                    this.Lbl_ZJLValue.Text = formulaResult.ZQLString;
                }

                //读取方案模板
                ConfigurationStatus.Template templateInfo = GetTemplateInfo();

                //获取计划文本
                if (pList[pList.Count - 1].CheckPlanIsWait()) planCount--;
                // planCount leaves out a trailing waiting plan, so "共 N 个计划" counts only plans
                // with a result. For example, 12 plans ending in a waiting one give 11.
                planText = GetPlanText(templateInfo, pList, planCount, formulaResult.YesCount, formulaResult.ZQLString);
               
            }
            catch
            {
            }

            return planText;
        }
        #endregion

        #region 选择方案模板
        /// <summary>
        /// 选择方案模板
        /// </summary>
        private void Cbb_PlanTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The name is stored on every change, but the plans are rebuilt only while _RunEvent
            // is true. While it is false, choosing a template only records it.
            AppInfo.TemplateName = Cbb_PlanTemplate.Text;
            if (_RunEvent)
                Btn_PlanRefresh_Click(null, null);
        }
        #endregion

        #region 计算方案
        /// <summary>
        /// Returns null only when the start expect is missing from the data. On an exception it
        /// shows the error and returns the partly filled result, whose PlanCellList may be unset.
        /// Empty or null arguments fall back to the play's stored CountInfo and to
        /// AppInfo.FilterList.
        /// </summary>
        public ConfigurationStatus.FormulaResult CountOneFormat(string playType, string playName, string pFormula = "", ConfigurationStatus.PlayCount pCountInfo = null, List<ConfigurationStatus.OpenData> pDataList = null)
        {
            ConfigurationStatus.FormulaResult result = new ConfigurationStatus.FormulaResult();

            try
            {
                ConfigurationStatus.PlayBase playBase = AppInfo.JHPlayTypeDic[playType].PlayDic[playName];
                if (pCountInfo == null) pCountInfo = playBase.CountInfo;
                if (pFormula == "") pFormula = pCountInfo.SelectFormula;
                if (pDataList == null) pDataList = AppInfo.FilterList;

                //从后往前读取开奖数据
                int lastIndex = CommFunc.FindExpectIndex(pDataList, pCountInfo.StartExpect);
                // The start expect is not in the list, so there is no window to evaluate; callers
                // test for null.
                if (lastIndex == -1) return null;

                List<ConfigurationStatus.Plan> result1 = new List<ConfigurationStatus.Plan>();
                int yesC1 = 0, noC1 = 0;
                List<int> allLZ1 = new List<int>();
                List<int> allLC1 = new List<int>();
                int currLZ1 = 0;
                int currLC1 = 0;
                string planMatch = "";
                //统计所有周期的赢数和输数
                int firstCycle = pCountInfo.Cycle - 1;
                // Walks from the oldest selected draw (the highest index) toward -1, the undrawn
                // next draw. Each pass of the outer loop produces one plan, and the inner loop
                // moves i to where the next plan begins.
                for (int i = lastIndex; i >= -1; i--)
                {
                    ConfigurationStatus.Plan plan = new ConfigurationStatus.Plan();
                    plan.PlayType = playType;
                    plan.PlayName = playName;
                    plan.Cycle = pCountInfo.Cycle;
                    // A 复式 play bets every combination across positions, so the count is CodeCount
                    // raised to the play's position count; for example, 5 codes over 3 positions
                    // give 125. Other plays count CodeCount.
                    plan.NumberCount = playName.Contains("复式") ? Convert.ToInt32(Math.Pow(pCountInfo.CodeCount, playBase.CodeCount)) : pCountInfo.CodeCount;
                    // The last index this cycle may reach, clamped to -1 so that a cycle never
                    // runs past the undrawn draw. For example, with Cycle 3 and i 10, countFormat
                    // is 8 and the draws 10, 9 and 8 are tried.
                    int countFormat = (i - firstCycle) < -1 ? -1 : (i - firstCycle);
                    //设置期号
                    string expect = GetPlanExpect(pDataList, i, false).Replace("-", "");
                    // The end of the plan's span is the expect Cycle-1 draws after the start. It
                    // is computed even when the data ends sooner, so the shown span is always a
                    // full cycle.
                    string nextExpect = GetNextExpect(expect, firstCycle).Replace("-", "");
                    plan.FullExpect = expect + "-" + nextExpect;
                    plan.Expect = CommFunc.SetExpectFormat(expect) + "-" + CommFunc.SetExpectFormat(nextExpect);
                    //计算周期内输赢
                    string currentValue = "";
                    string lastCode = "";
                    string planCode = "";
                    int cycleIndex = 1;
                    int j = i;
                    for (; j >= countFormat; j--)
                    {
                        // The plan's start expect, not the draw's own expect, is passed for every
                        // attempt, so each try in a cycle uses the same expect string when
                        // generating the value.
                        if (GetPlanValue(playType, playName, pFormula, pCountInfo, expect, j, pDataList, ref currentValue, ref lastCode, ref planCode))
                        {
                            plan.Result = true;
                            plan.LastExpect = GetPlanExpect(pDataList, j, true) + "期 - " + lastCode;
                            plan.Value = currentValue;
                            plan.CurrentCycle = cycleIndex;
                            plan.Code = planCode;
                            // On a hit, the next plan starts right after the winning draw: with a
                            // hit at j 9, i is set to 9 and the loop's i-- starts the next plan at
                            // 8.
                            i = j;
                            break;
                        }
                        else
                        {
                            // The value and last code are cleared between attempts but kept after
                            // the final attempt, so a plan that misses still shows what it bet and
                            // the last draw it checked.
                            if (j != countFormat)
                            {
                                currentValue = "";
                                lastCode = "";
                            }
                        }
                        cycleIndex++;
                    }
                    if (!plan.Result)
                    {
                        // A plan that missed is reported against its last allowed draw, and
                        // CurrentCycle equals the number of draws tried.
                        plan.LastExpect = GetPlanExpect(pDataList, countFormat, true) + "期 - " + lastCode;
                        plan.Value = currentValue;
                        plan.Code = planCode;
                        plan.CurrentCycle = cycleIndex - 1;
                        // The inner loop ends with j one below countFormat, so i becomes
                        // countFormat and the outer i-- starts the next plan just past this cycle.
                        // For example, with countFormat 8, the next plan starts at 7.
                        i = j + 1;
                    }
                    //统计计划
                    result1.Add(plan);
                    // Plans for which CheckPlanIsWait is true add nothing to the win and loss
                    // counts.
                    if (!plan.CheckPlanIsWait())
                    {
                        if (plan.Result)
                        {
                            // A win extends the current win streak and closes any running loss
                            // streak into allLC1. The else branch mirrors this for losses.
                            yesC1++;
                            currLZ1++;
                            if (currLC1 > 0) allLC1.Add(currLC1);
                            currLC1 = 0;
                            planMatch += "1";
                        }
                        else
                        {
                            noC1++;
                            currLC1++;
                            if (currLZ1 > 0) allLZ1.Add(currLZ1);
                            currLZ1 = 0;
                            planMatch += "0";
                        }
                    }
                    else
                    {
                        // At a waiting plan both running streaks are recorded, but the counters
                        // are not reset, so CurrentLC and CurrentLZ still show the streak in
                        // progress.
                        if (currLC1 > 0) allLC1.Add(currLC1);
                        if (currLZ1 > 0) allLZ1.Add(currLZ1);
                    }
                }

                //计算剩余期数
                ConfigurationStatus.Plan lastPlan = result1[result1.Count - 1];
                // Splits FullExpect back into its start and end parts. This works only because
                // dashes were removed from each part when it was built.
                string codeExpect1 = lastPlan.FullExpect.Split('-')[0];
                string codeExpect2 = lastPlan.FullExpect.Split('-')[1];
                // LastExpect is "<formatted expect>期 - <code>", so the text before the first 期 is
                // the formatted expect of the last draw checked.
                string lastExpect1 = lastPlan.LastExpect.Split('期')[0];
                // Finds how far into the cycle the last plan reached and stores how many draws
                // remain, counting the current one. For example, with Cycle 3 and the last draw
                // checked at offset 1, SYExpect is 2. If no offset matches, SYExpect keeps its
                // default.
                for (int i = 0; i < pCountInfo.Cycle; i++)
                {
                    //设置期号
                    string nextExpect = CommFunc.SetExpectFormat(GetNextExpect(codeExpect1, i));
                    if (nextExpect == lastExpect1)
                    {
                        result.SYExpect = pCountInfo.Cycle - i;
                        break;
                    }
                }

                //排序
                SortIntList(allLC1);
                // After the ascending sort, the last element is the longest streak and the first
                // is the shortest. Empty lists leave Max and Min at their defaults.
                SortIntList(allLZ1);

                result.CurrentLC = currLC1;
                result.CurrentLZ = currLZ1;
                if (allLC1.Count > 0)
                {
                    result.MaxLC = allLC1[allLC1.Count - 1];
                    result.MinLC = allLC1[0];
                }
                if (allLZ1.Count > 0)
                {
                    result.MaxLZ = allLZ1[allLZ1.Count - 1];
                    result.MinLZ = allLZ1[0];
                }
                result.YesCount = yesC1;
                result.NoCount = noC1;
                int planCount = result1.Count;
                // Like RefreshPlan, the ratio's denominator leaves out a trailing waiting plan, so
                // the undecided plan does not lower the hit rate.
                if (result1[result1.Count - 1].CheckPlanIsWait()) planCount--;
                result.ZQL = Convert.ToDouble(CommFunc.CountRatio(result.YesCount, planCount, "", 2));
                result.PlanCellList = result1;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
            return result;
        }

        /// <summary>
        /// Sorts in ascending order by comparing through subtraction. Streak lengths are small
        /// non-negative counts, so the difference gives the right sign.
        /// </summary>
        private void SortIntList(List<int> pList)
        {
            pList.Sort((pNum1, pNum2) => pNum1 - pNum2);
        }


        /// <summary>
        /// Derives the bet value for one draw, writes it to pValue, and returns whether it wins
        /// against the draw at pIndex. pLastCode receives the checked digits, or the placeholder
        /// when pIndex is -1. If playType matches no case, the result is false and pLastCode is
        /// left as it was.
        /// </summary>
        private bool GetPlanValue(string playType, string playName, string pFormula1, ConfigurationStatus.PlayCount pCountInfo, string pExpect, int pIndex, List<ConfigurationStatus.OpenData> pDataList, ref string pValue, ref string pLastCode, ref string pCode)
        {
            bool a = false;
            ConfigurationStatus.PlayBase playBase = AppInfo.JHPlayTypeDic[playType].PlayDic[playName];
            string gameName = AppInfo.cAppEnName;
            // codeCount is how many codes the plan picks, passed to every value generator below.
            int codeCount = pCountInfo.CodeCount;

            //获取入围数据
            List<string> rwList = CommFunc.GetCombinaList(ConfigurationStatus.CombinaType.RY, playBase.CodeCount, 1, 6);
            //获取排序数据
            List<string> pxList = CommFunc.GetCombinaList(ConfigurationStatus.CombinaType.PX, playBase.CodeCount, 1, 6);
            //生成选号列表
            List<string> valueList = new List<string>();

            //获取开奖号码
            if (pIndex == -1)
                pCode = "等待";
            else
                pCode = pDataList[pIndex].Code;

            //把号码拆分成列表
            List<string> codeList = CommFunc.ConvertSameListString(pCode);
            switch (playType)
            {
                case "定位胆":
                    //设置定位胆随机数
                    if (playName.Contains("五星"))
                    {
                        valueList.Clear();
                        GetRandomNum(ref pValue, gameName, pFormula1, pExpect, playName, codeCount);
                        // The same generated value is repeated once for each position in
                        // IndexList, so each position bets the same codes.
                        foreach (int i in playBase.IndexList)
                        {
                            valueList.Add(pValue);
                        }
                        //检查是否中奖
                        if (pIndex != -1)
                        {
                            List<string> indexCode = GetIndexCode(codeList, playBase.IndexList);
                            a = false;
                            for (int i = 0; i < indexCode.Count; i++)
                            {
                                string code = indexCode[i];
                                // A win needs only one position whose drawn digit is in the value
                                // at that same position index.
                                if (valueList[i].Contains(code))
                                {
                                    a = true;
                                    break;
                                }
                            }
                            // pLastCode shows just the digits at the play's positions, not the
                            // full draw.
                            pLastCode = CommFunc.Join(indexCode);
                        }
                        else
                            pLastCode = GetPlanCode(pDataList, pIndex);

                        pValue = CommFunc.Join(valueList, "-");
                    }
                    else
                    {
                        GetRandomNum(ref pValue, gameName, pFormula1, pExpect, playName, codeCount);
                        if (pIndex != -1)
                        {
                            //检查是否中奖
                            List<string> indexCode = GetIndexCode(codeList, playBase.IndexList);
                            a = false;
                            foreach (string code in indexCode)
                            {
                                // Any one of the indexed digits found in the value is enough to
                                // win.
                                if (pValue.Contains(code))
                                {
                                    a = true;
                                    break;
                                }
                            }
                            pLastCode = CommFunc.Join(indexCode);
                        }
                        else
                            pLastCode = GetPlanCode(pDataList, pIndex);
                    }
                    break;
                case "不定胆":
                    GetRandomNum(ref pValue, gameName, pFormula1, pExpect, playName, codeCount);
                    bool lay;
                    if (pIndex != -1)
                    {
                        //检查是否中奖
                        if (playBase.IndexList.Count == playBase.CodeCount)
                        {
                            List<string> indexCode = GetIndexCode(codeList, playBase.IndexList);
                            a = false;
                            foreach (string code in indexCode)
                            {
                                if (pValue.Contains(code))
                                {
                                    a = true;
                                    break;
                                }
                            }
                            pLastCode = CommFunc.Join(indexCode);
                        }
                        else
                        {
                            lay = false;
                            foreach (string pxStr in pxList)
                            {
                                List<int> list = CommFunc.ConvertSameListInt(pxStr);
                                List<string> indexCode = GetIndexCode(codeList, list);
                                lay = false;
                                foreach (string code in indexCode)
                                {
                                    if (pValue.Contains(code))
                                    {
                                        lay = true;
                                        break;
                                    }
                                }
                                if (lay) break;
                            }
                            a = lay;
                            pLastCode = CommFunc.Join(codeList);
                        }
                    }
                    else
                        pLastCode = GetPlanCode(pDataList, pIndex);
                    break;
                case "组选":
                    GetRandomNum(ref pValue, gameName, pFormula1, pExpect, playName, codeCount);
                    if (pIndex != -1)
                    {
                        //检查是否中奖
                        if (playBase.IndexList.Count == playBase.CodeCount)
                        {
                            List<string> indexCode = GetIndexCode(codeList, playBase.IndexList);
                            // Starts as a win and becomes a loss at the first indexed digit
                            // missing from the value, so a win means that every position's digit
                            // was picked.
                            a = true;
                            foreach (string code in indexCode)
                            {
                                if (!pValue.Contains(code))
                                {
                                    a = false;
                                    break;
                                }
                            }
                            //增加条件
                            string indexCodeStr = CommFunc.Join(indexCode);
                            // Three-code plays add shape rules on the drawn digits: a 组选 play
                            // loses when CheckCodeIsBaoZi is true, and 组三 and 组六 lose unless
                            // CheckCodeIsZu3 or CheckCodeIsZu6 holds.
                            if (playBase.CodeCount == 3)
                            {
                                if (playName.Contains("组选") && CommFunc.CheckCodeIsBaoZi(indexCodeStr))
                                    a = false;

                                if (playName.Contains("组三") && (!CommFunc.CheckCodeIsZu3(indexCodeStr)))
                                    a = false;

                                if (playName.Contains("组六") && (!CommFunc.CheckCodeIsZu6(indexCodeStr)))
                                    a = false;
                            }
                            pLastCode = indexCodeStr;

                        }
                        else
                        {
                            // Unlike 不定胆, each arrangement here must contain all of its digits in
                            // the value, and the first arrangement that does wins.
                            lay = true;
                            foreach (string pxStr in pxList)
                            {
                                List<int> list = CommFunc.ConvertSameListInt(pxStr);
                                List<string> indexCode = GetIndexCode(codeList, list);
                                lay = true;
                                foreach (string code in indexCode)
                                {
                                    if (!pValue.Contains(code))
                                    {
                                        lay = false;
                                        break;
                                    }
                                }
                                if (lay) break;
                            }

                            a = lay;
                            pLastCode = CommFunc.Join(codeList);
                        }
                    }
                    else
                        pLastCode = GetPlanCode(pDataList, pIndex);
                    break;
                case "直选":
                    if (playName.Contains("复式"))
                    {
                        // When the play's positions are not fixed, one value per position of the
                        // first rwList combination is generated. Every combination is then tried,
                        // and the first one whose digit at each slot i is in valueList[i] wins.
                        if (playBase.IndexList.Count != playBase.CodeCount)
                        {
                            valueList.Clear();
                            //生成投注数据
                            List<int> list = CommFunc.ConvertSameListInt(rwList[0]);
                            foreach (int j in list)
                            {
                                string value = "";
                                GetRandomNum(ref value, gameName, pFormula1, playName, pExpect, codeCount, j);
                                valueList.Add(value);
                            }
                            //检查是否中奖
                            if (pIndex != -1)
                            {
                                a = true;
                                foreach (string rwStr in rwList)
                                {
                                    list = CommFunc.ConvertSameListInt(rwStr);
                                    List<string> indexCode = GetIndexCode(codeList, list);
                                    a = true;
                                    for (int i = 0; i < indexCode.Count; i++)
                                    {
                                        string code = indexCode[i];
                                        if (!valueList[i].Contains(code))
                                        {
                                            a = false;
                                            break;
                                        }
                                    }
                                    if (a) break;
                                }
                                pLastCode = CommFunc.Join(codeList);
                            }
                            else
                                pLastCode = GetPlanCode(pDataList, pIndex);

                            // The per-position values are joined with "-", one group per position
                            // in order.
                            pValue = CommFunc.Join(valueList, "-");
                        }
                        else
                        {
                            valueList.Clear();
                            //生成投注数据
                            foreach (int j in playBase.IndexList)
                            {
                                string value = "";
                                GetRandomNum(ref value, gameName, pFormula1, playName, pExpect, codeCount, j);
                                valueList.Add(value);
                            }
                            //检查是否中奖
                            if (pIndex != -1)
                            {
                                List<string> indexCode = GetIndexCode(codeList, playBase.IndexList);
                                a = true;
                                for (int i = 0; i < indexCode.Count; i++)
                                {
                                    string code = indexCode[i];
                                    if (!valueList[i].Contains(code))
                                    {
                                        a = false;
                                        break;
                                    }
                                }
                                pLastCode = CommFunc.Join(indexCode);
                            }
                            else
                                pLastCode = GetPlanCode(pDataList, pIndex);

                            pValue = CommFunc.Join(valueList, "-");
                        }
                    }
                    else if (playName.Contains("单式"))
                    {
                        // 单式 plays bet explicit combinations held as dictionary keys, so a win is
                        // an exact key match on the joined drawn digits rather than a per-digit
                        // check.
                        if (playBase.IndexList.Count != playBase.CodeCount)
                        {
                            //定义位置
                            List<string> combinaList = AppInfo.CombinaDic1[playBase.CodeCount];
                            //生成数据
                            Dictionary<string, string> dic = GetRandomNum(combinaList, gameName, pFormula1, pExpect, playName, codeCount);
                            //按组合判断赢在哪组
                            if (pIndex != -1)
                            {
                                foreach (string rwStr in rwList)
                                {
                                    List<int> list = CommFunc.ConvertSameListInt(rwStr);
                                    string indexCode = CommFunc.Join(GetIndexCode(codeList, list));
                                    // The first position combination whose joined digits are a key
                                    // wins, and the loop stops there.
                                    a = dic.ContainsKey(indexCode);
                                    if (a) break;
                                }
                                pLastCode = CommFunc.Join(codeList);
                            }
                            else
                                pLastCode = GetPlanCode(pDataList, pIndex);

                            // The bet text lists each combination on its own line, taken from the
                            // dictionary.
                            pValue = CommFunc.Join(dic, " ", NewLine);
                        }
                        else
                        {
                            //定义位置
                            List<string> combinaList = AppInfo.CombinaDic1[playBase.CodeCount];
                            //生成数据
                            Dictionary<string, string> dic = GetRandomNum(combinaList, gameName, pFormula1, pExpect, playName, codeCount);
                            //按组合判断赢在哪组
                            if (pIndex != -1)
                            {
                                string indexCode = CommFunc.Join(GetIndexCode(codeList, playBase.IndexList));
                                a = dic.ContainsKey(indexCode);
                                pLastCode = indexCode;
                            }
                            else
                                pLastCode = GetPlanCode(pDataList, pIndex);

                            pValue = CommFunc.Join(dic, " ", NewLine);
                        }
                    }
                    break;
                case "大小":
                    valueList = new List<string>() { "大", "小" };
                    //随机数
                    int index = GetNumberIndex(gameName, pFormula1, pExpect, playName, valueList.Count);
                    pValue = valueList[index];
                    if (pIndex != -1)
                    {
                        string indexCode = "", indexDaX = "";
                        // With five positions the whole code is reduced through CountAnd and then
                        // classified. Otherwise each position is classified separately and the
                        // results are concatenated.
                        if (playBase.IndexList.Count == 5)
                        {
                            indexCode = CommFunc.CountAnd(pCode);
                            indexDaX = CommFunc.CountDX(indexCode, 22);
                        }
                        else
                        {
                            foreach (int pos in playBase.IndexList)
                            {
                                indexCode += codeList[pos - 1];
                                indexDaX += CommFunc.CountDX(codeList[pos - 1], 4);
                            }
                        }

                        // A win needs the chosen side to equal the classification string exactly.
                        a = (pValue == indexDaX);
                        pLastCode = indexCode + "【" + indexDaX + "】";
                    }
                    else
                        pLastCode = GetPlanCode(pDataList, pIndex);
                    break;
                case "单双":
                    valueList = new List<string>() { "单", "双" };
                    //随机数
                    int index1 = GetNumberIndex(gameName, pFormula1, pExpect, playName, valueList.Count);
                    pValue = valueList[index1];
                    if (pIndex != -1)
                    {
                        string indexCode = "", indexDaX = "";
                        if (playBase.IndexList.Count == 5)
                        {
                            indexCode = CommFunc.CountAnd(pCode);
                            indexDaX = CommFunc.CountDS(indexCode);
                        }
                        else
                        {
                            foreach (int pos in playBase.IndexList)
                            {
                                indexCode += codeList[pos - 1];
                                indexDaX += CommFunc.CountDS(codeList[pos - 1]);
                            }
                        }
                        a = (pValue == indexDaX);
                        pLastCode = indexCode + "【" + indexDaX + "】";
                    }
                    else
                        pLastCode = GetPlanCode(pDataList, pIndex);
                    break;
                case "龙虎":
                    valueList = new List<string>() { "龙", "虎" };
                    int index2 = GetNumberIndex(gameName, pFormula1, pExpect, playName, valueList.Count);
                    pValue = valueList[index2];
                    if (pIndex != -1)
                    {
                        int positionL = playBase.IndexList[0] - 1;
                        int positionR = playBase.IndexList[1] - 1;
                        string indexCode = CommFunc.Join(GetIndexCode(codeList, playBase.IndexList));
                        // Compares the first two indexed positions as strings. The greater left
                        // digit gives 龙, and a smaller or equal one gives 虎; for example, 7
                        // against 3 gives 龙, and 4 against 4 gives 虎.
                        string indexDaX = codeList[positionL].CompareTo(codeList[positionR]) > 0 ? valueList[0] : valueList[1];
                        a = (pValue == indexDaX);
                        pLastCode = indexCode + "【" + indexDaX + "】";
                    }
                    else
                        pLastCode = GetPlanCode(pDataList, pIndex);
                    break;
                case "跨度":
                    //随机数
                    GetRandomNum(ref pValue, gameName, pFormula1, pExpect, playName, codeCount);
                    if (pIndex != -1)
                    {
                        string indexCode = CommFunc.Join(GetIndexCode(codeList, playBase.IndexList));
                        string indexDaX = CommFunc.CountOut(indexCode);
                        // The value derived from the indexed digits through CountOut must appear
                        // in the bet value to win.
                        a = pValue.Contains(indexDaX);
                        pLastCode = indexCode + "【" + indexDaX + "】";
                    }
                    else
                        pLastCode = GetPlanCode(pDataList, pIndex);
                    break;
            }

            return a;
        }

        /// <summary>
        /// Positions are 1-based: for the code list [1,2,3,4,5] and positions [3,4,5], the result
        /// is ["3","4","5"]. A position outside 1..Count throws.
        /// </summary>
        private List<string> GetIndexCode(List<string> pCodeList, List<int> pIndexList)
        {
            List<string> list = new List<string>();
            foreach (int i in pIndexList)
            {
                list.Add(pCodeList[i - 1]);
            }
            return list;
        }

        private string GetPlanCheckCode(string pCode, string playName)
        {
            string reCode = pCode;
            // Expects a five-character code, and the names are tested in this order. For "12345",
            // 后二 takes Substring(3, 2) and gives "45", and 后三 gives "345". A name with no match
            // returns the code unchanged.
            if (playName.Contains("前二"))
                reCode = pCode.Substring(0, 2);
            else if (playName.Contains("后二"))
                reCode = pCode.Substring(3, 2);
            else if (playName.Contains("前三"))
                reCode = pCode.Substring(0, 3);
            else if (playName.Contains("后三"))
                reCode = pCode.Substring(2, 3);
            else if (playName.Contains("前四"))
                reCode = pCode.Substring(0, 4);
            else if (playName.Contains("后四"))
                reCode = pCode.Substring(1, 4);

            return reCode;
        }
        #endregion

        #region 排列三计划
        public void ApplyFormula(string playType, string playName, string pFormula, string pCycle, string pCodeCount)
        {
            // The play-type row must be selected and clicked first, because the click reloads the
            // play-name grid the next selection searches.
            CommFunc.SetDataGridViewRowSelected(Egv_PlayTypeList, playType, 0);
            Egv_PlayTypeList_CellClick(null, null);
            CommFunc.SetDataGridViewRowSelected(Egv_PlayNameList, playName, 0);
            Egv_PlayNameList_CellClick(null, null);
            CommFunc.SetComboBoxSelectedIndex(Cbb_SelectFormula, pFormula);
            CommFunc.SetComboBoxSelectedIndex(Cbb_Cycle, pCycle);
            CommFunc.SetComboBoxSelectedIndex(Cbb_CodeCount, pCodeCount);

            //刷新计划
            Btn_PlanRefresh_Click(null, null);
        }

        #endregion

        #region 排列三文本
        private string GetPlanText(ConfigurationStatus.Template pTemplate, List<ConfigurationStatus.Plan> planList, int planTotal, int planWin, string ZQL)
        {
            // Without draws, plans or a template, there is nothing to render and the text is
            // empty.
            if (AppInfo.FilterList.Count == 0 || planList.Count == 0) return "";

            //读取模板
            if (pTemplate == null) return "";

            //获取计划字符串
            string planStr = "";
            string valuesString = "";
            string cycleString = "";
            int planRowNum = Convert.ToInt32(Nm_PlanRowNum.Value);  //显示条数
            // Only the last planRowNum plans are rendered. For example, 20 plans with 5 rows give
            // a min_row of 15, so plans 15 to 19 appear. A negative min_row renders all of them.
            int min_row = planList.Count - planRowNum;
            for (int i = 0; i < planList.Count; i++)
            {
                ConfigurationStatus.Plan plan = planList[i];
                //临时计划生成
                if (i >= min_row)
                    planStr += GetPlanString(plan, pTemplate);
                //存储自定义格式
                if (plan.CheckPlanIsWait())
                {
                    valuesString = plan.ValueString;
                    cycleString = string.Format("（总{0}期/第{1}期）", plan.Cycle, plan.CurrentCycle);
                }
            }
            //计划统计
            string planCountStr = (planTotal > 0 && pTemplate.ViewWinExpect) ? string.Format("共 {0} 个计划，中 {1} 个", planTotal, planWin) : "";
            string planRatioStr = (planTotal > 0 && pTemplate.ViewYesRate) ? "准确率 " + ZQL : "";
            string planTotalStr = (planCountStr + " " + planRatioStr).Trim();
            //最新开奖信息
            string newDataStr = "最新开奖号：" + GetOpenDataFirstExpect.Expect + "期 " + GetOpenDataFirstExpect.Code;
            //小尾巴
            string markStr = pTemplate.Remark;

            //生成投注文本
            string planText;
            if (pTemplate.PlanValue && valuesString != "")
            {
                // IsPlanUp places the current bet value above the history lines; otherwise it
                // follows them.
                planText = (pTemplate.IsPlanUp) ? valuesString + "\r\n" + planStr : planStr + valuesString + "\r\n";
            }
            else
            {
                planText = planStr;
            }

            if (cycleString != "") planText = planText + "\r\n" + cycleString;

            string resultText = (planTotalStr == "") ? newDataStr : planTotalStr + "\r\n" + newDataStr;

            // The result is the plans, then the statistics and newest draw, then the template's
            // remark, separated by CRLF.
            return planText + "\r\n" + resultText + "\r\n" + markStr;
        }

        private string GetPlanString(ConfigurationStatus.Plan plan, ConfigurationStatus.Template pTemplate)
        {
            // One line per plan has the form: sign, expect span, play name, cycle with 期, bet
            // count with 注, and the outcome with its cycle index. For example, a plan that won on
            // its second draw ends with Yes(2), using the template's Yes text.
            string planString = pTemplate.Sign;
            planString += " " + plan.Expect;
            planString += " " + plan.PlayName;
            planString += " " + plan.Cycle + "期";
            planString += " " + plan.NumberCount + "注";
            string result;
            if (!plan.CheckPlanIsWait())
            {
                result = (plan.Result) ? pTemplate.Yes : pTemplate.No;
                result = string.Format("{0}({1})", result, plan.CurrentCycle);
            }
            else
            {
                // A plan still waiting shows the template's Run text with the number of draws
                // already tried.
                result = string.Format("{0}({1})", pTemplate.Run, plan.CurrentCycle);
            }
            planString += " " + result;

            return planString + "\r\n";
        }
        #endregion
        #endregion
        #region "模板"

        private void CCb_PlanColor_ColorChanged(object sender, ColorChangeArgs e)
        {
            // The text colour follows CCb_PlanForeColor whichever picker raised the event.
            this.Txt_PlanValue.ForeColor = this.CCb_PlanForeColor.SelectedColor;
        }

        private void CCb_PlanBackColor_ColorChanged(object sender, ColorChangeArgs e)
        {
            this.Txt_PlanValue.BackColor = this.CCb_PlanBackColor.SelectedColor;
        }

        private void Tab_Plan_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selectIndex = Tab_Plan.SelectedIndex;
            // The colour pickers and their labels are shown only on the tab at index 1.
            Lbl_PlanBackColor.Visible = CCb_PlanBackColor.Visible = Lbl_PlanForeColor.Visible = CCb_PlanForeColor.Visible = (selectIndex == 1);
        }
        #endregion

        /// <summary>
        /// Rebuilds JHPlayTypeDic from the lottery XML, one PlayType per top-level node and one
        /// PlayBase per child, and then precomputes the combination tables that GetPlanValue reads.
        /// It must run before any plan is computed.
        /// </summary>
        private void LoadPlayNameList()
        {
            AppInfo.JHPlayTypeDic.Clear();
            PlayTypeList.Clear();
            foreach (XmlNode xn in AppInfo.Current.Lottery.XmlPlayNode)
            {
                ConfigurationStatus.PlayType playTypeInfo = new ConfigurationStatus.PlayType();
                playTypeInfo.Name = CommFunc.GetAttributeString(xn, "Name", "");

                PlayTypeList.Add(playTypeInfo.Name);

                foreach (XmlNode xn1 in xn.ChildNodes)
                {
                    ConfigurationStatus.PlayBase playBaseInfo = new ConfigurationStatus.PlayBase();
                    playBaseInfo.Name = CommFunc.GetAttributeString(xn1, "Name", "");
                    // Missing attributes give defaults: Code becomes 0, and Number and Index are
                    // parsed from an empty string.
                    playBaseInfo.CodeCount = CommFunc.GetAttributeInt(xn1, "Code", 0);
                    playBaseInfo.NumberCount = CommFunc.SplitInt(CommFunc.GetAttributeString(xn1, "Number", ""), ",");
                    playBaseInfo.IndexList = CommFunc.SplitInt(CommFunc.GetAttributeString(xn1, "Index", ""), ",");
                    // A repeated play name overwrites its dictionary entry but appears twice in
                    // PlayNameList.
                    playTypeInfo.PlayDic[playBaseInfo.Name] = playBaseInfo;
                    playTypeInfo.PlayNameList.Add(playBaseInfo.Name);
                }

                AppInfo.JHPlayTypeDic[playTypeInfo.Name] = playTypeInfo;
            }

            //板块
            LoadPlayTypeList(PlayTypeList);


            //计算组合信息
            AppInfo.CombinaDic1.Clear();
            // CombinaDic1 holds the ZX combinations for 2 to 5 positions; the 单式 branch of
            // GetPlanValue looks it up by the play's code count.
            for (int i = 2; i <= 5; i++)
            {
                List<string> list = CommFunc.GetCombinaList(ConfigurationStatus.CombinaType.ZX, i, -1, -1);
                AppInfo.CombinaDic1[i] = list;
            }

            AppInfo.CombinaDic2.Clear();
            for (int i = 2; i <= 3; i++)
            {
                List<string> list = CommFunc.GetCombinaList(ConfigurationStatus.CombinaType.HHZX, i, -1, -1);
                AppInfo.CombinaDic2[i] = list;
            }

            AppInfo.CombinaDic3.Clear();
            for (int i = 2; i <= 3; i++)
            {
                // Holds every digit sum for i digits, from 0 to i*9: "0-18" for two digits and
                // "0-27" for three, keyed 和值2 and 和值3.
                List<string> list = CommFunc.ConvertList("0-" + (i * 9).ToString());
                AppInfo.CombinaDic3["和值" + i.ToString()] = list;
            }
        }

        private void RefreshPlayCount()
        {
            // Stores the form's current settings on the selected play, so that a later
            // CountOneFormat call without explicit arguments uses them.
            ConfigurationStatus.PlayCount playCount = GetPlayCount();
            AppInfo.JHPlayTypeDic[playCount.PlayType].PlayDic[playCount.PlayName].CountInfo = playCount;
        }

        /// <summary>
        /// 获取玩法期数
        /// </summary>
        /// <param name="pFormula"></param>
        /// <returns></returns>
        private ConfigurationStatus.PlayCount GetPlayCount(string pFormula = "")
        {
            ConfigurationStatus.PlayCount countInfo = new ConfigurationStatus.PlayCount();
            // The cycle and code count combo boxes must hold numeric text, or the conversion
            // throws.
            countInfo.Cycle = Convert.ToInt32(Cbb_Cycle.Text);
            countInfo.CodeCount = Convert.ToInt32(Cbb_CodeCount.Text);
            countInfo.StartExpect = Cbb_PlanExpect.Text;
            if (pFormula == "")
                pFormula = Cbb_SelectFormula.Text;

            countInfo.SelectFormula = pFormula;
            // The play name and type come from the form's current selection, which is where
            // RefreshPlayCount stores the result.
            countInfo.PlayName = GetPlayName;
            countInfo.PlayType = GetPlayType;
            countInfo.QQSend = Ckb_PlanSend.Checked;

            return countInfo;
        }

        /// <summary>
        /// 获取最大投注数
        /// </summary>
        /// <param name="playName"></param>
        /// <returns></returns>
        public int GetMaxFormat(string playName)
        {
            // Single-entry plays are capped at MaxFormat2 bets; all other plays use MaxFormat1.
            return playName.Contains("单式") ? MaxFormat2 : MaxFormat1;
        }

        /// <summary>
        /// 获取生成数
        /// </summary>
        /// <param name="pTemplate"></param>
        /// <param name="pFormula"></param>
        /// <param name="pExpect"></param>
        /// <param name="playName"></param>
        /// <param name="pNumber"></param>
        /// <returns></returns>
        private int GetNumberIndex(string pTemplate, string pFormula, string pExpect, string playName, int pNumber)
        {
            // With a single choice there is nothing to pick, so no hash is computed.
            if (pNumber == 1) return 0;

            // Callers pass the game name as pTemplate. Identical inputs always give the same
            // index, which keeps a plan's choice stable across refreshes.
            string text = AppInfo.Current.Lottery.Name + pTemplate + pFormula + pExpect + playName;
            string md5 = CommFunc.MD5(text);
            // Takes the character code of the first character of the hash string, modulo pNumber,
            // so the result lies in 0..pNumber-1. For example, a first character 'a' (97) with two
            // choices gives 1.
            return Convert.ToInt32(md5[0]) % pNumber;
        }
    }
}

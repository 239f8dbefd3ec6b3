/*
 * Turns the filter settings in nine child panels into a list of number combinations that pass
 * every rule, and shows that list in the text box. A click on the generate button runs ShrinkMain.
 * It reads every panel's selection into the Shrink field, loads the candidate combinations, keeps
 * those that CheckShrinkCode accepts, and writes them out with a count in the group title. The
 * Check methods all read the Shrink field, so it must be filled before they run. Panel settings
 * are restored from the registry on load, and SaveControlInfoByReg writes them back, including
 * each child panel's own settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
 
namespace IntelligentPlanning.CustomControls
{
    public partial class ShrinkSX : UserControl
    {
        /// <summary>
        /// Combinations that passed every filter on the last run; it is cleared at the start of
        /// each run so repeated clicks do not pile up results.
        /// </summary>
        private List<string> ShinkList = new List<string>();
        /// <summary>
        /// Candidate combinations to be filtered; it is replaced only when AppInfo.Current is set,
        /// otherwise the previous contents are filtered again.
        /// </summary>
        private List<string> NumberList = new List<string>();
        string RegConfigPath = "";
        /// <summary>
        /// Snapshot of the filter settings taken at the start of each run; every Check method reads
        /// it instead of querying the panels again.
        /// </summary>
        ConfigurationStatus.ShrinkData Shrink;
        List<Control> ControlList;
        List<Control> SpecialControlList;

        public ShrinkSX()
        {
            InitializeComponent();
        }

        private void ShrinkSX_Load(object sender, EventArgs e)
        {
            // Styles the three action buttons, then restores saved control state.
            List<CheckBox> OptList = new List<CheckBox>();
            OptList.Add(Ckb_Shrink);
            OptList.Add(Ckb_Copy);
            OptList.Add(Ckb_Reset);

            CommFunc.SetCheckBoxFormatFlat(OptList);

            SetControlInfoByReg();
        }

        #region 保存及获取界面信息>>>>>>>>>>>
        public void SetControlInfoByReg()
        {
            // The key path ends with this control's Name, so each instance with a different name
            // keeps its own settings.
            RegConfigPath = "software\\" + AppInfo.cAppEnName + "\\DlgConfig\\" + AppInfo.cAppCnName + "\\" + this.Name;
            ControlList = new List<Control>();
            SpecialControlList = new List<Control>();

            CommFunc.SetFormUseingInfo(ControlList, RegConfigPath);
            CommFunc.SetSpecialControlInfo(SpecialControlList, RegConfigPath);
        }

        /// <summary>
        /// Relies on SetControlInfoByReg having set RegConfigPath and both lists; calling it before
        /// Load would pass null lists. Each child panel then saves its own settings.
        /// </summary>
        public void SaveControlInfoByReg()
        {
            CommFunc.SaveFormUseingInfo(ControlList, RegConfigPath);
            CommFunc.SaveSpecialControlInfo(SpecialControlList, RegConfigPath);

            Sk_DM.SaveControlInfoByReg();
            Sk_AndExclude.SaveControlInfoByReg();
            Sk_L012Exclude.SaveControlInfoByReg();
            Sk_DXExclude.SaveControlInfoByReg();
            Sk_JOExclude.SaveControlInfoByReg();
            Sk_ZHExclude.SaveControlInfoByReg();
            Sk_OutExclude.SaveControlInfoByReg();
            Sk_AndEndExclude.SaveControlInfoByReg();
            Sk_DWExclude.SaveControlInfoByReg();
        }
        #endregion

        private void Pnl_Shrink_Resize(object sender, EventArgs e)
        {
            // Height over 577 gives width 517, otherwise 535. Setting Width raises Resize again,
            // but the height is unchanged, so the second pass picks the same width and stops.
            Pnl_Shrink.Width = Pnl_Shrink.Height > 577 ? 517 : 535;
        }

        private void Ckb_Shrink_Click(object sender, EventArgs e)
        {
            ShrinkMain();
        }

        private void ShrinkMain()
        {
            // Cleared before the check below, so a run stopped for lacking a DM code still empties
            // the result list, although the text box keeps its old text.
            ShinkList.Clear();

            Shrink = GetShrinkData();

            // With no DM code selected, CheckDM would reject every combination, so the run stops
            // with a message instead.
            if (Shrink.DM.CodeList.Count == 0)
            {
                CommFunc.PublicMessageAll("至少要选择一个胆码！", false, MessageBoxIcon.Asterisk, "");
                return;
            }

            if (AppInfo.Current != null) NumberList = CommFunc.GetCombinaList(ConfigurationStatus.CombinaType.ZX, 3, -1, -1);

            foreach (string oNumberContext in NumberList)
            {
                // Each candidate string is converted to an int list, which is what the filters
                // compare against.
                List<int> CodeList = CommFunc.ConvertSameListInt(oNumberContext);

                if (CheckShrinkCode(CodeList))
                {
                    ShinkList.Add(oNumberContext);
                }
            }

            // The title is set from ShinkList before the text, and both describe the same result.
            SetNumberHint();
            Txt_Number.Text = CommFunc.Join(ShinkList, " ");
        }

        /// <summary>
        /// 判断码列是否满足精炼条件
        /// </summary>
        /// <param name="pCodeList"></param>
        /// <returns></returns>
        public bool CheckShrinkCode(List<int> pCodeList)
        {
            // The filters run in a fixed order and the first failure ends the check, so later
            // filters never see a rejected list. All of them read the Shrink field, which
            // ShrinkMain assigns.
            if (!CheckDM(pCodeList)) return false;
            if (!CheckAndExclude(pCodeList)) return false;
            if (!CheckL012Exclude(pCodeList)) return false;
            if (!CheckDXExclude(pCodeList)) return false;
            if (!CheckJOExclude(pCodeList)) return false;
            if (!CheckZHExclude(pCodeList)) return false;
            if (!CheckOutExclude(pCodeList)) return false;
            if (!CheckAndEndExclude(pCodeList)) return false;//除外和尾
            if (!CheckDWExclude(pCodeList)) return false;

            return true;
        }

        /// <summary>
        /// 获取精炼条件
        /// </summary>
        /// <returns></returns>
        private ConfigurationStatus.ShrinkData GetShrinkData()
        {
            // Each wrapper is built from the selection its panel holds right now, so changes made
            // after this call do not affect a run already in progress.
            ConfigurationStatus.ShrinkData Shrink = new ConfigurationStatus.ShrinkData();
            Shrink.DM = new ConfigurationStatus.ShrinkDM(Sk_DM.GetSelectRange());
            Shrink.AndExclude = new ConfigurationStatus.ShrinkIntExclude(Sk_AndExclude.GetSelectRange());
            Shrink.L012Exclude = new ConfigurationStatus.ShrinkStringExclude(Sk_L012Exclude.GetSelectRange());
            Shrink.DXExclude = new ConfigurationStatus.ShrinkStringExclude(Sk_DXExclude.GetSelectRange());
            Shrink.JOExclude = new ConfigurationStatus.ShrinkStringExclude(Sk_JOExclude.GetSelectRange());
            Shrink.ZHExclude = new ConfigurationStatus.ShrinkStringExclude(Sk_ZHExclude.GetSelectRange());
            Shrink.OutExclude = new ConfigurationStatus.ShrinkIntExclude(Sk_OutExclude.GetSelectRange());
            Shrink.AndEndExclude = new ConfigurationStatus.ShrinkIntExclude(Sk_AndEndExclude.GetSelectRange());
            Shrink.DWExclude = new ConfigurationStatus.ShrinkDWExclude(Sk_DWExclude.GetSelectRange1(), Sk_DWExclude.GetSelectRange2(), Sk_DWExclude.GetSelectRange3());

            return Shrink;
        }

        //检验是否符合胆码条件
        private bool CheckDM(List<int> pCodeList)
        {
            // Passes when at least one code is in the DM list. Example: with DM {3}, [1,3,5]
            // passes at the second code, and [1,2,4] fails after all three codes are checked.
            ConfigurationStatus.ShrinkDM DM = Shrink.DM;

            bool hitOne = false;
            foreach (int code in pCodeList)
            {
                if (DM.CodeList.Contains(code))
                {
                    hitOne = true;
                    break;
                }
            }

            return hitOne;
        }

        /// <summary>
        /// 除外/和真检验
        /// </summary>
        /// <param name="pCodeList"></param>
        /// <returns></returns>
        private bool CheckAndExclude(List<int> pCodeList)
        {
            ConfigurationStatus.ShrinkIntExclude AndExclude = Shrink.AndExclude;
            // Like the string and span checks below, an empty RangeList means no exclusion.
            // Otherwise the list is rejected only when its computed value is in the list. Example:
            // RangeList {10} rejects any list whose CountAnd is 10.
            int and = CommFunc.CountAnd(pCodeList);
            if (AndExclude.RangeList.Count != 0 && AndExclude.RangeList.Contains(and)) return false;

            return true;
        }

        /// <summary>
        /// 012路真检验
        /// </summary>
        /// <param name="pCodeList"></param>
        /// <returns></returns>
        private bool CheckL012Exclude(List<int> pCodeList)
        {
            ConfigurationStatus.ShrinkStringExclude L012Exclude = Shrink.L012Exclude;
            // The computed value is a string, so it must match an entry in RangeList exactly,
            // character for character.
            string L012 = CommFunc.CountL012(pCodeList);
            if (L012Exclude.RangeList.Count != 0 && L012Exclude.RangeList.Contains(L012)) return false;

            return true;
        }

        /// <summary>
        /// 大小除外
        /// </summary>
        /// <param name="pCodeList"></param>
        /// <returns></returns>
        private bool CheckDXExclude(List<int> pCodeList)
        {
            ConfigurationStatus.ShrinkStringExclude DXExclude = Shrink.DXExclude;
            // The same rule as the other exclusions applies, using the string that CountDX returns
            // for break point 4.
            string DX = CommFunc.CountDX(pCodeList, 4);//精炼大小区间点为 4
            if (DXExclude.RangeList.Count != 0 && DXExclude.RangeList.Contains(DX)) return false;

            return true;
        }

        /// <summary>
        /// 奇偶除外
        /// </summary>
        /// <param name="pCodeList"></param>
        /// <returns></returns>
        private bool CheckJOExclude(List<int> pCodeList)
        {
            ConfigurationStatus.ShrinkStringExclude JOExclude = Shrink.JOExclude;
            string JO = CommFunc.CountJO(pCodeList);
            if (JOExclude.RangeList.Count != 0 && JOExclude.RangeList.Contains(JO)) return false;

            return true;
        }

        /// <summary>
        /// 质合除外
        /// </summary>
        /// <param name="pCodeList"></param>
        /// <returns></returns>
        private bool CheckZHExclude(List<int> pCodeList)
        {
            ConfigurationStatus.ShrinkStringExclude ZHExclude = Shrink.ZHExclude;
            string ZH = CommFunc.CountZH(pCodeList);
            if (ZHExclude.RangeList.Count != 0 && ZHExclude.RangeList.Contains(ZH)) return false;

            return true;
        }

        /// <summary>
        /// 跨度除外
        /// </summary>
        /// <param name="pCodeList"></param>
        /// <returns></returns>
        private bool CheckOutExclude(List<int> pCodeList)
        {
            ConfigurationStatus.ShrinkIntExclude OutExclude = Shrink.OutExclude;
            // Rejected when the value from CountOut is one of the excluded values; an empty list
            // lets every span through.
            int Out = CommFunc.CountOut(pCodeList);
            if (OutExclude.RangeList.Count != 0 && OutExclude.RangeList.Contains(Out)) return false;

            return true;
        }

        /// <summary>
        /// 除外/尾真检验
        /// </summary>
        /// <param name="pCodeList"></param>
        /// <returns></returns>
        private bool CheckAndEndExclude(List<int> pCodeList)
        {
            ConfigurationStatus.ShrinkIntExclude AndEndExclude = Shrink.AndEndExclude;
            // Uses CountAndEnd rather than CountAnd, so its list is matched against a different
            // value from AndExclude.
            int and = CommFunc.CountAndEnd(pCodeList);
            if (AndEndExclude.RangeList.Count != 0 && AndEndExclude.RangeList.Contains(and)) return false;

            return true;
        }

        /// <summary>
        /// 定位排除
        /// </summary>
        /// <param name="pCodeList"></param>
        /// <returns></returns>
        private bool CheckDWExclude(List<int> pCodeList)
        {
            ConfigurationStatus.ShrinkDWExclude DWExclude = Shrink.DWExclude;
            // Each position has its own exclusion list, and pCodeList must hold at least three
            // entries. Example: RangeList2 {7} rejects [1,7,3] because the code at index 1 is 7.
            if (DWExclude.RangeList1.Count != 0 && DWExclude.RangeList1.Contains(pCodeList[0])) return false;
            if (DWExclude.RangeList2.Count != 0 && DWExclude.RangeList2.Contains(pCodeList[1])) return false;
            if (DWExclude.RangeList3.Count != 0 && DWExclude.RangeList3.Contains(pCodeList[2])) return false;

            return true;
        }

        #region 重置选号条件
        private void Ckb_Reset_Click(object sender, EventArgs e)
        {
            // Only the panel selections are reset; the results list, the text box and the group
            // title keep the last run's output until the next generate.
            Sk_DM.ResetDefult();
            Sk_AndExclude.ResetDefult();
            Sk_L012Exclude.ResetDefult();
            Sk_DXExclude.ResetDefult();
            Sk_JOExclude.ResetDefult();
            Sk_ZHExclude.ResetDefult();
            Sk_OutExclude.ResetDefult();
            Sk_AndEndExclude.ResetDefult();
            Sk_DWExclude.ResetDefult();
        }
        #endregion

        #region 号码相关>>>>>>>>>>>>>>>>>>>>>
        private void Ckb_Copy_Click(object sender, EventArgs e)
        {
            // Copies whatever the box holds, including manual edits or an empty string, and the
            // success message shows in every case.
            CommFunc.CopyText(Txt_Number.Text);
            CommFunc.PublicMessageAll("复制号码成功！", false, MessageBoxIcon.Asterisk, "");
        }

        /// <summary>
        /// 设置号码分组框信息
        /// </summary>
        private void SetNumberHint()
        {
            string TitleInfo = "我的号码";

            // The count is appended only when something passed. Example: 25 results give "我的号码：25
            // 注", and 0 results give the bare title.
            if (ShinkList.Count > 0) TitleInfo += string.Format("：{0} 注", ShinkList.Count);

            Grp_NumList.Text = TitleInfo;
        }
        #endregion
    }
}

/*
 * Lets the user pick any subset of the digits 0 to 9 with ten check boxes and returns the checked
 * digits as integers. On load it styles the all/none buttons, then restores each box's state from
 * a stored settings path; SaveControlInfoByReg writes to the lists and path that
 * SetControlInfoByReg builds, so it must run after it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace IntelligentPlanning.CustomControls
{
    public partial class Shrink1 : UserControl
    {
        public List<CheckBox> RangeList;//推荐的胆码数
        public List<CheckBox> StandardList;
        List<Control> ControlList = null;
        List<Control> SpecialControlList = null;
        string RegConfigPath = "";

        public Shrink1()
        {
            InitializeComponent();
            // Index 0 holds the box labelled 0 and index 9 the box labelled 9, so GetSelectRange
            // returns digits in ascending order.
            RangeList = new List<CheckBox>() { Ckb_Range1, Ckb_Range2, Ckb_Range3, Ckb_Range4, Ckb_Range5, Ckb_Range6, Ckb_Range7, Ckb_Range8, Ckb_Range9, Ckb_Range10 };
        }

        private void Shrink1_Load(object sender, EventArgs e)
        {
            StandardList = new List<CheckBox>() { Ckb_Select, Ckb_UnSelect};
            CommFunc.SetCheckBoxFormatFlat(StandardList);

            SetControlInfoByReg();
        }
        public void SetControlInfoByReg()
        {
            // Ending with this.Name gives each differently named instance its own stored settings.
            RegConfigPath = @"software\" + AppInfo.cAppEnName + @"\DlgConfig\" + AppInfo.cAppCnName + @"\" + this.Name;
            ControlList = new List<Control>() { this };
            SpecialControlList = new List<Control>();

            foreach (var checkBox in RangeList)
                ControlList.Add(checkBox);

            CommFunc.SetFormUseingInfo(ControlList, RegConfigPath);
            CommFunc.SetSpecialControlInfo(SpecialControlList, RegConfigPath);
        }
        public void SaveControlInfoByReg()
        {
            CommFunc.SaveFormUseingInfo(ControlList, RegConfigPath);
            CommFunc.SaveSpecialControlInfo(SpecialControlList, RegConfigPath);
        }

        //获取选中的号码
        public List<int> GetSelectRange()
        {
            List<int> alRangeArray = new List<int>();
            for (int indexRange = 0; indexRange < RangeList.Count; indexRange++)
            {
                // The digit comes from the box's text, not its index: with only the boxes labelled
                // 0 and 3 checked the result is [0, 3], and with none checked it is empty.
                int nRecommendRange = Convert.ToInt32(CommFunc.GetNumber(RangeList[indexRange].Text));
                if (RangeList[indexRange].Checked == true)
                    alRangeArray.Add(nRecommendRange);
            }
            return alRangeArray;
        }
        public void Ckb_Select_Click(object sender, EventArgs e)
        {
            foreach (CheckBox checkBox in RangeList)
                checkBox.Checked = true;
        }
        public void Ckb_UnSelect_Click(object sender, EventArgs e)
        {
            foreach (CheckBox checkBox in RangeList)
                checkBox.Checked = false;
        }
        /// <summary>
        /// Matches the designer's starting state, where every box begins checked.
        /// </summary>
        public void ResetDefult()
        {
            foreach (CheckBox checkBox in RangeList)
                checkBox.Checked = true;
        }
    }
}

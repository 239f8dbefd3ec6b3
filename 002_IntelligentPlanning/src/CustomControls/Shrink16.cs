/*
 * A user control with three rows of digit check boxes. The constructor groups the boxes into one
 * list per row, and Load styles the select and clear buttons, then restores the saved checked
 * states through SetControlInfoByReg. SaveControlInfoByReg writes back through the same list and
 * path that SetControlInfoByReg builds, so it depends on Load having run first. Callers read each
 * row as a list of integers parsed from the checked boxes' text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace IntelligentPlanning.CustomControls
{
    /// <summary>
    /// 定位排除（百位、十位、个位三排，同 Shrink9 多一排）
    /// </summary>
    public partial class Shrink16 : UserControl
    {
        private string RegConfigPath = "";
        public List<CheckBox> RangeList1;
        public List<CheckBox> RangeList2;
        public List<CheckBox> RangeList3;
        public List<CheckBox> StandardList;
        private List<Control> ControlList;
        private List<Control> SpecialControlList;

        public Shrink16()
        {
            // Must run before the lists below are built, otherwise every Ckb_Range field is still
            // null when it is added.
            InitializeComponent();

            // List order is the order GetSelectRange reports values in, so reordering here changes
            // the order of the returned numbers.
            RangeList1 = new List<CheckBox>(new CheckBox[] { Ckb_Range1, Ckb_Range2, Ckb_Range3, Ckb_Range4, Ckb_Range5, Ckb_Range6, Ckb_Range7, Ckb_Range8, Ckb_Range9, Ckb_Range10 });
            RangeList2 = new List<CheckBox>(new CheckBox[] { Ckb_Range11, Ckb_Range12, Ckb_Range13, Ckb_Range14, Ckb_Range15, Ckb_Range16, Ckb_Range17, Ckb_Range18, Ckb_Range19, Ckb_Range20 });
            RangeList3 = new List<CheckBox>(new CheckBox[] { Ckb_Range21, Ckb_Range22, Ckb_Range23, Ckb_Range24, Ckb_Range25, Ckb_Range26, Ckb_Range27, Ckb_Range28, Ckb_Range29, Ckb_Range30 });
        }

        private void Shrink16_Load(object sender, EventArgs e)
        {
            // StandardList is assigned only here, so it stays null until the control has loaded.
            StandardList = new List<CheckBox>(new CheckBox[] { Ckb_Select1, Ckb_UnSelect1, Ckb_Select2, Ckb_UnSelect2, Ckb_Select3, Ckb_UnSelect3 });
            CommFunc.SetCheckBoxFormatFlat(StandardList);  //设置“标准按钮”格式

            // Runs after the range lists exist, because the restore step walks them.
            SetControlInfoByReg();
        }

        /// <summary>
        /// 设置控件的界面信息（从注册信息中进行设置）
        /// </summary>
        public void SetControlInfoByReg()
        {
            // The path ends with this.Name, so two instances with the same Name read and write the
            // same stored state, and renaming the control loses access to what was saved before.
            RegConfigPath = "software\\" + AppInfo.cAppEnName + "\\DlgConfig\\" + AppInfo.cAppCnName + "\\" + this.Name;
            // The control itself comes first, followed by the 30 range boxes in row order; the
            // save method reuses this exact list.
            ControlList = new List<Control> { this };
            // Left empty, so both special-control calls receive no controls.
            SpecialControlList = new List<Control>();

            foreach (CheckBox Item in RangeList1) ControlList.Add(Item);
            foreach (CheckBox Item in RangeList2) ControlList.Add(Item);
            foreach (CheckBox Item in RangeList3) ControlList.Add(Item);

            CommFunc.SetFormUseingInfo(ControlList, RegConfigPath);
            CommFunc.SetSpecialControlInfo(SpecialControlList, RegConfigPath);
        }

        /// <summary>
        /// 保存控件的界面信息
        /// </summary>
        public void SaveControlInfoByReg()
        {
            // ControlList and RegConfigPath are set only by SetControlInfoByReg; calling this
            // earlier passes a null list and an empty path.
            CommFunc.SaveFormUseingInfo(ControlList, RegConfigPath);
            CommFunc.SaveSpecialControlInfo(SpecialControlList, RegConfigPath);
        }

        /// <summary>
        /// 获取第一排（百位）选中的范围
        /// </summary>
        public List<int> GetSelectRange1()
        {
            return GetSelectRange(RangeList1);
        }

        /// <summary>
        /// 获取第二排（十位）选中的范围
        /// </summary>
        public List<int> GetSelectRange2()
        {
            return GetSelectRange(RangeList2);
        }

        /// <summary>
        /// 获取第三排（个位）选中的范围
        /// </summary>
        public List<int> GetSelectRange3()
        {
            return GetSelectRange(RangeList3);
        }

        /// <summary>
        /// Walks the boxes in list order and parses each checked box's text, so if the boxes
        /// showing "3" and "7" are checked the result is [3, 7]. An empty list means nothing in
        /// that row is checked.
        /// </summary>
        private List<int> GetSelectRange(List<CheckBox> pRangeList)
        {
            List<int> RList = new List<int>();

            foreach (CheckBox Item in pRangeList)
            {
                if (Item.Checked)
                    RList.Add(Convert.ToInt32(CommFunc.GetNumber(Item.Text)));
            }

            return RList;
        }

        /// <summary>
        /// Each select or clear handler changes only its own row and leaves the other two rows
        /// untouched.
        /// </summary>
        private void Ckb_Select1_Click(object sender, EventArgs e)
        {
            foreach (CheckBox Item in RangeList1) Item.Checked = true;
        }

        private void Ckb_UnSelect1_Click(object sender, EventArgs e)
        {
            foreach (CheckBox Item in RangeList1) Item.Checked = false;
        }

        private void Ckb_Select2_Click(object sender, EventArgs e)
        {
            foreach (CheckBox Item in RangeList2) Item.Checked = true;
        }

        private void Ckb_UnSelect2_Click(object sender, EventArgs e)
        {
            foreach (CheckBox Item in RangeList2) Item.Checked = false;
        }

        private void Ckb_Select3_Click(object sender, EventArgs e)
        {
            foreach (CheckBox Item in RangeList3) Item.Checked = true;
        }

        private void Ckb_UnSelect3_Click(object sender, EventArgs e)
        {
            foreach (CheckBox Item in RangeList3) Item.Checked = false;
        }

        /// <summary>
        /// Clears all three rows but does not save, so the stored state stays as it was until
        /// SaveControlInfoByReg runs.
        /// </summary>
        public void ResetDefult()
        {
            foreach (CheckBox Item in RangeList1) Item.Checked = false;
            foreach (CheckBox Item in RangeList2) Item.Checked = false;
            foreach (CheckBox Item in RangeList3) Item.Checked = false;
        }
    }
}

/*
 * A two-row picker of the digits 0 to 9: each row's ten check boxes are gathered into RangeList1
 * or RangeList2, which the getters, the row buttons and ResetDefult all act on. The constructor
 * builds these lists right after InitializeComponent, because the boxes do not exist before it. On
 * Load the four row buttons are formatted and the saved check states are restored from the
 * registry. SaveControlInfoByReg reuses the ControlList and RegConfigPath that SetControlInfoByReg
 * set, so it must run after Load.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Microsoft.Win32;

namespace IntelligentPlanning.CustomControls
{
    public partial class Shrink9 : UserControl
    {
        private string RegConfigPath = "";
        public List<CheckBox> RangeList1;
        public List<CheckBox> RangeList2;
        public List<CheckBox> StandardList;
        private List<Control> ControlList;
        private List<Control> SpecialControlList;

        public Shrink9()
        {
            InitializeComponent();

            // List order follows the box texts 0 to 9, not the field suffixes: Ckb_Range1 shows
            // "0" and Ckb_Range10 shows "9".
            RangeList1 = new List<CheckBox>(new CheckBox[] { Ckb_Range1, Ckb_Range2, Ckb_Range3, Ckb_Range4, Ckb_Range5, Ckb_Range6, Ckb_Range7, Ckb_Range8, Ckb_Range9, Ckb_Range10 });
            RangeList2 = new List<CheckBox>(new CheckBox[] { Ckb_Range11, Ckb_Range12, Ckb_Range13, Ckb_Range14, Ckb_Range15, Ckb_Range16, Ckb_Range17, Ckb_Range18, Ckb_Range19, Ckb_Range20 });
        }

        private void Shrink9_Load(object sender, EventArgs e)
        {
            StandardList = new List<CheckBox>(new CheckBox[] { Ckb_Select1, Ckb_UnSelect1, Ckb_Select2, Ckb_UnSelect2 });
            CommFunc.SetCheckBoxFormatFlat(StandardList);  //设置“标准按钮”格式

            SetControlInfoByReg();
        }

        /// <summary>
        /// 设置控件的界面信息（从注册信息中进行设置）
        /// </summary>
        public void SetControlInfoByReg()
        {
            // The key ends with this control's Name, so two instances with different names keep
            // separate saved states.
            RegConfigPath = "software\\" + AppInfo.cAppEnName + "\\DlgConfig\\" + AppInfo.cAppCnName + "\\" + this.Name;
            // The control itself plus the 20 digit boxes are restored; SpecialControlList stays
            // empty here.
            ControlList = new List<Control> { this };
            SpecialControlList = new List<Control>();

            foreach (CheckBox Item in RangeList1) ControlList.Add(Item);
            foreach (CheckBox Item in RangeList2) ControlList.Add(Item);

            CommFunc.SetFormUseingInfo(ControlList, RegConfigPath);
            CommFunc.SetSpecialControlInfo(SpecialControlList, RegConfigPath);
        }

        /// <summary>
        /// 保存控件的界面信息
        /// </summary>
        public void SaveControlInfoByReg()
        {
            CommFunc.SaveFormUseingInfo(ControlList, RegConfigPath);
            CommFunc.SaveSpecialControlInfo(SpecialControlList, RegConfigPath);
        }

        /// <summary>
        /// 获取第一排选中的范围
        /// </summary>
        public List<int> GetSelectRange1()
        {
            List<int> RList = new List<int>();

            for (int I = 0; I < RangeList1.Count; I++)
            {
                // The value comes from the box text, not its index: checking the boxes showing 3
                // and 7 returns [3, 7], in ascending order.
                int Value = Convert.ToInt32(CommFunc.GetNumber(RangeList1[I].Text));

                if (RangeList1[I].Checked)
                    RList.Add(Value);
            }

            return RList;
        }

        /// <summary>
        /// 获取第二排选中的范围
        /// </summary>
        public List<int> GetSelectRange2()
        {
            List<int> RList = new List<int>();

            for (int I = 0; I < RangeList2.Count; I++)
            {
                int Value = Convert.ToInt32(CommFunc.GetNumber(RangeList2[I].Text));

                if (RangeList2[I].Checked)
                    RList.Add(Value);
            }

            return RList;
        }

        public void Ckb_Select1_Click(object sender, EventArgs e)
        {
            // The row buttons have AutoCheck off, so a click never toggles the button itself; it
            // only sets the whole row.
            foreach (CheckBox Item in RangeList1) Item.Checked = true;
        }

        public void Ckb_UnSelect1_Click(object sender, EventArgs e)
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

        public void ResetDefult()
        {
            // Clears both rows, so both getters then return empty lists.
            foreach (CheckBox Item in RangeList1) Item.Checked = false;
            foreach (CheckBox Item in RangeList2) Item.Checked = false;
        }
    }
}

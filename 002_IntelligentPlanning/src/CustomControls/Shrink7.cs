/*
 * Keeps ten check boxes whose checked values GetSelectRange returns as the span values to exclude,
 * plus two boxes that check or clear all ten at once. The range boxes are collected in the
 * constructor, so GetSelectRange and ResetDefult work before Load. Load formats the two bulk boxes
 * and restores saved check states from the registry. SetControlInfoByReg builds the control list
 * and key path that SaveControlInfoByReg reuses, so it has to run first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace IntelligentPlanning.CustomControls
{
    /// <summary>
    /// 跨度排除
    /// </summary>
    public partial class Shrink7 : UserControl
    {
        /// <summary>
        /// Fixed order Ckb_Range1 to Ckb_Range10; GetSelectRange returns its values in this order.
        /// </summary>
        public List<CheckBox> RangeList;
        public List<CheckBox> StandardList;

        private List<Control> ControlList;
        private List<Control> SpecialControlList;
        private String RegConfigPath = "";

        //构造函数
        public Shrink7()
        {
            InitializeComponent();

            RangeList = new List<CheckBox>() { Ckb_Range1, Ckb_Range2, Ckb_Range3, Ckb_Range4, Ckb_Range5, Ckb_Range6, Ckb_Range7, Ckb_Range8, Ckb_Range9, Ckb_Range10 };
        }

        private void Shrink7_Load(object sender, EventArgs e)
        {
            // StandardList stays null until Load runs, unlike RangeList, which the constructor
            // fills.
            StandardList = new List<CheckBox>() { Ckb_Select, Ckb_UnSelect };

            CommFunc.SetCheckBoxFormatFlat(StandardList);
            SetControlInfoByReg();
        }

        //通过注册表恢复界面设置
        public void SetControlInfoByReg()
        {
            // The key ends in this control's Name, so two instances with the same Name read and
            // write the same settings.
            RegConfigPath = "software\\" + AppInfo.cAppEnName + "\\DlgConfig\\" + AppInfo.cAppCnName + "\\" + this.Name;

            ControlList = new List<Control>() { this };
            SpecialControlList = new List<Control>();

            foreach (CheckBox Item in RangeList)
                ControlList.Add(Item);

            CommFunc.SetFormUseingInfo(ControlList, RegConfigPath);
            CommFunc.SetSpecialControlInfo(SpecialControlList, RegConfigPath);
        }

        //保存界面设置到注册表
        public void SaveControlInfoByReg()
        {
            CommFunc.SaveFormUseingInfo(ControlList, RegConfigPath);
            CommFunc.SaveSpecialControlInfo(SpecialControlList, RegConfigPath);
        }

        //返回排除的列表，与 CommFunc.CountOut 比较
        public List<int> GetSelectRange()
        {
            List<int> Ret = new List<int>();

            // Every box's text is parsed, checked or not, and with nothing checked the result is
            // an empty list.
            for (int i = 0; i < RangeList.Count; i++)
            {
                // The value is parsed from the box text, as in Shrink1.
                int Value = Convert.ToInt32(CommFunc.GetNumber(RangeList[i].Text));

                if (RangeList[i].Checked)
                    Ret.Add(Value);
            }

            return Ret;
        }

        public void Ckb_Select_Click(object sender, EventArgs e)
        {
            foreach (CheckBox Item in RangeList)
                Item.Checked = true;
        }

        public void Ckb_UnSelect_Click(object sender, EventArgs e)
        {
            foreach (CheckBox Item in RangeList)
                Item.Checked = false;
        }

        public void ResetDefult()
        {
            foreach (CheckBox Item in RangeList)
                Item.Checked = false;
        }
    }
}

/*
 * Offers 27 boxes labelled 000 to 222 whose ticks mark patterns to exclude, keeps those ticks in
 * the registry and returns the ticked labels. The constructor fixes RangeList. Load flattens the
 * two bulk buttons and restores saved ticks, SaveControlInfoByReg writes them back, and
 * GetSelectRange reads them when a caller needs the exclusion list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace IntelligentPlanning.CustomControls
{
    /// <summary>
    /// 012路排除
    /// </summary>
    public partial class Shrink15 : UserControl
    {
        public List<CheckBox> RangeList;
        public List<CheckBox> StandardList;

        private List<Control> ControlList;
        private List<Control> SpecialControlList;
        private String RegConfigPath = "";

        //构造函数
        public Shrink15()
        {
            InitializeComponent();

            // The order follows the labels 000, 001, 002, 010 through 222, so results come out in
            // that order.
            RangeList = new List<CheckBox>() { Ckb_Range1, Ckb_Range2, Ckb_Range3, Ckb_Range4, Ckb_Range5, Ckb_Range6, Ckb_Range7, Ckb_Range8, Ckb_Range9, Ckb_Range10, Ckb_Range11, Ckb_Range12, Ckb_Range13, Ckb_Range14, Ckb_Range15, Ckb_Range16, Ckb_Range17, Ckb_Range18, Ckb_Range19, Ckb_Range20, Ckb_Range21, Ckb_Range22, Ckb_Range23, Ckb_Range24, Ckb_Range25, Ckb_Range26, Ckb_Range27 };
        }

        private void Shrink15_Load(object sender, EventArgs e)
        {
            StandardList = new List<CheckBox>() { Ckb_Select, Ckb_UnSelect };

            CommFunc.SetCheckBoxFormatFlat(StandardList);
            SetControlInfoByReg();
        }

        //通过注册表恢复界面设置
        public void SetControlInfoByReg()
        {
            // The path ends with this.Name, so each distinct Name keeps its own settings.
            RegConfigPath = "software\\" + AppInfo.cAppEnName + "\\DlgConfig\\" + AppInfo.cAppCnName + "\\" + this.Name;

            ControlList = new List<Control>() { this };
            SpecialControlList = new List<Control>();

            foreach (CheckBox Item in RangeList)
                ControlList.Add(Item);

            // Restores ticks onto the control and all 27 boxes; the special list stays empty.
            CommFunc.SetFormUseingInfo(ControlList, RegConfigPath);
            CommFunc.SetSpecialControlInfo(SpecialControlList, RegConfigPath);
        }

        //保存界面设置到注册表
        public void SaveControlInfoByReg()
        {
            CommFunc.SaveFormUseingInfo(ControlList, RegConfigPath);
            CommFunc.SaveSpecialControlInfo(SpecialControlList, RegConfigPath);
        }

        //返回排除的列表，与 CommFunc.CountL012 比较
        public List<String> GetSelectRange()
        {
            List<String> Ret = new List<string>();

            // For example, with 001 and 222 ticked the result is ["001", "222"]; with none ticked
            // it is empty.
            for (int i = 0; i < RangeList.Count; i++)
            {
                if (RangeList[i].Checked)
                    Ret.Add(RangeList[i].Text);
            }

            return Ret;
        }

        /// <summary>
        /// The bulk buttons have AutoCheck off in the designer, so clicking them runs these loops
        /// without toggling the buttons themselves.
        /// </summary>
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

        /// <summary>
        /// Same effect as the clear button: the default is that nothing is excluded.
        /// </summary>
        public void ResetDefult()
        {
            foreach (CheckBox Item in RangeList)
                Item.Checked = false;
        }
    }
}

/*
 * Shows three checkboxes in a group box and returns the labels of the checked ones as strings. The
 * range boxes are listed in the constructor. On Load, the two button-style boxes are styled and
 * the saved check states are restored through CommFunc, under a path built from AppInfo and the
 * control's Name. The owner calls SaveControlInfoByReg to write the states back, and that call
 * relies on lists and a path that only SetControlInfoByReg creates.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace IntelligentPlanning.CustomControls
{
    /// <summary>
    /// 缩水通用控件
    /// </summary>
    public partial class Shrink11 : UserControl
    {
        public List<CheckBox> RangeList;
        public List<CheckBox> StandardList;

        private List<Control> ControlList;
        private List<Control> SpecialControlList;
        private String RegConfigPath = "";

        //构造函数
        public Shrink11()
        {
            InitializeComponent();

            // The order of this list sets the order of GetSelectRange output and of the controls
            // handed to CommFunc.
            RangeList = new List<CheckBox>() { Ckb_Range1, Ckb_Range2, Ckb_Range3 };

        }

        private void Shrink11_Load(object sender, EventArgs e)
        {
            StandardList = new List<CheckBox>() { Ckb_Select, Ckb_UnSelect };

            CommFunc.SetCheckBoxFormatFlat(StandardList);
            SetControlInfoByReg();
        }

        //通过注册表恢复界面设置
        public void SetControlInfoByReg()
        {
            // The path ends in this.Name, so instances with different names keep separate
            // settings.
            RegConfigPath = "software\\" + AppInfo.cAppEnName + "\\DlgConfig\\" + AppInfo.cAppCnName + "\\" + this.Name;

            // The control itself goes first, then each range box; the special list stays empty.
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

        //返回排除的类型列表
        public List<String> GetSelectRange()
        {
            List<String> Ret = new List<string>();

            // Only checked boxes contribute, in RangeList order. For example, checking 组六 and 豹子
            // gives [组六, 豹子]; checking none gives an empty list, not null.
            for (int i = 0; i < RangeList.Count; i++)
            {
                String Txt = RangeList[i].Text;

                if (RangeList[i].Checked)
                    Ret.Add(Txt);
            }

            return Ret;
        }

        /// <summary>
        /// AutoCheck is off on the select and clear boxes, so a click sets the range boxes without
        /// toggling the clicked box itself.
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

        public void ResetDefult()
        {
            foreach (CheckBox Item in RangeList)
                Item.Checked = false;
        }
    }
}

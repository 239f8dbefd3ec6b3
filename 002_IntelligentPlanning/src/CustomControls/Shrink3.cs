/*
 * Shows nine checkboxes labelled with two-digit codes, plus "全" and "清" buttons that tick or
 * untick all of them, and returns the ticked labels to the caller. Load styles the two buttons and
 * then calls SetControlInfoByReg. That method builds the settings path and the control list, then
 * hands both to CommFunc. SaveControlInfoByReg reuses that path and those lists, so it must run
 * only after SetControlInfoByReg. GetSelectRange reads the Text of each ticked box in RangeList
 * order.
 */
namespace IntelligentPlanning.CustomControls
{
    using System;
    using System.Windows.Forms;
    using System.Collections.Generic;

    /// <summary>
    /// 012路
    /// </summary>
    public partial class Shrink3 : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Stays empty until SetControlInfoByReg builds it from AppInfo names and this control's
        /// Name, so each named instance gets its own path.
        /// </summary>
        private string RegConfigPath = "";

        /// <summary>
        /// The RangeList order fixes the output order of GetSelectRange: boxes 1 to 9 carry 00, 11,
        /// 22, 01, 02, 10, 12, 20, 21.
        /// </summary>
        public Shrink3()
        {
            // 该调用是 Windows 窗体设计器所必需的。
            InitializeComponent();

            // 添加任何初始化
            RangeList = new List<CheckBox>() { Ckb_Range1, Ckb_Range2, Ckb_Range3, Ckb_Range4, Ckb_Range5, Ckb_Range6, Ckb_Range7, Ckb_Range8, Ckb_Range9 };
        }

        /// <summary>
        /// 0路、1路、2路序列
        /// </summary>
        public List<CheckBox> RangeList;

        /// <summary>
        /// 所有选择项目列表
        /// </summary>
        public List<CheckBox> StandardList;

        /// <summary>
        /// 单控件列表
        /// </summary>
        List<Control> ControlList;

        /// <summary>
        /// 多控件列表
        /// </summary>
        List<Control> SpecialControlList;

        #region 基本动作
        void Shrink3_Load(object sender, EventArgs e)
        {
            // Only the two button-style boxes are passed for flat formatting; the nine range boxes
            // keep their designer look.
            StandardList = new List<CheckBox>() { Ckb_Select, Ckb_UnSelect };

            //设置复选框形式
            CommFunc.SetCheckBoxFormatFlat(StandardList);

            //设置格式
            SetControlInfoByReg();
        }
        #endregion


        #region 控件基本信息
        /// <summary>
        /// 重新设置本画面所有控件情报
        /// </summary>
        public void SetControlInfoByReg()
        {
            //设置窗体坐标、大小
            RegConfigPath = "software\\" + AppInfo.cAppEnName + "\\DlgConfig\\" + AppInfo.cAppCnName + "\\" + Name;
            // The control itself comes first, then the nine range boxes; the select and clear
            // boxes are left out, so their state is not handed to CommFunc.
            ControlList = new List<Control>() { this };

            //设置控件设置
            foreach (var ckb in RangeList)
                ControlList.Add(ckb);
            CommFunc.SetFormUseingInfo(ControlList, RegConfigPath);

            //设置复杂控件设置
            SpecialControlList = new List<Control>();
            // The list is empty here, so CommFunc receives no special controls for this path.
            CommFunc.SetSpecialControlInfo(SpecialControlList, RegConfigPath);
        }

        /// <summary>
        /// 储存本画面所有控件情报
        /// </summary>
        public void SaveControlInfoByReg()
        {
            //设置控件设置
            CommFunc.SaveFormUseingInfo(ControlList, RegConfigPath);

            //设置复杂控件设置
            CommFunc.SaveSpecialControlInfo(SpecialControlList, RegConfigPath);
        }

        /// <summary>
        /// 获取选中项
        /// </summary>
        /// <returns></returns>
        public List<string> GetSelectRange()
        {
            var selectRange = new List<string>() { };
            // With 11 and 20 ticked, the result is ["11", "20"]; with nothing ticked, it is an
            // empty list rather than null.
            for (var i = 0; i < RangeList.Count; i++)
            {
                var Num = RangeList[i].Text;
                if (RangeList[i].Checked)
                    selectRange.Add(Num);
            }
            return selectRange;
        }
        #endregion


        #region 按钮

        /// <summary>
        /// 全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void Ckb_Select_Click(object sender, EventArgs e)
        {
            // The buttons have AutoCheck off, so a click never toggles the button itself; only the
            // nine range boxes change.
            foreach (var item in RangeList)
                item.Checked = true;
        }

        /// <summary>
        /// 清空
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void Ckb_UnSelect_Click(object sender, EventArgs e)
        {
            foreach (var item in RangeList)
                item.Checked = false;
        }

        /// <summary>
        /// 清空
        /// </summary>
        public void ResetDefult()
        {
            // Does the same as the clear handler, but can be called from code without event
            // arguments.
            foreach (var item in RangeList)
                item.Checked = false;
        }
        #endregion
    }
}

/*
 * Lays out one plan parameter row: a hint label, a read-only value box, and either a selection
 * checkbox panel or a hit-count panel, chosen at load from the account's PlanZQL setting. Callers
 * fill the hit panel through SetZQL, and the copy button sends the value box text to
 * CommFunc.CopyText.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace IntelligentPlanning.CustomControls
{
    #region 客户自定义控件
    /// <summary>
    /// 计划参数标签
    /// </summary>
    public partial class PlanLable : UserControl
    {
        /// <summary>
        /// 获取文本框
        /// </summary>
        /// <returns>返回获取文本框</returns>
        public TextBox GetTextBox() 
        {
            return Txt_Input;  
        }

        //构造方法
        public PlanLable()
        {
            InitializeComponent();
        }

        private void PlanLable_Load(object sender, EventArgs e)
        {
            List<CheckBox> fCheckBoxs = new List<CheckBox>()
            {
                Ckb_Copy
            };
            CommFunc.SetCheckBoxFormatFlat(fCheckBoxs);
            List<Label> fLabels = new List<Label>()
            {
                Lbl_Hint
            };
            CommFunc.SetLabelFormat(fLabels);
            // Exactly one of the two left panels is visible; the setting is read only when Load
            // fires, so a later change to it does not swap them.
            Pnl_Select.Visible = !AppInfo.Account.Configuration.PlanZQL;
            Pnl_ZQL.Visible = AppInfo.Account.Configuration.PlanZQL;
        }

        /// <summary>
        /// 设置命中指标
        /// </summary>
        /// <param name="pYesCount">命中数量</param>
        /// <param name="pNoCount">未命中数量</param>
        /// <param name="pZQLS">命中指标</param>
        public void SetZQL(int pYesCount, int pNoCount, string pZQLS)
        {
            // Labels are written even while the hit panel is hidden, so the values are already
            // there if it is shown.
            Lbl_YesCount.Text = pYesCount.ToString();
            Lbl_NoCount.Text = pNoCount.ToString();
            Lbl_ZQL.Text = pZQLS;
        }

        private void Ckb_Copy_Click(object sender, EventArgs e)
        {
            CommFunc.CopyText(Txt_Input.Text);
        }
    }
    #endregion
}

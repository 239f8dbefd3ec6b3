/*
 * Lets the user tick any of nine check boxes labelled with 大/中/小 pairs, and returns the ticked
 * ones by their text. The constructor puts the nine boxes into RangeList, which every other method
 * walks. Load styles the two button-like boxes and calls SetControlInfoByReg. That method builds
 * the registry path and the list of controls, then passes both to CommFunc. SaveControlInfoByReg
 * reuses that list and path, so it depends on SetControlInfoByReg having run first. The 全 and 清
 * buttons tick or clear all nine boxes.
 */
using System;
using System.Collections.Generic;
using IntelligentPlanning.Properties;
using System.Windows.Forms;
 
namespace IntelligentPlanning.CustomControls
{
    /// <summary>
    /// 大中小排除
    /// </summary>
public partial class Shrink4 : UserControl
{
    /// <summary>
    /// 范围CheckBox
    /// </summary>
    public List<CheckBox> RangeList;
    /// <summary>
    /// 标准CheckBox
    /// </summary>
    public List<CheckBox> StandardList;

    /// <summary>
    /// 界面内所有控件List
    /// </summary>
    List<Control> ControlList;
    /// <summary>
    /// 界面内所有需要记操作值得并且在RegisterConfigurationProvider没有注册过的控件
    /// </summary>
    List<Control> SpecialControlList;

    /// <summary>
    /// 注册表配置路径
    /// </summary>
    private string RegConfigPath = "";

    public Shrink4()
    {
        // Creates the check boxes first, because RangeList built just below would otherwise hold
        // nulls.
        InitializeComponent();

        //范围CheckBox
        RangeList = new List<CheckBox>() { Ckb_Range1, Ckb_Range2, Ckb_Range3, Ckb_Range4, Ckb_Range5, Ckb_Range6, Ckb_Range7, Ckb_Range8,Ckb_Range9 };

    }

    private void Shrink4_Load(object sender, EventArgs e)
    {
        StandardList = new List<CheckBox>() { Ckb_Select, Ckb_UnSelect };

        //设置CheckBox选中样式
        CommFunc.SetCheckBoxFormatFlat(StandardList);

        SetControlInfoByReg();
    }

    #region 公有方法

    /// <summary>
    /// 注册表信息管理
    /// 设置界面用到的配置文件（必须和界面组合一起使用）
    /// RegisterConfigurationProvider中没有注册的控件需要通过设置条件并在SaveControlInfoByReg里配置
    /// </summary>
    public void SetControlInfoByReg()
    {

        // The key ends with this.Name, so two Shrink4 instances with different names keep separate
        // settings.
        RegConfigPath = "software\\" + AppInfo.cAppEnName + "\\DlgConfig\\" + AppInfo.cAppCnName + "\\" + this.Name;

        // The control itself goes first, then the nine range boxes. The 全 and 清 boxes are not
        // included.
        ControlList = new List<Control>() { this };
        foreach (CheckBox Ckb in RangeList) { ControlList.Add(Ckb); }
        // Left empty, so the special-control calls get no controls from this form.
        SpecialControlList = new List<Control>();

        CommFunc.SetFormUseingInfo(ControlList, RegConfigPath);
        CommFunc.SetSpecialControlInfo(SpecialControlList, RegConfigPath);

    }

    /// <summary>
    /// 注册表信息管理
    /// 保存界面用到的配置文件（必须和界面组合一起使用）
    /// RegisterConfigurationProvider中没有注册的控件需要通过设置条件并在SetControlInfoByReg里配置
    /// </summary>
    public void SaveControlInfoByReg()
    {

        // Relies on ControlList and RegConfigPath from SetControlInfoByReg. Before that runs,
        // ControlList is null.
        CommFunc.SaveFormUseingInfo(ControlList, RegConfigPath);
        CommFunc.SaveSpecialControlInfo(SpecialControlList, RegConfigPath);

    }

    #endregion

    public List<string> GetSelectRange()
    {
        List<string> rangeList = new List<string>();
        // Goes through RangeList in order, so ticking 中大 and 大大 returns ["大大", "中大"]. With nothing
        // ticked, the list is empty.
        for (int i = 0; i < RangeList.Count; ++i)
        {
            string Value = RangeList[i].Text;
            if (RangeList[i].Checked == true)
                rangeList.Add(Value);
        }
        return rangeList;
    }
    #region 事件

    public void Ckb_Select_Click(object sender, EventArgs e)
    {
        foreach (CheckBox ckb in RangeList)
        {
            ckb.Checked = true;
        }
    }

    public void Ckb_UnSelect_Click(object sender, EventArgs e)
    {

        foreach (CheckBox ckb in RangeList)
        {
            ckb.Checked = false;
        }
    }
    /// <summary>
    /// 恢复默认
    /// </summary>
    public void ResetDefult()
    {
        // Gives the same result as the 清 button: every range box is unchecked.
        foreach (CheckBox ckb in RangeList)
        {
            ckb.Checked = false;
        }

        
    }
    #endregion

}
}

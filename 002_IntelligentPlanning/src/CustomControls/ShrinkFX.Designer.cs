using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IntelligentPlanning.Properties;

namespace IntelligentPlanning.CustomControls
{
    public partial class ShrinkFX : UserControl
    {
        #region 初始化控件
        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.Pnl_Main = new System.Windows.Forms.Panel();
            this.Tab_Main = new System.Windows.Forms.TabControl();
            this.Tap_CG = new System.Windows.Forms.TabPage();
            this.Pnl_CG2 = new System.Windows.Forms.Panel();
            this.Pnl_TBExclude = new System.Windows.Forms.Panel();
            this.Grp_TBExclude = new System.Windows.Forms.GroupBox();
            this.Ckb_TB6 = new System.Windows.Forms.CheckBox();
            this.Ckb_TB7 = new System.Windows.Forms.CheckBox();
            this.Ckb_TB8 = new System.Windows.Forms.CheckBox();
            this.Ckb_TB3 = new System.Windows.Forms.CheckBox();
            this.Ckb_TB4 = new System.Windows.Forms.CheckBox();
            this.Ckb_TB5 = new System.Windows.Forms.CheckBox();
            this.Ckb_TB0 = new System.Windows.Forms.CheckBox();
            this.Ckb_TB1 = new System.Windows.Forms.CheckBox();
            this.Ckb_TB2 = new System.Windows.Forms.CheckBox();
            this.Pnl_L012Exclude = new System.Windows.Forms.Panel();
            this.Grp_L012Exclude = new System.Windows.Forms.GroupBox();
            this.Ckb_L012E80 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E78 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E79 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E76 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E77 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E74 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E75 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E72 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E73 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E71 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E69 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E70 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E67 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E68 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E65 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E66 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E63 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E64 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E62 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E60 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E61 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E58 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E59 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E56 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E57 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E54 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E55 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E53 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E51 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E52 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E49 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E50 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E47 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E48 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E45 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E46 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E44 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E42 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E43 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E40 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E41 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E38 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E39 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E36 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E37 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E35 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E33 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E34 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E31 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E32 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E29 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E30 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E27 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E28 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E26 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E24 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E25 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E22 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E23 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E20 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E21 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E18 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E19 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E17 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E15 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E16 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E13 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E14 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E11 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E12 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E9 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E10 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E8 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E6 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E7 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E4 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E5 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E2 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E3 = new System.Windows.Forms.CheckBox();
            this.Ckb_SelectL012 = new System.Windows.Forms.CheckBox();
            this.Ckb_UnSelectL012 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E0 = new System.Windows.Forms.CheckBox();
            this.Ckb_L012E1 = new System.Windows.Forms.CheckBox();
            this.Pnl_DXJQZHExclude = new System.Windows.Forms.Panel();
            this.Grp_ZHExclude = new System.Windows.Forms.GroupBox();
            this.Ckb_SelectZHEX = new System.Windows.Forms.CheckBox();
            this.Ckb_UnSelectZHEX = new System.Windows.Forms.CheckBox();
            this.Ckb_ZHEX12 = new System.Windows.Forms.CheckBox();
            this.Ckb_ZHEX13 = new System.Windows.Forms.CheckBox();
            this.Ckb_ZHEX14 = new System.Windows.Forms.CheckBox();
            this.Ckb_ZHEX15 = new System.Windows.Forms.CheckBox();
            this.Ckb_ZHEX8 = new System.Windows.Forms.CheckBox();
            this.Ckb_ZHEX9 = new System.Windows.Forms.CheckBox();
            this.Ckb_ZHEX10 = new System.Windows.Forms.CheckBox();
            this.Ckb_ZHEX11 = new System.Windows.Forms.CheckBox();
            this.Ckb_ZHEX4 = new System.Windows.Forms.CheckBox();
            this.Ckb_ZHEX5 = new System.Windows.Forms.CheckBox();
            this.Ckb_ZHEX6 = new System.Windows.Forms.CheckBox();
            this.Ckb_ZHEX7 = new System.Windows.Forms.CheckBox();
            this.Ckb_ZHEX0 = new System.Windows.Forms.CheckBox();
            this.Ckb_ZHEX1 = new System.Windows.Forms.CheckBox();
            this.Ckb_ZHEX2 = new System.Windows.Forms.CheckBox();
            this.Ckb_ZHEX3 = new System.Windows.Forms.CheckBox();
            this.Grp_JOExclude = new System.Windows.Forms.GroupBox();
            this.Ckb_SelectJOEX = new System.Windows.Forms.CheckBox();
            this.Ckb_UnSelectJOEX = new System.Windows.Forms.CheckBox();
            this.Ckb_JOEX12 = new System.Windows.Forms.CheckBox();
            this.Ckb_JOEX13 = new System.Windows.Forms.CheckBox();
            this.Ckb_JOEX14 = new System.Windows.Forms.CheckBox();
            this.Ckb_JOEX15 = new System.Windows.Forms.CheckBox();
            this.Ckb_JOEX8 = new System.Windows.Forms.CheckBox();
            this.Ckb_JOEX9 = new System.Windows.Forms.CheckBox();
            this.Ckb_JOEX10 = new System.Windows.Forms.CheckBox();
            this.Ckb_JOEX11 = new System.Windows.Forms.CheckBox();
            this.Ckb_JOEX4 = new System.Windows.Forms.CheckBox();
            this.Ckb_JOEX5 = new System.Windows.Forms.CheckBox();
            this.Ckb_JOEX6 = new System.Windows.Forms.CheckBox();
            this.Ckb_JOEX7 = new System.Windows.Forms.CheckBox();
            this.Ckb_JOEX0 = new System.Windows.Forms.CheckBox();
            this.Ckb_JOEX1 = new System.Windows.Forms.CheckBox();
            this.Ckb_JOEX2 = new System.Windows.Forms.CheckBox();
            this.Ckb_JOEX3 = new System.Windows.Forms.CheckBox();
            this.Grp_DXExclude = new System.Windows.Forms.GroupBox();
            this.Ckb_SelectDXEX = new System.Windows.Forms.CheckBox();
            this.Ckb_UnSelectDXEX = new System.Windows.Forms.CheckBox();
            this.Ckb_DXEX12 = new System.Windows.Forms.CheckBox();
            this.Ckb_DXEX13 = new System.Windows.Forms.CheckBox();
            this.Ckb_DXEX14 = new System.Windows.Forms.CheckBox();
            this.Ckb_DXEX15 = new System.Windows.Forms.CheckBox();
            this.Ckb_DXEX8 = new System.Windows.Forms.CheckBox();
            this.Ckb_DXEX9 = new System.Windows.Forms.CheckBox();
            this.Ckb_DXEX10 = new System.Windows.Forms.CheckBox();
            this.Ckb_DXEX11 = new System.Windows.Forms.CheckBox();
            this.Ckb_DXEX4 = new System.Windows.Forms.CheckBox();
            this.Ckb_DXEX5 = new System.Windows.Forms.CheckBox();
            this.Ckb_DXEX6 = new System.Windows.Forms.CheckBox();
            this.Ckb_DXEX7 = new System.Windows.Forms.CheckBox();
            this.Ckb_DXEX0 = new System.Windows.Forms.CheckBox();
            this.Ckb_DXEX1 = new System.Windows.Forms.CheckBox();
            this.Ckb_DXEX2 = new System.Windows.Forms.CheckBox();
            this.Ckb_DXEX3 = new System.Windows.Forms.CheckBox();
            this.Pnl_CG1 = new System.Windows.Forms.Panel();
            this.Pnl_TSXTExclude = new System.Windows.Forms.Panel();
            this.Grp_TSXTExclude = new System.Windows.Forms.GroupBox();
            this.Ckb_TSXT3 = new System.Windows.Forms.CheckBox();
            this.Ckb_TSXT4 = new System.Windows.Forms.CheckBox();
            this.Ckb_TSXT5 = new System.Windows.Forms.CheckBox();
            this.Ckb_TSXT0 = new System.Windows.Forms.CheckBox();
            this.Ckb_TSXT1 = new System.Windows.Forms.CheckBox();
            this.Ckb_TSXT2 = new System.Windows.Forms.CheckBox();
            this.Pnl_DM = new System.Windows.Forms.Panel();
            this.Grp_DM = new System.Windows.Forms.GroupBox();
            this.Ckb_DMJC = new System.Windows.Forms.CheckBox();
            this.Nm_DMEXRC2 = new System.Windows.Forms.NumericUpDown();
            this.Nm_DMEXRC1 = new System.Windows.Forms.NumericUpDown();
            this.Lbl_DMEXRC = new System.Windows.Forms.Label();
            this.Lbl_DMEXRCHint = new System.Windows.Forms.Label();
            this.Lbl_DMC4 = new System.Windows.Forms.Label();
            this.Ckb_SelectDM4 = new System.Windows.Forms.CheckBox();
            this.Ckb_UnSelectDM4 = new System.Windows.Forms.CheckBox();
            this.Ckb_DMC44 = new System.Windows.Forms.CheckBox();
            this.Ckb_DMC43 = new System.Windows.Forms.CheckBox();
            this.Ckb_DMC42 = new System.Windows.Forms.CheckBox();
            this.Ckb_DMC41 = new System.Windows.Forms.CheckBox();
            this.Ckb_DMC40 = new System.Windows.Forms.CheckBox();
            this.Ckb_DM49 = new System.Windows.Forms.CheckBox();
            this.Ckb_DM48 = new System.Windows.Forms.CheckBox();
            this.Ckb_DM47 = new System.Windows.Forms.CheckBox();
            this.Ckb_DM46 = new System.Windows.Forms.CheckBox();
            this.Ckb_DM45 = new System.Windows.Forms.CheckBox();
            this.Ckb_DM44 = new System.Windows.Forms.CheckBox();
            this.Ckb_DM43 = new System.Windows.Forms.CheckBox();
            this.Ckb_DM42 = new System.Windows.Forms.CheckBox();
            this.Ckb_DM41 = new System.Windows.Forms.CheckBox();
            this.Ckb_DM40 = new System.Windows.Forms.CheckBox();
            this.Lbl_DMC3 = new System.Windows.Forms.Label();
            this.Ckb_SelectDM3 = new System.Windows.Forms.CheckBox();
            this.Ckb_UnSelectDM3 = new System.Windows.Forms.CheckBox();
            this.Ckb_DMC34 = new System.Windows.Forms.CheckBox();
            this.Ckb_DMC33 = new System.Windows.Forms.CheckBox();
            this.Ckb_DMC32 = new System.Windows.Forms.CheckBox();
            this.Ckb_DMC31 = new System.Windows.Forms.CheckBox();
            this.Ckb_DMC30 = new System.Windows.Forms.CheckBox();
            this.Ckb_DM39 = new System.Windows.Forms.CheckBox();
            this.Ckb_DM38 = new System.Windows.Forms.CheckBox();
            this.Ckb_DM37 = new System.Windows.Forms.CheckBox();
            this.Ckb_DM36 = new System.Windows.Forms.CheckBox();
            this.Ckb_DM35 = new System.Windows.Forms.CheckBox();
            this.Ckb_DM34 = new System.Windows.Forms.CheckBox();
            this.Ckb_DM33 = new System.Windows.Forms.CheckBox();
            this.Ckb_DM32 = new System.Windows.Forms.CheckBox();
            this.Ckb_DM31 = new System.Windows.Forms.CheckBox();
            this.Ckb_DM30 = new System.Windows.Forms.CheckBox();
            this.Lbl_DMC2 = new System.Windows.Forms.Label();
            this.Ckb_SelectDM2 = new System.Windows.Forms.CheckBox();
            this.Ckb_UnSelectDM2 = new System.Windows.Forms.CheckBox();
            this.Ckb_DMC24 = new System.Windows.Forms.CheckBox();
            this.Ckb_DMC23 = new System.Windows.Forms.CheckBox();
            this.Ckb_DMC22 = new System.Windows.Forms.CheckBox();
            this.Ckb_DMC21 = new System.Windows.Forms.CheckBox();
            this.Ckb_DMC20 = new System.Windows.Forms.CheckBox();
            this.Ckb_DM29 = new System.Windows.Forms.CheckBox();
            this.Ckb_DM28 = new System.Windows.Forms.CheckBox();
            this.Ckb_DM27 = new System.Windows.Forms.CheckBox();
            this.Ckb_DM26 = new System.Windows.Forms.CheckBox();
            this.Ckb_DM25 = new System.Windows.Forms.CheckBox();
            this.Ckb_DM24 = new System.Windows.Forms.CheckBox();
            this.Ckb_DM23 = new System.Windows.Forms.CheckBox();
            this.Ckb_DM22 = new System.Windows.Forms.CheckBox();
            this.Ckb_DM21 = new System.Windows.Forms.CheckBox();
            this.Ckb_DM20 = new System.Windows.Forms.CheckBox();
            this.Lbl_DMC1 = new System.Windows.Forms.Label();
            this.Ckb_SelectDM1 = new System.Windows.Forms.CheckBox();
            this.Ckb_UnSelectDM1 = new System.Windows.Forms.CheckBox();
            this.Ckb_DMC14 = new System.Windows.Forms.CheckBox();
            this.Ckb_DMC13 = new System.Windows.Forms.CheckBox();
            this.Ckb_DMC12 = new System.Windows.Forms.CheckBox();
            this.Ckb_DMC11 = new System.Windows.Forms.CheckBox();
            this.Ckb_DMC10 = new System.Windows.Forms.CheckBox();
            this.Ckb_DM19 = new System.Windows.Forms.CheckBox();
            this.Ckb_DM18 = new System.Windows.Forms.CheckBox();
            this.Ckb_DM17 = new System.Windows.Forms.CheckBox();
            this.Ckb_DM16 = new System.Windows.Forms.CheckBox();
            this.Ckb_DM15 = new System.Windows.Forms.CheckBox();
            this.Ckb_DM14 = new System.Windows.Forms.CheckBox();
            this.Ckb_DM13 = new System.Windows.Forms.CheckBox();
            this.Ckb_DM12 = new System.Windows.Forms.CheckBox();
            this.Ckb_DM11 = new System.Windows.Forms.CheckBox();
            this.Ckb_DM10 = new System.Windows.Forms.CheckBox();
            this.Pnl_AODExclude = new System.Windows.Forms.Panel();
            this.Grp_AODExclude = new System.Windows.Forms.GroupBox();
            this.Txt_HZ = new System.Windows.Forms.TextBox();
            this.Lbl_HZ = new System.Windows.Forms.Label();
            this.Lbl_TM = new System.Windows.Forms.Label();
            this.Ckb_TM9 = new System.Windows.Forms.CheckBox();
            this.Ckb_TM0 = new System.Windows.Forms.CheckBox();
            this.Ckb_SelectTM = new System.Windows.Forms.CheckBox();
            this.Ckb_UnSelectTM = new System.Windows.Forms.CheckBox();
            this.Ckb_TM1 = new System.Windows.Forms.CheckBox();
            this.Ckb_TM2 = new System.Windows.Forms.CheckBox();
            this.Ckb_TM3 = new System.Windows.Forms.CheckBox();
            this.Ckb_TM4 = new System.Windows.Forms.CheckBox();
            this.Ckb_TM5 = new System.Windows.Forms.CheckBox();
            this.Ckb_TM6 = new System.Windows.Forms.CheckBox();
            this.Ckb_TM7 = new System.Windows.Forms.CheckBox();
            this.Ckb_TM8 = new System.Windows.Forms.CheckBox();
            this.Lbl_Out = new System.Windows.Forms.Label();
            this.Ckb_Out9 = new System.Windows.Forms.CheckBox();
            this.Ckb_Out0 = new System.Windows.Forms.CheckBox();
            this.Ckb_SelectOut = new System.Windows.Forms.CheckBox();
            this.Ckb_UnSelectOut = new System.Windows.Forms.CheckBox();
            this.Ckb_Out1 = new System.Windows.Forms.CheckBox();
            this.Ckb_Out2 = new System.Windows.Forms.CheckBox();
            this.Ckb_Out3 = new System.Windows.Forms.CheckBox();
            this.Ckb_Out4 = new System.Windows.Forms.CheckBox();
            this.Ckb_Out5 = new System.Windows.Forms.CheckBox();
            this.Ckb_Out6 = new System.Windows.Forms.CheckBox();
            this.Ckb_Out7 = new System.Windows.Forms.CheckBox();
            this.Ckb_Out8 = new System.Windows.Forms.CheckBox();
            this.Lbl_HW = new System.Windows.Forms.Label();
            this.Ckb_HW9 = new System.Windows.Forms.CheckBox();
            this.Ckb_HW0 = new System.Windows.Forms.CheckBox();
            this.Ckb_SelectHW = new System.Windows.Forms.CheckBox();
            this.Ckb_UnSelectHW = new System.Windows.Forms.CheckBox();
            this.Ckb_HW1 = new System.Windows.Forms.CheckBox();
            this.Ckb_HW2 = new System.Windows.Forms.CheckBox();
            this.Ckb_HW3 = new System.Windows.Forms.CheckBox();
            this.Ckb_HW4 = new System.Windows.Forms.CheckBox();
            this.Ckb_HW5 = new System.Windows.Forms.CheckBox();
            this.Ckb_HW6 = new System.Windows.Forms.CheckBox();
            this.Ckb_HW7 = new System.Windows.Forms.CheckBox();
            this.Ckb_HW8 = new System.Windows.Forms.CheckBox();
            this.Pnl_DWExclude = new System.Windows.Forms.Panel();
            this.Grp_DWExclude = new System.Windows.Forms.GroupBox();
            this.Ckb_SelectDWEX = new System.Windows.Forms.CheckBox();
            this.Ckb_UnSelectDWEX = new System.Windows.Forms.CheckBox();
            this.Nm_DWEXRC2 = new System.Windows.Forms.NumericUpDown();
            this.Nm_DWEXRC1 = new System.Windows.Forms.NumericUpDown();
            this.Lbl_DWEXRC = new System.Windows.Forms.Label();
            this.Lbl_DWEXRCHint = new System.Windows.Forms.Label();
            this.Lbl_DWEX4 = new System.Windows.Forms.Label();
            this.Ckb_DWEX49 = new System.Windows.Forms.CheckBox();
            this.Ckb_DWEX40 = new System.Windows.Forms.CheckBox();
            this.Ckb_SelectDWEX4 = new System.Windows.Forms.CheckBox();
            this.Ckb_UnSelectEX4 = new System.Windows.Forms.CheckBox();
            this.Ckb_DWEX41 = new System.Windows.Forms.CheckBox();
            this.Ckb_DWEX42 = new System.Windows.Forms.CheckBox();
            this.Ckb_DWEX43 = new System.Windows.Forms.CheckBox();
            this.Ckb_DWEX44 = new System.Windows.Forms.CheckBox();
            this.Ckb_DWEX45 = new System.Windows.Forms.CheckBox();
            this.Ckb_DWEX46 = new System.Windows.Forms.CheckBox();
            this.Ckb_DWEX47 = new System.Windows.Forms.CheckBox();
            this.Ckb_DWEX48 = new System.Windows.Forms.CheckBox();
            this.Lbl_DWEX3 = new System.Windows.Forms.Label();
            this.Ckb_DWEX39 = new System.Windows.Forms.CheckBox();
            this.Ckb_DWEX30 = new System.Windows.Forms.CheckBox();
            this.Ckb_SelectDWEX3 = new System.Windows.Forms.CheckBox();
            this.Ckb_UnSelectEX3 = new System.Windows.Forms.CheckBox();
            this.Ckb_DWEX31 = new System.Windows.Forms.CheckBox();
            this.Ckb_DWEX32 = new System.Windows.Forms.CheckBox();
            this.Ckb_DWEX33 = new System.Windows.Forms.CheckBox();
            this.Ckb_DWEX34 = new System.Windows.Forms.CheckBox();
            this.Ckb_DWEX35 = new System.Windows.Forms.CheckBox();
            this.Ckb_DWEX36 = new System.Windows.Forms.CheckBox();
            this.Ckb_DWEX37 = new System.Windows.Forms.CheckBox();
            this.Ckb_DWEX38 = new System.Windows.Forms.CheckBox();
            this.Lbl_DWEX2 = new System.Windows.Forms.Label();
            this.Ckb_DWEX29 = new System.Windows.Forms.CheckBox();
            this.Ckb_DWEX20 = new System.Windows.Forms.CheckBox();
            this.Ckb_SelectDWEX2 = new System.Windows.Forms.CheckBox();
            this.Ckb_UnSelectEX2 = new System.Windows.Forms.CheckBox();
            this.Ckb_DWEX21 = new System.Windows.Forms.CheckBox();
            this.Ckb_DWEX22 = new System.Windows.Forms.CheckBox();
            this.Ckb_DWEX23 = new System.Windows.Forms.CheckBox();
            this.Ckb_DWEX24 = new System.Windows.Forms.CheckBox();
            this.Ckb_DWEX25 = new System.Windows.Forms.CheckBox();
            this.Ckb_DWEX26 = new System.Windows.Forms.CheckBox();
            this.Ckb_DWEX27 = new System.Windows.Forms.CheckBox();
            this.Ckb_DWEX28 = new System.Windows.Forms.CheckBox();
            this.Lbl_DWEX1 = new System.Windows.Forms.Label();
            this.Ckb_DWEX19 = new System.Windows.Forms.CheckBox();
            this.Ckb_DWEX10 = new System.Windows.Forms.CheckBox();
            this.Ckb_SelectDWEX1 = new System.Windows.Forms.CheckBox();
            this.Ckb_UnSelectEX1 = new System.Windows.Forms.CheckBox();
            this.Ckb_DWEX11 = new System.Windows.Forms.CheckBox();
            this.Ckb_DWEX12 = new System.Windows.Forms.CheckBox();
            this.Ckb_DWEX13 = new System.Windows.Forms.CheckBox();
            this.Ckb_DWEX14 = new System.Windows.Forms.CheckBox();
            this.Ckb_DWEX15 = new System.Windows.Forms.CheckBox();
            this.Ckb_DWEX16 = new System.Windows.Forms.CheckBox();
            this.Ckb_DWEX17 = new System.Windows.Forms.CheckBox();
            this.Ckb_DWEX18 = new System.Windows.Forms.CheckBox();
            this.Tap_GJ = new System.Windows.Forms.TabPage();
            this.Pnl_GJ5 = new System.Windows.Forms.Panel();
            this.Grp_GJDWExclude = new System.Windows.Forms.GroupBox();
            this.Txt_GJDWExclude = new System.Windows.Forms.RichTextBox();
            this.Pnl_GJ4 = new System.Windows.Forms.Panel();
            this.Grp_GJSMInclude = new System.Windows.Forms.GroupBox();
            this.Txt_GJSMInclude = new System.Windows.Forms.RichTextBox();
            this.Grp_GJSMExclude = new System.Windows.Forms.GroupBox();
            this.Txt_GJSMExclude = new System.Windows.Forms.RichTextBox();
            this.Pnl_GJ3 = new System.Windows.Forms.Panel();
            this.Grp_GJEMInclude = new System.Windows.Forms.GroupBox();
            this.Txt_GJEMInclude = new System.Windows.Forms.RichTextBox();
            this.Grp_GJEMExclude = new System.Windows.Forms.GroupBox();
            this.Txt_GJEMExclude = new System.Windows.Forms.RichTextBox();
            this.Pnl_GJ2 = new System.Windows.Forms.Panel();
            this.Grp_GJFSExclude = new System.Windows.Forms.GroupBox();
            this.Txt_GJFSExclude = new System.Windows.Forms.RichTextBox();
            this.Pnl_GJ1 = new System.Windows.Forms.Panel();
            this.Grp_GJZXExclude = new System.Windows.Forms.GroupBox();
            this.Txt_GJZXExclude = new System.Windows.Forms.RichTextBox();
            this.Pnl_CG3 = new System.Windows.Forms.Panel();
            this.Pnl_NumList = new System.Windows.Forms.Panel();
            this.Grp_NumList = new System.Windows.Forms.GroupBox();
            this.Txt_Number = new System.Windows.Forms.RichTextBox();
            this.Pnl_ReturnBottom = new System.Windows.Forms.Panel();
            this.Ckb_CodeSearch = new System.Windows.Forms.CheckBox();
            this.Txt_CodeSearch = new System.Windows.Forms.TextBox();
            this.Btn_ConvertZX = new System.Windows.Forms.Button();
            this.Nm_ShrinkRC2 = new System.Windows.Forms.NumericUpDown();
            this.Lbl_CodeSearch = new System.Windows.Forms.Label();
            this.Nm_ShrinkRC1 = new System.Windows.Forms.NumericUpDown();
            this.Lbl_ShrinkRC = new System.Windows.Forms.Label();
            this.Lbl_ShrinkRCHint = new System.Windows.Forms.Label();
            this.Btn_Reset = new System.Windows.Forms.Button();
            this.Btn_Copy = new System.Windows.Forms.Button();
            this.Btn_Shrink = new System.Windows.Forms.Button();
            this.Pnl_DD = new System.Windows.Forms.Panel();
            this.Txt_DD = new System.Windows.Forms.RichTextBox();
            this.Lbl_DD = new System.Windows.Forms.Label();
            this.Ckb_DD = new System.Windows.Forms.CheckBox();
            this.Pnl_Main.SuspendLayout();
            this.Tab_Main.SuspendLayout();
            this.Tap_CG.SuspendLayout();
            this.Pnl_CG2.SuspendLayout();
            this.Pnl_TBExclude.SuspendLayout();
            this.Grp_TBExclude.SuspendLayout();
            this.Pnl_L012Exclude.SuspendLayout();
            this.Grp_L012Exclude.SuspendLayout();
            this.Pnl_DXJQZHExclude.SuspendLayout();
            this.Grp_ZHExclude.SuspendLayout();
            this.Grp_JOExclude.SuspendLayout();
            this.Grp_DXExclude.SuspendLayout();
            this.Pnl_CG1.SuspendLayout();
            this.Pnl_TSXTExclude.SuspendLayout();
            this.Grp_TSXTExclude.SuspendLayout();
            this.Pnl_DM.SuspendLayout();
            this.Grp_DM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Nm_DMEXRC2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Nm_DMEXRC1)).BeginInit();
            this.Pnl_AODExclude.SuspendLayout();
            this.Grp_AODExclude.SuspendLayout();
            this.Pnl_DWExclude.SuspendLayout();
            this.Grp_DWExclude.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Nm_DWEXRC2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Nm_DWEXRC1)).BeginInit();
            this.Tap_GJ.SuspendLayout();
            this.Pnl_GJ5.SuspendLayout();
            this.Grp_GJDWExclude.SuspendLayout();
            this.Pnl_GJ4.SuspendLayout();
            this.Grp_GJSMInclude.SuspendLayout();
            this.Grp_GJSMExclude.SuspendLayout();
            this.Pnl_GJ3.SuspendLayout();
            this.Grp_GJEMInclude.SuspendLayout();
            this.Grp_GJEMExclude.SuspendLayout();
            this.Pnl_GJ2.SuspendLayout();
            this.Grp_GJFSExclude.SuspendLayout();
            this.Pnl_GJ1.SuspendLayout();
            this.Grp_GJZXExclude.SuspendLayout();
            this.Pnl_CG3.SuspendLayout();
            this.Pnl_NumList.SuspendLayout();
            this.Grp_NumList.SuspendLayout();
            this.Pnl_ReturnBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Nm_ShrinkRC2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Nm_ShrinkRC1)).BeginInit();
            this.Pnl_DD.SuspendLayout();
            this.SuspendLayout();
            // 
            // Pnl_Main
            // 
            this.Pnl_Main.Controls.Add(this.Tab_Main);
            this.Pnl_Main.Dock = System.Windows.Forms.DockStyle.Left;
            this.Pnl_Main.Location = new System.Drawing.Point(0, 0);
            this.Pnl_Main.Margin = new System.Windows.Forms.Padding(4);
            this.Pnl_Main.Name = "Pnl_Main";
            this.Pnl_Main.Size = new System.Drawing.Size(1250, 670);
            this.Pnl_Main.TabIndex = 0;
            // 
            // Tab_Main
            // 
            this.Tab_Main.Controls.Add(this.Tap_CG);
            this.Tab_Main.Controls.Add(this.Tap_GJ);
            this.Tab_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tab_Main.ItemSize = new System.Drawing.Size(100, 20);
            this.Tab_Main.Location = new System.Drawing.Point(0, 0);
            this.Tab_Main.Margin = new System.Windows.Forms.Padding(4);
            this.Tab_Main.Name = "Tab_Main";
            this.Tab_Main.SelectedIndex = 0;
            this.Tab_Main.Size = new System.Drawing.Size(1250, 670);
            this.Tab_Main.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.Tab_Main.TabIndex = 0;
            // 
            // Tap_CG
            // 
            this.Tap_CG.BackColor = System.Drawing.SystemColors.Control;
            this.Tap_CG.Controls.Add(this.Pnl_CG2);
            this.Tap_CG.Controls.Add(this.Pnl_CG1);
            this.Tap_CG.Location = new System.Drawing.Point(4, 24);
            this.Tap_CG.Margin = new System.Windows.Forms.Padding(4);
            this.Tap_CG.Name = "Tap_CG";
            this.Tap_CG.Padding = new System.Windows.Forms.Padding(4);
            this.Tap_CG.Size = new System.Drawing.Size(1242, 642);
            this.Tap_CG.TabIndex = 0;
            this.Tap_CG.Text = "常规参数";
            // 
            // Pnl_CG2
            // 
            this.Pnl_CG2.Controls.Add(this.Pnl_TBExclude);
            this.Pnl_CG2.Controls.Add(this.Pnl_L012Exclude);
            this.Pnl_CG2.Controls.Add(this.Pnl_DXJQZHExclude);
            this.Pnl_CG2.Dock = System.Windows.Forms.DockStyle.Left;
            this.Pnl_CG2.Location = new System.Drawing.Point(564, 4);
            this.Pnl_CG2.Margin = new System.Windows.Forms.Padding(4);
            this.Pnl_CG2.Name = "Pnl_CG2";
            this.Pnl_CG2.Size = new System.Drawing.Size(675, 634);
            this.Pnl_CG2.TabIndex = 166;
            // 
            // Pnl_TBExclude
            // 
            this.Pnl_TBExclude.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_TBExclude.Controls.Add(this.Grp_TBExclude);
            this.Pnl_TBExclude.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_TBExclude.Location = new System.Drawing.Point(0, 565);
            this.Pnl_TBExclude.Margin = new System.Windows.Forms.Padding(4);
            this.Pnl_TBExclude.Name = "Pnl_TBExclude";
            this.Pnl_TBExclude.Size = new System.Drawing.Size(675, 64);
            this.Pnl_TBExclude.TabIndex = 170;
            // 
            // Grp_TBExclude
            // 
            this.Grp_TBExclude.Controls.Add(this.Ckb_TB6);
            this.Grp_TBExclude.Controls.Add(this.Ckb_TB7);
            this.Grp_TBExclude.Controls.Add(this.Ckb_TB8);
            this.Grp_TBExclude.Controls.Add(this.Ckb_TB3);
            this.Grp_TBExclude.Controls.Add(this.Ckb_TB4);
            this.Grp_TBExclude.Controls.Add(this.Ckb_TB5);
            this.Grp_TBExclude.Controls.Add(this.Ckb_TB0);
            this.Grp_TBExclude.Controls.Add(this.Ckb_TB1);
            this.Grp_TBExclude.Controls.Add(this.Ckb_TB2);
            this.Grp_TBExclude.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grp_TBExclude.Location = new System.Drawing.Point(0, 0);
            this.Grp_TBExclude.Margin = new System.Windows.Forms.Padding(4);
            this.Grp_TBExclude.Name = "Grp_TBExclude";
            this.Grp_TBExclude.Padding = new System.Windows.Forms.Padding(4);
            this.Grp_TBExclude.Size = new System.Drawing.Size(673, 62);
            this.Grp_TBExclude.TabIndex = 167;
            this.Grp_TBExclude.TabStop = false;
            this.Grp_TBExclude.Text = "特别排除";
            // 
            // Ckb_TB6
            // 
            this.Ckb_TB6.AutoSize = true;
            this.Ckb_TB6.Location = new System.Drawing.Point(402, 28);
            this.Ckb_TB6.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_TB6.Name = "Ckb_TB6";
            this.Ckb_TB6.Size = new System.Drawing.Size(76, 24);
            this.Ckb_TB6.TabIndex = 136;
            this.Ckb_TB6.Text = "对子号";
            this.Ckb_TB6.UseVisualStyleBackColor = true;
            // 
            // Ckb_TB7
            // 
            this.Ckb_TB7.AutoSize = true;
            this.Ckb_TB7.Location = new System.Drawing.Point(486, 28);
            this.Ckb_TB7.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_TB7.Name = "Ckb_TB7";
            this.Ckb_TB7.Size = new System.Drawing.Size(76, 24);
            this.Ckb_TB7.TabIndex = 137;
            this.Ckb_TB7.Text = "三同号";
            this.Ckb_TB7.UseVisualStyleBackColor = true;
            // 
            // Ckb_TB8
            // 
            this.Ckb_TB8.AutoSize = true;
            this.Ckb_TB8.Location = new System.Drawing.Point(570, 28);
            this.Ckb_TB8.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_TB8.Name = "Ckb_TB8";
            this.Ckb_TB8.Size = new System.Drawing.Size(91, 24);
            this.Ckb_TB8.TabIndex = 138;
            this.Ckb_TB8.Text = "两个对子";
            this.Ckb_TB8.UseVisualStyleBackColor = true;
            // 
            // Ckb_TB3
            // 
            this.Ckb_TB3.AutoSize = true;
            this.Ckb_TB3.Location = new System.Drawing.Point(209, 28);
            this.Ckb_TB3.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_TB3.Name = "Ckb_TB3";
            this.Ckb_TB3.Size = new System.Drawing.Size(55, 24);
            this.Ckb_TB3.TabIndex = 133;
            this.Ckb_TB3.Text = "3连";
            this.Ckb_TB3.UseVisualStyleBackColor = true;
            // 
            // Ckb_TB4
            // 
            this.Ckb_TB4.AutoSize = true;
            this.Ckb_TB4.Location = new System.Drawing.Point(271, 28);
            this.Ckb_TB4.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_TB4.Name = "Ckb_TB4";
            this.Ckb_TB4.Size = new System.Drawing.Size(55, 24);
            this.Ckb_TB4.TabIndex = 134;
            this.Ckb_TB4.Text = "4连";
            this.Ckb_TB4.UseVisualStyleBackColor = true;
            // 
            // Ckb_TB5
            // 
            this.Ckb_TB5.AutoSize = true;
            this.Ckb_TB5.Location = new System.Drawing.Point(334, 28);
            this.Ckb_TB5.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_TB5.Name = "Ckb_TB5";
            this.Ckb_TB5.Size = new System.Drawing.Size(61, 24);
            this.Ckb_TB5.TabIndex = 135;
            this.Ckb_TB5.Text = "散号";
            this.Ckb_TB5.UseVisualStyleBackColor = true;
            // 
            // Ckb_TB0
            // 
            this.Ckb_TB0.AutoSize = true;
            this.Ckb_TB0.Location = new System.Drawing.Point(9, 28);
            this.Ckb_TB0.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_TB0.Name = "Ckb_TB0";
            this.Ckb_TB0.Size = new System.Drawing.Size(61, 24);
            this.Ckb_TB0.TabIndex = 130;
            this.Ckb_TB0.Text = "豹子";
            this.Ckb_TB0.UseVisualStyleBackColor = true;
            // 
            // Ckb_TB1
            // 
            this.Ckb_TB1.AutoSize = true;
            this.Ckb_TB1.Location = new System.Drawing.Point(78, 28);
            this.Ckb_TB1.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_TB1.Name = "Ckb_TB1";
            this.Ckb_TB1.Size = new System.Drawing.Size(61, 24);
            this.Ckb_TB1.TabIndex = 131;
            this.Ckb_TB1.Text = "不连";
            this.Ckb_TB1.UseVisualStyleBackColor = true;
            // 
            // Ckb_TB2
            // 
            this.Ckb_TB2.AutoSize = true;
            this.Ckb_TB2.Location = new System.Drawing.Point(146, 28);
            this.Ckb_TB2.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_TB2.Name = "Ckb_TB2";
            this.Ckb_TB2.Size = new System.Drawing.Size(55, 24);
            this.Ckb_TB2.TabIndex = 132;
            this.Ckb_TB2.Text = "2连";
            this.Ckb_TB2.UseVisualStyleBackColor = true;
            // 
            // Pnl_L012Exclude
            // 
            this.Pnl_L012Exclude.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_L012Exclude.Controls.Add(this.Grp_L012Exclude);
            this.Pnl_L012Exclude.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_L012Exclude.Location = new System.Drawing.Point(0, 268);
            this.Pnl_L012Exclude.Margin = new System.Windows.Forms.Padding(4);
            this.Pnl_L012Exclude.Name = "Pnl_L012Exclude";
            this.Pnl_L012Exclude.Size = new System.Drawing.Size(675, 297);
            this.Pnl_L012Exclude.TabIndex = 169;
            // 
            // Grp_L012Exclude
            // 
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E80);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E78);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E79);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E76);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E77);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E74);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E75);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E72);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E73);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E71);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E69);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E70);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E67);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E68);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E65);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E66);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E63);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E64);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E62);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E60);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E61);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E58);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E59);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E56);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E57);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E54);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E55);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E53);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E51);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E52);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E49);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E50);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E47);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E48);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E45);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E46);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E44);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E42);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E43);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E40);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E41);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E38);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E39);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E36);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E37);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E35);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E33);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E34);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E31);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E32);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E29);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E30);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E27);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E28);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E26);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E24);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E25);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E22);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E23);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E20);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E21);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E18);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E19);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E17);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E15);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E16);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E13);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E14);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E11);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E12);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E9);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E10);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E8);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E6);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E7);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E4);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E5);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E2);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E3);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_SelectL012);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_UnSelectL012);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E0);
            this.Grp_L012Exclude.Controls.Add(this.Ckb_L012E1);
            this.Grp_L012Exclude.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grp_L012Exclude.Location = new System.Drawing.Point(0, 0);
            this.Grp_L012Exclude.Margin = new System.Windows.Forms.Padding(4);
            this.Grp_L012Exclude.Name = "Grp_L012Exclude";
            this.Grp_L012Exclude.Padding = new System.Windows.Forms.Padding(4);
            this.Grp_L012Exclude.Size = new System.Drawing.Size(673, 295);
            this.Grp_L012Exclude.TabIndex = 164;
            this.Grp_L012Exclude.TabStop = false;
            this.Grp_L012Exclude.Text = "012排除";
            // 
            // Ckb_L012E80
            // 
            this.Ckb_L012E80.AutoSize = true;
            this.Ckb_L012E80.Location = new System.Drawing.Point(589, 234);
            this.Ckb_L012E80.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_L012E80.Name = "Ckb_L012E80";
            this.Ckb_L012E80.Size = new System.Drawing.Size(67, 24);
            this.Ckb_L012E80.TabIndex = 266;
            this.Ckb_L012E80.Text = "2222";
            this.Ckb_L012E80.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E78
            // 
            this.Ckb_L012E78.AutoSize = true;
            this.Ckb_L012E78.Location = new System.Drawing.Point(444, 234);
            this.Ckb_L012E78.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_L012E78.Name = "Ckb_L012E78";
            this.Ckb_L012E78.Size = new System.Drawing.Size(67, 24);
            this.Ckb_L012E78.TabIndex = 264;
            this.Ckb_L012E78.Text = "2220";
            this.Ckb_L012E78.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E79
            // 
            this.Ckb_L012E79.AutoSize = true;
            this.Ckb_L012E79.Location = new System.Drawing.Point(516, 234);
            this.Ckb_L012E79.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_L012E79.Name = "Ckb_L012E79";
            this.Ckb_L012E79.Size = new System.Drawing.Size(67, 24);
            this.Ckb_L012E79.TabIndex = 265;
            this.Ckb_L012E79.Text = "2221";
            this.Ckb_L012E79.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E76
            // 
            this.Ckb_L012E76.AutoSize = true;
            this.Ckb_L012E76.Location = new System.Drawing.Point(299, 234);
            this.Ckb_L012E76.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_L012E76.Name = "Ckb_L012E76";
            this.Ckb_L012E76.Size = new System.Drawing.Size(67, 24);
            this.Ckb_L012E76.TabIndex = 262;
            this.Ckb_L012E76.Text = "2211";
            this.Ckb_L012E76.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E77
            // 
            this.Ckb_L012E77.AutoSize = true;
            this.Ckb_L012E77.Location = new System.Drawing.Point(371, 234);
            this.Ckb_L012E77.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_L012E77.Name = "Ckb_L012E77";
            this.Ckb_L012E77.Size = new System.Drawing.Size(67, 24);
            this.Ckb_L012E77.TabIndex = 263;
            this.Ckb_L012E77.Text = "2212";
            this.Ckb_L012E77.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E74
            // 
            this.Ckb_L012E74.AutoSize = true;
            this.Ckb_L012E74.Location = new System.Drawing.Point(154, 234);
            this.Ckb_L012E74.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_L012E74.Name = "Ckb_L012E74";
            this.Ckb_L012E74.Size = new System.Drawing.Size(67, 24);
            this.Ckb_L012E74.TabIndex = 260;
            this.Ckb_L012E74.Text = "2202";
            this.Ckb_L012E74.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E75
            // 
            this.Ckb_L012E75.AutoSize = true;
            this.Ckb_L012E75.Location = new System.Drawing.Point(226, 234);
            this.Ckb_L012E75.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_L012E75.Name = "Ckb_L012E75";
            this.Ckb_L012E75.Size = new System.Drawing.Size(67, 24);
            this.Ckb_L012E75.TabIndex = 261;
            this.Ckb_L012E75.Text = "2210";
            this.Ckb_L012E75.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E72
            // 
            this.Ckb_L012E72.AutoSize = true;
            this.Ckb_L012E72.Location = new System.Drawing.Point(9, 234);
            this.Ckb_L012E72.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_L012E72.Name = "Ckb_L012E72";
            this.Ckb_L012E72.Size = new System.Drawing.Size(67, 24);
            this.Ckb_L012E72.TabIndex = 258;
            this.Ckb_L012E72.Text = "2200";
            this.Ckb_L012E72.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E73
            // 
            this.Ckb_L012E73.AutoSize = true;
            this.Ckb_L012E73.Location = new System.Drawing.Point(81, 234);
            this.Ckb_L012E73.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_L012E73.Name = "Ckb_L012E73";
            this.Ckb_L012E73.Size = new System.Drawing.Size(67, 24);
            this.Ckb_L012E73.TabIndex = 259;
            this.Ckb_L012E73.Text = "2201";
            this.Ckb_L012E73.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E71
            // 
            this.Ckb_L012E71.AutoSize = true;
            this.Ckb_L012E71.Location = new System.Drawing.Point(589, 208);
            this.Ckb_L012E71.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_L012E71.Name = "Ckb_L012E71";
            this.Ckb_L012E71.Size = new System.Drawing.Size(67, 24);
            this.Ckb_L012E71.TabIndex = 257;
            this.Ckb_L012E71.Text = "2122";
            this.Ckb_L012E71.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E69
            // 
            this.Ckb_L012E69.AutoSize = true;
            this.Ckb_L012E69.Location = new System.Drawing.Point(444, 208);
            this.Ckb_L012E69.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_L012E69.Name = "Ckb_L012E69";
            this.Ckb_L012E69.Size = new System.Drawing.Size(67, 24);
            this.Ckb_L012E69.TabIndex = 255;
            this.Ckb_L012E69.Text = "2120";
            this.Ckb_L012E69.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E70
            // 
            this.Ckb_L012E70.AutoSize = true;
            this.Ckb_L012E70.Location = new System.Drawing.Point(516, 208);
            this.Ckb_L012E70.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_L012E70.Name = "Ckb_L012E70";
            this.Ckb_L012E70.Size = new System.Drawing.Size(67, 24);
            this.Ckb_L012E70.TabIndex = 256;
            this.Ckb_L012E70.Text = "2121";
            this.Ckb_L012E70.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E67
            // 
            this.Ckb_L012E67.AutoSize = true;
            this.Ckb_L012E67.Location = new System.Drawing.Point(299, 208);
            this.Ckb_L012E67.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_L012E67.Name = "Ckb_L012E67";
            this.Ckb_L012E67.Size = new System.Drawing.Size(67, 24);
            this.Ckb_L012E67.TabIndex = 253;
            this.Ckb_L012E67.Text = "2111";
            this.Ckb_L012E67.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E68
            // 
            this.Ckb_L012E68.AutoSize = true;
            this.Ckb_L012E68.Location = new System.Drawing.Point(371, 208);
            this.Ckb_L012E68.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_L012E68.Name = "Ckb_L012E68";
            this.Ckb_L012E68.Size = new System.Drawing.Size(67, 24);
            this.Ckb_L012E68.TabIndex = 254;
            this.Ckb_L012E68.Text = "2112";
            this.Ckb_L012E68.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E65
            // 
            this.Ckb_L012E65.AutoSize = true;
            this.Ckb_L012E65.Location = new System.Drawing.Point(154, 208);
            this.Ckb_L012E65.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_L012E65.Name = "Ckb_L012E65";
            this.Ckb_L012E65.Size = new System.Drawing.Size(67, 24);
            this.Ckb_L012E65.TabIndex = 251;
            this.Ckb_L012E65.Text = "2102";
            this.Ckb_L012E65.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E66
            // 
            this.Ckb_L012E66.AutoSize = true;
            this.Ckb_L012E66.Location = new System.Drawing.Point(226, 208);
            this.Ckb_L012E66.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_L012E66.Name = "Ckb_L012E66";
            this.Ckb_L012E66.Size = new System.Drawing.Size(67, 24);
            this.Ckb_L012E66.TabIndex = 252;
            this.Ckb_L012E66.Text = "2110";
            this.Ckb_L012E66.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E63
            // 
            this.Ckb_L012E63.AutoSize = true;
            this.Ckb_L012E63.Location = new System.Drawing.Point(9, 208);
            this.Ckb_L012E63.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_L012E63.Name = "Ckb_L012E63";
            this.Ckb_L012E63.Size = new System.Drawing.Size(67, 24);
            this.Ckb_L012E63.TabIndex = 249;
            this.Ckb_L012E63.Text = "2100";
            this.Ckb_L012E63.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E64
            // 
            this.Ckb_L012E64.AutoSize = true;
            this.Ckb_L012E64.Location = new System.Drawing.Point(81, 208);
            this.Ckb_L012E64.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_L012E64.Name = "Ckb_L012E64";
            this.Ckb_L012E64.Size = new System.Drawing.Size(67, 24);
            this.Ckb_L012E64.TabIndex = 250;
            this.Ckb_L012E64.Text = "2101";
            this.Ckb_L012E64.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E62
            // 
            this.Ckb_L012E62.AutoSize = true;
            this.Ckb_L012E62.Location = new System.Drawing.Point(589, 181);
            this.Ckb_L012E62.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_L012E62.Name = "Ckb_L012E62";
            this.Ckb_L012E62.Size = new System.Drawing.Size(67, 24);
            this.Ckb_L012E62.TabIndex = 248;
            this.Ckb_L012E62.Text = "2022";
            this.Ckb_L012E62.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E60
            // 
            this.Ckb_L012E60.AutoSize = true;
            this.Ckb_L012E60.Location = new System.Drawing.Point(444, 181);
            this.Ckb_L012E60.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_L012E60.Name = "Ckb_L012E60";
            this.Ckb_L012E60.Size = new System.Drawing.Size(67, 24);
            this.Ckb_L012E60.TabIndex = 246;
            this.Ckb_L012E60.Text = "2020";
            this.Ckb_L012E60.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E61
            // 
            this.Ckb_L012E61.AutoSize = true;
            this.Ckb_L012E61.Location = new System.Drawing.Point(516, 181);
            this.Ckb_L012E61.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_L012E61.Name = "Ckb_L012E61";
            this.Ckb_L012E61.Size = new System.Drawing.Size(67, 24);
            this.Ckb_L012E61.TabIndex = 247;
            this.Ckb_L012E61.Text = "2021";
            this.Ckb_L012E61.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E58
            // 
            this.Ckb_L012E58.AutoSize = true;
            this.Ckb_L012E58.Location = new System.Drawing.Point(299, 181);
            this.Ckb_L012E58.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_L012E58.Name = "Ckb_L012E58";
            this.Ckb_L012E58.Size = new System.Drawing.Size(67, 24);
            this.Ckb_L012E58.TabIndex = 244;
            this.Ckb_L012E58.Text = "2011";
            this.Ckb_L012E58.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E59
            // 
            this.Ckb_L012E59.AutoSize = true;
            this.Ckb_L012E59.Location = new System.Drawing.Point(371, 181);
            this.Ckb_L012E59.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_L012E59.Name = "Ckb_L012E59";
            this.Ckb_L012E59.Size = new System.Drawing.Size(67, 24);
            this.Ckb_L012E59.TabIndex = 245;
            this.Ckb_L012E59.Text = "2012";
            this.Ckb_L012E59.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E56
            // 
            this.Ckb_L012E56.AutoSize = true;
            this.Ckb_L012E56.Location = new System.Drawing.Point(154, 181);
            this.Ckb_L012E56.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_L012E56.Name = "Ckb_L012E56";
            this.Ckb_L012E56.Size = new System.Drawing.Size(67, 24);
            this.Ckb_L012E56.TabIndex = 242;
            this.Ckb_L012E56.Text = "2002";
            this.Ckb_L012E56.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E57
            // 
            this.Ckb_L012E57.AutoSize = true;
            this.Ckb_L012E57.Location = new System.Drawing.Point(226, 181);
            this.Ckb_L012E57.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_L012E57.Name = "Ckb_L012E57";
            this.Ckb_L012E57.Size = new System.Drawing.Size(67, 24);
            this.Ckb_L012E57.TabIndex = 243;
            this.Ckb_L012E57.Text = "2010";
            this.Ckb_L012E57.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E54
            // 
            this.Ckb_L012E54.AutoSize = true;
            this.Ckb_L012E54.Location = new System.Drawing.Point(9, 181);
            this.Ckb_L012E54.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_L012E54.Name = "Ckb_L012E54";
            this.Ckb_L012E54.Size = new System.Drawing.Size(67, 24);
            this.Ckb_L012E54.TabIndex = 240;
            this.Ckb_L012E54.Text = "2000";
            this.Ckb_L012E54.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E55
            // 
            this.Ckb_L012E55.AutoSize = true;
            this.Ckb_L012E55.Location = new System.Drawing.Point(81, 181);
            this.Ckb_L012E55.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_L012E55.Name = "Ckb_L012E55";
            this.Ckb_L012E55.Size = new System.Drawing.Size(67, 24);
            this.Ckb_L012E55.TabIndex = 241;
            this.Ckb_L012E55.Text = "2001";
            this.Ckb_L012E55.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E53
            // 
            this.Ckb_L012E53.AutoSize = true;
            this.Ckb_L012E53.Location = new System.Drawing.Point(589, 155);
            this.Ckb_L012E53.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_L012E53.Name = "Ckb_L012E53";
            this.Ckb_L012E53.Size = new System.Drawing.Size(67, 24);
            this.Ckb_L012E53.TabIndex = 239;
            this.Ckb_L012E53.Text = "1222";
            this.Ckb_L012E53.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E51
            // 
            this.Ckb_L012E51.AutoSize = true;
            this.Ckb_L012E51.Location = new System.Drawing.Point(444, 155);
            this.Ckb_L012E51.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_L012E51.Name = "Ckb_L012E51";
            this.Ckb_L012E51.Size = new System.Drawing.Size(67, 24);
            this.Ckb_L012E51.TabIndex = 237;
            this.Ckb_L012E51.Text = "1220";
            this.Ckb_L012E51.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E52
            // 
            this.Ckb_L012E52.AutoSize = true;
            this.Ckb_L012E52.Location = new System.Drawing.Point(516, 155);
            this.Ckb_L012E52.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_L012E52.Name = "Ckb_L012E52";
            this.Ckb_L012E52.Size = new System.Drawing.Size(67, 24);
            this.Ckb_L012E52.TabIndex = 238;
            this.Ckb_L012E52.Text = "1221";
            this.Ckb_L012E52.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E49
            // 
            this.Ckb_L012E49.AutoSize = true;
            this.Ckb_L012E49.Location = new System.Drawing.Point(299, 155);
            this.Ckb_L012E49.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_L012E49.Name = "Ckb_L012E49";
            this.Ckb_L012E49.Size = new System.Drawing.Size(67, 24);
            this.Ckb_L012E49.TabIndex = 235;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }

        #endregion
        #endregion
    }
}

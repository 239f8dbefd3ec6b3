/*
 * Filters every candidate four-digit code through a set of exclusion rules that the user sets with
 * checkbox groups, numeric boxes and text boxes. The survivors are shown space-separated in
 * Txt_Number. On load the control groups its checkboxes into lists, styles some of them, and
 * restores saved values from a registry path built from the app names and the control's Name.
 * ShrinkMain copies the current settings into the Shrink field, builds the candidate codes, and
 * runs CheckShrinkCode on each one. Every Check* method reads Shrink, so the settings must be
 * copied before any code is tested. In tolerance mode the checks count errors instead of rejecting
 * a code outright.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace IntelligentPlanning.CustomControls
{
    public partial class ShrinkFX : UserControl
    {
        /// <summary>
        /// The lists must be built before SetControlInfoByReg runs, because it walks them to
        /// register each checkbox for persistence; that is why the registry restore is the last
        /// step.
        /// </summary>
        private void ShrinkFX_Load(object sender, EventArgs e)
        {
            // StandardList holds the select and unselect checkboxes, which get the standard style;
            // CheckBoxList holds only the code-search box, which gets the flat style.
            StandardList = new List<CheckBox> { Ckb_SelectDWEX1, Ckb_SelectDWEX2, Ckb_SelectDWEX3, Ckb_SelectDWEX4, Ckb_UnSelectEX1, Ckb_UnSelectEX2, Ckb_UnSelectEX3, Ckb_UnSelectEX4,
                                                Ckb_SelectDWEX, Ckb_UnSelectDWEX,Ckb_SelectHW, Ckb_UnSelectHW, Ckb_SelectOut, Ckb_UnSelectOut, Ckb_SelectTM,Ckb_UnSelectTM,
                                                Ckb_SelectDM1,Ckb_SelectDM2,Ckb_SelectDM3,Ckb_SelectDM4,Ckb_UnSelectDM1,Ckb_UnSelectDM2,Ckb_UnSelectDM3,Ckb_UnSelectDM4,
                                                Ckb_SelectDXEX,Ckb_UnSelectDXEX,Ckb_SelectJOEX,Ckb_UnSelectJOEX,Ckb_SelectZHEX, Ckb_UnSelectZHEX, Ckb_SelectL012,Ckb_UnSelectL012};
            CommFunc.SetCheckBoxFormatStandard(StandardList);
            CheckBoxList = new List<CheckBox> { Ckb_CodeSearch };
            CommFunc.SetCheckBoxFormatFlat(CheckBoxList);
            // Each DWEXn list holds ten checkboxes. GetShrinkData passes their selection, in order
            // from 1 to 4, to ShrinkDWExclude, and CheckDWExclude compares RangeList1 to
            // RangeList4 with code positions 0 to 3.
            DWEX1List = new List<CheckBox> { Ckb_DWEX10, Ckb_DWEX11, Ckb_DWEX12, Ckb_DWEX13, Ckb_DWEX14, Ckb_DWEX15, Ckb_DWEX16, Ckb_DWEX17, Ckb_DWEX18, Ckb_DWEX19 };
            DWEX2List = new List<CheckBox> { Ckb_DWEX20, Ckb_DWEX21, Ckb_DWEX22, Ckb_DWEX23, Ckb_DWEX24, Ckb_DWEX25, Ckb_DWEX26, Ckb_DWEX27, Ckb_DWEX28, Ckb_DWEX29 };
            DWEX3List = new List<CheckBox> { Ckb_DWEX30, Ckb_DWEX31, Ckb_DWEX32, Ckb_DWEX33, Ckb_DWEX34, Ckb_DWEX35, Ckb_DWEX36, Ckb_DWEX37, Ckb_DWEX38, Ckb_DWEX39 };
            DWEX4List = new List<CheckBox> { Ckb_DWEX40, Ckb_DWEX41, Ckb_DWEX42, Ckb_DWEX43, Ckb_DWEX44, Ckb_DWEX45, Ckb_DWEX46, Ckb_DWEX47, Ckb_DWEX48, Ckb_DWEX49 };
            // HWList feeds AndEndExclude, OutList feeds OutExclude and TMList feeds TMExclude;
            // each group has ten checkboxes and is read as integers through GetSelectRangeInt.
            HWList = new List<CheckBox> { Ckb_HW0, Ckb_HW1, Ckb_HW2, Ckb_HW3, Ckb_HW4, Ckb_HW5, Ckb_HW6, Ckb_HW7, Ckb_HW8, Ckb_HW9 };
            OutList = new List<CheckBox> { Ckb_Out0, Ckb_Out1, Ckb_Out2, Ckb_Out3, Ckb_Out4, Ckb_Out5, Ckb_Out6, Ckb_Out7, Ckb_Out8, Ckb_Out9 };
            TMList = new List<CheckBox> { Ckb_TM0, Ckb_TM1, Ckb_TM2, Ckb_TM3, Ckb_TM4, Ckb_TM5, Ckb_TM6, Ckb_TM7, Ckb_TM8, Ckb_TM9 };
            // There are six TSXT checkboxes, and CheckTSXTExclude tests six shape labels; these
            // groups are read as strings through GetSelectRange, not as integers.
            TSXTEXList = new List<CheckBox> { Ckb_TSXT0, Ckb_TSXT1, Ckb_TSXT2, Ckb_TSXT3, Ckb_TSXT4, Ckb_TSXT5 };
            // The DX, JO and ZH groups have sixteen checkboxes each. Their selected strings are
            // matched exactly against the pattern strings that CountDX, CountJO and CountZH
            // produce for a code.
            DXEXList = new List<CheckBox> { Ckb_DXEX0, Ckb_DXEX1, Ckb_DXEX2, Ckb_DXEX3, Ckb_DXEX4, Ckb_DXEX5, Ckb_DXEX6, Ckb_DXEX7, Ckb_DXEX8, Ckb_DXEX9, Ckb_DXEX10, Ckb_DXEX11, Ckb_DXEX12, Ckb_DXEX13, Ckb_DXEX14, Ckb_DXEX15 };
            JOEXList = new List<CheckBox> { Ckb_JOEX0, Ckb_JOEX1, Ckb_JOEX2, Ckb_JOEX3, Ckb_JOEX4, Ckb_JOEX5, Ckb_JOEX6, Ckb_JOEX7, Ckb_JOEX8, Ckb_JOEX9, Ckb_JOEX10, Ckb_JOEX11, Ckb_JOEX12, Ckb_JOEX13, Ckb_JOEX14, Ckb_JOEX15 };
            ZHEXList = new List<CheckBox> { Ckb_ZHEX0, Ckb_ZHEX1, Ckb_ZHEX2, Ckb_ZHEX3, Ckb_ZHEX4, Ckb_ZHEX5, Ckb_ZHEX6, Ckb_ZHEX7, Ckb_ZHEX8, Ckb_ZHEX9, Ckb_ZHEX10, Ckb_ZHEX11, Ckb_ZHEX12, Ckb_ZHEX13, Ckb_ZHEX14, Ckb_ZHEX15 };
            // There are 81 checkboxes (E0 to E80), and their selected strings are matched exactly
            // against the CountL012 result.
            L012EXList = new List<CheckBox> { Ckb_L012E0,Ckb_L012E1,Ckb_L012E2,Ckb_L012E3,Ckb_L012E4,Ckb_L012E5,Ckb_L012E6,Ckb_L012E7,Ckb_L012E8,Ckb_L012E9,
                                                Ckb_L012E10,Ckb_L012E11,Ckb_L012E12,Ckb_L012E13,Ckb_L012E14,Ckb_L012E15,Ckb_L012E16,Ckb_L012E17,Ckb_L012E18,Ckb_L012E19,
                                                Ckb_L012E20,Ckb_L012E21,Ckb_L012E22,Ckb_L012E23,Ckb_L012E24,Ckb_L012E25,Ckb_L012E26,Ckb_L012E27,Ckb_L012E28,Ckb_L012E29,
                                                Ckb_L012E30,Ckb_L012E31,Ckb_L012E32,Ckb_L012E33,Ckb_L012E34,Ckb_L012E35,Ckb_L012E36,Ckb_L012E37,Ckb_L012E38,Ckb_L012E39,
                                                Ckb_L012E40,Ckb_L012E41,Ckb_L012E42,Ckb_L012E43,Ckb_L012E44,Ckb_L012E45,Ckb_L012E46,Ckb_L012E47,Ckb_L012E48,Ckb_L012E49,
                                                Ckb_L012E50,Ckb_L012E51,Ckb_L012E52,Ckb_L012E53,Ckb_L012E54,Ckb_L012E55,Ckb_L012E56,Ckb_L012E57,Ckb_L012E58,Ckb_L012E59,
                                                Ckb_L012E60,Ckb_L012E61,Ckb_L012E62,Ckb_L012E63,Ckb_L012E64,Ckb_L012E65,Ckb_L012E66,Ckb_L012E67,Ckb_L012E68,Ckb_L012E69,
                                                Ckb_L012E70,Ckb_L012E71,Ckb_L012E72,Ckb_L012E73,Ckb_L012E74,Ckb_L012E75,Ckb_L012E76,Ckb_L012E77,Ckb_L012E78,Ckb_L012E79,
                                                Ckb_L012E80};
            // There are nine TB checkboxes, one for each label that CheckTBExclude tests.
            TBEXList = new List<CheckBox> { Ckb_TB0, Ckb_TB1, Ckb_TB2, Ckb_TB3, Ckb_TB4, Ckb_TB5, Ckb_TB6, Ckb_TB7, Ckb_TB8 };
            // There are four DM groups, each pairing ten code checkboxes with five action
            // checkboxes. CheckDM counts how many code digits fall in the code list and accepts
            // the group only if that count appears in the action list.
            DMCode1List = new List<CheckBox> { Ckb_DM10, Ckb_DM11, Ckb_DM12, Ckb_DM13, Ckb_DM14, Ckb_DM15, Ckb_DM16, Ckb_DM17, Ckb_DM18, Ckb_DM19 };
            DMAction1List = new List<CheckBox> { Ckb_DMC10, Ckb_DMC11, Ckb_DMC12, Ckb_DMC13, Ckb_DMC14 };
            DMCode2List = new List<CheckBox> { Ckb_DM20, Ckb_DM21, Ckb_DM22, Ckb_DM23, Ckb_DM24, Ckb_DM25, Ckb_DM26, Ckb_DM27, Ckb_DM28, Ckb_DM29 };
            DMAction2List = new List<CheckBox> { Ckb_DMC20, Ckb_DMC21, Ckb_DMC22, Ckb_DMC23, Ckb_DMC24 };
            DMCode3List = new List<CheckBox> { Ckb_DM30, Ckb_DM31, Ckb_DM32, Ckb_DM33, Ckb_DM34, Ckb_DM35, Ckb_DM36, Ckb_DM37, Ckb_DM38, Ckb_DM39 };
            DMAction3List = new List<CheckBox> { Ckb_DMC30, Ckb_DMC31, Ckb_DMC32, Ckb_DMC33, Ckb_DMC34 };
            DMCode4List = new List<CheckBox> { Ckb_DM40, Ckb_DM41, Ckb_DM42, Ckb_DM43, Ckb_DM44, Ckb_DM45, Ckb_DM46, Ckb_DM47, Ckb_DM48, Ckb_DM49 };
            DMAction4List = new List<CheckBox> { Ckb_DMC40, Ckb_DMC41, Ckb_DMC42, Ckb_DMC43, Ckb_DMC44 };
            DMLoadImage1(DMCode1List);
            DMLoadImage1(DMAction1List);
            DMLoadImage1(DMCode2List);
            DMLoadImage1(DMAction2List);
            DMLoadImage1(DMCode3List);
            DMLoadImage1(DMAction3List);
            DMLoadImage1(DMCode4List);
            DMLoadImage1(DMAction4List);
            // Runs after every list above exists, so restored checkbox states land on controls
            // that are already grouped.
            SetControlInfoByReg();
        }

        /// <summary>
        /// The key path ends in the control's Name, so instances with different names keep separate
        /// settings under the same app key.
        /// </summary>
        public void SetControlInfoByReg()
        {
            RegConfigPath = @"software\" + AppInfo.cAppEnName + @"\DlgConfig\" + AppInfo.cAppCnName + @"\" + Name;
            // ControlList starts with the numeric, text and single checkbox controls, and the
            // checkbox groups are appended below. SpecialControlList stays empty here but is still
            // passed to the restore and save calls.
            ControlList = new List<Control> { Nm_DWEXRC1,Nm_DWEXRC2,Txt_HZ,Txt_DD,Txt_CodeSearch,
                                                 Nm_ShrinkRC1,Nm_ShrinkRC2,Txt_GJZXExclude,Txt_GJFSExclude,Txt_GJEMExclude,Txt_GJSMExclude,Txt_GJEMInclude,Txt_GJSMInclude, Txt_GJDWExclude,
                                                  Ckb_DD,Ckb_DMJC,Nm_DMEXRC1,
                                                  Nm_DMEXRC2};
            SpecialControlList = new List<Control>();
            // The append order has to stay the same between restore and save only insofar as both
            // use this same list; SaveControlInfoByReg reuses this instance.
            foreach (CheckBox checkBox in DWEX1List) ControlList.Add(checkBox);
            foreach (CheckBox checkBox in DWEX2List) ControlList.Add(checkBox);
            foreach (CheckBox checkBox in DWEX3List) ControlList.Add(checkBox);
            foreach (CheckBox checkBox in DWEX4List) ControlList.Add(checkBox);
            foreach (CheckBox checkBox in HWList) ControlList.Add(checkBox);
            foreach (CheckBox checkBox in OutList) ControlList.Add(checkBox);
            foreach (CheckBox checkBox in TMList) ControlList.Add(checkBox);
            foreach (CheckBox checkBox in ACList) ControlList.Add(checkBox);
            foreach (CheckBox checkBox in TSXTEXList) ControlList.Add(checkBox);
            foreach (CheckBox checkBox in DXEXList) ControlList.Add(checkBox);
            foreach (CheckBox checkBox in JOEXList) ControlList.Add(checkBox);
            foreach (CheckBox checkBox in ZHEXList) ControlList.Add(checkBox);
            foreach (CheckBox checkBox in L012EXList) ControlList.Add(checkBox);
            foreach (CheckBox checkBox in TBEXList) ControlList.Add(checkBox);
            foreach (CheckBox checkBox in DMCode1List) ControlList.Add(checkBox);
            foreach (CheckBox checkBox in DMAction1List) ControlList.Add(checkBox);
            foreach (CheckBox checkBox in DMCode2List) ControlList.Add(checkBox);
            foreach (CheckBox checkBox in DMAction2List) ControlList.Add(checkBox);
            foreach (CheckBox checkBox in DMCode3List) ControlList.Add(checkBox);
            foreach (CheckBox checkBox in DMAction3List) ControlList.Add(checkBox);
            foreach (CheckBox checkBox in DMCode4List) ControlList.Add(checkBox);
            foreach (CheckBox checkBox in DMAction4List) ControlList.Add(checkBox);

            // The assembled lists and the path go to CommFunc here; SaveControlInfoByReg later
            // passes the same lists and path to the matching save calls.
            CommFunc.SetFormUseingInfo(ControlList, RegConfigPath);
            CommFunc.SetSpecialControlInfo(SpecialControlList, RegConfigPath);
        }

        /// <summary>
        /// Depends on SetControlInfoByReg having run first, since ControlList, SpecialControlList
        /// and RegConfigPath are all assigned there.
        /// </summary>
        public void SaveControlInfoByReg()
        {
            CommFunc.SaveFormUseingInfo(ControlList, RegConfigPath);
            CommFunc.SaveSpecialControlInfo(SpecialControlList, RegConfigPath);
        }

        //01 收缩号码
        private void Btn_Shrink_Click(object sender, EventArgs e) => ShrinkMain();

        /// <summary>
        /// Runs the full pipeline: clear the old results, snapshot the settings, build the
        /// candidates, filter them, then show the survivors.
        /// </summary>
        private void ShrinkMain()
        {
            // Both result lists are cleared so that repeated clicks do not add to the previous
            // run's output.
            ShinkList.Clear();
            ShrinkAllCodeList.Clear();
            // Shrink must be assigned before the filter loop, because every Check* method reads
            // this.Shrink rather than the controls.
            Shrink = GetShrinkData();
            // When Ckb_DD is checked, the candidates come from DDNumList. Otherwise they are
            // generated as ZX combinations of length 4 over the current lottery's Min to Max
            // range.
            if (Ckb_DD.Checked) NumberList = CommFunc.CopyList(DDNumList);
            else NumberList = CommFunc.GetCombinaList(ConfigurationStatus.CombinaType.ZX, 4, AppInfo.Current.Lottery.Min, AppInfo.Current.Lottery.Max);
            // Each code string becomes an int list through ConvertSameListInt. CheckDWExclude
            // indexes elements 0 to 3, so each list needs at least four entries.
            foreach (string code in NumberList)
            {
                ConfigurationStatus.ShrinkCode s = new ConfigurationStatus.ShrinkCode();
                s.CodeList = CommFunc.ConvertSameListInt(code);
                s.Code = code;
                ShrinkAllCodeList.Add(s);
            }
            // The original string is kept alongside its int list so that survivors can be output
            // as strings without converting back.
            foreach (ConfigurationStatus.ShrinkCode s in ShrinkAllCodeList)
            {
                if (!CheckShrinkCode(s.CodeList)) continue;
                ShinkList.Add(s.Code);
            }
            // SetNumberHint runs before the text box is filled; the joined string uses a single
            // space between codes.
            SetNumberHint();
            Txt_Number.Text = CommFunc.Join(ShinkList, " ");
        }

        //02 取得收缩数据
        private ConfigurationStatus.ShrinkData GetShrinkData()
        {
            // Builds a one-time snapshot of every rule. Numeric boxes are converted to int, and
            // the sum box Txt_HZ is passed as raw text to the ShrinkIntExclude constructor.
            ConfigurationStatus.ShrinkData s = new ConfigurationStatus.ShrinkData();
            // The last two arguments come from Nm_DWEXRC1 and Nm_DWEXRC2 and become DWExclude's
            // own MinRC and MaxRC, separate from the overall Nm_ShrinkRC window.
            s.DWExclude = new ConfigurationStatus.ShrinkDWExclude(GetSelectRangeInt(DWEX1List), GetSelectRangeInt(DWEX2List), GetSelectRangeInt(DWEX3List), GetSelectRangeInt(DWEX4List),
                                                                  Convert.ToInt32(Nm_DWEXRC1.Value), Convert.ToInt32(Nm_DWEXRC2.Value));
            s.AndExclude = new ConfigurationStatus.ShrinkIntExclude(Txt_HZ.Text);
            s.OutExclude = new ConfigurationStatus.ShrinkIntExclude(GetSelectRangeInt(OutList));
            s.AndEndExclude = new ConfigurationStatus.ShrinkIntExclude(GetSelectRangeInt(HWList));
            s.TMExclude = new ConfigurationStatus.ShrinkIntExclude(GetSelectRangeInt(TMList));
            // The eight lists are passed as code/action pairs for groups 1 to 4. They are followed
            // by the DM window from Nm_DMEXRC1 and Nm_DMEXRC2 and the Ckb_DMJC flag, which CheckDM
            // reads as IsJC.
            s.DM = new ConfigurationStatus.ShrinkDM(GetSelectRangeInt(DMCode1List), GetSelectRangeInt(DMAction1List), GetSelectRangeInt(DMCode2List), GetSelectRangeInt(DMAction2List),
                                                    GetSelectRangeInt(DMCode3List), GetSelectRangeInt(DMAction3List), GetSelectRangeInt(DMCode4List), GetSelectRangeInt(DMAction4List),
                                                    Convert.ToInt32(Nm_DMEXRC1.Value), Convert.ToInt32(Nm_DMEXRC2.Value), Ckb_DMJC.Checked);
            s.DXExclude = new ConfigurationStatus.ShrinkStringExclude(GetSelectRange(DXEXList));
            s.JOExclude = new ConfigurationStatus.ShrinkStringExclude(GetSelectRange(JOEXList));
            s.ZHExclude = new ConfigurationStatus.ShrinkStringExclude(GetSelectRange(ZHEXList));
            s.L012Exclude = new ConfigurationStatus.ShrinkStringExclude(GetSelectRange(L012EXList));
            s.TSXTExclude = new ConfigurationStatus.ShrinkStringExclude(GetSelectRange(TSXTEXList));
            s.TBExclude = new ConfigurationStatus.ShrinkStringExclude(GetSelectRange(TBEXList));
            // Each keyword text box is parsed by ShrinkStringExclude with the second string and
            // int argument given here; the resulting RangeList is what the keyword checks compare
            // against.
            s.GJZXExclude = new ConfigurationStatus.ShrinkStringExclude(Txt_GJZXExclude.Text, "", 4);
            s.GJDWExclude = new ConfigurationStatus.ShrinkStringExclude(Txt_GJDWExclude.Text, "*", 4);
            s.GJFSExclude = new ConfigurationStatus.ShrinkStringExclude(Txt_GJFSExclude.Text, "*", -1);
            s.GJEMExclude = new ConfigurationStatus.ShrinkStringExclude(Txt_GJEMExclude.Text, "", 2);
            s.GJEMInclude = new ConfigurationStatus.ShrinkStringExclude(Txt_GJEMInclude.Text, "", 2);
            s.GJSMExclude = new ConfigurationStatus.ShrinkStringExclude(Txt_GJSMExclude.Text, "", 3);
            s.GJSMInclude = new ConfigurationStatus.ShrinkStringExclude(Txt_GJSMInclude.Text, "", 3);
            return s;
        }

        //03 检查收缩号码
        public bool CheckShrinkCode(List<int> pCodeList)
        {
            int pError = 0;
            int pMinRC = Convert.ToInt32(Nm_ShrinkRC1.Value);
            int pMaxRC = Convert.ToInt32(Nm_ShrinkRC2.Value);
            bool pIsRC = true;
            // Only the 0/0 pair turns tolerance mode off; a window such as 0 to 0 with one side
            // nonzero is not possible, but 0 to 3 accepts up to three failed rules.
            if (pMinRC == 0 && pMaxRC == 0) pIsRC = false;
            // In tolerance mode each check returns true after counting its failure, so this chain
            // always reaches the window test. Without tolerance mode, the order only decides which
            // rule rejects a code first.
            if (!CheckDWExclude(pCodeList, pIsRC, ref pError)) return false;
            if (!CheckDM(pCodeList, pIsRC, ref pError)) return false;
            if (!CheckAndExclude(pCodeList, pIsRC, ref pError)) return false;
            if (!CheckOutExclude(pCodeList, pIsRC, ref pError)) return false;
            if (!CheckAndEndExclude(pCodeList, pIsRC, ref pError)) return false;
            if (!CheckTMExclude(pCodeList, pIsRC, ref pError)) return false;
            if (!CheckDXExclude(pCodeList, pIsRC, ref pError)) return false;
            if (!CheckJOExclude(pCodeList, pIsRC, ref pError)) return false;
            if (!CheckZHExclude(pCodeList, pIsRC, ref pError)) return false;
            if (!CheckL012Exclude(pCodeList, pIsRC, ref pError)) return false;
            if (!CheckTSXTExclude(pCodeList, pIsRC, ref pError)) return false;
            if (!CheckTBExclude(pCodeList, pIsRC, ref pError)) return false;
            if (!CheckGJZXExclude(pCodeList, pIsRC, ref pError)) return false;
            if (!CheckGJDWExclude(pCodeList, pIsRC, ref pError)) return false;
            if (!CheckGJFSExclude(pCodeList, pIsRC, ref pError)) return false;
            if (!CheckGJEMExclude(pCodeList, pIsRC, ref pError)) return false;
            if (!CheckGJEMInclude(pCodeList, pIsRC, ref pError)) return false;
            if (!CheckGJSMExclude(pCodeList, pIsRC, ref pError)) return false;
            if (!CheckGJSMInclude(pCodeList, pIsRC, ref pError)) return false;
            if (pIsRC)
            {
                // Both bounds are inclusive.
                if (pError >= pMinRC && pError <= pMaxRC) return true;
                return false;
            }
            return true;
        }

        //04 检查单码
        private bool CheckDM(List<int> pCodeList, bool pIsRC, ref int pError)
        {
            // The nested tests return true only when every one of the four groups has an empty
            // code list or an empty action list, meaning the DM rule is off.
            ConfigurationStatus.ShrinkDM pDM = this.Shrink.DM;
            if (pDM.Code1List.Count == 0 || pDM.Action1List.Count == 0)
            {
                if (pDM.Code2List.Count == 0 || pDM.Action2List.Count == 0)
                {
                    if (pDM.Code3List.Count == 0 || pDM.Action3List.Count == 0)
                    {
                        if (pDM.Code4List.Count == 0 || pDM.Action4List.Count == 0) return true;
                    }
                }
            }
            // The DM rule has its own tolerance window and IsRC flag inside ShrinkDM. These are
            // separate from pIsRC, which belongs to the overall error window.
            int pMinRC = pDM.MinRC;
            int pMaxRC = pDM.MaxRC;
            // pCount counts groups whose hit count is missing from their action list.
            // pIsCountError stays true while the rule passes and is set to false on failure.
            int pCount = 0;
            bool pIsCountError = true;

            #region 1
            // If IsJC is false, a digit that repeats in the code is counted once, tracked in
            // pExcludeTemp1. If IsJC is true, every occurrence counts. For example, with code
            // 1,1,2,5 and Code1List {1,2}, the count is 2 without IsJC and 3 with it.
            int pCountTemp1 = 0;
            List<int> pExcludeTemp1 = new List<int>();//该DM1中被包含过的码
            if (pDM.Code1List.Count != 0 && pDM.Action1List.Count != 0)
            {
                foreach (int t in pCodeList)
                {
                    if (!pDM.Code1List.Contains(t)) continue;
                    if (pExcludeTemp1.Contains(t) && !pDM.IsJC) continue;
                    pCountTemp1++;
                    if (!pDM.IsJC) pExcludeTemp1.Add(t);
                }
                // A miss either adds to pCount when the DM window is active, or fails the whole DM
                // rule at once.
                if (!pDM.Action1List.Contains(pCountTemp1))
                {
                    if (pDM.IsRC) pCount++;
                    else
                    {
                        pIsCountError = false;
                    }
                }
            }
            #endregion

            #region 2
            // Group 2 follows the same counting and action test as group 1, with its own list of
            // digits already seen.
            int pCountTemp2 = 0;
            List<int> pExcludeTemp2 = new List<int>();//该DM2中被包含过的码
            if (pDM.Code2List.Count != 0 && pDM.Action2List.Count != 0)
            {
                foreach (int t in pCodeList)
                {
                    if (!pDM.Code2List.Contains(t)) continue;
                    if (pExcludeTemp2.Contains(t) && !pDM.IsJC) continue;
                    pCountTemp2++;
                    if (!pDM.IsJC) pExcludeTemp2.Add(t);
                }
                if (!pDM.Action2List.Contains(pCountTemp2))
                {
                    if (pDM.IsRC) pCount++;
                    else
                    {
                        pIsCountError = false;
                    }
                }
            }
            #endregion

            #region 3
            // Group 3 follows the same counting and action test as group 1.
            int pCountTemp3 = 0;
            List<int> pExcludeTemp3 = new List<int>();//该DM3中被包含过的码
            if (pDM.Code3List.Count != 0 && pDM.Action3List.Count != 0)
            {
                foreach (int t in pCodeList)
                {
                    if (!pDM.Code3List.Contains(t)) continue;
                    if (pExcludeTemp3.Contains(t) && !pDM.IsJC) continue;
                    pCountTemp3++;
                    if (!pDM.IsJC) pExcludeTemp3.Add(t);
                }
                if (!pDM.Action3List.Contains(pCountTemp3))
                {
                    if (pDM.IsRC) pCount++;
                    else
                    {
                        pIsCountError = false;
                    }
                }
            }
            #endregion

            #region 4
            // Group 4 follows the same counting and action test as group 1.
            int pCountTemp4 = 0;
            List<int> pExcludeTemp4 = new List<int>();//该DM4中被包含过的码
            if (pDM.Code4List.Count != 0 && pDM.Action4List.Count != 0)
            {
                foreach (int t in pCodeList)
                {
                    if (!pDM.Code4List.Contains(t)) continue;
                    if (pExcludeTemp4.Contains(t) && !pDM.IsJC) continue;
                    pCountTemp4++;
                    if (!pDM.IsJC) pExcludeTemp4.Add(t);
                }
                if (!pDM.Action4List.Contains(pCountTemp4))
                {
                    if (pDM.IsRC) pCount++;
                    else
                    {
                        pIsCountError = false;
                    }
                }
            }
            #endregion

            // With the DM window active, the rule passes only if the number of missing groups lies
            // in MinRC to MaxRC. For example, with a window of 0 to 1 and two groups missing,
            // pCount is 2 and the rule fails.
            if (pDM.IsRC)
            {
                if (pCount >= pMinRC && pCount <= pMaxRC) return true;
                pIsCountError = false;
            }
            // A DM failure rejects the code outright, or counts as a single error in tolerance
            // mode, however many groups missed.
            if (!pIsCountError)
            {
                if (!pIsRC) return false;
                pError++;
            }
            return true;
        }

        //05 检查和值除外
        private bool CheckAndExclude(List<int> pCodeList, bool pIsRC, ref int pError)
        {
            // This is the shared pattern for single-value rules: an empty RangeList means the rule
            // is off, and a match means rejection, or one error in tolerance mode.
            ConfigurationStatus.ShrinkIntExclude pAndExclude = this.Shrink.AndExclude;
            if (pAndExclude.RangeList.Count == 0) return true;
            // The CountAnd value of the code is looked up in RangeList as an integer.
            int pCodeAndExclude = CommFunc.CountAnd(pCodeList);
            if (pAndExclude.RangeList.Contains(pCodeAndExclude))
            {
                if (!pIsRC) return false;
                pError++;
            }
            return true;
        }

        //06 检查跨度除外
        private bool CheckOutExclude(List<int> pCodeList, bool pIsRC, ref int pError)
        {
            ConfigurationStatus.ShrinkIntExclude pOutExclude = this.Shrink.OutExclude;
            if (pOutExclude.RangeList.Count == 0) return true;
            // Same pattern as the sum rule, using the CountOut value.
            int pCodeOutExclude = CommFunc.CountOut(pCodeList);
            if (pOutExclude.RangeList.Contains(pCodeOutExclude))
            {
                if (!pIsRC) return false;
                pError++;
            }
            return true;
        }

        //07 检查后位和值除外
        private bool CheckAndEndExclude(List<int> pCodeList, bool pIsRC, ref int pError)
        {
            ConfigurationStatus.ShrinkIntExclude pAndEndExclude = this.Shrink.AndEndExclude;
            if (pAndEndExclude.RangeList.Count == 0) return true;
            // Same pattern as the sum rule, using the CountAndEnd value.
            int pCodeAndEndExclude = CommFunc.CountAndEnd(pCodeList);
            if (pAndEndExclude.RangeList.Contains(pCodeAndEndExclude))
            {
                if (!pIsRC) return false;
                pError++;
            }
            return true;
        }

        //08 检查同码
        private bool CheckTMExclude(List<int> pCodeList, bool pIsRC, ref int pError)
        {
            ConfigurationStatus.ShrinkIntExclude pTMExclude = Shrink.TMExclude;
            if (pTMExclude.RangeList.Count == 0) return true;
            // A code is hit if any of its digits is in RangeList. The break means only one error
            // is counted per code, so code 3,3,5,7 with range {3} adds one error, not two.
            foreach (int t in pCodeList)
            {
                if (pTMExclude.RangeList.Contains(t))
                {
                    if (pIsRC)
                    {
                        pError++;
                        break;
                    }
                    return false;
                }
            }
            return true;
        }

        //09 检查012路除外
        private bool CheckL012Exclude(List<int> pCodeList, bool pIsRC, ref int pError)
        {
            ConfigurationStatus.ShrinkStringExclude pL012Exclude = this.Shrink.L012Exclude;
            if (pL012Exclude.RangeList.Count == 0) return true;
            // The CountL012 string must equal a selected entry exactly.
            string pCodeL012Exclude = CommFunc.CountL012(pCodeList);
            if (pL012Exclude.RangeList.Contains(pCodeL012Exclude))
            {
                if (!pIsRC) return false;
                pError++;
            }
            return true;
        }

        //10 检查大小除外
        private bool CheckDXExclude(List<int> pCodeList, bool pIsRC, ref int pError)
        {
            ConfigurationStatus.ShrinkStringExclude pDXExclude = this.Shrink.DXExclude;
            if (pDXExclude.RangeList.Count == 0) return true;
            // CountDX receives 4 along with the code, and the resulting string must equal a
            // selected entry exactly.
            string pCodeDXExclude = CommFunc.CountDX(pCodeList, 4);
            if (pDXExclude.RangeList.Contains(pCodeDXExclude))
            {
                if (!pIsRC) return false;
                pError++;
            }
            return true;
        }

        //11 检查奇偶除外
        private bool CheckJOExclude(List<int> pCodeList, bool pIsRC, ref int pError)
        {
            ConfigurationStatus.ShrinkStringExclude pJOExclude = this.Shrink.JOExclude;
            if (pJOExclude.RangeList.Count == 0) return true;
            // The CountJO string must equal a selected entry exactly.
            string pCodeJOExclude = CommFunc.CountJO(pCodeList);
            if (pJOExclude.RangeList.Contains(pCodeJOExclude))
            {
                if (!pIsRC) return false;
                pError++;
            }
            return true;
        }

        //12 检查质合除外
        private bool CheckZHExclude(List<int> pCodeList, bool pIsRC, ref int pError)
        {
            ConfigurationStatus.ShrinkStringExclude pZHExclude = this.Shrink.ZHExclude;
            if (pZHExclude.RangeList.Count == 0) return true;
            // The CountZH string must equal a selected entry exactly.
            string pCodeZHExclude = CommFunc.CountZH(pCodeList);
            if (pZHExclude.RangeList.Contains(pCodeZHExclude))
            {
                if (!pIsRC) return false;
                pError++;
            }
            return true;
        }

        //13 检查定位除外
        private bool CheckDWExclude(List<int> pCodeList, bool pIsRC, ref int pError)
        {
            // Unlike CheckDM, this counts hits: a position fails when its digit is in that
            // position's range. The rule is off only when all four ranges are empty.
            ConfigurationStatus.ShrinkDWExclude pDWExclude = this.Shrink.DWExclude;
            if (pDWExclude.RangeList1.Count == 0 && pDWExclude.RangeList2.Count == 0 && pDWExclude.RangeList3.Count == 0 && pDWExclude.RangeList4.Count == 0) return true;
            int pMin = pDWExclude.MinRC;
            int pMax = pDWExclude.MaxRC;
            int pCount = 0;
            bool pIsCountError = true;
            #region 1位
            // Positions with an empty range are skipped, so they never add to pCount.
            if (pDWExclude.RangeList1.Count != 0)
            {
                if (pDWExclude.RangeList1.Contains(pCodeList[0]))
                {
                    if (pDWExclude.IsRC) pCount++;
                    else pIsCountError = false;
                }
            }
            #endregion

            #region 2位
            if (pDWExclude.RangeList2.Count != 0)
            {
                if (pDWExclude.RangeList2.Contains(pCodeList[1]))
                {
                    if (pDWExclude.IsRC) pCount++;
                    else pIsCountError = false;
                }
            }
            #endregion

            #region 3位
            if (pDWExclude.RangeList3.Count != 0)
            {
                if (pDWExclude.RangeList3.Contains(pCodeList[2]))
                {
                    if (pDWExclude.IsRC) pCount++;
                    else pIsCountError = false;
                }
            }
            #endregion

            #region 4位
            if (pDWExclude.RangeList4.Count != 0)
            {
                if (pDWExclude.RangeList4.Contains(pCodeList[3]))
                {
                    if (pDWExclude.IsRC) pCount++;
                    else pIsCountError = false;
                }
            }
            #endregion

            // With the DW window active, the rule passes only if the number of hit positions lies
            // in MinRC to MaxRC. For example, with RangeList1 {0}, RangeList3 {5}, a window of 0
            // to 1 and code 0,2,5,9, there are two hits and the rule fails.
            if (pDWExclude.IsRC)
            {
                if (pCount >= pMin && pCount <= pMax) return true;
                pIsCountError = false;
            }
            // A DW failure rejects the code, or counts as a single error in tolerance mode.
            if (!pIsCountError)
            {
                if (!pIsRC) return false;
                pError++;
            }
            return true;
        }

        //14 检查特殊形态除外
        private bool CheckTSXTExclude(List<int> pCodeList, bool pIsRC, ref int pError)
        {
            ConfigurationStatus.ShrinkStringExclude pTSXTExclude = this.Shrink.TSXTExclude;
            if (pTSXTExclude.RangeList.Count == 0) return true;
            // Any selected shape that matches the code fails the rule, and several matching shapes
            // still count as one failure. The RangeList entries must equal these exact labels.
            bool isOk = true;
            if (pTSXTExclude.RangeList.Contains("上山") && CommFunc.CountCodeIsSS(pCodeList)) isOk = false;
            if (pTSXTExclude.RangeList.Contains("下山") && CommFunc.CountCodeIsXS(pCodeList)) isOk = false;
            if (pTSXTExclude.RangeList.Contains("凸型") && CommFunc.CheckCodeIsTX(pCodeList)) isOk = false;
            if (pTSXTExclude.RangeList.Contains("凹型") && CommFunc.CheckCodeIsOX(pCodeList)) isOk = false;
            if (pTSXTExclude.RangeList.Contains("N型") && CommFunc.CheckCodeIsNX(pCodeList)) isOk = false;
            if (pTSXTExclude.RangeList.Contains("反N型") && CommFunc.CheckCodeIsFNX(pCodeList)) isOk = false;
            if (!isOk)
            {
                if (!pIsRC) return false;
                pError++;
            }
            return true;
        }

        //15 检查特殊同号形态除外
        private bool CheckTBExclude(List<int> pCodeList, bool pIsRC, ref int pError)
        {
            ConfigurationStatus.ShrinkStringExclude pTBExclude = this.Shrink.TBExclude;
            if (pTBExclude.RangeList.Count == 0) return true;
            bool isOk = true;
            // All tests use the list returned by SortMinList except the "豹子" test, which takes the
            // code in its given order.
            List<int> pMinCodeList = CommFunc.SortMinList(pCodeList);
            if (pTBExclude.RangeList.Contains("豹子") && CommFunc.CheckCodeIsBaoZi(pCodeList)) isOk = false;
            // CountContinuous is computed once for each selected run-length label, and each label
            // compares it with a different value: 0, 2, 3 or 4.
            if (pTBExclude.RangeList.Contains("不连") && CommFunc.CountContinuous(pMinCodeList) == 0) isOk = false;
            if (pTBExclude.RangeList.Contains("2连") && CommFunc.CountContinuous(pMinCodeList) == 2) isOk = false;
            if (pTBExclude.RangeList.Contains("3连") && CommFunc.CountContinuous(pMinCodeList) == 3) isOk = false;
            if (pTBExclude.RangeList.Contains("4连") && CommFunc.CountContinuous(pMinCodeList) == 4) isOk = false;
            if (pTBExclude.RangeList.Contains("散号") && CommFunc.CheckCodeIsSH(pMinCodeList))  isOk = false;
            if (pTBExclude.RangeList.Contains("对子号") && CommFunc.CheckCodeIsDZH(pMinCodeList)) isOk = false;
            if (pTBExclude.RangeList.Contains("三同号") && CommFunc.CheckCodeIsSTH(pMinCodeList)) isOk = false;
            if (pTBExclude.RangeList.Contains("两个对子") && CommFunc.CheckCodeIsLGDZ(pMinCodeList)) isOk = false;
            // Several matching labels still count as one failure.
            if (!isOk)
            {
                if (!pIsRC) return false;
                pError++;
            }
            return true;
        }

        //16 检查杀码-关键字
        private bool CheckGJZXExclude(List<int> pCodeList, bool pIsRC, ref int pError)
        {
            ConfigurationStatus.ShrinkStringExclude pGJZXExclude = this.Shrink.GJZXExclude;
            if (pGJZXExclude.RangeList.Count == 0) return true;
            // The whole code, turned into one string by CommFunc.Join, must equal an entry
            // exactly. Partial matches do not fail the rule.
            string pCodeGJZXExclude = CommFunc.Join(pCodeList);
            if (pGJZXExclude.RangeList.Contains(pCodeGJZXExclude))
            {
                if (!pIsRC) return false;
                pError++;
            }
            return true;
        }
    }
}

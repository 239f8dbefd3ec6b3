/*
 * Filters four-digit codes against the kill and keep rules held in Shrink, and handles the
 * buttons, text boxes and check-box groups of the shrink panel. Each Check method takes one code
 * as a list of digits, reads one rule list, and returns false when the code should be dropped;
 * when pIsRC is set it instead adds one to pError and returns true. The other handlers tick or
 * clear check-box groups, reset every input, parse typed single codes into DDNumList, and find a
 * code in Txt_Number. ShinkList holds the current result codes, and the copy, convert, hint and
 * search handlers all read it. The DM code boxes are owner-drawn by DMCode_Paint once DMLoadImage1
 * has wired them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace IntelligentPlanning.CustomControls {
/// <summary>
/// 杀号
/// </summary>
public partial class ShrinkFX : UserControl {
   //检查杀A(定位黑码)
   private bool CheckGJDWExclude(List<int> pCodeList, bool pIsRC, ref int pError) {
      // Each pattern is compared position by position: '*' matches any digit, and any other
      // character must equal that digit. For example, "1*3*" matches 1,5,3,9 but not 2,5,3,9.
      // vInfo[i] is indexed for every digit, so each pattern needs at least as many characters as
      // the code has digits.
      ConfigurationStatus.ShrinkStringExclude aSSE = Shrink.GJDWExclude;
      // An empty rule list means this filter is off, so every code passes.
      if (aSSE.RangeList.Count == 0) {//不筛选
         return true;
      }
      foreach (string vInfo in aSSE.RangeList) {
         bool vIsCheck = true;
         for (int i = 0; i < pCodeList.Count; i++) {
            string vC = vInfo[i].ToString();
            string vNum = pCodeList[i].ToString();
            if (vC == "*") continue;
            if (vC != vNum) {
               vIsCheck = false;
               break;
            }
         }
         // Only the first matching pattern counts. In RC mode pError goes up by one per code,
         // however many patterns match; otherwise the code is rejected.
         if (vIsCheck) {
            if (pIsRC) {
               pError ++;
               break;
            }
            return false;
         }
      }
      return true;
   }

   //检查杀A(方式)
   private bool CheckGJFSExclude(List<int> pCodeList, bool pIsRC, ref int pError) {
      ConfigurationStatus.ShrinkStringExclude aSSE = Shrink.GJFSExclude;
      if (aSSE.RangeList.Count == 0) {//不筛选
         return true;
      }
      foreach (string vInfo in aSSE.RangeList) {
         // Each entry is split at '*' into four parts, one set of allowed digits per position. For
         // example, "12*3*456*7" matches 1,3,4,7 but not 1,3,4,8.
         List<string> vList = CommFunc.SplitString(vInfo, "*", -1);

         // Entries that do not yield exactly four parts are skipped, so they never reject a code.
         if (vList.Count != 4) continue;
         bool vIsCheck = true;
         for (int i = 0; i < pCodeList.Count; i++) {
            string vC = vList[i].ToString();
            string vNum = pCodeList[i].ToString();
            // Contains on a one-digit string tests whether that digit appears in the position's
            // set.
            if (!vC.Contains(vNum)) {
               vIsCheck = false;
               break;
            }
         }
         if (vIsCheck) {
            if (pIsRC) {
               pError ++;
               break;
            }
            return false;
         }
      }
      return true;
   }

   //检查杀万(全包含)号码排除
   private bool CheckGJEMExclude(List<int> pCodeList, bool pIsRC, ref int pError) {
      ConfigurationStatus.ShrinkStringExclude aSSE = Shrink.GJEMExclude;
      if (aSSE.RangeList.Count == 0) {//不筛选
         return true;
      }
      // Each entry is a string of digits, and it matches when the code contains every one of them,
      // in any position. For example, "37" matches 3,1,7,0. A non-digit character makes
      // Convert.ToInt32 throw a FormatException.
      foreach (string vInfo in aSSE.RangeList) {
         bool vIsCheck = true;
         for (int ai = 0; ai < vInfo.Length; ai++) {
            int vNum = Convert.ToInt32(vInfo[ai].ToString());
            if (!pCodeList.Contains(vNum)) {
               vIsCheck = false;
               break;
            }
         }
         if (vIsCheck) {
            if (pIsRC) {
               pError ++;
               break;
            }
            return false;
         }
      }
      return true;
   }

   //检查杀万(全包含)保留
   private bool CheckGJEMInclude(List<int> pCodeList, bool pIsRC, ref int pError) {
      // This is the keep form of the rule: a code passes only if at least one entry's digits all
      // appear in it. With entries "12" and "56", the code 1,2,8,9 passes through "12", but
      // 3,4,7,8 matches neither and is rejected, or counted in RC mode.
      ConfigurationStatus.ShrinkStringExclude aSSE = Shrink.GJEMInclude;
      if (aSSE.RangeList.Count == 0) {//不筛选
         return true;
      }
      bool vIsCheckA = false;
      foreach (string vInfo in aSSE.RangeList) {
         bool vIsCheckB = true;
         for (int ai = 0; ai < vInfo.Length; ai++) {
            int vNum = Convert.ToInt32(vInfo[ai].ToString());
            if (!pCodeList.Contains(vNum)) {
               vIsCheckB = false;
               break;
            }
         }
         if (vIsCheckB) {
            vIsCheckA = true;
            break;
         }
      }
      if (!vIsCheckA) {
         if (pIsRC) {
            pError ++;
         } else {
            return false;
         }
      }
      return true;
   }

   //检查杀三(全不包含)排除
   private bool CheckGJSMExclude(List<int> pCodeList, bool pIsRC, ref int pError) {
      // Uses the same all-digits-present match as CheckGJEMExclude, but reads the
      // Shrink.GJSMExclude list.
      ConfigurationStatus.ShrinkStringExclude aSSE = Shrink.GJSMExclude;
      if (aSSE.RangeList.Count == 0) {//不筛选
         return true;
      }
      foreach (string vInfo in aSSE.RangeList) {
         bool vIsCheck = true;
         for (int ai = 0; ai < vInfo.Length; ai++) {
            int vNum = Convert.ToInt32(vInfo[ai].ToString());
            if (!pCodeList.Contains(vNum)) {
               vIsCheck = false;
               break;
            }
         }
         if (vIsCheck) {
            if (pIsRC) {
               pError ++;
               break;
            }
            return false;
         }
      }
      return true;
   }

   //检查杀三(全不包含)保留
   private bool CheckGJSMInclude(List<int> pCodeList, bool pIsRC, ref int pError) {
      // Uses the same keep logic as CheckGJEMInclude, but reads the Shrink.GJSMInclude list.
      ConfigurationStatus.ShrinkStringExclude aSSE = Shrink.GJSMInclude;
      if (aSSE.RangeList.Count == 0) {//不筛选
         return true;
      }
      bool vIsCheckA = false;
      foreach (string vInfo in aSSE.RangeList) {
         bool vIsCheckB = true;
         for (int ai = 0; ai < vInfo.Length; ai++) {
            int vNum = Convert.ToInt32(vInfo[ai].ToString());
            if (!pCodeList.Contains(vNum)) {
               vIsCheckB = false;
               break;
            }
         }
         if (vIsCheckB) {
            vIsCheckA = true;
            break;
         }
      }
      if (!vIsCheckA) {
         if (pIsRC) {
            pError ++;
         } else {
            return false;
         }
      }
      return true;
   }

   /// <summary>
   /// 得到候选范围列表
   /// </summary>
   /// <param name="pCheckBoxList">候选CheckBox列表</param>
   /// <returns>范围列表</returns>
   public List<string> GetSelectRange(List<CheckBox> pCheckBoxList) {
      // Returns the Text of each checked box in list order, or an empty list when none is checked.
      List<string> vRangeList = new List<string>();
      for (int i = 0; i < pCheckBoxList.Count; i++) {
         string vText = pCheckBoxList[i].Text;
         if (pCheckBoxList[i].Checked) vRangeList.Add(vText);
      }
      return vRangeList;
   }

   public List<int> GetSelectRangeInt(List<CheckBox> pCheckBoxList) {
      List<int> vRangeList = new List<int>();
      for (int i = 0; i < pCheckBoxList.Count; i++) {
         // Text is converted before Checked is tested, so every box, checked or not, needs numeric
         // text or Convert.ToInt32 throws.
         int vText = Convert.ToInt32(pCheckBoxList[i].Text);
         if (pCheckBoxList[i].Checked) vRangeList.Add(vText);
      }
      return vRangeList;
   }

   //清空杀号
   void Btn_Reset_Click(object sender, EventArgs e) {
      //组1:各位
      foreach (CheckBox cb in DWEX1List) cb.Checked = false;
      foreach (CheckBox cb in DWEX2List) cb.Checked = false;
      foreach (CheckBox cb in DWEX3List) cb.Checked = false;
      foreach (CheckBox cb in DWEX4List) cb.Checked = false;
      //组2:百位
      foreach (CheckBox cb in HWList) cb.Checked = false;
      //组3:跨度
      foreach (CheckBox cb in OutList) cb.Checked = false;
      //组4:形态
      foreach (CheckBox cb in TMList) cb.Checked = false;
      //组5:和数
      foreach (CheckBox cb in ACList) cb.Checked = false;
      //组６:特殊
      foreach (CheckBox cb in TSXTEXList) cb.Checked = false;
      //组７:大小
      foreach (CheckBox cb in DXEXList) cb.Checked = false;
      //组８:奇偶
      foreach (CheckBox cb in JOEXList) cb.Checked = false;
      //组９:质合
      foreach (CheckBox cb in ZHEXList) cb.Checked = false;
      //组10:012路
      foreach (CheckBox cb in L012EXList) cb.Checked = false;
      //组11:态度
      foreach (CheckBox cb in TBEXList) cb.Checked = false;
      //组12:定码
      foreach (CheckBox cb in DMCode1List) cb.Checked = false;
      // Unchecking raises CheckedChanged on each box that changes, so any box wired by
      // DMLoadImage1 also fires DModeClick here.
      foreach (CheckBox cb in DMAction1List) cb.Checked = false;
      foreach (CheckBox cb in DMCode2List) cb.Checked = false;
      foreach (CheckBox cb in DMAction2List) cb.Checked = false;
      foreach (CheckBox cb in DMCode3List) cb.Checked = false;
      foreach (CheckBox cb in DMAction3List) cb.Checked = false;
      foreach (CheckBox cb in DMCode4List) cb.Checked = false;
      foreach (CheckBox cb in DMAction4List) cb.Checked = false;

      // Clears all rule text boxes with one chained assignment.
      Txt_HZ.Text = string.Empty;
      Txt_GJZXExclude.Text =
      Txt_GJFSExclude.Text =
      Txt_GJEMExclude.Text =
      Txt_GJSMExclude.Text =
      Txt_GJEMInclude.Text =
      Txt_GJSMInclude.Text =
      Txt_GJDWExclude.Text = string.Empty;

      // Chained assignment sets all four numeric inputs to zero; the DM ones follow the DM check
      // box.
      Nm_DWEXRC1.Value =
      Nm_DWEXRC2.Value =
      Nm_ShrinkRC1.Value =
      Nm_ShrinkRC2.Value = 0;
      Ckb_DMJC.Checked = false;
      Nm_DMEXRC1.Value =
      Nm_DMEXRC2.Value = 0;
   }

   //复制号码
   void Btn_Copy_Click(object sender, EventArgs e) {
      // Copies the full text of Txt_Number, then shows a confirmation message.
      CommFunc.CopyText(Txt_Number.Text);
      CommFunc.PublicMessageAll("复制号码成功！", false, MessageBoxIcon.Asterisk, "");
   }

   //显示号码提示
   private void SetNumberHint() {
      // The caption shows the count of ShinkList, so it must be called after each change to that
      // list.
      Grp_NumList.Text = string.Format("我的号码：{0} 注", ShinkList.Count);
   }

   //全转组三
   void Btn_ConvertZX_Click(object sender, EventArgs e) {
      // ShinkList is replaced first, and then the caption and the text box are rebuilt from it, so
      // all three stay in step.
      ShinkList = CommFunc.AllToPart(ShinkList);
      SetNumberHint();
      Txt_Number.Text = CommFunc.Join(ShinkList, " ");
   }

   //录入单挑
   private void Txt_DD_TextChanged(object sender, EventArgs e) {
      // DDNumList is rebuilt on every keystroke. The error count is collected but not shown.
      int vErrorCount = 0;
      DDNumList = FilterNumber(ref vErrorCount);
      int vCount = DDNumList.Count;
      Lbl_DD.Text = string.Format("{0} 注", vCount);
   }

   //筛选出号码列表
   private List<string> FilterNumber(ref int pErrorCount) {
      List<string> vNumberList = new List<string>();
      string vCodeLottery = string.Empty;

      // Text is read only for the GPSSC group, with ASCII and full-width commas turned into
      // spaces. For any other group the string stays empty and an empty list comes back.
      if (AppInfo.Current.Lottery.Group == ConfigurationStatus.LotteryGroup.GPSSC) vCodeLottery = Txt_DD.Text.Replace(",", " ").Replace("，", " ").Trim();
      if (vCodeLottery == string.Empty) return vNumberList;

      if (AppInfo.Current.Lottery.Group == ConfigurationStatus.LotteryGroup.GPSSC) {
         vCodeLottery = CommFunc.ClearWrap(vCodeLottery, " ");
         // Splitting on single spaces leaves empty pieces wherever spaces repeat; the loop skips
         // them.
         string[] vData = vCodeLottery.Split(' ');
         foreach (string vInfo in vData) {
            string vNumber = vInfo;
            if (vNumber == string.Empty) continue;
            // Any token that is not exactly four characters long, such as "123" or "12345", adds
            // one error and is dropped.
            if (vNumber.Length != 4) {
               pErrorCount ++;
               continue;
            }
            int vNumberInt;
            // The negative check catches a four-character token such as "-123", if IsNumeric
            // parses it as -123.
            if (CommFunc.IsNumeric(vNumber, out vNumberInt)) {
               if (vNumberInt < 0) {
                  pErrorCount ++;
                  continue;
               }

               // A valid token is stored in the form CommFunc.GetPlanCode returns for the "四星直选单式"
               // play. Duplicates are kept.
               vNumber = CommFunc.GetPlanCode("四星直选单式", vNumber);
               vNumberList.Add(vNumber);
            } else {
               pErrorCount ++;
            }
         }
      }
      return vNumberList;
   }

   #region 搜索号码
   private void Txt_CodeSearch_TextChanged(object sender, EventArgs e) {
      // Re-runs the search on every edit, passing null arguments, which the search handler does
      // not use.
      Ckb_CodeSearch_Click(null, null);
   }

   //搜索
   private void Ckb_CodeSearch_Click(object sender, EventArgs e) {
      string vCodeSearch = Txt_CodeSearch.Text.Trim();
      // Only a four-character, non-negative numeric code that is present in ShinkList is searched
      // for; anything else leaves the selection as it was.
      if (vCodeSearch.Length == 4) {
         int vNumberInt;
         if (!CommFunc.IsNumeric(vCodeSearch, out vNumberInt)) return;
         if (vNumberInt < 0) return;
         if (!ShinkList.Contains(vCodeSearch)) return;
         // Find returns the first place the code occurs in the text, and those four characters are
         // selected, scrolled into view and focused.
         int vStart = Txt_Number.Find(vCodeSearch);
         Txt_Number.Select(vStart, 4);
         Txt_Number.ScrollToCaret();
         Txt_Number.Focus();
      }
   }
   #endregion

   #region 录入
   private void Ckb_DD_CheckedChanged(object sender, EventArgs e) {
      // The single-entry text box can be edited only while Ckb_DD is checked.
      Txt_DD.Enabled = Ckb_DD.Checked;
   }
   #endregion

   #region 组1:基本
   //选择 个位
   private void Ckb_SelectDWEX1_Click(object sender, EventArgs e) {
      foreach (CheckBox cb in DWEX1List) cb.Checked = true;
   }
   //取消 个位
   private void Ckb_UnSelectEX1_Click(object sender, EventArgs e) {
      foreach (CheckBox cb in DWEX1List) cb.Checked = false;
   }

   //选择 十位
   private void Ckb_SelectDWEX2_Click(object sender, EventArgs e) {
      foreach (CheckBox cb in DWEX2List) cb.Checked = true;
   }
   //取消 十位
   private void Ckb_UnSelectEX2_Click(object sender, EventArgs e) {
      foreach (CheckBox cb in DWEX2List) cb.Checked = false;
   }

   //选择 百位
   private void Ckb_SelectDWEX3_Click(object sender, EventArgs e) {
      foreach (CheckBox cb in DWEX3List) cb.Checked = true;
   }
   //取消 百位
   private void Ckb_UnSelectEX3_Click(object sender, EventArgs e) {
      foreach (CheckBox cb in DWEX3List) cb.Checked = false;
   }
   //选择 千位
   private void Ckb_SelectDWEX4_Click(object sender, EventArgs e) {
      foreach (CheckBox cb in DWEX4List) cb.Checked = true;
   }
   //取消 千位
   private void Ckb_UnSelectEX4_Click(object sender, EventArgs e) {
      foreach (CheckBox cb in DWEX4List) cb.Checked = false;
   }

   //选择 基本杀号
   void Ckb_SelectDWEX_Click(object sender, EventArgs e) {
      // Ticks all four position groups at once, the same as the four separate select handlers
      // together.
      foreach (CheckBox cb in DWEX1List) cb.Checked = true;
      foreach (CheckBox cb in DWEX2List) cb.Checked = true;
      foreach (CheckBox cb in DWEX3List) cb.Checked = true;
      foreach (CheckBox cb in DWEX4List) cb.Checked = true;
   }

   //取消 基本杀号
   void Ckb_UnSelectDWEX_Click(object sender, EventArgs e) {
      foreach (CheckBox cb in DWEX1List) cb.Checked = false;
      foreach (CheckBox cb in DWEX2List) cb.Checked = false;
      foreach (CheckBox cb in DWEX3List) cb.Checked = false;
      foreach (CheckBox cb in DWEX4List) cb.Checked = false;
   }
   #endregion

   #region 组2:百位
   //选择 百位
   void Ckb_SelectHW_Click(object sender, EventArgs e) {
      foreach (CheckBox cb in HWList) cb.Checked = true;
   }
   //取消 百位
   void Ckb_UnSelectHW_Click(object sender, EventArgs e) {
      foreach (CheckBox cb in HWList) cb.Checked = false;
   }
   #endregion

   #region 组3:跨度
   //选择 跨度
   void Ckb_SelectOut_Click(object sender, EventArgs e) {
      foreach (CheckBox cb in OutList) cb.Checked = true;
   }
   //取消 跨度
   void Ckb_UnSelectOut_Click(object sender, EventArgs e) {
      foreach (CheckBox cb in OutList) cb.Checked = false;
   }
   #endregion

   #region 组4:形态
   //选择 形态
   void Ckb_SelectTM_Click(object sender, EventArgs e) {
      foreach (CheckBox cb in TMList) cb.Checked = true;
   }
   //取消 形态
   void Ckb_UnSelectTM_Click(object sender, EventArgs e) {
      foreach (CheckBox cb in TMList) cb.Checked = false;
   }
   #endregion

   #region 组12:定码杀号
   //装载定码杀号1(偶数)
   public void DMLoadImage1(List<CheckBox> pDMCodeList) {
      foreach (CheckBox cb in pDMCodeList) {
         // Forwards each box's CheckedChanged through DModeClick and draws it with DMCode_Paint.
         // Calling this twice on the same list attaches both handlers twice.
         cb.CheckedChanged += new EventHandler(DMCodeList_CheckedChanged);

         cb.FlatAppearance.BorderSize = 1;
         cb.FlatAppearance.BorderColor = AppInfo.blackColor;

         cb.Paint += new PaintEventHandler(DMCode_Paint);
      }
   }

   //装载定码杀号2(奇数)
   public void DMLoadImage2(List<CheckBox> pDMCodeList) {
      foreach (CheckBox cb in pDMCodeList) {

         // Sets colours only: these boxes get no handlers or custom paint and use
         // pressedActionColor when pressed or checked, and hotActionColor on hover.
         cb.FlatAppearance.BorderSize = 1;
         cb.FlatAppearance.BorderColor = AppInfo.blackColor;
         cb.ForeColor = AppInfo.whiteColor;

         cb.BackColor = pressedActionColor;
         cb.FlatAppearance.MouseDownBackColor = cb.FlatAppearance.CheckedBackColor = pressedActionColor;

         cb.FlatAppearance.MouseOverBackColor = hotActionColor;
      }
   }

   //刷新显示
   public void DMCodeInvalidate() {
      // Invalidate queues a repaint, so owner-drawn boxes redraw with their current Checked state.
      foreach (CheckBox cb in DMCode1List) cb.Invalidate();
      foreach (CheckBox cb in DMAction1List) cb.Invalidate();

      foreach (CheckBox cb in DMCode2List) cb.Invalidate();
      foreach (CheckBox cb in DMAction2List) cb.Invalidate();

      foreach (CheckBox cb in DMCode3List) cb.Invalidate();
      foreach (CheckBox cb in DMAction3List) cb.Invalidate();

      foreach (CheckBox cb in DMCode4List) cb.Invalidate();
      foreach (CheckBox cb in DMAction4List) cb.Invalidate();
   }

   //定码杀号图像Paint
   public void DMCode_Paint(object sender, PaintEventArgs e) {
      CheckBox vCB = sender as CheckBox;
      Graphics g = e.Graphics; //图像绘
      // r is the area being repainted; after a full Invalidate it equals the whole client area.
      Rectangle r = e.ClipRectangle; //矩形

      // Inset by one pixel on each side: a 30x20 area at 0,0 fills 1,1,28,18 and leaves room for
      // the outline drawn below.
      Rectangle br = new Rectangle(r.Left + 1, r.Top + 1, r.Width - 2, r.Height - 2); //边框矩形
      // A checked box is filled with the app back colour, with a matching border and white text.
      // An unchecked one uses the control's BackColor, a black border and black text.
      Color brushColor = vCB.Checked ? AppInfo.appBackColor : BackColor;
      Brush brush = new SolidBrush(brushColor);
      g.FillRectangle(brush, br); //按填满矩形

      Color penColor = vCB.Checked ? AppInfo.appBackColor : AppInfo.blackColor;
      Pen pen = new Pen(penColor, 1.0f);
      g.DrawRectangle(pen, r);

      Color fontColor = vCB.Checked ? AppInfo.whiteColor : AppInfo.blackColor;
      Brush fontBrush = new SolidBrush(fontColor); //字体画笔
      Font f = new Font("微软雅黑", 9f, FontStyle.Bold); //字体对象
      StringFormat format = new StringFormat(); //字符格式对象
      format.Alignment = StringAlignment.Center;
      // Centres the text both across and down inside r.
      format.LineAlignment = StringAlignment.Center;

      // The label is the box's Text, returned unchanged by GetDMCodeText.
      string vDMCodeText = GetDMCodeText(vCB);

      g.DrawString(vDMCodeText, f, fontBrush, r, format);
   }

   //得到定码杀号显示
   public string GetDMCodeText(CheckBox pCheckBox) {
      return pCheckBox.Text;
   }

   //定码选中变化
   private void DMCodeList_CheckedChanged(object sender, EventArgs e) {
      // The event is raised only when something has subscribed; the original sender is passed
      // through.
      if (DModeClick != null) DModeClick(sender, e);
   }

   //选择 定码杀号1
   private void Ckb_SelectDM1_Click(object sender, EventArgs e) {
      // Select and clear act on each code box and its paired action box together.
      foreach (CheckBox cb in DMCode1List) cb.Checked = true;
      foreach (CheckBox cb in DMAction1List) cb.Checked = true;
   }

   //取消 定码杀号1
   private void Ckb_UnSelectDM1_Click(object sender, EventArgs e) {
      foreach (CheckBox cb in DMCode1List) cb.Checked = false;
      foreach (CheckBox cb in DMAction1List) cb.Checked = false;
   }

   //选择 定码杀号2
   private void Ckb_SelectDM2_Click(object sender, EventArgs e) {
      foreach (CheckBox cb in DMCode2List) cb.Checked = true;
      foreach (CheckBox cb in DMAction2List) cb.Checked = true;
   }

   //取消 定码杀号2
   private void Ckb_UnSelectDM2_Click(object sender, EventArgs e) {
      foreach (CheckBox cb in DMCode2List) cb.Checked = false;
      foreach (CheckBox cb in DMAction2List) cb.Checked = false;
   }

   //选择 定码杀号3
   private void Ckb_SelectDM3_Click(object sender, EventArgs e) {
      foreach (CheckBox cb in DMCode3List) cb.Checked = true;
      foreach (CheckBox cb in DMAction3List) cb.Checked = true;
   }

   //取消 定码杀号3
   private void Ckb_UnSelectDM3_Click(object sender, EventArgs e) {
      foreach (CheckBox cb in DMCode3List) cb.Checked = false;
      foreach (CheckBox cb in DMAction3List) cb.Checked = false;
   }

   //选择 定码杀号4
   private void Ckb_SelectDM4_Click(object sender, EventArgs e) {
      foreach (CheckBox cb in DMCode4List) cb.Checked = true;
      foreach (CheckBox cb in DMAction4List) cb.Checked = true;
   }

   //取消 定码杀号4
   private void Ckb_UnSelectDM4_Click(object sender, EventArgs e) {
      foreach (CheckBox cb in DMCode4List) cb.Checked = false;
      foreach (CheckBox cb in DMAction4List) cb.Checked = false;
   }
   #endregion

   #region 组7:大小
   //选择 大小
   void Ckb_SelectDXEX_Click(object sender, EventArgs e) {
      foreach (CheckBox cb in DXEXList) cb.Checked = true;
   }
   //取消 大小
   void Ckb_UnSelectDXEX_Click(object sender, EventArgs e) {
      foreach (CheckBox cb in DXEXList) cb.Checked = false;
   }
   #endregion

   #region 组8:奇偶
   //选择 奇偶
   void Ckb_SelectJOEX_Click(object sender, EventArgs e) {
      foreach (CheckBox cb in JOEXList) cb.Checked = true;
   }
   //取消 奇偶
   void Ckb_UnSelectJOEX_Click(object sender, EventArgs e) {
      foreach (CheckBox cb in JOEXList) cb.Checked = false;
   }
   #endregion

   #region 组9:质合
   //选择 质合
   void Ckb_SelectZHEX_Click(object sender, EventArgs e) {
      foreach (CheckBox cb in ZHEXList) cb.Checked = true;
   }
   //取消 质合
   void Ckb_UnSelectZHEX_Click(object sender, EventArgs e) {
      foreach (CheckBox cb in ZHEXList) cb.Checked = false;
   }
   #endregion

   #region 组10:012路
   //选择 012路
   void Ckb_SelectL012_Click(object sender, EventArgs e) {
      foreach (CheckBox cb in L012EXList) cb.Checked = true;
   }

   //取消 012路
   void Ckb_UnSelectL012_Click(object sender, EventArgs e) {
      foreach (CheckBox cb in L012EXList) cb.Checked = false;
   }
   #endregion

   protected override void Dispose(bool disposing) {
      // components is disposed only on the Dispose(true) path, and base disposal always runs
      // afterwards.
      if (disposing && (components != null)) {
         components.Dispose();
      }
      base.Dispose(disposing);
   }
}
}

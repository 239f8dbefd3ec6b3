/*
 * Tests the ShrinkFX and ShrinkSX filter controls by hosting each in a shown Form. Their private
 * check boxes, numbers and buttons are set through reflection, then the generated code lists and
 * "我的号码" counts are checked. Hosted swaps AppInfo.Current for a CQSSC-only status and restores the
 * previous value even if the action throws. The FX test also saves its settings to the registry
 * and checks that a second control with the same Name restores them on Load.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using ConfigurationStatus;
using IntelligentPlanning;
using IntelligentPlanning.CustomControls;
using Xunit;

namespace Tests.Shrink
{
    public class ShrinkTests
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// Looks up the field on the runtime type, with public and non-public members included.
        /// </summary>
        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, Any).GetValue(o);

        static void Hosted(Control c, Action pAction)
        {
            var current = AppInfo.Current;
            AppInfo.Current = new LotteryStatus(new List<string> { "CQSSC" });
            try
            {
                using (var form = new Form())
                {
                    form.Controls.Add(c);
                    form.Show(); // Load builds the box lists and restores the registry
                    // Runs while the form is shown, after Load has filled the lists the test
                    // reads.
                    pAction();
                    form.Close();
                }
            }
            finally { AppInfo.Current = current; }
        }

        [Fact]
        public void ShrinkFX_RejectsOnFirstFailedFilter_ToleranceKeepsCodesWhoseFailuresLieInRange_SettingsRestore()
        {
            // The path ends with the Name set on the next line; clearing it first stops a saved
            // tick from an earlier run. Passing false skips the error when the key is absent.
            Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(@"software\" + AppInfo.cAppEnName + @"\DlgConfig\" + AppInfo.cAppCnName + @"\ShrinkFX_Test", false);
            var fx = new ShrinkFX { Name = "ShrinkFX_Test" };
            Hosted(fx, () =>
            {
                Field<List<CheckBox>>(fx, "DWEX1List")[1].Checked = true; // 千位排除 1
                var generate = Field<Button>(fx, "Btn_Shrink");
                generate.PerformClick();
                // Ten thousand four-digit codes minus the 1000 whose thousands digit is 1 leaves
                // 9000.
                Assert.Equal(9000, Field<List<string>>(fx, "ShinkList").Count);
                Assert.False(fx.CheckShrinkCode(new List<int> { 1, 2, 3, 4 }));
                Assert.True(fx.CheckShrinkCode(new List<int> { 2, 2, 3, 4 }));

                // 条件总容错 1-1: kept only when exactly one filter fails
                Field<NumericUpDown>(fx, "Nm_ShrinkRC1").Value = 1;
                // Read on the next generate, so it must be set before PerformClick.
                Field<NumericUpDown>(fx, "Nm_ShrinkRC2").Value = 1;
                generate.PerformClick();
                // With one filter active and tolerance 1-1, only the 1000 codes that fail it
                // (thousands digit 1) are kept, the inverse of before.
                Assert.Equal("我的号码：1000 注", Field<GroupBox>(fx, "Grp_NumList").Text);
                Assert.True(fx.CheckShrinkCode(new List<int> { 1, 2, 3, 4 }));
                Assert.False(fx.CheckShrinkCode(new List<int> { 2, 2, 3, 4 }));
                // Saved under ShrinkFX_Test, which the second control with the same Name reads on
                // Load.
                fx.SaveControlInfoByReg();
            });
            var again = new ShrinkFX { Name = "ShrinkFX_Test" };
            Hosted(again, () => Assert.True(Field<List<CheckBox>>(again, "DWEX1List")[1].Checked));
        }

        [Fact]
        public void ShrinkSX_GenerateDropsCodesTickedInAnyPanel()
        {
            var sx = new ShrinkSX { Name = "ShrinkSX_Test" };
            Hosted(sx, () =>
            {
                var dm = Field<Shrink1>(sx, "Sk_DM");
                // Clears whatever the panel ticks by default, so 0 is its only 胆码.
                dm.Ckb_UnSelect_Click(null, null);
                dm.RangeList[0].Checked = true;                                  // 胆码 0
                Field<Shrink10>(sx, "Sk_AndExclude").RangeList[0].Checked = true;  // 和值 0
                Field<Shrink7>(sx, "Sk_OutExclude").RangeList[8].Checked = true;   // 跨度 8
                Field<Shrink8>(sx, "Sk_AndEndExclude").RangeList[7].Checked = true; // 和尾 7
                Field<Shrink12>(sx, "Sk_DXExclude").RangeList[7].Checked = true;   // 大小小
                Field<Shrink15>(sx, "Sk_L012Exclude").RangeList[5].Checked = true; // 012
                Field<Shrink16>(sx, "Sk_DWExclude").RangeList1[9].Checked = true;  // 百位 9

                var shrink = Field<CheckBox>(sx, "Ckb_Shrink");
                // CheckBox has no PerformClick, so the protected OnClick is invoked to raise
                // Click.
                typeof(Control).GetMethod("OnClick", Any).Invoke(shrink, new object[] { EventArgs.Empty });

                // Codes are split on single spaces.
                var codes = new List<string>(Field<RichTextBox>(sx, "Txt_Number").Text.Split(' '));
                Assert.Contains("100", codes);
                // Each of these codes meets one ticked panel, such as 000 with sum 0 or 080 with
                // span 8, so any one panel is enough to drop a code.
                foreach (string code in new[] { "111", "000", "080", "007", "500", "012", "906" })
                    Assert.DoesNotContain(code, codes);
                // The label count must equal the number of codes shown.
                Assert.Equal(string.Format("我的号码：{0} 注", codes.Count), Field<GroupBox>(sx, "Grp_NumList").Text);
            });
        }
    }
}

/*
 * Checks how FrmSearchFormula filters formula results, reaching its private fields and methods
 * through reflection. The test shows the form so its condition lines run their Load, unticks every
 * line, ticks two lines with bounds, asks the form for its shrink conditions and passes them,
 * together with four views, to ShrinkFormulaListMain.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ConfigurationStatus;
using IntelligentPlanning;
using Xunit;

namespace Tests.Dialogs
{
    public class DialogTests
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// Reads an instance field of any visibility by name and casts it.
        /// </summary>
        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, Any).GetValue(o);

        static void SetLine(FrmSearchFormula frm, string line, string tj1, string tj2)
        {
            object fl = Field<object>(frm, line);
            Field<CheckBox>(fl, "Ckb_Name").Checked = true;
            Field<ComboBox>(fl, "Cbb_TJ1").Text = tj1;
            Field<ComboBox>(fl, "Cbb_TJ2").Text = tj2;
        }

        [Fact]
        public void SearchFormula_TickedLinesRejectFormulasOutsideTheirBounds()
        {
            using (var frm = new FrmSearchFormula(new List<string>(), "", "", "", ""))
            {
                frm.Show(); // the condition lines fill their lists and restore their ticks on Load
                // Unticks every line so ticks restored on Load cannot add conditions.
                foreach (object fl in Field<System.Collections.IList>(frm, "FormulaLineList")) Field<CheckBox>(fl, "Ckb_Name").Checked = false;
                SetLine(frm, "Fl_ZQL", ">=", "50");
                SetLine(frm, "Fl_NoCount", "<=", "2");
                var views = new List<FormulaView> {
                    new FormulaView { Name = "公式1", ZQL = 60, NoCount = 1 },
                    new FormulaView { Name = "公式2", ZQL = 49.9, NoCount = 0 },
                    new FormulaView { Name = "公式3", ZQL = 50, NoCount = 2 },
                    new FormulaView { Name = "公式4", ZQL = 80, NoCount = 3 },
                };
                var t = typeof(FrmSearchFormula);
                object shrink = t.GetMethod("GetShrinkFormulaList", Any).Invoke(frm, null);
                // The list is read back from args after the call, where reflection stores a ref
                // parameter's new value.
                var args = new object[] { shrink, views };
                t.GetMethod("ShrinkFormulaListMain", Any).Invoke(frm, args);
                // 公式2 fails ZQL (49.9 < 50) and 公式4 fails NoCount (3 > 2); 公式3 sits on both bounds
                // and passes, so both bounds are inclusive.
                Assert.Equal(new[] { "公式1", "公式3" }, ((List<FormulaView>)args[1]).Select(v => v.Name));
                frm.Close();
            }
        }
    }
}

/*
 * Tests three things: how ExpandGirdView builds its columns, how clicks on the button in its
 * ImageTextColumn are routed, and how ColorComboBox handles a colour that is not in its palette.
 * ClickGrid exposes the grid's protected OnCellMouseClick, so a test can click a cell at a chosen
 * x without a real mouse. PlanGrid builds the five-column grid that both grid tests start from.
 * Each test creates its own controls, so the tests share no state.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using IntelligentPlanning.CustomControls;
using IntelligentPlanning.ExDataGridView;
using Xunit;

namespace Tests.MainWindow
{
    public class GridAndColorTests
    {
        private class ClickGrid : ExpandGirdView
        {
            /// <summary>
            /// The y coordinate is fixed at 5, and the inner MouseEventArgs carries a single left
            /// click, so pColumn, pRow and pX are the only values that change from call to call.
            /// </summary>
            public void ClickCell(int pColumn, int pRow, int pX) =>
                OnCellMouseClick(new DataGridViewCellMouseEventArgs(pColumn, pRow, pX, 5, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
        }

        private static ClickGrid PlanGrid()
        {
            // The plan grid's call (JHAppWindow.LoadPlanList): kind 2 is the bet column with a button.
            ClickGrid grid = new ClickGrid();
            // The lists run in parallel, one entry per column: kind, header, width, then two flag
            // lists. The test below checks that the false at index 4 of the first flag list hides
            // column 4. The trailing null fills a sixth parameter, which the second
            // LoadInitialization call in the next test leaves out.
            grid.LoadInitialization(new List<int> { 1, 1, 2, 1, 1 }, new List<string> { "计划期间", "最终截止", "预测值", "计划结果", "" },
                new List<int> { 150, 200, 220, 70, 10 }, new List<bool> { true, true, true, true, false }, new List<bool> { true, true, true, true, true }, null);
            return grid;
        }

        [Fact]
        public void LoadInitializationBuildsOneColumnPerKind()
        {
            ClickGrid grid = PlanGrid();
            // Kind 1 must give a plain DataGridViewTextBoxColumn and kind 2 an ImageTextColumn,
            // checked position by position.
            Assert.Equal(new[] { typeof(DataGridViewTextBoxColumn), typeof(DataGridViewTextBoxColumn), typeof(ImageTextColumn), typeof(DataGridViewTextBoxColumn), typeof(DataGridViewTextBoxColumn) },
                new[] { grid.Columns[0].GetType(), grid.Columns[1].GetType(), grid.Columns[2].GetType(), grid.Columns[3].GetType(), grid.Columns[4].GetType() });
            Assert.Equal("预测值", grid.Columns[2].HeaderText);
            Assert.Equal(220, grid.Columns[2].Width);
            Assert.False(grid.Columns[4].Visible);
            Assert.True(grid.Columns[0].ReadOnly);

            // A second call replaces the columns (the play-name grid is rebuilt on each play type).
            grid.LoadInitialization(new List<int> { 1 }, new List<string> { "系统公告" }, new List<int> { 100 }, new List<bool> { true }, new List<bool> { true });
            // A count of 1 and not 6 shows that the earlier columns were cleared rather than
            // appended to.
            Assert.Equal(1, grid.ColumnCount);
            Assert.Equal("系统公告", grid.Columns[0].HeaderText);
        }

        /// <summary>
        /// Column 2 is 220 pixels wide, so x = 210 falls in its last 10 pixels, where the button
        /// is, and x = 20 falls on the text.
        /// </summary>
        [Theory]
        [InlineData(210, 1)] // on the button at the right end of the 220-pixel cell
        [InlineData(20, 0)]  // on the text
        public void ButtonClickOnlyForTheButtonArea(int pX, int pExpected)
        {
            ClickGrid grid = PlanGrid();
            // Virtual mode lets RowCount create rows without a data source, and turning off the
            // new-row line keeps row index 3 a real row.
            grid.VirtualMode = true;
            grid.AllowUserToAddRows = false;
            grid.RowCount = 5;
            List<int> rows = new List<int>();
            ((ImageTextColumn)grid.Columns[2]).ButtonClick += (s, e) => rows.Add(e.RowIndex);

            grid.ClickCell(2, 3, pX);
            // The same x on the text column must never raise the button event, so the count stays
            // equal to pExpected.
            grid.ClickCell(1, 3, pX);

            Assert.Equal(pExpected, rows.Count);
            if (pExpected == 1) Assert.Equal(3, rows[0]);
        }

        [Fact]
        public void SelectedColorOutsideThePaletteIsAddedAndReported()
        {
            // Red is chosen before the handler is attached, so neither the baseline item count nor
            // the event list includes it.
            ColorComboBox box = new ColorComboBox { SelectedColor = Color.Red };
            int count = box.Items.Count;
            List<Color> changed = new List<Color>();
            box.ColorChanged += (s, e) => changed.Add(e.color);

            box.SelectedColor = Color.FromArgb(18, 52, 86);
            box.SelectedColor = Color.Red;

            // Only the colour from outside the palette adds an item: choosing Red again raises the
            // event but adds nothing.
            Assert.Equal(count + 1, box.Items.Count);
            // The colours are compared through ToArgb because Color equality also compares the
            // name and known-colour state, and that can differ between Color.Red and a colour read
            // back from the control.
            Assert.Equal(new[] { Color.FromArgb(18, 52, 86).ToArgb(), Color.Red.ToArgb() }, changed.ConvertAll(c => c.ToArgb()));
        }
    }
}

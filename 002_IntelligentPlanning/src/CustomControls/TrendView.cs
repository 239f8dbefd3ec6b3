/*
 * Shows, for one chosen digit position, how each loaded draw in AppInfo.FilterList hit or missed
 * every code seen at that position, in a virtual-mode grid. RefreshTrendList turns the draws into
 * text rows and matching hit flags. The grid pulls cell text from the rows in CellValueNeeded and
 * colours the code columns from the flags in CellFormatting. A null-argument call or a header
 * click rebuilds the position choices and then the rows; picking a position rebuilds only the
 * rows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace IntelligentPlanning.CustomControls
{
    /// <summary>
    /// 走势分析：已加载开奖号码（AppInfo.FilterList）某一位的走势，
    /// 开出的号码显示号码，其余显示遗漏期数
    /// </summary>
    public class TrendView : UserControl
    {
        private Panel Pnl_Top;
        private Label Lbl_Position;
        private ComboBox Cbb_Position;
        private DataGridView Tgv_TrendList;

        /// <summary>
        /// 号码列的表头（该位开出过的号码，从小到大）
        /// </summary>
        private List<string> CodeHeadList = new List<string>();
        /// <summary>
        /// 走势行，最新一期在最上面：期号、开奖号码、各号码列
        /// </summary>
        private List<string[]> TrendRowList = new List<string[]>();
        /// <summary>
        /// 各号码列是否开出，与 TrendRowList 同序
        /// </summary>
        private List<bool[]> TrendHitList = new List<bool[]>();
        /// <summary>
        /// Stays false while the newest draw has no codes, so the saved index is read again on each
        /// attempt until a list is built.
        /// </summary>
        private bool IsLoadPosition = false;

        /// <summary>
        /// Ends in a fixed "TrendView" rather than the control's Name, so every instance uses one
        /// saved position.
        /// </summary>
        private string RegConfigPath => "software\\" + AppInfo.cAppEnName + "\\DlgConfig\\" + AppInfo.cAppCnName + "\\TrendView";

        public TrendView()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.Pnl_Top = new Panel();
            this.Lbl_Position = new Label();
            this.Cbb_Position = new ComboBox();
            this.Tgv_TrendList = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.Tgv_TrendList)).BeginInit();
            this.Pnl_Top.SuspendLayout();
            this.SuspendLayout();
            // 
            // Pnl_Top
            // 
            this.Pnl_Top.Controls.Add(this.Cbb_Position);
            this.Pnl_Top.Controls.Add(this.Lbl_Position);
            this.Pnl_Top.Dock = DockStyle.Top;
            this.Pnl_Top.Name = "Pnl_Top";
            this.Pnl_Top.Size = new Size(800, 32);
            // 
            // Lbl_Position
            // 
            this.Lbl_Position.AutoSize = true;
            this.Lbl_Position.Location = new Point(5, 8);
            this.Lbl_Position.Name = "Lbl_Position";
            this.Lbl_Position.Text = "号码位置";
            // 
            // Cbb_Position
            // 
            this.Cbb_Position.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Cbb_Position.Location = new Point(70, 4);
            this.Cbb_Position.Name = "Cbb_Position";
            this.Cbb_Position.Size = new Size(90, 25);
            this.Cbb_Position.SelectedIndexChanged += new EventHandler(this.Cbb_Position_SelectedIndexChanged);
            // 
            // Tgv_TrendList
            // 
            this.Tgv_TrendList.AllowUserToAddRows = false;
            this.Tgv_TrendList.AllowUserToDeleteRows = false;
            this.Tgv_TrendList.AllowUserToResizeRows = false;
            this.Tgv_TrendList.BackgroundColor = SystemColors.Window;
            this.Tgv_TrendList.Dock = DockStyle.Fill;
            this.Tgv_TrendList.GridColor = Color.Silver;
            this.Tgv_TrendList.Name = "Tgv_TrendList";
            this.Tgv_TrendList.ReadOnly = true;
            this.Tgv_TrendList.RowHeadersVisible = false;
            this.Tgv_TrendList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Tgv_TrendList.VirtualMode = true;
            this.Tgv_TrendList.CellValueNeeded += new DataGridViewCellValueEventHandler(this.Tgv_TrendList_CellValueNeeded);
            this.Tgv_TrendList.CellFormatting += new DataGridViewCellFormattingEventHandler(this.Tgv_TrendList_CellFormatting);
            this.Tgv_TrendList.CellMouseClick += new DataGridViewCellMouseEventHandler(this.Tgv_TrendList_CellMouseClick);
            // 
            // TrendView
            // 
            this.Controls.Add(this.Tgv_TrendList);
            this.Controls.Add(this.Pnl_Top);
            this.Name = "TrendView";
            this.Size = new Size(800, 500);
            this.Pnl_Top.ResumeLayout(false);
            this.Pnl_Top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Tgv_TrendList)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 保存控件的默认值
        /// </summary>
        public void SaveControlInfoByReg()
        {
            // With no entries (SelectedIndex -1) nothing is written, so the previously saved
            // position is kept.
            if (Cbb_Position.SelectedIndex != -1)
                CommFunc.WriteRegValue(RegConfigPath, Cbb_Position.Name, Cbb_Position.SelectedIndex.ToString());
        }

        /// <summary>
        /// 刷新走势列表。没有单元格（新开奖后由主窗口调用）或点击表头时按已加载的开奖号码重新生成；
        /// 点击数据行只选中该行
        /// </summary>
        public void Tgv_TrendList_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e != null && e.RowIndex >= 0) return;
            // Positions come first because RefreshTrendList builds from
            // Cbb_Position.SelectedIndex.
            RefreshPositionList();
            RefreshTrendList();
        }

        private void Cbb_Position_SelectedIndexChanged(object sender, EventArgs e) => RefreshTrendList();

        /// <summary>
        /// 位置列表跟随最新一期号码的个数
        /// </summary>
        private void RefreshPositionList()
        {
            int codeCount = AppInfo.FilterList.Count > 0 ? AppInfo.FilterList[0].CodeList.Count : 0;
            if (codeCount == Cbb_Position.Items.Count) return;
            // The saved position is read once; later changes of the code count keep the current one.
            int index = IsLoadPosition ? Cbb_Position.SelectedIndex : CommFunc.ReadRegInt(RegConfigPath, Cbb_Position.Name, "0");
            // Detached so that Clear and the new SelectedIndex do not each rebuild the rows;
            // CellMouseClick rebuilds once afterwards.
            Cbb_Position.SelectedIndexChanged -= Cbb_Position_SelectedIndexChanged;
            Cbb_Position.Items.Clear();
            for (int i = 1; i <= codeCount; i++) Cbb_Position.Items.Add(string.Format("第{0}位", i));
            if (codeCount > 0)
            {
                // Out-of-range indexes fall back to the first position. For example, index 4 kept
                // from a five-code list becomes 0 when draws now have three codes.
                Cbb_Position.SelectedIndex = (index >= 0 && index < codeCount) ? index : 0;
                IsLoadPosition = true;
            }
            Cbb_Position.SelectedIndexChanged += Cbb_Position_SelectedIndexChanged;
        }

        private void RefreshTrendList()
        {
            int position = Cbb_Position.SelectedIndex;
            List<ConfigurationStatus.OpenData> dataList = AppInfo.FilterList;
            CodeHeadList = new List<string>();
            TrendRowList = new List<string[]>();
            TrendHitList = new List<bool[]>();
            if (position != -1)
            {
                foreach (ConfigurationStatus.OpenData d in dataList)
                    if (position < d.CodeList.Count && !CodeHeadList.Contains(d.CodeList[position])) CodeHeadList.Add(d.CodeList[position]);
                // Codes sort as integers, so "10" follows "9". A code that is not a number makes
                // Convert.ToInt32 throw.
                CodeHeadList.Sort((a, b) => Convert.ToInt32(a).CompareTo(Convert.ToInt32(b)));
                // Omission counts run from the oldest draw to the newest; the list is newest first.
                int[] missList = new int[CodeHeadList.Count];
                // Example at one position with draws, oldest to newest, of 3, 5, 3. The columns
                // are 3 and 5, and the rows read "3","1", then "1","5", then "3","1". Each hit
                // shows its code, and each miss shows the number of draws since that code last
                // hit.
                for (int i = dataList.Count - 1; i >= 0; i--)
                {
                    ConfigurationStatus.OpenData d = dataList[i];
                    // A draw too short for this position gets an empty code, matches no column and
                    // raises every omission count, but its row is still added.
                    string code = position < d.CodeList.Count ? d.CodeList[position] : "";
                    string[] row = new string[CodeHeadList.Count + 2];
                    bool[] hitRow = new bool[CodeHeadList.Count];
                    row[0] = d.Expect;
                    row[1] = d.Code;
                    for (int j = 0; j < CodeHeadList.Count; j++)
                    {
                        hitRow[j] = CodeHeadList[j] == code;
                        missList[j] = hitRow[j] ? 0 : missList[j] + 1;
                        row[j + 2] = hitRow[j] ? code : missList[j].ToString();
                    }
                    TrendRowList.Add(row);
                    TrendHitList.Add(hitRow);
                }
                // Rows were built oldest first for the counting. Reversing both lists together
                // puts the newest draw on top and keeps each flag row beside its text row.
                TrendRowList.Reverse();
                TrendHitList.Reverse();
            }
            // Zeroing RowCount before the columns change, and setting it again last, makes the
            // grid ask for values only once columns and rows agree.
            Tgv_TrendList.RowCount = 0;
            Tgv_TrendList.Columns.Clear();
            Tgv_TrendList.Columns.Add("Expect", "期号");
            Tgv_TrendList.Columns.Add("Code", "开奖号码");
            Tgv_TrendList.Columns[0].Width = 100;
            Tgv_TrendList.Columns[1].Width = 140;
            foreach (string sCode in CodeHeadList)
            {
                int index = Tgv_TrendList.Columns.Add("Code" + sCode, sCode);
                Tgv_TrendList.Columns[index].Width = 36;
            }
            foreach (DataGridViewColumn column in Tgv_TrendList.Columns) column.SortMode = DataGridViewColumnSortMode.NotSortable;
            Tgv_TrendList.RowCount = TrendRowList.Count;
        }

        private void Tgv_TrendList_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (e.RowIndex < TrendRowList.Count && e.ColumnIndex < TrendRowList[e.RowIndex].Length)
                e.Value = TrendRowList[e.RowIndex][e.ColumnIndex];
        }

        private void Tgv_TrendList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // A drawn code shows in white on red, also in a selected row; omission counts stay grey.
            if (e.ColumnIndex < 2 || e.RowIndex < 0 || e.RowIndex >= TrendRowList.Count) return;
            // Code columns start at index 2, so the flag index is shifted by two.
            bool hit = TrendHitList[e.RowIndex][e.ColumnIndex - 2];
            e.CellStyle.BackColor = hit ? AppInfo.redForeColor : AppInfo.whiteColor;
            e.CellStyle.ForeColor = hit ? AppInfo.whiteColor : Color.Gray;
            // Only hit cells keep their colours when selected; omission cells take the grid's
            // selection colours.
            if (hit)
            {
                e.CellStyle.SelectionBackColor = e.CellStyle.BackColor;
                e.CellStyle.SelectionForeColor = e.CellStyle.ForeColor;
            }
        }
    }
}

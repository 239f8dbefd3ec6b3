/*
 * A search window for formulas: the user picks a play series, play name, cycle and code count,
 * then each numbered formula is scored through the main window's CountOneFormat and the scores are
 * shown in a virtual-mode grid. Start search rebuilds FormulaViewList, sorts it by accuracy
 * descending, drops rows that fail any enabled filter line and resizes the grid, which then pulls
 * cell values from that list by row index. Apply hands the selected or chosen formula name back to
 * the main window. A static flag lets only one instance stay open, and closing saves every filter
 * line's settings.
 */
namespace IntelligentPlanning {
	using System;
	using System.Collections.Generic;
	using System.Windows.Forms;

	using IntelligentPlanning.ExDataGridView;
	using IntelligentPlanning.CustomControls;

	public partial class FrmSearchFormula : ExForm {
		#region 变量
		/// <summary>
		/// Stays true for a normal window; a second instance that closes itself in Load sets it
		/// false, so its FormClosing writes Opened = !false = true and the first window stays
		/// marked as open.
		/// </summary>
		private bool CanSetFalse = true;
		/// <summary>
		/// Holds "公式1" to "公式N" for the chosen play; it is both the candidate set for the search
		/// and the item list of Cbb_ZDYFormula.
		/// </summary>
		private List<string> FormulaNameList = new List<string>();
		/// <summary>
		/// Empty until LoadMainControl runs, so a window that closes early in Load saves no filter
		/// lines.
		/// </summary>
		private List<FormulaLine> FormulaLineList = new List<FormulaLine>();
		/// <summary>
		/// Backing data for the virtual grid: grid row i shows item i, so the grid's row count must
		/// be refreshed whenever this list is rebuilt or replaced.
		/// </summary>
		private List<ConfigurationStatus.FormulaView> FormulaViewList = new List<ConfigurationStatus.FormulaView>();
		/// <summary>
		/// Selections go type first, then play, then cycle and code count, because the play list is
		/// only filled by the type change handler and the cycle and code count lists by the play
		/// change handler.
		/// </summary>
		public FrmSearchFormula(List<string> playTypeList, string playType, string playName, string pCycle, string pCodeCount) {
			InitializeComponent();
			this.ControlList = new List<Control>() { this };
			CommFunc.SetComboBoxList(this.Cbb_Type, playTypeList);
			CommFunc.SetComboBoxSelectedIndex(this.Cbb_Type, playType);
			CommFunc.SetComboBoxSelectedIndex(this.Cbb_Play, playName);
			CommFunc.SetComboBoxSelectedIndex(this.Cbb_Cycle, pCycle);
			CommFunc.SetComboBoxSelectedIndex(this.Cbb_CodeCount, pCodeCount);
		}
		#endregion
		#region 事件
		/// <summary>
		/// Static, so it is shared by every instance of this form.
		/// </summary>
		private static bool Opened;
		/// <summary>
		/// 窗体加载事件
		/// </summary>
		private void FrmSearchFormula_Load(object sender, EventArgs e) {
			// Another instance is already open: this one closes at once without loading the grid
			// or filter lines.
			if (Opened) {
				this.CanSetFalse = !Opened;
				this.Close();
				return;
			}
			Opened = true;
			this.LoadFormulaList();
			this.LoadMainControl();
		}
		/// <summary>
		/// 加载主要控制
		/// </summary>
		private void LoadMainControl() {
			// The order here is the order in which filter conditions are collected; it does not
			// change the search result, since failing any one condition rejects a formula.
			this.FormulaLineList = new List<FormulaLine>() { this.Fl_ZQL, this.Fl_NoCount, this.Fl_MaxLZ, this.Fl_MinLZ, this.Fl_PlanCount, this.Fl_MaxLC, this.Fl_MinLC, this.Fl_CurrentLC, this.Fl_CurrentLZ, this.Fl_SYExpect };
		}
		/// <summary>
		/// 窗体关闭事件
		/// </summary>
		private void FrmSearchFormula_FormClosing(object sender, FormClosingEventArgs e) {
			Opened = !this.CanSetFalse;
			foreach (var item in this.FormulaLineList) {
				item.SaveControlInfoByReg();
			}
		}
		/// <summary>
		/// 玩法系列改变事件
		/// </summary>
		private void Cbb_Type_SelectedIndexChanged(object sender, EventArgs e) {
			var lTypeName = this.Cbb_Type.Text;
			// The type text must be a key of JHPlayTypeDic, otherwise the indexer throws.
			var lPlayNameList = AppInfo.JHPlayTypeDic[lTypeName].PlayNameList;
			CommFunc.SetComboBoxList(this.Cbb_Play, lPlayNameList);
		}
		/// <summary>
		/// 玩法名称改变事件
		/// </summary>
		private void Cbb_Play_SelectedIndexChanged(object sender, EventArgs e) {
			var lPlayType = this.Cbb_Type.Text;
			var lPlayName = this.Cbb_Play.Text;
			var lAppWindow = (JHAppWindow)Program.MainApp;
			lAppWindow.SetCycleCodeCoun(lPlayType, lPlayName, this.Cbb_Cycle, this.Cbb_CodeCount);
			this.FormulaNameList.Clear();
			// Example: a maximum of 3 gives "公式1", "公式2", "公式3"; a maximum of 0 or less leaves the
			// list empty, so a search finds nothing.
			var lMaxFormat = lAppWindow.GetMaxFormat(lPlayName);
			for (int i = 1; i <= lMaxFormat; i++) {
				var lFormulaName = string.Format("公式{0}", i);
				this.FormulaNameList.Add(lFormulaName);
			}
			CommFunc.SetComboBoxList(this.Cbb_ZDYFormula, this.FormulaNameList);
		}
		#endregion
		#region 方法
		/// <summary>
		/// 获取筛选公式集合
		/// </summary>
		/// <returns></returns>
		private List<ConfigurationStatus.ShrinkFormula> GetShrinkFormulaList() {
			// Only lines whose ShrinkSelect is set give a condition; each supplies a type (Type),
			// a comparison kind (TJ1) and a bound (TJ2).
			var lShrinkFormulaList = new List<ConfigurationStatus.ShrinkFormula>();
			foreach (var itemControl in this.FormulaLineList) {
				if (itemControl.ShrinkSelect == false) { continue; }
				var lShrinkFormula = itemControl.GetOutValue();
				lShrinkFormulaList.Add(lShrinkFormula);
			}
			return lShrinkFormulaList;
		}
		/// <summary>
		/// 筛选公式集合
		/// </summary>
		/// <param name="pShrinkFormulaList">筛选条件</param>
		/// <param name="pFormulaViewList">操作集合</param>
		private void ShrinkFormulaListMain(List<ConfigurationStatus.ShrinkFormula> pShrinkFormulaList, ref List<ConfigurationStatus.FormulaView> pFormulaViewList) {
			// With no conditions the list is returned as it is, still the same object.
			if (pShrinkFormulaList.Count == 0) { return; }
			var lFormulaViewList = new List<ConfigurationStatus.FormulaView>();
			// A formula is kept only if no condition rejects it; the new list keeps the sorted
			// order of the input.
			foreach (var itemFormula in pFormulaViewList) {
				var lCanAdd = true;
				foreach (var itemShrink in pShrinkFormulaList) {
					// "准确率", "错误数量", "最大连中", "最小连中", "计划次数", "最大连错", "最小连错", "当前连中", "当前连错", "剩余期数"
					double lFormulaValue = 0.0;
					// Picks the statistic the condition refers to; an unknown type leaves 0.0 to
					// be compared.
					switch (itemShrink.Type) {
					case ConfigurationStatus.ShrinkType.ZQL:
						lFormulaValue = itemFormula.ZQL;
						break;
					case ConfigurationStatus.ShrinkType.NoCount:
						lFormulaValue = itemFormula.NoCount;
						break;
					case ConfigurationStatus.ShrinkType.MaxLZ:
						lFormulaValue = itemFormula.MaxLZ;
						break;
					case ConfigurationStatus.ShrinkType.MinLZ:
						lFormulaValue = itemFormula.MinLZ;
						break;
					case ConfigurationStatus.ShrinkType.PlanCount:
						lFormulaValue = itemFormula.PlanCount;
						break;
					case ConfigurationStatus.ShrinkType.MaxLC:
						lFormulaValue = itemFormula.MaxLC;
						break;
					case ConfigurationStatus.ShrinkType.MinLC:
						lFormulaValue = itemFormula.MinLC;
						break;
					case ConfigurationStatus.ShrinkType.CurrentLC:
						lFormulaValue = itemFormula.CurrentLC;
						break;
					case ConfigurationStatus.ShrinkType.CurrentLZ:
						lFormulaValue = itemFormula.CurrentLZ;
						break;
					case ConfigurationStatus.ShrinkType.SYExpect:
						lFormulaValue = itemFormula.SYExpect;
						break;
					default:
						break;
					}
					// Inside the switch, continue moves on to the next condition, so only a
					// failing comparison reaches the rejection below.
					var lCompareValue = itemShrink.TJ2;
					switch (itemShrink.TJ1) {
					// DaYu keeps values at or above the bound. Example: accuracy 62.5 with bound
					// 60 passes; with bound 70, 62.5 < 70 rejects it.
					case ConfigurationStatus.ShrinkTJ1.DaYu:
						if (!(lFormulaValue < lCompareValue)) { continue; }
						break;
					// XiaoYu keeps values at or below the bound; any other comparison kind is
					// ignored.
					case ConfigurationStatus.ShrinkTJ1.XiaoYu:
						if (!(lFormulaValue > lCompareValue)) { continue; }
						break;
					default:
						continue;
					}
					lCanAdd = false;
					break;
				}
				if (lCanAdd) { lFormulaViewList.Add(itemFormula); }
			}
			// Assigned through ref, so the caller's field now points at the filtered list.
			pFormulaViewList = lFormulaViewList;
		}
		/// <summary>
		/// 加载公式集合
		/// </summary>
		private void LoadFormulaList() {
			// Any error is swallowed, which can leave the grid only partly set up.
			try {
				// 表头排序方式
				var pSortModeList = new List<int>() {
					1,1,1,1,1,1,1,1,1,1,1
				};
				// 表头标题
				var pHeadTextList = new List<string>() {
					"公式名称", "计划次数", "准确率", "错误数量", "最大连中", "最小连中", "当前连中", "最大连错", "最小连错", "当前连错", "剩余期数"
				};
				// 表头宽度
				var pHeadWidthList = new List<int>() {
					10, 75, 75, 75, 75, 75, 75, 75, 75, 75, 75
				};
				// 选中属性集合
				var pCheckedList = new List<bool>() {
					true, true, true, true, true, true, true, true, true, true, true
				};
				// 可见属性集合
				var pHeadVisibleList = new List<bool>() {
					true, true, true, true, true, true, true, true, true, true, true
				};
				// All five lists have 11 entries, one per column 0 to 10 read in CellValueNeeded.
				this.Egv_FormulaList.LoadInitialization(pSortModeList, pHeadTextList, pHeadWidthList, pCheckedList, pHeadVisibleList, null);
				// In virtual mode the grid keeps no values of its own and asks for each visible
				// cell through CellValueNeeded.
				this.Egv_FormulaList.VirtualMode = true;
				this.Egv_FormulaList.MultiSelect = false;// 单选
				CommFunc.SetExpandGirdViewFormat(this.Egv_FormulaList, 9);// 设置DataGrid样式
				this.Egv_FormulaList.CellValueNeeded += new DataGridViewCellValueEventHandler(this.Egv_FormulaList_CellValueNeeded);
				for (int i = 0; i < this.Egv_FormulaList.ColumnCount; i++) {
					this.Egv_FormulaList.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
				}
				// The name column takes the width left over by the ten 75-pixel columns.
				this.Egv_FormulaList.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			} catch {
				// 屏蔽错误
			}
		}
		/// <summary>
		/// 公式集合单元格等待输入事件
		/// </summary>
		private void Egv_FormulaList_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e) {
			// Guards cover the window before any search, when grid or list is empty.
			if (this.Egv_FormulaList.RowCount == 0) { return; }
			if (this.FormulaViewList.Count == 0) { return; }
			var lRow = this.Egv_FormulaList.Rows[e.RowIndex];
			var lCell = lRow.Cells[e.ColumnIndex];
			// Relies on the grid's row count not exceeding FormulaViewList.Count, which
			// RefreshFormulaList keeps after each search.
			var lFormula = this.FormulaViewList[e.RowIndex];
			if (e.ColumnIndex == 0) { e.Value = lFormula.Name; return; }
			// 计划次数
			if (e.ColumnIndex == 1) { e.Value = lFormula.PlanCount; return; }
			// 准确率
			if (e.ColumnIndex == 2) {
				// Accuracy is formatted by TwoDouble and shown with a percent sign.
				e.Value = CommFunc.TwoDouble(lFormula.ZQL, true) + "%";
				return;
			}
			// 错误数量
			if (e.ColumnIndex == 3) { e.Value = lFormula.NoCount; return; }
			// 最大连中
			if (e.ColumnIndex == 4) { e.Value = lFormula.MaxLZ; return; }
			// 最小连中
			if (e.ColumnIndex == 5) { e.Value = lFormula.MinLZ; return; }
			// 当前连中
			if (e.ColumnIndex == 6) { e.Value = lFormula.CurrentLZ; return; }
			// 最大连错
			if (e.ColumnIndex == 7) { e.Value = lFormula.MaxLC; return; }
			// 最小连错
			if (e.ColumnIndex == 8) { e.Value = lFormula.MinLC; return; }
			// 当前连错
			if (e.ColumnIndex == 9) { e.Value = lFormula.CurrentLC; return; }
			// 剩余期数
			if (e.ColumnIndex == 10) { e.Value = lFormula.SYExpect; return; }
		}
		/// <summary>
		/// 获取公式集合
		/// </summary>
		/// <returns>返回公式对象</returns>
		private ConfigurationStatus.FormulaView GetFormula() {
			ConfigurationStatus.FormulaView lFormula = null;
			// Returns null when there are no rows or no selected row; with MultiSelect off, the
			// first selected row is the only one.
			if (this.Egv_FormulaList.Rows.Count == 0) { return lFormula; }
			if (this.Egv_FormulaList.SelectedRows.Count == 0) { return lFormula; }
			var lRowIndex = this.Egv_FormulaList.SelectedRows[0].Index;
			lFormula = this.FormulaViewList[lRowIndex];
			return lFormula;
		}
		/// <summary>
		/// 刷新公式集合控件
		/// </summary>
		private void RefreshFormulaList() {
			// Passes the current list length so the grid's rows match the list that
			// CellValueNeeded reads.
			CommFunc.RefreshDataGridView(this.Egv_FormulaList, this.FormulaViewList.Count);
		}
		/// <summary>
		/// 应用事件
		/// </summary>
		private void Btn_Apply_Click(object sender, EventArgs e) {
			// Does nothing when no row is selected.
			var lFormula = this.GetFormula();
			if (lFormula == null) { return; }
			this.ApplyFormulaMain(lFormula.Name);
		}
		/// <summary>
		/// 应用自选公式查看命中率
		/// </summary>
		private void Btn_ZDYMZL_Click(object sender, EventArgs e) {
			// Reads the combo boxes now; cycle and code count must hold integer text or
			// Convert.ToInt32 throws.
			var lPlanCount = this.GetPlanCountInfo();
			var lFormulaViewStr = this.Cbb_ZDYFormula.Text;
			var lFormulaResult = ((JHAppWindow)Program.MainApp).CountOneFormat(lPlanCount.PlayType, lPlanCount.PlayName, lFormulaViewStr, lPlanCount, null);
			// A null result from CountOneFormat shows no message.
			if (lFormulaResult != null) {
				var lPlanInfoInfo = string.Format("计划信息：【{0}】【{1}】{2}码{3}期 计划", AppInfo.Current.Lottery.Name, lPlanCount.PlayName, lPlanCount.CodeCount, lPlanCount.Cycle);
				var lPlanStatus = string.Format("计划状态：准确率{0}%，计划周期{1}个，错误数量{2}个，当前连中{3}个，最大连中{4}个，最小连中{5}个，当前连错{6}个，最大连错{7}个，最小连错{8}个，剩余期数{9}期",
					lFormulaResult.ZQL, lFormulaResult.PlanCellList.Count, lFormulaResult.NoCount, lFormulaResult.CurrentLZ, lFormulaResult.MaxLZ, lFormulaResult.MinLZ, lFormulaResult.CurrentLC, lFormulaResult.MaxLC, lFormulaResult.MinLC, lFormulaResult.SYExpect);
				var lMessage = lPlanInfoInfo + "\r\n" + lPlanStatus;
				CommFunc.PublicMessageAll(lMessage, false, MessageBoxIcon.Asterisk);
			}
		}
		/// <summary>
		/// 应用自选公式
		/// </summary>
		private void Btn_ZDYApply_Click(object sender, EventArgs e) {
			var lFormulaStr = this.Cbb_ZDYFormula.Text;
			// An empty text means no formula was picked, so nothing is applied.
			if (lFormulaStr == "") { return; }
			this.ApplyFormulaMain(lFormulaStr);
		}
		/// <summary>
		/// 应用公式主程
		/// </summary>
		/// <param name="pFormula">选择公式</param>
		private void ApplyFormulaMain(string pFormula) {
			// Uses the combo values at click time, which may differ from those used by the last
			// search.
			var lPlayType = this.Cbb_Type.Text;
			var lPlayName = this.Cbb_Play.Text;
			var lCycle = this.Cbb_Cycle.Text;
			var lCodeCount = this.Cbb_CodeCount.Text;
			// 应用公式
			((JHAppWindow)Program.MainApp).ApplyFormula(lPlayType, lPlayName, pFormula, lCycle, lCodeCount);
			CommFunc.PublicMessageAll("应用【" + pFormula + "】成功！", false, MessageBoxIcon.Asterisk);
		}
		/// <summary>
		/// 开始搜索事件
		/// </summary>
		private void Btn_Strat_Click(object sender, EventArgs e) {
			// Order matters: the rebuild sorts first, filtering then keeps that order, and only
			// then is the grid resized to the final count.
			this.SearchFormulaMain();
			var lShrinkFormulaList = this.GetShrinkFormulaList();// 获取筛选公式
			this.ShrinkFormulaListMain(lShrinkFormulaList, ref this.FormulaViewList);// 筛选公式
			this.RefreshFormulaList();
		}
		/// <summary>
		/// 搜索符合条件的公式主程
		/// </summary>
		private void SearchFormulaMain() {
			// Cleared in place; the filter step may then replace the list with a new one.
			this.FormulaViewList.Clear();
			var lPlanCount = this.GetPlanCountInfo();
			foreach (var itemFormula in this.FormulaNameList) {
				// 验证计划方案
				var lFormulaResult = ((JHAppWindow)Program.MainApp).CountOneFormat(lPlanCount.PlayType, lPlanCount.PlayName, itemFormula, lPlanCount, null);
				if (lFormulaResult != null) {
					var lFormulaView = new ConfigurationStatus.FormulaView();
					lFormulaView.Name = itemFormula;
					// The plan count is the number of plan cells the evaluation produced.
					lFormulaView.PlanCount = lFormulaResult.PlanCellList.Count;
					lFormulaView.ZQL = lFormulaResult.ZQL;
					lFormulaView.MaxLC = lFormulaResult.MaxLC;
					lFormulaView.MaxLZ = lFormulaResult.MaxLZ;
					lFormulaView.NoCount = lFormulaResult.NoCount;
					lFormulaView.CurrentLC = lFormulaResult.CurrentLC;
					lFormulaView.CurrentLZ = lFormulaResult.CurrentLZ;
					lFormulaView.MinLC = lFormulaResult.MinLC;
					lFormulaView.MinLZ = lFormulaResult.MinLZ;
					lFormulaView.SYExpect = lFormulaResult.SYExpect;
					this.FormulaViewList.Add(lFormulaView);
				}
			}
			this.SortFormulaViewList(this.FormulaViewList);// 准确率降序
		}
		/// <summary>
		/// 对公式集合排序
		/// </summary>
		private void SortFormulaViewList(List<ConfigurationStatus.FormulaView> pFormulaViewList) {
			if (pFormulaViewList.Count == 0) { return; }
			// Comparing the second item to the first gives descending accuracy, e.g. 70 before 55;
			// List.Sort is not stable, so equal accuracies can come out in any order.
			pFormulaViewList.Sort(delegate(ConfigurationStatus.FormulaView pFormula1, ConfigurationStatus.FormulaView pFormula2) {
				var lFormula1ZQL = pFormula1.ZQL;
				var lFormula2ZQL = pFormula2.ZQL;
				return lFormula2ZQL.CompareTo(lFormula1ZQL);
			});
		}
		/// <summary>
		/// 获取自动搜索中玩法设置
		/// </summary>
		private ConfigurationStatus.PlayCount GetPlanCountInfo() {
			var lPlanCount = new ConfigurationStatus.PlayCount();
			var lTypeName = this.Cbb_Type.Text;
			var lPlayName = this.Cbb_Play.Text;
			// Both the type and the play name must be keys in the dictionaries, otherwise the
			// lookup throws.
			var lPlay = AppInfo.JHPlayTypeDic[lTypeName].PlayDic[lPlayName];
			var lPlanCountInfo = lPlay.CountInfo;
			// Cycle and code count come from the combo boxes, while start period, selected formula
			// and QQSend are copied from the play's stored CountInfo.
			lPlanCount.Cycle = Convert.ToInt32(this.Cbb_Cycle.Text);
			lPlanCount.CodeCount = Convert.ToInt32(this.Cbb_CodeCount.Text);
			lPlanCount.StartExpect = lPlanCountInfo.StartExpect;
			lPlanCount.SelectFormula = lPlanCountInfo.SelectFormula;
			lPlanCount.PlayType = lTypeName;
			lPlanCount.PlayName = lPlayName;
			lPlanCount.QQSend = lPlanCountInfo.QQSend;
			return lPlanCount;
		}
		/// <summary>
		/// 关闭按钮事件
		/// </summary>
		private void Btn_Close_Click(object sender, EventArgs e) {
			// Closing runs FormClosing, which clears the open flag and saves each filter line.
			this.Close();
		}
		#endregion
	}
}

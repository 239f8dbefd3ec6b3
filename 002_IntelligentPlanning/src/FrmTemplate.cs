/*
 * A template review screen that requires a sign-in when it loads, sets up a virtual-mode grid and
 * fills the software-name lookup from web data. The search button fetches every template for the
 * account's AppName into TemplateList, and SearchMain sorts that list by UserID, filters it by
 * audit state and an optional user-name pattern into TemplateViewList, and then refreshes the
 * grid. The grid holds no values of its own: CellValueNeeded reads TemplateViewList by row index,
 * so that list must stay in step with the grid's row count. The audit and delete buttons map
 * selected rows through TemplateViewList, write through SQLData, and then run the search again.
 */
using HttpLibrary;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace IntelligentPlanning
{
    public partial class FrmTemplate : ExForm
    {
        /// <summary>
        /// TemplateList holds every fetched template, while TemplateViewList holds the filtered
        /// subset whose positions match grid row indexes.
        /// </summary>
        private List<ConfigurationStatus.Template> TemplateList = new List<ConfigurationStatus.Template>();
        private List<ConfigurationStatus.Template> TemplateViewList = new List<ConfigurationStatus.Template>();

        /// <summary>
        /// Keyed by software display name (the text after '-'), with the code before '-' as the
        /// value.
        /// </summary>
        private Dictionary<string, string> AppNameDic = new Dictionary<string, string>();

        public FrmTemplate()
        {
            InitializeComponent();
            ControlList = new List<Control>() { this, Txt_UserID };
            SpecialControlList = new List<Control>() { Cbb_AuditState };
            CheckBoxList = new List<CheckBox>() { Ckb_UserID };
            // Each form instance starts with a fresh account, so sign-in is required every time
            // the form opens. The settings read from Configuration.xml (the server address) carry over.
            AppInfo.Account = new ConfigurationStatus.SCAccountData() { Configuration = AppInfo.Account.Configuration };
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmTemplate_Load(object sender, EventArgs e)
        {
            // If sign-in fails, the form closes before _RunEvent is set, so none of the filter
            // handlers ever run.
            bool webLogin = WebLoginMain();
            if (!webLogin)
            {
                Close(); return;
            }
            Text = "模板审核【" + AppInfo.Account.ID + "】";

            // This handler fetches no templates, so the grid stays empty until the search button
            // is used.
            LoadTemplateList();            
            LoadAppNameDic();
            // Set last so that the filter-change handlers do nothing while the form is still being
            // set up.
            _RunEvent = true;
        }

        /// <summary>
        /// An account already marked as signed in is switched to signed out, and the method returns
        /// false. Otherwise the login dialog is shown, and only an OK result marks the account as
        /// signed in and returns true.
        /// </summary>
        public bool WebLoginMain()
        {
            if (AppInfo.Account.LoginStatus == true)
            {
                AppInfo.Account.LoginStatus = false;
            }
            else
            {
                FrmDLUserLogin frm = new FrmDLUserLogin(AppInfo.Account);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    AppInfo.Account.LoginStatus = true;
                }
            }
            return AppInfo.Account.LoginStatus;
        }

        //--------------------------------------------------------------------------------------------------

        private void LoadTemplateList()
        {
            List<int> width = new List<int> { 1, 1, 1, 1, 1, 1, 1, 1, 1 };
            List<string> hdr_txt = new List<string> { "软件名称", "账号名称", "模板名称", "审核状态", "个性签名", "进行中", "中", "挂", "备注" };
            // The narrow last column is widened by the Fill mode set below.
            List<int> hdr_wid = new List<int> { 110, 150, 150, 80, 80, 80, 80, 80, 10 };
            List<bool> vsb = new List<bool> { true, true, true, true, true, true, true, true, true };
            List<bool> read = new List<bool> { true, true, true, true, true, true, true, true, true };
            Egv_TemplateList.LoadInitialization(width, hdr_txt, hdr_wid, vsb, read, null);

            // Overrides the designer's single selection so that audit and delete can act on
            // several rows at once.
            Egv_TemplateList.MultiSelect = true;
            Egv_TemplateList.VirtualMode = true;
            CommFunc.SetExpandGirdViewFormat(Egv_TemplateList, 9);
            Egv_TemplateList.Columns[Egv_TemplateList.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            // Attached here because LoadTemplateList runs once, from Load. A second call would
            // attach the handler twice.
            Egv_TemplateList.CellValueNeeded += new DataGridViewCellValueEventHandler(Egv_TemplateList_CellValueNeeded);

            // Sorting is turned off because rows are drawn from TemplateViewList by index;
            // ordering comes only from SortTemplateList.
            for (int Dc = 0; Dc < Egv_TemplateList.ColumnCount; Dc++)
            {
                Egv_TemplateList.Columns[Dc].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        private void Egv_TemplateList_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                // Skips rows while there is nothing to show. Any index error from a list and grid
                // that are out of step is swallowed by the empty catch.
                if ((Egv_TemplateList.RowCount == 0) || (TemplateViewList.Count == 0))
                {
                    return;
                }
                ConfigurationStatus.Template info = TemplateViewList[e.RowIndex];
                DataGridViewCell cell = Egv_TemplateList.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // The column order here must match hdr_txt in LoadTemplateList. Column 0 turns the
                // stored code back into a display name.
                if (e.ColumnIndex == 0) e.Value = GetAppName(info.AppName);
                else if (e.ColumnIndex == 1) e.Value = info.UserID;
                else if (e.ColumnIndex == 2) e.Value = info.Name;
                else if (e.ColumnIndex == 3) e.Value = info.Audit;
                else if (e.ColumnIndex == 4) e.Value = info.Sign;
                else if (e.ColumnIndex == 5) e.Value = info.Run;
                else if (e.ColumnIndex == 6) e.Value = info.Yes;
                else if (e.ColumnIndex == 7) e.Value = info.No;
                else if (e.ColumnIndex == 8) e.Value = info.Remark;
                // Rows with IsAuditRun are drawn in red. Setting SelectionForeColor as well keeps
                // the colour when the row is selected.
                Color foreC = info.IsAuditRun ? AppInfo.redForeColor : AppInfo.blackColor;
                cell.Style.ForeColor = cell.Style.SelectionForeColor = foreC;
            }
            catch { }
        }

        private void RefreshTemplateList()
        {
            // Uses the filtered count, because grid rows map one to one onto TemplateViewList.
            CommFunc.RefreshDataGridView(Egv_TemplateList, TemplateViewList.Count);
        }

        //--------------------------------------------------------------------------------------------------

        private void FilterTemplateList()
        {
            List<ConfigurationStatus.Template> infoList = new List<ConfigurationStatus.Template>();
            string UserID = Txt_UserID.Text;
            // Wrapping the text in '*' makes the VB-style match hit anywhere in the UserID. For
            // example, typing "ab" gives "*ab*", which matches "xaby". Empty text gives "**",
            // which matches every UserID.
            string likeStr = "*" + UserID + "*";
            bool AcID = Ckb_UserID.Checked;
            string editState = Cbb_AuditState.Text;

            foreach (ConfigurationStatus.Template info in TemplateList)
            {
                // "全部" turns off the state filter. Any other choice keeps templates whose Audit
                // text contains the chosen state.
                if ((editState != "全部") && !info.Audit.Contains(editState)) continue;
                if (AcID && (likeStr != "") && (!(CommFunc.VBLike(info.UserID, likeStr)))) continue;
                infoList.Add(info);
            }
            // A new list is assigned rather than the old one being changed.
            TemplateViewList = infoList;
        }

        private void SortTemplateList()
        {
            // Sorts TemplateList in place by UserID with string.Compare, which uses the current
            // culture. Filtering runs afterwards, so the view keeps this order.
            TemplateList.Sort(delegate (ConfigurationStatus.Template info1, ConfigurationStatus.Template info2)
            {
                string MixedStr1 = info1.UserID;
                string MixedStr2 = info2.UserID;

                int result = string.Compare(MixedStr1, MixedStr2);
                return result;
            });
        }

        /// <summary>
        /// Returns the template for the first selected row, or null when the grid is empty or
        /// nothing is selected.
        /// </summary>
        private ConfigurationStatus.Template GetTemplate(string pName = "")
        {
            ConfigurationStatus.Template info = null;
            if ((Egv_TemplateList.Rows.Count != 0) && (Egv_TemplateList.SelectedRows.Count != 0))
            {
                int rowIndex = Egv_TemplateList.SelectedRows[0].Index;
                info = TemplateViewList[rowIndex];
            }                
            return info;
        }
        //--------------------------------------------------------------------------------------------------

        private void LoadAppNameDic()
        {
            // Each line of the reply is split at ':' and only the part after it is used. That part
            // is a comma list of code-name pairs joined by '-'. For example, "x:01-Foo,02-Bar"
            // gives AppNameDic["Foo"]="01" and AppNameDic["Bar"]="02".
            string WebData = HttpHelper.GetWebData("TypeName", "");
            List<string> AppTypeList = CommFunc.SplitString(WebData, "\r\n");
            List<string> typeNameList = new List<string>();
            AppNameDic.Clear();
            foreach (string WebTypeName in AppTypeList)
            {
                List<string> typeNameList1 = CommFunc.SplitString(WebTypeName.Split(':')[1], ",");
                foreach (string typeName in typeNameList1)
                {
                    string[] arr = typeName.Split('-');
                    // A later entry with the same name overwrites an earlier one.
                    AppNameDic[arr[1]] = arr[0];
                    // Only names whose code equals the account's AppName are offered in the
                    // software combo box.
                    if (arr[0] == AppInfo.Account.AppName)
                    {
                        typeNameList.Add(arr[1]);
                    }
                }
            }
            CommFunc.SetComboBoxList(Cbb_AppName, typeNameList);
            if (Cbb_AppName.Items.Count > 0)
            {
                Cbb_AppName.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Reverse lookup by value that scans every key, so the last matching name wins. It returns
        /// "" when the code is unknown.
        /// </summary>
        private string GetAppName(string pValue)
        {
            string value = "";
            foreach (string appName in AppNameDic.Keys)
            {
                if (AppNameDic[appName] == pValue)
                {
                    value = appName;
                }                    
            }
            return value;
        }
               

        //--------------------------------------------------------------------------------------------------

        private void Ckb_UserID_CheckedChanged(object sender, EventArgs e)
        {
            // Filter changes only re-filter the TemplateList already fetched. They neither re-sort
            // nor query the database.
            if (_RunEvent) SearchMain(false, true);
        }

        private void Txt_UserID_TextChanged(object sender, EventArgs e)
        {
            // Typing changes the result only while the user-name toggle is on.
            if (_RunEvent && Ckb_UserID.Checked) SearchMain(false, true);
        }

        private void Cbb_AuditState_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_RunEvent) SearchMain(false, true);
        }

        //--------------------------------------------------------------------------------------------------

        private void Btn_AuditYes_Click(object sender, EventArgs e)
        {
            if (!CommFunc.AgreeMessage("是否审核通过选择的模板？", false, MessageBoxIcon.Information)) return;

            // Each selected row index is mapped into TemplateViewList. Only templates whose state
            // actually changes are modified in place and written back.
            foreach (DataGridViewRow row in Egv_TemplateList.SelectedRows)
            {
                int rowIndex = row.Index;
                ConfigurationStatus.Template info = TemplateViewList[rowIndex];
                if (info.Audit != "审核通过")
                {
                    info.Audit = "审核通过";
                    SQLData.UpdataTemplateRow(info.UserID, info);
                }
            }

            // Fetches again from the database so that the grid shows the stored states.
            Btn_Search_Click(null, null);
        }

        private void Btn_AuditNo_Click(object sender, EventArgs e)
        {
            if (!CommFunc.AgreeMessage("是否审核不通过选择的模板？", false, MessageBoxIcon.Information)) return;

            foreach (DataGridViewRow row in Egv_TemplateList.SelectedRows)
            {
                int rowIndex = row.Index;
                ConfigurationStatus.Template info = TemplateViewList[rowIndex];
                if (info.Audit != "审核未过")
                {
                    info.Audit = "审核未过";
                    SQLData.UpdataTemplateRow(info.UserID, info);
                }
            }

            Btn_Search_Click(null, null);
        }

        private void Btn_DeleteTemplate_Click(object sender, EventArgs e)
        {
            // Used only to make sure at least one row is selected before the full selection is
            // gathered below.
            ConfigurationStatus.Template Template = GetTemplate();
            if (Template == null) return;
            List<ConfigurationStatus.Template> deleteList = new List<ConfigurationStatus.Template>();
            // Scans every row and collects the selected ones, in grid order, for the confirmation
            // text and the deletion.
            foreach (DataGridViewRow row in Egv_TemplateList.Rows) if (row.Selected) deleteList.Add(TemplateViewList[row.Index]);

            string msg = "是否删除模板【" + string.Join("、", deleteList.ConvertAll(info => info.Name).ToArray()) + "】？";
            bool rt = CommFunc.AgreeMessage(msg, false, MessageBoxIcon.Information);
            if (rt == false) return;

            bool deleted = true;
            // The delete call comes before "&& deleted", so every template is still attempted
            // after a failure, and a single failure leaves deleted false.
            foreach (ConfigurationStatus.Template info in deleteList) deleted = SQLData.DeleteTemplateRow(info) && deleted;
            if (deleted)
            {
                CommFunc.PublicMessageAll("删除成功！", false, MessageBoxIcon.Information);
                // The list is refreshed only on full success. After a failure the grid keeps its
                // old rows, even though some of them may already be gone.
                Btn_Search_Click(null, null);
            }
            else
            {
                CommFunc.PublicMessageAll("删除失败！", false, MessageBoxIcon.Information);
            }
        }


        private void Btn_Search_Click(object sender, EventArgs e)
        {
            // Disabled while fetching so that repeat clicks are ignored. It is re-enabled after
            // the catch, so it comes back even when the fetch throws.
            Btn_Search.Enabled = false;
            try
            {
                TemplateList = SQLData.GetAllTemplateList(AppInfo.Account.AppName);
                SearchMain(true, true);
            }
            catch (Exception E)
            {
                CommFunc.PublicMessageAll(E.ToString(), false, MessageBoxIcon.Information);
            }
            Btn_Search.Enabled = true;
        }

        /// <summary>
        /// pIsSort orders TemplateList and pIsFilte rebuilds TemplateViewList. The grid is
        /// refreshed either way.
        /// </summary>
        private void SearchMain(bool pIsSort, bool pIsFilte)
        {
            if (pIsSort) SortTemplateList();
            if (pIsFilte) FilterTemplateList();
            RefreshTemplateList();
        }
    }
}

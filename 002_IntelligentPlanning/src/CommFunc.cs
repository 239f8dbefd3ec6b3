/*
 * Shared WinForms helpers: message and input dialogs, saving control values to the current user's
 * registry, control and grid styling, file and path utilities, process, web and sound launching,
 * startup and update checks, and fetching text and images from the data server. SaveFormUseingInfo
 * and SetFormUseingInfo share the value formats of GetControlValue and SetControlValue, so a value
 * written by one can be read back by the other. GetServerText feeds GetNotice and
 * LoadGGConfiguration, and the latter hands the parsed lines to GetWebImageList. CheckUpdateAppl
 * and UpdateApp both build their addresses from AppUpdateUrl.
 */
using HttpLibrary;
using IntelligentPlanning.CustomControls;
using IntelligentPlanning.ExDataGridView;
using IntelligentPlanning.WorkThread;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Media;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace IntelligentPlanning
{
    /// <summary>
    /// 公共方法：提示框、注册表保存控件、控件样式、文件路径、网络和更新
    /// </summary>
    public static partial class CommFunc
    {
        #region 提示

        /// <summary>
        /// Built on every read, so dialogs pick up the current AppInfo.cAppCnName. Each dialog here
        /// falls back to it when given an empty title.
        /// </summary>
        private static string DefaultTitle => "【" + AppInfo.cAppCnName + "】计划软件";

        /// <summary>
        /// 通用提示，pIsAutoColse时3秒后自动关闭
        /// </summary>
        public static void PublicMessageAll(string xHintStr, bool pIsAutoColse = true, MessageBoxIcon pIcon = MessageBoxIcon.None, string xTitleId = "")
        {
            // The dialog is modal and blocks the caller until it is closed or, when auto-closing,
            // until the 3-second timer fires. The using block disposes it afterwards.
            if (xTitleId == "")
                xTitleId = DefaultTitle;
            using (FrmHint f = new FrmHint(xHintStr, xTitleId, pIcon, pIsAutoColse))
                f.ShowDialog();
        }

        public static void PublicMessage(string pHint, MessageBoxIcon pIcon, string pTitle)
        {
            MessageBox.Show(pHint, pTitle == "" ? DefaultTitle : pTitle, MessageBoxButtons.OK, pIcon);
        }

        /// <summary>
        /// 是/否确认，选"是"返回true；pIsDefaultNo时默认按钮为"否"
        /// </summary>
        public static bool AgreeMessage(string pQuestion, bool pIsDefaultNo, MessageBoxIcon pIcon, string pTitle = "")
        {
            // In a Yes/No box Button2 is "No", so pIsDefaultNo makes Enter answer No.
            return MessageBox.Show(pQuestion, pTitle == "" ? DefaultTitle : pTitle, MessageBoxButtons.YesNo, pIcon,
                pIsDefaultNo ? MessageBoxDefaultButton.Button2 : MessageBoxDefaultButton.Button1) == DialogResult.Yes;
        }

        /// <summary>
        /// 输入框，取消时返回""；pIsPassword时输入显示为*
        /// </summary>
        public static string InputBox(string pPrompt, string pTitle, string pDefault, bool pIsPassword)
        {
            // The whole dialog is built in code and disposed with its child controls. Enter maps
            // to OK and Esc to Cancel through AcceptButton and CancelButton. Cancel and an empty
            // entry both return "".
            using (Form f = new Form())
            {
                f.Text = pTitle == "" ? DefaultTitle : pTitle;
                f.Font = new Font("微软雅黑", 9F);
                f.FormBorderStyle = FormBorderStyle.FixedDialog;
                f.StartPosition = FormStartPosition.CenterScreen;
                f.MinimizeBox = f.MaximizeBox = false;
                f.ClientSize = new Size(320, 110);
                Label lbl = new Label { Text = pPrompt, Location = new Point(12, 12), AutoSize = true };
                TextBox txt = new TextBox { Text = pDefault, Location = new Point(12, 40), Width = 296, UseSystemPasswordChar = pIsPassword };
                Button ok = new Button { Text = "确定", DialogResult = DialogResult.OK, Location = new Point(152, 74) };
                Button cancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Location = new Point(233, 74) };
                f.Controls.AddRange(new Control[] { lbl, txt, ok, cancel });
                f.AcceptButton = ok;
                f.CancelButton = cancel;
                return f.ShowDialog() == DialogResult.OK ? txt.Text : "";
            }
        }

        /// <summary>
        /// 提示窗口：文字、图标、确定按钮，可定时自动关闭
        /// </summary>
        private class FrmHint : Form
        {
            /// <summary>
            /// Created only for auto-closing hints; otherwise it stays null, which is why Dispose
            /// uses ?. on it.
            /// </summary>
            private System.Windows.Forms.Timer closeTimer;

            public FrmHint(string pText, string pTitle, MessageBoxIcon pIcon, bool pIsAutoClose)
            {
                Text = pTitle;
                Font = new Font("微软雅黑", 9F);
                FormBorderStyle = FormBorderStyle.FixedDialog;
                StartPosition = FormStartPosition.CenterScreen;
                MinimizeBox = MaximizeBox = false;
                ShowInTaskbar = false;
                TopMost = true;
                AutoSize = true;
                AutoSizeMode = AutoSizeMode.GrowAndShrink;
                Padding = new Padding(12);
                int left = 12;
                // Other icon values map to no picture. Asterisk, Exclamation and Hand share enum
                // values with Information, Warning and Error, so they get those icons.
                Icon icon = GetIcon(pIcon);
                if (icon != null)
                {
                    Controls.Add(new PictureBox { Image = icon.ToBitmap(), Size = new Size(32, 32), Location = new Point(12, 12) });
                    // Shifts the text to the right of the 32-pixel icon.
                    left = 56;
                }
                Label lbl = new Label { Text = pText, AutoSize = true, MaximumSize = new Size(400, 0), Location = new Point(left, 18) };
                Controls.Add(lbl);
                Button ok = new Button { Text = "确定", DialogResult = DialogResult.OK };
                // The button's right edge lines up with the label's right edge, but the button is
                // never left of x=120. It sits 28 pixels below the label or below the icon height,
                // whichever is taller. Example: a label 300 wide at left 56 with the default
                // 75-wide button gives x = 281.
                ok.Location = new Point(Math.Max(left + lbl.PreferredSize.Width - ok.Width, 120), Math.Max(lbl.PreferredSize.Height, 32) + 28);
                Controls.Add(ok);
                // Both Enter and Esc close the hint through the single OK button.
                AcceptButton = CancelButton = ok;
                if (pIsAutoClose)
                {
                    closeTimer = new System.Windows.Forms.Timer { Interval = 3000 };
                    // Stopped first so the tick cannot fire again while the form closes.
                    closeTimer.Tick += (s, e) => { closeTimer.Stop(); Close(); };
                    // Starting on Shown counts the 3 seconds from when the hint appears, not from
                    // construction.
                    Shown += (s, e) => closeTimer.Start();
                }
            }

            private static Icon GetIcon(MessageBoxIcon pIcon)
            {
                switch (pIcon)
                {
                    case MessageBoxIcon.Information: return SystemIcons.Information;
                    case MessageBoxIcon.Warning: return SystemIcons.Warning;
                    case MessageBoxIcon.Error: return SystemIcons.Error;
                    case MessageBoxIcon.Question: return SystemIcons.Question;
                    default: return null;
                }
            }

            protected override void Dispose(bool disposing)
            {
                if (disposing) closeTimer?.Dispose();
                base.Dispose(disposing);
            }
        }

        #endregion

        #region 注册表

        // 注册表项都在当前用户下，pRegPath如 software\<英文名>\DlgConfig\<中文名>
        public static void WriteRegValue(string pRegPath, string pName, string pValue)
        {
            // CreateSubKey opens the key for writing and creates any missing part of the path; the
            // value is stored as a string.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(pRegPath))
                key.SetValue(pName, pValue);
        }

        public static string ReadRegString(string pRegPath, string pName, string pDefault)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(pRegPath))
            {
                // A missing key makes key null, giving pDefault. Any stored value type is returned
                // through ToString.
                object value = key?.GetValue(pName);
                return value == null ? pDefault : value.ToString();
            }
        }

        public static bool ReadRegBoolean(string pRegPath, string pName, string pDefault)
        {
            bool result;
            // Unlike the int reader, bool.TryParse accepts only "True" or "False" in any case.
            // Otherwise pDefault itself is converted, so pDefault must be a valid boolean text or
            // Convert.ToBoolean throws. Example: stored "yes" with default "False" gives false.
            if (bool.TryParse(ReadRegString(pRegPath, pName, pDefault), out result)) return result;
            return Convert.ToBoolean(pDefault);
        }

        public static int ReadRegInt(string pRegPath, string pName, string pDefault)
        {
            int result;
            // A stored "abc" with default "10" gives 10. A non-numeric pDefault throws in
            // Convert.ToInt32.
            if (int.TryParse(ReadRegString(pRegPath, pName, pDefault), out result)) return result;
            return Convert.ToInt32(pDefault);
        }

        /// <summary>
        /// 保存控件的值，值名为控件名：窗体存位置大小和状态，复选框和单选框存选中，
        /// 数字框存数值，文本框和下拉框存文字，选项卡存选中页
        /// </summary>
        public static void SaveFormUseingInfo(List<Control> pControls, string pRegPath)
        {
            if (pControls == null) return;
            // One value is written per control, named after Control.Name, so controls that share a
            // name overwrite each other. Control types that GetControlValue does not handle return
            // null and are skipped.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(pRegPath))
            {
                foreach (Control c in pControls)
                {
                    string value = GetControlValue(c);
                    if (value != null) key.SetValue(c.Name, value);
                }
            }
        }

        /// <summary>
        /// 从注册表恢复SaveFormUseingInfo保存的控件值，没有保存过或值不合法的控件不变
        /// </summary>
        public static void SetFormUseingInfo(List<Control> pControls, string pRegPath)
        {
            if (pControls == null) return;
            // Opened read-only; if nothing was ever saved the key is missing and no control
            // changes.
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(pRegPath))
            {
                if (key == null) return;
                foreach (Control c in pControls)
                {
                    object value = key.GetValue(c.Name);
                    if (value == null) continue;
                    // Each control is restored on its own, so one bad value, such as "x" for a
                    // CheckBox or too few parts for a Form, leaves that control as it was and the
                    // loop goes on.
                    try
                    {
                        SetControlValue(c, value.ToString());
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// 保存下拉框的选中序号，值名为控件名+"Index"
        /// </summary>
        public static void SaveSpecialControlInfo(List<Control> pControls, string pRegPath)
        {
            if (pControls == null) return;
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(pRegPath))
            {
                foreach (Control c in pControls)
                {
                    // An unselected box stores "-1", which SetSpecialControlInfo then ignores.
                    if (c is ComboBox cbb) key.SetValue(c.Name + "Index", cbb.SelectedIndex.ToString());
                }
            }
        }

        /// <summary>
        /// 恢复下拉框的选中序号；没有保存过时用控件Tag中的默认序号
        /// </summary>
        public static void SetSpecialControlInfo(List<Control> pControls, string pRegPath)
        {
            if (pControls == null) return;
            foreach (Control c in pControls)
            {
                if (!(c is ComboBox cbb)) continue;
                // With nothing saved, the Tag text is the index used; without a Tag, "-1" leaves
                // the box as it is. Example: Tag "2", no saved value, five items: index 2 is
                // selected.
                string defaultIndex = cbb.Tag != null ? cbb.Tag.ToString() : "-1";
                int index;
                if (!int.TryParse(ReadRegString(pRegPath, c.Name + "Index", defaultIndex), out index)) continue;
                // An index that no longer fits the current items, for example after the list
                // shrank, is ignored.
                if (index >= 0 && index < cbb.Items.Count) cbb.SelectedIndex = index;
            }
        }

        private static string GetControlValue(Control c)
        {
            switch (c)
            {
                case Form f:
                    // When the form is maximized or minimized, Bounds describes that state, so
                    // RestoreBounds keeps the normal-window rectangle. The stored text looks like
                    // "100,80,800,600,Normal"; a minimized form is stored as Normal.
                    Rectangle r = f.WindowState == FormWindowState.Normal ? f.Bounds : f.RestoreBounds;
                    return string.Format("{0},{1},{2},{3},{4}", r.X, r.Y, r.Width, r.Height,
                        f.WindowState == FormWindowState.Maximized ? "Maximized" : "Normal");
                case CheckBox ckb:
                    return ckb.Checked.ToString();
                case RadioButton rdb:
                    return rdb.Checked.ToString();
                case NumericUpDown nm:
                    return nm.Value.ToString();
                // Covers TextBox, RichTextBox and MaskedTextBox. The cases are tried top-down, and
                // each control type matches at most one of them.
                case TextBoxBase txt:
                    return txt.Text;
                case ComboBox cbb:
                    return cbb.Text;
                case TabControl tab:
                    return tab.SelectedIndex.ToString();
                default:
                    return null;
            }
        }

        private static void SetControlValue(Control c, string pValue)
        {
            switch (c)
            {
                case Form f:
                    string[] array = pValue.Split(',');
                    // Manual is needed, otherwise the form's start position setting would move it
                    // away from the restored bounds when it is shown.
                    f.StartPosition = FormStartPosition.Manual;
                    f.Bounds = new Rectangle(Convert.ToInt32(array[0]), Convert.ToInt32(array[1]), Convert.ToInt32(array[2]), Convert.ToInt32(array[3]));
                    // Maximizing after setting Bounds means restoring the window later returns it
                    // to the saved rectangle.
                    if (array.Length > 4 && array[4] == "Maximized") f.WindowState = FormWindowState.Maximized;
                    break;
                case CheckBox ckb:
                    ckb.Checked = Convert.ToBoolean(pValue);
                    break;
                case RadioButton rdb:
                    rdb.Checked = Convert.ToBoolean(pValue);
                    break;
                case NumericUpDown nm:
                    decimal d = Convert.ToDecimal(pValue);
                    // A saved number outside the current Minimum–Maximum is ignored instead of
                    // throwing.
                    if (d >= nm.Minimum && d <= nm.Maximum) nm.Value = d;
                    break;
                case TextBoxBase txt:
                    txt.Text = pValue;
                    break;
                case ComboBox cbb:
                    // FindStringExact ignores case. When no item matches, only an editable box
                    // takes the text, because a DropDownList box cannot show text that is not one
                    // of its items.
                    int index = cbb.FindStringExact(pValue);
                    if (index >= 0) cbb.SelectedIndex = index;
                    else if (cbb.DropDownStyle != ComboBoxStyle.DropDownList) cbb.Text = pValue;
                    break;
                case TabControl tab:
                    int page = Convert.ToInt32(pValue);
                    // A saved page index beyond the current tab count is ignored.
                    if (page >= 0 && page < tab.TabCount) tab.SelectedIndex = page;
                    break;
            }
        }

        /// <summary>
        /// 系统是否强制FIPS算法(强制时MD5不能用)
        /// </summary>
        public static bool CheckFIPSEnable()
        {
            try
            {
                // Reads the machine-wide policy key. A missing key or value, a zero value, or any
                // read error gives false.
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"System\CurrentControlSet\Control\Lsa\FipsAlgorithmPolicy"))
                {
                    object value = key?.GetValue("Enabled");
                    return value != null && Convert.ToInt32(value) != 0;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion

        #region 控件样式

        /// <summary>
        /// 复选框显示成平面按钮，选中时为高亮色
        /// </summary>
        public static void SetCheckBoxFormatFlat(List<CheckBox> pList)
        {
            foreach (CheckBox ckb in pList)
            {
                ckb.Appearance = Appearance.Button;
                ckb.FlatStyle = FlatStyle.Flat;
                ckb.TextAlign = ContentAlignment.MiddleCenter;
                // A checked flat button keeps the highlight colour, so it looks pressed while
                // selected.
                ckb.FlatAppearance.CheckedBackColor = AppInfo.hotColor;
                ckb.FlatAppearance.MouseOverBackColor = AppInfo.hotColor;
                ckb.Cursor = Cursors.Hand;
            }
        }

        /// <summary>
        /// "全"/"清"等辅助按钮：按钮外观，点击不保持选中
        /// </summary>
        public static void SetCheckBoxFormatStandard(List<CheckBox> pList)
        {
            foreach (CheckBox ckb in pList)
            {
                ckb.Appearance = Appearance.Button;
                ckb.FlatStyle = FlatStyle.Standard;
                ckb.TextAlign = ContentAlignment.MiddleCenter;
                // AutoCheck is off, so a click never toggles the box; the caller's Click handler
                // does the work.
                ckb.AutoCheck = false;
                ckb.Cursor = Cursors.Hand;
            }
        }

        public static void SetComboBoxFormat(List<ComboBox> pList, int pMaxDropDownItems)
        {
            foreach (ComboBox cbb in pList)
            {
                cbb.MaxDropDownItems = pMaxDropDownItems;
                // IntegralHeight must be off for DropDownHeight to be honoured; the extra 2 pixels
                // leave room for the border. Example: ItemHeight 15 and 10 items give 152.
                cbb.IntegralHeight = false;
                cbb.DropDownHeight = cbb.ItemHeight * pMaxDropDownItems + 2;
            }
        }

        public static void SetComboBoxList(ComboBox pBox, List<string> pItems)
        {
            // BeginUpdate and EndUpdate avoid a repaint per item. Selecting index 0 afterwards
            // raises SelectedIndexChanged, and an empty list leaves nothing selected.
            pBox.BeginUpdate();
            pBox.Items.Clear();
            pBox.Items.AddRange(pItems.ToArray());
            pBox.EndUpdate();
            if (pBox.Items.Count > 0) pBox.SelectedIndex = 0;
        }

        /// <summary>
        /// 选中文字等于pText的项，没有时不变
        /// </summary>
        public static void SetComboBoxSelectedIndex(ComboBox pBox, string pText)
        {
            // The match ignores case; with no match the current selection stays.
            int index = pBox.FindStringExact(pText);
            if (index >= 0) pBox.SelectedIndex = index;
        }

        public static void SetLabelFormat(List<Label> pList)
        {
            foreach (Label lbl in pList)
            {
                lbl.BackColor = Color.Transparent;
                lbl.TextAlign = ContentAlignment.MiddleLeft;
            }
        }

        public static void SetWebBrowserFormat(List<WebBrowser> pList)
        {
            foreach (WebBrowser web in pList)
            {
                web.ScriptErrorsSuppressed = true;
                web.IsWebBrowserContextMenuEnabled = false;
            }
        }

        /// <summary>
        /// 表格的公用样式：字号、整行选中、只读、不显示行头，选中和表头用软件主题色
        /// </summary>
        public static void SetExpandGirdViewFormat(ExpandGirdView pGrid, int pFontSize)
        {
            pGrid.Font = new Font(pGrid.Font.FontFamily, pFontSize);
            pGrid.DefaultCellStyle.Font = pGrid.Font;
            pGrid.ColumnHeadersDefaultCellStyle.Font = pGrid.Font;
            pGrid.AllowUserToAddRows = false;
            pGrid.AllowUserToDeleteRows = false;
            pGrid.AllowUserToResizeRows = false;
            pGrid.ReadOnly = true;
            pGrid.RowHeadersVisible = false;
            pGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            pGrid.BackgroundColor = AppInfo.whiteColor;
            pGrid.DefaultCellStyle.SelectionBackColor = AppInfo.appBackColor;
            pGrid.DefaultCellStyle.SelectionForeColor = AppInfo.whiteColor;
            // Without this, visual styles override the header BackColor and ForeColor set below.
            pGrid.EnableHeadersVisualStyles = false;
            pGrid.ColumnHeadersDefaultCellStyle.BackColor = AppInfo.appBackColor;
            pGrid.ColumnHeadersDefaultCellStyle.ForeColor = AppInfo.whiteColor;
            pGrid.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// 虚拟模式表格：设置行数并重画
        /// </summary>
        public static void RefreshDataGridView(ExpandGirdView pGrid, int pRowCount)
        {
            // RowCount is assigned only when it differs. Invalidate then repaints the visible
            // cells so a virtual-mode grid asks for their values again.
            if (pGrid.RowCount != pRowCount) pGrid.RowCount = pRowCount;
            pGrid.Invalidate();
        }

        /// <summary>
        /// 选中第pColumn列文字为pText的行
        /// </summary>
        public static void SetDataGridViewRowSelected(ExpandGirdView pGrid, string pText, int pColumn)
        {
            // Only the first row whose cell text matches is selected. Setting CurrentCell scrolls
            // it into view, and with no match nothing changes. A pColumn beyond the column count
            // throws.
            foreach (DataGridViewRow row in pGrid.Rows)
            {
                object value = row.Cells[pColumn].Value;
                if (value != null && value.ToString() == pText)
                {
                    pGrid.CurrentCell = row.Cells[pColumn];
                    row.Selected = true;
                    return;
                }
            }
        }

        /// <summary>
        /// "r,g,b"或"#RRGGBB"、颜色名转成颜色
        /// </summary>
        public static Color GetColorByRGB(string pRGB)
        {
            string[] array = pRGB.Split(',');
            // Exactly three comma parts are read as red, green, blue, so "255,0,0" is red.
            // Anything else goes to ColorTranslator.FromHtml, which takes "#RRGGBB" or a colour
            // name and throws on text it cannot read.
            if (array.Length == 3)
                return Color.FromArgb(Convert.ToInt32(array[0].Trim()), Convert.ToInt32(array[1].Trim()), Convert.ToInt32(array[2].Trim()));
            return ColorTranslator.FromHtml(pRGB.Trim());
        }

        public static void CopyText(string pText)
        {
            // Clipboard.SetText rejects an empty or null string, so that case clears the clipboard
            // instead. Both calls need an STA thread.
            if (string.IsNullOrEmpty(pText)) Clipboard.Clear();
            else Clipboard.SetText(pText);
        }

        /// <summary>
        /// 把窗口带到前面(没有user32时用窗体激活)
        /// </summary>
        public static void SetForegroundWindow(IntPtr hWnd)
        {
            // Control.FromHandle finds only windows created by this process; any other handle, or
            // one that is not a Form, does nothing.
            Form f = Control.FromHandle(hWnd) as Form;
            if (f == null) return;
            if (f.WindowState == FormWindowState.Minimized) f.WindowState = FormWindowState.Normal;
            f.BringToFront();
            f.Activate();
        }

        public static string GetAttributeString(XmlNode pNode, string pName, string pDefault)
        {
            // Attributes is null for non-element nodes, which then give pDefault like a missing
            // attribute.
            XmlAttribute attribute = pNode.Attributes?[pName];
            return attribute == null ? pDefault : attribute.Value;
        }

        public static int GetAttributeInt(XmlNode pNode, string pName, int pDefault)
        {
            int result;
            // A missing or non-numeric attribute gives pDefault; Size="abc" with default 5 gives
            // 5.
            return int.TryParse(GetAttributeString(pNode, pName, ""), out result) ? result : pDefault;
        }

        /// <summary>
        /// 释放内存
        /// </summary>
        public static void ClearObejct()
        {
            // Blocks until pending finalizers have run, so the calling thread pauses for the whole
            // collection.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        #endregion

        #region 文件与路径

        /// <summary>
        /// 获得主库路径
        /// </summary>
        public static string getDllPath()
        {
            // The folder of the assembly that contains CommFunc; Configuration.xml, the Sound
            // folder and the Update folder are all found relative to it.
            return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location.ToString());
        }

        /// <summary>
        /// 获得主程序路径
        /// </summary>
        public static string getWinFormPath()
        {
            // Removes ".vshost" so a run under the Visual Studio hosting process still points at
            // the real executable: "App.vshost.exe" becomes "App.exe".
            return Application.ExecutablePath.Replace(".vshost", "");
        }

        /// <summary>
        /// 软件的数据目录(用户应用数据目录下的英文名目录)，以分隔符结尾
        /// </summary>
        public static string getApplicationDataPath()
        {
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), AppInfo.cAppEnName);
            // The trailing separator lets callers append a file name directly, as CheckOpenIsRight
            // does with "check.tmp".
            return path + Path.DirectorySeparatorChar;
        }

        public static void CreateDirectory(string pPath)
        {
            if (!Directory.Exists(pPath)) Directory.CreateDirectory(pPath);
        }

        public static void DeleteFile(string pFile)
        {
            if (File.Exists(pFile)) File.Delete(pFile);
        }

        public static List<string> ReadTextFileToList(string pFile)
        {
            return new List<string>(File.ReadAllLines(pFile, Encoding.UTF8));
        }

        public static string ReadTextFileToStr(string pFile)
        {
            return File.ReadAllText(pFile, Encoding.UTF8);
        }

        public static void WriteTextFile(string pFile, List<string> pLines)
        {
            // UTF8Encoding(false) writes no byte-order mark.
            File.WriteAllLines(pFile, pLines.ToArray(), new UTF8Encoding(false));
        }

        public static void WriteTextFileToStr(string pFile, string pText)
        {
            File.WriteAllText(pFile, pText, new UTF8Encoding(false));
        }

        /// <summary>
        /// 等到文件可以独占打开(别的程序写完)，最多等pSeconds秒
        /// </summary>
        public static bool WaitFileIsAllowOpen(string pFile, int pSeconds)
        {
            // Tries an exclusive open every 100 ms until the deadline. pSeconds 5 allows about 50
            // attempts, and 0 allows one. A missing file raises FileNotFoundException, an
            // IOException, so it is retried until timeout and then gives false. An access-denied
            // error is not caught and propagates.
            DateTime end = DateTime.Now.AddSeconds(pSeconds);
            while (true)
            {
                try
                {
                    using (new FileStream(pFile, FileMode.Open, FileAccess.Read, FileShare.None))
                        return true;
                }
                catch (IOException)
                {
                    if (DateTime.Now >= end) return false;
                    Thread.Sleep(100);
                }
            }
        }

        public static void CopyDirectory(string pSource, string pDest)
        {
            // Recurses into every subfolder. Existing destination files are overwritten, and files
            // that exist only in the destination are kept.
            Directory.CreateDirectory(pDest);
            foreach (string file in Directory.GetFiles(pSource))
                File.Copy(file, Path.Combine(pDest, Path.GetFileName(file)), true);
            foreach (string dir in Directory.GetDirectories(pSource))
                CopyDirectory(dir, Path.Combine(pDest, Path.GetFileName(dir)));
        }

        /// <summary>
        /// 在桌面上建快捷方式(Internet快捷方式.url文件，指向程序)
        /// </summary>
        public static void CreateShortCut(string pTargetExe)
        {
            string desktop = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            CreateDirectory(desktop);
            string file = Path.Combine(desktop, Path.GetFileNameWithoutExtension(pTargetExe) + ".url");
            // Path.GetFullPath turns a relative path into an absolute one before building the
            // file: address; the shortcut is named after the executable without its extension and
            // written in the system ANSI code page.
            string text = "[InternetShortcut]\r\nURL=" + new Uri(Path.GetFullPath(pTargetExe)).AbsoluteUri + "\r\nWorkingDirectory=" + Path.GetDirectoryName(pTargetExe) + "\r\n";
            File.WriteAllText(file, text, Encoding.Default);
        }

        #endregion

        #region 进程、网页、声音

        /// <summary>
        /// 通过管道启动进程并传递信息
        /// </summary>
        public static void StartProcess(string pFile, string pArguments = "")
        {
            Process p = new Process()
            {
                StartInfo =
                {
                    FileName = pFile
                }
            };
            if (pArguments != "")
            {
                // Quoting passes the whole text, spaces and "|" separators included, to the new
                // process as one argument.
                pArguments = "\"" + pArguments + "\"";
                p.StartInfo.Arguments = pArguments;
            }
            // Start throws if the file cannot be launched; UpdateApp catches that, while other
            // callers get the exception.
            p.Start();
        }

        public static void OpenWeb(string pUrl)
        {
            if (string.IsNullOrEmpty(pUrl)) return;
            try
            {
                // Process.Start with an address uses the shell, so the default browser opens it;
                // any launch error is ignored.
                Process.Start(pUrl);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 打开和这个QQ号聊天的网页
        /// </summary>
        public static void OpenQQWeb(string pQQ)
        {
            // The QQ number is inserted into the address as given, without encoding.
            OpenWeb("http://wpa.qq.com/msgrd?v=3&uin=" + pQQ + "&site=qq&menu=yes");
        }

        /// <summary>
        /// 播放主库目录Sound下的语音(如 开奖号码.wav、5.wav)，没有文件时不播
        /// </summary>
        public static void PlaySound(string pName)
        {
            try
            {
                // Looks in a Sound folder beside the main assembly. A missing file, or an error
                // while loading or playing, stays silent.
                string file = Path.Combine(getDllPath(), "Sound", pName + ".wav");
                if (!File.Exists(file)) return;
                using (SoundPlayer player = new SoundPlayer(file))
                    player.Play();
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region 检查与更新

        /// <summary>
        /// 启动检查：数据目录要能建立和写入
        /// </summary>
        public static bool CheckOpenIsRight(ref string pMessage)
        {
            // Proves the data folder can be created and written by creating and deleting a
            // temporary file. pMessage is set only on failure, with the folder and the error text.
            string path = getApplicationDataPath();
            try
            {
                CreateDirectory(path);
                string file = path + "check.tmp";
                File.WriteAllText(file, DateTime.Now.ToString());
                File.Delete(file);
            }
            catch (Exception ex)
            {
                pMessage = "软件数据目录无法写入，请检查权限：" + path + "\r\n" + ex.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// 检查服务器返回的文字：新ID(数字)或"*"为成功，否则提示原因并返回false
        /// </summary>
        public static bool CheckResponseText(string pText)
        {
            // "*" and any positive whole number count as success. Other text is shown to the user
            // in a modal dialog that does not close by itself. Empty text and "-1" are replaced by
            // a generic connection-failure message, while "0" or an error sentence from the server
            // is shown as it is.
            if (pText == "*") return true;
            long id;
            if (long.TryParse(pText, out id) && id > 0) return true;
            PublicMessageAll(pText == "" || pText == "-1" ? "连接服务器失败，请稍后再试！" : pText, false, MessageBoxIcon.Asterisk, "");
            return false;
        }

        // 更新服务器：启动程序配置文件(StartupApp.exe.config)里的appUpdateUrl
        private static string AppUpdateUrl => ConfigurationManager.AppSettings["appUpdateUrl"] ?? "";

        /// <summary>
        /// 更新服务器上<AppPerName>/LHHCUpdateListGuaji.xml的版本比当前版本新时返回true
        /// </summary>
        public static bool CheckUpdateAppl()
        {
            // With no appUpdateUrl entry in the executable's configuration file, no check is made
            // and no update is reported.
            if (AppUpdateUrl == "") return false;
            try
            {
                string xml = "";
                string url = AppUpdateUrl + "/" + AppInfo.Account.AppPerName + "/LHHCUpdateListGuaji.xml";
                // The request times out after 6 seconds. A status other than 200 or an empty body
                // counts as no update.
                if (HttpHelper.GetResponse(ref xml, url, "GET", string.Empty, url, 6000, "UTF-8", true) != HttpStatusCode.OK || xml == "")
                    return false;
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(xml);
                // A missing AutoUpdater/LHHC node or Version attribute throws and is caught below,
                // giving false.
                string version = xmlDoc.SelectSingleNode("AutoUpdater/LHHC").Attributes["Version"].Value;
                // Compares the version texts as strings with string.Compare; only a positive
                // result, meaning the server text sorts after the local one, reports an update.
                return string.Compare(version, AppInfo.cAppVersionInfo) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 启动更新程序 Update\AutoUpdatePlus.exe，参数为 程序路径|Plan|版本|地址|UpdateListPlan.xml
        /// </summary>
        public static void UpdateApp(string pAppName)
        {
            try
            {
                string AutoUp = getDllPath() + @"\Update\AutoUpdatePlus.exe";
                string AppPath = getWinFormPath();
                // Joined with "|", the argument reads "<program path>|Plan|<version>|<update
                // address>/<pAppName>/|UpdateListPlan.xml". StartProcess then wraps it in quotes.
                List<string> sCommand = new List<string> { AppPath, "Plan", AppInfo.cAppVersionInfo, AppUpdateUrl + "/" + pAppName + "/", "UpdateListPlan.xml" };
                string sCMD = string.Join("|", sCommand.ToArray());
                // Any failure to find or start the updater is swallowed, so the caller cannot tell
                // whether it ran.
                StartProcess(AutoUp, sCMD);
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// 彩种是否由安全宝软件开奖(分分彩、11选5、快3类)
        /// </summary>
        public static bool CheckIsAQBLottery(string pLotteryID)
        {
            // Case-insensitive through ToUpper. "FFC" must end the ID, while "11X5" and "K3" may
            // appear anywhere in it.
            string id = pLotteryID.ToUpper();
            return id.EndsWith("FFC") || id.Contains("11X5") || id.Contains("K3");
        }

        /// <summary>
        /// 快乐彩类彩种(名称较长)
        /// </summary>
        public static bool CheckIsKLCLottery(string pLotteryID)
        {
            // Case-insensitive through ToUpper, and true for "KL" anywhere in the ID.
            return pLotteryID.ToUpper().Contains("KL");
        }

        #endregion

        #region 数据服务器

        // 数据服务器上的一个action，服务器不通时返回""
        private static string GetServerText(string pAction, string pKey)
        {
            string result = "";
            // The action, DataAppName and key go into the query string as they are, without URL
            // encoding; DownData.ServerUrl is sent as the referrer.
            string url = string.Format("{0}?action={1}&App={2}&Key={3}", DownData.ServerSqlUrl, pAction, AppInfo.cDataAppName, pKey);
            // A status other than 200 is returned as "", the same as an empty reply, which is why
            // callers treat "" as "server unreachable".
            if (HttpHelper.GetResponse(ref result, url, "GET", string.Empty, DownData.ServerUrl, 6000) != HttpStatusCode.OK)
                return "";
            return result;
        }

        /// <summary>
        /// 公告文字"[标题]内容[标题]内容..."，服务器不通时返回""
        /// </summary>
        public static string GetNotice(string pKey)
        {
            return GetServerText("getNotice", pKey);
        }

        /// <summary>
        /// 下载广告图片：pLinkDic的键是图片文件名，从pServerUrl下载到pLocalDir，
        /// 加到pImages。pIsDownLoad为false时本地已有的图片不再下载
        /// </summary>
        public static void GetWebImageList(ref List<Image> pImages, Dictionary<string, string> pLinkDic, string pServerUrl, string pLocalDir, bool pIsDownLoad = true)
        {
            // pImages is created when null and passed by ref so the caller receives the filled
            // list.
            if (pImages == null) pImages = new List<Image>();
            CreateDirectory(pLocalDir);
            foreach (string name in pLinkDic.Keys)
            {
                try
                {
                    string file = Path.Combine(pLocalDir, name);
                    // With the default pIsDownLoad true, every image is downloaded again and
                    // overwrites the local copy. With false, an existing file is reused and only
                    // missing ones are fetched.
                    if (pIsDownLoad || !File.Exists(file))
                    {
                        using (WebClient client = new WebClient())
                        {
                            // The file name is appended straight to pServerUrl, so the server
                            // address must end with a separator.
                            byte[] data = client.DownloadData(pServerUrl + name);
                            File.WriteAllBytes(file, data);
                        }
                    }
                    // The file is read into memory and copied into a new Bitmap, so the file is
                    // not kept locked and both the stream and the decoded image can be disposed.
                    using (MemoryStream ms = new MemoryStream(File.ReadAllBytes(file)))
                    using (Image image = Image.FromStream(ms))
                        pImages.Add(new Bitmap(image));
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// 广告位pKey(如"OpenData")的广告：服务器返回每行"图片名\t链接"，
        /// 下载图片后装入各个图片切换控件；没有广告时控件不变
        /// </summary>
        public static void LoadGGConfiguration(string pKey, List<PictureSwitch> pBoxes)
        {
            Dictionary<string, string> linkDic = new Dictionary<string, string>();
            foreach (string line in SplitString(GetServerText("getGGConfiguration", pKey), "\n"))
            {
                // TrimEnd('\r') handles CRLF replies. A line without a tab gets an empty link, a
                // repeated image name keeps the last link, and lines with an empty name are
                // skipped.
                string[] array = line.TrimEnd('\r').Split('\t');
                if (array[0].Trim() == "") continue;
                linkDic[array[0].Trim()] = array.Length > 1 ? array[1].Trim() : "";
            }
            // No advertisement lines, which includes an unreachable server, leave the boxes
            // unchanged.
            if (linkDic.Count == 0) return;
            List<Image> imageList = new List<Image>();
            // Images are cached directly in the program's data folder, and since the download flag
            // is left at its default, each call downloads them again.
            GetWebImageList(ref imageList, linkDic, AppInfo.cServerGGUrl, getApplicationDataPath());
            // If every image failed, the boxes keep what they showed before.
            if (imageList.Count == 0) return;
            foreach (PictureSwitch box in pBoxes)
                box.LoadImageList(imageList, linkDic);
        }

        #endregion
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace IntelligentPlanning
{
    /// <summary>
    /// QQ群发：剪贴板、群名称列表、把计划文本交给QQ群窗口。
    /// QQ itself is a Windows program that is not here: the hand-off to a group window is the
    /// text put on the clipboard and recorded in SendList and in QQSend.txt beside the dll.
    /// </summary>
    public static class QQSend
    {
        /// <summary>
        /// 已交给群窗口的文本记录，每条 "群名称\t文本"
        /// </summary>
        public static List<string> SendList = new List<string>();

        private const string QFNameListKey = "QFNameList";

        /// <summary>
        /// 把数据放到剪贴板（保留到程序退出后）
        /// </summary>
        public static void SetDataObject(object pData) => Clipboard.SetDataObject(pData, true);

        /// <summary>
        /// 从注册表读取群发的QQ群名称列表
        /// </summary>
        public static void SetQFNameListInfo(ref List<string> pNameList, string pRegPath)
        {
            pNameList.Clear();
            string sNames = CommFunc.ReadRegString(pRegPath, QFNameListKey, "");
            foreach (string sName in sNames.Split('|'))
                if (sName != "" && !pNameList.Contains(sName)) pNameList.Add(sName);
        }

        /// <summary>
        /// 把群发的QQ群名称列表写入注册表
        /// </summary>
        public static void SaveQFNameListInfo(List<string> pNameList, string pRegPath) =>
            CommFunc.WriteRegValue(pRegPath, QFNameListKey, string.Join("|", pNameList.ToArray()));

        /// <summary>
        /// 打开的QQ群窗口名称（QQ的窗口类为 TXGuiFoundation）；没有QQ或不是Windows时为空
        /// </summary>
        public static List<string> GetQQGroupNameList()
        {
            List<string> nameList = new List<string>();
            try
            {
                EnumWindows(delegate (IntPtr hWnd, IntPtr lParam)
                {
                    StringBuilder sClass = new StringBuilder(256);
                    StringBuilder sTitle = new StringBuilder(256);
                    GetClassName(hWnd, sClass, sClass.Capacity);
                    GetWindowText(hWnd, sTitle, sTitle.Capacity);
                    string title = sTitle.ToString();
                    if (sClass.ToString() == "TXGuiFoundation" && title != "" && title != "QQ" && !nameList.Contains(title))
                        nameList.Add(title);
                    return true;
                }, IntPtr.Zero);
            }
            catch { }
            return nameList;
        }

        /// <summary>
        /// 把文本交给一个QQ群窗口：放到剪贴板并记录
        /// </summary>
        public static void SendText(string pGroupName, string pText, bool pMinWindow)
        {
            SetDataObject(pText);
            string record = pGroupName + "\t" + pText;
            SendList.Add(record);
            File.AppendAllText(Path.Combine(CommFunc.getDllPath(), "QQSend.txt"),
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + record + (pMinWindow ? "\t最小化" : "") + Environment.NewLine);
        }

        private delegate bool EnumWindowsProc(IntPtr hWnd, IntPtr lParam);

        [DllImport("user32.dll")]
        private static extern bool EnumWindows(EnumWindowsProc lpEnumFunc, IntPtr lParam);

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern int GetClassName(IntPtr hWnd, StringBuilder lpClassName, int nMaxCount);

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern int GetWindowText(IntPtr hWnd, StringBuilder lpString, int nMaxCount);
    }
}

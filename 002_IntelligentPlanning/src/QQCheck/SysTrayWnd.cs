using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;

namespace IntelligentPlanning.QQCheck
{
    /// <summary>
    /// 通知区域(托盘)图标列表：读出任务栏托盘工具栏里每个按钮的提示文字(32位系统的TBBUTTON布局)
    /// </summary>
    public static class SysTrayWnd
    {
        public class TrayWndInfo
        {
            public int idCommand;
            public string lpTrayToolTip;
        }

        private const uint TB_GETBUTTON = 0x0417, TB_BUTTONCOUNT = 0x0418;
        private const uint PROCESS_ALL = 0x0008 | 0x0010 | 0x0020, MEM_COMMIT = 0x1000, MEM_RELEASE = 0x8000, PAGE_READWRITE = 0x04;

        [DllImport("user32.dll")] static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
        [DllImport("user32.dll")] static extern IntPtr FindWindowEx(IntPtr hParent, IntPtr hChildAfter, string lpClassName, string lpWindowName);
        [DllImport("user32.dll")] static extern IntPtr SendMessage(IntPtr hWnd, uint msg, IntPtr wParam, IntPtr lParam);
        [DllImport("user32.dll")] static extern uint GetWindowThreadProcessId(IntPtr hWnd, out uint lpdwProcessId);
        [DllImport("kernel32.dll")] static extern IntPtr OpenProcess(uint dwAccess, bool bInherit, uint dwProcessId);
        [DllImport("kernel32.dll")] static extern IntPtr VirtualAllocEx(IntPtr hProcess, IntPtr lpAddress, uint dwSize, uint flAllocationType, uint flProtect);
        [DllImport("kernel32.dll")] static extern bool VirtualFreeEx(IntPtr hProcess, IntPtr lpAddress, uint dwSize, uint dwFreeType);
        [DllImport("kernel32.dll")] static extern bool ReadProcessMemory(IntPtr hProcess, IntPtr lpBase, byte[] lpBuffer, int nSize, out int lpRead);
        [DllImport("kernel32.dll")] static extern bool CloseHandle(IntPtr hObject);

        public static TrayWndInfo[] GetTrayWndDetail()
        {
            List<TrayWndInfo> result = new List<TrayWndInfo>();
            IntPtr hTray = FindWindowEx(FindWindowEx(FindWindowEx(FindWindow("Shell_TrayWnd", null), IntPtr.Zero, "TrayNotifyWnd", null), IntPtr.Zero, "SysPager", null), IntPtr.Zero, "ToolbarWindow32", null);
            if (hTray == IntPtr.Zero) return result.ToArray();
            GetWindowThreadProcessId(hTray, out uint pid);
            IntPtr hProcess = OpenProcess(PROCESS_ALL, false, pid);
            IntPtr remote = VirtualAllocEx(hProcess, IntPtr.Zero, 4096, MEM_COMMIT, PAGE_READWRITE);
            try
            {
                int count = SendMessage(hTray, TB_BUTTONCOUNT, IntPtr.Zero, IntPtr.Zero).ToInt32();
                byte[] button = new byte[20];
                byte[] text = new byte[1024];
                for (int i = 0; i < count; i++)
                {
                    SendMessage(hTray, TB_GETBUTTON, new IntPtr(i), remote);
                    ReadProcessMemory(hProcess, remote, button, button.Length, out int read);
                    IntPtr iString = new IntPtr(BitConverter.ToInt32(button, 16));
                    string tip = "";
                    if (iString != IntPtr.Zero && ReadProcessMemory(hProcess, iString, text, text.Length, out read))
                    {
                        tip = Encoding.Unicode.GetString(text, 0, read);
                        int end = tip.IndexOf('\0');
                        if (end >= 0) tip = tip.Substring(0, end);
                    }
                    result.Add(new TrayWndInfo { idCommand = BitConverter.ToInt32(button, 4), lpTrayToolTip = tip });
                }
            }
            finally
            {
                VirtualFreeEx(hProcess, remote, 0, MEM_RELEASE);
                CloseHandle(hProcess);
            }
            return result.ToArray();
        }
    }
}

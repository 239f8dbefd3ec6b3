using ConfigurationStatus;
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace IntelligentPlanning
{
    /// <summary>
    /// 主库入口：启动程序找到带[DisplayName]的类和方法，传入(参数, 启动画面)，运行返回的窗口
    /// </summary>
    [DisplayName("IntelligentPlanning")]
    public static class Program
    {
        /// <summary>
        /// 主窗口，工作线程经它Invoke到界面
        /// </summary>
        public static Form MainApp;

        [DisplayName("Main")]
        public static Form Main(string[] pArgs, Form pSplash)
        {
            if (pSplash != null)
            {
                if (pSplash.InvokeRequired) pSplash.Invoke(new MethodInvoker(pSplash.Close));
                else pSplash.Close();
            }
            // 先读配置才知道AppInfo.App；失败时JHAppWindow加载时会再读并关闭
            CommFunc.LoadConfiguration();
            if (AppInfo.App == AppType.MBSH) return new FrmTemplate(); // 模板审核：代理登录后审核用户模板，不开主窗口
            MainApp = AppInfo.App == AppType.CXGJH ? (Form)new RGJHWindow() : new JHAppWindow(pArgs);
            return MainApp;
        }

        /// <summary>
        /// 记录关闭窗口的原因和异常，写到数据目录的CloseLog.txt
        /// </summary>
        public static void CloseLog(string pText)
        {
            try
            {
                File.AppendAllText(CommFunc.getApplicationDataPath() + "CloseLog.txt", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + pText + Environment.NewLine);
            }
            catch
            {
            }
        }
    }
}

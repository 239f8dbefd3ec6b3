/*
 * Launches the program and shows a splash screen while UpdateHelper checks for a newer launcher
 * and fetches or refreshes a library file. It then loads that library from the executable folder
 * and finds the first type, and that type's first public static method, marked with
 * DisplayNameAttribute. It calls this method with the command-line arguments and the splash form,
 * then runs the returned Form as the main window. On each failure it closes the splash and shows a
 * message before returning.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using Startup.UpdateApp;
using StartupApp.UpdateApp;
using System.Linq;

namespace StartupApp
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] pArgs)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Stops before the splash appears when another copy is running from this same folder.
            if (CommFunc.CheckAppRunInSamePath())
            {
                CommFunc.PublicMessageAll("同目录下程序禁止多开，想多开请复制目录！", true, MessageBoxIcon.Asterisk);
                return;
            }
            Splash.SetStatus("正在启动计划软件…");
            Form splashForm = Splash.Show();
            UpdateHelper helper = new UpdateHelper(AppInfo.appUpdateUrl, AppInfo.appName, AppInfo.dllUpdateUrl, AppInfo.dllAppName);
            // A newer launcher ends startup at once, and no library is loaded.
            if (helper.CheckUpdateApp())
            {
                Splash.Close();
                CommFunc.PublicMessageAll("检测到有新版本，请下载使用！", true, MessageBoxIcon.Asterisk);
                CommFunc.UpdateApp(AppInfo.appName);
                return;
            }
            // A missing library is downloaded first, and a non-empty result is an error message to
            // show.
            if (!helper.ExistsLibFile())
            {
                Splash.SetStatus("检测到主库数据更新");
                string strResult = helper.UpdateLibDll((string text, int progressValue) =>
                {
                    Splash.SetStatus($"更新主库数据{progressValue}%", true, progressValue);
                });
                if (strResult != "")
                {
                    Splash.Close();
                    CommFunc.PublicMessageAll(strResult, true, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            // Checks again so that startup stops if the file is still absent after the download
            // attempt.
            if (!helper.ExistsLibFile())
            {
                Splash.Close();
                CommFunc.PublicMessageAll("主库数据下载失败，请重新启动！", true, MessageBoxIcon.Asterisk);
                return;
            }
            // When the library exists, any available update is applied, its result is ignored, and
            // loading continues.
            if (helper.CheckUpdateLib())
            {

                Splash.SetStatus("检测到主库数据更新");
                string strResult = helper.UpdateLibDll((string text, int progressValue) =>
                {
                    Splash.SetStatus($"更新主库数据{progressValue}%", true, progressValue);
                });
            }
            Assembly assembly = Assembly.LoadFrom(CommFunc.getDllPath() + "\\" + helper.LibDllFileName);

            // If no type has the attribute, type is null and the final error message is shown.
            var type = assembly.GetTypes().Where(t => t.GetCustomAttributes(typeof(DisplayNameAttribute), false).Length > 0)
                  .FirstOrDefault();

            if (type != null)
            {
                Splash.SetStatus("正在启动计划软件…");
                var methos = type.GetMethods(BindingFlags.Public | BindingFlags.Static)
                  .Where(f => f.GetCustomAttributes(typeof(DisplayNameAttribute), false).Length > 0)
                  .FirstOrDefault();

                // The entry method must accept the argument array and the splash form, in that
                // order.
                object obj = methos.Invoke(null, new object[] { pArgs, splashForm });

                // A return value that is not a Form ends Main without starting a message loop.
                if (obj != null && obj is Form)
                {

                    Application.Run(obj as Form);
                    return;
                }
                return;
            }
            Splash.Close();
            CommFunc.PublicMessageAll("程序数据异常，请重新下载！", true, MessageBoxIcon.Asterisk);
        }
    }
}

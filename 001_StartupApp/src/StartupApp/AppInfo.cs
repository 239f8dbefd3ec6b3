/*
 * Holds static app and library names, the version and two update addresses. The static constructor
 * runs before any of these fields is first read. It overwrites each address with its appSettings
 * value whenever that key is present.
 */
using System.Configuration;

namespace StartupApp
{
    public class AppInfo
    {
        public static string appName = "tongyong";
        public static string appCnName = "定制专属计划软件";
        public static string currentVer = "2.6.4";

        public static string appUpdateUrl = "http://updates.example/plan/";

        public static string dllAppName = "tongyong";
        public static string dllUpdateUrl = "http://updates.example/plan/";

        /// <summary>
        /// StartupApp.exe.config 的 appSettings 可改更新地址，未设时用上面的默认值
        /// </summary>
        static AppInfo()
        {
            // The ?? keeps the built-in default only when the key is missing.
            appUpdateUrl = ConfigurationManager.AppSettings["appUpdateUrl"] ?? appUpdateUrl;
            dllUpdateUrl = ConfigurationManager.AppSettings["dllUpdateUrl"] ?? dllUpdateUrl;
        }
        
    }
}

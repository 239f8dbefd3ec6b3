/*
 * Runs startup update checks and downloads through static CommFunc calls. The constructor copies
 * the update addresses and names into static AppInfo fields, and CheckUpdateLib and UpdateLibDll
 * read appUpdateUrl, appName and dllAppName back from there. Because those fields are static, a
 * second UpdateHelper overwrites them for every user of AppInfo. CheckUpdateLib compares the
 * server's library version text with the local IntelligentPlanning.dll version, and UpdateLibDll
 * passes that server version and the progress callback to CommFunc.UpdateMainDll.
 */
using System;
using System.IO;
using System.Reflection;

namespace StartupApp.UpdateApp
{
    /// <summary>
    /// 启动时的程序和主库更新，检查与下载都由 CommFunc 完成
    /// </summary>
    public class UpdateHelper
    {
        /// <summary>
        /// 主库文件名
        /// </summary>
        public string LibDllFileName = "IntelligentPlanning.dll";

        /// <summary>
        /// 地址和名称写入 AppInfo，CommFunc 从那里读取
        /// </summary>
        public UpdateHelper(string pAppUpdateUrl, string pAppName, string pDllUpdateUrl, string pDllAppName)
        {
            AppInfo.appUpdateUrl = pAppUpdateUrl;
            AppInfo.appName = pAppName;
            AppInfo.dllUpdateUrl = pDllUpdateUrl;
            AppInfo.dllAppName = pDllAppName;
        }

        /// <summary>
        /// Rebuilt on every access from CommFunc.getDllPath() and a backslash, so a changed
        /// LibDllFileName affects both ExistsLibFile and CheckUpdateLib.
        /// </summary>
        private string LibDllPath => CommFunc.getDllPath() + "\\" + LibDllFileName;

        /// <summary>
        /// 服务器是否有新版本程序
        /// </summary>
        public bool CheckUpdateApp()
        {
            return CommFunc.CheckUpdateApp();
        }

        public bool ExistsLibFile()
        {
            return File.Exists(LibDllPath);
        }

        /// <summary>
        /// 服务器列出的主库版本（DllVersion）是否比本地主库的程序集版本新；读不出版本的主库视为需要更新
        /// </summary>
        public bool CheckUpdateLib()
        {
            string localVer = "";
            try
            {
                // GetAssemblyName throws when the file is missing or is not a .NET assembly; the
                // empty catch then leaves localVer empty, and string.Compare ranks any non-empty
                // string above an empty one.
                localVer = AssemblyName.GetAssemblyName(LibDllPath).Version.ToString();
            }
            catch
            {
            }
            // The two version texts are ordered as strings under the current culture; a result
            // above 0 means the server's text sorts after the local one.
            return string.Compare(CommFunc.GetAppServerDllVersion(AppInfo.appUpdateUrl, AppInfo.appName), localVer) > 0;
        }

        /// <summary>
        /// 下载并解压主库，成功返回空串，否则返回错误信息
        /// </summary>
        public string UpdateLibDll(Action<string, int> pCallback)
        {
            try
            {
                // The server version is requested again here instead of being reused from
                // CheckUpdateLib. An exception from either call becomes the fixed message below.
                return CommFunc.UpdateMainDll(AppInfo.dllAppName, CommFunc.GetAppServerDllVersion(AppInfo.appUpdateUrl, AppInfo.appName), pCallback);
            }
            catch
            {
                return "检测主库数据异常，请重新启动！";
            }
        }
    }
}

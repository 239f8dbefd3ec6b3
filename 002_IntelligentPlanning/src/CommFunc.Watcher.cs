/*
 * Starts watching one local draw file, after recording its full path in AppInfo.WatcherFile and
 * setting AppInfo.IsHaveGJ. Whenever the file is written, created or renamed,
 * AppInfo.IsGetWebLocally is set.
 */
using System.IO;

namespace IntelligentPlanning
{
    public static partial class CommFunc
    {
        private static FileSystemWatcher openDataWatcher;

        /// <summary>
        /// 监视本地开奖文件(挂机写入的OpenCode\ID.txt)：有了它DownData就读这个文件，
        /// 文件一改就在下次刷新时重新读取
        /// </summary>
        public static void LoadFileSystemWatcher(string pPath, string pFileName)
        {
            // The caller joins the folder with "\"; FileSystemWatcher needs the real separator.
            string path = pPath.Replace('\\', Path.DirectorySeparatorChar);
            Directory.CreateDirectory(path);
            // Calling again disposes the previous watcher, so only the latest folder and file are
            // watched.
            if (openDataWatcher != null) openDataWatcher.Dispose();
            AppInfo.WatcherFile = Path.Combine(path, pFileName);
            AppInfo.IsHaveGJ = true;
            openDataWatcher = new FileSystemWatcher(path, pFileName);
            openDataWatcher.NotifyFilter = NotifyFilters.LastWrite | NotifyFilters.FileName | NotifyFilters.Size;
            // The handlers only set a flag. FileSystemWatcher raises them on thread-pool threads,
            // and one save can raise several events.
            openDataWatcher.Changed += (s, e) => AppInfo.IsGetWebLocally = true;
            openDataWatcher.Created += (s, e) => AppInfo.IsGetWebLocally = true;
            openDataWatcher.Renamed += (s, e) => AppInfo.IsGetWebLocally = true;
            openDataWatcher.EnableRaisingEvents = true;
        }
    }
}

/*
 * Downloads one file over FTP, in binary and active mode, into a local folder. When no folder is
 * given, getDllPath supplies the directory of the running assembly.
 */
using System;
using System.Net;
using System.IO;
using System.Reflection;

namespace StartupApp
{
    class FtpWebHelp
    {
        public static void Download(string userId, string pwd, string ftpPath, string fileName, string filePath = "")
        {
            try
            {
                // An empty filePath selects the assembly's folder, and the file name is appended
                // after a backslash.
                if (filePath == "")
                    filePath = getDllPath();
                string path = filePath + "\\" + fileName;
                // FileMode.Create creates or truncates the local file before the FTP request is
                // sent.
                FileStream so = new FileStream(path, FileMode.Create);
                // ftpPath and fileName are joined directly, so ftpPath needs its own trailing
                // separator.
                FtpWebRequest r = (FtpWebRequest)WebRequest.Create(new Uri(ftpPath + fileName));
                r.Method = WebRequestMethods.Ftp.DownloadFile;//指定操作类型
                r.UseBinary = true;
                r.Credentials = new NetworkCredential(userId, pwd);//指定用户名和密码
                r.UsePassive = false;
                FtpWebResponse ftpWebResponse = (FtpWebResponse)r.GetResponse();//获取响应流
                Stream st = ftpWebResponse.GetResponseStream();
                long fsize = ftpWebResponse.ContentLength;
                int buffSize = 1024 * 2;

                byte[] bt = new byte[buffSize];
                // Copies in 2048-byte chunks until Read returns 0 at the end of the stream.
                int readCount = st.Read(bt, 0, buffSize);
                while (readCount > 0)
                {
                    so.Write(bt, 0, readCount);
                    readCount = st.Read(bt, 0, buffSize);
                }
                st.Close();
                so.Close();
                ftpWebResponse.Close();

            }
            catch (Exception ex)
            {
                // Any error from the steps above reaches the caller.
                throw ex;
            }

        }

        /// <summary>
        /// Returns the folder of the assembly holding this code, which is the default download
        /// folder.
        /// </summary>
        public static string getDllPath()
        {
            return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location.ToString());
        }
    }
}

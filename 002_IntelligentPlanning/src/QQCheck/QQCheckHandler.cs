/*
 * Decides whether a QQ number appears logged in by scanning system tray tooltips. CheckLogin first
 * calls Detect3264, which reads the processor address width through WMI. It inspects the tray only
 * when that width is not "64".
 */
using System;
using System.Management;

namespace IntelligentPlanning.QQCheck
{
    public class QQCheckHandler
    {
        /// <summary>
        /// Returns false only when the tray lists windows and none of them matches. A 64-bit
        /// answer, an empty tray or any exception all yield true, including the exception Trim
        /// throws on a null width.
        /// </summary>
        public static bool CheckLogin(string qqNumber)
        {
            var isReady = false;
            try
            {
                if (Detect3264().Trim() != "64")
                {

                    var wndInfos = SysTrayWnd.GetTrayWndDetail();
                    if (wndInfos.Length > 0)
                    {
                        foreach (var wnd in wndInfos)
                        {
                            // A match needs "qq" or "tm" in any case, plus the number at an index
                            // above zero: "QQ: 12345" matches, but "12345 QQ" does not.
                            if ((wnd.lpTrayToolTip.ToLower().IndexOf("qq") >= 0) &&
                                wnd.lpTrayToolTip.IndexOf(qqNumber) > 0) isReady = true;
                            if ((wnd.lpTrayToolTip.ToLower().IndexOf("tm") >= 0) &&
                                wnd.lpTrayToolTip.IndexOf(qqNumber) > 0) isReady = true;
                            if (isReady) return isReady;
                        }
                        return isReady;
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return true;
            }
        }

        /// <summary>
        /// Queries Win32_Processor on localhost, and the last row seen sets the result. It returns
        /// null when no processor row comes back.
        /// </summary>
        public static string Detect3264()
        {
            ConnectionOptions mConnOption = new ConnectionOptions();
            ManagementScope mMs = new ManagementScope(@"\\localhost", mConnOption);
            ObjectQuery mQuery = new ObjectQuery("select AddressWidth from Win32_Processor");
            ManagementObjectSearcher mSearcher = new ManagementObjectSearcher(mMs, mQuery);
            ManagementObjectCollection mObjectCollection = mSearcher.Get();
            string addressWidth = null;
            foreach (ManagementObject mObject in mObjectCollection)
                addressWidth = mObject["AddressWidth"].ToString();
            return addressWidth;
        }
    }
}

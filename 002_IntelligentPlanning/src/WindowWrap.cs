/*
 * Wraps a raw window handle as an IWin32Window, so WinForms calls that take an owner window can
 * accept a native handle.
 */
using System;

namespace IntelligentPlanning
{
    public class WindowWrap : System.Windows.Forms.IWin32Window
    {
        private IntPtr m_Handle;

        public IntPtr Handle
        {
            get
            {
                return m_Handle;
            }
        }

        public WindowWrap(IntPtr handle)
        {
            m_Handle = handle;
        }
    }
}

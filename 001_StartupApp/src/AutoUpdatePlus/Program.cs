/*
 * Runs an FrmAutoUpdate window with the command-line arguments until that window closes.
 */
using System;
using System.Windows.Forms;
using StartupApp;

namespace AutoUpdatePlus
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.Run(new FrmAutoUpdate(args));
        }
    }
}

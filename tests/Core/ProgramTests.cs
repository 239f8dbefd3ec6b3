/*
 * Checks the application entry point: the reflective lookup a launcher uses to find it, and that
 * setting App to MBSH in the shipped configuration makes Main return an FrmTemplate.
 */
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using IntelligentPlanning;
using Xunit;

namespace Tests.Core
{
    public class ProgramTests
    {
        [Fact]
        public void LauncherLookupFindsTheEntry()
        {
            // The same lookup as StartupApp.Program.Main
            var type = typeof(IntelligentPlanning.Program).Assembly.GetTypes().First(t => t.GetCustomAttributes(typeof(DisplayNameAttribute), false).Length > 0);
            // The first type and then the first public static method that carry
            // DisplayNameAttribute are taken. Its signature must be (string[], Form), and it must
            // return Form.
            var method = type.GetMethods(BindingFlags.Public | BindingFlags.Static).First(f => f.GetCustomAttributes(typeof(DisplayNameAttribute), false).Length > 0);
            Assert.Equal(new[] { typeof(string[]), typeof(Form) }, method.GetParameters().Select(p => p.ParameterType));
            Assert.Equal(typeof(Form), method.ReturnType);
        }

        [Fact]
        public void TemplateAuditSettingStartsFrmTemplate()
        {
            string config = Path.Combine(CommFunc.getDllPath(), CommFunc.ConfigurationFile), shipped = File.ReadAllText(config);
            var account = AppInfo.Account;
            try
            {
                // The regex replaces the text of every <App> element in the shipped file.
                File.WriteAllText(config, Regex.Replace(shipped, "<App>[^<]*</App>", "<App>MBSH</App>"));
                using (Form form = IntelligentPlanning.Program.Main(new string[0], null)) Assert.IsType<FrmTemplate>(form);
            }
            finally
            {
                // Main changes file-driven globals, so the finally restores the file text,
                // AppInfo.App and the saved Account for later tests.
                File.WriteAllText(config, shipped);
                AppInfo.App = ConfigurationStatus.AppType.JHApp;
                AppInfo.Account = account;
            }
        }
    }
}

using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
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
            var method = type.GetMethods(BindingFlags.Public | BindingFlags.Static).First(f => f.GetCustomAttributes(typeof(DisplayNameAttribute), false).Length > 0);
            Assert.Equal(new[] { typeof(string[]), typeof(Form) }, method.GetParameters().Select(p => p.ParameterType));
            Assert.Equal(typeof(Form), method.ReturnType);
        }
    }
}

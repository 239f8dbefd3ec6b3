using ConfigurationStatus;
using IntelligentPlanning;
using System.IO;
using Xunit;

namespace Tests.Core
{
    public class SettingsTests
    {
        [Fact]
        public void ShippedSettingsLoadAndPointAtLoopback()
        {
            // The test folder, not getDllPath(): xunit may run a shadow copy of the library.
            Assert.True(CommFunc.LoadConfiguration(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, CommFunc.ConfigurationFile)));
            Assert.Equal(AppType.JHApp, AppInfo.App);
            Assert.StartsWith("http://127.0.0.1:", AppInfo.Account.Configuration.OpenDataUrl);
            Assert.NotEqual("", AppInfo.cAppEnName);
            // What the two main windows show from the settings: texts, web addresses, ads, more-apps tabs
            AppConfiguration c = AppInfo.Account.Configuration;
            foreach (string s in new[] { c.ProbationHint, c.QQ, c.QQHint, c.QQGroup, c.QQGroupHint, c.WebUrl, c.WebUrlHint, c.ImageLink })
                Assert.NotEqual("", s);
            Assert.NotEmpty(c.PopUpImageLinkDic);
            Assert.NotEmpty(c.PopUpTimeList);
            Assert.NotEmpty(c.MoreAppList);
            // The trial check stays in force, and an empty QQSendHint keeps the group send allowed
            Assert.Equal("", c.ProbationTime1 + c.ProbationTime2 + c.QQSendHint);
        }

        [Theory]
        [InlineData(null)]
        [InlineData("not xml")]
        [InlineData("<Other />")]
        [InlineData("<Configuration><App>Foo</App></Configuration>")]
        [InlineData("<Configuration><Setting><HideLogin>maybe</HideLogin></Setting></Configuration>")]
        [InlineData("<Configuration><Setting><NoSuchSetting>1</NoSuchSetting></Setting></Configuration>")]
        public void MissingOrMalformedSettingsAreRefused(string pText)
        {
            string file = Path.Combine(Path.GetTempPath(), "settings-tests-" + Path.GetRandomFileName() + ".xml");
            if (pText != null) File.WriteAllText(file, pText);
            AppConfiguration before = AppInfo.Account.Configuration;
            try
            {
                Assert.False(CommFunc.LoadConfiguration(file));
                Assert.Same(before, AppInfo.Account.Configuration);
            }
            finally { File.Delete(file); }
        }
    }
}

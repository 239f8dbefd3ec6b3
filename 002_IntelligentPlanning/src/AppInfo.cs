/*
 * Process-wide state held as public static members: settings with built-in defaults, the account
 * and current lottery, draw lists and lookup dictionaries, play-type and combination tables,
 * group-send flags, callback delegates, and a palette of colours and icons. Any code can read or
 * replace these members at any time, and every collection starts empty. The delegate fields start
 * null and stay null until something assigns them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using IntelligentPlanning.WorkThread;

namespace IntelligentPlanning
{
    /// <summary>
    /// 全局状态，以及工作线程回调界面的委托
    /// </summary>
    public static class AppInfo
    {
        #region 软件信息(由 CommFunc.LoadConfiguration 从 Configuration.xml 读取)
        public static ConfigurationStatus.AppType App = ConfigurationStatus.AppType.JHApp;
        public static string cAppCnName = "智能计划";
        public static string cAppEnName = "IntelligentPlanning";
        public static string cAppVersionInfo = "1.0.0";
        public static string cDataAppName = "JHApp";
        public static string cServerGGUrl = "";
        /// <summary>
        /// 循环刷新开奖数据的间隔(毫秒)
        /// </summary>
        public static int cRefreshTime = 10000;
        public static string Line = "";
        public static bool IsRJLM = false;
        public static bool IsViewLogin = true;
        #endregion

        #region 账号与彩种
        /// <summary>
        /// GetDefaultAudit reads through this object on every call, so replacing Account changes
        /// what that property returns.
        /// </summary>
        public static ConfigurationStatus.SCAccountData Account = new ConfigurationStatus.SCAccountData();
        public static ConfigurationStatus.LotteryStatus Current;
        public static PlatformUtilityBase PlatformUtility;
        /// <summary>
        /// 彩种名称 -> 彩种ID
        /// </summary>
        public static Dictionary<string, string> LotterNameDic = new Dictionary<string, string>();
        public static string TemplateName = "";

        /// <summary>
        /// 新保存模板的审核状态
        /// </summary>
        public static string GetDefaultAudit
        {
            get { return Account.Configuration.IsSkipTemplateAudit ? "审核通过" : "审核中..."; }
        }
        #endregion

        #region 开奖数据
        /// <summary>
        /// 全部开奖，[0] 为最新一期
        /// </summary>
        public static List<ConfigurationStatus.OpenData> DataList = new List<ConfigurationStatus.OpenData>();
        public static List<ConfigurationStatus.OpenData> FilterList = new List<ConfigurationStatus.OpenData>();
        /// <summary>
        /// PK10 期号 -> 开奖号码
        /// </summary>
        public static Dictionary<string, string> PK10ExpectDic = new Dictionary<string, string>();
        public static string NextExpect = "";
        /// <summary>
        /// Set once, to midnight of the day the class is first used; it does not advance by itself.
        /// </summary>
        public static DateTime NextTime = DateTime.Today;
        public static string WatcherFile = "";
        public static bool IsHaveGJ = false;
        public static bool IsGetWebLocally = false;
        public static bool IsPassApp = false;
        public static bool PlaySound = false;
        #endregion

        #region 玩法
        public static Dictionary<string, ConfigurationStatus.PlayType> JHPlayTypeDic = new Dictionary<string, ConfigurationStatus.PlayType>();
        public static Dictionary<int, List<string>> CombinaDic1 = new Dictionary<int, List<string>>();
        public static Dictionary<int, List<string>> CombinaDic2 = new Dictionary<int, List<string>>();
        public static Dictionary<string, List<string>> CombinaDic3 = new Dictionary<string, List<string>>();
        #endregion

        #region QQ群发
        public static bool IsQQSend = false;
        public static List<string> QFNameList = new List<string>();
        #endregion

        #region 委托
        /// <summary>
        /// Invoking any of these while still null throws NullReferenceException, so check for null
        /// or use ?.Invoke. Assigning with = replaces earlier handlers, while += adds to them.
        /// </summary>
        public static ConfigurationStatus.RefreshListDelegate RefreshList;
        public static ConfigurationStatus.LoadDelegate LoadStart;
        public static ConfigurationStatus.LoadDelegate LoadEnd;
        public static ConfigurationStatus.QQSendDelegate QQSend;
        public static ConfigurationStatus.WebDataDelegate WebData;
        public static ConfigurationStatus.CloseAppDelegate CloseApp;
        public static ConfigurationStatus.SetDataObjectDelegate SetDataObject;
        public static ConfigurationStatus.LoadConfigurationDelegate LoadConfiguration;
        public static ConfigurationStatus.LoadConfigurationLaterDelegate LoadConfigurationLater;
        public static ConfigurationStatus.LoadPopUpDelegate LoadPopUp;
        public static ConfigurationStatus.RefreshTemplateListDelegate RefreshTemplateList;
        #endregion

        #region 颜色与图标
        /// <summary>
        /// appBackColor and defaultForeColor hold the same RGB value (0,122,204). Color is a value
        /// type, so changing one field does not change the other.
        /// </summary>
        public static Color appBackColor = Color.FromArgb(0, 122, 204);
        public static Color appForeColor = Color.FromArgb(0, 102, 204);
        public static Color beaBackColor = Color.FromArgb(240, 244, 250);
        public static Color beaForeColor = Color.FromArgb(64, 64, 64);
        public static Color blackColor = Color.Black;
        public static Color whiteColor = Color.White;
        public static Color redForeColor = Color.Red;
        public static Color greenForeColor = Color.Green;
        public static Color orangeForeColor = Color.Orange;
        public static Color darkGrayForeColor = Color.DarkGray;
        public static Color defaultForeColor = Color.FromArgb(0, 122, 204);
        public static Color gainsboroColor = Color.Gainsboro;
        public static Color hotColor = Color.FromArgb(255, 153, 0);

        /// <summary>
        /// Both icons are derived from the system's generic application icon at 16 and 32 pixels
        /// and created once, when the class initialises.
        /// </summary>
        public static Icon AppIcon16 = new Icon(SystemIcons.Application, 16, 16);
        public static Icon AppIcon32 = new Icon(SystemIcons.Application, 32, 32);
        /// <summary>
        /// 开奖号码的底图(空白占位图)
        /// </summary>
        public static Image CodeImage = new Bitmap(30, 30);
        #endregion
    }
}

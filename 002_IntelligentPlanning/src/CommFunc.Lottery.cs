/*
 * Loads the program's settings from an XML file into AppInfo and creates the platform helper
 * object, and supplies lottery helpers for issue numbers and for parsing draw lines.
 * LoadConfiguration reads the file and fills a fresh AppConfiguration by reflection through
 * SetConfigurationField. It then parses App, RefreshTime, IsRJLM and the platform type, and writes
 * into AppInfo only after those succeed. Lottery lookups try
 * ConfigurationStatus.LotteryConfig.AllLotteryDic first and fall back to AppInfo.Current.
 * GetOpenData uses GetLotteryGroup to choose the number count, value range and digit width of a
 * draw, then checks and normalises the numbers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml;

namespace IntelligentPlanning
{
    /// <summary>
    /// 配置文件和彩种规则：期号、开奖号码
    /// </summary>
    public static partial class CommFunc
    {
        /// <summary>
        /// A bare file name; the parameterless LoadConfiguration joins it with the folder of the
        /// executing assembly, not with the current directory.
        /// </summary>
        public const string ConfigurationFile = "Configuration.xml";

        #region 配置文件
        /// <summary>
        /// 读取程序目录下的 Configuration.xml；没有或格式不对时返回 false
        /// </summary>
        public static bool LoadConfiguration()
        {
            return LoadConfiguration(Path.Combine(getDllPath(), ConfigurationFile));
        }

        /// <summary>
        /// 读取配置：软件信息写入 AppInfo，Setting 节点的各项按名称写入 Account.Configuration
        /// </summary>
        public static bool LoadConfiguration(string pFile)
        {
            try
            {
                // A missing file or a missing /Configuration root returns false. Malformed XML
                // throws inside doc.Load and reaches the catch below, which also returns false.
                if (!File.Exists(pFile)) return false;
                XmlDocument doc = new XmlDocument();
                doc.Load(pFile);
                XmlNode root = doc.SelectSingleNode("/Configuration");
                if (root == null) return false;

                // A new instance is filled so the AppInfo.Account.Configuration already in use
                // stays unchanged unless this load gets as far as the assignments below.
                ConfigurationStatus.AppConfiguration configuration = new ConfigurationStatus.AppConfiguration();
                XmlNode setting = root.SelectSingleNode("Setting");
                if (setting != null)
                {
                    foreach (XmlNode xn in setting.ChildNodes)
                    {
                        // Comments, text and whitespace nodes inside Setting are skipped; only
                        // elements map to fields.
                        if (xn.NodeType != XmlNodeType.Element) continue;
                        // The element name must match a public field name of AppConfiguration
                        // exactly, including case, because GetField is called without binding
                        // flags.
                        FieldInfo field = typeof(ConfigurationStatus.AppConfiguration).GetField(xn.Name);
                        // A single unknown element under Setting fails the whole load, not just
                        // that entry.
                        if (field == null) return false;
                        SetConfigurationField(configuration, field, xn);
                    }
                }

                // These three values are parsed before anything is assigned, so a bad App name, a
                // non-numeric RefreshTime or a non-boolean IsRJLM throws, returns false, and
                // leaves AppInfo untouched. When a node is absent, the current AppInfo value goes
                // through ToString and back, so it stays the same.
                ConfigurationStatus.AppType app = (ConfigurationStatus.AppType)Enum.Parse(typeof(ConfigurationStatus.AppType), ReadNodeText(root, "App", AppInfo.App.ToString()));
                int refreshTime = Convert.ToInt32(ReadNodeText(root, "RefreshTime", AppInfo.cRefreshTime.ToString()));
                bool isRJLM = Convert.ToBoolean(ReadNodeText(root, "IsRJLM", AppInfo.IsRJLM.ToString()));
                // 平台代码 Dzyl 即 WorkThread.DzylUtility；为空时不用平台接口
                string platform = ReadNodeText(root, "Platform", "");
                Type utility = typeof(WorkThread.PlatformUtilityBase);
                // With an empty Platform the base type itself is kept; it passes the
                // IsAssignableFrom check below and is the type that gets instantiated.
                if (platform != "") utility = utility.Assembly.GetType(utility.Namespace + "." + platform + "Utility");
                // The name is looked up only in the assembly and namespace of PlatformUtilityBase.
                // An unknown name makes GetType return null, and a type not derived from the base
                // is rejected; both return false before any assignment.
                if (utility == null || !typeof(WorkThread.PlatformUtilityBase).IsAssignableFrom(utility)) return false;

                // Assignments start only here, after every parse and type check above has passed.
                AppInfo.App = app;
                AppInfo.cRefreshTime = refreshTime;
                AppInfo.IsRJLM = isRJLM;
                AppInfo.cAppCnName = ReadNodeText(root, "AppCnName", AppInfo.cAppCnName);
                AppInfo.cAppEnName = ReadNodeText(root, "AppEnName", AppInfo.cAppEnName);
                AppInfo.cAppVersionInfo = ReadNodeText(root, "AppVersion", AppInfo.cAppVersionInfo);
                AppInfo.cDataAppName = ReadNodeText(root, "DataAppName", AppInfo.cDataAppName);
                AppInfo.cServerGGUrl = ReadNodeText(root, "ServerGGUrl", AppInfo.cServerGGUrl);
                AppInfo.Line = ReadNodeText(root, "Line", AppInfo.Line);
                AppInfo.Account.AppName = ReadNodeText(root, "AppName", AppInfo.Account.AppName);
                AppInfo.Account.AppPerName = ReadNodeText(root, "AppPerName", AppInfo.Account.AppPerName);
                AppInfo.Account.Configuration = configuration;
                // 平台接口取开奖，取不到时向数据服务器取
                AppInfo.PlatformUtility = (WorkThread.PlatformUtilityBase)Activator.CreateInstance(utility, ReadNodeText(root, "PlatformUser", ""), ReadNodeText(root, "PlatformPassword", ""), AppInfo.Line);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Looks up a direct child element by name. An absent node gives pDefault; a present but
        /// empty node gives "", not the default.
        /// </summary>
        private static string ReadNodeText(XmlNode pRoot, string pName, string pDefault)
        {
            XmlNode xn = pRoot.SelectSingleNode(pName);
            return xn == null ? pDefault : xn.InnerText.Trim();
        }

        // 字符串、布尔、数字取节点文本；字典取 <Item Key="" Value=""/>；整数列表取逗号分隔的文本；MoreAppList 取 <Item ViewName=""/>
        private static void SetConfigurationField(ConfigurationStatus.AppConfiguration pConfiguration, FieldInfo pField, XmlNode pNode)
        {
            // Handles exactly string, bool, Dictionary<string,string>, List<int> and
            // List<MoreAppData> fields. Any other field type throws FormatException carrying the
            // element name, which LoadConfiguration's catch turns into false. A non-boolean text
            // also throws in Convert.ToBoolean.
            Type type = pField.FieldType;
            if (type == typeof(string)) pField.SetValue(pConfiguration, pNode.InnerText.Trim());
            else if (type == typeof(bool)) pField.SetValue(pConfiguration, Convert.ToBoolean(pNode.InnerText.Trim()));
            else if (type == typeof(Dictionary<string, string>))
            {
                // The dictionary is taken from the field, so AppConfiguration must already hold an
                // instance in it. Items are added to whatever it contains, a repeated Key keeps
                // the last Value, and an Item without a Key or Value attribute throws.
                Dictionary<string, string> dic = (Dictionary<string, string>)pField.GetValue(pConfiguration);
                foreach (XmlNode item in pNode.SelectNodes("Item"))
                    dic[item.Attributes["Key"].Value] = item.Attributes["Value"].Value;
            }
            else if (type == typeof(List<int>))
            {
                // Appends to the existing list without clearing it: the text "3, 5,,8" adds 3, 5
                // and 8, because empty pieces are dropped and each piece is trimmed. A non-numeric
                // piece throws.
                List<int> list = (List<int>)pField.GetValue(pConfiguration);
                foreach (string s in pNode.InnerText.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                    list.Add(Convert.ToInt32(s.Trim()));
            }
            else if (type == typeof(List<ConfigurationStatus.MoreAppData>))
            {
                // Each Item must carry a ViewName attribute; the new entries are appended to
                // pConfiguration.MoreAppList.
                foreach (XmlNode item in pNode.SelectNodes("Item"))
                    pConfiguration.MoreAppList.Add(new ConfigurationStatus.MoreAppData() { ViewName = item.Attributes["ViewName"].Value });
            }
            else throw new FormatException(pNode.Name);
        }
        #endregion

        #region 彩种
        /// <summary>
        /// 彩种ID列表转成名称列表(AppInfo.Current 中有的彩种)
        /// </summary>
        public static List<string> ConvertLotteryNameList(List<string> pIDList)
        {
            // IDs missing from AppInfo.Current.LotteryDic are skipped, so the result keeps input
            // order but can be shorter. With no current lottery the list is empty.
            List<string> result = new List<string>();
            foreach (string id in pIDList)
            {
                if (AppInfo.Current != null && AppInfo.Current.LotteryDic.ContainsKey(id))
                    result.Add(AppInfo.Current.LotteryDic[id].Name);
            }
            return result;
        }

        /// <summary>
        /// 彩种分组：按彩种数据；数据里没有的按ID后缀判断
        /// </summary>
        public static ConfigurationStatus.LotteryGroup GetLotteryGroup(string pName, string pID)
        {
            // An ID present in the configured lottery table always wins over the suffix rules
            // below.
            Dictionary<string, ConfigurationStatus.LotteryConfig> dic = ConfigurationStatus.LotteryConfig.AllLotteryDic;
            if (dic.ContainsKey(pID)) return dic[pID].Group;
            // Suffixes are tested in the order 11X5, PK10, 3D with case-sensitive EndsWith; an
            // unknown ID matching none of them counts as GPSSC.
            if (pID.EndsWith("11X5")) return ConfigurationStatus.LotteryGroup.GP11X5;
            if (pID.EndsWith("PK10")) return ConfigurationStatus.LotteryGroup.GPPK10;
            if (pID.EndsWith("3D")) return ConfigurationStatus.LotteryGroup.GP3D;
            return ConfigurationStatus.LotteryGroup.GPSSC;
        }

        private static ConfigurationStatus.LotteryConfig GetLottery(string pLotteryID)
        {
            // An empty or unknown ID falls back to the current lottery; the result is null when
            // AppInfo.Current is null.
            if (pLotteryID != "" && ConfigurationStatus.LotteryConfig.AllLotteryDic.ContainsKey(pLotteryID))
                return ConfigurationStatus.LotteryConfig.AllLotteryDic[pLotteryID];
            return AppInfo.Current == null ? null : AppInfo.Current.Lottery;
        }
        #endregion

        #region 期号
        /// <summary>
        /// 下一期期号：按 pLotteryID 的彩种，为空时按当前彩种
        /// </summary>
        public static string CountNextExpect(string pExpect, string pLotteryID)
        {
            ConfigurationStatus.LotteryConfig lottery = GetLottery(pLotteryID);
            // With no lottery found, the issue number comes back unchanged rather than advanced.
            return lottery == null ? pExpect : lottery.CountNextExpect(pExpect);
        }

        /// <summary>
        /// 期号的简短显示
        /// </summary>
        public static string SetExpectFormat(string pExpect)
        {
            ConfigurationStatus.LotteryConfig lottery = GetLottery("");
            // Always uses the current lottery. Without one, hyphens are removed, so "123-045"
            // becomes "123045".
            return lottery == null ? pExpect.Replace("-", "") : lottery.SetExpectFormat(pExpect);
        }

        /// <summary>
        /// 期号在列表中的位置，没有时为 -1
        /// </summary>
        public static int FindExpectIndex(List<ConfigurationStatus.OpenData> pList, string pExpect)
        {
            // Exact, case-sensitive match on Expect; returns the first match or -1.
            return pList.FindIndex(d => d.Expect == pExpect);
        }
        #endregion

        #region 开奖号码
        /// <summary>
        /// 最新一期开奖，没有数据时为 null
        /// </summary>
        public static ConfigurationStatus.OpenData GetOpenDataFirstExpect()
        {
            // Index 0 is taken as the latest draw, so AppInfo.DataList is expected to be kept
            // newest-first.
            return AppInfo.DataList.Count > 0 ? AppInfo.DataList[0] : null;
        }

        /// <summary>
        /// 解析一行 "期号\t号码"。时时彩 "12345"、3D "123"；11选5 "01,02,03,04,05"；
        /// PK10 "0102…10"(20位)或带逗号。11选5 和 PK10 的号码统一成逗号分隔。
        /// 号码个数或范围不对时返回 null。PK10 的期号和号码记入 pDic
        /// </summary>
        public static ConfigurationStatus.OpenData GetOpenData(string pLine, string pLotteryID, ref Dictionary<string, string> pDic)
        {
            // Only the first two tab-separated columns are used; extra columns are ignored, and a
            // line without a tab returns null.
            string[] data = pLine.Split('\t');
            if (data.Length < 2) return null;
            string expect = data[0].Trim();
            string code = data[1].Trim();
            if (expect == "" || code == "") return null;

            int count, min, max, width;
            ConfigurationStatus.LotteryGroup group = GetLotteryGroup("", pLotteryID);
            // Each group sets the count of numbers, their allowed range and their digit width;
            // GPSSC and any group not listed use 5 single digits from 0 to 9.
            switch (group)
            {
                case ConfigurationStatus.LotteryGroup.GP11X5: count = 5; min = 1; max = 11; width = 2; break;
                case ConfigurationStatus.LotteryGroup.GPPK10: count = 10; min = 1; max = 10; width = 2; break;
                case ConfigurationStatus.LotteryGroup.GP3D: count = 3; min = 0; max = 9; width = 1; break;
                default: count = 5; min = 0; max = 9; width = 1; break;
            }

            List<string> codeList = new List<string>();
            // The comma form is split as given, and each piece is trimmed later. For GPSSC,
            // "1,2,3,4,5" is accepted and stored as "12345".
            if (code.Contains(","))
                codeList.AddRange(code.Split(','));
            else
            {
                // The compact form must be exactly count × width characters: 20 for PK10, 10 for
                // 11X5, 5 for GPSSC and 3 for 3D. It is then cut into fixed-width pieces.
                if (code.Length != count * width) return null;
                for (int i = 0; i < code.Length; i += width)
                    codeList.Add(code.Substring(i, width));
            }
            // Guards the comma form: "01,02,03,04" for 11X5 has 4 pieces instead of 5 and returns
            // null.
            if (codeList.Count != count) return null;
            for (int i = 0; i < codeList.Count; i++)
            {
                int value;
                string s = codeList[i].Trim();
                // Rejects an empty piece, a piece longer than the width, a non-number, or a value
                // out of range. For 11X5, "12" fails the range check and "011" fails the width
                // check.
                if (s.Length == 0 || s.Length > width || !int.TryParse(s, out value) || value < min || value > max) return null;
                // Normalises the width, so the 11X5 piece "1" becomes "01" and "07" stays "07".
                codeList[i] = value.ToString().PadLeft(width, '0');
            }

            ConfigurationStatus.OpenData result = new ConfigurationStatus.OpenData();
            result.Expect = expect;
            result.CodeList = codeList;
            // Single-digit groups are joined without a separator and two-digit groups with commas.
            // The PK10 string "01020304050607080910" therefore becomes
            // "01,02,03,04,05,06,07,08,09,10".
            result.Code = string.Join(width == 1 ? "" : ",", codeList);
            // Only PK10 draws are recorded, and only when a dictionary was passed. A repeated
            // issue number overwrites the earlier code.
            if (group == ConfigurationStatus.LotteryGroup.GPPK10 && pDic != null) pDic[expect] = result.Code;
            return result;
        }
        #endregion
    }
}

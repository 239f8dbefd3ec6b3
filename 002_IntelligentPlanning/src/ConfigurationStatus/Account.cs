/*
 * Holds one account's login state, its app settings and its plan templates. LoadDefultData resets
 * only the login-related fields and empties the template list. AppName, AppPerName, RandomNum,
 * GGImage and Configuration keep whatever they held. AppConfiguration starts every text field at
 * "", every flag at false except PlanZQL, and every collection empty rather than null. Template
 * turns into "key=value" lines through InfoToString and is rebuilt from such text by its string
 * constructor, so the two must change together.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace ConfigurationStatus
{
    /// <summary>
    /// 登录账号
    /// </summary>
    public class SCAccountData
    {
        /// <summary>
        /// "" together with LoginStatus false is the not-logged-in state that LoadDefultData
        /// restores.
        /// </summary>
        public string ID = "";
        public bool LoginStatus = false;
        public SCAccountType Type = SCAccountType.FULL;
        public string ActiveTimeString = "";
        public string AppName = "";
        public string AppPerName = "";
        public string LoginUnique = "";
        public bool QQSend = false;
        public string RandomNum = "";
        public Image GGImage = null;
        public AppConfiguration Configuration = new AppConfiguration();
        public List<Template> TemplateList = new List<Template>();

        public SCAccountData()
        {
        }

        /// <summary>
        /// 是否已有该名称的模板
        /// </summary>
        public bool CheckTemplate(string pName)
        {
            // Exact, case-sensitive match on Name; an empty list gives false.
            return TemplateList.Exists(t => t.Name == pName);
        }

        /// <summary>
        /// 恢复未登录的默认值
        /// </summary>
        public void LoadDefultData()
        {
            // AppName, AppPerName, RandomNum, GGImage and Configuration are not touched here, so
            // app-level data survives a reset.
            ID = "";
            LoginStatus = false;
            Type = SCAccountType.FULL;
            ActiveTimeString = "";
            LoginUnique = "";
            QQSend = false;
            // Clear empties the same list instead of replacing it, so any code holding a reference
            // to TemplateList sees it empty.
            TemplateList.Clear();
        }
    }

    /// <summary>
    /// 软件配置(Configuration.xml)
    /// </summary>
    public class AppConfiguration
    {
        public string OpenDataUrl = "";
        public bool WatcherOpenData = false;
        public string GetExpectCount = "";
        public string EncryptKey = "";
        public bool PlanZQL = true;
        public string WebUrl = "";
        public string WebUrlHint = "";
        public string ImageLink = "";
        public string Company = "";
        public string QQ = "";
        public string QQHint = "";
        public string QQGroup = "";
        public string QQGroupHint = "";
        public string QQSendHint = "";
        public string ScrollText = "";
        public string ScrollFontColor = "";
        public string ScrollFontSize = "";
        public string GFLotteryUrl = "";
        public bool OpenXYPT = false;
        public bool CopyJHApp = false;
        public bool IsWJApp = false;
        public bool HideLogin = false;
        public bool IsSkipTemplateAudit = false;
        public bool LoginUnique = false;
        public string ProbationTime1 = "";
        public string ProbationTime2 = "";
        public string ProbationHint = "";
        /// <summary>
        /// Starts empty, never null, so lookups can run before any configuration is filled in.
        /// </summary>
        public Dictionary<string, string> LotteryPlatformMapping = new Dictionary<string, string>();
        public Dictionary<string, string> DLImageLinkDic = new Dictionary<string, string>();
        public Dictionary<string, string> ImageLinkDic = new Dictionary<string, string>();
        public Dictionary<string, string> PopUpImageLinkDic = new Dictionary<string, string>();
        public Dictionary<string, string> DownloadLinkDic = new Dictionary<string, string>();
        public List<Image> ImageList = new List<Image>();
        public List<Image> PopUpImageList = new List<Image>();
        public List<int> PopUpTimeList = new List<int>();
        public List<MoreAppData> MoreAppList = new List<MoreAppData>();
    }

    /// <summary>
    /// 更多软件
    /// </summary>
    public class MoreAppData
    {
        public string ViewName = "";
    }

    /// <summary>
    /// 方案模板
    /// </summary>
    public class Template
    {
        /// <summary>
        /// "0" marks a template built in code; the string constructor sets "*" instead for one read
        /// from file content.
        /// </summary>
        public string ID = "0";
        public string UserID = "";
        public string AppName = "";
        public string Name = "默认模板";
        public string Sign = "";
        public string Run = "进行中";
        public string Yes = "中";
        public string No = "挂";
        public string Remark = "";
        public bool IsPlanUp = false;
        public bool ViewYesRate = true;
        public bool ViewWinExpect = true;
        public bool PlanValue = true;
        public bool IsSave = true;
        /// <summary>
        /// With this default a template from the parameterless constructor already passes
        /// IsAllowUsed.
        /// </summary>
        public string Audit = "审核通过";

        public Template()
        {
        }

        /// <summary>
        /// 从本地模板文件内容读取(InfoToString 的逆过程)
        /// </summary>
        public Template(string pInfo)
        {
            // "*" tells a template loaded from local file text apart from the default "0".
            ID = "*";
            // "\r\n" comes first in the separator list so a CRLF is consumed as one break; text
            // with either CRLF or LF endings parses.
            foreach (string line in pInfo.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None))
            {
                int index = line.IndexOf('=');
                // Skips lines with no '=' and lines starting with '=' (empty key). Only the first
                // '=' splits, so "Sign=a=b" sets Sign to "a=b".
                if (index <= 0) continue;
                // Undoes InfoToString's escaping of Remark, but it runs on every value, so any
                // field holding the two characters \n also becomes a line break.
                string value = line.Substring(index + 1).Replace("\\n", "\n").Replace("\\r", "\r");
                // Unknown keys are ignored, missing keys keep their field defaults, and a repeated
                // key takes its last value.
                switch (line.Substring(0, index))
                {
                    case "Name": Name = value; break;
                    case "Sign": Sign = value; break;
                    case "Run": Run = value; break;
                    case "Yes": Yes = value; break;
                    case "No": No = value; break;
                    case "Remark": Remark = value; break;
                    // InfoToString writes bools as "True" or "False", so only "True" gives true;
                    // "true" in lower case gives false.
                    case "IsPlanUp": IsPlanUp = value == true.ToString(); break;
                    case "ViewYesRate": ViewYesRate = value == true.ToString(); break;
                    case "ViewWinExpect": ViewWinExpect = value == true.ToString(); break;
                    case "PlanValue": PlanValue = value == true.ToString(); break;
                }
            }
        }

        /// <summary>
        /// 审核通过的模板才能用来生成计划
        /// </summary>
        public bool IsAllowUsed
        {
            // Exact match; any other audit text, including the in-review statuses, blocks use.
            get { return Audit == "审核通过"; }
        }

        /// <summary>
        /// 正在审核
        /// </summary>
        public bool IsAuditRun
        {
            // StartsWith, so a status with extra text after the prefix still counts as under
            // review.
            get { return Audit.StartsWith("审核中"); }
        }

        /// <summary>
        /// 本地模板文件内容：每行 名称=值
        /// </summary>
        public string InfoToString()
        {
            // Only Remark is escaped, so its line breaks stay on one line; bools are written
            // through their ToString as "True" or "False".
            List<string> lines = new List<string>()
            {
                "Name=" + Name, "Sign=" + Sign, "Run=" + Run, "Yes=" + Yes, "No=" + No,
                "Remark=" + Remark.Replace("\r", "\\r").Replace("\n", "\\n"),
                "IsPlanUp=" + IsPlanUp, "ViewYesRate=" + ViewYesRate, "ViewWinExpect=" + ViewWinExpect, "PlanValue=" + PlanValue
            };
            // No trailing newline; the string constructor skips empty lines anyway.
            return string.Join("\r\n", lines);
        }
    }
}

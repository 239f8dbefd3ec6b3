/*
 * Wraps every account and template call to the data server as one POST carrying an action name and
 * URL-encoded form fields. GetServerData sends the request and turns any non-OK reply into "".
 * Simple results come back as plain text, such as "1" for success or a reason message. Template
 * lists and login results are JSON, parsed with Newtonsoft JObject/JArray. Templates are
 * serialized by TemplateData and read back by ReadTemplateList using the same field names.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Web;
using HttpLibrary;
using IntelligentPlanning.WorkThread;
using Newtonsoft.Json.Linq;

namespace IntelligentPlanning
{
    /// <summary>
    /// 数据服务器(GARVERIA.ashx)上的帐号和模板：每个调用是一个action，
    /// 简单结果是纯文本，列表和帐号是JSON
    /// </summary>
    public static class SQLData
    {
        /// <summary>
        /// 发送一个action，服务器不通时返回""
        /// </summary>
        private static string GetServerData(string pAction, string pData)
        {
            string result = "";
            // The action and the app name travel in the query string, while the per-call fields go
            // in the POST body.
            string url = DownData.ServerSqlUrl + "?action=" + pAction + "&App=" + AppInfo.cDataAppName;
            // Any status other than OK, including a failed request, yields "", so callers treat ""
            // as "no answer".
            if (HttpHelper.GetResponse(ref result, url, "POST", pData, DownData.ServerUrl, 6000, "UTF-8", false, "", "") != HttpStatusCode.OK)
                return "";
            return result;
        }

        private static string Param(string pName, object pValue)
        {
            // Each field is prefixed with "&" and URL-encoded as UTF-8; booleans become "True" or
            // "False", so Param("Run", true) gives "&Run=True", and a null value gives an empty
            // field.
            return "&" + pName + "=" + HttpUtility.UrlEncode(Convert.ToString(pValue), Encoding.UTF8);
        }

        private static string TemplateData(string pUserID, ConfigurationStatus.Template pTemplate)
        {
            // UserID comes first without a leading "&"; every other field is appended by Param, so
            // the body begins "UserID=...&ID=...".
            return "UserID=" + HttpUtility.UrlEncode(pUserID, Encoding.UTF8) + Param("ID", pTemplate.ID) + Param("AppName", pTemplate.AppName)
                + Param("Name", pTemplate.Name) + Param("Sign", pTemplate.Sign) + Param("Run", pTemplate.Run)
                + Param("Yes", pTemplate.Yes) + Param("No", pTemplate.No) + Param("Remark", pTemplate.Remark)
                + Param("IsPlanUp", pTemplate.IsPlanUp) + Param("ViewYesRate", pTemplate.ViewYesRate)
                + Param("ViewWinExpect", pTemplate.ViewWinExpect) + Param("PlanValue", pTemplate.PlanValue)
                + Param("Audit", pTemplate.Audit);
        }

        private static List<ConfigurationStatus.Template> ReadTemplateList(string pText)
        {
            List<ConfigurationStatus.Template> result = new List<ConfigurationStatus.Template>();
            // An empty reply, including a failed request, gives an empty list; any other text must
            // be a JSON array, or JArray.Parse throws.
            if (pText == "") return result;
            foreach (JObject o in JArray.Parse(pText))
            {
                ConfigurationStatus.Template t = new ConfigurationStatus.Template();
                // Missing string fields become "" and missing boolean fields become false, so a
                // template never holds null fields.
                t.ID = (string)o["ID"] ?? "";
                t.UserID = (string)o["UserID"] ?? "";
                t.AppName = (string)o["AppName"] ?? "";
                t.Name = (string)o["Name"] ?? "";
                t.Sign = (string)o["Sign"] ?? "";
                t.Run = (string)o["Run"] ?? "";
                t.Yes = (string)o["Yes"] ?? "";
                t.No = (string)o["No"] ?? "";
                t.Remark = (string)o["Remark"] ?? "";
                t.IsPlanUp = (bool?)o["IsPlanUp"] ?? false;
                t.ViewYesRate = (bool?)o["ViewYesRate"] ?? false;
                t.ViewWinExpect = (bool?)o["ViewWinExpect"] ?? false;
                t.PlanValue = (bool?)o["PlanValue"] ?? false;
                t.Audit = (string)o["Audit"] ?? "";
                // Every template read from the server is marked with IsSave set to true.
                t.IsSave = true;
                result.Add(t);
            }
            return result;
        }

        /// <summary>
        /// 把用户在服务器上的模板加到帐号的模板列表后面(列表第0个是默认模板)
        /// </summary>
        public static void GetTemplateList(ConfigurationStatus.SCAccountData pAccount)
        {
            string text = GetServerData("getTemplateList", "UserID=" + HttpUtility.UrlEncode(pAccount.ID, Encoding.UTF8));
            // The server templates are appended, so the default template at index 0 stays first;
            // when the request fails, nothing is added.
            pAccount.TemplateList.AddRange(ReadTemplateList(text));
        }

        /// <summary>
        /// 一个软件(代码pAppName，""为全部)的所有用户模板，供审核
        /// </summary>
        public static List<ConfigurationStatus.Template> GetAllTemplateList(string pAppName)
        {
            return ReadTemplateList(GetServerData("getAllTemplateList", "AppName=" + HttpUtility.UrlEncode(pAppName, Encoding.UTF8)));
        }

        /// <summary>
        /// 新增模板，返回新模板的ID，失败时返回原因
        /// </summary>
        public static string AddTemplateRow(string pUserID, ConfigurationStatus.Template pTemplate)
        {
            return GetServerData("addTemplate", TemplateData(pUserID, pTemplate));
        }

        /// <summary>
        /// 按ID修改该用户的模板，成功返回"1"
        /// </summary>
        public static string UpdataTemplateRow(string pUserID, ConfigurationStatus.Template pTemplate)
        {
            return GetServerData("updateTemplate", TemplateData(pUserID, pTemplate));
        }

        public static bool DeleteTemplateRow(ConfigurationStatus.Template pTemplate)
        {
            // True only when the reply is exactly "1"; a failed request or any other text counts
            // as not deleted.
            return GetServerData("deleteTemplate", "ID=" + HttpUtility.UrlEncode(pTemplate.ID, Encoding.UTF8)) == "1";
        }

        /// <summary>
        /// 在线心跳
        /// </summary>
        public static bool UpdataUserOnLine(ConfigurationStatus.SCAccountData pAccount)
        {
            // Same rule as deletion: only a reply of "1" counts as success.
            return GetServerData("updateUserOnline", "ID=" + HttpUtility.UrlEncode(pAccount.ID, Encoding.UTF8)) == "1";
        }

        /// <summary>
        /// 帐号状态：""为正常，否则为停用的原因(不存在、停用、过期)
        /// </summary>
        public static string CheckUserState(string pID)
        {
            return GetServerData("checkUserState", "ID=" + HttpUtility.UrlEncode(pID, Encoding.UTF8));
        }

        /// <summary>
        /// 该帐号最后一次登录的标识，与本次登录的Account.LoginUnique不同时说明在别处登录了
        /// </summary>
        public static string GetUserLoginUnique(ConfigurationStatus.SCAccountData pAccount)
        {
            return GetServerData("getUserLoginUnique", "ID=" + HttpUtility.UrlEncode(pAccount.ID, Encoding.UTF8));
        }

        /// <summary>
        /// 用户登录(FrmUserLogin)：成功返回""并填好帐号，否则返回原因
        /// </summary>
        public static string UserLogin(ConfigurationStatus.SCAccountData pAccount, string pID, string pPassword)
        {
            return Login("userLogin", pAccount, pID, pPassword);
        }

        /// <summary>
        /// 代理登录(FrmDLUserLogin)：成功返回""并填好帐号，否则返回原因
        /// </summary>
        public static string DLUserLogin(ConfigurationStatus.SCAccountData pAccount, string pID, string pPassword)
        {
            return Login("dlUserLogin", pAccount, pID, pPassword);
        }

        private static string Login(string pAction, ConfigurationStatus.SCAccountData pAccount, string pID, string pPassword)
        {
            string text = GetServerData(pAction, "ID=" + HttpUtility.UrlEncode(pID, Encoding.UTF8) + Param("Password", pPassword));
            // An empty reply is reported as a connection failure rather than parsed as JSON.
            if (text == "") return "无法连接服务器，请稍后再试！";
            JObject o = JObject.Parse(text);
            string result = (string)o["Result"] ?? "";
            // A non-empty Result carries the server's refusal reason, and the account is left
            // unchanged.
            if (result != "") return result;
            pAccount.ID = (string)o["ID"];
            pAccount.AppName = (string)o["AppName"];
            pAccount.ActiveTimeString = (string)o["ActiveTime"];
            pAccount.QQSend = (bool)o["QQSend"];
            pAccount.LoginUnique = (string)o["LoginUnique"];
            pAccount.RandomNum = (string)o["RandomNum"];
            ConfigurationStatus.SCAccountType type;
            // Type is assigned only when the text names a SCAccountType member; otherwise the
            // account keeps its previous type.
            if (Enum.TryParse((string)o["Type"], out type)) pAccount.Type = type;
            return "";
        }
    }
}

/*
 * Declares callback signatures: RefreshListDelegate takes a string list and a LotteryType,
 * QQSendDelegate returns bool, SetDataObjectDelegate takes an object, and the rest take nothing
 * and return nothing.
 */
using System.Collections.Generic;

namespace ConfigurationStatus
{
    public delegate void RefreshListDelegate(List<string> pList, LotteryType pLottery);
    public delegate void LoadDelegate();
    public delegate bool QQSendDelegate();
    public delegate void WebDataDelegate();
    public delegate void CloseAppDelegate();
    public delegate void SetDataObjectDelegate(object pData);
    public delegate void LoadConfigurationDelegate();
    public delegate void LoadConfigurationLaterDelegate();
    public delegate void RefreshRGPlanDelegate();
    public delegate void LoadPopUpDelegate();
    public delegate void RefreshTemplateListDelegate();
}

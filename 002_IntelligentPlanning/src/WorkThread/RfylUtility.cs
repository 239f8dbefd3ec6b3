/*
 * Supplies this platform's overrides for FbaoUtility: a fixed app key, and the lookup from a
 * lottery type to the ID string used when betting. Lookup consults the account's
 * LotteryPlatformMapping first and falls back to the built-in table only when the type's name is
 * absent there. Login and all requests are inherited unchanged from the base class.
 */
using IntelligentPlanning.Utility;

namespace IntelligentPlanning.WorkThread
{
    /// <summary>
    /// Declares no fields; its behaviour differs from FbaoUtility only through the key and the ID
    /// lookup.
    /// </summary>
    public class RfylUtility : FbaoUtility
    {
        /// <summary>
        /// Platform key given to the base class; it is a literal, so changing it means editing this
        /// getter.
        /// </summary>
        protected override string App_Key
        {
            get
            {
                //返回平台的专有Key
                return "<APP_KEY>";
            }
        }

        /// <summary>
        /// Forwards the credentials and line to FbaoUtility without change.
        /// </summary>
        public RfylUtility(string username, string password, string line) : base(username, password, line)
        {
        }

        /// <summary>
        /// Maps pType to the platform's ID string. Tracing VR5FC with no configured entry:
        /// TryGetValue misses, the switch assigns "287", and that is returned. A configured "VR5FC"
        /// entry would be returned instead.
        /// </summary>
        protected override string GetBetsLotteryID(ConfigurationStatus.LotteryType pType)
        {
            string id = string.Empty;
            // The lookup key is the enum name from ToString, so configuration keys must spell
            // member names exactly. A found entry wins even if its value is empty.
            if (AppInfo.Account.Configuration.LotteryPlatformMapping.TryGetValue(pType.ToString(), out id))
                return id;

            // Unlike the neighbouring Hsyl, Tdyl and Ydyl tables, this one has no SHYL cases, so
            // those types resolve only through the configured mapping.
            switch (pType)
            {
                case ConfigurationStatus.LotteryType.TXFFC:
                    id = "190"; break;
                case ConfigurationStatus.LotteryType.TX5FC:
                    id = "191"; break;
                case ConfigurationStatus.LotteryType.TXTFC:
                    id = "192"; break;
                case ConfigurationStatus.LotteryType.LFDJSSC:
                    id = "227"; break;
                case ConfigurationStatus.LotteryType.MD2FC:
                    id = "228"; break;
                case ConfigurationStatus.LotteryType.TWSSC:
                    id = "235"; break;
                case ConfigurationStatus.LotteryType.QQFFC:
                    id = "218"; break;
                case ConfigurationStatus.LotteryType.HN5FC:
                    id = "271"; break;
                case ConfigurationStatus.LotteryType.SUNDGGFFC:
                    id = "251"; break;
                case ConfigurationStatus.LotteryType.SUNDSGFFC:
                    id = "250"; break;
                case ConfigurationStatus.LotteryType.XYFTPK10:
                    id = "169"; break;
                case ConfigurationStatus.LotteryType.SUND5FPK10:
                    id = "232"; break;
                case ConfigurationStatus.LotteryType.SUNDCA5:
                    id = "312"; break;
                case ConfigurationStatus.LotteryType.SUNDMLT5:
                    id = "314"; break;
                case ConfigurationStatus.LotteryType.SUNDUS4:
                    id = "306"; break;
                case ConfigurationStatus.LotteryType.SUNDSL5:
                    id = "307"; break;
                case ConfigurationStatus.LotteryType.SUNDGR5:
                    id = "308"; break;
                case ConfigurationStatus.LotteryType.SUNDMXG:
                    id = "309"; break;
                case ConfigurationStatus.LotteryType.SUNDKT4:
                    id = "310"; break;
                case ConfigurationStatus.LotteryType.BALFC:
                    id = "343"; break;
                case ConfigurationStatus.LotteryType.HBLFC:
                    id = "345"; break;
                case ConfigurationStatus.LotteryType.BA5FC:
                    id = "344"; break;
                case ConfigurationStatus.LotteryType.HB5FC:
                    id = "346"; break;
                case ConfigurationStatus.LotteryType.BAETHLFC:
                    id = "347"; break;
                case ConfigurationStatus.LotteryType.BABTCLFC:
                    id = "349"; break;
                case ConfigurationStatus.LotteryType.BAETH5FC:
                    id = "348"; break;
                case ConfigurationStatus.LotteryType.BABTC5FC:
                    id = "350"; break;
                case ConfigurationStatus.LotteryType.VR1FC:
                    id = "288"; break;
                case ConfigurationStatus.LotteryType.VR5FC:
                    id = "287"; break;
                case ConfigurationStatus.LotteryType.VR1F3D:
                    id = "289"; break;
                case ConfigurationStatus.LotteryType.VR5F3D:
                    id = "293"; break;
                case ConfigurationStatus.LotteryType.VR1F11X5:
                    id = "291"; break;
                case ConfigurationStatus.LotteryType.VR5F11X5:
                    id = "295"; break;
                case ConfigurationStatus.LotteryType.VR1FPK10:
                    id = "292"; break;
                case ConfigurationStatus.LotteryType.VR5FPK10:
                    id = "296"; break;
            }
            // For a type with no case and no mapping entry, the value is whatever TryGetValue left
            // in id, because no default branch assigns it.
            return id;
        }
    }
}

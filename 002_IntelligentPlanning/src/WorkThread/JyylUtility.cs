/*
 * Adapts FbaoUtility to one platform by overriding two members: App_Key returns a fixed key, and
 * GetBetsLotteryID turns a LotteryType into the platform's lottery ID string. The lookup has two
 * layers. An entry in the account's LotteryPlatformMapping, keyed by the enum name, takes
 * precedence over the built-in switch, so a changed ID can be set in configuration without editing
 * this table. A type covered by neither layer passes through the switch unchanged.
 */
namespace IntelligentPlanning.WorkThread
{
    public class JyylUtility : FbaoUtility
    {
        /// <summary>
        /// Constant key handed to the base class through the override; each platform subclass
        /// supplies its own.
        /// </summary>
        protected override string App_Key
        {
            get { return "YOUR_APP_KEY"; }
        }
        /// <summary>
        /// Passes username, password and line through unchanged; this subclass keeps no state of
        /// its own.
        /// </summary>
        public JyylUtility(string username, string password, string line)
            : base(username, password, line)
        {
        }
        
        /// <summary>
        /// Resolves the platform ID for pType: TXFFC gives "190" unless the mapping holds an entry
        /// named "TXFFC".
        /// </summary>
        protected override string GetBetsLotteryID(ConfigurationStatus.LotteryType pType)
        {
            string id = string.Empty;
            // The callee always assigns an out argument, so the string.Empty above never survives.
            // When no mapping entry exists, id holds whatever TryGetValue wrote on failure, and
            // that is the value returned for a type the switch does not list.
            if (AppInfo.Account.Configuration.LotteryPlatformMapping.TryGetValue(pType.ToString(), out id)) return id;
            switch (pType)
            {
                case ConfigurationStatus.LotteryType.TXFFC: id = "190";///TX1
                    break;
                case ConfigurationStatus.LotteryType.TX5FC: id = "191";///TX5
                    break;
                case ConfigurationStatus.LotteryType.TXTFC: id = "192";///TX3
                    break;
                case ConfigurationStatus.LotteryType.LFDJSSC: id = "227";///冷凤电竞SSC
                    break;
                case ConfigurationStatus.LotteryType.MD2FC: id = "228";///MD2
                    break;
                case ConfigurationStatus.LotteryType.TWSSC: id = "235";///台湾SSC
                    break;
                case ConfigurationStatus.LotteryType.QQFFC: id = "218";///QQ
                    break;
                case ConfigurationStatus.LotteryType.HN5FC: id = "271";///HN5F
                    break;
                case ConfigurationStatus.LotteryType.SUNDGGFFC: id = "251";///日升格格SSC
                    break;
                case ConfigurationStatus.LotteryType.SUNDSGFFC: id = "250";///日升快乐SSC
                    break;
                case ConfigurationStatus.LotteryType.XYFTPK10: id = "169";///幸运飞艇
                    break;
                case ConfigurationStatus.LotteryType.SUND5FPK10: id = "232";///日升飞艇
                    break;
                case ConfigurationStatus.LotteryType.SUNDCA5: id = "312"; ///加州5
                    break;
                case ConfigurationStatus.LotteryType.SUNDMLT5: id = "314"; ///马来5
                    break;
                case ConfigurationStatus.LotteryType.SUNDUS4: id = "306"; ///美国4
                    break;
                case ConfigurationStatus.LotteryType.SUNDSL5: id = "307"; ///上伦5
                    break;
                case ConfigurationStatus.LotteryType.SUNDGR5: id = "308"; ///格陵5
                    break;
                case ConfigurationStatus.LotteryType.SUNDMXG: id = "309"; ///墨小港
                    break;
                case ConfigurationStatus.LotteryType.SUNDKT4: id = "310"; ///开泰4
                    break;
                case ConfigurationStatus.LotteryType.BALFC: id = "343"; ///BA256F
                    break;
                case ConfigurationStatus.LotteryType.HBLFC: id = "345"; ///HB256F
                    break;
                case ConfigurationStatus.LotteryType.BA5FC: id = "344"; ///BA5F
                    break;
                case ConfigurationStatus.LotteryType.HB5FC: id = "346"; ///HB5F
                    break;
                case ConfigurationStatus.LotteryType.BAETHLFC: id = "347"; ///BAETH256F
                    break;
                case ConfigurationStatus.LotteryType.BABTCLFC: id = "349"; ///BABTC256F
                    break;
                case ConfigurationStatus.LotteryType.BAETH5FC: id = "348"; ///BAETH5F
                    break;
                case ConfigurationStatus.LotteryType.BABTC5FC: id = "350"; ///BABTC5F
                    break;
                case ConfigurationStatus.LotteryType.VR1FC: id = "288"; ///VR1F
                    break;
                case ConfigurationStatus.LotteryType.VR5FC: id = "287"; ///VR5F
                    break;
                // The VR 3D, 11X5 and PK10 types each have their own ID even where the trailing
                // note repeats VR1F or VR5F: VR1FC is "288" but VR1F3D is "289".
                case ConfigurationStatus.LotteryType.VR1F3D: id = "289"; ///VR1F
                    break;
                case ConfigurationStatus.LotteryType.VR5F3D: id = "293"; ///VR5F
                    break;
                case ConfigurationStatus.LotteryType.VR1F11X5: id = "291"; ///VR1F
                    break;
                case ConfigurationStatus.LotteryType.VR5F11X5: id = "295"; ///VR5F
                    break;
                case ConfigurationStatus.LotteryType.VR1FPK10: id = "292"; ///VR1F
                    break;
                case ConfigurationStatus.LotteryType.VR5FPK10: id = "296"; ///VR5F
                    break;
                // The SHYL entries use small IDs, from "20" up to "149", while every other case
                // here is "169" or higher.
                case ConfigurationStatus.LotteryType.SHYLFFC: id = "20"; ///电竞SSC
                    break;
                case ConfigurationStatus.LotteryType.SHYL3FC: id = "22"; ///电竞3f
                    break;
                case ConfigurationStatus.LotteryType.SHYL3FPK10: id = "149"; ///电竞3fPK10
                    break;
                case ConfigurationStatus.LotteryType.SHYLFF11X5: id = "25"; ///电竞FF11X5
                    break;
                case ConfigurationStatus.LotteryType.SHYL5F11X5: id = "28"; ///电竞5F11X5
                    break;
            }
            // Returns either the switch value or, for an unlisted type, the value TryGetValue left
            // in id.
            return id;
        }
    }
}

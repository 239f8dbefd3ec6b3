/*
 * Reuses FbaoUtility's GraphQL login and draw-history flow unchanged and swaps only the two
 * virtual inputs: the app key sent at login and the table of game ids. Every request, body
 * template and parsing step comes from the base class. The ids below go into the game_id variable
 * of the same GetLotteryCycle query and are then turned into DataList lines by the base
 * GetOpenData.
 */
namespace IntelligentPlanning.WorkThread
{
    public class JdylUtility : FbaoUtility
    {
        /// <summary>
        /// Read by the base InputWeb, which sends it as app_key in the Login mutation; everything
        /// else in the login body stays the same.
        /// </summary>
        protected override string App_Key
        {
            get { return "YOUR_JDYL_APP_KEY"; }
        }

        public JdylUtility(string username, string password, string line) : base(username, password, line) { }
         
        /// <summary>
        /// Same lookup order as the base: a LotteryPlatformMapping entry for the enum name wins,
        /// then this table. Most entries match the base table. This one adds SUND5FPK10 and the
        /// SHYL types and has no FBYL types, so an FBYL type without a configured mapping falls
        /// through to the default.
        /// </summary>
        protected override string GetBetsLotteryID(ConfigurationStatus.LotteryType pType)
        {
            string pID = string.Empty;

            if (AppInfo.Account.Configuration.LotteryPlatformMapping.TryGetValue(pType.ToString(), out pID))
            {
                return pID;
            }

            switch (pType)
            {
                case ConfigurationStatus.LotteryType.TXFFC:
                    pID = "190";
                    break;
                case ConfigurationStatus.LotteryType.TX5FC:
                    pID = "191";
                    break;
                case ConfigurationStatus.LotteryType.TXTFC:
                    pID = "192";
                    break;
                case ConfigurationStatus.LotteryType.LFDJSSC:
                    pID = "227";
                    break;
                case ConfigurationStatus.LotteryType.MD2FC:
                    pID = "228";
                    break;
                case ConfigurationStatus.LotteryType.TWSSC:
                    pID = "235";
                    break;
                case ConfigurationStatus.LotteryType.QQFFC:
                    pID = "218";
                    break;
                case ConfigurationStatus.LotteryType.HN5FC:
                    pID = "271";
                    break;
                case ConfigurationStatus.LotteryType.SUNDGGFFC:
                    pID = "251";
                    break;
                case ConfigurationStatus.LotteryType.SUNDSGFFC:
                    pID = "250";
                    break;
                case ConfigurationStatus.LotteryType.XYFTPK10:
                    pID = "169";
                    break; 
                // The base table has no entry for this type. Without a configured mapping,
                // FbaoUtility gets no id from its switch, while this class gives "232".
                case ConfigurationStatus.LotteryType.SUND5FPK10:
                    pID = "232";
                    break; 
                case ConfigurationStatus.LotteryType.SUNDCA5:
                    pID = "312";
                    break;
                case ConfigurationStatus.LotteryType.SUNDMLT5:
                    pID = "314";
                    break;
                case ConfigurationStatus.LotteryType.SUNDUS4:
                    pID = "306";
                    break;
                case ConfigurationStatus.LotteryType.SUNDSL5:
                    pID = "307";
                    break;
                case ConfigurationStatus.LotteryType.SUNDGR5:
                    pID = "308";
                    break;
                case ConfigurationStatus.LotteryType.SUNDMXG:
                    pID = "309";
                    break;
                case ConfigurationStatus.LotteryType.SUNDKT4:
                    pID = "310";
                    break;
                case ConfigurationStatus.LotteryType.BALFC:
                    pID = "343";
                    break;
                case ConfigurationStatus.LotteryType.HBLFC:
                    pID = "345";
                    break;
                case ConfigurationStatus.LotteryType.BA5FC:
                    pID = "344";
                    break;
                case ConfigurationStatus.LotteryType.HB5FC:
                    pID = "346";
                    break;
                case ConfigurationStatus.LotteryType.BAETHLFC:
                    pID = "347";
                    break;
                case ConfigurationStatus.LotteryType.BABTCLFC:
                    pID = "349";
                    break;
                case ConfigurationStatus.LotteryType.BAETH5FC:
                    pID = "348";
                    break;
                case ConfigurationStatus.LotteryType.BABTC5FC:
                    pID = "350";
                    break;
                case ConfigurationStatus.LotteryType.VR1FC:
                    pID = "288";
                    break;
                case ConfigurationStatus.LotteryType.VR5FC:
                    pID = "287";
                    break;
                case ConfigurationStatus.LotteryType.VR1F3D:
                    pID = "289";
                    break;
                case ConfigurationStatus.LotteryType.VR5F3D:
                    pID = "293";
                    break;
                case ConfigurationStatus.LotteryType.VR1F11X5:
                    pID = "291";
                    break;
                case ConfigurationStatus.LotteryType.VR5F11X5:
                    pID = "295";
                    break;
                case ConfigurationStatus.LotteryType.VR1FPK10:
                    pID = "292";
                    break;
                case ConfigurationStatus.LotteryType.VR5FPK10:
                    pID = "296";
                    break;
                // These ids equal the base's FBYLFFC and FBYL3FC ids ("20" and "22"), but the two
                // classes attach them to different enum members.
                case ConfigurationStatus.LotteryType.SHYLFFC:
                    pID = "20";
                    break;
                case ConfigurationStatus.LotteryType.SHYL3FC:
                    pID = "22";
                    break; 
                // The enum name contains PK10, so the base GetOpenData keeps commas between the
                // numbers of this type, as it does for the 11X5 types below.
                case ConfigurationStatus.LotteryType.SHYL3FPK10:
                    pID = "149";
                    break;
                case ConfigurationStatus.LotteryType.SHYLFF11X5:
                    pID = "25";
                    break;
                case ConfigurationStatus.LotteryType.SHYL5F11X5:
                    pID = "28";
                    break;
                // Types found in neither the mapping nor this table leave the switch without an id
                // assigned here.
                default: break;
            }
            return pID;
        }
    }
}

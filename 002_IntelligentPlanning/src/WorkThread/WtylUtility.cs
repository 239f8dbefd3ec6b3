using Newtonsoft.Json;

namespace IntelligentPlanning.WorkThread {
    /// <summary>
    /// Subclass of FbaoUtility that differs only in app key and ID table. The table currently
    /// matches SjylUtility, entry for entry.
    /// </summary>
    public class WtylUtility : FbaoUtility {

        protected override string App_Key => "YOUR_APP_KEY";
        public WtylUtility(string username, string password, string line) : base(username, password, line) { }

        /// <summary>
        /// A configuration mapping overrides the table. Unlisted types return an empty string.
        /// </summary>
        protected override string GetBetsLotteryID(ConfigurationStatus.LotteryType pType) {
            string restult = string.Empty;
            // An entry that is present but empty is returned without consulting the switch.
            if (AppInfo.Account.Configuration.LotteryPlatformMapping.TryGetValue(pType.ToString(), out restult)) return restult;
            // Because of this table, the same enum can resolve to different IDs per platform. For
            // example, TXFFC is 190 here, 16 in SundUtility and 60 in XhuiUtility.
            switch (pType) {
                case ConfigurationStatus.LotteryType.TXFFC: restult = "190"; break;          //亚太幸运飞艇
                case ConfigurationStatus.LotteryType.TX5FC: restult = "191"; break;        //亚太神州幸运飞艇
                case ConfigurationStatus.LotteryType.TXTFC: restult = "192"; break;        //亚太六合幸运飞艇
                case ConfigurationStatus.LotteryType.LFDJSSC: restult = "227"; break;       //福鹏广东快乐十分
                case ConfigurationStatus.LotteryType.MD2FC: restult = "228"; break;          //澳门快乐2分彩
                case ConfigurationStatus.LotteryType.TWSSC: restult = "235"; break;
                case ConfigurationStatus.LotteryType.QQFFC: restult = "218"; break;          //极速腾讯分分彩
                case ConfigurationStatus.LotteryType.HN5FC: restult = "271"; break;        //极速河内快乐5分彩
                case ConfigurationStatus.LotteryType.SUNDGGFFC: restult = "251"; break;      //尊尚广州分分彩
                case ConfigurationStatus.LotteryType.SUNDSGFFC: restult = "250"; break;      //尊尚上海分分彩
                case ConfigurationStatus.LotteryType.XYFTPK10: restult = "169"; break;        //新幸运飞艇
                case ConfigurationStatus.LotteryType.SUND5FPK10: restult = "232"; break;     //尊尚5分PK拾
                case ConfigurationStatus.LotteryType.SUNDCA5: restult = "312"; break;        //加拿大28 系统整10秒开奖
                case ConfigurationStatus.LotteryType.SUNDMLT5: restult = "314"; break;        //幸运28系统整10秒开奖
                case ConfigurationStatus.LotteryType.SUNDUS4: restult = "306"; break;         //美东4.5 系统整10秒开奖
                case ConfigurationStatus.LotteryType.SUNDSL5: restult = "307"; break;         //三狼28系统整10秒开奖
                case ConfigurationStatus.LotteryType.SUNDGR5: restult = "308"; break;         //极速28系统整10秒开奖
                case ConfigurationStatus.LotteryType.SUNDMXG: restult = "309"; break;         //美东28系统整10秒开奖
                case ConfigurationStatus.LotteryType.SUNDKT4: restult = "310"; break;         //韩国三分彩 系统整20秒开奖
                case ConfigurationStatus.LotteryType.BALFC: restult = "343"; break;        //optimus极速28      20秒
                case ConfigurationStatus.LotteryType.HBLFC: restult = "345"; break;       //hash28        20秒
                case ConfigurationStatus.LotteryType.BA5FC: restult = "344"; break;       //optimus极速28 5分
                case ConfigurationStatus.LotteryType.HB5FC: restult = "346"; break;       //Hash28 5分
                case ConfigurationStatus.LotteryType.BAETHLFC: restult = "347"; break;       //以太坊28        20秒
                case ConfigurationStatus.LotteryType.BABTCLFC: restult = "349"; break;       //比特币28      20秒
                case ConfigurationStatus.LotteryType.BAETH5FC: restult = "348"; break;       //以太坊28 5分
                case ConfigurationStatus.LotteryType.BABTC5FC: restult = "350"; break;       //比特币28 5分
                case ConfigurationStatus.LotteryType.VR1FC: restult = "288"; break;        //极速赛车
                case ConfigurationStatus.LotteryType.VR5FC: restult = "287"; break;       //极速赛车
                case ConfigurationStatus.LotteryType.VR1F3D: restult = "289"; break;       //极速3D
                case ConfigurationStatus.LotteryType.VR5F3D: restult = "293"; break;       //极速3D
                case ConfigurationStatus.LotteryType.VR1F11X5: restult = "291"; break;       //极速11X5
                case ConfigurationStatus.LotteryType.VR5F11X5: restult = "295"; break;       //极速11X5
                case ConfigurationStatus.LotteryType.VR1FPK10: restult = "292"; break;       //极速PK10
                case ConfigurationStatus.LotteryType.VR5FPK10: restult = "296"; break;       //极速PK10
                case ConfigurationStatus.LotteryType.SHYLFFC: restult = "20"; break;        // 盛航（优利）分分彩
                case ConfigurationStatus.LotteryType.SHYL3FC: restult = "22"; break;        //五分彩
                case ConfigurationStatus.LotteryType.SHYL3FPK10: restult = "149"; break;     //五分PK10
                case ConfigurationStatus.LotteryType.SHYLFF11X5: restult = "25"; break;      //1分11x5
                case ConfigurationStatus.LotteryType.SHYL5F11X5: restult = "28"; break;     //5分11x5
            }
            return restult;
        }
    }
}

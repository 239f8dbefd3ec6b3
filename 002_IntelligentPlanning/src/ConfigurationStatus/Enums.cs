/*
 * Enumerations for lottery kinds, lottery groups, app type, account type, combination type and
 * formula-filter statistics. LotteryType and LotteryGroup are read from the Type and Group
 * attributes of Lottery.xml by Enum.Parse in LotteryConfig.LoadLotteryDic. That parse is by name
 * and case-sensitive, so each member name must match the XML text exactly.
 */
namespace ConfigurationStatus
{
    /// <summary>
    /// 彩种：名称就是各平台 LotteryPlatformMapping 的键，也是 Lottery.xml 里的 Type
    /// </summary>
    public enum LotteryType
    {
        /// <summary>
        /// Renaming a member makes Enum.Parse throw while loading any Lottery.xml entry that uses
        /// the old name.
        /// </summary>
        BA5FC,
        BABTC5FC,
        BABTCLFC,
        BAETH5FC,
        BAETHLFC,
        BALFC,
        BJSSC,
        CQSSC,
        DDYL3F11X5,
        DDYL3FC,
        DDYLFF11X5,
        DDYLFFC,
        DDYLPK10,
        FBYL3FC,
        FBYLFFC,
        FBYLPK10,
        GD11X5,
        GDYL3F11X5,
        GDYL3FC,
        GDYLFF11X5,
        GDYLFFC,
        GDYLGGFFC,
        GDYLHN5FC,
        GDYLPK10,
        GDYLSGFFC,
        GDYLZSFFC,
        GGFFC,
        HB5FC,
        HBLFC,
        HEB11X5,
        HLJ11X5,
        HN5FC,
        JNDSSC,
        JS11X5,
        JX11X5,
        LFDJSSC,
        LFHGSSC,
        LN11X5,
        MD2FC,
        PK10,
        QQFFC,
        QYYL3F11X5,
        QYYL3FC,
        QYYLFF11X5,
        QYYLFFC,
        QYYLPK10,
        SD11X5,
        SH11X5,
        SHYL3FC,
        SHYL3FPK10,
        SHYL5F11X5,
        SHYLFF11X5,
        SHYLFFC,
        SUND5FPK10,
        SUNDAZ3,
        SUNDCA5,
        SUNDGGFFC,
        SUNDGR5,
        SUNDHN5FC,
        SUNDKT4,
        SUNDMLT5,
        SUNDMXG,
        SUNDSGFFC,
        SUNDSL5,
        SUNDUS4,
        TJSSC,
        TWSSC,
        TX5FC,
        TXFFC,
        TXTFC,
        V6HASH3FC,
        V6HASH5FC,
        V6HASHFFC,
        V6HASHHFC,
        V6TRX3FC,
        V6TRX5FC,
        V6TRXFFC,
        V6TRXHFC,
        VR1F11X5,
        VR1F3D,
        VR1FC,
        VR1FPK10,
        VR3FC,
        VR5F11X5,
        VR5F3D,
        VR5FC,
        VR5FPK10,
        VRPK10,
        VRSSC,
        VRSXFFC,
        XHYL3F11X5,
        XHYL3FC,
        XHYLFF11X5,
        XHYLFFC,
        XHYLPK10,
        XJ11X5,
        XJSSC,
        XYFTPK10,
        YNSSC,
        HCAITXFFC,
        HNFFC,
        TJ360FFC,
        VRCQSSC,
    }

    /// <summary>
    /// 彩种分组：决定号码长度和格式
    /// </summary>
    public enum LotteryGroup
    {
        /// <summary>
        /// Parsed by name from the Group attribute, so these names must match Lottery.xml as well.
        /// </summary>
        GPSSC,
        GP11X5,
        GPPK10,
        GP3D
    }

    /// <summary>
    /// 软件类型
    /// </summary>
    public enum AppType
    {
        JHApp,
        GEGE,
        CXGJH,
        MBSH // 模板审核：入口打开FrmTemplate
    }

    /// <summary>
    /// 账号类型
    /// </summary>
    public enum SCAccountType
    {
        /// <summary>
        /// FULL is the default that SCAccountData sets and restores on reset.
        /// </summary>
        FULL,
        试用
    }

    /// <summary>
    /// 组合类型
    /// </summary>
    public enum CombinaType
    {
        ZX,
        HHZX,
        RY,
        PX
    }

    /// <summary>
    /// 公式筛选的统计项
    /// </summary>
    public enum ShrinkType
    {
        /// <summary>
        /// Each member has the same name as a statistic field of FormulaView, which lets a filter
        /// choose which column to compare.
        /// </summary>
        ZQL,
        NoCount,
        MaxLZ,
        MinLZ,
        PlanCount,
        MaxLC,
        MinLC,
        CurrentLC,
        CurrentLZ,
        SYExpect
    }

    /// <summary>
    /// 公式筛选的比较：大于等于 / 小于等于
    /// </summary>
    public enum ShrinkTJ1
    {
        DaYu,
        XiaoYu,
        /// <summary>
        /// Aliases: Max equals DaYu and Min equals XiaoYu. ToString on such a value may give either
        /// name, so compare values, not names.
        /// </summary>
        Max = DaYu,
        Min = XiaoYu
    }
}

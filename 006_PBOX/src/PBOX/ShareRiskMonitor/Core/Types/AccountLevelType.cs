namespace PBOX.ShareRiskMonitor.Core.Types
{
    /// <summary>
    /// Members have no explicit values, so they are 0 to 3 in declaration order.
    /// </summary>
    public enum AccountLevelType
    {
        /// <summary>
        /// 产品账户级
        /// </summary>
        Product,
        /// <summary>
        /// 交易单元账户级
        /// </summary>
        PtinvestAccount,
        /// <summary>
        /// 交易单元级
        /// </summary>
        TradeUnit,
        /// <summary>
        /// 产品组级
        /// </summary>
        ProductGroup
    }
}

namespace PBOX.ShareRiskMonitor.Models.Entrust
{
    /// <summary>
    /// Plain order request with no change notification and no Key; values pass through unchecked,
    /// so amount and price carry whatever the caller set.
    /// </summary>
    public class SecuEntrustInfo
    {
        /// <summary>
        /// 交易账号
        /// </summary>
        public string TradeAccount { get; set; }

        /// <summary>
        /// 交易市场
        /// </summary>
        public string ExchangeType { get; set; }

        /// <summary>
        /// 证券代码
        /// </summary>
        public string StockCode { get; set; }

        /// <summary>
        /// 委托数量
        /// </summary>
        public double EntrustAmount { get; set; }

        /// <summary>
        /// 委托价格
        /// </summary>
        public double EntrustPrice { get; set; }

        /// <summary>
        /// 委托属性
        /// </summary>
        public string EntrustProp { get; set; }

        /// <summary>
        /// 批次号
        /// </summary>
        public int BatchNo { get; set; }

        /// <summary>
        /// 报价方式
        /// </summary>
        public PriceType EntrustPriceType { get; set; }

        /// <summary>
        /// 最优价格档数
        /// </summary>
        public int Maxpricelevels { get; set; }
    }
}

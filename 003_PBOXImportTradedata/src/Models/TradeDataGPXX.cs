namespace PBOX.ImportTradedata.Models
{
    /// <summary>
    /// 股票信息
    /// </summary>
    public class TradeDataGPXX
    {
        /// <summary>
        /// 证券代码
        /// </summary>
        public string StockCode { get; set; }

        /// <summary>
        /// 交易市场
        /// </summary>
        public string ExchangeType { get; set; }
    }
}

namespace PBOX.ShareRiskMonitor.Sdk.Model
{
    /// <summary>
    /// 功能: 限制开仓未平仓合约代码查询响应
    /// 功能号: 360218
    /// </summary>
    public class F360218_Info
    {
        ///<summary>交易所类型 - Extract - item.exchange_type</summary>
        public string ExchangeType { get; set; }

        ///<summary>证券代码 - Extract - item.stock_code</summary>
        public string StockCode { get; set; }

        ///<summary>品种代码 - Extract - item.stock_type</summary>
        public string StockType { get; set; }

        ///<summary>最近价 - Extract - item.last_price</summary>
        public double LastPrice { get; set; }

        ///<summary>涨停价 - Extract - item.up_price</summary>
        public double UpPrice { get; set; }

        ///<summary>跌停价 - Extract - item.down_price</summary>
        public double DownPrice { get; set; }

        ///<summary>卖出单位 - Extract - item.sell_unit</summary>
        public int SellUnit { get; set; }

        ///<summary>价格步长 - Extract - item.price_step</summary>
        public int PriceStep { get; set; }

    }
}

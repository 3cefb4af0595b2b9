using PBOX.ShareRiskMonitor.Core.Models;

namespace PBOX.ShareRiskMonitor.Models.Arg
{
    public class StockCodeInfo : IModel
    {

        /// <summary>
        /// Composite identity of the form TradeUnit.StockCode.ExchangeType.StockType, e.g.
        /// "100.600000.1.0". A null part becomes an empty segment. ModelComparer uses this key to
        /// decide equality.
        /// </summary>
        public string Key
        {
            get { return string.Format("{0}.{1}.{2}.{3}", TradeUnit, StockCode, ExchangeType, StockType); }
        }

        /// <summary>
        /// 交易单位-手
        /// </summary>
        public string TradeUnit { get; set; }

        /// <summary>
        /// 证券代码
        /// </summary>
        public string StockCode { get; set; }

        /// <summary>
        /// 交易所类别
        /// </summary>
        public string ExchangeType { get; set; }

        /// <summary>
        /// 证券类别
        /// </summary>
        public string StockType { get; set; }

        /// <summary>
        /// 跌停价
        /// </summary>
        public double DownPrice { get; set; }

        /// <summary>
        /// 涨停价
        /// </summary>
        public double UpPrice { get; set; }

        /// <summary>
        /// 报盘价格档位
        /// </summary>
        public double PriceStep { get; set; }

        /// <summary>
        /// 卖出单位
        /// </summary>
        public double SellUnit { get; set; }

        /// <summary>
        /// 最新价
        /// </summary>
        public double LastPrice { get; set; }

        /// <summary>
        /// 资产价格
        /// </summary>
        public double AssetPrice { get; set; }
    }

}

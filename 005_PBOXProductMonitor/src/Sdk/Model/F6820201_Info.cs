
/*
 * Holds one row of a securities quote table: code, market and type as strings, and limit prices,
 * tick size, trading unit, last price and valuation price as doubles. It has no base class, and
 * its setters only store the value, so setting a property raises no change notification.
 */
namespace PBOX.ProductMonitor.Sdk.Model
{
    /// <summary>
    /// 证券行情表
    /// </summary>
    public class F6820201_Info
    {
        private string stock_code;
        private string exchange_type;
        private string stock_type;
        /// <summary>
        /// Nothing here checks that DownPrice stays at or below UpPrice. Code comparing a price
        /// against both limits must not assume their order.
        /// </summary>
        private double down_price;
        private double up_price;
        private double price_step;
        private double sell_unit;
        private double last_price;
        private double asset_price;

        /// <summary>
        /// 证券代码
        /// </summary>
        public string StockCode
        {
            get { return stock_code; }
            set { stock_code = value; }
        }

        /// <summary>
        /// 市场代码
        /// </summary>
        public string ExchangeType
        {
            get { return exchange_type; }
            set { exchange_type = value; }
        }

        /// <summary>
        /// 证券类别
        /// </summary>
        public string StockType
        {
            get { return stock_type; }
            set { stock_type = value; }
        }

        /// <summary>
        /// 当前跌停价
        /// </summary>
        public double DownPrice
        {
            get { return down_price; }
            set { down_price = value; }
        }

        /// <summary>
        /// 当前涨停价
        /// </summary>
        public double UpPrice
        {
            get { return up_price; }
            set { up_price = value; }
        }

        /// <summary>
        /// 最小变动价位
        /// </summary>
        public double PriceStep
        {
            get { return price_step; }
            // Because the price step is a double, a test of whether a price is a whole number of
            // steps needs a tolerance rather than exact remainder arithmetic.
            set { price_step = value; }
        }

        /// <summary>
        /// 买卖单位
        /// </summary>
        public double SellUnit
        {
            get { return sell_unit; }
            set { sell_unit = value; }
        }

        /// <summary>
        /// 最近成交价
        /// </summary>
        public double LastPrice
        {
            get { return last_price; }
            // LastPrice and AssetPrice are separate fields, so a valuation can use a price other
            // than the last trade.
            set { last_price = value; }
        }

        /// <summary>
        /// 证券市值价格
        /// </summary>
        public double AssetPrice
        {
            get { return asset_price; }
            set { asset_price = value; }
        }
    }
}

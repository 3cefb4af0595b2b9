/*
 * Holds one security's quote and trading limits: its code, market and type, the limit-down and
 * limit-up prices, the price step, the sell unit, the last price and the fair price. The fields
 * are plain get/set storage with no change notification, and Key joins code, market and type into
 * one lookup string.
 */
using PBOX.ProductMonitor.Core.Model;

namespace PBOX.ProductMonitor.Model.Arg
{
    public class StockCodeInfo : IModel
    {
        private string stock_code;      //代码
        private string exchange_type;   //交易市场
        private string stock_type;      //证券类型
        /// <summary>
        /// The price fields and the sell unit are doubles and read 0 until they are assigned.
        /// </summary>
        private double down_price;      //跌停价
        private double up_price;        //涨停价
        private double price_step;      //价格变动步长
        private double sell_unit;       //卖出单位
        private double last_price;      //最新价
        private double asset_price;     //公允价格

        /// <summary>
        /// 代码
        /// </summary>
        public string StockCode
        {
            get { return stock_code; }
            set { stock_code = value; }
        }
        /// <summary>
        /// 交易市场
        /// </summary>
        public string ExchangeType
        {
            get { return exchange_type; }
            set { exchange_type = value; }
        }
        /// <summary>
        /// 证券类型
        /// </summary>
        public string StockType
        {
            get { return stock_type; }
            set { stock_type = value; }
        }
        /// <summary>
        /// 跌停价
        /// </summary>
        public double DownPrice
        {
            get { return down_price; }
            set { down_price = value; }
        }
        /// <summary>
        /// 涨停价
        /// </summary>
        public double UpPrice
        {
            get { return up_price; }
            set { up_price = value; }
        }
        /// <summary>
        /// 价格变动步长
        /// </summary>
        public double PriceStep
        {
            get { return price_step; }
            set { price_step = value; }
        }
        /// <summary>
        /// 卖出单位
        /// </summary>
        public double SellUnit
        {
            get { return sell_unit; }
            set { sell_unit = value; }
        }
        /// <summary>
        /// 最新价
        /// </summary>
        public double LastPrice
        {
            get { return last_price; }
            set { last_price = value; }
        }
        /// <summary>
        /// 公允价格
        /// </summary>
        public double AssetPrice
        {
            get { return asset_price; }
            set { asset_price = value; }
        }

        public string Key
        {
            // Joins the three parts with dots, so code "600000", market "1" and type "0" give
            // "600000.1.0". string.Format turns a null part into an empty one, so a null StockType
            // gives "600000.1.". The same code in two markets yields two different keys.
            get { return string.Format("{0}.{1}.{2}", StockCode, ExchangeType, StockType); }
        }
    }
}

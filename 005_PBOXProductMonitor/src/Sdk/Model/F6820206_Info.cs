/*
 * Holds one row of historical trade data as a plain class with eight properties, each a getter and
 * setter over its own private field. Unlike the other models, it has no base class, and its
 * setters only store the value, so no change notification is raised. A view that has already read
 * a value is not told when it changes. Prices, quantities and amounts are Double values taken as
 * assigned, and no property is computed from another.
 */
using System;
namespace PBOX.ProductMonitor.Sdk.Model
{
    /// <summary>
    /// 历史成交
    /// </summary>
    public class F6820206_Info
    {
        /// <summary>
        /// 交易单元
        /// </summary>
        private string trade_unit;
        /// <summary>
        /// 交易单元
        /// </summary>
        public string TradeUnit
        {
            get
            {
                return trade_unit;
            }
            set
            {
                trade_unit = value;
            }
        }
        /// <summary>
        /// 市场代码
        /// </summary>
        private string exchange_type;
        /// <summary>
        /// 市场代码
        /// </summary>
        public string ExchangeType
        {
            get
            {
                return exchange_type;
            }
            set
            {
                exchange_type = value;
            }
        }
        /// <summary>
        /// 证券代码
        /// </summary>
        private string stock_code;
        /// <summary>
        /// 证券代码
        /// </summary>
        public string StockCode
        {
            get
            {
                return stock_code;
            }
            set
            {
                stock_code = value;
            }
        }
        /// <summary>
        /// 成交数量
        /// </summary>
        private Double drop_amount;
        /// <summary>
        /// 成交数量
        /// </summary>
        public Double DropAmount
        {
            get
            {
                return drop_amount;
            }
            set
            {
                // DropAmount defaults to 0 and accepts any Double, negatives included.
                drop_amount = value;
            }
        }
        /// <summary>
        /// 成交金额
        /// </summary>
        private Double drop_balance;
        /// <summary>
        /// 成交金额
        /// </summary>
        public Double DropBalance
        {
            get
            {
                return drop_balance;
            }
            set
            {
                drop_balance = value;
            }
        }
        /// <summary>
        /// 证券名称
        /// </summary>
        private string stock_name;
        /// <summary>
        /// 证券名称
        /// </summary>
        public string StockName
        {
            get
            {
                return stock_name;
            }
            set
            {
                stock_name = value;
            }
        }
        /// <summary>
        /// 成交均价
        /// </summary>
        private Double asset_price;
        /// <summary>
        /// 成交均价
        /// </summary>
        public Double AssetPrice
        {
            get
            {
                return asset_price;
            }
            set
            {
                // AssetPrice is stored as given, not worked out as DropBalance divided by
                // DropAmount. With DropBalance 1050 and DropAmount 100, it stays 0 until set to
                // 10.5, and a DropAmount of zero causes no error because no division happens.
                asset_price = value;
            }
        }
        /// <summary>
        /// 成交价格
        /// </summary>
        private Double last_price;
        /// <summary>
        /// 成交价格
        /// </summary>
        public Double LastPrice
        {
            get
            {
                return last_price;
            }
            set
            {
                // LastPrice and AssetPrice are separate fields; setting one leaves the other
                // unchanged.
                last_price = value;
            }
        }
    }
}

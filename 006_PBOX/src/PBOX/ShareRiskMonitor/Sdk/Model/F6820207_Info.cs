/*
 * Carries the same sixteen fields, with the same names and types, as the bindable F6820203_Info,
 * but as a plain object with no base class. Each setter only stores its value, so no change
 * notification is raised and a bound view would not refresh after a later assignment. The two
 * types share no base type or interface, so moving data between them has to be done property by
 * property.
 */
namespace PBOX.ShareRiskMonitor.Sdk.Model
{
    public class F6820207_Info
    {
        /// <summary>
        /// Until set, strings are null, doubles are 0 and chars are '\0'. An unfilled row therefore
        /// looks like a zero holding rather than a missing one.
        /// </summary>
        private string trade_unit;
        private string client_name;
        private string stock_code;
        private string stock_name;
        private double current_amount;
        private double enable_amount;
        private double stock_asset;
        private string stock_type;
        /// <summary>
        /// Status, risk and asset-property codes are single chars, and any char is stored without
        /// checking.
        /// </summary>
        private char stkcode_status;
        private string exchange_type;
        private double cost_price;
        private double close_price;
        private double asset_price;
        private char risk_flag;
        private double last_price;
        private char asset_prop;

        /// <summary>
        /// 交易单元
        /// </summary>
        public string TradeUnit
        {
            get
            {
                return this.trade_unit;
            }
            set
            {
                this.trade_unit = value;
            }
        }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string ClientName
        {
            get
            {
                return this.client_name;
            }
            set
            {
                this.client_name = value;
            }
        }
        /// <summary>
        /// 股票代码
        /// </summary>
        public string StockCode
        {
            get
            {
                return this.stock_code;
            }
            set
            {
                this.stock_code = value;
            }
        }
        /// <summary>
        /// 股票名称
        /// </summary>
        public string StockName
        {
            get
            {
                return this.stock_name;
            }
            set
            {
                this.stock_name = value;
            }
        }
        /// <summary>
        /// 股票数量
        /// </summary>
        public double CurrentAmount
        {
            get
            {
                return this.current_amount;
            }
            // CurrentAmount is not checked against EnableAmount, and negative values are accepted
            // as well.
            set
            {
                this.current_amount = value;
            }
        }
        /// <summary>
        /// 可用数量
        /// </summary>
        public double EnableAmount
        {
            get
            {
                return this.enable_amount;
            }
            set
            {
                this.enable_amount = value;
            }
        }
        /// <summary>
        /// 股票资产
        /// </summary>
        public double StockAsset
        {
            get
            {
                return this.stock_asset;
            }
            // StockAsset is stored as supplied and not recomputed from the amount and a price.
            // Updating one without the other leaves them inconsistent.
            set
            {
                this.stock_asset = value;
            }
        }
        /// <summary>
        /// 股票类型
        /// </summary>
        public string StockType
        {
            get
            {
                return this.stock_type;
            }
            set
            {
                this.stock_type = value;
            }
        }
        public char StkCodeStatus
        {
            get
            {
                return this.stkcode_status;
            }
            set
            {
                this.stkcode_status = value;
            }
        }
        public string ExchangeType
        {
            get
            {
                return this.exchange_type;
            }
            set
            {
                this.exchange_type = value;
            }
        }
        /// <summary>
        /// CostPrice, ClosePrice, AssetPrice and LastPrice are four independent doubles; none is
        /// derived from another here.
        /// </summary>
        public double CostPrice
        {
            get
            {
                return this.cost_price;
            }
            set
            {
                this.cost_price = value;
            }
        }
        public double ClosePrice
        {
            get
            {
                return this.close_price;
            }
            set
            {
                this.close_price = value;
            }
        }
        public double AssetPrice
        {
            get
            {
                return this.asset_price;
            }
            set
            {
                this.asset_price = value;
            }
        }
        public char RiskFlag
        {
            get
            {
                return this.risk_flag;
            }
            // No allowed set of flag values is enforced; an unset flag reads as '\0'.
            set
            {
                this.risk_flag = value;
            }
        }
        public double LastPrice
        {
            get
            {
                return this.last_price;
            }
            set
            {
                this.last_price = value;
            }
        }
        public char AssetProp
        {
            get
            {
                return this.asset_prop;
            }
            set
            {
                this.asset_prop = value;
            }
        }
    }
}

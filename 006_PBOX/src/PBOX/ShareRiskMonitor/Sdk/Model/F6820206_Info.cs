/*
 * Carries one row of stock figures as a plain object: trade unit, exchange type, stock code and
 * name, a dropped amount and balance, and asset and last prices. Each property only reads or
 * writes its private field. There is no validation and no change notification, so a bound view
 * does not see later assignments.
 */
namespace PBOX.ShareRiskMonitor.Sdk.Model
{
    public class F6820206_Info
    {
        private string trade_unit;
        private string exchange_type;
        private string stock_code;
        /// <summary>
        /// DropAmount and DropBalance are stored separately. Nothing here derives one from the
        /// other or from AssetPrice or LastPrice, so they agree only if the filler sets them
        /// together.
        /// </summary>
        private double drop_amount;
        private double drop_balance;
        private string stock_name;
        private double asset_price;
        private double last_price;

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
        public double DropAmount
        {
            get
            {
                return this.drop_amount;
            }
            set
            {
                this.drop_amount = value;
            }
        }
        public double DropBalance
        {
            get
            {
                return this.drop_balance;
            }
            set
            {
                this.drop_balance = value;
            }
        }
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
    }
}

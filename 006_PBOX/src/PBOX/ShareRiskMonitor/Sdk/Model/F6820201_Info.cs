/*
 * Holds per-stock trading parameters as plain stored fields: price limits, price step, trading and
 * selling units and two prices. It has no base type and raises no change notifications. No member
 * derives or validates a value, so every property returns what was last assigned or its default.
 */
namespace PBOX.ShareRiskMonitor.Sdk.Model
{
    public class F6820201_Info
    {
        /// <summary>
        /// TradeUnit is kept as a string while SellUnit is a double, so comparing the two or doing
        /// arithmetic with them needs TradeUnit converted first.
        /// </summary>
        private string trade_unit;

        private string stock_code;

        private string exchange_type;

        /// <summary>
        /// A char here, whereas F6820200_Info.StockType is a string, so copying between the two
        /// types needs a conversion.
        /// </summary>
        private char stock_type;

        /// <summary>
        /// DownPrice and UpPrice are not checked against each other, so DownPrice may exceed
        /// UpPrice, and both read 0 when unset.
        /// </summary>
        private double down_price;

        private double up_price;

        /// <summary>
        /// Defaults to 0 when unassigned, so a caller dividing a price by it must check for zero
        /// first.
        /// </summary>
        private double price_step;

        private double sell_unit;

        private double _lastPrice;

        private double _assetPrice;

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

        public char StockType
        {
            get
            {
                return stock_type;
            }

            set
            {
                stock_type = value;
            }
        }

        public double DownPrice
        {
            get
            {
                return down_price;
            }

            set
            {
                down_price = value;
            }
        }

        public double UpPrice
        {
            get
            {
                return up_price;
            }

            set
            {
                up_price = value;
            }
        }

        public double PriceStep
        {
            get
            {
                return price_step;
            }

            set
            {
                price_step = value;
            }
        }

        public double SellUnit
        {
            get
            {
                return sell_unit;
            }

            set
            {
                sell_unit = value;
            }
        }

        public double LastPrice
        {
            get
            {
                return _lastPrice;
            }

            set
            {
                _lastPrice = value;
            }
        }

        public double AssetPrice
        {
            get
            {
                return _assetPrice;
            }

            set
            {
                _assetPrice = value;
            }
        }
    }
}

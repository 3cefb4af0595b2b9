/*
 * Bindable quote for one stock, built on ObservableObject. ExchangeType, StockCode, LastPrice and
 * DownPrice raise property-changed notifications when set, while PriceStep, SellUnit and UpPrice
 * only store their values.
 */
using HSUCF.WPF.Core;

namespace PBOX.ShareRiskMonitor.Sdk.Model
{
    public class StockQuote : ObservableObject
    {
        private string exchange_type;

        private double last_price;

        private string stock_code;

        private double down_price;

        private int price_step;

        private int sell_unit;

        private double up_price;

        public string ExchangeType
        {
            get { return exchange_type; }
            set
            {
                exchange_type = value;
                RaisePropertyChanged(() => ExchangeType);
            }
        }

        public string StockCode
        {
            get { return stock_code; }
            set
            {
                stock_code = value;
                RaisePropertyChanged(() => StockCode);
            }
        }

        /// <summary>
        /// LastPrice is not checked against DownPrice or UpPrice, so any double, including zero or
        /// a negative, is stored and announced.
        /// </summary>
        public double LastPrice
        {
            get { return last_price; }
            set
            {
                last_price = value;
                RaisePropertyChanged(() => LastPrice);
            }
        }

        public double DownPrice
        {
            get { return down_price; }
            set
            {
                down_price = value;
                RaisePropertyChanged(() => DownPrice);
            }
        }

        /// <summary>
        /// PriceStep, SellUnit and UpPrice raise no notification, so a view bound to them keeps the
        /// value it read first. Set them before binding, or rebind after changing them.
        /// </summary>
        public int PriceStep
        {
            get { return price_step; }
            set { price_step = value; }
        }

        public int SellUnit
        {
            get { return sell_unit; }
            set { sell_unit = value; }
        }

        public double UpPrice
        {
            get { return up_price; }
            set { up_price = value; }
        }
    }
}

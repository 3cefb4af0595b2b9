/*
 * Holds a flat record of counts, amounts, prices and codes as a bindable object. Each public
 * property wraps one private field, and its setter stores the value and then raises a change
 * notification through the ObservableObject base, so a bound WPF view can refresh. No property
 * computes, converts or validates anything, so values are kept exactly as assigned. Seven of its
 * fields (ArbitNumber, ArbitCode, ExchangeType, ArbitStatus, ArbitKind, PriorityLevel, WeaveType)
 * also appear in F360414_Info. This class holds the amount and price limits instead of that
 * class's per-leg fields.
 */
using HSUCF.WPF.Core;
namespace PBOX.TradeQry.Sdk.Model
{
    /// <summary>
    /// There is no constructor, so a new instance starts with every string null, every number 0 and
    /// both char fields '\0' until a setter runs.
    /// </summary>
    public class F360413_Info : ObservableObject
    {
        private int arbit_number;
        private string arbit_code;
        private string exchange_type;
        /// <summary>
        /// This is stored as a single char, so a status longer than one character cannot be held
        /// here, and an instance that was never assigned reads '\0'.
        /// </summary>
        private char arbit_status;
        /// <summary>
        /// This is a plain stored int, and the class never derives it from, or checks it against,
        /// any other field.
        /// </summary>
        private int futuleg_count;
        /// <summary>
        /// The max and min limits are independent doubles, so setting MinLimitAmount to 500 and
        /// MaxLimitAmount to 100 is accepted as is.
        /// </summary>
        private double max_limit_amount;
        private double min_limit_amount;
        private double buy_amount;
        /// <summary>
        /// The total fields are stored values too and are not summed from BuyAmount or SellAmount,
        /// so assigning BuyAmount = 10 leaves TotalBuyAmount at whatever was last set.
        /// </summary>
        private double total_buy_amount;
        private double sell_amount;
        private double total_sell_amount;
        private double melvinex_price_step;
        /// <summary>
        /// The price bounds are plain doubles with no ordering between high and low, so any pair of
        /// values is stored.
        /// </summary>
        private double high_limit_price;
        private double low_limit_price;
        private double high_buy_price;
        private double low_sell_price;
        private double melvinex_high_price;
        private double melvinex_low_price;
        private double uplimited_price;
        private double downlimited_price;
        private string arbit_kind;
        /// <summary>
        /// This string stays null until assigned, so readers of NativeCode must allow for null.
        /// </summary>
        private string native_code;
        private int priority_level;
        private char weave_type;

        public int ArbitNumber
        {
            get { return arbit_number; }
            set
            {
                arbit_number = value;
                // The notification goes out on every assignment, even when the new value equals
                // the old one, so setting ArbitNumber to 5 twice raises two notifications.
                RaisePropertyChanged(() => ArbitNumber);
            }
        }
        public string ArbitCode
        {
            get { return arbit_code; }
            set
            {
                arbit_code = value;
                // Passing a lambda rather than a string literal keeps the notified name tied to
                // the property itself, so renaming the property also renames what is notified.
                RaisePropertyChanged(() => ArbitCode);
            }
        }
        public string ExchangeType
        {
            get { return exchange_type; }
            set
            {
                exchange_type = value;
                RaisePropertyChanged(() => ExchangeType);
            }
        }
        public char ArbitStatus
        {
            get { return arbit_status; }
            set
            {
                arbit_status = value;
                RaisePropertyChanged(() => ArbitStatus);
            }
        }
        public int FutulegCount
        {
            get { return futuleg_count; }
            set
            {
                futuleg_count = value;
                RaisePropertyChanged(() => FutulegCount);
            }
        }
        public double MaxLimitAmount
        {
            get { return max_limit_amount; }
            set
            {
                max_limit_amount = value;
                RaisePropertyChanged(() => MaxLimitAmount);
            }
        }
        public double MinLimitAmount
        {
            get { return min_limit_amount; }
            set
            {
                min_limit_amount = value;
                RaisePropertyChanged(() => MinLimitAmount);
            }
        }
        public double BuyAmount
        {
            get { return buy_amount; }
            set
            {
                buy_amount = value;
                RaisePropertyChanged(() => BuyAmount);
            }
        }
        public double TotalBuyAmount
        {
            get { return total_buy_amount; }
            set
            {
                total_buy_amount = value;
                RaisePropertyChanged(() => TotalBuyAmount);
            }
        }
        public double SellAmount
        {
            get { return sell_amount; }
            set
            {
                sell_amount = value;
                RaisePropertyChanged(() => SellAmount);
            }
        }
        public double TotalSellAmount
        {
            get { return total_sell_amount; }
            set
            {
                total_sell_amount = value;
                RaisePropertyChanged(() => TotalSellAmount);
            }
        }
        public double MelvinexPriceStep
        {
            get { return melvinex_price_step; }
            set
            {
                melvinex_price_step = value;
                RaisePropertyChanged(() => MelvinexPriceStep);
            }
        }
        public double HighLimitPrice
        {
            get { return high_limit_price; }
            set
            {
                high_limit_price = value;
                RaisePropertyChanged(() => HighLimitPrice);
            }
        }
        public double LowLimitPrice
        {
            get { return low_limit_price; }
            set
            {
                low_limit_price = value;
                RaisePropertyChanged(() => LowLimitPrice);
            }
        }
        public double HighBuyPrice
        {
            get { return high_buy_price; }
            set
            {
                high_buy_price = value;
                RaisePropertyChanged(() => HighBuyPrice);
            }
        }
        public double LowSellPrice
        {
            get { return low_sell_price; }
            set
            {
                low_sell_price = value;
                RaisePropertyChanged(() => LowSellPrice);
            }
        }
        public double MelvinexHighPrice
        {
            get { return melvinex_high_price; }
            set
            {
                melvinex_high_price = value;
                RaisePropertyChanged(() => MelvinexHighPrice);
            }
        }
        public double MelvinexLowPrice
        {
            get { return melvinex_low_price; }
            set
            {
                melvinex_low_price = value;
                RaisePropertyChanged(() => MelvinexLowPrice);
            }
        }
        public double UplimitedPrice
        {
            get { return uplimited_price; }
            set
            {
                uplimited_price = value;
                RaisePropertyChanged(() => UplimitedPrice);
            }
        }
        public double DownlimitedPrice
        {
            get { return downlimited_price; }
            set
            {
                downlimited_price = value;
                RaisePropertyChanged(() => DownlimitedPrice);
            }
        }
        public string ArbitKind
        {
            get { return arbit_kind; }
            set
            {
                arbit_kind = value;
                RaisePropertyChanged(() => ArbitKind);
            }
        }
        public string NativeCode
        {
            get { return native_code; }
            set
            {
                native_code = value;
                RaisePropertyChanged(() => NativeCode);
            }
        }
        public int PriorityLevel
        {
            get { return priority_level; }
            set
            {
                priority_level = value;
                RaisePropertyChanged(() => PriorityLevel);
            }
        }
        public char WeaveType
        {
            get { return weave_type; }
            set
            {
                weave_type = value;
                // Like ArbitStatus, WeaveType is a single char and reads '\0' until it is
                // assigned.
                RaisePropertyChanged(() => WeaveType);
            }
        }
    }
}

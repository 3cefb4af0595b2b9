/*
 * Holds one row of option-position query data as bindable properties, each a private field plus a
 * property whose setter stores the value and then raises a change notification through
 * ObservableObject. Label text and decimal-digit counts sit in LabelItemAttribute: the price field
 * carries 6 digits, while quantity and money fields carry 2. No value is computed from another, so
 * setting OptLastPrice or CurrentAmount leaves HoldIncome and WorthValue unchanged.
 */
using HSUCF.WPF.Core;
using PBOX.Domain.Models.Attributies;

namespace PBOX.ProdQry.Sdk.Model
{
    /// <summary>
    /// Strings start null and numbers start at zero until set. No setter validates its input, so
    /// empty, negative or repeated values are stored as given and still raise a notification.
    /// </summary>
    public class F361707_Info : ObservableObject
    {
        private int init_date;
        [LabelItemAttribute("交易日期：")]
        public int InitDate
        {
            get { return init_date; }
            // The value is stored before the notification so that any handler reading InitDate
            // gets the new value rather than the old one.
            set { init_date = value; RaisePropertyChanged(() => InitDate); }
        }

        private string option_code;
        [LabelItemAttribute("合约代码：")]
        public string OptionCode
        {
            get { return option_code; }
            set { option_code = value; RaisePropertyChanged(() => OptionCode); }
        }

        private string option_name;
        [LabelItemAttribute("合约简称：")]
        public string OptionName
        {
            get { return option_name; }
            set { option_name = value; RaisePropertyChanged(() => OptionName); }
        }

        private string option_type;
        [LabelItemAttribute("期权种类：")]
        public string OptionType
        {
            get { return option_type; }
            set { option_type = value; RaisePropertyChanged(() => OptionType); }
        }

        private string opthold_type;
        [LabelItemAttribute("持仓类别：")]
        public string OptholdType
        {
            get { return opthold_type; }
            set { opthold_type = value; RaisePropertyChanged(() => OptholdType); }
        }

        private string exchange_type;
        [LabelItemAttribute("市场类别：")]
        public string ExchangeType
        {
            get { return exchange_type; }
            set { exchange_type = value; RaisePropertyChanged(() => ExchangeType); }
        }

        private string stock_code;
        [LabelItemAttribute("证券代码：")]
        public string StockCode
        {
            get { return stock_code; }
            set { stock_code = value; RaisePropertyChanged(() => StockCode); }
        }

        private string stock_name;
        [LabelItemAttribute("证券名称：")]
        public string StockName
        {
            get { return stock_name; }
            set { stock_name = value; RaisePropertyChanged(() => StockName); }
        }

        private string prod_code;
        [LabelItemAttribute("产品代码：")]
        public string ProdCode
        {
            get { return prod_code; }
            set { prod_code = value; RaisePropertyChanged(() => ProdCode); }
        }

        private string product_name;
        [LabelItemAttribute("产品名称：")]
        public string ProductName
        {
            get { return product_name; }
            set { product_name = value; RaisePropertyChanged(() => ProductName); }
        }

        private double opt_last_price;
        /// <summary>
        /// DecimalDigits = 6 only records a digit count on the attribute; the setter keeps the full
        /// double without rounding.
        /// </summary>
        [LabelItemAttribute("最新价：", DecimalDigits = 6)]
        public double OptLastPrice
        {
            get { return opt_last_price; }
            set { opt_last_price = value; RaisePropertyChanged(() => OptLastPrice); }
        }

        private double current_amount;
        [LabelItemAttribute("当前数量：", DecimalDigits = 2)]
        public double CurrentAmount
        {
            get { return current_amount; }
            set { current_amount = value; RaisePropertyChanged(() => CurrentAmount); }
        }

        private double hold_income;
        [LabelItemAttribute("盯市持仓盈亏：", DecimalDigits = 2)]
        public double HoldIncome
        {
            get { return hold_income; }
            set { hold_income = value; RaisePropertyChanged(() => HoldIncome); }
        }

        /// <summary>
        /// WorthValue is stored as supplied rather than calculated from CurrentAmount and
        /// OptLastPrice. The three agree only if the caller sets them consistently.
        /// </summary>
        private double worth_value;
        [LabelItemAttribute("持仓市值：", DecimalDigits = 2)]
        public double WorthValue
        {
            get { return worth_value; }
            set { worth_value = value; RaisePropertyChanged(() => WorthValue); }
        }

        /// <summary>
        /// Unlike every other property in this class, PositionStr has no LabelItemAttribute, so it
        /// carries no label text or digit count.
        /// </summary>
        private string position_str;

        public string PositionStr
        {
            get { return position_str; }
            set { position_str = value; RaisePropertyChanged(() => PositionStr); }
        }
    }
}

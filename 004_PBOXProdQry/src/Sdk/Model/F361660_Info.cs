/*
 * Holds one row of futures-position query data as a set of bindable properties, each backed by a
 * private field and tagged with a label text and, for numeric ones, a decimal-digit count. Every
 * setter stores the value and then raises a property-change notification through the
 * ObservableObject base, so a bound view re-reads the new value. Nothing is validated or computed
 * here, and properties can be set in any order. A setter raises the notification even when the new
 * value equals the old one, because it never compares them.
 */
using HSUCF.WPF.Core;
using PBOX.Domain.Models.Attributies;

namespace PBOX.ProdQry.Sdk.Model
{
    /// <summary>
    /// Derives from ObservableObject only to get RaisePropertyChanged. Until assigned, strings stay
    /// null and numbers stay zero, since no field has an initializer or constructor default.
    /// </summary>
    public class F361660_Info : ObservableObject
    {
        /// <summary>
        /// Kept as a plain int rather than a DateTime. Nothing here parses or range-checks it, so
        /// any int, including zero, is stored as given.
        /// </summary>
        private int init_date;
        [LabelItemAttribute("交易日期：")]
        public int InitDate
        {
            get { return init_date; }
            // The field is written before the notification, so a handler that reads InitDate sees
            // the new value. The lambda names the property rather than the field, and it is
            // compile-checked, so renaming the property also updates the notified name.
            set { init_date = value; RaisePropertyChanged(() => InitDate); }
        }

        private string melvinex_code;
        [LabelItemAttribute("合约代码：")]
        public string MelvinexCode
        {
            get { return melvinex_code; }
            set { melvinex_code = value; RaisePropertyChanged(() => MelvinexCode); }
        }

        private string melvinex_name;
        [LabelItemAttribute("品种简称：")]
        public string MelvinexNameT
        {
            // The property name differs from its backing field name. The lambda must keep naming
            // the property, since listeners match on the property name, not the field name.
            get { return melvinex_name; }
            set { melvinex_name = value; RaisePropertyChanged(() => MelvinexNameT); }
        }

        private string futucode_type;
        [LabelItemAttribute("合约类型：")]
        public string FutucodeTypeT
        {
            get { return futucode_type; }
            set { futucode_type = value; RaisePropertyChanged(() => FutucodeTypeT); }
        }

        private string exchange_type;
        [LabelItemAttribute("市场类别：")]
        public string ExchangeTypeR
        {
            get { return exchange_type; }
            set { exchange_type = value; RaisePropertyChanged(() => ExchangeTypeR); }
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

        private double current_amount;
        /// <summary>
        /// Quantity and money fields carry DecimalDigits = 2, while price fields below carry 6. The
        /// setter never rounds, so the full double is stored whatever the digit count says.
        /// </summary>
        [LabelItemAttribute("持仓数量：", DecimalDigits = 2)]
        public double CurrentAmountR
        {
            get { return current_amount; }
            set { current_amount = value; RaisePropertyChanged(() => CurrentAmountR); }
        }

        private double today_amount;
        [LabelItemAttribute("今仓数量：", DecimalDigits = 2)]
        public double TodayAmount
        {
            get { return today_amount; }
            set { today_amount = value; RaisePropertyChanged(() => TodayAmount); }
        }

        private string entrust_bs_t;
        [LabelItemAttribute("多空标志：")]
        public string EntrustBsT
        {
            get { return entrust_bs_t; }
            set { entrust_bs_t = value; RaisePropertyChanged(() => EntrustBsT); }
        }

        private string hedge_type;
        [LabelItemAttribute("投机/套保类型：")]
        public string HedgeType
        {
            get { return hedge_type; }
            set { hedge_type = value; RaisePropertyChanged(() => HedgeType); }
        }

        private double melvinex_last_price;
        /// <summary>
        /// Price fields are tagged with six decimal digits, but the value is stored unrounded,
        /// exactly as passed in.
        /// </summary>
        [LabelItemAttribute("最新价格：", DecimalDigits = 6)]
        public double MelvinexLastPrice
        {
            get { return melvinex_last_price; }
            set { melvinex_last_price = value; RaisePropertyChanged(() => MelvinexLastPrice); }
        }

        private double pre_square_price;
        [LabelItemAttribute("昨日结算价：", DecimalDigits = 6)]
        public double PreSquarePrice
        {
            get { return pre_square_price; }
            set { pre_square_price = value; RaisePropertyChanged(() => PreSquarePrice); }
        }

        private double average_open_price;
        [LabelItemAttribute("开仓均价：", DecimalDigits = 6)]
        public double AverageOpenPrice
        {
            get { return average_open_price; }
            set { average_open_price = value; RaisePropertyChanged(() => AverageOpenPrice); }
        }

        private double average_hold_price;
        [LabelItemAttribute("持仓均价：", DecimalDigits = 6)]
        public double AverageHoldPrice
        {
            get { return average_hold_price; }
            set { average_hold_price = value; RaisePropertyChanged(() => AverageHoldPrice); }
        }

        private double hold_margin;
        [LabelItemAttribute("持仓保证金：", DecimalDigits = 2)]
        public double HoldMargin
        {
            get { return hold_margin; }
            set { hold_margin = value; RaisePropertyChanged(() => HoldMargin); }
        }

        /// <summary>
        /// None of the profit and loss fields is derived from prices, amounts or each other; each
        /// holds what the caller set. For example, changing MelvinexLastPrice does not recompute
        /// HoldIncomeFloatR or MarketProfitR, so the caller must set them together for them to
        /// agree.
        /// </summary>
        private double hold_income_float;
        [LabelItemAttribute("浮动盈亏：", DecimalDigits = 2)]
        public double HoldIncomeFloatR
        {
            get { return hold_income_float; }
            set { hold_income_float = value; RaisePropertyChanged(() => HoldIncomeFloatR); }
        }

        private double market_profit;
        [LabelItemAttribute("盯市盈亏：", DecimalDigits = 2)]
        public double MarketProfitR
        {
            get { return market_profit; }
            set { market_profit = value; RaisePropertyChanged(() => MarketProfitR); }
        }

        private double hold_income;
        [LabelItemAttribute("持仓盈亏：", DecimalDigits = 2)]
        public double HoldIncomeR
        {
            get { return hold_income; }
            set { hold_income = value; RaisePropertyChanged(() => HoldIncomeR); }
        }

        private double drop_income;
        [LabelItemAttribute("平仓盈亏：", DecimalDigits = 2)]
        public double DropIncomeR
        {
            get { return drop_income; }
            set { drop_income = value; RaisePropertyChanged(() => DropIncomeR); }
        }

        private double today_drop_income;
        [LabelItemAttribute("当日平仓盈亏：", DecimalDigits = 2)]
        public double TodayDropIncomeR
        {
            get { return today_drop_income; }
            set { today_drop_income = value; RaisePropertyChanged(() => TodayDropIncomeR); }
        }

        private double sum_income;
        [LabelItemAttribute("累计盈亏：", DecimalDigits = 2)]
        public double SumIncomeR
        {
            get { return sum_income; }
            set { sum_income = value; RaisePropertyChanged(() => SumIncomeR); }
        }

        /// <summary>
        /// This is the only property in the class without a LabelItemAttribute, so it carries no
        /// label text or digit count. It is otherwise stored and notified like the rest.
        /// </summary>
        private string position_str;
        public string PositionStr
        {
            get { return position_str; }
            set { position_str = value; RaisePropertyChanged(() => PositionStr); }
        }
    }
}

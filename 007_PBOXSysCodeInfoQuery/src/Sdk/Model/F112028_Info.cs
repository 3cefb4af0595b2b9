/*
 * Holds one record of a security's code and trading parameters as bindable properties, with
 * Chinese doc comments giving each field's meaning. Every property follows the same pattern. A
 * private backing field holds the value and the getter returns it. The setter stores the new
 * value, then calls RaisePropertyChanged from the ObservableObject base with an expression
 * selecting that same property. No setter validates, converts or compares values, so the
 * notification is raised on each assignment, even one that repeats the current value.
 */
using HSUCF.WPF.Core;

namespace PBOX.SysCodeInfoQuery.Sdk.Model
{
    /// <summary>
    /// RaisePropertyChanged comes from deriving from ObservableObject. The class has no
    /// constructor, so a new instance starts with strings null, numbers zero and chars '\0' until
    /// assigned. An all-default record cannot be told apart from one whose values really are zero
    /// or '\0'.
    /// </summary>
    public class F112028_Info : ObservableObject
    {
        /// <summary>
        /// Backing fields use snake_case while properties use PascalCase, and the setter pattern is
        /// the only link between each pair. A field and its property must therefore be renamed or
        /// retyped together.
        /// </summary>
        private int stock_number;
        /// <summary>
        /// 股票序号
        /// </summary>
        public int StockNumber
        {
            get { return stock_number; }
            // The value is assigned before the notification, so anything reacting to the change
            // and reading StockNumber already sees the new value. Reversing the two statements
            // would expose the old one.
            set { stock_number = value; RaisePropertyChanged(() => StockNumber); }
        }
        /// <summary>
        /// StockCode is a string, so a code with leading zeros is kept exactly, unlike the int
        /// StockNumber above, which would drop them.
        /// </summary>
        private string stock_code;
        /// <summary>
        /// 股票代码
        /// </summary>
         public string StockCode
        {
            get { return stock_code; }
            set { stock_code = value; RaisePropertyChanged(() => StockCode); }
        }
        /// <summary>
        /// Exchange_type keeps an underscore unlike its neighbours. The expression inside
        /// RaisePropertyChanged refers to the property itself, so renaming the property changes the
        /// name the notification carries, and anything listening for the old name stops updating.
        /// </summary>
        private string exchange_type;
        /// <summary>
        /// 交易市场
        /// </summary>
         public string Exchange_type
        {
            get { return exchange_type; }
            set { exchange_type = value; RaisePropertyChanged(() => Exchange_type); }
        }
        private string internal_code;
        /// <summary>
        /// 内部编码
        /// </summary>
         public string InternalCode
        {
            get { return internal_code; }
            set { internal_code = value; RaisePropertyChanged(() => InternalCode); }
        }
        private string stock_name;
        /// <summary>
        /// 股票名称
        /// </summary>
         public string StockName
        {
            get { return stock_name; }
            set { stock_name = value; RaisePropertyChanged(() => StockName); }
        }
        private string stock_type;
        /// <summary>
        /// 股票类别
        /// </summary>
         public string StockType
        {
            get { return stock_type; }
            set { stock_type = value; RaisePropertyChanged(() => StockType); }
        }
        private string sub_stock_type;
        /// <summary>
        /// 股票子类别
        /// </summary>
         public string SubStockType
        {
            get { return sub_stock_type; }
            set { sub_stock_type = value; RaisePropertyChanged(() => SubStockType); }
        }
        /// <summary>
        /// Direction, type, status and flag fields from here on are single chars, not enums. Any
        /// char is accepted, and an unset one holds '\0' rather than a meaningful code.
        /// </summary>
        private char report_direction;
        /// <summary>
        /// 申报方向
        /// </summary>
         public char ReportDirection
        {
            get { return report_direction; }
            set { report_direction = value; RaisePropertyChanged(() => ReportDirection); }
        }
        private char fund_direction;
        /// <summary>
        /// 资金方向
        /// </summary>
         public char FundDirection
        {
            get { return fund_direction; }
            set { fund_direction = value; RaisePropertyChanged(() => FundDirection); }
        }
        private char stock_direction;
        /// <summary>
        /// 证券方向
        /// </summary>
         public char StockDirection
        {
            get { return stock_direction; }
            set { stock_direction = value; RaisePropertyChanged(() => StockDirection); }
        }
        private char match_type;
        /// <summary>
        /// 竞价类型
        /// </summary>
         public char MatchType
        {
            get { return match_type; }
            set { match_type = value; RaisePropertyChanged(() => MatchType); }
        }
        private char stkcode_status;
        /// <summary>
        /// 股票状态
        /// </summary>
        public char StkcodeStatus
        {
            get { return stkcode_status; }
            set { stkcode_status = value; RaisePropertyChanged(() => StkcodeStatus); }
        }
        private char fund_frozen;
        /// <summary>
        /// 强冻标识
        /// </summary>
         public char FundFrozen
        {
            get { return fund_frozen; }
            set { fund_frozen = value; RaisePropertyChanged(() => FundFrozen); }
        }
        private char defaultprice_type;
        /// <summary>
        /// 非限价取价方式
        /// </summary>
         public char DefaultpriceType
        {
            get { return defaultprice_type; }
            set { defaultprice_type = value; RaisePropertyChanged(() => DefaultpriceType); }
        }
        /// <summary>
        /// UpPrice and DownPrice are set independently. Nothing here keeps DownPrice at or below
        /// UpPrice, so the pair holds whatever order it was assigned in.
        /// </summary>
        private decimal up_price;
        /// <summary>
        /// 价格上限
        /// </summary>
         public decimal UpPrice
        {
            get { return up_price; }
            set { up_price = value; RaisePropertyChanged(() => UpPrice); }
        }
        private decimal down_price;
        /// <summary>
        /// 价格下限
        /// </summary>
         public decimal DownPrice
        {
            get { return down_price; }
            set { down_price = value; RaisePropertyChanged(() => DownPrice); }
        }
        private string spell_code;
        /// <summary>
        /// 拼音代码
        /// </summary>
         public string SpellCode
        {
            get { return spell_code; }
            set { spell_code = value; RaisePropertyChanged(() => SpellCode); }
        }
        private string relative_code;
        /// <summary>
        /// 关联代码
        /// </summary>
         public string RelativeCode
        {
            get { return relative_code; }
            set { relative_code = value; RaisePropertyChanged(() => RelativeCode); }
        }
        private string frozen_code;
        /// <summary>
        /// 冻结代码
        /// </summary>
         public string FrozenCode
        {
            get { return frozen_code; }
            set { frozen_code = value; RaisePropertyChanged(() => FrozenCode); }
        }
        /// <summary>
        /// BuyUnit and SellUnit are plain ints with no lower bound here, so a zero or negative unit
        /// is stored as given. Any arithmetic that divides by them has to handle zero itself.
        /// </summary>
        private int buy_unit;
        /// <summary>
        /// 报买单位
        /// </summary>
         public int BuyUnit
        {
            get { return buy_unit; }
            set { buy_unit = value; RaisePropertyChanged(() => BuyUnit); }
        }
        private int sell_unit;
        /// <summary>
        /// 报卖单位
        /// </summary>
         public int SellUnit
        {
            get { return sell_unit; }
            set { sell_unit = value; RaisePropertyChanged(() => SellUnit); }
        }
        /// <summary>
        /// PriceStep is an int while the prices it relates to are decimals, so this field cannot
        /// hold a fractional step directly. No scaling between it and the price fields happens in
        /// this class.
        /// </summary>
        private int price_step;
        /// <summary>
        /// 价格最小变动单位
        /// </summary>
         public int PriceStep
        {
            get { return price_step; }
            set { price_step = value; RaisePropertyChanged(() => PriceStep); }
        }
        /// <summary>
        /// ParValue, like every decimal field here, is stored exactly as assigned, with no rounding
        /// or scale applied.
        /// </summary>
        private decimal par_value;
        /// <summary>
        /// 债券面值
        /// </summary>
         public decimal ParValue
        {
            get { return par_value; }
            set { par_value = value; RaisePropertyChanged(() => ParValue); }
        }
        private string stkcode_ctrlstr;
        /// <summary>
        /// 证券交易控制码
        /// </summary>
         public string StkcodeCtrlstr
        {
            get { return stkcode_ctrlstr; }
            set { stkcode_ctrlstr = value; RaisePropertyChanged(() => StkcodeCtrlstr); }
        }
        /// <summary>
        /// The field en_entrust_way and the property EnNntrusWay are spelled differently. The
        /// notification uses the property's spelling, so a listener must match EnNntrusWay, not the
        /// field name.
        /// </summary>
        private string en_entrust_way;
        /// <summary>
        /// 允许挂单方式
        /// </summary>
         public string EnNntrusWay
        {
            get { return en_entrust_way; }
            set { en_entrust_way = value; RaisePropertyChanged(() => EnNntrusWay); }
        }
        /// <summary>
        /// StockBackN and FundBackN are day counts kept as ints with no range check, so negative
        /// values are stored unchanged.
        /// </summary>
        private int stock_back_n;
        /// <summary>
        /// 证券回补天数
        /// </summary>
         public int StockBackN
        {
            get { return stock_back_n; }
            set { stock_back_n = value; RaisePropertyChanged(() => StockBackN); }
        }
        private int fund_back_n;
        /// <summary>
        /// 资金回补天数
        /// </summary>
         public int FundBackN
        {
            get { return fund_back_n; }
            set { fund_back_n = value; RaisePropertyChanged(() => FundBackN); }
        }
        /// <summary>
        /// BasepriceType, LimitpriceType and DefaultpriceType are not linked to any price field.
        /// Changing one raises only its own notification and leaves the prices untouched.
        /// </summary>
        private char baseprice_type;
        /// <summary>
        /// 基准价格取价方式
        /// </summary>
         public char BasepriceType
        {
            get { return baseprice_type; }
            set { baseprice_type = value; RaisePropertyChanged(() => BasepriceType); }
        }
        private char tn_type;
        /// <summary>
        /// 易转这股票类别
        /// </summary>
         public char TnType
        {
            get { return tn_type; }
            set { tn_type = value; RaisePropertyChanged(() => TnType); }
        }
        private char limitprice_type;
        /// <summary>
        /// 限价取价方式
        /// </summary>
         public char LimitpriceType
        {
            get { return limitprice_type; }
            set { limitprice_type = value; RaisePropertyChanged(() => LimitpriceType); }
        }
        /// <summary>
        /// LimitValueUp and LimitValueLow are independent fields with no check that the low value
        /// stays under the high one. Each setter raises only its own notification, so a view
        /// showing something derived from both has to react to each property.
        /// </summary>
        private int limit_value_up;
        /// <summary>
        /// 最大可委托比价上限值
        /// </summary>
         public int LimitValueUp
        {
            get { return limit_value_up; }
            set { limit_value_up = value; RaisePropertyChanged(() => LimitValueUp); }
        }
        private int limit_value_low;
        /// <summary>
        /// 最大可委托比价下限值
        /// </summary>
         public int LimitValueLow
        {
            get { return limit_value_low; }
            set { limit_value_low = value; RaisePropertyChanged(() => LimitValueLow); }
        }
        /// <summary>
        /// DefaultPrice is separate from DefaultpriceType. Setting either one neither updates nor
        /// notifies the other.
        /// </summary>
        private decimal default_price;
        /// <summary>
        /// 取价方式提前取价预留字段
        /// </summary>
         public decimal DefaultPrice
        {
            get { return default_price; }
            set { default_price = value; RaisePropertyChanged(() => DefaultPrice); }
        }
        /// <summary>
        /// MarketDate, IssueDate and DelistDate are ints rather than DateTime. No date parsing or
        /// checking happens here, and an unset date reads as 0.
        /// </summary>
        private int market_date;
        /// <summary>
        /// 上市日期
        /// </summary>
         public int MarketDate
        {
            get { return market_date; }
            set { market_date = value; RaisePropertyChanged(() => MarketDate); }
        }
        private int issue_date;
        /// <summary>
        /// 发行日期
        /// </summary>
         public int IssueDate
        {
            get { return issue_date; }
            set { issue_date = value; RaisePropertyChanged(() => IssueDate); }
        }
        private decimal base_price;
        /// <summary>
        /// 发行价
        /// </summary>
         public decimal BasePrice
        {
            get { return base_price; }
            set { base_price = value; RaisePropertyChanged(() => BasePrice); }
        }
        private int bond_term;
        /// <summary>
        /// 债券期限
        /// </summary>
         public int BondTerm
        {
            get { return bond_term; }
            set { bond_term = value; RaisePropertyChanged(() => BondTerm); }
        }
        private int price_grade;
        /// <summary>
        /// 定价档位
        /// </summary>
         public int PriceGrade
        {
            get { return price_grade; }
            set { price_grade = value; RaisePropertyChanged(() => PriceGrade); }
        }
        /// <summary>
        /// LastPrice and ClosepPrice are separate fields. Assigning one does not touch the other.
        /// </summary>
        private decimal last_price;
        /// <summary>
        /// 最新价
        /// </summary>
         public decimal LastPrice
        {
            get { return last_price; }
            set { last_price = value; RaisePropertyChanged(() => LastPrice); }
        }
        /// <summary>
        /// The property is spelled ClosepPrice while its field is close_price. The notification,
        /// and anything keyed on it, uses the property spelling.
        /// </summary>
        private decimal close_price;
        /// <summary>
        /// 收盘价
        /// </summary>
         public decimal ClosepPrice
        {
            get { return close_price; }
            set { close_price = value; RaisePropertyChanged(() => ClosepPrice); }
        }
        /// <summary>
        /// HoldAmount is a decimal while the unit fields are ints, so fractional quantities can be
        /// stored here even though the units cannot be fractional.
        /// </summary>
        private decimal hold_amount;
        /// <summary>
        /// 持有数量
        /// </summary>
         public decimal HoldAmount
        {
            get { return hold_amount; }
            set { hold_amount = value; RaisePropertyChanged(() => HoldAmount); }
        }
        private char delist_flag;
        /// <summary>
        /// 退市整理标志
        /// </summary>
         public char DelistFlag
        {
            get { return delist_flag; }
            set { delist_flag = value; RaisePropertyChanged(() => DelistFlag); }
        }
        private int delist_date;
        /// <summary>
        /// 退市整理日期
        /// </summary>
         public int DelistDate
        {
            get { return delist_date; }
            set { delist_date = value; RaisePropertyChanged(() => DelistDate); }
        }
        /// <summary>
        /// The account and seat fields are plain strings. Null and empty are both accepted and stay
        /// distinct from each other.
        /// </summary>
        private string buy_client;
        /// <summary>
        /// 买证券账户
        /// </summary>
         public string BuyClient
        {
            get { return buy_client; }
            set { buy_client = value; RaisePropertyChanged(() => BuyClient); }
        }
        private string sell_client;
        /// <summary>
        /// 卖证券账户
        /// </summary>
         public string SellClient
        {
            get { return sell_client; }
            set { sell_client = value; RaisePropertyChanged(() => SellClient); }
        }
        private string buy_holder;
        /// <summary>
        /// 买证券席位
        /// </summary>
         public string BuyHolder
        {
            get { return buy_holder; }
            set { buy_holder = value; RaisePropertyChanged(() => BuyHolder); }
        }
        private string sell_holder;
        /// <summary>
        /// 卖证券席位
        /// </summary>
         public string SellHolder
        {
            get { return sell_holder; }
            set { sell_holder = value; RaisePropertyChanged(() => SellHolder); }
        }
        /// <summary>
        /// EligRiskLevel is an int with no range enforced by this class, so any level, including
        /// zero or negative, is stored.
        /// </summary>
        private int elig_risk_level;
        /// <summary>
        /// 可参与的风险等级
        /// </summary>
         public int EligRiskLevel
        {
            get { return elig_risk_level; }
            set { elig_risk_level = value; RaisePropertyChanged(() => EligRiskLevel); }
        }
        /// <summary>
        /// The min/max pairs from here to CancelHighBalance are stored without cross-checking:
        /// LowAmount with HighAmount, LowBalance with HighBalance, and CancelLowBalance with
        /// CancelHighBalance. A low value above its high value is kept as assigned.
        /// </summary>
        private decimal low_amount;
        /// <summary>
        /// 参与的最低数量
        /// </summary>
         public decimal LowAmount
        {
            get { return low_amount; }
            set { low_amount = value; RaisePropertyChanged(() => LowAmount); }
        }
        private decimal high_amount;
        /// <summary>
        /// 允许参与的最高数量
        /// </summary>
         public decimal HighAmount
        {
            get { return high_amount; }
            set { high_amount = value; RaisePropertyChanged(() => HighAmount); }
        }
        private decimal low_balance;
        /// <summary>
        /// 参与的份额下限
        /// </summary>
         public decimal LowBalance
        {
            get { return low_balance; }
            set { low_balance = value; RaisePropertyChanged(() => LowBalance); }
        }
        private decimal high_balance;
        /// <summary>
        /// 参与的份额上限
        /// </summary>
         public decimal HighBalance
        {
            get { return high_balance; }
            set { high_balance = value; RaisePropertyChanged(() => HighBalance); }
        }
        private decimal cancel_low_balance;
        /// <summary>
        /// 解约需份额下限
        /// </summary>
         public decimal CancelLowBalance
        {
            get { return cancel_low_balance; }
            set { cancel_low_balance = value; RaisePropertyChanged(() => CancelLowBalance); }
        }
        private decimal cancel_high_balance;
        /// <summary>
        /// 解约需份额上限
        /// </summary>
         public decimal CancelHighBalance
        {
            get { return cancel_high_balance; }
            set { cancel_high_balance = value; RaisePropertyChanged(() => CancelHighBalance); }
        }
        /// <summary>
        /// FlagType is a string while the flags after it are single chars, so it can hold more than
        /// one character or be null.
        /// </summary>
        private string flagtype;
        /// <summary>
        /// 标志类型
        /// </summary>
         public string FlagType
        {
            get { return flagtype; }
            set { flagtype = value; RaisePropertyChanged(() => FlagType); }
        }
        private char trustee;
        /// <summary>
        /// 托管标识
        /// </summary>
         public char Trustee
        {
            get { return trustee; }
            set { trustee = value; RaisePropertyChanged(() => Trustee); }
        }
        private char overdraw;
        /// <summary>
        /// 透支标识
        /// </summary>
         public char Overdraw
        {
            get { return overdraw; }
            set { overdraw = value; RaisePropertyChanged(() => Overdraw); }
        }
        private char asset_flag;
        /// <summary>
        /// 股票融资融券用途标
        /// </summary>
         public char AssetFlag
        {
            get { return asset_flag; }
            set { asset_flag = value; RaisePropertyChanged(() => AssetFlag); }
        }
        /// <summary>
        /// FundRealback uses a lower-case b unlike StockRealBack below. Each notification carries
        /// its own property's exact spelling.
        /// </summary>
        private char fund_real_back;
        /// <summary>
        /// 资金回补标志
        /// </summary>
         public char FundRealback
        {
            get { return fund_real_back; }
            set { fund_real_back = value; RaisePropertyChanged(() => FundRealback); }
        }
        private char stock_real_back;
        /// <summary>
        /// 证券回补标志
        /// </summary>
         public char StockRealBack
        {
            get { return stock_real_back; }
            set { stock_real_back = value; RaisePropertyChanged(() => StockRealBack); }
        }
        /// <summary>
        /// ReportUnit, StoreUnit and AmountPerHand are ints with no zero check. Code converting
        /// quantities between them must guard against dividing by zero.
        /// </summary>
        private int report_unit;
        /// <summary>
        /// 申报单位
        /// </summary>
         public int ReportUnit
        {
            get { return report_unit; }
            set { report_unit = value; RaisePropertyChanged(() => ReportUnit); }
        }
        private int store_unit;
        /// <summary>
        /// 计价单位
        /// </summary>
         public int StoreUnit
        {
            get { return store_unit; }
            set { store_unit = value; RaisePropertyChanged(() => StoreUnit); }
        }
        private int amount_per_hand;
        /// <summary>
        /// 每手参考数量
        /// </summary>
         public int AmountPerHand
        {
            get { return amount_per_hand; }
            set { amount_per_hand = value; RaisePropertyChanged(() => AmountPerHand); }
        }
        /// <summary>
        /// To add a field, copy the same backing field, getter and notifying setter pattern. The
        /// setter's expression must point at the new property rather than a copied neighbour, or
        /// the notification would announce the wrong property.
        /// </summary>
        private decimal trans_price;
        /// <summary>
        /// 折算价
        /// </summary>
         public decimal TransPrice
        {
            get { return trans_price; }
            set { trans_price = value; RaisePropertyChanged(() => TransPrice); }
        }
    }
}

/*
 * Holds one record of stock code attributes as a set of bindable properties: strings,
 * single-character flags, integers and decimals. Each property keeps its value in a private
 * backing field. Its setter writes that field and then calls the inherited RaisePropertyChanged,
 * passing a lambda that names the property, so anything observing the object hears of the change.
 * There are no constructors, methods or validation, and no property depends on another, so
 * properties can be assigned in any order and each assignment raises exactly one notification.
 * This using directive supplies MethodImplAttribute, which is applied to every getter.
 */
using System.Runtime.CompilerServices;

namespace PBOX.SysCodeInfoQuery.Sdk.Model
{

    /// <summary>
    /// Plain data holder derived from ObservableObject. Unset fields keep the language defaults:
    /// null for strings, '\0' for chars, and 0 for int and decimal. A consumer therefore cannot
    /// tell an unassigned value from one explicitly set to that default.
    /// </summary>
    public class F112573_Info : HSUCF.WPF.Core.ObservableObject
    {
        #region property
        /// <summary>
        /// Backing field for StockNumber. Every property in this class follows the same pattern,
        /// where a lower-case field is read only through its paired property, so a write to the
        /// field directly would skip the change notification.
        /// </summary>
        int stock_number;
        public int StockNumber
        {
            // NoInlining stops the JIT from inlining this getter, so each read is a real method
            // call. The same attribute sits on every getter in the class, and new properties
            // should copy it to stay consistent.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return stock_number; }
            // The field is assigned before RaisePropertyChanged runs, so a handler that reads
            // StockNumber during the notification sees the new value. The setter does not compare
            // the old and new values, so writing an unchanged value still raises a notification.
            set { stock_number = value; this.RaisePropertyChanged(() => this.StockNumber); }
        }

        string stock_code;
        public string StockCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return stock_code; }
            set { stock_code = value; this.RaisePropertyChanged(() => this.StockCode); }
        }

        string exchange_type;
        /// <summary>
        /// The property is named Exchange_type, with an underscore, and the lambda refers to the
        /// property itself. Data bindings must use this exact spelling, and renaming it through
        /// refactoring keeps the notified name in step automatically.
        /// </summary>
        public string Exchange_type
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return exchange_type; }
            set { exchange_type = value; this.RaisePropertyChanged(() => this.Exchange_type); }
        }

        string internal_code;
        public string InternalCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return internal_code; }
            set { internal_code = value; this.RaisePropertyChanged(() => this.InternalCode); }
        }

        string stock_name;
        public string StockName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return stock_name; }
            set { stock_name = value; this.RaisePropertyChanged(() => this.StockName); }
        }

        string stock_type;
        public string StockType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return stock_type; }
            set { stock_type = value; this.RaisePropertyChanged(() => this.StockType); }
        }

        string sub_stock_type;
        public string SubStockType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return sub_stock_type; }
            set { sub_stock_type = value; this.RaisePropertyChanged(() => this.SubStockType); }
        }

        /// <summary>
        /// ReportDirection and the other char properties hold a single character each. No set of
        /// allowed characters is checked here, so any char, including '\0', is stored and notified
        /// unchanged.
        /// </summary>
        char report_direction;
        public char ReportDirection
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return report_direction; }
            set { report_direction = value; this.RaisePropertyChanged(() => this.ReportDirection); }
        }

        char fund_direction;
        public char FundDirection
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fund_direction; }
            set { fund_direction = value; this.RaisePropertyChanged(() => this.FundDirection); }
        }

        char stock_direction;
        public char StockDirection
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return stock_direction; }
            set { stock_direction = value; this.RaisePropertyChanged(() => this.StockDirection); }
        }

        char match_type;
        public char MatchType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return match_type; }
            set { match_type = value; this.RaisePropertyChanged(() => this.MatchType); }
        }

        char stkcode_status;
        public char StkcodeStatus
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return stkcode_status; }
            set { stkcode_status = value; this.RaisePropertyChanged(() => this.StkcodeStatus); }
        }

        char fund_frozen;
        public char FundFrozen
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fund_frozen; }
            set { fund_frozen = value; this.RaisePropertyChanged(() => this.FundFrozen); }
        }

        /// <summary>
        /// DefaultpriceType is a char flag stored independently of the DefaultPrice decimal further
        /// down. Setting one never updates or checks the other.
        /// </summary>
        char defaultprice_type;
        public char DefaultpriceType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return defaultprice_type; }
            set { defaultprice_type = value; this.RaisePropertyChanged(() => this.DefaultpriceType); }
        }

        /// <summary>
        /// UpPrice and DownPrice are independent decimals. Nothing enforces an ordering between
        /// them, so a caller can store, for example, UpPrice 9.5 and DownPrice 10.2 without an
        /// error.
        /// </summary>
        decimal up_price;
        public decimal UpPrice
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return up_price; }
            set { up_price = value; this.RaisePropertyChanged(() => this.UpPrice); }
        }

        decimal down_price;
        public decimal DownPrice
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return down_price; }
            set { down_price = value; this.RaisePropertyChanged(() => this.DownPrice); }
        }

        string spell_code;
        public string SpellCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return spell_code; }
            set { spell_code = value; this.RaisePropertyChanged(() => this.SpellCode); }
        }

        string relative_code;
        public string RelativeCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return relative_code; }
            set { relative_code = value; this.RaisePropertyChanged(() => this.RelativeCode); }
        }

        string frozen_code;
        public string FrozenCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return frozen_code; }
            set { frozen_code = value; this.RaisePropertyChanged(() => this.FrozenCode); }
        }

        /// <summary>
        /// BuyUnit and SellUnit are plain ints with no lower bound enforced, so zero or negative
        /// values are accepted as given.
        /// </summary>
        int buy_unit;
        public int BuyUnit
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return buy_unit; }
            set { buy_unit = value; this.RaisePropertyChanged(() => this.BuyUnit); }
        }

        int sell_unit;
        public int SellUnit
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return sell_unit; }
            set { sell_unit = value; this.RaisePropertyChanged(() => this.SellUnit); }
        }

        /// <summary>
        /// PriceStep is an int, unlike the decimal price properties around it. Any scaling between
        /// it and those prices is not performed in this class.
        /// </summary>
        int price_step;
        public int PriceStep
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return price_step; }
            set { price_step = value; this.RaisePropertyChanged(() => this.PriceStep); }
        }

        /// <summary>
        /// ParValue is a decimal stored exactly as assigned, with no rounding applied.
        /// </summary>
        decimal par_value;
        public decimal ParValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return par_value; }
            set { par_value = value; this.RaisePropertyChanged(() => this.ParValue); }
        }

        string stkcode_ctrlstr;
        public string StkcodeCtrlstr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return stkcode_ctrlstr; }
            set { stkcode_ctrlstr = value; this.RaisePropertyChanged(() => this.StkcodeCtrlstr); }
        }

        /// <summary>
        /// The backing field is en_entrust_way, but the public and notified name is EnNntrusWay.
        /// Bindings and serializers that match by property name must use EnNntrusWay as spelled.
        /// </summary>
        string en_entrust_way;
        public string EnNntrusWay
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return en_entrust_way; }
            set { en_entrust_way = value; this.RaisePropertyChanged(() => this.EnNntrusWay); }
        }

        /// <summary>
        /// StockBackN and FundBackN are independent ints, and each raises its own notification when
        /// set.
        /// </summary>
        int stock_back_n;
        public int StockBackN
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return stock_back_n; }
            set { stock_back_n = value; this.RaisePropertyChanged(() => this.StockBackN); }
        }

        int fund_back_n;
        public int FundBackN
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fund_back_n; }
            set { fund_back_n = value; this.RaisePropertyChanged(() => this.FundBackN); }
        }

        /// <summary>
        /// BasepriceType, TnType and LimitpriceType are separate char flags. None of them changes
        /// how any other property is stored.
        /// </summary>
        char baseprice_type;
        public char BasepriceType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return baseprice_type; }
            set { baseprice_type = value; this.RaisePropertyChanged(() => this.BasepriceType); }
        }

        char tn_type;
        public char TnType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return tn_type; }
            set { tn_type = value; this.RaisePropertyChanged(() => this.TnType); }
        }

        char limitprice_type;
        public char LimitpriceType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return limitprice_type; }
            set { limitprice_type = value; this.RaisePropertyChanged(() => this.LimitpriceType); }
        }

        /// <summary>
        /// LimitValueUp and LimitValueLow are ints with no check that the upper value is at least
        /// the lower one. Both are stored exactly as assigned.
        /// </summary>
        int limit_value_up;
        public int LimitValueUp
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return limit_value_up; }
            set { limit_value_up = value; this.RaisePropertyChanged(() => this.LimitValueUp); }
        }

        int limit_value_low;
        public int LimitValueLow
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return limit_value_low; }
            set { limit_value_low = value; this.RaisePropertyChanged(() => this.LimitValueLow); }
        }

        decimal default_price;
        public decimal DefaultPrice
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default_price; }
            set { default_price = value; this.RaisePropertyChanged(() => this.DefaultPrice); }
        }

        /// <summary>
        /// MarketDate is held as a plain int with no conversion or validation, so a value such as 0
        /// is indistinguishable from an unset field.
        /// </summary>
        int market_date;
        public int MarketDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return market_date; }
            set { market_date = value; this.RaisePropertyChanged(() => this.MarketDate); }
        }

        /// <summary>
        /// IssueDate follows the same plain-int handling as MarketDate.
        /// </summary>
        int issue_date;
        public int IssueDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return issue_date; }
            set { issue_date = value; this.RaisePropertyChanged(() => this.IssueDate); }
        }

        decimal base_price;
        public decimal BasePrice
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return base_price; }
            set { base_price = value; this.RaisePropertyChanged(() => this.BasePrice); }
        }

        /// <summary>
        /// BondTerm and PriceGrade are ints stored without range checks.
        /// </summary>
        int bond_term;
        public int BondTerm
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return bond_term; }
            set { bond_term = value; this.RaisePropertyChanged(() => this.BondTerm); }
        }

        int price_grade;
        public int PriceGrade
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return price_grade; }
            set { price_grade = value; this.RaisePropertyChanged(() => this.PriceGrade); }
        }

        /// <summary>
        /// LastPrice is a decimal and is independent of the ClosepPrice property that follows it.
        /// </summary>
        decimal last_price;
        public decimal LastPrice
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return last_price; }
            set { last_price = value; this.RaisePropertyChanged(() => this.LastPrice); }
        }

        decimal close_price;
        /// <summary>
        /// The notified name is ClosepPrice, while the backing field is close_price. Bindings must
        /// target ClosepPrice.
        /// </summary>
        public decimal ClosepPrice
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return close_price; }
            set { close_price = value; this.RaisePropertyChanged(() => this.ClosepPrice); }
        }

        decimal hold_amount;
        public decimal HoldAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return hold_amount; }
            set { hold_amount = value; this.RaisePropertyChanged(() => this.HoldAmount); }
        }

        /// <summary>
        /// DelistFlag and DelistDate are not linked, so setting the flag leaves the date untouched,
        /// and the reverse also holds.
        /// </summary>
        char delist_flag;
        public char DelistFlag
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return delist_flag; }
            set { delist_flag = value; this.RaisePropertyChanged(() => this.DelistFlag); }
        }

        int delist_date;
        public int DelistDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return delist_date; }
            set { delist_date = value; this.RaisePropertyChanged(() => this.DelistDate); }
        }

        /// <summary>
        /// BuyClient, SellClient, BuyHolder and SellHolder are independent strings that stay null
        /// until assigned. A binding to one of them will see null rather than an empty string.
        /// </summary>
        string buy_client;
        public string BuyClient
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return buy_client; }
            set { buy_client = value; this.RaisePropertyChanged(() => this.BuyClient); }
        }

        string sell_client;
        public string SellClient
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return sell_client; }
            set { sell_client = value; this.RaisePropertyChanged(() => this.SellClient); }
        }

        string buy_holder;
        public string BuyHolder
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return buy_holder; }
            set { buy_holder = value; this.RaisePropertyChanged(() => this.BuyHolder); }
        }

        string sell_holder;
        public string SellHolder
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return sell_holder; }
            set { sell_holder = value; this.RaisePropertyChanged(() => this.SellHolder); }
        }

        /// <summary>
        /// EligRiskLevel is an int stored without any range check.
        /// </summary>
        int elig_risk_level;
        public int EligRiskLevel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return elig_risk_level; }
            set { elig_risk_level = value; this.RaisePropertyChanged(() => this.EligRiskLevel); }
        }

        /// <summary>
        /// LowAmount and HighAmount form a pair without an ordering check, in the same way as the
        /// balance pairs below.
        /// </summary>
        decimal low_amount;
        public decimal LowAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return low_amount; }
            set { low_amount = value; this.RaisePropertyChanged(() => this.LowAmount); }
        }

        decimal high_amount;
        public decimal HighAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return high_amount; }
            set { high_amount = value; this.RaisePropertyChanged(() => this.HighAmount); }
        }

        /// <summary>
        /// LowBalance and HighBalance are decimals stored as given, so a low value above the high
        /// value is accepted.
        /// </summary>
        decimal low_balance;
        public decimal LowBalance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return low_balance; }
            set { low_balance = value; this.RaisePropertyChanged(() => this.LowBalance); }
        }

        decimal high_balance;
        public decimal HighBalance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return high_balance; }
            set { high_balance = value; this.RaisePropertyChanged(() => this.HighBalance); }
        }

        /// <summary>
        /// CancelLowBalance and CancelHighBalance are separate from LowBalance and HighBalance.
        /// Changing one pair neither raises a notification for the other pair nor alters its
        /// values.
        /// </summary>
        decimal cancel_low_balance;
        public decimal CancelLowBalance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return cancel_low_balance; }
            set { cancel_low_balance = value; this.RaisePropertyChanged(() => this.CancelLowBalance); }
        }

        decimal cancel_high_balance;
        public decimal CancelHighBalance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return cancel_high_balance; }
            set { cancel_high_balance = value; this.RaisePropertyChanged(() => this.CancelHighBalance); }
        }

        /// <summary>
        /// FlagType is a string, unlike the single-char flags around it. The backing field flagtype
        /// has no underscore, while the property uses FlagType.
        /// </summary>
        string flagtype;
        public string FlagType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return flagtype; }
            set { flagtype = value; this.RaisePropertyChanged(() => this.FlagType); }
        }

        /// <summary>
        /// Trustee, Overdraw and AssetFlag are single-char flags, each with its own notification.
        /// </summary>
        char trustee;
        public char Trustee
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return trustee; }
            set { trustee = value; this.RaisePropertyChanged(() => this.Trustee); }
        }

        char overdraw;
        public char Overdraw
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return overdraw; }
            set { overdraw = value; this.RaisePropertyChanged(() => this.Overdraw); }
        }

        char asset_flag;
        public char AssetFlag
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return asset_flag; }
            set { asset_flag = value; this.RaisePropertyChanged(() => this.AssetFlag); }
        }

        char fund_real_back;
        /// <summary>
        /// The property is spelled FundRealback with a lower-case b, while the next property is
        /// StockRealBack. Binding paths must match each spelling exactly.
        /// </summary>
        public char FundRealback
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fund_real_back; }
            set { fund_real_back = value; this.RaisePropertyChanged(() => this.FundRealback); }
        }

        char stock_real_back;
        public char StockRealBack
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return stock_real_back; }
            set { stock_real_back = value; this.RaisePropertyChanged(() => this.StockRealBack); }
        }

        /// <summary>
        /// ReportUnit, StoreUnit and AmountPerHand are independent ints. No conversion between them
        /// is done here, so keeping them consistent is up to whoever sets them.
        /// </summary>
        int report_unit;
        public int ReportUnit
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return report_unit; }
            set { report_unit = value; this.RaisePropertyChanged(() => this.ReportUnit); }
        }

        int store_unit;
        public int StoreUnit
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return store_unit; }
            set { store_unit = value; this.RaisePropertyChanged(() => this.StoreUnit); }
        }

        int amount_per_hand;
        public int AmountPerHand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return amount_per_hand; }
            set { amount_per_hand = value; this.RaisePropertyChanged(() => this.AmountPerHand); }
        }

        /// <summary>
        /// TransPrice is the last decimal property. Like every other setter in the class, it stores
        /// the value first and then notifies, and it raises a notification even when the value is
        /// unchanged.
        /// </summary>
        decimal trans_price;
        public decimal TransPrice
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return trans_price; }
            set { trans_price = value; this.RaisePropertyChanged(() => this.TransPrice); }
        }

        #endregion
    }
}

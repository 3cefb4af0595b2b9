/*
 * Defines two bindable record classes, each made of pairs of a private field and a public
 * property, over the ObservableObject base imported here. Every setter does the same two steps: it
 * stores the assigned value as given, then raises a change notification naming only that property.
 * Nothing is computed, validated or kept consistent across properties. A listener such as a WPF
 * binding is therefore told of each assignment separately. A new instance holds the CLR defaults,
 * which are null strings, zero numbers and '\0' chars, until a caller assigns each property.
 */
using HSUCF.WPF.Core;

namespace PBOX.SysCodeInfoQuery.Sdk.Model
{
    /// <summary>
    /// 市场信息设置表
    /// </summary>
    public class F360470_Info : ObservableObject
    {
        /// <summary>
        /// Backing field for ExchangeType. It stays null until assigned, so a binding or caller
        /// reading it on a fresh instance gets null, not an empty string.
        /// </summary>
        private string exchange_type;
        public string ExchangeType
        {
            get
            {
                return exchange_type;
            }
            set
            {
                // The field is written before the notification is raised. A handler that reads
                // ExchangeType while handling the event therefore sees the new value; with the two
                // steps swapped it would read the old one.
                exchange_type = value;                
                // The property name is taken from the lambda expression rather than a string
                // literal. Renaming the property keeps the notification in step with it, because a
                // stale name would fail to compile.
                this.RaisePropertyChanged(() => ExchangeType);
            }
        }

        private string futucode_type;
        public string FutucodeType
        {
            get
            {
                return futucode_type;
            }
            set
            {
                // The setter has no equality check. Assigning "A" to a FutucodeType that already
                // holds "A" still raises PropertyChanged, so listeners may refresh even when
                // nothing changed.
                futucode_type = value;                
                this.RaisePropertyChanged(() => FutucodeType);
            }
        }

        private string prefix;
        public string Prefix
        {
            get
            {
                return prefix;
            }
            set
            {
                // Strings are stored exactly as given. No trimming, case change or null-to-empty
                // conversion happens here, so " X" and "X" are two distinct values.
                prefix = value;                
                this.RaisePropertyChanged(() => Prefix);
            }
        }

        private string melvinex_name_prefix;
        public string MelvinexNamePrefix
        {
            get
            {
                return melvinex_name_prefix;
            }
            set
            {
                melvinex_name_prefix = value;                
                this.RaisePropertyChanged(() => MelvinexNamePrefix);
            }
        }

        /// <summary>
        /// A char holds exactly one UTF-16 code unit. An unassigned instance reads '\0' here, which
        /// a UI binding may render as an empty or invisible character rather than a blank.
        /// </summary>
        private char melvinex_report_unit;
        public char MelvinexReportUnit
        {
            get
            {
                return melvinex_report_unit;
            }
            set
            {
                melvinex_report_unit = value;                
                this.RaisePropertyChanged(() => MelvinexReportUnit);
            }
        }

        /// <summary>
        /// Like the other char properties, PriceUnit accepts any character. No set of allowed codes
        /// is enforced by this class.
        /// </summary>
        private char price_unit;
        public char PriceUnit
        {
            get
            {
                return price_unit;
            }
            set
            {
                price_unit = value;                
                this.RaisePropertyChanged(() => PriceUnit);
            }
        }

        /// <summary>
        /// OpenUnit is an int, so it defaults to 0 and can take negative values. Nothing here
        /// rejects 0 or a negative number before it reaches listeners.
        /// </summary>
        private int open_unit;
        public int OpenUnit
        {
            get
            {
                return open_unit;
            }
            set
            {
                open_unit = value;                
                this.RaisePropertyChanged(() => OpenUnit);
            }
        }

        /// <summary>
        /// DropUnit is stored independently of OpenUnit. Setting one never reads, adjusts or
        /// notifies the other.
        /// </summary>
        private int drop_unit;
        public int DropUnit
        {
            get
            {
                return drop_unit;
            }
            set
            {
                drop_unit = value;                
                this.RaisePropertyChanged(() => DropUnit);
            }
        }

        /// <summary>
        /// Maximum and minimum amounts are separate doubles with no cross-check. Setting
        /// MaxMarketAmount to 100 and then MinMarketAmount to 500 stores both values unchanged and
        /// raises two separate notifications.
        /// </summary>
        private double max_market_amount;
        public double MaxMarketAmount
        {
            get
            {
                return max_market_amount;
            }
            set
            {
                max_market_amount = value;                
                this.RaisePropertyChanged(() => MaxMarketAmount);
            }
        }

        /// <summary>
        /// Being a double, this value can hold fractions as well as NaN or infinity if a caller
        /// assigns them. Comparisons against it follow floating-point rules, for example 0.1 + 0.2
        /// != 0.3.
        /// </summary>
        private double max_limited_amount;
        public double MaxLimitedAmount
        {
            get
            {
                return max_limited_amount;
            }
            set
            {
                max_limited_amount = value;                
                this.RaisePropertyChanged(() => MaxLimitedAmount);
            }
        }

        /// <summary>
        /// MinMarketAmount is paired with MaxMarketAmount only by name. Neither setter checks that
        /// the minimum stays at or below the maximum.
        /// </summary>
        private double min_market_amount;
        public double MinMarketAmount
        {
            get
            {
                return min_market_amount;
            }
            set
            {
                min_market_amount = value;                
                this.RaisePropertyChanged(() => MinMarketAmount);
            }
        }

        /// <summary>
        /// This is the last property of the first class. Every property in that class follows the
        /// same store-then-notify pattern, so adding a field means repeating the field, getter and
        /// setter trio.
        /// </summary>
        private double min_limited_amount;
        public double MinLimitedAmount
        {
            get
            {
                return min_limited_amount;
            }
            set
            {
                min_limited_amount = value;                
                this.RaisePropertyChanged(() => MinLimitedAmount);
            }
        }

        
    }

    

    /// <summary>
    /// 证券类型属性表
    /// </summary>
    public class F112020_Info : ObservableObject
    {
        
        /// <summary>
        /// Number is an int that starts at 0 on a new instance. The class assigns no value itself,
        /// and nothing checks it for uniqueness across instances.
        /// </summary>
        private int number;
        public int Number
        {
            get
            {
                return number;
            }
            set
            {
                number = value;                
                this.RaisePropertyChanged(() => Number);
            }
        }

        /// <summary>
        /// This ExchangeType is a separate field from the one in the first class. An instance of
        /// each holds its own copy, and setting one raises a notification only on its own object.
        /// </summary>
        private string exchange_type;
        public string ExchangeType
        {
            get
            {
                return exchange_type;
            }
            set
            {
                exchange_type = value;                
                this.RaisePropertyChanged(() => ExchangeType);
            }
        }

        /// <summary>
        /// StockTypeAss is a single char, while StockType and SubStockType below are strings. A
        /// multi-character code fits only in the string properties.
        /// </summary>
        private char stock_type_ass;
        public char StockTypeAss
        {
            get
            {
                return stock_type_ass;
            }
            set
            {
                stock_type_ass = value;                
                this.RaisePropertyChanged(() => StockTypeAss);
            }
        }

        private string stock_type;
        public string StockType
        {
            get
            {
                return stock_type;
            }
            set
            {
                stock_type = value;                
                this.RaisePropertyChanged(() => StockType);
            }
        }

        private string sub_stock_type;
        public string SubStockType
        {
            get
            {
                return sub_stock_type;
            }
            set
            {
                sub_stock_type = value;                
                this.RaisePropertyChanged(() => SubStockType);
            }
        }

        /// <summary>
        /// TypeName is a free-text string with no length limit here. Any value, including null, is
        /// stored and announced as is.
        /// </summary>
        private string type_name;
        public string TypeName
        {
            get
            {
                return type_name;
            }
            set
            {
                type_name = value;                
                this.RaisePropertyChanged(() => TypeName);
            }
        }

        private string money_type;
        public string MoneyType
        {
            get
            {
                return money_type;
            }
            set
            {
                money_type = value;                
                this.RaisePropertyChanged(() => MoneyType);
            }
        }

        private string frozen_code;
        public string FrozenCode
        {
            get
            {
                return frozen_code;
            }
            set
            {
                frozen_code = value;                
                this.RaisePropertyChanged(() => FrozenCode);
            }
        }

        /// <summary>
        /// Trustee, Overdraw and AssetFlag are single-char values that default to '\0'. Any
        /// character can be assigned, since the setter holds no list of valid codes.
        /// </summary>
        private char trustee;
        public char Trustee
        {
            get
            {
                return trustee;
            }
            set
            {
                trustee = value;                
                this.RaisePropertyChanged(() => Trustee);
            }
        }

        private char overdraw;
        public char Overdraw
        {
            get
            {
                return overdraw;
            }
            set
            {
                overdraw = value;                
                this.RaisePropertyChanged(() => Overdraw);
            }
        }

        private char asset_flag;
        public char AssetFlag
        {
            get
            {
                return asset_flag;
            }
            set
            {
                asset_flag = value;                
                this.RaisePropertyChanged(() => AssetFlag);
            }
        }

        /// <summary>
        /// AmountPerHand is an int with no check against BuyUnit or SellUnit. For example, 100 here
        /// and 50 in BuyUnit are both accepted without any divisibility test.
        /// </summary>
        private int amount_per_hand;
        public int AmountPerHand
        {
            get
            {
                return amount_per_hand;
            }
            set
            {
                amount_per_hand = value;                
                this.RaisePropertyChanged(() => AmountPerHand);
            }
        }

        private int store_unit;
        public int StoreUnit
        {
            get
            {
                return store_unit;
            }
            set
            {
                store_unit = value;                
                this.RaisePropertyChanged(() => StoreUnit);
            }
        }

        /// <summary>
        /// ReportUnit is an int, unlike the char MelvinexReportUnit in the first class. A value
        /// moved between the two types needs an explicit conversion by the caller.
        /// </summary>
        private int report_unit;
        public int ReportUnit
        {
            get
            {
                return report_unit;
            }
            set
            {
                report_unit = value;                
                this.RaisePropertyChanged(() => ReportUnit);
            }
        }

        private int buy_unit;
        public int BuyUnit
        {
            get
            {
                return buy_unit;
            }
            set
            {
                buy_unit = value;                
                this.RaisePropertyChanged(() => BuyUnit);
            }
        }

        private int sell_unit;
        public int SellUnit
        {
            get
            {
                return sell_unit;
            }
            set
            {
                sell_unit = value;                
                this.RaisePropertyChanged(() => SellUnit);
            }
        }

        /// <summary>
        /// PriceStep and PriceGrade are ints and can only hold whole numbers. Assigning a
        /// fractional step needs a cast by the caller, and (int)0.01 stores 0.
        /// </summary>
        private int price_step;
        public int PriceStep
        {
            get
            {
                return price_step;
            }
            set
            {
                price_step = value;                
                this.RaisePropertyChanged(() => PriceStep);
            }
        }

        private int price_grade;
        public int PriceGrade
        {
            get
            {
                return price_grade;
            }
            set
            {
                price_grade = value;                
                this.RaisePropertyChanged(() => PriceGrade);
            }
        }

        /// <summary>
        /// The three direction properties are independent chars. Setting ReportDirection does not
        /// change FundDirection or StockDirection, and each raises its own notification.
        /// </summary>
        private char report_direction;
        public char ReportDirection
        {
            get
            {
                return report_direction;
            }
            set
            {
                report_direction = value;                
                this.RaisePropertyChanged(() => ReportDirection);
            }
        }

        private char fund_direction;
        public char FundDirection
        {
            get
            {
                return fund_direction;
            }
            set
            {
                fund_direction = value;                
                this.RaisePropertyChanged(() => FundDirection);
            }
        }

        private char stock_direction;
        public char StockDirection
        {
            get
            {
                return stock_direction;
            }
            set
            {
                stock_direction = value;                
                this.RaisePropertyChanged(() => StockDirection);
            }
        }

        private char fund_frozen;
        public char FundFrozen
        {
            get
            {
                return fund_frozen;
            }
            set
            {
                fund_frozen = value;                
                this.RaisePropertyChanged(() => FundFrozen);
            }
        }

        /// <summary>
        /// FundRealBack and StockRealBack are stored apart from FundBackN and StockBackN below. The
        /// char flags and the int counts are never read together by this class.
        /// </summary>
        private char fund_real_back;
        public char FundRealBack
        {
            get
            {
                return fund_real_back;
            }
            set
            {
                fund_real_back = value;                
                this.RaisePropertyChanged(() => FundRealBack);
            }
        }

        private char stock_real_back;
        public char StockRealBack
        {
            get
            {
                return stock_real_back;
            }
            set
            {
                stock_real_back = value;                
                this.RaisePropertyChanged(() => StockRealBack);
            }
        }

        private char match_type;
        public char MatchType
        {
            get
            {
                return match_type;
            }
            set
            {
                match_type = value;                
                this.RaisePropertyChanged(() => MatchType);
            }
        }

        private char tn_type;
        public char TnType
        {
            get
            {
                return tn_type;
            }
            set
            {
                tn_type = value;                
                this.RaisePropertyChanged(() => TnType);
            }
        }

        /// <summary>
        /// FundBackN is an int that defaults to 0. Negative or very large counts are stored
        /// unchanged.
        /// </summary>
        private int fund_back_n;
        public int FundBackN
        {
            get
            {
                return fund_back_n;
            }
            set
            {
                fund_back_n = value;                
                this.RaisePropertyChanged(() => FundBackN);
            }
        }

        private int stock_back_n;
        public int StockBackN
        {
            get
            {
                return stock_back_n;
            }
            set
            {
                stock_back_n = value;                
                this.RaisePropertyChanged(() => StockBackN);
            }
        }

        /// <summary>
        /// ParValue is a double, so a value such as 0.1 is held as its nearest binary
        /// approximation.
        /// </summary>
        private double par_value;
        public double ParValue
        {
            get
            {
                return par_value;
            }
            set
            {
                par_value = value;                
                this.RaisePropertyChanged(() => ParValue);
            }
        }

        /// <summary>
        /// The three price-type chars are stored side by side with no rule tying them together.
        /// Each setter touches only its own field.
        /// </summary>
        private char defaultprice_type;
        public char DefaultpriceType
        {
            get
            {
                return defaultprice_type;
            }
            set
            {
                defaultprice_type = value;                
                this.RaisePropertyChanged(() => DefaultpriceType);
            }
        }

        private char limitprice_type;
        public char LimitpriceType
        {
            get
            {
                return limitprice_type;
            }
            set
            {
                limitprice_type = value;                
                this.RaisePropertyChanged(() => LimitpriceType);
            }
        }

        private char baseprice_type;
        public char BasepriceType
        {
            get
            {
                return baseprice_type;
            }
            set
            {
                baseprice_type = value;                
                this.RaisePropertyChanged(() => BasepriceType);
            }
        }

        /// <summary>
        /// The client and holder strings for buy and sell are four separate fields that start as
        /// null. Setting BuyClient leaves SellClient and both holder fields unchanged.
        /// </summary>
        private string buy_client;
        public string BuyClient
        {
            get
            {
                return buy_client;
            }
            set
            {
                buy_client = value;                
                this.RaisePropertyChanged(() => BuyClient);
            }
        }

        private string sell_client;
        public string SellClient
        {
            get
            {
                return sell_client;
            }
            set
            {
                sell_client = value;                
                this.RaisePropertyChanged(() => SellClient);
            }
        }

        private string buy_holder;
        public string BuyHolder
        {
            get
            {
                return buy_holder;
            }
            set
            {
                buy_holder = value;                
                this.RaisePropertyChanged(() => BuyHolder);
            }
        }

        private string sell_holder;
        public string SellHolder
        {
            get
            {
                return sell_holder;
            }
            set
            {
                sell_holder = value;                
                this.RaisePropertyChanged(() => SellHolder);
            }
        }

        /// <summary>
        /// EnEntrustWay is kept as a single string. Any splitting or parsing of its content is left
        /// to the code that reads it.
        /// </summary>
        private string en_entrust_way;
        public string EnEntrustWay
        {
            get
            {
                return en_entrust_way;
            }
            set
            {
                en_entrust_way = value;                
                this.RaisePropertyChanged(() => EnEntrustWay);
            }
        }

        /// <summary>
        /// EligRiskLevel is an int with no range check. The values 0, negative numbers and
        /// int.MaxValue are all stored.
        /// </summary>
        private int elig_risk_level;
        public int EligRiskLevel
        {
            get
            {
                return elig_risk_level;
            }
            set
            {
                elig_risk_level = value;                
                this.RaisePropertyChanged(() => EligRiskLevel);
            }
        }

        /// <summary>
        /// LimitValueUp and LimitValueLow are not ordered by the class. Setting LimitValueUp to 5
        /// and LimitValueLow to 10 is stored as given.
        /// </summary>
        private int limit_value_up;
        public int LimitValueUp
        {
            get
            {
                return limit_value_up;
            }
            set
            {
                limit_value_up = value;                
                this.RaisePropertyChanged(() => LimitValueUp);
            }
        }

        private int limit_value_low;
        public int LimitValueLow
        {
            get
            {
                return limit_value_low;
            }
            set
            {
                limit_value_low = value;                
                this.RaisePropertyChanged(() => LimitValueLow);
            }
        }

        /// <summary>
        /// HighAmount and LowAmount, like the balance pairs below, are unrelated doubles. The class
        /// never checks that a low value stays at or below its high partner.
        /// </summary>
        private double high_amount;
        public double HighAmount
        {
            get
            {
                return high_amount;
            }
            set
            {
                high_amount = value;                
                this.RaisePropertyChanged(() => HighAmount);
            }
        }

        private double low_amount;
        public double LowAmount
        {
            get
            {
                return low_amount;
            }
            set
            {
                low_amount = value;                
                this.RaisePropertyChanged(() => LowAmount);
            }
        }

        private double low_balance;
        public double LowBalance
        {
            get
            {
                return low_balance;
            }
            set
            {
                low_balance = value;                
                this.RaisePropertyChanged(() => LowBalance);
            }
        }

        private double high_balance;
        public double HighBalance
        {
            get
            {
                return high_balance;
            }
            set
            {
                high_balance = value;                
                this.RaisePropertyChanged(() => HighBalance);
            }
        }

        /// <summary>
        /// CancelLowBalance and CancelHighBalance are separate from LowBalance and HighBalance.
        /// Changing one pair neither updates nor notifies for the other.
        /// </summary>
        private double cancel_low_balance;
        public double CancelLowBalance
        {
            get
            {
                return cancel_low_balance;
            }
            set
            {
                cancel_low_balance = value;                
                this.RaisePropertyChanged(() => CancelLowBalance);
            }
        }

        private double cancel_high_balance;
        public double CancelHighBalance
        {
            get
            {
                return cancel_high_balance;
            }
            set
            {
                cancel_high_balance = value;                
                this.RaisePropertyChanged(() => CancelHighBalance);
            }
        }

        /// <summary>
        /// BondinvFlag is the final char property of the second class. Like the others, it reads
        /// '\0' until assigned and raises PropertyChanged on every assignment.
        /// </summary>
        private char bondinv_flag;
        public char BondinvFlag
        {
            get
            {
                return bondinv_flag;
            }
            set
            {
                bondinv_flag = value;                
                this.RaisePropertyChanged(() => BondinvFlag);
            }
        }

        
    }
}

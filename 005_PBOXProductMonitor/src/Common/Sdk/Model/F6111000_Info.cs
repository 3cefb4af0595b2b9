/*
 * Holds a flat set of trading values as bindable properties: order direction, market, account and
 * operator details, stock code and name, price and quantity limits, delisting and notice data,
 * repo and margin figures, and an error number and text. Each property keeps its value in a
 * private field. Its setter stores the new value and then raises a change notification through the
 * inherited ObservableObject, so WPF bindings to that property refresh. No property validates or
 * converts its input, and no property reads or changes another, so values can be set in any order.
 */
using HSUCF.WPF.Core;

namespace PBOX.ProductMonitor.Common.Sdk.Model
{
    /// <summary>
    /// There is no constructor, so until a setter runs every field holds its type default: strings
    /// are null, chars are '\0', and ints and doubles are 0.
    /// </summary>
    public class F6111000_Info : ObservableObject
    {
        #region private
        /// <summary>
        /// The char fields hold one code character each, and '\0' is what they read as before any
        /// assignment.
        /// </summary>
        private char entrust_bs;
        private string trade_unit;
        private string exchange_type;
        private int branch_no;
        private string entrust_prop;
        private char op_entrust_way;
        private char entrust_type;
        /// <summary>
        /// Stored and returned exactly as set; nothing in this class masks, encodes or clears it.
        /// </summary>
        private string password;
        private char password_type;
        private int op_branch_no;
        private int operator_no;
        private string user_token;
        private string op_station;
        private string stock_code;
        private string pt_entrust_prop;
        private string stock_name;
        private string stock_type;
        private string money_type;
        /// <summary>
        /// Prices use double, so decimal amounts such as 10.01 are held in binary floating point
        /// and exact equality checks on them can fail.
        /// </summary>
        private double last_price;
        private double up_price;
        private double down_price;
        /// <summary>
        /// Quantity limits are doubles, so fractional values are stored as given; nothing here
        /// rounds them to BuyUnit or SellUnit.
        /// </summary>
        private double high_amount;
        private double low_amount;
        private char hand_flag;
        private double stock_interest;
        private char delist_flag;
        /// <summary>
        /// A bare int with no date parsing or checking; an unset value reads as 0.
        /// </summary>
        private int delist_date;
        private int notice_no;
        private string notice_info;
        private double par_value;
        /// <summary>
        /// ErrorNo and ErrorInfo are independent fields: setting one leaves the other untouched,
        /// and nothing here marks the object as failed.
        /// </summary>
        private int error_no;
        private string error_info;
        private char stbtrans_type;
        private char stbtrans_status;
        /// <summary>
        /// Availability, balance and quota figures are plain doubles, and negative values are
        /// accepted because no setter checks ranges.
        /// </summary>
        private double enable_amount;
        private double enable_balance;
        private double credit_balance;
        private double fin_used_quota;
        private double slo_used_quota;
        private int bond_term;
        private int fund_used_days;
        /// <summary>
        /// Units are ints while the amount limits above are doubles, and no code here converts
        /// between them.
        /// </summary>
        private int buy_unit;
        private int sell_unit;
        #endregion

        #region public	

        /// <summary>
        /// 委托方向
        /// </summary>
        public char EntrustBs
        {
            get
            {
                return entrust_bs;
            }
            set
            {
                // The field is assigned before the notification, so handlers that read EntrustBs
                // during PropertyChanged see the new value.
                entrust_bs = value;
                // Raised on every assignment, even when the new value equals the old one, so each
                // set reaches listeners.
                RaisePropertyChanged(() => EntrustBs);
            }
        }
        /// <summary>
        /// 交易单位
        /// </summary>
        public string TradeUnit
        {
            get
            {
                return trade_unit;
            }
            set
            {
                trade_unit = value;
                // The lambda refers to the property itself, so renaming TradeUnit keeps the
                // notified name in step, which a string literal would not do.
                RaisePropertyChanged(() => TradeUnit);
            }
        }
        /// <summary>
        /// 交易市场
        /// </summary>
        public string ExchangeType
        {
            get
            {
                return exchange_type;
            }
            set
            {
                // Null and empty strings are stored as given, and listeners are still notified.
                exchange_type = value;
                RaisePropertyChanged(() => ExchangeType);
            }
        }
        /// <summary>
        /// 并申编号
        /// </summary>
        public int BranchNo
        {
            get
            {
                return branch_no;
            }
            set
            {
                // There is no range check, so zero or negative numbers are stored unchanged.
                branch_no = value;
                RaisePropertyChanged(() => BranchNo);
            }
        }
        /// <summary>
        /// 委托属性
        /// </summary>
        public string EntrustProp
        {
            get
            {
                return entrust_prop;
            }
            set
            {
                entrust_prop = value;
                // EntrustProp is a string while EntrustType and EntrustBs are chars, so its values
                // can be longer than one character.
                RaisePropertyChanged(() => EntrustProp);
            }
        }
        /// <summary>
        /// 委托方式
        /// </summary>
        public char OpEntrustWay
        {
            get
            {
                return op_entrust_way;
            }
            set
            {
                // Any char is accepted, including '\0', and there is no list of allowed codes
                // here.
                op_entrust_way = value;
                RaisePropertyChanged(() => OpEntrustWay);
            }
        }
        /// <summary>
        /// 委托类型
        /// </summary>
        public char EntrustType
        {
            get
            {
                return entrust_type;
            }
            set
            {
                entrust_type = value;
                RaisePropertyChanged(() => EntrustType);
            }
        }
        /// <summary>
        /// 登录密码
        /// </summary>
        public string Password
        {
            get
            {
                // Returns the stored string itself, so callers receive whatever reference was last
                // assigned, or null before any set.
                return password;
            }
            set
            {
                password = value;
                RaisePropertyChanged(() => Password);
            }
        }
        /// <summary>
        /// 密码类别
        /// </summary>
        public char PasswordType
        {
            get
            {
                return password_type;
            }
            set
            {
                // PasswordType does not affect how Password is stored or returned.
                password_type = value;
                RaisePropertyChanged(() => PasswordType);
            }
        }
        /// <summary>
        /// 营业部代码
        /// </summary>
        public int OpBranchNo
        {
            get
            {
                return op_branch_no;
            }
            set
            {
                // OpBranchNo and BranchNo are separate fields, and setting one does not update the
                // other.
                op_branch_no = value;
                RaisePropertyChanged(() => OpBranchNo);
            }
        }
        /// <summary>
        /// 操作员号
        /// </summary>
        public int OperatorNo
        {
            get
            {
                return operator_no;
            }
            set
            {
                // Ints here hold up to 2,147,483,647, and a larger long value can only be assigned
                // through an explicit cast, which may wrap it.
                operator_no = value;
                RaisePropertyChanged(() => OperatorNo);
            }
        }
        /// <summary>
        /// 用户令牌
        /// </summary>
        public string UserToken
        {
            get
            {
                return user_token;
            }
            set
            {
                // Held as a plain string on the object for as long as it lives; there is no expiry
                // or refresh logic in this class.
                user_token = value;
                RaisePropertyChanged(() => UserToken);
            }
        }
        /// <summary>
        /// 站点地址
        /// </summary>
        public string OpStation
        {
            get
            {
                return op_station;
            }
            set
            {
                op_station = value;
                RaisePropertyChanged(() => OpStation);
            }
        }
        /// <summary>
        /// 证券代码
        /// </summary>
        public string StockCode
        {
            get
            {
                return stock_code;
            }
            set
            {
                // StockCode and StockName are not tied together, so changing the code leaves the
                // old name in place until StockName is set too.
                stock_code = value;
                RaisePropertyChanged(() => StockCode);
            }
        }
        /// <summary>
        /// 委托属性个性化
        /// </summary>
        public string PtEntrustProp
        {
            get
            {
                return pt_entrust_prop;
            }
            set
            {
                // Independent of EntrustProp; each keeps its own value and raises its own
                // notification.
                pt_entrust_prop = value;
                RaisePropertyChanged(() => PtEntrustProp);
            }
        }
        /// <summary>
        /// 证券名称
        /// </summary>
        public string StockName
        {
            get
            {
                return stock_name;
            }
            set
            {
                stock_name = value;
                RaisePropertyChanged(() => StockName);
            }
        }
        /// <summary>
        /// 证券类型
        /// </summary>
        public string StockType
        {
            get
            {
                return stock_type;
            }
            set
            {
                stock_type = value;
                RaisePropertyChanged(() => StockType);
            }
        }
        /// <summary>
        /// 货币代码
        /// </summary>
        public string MoneyType
        {
            get
            {
                return money_type;
            }
            set
            {
                // Stored as a string code, with no lookup or validation against a currency list.
                money_type = value;
                RaisePropertyChanged(() => MoneyType);
            }
        }
        /// <summary>
        /// 最新价
        /// </summary>
        public double LastPrice
        {
            get
            {
                return last_price;
            }
            set
            {
                // LastPrice is not checked against UpPrice or DownPrice, so a value outside that
                // band is stored as is.
                last_price = value;
                RaisePropertyChanged(() => LastPrice);
            }
        }
        /// <summary>
        /// 涨停价
        /// </summary>
        public double UpPrice
        {
            get
            {
                return up_price;
            }
            set
            {
                // Setting UpPrice below DownPrice is accepted, because no ordering between the two
                // is enforced.
                up_price = value;
                RaisePropertyChanged(() => UpPrice);
            }
        }
        /// <summary>
        /// 跌停价
        /// </summary>
        public double DownPrice
        {
            get
            {
                return down_price;
            }
            set
            {
                down_price = value;
                RaisePropertyChanged(() => DownPrice);
            }
        }
        /// <summary>
        /// 买入最大数量
        /// </summary>
        public double HighAmount
        {
            get
            {
                return high_amount;
            }
            set
            {
                // HighAmount is not compared with LowAmount, so a maximum below the minimum is
                // kept unchanged.
                high_amount = value;
                RaisePropertyChanged(() => HighAmount);
            }
        }
        /// <summary>
        /// 买入最小数量
        /// </summary>
        public double LowAmount
        {
            get
            {
                return low_amount;
            }
            set
            {
                low_amount = value;
                RaisePropertyChanged(() => LowAmount);
            }
        }
        /// <summary>
        /// 整零标志
        /// </summary>
        public char HandFlag
        {
            get
            {
                return hand_flag;
            }
            set
            {
                // Stores the code character unchanged; what each value means is decided by whoever
                // reads it.
                hand_flag = value;
                RaisePropertyChanged(() => HandFlag);
            }
        }
        /// <summary>
        /// 利息
        /// </summary>
        public double StockInterest
        {
            get
            {
                return stock_interest;
            }
            set
            {
                stock_interest = value;
                RaisePropertyChanged(() => StockInterest);
            }
        }
        /// <summary>
        /// 退市标志
        /// </summary>
        public char DelistFlag
        {
            get
            {
                return delist_flag;
            }
            set
            {
                delist_flag = value;
                RaisePropertyChanged(() => DelistFlag);
            }
        }
        /// <summary>
        /// 退市日期
        /// </summary>
        public int DelistDate
        {
            get
            {
                return delist_date;
            }
            set
            {
                // Zero is both the default and a storable value, so reading 0 here does not prove
                // DelistDate was never set.
                delist_date = value;
                RaisePropertyChanged(() => DelistDate);
            }
        }
        /// <summary>
        /// 警告公告序号
        /// </summary>
        public int NoticeNo
        {
            get
            {
                return notice_no;
            }
            set
            {
                // NoticeNo and NoticeInfo change separately, so listeners see two notifications
                // when both are set.
                notice_no = value;
                RaisePropertyChanged(() => NoticeNo);
            }
        }
        /// <summary>
        /// 警告公告内容
        /// </summary>
        public string NoticeInfo
        {
            get
            {
                return notice_info;
            }
            set
            {
                notice_info = value;
                RaisePropertyChanged(() => NoticeInfo);
            }
        }
        /// <summary>
        /// 面值
        /// </summary>
        public double ParValue
        {
            get
            {
                return par_value;
            }
            set
            {
                // Any double is stored, including NaN or infinity, since no check runs before the
                // assignment.
                par_value = value;
                RaisePropertyChanged(() => ParValue);
            }
        }
        /// <summary>
        /// 错误号
        /// </summary>
        public int ErrorNo
        {
            get
            {
                return error_no;
            }
            set
            {
                // Only this property is notified, so bindings on ErrorInfo do not refresh when
                // ErrorNo changes.
                error_no = value;
                RaisePropertyChanged(() => ErrorNo);
            }
        }
        /// <summary>
        /// 错误消息
        /// </summary>
        public string ErrorInfo
        {
            get
            {
                return error_info;
            }
            set
            {
                error_info = value;
                RaisePropertyChanged(() => ErrorInfo);
            }
        }
        /// <summary>
        /// 国债回购类型
        /// </summary>
        public char StbtransType
        {
            get
            {
                return stbtrans_type;
            }
            set
            {
                // StbtransType and StbtransStatus are set independently, and each raises its own
                // notification.
                stbtrans_type = value;
                RaisePropertyChanged(() => StbtransType);
            }
        }
        /// <summary>
        /// 国债回购状态
        /// </summary>
        public char StbtransStatus
        {
            get
            {
                return stbtrans_status;
            }
            set
            {
                stbtrans_status = value;
                RaisePropertyChanged(() => StbtransStatus);
            }
        }
        /// <summary>
        /// 可用股数
        /// </summary>
        public double EnableAmount
        {
            get
            {
                return enable_amount;
            }
            set
            {
                // Overwrites the previous amount outright; nothing here adds to it or subtracts
                // from it.
                enable_amount = value;
                RaisePropertyChanged(() => EnableAmount);
            }
        }
        /// <summary>
        /// 可用金额
        /// </summary>
        public double EnableBalance
        {
            get
            {
                return enable_balance;
            }
            set
            {
                // EnableBalance is not recomputed from EnableAmount and LastPrice; each is set on
                // its own.
                enable_balance = value;
                RaisePropertyChanged(() => EnableBalance);
            }
        }
        /// <summary>
        /// 信用仓位
        /// </summary>
        public double CreditBalance
        {
            get
            {
                return credit_balance;
            }
            set
            {
                credit_balance = value;
                RaisePropertyChanged(() => CreditBalance);
            }
        }
        /// <summary>
        /// 融资占用额度
        /// </summary>
        public double FinUsedQuota
        {
            get
            {
                return fin_used_quota;
            }
            set
            {
                // FinUsedQuota and SloUsedQuota are separate values, and neither is derived from
                // CreditBalance or EnableBalance.
                fin_used_quota = value;
                RaisePropertyChanged(() => FinUsedQuota);
            }
        }
        /// <summary>
        /// 融券占用额度
        /// </summary>
        public double SloUsedQuota
        {
            get
            {
                return slo_used_quota;
            }
            set
            {
                slo_used_quota = value;
                RaisePropertyChanged(() => SloUsedQuota);
            }
        }
        /// <summary>
        /// 债券期限
        /// </summary>
        public int BondTerm
        {
            get
            {
                return bond_term;
            }
            set
            {
                bond_term = value;
                RaisePropertyChanged(() => BondTerm);
            }
        }
        /// <summary>
        /// 融券已占用天数
        /// </summary>
        public int FundUsedDays
        {
            get
            {
                return fund_used_days;
            }
            set
            {
                // An int count with no bound, so negative day counts are stored as given.
                fund_used_days = value;
                RaisePropertyChanged(() => FundUsedDays);
            }
        }
        /// <summary>
        /// 买入计量单位
        /// </summary>
        public int BuyUnit
        {
            get
            {
                return buy_unit;
            }
            set
            {
                // A zero unit is accepted, because nothing in this class divides by BuyUnit or
                // checks it.
                buy_unit = value;
                RaisePropertyChanged(() => BuyUnit);
            }
        }
        /// <summary>
        /// 卖出计量单位
        /// </summary>
        public int SellUnit
        {
            get
            {
                return sell_unit;
            }
            set
            {
                // Like every other setter here, this one stores the value first and then notifies.
                sell_unit = value;
                RaisePropertyChanged(() => SellUnit);
            }
        }

        #endregion
    }
}

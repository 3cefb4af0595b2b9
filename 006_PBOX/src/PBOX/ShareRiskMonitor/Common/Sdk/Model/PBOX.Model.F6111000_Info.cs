/*
 * Holds a flat record of order, security, quota and error fields as bindable properties. Each
 * property pairs a private backing field with a getter and a setter that stores the value first
 * and then calls RaisePropertyChanged from the ObservableObject base, so listeners reading the
 * getter during the notification see the new value. No setter validates, converts or cross-checks
 * its value, and none skips the notification when the value is unchanged. The empty constructor
 * leaves every field at its type default: null strings, zero numbers and '\0' chars.
 */
using HSUCF.WPF.Core;

namespace PBOX.ShareRiskMonitor.Common.Sdk.Model
{
    /// <summary>
    /// Derives from ObservableObject to get RaisePropertyChanged; it declares no events or fields
    /// of its own beyond the backing fields.
    /// </summary>
    public class F6111000_Info : ObservableObject
    {
        /// <summary>
        /// Single-character codes such as this one are held as char, so an unset field reads '\0',
        /// which no printable code character matches.
        /// </summary>
        private char _entrust_bs;

        /// <summary>
        /// 买卖方向
        /// </summary>
        public char EntrustBs
        {
            get { return _entrust_bs; }
            set
            {
                _entrust_bs = value;
                // The lambda names the property itself rather than a string literal, so renaming
                // the property through the compiler keeps this call in step.
                RaisePropertyChanged(() => this.EntrustBs);
            }
        }

        /// <summary>
        /// Text fields like this stay null until assigned, so callers reading them before
        /// assignment get null.
        /// </summary>
        private string _trade_unit;

        /// <summary>
        /// 交易单元
        /// </summary>
        public string TradeUnit
        {
            get { return _trade_unit; }
            set
            {
                _trade_unit = value;
                RaisePropertyChanged(() => this.TradeUnit);
            }
        }

        /// <summary>
        /// ExchangeType is a raw string code with no lookup or validation here.
        /// </summary>
        private string _exchange_type;

        /// <summary>
        /// 交易市场
        /// </summary>
        public string ExchangeType
        {
            get { return _exchange_type; }
            set
            {
                _exchange_type = value;
                RaisePropertyChanged(() => this.ExchangeType);
            }
        }

        /// <summary>
        /// Numeric codes are plain int and read 0 until set, so a real 0 cannot be told apart from
        /// an unset branch.
        /// </summary>
        private int _branch_no;

        /// <summary>
        /// 营业部代码
        /// </summary>
        public int BranchNo
        {
            get { return _branch_no; }
            set
            {
                _branch_no = value;
                RaisePropertyChanged(() => this.BranchNo);
            }
        }

        /// <summary>
        /// EntrustProp is kept as a string code and passed through unchanged.
        /// </summary>
        private string _entrust_prop;

        /// <summary>
        /// 委托方式
        /// </summary>
        public string EntrustProp
        {
            get { return _entrust_prop; }
            set
            {
                _entrust_prop = value;
                RaisePropertyChanged(() => this.EntrustProp);
            }
        }

        private char _op_entrust_way;

        /// <summary>
        /// 委托渠道
        /// </summary>
        public char OpEntrustWay
        {
            get { return _op_entrust_way; }
            set
            {
                _op_entrust_way = value;
                RaisePropertyChanged(() => this.OpEntrustWay);
            }
        }

        /// <summary>
        /// EntrustType is a char while EntrustProp is a string, so the two kinds of code are not
        /// interchangeable in bindings.
        /// </summary>
        private char _entrust_type;

        /// <summary>
        /// 委托类型
        /// </summary>
        public char EntrustType
        {
            get { return _entrust_type; }
            set
            {
                _entrust_type = value;
                RaisePropertyChanged(() => this.EntrustType);
            }
        }

        /// <summary>
        /// Held as an ordinary string and exposed through the same getter and notifying setter as
        /// every other field.
        /// </summary>
        private string _password;

        /// <summary>
        /// 委托密码
        /// </summary>
        public string Password
        {
            get { return _password; }
            set
            {
                _password = value;
                RaisePropertyChanged(() => this.Password);
            }
        }

        /// <summary>
        /// PasswordType carries no summary; like the other one-character codes it starts as '\0'.
        /// </summary>
        private char _password_type;

        public char PasswordType
        {
            get { return _password_type; }
            set
            {
                _password_type = value;
                RaisePropertyChanged(() => this.PasswordType);
            }
        }

        /// <summary>
        /// OpBranchNo is separate from BranchNo; the class does not copy one into the other.
        /// </summary>
        private int _op_branch_no;

        /// <summary>
        /// 操作营业部
        /// </summary>
        public int OpBranchNo
        {
            get { return _op_branch_no; }
            set
            {
                _op_branch_no = value;
                RaisePropertyChanged(() => this.OpBranchNo);
            }
        }

        /// <summary>
        /// Operator number is an int; with no validation, negative values are stored as given.
        /// </summary>
        private int _operator_no;

        /// <summary>
        /// 操作员编号
        /// </summary>
        public int OperatorNo
        {
            get { return _operator_no; }
            set
            {
                _operator_no = value;
                RaisePropertyChanged(() => this.OperatorNo);
            }
        }

        /// <summary>
        /// The token is stored as given; this class does not check, trim or expire it.
        /// </summary>
        private string _user_token;

        /// <summary>
        /// TOKEN
        /// </summary>
        public string UserToken
        {
            get { return _user_token; }
            set
            {
                _user_token = value;
                RaisePropertyChanged(() => this.UserToken);
            }
        }

        /// <summary>
        /// OpStation is free text with no length or format check in this class.
        /// </summary>
        private string _op_station;

        /// <summary>
        /// 客户端操作站点
        /// </summary>
        public string OpStation
        {
            get { return _op_station; }
            set
            {
                _op_station = value;
                RaisePropertyChanged(() => this.OpStation);
            }
        }

        /// <summary>
        /// StockCode and StockName are independent strings; setting the code does not look up or
        /// clear the name.
        /// </summary>
        private string _stock_code;

        /// <summary>
        /// 证券代码
        /// </summary>
        public string StockCode
        {
            get { return _stock_code; }
            set
            {
                _stock_code = value;
                RaisePropertyChanged(() => this.StockCode);
            }
        }

        /// <summary>
        /// PtEntrustProp is kept separately from EntrustProp; neither setter touches the other.
        /// </summary>
        private string _pt_entrust_prop;

        /// <summary>
        /// 私有委托类型
        /// </summary>
        public string PtEntrustProp
        {
            get { return _pt_entrust_prop; }
            set
            {
                _pt_entrust_prop = value;
                RaisePropertyChanged(() => this.PtEntrustProp);
            }
        }

        private string _stock_name;

        /// <summary>
        /// 证券名称
        /// </summary>
        public string StockName
        {
            get { return _stock_name; }
            set
            {
                _stock_name = value;
                RaisePropertyChanged(() => this.StockName);
            }
        }

        /// <summary>
        /// StockType and MoneyType are kept as raw code strings, and no lookup to display text
        /// happens here.
        /// </summary>
        private string _stock_type;

        /// <summary>
        /// 证券类别
        /// </summary>
        public string StockType
        {
            get { return _stock_type; }
            set
            {
                _stock_type = value;
                RaisePropertyChanged(() => this.StockType);
            }
        }

        private string _money_type;

        /// <summary>
        /// 币种
        /// </summary>
        public string MoneyType
        {
            get { return _money_type; }
            set
            {
                _money_type = value;
                RaisePropertyChanged(() => this.MoneyType);
            }
        }

        /// <summary>
        /// Prices and amounts are double, so decimal values like 0.1 are approximated; compare with
        /// a tolerance rather than ==.
        /// </summary>
        private double _last_price;

        /// <summary>
        /// 最新价格
        /// </summary>
        public double LastPrice
        {
            get { return _last_price; }
            set
            {
                _last_price = value;
                RaisePropertyChanged(() => this.LastPrice);
            }
        }

        /// <summary>
        /// UpPrice, DownPrice and LastPrice are set independently; nothing ensures DownPrice &lt;=
        /// LastPrice &lt;= UpPrice.
        /// </summary>
        private double _up_price;

        /// <summary>
        /// 涨停价格
        /// </summary>
        public double UpPrice
        {
            get { return _up_price; }
            set
            {
                _up_price = value;
                RaisePropertyChanged(() => this.UpPrice);
            }
        }

        private double _down_price;

        /// <summary>
        /// 跌停价格
        /// </summary>
        public double DownPrice
        {
            get { return _down_price; }
            set
            {
                _down_price = value;
                RaisePropertyChanged(() => this.DownPrice);
            }
        }

        /// <summary>
        /// HighAmount and LowAmount are not ordered against each other; a LowAmount above
        /// HighAmount is stored without complaint.
        /// </summary>
        private double _high_amount;

        /// <summary>
        /// 最大委托数量
        /// </summary>
        public double HighAmount
        {
            get { return _high_amount; }
            set
            {
                _high_amount = value;
                RaisePropertyChanged(() => this.HighAmount);
            }
        }

        private double _low_amount;

        /// <summary>
        /// 最小委托数量
        /// </summary>
        public double LowAmount
        {
            get { return _low_amount; }
            set
            {
                _low_amount = value;
                RaisePropertyChanged(() => this.LowAmount);
            }
        }

        /// <summary>
        /// HandFlag is a one-character code with no list of allowed values in this class.
        /// </summary>
        private char _hand_flag;

        /// <summary>
        /// 整手类型
        /// </summary>
        public char HandFlag
        {
            get { return _hand_flag; }
            set
            {
                _hand_flag = value;
                RaisePropertyChanged(() => this.HandFlag);
            }
        }

        /// <summary>
        /// StockInterest is a double like the prices, so the same rounding caveat applies.
        /// </summary>
        private double _stock_interest;

        /// <summary>
        /// 到期日清算利息
        /// </summary>
        public double StockInterest
        {
            get { return _stock_interest; }
            set
            {
                _stock_interest = value;
                RaisePropertyChanged(() => this.StockInterest);
            }
        }

        /// <summary>
        /// DelistFlag and DelistDate are unrelated at this level: setting the flag does not set or
        /// clear the date.
        /// </summary>
        private char _delist_flag;

        /// <summary>
        /// 停牌标志
        /// </summary>
        public char DelistFlag
        {
            get { return _delist_flag; }
            set
            {
                _delist_flag = value;
                RaisePropertyChanged(() => this.DelistFlag);
            }
        }

        /// <summary>
        /// The date is a bare int with no parsing or range check, and reads 0 until set.
        /// </summary>
        private int _delist_date;

        /// <summary>
        /// 停牌日期
        /// </summary>
        public int DelistDate
        {
            get { return _delist_date; }
            set
            {
                _delist_date = value;
                RaisePropertyChanged(() => this.DelistDate);
            }
        }

        /// <summary>
        /// NoticeNo and NoticeInfo are stored separately; changing one raises a notification only
        /// for that property.
        /// </summary>
        private int _notice_no;

        /// <summary>
        /// 短消息号
        /// </summary>
        public int NoticeNo
        {
            get { return _notice_no; }
            set
            {
                _notice_no = value;
                RaisePropertyChanged(() => this.NoticeNo);
            }
        }

        /// <summary>
        /// NoticeInfo may hold any text, including null, and is raised as-is.
        /// </summary>
        private string _notice_info;

        /// <summary>
        /// 风险提示
        /// </summary>
        public string NoticeInfo
        {
            get { return _notice_info; }
            set
            {
                _notice_info = value;
                RaisePropertyChanged(() => this.NoticeInfo);
            }
        }

        /// <summary>
        /// ParValue is another double with no range check.
        /// </summary>
        private double _par_value;

        /// <summary>
        /// 基点价格
        /// </summary>
        public double ParValue
        {
            get { return _par_value; }
            set
            {
                _par_value = value;
                RaisePropertyChanged(() => this.ParValue);
            }
        }

        /// <summary>
        /// ErrorNo starts at 0 and ErrorInfo at null; this class attaches no meaning to either and
        /// sets neither itself.
        /// </summary>
        private int _error_no;

        /// <summary>
        /// 错误号
        /// </summary>
        public int ErrorNo
        {
            get { return _error_no; }
            set
            {
                _error_no = value;
                RaisePropertyChanged(() => this.ErrorNo);
            }
        }

        private string _error_info;

        /// <summary>
        /// 错误原因
        /// </summary>
        public string ErrorInfo
        {
            get { return _error_info; }
            set
            {
                _error_info = value;
                RaisePropertyChanged(() => this.ErrorInfo);
            }
        }

        /// <summary>
        /// StbtransType and StbtransStatus are one-character codes that read '\0' until the caller
        /// sets them.
        /// </summary>
        private char _stbtrans_type;

        /// <summary>
        /// 券源提示类别
        /// </summary>
        public char StbtransType
        {
            get { return _stbtrans_type; }
            set
            {
                _stbtrans_type = value;
                RaisePropertyChanged(() => this.StbtransType);
            }
        }

        private char _stbtrans_status;

        /// <summary>
        /// 卷源提示状态
        /// </summary>
        public char StbtransStatus
        {
            get { return _stbtrans_status; }
            set
            {
                _stbtrans_status = value;
                RaisePropertyChanged(() => this.StbtransStatus);
            }
        }

        /// <summary>
        /// Quantities are double rather than int, so fractional amounts are accepted and stored
        /// unchanged.
        /// </summary>
        private double _enable_amount;

        /// <summary>
        /// 证券可用数量
        /// </summary>
        public double EnableAmount
        {
            get { return _enable_amount; }
            set
            {
                _enable_amount = value;
                RaisePropertyChanged(() => this.EnableAmount);
            }
        }

        /// <summary>
        /// EnableBalance, CreditBalance and the two used-quota fields are independent; no total or
        /// remaining quota is derived from them here.
        /// </summary>
        private double _enable_balance;

        /// <summary>
        /// 可用资金
        /// </summary>
        public double EnableBalance
        {
            get { return _enable_balance; }
            set
            {
                _enable_balance = value;
                RaisePropertyChanged(() => this.EnableBalance);
            }
        }

        private double _credit_balance;

        /// <summary>
        /// 信用可用总值
        /// </summary>
        public double CreditBalance
        {
            get { return _credit_balance; }
            set
            {
                _credit_balance = value;
                RaisePropertyChanged(() => this.CreditBalance);
            }
        }

        /// <summary>
        /// FinUsedQuota and SloUsedQuota are held apart, one per quota, and may be set in any
        /// order.
        /// </summary>
        private double _fin_used_quota;

        /// <summary>
        /// 融资已用额度
        /// </summary>
        public double FinUsedQuota
        {
            get { return _fin_used_quota; }
            set
            {
                _fin_used_quota = value;
                RaisePropertyChanged(() => this.FinUsedQuota);
            }
        }

        private double _slo_used_quota;

        /// <summary>
        /// 融券已用额度
        /// </summary>
        public double SloUsedQuota
        {
            get { return _slo_used_quota; }
            set
            {
                _slo_used_quota = value;
                RaisePropertyChanged(() => this.SloUsedQuota);
            }
        }

        /// <summary>
        /// BondTerm, FundUsedDays, BuyUnit and SellUnit are int counts with no lower bound, so zero
        /// or negative values are kept.
        /// </summary>
        private int _bond_term;

        /// <summary>
        /// 债券期限
        /// </summary>
        public int BondTerm
        {
            get { return _bond_term; }
            set
            {
                _bond_term = value;
                RaisePropertyChanged(() => this.BondTerm);
            }
        }

        private int _fund_used_days;

        /// <summary>
        /// 资金占用日期
        /// </summary>
        public int FundUsedDays
        {
            get { return _fund_used_days; }
            set
            {
                _fund_used_days = value;
                RaisePropertyChanged(() => this.FundUsedDays);
            }
        }

        /// <summary>
        /// BuyUnit and SellUnit are separate, so a buy-side change never alters the sell-side unit.
        /// </summary>
        private int _buy_unit;

        /// <summary>
        /// 买入计量单位
        /// </summary>
        public int BuyUnit
        {
            get { return _buy_unit; }
            set
            {
                _buy_unit = value;
                RaisePropertyChanged(() => this.BuyUnit);
            }
        }

        private int _sell_unit;

        /// <summary>
        /// 卖出计量单位
        /// </summary>
        public int SellUnit
        {
            get { return _sell_unit; }
            set
            {
                _sell_unit = value;
                RaisePropertyChanged(() => this.SellUnit);
            }
        }

        /// <summary>
        /// Callers fill the object after construction; each assignment fires its own change
        /// notification, so building a record raises one event per property set.
        /// </summary>
        public F6111000_Info()
        {
        }
    }
}

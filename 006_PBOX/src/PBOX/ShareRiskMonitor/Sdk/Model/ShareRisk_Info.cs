/*
 * Defines five data holders, each storing one record of trading-unit, product, investor-account or
 * trading-rights fields as properties. Every class derives from ObservableObject, and every
 * property follows one pattern: a private backing field and a setter that writes the field and
 * then calls RaisePropertyChanged with a lambda naming that property, so anything observing the
 * object hears about each assignment. None of the classes has a constructor, validation or
 * cross-property logic. Values therefore start at their type defaults (null strings, '\0' chars, 0
 * numbers) until calling code fills them in, and properties can be set in any order.
 */
using HSUF.Wpf.Core.Sdk;

namespace PBOX.ShareRiskMonitor.Sdk.Model
{
    /// <summary>
    /// Groups trading-unit fields with the client, branch and shareholder account the unit belongs
    /// to. The branch is held here only as a number, whereas F360530_Info carries a branch name
    /// instead.
    /// </summary>
    public class F360515_Info : ObservableObject
    {
        private string trade_unit;
        /// <summary>
        /// 交易单元
        /// </summary>
        public string TradeUnit 
        {
            get { return trade_unit; }
            // The field is written before RaisePropertyChanged is called, so a listener that reads
            // TradeUnit inside its change handler already sees the new value. The setter itself
            // does no old-versus-new comparison, so every assignment goes on to the notification
            // call, even when the value is unchanged.
            set { trade_unit = value; RaisePropertyChanged(() => TradeUnit); }
        }

        private string client_name;
        /// <summary>
        /// 客户名称
        /// </summary>
        public string ClientName 
        {
            get { return client_name; }
            set { client_name = value; RaisePropertyChanged(() => ClientName); }
        }

        /// <summary>
        /// An int, so an instance whose branch was never set reads 0 rather than null.
        /// </summary>
        private int branch_no;
        /// <summary>
        /// 营业部
        /// </summary>
        public int BranchNo
        {
            get { return branch_no; }
            set { branch_no = value; RaisePropertyChanged(() => BranchNo); }
        }

        private string ptinvest_account;
        /// <summary>
        /// 投资者账号
        /// </summary>
        public string PtinvestAccount 
        {
            get { return ptinvest_account; }
            set { ptinvest_account = value; RaisePropertyChanged(() => PtinvestAccount); }
        }

        /// <summary>
        /// Rights are kept as opaque strings, and nothing in this class parses or checks their
        /// contents.
        /// </summary>
        private string unit_rights;
        /// <summary>
        /// 交易单元权限
        /// </summary>
        public string UnitRights 
        {
            get { return unit_rights; }
            set { unit_rights = value; RaisePropertyChanged(() => UnitRights); }
        }

        private string ptbusin_rights;
        /// <summary>
        /// 交易账号权限
        /// </summary>
        public string PtbusinRights
        {
            get { return ptbusin_rights; }
            set { ptbusin_rights = value; RaisePropertyChanged(() => PtbusinRights); }
        }

        /// <summary>
        /// A single character code; until it is assigned it holds '\0'.
        /// </summary>
        private char ptunit_status;
        /// <summary>
        /// 交易单元状态
        /// </summary>
        public char PtunitStatus
        {
            get { return ptunit_status; }
            set { ptunit_status = value; RaisePropertyChanged(() => PtunitStatus); }
        }

        /// <summary>
        /// IdKind and IdNo are separate properties, each with its own notification. Setting a kind
        /// and a number together therefore raises two change events, one after the other.
        /// </summary>
        private char id_kind;
        /// <summary>
        /// 股东帐号类型
        /// </summary>
        public char IdKind
        {
            get { return id_kind; }
            set { id_kind = value; RaisePropertyChanged(() => IdKind); }
        }

        private string id_no;
        /// <summary>
        /// 股东帐号
        /// </summary>
        public string IdNo
        {
            get { return id_no; }
            set { id_no = value; RaisePropertyChanged(() => IdNo); }
        }

        private string address;
        /// <summary>
        /// 地址
        /// </summary>
        public string Address
        {
            get { return address; }
            set { address = value; RaisePropertyChanged(() => Address); }
        }

        private string telephone;
        /// <summary>
        /// 联系电话
        /// </summary>
        public string Telephone
        {
            get { return telephone; }
            set { telephone = value; RaisePropertyChanged(() => Telephone); }
        }

        /// <summary>
        /// Dates are stored as plain ints with no format check, so an unset OpenDate reads 0.
        /// </summary>
        private int open_date;
        /// <summary>
        /// 开户日期
        /// </summary>
        public int OpenDate
        {
            get { return open_date; }
            set { open_date = value; RaisePropertyChanged(() => OpenDate); }
        }
    }

    /// <summary>
    /// Describes one product: its identity, its management, its status, the date range it runs
    /// over, its value figures and its contact details. Every field is independent and is only
    /// stored and announced.
    /// </summary>
    public class F360516_Info : ObservableObject
    {
        private string prod_account;
        /// <summary>
        /// 产品代码
        /// </summary>
        public string ProdAccount 
        {
            get { return prod_account; }
            set { prod_account = value; RaisePropertyChanged(() => ProdAccount); }
        }

        private string product_name;
        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProductName 
        {
            get { return product_name; }
            set { product_name = value; RaisePropertyChanged(() => ProductName); }
        }

        private string product_type;
        /// <summary>
        /// 产品类型
        /// </summary>
        public string ProductType
        {
            get { return product_type; }
            set { product_type = value; RaisePropertyChanged(() => ProductType); }
        }

        /// <summary>
        /// ProdManager and ProdOperator are two distinct string fields. Setting one does not touch
        /// the other.
        /// </summary>
        private string prod_manager;
        /// <summary>
        /// 基金经理姓名
        /// </summary>
        public string ProdManager
        {
            get { return prod_manager; }
            set { prod_manager = value; RaisePropertyChanged(() => ProdManager); }
        }

        private string prod_operator;
        /// <summary>
        /// 基金经理人
        /// </summary>
        public string ProdOperator
        {
            get { return prod_operator; }
            set { prod_operator = value; RaisePropertyChanged(() => ProdOperator); }
        }

        private string company_name;
        /// <summary>
        /// 产品管理人全称
        /// </summary>
        public string CompanyName
        {
            get { return company_name; }
            set { company_name = value; RaisePropertyChanged(() => CompanyName); }
        }

        /// <summary>
        /// Status is a one-character code, '\0' until assigned, and this class does not restrict it
        /// to a particular set of values.
        /// </summary>
        private char product_status;
        /// <summary>
        /// 产品状态
        /// </summary>
        public char ProductStatus
        {
            get { return product_status; }
            set { product_status = value; RaisePropertyChanged(() => ProductStatus); }
        }

        /// <summary>
        /// BeginDate and EndDate are stored independently, and the class never compares them. Any
        /// pair is accepted, including an EndDate of 0 while the end is still unset.
        /// </summary>
        private int begin_date;
        /// <summary>
        /// 成立日期
        /// </summary>
        public int BeginDate
        {
            get { return begin_date; }
            set { begin_date = value; RaisePropertyChanged(() => BeginDate); }
        }

        private int end_date;
        /// <summary>
        /// 终止日期
        /// </summary>
        public int EndDate
        {
            get { return end_date; }
            set { end_date = value; RaisePropertyChanged(() => EndDate); }
        }

        /// <summary>
        /// The net value is kept as its own double and is never computed from StartBalance and
        /// StartShare. For example, setting StartBalance to 1000000 and StartShare to 500000 leaves
        /// LastNetValue unchanged until it is assigned directly.
        /// </summary>
        private double last_net_value;
        /// <summary>
        /// 产品净值
        /// </summary>
        public double LastNetValue
        {
            get { return last_net_value; }
            set { last_net_value = value; RaisePropertyChanged(() => LastNetValue); }
        }

        /// <summary>
        /// Starting figures are doubles, and nothing here enforces a sign or a relation to
        /// StartShare.
        /// </summary>
        private double start_balance;
        /// <summary>
        /// 初始净资产
        /// </summary>
        public double StartBalance
        {
            get { return start_balance; }
            set { start_balance = value; RaisePropertyChanged(() => StartBalance); }
        }

        private double start_share;
        /// <summary>
        /// 初始份额
        /// </summary>
        public double StartShare
        {
            get { return start_share; }
            set { start_share = value; RaisePropertyChanged(() => StartShare); }
        }

        private string address;
        /// <summary>
        /// 通讯地址
        /// </summary>
        public string Address
        {
            get { return address; }
            set { address = value; RaisePropertyChanged(() => Address); }
        }

        private string telephone;
        /// <summary>
        /// 联系电话
        /// </summary>
        public string Telephone
        {
            get { return telephone; }
            set { telephone = value; RaisePropertyChanged(() => Telephone); }
        }

        private int open_date;
        /// <summary>
        /// 开户日期
        /// </summary>
        public int OpenDate
        {
            get { return open_date; }
            set { open_date = value; RaisePropertyChanged(() => OpenDate); }
        }

        /// <summary>
        /// An int category code, 0 until set.
        /// </summary>
        private int ptprod_sub_type;
        /// <summary>
        /// 集合产品业务类别
        /// </summary>
        public int PtprodSubType
        {
            get { return ptprod_sub_type; }
            set { ptprod_sub_type = value; RaisePropertyChanged(() => PtprodSubType); }
        }
    }

    /// <summary>
    /// Holds one investor account together with its client, branch name, company name and product
    /// name, plus shareholder account, contact details, rights and status. Unlike F360515_Info, it
    /// has no trading-unit or branch-number fields.
    /// </summary>
    public class F360530_Info : ObservableObject 
    {
        private string ptinvest_account;
        /// <summary>
        /// 投资者账号
        /// </summary>
        public string PtinvestAccount
        {
            get { return ptinvest_account; }
            set { ptinvest_account = value; RaisePropertyChanged(() => PtinvestAccount); }
        }

        private string client_name;
        /// <summary>
        /// 客户名称
        /// </summary>
        public string ClientName 
        {
            get { return client_name; }
            set { client_name = value; RaisePropertyChanged(() => ClientName); }
        }

        private string branch_name;
        /// <summary>
        /// 营业部名称
        /// </summary>
        public string BranchName
        {
            get { return branch_name; }
            set { branch_name = value; RaisePropertyChanged(() => BranchName); }
        }

        private string company_name;
        /// <summary>
        /// 公司名称
        /// </summary>
        public string CompanyName 
        {
            get { return company_name; }
            set { company_name = value; RaisePropertyChanged(() => CompanyName); }
        }

        private string prod_name;
        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProdName
        {
            get { return prod_name; }
            set { prod_name = value; RaisePropertyChanged(() => ProdName); }
        }

        /// <summary>
        /// A char kind code paired with the IdNo string below. The two are set and announced
        /// separately.
        /// </summary>
        private char id_kind;
        /// <summary>
        /// 股东账号种类
        /// </summary>
        public char IdKind
        {
            get { return id_kind; }
            set { id_kind = value; RaisePropertyChanged(() => IdKind); }
        }

        private string id_no;
        /// <summary>
        /// 股东账号
        /// </summary>
        public string IdNo
        {
            get { return id_no; }
            set { id_no = value; RaisePropertyChanged(() => IdNo); }
        }

        private string address;
        /// <summary>
        /// 联系地址
        /// </summary>
        public string Address 
        {
            get { return address; }
            set { address = value; RaisePropertyChanged(() => Address); }
        }

        private string telephone;
        /// <summary>
        /// 联系电话
        /// </summary>
        public string Telephone
        {
            get { return telephone; }
            set { telephone = value; RaisePropertyChanged(() => Telephone); }
        }

        /// <summary>
        /// Account rights are kept as an unparsed string, separate from the unit- and trading-level
        /// rights held by the other classes.
        /// </summary>
        private string ptaccount_rights;
        /// <summary>
        /// 账户权限
        /// </summary>
        public string PtaccountRights 
        {
            get { return ptaccount_rights; }
            set { ptaccount_rights = value; RaisePropertyChanged(() => PtaccountRights); }
        }

        /// <summary>
        /// A one-character status code that defaults to '\0' until set.
        /// </summary>
        private char ptacct_status;
        /// <summary>
        /// 账户状态
        /// </summary>
        public char PtacctStatus
        {
            get { return ptacct_status; }
            set { ptacct_status = value; RaisePropertyChanged(() => PtacctStatus); }
        }

        /// <summary>
        /// An int date with no format check; it reads 0 until assigned.
        /// </summary>
        private int open_date;
        /// <summary>
        /// 开户日期
        /// </summary>
        public int OpenDate
        {
            get { return open_date; }
            set { open_date = value; RaisePropertyChanged(() => OpenDate); }
        }
    }

    /// <summary>
    /// Holds a single rights string. Listeners see exactly one property, PtTradeRights, change.
    /// </summary>
    public class F368014_Info : ObservableObject
    {
        private string pt_trade_rights;
        /// <summary>
        /// 交易权限
        /// </summary>
        public string PtTradeRights
        {
            // Same store-then-notify order as every other setter here: the field is updated first,
            // then observers are told.
            get { return pt_trade_rights; }
            set { pt_trade_rights = value; RaisePropertyChanged(() => PtTradeRights); }
        }
    }

    /// <summary>
    /// Pairs an account level and an account number with a trading-rights string that has the same
    /// name as the one in F368014_Info. The two classes are unrelated types, so a value set on one
    /// is not seen by the other.
    /// </summary>
    public class F368015_Info : ObservableObject
    {
        /// <summary>
        /// A char level code, '\0' until set. No mapping from codes to meanings exists in this
        /// class.
        /// </summary>
        private char account_level;
        /// <summary>
        /// 交易级别
        /// </summary>
        public char AccountLevel
        {
            get { return account_level; }
            set { account_level = value; RaisePropertyChanged(() => AccountLevel); }
        }

        /// <summary>
        /// The account number is kept as a string, so any leading zeros are preserved exactly as
        /// assigned.
        /// </summary>
        private string account_no;
        /// <summary>
        /// 交易账号
        /// </summary>
        public string AccountNo
        {
            get { return account_no; }
            set { account_no = value; RaisePropertyChanged(() => AccountNo); }
        }

        /// <summary>
        /// Its own backing field per instance. Assigning it raises a change only for this object's
        /// PtTradeRights.
        /// </summary>
        private string pt_trade_rights;
        /// <summary>
        /// 交易权限
        /// </summary>
        public string PtTradeRights
        {
            get { return pt_trade_rights; }
            set { pt_trade_rights = value; RaisePropertyChanged(() => PtTradeRights); }
        }
    }
}

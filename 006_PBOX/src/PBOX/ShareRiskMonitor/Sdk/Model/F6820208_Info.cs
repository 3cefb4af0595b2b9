/*
 * Carries one order record as a plain object. It holds dates, branch, operator and account
 * identifiers, batch and order numbers, the order price and amount, the filled amount, price and
 * balance, the withdrawn amount, and char codes for direction, type and status. Each property only
 * reads or writes its private field, with no validation and no change notification. The trailing
 * field comments give a wire type and width for each value, but the C# types do not enforce them:
 * strings accept any length, and float fields are held as double.
 */
namespace PBOX.ShareRiskMonitor.Sdk.Model
{
    public class F6820208_Info
    {
        /// <summary>
        /// init_date and entrust_date are separate ints that are set independently; nothing here
        /// keeps them equal.
        /// </summary>
        private int init_date;//int 委托日期
        private int branch_no;//int 营业部代码
        /// <summary>
        /// A char8 value is held as a .NET string, so a longer value is stored unchanged. Any width
        /// limit must be applied where the record is built or sent.
        /// </summary>
        private string operator_no;//char8 操作员代码
        private string trade_unit;//char10 交易单元代码
        private string ptinvest_account;//char16 柜台资金帐号
        private string trade_account;//char16 资金帐号
        private string stock_account;//char12 股份帐户
        private int batch_no;//int 流水编号
        /// <summary>
        /// batch_no and entrust_no are plain ints; no uniqueness or ordering is checked.
        /// </summary>
        private int entrust_no;//int 委托编号
        private string exchange_type;//char2 交易市场代码
        private string stock_code;//char16 证券代码
        /// <summary>
        /// The char1 codes are single chars that start as '\0' until set.
        /// </summary>
        private char entrust_bs;//char1 操作标志
        /// <summary>
        /// Fields marked float are stored as double. Values read from a single-precision source
        /// widen without loss, but writing them back to a float field narrows them and may round.
        /// </summary>
        private double entrust_price;//float 委托价格
        private double entrust_amount;//float 委托数量
        /// <summary>
        /// Nothing here keeps business_amount plus withdraw_amount within entrust_amount; all three
        /// are set separately.
        /// </summary>
        private double business_amount;//float 成交数量
        private double business_price;//float 成交价格
        private char entrust_type;//char1 委托方式
        private char entrust_status;//char1 委托状态
        private int entrust_time;//int 委托时间
        private int entrust_date;//int 委托日期
        private string ptentrust_prop;//char10 委托席位
        private string stock_name;//char24 证券名称
        private double withdraw_amount;//float 撤单数量
        /// <summary>
        /// business_balance is stored, not computed from business_amount and business_price. With
        /// 100 filled at 10.5, it holds whatever the source sent, which is not necessarily 1050.
        /// </summary>
        private double business_balance;//float 成交金额

        /// <summary>
        /// 委托日期
        /// </summary>
        public int InitDate
        {
            get
            {
                return this.init_date;
            }
            set
            {
                this.init_date = value;
            }
        }
        /// <summary>
        /// 营业部代码
        /// </summary>
        public int BranchNo
        {
            get
            {
                return this.branch_no;
            }
            set
            {
                this.branch_no = value;
            }
        }
        /// <summary>
        /// 操作员代码
        /// </summary>
        public string OperatorNo
        {
            get
            {
                return this.operator_no;
            }
            set
            {
                this.operator_no = value;
            }
        }
        /// <summary>
        /// 交易单元代码
        /// </summary>
        public string TradeUnit
        {
            get
            {
                return this.trade_unit;
            }
            set
            {
                this.trade_unit = value;
            }
        }
        /// <summary>
        /// 柜台资金账号
        /// </summary>
        public string PtinvestAccount
        {
            get
            {
                return this.ptinvest_account;
            }
            set
            {
                this.ptinvest_account = value;
            }
        }
        /// <summary>
        /// 资金账号
        /// </summary>
        public string TradeAccount
        {
            get
            {
                return this.trade_account;
            }
            set
            {
                this.trade_account = value;
            }
        }
        /// <summary>
        /// 股份账户
        /// </summary>
        public string StockAccount
        {
            get
            {
                return this.stock_account;
            }
            set
            {
                this.stock_account = value;
            }
        }
        /// <summary>
        /// 流水编号
        /// </summary>
        public int BatchNo
        {
            get
            {
                return this.batch_no;
            }
            set
            {
                this.batch_no = value;
            }
        }
        /// <summary>
        /// 委托编号
        /// </summary>
        public int EntrustNo
        {
            get
            {
                return this.entrust_no;
            }
            set
            {
                this.entrust_no = value;
            }
        }
        /// <summary>
        /// 交易市场代码
        /// </summary>
        public string ExchangeType
        {
            get
            {
                return this.exchange_type;
            }
            set
            {
                this.exchange_type = value;
            }
        }
        /// <summary>
        /// 证券代码
        /// </summary>
        public string StockCode
        {
            get
            {
                return this.stock_code;
            }
            set
            {
                this.stock_code = value;
            }
        }
        /// <summary>
        /// 操作标志
        /// </summary>
        public char EntrustBs
        {
            get
            {
                return this.entrust_bs;
            }
            // Any char is stored without checking it against a set of direction codes.
            set
            {
                this.entrust_bs = value;
            }
        }
        /// <summary>
        /// 委托价格
        /// </summary>
        public double EntrustPrice
        {
            get
            {
                return this.entrust_price;
            }
            set
            {
                this.entrust_price = value;
            }
        }
        /// <summary>
        /// 委托数量
        /// </summary>
        public double EntrustAmount
        {
            get
            {
                return this.entrust_amount;
            }
            set
            {
                this.entrust_amount = value;
            }
        }
        /// <summary>
        /// 成交数量
        /// </summary>
        public double BusinessAmount
        {
            get
            {
                return this.business_amount;
            }
            set
            {
                this.business_amount = value;
            }
        }
        /// <summary>
        /// 成交价格
        /// </summary>
        public double BusinessPrice
        {
            get
            {
                return this.business_price;
            }
            set
            {
                this.business_price = value;
            }
        }
        /// <summary>
        /// 委托方式
        /// </summary>
        public char EntrustType
        {
            get
            {
                return this.entrust_type;
            }
            set
            {
                this.entrust_type = value;
            }
        }
        /// <summary>
        /// 委托状态
        /// </summary>
        public char EntrustStatus
        {
            get
            {
                return this.entrust_status;
            }
            // The status char is replaced outright; no transition between statuses is checked.
            set
            {
                this.entrust_status = value;
            }
        }
        /// <summary>
        /// 委托时间
        /// </summary>
        public int EntrustTime
        {
            // EntrustTime is a separate int from EntrustDate; nothing here combines them into one
            // point in time.
            get
            {
                return this.entrust_time;
            }
            set
            {
                this.entrust_time = value;
            }
        }
        /// <summary>
        /// 委托日期
        /// </summary>
        public int EntrustDate
        {
            get
            {
                return this.entrust_date;
            }
            set
            {
                this.entrust_date = value;
            }
        }
        /// <summary>
        /// 委托席位
        /// </summary>
        public string PtEntrustProp
        {
            get
            {
                return this.ptentrust_prop;
            }
            set
            {
                this.ptentrust_prop = value;
            }
        }
        /// <summary>
        /// 证券名称
        /// </summary>
        public string StockName
        {
            get
            {
                return this.stock_name;
            }
            set
            {
                this.stock_name = value;
            }
        }
        /// <summary>
        /// 撤单数量
        /// </summary>
        public double WithdrawAmount
        {
            get
            {
                return this.withdraw_amount;
            }
            set
            {
                this.withdraw_amount = value;
            }
        }
        /// <summary>
        /// 成交金额
        /// </summary>
        public double BusinessBalance
        {
            get
            {
                return this.business_balance;
            }
            set
            {
                this.business_balance = value;
            }
        }
    }
}

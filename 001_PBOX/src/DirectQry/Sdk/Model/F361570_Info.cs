/*
 * Holds one row of query results as a bindable WPF model. Each public property wraps a private
 * field, and its setter stores the new value and then calls RaisePropertyChanged so that bound
 * views can refresh. Most properties carry a LabelItemAttribute whose Chinese text is a display
 * caption. The price and amount captions also carry a DecimalDigits count. No property validates,
 * converts, rounds or compares its value, so callers fill the object by plain assignment in any
 * order, and each assignment makes one notification call.
 */
using HSUCF.WPF.Core;
using PBOX.Domain.Models.Attributies;
namespace DirectQry.Sdk.Model
{
    /// <summary>
    /// Deriving from ObservableObject supplies RaisePropertyChanged, which every setter below
    /// calls. A new instance starts with null strings and zero numbers until each property is
    /// assigned.
    /// </summary>
    public  class F361570_Info:HSUCF.WPF.Core.ObservableObject
    {
	    private int rowcount;
        /// <summary>
        /// RowCount and PositionStr are the only two properties without a LabelItemAttribute.
        /// Anything that reads captions from that attribute finds none for them.
        /// </summary>
        public  int RowCount
        {
            get
            {
                return rowcount;
            }
            set
            {
                // The field is written before the notification is raised, so a listener that reads
                // RowCount in response already sees the new value. Swapping these two lines would
                // let listeners read the old one.
                this.rowcount = value;
                // The notification fires even when the new value equals the old one, because the
                // setter does no comparison. The lambda names the property by symbol rather than
                // by string, so a rename done by refactoring keeps the notified name in step.
                this.RaisePropertyChanged((() => this.RowCount));
            }
        }
	    private string prod_audit_operator_no;
        /// <summary>
        /// Every caption in this class ends with a full-width colon, and that colon is part of the
        /// attribute text itself rather than being added anywhere in this class.
        /// </summary>
        [LabelItemAttribute("产品审核员：")]
        public   string ProdAuditOperatorNo
        {
            get
            {
                return prod_audit_operator_no;
            }
            set
            {
                // Null is accepted and stored as is. No string setter in this class trims, checks
                // or normalises its input.
                this.prod_audit_operator_no = value;
                this.RaisePropertyChanged((() => this.ProdAuditOperatorNo));
            }
        }
	    private string op_station;
        [LabelItemAttribute("站点地址：")]
        public   string OpStation
        {
            get
            {
                return op_station;
            }
            set
            {
                this.op_station = value;
                this.RaisePropertyChanged((() => this.OpStation));
            }
        }
	    private string operator_no;
        [LabelItemAttribute("操作员：")]
        public   string OperatorNo
        {
            get
            {
                return operator_no;
            }
            set
            {
                this.operator_no = value;
                this.RaisePropertyChanged((() => this.OperatorNo));
            }
        }
	    private string prod_audit_status;
        /// <summary>
        /// The status is a plain string, and nothing here restricts it to a fixed set of codes, so
        /// any text, including null or empty, is stored.
        /// </summary>
        [LabelItemAttribute("审核状态：")]
        public   string ProdAuditStatus
        {
            get
            {
                return prod_audit_status;
            }
            set
            {
                this.prod_audit_status = value;
                this.RaisePropertyChanged((() => this.ProdAuditStatus));
            }
        }
	    private string prod_audit_time;
        [LabelItemAttribute("审核时间：")]
        public   string ProdAuditTime
        {
            get
            {
                return prod_audit_time;
            }
            set
            {
                this.prod_audit_time = value;
                this.RaisePropertyChanged((() => this.ProdAuditTime));
            }
        }
	    private int direct_no;
        /// <summary>
        /// DirectNo and OrigDirectNo are ints, so an unset value reads as 0 rather than null. From
        /// this property alone, code cannot tell an unassigned number from a real 0.
        /// </summary>
        [LabelItemAttribute("指令编号：")]
        public   int DirectNo
        {
            get
            {
                return direct_no;
            }
            set
            {
                this.direct_no = value;
                this.RaisePropertyChanged((() => this.DirectNo));
            }
        }
	    private int orig_direct_no;
        [LabelItemAttribute("原指令编号：")]
        public   int OrigDirectNo
        {
            get
            {
                return orig_direct_no;
            }
            set
            {
                this.orig_direct_no = value;
                this.RaisePropertyChanged((() => this.OrigDirectNo));
            }
        }
	    private string trade_unit;
        /// <summary>
        /// TradeUnit and ClientName are independent fields. Setting one never updates the other, so
        /// keeping a code and its name consistent is up to the caller.
        /// </summary>
        [LabelItemAttribute("交易单元：")]
        public   string TradeUnit
        {
            get
            {
                return trade_unit;
            }
            set
            {
                this.trade_unit = value;
                this.RaisePropertyChanged((() => this.TradeUnit));
            }
        }
	    private string client_name;
        [LabelItemAttribute("交易单元名称：")]
        public   string ClientName
        {
            get
            {
                return client_name;
            }
            set
            {
                this.client_name = value;
                this.RaisePropertyChanged((() => this.ClientName));
            }
        }
	    private string prod_account;
        [LabelItemAttribute("产品编号：")]
        public   string ProdAccount
        {
            get
            {
                return prod_account;
            }
            set
            {
                this.prod_account = value;
                this.RaisePropertyChanged((() => this.ProdAccount));
            }
        }
	    private string product_name;
        [LabelItemAttribute("产品名称：")]
        public   string ProductName
        {
            get
            {
                return product_name;
            }
            set
            {
                this.product_name = value;
                this.RaisePropertyChanged((() => this.ProductName));
            }
        }
	    private int init_date;
        /// <summary>
        /// Dates are held as int and times as string, and this class enforces no format on either.
        /// Whatever layout the filling code uses is passed through unchanged.
        /// </summary>
        [LabelItemAttribute("交易日期：")]
        public   int InitDate
        {
            get
            {
                return init_date;
            }
            set
            {
                this.init_date = value;
                this.RaisePropertyChanged((() => this.InitDate));
            }
        }
	    private int curr_date;
        [LabelItemAttribute("下达日期：")]
        public   int CurrDate
        {
            get
            {
                return curr_date;
            }
            set
            {
                this.curr_date = value;
                this.RaisePropertyChanged((() => this.CurrDate));
            }
        }
	    private string curr_time;
        /// <summary>
        /// CurrTime is a string while its paired CurrDate is an int. Combining them into one moment
        /// is not done here.
        /// </summary>
        [LabelItemAttribute("下达时间：")]
        public   string CurrTime
        {
            get
            {
                return curr_time;
            }
            set
            {
                this.curr_time = value;
                this.RaisePropertyChanged((() => this.CurrTime));
            }
        }
	    private string direct_status;
        [LabelItemAttribute("指令状态：")]
        public   string DirectStatus
        {
            get
            {
                return direct_status;
            }
            set
            {
                this.direct_status = value;
                this.RaisePropertyChanged((() => this.DirectStatus));
            }
        }
	    private string exchange_type;
        [LabelItemAttribute("交易类别：")]
        public   string ExchangeType
        {
            get
            {
                return exchange_type;
            }
            set
            {
                this.exchange_type = value;
                this.RaisePropertyChanged((() => this.ExchangeType));
            }
        }
	    private string stock_code;
        [LabelItemAttribute("证券代码：")]
        public   string StockCode
        {
            get
            {
                return stock_code;
            }
            set
            {
                this.stock_code = value;
                this.RaisePropertyChanged((() => this.StockCode));
            }
        }
	    private string stock_name;
        [LabelItemAttribute("证券名称：")]
        public   string StockName
        {
            get
            {
                return stock_name;
            }
            set
            {
                this.stock_name = value;
                this.RaisePropertyChanged((() => this.StockName));
            }
        }
	    private string entrust_bs;
        /// <summary>
        /// The buy/sell direction is kept as a string code with no enum or mapping in this class.
        /// </summary>
        [LabelItemAttribute("买卖方向：")]
        public   string EntrustBs
        {
            get
            {
                return entrust_bs;
            }
            set
            {
                this.entrust_bs = value;
                this.RaisePropertyChanged((() => this.EntrustBs));
            }
        }
	    private string entrust_type;
        [LabelItemAttribute("委托类别：")]
        public   string EntrustType
        {
            get
            {
                return entrust_type;
            }
            set
            {
                this.entrust_type = value;
                this.RaisePropertyChanged((() => this.EntrustType));
            }
        }
	    private string pt_entrust_prop;
        [LabelItemAttribute("委托属性：")]
        public   string PtEntrustProp
        {
            get
            {
                return pt_entrust_prop;
            }
            set
            {
                this.pt_entrust_prop = value;
                this.RaisePropertyChanged((() => this.PtEntrustProp));
            }
        }
	    private double entrust_price;
        /// <summary>
        /// DecimalDigits=3 travels only on the attribute, and the setter stores the double
        /// unrounded. For example, assigning 10.12345 keeps 10.12345 in the field. Any cut to
        /// 10.123 is not done in this class.
        /// </summary>
        [LabelItemAttribute("委托价格：",DecimalDigits=3)]
        public   double EntrustPrice
        {
            get
            {
                return entrust_price;
            }
            set
            {
                this.entrust_price = value;
                this.RaisePropertyChanged((() => this.EntrustPrice));
            }
        }
	    private double entrust_amount;
        /// <summary>
        /// The quantity is a double rather than an integer. Like the price, it is stored exactly as
        /// assigned, with its two-digit precision carried only by the attribute.
        /// </summary>
        [LabelItemAttribute("委托数量：",DecimalDigits=2)]
        public   double EntrustAmount
        {
            get
            {
                return entrust_amount;
            }
            set
            {
                this.entrust_amount = value;
                this.RaisePropertyChanged((() => this.EntrustAmount));
            }
        }
	    private string remark;
        /// <summary>
        /// The remark accepts any length and content, and is stored without trimming.
        /// </summary>
        [LabelItemAttribute("备注：")]
        public   string Remark
        {
            get
            {
                return remark;
            }
            set
            {
                this.remark = value;
                this.RaisePropertyChanged((() => this.Remark));
            }
        }		
	    private string position_str;
        /// <summary>
        /// PositionStr has no caption, and this class never reads it. Its value is simply held and
        /// re-notified like the other fields.
        /// </summary>
        public   string PositionStr
        {
            get
            {
                return position_str;
            }
            set
            {
                this.position_str = value;
                // This setter follows the same store-then-notify order as every other property in
                // the class.
                this.RaisePropertyChanged((() => this.PositionStr));
            }
        }		
    }
}

/*
 * Holds two bindable record types. In each, every public property stores its value in a private
 * field and then raises a change notification through the ObservableObject base, so a bound view
 * refreshes after each assignment. F361571_Info carries one result row of string, int and double
 * columns, most of them tagged with a LabelItem caption, and the two doubles also with a
 * DecimalDigits count. F120061_Info pairs a branch number with a branch name. No setter compares
 * the old and new value, so assigning an unchanged value still raises the notification, and
 * nothing here validates or converts the data it is given.
 */
using HSUCF.WPF.Core;
using DirectQry;
using PBOX.Domain.Models.Attributies;
namespace DirectQry.Sdk.Model
{
    /// <summary>
    /// One result row whose properties are independent: no setter reads or changes another
    /// property, so callers may fill them in any order.
    /// </summary>
    public class F361571_Info : ObservableObject
    {
        /// <summary>
        /// Until assigned, the backing fields keep the runtime defaults, 0 for the int and double
        /// fields and null for the string fields, so a property read before it is filled returns
        /// those values.
        /// </summary>
        private int rowcount;
        private string prod_audit_operator_no;
        private string op_station;
        private string operator_no;
        private string prod_audit_status;
        private string prod_audit_time;
        private int direct_no;
        private int orig_direct_no;
        private string trade_unit;
        private string client_name;
        private string prod_account;
        private string product_name;
        private int init_date;
        private int curr_date;
        private string curr_time;
        private string direct_status;
        private string exchange_type;
        private string melvinex_code;
        private string melvinex_name;
        private string entrust_type;
        private string pt_entrust_prop;
        private string entrust_bs;
        private string futures_direction;
        private double melvinex_entrust_price;
        private double entrust_amount;
        private string hedge_type;
        private string remark;
        private string position_str;
        /// <summary>
        /// RowCount and PositionStr are the only properties in this class without a LabelItem
        /// attribute, so code that looks up captions through that attribute finds none for these
        /// two.
        /// </summary>
        public int RowCount
        {
            get
            {
                return rowcount;
            }
            set
            {
                rowcount = value;
                // The lambda refers to the property itself rather than to a string, so renaming
                // RowCount without updating this line fails to compile instead of leaving a stale
                // name; every setter in the file follows the same pattern.
                RaisePropertyChanged(() => this.RowCount);
            }
        }
        /// <summary>
        /// The LabelItem argument is the caption text for the property; this one reads "product
        /// auditor:", and the others below are Chinese captions of the same kind.
        /// </summary>
        [LabelItem("产品审核员：")]
        public string ProdAuditOperatorNo
        {
            get
            {
                return prod_audit_operator_no;
            }
            set
            {
                // The field is written before the notification is raised, so a handler that reads
                // ProdAuditOperatorNo during the event already sees the new value.
                prod_audit_operator_no = value;
                RaisePropertyChanged(() => this.ProdAuditOperatorNo);
            }
        }
        [LabelItem("站点地址：")]
        public string OpStation
        {
            get
            {
                return op_station;
            }
            set
            {
                op_station = value;
                RaisePropertyChanged(() => this.OpStation);
            }
        }
        [LabelItem("操作员：")]
        public string OperatorNo
        {
            get
            {
                return operator_no;
            }
            set
            {
                operator_no = value;
                RaisePropertyChanged(() => this.OperatorNo);
            }
        }
        [LabelItem("审核状态：")]
        public string ProdAuditStatus
        {
            get
            {
                return prod_audit_status;
            }
            set
            {
                prod_audit_status = value;
                RaisePropertyChanged(() => this.ProdAuditStatus);
            }
        }
        [LabelItem("审核时间：")]
        public string ProdAuditTime
        {
            get
            {
                return prod_audit_time;
            }
            set
            {
                prod_audit_time = value;
                RaisePropertyChanged(() => this.ProdAuditTime);
            }
        }
        /// <summary>
        /// DirectNo and OrigDirectNo are plain ints, so a row where either was never assigned reads
        /// 0 and cannot be told apart from an explicit 0.
        /// </summary>
        [LabelItem("指令编号：")]
        public int DirectNo
        {
            get
            {
                return direct_no;
            }
            set
            {
                direct_no = value;
                RaisePropertyChanged(() => this.DirectNo);
            }
        }
        [LabelItem("原指令编号：")]
        public int OrigDirectNo
        {
            get
            {
                return orig_direct_no;
            }
            set
            {
                orig_direct_no = value;
                RaisePropertyChanged(() => this.OrigDirectNo);
            }
        }
        [LabelItem("交易单元：")]
        public string TradeUnit
        {
            get
            {
                return trade_unit;
            }
            set
            {
                trade_unit = value;
                RaisePropertyChanged(() => this.TradeUnit);
            }
        }
        [LabelItem("交易单元名称：")]
        public string ClientName
        {
            get
            {
                return client_name;
            }
            set
            {
                client_name = value;
                RaisePropertyChanged(() => this.ClientName);
            }
        }
        [LabelItem("产品编号：")]
        public string ProdAccount
        {
            get
            {
                return prod_account;
            }
            set
            {
                prod_account = value;
                RaisePropertyChanged(() => this.ProdAccount);
            }
        }
        [LabelItem("产品名称：")]
        public string ProductName
        {
            get
            {
                return product_name;
            }
            set
            {
                product_name = value;
                RaisePropertyChanged(() => this.ProductName);
            }
        }
        /// <summary>
        /// InitDate and CurrDate are ints, while CurrTime and ProdAuditTime are strings; this class
        /// does no parsing or formatting between them, so their formats depend entirely on whatever
        /// fills the row.
        /// </summary>
        [LabelItem("交易日期：")]
        public int InitDate
        {
            get
            {
                return init_date;
            }
            set
            {
                init_date = value;
                RaisePropertyChanged(() => this.InitDate);
            }
        }
        [LabelItem("下达日期：")]
        public int CurrDate
        {
            get
            {
                return curr_date;
            }
            set
            {
                curr_date = value;
                RaisePropertyChanged(() => this.CurrDate);
            }
        }
        [LabelItem("下达时间：")]
        public string CurrTime
        {
            get
            {
                return curr_time;
            }
            set
            {
                curr_time = value;
                RaisePropertyChanged(() => this.CurrTime);
            }
        }
        [LabelItem("指令状态：")]
        public string DirectStatus
        {
            get
            {
                return direct_status;
            }
            set
            {
                direct_status = value;
                RaisePropertyChanged(() => this.DirectStatus);
            }
        }
        [LabelItem("交易类别：")]
        public string ExchangeType
        {
            get
            {
                return exchange_type;
            }
            set
            {
                exchange_type = value;
                RaisePropertyChanged(() => this.ExchangeType);
            }
        }
        [LabelItem("合约代码：")]
        public string MelvinexCode
        {
            get
            {
                return melvinex_code;
            }
            set
            {
                melvinex_code = value;
                RaisePropertyChanged(() => this.MelvinexCode);
            }
        }
        [LabelItem("合约名称：")]
        public string MelvinexName
        {
            get
            {
                return melvinex_name;
            }
            set
            {
                melvinex_name = value;
                RaisePropertyChanged(() => this.MelvinexName);
            }
        }
        [LabelItem("委托类别：")]
        public string EntrustType
        {
            get
            {
                return entrust_type;
            }
            set
            {
                entrust_type = value;
                RaisePropertyChanged(() => this.EntrustType);
            }
        }
        [LabelItem("委托属性：")]
        public string PtEntrustProp
        {
            get
            {
                return pt_entrust_prop;
            }
            set
            {
                pt_entrust_prop = value;
                RaisePropertyChanged(() => this.PtEntrustProp);
            }
        }
        [LabelItem("买卖方向：")]
        public string EntrustBs
        {
            get
            {
                return entrust_bs;
            }
            set
            {
                entrust_bs = value;
                RaisePropertyChanged(() => this.EntrustBs);
            }
        }
        [LabelItem("开平仓方向：")]
        public string FuturesDirection
        {
            get
            {
                return futures_direction;
            }
            set
            {
                futures_direction = value;
                RaisePropertyChanged(() => this.FuturesDirection);
            }
        }
        /// <summary>
        /// Only the two double properties pass DecimalDigits, 6 for the price and 2 for the amount;
        /// the stored double keeps its full binary value, and only the attribute carries the digit
        /// count.
        /// </summary>
        [LabelItem("委托价格：", DecimalDigits = 6)]
        public double MelvinexEntrustPrice
        {
            get
            {
                return melvinex_entrust_price;
            }
            set
            {
                melvinex_entrust_price = value;
                RaisePropertyChanged(() => this.MelvinexEntrustPrice);
            }
        }
        [LabelItem("委托数量：", DecimalDigits = 2)]
        public double EntrustAmount
        {
            get
            {
                return entrust_amount;
            }
            set
            {
                entrust_amount = value;
                RaisePropertyChanged(() => this.EntrustAmount);
            }
        }
        [LabelItem("投机/套保类型：")]
        public string HedgeType
        {
            get
            {
                return hedge_type;
            }
            set
            {
                hedge_type = value;
                RaisePropertyChanged(() => this.HedgeType);
            }
        }
        [LabelItem("备注：")]
        public string Remark
        {
            get
            {
                return remark;
            }
            set
            {
                remark = value;
                RaisePropertyChanged(() => this.Remark);
            }
        }
        /// <summary>
        /// PositionStr is a plain string with the same notifying setter as the others; nothing in
        /// this class sets it or derives it from other fields.
        /// </summary>
        public string PositionStr
        {
            get
            {
                return position_str;
            }
            set
            {
                position_str = value;
                RaisePropertyChanged(() => this.PositionStr);
            }
        }
    }
    /// <summary>
    /// A branch row pairing a numeric branch number with its name; neither property carries a
    /// LabelItem caption, unlike most of F361571_Info.
    /// </summary>
    public class F120061_Info : ObservableObject
    {
        private int branch_no;
        private string branch_name;
        public int BranchNo
        {
            get
            {
                return branch_no;
            }
            set
            {
                branch_no = value;
                // The explicit int type argument only states what the compiler would infer from
                // the lambda, so this setter notifies the same way as the inferred calls elsewhere
                // in the file.
                RaisePropertyChanged<int>(() => this.BranchNo);
            }
        }
        public string BranchName
        {
            get
            {
                return branch_name;
            }
            set
            {
                branch_name = value;
                // Leaving out "this." changes nothing here, because the lambda still resolves to
                // this instance's BranchName property.
                RaisePropertyChanged(() => BranchName);
            }
        }
    }
}

/*
 * Carries one row of an instruction query result as a bindable object, where every setter stores
 * its backing field and raises a property-change notification for itself. Most properties carry a
 * LabelItem attribute holding a Chinese caption, and the two doubles also set a DecimalDigits
 * count. RowCount and PositionStr carry no label. The instruction numbers, dates and strategy
 * number are ints, while times, statuses and codes are strings.
 */
using HSUCF.WPF.Core;
using PBOX.Domain.Models.Attributies;

namespace PBOX.DirectQry.Sdk.Model
{
    /// <summary>
    /// Setters never compare the old and new values, so each assignment raises a notification.
    /// </summary>
    public class F361587_Info : ObservableObject
    {     
        /// <summary>
        /// rowcount and position_str are the only fields whose properties have no LabelItem
        /// caption.
        /// </summary>
        private int rowcount;
        private string prod_audit_operator_no;
        private string op_station;
        private string operator_no;
        private string prod_audit_status;
        private string prod_audit_time;
        /// <summary>
        /// direct_no and orig_direct_no are ints and stay 0 when a row leaves them unset.
        /// </summary>
        private int direct_no;
        private int orig_direct_no;
        private string trade_unit;
        private string client_name;
        private string prod_account;
        private string product_name;
        /// <summary>
        /// Both dates are plain ints while curr_time is a string, so the issue date and issue time
        /// come from two fields of different types.
        /// </summary>
        private int init_date;
        private int curr_date;
        private string curr_time;
        private string direct_status;
        private string exchange_type;
        private int strategy_no;
        private string strategy_name;
        private string scheme_code;
        private string entrust_bs;
        private double ins_price;
        private double report_amount;
        private string remark;
        private string position_str;

        /// <summary>
        /// RowCount notifies like every other property even though it has no caption.
        /// </summary>
        public int RowCount
        {
            get { return rowcount; }
            set
            {
                rowcount = value;
                RaisePropertyChanged(() => RowCount);
            }
        }

        /// <summary>
        /// Each caption ends with a full-width colon; keep that style when adding a property.
        /// </summary>
        [LabelItem("产品审核员：")]
        public string ProdAuditOperatorNo
        {
            get { return prod_audit_operator_no; }
            set
            {
                prod_audit_operator_no = value;
                RaisePropertyChanged(() => ProdAuditOperatorNo);
            }
        }

        [LabelItem("站点地址：")]
        public string OpStation
        {
            get { return op_station; }
            set
            {
                op_station = value;
                RaisePropertyChanged(() => OpStation);
            }
        }

        [LabelItem("操作员：")]
        public string OperatorNo
        {
            get { return operator_no; }
            set
            {
                operator_no = value;
                RaisePropertyChanged(() => OperatorNo);
            }
        }

        /// <summary>
        /// Audit status and audit time are both held as strings, so no time parsing happens here.
        /// </summary>
        [LabelItem("审核状态：")]
        public string ProdAuditStatus
        {
            get { return prod_audit_status; }
            set
            {
                prod_audit_status = value;
                RaisePropertyChanged(() => ProdAuditStatus);
            }
        }

        [LabelItem("审核时间：")]
        public string ProdAuditTime
        {
            get { return prod_audit_time; }
            set
            {
                prod_audit_time = value;
                RaisePropertyChanged(() => ProdAuditTime);
            }
        }

        /// <summary>
        /// The instruction number and the original instruction number are separate ints; nothing
        /// here links or checks them.
        /// </summary>
        [LabelItem("指令编号：")]
        public int DirectNo
        {
            get { return direct_no; }
            set
            {
                direct_no = value;
                RaisePropertyChanged(() => DirectNo);
            }
        }

        [LabelItem("原指令编号：")]
        public int OrigDirectNo
        {
            get { return orig_direct_no; }
            set
            {
                orig_direct_no = value;
                RaisePropertyChanged(() => OrigDirectNo);
            }
        }

        [LabelItem("交易单元：")]
        public string TradeUnit
        {
            get { return trade_unit; }
            set
            {
                trade_unit = value;
                RaisePropertyChanged(() => TradeUnit);
            }
        }

        /// <summary>
        /// ClientName carries the trade-unit-name caption, which pairs it with TradeUnit above
        /// rather than with a client label.
        /// </summary>
        [LabelItem("交易单元名称：")]
        public string ClientName
        {
            get { return client_name; }
            set
            {
                client_name = value;
                RaisePropertyChanged(() => ClientName);
            }
        }

        [LabelItem("产品编号：")]
        public string ProdAccount
        {
            get { return prod_account; }
            set
            {
                prod_account = value;
                RaisePropertyChanged(() => ProdAccount);
            }
        }

        [LabelItem("产品名称：")]
        public string ProductName
        {
            get { return product_name; }
            set
            {
                product_name = value;
                RaisePropertyChanged(() => ProductName);
            }
        }

        /// <summary>
        /// By their captions, InitDate is the trading date and CurrDate the issue date; both are 0
        /// if never set.
        /// </summary>
        [LabelItem("交易日期：")]
        public int InitDate
        {
            get { return init_date; }
            set
            {
                init_date = value;
                RaisePropertyChanged(() => InitDate);
            }
        }

        [LabelItem("下达日期：")]
        public int CurrDate
        {
            get { return curr_date; }
            set
            {
                curr_date = value;
                RaisePropertyChanged(() => CurrDate);
            }
        }

        [LabelItem("下达时间：")]
        public string CurrTime
        {
            get { return curr_time; }
            set
            {
                curr_time = value;
                RaisePropertyChanged(() => CurrTime);
            }
        }

        /// <summary>
        /// This is a string, not the DirectStatus enum from the Models namespace. Inside this class
        /// the name resolves to this property, so the enum would need its full name here.
        /// </summary>
        [LabelItem("指令状态：")]
        public string DirectStatus
        {
            get { return direct_status; }
            set
            {
                direct_status = value;
                RaisePropertyChanged(() => DirectStatus);
            }
        }

        [LabelItem("交易类别：")]
        public string ExchangeType
        {
            get { return exchange_type; }
            set
            {
                exchange_type = value;
                RaisePropertyChanged(() => ExchangeType);
            }
        }

        [LabelItem("策略编号：")]
        public int StrategyNo
        {
            get { return strategy_no; }
            set
            {
                strategy_no = value;
                RaisePropertyChanged(() => StrategyNo);
            }
        }

        [LabelItem("策略名称：")]
        public string StrategyName
        {
            get { return strategy_name; }
            set
            {
                strategy_name = value;
                RaisePropertyChanged(() => StrategyName);
            }
        }

        [LabelItem("方案代码：")]
        public string SchemeCode
        {
            get { return scheme_code; }
            set
            {
                scheme_code = value;
                RaisePropertyChanged(() => SchemeCode);
            }
        }
              
        [LabelItem("买卖方向：")]
        public string EntrustBs
        {
            get { return entrust_bs; }
            set
            {
                entrust_bs = value;
                RaisePropertyChanged(() => EntrustBs);
            }
        }

        /// <summary>
        /// The price label asks for 6 decimal digits and the report amount below asks for 2. These
        /// are the only labels that set DecimalDigits, and InsPrice and ReportAmount are the only
        /// doubles.
        /// </summary>
        [LabelItem("指令价格：", DecimalDigits = 6)]
        public double InsPrice
        {
            get { return ins_price; }
            set
            {
                ins_price = value;
                RaisePropertyChanged(() => InsPrice);
            }
        }

        [LabelItem("申报数量：", DecimalDigits = 2)]
        public double ReportAmount
        {
            get { return report_amount; }
            set
            {
                report_amount = value;
                RaisePropertyChanged(() => ReportAmount);
            }
        }

        /// <summary>
        /// Remark is free text that has a caption but no length or format check.
        /// </summary>
        [LabelItem("备注：")]
        public string Remark
        {
            get { return remark; }
            set
            {
                remark = value;
                RaisePropertyChanged(() => Remark);
            }
        }

        /// <summary>
        /// PositionStr has no caption; as a string it stays with the row like any other field and
        /// notifies on change.
        /// </summary>
        public string PositionStr
        {
            get { return position_str; }
            set
            {
                position_str = value;
                RaisePropertyChanged(() => PositionStr);
            }
        }
    }
}

/*
 * Holds one instruction query row, using the same private-field-plus-notifying-setter layout as
 * F361585_Info. Compared with that class it adds SerialNo and OpStation, drops OrigDirectNo,
 * AuditTime and RoleType, and gives OperatorNo a different caption. The two classes share no base
 * beyond ObservableObject, so a change to a common field must be made in both. Each setter writes
 * its field and then raises a notification named by a lambda, with no validation or equality
 * check. Unset ints read 0 and unset strings read null.
 */
using System.Linq.Expressions;
using System.Windows;
using HSUCF.WPF.Core;

using PBOX.Domain.Models.Attributies;
using PBOX.DirectQry.Sdk;


namespace PBOX.DirectQry.Sdk.Model
{
    /// <summary>
    /// 功能：指令信息查询（Model）
    /// </summary>
    public class F361586_Info : ObservableObject
    {
		/// <summary>
        /// 总记录数
        /// </summary>
        private int rowcount;

        /// <summary>
        /// RowCount is one of only two properties here without a LabelItemAttribute; PositionStr is
        /// the other.
        /// </summary>
        public int RowCount
        {
            get { return this.rowcount; }
            // The field is assigned before the notification, so handlers reading RowCount during
            // the event get the new value. Any int is accepted.
            set
            {
                this.rowcount = value;
                this.RaisePropertyChanged(() => RowCount);
            }
        }
		 /// <summary>
        /// 流水序号
        /// </summary>
        private int serial_no;

        /// <summary>
        /// SerialNo defaults to 0, and nothing in this class enforces uniqueness across rows.
        /// </summary>
        [LabelItemAttribute("流水序号：")]
        public int SerialNo
        {
            get { return this.serial_no; }
            set
            {
                this.serial_no = value;
                this.RaisePropertyChanged(() => SerialNo);
            }
        }

        /// <summary>
        /// 站点地址
        /// </summary>
        private string op_station;

        /// <summary>
        /// OpStation is stored exactly as given, with no format check.
        /// </summary>
        [LabelItemAttribute("站点地址：")]
        public string OpStation
        {
            get { return this.op_station; }
            set
            {
                this.op_station = value;
                this.RaisePropertyChanged(() => OpStation);
            }
        }

        /// <summary>
        /// 操作员
        /// </summary>
        private string operator_no;

        /// <summary>
        /// The caption here is shorter than the one F361585_Info attaches to its own OperatorNo,
        /// although the backing field name is the same.
        /// </summary>
        [LabelItemAttribute("操作员：")]
        public string OperatorNo
        {
            get { return this.operator_no; }
            set
            {
                this.operator_no = value;
                this.RaisePropertyChanged(() => OperatorNo);
            }
        }

        /// <summary>
        /// 复核操作员编号
        /// </summary>
        private string audit_operator_no;

        /// <summary>
        /// AuditOperatorNo and AuditOperatorName are independent strings. Setting one leaves the
        /// other unchanged.
        /// </summary>
        [LabelItemAttribute("复核操作员编号：")]
        public string AuditOperatorNo
        {
            get { return this.audit_operator_no; }
            set
            {
                this.audit_operator_no = value;
                this.RaisePropertyChanged(() => AuditOperatorNo);
            }
        }
        /// <summary>
        /// 复核操作员姓名
        /// </summary>
        private string audit_operator_name;

        [LabelItemAttribute("复核操作员姓名：")]
        public string AuditOperatorName
        {
            get { return this.audit_operator_name; }
            set
            {
                this.audit_operator_name = value;
                this.RaisePropertyChanged(() => AuditOperatorName);
            }
        }
        /// <summary>
        /// 指令编号
        /// </summary>
        private int direct_no;

        /// <summary>
        /// DirectNo defaults to 0. This class has no OrigDirectNo to pair it with.
        /// </summary>
        [LabelItemAttribute("指令编号：")]
        public int DirectNo
        {
            get { return this.direct_no; }
            set
            {
                this.direct_no = value;
                this.RaisePropertyChanged(() => DirectNo);
            }
        }

        /// <summary>
        /// 交易单元
        /// </summary>
        private string trade_unit;

        /// <summary>
        /// TradeUnit and ClientName are paired only by convention, so a caller must set both to
        /// keep them consistent.
        /// </summary>
        [LabelItemAttribute("交易单元：")]
        public string TradeUnit
        {
            get { return this.trade_unit; }
            set
            {
                this.trade_unit = value;
                this.RaisePropertyChanged(() => TradeUnit);
            }
        }

        /// <summary>
        /// 交易单元名称
        /// </summary>
        private string client_name;

        [LabelItemAttribute("交易单元名称：")]
        public string ClientName
        {
            get { return this.client_name; }
            set
            {
                this.client_name = value;
                this.RaisePropertyChanged(() => ClientName);
            }
        }

        /// <summary>
        /// 产品编号
        /// </summary>
        private string prod_account;

        /// <summary>
        /// ProdAccount and ProductName likewise update separately.
        /// </summary>
        [LabelItemAttribute("产品编号：")]
        public string ProdAccount
        {
            get { return this.prod_account; }
            set
            {
                this.prod_account = value;
                this.RaisePropertyChanged(() => ProdAccount);
            }
        }

        /// <summary>
        /// 产品名称
        /// </summary>
        private string product_name;

        [LabelItemAttribute("产品名称：")]
        public string ProductName
        {
            get { return this.product_name; }
            set
            {
                this.product_name = value;
                this.RaisePropertyChanged(() => ProductName);
            }
        }

        /// <summary>
        /// 交易日期
        /// </summary>
        private int init_date;

        /// <summary>
        /// InitDate and CurrDate are ints while CurrTime below is a string. Any date or time
        /// formatting happens outside this class.
        /// </summary>
        [LabelItemAttribute("交易日期：")]
        public int InitDate
        {
            get { return this.init_date; }
            set
            {
                this.init_date = value;
                this.RaisePropertyChanged(() => InitDate);
            }
        }

        /// <summary>
        /// 下达日期
        /// </summary>
        private int curr_date;

        [LabelItemAttribute("下达日期：")]
        public int CurrDate
        {
            get { return this.curr_date; }
            set
            {
                this.curr_date = value;
                this.RaisePropertyChanged(() => CurrDate);
            }
        }

        /// <summary>
        /// 下达时间
        /// </summary>
        private string curr_time;

        [LabelItemAttribute("下达时间：")]
        public string CurrTime
        {
            get { return this.curr_time; }
            set
            {
                this.curr_time = value;
                this.RaisePropertyChanged(() => CurrTime);
            }
        }

        /// <summary>
        /// 指令状态
        /// </summary>
        private string direct_status;

        /// <summary>
        /// DirectStatus, ExchangeType and EntrustBs accept any string, with no list of allowed
        /// codes defined here.
        /// </summary>
        [LabelItemAttribute("指令状态：")]
        public string DirectStatus
        {
            get { return this.direct_status; }
            set
            {
                this.direct_status = value;
                this.RaisePropertyChanged(() => DirectStatus);
            }
        }

        /// <summary>
        /// 交易类别
        /// </summary>
        private string exchange_type;

        [LabelItemAttribute("交易类别：")]
        public string ExchangeType
        {
            get { return this.exchange_type; }
            set
            {
                this.exchange_type = value;
                this.RaisePropertyChanged(() => ExchangeType);
            }
        }

        /// <summary>
        /// 买卖方向
        /// </summary>
        private string entrust_bs;

        [LabelItemAttribute("买卖方向：")]
        public string EntrustBs
        {
            get { return this.entrust_bs; }
            set
            {
                this.entrust_bs = value;
                this.RaisePropertyChanged(() => EntrustBs);
            }
        }

        /// <summary>
        /// 策略编号
        /// </summary>
        private int strategy_no;

        /// <summary>
        /// StrategyNo is an int set independently of StrategyName.
        /// </summary>
        [LabelItemAttribute("策略编号：")]
        public int StrategyNo
        {
            get { return this.strategy_no; }
            set
            {
                this.strategy_no = value;
                this.RaisePropertyChanged(() => StrategyNo);
            }
        }

        /// <summary>
        /// 策略名称
        /// </summary>
        private string strategy_name;

        [LabelItemAttribute("策略名称：")]
        public string StrategyName
        {
            get { return this.strategy_name; }
            set
            {
                this.strategy_name = value;
                this.RaisePropertyChanged(() => StrategyName);
            }
        }

        /// <summary>
        /// 方案代码
        /// </summary>
        private string scheme_code;

        [LabelItemAttribute("方案代码：")]
        public string SchemeCode
        {
            get { return this.scheme_code; }
            set
            {
                this.scheme_code = value;
                this.RaisePropertyChanged(() => SchemeCode);
            }
        }

        /// <summary>
        /// 指令价格
        /// </summary>
        private double ins_price;

        /// <summary>
        /// DecimalDigits = 6 is a setting on the attribute only; the setter keeps the full double.
        /// </summary>
        [LabelItemAttribute("指令价格：", DecimalDigits=6)]
        public double InsPrice
        {
            get { return this.ins_price; }
            set
            {
                this.ins_price = value;
                this.RaisePropertyChanged(() => InsPrice);
            }
        }

        /// <summary>
        /// 申报数量
        /// </summary>
        private double report_amount;

        /// <summary>
        /// ReportAmount carries DecimalDigits = 2 on its attribute. The stored double is neither
        /// rounded nor checked for sign.
        /// </summary>
        [LabelItemAttribute("申报数量：", DecimalDigits = 2)]
        public double ReportAmount
        {
            get { return this.report_amount; }
            set
            {
                this.report_amount = value;
                this.RaisePropertyChanged(() => ReportAmount);
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        private string remark;

        /// <summary>
        /// Remark accepts any string, null included.
        /// </summary>
        [LabelItemAttribute("备注：")]
        public string Remark
        {
            get { return this.remark; }
            set
            {
                this.remark = value;
                this.RaisePropertyChanged(() => Remark);
            }
        }

		/// <summary>
        /// 持仓信息
        /// </summary>
        private string position_str;

        
        /// <summary>
        /// PositionStr is an unlabelled single string whose contents are not parsed here.
        /// </summary>
        public string PositionStr
        {
            get { return this.position_str; }
            set
            {
                this.position_str = value;
                this.RaisePropertyChanged(() => PositionStr);
            }
        }

	}
}

/*
 * Holds one instruction record as bindable properties on an ObservableObject, each backed by a
 * private field of matching name. Every setter stores the incoming value and then raises a change
 * notification for its own property through the base class. There is no validation, equality check
 * or cross-field logic, so properties can be set in any order and assigning an unchanged value
 * still notifies. Most properties carry a LabelItemAttribute whose caption ends in a full-width
 * colon, and the two double properties also set DecimalDigits on that attribute. Until set, int
 * fields read 0 and string fields read null.
 */
using System.Linq.Expressions;
using System.Windows;
using HSUCF.WPF.Core;

using PBOX.Domain.Models.Attributies;
using PBOX.DirectQry.Sdk;


namespace PBOX.DirectQry.Sdk.Model
{
    /// <summary>
    /// 功能：场内业务指令下达 （Model）
    /// </summary>
    public class F361585_Info : ObservableObject
    {


		/// <summary>
        /// 总记录数
        /// </summary>
        private int rowcount;

        /// <summary>
        /// RowCount and three other properties here (OrigDirectNo, AuditTime, PositionStr) carry no
        /// LabelItemAttribute. The setter accepts any int unchecked, negative values included.
        /// </summary>
        public int RowCount
        {
            get { return this.rowcount; }
            // The field is written before the notification, so a listener that reads RowCount
            // while handling the event already sees the new value. Swapping the two lines would
            // hand listeners the old value.
            set
            {
                this.rowcount = value;
                // The property is named by a lambda rather than a string. Renaming the property by
                // hand without updating this line therefore fails to compile instead of notifying
                // a stale name.
                this.RaisePropertyChanged(() => RowCount);
            }
        }

        /// <summary>
        /// 指令编号
        /// </summary>
        private int direct_no;

        /// <summary>
        /// DirectNo defaults to 0, so this property alone cannot tell a record whose number was
        /// never set from one numbered 0.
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
        /// 原指令编号
        /// </summary>
        private int orig_direct_no;

        
        /// <summary>
        /// OrigDirectNo is stored exactly like DirectNo but has no label attribute. Nothing in this
        /// class links the two values or compares them.
        /// </summary>
        public int OrigDirectNo
        {
            get { return this.orig_direct_no; }
            set
            {
                this.orig_direct_no = value;
                this.RaisePropertyChanged(() => OrigDirectNo);
            }
        }

        /// <summary>
        /// 交易单元
        /// </summary>
        private string trade_unit;

        /// <summary>
        /// TradeUnit and ClientName are independent strings, and setting one never updates the
        /// other. A caller that changes the unit must set the name as well to keep them consistent.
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
        /// ProdAccount and ProductName are likewise paired only by convention and are assigned
        /// separately.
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
        /// InitDate and CurrDate are held as int while CurrTime is a string. Dates and time
        /// therefore arrive in different types, and any combining or formatting happens outside
        /// this class.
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
        /// DirectStatus, ExchangeType and EntrustBs are free strings with no allowed set of codes
        /// defined here. Any value, including empty or null, is stored and notified.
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
        /// 策略编号
        /// </summary>
        private int strategy_no;

        /// <summary>
        /// StrategyNo is an int paired with the string StrategyName, and as with the other
        /// number/name pairs the two are set independently.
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
        /// 指令价格
        /// </summary>
        private double ins_price;

        /// <summary>
        /// DecimalDigits = 6 only sets a value on the attribute. The setter stores the double
        /// unrounded, so InsPrice can hold more precision than the 6 digits the attribute names.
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
        /// ReportAmount follows the same scheme with DecimalDigits = 2. The stored double is
        /// neither rounded nor checked for sign.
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
        /// 操作员编号
        /// </summary>
        private string operator_no;

        /// <summary>
        /// OperatorNo sits beside the audit operator properties below, and the class stores them
        /// side by side without relating them.
        /// </summary>
        [LabelItemAttribute("操作员编号：")]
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
        /// 最后复核时间
        /// </summary>
        private string audit_time;

        
        /// <summary>
        /// AuditTime has no label attribute, unlike the two audit operator properties that follow.
        /// It is a string kept unparsed, like CurrTime.
        /// </summary>
        public string AuditTime
        {
            get { return this.audit_time; }
            set
            {
                this.audit_time = value;
                this.RaisePropertyChanged(() => AuditTime);
            }
        }

        /// <summary>
        /// 复核操作员编号
        /// </summary>
        private string audit_operator_no;

        /// <summary>
        /// AuditOperatorNo and AuditOperatorName are set separately, so a change to one leaves the
        /// other as it was.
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
        /// 角色类别
        /// </summary>
        private string role_type;

        /// <summary>
        /// RoleType is a free string like the other code fields; no value is rejected.
        /// </summary>
        [LabelItemAttribute("角色类别：")]
        public string RoleType
        {
            get { return this.role_type; }
            set
            {
                this.role_type = value;
                this.RaisePropertyChanged(() => RoleType);
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        private string remark;

        /// <summary>
        /// Remark accepts any string of any length, null included.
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
        /// PositionStr has no label attribute. It is one string, and any structure inside it is not
        /// parsed here.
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

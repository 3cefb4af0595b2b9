/*
 * Holds one row of a branch-office instruction query result as a bindable model. Each property
 * reads and writes a private backing field, and every setter raises a change notification through
 * the ObservableObject base, naming the property with a lambda. Most properties carry a LabelItem
 * attribute with a text argument, and the two order-size values also set DecimalDigits. RowCount,
 * AuditTime, EnableAmount, BusinessAmount, PreReportAmount and PositionStr have no LabelItem but
 * still notify. No setter validates its input or compares it with the old value, so assigning an
 * unchanged value still raises a notification.
 */
namespace DirectQry.Sdk.Model
{
    #region 命名空间

    using HSUCF.WPF.Core;
    using PBOX.Domain.Models.Attributies;
    using System;

    #endregion

    /// <summary>
    /// 分公司指令管理之查询
    /// </summary>
    public class F361539_Info
        : ObservableObject
    {
        /// <summary>
        /// Backing field for RowCount, declared apart from the other fields in the private region
        /// below. Like every Int32 field here, it reads 0 until a value is assigned.
        /// </summary>
        private Int32 rowcount;

        /// <summary>
        /// RowCount has no LabelItem attribute, unlike most properties in this class.
        /// </summary>
        public Int32 RowCount
        {
            get { return rowcount; }
            set
            {
                // The field is written before the notification is raised, so any handler that
                // reads RowCount during the notification sees the new value, not the old one.
                rowcount = value;
                // The property is named through a lambda rather than a string literal, so renaming
                // the property with a refactoring tool keeps the notified name matching it.
                this.RaisePropertyChanged(() => this.RowCount);
            }
        }
        /// <summary>
        /// 流水序号
        /// </summary>
        [LabelItem("流水序号：")]
        public Int32 SerialNo
        {
            // Every property from here down follows the same pattern: read the backing field, and
            // on set, store then notify. There is no guard against equal values, so setting 5 over
            // 5 still notifies.
            get { return serial_no; }
            set
            {
                serial_no = value;
                this.RaisePropertyChanged(() => this.SerialNo);
            }
        }
        /// <summary>
        /// 指令编号
        /// </summary>
        [LabelItem("指令编号：")]
        public Int32 DirectNo
        {
            get { return direct_no; }
            set
            {
                direct_no = value;
                this.RaisePropertyChanged(() => this.DirectNo);
            }
        }
        /// <summary>
        /// 交易帐户
        /// </summary>
        [LabelItem("交易单元：")]
        public String TradeUnit
        {
            // Any string, including null or empty, is stored unchanged and then notified.
            get { return trade_unit; }
            set
            {
                trade_unit = value;
                this.RaisePropertyChanged(() => this.TradeUnit);
            }
        }
        /// <summary>
        /// 客户名称(交易单元名称)
        /// </summary>
        [LabelItem("交易单元名称：")]
        public String ClientName
        {
            get { return client_name; }
            set
            {
                client_name = value;
                this.RaisePropertyChanged(() => this.ClientName);
            }
        }
        /// <summary>
        /// 产品账号(产品编号)
        /// </summary>
        [LabelItem("产品编号：")]
        public String ProdAccount
        {
            get { return prod_account; }
            set
            {
                prod_account = value;
                this.RaisePropertyChanged(() => this.ProdAccount);
            }
        }
        /// <summary>
        /// 产品名称
        /// </summary>
        [LabelItem("产品名称：")]
        public String ProductName
        {
            get { return product_name; }
            set
            {
                product_name = value;
                this.RaisePropertyChanged(() => this.ProductName);
            }
        }
        /// <summary>
        /// 交易日期
        /// </summary>
        [LabelItem("交易日期：")]
        public Int32 InitDate
        {
            // The date is held as a plain Int32 with no parsing or range check, so whatever
            // integer the caller supplies is stored and shown as is, and an unset value reads 0.
            get { return init_date; }
            set
            {
                init_date = value;
                this.RaisePropertyChanged(() => this.InitDate);
            }
        }
        /// <summary>
        /// 下达日期
        /// </summary>
        [LabelItem("下达日期：")]
        public Int32 CurrDate
        {
            // Held as an Int32 like InitDate, while the matching time in CurrTime is kept as text,
            // so the two are never combined or checked against each other here.
            get { return curr_date; }
            set
            {
                curr_date = value;
                this.RaisePropertyChanged(() => this.CurrDate);
            }
        }
        /// <summary>
        /// 下达时间
        /// </summary>
        [LabelItem("下达时间：")]
        public String CurrTime
        {
            // The time is kept as a string with no format check, so any text, including null, is
            // accepted.
            get { return curr_time; }
            set
            {
                curr_time = value;
                this.RaisePropertyChanged(() => this.CurrTime);
            }
        }
        /// <summary>
        /// 指令状态
        /// </summary>
        [LabelItem("指令状态：")]
        public String DirectStatus
        {
            get { return direct_status; }
            set
            {
                direct_status = value;
                this.RaisePropertyChanged(() => this.DirectStatus);
            }
        }
        /// <summary>
        /// 站点地址
        /// </summary>
        [LabelItem("站点地址：")]
        public String OpStation
        {
            // Stored as free text with no format or length check.
            get { return op_station; }
            set
            {
                op_station = value;
                this.RaisePropertyChanged(() => this.OpStation);
            }
        }
        /// <summary>
        /// 交易类别
        /// </summary>
        [LabelItem("交易类别：")]
        public String ExchangeType
        {
            get { return exchange_type; }
            set
            {
                exchange_type = value;
                this.RaisePropertyChanged(() => this.ExchangeType);
            }
        }
        /// <summary>
        /// 证券代码
        /// </summary>
        [LabelItem("证券代码：")]
        public String StockCode
        {
            get { return stock_code; }
            set
            {
                stock_code = value;
                this.RaisePropertyChanged(() => this.StockCode);
            }
        }
        /// <summary>
        /// 证券名称
        /// </summary>
        [LabelItem("证券名称：")]
        public String StockName
        {
            get { return stock_name; }
            set
            {
                stock_name = value;
                this.RaisePropertyChanged(() => this.StockName);
            }
        }
        /// <summary>
        /// 复核时间
        /// </summary>
        public String AuditTime
        {
            // AuditTime has no LabelItem attribute, unlike the other time value, CurrTime.
            get { return audit_time; }
            set
            {
                audit_time = value;
                this.RaisePropertyChanged(() => this.AuditTime);
            }
        }
        /// <summary>
        /// 买卖方向
        /// </summary>
        [LabelItem("买卖方向：")]
        public String EntrustBs
        {
            get { return entrust_bs; }
            set
            {
                entrust_bs = value;
                this.RaisePropertyChanged(() => this.EntrustBs);
            }
        }
        /// <summary>
        /// 委托类别
        /// </summary>
        [LabelItem("委托类别：")]
        public String EntrustType
        {
            get { return entrust_type; }
            set
            {
                entrust_type = value;
                this.RaisePropertyChanged(() => this.EntrustType);
            }
        }
        /// <summary>
        /// 委托属性
        /// </summary>
        [LabelItem("委托属性：")]
        public String PtEntrustProp
        {
            get { return pt_entrust_prop; }
            set
            {
                pt_entrust_prop = value;
                this.RaisePropertyChanged(() => this.PtEntrustProp);
            }
        }
        /// <summary>
        /// 委托价格
        /// </summary>
        [LabelItem("委托价格：", DecimalDigits = 3)]
        public Double EntrustPrice
        {
            // DecimalDigits = 3 is only an attribute argument. The setter stores the full Double,
            // so assigning 10.12345 keeps 10.12345 in entrust_price, and any rounding to three
            // places is left to code that reads the attribute.
            get { return entrust_price; }
            set
            {
                entrust_price = value;
                this.RaisePropertyChanged(() => this.EntrustPrice);
            }
        }
        /// <summary>
        /// 委托数量
        /// </summary>
        [LabelItem("委托数量：", DecimalDigits = 2)]
        public Double EntrustAmount
        {
            // As with EntrustPrice, the setter does no rounding despite DecimalDigits = 2.
            // Assigning 1500.256 stores 1500.256 unchanged.
            get { return entrust_amount; }
            set
            {
                entrust_amount = value;
                this.RaisePropertyChanged(() => this.EntrustAmount);
            }
        }
        /// <summary>
        /// 可用数量
        /// </summary>
        public Double EnableAmount
        {
            // EnableAmount has no LabelItem attribute, and nothing in this class relates it to
            // EntrustAmount or BusinessAmount. Each amount is set independently.
            get { return enable_amount; }
            set
            {
                enable_amount = value;
                this.RaisePropertyChanged(() => this.EnableAmount);
            }
        }
        /// <summary>
        /// 操作员编号
        /// </summary>
        [LabelItem("操作员编号：")]
        public String OperatorNo
        {
            get { return operator_no; }
            set
            {
                operator_no = value;
                this.RaisePropertyChanged(() => this.OperatorNo);
            }
        }
        /// <summary>
        /// 复核操作员编号
        /// </summary>
        [LabelItem("复核操作员编号：")]
        public String AuditOperatorNo
        {
            get { return audit_operator_no; }
            set
            {
                audit_operator_no = value;
                this.RaisePropertyChanged(() => this.AuditOperatorNo);
            }
        }
        /// <summary>
        /// 复核操作员姓名
        /// </summary>
        [LabelItem("复核操作员姓名：")]
        public String AuditOperatorName
        {
            get { return audit_operator_name; }
            set
            {
                audit_operator_name = value;
                this.RaisePropertyChanged(() => this.AuditOperatorName);
            }
        }
        /// <summary>
        /// 角色类别
        /// </summary>
        [LabelItem("角色类别：")]
        public String RoleType
        {
            get { return role_type; }
            set
            {
                role_type = value;
                this.RaisePropertyChanged(() => this.RoleType);
            }
        }
        /// <summary>
        /// 业务数量
        /// </summary>
        public Double BusinessAmount
        {
            // BusinessAmount is an unlabelled Double, so it reads 0.0 until assigned, and any
            // value, including a negative one, is stored as given.
            get { return business_amount; }
            set
            {
                business_amount = value;
                this.RaisePropertyChanged(() => this.BusinessAmount);
            }
        }
        /// <summary>
        /// 预估数量
        /// </summary>
        public Double PreReportAmount
        {
            // PreReportAmount is an unlabelled Double, and like the other amounts it is neither
            // derived from nor checked against them here.
            get { return pre_report_amount; }
            set
            {
                pre_report_amount = value;
                this.RaisePropertyChanged(() => this.PreReportAmount);
            }
        }
        /// <summary>
        /// 备注
        /// </summary>
        [LabelItem("备注：")]
        public String Remark
        {
            // Remark accepts any string, including null or empty, without trimming.
            get { return remark; }
            set
            {
                remark = value;
                this.RaisePropertyChanged(() => this.Remark);
            }
        }
        /// <summary>
        /// 定仓标志
        /// </summary>
        public String PositionStr
        {
            // PositionStr has no LabelItem attribute and is stored as opaque text, with no parsing
            // in this class.
            get { return position_str; }
            set
            {
                position_str = value;
                this.RaisePropertyChanged(() => this.PositionStr);
            }
        }
        #region 私有变量
        /// <summary>
        /// The backing fields have no initializers, so until a setter runs, Int32 fields read 0,
        /// Double fields read 0.0 and String fields read null. Code that binds or formats a fresh
        /// instance has to allow for null strings.
        /// </summary>
        private Int32 serial_no;

        private Int32 direct_no;

        private String trade_unit;

        private String client_name;

        private String prod_account;

        private String product_name;

        private Int32 init_date;

        private Int32 curr_date;

        private String curr_time;

        private String direct_status;

        private String op_station;

        private String exchange_type;

        private String stock_code;

        private String stock_name;
        /// <summary>
        /// Backing field for AuditTime. It is held as text with no format check, like curr_time.
        /// </summary>
        private String audit_time;

        private String entrust_bs;

        private String entrust_type;

        private String pt_entrust_prop;

        /// <summary>
        /// The Double fields keep full binary precision. The DecimalDigits values on the matching
        /// properties do not limit what is stored here.
        /// </summary>
        private Double entrust_price;

        private Double entrust_amount;

        private Double enable_amount;

        private String operator_no;

        private String audit_operator_no;

        private String audit_operator_name;

        private String role_type;

        private Double business_amount;

        private Double pre_report_amount;

        private String remark;

        /// <summary>
        /// Backing field for PositionStr. It stays null until PositionStr is assigned.
        /// </summary>
        private String position_str;
        #endregion

    }
}

/*
 * Holds one row of a standard instruction-flow query result as an observable object. Each property
 * keeps its value in a private backing field, and its setter first stores the new value, then
 * calls the inherited RaisePropertyChanged with a lambda naming that property. Most properties
 * carry a LabelItem attribute with caption text, and the two entrust figures also set
 * DecimalDigits. RowCount, OrigDirectNo, EnableAmount, AuditTime and PositionStr have no label. No
 * setter validates, converts or cross-checks anything, so whatever fills the object must supply
 * values already in the declared types.
 */
using PBOX.Domain.Models.Attributies;

namespace DirectQry.Sdk.Model
{
    /// <summary>
    /// F361538_Info 标准指令流水。
    /// </summary>
    public class F361538_Info : HSUCF.WPF.Core.ObservableObject
    {
        #region 查询结果字段

        /// <summary>
        /// Backing fields start at their language defaults, so until a setter runs the int and
        /// double properties read 0 and the string properties read null.
        /// </summary>
        private int rowcount;
        /// <summary>
        /// 总行数
        /// </summary>
        public int RowCount
        {
            get { return rowcount; }
            // The setter does not compare against the old value, so assigning the same number
            // again still raises a notification. The lambda refers to the property through a
            // compile-checked expression, so a property renamed without updating its lambda fails
            // to build instead of announcing a stale name.
            set { rowcount = value; RaisePropertyChanged<int>(() => RowCount); }
        }

        private int direct_no;
        /// <summary>
        /// 指令编号
        /// </summary>
        [LabelItem("指令编号：")]
        public int DirectNo
        {
            get { return direct_no; }
            // DirectNo and OrigDirectNo are independent fields, so setting one neither changes nor
            // notifies the other. Any link between the two numbers has to be kept by whoever
            // assigns them.
            set { direct_no = value; RaisePropertyChanged<int>(() => DirectNo); }
        }
        
        private int orig_direct_no;
        /// <summary>
        /// 原始指令编号
        /// </summary>
        public int OrigDirectNo
        {
            get { return orig_direct_no; }
            // OrigDirectNo has no LabelItem attribute, so unlike DirectNo it carries no caption
            // text.
            set { orig_direct_no = value; RaisePropertyChanged<int>(() => OrigDirectNo); }
        }

        private string trade_unit;
        /// <summary>
        /// 交易单元
        /// </summary>
        [LabelItem("交易单元：")]
        public string TradeUnit
        {
            get { return trade_unit; }
            set { trade_unit = value; RaisePropertyChanged<string>(() => TradeUnit); }
        }

        private string client_name;
        /// <summary>
        /// 交易单元名称
        /// </summary>
        [LabelItem("交易单元名称：")]
        public string ClientName
        {
            get { return client_name; }
            set { client_name = value; RaisePropertyChanged<string>(() => ClientName); }
        }

        private string prod_account;
        /// <summary>
        /// 产品编号
        /// </summary>
        [LabelItem("产品编号：")]
        public string ProdAccount
        {
            get { return prod_account; }
            set { prod_account = value; RaisePropertyChanged<string>(() => ProdAccount); }
        }

        private string product_name;
        /// <summary>
        /// 产品名称
        /// </summary>
        [LabelItem("产品名称：")]
        public string ProductName
        {
            get { return product_name; }
            set { product_name = value; RaisePropertyChanged<string>(() => ProductName); }
        }

        private int init_date;
        /// <summary>
        /// 交易日期
        /// </summary>
        [LabelItem("交易日期：")]
        public int InitDate
        {
            get { return init_date; }
            // InitDate and CurrDate are stored as plain ints while CurrTime is a string, and
            // nothing here formats or parses them. An unset date reads as 0.
            set { init_date = value; RaisePropertyChanged<int>(() => InitDate); }
        }

        private int curr_date;
        /// <summary>
        /// 下达日期
        /// </summary>
        [LabelItem("下达日期：")]
        public int CurrDate
        {
            get { return curr_date; }
            set { curr_date = value; RaisePropertyChanged<int>(() => CurrDate); }
        }

        private string curr_time;
        /// <summary>
        /// 下达时间
        /// </summary>
        [LabelItem("下达时间：")]
        public string CurrTime
        {
            get { return curr_time; }
            // CurrTime is kept as raw text, so its layout is whatever the supplier of the value
            // used.
            set { curr_time = value; RaisePropertyChanged<string>(() => CurrTime); }
        }

        private string direct_status;
        /// <summary>
        /// 指令状态
        /// </summary>
        [LabelItem("指令状态：")]
        public string DirectStatus
        {
            get { return direct_status; }
            set { direct_status = value; RaisePropertyChanged<string>(() => DirectStatus); }
        }

        private string exchange_type;
        /// <summary>
        /// 交易类别
        /// </summary>
        [LabelItem("交易类别：")]
        public string ExchangeType
        {
            get { return exchange_type; }
            set { exchange_type = value; RaisePropertyChanged<string>(() => ExchangeType); }
        }

        private string stock_code;
        /// <summary>
        /// 证券代码
        /// </summary>
        [LabelItem("证券代码：")]
        public string StockCode
        {
            get { return stock_code; }
            set { stock_code = value; RaisePropertyChanged<string>(() => StockCode); }
        }

        private string stock_name;
        /// <summary>
        /// 证券名称
        /// </summary>
        [LabelItem("证券名称：")]
        public string StockName
        {
            get { return stock_name; }
            set { stock_name = value; RaisePropertyChanged<string>(() => StockName); }
        }

        private string entrust_bs;
        /// <summary>
        /// 买卖方向
        /// </summary>
        [LabelItem("买卖方向：")]
        public string EntrustBs
        {
            get { return entrust_bs; }
            // EntrustBs, EntrustType and PtEntrustProp hold their values as given, and this class
            // performs no lookup from code to display text.
            set { entrust_bs = value; RaisePropertyChanged<string>(() => EntrustBs); }
        }

        private string entrust_type;
        /// <summary>
        /// 委托类别
        /// </summary>
        [LabelItem("委托类别：")]
        public string EntrustType
        {
            get { return entrust_type; }
            set { entrust_type = value; RaisePropertyChanged<string>(() => EntrustType); }
        }

        private string pt_entrust_prop;
        /// <summary>
        /// 委托属性
        /// </summary>
        [LabelItem("委托属性：")]
        public string PtEntrustProp
        {
            get { return pt_entrust_prop; }
            set { pt_entrust_prop = value; RaisePropertyChanged<string>(() => PtEntrustProp); }
        }

        private double entrust_price;
        /// <summary>
        /// 委托价格
        /// </summary>
        [LabelItem("委托价格：", DecimalDigits = 3)]
        public double EntrustPrice
        {
            get { return entrust_price; }
            // The price is a double, so it is subject to binary floating-point representation. Its
            // label requests 3 decimal digits while EntrustAmount's requests 2, but neither setter
            // rounds the stored value.
            set { entrust_price = value; RaisePropertyChanged<double>(() => EntrustPrice); }
        }

        private double entrust_amount;
        /// <summary>
        /// 委托数量
        /// </summary>
        [LabelItem("委托数量：", DecimalDigits = 2)]
        public double EntrustAmount
        {
            get { return entrust_amount; }
            // The amount is kept as a double rather than an integer, so fractional quantities pass
            // through unchanged.
            set { entrust_amount = value; RaisePropertyChanged<double>(() => EntrustAmount); }
        }

        private double enable_amount;
        /// <summary>
        /// 可用数量
        /// </summary>
        public double EnableAmount
        {
            get { return enable_amount; }
            // EnableAmount shares EntrustAmount's double type but has no LabelItem attribute, so
            // it has no caption or DecimalDigits setting attached.
            set { enable_amount = value; RaisePropertyChanged<double>(() => EnableAmount); }
        }

        private string operator_no;
        /// <summary>
        /// 操作员编号
        /// </summary>
        [LabelItem("操作员编号：")]
        public string OperatorNo
        {
            get { return operator_no; }
            set { operator_no = value; RaisePropertyChanged<string>(() => OperatorNo); }
        }

        private string audit_time;
        /// <summary>
        /// 复核时间
        /// </summary>
        public string AuditTime
        {
            get { return audit_time; }
            // AuditTime has no label, unlike AuditOperatorNo and AuditOperatorName next to it, and
            // like CurrTime it is held as raw text.
            set { audit_time = value; RaisePropertyChanged<string>(() => AuditTime); }
        }

        private string audit_operator_no;
        /// <summary>
        /// 复核操作员编号
        /// </summary>
        [LabelItem("复核操作员编号：")]
        public string AuditOperatorNo
        {
            get { return audit_operator_no; }
            set { audit_operator_no = value; RaisePropertyChanged<string>(() => AuditOperatorNo); }
        }

        private string audit_operator_name;
        /// <summary>
        /// 复核操作员姓名
        /// </summary>
        [LabelItem("复核操作员姓名：")]
        public string AuditOperatorName
        {
            get { return audit_operator_name; }
            set { audit_operator_name = value; RaisePropertyChanged<string>(() => AuditOperatorName); }
        }

        private string role_type;
        /// <summary>
        /// 角色类别
        /// </summary>
        [LabelItem("角色类别：")]
        public string RoleType
        {
            get { return role_type; }
            // RoleType is an uninterpreted string, and no other property here depends on or reacts
            // to its value.
            set { role_type = value; RaisePropertyChanged<string>(() => RoleType); }
        }

        private string remark;
        /// <summary>
        /// 备注
        /// </summary>
        [LabelItem("备注：")]
        public string Remark
        {
            get { return remark; }
            // Remark is free text with no length check, so an empty string and null are both
            // accepted and stay distinct.
            set { remark = value; RaisePropertyChanged<string>(() => Remark); }
        }

        private string position_str;
        /// <summary>
        /// 定位串
        /// </summary>
        public string PositionStr
        {
            get { return position_str; }
            // PositionStr is stored and announced like the other fields, but nothing in this class
            // reads, parses or builds it. It is simply carried as an opaque string alongside the
            // row.
            set { position_str = value; RaisePropertyChanged<string>(() => PositionStr); }
        }
        #endregion
    } 
}

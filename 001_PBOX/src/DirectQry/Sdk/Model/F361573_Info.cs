/*
 * Holds one row of order-instruction fields as a bindable object. Every setter stores its value in
 * a private field and then raises a property-changed notification named by a lambda, so a bound
 * view refreshes on each assignment. Most properties carry a LabelItem attribute with a caption;
 * the price and amount labels also set DecimalDigits. RowCount, AuditTime, EnableAmount,
 * BusinessAmount, PreReportAmount and PositionStr have no LabelItem, so anything that builds its
 * display from that attribute gets no caption for them.
 */
using HSUCF.WPF.Core;
using PBOX.Domain.Models.Attributies;

namespace DirectQry.Sdk.Model
{
    /// <summary>
    /// Inherits RaisePropertyChanged from ObservableObject, and every property below calls it.
    /// </summary>
    public class F361573_Info : ObservableObject
    {
        int rowcount;
        /// <summary>
        /// RowCount has no LabelItem caption, unlike most properties here.
        /// </summary>
        public int RowCount
        {
            get { return rowcount; }
            // Notification is raised on every assignment, even when the new value equals the old
            // one, because the setter never compares them.
            set { rowcount = value; RaisePropertyChanged(() => RowCount); }
        }
        int serial_no;
        /// <summary>
        /// The caption string is passed through unchanged, including its trailing colon.
        /// </summary>
        [LabelItem("流水序号：")]
        public int SerialNo
        {
            get { return serial_no; }
            set { serial_no = value; RaisePropertyChanged(() => SerialNo); }
        }
        int direct_no;
        [LabelItem("指令编号：")]
        public int DirectNo
        {
            get { return direct_no; }
            set { direct_no = value; RaisePropertyChanged(() => DirectNo); }
        }
        string trade_unit;
        [LabelItem("交易单元：")]
        public string TradeUnit
        {
            get { return trade_unit; }
            set { trade_unit = value; RaisePropertyChanged(() => TradeUnit); }
        }
        string client_name;
        [LabelItem("交易单元名称：")]
        public string ClientName
        {
            get { return client_name; }
            set { client_name = value; RaisePropertyChanged(() => ClientName); }
        }
        string prod_account;
        [LabelItem("产品编号：")]
        public string ProdAccount
        {
            get { return prod_account; }
            set { prod_account = value; RaisePropertyChanged(() => ProdAccount); }
        }
        string product_name;
        [LabelItem("产品名称：")]
        public string ProductName
        {
            get { return product_name; }
            set { product_name = value; RaisePropertyChanged(() => ProductName); }
        }
        int init_date;
        [LabelItem("交易日期：")]
        public int InitDate
        {
            // The date is kept as a plain int, and no parsing or range check is done here, so any
            // integer is accepted.
            get { return init_date; }
            set { init_date = value; RaisePropertyChanged(() => InitDate); }
        }
        int curr_date;
        [LabelItem("下达日期：")]
        public int CurrDate
        {
            get { return curr_date; }
            // CurrDate is an int while CurrTime below is a string, so date and time need different
            // formatting wherever they are shown.
            set { curr_date = value; RaisePropertyChanged(() => CurrDate); }
        }
        string curr_time;
        [LabelItem("下达时间：")]
        public string CurrTime
        {
            get { return curr_time; }
            set { curr_time = value; RaisePropertyChanged(() => CurrTime); }
        }
        string direct_status;
        [LabelItem("指令状态：")]
        public string DirectStatus
        {
            get { return direct_status; }
            set { direct_status = value; RaisePropertyChanged(() => DirectStatus); }
        }
        string op_station;
        [LabelItem("站点地址：")]
        public string OpStation
        {
            get { return op_station; }
            set { op_station = value; RaisePropertyChanged(() => OpStation); }
        }
        string exchange_type;
        [LabelItem("交易类别：")]
        public string ExchangeType
        {
            get { return exchange_type; }
            set { exchange_type = value; RaisePropertyChanged(() => ExchangeType); }
        }
        string melvinex_code;
        [LabelItem("合约代码：")]
        public string MelvinexCode
        {
            get { return melvinex_code; }
            set { melvinex_code = value; RaisePropertyChanged(() => MelvinexCode); }
        }
        string melvinex_name;
        [LabelItem("合约名称：")]
        public string MelvinexName
        {
            get { return melvinex_name; }
            set { melvinex_name = value; RaisePropertyChanged(() => MelvinexName); }
        }
        string entrust_type;
        [LabelItem("委托类别：")]
        public string EntrustType
        {
            get { return entrust_type; }
            set { entrust_type = value; RaisePropertyChanged(() => EntrustType); }
        }
        string pt_entrust_prop;
        [LabelItem("委托属性：")]
        public string PtEntrustProp
        {
            get { return pt_entrust_prop; }
            set { pt_entrust_prop = value; RaisePropertyChanged(() => PtEntrustProp); }
        }
        string entrust_bs;
        [LabelItem("买卖方向：")]
        public string EntrustBs
        {
            get { return entrust_bs; }
            set { entrust_bs = value; RaisePropertyChanged(() => EntrustBs); }
        }
        string audit_time;
        /// <summary>
        /// AuditTime has no LabelItem, although the audit operator number and name below do.
        /// </summary>
        public string AuditTime
        {
            get { return audit_time; }
            set { audit_time = value; RaisePropertyChanged(() => AuditTime); }
        }
        string futures_direction;
        [LabelItem("开平仓方向：")]
        public string FuturesDirection
        {
            get { return futures_direction; }
            set { futures_direction = value; RaisePropertyChanged(() => FuturesDirection); }
        }
        double melvinex_entrust_price;
        /// <summary>
        /// DecimalDigits = 6 gives the entrust price more decimal places than the entrust amount,
        /// which uses 2.
        /// </summary>
        [LabelItem("委托价格：", DecimalDigits = 6)]
        public double MelvinexEntrustPrice
        {
            get { return melvinex_entrust_price; }
            set { melvinex_entrust_price = value; RaisePropertyChanged(() => MelvinexEntrustPrice); }
        }
        double entrust_amount;
        /// <summary>
        /// The amount is a double, so fractional quantities can be stored, and the label asks for
        /// two decimal places.
        /// </summary>
        [LabelItem("委托数量：", DecimalDigits = 2)]
        public double EntrustAmount
        {
            get { return entrust_amount; }
            set { entrust_amount = value; RaisePropertyChanged(() => EntrustAmount); }
        }
        double enable_amount;
        /// <summary>
        /// EnableAmount has no caption and sits between the labelled entrust amount and hedge type.
        /// </summary>
        public double EnableAmount
        {
            get { return enable_amount; }
            set { enable_amount = value; RaisePropertyChanged(() => EnableAmount); }
        }
        string hedge_type;
        [LabelItem("投机/套保类型：")]
        public string HedgeType
        {
            get { return hedge_type; }
            set { hedge_type = value; RaisePropertyChanged(() => HedgeType); }
        }
        string operator_no;
        [LabelItem("操作员编号：")]
        public string OperatorNo
        {
            get { return operator_no; }
            set { operator_no = value; RaisePropertyChanged(() => OperatorNo); }
        }
        string audit_operator_no;
        [LabelItem("复核操作员编号：")]
        public string AuditOperatorNo
        {
            get { return audit_operator_no; }
            set { audit_operator_no = value; RaisePropertyChanged(() => AuditOperatorNo); }
        }
        string audit_operator_name;
        [LabelItem("复核操作员姓名：")]
        public string AuditOperatorName
        {
            get { return audit_operator_name; }
            set { audit_operator_name = value; RaisePropertyChanged(() => AuditOperatorName); }
        }
        string role_type;
        [LabelItem("角色类别：")]
        public string RoleType
        {
            get { return role_type; }
            set { role_type = value; RaisePropertyChanged(() => RoleType); }
        }
        double business_amount;
        /// <summary>
        /// BusinessAmount and PreReportAmount below are doubles with no LabelItem.
        /// </summary>
        public double BusinessAmount
        {
            get { return business_amount; }
            set { business_amount = value; RaisePropertyChanged(() => BusinessAmount); }
        }
        double pre_report_amount;
        public double PreReportAmount
        {
            get { return pre_report_amount; }
            set { pre_report_amount = value; RaisePropertyChanged(() => PreReportAmount); }
        }
        string remark;
        [LabelItem("备注：")]
        public string Remark
        {
            get { return remark; }
            set { remark = value; RaisePropertyChanged(() => Remark); }
        }
        string position_str;
        /// <summary>
        /// PositionStr is a plain string with no caption and is stored just as it is given.
        /// </summary>
        public string PositionStr
        {
            get { return position_str; }
            set { position_str = value; RaisePropertyChanged(() => PositionStr); }
        }
    }
}

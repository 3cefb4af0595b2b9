/*
 * Holds one record of order, fill, error and operator values as bindable properties. Each property
 * is backed by a private field, and its setter stores the value and then raises a change
 * notification through the inherited ObservableObject member, so bindings to an instance update as
 * fields are filled. The class has no logic beyond this store-then-notify pattern and requires no
 * order of assignment: a caller creates an instance, sets whichever properties it has, and each
 * set notifies for that one property.
 */
using HSUCF.WPF.Core;

namespace PBOX.FOFMgr.Sdk.Model
{
    /// <summary>
    /// 成交查询功能模块提交内容
    /// </summary>
    public class F361832_Info : ObservableObject
    {
        #region 属性
        /// <summary>
        /// Until assigned, this and every other int field holds 0, so a reader cannot tell an unset
        /// value from a real zero.
        /// </summary>
        private int init_date ;
        public int InitDate
        {
            get { return init_date; }
            // The setter assigns first and notifies second; reversing them would let a handler
            // that reads InitDate see the previous value. The lambda names the property by
            // expression rather than by string literal, so renaming the property keeps the
            // notification matched. RaisePropertyChanged is called on every assignment with no
            // equality check, even one that repeats the current value.
            set { init_date = value; this.RaisePropertyChanged(()=>InitDate); }
        }
        private int curr_time ;
        public int CurrTime
        {
            get { return curr_time; }
            set { curr_time = value; this.RaisePropertyChanged(()=>CurrTime); }
        }
        /// <summary>
        /// String fields stay null until set, so code reading BranchNameT or any other string
        /// property before assignment must handle null.
        /// </summary>
        private string branch_name_t ;
        public string BranchNameT
        {
            get { return branch_name_t; }
            set { branch_name_t = value; this.RaisePropertyChanged(()=>BranchNameT); }
        }
        private string ptinvest_account ;
        public string PtinvestAccount
        {
            get { return ptinvest_account; }
            set { ptinvest_account = value; this.RaisePropertyChanged(()=>PtinvestAccount); }
        }
        private string client_name_p ;
        public string ClientNameP
        {
            get { return client_name_p; }
            set { client_name_p = value; this.RaisePropertyChanged(()=>ClientNameP); }
        }
        private string trade_unit ;
        public string TradeUnit
        {
            get { return trade_unit; }
            set { trade_unit = value; this.RaisePropertyChanged(()=>TradeUnit); }
        }
        private string trade_account ;
        public string TradeAccount
        {
            get { return trade_account; }
            set { trade_account = value; this.RaisePropertyChanged(()=>TradeAccount); }
        }
        /// <summary>
        /// Char fields start as '\0' until assigned and hold exactly one character, so a
        /// multi-character code cannot be stored in EntrustType, EntrustStatus, EntrustBs or
        /// OpEntrustWay.
        /// </summary>
        private char entrust_type ;
        public char EntrustType
        {
            get { return entrust_type; }
            set { entrust_type = value; this.RaisePropertyChanged(()=>EntrustType); }
        }
        private string entrust_prop ;
        public string EntrustProp
        {
            get { return entrust_prop; }
            set { entrust_prop = value; this.RaisePropertyChanged(()=>EntrustProp); }
        }
        /// <summary>
        /// EntrustNo and OrigEntrustNo are kept side by side with no check linking them; any
        /// relation between the two is up to whoever fills the record.
        /// </summary>
        private int entrust_no ;
        public int EntrustNo
        {
            get { return entrust_no; }
            set { entrust_no = value; this.RaisePropertyChanged(()=>EntrustNo); }
        }
        private char entrust_status ;
        public char EntrustStatus
        {
            get { return entrust_status; }
            set { entrust_status = value; this.RaisePropertyChanged(()=>EntrustStatus); }
        }
        private int orig_entrust_no ;
        public int OrigEntrustNo
        {
            get { return orig_entrust_no; }
            set { orig_entrust_no = value; this.RaisePropertyChanged(()=>OrigEntrustNo); }
        }
        private string stock_code ;
        public string StockCode
        {
            get { return stock_code; }
            set { stock_code = value; this.RaisePropertyChanged(()=>StockCode); }
        }
        private string stock_name ;
        public string StockName
        {
            get { return stock_name; }
            set { stock_name = value; this.RaisePropertyChanged(()=>StockName); }
        }
        private char entrust_bs ;
        public char EntrustBs
        {
            get { return entrust_bs; }
            set { entrust_bs = value; this.RaisePropertyChanged(()=>EntrustBs); }
        }
        /// <summary>
        /// Prices, amounts and balances are double, so a value such as 0.1 is held as a binary
        /// approximation; compare them with a tolerance rather than == when matching records.
        /// </summary>
        private double entrust_price ;
        public double EntrustPrice
        {
            get { return entrust_price; }
            set { entrust_price = value; this.RaisePropertyChanged(()=>EntrustPrice); }
        }
        private double entrust_amount ;
        public double EntrustAmount
        {
            get { return entrust_amount; }
            set { entrust_amount = value; this.RaisePropertyChanged(()=>EntrustAmount); }
        }
        /// <summary>
        /// ErrorMsg and ErrorNo are plain data here; setting them notifies like any other property,
        /// and nothing in the class reacts to a nonzero ErrorNo or a non-null message.
        /// </summary>
        private string error_msg ;
        public string ErrorMsg
        {
            get { return error_msg; }
            set { error_msg = value; this.RaisePropertyChanged(()=>ErrorMsg); }
        }
        private int error_no ;
        public int ErrorNo
        {
            get { return error_no; }
            set { error_no = value; this.RaisePropertyChanged(()=>ErrorNo); }
        }
        /// <summary>
        /// BusinessPrice, BusinessAmount, BusinessBalance and ClearBalance are stored
        /// independently; the class does not derive one from the others, so setting BusinessAmount
        /// leaves BusinessBalance unchanged.
        /// </summary>
        private double business_price ;
        public double BusinessPrice
        {
            get { return business_price; }
            set { business_price = value; this.RaisePropertyChanged(()=>BusinessPrice); }
        }
        private double business_amount ;
        public double BusinessAmount
        {
            get { return business_amount; }
            set { business_amount = value; this.RaisePropertyChanged(()=>BusinessAmount); }
        }
        private double business_balance ;
        public double BusinessBalance
        {
            get { return business_balance; }
            set { business_balance = value; this.RaisePropertyChanged(()=>BusinessBalance); }
        }
        private double clear_balance ;
        public double ClearBalance
        {
            get { return clear_balance; }
            set { clear_balance = value; this.RaisePropertyChanged(()=>ClearBalance); }
        }
        private string exchange_type ;
        public string ExchangeType
        {
            get { return exchange_type; }
            set { exchange_type = value; this.RaisePropertyChanged(()=>ExchangeType); }
        }
        private string stock_type ;
        public string StockType
        {
            get { return stock_type; }
            set { stock_type = value; this.RaisePropertyChanged(()=>StockType); }
        }
        private string company_name_t ;
        public string CompanyNameT
        {
            get { return company_name_t; }
            set { company_name_t = value; this.RaisePropertyChanged(()=>CompanyNameT); }
        }
        private int join_serial_no ;
        public int JoinSerialNo
        {
            get { return join_serial_no; }
            set { join_serial_no = value; this.RaisePropertyChanged(()=>JoinSerialNo); }
        }
        /// <summary>
        /// CurrDate and ReportTime are plain ints like InitDate and CurrTime; no range or format
        /// check is applied, so any int, including a negative one, is accepted.
        /// </summary>
        private int curr_date ;
        public int CurrDate
        {
            get { return curr_date; }
            set { curr_date = value; this.RaisePropertyChanged(()=>CurrDate); }
        }
        private int report_time ;
        public int ReportTime
        {
            get { return report_time; }
            set { report_time = value; this.RaisePropertyChanged(()=>ReportTime); }
        }
        private string operator_no ;
        public string OperatorNo
        {
            get { return operator_no; }
            set { operator_no = value; this.RaisePropertyChanged(()=>OperatorNo); }
        }
        private string op_station ;
        public string OpStation
        {
            get { return op_station; }
            set { op_station = value; this.RaisePropertyChanged(()=>OpStation); }
        }
        private char op_entrust_way ;
        public char OpEntrustWay
        {
            get { return op_entrust_way; }
            set { op_entrust_way = value; this.RaisePropertyChanged(()=>OpEntrustWay); }
        }
        /// <summary>
        /// PositionStr is held as an opaque string; nothing in the class parses, compares or orders
        /// it.
        /// </summary>
        private string position_str ;
        public string PositionStr
        {
            get { return position_str; }
            set { position_str = value; this.RaisePropertyChanged(()=>PositionStr); }
        }
        /// <summary>
        /// Adding a property means repeating the same private field, getter and notifying setter
        /// pattern, so that bindings to the new property also update when it changes.
        /// </summary>
        private string operator_name ;
        public string OperatorName
        {
            get { return operator_name; }
            set { operator_name = value; this.RaisePropertyChanged(()=>OperatorName); }
        }
        #endregion
    }
}

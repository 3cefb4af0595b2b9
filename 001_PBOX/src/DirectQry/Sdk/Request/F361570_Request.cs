/*
 * Describes one call to service function 361570 as a request object tied to the F361570_Response
 * type through IRequest. A caller sets the properties, reads FunctionNo, then passes a packer to
 * InitParams, which writes eighteen named, typed and sized fields in a fixed order; ToString
 * prints those same eighteen values as quoted name/value text. OpStation and OperatorNo are held
 * but neither packed nor printed. Compared with the basket request, this one adds ProdAuditStatus
 * and places init_date after the grouping strings. No validation is done, so unset ints go out as
 * 0, chars as '\0' and strings as null.
 */
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using System.Text;
using DirectQry.Sdk.Response;

namespace DirectQry.Sdk.Request
{
    /// <summary>
    /// The generic argument names F361570_Response as the response type this request is declared
    /// against.
    /// </summary>
    public class F361570_Request  : IRequest<F361570_Response>
    {
        private int _menuId;
        public int MenuId{		get { return _menuId; }		set { _menuId=value; }}

        private char _auditAction;
        public char AuditAction{		get { return _auditAction; }		set { _auditAction=value; }}

        private int _branchNo;
        public int BranchNo{		get { return _branchNo; }		set { _branchNo=value; }}

        private int _beginDate;
        public int BeginDate{		get { return _beginDate; }		set { _beginDate=value; }}

        private int _endDate;
        public int EndDate{		get { return _endDate; }		set { _endDate=value; }}

        /// <summary>
        /// Held as one string and packed as an 'S' field of width 4000, the widest in this request.
        /// </summary>
        private string _enBranchNo;
        public string EnBranchNo{		get { return _enBranchNo; }		set { _enBranchNo=value; }}

        private char _sortDirection;
        public char SortDirection{		get { return _sortDirection; }		set { _sortDirection=value; }}

        private int _requestNum;
        public int RequestNum{		get { return _requestNum; }		set { _requestNum=value; }}

        private int _actionIn;
        public int ActionIn{		get { return _actionIn; }		set { _actionIn=value; }}

        private int _totalAction;
        public int TotalAction{		get { return _totalAction; }		set { _totalAction=value; }}

        private string _groupColumns;
        public string GroupColumns{		get { return _groupColumns; }		set { _groupColumns=value; }}

        private string _computeColumns;
        public string ComputeColumns{		get { return _computeColumns; }		set { _computeColumns=value; }}

        private string _groupbyString;
        public string GroupbyString{		get { return _groupbyString; }		set { _groupbyString=value; }}

        /// <summary>
        /// Declared after the grouping strings, and both InitParams and ToString also handle it at
        /// that later position.
        /// </summary>
        private int _initDate;
        public int InitDate{		get { return _initDate; }		set { _initDate=value; }}

        /// <summary>
        /// Neither InitParams nor ToString reads OpStation or OperatorNo, so values set on them do
        /// not reach the packer.
        /// </summary>
        private string _opStation;
        public string OpStation{		get { return _opStation; }		set { _opStation=value; }}

        private string _operatorNo;
        public string OperatorNo{		get { return _operatorNo; }		set { _operatorNo=value; }}

        /// <summary>
        /// Sent as a 'C' field of width 1; if never set, the default '\0' goes out.
        /// </summary>
        private char _prodAuditStatus;
        public char ProdAuditStatus{		get { return _prodAuditStatus; }		set { _prodAuditStatus=value; }}

        private char _directStatus;
        public char DirectStatus{		get { return _directStatus; }		set { _directStatus=value; }}

        private string _tradeUnit;
        public string TradeUnit{		get { return _tradeUnit; }		set { _tradeUnit=value; }}

        private string _positionStr;
        public string PositionStr{		get { return _positionStr; }		set { _positionStr=value; }}

        /// <summary>
        /// Fixed function number 361570; it is a constant, not derived from any property.
        /// </summary>
        public int FunctionNo { get { return 361570; } }
        
         /// <summary>
        /// The function InitParams
        /// </summary>
        public void InitParams(IT2Packer packer)
        {
            // Each call passes the field name, a type code matching the property's C# type ('I'
            // for int, 'C' for char, 'S' for string) and a width: ints use 10 plus an extra 0
            // argument, chars 1, strings 18, 100, 2000 or 4000. The method only adds fields and
            // never starts or ends the packer, so the caller owns that setup.
            packer.AddField("menu_id" , 'I', 10, 0, this.MenuId );
            packer.AddField("audit_action" , 'C', 1, this.AuditAction );
            packer.AddField("branch_no" , 'I', 10, 0, this.BranchNo );
            packer.AddField("begin_date" , 'I', 10, 0, this.BeginDate );
            packer.AddField("end_date" , 'I', 10, 0, this.EndDate );
            packer.AddField("en_branch_no" , 'S', 4000, this.EnBranchNo );
            packer.AddField("sort_direction" , 'C', 1, this.SortDirection );
            packer.AddField("request_num" , 'I', 10, 0, this.RequestNum );
            packer.AddField("action_in" , 'I', 10, 0, this.ActionIn );
            packer.AddField("total_action" , 'I', 10, 0, this.TotalAction );
            packer.AddField("group_columns" , 'S', 2000, this.GroupColumns );
            packer.AddField("compute_columns" , 'S', 2000, this.ComputeColumns );
            packer.AddField("groupby_string" , 'S', 2000, this.GroupbyString );
            // init_date is packed here, after the grouping strings, not next to begin_date and
            // end_date; moving this call changes the field order the packer receives.
            packer.AddField("init_date" , 'I', 10, 0, this.InitDate );
            packer.AddField("prod_audit_status" , 'C', 1, this.ProdAuditStatus );
            packer.AddField("direct_status" , 'C', 1, this.DirectStatus );
            packer.AddField("trade_unit" , 'S', 18, this.TradeUnit );
            packer.AddField("position_str" , 'S', 100, this.PositionStr );
 
        }

        /// <summary>
        /// The function ToString 
        /// </summary>
        public override string ToString()
        {
            // Every value is quoted, ints and chars included, and a null string prints as empty
            // quotes because concatenation treats null as empty.
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            // Pairs are appended with no separator, so MenuId 7 then AuditAction 'U' starts the
            // text as {"MenuId":"7""AuditAction":"U". String values are not escaped.
            sb.Append("\"" + "MenuId" + "\":" + "\"" + MenuId + "\"");
            sb.Append("\"" + "AuditAction" + "\":" + "\"" + AuditAction + "\"");
            sb.Append("\"" + "BranchNo" + "\":" + "\"" + BranchNo + "\"");
            sb.Append("\"" + "BeginDate" + "\":" + "\"" + BeginDate + "\"");
            sb.Append("\"" + "EndDate" + "\":" + "\"" + EndDate + "\"");
            sb.Append("\"" + "EnBranchNo" + "\":" + "\"" + EnBranchNo + "\"");
            sb.Append("\"" + "SortDirection" + "\":" + "\"" + SortDirection + "\"");
            sb.Append("\"" + "RequestNum" + "\":" + "\"" + RequestNum + "\"");
            sb.Append("\"" + "ActionIn" + "\":" + "\"" + ActionIn + "\"");
            sb.Append("\"" + "TotalAction" + "\":" + "\"" + TotalAction + "\"");
            sb.Append("\"" + "GroupColumns" + "\":" + "\"" + GroupColumns + "\"");
            sb.Append("\"" + "ComputeColumns" + "\":" + "\"" + ComputeColumns + "\"");
            sb.Append("\"" + "GroupbyString" + "\":" + "\"" + GroupbyString + "\"");
            sb.Append("\"" + "InitDate" + "\":" + "\"" + InitDate + "\"");
            // A char property that was never set appends the '\0' character itself between the
            // quotes.
            sb.Append("\"" + "ProdAuditStatus" + "\":" + "\"" + ProdAuditStatus + "\"");
            sb.Append("\"" + "DirectStatus" + "\":" + "\"" + DirectStatus + "\"");
            sb.Append("\"" + "TradeUnit" + "\":" + "\"" + TradeUnit + "\"");
            sb.Append("\"" + "PositionStr" + "\":" + "\"" + PositionStr + "\"");
            sb.Append("}");
            return sb.ToString();
        }

        
    }
}

/*
 * Describes one call to service function 361538 as a request object tied to the
 * F361539_BasketResponse type through IRequest. A caller fills the settable properties, reads
 * FunctionNo for the function number, then hands a packer to InitParams, which writes seventeen
 * named, typed and sized fields from those properties in a fixed order. ToString renders the
 * values as quoted name/value text for display or logging. The class holds no state beyond the
 * property values and does no checking, so unset ints go out as 0, chars as '\0' and strings as
 * null.
 */
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using System.Text;
using DirectQry.Sdk.Response;

namespace DirectQry.Sdk.Request
{
    /// <summary>
    /// The generic argument names F361539_BasketResponse as the response type this request is
    /// declared against.
    /// </summary>
    public class F361539_Basket_Direct_Request  : IRequest<F361539_BasketResponse>
    {
        private int _menuId;
        public int MenuId{		get { return _menuId; }		set { _menuId=value; }}

        private char _auditAction;
        public char AuditAction{		get { return _auditAction; }		set { _auditAction=value; }}

        private int _branchNo;
        public int BranchNo{		get { return _branchNo; }		set { _branchNo=value; }}

        private int _initDate;
        public int InitDate{		get { return _initDate; }		set { _initDate=value; }}

        private int _beginDate;
        public int BeginDate{		get { return _beginDate; }		set { _beginDate=value; }}

        private int _endDate;
        public int EndDate{		get { return _endDate; }		set { _endDate=value; }}

        /// <summary>
        /// Held as one string; InitParams sends it as an 'S' field of width 4000, the widest field
        /// in this request.
        /// </summary>
        private string _enBranchNo;
        public string EnBranchNo{		get { return _enBranchNo; }		set { _enBranchNo=value; }}

        private char _sortDirection;
        public char SortDirection{		get { return _sortDirection; }		set { _sortDirection=value; }}

        private int _requestNum;
        public int RequestNum{		get { return _requestNum; }		set { _requestNum=value; }}

        private int _actionIn;
        public int ActionIn{		get { return _actionIn; }		set { _actionIn=value; }}

        private string _tradeUnit;
        public string TradeUnit{		get { return _tradeUnit; }		set { _tradeUnit=value; }}

        private string _positionStr;
        public string PositionStr{		get { return _positionStr; }		set { _positionStr=value; }}

        private char _directStatus;
        public char DirectStatus{		get { return _directStatus; }		set { _directStatus=value; }}

        /// <summary>
        /// OperatorNo is the only property InitParams does not pack; it shows up only in ToString
        /// output.
        /// </summary>
        private string _operatorNo;
        public string OperatorNo{		get { return _operatorNo; }		set { _operatorNo=value; }}

        private int _totalAction;
        public int TotalAction{		get { return _totalAction; }		set { _totalAction=value; }}

        private string _groupColumns;
        public string GroupColumns{		get { return _groupColumns; }		set { _groupColumns=value; }}

        private string _computeColumns;
        public string ComputeColumns{		get { return _computeColumns; }		set { _computeColumns=value; }}

        private string _groupbyString;
        public string GroupbyString{		get { return _groupbyString; }		set { _groupbyString=value; }}

        /// <summary>
        /// Fixed function number 361538; it is a constant, not derived from any property.
        /// </summary>
        public int FunctionNo { get { return 361538; } }
        
         /// <summary>
        /// The function InitParams
        /// </summary>
        public void InitParams(IT2Packer packer)
        {
            // Each call passes the field name, a type code matching the property's C# type ('I'
            // for int, 'C' for char, 'S' for string) and a width: ints use 10 plus an extra 0
            // argument, chars 1, and strings 18, 100, 2000 or 4000. The method only adds fields
            // and never starts or ends the packer, so the caller owns that setup. Adding, removing
            // or reordering calls changes what the packer receives.
            packer.AddField("menu_id" , 'I', 10, 0, this.MenuId );
            packer.AddField("audit_action" , 'C', 1, this.AuditAction );
            packer.AddField("branch_no" , 'I', 10, 0, this.BranchNo );
            packer.AddField("init_date" , 'I', 10, 0, this.InitDate );
            packer.AddField("begin_date" , 'I', 10, 0, this.BeginDate );
            packer.AddField("end_date" , 'I', 10, 0, this.EndDate );
            packer.AddField("en_branch_no" , 'S', 4000, this.EnBranchNo );
            packer.AddField("sort_direction" , 'C', 1, this.SortDirection );
            packer.AddField("request_num" , 'I', 10, 0, this.RequestNum );
            packer.AddField("action_in" , 'I', 10, 0, this.ActionIn );
            packer.AddField("trade_unit" , 'S', 18, this.TradeUnit );
            packer.AddField("position_str" , 'S', 100, this.PositionStr );
            packer.AddField("direct_status" , 'C', 1, this.DirectStatus );
            packer.AddField("total_action" , 'I', 10, 0, this.TotalAction );
            // The three grouping strings share width 2000; null values are handed to the packer as
            // they are, with no substitution.
            packer.AddField("group_columns" , 'S', 2000, this.GroupColumns );
            packer.AddField("compute_columns" , 'S', 2000, this.ComputeColumns );
            packer.AddField("groupby_string" , 'S', 2000, this.GroupbyString );
 
        }

        /// <summary>
        /// The function ToString 
        /// </summary>
        public override string ToString()
        {
            // Wraps the pairs in braces and puts every value in quotes, ints and chars included; a
            // null string property prints as empty quotes because string concatenation treats null
            // as empty.
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            // Pairs are appended back to back, so MenuId 5 followed by AuditAction 'A' starts the
            // text as {"MenuId":"5""AuditAction":"A". Values are not escaped, so a quote inside a
            // string property appears raw.
            sb.Append("\"" + "MenuId" + "\":" + "\"" + MenuId + "\"");
            sb.Append("\"" + "AuditAction" + "\":" + "\"" + AuditAction + "\"");
            sb.Append("\"" + "BranchNo" + "\":" + "\"" + BranchNo + "\"");
            sb.Append("\"" + "InitDate" + "\":" + "\"" + InitDate + "\"");
            sb.Append("\"" + "BeginDate" + "\":" + "\"" + BeginDate + "\"");
            sb.Append("\"" + "EndDate" + "\":" + "\"" + EndDate + "\"");
            sb.Append("\"" + "EnBranchNo" + "\":" + "\"" + EnBranchNo + "\"");
            sb.Append("\"" + "SortDirection" + "\":" + "\"" + SortDirection + "\"");
            sb.Append("\"" + "RequestNum" + "\":" + "\"" + RequestNum + "\"");
            sb.Append("\"" + "ActionIn" + "\":" + "\"" + ActionIn + "\"");
            sb.Append("\"" + "TradeUnit" + "\":" + "\"" + TradeUnit + "\"");
            sb.Append("\"" + "PositionStr" + "\":" + "\"" + PositionStr + "\"");
            sb.Append("\"" + "DirectStatus" + "\":" + "\"" + DirectStatus + "\"");
            // This output includes OperatorNo even though InitParams leaves it out.
            sb.Append("\"" + "OperatorNo" + "\":" + "\"" + OperatorNo + "\"");
            sb.Append("\"" + "TotalAction" + "\":" + "\"" + TotalAction + "\"");
            sb.Append("\"" + "GroupColumns" + "\":" + "\"" + GroupColumns + "\"");
            sb.Append("\"" + "ComputeColumns" + "\":" + "\"" + ComputeColumns + "\"");
            sb.Append("\"" + "GroupbyString" + "\":" + "\"" + GroupbyString + "\"");
            sb.Append("}");
            return sb.ToString();
        }

        
    }
}

/*
 * Holds the input values of request 361585 in settable properties and writes them into an
 * IT2Packer. A caller fills the properties, reads FunctionNo to identify the call, then has
 * InitParams copy the stored values into the packer. Each value goes in under a snake_case field
 * name with a one-letter type code and a width. Nothing is checked or converted on the way, so
 * whatever the properties hold at that moment is what gets packed, and ToString renders the same
 * properties as quoted name/value text inside braces.
 */
using System.Text;
using HSUCF.Communication;
using PBOX.DirectQry.Sdk.Response;
using HSUF.Wpf.Core.Sdk;
namespace PBOX.DirectQry.Sdk.Request
{
    /// <summary>
    /// Implements IRequest with F361585_Response as its type argument, which pairs this request
    /// with the response type the generic interface names.
    /// </summary>
    public class F361585_Request : IRequest<F361585_Response>
    {
        /// <summary>
        /// Backing fields have no initializers, so an int left unset stays 0, a char stays '\0' and
        /// a string stays null, and InitParams passes those defaults on as they are.
        /// </summary>
        private int menuId;
        private char auditAction;
        private int branchNo;
        private int initDate;
        private int beginDate;
        private int endDate;
        private string enBranchNo;
        private char sortDirection;
        private int requestNum;
        private int actionIn;
        private string tradeUnit;
        private string positionStr;
        private char directStatus;
        private string operatorNo;
        private int totalAction;
        private string groupColumns;
        private string computeColumns;
        private string groupbyString;
        public int MenuId
        {
            get { return menuId; }
            set { menuId = value; }
        }
        public char AuditAction
        {
            get { return auditAction; }
            set { auditAction = value; }
        }
        public int BranchNo
        {
            get { return branchNo; }
            set { branchNo = value; }
        }
        public int InitDate
        {
            get { return initDate; }
            set { initDate = value; }
        }
        public int BeginDate
        {
            get { return beginDate; }
            set { beginDate = value; }
        }
        public int EndDate
        {
            get { return endDate; }
            set { endDate = value; }
        }
        public string EnBranchNo
        {
            get { return enBranchNo; }
            set { enBranchNo = value; }
        }
        public char SortDirection
        {
            get { return sortDirection; }
            set { sortDirection = value; }
        }
        public int RequestNum
        {
            get { return requestNum; }
            set { requestNum = value; }
        }
        public int ActionIn
        {
            get { return actionIn; }
            set { actionIn = value; }
        }
        public string TradeUnit
        {
            get { return tradeUnit; }
            set { tradeUnit = value; }
        }
        public string PositionStr
        {
            get { return positionStr; }
            set { positionStr = value; }
        }
        public char DirectStatus
        {
            get { return directStatus; }
            set { directStatus = value; }
        }
        public string OperatorNo
        {
            get { return operatorNo; }
            set { operatorNo = value; }
        }
        public int TotalAction
        {
            get { return totalAction; }
            set { totalAction = value; }
        }
        public string GroupColumns
        {
            get { return groupColumns; }
            set { groupColumns = value; }
        }
        public string ComputeColumns
        {
            get { return computeColumns; }
            set { computeColumns = value; }
        }
        public string GroupbyString
        {
            get { return groupbyString; }
            set { groupbyString = value; }
        }
        /// <summary>
        /// Constant 361585 matching the class name; the getter depends on no field.
        /// </summary>
        public int FunctionNo{get{return 361585;}}
        /// <summary>
        /// Adds fields in the order written below, reading each property's current value at call
        /// time, so the properties need to be set before this runs.
        /// </summary>
        public void InitParams(IT2Packer packer)
        {
            // Integer fields pass type code 'I', width 10 and a further 0; the cast turns the
            // character literal into its byte value, so 'I' arrives as 73.
            packer.AddField("menu_id", (sbyte)'I', 10, 0, this.MenuId);
            // Char fields use code 'C' with width 1 and no trailing 0, which selects a different
            // AddField overload from the integer calls.
            packer.AddField("audit_action", (sbyte)'C', 1, this.AuditAction);
            packer.AddField("branch_no", (sbyte)'I', 10, 0, this.BranchNo);
            packer.AddField("init_date", (sbyte)'I', 10, 0, this.InitDate);
            packer.AddField("begin_date", (sbyte)'I', 10, 0, this.BeginDate);
            packer.AddField("end_date", (sbyte)'I', 10, 0, this.EndDate);
            // String widths differ per field: 4000 here, 18 for trade_unit, 100 for position_str
            // and 2000 for each of the three grouping strings.
            packer.AddField("en_branch_no", (sbyte)'S', 4000, this.EnBranchNo);
            packer.AddField("sort_direction", (sbyte)'C', 1, this.SortDirection);
            packer.AddField("request_num", (sbyte)'I', 10, 0, this.RequestNum);
            packer.AddField("action_in", (sbyte)'I', 10, 0, this.ActionIn);
            packer.AddField("trade_unit", (sbyte)'S', 18, this.TradeUnit);
            packer.AddField("position_str", (sbyte)'S', 100, this.PositionStr);
            packer.AddField("direct_status", (sbyte)'C', 1, this.DirectStatus);
            packer.AddField("total_action", (sbyte)'I', 10, 0, this.TotalAction);
            packer.AddField("group_columns", (sbyte)'S', 2000, this.GroupColumns);
            packer.AddField("compute_columns", (sbyte)'S', 2000, this.ComputeColumns);
            packer.AddField("groupby_string", (sbyte)'S', 2000, this.GroupbyString);
        }
        /// <summary>
        /// Appends one "Name":"value" piece for each of the eighteen properties between braces;
        /// with MenuId 5 and AuditAction 'A' the text begins {"MenuId":"5""AuditAction":"A".
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();sb.Append("{");
            sb.Append("\"MenuId\":\"" + this.MenuId + "\"");
            sb.Append("\"AuditAction\":\"" + this.AuditAction.ToString() + "\"");
            sb.Append("\"BranchNo\":\"" + this.BranchNo + "\"");
            sb.Append("\"InitDate\":\"" + this.InitDate + "\"");
            sb.Append("\"BeginDate\":\"" + this.BeginDate + "\"");
            sb.Append("\"EndDate\":\"" + this.EndDate + "\"");
            // Concatenating a null string yields empty text, so an unset EnBranchNo shows as
            // "EnBranchNo":"" rather than throwing.
            sb.Append("\"EnBranchNo\":\"" + this.EnBranchNo + "\"");
            sb.Append("\"SortDirection\":\"" + this.SortDirection.ToString() + "\"");
            sb.Append("\"RequestNum\":\"" + this.RequestNum + "\"");
            sb.Append("\"ActionIn\":\"" + this.ActionIn + "\"");
            sb.Append("\"TradeUnit\":\"" + this.TradeUnit + "\"");
            sb.Append("\"PositionStr\":\"" + this.PositionStr + "\"");
            // An unset char property renders as a one-character string holding '\0'.
            sb.Append("\"DirectStatus\":\"" + this.DirectStatus.ToString() + "\"");
            sb.Append("\"OperatorNo\":\"" + this.OperatorNo + "\"");
            sb.Append("\"TotalAction\":\"" + this.TotalAction + "\"");
            sb.Append("\"GroupColumns\":\"" + this.GroupColumns + "\"");
            sb.Append("\"ComputeColumns\":\"" + this.ComputeColumns + "\"");
            sb.Append("\"GroupbyString\":\"" + this.GroupbyString + "\"");
            sb.Append("}");
            return sb.ToString();
        }
    }
}

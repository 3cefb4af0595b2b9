/*
 * Holds the input values of request 361586 and writes them into an IT2Packer, with the same flow
 * as F361585_Request: set properties, read FunctionNo, call InitParams. InitParams adds eighteen
 * fields, each named in snake_case with a type code and width, taking whatever the properties hold
 * at call time. Compared with request 361585 this class adds OpStation and ProdAuditStatus
 * properties and packs init_date near the end rather than fourth. ToString renders the same
 * eighteen values, in the same order as InitParams.
 */
using System.Text;
using HSUCF.Communication;
using PBOX.DirectQry.Sdk.Response;
using HSUF.Wpf.Core.Sdk;
namespace PBOX.DirectQry.Sdk.Request
{
    /// <summary>
    /// The generic argument F361586_Response pairs this request with its own response type,
    /// separate from the one used by F361585_Request.
    /// </summary>
    public class F361586_Request : IRequest<F361586_Response>
    {
        /// <summary>
        /// No field has an initializer, so packing an untouched request sends 0 for each int, '\0'
        /// for each char and null for each string.
        /// </summary>
        private int menuId;
        private char auditAction;
        private int branchNo;
        private int beginDate;
        private int endDate;
        private string enBranchNo;
        private char sortDirection;
        private int requestNum;
        private int actionIn;
        private int totalAction;
        private string groupColumns;
        private string computeColumns;
        private string groupbyString;
        /// <summary>
        /// Field declaration order has no effect on packing; InitParams fixes the order of fields
        /// on its own.
        /// </summary>
        private int initDate;
        private string opStation;
        private string operatorNo;
        private char prodAuditStatus;
        private char directStatus;
        private string tradeUnit;
        private string positionStr;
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
        public int InitDate
        {
            get { return initDate; }
            set { initDate = value; }
        }
        public string OpStation
        {
            get { return opStation; }
            set { opStation = value; }
        }
        public string OperatorNo
        {
            get { return operatorNo; }
            set { operatorNo = value; }
        }
        public char ProdAuditStatus
        {
            get { return prodAuditStatus; }
            set { prodAuditStatus = value; }
        }
        public char DirectStatus
        {
            get { return directStatus; }
            set { directStatus = value; }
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
        /// <summary>
        /// Constant 361586 matching the class name, independent of every field.
        /// </summary>
        public int FunctionNo{get{return 361586;}}
        /// <summary>
        /// Eighteen AddField calls in a fixed order; ints and chars are passed by value and strings
        /// are immutable, so changing a property afterwards does not alter what was already added.
        /// </summary>
        public void InitParams(IT2Packer packer)
        {
            // The trailing 0 goes with every 'I' field at width 10; as bytes, (sbyte)'I' is 73,
            // (sbyte)'C' is 67 and (sbyte)'S' is 83.
            packer.AddField("menu_id", (sbyte)'I', 10, 0, this.MenuId);
            packer.AddField("audit_action", (sbyte)'C', 1, this.AuditAction);
            packer.AddField("branch_no", (sbyte)'I', 10, 0, this.BranchNo);
            packer.AddField("begin_date", (sbyte)'I', 10, 0, this.BeginDate);
            packer.AddField("end_date", (sbyte)'I', 10, 0, this.EndDate);
            packer.AddField("en_branch_no", (sbyte)'S', 4000, this.EnBranchNo);
            packer.AddField("sort_direction", (sbyte)'C', 1, this.SortDirection);
            packer.AddField("request_num", (sbyte)'I', 10, 0, this.RequestNum);
            packer.AddField("action_in", (sbyte)'I', 10, 0, this.ActionIn);
            packer.AddField("total_action", (sbyte)'I', 10, 0, this.TotalAction);
            packer.AddField("group_columns", (sbyte)'S', 2000, this.GroupColumns);
            packer.AddField("compute_columns", (sbyte)'S', 2000, this.ComputeColumns);
            packer.AddField("groupby_string", (sbyte)'S', 2000, this.GroupbyString);
            // init_date is packed here after the three grouping strings, whereas F361585_Request
            // packs it fourth.
            packer.AddField("init_date", (sbyte)'I', 10, 0, this.InitDate);
            // prod_audit_status is sent like the other char fields, as a single character with
            // width 1.
            packer.AddField("prod_audit_status", (sbyte)'C', 1, this.ProdAuditStatus);
            packer.AddField("direct_status", (sbyte)'C', 1, this.DirectStatus);
            packer.AddField("trade_unit", (sbyte)'S', 18, this.TradeUnit);
            packer.AddField("position_str", (sbyte)'S', 100, this.PositionStr);
        }
        /// <summary>
        /// Builds brace-wrapped text from "Name":"value" pieces, one per packed field, listed in
        /// the same order InitParams uses.
        /// </summary>
        public override string ToString()
        {
            // An int property left unset appears as its default, for example "RequestNum":"0".
            StringBuilder sb = new StringBuilder();sb.Append("{");
            sb.Append("\"MenuId\":\"" + this.MenuId + "\"");
            sb.Append("\"AuditAction\":\"" + this.AuditAction.ToString() + "\"");
            sb.Append("\"BranchNo\":\"" + this.BranchNo + "\"");
            sb.Append("\"BeginDate\":\"" + this.BeginDate + "\"");
            sb.Append("\"EndDate\":\"" + this.EndDate + "\"");
            sb.Append("\"EnBranchNo\":\"" + this.EnBranchNo + "\"");
            sb.Append("\"SortDirection\":\"" + this.SortDirection.ToString() + "\"");
            sb.Append("\"RequestNum\":\"" + this.RequestNum + "\"");
            sb.Append("\"ActionIn\":\"" + this.ActionIn + "\"");
            sb.Append("\"TotalAction\":\"" + this.TotalAction + "\"");
            sb.Append("\"GroupColumns\":\"" + this.GroupColumns + "\"");
            sb.Append("\"ComputeColumns\":\"" + this.ComputeColumns + "\"");
            sb.Append("\"GroupbyString\":\"" + this.GroupbyString + "\"");
            sb.Append("\"InitDate\":\"" + this.InitDate + "\"");
            // ToString on the char gives a one-character string, so a ProdAuditStatus of 'A'
            // produces "ProdAuditStatus":"A".
            sb.Append("\"ProdAuditStatus\":\"" + this.ProdAuditStatus.ToString() + "\"");
            sb.Append("\"DirectStatus\":\"" + this.DirectStatus.ToString() + "\"");
            sb.Append("\"TradeUnit\":\"" + this.TradeUnit + "\"");
            sb.Append("\"PositionStr\":\"" + this.PositionStr + "\"");
            sb.Append("}");
            return sb.ToString();
        }
    }
}

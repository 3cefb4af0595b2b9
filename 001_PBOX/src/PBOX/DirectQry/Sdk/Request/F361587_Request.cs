/*
 * Collects the inputs for request 361587, tied through IRequest to F361587_Response, and copies
 * them into an IT2Packer when InitParams runs; ToString renders selected values as quoted text.
 * Properties are plain get/set wrappers with no validation or defaults, so an instance straight
 * from the constructor packs 0 for every int, '\0' for every char and null for every string. The
 * order in which properties are set does not matter, but InitParams always adds its fields in one
 * fixed sequence.
 */
using HSUF.Wpf.Core.Sdk;
using PBOX.DirectQry.Sdk.Response;
using System.Runtime.CompilerServices;
using System.Text;
using HSUCF.Communication;

namespace PBOX.DirectQry.Sdk.Request
{
    /// <summary>
    /// 361587请求包。
    /// </summary>
    public class F361587_Request : IRequest<F361587_Response>
    {
        // 菜单编号
        private int menuId;
        // 审计类型
        private char auditAction;
        // 营业部代码
        private int branchNo;
        // 开始日期
        private int beginDate;
        // 结束日期
        private int endDate;
        // 营业部范围
        private string enBranchNo;
        // 排序方向
        private char sortDirection;
        // 请求笔数
        private int requestNum;
        // 入参
        private int actionIn;
        // 出参
        private int totalAction;
        // 分组字段
        private string groupColumns;
        // 求和字段
        private string computeColumns;
        // 分组字符串
        private string groupbyString;
        // 初始化日期
        private int initDate;
        // 操作站点
        private string opStation;
        // 操作员
        private string operatorNo;
        // 滤产品复合审查+未审日期不为空
        private char prodAuditStatus;
        // 展期、撤单
        private char directStatus;
        // 交易单元
        private string tradeUnit;
        // 定位串
        private string positionStr;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public F361587_Request()
        {
        }

        /// <summary>
        /// FunctionNo has no setter and always returns 361587.
        /// </summary>
        public int FunctionNo
        {
            // 功能号
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return 361587; }
        }

        public int MenuId
        {
            // 菜单编号
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.menuId; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.menuId = value; }
        }

        public char AuditAction
        {
            // 审计类型
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.auditAction; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.auditAction = value; }
        }

        /// <summary>
        /// A single int, packed at width 10; EnBranchNo below is a separate string field.
        /// </summary>
        public int BranchNo
        {
            // 营业部代码
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.branchNo; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.branchNo = value; }
        }

        /// <summary>
        /// BeginDate and EndDate are plain ints packed at width 10; nothing here checks that
        /// BeginDate is not after EndDate.
        /// </summary>
        public int BeginDate
        {
            // 开始日期
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.beginDate; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.beginDate = value; }
        }

        public int EndDate
        {
            // 结束日期
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.endDate; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.endDate = value; }
        }

        /// <summary>
        /// A string, unlike the int BranchNo, and packed with the widest width in this request,
        /// 4000.
        /// </summary>
        public string EnBranchNo
        {
            // 营业部范围
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.enBranchNo; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.enBranchNo = value; }
        }

        /// <summary>
        /// One char, sent at width 1; this class does not restrict which characters are allowed.
        /// </summary>
        public char SortDirection
        {
            // 排序方向
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.sortDirection; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.sortDirection = value; }
        }

        /// <summary>
        /// Sent as is, so a value of 0, which is also the default, is not replaced with any count
        /// here.
        /// </summary>
        public int RequestNum
        {
            // 请求笔数
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.requestNum; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.requestNum = value; }
        }

        /// <summary>
        /// ActionIn and TotalAction are both set by the caller and both packed as inputs; this
        /// class never fills TotalAction from a reply.
        /// </summary>
        public int ActionIn
        {
            // 入参
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.actionIn; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.actionIn = value; }
        }

        public int TotalAction
        {
            // 出参
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.totalAction; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.totalAction = value; }
        }

        /// <summary>
        /// GroupColumns, ComputeColumns and GroupbyString are free-form strings, each packed at
        /// width 2000, and are not parsed or joined here.
        /// </summary>
        public string GroupColumns
        {
            // 分组字段
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.groupColumns; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.groupColumns = value; }
        }

        public string ComputeColumns
        {
            // 求和字段
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.computeColumns; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.computeColumns = value; }
        }

        public string GroupbyString
        {
            // 分组字符串
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.groupbyString; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.groupbyString = value; }
        }

        /// <summary>
        /// An int like the two range dates, packed at width 10 and defaulting to 0.
        /// </summary>
        public int InitDate
        {
            // 初始化日期
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.initDate; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.initDate = value; }
        }

        public string OpStation
        {
            // 操作站点
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.opStation; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.opStation = value; }
        }

        public string OperatorNo
        {
            // 操作员
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.operatorNo; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.operatorNo = value; }
        }

        public char ProdAuditStatus
        {
            // 滤产品复合审查+未审日期不为空
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.prodAuditStatus; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.prodAuditStatus = value; }
        }

        public char DirectStatus
        {
            // 展期、撤单
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.directStatus; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.directStatus = value; }
        }

        /// <summary>
        /// Packed at width 18, the same width F120038_Request uses for its user_id string.
        /// </summary>
        public string TradeUnit
        {
            // 交易单元
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.tradeUnit; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.tradeUnit = value; }
        }

        /// <summary>
        /// Packed at width 100 and null until assigned.
        /// </summary>
        public string PositionStr
        {
            // 定位串
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.positionStr; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.positionStr = value; }
        }

        /// <summary>
        /// Adds eighteen fields, one per call, in the order listed; each call gives the field name,
        /// a type letter matching the C# type of the value ('I' for int, 'C' for char, 'S' for
        /// string) and a width, and the int calls add an extra 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitParams(IT2Packer packer)
        {
            packer.AddField("menu_id", (sbyte)'I', 10, 0, this.MenuId);
            packer.AddField("audit_action", (sbyte)'C', 1, this.AuditAction);
            packer.AddField("branch_no", (sbyte)'I', 10, 0, this.BranchNo);
            packer.AddField("begin_date", (sbyte)'I', 10, 0, this.BeginDate);
            packer.AddField("end_date", (sbyte)'I', 10, 0, this.EndDate);
            // Widths vary by field: 10 for every int, 1 for every char, and 18 to 4000 for
            // strings, so en_branch_no gets 4000 while trade_unit gets 18.
            packer.AddField("en_branch_no", (sbyte)'S', 4000, this.EnBranchNo);
            packer.AddField("sort_direction", (sbyte)'C', 1, this.SortDirection);
            packer.AddField("request_num", (sbyte)'I', 10, 0, this.RequestNum);
            packer.AddField("action_in", (sbyte)'I', 10, 0, this.ActionIn);
            // total_action is packed exactly like action_in, as an int of width 10.
            packer.AddField("total_action", (sbyte)'I', 10, 0, this.TotalAction);
            packer.AddField("group_columns", (sbyte)'S', 2000, this.GroupColumns);
            packer.AddField("compute_columns", (sbyte)'S', 2000, this.ComputeColumns);
            packer.AddField("groupby_string", (sbyte)'S', 2000, this.GroupbyString);
            // init_date sits between the string grouping fields and the char status fields,
            // following property order rather than grouping by type.
            packer.AddField("init_date", (sbyte)'I', 10, 0, this.InitDate);
            packer.AddField("prod_audit_status", (sbyte)'C', 1, this.ProdAuditStatus);
            packer.AddField("direct_status", (sbyte)'C', 1, this.DirectStatus);
            packer.AddField("trade_unit", (sbyte)'S', 18, this.TradeUnit);
            // position_str is the final field added, so it comes last in the packed request.
            packer.AddField("position_str", (sbyte)'S', 100, this.PositionStr);
        }

        /// <summary>
        /// Builds the text pair by pair with a StringBuilder; each value, numbers included, is
        /// wrapped in quotes, so a MenuId of 12 appears as "MenuId":"12".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append("\"MenuId\":\"" + this.MenuId.ToString() + "\"");
            sb.Append("\"AuditAction\":\"" + this.AuditAction.ToString() + "\"");
            sb.Append("\"BranchNo\":\"" + this.BranchNo.ToString() + "\"");
            sb.Append("\"BeginDate\":\"" + this.BeginDate.ToString() + "\"");
            sb.Append("\"EndDate\":\"" + this.EndDate.ToString() + "\"");
            // String properties are concatenated directly, so a null EnBranchNo shows as empty
            // quotes instead of throwing.
            sb.Append("\"EnBranchNo\":\"" + this.EnBranchNo + "\"");
            // Char values go through ToString, so an unset SortDirection puts the '\0' character
            // itself between the quotes.
            sb.Append("\"SortDirection\":\"" + this.SortDirection.ToString() + "\"");
            sb.Append("\"RequestNum\":\"" + this.RequestNum.ToString() + "\"");
            sb.Append("\"ActionIn\":\"" + this.ActionIn.ToString() + "\"");
            sb.Append("\"TotalAction\":\"" + this.TotalAction.ToString() + "\"");
            sb.Append("\"GroupColumns\":\"" + this.GroupColumns + "\"");
            sb.Append("\"ComputeColumns\":\"" + this.ComputeColumns + "\"");
            sb.Append("\"GroupbyString\":\"" + this.GroupbyString + "\"");
            sb.Append("\"InitDate\":\"" + this.InitDate.ToString() + "\"");
            sb.Append("\"DirectStatus\":\"" + this.DirectStatus.ToString() + "\"");
            sb.Append("\"PositionStr\":\"" + this.PositionStr + "\"");
            sb.Append("}");
            return sb.ToString();
        }
    }
}

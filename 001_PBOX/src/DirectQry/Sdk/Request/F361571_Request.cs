/*
 * Holds the query values for function 361571: dates, branch, sorting, row count, grouping and
 * totals options, status filters and a position string. A caller fills the properties, each a
 * plain pass-through to its private field, then passes an IT2Packer to InitParams. InitParams
 * reads the properties at that moment and writes each value into the packet under a snake_case
 * name with an explicit size. ToString renders many of the same values as quoted name/value pairs.
 * No property checks its input, so unset values leave as their defaults: 0 for ints, '\0' for
 * chars and null for strings.
 */
namespace DirectQry.Sdk.Request
{
    using global::DirectQry.Sdk.Response;
    using HSUCF.Communication;
    using System.Runtime.CompilerServices;
    using System.Text;
    using HSUF.Wpf.Core.Sdk;


    /// <summary>
    /// 通过F361571直销单明细请求对象。
    /// </summary>
    public class F361571_Request : IRequest<DirectQry.Sdk.Response.F361571_Response> {

        #region private fields
		private int menuId;
		private char auditAction;
		private int branchNo;
		private int beginDate;
		private int endDate;
		/// <summary>
		/// Unlike BranchNo, this is a string; InitParams gives it a size of 4000, the largest of
		/// any field here.
		/// </summary>
		private string enBranchNo;
		/// <summary>
		/// Sent as a single char; the property summary lists '0' and '1' as the two directions, and
		/// the default '\0' is neither.
		/// </summary>
		private char sortDirection;
		private int requestNum;
		private int actionIn;
		private int totalAction;
		/// <summary>
		/// GroupColumns, ComputeColumns and GroupbyString are each sent with a size of 2000; the
		/// code passes them through unparsed, so the comma and colon separators described on the
		/// properties are entirely the caller's responsibility.
		/// </summary>
		private string groupColumns;
		private string computeColumns;
		private string groupbyString;
		private int initDate;
		private string opStation;
		private string operatorNo;
		private char prodAuditStatus;
		/// <summary>
		/// Holds one of the status chars listed on DirectStatus only by convention; nothing here
		/// rejects other chars.
		/// </summary>
		private char directStatus;
		private string tradeUnit;
		/// <summary>
		/// Passed through as is; InitParams gives it a size of 100.
		/// </summary>
		private string positionStr;
		#endregion


        #region public properties
		/// <summary>
		/// 菜单的对应编号
		/// </summary>
		public int MenuId {
			// NoInlining makes the JIT keep each accessor as a real call rather than copying its
			// body into callers; every getter and setter here only reads or writes its backing
			// field.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return menuId;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				menuId = value;
			}
		}
		/// <summary>
		/// 灰显菜单开关,不灰显为1,灰显为0
		/// </summary>
		public char AuditAction {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return auditAction;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				auditAction = value;
			}
		}
		/// <summary>
		/// 机构
		/// </summary>
		public int BranchNo {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return branchNo;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				branchNo = value;
			}
		}
		/// <summary>
		/// IS_TYPE=1 开始日期
		/// </summary>
		public int BeginDate {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return beginDate;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				beginDate = value;
			}
		}
		/// <summary>
		/// IS_TYPE=1 结束日期
		/// </summary>
		public int EndDate {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return endDate;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				endDate = value;
			}
		}
		/// <summary>
		/// 加密后的机构号
		/// </summary>
		public string EnBranchNo {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return enBranchNo;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				enBranchNo = value;
			}
		}
		/// <summary>
		/// 排序的方向 0正排 1逆排
		/// </summary>
		public char SortDirection {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return sortDirection;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				sortDirection = value;
			}
		}
		/// <summary>
		/// 请求行数
		/// </summary>
		public int RequestNum {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return requestNum;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				requestNum = value;
			}
		}
		/// <summary>
		/// 位置
		/// </summary>
		public int ActionIn {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return actionIn;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				actionIn = value;
			}
		}
		/// <summary>
		/// 是否需要合计
		/// </summary>
		public int TotalAction {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return totalAction;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				totalAction = value;
			}
		}
		/// <summary>
		/// 要分组的字段 以','分割开
		/// </summary>
		public string GroupColumns {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return groupColumns;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				groupColumns = value;
			}
		}
		/// <summary>
		/// 要计算的字段 操作符':' 多字段用 ',' 分割
		/// </summary>
		public string ComputeColumns {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return computeColumns;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				computeColumns = value;
			}
		}
		/// <summary>
		/// 分组所用的字符串
		/// </summary>
		public string GroupbyString {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return groupbyString;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				groupbyString = value;
			}
		}
		/// <summary>
		/// 初始化日期
		/// </summary>
		public int InitDate {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return initDate;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				initDate = value;
			}
		}
		/// <summary>
		/// 操作站点
		/// </summary>
		public string OpStation {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return opStation;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				opStation = value;
			}
		}
		/// <summary>
		/// 操作员
		/// </summary>
		public string OperatorNo {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return operatorNo;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				operatorNo = value;
			}
		}
		/// <summary>
		/// 生产路单处理状态
		/// </summary>
		public char ProdAuditStatus {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return prodAuditStatus;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				prodAuditStatus = value;
			}
		}
		/// <summary>
		/// None = ‘N';--未分配,
		/// Distribution='0';--已分配,
		/// PartCreate='1';--部分提货单,
		/// AllCreate='2';--全部已建提货单,
		/// PackingIng='3';--发货中,
		/// PartPack='4';--部分发货,
		/// AllPack='5';--已完全发货,
		/// AllReceived='6';--已完全收货
		/// </summary>
		public char DirectStatus {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return directStatus;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				directStatus = value;
			}
		}
		/// <summary>
		/// 贸易单位
		/// </summary>
		public string TradeUnit {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return tradeUnit;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				tradeUnit = value;
			}
		}
		/// <summary>
		/// 保存对应positions中的值
		/// </summary>
		public string PositionStr {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return positionStr;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				positionStr = value;
			}
		}
		/// <summary>
		/// 功能号
		/// </summary>
		public int FunctionNo {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				// This constant is the function number of the request; it cannot be set, and
				// neither InitParams nor ToString writes it.
				return 361571;
			}
		}
        #endregion


        #region public methods

        /// <summary>
        /// 通过IT2Packer,按标准格式，初始化请求包参数。
        /// </summary>
        /// <param name="packer">通讯报文包装实例。</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitParams(IT2Packer packer)
        {
    		// Int fields use the overload that takes 10 and 0 after the type code, char fields
    		// pass 1, and string fields pass their size; each of the three kinds has its own type
    		// code. Because values are read through the properties during this call, every setter
    		// must run before it.
    		packer.AddField("menu_id", (sbyte)(73), 10, 0, this.MenuId);
    		packer.AddField("audit_action", (sbyte)(67), 1, this.AuditAction);
    		packer.AddField("branch_no", (sbyte)(73), 10, 0, this.BranchNo);
    		packer.AddField("begin_date", (sbyte)(73), 10, 0, this.BeginDate);
    		packer.AddField("end_date", (sbyte)(73), 10, 0, this.EndDate);
    		// A null EnBranchNo is handed to the packer as null; this method does not replace it
    		// with an empty string.
    		packer.AddField("en_branch_no", (sbyte)(83), 4000, this.EnBranchNo);
    		packer.AddField("sort_direction", (sbyte)(67), 1, this.SortDirection);
    		packer.AddField("request_num", (sbyte)(73), 10, 0, this.RequestNum);
    		packer.AddField("action_in", (sbyte)(73), 10, 0, this.ActionIn);
    		packer.AddField("total_action", (sbyte)(73), 10, 0, this.TotalAction);
    		packer.AddField("group_columns", (sbyte)(83), 2000, this.GroupColumns);
    		packer.AddField("compute_columns", (sbyte)(83), 2000, this.ComputeColumns);
    		packer.AddField("groupby_string", (sbyte)(83), 2000, this.GroupbyString);
    		packer.AddField("init_date", (sbyte)(73), 10, 0, this.InitDate);
    		// ProdAuditStatus and DirectStatus each go out with a size of 1, matching their
    		// single-char properties.
    		packer.AddField("prod_audit_status", (sbyte)(67), 1, this.ProdAuditStatus);
    		packer.AddField("direct_status", (sbyte)(67), 1, this.DirectStatus);
    		// TradeUnit has the smallest string size here, 18, against 100 for PositionStr and
    		// 2000 or 4000 for the others.
    		packer.AddField("trade_unit", (sbyte)(83), 18, this.TradeUnit);
    		packer.AddField("position_str", (sbyte)(83), 100, this.PositionStr);
        }

        /// <summary>
        /// 转换成JSON格式
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
    		// Pairs are concatenated with no separator, so MenuId=3, AuditAction='1', BranchNo=0
    		// starts the output as {"MenuId":"3""AuditAction":"1""BranchNo":"0".
    		sb.Append("\"MenuId\":\"" + this.MenuId + "\"");
    		sb.Append("\"AuditAction\":\"" + this.AuditAction.ToString() + "\"");
    		sb.Append("\"BranchNo\":\"" + this.BranchNo + "\"");
    		sb.Append("\"BeginDate\":\"" + this.BeginDate + "\"");
    		sb.Append("\"EndDate\":\"" + this.EndDate + "\"");
    		// A null string concatenates as empty, so an unset EnBranchNo prints as
    		// "EnBranchNo":"".
    		sb.Append("\"EnBranchNo\":\"" + this.EnBranchNo + "\"");
    		sb.Append("\"SortDirection\":\"" + this.SortDirection.ToString() + "\"");
    		sb.Append("\"RequestNum\":\"" + this.RequestNum + "\"");
    		sb.Append("\"ActionIn\":\"" + this.ActionIn + "\"");
    		sb.Append("\"TotalAction\":\"" + this.TotalAction + "\"");
    		// String values are inserted as they are, so any quote or comma inside GroupColumns,
    		// ComputeColumns or GroupbyString appears unchanged in the output.
    		sb.Append("\"GroupColumns\":\"" + this.GroupColumns + "\"");
    		sb.Append("\"ComputeColumns\":\"" + this.ComputeColumns + "\"");
    		sb.Append("\"GroupbyString\":\"" + this.GroupbyString + "\"");
    		sb.Append("\"InitDate\":\"" + this.InitDate + "\"");
    		// An unset DirectStatus puts the '\0' character between the quotes rather than leaving
    		// them empty.
    		sb.Append("\"DirectStatus\":\"" + this.DirectStatus.ToString() + "\"");
    		sb.Append("\"PositionStr\":\"" + this.PositionStr + "\"");
            sb.Append("}");
            
            return sb.ToString();
        }
        #endregion
    }
}

/*
 * Holds the arguments of one call to function 361538 or 361539 style services, here function
 * 361539, whose reply is typed as F361539_BasketResponse through IRequest's type argument. Callers
 * fill the public properties, then InitParams copies them into a packer as named fields, and
 * ToString renders them as text.
 */
using System.Linq;
using System.Text;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using DirectQry.Sdk.Response;

namespace DirectQry.Sdk.Request
{
    public class F361539_BasketRequest : IRequest<F361539_BasketResponse>	
    {
		/// <summary>
		/// Plain settable values with no checks, so unset ints go out as 0, unset chars as '\0' and
		/// unset strings as null.
		/// </summary>
		public int MenuId { get; set; }
		public char AuditAction { get; set; }
		public int BranchNo { get; set; }
		public int InitDate { get; set; }
		public int BeginDate { get; set; }
		public int EndDate { get; set; }
		public string EnBranchNo { get; set; }
		public char SortDirection { get; set; }
		public int RequestNum { get; set; }
		public int ActionIn { get; set; }
		public string TradeUnit { get; set; }
		public string PositionStr { get; set; }
		public char DirectStatus { get; set; }
		public string OperatorNo { get; set; }
		public int TotalAction { get; set; }
		public string GroupColumns { get; set; }
		public string ComputeColumns { get; set; }
		public string GroupbyString { get; set; }
		/// <summary>
		/// Read-only and fixed at 361539, so every instance names the same function.
		/// </summary>
		public int FunctionNo
		{
			get { return 361539; }			
		}


        public F361539_BasketRequest()
		{
		}
        /// <summary>
        /// Each field is passed with its wire name, a type code ('I', 'C' or 'S'), a width, and for
        /// 'I' fields an extra 0 before the value; the property values are handed over as they
        /// stand, with no length check against the widths.
        /// </summary>
        public void InitParams(IT2Packer packer)
		{
			packer.AddField("menu_id", 'I', 10, 0, MenuId);
			packer.AddField("audit_action", 'C', 1, AuditAction);
			packer.AddField("branch_no", 'I', 10, 0, BranchNo);
			packer.AddField("init_date", 'I', 10, 0, InitDate);
			packer.AddField("begin_date", 'I', 10, 0, BeginDate);
			packer.AddField("end_date", 'I', 10, 0, EndDate);
			// The widest string field, 4000, against 18 for trade_unit and 100 for position_str.
			packer.AddField("en_branch_no", 'S', 4000, EnBranchNo);
			packer.AddField("sort_direction", 'C', 1, SortDirection);
			packer.AddField("request_num", 'I', 10, 0, RequestNum);
			packer.AddField("action_in", 'I', 10, 0, ActionIn);
			packer.AddField("trade_unit", 'S', 18, TradeUnit);
			packer.AddField("position_str", 'S', 100, PositionStr);
			packer.AddField("direct_status", 'C', 1, DirectStatus);
			packer.AddField("total_action", 'I', 10, 0, TotalAction);
			packer.AddField("group_columns", 'S', 2000, GroupColumns);
			packer.AddField("compute_columns", 'S', 2000, ComputeColumns);
			packer.AddField("groupby_string", 'S', 2000, GroupbyString);
		}

        /// <summary>
        /// Wraps the output in braces and writes each property as a quoted name and quoted value;
        /// MenuId 5 gives "MenuId":"5", and a null string gives an empty pair of quotes because
        /// concatenating null adds nothing.
        /// </summary>
        public override string ToString()
		{
			StringBuilder strBuf = new StringBuilder();
			strBuf.Append("{");
			strBuf.Append("\"MenuId\":\"" + MenuId + "\"");
			strBuf.Append("\"AuditAction\":\"" + AuditAction + "\"");
			strBuf.Append("\"BranchNo\":\"" + BranchNo + "\"");
			strBuf.Append("\"InitDate\":\"" + InitDate + "\"");
			strBuf.Append("\"BeginDate\":\"" + BeginDate + "\"");
			strBuf.Append("\"EndDate\":\"" + EndDate + "\"");
			strBuf.Append("\"EnBranchNo\":\"" + EnBranchNo + "\"");
			strBuf.Append("\"SortDirection\":\"" + SortDirection + "\"");
			strBuf.Append("\"RequestNum\":\"" + RequestNum + "\"");
			strBuf.Append("\"ActionIn\":\"" + ActionIn + "\"");
			strBuf.Append("\"TradeUnit\":\"" + TradeUnit + "\"");
			strBuf.Append("\"PositionStr\":\"" + PositionStr + "\"");
			strBuf.Append("\"DirectStatus\":\"" + DirectStatus + "\"");
			strBuf.Append("\"OperatorNo\":\"" + OperatorNo + "\"");
			strBuf.Append("\"TotalAction\":\"" + TotalAction + "\"");
			strBuf.Append("\"GroupColumns\":\"" + GroupColumns + "\"");
			strBuf.Append("\"ComputeColumns\":\"" + ComputeColumns + "\"");
			strBuf.Append("\"GroupbyString\":\"" + GroupbyString + "\"");
			strBuf.Append("}");
			return strBuf.ToString();
		}
    }
}

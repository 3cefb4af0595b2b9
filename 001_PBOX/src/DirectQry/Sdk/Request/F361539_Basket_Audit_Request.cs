/*
 * Carries the arguments for function 361538, whose reply is typed as F361570_BasketAuditResponse
 * through IRequest's type argument. The caller sets the properties, InitParams writes them into a
 * packer under their wire names with a type code and width each, and ToString prints them as
 * quoted name and value text.
 */
using System.Linq;
using System.Text;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using DirectQry.Sdk.Response;

namespace DirectQry.Sdk.Request
{
    public class F361539_Basket_Audit_Request : IRequest<F361570_BasketAuditResponse>	
    {
		/// <summary>
		/// Auto-properties with no validation; defaults are 0 for ints, '\0' for chars and null for
		/// strings until the caller sets them.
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
		/// Constant 361538 with no setter; changing it changes which function every instance of
		/// this class addresses.
		/// </summary>
		public int FunctionNo
		{
			get { return 361538; }			
		}


        public F361539_Basket_Audit_Request()
		{
		}
        /// <summary>
        /// The field list, names, type codes and widths match the basket request, so both can be
        /// filled from the same inputs; 'I' fields take width 10 and an extra 0, 'C' fields width
        /// 1, 'S' fields their own maximum.
        /// </summary>
        public void InitParams(IT2Packer packer)
		{
			packer.AddField("menu_id", 'I', 10, 0, MenuId);
			packer.AddField("audit_action", 'C', 1, AuditAction);
			packer.AddField("branch_no", 'I', 10, 0, BranchNo);
			packer.AddField("init_date", 'I', 10, 0, InitDate);
			packer.AddField("begin_date", 'I', 10, 0, BeginDate);
			packer.AddField("end_date", 'I', 10, 0, EndDate);
			// Values are not trimmed to these widths here, so a longer EnBranchNo reaches the
			// packer as is.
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
        /// Builds the text in a StringBuilder; an AuditAction of 'A' prints as "AuditAction":"A",
        /// and null strings print as empty quotes.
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

/*
 * Carries the input parameters for function 361538 and writes them into a packer that the caller
 * supplies. A caller fills the public properties first, then the SDK side reads FunctionNo and
 * calls InitParams, so every value must be set before that call. ToString turns the same values
 * into quoted name/value text.
 */
using System;
using System.Text;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
namespace DirectQry.Sdk.Request
{
	/// <summary>
	/// Through IRequest, the generic argument names F361538_Response as the reply type for this
	/// request.
	/// </summary>
	public class F361538_Request : IRequest<DirectQry.Sdk.Response.F361538_Response>
	{
		public int MenuId {
			get;
			set;
		}
		/// <summary>
		/// An unset char property holds '\0', and InitParams passes that value to the packer just
		/// like any other.
		/// </summary>
		public char AuditAction {
			get;
			set;
		}
		/// <summary>
		/// Int properties that are never set stay at 0, and 0 is what gets packed for them.
		/// </summary>
		public int BranchNo {
			get;
			set;
		}
		public int InitDate {
			get;
			set;
		}
		public int BeginDate {
			get;
			set;
		}
		public int EndDate {
			get;
			set;
		}
		public String EnBranchNo {
			get;
			set;
		}
		public char SortDirection {
			get;
			set;
		}
		public int RequestNum {
			get;
			set;
		}
		public int ActionIn {
			get;
			set;
		}
		public String TradeUnit {
			get;
			set;
		}
		public String PositionStr {
			get;
			set;
		}
		public char DirectStatus {
			get;
			set;
		}
		public String OperatorNo {
			get;
			set;
		}
		public int TotalAction {
			get;
			set;
		}
		public String GroupColumns {
			get;
			set;
		}
		public String ComputeColumns {
			get;
			set;
		}
		public String GroupbyString {
			get;
			set;
		}
		/// <summary>
		/// Read-only and fixed at 361538, so every instance reports the same function number.
		/// </summary>
		public int FunctionNo {
			get
			{
				return 361538;
			}
		}
		/// <summary>
		/// Makes seventeen AddField calls in a fixed sequence, each with a type code and a width:
		/// 'I' for the int properties with width 10 and scale 0, 'C' for the char properties with
		/// width 1, and 'S' for strings, with widths from 18 for trade_unit up to 4000 for
		/// en_branch_no.
		/// </summary>
		public void InitParams(IT2Packer packer)
		{
			//菜单编号
			packer.AddField("menu_id",(SByte) 'I', 10, 0, MenuId);
			//审核操作
			packer.AddField("audit_action",(SByte) 'C', 1, AuditAction);
			//营业部编号
			packer.AddField("branch_no",(SByte) 'I', 10, 0, BranchNo);
			//发生日期
			packer.AddField("init_date",(SByte) 'I', 10, 0, InitDate);
			//起始日期
			packer.AddField("begin_date",(SByte) 'I', 10, 0, BeginDate);
			//终止日期
			packer.AddField("end_date",(SByte) 'I', 10, 0, EndDate);
			//入账营业部明细
			packer.AddField("en_branch_no",(SByte) 'S', 4000, EnBranchNo);
			//排序方向
			packer.AddField("sort_direction",(SByte) 'C', 1, SortDirection);
			//请求数
			packer.AddField("request_num",(SByte) 'I', 10, 0, RequestNum);
			//定位窗口传入动作数
			packer.AddField("action_in",(SByte) 'I', 10, 0, ActionIn);
			//往来资金账户(901558)
			packer.AddField("trade_unit",(SByte) 'S', 18, TradeUnit);
			//定位串
			packer.AddField("position_str",(SByte) 'S', 100, PositionStr);
			//直接开通标志
			packer.AddField("direct_status",(SByte) 'C', 1, DirectStatus);
			//请求总行数
			packer.AddField("total_action",(SByte) 'I', 10, 0, TotalAction);
			//支持分组的字段
			packer.AddField("group_columns",(SByte) 'S', 2000, GroupColumns);
			//支持合计的字段
			packer.AddField("compute_columns",(SByte) 'S', 2000, ComputeColumns);
			//分组串
			packer.AddField("groupby_string",(SByte) 'S', 2000, GroupbyString);
		}

		#region ToString
		
		/// <summary>
		/// Writes one "Name":"value" pair per listed property between braces, with nothing between
		/// pairs; for example, MenuId 5 and AuditAction 'A' start the text as
		/// {"MenuId":"5""AuditAction":"A".
		/// </summary>
		public override string ToString()
		{
			StringBuilder json = new StringBuilder();
			
			json.Append("{");
			json.Append("\"MenuId\":\"" + MenuId + "\"");
			json.Append("\"AuditAction\":\"" + AuditAction + "\"");
			json.Append("\"BranchNo\":\"" + BranchNo + "\"");
			json.Append("\"BeginDate\":\"" + BeginDate + "\"");
			json.Append("\"EndDate\":\"" + EndDate + "\"");
			// A null string concatenates as empty, so an unset EnBranchNo appears as
			// "EnBranchNo":"".
			json.Append("\"EnBranchNo\":\"" + EnBranchNo + "\"");
			json.Append("\"SortDirection\":\"" + SortDirection + "\"");
			json.Append("\"RequestNum\":\"" + RequestNum + "\"");
			json.Append("\"ActionIn\":\"" + ActionIn + "\"");
			json.Append("\"TradeUnit\":\"" + TradeUnit + "\"");
			json.Append("\"PositionStr\":\"" + PositionStr + "\"");
			json.Append("\"DirectStatus\":\"" + DirectStatus + "\"");
			json.Append("\"OperatorNo\":\"" + OperatorNo + "\"");
			json.Append("\"TotalAction\":\"" + TotalAction + "\"");
			json.Append("\"GroupColumns\":\"" + GroupColumns + "\"");
			json.Append("\"ComputeColumns\":\"" + ComputeColumns + "\"");
			json.Append("\"GroupbyString\":\"" + GroupbyString + "\"");
			json.Append("}");
			return json.ToString();
		}
		
		#endregion
		
	}
}

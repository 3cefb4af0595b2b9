/*
 * Collects the fifteen input values of request 361708 and passes them to an IT2Packer through
 * InitParams, or renders them as text through ToString. Its fields, types and widths are the same
 * as in F361707_Request, but prod_account is declared, packed and printed after option_code.
 * Callers must set the properties before InitParams runs, because that method reads the current
 * values and sends unset ones as 0, '\0' or null.
 */
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.ProdQry.Sdk.Response;
using System.Text;
namespace PBOX.ProdQry.Sdk.Request
{
	/// <summary>
	/// The IRequest type argument links this request to F361708_Response. Its instances start with
	/// all fields at their defaults, because no constructor assigns them.
	/// </summary>
	public class F361708_Request : IRequest<F361708_Response>
	{
		/// <summary>
		/// These are plain storage behind the properties. Nothing here validates ranges, so a
		/// negative RequestNum or an EndDate earlier than BeginDate passes through unchanged.
		/// </summary>
		private int menuId;
		private int branchNo;
		private char auditAction;
		private string enBranchNo;
		private int beginDate;
		private int endDate;
		private string enExchangeType;
		private int requestNum;
		private int totalAction;
		private string groupColumns;
		private string computeColumns;
		private string groupbyString;
		private string optionCode;
		/// <summary>
		/// This field is declared later than in F361707_Request, which matches its later position
		/// in InitParams and ToString below.
		/// </summary>
		private string prodAccount;
		private string positionStr;
		public int MenuId
		{
			get
			{
				return this.menuId;
			}
			set
			{
				this.menuId = value;
			}
		}
		public int BranchNo
		{
			get
			{
				return this.branchNo;
			}
			set
			{
				this.branchNo = value;
			}
		}
		public char AuditAction
		{
			get
			{
				return this.auditAction;
			}
			set
			{
				this.auditAction = value;
			}
		}
		public string EnBranchNo
		{
			get
			{
				return this.enBranchNo;
			}
			set
			{
				this.enBranchNo = value;
			}
		}
		public int BeginDate
		{
			get
			{
				return this.beginDate;
			}
			set
			{
				this.beginDate = value;
			}
		}
		public int EndDate
		{
			get
			{
				return this.endDate;
			}
			set
			{
				this.endDate = value;
			}
		}
		public string EnExchangeType
		{
			get
			{
				return this.enExchangeType;
			}
			set
			{
				this.enExchangeType = value;
			}
		}
		public int RequestNum
		{
			get
			{
				return this.requestNum;
			}
			set
			{
				this.requestNum = value;
			}
		}
		public int TotalAction
		{
			get
			{
				return this.totalAction;
			}
			set
			{
				this.totalAction = value;
			}
		}
		public string GroupColumns
		{
			get
			{
				return this.groupColumns;
			}
			set
			{
				this.groupColumns = value;
			}
		}
		public string ComputeColumns
		{
			get
			{
				return this.computeColumns;
			}
			set
			{
				this.computeColumns = value;
			}
		}
		public string GroupbyString
		{
			get
			{
				return this.groupbyString;
			}
			set
			{
				this.groupbyString = value;
			}
		}
		public string OptionCode
		{
			get
			{
				return this.optionCode;
			}
			set
			{
				this.optionCode = value;
			}
		}
		public string ProdAccount
		{
			get
			{
				return this.prodAccount;
			}
			set
			{
				this.prodAccount = value;
			}
		}
		public string PositionStr
		{
			get
			{
				return this.positionStr;
			}
			set
			{
				this.positionStr = value;
			}
		}
		/// <summary>
		/// This constant is read-only and identical for every instance, so it is the only member
		/// that differs in value from F361707_Request regardless of the properties set.
		/// </summary>
		public int FunctionNo
		{
			get
			{
				return 361708;
			}
		}
		/// <summary>
		/// Each AddField call pairs a wire name with the matching property. An integer field passes
		/// 'I', width 10 and an extra 0, while string fields pass 'S' and a width such as 18 for
		/// prod_account or 100 for position_str.
		/// </summary>
		public void InitParams(IT2Packer packer)
		{
			packer.AddField("menu_id", (sbyte)'I', 10, 0, this.MenuId);
			packer.AddField("branch_no", (sbyte)'I', 10, 0, this.BranchNo);
			packer.AddField("audit_action", (sbyte)'C', 1, this.AuditAction);
			packer.AddField("en_branch_no", (sbyte)'S', 4000, this.EnBranchNo);
			packer.AddField("begin_date", (sbyte)'I', 10, 0, this.BeginDate);
			packer.AddField("end_date", (sbyte)'I', 10, 0, this.EndDate);
			packer.AddField("en_exchange_type", (sbyte)'S', 2000, this.EnExchangeType);
			packer.AddField("request_num", (sbyte)'I', 10, 0, this.RequestNum);
			packer.AddField("total_action", (sbyte)'I', 10, 0, this.TotalAction);
			packer.AddField("group_columns", (sbyte)'S', 2000, this.GroupColumns);
			packer.AddField("compute_columns", (sbyte)'S', 2000, this.ComputeColumns);
			packer.AddField("groupby_string", (sbyte)'S', 2000, this.GroupbyString);
			packer.AddField("option_code", (sbyte)'S', 8, this.OptionCode);
			// Here prod_account is packed second to last, after option_code. In F361707_Request it
			// comes sixth, so the two field orders are not interchangeable.
			packer.AddField("prod_account", (sbyte)'S', 18, this.ProdAccount);
			packer.AddField("position_str", (sbyte)'S', 100, this.PositionStr);
		}
		/// <summary>
		/// Each property becomes a quoted name and a quoted value between braces, in the same order
		/// as InitParams. For example, BeginDate 20240101 appears as "BeginDate":"20240101", and a
		/// null string prints as "".
		/// </summary>
		public override string ToString()
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append("{");
			stringBuilder.Append("\"MenuId\":\"" + this.MenuId + "\"");
			stringBuilder.Append("\"BranchNo\":\"" + this.BranchNo + "\"");
			stringBuilder.Append("\"AuditAction\":\"" + this.AuditAction + "\"");
			stringBuilder.Append("\"EnBranchNo\":\"" + this.EnBranchNo + "\"");
			stringBuilder.Append("\"BeginDate\":\"" + this.BeginDate + "\"");
			stringBuilder.Append("\"EndDate\":\"" + this.EndDate + "\"");
			stringBuilder.Append("\"EnExchangeType\":\"" + this.EnExchangeType + "\"");
			stringBuilder.Append("\"RequestNum\":\"" + this.RequestNum + "\"");
			stringBuilder.Append("\"TotalAction\":\"" + this.TotalAction + "\"");
			stringBuilder.Append("\"GroupColumns\":\"" + this.GroupColumns + "\"");
			stringBuilder.Append("\"ComputeColumns\":\"" + this.ComputeColumns + "\"");
			stringBuilder.Append("\"GroupbyString\":\"" + this.GroupbyString + "\"");
			stringBuilder.Append("\"OptionCode\":\"" + this.OptionCode + "\"");
			stringBuilder.Append("\"ProdAccount\":\"" + this.ProdAccount + "\"");
			stringBuilder.Append("\"PositionStr\":\"" + this.PositionStr + "\"");
			stringBuilder.Append("}");
			return stringBuilder.ToString();
		}
	}
}

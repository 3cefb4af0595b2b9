/*
 * Collects the fifteen input values of request 361707 in settable properties and hands them on in
 * two forms: InitParams writes each one into an IT2Packer as a named, typed field, and ToString
 * renders the same values as quoted name and value pairs inside braces. A caller sets the
 * properties first and then calls InitParams, which reads them at that moment. Any property left
 * unset is still sent with its default: 0 for the ints, '\0' for the char and null for the
 * strings.
 */
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.ProdQry.Sdk.Response;
using System.Text;
namespace PBOX.ProdQry.Sdk.Request
{
	/// <summary>
	/// The IRequest type argument ties this request to F361707_Response. There is no constructor,
	/// so every field keeps its language default until its setter runs.
	/// </summary>
	public class F361707_Request : IRequest<F361707_Response>
	{
		/// <summary>
		/// Each backing field maps one to one onto a property below. No getter or setter checks,
		/// trims or converts a value.
		/// </summary>
		private int menuId;
		private int branchNo;
		/// <summary>
		/// This is a char, so an unset value is '\0', and InitParams still sends it as the one-wide
		/// 'C' field.
		/// </summary>
		private char auditAction;
		private string enBranchNo;
		private int beginDate;
		private int endDate;
		private string prodAccount;
		private string enExchangeType;
		private int requestNum;
		private int totalAction;
		private string groupColumns;
		private string computeColumns;
		private string groupbyString;
		private string optionCode;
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
		/// This is a fixed value with no setter, so every instance reports 361707 whatever its
		/// properties hold.
		/// </summary>
		public int FunctionNo
		{
			get
			{
				return 361707;
			}
		}
		/// <summary>
		/// Adds one field per property in a fixed order. The 'I' fields pass width 10 plus an extra
		/// 0 argument, while the 'S' and 'C' fields pass only a width, from 8 for option_code up to
		/// 4000 for en_branch_no.
		/// </summary>
		public void InitParams(IT2Packer packer)
		{
			packer.AddField("menu_id", (sbyte)'I', 10, 0, this.MenuId);
			packer.AddField("branch_no", (sbyte)'I', 10, 0, this.BranchNo);
			packer.AddField("audit_action", (sbyte)'C', 1, this.AuditAction);
			packer.AddField("en_branch_no", (sbyte)'S', 4000, this.EnBranchNo);
			packer.AddField("begin_date", (sbyte)'I', 10, 0, this.BeginDate);
			packer.AddField("end_date", (sbyte)'I', 10, 0, this.EndDate);
			// Here prod_account follows end_date, whereas F361708_Request adds it after
			// option_code. Both the order of these calls and the field names must stay as they
			// are.
			packer.AddField("prod_account", (sbyte)'S', 18, this.ProdAccount);
			packer.AddField("en_exchange_type", (sbyte)'S', 2000, this.EnExchangeType);
			packer.AddField("request_num", (sbyte)'I', 10, 0, this.RequestNum);
			packer.AddField("total_action", (sbyte)'I', 10, 0, this.TotalAction);
			packer.AddField("group_columns", (sbyte)'S', 2000, this.GroupColumns);
			packer.AddField("compute_columns", (sbyte)'S', 2000, this.ComputeColumns);
			packer.AddField("groupby_string", (sbyte)'S', 2000, this.GroupbyString);
			packer.AddField("option_code", (sbyte)'S', 8, this.OptionCode);
			packer.AddField("position_str", (sbyte)'S', 100, this.PositionStr);
		}
		/// <summary>
		/// String concatenation turns a null property into empty text, so an unset ProdAccount
		/// appears as "ProdAccount":"" and MenuId 5 appears as "MenuId":"5".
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
			stringBuilder.Append("\"ProdAccount\":\"" + this.ProdAccount + "\"");
			stringBuilder.Append("\"EnExchangeType\":\"" + this.EnExchangeType + "\"");
			stringBuilder.Append("\"RequestNum\":\"" + this.RequestNum + "\"");
			stringBuilder.Append("\"TotalAction\":\"" + this.TotalAction + "\"");
			stringBuilder.Append("\"GroupColumns\":\"" + this.GroupColumns + "\"");
			stringBuilder.Append("\"ComputeColumns\":\"" + this.ComputeColumns + "\"");
			stringBuilder.Append("\"GroupbyString\":\"" + this.GroupbyString + "\"");
			stringBuilder.Append("\"OptionCode\":\"" + this.OptionCode + "\"");
			stringBuilder.Append("\"PositionStr\":\"" + this.PositionStr + "\"");
			stringBuilder.Append("}");
			return stringBuilder.ToString();
		}
	}
}

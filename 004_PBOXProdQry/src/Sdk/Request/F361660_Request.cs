/*
 * Carries the inputs for query number 361660 and turns them into a packed request. A caller fills
 * the properties, passes an IT2Packer to InitParams, and FunctionNo gives the fixed number that
 * goes with the packed fields. InitParams writes all sixteen values in the same order as the
 * fields are declared, each under a snake_case wire name with a per-kind code and a length.
 * ToString prints the same sixteen values in that same order, so a logged string lines up field by
 * field with what was packed. No value is validated; unset ints go out as 0, unset strings as null
 * and the char as '\0'.
 */
using System.Text;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.ProdQry.Sdk.Response;

namespace PBOX.ProdQry.Sdk.Request
{
	/// <summary>
	/// Bound to F361660_Response through IRequest, which fixes the response type for this query at
	/// compile time; the class only holds and formats state.
	/// </summary>
	public class F361660_Request : IRequest<F361660_Response>
	{
		private int menuId;

		private int branchNo;

		/// <summary>
		/// A single character; if never set it stays '\0' and is packed that way.
		/// </summary>
		private char auditAction;

		private string enBranchNo;

		private int beginDate;

		private int endDate;

		private string prodAccount;

		private string enFinaExchType;

		private string enFutucodeType;

		private int requestNum;

		/// <summary>
		/// A plain int packed with the same 10, 0 arguments as the other counts; it is 0 when the
		/// caller leaves it unset.
		/// </summary>
		private int totalAction;

		/// <summary>
		/// This field and the two that follow are free-form strings passed through unchanged, each
		/// with a length of 2000; nothing here checks their content or that they agree with one
		/// another.
		/// </summary>
		private string groupColumns;

		private string computeColumns;

		private string groupbyString;

		private string melvinexCode;

		/// <summary>
		/// Packed last, with a length of 100, matching the length used for the same wire name in
		/// the 361593 request.
		/// </summary>
		private string positionStr;

		public int MenuId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return menuId;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				menuId = value;
			}
		}

		public int BranchNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return branchNo;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				branchNo = value;
			}
		}

		public char AuditAction
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return auditAction;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				auditAction = value;
			}
		}

		public string EnBranchNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return enBranchNo;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				enBranchNo = value;
			}
		}

		public int BeginDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return beginDate;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				beginDate = value;
			}
		}

		public int EndDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return endDate;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				endDate = value;
			}
		}

		public string ProdAccount
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return prodAccount;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				prodAccount = value;
			}
		}

		public string EnFinaExchType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return enFinaExchType;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				enFinaExchType = value;
			}
		}

		public string EnFutucodeType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return enFutucodeType;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				enFutucodeType = value;
			}
		}

		public int RequestNum
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return requestNum;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				requestNum = value;
			}
		}

		public int TotalAction
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return totalAction;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				totalAction = value;
			}
		}

		public string GroupColumns
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return groupColumns;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				groupColumns = value;
			}
		}

		public string ComputeColumns
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return computeColumns;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				computeColumns = value;
			}
		}

		public string GroupbyString
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return groupbyString;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				groupbyString = value;
			}
		}

		public string MelvinexCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return melvinexCode;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				melvinexCode = value;
			}
		}

		public string PositionStr
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return positionStr;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				positionStr = value;
			}
		}

		/// <summary>
		/// Read-only and constant: there is no setter, so every instance reports 361660 regardless
		/// of its other values.
		/// </summary>
		public int FunctionNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return 361660;
			}
		}

		/// <summary>
		/// The second argument is 73 for every int, 83 for every string and 67 for the char. Every
		/// int here, dates included, uses the 10, 0 overload, and every string passes an explicit
		/// length, so all fields go through a length-bearing call.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void InitParams(IT2Packer packer)
		{
			packer.AddField("menu_id", 73, 10, 0, MenuId);
			packer.AddField("branch_no", 73, 10, 0, BranchNo);
			packer.AddField("audit_action", 67, 1, AuditAction);
			packer.AddField("en_branch_no", 83, 4000, EnBranchNo);
			// Unlike the 361593 request, where dates are added with only a code and value,
			// begin_date and end_date here carry the same 10, 0 pair as the other ints.
			packer.AddField("begin_date", 73, 10, 0, BeginDate);
			packer.AddField("end_date", 73, 10, 0, EndDate);
			packer.AddField("prod_account", 83, 18, ProdAccount);
			// Both this and en_futucode_type accept up to 2000 characters, the same length given
			// to en_exchange_type in the 361593 request.
			packer.AddField("en_fina_exch_type", 83, 2000, EnFinaExchType);
			packer.AddField("en_futucode_type", 83, 2000, EnFutucodeType);
			packer.AddField("request_num", 73, 10, 0, RequestNum);
			packer.AddField("total_action", 73, 10, 0, TotalAction);
			packer.AddField("group_columns", 83, 2000, GroupColumns);
			packer.AddField("compute_columns", 83, 2000, ComputeColumns);
			packer.AddField("groupby_string", 83, 2000, GroupbyString);
			// MelvinexCode has a cap of 30, where the stock code in 361593 has 6.
			packer.AddField("melvinex_code", 83, 30, MelvinexCode);
			packer.AddField("position_str", 83, 100, PositionStr);
		}

		/// <summary>
		/// Builds quoted name/value pairs inside braces; ints and the char are formatted by
		/// concatenation, and a null string concatenates as empty. With BranchNo 12 and
		/// MelvinexCode unset, the output contains "BranchNo":"12" and "MelvinexCode":"".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string ToString()
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append("{");
			stringBuilder.Append("\"" + "MenuId" + "\"" + ":" + "\"" + MenuId + "\"");
			stringBuilder.Append("\"" + "BranchNo" + "\"" + ":" + "\"" + BranchNo + "\"");
			stringBuilder.Append("\"" + "AuditAction" + "\"" + ":" + "\"" + AuditAction + "\"");
			stringBuilder.Append("\"" + "EnBranchNo" + "\"" + ":" + "\"" + EnBranchNo + "\"");
			stringBuilder.Append("\"" + "BeginDate" + "\"" + ":" + "\"" + BeginDate + "\"");
			stringBuilder.Append("\"" + "EndDate" + "\"" + ":" + "\"" + EndDate + "\"");
			stringBuilder.Append("\"" + "ProdAccount" + "\"" + ":" + "\"" + ProdAccount + "\"");
			stringBuilder.Append("\"" + "EnFinaExchType" + "\"" + ":" + "\"" + EnFinaExchType + "\"");
			stringBuilder.Append("\"" + "EnFutucodeType" + "\"" + ":" + "\"" + EnFutucodeType + "\"");
			stringBuilder.Append("\"" + "RequestNum" + "\"" + ":" + "\"" + RequestNum + "\"");
			stringBuilder.Append("\"" + "TotalAction" + "\"" + ":" + "\"" + TotalAction + "\"");
			stringBuilder.Append("\"" + "GroupColumns" + "\"" + ":" + "\"" + GroupColumns + "\"");
			stringBuilder.Append("\"" + "ComputeColumns" + "\"" + ":" + "\"" + ComputeColumns + "\"");
			stringBuilder.Append("\"" + "GroupbyString" + "\"" + ":" + "\"" + GroupbyString + "\"");
			stringBuilder.Append("\"" + "MelvinexCode" + "\"" + ":" + "\"" + MelvinexCode + "\"");
			stringBuilder.Append("\"" + "PositionStr" + "\"" + ":" + "\"" + PositionStr + "\"");
			stringBuilder.Append("}");
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Does nothing, so each field holds its type's default until set: 0 for ints, null for
		/// strings, '\0' for AuditAction.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public F361660_Request()
		{
		}
	}
}

/*
 * Carries the inputs for query number 361593 and turns them into a packed request. A caller sets
 * the properties, then hands an IT2Packer to InitParams, which writes each value under a
 * snake_case wire name with a per-kind code and, for most fields, a length; FunctionNo supplies
 * the fixed number that goes with it. ToString renders the same values as quoted name/value text
 * for display or logging. Nothing checks or normalises the values, so an unset int goes out as 0,
 * an unset string as null and the unset char as '\0'.
 */
using System.Text;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.ProdQry.Sdk.Response;

namespace PBOX.ProdQry.Sdk.Request
{
	/// <summary>
	/// Typed as IRequest&lt;F361593_Response&gt;, so the response type for this query is fixed by
	/// the declaration; the class holds plain state and does nothing beyond packing and printing
	/// it.
	/// </summary>
	public class F361593_Request : IRequest<F361593_Response>
	{
		private int menuId;

		private int branchNo;

		/// <summary>
		/// Sent as a single character; left unset it stays '\0', and InitParams passes that to the
		/// packer unchanged.
		/// </summary>
		private char auditAction;

		/// <summary>
		/// Packed with a length of 4000, the largest of any field in this request.
		/// </summary>
		private string enBranchNo;

		private string enExchangeType;

		private string prodAccount;

		/// <summary>
		/// Packed with a length of 6 in InitParams; a longer code is handed to the packer as is,
		/// with no trimming in this class.
		/// </summary>
		private string stockCode;

		private string enCompactStatus;

		private string enCompactType;

		private int requestNum;

		private int initDate;

		private int beginDate;

		private int endDate;

		private int retEndDate;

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

		public string EnExchangeType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return enExchangeType;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				enExchangeType = value;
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

		public string StockCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return stockCode;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				stockCode = value;
			}
		}

		public string EnCompactStatus
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return enCompactStatus;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				enCompactStatus = value;
			}
		}

		public string EnCompactType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return enCompactType;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				enCompactType = value;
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

		public int InitDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return initDate;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				initDate = value;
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

		public int RetEndDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return retEndDate;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				retEndDate = value;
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
		/// Read-only and constant: there is no setter, so every instance reports 361593 whatever
		/// its other values are.
		/// </summary>
		public int FunctionNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return 361593;
			}
		}

		/// <summary>
		/// Each AddField call pairs a wire name with a property; the second argument is 73 for
		/// every int, 83 for every string and 67 for the char. The calls run in the order written,
		/// so init_date reaches the packer last even though its property is declared before
		/// begin_date.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void InitParams(IT2Packer packer)
		{
			packer.AddField("menu_id", 73, 10, 0, MenuId);
			packer.AddField("branch_no", 73, 10, 0, BranchNo);
			packer.AddField("audit_action", 67, 1, AuditAction);
			packer.AddField("en_branch_no", 83, 4000, EnBranchNo);
			packer.AddField("en_exchange_type", 83, 2000, EnExchangeType);
			packer.AddField("prod_account", 83, 18, ProdAccount);
			packer.AddField("stock_code", 83, 6, StockCode);
			packer.AddField("en_compact_status", 83, 32, EnCompactStatus);
			// Unlike the other strings, en_compact_type is added without a length argument, so a
			// different AddField overload handles it.
			packer.AddField("en_compact_type", 83, EnCompactType);
			packer.AddField("request_num", 73, 10, 0, RequestNum);
			// This and the next two dates, plus init_date, pass only the code and the value,
			// without the 10, 0 pair the other ints carry.
			packer.AddField("begin_date", 73, BeginDate);
			packer.AddField("end_date", 73, EndDate);
			packer.AddField("ret_end_date", 73, RetEndDate);
			packer.AddField("position_str", 83, 100, PositionStr);
			packer.AddField("init_date", 73, InitDate);
		}

		/// <summary>
		/// Wraps quoted name/value pairs in braces; ints and the char are formatted by string
		/// concatenation, and a null string concatenates as empty. With MenuId 5 and StockCode
		/// unset, the text holds "MenuId":"5" and "StockCode":"".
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
			stringBuilder.Append("\"" + "EnExchangeType" + "\"" + ":" + "\"" + EnExchangeType + "\"");
			stringBuilder.Append("\"" + "ProdAccount" + "\"" + ":" + "\"" + ProdAccount + "\"");
			stringBuilder.Append("\"" + "StockCode" + "\"" + ":" + "\"" + StockCode + "\"");
			stringBuilder.Append("\"" + "EnCompactStatus" + "\"" + ":" + "\"" + EnCompactStatus + "\"");
			stringBuilder.Append("\"" + "EnCompactType" + "\"" + ":" + "\"" + EnCompactType + "\"");
			stringBuilder.Append("\"" + "BeginDate" + "\"" + ":" + "\"" + BeginDate + "\"");
			stringBuilder.Append("\"" + "EndDate" + "\"" + ":" + "\"" + EndDate + "\"");
			stringBuilder.Append("\"" + "RetEndDate" + "\"" + ":" + "\"" + RetEndDate + "\"");
			stringBuilder.Append("\"" + "PositionStr" + "\"" + ":" + "\"" + PositionStr + "\"");
			stringBuilder.Append("\"" + "InitDate" + "\"" + ":" + "\"" + InitDate + "\"");
			stringBuilder.Append("}");
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Does nothing, so every field starts at its type's default until the caller sets it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public F361593_Request()
		{
		}
	}
}

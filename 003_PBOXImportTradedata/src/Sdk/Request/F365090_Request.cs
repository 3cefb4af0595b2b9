/*
 * Request for function 365090 that sends a menu code, branch code and batch flag plus a list of
 * industry classification records, typed to F365090_Response. InitParams writes the two codes,
 * then builds a nested T2Packer laid out as a table. The table declares six columns first and then
 * appends each record's values in column order. That nested buffer goes out as the raw field
 * settle_clob, followed by flag, and ToString prints the codes and AuditAction only.
 */
using System.Text;
using System.Collections.Generic;
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;

namespace PBOX.ImportTradedata.Sdk.Request
{
	public class F365090_Request : IRequest<PBOX.ImportTradedata.Sdk.Response.F365090_Response>
	{
		/// <summary>
		/// 批量设置标识
		/// </summary>
		private char flag;

		public char Flag
		{
			get
			{
				return flag;
			}
			set
			{
				flag = value;
			}
		}
		/// <summary>
		/// 菜单编码
		/// </summary>
		private int menuId;

		public int MenuId
		{
			get
			{
				return menuId;
			}
			set
			{
				menuId = value;
			}
		}
		/// <summary>
		/// 机构编码
		/// </summary>
		private int branchNo;

		public int BranchNo
		{
			get
			{
				return branchNo;
			}
			set
			{
				branchNo = value;
			}
		}
		/// <summary>
		/// 审核操作
		/// </summary>
		private char auditAction;

		public char AuditAction
		{
			get
			{
				return auditAction;
			}
			set
			{
				auditAction = value;
			}
		}
		/// <summary>
		/// 指数数据文件内容列表,{stock_code 证券代码 string 6 - 否} {exchange_type 市场代码 string 4 - 否} {industry_standard 行业标准 char 1 - 否} {industry_code 行业代码 string 16 - 否} {industry_name 行业名称 string 64 - 否} {industry_floor 行业层级 int 8 - 否} 
		/// </summary>
		private System.Collections.Generic.IList<IndustryInfoClob> industryInfoClobList;

		/// <summary>
		/// Read only by the foreach in InitParams, so it must be non-null there; an empty list
		/// sends the column definitions with no values after them.
		/// </summary>
		public System.Collections.Generic.IList<IndustryInfoClob> IndustryInfoClobList
		{
			get
			{
				return industryInfoClobList;
			}
			set
			{
				industryInfoClobList = value;
			}
		}
		/// <summary>
		/// One row of the settle_clob table; its properties line up with the six columns declared
		/// in InitParams.
		/// </summary>
		public class IndustryInfoClob
		{
			/// <summary>
			/// 证券代码
			/// </summary>
			private string stockCode;

			public string StockCode
			{
				get
				{
					return stockCode;
				}
				set
				{
					stockCode = value;
				}
			}
			/// <summary>
			/// 市场代码
			/// </summary>
			private string exchangeType;

			public string ExchangeType
			{
				get
				{
					return exchangeType;
				}
				set
				{
					exchangeType = value;
				}
			}
			/// <summary>
			/// 行业标准
			/// </summary>
			private char industryStandard;

			public char IndustryStandard
			{
				get
				{
					return industryStandard;
				}
				set
				{
					industryStandard = value;
				}
			}
			/// <summary>
			/// 行业代码
			/// </summary>
			private string industryCode;

			public string IndustryCode
			{
				get
				{
					return industryCode;
				}
				set
				{
					industryCode = value;
				}
			}
			/// <summary>
			/// 行业名称
			/// </summary>
			private string industryName;

			public string IndustryName
			{
				get
				{
					return industryName;
				}
				set
				{
					industryName = value;
				}
			}
			/// <summary>
			/// 行业层级
			/// </summary>
			private int industryFloor;

			public int IndustryFloor
			{
				get
				{
					return industryFloor;
				}
				set
				{
					industryFloor = value;
				}
			}
		}
		
		public int FunctionNo
		{ 
			get
			{ 
				return 365090; 
			}
		}

		public void InitParams(IT2Packer packer)
		{
			packer.AddField("menu_id", (sbyte)'I', 10, 0, menuId);
			packer.AddField("branch_no", (sbyte)'I', 10, 0, branchNo);
			using(T2Packer settleder = new T2Packer())
			{
				// Columns are declared before any AddValue, and their order (stock_code,
				// exchange_type, industry_standard, industry_code, industry_name, industry_floor)
				// is the order each record's values must follow.
				settleder.BeginPack();
				settleder.AddFieldStr("stock_code", 6);
				settleder.AddFieldStr("exchange_type", 4);
				// The char and int columns take no width argument, unlike the string columns sized
				// 6, 4, 16 and 64.
				settleder.AddFieldChar("industry_standard");
				settleder.AddFieldStr("industry_code", 16);
				settleder.AddFieldStr("industry_name", 64);
				settleder.AddFieldInt("industry_floor");
				// Each record appends six values, so two records append twelve values, filling two
				// rows of six.
				foreach(IndustryInfoClob arr in industryInfoClobList)
				{
					// Reordering these AddValue calls without reordering the column declarations
					// would put values under the wrong columns.
					settleder.AddValue(arr.StockCode);
					settleder.AddValue(arr.ExchangeType);
					settleder.AddValue(arr.IndustryStandard);
					settleder.AddValue(arr.IndustryCode);
					settleder.AddValue(arr.IndustryName);
					settleder.AddValue(arr.IndustryFloor);
				}
				// EndPack closes the table before its PackerBuffer is attached below, all inside
				// the using block that disposes the nested packer.
				settleder.EndPack();
				packer.AddField("settle_clob", (sbyte)'R', settleder.PackerBuffer);
			}
			// Here flag is written after settle_clob, the reverse of the order used in
			// F365089_Request.
			packer.AddField("flag", (sbyte)'C', 1, flag);
		}

		/// <summary>
		/// With MenuId 1208, BranchNo 8 and AuditAction 'A' this gives
		/// {"MenuId":"1208""BranchNo":"8""AuditAction":"A"}; an AuditAction never set prints as the
		/// '\0' character.
		/// </summary>
		public override string ToString()
		{
			StringBuilder builder = new StringBuilder();
			builder.Append("{");
			builder.Append("\"MenuId\":").Append("\"").Append(MenuId).Append("\"");
			builder.Append("\"BranchNo\":").Append("\"").Append(BranchNo).Append("\"");
			builder.Append("\"AuditAction\":" + "\"").Append(AuditAction.ToString()).Append("\"");
			builder.Append("}");
			return builder.ToString();
		}
	}
}

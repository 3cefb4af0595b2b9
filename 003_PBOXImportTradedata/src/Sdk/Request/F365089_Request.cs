/*
 * Request for function 365089 that sends a menu code, branch code and batch flag together with a
 * list of index records, typed to F365089_Response. InitParams writes the scalar fields straight
 * into the caller's packer. It then fills a second, nested T2Packer with every IndexInfo in list
 * order and attaches that buffer as the single raw field settle_clob. IndexInfoClobList has to be
 * assigned before InitParams runs.
 */
using System.Text;
using System.Collections.Generic;
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;

namespace PBOX.ImportTradedata.Sdk.Request
{
	public class F365089_Request : IRequest<PBOX.ImportTradedata.Sdk.Response.F365089_Response>
	{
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
		/// 指数数据文件内容列表,{index_stock_code 指数代码 string 16 - 否} {index_market_type 指数市场类型 char 1 - 否} {init_date 基日 int 10 - 否} {index_stock_name 指数名称 string 120 - 否} {index_component_type 指数类型（0-指数,1-成分指数,6-参考指数） char 1 - 否} {index_pubdate 指数发布日 int 10 - 否} {index_price 发布时点指数值 double 12 6 否} 
		/// </summary>
		private System.Collections.Generic.IList<IndexInfo> indexInfoClobList;

		/// <summary>
		/// Read only by InitParams, which walks it with foreach; a null list makes that throw
		/// NullReferenceException, and an empty list yields a nested pack opened and closed with no
		/// fields.
		/// </summary>
		public System.Collections.Generic.IList<IndexInfo> IndexInfoClobList
		{
			get
			{
				return indexInfoClobList;
			}
			set
			{
				indexInfoClobList = value;
			}
		}
		/// <summary>
		/// One record of the nested pack; each property maps to one field whose width InitParams
		/// fixes, for example code 16, name 120 and price 12 with 6 decimals.
		/// </summary>
		public class IndexInfo
		{
			/// <summary>
			/// 指数代码
			/// </summary>
			private string indexStockCode;

			public string IndexStockCode
			{
				get
				{
					return indexStockCode;
				}
				set
				{
					indexStockCode = value;
				}
			}
			/// <summary>
			/// 指数市场类型
			/// </summary>
			private char indexMarketType;

			public char IndexMarketType
			{
				get
				{
					return indexMarketType;
				}
				set
				{
					indexMarketType = value;
				}
			}
			/// <summary>
			/// 基日
			/// </summary>
			private int initDate;

			public int InitDate
			{
				get
				{
					return initDate;
				}
				set
				{
					initDate = value;
				}
			}
			/// <summary>
			/// 指数名称
			/// </summary>
			private string indexStockName;

			public string IndexStockName
			{
				get
				{
					return indexStockName;
				}
				set
				{
					indexStockName = value;
				}
			}
			/// <summary>
			/// 指数类型（0-指数,1-成分指数,6-参考指数）
			/// </summary>
			private char indexComponentType;

			public char IndexComponentType
			{
				get
				{
					return indexComponentType;
				}
				set
				{
					indexComponentType = value;
				}
			}
			/// <summary>
			/// 指数发布日
			/// </summary>
			private int indexPubdate;

			public int IndexPubdate
			{
				get
				{
					return indexPubdate;
				}
				set
				{
					indexPubdate = value;
				}
			}
			/// <summary>
			/// 发布时点指数值
			/// </summary>
			private double indexPrice;

			public double IndexPrice
			{
				get
				{
					return indexPrice;
				}
				set
				{
					indexPrice = value;
				}
			}
		}
		
		public int FunctionNo
		{ 
			get
			{ 
				return 365089; 
			}
		}

		public void InitParams(IT2Packer packer)
		{
			// The nested packer is created before the scalar fields are written but filled only
			// after them, and its using block disposes it once its buffer has been handed to
			// packer.
			using(T2Packer settleder = new T2Packer())
			{
				packer.AddField("menu_id", (sbyte)'I', 10, 0, menuId);
				packer.AddField("branch_no", (sbyte)'I', 10, 0, branchNo);
				packer.AddField("flag", (sbyte)'C', 1, flag);
				// Every AddField on settleder between BeginPack and EndPack goes into the nested
				// pack, not into the caller's packer.
				settleder.BeginPack();
				// Each record adds the same seven fields in the same order, so a list of three
				// records makes 21 field calls on the nested pack.
				foreach(IndexInfo arr in indexInfoClobList)
				{
					settleder.AddField("index_stock_code" , (sbyte)'S', 16, arr.IndexStockCode);
					settleder.AddField("index_market_type" , (sbyte)'C', 1, arr.IndexMarketType);
					settleder.AddField("init_date" , (sbyte)'I', 10, 0, arr.InitDate);
					settleder.AddField("index_stock_name" , (sbyte)'S', 120, arr.IndexStockName);
					settleder.AddField("index_component_type" , (sbyte)'C', 1, arr.IndexComponentType);
					settleder.AddField("index_pubdate" , (sbyte)'I', 10, 0, arr.IndexPubdate);
					// index_price uses type 'D' with width 12 and 6 decimals, matching the double
					// kept in IndexPrice.
					settleder.AddField("index_price" , (sbyte)'D', 12, 6, arr.IndexPrice);
				}
				// EndPack runs before PackerBuffer is read on the next line, still inside the
				// using block.
				settleder.EndPack();
				// The nested buffer is attached as type 'R' under the name settle_clob, placed
				// after flag in the outer packer.
				packer.AddField("settle_clob", (sbyte)'R', settleder.PackerBuffer);
			}
		}

		/// <summary>
		/// Prints MenuId, BranchNo and AuditAction only; for 1208, 8 and 'A' it gives
		/// {"MenuId":"1208""BranchNo":"8""AuditAction":"A"}, and Flag and the record list are left
		/// out.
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

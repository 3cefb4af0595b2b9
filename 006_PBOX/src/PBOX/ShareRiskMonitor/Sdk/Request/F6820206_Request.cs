/*
 * Builds call 6820206 from an action flag, an amount, a ratio and a list of trade-unit, market and
 * stock entries. InitParams first writes the three scalars into the caller's packer. It then packs
 * every list entry into a separate nested packer and attaches that buffer as a single 'R' field
 * named ptstock_clob. ToString walks the same list and appends each entry's own rendering between
 * begin and end markers.
 */
using System.Collections.Generic;
using System.Text;
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using PBOX.Domain;
using PBOX.ShareRiskMonitor.Sdk.Response;

namespace PBOX.ShareRiskMonitor.Sdk.Request
{
	/// <summary>
	/// 维护股票黑白名单信息
	/// </summary>
	public class F6820206_Request : IRequest<F6820206_Response>
	{
		/// <summary>
		/// 操作标志
		/// </summary>
		public int ActionIn { get; set; }
		/// <summary>
		/// 发生金额
		/// </summary>
		public double OccurBalance { get; set; }
		/// <summary>
		/// 调整比例
		/// </summary>
		public double DropRatio { get; set; }
		/// <summary>
		/// 证券交易代码
		/// </summary>
		public IList<PtStockClobItem> PtStockClob	{ get; set;}

		public class PtStockClobItem
		{
			/// <summary>
			/// 交易单元
			/// </summary>
			public string TradeUnit { get; set; }
			/// <summary>
			/// 交易市场代码
			/// </summary>
			public string ExchangeType { get; set; }
			/// <summary>
			/// 证券代码
			/// </summary>
			public string StockCode { get; set; }
			public override string ToString()
			{
				StringBuilder builder = new StringBuilder ();
				builder.Append ("{");
				builder.AppendFormat ("TradeUnit:{0}", this.TradeUnit);
				builder.AppendFormat ("ExchangeType:{0}", this.ExchangeType);
				builder.AppendFormat ("StockCode:{0}", this.StockCode);
				builder.Append ("}");
				return builder.ToString ();
			}
		}

		public F6820206_Request()
		{
			// The list starts empty, so InitParams and ToString can iterate without a null check.
			// If null is later assigned to PtStockClob, both methods throw when they reach their
			// foreach.
			this.PtStockClob = new List<PtStockClobItem>();
		}

		public int FunctionNo
		{
			get
			{
				return 6820206;
			}
		}
		public void InitParams(IT2Packer packer)
		{
			packer.AddField("action_in", (sbyte)'I', 10, 0, this.ActionIn);
			packer.AddField("occur_balance", (sbyte)'D', 19, 2, this.OccurBalance);
			packer.AddField("drop_ratio", (sbyte)'D', 9, 8, this.DropRatio);
			// The nested packer gets BeginPack before any field and EndPack before its
			// PackerBuffer is read. The buffer is handed to the outer packer inside the using
			// block, before the nested packer is disposed. Each entry adds its three fields in the
			// order trade_unit, exchange_type, stock_code. With an empty list the begin and end
			// calls still run and the ptstock_clob field is still added.
			using (T2Packer packer2 = new T2Packer())
			{
				packer2.BeginPack();
				foreach (PtStockClobItem item in this.PtStockClob)
				{
					packer2.AddField("trade_unit", (sbyte)'S', 18, item.TradeUnit);
					packer2.AddField("exchange_type", (sbyte)'S', 4, item.ExchangeType);
					packer2.AddField("stock_code", (sbyte)'S', 6, item.StockCode);
				}
				packer2.EndPack();
				packer.AddField("ptstock_clob", (sbyte)'R', packer2.PackerBuffer);
			}
		}

		public override string ToString()
		{
			StringBuilder builder = new StringBuilder ();
			builder.Append ("{");
			builder.AppendFormat ("ActionIn:{0}", this.ActionIn);
			builder.AppendFormat ("DropBalance:{0}", this.OccurBalance);
			builder.AppendFormat ("DropRatio:{0}", this.DropRatio);
			builder.Append ("PtStockClob Begin");
			foreach (PtStockClobItem item in this.PtStockClob)
			{
				builder.Append (item.ToString ());
			}
			builder.Append ("PtStockClob End");
			builder.Append ("}");
			return builder.ToString ();
		}
	}
}

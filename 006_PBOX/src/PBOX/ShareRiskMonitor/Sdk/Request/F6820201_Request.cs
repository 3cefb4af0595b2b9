/*
 * Builds call 6820201 from a stock code, a market code and a trade unit. InitParams writes the
 * three properties into the caller's packer as string fields of width 6, 4 and 18, in that order.
 * The IRequest type argument ties the call to F6820201_Response.
 */
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using PBOX.Domain;
using PBOX.ShareRiskMonitor.Sdk.Response;

namespace PBOX.ShareRiskMonitor.Sdk.Request
{
	/// <summary>
	/// 标的信息查询
	/// </summary>
	public class F6820201_Request : IRequest<F6820201_Response>
	{
		/// <summary>
		/// 证券代码
		/// </summary>
		public string StockCode { get; set; }
		/// <summary>
		/// 交易市场代码
		/// </summary>
		public string ExchangeType { get; set; }
		/// <summary>
		/// 交易单元
		/// </summary>
		public string TradeUnit { get; set; }

		public int FunctionNo
		{
			get
			{
				return 6820201;
			}
		}
		public void InitParams(IT2Packer packer)
		{
			packer.AddField("stock_code", (sbyte)'S', 6, this.StockCode);
			packer.AddField("exchange_type", (sbyte)'S', 4, this.ExchangeType);
			packer.AddField("trade_unit", (sbyte)'S', 18, this.TradeUnit);
		}
	}
}

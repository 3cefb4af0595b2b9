/*
 * Builds call 6820202 from an action flag, a trade unit, a stock code and a market code.
 * InitParams writes the flag as an integer field and the three strings into the caller's packer.
 * ToString renders the same four values as text.
 */
using System.Text;
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using PBOX.Domain;
using PBOX.ShareRiskMonitor.Sdk.Response;

namespace PBOX.ShareRiskMonitor.Sdk.Request
{
	/// <summary>
	/// 标的股票查询
	/// </summary>
	public class F6820202_Request : IRequest<F6820202_Response>
	{
		/// <summary>
		/// Values are sent as their integers through the 'I' field in InitParams, 0 for TradeUnit
		/// and 1 for PtinvestAccount, so renumbering them changes what is sent.
		/// </summary>
		public enum ActionInType
		{
            
		    TradeUnit = 0,
            /// <summary>
            /// 产品账户
            /// </summary>
            PtinvestAccount = 1
		}
		/// <summary>
		/// 操作标志
		/// </summary>
		public ActionInType ActionIn { get; set; }
		/// <summary>
		/// 交易单元
		/// </summary>
		public string TradeUnit { get; set; }
		/// <summary>
		/// 证券代码
		/// </summary>
		public string StockCode { get; set; }
		/// <summary>
		/// 交易市场代码
		/// </summary>
		public string ExchangeType { get; set; }

		public int FunctionNo
		{
			get
			{
				return 6820202;
			}
		}
		public void InitParams(IT2Packer packer)
		{
			packer.AddField("action_in", (sbyte)'I', 10, 0, ( int ) this.ActionIn);
			packer.AddField("trade_unit", (sbyte)'S', 18, 0, this.TradeUnit);
			packer.AddField("stock_code", (sbyte)'S', 6, 0, this.StockCode);
			packer.AddField("exchange_type", (sbyte)'S', 4, this.ExchangeType);
		}
		public override string ToString()
		{
			StringBuilder builder = new StringBuilder ();
			// The four parts are appended with no separator, so ActionIn = TradeUnit with
			// TradeUnit "T1" and the rest null gives
			// "ActionIn:TradeUnitTradeUnit:T1StockCode:ExchangeType:".
			builder.AppendFormat ("ActionIn:{0}", this.ActionIn);
			builder.AppendFormat ("TradeUnit:{0}", this.TradeUnit);
			builder.AppendFormat ("StockCode:{0}", this.StockCode);
			builder.AppendFormat ("ExchangeType:{0}", this.ExchangeType);
			return builder.ToString ();
		}
	}
}

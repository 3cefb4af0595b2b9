/*
 * Builds call 6820208 from the same five values as F6820207_Request. InitParams writes them with
 * the same field names, widths and order, with both enums cast to one-character 'C' fields.
 * ToString lists the values as comma-separated pairs inside braces.
 */
using System;
using System.Text;
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using PBOX.Domain;
using PBOX.ShareRiskMonitor.Sdk.Response;

namespace PBOX.ShareRiskMonitor.Sdk.Request
{
	/// <summary>
	/// 取消证券调仓管理比例
	/// </summary>
	public class F6820208_Request : IRequest<F6820208_Response>
	{
		/// <summary>
		/// These enums are declared apart from F6820207_Request's enums with the same values, so a
		/// value of one is not assignable to the other without a cast. AllAndSingle (0x32) is sent
		/// as '2'.
		/// </summary>
		public enum PtControlType
		{
			All = 0x30,
			Single = 0x31,
            AllAndSingle = 0x32
		}

		public enum AccountLevelType
		{
			Product = 0x32,
			PtinvestAccount = 0x31,
            TradeUnit = 0x30
		}
        /// <summary>
        /// 调仓控制标志
        /// </summary>
		public PtControlType PtcontrolType { get; set; }
        /// <summary>
        /// 账户编号
        /// </summary>
		public string AccountNo { get; set; }
        /// <summary>
        /// 账户级别
        /// </summary>
		public AccountLevelType AccountLevel { get; set; }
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
				return 6820208;
			}
		}
		/// <summary>
		/// The field order here is fixed and does not follow the property declaration order, which
		/// lists PtcontrolType first. PtcontrolType is written last.
		/// </summary>
		public void InitParams(IT2Packer packer)
		{
			packer.AddField("account_no", (sbyte)'S', 18, this.AccountNo);
			packer.AddField("account_level", (sbyte)'C', 1, ( char ) this.AccountLevel);
			packer.AddField("stock_code", (sbyte)'S', 6, this.StockCode);
			packer.AddField("exchange_type", (sbyte)'S', 4, this.ExchangeType);
			packer.AddField("ptcontrol_type", (sbyte)'C', 1, ( char ) this.PtcontrolType);
		}
		public override string ToString()
		{
			StringBuilder builder = new StringBuilder ();
			builder.Append ("{");
			builder.AppendFormat ("AccountNo:{0},", this.AccountNo);
			builder.AppendFormat ("AccountLevel:{0},", this.AccountLevel);
			builder.AppendFormat ("StockCode:{0},", this.StockCode);
			builder.AppendFormat ("ExchangeType:{0},", this.ExchangeType);
			builder.AppendFormat ("PtcontrolType:{0}", this.PtcontrolType);
			builder.Append ("}");
			return builder.ToString ();
		}
	}
}

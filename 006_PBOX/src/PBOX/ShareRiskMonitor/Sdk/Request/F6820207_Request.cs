/*
 * Builds call 6820207 from an account number, an account level, a stock code, a market code and a
 * control type. InitParams writes the five values into the caller's packer, sending the two enums
 * as one-character 'C' fields. ToString lists the same values as comma-separated pairs inside
 * braces.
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
	/// 设置证券调仓管理比例
	/// </summary>
	public class F6820207_Request : IRequest<F6820207_Response>
	{
		/// <summary>
		/// The values are the character codes of '0', '1' and '2'. The (char) casts in InitParams
		/// therefore send a digit, so Single (0x31) goes out as '1' and All (0x30) as '0'.
		/// </summary>
		public enum PtControlType
		{
			All = 0x30,
			Single = 0x31,
            AllAndSingle = 0x32
		}

		/// <summary>
		/// Levels count down from Product, so Product (0x32) is sent as '2', PtinvestAccount (0x31)
		/// as '1' and TradeUnit (0x30) as '0'. Changing a value changes the character written to
		/// account_level.
		/// </summary>
		public enum AccountLevelType
		{
			Product = 0x32,
			PtinvestAccount = 0x31,
            TradeUnit = 0x30
		}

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
        /// <summary>
        /// 调仓控制标志
        /// </summary>
		public PtControlType PtcontrolType { get; set; }

		public int FunctionNo
		{
			get
			{
				return 6820207;
			}
		}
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

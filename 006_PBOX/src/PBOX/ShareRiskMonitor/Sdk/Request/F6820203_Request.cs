/*
 * Carries call 6820203 with one product-account value. InitParams writes it as an 18-wide string
 * field, and ToString renders it as a one-property JSON-like object.
 */
using System.Text;
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using PBOX.Domain;
using PBOX.ShareRiskMonitor.Sdk.Response;

namespace PBOX.ShareRiskMonitor.Sdk.Request
{
    /// <summary>
    /// 查询证券相关风险指标
    /// </summary>
	public class F6820203_Request : IRequest<F6820203_Response>
	{
        /// <summary>
        /// 产品账户
        /// </summary>
		public string ProdAccount { get; set; }

		public int FunctionNo
		{
			get
			{
				return 6820203;
			}
		}
		public void InitParams(IT2Packer packer)
		{
			packer.AddField("prod_account", (sbyte)'S', 18, this.ProdAccount);
		}
		public override string ToString()
		{
			StringBuilder builder = new StringBuilder ();
			builder.Append ("{");
			// The value is concatenated without escaping, and a null account yields
			// {"ProdAccount":""}.
			builder.Append ("\"ProdAccount\":\"" + this.ProdAccount + "\"");
			builder.Append ("}");
			return builder.ToString ();
		}
	}
}

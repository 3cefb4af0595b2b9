/*
 * Carries call 6820300 with one product-account value, which InitParams writes as an 18-wide
 * string field. It packs the same field as F6820203_Request under a different function number.
 */
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using PBOX.Domain;
using PBOX.ShareRiskMonitor.Sdk.Response;

namespace PBOX.ShareRiskMonitor.Sdk.Request
{
	/// <summary>
	/// 查询证券风险管理参数
	/// </summary>
	public class F6820300_Request : IRequest<F6820300_Response>
	{
        /// <summary>
        /// 产品账户
        /// </summary>
		public string ProdAccount { get; set; }

		public int FunctionNo
		{
			get
			{
				return 6820300;
			}
		}
		public void InitParams(IT2Packer packer)
		{
			packer.AddField("prod_account", (sbyte)'S', 18, this.ProdAccount);
		}
	}
}

using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;

namespace PBOX.ProductMonitor.Sdk.Request
{
    /// <summary>
    /// 产品监控交易类 F6820300 同步产品出/入委托[同步产品出/入委托（浅度）]请求
    /// 主要用于在产品与产品组的出人专用券商之间变更时，由券商自主实现从旧券商同步出委托、在新券商委托实现合并委托的功能。
    /// </summary>
    public class F6820300_Request : IRequest<Response.F6820300_Response>
    {
        public string ProdAccount { get; set; }        //产品账号

        /// <summary>
        /// 功能编号
        /// </summary>
        public int FunctionNo { get { return 6820300; } }

        /// <summary>
        /// 初始化请求参数
        /// </summary>
        /// <param name="packer">参数包</param>
        public void InitParams(IT2Packer packer)
        {
            // This request sends the same single 18-character product account field as F6820200,
            // under a different function number.
            packer.AddField("prod_account", (sbyte)'S', 18, ProdAccount);
        }
    }
}

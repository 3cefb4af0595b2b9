using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;

namespace PBOX.ProductMonitor.Sdk.Request
{
    /// <summary>
    /// F6820200 同步产品出/入委托[同步产品出入委托(浅度)]请求
    /// 主要用于在产品与产品组的出人专用券商之间变更时，由券商自主实现从旧券商同步出委托、在新券商委托实现合并委托的功能。
    /// </summary>
    public class F6820200_Request : IRequest<Response.F6820200_Response>
    {
        public string ProdAccount { get; set; }        //产品账号

        /// <summary>
        /// 功能编号
        /// </summary>
        public int FunctionNo { get { return 6820200; } }

        /// <summary>
        /// 初始化请求参数
        /// </summary>
        /// <param name="packer">参数包</param>
        public void InitParams(IT2Packer packer)
        {
            // The product account is the only field this sync request sends, packed as a string of
            // at most 18 characters.
            packer.AddField("prod_account", (sbyte)'S', 18, ProdAccount);
        }
    }
}

/*
 * Queries product in/out orders for one security. The stock code and exchange are the only inputs,
 * packed as string fields 6 and 4 wide for function 6820201, whose reply type F6820201_Response is
 * fixed by IRequest.
 */
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;

namespace PBOX.ProductMonitor.Sdk.Request
{
    /// <summary>
    /// F6820201 出/入委托单查询[产品出入委托单查询]请求
    /// 产品组出入委托查询
    /// </summary>
    public class F6820201_Request : IRequest<Response.F6820201_Response>
    {
        public string StockCode { get; set; }        //股票代码
        public string ExchangeType { get; set; }    //交易所
        /// <summary>
        /// 功能编号
        /// </summary>
        public int FunctionNo { get { return 6820201; } }

        /// <summary>
        /// 初始化请求参数
        /// </summary>
        /// <param name="packer">参数包</param>
        public void InitParams(IT2Packer packer)
        {
            packer.AddField("stock_code", (sbyte)'S', 6, StockCode);
            packer.AddField("exchange_type", (sbyte)'S', 4, ExchangeType);
        }
    }
}

/*
 * Creates a product in/out order through function 6820202 by packing four fields: the trade unit
 * and investment account as 18-wide strings, the operation flag as an integer with scale 0, and
 * the branch code.
 */
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;

namespace PBOX.ProductMonitor.Sdk.Request
{
    /// <summary>
    /// F6820202 创建出/入委托[产品出入委托创建]请求
    /// 产品出入委托创建
    /// </summary>
    public class F6820202_Request : IRequest<Response.F6820202_Response>
    {
        public string TradeUnit { get; set; }        //交易单元
        public string PtinvestAccount { get; set; }    //投资账户
        public int ActionIn { get; set; }            //操作标志
        public string EnBranchNo { get; set; }        //营业部代码
        /// <summary>
        /// 功能编号
        /// </summary>
        public int FunctionNo { get { return 6820202; } }

        /// <summary>
        /// 初始化请求参数
        /// </summary>
        /// <param name="packer">参数包</param>
        public void InitParams(IT2Packer packer)
        {
            packer.AddField("trade_unit", (sbyte)'S', 18, TradeUnit);
            packer.AddField("ptinvest_account", (sbyte)'S', 18, PtinvestAccount);
            packer.AddField("action_in", (sbyte)'I', 10, 0, ActionIn);
            // The branch code is a string here, unlike the int BranchNo of the other requests, and
            // its field allows up to 4000 characters.
            packer.AddField("en_branch_no", (sbyte)'S', 4000, EnBranchNo);
        }
    }
}

/*
 * Request for function 112573. InitParams packs MenuId and PositionStr into the IT2Packer.
 * ToString lists MenuId, ExchangeType, StockCode, StockType and ActionIn as quoted name and value
 * pairs. FunctionNo and the IRequest<F112573_Response> interface tie the request to its function
 * and response type.
 */
namespace PBOX.SysCodeInfoQuery.Sdk.Request
{
    using System.Text;
    using HSUCF.Communication;
    using HSUF.Wpf.Core.Sdk;
    using PBOX.SysCodeInfoQuery.Sdk.Response;
    /// <summary>
    /// 模型代码申请_功能号:112573
    /// </summary>
    public class F112573_Request : IRequest<F112573_Response>
    {
        /// <summary> 菜单ID </summary>
        public int MenuId { get; set; }
        /// <summary> 交易类型 </summary>
        public string ExchangeType { get; set; }
        /// <summary> 代码 </summary>
        public string StockCode { get; set; }
        /// <summary> 股票类型 </summary>
        public string StockType { get; set; }
        /// <summary> 操作类型 </summary>
        public int ActionIn { get; set; }
        /// <summary> 自定义位置 </summary>
        public string PositionStr { get; set; }
        /// <summary> 功能号 </summary>
        public int FunctionNo { get { return 112573; } }
        /// <summary>
        /// 初始化功能号参数列表
        /// </summary>
        public void InitParams(IT2Packer packer)
        {
            // menu_id here uses the AddField form that takes no length and no 0 argument. The
            // other requests pass 10 and 0 for the same field.
            packer.AddField("menu_id", (sbyte)'I', MenuId);
            // position_str is a string field of length 100 and is the second and last field
            // packed.
            packer.AddField("position_str", (sbyte)'S', 100, PositionStr);
        }
        /// <summary>
        /// Unset strings appear as empty quotes. ActionIn is written as its integer text, for
        /// example 2 gives "ActionIn":"2".
        /// </summary>
        public override string ToString()
        {
            StringBuilder str = new StringBuilder();
            str.Append("{");
            str.Append("\"" + "MenuId" + "\":\"" + MenuId + "\"");
            str.Append("\"" + "ExchangeType" + "\":\"" + ExchangeType + "\"");
            str.Append("\"" + "StockCode" + "\":\"" + StockCode + "\"");
            str.Append("\"" + "StockType" + "\":\"" + StockType + "\"");
            str.Append("\"" + "ActionIn" + "\":\"" + ActionIn + "\"");
            str.Append("}");
            return str.ToString();
        }
    }
}

/*
 * Carries three inputs for remote function 6109001: a trade unit, a request number and a position
 * string. It implements IRequest and IRequestPage over one response type. InitParams packs the
 * three values in declaration order, and ToString shows them as quoted pairs.
 */
using HSUF.Wpf.Core.Sdk;
using System.Linq;
using System.Text;
using PBOX.ShareRiskMonitor.Sdk.Response;
using HSUCF.Communication;

namespace PBOX.ShareRiskMonitor.Sdk.Request
{
    ///<summary>
    ///操作员持仓信息权限查询请求
    ///</summary>
    public class F6109001_Request : IRequest<F6109001_Response>,IRequestPage<F6109001_Response>
    {
        /// <summary>
        /// 交易单元
        /// </summary>
        public string TradeUnit{set;get;}
        /// <summary>
        /// 请求号
        /// </summary>
        public int RequestNum{set;get;}
        /// <summary>
        /// 定位串
        /// </summary>
        public string PositionStr{set;get;}

        /// <summary>
        /// 功能号：6109001
        /// </summary>
        public int FunctionNo { get {return 6109001;} }

        /// <summary> 
        /// 参数初始化
        /// </summary>
        /// <param name="packer">T2打包器</param>
        public void InitParams(IT2Packer packer)
        {
            // trade_unit uses length 18 and request_num the integer form with length 10 and a 0,
            // as in the 361504 request.
            packer.AddField("trade_unit", 'S', 18, TradeUnit);
            packer.AddField("request_num", 'I', 10, 0, RequestNum);
            packer.AddField("position_str", 'S', 100, PositionStr);
        }

        /// <summary>
        /// With RequestNum 1 and null strings the text is
        /// {"TradeUnit":"""RequestNum":"1""PositionStr":""}.
        /// </summary>
        public override string ToString()
        { 
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append("\"TradeUnit\":\"" + TradeUnit + "\"");
            sb.Append("\"RequestNum\":\"" + RequestNum + "\"");
            sb.Append("\"PositionStr\":\"" + PositionStr + "\"");
            sb.Append("}");
            return sb.ToString();
        }
     }
}

/*
 * Carries the inputs of remote function 361504 and implements both IRequest and IRequestPage for
 * the same response type. InitParams writes six named fields into a T2 packer, in the order the
 * properties are declared. It reads the values at call time, so they must be assigned before it
 * runs. ToString renders the values as quoted name-value pairs.
 */
using HSUF.Wpf.Core.Sdk;
using System.Linq;
using System.Text;
using PBOX.ShareRiskMonitor.Sdk.Response;
using HSUCF.Communication;

namespace PBOX.ShareRiskMonitor.Sdk.Request
{
    ///<summary>
    ///资金注入申请请求
    ///</summary>
    public class F361504_Request : IRequest<F361504_Response>,IRequestPage<F361504_Response>
    {
        /// <summary>
        /// 权限编码
        /// </summary>
        public int MenuId{set;get;}
        /// <summary>
        /// 业务类型
        /// </summary>
        public char AuditAction{set;get;}
        /// <summary>
        /// 流水号
        /// </summary>
        public int RequestNum{set;get;}
        /// <summary>
        /// 交易单元
        /// </summary>
        public string TradeUnit{set;get;}
        /// <summary>
        /// 分支机构
        /// </summary>
        public int BranchNo{set;get;}
        /// <summary>
        /// 定位串
        /// </summary>
        public string PositionStr{set;get;}

        /// <summary>
        /// 功能号：361504
        /// </summary>
        public int FunctionNo { get {return 361504;} }

        /// <summary> 
        /// 参数初始化
        /// </summary>
        /// <param name="packer">T2打包器</param>
        public void InitParams(IT2Packer packer)
        {
            // Integer fields pass length 10 and an extra 0 before the value, char fields length 1,
            // and string fields their own length.
            packer.AddField("menu_id", 'I', 10, 0, MenuId);
            packer.AddField("audit_action", 'C', 1, AuditAction);
            packer.AddField("request_num", 'I', 10, 0, RequestNum);
            packer.AddField("trade_unit", 'S', 18, TradeUnit);
            packer.AddField("branch_no", 'I', 10, 0, BranchNo);
            // position_str is packed last with a declared length of 100. A null PositionStr is
            // passed to the packer as null.
            packer.AddField("position_str", 'S', 100, PositionStr);
        }

        /// <summary>
        /// With RequestNum 3 and a null TradeUnit, the output contains
        /// "RequestNum":"3""TradeUnit":"" because a null string concatenates as empty.
        /// </summary>
        public override string ToString()
        { 
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append("\"AuditAction\":\"" + AuditAction + "\"");
            sb.Append("\"RequestNum\":\"" + RequestNum + "\"");
            sb.Append("\"TradeUnit\":\"" + TradeUnit + "\"");
            sb.Append("\"BranchNo\":\"" + BranchNo + "\"");
            sb.Append("\"PositionStr\":\"" + PositionStr + "\"");
            sb.Append("}");
            return sb.ToString();
        }
     }
}

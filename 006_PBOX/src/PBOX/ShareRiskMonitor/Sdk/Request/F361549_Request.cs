/*
 * Carries seven inputs for remote function 361549 and implements IRequest and IRequestPage over
 * the same response type. Its fields match those of the 361504 request, with company_code added
 * between request_num and trade_unit. InitParams packs the fields in that order, reading the
 * property values at call time. ToString renders the values as quoted name-value pairs.
 */
using HSUF.Wpf.Core.Sdk;
using System.Linq;
using System.Text;
using PBOX.ShareRiskMonitor.Sdk.Response;
using HSUCF.Communication;

namespace PBOX.ShareRiskMonitor.Sdk.Request
{
    ///<summary>
    ///反注资确认请求
    ///</summary>
    public class F361549_Request : IRequest<F361549_Response>,IRequestPage<F361549_Response>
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
        /// 交易公司
        /// </summary>
        public string CompanyCode{set;get;}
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
        /// 功能号：361549
        /// </summary>
        public int FunctionNo { get {return 361549;} }

        /// <summary> 
        /// 参数初始化
        /// </summary>
        /// <param name="packer">T2打包器</param>
        public void InitParams(IT2Packer packer)
        {
            // Field order and sizes follow the 361504 request, so the same caller code can fill
            // both apart from CompanyCode.
            packer.AddField("menu_id", 'I', 10, 0, MenuId);
            packer.AddField("audit_action", 'C', 1, AuditAction);
            packer.AddField("request_num", 'I', 10, 0, RequestNum);
            // company_code takes length 24, the same as in the 361509 request.
            packer.AddField("company_code", 'S', 24, CompanyCode);
            packer.AddField("trade_unit", 'S', 18, TradeUnit);
            packer.AddField("branch_no", 'I', 10, 0, BranchNo);
            // position_str comes last with length 100; null is passed to the packer unchanged.
            packer.AddField("position_str", 'S', 100, PositionStr);
        }

        /// <summary>
        /// Values are quoted regardless of type, so BranchNo 8 renders as "BranchNo":"8", and null
        /// strings appear as "".
        /// </summary>
        public override string ToString()
        { 
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append("\"AuditAction\":\"" + AuditAction + "\"");
            sb.Append("\"RequestNum\":\"" + RequestNum + "\"");
            sb.Append("\"CompanyCode\":\"" + CompanyCode + "\"");
            sb.Append("\"TradeUnit\":\"" + TradeUnit + "\"");
            sb.Append("\"BranchNo\":\"" + BranchNo + "\"");
            sb.Append("\"PositionStr\":\"" + PositionStr + "\"");
            sb.Append("}");
            return sb.ToString();
        }
     }
}

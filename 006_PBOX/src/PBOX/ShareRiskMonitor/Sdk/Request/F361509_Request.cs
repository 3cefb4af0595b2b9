/*
 * Carries three inputs for remote function 361509: an integer ActionIn and two strings. InitParams
 * packs them into a T2 packer in declaration order, and ToString shows the same three values as
 * quoted pairs.
 */
using HSUF.Wpf.Core.Sdk;
using System.Linq;
using System.Text;
using PBOX.ShareRiskMonitor.Sdk.Response;
using HSUCF.Communication;

namespace PBOX.ShareRiskMonitor.Sdk.Request
{
    public class F361509_Request : IRequest<F361509_Response>
    {
        /// <summary>
        /// 输入位置
        /// </summary>
        public int ActionIn{set;get;}
        /// <summary>
        /// 交易公司
        /// </summary>
        public string CompanyCode{set;get;}
        /// <summary>
        /// 操作营业部
        /// </summary>
        public string OperBranches{set;get;}

        /// <summary>
        /// 功能号：361509
        /// </summary>
        public int FunctionNo { get {return 361509;} }

        /// <summary> 
        /// 参数初始化
        /// </summary>
        /// <param name="packer">T2打包器</param>
        public void InitParams(IT2Packer packer)
        {
            packer.AddField("action_in", 'I', 10, 0, ActionIn);
            packer.AddField("company_code", 'S', 24, CompanyCode);
            // oper_branches is declared with length 4000, far more than the 24 given to
            // company_code.
            packer.AddField("oper_branches", 'S', 4000, OperBranches);
        }

        /// <summary>
        /// With ActionIn 0 and both strings null, the result is
        /// {"ActionIn":"0""CompanyCode":"""OperBranches":""}.
        /// </summary>
        public override string ToString()
        { 
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append("\"ActionIn\":\"" + ActionIn + "\"");
            sb.Append("\"CompanyCode\":\"" + CompanyCode + "\"");
            sb.Append("\"OperBranches\":\"" + OperBranches + "\"");
            sb.Append("}");
            return sb.ToString();
        }
     }
}

/*
 * Holds the ten inputs of remote function 120104: branch and operator codes, an identity document
 * kind and number, and an authorised agent's card number and name. InitParams writes them into a
 * T2 packer as ten named fields in declaration order, reading each property when it runs, so every
 * property should be set first. Unset strings are passed to the packer as null, and unset chars as
 * '\0'. ToString lists the same ten values as quoted name-value pairs.
 */
using HSUF.Wpf.Core.Sdk;
using System.Linq;
using System.Text;
using PBOX.ShareRiskMonitor.Sdk.Response;
using HSUCF.Communication;

namespace PBOX.ShareRiskMonitor.Sdk.Request
{
    public class F120104_Request : IRequest<F120104_Response>
    {
        /// <summary>
        /// 权限编码
        /// </summary>
        public int MenuId{set;get;}
        /// <summary>
        /// 分支机构
        /// </summary>
        public int BranchNo{set;get;}
        /// <summary>
        /// 业务类型
        /// </summary>
        public char AuditAction{set;get;}
        /// <summary>
        /// 操作员
        /// </summary>
        public string OperCode{set;get;}
        /// <summary>
        /// 操作营业部
        /// </summary>
        public int OperBranchNo{set;get;}
        /// <summary>
        /// 输入位置
        /// </summary>
        public int ActionIn{set;get;}
        /// <summary>
        /// 证件类型
        /// </summary>
        public char IdKind{set;get;}
        /// <summary>
        /// 证件号码
        /// </summary>
        public string IdNo{set;get;}
        /// <summary>
        /// 授权经办人证件号码
        /// </summary>
        public string OperatorCard{set;get;}
        /// <summary>
        /// 授权经办人姓名
        /// </summary>
        public string OperatorName{set;get;}

        /// <summary>
        /// 功能号：120104
        /// </summary>
        public int FunctionNo { get {return 120104;} }

        /// <summary> 
        /// 参数初始化
        /// </summary>
        /// <param name="packer">T2打包器</param>
        public void InitParams(IT2Packer packer)
        {
            packer.AddField("menu_id", 'I', 10, 0, MenuId);
            packer.AddField("branch_no", 'I', 10, 0, BranchNo);
            // Both char properties, AuditAction and IdKind, go out with type code 'C' and length
            // 1, so each carries exactly one character.
            packer.AddField("audit_action", 'C', 1, AuditAction);
            // Text fields each declare their own length: 18 for the operator code, 40 for the
            // document number, 32 for the agent's card and 60 for the agent's name; the values
            // themselves are handed over untrimmed.
            packer.AddField("oper_code", 'S', 18, OperCode);
            packer.AddField("oper_branch_no", 'I', 10, 0, OperBranchNo);
            packer.AddField("action_in", 'I', 10, 0, ActionIn);
            packer.AddField("id_kind", 'C', 1, IdKind);
            packer.AddField("id_no", 'S', 40, IdNo);
            packer.AddField("operator_card", 'S', 32, OperatorCard);
            packer.AddField("operator_name", 'S', 60, OperatorName);
        }

        /// <summary>
        /// Every value is quoted, so BranchNo 12 appears as "BranchNo":"12", and the pairs follow
        /// one another directly inside the braces in the same order as InitParams packs them.
        /// </summary>
        public override string ToString()
        { 
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append("\"MenuId\":\"" + MenuId + "\"");
            sb.Append("\"BranchNo\":\"" + BranchNo + "\"");
            sb.Append("\"AuditAction\":\"" + AuditAction + "\"");
            sb.Append("\"OperCode\":\"" + OperCode + "\"");
            sb.Append("\"OperBranchNo\":\"" + OperBranchNo + "\"");
            sb.Append("\"ActionIn\":\"" + ActionIn + "\"");
            sb.Append("\"IdKind\":\"" + IdKind + "\"");
            sb.Append("\"IdNo\":\"" + IdNo + "\"");
            sb.Append("\"OperatorCard\":\"" + OperatorCard + "\"");
            sb.Append("\"OperatorName\":\"" + OperatorName + "\"");
            sb.Append("}");
            return sb.ToString();
        }
     }
}

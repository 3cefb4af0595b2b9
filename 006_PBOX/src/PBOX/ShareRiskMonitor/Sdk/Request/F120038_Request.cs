/*
 * Carries the inputs for remote function 120038 as four settable properties. InitParams copies
 * them, in declaration order, into named fields of the supplied T2 packer. It reads the property
 * values at the moment it runs, so they must be set before the call. ToString renders the same
 * four values as quoted name-value pairs inside braces.
 */
using HSUF.Wpf.Core.Sdk;
using System.Linq;
using System.Text;
using PBOX.ShareRiskMonitor.Sdk.Response;
using HSUCF.Communication;

namespace PBOX.ShareRiskMonitor.Sdk.Request
{
    public class F120038_Request : IRequest<F120038_Response>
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
        /// 用户ID
        /// </summary>
        public string UserId{set;get;}
        /// <summary>
        /// 分支机构
        /// </summary>
        public int BranchNo{set;get;}

        /// <summary>
        /// 功能号：120038
        /// </summary>
        public int FunctionNo { get {return 120038;} }

        /// <summary> 
        /// 参数初始化
        /// </summary>
        /// <param name="packer">T2打包器</param>
        public void InitParams(IT2Packer packer)
        {
            // Each field is added with its wire name, a one-letter type code, a length and the
            // value; integer fields pass an extra 0 before the value.
            packer.AddField("menu_id", 'I', 10, 0, MenuId);
            packer.AddField("audit_action", 'C', 1, AuditAction);
            packer.AddField("user_id", 'S', 18, UserId);
            packer.AddField("branch_no", 'I', 10, 0, BranchNo);
        }

        /// <summary>
        /// With MenuId 5 and a null UserId the text starts {"MenuId":"5""AuditAction":..., and
        /// UserId shows as "" because concatenating null gives an empty string.
        /// </summary>
        public override string ToString()
        { 
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append("\"MenuId\":\"" + MenuId + "\"");
            sb.Append("\"AuditAction\":\"" + AuditAction + "\"");
            sb.Append("\"UserId\":\"" + UserId + "\"");
            sb.Append("\"BranchNo\":\"" + BranchNo + "\"");
            sb.Append("}");
            return sb.ToString();
        }
     }
}

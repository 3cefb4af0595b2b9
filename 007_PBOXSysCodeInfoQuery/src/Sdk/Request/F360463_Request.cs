/*
 * Request for function 360463 with four inputs. InitParams packs menu_id, branch_no, audit_action
 * and exchange_type in the order they are declared. ToString shows those four properties as quoted
 * name and value pairs in the same order.
 */
namespace PBOX.SysCodeInfoQuery.Sdk.Request
{
    using System.Text;
    using HSUCF.Communication;
    using HSUF.Wpf.Core.Sdk;
    using PBOX.SysCodeInfoQuery.Sdk.Response;
    /// <summary>
    /// 模型申请菜单_功能号:360463
    /// </summary>
    public class F360463_Request : IRequest<F360463_Response>
    {
        /// <summary> 菜单ID </summary>
        public int MenuId { get; set; }
        /// <summary> 营业部代码 </summary>
        public int BranchNo { get; set; }
        /// <summary> 审核或反审核标识 </summary>
        public char AuditAction { get; set; }
        /// <summary> 交易类型 </summary>
        public string ExchangeType { get; set; }
        /// <summary> 功能号 </summary>
        public int FunctionNo { get { return 360463; } }
        /// <summary>
        /// 初始化功能号参数列表
        /// </summary>
        public void InitParams(IT2Packer packer)
        {
            // Both integers use the 'I' code with length 10 and a 0. audit_action is a
            // one-character 'C' field and exchange_type an 'S' field of length 4, the same shapes
            // F112023 uses for these names.
            packer.AddField("menu_id", (sbyte)'I', 10, 0, MenuId);
            packer.AddField("branch_no", (sbyte)'I', 10, 0, BranchNo);
            packer.AddField("audit_action", (sbyte)'C', 1, AuditAction);
            packer.AddField("exchange_type", (sbyte)'S', 4, ExchangeType);
        }
        /// <summary>
        /// An unset AuditAction is the '\0' character, which is written between the quotes as is.
        /// BranchNo 12 appears as "BranchNo":"12".
        /// </summary>
        public override string ToString()
        {
            StringBuilder str = new StringBuilder();
            str.Append("{");
            str.Append("\"" + "MenuId" + "\":\"" + MenuId + "\"");
            str.Append("\"" + "BranchNo" + "\":\"" + BranchNo + "\"");
            str.Append("\"" + "AuditAction" + "\":\"" + AuditAction.ToString() + "\"");
            str.Append("\"" + "ExchangeType" + "\":\"" + ExchangeType + "\"");
            str.Append("}");
            return str.ToString();
        }
    }
}

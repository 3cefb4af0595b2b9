/*
 * Describes a request for function 360470 that carries only menu_id, branch_no, audit_action,
 * exchange_type and futucode_type. These use the same keys and size arguments as the first five
 * fields of the 360469 request. It has no unit, prefix or amount properties, so InitParams writes
 * five fields and ToString prints the same five.
 */
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.SysCodeInfoQuery.Sdk.Response;
namespace PBOX.SysCodeInfoQuery.Sdk.Request
{
    /// <summary>
    /// 360470功能请求
    /// 期权合约查询
    /// Create Date:20150813 8:55:37
    /// </summary>
    public class F360470_Request : IRequest<F360470_Response>
    {
        /// <summary>
        /// 菜单ID
        /// </summary>
        public int MenuId { get; set; }
        /// <summary>
        /// 营业部代码
        /// </summary>
        public int BranchNo { get; set; }
        /// <summary>
        /// 审核功能标志
        /// </summary>
        public char AuditAction { get; set; }
        /// <summary>
        /// 交易所类型
        /// </summary>
        public string ExchangeType { get; set; }
        /// <summary>
        /// 期权代码产生规则
        /// </summary>
        public string FutucodeType { get; set; }
        /// <summary>
        /// 功能号
        /// </summary>
        public int FunctionNo
        {
            // This fixed value has no setter and pairs with F360470_Response through the IRequest
            // argument.
            get { return 360470; }
        }

        /// <summary>
        /// 初始化请求包中的值
        /// </summary>
        /// <param name="packer"></param>
        public void InitParams(IT2Packer packer)
        {
            packer.AddField("menu_id", (sbyte)'I', 10, 0, MenuId);
            packer.AddField("branch_no", (sbyte)'I', 10, 0, BranchNo);
            packer.AddField("audit_action", (sbyte)'C', 1, AuditAction);
            packer.AddField("exchange_type", (sbyte)'S', 4, ExchangeType);
            // futucode_type again takes no width, unlike exchange_type with 4.
            packer.AddField("futucode_type", (sbyte)'S', FutucodeType);
        }

        /// <summary>
        /// Overrides ToString()
        /// </summary>
        /// <returns>The string.</returns>
        public override string ToString()
        {
            // The pairs are appended in packing order. A null string prints as an empty quoted
            // value.
            var sb = new System.Text.StringBuilder();
            sb.Append("{");
            sb.Append(@"""MenuId"":""" + MenuId + @"""");
            sb.Append(@"""BranchNo"":""" + BranchNo + @"""");
            sb.Append(@"""AuditAction"":""" + AuditAction.ToString() + @"""");
            sb.Append(@"""ExchangeType"":""" + ExchangeType + @"""");
            sb.Append(@"""FutucodeType"":""" + FutucodeType + @"""");
            sb.Append("}");
            return sb.ToString();
        }
    }
}

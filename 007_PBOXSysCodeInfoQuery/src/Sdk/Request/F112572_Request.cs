/*
 * Request for function 112572 whose only input is MenuId, packed as the single integer field
 * menu_id. ToString shows the same value, so MenuId 7 gives {"MenuId":"7"}.
 */
namespace PBOX.SysCodeInfoQuery.Sdk.Request
{
    using System.Text;
    using HSUCF.Communication;
    using HSUF.Wpf.Core.Sdk;
    using PBOX.SysCodeInfoQuery.Sdk.Response;
    /// <summary>
    /// 模型代码申请请求结果集明细查询_功能号:112572
    /// </summary>
    public class F112572_Request : IRequest<F112572_Response>
    {
        /// <summary> 菜单ID </summary>
        public int MenuId { get; set; }
        /// <summary> 功能号 </summary>
        public int FunctionNo { get { return 112572; } }
        /// <summary>
        /// 初始化功能号参数列表
        /// </summary>
        public void InitParams(IT2Packer packer)
        {
            // This uses the same name, 'I' code, length 10 and 0 as menu_id in the other requests
            // here.
            packer.AddField("menu_id", (sbyte)'I', 10, 0, MenuId);
        }
        public override string ToString()
        {
            StringBuilder str = new StringBuilder();
            str.Append("{");
            str.Append("\"" + "MenuId" + "\":\"" + MenuId + "\"");
            str.Append("}");
            return str.ToString();
        }
    }
}

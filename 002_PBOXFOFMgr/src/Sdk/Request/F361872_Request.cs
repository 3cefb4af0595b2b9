/*
 * Builds the parameter set for service function 361872, which queries investment institutions and
 * parent product series. A caller sets the public properties first. InitParams then reads them at
 * call time and copies each one into the packer as a named, typed field. FunctionNo supplies the
 * fixed function number that goes with the request. ToString renders the same values as quoted
 * name/value text for display.
 */
using HSUF.Wpf.Core.Sdk;

namespace PBOX.FOFMgr.Sdk.Request
{
    ///<summary>
    ///投类机构与母产品序列审批查询(F361872)
    ///内含：投类机构查询、关联前台分类查询、关联前台分类查询、父产品分页查询、行业分类信息查询、子级分类部分产品分页查询、产品个性化参数查询
    ///</summary> 
    public class F361872_Request : IRequest<Response.F361872_Response>
    {
        /// <summary>
        /// 菜单代码
        /// </summary>
        public int MenuId { get; set; }
        /// <summary>
        /// 审核动作
        /// </summary>
        public char AuditAction { get; set; }
        /// <summary>
        /// 开始日期
        /// </summary>
        public int BeginDate { get; set; }
        /// <summary>
        /// 截至日期
        /// </summary>
        public int EndDate { get; set; }
        /// <summary>
        /// 期初机构号
        /// </summary>
        public string EnBranchNo { get; set; }
        /// <summary>
        /// 理财产品代码
        /// </summary>
        public string ProdAccount { get; set; }
        /// <summary>
        /// 机构代码
        /// </summary>
        public int BranchNo { get; set; }
        /// <summary>
        /// 查询动作
        /// </summary>
        public int ActionIn { get; set; }
        /// <summary>
        /// 接口功能号
        /// </summary>
        public int FunctionNo
        {
            // The number is a constant and does not depend on any property, so every instance of
            // this request carries 361872.
            get { return 361872; }
        }
        /// <summary>
        /// 初始化请求参数
        /// </summary>
        /// <param name="packer">打包器</param>
        public void InitParams(HSUCF.Communication.IT2Packer packer)
        {
            // Integer fields are added with type code 'I' and no size argument, unlike the string
            // fields below. A property left at its default goes out as 0 rather than being
            // omitted.
            packer.AddField("menu_id", (sbyte)'I', MenuId);
            // AuditAction is a char packed with type 'C'; if it is never set, the default '\0'
            // character is sent.
            packer.AddField("audit_action", (sbyte)'C', AuditAction);
            packer.AddField("begin_date", (sbyte)'I', BeginDate);
            packer.AddField("end_date", (sbyte)'I', EndDate);
            // String fields pass a size before the value: 4000 here, where the existing comment
            // describes a branch-number field, and 18 for the product code below.
            packer.AddField("en_branch_no", (sbyte)'S', 4000, EnBranchNo);
            packer.AddField("prod_account", (sbyte)'S', 18, ProdAccount);
            packer.AddField("branch_no", (sbyte)'I', BranchNo);
            packer.AddField("action_in", (sbyte)'I', ActionIn);
        }
        /// <summary>
        /// 将此实例对象的值转换成字符串返回。
        /// </summary>
        /// <returns>将此实例对象的值转换成字符串</returns>
        public override string ToString()
        {
            // Each value is placed in double quotes, integers included. A null string concatenates
            // as empty text, so MenuId=5 and a null EnBranchNo yield "MenuId":"5" and
            // "EnBranchNo":"".
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("{");
            sb.Append("\"MenuId\":\"" + MenuId + "\"");
            // AuditAction.ToString() writes the character itself, so 'A' appears as "A" rather
            // than as its numeric code.
            sb.Append("\"AuditAction\":\"" + AuditAction.ToString() + "\"");
            sb.Append("\"BeginDate\":\"" + BeginDate + "\"");
            sb.Append("\"EndDate\":\"" + EndDate + "\"");
            sb.Append("\"EnBranchNo\":\"" + EnBranchNo + "\"");
            sb.Append("\"ProdAccount\":\"" + ProdAccount + "\"");
            sb.Append("\"BranchNo\":\"" + BranchNo + "\"");
            sb.Append("\"ActionIn\":\"" + ActionIn + "\"");
            sb.Append("}");
            return sb.ToString();
        }
    }
}

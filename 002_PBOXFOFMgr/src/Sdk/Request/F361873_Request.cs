/*
 * Builds the parameters for service function 361873, which saves or changes audit data for
 * institutions and parent product series. It carries twelve properties: the audit action and
 * request number, a date range, a product group, a parent/child flag, a row position string and
 * two product codes. Callers set the properties before InitParams, which writes all twelve into
 * the packer in declaration order. ToString echoes the same values for display. Its fields, types
 * and sizes match the 361874 request below; only the function number differs.
 */
using HSUF.Wpf.Core.Sdk;

namespace PBOX.FOFMgr.Sdk.Request
{
    ///<summary>
    ///投资类机构与母产品序列审核页面主信息及其明细信息更新(F361873)
    ///内含：手动审核页面的数据保存、自动审批/撤销按钮的操作、删除FOF母产品基础设置保存黑名单明细表数据(数据审核专用)、删除FOF子级序列设置数据(数据审核专用)、删除FOF辅助母产品基础设置数据(数据审核专用)、删除FOF账户基础设置数据(数据审核专用)、删除FOF协议份额配置信息(数据审核专用)、删除FOF子级比例设置数据(数据审核专用)、删除FOF辅助母产品基础设置识别用户信息(数据审核专用)、删除FOF母产品客户风险信息设置表数据(数据审核专用)、删除投资类机构产品所持份额赎回产品顺序数据(数据审核专用)、删除FOF账户识别用户信息(数据审核专用)
    ///</summary> 
    public class F361873_Request : IRequest<Response.F361873_Response>
    {
        /// <summary>
        /// 菜单代码
        /// </summary>
        public int MenuId { get; set; }
        /// <summary>
        /// 机构代码
        /// </summary>
        public int BranchNo { get; set; }
        /// <summary>
        /// 审核动作
        /// </summary>
        public char AuditAction { get; set; }
        /// <summary>
        /// 审核请求号
        /// </summary>
        public int RequestNum { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        public int BeginDate { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public int EndDate { get; set; }
        /// <summary>
        /// 操作标志，I－增加     F－更改标志(客户风险)
        /// </summary>
        public char ActionFlag { get; set; }
        /// <summary>
        /// 产品销售代码
        /// </summary>
        public string ProdgroupNo { get; set; }
        /// <summary>
        /// 标识1：母产品，2：子产品
        /// </summary>
        public char MasterFeederFlag { get; set; }
        /// <summary>
        /// 当前行位置字符串
        /// </summary>
        public string PositionStr { get; set; }
        /// <summary>
        /// 理财产品代码
        /// </summary>
        public string ProdAccount { get; set; }
        /// <summary>
        /// 理财子产品代码
        /// </summary>
        public string ProdCode { get; set; }
        /// <summary>
        /// 接口功能号
        /// </summary>
        public int FunctionNo
        {
            // A fixed value, so the target function is chosen by the class used, not by any
            // property.
            get { return 361873; }
        }
        /// <summary>
        /// 初始化请求参数
        /// </summary>
        /// <param name="packer">打包器</param>
        public void InitParams(HSUCF.Communication.IT2Packer packer)
        {
            // This overload passes two extra numeric arguments, 10 and 0, to every integer field,
            // whereas the 361872 request uses a shorter form without them.
            packer.AddField("menu_id", (sbyte)'I', 10, 0, MenuId);
            packer.AddField("branch_no", (sbyte)'I', 10, 0, BranchNo);
            // Char fields pass a size of 1, so exactly one character is sent per flag.
            packer.AddField("audit_action", (sbyte)'C', 1, AuditAction);
            packer.AddField("request_num", (sbyte)'I', 10, 0, RequestNum);
            packer.AddField("begin_date", (sbyte)'I', 10, 0, BeginDate);
            packer.AddField("end_date", (sbyte)'I', 10, 0, EndDate);
            // The flag is sent as the character itself, so an unset property sends '\0' rather
            // than one of the letters listed on the property.
            packer.AddField("action_flag", (sbyte)'C', 1, ActionFlag);
            packer.AddField("prodgroup_no", (sbyte)'S', 18, ProdgroupNo);
            // The comment on the property gives 1 and 2; as a char these must be the characters
            // '1' and '2'. Assigning (char)1 would send a different character.
            packer.AddField("master_feeder_flag", (sbyte)'C', 1, MasterFeederFlag);
            // PositionStr is given a size of 100, larger than the two code fields at 18 and 32.
            packer.AddField("position_str", (sbyte)'S', 100, PositionStr);
            packer.AddField("prod_account", (sbyte)'S', 18, ProdAccount);
            // ProdCode is given a size of 32, while ProdAccount above uses 18.
            packer.AddField("prod_code", (sbyte)'S', 32, ProdCode);
        }
        /// <summary>
        /// 将此实例对象的值转换成字符串返回。
        /// </summary>
        /// <returns>将此实例对象的值转换成字符串</returns>
        public override string ToString()
        {
            // Values are wrapped in quotes with no type distinction. Null strings print as empty
            // text, and an unset char prints its '\0' character inside the quotes.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("{");
            sb.Append("\"MenuId\":\"" + MenuId + "\"");
            sb.Append("\"BranchNo\":\"" + BranchNo + "\"");
            sb.Append("\"AuditAction\":\"" + AuditAction.ToString() + "\"");
            sb.Append("\"RequestNum\":\"" + RequestNum + "\"");
            sb.Append("\"BeginDate\":\"" + BeginDate + "\"");
            sb.Append("\"EndDate\":\"" + EndDate + "\"");
            sb.Append("\"ActionFlag\":\"" + ActionFlag.ToString() + "\"");
            sb.Append("\"ProdgroupNo\":\"" + ProdgroupNo + "\"");
            sb.Append("\"MasterFeederFlag\":\"" + MasterFeederFlag.ToString() + "\"");
            sb.Append("\"PositionStr\":\"" + PositionStr + "\"");
            sb.Append("\"ProdAccount\":\"" + ProdAccount + "\"");
            sb.Append("\"ProdCode\":\"" + ProdCode + "\"");
            sb.Append("}");
            return sb.ToString();
        }
    }
}

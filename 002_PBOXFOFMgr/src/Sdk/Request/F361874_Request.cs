/*
 * Builds the parameters for service function 361874, which saves audit data for institutions and
 * child product series and drives automatic approval or matching. A caller fills the twelve
 * properties, then InitParams writes them into the packer as named fields with type codes and
 * sizes. FunctionNo fixes the target function, and ToString lists the values as quoted text for
 * display. No state is kept beyond the properties, so one instance can be repacked after its
 * values change.
 */
using HSUF.Wpf.Core.Sdk;

namespace PBOX.FOFMgr.Sdk.Request
{
    ///<summary>
    ///投资类机构与子产品序列审核页面主信息及其明细信息更新(F361874)
    ///内含：手动审核页面的数据保存、自动审批/撤销的处理、自动匹配辅助产品的处理
    ///</summary> 
    public class F361874_Request : IRequest<Response.F361874_Response>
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
            // Constant per class: this request is sent as 361874 no matter which properties are
            // set.
            get { return 361874; }
        }
        /// <summary>
        /// 初始化请求参数
        /// </summary>
        /// <param name="packer">打包器</param>
        public void InitParams(HSUCF.Communication.IT2Packer packer)
        {
            // Every integer field is passed with the extra arguments 10 and 0; a value left unset
            // goes out as 0.
            packer.AddField("menu_id", (sbyte)'I', 10, 0, MenuId);
            packer.AddField("branch_no", (sbyte)'I', 10, 0, BranchNo);
            // AuditAction travels as a single character of type 'C' with size 1.
            packer.AddField("audit_action", (sbyte)'C', 1, AuditAction);
            packer.AddField("request_num", (sbyte)'I', 10, 0, RequestNum);
            packer.AddField("begin_date", (sbyte)'I', 10, 0, BeginDate);
            packer.AddField("end_date", (sbyte)'I', 10, 0, EndDate);
            packer.AddField("action_flag", (sbyte)'C', 1, ActionFlag);
            // ProdgroupNo is given a size of 18, the same as ProdAccount, while ProdCode below
            // uses 32.
            packer.AddField("prodgroup_no", (sbyte)'S', 18, ProdgroupNo);
            // MasterFeederFlag must hold the character '1' or '2'; a numeric char such as (char)2
            // is a different value.
            packer.AddField("master_feeder_flag", (sbyte)'C', 1, MasterFeederFlag);
            // PositionStr is given a size of 100 and is passed through exactly as the caller set
            // it.
            packer.AddField("position_str", (sbyte)'S', 100, PositionStr);
            packer.AddField("prod_account", (sbyte)'S', 18, ProdAccount);
            packer.AddField("prod_code", (sbyte)'S', 32, ProdCode);
        }
        /// <summary>
        /// 将此实例对象的值转换成字符串返回。
        /// </summary>
        /// <returns>将此实例对象的值转换成字符串</returns>
        public override string ToString()
        {
            // Each value is quoted, numbers included. For example, RequestNum=12 and a null
            // ProdCode produce "RequestNum":"12" and "ProdCode":"".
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
            // The char flag is written as its character, so '2' appears as "2".
            sb.Append("\"MasterFeederFlag\":\"" + MasterFeederFlag.ToString() + "\"");
            sb.Append("\"PositionStr\":\"" + PositionStr + "\"");
            sb.Append("\"ProdAccount\":\"" + ProdAccount + "\"");
            sb.Append("\"ProdCode\":\"" + ProdCode + "\"");
            sb.Append("}");
            return sb.ToString();
        }
    }
}

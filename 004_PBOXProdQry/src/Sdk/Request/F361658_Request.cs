using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.ProdQry.Sdk.Response;

namespace PBOX.ProdQry.Sdk.Request
{
    /// <summary>
    /// 描述:期货子账号仓位分析查询
    /// </summary>
    public class F361658_Request : IRequest<F361658_Response>
    {
        /// <summary>
        /// The constructor sets nothing, so int filters start at 0, AuditAction at '\0' and string
        /// filters at null until the caller assigns them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public F361658_Request() { }

        /// <summary>
        /// 功能号
        /// </summary>
        public int FunctionNo { get { return 361658; } }

        /// <summary>
        /// a136业务菜单ID
        /// </summary>
        public int MenuId { get; set; }

        /// <summary>
        /// 分公司号
        /// </summary>
        public int BranchNo { get; set; }

        /// <summary>
        /// 审核标志
        /// </summary>
        public char AuditAction { get; set; }

        /// <summary>
        /// 查询开始日期
        /// </summary>
        public int BeginDate { get; set; }

        /// <summary>
        /// 查询结束日期
        /// </summary>
        public int EndDate { get; set; }

        /// <summary>
        /// 加密分公司
        /// </summary>
        public string EnBranchNo { get; set; }

        /// <summary>
        /// 加密期货公司
        /// </summary>
        public string EnCompanyNo { get; set; }

        /// <summary>
        /// 产品账号
        /// </summary>
        public string ProdAccount { get; set; }

        /// <summary>
        /// 加密金融交易所
        /// </summary>
        public string EnFinaExchType { get; set; }

        /// <summary>
        /// 请求数
        /// </summary>
        public int RequestNum { get; set; }

        /// <summary>
        /// 总记录数
        /// </summary>
        public int TotalAction { get; set; }

        /// <summary>
        /// 分组字段
        /// </summary>
        public string GroupColumns { get; set; }

        /// <summary>
        /// 统计字段
        /// </summary>
        public string ComputeColumns { get; set; }

        /// <summary>
        /// group by字符串
        /// </summary>
        public string GroupbyString { get; set; }

        /// <summary>
        /// 期货代码
        /// </summary>
        public string MelvinexCode { get; set; }

        /// <summary>
        /// 定位串
        /// </summary>
        public string PositionStr { get; set; }

        /// <summary>
        /// 向服务端传参
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitParams(IT2Packer packer)
        {
            // Same packing scheme as the product holdings request: server name, type code ('I',
            // 'C' or 'S'), width and, for integers, a scale of 0. Here melvinex_code and position_str
            // come after the grouping fields, not before them.
            packer.AddField("menu_id", (sbyte)'I', 10, 0, MenuId); //a136业务菜单ID
            packer.AddField("branch_no", (sbyte)'I', 10, 0, BranchNo); //分公司号
            // A single character of width 1, so an unset AuditAction is sent as '\0'.
            packer.AddField("audit_action", (sbyte)'C', 1, AuditAction); //审核标志
            packer.AddField("begin_date", (sbyte)'I', 10, 0, BeginDate); //查询开始日期
            packer.AddField("end_date", (sbyte)'I', 10, 0, EndDate); //查询结束日期
            packer.AddField("en_branch_no", (sbyte)'S', 4000, EnBranchNo); //加密分公司
            // The encrypted futures company filter is limited to 255, much narrower than the 4000
            // given to the encrypted branch filter.
            packer.AddField("en_company_no", (sbyte)'S', 255, EnCompanyNo); //加密期货公司
            packer.AddField("prod_account", (sbyte)'S', 18, ProdAccount); //产品账号
            packer.AddField("en_fina_exch_type", (sbyte)'S', 2000, EnFinaExchType); //加密金融交易所
            // RequestNum, TotalAction and PositionStr are the paging fields of this query.
            packer.AddField("request_num", (sbyte)'I', 10, 0, RequestNum); //请求数
            packer.AddField("total_action", (sbyte)'I', 10, 0, TotalAction); //总记录数
            packer.AddField("group_columns", (sbyte)'S', 2000, GroupColumns); //分组字段
            packer.AddField("compute_columns", (sbyte)'S', 2000, ComputeColumns); //统计字段
            packer.AddField("groupby_string", (sbyte)'S', 2000, GroupbyString); //group by字符串
            // The futures code is allowed a width of 30, unlike the 6 used for a security code.
            packer.AddField("melvinex_code", (sbyte)'S', 30, MelvinexCode); //期货代码
            packer.AddField("position_str", (sbyte)'S', 100, PositionStr); //定位串
        }

        /// <summary>
        /// Text dump for logs. Null strings concatenate as empty text, so unset filters show as "".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            StringBuilder res = new StringBuilder();
            res.Append("{");
            // Numbers are quoted like strings: MenuId 12 is written as "MenuId":"12".
            res.Append("\"" + "MenuId" + "\":\"" + MenuId + "\"");
            res.Append("\"" + "BranchNo" + "\":\"" + BranchNo + "\"");
            // An unset AuditAction writes the '\0' character between the quotes.
            res.Append("\"" + "AuditAction" + "\":\"" + AuditAction.ToString() + "\"");
            res.Append("\"" + "BeginDate" + "\":\"" + BeginDate + "\"");
            res.Append("\"" + "EndDate" + "\":\"" + EndDate + "\"");
            res.Append("\"EnBranchNo\":\"" + EnBranchNo + "\"");
            res.Append("\"EnCompanyNo\":\"" + EnCompanyNo + "\"");
            res.Append("\"ProdAccount\":\"" + ProdAccount + "\"");
            res.Append("\"EnFinaExchType\":\"" + EnFinaExchType + "\"");
            res.Append("\"" + "RequestNum" + "\":\"" + RequestNum + "\"");
            res.Append("\"" + "TotalAction" + "\":\"" + TotalAction + "\"");
            res.Append("\"GroupColumns\":\"" + GroupColumns + "\"");
            res.Append("\"ComputeColumns\":\"" + ComputeColumns + "\"");
            res.Append("\"GroupbyString\":\"" + GroupbyString + "\"");
            res.Append("\"MelvinexCode\":\"" + MelvinexCode + "\"");
            res.Append("\"PositionStr\":\"" + PositionStr + "\"");
            res.Append("}");
            return res.ToString();
        }
    }
}

/*
 * Holds the query parameters for function number 361590 and hands them to the server through an
 * IT2Packer. InitParams writes each property as a named, typed field, and ToString renders the
 * same values as quoted name/value text for display.
 */
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.ProdQry.Sdk.Response;

namespace PBOX.ProdQry.Sdk.Request
{
    /// <summary>
    /// 描述:当前金融产品持仓分析查询
    /// </summary>
    public class F361590_Request : IRequest<F361590_Response>
    {
        /// <summary>
        /// The empty constructor leaves every property at its default until the caller sets it: the
        /// ints are 0, AuditAction is '\0' and the strings are null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public F361590_Request() { }

        /// <summary>
        /// 功能号
        /// </summary>
        public int FunctionNo { get { return 361590; } }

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
        /// 产品账号
        /// </summary>
        public string ProdAccount { get; set; }

        /// <summary>
        /// 加密投资用途
        /// </summary>
        public string EnPtassetType { get; set; }

        /// <summary>
        /// 加密投资方向
        /// </summary>
        public string EnPtassetTypeDetail { get; set; }

        /// <summary>
        /// 加密交易场所
        /// </summary>
        public string EnExchangeType { get; set; }

        /// <summary>
        /// 证券代码
        /// </summary>
        public string StockCode { get; set; }

        /// <summary>
        /// 定位串
        /// </summary>
        public string PositionStr { get; set; }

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
        /// 向服务端传参
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitParams(IT2Packer packer)
        {
            // Each call passes the server field name, a type code ('I', 'C' or 'S'), a width and
            // the value. Only the 'I' calls pass an extra 0 before the value. The packer receives
            // the fields in the order of these calls.
            packer.AddField("menu_id", (sbyte)'I', 10, 0, MenuId); //a136业务菜单ID
            packer.AddField("branch_no", (sbyte)'I', 10, 0, BranchNo); //分公司号
            // AuditAction is the only single-character field, sent with type 'C' and width 1.
            packer.AddField("audit_action", (sbyte)'C', 1, AuditAction); //审核标志
            packer.AddField("begin_date", (sbyte)'I', 10, 0, BeginDate); //查询开始日期
            packer.AddField("end_date", (sbyte)'I', 10, 0, EndDate); //查询结束日期
            // The en_ fields get wide widths (4000 here and 2000 for the other en_ fields), while
            // plain codes such as prod_account (18) and stock_code (6) are narrow.
            packer.AddField("en_branch_no", (sbyte)'S', 4000, EnBranchNo); //加密分公司
            packer.AddField("prod_account", (sbyte)'S', 18, ProdAccount); //产品账号
            packer.AddField("en_ptasset_type", (sbyte)'S', 32, EnPtassetType); //加密投资用途
            packer.AddField("en_ptasset_type_detail", (sbyte)'S', 2000, EnPtassetTypeDetail); //加密投资方向
            packer.AddField("en_exchange_type", (sbyte)'S', 2000, EnExchangeType); //加密交易场所
            packer.AddField("stock_code", (sbyte)'S', 6, StockCode); //证券代码
            // position_str is added between stock_code and request_num.
            packer.AddField("position_str", (sbyte)'S', 100, PositionStr); //定位串
            packer.AddField("request_num", (sbyte)'I', 10, 0, RequestNum); //请求数
            packer.AddField("total_action", (sbyte)'I', 10, 0, TotalAction); //总记录数
            // The three grouping fields are the last ones packed, all 'S' with width 2000.
            packer.AddField("group_columns", (sbyte)'S', 2000, GroupColumns); //分组字段
            packer.AddField("compute_columns", (sbyte)'S', 2000, ComputeColumns); //统计字段
            packer.AddField("groupby_string", (sbyte)'S', 2000, GroupbyString); //group by字符串
        }

        /// <summary>
        /// Writes every property in the same order that InitParams packs it, each as "Name":"value"
        /// in double quotes inside braces.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            StringBuilder res = new StringBuilder();
            res.Append("{");
            // Integers are written through string concatenation in their default text form, so
            // MenuId 5 appears as "MenuId":"5".
            res.Append("\"" + "MenuId" + "\":\"" + MenuId + "\"");
            res.Append("\"" + "BranchNo" + "\":\"" + BranchNo + "\"");
            // AuditAction is written as its raw character, so the default '\0' puts that control
            // character between the quotes.
            res.Append("\"" + "AuditAction" + "\":\"" + AuditAction.ToString() + "\"");
            res.Append("\"" + "BeginDate" + "\":\"" + BeginDate + "\"");
            res.Append("\"" + "EndDate" + "\":\"" + EndDate + "\"");
            // Concatenating a null string yields an empty piece, so an unset EnBranchNo appears as
            // "EnBranchNo":"".
            res.Append("\"EnBranchNo\":\"" + EnBranchNo + "\"");
            res.Append("\"ProdAccount\":\"" + ProdAccount + "\"");
            res.Append("\"EnPtassetType\":\"" + EnPtassetType + "\"");
            res.Append("\"EnPtassetTypeDetail\":\"" + EnPtassetTypeDetail + "\"");
            res.Append("\"EnExchangeType\":\"" + EnExchangeType + "\"");
            res.Append("\"StockCode\":\"" + StockCode + "\"");
            res.Append("\"PositionStr\":\"" + PositionStr + "\"");
            res.Append("\"" + "RequestNum" + "\":\"" + RequestNum + "\"");
            res.Append("\"" + "TotalAction" + "\":\"" + TotalAction + "\"");
            res.Append("\"GroupColumns\":\"" + GroupColumns + "\"");
            res.Append("\"ComputeColumns\":\"" + ComputeColumns + "\"");
            res.Append("\"GroupbyString\":\"" + GroupbyString + "\"");
            // The closing brace follows GroupbyString directly, just as every pair follows the
            // previous one.
            res.Append("}");
            return res.ToString();
        }
    }
}

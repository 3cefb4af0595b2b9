/*
 * Holds the inputs of one query call and packs them into an IT2Packer. It mirrors F361591_Request
 * but adds the EnExchangeType filter. A caller sets the properties, then InitParams writes each
 * one to the packer, and ToString produces a text form of the same values. The generic argument
 * binds this request to F361592_Response. No state exists outside the properties, so packing the
 * same instance twice sends whatever values it holds at each call.
 */
using System;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.ProdQry.Sdk.Response;

namespace PBOX.ProdQry.Sdk.Request
{
    /// <summary>
    /// Property declaration order differs from packing order: StockCode and PositionStr are
    /// declared last but are packed before request_num. What matters on the packer is the sequence
    /// of AddField calls in InitParams.
    /// </summary>
    public class F361592_Request : IRequest<F361592_Response>
    {
        /// <summary>
        /// 菜单号
        /// </summary>
        public Int32 MenuId { get; set; }
        /// <summary>
        /// 所属营业部
        /// </summary>
        public Int32 BranchNo { get; set; }
        /// <summary>
        /// 审计操作
        /// </summary>
        public Char AuditAction { get; set; }
        /// <summary>
        /// 营业部串
        /// </summary>
        public String EnBranchNo { get; set; }
        /// <summary>
        /// 起始日期
        /// </summary>
        public Int32 BeginDate { get; set; }
        /// <summary>
        /// 结束日期
        /// </summary>
        public Int32 EndDate { get; set; }
        /// <summary>
        /// 产品账户
        /// </summary>
        public String ProdAccount { get; set; }
        /// <summary>
        /// 交易类别串
        /// </summary>
        public String EnExchangeType { get; set; }
        /// <summary>
        /// 资产类别串
        /// </summary>
        public String EnPtassetType { get; set; }
        /// <summary>
        /// 资产类别明细串
        /// </summary>
        public String EnPtassetTypeDetail { get; set; }
        /// <summary>
        /// 请求条数
        /// </summary>
        public Int32 RequestNum { get; set; }
        /// <summary>
        /// 累计条数
        /// </summary>
        public Int32 TotalAction { get; set; }
        /// <summary>
        /// 汇总列列表
        /// </summary>
        public String GroupColumns { get; set; }
        /// <summary>
        /// 计算列列表
        /// </summary>
        public String ComputeColumns { get; set; }
        /// <summary>
        /// groupby 条件
        /// </summary>
        public String GroupbyString { get; set; }
        /// <summary>
        /// 股票代码
        /// </summary>
        public String StockCode { get; set; }
        /// <summary>
        /// 定位串
        /// </summary>
        public String PositionStr { get; set; }
        /// <summary>
        /// Fixed value, independent of every property, so all instances of this class report the
        /// same number.
        /// </summary>
        public Int32 FunctionNo { get { return 361592; } }

        /// <summary>
        /// Adds seventeen fields, one per property, in the order listed here rather than the order
        /// the properties are declared. Each call gives a field name, a type code cast to sbyte
        /// ('I' with the Int32 properties, 'C' with the Char, 'S' with the strings) and a width.
        /// Integer fields also take a trailing 0. Unset strings are handed over as null and unset
        /// integers as 0.
        /// </summary>
        public void InitParams(IT2Packer packer)
        {
            packer.AddField("menu_id", (sbyte)'I', 10, 0, MenuId);
            packer.AddField("branch_no", (sbyte)'I', 10, 0, BranchNo);
            packer.AddField("audit_action", (sbyte)'C', 1, AuditAction);
            packer.AddField("en_branch_no", (sbyte)'S', 4000, EnBranchNo);
            packer.AddField("begin_date", (sbyte)'I', 10, 0, BeginDate);
            packer.AddField("end_date", (sbyte)'I', 10, 0, EndDate);
            packer.AddField("prod_account", (sbyte)'S', 18, ProdAccount);
            // en_exchange_type sits between prod_account and en_ptasset_type, and its width of
            // 2000 is larger than the 32 used for en_ptasset_type. Inserting a field here changes
            // the position of every field after it in the packer.
            packer.AddField("en_exchange_type", (sbyte)'S', 2000, EnExchangeType);
            packer.AddField("en_ptasset_type", (sbyte)'S', 32, EnPtassetType);
            packer.AddField("en_ptasset_type_detail", (sbyte)'S', 2000, EnPtassetTypeDetail);
            // The narrow widths of 6 for stock_code and 100 for position_str are passed through
            // unchanged. This class never compares them with the actual string lengths.
            packer.AddField("stock_code", (sbyte)'S', 6, StockCode);
            packer.AddField("position_str", (sbyte)'S', 100, PositionStr);
            packer.AddField("request_num", (sbyte)'I', 10, 0, RequestNum);
            packer.AddField("total_action", (sbyte)'I', 10, 0, TotalAction);
            packer.AddField("group_columns", (sbyte)'S', 2000, GroupColumns);
            packer.AddField("compute_columns", (sbyte)'S', 2000, ComputeColumns);
            packer.AddField("groupby_string", (sbyte)'S', 2000, GroupbyString);
        }
        /// <summary>
        /// Emits each property as a "Name":"value" pair, in packing order, so EnExchangeType
        /// appears right after ProdAccount. With RequestNum set to 50 the output contains
        /// "RequestNum":"50". A null string contributes nothing between its quotes, and a default
        /// AuditAction appears as the raw '\0' character.
        /// </summary>
        public override String ToString()
        {
            var requestBuilder = new System.Text.StringBuilder();
            requestBuilder.Append("{");
            requestBuilder.Append("\"MenuId\":\"" + MenuId + "\"");
            requestBuilder.Append("\"BranchNo\":\"" + BranchNo + "\"");
            requestBuilder.Append("\"AuditAction\":\"" + AuditAction + "\"");
            requestBuilder.Append("\"EnBranchNo\":\"" + EnBranchNo + "\"");
            requestBuilder.Append("\"BeginDate\":\"" + BeginDate + "\"");
            requestBuilder.Append("\"EndDate\":\"" + EndDate + "\"");
            requestBuilder.Append("\"ProdAccount\":\"" + ProdAccount + "\"");
            requestBuilder.Append("\"EnExchangeType\":\"" + EnExchangeType + "\"");
            requestBuilder.Append("\"EnPtassetType\":\"" + EnPtassetType + "\"");
            requestBuilder.Append("\"EnPtassetTypeDetail\":\"" + EnPtassetTypeDetail + "\"");
            requestBuilder.Append("\"StockCode\":\"" + StockCode + "\"");
            requestBuilder.Append("\"PositionStr\":\"" + PositionStr + "\"");
            requestBuilder.Append("\"RequestNum\":\"" + RequestNum + "\"");
            requestBuilder.Append("\"TotalAction\":\"" + TotalAction + "\"");
            requestBuilder.Append("\"GroupColumns\":\"" + GroupColumns + "\"");
            requestBuilder.Append("\"ComputeColumns\":\"" + ComputeColumns + "\"");
            requestBuilder.Append("\"GroupbyString\":\"" + GroupbyString + "\"");
            requestBuilder.Append("}");
            return requestBuilder.ToString();
        }        
    }
}

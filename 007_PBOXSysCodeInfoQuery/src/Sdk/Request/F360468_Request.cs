/*
 * Describes one request for function 360468: a caller fills the public properties, InitParams
 * copies them into an IT2Packer, and FunctionNo always returns 360468. The IRequest generic
 * argument ties the request to F360468_Response. InitParams is the only member that writes to a
 * packer, so a property added without an AddField call is never sent. ToString renders the same
 * values as text and plays no part in the packet.
 */
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.SysCodeInfoQuery.Sdk.Response;
namespace PBOX.SysCodeInfoQuery.Sdk.Request
{
    /// <summary>
    /// 360468功能请求
    /// 期权合约查询
    /// Create Date:20150813 8:56:50
    /// </summary>
    public class F360468_Request : IRequest<F360468_Response>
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
        /// 合约前缀(公共)
        /// </summary>
        public string Prefix { get; set; }
        /// <summary>
        /// 合约名称导出缩写
        /// </summary>
        public string MelvinexNamePrefix { get; set; }
        /// <summary>
        /// 报价单位形式
        /// </summary>
        public char MelvinexReportUnit { get; set; }
        /// <summary>
        /// 期权报盘单位
        /// </summary>
        public char PriceUnit { get; set; }
        /// <summary>
        /// 期权开仓单位
        /// </summary>
        public int OpenUnit { get; set; }
        /// <summary>
        /// 期权平仓单位
        /// </summary>
        public int DropUnit { get; set; }
        /// <summary>
        /// 市价委托单最大量
        /// </summary>
        public double MaxMarketAmount { get; set; }
        /// <summary>
        /// 限价委托单最大量
        /// </summary>
        public double MaxLimitedAmount { get; set; }
        /// <summary>
        /// 市价委托单最小量
        /// </summary>
        public double MinMarketAmount { get; set; }
        /// <summary>
        /// 限价委托单最小量
        /// </summary>
        public double MinLimitedAmount { get; set; }
        /// <summary>
        /// 功能号
        /// </summary>
        public int FunctionNo
        {
            // There is no setter and no backing field, so every instance reports 360468 however
            // its properties are set. Changing this number would point the request at another
            // function while it stays typed to F360468_Response.
            get { return 360468; }
        }

        /// <summary>
        /// 初始化请求包中的值
        /// </summary>
        /// <param name="packer"></param>
        public void InitParams(IT2Packer packer)
        {
            // Each call passes the wire key, a type code cast to sbyte, then size arguments, then
            // the value. The code matches the property type here: 'I' int, 'C' char, 'S' string,
            // 'D' double. The key strings, not the C# property names, enter the packet, so
            // renaming a property is harmless but editing a key is not.
            packer.AddField("menu_id", (sbyte)'I', 10, 0, MenuId);
            packer.AddField("branch_no", (sbyte)'I', 10, 0, BranchNo);
            // Char fields pass a single width of 1, while the integer fields pass 10 and 0.
            packer.AddField("audit_action", (sbyte)'C', 1, AuditAction);
            packer.AddField("exchange_type", (sbyte)'S', 4, ExchangeType);
            // futucode_type is the one string field given no width, while exchange_type, prefix
            // and melvinex_name_prefix get 4, 8 and 16.
            packer.AddField("futucode_type", (sbyte)'S', FutucodeType);
            packer.AddField("prefix", (sbyte)'S', 8, Prefix);
            packer.AddField("melvinex_name_prefix", (sbyte)'S', 16, MelvinexNamePrefix);
            packer.AddField("melvinex_report_unit", (sbyte)'C', 1, MelvinexReportUnit);
            packer.AddField("price_unit", (sbyte)'C', 1, PriceUnit);
            // open_unit and drop_unit are int properties here, packed with the same 'I', 10, 0
            // form as menu_id and branch_no.
            packer.AddField("open_unit", (sbyte)'I', 10, 0, OpenUnit);
            packer.AddField("drop_unit", (sbyte)'I', 10, 0, DropUnit);
            // All four amount fields share the 'D', 19, 2 form, so a new amount field would follow
            // the same pattern.
            packer.AddField("max_market_amount", (sbyte)'D', 19, 2, MaxMarketAmount);
            packer.AddField("max_limited_amount", (sbyte)'D', 19, 2, MaxLimitedAmount);
            packer.AddField("min_market_amount", (sbyte)'D', 19, 2, MinMarketAmount);
            packer.AddField("min_limited_amount", (sbyte)'D', 19, 2, MinLimitedAmount);
        }

        /// <summary>
        /// Overrides ToString()
        /// </summary>
        /// <returns>The string.</returns>
        public override string ToString()
        {
            // Builds a brace-wrapped text in which each property appears as "Name":"value". Every
            // value is quoted, numbers included.
            var sb = new System.Text.StringBuilder();
            sb.Append("{");
            sb.Append(@"""MenuId"":""" + MenuId + @"""");
            sb.Append(@"""BranchNo"":""" + BranchNo + @"""");
            sb.Append(@"""AuditAction"":""" + AuditAction.ToString() + @"""");
            // A null string joins as empty, because C# string concatenation treats null as empty.
            // An unset ExchangeType therefore prints as "ExchangeType":"" and does not throw.
            sb.Append(@"""ExchangeType"":""" + ExchangeType + @"""");
            sb.Append(@"""FutucodeType"":""" + FutucodeType + @"""");
            sb.Append(@"""Prefix"":""" + Prefix + @"""");
            sb.Append(@"""MelvinexNamePrefix"":""" + MelvinexNamePrefix + @"""");
            sb.Append(@"""MelvinexReportUnit"":""" + MelvinexReportUnit.ToString() + @"""");
            sb.Append(@"""PriceUnit"":""" + PriceUnit.ToString() + @"""");
            sb.Append(@"""OpenUnit"":""" + OpenUnit + @"""");
            sb.Append(@"""DropUnit"":""" + DropUnit + @"""");
            // Doubles use the implicit ToString under the current culture, so 1.5 may print as 1,5
            // where the decimal separator is a comma.
            sb.Append(@"""MaxMarketAmount"":""" + MaxMarketAmount + @"""");
            sb.Append(@"""MaxLimitedAmount"":""" + MaxLimitedAmount + @"""");
            sb.Append(@"""MinMarketAmount"":""" + MinMarketAmount + @"""");
            sb.Append(@"""MinLimitedAmount"":""" + MinLimitedAmount + @"""");
            sb.Append("}");
            return sb.ToString();
        }
    }
}

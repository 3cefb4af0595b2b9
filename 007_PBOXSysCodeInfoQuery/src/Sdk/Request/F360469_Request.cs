/*
 * Describes a request for function 360469 with the same fifteen properties, wire keys and size
 * arguments as the 360468 request. The one difference is that OpenUnit and DropUnit are double
 * here rather than int. A caller sets the properties, and InitParams writes all fifteen into the
 * IT2Packer in the order shown. FunctionNo fixes the function number, and the IRequest generic
 * argument types the reply as F360469_Response. ToString echoes the same fifteen values as quoted
 * name/value text.
 */
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.SysCodeInfoQuery.Sdk.Response;
namespace PBOX.SysCodeInfoQuery.Sdk.Request
{
    /// <summary>
    /// 360469功能请求
    /// 期权合约查询
    /// Create Date:20150813 8:55:37
    /// </summary>
    public class F360469_Request : IRequest<F360469_Response>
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
        public double OpenUnit { get; set; }
        /// <summary>
        /// 期权平仓单位
        /// </summary>
        public double DropUnit { get; set; }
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
            // This is a constant with no setter, so it cannot drift from the F360469_Response
            // pairing in the class declaration.
            get { return 360469; }
        }

        /// <summary>
        /// 初始化请求包中的值
        /// </summary>
        /// <param name="packer"></param>
        public void InitParams(IT2Packer packer)
        {
            // The first five calls match the 360470 request field for field, including the 'I' 10,
            // 0 form for the two leading integer keys.
            packer.AddField("menu_id", (sbyte)'I', 10, 0, MenuId);
            packer.AddField("branch_no", (sbyte)'I', 10, 0, BranchNo);
            // audit_action is a char sent with width 1, so only a single character is passed here.
            packer.AddField("audit_action", (sbyte)'C', 1, AuditAction);
            packer.AddField("exchange_type", (sbyte)'S', 4, ExchangeType);
            // No width is passed for this string field, unlike exchange_type, prefix and
            // melvinex_name_prefix, so the packer's overload without a width applies.
            packer.AddField("futucode_type", (sbyte)'S', FutucodeType);
            packer.AddField("prefix", (sbyte)'S', 8, Prefix);
            packer.AddField("melvinex_name_prefix", (sbyte)'S', 16, MelvinexNamePrefix);
            packer.AddField("melvinex_report_unit", (sbyte)'C', 1, MelvinexReportUnit);
            packer.AddField("price_unit", (sbyte)'C', 1, PriceUnit);
            // OpenUnit and DropUnit are double here, yet they keep the 'I', 10, 0 form used for
            // int fields. With a double argument, these two calls bind to the same AddField
            // overload as the 'D' amount calls below, and only the type code differs.
            packer.AddField("open_unit", (sbyte)'I', 10, 0, OpenUnit);
            packer.AddField("drop_unit", (sbyte)'I', 10, 0, DropUnit);
            // The four amounts use 'D' with 19 and 2, as in the 360468 request.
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
            // Produces one brace-wrapped string of quoted "Name":"value" pairs for all fifteen
            // properties, in the same order InitParams packs them.
            var sb = new System.Text.StringBuilder();
            sb.Append("{");
            sb.Append(@"""MenuId"":""" + MenuId + @"""");
            sb.Append(@"""BranchNo"":""" + BranchNo + @"""");
            sb.Append(@"""AuditAction"":""" + AuditAction.ToString() + @"""");
            sb.Append(@"""ExchangeType"":""" + ExchangeType + @"""");
            sb.Append(@"""FutucodeType"":""" + FutucodeType + @"""");
            sb.Append(@"""Prefix"":""" + Prefix + @"""");
            sb.Append(@"""MelvinexNamePrefix"":""" + MelvinexNamePrefix + @"""");
            sb.Append(@"""MelvinexReportUnit"":""" + MelvinexReportUnit.ToString() + @"""");
            sb.Append(@"""PriceUnit"":""" + PriceUnit.ToString() + @"""");
            // A double prints through the current culture, so OpenUnit 10 shows as "10" and 10.5
            // may show as "10.5" or "10,5" depending on the machine.
            sb.Append(@"""OpenUnit"":""" + OpenUnit + @"""");
            sb.Append(@"""DropUnit"":""" + DropUnit + @"""");
            sb.Append(@"""MaxMarketAmount"":""" + MaxMarketAmount + @"""");
            sb.Append(@"""MaxLimitedAmount"":""" + MaxLimitedAmount + @"""");
            sb.Append(@"""MinMarketAmount"":""" + MinMarketAmount + @"""");
            sb.Append(@"""MinLimitedAmount"":""" + MinLimitedAmount + @"""");
            sb.Append("}");
            return sb.ToString();
        }
    }
}

/*
 * Builds the request sent under function number 112018. A caller sets the flat list of typed
 * properties, then InitParams writes each one into an IT2Packer as a named field with a wire type
 * and a declared size. ToString renders the same values as text. Nothing here validates or
 * defaults a value: unset strings stay null, and unset Char, Int32 and Double properties keep
 * their zero values ('\0', 0, 0.0). The generic argument pairs this request with F112018_Response.
 */
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.SysCodeInfoQuery.Sdk.Response;
using System;
using System.Text;

namespace PBOX.SysCodeInfoQuery.Sdk.Request
{
    /// <summary>
    /// Implements IRequest&lt;F112018_Response&gt; through three members. FunctionNo is a fixed
    /// number, InitParams is the packing step, and ToString produces a readable dump. There is no
    /// constructor logic, so an instance is only as complete as the properties its caller sets.
    /// </summary>
    public class F112018_Request : IRequest<F112018_Response>
    {
        public Int32 MenuId { get; set; }
        /// <summary>
        /// Each Char property travels as a one-character field. If it is never assigned, it holds
        /// '\0' and that value is packed as is.
        /// </summary>
        public Char AuditAction { get; set; }
        public Int32 ActionIn { get; set; }
        /// <summary>
        /// String properties are passed to the packer with a declared maximum width, listed in
        /// InitParams. This one is declared as 4, so a maintainer adding values should check them
        /// against that width.
        /// </summary>
        public string ExchangeType { get; set; }
        public string StockType { get; set; }
        public Char StockTypeAss { get; set; }
        public string TypeName { get; set; }
        public string FrozenCode { get; set; }
        public string MoneyType { get; set; }
        public Char Trustee { get; set; }
        public Char Overdraw { get; set; }
        public Char AssetFlag { get; set; }
        public Int32 AmountPerHand { get; set; }
        public Int32 StoreUnit { get; set; }
        public Int32 ReportUnit { get; set; }
        public Int32 BuyUnit { get; set; }
        public Int32 SellUnit { get; set; }
        public Int32 PriceStep { get; set; }
        public Int32 PriceGrade { get; set; }
        public Char ReportDirection { get; set; }
        public Char FundDirection { get; set; }
        public Char StockDirection { get; set; }
        public Char FundFrozen { get; set; }
        public Char FundRealBack { get; set; }
        public Char StockRealBack { get; set; }
        public Char MatchType { get; set; }
        public Char TnType { get; set; }
        public Int32 FundBackN { get; set; }
        public Int32 StockBackN { get; set; }
        /// <summary>
        /// ParValue is packed with width 18 and 3 decimal places. This differs from the amount and
        /// balance properties below, which use width 19 and 2 places.
        /// </summary>
        public Double ParValue { get; set; }
        public Char DefaultpriceType { get; set; }
        public Char LimitpriceType { get; set; }
        public Char BasepriceType { get; set; }
        public string BuyClient { get; set; }
        public string SellClient { get; set; }
        public string BuyHolder { get; set; }
        public string SellHolder { get; set; }
        public string EnEntrustWay { get; set; }
        public Int32 LimitValueUp { get; set; }
        public Int32 LimitValueLow { get; set; }
        /// <summary>
        /// The six amount and balance limits all share the packing shape width 19, 2 decimals.
        /// Their values are passed straight through with no check that a low value is below its
        /// high counterpart.
        /// </summary>
        public Double HighAmount { get; set; }
        public Double LowAmount { get; set; }
        public Double LowBalance { get; set; }
        public Double HighBalance { get; set; }
        public Double CancelLowBalance { get; set; }
        public Double CancelHighBalance { get; set; }
        /// <summary>
        /// OpRemark has the largest declared width in the request, 2000.
        /// </summary>
        public string OpRemark { get; set; }
        public Int32 EligRiskLevel { get; set; }
        public Char BondinvFlag { get; set; }
        public string SubStockType { get; set; }

        /// <summary>
        /// Read-only and the same for every instance. Changing it would send the same field set
        /// under a different function number.
        /// </summary>
        public Int32 FunctionNo
        {
            get
            {
                return (Int32)112018;
            }
        }

        /// <summary>
        /// HSU协议库组装
        /// </summary>
        public void InitParams(IT2Packer packer)
        {
            // Field names are snake_case strings, so renaming a C# property does not change what
            // is packed. Renaming the string does. Each INT field passes width then scale, here 10
            // and 0. CHAR and STRING fields pass only a width. The calls run in the same order as
            // the property declarations, and a new property needs its own AddField line here to be
            // sent at all.
            packer.AddField("menu_id", STimType.T2_INT_TYPE, 10, 0, this.MenuId);
            packer.AddField("audit_action", STimType.T2_CHAR_TYPE, 1, this.AuditAction);
            packer.AddField("action_in", STimType.T2_INT_TYPE, 10, 0, this.ActionIn);
            packer.AddField("exchange_type", STimType.T2_STRING_TYPE, 4, this.ExchangeType);
            packer.AddField("stock_type", STimType.T2_STRING_TYPE, 4, this.StockType);
            packer.AddField("stock_type_ass", STimType.T2_CHAR_TYPE, 1, this.StockTypeAss);
            packer.AddField("type_name", STimType.T2_STRING_TYPE, 16, this.TypeName);
            packer.AddField("frozen_code", STimType.T2_STRING_TYPE, 6, this.FrozenCode);
            packer.AddField("money_type", STimType.T2_STRING_TYPE, 3, this.MoneyType);
            packer.AddField("trustee", STimType.T2_CHAR_TYPE, 1, this.Trustee);
            packer.AddField("overdraw", STimType.T2_CHAR_TYPE, 1, this.Overdraw);
            packer.AddField("asset_flag", STimType.T2_CHAR_TYPE, 1, this.AssetFlag);
            packer.AddField("amount_per_hand", STimType.T2_INT_TYPE, 10, 0, this.AmountPerHand);
            packer.AddField("store_unit", STimType.T2_INT_TYPE, 10, 0, this.StoreUnit);
            packer.AddField("report_unit", STimType.T2_INT_TYPE, 10, 0, this.ReportUnit);
            packer.AddField("buy_unit", STimType.T2_INT_TYPE, 10, 0, this.BuyUnit);
            packer.AddField("sell_unit", STimType.T2_INT_TYPE, 10, 0, this.SellUnit);
            packer.AddField("price_step", STimType.T2_INT_TYPE, 10, 0, this.PriceStep);
            packer.AddField("price_grade", STimType.T2_INT_TYPE, 10, 0, this.PriceGrade);
            packer.AddField("report_direction", STimType.T2_CHAR_TYPE, 1, this.ReportDirection);
            packer.AddField("fund_direction", STimType.T2_CHAR_TYPE, 1, this.FundDirection);
            packer.AddField("stock_direction", STimType.T2_CHAR_TYPE, 1, this.StockDirection);
            packer.AddField("fund_frozen", STimType.T2_CHAR_TYPE, 1, this.FundFrozen);
            packer.AddField("fund_real_back", STimType.T2_CHAR_TYPE, 1, this.FundRealBack);
            packer.AddField("stock_real_back", STimType.T2_CHAR_TYPE, 1, this.StockRealBack);
            packer.AddField("match_type", STimType.T2_CHAR_TYPE, 1, this.MatchType);
            packer.AddField("tn_type", STimType.T2_CHAR_TYPE, 1, this.TnType);
            // fund_back_n and stock_back_n are declared with width 4. Every other INT field in
            // this request uses width 10.
            packer.AddField("fund_back_n", STimType.T2_INT_TYPE, 4, 0, this.FundBackN);
            packer.AddField("stock_back_n", STimType.T2_INT_TYPE, 4, 0, this.StockBackN);
            // The DOUBLE type takes width and scale like INT. For par_value, 18 and 3 means a
            // value such as 1.5 is handed over with three declared decimal places.
            packer.AddField("par_value", STimType.T2_DOUBLE_TYPE, 18, 3, this.ParValue);
            packer.AddField("defaultprice_type", STimType.T2_CHAR_TYPE, 1, this.DefaultpriceType);
            packer.AddField("limitprice_type", STimType.T2_CHAR_TYPE, 1, this.LimitpriceType);
            packer.AddField("baseprice_type", STimType.T2_CHAR_TYPE, 1, this.BasepriceType);
            // buy_client and sell_client are declared at 255 characters. The holder fields below
            // are declared at 20.
            packer.AddField("buy_client", STimType.T2_STRING_TYPE, 255, this.BuyClient);
            packer.AddField("sell_client", STimType.T2_STRING_TYPE, 255, this.SellClient);
            packer.AddField("buy_holder", STimType.T2_STRING_TYPE, 20, this.BuyHolder);
            packer.AddField("sell_holder", STimType.T2_STRING_TYPE, 20, this.SellHolder);
            packer.AddField("en_entrust_way", STimType.T2_STRING_TYPE, 64, this.EnEntrustWay);
            packer.AddField("limit_value_up", STimType.T2_INT_TYPE, 10, 0, this.LimitValueUp);
            packer.AddField("limit_value_low", STimType.T2_INT_TYPE, 10, 0, this.LimitValueLow);
            // The four amount and balance fields and the two cancel balance fields all use width
            // 19 and scale 2. A value like 1000.5 is handed over as a two-decimal number.
            packer.AddField("high_amount", STimType.T2_DOUBLE_TYPE, 19, 2, this.HighAmount);
            packer.AddField("low_amount", STimType.T2_DOUBLE_TYPE, 19, 2, this.LowAmount);
            packer.AddField("low_balance", STimType.T2_DOUBLE_TYPE, 19, 2, this.LowBalance);
            packer.AddField("high_balance", STimType.T2_DOUBLE_TYPE, 19, 2, this.HighBalance);
            packer.AddField("cancel_low_balance", STimType.T2_DOUBLE_TYPE, 19, 2, this.CancelLowBalance);
            packer.AddField("cancel_high_balance", STimType.T2_DOUBLE_TYPE, 19, 2, this.CancelHighBalance);
            packer.AddField("op_remark", STimType.T2_STRING_TYPE, 2000, this.OpRemark);
            packer.AddField("elig_risk_level", STimType.T2_INT_TYPE, 10, 0, this.EligRiskLevel);
            packer.AddField("bondinv_flag", STimType.T2_CHAR_TYPE, 1, this.BondinvFlag);
            // sub_stock_type is the last field added. It shares the width of 4 used by
            // exchange_type and stock_type.
            packer.AddField("sub_stock_type", STimType.T2_STRING_TYPE, 4, this.SubStockType);
        }

        /// <summary>
        /// Writes every property in declaration order, each as a quoted name followed by a quoted
        /// value, between one pair of braces. Numbers and chars are quoted too. For example, MenuId
        /// = 5 gives "MenuId":"5".
        /// </summary>
        public override string ToString()
        {
            StringBuilder jsb = new StringBuilder();
            jsb.Append("{");
            // Concatenation turns each value into text with its default ToString. A null string
            // becomes empty, so an unset ExchangeType shows as "ExchangeType":"". An unset Char
            // adds a '\0' character between the quotes.
            jsb.Append("\"MenuId\":\"" + this.MenuId + "\"");
            jsb.Append("\"AuditAction\":\"" + this.AuditAction + "\"");
            jsb.Append("\"ActionIn\":\"" + this.ActionIn + "\"");
            jsb.Append("\"ExchangeType\":\"" + this.ExchangeType + "\"");
            jsb.Append("\"StockType\":\"" + this.StockType + "\"");
            jsb.Append("\"StockTypeAss\":\"" + this.StockTypeAss + "\"");
            jsb.Append("\"TypeName\":\"" + this.TypeName + "\"");
            jsb.Append("\"FrozenCode\":\"" + this.FrozenCode + "\"");
            jsb.Append("\"MoneyType\":\"" + this.MoneyType + "\"");
            jsb.Append("\"Trustee\":\"" + this.Trustee + "\"");
            jsb.Append("\"Overdraw\":\"" + this.Overdraw + "\"");
            jsb.Append("\"AssetFlag\":\"" + this.AssetFlag + "\"");
            jsb.Append("\"AmountPerHand\":\"" + this.AmountPerHand + "\"");
            jsb.Append("\"StoreUnit\":\"" + this.StoreUnit + "\"");
            jsb.Append("\"ReportUnit\":\"" + this.ReportUnit + "\"");
            jsb.Append("\"BuyUnit\":\"" + this.BuyUnit + "\"");
            jsb.Append("\"SellUnit\":\"" + this.SellUnit + "\"");
            jsb.Append("\"PriceStep\":\"" + this.PriceStep + "\"");
            jsb.Append("\"PriceGrade\":\"" + this.PriceGrade + "\"");
            jsb.Append("\"ReportDirection\":\"" + this.ReportDirection + "\"");
            jsb.Append("\"FundDirection\":\"" + this.FundDirection + "\"");
            jsb.Append("\"StockDirection\":\"" + this.StockDirection + "\"");
            jsb.Append("\"FundFrozen\":\"" + this.FundFrozen + "\"");
            jsb.Append("\"FundRealBack\":\"" + this.FundRealBack + "\"");
            jsb.Append("\"StockRealBack\":\"" + this.StockRealBack + "\"");
            jsb.Append("\"MatchType\":\"" + this.MatchType + "\"");
            jsb.Append("\"TnType\":\"" + this.TnType + "\"");
            jsb.Append("\"FundBackN\":\"" + this.FundBackN + "\"");
            jsb.Append("\"StockBackN\":\"" + this.StockBackN + "\"");
            // Double values are formatted with the current culture. The same ParValue can
            // therefore appear with a comma rather than a dot as the decimal separator on some
            // systems.
            jsb.Append("\"ParValue\":\"" + this.ParValue + "\"");
            jsb.Append("\"DefaultpriceType\":\"" + this.DefaultpriceType + "\"");
            jsb.Append("\"LimitpriceType\":\"" + this.LimitpriceType + "\"");
            jsb.Append("\"BasepriceType\":\"" + this.BasepriceType + "\"");
            jsb.Append("\"BuyClient\":\"" + this.BuyClient + "\"");
            jsb.Append("\"SellClient\":\"" + this.SellClient + "\"");
            jsb.Append("\"BuyHolder\":\"" + this.BuyHolder + "\"");
            jsb.Append("\"SellHolder\":\"" + this.SellHolder + "\"");
            jsb.Append("\"EnEntrustWay\":\"" + this.EnEntrustWay + "\"");
            jsb.Append("\"LimitValueUp\":\"" + this.LimitValueUp + "\"");
            jsb.Append("\"LimitValueLow\":\"" + this.LimitValueLow + "\"");
            jsb.Append("\"HighAmount\":\"" + this.HighAmount + "\"");
            jsb.Append("\"LowAmount\":\"" + this.LowAmount + "\"");
            jsb.Append("\"LowBalance\":\"" + this.LowBalance + "\"");
            jsb.Append("\"HighBalance\":\"" + this.HighBalance + "\"");
            jsb.Append("\"CancelLowBalance\":\"" + this.CancelLowBalance + "\"");
            jsb.Append("\"CancelHighBalance\":\"" + this.CancelHighBalance + "\"");
            // OpRemark and the other strings are appended exactly as stored, with no escaping. Any
            // quote or brace they contain appears verbatim in the output.
            jsb.Append("\"OpRemark\":\"" + this.OpRemark + "\"");
            jsb.Append("\"EligRiskLevel\":\"" + this.EligRiskLevel + "\"");
            jsb.Append("\"BondinvFlag\":\"" + this.BondinvFlag + "\"");
            jsb.Append("\"SubStockType\":\"" + this.SubStockType + "\"");
            // The closing brace pairs with the opening one above. The result is a single string
            // built in one StringBuilder rather than through repeated string copies.
            jsb.Append("}");
            return jsb.ToString();
        }
    }
}

/*
 * Holds the inputs for remote function 112017 as settable properties and turns them into a packed
 * request. The caller fills the properties and then calls InitParams. InitParams reads them as
 * they stand at that moment and writes each one into the IT2Packer as a named field with a type
 * code, width and, for numbers, a scale. FunctionNo gives the fixed function number, and ToString
 * renders the same values as quoted name/value text. The class keeps no other state, so properties
 * left unset are packed as their defaults: 0, null or '\0'.
 */
using System.Linq;
using System.Text;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.SysCodeInfoQuery.Sdk.Response;

namespace PBOX.SysCodeInfoQuery.Sdk.Request
{
    /// <summary>
    /// The generic argument pairs this request with F112017_Response. None of the shown members
    /// checks or limits a property, so any value set here reaches the packer unchanged.
    /// </summary>
    public class F112017_Request : IRequest<F112017_Response>
    {
        /// <summary>
        /// Packed as menu_id, an 'I' field of width 10 with scale 0.
        /// </summary>
        public int MenuId { get; set; }
        /// <summary>
        /// O审核、D删除
        /// </summary>
        public char AuditAction { get; set; }
        /// <summary>
        /// Packed as action_in, an 'I' field of width 10. The code sets no allowed range for it.
        /// </summary>
        public int ActionIn { get; set; }
        /// <summary>
        /// ExchangeType and StockType are packed as 'S' fields of width 4. TypeName, FrozenCode and
        /// MoneyType that follow use widths 16, 6 and 3.
        /// </summary>
        public string ExchangeType { get; set; }
        public string StockType { get; set; }
        /// <summary>
        /// 1---收取,2---执行
        /// </summary>
        public char StockTypeAss { get; set; }
        /// <summary>
        /// Packed as type_name with width 16.
        /// </summary>
        public string TypeName { get; set; }
        public string FrozenCode { get; set; }
        public string MoneyType { get; set; }
        /// <summary>
        /// 1---交易,2---托管
        /// </summary>
        public char Trustee { get; set; }
        /// <summary>
        /// Y,N
        /// </summary>
        public char Overdraw { get; set; }
        /// <summary>
        /// Y,N
        /// </summary>
        public char AssetFlag { get; set; }
        /// <summary>
        /// AmountPerHand and the four unit properties after it are each packed as 10-digit 'I'
        /// fields with scale 0.
        /// </summary>
        public int AmountPerHand { get; set; }
        public int StoreUnit { get; set; }
        public int ReportUnit { get; set; }
        public int BuyUnit { get; set; }
        public int SellUnit { get; set; }
        /// <summary>
        /// PriceStep and PriceGrade are plain integers and are packed with width 10 and scale 0.
        /// Any scaling of prices is left to the receiving side.
        /// </summary>
        public int PriceStep { get; set; }
        public int PriceGrade { get; set; }
        /// <summary>
        /// Packed as a one-character 'C' field. An unset char sends '\0'.
        /// </summary>
        public char ReportDirection { get; set; }
        /// <summary>
        /// 资金方向:1---资金转入/出,0---无（默认值1）
        /// </summary>
        public char FundDirection { get; set; }
        /// <summary>
        /// 证券方向:1---证券转出/入,0---无（默认值0）
        /// </summary>
        public char StockDirection { get; set; }
        /// <summary>
        /// Packed as fund_frozen, a one-character 'C' field, between stock_direction and
        /// fund_real_back.
        /// </summary>
        public char FundFrozen { get; set; }
        /// <summary>
        /// 资金回款标志:1---资金回款，0---资金不回款（默认值0）
        /// </summary>
        public char FundRealBack { get; set; }
        /// <summary>
        /// 证券回款标志:1---证券回款，0---证券不回款（默认值0）
        /// </summary>
        public char StockRealBack { get; set; }
        /// <summary>
        /// 1---报单对冲,2---报单对冲,卖出标志,3---报单对冲,买入标志
        /// </summary>
        public char MatchType { get; set; }
        /// <summary>
        /// 1----证券、3---基金、5---债券、7---开放式基金、8---保险、9---ETF申赎、a---ETF认购申购、b---分级基金份额
        /// </summary>
        public char TnType { get; set; }
        /// <summary>
        /// FundBackN and StockBackN are declared with width 4 in InitParams, unlike the width 10
        /// used for the other integer properties.
        /// </summary>
        public int FundBackN { get; set; }
        public int StockBackN { get; set; }
        /// <summary>
        /// Packed as 'D' with width 18 and scale 3, so three decimal places are declared. The money
        /// limits further down use scale 2.
        /// </summary>
        public double ParValue { get; set; }
        /// <summary>
        /// 0---空,1---1限价,2---2对手方最优价格,3---3本方最优价格,4---4即时成交剩余撤销,5---5最优五档剩余撤销,6---6全额成交或撤销,W---W最优五档即时成交剩余转限价,5---5最优五档剩余撤销,a---A本方最优转限价,c---C撤销,Q----Q全额成交剩余撤销,R---对手方最优即时成交剩余撤消确认,F---本方最优即时成交剩余撤消确认
        /// </summary>
        public char DefaultpriceType { get; set; }
        /// <summary>
        /// 0---空,1---限价,2---2对手方最优价格,3---3本方最优价格,4---4即时成交剩余撤销,5---5最优五档剩余撤销,6---6全额成交或撤销,W---W最优五档即时成交剩余转限价,5---5最优五档剩余撤销,a---A本方最优转限价,c---C撤销,Q----Q全额成交剩余撤销,R---对手方最优即时成交剩余撤消确认,F---本方最优即时成交剩余撤消确认
        /// </summary>
        public char LimitpriceType { get; set; }
        /// <summary>
        /// 0---空,1---限价,2---2对手方最优价格,3---3本方最优价格,4---4即时成交剩余撤销,5---5最优五档剩余撤销,6---6全额成交或撤销,W---W最优五档即时成交剩余转限价,5---5最优五档剩余撤销,a---A本方最优转限价,c---C撤销,Q----Q全额成交剩余撤销,R---对手方最优即时成交剩余撤消确认,F---本方最优即时成交剩余撤消确认
        /// </summary>
        public char BasepriceType { get; set; }
        /// <summary>
        /// The client strings are packed with width 255 and the holder strings with width 20.
        /// </summary>
        public string BuyClient { get; set; }
        public string SellClient { get; set; }
        public string BuyHolder { get; set; }
        public string SellHolder { get; set; }
        /// <summary>
        /// 委托方式串（;分隔）
        /// </summary>
        public string EnEntrustWay { get; set; }
        /// <summary>
        /// 限价数量上限
        /// </summary>
        public int LimitValueUp { get; set; }
        /// <summary>
        /// 限价数量下限
        /// </summary>
        public int LimitValueLow { get; set; }
        /// <summary>
        /// 委托金额上限
        /// </summary>
        public double HighAmount { get; set; }
        /// <summary>
        /// 委托金额下限（元）
        /// </summary>
        public double LowAmount { get; set; }
        /// <summary>
        /// 委托资金下限（元）
        /// </summary>
        public double LowBalance { get; set; }
        /// <summary>
        /// 委托资金上限（元）
        /// </summary>
        public double HighBalance { get; set; }
        /// <summary>
        /// 撤单资金下限（元）
        /// </summary>
        public double CancelLowBalance { get; set; }
        /// <summary>
        /// 撤单资金上限（元）
        /// </summary>
        public double CancelHighBalance { get; set; }
        /// <summary>
        /// Packed as op_remark with width 2000, the widest field in the request.
        /// </summary>
        public string OpRemark { get; set; }
        /// <summary>
        /// Packed as elig_risk_level, a 10-digit integer.
        /// </summary>
        public int EligRiskLevel { get; set; }
        /// <summary>
        /// 债券揽储标记
        /// </summary>
        public char BondinvFlag { get; set; }
        /// <summary>
        /// 上证证券子类型
        /// </summary>
        public string SubStockType { get; set; }

        /// <summary>
        /// Returns the constant 112017 whatever the properties hold.
        /// </summary>
        public int FunctionNo { get { return 112017; } }

        /// <summary>
        /// Adds every property exactly once, in the order the properties are declared, under
        /// lower-case underscore names. Type codes are 'I' for int, 'C' for char, 'S' for string
        /// and 'D' for double. 'I' and 'D' calls pass a width and a scale, while 'C' and 'S' calls
        /// pass only a width. Reordering these calls changes the field order in the packed request.
        /// </summary>
        public void InitParams(IT2Packer packer)
        {
            // For 'I' fields the fourth argument is the scale, and it is always 0 for integers.
            packer.AddField("menu_id", (sbyte)'I', 10, 0, MenuId);
            // Char fields use the overload without a scale and declare width 1. Values such as 'O'
            // or 'D' go through as single characters.
            packer.AddField("audit_action", (sbyte)'C', 1, AuditAction);
            packer.AddField("action_in", (sbyte)'I', 10, 0, ActionIn);
            // Strings are passed as they are, with no trimming or truncation to the declared
            // width.
            packer.AddField("exchange_type", (sbyte)'S', 4, ExchangeType);
            packer.AddField("stock_type", (sbyte)'S', 4, StockType);
            packer.AddField("stock_type_ass", (sbyte)'C', 1, StockTypeAss);
            packer.AddField("type_name", (sbyte)'S', 16, TypeName);
            packer.AddField("frozen_code", (sbyte)'S', 6, FrozenCode);
            packer.AddField("money_type", (sbyte)'S', 3, MoneyType);
            packer.AddField("trustee", (sbyte)'C', 1, Trustee);
            packer.AddField("overdraw", (sbyte)'C', 1, Overdraw);
            packer.AddField("asset_flag", (sbyte)'C', 1, AssetFlag);
            packer.AddField("amount_per_hand", (sbyte)'I', 10, 0, AmountPerHand);
            packer.AddField("store_unit", (sbyte)'I', 10, 0, StoreUnit);
            packer.AddField("report_unit", (sbyte)'I', 10, 0, ReportUnit);
            packer.AddField("buy_unit", (sbyte)'I', 10, 0, BuyUnit);
            packer.AddField("sell_unit", (sbyte)'I', 10, 0, SellUnit);
            packer.AddField("price_step", (sbyte)'I', 10, 0, PriceStep);
            packer.AddField("price_grade", (sbyte)'I', 10, 0, PriceGrade);
            packer.AddField("report_direction", (sbyte)'C', 1, ReportDirection);
            packer.AddField("fund_direction", (sbyte)'C', 1, FundDirection);
            packer.AddField("stock_direction", (sbyte)'C', 1, StockDirection);
            packer.AddField("fund_frozen", (sbyte)'C', 1, FundFrozen);
            packer.AddField("fund_real_back", (sbyte)'C', 1, FundRealBack);
            packer.AddField("stock_real_back", (sbyte)'C', 1, StockRealBack);
            packer.AddField("match_type", (sbyte)'C', 1, MatchType);
            packer.AddField("tn_type", (sbyte)'C', 1, TnType);
            // This width is 4 here, not the 10 used by the integer fields above.
            packer.AddField("fund_back_n", (sbyte)'I', 4, 0, FundBackN);
            packer.AddField("stock_back_n", (sbyte)'I', 4, 0, StockBackN);
            // Width 18 and scale 3 declare a value with three decimals. For example, 1.5 is
            // described as 1.500.
            packer.AddField("par_value", (sbyte)'D', 18, 3, ParValue);
            packer.AddField("defaultprice_type", (sbyte)'C', 1, DefaultpriceType);
            packer.AddField("limitprice_type", (sbyte)'C', 1, LimitpriceType);
            packer.AddField("baseprice_type", (sbyte)'C', 1, BasepriceType);
            packer.AddField("buy_client", (sbyte)'S', 255, BuyClient);
            packer.AddField("sell_client", (sbyte)'S', 255, SellClient);
            packer.AddField("buy_holder", (sbyte)'S', 20, BuyHolder);
            packer.AddField("sell_holder", (sbyte)'S', 20, SellHolder);
            packer.AddField("en_entrust_way", (sbyte)'S', 64, EnEntrustWay);
            packer.AddField("limit_value_up", (sbyte)'I', 10, 0, LimitValueUp);
            packer.AddField("limit_value_low", (sbyte)'I', 10, 0, LimitValueLow);
            // All six amount and balance limits share width 19 and scale 2, which declares two
            // decimal places.
            packer.AddField("high_amount", (sbyte)'D', 19, 2, HighAmount);
            packer.AddField("low_amount", (sbyte)'D', 19, 2, LowAmount);
            packer.AddField("low_balance", (sbyte)'D', 19, 2, LowBalance);
            packer.AddField("high_balance", (sbyte)'D', 19, 2, HighBalance);
            packer.AddField("cancel_low_balance", (sbyte)'D', 19, 2, CancelLowBalance);
            packer.AddField("cancel_high_balance", (sbyte)'D', 19, 2, CancelHighBalance);
            // The remark is the longest declared string, at 2000 characters.
            packer.AddField("op_remark", (sbyte)'S', 2000, OpRemark);
            packer.AddField("elig_risk_level", (sbyte)'I', 10, 0, EligRiskLevel);
            packer.AddField("bondinv_flag", (sbyte)'C', 1, BondinvFlag);
            // SubStockType is the last field and reuses the width 4 of stock_type.
            packer.AddField("sub_stock_type", (sbyte)'S', 4, SubStockType);
        }

        /// <summary>
        /// Builds the text by appending one "Name":"value" pair per property between braces, with
        /// no separator between pairs. For example, with MenuId 5 and AuditAction 'O' the text
        /// starts {"MenuId":"5""AuditAction":"O". Values are not escaped, so a quote inside a
        /// string property ends up in the text unchanged.
        /// </summary>
        public override string ToString()
        {
            // This closes the quoted value of each pair.
            const string SplitString = "\"";

            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            // String concatenation turns a null string property into empty text and writes an
            // unset char as the '\0' character. It formats numbers with the current culture.
            sb.Append("\"MenuId\":\"" + MenuId + SplitString);
            sb.Append("\"AuditAction\":\"" + AuditAction + SplitString);
            sb.Append("\"ActionIn\":\"" + ActionIn + SplitString);
            sb.Append("\"ExchangeType\":\"" + ExchangeType + SplitString);
            sb.Append("\"StockType\":\"" + StockType + SplitString);
            sb.Append("\"StockTypeAss\":\"" + StockTypeAss + SplitString);
            sb.Append("\"TypeName\":\"" + TypeName + SplitString);
            sb.Append("\"FrozenCode\":\"" + FrozenCode + SplitString);
            sb.Append("\"MoneyType\":\"" + MoneyType + SplitString);
            sb.Append("\"Trustee\":\"" + Trustee + SplitString);
            sb.Append("\"Overdraw\":\"" + Overdraw + SplitString);
            sb.Append("\"AssetFlag\":\"" + AssetFlag + SplitString);
            sb.Append("\"AmountPerHand\":\"" + AmountPerHand + SplitString);
            sb.Append("\"StoreUnit\":\"" + StoreUnit + SplitString);
            sb.Append("\"ReportUnit\":\"" + ReportUnit + SplitString);
            sb.Append("\"BuyUnit\":\"" + BuyUnit + SplitString);
            sb.Append("\"SellUnit\":\"" + SellUnit + SplitString);
            sb.Append("\"PriceStep\":\"" + PriceStep + SplitString);
            sb.Append("\"PriceGrade\":\"" + PriceGrade + SplitString);
            sb.Append("\"ReportDirection\":\"" + ReportDirection + SplitString);
            sb.Append("\"FundDirection\":\"" + FundDirection + SplitString);
            sb.Append("\"StockDirection\":\"" + StockDirection + SplitString);
            sb.Append("\"FundFrozen\":\"" + FundFrozen + SplitString);
            sb.Append("\"FundRealBack\":\"" + FundRealBack + SplitString);
            sb.Append("\"StockRealBack\":\"" + StockRealBack + SplitString);
            sb.Append("\"MatchType\":\"" + MatchType + SplitString);
            sb.Append("\"TnType\":\"" + TnType + SplitString);
            sb.Append("\"FundBackN\":\"" + FundBackN + SplitString);
            sb.Append("\"StockBackN\":\"" + StockBackN + SplitString);
            // The double is formatted with the current culture rather than rounded to the three
            // decimals declared in InitParams. For example, 1.5 may appear as "1.5" or "1,5".
            sb.Append("\"ParValue\":\"" + ParValue + SplitString);
            sb.Append("\"DefaultpriceType\":\"" + DefaultpriceType + SplitString);
            sb.Append("\"LimitpriceType\":\"" + LimitpriceType + SplitString);
            sb.Append("\"BasepriceType\":\"" + BasepriceType + SplitString);
            sb.Append("\"BuyClient\":\"" + BuyClient + SplitString);
            sb.Append("\"SellClient\":\"" + SellClient + SplitString);
            sb.Append("\"BuyHolder\":\"" + BuyHolder + SplitString);
            sb.Append("\"SellHolder\":\"" + SellHolder + SplitString);
            sb.Append("\"EnEntrustWay\":\"" + EnEntrustWay + SplitString);
            sb.Append("\"LimitValueUp\":\"" + LimitValueUp + SplitString);
            sb.Append("\"LimitValueLow\":\"" + LimitValueLow + SplitString);
            // The money limits are printed with their full double precision. The scale 2 declared
            // to the packer does not apply here.
            sb.Append("\"HighAmount\":\"" + HighAmount + SplitString);
            sb.Append("\"LowAmount\":\"" + LowAmount + SplitString);
            sb.Append("\"LowBalance\":\"" + LowBalance + SplitString);
            sb.Append("\"HighBalance\":\"" + HighBalance + SplitString);
            sb.Append("\"CancelLowBalance\":\"" + CancelLowBalance + SplitString);
            sb.Append("\"CancelHighBalance\":\"" + CancelHighBalance + SplitString);
            sb.Append("\"OpRemark\":\"" + OpRemark + SplitString);
            sb.Append("\"EligRiskLevel\":\"" + EligRiskLevel + SplitString);
            sb.Append("\"BondinvFlag\":\"" + BondinvFlag + SplitString);
            sb.Append("\"SubStockType\":\"" + SubStockType + SplitString);
            // The closing brace follows the last pair directly, with nothing trailing.
            sb.Append("}");

            return sb.ToString();
        }
    }
}

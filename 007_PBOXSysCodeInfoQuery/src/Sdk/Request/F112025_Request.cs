/*
 * Holds the input values for service function 112025, which carries one security code record: its
 * market, code, names, prices, trading units, directions, limits and flags. A caller fills the
 * public properties, then passes a packer to InitParams. InitParams writes each property as a
 * named field with a type tag, width and, for numbers, a scale. FunctionNo always reports the same
 * number, whatever the properties hold. ToString builds a quoted name/value text in braces for
 * logs or display, and it reads the same properties without changing them.
 */
using System.Linq;
using System.Text;
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;

namespace PBOX.SysCodeInfoQuery.Sdk.Request
{
    /// <summary>
    /// Implementing IRequest with F112025_Response as the type argument ties this request to that
    /// response type. Code that is generic over IRequest can therefore know which response type to
    /// expect from it. The class holds no state beyond its auto-properties, so one instance can be
    /// packed several times and gives the same fields each time unless a property changes between
    /// calls.
    /// </summary>
    public class F112025_Request:IRequest<PBOX.SysCodeInfoQuery.Sdk.Response.F112025_Response>
    {
        /// <summary>
        /// MenuId
        /// </summary>
        public int MenuId { get; set; }
        /// <summary>
        /// 分支机构
        /// </summary>
        public int BranchNo { get; set; }
        /// <summary>
        /// 审核策略
        /// </summary>
        public char AuditAction { get; set; }
        /// <summary>
        /// 功能入口
        /// </summary>
        public int ActionIn { get; set; }
        /// <summary>
        /// 交易市场
        /// </summary>
        public string ExchangeType { get; set; }
        /// <summary>
        /// 交易代码分类
        /// </summary>
        public string StockType { get; set; }
        /// <summary>
        /// 交易代码
        /// </summary>
        public string StockCode { get; set; }
        /// <summary>
        /// 证券内码
        /// </summary>
        public string InternalCode { get; set; }
        /// <summary>
        /// 冻结代码
        /// </summary>
        public string FrozenCode { get; set; }
        /// <summary>
        /// 证券名称
        /// </summary>
        public string StockName { get; set; }
        /// <summary>
        /// 拼音代码
        /// </summary>
        public string SpellCode { get; set; }
        /// <summary>
        /// 相关代码
        /// </summary>
        public string RelativeCode { get; set; }
        /// <summary>
        /// 证券代码状态
        /// </summary>
        public char StkcodeStatus { get; set; }
        /// <summary>
        /// 每手股数
        /// </summary>
        public decimal HoldAmount { get; set; }
        /// <summary>
        /// 债券期限
        /// </summary>
        public int BondTerm { get; set; }
        /// <summary>
        /// 基金日基数
        /// </summary>
        public int MarketDate { get; set; }
        /// <summary>
        /// 参考价格
        /// </summary>
        public decimal DefaultPrice { get; set; }
        /// <summary>
        /// 基准价格
        /// </summary>
        public decimal BasePrice { get; set; }
        /// <summary>
        /// 最近成交价
        /// </summary>
        public decimal LastPrice { get; set; }
        /// <summary>
        /// 收盘参考价
        /// </summary>
        public decimal ClosePrice { get; set; }
        /// <summary>
        /// 当天涨幅价
        /// </summary>
        public decimal UpPrice { get; set; }
        /// <summary>
        /// 当天跌停价
        /// </summary>
        public decimal DownPrice { get; set; }
        /// <summary>
        /// 货币种类
        /// </summary>
        public string MoneyType { get; set; }
        /// <summary>
        /// 是否托管买卖
        /// </summary>
        public char Trustee { get; set; }
        /// <summary>
        /// 委托卖出是否检查透支
        /// </summary>
        public char Overdraw { get; set; }
        /// <summary>
        /// 现金类证券标志
        /// </summary>
        public char AssetFlag { get; set; }
        /// <summary>
        /// 每手额度
        /// </summary>
        public int AmountPerHand { get; set; }
        /// <summary>
        /// 库存单位
        /// </summary>
        public int StoreUnit { get; set; }
        /// <summary>
        /// 申报单位
        /// </summary>
        public int ReportUnit { get; set; }
        /// <summary>
        /// 委托买入单位
        /// </summary>
        public int BuyUnit { get; set; }
        /// <summary>
        /// 委托卖出单位
        /// </summary>
        public int SellUnit { get; set; }
        /// <summary>
        /// 报价精度
        /// </summary>
        public int PriceStep { get; set; }
        /// <summary>
        /// 报价档位
        /// </summary>
        public int PriceGrade { get; set; }
        /// <summary>
        /// 申报方向
        /// </summary>
        public char ReportDirection { get; set; }
        /// <summary>
        /// 资金方向
        /// </summary>
        public char FundDirection { get; set; }
        /// <summary>
        /// 证券方向
        /// </summary>
        public char StockDirection { get; set; }
        /// <summary>
        /// 资金冻结方向
        /// </summary>
        public char FundFrozen { get; set; }
        /// <summary>
        /// 资金实时处理方向
        /// </summary>
        public char FundRealBack { get; set; }
        /// <summary>
        /// 证券冻结方向
        /// </summary>
        public char StockRealBack { get; set; }
        /// <summary>
        /// 成交匹配类型
        /// </summary>
        public char MatchType { get; set; }
        /// <summary>
        /// 交易类型
        /// </summary>
        public char TnType { get; set; }
        /// <summary>
        /// 资金保留小数位数
        /// </summary>
        public int FundBackN { get; set; }
        /// <summary>
        /// 证券保留小数位数
        /// </summary>
        public int StockBackN { get; set; }
        /// <summary>
        /// 面额
        /// </summary>
        public decimal ParValue { get; set; }
        /// <summary>
        /// 申报价格类型
        /// </summary>
        public char DefaultpriceType { get; set; }
        /// <summary>
        /// 申请价格类型
        /// </summary>
        public char LimitpriceType { get; set; }
        /// <summary>
        /// 证券基础价格类型
        /// </summary>
        public char BasepriceType { get; set; }
        /// <summary>
        /// 申报数量上限
        /// </summary>
        public int LimitValueUp { get; set; }
        /// <summary>
        /// 申报数量下限
        /// </summary>
        public int LimitValueLow { get; set; }
        /// <summary>
        /// 买方客户
        /// </summary>
        public string BuyClient { get; set; }
        /// <summary>
        /// 卖方客户
        /// </summary>
        public string SellClient { get; set; }
        /// <summary>
        /// 买方股东
        /// </summary>
        public string BuyHolder { get; set; }
        /// <summary>
        /// 卖方股东
        /// </summary>
        public string SellHolder { get; set; }
        /// <summary>
        /// 委托方式
        /// </summary>
        public string EnEntrustWay { get; set; }
        /// <summary>
        /// 申报数量上限-结算账户
        /// </summary>
        public decimal HighAmount { get; set; }
        /// <summary>
        /// 申报数量下限-结算账户
        /// </summary>
        public decimal LowAmount { get; set; }
        /// <summary>
        /// 申报金额下限-结算账户
        /// </summary>
        public decimal LowBalance { get; set; }
        /// <summary>
        /// 申报金额上限-结算账户
        /// </summary>
        public decimal HighBalance { get; set; }
        /// <summary>
        /// 撤单金额下限-结算账户
        /// </summary>
        public decimal CancelLowBalance { get; set; }
        /// <summary>
        /// 撤单金额上限-结算账户
        /// </summary>
        public decimal CancelHighBalance { get; set; }
        /// <summary>
        /// 操作信息
        /// </summary>
        public string OpRemark { get; set; }
        /// <summary>
        /// 适当客户风险级别
        /// </summary>
        public int EligRiskLevel { get; set; }
        /// <summary>
        /// 退市标志
        /// </summary>
        public char DelistFlag { get; set; }
        /// <summary>
        /// 退市日期
        /// </summary>
        public int DelistDate { get; set; }
        /// <summary>
        /// 股票质押回购类型
        /// </summary>
        public char StbtransType { get; set; }
        /// <summary>
        /// 证券子类型
        /// </summary>
        public string SubStockType { get; set; }
        /// <summary>
        /// 股票质押回购状态
        /// </summary>
        public char StbtransStatus { get; set; }
        /// <summary>
        /// 证券控制标志
        /// </summary>
        public string StkcodeCtrlstr { get; set; }
        /// <summary>
        /// 是否除权除息 
        /// </summary>
        public char ExdividendFlag { get; set; }
        /// <summary>
        /// 做市商库存量 
        /// </summary>
        public int MarketmakerAmount { get; set; }
        /// <summary>
        /// 转让价格
        /// </summary>
        public decimal TransPrice { get; set; }
        /// <summary>
        /// 功能号:112025 
        /// </summary>
        public int FunctionNo
        {
            // The value is a literal in the getter, so it never depends on any property. It
            // matches the number in the class name, and keeping the two equal keeps the request
            // paired with its response class.
            get{return 112025;}
        }
        /// <summary>
        /// Fields are appended in call order, so this method fixes the field order in the packer.
        /// The type tag is a character cast to sbyte, and it follows the property's C# type
        /// throughout: 'I' for int, 'C' for char, 'S' for string and 'D' for decimal. Int and
        /// decimal fields pass a width and a scale, char fields pass width 1, and string fields
        /// pass only a width. For example, default_price is sent as 'D' with width 18 and scale 3.
        /// A new property needs its own AddField line here, or it is never sent.
        /// </summary>
        public void InitParams(IT2Packer packer)
        {
            // Wire names are literals in snake case, written separately from the property names.
            // Renaming a property therefore leaves the field name unchanged, and changing a
            // literal changes what the receiver sees.
            packer.AddField(@"menu_id",(sbyte)'I', 10, 0, MenuId);
            packer.AddField(@"branch_no",(sbyte)'I', 10, 0, BranchNo);
            // A char property that is never set still holds default(char), '\0', and that value is
            // passed to the packer as it is. This file never replaces it with a blank or any other
            // placeholder.
            packer.AddField(@"audit_action",(sbyte)'C', 1, AuditAction);
            packer.AddField(@"action_in",(sbyte)'I', 10, 0, ActionIn);
            // String properties are passed through unchanged, including null when never set, with
            // only the declared width given. The width for each string varies by field: 4 here, 6
            // for the codes, and 32 for stock_name.
            packer.AddField(@"exchange_type",(sbyte)'S', 4, ExchangeType);
            packer.AddField(@"stock_type",(sbyte)'S', 4, StockType);
            packer.AddField(@"stock_code",(sbyte)'S', 6, StockCode);
            packer.AddField(@"internal_code",(sbyte)'S', 6, InternalCode);
            packer.AddField(@"frozen_code",(sbyte)'S', 6, FrozenCode);
            packer.AddField(@"stock_name",(sbyte)'S', 32, StockName);
            packer.AddField(@"spell_code",(sbyte)'S', 6, SpellCode);
            packer.AddField(@"relative_code",(sbyte)'S', 6, RelativeCode);
            packer.AddField(@"stkcode_status",(sbyte)'C', 1, StkcodeStatus);
            // hold_amount is a decimal sent with scale 2, even though the other quantity-like
            // fields such as amount_per_hand are ints with scale 0.
            packer.AddField(@"hold_amount",(sbyte)'D', 19, 2, HoldAmount);
            packer.AddField(@"bond_term",(sbyte)'I', 10, 0, BondTerm);
            packer.AddField(@"market_date",(sbyte)'I', 10, 0, MarketDate);
            packer.AddField(@"default_price",(sbyte)'D', 18, 3, DefaultPrice);
            packer.AddField(@"base_price",(sbyte)'D', 18, 3, BasePrice);
            // last_price uses width 16 and scale 4, while the other price fields around it use 18
            // and 3. When copying a price line, take its width and scale from its own field, not
            // from a neighbour.
            packer.AddField(@"last_price",(sbyte)'D', 16, 4, LastPrice);
            packer.AddField(@"close_price",(sbyte)'D', 18, 3, ClosePrice);
            packer.AddField(@"up_price",(sbyte)'D', 18, 3, UpPrice);
            packer.AddField(@"down_price",(sbyte)'D', 18, 3, DownPrice);
            packer.AddField(@"money_type",(sbyte)'S', 3, MoneyType);
            packer.AddField(@"trustee",(sbyte)'C', 1, Trustee);
            packer.AddField(@"overdraw",(sbyte)'C', 1, Overdraw);
            packer.AddField(@"asset_flag",(sbyte)'C', 1, AssetFlag);
            packer.AddField(@"amount_per_hand",(sbyte)'I', 10, 0, AmountPerHand);
            packer.AddField(@"store_unit",(sbyte)'I', 10, 0, StoreUnit);
            packer.AddField(@"report_unit",(sbyte)'I', 10, 0, ReportUnit);
            packer.AddField(@"buy_unit",(sbyte)'I', 10, 0, BuyUnit);
            packer.AddField(@"sell_unit",(sbyte)'I', 10, 0, SellUnit);
            packer.AddField(@"price_step",(sbyte)'I', 10, 0, PriceStep);
            packer.AddField(@"price_grade",(sbyte)'I', 10, 0, PriceGrade);
            packer.AddField(@"report_direction",(sbyte)'C', 1, ReportDirection);
            packer.AddField(@"fund_direction",(sbyte)'C', 1, FundDirection);
            packer.AddField(@"stock_direction",(sbyte)'C', 1, StockDirection);
            packer.AddField(@"fund_frozen",(sbyte)'C', 1, FundFrozen);
            packer.AddField(@"fund_real_back",(sbyte)'C', 1, FundRealBack);
            packer.AddField(@"stock_real_back",(sbyte)'C', 1, StockRealBack);
            packer.AddField(@"match_type",(sbyte)'C', 1, MatchType);
            packer.AddField(@"tn_type",(sbyte)'C', 1, TnType);
            // The two decimal-place counts are sent as ints of width 4, not the width 10 used by
            // the other int fields.
            packer.AddField(@"fund_back_n",(sbyte)'I', 4, 0, FundBackN);
            packer.AddField(@"stock_back_n",(sbyte)'I', 4, 0, StockBackN);
            packer.AddField(@"par_value",(sbyte)'D', 18, 3, ParValue);
            packer.AddField(@"defaultprice_type",(sbyte)'C', 1, DefaultpriceType);
            packer.AddField(@"limitprice_type",(sbyte)'C', 1, LimitpriceType);
            packer.AddField(@"baseprice_type",(sbyte)'C', 1, BasepriceType);
            // limit_value_up and limit_value_low are int fields. high_amount and low_amount
            // further down are separate decimal fields with scale 2, so they are not the same
            // limits under other names.
            packer.AddField(@"limit_value_up",(sbyte)'I', 10, 0, LimitValueUp);
            packer.AddField(@"limit_value_low",(sbyte)'I', 10, 0, LimitValueLow);
            // Client and holder fields have their own widths, 255 for clients and 20 for holders.
            // op_remark below is the widest field at 2000.
            packer.AddField(@"buy_client",(sbyte)'S', 255, BuyClient);
            packer.AddField(@"sell_client",(sbyte)'S', 255, SellClient);
            packer.AddField(@"buy_holder",(sbyte)'S', 20, BuyHolder);
            packer.AddField(@"sell_holder",(sbyte)'S', 20, SellHolder);
            packer.AddField(@"en_entrust_way",(sbyte)'S', 64, EnEntrustWay);
            packer.AddField(@"high_amount",(sbyte)'D', 19, 2, HighAmount);
            packer.AddField(@"low_amount",(sbyte)'D', 19, 2, LowAmount);
            packer.AddField(@"low_balance",(sbyte)'D', 19, 2, LowBalance);
            packer.AddField(@"high_balance",(sbyte)'D', 19, 2, HighBalance);
            packer.AddField(@"cancel_low_balance",(sbyte)'D', 19, 2, CancelLowBalance);
            packer.AddField(@"cancel_high_balance",(sbyte)'D', 19, 2, CancelHighBalance);
            packer.AddField(@"op_remark",(sbyte)'S', 2000, OpRemark);
            packer.AddField(@"elig_risk_level",(sbyte)'I', 10, 0, EligRiskLevel);
            packer.AddField(@"delist_flag",(sbyte)'C', 1, DelistFlag);
            packer.AddField(@"delist_date",(sbyte)'I', 10, 0, DelistDate);
            packer.AddField(@"stbtrans_type",(sbyte)'C', 1, StbtransType);
            packer.AddField(@"sub_stock_type",(sbyte)'S', 4, SubStockType);
            packer.AddField(@"stbtrans_status",(sbyte)'C', 1, StbtransStatus);
            packer.AddField(@"stkcode_ctrlstr",(sbyte)'S', 32, StkcodeCtrlstr);
            packer.AddField(@"exdividend_flag",(sbyte)'C', 1, ExdividendFlag);
            packer.AddField(@"marketmaker_amount",(sbyte)'I', 10, 0, MarketmakerAmount);
            // trans_price is the last field packed and uses the same decimal width and scale as
            // most prices, 18 and 3.
            packer.AddField(@"trans_price",(sbyte)'D', 18, 3, TransPrice);
        }
        /// <summary>
        /// Each Append writes one "Name":"value" pair, with the value wrapped in quotes whatever
        /// its type, inside an opening and closing brace. Values are turned into text by string
        /// concatenation, so null strings come out as nothing between the quotes. Ints and decimals
        /// are formatted with the current culture, so a decimal separator may be a comma on some
        /// systems. Property names here are the C# names, not the wire names used in InitParams.
        /// </summary>
        public override string ToString()
        {
            // One StringBuilder collects the whole text, so the many pairs are joined without
            // building a new intermediate string for each Append.
            StringBuilder sb = new StringBuilder();
            sb.Append(@"{");
            // Ints are converted by concatenation. A MenuId of 5 appends "MenuId":"5" with the
            // quotes around the digits.
            sb.Append(@"""MenuId"":""" + MenuId   + @"""");
            sb.Append(@"""BranchNo"":""" + BranchNo   + @"""");
            // Char values are converted with ToString, which gives a one-character string. An
            // unset char property therefore writes a '\0' character between the quotes rather than
            // leaving them empty.
            sb.Append(@"""AuditAction"":""" + AuditAction.ToString()   + @"""");
            sb.Append(@"""ActionIn"":""" + ActionIn   + @"""");
            // A null string property writes as "ExchangeType":"", which looks the same as an empty
            // string. This text cannot tell the two cases apart.
            sb.Append(@"""ExchangeType"":""" + ExchangeType + @"""");
            sb.Append(@"""StockType"":""" + StockType + @"""");
            sb.Append(@"""StockCode"":""" + StockCode + @"""");
            sb.Append(@"""InternalCode"":""" + InternalCode + @"""");
            sb.Append(@"""FrozenCode"":""" + FrozenCode + @"""");
            sb.Append(@"""StockName"":""" + StockName + @"""");
            sb.Append(@"""SpellCode"":""" + SpellCode + @"""");
            sb.Append(@"""RelativeCode"":""" + RelativeCode + @"""");
            sb.Append(@"""StkcodeStatus"":""" + StkcodeStatus.ToString()   + @"""");
            // Decimals keep their stored scale when converted. A HoldAmount set to 100.00m appends
            // 100.00, while 100m appends 100.
            sb.Append(@"""HoldAmount"":""" + HoldAmount   + @"""");
            sb.Append(@"""BondTerm"":""" + BondTerm   + @"""");
            sb.Append(@"""MarketDate"":""" + MarketDate   + @"""");
            sb.Append(@"""DefaultPrice"":""" + DefaultPrice   + @"""");
            sb.Append(@"""BasePrice"":""" + BasePrice   + @"""");
            sb.Append(@"""LastPrice"":""" + LastPrice   + @"""");
            sb.Append(@"""ClosePrice"":""" + ClosePrice   + @"""");
            sb.Append(@"""UpPrice"":""" + UpPrice   + @"""");
            sb.Append(@"""DownPrice"":""" + DownPrice   + @"""");
            sb.Append(@"""MoneyType"":""" + MoneyType + @"""");
            sb.Append(@"""Trustee"":""" + Trustee.ToString()   + @"""");
            sb.Append(@"""Overdraw"":""" + Overdraw.ToString()   + @"""");
            sb.Append(@"""AssetFlag"":""" + AssetFlag.ToString()   + @"""");
            sb.Append(@"""AmountPerHand"":""" + AmountPerHand   + @"""");
            sb.Append(@"""StoreUnit"":""" + StoreUnit   + @"""");
            sb.Append(@"""ReportUnit"":""" + ReportUnit   + @"""");
            sb.Append(@"""BuyUnit"":""" + BuyUnit   + @"""");
            sb.Append(@"""SellUnit"":""" + SellUnit   + @"""");
            sb.Append(@"""PriceStep"":""" + PriceStep   + @"""");
            sb.Append(@"""PriceGrade"":""" + PriceGrade   + @"""");
            sb.Append(@"""ReportDirection"":""" + ReportDirection.ToString()   + @"""");
            sb.Append(@"""FundDirection"":""" + FundDirection.ToString()   + @"""");
            sb.Append(@"""StockDirection"":""" + StockDirection.ToString()   + @"""");
            sb.Append(@"""FundFrozen"":""" + FundFrozen.ToString()   + @"""");
            sb.Append(@"""FundRealBack"":""" + FundRealBack.ToString()   + @"""");
            sb.Append(@"""StockRealBack"":""" + StockRealBack.ToString()   + @"""");
            sb.Append(@"""MatchType"":""" + MatchType.ToString()   + @"""");
            sb.Append(@"""TnType"":""" + TnType.ToString()   + @"""");
            // Decimal-place counts appear as plain integers here, with no width or padding. The
            // width 4 given in InitParams applies only to the packer.
            sb.Append(@"""FundBackN"":""" + FundBackN   + @"""");
            sb.Append(@"""StockBackN"":""" + StockBackN   + @"""");
            sb.Append(@"""ParValue"":""" + ParValue   + @"""");
            sb.Append(@"""DefaultpriceType"":""" + DefaultpriceType.ToString()   + @"""");
            sb.Append(@"""LimitpriceType"":""" + LimitpriceType.ToString()   + @"""");
            sb.Append(@"""BasepriceType"":""" + BasepriceType.ToString()   + @"""");
            sb.Append(@"""LimitValueUp"":""" + LimitValueUp   + @"""");
            sb.Append(@"""LimitValueLow"":""" + LimitValueLow   + @"""");
            // Client and holder strings are appended in full, whatever the widths declared for
            // them in InitParams.
            sb.Append(@"""BuyClient"":""" + BuyClient + @"""");
            sb.Append(@"""SellClient"":""" + SellClient + @"""");
            sb.Append(@"""BuyHolder"":""" + BuyHolder + @"""");
            sb.Append(@"""SellHolder"":""" + SellHolder + @"""");
            sb.Append(@"""EnEntrustWay"":""" + EnEntrustWay + @"""");
            sb.Append(@"""HighAmount"":""" + HighAmount   + @"""");
            sb.Append(@"""LowAmount"":""" + LowAmount   + @"""");
            sb.Append(@"""LowBalance"":""" + LowBalance   + @"""");
            sb.Append(@"""HighBalance"":""" + HighBalance   + @"""");
            sb.Append(@"""CancelLowBalance"":""" + CancelLowBalance   + @"""");
            sb.Append(@"""CancelHighBalance"":""" + CancelHighBalance   + @"""");
            // OpRemark is appended as is, and any quote characters inside it are not escaped. Such
            // characters would end up inside the quoted value.
            sb.Append(@"""OpRemark"":""" + OpRemark + @"""");
            sb.Append(@"""EligRiskLevel"":""" + EligRiskLevel   + @"""");
            sb.Append(@"""DelistFlag"":""" + DelistFlag.ToString()   + @"""");
            sb.Append(@"""DelistDate"":""" + DelistDate   + @"""");
            sb.Append(@"""StbtransType"":""" + StbtransType.ToString()   + @"""");
            sb.Append(@"""SubStockType"":""" + SubStockType + @"""");
            sb.Append(@"""StbtransStatus"":""" + StbtransStatus.ToString()   + @"""");
            sb.Append(@"""StkcodeCtrlstr"":""" + StkcodeCtrlstr + @"""");
            sb.Append(@"""ExdividendFlag"":""" + ExdividendFlag.ToString()   + @"""");
            // MarketmakerAmount is converted by concatenation without an explicit ToString, which
            // gives the same text as the other int fields.
            sb.Append(@"""MarketmakerAmount"":""" + MarketmakerAmount + @"""");
            sb.Append(@"}");
            // The built string is returned. Nothing in the request is changed, so ToString can be
            // called before or after InitParams in any order.
            return sb.ToString();
        }
    }
}

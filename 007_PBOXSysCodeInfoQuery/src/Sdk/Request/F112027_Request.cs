/*
 * Defines the request for function 112027, which carries one security code record made of
 * identifiers, prices, units, settlement flags and counterparty limits. Callers set the
 * properties, and the framework reads FunctionNo and then calls InitParams to copy every property
 * into an IT2Packer as a named, typed field. The properties are the only state, so they must be
 * assigned before InitParams runs. Any property left unset is sent at its default: 0, 0.0, the
 * '\0' char, or a null string. ToString renders the same values as quoted name/value text for
 * display or logging.
 */
using System.Linq;
using System.Text;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.SysCodeInfoQuery.Sdk.Response;
namespace PBOX.SysCodeInfoQuery.Sdk.Request
{ 
	/**
	 * 证券代码表
	 */
public class F112027_Request : HSUF.Wpf.Core.Sdk.IRequest<F112027_Response>
{
    /*
     * 菜单ID
     */
    public int MenuId { get; set; }

    /*
     * 分支机构
     */
    public int BranchNo { get; set; }

    /*
     * 审核操作
     */
    public char AuditAction { get; set; }

    /*
     * 操作员
     */
    public int ActionIn { get; set; }

    /*
     * 交易所
     */
    public string ExchangeType { get; set; }

    /*
     * 证券类别
     */
    public string StockType { get; set; }

    /*
     * 证券代码
     */
    public string StockCode { get; set; }

    /*
     * 成份代码
     */
    public string InternalCode { get; set; }

    /*
     * 冻结代码
     */
    public string FrozenCode { get; set; }

    /*
     * 证券名称
     */
    public string StockName { get; set; }

    /*
     * 拼音代码
     */
    public string SpellCode { get; set; }

    /*
     * 相关代码
     */
    public string RelativeCode { get; set; }

    /*
     * 代码状态
     */
    public char StkcodeStatus { get; set; }

    /*
     * 持仓数量
     */
    public double HoldAmount { get; set; }

    /*
     * 债券年限
     */
    public int BondTerm { get; set; }

    /*
     * 上市日期
     */
    public int MarketDate { get; set; }

    /*
     * 默认价位
     */
    public double DefaultPrice { get; set; }

    /*
     * 昨日收盘价
     */
    public double BasePrice { get; set; }

    /*
     * 最新价格
     */
    public double LastPrice { get; set; }

    /*
     * 今日收盘价
     */
    public double ClosePrice { get; set; }

    /*
     * 涨停板价
     */
    public double UpPrice { get; set; }

    /*
     * 跌停板价
     */
    public double DownPrice { get; set; }

    /*
     * 货币代码
     */
    public string MoneyType { get; set; }

    /*
     * 托管标志
     */
    public char Trustee { get; set; }

    /*
     * 允许透支
     */
    public char Overdraw { get; set; }

    /*
     * 净资产标志
     */
    public char AssetFlag { get; set; }

    /*
     * 每手数量
     */
    public int AmountPerHand { get; set; }

    /*
     * 仓库计量单位
     */
    public int StoreUnit { get; set; }

    /*
     * 申报计量单位
     */
    public int ReportUnit { get; set; }

    /*
     * 购买计量单位
     */
    public int BuyUnit { get; set; }

    /*
     * 销售计量单位
     */
    public int SellUnit { get; set; }

    /*
     * 报价阶梯
     */
    public int PriceStep { get; set; }

    /*
     * 标的价格级次
     */
    public int PriceGrade { get; set; }

    /*
     * 申报方向
     */
    public char ReportDirection { get; set; }

    /*
     * 资金方向
     */
    public char FundDirection { get; set; }

    /*
     * 证券方向
     */
    public char StockDirection { get; set; }

    /*
     * 资金冻结
     */
    public char FundFrozen { get; set; }

    /*
     * 及时资金清算
     */
    public char FundRealBack { get; set; }

    /*
     * 及时证券清算
     */
    public char StockRealBack { get; set; }

    /*
     * 成交是否配对
     */
    public char MatchType { get; set; }

    /*
     * 是否T+N清算
     */
    public char TnType { get; set; }

    /*
     * 资金T+N
     */
    public int FundBackN { get; set; }

    /*
     * 证券T+N
     */
    public int StockBackN { get; set; }

    /*
     * 面值
     */
    public double ParValue { get; set; }

    /*
     * 默认价格体系
     */
    public char DefaultpriceType { get; set; }

    /*
     * 涨跌停板价格体系
     */
    public char LimitpriceType { get; set; }

    /*
     * 昨收价价格体系
     */
    public char BasepriceType { get; set; }

    /*
     * 盘中价格上限
     */
    public int LimitValueUp { get; set; }

    /*
     * 盘中价格下限
     */
    public int LimitValueLow { get; set; }

    /*
     * 买方公司
     */
    public string BuyClient { get; set; }

    /*
     * 卖方公司
     */
    public string SellClient { get; set; }

    /*
     * 买方持有人账号
     */
    public string BuyHolder { get; set; }

    /*
     * 卖方持有人账号
     */
    public string SellHolder { get; set; }

    /*
     * 委托方式
     */
    public string EnEntrustWay { get; set; }

    /*
     * 买方资金上限
     */
    public double HighAmount { get; set; }

    /*
     * 双方资金下限
     */
    public double LowAmount { get; set; }

    /*
     * 双方资金下限
     */
    public double LowBalance { get; set; }

    /*
     * 买方资金上限
     */
    public double HighBalance { get; set; }

    /*
     * 双方资金下限
     */
    public double CancelLowBalance { get; set; }

    /*
     * 买方资金上限
     */
    public double CancelHighBalance { get; set; }

    /*
     * 备注
     */
    public string OpRemark { get; set; }
    /// <summary>
    /// A constant that does not depend on any property, so every instance of this class reports
    /// 112027 whatever its contents.
    /// </summary>
    public int FunctionNo
    {
        get { return 112027; } 
    }
    
    /// <summary>
    /// Adds 61 fields, one per property, in a fixed order. The order of these calls sets the order
    /// in which fields enter the packer. The method only reads the properties. It neither checks
    /// nor trims values, so each string arrives as the caller set it, whatever its length.
    /// </summary>
    public void InitParams(IT2Packer packer)
    {
        // Integer fields use the 'I' tag followed by two numbers. Most pass 10 and 0; the T+N day
        // counts further down pass 4 and 0.
        packer.AddField("menu_id",(sbyte)'I',10,0, MenuId);
        packer.AddField("branch_no",(sbyte)'I',10,0, BranchNo);
        // Char properties use the 'C' tag with a single size argument of 1. The char value itself
        // is passed, so an unset flag goes out as '\0'.
        packer.AddField("audit_action",(sbyte)'C',1, AuditAction);
        packer.AddField("action_in",(sbyte)'I',10,0, ActionIn);
        // String fields use the 'S' tag and one size argument, and that size differs per field.
        // Here it is 4; stock_name passes 32 and op_remark passes 2000.
        packer.AddField("exchange_type",(sbyte)'S',4, ExchangeType);
        packer.AddField("stock_type",(sbyte)'S',4, StockType);
        packer.AddField("stock_code",(sbyte)'S',6, StockCode);
        packer.AddField("internal_code",(sbyte)'S',6, InternalCode);
        packer.AddField("frozen_code",(sbyte)'S',6, FrozenCode);
        packer.AddField("stock_name",(sbyte)'S',32, StockName);
        packer.AddField("spell_code",(sbyte)'S',6, SpellCode);
        packer.AddField("relative_code",(sbyte)'S',6, RelativeCode);
        packer.AddField("stkcode_status",(sbyte)'C',1, StkcodeStatus);
        // Double fields use the 'D' tag with two numbers. Quantity and money amounts such as this
        // one pass 19 and 2, while most price fields pass 18 and 3.
        packer.AddField("hold_amount",(sbyte)'D',19,2, HoldAmount);
        packer.AddField("bond_term",(sbyte)'I',10,0, BondTerm);
        packer.AddField("market_date",(sbyte)'I',10,0, MarketDate);
        packer.AddField("default_price",(sbyte)'D',18,3, DefaultPrice);
        packer.AddField("base_price",(sbyte)'D',18,3, BasePrice);
        // last_price is the one price field that passes 16 and 4 rather than the 18 and 3 used by
        // the other prices.
        packer.AddField("last_price",(sbyte)'D',16,4, LastPrice);
        packer.AddField("close_price",(sbyte)'D',18,3, ClosePrice);
        packer.AddField("up_price",(sbyte)'D',18,3, UpPrice);
        packer.AddField("down_price",(sbyte)'D',18,3, DownPrice);
        packer.AddField("money_type",(sbyte)'S',3, MoneyType);
        packer.AddField("trustee",(sbyte)'C',1, Trustee);
        packer.AddField("overdraw",(sbyte)'C',1, Overdraw);
        packer.AddField("asset_flag",(sbyte)'C',1, AssetFlag);
        packer.AddField("amount_per_hand",(sbyte)'I',10,0, AmountPerHand);
        packer.AddField("store_unit",(sbyte)'I',10,0, StoreUnit);
        packer.AddField("report_unit",(sbyte)'I',10,0, ReportUnit);
        packer.AddField("buy_unit",(sbyte)'I',10,0, BuyUnit);
        packer.AddField("sell_unit",(sbyte)'I',10,0, SellUnit);
        packer.AddField("price_step",(sbyte)'I',10,0, PriceStep);
        packer.AddField("price_grade",(sbyte)'I',10,0, PriceGrade);
        packer.AddField("report_direction",(sbyte)'C',1, ReportDirection);
        packer.AddField("fund_direction",(sbyte)'C',1, FundDirection);
        packer.AddField("stock_direction",(sbyte)'C',1, StockDirection);
        packer.AddField("fund_frozen",(sbyte)'C',1, FundFrozen);
        packer.AddField("fund_real_back",(sbyte)'C',1, FundRealBack);
        packer.AddField("stock_real_back",(sbyte)'C',1, StockRealBack);
        packer.AddField("match_type",(sbyte)'C',1, MatchType);
        packer.AddField("tn_type",(sbyte)'C',1, TnType);
        // fund_back_n and stock_back_n pass 4 as their first number, where the other integer
        // fields pass 10.
        packer.AddField("fund_back_n",(sbyte)'I',4,0, FundBackN);
        packer.AddField("stock_back_n",(sbyte)'I',4,0, StockBackN);
        packer.AddField("par_value",(sbyte)'D',18,3, ParValue);
        packer.AddField("defaultprice_type",(sbyte)'C',1, DefaultpriceType);
        packer.AddField("limitprice_type",(sbyte)'C',1, LimitpriceType);
        packer.AddField("baseprice_type",(sbyte)'C',1, BasepriceType);
        packer.AddField("limit_value_up",(sbyte)'I',10,0, LimitValueUp);
        packer.AddField("limit_value_low",(sbyte)'I',10,0, LimitValueLow);
        // The two client strings are the widest fields apart from op_remark, each passing 255.
        packer.AddField("buy_client",(sbyte)'S',255, BuyClient);
        packer.AddField("sell_client",(sbyte)'S',255, SellClient);
        packer.AddField("buy_holder",(sbyte)'S',20, BuyHolder);
        packer.AddField("sell_holder",(sbyte)'S',20, SellHolder);
        packer.AddField("en_entrust_way",(sbyte)'S',64, EnEntrustWay);
        // high_amount, low_amount and the four balance fields all use 'D' with 19 and 2, so they
        // share one format.
        packer.AddField("high_amount",(sbyte)'D',19,2, HighAmount);
        packer.AddField("low_amount",(sbyte)'D',19,2, LowAmount);
        packer.AddField("low_balance",(sbyte)'D',19,2, LowBalance);
        packer.AddField("high_balance",(sbyte)'D',19,2, HighBalance);
        packer.AddField("cancel_low_balance",(sbyte)'D',19,2, CancelLowBalance);
        packer.AddField("cancel_high_balance",(sbyte)'D',19,2, CancelHighBalance);
        // The last field added is op_remark, the remark string, with the largest size argument in
        // the request (2000).
        packer.AddField("op_remark",(sbyte)'S',2000, OpRemark);
    }
    /// <summary>
    /// Builds the text by hand with StringBuilder instead of using a serializer. The property order
    /// matches InitParams, so the output lines up field by field with what the packer receives.
    /// </summary>
    public override string ToString()
    {
        StringBuilder sb = new StringBuilder();
        // The opening and closing braces wrap the whole record. Each Append between them adds one
        // "Name":"value" pair.
        sb.Append("{");
        // Every value is wrapped in quotes, numbers included. An int of 12 therefore appears as
        // "MenuId":"12".
        sb.Append("\"MenuId\":\""+MenuId+"\"");
        sb.Append("\"BranchNo\":\""+BranchNo+"\"");
        // Concatenating a char appends the character itself and not its numeric code, so an unset
        // char adds a '\0' character between the quotes.
        sb.Append("\"AuditAction\":\""+AuditAction+"\"");
        sb.Append("\"ActionIn\":\""+ActionIn+"\"");
        // String concatenation turns a null string into empty text. An unset ExchangeType appears
        // as "ExchangeType":"".
        sb.Append("\"ExchangeType\":\""+ExchangeType+"\"");
        sb.Append("\"StockType\":\""+StockType+"\"");
        sb.Append("\"StockCode\":\""+StockCode+"\"");
        sb.Append("\"InternalCode\":\""+InternalCode+"\"");
        sb.Append("\"FrozenCode\":\""+FrozenCode+"\"");
        sb.Append("\"StockName\":\""+StockName+"\"");
        sb.Append("\"SpellCode\":\""+SpellCode+"\"");
        sb.Append("\"RelativeCode\":\""+RelativeCode+"\"");
        sb.Append("\"StkcodeStatus\":\""+StkcodeStatus+"\"");
        // A double is turned into text by its default ToString, which uses the current culture.
        // The decimal separator can therefore differ between machines, and no rounding is applied
        // to match the scale passed in InitParams.
        sb.Append("\"HoldAmount\":\""+HoldAmount+"\"");
        sb.Append("\"BondTerm\":\""+BondTerm+"\"");
        sb.Append("\"MarketDate\":\""+MarketDate+"\"");
        sb.Append("\"DefaultPrice\":\""+DefaultPrice+"\"");
        sb.Append("\"BasePrice\":\""+BasePrice+"\"");
        sb.Append("\"LastPrice\":\""+LastPrice+"\"");
        sb.Append("\"ClosePrice\":\""+ClosePrice+"\"");
        sb.Append("\"UpPrice\":\""+UpPrice+"\"");
        sb.Append("\"DownPrice\":\""+DownPrice+"\"");
        sb.Append("\"MoneyType\":\""+MoneyType+"\"");
        sb.Append("\"Trustee\":\""+Trustee+"\"");
        sb.Append("\"Overdraw\":\""+Overdraw+"\"");
        sb.Append("\"AssetFlag\":\""+AssetFlag+"\"");
        sb.Append("\"AmountPerHand\":\""+AmountPerHand+"\"");
        sb.Append("\"StoreUnit\":\""+StoreUnit+"\"");
        sb.Append("\"ReportUnit\":\""+ReportUnit+"\"");
        sb.Append("\"BuyUnit\":\""+BuyUnit+"\"");
        sb.Append("\"SellUnit\":\""+SellUnit+"\"");
        sb.Append("\"PriceStep\":\""+PriceStep+"\"");
        sb.Append("\"PriceGrade\":\""+PriceGrade+"\"");
        sb.Append("\"ReportDirection\":\""+ReportDirection+"\"");
        sb.Append("\"FundDirection\":\""+FundDirection+"\"");
        sb.Append("\"StockDirection\":\""+StockDirection+"\"");
        sb.Append("\"FundFrozen\":\""+FundFrozen+"\"");
        sb.Append("\"FundRealBack\":\""+FundRealBack+"\"");
        sb.Append("\"StockRealBack\":\""+StockRealBack+"\"");
        sb.Append("\"MatchType\":\""+MatchType+"\"");
        sb.Append("\"TnType\":\""+TnType+"\"");
        sb.Append("\"FundBackN\":\""+FundBackN+"\"");
        sb.Append("\"StockBackN\":\""+StockBackN+"\"");
        sb.Append("\"ParValue\":\""+ParValue+"\"");
        sb.Append("\"DefaultpriceType\":\""+DefaultpriceType+"\"");
        sb.Append("\"LimitpriceType\":\""+LimitpriceType+"\"");
        sb.Append("\"BasepriceType\":\""+BasepriceType+"\"");
        sb.Append("\"LimitValueUp\":\""+LimitValueUp+"\"");
        sb.Append("\"LimitValueLow\":\""+LimitValueLow+"\"");
        // No escaping is done. Any quote inside a client name, holder account or remark is copied
        // into the output exactly as it is.
        sb.Append("\"BuyClient\":\""+BuyClient+"\"");
        sb.Append("\"SellClient\":\""+SellClient+"\"");
        sb.Append("\"BuyHolder\":\""+BuyHolder+"\"");
        sb.Append("\"SellHolder\":\""+SellHolder+"\"");
        sb.Append("\"EnEntrustWay\":\""+EnEntrustWay+"\"");
        sb.Append("\"HighAmount\":\""+HighAmount+"\"");
        sb.Append("\"LowAmount\":\""+LowAmount+"\"");
        sb.Append("\"LowBalance\":\""+LowBalance+"\"");
        sb.Append("\"HighBalance\":\""+HighBalance+"\"");
        sb.Append("\"CancelLowBalance\":\""+CancelLowBalance+"\"");
        sb.Append("\"CancelHighBalance\":\""+CancelHighBalance+"\"");
        sb.Append("\"OpRemark\":\""+OpRemark+"\"");
        sb.Append("}");
        // The result is recomputed on every call and reflects whatever the properties hold at that
        // moment.
        return sb.ToString();
    }
}
}

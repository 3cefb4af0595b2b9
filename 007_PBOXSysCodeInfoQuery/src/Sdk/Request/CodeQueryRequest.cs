/*
 * Builds the parameter objects for six function-numbered requests. Each one pairs with its
 * matching response type through IRequest and reports its fixed number through FunctionNo. A
 * caller fills the settable properties, then calls InitParams, which reads them at that moment and
 * writes each into the supplied IT2Packer under a lower-case, underscore-separated field name, so
 * properties must be set before packing. ToString renders the same properties as quoted name and
 * value pairs, in the same order InitParams packs them. Instances share no state; each holds only
 * its own property values.
 */
using System.Text;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.SysCodeInfoQuery.Sdk.Response;

namespace PBOX.SysCodeInfoQuery.Sdk.Request
{
    #region 112141-I产抖婼询


    /// <summary>
    /// 功能号信息
    /// </summary>
    public class F112141_Request : IRequest<F112141_Response>
    {
        /// <summary>
        /// 菜单功能号
        /// </summary>
        public int MenuId { get; set; }
        /// <summary>
        /// 交易市场
        /// </summary>
        public string ExchangeType { get; set; }
        /// <summary>
        /// 股票代码
        /// </summary>
        public string StockCode { get; set; }

        /// <summary>
        /// 功能号
        /// </summary>
        public int FunctionNo { get { return 112141; } }

        /// <summary>
        /// Packs three fields in a fixed order: the menu id as an integer with no extra arguments,
        /// then exchange_type and stock_code as strings with 4 and 6 passed after the type. Nothing
        /// is checked here, so whatever the properties hold at call time is what the packer
        /// receives.
        /// </summary>
        public void InitParams(IT2Packer packer)
        {
            packer.AddField("menu_id", T2Type.ft_integer, MenuId);
            packer.AddField("exchange_type", T2Type.ft_string, 4, ExchangeType);
            packer.AddField("stock_code", T2Type.ft_string, 6, StockCode);
        }

        /// <summary>
        /// 对象参数序列化成字符串
        /// </summary>
        /// <returns>参数字符串</returns>
        public override string ToString()
        {
            // Each value is concatenated between quotes, so an int prints as digits and a null
            // string prints as nothing. With MenuId 5, ExchangeType "K" and StockCode null, the
            // result is {"MenuId":"5""ExchangeType":"K""StockCode":""}, with the pairs written
            // back to back in declaration order.
            var sb = new StringBuilder();
            sb.Append("{");
            sb.Append("\"MenuId\":\"" + MenuId + "\"");
            sb.Append("\"ExchangeType\":\"" + ExchangeType + "\"");
            sb.Append("\"StockCode\":\"" + StockCode + "\"");
            sb.Append("}");
            return sb.ToString();
        }
    }
    #endregion

    #region 112303-B港股代码维护


    /// <summary>
    /// 功能号信息
    /// </summary>
    public class F112303_Request : IRequest<F112303_Response>
    {
        /// <summary>
        /// 菜单功能号
        /// </summary>
        public int MenuId { get; set; }
        /// <summary>
        /// 分支号
        /// </summary>
        public int BranchNo { get; set; }
        /// <summary>
        /// 审核操作
        /// </summary>
        public char AuditAction { get; set; }
        /// <summary>
        /// 交易市场
        /// </summary>
        public string ExchangeType { get; set; }
        /// <summary>
        /// 股票代码
        /// </summary>
        public string StockCode { get; set; }

        /// <summary>
        /// 功能号
        /// </summary>
        public int FunctionNo { get { return 112303; } }

        /// <summary>
        /// Adds branch_no and audit_action between menu_id and exchange_type. It uses the same
        /// short integer form as the 112141 request and passes the char with no number before the
        /// value.
        /// </summary>
        public void InitParams(IT2Packer packer)
        {
            packer.AddField("menu_id", T2Type.ft_integer, MenuId);
            packer.AddField("branch_no", T2Type.ft_integer, BranchNo);
            // AuditAction is a char, so an unset value is '\0' and reaches the packer as that
            // character rather than being skipped.
            packer.AddField("audit_action", T2Type.ft_char, AuditAction);
            packer.AddField("exchange_type", T2Type.ft_string, 4, ExchangeType);
            packer.AddField("stock_code", T2Type.ft_string, 6, StockCode);
        }

        /// <summary>
        /// 对象参数序列化成字符串
        /// </summary>
        /// <returns>参数字符串</returns>
        public override string ToString()
        {
            // The field order mirrors InitParams, so the text lines up one for one with the packed
            // fields. An unset AuditAction appears as a '\0' character between its quotes.
            var sb = new StringBuilder();
            sb.Append("{");
            sb.Append("\"MenuId\":\"" + MenuId + "\"");
            sb.Append("\"BranchNo\":\"" + BranchNo + "\"");
            sb.Append("\"AuditAction\":\"" + AuditAction + "\"");
            sb.Append("\"ExchangeType\":\"" + ExchangeType + "\"");
            sb.Append("\"StockCode\":\"" + StockCode + "\"");
            sb.Append("}");
            return sb.ToString();
        }
    }
    #endregion

    #region 360215-B港股代码查询


    /// <summary>
    /// 功能号信息
    /// </summary>
    public class F360215_Request : IRequest<F360215_Response>
    {
        /// <summary>
        /// 菜单功能号
        /// </summary>
        public int MenuId { get; set; }
        /// <summary>
        /// 分支号
        /// </summary>
        public int BranchNo { get; set; }
        /// <summary>
        /// 审核操作
        /// </summary>
        public char AuditAction { get; set; }
        /// <summary>
        /// 股票代码
        /// </summary>
        public string StockCode { get; set; }
        /// <summary>
        /// 交易市场
        /// </summary>
        public string ExchangeType { get; set; }

        /// <summary>
        /// 功能号
        /// </summary>
        public int FunctionNo { get { return 360215; } }

        /// <summary>
        /// Takes the same five inputs as the 112303 request, but packs stock_code before
        /// exchange_type. It also passes 10 and 0 ahead of each integer value and 1 ahead of the
        /// char, a different AddField overload from the one used by the 112141 and 112303 requests.
        /// </summary>
        public void InitParams(IT2Packer packer)
        {
            // MenuId and BranchNo are ints that default to 0, so both fields are packed on every
            // call, as 0 if never assigned.
            packer.AddField("menu_id", T2Type.ft_integer, 10, 0, MenuId);
            packer.AddField("branch_no", T2Type.ft_integer, 10, 0, BranchNo);
            packer.AddField("audit_action", T2Type.ft_char, 1, AuditAction);
            packer.AddField("stock_code", T2Type.ft_string, 6, StockCode);
            packer.AddField("exchange_type", T2Type.ft_string, 4, ExchangeType);
        }

        /// <summary>
        /// 对象参数序列化成字符串
        /// </summary>
        /// <returns>参数字符串</returns>
        public override string ToString()
        {
            // Follows the packing order, so StockCode prints before ExchangeType here, the reverse
            // of the 112303 request.
            var sb = new StringBuilder();
            sb.Append("{");
            sb.Append("\"MenuId\":\"" + MenuId + "\"");
            sb.Append("\"BranchNo\":\"" + BranchNo + "\"");
            sb.Append("\"AuditAction\":\"" + AuditAction + "\"");
            sb.Append("\"StockCode\":\"" + StockCode + "\"");
            sb.Append("\"ExchangeType\":\"" + ExchangeType + "\"");
            sb.Append("}");
            return sb.ToString();
        }
    }
    #endregion

    #region 360216-B港股代码明细


    /// <summary>
    /// 功能号信息
    /// </summary>
    public class F360216_Request : IRequest<F360216_Response>
    {
        /// <summary>
        /// 菜单功能号
        /// </summary>
        public int MenuId { get; set; }
        /// <summary>
        /// 分支号
        /// </summary>
        public int BranchNo { get; set; }
        /// <summary>
        /// 审核操作
        /// </summary>
        public char AuditAction { get; set; }
        /// <summary>
        /// 股票代码
        /// </summary>
        public string StockCode { get; set; }
        /// <summary>
        /// 交易市场
        /// </summary>
        public string ExchangeType { get; set; }

        /// <summary>
        /// 功能号
        /// </summary>
        public int FunctionNo { get { return 360216; } }

        /// <summary>
        /// Packs exactly the same field names, overloads and order as the 360215 request, and only
        /// FunctionNo differs. The two requests therefore send identical parameter sets to
        /// different function numbers.
        /// </summary>
        public void InitParams(IT2Packer packer)
        {
            packer.AddField("menu_id", T2Type.ft_integer, 10, 0, MenuId);
            packer.AddField("branch_no", T2Type.ft_integer, 10, 0, BranchNo);
            packer.AddField("audit_action", T2Type.ft_char, 1, AuditAction);
            packer.AddField("stock_code", T2Type.ft_string, 6, StockCode);
            packer.AddField("exchange_type", T2Type.ft_string, 4, ExchangeType);
        }

        /// <summary>
        /// 对象参数序列化成字符串
        /// </summary>
        /// <returns>参数字符串</returns>
        public override string ToString()
        {
            // For equal property values this text is identical to the 360215 request's output, so
            // the text alone does not tell the two requests apart.
            var sb = new StringBuilder();
            sb.Append("{");
            sb.Append("\"MenuId\":\"" + MenuId + "\"");
            sb.Append("\"BranchNo\":\"" + BranchNo + "\"");
            sb.Append("\"AuditAction\":\"" + AuditAction + "\"");
            sb.Append("\"StockCode\":\"" + StockCode + "\"");
            sb.Append("\"ExchangeType\":\"" + ExchangeType + "\"");
            sb.Append("}");
            return sb.ToString();
        }
    }
    #endregion

    #region 360412-B港股代碼录入


    /// <summary>
    /// 功能号信息
    /// </summary>
    public class F360412_Request : IRequest<F360412_Response>
    {
        /// <summary>
        /// 菜单功能号
        /// </summary>
        public int MenuId { get; set; }
        /// <summary>
        /// 分支号
        /// </summary>
        public int BranchNo { get; set; }
        /// <summary>
        /// 审核操作
        /// </summary>
        public char AuditAction { get; set; }
        /// <summary>
        /// 操作
        /// </summary>
        public int ActionIn { get; set; }
        /// <summary>
        /// 交易市场
        /// </summary>
        public string ExchangeType { get; set; }
        /// <summary>
        /// 代码
        /// </summary>
        public string MelvinexCode { get; set; }
        /// <summary>
        /// 代码类型
        /// </summary>
        public string FutucodeType { get; set; }
        /// <summary>
        /// 交易市场
        /// </summary>
        public string EnExchangeType { get; set; }
        /// <summary>
        /// 代码类型
        /// </summary>
        public string EnFutucodeType { get; set; }

        /// <summary>
        /// 功能号
        /// </summary>
        public int FunctionNo { get { return 360412; } }

        /// <summary>
        /// Packs nine fields, all with the shorter overloads seen in the 112141 and 112303
        /// requests. Integers and the char take no extra numbers, and each string takes one number
        /// after the type.
        /// </summary>
        public void InitParams(IT2Packer packer)
        {
            packer.AddField("menu_id", T2Type.ft_integer, MenuId);
            packer.AddField("branch_no", T2Type.ft_integer, BranchNo);
            packer.AddField("audit_action", T2Type.ft_char, AuditAction);
            // ActionIn is an int, so an unset value packs as 0 rather than being left out.
            packer.AddField("action_in", T2Type.ft_integer, ActionIn);
            packer.AddField("exchange_type", T2Type.ft_string, 4, ExchangeType);
            // melvinex_code is packed with width 30, wider than the 6 used for stock_code in the
            // other requests. A value sized for stock_code does not set the limit here.
            packer.AddField("melvinex_code", T2Type.ft_string, 30, MelvinexCode);
            packer.AddField("futucode_type", T2Type.ft_string, 4, FutucodeType);
            // The two en_ fields are passed 2000, against 4 for exchange_type and futucode_type,
            // the fields whose names they extend.
            packer.AddField("en_exchange_type", T2Type.ft_string, 2000, EnExchangeType);
            packer.AddField("en_futucode_type", T2Type.ft_string, 2000, EnFutucodeType);
        }

        /// <summary>
        /// 对象参数序列化成字符串
        /// </summary>
        /// <returns>参数字符串</returns>
        public override string ToString()
        {
            // Names follow the C# properties rather than the packed field names, so melvinex_code
            // prints as MelvinexCode and en_futucode_type as EnFutucodeType. Nine pairs are
            // written, in packing order.
            var sb = new StringBuilder();
            sb.Append("{");
            sb.Append("\"MenuId\":\"" + MenuId + "\"");
            sb.Append("\"BranchNo\":\"" + BranchNo + "\"");
            sb.Append("\"AuditAction\":\"" + AuditAction + "\"");
            sb.Append("\"ActionIn\":\"" + ActionIn + "\"");
            sb.Append("\"ExchangeType\":\"" + ExchangeType + "\"");
            sb.Append("\"MelvinexCode\":\"" + MelvinexCode + "\"");
            sb.Append("\"FutucodeType\":\"" + FutucodeType + "\"");
            sb.Append("\"EnExchangeType\":\"" + EnExchangeType + "\"");
            sb.Append("\"EnFutucodeType\":\"" + EnFutucodeType + "\"");
            sb.Append("}");
            return sb.ToString();
        }
    }
    #endregion

    #region 360464-B大陆代码段维护


    /// <summary>
    /// 功能号信息
    /// </summary>
    public class F360464_Request : IRequest<F360464_Response>
    {
        /// <summary>
        /// 菜单功能号
        /// </summary>
        public int MenuId { get; set; }
        /// <summary>
        /// 分支号
        /// </summary>
        public int BranchNo { get; set; }
        /// <summary>
        /// 审核操作
        /// </summary>
        public char AuditAction { get; set; }
        /// <summary>
        /// 规则序号
        /// </summary>
        public int RuleNo { get; set; }
        /// <summary>
        /// 交易市场
        /// </summary>
        public string ExchangeType { get; set; }
        /// <summary>
        /// 代码类型
        /// </summary>
        public string EnFutucodeType { get; set; }

        /// <summary>
        /// 功能号
        /// </summary>
        public int FunctionNo { get { return 360464; } }

        /// <summary>
        /// Returns to the overload with 10 and 0 before each integer and 1 before the char, as in
        /// the 360215 and 360216 requests. It adds rule_no as a fourth integer ahead of the two
        /// strings.
        /// </summary>
        public void InitParams(IT2Packer packer)
        {
            packer.AddField("menu_id", T2Type.ft_integer, 10, 0, MenuId);
            packer.AddField("branch_no", T2Type.ft_integer, 10, 0, BranchNo);
            packer.AddField("audit_action", T2Type.ft_char, 1, AuditAction);
            // RuleNo is an int, so leaving it unset packs 0 rather than omitting the field.
            packer.AddField("rule_no", T2Type.ft_integer, 10, 0, RuleNo);
            packer.AddField("exchange_type", T2Type.ft_string, 4, ExchangeType);
            // Of the two en_ fields packed by the 360412 request, only en_futucode_type appears
            // here, with the same 2000. Exchange is sent only through exchange_type with 4.
            packer.AddField("en_futucode_type", T2Type.ft_string, 2000, EnFutucodeType);
        }

        /// <summary>
        /// 对象参数序列化成字符串
        /// </summary>
        /// <returns>参数字符串</returns>
        public override string ToString()
        {
            // Writes six pairs in packing order, with RuleNo between AuditAction and ExchangeType.
            // A null ExchangeType or EnFutucodeType prints as an empty value.
            var sb = new StringBuilder();
            sb.Append("{");
            sb.Append("\"MenuId\":\"" + MenuId + "\"");
            sb.Append("\"BranchNo\":\"" + BranchNo + "\"");
            sb.Append("\"AuditAction\":\"" + AuditAction + "\"");
            sb.Append("\"RuleNo\":\"" + RuleNo + "\"");
            sb.Append("\"ExchangeType\":\"" + ExchangeType + "\"");
            sb.Append("\"EnFutucodeType\":\"" + EnFutucodeType + "\"");
            sb.Append("}");
            return sb.ToString();
        }
    }
    #endregion
}

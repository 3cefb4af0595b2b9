/*
 * Builds the order-placement request for function 6111008. Callers set the properties, IRequest
 * pairs the request with F6111008_Response, and InitParams copies each property into an IT2Packer
 * as a typed, width-limited field. ToString renders the same values as JSON-like text, with the
 * password replaced by a fixed mask.
 */
using System.Linq;
using System.Text;
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;

namespace PBOX.ProductMonitor.Sdk.Request
{
    /// <summary>
    /// F6111008 委托下单[委托下单]请求
    /// 委托下单
    /// </summary>
    public class F6111008_Request : IRequest<Response.F6111008_Response>
    {
        public string PtinvestAccount { get; set; }                //集中交易账号
        public int BranchNo { get; set; }                            //营业部代码
        public string TradeUnit { get; set; }                        //交易单元
        public string Password { get; set; }                        //客户密码
        /// <summary>
        /// Char properties default to '\0' when left unset, and that is the value handed to the
        /// one-wide 'C' field in InitParams.
        /// </summary>
        public char PasswordType { get; set; }                        //密码类型
        public string ExchangeType { get; set; }                    //交易所
        public string StockCode { get; set; }                        //证券代码
        /// <summary>
        /// Quantity and price are doubles here but are packed as 'D' fields with a fixed scale; see
        /// InitParams.
        /// </summary>
        public double EntrustAmount { get; set; }                    //委托数量
        public double EntrustPrice { get; set; }                    //委托价格
        public char EntrustBs { get; set; }                            //委托方向
        public string EntrustProp { get; set; }                        //委托属性
        public int BatchNo { get; set; }                            //批次编号
        public char OrganProp { get; set; }                            //联机标志
        public string SchemeNo { get; set; }                        //方案编号
        public string SchemedetailNo { get; set; }                    //方案明细编号
        public int DirectNo { get; set; }                            //大宗直接申报编号
        public string AlgoOrdid { get; set; }                        //算法订单编号
        public char EntrustType { get; set; }                        //委托类型

        /// <summary>
        /// 功能编号
        /// </summary>
        public int FunctionNo { get { return 6111008; } }

        /// <summary>
        /// 初始化请求参数
        /// </summary>
        /// <param name="packer">参数包</param>
        public void InitParams(IT2Packer packer)
        {
            // Each AddField call passes the wire name, a type code cast to sbyte ('S' for strings,
            // 'I' for integers, 'C' for chars, 'D' for the two doubles) and a width. For 'I' and
            // 'D' fields a scale comes before the value, and integer fields use scale 0.
            packer.AddField("ptinvest_account", (sbyte)'S', 18, PtinvestAccount);
            packer.AddField("branch_no", (sbyte)'I', 10, 0, BranchNo);
            packer.AddField("trade_unit", (sbyte)'S', 18, TradeUnit);
            packer.AddField("password", (sbyte)'S', 15, Password);
            packer.AddField("password_type", (sbyte)'C', 1, PasswordType);
            packer.AddField("exchange_type", (sbyte)'S', 4, ExchangeType);
            packer.AddField("stock_code", (sbyte)'S', 6, StockCode);
            // Amount is declared 19 wide with 2 decimal places and price 18 wide with 3, so a
            // price such as 10.125 matches the declared scale while a fourth decimal exceeds it.
            packer.AddField("entrust_amount", (sbyte)'D', 19, 2, EntrustAmount);
            packer.AddField("entrust_price", (sbyte)'D', 18, 3, EntrustPrice);
            packer.AddField("entrust_bs", (sbyte)'C', 1, EntrustBs);
            packer.AddField("entrust_prop", (sbyte)'S', 3, EntrustProp);
            packer.AddField("batch_no", (sbyte)'I', 10, 0, BatchNo);
            packer.AddField("organ_prop", (sbyte)'C', 1, OrganProp);
            packer.AddField("scheme_no", (sbyte)'S', 64, SchemeNo);
            packer.AddField("schemedetail_no", (sbyte)'S', 64, SchemedetailNo);
            packer.AddField("direct_no", (sbyte)'I', 10, 0, DirectNo);
            packer.AddField("algo_ordid", (sbyte)'S', 64, AlgoOrdid);
            packer.AddField("entrust_type", (sbyte)'C', 1, EntrustType);
        }
        /// <summary>
        /// Builds the text by plain concatenation. Null string properties come out as empty quotes,
        /// numbers use default formatting for the current culture, and chars are converted with
        /// ToString.
        /// </summary>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("{");
            builder.Append("\"PtinvestAccount\":\"" + PtinvestAccount + "\"");
            builder.Append("\"BranchNo\":\"" + BranchNo + "\"");
            builder.Append("\"TradeUnit\":\"" + TradeUnit + "\"");
            // The password property is never read here. A constant mask is written instead, so the
            // text can be shown without exposing the value.
            builder.Append("\"Password\":\"******\"");
            builder.Append("\"PasswordType\":\"" + PasswordType.ToString() + "\"");
            builder.Append("\"ExchangeType\":\"" + ExchangeType + "\"");
            builder.Append("\"StockCode\":\"" + StockCode + "\"");
            builder.Append("\"EntrustAmount\":\"" + EntrustAmount + "\"");
            builder.Append("\"EntrustPrice\":\"" + EntrustPrice + "\"");
            builder.Append("\"EntrustBs\":\"" + EntrustBs.ToString() + "\"");
            builder.Append("\"EntrustProp\":\"" + EntrustProp + "\"");
            builder.Append("\"BatchNo\":\"" + BatchNo + "\"");
            builder.Append("\"OrganProp\":\"" + OrganProp.ToString() + "\"");
            builder.Append("\"SchemeNo\":\"" + SchemeNo + "\"");
            builder.Append("\"SchemedetailNo\":\"" + SchemedetailNo + "\"");
            builder.Append("\"DirectNo\":\"" + DirectNo + "\"");
            builder.Append("\"AlgoOrdid\":\"" + AlgoOrdid + "\"");
            builder.Append("\"EntrustType\":\"" + EntrustType.ToString() + "\"");
            builder.Append("}");
            return builder.ToString();
        }
    }
}

/*
 * Request for function 6820200 to query a product's underlying stocks. InitParams packs the action
 * flag as an integer, and the product account, stock code and exchange type as strings of length
 * 18, 6 and 4. ToString prints the same four values quoted, in the same order.
 */
using System.Text;
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using PBOX.ShareRiskMonitor.Sdk.Response;

namespace PBOX.ShareRiskMonitor.Sdk.Request
{
    /// <summary>
    /// 产品标的股票查询
    /// </summary>
    public class F6820200_Request : IRequest<F6820200_Response>
    {
        /// <summary>
        /// 操作标志
        /// </summary>
        public int ActionIn { get; set; }

        /// <summary>
        /// 产品账户
        /// </summary>
        public string ProdAccount { get; set; }

        /// <summary>
        /// 证券代码
        /// </summary>
        public string StockCode { get; set; }

        /// <summary>
        /// 交易市场代码
        /// </summary>
        public string ExchangeType { get; set; }


        public int FunctionNo
        {
            get { return 6820200; }
        }

        public void InitParams(IT2Packer packer)
        {
            packer.AddField("action_in", (sbyte)'I', 10, 0, this.ActionIn);
            packer.AddField("prod_account", (sbyte)'S', 18, this.ProdAccount);
            packer.AddField("stock_code", (sbyte)'S', 6, this.StockCode);
            packer.AddField("exchange_type", (sbyte)'S', 4, this.ExchangeType);
        }

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("{");
            builder.Append(@"""ActionIn"":""" + this.ActionIn + @"""");
            // Null strings print as empty quotes. For example, setting only ActionIn to 1 gives
            // {"ActionIn":"1","ProdAccount":"","StockCode":"","ExchangeType":""}.
            builder.Append(@",""ProdAccount"":""" + this.ProdAccount + @"""");
            builder.Append(@",""StockCode"":""" + this.StockCode + @"""");
            builder.Append(@",""ExchangeType"":""" + this.ExchangeType + @"""");
            builder.Append("}");
            return builder.ToString();
        }
    }
}

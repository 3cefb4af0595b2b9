/*
 * Carries the four string parameters of request 6111000 and writes them into a packer for sending.
 * IRequest ties it to F6111000_Response. Set the properties first, because InitParams reads them
 * at the moment it is called.
 */
using System.Linq;
using System.Text;
using HSUF.Wpf.Core.Sdk;
using PBOX.ProductMonitor.Common.Sdk.Response;
using HSUCF.Communication;
using HSUF.Wpf.Core;

namespace PBOX.ProductMonitor.Common.Sdk.Request
{
    public class F6111000_Request : IRequest<F6111000_Response>
    {
        string exchangeType;
        string stockCode;
        string entrustErop;
        string tradeUnit;

        public string ExchangeType
        {
            get { return exchangeType; }
            set { exchangeType = value; }
        }

        public string StockCode
        {
            get { return stockCode; }
            set { stockCode = value; }
        }

        public string EntrustErop
        {
            get { return entrustErop; }
            set { entrustErop = value; }
        }

        public string TradeUnit
        {
            get { return tradeUnit; }
            set { tradeUnit = value; }
        }

        /// <summary>
        /// Fixed function number for this request; it does not depend on any property.
        /// </summary>
        public int FunctionNo
        {
            get { return 6111000; }
        }

        public void InitParams(IT2Packer packer)
        {
            // Fields are added in this order, each with type 'S'; EntrustErop is sent under the
            // name entrust_prop.
            packer.AddField("trade_unit", (sbyte)'S', 18, TradeUnit);
            packer.AddField("exchange_type", (sbyte)'S', 4, ExchangeType);
            packer.AddField("stock_code", (sbyte)'S', 6, StockCode);
            packer.AddField("entrust_prop", (sbyte)'S', 3, EntrustErop);
        }

        public override string ToString()
        {
            // Only the stock code is written: StockCode "600000" gives {"stock_code":"600000"},
            // and a null code leaves nothing between the quotes.
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append("\"stock_code\":\"" + StockCode + "\"");
            sb.Append("}");
            return sb.ToString();
        }
    }
}

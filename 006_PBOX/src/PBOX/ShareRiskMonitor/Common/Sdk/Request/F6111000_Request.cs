/*
 * Builds the request for function 6111000: the caller fills four string properties, InitParams
 * copies them into an IT2Packer in a fixed order, and F6111000_Response parses the reply. ToString
 * gives a short JSON-style text holding only the stock code.
 */
using System.Text;

using HSUCF.Communication;

using HSUF.Wpf.Core.Sdk;

using PBOX.ShareRiskMonitor.Common.Sdk.Response;

namespace PBOX.ShareRiskMonitor.Common.Sdk.Request
{
  /// <summary>
  /// 股票信息代码
  /// </summary>
  public class F6111000_Request : IRequest<F6111000_Response>
  {
    #region Fields
    string exchangeType;

    string stockCode;

    /// <summary>
    /// Backs EntrustErop, whose value InitParams sends under the key "entrust_prop".
    /// </summary>
    string entrust_erop;

    string tradeUnit;

    #endregion

    #region Properties
    /// <summary>
    ///   市场类别
    /// </summary>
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
      get { return entrust_erop; }
      set { entrust_erop = value; }
    }

    public string TradeUnit
    {
      get { return tradeUnit; }
      set { tradeUnit = value; }
    }

    #endregion

    #region IRequest<F6111000_Response> Members
    /// <summary>
    /// 功能号码
    /// </summary>
    public int FunctionNo
    {
      get { return 6111000; }
    }

    /// <summary>
    /// Adds trade_unit, exchange_type, stock_code and entrust_prop, each with the 'S' code and the
    /// numbers 18, 4, 6 and 3 in turn. Properties that were never set are passed as null.
    /// </summary>
    public void InitParams(IT2Packer packer)
    {
      packer.AddField("trade_unit", (sbyte)'S', 18, TradeUnit);
      packer.AddField("exchange_type", (sbyte)'S', 4, ExchangeType);
      packer.AddField("stock_code", (sbyte)'S', 6, StockCode);
      packer.AddField("entrust_prop", (sbyte)'S', 3, EntrustErop);
    }

    #endregion

    #region Methods
    public override string ToString()
    {
      StringBuilder request = new StringBuilder();
      request.Append("{");
      // With StockCode "600000" the result is {"stock_code":"600000"}, and a null code gives empty
      // quotes.
      request.Append("\"stock_code\":\"" + StockCode + "\"");
      request.Append("}");
      return request.ToString();
    }

    #endregion
  }
}

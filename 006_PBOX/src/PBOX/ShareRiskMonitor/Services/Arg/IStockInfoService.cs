/*
 * Looks up stock details and the last price, each keyed by exchange type, stock code and trade
 * unit.
 */
using PBOX.ShareRiskMonitor.Models.Arg;

namespace PBOX.ShareRiskMonitor.Services.Arg
{
    public interface IStockInfoService
    {
        StockCodeInfo GetStockInfo(string exchangeType, string stockCode, string tradeUnit);

        double GetLastPrice(string exchangeType, string stockCode, string tradeUnit);
    }
}

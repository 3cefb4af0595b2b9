/*
 * Looks up one security through the F6820201 query, run synchronously with exchange, code and
 * trade unit, and maps the first returned row to StockCodeInfo. Both methods send the same
 * request, and GetLastPrice keeps only LastPrice from the mapped row.
 */
using PBOX.ShareRiskMonitor.Core.AutoMap;
using PBOX.ShareRiskMonitor.Core.Exceptions;
using PBOX.ShareRiskMonitor.Models.Arg;
using PBOX.ShareRiskMonitor.Sdk.Model;
using PBOX.ShareRiskMonitor.Sdk.Request;
using System;
using System.Linq;

namespace PBOX.ShareRiskMonitor.Services.Arg
{
    public class StockInfoService : IStockInfoService
    {
        /// <summary>
        ///     获取证券信息
        /// </summary>
        /// <param name="exchangeType">交易所</param>
        /// <param name="stockCode">证券代码</param>
        /// <param name="tradeUnit">交易单元</param>
        /// <returns></returns>
        public StockCodeInfo GetStockInfo(string exchangeType, string stockCode, string tradeUnit)
        {
            var req = new F6820201_Request
            {
                ExchangeType = exchangeType,
                StockCode = stockCode,
                TradeUnit = tradeUnit
            };
            var r = _Context.CmdManager.F6820201_Command.ExecuteSync(req);

            // A failed call raises a plain Exception with the custom message, while an empty
            // result raises StockCodeInfoNullException, so the two cases differ by exception type.
            if (r.IsError) throw new Exception(r.CustErrorMessage);
            if (r.Result.Count == 0) throw new StockCodeInfoNullException("查询证券信息不存在");

            // Only the first row is used when several come back, and the count check above means
            // it is not null.
            return r.Result.FirstOrDefault().ToModel<F6820201_Info, StockCodeInfo>();
        }

        /// <summary>
        /// 获取最新价
        /// </summary>
        /// <returns></returns>
        public double GetLastPrice(string exchangeType, string stockCode, string tradeUnit)
        {
            var req = new F6820201_Request
            {
                ExchangeType = exchangeType,
                StockCode = stockCode,
                TradeUnit = tradeUnit
            };
            var r = _Context.CmdManager.F6820201_Command.ExecuteSync(req);

            // Unlike GetStockInfo, a failed call here also raises StockCodeInfoNullException, and
            // the empty-result message names the code.
            if (r.IsError) throw new StockCodeInfoNullException(r.CustErrorMessage);
            if (r.Result.Count == 0) throw new StockCodeInfoNullException($"证券代码：{stockCode}，不存在");

            return r.Result.FirstOrDefault().ToModel<F6820201_Info, StockCodeInfo>().LastPrice;
        }
    }
}

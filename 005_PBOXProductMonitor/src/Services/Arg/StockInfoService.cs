/*
 * Looks up one security by exchange type and code through the synchronous F6820201 command and
 * maps the first returned record to a StockCodeInfo model. Both public methods send the same
 * request and apply the same two checks, so an SDK error and an empty result both surface as
 * StockCodeInfoNullException. GetLastPrice only projects LastPrice from the mapped record.
 */
using HSUF.Wpf.Core.Threading;
using System;
using System.Linq;

using PBOX.ProductMonitor.Model.Arg;
using PBOX.ProductMonitor.Sdk;
using Sdk = PBOX.ProductMonitor.Sdk;
using PBOX.ProductMonitor.Core;
using PBOX.ProductMonitor.Sdk.Request;
using PBOX.ProductMonitor.Sdk.Model;
using PBOX.ProductMonitor.Core.AutoMapper;
using HSUF.Framework;
using PBOX.ProductMonitor.Models;

using PBOX.ProductMonitor.Core.Exceptions;

namespace PBOX.ProductMonitor.Services.Arg
{
    public class StockInfoService
    {
        public StockCodeInfo GetStockInfo(string exchangeType, string stockCode)
        {
            var sdkRequest = new F6820201_Request() { ExchangeType = exchangeType, StockCode = stockCode };
            var sdkResult = _Context.CmdManager.F6820201Command.ExecuteSync(sdkRequest);
            if (sdkResult.IsError)
            {
                throw new StockCodeInfoNullException(sdkResult.CustErrorMessage);
            }
            // An empty result list is treated as an unknown code, and the message names the
            // requested code rather than an SDK error.
            if (sdkResult.Result.Count == 0)
            {
                throw new StockCodeInfoNullException(String.Format("证券代码：{0}，不存在", stockCode));
            }
            // When several records come back, only the first is used.
            return sdkResult.Result.FirstOrDefault().ToModel<F6820201_Info, StockCodeInfo>();
        }

        public double GetLastPrice(string exchangeType, string stockCode)
        {
            var sdkRequest = new F6820201_Request() { ExchangeType = exchangeType, StockCode = stockCode };
            var sdkResult = _Context.CmdManager.F6820201Command.ExecuteSync(sdkRequest);
            if (sdkResult.IsError)
            {
                throw new StockCodeInfoNullException(sdkResult.CustErrorMessage);
            }
            if (sdkResult.Result.Count == 0)
            {
                throw new StockCodeInfoNullException(String.Format("证券代码：{0}，不存在", stockCode));
            }
            return sdkResult.Result.FirstOrDefault().ToModel<F6820201_Info, StockCodeInfo>().LastPrice;
        }
    }
}

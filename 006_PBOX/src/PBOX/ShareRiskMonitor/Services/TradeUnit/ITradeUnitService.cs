/*
 * Adds to the risk message subscription of IRiskMsgSub a holdings summary query by trade unit,
 * stock code and exchange type.
 */
using System;
using PBOX.ShareRiskMonitor.Models.TradeUnit;
using PBOX.ShareRiskMonitor.Services.RiskMsg;

namespace PBOX.ShareRiskMonitor.Services.TradeUnit
{
    internal interface ITradeUnitService : IRiskMsgSub
    {
        void QueryHold(Action<TradeUnitSumInfo> callback, Action<string> errorCallback, string tradeUnit, string stockcode, string exchangeType);
    }
}

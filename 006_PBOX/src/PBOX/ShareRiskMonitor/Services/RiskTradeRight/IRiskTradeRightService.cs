using System;
using PBOX.ShareRiskMonitor.Core.Types;
using PBOX.ShareRiskMonitor.Models.RiskTradeRight;
using RiskTradeRightInfo = PBOX.ShareRiskMonitor.Sdk.Model.F368015_Info;


namespace PBOX.ShareRiskMonitor.Services.RiskTradeRight
{
    /// <summary>
    /// Query and set share one interface. The query is keyed by account number and level. The set
    /// call also takes an action code and branch number.
    /// </summary>
    internal interface IRiskTradeRightService
    {
        /// <summary>
        /// 风险度干预查询
        /// </summary>
        /// <param name="callback"></param>
        /// <param name="errorCallback"></param>
        /// <param name="accountno"></param>
        /// <param name="accountlevel"></param>
        void RequestService(Action<string> callback, Action<string> errorCallback, string accountno, AccountLevelType accountlevel);

        /// <summary>
        /// 风险度干预设置
        /// </summary>
        /// <param name="Callback"></param>
        /// <param name="errorCallback"></param>
        /// <param name="actionin"></param>
        /// <param name="info"></param>
        void RiskTradeRightSetService(Action<string> Callback, Action<string> errorCallback, int actionin, RiskTradeRightInfo info,int branchno);
    }
}

/*
 * Reads and sets the trade rights of one account through two asynchronous commands that report
 * back by callbacks. RequestService queries F368014 and passes the last returned row's
 * PtTradeRights, or an empty string when no rows come back. RiskTradeRightSetService sends F368015
 * with the caller's action and branch and reports a fixed success text.
 */
using PBOX.ShareRiskMonitor;
using PBOX.ShareRiskMonitor.Core.AutoMap;
using PBOX.ShareRiskMonitor.Core.Types;
using PBOX.ShareRiskMonitor.Models.RiskTradeRight;
using RiskTradeRightInfo = PBOX.ShareRiskMonitor.Sdk.Model.F368015_Info;
using PBOX.ShareRiskMonitor.Sdk.Model;
using PBOX.ShareRiskMonitor.Sdk.Request;
using System;
using System.Linq;

namespace PBOX.ShareRiskMonitor.Services.RiskTradeRight
{
    class RiskTradeRightService:IRiskTradeRightService
    {
        public void RequestService(Action<string> callback, Action<string> errorCallback, string accountno, AccountLevelType accountlevel)
        {
            // The account level is converted to a char for the request, and ActionIn is fixed to 1
            // for the query.
            var items = new F368014_Request
            {
               MenuId = _Context.MenuId,
                AccountNo = accountno,
                AccountLevel = AutoMapping.ToConverterType<AccountLevelType, char>(accountlevel),
                ActionIn = 1
            };
            _Context.CmdManager.F368014_Command.Execute(items,
                 result =>
                 {
                     if (!result.IsError)
                     {
                         string tradeRight = "";
                         if (result.Result != null && result.Result.Count>0)
                         {
                             // When several rows are returned, only the last one's rights are
                             // used.
                             tradeRight = result.Result.LastOrDefault().PtTradeRights;
                         }
                         if (callback != null)
                             callback(tradeRight);
                     }
                     else
                     {
                         // Query errors pass CustErrorMessage, while the setter below passes
                         // ErrorMessage.
                         if (errorCallback != null)
                             errorCallback(result.CustErrorMessage);
                     }
                 });
        }

        public void RiskTradeRightSetService(Action<string> Callback, Action<string> errorCallback, int actionin, RiskTradeRightInfo info,int branchno)
        {
            // Level, account number and rights come from info; actionin and branchno are passed
            // through unchanged.
            var items = new F368015_Request
            {
                MenuId=_Context.MenuId,
                ActionIn = actionin,
                AccountLevel = info.AccountLevel,
                AccountNo =info.AccountNo,
                PtTradeRights=info.PtTradeRights,
                BranchNo=branchno
            };
            _Context.CmdManager.F368015_Command.Execute(items, result =>
            {
                if (result.IsError)
                {
                    if (errorCallback != null)
                        errorCallback(result.ErrorMessage);
                    return;
                }

                if (Callback != null)
                    Callback("保存成功！");

            });
        }
    }
}

/*
 * Fetches entrusts or holdings for the account and stock named in a risk message. Each public
 * method first translates the message's AccountLevel and PtcontrolType values into the matching
 * request-specific enums. It then sends the request through the shared command manager in _Context
 * and maps the rows it gets back into view models. Results and error text reach the caller only
 * through the callbacks, so the caller must not expect data when the method returns. On a failed
 * call, the request text is logged before the error callback runs.
 */
using HSUCF.WPF.Core;
using HSUF.Wpf.Core.Threading;
using PBOX.ShareRiskMonitor.Core.AutoMap;
using PBOX.ShareRiskMonitor.Core.Models.RiskMsg;
using PBOX.ShareRiskMonitor.Core.Types;
using PBOX.ShareRiskMonitor.Models;
using PBOX.ShareRiskMonitor.Models.OpenPosistion;
using PBOX.ShareRiskMonitor.Sdk.Model;
using PBOX.ShareRiskMonitor.Sdk.Request;
using System;
using System.Collections.Generic;

namespace PBOX.ShareRiskMonitor.Services.OpenPosistion
{
    public class SecuHoldService : ISecuHoldService
    {
        /// <summary>
        /// Builds an F6820208 request from riskMsg and passes the mapped SecuEntrustInfo list to
        /// callback; if the command fails, it passes the custom error message to errorCallback
        /// instead.
        /// </summary>
        public void GetEntrust(Action<IList<SecuEntrustInfo>> callback, Action<string> errorCallback, RiskMsgBase riskMsg)
        {
            // This starting value is always overwritten, because the switch's default branch turns
            // any unlisted level into TradeUnit.
            var type = F6820208_Request.AccountLevelType.Product;
            switch (riskMsg.AccountLevel)
            {
                case AccountLevelType.Product:
                    type = F6820208_Request.AccountLevelType.Product;
                    break;
                case AccountLevelType.PtinvestAccount:
                    type = F6820208_Request.AccountLevelType.PtinvestAccount;
                    break;
                case AccountLevelType.TradeUnit:
                default:
                    type = F6820208_Request.AccountLevelType.TradeUnit;
                    break;
            }

            // This switch has no default, so a control type outside the three listed cases keeps
            // All; Other is sent as AllAndSingle.
            var ptControlType = F6820208_Request.PtControlType.All;
            switch (riskMsg.PtcontrolType)
            {
                case PtControlType.All:
                    ptControlType = F6820208_Request.PtControlType.All;
                    break;
                case PtControlType.Single:
                    ptControlType = F6820208_Request.PtControlType.Single;
                    break;
                case PtControlType.Other:
                    ptControlType = F6820208_Request.PtControlType.AllAndSingle;
                    break;
            }

            var req = new F6820208_Request
            {
                AccountLevel = type,
                AccountNo = riskMsg.AccountNo,
                ExchangeType = riskMsg.ExchangeType,
                StockCode = riskMsg.StockCode,
                PtcontrolType = ptControlType
            };

            // The lambda runs when the command completes, so both callbacks fire from there and
            // not before Execute returns.
            _Context.CmdManager.F6820208_Command.Execute(req, r =>
            {
                if (r.IsError)
                {
                    // Logs the request itself rather than the server error, so the logged text
                    // shows which account and stock failed.
                    UcfContext.LogError(req.ToString(), "GetEntrust");
                    errorCallback?.Invoke(r.CustErrorMessage);
                    return;
                }

                // Every result row is mapped into a new SecuEntrustInfo list, and that list is
                // what callback receives.
                var list = AutoMapping.ToModels<F6820208_Info, SecuEntrustInfo>(r.Result);

                callback?.Invoke(list);
            });
        }

        /// <summary>
        /// Follows the same steps as GetEntrust, with the F6820207 request and command, and
        /// produces SecuPosistionInfo rows.
        /// </summary>
        public void GetHold(Action<IList<SecuPosistionInfo>> callback, Action<string> errorCallback, RiskMsgBase riskMsg)
        {
            var type = F6820207_Request.AccountLevelType.Product;
            switch (riskMsg.AccountLevel)
            {
                case AccountLevelType.Product:
                    type = F6820207_Request.AccountLevelType.Product;
                    break;
                case AccountLevelType.PtinvestAccount:
                    type = F6820207_Request.AccountLevelType.PtinvestAccount;
                    break;
                case AccountLevelType.TradeUnit:
                default:
                    type = F6820207_Request.AccountLevelType.TradeUnit;
                    break;
            }

            // Uses the same mapping as GetEntrust: an unmatched value stays All, and Other is sent
            // as AllAndSingle.
            var ptControlType = F6820207_Request.PtControlType.All;
            switch (riskMsg.PtcontrolType)
            {
                case PtControlType.All:
                    ptControlType = F6820207_Request.PtControlType.All;
                    break;
                case PtControlType.Single:
                    ptControlType = F6820207_Request.PtControlType.Single;
                    break;
                case PtControlType.Other:
                    ptControlType = F6820207_Request.PtControlType.AllAndSingle;
                    break;
            }

            var req = new F6820207_Request
            {
                AccountLevel = type,
                AccountNo = riskMsg.AccountNo,
                ExchangeType = riskMsg.ExchangeType,
                StockCode = riskMsg.StockCode,
                PtcontrolType = ptControlType
            };

            _Context.CmdManager.F6820207_Command.Execute(req, r =>
            {
                if (r.IsError)
                {
                    // The "GetHold" tag separates this log entry from entrust failures, which are
                    // logged with the same kind of request text.
                    UcfContext.LogError(req.ToString(), "GetHold");
                    errorCallback?.Invoke(r.CustErrorMessage);
                    return;
                }

                var list = AutoMapping.ToModels<F6820207_Info, SecuPosistionInfo>(r.Result);

                callback?.Invoke(list);
            });
        }

    }
}

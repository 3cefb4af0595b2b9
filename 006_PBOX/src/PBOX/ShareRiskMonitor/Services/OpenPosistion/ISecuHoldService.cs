/*
 * Fetches securities positions and orders tied to a given risk message, passing the list to the
 * callback or a message string to the error callback.
 */
using System;
using System.Collections.Generic;
using PBOX.ShareRiskMonitor.Models;
using PBOX.ShareRiskMonitor.Models.OpenPosistion;
using PBOX.ShareRiskMonitor.Core.Models.RiskMsg;

namespace PBOX.ShareRiskMonitor.Services.OpenPosistion
{
    public interface ISecuHoldService
    {
        void GetHold(Action<IList<SecuPosistionInfo>> callback, Action<string> errorCallback, RiskMsgBase riskMsg);
        void GetEntrust(Action<IList<SecuEntrustInfo>> callback, Action<string> errorCallback, RiskMsgBase riskMsg);
    }
}

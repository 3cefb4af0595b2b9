/*
 * Contract for placing securities orders, singly or as a batch, and withdrawing them, singly or as
 * a list. Each call reports through a string success callback and a string error callback, while
 * separate write-only success and error actions can also be assigned.
 */
using System;
using System.Collections.Generic;
using PBOX.ShareRiskMonitor.Models.Entrust;

namespace PBOX.ShareRiskMonitor.Services.Entrust
{
    public interface ISecuEntrustService
    {
        /// <summary>
        /// 批量号
        /// </summary>
        int BatchNo { get; }

        Action<string> EntrustErrorAction { set; }

        Action<string> EntrustSuccessAction { set; }

        void BatchEntrust(IList<SecuEntrustInfo> entrusts,Action<string> callback,Action<string> errorCallback);

        void Entrust(SecuEntrustInfo entrust,Action<string> callback,Action<string> errorCallback);

        void Withdraw(SecuWithdrawInfo info, Action<string> callback, Action<string> errorCallback);

        void Withdraw(IList<SecuWithdrawInfo> list, Action<string> callback, Action<string> errorCallback);
    }
}

/*
 * Loads trade accounts by running the F360217 command for the current menu and the operator's
 * branch. It passes the result list or an error message to the caller's callbacks and logs errors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PBOX.ImportTradedata.Sdk.Model;
using PBOX.ImportTradedata.Sdk;
using HSUF.Framework;
using HSUF.Wpf.Core.Threading;
using PBOX.ImportTradedata.Sdk.Request;
using HSUCF.WPF.Core;
using System.Runtime.CompilerServices;

namespace PBOX.ImportTradedata.Service
{
    internal class QryTradeAccountService : ISerivce.IQryTradeAccountService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetTradeAccountDate(Action<List<F360217_Info>> tradeAccountList,Action<string> errorCallBack)
        {
            try
            {
                var item = _Context.CmdManager.F360217_Command;

                // Results arrive in this completion delegate. Either callback may be null and is
                // then skipped.
                item.Execute(new F360217_Request { MenuId = _Context.MenuId, BranchNo = HsufContext.CurrOpeartor.OperatorBranch }, wr =>
                {
                    if (!wr.IsError)
                    {
                        tradeAccountList?.Invoke(wr.Result.ToList());
                    }
                    else
                    {
                        // The caller receives CustErrorMessage, while the log records
                        // ErrorMessage.
                        errorCallBack?.Invoke(wr.CustErrorMessage);

                        UcfContext.LogError(wr.ErrorMessage, "GetTradeAccountDate");
                    }
                });
            }
            catch (Exception ex)
            {
                // An exception thrown while starting the command goes to the same error callback
                // and log.
                errorCallBack?.Invoke(ex.Message);
                UcfContext.LogError(ex.Message, "GetTradeAccountDate");
            }
        }
    }
}

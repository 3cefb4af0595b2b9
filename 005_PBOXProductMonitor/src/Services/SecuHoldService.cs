/*
 * Queries holdings for one product account through the asynchronous F6820203 command and hands the
 * mapped SecuPosistionInfo list to callback. SDK errors forward the SDK message to errorCallback.
 * A failure while mapping, filtering or inside callback itself is logged and reported with a fixed
 * failure message. Either callback may be null.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using PBOX.ProductMonitor.Models;
using PBOX.ProductMonitor.Sdk;
using PBOX.ProductMonitor.Sdk.Request;
using PBOX.ProductMonitor.Sdk.Model;
using PBOX.ProductMonitor.Core;
using PBOX.ProductMonitor.Core.AutoMapper;
using HSUCF.WPF.Core;


namespace PBOX.ProductMonitor.Services
{
    public class SecuHoldService
    {

        public void QueryPosition(Action<IList<SecuPosistionInfo>> callback, Action<string> errorCallback, string prodAccount)
        {
            var req = new F6820203_Request { ProdAccount = prodAccount };
            _Context.CmdManager.F6820203_Command.Execute(req, r =>
            {
                if (r.IsError)
                {
                    UcfContext.LogError(req.ToString(), "QueryPosition");
                    if (errorCallback != null)
                        errorCallback(r.CustErrorMessage);
                    return;
                }
                try
                {
                    // Positions whose StockCode equals either of these two codes are dropped
                    // before the list is passed on.
                    var filter = new string[] { "131990", "888880" };
                    if (callback != null)
                        callback(r.Result.ToModels<F6820203_Info, SecuPosistionInfo>().Where(s => !filter.Contains(s.StockCode)).ToList());
                }
                catch (Exception ex)
                {
                    UcfContext.LogError(ex?.Message, "QueryPosition");
                    if (errorCallback != null)
                        errorCallback("持仓查询失败");
                }
            });
        }
    }
}

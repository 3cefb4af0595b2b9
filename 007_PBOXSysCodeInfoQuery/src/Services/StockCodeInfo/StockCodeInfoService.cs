/*
 * Wraps the server commands that add, delete and modify stock code records and that load the stock
 * types available per exchange. Each method sets the current menu on its request and runs a
 * command with a result handler. The handler passes the result to the caller only on success. On
 * failure it shows a communication error box and logs the error, and the caller's callback is not
 * invoked, except in GetStockTypeDic, which passes null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using HSUCF.WPF.Core;
using HSUF.Framework;
using HSUF.Framework.Models;
using HSUF.Wpf.Core.Threading;
using PBOX.SysCodeInfoQuery.Common;
using PBOX.SysCodeInfoQuery.Common.Utils;
using PBOX.SysCodeInfoQuery.Models;
using PBOX.SysCodeInfoQuery.Sdk.Model;
using PBOX.SysCodeInfoQuery.Sdk.Request;

namespace PBOX.SysCodeInfoQuery.Services.StockCodeInfo
{
    public class StockCodeInfoService : IStockCodeInfoService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddStockCodeInfo(Models.StockCodeModel scm, Action<IWorkResult<F112025_Info>> callBack)
        {
            var input = AutoMapping.ToModel<StockCodeModel, F112025_Request>(scm);
            input.MenuId = _Context.MenuId;
            _Context.CmdManger.F112025_Command.Execute(input, w =>
                {
                    if (!w.IsError)
                    {
                        if (callBack != null) callBack(w);
                    }
                    else
                    {
                        Domain.Utils.ShowCommunicationExceptionMessageBox(w);
                        UcfContext.LogError(w.ErrorMessage, "AddStockCodeInfo");
                    }
                });
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DelStockCodeInfo(F112028_Info scm, Action<IWorkResult<F112027_Info>> callBack)
        {
            // The delete request is built by hand from a query-result row, copying only stock
            // type, stock code and exchange, without AutoMapping.
            var input = new F112027_Request();
            input.StockType = scm.StockType;
            input.StockCode = scm.StockCode;
            input.ExchangeType = scm.Exchange_type;
            input.MenuId = _Context.MenuId;
            _Context.CmdManger.F112027_Command.Execute(input, w =>
            {
                if (!w.IsError)
                {
                    if (callBack != null) callBack(w);
                }
                else
                {
                    Domain.Utils.ShowCommunicationExceptionMessageBox(w);
                    UcfContext.LogError(w.ErrorMessage, "DelStockCodeInfo");
                }
            });
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ModStockCodeInfo(Models.StockCodeModel scm, Action<IWorkResult<F112026_Info>> callBack)
        {
            var input = AutoMapping.ToModel<StockCodeModel, F112026_Request>(scm);
            input.MenuId = _Context.MenuId;
            // The model's issue date is converted into the integer date form the request expects,
            // replacing the value mapping produced.
            input.IssueDate = DateTimeParse.ToIntFromDate(scm.IssueDate);
            input.ActionIn = 2;
            // When DelistFlag is the character '0', DelistDate is cleared to 0, so any date
            // carried over from the model is dropped from the request.
            if (input.DelistFlag == '0')
            {
                input.DelistDate = 0;
            }
            _Context.CmdManger.F112026_Command.Execute(input, w =>
            {
                if (!w.IsError)
                {
                    if (callBack != null) callBack(w);
                }
                else
                {
                    Domain.Utils.ShowCommunicationExceptionMessageBox(w);
                    UcfContext.LogError(w.ErrorMessage, "ModStockCodeInfo");
                }
            });
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetStockTypeDic(Action<Dictionary<string, List<NameValue>>> callBack)
        {
            _Context.CmdManger.F112020_Command.ExecuteSync(new F112020_Request() { MenuId = _Context.MenuId },
                                                           wr =>
                                                           {

                                                               // A null Result with no error is treated the same as
                                                               // a failure: the callback receives null and the
                                                               // error box is shown.
                                                               if (!wr.IsError && wr.Result != null)
                                                               {
                                                                   var dics = new Dictionary<string, List<NameValue>>();
                                                                   // Entry "1206" of the system dictionary supplies the
                                                                   // name/value pairs that each stock type code is
                                                                   // matched against by Value.
                                                                   var dict = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("1206");
                                                                   // Rows are sorted by StockType, then reduced to
                                                                   // distinct (ExchangeType, StockType) pairs. GroupBy
                                                                   // keeps first-seen order, so each exchange's list
                                                                   // ends up in sorted StockType order. For example,
                                                                   // rows (1,A),(1,A),(2,A),(1,B) give pairs
                                                                   // (1,A),(2,A),(1,B) and the dictionary {1:[A,B],
                                                                   // 2:[A]}.
                                                                   wr.Result.OrderBy(p => p.StockType).GroupBy(p => new { p.ExchangeType, p.StockType }).Select(g => new { g.Key.ExchangeType, g.Key.StockType, }).ToList().ForEach(p => {
                                                                       var nameValue = dict.FirstOrDefault(q => q.Value == p.StockType);
                                                                       // Stock types with no matching dictionary entry are
                                                                       // dropped, so an exchange whose types all lack
                                                                       // entries gets no key at all.
                                                                       if (nameValue != null)
                                                                       {
                                                                           if (dics.Keys.Contains(p.ExchangeType))
                                                                           { dics[p.ExchangeType].Add(nameValue); }
                                                                           else { dics.Add(p.ExchangeType, new List<NameValue> { nameValue }); }
                                                                       }
                                                                   });
                                                                   if (callBack != null) callBack(dics);
                                                               }
                                                               else
                                                               {
                                                                   if (callBack != null)
                                                                       callBack(null);
                                                                   Domain.Utils.ShowCommunicationExceptionMessageBox(wr);
                                                                   UcfContext.LogError(wr.ErrorMessage, "ModStockCodeInfo");
                                                               }
                                                           });
        }
    }
}

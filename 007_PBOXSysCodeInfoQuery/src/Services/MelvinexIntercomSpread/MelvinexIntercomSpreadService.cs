/*
 * Sends add, delete, modify and query requests for intercom spread rules to the server and reports
 * the outcome through callbacks supplied by the caller. Each method maps the model into its
 * request type, stamps the current menu and the operator's main branch, then runs the matching
 * command with a lambda that handles the result. Successful adds and modifies also publish a
 * message on the event aggregator so other screens can react, while deletes and queries publish
 * nothing. On failure the user-facing message goes to the caller and the technical message goes to
 * the log.
 */
using System;
using System.Collections.Generic;
using HSUCF.WPF.Core;
using HSUF.Wpf.Core.Threading;
using PBOX.SysCodeInfoQuery.Common;
using PBOX.SysCodeInfoQuery.Common.Utils;
using PBOX.SysCodeInfoQuery.Models;
using PBOX.SysCodeInfoQuery.Sdk.Request;
using PBOX.SysCodeInfoQuery.Sdk.Model;
using System.Runtime.CompilerServices;

namespace PBOX.SysCodeInfoQuery.Services.MelvinexIntercomSpread
{
    public  class MelvinexIntercomSpreadService:IOperationService<MelvinexIntercomSpreadModel, string>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Add(MelvinexIntercomSpreadModel obj, Action<string> errorCallBack)
        {
            F360465_Request request = AutoMapping.ToModel<MelvinexIntercomSpreadModel, F360465_Request>(obj);
            // MenuId and BranchNo are set after mapping, so they replace whatever the model
            // carried; all four methods in this class do the same.
            request.MenuId = _Context.MenuId;
            request.BranchNo = HSUF.Framework.HsufContext.CurrOpeartor.MainBranchNo;
            // The request is handed to the command together with the result handler, and
            // everything after this point, including the success event, happens inside that
            // handler.
            _Context.CmdManger.F360465_Command.Execute(request, result =>
                {
                    if (!result.IsError)
                    {
                        // errorCallBack also receives a fixed success text, so callers use it as a
                        // general status callback and not only for errors.
                        if (errorCallBack != null)
                        { errorCallBack("增加成功!"); }
                        MelvinexIntercomSpreadMessage model = new MelvinexIntercomSpreadMessage();
                        model.RuleNo = obj.RuleNo;
                        model.ExchangeType = obj.ExchangeType;
                        model.Type = MelvinexIntercomSpreadType.Add;
                        // Other screens listen on the "MelvinexIntercomSpreadAdd" topic; the message
                        // carries only the rule number and exchange, and it is published only
                        // after the server accepts the add.
                        UcfContext.EventAggregator.Publish(model, false,"MelvinexIntercomSpreadAdd");
                    }
                    else
                    {
                        // CustErrorMessage goes to the caller for display, while ErrorMessage goes
                        // to the log tagged with the method name.
                        if (errorCallBack != null)
                        { errorCallBack(result.CustErrorMessage); }
                        UcfContext.LogError(result.ErrorMessage,"Add");
                    }
                });
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(MelvinexIntercomSpreadModel obj, Action<string> errorCallBack)
        {
            F360466_Request request = AutoMapping.ToModel<MelvinexIntercomSpreadModel, F360466_Request>(obj);
            request.MenuId = _Context.MenuId;
            request.BranchNo = HSUF.Framework.HsufContext.CurrOpeartor.MainBranchNo;
            _Context.CmdManger.F360466_Command.Execute(request, result =>
                {
                    if (!result.IsError)
                    {
                        // Delete reports success but publishes no event, so listeners are not told
                        // of removals.
                        if (errorCallBack != null)
                        { errorCallBack("删除成功!"); }
                    }
                    else
                    {
                        if (errorCallBack != null)
                        { errorCallBack(result.CustErrorMessage); }
                        UcfContext.LogError(result.ErrorMessage, "Delete");
                    }
                });
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Modify(MelvinexIntercomSpreadModel obj, Action<string> errorCallBack)
        {
            F360467_Request request = AutoMapping.ToModel<MelvinexIntercomSpreadModel, F360467_Request>(obj);
            request.MenuId = _Context.MenuId;
            request.BranchNo = HSUF.Framework.HsufContext.CurrOpeartor.MainBranchNo;
            _Context.CmdManger.F360467_Command.Execute(request, result =>
                {
                    if (!result.IsError)
                    {
                        if (errorCallBack != null)
                        { errorCallBack("修改成功!"); }
                        // The update message carries more than the add message: enable status and
                        // the code type as well, taken from the caller's model and not from the
                        // server reply.
                        MelvinexIntercomSpreadMessage model = new MelvinexIntercomSpreadMessage();
                        model.RuleNo = obj.RuleNo;
                        model.ExchangeType = obj.ExchangeType;
                        model.EnableStatus = obj.EnableStatus;
                        model.EnFutucodeType = obj.EnFutucodeType;
                        model.Type = MelvinexIntercomSpreadType.Update;
                        // Published on the separate "MelvinexIntercomSpreadMod" topic with the Update
                        // type.
                        UcfContext.EventAggregator.Publish(model,false ,"MelvinexIntercomSpreadMod");
                    }
                    else
                    {
                        if (errorCallBack != null)
                        { errorCallBack(result.CustErrorMessage); }
                        UcfContext.LogError(result.ErrorMessage, "Modify");
                    }
                });
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Query(MelvinexIntercomSpreadModel obj, Action<IList<MelvinexIntercomSpreadModel>> resultCallBack, Action<string> errorCallBack)
        {
            F360464_Request request = AutoMapping.ToModel<MelvinexIntercomSpreadModel, F360464_Request>(obj);
            request.MenuId = _Context.MenuId;
            request.BranchNo = HSUF.Framework.HsufContext.CurrOpeartor.MainBranchNo;
            _Context.CmdManger.F360464_Command.Execute(request, result => {
                    if (!result.IsError)
                    {
                        // On success only resultCallBack runs, so, unlike the other three methods,
                        // errorCallBack gets no success text here.
                        if (resultCallBack != null)
                        {
                            // Each F360464_Info row in the result is mapped back into a
                            // MelvinexIntercomSpreadModel, so the caller gets the same model type
                            // it queried with.
                            resultCallBack(AutoMapping.ToModels<F360464_Info, MelvinexIntercomSpreadModel>(result.Result));
                        }
                    }
                    else
                    {
                        if (errorCallBack != null)
                        { errorCallBack(result.CustErrorMessage); }
                        UcfContext.LogError(result.ErrorMessage, "Query");
                    }
                });
        }
    }
}

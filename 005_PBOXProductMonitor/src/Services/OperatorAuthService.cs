/*
 * Determines which branch numbers the current operator may work with and publishes them through
 * QueryBranchNoEventHandler. GetOperatorAuth must be called first: it classifies the operator,
 * then issues one of two asynchronous queries, F120104 by operator number for product managers or
 * F120061 otherwise. Each callback clears and rebuilds BranchNoList and its matching record list
 * before raising the event, so IsExistsBranchNo returns false until a query has succeeded. Failed
 * or empty replies leave the previous list untouched and pass the SDK message to the inherited
 * error filter.
 */
using HSUCF.WPF.Core;
using HSUF.Framework;
using HSUF.Wpf.Core.Threading;
using PBOX.ProductMonitor.Core;
using PBOX.ProductMonitor.Sdk;

using System;
using System.Collections.Generic;
using System.Linq;





using PBOX.ProductMonitor.Sdk.Request;
using PBOX.ProductMonitor.Sdk.Model;

namespace PBOX.ProductMonitor.Services
{
    public class OperatorAuthService : ServiceBase
    {
        private List<F120061_Info> _userRightList;
        private List<F120104_Info> _operCompanyCodeList;
        public bool IsProductManager { get; private set; }

        public event Action<List<int>> QueryBranchNoEventHandler;

        public List<int> BranchNoList { get; private set; }

        public OperatorAuthService()
        {
            _userRightList = new List<F120061_Info>();
            BranchNoList = new List<int>();
            _operCompanyCodeList = new List<F120104_Info>();
        }

        public void GetOperatorAuth()
        {
            try
            {
                // An operator kind of '6' marks a product manager. If reading the current operator
                // throws, the error is logged and IsProductManager keeps its prior value, which is
                // false on the first call, so the F120061 path is taken.
                IsProductManager = (HsufContext.CurrOpeartor.OperatorKind == '6');
            }
            catch (Exception ex)
            {
                UcfContext.LogError(ex?.Message);
            }
            if (IsProductManager)
                GetCompanyCode();
            else
                GetBranchNo();
        }

        public bool IsExistsBranchNo(int branchNo)
        {
            // A null or empty list rejects every branch, so any branchNo returns false before the
            // first successful query.
            if (this.BranchNoList == null || this.BranchNoList.Count == 0) return false;
            return this.BranchNoList.Contains(branchNo);
        }

        void GetBranchNo()
        {
            var arg = new F120061_Request
            {
                ActionIn = 0
            };

            _Context.CmdManager.F120061Command.Execute(arg, r =>
            {
                if (r.IsError || r.Result == null || r.Result.Count == 0)
                {
                    ExecuteErrorMessageFilter(r.CustErrorMessage);
                    UcfContext.LogError(arg.ToString(), "GetBranchNo");
                    return;
                }
                try
                {
                    this._userRightList.Clear();
                    this.BranchNoList.Clear();
                    foreach (var item in r.Result)
                    {
                        _userRightList.Add(item);
                        this.BranchNoList.Add(item.BranchNo);
                    }

                    // Subscribers receive the live BranchNoList reference, so a later query's
                    // Clear also changes the list they hold.
                    if (QueryBranchNoEventHandler != null)
                        this.QueryBranchNoEventHandler(this.BranchNoList);
                }
                catch (Exception ex)
                {                    
                    UcfContext.LogError(ex?.Message);
                }
            });
            
        }

        void GetCompanyCode()
        {
            try
            {
                var arg = new F120104_Request
                {
                    ActionIn = 0,
                    OperCode = HsufContext.CurrOpeartor.OperatorNo
                };

                _Context.CmdManager.F120104Command.Execute(arg, (r) =>
                {
                    if (r.IsError || r.Result == null || r.Result.Count == 0)
                    {
                        ExecuteErrorMessageFilter(r.CustErrorMessage);
                        UcfContext.LogError(arg.ToString(), "GetBranchNoByOperatorId");
                        return;
                    }

                    try
                    {
                        this._operCompanyCodeList.Clear();
                        this.BranchNoList.Clear();
                        foreach (var item in r.Result)
                        {
                            _operCompanyCodeList.Add(item);
                            // For product managers, branches come from OpBranchNo of the
                            // company-code records rather than from BranchNo.
                            this.BranchNoList.Add(item.OpBranchNo);
                        }
                        if (QueryBranchNoEventHandler != null)
                            this.QueryBranchNoEventHandler(this.BranchNoList);
                    }
                    catch (Exception ex)
                    {
                        UcfContext.LogError(ex?.Message);
                    }
                });
            }
            catch (Exception ex)
            {
                UcfContext.LogError(ex?.Message);
            }
        }

    }
}

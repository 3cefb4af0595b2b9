/*
 * Wraps several back-end commands for FOF (fund-of-funds) purchase and redemption. Each method
 * builds a request from its arguments or from the shared _Context (menu id and command set), runs
 * a single command, and hands the outcome to callbacks instead of returning it. On failure every
 * method logs the raw ErrorMessage and passes CustErrorMessage to errorCallback. The methods do
 * not depend on one another or on call order. They share only _Context and, for the branch list,
 * the current operator from HsufContext.
 */
using HSUCF.Communication;
using HSUCF.WPF.Controls;
using HSUCF.WPF.Core;
using HSUF.Framework;
using HSUF.Wpf.Core.Threading;
using PBOX.FOFMgr.Core.AutoMapper;
using PBOX.FOFMgr.Models;
using PBOX.FOFMgr.Models.FOFProduct;
using PBOX.FOFMgr.Models.FOFPurchRed;
using PBOX.FOFMgr.Sdk.Model;
using PBOX.FOFMgr.Sdk.Request;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using HSUF.Framework.Models;

namespace PBOX.FOFMgr.Services.FOFPurchRed
{
    internal partial class FOFPurchRedService : IFOFPurchRedService
    {
        /// <summary>
        /// Looks up one branch manager by branch number and maps only the first result row to a
        /// NameValue. Any further rows are ignored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetBranchManager(int branchNo, Action<NameValue> callback, Action<string> errorCallback)
        {
            var request = new F360012_Request
            {
                BranchNo = branchNo
            };
            _Context.Command.F360012_Command.ExecuteSync(request, wr =>
            {
                if (wr.IsError)
                {
                    errorCallback?.Invoke(wr.CustErrorMessage);
                    UcfContext.LogError(wr.ErrorMessage);
                }
                else
                {
                    // FirstOrDefault yields null when the command returns no rows, so callers must
                    // be ready for whatever ToModel produces from that.
                    callback?.Invoke(wr.Result.FirstOrDefault().ToModel<F360012_Info, NameValue>());
                }
            });
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetBranchManagerList(string prodCode, ObservableCollection<NameValue> callback, Action<string> errorCallback)
        {
            // BranchNo is sent as 0 when the operator works in the main branch. For example,
            // OperatorBranch 5 with MainBranchNo 5 sends 0, and OperatorBranch 7 sends 7.
            var request = new F360516_Request
            {
                MenuId = _Context.MenuId,
                ActionIn = 2,
                BranchNo = HSUF.Framework.HsufContext.CurrOpeartor.OperatorBranch == HSUF.Framework.HsufContext.CurrOpeartor.MainBranchNo ? 0 : HSUF.Framework.HsufContext.CurrOpeartor.OperatorBranch,
                ProdCode = prodCode
            };
            _Context.Command.F360516_Command.ExecuteSync(request, wr =>
            {
                if (!wr.IsError)
                {
                    // The caller's collection is refilled in place and cleared only on success, so
                    // an error leaves its previous contents untouched.
                    callback.Clear();
                    foreach (var item in wr.Result)
                    {
                        // Name takes the product manager and Value takes the product name, which
                        // is the reverse of what the field names suggest.
                        callback.Add(new NameValue
                        {
                            Name = item.ProdManager,
                            Value = item.ProductName
                        });
                    }
                }
                else
                {
                    errorCallback?.Invoke(wr.CustErrorMessage);
                    UcfContext.LogError(wr.ErrorMessage);
                }
            });
        }

        /// <summary>
        /// Fetches the product for a code through the same command as the branch list, but without
        /// a branch filter, and maps one row to the purchase/redemption Product model.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetProduct(string prodCode, Action<Models.FOFPurchRed.Product> callback, Action<string> errorCallback)
        {
            var request = new F360516_Request()
            {
                MenuId = _Context.MenuId,
                ActionIn = 2,
                ProdCode = prodCode
            };
            _Context.Command.F360516_Command.ExecuteSync(request, wr =>
            {
                if (wr.IsError)
                {
                    errorCallback?.Invoke(wr.CustErrorMessage);
                    UcfContext.LogError(wr.ErrorMessage);
                    UcfContext.LogError("GetProduct");
                    return;
                }
                // If any returned row has sub-type '1', the whole lookup is rejected with a
                // message saying FOF products cannot be subscribed or redeemed inside sub-funds,
                // and callback is never called.
                if (wr.Result.Any(p => p.PtprodSubType == '1'))
                {
                    errorCallback?.Invoke("不允许在子基金中申赎fof产品！");
                    return;
                }
                //将Sdk.Model.F360516_Info类型转换成PBOX.FOFMgr.Models.FOFPurchRed.Product类型
                callback?.Invoke(wr.Result.FirstOrDefault(p => p.PtprodSubType != '1').ToModel<F360516_Info, Models.FOFPurchRed.Product>());
            });
        }

        /// <summary>
        /// Sends a sub-fund purchase built field by field from info. Success and failure both come
        /// back through errorCallback: success sends a fixed success text. ActionClose runs only on
        /// success and must be non-null, because it is invoked without a check.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void PurchSubFOF(FOFPurchRedem info, Action<string> errorCallback, Action ActionClose)
        {
            var request = new F363504_Request
            {
                AasbusinSource = info.AasbusinSource,
                BenchmarkReturns = info.BenchmarkReturns,
                MasterFeederFlag = info.MasterFeederFlag,
                MenuId = info.MenuId,
                OccurAmount = info.OccurAmount,
                OccurBalance = info.OccurBalance,
                ProdAccount = info.ProdAccount,
                ProdCode = info.ProdCode,
                ProdgroupNo = info.ProdgroupNo,
                RiskFreeRatio = info.RiskFreeRatio,
                InterestCycleFloat = info.InterestCycleFloat,
                BranchNo = info.BranchNo,
                UnitNetValue = info.UnitNetValue,
                ProductName = info.ProductName,
                ProdManager = info.ProdManager,
                HoldRate = info.HoldRate
            };
            _Context.Command.F363504_Command.Execute(request, wr =>
            {
                if (wr.IsError)
                {
                    errorCallback?.Invoke(wr.CustErrorMessage);
                    UcfContext.LogError(info.ToString(), "PurchSubFOF");
                    UcfContext.LogError(wr.ErrorMessage);
                }
                else
                {
                    // The success message travels through errorCallback, so callers tell the two
                    // outcomes apart by the text or by whether ActionClose runs.
                    errorCallback?.Invoke("操作成功！");
                    ActionClose.Invoke();
                }
            });
        }
        /// <summary>
        /// Redemption counterpart of PurchSubFOF. It sends the same fields through the redemption
        /// command and follows the same callback and close rules.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RedeemSubFOF(FOFPurchRedem info, Action<string> errorCallback, Action ActionClose)
        {
            var request = new F363505_Request
            {
                AasbusinSource = info.AasbusinSource,
                BenchmarkReturns = info.BenchmarkReturns,
                MasterFeederFlag = info.MasterFeederFlag,
                MenuId = info.MenuId,
                OccurAmount = info.OccurAmount,
                OccurBalance = info.OccurBalance,
                ProdAccount = info.ProdAccount,
                ProdCode = info.ProdCode,
                ProdgroupNo = info.ProdgroupNo,
                RiskFreeRatio = info.RiskFreeRatio,
                InterestCycleFloat = info.InterestCycleFloat,
                BranchNo = info.BranchNo,
                UnitNetValue = info.UnitNetValue,
                ProductName = info.ProductName,
                ProdManager = info.ProdManager,
                HoldRate = info.HoldRate
            };
            _Context.Command.F363505_Command.Execute(request, wr =>
            {
                if (wr.IsError)
                {
                    errorCallback?.Invoke(wr.CustErrorMessage);
                    UcfContext.LogError(info.ToString(), "RedeemSubFOF");
                    UcfContext.LogError(wr.ErrorMessage);
                }
                else
                {
                    errorCallback?.Invoke("操作成功！");
                    ActionClose.Invoke();
                }
            });
        }

        /// <summary>
        /// Loads every FOF with its sub-funds and computes each sub-fund's current weight and the
        /// parent's unallocated market value. An empty result gives callback an empty collection
        /// after logging that the query was empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetMatherList(Action<ObservableCollection<FOFInfo>> callback, Action<string> errorCallback)
        {
            var request = new F363503_Request
            {
                MenuId = _Context.MenuId,
                ActionIn = 1
            };
            _Context.Command.F363503Command.Execute(request, wr =>
            {
                if (wr.IsError)
                {
                    UcfContext.LogError(wr.ErrorMessage);
                    errorCallback?.Invoke(wr.CustErrorMessage);
                    return;
                }
                // Returning early keeps the weight loop from running on an empty list.
                if(wr.Result.Count==0)
                {
                    UcfContext.LogError($"查询为空", "GetMatherList");
                    callback?.Invoke(new ObservableCollection<FOFInfo>());
                    return;
                }
                //FOFInfo，fof产品基本信息
                var list = wr.Result.Where(s => s.MasterFeederFlag == '0').ToModels<F363503_Info, FOFInfo>();
                //用于计算wheight属性
                var subList = wr.Result.Where(s => s.MasterFeederFlag == '1').ToModels<F363503_Info, SubFundInfo>();
                // TotalMarketValue holds the current parent's market value. CurrSubMKV sums that
                // parent's sub-fund values and is reset for each parent.
                Double TotalMarketValue = 0.0;
                Double CurrSubMKV = 0.0;
                foreach (var item in list)
                {
                    // Sub-funds are attached by matching GroupNo. Rows whose flag is neither '0'
                    // nor '1', and sub-funds with no matching parent GroupNo, are dropped.
                    item.SubFundItems = new ObservableCollection<SubFundInfo>(subList.Where(s => s.GroupNo == item.GroupNo).ToList());
                    CurrSubMKV = 0.0;
                    foreach (var sub in item.SubFundItems)
                    {
                        // Market value is (StartShare - SHShare) * UnitNetValue. For example,
                        // (1000 - 200) * 1.5 = 1200. It is recomputed for every sub-fund but does
                        // not change within one parent.
                        TotalMarketValue = (item.StartShare - item.SHShare) * item.UnitNetValue;
                        // The weight is relative to the parent's whole value. A sub-fund worth
                        // (500 - 100) * 1.2 = 480 in a parent worth 1200 gets a weight of 0.4, so
                        // the weights need not add up to 1. A non-positive parent value gives a
                        // weight of 0.
                        sub.CurrWeight = TotalMarketValue > 0 ? ((sub.StartShare - sub.SHShare) * sub.UnitNetValue) / TotalMarketValue : 0; //子基金当前权重；
                        CurrSubMKV += (sub.StartShare - sub.SHShare) * sub.UnitNetValue;
                    }
                    // Continuing the example with a single sub-fund, NoConfigMoney = 1200 - 480 =
                    // 720. A parent with no sub-funds keeps its full market value here.
                    item.NoConfigMoney = (item.StartShare - item.SHShare) * item.UnitNetValue - CurrSubMKV; //FOF中不在子基金里的市值
                };
                // The callback receives only parent rows. Sub-funds reach it through each parent's
                // SubFundItems.
                callback?.Invoke(new ObservableCollection<FOFInfo>(list));
            });

        }
    }
}

/*
 * Contract for buying and selling sub-funds and for the lookups those screens need. Results arrive
 * through callbacks, and failures arrive as text through errorCallback. Purchase and redeem also
 * take an action to close the caller. GetBranchManagerList receives an
 * ObservableCollection<NameValue> rather than a delegate for its result.
 */
using System.Collections.ObjectModel;
using PBOX.FOFMgr.Models.FOFProduct;
using HSUF.Framework.Models;
using System;
using PBOX.FOFMgr.Models.FOFPurchRed;

namespace PBOX.FOFMgr.Services.FOFPurchRed
{
    /// <summary>
    /// 产品操作服务
    /// </summary>
    internal interface IFOFPurchRedService
    {
        /// <summary>
        /// 获取分部经理
        /// </summary>
        void GetBranchManagerList(string prodCode, ObservableCollection<NameValue> callback, System.Action<string> errorCallback);
        /// <summary>
        /// 买入子基金
        /// </summary>
        void PurchSubFOF(FOFPurchRedem info, System.Action<string> errorCallback, System.Action ActionClose);
        /// <summary>
        /// 卖出子基金
        /// </summary>
        void RedeemSubFOF(FOFPurchRedem info, System.Action<string> errorCallback, System.Action ActionClose);
        /// <summary>
        /// 获取分部经理
        /// </summary>
        void GetBranchManager(int branchNo, Action<NameValue> callback, System.Action<string> errorCallback);
        /// <summary>
        /// Like the other lookups, it delivers the Product for prodCode through callback and
        /// reports failures through errorCallback.
        /// </summary>
        void GetProduct(string prodCode, Action<Product> callback, System.Action<string> errorCallback);
        /// <summary>
        /// 买入/卖出母基金-获取母基金列表
        /// </summary>
        /// <param name="callback">回调方法</param>
        /// <param name="errorCallback">错误回调方法</param>
        void GetMatherList(System.Action<ObservableCollection<FOFInfo>> callback, System.Action<string> errorCallback);
    }
}

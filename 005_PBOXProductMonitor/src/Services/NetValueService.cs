/*
 * Fetches a product's recent net-value history through the F361855 command and publishes it in an
 * observable list. The two public entry points differ only in granularity and count: seven daily
 * or twelve monthly records. Both end at the current operator's init date. The callback replaces
 * the list's contents and raises one of two events, one when rows arrived and the other when the
 * result is null or empty. A failed request raises neither event.
 */
using System;
using HSUF.Wpf.Core.Threading;
using PBOX.ProductMonitor.Sdk.Request;
using HSUF.Framework;
using System.Collections.ObjectModel;
using PBOX.ProductMonitor.Models;
using PBOX.ProductMonitor.Sdk.Model;
using HSUCF.WPF.Core;
using PBOX.ProductMonitor.Core.AutoMapper;

namespace PBOX.ProductMonitor.Services
{
    public class NetValueService : ServiceBase
    {
        public event Action ProductNetValueEventHandler;
        public event Action ProductNetValueNotDataEventHandler;

        public ObservableCollection<ProductNetValue> ProductNetValueList { get; private set; }

        public NetValueService()
        {
            this.ProductNetValueList = new ObservableCollection<ProductNetValue>();
        }

        /// <summary>
        /// 按日获取产品净值
        /// </summary>
        /// <param name="prodAccount"></param>
        public void GetProductNetValueByDay(string prodAccount)
        {
            this.GetProductNetValue(prodAccount, F361855_Request.ActionInType.Day, 7);
        }

        /// <summary>
        /// 按月获取产品净值
        /// </summary>
        /// <param name="prodAccount"></param>
        public void GetProductNetValueByMonth(string prodAccount)
        {
            this.GetProductNetValue(prodAccount, F361855_Request.ActionInType.Month, 12);
        }


        private void GetProductNetValue(string prodAccount, F361855_Request.ActionInType acctionIn, int requestNum)
        {
            // The request's end date comes from the current operator's init date, not from the
            // system clock.
            int endDate = HsufContext.CurrOpeartor.InitDate;
            var arg = new F361855_Request
            {
                ActionIn = acctionIn,
                RequestNum = requestNum,
                ProdAccount = prodAccount,
                EndDate = endDate
            };
            _Context.CmdManager.F361855Command.Execute(arg, (r) =>
             {
                 // On error the list keeps its previous contents and only the error event is raised.
                 if (r.IsError)
                 {
                     // The filtered error message is reported, and the request arguments are
                     // logged so the failing call can be identified.
                     this.ExecuteErrorMessageFilter(r.CustErrorMessage);
                     UcfContext.LogError(arg.ToString());
                     return;
                 }

                 // Clearing before the empty check means a null or empty result leaves the list
                 // empty, and the no-data event is raised.
                 this.ProductNetValueList.Clear();
                 if (r.Result == null || r.Result.Count == 0)
                 {
                     this.ProductNetValueNotDataEventHandler?.Invoke();
                     return;
                 }

                 this.ProductNetValueList.Clear();
                 foreach(var item in r.Result)
                 {
                     // Inserting each item at index 0 reverses the returned order, so results A,
                     // B, C end up in the list as C, B, A.
                     this.ProductNetValueList.Insert(0, item.ToModel());
                 }

                 // Raised only after every row is in the list, so handlers see the complete set.
                 this.ProductNetValueEventHandler?.Invoke();
             });
        }
    }
}

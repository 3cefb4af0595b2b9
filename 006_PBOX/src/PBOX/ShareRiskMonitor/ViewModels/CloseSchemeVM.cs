/*
 * Drives the close-position scheme window. When the view is loaded, it builds a close request from
 * the order's close type and value plus the positions to close, and sends it through the context's
 * command manager. It disables the view until the asynchronous reply arrives, then fills the
 * detail list or reports the error. Submitting hands the current detail list to a caller-supplied
 * callback. SecuOrder and SecuPosistionList must be set before the view loads.
 */
using System;
using System.Collections.Generic;
using PBOX.ShareRiskMonitor.Services;
using PBOX.ShareRiskMonitor.Models.Order;
using System.Collections.ObjectModel;
using System.Windows.Input;
using HSUCF.WPF.Core;
using PBOX.ShareRiskMonitor.Models;
using PBOX.ShareRiskMonitor.Sdk.Request;
using HSUCF.WPF.Controls;
using PBOX.ShareRiskMonitor.Sdk.Model;
using HSUF.Wpf.Core.Threading;

namespace PBOX.ShareRiskMonitor.ViewModels
{
    /// 平仓方案窗体VM
    public class CloseSchemeVM : ViewModelBase
    {
        #region Constructor
        /// 构造
        public CloseSchemeVM()
        {
            // Created up front so bindings have a collection before the first load result replaces
            // it.
            F6820206_InfoList = new ObservableCollection<F6820206_Info>();
        }
        #endregion
        #region 属性

        /// 方案类型
        public CloseTypes CloseType
        {
            get { return GetValue(() => CloseType); }
            set { SetValue(() => CloseType, value); }
        }

        /// 交易委托ViewModel
        public SecuOrderVM SecuOrder
        {
            get { return this.GetValue(() => SecuOrder); }
            set { SetValue(() => SecuOrder, value); }
        }

        /// 需要平仓证券列表
        public IList<SecuPosistionInfo> SecuPosistionList
        {
            get;
            set;
        }

        /// 批量委托Action(成功则更新UI)
        public Action<IList<F6820206_Info>> BatchEntrustAction
        {
            // Set by the owner. If it is left null, submitting does nothing.
            get;
            set;
        }

        /// 平仓方案详细数据集合
        public ObservableCollection<F6820206_Info> F6820206_InfoList
        {
            get { return GetValue(() => F6820206_InfoList); }
            set { SetValue(() => F6820206_InfoList, value); }
        }

        /// 可操作
        public bool IsEnabled
        {
            get { return this.GetValue(() => IsEnabled); }
            set { SetValue(() => IsEnabled, value); }
        }
        #endregion

        #region Command

        /// Loaded命令
        public ICommand LoadedCommand
        {
            get
            {
                // A new RelayCommand is created on every get of this property.
                return new RelayCommand(LoadedAction);
            }
        }

        /// 提交命令
        public ICommand CommitCommand
        {
            get
            {
                return new RelayCommand(CommitAction);
            }
        }

        /// 提交Action
        private void CommitAction()
        {
            // Passes the live collection, so the callback sees whichever result the last
            // successful load installed.
            if (BatchEntrustAction != null)
                BatchEntrustAction(F6820206_InfoList);
        }
        #endregion


        /// Loaded处理
        private void LoadedAction()
        {
            // Re-enabled only inside the reply callback, so the view stays locked while the
            // request is in flight.
            IsEnabled = false;
            int actionIn = 0;
            // Balance maps to 1 and Percent to 0. Any other close type keeps the default 0, the
            // same as Percent.
            switch (this.SecuOrder.CloseTypeItem.CloseType)
            {
                case CloseTypes.Balance:
                    actionIn = 1;
                    break;
                case CloseTypes.Percent:
                    actionIn = 0;
                    break;
            }
            List<F6820206_Request.PtStockClobItem> stocks = new List<F6820206_Request.PtStockClobItem>();
            // Throws if SecuPosistionList was never assigned. An empty list sends a request with
            // no stocks.
            foreach (var item in SecuPosistionList)
            {
                stocks.Add(new F6820206_Request.PtStockClobItem()
                {
                    ExchangeType = item.ExchangeType,
                    StockCode = item.StockCode,
                    TradeUnit = item.TradeUnit
                });
            }
            var req = new F6820206_Request()
            {
                ActionIn = actionIn,
                OccurBalance = double.Parse(this.SecuOrder.CloseValue.ToString()),
                DropRatio = double.Parse(SecuOrder.CloseValue.ToString()) / 100,
                PtStockClob = stocks
            };
            _Context.CmdManager.F6820206_Command.Execute(req, r =>
            {
                // Runs on both error and success, so the view is never left disabled after a
                // reply.
                IsEnabled = true;
                if (r.IsError)
                {
                    UcfContext.LogError(r.CustErrorMessage, "LoadedAction");
                    // Logs the request too, so the failing input can be traced.
                    UcfContext.LogError(req.ToString(), "LoadedAction");
                    HsMessageBox.Show(r.CustErrorMessage, true);
                    return;
                }

                // Replaces the collection instead of refilling it. On error the previous list
                // stays in place.
                F6820206_InfoList = new ObservableCollection<F6820206_Info>(r.Result);
            });
        }
    }
}

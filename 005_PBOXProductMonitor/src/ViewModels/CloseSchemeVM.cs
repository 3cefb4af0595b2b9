/*
 * A view model that builds a batch of closing orders for security positions. When it loads, it
 * sends an F6820206 request built from SecuPosistionList and the close setting in SecuOrder, then
 * shows the returned items in F6820206_InfoList. Commit passes that list to BatchEntrustAction,
 * which the caller supplies. The caller must set SecuOrder and SecuPosistionList before
 * LoadedCommand runs. IsEnabled stays false while the request is in flight.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;
using HSUCF.WPF.Controls;
using HSUCF.WPF.Core;
using HSUF.Wpf.Core.Threading;
using PBOX.ProductMonitor.Models;
using PBOX.ProductMonitor.Models.Order;
using PBOX.ProductMonitor.Sdk.Model;
using PBOX.ProductMonitor.Sdk.Request;

namespace PBOX.ProductMonitor.ViewModels
{
    public class CloseSchemeVM : ViewModelBase
    {
        #region Constructor
        public CloseSchemeVM()
        {
            // Starts with an empty collection so bindings have something to show before the
            // request returns.
            this.F6820206_InfoList = new ObservableCollection<F6820206_Info>();
        }
        #endregion

        #region Property
        public CloseTypes CloseType
        {
            get
            {
                return GetValue(() => CloseType);
            }
            set
            {
                SetValue(() => CloseType, value);
            }
        }
        public SecuOrderVM SecuOrder
        {
            get
            {
                return GetValue(() => SecuOrder);
            }
            set
            {
                SetValue(() => SecuOrder, value);
            }
        }

        /// <summary>
        /// 证券持仓
        /// </summary>
        public IList<SecuPosistionInfo> SecuPosistionList { get; set; }
        /// <summary>
        /// 批量委托
        /// </summary>
        public Action<IList<F6820206_Info>> BatchEntrustAction { get; set; }
        /// <summary>
        /// The load callback replaces the whole collection, so the setter's change notification is
        /// what refreshes the view.
        /// </summary>
        public ObservableCollection<F6820206_Info> F6820206_InfoList
        {
            get { return GetValue(() => F6820206_InfoList); }
            set { SetValue(() => F6820206_InfoList, value); }
        }
        public bool IsEnabled
        {
            get { return GetValue(() => IsEnabled); }
            set { SetValue(() => IsEnabled, value); }
        }
        #endregion

        #region Command
        public ICommand LoadedCommand
        {
            get
            {
                return new RelayCommand(LoadedAction);
            }
        }
        public ICommand CommitCommand
        {
            get
            {
                return new RelayCommand(CommitAction);
            }
        }
        #endregion

        #region Method
        /// <summary>
        /// Does nothing when no handler is assigned. Otherwise it hands over the current list as it
        /// stands.
        /// </summary>
        private void CommitAction()
        {
            if (this.BatchEntrustAction != null)
                this.BatchEntrustAction(this.F6820206_InfoList);
        }
        private void LoadedAction()
        {
            // The callback below sets this back to true on both the error path and the success
            // path.
            IsEnabled = false;
            int actionIn = 0;
            // The switch reads SecuOrder.CloseTypeItem.CloseType, not this view model's CloseType
            // property. Balance maps to 1, Percent to 0, and any other value keeps 0 like Percent.
            switch (SecuOrder.CloseTypeItem.CloseType)
            {
                case CloseTypes.Balance:
                    actionIn = 1;
                    break;
                case CloseTypes.Percent:
                    actionIn = 0;
                    break;
            }

            var list = new List<F6820206_Request.PtStockClobItem>();
            // Adds one request item per position, with its exchange type, code and trade unit.
            // With no positions, the request carries an empty list.
            foreach (var item in this.SecuPosistionList)
            {
                list.Add(new F6820206_Request.PtStockClobItem()
                {
                    ExchangeType = item.ExchangeType,
                    StockCode = item.StockCode,
                    TradeUnit = item.TradeUnit
                });
            }

            // CloseValue fills both fields: a CloseValue of 20 gives OccurBalance 20 and DropRatio
            // 0.2. A value whose text is not numeric makes double.Parse throw before any request
            // is sent.
            F6820206_Request req = new F6820206_Request()
            {
                ActionIn = actionIn,
                OccurBalance = double.Parse(this.SecuOrder.CloseValue.ToString()),
                DropRatio = double.Parse(this.SecuOrder.CloseValue.ToString()) / 100,
                PtStockClob = list
            };

            _Context.CmdManager.F6820206_Command.Execute(req, (r) =>
            {
                this.IsEnabled = true;
                // On error, the message and the request are logged and shown, and the previous
                // list is left in place.
                if (r.IsError)
                {
                    UcfContext.LogError(r.CustErrorMessage, nameof(LoadedAction));
                    UcfContext.LogError(req.ToString(), nameof(LoadedAction));
                    HsMessageBox.Show(r.CustErrorMessage, true);
                    return;
                }
                this.F6820206_InfoList = new ObservableCollection<F6820206_Info>(r.Result);
            });

        }
        #endregion
    }
}

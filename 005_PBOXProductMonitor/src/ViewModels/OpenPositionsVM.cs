/*
 * Backs a WPF window that lists an account's security positions and orders, closes positions in
 * batch, places single orders and withdraws orders. Positions come from SecuHoldService and orders
 * from the F6820205 command, each keyed by ProdAccount. Each result replaces the bound collection
 * whole, while _secuHoldList keeps the unfiltered positions that HoldFilter narrows from. Batch
 * closing goes through a CloseSchemeWnd dialog whose callback passes its order list to
 * CommitAction, and the single-order view model calls back into SecuOrder. A thread started by
 * TimingStart loops while Timing is true, each pass dispatching a withdraw-then-re-enter sequence
 * to the UI thread.
 */
using HSUCF.Communication;
using HSUCF.WPF.Controls;
using HSUCF.WPF.Core;
using HSUF.Framework;
using PBOX.ProductMonitor.Model.Entrust;
using PBOX.ProductMonitor.Models;
using PBOX.ProductMonitor.Models.Entrust;
using PBOX.ProductMonitor.Sdk.Model;
using PBOX.ProductMonitor.Sdk.Request;
using PBOX.ProductMonitor.Services;
using PBOX.ProductMonitor.Services.Arg;
using PBOX.ProductMonitor.Services.Entrust;
using PBOX.ProductMonitor.Views;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace PBOX.ProductMonitor.ViewModels
{
    /// <summary>
    /// Holds the bound state for the positions window; every command getter builds a new
    /// RelayCommand each time it is read.
    /// </summary>
    public class OpenPositionsVM : ViewModelBase
    {
        readonly SecuHoldService _secuHoldService;
        readonly EntrustPropService _entrustPropService;
        readonly StockInfoService _stockInfoService;
        readonly SecuEntrustService _secuEntrustService;
        /// <summary>
        /// Unfiltered positions from the last position query. HoldFilter rebuilds the shown list
        /// from it, and the timed passes look holdings up in it. It stays null until the first
        /// query returns.
        /// </summary>
        IList<SecuPosistionInfo> _secuHoldList;
        /// <summary>
        /// Order status codes that SecuWithdraw leaves out even when the order is checked.
        /// </summary>
        char[] _noWidthdraw;
        /// <summary>
        /// Statuses an order must have for RefreshEntrustAndBatchEntrust to place it again.
        /// </summary>
        char[] _notimingnoWidthdraw;
        /// <summary>
        /// Statuses that make an order of type 'H' a candidate for the timed withdrawal.
        /// </summary>
        char[] _timingnoWidthdraw;
        /// <summary>
        /// Holding RiskFlag values that block both the timed withdrawal and the timed re-entry of
        /// orders on that holding.
        /// </summary>
        char[] _timingRiskFlag;
        /// <summary>
        /// Returned as CanExecute of SecuWithdrawCommand; it starts true, and SecuWithdraw's
        /// callbacks and its catch set it to true.
        /// </summary>
        bool _withdrawCallback;
        /// <summary>
        /// True while the timing thread's loop runs; TimingStart reads it so that a second loop is
        /// not started beside one already running.
        /// </summary>
        bool _timingruning;
        /// <summary>
        /// Fills the status tables, resolves the four services from UcfContext and creates both
        /// order view models. SecuOrderSingleVM must exist before RefreshHold or
        /// SecuPositionSelectionChanged run, because both use it.
        /// </summary>
        public OpenPositionsVM()
        {
            _noWidthdraw = new char[] { '6', '9' };
            _notimingnoWidthdraw = new char[] { '8' };
            _timingnoWidthdraw = new char[] { '0', '2', '7' };
            _timingRiskFlag = new char[] { '1', '2' };
            _withdrawCallback = true;
            _secuHoldService = UcfContext.GetObj<SecuHoldService>();
            _entrustPropService = UcfContext.GetObj<EntrustPropService>();
            _stockInfoService = UcfContext.GetObj<StockInfoService>();
            _secuEntrustService = UcfContext.GetObj<SecuEntrustService>();
            SecuOrderVM = new SecuOrderVM();
            IsCheckedAllHold = false;
            InitSingleOrderVM();
        }
        /// <summary>
        /// 打开自动刷新任务
        /// </summary>
        public bool Timing
        {
            // Read by the timing loop before each pass; setting it false ends the loop after its
            // current sleep, and ClosingCommandAction does that when the window closes.
            get { return GetValue(() => Timing); }
            set { SetValue(() => Timing, value); }
        }
        public bool IsEnabledInput
        {
            get { return GetValue(() => IsEnabledInput); }
            set { SetValue(() => IsEnabledInput, value); }
        }
        public ObservableCollection<SecuPosistionInfo> SecuHoldDetailList
        {
            // The positions shown in the grid; each refresh or filter replaces the whole
            // collection rather than editing it.
            get { return GetValue(() => SecuHoldDetailList); }
            set { SetValue(() => SecuHoldDetailList, value); }
        }
        public SecuPosistionInfo SecuHoldSelectedItem
        {
            get { return GetValue(() => SecuHoldSelectedItem); }
            set { SetValue(() => SecuHoldSelectedItem, value); }
        }
        public string ProdAccount
        {
            get { return GetValue(() => ProdAccount); }
            set { SetValue(() => ProdAccount, value); }
        }
        public string TradeUnit
        {
            get { return GetValue(() => TradeUnit); }
            set { SetValue(() => TradeUnit, value); }
        }
        public ObservableCollection<F6820205_Info> EntrustList
        {
            // Orders shown in the grid, sorted by EntrustNo each time a query replaces them.
            get { return GetValue(() => EntrustList); }
            set { SetValue(() => EntrustList, value); }
        }
        public bool IsFilterDown
        {
            // Filter switches read by HoldFilter; each position refresh clears all three.
            get { return GetValue(() => IsFilterDown); }
            set { SetValue(() => IsFilterDown, value); }
        }
        public bool IsFilterUp
        {
            get { return GetValue(() => IsFilterUp); }
            set { SetValue(() => IsFilterUp, value); }
        }
        public bool IsFilterStop
        {
            get { return GetValue(() => IsFilterStop); }
            set { SetValue(() => IsFilterStop, value); }
        }
        public bool IsCheckedAllEntrust
        {
            get { return GetValue(() => IsCheckedAllEntrust); }
            set { SetValue(() => IsCheckedAllEntrust, value); }
        }
        public bool IsCheckedAllHold
        {
            get { return GetValue(() => IsCheckedAllHold); }
            set { SetValue(() => IsCheckedAllHold, value); }
        }
        /// <summary>
        /// 是否能输入委托数量
        /// </summary>
        public bool IsEnabledEntrustAmount
        {
            get { return GetValue(() => IsEnabledEntrustAmount); }
            set { SetValue(() => IsEnabledEntrustAmount, value); }
        }
        /// <summary>
        /// 启动批量委托
        /// </summary>
        public bool IsBatchEntrust
        {
            get { return GetValue(() => IsBatchEntrust); }
            set { SetValue(() => IsBatchEntrust, value); }
        }
        public SecuOrderVM SecuOrderVM
        {
            get { return GetValue(() => SecuOrderVM); }
            set { SetValue(() => SecuOrderVM, value); }
        }
        /// <summary>
        /// Becomes the owner of the batch-close dialog opened by BatchOrderAction.
        /// </summary>
        public HsWindow Owner { set; get; }
        public bool HasErrors
        {
            get { return GetValue(() => HasErrors); }
            set { SetValue(() => HasErrors, value); }
        }
        /// <summary>
        /// 委托窗口单笔委托
        /// </summary>
        public SecuOrderSingleVM SecuOrderSingleVM
        {
            get { return GetValue(() => SecuOrderSingleVM); }
            set { SetValue(() => SecuOrderSingleVM, value); }
        }
        /// <summary>
        /// 是否是批量委托
        /// </summary>
        public bool IsBatchOrder
        {
            get { return GetValue(() => IsBatchOrder); }
            set { SetValue(() => IsBatchOrder, value); }
        }
        public bool IsSingleOrder
        {
            get { return GetValue(() => IsSingleOrder); }
            set { SetValue(() => IsSingleOrder, value); }
        }
        /// <summary>
        /// 加载事件命令
        /// </summary>
        public ICommand LoadedCommand
        {
            get
            {
                return new RelayCommand(LoadedCommandAction);
            }
        }
        /// <summary>
        /// 关闭事件命令
        /// </summary>
        public ICommand ClosingCommand
        {
            get
            {
                return new RelayCommand(ClosingCommandAction);
            }
        }
        /// <summary>
        /// 委托命令
        /// </summary>
        public ICommand OrderCommand
        {
            get
            {
                return new RelayCommand(() =>
                {
                    OrderAction();
                });
            }
        }
        public ICommand RefreshEntrustCommand
        {
            get
            {
                return new RelayCommand(RefreshEntrust);
            }
        }
        public ICommand RefreshBusinessCommand
        {
            get
            {
                return new RelayCommand(RefreshBusiness);
            }
        }
        /// <summary>
        /// 持仓SelectionChanged
        /// </summary>
        public ICommand SecuPositionSelectionChangedCommand
        {
            get
            {
                return new RelayCommand<SelectionChangedEventArgs>(e =>
                    {
                        // Selection events bubble up from nested controls, so only those raised by
                        // the HsDataGrid itself update the single-order view; marking the event
                        // handled stops further bubbling.
                        if (e.OriginalSource is HsDataGrid)
                        {
                            SecuPositionSelectionChanged();
                            e.Handled = true;
                        }
                    });
            }
        }
        public ICommand RefreshHoldCommand
        {
            get
            {
                return new RelayCommand(RefreshHold);
            }
        }
        /// <summary>
        /// 持仓过滤
        /// </summary>
        public ICommand HoldFilterCommand
        {
            get
            {
                return new RelayCommand(HoldFilter);
            }
        }
        /// <summary>
        /// 单笔撤单
        /// </summary>
        public ICommand SecuWithdrawCommand
        {
            get
            {
                // The command can run only while _withdrawCallback is true.
                return new RelayCommand(SecuWithdraw,
                    () =>
                    {
                        return _withdrawCallback;
                    });
            }
        }
        public ICommand HoldSourceUpdatedCommand
        {
            get
            {
                return new RelayCommand(() =>
                {
                    // Ends early when no positions have been loaded yet.
                    if (SecuHoldDetailList == null)
                        return;
                    // All() on an empty list is true, so an empty position list shows the
                    // select-all box checked.
                    IsCheckedAllHold = SecuHoldDetailList != null && SecuHoldDetailList.All(s => s.IsChecked);
                    // Batch mode needs more than one checked holding; with exactly one, the
                    // entrust amount stays editable.
                    IsBatchEntrust = SecuHoldDetailList != null && SecuHoldDetailList.Where(s => s.IsChecked).Count() > 1 ? true : false;
                    IsEnabledEntrustAmount = !IsBatchEntrust;
                    // MarketValue is the sum of StockAsset over the checked holdings, parsed
                    // through its string form into decimal; two checked holdings of 1000.5 and 200
                    // give 1200.5.
                    SecuOrderVM.MarketValue = SecuHoldDetailList.Where(s => s.IsChecked).Sum(s => decimal.Parse(s.StockAsset.ToString()));
                });
            }
        }
        public ICommand EntrustSourceUpdatedCommand
        {
            get
            {
                return new RelayCommand(() =>
                    {
                        // Keeps the select-all box in step with the individual order checks; an
                        // empty list counts as all checked.
                        IsCheckedAllEntrust = EntrustList != null && EntrustList.All(s => s.IsChecked);
                    });
            }
        }
        public ICommand IsCheckedAllPosistionsCommand
        {
            get
            {
                return new RelayCommand(() =>
                {
                    // With nothing loaded there is nothing to check or uncheck.
                    if (SecuHoldDetailList == null || SecuHoldDetailList.Count == 0)
                        return;
                    foreach (var s in SecuHoldDetailList)
                    {
                        s.IsChecked = IsCheckedAllHold;
                    }
                    // Batch mode follows the select-all state directly, so checking all of a
                    // one-holding list still sets IsBatchEntrust, unlike the more-than-one rule in
                    // HoldSourceUpdatedCommand.
                    IsBatchEntrust = IsCheckedAllHold;
                    SecuOrderVM.MarketValue = SecuHoldDetailList.Where(s => s.IsChecked).Sum(s => decimal.Parse(s.StockAsset.ToString()));
                });
            }
        }
        public ICommand HoldCheckedCommand
        {
            get
            {
                return new RelayCommand<SecuPosistionInfo>(e =>
                {
                    try
                    {
                        // Records the holding passed with the command as the selected item; any
                        // exception is logged and swallowed.
                        SecuHoldSelectedItem = e;
                    }
                    catch (Exception ex)
                    {
                        UcfContext.LogError(ex.Message, "HoldCheckedCommand");
                    }
                });
            }
        }
        public ICommand CheckedAllEntrustCommand
        {
            get
            {
                return new RelayCommand(() =>
                {
                    if (EntrustList == null || EntrustList.Count == 0)
                        return;
                    foreach (var s in EntrustList)
                    {
                        // Copies the select-all state onto every order.
                        s.IsChecked = IsCheckedAllEntrust;
                    }
                });
            }
        }
        /// <summary>
        /// 开启自动刷新命令
        /// </summary>
        public ICommand TimingStartCommand
        {
            get
            {
                return new RelayCommand(TimingStart);
            }
        }
        /// <summary>
        /// 关闭自动刷新命令
        /// </summary>
        public ICommand TimingStopCommand
        {
            get
            {
                return new RelayCommand(TimingStop);
            }
        }
        #region 事件
        void LoadedCommandAction()
        {
            // Input is enabled before the refreshes are issued; the refreshes run positions, then
            // orders, then trades.
            IsEnabledInput = true;
            IsEnabledEntrustAmount = true;
            try
            {
                // A throw while issuing one refresh skips the refreshes after it and is only
                // logged.
                RefreshHold();
                RefreshEntrust();
                RefreshBusiness();
            }
            catch (Exception e)
            {
                UcfContext.LogError(e.Message, "LoadedCommandAction");
            }
        }
        void ClosingCommandAction()
        {
            Timing = false;
        }
        #endregion
        #region 方法
        void OrderAction()
        {
            // Validation is switched on before HasErrors is read. If there are errors, or if
            // neither market nor last price is chosen, nothing is sent.
            SecuOrderVM.IsStartValidation = true;
            if (HasErrors)
                return;
            if (!SecuOrderVM.IsMarketPrice && !SecuOrderVM.IsLastPrice)
            {
                HsMessageBox.Show("请选择委托价格类型！");
                return;
            }
            BatchOrderAction();
        }
        void BatchOrderAction()
        {
            try
            {
                // Only checked holdings in the shown list are taken. Holdings hidden by HoldFilter
                // are left out even if they are still checked.
                var list = SecuHoldDetailList.Where(s => s.IsChecked).ToList();
                if (list.Count == 0)
                {
                    HsMessageBox.Show("请选择持仓", true);
                    return;
                }
                var view = new CloseSchemeWnd();
                var vm = (CloseSchemeVM)view.DataContext;
                vm.SecuPosistionList = list;
                vm.SecuOrder = SecuOrderVM;
                // The dialog calls this with the orders it built. They are submitted and the
                // dialog is closed here, so ShowDialog returns only after submission starts.
                vm.BatchEntrustAction = new Action<IList<F6820206_Info>>(orderList =>
                {
                    CommitAction(orderList);
                    view.Close();
                });
                view.Owner = (Window)this.Owner;
                view.ShowDialog();
            }
            catch (Exception e)
            {
                UcfContext.LogError(e.Message, "BatchOrderAction");
                // Any failure while preparing or showing the dialog is logged and reported with a
                // single message.
                HsMessageBox.Show("批量平仓委托失败", true);
            }
        }
        /// <summary>
        /// Turns each closing row with a non-zero DropAmount into an order and skips rows whose
        /// amount is zero. With market price the price is 0 and the type is AnyPrice; otherwise the
        /// row's LastPrice is sent as a limit price.
        /// </summary>
        void CommitAction(IList<F6820206_Info> list)
        {
            var items = new List<SecuEntrustInfo>();
            foreach (var item in list)
            {
                if (item.DropAmount != 0)
                {
                    // The property defaults to "0". Market orders on exchange type "1" use "R",
                    // those on "2" use "Q", and market orders on any other exchange type keep "0".
                    string entrustProp = "0";
                    if (item.ExchangeType == "1" && SecuOrderVM.IsMarketPrice)
                        entrustProp = "R";
                    else if (item.ExchangeType == "2" && SecuOrderVM.IsMarketPrice)
                        entrustProp = "Q";
                    items.Add(new SecuEntrustInfo()
                    {
                        EntrustAmount = item.DropAmount,
                        EntrustPrice = SecuOrderVM.IsMarketPrice ? 0 : item.LastPrice,
                        EntrustPriceType = SecuOrderVM.IsMarketPrice ? PriceType.AnyPrice : PriceType.Limit,
                        EntrustProp = entrustProp,
                        ExchangeType = item.ExchangeType,
                        StockCode = item.StockCode,
                        TradeAccount = item.TradeUnit,
                        BatchNo = _secuEntrustService.BatchNo
                    });
                }
            }
            // Passed to BatchEntrust even when every row was skipped. Both outcomes refresh orders
            // and then positions; failure also re-enables input through ErrorMsg.
            _secuEntrustService.BatchEntrust(items,
                new Action<string>(msg =>
                {
                    HsMessageBox.Show(msg, true);
                    RefreshEntrust();
                    RefreshHold();
                }), new Action<string>(msg =>
                {
                    ErrorMsg(msg);
                    RefreshEntrust();
                    RefreshHold();
                }));
        }
        /// <summary>
        /// Shows the message and re-enables input; several service calls use it as their failure
        /// callback.
        /// </summary>
        void ErrorMsg(string msg)
        {
            HsMessageBox.Show(msg, true);
            IsEnabledInput = true;
        }
        void QueryStockInfo(string stockCode, string exchangeType)
        {

        }
        void RefreshBusiness()
        {

        }
        void RefreshEntrust()
        {
            // Replaces EntrustList with the query result sorted by EntrustNo and resets the
            // select-all box; a query error is logged and shown, and the list is kept.
            _Context.CmdManager.F6820205_Command.Execute(new F6820205_Request()
            {
                ProdAccount = this.ProdAccount
            },
            r =>
            {
                if (r.IsError)
                {
                    UcfContext.LogError(r.CustErrorMessage, "委托查询失败");
                    HsMessageBox.Show("委托查询失败", true);
                }
                else
                {
                    EntrustList = new ObservableCollection<F6820205_Info>(r.Result.OrderBy(items => items.EntrustNo));
                    IsCheckedAllEntrust = false;
                }
            });
        }
        void SecuPositionSelectionChanged()
        {
            // Without a selection there is nothing to copy into the single-order view.
            if (SecuHoldSelectedItem == null)
                return;
            try
            {
                SecuOrderSingleVM.SetOrderInfo(SecuHoldSelectedItem);
            }
            catch (Exception e)
            {
                UcfContext.LogError(e.Message, "SecuPositionSelectionChanged");
            }
        }
        void RefreshHold()
        {
            // The filter switches are cleared because the new list is shown unfiltered.
            IsFilterDown = false;
            IsFilterUp = false;
            IsFilterStop = false;
            _secuHoldService.QueryPosition(list =>
            {
                // Holdings with AssetProp '7' are dropped from both the shown list and the
                // unfiltered copy.
                SecuHoldDetailList = new ObservableCollection<SecuPosistionInfo>(list.Where(s => s.AssetProp != '7'));
                _secuHoldList = new List<SecuPosistionInfo>(list.Where(s => s.AssetProp != '7'));
                // The single-order view gets the same collection that is shown in the grid.
                SecuOrderSingleVM.SecuPosistionList = SecuHoldDetailList;
                IsCheckedAllHold = false;
            }, ErrorMsg, ProdAccount);
        }
        void HoldFilter()
        {
            // Does nothing until positions have been loaded.
            if (_secuHoldList == null || _secuHoldList.Count == 0)
                return;
            try
            {
                // Filters the unfiltered copy rather than the shown list, so turning a filter off
                // brings holdings back. Down drops RiskFlag '2', Up drops RiskFlag '1' and Stop
                // drops StkCodeStatus '1'. With Down and Stop on, a holding with RiskFlag '1' and
                // StkCodeStatus '0' stays.
                var list = _secuHoldList
               .Where(s => IsFilterDown ? s.RiskFlag != '2' : true)
               .Where(s => IsFilterUp ? s.RiskFlag != '1' : true)
               .Where(s => IsFilterStop ? s.StkCodeStatus != '1' : true)
               .ToList();
                SecuHoldDetailList = new ObservableCollection<SecuPosistionInfo>(list);
            }
            catch (Exception ex)
            {
                UcfContext.LogError(ex.Message, "HoldFilter");
            }
        }
        void SecuWithdraw()
        {
            if (EntrustList == null || EntrustList.Count == 0)
                return;
            try
            {
                var list = new List<SecuWithdrawInfo>();
                foreach (var item in EntrustList)
                {
                    // Checked orders are sent unless their status is in _noWidthdraw; those are
                    // left out without a message.
                    if (item.IsChecked && !_noWidthdraw.Contains(item.EntrustStatus))
                    {
                        list.Add(new SecuWithdrawInfo()
                        {
                            EntrustNo = item.EntrustNo,
                            EntrustType = item.EntrustType,
                            ExchangeType = item.ExchangeType,
                            TradeUnit = item.TradeUnit
                        });
                    }
                }
                // On success, positions and orders are reloaded. On failure, only orders are
                // reloaded and the select-all box is cleared. Both outcomes set _withdrawCallback
                // back to true.
                _secuEntrustService.Withdraw(list,
                    new Action<string>(msg =>
                    {
                        HsMessageBox.Show(msg);
                        RefreshHold();
                        RefreshEntrust();
                        _withdrawCallback = true;
                    }), new Action<string>(msg =>
                    {
                        ErrorMsg(msg);
                        RefreshEntrust();
                        _withdrawCallback = true;
                        IsCheckedAllEntrust = false;
                    }));
            }
            catch (Exception e)
            {
                _withdrawCallback = true;
                UcfContext.LogError(e.Message, "SecuWithdraw");
            }
        }
        /// <summary>
        /// Builds one order from the single-order view model. Amount and price are parsed into
        /// double from their string form. Last price maps to a limit order and anything else to
        /// AnyPrice. A missing property or trade-unit selection gives null.
        /// </summary>
        void SecuOrder()
        {
            var entity = new SecuEntrustInfo()
            {
                BatchNo = _secuEntrustService.BatchNo,
                EntrustAmount = double.Parse(SecuOrderSingleVM.EntrustAmount.ToString()),
                EntrustPrice = double.Parse(SecuOrderSingleVM.EntrustPrice.ToString()),
                EntrustProp = SecuOrderSingleVM.EntrustPropSelectedItem?.Value,
                EntrustPriceType = SecuOrderSingleVM.IsLastPrice ? PriceType.Limit : PriceType.AnyPrice,
                StockCode = SecuOrderSingleVM.StockCode,
                ExchangeType = SecuOrderSingleVM.ExchangeType,
                TradeAccount = SecuOrderSingleVM.TradeUnitCheckedItem?.Value,
            };
            // Both outcomes show the message and then refresh orders and positions.
            _secuEntrustService.Entrust(entity,
                new Action<string>(msg =>
                {
                    HsMessageBox.Show(msg, true);
                    RefreshEntrust();
                    RefreshHold();
                }), new Action<string>(msg =>
                {
                    HsMessageBox.Show(msg, true);
                    RefreshEntrust();
                    RefreshHold();
                }));
        }
        /// <summary>
        /// Runs on its own thread. Each pass queues the withdraw pass, an order refresh and a
        /// position refresh on the UI dispatcher without waiting for them, then sleeps 30 seconds.
        /// </summary>
        void timingEntrust()
        {
            _timingruning = true;
            // Timing is checked only between sleeps, so after it is cleared the loop can take up
            // to 30 seconds to end.
            while (Timing)
            {
                Application.Current.Dispatcher.BeginInvoke((Action)(() =>
                 {
                     RefreshEntrustAndWithdraw();
                     RefreshEntrust();
                     TimingRefreshHold();
                 }));
                Thread.Sleep(30000);
            }
            // Cleared when the loop ends, so TimingStart can start a new thread.
            _timingruning = false;
        }
        void InitSingleOrderVM()
        {
            // The single-order view's OrderAction is wired to SecuOrder, so its order button
            // submits through this view model.
            SecuOrderSingleVM = new SecuOrderSingleVM();
            SecuOrderSingleVM.OrderAction = new Action(SecuOrder);
        }
        void TimingStop()
        {

        }
        void TimingStart()
        {
            // Starts a thread only when no loop is running. The thread sets _timingruning itself,
            // and Timing must already be true or the loop exits at once.
            if (!_timingruning)
            {
                ThreadStart ts = timingEntrust;
                Thread t = new Thread(ts);
                t.Start();
            }
        }
        /// <summary>
        /// Re-enters orders that appeared after a withdrawal. oldlist is the highest EntrustNo seen
        /// before withdrawing. With oldlist 105, an order numbered 107 qualifies if it has type
        /// '2', its status is in _notimingnoWidthdraw, and its holding's RiskFlag is not in
        /// _timingRiskFlag. It is sent again with the same amount at the holding's LastPrice, with
        /// price type Last.
        /// </summary>
        void RefreshEntrustAndBatchEntrust(int oldlist)
        {
            List<SecuEntrustInfo> itemsEntrust = new List<SecuEntrustInfo>();
            _Context.CmdManager.F6820205_Command.Execute(new F6820205_Request()
            {
                ProdAccount = this.ProdAccount
            },
            r =>
            {
                // On a query error the callback returns before BatchEntrust, so nothing is sent.
                if (r.IsError)
                {
                    UcfContext.LogError(r.CustErrorMessage, "委托查询失败");
                    HsMessageBox.Show("委托查询失败", true);
                    return;
                }
                else
                {
                    EntrustList = new ObservableCollection<F6820205_Info>(r.Result.OrderBy(items => items.EntrustNo));
                    foreach (var item in EntrustList)
                    {
                        // The holding lookup has the same rule as in RefreshEntrustAndWithdraw. A
                        // duplicate holding for a qualifying order throws inside this callback; an
                        // order whose holding is missing is not placed again.
                        if (oldlist < item.EntrustNo
                            && item.EntrustType == '2'
                            && _notimingnoWidthdraw.Contains(item.EntrustStatus)
                            && _secuHoldList.
                                Where(s => s.StockCode == item.StockCode &&
                                s.TradeUnit == item.TradeUnit &&
                                s.ExchangeType == item.ExchangeType)
                                .SingleOrDefault() is SecuPosistionInfo hold
                            && !_timingRiskFlag.Contains(hold.RiskFlag))
                        {
                            itemsEntrust.Add(new SecuEntrustInfo()
                            {
                                BatchNo = item.BatchNo,
                                EntrustAmount = item.EntrustAmount,
                                EntrustPrice = hold.LastPrice,
                                EntrustProp = item.PtEntrustProp,
                                EntrustPriceType = PriceType.Last,
                                StockCode = item.StockCode,
                                ExchangeType = item.ExchangeType,
                                TradeAccount = item.TradeUnit
                            });
                        }
                    }
                }
                // Sent even when no order qualified. Positions are then reloaded through
                // TimingRefreshHold, which leaves the single-order view's list alone.
                _secuEntrustService.BatchEntrust(itemsEntrust,
                new Action<string>(newmsg =>
                {
                    RefreshEntrust();
                    TimingRefreshHold();
                }),
                new Action<string>(newmsg =>
                {
                    ErrorMsg(newmsg);
                    RefreshEntrust();
                    TimingRefreshHold();
                }));
            });
        }
        /// <summary>
        /// First half of the timed pass. It reloads orders and withdraws each order of type 'H'
        /// whose status is in _timingnoWidthdraw and whose holding's RiskFlag is not in
        /// _timingRiskFlag. After a successful withdrawal it runs the re-entry pass.
        /// </summary>
        void RefreshEntrustAndWithdraw()
        {
            List<SecuWithdrawInfo> itemsWithdraw = new List<SecuWithdrawInfo>();
            _Context.CmdManager.F6820205_Command.Execute(new F6820205_Request()
            {
                ProdAccount = this.ProdAccount
            },
            r =>
            {
                if (r.IsError)
                {
                    UcfContext.LogError(r.CustErrorMessage, "委托查询失败");
                    HsMessageBox.Show("委托查询失败", true);
                }
                else
                {
                    EntrustList = new ObservableCollection<F6820205_Info>(r.Result.OrderBy(items => items.EntrustNo));
                    // An empty result ends the pass here, so neither withdrawal nor re-entry
                    // happens.
                    if (EntrustList == null || EntrustList.Count == 0)
                        return;
                    foreach (var item in EntrustList)
                    {
                        if (item.EntrustType == 'H' && _timingnoWidthdraw.Contains(item.EntrustStatus))
                        {
                            // The holding is found by stock code, trade unit and exchange type.
                            // SingleOrDefault throws if two holdings match. If none match the
                            // order is not withdrawn.
                            var hold = _secuHoldList.Where(s => s.StockCode == item.StockCode && s.TradeUnit == item.TradeUnit && s.ExchangeType == item.ExchangeType).SingleOrDefault();
                            if (hold != null && !_timingRiskFlag.Contains(hold.RiskFlag))
                            {
                                itemsWithdraw.Add(new SecuWithdrawInfo()
                                {
                                    EntrustNo = item.EntrustNo,
                                    EntrustType = item.EntrustType,
                                    ExchangeType = item.ExchangeType,
                                    TradeUnit = item.TradeUnit
                                });
                            }
                        }
                    }
                    // The list is not empty at this point, so LastOrDefault has an element; its
                    // number is the cut-off below which orders are not re-entered.
                    var oldlist = EntrustList.OrderBy(items => items.EntrustNo).LastOrDefault().EntrustNo;
                    _secuEntrustService.Withdraw(itemsWithdraw,
                        new Action<string>(msg =>
                        {
                            // Blocks the thread running this callback for two seconds before the
                            // re-entry query is issued.
                            Thread.Sleep(2000);
                            RefreshEntrustAndBatchEntrust(oldlist);
                        }), new Action<string>(msg => { ErrorMsg(msg); }));
                }
            });
        }
        /// <summary>
        /// Same as RefreshHold, but the new collection is not handed to SecuOrderSingleVM, so the
        /// single-order view keeps its earlier list.
        /// </summary>
        void TimingRefreshHold()
        {
            IsFilterDown = false;
            IsFilterUp = false;
            IsFilterStop = false;
            _secuHoldService.QueryPosition(list =>
            {
                SecuHoldDetailList = new ObservableCollection<SecuPosistionInfo>(list.Where(s => s.AssetProp != '7'));
                _secuHoldList = new List<SecuPosistionInfo>(list.Where(s => s.AssetProp != '7'));
                IsCheckedAllHold = false;
            }, ErrorMsg, ProdAccount);
        }
        #endregion
    }
}

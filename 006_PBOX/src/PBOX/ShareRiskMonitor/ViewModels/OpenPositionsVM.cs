/*
 * Drives a window that shows one account's security positions and today's entrusts, and sends
 * close-out orders and withdrawals for them. Loading starts from the Loaded command or from a
 * forced-liquidation broadcast. Both paths copy the account from RiskMsg into the order view model
 * and reload holds and entrusts through the hold service. Batch orders go through a CloseSchemeWnd
 * dialog that returns F6820206_Info rows, which become entrust records. Single orders come back
 * through the OrderAction delegate of SecuOrderSingleVM. RiskMsg must be set before any load, and
 * _secuHoldList keeps the unfiltered holds that filtering reads from.
 */
using HSUCF.WPF.Controls;
using HSUCF.WPF.Core;
using PBOX.ShareRiskMonitor.Core.Models;
using PBOX.ShareRiskMonitor.Core.Models.RiskMsg;
using PBOX.ShareRiskMonitor.Core.Types;
using PBOX.ShareRiskMonitor.Models;
using PBOX.ShareRiskMonitor.Models.Entrust;
using PBOX.ShareRiskMonitor.Models.OpenPosistion;
using PBOX.ShareRiskMonitor.Sdk.Model;
using PBOX.ShareRiskMonitor.Services.Arg;
using PBOX.ShareRiskMonitor.Services.Entrust;
using PBOX.ShareRiskMonitor.Services.OpenPosistion;
using PBOX.ShareRiskMonitor.Views;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;

namespace PBOX.ShareRiskMonitor.ViewModels
{
    /// <summary>
    /// Subscribes to RiskMsgBase broadcasts so the window can reload when a new forced-liquidation
    /// message arrives.
    /// </summary>
    public class OpenPositionsVM : ViewModelBase, IWindow, IHandle<RiskMsgBase>
    {
        private readonly ISecuHoldService _secuHoldService;
        private readonly IStockInfoService _stockInfoService;
        private readonly ISecuEntrustService _secuEntrustService;
        /// <summary>
        /// Unfiltered holds from the last RefreshHold. HoldFilter always starts from this list, so
        /// filters never stack on an already filtered view.
        /// </summary>
        private IList<SecuPosistionInfo> _secuHoldList;
        /// <summary>
        /// A checked entrust whose EntrustStatus is one of these characters is left out of the
        /// withdraw request.
        /// </summary>
        private char[] _noWidthdraw = new char[] { '6', '9' };
        /// <summary>
        /// Serves as the CanExecute of SecuWithdrawCommand. Every withdraw outcome, including an
        /// exception, sets it back to true.
        /// </summary>
        private bool _withdrawCallback = true;

        public OpenPositionsVM()
        {
            // InitSingleOrderVM must run here, before any load, because RefreshHold and
            // SecuPositionSelectionChanged dereference SecuOrderSingleVM.
            _secuHoldService = UcfContext.GetObj<ISecuHoldService>();
            _stockInfoService = UcfContext.GetObj<IStockInfoService>();
            _secuEntrustService = UcfContext.GetObj<ISecuEntrustService>();
            SecuOrderVM = new SecuOrderVM();
            IsCheckedAllHold = false;

            InitSingleOrderVM();
            //广播
            UcfContext.EventAggregator.Subscribe(this, HandleMessageType.FORCEDLIQUIDATION_PRODUCT);
        }

        #region Property
        /// <summary>
        /// UI标识
        /// </summary>
        public string Key
        {
            get
            {
                // Reads RiskMsg.Key, so RiskMsg must be set first. For example, a key "K" gives
                // "K.OpenPositionsVM".
                return string.Format("{0}.{1}", RiskMsg.Key, typeof(OpenPositionsVM).Name);
            }
        }
        public Action ClosedAction { get; set; }

        public bool IsEnabledInput
        {
            get => GetValue(() => IsEnabledInput);
            set => SetValue(() => IsEnabledInput, value);
        }
        public ObservableCollection<SecuPosistionInfo> SecuHoldDetailList
        {
            get => GetValue(() => SecuHoldDetailList);
            set => SetValue(() => SecuHoldDetailList, value);
        }

        public SecuPosistionInfo SecuHoldSelectedItem
        {
            get => GetValue(() => SecuHoldSelectedItem);
            set => SetValue(() => SecuHoldSelectedItem, value);
        }

        public string TradeUnit
        {
            get => GetValue(() => TradeUnit);
            set => SetValue(() => TradeUnit, value);
        }

        public ObservableCollection<PBOX.ShareRiskMonitor.Models.OpenPosistion.SecuEntrustInfo> EntrustList
        {
            get => GetValue(() => EntrustList);
            set => SetValue(() => EntrustList, value);
        }

        public bool IsFilterDown
        {
            get => GetValue(() => IsFilterDown);
            set => SetValue(() => IsFilterDown, value);
        }

        public bool IsFilterUp
        {
            get => GetValue(() => IsFilterUp);
            set => SetValue(() => IsFilterUp, value);
        }

        public bool IsFilterStop
        {
            get => GetValue(() => IsFilterStop);
            set => SetValue(() => IsFilterStop, value);
        }

        public bool IsCheckedAllEntrust
        {
            get => GetValue(() => IsCheckedAllEntrust);
            set => SetValue(() => IsCheckedAllEntrust, value);
        }

        public bool IsCheckedAllHold
        {
            get => GetValue(() => IsCheckedAllHold);
            set => SetValue(() => IsCheckedAllHold, value);
        }

        public bool IsEnabledEntrustAmount
        {
            get => GetValue(() => IsEnabledEntrustAmount);
            set => SetValue(() => IsEnabledEntrustAmount, value);
        }

        public bool IsBatchEntrust
        {
            get => GetValue(() => IsBatchEntrust);
            set => SetValue(() => IsBatchEntrust, value);
        }

        public SecuOrderVM SecuOrderVM
        {
            get => GetValue(() => SecuOrderVM);
            set => SetValue(() => SecuOrderVM, value);
        }
        public HsWindow Owner { get; set; }
        public bool HasErrors
        {
            get => GetValue(() => HasErrors);
            set => SetValue(() => HasErrors, value);
        }

        public RiskMsgBase RiskMsg { get; set; }
        public bool IsHoldLoading
        {
            get => GetValue(() => IsHoldLoading);
            set => SetValue(() => IsHoldLoading, value);
        }
        public bool IsEntrustLoading
        {
            get => GetValue(() => IsEntrustLoading);
            set => SetValue(() => IsEntrustLoading, value);
        }
        public SecuOrderSingleVM SecuOrderSingleVM
        {
            get => GetValue(() => SecuOrderSingleVM);
            set => SetValue(() => SecuOrderSingleVM, value);
        }
        public bool IsBatchOrder
        {
            get => GetValue(() => IsBatchOrder);
            set => SetValue(() => IsBatchOrder, value);
        }

        public bool IsSingleOrder
        {
            get => GetValue(() => IsSingleOrder);
            set => SetValue(() => IsSingleOrder, value);
        }
        #endregion

        #region Command

        /// <summary>
        /// Each command property builds a new RelayCommand every time it is read.
        /// </summary>
        public ICommand LoadedCommand => new RelayCommand(LoadedCommandAction);

        /// <summary>
        /// 委托点击Command
        /// </summary>
        public ICommand OrderCommand => new RelayCommand(() => OrderAction());

        /// <summary>
        /// 委托查询刷新
        /// </summary>
        public ICommand RefreshEntrustCommand => new RelayCommand(RefreshEntrust);

        /// <summary>
        /// 成交查询刷新
        /// </summary>
        public ICommand RefreshBusinessCommand => new RelayCommand(RefreshBusiness);

        /// <summary>
        /// 持仓项获取焦点刷新文本
        /// </summary>
        public ICommand SecuPositionSelectionChangedCommand => new RelayCommand(() => SecuPositionSelectionChanged());

        /// <summary>
        /// 持仓查询刷新
        /// </summary>
        public ICommand RefreshHoldCommand => new RelayCommand(RefreshHold);

        /// <summary>
        /// 持仓查询筛选
        /// </summary>
        public ICommand HoldFilterCommand => new RelayCommand(HoldFilter);

        /// <summary>
        /// 撤单
        /// </summary>
        public ICommand SecuWithdrawCommand => new RelayCommand(SecuWithdraw, () => _withdrawCallback);

        /// <summary>
        /// 持仓固定行汇总
        /// </summary>
        public ICommand HoldSourceUpdatedCommand => new RelayCommand(() =>
        {
            // Recomputes the summary whenever the hold grid's source updates: the header checkbox,
            // batch mode and the total market value of the checked rows.
            if (SecuHoldDetailList is null) return;
            // All on an empty list returns true, so the header checkbox shows checked when no
            // holds are loaded.
            IsCheckedAllHold = SecuHoldDetailList.All(s => s.IsChecked);
            // Batch mode needs more than one checked row, and amount entry is disabled in batch
            // mode. For example, two checked rows with StockAsset 1000 and 2500 give
            // IsBatchEntrust true and MarketValue 3500.
            IsBatchEntrust = SecuHoldDetailList.Where(s => s.IsChecked).Count() > 1;
            IsEnabledEntrustAmount = !IsBatchEntrust;
            // StockAsset is turned into text and parsed as a decimal, so its string form must be
            // parseable by decimal.Parse.
            SecuOrderVM.MarketValue = SecuHoldDetailList.Where(s => s.IsChecked).Sum(s => decimal.Parse(s.StockAsset.ToString()));
        });

        /// <summary>
        /// 委托固定行汇总
        /// </summary>
        public ICommand EntrustSourceUpdatedCommand => new RelayCommand(() =>
        {
            // A null list leaves the header unchecked. An empty list counts as all checked.
            IsCheckedAllEntrust = EntrustList != null && EntrustList.All(s => s.IsChecked);
        });

        /// <summary>
        /// 持仓全选
        /// </summary>
        public ICommand IsCheckedAllPosistionsCommand => new RelayCommand(() =>
        {
            // Copies the header checkbox state onto every row.
            if (SecuHoldDetailList == null || SecuHoldDetailList.Count == 0) return;
            foreach (var item in SecuHoldDetailList)
            {
                item.IsChecked = IsCheckedAllHold;
            }
            // Batch mode follows the header state directly here, even when the list holds a single
            // row, unlike the more-than-one rule in HoldSourceUpdatedCommand.
            IsBatchEntrust = IsCheckedAllHold;
            SecuOrderVM.MarketValue = SecuHoldDetailList.Where(s => s.IsChecked).Sum(s => decimal.Parse(s.StockAsset.ToString()));
        });

        /// <summary>
        /// 持仓数据行选中
        /// </summary>
        public ICommand HoldCheckedCommand => new RelayCommand<SecuPosistionInfo>(e =>
        {
            try
            {
                // Records the row as the current hold selection.
                SecuHoldSelectedItem = e;
            }
            catch (Exception exp)
            {
                UcfContext.LogError(exp?.Message, nameof(HoldCheckedCommand));
            }
        });

        /// <summary>
        /// 委托全选
        /// </summary>
        public ICommand CheckedAllEntrustCommand => new RelayCommand(() =>
        {
            // Copies the entrust header checkbox state onto every entrust row.
            if (EntrustList == null || EntrustList.Count == 0) return;
            foreach (var item in EntrustList)
            {
                item.IsChecked = IsCheckedAllEntrust;
            }
        });
        #endregion

        #region ACtion
        /// <summary>
        /// Re-enables input, copies the account identity from RiskMsg into SecuOrderVM, then
        /// reloads holds and entrusts. MsgHandle also calls it.
        /// </summary>
        private void LoadedCommandAction()
        {
            IsEnabledInput = true;
            IsEnabledEntrustAmount = true;

            try
            {
                // If RiskMsg is null, the exception is caught and logged, and none of the
                // refreshes run.
                SecuOrderVM.AccountLevel = RiskMsg.AccountLevel;
                SecuOrderVM.AccountNo = RiskMsg.AccountNo;
                SecuOrderVM.AccountName = RiskMsg.AccountName;
                RefreshHold();
                RefreshEntrust();
                RefreshBusiness();
            }
            catch (Exception e)
            {
                UcfContext.LogError(e?.Message, nameof(LoadedCommandAction));
            }

        }

        /// <summary>
        /// 委托
        /// </summary>
        private void OrderAction()
        {
            // Turns on validation first, then stops if HasErrors is set.
            SecuOrderVM.IsStartValidation = true;
            if (HasErrors) return;
            // A price type is required: either market price or last price.
            if (!SecuOrderVM.IsMarketPrice && !SecuOrderVM.IsLastPrice)
            {
                HsMessageBox.Show("请选择委托价格类型！");
                return;
            }
            BatchOrderAction();
        }

        /// <summary>
        /// Gathers the checked holds and opens CloseSchemeWnd as a modal dialog. Its view model
        /// gets those rows plus the shared SecuOrderVM, which CommitAction later reads for the
        /// price type.
        /// </summary>
        private void BatchOrderAction()
        {
            try
            {
                // A null SecuHoldDetailList makes Where throw. The catch below then logs the error
                // and shows the batch failure message.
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
                // The dialog calls this with its computed rows. Committing happens before the
                // dialog closes.
                vm.BatchEntrustAction = new Action<IList<F6820206_Info>>(l =>
                {
                    CommitAction(l);
                    view.Close();
                });
                view.Owner = Owner;
                view.ShowDialog();
            }
            catch (Exception e)
            {
                UcfContext.LogError(e?.Message, "BatchOrderAction");
                HsMessageBox.Show("批量平仓委托失败", true);
            }
        }

        /// <summary>
        /// 提交批量委托
        /// </summary>
        /// <param name="list"></param>
        private void CommitAction(IList<F6820206_Info> list)
        {
            // Turns each dialog row into an entrust record. In market mode the price is 0, and
            // EntrustProp depends on the exchange: "1" gives "R", "2" gives "Q", and any other
            // exchange gives "0". For example, exchange "2" in market mode gives prop "Q", price 0
            // and 市价. In limit mode every row gets prop "0" at its LastPrice.
            List<PBOX.ShareRiskMonitor.Models.Entrust.SecuEntrustInfo> secuEntrustList = new List<PBOX.ShareRiskMonitor.Models.Entrust.SecuEntrustInfo>();
            foreach (var item in list)
            {
                // Rows with DropAmount 0 are skipped, so the submitted list can be empty.
                if (item.DropAmount == 0) continue;
                string entrustProp = "0";
                if (item.ExchangeType == "1" && SecuOrderVM.IsMarketPrice)
                {
                    entrustProp = "R";
                }
                else if (item.ExchangeType == "2" && SecuOrderVM.IsMarketPrice)
                {
                    entrustProp = "Q";
                }
                secuEntrustList.Add(new PBOX.ShareRiskMonitor.Models.Entrust.SecuEntrustInfo
                {
                    EntrustAmount = item.DropAmount,
                    EntrustPrice = SecuOrderVM.IsMarketPrice ? 0 : item.LastPrice,
                    EntrustPriceType = SecuOrderVM.IsMarketPrice ? PriceType.市价 : PriceType.限价,
                    EntrustProp = entrustProp,
                    ExchangeType = item.ExchangeType,
                    StockCode = item.StockCode,
                    TradeAccount = item.TradeUnit,
                    BatchNo = _secuEntrustService.BatchNo
                });
            }
            // Success and failure both reload entrusts and holds. On failure, ErrorMsg also
            // re-enables input.
            _secuEntrustService.BatchEntrust(secuEntrustList, msg => { HsMessageBox.Show(msg, true); RefreshEntrust(); RefreshHold(); }, msg => { ErrorMsg(msg); RefreshEntrust(); RefreshHold(); });
        }

        /// <summary>
        /// Shows the error message and re-enables input. Each failure callback in this class goes
        /// through here, except those in SecuOrder.
        /// </summary>
        private void ErrorMsg(string msg)
        {
            HsMessageBox.Show(msg, true);
            IsEnabledInput = true;
        }

        /// <summary>
        /// 获取参考行情
        /// </summary>
        /// <param name="stockCode"></param>
        /// <param name="exchangeType"></param>
        /// <param name="tradeUnit"></param>
        private void QueryStockInfo(string stockCode, string exchangeType, string tradeUnit)
        {
            try
            {
                _stockInfoService.GetStockInfo(exchangeType, stockCode, tradeUnit);
            }
            catch (Exception e)
            {
                UcfContext.LogError(e?.Message, nameof(QueryStockInfo));
            }
        }

        /// <summary>
        /// 当日成交
        /// </summary>
        private void RefreshBusiness()
        {

        }

        /// <summary>
        /// 当日委托
        /// </summary>
        private void RefreshEntrust()
        {
            // The success callback sorts by EntrustNo and numbers the rows from 1. For example,
            // entrusts 105, 101 and 103 show as 101, 103 and 105 with numbers 1, 2 and 3. RiskMsg
            // is passed to scope the query.
            IsEntrustLoading = true;
            _secuHoldService.GetEntrust(list =>
            {
                EntrustList = new ObservableCollection<PBOX.ShareRiskMonitor.Models.OpenPosistion.SecuEntrustInfo>(list.OrderBy(items => items.EntrustNo));
                int number = 1;
                foreach (var s in EntrustList)
                {
                    s.Number = number++;
                }
                // A fresh list starts with nothing checked, so the header checkbox is reset.
                IsCheckedAllEntrust = false;
                IsEntrustLoading = false;
            }, msg => { ErrorMsg(msg); IsEntrustLoading = false; }, RiskMsg);
        }

        /// <summary>
        /// 持仓项获取焦点刷新文本
        /// </summary>
        private void SecuPositionSelectionChanged()
        {
            // Without a selection there is nothing to load into the single-order panel.
            if (SecuHoldSelectedItem is null) return;
            try
            {
                SecuOrderSingleVM.SetOrderInfo(SecuHoldSelectedItem);
            }
            catch (Exception e)
            {
                UcfContext.LogError(e?.Message, nameof(SecuPositionSelectionChanged));
            }
        }

        /// <summary>
        /// 证券持仓
        /// </summary>
        private void RefreshHold()
        {
            // Clears the single-order validation display and all three filter flags, because the
            // reloaded list is shown unfiltered and the flags must match it.
            SecuOrderSingleVM.IsStartValidation = false;
            SecuOrderSingleVM.ShowValidationBorder = false;
            IsFilterDown = false;
            IsFilterUp = false;
            IsFilterStop = false;
            IsHoldLoading = true;
            _secuHoldService.GetHold(list =>
            {
                int number = 1;
                // Rows with AssetProp '7' are dropped before numbering, so numbers run 1..n over
                // the rows that are kept.
                var secuHoldList = new ObservableCollection<SecuPosistionInfo>(list.Where(s => s.AssetProp != '7'));
                foreach (var s in secuHoldList)
                {
                    s.Number = number++;
                }
                // The grid, the filter cache and the single-order panel all get the same
                // collection instance. HoldFilter later replaces only the grid's collection.
                SecuHoldDetailList = secuHoldList;
                _secuHoldList = secuHoldList;
                SecuOrderSingleVM.SecuPosistionList = SecuHoldDetailList;
                IsCheckedAllHold = false;

                IsHoldLoading = false;
            }, msg => { ErrorMsg(msg); IsHoldLoading = false; }, RiskMsg);
        }

        /// <summary>
        /// Returns without doing anything when no holds are cached. Filtered rows keep the Number
        /// values given at refresh time, so a filtered view can show gaps such as 1, 3, 4.
        /// </summary>
        private void HoldFilter()
        {
            if (_secuHoldList == null || _secuHoldList.Count == 0) return;
            try
            {
                // Each flag hides rows, it does not select them: IsFilterDown drops RiskFlag '2',
                // IsFilterUp drops RiskFlag '1', IsFilterStop drops StkCodeStatus '1' (停牌).
                // With all three off, every cached row passes.
                var data = _secuHoldList.Where(s => IsFilterDown ? s.RiskFlag != '2' : true)
                    .Where(s => IsFilterUp ? s.RiskFlag != '1' : true)
                    .Where(s => IsFilterStop ? s.StkCodeStatus != '1' : true).ToList();
                // A new collection is assigned, so _secuHoldList keeps every row and clearing a
                // flag brings hidden rows back.
                SecuHoldDetailList = new ObservableCollection<SecuPosistionInfo>(data);
            }
            catch (Exception e)
            {
                UcfContext.LogError(e?.Message, nameof(HoldFilter));
            }
        }

        private void SecuWithdraw()
        {
            // Builds a withdraw request from the checked entrusts. It is sent even when the list
            // is empty because no eligible row was checked.
            if (EntrustList == null || EntrustList.Count == 0) return;
            try
            {
                List<SecuWithdrawInfo> cancelEntrustList = new List<SecuWithdrawInfo>();
                foreach (var item in EntrustList)
                {
                    if (item.IsChecked && !_noWidthdraw.Contains(item.EntrustStatus))
                        cancelEntrustList.Add(new SecuWithdrawInfo
                        {
                            EntrustNo = item.EntrustNo,
                            EntrustType = item.EntrustType,
                            ExchangeType = item.ExchangeType,
                            TradeUnit = item.TradeUnit
                        });
                }

                // On success, both holds and entrusts are reloaded. On failure, only entrusts are
                // reloaded and the header checkbox is cleared.
                _secuEntrustService.Withdraw(cancelEntrustList,
                    msg =>
                    {
                        HsMessageBox.Show(msg);
                        RefreshHold();
                        RefreshEntrust();
                        _withdrawCallback = true;
                    },
                    msg =>
                    {
                        ErrorMsg(msg);
                        RefreshEntrust();
                        _withdrawCallback = true;
                        IsCheckedAllEntrust = false;
                    });

            }
            catch (Exception e)
            {
                // Resets the command gate so withdrawals stay available after an exception.
                _withdrawCallback = true;
                UcfContext.LogError(e?.Message, nameof(SecuWithdraw));
            }
        }


        /// <summary>
        /// 单笔委托
        /// </summary>
        private void SecuOrder()
        {
            PBOX.ShareRiskMonitor.Models.Entrust.SecuEntrustInfo order = new PBOX.ShareRiskMonitor.Models.Entrust.SecuEntrustInfo
            {
                BatchNo = _secuEntrustService.BatchNo,
                EntrustAmount = double.Parse(SecuOrderSingleVM.EntrustAmount.ToString()),
                EntrustPrice = double.Parse(SecuOrderSingleVM.EntrustPrice.ToString()),
                EntrustProp = SecuOrderSingleVM.EntrustPropSelectedItem?.Value,
                EntrustPriceType = SecuOrderSingleVM.IsLastPrice ? PriceType.限价 : PriceType.市价,
                StockCode = SecuOrderSingleVM.StockCode,
                ExchangeType = SecuOrderSingleVM.ExchangeType,
                TradeAccount = SecuOrderSingleVM.TradeUnitCheckedItem?.Value,
                Maxpricelevels = SecuOrderSingleVM.IsEnhancedlimit ? 0 : 1
            };

            // Both outcomes show the message and reload entrusts and holds. Neither goes through
            // ErrorMsg, so IsEnabledInput is left unchanged.
            _secuEntrustService.Entrust(order, msg => { HsMessageBox.Show(msg, true); RefreshEntrust(); RefreshHold(); },
                msg => { HsMessageBox.Show(msg, true); RefreshEntrust(); RefreshHold(); });

        }


        #endregion

        #region Method

        private void InitSingleOrderVM()
        {
            // Wires the panel's order action back to SecuOrder, so the panel triggers orders
            // without knowing about the entrust service.
            SecuOrderSingleVM = new SecuOrderSingleVM();
            SecuOrderSingleVM.OrderAction = new Action(SecuOrder);
        }
        public void MsgHandle(RiskMsgBase value, string srcHandleID = null)
        {
            // Only forced-liquidation messages with a value are handled. The new message replaces
            // RiskMsg, and the whole window reloads for that account.
            if (srcHandleID == HandleMessageType.FORCEDLIQUIDATION_PRODUCT && value != null)
            {
                RiskMsg = value;
                LoadedCommandAction();
            }
        }
        #endregion
    }
}

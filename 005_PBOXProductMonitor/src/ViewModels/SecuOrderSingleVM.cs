/*
 * View model for a single-security order form that is filled from a list of positions. Assigning
 * SecuPosistionList builds the trade-unit choices and clears the form. Entering a code runs the
 * F6111000 command, then looks up the matching position and passes it to SetOrderInfo, which loads
 * amounts, price limits and step from the position and StockInfoService. The market and limit
 * commands pick the entrust-type choices by ExchangeType. Order raises the validation flags and
 * stops if HasErrors is set. Otherwise it invokes OrderAction and resets the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using System.Windows.Input;
using HSUCF.WPF.Core;
using PBOX.ProductMonitor.Models;
using HSUF.Framework.Models;
using PBOX.ProductMonitor.Services.Arg;
using HSUF.Framework;
using PBOX.ProductMonitor.Model.Arg;
using PBOX.ProductMonitor.Common.Sdk;
using HSUF.Wpf.Core.Threading;
using PBOX.ProductMonitor.Common.Sdk.Model;
using PBOX.ProductMonitor.Common.Sdk.Request;
using HSUCF.WPF.Controls;

namespace PBOX.ProductMonitor.ViewModels
{
    public class SecuOrderSingleVM : ViewModelBase
    {
        /// <summary>
        /// Resolved from UcfContext in the constructor; SetOrderInfo uses it to fetch the
        /// StockCodeInfo that supplies price step, limit prices, sell unit and stock type.
        /// </summary>
        private readonly StockInfoService _stockInfoService;
        /// <summary>
        /// 股票代码输入。
        /// </summary>
        public string StockCode
        {
            get { return GetValue(() => StockCode); }
            set { SetValue(() => StockCode, value); }
        }
        /// <summary>
        /// 股票名称。
        /// </summary>
        public string StockName
        {
            get { return GetValue(() => StockName); }
            set { SetValue(() => StockName, value); }
        }
        /// <summary>
        /// 是否市价。
        /// </summary>
        public bool IsMarketPrice
        {
            get { return GetValue(() => IsMarketPrice); }
            set { SetValue(() => IsMarketPrice, value); }
        }
        /// <summary>
        /// 是否限价。
        /// </summary>
        public bool IsLimitPrice
        {
            get { return GetValue(() => IsLimitPrice); }
            set { SetValue(() => IsLimitPrice, value); }
        }

        /// <summary>
        /// 是否最新价。
        /// </summary>
        public bool IsLastPrice
        {
            get { return GetValue(() => IsLastPrice); }
            set { SetValue(() => IsLastPrice, value); }
        }
        /// <summary>
        /// 委托类型列表。
        /// </summary>
        public List<NameValue> EntrustPropList
        {
            get { return GetValue(() => EntrustPropList); }
            set { SetValue(() => EntrustPropList, value); }
        }
        /// <summary>
        /// Static, so every instance shares one table, but each constructor call replaces it with
        /// freshly built lists. Keys are "0", "R,U" and "Q,S,U,T,V"; each maps to the dictionary
        /// items whose Value is one of those comma-separated codes.
        /// </summary>
        private static Dictionary<string, List<NameValue>> _entrustPropDict;

        /// <summary>
        /// 委托类型选中值。
        /// </summary>
        public NameValue EntrustPropSelectedItem
        {
            get { return GetValue(() => EntrustPropSelectedItem); }
            set { SetValue(() => EntrustPropSelectedItem, value); }
        }
        /// <summary>
        /// 委托价格输入。
        /// </summary>
        public decimal EntrustPrice
        {
            get { return GetValue(() => EntrustPrice); }
            set { SetValue(() => EntrustPrice, value); }
        }

        /// <summary>
        /// 步长。
        /// </summary>
        public decimal PriceStep
        {
            get { return GetValue(() => PriceStep); }
            set { SetValue(() => PriceStep, value); }
        }
        /// <summary>
        /// 委托数量输入。
        /// </summary>
        public decimal EntrustAmount
        {
            get { return GetValue(() => EntrustAmount); }
            set { SetValue(() => EntrustAmount, value); }
        }
        /// <summary>
        /// 最低委托数量输入。
        /// </summary>
        public decimal MinEntrustAmount
        {
            get { return GetValue(() => MinEntrustAmount); }
            set { SetValue(() => MinEntrustAmount, value); }
        }

        /// <summary>
        /// 最大委托数量输入。
        /// </summary>
        public decimal MaxEntrustAmount
        {
            get { return GetValue(() => MaxEntrustAmount); }
            set { SetValue(() => MaxEntrustAmount, value); }
        }
        /// <summary>
        /// Stock types in this list get no limit-price display and a fixed 0 to 9999 price range in
        /// SetOrderInfo.
        /// </summary>
        private string[] _noStocktype;

        /// <summary>
        /// 交易市场。
        /// </summary>
        public string ExchangeType
        {
            get { return GetValue(() => ExchangeType); }
            set { SetValue(() => ExchangeType, value); }
        }

        /// <summary>
        /// 价格显示格式。
        /// </summary>
        public string StepPriceFormat
        {
            get { return GetValue(() => StepPriceFormat); }
            set { SetValue(() => StepPriceFormat, value); }
        }

        /// <summary>
        /// 涨停价。
        /// </summary>
        public decimal UpPrice
        {
            get { return GetValue(() => UpPrice); }
            set { SetValue(() => UpPrice, value); }
        }
        /// <summary>
        /// 跌停价。
        /// </summary>
        public decimal DownPrice
        {
            get { return GetValue(() => DownPrice); }
            set { SetValue(() => DownPrice, value); }
        }
        /// <summary>
        /// 卖出单位。
        /// </summary>
        public decimal SellUnit
        {
            get { return GetValue(() => SellUnit); }
            set { SetValue(() => SellUnit, value); }
        }
        /// <summary>
        /// 交易单元列表。
        /// </summary>
        public ObservableCollection<NameValue> TradeUnitList
        {
            get { return GetValue(() => TradeUnitList); }
            set { SetValue(() => TradeUnitList, value); }
        }

        /// <summary>
        /// 交易单元选择项。
        /// </summary>
        public NameValue TradeUnitCheckedItem
        {
            get { return GetValue(() => TradeUnitCheckedItem); }
            set { SetValue(() => TradeUnitCheckedItem, value); }
        }

        /// <summary>
        /// Backing field. The setter writes it directly instead of going through SetValue, so
        /// assigning it raises no change notification for this property itself.
        /// </summary>
        private ObservableCollection<SecuPosistionInfo> _secuPosistionList;

        /// <summary>
        /// 持仓集合。
        /// </summary>
        public ObservableCollection<SecuPosistionInfo> SecuPosistionList
        {
            get { return _secuPosistionList; }
            set
            {
                _secuPosistionList = value;
                if (value == null)
                    return;
                // One NameValue per distinct TradeUnit in the positions, with Name and Value both
                // set to the unit string. Positions in the same unit collapse to a single entry.
                TradeUnitList = new ObservableCollection<NameValue>
                    (value.GroupBy(s => s.TradeUnit).Select(s => new NameValue { Name = s.Key, Value = s.Key }).ToList());
                // Clears any loaded security, because the old selection may not exist in the new
                // list. The border is then hidden so the cleared fields do not show as errors.
                InitSecuOrder();
                ShowValidationBorder = false;
            }
        }

        /// <summary>
        /// 是否有验证错误。
        /// </summary>
        public bool HasErrors
        {
            get { return GetValue(() => HasErrors); }
            set { SetValue(() => HasErrors, value); }
        }
        /// <summary>
        /// 是否开始验证。
        /// </summary>
        public bool IsStartValidation
        {
            get { return GetValue(() => IsStartValidation); }
            set { SetValue(() => IsStartValidation, value); }
        }
        /// <summary>
        /// 验证控件名列表。
        /// </summary>
        public string ValidationControlNames
        {
            get { return GetValue(() => ValidationControlNames); }
            set { SetValue(() => ValidationControlNames, value); }
        }

        public SecuPosistionInfo SecuPosistionInfo
        {
            get { return GetValue(() => SecuPosistionInfo); }
            set { SetValue(() => SecuPosistionInfo, value); }
        }
        /// <summary>
        /// 是否显示验证错误提示边框。
        /// </summary>
        public bool ShowValidationBorder
        {
            get { return GetValue(() => ShowValidationBorder); }
            set { SetValue(() => ShowValidationBorder, value); }
        }

        /// <summary>
        /// Public callback that Order invokes only after validation reports no errors. It runs
        /// before the form is reset.
        /// </summary>
        public Action OrderAction;
        /// <summary>
        /// 股票信息。
        /// </summary>
        public StockCodeInfo StockInfo { get; set; }
        /// <summary>
        /// 涨跌价显示。
        /// </summary>
        public string updownPriceVisibility
        {
            get { return GetValue(() => updownPriceVisibility); }
            set { SetValue(() => updownPriceVisibility, value); }
        }

        /// <summary>
        /// 输入股票代码命令。
        /// </summary>
        public ICommand InputStockCodeCommand
        {
            // A new RelayCommand is built on each get. Its CanExecute requires a non-blank code
            // and a non-empty position list.
            get { return new RelayCommand(InputStockCode, InputStockCodeCanExecute); }
        }

        private bool InputStockCodeCanExecute() => !string.IsNullOrWhiteSpace(StockCode) && SecuPosistionList != null && SecuPosistionList.Count > 0;


        /// <summary>
        /// 市价命令。
        /// </summary>
        public ICommand MarketPriceCheckedCommand
        {
            get { return new RelayCommand(MarketPriceChecked); }
        }

        /// <summary>
        /// 限价命令。
        /// </summary>
        public ICommand LimitPriceCheckedCommand
        {
            get { return new RelayCommand(LimitPriceChecked); }
        }
        /// <summary>
        /// 下单命令。
        /// </summary>
        public ICommand OrderCommand
        {
            get { return new RelayCommand(Order); }
        }
        /// <summary>
        /// 最新价命令。
        /// </summary>
        public ICommand CheckedLastPriceCommand
        {
            get { return new RelayCommand(() => 
            { ValidationControlNames = "cmbTradeUnit,txtStockCode,cmbEntrustProp,numEntrustAmount";
                // With no position loaded, the null-conditional chain yields null, TryParse fails
                // and the price falls back to 0.00.
                EntrustPrice = decimal.TryParse(SecuPosistionInfo?.LastPrice.ToString(), out var value) ? value : 0.00M;
            }); }
        }
        /// <summary>
        /// 不是最新价命令。
        /// </summary>
        public ICommand UncheckedLastPriceCommand
        {
            // Puts numEntrustPrice back into validation and clamps the typed price into
            // [DownPrice, UpPrice]. For example, with limits 9.00 to 11.00, a price of 12.50
            // becomes 11.00 and 8.20 becomes 9.00.
            get { return new RelayCommand(() => { ValidationControlNames = "cmbTradeUnit,txtStockCode,cmbEntrustProp,numEntrustPrice,numEntrustAmount";
                EntrustPrice = EntrustPrice > UpPrice ? UpPrice : EntrustPrice;
                EntrustPrice = EntrustPrice < DownPrice ? DownPrice : EntrustPrice; }); }
        }
        /// <summary>
        /// 加载命令。
        /// </summary>
        public ICommand LoadedCommand
        {
            get { return new RelayCommand(Loaded); }
        }

        /// <summary>
        /// 交易单元变化命令（持仓刷新重建列表时选中项被清空，AddedItems 为空，不执行）。
        /// </summary>
        public ICommand SelectionChangedCommand
        {
            // A trade-unit change is acted on only when something was actually selected.
            get { return new RelayCommand<SelectionChangedEventArgs>(e => { if (e.AddedItems.Count > 0) TradeUnitChange(); }); }
        }

        public SecuOrderSingleVM()
        {
            _noStocktype = new string[] { "9", "U", "u", "X", "Y" };
            _stockInfoService = UcfContext.GetObj<StockInfoService>(null);
            // Entrust-type items are read from system dictionary entry "37031" and split into the
            // three lists by their Value codes.
            var entrustProps = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("37031", null);
            _entrustPropDict = new Dictionary<string, List<NameValue>>();
            _entrustPropDict.Add("0", entrustProps.Where(s => s.Value == "0").ToList());
            _entrustPropDict.Add("R,U", entrustProps.Where(s => "R,U".Split(',').Contains(s.Value)).ToList());
            _entrustPropDict.Add("Q,S,U,T,V", entrustProps.Where(s => "Q,S,U,T,V".Split(',').Contains(s.Value)).ToList());
            // Default validated controls. The last-price commands switch between this list and one
            // without numEntrustPrice.
            ValidationControlNames = "cmbTradeUnit,txtStockCode,cmbEntrustProp,numEntrustPrice,numEntrustAmount";
        }

        /// <summary>
        /// 限价委托。
        /// </summary>
        private void LimitPriceChecked()
        {
            // Set before the ExchangeType check, so the last-price option is turned on even when
            // no security is loaded.
            IsLastPrice = true;
            if (string.IsNullOrWhiteSpace(ExchangeType)) return;
            // Limit orders always use the list keyed "0", whatever the exchange.
            EntrustPropList = _entrustPropDict["0"];
            EntrustPropSelectedItem = EntrustPropList?.FirstOrDefault();
        }
        /// <summary>
        /// 市价委托。
        /// </summary>
        private void MarketPriceChecked()
        {
            if (string.IsNullOrWhiteSpace(ExchangeType)) return;
            // Only ExchangeType "1" and "2" select a market-order list. For any other value
            // EntrustPropList keeps its previous contents, and the first item of that list is
            // reselected.
            if (ExchangeType == "1")
            {
                EntrustPropList = _entrustPropDict["R,U"];
            }
            else if (ExchangeType == "2")
            {
                EntrustPropList = _entrustPropDict["Q,S,U,T,V"];
            }
            EntrustPropSelectedItem = EntrustPropList?.FirstOrDefault();
        }
        /// <summary>
        /// 输入股票代码执行的函数。
        /// </summary>
        private void InputStockCode()
        {
            // The request carries the typed code and EntrustErop "0". The handler runs when the
            // result arrives. An error result shows its message and resets the form before any
            // position lookup.
            _Context.CmdManager.F6111000_Command.Execute(new F6111000_Request() { StockCode = StockCode, EntrustErop = "0" },
                r => {
                    if (r.IsError)
                    {
                        HsMessageBox.Show(r.CustErrorMessage);
                        InitSecuOrder();
                        return;
                    }
                    // The code must exist in the positions under some trade unit; otherwise the
                    // user is told there is no position and the form is reset.
                    if (SecuPosistionList.Where(s => s.StockCode == StockCode).Any())
                    {
                        if (TradeUnitCheckedItem == null)
                        {
                            // With no unit chosen, the first position holding the code is used,
                            // and SetOrderInfo then selects that position's unit.
                            var secuOrder = SecuPosistionList.FirstOrDefault(s => s.StockCode == StockCode);
                            if (secuOrder == null) return;
                            SetOrderInfo(secuOrder);
                        }
                        else
                        {
                            // With a unit chosen, the position must match both unit and code.
                            // SingleOrDefault throws if that unit holds the code more than once.
                            var secuOrder = SecuPosistionList.Where(s => s.TradeUnit == TradeUnitCheckedItem.Value.ToString())
                    .Where(s => s.StockCode == StockCode).SingleOrDefault();
                            if (secuOrder == null)
                            {
                                HsMessageBox.Show("此交易单元无此代码持仓");

                                InitSecuOrder();
                                return;
                            }
                            SetOrderInfo(secuOrder);
                        }
                        
                    }
                    else
                    {
                        HsMessageBox.Show("无此代码持仓");
                        InitSecuOrder();
                    }
            });
        }
        /// <summary>
        /// 设置单证券下单信息。
        /// </summary>
        /// <param name="info">持仓信息。</param>
        public void SetOrderInfo(SecuPosistionInfo info)
        {
            // Keeps the chosen position so the last-price command can reread its LastPrice later.
            SecuPosistionInfo = info;
            // Clears the flag that Order raises, so loading new values starts with validation off.
            IsStartValidation = false;
            StockCode = info.StockCode;
            StockName = info.StockName;
            ExchangeType = info.ExchangeType;

            // The whole available amount becomes both the default entrust amount and the maximum.
            EntrustAmount = decimal.Parse(info.EnableAmount.ToString());
            MaxEntrustAmount = EntrustAmount;
            StockInfo = _stockInfoService.GetStockInfo(info.ExchangeType, info.StockCode);
            // The raw step is divided by 1000; for example a PriceStep of 10 gives 0.01 per tick.
            PriceStep = decimal.Parse(StockInfo.PriceStep.ToString()) / 1000.00M;
            updownPriceVisibility = _noStocktype.Contains(StockInfo.StockType) ? "Hidden" : "Visible";
            // Listed stock types get the range 0 to 9999 and hidden limit prices. Others use the
            // stock's own up and down prices.
            UpPrice = _noStocktype.Contains(StockInfo.StockType) ? decimal.Parse("9999") : decimal.Parse(StockInfo.UpPrice.ToString());
            DownPrice = _noStocktype.Contains(StockInfo.StockType) ? decimal.Parse("0") : decimal.Parse(StockInfo.DownPrice.ToString());
            SellUnit = decimal.Parse(StockInfo.SellUnit.ToString());

            // Aligns the trade-unit selection with the loaded position.
            TradeUnitCheckedItem = TradeUnitList.SingleOrDefault(s => s.Value == info.TradeUnit);
            // For example, with SellUnit 100: a maximum of 500 gives 500-100=400 ≥ 100, so the
            // minimum is 100. A maximum of 150 gives 50 < 100, so the minimum equals the whole
            // 150.
            MinEntrustAmount = MaxEntrustAmount - SellUnit >= SellUnit ? SellUnit : MaxEntrustAmount;
            EntrustPrice = decimal.Parse(info.LastPrice.ToString());

            // Traced on the raw PriceStep: 1000 or more gives one decimal, for example "{0:N1}".
            // Values from 10 up to 999 give two decimals. Anything below 10, such as 1, gives
            // three.
            if (StockInfo.PriceStep >= 1000 && StockInfo.PriceStep > 10)
                StepPriceFormat = "{0:N1}";
            else if (StockInfo.PriceStep >= 10 && StockInfo.PriceStep > 1)
                StepPriceFormat = "{0:N2}";
            else
                StepPriceFormat = "{0:N3}";

            IsLimitPrice = true;

            // Runs after ExchangeType is set, so the check in LimitPriceChecked passes and the
            // limit entrust types load for this security.
            LimitPriceChecked();
            
        }
        /// <summary>
        /// 下单。
        /// </summary>
        private void Order()
        {
            // Both flags are raised before HasErrors is read, so HasErrors is expected to reflect
            // validation by the time of the check.
            ShowValidationBorder = true;
            IsStartValidation = true;
            if (HasErrors)
                return;
            if (OrderAction != null)
                OrderAction();
            // Clears the form after the callback so the next order starts empty. ExchangeType is
            // not cleared, so the limit list is still reloaded.
            InitSecuOrder();
        }
        /// <summary>
        /// 加载时执行。
        /// </summary>
        private void Loaded()
        {
            // Starts the form in limit-price, last-price mode. Entrust types load only if an
            // ExchangeType is already set.
            IsLimitPrice = true;
            IsLastPrice = true;
            LimitPriceChecked();
        }
        /// <summary>
        /// 初始化单证券下单界面信息。
        /// </summary>
        private void InitSecuOrder()
        {
            // Codes, names, amounts and prices go back to empty or zero. ExchangeType, StockInfo
            // and the selected unit are left as they are.
            StockCode = "";
            StockName = "";
            MaxEntrustAmount = decimal.Parse("0.00");
            MinEntrustAmount = decimal.Parse("0.00");
            EntrustAmount = decimal.Parse("0.00");
            UpPrice = decimal.Parse("0.000");
            DownPrice = decimal.Parse("0.000");
            EntrustPrice = decimal.Parse("0.000");
            // Restores limit mode, so after any reset the entrust types come from the "0" list,
            // provided ExchangeType is set.
            LimitPriceChecked();
        }

        /// <summary>
        /// 交易单元变化。
        /// </summary>
        private void TradeUnitChange()
        {
            // If the new unit has no position in the current code, only the amounts are zeroed.
            // The code, name and price stay, so the user can pick another unit.
            if (SecuPosistionList.Where(s => s.TradeUnit == TradeUnitCheckedItem.Value.ToString()).Where(s => s.StockCode == StockCode).Any() == false)
            {
                MaxEntrustAmount = decimal.Parse("0.00");
                MinEntrustAmount = decimal.Parse("0.00");
                EntrustAmount = decimal.Parse("0.00");
                return;
            }
            // Otherwise the form reloads from that unit's position. SingleOrDefault throws if the
            // unit has the code more than once.
            var secuOrder = SecuPosistionList.Where(s => s.TradeUnit == TradeUnitCheckedItem.Value.ToString())
                .Where(s => s.StockCode == StockCode).SingleOrDefault();
            SetOrderInfo(secuOrder);
        }
    }
}

/*
 * View model for an order form driven by a list of securities holdings. Assigning
 * SecuPosistionList builds the trade-unit choices and clears the form. Entering a code, changing
 * the trade unit or refreshing picks one holding and passes it to SetOrderInfo. SetOrderInfo fills
 * the code, market, amounts, price bounds, step format and entrust-property choices. Those choices
 * come from keyed groups that the constructor builds from a system dictionary. The order command
 * only turns validation on and, when HasErrors is false, calls OrderAction and resets the form.
 */
using HSUCF.WPF.Controls;
using HSUCF.WPF.Core;
using HSUF.Framework;
using HSUF.Framework.Models;
using PBOX.ShareRiskMonitor.Common.Sdk.Model;
using PBOX.ShareRiskMonitor.Common.Sdk.Request;
using PBOX.ShareRiskMonitor.Common.Sdk.Response;
using PBOX.ShareRiskMonitor.Models;
using PBOX.ShareRiskMonitor.Models.Arg;
using PBOX.ShareRiskMonitor.Services.Arg;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace PBOX.ShareRiskMonitor.ViewModels
{
    /// <summary>
    /// 证券下母单
    /// </summary>
    public class SecuOrderSingleVM : ViewModelBase
    {
        #region 私有字段
        /// <summary>
        /// Stock reference lookup that SetOrderInfo calls for the price step, sell unit, stock
        /// type, market and up/down prices of the chosen holding.
        /// </summary>
        private readonly StockInfoService _stockInfoService;
        /// <summary>
        /// Entrust-property choices keyed by "0", "R,U", "Q,S,U,T,V", "HKN" and "HKO". Each list
        /// holds the dictionary entries whose Value matches its key. Because it is static, all
        /// instances share it, and each constructor call rebuilds it.
        /// </summary>
        private static Dictionary<string, List<NameValue>> _entrustPropDict;
        /// <summary>
        /// Stock types for which SetOrderInfo, on markets other than G and S, hides the up/down
        /// price display and sets the price bounds to 0 and 9999 instead of the stock's own limits.
        /// </summary>
        private string[] _noStocktype = new string[] { "9", "U", "u", "X", "Y" };
        /// <summary>
        /// Markets that SetOrderInfo sends down its separate branch. That branch is entered only
        /// for "G" or "S", so every lookup against this array inside it matches.
        /// </summary>
        private string[] _noExchangetype = new string[] { "G", "S" };
        #endregion

        /// <summary>
        /// 下单回调
        /// </summary>
        public Action OrderAction;

        #region 属性通知
        /// <summary>
        /// 证券代码
        /// </summary>
        public string StockCode
        {
            get { return GetValue(() => StockCode); }
            set { SetValue(() => StockCode, value); }
        }
        /// <summary>
        /// 证券名称
        /// </summary>
        public string StockName
        {
            get { return GetValue(() => StockName); }
            set { SetValue(() => StockName, value); }
        }
        /// <summary>
        /// 是否市价委托
        /// </summary>
        public bool IsMarketPrice
        {
            get { return GetValue(() => IsMarketPrice); }
            set { SetValue(() => IsMarketPrice, value); }
        }
        /// <summary>
        /// 是否全额成交委托
        /// </summary>
        public bool IsFullline
        {
            get { return GetValue(() => IsFullline); }
            set { SetValue(() => IsFullline, value); }
        }
        /// <summary>
        /// 是否卖出零股
        /// </summary>
        public bool IsOddshare
        {
            get { return GetValue(() => IsOddshare); }
            set { SetValue(() => IsOddshare, value); }
        }
        /// <summary>
        /// 是否集合竞价范围限价单
        /// </summary>
        public bool IsatAuctionlimit
        {
            get { return GetValue(() => IsatAuctionlimit); }
            set { SetValue(() => IsatAuctionlimit, value); }
        }
        /// <summary>
        /// 是否增强限价单
        /// </summary>
        public bool IsEnhancedlimit
        {
            get { return GetValue(() => IsEnhancedlimit); }
            set { SetValue(() => IsEnhancedlimit, value); }
        }
        /// <summary>
        /// 是否限价委托
        /// </summary>
        public bool IsLimitPrice
        {
            get { return GetValue(() => IsLimitPrice); }
            set { SetValue(() => IsLimitPrice, value); }
        }
        /// <summary>
        /// 是否最新价
        /// </summary>
        public bool IsLastPrice
        {
            get { return GetValue(() => IsLastPrice); }
            set { SetValue(() => IsLastPrice, value); }
        }
        /// <summary>
        /// 委托列表
        /// </summary>
        public List<NameValue> EntrustPropList
        {
            get { return GetValue(() => EntrustPropList); }
            set { SetValue(() => EntrustPropList, value); }
        }
        /// <summary>
        /// 委托选中
        /// </summary>
        public NameValue EntrustPropSelectedItem
        {
            get { return GetValue(() => EntrustPropSelectedItem); }
            set { SetValue(() => EntrustPropSelectedItem, value); }
        }
        /// <summary>
        /// 委托价格
        /// </summary>
        public decimal EntrustPrice
        {
            // Set to the holding's last price by SetOrderInfo and CheckedLastPrice, and kept
            // between DownPrice and UpPrice by UncheckedLastPrice.
            get { return GetValue(() => EntrustPrice); }
            set { SetValue(() => EntrustPrice, value); }
        }
        /// <summary>
        /// 步长价格
        /// </summary>
        public decimal PriceStep
        {
            // StockInfo.PriceStep divided by 1000, so a raw step of 10 becomes 0.01.
            get { return GetValue(() => PriceStep); }
            set { SetValue(() => PriceStep, value); }
        }
        /// <summary>
        /// 当前交易单元的证券数量
        /// </summary>
        public decimal EntrustAmount
        {
            // Starts at the holding's enable amount. In the G/S path with IsFullline off, it is
            // cut down to the odd-lot remainder.
            get { return GetValue(() => EntrustAmount); }
            set { SetValue(() => EntrustAmount, value); }
        }

        /// <summary>
        /// 最小委托量
        /// </summary>
        public decimal MinEntrustAmount
        {
            // Set in SetOrderInfo from SellUnit and the available amount. It is zero after a reset
            // or when the chosen trade unit has no matching holding.
            get { return GetValue(() => MinEntrustAmount); }
            set { SetValue(() => MinEntrustAmount, value); }
        }

        /// <summary>
        /// 最大委托量
        /// </summary>
        public decimal MaxEntrustAmount
        {
            get { return GetValue(() => MaxEntrustAmount); }
            set { SetValue(() => MaxEntrustAmount, value); }
        }
        /// <summary>
        /// 交易市场
        /// </summary>
        public string ExchangeType
        {
            get { return GetValue(() => ExchangeType); }
            set { SetValue(() => ExchangeType, value); }
        }
        /// <summary>
        /// 步长价格格式化
        /// </summary>
        public string StepPriceFormat
        {
            get { return GetValue(() => StepPriceFormat); }
            set { SetValue(() => StepPriceFormat, value); }
        }

        /// <summary>
        ///最高价不设峰值修改价格的最高价
        /// </summary>
        public decimal UpPrice
        {
            // Upper bound applied to EntrustPrice when last-price mode is turned off. It is 9999
            // when limits are not applied and 0 after a reset.
            get { return GetValue(() => UpPrice); }
            set { SetValue(() => UpPrice, value); }
        }
        /// <summary>
        /// 最低价不设峰值修改价格的最低价
        /// </summary>
        public decimal DownPrice
        {
            get { return GetValue(() => DownPrice); }
            set { SetValue(() => DownPrice, value); }
        }
        /// <summary>
        /// 可卖零股
        /// </summary>
        public decimal SellUnit
        {
            // Lot size from StockInfo. It sets the minimum amount, the amount step and the odd-lot
            // remainder.
            get { return GetValue(() => SellUnit); }
            set { SetValue(() => SellUnit, value); }
        }
        /// <summary>
        /// 委托间隔量
        /// </summary>
        public decimal IntervalAmount
        {
            // Step between allowed amounts: SellUnit normally, 1 in the G/S odd-lot path.
            get { return GetValue(() => IntervalAmount); }
            set { SetValue(() => IntervalAmount, value); }
        }
        /// <summary>
        /// 交易单元列表
        /// </summary>
        public ObservableCollection<NameValue> TradeUnitList
        {
            get { return GetValue(() => TradeUnitList); }
            set { SetValue(() => TradeUnitList, value); }
        }
        /// <summary>
        /// 交易单元选中项
        /// </summary>
        public NameValue TradeUnitCheckedItem
        {
            get { return GetValue(() => TradeUnitCheckedItem); }
            set { SetValue(() => TradeUnitCheckedItem, value); }
        }

        /// <summary>
        /// Backing field, so the setter can rebuild the trade units and reset the form in addition
        /// to storing the list.
        /// </summary>
        private ObservableCollection<SecuPosistionInfo> _secuPosistionList;

        /// <summary>
        /// 持仓信息列表
        /// </summary>
        public ObservableCollection<SecuPosistionInfo> SecuPosistionList
        {
            get { return _secuPosistionList; }
            set
            {
                _secuPosistionList = value;
                // A null list leaves TradeUnitList and the form as they were.
                if (value == null) return;
                //交易单元列表下拉绑定值
                TradeUnitList = new ObservableCollection<NameValue>(value.GroupBy(s => s.TradeUnit)
                    .Select(s => new NameValue { Name = s.Key, Value = s.Key })
                    .ToList());

                // The reset empties the code and amounts. Both validation flags are then cleared
                // so the empty form is not shown as invalid.
                InitSecuOrder();
                ShowValidationBorder = false;
                IsStartValidation = false;
            }
        }
        /// <summary>
        /// 界面数据是否校验错误
        /// </summary>
        public bool HasErrors
        {
            // This class only reads the flag: Order stops while it is true.
            get { return GetValue(() => HasErrors); }
            set { SetValue(() => HasErrors, value); }
        }
        /// <summary>
        /// 是否已经完成控件的初始化
        /// </summary>
        public bool IsStartValidation
        {
            get { return GetValue(() => IsStartValidation); }
            set { SetValue(() => IsStartValidation, value); }
        }
        /// <summary>
        /// 可委托数量
        /// </summary>
        public decimal EnableAmount
        {
            get { return GetValue(() => EnableAmount); }
            set { SetValue(() => EnableAmount, value); }
        }
        /// <summary>
        /// 配置验证控件
        /// </summary>
        public string ValidationControlNames
        {
            // Comma-separated control names. numEntrustPrice is removed while last-price mode is
            // on and restored when it is turned off.
            get { return this.GetValue(() => ValidationControlNames); }
            set { this.SetValue(() => ValidationControlNames, value); }
        }

        /// <summary>
        /// The holding last applied by SetOrderInfo. CheckedLastPrice reads its last price, and
        /// InitSecuOrder does not clear it.
        /// </summary>
        public SecuPosistionInfo SecuPosistionInfo
        {
            get { return GetValue(() => SecuPosistionInfo); }
            set { SetValue(() => SecuPosistionInfo, value); }
        }

        /// <summary>
        /// 验证边框是否显示
        /// </summary>
        public bool ShowValidationBorder
        {
            get { return GetValue(() => ShowValidationBorder); }
            set { SetValue(() => ShowValidationBorder, value); }
        }

        /// <summary>
        /// 证券信息
        /// </summary>
        public StockCodeInfo StockInfo { get; set; }
        /// <summary>
        /// 涨跌价格的显示
        /// </summary>
        public string updownPriceVisibility
        {
            // Holds "Visible" or "Collapsed" as a string, as Secutradeentrust and Cbstradeentrust
            // do. SetOrderInfo shows exactly one of those two entrust sections.
            get { return GetValue(() => updownPriceVisibility); }
            set { SetValue(() => updownPriceVisibility, value); }
        }

        /// <summary>
        /// 沪深交易委托方式隐藏
        /// </summary>
        public string Secutradeentrust
        {
            get { return GetValue(() => Secutradeentrust); }
            set { SetValue(() => Secutradeentrust, value); }
        }
        /// <summary>
        /// 港股通交易委托方式
        /// </summary>
        public string Cbstradeentrust
        {
            get { return GetValue(() => Cbstradeentrust); }
            set { SetValue(() => Cbstradeentrust, value); }
        }
        #endregion

        #region 函数通知
        /// <summary>
        /// 输入证券代码命令
        /// </summary>
        public ICommand InputStockCodeCommand
        {
            // Each read creates a new RelayCommand. It can run only with a non-blank code and a
            // non-empty holdings list.
            get { return new RelayCommand(InputStockCode, () => !string.IsNullOrWhiteSpace(StockCode) && (SecuPosistionList != null && SecuPosistionList.Count > 0)); }
        }

        /// <summary>
        /// 市价委托命令
        /// </summary>
        public ICommand MarketPriceCheckedCommand
        {
            get { return new RelayCommand(MarketPriceChecked); }
        }

        /// <summary>
        /// 限价委托命令
        /// </summary>
        public ICommand LimitPriceCheckedCommand
        {
            get { return new RelayCommand(LimitPriceChecked); }
        }

        /// <summary>
        /// 下单命令
        /// </summary>
        public ICommand OrderCommand
        {
            get { return new RelayCommand(Order); }
        }

        /// <summary>
        /// 选择最新价命令
        /// </summary>
        public ICommand CheckedLastPriceCommand
        {
            get { return new RelayCommand(CheckedLastPrice); }
        }

        /// <summary>
        /// 取消选择最新价命令
        /// </summary>
        public ICommand UncheckedLastPriceCommand
        {
            get { return new RelayCommand(UncheckedLastPrice); }
        }

        /// <summary>
        /// 页面加载时命令
        /// </summary>
        public ICommand LoadedCommand
        { get { return new RelayCommand(Loaded); } }

        /// <summary>
        /// 交易单元下拉框选择命令
        /// </summary>
        public ICommand SelectionChangedCommand
        { get { return new RelayCommand(TradeUnitChange); } }
        /// <summary>
        /// Re-applies the holding that matches the current code, market and selected trade unit.
        /// </summary>
        public ICommand RefreshOrdersetCommand
        { get { return new RelayCommand(RefreshOrderset); } }
        #endregion

        #region 命令函数
        private void RefreshOrderset()
        {
            // Nothing happens without a selected trade unit and a holdings list.
            if (TradeUnitCheckedItem != null && SecuPosistionList != null)
            {
                // Matches on unit, code and market. SingleOrDefault throws if two holdings share
                // all three, and returns null when none match, which leaves the form unchanged.
                var secuOrder = SecuPosistionList
                    .Where(s => s.TradeUnit == TradeUnitCheckedItem.Value.ToString())
                    .Where(s => s.StockCode == StockCode)
                    .Where(s => s.ExchangeType == ExchangeType)
                    .SingleOrDefault();

                if (secuOrder != null)
                    SetOrderInfo(secuOrder);
            }
        }
        /// <summary>
        /// 选择限价委托
        /// </summary>
        private void LimitPriceChecked()
        {
            // Set before the market check, so it still applies after a reset, when ExchangeType is
            // empty.
            IsLastPrice = true;
            //因为代码和选中项绑定持仓信息，不能进行赋值操作，和现货下单不一样
            if (string.IsNullOrWhiteSpace(ExchangeType)) return;
            // The "0" group is the limit-order list. Its first entry becomes the selection, or
            // null if the group is empty.
            EntrustPropList = _entrustPropDict["0"];
            EntrustPropSelectedItem = EntrustPropList?.FirstOrDefault();
        }
        /// <summary>
        /// 选择市价委托
        /// </summary>
        private void MarketPriceChecked()
        {
            // With no market yet there is nothing to choose.
            if (string.IsNullOrWhiteSpace(ExchangeType)) return;
            // Market "1" gets the R,U group and market "2" the Q,S,U,T,V group. Any other market
            // keeps the current list, and its first entry is reselected.
            if (ExchangeType == "1")
                EntrustPropList = _entrustPropDict["R,U"];
            else if (ExchangeType == "2")
                EntrustPropList = _entrustPropDict["Q,S,U,T,V"];
            EntrustPropSelectedItem = EntrustPropList?.FirstOrDefault();
        }
        /// <summary>
        /// 输入证券代码
        /// </summary>
        private void InputStockCode()
        {
            // 交易方式随着证券代码改变时，需要获取证券信息数据中的证券市场字段，如果获取不到，交易方式默认是限价
            _Context.CmdManager.F6111000_Command.Execute(new F6111000_Request { StockCode = StockCode, EntrustErop = "0" },
                r =>
                {
                    // Only the error flag of the response is used. On error the form is reset,
                    // which also clears StockCode.
                    if (r.IsError)
                    {
                        HsMessageBox.Show(r.CustErrorMessage);
                        InitSecuOrder(); //重置界面
                        return;
                    }

                    // The holding is looked up in the local list by code only; nothing from the
                    // response feeds into it.
                    var haveSecuPosition = SecuPosistionList.Where(s => s.StockCode == StockCode).Any();
                    if (haveSecuPosition)
                    {
                        // With no trade unit chosen, the first holding of that code in list order
                        // is applied, and SetOrderInfo then selects that holding's trade unit.
                        if (TradeUnitCheckedItem == null)
                        {
                            var firstPivo = SecuPosistionList.FirstOrDefault(s => s.StockCode == StockCode);
                            if (firstPivo == null) return;
                            SetOrderInfo(firstPivo);
                            return;
                        }
                        // With a unit chosen, the holding must belong to that unit. Market is not
                        // part of this match, and if several holdings match, the first is taken.
                        var secuOrder = SecuPosistionList
                                .Where(s => s.TradeUnit == TradeUnitCheckedItem.Value.ToString())
                                .Where(s => s.StockCode == StockCode)
                                .FirstOrDefault();
                        if (secuOrder == null)
                        {
                            // The code is held, but not in the selected unit, so the user is told
                            // and the form is cleared.
                            HsMessageBox.Show("此交易单元无此代码持仓");
                            InitSecuOrder(); //重置界面
                            return;
                        }
                        SetOrderInfo(secuOrder);
                    }
                    else
                    {
                        // No unit holds the code at all, so the user is told and the form is
                        // cleared.
                        HsMessageBox.Show("无此代码持仓");
                        InitSecuOrder(); //重置界面
                        return;
                    }

                });

        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public SecuOrderSingleVM()
        {
            // Obtained once per instance and used only by SetOrderInfo.
            _stockInfoService = UcfContext.GetObj<StockInfoService>();
            //委托属性
            var dicItem = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("37031");
            _entrustPropDict = new Dictionary<string, List<NameValue>>();
            _entrustPropDict.Add("0", dicItem.Where(s => s.Value == "0").ToList());
            _entrustPropDict.Add("R,U", dicItem.Where(s => "R,U".Split(',').Contains(s.Value)).ToList());
            _entrustPropDict.Add("Q,S,U,T,V", dicItem.Where(s => "Q,S,U,T,V".Split(',').Contains(s.Value)).ToList());
            // HKN and HKO are used by the G/S branch of SetOrderInfo, HKN when IsFullline is true
            // and HKO when it is false.
            _entrustPropDict.Add("HKN", dicItem.Where(s => s.Value == "HKN").ToList());
            _entrustPropDict.Add("HKO", dicItem.Where(s => s.Value == "HKO").ToList());
            //验证控件
            ValidationControlNames = "cmbTradeUnit,txtStockCode,cmbEntrustProp,numEntrustPrice,numEntrustAmount";
            // The non-G/S entrust section is shown until SetOrderInfo meets a G or S market.
            Secutradeentrust = "Visible";
            Cbstradeentrust = "Collapsed";
            // With IsFullline true, a G/S holding gets the HKN list and a one-lot minimum unless
            // the flag is changed first.
            IsFullline = true;
            IsEnhancedlimit = true; //默认设置限价委托方式为增强限价限价


        }
        /// <summary>
        /// 初始化控件数值
        /// </summary>
        public void SetOrderInfo(SecuPosistionInfo info)
        {
            // LimitPriceChecked runs once ExchangeType holds this holding's market, so the
            // entrust-property list starts from the limit list. The connect-market branch below
            // then replaces it with the HKN or HKO list.
            IsLimitPrice = true;
            SecuPosistionInfo = info;
            StockCode = info.StockCode;
            StockName = info.StockName;
            ExchangeType = info.ExchangeType;
            LimitPriceChecked();
            // Amounts pass through ToString and decimal.Parse, so a value whose text is not a
            // decimal throws here.
            EntrustAmount = decimal.Parse(info.EnableAmount.ToString());
            //获取证券名称，查询证券信息，获取交易市场
            StockInfo = _stockInfoService.GetStockInfo(info.ExchangeType, info.StockCode, info.TradeUnit);
            // The raw step is in thousandths: raw 10 gives 0.01, and raw 1000 gives 1.
            PriceStep = decimal.Parse(StockInfo.PriceStep.ToString()) / 1000;
            SellUnit = decimal.Parse(StockInfo.SellUnit.ToString());
            // Selects the trade-unit entry whose Value equals the holding's unit, or null if there
            // is none.
            TradeUnitCheckedItem = TradeUnitList.SingleOrDefault(s => s.Value == info.TradeUnit);
            MaxEntrustAmount = EntrustAmount;
            // The minimum is one lot when at least two lots are available, otherwise the whole
            // amount. With SellUnit 100, an amount of 250 gives 100. An amount of 150 gives 150,
            // because 150 - 100 = 50 is below 100.
            MinEntrustAmount = (MaxEntrustAmount - SellUnit) >= SellUnit ? SellUnit : MaxEntrustAmount;
            IntervalAmount = SellUnit;
            EnableAmount = decimal.Parse(info.EnableAmount.ToString());

            // G/S markets: the price bounds are off, the second entrust section is shown, and the
            // amount limits depend on IsFullline.
            if ("G" == StockInfo.ExchangeType || "S" == StockInfo.ExchangeType)
            {

                // This branch runs only for G or S, so these three lines always give "Collapsed",
                // 9999 and 0.
                updownPriceVisibility = _noExchangetype.Contains(StockInfo.ExchangeType) ? "Collapsed" : "Visible";
                UpPrice = _noExchangetype.Contains(StockInfo.ExchangeType) ? decimal.Parse("9999") : decimal.Parse(StockInfo.UpPrice.ToString());
                DownPrice = _noExchangetype.Contains(StockInfo.ExchangeType) ? decimal.Parse("0") : decimal.Parse(StockInfo.DownPrice.ToString());
                Secutradeentrust = "Collapsed";
                Cbstradeentrust = "Visible";

                // Whole amounts: the minimum is one lot and the list is HKN, replacing the limit
                // list set earlier.
                if (IsFullline)
                {
                    MinEntrustAmount = SellUnit;
                    EntrustPropList = _entrustPropDict["HKN"];
                    EntrustPropSelectedItem = EntrustPropList?.FirstOrDefault();

                }
                else
                {
                    // Odd-lot path: the maximum and the amount become the remainder after whole
                    // lots, stepping by 1 from 0. For example, 1250 with SellUnit 100 gives 50.
                    MinEntrustAmount = decimal.Zero;
                    MaxEntrustAmount = EntrustAmount % SellUnit;
                    IntervalAmount = decimal.One;
                    EntrustAmount = MaxEntrustAmount;
                    EntrustPropList = _entrustPropDict["HKO"];
                    EntrustPropSelectedItem = EntrustPropList?.FirstOrDefault();

                }
            }
            else
            {
                // Other markets use the stock's own up/down limits, unless its StockType is in
                // _noStocktype, which gives 0 to 9999 with the display hidden.
                updownPriceVisibility = _noStocktype.Contains(StockInfo.StockType) ? "Collapsed" : "Visible";
                UpPrice = _noStocktype.Contains(StockInfo.StockType) ? decimal.Parse("9999") : decimal.Parse(StockInfo.UpPrice.ToString());
                DownPrice = _noStocktype.Contains(StockInfo.StockType) ? decimal.Parse("0") : decimal.Parse(StockInfo.DownPrice.ToString());
                Secutradeentrust = "Visible";
                Cbstradeentrust = "Collapsed";
            }

            // The price always starts at the holding's last price, whatever path ran above.
            EntrustPrice = decimal.Parse(info.LastPrice.ToString());
            // Display decimals follow the raw step: 1000 or more gives one decimal, 10 to 999
            // gives two, and below 10 gives three. So raw 10 (0.01) uses N2, and raw 1 (0.001)
            // uses N3.
            if (StockInfo.PriceStep >= 1000)
            {
                StepPriceFormat = "{0:N1}";
            }
            else if (StockInfo.PriceStep >= 10 && StockInfo.PriceStep < 1000)
            {
                StepPriceFormat = "{0:N2}";
            }
            else
            {
                StepPriceFormat = "{0:N3}";
            }
        }

        /// <summary>
        /// 下单命令函数
        /// </summary>
        private void Order()
        {
            // Borders and validation are switched on before HasErrors is read. On errors the
            // method stops and the form keeps its values.
            ShowValidationBorder = true;
            IsStartValidation = true;
            if (this.HasErrors) return;
            // OrderAction may be null. The form is reset right after the call returns, so the
            // callback must read the values it needs before returning.
            OrderAction?.Invoke();
            InitSecuOrder();//重置界面
        }

        /// <summary>
        /// 选择最新价
        /// </summary>
        private void CheckedLastPrice()
        {
            // The price is not validated in last-price mode.
            ValidationControlNames = "cmbTradeUnit,txtStockCode,cmbEntrustProp,numEntrustAmount";
            // Without a current holding, the text is null, TryParse fails and the price becomes
            // 0.00.
            EntrustPrice = decimal.TryParse(SecuPosistionInfo?.LastPrice.ToString(), out decimal result) ? result : 0.00m;
        }
        /// <summary>
        /// 取消选择最新价
        /// </summary>
        private void UncheckedLastPrice()
        {
            // Restores price validation now that the user enters the price.
            ValidationControlNames = "cmbTradeUnit,txtStockCode,cmbEntrustProp,numEntrustPrice,numEntrustAmount";
            // The price is clamped to DownPrice..UpPrice: with bounds 9.5 and 10.5, a price of 11
            // becomes 10.5 and 9 becomes 9.5. After a reset both bounds are 0, so any price
            // becomes 0.
            EntrustPrice = EntrustPrice > UpPrice ? UpPrice : EntrustPrice;
            EntrustPrice = EntrustPrice < DownPrice ? DownPrice : EntrustPrice;
        }

        /// <summary>
        /// 页面加载，默认设置
        /// </summary>
        private void Loaded()
        {
            // On load the form starts in limit and last-price mode, with no validation shown.
            IsLimitPrice = true;
            IsLastPrice = true;
            IsStartValidation = false;
            ShowValidationBorder = false;
        }

        /// <summary>
        /// 初始化控件值
        /// </summary>
        private void InitSecuOrder()
        {
            // Clears the code, name, market, amounts and prices. The trade-unit selection,
            // SecuPosistionInfo, StockInfo, PriceStep and SellUnit keep their values.
            StockCode = "";
            StockName = "";
            ExchangeType = "";
            EntrustAmount = decimal.Parse("0.00");

            MaxEntrustAmount = decimal.Parse("0.00");
            MinEntrustAmount = decimal.Parse("0.00");

            UpPrice = decimal.Parse("0.000");
            DownPrice = decimal.Parse("0.000");
            EntrustPrice = decimal.Parse("0.00");
            // ExchangeType is now empty, so this only sets IsLastPrice and leaves the
            // entrust-property list as it was.
            LimitPriceChecked();
        }

        /// <summary>
        /// 交易单元变化事件
        /// </summary>
        private void TradeUnitChange()
        {
            // A cleared selection changes nothing.
            if (TradeUnitCheckedItem != null)
            {
                // No holding matches the new unit with the current code and market. Only the
                // amount limits and the amount are zeroed, and the code and price stay.
                if (!SecuPosistionList.Where(s => s.TradeUnit == TradeUnitCheckedItem.Value.ToString())
                .Where(s => s.StockCode == StockCode)
                .Where(s => s.ExchangeType == ExchangeType).Any())
                {
                    MaxEntrustAmount = decimal.Parse("0.00");
                    MinEntrustAmount = decimal.Parse("0.00");
                    EntrustAmount = decimal.Parse("0.00");
                }
                else
                {
                    // A match exists, as checked above, so SetOrderInfo gets a holding unless
                    // duplicate matches make SingleOrDefault throw.
                    var secuOrder = SecuPosistionList.Where(s => s.TradeUnit == TradeUnitCheckedItem.Value.ToString())
                    .Where(s => s.StockCode == StockCode)
                    .Where(s => s.ExchangeType == ExchangeType)
                    .SingleOrDefault();

                    SetOrderInfo(secuOrder);
                }
            }
        }
        #endregion
    }
}

/*
 * View model for a close-position order form. It offers two close types, by amount or by
 * percentage, and two mutually exclusive price modes, best price or market price. It also holds
 * the close value with its upper bound and step, plus the account's level, number and name.
 * LoadedCommand sets the defaults when the view loads. CloseTypeCommand sets the label, bound and
 * step that fit the chosen type. Each property is stored through the base class's
 * GetValue/SetValue.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using PBOX.ShareRiskMonitor.Core.Infrastructure;
using PBOX.ShareRiskMonitor.Core.Types;
using HSUCF.WPF.Core;
using PBOX.ShareRiskMonitor.Models.Order;
using PBOX.ShareRiskMonitor.Services.TradeUnit;
using PBOX.ShareRiskMonitor.Models;
using PBOX.ShareRiskMonitor.UserControls;
using System.Windows.Input;
using PBOX.ShareRiskMonitor.Core.Models;
namespace PBOX.ShareRiskMonitor.ViewModels
{
    public class SecuOrderVM : ViewModelBase
    {
        /// <summary>
        /// Balance is added first on purpose, because LoadedCommand selects the first item as the
        /// default.
        /// </summary>
        public SecuOrderVM()
        {
            CloseTypeItems = new ObservableCollection<CloseTypeItem>();
            CloseTypeItems.Add(new CloseTypeItem { Name = "金额平仓", CloseType = CloseTypes.Balance });
            CloseTypeItems.Add(new CloseTypeItem { Name = "比例平仓", CloseType = CloseTypes.Percent });
        }

        #region 属性
        /// <summary>
        /// 平仓方式列表
        /// </summary>
        public ObservableCollection<CloseTypeItem> CloseTypeItems
        {
            get { return GetValue(() => CloseTypeItems); }
            set { SetValue(() => CloseTypeItems, value); }
        }
        /// <summary>
        /// 平仓方式
        /// </summary>
        public CloseTypeItem CloseTypeItem
        {
            get { return GetValue(() => CloseTypeItem); }
            set { SetValue(() => CloseTypeItem, value); }
        }
        /// <summary>
        /// 平仓方式名称
        /// </summary>
        public string CloseTypeName
        {
            // Label text for the value field, written only by CloseTypeAction.
            get { return GetValue(() => CloseTypeName); }
            set { SetValue(() => CloseTypeName, value); }
        }
        /// <summary>
        /// 价格 按照最优价格报单
        /// </summary>
        public bool IsLastPrice
        {
            // IsLastPrice and IsMarketPrice are kept exclusive by the two checked actions, each of
            // which clears the other flag.
            get { return GetValue(() => IsLastPrice); }
            set { SetValue(() => IsLastPrice, value); }
        }
        /// <summary>
        /// 价格 市价
        /// </summary>
        public bool IsMarketPrice
        {
            get { return GetValue(() => IsMarketPrice); }
            set { SetValue(() => IsMarketPrice, value); }
        }
        /// <summary>
        /// 设置平仓值
        /// </summary>
        public Decimal CloseValue
        {
            // CloseValue is reset by both commands, and MaxCloseValue and CloseValueIntreval are
            // set alongside it, so the value, bound and step change together.
            get { return GetValue(() => CloseValue); }
            set { SetValue(() => CloseValue, value); }
        }
        /// <summary>
        /// 最大值
        /// </summary>
        public Decimal MaxCloseValue
        {
            get { return GetValue(() => MaxCloseValue); }
            set { SetValue(() => MaxCloseValue, value); }
        }
        /// <summary>
        /// 市值
        /// </summary>
        public Decimal MarketValue
        {
            get { return GetValue(() => MarketValue); }
            set { SetValue(() => MarketValue, value); }
        }
        /// <summary>
        /// 设置平仓间隔值
        /// </summary>
        public Decimal CloseValueIntreval
        {
            get { return GetValue(() => CloseValueIntreval); }
            set { SetValue(() => CloseValueIntreval, value); }
        }


        public bool IsStartValidation
        {
            get { return GetValue(() => IsStartValidation); }
            set { SetValue(() => IsStartValidation, value); }
        }

        /// <summary>
        /// 账户层级
        /// </summary>
        public AccountLevelType AccountLevel
        {
            get { return GetValue<AccountLevelType>(() => AccountLevel); }
            set { SetValue<AccountLevelType>(() => AccountLevel, value); }
        }

        public string AccountNo
        {
            get { return GetValue(() => AccountNo); }
            set { SetValue(() => AccountNo, value); }
        }

        public string AccountName
        {
            get { return GetValue(() => AccountName); }
            set { SetValue(() => AccountName, value); }
        }
        #endregion

        #region 命令
        /// <summary>
        /// 平仓方式改变
        /// </summary>
        public ICommand CloseTypeCommand
        {
            // The getter builds a new RelayCommand on each access. The command ignores a null
            // item. For Percent it gives value 10, bound 100 and step 10, and for Balance it gives
            // value 10, bound 99999999999 and step 10000.
            get { return new RelayCommand<CloseTypeItem>(item =>
            {
                if (item == null) return;
                CloseTypeAction(item);
                // Resets the value to 10 whatever the previous type, so an old amount is not read
                // as a percentage.
                this.CloseValue = 10;
                switch (item.CloseType)
                {
                    case CloseTypes.Balance:
                        this.MaxCloseValue= 99999999999;
                        this.CloseValueIntreval = 10000;
                        break;

                    case CloseTypes.Percent:
                        this.MaxCloseValue = 100;
                        this.CloseValueIntreval = 10;
                        break;
                }
            }); }
        }

        /// <summary>
        /// Sets the initial state: the first item (Balance) is selected, market price is on, the
        /// value is 1, and the amount bound and step are used. CloseTypeAction is not called here.
        /// </summary>
        public ICommand LoadedCommand
        {
            get
            {
                return new RelayCommand(() =>
                {
                    // First() would throw on an empty list, but the constructor always adds two
                    // items.
                    this.CloseTypeItem = this.CloseTypeItems.First();
                    this.IsMarketPrice = true;
                    this.CloseValue = 1;
                    this.MaxCloseValue = 99999999999;
                    this.CloseValueIntreval = 10000;
                });
            }
        }

        public ICommand LastPriceCheckedCommand
        {
            get
            {
                // The bool parameter is passed to LastPriceCheckedAction, which does not read it.
                return new RelayCommand<bool>(LastPriceCheckedAction);
            }
        }

        public ICommand MarketPriceCheckedCommand
        {
            get
            {
                return new RelayCommand<bool>(MarketPriceCheckedAction);
            }
        }
        #endregion

        #region 动作
        /// <summary>
        /// Any close type other than the two handled leaves CloseTypeName unchanged.
        /// </summary>
        private void CloseTypeAction(CloseTypeItem item)
        {
            switch (item.CloseType)
            {
                case CloseTypes.Balance:
                    this.CloseTypeName = "平仓金额";
                    break;

                case CloseTypes.Percent:
                    this.CloseTypeName = "平仓比例";
                    break;
            }
        }

        /// <summary>
        /// isChecked is ignored, so every invocation clears IsMarketPrice.
        /// </summary>
        private void LastPriceCheckedAction(bool isChecked)
        {
            this.IsMarketPrice = false;
        }
        private void MarketPriceCheckedAction(bool isChecked)
        {
            this.IsLastPrice = false;
        }

        #endregion

    }
}

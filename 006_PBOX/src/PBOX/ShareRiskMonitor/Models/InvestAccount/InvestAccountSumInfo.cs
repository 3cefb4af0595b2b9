/*
 * Holds an investment account's summary figures (total assets, available funds, floating profit,
 * market value, starting assets, profit ratio and a stop-profit/stop-loss flag) plus its holding
 * list, for data binding. Each setter stores the value and then raises a change notification so
 * bound views can refresh. The figures are stored independently: setting one never recomputes
 * another, so ProfitRatio keeps whatever the caller last assigned even after IncomeBalance or
 * StartBalance change.
 */
using System.Collections.ObjectModel;
using HSUCF.WPF.Core;
using System.Linq.Expressions;
using PBOX.ShareRiskMonitor.Core.Models.Stock;

namespace PBOX.ShareRiskMonitor.Models.InvestAccount
{
    public class InvestAccountSumInfo : ObservableObject
    {
        /// <summary>
        /// Writing these fields directly skips the change notification that the setters raise.
        /// </summary>
        private double _totalAsset;
        private double _fundAsset;
        private double _incomeBalance;
        private double _marketValue;
        private double _startBalance;
        private double _profitRatio;
        private bool   _stopplateFlag;
        private ObservableCollection<StockHoldInfo> _stock;

        /// <summary>
        /// 总资产
        /// </summary>
        public double TotalAsset
        {
            get
            {
                return _totalAsset;
            }
            set
            {
                _totalAsset = value;
                // No equality check comes first, so assigning an unchanged value still notifies
                // listeners; the string literal must match the property name exactly, or listeners
                // will not see this property as changed.
                RaisePropertyChanged("TotalAsset");
            }
        }
        /// <summary>
        /// 可用资金
        /// </summary>
        public double FundAsset
        {
            get
            {
                return _fundAsset;
            }
            set
            {
                _fundAsset = value;
                RaisePropertyChanged("FundAsset");
            }
        }
        /// <summary>
        /// 浮动盈亏
        /// </summary>
        public double IncomeBalance
        {
            get
            {
                return _incomeBalance;
            }
            set
            {
                _incomeBalance = value;
                RaisePropertyChanged("IncomeBalance");
            }
        }
        /// <summary>
        /// 市值
        /// </summary>
        public double MarketValue
        {
            get
            {
                return _marketValue;
            }
            set
            {
                _marketValue = value;
                RaisePropertyChanged("MarketValue");
            }
        }
        /// <summary>
        /// 起始资产
        /// </summary>
        public double StartBalance
        {
            get
            {
                return _startBalance;
            }
            set
            {
                _startBalance = value;                
                RaisePropertyChanged("StartBalance");
            }
        }
        /// <summary>
        /// 总盈亏比例
        /// </summary>
        public double ProfitRatio
        {
            get
            {
                return _profitRatio;
            }
            set
            {
                _profitRatio = value;
                RaisePropertyChanged("ProfitRatio");
            }
        }
        /// <summary>
        /// 止盈止损限制状态
        /// </summary>
        public bool StopplateFlag
        {
            get
            {
                return _stopplateFlag;
            }
            set
            {
                _stopplateFlag = value;
                RaisePropertyChanged("StopplateFlag");
            }
        }

        /// <summary>
        /// 持仓合同
        /// </summary>
        public ObservableCollection<StockHoldInfo> StockHoldList
        {
            get
            {
                return _stock;
            }
            set
            {
                _stock = value;
                // This fires only when the whole collection is replaced; items added to or removed
                // from it are reported by the ObservableCollection itself, not by this property.
                // It passes a lambda rather than a string literal.
                RaisePropertyChanged(() => StockHoldList);
            }
        }
    }
}

/*
 * Holds the summary of one trade unit for binding: scalar asset and risk figures plus two
 * collections, the held securities and the credit contracts. Scalar setters raise notifications by
 * string name, while the collection setters use the expression form; either way the notification
 * must name the public property, not its backing field. Values are stored as given, with no totals
 * or ratios worked out from one another.
 */
using HSUCF.WPF.Core;
using PBOX.ShareRiskMonitor.Core.Models.Stock;
using System.Collections.ObjectModel;

namespace PBOX.ShareRiskMonitor.Models.TradeUnit
{
    public class TradeUnitSumInfo : ObservableObject
    {
        private char assetProp;

        /// <summary>
        /// 交易单元类型
        /// </summary>
        public char AssetProp
        {
            get { return assetProp; }
            set
            {
                assetProp = value;
                RaisePropertyChanged("AssetProp");
            }
        }

        private double _totalAsset;

        /// <summary>
        /// 总资产
        /// </summary>
        public double TotalAsset
        {
            get { return _totalAsset; }
            set
            {
                _totalAsset = value;
                RaisePropertyChanged("TotalAsset");
            }
        }

        private double _fundAsset;

        /// <summary>
        /// 资金资产
        /// </summary>
        public double FundAsset
        {
            get { return _fundAsset; }
            set
            {
                _fundAsset = value;
                RaisePropertyChanged("FundAsset");
            }
        }

        private double _incomeBalance;
        /// <summary>
        /// 浮动盈亏
        /// </summary>
        public double IncomeBalance
        {
            get { return _incomeBalance; }
            set
            {
                _incomeBalance = value;
                RaisePropertyChanged("IncomeBalance");
            }
        }

        private double _marketValue;
        /// <summary>
        /// 证券市值
        /// </summary>
        public double MarketValue
        {
            get { return _marketValue; }
            set
            {
                _marketValue = value;
                RaisePropertyChanged("MarketValue");
            }
        }

        /// <summary>
        /// The backing field is _startBalance, but the notification string is "BeginAsset" to match
        /// the property name. A string that named the field instead would leave bound views showing
        /// the old value.
        /// </summary>
        private double _startBalance;
        /// <summary>
        /// 期初资产
        /// </summary>
        public double BeginAsset
        {
            get { return _startBalance; }
            set
            {
                _startBalance = value;
                RaisePropertyChanged("BeginAsset");
            }
        }


        /// <summary>
        /// ProfitRatio is stored, not computed from IncomeBalance and BeginAsset. Whoever sets
        /// those must also set it for the three to agree.
        /// </summary>
        private double _profitRatio;
        /// <summary>
        /// 浮动比率
        /// </summary>
        public double ProfitRatio
        {
            get { return _profitRatio; }
            set
            {
                _profitRatio = value;
                RaisePropertyChanged("ProfitRatio");
            }
        }
        /// <summary>
        /// Starts false. Setting it raises a notification each time, even when the value is
        /// unchanged.
        /// </summary>
        private bool _stopplateFlag;

        /// <summary>
        /// 强平标记
        /// </summary>
        public bool StopplateFlag
        {
            get { return _stopplateFlag; }
            set
            {
                _stopplateFlag = value;
                RaisePropertyChanged("StopplateFlag");
            }
        }

        private double _totalDebit;

        /// <summary>
        /// 融资融券负债
        /// </summary>
        public double TotalDebit
        {
            get { return _totalDebit; }
            set
            {
                _totalDebit = value;
                RaisePropertyChanged("TotalDebit");
            }
        }

        private double _assureScale;

        /// <summary>
        /// 授信度
        /// </summary>
        public double AssureScale
        {
            get { return _assureScale; }
            set
            {
                _assureScale = value;
                RaisePropertyChanged("AssureScale");
            }
        }

        /// <summary>
        /// Both collections are null until a setter assigns one. Adding or removing items raises
        /// only the collection's own CollectionChanged; PropertyChanged on this object fires only
        /// when the whole collection is replaced.
        /// </summary>
        private ObservableCollection<StockHoldInfo> _stock;

        /// <summary>
        /// 持仓证券
        /// </summary>
        public ObservableCollection<StockHoldInfo> StockHoldList
        {
            get { return _stock; }
            set
            {
                _stock = value;
                RaisePropertyChanged(() => StockHoldList);
            }
        }

        private ObservableCollection<CrdtCompactInfo> _crdtCompactList;

        /// <summary>
        /// 信用合同
        /// </summary>
        public ObservableCollection<CrdtCompactInfo> CrdtCompactList
        {
            get { return _crdtCompactList; }
            set
            {
                _crdtCompactList = value;
                RaisePropertyChanged(() => CrdtCompactList);
            }
        }
    }
}

/*
 * Holds bindable summary figures (total asset, exposure, available funds, net value and market
 * value), a holdings collection and a flag. Each setter stores the new value and then raises
 * PropertyChanged so bound views refresh. The event is raised even when the value is unchanged.
 */
using System.Collections.ObjectModel;
using HSUCF.WPF.Core;
using PBOX.ShareRiskMonitor.Core.Models.Stock;

namespace PBOX.ShareRiskMonitor.Models.Product
{
    public class SummaryInfo : ObservableObject
    {
        private double _totalAsset;
        private double _exposure;
        private double _fundAsset;
        private double _assetNetValue;
        private double _marketValue;
        private ObservableCollection<StockHoldInfo> _stockHoldList;
        private bool _stopplateFlag;

        public double TotalAsset
        {
            get { return _totalAsset; }
            // The lambda form passes the property itself rather than a typed string, so the raised
            // name stays tied to the property.
            set { _totalAsset = value; this.RaisePropertyChanged(() => TotalAsset); }
        }

        /// <summary>
        /// Exposoure is spelled this way in both the property and the raised name, so bindings must
        /// use the same spelling.
        /// </summary>
        public double Exposoure
        {
            get { return _exposure; }
            set { _exposure = value; this.RaisePropertyChanged(() => Exposoure); }
        }

        /// <summary>
        /// 可用资金
        /// </summary>
        public double FundAsset
        {
            get { return _fundAsset; }
            set { _fundAsset = value; this.RaisePropertyChanged(() => FundAsset); }
        }

        public double AssetNetValue
        {
            get { return _assetNetValue; }
            set { _assetNetValue = value; this.RaisePropertyChanged(() => AssetNetValue); }
        }

        /// <summary>
        /// 总市值
        /// </summary>
        public double MarketValue
        {
            get { return _marketValue; }
            set { _marketValue = value; this.RaisePropertyChanged(() => MarketValue); }
        }

        /// <summary>
        /// 持仓信息
        /// </summary>
        public ObservableCollection<StockHoldInfo> StockHoldList
        {
            get { return _stockHoldList; }
            // Assigning a new collection raises a change for StockHoldList. Adding or removing
            // items in it is reported by the ObservableCollection itself, not by this setter.
            set { _stockHoldList = value; this.RaisePropertyChanged(() => StockHoldList); }
        }

        public bool StopplateFlag
        {
            get { return this._stopplateFlag; }
            // Unlike the other setters, this one raises with a string literal, so the literal must
            // be kept matching if the property is renamed.
            set { _stopplateFlag = value; this.RaisePropertyChanged("StopplateFlag"); }
        }
    }
}

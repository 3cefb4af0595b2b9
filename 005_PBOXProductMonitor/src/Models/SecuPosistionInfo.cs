/*
 * Represents one securities holding row that a view can bind to and tick. Every property setter
 * stores the value and then raises PropertyChanged through the ObservableObject base, so a bound
 * grid updates as each field is set. IsChecked carries the row's selection for ICheckedModel, and
 * Key is rebuilt from four fields on each read to identify the holding.
 */
using HSUCF.WPF.Core;
using PBOX.ProductMonitor.Core.Model;

namespace PBOX.ProductMonitor.Models
{
    /// <summary>
    /// 证券持仓信息
    /// </summary>
    public class SecuPosistionInfo : ObservableObject, IModel, ICheckedModel
    {
        /// <summary>
        /// Selection state is kept apart from the holding data and is not part of Key, so checking
        /// a row never changes its identity.
        /// </summary>
        private bool _isChecked;
        private string trade_unit;
        private string client_name;
        private string stock_code;
        private string stock_name;
        private double current_amount;
        private double enable_amount;
        private double stock_asset;
        private string stock_type;
        /// <summary>
        /// The status, risk flag and fair-price type are single chars and read '\0' until they are
        /// assigned.
        /// </summary>
        private char stkcode_status;
        private string exchange_type;
        private double cost_price;
        private double asset_price;
        private double close_price;
        private char risk_flag;
        private double last_price;
        private char asset_prop;

        /// <summary>
        /// 是否选中
        /// </summary>
        public bool IsChecked
        {
            get { return _isChecked; }
            set
            {
                _isChecked = value;
                // The lambda names the property for the notification, so renaming IsChecked keeps
                // the event in step without a string to update.
                RaisePropertyChanged(() => IsChecked);
            }
        }

        public string Key
        {
            // Joins unit, code, type and market with dots, so unit "01", code "600000", type "0"
            // and market "1" give "01.600000.0.1". Key has no setter and raises no notification of
            // its own, so a view bound to Key does not refresh when one of its parts changes.
            get { return string.Format("{0}.{1}.{2}.{3}", TradeUnit, StockCode, StockType, ExchangeType); }
        }
        /// <summary>
        /// 单元序号
        /// </summary>
        public string TradeUnit
        {
            get { return trade_unit; }
            set
            {
                // The setters raise the notification even when the new value equals the old one,
                // so assigning the same value again still reaches listeners.
                trade_unit = value;
                RaisePropertyChanged(() => TradeUnit);
            }
        }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string ClientName
        {
            get { return client_name; }
            set
            {
                client_name = value;
                RaisePropertyChanged(() => ClientName);
            }
        }
        /// <summary>
        /// 证券代码
        /// </summary>
        public string StockCode
        {
            get { return stock_code; }
            set
            {
                stock_code = value;
                RaisePropertyChanged(() => StockCode);
            }
        }
        /// <summary>
        /// 证券名称
        /// </summary>
        public string StockName
        {
            get { return stock_name; }
            set
            {
                stock_name = value;
                RaisePropertyChanged(() => StockName);
            }
        }
        /// <summary>
        /// 日初持仓
        /// </summary>
        public double CurrentAmount
        {
            // CurrentAmount and EnableAmount are stored separately and neither is derived from the
            // other here, so callers must set both.
            get { return current_amount; }
            set
            {
                current_amount = value;
                RaisePropertyChanged(() => CurrentAmount);
            }
        }
        /// <summary>
        /// 可用数量
        /// </summary>
        public double EnableAmount
        {
            get { return enable_amount; }
            set
            {
                enable_amount = value;
                RaisePropertyChanged(() => EnableAmount);
            }
        }
        /// <summary>
        /// 证券市值
        /// </summary>
        public double StockAsset
        {
            // StockAsset is stored as given rather than computed from LastPrice and a quantity, so
            // it changes only when it is assigned.
            get { return stock_asset; }
            set
            {
                stock_asset = value;
                RaisePropertyChanged(() => StockAsset);
            }
        }
        /// <summary>
        /// 证券类型
        /// </summary>
        public string StockType
        {
            get { return stock_type; }
            set
            {
                stock_type = value;
                RaisePropertyChanged(() => StockType);
            }
        }
        /// <summary>
        /// 代码状态
        /// </summary>
        public char StkCodeStatus
        {
            get { return stkcode_status; }
            set
            {
                stkcode_status = value;
                RaisePropertyChanged(() => StkCodeStatus);
            }
        }
        /// <summary>
        /// 交易市场
        /// </summary>
        public string ExchangeType
        {
            get { return exchange_type; }
            set
            {
                exchange_type = value;
                RaisePropertyChanged(() => ExchangeType);
            }
        }
        /// <summary>
        /// 成本价
        /// </summary>
        public double CostPrice
        {
            get { return cost_price; }
            set
            {
                cost_price = value;
                RaisePropertyChanged(() => CostPrice);
            }
        }
        /// <summary>
        /// 参考成本价
        /// </summary>
        public double AssetPrice
        {
            // AssetPrice is kept apart from CostPrice, and each setter notifies only for its own
            // property.
            get { return asset_price; }
            set
            {
                asset_price = value;
                RaisePropertyChanged(() => AssetPrice);
            }
        }
        /// <summary>
        /// 昨收盘价
        /// </summary>
        public double ClosePrice
        {
            // ClosePrice is stored as given and is left unchanged when LastPrice changes.
            get { return close_price; }
            set
            {
                close_price = value;
                RaisePropertyChanged(() => ClosePrice);
            }
        }
        /// <summary>
        /// A股风险警示标志
        /// </summary>
        public char RiskFlag
        {
            get { return risk_flag; }
            set
            {
                risk_flag = value;
                RaisePropertyChanged(() => RiskFlag);
            }
        }
        /// <summary>
        /// 最新价
        /// </summary>
        public double LastPrice
        {
            // Setting LastPrice notifies only LastPrice, so StockAsset and the other values are
            // not refreshed by it.
            get { return last_price; }
            set
            {
                last_price = value;
                RaisePropertyChanged(() => LastPrice);
            }
        }
        /// <summary>
        /// 公允价类型
        /// </summary>
        public char AssetProp
        {
            get { return asset_prop; }
            set
            {
                asset_prop = value;
                RaisePropertyChanged(() => AssetProp);
            }
        }
    }
}

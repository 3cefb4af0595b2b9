/*
 * Holds one security position row for the share risk monitor as a bindable object. Each property
 * setter stores its value in a private field and then raises a change notification so that bound
 * views refresh. The only value computed from the stored ones is Key, which joins four of them
 * into a lookup string. Setters neither compare old and new values nor validate or convert input,
 * so assigning an unchanged value still notifies.
 */
using HSUCF.WPF.Core;
using PBOX.ShareRiskMonitor.Core.Models;

namespace PBOX.ShareRiskMonitor.Models
{
    /// <summary>
    /// 证券持仓信息
    /// </summary>
    public class SecuPosistionInfo : ObservableObject, IModel, ICheckedModel
    {
        private bool _isChecked;

        /// <summary>
        /// 是否选中
        /// </summary>
        public bool IsChecked
        {
            get { return _isChecked; }
            set
            {
                // The field is written before the notification so that a listener reading
                // IsChecked inside its handler already sees the new value; the same order holds in
                // every setter below.
                _isChecked = value;
                RaisePropertyChanged(() => IsChecked);
            }
        }

        /// <summary>
        /// Row number for display; it stays 0 until the owner numbers the rows.
        /// </summary>
        private int number;

        /// <summary>
        /// 序号
        /// </summary>
        public int Number
        {
            get { return number; }
            set
            {
                number = value;
                RaisePropertyChanged(() => Number);
            }
        }

        /// <summary>
        /// Identity string built on every read from TradeUnit, StockCode, StockType and
        /// ExchangeType, in that order, joined by dots. For example, "T1", "600000", "0" and "1"
        /// give "T1.600000.0.1". A null part becomes an empty segment, so a fresh row gives "...".
        /// Rows that differ only in other fields, such as ClientName, share a Key. No setter raises
        /// a notification for Key, so anything holding it must read it again after one of the four
        /// parts changes.
        /// </summary>
        public string Key
        {
            get
            {
                return string.Format("{0}.{1}.{2}.{3}", this.TradeUnit, StockCode, StockType, ExchangeType);
            }
        }

        private string trade_unit;

        /// <summary>
        /// 交易单元
        /// </summary>
        public string TradeUnit
        {
            get { return trade_unit; }
            set
            {
                trade_unit = value;
                RaisePropertyChanged(() => this.TradeUnit);
            }
        }

        private string client_name;

        /// <summary>
        /// 账户名称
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

        private string stock_code;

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

        private string stock_name;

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
        /// Quantities are held as double, so fractional values pass through unchanged and nothing
        /// here rounds them.
        /// </summary>
        private double current_amount;

        /// <summary>
        /// 当前拥股数
        /// </summary>
        public double CurrentAmount
        {
            get { return current_amount; }
            set
            {
                current_amount = value;
                RaisePropertyChanged(() => CurrentAmount);
            }
        }

        private double enable_amount;

        /// <summary>
        /// 可卖数量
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

        private double stock_asset;

        /// <summary>
        /// 证券资产
        /// </summary>
        public double StockAsset
        {
            get { return stock_asset; }
            set
            {
                stock_asset = value;
                RaisePropertyChanged(() => StockAsset);
            }
        }

        private string stock_type;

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
        /// StkCodeStatus, RiskFlag and AssetProp are single-character codes that default to '\0'
        /// until set; this class does not interpret or check their values.
        /// </summary>
        private char stkcode_status;

        /// <summary>
        /// 证券状态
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

        private string exchange_type;

        /// <summary>
        /// 市场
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
        /// No price or value field is derived from another here. CostPrice, AssetPrice, ClosePrice,
        /// LastPrice and StockAsset each hold exactly what was last assigned, so whoever fills the
        /// row keeps them consistent.
        /// </summary>
        private double cost_price;

        /// <summary>
        /// 成本单价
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

        private double asset_price;
        /// <summary>
        /// 证券市值
        /// </summary>
        public double AssetPrice
        {
            get { return asset_price; }
            set
            {
                asset_price = value;
                RaisePropertyChanged(() => AssetPrice);
            }
        }

        private double close_price;
        /// <summary>
        /// 收盘价
        /// </summary>
        public double ClosePrice
        {
            get { return close_price; }
            set
            {
                close_price = value;
                RaisePropertyChanged(() => ClosePrice);
            }
        }

        private char risk_flag;

        /// <summary>
        /// 风险标志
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

        private double  last_price;
        /// <summary>
        /// 最新价
        /// </summary>
        public double LastPrice
        {
            get { return last_price; }
            set
            {
                last_price = value;
                RaisePropertyChanged(() => LastPrice);
            }
        }

        private char asset_prop;

        /// <summary>
        /// 证券产权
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

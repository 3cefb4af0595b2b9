/*
 * Holds one holding row of fund-account asset data as a bindable object. It derives from
 * ObservableObject, and each of the sixteen property setters first stores the value in its private
 * field and then calls RaisePropertyChanged with a lambda of that property, so bound views are
 * told of every assignment. No setter compares the new value with the old one, so assigning an
 * equal value still raises the notification. Until set, fields keep their language defaults: null
 * strings, zero doubles and the '\0' char.
 */
using HSUCF.WPF.Core;

namespace PBOX.ShareRiskMonitor.Sdk.Model
{
    /// <summary>
    /// 资金账户资产信息
    /// </summary>
    public class F6820203_Info : ObservableObject
    {
        /// <summary>
        /// These fields should be changed only through the matching properties below. Writing a
        /// field directly skips RaisePropertyChanged, so bindings would not learn of the change.
        /// </summary>
        private string trade_unit;
        private string client_name;
        private string stock_code;
        private string stock_name;
        /// <summary>
        /// Amounts, asset and prices are doubles that start at 0. A row that was never filled
        /// therefore reads as zero quantity and zero price rather than as missing.
        /// </summary>
        private double current_amount;
        private double enable_amount;
        private double stock_asset;
        private string stock_type;
        /// <summary>
        /// The three char fields (stkcode_status, risk_flag, asset_prop) start as '\0'. That value
        /// cannot be told apart from one explicitly set to '\0'.
        /// </summary>
        private char stkcode_status;
        private string exchange_type;
        private double cost_price;
        private double close_price;
        private double asset_price;
        private char risk_flag;
        private double last_price;
        private char asset_prop;

        /// <summary>
        /// 交易单元
        /// </summary>
        public string TradeUnit 
        { 
            get 
            { 
                return this.trade_unit; 
            } 
            set 
            { 
                // The field is written before the notification so that a listener reacting to it
                // reads the new value through the getter. Swapping these two lines would let
                // listeners read the old value.
                this.trade_unit = value;
                // The property is passed as an expression rather than a name string, so renaming
                // it updates this call as well. A copied setter must point its lambda at its own
                // property, or the wrong property is announced.
                RaisePropertyChanged(() => this.TradeUnit);
            } 
        }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string ClientName 
        { 
            get 
            { 
                return this.client_name; 
            } 
            set 
            { 
                this.client_name = value;
                RaisePropertyChanged(() => this.ClientName);
            } 
        }
        /// <summary>
        /// 股票代码
        /// </summary>
        public string StockCode 
        { 
            get 
            { 
                return this.stock_code; 
            } 
            set 
            { 
                this.stock_code = value;
                RaisePropertyChanged(() => this.StockCode);
            } 
        }
        /// <summary>
        /// 股票名称
        /// </summary>
        public string StockName 
        { 
            get 
            { 
                return this.stock_name; 
            } 
            set 
            { 
                this.stock_name = value;
                RaisePropertyChanged(() => this.StockName);
            } 
        }
        /// <summary>
        /// 股票数量
        /// </summary>
        public double CurrentAmount 
        { 
            get 
            { 
                return this.current_amount; 
            } 
            // Nothing here keeps EnableAmount at or below CurrentAmount; the two are set
            // independently.
            set 
            { 
                this.current_amount = value;
                RaisePropertyChanged(() => this.CurrentAmount);
            } 
        }
        /// <summary>
        /// 可用数量
        /// </summary>
        public double EnableAmount 
        { 
            get 
            { 
                return this.enable_amount; 
            } 
            set 
            { 
                this.enable_amount = value;
                RaisePropertyChanged(() => this.EnableAmount);
            } 
        }
        /// <summary>
        /// 股票资产
        /// </summary>
        public double StockAsset 
        { 
            get 
            { 
                return this.stock_asset; 
            } 
            // StockAsset is stored as given and is not derived here from CurrentAmount and a
            // price. If a caller updates one without the other, they can disagree.
            set 
            { 
                this.stock_asset = value;
                RaisePropertyChanged(() => this.StockAsset);
            } 
        }
        /// <summary>
        /// 股票类型
        /// </summary>
        public string StockType 
        { 
            get 
            { 
                return this.stock_type; 
            } 
            set 
            { 
                this.stock_type = value;
                RaisePropertyChanged(() => this.StockType);
            } 
        }
        public char StkCodeStatus
        {
            get
            {
                return this.stkcode_status;
            }
            set
            {
                this.stkcode_status = value;
                RaisePropertyChanged(() => this.StkCodeStatus);
            }
        }
        public string ExchangeType
        {
            get
            {
                return this.exchange_type;
            }
            set
            {
                this.exchange_type = value;
                RaisePropertyChanged(() => this.ExchangeType);
            }
        }
        public double CostPrice
        {
            get
            {
                return this.cost_price;
            }
            set
            {
                this.cost_price = value;
                RaisePropertyChanged(() => this.CostPrice);
            }
        }
        public double ClosePrice
        {
            get
            {
                return this.close_price;
            }
            set
            {
                this.close_price = value;
                RaisePropertyChanged(() => this.ClosePrice);
            }
        }
        public double AssetPrice
        {
            get
            {
                return this.asset_price;
            }
            set
            {
                this.asset_price = value;
                RaisePropertyChanged(() => this.AssetPrice);
            }
        }
        public char RiskFlag
        {
            get
            {
                return this.risk_flag;
            }
            // Any char is accepted; no set of allowed flag values is checked.
            set
            {
                this.risk_flag = value;
                RaisePropertyChanged(() => this.RiskFlag);
            }
        }
        public double LastPrice
        {
            get
            {
                return this.last_price;
            }
            set
            {
                this.last_price = value;
                RaisePropertyChanged(() => this.LastPrice);
            }
        }
        public char AssetProp
        {
            get
            {
                return this.asset_prop;
            }
            set
            {
                this.asset_prop = value;
                RaisePropertyChanged(() => this.AssetProp);
            }
        }
    }
}

/*
 * Holds one stock position as a bindable row. Each property has a private backing field; its
 * setter writes the field and then calls RaisePropertyChanged with a lambda that selects the same
 * property, so bound views refresh. No setter compares old and new values, so assigning an
 * unchanged value still raises a notification. Setting several properties raises one notification
 * per assignment, in the order they are set.
 */
using HSUCF.WPF.Core;

namespace PBOX.ProductMonitor.Sdk.Model
{
    public class F6820203_Info : ObservableObject
    {
        private string trade_unit;

        /// <summary>
        /// The lambda refers to the property itself rather than a string, so a compile-time rename
        /// keeps the notification name in step with TradeUnit.
        /// </summary>
        public string TradeUnit
        {
            get { return trade_unit; }
            set
            {
                // Writing the field before notifying is what lets handlers reading TradeUnit see
                // the new value; every setter below keeps this order.
                trade_unit = value;
                RaisePropertyChanged(() => TradeUnit);
            }
        }
        private string client_name;
        /// <summary>
        /// 客户姓名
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
        private double current_amount;
        /// <summary>
        /// 股份余额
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
        /// <summary>
        /// EnableAmount sits beside CurrentAmount as a separate double; nothing here ties them, so
        /// neither is clamped to the other and both accept negatives.
        /// </summary>
        private double enable_amount;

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
        /// StockAsset is stored as given, not computed from CurrentAmount and AssetPrice, so after
        /// changing either of those a caller must set StockAsset too if the three should agree.
        /// </summary>
        private double stock_asset;
        /// <summary>
        /// 参考市值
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
        /// The casing of StkCodeStatus differs from F6820202_Info's StkcodeStatus, so a
        /// case-sensitive match by name between the two classes skips this flag.
        /// </summary>
        private char stkcode_status;
        /// <summary>
        /// 停牌标志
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
        /// 市场代码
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
        private double cost_price;
        /// <summary>
        /// 股份摊薄参考成本价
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
        /// ClosePrice, StockType, RiskFlag and AssetProp have no counterpart in F6820202_Info, so a
        /// copy by name from that class leaves them at their defaults: null, '\0' or 0.
        /// </summary>
        private double close_price;
        /// <summary>
        /// 昨收盘价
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
        private double asset_price;
        /// <summary>
        /// 证券参考市价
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
        /// <summary>
        /// Char flags like RiskFlag read '\0' until assigned, and setting '\0' still raises a
        /// notification.
        /// </summary>
        private char risk_flag;
        /// <summary>
        /// 风险警示类型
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
        /// LastPrice and AssetPrice are separate doubles with no link in this class; updating one
        /// does not notify for the other.
        /// </summary>
        private double last_price;
        /// <summary>
        /// 股轰当前价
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
        /// 资产属性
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

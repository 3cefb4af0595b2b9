/*
 * Holds one stock position record for display and checks: the outer type carries per-stock figures
 * and a list of per-account holdings of its nested type. Nine of its properties, StockCode through
 * ExchangeType, store the value and then raise a change notification through the ObservableObject
 * base. TotalAsset, MarketValue, FundAsset, PtStockClob and StopplateFlag only store the value.
 * The nested type raises no notifications at all. No member computes or validates anything, so
 * every figure is exactly what a caller assigned, and unassigned fields keep their defaults.
 */
using System.Collections.Generic;
using HSUCF.WPF.Core;

namespace PBOX.ShareRiskMonitor.Sdk.Model
{
    /// <summary>
    /// Until set, string properties read null, double properties read 0 and StopplateFlag reads
    /// '\0', so code reading a fresh instance must allow for these defaults.
    /// </summary>
    public class F6820200_Info : ObservableObject, IStopplateFlag
    {
        /// <summary>
        /// Backing fields of the notifying properties use snake_case and those of the silent
        /// properties a leading underscore; within this class each field is written only by its own
        /// property setter.
        /// </summary>
        private string stock_code;

        private string stock_name;

        private double hold_amount;

        private double stock_asset;

        private double circulate_amount;

        private double capital_amount;

        private double asset_net_value;

        private string stock_type;

        private string exchange_type;

        private double _totalAsset;

        private double _marketValue;

        private double _fundAsset;

        /// <summary>
        /// Holds the list reference passed to PtStockClob, not a copy, so later changes the caller
        /// makes to that list show up here and the reverse; it stays null until assigned.
        /// </summary>
        private List<StockClob> _ptStockClob;

        private char _stopplateFlag;

        public string StockCode
        {
            get
            {
                return stock_code;
            }
            set
            {
                // The field is written before notifying so that a handler reading StockCode sees
                // the new value; the setter does not compare with the old value, so assigning an
                // equal value still notifies.
                stock_code = value;
                // The property is named by a lambda expression rather than a string literal, so
                // the notified name follows the property if it is renamed.
                RaisePropertyChanged(() => this.StockCode);
            }
        }

        public string StockName
        {
            get
            {
                return stock_name;
            }

            set
            {
                stock_name = value;
                RaisePropertyChanged(() => this.StockName);
            }
        }

        public double HoldAmount
        {
            get
            {
                return hold_amount;
            }

            set
            {
                hold_amount = value;
                RaisePropertyChanged(() => this.HoldAmount);
            }
        }

        public double StockAsset
        {
            get
            {
                return stock_asset;
            }

            set
            {
                stock_asset = value;
                RaisePropertyChanged(() => this.StockAsset);
            }
        }

        public double CirculateAmount
        {
            get
            {
                return circulate_amount;
            }

            set
            {
                circulate_amount = value;
                RaisePropertyChanged(() => this.CirculateAmount);
            }
        }

        public double CapitalAmount
        {
            get
            {
                return capital_amount;
            }

            set
            {
                capital_amount = value;
                RaisePropertyChanged(() => this.CapitalAmount);
            }
        }

        public double AssetNetValue
        {
            get
            {
                return asset_net_value;
            }

            set
            {
                asset_net_value = value;
                RaisePropertyChanged(() => this.AssetNetValue);
            }
        }

        public string StockType
        {
            get
            {
                return stock_type;
            }

            set
            {
                stock_type = value;
                RaisePropertyChanged(() => this.StockType);
            }
        }

        public string ExchangeType
        {
            get
            {
                return exchange_type;
            }

            set
            {
                exchange_type = value;
                RaisePropertyChanged(() => this.ExchangeType);
            }
        }

        /// <summary>
        /// From here on the outer properties only store their value, so a view bound to TotalAsset,
        /// MarketValue, FundAsset, PtStockClob or StopplateFlag gets no change notification when
        /// these are assigned.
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
            }
        }

        public double MarketValue
        {
            get
            {
                return _marketValue;
            }

            set
            {
                _marketValue = value;
            }
        }

        public double FundAsset
        {
            get
            {
                return _fundAsset;
            }

            set
            {
                _fundAsset = value;
            }
        }

        public List<StockClob> PtStockClob
        {
            get
            {
                return _ptStockClob;
            }

            set
            {
                _ptStockClob = value;
            }
        }

        /// <summary>
        /// A plain char that reads '\0' until assigned, which callers cannot tell apart from an
        /// explicitly assigned '\0'.
        /// </summary>
        public char StopplateFlag
        {
            get
            {
                return _stopplateFlag;
            }

            set
            {
                _stopplateFlag = value;
            }
        }

        /// <summary>
        /// Per-account holding of one stock, stored as elements of PtStockClob; a plain data class
        /// with no base type and no notifications, whose StockCode and StockName are separate
        /// copies not kept in step with the outer object's.
        /// </summary>
        public class StockClob
        {
            private string _prodAccount;

            private string _productName;

            private string stock_code;

            private string stock_name;

            private double enable_amount;

            private double cost_price;

            private double asset_price;

            private char stkcode_status;

            private double _currentAmount;

            private string _exchangeType;

            private double _lastPrice;

            private double _stockAsset;


            public string ProdAccount
            {
                get
                {
                    return _prodAccount;
                }

                set
                {
                    _prodAccount = value;
                }
            }


            public string ProductName
            {
                get
                {
                    return _productName;
                }

                set
                {
                    _productName = value;
                }
            }

            public string StockCode
            {
                get
                {
                    return stock_code;
                }
                set
                {
                    stock_code = value;
                }
            }

            public string StockName
            {
                get
                {
                    return stock_name;
                }

                set
                {
                    stock_name = value;
                }
            }

            /// <summary>
            /// EnableAmount and CurrentAmount are separate stored figures; nothing here derives one
            /// from the other or checks that either is non-negative.
            /// </summary>
            public double EnableAmount
            {
                get
                {
                    return enable_amount;
                }

                set
                {
                    enable_amount = value;
                }
            }

            public double CostPrice
            {
                get
                {
                    return cost_price;
                }

                set
                {
                    cost_price = value;
                }
            }

            public double AssetPrice
            {
                get
                {
                    return asset_price;
                }

                set
                {
                    asset_price = value;
                }
            }

            /// <summary>
            /// A single char, unlike the string ExchangeType beside it; reads '\0' until assigned.
            /// </summary>
            public char StkcodeStatus
            {
                get
                {
                    return stkcode_status;
                }

                set
                {
                    stkcode_status = value;
                }
            }

            public double CurrentAmount
            {
                get
                {
                    return _currentAmount;
                }

                set
                {
                    _currentAmount = value;
                }
            }

            public string ExchangeType
            {
                get
                {
                    return _exchangeType;
                }

                set
                {
                    _exchangeType = value;
                }
            }

            public double LastPrice
            {
                get
                {
                    return _lastPrice;
                }

                set
                {
                    _lastPrice = value;
                }
            }

            /// <summary>
            /// Stored as given and not computed from CurrentAmount and LastPrice: with
            /// CurrentAmount 100 and LastPrice 10.5 it still holds whatever was assigned, not 1050.
            /// </summary>
            public double StockAsset
            {
                get
                {
                    return _stockAsset;
                }

                set
                {
                    _stockAsset = value;
                }
            }
        }
    }
}

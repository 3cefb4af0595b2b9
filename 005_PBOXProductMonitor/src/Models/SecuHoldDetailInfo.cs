using HSUCF.WPF.Core;

namespace PBOX.ProductMonitor.Models
{
    /// <summary>
    /// One security held by a product, with its amounts and share percentages; every setter
    /// notifies the bound view.
    /// </summary>
    public class SecuHoldDetailInfo : ObservableObject
    {
        private string stock_code;
        public string StockCode
        {
            get { return stock_code; }
            set
            {
                stock_code = value;
                base.RaisePropertyChanged<string>(() => StockCode);
            }
        }

        private string stock_name;
        public string StockName
        {
            get { return stock_name; }
            set
            {
                stock_name = value;
                base.RaisePropertyChanged<string>(() => StockName);
            }
        }

        private double hold_amount;
        public double HoldAmount
        {
            get { return hold_amount; }
            set
            {
                hold_amount = value;
                base.RaisePropertyChanged<double>(() => HoldAmount);
            }
        }

        private double stock_asset;
        public double StockAsset
        {
            get { return stock_asset; }
            set
            {
                stock_asset = value;
                base.RaisePropertyChanged<double>(() => StockAsset);
            }
        }

        /// <summary>
        /// The backing field names say amount while the properties say percent; the value is stored
        /// as given, with no scaling here.
        /// </summary>
        private double capital_amount;
        public double CapitalPercent
        {
            get { return capital_amount; }
            set
            {
                capital_amount = value;
                base.RaisePropertyChanged<double>(() => CapitalPercent);
            }
        }

        private double circulate_amount;
        public double CirculatePercent
        {
            get { return circulate_amount; }
            set
            {
                circulate_amount = value;
                base.RaisePropertyChanged<double>(() => CirculatePercent);
            }
        }

        private double issue_amount_ex;
        public double IssueExPercent
        {
            get { return issue_amount_ex; }
            set
            {
                issue_amount_ex = value;
                base.RaisePropertyChanged<double>(() => IssueExPercent);
            }
        }

        private double circulate_amount_ex;
        public double CirculateExPercent
        {
            get { return circulate_amount_ex; }
            set
            {
                circulate_amount_ex = value;
                base.RaisePropertyChanged<double>(() => CirculateExPercent);
            }
        }

        /// <summary>
        /// Percent is supplied from outside and is not computed from StockAsset, so it can drift if
        /// only the asset value changes.
        /// </summary>
        private double percent;
        public double Percent
        {
            get { return percent; }
            set
            {
                percent = value;
                base.RaisePropertyChanged<double>(() => Percent);
            }
        }

        private string stock_type;
        /// <summary>
        /// StockType and ExchangeType are kept as raw strings with no validation, so any code text
        /// passes through unchanged.
        /// </summary>
        public string StockType
        {
            get { return stock_type; }
            set
            {
                stock_type = value;
                base.RaisePropertyChanged<string>(() => StockType);
            }
        }

        private string exchange_type;
        public string ExchangeType
        {
            get { return exchange_type; }
            set
            {
                exchange_type = value;
                base.RaisePropertyChanged<string>(() => ExchangeType);
            }
        }
    }
}

/*
 * Holds the details of one security holding for display: code, name, type and exchange as strings,
 * and the held amount, asset value and several percentages as doubles. Every setter stores its
 * backing field and then raises a change notification through the ObservableObject base. Nothing
 * is computed here, so the percentages are not derived from the amount or the asset and can
 * disagree with them.
 */
using HSUCF.WPF.Core;

namespace PBOX.ProductMonitor.Models
{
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

        /// <summary>
        /// HoldAmount is a double, so fractional amounts are kept as given rather than rounded to
        /// whole units.
        /// </summary>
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
        /// The percent values are stored as given, with no scaling here.
        /// </summary>
        private double capital_percent;
        public double CapitalPercent
        {
            get { return capital_percent; }
            set
            {
                capital_percent = value;
                base.RaisePropertyChanged<double>(() => CapitalPercent);
            }
        }

        /// <summary>
        /// Each percentage in this class is an independent field, and setting one does not notify
        /// or change any other.
        /// </summary>
        private double circulate_percent;
        public double CirculatePercent
        {
            get { return circulate_percent; }
            set
            {
                circulate_percent = value;
                base.RaisePropertyChanged<double>(() => CirculatePercent);
            }
        }

        private double issue_ex_percent;
        public double IssueExPercent
        {
            get { return issue_ex_percent; }
            set
            {
                issue_ex_percent = value;
                base.RaisePropertyChanged<double>(() => IssueExPercent);
            }
        }

        private double circulate_ex_percent;
        public double CirculateExPercent
        {
            get { return circulate_ex_percent; }
            set
            {
                circulate_ex_percent = value;
                base.RaisePropertyChanged<double>(() => CirculateExPercent);
            }
        }

        /// <summary>
        /// Percent has no qualifier in its name and no link to the other percentages in this class,
        /// so its meaning depends only on whoever sets it.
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

        /// <summary>
        /// StockType and ExchangeType are free strings with no validation and no mapping to an
        /// enum, so any code value passed in is stored and shown as it is.
        /// </summary>
        private string stock_type;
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

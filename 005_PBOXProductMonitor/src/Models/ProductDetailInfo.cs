/*
 * Holds the descriptive and balance details of one product for display, as bindable properties on
 * an ObservableObject base. Each setter first stores the new value in its backing field and then
 * raises a change notification, so a bound view reads the updated value. No setter compares the
 * old and new values, and none validates or derives anything. A property changes only when it is
 * set.
 */
using HSUCF.WPF.Core;

namespace PBOX.ProductMonitor.Models
{
    public class ProductDetailInfo : ObservableObject
    {
        private string prod_account;
        public string ProdAccount 
        {
            get { return prod_account; }
            set
            {
                prod_account = value;
                // The lambda names the property in a form the compiler checks, so renaming
                // ProdAccount also renames the notification, which a string literal would not do.
                base.RaisePropertyChanged<string>(() => ProdAccount);
            }
        }

        private string product_name;
        public string ProductName
        {
            get { return product_name; }
            set
            {
                product_name = value;
                base.RaisePropertyChanged<string>(() => ProductName);
            }
        }

        private string en_asset_prop;
        public string EnAssetProp
        {
            get { return en_asset_prop; }
            set
            {
                en_asset_prop = value;
                base.RaisePropertyChanged<string>(() => EnAssetProp);
            }
        }

        /// <summary>
        /// The start, last and current figures in this class are independent doubles. Nothing here
        /// relates StartBalance, StartShare, AssetValue or UnitAssetValue to one another, so any
        /// such relation must be kept by whoever fills them.
        /// </summary>
        private double start_balance;
        public double StartBalance
        {
            get { return start_balance; }
            set
            {
                start_balance = value;
                base.RaisePropertyChanged<double>(() => StartBalance);
            }
        }

        private double start_share;
        public double StartShare
        {
            get { return start_share; }
            set
            {
                start_share = value;
                base.RaisePropertyChanged<double>(() => StartShare);
            }
        }

        private double last_net_value;
        public double LastNetValue
        {
            get { return last_net_value; }
            set
            {
                last_net_value = value;
                base.RaisePropertyChanged<double>(() => LastNetValue);
            }
        }

        private double asset_value;
        public double AssetValue
        {
            get { return asset_value; }
            set
            {
                asset_value = value;
                base.RaisePropertyChanged<double>(() => AssetValue);
            }
        }

        private double unit_asset_value;
        public double UnitAssetValue
        {
            get { return unit_asset_value; }
            set
            {
                unit_asset_value = value;
                base.RaisePropertyChanged<double>(() => UnitAssetValue);
            }
        }

        /// <summary>
        /// Manager and company names are plain strings with no null check, and a null is passed on
        /// to bindings as it is.
        /// </summary>
        private string prod_manager;
        public string ProdManager
        {
            get { return prod_manager; }
            set
            {
                prod_manager = value;
                base.RaisePropertyChanged<string>(() => ProdManager);
            }
        }

        private string company_name;
        public string CompanyName
        {
            get { return company_name; }
            set
            {
                company_name = value;
                base.RaisePropertyChanged<string>(() => CompanyName);
            }
        }
    }
}

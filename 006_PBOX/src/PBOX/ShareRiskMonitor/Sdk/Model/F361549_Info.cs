/*
 * Extends HoldDetailInfoBase with nine more bindable values: five strings, two doubles and two
 * single characters. Each property keeps a private field, returns it from the getter and, on set,
 * stores the value and then calls RaisePropertyChanged so that listeners are notified of that
 * property.
 */
using HSUF.Wpf.Core.Sdk;

namespace PBOX.ShareRiskMonitor.Sdk.Model
{
    public class F361549_Info : HoldDetailInfoBase
    {
        /// <summary>
        /// start_balance and start_share are doubles that start at 0.0, so a record whose setters
        /// never ran cannot be told apart from one that was given zero.
        /// </summary>
        private double start_balance;
        /// <summary>
        /// fare_kind_str is stored exactly as assigned; nothing here parses it.
        /// </summary>
        private string fare_kind_str;
        private string trade_account;
        private double start_share;
        private char asset_prop;
        private char ptacct_status;
        private string ptaccount_rights;
        private string prod_account;
        private string product_name; // 私募基金名称

        public double StartBalance
        {
            get { return start_balance; }
            set
            {
                start_balance = value;
                this.RaisePropertyChanged(() => this.StartBalance);
            }
        }

        public string FareKindStr
        {
            get { return fare_kind_str; }
            set
            {
                fare_kind_str = value;
                // The notification follows the assignment and fires even when the value is
                // unchanged, as in every setter in this class.
                this.RaisePropertyChanged(() => this.FareKindStr);
            }
        }

        public string TradeAccount
        {
            get { return trade_account; }
            set
            {
                trade_account = value;
                this.RaisePropertyChanged(() => this.TradeAccount);
            }
        }

        public double StartShare
        {
            get { return start_share; }
            set
            {
                start_share = value;
                this.RaisePropertyChanged(() => this.StartShare);
            }
        }

        public char AssetProp
        {
            get { return asset_prop; }
            set
            {
                // AssetProp is a char that defaults to '\0', the same type that F361504_Info uses.
                asset_prop = value;
                this.RaisePropertyChanged(() => this.AssetProp);
            }
        }

        public char PtacctStatus
        {
            get { return ptacct_status; }
            set
            {
                ptacct_status = value;
                this.RaisePropertyChanged(() => this.PtacctStatus);
            }
        }

        public string PtaccountRights
        {
            get { return ptaccount_rights; }
            set
            {
                ptaccount_rights = value;
                this.RaisePropertyChanged(() => this.PtaccountRights);
            }
        }

        public string ProdAccount
        {
            get { return prod_account; }
            set
            {
                prod_account = value;
                this.RaisePropertyChanged(() => this.ProdAccount);
            }
        }

        public string ProductName
        {
            get { return product_name; }
            set
            {
                // ProductName accepts null and empty strings without complaint and still raises
                // the change.
                product_name = value;
                this.RaisePropertyChanged(() => this.ProductName);
            }
        }
    }
}

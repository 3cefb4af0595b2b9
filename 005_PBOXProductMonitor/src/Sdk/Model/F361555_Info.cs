/*
 * Holds one product row, including asset figures, as a plain property bag. Unlike F360516_Info,
 * each setter here only writes its private field and calls nothing on the ObservableObject base,
 * so assigning a property raises no change notification. Values come back exactly as stored, with
 * no validation, conversion or derived fields. The properties may be set in any order.
 */
using HSUCF.WPF.Core;

namespace PBOX.ProductMonitor.Sdk.Model
{
    public class F361555_Info : ObservableObject
    {
        /// <summary>
        /// BranchName carries the branch as text, where F360516_Info holds a BranchNo int instead.
        /// </summary>
        public string BranchName
        {
            get
            {
                return this.branch_name;
            }
            set
            {
                this.branch_name = value;
            }
        }

        public string ProdAccount
        {
            get
            {
                return this.prod_account;
            }
            set
            {
                // Plain assignment: a view that has already read ProdAccount is not told of this
                // change by the setter.
                this.prod_account = value;
            }
        }

        public string ProductName
        {
            get
            {
                return this.product_name;
            }
            set
            {
                this.product_name = value;
            }
        }

        /// <summary>
        /// CompanyName is text, where F360516_Info holds CompanyCode. No conversion between the two
        /// happens here.
        /// </summary>
        public string CompanyName
        {
            get
            {
                return this.company_name;
            }
            set
            {
                this.company_name = value;
            }
        }

        public string EnAssetProp
        {
            get
            {
                return this.en_asset_prop;
            }
            set
            {
                this.en_asset_prop = value;
            }
        }

        public string Telephone
        {
            get
            {
                return this.telephone;
            }
            set
            {
                this.telephone = value;
            }
        }

        public string Address
        {
            get
            {
                return this.address;
            }
            set
            {
                this.address = value;
            }
        }

        /// <summary>
        /// OpenDate is an int that reads 0 until set, and no format or range is enforced on it.
        /// </summary>
        public int OpenDate
        {
            get
            {
                return this.open_date;
            }
            set
            {
                this.open_date = value;
            }
        }

        /// <summary>
        /// ProductStatus and PtprodType are single chars that read '\0' until assigned.
        /// </summary>
        public char ProductStatus
        {
            get
            {
                return this.product_status;
            }
            set
            {
                this.product_status = value;
            }
        }

        public string Remark
        {
            get
            {
                return this.remark;
            }
            set
            {
                this.remark = value;
            }
        }

        /// <summary>
        /// StartBalance, StartShare, LastNetValue and SumFare are stored independently. Setting one
        /// leaves the others unchanged.
        /// </summary>
        public double StartBalance
        {
            get
            {
                return this.start_balance;
            }
            set
            {
                this.start_balance = value;
            }
        }

        public double StartShare
        {
            get
            {
                return this.start_share;
            }
            set
            {
                this.start_share = value;
            }
        }

        public double LastNetValue
        {
            get
            {
                return this.last_net_value;
            }
            set
            {
                this.last_net_value = value;
            }
        }

        public double SumFare
        {
            get
            {
                return this.sum_fare;
            }
            set
            {
                this.sum_fare = value;
            }
        }

        public char PtprodType
        {
            get
            {
                return this.ptprod_type;
            }
            set
            {
                this.ptprod_type = value;
            }
        }

        /// <summary>
        /// AssetValue and UnitAssetValue are stored as given. Neither is computed from StartShare,
        /// LastNetValue or each other, so each must be assigned separately.
        /// </summary>
        public double AssetValue
        {
            get
            {
                return this.asset_value;
            }
            set
            {
                this.asset_value = value;
            }
        }

        public double UnitAssetValue
        {
            get
            {
                return this.unit_asset_value;
            }
            set
            {
                this.unit_asset_value = value;
            }
        }

        /// <summary>
        /// No field has an initializer: strings start null, ints and doubles 0, and chars '\0'.
        /// </summary>
        private string branch_name;

        private string prod_account;

        private string product_name;

        private string company_name;

        private string en_asset_prop;

        private string telephone;

        private string address;

        private int open_date;

        private char product_status;

        private string remark;

        private double start_balance;

        private double start_share;

        private double last_net_value;

        private double sum_fare;

        private char ptprod_type;

        private double asset_value;

        private double unit_asset_value;
    }
}

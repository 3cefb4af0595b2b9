/*
 * Holds one product record as bindable properties built the same way as F120104_Info. Each setter
 * stores into a private field and then raises a change notification through the base class's
 * RaisePropertyChanged, passing a lambda that names the property. The record mixes text
 * identifiers, int dates, single-char flags and double amounts. No property reads or changes
 * another, so they may be set in any order.
 */
using HSUCF.WPF.Core;

namespace PBOX.ProductMonitor.Sdk.Model
{
    public class F360516_Info : ObservableObject
    {
        /// <summary>
        /// ProdAccount reads null until assigned. The setter does no null or empty check, so any
        /// string, including null, is kept and announced.
        /// </summary>
        public string ProdAccount
        {
            get
            {
                return this.prod_account;
            }
            set
            {
                // The value is stored before the notification, so a handler that reads ProdAccount
                // sees the new value.
                this.prod_account = value;
                // Every assignment notifies, even one that repeats the current value, because the
                // setter never compares old and new.
                base.RaisePropertyChanged(() => this.ProdAccount);
            }
        }

        public string CompanyCode
        {
            get
            {
                return this.company_code;
            }
            set
            {
                this.company_code = value;
                base.RaisePropertyChanged(() => this.CompanyCode);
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
                base.RaisePropertyChanged(() => this.ProductName);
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
                base.RaisePropertyChanged(() => this.EnAssetProp);
            }
        }

        /// <summary>
        /// BranchNo reads 0 until set, and nothing here checks it against any branch list.
        /// </summary>
        public int BranchNo
        {
            get
            {
                return this.branch_no;
            }
            set
            {
                this.branch_no = value;
                base.RaisePropertyChanged(() => this.BranchNo);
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
                base.RaisePropertyChanged(() => this.Telephone);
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
                base.RaisePropertyChanged(() => this.Address);
            }
        }

        /// <summary>
        /// OpenDate, BeginDate and EndDate are plain ints with no validation and read 0 when unset.
        /// An EndDate before BeginDate is kept as given.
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
                base.RaisePropertyChanged(() => this.OpenDate);
            }
        }

        /// <summary>
        /// ProductStatus, AuditFlag and PtprodType are single chars that read '\0' until set. The
        /// class never compares them with any value.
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
                base.RaisePropertyChanged(() => this.ProductStatus);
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
                base.RaisePropertyChanged(() => this.Remark);
            }
        }

        /// <summary>
        /// StartBalance, StartShare, LastNetValue and SumFare are independent doubles, and none is
        /// derived from another. For example, setting StartShare to 1000 leaves StartBalance and
        /// LastNetValue exactly as they were.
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
                // The store comes before the notification, so a listener that recomputes from
                // several amount properties reads the updated StartBalance.
                base.RaisePropertyChanged(() => this.StartBalance);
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
                base.RaisePropertyChanged(() => this.StartShare);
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
                base.RaisePropertyChanged(() => this.LastNetValue);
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
                base.RaisePropertyChanged(() => this.SumFare);
            }
        }

        public char AuditFlag
        {
            get
            {
                return this.audit_flag;
            }
            set
            {
                this.audit_flag = value;
                base.RaisePropertyChanged(() => this.AuditFlag);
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
                base.RaisePropertyChanged(() => this.PtprodType);
            }
        }

        /// <summary>
        /// ProdCode is held separately from ProdAccount, and nothing here keeps the two in step.
        /// </summary>
        public string ProdCode
        {
            get
            {
                return this.prod_code;
            }
            set
            {
                this.prod_code = value;
                base.RaisePropertyChanged(() => this.ProdCode);
            }
        }

        /// <summary>
        /// ProdManager and ProdOperator are free strings, and nothing in this class links them to
        /// any operator record.
        /// </summary>
        public string ProdManager
        {
            get
            {
                return this.prod_manager;
            }
            set
            {
                this.prod_manager = value;
                base.RaisePropertyChanged(() => this.ProdManager);
            }
        }

        public string ProdOperator
        {
            get
            {
                return this.prod_operator;
            }
            set
            {
                this.prod_operator = value;
                base.RaisePropertyChanged(() => this.ProdOperator);
            }
        }

        public int BeginDate
        {
            get
            {
                return this.begin_date;
            }
            set
            {
                this.begin_date = value;
                base.RaisePropertyChanged(() => this.BeginDate);
            }
        }

        /// <summary>
        /// The EndDate setter announces only EndDate. No other property's change is raised as a
        /// side effect of this assignment.
        /// </summary>
        public int EndDate
        {
            get
            {
                return this.end_date;
            }
            set
            {
                this.end_date = value;
                base.RaisePropertyChanged(() => this.EndDate);
            }
        }

        /// <summary>
        /// The backing fields have no initializers, so strings start null, ints and doubles 0, and
        /// chars '\0'.
        /// </summary>
        private string prod_account;

        private string company_code;

        private string product_name;

        private string en_asset_prop;

        private int branch_no;

        private string telephone;

        private string address;

        private int open_date;

        private char product_status;

        private string remark;

        private double start_balance;

        private double start_share;

        private double last_net_value;

        private double sum_fare;

        private char audit_flag;

        private char ptprod_type;

        private string prod_code;

        private string prod_manager;

        private string prod_operator;

        private int begin_date;

        private int end_date;
    }
}

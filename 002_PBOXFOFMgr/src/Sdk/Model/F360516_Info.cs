/*
 * Holds one product record as a set of bindable properties. Each property has a private field
 * whose setter stores the value and then raises a change notification through the ObservableObject
 * base, so bound views refresh. The class has no methods or validation of its own. Fields keep
 * their type defaults (null strings, zero numbers, the '\0' char) until a caller assigns them. No
 * property is computed from another, so related values such as net value and total share change
 * only when each one is set.
 */
namespace PBOX.FOFMgr.Sdk.Model
{
    using HSUCF.WPF.Core;

    /// <summary>
    /// 产品信息表（对应交易所表36051）信息类
    /// 以股票期权专用交易系统（版本号：V2.32.7.4.1.02.3.06.FOV）为基准
    /// </summary>
    public class F360516_Info : ObservableObject
    {
        ///<summary>产品编码</summary>
        private string prod_account;
        /// <summary>产品编码</summary>
        public string ProdAccount
        {
            // The getter returns the backing field as stored, with no trimming or null
            // substitution, so an unassigned code reads as null and callers that format or compare
            // it need to allow for that.
            get { return this.prod_account; }
            set
            {
                // The field is written before the notification is raised, so a handler that reads
                // ProdAccount during the event already sees the new value; swapping the two lines
                // would hand listeners the old one.
                this.prod_account = value;
                // Passing a lambda rather than a string names the property through a
                // compiler-checked reference, so a rename keeps the notification in step; the
                // setter has no equality check, so assigning the same value again still raises the
                // event.
                RaisePropertyChanged(() => this.ProdAccount);
            }
        }

        ///<summary>公司代码</summary>
        private string company_code;
        /// <summary>公司代码</summary>
        public string CompanyCode
        {
            get { return this.company_code; }
            set
            {
                this.company_code = value;
                RaisePropertyChanged(() => this.CompanyCode);
            }
        }

        ///<summary>产品名称</summary>
        private string product_name;
        /// <summary>产品名称</summary>
        public string ProductName
        {
            get { return this.product_name; }
            set
            {
                this.product_name = value;
                RaisePropertyChanged(() => this.ProductName);
            }
        }

        ///<summary>资产属性编码，投资者性质代码</summary>
        private string en_asset_prop;
        /// <summary>资产属性编码，投资者性质代码</summary>
        public string EnAssetProp
        {
            get { return this.en_asset_prop; }
            set
            {
                this.en_asset_prop = value;
                RaisePropertyChanged(() => this.EnAssetProp);
            }
        }

        ///<summary>分支机构编码</summary>
        private int branch_no;
        /// <summary>分支机构编码</summary>
        public int BranchNo
        {
            // BranchNo is an int, so an unset branch reads as 0 rather than null and cannot be
            // told apart from a real branch numbered 0 by this property alone.
            get { return this.branch_no; }
            set
            {
                this.branch_no = value;
                RaisePropertyChanged(() => this.BranchNo);
            }
        }

        ///<summary>联系电话</summary>
        private string telephone;
        /// <summary>联系电话</summary>
        public string Telephone
        {
            get { return this.telephone; }
            set
            {
                this.telephone = value;
                RaisePropertyChanged(() => this.Telephone);
            }
        }

        ///<summary>联系地址</summary>
        private string address;
        /// <summary>联系地址</summary>
        public string Address
        {
            get { return this.address; }
            set
            {
                this.address = value;
                RaisePropertyChanged(() => this.Address);
            }
        }

        ///<summary>开户日期</summary>
        private int open_date;
        /// <summary>开户日期</summary>
        public int OpenDate
        {
            // OpenDate is a plain int with no format check here; any value is accepted, including
            // 0 when it was never set.
            get { return this.open_date; }
            set
            {
                this.open_date = value;
                RaisePropertyChanged(() => this.OpenDate);
            }
        }

        ///<summary>产品状态</summary>
        private char product_status;
        /// <summary>产品状态</summary>
        public char ProductStatus
        {
            // ProductStatus is a single char whose default is '\0', distinct from any printable
            // status code, so an unset status can be detected by comparing with default(char).
            get { return this.product_status; }
            set
            {
                this.product_status = value;
                RaisePropertyChanged(() => this.ProductStatus);
            }
        }

        ///<summary>备注</summary>
        private string remark;
        /// <summary>备注</summary>
        public string Remark
        {
            get { return this.remark; }
            set
            {
                this.remark = value;
                RaisePropertyChanged(() => this.Remark);
            }
        }

        ///<summary>当日开盘初始资金</summary>
        private double start_balance;
        /// <summary>当日开盘初始资金</summary>
        public double StartBalance
        {
            // StartBalance, StartShare, LastNetValue, TotailShare and SumFare are doubles, so
            // amounts carry binary floating-point rounding; for instance 0.1 + 0.2 does not equal
            // 0.3 exactly, and exact equality tests on these values can fail.
            get { return this.start_balance; }
            set
            {
                this.start_balance = value;
                RaisePropertyChanged(() => this.StartBalance);
            }
        }

        ///<summary>当日开盘份额(当日开盘单位资产数，业务点已不再使用该字段)</summary>
        private double start_share;
        /// <summary>当日开盘份额(当日开盘单位资产数，业务点已不再使用该字段)</summary>
        public double StartShare
        {
            get { return this.start_share; }
            set
            {
                this.start_share = value;
                RaisePropertyChanged(() => this.StartShare);
            }
        }

        ///<summary>最后净值(最后资产与总份额计算的净值)</summary>
        private double last_net_value;
        /// <summary>最后净值(最后资产与总份额计算的净值)</summary>
        public double LastNetValue
        {
            // Nothing in this class recalculates LastNetValue when TotailShare or the balances
            // change; whoever fills the record has to keep them consistent.
            get { return this.last_net_value; }
            set
            {
                this.last_net_value = value;
                RaisePropertyChanged(() => this.LastNetValue);
            }
        }

        ///<summary>总份额</summary>
        private double totail_share;
        /// <summary>总份额</summary>
        public double TotailShare
        {
            get { return this.totail_share; }
            set
            {
                this.totail_share = value;
                RaisePropertyChanged(() => this.TotailShare);
            }
        }

        ///<summary>累计费用(如：管理费等)</summary>
        private double sum_fare;
        /// <summary>累计费用(如：管理费等)</summary>
        public double SumFare
        {
            get { return this.sum_fare; }
            set
            {
                this.sum_fare = value;
                RaisePropertyChanged(() => this.SumFare);
            }
        }

        ///<summary>产品类别，0-股票型\n1-债券型\n2-货币型\n3-基金\n9-其他</summary>
        private char ptprod_type;
        /// <summary>产品类别，0-股票型\n1-债券型\n2-货币型\n3-基金\n9-其他</summary>
        public char PtprodType
        {
            // The category codes are digit characters, so a check must use the char literal '0'
            // rather than the integer 0; comparing with 0 would match only the '\0' default of an
            // unset field.
            get { return this.ptprod_type; }
            set
            {
                this.ptprod_type = value;
                RaisePropertyChanged(() => this.PtprodType);
            }
        }

        ///<summary>产品代码</summary>
        private string prod_code;
        /// <summary>产品代码</summary>
        public string ProdCode
        {
            get { return this.prod_code; }
            set
            {
                this.prod_code = value;
                RaisePropertyChanged(() => this.ProdCode);
            }
        }

        ///<summary>管理人</summary>
        private string prod_manager;
        /// <summary>管理人</summary>
        public string ProdManager
        {
            get { return this.prod_manager; }
            set
            {
                this.prod_manager = value;
                RaisePropertyChanged(() => this.ProdManager);
            }
        }

        ///<summary>托管人</summary>
        private string prod_operator;
        /// <summary>托管人</summary>
        public string ProdOperator
        {
            get { return this.prod_operator; }
            set
            {
                this.prod_operator = value;
                RaisePropertyChanged(() => this.ProdOperator);
            }
        }

        ///<summary>开始日期（产品有效期），格式YYYYMMDD</summary>
        private int begin_date;
        /// <summary>开始日期（产品有效期），格式YYYYMMDD</summary>
        public int BeginDate
        {
            // Because YYYYMMDD runs from year down to day at fixed widths, two eight-digit values
            // compare numerically in calendar order, so BeginDate <= EndDate can be checked with
            // plain integer comparison; an unset date is 0 and sorts before every real one.
            get { return this.begin_date; }
            set
            {
                this.begin_date = value;
                RaisePropertyChanged(() => this.BeginDate);
            }
        }

        ///<summary>结束日期（产品有效期），格式YYYYMMDD</summary>
        private int end_date;
        /// <summary>结束日期（产品有效期），格式YYYYMMDD</summary>
        public int EndDate
        {
            get { return this.end_date; }
            set
            {
                this.end_date = value;
                RaisePropertyChanged(() => this.EndDate);
            }
        }

        ///<summary>部门类型，0-分支机构\n1-期货公司\n2-保险公司\n3-基金公司\n4-其他金融机构\n5-其他企业\n9-其他</summary>
        private char branch_type;
        /// <summary>部门类型，0-分支机构\n1-期货公司\n2-保险公司\n3-基金公司\n4-其他金融机构\n5-其他企业\n9-其他</summary>
        public char BranchType
        {
            // BranchType uses the same digit-char scheme as PtprodType, with '9' as the catch-all;
            // the setter accepts any char, including codes outside the listed set.
            get { return this.branch_type; }
            set
            {
                this.branch_type = value;
                RaisePropertyChanged(() => this.BranchType);
            }
        }

        ///<summary>公司名称</summary>
        private string company_name;
        /// <summary>公司名称</summary>
        public string CompanyName
        {
            get { return this.company_name; }
            set
            {
                this.company_name = value;
                RaisePropertyChanged(() => this.CompanyName);
            }
        }

        ///<summary>产品小类，1-固定收益类产品\n2-权益类产品\n3-混合类产品\n4-其他</summary>
        private char ptprod_sub_type;
        /// <summary>产品小类，1-固定收益类产品\n2-权益类产品\n3-混合类产品\n4-其他</summary>
        public char PtprodSubType
        {
            // PtprodSubType's listed codes start at '1', unlike PtprodType and BranchType which
            // start at '0', so '0' is not one of its documented values.
            get { return this.ptprod_sub_type; }
            set
            {
                this.ptprod_sub_type = value;
                RaisePropertyChanged(() => this.PtprodSubType);
            }
        }
    }
}

/*
 * Holds one daily settlement row as bindable properties: a single trade or order result with its
 * account, contract, direction, quantity, price and timing. Each setter writes its private field
 * first and then raises a change notification through the ObservableObject base, so bound views
 * see the new value. There is no validation, no equality check and no derived value. Every field
 * keeps its type default until assigned.
 */
namespace PBOX.FOFMgr.Sdk.Model
{
    using HSUCF.WPF.Core;

    /// <summary>
    /// 每日结算表信息类
    /// 以股票期权专用交易系统（版本号：V2.32.7.4.1.02.3.06.FOV）为基准
    /// </summary>
    public class F361816_Info : ObservableObject
    {
        ///<summary>申报日期</summary>
        private int init_date;
        /// <summary>申报日期</summary>
        public int InitDate
        {
            // InitDate and the other date and time members are plain ints with no format check in
            // this class; an unset one reads as 0.
            get { return this.init_date; }
            set
            {
                this.init_date = value;
                RaisePropertyChanged(() => this.InitDate);
            }
        }

        ///<summary>分支机构名称</summary>
        private string branch_name_t;
        /// <summary>分支机构名称</summary>
        public string BranchNameT
        {
            get { return this.branch_name_t; }
            set
            {
                this.branch_name_t = value;
                RaisePropertyChanged(() => this.BranchNameT);
            }
        }

        ///<summary>产品资金账号</summary>
        private string ptinvest_account;
        /// <summary>产品资金账号</summary>
        public string PtinvestAccount
        {
            get { return this.ptinvest_account; }
            set
            {
                this.ptinvest_account = value;
                RaisePropertyChanged(() => this.PtinvestAccount);
            }
        }

        ///<summary>产品名称</summary>
        private string client_name_p;
        /// <summary>产品名称</summary>
        public string ClientNameP
        {
            get { return this.client_name_p; }
            set
            {
                this.client_name_p = value;
                RaisePropertyChanged(() => this.ClientNameP);
            }
        }

        ///<summary>成交回报类型，F开仓,P平仓，E备兑开仓，V备兑平仓,L锁仓,D解锁,J集中行权,K用户行权,S指派行权,C期转现,G期转现行权</summary>
        private char real_type;
        /// <summary>成交回报类型，F开仓,P平仓，E备兑开仓，V备兑平仓,L锁仓,D解锁,J集中行权,K用户行权,S指派行权,C期转现,G期转现行权</summary>
        public char RealType
        {
            // RealType holds one letter code from the documented set; the letters are
            // case-sensitive chars, so 'F' and 'f' differ, and the setter stores any char without
            // checking that it is in the set.
            get { return this.real_type; }
            set
            {
                this.real_type = value;
                RaisePropertyChanged(() => this.RealType);
            }
        }

        ///<summary>交易所类型</summary>
        private string exchange_type;
        /// <summary>交易所类型</summary>
        public string ExchangeType
        {
            // ExchangeType is a string, unlike the char codes elsewhere in the record, so tests on
            // it use string equality, which in C# is ordinal and case-sensitive by default.
            get { return this.exchange_type; }
            set
            {
                this.exchange_type = value;
                RaisePropertyChanged(() => this.ExchangeType);
            }
        }

        ///<summary>合约代码</summary>
        private string stock_code;
        /// <summary>合约代码</summary>
        public string StockCode
        {
            get { return this.stock_code; }
            set
            {
                this.stock_code = value;
                RaisePropertyChanged(() => this.StockCode);
            }
        }

        ///<summary>委托号</summary>
        private int entrust_no;
        /// <summary>委托号</summary>
        public int EntrustNo
        {
            // EntrustNo and BusinessNo are independent ints with no uniqueness enforced here; an
            // unset one reads as 0, which this class does not distinguish from a real number 0.
            get { return this.entrust_no; }
            set
            {
                this.entrust_no = value;
                RaisePropertyChanged(() => this.EntrustNo);
            }
        }

        ///<summary>委托状态</summary>
        private char real_status_k;
        /// <summary>委托状态</summary>
        public char RealStatusK
        {
            // RealStatusK and EntrustBs are single chars with no code set documented in this
            // class; unset they hold '\0', which callers can test with default(char).
            get { return this.real_status_k; }
            set
            {
                this.real_status_k = value;
                RaisePropertyChanged(() => this.RealStatusK);
            }
        }

        ///<summary>委托方向</summary>
        private char entrust_bs;
        /// <summary>委托方向</summary>
        public char EntrustBs
        {
            get { return this.entrust_bs; }
            set
            {
                this.entrust_bs = value;
                RaisePropertyChanged(() => this.EntrustBs);
            }
        }

        ///<summary>证券名称</summary>
        private string stock_name;
        /// <summary>证券名称</summary>
        public string StockName
        {
            get { return this.stock_name; }
            set
            {
                this.stock_name = value;
                RaisePropertyChanged(() => this.StockName);
            }
        }

        ///<summary>成交数量</summary>
        private double business_amount;
        /// <summary>成交数量</summary>
        public double BusinessAmount
        {
            // BusinessAmount, BusinessPrice and BusinessBalance are stored independently and
            // nothing here recomputes the balance. With an amount of 10 and a price of 2.5, the
            // balance stays whatever was assigned, not necessarily 25.
            get { return this.business_amount; }
            set
            {
                this.business_amount = value;
                RaisePropertyChanged(() => this.BusinessAmount);
            }
        }

        ///<summary>成交价格</summary>
        private double business_price;
        /// <summary>成交价格</summary>
        public double BusinessPrice
        {
            // As a double, the price carries binary rounding, so amount times price may differ
            // from a stored balance in the last digits; compare with a tolerance rather than ==.
            get { return this.business_price; }
            set
            {
                this.business_price = value;
                RaisePropertyChanged(() => this.BusinessPrice);
            }
        }

        ///<summary>成交金额</summary>
        private double business_balance;
        /// <summary>成交金额</summary>
        public double BusinessBalance
        {
            get { return this.business_balance; }
            set
            {
                this.business_balance = value;
                RaisePropertyChanged(() => this.BusinessBalance);
            }
        }

        ///<summary>成交编号</summary>
        private int business_no;
        /// <summary>成交编号</summary>
        public int BusinessNo
        {
            get { return this.business_no; }
            set
            {
                this.business_no = value;
                RaisePropertyChanged(() => this.BusinessNo);
            }
        }

        ///<summary>公司名称</summary>
        private string company_name_t;
        /// <summary>公司名称</summary>
        public string CompanyNameT
        {
            get { return this.company_name_t; }
            set
            {
                this.company_name_t = value;
                RaisePropertyChanged(() => this.CompanyNameT);
            }
        }

        ///<summary>成交时间</summary>
        private int business_time;
        /// <summary>成交时间</summary>
        public int BusinessTime
        {
            // BusinessTime is an int with no documented format; the class does not convert it to a
            // time type, so display code has to do any formatting.
            get { return this.business_time; }
            set
            {
                this.business_time = value;
                RaisePropertyChanged(() => this.BusinessTime);
            }
        }

        ///<summary>当前日期</summary>
        private int curr_date;
        /// <summary>当前日期</summary>
        public int CurrDate
        {
            get { return this.curr_date; }
            set
            {
                this.curr_date = value;
                RaisePropertyChanged(() => this.CurrDate);
            }
        }

        ///<summary>当前时间</summary>
        private int curr_time;
        /// <summary>当前时间</summary>
        public int CurrTime
        {
            // CurrDate and CurrTime are settable like every other member; nothing here fills them
            // from the clock, so they stay 0 until assigned.
            get { return this.curr_time; }
            set
            {
                this.curr_time = value;
                RaisePropertyChanged(() => this.CurrTime);
            }
        }

        ///<summary>定位串</summary>
        private string position_str;
        /// <summary>定位串</summary>
        public string PositionStr
        {
            // PositionStr is stored as given, is null when unset, and is not parsed or compared by
            // this class.
            get { return this.position_str; }
            set
            {
                this.position_str = value;
                RaisePropertyChanged(() => this.PositionStr);
            }
        }
    }
}

/*
 * Represents one row of historical order data as change-notifying properties, plus an IsChecked
 * flag, with the class declared as an ICheckedModel. Each setter writes its private field and then
 * calls RaisePropertyChanged with a lambda that selects the same property, so listeners get the
 * property name without a string literal. Values are stored exactly as assigned. Nothing here
 * converts, validates or derives one field from another, so dates and times stay raw Int32
 * numbers, prices and quantities stay Double, and side, type and status codes stay single Char
 * values.
 */
using PBOX.ProductMonitor.Core.Model;
using HSUCF.WPF.Core;
using System;

namespace PBOX.ProductMonitor.Sdk.Model
{
    /// <summary>
    /// 历史委托
    /// </summary>
    public class F6820205_Info : ObservableObject, ICheckedModel
    {
        private bool _isChecked;
        public bool IsChecked
        {
            get
            {
                return this._isChecked;
            }
            set
            {
                // IsChecked starts false and is independent of the order fields. No other property
                // here reads or changes it, and setting it raises a change for IsChecked only.
                this._isChecked = value;
                // The notification comes after the write, so a handler reacting to IsChecked reads
                // the new state. It is raised on every assignment, even true over true.
                this.RaisePropertyChanged(() => this.IsChecked);
            }
        }

        /// <summary>
        /// 委托日期
        /// </summary>
        private Int32 init_date;
        /// <summary>
        /// 委托日期
        /// </summary>
        public Int32 InitDate
        {
            get
            {
                return init_date;
            }
            set
            {
                // InitDate and EntrustDate are two separate Int32 date fields. Neither is copied
                // into the other, so each reads 0 until its own setter is called.
                init_date = value;
                this.RaisePropertyChanged(() => this.InitDate);
            }
        }
        /// <summary>
        /// 分支机构
        /// </summary>
        private Int32 branch_no;
        /// <summary>
        /// 分支机构
        /// </summary>
        public Int32 BranchNo
        {
            get
            {
                return branch_no;
            }
            set
            {
                // BranchNo defaults to 0 and accepts any Int32, negatives included; the setter
                // stores it unchanged.
                branch_no = value;
                this.RaisePropertyChanged(() => this.BranchNo);
            }
        }
        /// <summary>
        /// 操作员代码
        /// </summary>
        private string operator_no;
        /// <summary>
        /// 操作员代码
        /// </summary>
        public string OperatorNo
        {
            get
            {
                return operator_no;
            }
            set
            {
                // OperatorNo, TradeUnit and the three account strings are stored as given, null
                // included, with no trimming or format check.
                operator_no = value;
                this.RaisePropertyChanged(() => this.OperatorNo);
            }
        }
        /// <summary>
        /// 交易单元
        /// </summary>
        private string trade_unit;
        /// <summary>
        /// 交易单元
        /// </summary>
        public string TradeUnit
        {
            get
            {
                return trade_unit;
            }
            set
            {
                trade_unit = value;
                this.RaisePropertyChanged(() => this.TradeUnit);
            }
        }
        /// <summary>
        /// 帐户类型
        /// </summary>
        private string ptinvest_account;
        /// <summary>
        /// 帐户类型
        /// </summary>
        public string PtinvestAccount
        {
            get
            {
                return ptinvest_account;
            }
            set
            {
                ptinvest_account = value;
                this.RaisePropertyChanged(() => this.PtinvestAccount);
            }
        }
        /// <summary>
        /// 客户号
        /// </summary>
        private string trade_account;
        /// <summary>
        /// 客户号
        /// </summary>
        public string TradeAccount
        {
            get
            {
                return trade_account;
            }
            set
            {
                trade_account = value;
                this.RaisePropertyChanged(() => this.TradeAccount);
            }
        }
        /// <summary>
        /// 证券帐户
        /// </summary>
        private string stock_account;
        /// <summary>
        /// 证券帐户
        /// </summary>
        public string StockAccount
        {
            get
            {
                return stock_account;
            }
            set
            {
                stock_account = value;
                this.RaisePropertyChanged(() => this.StockAccount);
            }
        }
        /// <summary>
        /// 委托号
        /// </summary>
        private Int32 batch_no;
        /// <summary>
        /// 委托号
        /// </summary>
        public Int32 BatchNo
        {
            get
            {
                return batch_no;
            }
            set
            {
                // BatchNo and EntrustNo are two independent Int32 numbers. Setting one never
                // updates the other, so code that matches orders has to choose which field it
                // means.
                batch_no = value;
                this.RaisePropertyChanged(() => this.BatchNo);
            }
        }
        /// <summary>
        /// 委托序号
        /// </summary>
        private Int32 entrust_no;
        /// <summary>
        /// 委托序号
        /// </summary>
        public Int32 EntrustNo
        {
            get
            {
                return entrust_no;
            }
            set
            {
                entrust_no = value;
                this.RaisePropertyChanged(() => this.EntrustNo);
            }
        }
        /// <summary>
        /// 市场类别
        /// </summary>
        private string exchange_type;
        /// <summary>
        /// 市场类别
        /// </summary>
        public string ExchangeType
        {
            get
            {
                return exchange_type;
            }
            set
            {
                exchange_type = value;
                this.RaisePropertyChanged(() => this.ExchangeType);
            }
        }
        /// <summary>
        /// 证券代码
        /// </summary>
        private string stock_code;
        /// <summary>
        /// 证券代码
        /// </summary>
        public string StockCode
        {
            get
            {
                return stock_code;
            }
            set
            {
                stock_code = value;
                // StockCode and StockName are independent strings; setting the code neither looks
                // up nor clears the name.
                this.RaisePropertyChanged(() => this.StockCode);
            }
        }
        /// <summary>
        /// 买卖方向
        /// </summary>
        private Char entrust_bs;
        /// <summary>
        /// 买卖方向
        /// </summary>
        public Char EntrustBs
        {
            get
            {
                return entrust_bs;
            }
            set
            {
                // An unset EntrustBs reads as '\0', the Char default, and any Char is stored, not
                // only the codes a caller expects.
                entrust_bs = value;
                this.RaisePropertyChanged(() => this.EntrustBs);
            }
        }
        /// <summary>
        /// 委托价格
        /// </summary>
        private Double entrust_price;
        /// <summary>
        /// 委托价格
        /// </summary>
        public Double EntrustPrice
        {
            get
            {
                return entrust_price;
            }
            set
            {
                // EntrustPrice is a Double, so decimal prices pass through binary floating point.
                // A value such as 0.1 is held only approximately, which matters when prices are
                // compared for equality or summed.
                entrust_price = value;
                this.RaisePropertyChanged(() => this.EntrustPrice);
            }
        }
        /// <summary>
        /// 委托数量
        /// </summary>
        private Double entrust_amount;
        /// <summary>
        /// 委托数量
        /// </summary>
        public Double EntrustAmount
        {
            get
            {
                return entrust_amount;
            }
            set
            {
                // Quantities use Double rather than an integer type, so fractional amounts are
                // kept as given, and 0 is the unset value.
                entrust_amount = value;
                this.RaisePropertyChanged(() => this.EntrustAmount);
            }
        }
        /// <summary>
        /// 成交数量
        /// </summary>
        private Double business_amount;
        /// <summary>
        /// 成交数量
        /// </summary>
        public Double BusinessAmount
        {
            get
            {
                return business_amount;
            }
            set
            {
                // BusinessAmount is stored independently of EntrustAmount; nothing here caps it at
                // the ordered quantity or keeps it non-negative.
                business_amount = value;
                this.RaisePropertyChanged(() => this.BusinessAmount);
            }
        }
        /// <summary>
        /// 成交价格
        /// </summary>
        private Double business_price;
        /// <summary>
        /// 成交价格
        /// </summary>
        public Double BusinessPrice
        {
            get
            {
                return business_price;
            }
            set
            {
                // BusinessPrice is not derived from BusinessBalance and BusinessAmount; each of
                // the three holds only what was last assigned to it.
                business_price = value;
                this.RaisePropertyChanged(() => this.BusinessPrice);
            }
        }
        /// <summary>
        /// 委托类型
        /// </summary>
        private Char entrust_type;
        /// <summary>
        /// 委托类型
        /// </summary>
        public Char EntrustType
        {
            get
            {
                return entrust_type;
            }
            set
            {
                entrust_type = value;
                this.RaisePropertyChanged(() => this.EntrustType);
            }
        }
        /// <summary>
        /// 委托状态
        /// </summary>
        private Char entrust_status;
        /// <summary>
        /// 委托状态
        /// </summary>
        public Char EntrustStatus
        {
            get
            {
                return entrust_status;
            }
            set
            {
                // EntrustStatus, like EntrustType, is a single Char code. The setter neither
                // checks it against a known set nor resets anything else when it changes, so
                // IsChecked and the amounts keep their values.
                entrust_status = value;
                this.RaisePropertyChanged(() => this.EntrustStatus);
            }
        }
        /// <summary>
        /// 委托时间
        /// </summary>
        private Int32 entrust_time;
        /// <summary>
        /// 委托时间
        /// </summary>
        public Int32 EntrustTime
        {
            get
            {
                return entrust_time;
            }
            set
            {
                // EntrustTime is kept as a plain Int32 with no conversion to a time type;
                // formatting it for display is left to code that reads the property.
                entrust_time = value;
                this.RaisePropertyChanged(() => this.EntrustTime);
            }
        }
        /// <summary>
        /// 委托日期
        /// </summary>
        private Int32 entrust_date;
        /// <summary>
        /// 委托日期
        /// </summary>
        public Int32 EntrustDate
        {
            get
            {
                return entrust_date;
            }
            set
            {
                entrust_date = value;
                this.RaisePropertyChanged(() => this.EntrustDate);
            }
        }
        /// <summary>
        /// 委托属性
        /// </summary>
        private string ptentrust_prop;
        /// <summary>
        /// 委托属性
        /// </summary>
        public string PtEntrustProp
        {
            get
            {
                return ptentrust_prop;
            }
            set
            {
                // PtEntrustProp is a string, unlike the Char codes for side, type and status, so
                // values of more than one character are kept whole.
                ptentrust_prop = value;
                this.RaisePropertyChanged(() => this.PtEntrustProp);
            }
        }
        /// <summary>
        /// 证券名称
        /// </summary>
        private string stock_name;
        /// <summary>
        /// 证券名称
        /// </summary>
        public string StockName
        {
            get
            {
                return stock_name;
            }
            set
            {
                stock_name = value;
                this.RaisePropertyChanged(() => this.StockName);
            }
        }
        /// <summary>
        /// 撤单数量
        /// </summary>
        private Double withdraw_amount;
        /// <summary>
        /// 撤单数量
        /// </summary>
        public Double WithdrawAmount
        {
            get
            {
                return withdraw_amount;
            }
            set
            {
                // WithdrawAmount is stored on its own; the class does not check that it plus
                // BusinessAmount stays within EntrustAmount.
                withdraw_amount = value;
                this.RaisePropertyChanged(() => this.WithdrawAmount);
            }
        }
        /// <summary>
        /// 成交金额
        /// </summary>
        private Double business_balance;
        /// <summary>
        /// 成交金额
        /// </summary>
        public Double BusinessBalance
        {
            get
            {
                return business_balance;
            }
            set
            {
                // BusinessBalance is taken as assigned, not computed. With BusinessPrice 10.5 and
                // BusinessAmount 100, it does not become 1050 unless a caller assigns that value.
                business_balance = value;
                this.RaisePropertyChanged(() => this.BusinessBalance);
            }
        }
    }
}

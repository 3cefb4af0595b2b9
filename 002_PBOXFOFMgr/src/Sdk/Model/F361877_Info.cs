/*
 * Holds one row of product-level performance and risk statistics as a bindable model. It carries
 * identifying keys (branch, group, code, account), whole-product return and risk measures, and
 * per-asset-class income shares and annualized volatilities. Every property has the same shape: it
 * stores into its private backing field and then calls the inherited RaisePropertyChanged, so WPF
 * bindings on the ObservableObject base can pick up the new value. No property computes or checks
 * anything, so any relation between values, such as the asset-class shares against the product
 * total, is left to whoever fills the object.
 */
using HSUCF.WPF.Core;

namespace PBOX.FOFMgr.Sdk.Model
{
    public class F361877_Info : ObservableObject
    {
        /// <summary>
        /// The identity fields come first. branch_no is an int that reads 0 until assigned, while
        /// the group, code and account strings read null until assigned.
        /// </summary>
        private int branch_no;//网点
        private string prodgroup_no;//产品分组
        private string prod_code;//产品代码
        private string prod_account;//产品账户
        /// <summary>
        /// The whole-product metrics are plain doubles that default to 0.0, so an object that was
        /// never filled reads as zero rather than as missing. max_regain_days is the one int among
        /// them.
        /// </summary>
        private double sum_income_ratio;//产品总收益占比
        private double lose_benchmark_retratio;//基准损失占比
        private double annual_income_ratio;//产品年化纯收益
        private double max_net_value;//最大净值
        private int max_regain_days;//修复天数
        private double max_drawdown_ratio;//最大回撤比例
        private double daily_volatility;//波动率，日波动率
        private double annual_volatility;//波动率，年化波动率
        private double downward_volatility;//下行波动，日
        private double annual_downward_volatility;//年化下行波动率
        private double sharp_ratio;//夏普比例
        private double sortino_ratio;//索提诺比率
        private double calmar_ratio;//卡玛比率
        /// <summary>
        /// There is one income share per asset class, and each is set on its own; nothing here ties
        /// their sum to sum_income_ratio.
        /// </summary>
        private double stock_sum_income_ratio;//股票总收益占比
        private double bond_sum_income_ratio;//债总收益占比
        private double fund_sum_income_ratio;//基金总收益占比
        private double interest_sum_income_ratio;//利息总收益占比
        private double spif_sum_income_ratio;//信托计划总收益占比
        private double bf_sum_income_ratio;//银行理财总收益占比
        private double cf_sum_income_ratio;//券商集合总收益占比
        private double opt_sum_income_ratio;//其他总收益占比
        /// <summary>
        /// Annualized volatility per asset class. Unlike the income shares there is no interest
        /// entry, so this group has 7 fields against the 8 shares above.
        /// </summary>
        private double stock_annual_volatility;//股票年化波动率
        private double bond_annual_volatility;//债年化波动率
        private double fund_annual_volatility;//基金年化波动率
        private double spif_annual_volatility;//信托计划年化波动率
        private double bf_annual_volatility;//银行理财年化波动率
        private double cf_annual_volatility;//券商集合年化波动率
        private double opt_annual_volatility;//其他年化波动率



        /// <summary>
        /// Every property below repeats this setter: it assigns the field first and then notifies,
        /// so a handler reading BranchNo during the notification already sees the new value. The
        /// setter does not compare against the old value, so each assignment reaches
        /// RaisePropertyChanged even when the number is unchanged.
        /// </summary>
        public int BranchNo
        {
            get { return branch_no; }
            set
            {
                branch_no = value;
                // The lambda names the property in code rather than as a string literal, so the
                // compiler checks it and a rename refactoring updates both together. Each property
                // must pass its own name here, otherwise listeners would be told about the wrong
                // property.
                RaisePropertyChanged(() => BranchNo);
            }
        }
        /// <summary>
        /// ProdgroupNo, ProdCode and ProdAccount accept null or empty strings, since none of these
        /// setters validates input.
        /// </summary>
        public string ProdgroupNo
        {
            get { return prodgroup_no; }
            set
            {
                prodgroup_no = value;
                RaisePropertyChanged(() => ProdgroupNo);
            }
        }
        public string ProdCode
        {
            get { return prod_code; }
            set
            {
                prod_code = value;
                RaisePropertyChanged(() => ProdCode);
            }
        }
        public string ProdAccount
        {
            get { return prod_account; }
            set
            {
                prod_account = value;
                RaisePropertyChanged(() => ProdAccount);
            }
        }
        /// <summary>
        /// Ratios are stored as raw doubles with no scaling applied. Whether a stored 0.12 is shown
        /// as 12% or as 0.12 depends on the code that fills it and on the view's formatting, not on
        /// this class.
        /// </summary>
        public double SumIncomeRatio
        {
            get { return sum_income_ratio; }
            set
            {
                sum_income_ratio = value;
                RaisePropertyChanged(() => SumIncomeRatio);
            }
        }
        public double LoseBenchmarkRetratio
        {
            get { return lose_benchmark_retratio; }
            set
            {
                lose_benchmark_retratio = value;
                RaisePropertyChanged(() => LoseBenchmarkRetratio);
            }
        }
        public double AnnualIncomeRatio
        {
            get { return annual_income_ratio; }
            set
            {
                annual_income_ratio = value;
                RaisePropertyChanged(() => AnnualIncomeRatio);
            }
        }
        public double MaxNetValue
        {
            get { return max_net_value; }
            set
            {
                max_net_value = value;
                RaisePropertyChanged(() => MaxNetValue);
            }
        }
        /// <summary>
        /// MaxRegainDays is an int count of days, so it cannot hold a fraction, and an unset object
        /// reports 0 here.
        /// </summary>
        public int MaxRegainDays
        {
            get { return max_regain_days; }
            set
            {
                max_regain_days = value;
                RaisePropertyChanged(() => MaxRegainDays);
            }
        }
        /// <summary>
        /// The drawdown, volatility and ratio properties keep whatever is assigned, including
        /// negative values, NaN or infinity, because double accepts them and no setter filters
        /// input.
        /// </summary>
        public double MaxDrawdownRatio
        {
            get { return max_drawdown_ratio; }
            set
            {
                max_drawdown_ratio = value;
                RaisePropertyChanged(() => MaxDrawdownRatio);
            }
        }
        public double DailyVolatility
        {
            get { return daily_volatility; }
            set
            {
                daily_volatility = value;
                RaisePropertyChanged(() => DailyVolatility);
            }
        }
        /// <summary>
        /// AnnualVolatility and DailyVolatility are independent fields, and the class never
        /// converts one into the other. The same holds for DownwardVolatility and
        /// AnnualDownwardVolatility, so a view that shows both needs both set.
        /// </summary>
        public double AnnualVolatility
        {
            get { return annual_volatility; }
            set
            {
                annual_volatility = value;
                RaisePropertyChanged(() => AnnualVolatility);
            }
        }
        public double DownwardVolatility
        {
            get { return downward_volatility; }
            set
            {
                downward_volatility = value;
                RaisePropertyChanged(() => DownwardVolatility);
            }
        }
        public double AnnualDownwardVolatility
        {
            get { return annual_downward_volatility; }
            set
            {
                annual_downward_volatility = value;
                RaisePropertyChanged(() => AnnualDownwardVolatility);
            }
        }
        /// <summary>
        /// The Sharp, Sortino and Calmar ratios are stored, not derived. The class holds no return
        /// series, so changing AnnualVolatility or MaxDrawdownRatio leaves these three untouched.
        /// </summary>
        public double SharpRatio
        {
            get { return sharp_ratio; }
            set
            {
                sharp_ratio = value;
                RaisePropertyChanged(() => SharpRatio);
            }
        }
        public double SortinoRatio
        {
            get { return sortino_ratio; }
            set
            {
                sortino_ratio = value;
                RaisePropertyChanged(() => SortinoRatio);
            }
        }
        public double CalmarRatio
        {
            get { return calmar_ratio; }
            set
            {
                calmar_ratio = value;
                RaisePropertyChanged(() => CalmarRatio);
            }
        }
        /// <summary>
        /// The asset-class properties follow the same store-then-notify pattern. A caller updating
        /// all eight income shares therefore fires eight separate notifications, one per property,
        /// rather than one for the group.
        /// </summary>
        public double StockSumIncomeRatio
        {
            get { return stock_sum_income_ratio; }
            set
            {
                stock_sum_income_ratio = value;
                RaisePropertyChanged(() => StockSumIncomeRatio);
            }
        }
        public double BondSumIncomeRatio
        {
            get { return bond_sum_income_ratio; }
            set
            {
                bond_sum_income_ratio = value;
                RaisePropertyChanged(() => BondSumIncomeRatio);
            }
        }
        public double FundSumIncomeRatio
        {
            get { return fund_sum_income_ratio; }
            set
            {
                fund_sum_income_ratio = value;
                RaisePropertyChanged(() => FundSumIncomeRatio);
            }
        }
        public double InterestSumIncomeRatio
        {
            get { return interest_sum_income_ratio; }
            set
            {
                interest_sum_income_ratio = value;
                RaisePropertyChanged(() => InterestSumIncomeRatio);
            }
        }
        public double SpifSumIncomeRatio
        {
            get { return spif_sum_income_ratio; }
            set
            {
                spif_sum_income_ratio = value;
                RaisePropertyChanged(() => SpifSumIncomeRatio);
            }
        }
        public double BfSumIncomeRatio
        {
            get { return bf_sum_income_ratio; }
            set
            {
                bf_sum_income_ratio = value;
                RaisePropertyChanged(() => BfSumIncomeRatio);
            }
        }
        public double CfSumIncomeRatio
        {
            get { return cf_sum_income_ratio; }
            set
            {
                cf_sum_income_ratio = value;
                RaisePropertyChanged(() => CfSumIncomeRatio);
            }
        }
        public double OptSumIncomeRatio
        {
            get { return opt_sum_income_ratio; }
            set
            {
                opt_sum_income_ratio = value;
                RaisePropertyChanged(() => OptSumIncomeRatio);
            }
        }
        public double StockAnnualVolatility
        {
            get { return stock_annual_volatility; }
            set
            {
                stock_annual_volatility = value;
                RaisePropertyChanged(() => StockAnnualVolatility);
            }
        }
        public double BondAnnualVolatility
        {
            get { return bond_annual_volatility; }
            set
            {
                bond_annual_volatility = value;
                RaisePropertyChanged(() => BondAnnualVolatility);
            }
        }
        public double FundAnnualVolatility
        {
            get { return fund_annual_volatility; }
            set
            {
                fund_annual_volatility = value;
                RaisePropertyChanged(() => FundAnnualVolatility);
            }
        }
        
        public double SpifAnnualVolatility
        {
            get { return spif_annual_volatility; }
            set
            {
                spif_annual_volatility = value;
                RaisePropertyChanged(() => SpifAnnualVolatility);
            }
        }
        public double BfAnnualVolatility
        {
            get { return bf_annual_volatility; }
            set
            {
                bf_annual_volatility = value;
                RaisePropertyChanged(() => BfAnnualVolatility);
            }
        }
        public double CfAnnualVolatility
        {
            get { return cf_annual_volatility; }
            set
            {
                cf_annual_volatility = value;
                RaisePropertyChanged(() => CfAnnualVolatility);
            }
        }
        /// <summary>
        /// This is the last member: the class has 32 properties in all, each matching one of its 32
        /// backing fields.
        /// </summary>
        public double OptAnnualVolatility
        {
            get { return opt_annual_volatility; }
            set
            {
                opt_annual_volatility = value;
                RaisePropertyChanged(() => OptAnnualVolatility);
            }
        }
    }
}

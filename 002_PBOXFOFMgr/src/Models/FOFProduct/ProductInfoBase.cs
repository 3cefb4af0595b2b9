/*
 * Holds one product's identity fields, share and balance figures, and a large set of report
 * metrics as a bindable model. Setters for GroupNo, ProductManager, ProdAccount, the start and
 * redeemed balances and shares, BenchmarkReturns, FundAsset, PublishDate, BusinSource,
 * ImportBtnEnable and ProductCode raise a property-change notification through the base class.
 * LastNetValue, FOFType, MaxNetValue, NavDate and every report metric are stored without one. Key,
 * CurrentShare, ImportBtnEnable and the ratio properties are derived again on each read from
 * whatever fields are set at that moment. This class raises no notification for any derived value,
 * so a bound view sees a new derived value only when it reads again.
 */
using System.Linq.Expressions;
using PBOX.FOFMgr.Core.Models;
using HSUCF.WPF.Core;
using PBOX.FOFMgr.Core.Type;
using System.Windows;

namespace PBOX.FOFMgr.Models.FOFProduct
{
    /// <summary>
    /// Change notification comes from ObservableObject. Each notifying setter assigns the field
    /// before it raises, so a listener that reads the property inside its handler already sees the
    /// new value.
    /// </summary>
    public class ProductInfoBase : ObservableObject,IModel
    {
        /// <summary>
        /// 产品组编号
        /// </summary>
        private string _groupNo;
        /// <summary>
        /// GroupNo is the first dot-separated segment of Key. Its setter notifies only GroupNo, not
        /// Key.
        /// </summary>
        public string GroupNo
        {
            get { return _groupNo; }
            set
            {
                _groupNo = value;
                // The lambda names the property for the notification, so renaming the property
                // keeps the notified name in step at compile time instead of relying on a literal
                // string.
                this.RaisePropertyChanged(() => this.GroupNo);
            }
        }

        /// <summary>
        /// 产品经理编号
        /// </summary>
        private int _productManager;
        /// <summary>
        /// The manager number is stored as an int and forms the last segment of Key. An unset value
        /// therefore appears there as 0.
        /// </summary>
        public int ProductManager
        {
            get { return _productManager; }
            set
            {
                _productManager = value;
                this.RaisePropertyChanged(() => this.ProductManager);
            }
        }

        /// <summary>
        /// 组合代码
        /// </summary>
        private string _prodAccount;
        /// <summary>
        /// ProdAccount forms the middle segment of Key. ProductCode further down carries the same
        /// summary text, but it is a separate field, and nothing here keeps the two in step.
        /// </summary>
        public string ProdAccount
        {
            get { return _prodAccount; }
            set
            {
                _prodAccount = value;
                this.RaisePropertyChanged(() => this.ProdAccount);
            }
        }

        /// <summary>
        /// 最新单位净值(目前也是日期净值)
        /// </summary>
        private double _lastNetValue;
        /// <summary>
        /// This setter stores the value without notifying. A view bound to LastNetValue therefore
        /// updates only when it reads again. Every *AtAssetRatio property below uses this value as
        /// its denominator.
        /// </summary>
        public double LastNetValue
        {
            get { return _lastNetValue; }
            set
            {
                _lastNetValue = value;               
            }
        }       
        
        /// <summary>
        /// 主键
        /// </summary>
        public virtual string Key
        {
            // Key is rebuilt on each read by joining GroupNo, ProdAccount and ProductManager with
            // dots. For example, "G1", "A01" and 7 give "G1.A01.7". string.Format renders a null
            // argument as an empty string, so with both strings unset the key reads "..0". The
            // property is virtual, so a derived class can compose its key differently.
            get { return string.Format("{0}.{1}.{2}", GroupNo, ProdAccount, ProductManager); }
        }
        
        private FOFTypes _fofType;
        /// <summary>
        /// FOFType is stored without notification, unlike the identity fields above it.
        /// </summary>
        public FOFTypes FOFType
        {
            get
            {
                return _fofType;
            }
            set
            {
                _fofType = value;
            }
        }
        
        /// <summary>
        /// 初始余额
        /// </summary>
        private double _startBalance;
        /// <summary>
        /// StartBalance and SHBalance are plain stored amounts. Unlike the share fields, no member
        /// here derives a current balance from them.
        /// </summary>
        public double StartBalance
        {
            get { return _startBalance; }
            set
            {
                _startBalance = value;
                this.RaisePropertyChanged(() => this.StartBalance);
            }
        }

        /// <summary>
        /// 初始份额
        /// </summary>
        private double _startShare;
        /// <summary>
        /// StartShare is the minuend of CurrentShare. Its setter notifies StartShare only, so
        /// CurrentShare bindings are not told that the result changed.
        /// </summary>
        public double StartShare
        {
            get { return _startShare; }
            set
            {
                _startShare = value;
                this.RaisePropertyChanged(() => this.StartShare);
            }
        }

        /// <summary>
        /// 赎回份额
        /// </summary>
        private double _shShare;
        /// <summary>
        /// CurrentShare subtracts SHShare from StartShare. This setter raises SHShare alone.
        /// </summary>
        public double SHShare
        {
            get { return _shShare; }
            set
            {
                _shShare = value;
                this.RaisePropertyChanged(() => this.SHShare);
            }
        }

        /// <summary>
        /// 赎回金额
        /// </summary>
        private double _shBalance;
        public double SHBalance
        {
            get { return _shBalance; }
            set
            {
                _shBalance = value;
                this.RaisePropertyChanged(() => this.SHBalance);
            }
        }

        /// <summary>
        /// 当前份额
        /// </summary>
        public double CurrentShare
        {
            // CurrentShare is computed on each read. For example, StartShare 1000 and SHShare 250
            // give 750. The code does not clamp the result, so it goes negative whenever SHShare
            // exceeds StartShare.
            get { return StartShare - SHShare; }
        }

        /// <summary>
        /// 基准收益
        /// </summary>
        private double _benchmarkReturns;
        /// <summary>
        /// BenchmarkReturns is stored as given. Nothing in this class compares it with the return
        /// fields below.
        /// </summary>
        public double BenchmarkReturns
        {
            get { return _benchmarkReturns; }
            set
            {
                _benchmarkReturns = value;
                this.RaisePropertyChanged(() => this.BenchmarkReturns);
            }
        }

        /// <summary>
        /// 分级资产
        /// </summary>
        private double _fundAsset;
        /// <summary>
        /// FundAsset is the numerator of FundAssetAtAssetRatio. Its own notification does not cover
        /// that ratio.
        /// </summary>
        public double FundAsset
        {
            get { return _fundAsset; }
            set
            {
                _fundAsset = value;               
                this.RaisePropertyChanged(() => this.FundAsset);
            }
        }

        /// <summary>
        /// 发布日期
        /// </summary>
        private int _publishDate;
        /// <summary>
        /// PublishDate is held as an int rather than a date type. The setter applies no format or
        /// range check to it.
        /// </summary>
        public int PublishDate
        {
            get { return _publishDate; }
            set
            {
                _publishDate = value;
                this.RaisePropertyChanged(() => this.PublishDate);
            }
        }

        /// <summary>
        /// 业务来源
        /// </summary>
        private BusinSourceType _businSource;
        /// <summary>
        /// BusinSource decides what ImportBtnEnable returns. The setter raises only BusinSource, so
        /// a view bound to ImportBtnEnable refreshes only when that name is raised or the view
        /// reads it again.
        /// </summary>
        public BusinSourceType BusinSource
        {
            get {return _businSource;}
            set {
                _businSource = value;
                this.RaisePropertyChanged(() => this.BusinSource);
            }
        }

        /// <summary>
        ///导入按钮是否可用
        /// </summary>
        private bool _importBtnEnable;
        /// <summary>
        /// 导入按钮是否可用
        /// </summary>
        public bool ImportBtnEnable
        {
            // The getter recomputes the stored flag from _businSource on every read and overwrites
            // it: External yields true and any other value yields false. A value passed to the
            // setter therefore lasts only until the next read.
            get 
            {
                if (_businSource == BusinSourceType.External)  //如果是外部
                {
                    _importBtnEnable = true;                   //可用
                }
                else
                {
                    _importBtnEnable = false;                  //内部，不可用
                }
                return _importBtnEnable; 
            }
            // The setter's lasting effect is the ImportBtnEnable notification. That notification
            // makes bound views re-read the getter, which picks up the current business source.
            set
            {
                _importBtnEnable = value;
                this.RaisePropertyChanged(() => this.ImportBtnEnable);
            }
        }

        /// <summary>
        ///组合代码
        /// </summary>
        private string _productCode;
        /// <summary>
        /// 组合代码
        /// </summary>
        public string ProductCode
        {
            // ProductCode is separate from ProdAccount, and changing it does not change Key.
            get { return _productCode; }
            set
            {
                _productCode = value;
                this.RaisePropertyChanged(() => this.ProductCode);
            }
        }


        /// <summary>
        /// 最大单位净值
        /// </summary>
        private double _maxNetValue;
        /// <summary>
        /// 最大单位净值
        /// </summary>
        public double MaxNetValue
        {
            // MaxNetValue stores whatever it is given. It has no notification and is not compared
            // with LastNetValue when set.
            get { return _maxNetValue; }
            set
            {
                _maxNetValue = value;
            }
        }

        #region 产品经理报告字段
        /// <summary>
        /// 占证券总市值持股比
        /// </summary>
        private double _holdRate;
        /// <summary>
        /// 占证券总市值持股比
        /// </summary>
        public double HoldRate
        {
            // Report fields from here to the end of the region are plain stored values. Their
            // setters neither notify nor validate, so whether a figure is a percentage or a
            // fraction depends on what the caller assigns.
            get { return _holdRate; }
            set
            {
                _holdRate = value;
            }
        }
        /// <summary>
        /// 期末份额
        /// </summary>
        private double _totailShare;
        /// <summary>
        /// 期末份额
        /// </summary>
        public double TotailShare
        {
            // TotailShare is stored on its own and is not tied to StartShare, SHShare or
            // CurrentShare.
            get { return _totailShare; }
            set
            {
                _totailShare = value;
            }
        }
        /// <summary>
        /// 当期管理人名称
        /// </summary>
        private string _proMgrInfo;
        /// <summary>
        /// 当期管理人名称
        /// </summary>
        public string ProductManagerInfo
        {
            // ProductManagerInfo holds a name string. It is separate from the numeric
            // ProductManager that Key uses.
            get { return _proMgrInfo; }
            set
            {
                _proMgrInfo = value;
            }
        }
        /// <summary>
        /// 无风险利率
        /// </summary>
        private double _riskFreeRatio;
        /// <summary>
        /// 无风险利率
        /// </summary>
        public double RiskFreeRatio
        {
            // RiskFreeRatio is stored as given. No member here reads it, so SharpRatio and
            // SortinoRatio are not recomputed when it changes.
            get { return _riskFreeRatio; }
            set
            {
                _riskFreeRatio = value;
            }
        }
        /// <summary>
        /// 区间基金收益/累计分配
        /// </summary>
        private double _accumIncome;
        /// <summary>
        /// 区间基金收益/累计分配
        /// </summary>
        public double AccumIncome
        {
            // AccumIncome and RealHoldIncome are independent stored figures. Nothing here derives
            // one from the other.
            get { return _accumIncome; }
            set
            {
                _accumIncome = value;
            }
        }
        /// <summary>
        /// 区间实际持有收益/实际分配收益
        /// </summary>
        private double _realHoldIncome;
        /// <summary>
        /// 区间实际持有收益/实际分配收益
        /// </summary>
        public double RealHoldIncome
        {
            get { return _realHoldIncome; }
            set
            {
                _realHoldIncome = value;
            }
        }
        /// <summary>
        /// 期末单位净值
        /// </summary>
        private double _unitNetValue;
        /// <summary>
        /// 期末单位净值
        /// </summary>
        public double UnitNetValue
        {
            get { return _unitNetValue; }
            set
            {
                _unitNetValue = value;
            }
        }
        /// <summary>
        /// 区间申购赎回份额比
        /// </summary>
        private double _withdrawalRatio;
        /// <summary>
        /// 区间申购赎回份额比
        /// </summary>
        public double WithdrawalRatio
        {
            get { return _withdrawalRatio; }
            set
            {
                // WithdrawalRatio is stored as given, with no link to the share fields.
                _withdrawalRatio = value;
            }
        }
        /// <summary>
        /// 区间跑输基准收益
        /// </summary>
        private double _loseBenchmarkRetratio;
        /// <summary>
        /// 区间跑输基准收益
        /// </summary>
        public double LoseBenchmarkRetratio
        {
            get { return _loseBenchmarkRetratio; }
            set
            {
                _loseBenchmarkRetratio = value;
            }
        }
        /// <summary>
        /// 累计收益率
        /// </summary>
        private double _sumIncomeRatio;
        /// <summary>
        /// 累计收益率
        /// </summary>
        public double SumIncomeRatio
        {
            // Nothing here derives the annualized rate from the cumulative one, so the caller must
            // set both SumIncomeRatio and AnnualIncomeRatio.
            get { return _sumIncomeRatio; }
            set
            {
                _sumIncomeRatio = value;
            }
        }
        /// <summary>
        /// 年化收益率
        /// </summary>
        private double _annualIncomeRatio;
        /// <summary>
        /// 年化收益率
        /// </summary>
        public double AnnualIncomeRatio
        {
            get { return _annualIncomeRatio; }
            set
            {
                _annualIncomeRatio = value;
            }
        }
        /// <summary>
        /// 当日收益率
        /// </summary>
        private double _todayIncomeRatio;
        /// <summary>
        /// 当日收益率
        /// </summary>
        public double TodayIncomeRatio
        {
            // The day, week, month, quarter, half-year and year returns are independent fields.
            // None of them is derived from NavDate or from another return.
            get { return _todayIncomeRatio; }
            set
            {
                _todayIncomeRatio = value;
            }
        }
        /// <summary>
        /// 近一周收益率
        /// </summary>
        private double _lastWeekIncomeRatio;
        /// <summary>
        /// 近一周收益率
        /// </summary>
        public double LastWeekIncomeRatio
        {
            get { return _lastWeekIncomeRatio; }
            set
            {
                _lastWeekIncomeRatio = value;
            }
        }
        /// <summary>
        /// 近一月收益率
        /// </summary>
        private double _lastMonthIncomeRatio;
        /// <summary>
        /// 近一月收益率
        /// </summary>
        public double LastMonthIncomeRatio
        {
            get { return _lastMonthIncomeRatio; }
            set
            {
                _lastMonthIncomeRatio = value;
            }
        }
        /// <summary>
        /// 近一季收益率
        /// </summary>
        private double _lastSeasonIncomeRatio;
        /// <summary>
        /// 近一季收益率
        /// </summary>
        public double LastSeasonIncomeRatio
        {
            get { return _lastSeasonIncomeRatio; }
            set
            {
                _lastSeasonIncomeRatio = value;
            }
        }
        /// <summary>
        /// 近半年收益率
        /// </summary>
        private double _lastHalfyearIncomeRatio;
        /// <summary>
        /// 近半年收益率
        /// </summary>
        public double LastHalfyearIncomeRatio
        {
            get { return _lastHalfyearIncomeRatio; }
            set
            {
                _lastHalfyearIncomeRatio = value;
            }
        }
        /// <summary>
        /// 近一年收益率
        /// </summary>
        private double _yearIncomeRatio;
        /// <summary>
        /// 近一年收益率
        /// </summary>
        public double YearIncomeRatio
        {
            get { return _yearIncomeRatio; }
            set
            {
                _yearIncomeRatio = value;
            }
        }
        /// <summary>
        /// 最大回撤率
        /// </summary>
        private double _maxDrawDownRatio;
        /// <summary>
        /// 最大回撤率
        /// </summary>
        public double MaxDrawDownRatio
        {
            // MaxDrawDownRatio is stored as given. CalmarRatio is not computed from it in this
            // class.
            get { return _maxDrawDownRatio; }
            set
            {
                _maxDrawDownRatio = value;
            }
        }
        /// <summary>
        /// 最大回撤修复天数
        /// </summary>
        private double _maxRegainDays;
        /// <summary>
        /// 最大回撤修复天数
        /// </summary>
        public double MaxRegainDays
        {
            // MaxRegainDays is a double, so fractional day counts are kept exactly as set.
            get { return _maxRegainDays; }
            set
            {
                _maxRegainDays = value;
            }
        }
        /// <summary>
        /// 夏普（SHARP）比率
        /// </summary>
        private double _sharpRatio;
        /// <summary>
        /// 夏普（SHARP）比率
        /// </summary>
        public double SharpRatio
        {
            // SharpRatio, SortinoRatio and CalmarRatio are stored values only. They are not
            // recalculated when the volatility or return fields change.
            get { return _sharpRatio; }
            set
            {
                _sharpRatio = value;
            }
        }
        /// <summary>
        /// 索提诺（Sortino）比率
        /// </summary>
        private double _sortinoRatio;
        /// <summary>
        /// 索提诺（Sortino）比率
        /// </summary>
        public double SortinoRatio
        {
            get { return _sortinoRatio; }
            set
            {
                _sortinoRatio = value;
            }
        }
        /// <summary>
        /// 卡玛(Calmar)比率
        /// </summary>
        private double _calmarRatio;
        /// <summary>
        /// 卡玛(Calmar)比率
        /// </summary>
        public double CalmarRatio
        {
            get { return _calmarRatio; }
            set
            {
                _calmarRatio = value;
            }
        }
        /// <summary>
        /// 年化波动率
        /// </summary>
        private double _annualVolatility;
        /// <summary>
        /// 年化波动率
        /// </summary>
        public double AnnualVolatility
        {
            get { return _annualVolatility; }
            set
            {
                _annualVolatility = value;
            }
        }
        /// <summary>
        /// 日波动率
        /// </summary>
        private double _dailyVolatility;
        /// <summary>
        /// 日波动率
        /// </summary>
        public double DailyVolatility
        {
            // DailyVolatility and AnnualVolatility are separate stored values. No scaling between
            // them happens here.
            get { return _dailyVolatility; }
            set
            {
                _dailyVolatility = value;
            }
        }
        /// <summary>
        /// 下行波动率
        /// </summary>
        private double _downWardVolatility;
        /// <summary>
        /// 下行波动率
        /// </summary>
        public double DownWardVolatility
        {
            get { return _downWardVolatility; }
            set
            {
                _downWardVolatility = value;
            }
        }
        /// <summary>
        /// 年化下行波动率
        /// </summary>
        private double _annualDownwardVolatility;
        /// <summary>
        /// 年化下行波动率
        /// </summary>
        public double AnnualDownwardVolatility
        {
            // AnnualDownwardVolatility is independent of DownWardVolatility. Each must be assigned
            // on its own.
            get { return _annualDownwardVolatility; }
            set
            {
                _annualDownwardVolatility = value;
            }
        }
        /// <summary>
        /// 近20日波动率
        /// </summary>
        private double _last20DaysVolatility;
        /// <summary>
        /// 近20日波动率
        /// </summary>
        public double Last20DaysVolatility
        {
            // Last20DaysVolatility is stored as given, with no window computation in this class.
            get { return _last20DaysVolatility; }
            set
            {
                _last20DaysVolatility = value;
            }
        }
        /// <summary>
        /// 股票资产
        /// </summary>
        private double _stockAsset;
        /// <summary>
        /// StockAsset is the numerator of StockAtAssetRatio.
        /// </summary>
        public double StockAsset
        {
            get { return _stockAsset; }
            set
            {
                _stockAsset = value;
            }
        }

        /// <summary>
        /// 国债市值
        /// </summary>
        private double _bondMarketValue;
        /// <summary>
        /// BondMarketValue is the numerator of BondAtAssetRatio.
        /// </summary>
        public double BondMarketValue
        {
            get { return _bondMarketValue; }
            set
            {
                _bondMarketValue = value;
            }
        }

        /// <summary>
        /// 基金市值
        /// </summary>
        private double _fundMarketValue;
        /// <summary>
        /// FundMarketValue is the numerator of FundAtAssetRatio. FundAsset above feeds a different
        /// ratio.
        /// </summary>
        public double FundMarketValue
        {
            get { return _fundMarketValue; }
            set
            {
                _fundMarketValue = value;
            }
        }

        /// <summary>
        /// 股指期货市值
        /// </summary>
        private double _spifMarketValue;
        /// <summary>
        /// SpifMarketValue is the numerator of SpifAtAssetRatio. A negative value here yields a
        /// negative percentage.
        /// </summary>
        public double SpifMarketValue
        {
            get { return _spifMarketValue; }
            set
            {
                _spifMarketValue = value;
            }
        }

        /// <summary>
        /// 分级B份额
        /// </summary>
        private double _bfMarketValue;
        /// <summary>
        /// BfMarketValue is the numerator of BfAtAssetRatio.
        /// </summary>
        public double BfMarketValue
        {
            get { return _bfMarketValue; }
            set
            {
                _bfMarketValue = value;
            }
        }

        /// <summary>
        /// 股票型、偏股型份额
        /// </summary>
        private double _cfMarketValue;
        /// <summary>
        /// CfMarketValue is the numerator of CfAtAssetRatio.
        /// </summary>
        public double CfMarketValue
        {
            get { return _cfMarketValue; }
            set
            {
                _cfMarketValue = value;
            }
        }
        /// <summary>
        /// 商品期权市值
        /// </summary>
        private double _optMarketValue;
        /// <summary>
        /// OptMarketValue is stored but feeds no ratio in this class.
        /// </summary>
        public double OptMarketValue
        {
            get { return _optMarketValue; }
            set
            {
                _optMarketValue = value;
            }
        }
        /// <summary>
        /// 产品市值
        /// </summary>
        private double _marketValue;
        /// <summary>
        /// MarketValue is stored but is not used as a denominator. Every ratio below divides by
        /// LastNetValue instead.
        /// </summary>
        public double MarketValue
        {
            get { return _marketValue; }
            set
            {
                _marketValue = value;
            }
        }
        /// <summary>
        /// 区间备付金收益
        /// </summary>
        private double _interestCycleFloat;
        public double InterestCycleFloat
        {
            get { return _interestCycleFloat; }
            set
            {
                _interestCycleFloat = value;
            }
        }

         /// <summary>
        /// 持有比例
        /// </summary>
        private double _holdRatio;
        /// <summary>
        /// HoldRatio is separate from HoldRate above, and nothing links the two.
        /// </summary>
        public double HoldRatio
        {
            get { return _holdRatio; }
            set
            {
                _holdRatio = value;
            }
        }
        #endregion

        #region 额外扩展字段
        /// <summary>
        /// 净值日期
        /// </summary>
        private double _navDate;
        /// <summary>
        /// NavDate is held as a double. No date conversion or validation happens here.
        /// </summary>
        public double NavDate
        {
            get { return _navDate; }
            set
            {
                _navDate = value;
            }
        }
        #endregion

        #region 产品经理报告扩展字段

        /// <summary>
        /// 股票资产的净值比率
        /// </summary>
        public double StockAtAssetRatio
        {
            // Each ratio below follows the same pattern: it divides an asset value by LastNetValue
            // and multiplies by 100, recalculating on every read without notifying.
            get
            {
                // The comparison with zero is exact. Dividing a double by zero gives Infinity or
                // NaN rather than throwing, so the guard returns 0 for an unset net value instead.
                // A tiny nonzero or negative LastNetValue still passes through the guard.
                if (LastNetValue == 0)
                {
                    return 0;
                }
                // The division happens before the scaling. For example, StockAsset 50 with
                // LastNetValue 200 gives 0.25 × 100 = 25.
                return StockAsset / LastNetValue * 100;

            }

        }

        /// <summary>
        /// 国债资产的净值比率
        /// </summary>
        public double BondAtAssetRatio
        {
            get
            {
                if (LastNetValue == 0)
                {
                    return 0;
                }
                // This uses the same formula, so a BondMarketValue of 30 over a LastNetValue of
                // 120 gives 25.
                return BondMarketValue / LastNetValue * 100;
            }
        }

        /// <summary>
        /// 基金资产的净值比率
        /// </summary>
        public double FundAtAssetRatio
        {
            get
            {
                if (LastNetValue == 0)
                {
                    return 0;
                }
                // The same guard and formula apply here, with FundMarketValue as the numerator.
                return FundMarketValue / LastNetValue * 100;
            }
        }

        /// <summary>
        /// 股指期货资产的净值比率
        /// </summary>
        public double SpifAtAssetRatio
        {
            get
            {
                if (LastNetValue == 0)
                {
                    return 0;
                }
                // A negative SpifMarketValue yields a negative percentage, because the formula
                // applies no sign handling.
                return SpifMarketValue / LastNetValue * 100;

            }
        }

        /// <summary>
        /// B类份额资产的净值比率
        /// </summary>
        public double BfAtAssetRatio
        {
            get
            {
                if (LastNetValue == 0)
                {
                    return 0;
                }
                // BfMarketValue is divided by LastNetValue and scaled by 100. It returns 0 when
                // the net value is exactly zero.
                return BfMarketValue / LastNetValue * 100;
            }
        }

        /// <summary>
        /// C类份额资产的净值比率
        /// </summary>
        public double CfAtAssetRatio
        {
            get
            {
                if (LastNetValue == 0)
                {
                    return 0;
                }
                // CfMarketValue 10 over LastNetValue 40 gives 25.
                return CfMarketValue / LastNetValue * 100;
            }
        }

        /// <summary>
        /// 分级资产的净值比率
        /// </summary>
        public double FundAssetAtAssetRatio
        {
            get
            {
                if (LastNetValue == 0)
                {
                    return 0;
                }
                // FundAsset is a notifying field, yet this ratio is never notified. A view shows
                // the new ratio only when it reads it again.
                return FundAsset / LastNetValue * 100;
            }
        }

        #endregion
    }

}

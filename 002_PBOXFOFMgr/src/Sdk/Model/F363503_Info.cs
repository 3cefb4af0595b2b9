
/*
 * Holds one record of named values (strings, ints, chars and doubles) as plain mutable storage
 * with no logic of its own. Each private field is read and written only through its matching
 * public property, whose getter returns the field and whose setter stores the given value
 * unchanged. No member ties one value to another, so properties can be set in any order, one at a
 * time after construction, and a partly filled instance is as valid to this class as a complete
 * one.
 */
namespace PBOX.FOFMgr.Sdk.Model
{

    /// <summary>
    /// No constructor is declared, so the default parameterless one leaves every string field null,
    /// every int and double at 0 and every char at '\0' until a setter runs. Equals and GetHashCode
    /// are not overridden, so two instances holding identical values still compare unequal; code
    /// that deduplicates or looks up these records must compare their properties itself.
    /// </summary>
    public class F363503_Info
    {
        /// <summary>
        /// String fields such as this one start as null, so a reader that calls string methods on
        /// ProdGroupNo before it has been set will get a NullReferenceException.
        /// </summary>
        private string prodGroupNo;

        /// <summary>
        /// Held as int, so 0 is both the default and an ordinary value; code cannot tell an unset
        /// BranchNo from one set to 0.
        /// </summary>
        private int branchNo;

        private string prodCode;

        private string prodAccount;

        /// <summary>
        /// Any char is accepted, with no check on which characters are meaningful; an unset field
        /// reads as '\0', exactly like one explicitly set to '\0'.
        /// </summary>
        private char aasbusinSource;

        private double startBalance;

        private double startShare;

        private double shShare;

        private double shBalance;

        /// <summary>
        /// Like AasbusinSource, this accepts any char, and the set of meaningful values is not
        /// defined anywhere in this class.
        /// </summary>
        private char masterFeederFlag;

        private double benchmarkReturns;

        /// <summary>
        /// Ratio fields take any double, including negatives, NaN and infinity, and the class does
        /// not fix their scale: 0.05 and 5 are both stored unchanged, so producers and readers must
        /// agree on whether a value is a fraction or a percentage.
        /// </summary>
        private double riskFreeRatio;

        private string productName;

        private double lastNetValue;

        private double accumIncome;

        private double realHoldIncome;

        private double unitNetValue;

        private double withdrawalRatio;

        private double loseBenchmarkRetratio;

        private double sumIncomeRatio;

        private double annualIncomeRatio;

        private double todayIncomeRatio;

        private double lastWeekIncomeRatio;

        private double lastMonthIncomeRatio;

        private double lastSeasonIncomeRatio;

        private double lastHalfyearIncomeRatio;

        private double yearIncomeRatio;

        private double maxDrawDownRatio;

        /// <summary>
        /// Kept as a double rather than an int, so a value such as 3.5 is stored as is and is never
        /// rounded to whole days here.
        /// </summary>
        private double maxRegainDays;

        private double sharpRatio;

        private double sortinoRatio;

        private double calmarRatio;

        private double annualVolatility;

        private double dailyVolatility;

        private double downWardVolatility;

        private double annualDownwardVolatility;

        private double last20DaysVolatility;

        private double stockAsset;

        private double bondMarketValue;

        private double fundMarketValue;

        private double spifMarketValue;

        private double bfMarketValue;

        private double cfMarketValue;

        private double fundAsset;

        private double optMarketValue;

        /// <summary>
        /// Not computed from StockAsset, BondMarketValue, FundMarketValue or the other market-value
        /// fields; it holds only what its setter was given, so keeping these figures consistent is
        /// up to whoever fills the record.
        /// </summary>
        private double marketValue;

        /// <summary>
        /// Dates are plain ints with no calendar check, so any int, including 0 and negative
        /// numbers, is accepted, and the encoding is whatever the producer of the record uses.
        /// </summary>
        private int openDate;

        private double interestCycleFloat;

        /// <summary>
        /// Nothing here keeps MaxNetValue at or above UnitNetValue or LastNetValue; each of the
        /// three is set independently and can be left in any relation to the others.
        /// </summary>
        private double maxNetValue;

        private string prodManager;

        private double totailShare;

        private double holdRatio;

        /// <summary>
        /// Handled like OpenDate; the two dates are never compared, so a NavDate earlier than
        /// OpenDate is stored without complaint.
        /// </summary>
        private int navDate;

        /// <summary>
        /// Every property follows this shape: the getter returns the backing field and the setter
        /// assigns value directly, with no validation, trimming, change notification or locking.
        /// Because strings are immutable, handing out the stored reference does not let a caller
        /// alter it in place, but reads and writes are unsynchronized, so one instance shared
        /// across threads needs outside coordination.
        /// </summary>
        public string ProdGroupNo
        {
            get
            {
                return this.prodGroupNo;
            }
            set
            {
                this.prodGroupNo = value;
            }
        }

        public int BranchNo
        {
            get
            {
                return this.branchNo;
            }
            set
            {
                this.branchNo = value;
            }
        }

        public string ProdCode
        {
            get
            {
                return this.prodCode;
            }
            set
            {
                this.prodCode = value;
            }
        }

        public string ProdAccount
        {
            get
            {
                return this.prodAccount;
            }
            set
            {
                this.prodAccount = value;
            }
        }

        public char AasbusinSource
        {
            get
            {
                return this.aasbusinSource;
            }
            set
            {
                this.aasbusinSource = value;
            }
        }

        /// <summary>
        /// Doubles such as StartBalance use binary floating point, so a value like 0.1 is stored as
        /// its nearest binary approximation, and a sum of several such fields can differ in its
        /// last digits from a decimal total.
        /// </summary>
        public double StartBalance
        {
            get
            {
                return this.startBalance;
            }
            set
            {
                this.startBalance = value;
            }
        }

        public double StartShare
        {
            get
            {
                return this.startShare;
            }
            set
            {
                this.startShare = value;
            }
        }

        public double SHShare
        {
            get
            {
                return this.shShare;
            }
            set
            {
                this.shShare = value;
            }
        }

        public double SHBalance
        {
            get
            {
                return this.shBalance;
            }
            set
            {
                this.shBalance = value;
            }
        }

        public char MasterFeederFlag
        {
            get
            {
                return this.masterFeederFlag;
            }
            set
            {
                this.masterFeederFlag = value;
            }
        }

        public double BenchmarkReturns
        {
            get
            {
                return this.benchmarkReturns;
            }
            set
            {
                this.benchmarkReturns = value;
            }
        }

        public double RiskFreeRatio
        {
            get
            {
                return this.riskFreeRatio;
            }
            set
            {
                this.riskFreeRatio = value;
            }
        }

        /// <summary>
        /// Null, empty and whitespace-only names are all accepted alike, since no setter trims or
        /// rejects text.
        /// </summary>
        public string ProductName
        {
            get
            {
                return this.productName;
            }
            set
            {
                this.productName = value;
            }
        }

        public double LastNetValue
        {
            get
            {
                return this.lastNetValue;
            }
            set
            {
                this.lastNetValue = value;
            }
        }

        public double AccumIncome
        {
            get
            {
                return this.accumIncome;
            }
            set
            {
                this.accumIncome = value;
            }
        }

        public double RealHoldIncome
        {
            get
            {
                return this.realHoldIncome;
            }
            set
            {
                this.realHoldIncome = value;
            }
        }

        public double UnitNetValue
        {
            get
            {
                return this.unitNetValue;
            }
            set
            {
                this.unitNetValue = value;
            }
        }

        public double WithdrawalRatio
        {
            get
            {
                return this.withdrawalRatio;
            }
            set
            {
                this.withdrawalRatio = value;
            }
        }

        public double LoseBenchmarkRetratio
        {
            get
            {
                return this.loseBenchmarkRetratio;
            }
            set
            {
                this.loseBenchmarkRetratio = value;
            }
        }

        public double SumIncomeRatio
        {
            get
            {
                return this.sumIncomeRatio;
            }
            set
            {
                this.sumIncomeRatio = value;
            }
        }

        public double AnnualIncomeRatio
        {
            get
            {
                return this.annualIncomeRatio;
            }
            set
            {
                this.annualIncomeRatio = value;
            }
        }

        public double TodayIncomeRatio
        {
            get
            {
                return this.todayIncomeRatio;
            }
            set
            {
                this.todayIncomeRatio = value;
            }
        }

        public double LastWeekIncomeRatio
        {
            get
            {
                return this.lastWeekIncomeRatio;
            }
            set
            {
                this.lastWeekIncomeRatio = value;
            }
        }

        public double LastMonthIncomeRatio
        {
            get
            {
                return this.lastMonthIncomeRatio;
            }
            set
            {
                this.lastMonthIncomeRatio = value;
            }
        }

        public double LastSeasonIncomeRatio
        {
            get
            {
                return this.lastSeasonIncomeRatio;
            }
            set
            {
                this.lastSeasonIncomeRatio = value;
            }
        }

        public double LastHalfyearIncomeRatio
        {
            get
            {
                return this.lastHalfyearIncomeRatio;
            }
            set
            {
                this.lastHalfyearIncomeRatio = value;
            }
        }

        public double YearIncomeRatio
        {
            get
            {
                return this.yearIncomeRatio;
            }
            set
            {
                this.yearIncomeRatio = value;
            }
        }

        /// <summary>
        /// The sign is not enforced: a drawdown may be stored as 0.12 or as -0.12, and this class
        /// keeps either exactly as given, so readers must agree on the convention.
        /// </summary>
        public double MaxDrawDownRatio
        {
            get
            {
                return this.maxDrawDownRatio;
            }
            set
            {
                this.maxDrawDownRatio = value;
            }
        }

        public double MaxRegainDays
        {
            get
            {
                return this.maxRegainDays;
            }
            set
            {
                this.maxRegainDays = value;
            }
        }

        /// <summary>
        /// SharpRatio, SortinoRatio and CalmarRatio are stored values only; this class never
        /// derives them from RiskFreeRatio, the volatility fields or MaxDrawDownRatio, so changing
        /// those inputs leaves these ratios as they were until they are set again.
        /// </summary>
        public double SharpRatio
        {
            get
            {
                return this.sharpRatio;
            }
            set
            {
                this.sharpRatio = value;
            }
        }

        public double SortinoRatio
        {
            get
            {
                return this.sortinoRatio;
            }
            set
            {
                this.sortinoRatio = value;
            }
        }

        public double CalmarRatio
        {
            get
            {
                return this.calmarRatio;
            }
            set
            {
                this.calmarRatio = value;
            }
        }

        public double AnnualVolatility
        {
            get
            {
                return this.annualVolatility;
            }
            set
            {
                this.annualVolatility = value;
            }
        }

        public double DailyVolatility
        {
            get
            {
                return this.dailyVolatility;
            }
            set
            {
                this.dailyVolatility = value;
            }
        }

        public double DownWardVolatility
        {
            get
            {
                return this.downWardVolatility;
            }
            set
            {
                this.downWardVolatility = value;
            }
        }

        public double AnnualDownwardVolatility
        {
            get
            {
                return this.annualDownwardVolatility;
            }
            set
            {
                this.annualDownwardVolatility = value;
            }
        }

        /// <summary>
        /// The 20-day window appears only in the name; this property computes nothing and returns
        /// whatever was last assigned.
        /// </summary>
        public double Last20DaysVolatility
        {
            get
            {
                return this.last20DaysVolatility;
            }
            set
            {
                this.last20DaysVolatility = value;
            }
        }

        public double StockAsset
        {
            get
            {
                return this.stockAsset;
            }
            set
            {
                this.stockAsset = value;
            }
        }

        public double BondMarketValue
        {
            get
            {
                return this.bondMarketValue;
            }
            set
            {
                this.bondMarketValue = value;
            }
        }

        public double FundMarketValue
        {
            get
            {
                return this.fundMarketValue;
            }
            set
            {
                this.fundMarketValue = value;
            }
        }

        public double SpifMarketValue
        {
            get
            {
                return this.spifMarketValue;
            }
            set
            {
                this.spifMarketValue = value;
            }
        }

        public double BfMarketValue
        {
            get
            {
                return this.bfMarketValue;
            }
            set
            {
                this.bfMarketValue = value;
            }
        }

        public double CfMarketValue
        {
            get
            {
                return this.cfMarketValue;
            }
            set
            {
                this.cfMarketValue = value;
            }
        }

        /// <summary>
        /// FundAsset and FundMarketValue are separate fields, and writing one does not update the
        /// other.
        /// </summary>
        public double FundAsset
        {
            get
            {
                return this.fundAsset;
            }
            set
            {
                this.fundAsset = value;
            }
        }

        public double OptMarketValue
        {
            get
            {
                return this.optMarketValue;
            }
            set
            {
                this.optMarketValue = value;
            }
        }

        public double MarketValue
        {
            get
            {
                return this.marketValue;
            }
            set
            {
                this.marketValue = value;
            }
        }

        public int OpenDate
        {
            get
            {
                return this.openDate;
            }
            set
            {
                this.openDate = value;
            }
        }

        public double InterestCycleFloat
        {
            get
            {
                return this.interestCycleFloat;
            }
            set
            {
                this.interestCycleFloat = value;
            }
        }

        public double MaxNetValue
        {
            get
            {
                return this.maxNetValue;
            }
            set
            {
                this.maxNetValue = value;
            }
        }

        public string ProdManager
        {
            get
            {
                return this.prodManager;
            }
            set
            {
                this.prodManager = value;
            }
        }

        /// <summary>
        /// It has no link in code to StartShare, SHShare or HoldRatio; no ratio or total is
        /// computed from them, so each must be set on its own.
        /// </summary>
        public double TotailShare
        {
            get
            {
                return this.totailShare;
            }
            set
            {
                this.totailShare = value;
            }
        }

        /// <summary>
        /// A stored value, not a derived one: it stays as last set when any other property changes,
        /// so if it must agree with the share figures, the caller has to set it again after
        /// changing them.
        /// </summary>
        public double HoldRatio
        {
            get
            {
                return this.holdRatio;
            }
            set
            {
                this.holdRatio = value;
            }
        }

        /// <summary>
        /// Like OpenDate, the getter returns the raw int, so a record never filled in reports 0
        /// here rather than a missing value, and callers that need to detect absence must treat 0
        /// specially themselves.
        /// </summary>
        public int NavDate
        {
            get
            {
                return this.navDate;
            }
            set
            {
                this.navDate = value;
            }
        }
    }
}

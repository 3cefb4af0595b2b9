/*
 * Holds the fields of one FOF purchase or redemption record as a mutable data carrier. A caller
 * fills the properties, passes the object on, and reads them back the same way. Every property is
 * a plain get/set pair over its own private field, with no validation, defaulting or derived
 * value, so a read returns exactly what was last written. Unset members keep the C# defaults: 0
 * for the numbers, '\0' for the chars and null for the strings. The class derives from
 * ObservableObject, but no setter here calls anything on that base.
 */
using HSUCF.WPF.Core;

namespace PBOX.FOFMgr.Models.FOFPurchRed
{
    /// <summary>
    /// 窗口记录的添加修改类（FOF申购赎回数据接口）
    /// </summary>
    public class FOFPurchRedem : ObservableObject
    {
        /// <summary>
        /// Each backing field is read and written only through its matching property below, and no
        /// member reads one field to compute another.
        /// </summary>
        private int menuId;
        private int branchNo;
        /// <summary>
        /// The char fields hold '\0' until set, which is a different value from a printable code
        /// such as '0'.
        /// </summary>
        private char auditAction;
        private string prodgroupNo;
        private string prodCode;
        private string prodAccount;
        private char aasbusinSource;
        private char masterFeederFlag;
        /// <summary>
        /// Numbers are stored as double, so decimal amounts are approximations. For example, 0.1 +
        /// 0.2 gives 0.30000000000000004, and an exact equality test on sums can fail.
        /// </summary>
        private double benchmarkReturns;
        private double riskFreeRatio;
        private double occurAmount;
        private double occurBalance;
        private double interestCycleFloat;
        private double unitNetValue;
        private double holdRate;
        private string productName;
        private string prodManager;

        /// <summary>
        /// 菜单ID
        /// </summary>
        public int MenuId
        {
            get
            {
                return this.menuId;
            }
            set
            {
                this.menuId = value;
            }
        }

        /// <summary>
        /// 分公司号
        /// </summary>
        public int BranchNo
        {
            get
            {
                return this.branchNo;
            }
            // Typed int here, while Product in the same namespace keeps BranchNo as a string, so
            // copying between the two needs a conversion that fails on non-numeric text.
            set
            {
                this.branchNo = value;
            }
        }

        /// <summary>
        /// 审计操作
        /// </summary>
        public char AuditAction
        {
            get
            {
                return this.auditAction;
            }
            set
            {
                this.auditAction = value;
            }
        }

        /// <summary>
        /// 产品前三位代码
        /// </summary>
        public string ProdgroupNo
        {
            get
            {
                return this.prodgroupNo;
            }
            set
            {
                this.prodgroupNo = value;
            }
        }

        /// <summary>
        /// 产品代码
        /// </summary>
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

        /// <summary>
        /// 产品账户
        /// </summary>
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

        /// <summary>
        /// 业务来源
        /// </summary>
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
        /// 是否主基金 0为不是，1是主基金
        /// </summary>
        public char MasterFeederFlag
        {
            get
            {
                return this.masterFeederFlag;
            }
            // Because the type is char, comparing against the integer 1 tests code point 1, not
            // the character '1', whose code is 49.
            set
            {
                this.masterFeederFlag = value;
            }
        }

        /// <summary>
        /// 基准收益
        /// </summary>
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

        /// <summary>
        /// 无风险收益率
        /// </summary>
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
        /// 发生金额
        /// </summary>
        public double OccurAmount
        {
            get
            {
                return this.occurAmount;
            }
            // OccurAmount and OccurBalance are set separately, and nothing in this class derives
            // one from the other through UnitNetValue, so the caller must keep them consistent.
            set
            {
                this.occurAmount = value;
            }
        }

        /// <summary>
        /// 发生份额
        /// </summary>
        public double OccurBalance
        {
            get
            {
                return this.occurBalance;
            }
            set
            {
                this.occurBalance = value;
            }
        }

        /// <summary>
        /// 份额结转情况
        /// </summary>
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

        /// <summary>
        /// 单位净值
        /// </summary>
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

        /// <summary>
        /// 持有成本
        /// </summary>
        public double HoldRate
        {
            get
            {
                return this.holdRate;
            }
            set
            {
                this.holdRate = value;
            }
        }

        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProductName
        {
            get
            {
                return this.productName;
            }
            // Product holds its name under ProdName, so a mapping between the two classes has to
            // pair these members by meaning rather than by identical property names.
            set
            {
                this.productName = value;
            }
        }

        /// <summary>
        /// 产品经理
        /// </summary>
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
    }
}

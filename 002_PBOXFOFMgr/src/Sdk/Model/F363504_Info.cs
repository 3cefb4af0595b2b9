/*
 * Holds one record of menu, branch, product group, product and account identifiers, three
 * single-character codes and four double amounts as a bindable model. Every property is a plain
 * wrapper around its field, with no validation or conversion. Setters raise no change
 * notification, so a bound view does not refresh when a value is assigned.
 */
using HSUCF.WPF.Core;

namespace PBOX.FOFMgr.Sdk.Model
{
    public class F363504_Info : ObservableObject
    {
        int menuId;
        int branchNo;
        /// <summary>
        /// Char fields default to '\0' until set and string fields to null, because no constructor
        /// assigns them.
        /// </summary>
        char auditAction;
        string prodgroupNo;
        string prodCode;
        string prodAccount;
        char aasbusinSource;
        char masterFeederFlag;
        /// <summary>
        /// The doubles start at 0 and accept any value, including negatives and NaN. An unset
        /// amount therefore cannot be told apart from a real zero.
        /// </summary>
        double benchmarkReturns;
        double riskFreeRatio;
        double occurAmount;
        double occurBalance;

        public int MenuId
        {
            get { return menuId; }
            // The value is stored as given, with no range check on MenuId or BranchNo.
            set { menuId = value; }
        }

        public int BranchNo
        {
            get { return branchNo; }
            set { branchNo = value; }
        }

        public char AuditAction
        {
            get { return auditAction; }
            set { auditAction = value; }
        }

        public string ProdgroupNo
        {
            get { return prodgroupNo; }
            set { prodgroupNo = value; }
        }

        public string ProdCode
        {
            get { return prodCode; }
            set { prodCode = value; }
        }

        public string ProdAccount
        {
            get { return prodAccount; }
            set { prodAccount = value; }
        }

        public char AasbusinSource
        {
            get { return aasbusinSource; }
            set { aasbusinSource = value; }
        }

        public char MasterFeederFlag
        {
            get { return masterFeederFlag; }
            set { masterFeederFlag = value; }
        }

        public double BenchmarkReturns
        {
            get { return benchmarkReturns; }
            set { benchmarkReturns = value; }
        }

        public double RiskFreeRatio
        {
            get { return riskFreeRatio; }
            set { riskFreeRatio = value; }
        }

        public double OccurAmount
        {
            get { return occurAmount; }
            set { occurAmount = value; }
        }

        public double OccurBalance
        {
            get { return occurBalance; }
            set { occurBalance = value; }
        }


    }
}

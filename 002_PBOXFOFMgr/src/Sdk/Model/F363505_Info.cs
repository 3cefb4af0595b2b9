/*
 * Holds a record with the same identifiers, codes and four amounts as F363504_Info, plus four more
 * doubles for start balance, start share, Sh share and Sh balance. It is a separate class rather
 * than a subtype, so the shared fields are declared again here and neither type can stand in for
 * the other. Setters only store the value and raise no change notification.
 */
using HSUCF.WPF.Core;

namespace PBOX.FOFMgr.Sdk.Model
{
    public class F363505_Info : ObservableObject
    {
        int menuId;
        int branchNo;
        char auditAction;
        string prodgroupNo;
        string prodCode;
        string prodAccount;
        char aasbusinSource;
        /// <summary>
        /// These four doubles come between AasbusinSource and MasterFeederFlag. They default to 0,
        /// so an unset start balance reads the same as a real zero.
        /// </summary>
        double startBalance;
        double startShare;
        double shShare;
        double shBalance;
        /// <summary>
        /// Unset char codes read as '\0' and unset strings as null, since nothing assigns them on
        /// construction.
        /// </summary>
        char masterFeederFlag;
        double benchmarkReturns;
        double riskFreeRatio;
        double occurAmount;
        double occurBalance;

        public int MenuId
        {
            get { return menuId; }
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

        public double StartBalance
        {
            get { return startBalance; }
            set { startBalance = value; }
        }

        public double StartShare
        {
            get { return startShare; }
            set { startShare = value; }
        }

        public double ShShare
        {
            get { return shShare; }
            set { shShare = value; }
        }

        /// <summary>
        /// Like every setter in this class, this one stores the value unchanged, with no sign or
        /// range check.
        /// </summary>
        public double ShBalance
        {
            get { return shBalance; }
            set { shBalance = value; }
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

/*
 * Carries the parameters of remote function 363500 and writes them into an IT2Packer, with
 * F363500_Response named as the reply type through IRequest. Callers fill the public properties,
 * which are plain wrappers over private fields. InitParams then copies all 15 of them under fixed
 * wire names, and ToString turns the same values into quoted text. Unlike the 361951 request, it
 * mixes char flags with double amounts and ratios, and each kind goes through its own AddField
 * form.
 */
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;

namespace PBOX.FOFMgr.Sdk.Request
{
    public class F363500_Request : IRequest<PBOX.FOFMgr.Sdk.Response.F363500_Response>
    {
        private int _menuId;

        private int _branchNo;

        private char _auditAction;

        private string _prodgroupNo;

        private string _prodCode;

        private string _prodAccount;

        private char _aasbusinSource;

        private double _startBalance;

        private double _startShare;

        private double _shShare;

        private double _shBalance;

        private char _masterFeederFlag;

        private double _benchmarkReturns;

        private double _riskFreeRatio;

        private double _interestCycleFloat;

        public int MenuId { get => _menuId ; set => _menuId = value; }

        public int BranchNo { get => _branchNo ; set => _branchNo = value; }

        public char AuditAction { get => _auditAction ; set => _auditAction = value; }

        public string ProdgroupNo { get => _prodgroupNo ; set => _prodgroupNo = value; }

        public string ProdCode { get => _prodCode ; set => _prodCode = value; }

        public string ProdAccount { get => _prodAccount ; set => _prodAccount = value; }

        public char AasbusinSource { get => _aasbusinSource ; set => _aasbusinSource = value; }

        public double StartBalance { get => _startBalance ; set => _startBalance = value; }

        public double StartShare { get => _startShare ; set => _startShare = value; }

        public double ShShare { get => _shShare ; set => _shShare = value; }

        public double ShBalance { get => _shBalance ; set => _shBalance = value; }

        public char MasterFeederFlag { get => _masterFeederFlag ; set => _masterFeederFlag = value; }

        public double BenchmarkReturns { get => _benchmarkReturns ; set => _benchmarkReturns = value; }

        public double RiskFreeRatio { get => _riskFreeRatio ; set => _riskFreeRatio = value; }

        public double InterestCycleFloat { get => _interestCycleFloat ; set => _interestCycleFloat = value; }

        /// <summary>
        /// Constant and not settable, so each instance always targets this one function number.
        /// </summary>
        public int FunctionNo => 363500;

        /// <summary>
        /// Adds fields in declaration order. Integer, char, string and double values use the codes
        /// 'I', 'C', 'S' and 'D', and the numbers after each code go to the packer unchanged.
        /// </summary>
        public void InitParams(IT2Packer packer)
        {
            packer.AddField("menu_id", 'I', 10, 0, MenuId);
            packer.AddField("branch_no", 'I', 10, 0, BranchNo);
            // This class has three char flags: this one, AasbusinSource and MasterFeederFlag. Each
            // defaults to '\0' when unset and is passed as such.
            packer.AddField("audit_action", 'C', 1, AuditAction);
            packer.AddField("prodgroup_no", 'S', 18, ProdgroupNo);
            packer.AddField("prod_code", 'S', 32, ProdCode);
            packer.AddField("prod_account", 'S', 18, ProdAccount);
            packer.AddField("aasbusin_source", 'C', 1, AasbusinSource);
            // Doubles pass two numbers after 'D'. The amount and share fields and
            // InterestCycleFloat use 19 and 2, while the two ratio fields below use 15 and 8.
            packer.AddField("start_balance", 'D', 19, 2, StartBalance);
            packer.AddField("start_share", 'D', 19, 2, StartShare);
            packer.AddField("sh_share", 'D', 19, 2, ShShare);
            packer.AddField("sh_balance", 'D', 19, 2, ShBalance);
            packer.AddField("master_feeder_flag", 'C', 1, MasterFeederFlag);
            packer.AddField("benchmark_returns", 'D', 15, 8, BenchmarkReturns);
            packer.AddField("risk_free_ratio", 'D', 15, 8, RiskFreeRatio);
            packer.AddField("interest_cycle_float", 'D', 19, 2, InterestCycleFloat);
        }
        /// <summary>
        /// Produces one quoted "Name":"value" pair per property, in InitParams order, with pairs
        /// placed directly next to each other inside the braces.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("{");
            sb.Append("\"MenuId\":\"" + MenuId + "\"");
            sb.Append("\"BranchNo\":\"" + BranchNo + "\"");
            sb.Append("\"AuditAction\":\"" + AuditAction.ToString() + "\"");
            // A null string such as an unset ProdgroupNo concatenates as empty text, so it prints
            // as "".
            sb.Append("\"ProdgroupNo\":\"" + ProdgroupNo + "\"");
            sb.Append("\"ProdCode\":\"" + ProdCode + "\"");
            sb.Append("\"ProdAccount\":\"" + ProdAccount + "\"");
            sb.Append("\"AasbusinSource\":\"" + AasbusinSource.ToString() + "\"");
            // Doubles are converted to text with the current culture, so 1234.5 may appear as
            // 1234,5 where the decimal separator is a comma. The packer receives the double
            // itself, not this text.
            sb.Append("\"StartBalance\":\"" + StartBalance + "\"");
            sb.Append("\"StartShare\":\"" + StartShare + "\"");
            sb.Append("\"ShShare\":\"" + ShShare + "\"");
            sb.Append("\"ShBalance\":\"" + ShBalance + "\"");
            sb.Append("\"MasterFeederFlag\":\"" + MasterFeederFlag.ToString() + "\"");
            // Values print at default double precision regardless of the size numbers given to the
            // packer, so a ratio of 0.015 appears as 0.015.
            sb.Append("\"BenchmarkReturns\":\"" + BenchmarkReturns + "\"");
            sb.Append("\"RiskFreeRatio\":\"" + RiskFreeRatio + "\"");
            sb.Append("\"InterestCycleFloat\":\"" + InterestCycleFloat + "\"");
            sb.Append("}");
            return sb.ToString();
        }
    }


}

/*
 * Describes one product as a plain data holder. It carries identity (account, code, company code,
 * branch), the latest net value, opening share and balance, a sub-type code and a total share
 * figure. Each property forwards straight to its private field without checks or calculation, and
 * unlike FOFPurchRedem it has no base class. StartShare, StartBalance and TotailShare are stored
 * independently, and none is computed from another here.
 */
namespace PBOX.FOFMgr.Models.FOFPurchRed
{
    /// <summary>
    /// 产品
    /// </summary>
    public class Product
    {
        private string prodAccount;
        private string prodName;
        private string prodCode;
        private string comCode;
        /// <summary>
        /// LastNetValue, StartShare, StartBalance and TotailShare read 0 until assigned, so a 0
        /// cannot tell a missing value from a true zero.
        /// </summary>
        private double lastNetValue;
        private double startShare;
        private double startBalance;
        /// <summary>
        /// Defaults to '\0' when never set, which does not match any printable code.
        /// </summary>
        private char ptprodSubType;
        /// <summary>
        /// Kept as text, unlike the int BranchNo of FOFPurchRedem, so a value such as "001" keeps
        /// its leading zeros here but becomes 1 once parsed to int.
        /// </summary>
        private string branchNo;
        private double totailShare;

        /// <summary>
        /// 账号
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
        /// 名称
        /// </summary>
        public string ProdName
        {
            get
            {
                return this.prodName;
            }
            set
            {
                this.prodName = value;
            }
        }

        /// <summary>
        /// 基金编号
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
        /// 基金公司代码
        /// </summary>
        public string ComCode
        {
            get
            {
                return this.comCode;
            }
            set
            {
                this.comCode = value;
            }
        }

        /// <summary>
        /// 最新净值
        /// </summary>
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

        /// <summary>
        /// 期初持仓份额
        /// </summary>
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

        /// <summary>
        /// 期初本金余额（账面成本）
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

        /// <summary>
        /// 产品二级分类
        /// </summary>
        public char PtprodSubType
        {
            get
            {
                return this.ptprodSubType;
            }
            set
            {
                this.ptprodSubType = value;
            }
        }

        /// <summary>
        /// 分支号
        /// </summary>
        public string BranchNo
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

        /// <summary>
        /// 产品总份额
        /// </summary>
        public double TotailShare
        {
            // Returned as last assigned, and nothing here compares it with StartShare or keeps the
            // two in step.
            get
            {
                return this.totailShare;
            }
            set
            {
                this.totailShare = value;
            }
        }

    }
}

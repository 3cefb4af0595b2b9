
namespace PBOX.ProductMonitor.Sdk.Model
{
    /// <summary>
    /// 产品账户信息
    /// </summary>
    public class F361855_Info
    {
        /// <summary>
        /// 建立日期
        /// </summary>
        public int InitDate { get; set; }

        /// <summary>
        /// 分支机构名称
        /// </summary>
        public string BranchName { get; set; }

        /// <summary>
        /// 产品账号
        /// </summary>
        public string ProdAccount { get; set; }

        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// 产品管理公司名称
        /// </summary>
        public string CompanyName { get; set; }

        /// <summary>
        /// 产品可用资产性质代码
        /// </summary>
        public string EnAssetProp { get; set; }

        /// <summary>
        /// 产品管理公司电话
        /// </summary>
        public string Telephone { get; set; }

        /// <summary>
        /// 产品管理公司地址
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// 开放日期
        /// </summary>
        public int OpenDate { get; set; }

        /// <summary>
        /// 产品状态
        /// </summary>
        public char ProductStatus { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 产品期初余额
        /// </summary>
        public double StartBalance { get; set; }

        /// <summary>
        /// 产品期初份额
        /// </summary>
        public double StartShare { get; set; }

        /// <summary>
        /// 产品最新净值
        /// </summary>
        public double LastNetValue { get; set; }

        /// <summary>
        /// 总费用（计算后）
        /// </summary>
        public double SumFare { get; set; }

        /// <summary>
        /// 产品计价类型
        /// </summary>
        public char PtprodType { get; set; }

        /// <summary>
        /// 产品总值
        /// </summary>
        public double AssetValue { get; set; }

        /// <summary>
        /// 产品单位净值
        /// </summary>
        public double UnitAssetValue { get; set; }
    }
}

namespace PBOX.ImportTradedata.Models
{
    /// <summary>
    /// 行业资讯数据
    /// </summary>
    public class IndustryInfoData
    {
        /// <summary>
        /// 证券代码
        /// </summary>
        public string StockCode { get; set; }

        /// <summary>
        /// 交易市场
        /// </summary>
        public string ExchangeType { get; set; }

        /// <summary>
        /// 行业标准 0-证监会 1-国统局
        /// </summary>
        public char IndustryStandard { get; set; }

        /// <summary>
        /// 第一级行业型号
        /// </summary>
        public string FirIndCode { get; set; }

        /// <summary>
        /// 第一级行业名称
        /// </summary>
        public string FirIndName { get; set; }

        /// <summary>
        /// 第二级行业型号
        /// </summary>
        public string SecIndCode { get; set; }

        /// <summary>
        /// 第二级行业名称
        /// </summary>
        public string SecIndName { get; set; }

        /// <summary>
        /// 第三级行业型号
        /// </summary>
        public string ThiIndCode { get; set; }

        /// <summary>
        /// 第三级行业名称
        /// </summary>
        public string ThiIndName { get; set; }

        /// <summary>
        /// 第四级行业型号
        /// </summary>
        public string FouIndCode { get; set; }

        /// <summary>
        /// 第四级行业名称
        /// </summary>
        public string FouIndName { get; set; }
    }
}

namespace PBOX.FOFMgr.Models.FOFAnalysis
{
    /// <summary>
    /// 业绩分析信息（产品概况与区间指标）
    /// </summary>
    public class AnalysisInfo
    {
        /// <summary>FOF名称</summary>
        public string Name { get; set; }
        /// <summary>基金经理</summary>
        public string ProductManager { get; set; }
        /// <summary>成立时间(yyyyMMdd)</summary>
        public int Established { get; set; }
        /// <summary>成立日期(yyyyMMdd)</summary>
        public int PublishDate { get; set; }
        /// <summary>单位净值</summary>
        public double UnitNetValue { get; set; }
        /// <summary>资产净值</summary>
        public double AssetNetValue { get; set; }
        /// <summary>历史最高净值</summary>
        public double MaxNetValue { get; set; }
        /// <summary>日收益率</summary>
        public double DailyReturnRatio { get; set; }
        /// <summary>浮动盈亏比例</summary>
        public double FloatProfitRation { get; set; }
        /// <summary>累计收益率</summary>
        public double SumIncomeRatio { get; set; }
        /// <summary>年化收益率</summary>
        public double AnnualIncomeRatio { get; set; }
        /// <summary>跑输基准收益率</summary>
        public double LoseBenchmarkRetratio { get; set; }
        /// <summary>近一月以来</summary>
        public double LastMonth { get; set; }
        /// <summary>近一季以来</summary>
        public double LastSeason { get; set; }
        /// <summary>近半年以来</summary>
        public double HalfYearMonth { get; set; }
        /// <summary>最大回撤</summary>
        public double MaxWithdraw { get; set; }
        /// <summary>最大恢复天数</summary>
        public double MaxRestoreDays { get; set; }
        /// <summary>夏普比率</summary>
        public double SharpRatio { get; set; }
        /// <summary>Sortino比率</summary>
        public double SortinoRatio { get; set; }
        /// <summary>Calmar比率</summary>
        public double CalmarRatio { get; set; }
        /// <summary>日波动率</summary>
        public double DailyVolatility { get; set; }
        /// <summary>年化波动率</summary>
        public double AnnualVolatility { get; set; }
        /// <summary>下行波动率</summary>
        public double DownsideVolatility { get; set; }
        /// <summary>年化下行波动率</summary>
        public double AnnualDownwardVolatility { get; set; }
        /// <summary>平均振幅（近20日）</summary>
        public double AverageVolatility20 { get; set; }
    }
}

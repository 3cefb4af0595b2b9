using System;
using PBOX.UI.Services.Interface.Export;

namespace PBOX.FOFMgr.Models.FOFProduct
{
    /// <summary>
    /// One exported spreadsheet row per fund-of-funds product. Only properties marked with
    /// ExcelColumnHeader carry a heading, and the heading text is the Chinese label given in each
    /// attribute. StartBalance, StartShare, SHShare, SHBalance and OptMarketValue have no heading,
    /// so they feed calculations such as CurrentShare but get no column of their own. Renaming a
    /// heading string changes the exported column title, while renaming the property alone leaves
    /// the title unchanged. Most figures are Double and default to 0, so a product with missing
    /// data exports zeros rather than blank cells. PublishDate is an Int32, so the founding date is
    /// held as a number rather than a DateTime. MaxRegainDays is a Double even though it counts
    /// days.
    /// </summary>
    public class FOFExcelInfo
    {
        /// <summary>
        /// Group number of the FOF, shown under the heading FOF编号. It carries no XML summary,
        /// unlike the other headed properties.
        /// </summary>
        [ExcelColumnHeader("FOF编号")]
        public string GroupNo { get; set; }

        /// <summary>
        /// FOF代码
        /// </summary>
        [ExcelColumnHeader("FOF代码")]
        public string FOFCode { get; set; }

        /// <summary>
        /// 产品代码
        /// </summary>
        [ExcelColumnHeader("产品代码")]
        public string ProductCode { get; set; }

        /// <summary>
        /// 产品编号
        /// </summary>
        [ExcelColumnHeader("产品编号")]
        public string ProdAccount { get; set; }

        /// <summary>
        /// 产品名称
        /// </summary>
        [ExcelColumnHeader("产品名称")]
        public string ProductName { get; set; }

        /// <summary>
        /// 子母标志
        /// </summary>
        [ExcelColumnHeader("子母标志")]
        public string FOFType { get; set; }

        /// <summary>
        /// 业务来源
        /// </summary>
        [ExcelColumnHeader("业务来源")]
        public string BusinSource { get; set; }

        /// <summary>
        /// 产品管理人
        /// </summary>
        [ExcelColumnHeader("产品管理人")]
        public string ProductManager { get; set; }

        /// <summary>
        /// 无风险收益率
        /// </summary>
        [ExcelColumnHeader("无风险收益率")]
        public Double RiskFreeRatio { get; set; }

        /// <summary>
        /// 成立日期
        /// </summary>
        [ExcelColumnHeader("成立日期")]
        public Int32 PublishDate { get; set; }

        /// <summary>
        /// 当前权重
        /// </summary>
        [ExcelColumnHeader("当前权重")]
        public Double CurrWeight { get; set; }

        /// <summary>
        /// 资产净值
        /// </summary>
        [ExcelColumnHeader("资产净值")]
        public Double LastNetValue { get; set; }

        /// <summary>
        /// 当日盈亏
        /// </summary>
        [ExcelColumnHeader("当日盈亏")]
        public Double RealHoldIncome { get; set; }

        /// <summary>
        /// 现金
        /// </summary>
        [ExcelColumnHeader("现金")]
        public Double FundAsset { get; set; }

        /// <summary>
        /// 单位净值
        /// </summary>
        [ExcelColumnHeader("单位净值")]
        public Double UnitNetValue { get; set; }

        /// <summary>
        /// 当前份额
        /// </summary>
        [ExcelColumnHeader("持有份额")]
        public Double CurrentShare
        {
            // Held shares are always StartShare minus SHShare and are never stored, so the column
            // follows any later change to either input. Example: 1000 opening shares with 250
            // redeemed export as 750. Nothing here clamps the result, so redeemed shares above
            // opening shares export as a negative holding. Because this property has no setter,
            // code that fills rows through the attribute has to skip it, and its value comes only
            // from StartShare and SHShare.
            get { return StartShare - SHShare; }
        }

        /// <summary>
        /// 期初金额
        /// </summary>
        public Double StartBalance { get; set; }

        /// <summary>
        /// 期初份额
        /// </summary>
        public Double StartShare { get; set; }

        /// <summary>
        /// 赎回份额
        /// </summary>
        public Double SHShare { get; set; }

        /// <summary>
        /// 赎回金额
        /// </summary>
        public Double SHBalance { get; set; }

        /// <summary>
        /// 市值
        /// </summary>
        [ExcelColumnHeader("市值")]
        public Double MarketValue { get; set; }

        /// <summary>
        /// 业绩基准
        /// </summary>
        [ExcelColumnHeader("业绩基准")]
        public Double BenchmarkReturns { get; set; }

        /// <summary>
        /// 计息周期
        /// </summary>
        [ExcelColumnHeader("计息周期")]
        public Double InterestCycleFloat { get; set; }

        /// <summary>
        /// 净值回撤幅度
        /// </summary>
        [ExcelColumnHeader("净值回撤幅度")]
        public Double WithdrawalRatio { get; set; }

        /// <summary>
        /// 收益率跑输业绩基准率
        /// </summary>
        [ExcelColumnHeader("收益率跑输业绩基准率")]
        public Double LoseBenchmarkRetratio { get; set; }

        /// <summary>
        /// 累计收益
        /// </summary>
        [ExcelColumnHeader("累计收益")]
        public Double AccumIncome { get; set; }

        /// <summary>
        /// 累计收益率
        /// </summary>
        [ExcelColumnHeader("累计收益率")]
        public Double SumIncomeRatio { get; set; }

        /// <summary>
        /// 年化收益率
        /// </summary>
        [ExcelColumnHeader("年化收益率")]
        public Double AnnualIncomeRatio { get; set; }

        /// <summary>
        /// 当日收益率
        /// </summary>
        [ExcelColumnHeader("当日收益率")]
        public Double TodayIncomeRatio { get; set; }

        /// <summary>
        /// 最近一周收益率
        /// </summary>
        [ExcelColumnHeader("最近一周收益率")]
        public Double LastWeekIncomeRatio { get; set; }

        /// <summary>
        /// 最近一个月收益率
        /// </summary>
        [ExcelColumnHeader("最近一个月收益率")]
        public Double LastMonthIncomeRatio { get; set; }

        /// <summary>
        /// 最近三个月收益率
        /// </summary>
        [ExcelColumnHeader("最近三个月收益率")]
        public Double LastSeasonIncomeRatio { get; set; }

        /// <summary>
        /// 最近六个月收益率
        /// </summary>
        [ExcelColumnHeader("最近六个月收益率")]
        public Double LastHalfyearIncomeRatio { get; set; }

        /// <summary>
        /// 年收益率
        /// </summary>
        [ExcelColumnHeader("年收益率")]
        public Double YearIncomeRatio { get; set; }

        /// <summary>
        /// 最大回撤
        /// </summary>
        [ExcelColumnHeader("最大回撤")]
        public Double MaxDrawDownRatio { get; set; }

        /// <summary>
        /// 最长恢复天数
        /// </summary>
        [ExcelColumnHeader("最长恢复天数")]
        public Double MaxRegainDays { get; set; }

        /// <summary>
        /// 夏普比率
        /// </summary>
        [ExcelColumnHeader("sharp比率")]
        public Double SharpRatio { get; set; }

        /// <summary>
        /// sortino比率
        /// </summary>
        [ExcelColumnHeader("sortino比率")]
        public Double SortinoRatio { get; set; }

        /// <summary>
        /// calmar比率
        /// </summary>
        [ExcelColumnHeader("calmar比率")]
        public Double CalmarRatio { get; set; }

        /// <summary>
        /// 年化波动率
        /// </summary>
        [ExcelColumnHeader("年化波动率")]
        public Double AnnualVolatility { get; set; }

        /// <summary>
        /// 日波动率
        /// </summary>
        [ExcelColumnHeader("日波动率")]
        public Double DailyVolatility { get; set; }

        /// <summary>
        /// 下行波动率
        /// </summary>
        [ExcelColumnHeader("下行波动率")]
        public Double DownWardVolatility { get; set; }

        /// <summary>
        /// 年化下行波动率
        /// </summary>
        [ExcelColumnHeader("年化下行波动率")]
        public Double AnnualDownwardVolatility { get; set; }

        /// <summary>
        /// 最近20日平均波动率
        /// </summary>
        [ExcelColumnHeader("最近20日平均波动率")]
        public Double Last20DaysVolatility { get; set; }

        /// <summary>
        /// 股票资产
        /// </summary>
        [ExcelColumnHeader("股票资产")]
        public Double StockAsset { get; set; }

        /// <summary>
        /// 债券市值
        /// </summary>
        [ExcelColumnHeader("债券市值")]
        public Double BondMarketValue { get; set; }

        /// <summary>
        /// 基金市值
        /// </summary>
        [ExcelColumnHeader("基金市值")]
        public Double FundMarketValue { get; set; }

        /// <summary>
        /// 股指期货保证金
        /// </summary>
        [ExcelColumnHeader("股指期货保证金")]
        public Double SpifMarketValue { get; set; }

        /// <summary>
        /// 国债期货保证金
        /// </summary>
        [ExcelColumnHeader("国债期货保证金")]
        public Double BfMarketValue { get; set; }

        /// <summary>
        /// 商品期货保证金
        /// </summary>
        [ExcelColumnHeader("商品期货保证金")]
        public Double CfMarketValue { get; set; }

        /// <summary>
        /// 期权市值
        /// </summary>
        public Double OptMarketValue { get; set; }
    }
}

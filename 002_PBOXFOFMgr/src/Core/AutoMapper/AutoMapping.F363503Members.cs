using AutoMapper;
using PBOX.FOFMgr.Core.Type;
using PBOX.FOFMgr.Domain.Model;
using PBOX.FOFMgr.Domain.Verification.Entities;
using PBOX.FOFMgr.Sdk.Domain.DataTypes;
using PBOX.FOFMgr.Sdk.Model;

namespace PBOX.FOFMgr.Core.AutoMapper
{
    public static partial class AutoMapping
    {
        #region F-363503 自动映射
        /// <summary>
        /// 基金市值
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="obj">扩展参数</param>
        public static void FundMarketValue(IMemberConfigurationExpression<F363503_Info> expression, object obj = null)
        {
            // Each method here configures a single destination member. The method name matches the
            // destination member it is meant to be applied to, but the pairing is made by the
            // caller, not here.
            expression.MapFrom(s => s.FundMarketValue);
        }

        /// <summary>
        /// 货币市值
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="obj">扩展参数</param>
        public static void SpifMarketValue(IMemberConfigurationExpression<F363503_Info> expression, object obj = null)
        {
            expression.MapFrom(s => s.SpifMarketValue);
        }

        /// <summary>
        /// 债券市值
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="obj">扩展参数</param>
        public static void BfMarketValue(IMemberConfigurationExpression<F363503_Info> expression, object obj = null)
        {
            expression.MapFrom(s => s.BfMarketValue);
        }

        /// <summary>
        /// 衍生品市值
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="obj">扩展参数</param>
        public static void CfMarketValue(IMemberConfigurationExpression<F363503_Info> expression, object obj = null)
        {
            expression.MapFrom(s => s.CfMarketValue);
        }

        /// <summary>
        /// 资产类市值
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="obj">扩展参数</param>
        public static void FundAsset(IMemberConfigurationExpression<F363503_Info> expression, object obj = null)
        {
            expression.MapFrom(s => s.FundAsset);
        }

        /// <summary>
        /// 最高归一化净值 最大归一化净值；
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="obj">扩展参数</param>
        public static void MaxNetValue(IMemberConfigurationExpression<F363503_Info> expression, object obj = null)
        {
            // This is copied as stored. The highest normalized net value is not recomputed from
            // the net value history during mapping.
            expression.MapFrom(s => s.MaxNetValue);
        }

        /// <summary>
        /// 净值日期 净值日期；
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="obj">扩展参数</param>
        public static void NavDate(IMemberConfigurationExpression<F363503_Info> expression, object obj = null)
        {
            // The date is copied directly. Any time-of-day or time-zone handling is whatever the
            // source value already carries.
            expression.MapFrom(s => s.NavDate);
        }

        /// <summary>
        /// 期权市值
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="obj">扩展参数</param>
        public static void OptMarketValue(IMemberConfigurationExpression<F363503_Info> expression, object obj = null)
        {
            expression.MapFrom(s => s.OptMarketValue);
        }

        /// <summary>
        /// 组合名称
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="obj">扩展参数</param>
        public static void FundAccName(IMemberConfigurationExpression<F363503_Info> expression, object obj = null)
        {
            // Ignore leaves the destination member at whatever value it had before mapping: its
            // default on a new object, or its old value when mapping onto an existing one. It also
            // keeps configuration validation from reporting the member as unmapped.
            expression.Ignore();
        }

        /// <summary>
        /// 保证金市值
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="obj">扩展参数</param>
        public static void DepositMarketValue(IMemberConfigurationExpression<F363503_Info> expression, object obj = null)
        {
            // The member is skipped, so it keeps its prior or default value. If the source type
            // gains a matching property, it is still not copied until this line changes.
            expression.Ignore();
        }

        /// <summary>
        /// 基金份额
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="obj">扩展参数</param>
        public static void FundShare(IMemberConfigurationExpression<F363503_Info> expression, object obj = null)
        {
            // The fund share is not copied. Share figures reach the display model only through
            // StartShare, SHBalance and SHShare.
            expression.Ignore();
        }

        /// <summary>
        /// 应收货银证券数量
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="obj">扩展参数</param>
        public static void AcceptSellSecVol(IMemberConfigurationExpression<F363503_Info> expression, object obj = null)
        {
            // The member is skipped, so it keeps its prior or default value after mapping.
            expression.Ignore();
        }

        /// <summary>
        /// 应付货币库存
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="obj">扩展参数</param>
        public static void PayCurStorage(IMemberConfigurationExpression<F363503_Info> expression, object obj = null)
        {
            // The member is skipped, so it keeps its prior or default value after mapping.
            expression.Ignore();
        }

        /// <summary>
        /// 基金资产
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="obj">扩展参数</param>
        public static void FundBalance(IMemberConfigurationExpression<F363503_Info> expression, object obj = null)
        {
            // The member is skipped. The asset figure shown comes from FundAsset instead.
            expression.Ignore();
        }

        /// <summary>
        /// 应付赎回款
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="obj">扩展参数</param>
        public static void PaySellFound(IMemberConfigurationExpression<F363503_Info> expression, object obj = null)
        {
            // The member is skipped, so it keeps its prior or default value after mapping.
            expression.Ignore();
        }

        /// <summary>
        /// 证券买入支出
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="obj">扩展参数</param>
        public static void SecBuyOutlay(IMemberConfigurationExpression<F363503_Info> expression, object obj = null)
        {
            // The member is skipped, so it keeps its prior or default value after mapping.
            expression.Ignore();
        }

        /// <summary>
        /// 应收货银证券金额
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="obj">扩展参数</param>
        public static void AcceptSellSecAmt(IMemberConfigurationExpression<F363503_Info> expression, object obj = null)
        {
            // The member is skipped. The quantity member that goes with it, AcceptSellSecVol, is
            // skipped too.
            expression.Ignore();
        }

        /// <summary>
        /// 基准收益
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="obj">扩展参数</param>
        public static void BenchmarkReturns(IMemberConfigurationExpression<F363503_Info> expression, object obj = null)
        {
            // Benchmark returns are copied as stored. They are not combined with
            // LoseBenchmarkRetratio here.
            expression.MapFrom(s => s.BenchmarkReturns);
        }

        /// <summary>
        /// 基金对账轧差(元)
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="obj">扩展参数</param>
        public static void BusinDiffAmt(IMemberConfigurationExpression<F363503_Info> expression, object obj = null)
        {
            // This is the only member whose value comes from a resolver class rather than a direct
            // property. AutoMapper creates BusinSourceResolver through its configured constructor,
            // so any value it needs must come from the source object or that construction path.
            // The obj parameter is not passed on to it.
            expression.ResolveUsing<BusinSourceResolver>();
        }

        /// <summary>
        /// 非货现金
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="obj">扩展参数</param>
        public static void F1(IMemberConfigurationExpression<F363503_Info> expression, object obj = null)
        {
            // This reads the same source member as FundAsset, so both destination members always
            // hold the same value after mapping. Changing one source expression does not change
            // the other.
            expression.MapFrom(s => s.FundAsset);
        }

        /// <summary>
        /// 组合代码
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="obj">扩展参数</param>
        public static void ProdCode(IMemberConfigurationExpression<F363503_Info> expression, object obj = null)
        {
            expression.MapFrom(s => s.ProdCode);
        }

        /// <summary>
        /// 分公司编号
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="obj">扩展参数</param>
        public static void BranchNo(IMemberConfigurationExpression<F363503_Info> expression, object obj = null)
        {
            expression.MapFrom(s => s.BranchNo);
        }

        /// <summary>
        /// 基金经理人
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="obj">扩展参数</param>
        public static void ProdManager(IMemberConfigurationExpression<F363503_Info> expression, object obj = null)
        {
            expression.MapFrom(s => s.ProdManager);
        }

        /// <summary>
        /// 本基金发生的成本
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="obj">扩展参数</param>
        public static void FundAmoSum(IMemberConfigurationExpression<F363503_Info> expression, object obj = null)
        {
            // The member is skipped, so it keeps its prior or default value after mapping.
            expression.Ignore();
        }

        /// <summary>
        /// 产品类型标识(0-组合   1-基金)
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="obj">扩展参数</param>
        public static void ProdType(IMemberConfigurationExpression<F363503_Info> expression, object obj = null)
        {
            // The product type is fixed to FOFTypes.Fund and never read from the source, so every
            // F363503_Info record maps as a fund, never as a portfolio. If this mapping is reused
            // for portfolio records, this line has to change, or they will be labelled as funds.
            expression.UseValue(FOFTypes.Fund);
        }

        /// <summary>
        /// 基金成交份额
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="obj">扩展参数</param>
        public static void StartShare(IMemberConfigurationExpression<F363503_Info> expression, object obj = null)
        {
            // This holds the traded share count at entry, while SHBalance and SHShare hold current
            // figures. The three are copied independently, with no consistency check.
            expression.MapFrom(s => s.StartShare);
        }

        /// <summary>
        /// 最新净值
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="obj">扩展参数</param>
        public static void LastNetValue(IMemberConfigurationExpression<F363503_Info> expression, object obj = null)
        {
            expression.MapFrom(s => s.LastNetValue);
        }

        /// <summary>
        /// 当前份额
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="obj">扩展参数</param>
        public static void SHBalance(IMemberConfigurationExpression<F363503_Info> expression, object obj = null)
        {
            // This is the current share balance, copied directly. It is separate from SHShare, the
            // sellable quantity.
            expression.MapFrom(s => s.SHBalance);
        }

        /// <summary>
        /// 当前可卖量
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="obj">扩展参数</param>
        public static void SHShare(IMemberConfigurationExpression<F363503_Info> expression, object obj = null)
        {
            expression.MapFrom(s => s.SHShare);
        }

        /// <summary>
        /// 确认金额
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="obj">扩展参数</param>
        public static void StartBalance(IMemberConfigurationExpression<F363503_Info> expression, object obj = null)
        {
            // The confirmed amount is copied as stored, with no scaling or currency conversion.
            expression.MapFrom(s => s.StartBalance);
        }

        /// <summary>
        /// 成立时间
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="obj">扩展参数</param>
        public static void OpenDate(IMemberConfigurationExpression<F363503_Info> expression, object obj = null)
        {
            expression.MapFrom(s => s.OpenDate);
        }

        /// <summary>
        /// 产品名称
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="obj">扩展参数</param>
        public static void ProductName(IMemberConfigurationExpression<F363503_Info> expression, object obj = null)
        {
            expression.MapFrom(s => s.ProductName);
        }

        /// <summary>
        /// 无风险利率
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="obj">扩展参数</param>
        public static void RiskFreeRatio(IMemberConfigurationExpression<F363503_Info> expression, object obj = null)
        {
            // The risk-free rate is copied as a stored number. The Sharpe ratio is copied as well
            // and is not recomputed from this rate.
            expression.MapFrom(s => s.RiskFreeRatio);
        }

        /// <summary>
        /// 产品结构组编号
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="obj">扩展参数</param>
        public static void ProdGroupNo(IMemberConfigurationExpression<F363503_Info> expression, object obj = null)
        {
            expression.MapFrom(s => s.ProdGroupNo);
        }

        /// <summary>
        /// 产品帐户编号
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="obj">扩展参数</param>
        public static void ProdAccount(IMemberConfigurationExpression<F363503_Info> expression, object obj = null)
        {
            expression.MapFrom(s => s.ProdAccount);
        }

        /// <summary>
        /// 累计收益
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="obj">扩展参数</param>
        public static void AccumIncome(IMemberConfigurationExpression<F363503_Info> expression, object obj = null)
        {
            expression.MapFrom(s => s.AccumIncome);
        }

        /// <summary>
        /// 持有期收益
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="obj">扩展参数</param>
        public static void RealHoldIncome(IMemberConfigurationExpression<F363503_Info> expression, object obj = null)
        {
            expression.MapFrom(s => s.RealHoldIncome);
        }

        /// <summary>
        /// 归一化单位净值	
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="obj">扩展参数</param>
        public static void UnitNetValue(IMemberConfigurationExpression<F363503_Info> expression, object obj = null)
        {
            // The normalized unit net value is copied as stored. It is not derived here from
            // LastNetValue or WithdrawalRatio.
            expression.MapFrom(s => s.UnitNetValue);
        }

        /// <summary>
        /// 份额折算率	
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="obj">扩展参数</param>
        public static void WithdrawalRatio(IMemberConfigurationExpression<F363503_Info> expression, object obj = null)
        {
            // The share conversion ratio is copied as stored. No net value or share is adjusted by
            // it during mapping.
            expression.MapFrom(s => s.WithdrawalRatio);
        }

        /// <summary>
        ///跑输基准比例	
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="obj">扩展参数</param>
        public static void LoseBenchmarkRetratio(IMemberConfigurationExpression<F363503_Info> expression, object obj = null)
        {
            expression.MapFrom(s => s.LoseBenchmarkRetratio);
        }

        /// <summary>
        /// 收益(累计)	
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="obj">扩展参数</param>
        public static void SumIncomeRatio(IMemberConfigurationExpression<F363503_Info> expression, object obj = null)
        {
            // Return ratios are copied as stored, with no unit conversion, so a value stored as a
            // fraction or a percentage stays that way.
            expression.MapFrom(s => s.SumIncomeRatio);
        }

        /// <summary>
        /// 收益(年化)	
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="obj">扩展参数</param>
        public static void AnnualIncomeRatio(IMemberConfigurationExpression<F363503_Info> expression, object obj = null)
        {
            // The annualized return is copied rather than derived from SumIncomeRatio.
            expression.MapFrom(s => s.AnnualIncomeRatio);
        }

        /// <summary>
        /// 收益(本日)	
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="obj">扩展参数</param>
        public static void TodayIncomeRatio(IMemberConfigurationExpression<F363503_Info> expression, object obj = null)
        {
            expression.MapFrom(s => s.TodayIncomeRatio);
        }

        /// <summary>
        /// 收益(周回报)	
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="obj">扩展参数</param>
        public static void LastWeekIncomeRatio(IMemberConfigurationExpression<F363503_Info> expression, object obj = null)
        {
            expression.MapFrom(s => s.LastWeekIncomeRatio);
        }

        /// <summary>
        /// 收益(月回报)	
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="obj">扩展参数</param>
        public static void LastMonthIncomeRatio(IMemberConfigurationExpression<F363503_Info> expression, object obj = null)
        {
            expression.MapFrom(s => s.LastMonthIncomeRatio);
        }

        /// <summary>
        /// 收益(季度回报)	
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="obj">扩展参数</param>
        public static void LastSeasonIncomeRatio(IMemberConfigurationExpression<F363503_Info> expression, object obj = null)
        {
            expression.MapFrom(s => s.LastSeasonIncomeRatio);
        }

        /// <summary>
        /// 收益(半年回报)	
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="obj">扩展参数</param>
        public static void LastHalfyearIncomeRatio(IMemberConfigurationExpression<F363503_Info> expression, object obj = null)
        {
            expression.MapFrom(s => s.LastHalfyearIncomeRatio);
        }

        /// <summary>
        /// 收益(今年回报)	
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="obj">扩展参数</param>
        public static void YearIncomeRatio(IMemberConfigurationExpression<F363503_Info> expression, object obj = null)
        {
            expression.MapFrom(s => s.YearIncomeRatio);
        }

        /// <summary>
        /// 最大回撤率	
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="obj">扩展参数</param>
        public static void MaxDrawDownRatio(IMemberConfigurationExpression<F363503_Info> expression, object obj = null)
        {
            // The maximum drawdown ratio is copied as stored. Its sign convention is the source's.
            expression.MapFrom(s => s.MaxDrawDownRatio);
        }

        /// <summary>
        /// 最大修复期(天)	
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="obj">扩展参数</param>
        public static void MaxRegainDays(IMemberConfigurationExpression<F363503_Info> expression, object obj = null)
        {
            // The recovery period in days is copied directly. It is not recalculated from the net
            // value series.
            expression.MapFrom(s => s.MaxRegainDays);
        }

        /// <summary>
        /// 夏普比率	
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="obj">扩展参数</param>
        public static void SharpRatio(IMemberConfigurationExpression<F363503_Info> expression, object obj = null)
        {
            // The Sharpe ratio is copied rather than computed, so it stays as the source
            // calculated it, even if RiskFreeRatio differs.
            expression.MapFrom(s => s.SharpRatio);
        }
        #endregion
    }
}

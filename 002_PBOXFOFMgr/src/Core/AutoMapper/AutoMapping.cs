using AutoMapper;
using PBOX.FOFMgr.Models;
using System.Runtime.CompilerServices;
using HSUF.Framework.Models;
using PBOX.FOFMgr.Models.FOFProduct;
using PBOX.FOFMgr.Models.FOFAnalysis;
using PBOX.FOFMgr.Sdk.Model;

namespace PBOX.FOFMgr.Core.AutoMapper
{
    /// <summary>
    /// Registers every mapping with the static Mapper. Call it once, before any Map call, because a
    /// map that has not been created cannot be used.
    /// </summary>
    public static class AutoMapping
    {
        /// <summary>
        /// Keeps this method out of inlining so that it always shows as its own frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CreateMap()
        {
            
            // Maps a back-office fund row to the fund list entry. Key and IsChecked are ignored
            // because no source field fills them, and without the Ignore the startup check would
            // reject the map. SubFundItems is mapped from SUB_FUND_ITEMS, so the element type of
            // that source list also needs a map to the sub-fund type, or the startup check fails.
            // FundAsset is configured twice in this map and the second configuration replaces the
            // first, so editing only one of the two lines may have no effect.
            Mapper.CreateMap<F363503_Info, FOFInfo>()
                .ForMember(d => d.BenchmarkReturns, opt => opt.MapFrom(p => p.BENCHMARK_RETURNS))
                .ForMember(d => d.BusinSource, opt => opt.MapFrom(p => p.BUSIN_SOURCE)) 
                .ForMember(d => d.FOFCode, opt => opt.MapFrom(p => p.FOF_CODE))
                .ForMember(d => d.ProductCode, opt => opt.MapFrom(p => p.PRODUCT_CODE))
                .ForMember(d => d.GroupNo, opt => opt.MapFrom(p => p.GROUP_NO))
                .ForMember(d => d.FOFName, opt => opt.MapFrom(p => p.FOF_NAME))
                // 资产规模(FUND_ASSET)
                .ForMember(d => d.FundAsset, opt => opt.MapFrom(p => p.FUND_ASSET))
                // 投资顾问教父列是否需要显示
                 .ForMember(d => d.HsExpanderVisibility, opt => opt.MapFrom(p => p.HS_EXPANDER_VISIBILITY))
                .ForMember(d => d.Key, opt => opt.Ignore())
                .ForMember(d => d.IsChecked, opt => opt.Ignore())
                .ForMember(d => d.ProductCount, opt => opt.MapFrom(p => p.PRODUCT_COUNT))
                .ForMember(d => d.ProductManager, opt => opt.MapFrom(p => p.PRODUCT_MANAGER))
                .ForMember(d => d.ProductManagerInfo, opt => opt.MapFrom(p => p.PRODUCT_MANAGER_INFO))
                .ForMember(d => d.SubFundItems, opt => opt.MapFrom(p => p.SUB_FUND_ITEMS))
                // 份额净值
                .ForMember(d => d.LastNetValue, opt => opt.MapFrom(p => p.LAST_NET_VALUE))
                .ForMember(d => d.ProdAccount, opt => opt.MapFrom(p=>p.PROD_ACCOUNT))
                .ForMember(d => d.FOFType, opt => opt.MapFrom(p => p.FOF_TYPE))
                .ForMember(d => d.SHBalance, opt => opt.MapFrom(p => p.SH_BALANCE))
                .ForMember(d => d.SHShare, opt => opt.MapFrom(p => p.SH_SHARE))
                .ForMember(d => d.StartBalance, opt => opt.MapFrom(p => p.START_BALANCE))
                .ForMember(d => d.StartShare, opt => opt.MapFrom(p => p.START_SHARE))
                .ForMember(d => d.PublishDate, opt => opt.MapFrom(p => p.PUBLISH_DATE))
                .ForMember(d => d.RiskFreeRatio, opt => opt.MapFrom(p => p.RISK_FREE_RATIO))
                .ForMember(d => d.AccumIncome, opt => opt.MapFrom(p => p.ACCUM_INCOME))
                .ForMember(d => d.RealHoldIncome, opt => opt.MapFrom(p => p.REAL_HOLD_INCOME))
                .ForMember(d => d.UnitNetValue, opt => opt.MapFrom(p => p.UNIT_NET_VALUE))
                .ForMember(d => d.WithdrawalRatio, opt => opt.MapFrom(p => p.WITHDRAWAL_RATIO))
                .ForMember(d => d.LoseBenchmarkRetratio, opt => opt.MapFrom(p => p.LOSE_BENCHMARK_RETRATIO))
                .ForMember(d => d.SumIncomeRatio, opt => opt.MapFrom(p => p.SUM_INCOME_RATIO))
                .ForMember(d => d.AnnualIncomeRatio, opt => opt.MapFrom(p => p.ANNUAL_INCOME_RATIO))
                .ForMember(d => d.TodayIncomeRatio, opt => opt.MapFrom(p => p.TODAY_INCOME_RATIO))
                .ForMember(d => d.LastWeekIncomeRatio, opt => opt.MapFrom(p => p.LASTWEEK_INCOME_RATIO))
                .ForMember(d => d.LastMonthIncomeRatio, opt => opt.MapFrom(p => p.LASTMONTH_INCOME_RATIO))
                .ForMember(d => d.LastSeasonIncomeRatio, opt => opt.MapFrom(p => p.LASTSEASON_INCOME_RATIO))
                .ForMember(d => d.LastHalfyearIncomeRatio, opt => opt.MapFrom(p => p.LASTHALFYEAR_INCOME_RATIO))
                .ForMember(d => d.YearIncomeRatio, opt => opt.MapFrom(p => p.YEAR_INCOME_RATIO))
                .ForMember(d => d.MaxDrawDownRatio, opt => opt.MapFrom(p => p.MAX_DRAW_DOWN_RATIO))
                .ForMember(d => d.MaxRegainDays, opt => opt.MapFrom(p => p.MAX_REGAIN_DAYS))
                .ForMember(d => d.SharpRatio, opt => opt.MapFrom(p => p.SHARP_RATIO))
                .ForMember(d => d.SortinoRatio, opt => opt.MapFrom(p => p.SORTINO_RATIO))
                .ForMember(d => d.CalmarRatio, opt => opt.MapFrom(p => p.CALMAR_RATIO))
                .ForMember(d => d.AnnualVolatility, opt => opt.MapFrom(p => p.ANNUAL_VOLATILITY))
                .ForMember(d => d.DailyVolatility, opt => opt.MapFrom(p => p.DAILY_VOLATILITY))
                .ForMember(d => d.DownWardVolatility, opt => opt.MapFrom(p => p.DOWNWARD_VOLATILITY))
                .ForMember(d => d.AnnualDownwardVolatility, opt => opt.MapFrom(p => p.ANNUAL_DOWNWARD_VOLATILITY))
                .ForMember(d => d.Last20DaysVolatility, opt => opt.MapFrom(p => p.LAST20DAYS_VOLATILITY))
                .ForMember(d => d.StockAsset, opt => opt.MapFrom(p => p.STOCK_ASSET))
                .ForMember(d => d.BondMarketValue, opt => opt.MapFrom(p => p.BOND_MARKET_VALUE))
                .ForMember(d => d.FundMarketValue, opt => opt.MapFrom(p => p.FUND_MARKET_VALUE))
                .ForMember(d => d.SpifMarketValue, opt => opt.MapFrom(p => p.SPIF_MARKET_VALUE))
                .ForMember(d => d.BfMarketValue, opt => opt.MapFrom(p => p.BF_MARKET_VALUE))
                .ForMember(d => d.CfMarketValue, opt => opt.MapFrom(p => p.CF_MARKET_VALUE))
                .ForMember(d => d.FundAsset, opt => opt.MapFrom(p => p.FUND_ASSET))       // 资产合计
                .ForMember(d => d.MaxNetValue, opt => opt.MapFrom(p => p.MAX_NET_VALUE))
                .ForMember(d => d.NavDate, opt => opt.MapFrom(p => p.NAV_DATE))
                .ForMember(d => d.OptMarketValue, opt => opt.MapFrom(p => p.OPT_MARKET_VALUE))
                .ForMember(d => d.NoConfigMoney, opt => opt.MapFrom(p => p.NO_CONFIG_MONEY))
                .ForMember(d => d.CurrentShare, opt => opt.MapFrom(p => p.CURRENT_SHARE))
                .ForMember(d => d.StockAtAssetRatio, opt => opt.MapFrom(p => p.STOCK_AT_ASSET_RATIO))   //股票占总资产比例
                .ForMember(d => d.BondAtAssetRatio, opt => opt.MapFrom(p => p.BOND_AT_ASSET_RATIO))     //债券占总资产比例
                .ForMember(d => d.FundAtAssetRatio, opt => opt.MapFrom(p => p.FUND_AT_ASSET_RATIO))     //基金占总资产比例
                .ForMember(d => d.SpifAtAssetRatio, opt => opt.MapFrom(p => p.SPIF_AT_ASSET_RATIO))     //ETF占总资产比例
                .ForMember(d => d.BfAtAssetRatio, opt => opt.MapFrom(p => p.BF_AT_ASSET_RATIO))         //分级基金占总资产比例
                .ForMember(d => d.CfAtAssetRatio, opt => opt.MapFrom(p => p.CF_AT_ASSET_RATIO))         //货币市场工具占总资产比例
                .ForMember(d => d.FundAssetAtAssetRatio, opt => opt.MapFrom(p => p.FUND_ASSET_AT_ASSET_RATIO)); //资产合计占总资产比例

            // Maps the same row type to a sub-fund entry. Unlike the fund map, Key is taken from
            // PRODUCT_CODE, so two sub-funds with the same product code get the same Key. This map
            // adds HoldRatio and CurrWeight, which the fund map does not set. FundAsset is also
            // configured twice here, and only the second configuration takes effect.
            Mapper.CreateMap<F363503_Info, SubFundInfo>()
                .ForMember(d => d.BenchmarkReturns, opt => opt.MapFrom(p => p.BENCHMARK_RETURNS))
                .ForMember(d => d.BusinSource, opt => opt.MapFrom(p => p.BUSIN_SOURCE))
                .ForMember(d => d.FundAsset, opt => opt.MapFrom(p => p.FUND_ASSET))
                .ForMember(d => d.ProductCode, opt => opt.MapFrom(p => p.PRODUCT_CODE))
                .ForMember(d => d.ProductManager, opt => opt.MapFrom(p => p.PRODUCT_MANAGER))
                .ForMember(d => d.ProductManagerInfo, opt => opt.MapFrom(p => p.PRODUCT_MANAGER_INFO))
                .ForMember(d => d.Key, opt => opt.MapFrom(p => p.PRODUCT_CODE))
                .ForMember(d => d.ProductName, opt => opt.MapFrom(p => p.PRODUCT_NAME))
                .ForMember(d => d.StartShare, opt => opt.MapFrom(p => p.START_SHARE))
                .ForMember(d => d.GroupNo, opt => opt.MapFrom(p => p.GROUP_NO))
                .ForMember(d => d.LastNetValue, opt => opt.MapFrom(p => p.LAST_NET_VALUE))
                .ForMember(d => d.ProdAccount, opt => opt.MapFrom(p=>p.PROD_ACCOUNT))
                .ForMember(d => d.FOFType, opt => opt.MapFrom(p => p.FOF_TYPE))
                .ForMember(d => d.SHBalance, opt => opt.MapFrom(p => p.SH_BALANCE))
                .ForMember(d => d.SHShare, opt => opt.MapFrom(p => p.SH_SHARE))
                .ForMember(d => d.StartBalance, opt => opt.MapFrom(p => p.START_BALANCE))
                .ForMember(d => d.PublishDate, opt => opt.MapFrom(p => p.PUBLISH_DATE))
                .ForMember(d => d.RiskFreeRatio, opt => opt.MapFrom(p => p.RISK_FREE_RATIO))
                .ForMember(d => d.AccumIncome, opt => opt.MapFrom(p => p.ACCUM_INCOME))
                .ForMember(d => d.RealHoldIncome, opt => opt.MapFrom(p => p.REAL_HOLD_INCOME))
                .ForMember(d => d.UnitNetValue, opt => opt.MapFrom(p => p.UNIT_NET_VALUE))
                .ForMember(d => d.WithdrawalRatio, opt => opt.MapFrom(p => p.WITHDRAWAL_RATIO))
                .ForMember(d => d.LoseBenchmarkRetratio, opt => opt.MapFrom(p => p.LOSE_BENCHMARK_RETRATIO))
                .ForMember(d => d.SumIncomeRatio, opt => opt.MapFrom(p => p.SUM_INCOME_RATIO))
                .ForMember(d => d.AnnualIncomeRatio, opt => opt.MapFrom(p => p.ANNUAL_INCOME_RATIO))
                .ForMember(d => d.TodayIncomeRatio, opt => opt.MapFrom(p => p.TODAY_INCOME_RATIO))
                .ForMember(d => d.LastWeekIncomeRatio, opt => opt.MapFrom(p => p.LASTWEEK_INCOME_RATIO))
                .ForMember(d => d.LastMonthIncomeRatio, opt => opt.MapFrom(p => p.LASTMONTH_INCOME_RATIO))
                .ForMember(d => d.LastSeasonIncomeRatio, opt => opt.MapFrom(p => p.LASTSEASON_INCOME_RATIO))
                .ForMember(d => d.LastHalfyearIncomeRatio, opt => opt.MapFrom(p => p.LASTHALFYEAR_INCOME_RATIO))
                .ForMember(d => d.YearIncomeRatio, opt => opt.MapFrom(p => p.YEAR_INCOME_RATIO))
                .ForMember(d => d.MaxDrawDownRatio, opt => opt.MapFrom(p => p.MAX_DRAW_DOWN_RATIO))
                .ForMember(d => d.MaxRegainDays, opt => opt.MapFrom(p => p.MAX_REGAIN_DAYS))
                .ForMember(d => d.SharpRatio, opt => opt.MapFrom(p => p.SHARP_RATIO))
                .ForMember(d => d.SortinoRatio, opt => opt.MapFrom(p => p.SORTINO_RATIO))
                .ForMember(d => d.CalmarRatio, opt => opt.MapFrom(p => p.CALMAR_RATIO))
                .ForMember(d => d.AnnualVolatility, opt => opt.MapFrom(p => p.ANNUAL_VOLATILITY))
                .ForMember(d => d.DailyVolatility, opt => opt.MapFrom(p => p.DAILY_VOLATILITY))
                .ForMember(d => d.DownWardVolatility, opt => opt.MapFrom(p => p.DOWNWARD_VOLATILITY))
                .ForMember(d => d.AnnualDownwardVolatility, opt => opt.MapFrom(p => p.ANNUAL_DOWNWARD_VOLATILITY))
                .ForMember(d => d.Last20DaysVolatility, opt => opt.MapFrom(p => p.LAST20DAYS_VOLATILITY))
                .ForMember(d => d.StockAsset, opt => opt.MapFrom(p => p.STOCK_ASSET))
                .ForMember(d => d.BondMarketValue, opt => opt.MapFrom(p => p.BOND_MARKET_VALUE))
                .ForMember(d => d.FundMarketValue, opt => opt.MapFrom(p => p.FUND_MARKET_VALUE))
                .ForMember(d => d.SpifMarketValue, opt => opt.MapFrom(p => p.SPIF_MARKET_VALUE))
                .ForMember(d => d.BfMarketValue, opt => opt.MapFrom(p => p.BF_MARKET_VALUE))
                .ForMember(d => d.CfMarketValue, opt => opt.MapFrom(p => p.CF_MARKET_VALUE))
                .ForMember(d => d.FundAsset, opt => opt.MapFrom(p => p.FUND_ASSET))       // 资产合计 
                .ForMember(d => d.OptMarketValue, opt => opt.MapFrom(p => p.OPT_MARKET_VALUE))
                .ForMember(d => d.MaxNetValue, opt => opt.MapFrom(p => p.MAX_NET_VALUE))
                .ForMember(d => d.NavDate, opt => opt.MapFrom(p => p.NAV_DATE))
                .ForMember(d => d.HoldRatio, opt => opt.MapFrom(p => p.HOLD_RATIO))
                .ForMember(d => d.CurrWeight, opt => opt.MapFrom(p => p.CURR_WEIGHT))
                .ForMember(d => d.CurrentShare, opt => opt.MapFrom(p => p.CURRENT_SHARE))
                .ForMember(d => d.StockAtAssetRatio, opt => opt.MapFrom(p => p.STOCK_AT_ASSET_RATIO))   //股票占总资产比例
                .ForMember(d => d.BondAtAssetRatio, opt => opt.MapFrom(p => p.BOND_AT_ASSET_RATIO))     //债券占总资产比例
                .ForMember(d => d.FundAtAssetRatio, opt => opt.MapFrom(p => p.FUND_AT_ASSET_RATIO))     //基金占总资产比例
                .ForMember(d => d.SpifAtAssetRatio, opt => opt.MapFrom(p => p.SPIF_AT_ASSET_RATIO))     //ETF占总资产比例
                .ForMember(d => d.BfAtAssetRatio, opt => opt.MapFrom(p => p.BF_AT_ASSET_RATIO))         //分级基金占总资产比例
                .ForMember(d => d.CfAtAssetRatio, opt => opt.MapFrom(p => p.CF_AT_ASSET_RATIO))         //货币市场工具占总资产比例
                .ForMember(d => d.FundAssetAtAssetRatio, opt => opt.MapFrom(p => p.FUND_ASSET_AT_ASSET_RATIO)); //资产合计占总资产比例

            // Builds the performance analysis record from the same row. Several destination names
            // differ from their sources, so a name-based default would miss them: MaxWithdraw
            // comes from MAX_DRAW_DOWN_RATIO, MaxRestoreDays from MAX_REGAIN_DAYS,
            // DownsideVolatility from DOWNWARD_VOLATILITY and Name from FOF_NAME. PUBLISH_DATE
            // feeds both Established and PublishDate, so the two always hold the same value.
            Mapper.CreateMap<F363503_Info, AnalysisInfo>()
                .ForMember(d => d.SumIncomeRatio, opt => opt.MapFrom(p => p.SUM_INCOME_RATIO)) // 累计收益率
                .ForMember(d => d.AssetNetValue, opt => opt.MapFrom(p => p.ASSET_NET_VALUE)) // 资产净值
                .ForMember(d => d.AverageVolatility20, opt => opt.MapFrom(p => p.AVERAGE_VOLATILITY_20)) // 平均振幅（近20日）
                .ForMember(d => d.CalmarRatio, opt => opt.MapFrom(p => p.CALMAR_RATIO)) // Calmar比率
                .ForMember(d => d.DailyReturnRatio, opt => opt.MapFrom(p => p.DAILY_RETURN_RATIO)) // 日收益率
                .ForMember(d => d.DailyVolatility, opt => opt.MapFrom(p => p.DAILY_VOLATILITY)) // 日波动率
                .ForMember(d => d.DownsideVolatility, opt => opt.MapFrom(p => p.DOWNWARD_VOLATILITY)) // 下行波动率
                .ForMember(d => d.FloatProfitRation, opt => opt.MapFrom(p => p.FLOAT_PROFIT_RATION)) // 浮动盈亏比例
                .ForMember(d => d.HalfYearMonth, opt => opt.MapFrom(p => p.HALF_YEAR_MONTH)) // 近半年以来
                .ForMember(d => d.LastMonth, opt => opt.MapFrom(p => p.LAST_MONTH)) // 近一月以来
                .ForMember(d => d.LastSeason, opt => opt.MapFrom(p => p.LAST_SEASON)) // 近一季以来
                .ForMember(d => d.MaxRestoreDays, opt => opt.MapFrom(p => p.MAX_REGAIN_DAYS)) // 最大恢复天数
                .ForMember(d => d.MaxWithdraw, opt => opt.MapFrom(p => p.MAX_DRAW_DOWN_RATIO)) // 最大回撤
                .ForMember(d => d.Name, opt => opt.MapFrom(p => p.FOF_NAME)) // FOF名称
                .ForMember(d => d.ProductManager, opt => opt.MapFrom(p => p.PRODUCT_MANAGER)) // 基金经理
                .ForMember(d => d.SharpRatio, opt => opt.MapFrom(p => p.SHARP_RATIO)) // 夏普比率
                .ForMember(d => d.SortinoRatio, opt => opt.MapFrom(p => p.SORTINO_RATIO)) // Sortino比率
                .ForMember(d => d.Established, opt => opt.MapFrom(p => p.PUBLISH_DATE))  // 成立时间
                .ForMember(d => d.UnitNetValue, opt => opt.MapFrom(p => p.UNIT_NET_VALUE))  // 单位净值
                .ForMember(d => d.AnnualDownwardVolatility, opt => opt.MapFrom(p => p.ANNUAL_DOWNWARD_VOLATILITY)) // 年化下行波动率
                .ForMember(d => d.AnnualIncomeRatio, opt => opt.MapFrom(p => p.ANNUAL_INCOME_RATIO)) // 年化收益率
                .ForMember(d => d.AnnualVolatility, opt => opt.MapFrom(p => p.ANNUAL_VOLATILITY))     // 年化波动率
                .ForMember(d => d.MaxNetValue, opt => opt.MapFrom(p => p.MAX_NET_VALUE)) // 历史最高净值
                .ForMember(d => d.PublishDate, opt => opt.MapFrom(p => p.PUBLISH_DATE));

            // 产品管理人、投资顾问
            Mapper.CreateMap<F360012_Info, NameValue>()
                .ForMember(d => d.Name, opt => opt.MapFrom(p => p.NAME))
                .ForMember(d => d.Value, opt => opt.MapFrom(p => p.VALUE))
                .ForMember(d => d.IsSelected, opt => opt.MapFrom(p => p.IS_SELECTED));

            // The product type is written with its full namespace because the FOFPurchRed
            // namespace is not imported here. This map supplies the product list used for purchase
            // and redemption.
            Mapper.CreateMap<F360516_Info, PBOX.FOFMgr.Models.FOFPurchRed.Product>()
                .ForMember(d => d.ProdName, opt => opt.MapFrom(p => p.PROD_NAME))
                .ForMember(d => d.ProdAccount, opt => opt.MapFrom(p => p.PROD_ACCOUNT))
                .ForMember(d => d.ProdCode, opt => opt.MapFrom(p => p.PROD_CODE))
                .ForMember(d => d.LastNetValue, opt => opt.MapFrom(p => p.LAST_NET_VALUE))
                .ForMember(d => d.StartShare, opt => opt.MapFrom(p => p.START_SHARE))
                .ForMember(d => d.StartBalance, opt => opt.MapFrom(p => p.START_BALANCE))
                .ForMember(d => d.PtprodSubType, opt => opt.MapFrom(p => p.PTPROD_SUB_TYPE))
                .ForMember(d => d.BranchNo, opt => opt.MapFrom(p => p.BRANCH_NO))
                .ForMember(d => d.ComCode, opt => opt.MapFrom(p => p.COM_CODE));

            // Turns a fund list entry into a spreadsheet export row. Members left unconfigured are
            // matched by name, so renaming a property on either side changes the export or breaks
            // the startup check. The members ignored here are left at their default values in fund
            // rows.
            Mapper.CreateMap<FOFInfo, FOFExcelInfo>()
                .ForMember(d => d.ProductManager, opt => opt.Ignore())
                .ForMember(d => d.FOFType, opt => opt.Ignore())
                .ForMember(d => d.BusinSource, opt => opt.Ignore())
                .ForMember(d => d.CurrWeight, opt => opt.Ignore())
                .ForMember(d => d.CurrentShare, opt => opt.Ignore())
                .ForMember(d => d.ProductName, opt => opt.Ignore());

            // Turns a sub-fund entry into an export row. The ignore list differs from the fund
            // map: CurrWeight and ProductName are filled by name here, while FOFCode is left
            // empty. This matches the sub-fund type, which has no FOFCode and does carry
            // CurrWeight and a product name.
            Mapper.CreateMap<SubFundInfo, FOFExcelInfo>()
                .ForMember(d => d.ProductManager, opt => opt.Ignore())
                .ForMember(d => d.FOFType, opt => opt.Ignore())
                .ForMember(d => d.BusinSource, opt => opt.Ignore())
                .ForMember(d => d.CurrentShare, opt => opt.Ignore())
                .ForMember(d => d.FOFCode, opt => opt.Ignore());

            // Fails at startup with an exception listing every destination member of every map
            // above that has no source and is neither mapped nor ignored. A property added to any
            // view model must therefore get a mapping or an Ignore here, or the application will
            // not start. Keep this call last so it checks every map in this method.
            Mapper.AssertConfigurationIsValid();
        }
    }
}

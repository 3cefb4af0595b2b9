/*
 * Builds one AutoMapper configuration with seven maps that carry data through the module.
 * Back-office fund rows (F363503_Info) become FOF list entries, sub-fund entries and analysis
 * records. F360012_Info rows become name/value pairs, and F360516_Info rows become
 * purchase/redemption products. FOFInfo and SubFundInfo entries, the outputs of the first two
 * maps, become FOFExcelInfo export rows. The first three maps rename and ignore members
 * explicitly, while the two export maps rely on AutoMapper's name matching and list only the
 * members to skip. CreateMap validates the whole set before it stores the resulting IMapper in the
 * private static field, so a failed check leaves that field as it was.
 */
using AutoMapper;
using PBOX.FOFMgr.Models;
using System.Runtime.CompilerServices;
using HSUF.Framework.Models;
using PBOX.FOFMgr.Models.FOFProduct;
using PBOX.FOFMgr.Models.FOFAnalysis;
using PBOX.FOFMgr.Sdk.Model;
using PBOX.FOFMgr.Core.Type;

namespace PBOX.FOFMgr.Core.AutoMapper
{
    /// <summary>
    /// Registers every mapping with the module's own mapper. Call it once, before any Map call, because a
    /// map that has not been created cannot be used.
    /// </summary>
    public static partial class AutoMapping
    {
        /// <summary>
        /// 本模块自己的映射器（不与其他模块共用静态Mapper）
        /// </summary>
        private static IMapper _mapper;

        /// <summary>
        /// NoInlining stops the JIT from folding this method into its caller, so it runs as its own
        /// frame and shows under its own name in stack traces, including when the validation below
        /// throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CreateMap()
        {
            // The lambda runs inside the MapperConfiguration constructor, so every map must be
            // declared here; the finished configuration accepts no new maps. Members with the same
            // name do not always carry the same data: FOFInfo.ProductManager and
            // SubFundInfo.ProductManager take BranchNo, while AnalysisInfo.ProductManager takes
            // ProdManager. In the first two maps FOFType is chosen from MasterFeederFlag: a flag
            // of '0' gives FOFTypes.FOF, and any other character, say '1', gives FOFTypes.Fund.
            // The BusinSourceType cast does no range check, so a code with no named enum member
            // passes through as its raw value.
            var config = new MapperConfiguration(cfg =>
            {

            // Maps a back-office fund row to the fund list entry. Key and IsChecked are ignored
            // because no source field fills them, and without the Ignore the startup check would
            // reject the map (ImportBtnEnable follows BusinSource; HoldRate has no source field).
            // SubFundItems, NoConfigMoney and the computed members are ignored: the
            // product service fills the sub-funds and the unallocated money after mapping.
            // FundAsset is configured twice in this map and the second configuration replaces the
            // first, so editing only one of the two lines may have no effect.
            cfg.CreateMap<F363503_Info, FOFInfo>()
                .ForMember(d => d.BenchmarkReturns, opt => opt.MapFrom(p => p.BenchmarkReturns))
                .ForMember(d => d.BusinSource, opt => opt.MapFrom(p => (BusinSourceType)p.AasbusinSource)) 
                .ForMember(d => d.FOFCode, opt => opt.MapFrom(p => p.ProdCode))
                .ForMember(d => d.ProductCode, opt => opt.MapFrom(p => p.ProdCode))
                .ForMember(d => d.GroupNo, opt => opt.MapFrom(p => p.ProdGroupNo))
                .ForMember(d => d.FOFName, opt => opt.MapFrom(p => p.ProductName))
                // 资产规模(FundAsset)
                .ForMember(d => d.FundAsset, opt => opt.MapFrom(p => p.FundAsset))
                // 投资顾问教父列是否需要显示
                 .ForMember(d => d.HsExpanderVisibility, opt => opt.Ignore())
                .ForMember(d => d.Key, opt => opt.Ignore())
                .ForMember(d => d.IsChecked, opt => opt.Ignore())
                .ForMember(d => d.ImportBtnEnable, opt => opt.Ignore())
                .ForMember(d => d.HoldRate, opt => opt.Ignore())
                .ForMember(d => d.ProductCount, opt => opt.Ignore())
                .ForMember(d => d.ProductManager, opt => opt.MapFrom(p => p.BranchNo))
                .ForMember(d => d.ProductManagerInfo, opt => opt.MapFrom(p => p.ProdManager))
                .ForMember(d => d.SubFundItems, opt => opt.Ignore())
                // 份额净值
                .ForMember(d => d.LastNetValue, opt => opt.MapFrom(p => p.LastNetValue))
                .ForMember(d => d.ProdAccount, opt => opt.MapFrom(p=>p.ProdAccount))
                .ForMember(d => d.FOFType, opt => opt.MapFrom(p => p.MasterFeederFlag == '0' ? FOFTypes.FOF : FOFTypes.Fund))
                .ForMember(d => d.SHBalance, opt => opt.MapFrom(p => p.SHBalance))
                .ForMember(d => d.SHShare, opt => opt.MapFrom(p => p.SHShare))
                .ForMember(d => d.StartBalance, opt => opt.MapFrom(p => p.StartBalance))
                .ForMember(d => d.StartShare, opt => opt.MapFrom(p => p.StartShare))
                .ForMember(d => d.PublishDate, opt => opt.MapFrom(p => p.OpenDate))
                .ForMember(d => d.RiskFreeRatio, opt => opt.MapFrom(p => p.RiskFreeRatio))
                .ForMember(d => d.AccumIncome, opt => opt.MapFrom(p => p.AccumIncome))
                .ForMember(d => d.RealHoldIncome, opt => opt.MapFrom(p => p.RealHoldIncome))
                .ForMember(d => d.UnitNetValue, opt => opt.MapFrom(p => p.UnitNetValue))
                .ForMember(d => d.WithdrawalRatio, opt => opt.MapFrom(p => p.WithdrawalRatio))
                .ForMember(d => d.LoseBenchmarkRetratio, opt => opt.MapFrom(p => p.LoseBenchmarkRetratio))
                .ForMember(d => d.SumIncomeRatio, opt => opt.MapFrom(p => p.SumIncomeRatio))
                .ForMember(d => d.AnnualIncomeRatio, opt => opt.MapFrom(p => p.AnnualIncomeRatio))
                .ForMember(d => d.TodayIncomeRatio, opt => opt.MapFrom(p => p.TodayIncomeRatio))
                .ForMember(d => d.LastWeekIncomeRatio, opt => opt.MapFrom(p => p.LastWeekIncomeRatio))
                .ForMember(d => d.LastMonthIncomeRatio, opt => opt.MapFrom(p => p.LastMonthIncomeRatio))
                .ForMember(d => d.LastSeasonIncomeRatio, opt => opt.MapFrom(p => p.LastSeasonIncomeRatio))
                .ForMember(d => d.LastHalfyearIncomeRatio, opt => opt.MapFrom(p => p.LastHalfyearIncomeRatio))
                .ForMember(d => d.YearIncomeRatio, opt => opt.MapFrom(p => p.YearIncomeRatio))
                .ForMember(d => d.MaxDrawDownRatio, opt => opt.MapFrom(p => p.MaxDrawDownRatio))
                .ForMember(d => d.MaxRegainDays, opt => opt.MapFrom(p => p.MaxRegainDays))
                .ForMember(d => d.SharpRatio, opt => opt.MapFrom(p => p.SharpRatio))
                .ForMember(d => d.SortinoRatio, opt => opt.MapFrom(p => p.SortinoRatio))
                .ForMember(d => d.CalmarRatio, opt => opt.MapFrom(p => p.CalmarRatio))
                .ForMember(d => d.AnnualVolatility, opt => opt.MapFrom(p => p.AnnualVolatility))
                .ForMember(d => d.DailyVolatility, opt => opt.MapFrom(p => p.DailyVolatility))
                .ForMember(d => d.DownWardVolatility, opt => opt.MapFrom(p => p.DownWardVolatility))
                .ForMember(d => d.AnnualDownwardVolatility, opt => opt.MapFrom(p => p.AnnualDownwardVolatility))
                .ForMember(d => d.Last20DaysVolatility, opt => opt.MapFrom(p => p.Last20DaysVolatility))
                .ForMember(d => d.StockAsset, opt => opt.MapFrom(p => p.StockAsset))
                .ForMember(d => d.BondMarketValue, opt => opt.MapFrom(p => p.BondMarketValue))
                .ForMember(d => d.FundMarketValue, opt => opt.MapFrom(p => p.FundMarketValue))
                .ForMember(d => d.SpifMarketValue, opt => opt.MapFrom(p => p.SpifMarketValue))
                .ForMember(d => d.BfMarketValue, opt => opt.MapFrom(p => p.BfMarketValue))
                .ForMember(d => d.CfMarketValue, opt => opt.MapFrom(p => p.CfMarketValue))
                .ForMember(d => d.FundAsset, opt => opt.MapFrom(p => p.FundAsset))       // 资产合计
                .ForMember(d => d.MaxNetValue, opt => opt.MapFrom(p => p.MaxNetValue))
                .ForMember(d => d.NavDate, opt => opt.MapFrom(p => p.NavDate))
                .ForMember(d => d.OptMarketValue, opt => opt.MapFrom(p => p.OptMarketValue))
                .ForMember(d => d.NoConfigMoney, opt => opt.Ignore())
                .ForMember(d => d.CurrentShare, opt => opt.Ignore())
                .ForMember(d => d.StockAtAssetRatio, opt => opt.Ignore())   //股票占总资产比例
                .ForMember(d => d.BondAtAssetRatio, opt => opt.Ignore())     //债券占总资产比例
                .ForMember(d => d.FundAtAssetRatio, opt => opt.Ignore())     //基金占总资产比例
                .ForMember(d => d.SpifAtAssetRatio, opt => opt.Ignore())     //ETF占总资产比例
                .ForMember(d => d.BfAtAssetRatio, opt => opt.Ignore())         //分级基金占总资产比例
                .ForMember(d => d.CfAtAssetRatio, opt => opt.Ignore())         //货币市场工具占总资产比例
                .ForMember(d => d.FundAssetAtAssetRatio, opt => opt.Ignore()); //资产合计占总资产比例

            // Maps the same row type to a sub-fund entry. Key is the base class's composite key
            // (read-only). This map adds HoldRatio; CurrWeight is computed by the product service. FundAsset is also
            // configured twice here, and only the second configuration takes effect.
            cfg.CreateMap<F363503_Info, SubFundInfo>()
                .ForMember(d => d.BenchmarkReturns, opt => opt.MapFrom(p => p.BenchmarkReturns))
                .ForMember(d => d.BusinSource, opt => opt.MapFrom(p => (BusinSourceType)p.AasbusinSource))
                .ForMember(d => d.FundAsset, opt => opt.MapFrom(p => p.FundAsset))
                .ForMember(d => d.ProductCode, opt => opt.MapFrom(p => p.ProdCode))
                .ForMember(d => d.ProductManager, opt => opt.MapFrom(p => p.BranchNo))
                .ForMember(d => d.ProductManagerInfo, opt => opt.MapFrom(p => p.ProdManager))
                .ForMember(d => d.Key, opt => opt.Ignore())
                .ForMember(d => d.ProductName, opt => opt.MapFrom(p => p.ProductName))
                .ForMember(d => d.ImportBtnEnable, opt => opt.Ignore())
                .ForMember(d => d.HoldRate, opt => opt.Ignore())
                .ForMember(d => d.StartShare, opt => opt.MapFrom(p => p.StartShare))
                .ForMember(d => d.GroupNo, opt => opt.MapFrom(p => p.ProdGroupNo))
                .ForMember(d => d.LastNetValue, opt => opt.MapFrom(p => p.LastNetValue))
                .ForMember(d => d.ProdAccount, opt => opt.MapFrom(p=>p.ProdAccount))
                .ForMember(d => d.FOFType, opt => opt.MapFrom(p => p.MasterFeederFlag == '0' ? FOFTypes.FOF : FOFTypes.Fund))
                .ForMember(d => d.SHBalance, opt => opt.MapFrom(p => p.SHBalance))
                .ForMember(d => d.SHShare, opt => opt.MapFrom(p => p.SHShare))
                .ForMember(d => d.StartBalance, opt => opt.MapFrom(p => p.StartBalance))
                .ForMember(d => d.PublishDate, opt => opt.MapFrom(p => p.OpenDate))
                .ForMember(d => d.RiskFreeRatio, opt => opt.MapFrom(p => p.RiskFreeRatio))
                .ForMember(d => d.AccumIncome, opt => opt.MapFrom(p => p.AccumIncome))
                .ForMember(d => d.RealHoldIncome, opt => opt.MapFrom(p => p.RealHoldIncome))
                .ForMember(d => d.UnitNetValue, opt => opt.MapFrom(p => p.UnitNetValue))
                .ForMember(d => d.WithdrawalRatio, opt => opt.MapFrom(p => p.WithdrawalRatio))
                .ForMember(d => d.LoseBenchmarkRetratio, opt => opt.MapFrom(p => p.LoseBenchmarkRetratio))
                .ForMember(d => d.SumIncomeRatio, opt => opt.MapFrom(p => p.SumIncomeRatio))
                .ForMember(d => d.AnnualIncomeRatio, opt => opt.MapFrom(p => p.AnnualIncomeRatio))
                .ForMember(d => d.TodayIncomeRatio, opt => opt.MapFrom(p => p.TodayIncomeRatio))
                .ForMember(d => d.LastWeekIncomeRatio, opt => opt.MapFrom(p => p.LastWeekIncomeRatio))
                .ForMember(d => d.LastMonthIncomeRatio, opt => opt.MapFrom(p => p.LastMonthIncomeRatio))
                .ForMember(d => d.LastSeasonIncomeRatio, opt => opt.MapFrom(p => p.LastSeasonIncomeRatio))
                .ForMember(d => d.LastHalfyearIncomeRatio, opt => opt.MapFrom(p => p.LastHalfyearIncomeRatio))
                .ForMember(d => d.YearIncomeRatio, opt => opt.MapFrom(p => p.YearIncomeRatio))
                .ForMember(d => d.MaxDrawDownRatio, opt => opt.MapFrom(p => p.MaxDrawDownRatio))
                .ForMember(d => d.MaxRegainDays, opt => opt.MapFrom(p => p.MaxRegainDays))
                .ForMember(d => d.SharpRatio, opt => opt.MapFrom(p => p.SharpRatio))
                .ForMember(d => d.SortinoRatio, opt => opt.MapFrom(p => p.SortinoRatio))
                .ForMember(d => d.CalmarRatio, opt => opt.MapFrom(p => p.CalmarRatio))
                .ForMember(d => d.AnnualVolatility, opt => opt.MapFrom(p => p.AnnualVolatility))
                .ForMember(d => d.DailyVolatility, opt => opt.MapFrom(p => p.DailyVolatility))
                .ForMember(d => d.DownWardVolatility, opt => opt.MapFrom(p => p.DownWardVolatility))
                .ForMember(d => d.AnnualDownwardVolatility, opt => opt.MapFrom(p => p.AnnualDownwardVolatility))
                .ForMember(d => d.Last20DaysVolatility, opt => opt.MapFrom(p => p.Last20DaysVolatility))
                .ForMember(d => d.StockAsset, opt => opt.MapFrom(p => p.StockAsset))
                .ForMember(d => d.BondMarketValue, opt => opt.MapFrom(p => p.BondMarketValue))
                .ForMember(d => d.FundMarketValue, opt => opt.MapFrom(p => p.FundMarketValue))
                .ForMember(d => d.SpifMarketValue, opt => opt.MapFrom(p => p.SpifMarketValue))
                .ForMember(d => d.BfMarketValue, opt => opt.MapFrom(p => p.BfMarketValue))
                .ForMember(d => d.CfMarketValue, opt => opt.MapFrom(p => p.CfMarketValue))
                .ForMember(d => d.FundAsset, opt => opt.MapFrom(p => p.FundAsset))       // 资产合计 
                .ForMember(d => d.OptMarketValue, opt => opt.MapFrom(p => p.OptMarketValue))
                .ForMember(d => d.MaxNetValue, opt => opt.MapFrom(p => p.MaxNetValue))
                .ForMember(d => d.NavDate, opt => opt.MapFrom(p => p.NavDate))
                .ForMember(d => d.HoldRatio, opt => opt.MapFrom(p => p.HoldRatio))
                .ForMember(d => d.CurrWeight, opt => opt.Ignore())
                .ForMember(d => d.CurrentShare, opt => opt.Ignore())
                .ForMember(d => d.StockAtAssetRatio, opt => opt.Ignore())   //股票占总资产比例
                .ForMember(d => d.BondAtAssetRatio, opt => opt.Ignore())     //债券占总资产比例
                .ForMember(d => d.FundAtAssetRatio, opt => opt.Ignore())     //基金占总资产比例
                .ForMember(d => d.SpifAtAssetRatio, opt => opt.Ignore())     //ETF占总资产比例
                .ForMember(d => d.BfAtAssetRatio, opt => opt.Ignore())         //分级基金占总资产比例
                .ForMember(d => d.CfAtAssetRatio, opt => opt.Ignore())         //货币市场工具占总资产比例
                .ForMember(d => d.FundAssetAtAssetRatio, opt => opt.Ignore()); //资产合计占总资产比例

            // Builds the performance analysis record from the same row. Several destination names
            // differ from their sources, so a name-based default would miss them: MaxWithdraw
            // comes from MaxDrawDownRatio, MaxRestoreDays from MaxRegainDays,
            // DownsideVolatility from DownWardVolatility and Name from ProductName. OpenDate
            // feeds both Established and PublishDate, so the two always hold the same value.
            cfg.CreateMap<F363503_Info, AnalysisInfo>()
                .ForMember(d => d.SumIncomeRatio, opt => opt.MapFrom(p => p.SumIncomeRatio)) // 累计收益率
                .ForMember(d => d.AssetNetValue, opt => opt.MapFrom(p => p.LastNetValue)) // 资产净值
                .ForMember(d => d.AverageVolatility20, opt => opt.MapFrom(p => p.Last20DaysVolatility)) // 平均振幅（近20日）
                .ForMember(d => d.CalmarRatio, opt => opt.MapFrom(p => p.CalmarRatio)) // Calmar比率
                .ForMember(d => d.DailyReturnRatio, opt => opt.MapFrom(p => p.TodayIncomeRatio)) // 日收益率
                .ForMember(d => d.DailyVolatility, opt => opt.MapFrom(p => p.DailyVolatility)) // 日波动率
                .ForMember(d => d.DownsideVolatility, opt => opt.MapFrom(p => p.DownWardVolatility)) // 下行波动率
                .ForMember(d => d.FloatProfitRation, opt => opt.Ignore()) // 浮动盈亏比例
                .ForMember(d => d.HalfYearMonth, opt => opt.MapFrom(p => p.LastHalfyearIncomeRatio)) // 近半年以来
                .ForMember(d => d.LastMonth, opt => opt.MapFrom(p => p.LastMonthIncomeRatio)) // 近一月以来
                .ForMember(d => d.LastSeason, opt => opt.MapFrom(p => p.LastSeasonIncomeRatio)) // 近一季以来
                .ForMember(d => d.MaxRestoreDays, opt => opt.MapFrom(p => p.MaxRegainDays)) // 最大恢复天数
                .ForMember(d => d.MaxWithdraw, opt => opt.MapFrom(p => p.MaxDrawDownRatio)) // 最大回撤
                .ForMember(d => d.Name, opt => opt.MapFrom(p => p.ProductName)) // FOF名称
                .ForMember(d => d.ProductManager, opt => opt.MapFrom(p => p.ProdManager)) // 基金经理
                .ForMember(d => d.SharpRatio, opt => opt.MapFrom(p => p.SharpRatio)) // 夏普比率
                .ForMember(d => d.SortinoRatio, opt => opt.MapFrom(p => p.SortinoRatio)) // Sortino比率
                .ForMember(d => d.Established, opt => opt.MapFrom(p => p.OpenDate))  // 成立时间
                .ForMember(d => d.UnitNetValue, opt => opt.MapFrom(p => p.UnitNetValue))  // 单位净值
                .ForMember(d => d.AnnualDownwardVolatility, opt => opt.MapFrom(p => p.AnnualDownwardVolatility)) // 年化下行波动率
                .ForMember(d => d.AnnualIncomeRatio, opt => opt.MapFrom(p => p.AnnualIncomeRatio)) // 年化收益率
                .ForMember(d => d.AnnualVolatility, opt => opt.MapFrom(p => p.AnnualVolatility))     // 年化波动率
                .ForMember(d => d.MaxNetValue, opt => opt.MapFrom(p => p.MaxNetValue)) // 历史最高净值
                .ForMember(d => d.PublishDate, opt => opt.MapFrom(p => p.OpenDate));

            // 产品管理人、投资顾问
            cfg.CreateMap<F360012_Info, NameValue>()
                .ForMember(d => d.Name, opt => opt.MapFrom(p => p.BranchName))
                .ForMember(d => d.Value, opt => opt.MapFrom(p => p.BranchNo))
                .ForMember(d => d.IsSelected, opt => opt.Ignore());

            // Product lives in PBOX.FOFMgr.Models.FOFPurchRed, a namespace not among the usings,
            // so its name is written in full. This map reads a different row type than the fund
            // maps, so none of their renames apply here. The product name lands in ProdName, not
            // FOFName or ProductName, and CompanyCode lands in ComCode. The other seven listed
            // members share their names with F360516_Info members. Any Product member not listed
            // must match a source member under AutoMapper's naming rules, or the validation at the
            // end of CreateMap throws.
            cfg.CreateMap<F360516_Info, PBOX.FOFMgr.Models.FOFPurchRed.Product>()
                .ForMember(d => d.ProdName, opt => opt.MapFrom(p => p.ProductName))
                .ForMember(d => d.ProdAccount, opt => opt.MapFrom(p => p.ProdAccount))
                .ForMember(d => d.ProdCode, opt => opt.MapFrom(p => p.ProdCode))
                .ForMember(d => d.LastNetValue, opt => opt.MapFrom(p => p.LastNetValue))
                .ForMember(d => d.StartShare, opt => opt.MapFrom(p => p.StartShare))
                .ForMember(d => d.StartBalance, opt => opt.MapFrom(p => p.StartBalance))
                .ForMember(d => d.PtprodSubType, opt => opt.MapFrom(p => p.PtprodSubType))
                .ForMember(d => d.BranchNo, opt => opt.MapFrom(p => p.BranchNo))
                .ForMember(d => d.ComCode, opt => opt.MapFrom(p => p.CompanyCode));

            // No member is renamed here, so every FOFExcelInfo member that is not ignored is
            // filled from the FOFInfo member that AutoMapper matches by name. The six ignored
            // members keep whatever value the new FOFExcelInfo was constructed with, so an export
            // that needs them must set them after Map. Compared with the sub-fund map below, this
            // map also skips ProductName and CurrWeight but lets FOFCode be copied.
            cfg.CreateMap<FOFInfo, FOFExcelInfo>()
                .ForMember(d => d.ProductManager, opt => opt.Ignore())
                .ForMember(d => d.FOFType, opt => opt.Ignore())
                .ForMember(d => d.BusinSource, opt => opt.Ignore())
                .ForMember(d => d.CurrWeight, opt => opt.Ignore())
                .ForMember(d => d.CurrentShare, opt => opt.Ignore())
                .ForMember(d => d.ProductName, opt => opt.Ignore());

            // This map writes the same export type as the FOFInfo map above but ignores a
            // different set of members. ProductName and CurrWeight are copied by name from the
            // sub-fund, and FOFCode is skipped. CurrWeight was ignored by the row-to-SubFundInfo
            // map, so the export gets whatever was set on the SubFundInfo before Map was called.
            // As a result, a sub-fund export row carries a product name and a weight, while an FOF
            // export row carries an FOF code in their place.
            cfg.CreateMap<SubFundInfo, FOFExcelInfo>()
                .ForMember(d => d.ProductManager, opt => opt.Ignore())
                .ForMember(d => d.FOFType, opt => opt.Ignore())
                .ForMember(d => d.BusinSource, opt => opt.Ignore())
                .ForMember(d => d.CurrentShare, opt => opt.Ignore())
                .ForMember(d => d.FOFCode, opt => opt.Ignore());

            });
            // Checks all seven maps at once. Each destination member must be mapped explicitly,
            // ignored, or matched by name to a source member; otherwise
            // AutoMapperConfigurationException is thrown, listing the unmapped members. For
            // example, adding a string Remark to FOFInfo, with no Remark on F363503_Info, makes
            // this call throw and name FOFInfo.Remark until a MapFrom or Ignore is added. Such a
            // gap therefore fails here, when CreateMap runs, and not at the first Map call.
            // Because this check comes before the next line, a failing configuration never reaches
            // _mapper.
            config.AssertConfigurationIsValid();
            // CreateMapper builds the IMapper from the validated configuration, and the assignment
            // overwrites the field. A second call to CreateMap therefore replaces the earlier
            // mapper with a new one built from the same maps.
            _mapper = config.CreateMapper();
        }
    }
}

/*
 * Registers AutoMapper type maps that turn the query layer's info and entity types into their
 * query DTOs, using the static Mapper API whose configuration is shared across the process. Nearly
 * every pair relies on AutoMapper's convention of copying members with matching names. Only the
 * F363503_Info to F363501_InfoQueryDto pair adds member rules. CreateMaps has to run before any
 * Mapper.Map call between these types, because the maps exist only once registered.
 */
using AutoMapper;
using PBOX.FOFMgr.Sdk.Model;
using PBOX.O32.Domain.Dto;
using PBOX.O32.Domain.Entities;
using PBOX.UI.AutoMapper;
using AutoMapper.Configuration;

namespace PBOX.FOFMgr.Core.AutoMapper
{
    /// <summary>
    /// AutoMapper输出映射配置
    /// </summary>
    public static partial class AutoMapping
    {
        /// <summary>
        /// Each CreateMap call adds one source-to-destination map to the shared static
        /// configuration. The calls do not depend on one another, so a new pair can go anywhere in
        /// the list.
        /// </summary>
        public static void CreateMaps()
        {
            // Plain convention maps: each destination member is filled from the source member of
            // the same or flattened name, and members with no match keep their default value.
            Mapper.CreateMap<F363503_Info, F363503_InfoQueryDto>();
            Mapper.CreateMap<F363203_Info, F363203_InfoQueryDto>();
            Mapper.CreateMap<T_InvestorsQueryInfo, T_InvestorsQueryDto>();
            Mapper.CreateMap<F363505_Info, F363505_InfoQueryDto>();
            // Registers the same source type as the first map again, for a different DTO and with
            // rules per member. Most listed members have the same name on both sides, so their
            // MapFrom copies what the naming convention would already copy. HoldRatio is scaled by
            // 100 on the way out, so a stored 0.035 reaches the DTO as 3.5. ProductCode,
            // SecurityFirmCode and AgreementNo are only ignored, so this map never sets them and
            // they keep whatever value the DTO starts with.
            Mapper.CreateMap<F363503_Info, F363501_InfoQueryDto>()
                .ForMember(o => o.SortinoRatio, o => o.MapFrom(s => s.SortinoRatio))
                .ForMember(o => o.CalmarRatio, o => o.MapFrom(s => s.CalmarRatio))
                .ForMember(o => o.AnnualVolatility, o => o.MapFrom(s => s.AnnualVolatility))
                .ForMember(o => o.DailyVolatility, o => o.MapFrom(s => s.DailyVolatility))
                .ForMember(o => o.DownWardVolatility, o => o.MapFrom(s => s.DownWardVolatility))
                .ForMember(o => o.AnnualDownwardVolatility, o => o.MapFrom(s => s.AnnualDownwardVolatility))
                .ForMember(o => o.Last20DaysVolatility, o => o.MapFrom(s => s.Last20DaysVolatility))
                .ForMember(o => o.StockAsset, o => o.MapFrom(s => s.StockAsset))
                .ForMember(o => o.BondMarketValue, o => o.MapFrom(s => s.BondMarketValue))
                .ForMember(o => o.FundMarketValue, o => o.MapFrom(s => s.FundMarketValue))
                .ForMember(o => o.SpifMarketValue, o => o.MapFrom(s => s.SpifMarketValue))
                .ForMember(o => o.BfMarketValue, o => o.MapFrom(s => s.BfMarketValue))
                .ForMember(o => o.CfMarketValue, o => o.MapFrom(s => s.CfMarketValue))
                .ForMember(o => o.FundAsset, o => o.MapFrom(s => s.FundAsset))
                .ForMember(o => o.OptMarketValue, o => o.MapFrom(s => s.OptMarketValue))
                .ForMember(o => o.MaxNetValue, o => o.MapFrom(s => s.MaxNetValue))
                .ForMember(o => o.NavDate, o => o.MapFrom(s => s.NavDate))
                .ForMember(o => o.HoldRatio, o => o.MapFrom(s => s.HoldRatio * 100))
                .ForMember(o => o.ProductCode, o => o.Ignore())
                .ForMember(o=>o.SortinoRatio,o=>o.Ignore())
                .ForMember(o=>o.CalmarRatio,o=>o.Ignore())
                .ForMember(o => o.AnnualVolatility, o => o.Ignore())
                .ForMember(o => o.DailyVolatility, o => o.Ignore())
                .ForMember(o=>o.DownWardVolatility,o=>o.Ignore())
                .ForMember(o=>o.AnnualDownwardVolatility,o=>o.Ignore())
                .ForMember(o=>o.Last20DaysVolatility,o=>o.Ignore())
                .ForMember(o => o.StockAsset, o => o.MapFrom(s => s.StockAsset))
                .ForMember(o => o.SumIncomeRatio, o => o.MapFrom(s => s.SumIncomeRatio))
                .ForMember(o => o.LastNetValue, o => o.MapFrom(s => s.LastNetValue))
                .ForMember(o => o.Last20DaysVolatility, o => o.MapFrom(s => s.Last20DaysVolatility))
                .ForMember(o=>o.CalmarRatio,o=>o.MapFrom(s=>s.CalmarRatio))
                .ForMember(o => o.TodayIncomeRatio, o => o.MapFrom(s => s.TodayIncomeRatio))
                .ForMember(o => o.DailyVolatility, o => o.MapFrom(s => s.DailyVolatility))
                .ForMember(o => o.DownWardVolatility, o => o.MapFrom(s => s.DownWardVolatility))
                .ForMember(o => o.RealHoldIncome, o => o.MapFrom(s => s.RealHoldIncome))
                .ForMember(o => o.LastHalfyearIncomeRatio, o => o.MapFrom(s => s.LastHalfyearIncomeRatio))
                .ForMember(o => o.LastMonthIncomeRatio, o => o.MapFrom(s => s.LastMonthIncomeRatio))
                .ForMember(o => o.LastSeasonIncomeRatio, o => o.MapFrom(s => s.LastSeasonIncomeRatio))
                .ForMember(o => o.MaxRegainDays, o => o.MapFrom(s => s.MaxRegainDays))
                .ForMember(o=>o.MaxDrawDownRatio,o=>o.MapFrom(s=>s.MaxDrawDownRatio))
                .ForMember(o=>o.ProductName,o=>o.MapFrom(s=>s.ProductName))
                .ForMember(o => o.BranchNo, o => o.MapFrom(s => s.BranchNo))
                .ForMember(o => o.SharpRatio, o => o.MapFrom(s => s.SharpRatio))
                .ForMember(o => o.SortinoRatio, o => o.MapFrom(s => s.SortinoRatio))
                .ForMember(o => o.YearIncomeRatio, o => o.MapFrom(s => s.YearIncomeRatio))
                .ForMember(o => o.UnitNetValue, o => o.MapFrom(s => s.UnitNetValue))
                .ForMember(o => o.AnnualDownwardVolatility, o => o.MapFrom(s => s.AnnualDownwardVolatility))
                .ForMember(o => o.AnnualIncomeRatio, o => o.MapFrom(s => s.AnnualIncomeRatio))
                .ForMember(o => o.AnnualVolatility, o => o.MapFrom(s => s.AnnualVolatility))
                .ForMember(o => o.MaxNetValue, o => o.MapFrom(s => s.MaxNetValue))
                .ForMember(o => o.LastNetValue, o => o.MapFrom(s => s.LastNetValue))
                .ForMember(o => o.LastSeasonIncomeRatio, o => o.MapFrom(s => s.LastSeasonIncomeRatio))
                .ForMember(o => o.HoldRatio, o => o.MapFrom(s => s.HoldRatio * 100))
                .ForMember(o => o.SecurityFirmCode, o => o.Ignore())
                .ForMember(o => o.AgreementNo, o => o.Ignore());
            // Convention-only maps follow for the remaining query result types. A pair that needs
            // no renamed or computed members can be added here with one CreateMap line.
            Mapper.CreateMap<F363502_Info, F363502_InfoQueryDto>();
            Mapper.CreateMap<F363601_Info, F363601_InfoQueryDto>();
            Mapper.CreateMap<F366302_Info, F366302_InfoQueryDto>();
            Mapper.CreateMap<F366345_Info, F366345_InfoQueryDto>();
            Mapper.CreateMap<et_com_svp_Info, et_com_svp_InfoQueryDto>();
            Mapper.CreateMap<F366311_Info, F366311_InfoQueryDto>();
            Mapper.CreateMap<F366452_Info, F366452_InfoQueryDto>();
            Mapper.CreateMap<F366343_Info, F366343_InfoQueryDto>();
            // This is the last registration. A rule for a member of any of these pairs would be
            // chained onto its own CreateMap call, as done above for F363501_InfoQueryDto.
            Mapper.CreateMap<F366331_Info, F366331_InfoQueryDto>();
        }
    }
}

/*
 * Registers on AutoMapper's static Mapper how an F363503_Info is copied into an F363503. Init must
 * run before any Mapper.Map call between these two types, because the static API needs the map to
 * be created first. Most members copy the source property of the same name, while a few are
 * renamed, fixed, ignored or resolved, as noted at the mapping.
 */
using AutoMapper;

using PBOX.Domain.Model;
using PBOX.SDK.Business.AutoMap;

using PBOX.FOFMgr.Core.Business.Business.PBOXITOEL;
using PBOX.FOFMgr.Core.Type;
using PBOX.FOFMgr.Sdk.Model;
using PBOX.FOFMgr.Sdk.Business.Business.PBOXITOEL;

namespace PBOX.FOFMgr.Core.AutoMapper
{
    public static partial class AutoMapping
    {
        public static void Init()
        {
            // FundCode is filled from ProdCode, not from any FundCode source, so both destination
            // fields get the same code: a source ProdCode of "A1" yields ProdCode "A1" and
            // FundCode "A1". ProdRate, FundName, ManagerName, ManagerCode and NetValueDate are
            // ignored, so they keep whatever the new destination starts with and must be set after
            // mapping if they are needed. FOFProductType is set to FOFTypes.FOF for every mapped
            // object, whatever the source holds. BusinSource is produced by BusinSourceResolver
            // rather than copied.
            Mapper.CreateMap<F363503_Info, F363503>().ForMember(k => k.ProdCode, o => o.MapFrom(s => s.ProdCode)).ForMember(k => k.FundCode, o => o.MapFrom(s => s.ProdCode)).ForMember(k => k.ProdGroupNo, o => o.MapFrom(s => s.ProdGroupNo)).ForMember(k => k.ProductName, o => o.MapFrom(s => s.ProductName)).ForMember(k => k.FundAsset, o => o.MapFrom(s => s.FundAsset)).ForMember(k => k.ProdRate, o => o.Ignore()).ForMember(k => k.FundName, o => o.Ignore()).ForMember(k => k.ManagerName, o => o.Ignore()).ForMember(k => k.ManagerCode, o => o.Ignore()).ForMember(k => k.BranchNo, o => o.MapFrom(s => s.BranchNo)).ForMember(k => k.ProdManager, o => o.MapFrom(s => s.ProdManager)).ForMember(k => k.NetValueDate, o => o.Ignore()).ForMember(k => k.LastNetValue, o => o.MapFrom(s => s.LastNetValue)).ForMember(k => k.ProdAccount, o => o.MapFrom(s => s.ProdAccount)).ForMember(k => k.FOFProductType, o => o.UseValue(FOFTypes.FOF)).ForMember(k => k.SHBalance, o => o.MapFrom(s => s.SHBalance)).ForMember(k => k.SHShare, o => o.MapFrom(s => s.SHShare)).ForMember(k => k.StartBalance, o => o.MapFrom(s => s.StartBalance)).ForMember(k => k.StartShare, o => o.MapFrom(s => s.StartShare)).ForMember(k => k.OpenDate, o => o.MapFrom(s => s.OpenDate)).ForMember(k => k.RiskFreeRatio, o => o.MapFrom(s => s.RiskFreeRatio)).ForMember(k => k.AccumIncome, o => o.MapFrom(s => s.AccumIncome)).ForMember(k => k.RealHoldIncome, o => o.MapFrom(s => s.RealHoldIncome)).ForMember(k => k.UnitNetValue, o => o.MapFrom(s => s.UnitNetValue)).ForMember(k => k.WithdrawalRatio, o => o.MapFrom(s => s.WithdrawalRatio)).ForMember(k => k.LoseBenchmarkRetratio, o => o.MapFrom(s => s.LoseBenchmarkRetratio)).ForMember(k => k.SumIncomeRatio, o => o.MapFrom(s => s.SumIncomeRatio)).ForMember(k => k.AnnualIncomeRatio, o => o.MapFrom(s => s.AnnualIncomeRatio)).ForMember(k => k.TodayIncomeRatio, o => o.MapFrom(s => s.TodayIncomeRatio)).ForMember(k => k.LastWeekIncomeRatio, o => o.MapFrom(s => s.LastWeekIncomeRatio)).ForMember(k => k.LastMonthIncomeRatio, o => o.MapFrom(s => s.LastMonthIncomeRatio)).ForMember(k => k.LastSeasonIncomeRatio, o => o.MapFrom(s => s.LastSeasonIncomeRatio)).ForMember(k => k.LastHalfyearIncomeRatio, o => o.MapFrom(s => s.LastHalfyearIncomeRatio)).ForMember(k => k.YearIncomeRatio, o => o.MapFrom(s => s.YearIncomeRatio)).ForMember(k => k.MaxDrawDownRatio, o => o.MapFrom(s => s.MaxDrawDownRatio)).ForMember(k => k.MaxRegainDays, o => o.MapFrom(s => s.MaxRegainDays)).ForMember(k => k.SharpRatio, o => o.MapFrom(s => s.SharpRatio)).ForMember(k => k.SortinoRatio, o => o.MapFrom(s => s.SortinoRatio)).ForMember(k => k.CalmarRatio, o => o.MapFrom(s => s.CalmarRatio)).ForMember(k => k.AnnualVolatility, o => o.MapFrom(s => s.AnnualVolatility)).ForMember(k => k.DailyVolatility, o => o.MapFrom(s => s.DailyVolatility)).ForMember(k => k.DownWardVolatility, o => o.MapFrom(s => s.DownWardVolatility)).ForMember(k => k.AnnualDownwardVolatility, o => o.MapFrom(s => s.AnnualDownwardVolatility)).ForMember(k => k.Last20DaysVolatility, o => o.MapFrom(s => s.Last20DaysVolatility)).ForMember(k => k.StockAsset, o => o.MapFrom(s => s.StockAsset)).ForMember(k => k.BondMarketValue, o => o.MapFrom(s => s.BondMarketValue)).ForMember(k => k.BenchmarkReturns, o => o.MapFrom(s => s.BenchmarkReturns)).ForMember(k => k.BusinSource, o => o.ResolveUsing<BusinSourceResolver>());
        }
    }
}

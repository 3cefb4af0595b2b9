using AutoMapper;
using PBOX.SysCodeInfoQuery.Common.Utils;
using PBOX.SysCodeInfoQuery.Models;

namespace PBOX.SysCodeInfoQuery.Common
{
    /// <summary>
    ///     自动映射辅助类
    /// </summary>
    public static partial class AutoMapping
    {
        /// <summary>
        /// The static constructor runs at most once per AppDomain, before the first access to any
        /// static member of AutoMapping, such as CreateMap or ToModel, so the map is registered
        /// only once some code touches the type. Mapping a StockCodeModel before
        /// then can fail because no map exists yet.
        /// </summary>
        static AutoMapping()
        {
        #region 证券编码明细
            // The map goes from StockCodeModel to StockCodeModel, so Mapper.Map produces a copy of
            // a record. It is registered in AutoMapper's global static Mapper, which the whole
            // process shares. Each listed member is copied by name. A
            // StockCodeModel member added later is not in this list, so AutoMapper's default
            // same-name matching decides whether it gets copied.
            Mapper.CreateMap<StockCodeModel, StockCodeModel>()
                .ForMember(d => d.InternalCode,
                    o => o.MapFrom(s => s.InternalCode))
                .ForMember(d => d.StockName,
                    o => o.MapFrom(s => s.StockName))
                .ForMember(d => d.StockType,
                    o => o.MapFrom(s => s.StockType))
                .ForMember(d => d.ReportDirection,
                    o => o.MapFrom(s => s.ReportDirection))
                .ForMember(d => d.FundDirection,
                    o => o.MapFrom(s => s.FundDirection))
                .ForMember(d => d.StockDirection,
                    o => o.MapFrom(s => s.StockDirection))
                .ForMember(d => d.DefaultpriceType,
                    o => o.MapFrom(s => s.DefaultpriceType))
                .ForMember(d => d.MatchType,
                    o => o.MapFrom(s => s.MatchType))
                .ForMember(d => d.StkcodeStatus,
                    o => o.MapFrom(s => s.StkcodeStatus))
                .ForMember(d => d.FundFrozen,
                    o => o.MapFrom(s => s.FundFrozen))
                .ForMember(d => d.UpPrice,
                    o => o.MapFrom(s => s.UpPrice))
                .ForMember(d => d.DownPrice,
                    o => o.MapFrom(s => s.DownPrice))
                .ForMember(d => d.SpellCode,
                    o => o.MapFrom(s => s.SpellCode))
                .ForMember(d => d.RelativeCode,
                    o => o.MapFrom(s => s.RelativeCode))
                .ForMember(d => d.FrozenCode,
                    o => o.MapFrom(s => s.FrozenCode))
                .ForMember(d => d.BuyUnit,
                    o => o.MapFrom(s => s.BuyUnit))
                .ForMember(d => d.SellUnit,
                    o => o.MapFrom(s => s.SellUnit))
                .ForMember(d => d.PriceStep,
                    o => o.MapFrom(s => s.PriceStep))
                .ForMember(d => d.ParValue,
                    o => o.MapFrom(s => s.ParValue))
                .ForMember(d => d.EnNntrusWay,
                    o => o.MapFrom(s => s.EnNntrusWay))
                .ForMember(d => d.StockBackN,
                    o => o.MapFrom(s => s.StockBackN))
                .ForMember(d => d.FundBackN,
                    o => o.MapFrom(s => s.FundBackN))
                .ForMember(d => d.AmountPerHand,
                    o => o.MapFrom(s => s.AmountPerHand))
                .ForMember(d => d.BasepriceType,
                    o => o.MapFrom(s => s.BasepriceType))
                .ForMember(d => d.TnType,
                    o => o.MapFrom(s => s.TnType))
                .ForMember(d => d.LimitpriceType,
                    o => o.MapFrom(s => s.LimitpriceType))
                .ForMember(d => d.LimitValueUp,
                    o => o.MapFrom(s => s.LimitValueUp))
                .ForMember(d => d.LimitValueLow,
                    o => o.MapFrom(s => s.LimitValueLow))
                .ForMember(d => d.DefaultPrice,
                    o => o.MapFrom(s => s.DefaultPrice))
                .ForMember(d => d.MarketDate,
                    o => o.MapFrom(s => s.MarketDate))
                .ForMember(d => d.BasePrice,
                    o => o.MapFrom(s => s.BasePrice))
                .ForMember(d => d.BondTerm,
                    o => o.MapFrom(s => s.BondTerm))
                .ForMember(d => d.PriceGrade,
                    o => o.MapFrom(s => s.PriceGrade))
                .ForMember(d => d.LastPrice,
                    o => o.MapFrom(s => s.LastPrice))
                .ForMember(d => d.ClosepPrice,
                    o => o.MapFrom(s => s.ClosepPrice))
                .ForMember(d => d.HoldAmount,
                    o => o.MapFrom(s => s.HoldAmount))
                .ForMember(d => d.BuyClient,
                    o => o.MapFrom(s => s.BuyClient))
                .ForMember(d => d.SellClient,
                    o => o.MapFrom(s => s.SellClient))
                .ForMember(d => d.BuyHolder,
                    o => o.MapFrom(s => s.BuyHolder))
                .ForMember(d => d.SellHolder,
                    o => o.MapFrom(s => s.SellHolder))
                .ForMember(d => d.LowAmount,
                    o => o.MapFrom(s => s.LowAmount))
                .ForMember(d => d.HighAmount,
                    o => o.MapFrom(s => s.HighAmount))
                .ForMember(d => d.LowBalance,
                    o => o.MapFrom(s => s.LowBalance))
                .ForMember(d => d.HighBalance,
                    o => o.MapFrom(s => s.HighBalance))
                .ForMember(d => d.CancelLowBalance,
                    o => o.MapFrom(s => s.CancelLowBalance))
                .ForMember(d => d.IopvStepValue,
                    o => o.MapFrom(s => s.IopvStepValue)); 
        #endregion
        }
    }
}
